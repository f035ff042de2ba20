// Stand-in for Mono.Android's Java bridge (Java.Lang/IO/Interop, Android.Runtime JNI helpers) and the empty namespaces the app imports.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

public delegate bool _JniMarshal_PP_Z(IntPtr jnienv, IntPtr klass);
public delegate bool _JniMarshal_PPL_Z(IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
public delegate void _JniMarshal_PPLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

namespace Java.Lang
{
    public interface ICharSequence { }

    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        public Object() { }
        /// <summary>
        /// The ownership flag is ignored and the handle kept as given; Mono.Android would take a
        /// global reference and let a transferred local reference go.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public IntPtr Handle { get; private set; }
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// Empty here; Mono.Android's Dispose releases the Java reference behind the peer.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
        /// <summary>
        /// Both overloads always give null, where Mono.Android returns the managed peer for a
        /// non-zero handle.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class => null;
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => null;
        public static explicit operator int(Object value) => Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Gives the managed type name and hash code, where Mono.Android calls the Java object's
        /// toString.
        /// </summary>
        public override string ToString() => GetType().FullName + "@" + GetHashCode().ToString("x");
    }
}

namespace Java.IO
{
    public interface ISerializable { }

    public class File : Java.Lang.Object
    {
        internal File(string path) { Path = path; }
        public File(File parent, string child) { Path = System.IO.Path.Combine(parent.Path, child); }
        public string Path { get; }
        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        public bool Mkdirs() { if (Exists()) return false; System.IO.Directory.CreateDirectory(Path); return true; }
        public override string ToString() => Path;
    }
}

namespace Java.Interop
{
    public interface IJavaPeerable { }

    public struct JniObjectReference { public IntPtr Handle { get; internal set; } }
    public struct JniArgumentValue { public JniArgumentValue(IntPtr value) { } }
    public class JniType { public JniObjectReference PeerReference { get; } }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public class JavaTypeParametersAttribute : Attribute { public JavaTypeParametersAttribute(string[] typeParameters) { } }

    // Nothing runs in Java here: the calls return default values.
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; }
        public JniType JniPeerType { get; } = new JniType();
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();
        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();

        public unsafe sealed class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
        }

        public unsafe sealed class JniStaticMethods
        {
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
        }
    }

    // Keeps each binding assembly's Java-package table; the inflater asks it for Java class names.
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>[]> packages = new Dictionary<string, Converter<string, Type>[]>();

        // Type.GetType in the registrations looks in the calling assembly; the bound types live here.
        static TypeManager() => AppDomain.CurrentDomain.TypeResolve += (s, e) => typeof(TypeManager).Assembly.GetType(e.Name) != null ? typeof(TypeManager).Assembly : null;

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages[packages[i]] = new[] { lookups[i] };
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            int i = Array.BinarySearch(mappings, javaType + ":", Comparer<string>.Create((a, b) =>
                string.CompareOrdinal(a.Substring(0, a.IndexOf(':')), b.Substring(0, b.IndexOf(':')))));
            return i < 0 ? null : mappings[i].Substring(mappings[i].IndexOf(':') + 1);
        }

        // "com/github/dalsalia/photoview/PhotoViewAttacher" -> the managed type, or null.
        internal static Type GetJavaToManagedType(string javaClass)
        {
            int slash = javaClass.LastIndexOf('/');
            Converter<string, Type>[] lookups;
            lock (packages)
                if (slash < 0 || !packages.TryGetValue(javaClass.Substring(0, slash), out lookups)) return null;
            return lookups.Select(l => l(javaClass)).FirstOrDefault(t => t != null);
        }

        // The runtime calls each assembly's registrations at start.
        internal static void RegisterAssembly(System.Reflection.Assembly assembly) =>
            assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages")?.Invoke(null, null);
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

    public interface IJavaObject : IDisposable { IntPtr Handle { get; } }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { }
        public RegisterAttribute(string name, string signature, string connector) { }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    public struct JValue
    {
        public JValue(IntPtr value) { }
        public JValue(int value) { }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNIEnv
    {
        /// <summary>
        /// None of these reach Java. NewString gives IntPtr.Zero, GetString gives null,
        /// IsInstanceOf gives false, and the class and method lookups give zero.
        /// </summary>
        public static IntPtr NewString(string text) => IntPtr.Zero;
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteGlobalRef(IntPtr jobject) { }
        /// <summary>
        /// Returns the same handle, while real JNI makes a new global reference that has to be
        /// freed separately.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;
        public static string GetClassNameFromInstance(IntPtr jobject) => null;
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
    }

    /// <summary>
    /// Hands back the delegate unwrapped. Mono.Android wraps it so that exceptions thrown in it are
    /// caught before control returns to Java.
    /// </summary>
    public static class JNINativeWrapper { public static Delegate CreateDelegate(Delegate dlg) => dlg; }

    /// <summary>
    /// Always IntPtr.Zero; Mono.Android copies the items into a new Java list.
    /// </summary>
    public class JavaList { public static IntPtr ToLocalJniHandle(System.Collections.IList items) => IntPtr.Zero; }
}

// Namespaces the app imports without using a type from them.
namespace Android.Media { public class ExifInterface { } }
namespace Android.Webkit { public class WebViewClient { } }
namespace Android.Hardware { public class SensorManager { } }
namespace Android.Database { public class ContentObserver { } }
namespace Android.Animation { public class ValueAnimator { } }
namespace Android.Text.Method { public class PasswordTransformationMethod { } }
namespace Android.Graphics.Drawables.Shapes { public class OvalShape { } }
namespace Java.Util { public class BitSet { } }
namespace Java.Text { public class SimpleDateFormat { } }
namespace Java.Security { public class MessageDigest { } }
namespace Java.Time { public class ZoneOffset { } }
namespace SpinnerLib { public class SpinnerLibBinding { } }
namespace EDMTDialog { public class EDMTDialogBinding { } }
namespace EDMTBinding { public class EDMTBindingLibrary { } }
namespace com.EDMT.Binding { public class EDMTBindingLibrary { } }
namespace IO.Util { public class IOUtilBinding { } }
