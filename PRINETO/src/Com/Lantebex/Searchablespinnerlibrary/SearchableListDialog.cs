/*
 * Binds a Java dialog fragment with a searchable list so C# code can create it, configure it and
 * receive its callbacks. Each public method packs its arguments into JNI values and calls the
 * same-named Java method through the shared static `_members` table. Each matching static `n_`
 * method and its cached delegate let Java call back into managed overrides. Two nested invoker
 * classes wrap Java objects that implement the listener interfaces but have no managed peer. Every
 * call depends on `_members`, which is built when the type is first initialized.
 */
using System;
using Android.Views;
using Java.Lang;
using System.Collections;
using System.Collections.Generic;
using Android.OS;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Lantebex.Searchablespinnerlibrary;
using Android.Widget;

namespace Com.Lantebex.Searchablespinnerlibrary
{
    /// <summary>
    /// The DoNotGenerateAcw flag marks this as a wrapper around an existing Java class, not a new
    /// Java type. The Java class also acts as the listener for its own SearchView's close and
    /// query-text events, which is why those callbacks are exposed here.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/lantebex/searchablespinnerlibrary/SearchableListDialog", DoNotGenerateAcw = true)]
    public class SearchableListDialog : global::Android.App.DialogFragment, global::Android.Widget.SearchView.IOnCloseListener, global::Android.Widget.SearchView.IOnQueryTextListener
    {
        /// <summary>
        /// Yields the JNI handle of the Java class `_members` resolved. It is marked `new` so this
        /// class's handle hides any `class_ref` inherited from the base wrapper.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime reads this table to find method IDs for this exact Java class, so overriding
        /// it keeps calls from resolving against the base DialogFragment class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// This and ThresholdType tell the base Java.Lang.Object which class counts as "this
        /// binding". Calls from a managed subclass can then be told apart from calls on the bound
        /// type itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java instance that already exists. `transfer` says
        /// whether this wrapper now owns the incoming reference or must leave it to the caller.
        /// </summary>
        protected SearchableListDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java object and ties it to this managed instance. The base is given a zero
        /// handle so the Java side can be created here with the right runtime type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe SearchableListDialog() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java itself constructed the object and then made this managed peer, the handle
            // is already set. Creating a second Java instance would orphan the first, so the
            // method returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Passing `this.GetType()` lets a managed subclass be created as its own Java type
            // rather than as the plain bound class.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // The new reference is a local one. TransferLocalRef lets the wrapper turn it into a
            // lasting reference and free the local one.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object only after the handle is set.
            // Callbacks fired during construction can then find this peer.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static factory that forwards to Java's `newInstance(List)` and returns a managed wrapper
        /// for the dialog it creates. The list's elements must be convertible to Java objects for
        /// the conversion to succeed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newInstance", "(Ljava/util/List;)Lcom/lantebex/searchablespinnerlibrary/SearchableListDialog;", "")]
        public static unsafe global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog NewInstance(global::System.Collections.IList p0)
        {
            // Turns the managed list into a JNI local reference that the Java method can take. It
            // must be deleted in the finally block whether or not the call succeeds.
            var native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle(p0);
            try
            {
                // A one-slot argument array on the stack matches the single List parameter in the
                // signature. A stack array needs no freeing, which is why the method is marked
                // unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The key joins the Java method name and its JNI signature. `_members` uses it to
                // look up and cache the static method ID.
                var __rm = _members.StaticMethods.InvokeObjectMethod("newInstance.(Ljava/util/List;)Lcom/lantebex/searchablespinnerlibrary/SearchableListDialog;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper. If Java
                // already has a managed peer for that object, GetObject returns the existing peer.
                return global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog;
            }
            finally
            {
                // The local reference is freed even when the call throws, so repeated calls do not
                // exhaust the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                // Keeps the managed list reachable until the Java call has finished with the
                // handle made from it.
                global::System.GC.KeepAlive(p0);
            }
        }

#pragma warning disable CS0465
        /// <summary>
        /// Caches the delegate handed to the runtime for `onClose`. The static field keeps it
        /// reachable for as long as native code may call it.
        /// </summary>
        static global::System.Delegate cb_onClose;
#pragma warning restore CS0465
        /// <summary>
        /// The runtime looks up this method by the name given in OnClose's Register attribute when
        /// it registers a managed subclass. It builds the delegate once and returns the cached one
        /// after that.
        /// </summary>
        static global::System.Delegate GetOnCloseHandler()
        {
            if (cb_onClose == null)
                cb_onClose = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_OnClose);
            return cb_onClose;
        }

        /// <summary>
        /// Entry point Java calls for a managed subclass that overrides OnClose. It finds the
        /// managed peer for the Java `this` and calls the virtual method so the override runs.
        /// </summary>
        static bool n_OnClose(/* __IntPtr */IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the caller owns `native__this`. The wrapper must not delete
            // that reference.
            return global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnClose();
        }

        /// <summary>
        /// The third Register argument names the connector method above. That is how an override of
        /// this method gets wired to Java.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onClose", "()Z", "GetOnCloseHandler")]
        public virtual unsafe bool OnClose()
        {
            // InvokeVirtualBooleanMethod calls the Java method on this object. When called from a
            // managed subclass, it makes a non-virtual call so `base.OnClose()` reaches the Java
            // code instead of looping back through `n_OnClose`.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onClose.()Z", this, null);
        }

#pragma warning disable CS0465
        /// <summary>
        /// Cached delegate for `onQueryTextChange`, built once in the getter below and reused for
        /// each registration.
        /// </summary>
        static global::System.Delegate cb_onQueryTextChange_Ljava_lang_String_;
#pragma warning restore CS0465
        static global::System.Delegate GetOnQueryTextChange_Ljava_lang_String_Handler()
        {
            if (cb_onQueryTextChange_Ljava_lang_String_ == null)
                cb_onQueryTextChange_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_OnQueryTextChange_Ljava_lang_String_);
            return cb_onQueryTextChange_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for a managed override of OnQueryTextChange. It turns the Java string
        /// into a managed string before dispatching.
        /// </summary>
        static bool n_OnQueryTextChange_Ljava_lang_String_(/* __IntPtr */IntPtr jnienv, IntPtr native__this, /* __IntPtr */IntPtr native_p0)
        {
            global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString reads the Java string into a managed string. DoNotTransfer leaves the
            // reference with the Java caller.
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnQueryTextChange(p0);
            return __ret;
        }

        /// <summary>
        /// Forwards the search text to the Java `onQueryTextChange` and returns its boolean, which
        /// SearchView treats as whether the event was handled.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onQueryTextChange", "(Ljava/lang/String;)Z", "GetOnQueryTextChange_Ljava_lang_String_Handler")]
        public virtual unsafe bool OnQueryTextChange(string p0)
        {
            // Makes a Java string from the managed text as a local reference. The finally block
            // frees it.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("onQueryTextChange.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Deleting the local string reference here matters because this runs on each
                // keystroke, and unfreed references would pile up in the local table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable CS0465
        /// <summary>
        /// Cached delegate for `onQueryTextSubmit`, built on first request and then reused.
        /// </summary>
        static global::System.Delegate cb_onQueryTextSubmit_Ljava_lang_String_;
#pragma warning restore CS0465
        static global::System.Delegate GetOnQueryTextSubmit_Ljava_lang_String_Handler()
        {
            if (cb_onQueryTextSubmit_Ljava_lang_String_ == null)
                cb_onQueryTextSubmit_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_OnQueryTextSubmit_Ljava_lang_String_);
            return cb_onQueryTextSubmit_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for a managed override of OnQueryTextSubmit. It converts the submitted
        /// string and calls the virtual method.
        /// </summary>
        static bool n_OnQueryTextSubmit_Ljava_lang_String_(/* __IntPtr */IntPtr jnienv, IntPtr native__this, /* __IntPtr */IntPtr native_p0)
        {
            global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnQueryTextSubmit(p0);
            return __ret;
        }

        /// <summary>
        /// Forwards submitted search text to the Java `onQueryTextSubmit`. It uses the same string
        /// marshalling and cleanup as OnQueryTextChange.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onQueryTextSubmit", "(Ljava/lang/String;)Z", "GetOnQueryTextSubmit_Ljava_lang_String_Handler")]
        public virtual unsafe bool OnQueryTextSubmit(string p0)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("onQueryTextSubmit.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable CS0465
        /// <summary>
        /// Cached delegate for the `setOnSearchTextChangedListener` callback used by managed
        /// overrides.
        /// </summary>
        static global::System.Delegate cb_setOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_;
#pragma warning restore CS0465
        static global::System.Delegate GetSetOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_Handler()
        {
            if (cb_setOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_ == null)
                cb_setOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_);
            return cb_setOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_;
        }

        /// <summary>
        /// Java calls this for a managed override of SetOnSearchTextChangedListener. It wraps the
        /// incoming listener handle in the managed interface before dispatching.
        /// </summary>
        static void n_SetOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_(/* __IntPtr */IntPtr jnienv, IntPtr native__this, /* __IntPtr */IntPtr native_p0)
        {
            global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // If the Java listener has no managed peer, the interface's Register attribute makes
            // GetObject wrap it in IOnSearchTextChangedInvoker.
            SearchableListDialog.IOnSearchTextChanged p0 = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnSearchTextChangedListener(p0);
        }

        /// <summary>
        /// Registers a listener with the Java dialog for search text changes. Passing null sends a
        /// Java null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setOnSearchTextChangedListener", "(Lcom/lantebex/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged;)V", "GetSetOnSearchTextChangedListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_Handler")]
        public virtual unsafe void SetOnSearchTextChangedListener(global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener becomes a zero handle, which JNI reads as Java null. Any other
                // listener is cast to Java.Lang.Object to get its handle, so an implementation
                // that does not derive from Java.Lang.Object throws InvalidCastException here.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnSearchTextChangedListener.(Lcom/lantebex/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged;)V", this, __args);
            }
            finally
            {
                // Keeps the listener's managed peer alive until the Java call has taken the handle
                // read from it.
                global::System.GC.KeepAlive(p0);
            }
        }

#pragma warning disable CS0465
        /// <summary>
        /// Cached delegate for the `setOnSearchableItemClickListener` callback. It follows the same
        /// create-once pattern as the others.
        /// </summary>
        static global::System.Delegate cb_setOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_;
#pragma warning restore CS0465
        static global::System.Delegate GetSetOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_Handler()
        {
            if (cb_setOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_ == null)
                cb_setOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_);
            return cb_setOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_;
        }

        /// <summary>
        /// Java calls this for a managed override of SetOnSearchableItemClickListener. The listener
        /// handle is wrapped as ISearchableItem, using ISearchableItemInvoker when there is no
        /// managed peer.
        /// </summary>
        static void n_SetOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_(/* __IntPtr */IntPtr jnienv, IntPtr native__this, /* __IntPtr */IntPtr native_p0)
        {
            global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SearchableListDialog.ISearchableItem p0 = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnSearchableItemClickListener(p0);
        }

        /// <summary>
        /// Registers the listener the Java dialog notifies when a list item is chosen. Null is
        /// passed through as Java null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setOnSearchableItemClickListener", "(Lcom/lantebex/searchablespinnerlibrary/SearchableListDialog$SearchableItem;)V", "GetSetOnSearchableItemClickListener_Lcom_lantebex_searchablespinnerlibrary_SearchableListDialog_SearchableItem_Handler")]
        public virtual unsafe void SetOnSearchableItemClickListener(global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same null-to-zero and Java.Lang.Object cast rule as the search text listener.
                // The implementation must be a Java.Lang.Object subclass.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnSearchableItemClickListener.(Lcom/lantebex/searchablespinnerlibrary/SearchableListDialog$SearchableItem;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

#pragma warning disable CS0465
        static global::System.Delegate cb_setPositiveButton_Ljava_lang_String_;
#pragma warning restore CS0465
        static global::System.Delegate GetSetPositiveButton_Ljava_lang_String_Handler()
        {
            if (cb_setPositiveButton_Ljava_lang_String_ == null)
                cb_setPositiveButton_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetPositiveButton_Ljava_lang_String_);
            return cb_setPositiveButton_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for a managed override of the one-argument SetPositiveButton. It
        /// converts the label string and dispatches.
        /// </summary>
        static void n_SetPositiveButton_Ljava_lang_String_(/* __IntPtr */IntPtr jnienv, IntPtr native__this, /* __IntPtr */IntPtr native_p0)
        {
            global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPositiveButton(p0);
        }

        /// <summary>
        /// Sets the positive button label on the Java dialog. Its signature key differs from the
        /// two-argument overload, so each overload resolves to its own Java method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setPositiveButton", "(Ljava/lang/String;)V", "GetSetPositiveButton_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPositiveButton(string p0)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPositiveButton.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable CS0465
        /// <summary>
        /// Cached delegate for the two-argument `setPositiveButton`. Its delegate type
        /// `_JniMarshal_PPLL_V` matches two reference arguments and a void return.
        /// </summary>
        static global::System.Delegate cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
#pragma warning restore CS0465
        static global::System.Delegate GetSetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler()
        {
            if (cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == null)
                cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_);
            return cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
        }

        /// <summary>
        /// Java calls this for a managed override of the two-argument SetPositiveButton. It
        /// converts both the label and the click listener before dispatching.
        /// </summary>
        static void n_SetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_(/* __IntPtr */IntPtr jnienv, IntPtr native__this, /* __IntPtr */IntPtr native_p0, /* __IntPtr */IntPtr native_p1)
        {
            global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java click listener in the managed DialogInterface listener interface. It
            // reuses an existing peer when the listener came from managed code.
            global::Android.Content.IDialogInterfaceOnClickListener p1 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetPositiveButton(p0, p1);
        }

        /// <summary>
        /// Sets the positive button label together with the listener that receives its clicks. The
        /// label and listener are handled separately so a null listener stays valid.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setPositiveButton", "(Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V", "GetSetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler")]
        public virtual unsafe void SetPositiveButton(string p0, global::Android.Content.IDialogInterfaceOnClickListener p1)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null listener becomes Java null. Any other listener must be a Java.Lang.Object
                // for the cast that reads its handle.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPositiveButton.(Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                // Frees the label's local reference and keeps the listener's managed peer alive
                // until the call has returned.
                global::System.GC.KeepAlive(p1);
            }
        }

#pragma warning disable CS0465
        /// <summary>
        /// Cached delegate for the `setTitle` callback.
        /// </summary>
        static global::System.Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning restore CS0465
        static global::System.Delegate GetSetTitle_Ljava_lang_String_Handler()
        {
            if (cb_setTitle_Ljava_lang_String_ == null)
                cb_setTitle_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTitle_Ljava_lang_String_);
            return cb_setTitle_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for a managed override of SetTitle. It converts the title string and
        /// calls the virtual method.
        /// </summary>
        static void n_SetTitle_Ljava_lang_String_(/* __IntPtr */IntPtr jnienv, IntPtr native__this, /* __IntPtr */IntPtr native_p0)
        {
            global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTitle(p0);
        }

        /// <summary>
        /// Passes the dialog title to Java's `setTitle(String)`, using the same local string
        /// reference handling as the other string methods.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
        public virtual unsafe void SetTitle(string p0)
        {
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTitle.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type. Every `_members` lookup in the outer
        /// class, instance or static, resolves method IDs against this class. It is initialized
        /// once per type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/lantebex/searchablespinnerlibrary/SearchableListDialog", typeof(global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog));

        /// <summary>
        /// Stands in for a Java object that implements OnSearchTextChanged but was not created from
        /// managed code. Calls to the managed interface method are forwarded back to that Java
        /// object.
        /// </summary>
        [global::Android.Runtime.Register("com/lantebex/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged", DoNotGenerateAcw = true)]
        internal class IOnSearchTextChangedInvoker : Java.Lang.Object, IOnSearchTextChanged
        {
            /// <summary>
            /// Global reference to the wrapped object's actual Java class. Method IDs are looked up
            /// on it, and Dispose frees it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Handle of the interface class itself. Validate uses it for the instance-of check.
            /// </summary>
            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Returns the managed peer for a handle. It reuses an existing peer or makes an
            /// invoker as the runtime decides, and hides the base GetObject so callers get the
            /// interface type.
            /// </summary>
            public static new IOnSearchTextChanged GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so a Java object that does not
            /// implement the interface is refused before any wrapper exists.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                // The error message names the object's real Java class and the expected interface,
                // which helps trace which callback had the wrong type.
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.lantebex.searchablespinnerlibrary.SearchableListDialog.OnSearchTextChanged"));
                return handle;
            }

            /// <summary>
            /// Frees the global class reference before base disposal releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                // Zeroing the field makes a second Dispose skip the delete instead of freeing the
                // same global reference twice.
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// `Validate(handle)` is evaluated as the base constructor argument, so the check runs
            /// before the object handle is adopted.
            /// </summary>
            public IOnSearchTextChangedInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that would become invalid once the
                // current native frame ends, so a global copy is stored instead.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

#pragma warning disable CS0169
#pragma warning disable CS0649
            /// <summary>
            /// Method ID for `onSearchTextChanged`, filled in on first use by OnSearchTextChanged
            /// and reused afterwards. Zero means not yet looked up.
            /// </summary>
            IntPtr id_onSearchTextChanged_Ljava_lang_String_;
#pragma warning restore CS0649
#pragma warning restore CS0169

#pragma warning disable CS0414
            /// <summary>
            /// Peer table for the interface's Java type. It supplies both `java_class_ref` and the
            /// ThresholdType used by the runtime.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/lantebex/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged", typeof(IOnSearchTextChangedInvoker));
#pragma warning restore CS0414

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Uses the object's real class instead of the interface. Virtual-call dispatch then
            /// resolves against the concrete Java implementation.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get { return this.class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

#pragma warning disable CS0465
            static global::System.Delegate cb_onSearchTextChanged_Ljava_lang_String_;
#pragma warning restore CS0465

            /// <summary>
            /// The interface's Register attribute names this getter. A managed class that
            /// implements IOnSearchTextChanged uses it so Java calls reach `n_OnSearchTextChanged`.
            /// </summary>
            static global::System.Delegate GetOnSearchTextChanged_Ljava_lang_String_Handler()
            {
                if (cb_onSearchTextChanged_Ljava_lang_String_ == null)
                    cb_onSearchTextChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnSearchTextChanged_Ljava_lang_String_);
                return cb_onSearchTextChanged_Ljava_lang_String_;
            }

            /// <summary>
            /// Java calls this when it invokes `onSearchTextChanged` on a managed implementation.
            /// It resolves the managed object as the interface and passes the converted string.
            /// </summary>
            static void n_OnSearchTextChanged_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnSearchTextChanged(p0);
            }

            /// <summary>
            /// Sends the text change to the wrapped Java listener by a direct JNI call. The method
            /// ID is resolved lazily on first use.
            /// </summary>
            public unsafe void OnSearchTextChanged(string p0)
            {
                // The ID is looked up on `class_ref`, the concrete class, by name and signature. A
                // class that lacks the method would make the lookup fail here.
                if (id_onSearchTextChanged_Ljava_lang_String_ == IntPtr.Zero)
                    id_onSearchTextChanged_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onSearchTextChanged", "(Ljava/lang/String;)V");
                // Makes the Java string argument as a local reference, which is deleted right
                // after the call.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // A plain CallVoidMethod dispatches virtually on `Handle`, so the Java object's
                // own implementation runs.
                JNIEnv.CallVoidMethod(Handle, id_onSearchTextChanged_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }

        }
        /// <summary>
        /// Stands in for a Java object that implements SearchableItem without a managed peer.
        /// Managed calls to OnSearchableItemClicked are forwarded to it.
        /// </summary>
        [global::Android.Runtime.Register("com/lantebex/searchablespinnerlibrary/SearchableListDialog$SearchableItem", DoNotGenerateAcw = true)]
        internal class ISearchableItemInvoker : Java.Lang.Object, ISearchableItem
        {
            /// <summary>
            /// Global reference to the wrapped object's concrete class. Method ID lookup uses it,
            /// and Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public static new ISearchableItem GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem>(handle, transfer);
            }

            static IntPtr Validate(IntPtr handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.lantebex.searchablespinnerlibrary.SearchableListDialog.SearchableItem"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validates the handle against the SearchableItem interface before the base adopts it.
            /// It then keeps a global reference to the object's class, as in the other invoker.
            /// </summary>
            public ISearchableItemInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

#pragma warning disable CS0169
#pragma warning disable CS0649
            /// <summary>
            /// Lazily cached method ID for `onSearchableItemClicked` with an Object and an int
            /// parameter. Zero means it has not been looked up yet.
            /// </summary>
            IntPtr id_onSearchableItemClicked_Ljava_lang_Object_I;
#pragma warning restore CS0649
#pragma warning restore CS0169

#pragma warning disable CS0414
            static readonly JniPeerMembers _members = new XAPeerMembers("com/lantebex/searchablespinnerlibrary/SearchableListDialog$SearchableItem", typeof(ISearchableItemInvoker));
#pragma warning restore CS0414

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get { return this.class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

#pragma warning disable CS0465
            static global::System.Delegate cb_onSearchableItemClicked_Ljava_lang_Object_I;
#pragma warning restore CS0465

            /// <summary>
            /// Builds the delegate for managed ISearchableItem implementations once and then reuses
            /// it. Its marshal type `_JniMarshal_PPLI_V` matches one reference argument, one int
            /// and a void return.
            /// </summary>
            static global::System.Delegate GetOnSearchableItemClicked_Ljava_lang_Object_IHandler()
            {
                if (cb_onSearchableItemClicked_Ljava_lang_Object_I == null)
                    cb_onSearchableItemClicked_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_OnSearchableItemClicked_Ljava_lang_Object_I);
                return cb_onSearchableItemClicked_Ljava_lang_Object_I;
            }

            /// <summary>
            /// Java calls this when it notifies a managed SearchableItem implementation. The int
            /// position comes straight through, and the item reference is wrapped.
            /// </summary>
            static void n_OnSearchableItemClicked_Ljava_lang_Object_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem __this = global::Java.Lang.Object.GetObject<global::Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java generic parameter T is erased to Object, so the item arrives as a plain
                // Java.Lang.Object. Callers must cast it themselves.
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnSearchableItemClicked(p0, p1);
            }

            /// <summary>
            /// Forwards a chosen item and its int argument to the wrapped Java listener, resolving
            /// the method ID on first use.
            /// </summary>
            public unsafe void OnSearchableItemClicked(global::Java.Lang.Object p0, int p1)
            {
                if (id_onSearchableItemClicked_Ljava_lang_Object_I == IntPtr.Zero)
                    id_onSearchableItemClicked_Ljava_lang_Object_I = JNIEnv.GetMethodID(class_ref, "onSearchableItemClicked", "(Ljava/lang/Object;I)V");
                // ToLocalJniHandle gives a local reference for the item, which is deleted after
                // the call.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                // The int needs no reference handling, so it goes straight into the second JValue
                // slot with nothing to free.
                __args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onSearchableItemClicked_Ljava_lang_Object_I, __args);
                JNIEnv.DeleteLocalRef(native_p0);
            }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.lantebex.searchablespinnerlibrary']/interface[@name='SearchableListDialog.OnSearchTextChanged']"
        [global::Android.Runtime.Register("com/lantebex/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged", "", "Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog/IOnSearchTextChangedInvoker")]
        public interface IOnSearchTextChanged : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.lantebex.searchablespinnerlibrary']/interface[@name='SearchableListDialog.OnSearchTextChanged']/method[@name='onSearchTextChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("onSearchTextChanged", "(Ljava/lang/String;)V", "GetOnSearchTextChanged_Ljava_lang_String_Handler:Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog/IOnSearchTextChangedInvoker, SpinnerLib")]
            void OnSearchTextChanged(string p0);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.lantebex.searchablespinnerlibrary']/interface[@name='SearchableListDialog.SearchableItem']"
        [global::Android.Runtime.Register("com/lantebex/searchablespinnerlibrary/SearchableListDialog$SearchableItem", "", "Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog/ISearchableItemInvoker")]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T" })]
        public interface ISearchableItem : global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            // Metadata.xml XPath interface reference: path="/api/package[@name='com.lantebex.searchablespinnerlibrary']/interface[@name='SearchableListDialog.SearchableItem']/method[@name='onSearchableItemClicked' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='int']]"
            [global::Android.Runtime.Register("onSearchableItemClicked", "(Ljava/lang/Object;I)V", "GetOnSearchableItemClicked_Ljava_lang_Object_IHandler:Com.Lantebex.Searchablespinnerlibrary.SearchableListDialog/ISearchableItemInvoker, SpinnerLib")]
            void OnSearchableItemClicked(global::Java.Lang.Object p0, int p1);
        }
    }
}
