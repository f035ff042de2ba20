using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lantebex.Searchablespinnerlibrary;

namespace PRINETO
{
    /// <summary>
    /// New vandalism records at the location chosen in Vandalizm (the four ids in Lab.objectclass).
    /// Each record gets a technology card, a comment and a photo; "Добавить" puts it in the list
    /// below, "Сохранить" stores the list as unsent through SaveVandalizm.
    /// </summary>
    public class VandalizmAddDev : VandalizmDev
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            CreateView(inflater, container, Resource.Layout.VandalizmAddDev);
            // DoPhotoActivityLab rebinds whichever of the two screens is set, so the other one is
            // cleared.
            Lab.vandalizmfrag = this;
            Lab.vandalizmfrag_ed = null;
            Vandalizm frg = new Vandalizm();
            Lab.global.backfrag = frg;
            Lab.global.backvandalizm = frg;

            Button btnadd = view.FindViewById<Button>(Resource.Id.btnadd);
            btnadd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 50);
            btnadd.Click += Btnadd_Click;

            cur = NewRecord();
            BindEditor();
            BindDevs();
            return view;
        }

        BD_MainObjectInfo.BD_Vandalizm NewRecord()
        {
            return new BD_MainObjectInfo.BD_Vandalizm
            {
                id_l1 = Lab.objectclass.id_l1,
                id_l2 = Lab.objectclass.id_l2,
                id_l3 = Lab.objectclass.id_sublayer1,
                id_l4 = Lab.objectclass.id_sublayer2,
                // The next record starts on the card of the one before.
                id_ttk = cur != null ? cur.id_ttk : cards.Count() > 0 ? cards[0].id_ttk : 0,
                etc = "",
                photo = "",
                send = 0
            };
        }

        /// <summary>
        /// Takes the editor's record into the list; a record without a photo cannot be sent, so it
        /// is not taken.
        /// </summary>
        bool AddCurrent()
        {
            ReadComment();
            if (string.IsNullOrEmpty(cur.photo))
            {
                Toast.MakeText(Lab.global, "Сделайте фотографию", ToastLength.Short).Show();
                return false;
            }
            devs.Add(cur);
            cur = NewRecord();
            BindEditor();
            BindDevs();
            return true;
        }

        private void Btnadd_Click(object sender, EventArgs e)
        {
            AddCurrent();
        }

        /// <summary>
        /// A filled-in editor is added first, so a single record is saved with one press.
        /// </summary>
        protected override void Save()
        {
            if (!LocationChosen())
            {
                Toast.MakeText(Lab.global, "Выберите помещение", ToastLength.Short).Show();
                return;
            }
            ReadComment();
            if (!string.IsNullOrEmpty(cur.photo) || !string.IsNullOrEmpty(cur.etc) || devs.Count() == 0)
            {
                if (!AddCurrent())
                    return;
            }
            Lab.objectclass.SaveVandalizm(devs);
            Toast.MakeText(Lab.global, "Сохранено записей: " + devs.Count().ToString(), ToastLength.Short).Show();
            VandalizmMain next = new VandalizmMain();
            Lab.global.ShowFragment(next);
        }

        protected override void RemoveDev(BD_MainObjectInfo.BD_Vandalizm dev)
        {
            devs.Remove(dev);
            BindDevs();
        }
    }

    /// <summary>
    /// What VandalizmAddDev and VandalizmEditDev share: the location, the card spinner of the
    /// location's cards, the comment, the photo of the record in the editor (cur) and the list of
    /// records (devs) drawn by BindDevs.
    /// </summary>
    public abstract class VandalizmDev : Android.Support.V4.App.Fragment
    {
        protected View view;
        protected List<BD_MainObjectInfo.BD_Vandalizm> devs = new List<BD_MainObjectInfo.BD_Vandalizm>();
        protected BD_MainObjectInfo.BD_Vandalizm cur;
        protected List<BD_MainObjectInfo.BD_TechnologyCard> cards;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void CreateView(LayoutInflater inflater, ViewGroup container, int layout)
        {
            System.GC.Collect();
            view = inflater.Inflate(layout, container, false);
            Lab.global.doleft = true;

            LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.btnback);
            btnback.Click += button_Click;
            TextView heading = view.FindViewById<TextView>(Resource.Id.heading);
            heading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);
            TextView txtlocation = view.FindViewById<TextView>(Resource.Id.txtlocation);
            txtlocation.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            try
            {
                txtlocation.Text = Lab.objectclass.GetCurrentLocationName();
            }
            catch { }
            view.FindViewById<TextView>(Resource.Id.txtprocedure).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
            view.FindViewById<EditText>(Resource.Id.txtcomment).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);

            // The cards of the location's etalon; a location without one offers every card.
            List<int> here = Lab.objectclass.GetTTKEtalonHere(Lab.objectclass.id_l1, Lab.objectclass.id_l2, Lab.objectclass.id_sublayer1, Lab.objectclass.id_sublayer2);
            var allcards = Lab.objectclass.GetTTK();
            cards = allcards.Where(c => here.Contains(c.id_ttk)).ToList();
            if (cards.Count() == 0)
                cards = allcards;
            string[] names = cards.Select(c => c.name).ToArray();
            var spinner = view.FindViewById<SearchableSpinner>(Resource.Id.spinnerttk);
            spinner.Adapter = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerItem, names);

            ImageView img = view.FindViewById<ImageView>(Resource.Id.imgphoto);
            img.Click += Img_Click;

            Button btnsave = view.FindViewById<Button>(Resource.Id.btnsave);
            btnsave.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 50);
            btnsave.Click += (s, e) => Save();
        }

        protected abstract void Save();
        protected abstract void RemoveDev(BD_MainObjectInfo.BD_Vandalizm dev);
        protected virtual void SelectDev(BD_MainObjectInfo.BD_Vandalizm dev) { }

        /// <summary>
        /// All four ids must name one room of the object, as VandalizmShower looks each group up.
        /// </summary>
        protected bool LocationChosen()
        {
            var o = Lab.objectclass;
            return o.listl2 != null && o.listl2.Any(c => c.id_l1 == o.id_l1 && c.id_l2 == o.id_l2 && c.id_sublayer1 == o.id_sublayer1 && c.id_sublayer2 == o.id_sublayer2);
        }

        protected void ReadComment()
        {
            if (cur != null)
                cur.etc = view.FindViewById<EditText>(Resource.Id.txtcomment).Text;
        }

        /// <summary>
        /// Shows the record in the editor: its card, the card's procedure, its comment and photo.
        /// </summary>
        protected void BindEditor()
        {
            var spinner = view.FindViewById<SearchableSpinner>(Resource.Id.spinnerttk);
            spinner.ItemSelected -= Spinner_ItemSelected;
            if (cur != null && cards.Count() > 0)
            {
                int position = cards.FindIndex(c => c.id_ttk == cur.id_ttk);
                if (position == -1)
                {
                    position = 0;
                    cur.id_ttk = cards[0].id_ttk;
                }
                spinner.SetSelection(position);
            }
            spinner.ItemSelected += Spinner_ItemSelected;
            view.FindViewById<EditText>(Resource.Id.txtcomment).Text = cur != null ? cur.etc : "";
            ShowProcedure();
        }

        void ShowProcedure()
        {
            TextView txtprocedure = view.FindViewById<TextView>(Resource.Id.txtprocedure);
            try
            {
                txtprocedure.Text = Lab.objectclass.GetTTKProcedure(cur.id_ttk);
            }
            catch
            {
                txtprocedure.Text = "";
            }
        }

        private void Spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (cur != null && e.Position >= 0 && e.Position < cards.Count())
            {
                cur.id_ttk = cards[e.Position].id_ttk;
                ShowProcedure();
            }
        }

        /// <summary>
        /// Camera or gallery through DoPhotoActivityLab, which writes the path to
        /// Lab.vandalizmrec.photo and calls BindDevs.
        /// </summary>
        private void Img_Click(object sender, EventArgs e)
        {
            if (cur == null)
                return;
            ImageView img = view.FindViewById<ImageView>(Resource.Id.imgphoto);
            var menu = new PopupMenu(Lab.global, img);
            menu.Inflate(Resource.Menu.popupmenu1);
            menu.MenuItemClick += (s1, arg1) =>
            {
                // The typed comment is kept in the record, as BindDevs redraws the editor.
                ReadComment();
                Lab.vandalizmrec = cur;
                Lab.photoaction = arg1.Item.TitleFormatted.ToString() == "Камера" ? 1 : 2;
                Lab.global.StartActivity(typeof(DoPhotoActivityLab));
            };
            menu.Show();
        }

        /// <summary>
        /// Redraws the editor's photo and the list of records: card, comment, photo and a remove
        /// mark per row.
        /// </summary>
        public void BindDevs()
        {
            ShowPhoto(view.FindViewById<ImageView>(Resource.Id.imgphoto), cur != null ? cur.photo : null);

            LinearLayout lldevs = view.FindViewById<LinearLayout>(Resource.Id.lldevs);
            lldevs.RemoveAllViews();
            foreach (var dev in devs)
            {
                var d = dev;
                var row = LayoutInflater.Inflate(Resource.Layout.vandalizmdevitem, null);
                var card = cards.FirstOrDefault(c => c.id_ttk == d.id_ttk);
                TextView txtname = row.FindViewById<TextView>(Resource.Id.txtdevname);
                TextView txtcomment = row.FindViewById<TextView>(Resource.Id.txtdevcomment);
                txtname.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
                txtcomment.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
                txtname.Text = card != null ? card.name : "";
                txtcomment.Text = d.etc;
                ShowPhoto(row.FindViewById<ImageView>(Resource.Id.imgdevphoto), d.photo);
                row.FindViewById<LinearLayout>(Resource.Id.lldevitem).Click += (s, e) => SelectDev(d);
                row.FindViewById<ImageView>(Resource.Id.btndevdel).Click += (s, e) => RemoveDev(d);
                lldevs.AddView(row);
            }
        }

        /// <summary>
        /// A small copy of the photo (about 100x100, decoded in two passes as elsewhere); the
        /// gallery icon while there is none.
        /// </summary>
        internal static void ShowPhoto(ImageView img, string photo)
        {
            img.SetImageResource(Android.Resource.Drawable.IcMenuGallery);
            if (string.IsNullOrEmpty(photo))
                return;
            try
            {
                BitmapFactory.Options options = new BitmapFactory.Options();
                options.InJustDecodeBounds = true;
                BitmapFactory.DecodeFile(photo, options);
                options.InJustDecodeBounds = false;
                options.InSampleSize = Lab.calculateInSampleSize(options, 100, 100);
                var bitmap = BitmapFactory.DecodeFile(photo, options);
                img.SetImageBitmap(bitmap);
                bitmap = null;
            }
            catch (Exception e)
            {
                var s = e.ToString();
            }
        }

        void button_Click(object sender, EventArgs e)
        {
            Lab.global.OnBackPressed();
        }
    }
}
