// Stand-in for Mono.Android's Android.App, Android.Content, Android.OS, Android.Util, Android.Net, Android.Provider, Android.Text and Android.Graphics.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string Camera = "android.permission.CAMERA";
            public const string Internet = "android.permission.INTERNET";
            public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
            public const string AccessMediaLocation = "android.permission.ACCESS_MEDIA_LOCATION";
            public const string ReadMediaImages = "android.permission.READ_MEDIA_IMAGES";
        }
    }

    public sealed class Resource
    {
        public static class Layout { public const int SimpleListItem1 = 17367043, SimpleSpinnerItem = 17367048, SimpleSpinnerDropDownItem = 17367049; }
        public static class Color { public const int Transparent = 17170445; }
        public static class Drawable { public const int IcMenuGallery = 17301567; }
        public static class Animation { public const int SlideInLeft = 17432578, SlideOutRight = 17432579; }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string RoundIcon { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public enum Result { Canceled = 0, Ok = -1 }

    public class Activity : ContextThemeWrapper
    {
        internal Activity caller;
        internal int requestCode = -1;
        internal FrameLayout content;

        public Intent Intent { get; set; }
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public IWindowManager WindowManager { get; } = new WindowManager();

        internal void Create() => OnCreate(null);
        internal void Result(int code, Result result, Intent data) => OnActivityResult(code, result, data);
        internal void Permissions(int code, string[] permissions, Permission[] results) => OnRequestPermissionsResult(code, permissions, results);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
        public virtual void OnBackPressed() => Finish();

        public void SetContentView(int layoutResID)
        {
            content = new FrameLayout(this);
            content.AddView(LayoutInflater.Inflate(layoutResID, null));
        }

        public T FindViewById<T>(int id) where T : View => content?.FindViewById<T>(id);
        public void Finish() => host.Finish(this);
        public void StartActivityForResult(Intent intent, int requestCode) => host.Start(this, intent, requestCode);
        /// <summary>
        /// The action is always queued on the host, even when called from the UI thread; Android's
        /// RunOnUiThread runs it at once in that case.
        /// </summary>
        public void RunOnUiThread(Action action) => host.Post(action);
    }

    public class Application : ContextWrapper
    {
        public static Context Context => Host.Current?.App ?? new ContextWrapper();
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal readonly Host host;
        internal readonly Activity owner;
        internal View content;
        internal bool hidden, cancelable = true;
        internal string title, message;
        internal readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();
        internal IDialogInterfaceOnDismissListener dismissListener;

        internal Dialog(Context context) { owner = context as Activity; host = context?.host ?? Host.Current; }

        public T FindViewById<T>(int id) where T : View => content?.FindViewById<T>(id);
        public void Hide() => hidden = true;

        public void Show()
        {
            hidden = false;
            lock (host.Dialogs) if (!host.Dialogs.Contains(this)) host.Dialogs.Add(this);
            host.Show(this);
        }

        internal void Dismiss()
        {
            lock (host.Dialogs) if (!host.Dialogs.Remove(this)) return;
            dismissListener?.OnDismiss(this);
        }
    }

    public class AlertDialog : Dialog { internal AlertDialog(Context context) : base(context) { } }
    public class DatePickerDialog : AlertDialog { internal DatePickerDialog(Context context) : base(context) { } }

    public class DialogFragment : Java.Lang.Object
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        internal Host host = Host.Current;

        public Resources Resources { get; } = new Resources();
        /// <summary>
        /// An id with no string gives an empty string in this stub, while Android throws
        /// Resources.NotFoundException.
        /// </summary>
        public string GetText(int resId) => Apk.Text(resId);
        /// <summary>
        /// Only the connectivity service exists here, and any other name gives null, while Android
        /// hands back its other system services too.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name == ConnectivityService ? new Android.Net.ConnectivityManager { host = host } : null;
        public void StartActivity(Type type) => StartActivity(new Intent { activity = type });
        public void StartActivity(Intent intent) => host.Start(this, intent, -1);
        /// <summary>
        /// The body is empty, so no receiver gets the intent, unlike Android, which delivers the
        /// broadcast.
        /// </summary>
        public void SendBroadcast(Intent intent) { }
    }

    public class ContextWrapper : Context { }

    public class Intent : Java.Lang.Object
    {
        public const string ActionPick = "android.intent.action.PICK", ActionMain = "android.intent.action.MAIN", ActionDial = "android.intent.action.DIAL";
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE", CategoryHome = "android.intent.category.HOME";
        internal const string ActionChooser = "android.intent.action.CHOOSER";
        internal Type activity;
        internal string action, type;
        internal readonly List<string> categories = new List<string>();
        internal readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }
        public Intent(string action) { this.action = action; }
        public Intent(string action, Android.Net.Uri uri) { this.action = action; Data = uri; }

        public Android.Net.Uri Data { get; private set; }
        public Intent SetType(string type) { this.type = type; return this; }
        public Intent SetAction(string action) { this.action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent PutExtra(string name, IParcelable value) { extras[name] = value; return this; }
        public Intent AddCategory(string category) { categories.Add(category); return this; }

        public static Intent CreateChooser(Intent target, string title) => new Intent(ActionChooser) { extras = { ["android.intent.extra.INTENT"] = target } };
    }

    public interface IDialogInterface { }
    public interface IDialogInterfaceOnDismissListener { void OnDismiss(IDialogInterface dialog); }
    public interface IDialogInterfaceOnClickListener : IJavaObject { }

    public class DialogClickEventArgs : EventArgs { internal DialogClickEventArgs() { } }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }
    [Flags] public enum ConfigChanges { KeyboardHidden = 32, Orientation = 128, ScreenSize = 1024 }
    public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Content.Res
{
    // One phone size: 1080 x 1920 with a 63 px status bar.
    public class Resources : Java.Lang.Object
    {
        const int StatusBarHeight = 0x01050000;
        public DisplayMetrics DisplayMetrics => new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920 };
        /// <summary>
        /// A name that is not found gets a fresh id from Apk.Id, where Android returns 0 for an
        /// unknown resource.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) =>
            name == "status_bar_height" && defPackage == "android" ? StatusBarHeight : Apk.Id(defType, name);
        /// <summary>
        /// Any id but the status bar height gives 0 here, while Android throws
        /// Resources.NotFoundException for an id it does not have.
        /// </summary>
        public int GetDimensionPixelSize(int id) => id == StatusBarHeight ? 63 : 0;
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// This always gives null because this Bundle keeps no values, while Android's returns the
        /// string stored under key.
        /// </summary>
        public string GetString(string key) => null;
    }

    public interface IParcelable { }

    public class Environment : Java.Lang.Object
    {
        public static string DirectoryPictures => "Pictures";
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) =>
            new Java.IO.File(Path.Combine(System.Environment.GetEnvironmentVariable("HOME") ?? "", type));
    }

    public sealed class StrictMode : Java.Lang.Object
    {
        public static void SetVmPolicy(VmPolicy policy) { }
        public sealed class VmPolicy : Java.Lang.Object
        {
            public sealed class Builder : Java.Lang.Object { public VmPolicy Build() => new VmPolicy(); }
        }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0 }
    public class DisplayMetrics : Java.Lang.Object
    {
        public int HeightPixels { get; set; }
        public int WidthPixels { get; set; }
    }
    /// <summary>
    /// Both drop the message and return 0, while Android writes it to the system log.
    /// </summary>
    public static class Log { public static int Info(string tag, string msg) => 0; public static int Error(string tag, string msg) => 0; }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object, IParcelable
    {
        public static Uri Parse(string uriString) => new StringUri { text = uriString };
        public static Uri FromFile(Java.IO.File file) => Parse("file://" + file.Path);
        public string Path => Text.StartsWith("file://") ? Text.Substring(7) : Text.Contains(':') ? null : Text;
        internal abstract string Text { get; }
        public override string ToString() => Text;
    }

    sealed class StringUri : Uri
    {
        internal string text;
        internal override string Text => text;
    }

    // Online until the device is told "offline".
    public class ConnectivityManager : Java.Lang.Object
    {
        internal Host host;
        public NetworkInfo ActiveNetworkInfo => host?.Online == false ? null : new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object { public bool IsConnected => true; }
}

namespace Android.Provider
{
    public sealed class MediaStore { public const string ExtraOutput = "output"; }
}

namespace Android.Text
{
    [Flags] public enum SpanTypes { ExclusiveExclusive = 33 }

    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string text;
        public SpannableString(string source) { text = source; }
        /// <summary>
        /// The span is ignored, so the text carries no underline or other style, unlike Android's
        /// SpannableString.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { }
        public override string ToString() => text;
    }

    public class TextChangedEventArgs : EventArgs { }
}

namespace Android.Text.Style
{
    public class UnderlineSpan : Java.Lang.Object { }
}

namespace Android.Graphics
{
    public struct Color
    {
        internal int argb;
        public Color(int argb) { this.argb = argb; }
        public static Color White => new Color { argb = -1 };
        public static Color LightGray => new Color { argb = unchecked((int)0xFFCCCCCC) };
        public static Color Black => new Color { argb = unchecked((int)0xFF000000) };
        public static Color Red => new Color { argb = unchecked((int)0xFFFF0000) };
        public static Color Green => new Color { argb = unchecked((int)0xFF00FF00) };
    }

    [Flags] public enum PaintFlags { UnderlineText = 8, LinearText = 64 }

    // Pictures keep their size only; nothing is drawn.
    public sealed class Bitmap : Java.Lang.Object
    {
        internal int width, height;
        public sealed class Config : Java.Lang.Object { public static Config Argb8888 { get; } = new Config(); }
    }

    public class BitmapFactory : Java.Lang.Object
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutHeight { get; private set; }
            public int OutWidth { get; private set; }
            public Bitmap.Config InPreferredConfig { get; set; }
            public bool InMutable { get; set; }
            internal void Size(int w, int h) { OutWidth = w; OutHeight = h; }
        }

        // Reads the size from a PNG or JPEG header; null when the file is missing or not a picture.
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (!File.Exists(pathName)) return null;
            var b = File.ReadAllBytes(pathName);
            int w = 0, h = 0;
            if (b.Length > 24 && b[0] == 0x89 && b[1] == 'P')
            {
                w = b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19];
                h = b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23];
            }
            else if (b.Length > 4 && b[0] == 0xFF && b[1] == 0xD8)
                for (int i = 2; i + 9 < b.Length && b[i] == 0xFF; i += 2 + (b[i + 2] << 8 | b[i + 3]))
                    if (b[i + 1] >= 0xC0 && b[i + 1] <= 0xCF && b[i + 1] != 0xC4 && b[i + 1] != 0xC8 && b[i + 1] != 0xCC)
                    {
                        h = b[i + 5] << 8 | b[i + 6];
                        w = b[i + 7] << 8 | b[i + 8];
                        break;
                    }
            if (w == 0 || h == 0) return null;
            // Any sample size above 1 divides both sides exactly, so 3 turns 1200 x 900 into 400 x
            // 300; Android first rounds the value down to a power of two, which would give 2 and
            // 600 x 450.
            int sample = Math.Max(1, opts?.InSampleSize ?? 1);
            opts?.Size(w / sample, h / sample);
            return opts?.InJustDecodeBounds == true ? null : new Bitmap { width = w / sample, height = h / sample };
        }
    }

    public class Canvas : Java.Lang.Object
    {
        internal Bitmap bitmap;
        public Canvas(Bitmap bitmap) { this.bitmap = bitmap; }
        public void SetBitmap(Bitmap bitmap) { this.bitmap = bitmap; }
        // The bitmap keeps its size only, so the rectangle is not drawn.
        public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }
    }

    public class Paint : Java.Lang.Object
    {
        public Color Color { get; set; }
    }

    public class RectF : Java.Lang.Object
    {
        public float Top { get; set; }
        public float Bottom { get; set; }
        public float Left { get; set; }
        public float Right { get; set; }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object { }
}
