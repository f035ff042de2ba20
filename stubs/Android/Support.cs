// Stand-in for the Xamarin Android Support V4/V7 libraries and the app's bindings (Pinview, PhotoView, SearchableSpinner).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object { }
}

namespace Android.Support.V4.Graphics.Drawable
{
    public sealed class DrawableCompat : Java.Lang.Object { }
}

namespace Android.Support.V4.App
{
    public class ActivityCompat : Android.Support.V4.Content.ContextCompat
    {
        // The device grants what the manifest lists.
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.host.Post(() =>
            activity.Permissions(requestCode, permissions, permissions.Select(p => activity.host.Granted.Contains(p) ? Permission.Granted : Permission.Denied).ToArray()));
    }

    public class Fragment : Java.Lang.Object
    {
        internal FragmentActivity activity;
        internal View view;
        internal int container;

        public string Tag { get; internal set; }
        public bool IsAdded => activity != null && activity.SupportFragmentManager.added.Contains(this);
        public LayoutInflater LayoutInflater => LayoutInflater.From(activity ?? Host.Current?.App);

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public string GetText(int resId) => Apk.Text(resId);
        public void StartActivity(Intent intent) => (activity ?? Host.Current?.App).StartActivity(intent);
        public override string ToString() => GetType().Name + "{" + GetHashCode().ToString("x") + "}";
    }

    public class FragmentActivity : Activity
    {
        FragmentManager manager;
        public FragmentManager SupportFragmentManager => manager ?? (manager = new FragmentManager { activity = this });
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal FragmentActivity activity;
        internal readonly List<Fragment> added = new List<Fragment>();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction { manager = this };

        // Like Android: the fragment is created and its view put into the container.
        internal void Add(int container, Fragment f, string tag)
        {
            f.activity = activity;
            f.Tag = tag;
            f.container = container;
            added.Add(f);
            // Only OnCreate and OnCreateView run here; Android goes on to call OnActivityCreated,
            // OnStart and OnResume.
            f.OnCreate(null);
            var parent = activity.FindViewById<ViewGroup>(container);
            f.view = f.OnCreateView(activity.LayoutInflater, parent, null);
            if (f.view != null && f.view.parent == null) parent?.AddView(f.view);
        }

        internal void Remove(Fragment f)
        {
            // Removal calls none of OnPause, OnStop or OnDestroyView, which Android runs as a
            // fragment leaves.
            added.Remove(f);
            f.view?.parent?.Remove(f.view);
        }
    }

    // Commit runs the operations on the UI thread after the current work, as Android does.
    public class FragmentTransaction : Java.Lang.Object
    {
        internal FragmentManager manager;
        readonly List<Action> ops = new List<Action>();

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { ops.Add(() => manager.Add(containerViewId, fragment, tag)); return this; }
        public FragmentTransaction Remove(Fragment fragment) { ops.Add(() => manager.Remove(fragment)); return this; }
        /// <summary>
        /// The animations are ignored; Android plays them as fragments enter and leave.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() =>
            {
                foreach (var f in manager.added.Where(f => f.container == containerViewId).ToList()) manager.Remove(f);
                manager.Add(containerViewId, fragment, tag);
            });
            return this;
        }

        public int Commit()
        {
            var todo = ops.ToArray();
            manager.activity.host.Post(() => { foreach (var op in todo) op(); });
            // Returns 0, where Android returns a negative number for a transaction that was not
            // put on the back stack.
            return 0;
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }
        /// <summary>
        /// Both do nothing here; Android's DrawerLayout notifies the listener and closes any open
        /// drawer.
        /// </summary>
        public void SetDrawerListener(IDrawerListener listener) { }
        public void CloseDrawers() { }
        public interface IDrawerListener { }
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        /// <summary>
        /// Never null here, and SetSupportActionBar ignores its toolbar; in Android the bar comes
        /// from the theme or from the toolbar that was set.
        /// </summary>
        public ActionBar SupportActionBar { get; } = new ActionBar();
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) { }
    }

    public class ActionBar : Java.Lang.Object
    {
        internal string title;
        internal ActionBar() { }
        public void SetTitle(int resId) => title = Apk.Text(resId);
        public void SetHomeButtonEnabled(bool enabled) { }
        public void SetDisplayShowTitleEnabled(bool showTitle) { }
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, Android.Support.V4.Widget.DrawerLayout.IDrawerListener
    {
        public ActionBarDrawerToggle(Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }
        public virtual void OnDrawerOpened(View drawerView) { }
        public virtual void OnDrawerClosed(View drawerView) { }
        public virtual void OnDrawerSlide(View drawerView, float slideOffset) { }
        public void SyncState() { }
    }

    public abstract class AppCompatDelegate : Java.Lang.Object
    {
        public const int ModeNightNo = 1;
        public static void SetDefaultNightMode(int mode) { }
    }

    public class AppCompatDialog : Dialog { internal AppCompatDialog(Context context) : base(context) { } }

    public class AlertDialog : AppCompatDialog
    {
        internal AlertDialog(Context context) : base(context) { }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            int layout;

            public Builder(Context context, int themeResId) { dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { dialog.title = title; return this; }
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            /// <summary>
            /// Positive and negative buttons go into one list in call order with no role kept, so a
            /// second SetPositiveButton adds a button where Android replaces the first.
            /// </summary>
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler);
            public Builder SetView(int layoutResId) { layout = layoutResId; return this; }
            public Builder SetView(View view) { dialog.content = view; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.cancelable = cancelable; return this; }
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener listener) { dialog.dismissListener = listener; return this; }

            public AlertDialog Create()
            {
                if (layout != 0) dialog.content = Apk.Inflate(layout, dialog.owner ?? dialog.host.App);
                return dialog;
            }

            public AlertDialog Show() { Create().Show(); return dialog; }

            Builder Button(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.buttons.Add(new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler));
                return this;
            }
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup { public Toolbar(Context context) : base(context) { } }
}

namespace Com.Goodiebag.Pinview
{
    // The PIN is typed into its one field.
    public class Pinview : LinearLayout
    {
        readonly EditText pin;
        public Pinview(Context context) : base(context) { AddView(pin = new EditText(context)); }
        public string Value => pin.Text;
    }
}

namespace Com.Lantebex.Searchablespinnerlibrary
{
    public class SearchableSpinner : Spinner { public SearchableSpinner(Context context) : base(context) { } }
}

namespace ImageViews.Photo
{
    // A tap on the picture reports its centre.
    public class PhotoViewAttacher : Java.Lang.Object
    {
        readonly ImageView view;

        public PhotoViewAttacher(ImageView imageView)
        {
            view = imageView;
            view.Click += (s, e) => PhotoTap?.Invoke(this, new PhotoTapEventArgs(0.5f, 0.5f));
        }

        public event EventHandler<PhotoTapEventArgs> PhotoTap;
        public float MaximumScale { get; set; }
        /// <summary>
        /// Fixed at 1, and MaximumScale is only stored: this stub never zooms, unlike the PhotoView
        /// library.
        /// </summary>
        public float Scale => 1;
        public Android.Graphics.RectF DisplayRect => new Android.Graphics.RectF { Right = view.bitmap?.width ?? 0, Bottom = view.bitmap?.height ?? 0 };
        public void SetScaleType(ImageView.ScaleType scaleType) { }
    }

    public class PhotoTapEventArgs : EventArgs
    {
        public PhotoTapEventArgs(float x, float y) { X = x; Y = y; }
        public float X { get; }
        public float Y { get; }
    }
}
