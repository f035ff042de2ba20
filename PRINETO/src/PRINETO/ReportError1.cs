/*
 * Lab.objectclass's location ids are the state shared by the three classes here.
 * ReportErrorLocation sets these ids from three spinners and calls BindTtk after each new choice.
 * ReportError1 then loads the cards for that location and error type. A row click flips the card's
 * select flag, and ReportError1Adapter draws the marks from the same list objects. Save gathers
 * the marked ids into one BD_ReportError1 record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lantebex.Searchablespinnerlibrary;

namespace PRINETO
{
    /// <summary>
    /// "Привязка СТК" (drawer item 3): reports that the technology cards bound to a location are
    /// wrong. Type 1: a card bound here that does not belong (chosen from the cards bound here);
    /// type 2: a card missing here (chosen from the others). The report is queued by
    /// SaveReportError1 and sent by SendER1 with the next vandalism send.
    /// </summary>
    [Activity(Label = "Привязка СТК", Theme = "@style/MyTheme", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ReportError1 : Activity
    {
        ReportErrorLocation location;
        /// <summary>
        /// The same list object is handed to the adapter. The marks live on its items, so a rebind
        /// from BindTtk replaces them.
        /// </summary>
        List<BD_MainObjectInfo.IdName> cards = new List<BD_MainObjectInfo.IdName>();
        ReportError1Adapter adapter;
        ListView listview;
        /// <summary>
        /// The screen opens on type 1.
        /// </summary>
        int error_type = 1;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GC.Collect();
            SetContentView(Resource.Layout.ReportError1);
            Lab.s_er1 = this;

            LinearLayout btnback = FindViewById<LinearLayout>(Resource.Id.btnback);
            btnback.Click += button_Click;
            TextView heading = FindViewById<TextView>(Resource.Id.heading);
            heading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);

            TextView txttype1 = FindViewById<TextView>(Resource.Id.txttype1);
            TextView txttype2 = FindViewById<TextView>(Resource.Id.txttype2);
            txttype1.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
            txttype2.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
            txttype1.Click += (s, e) => SetType(1);
            txttype2.Click += (s, e) => SetType(2);

            listview = FindViewById<ListView>(Resource.Id.listttk);
            listview.ItemClick += Listview_ItemClick;

            Button btnsave = FindViewById<Button>(Resource.Id.btnsave);
            btnsave.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 50);
            btnsave.Click += Btnsave_Click;

            ShowType();
            // Must come after listview is set. The constructor binds all levels and calls BindTtk
            // straight away, and BindTtk uses listview.
            location = new ReportErrorLocation(this, new SearchableSpinner[] {
                FindViewById<SearchableSpinner>(Resource.Id.spinner1),
                FindViewById<SearchableSpinner>(Resource.Id.spinner2),
                FindViewById<SearchableSpinner>(Resource.Id.spinner3) }, BindTtk);
        }

        void SetType(int type)
        {
            error_type = type;
            ShowType();
            // A type change reloads the card list and replaces the adapter.
            BindTtk();
        }

        /// <summary>
        /// The chosen type is shown as selected, as OptimizationTask shows its marks.
        /// </summary>
        void ShowType()
        {
            FindViewById<TextView>(Resource.Id.txttype1).SetBackgroundResource(error_type == 1 ? Resource.Drawable.temp6 : Resource.Drawable.dis_background6);
            FindViewById<TextView>(Resource.Id.txttype2).SetBackgroundResource(error_type == 2 ? Resource.Drawable.temp6 : Resource.Drawable.dis_background6);
        }

        /// <summary>
        /// The cards of the chosen location and type, none marked.
        /// </summary>
        void BindTtk()
        {
            // The last argument is true for type 1 (cards bound here) and false for type 2 (cards
            // not bound). Only the first three location ids are passed.
            cards = Lab.objectclass.GetTtkForReportError1(Lab.objectclass.id_l1, Lab.objectclass.id_l2, Lab.objectclass.id_sublayer1, error_type == 1);
            adapter = new ReportError1Adapter(this, cards);
            listview.Adapter = adapter;
        }

        private void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var card = cards[e.Position];
            // select is compared with true, so both null and false become true.
            card.select = card.select != true;
            adapter.NotifyDataSetChanged();
        }

        private void Btnsave_Click(object sender, EventArgs e)
        {
            // Marked ids become strings, joined further down as for example "12,40".
            var chosen = cards.Where(c => c.select == true).Select(c => c.id.ToString()).ToList();
            // With nothing marked the screen stays open and nothing is saved.
            if (chosen.Count() == 0)
            {
                Toast.MakeText(this, "Выберите СТК", ToastLength.Short).Show();
                return;
            }
            // The record keeps the three level ids, the chosen type and the location name read
            // from the spinners.
            BD_MainObjectInfo.BD_ReportError1 rec = new BD_MainObjectInfo.BD_ReportError1
            {
                id_l1 = Lab.objectclass.id_l1,
                id_l2 = Lab.objectclass.id_l2,
                id_l3 = Lab.objectclass.id_sublayer1,
                id_stks = string.Join(",", chosen),
                error_type = error_type,
                locname = location.Name()
            };
            Lab.objectclass.SaveReportError1(rec);
            // The toast is shown on Lab.global because this activity finishes right after.
            Toast.MakeText(Lab.global, "Сохранено, будет отправлено вместе с данными о вандализме", ToastLength.Long).Show();
            Finish();
        }

        private void button_Click(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        public override void OnBackPressed()
        {
            Finish();
        }
    }

    /// <summary>
    /// Rows of ReportError1's card list: the card's name with its mark.
    /// </summary>
    public class ReportError1Adapter : BaseAdapter<BD_MainObjectInfo.IdName>
    {
        /// <summary>
        /// This is the activity's cards list itself. Marks changed there show after
        /// NotifyDataSetChanged.
        /// </summary>
        List<BD_MainObjectInfo.IdName> items;
        Activity context;

        public ReportError1Adapter(Activity context, List<BD_MainObjectInfo.IdName> list) : base()
        {
            this.context = context;
            this.items = list;
        }
        public override int Count
        {
            get { return items.Count; }
        }
        public override long GetItemId(int position)
        {
            // The card id is used as the row id.
            return items[position].id;
        }
        public override BD_MainObjectInfo.IdName this[int position]
        {
            get { return items[position]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row is inflated on every call, and convertView is not used.
            var item = context.LayoutInflater.Inflate(Resource.Layout.reporterror1item, null);
            CheckBox chk = item.FindViewById<CheckBox>(Resource.Id.chkttk);
            chk.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
            chk.Text = items[position].name;
            // Only an explicit true shows as checked. Null shows unchecked.
            chk.Checked = items[position].select == true;
            return item;
        }
    }

    /// <summary>
    /// The location spinners of the error reports, on Lab.objectclass's ids as in Vandalizm: each
    /// level's choice narrows the next. A stored id missing from its list gives way to the first
    /// entry, so a whole location is always chosen; changed runs after each new choice.
    /// </summary>
    public class ReportErrorLocation
    {
        SearchableSpinner[] spinners;
        /// <summary>
        /// One list per spinner, in the same order as the spinner's entries, so a spinner position
        /// indexes its list.
        /// </summary>
        List<BD_MainObjectInfo.Layer>[] lists;
        Action changed;
        Context context;
        /// <summary>
        /// True while Bind sets adapters and selections, so that Selected ignores the events this
        /// causes.
        /// </summary>
        bool binding;

        public ReportErrorLocation(Context context, SearchableSpinner[] spinners, Action changed)
        {
            this.context = context;
            this.spinners = spinners;
            this.changed = changed;
            lists = new List<BD_MainObjectInfo.Layer>[spinners.Length];
            for (int i = 0; i < spinners.Length; i++)
            {
                int level = i;
                // The index is copied into a local so each handler keeps its own level and not the
                // final loop value.
                spinners[i].ItemSelected += (s, e) => Selected(level, e.Position);
            }
            Bind(0);
        }

        void Bind(int level)
        {
            // Binds the given level and every level below it. Levels above keep their lists and
            // ids.
            for (; level < spinners.Length; level++)
            {
                var list = level == 0 ? Lab.objectclass.GetLayer1() : level == 1 ? Lab.objectclass.GetLayer2() : level == 2 ? Lab.objectclass.GetLayer3() : Lab.objectclass.GetLayer4();
                lists[level] = list;
                // A stored id that is still in the list is kept. If not, the first entry is taken.
                // For example, if id_l2 is 7 and the new level-2 list lacks 7, position becomes 0
                // and id_l2 becomes list[0].id. An empty list sets the id to 0.
                int position = list.FindIndex(c => c.id == GetId(level));
                if (position == -1)
                    position = 0;
                SetId(level, list.Count() > 0 ? list[position].id : 0);
                // The selection made here is no user's choice, so its event is not followed.
                binding = true;
                // The adapter holds the names in list order, so the selected position maps
                // straight back into lists[level].
                spinners[level].Adapter = new ArrayAdapter(context, Android.Resource.Layout.SimpleSpinnerItem, list.Select(c => c.name).ToArray());
                if (list.Count() > 0)
                    spinners[level].SetSelection(position);
                binding = false;
            }
            // changed runs once, after all the affected levels are bound.
            changed();
        }

        void Selected(int level, int position)
        {
            // Ignored here: events raised during binding, positions outside the list, and a choice
            // equal to the stored id, such as re-selecting the current entry.
            if (binding || position < 0 || position >= lists[level].Count() || lists[level][position].id == GetId(level))
                return;
            SetId(level, lists[level][position].id);
            Bind(level + 1);
        }

        static int GetId(int level)
        {
            var o = Lab.objectclass;
            // Any level from 3 up maps to id_sublayer2.
            return level == 0 ? o.id_l1 : level == 1 ? o.id_l2 : level == 2 ? o.id_sublayer1 : o.id_sublayer2;
        }

        static void SetId(int level, int id)
        {
            var o = Lab.objectclass;
            if (level == 0) o.id_l1 = id;
            if (level == 1) o.id_l2 = id;
            if (level == 2) o.id_sublayer1 = id;
            if (level == 3) o.id_sublayer2 = id;
        }

        /// <summary>
        /// The chosen names joined by "&gt;", as GetCurrentLocationName writes them.
        /// </summary>
        public string Name()
        {
            // For each level, the name whose id is the stored one. A level with no match adds "",
            // so three levels give "A>B>C".
            return string.Join(">", lists.Select((list, level) => list.Where(c => c.id == GetId(level)).Select(c => c.name).FirstOrDefault() ?? ""));
        }
    }
}
