// Stand-in for the Android OS side the app never sees: the UI queue, activity stack, windows and the packaged resources.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Runtime
{
    // One phone's state; the device subclasses it for what the host itself does (printing, other apps' intents).
    internal abstract class Host
    {
        internal static Host Current;
        internal readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        internal readonly List<Activity> Stack = new List<Activity>();
        internal readonly List<Dialog> Dialogs = new List<Dialog>();
        internal readonly List<object> Fresh = new List<object>();
        internal readonly List<string> Toasts = new List<string>();
        internal readonly HashSet<string> Granted = new HashSet<string>();
        internal PopupMenu Popup;
        internal volatile bool Online = true, Dead;
        internal Context App;

        internal abstract void Print(string text);
        internal abstract void External(Activity from, Intent intent, int requestCode);

        internal Activity Top { get { lock (Stack) return Stack.LastOrDefault(); } }

        internal void Post(Action work)
        {
            if (!Dead) try { Queue.Add(work); } catch (InvalidOperationException) { }
        }

        internal void Show(object window)
        {
            lock (Fresh) Fresh.Add(window);
        }

        internal void Start(Context from, Intent intent, int requestCode) => Post(() =>
        {
            var caller = from as Activity ?? Top;
            if (intent.activity == null) { External(caller, intent, requestCode); return; }
            var a = (Activity)Activator.CreateInstance(intent.activity);
            a.host = this;
            a.Intent = intent;
            a.caller = requestCode >= 0 ? caller : null;
            a.requestCode = requestCode;
            lock (Stack) Stack.Add(a);
            a.Create();
        });

        internal void Finish(Activity a) => Post(() =>
        {
            lock (Stack) if (!Stack.Remove(a)) return;
            lock (Dialogs) Dialogs.RemoveAll(d => d.owner == a);
            if (Popup?.owner == a) Popup = null;
            // The caller always gets Canceled with no data, while in Android it gets what the
            // activity passed to setResult, and Canceled only when nothing was set.
            a.caller?.Result(a.requestCode, Result.Canceled, null);
        });
    }

    // The app's packaged resources: names and ids through its Resource class, files from its Resources folder.
    internal static class Apk
    {
        static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        static int next = 0x7F7F0000;
        internal static Assembly App;
        internal static string Dir;

        internal static void Load(Assembly app)
        {
            if (App == app) return;
            App = app;
            var attr = app.GetCustomAttribute<ResourceDesignerAttribute>();
            var designer = attr == null ? null : app.GetType(attr.FullName);
            foreach (var kind in designer?.GetNestedTypes() ?? Type.EmptyTypes)
                foreach (var f in kind.GetFields().Where(f => f.IsLiteral && f.FieldType == typeof(int)))
                {
                    names[(int)f.GetRawConstantValue()] = f.Name;
                    ids[kind.Name.ToLowerInvariant() + "/" + f.Name] = (int)f.GetRawConstantValue();
                }
            Dir = Folder(Path.GetDirectoryName(app.Location), "Resources") ?? Folder(AppContext.BaseDirectory, "PRINETO/Resources");
            foreach (var file in Dir == null ? new string[0] : Directory.GetFiles(Path.Combine(Dir, "values"), "*.xml"))
                foreach (var s in XElement.Load(file).Elements("string"))
                    strings[(string)s.Attribute("name")] = s.Value.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"");
        }

        // The folder or file at relative, in start or the first folder above it that has one.
        internal static string Folder(string start, string relative)
        {
            for (var d = start; d != null; d = Path.GetDirectoryName(d))
                if (Directory.Exists(Path.Combine(d, relative)) || File.Exists(Path.Combine(d, relative))) return Path.Combine(d, relative);
            return null;
        }

        internal static string Name(int id) { lock (names) return names.TryGetValue(id, out var n) ? n : null; }

        internal static int Id(string kind, string name)
        {
            lock (names)
            {
                if (!ids.TryGetValue(kind + "/" + name, out int id)) { ids[kind + "/" + name] = id = ++next; names[id] = name; }
                return id;
            }
        }

        internal static string Text(int id) => strings.TryGetValue(Name(id) ?? "", out var s) ? s : "";

        // An attribute value: "@string/x" from strings.xml, anything else as written.
        internal static string Value(string value) =>
            value != null && value.StartsWith("@string/") ? (strings.TryGetValue(value.Substring(8), out var s) ? s : "") : value;

        internal static XElement Xml(string folder, int id)
        {
            var file = Path.Combine(Dir ?? "", folder, Name(id) + ".xml");
            if (!File.Exists(file)) file = Path.Combine(Dir ?? "", folder, (Name(id) ?? "").ToLowerInvariant() + ".xml");
            if (!File.Exists(file)) throw new InvalidOperationException("Resource not found: " + folder + "/" + Name(id) + " (" + id + ")");
            return XElement.Load(file);
        }

        internal static string Attr(XElement e, string name) => (string)e.Attributes().FirstOrDefault(a => a.Name.LocalName == name);

        // A layout tag as a view class: short names from Android.Widget/Views, Java names through the binding
        // registrations or by capitalising each package segment (Xamarin's naming).
        internal static Type ViewType(string tag)
        {
            var android = typeof(View).Assembly;
            if (!tag.Contains('.'))
                return android.GetType("Android.Widget." + tag) ?? android.GetType("Android.Views." + tag);
            var managed = string.Join(".", tag.Split('.').Select(s => char.ToUpperInvariant(s[0]) + s.Substring(1)));
            return Java.Interop.TypeManager.GetJavaToManagedType(tag.Replace('.', '/')) ?? android.GetType(managed) ?? App?.GetType(managed);
        }

        internal static View Inflate(int layout, Context context) => Build(Xml("layout", layout), context);

        static View Build(XElement e, Context context)
        {
            var type = ViewType(e.Name.LocalName);
            if (type == null || !typeof(View).IsAssignableFrom(type) || type.IsAbstract)
            {
                Host.Current?.Print("warning: unknown view tag " + e.Name.LocalName);
                // An unknown tag only prints a warning and becomes a LinearLayout when it has
                // children, or a plain View otherwise, while Android's LayoutInflater throws
                // InflateException.
                type = e.HasElements ? typeof(LinearLayout) : typeof(View);
            }
            var view = (View)Activator.CreateInstance(type, context);
            var id = Attr(e, "id");
            if (id != null) view.id = Id("id", id.Substring(id.IndexOf('/') + 1));
            if (view is TextView text && Attr(e, "text") != null) text.text = Value(Attr(e, "text"));
            if (view is CompoundButton check) check.Checked = Attr(e, "checked") == "true";
            var visibility = Attr(e, "visibility");
            if (visibility != null) view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            foreach (var child in e.Elements())
                ((ViewGroup)view).AddView(Build(child, context));
            return view;
        }
    }
}
