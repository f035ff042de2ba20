// Stand-in for the phone's display: the current activity's views, open dialogs, the popup menu and toasts, as text.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Device
{
    static class Screen
    {
        internal static string Text(Host host)
        {
            var s = new StringBuilder();
            var top = host.Top;
            s.AppendLine(top == null ? "no activity" : "activity " + top.GetType().Name);
            foreach (var v in top?.content?.Children ?? new View[0])
                foreach (var x in Walk(v, 0, "")) s.AppendLine(Line(x));
            foreach (var d in Dialogs(host)) s.AppendLine(Dialog(d));
            if (host.Popup != null && (host.Popup.owner == null || host.Popup.owner == top)) s.AppendLine(Popup(host.Popup));
            lock (host.Toasts) foreach (var t in host.Toasts) s.AppendLine("toast: " + t);
            return s.ToString().TrimEnd();
        }

        // The views the user can reach, top dialog first, in screen order.
        internal static IEnumerable<View> Views(Host host) =>
            Dialogs(host).Reverse().Where(d => d.content != null).SelectMany(d => Walk(d.content, 0, ""))
                .Concat((host.Top?.content?.Children ?? new View[0]).SelectMany(v => Walk(v, 0, ""))).Select(x => x.view);

        internal static IEnumerable<Dialog> Dialogs(Host host)
        {
            var top = host.Top;
            lock (host.Dialogs) return host.Dialogs.Where(d => !d.hidden && (d.owner == null || d.owner == top)).ToArray();
        }

        internal static string Dialog(Dialog d)
        {
            var s = new StringBuilder("dialog");
            if (d.title != null) s.Append(": ").Append(d.title);
            if (d.message != null) s.Append("\n  message: ").Append(d.message.Replace("\n", "\\n"));
            foreach (var x in d.content == null ? new (View, int, string)[0] : Walk(d.content, 1, "")) s.Append('\n').Append(Line(x));
            if (d.buttons.Count > 0) s.Append("\n  buttons: ").Append(string.Join(" ", d.buttons.Select(b => "[" + b.Key + "]")));
            return s.ToString();
        }

        internal static string Popup(PopupMenu p)
        {
            lock (p.items.titles) return "popup: " + string.Join(" | ", p.items.titles);
        }

        // A view and, while it is visible, what it holds: children, and the rows its adapter made.
        internal static IEnumerable<(View view, int depth, string mark)> Walk(View v, int depth, string mark)
        {
            yield return (v, depth, mark);
            if (v.Visibility != ViewStates.Visible) yield break;
            if (v is ViewGroup g)
                foreach (var x in g.Children.SelectMany(c => Walk(c, depth + 1, ""))) yield return x;
            if (v is AdapterView list)
            {
                var rows = list.Rows();
                for (int i = 0; i < rows.Length; i++)
                    if (rows[i] != null && (!(v is AbsSpinner s) || s.selected == i))
                        foreach (var x in Walk(rows[i], depth + 1, "#" + i + " ")) yield return x;
            }
        }

        static string Line((View view, int depth, string mark) x)
        {
            var v = x.view;
            var s = new StringBuilder(new string(' ', 2 * x.depth)).Append(x.mark).Append(v.GetType().Name);
            var id = Apk.Name(v.id);
            if (id != null) s.Append(' ').Append(id);
            if (v.Visibility != ViewStates.Visible) return s.Append(v.Visibility == ViewStates.Gone ? " (gone)" : " (invisible)").ToString();
            if (v is TextView t && (t.text != "" || v is EditText)) s.Append(" \"").Append(t.text.Replace("\n", "\\n")).Append('"');
            if (v is CompoundButton c) s.Append(c.Checked ? " [x]" : " [ ]");
            if (v is SeekBar b) s.Append(' ').Append(b.Progress).Append('/').Append(b.Max);
            if (v is ImageView i && i.bitmap != null) s.Append(" bitmap ").Append(i.bitmap.width).Append('x').Append(i.bitmap.height);
            else if (v is ImageView j && Apk.Name(j.image) != null) s.Append(" @").Append(Apk.Name(j.image));
            if (Apk.Name(v.background) != null) s.Append(" bg @").Append(Apk.Name(v.background));
            if (!v.Enabled) s.Append(" (disabled)");
            return s.ToString();
        }
    }
}
