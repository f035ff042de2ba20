// Stand-in for Mono.Android's Android.Views and Android.Widget: views keep their state and raise their events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Views
{
    public class ContextThemeWrapper : ContextWrapper { }
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum SoftInput { AdjustResize = 16, AdjustPan = 32 }

    public class View : Java.Lang.Object
    {
        internal readonly Context context;
        internal int id, background;
        internal ViewGroup parent;

        public View(Context context) { this.context = context; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public ViewStates Visibility { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public bool Enabled { get; set; } = true;

        public void SetBackgroundResource(int resid) => background = resid;
        public View FindViewById(int id) => Find(id);
        public T FindViewById<T>(int id) where T : View => (T)Find(id);

        internal virtual View Find(int id) => this.id == id ? this : null;
        internal virtual void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void PerformLongClick() => LongClick?.Invoke(this, new LongClickEventArgs(true));
        internal Host Host => context?.host ?? Host.Current;

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
    }

    public abstract class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }

        public void AddView(View child, LayoutParams @params) { child.LayoutParameters = @params; AddView(child); }

        public void AddView(View child)
        {
            if (child.parent != null) throw new InvalidOperationException("The specified child already has a parent.");
            lock (children) children.Add(child);
            child.parent = this;
        }

        public void RemoveAllViews() { foreach (var c in Children) Remove(c); }

        internal void Remove(View child)
        {
            lock (children) children.Remove(child);
            child.parent = null;
        }

        internal View[] Children { get { lock (children) return children.ToArray(); } }
        internal override View Find(int id) => base.Find(id) ?? Children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            /// <summary>
            /// Width and height are dropped here; Android's LayoutParams keeps them in its Width
            /// and Height fields.
            /// </summary>
            public LayoutParams(int width, int height) { }
        }

        public class MarginLayoutParams : LayoutParams { public MarginLayoutParams(int width, int height) : base(width, height) { } }
    }

    // Builds views from Resources/layout/<name>.xml.
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Apk.Inflate(resource, context ?? root?.context);
            if (root == null || !attachToRoot) return view;
            root.AddView(view);
            return root;
        }
    }

    public interface IMenu { IMenuItem Add(string title); }
    public interface IMenuItem { Java.Lang.ICharSequence TitleFormatted { get; } }
    public interface IWindowManager { Display DefaultDisplay { get; } }

    public class Display : Java.Lang.Object
    {
        /// <summary>
        /// Every display reports 1080 by 1920 pixels in this stub, while Android fills in the real
        /// screen size; GetRealMetrics gives the same numbers.
        /// </summary>
        public void GetMetrics(DisplayMetrics outMetrics) { outMetrics.WidthPixels = 1080; outMetrics.HeightPixels = 1920; }
        public void GetRealMetrics(DisplayMetrics outMetrics) => GetMetrics(outMetrics);
    }

    sealed class WindowManager : Java.Lang.Object, IWindowManager { public Display DefaultDisplay { get; } = new Display(); }

    sealed class PopupItems : IMenu
    {
        internal readonly List<string> titles = new List<string>();
        public IMenuItem Add(string title) { lock (titles) titles.Add(title); return new PopupItem { title = title }; }
    }

    sealed class PopupItem : Java.Lang.Object, IMenuItem
    {
        internal string title;
        public Java.Lang.ICharSequence TitleFormatted => new SpannableString(title);
    }
}

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        View[] rows = new View[0];
        internal volatile bool dirty;

        protected AdapterView(Context context) : base(context) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        /// <summary>
        /// Always 0 here because no row is ever scrolled off; in Android it is the adapter position
        /// of the top visible row.
        /// </summary>
        public int FirstVisiblePosition => 0;
        public long GetItemIdAtPosition(int position) => Source?.GetItemId(position) ?? long.MinValue;
        public abstract void SetSelection(int position);

        internal abstract BaseAdapter Source { get; }
        internal virtual void AdapterSet() => dirty = true;

        // The rows as the adapter makes them, made again after the adapter changes.
        internal View[] Rows()
        {
            lock (this)
            {
                if (!dirty) return rows;
                dirty = false;
                var made = new List<View>();
                // Every row is built at once, each with a null convertView, where an Android list
                // builds only the visible rows and hands old ones back for reuse.
                try { for (int i = 0; i < (Source?.Count ?? 0); i++) made.Add(Source.GetView(i, null, this)); }
                finally { rows = made.ToArray(); }
                return rows;
            }
        }

        internal void RaiseItemClick(int position) => ItemClick?.Invoke(this, new ItemClickEventArgs(position));
        internal void RaiseItemLongClick(int position) => ItemLongClick?.Invoke(this, new ItemLongClickEventArgs(position));
        internal void RaiseItemSelected(int position) => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));

        public class ItemClickEventArgs : EventArgs
        {
            internal ItemClickEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public class ItemLongClickEventArgs : ItemClickEventArgs { internal ItemLongClickEventArgs(int position) : base(position) { } }
        public class ItemSelectedEventArgs : ItemClickEventArgs { internal ItemSelectedEventArgs(int position) : base(position) { } }
    }

    public abstract class AdapterView<T> : AdapterView where T : class
    {
        T adapter;
        protected AdapterView(Context context) : base(context) { }

        public T Adapter
        {
            get => adapter;
            set
            {
                Source?.Watch(this, false);
                adapter = value;
                Source?.Watch(this, true);
                AdapterSet();
            }
        }

        internal override BaseAdapter Source => adapter as BaseAdapter;
    }

    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context) : base(context) { }
        /// <summary>
        /// Does nothing in this stub; Android scrolls the list to the position.
        /// </summary>
        public void SmoothScrollToPosition(int position) { }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public int DividerHeight { get; set; }
        /// <summary>
        /// Ignored here, while Android's ListView selects the row and scrolls to it.
        /// </summary>
        public override void SetSelection(int position) { }
    }

    // Like Android, a spinner reports its selection (ItemSelected) on the next layout pass after it changes.
    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        internal int selected = -1, reported = -1;
        protected AbsSpinner(Context context) : base(context) { }

        public override void SetSelection(int position) { selected = position; Host?.Post(Report); }

        internal override void AdapterSet()
        {
            base.AdapterSet();
            reported = -1;
            SetSelection((Source?.Count ?? 0) > 0 ? 0 : -1);
        }

        internal void Report()
        {
            if (selected >= (Source?.Count ?? 0)) selected = -1;
            if (selected < 0 || selected == reported) return;
            reported = selected;
            RaiseItemSelected(selected);
        }
    }

    public class Spinner : AbsSpinner { public Spinner(Context context) : base(context) { } }

    public interface IListAdapter { }
    public interface ISpinnerAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        readonly List<AdapterView> views = new List<AdapterView>();
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public void NotifyDataSetChanged() { lock (views) foreach (var v in views) v.dirty = true; }
        internal void Watch(AdapterView view, bool on) { lock (views) if (on) views.Add(view); else views.Remove(view); }
    }

    public abstract class BaseAdapter<T> : BaseAdapter { public abstract T this[int position] { get; } }

    public class ArrayAdapter : BaseAdapter
    {
        readonly Context context;
        readonly System.Collections.IList objects;
        public ArrayAdapter(Context context, int textViewResourceId, System.Collections.IList objects) { this.context = context; this.objects = objects; }
        public override int Count => objects.Count;
        public override long GetItemId(int position) => position;
        /// <summary>
        /// The textViewResourceId layout is never inflated and convertView is never reused: each
        /// call gives a new TextView holding the item's ToString, or empty text for a null item.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { text = objects[position]?.ToString() ?? "" };
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
            : base(context, textViewResourceId, objects as System.Collections.IList ?? objects.ToList()) { }
    }

    public class TextView : View
    {
        internal string text = "";
        public TextView(Context context) : base(context) { }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public PaintFlags PaintFlags { get; set; }

        public string Text
        {
            get => text;
            set { text = value ?? ""; TextChanged?.Invoke(this, new TextChangedEventArgs()); }
        }

        public Java.Lang.ICharSequence TextFormatted { get => new SpannableString(text); set => Text = value?.ToString(); }
        /// <summary>
        /// Size, colour and single-line settings are dropped here; Android's TextView applies them.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) { }
        public void SetTextColor(Color color) { }
        public void SetSingleLine(bool singleLine) { }
    }

    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class Button : TextView { public Button(Context context) : base(context) { } }

    public abstract class CompoundButton : Button
    {
        protected CompoundButton(Context context) : base(context) { }
        public bool Checked { get; set; }
        internal override void PerformClick() { Checked = !Checked; base.PerformClick(); }
    }

    public class CheckBox : CompoundButton { public CheckBox(Context context) : base(context) { } }

    public class ImageView : View
    {
        internal int image;
        internal Bitmap bitmap;
        public ImageView(Context context) : base(context) { }
        public void SetImageResource(int resId) { image = resId; bitmap = null; }
        public void SetImageBitmap(Bitmap bm) { bitmap = bm; image = 0; }

        public sealed class ScaleType : Java.Lang.Object
        {
            public static ScaleType FitCenter { get; } = new ScaleType();
            public static ScaleType FitXy { get; } = new ScaleType();
        }
    }

    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public new class LayoutParams : MarginLayoutParams { public LayoutParams(int width, int height) : base(width, height) { } }
    }

    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }

    public class ProgressBar : View
    {
        int progress;
        public ProgressBar(Context context) : base(context) { }
        /// <summary>
        /// Lowering Max leaves a larger Progress unchanged in this stub, where Android's
        /// ProgressBar cuts the progress down to the new maximum.
        /// </summary>
        public int Max { get; set; } = 100;
        public int Progress
        {
            get => progress;
            set
            {
                if (Math.Clamp(value, 0, Max) == progress) return;
                progress = Math.Clamp(value, 0, Max);
                (this as SeekBar)?.Changed();
            }
        }
    }

    public abstract class AbsSeekBar : ProgressBar { protected AbsSeekBar(Context context) : base(context) { } }

    public class SeekBar : AbsSeekBar
    {
        public SeekBar(Context context) : base(context) { }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        internal void Changed() => ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(Progress));

        public class ProgressChangedEventArgs : EventArgs
        {
            internal ProgressChangedEventArgs(int progress) { Progress = progress; }
            public int Progress { get; }
        }
    }

    public class PopupMenu : Java.Lang.Object
    {
        internal readonly Host host;
        internal readonly Activity owner;
        internal readonly PopupItems items = new PopupItems();

        public PopupMenu(Context context, View anchor) { host = context?.host ?? Host.Current; owner = context as Activity; }

        public IMenu Menu => items;
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Inflate(int menuRes)
        {
            // Only the title of each item is kept; the ids, icons and submenus of the menu
            // resource are dropped, unlike Android's PopupMenu.
            foreach (var item in Apk.Xml("menu", menuRes).Elements().Where(e => e.Name.LocalName == "item"))
                items.Add(Apk.Value(Apk.Attr(item, "title")));
        }

        public void Show() { host.Popup = this; host.Show(this); }

        internal void Pick(string title)
        {
            host.Popup = null;
            MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(new PopupItem { title = title }));
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            internal MenuItemClickEventArgs(IMenuItem item) { Item = item; }
            public IMenuItem Item { get; }
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        Host host;
        string text;

        /// <summary>
        /// The duration is ignored. Show only records the text, keeping the last three, and prints
        /// it, where Android displays the toast on screen for a while.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { host = context?.host ?? Host.Current, text = text };

        public void Show()
        {
            if (host == null) return;
            lock (host.Toasts) { host.Toasts.Add(text); if (host.Toasts.Count > 3) host.Toasts.RemoveAt(0); }
            host.Print("toast: " + text);
        }
    }

    public class SearchView : LinearLayout
    {
        public SearchView(Context context) : base(context) { }
        public interface IOnCloseListener { bool OnClose(); }
        public interface IOnQueryTextListener { bool OnQueryTextChange(string newText); bool OnQueryTextSubmit(string query); }
    }
}
