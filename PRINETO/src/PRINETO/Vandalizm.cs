/*
 * Shows a fragment where four chained searchable spinners pick a layer, a second-level layer and
 * two sublayers, and a scheme picture is drawn for the final choice. The chosen ids live in the
 * shared Lab.objectclass (id_l1, id_l2, id_sublayer1, id_sublayer2), so they persist outside this
 * fragment. OnCreateView sizes the text, wires the buttons and calls BindL1. Each spinner's
 * selection handler stores its id and binds the next spinner from a list fetched from
 * Lab.objectclass, ending with ShowScheme drawing into image ii3. The buttons go back, forward to
 * VandalizmAddDev, or open ShowInScheme.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using System.Linq;
using Com.Lantebex.Searchablespinnerlibrary;

namespace PRINETO
{
    public class Vandalizm : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Holds the same inflated view as the view field: ShowScheme reads this one, while the
        /// Bind methods and the handlers read view.
        /// </summary>
        View thisview;
        /// <summary>
        /// Backing lists for spinners 1 to 4. Each names array is built in list order, so a spinner
        /// position is also an index into its list.
        /// </summary>
        public List<BD_MainObjectInfo.Layer> listl1, listl2, listl3, listl4;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        View view;
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            System.GC.Collect();

            // Use this to return your custom view for this Fragment
            view = inflater.Inflate(Resource.Layout.Vandalizm, container, false);
            this.thisview = view;

            Lab.global.doleft = true;

            LinearLayout Btnback = view.FindViewById<LinearLayout>(Resource.Id.btnback);
            Btnback.Click += button_Click;

            TextView tvNaturedType = view.FindViewById<TextView>(Resource.Id.tvNaturedType);
            // Text sizes are pixel values taken as fractions of Lab.heightdisp. For a height of
            // 1000 the title gets 1000/25 = 40 px, the labels 1000/90, and the field captions
            // 1000/35.
            tvNaturedType.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);
            TextView tvVandalism = view.FindViewById<TextView>(Resource.Id.tvVandalism);
            TextView tvInformationAbout = view.FindViewById<TextView>(Resource.Id.tvInformationAbout);
            TextView tvMaterial = view.FindViewById<TextView>(Resource.Id.tvMaterial);
            TextView tvWeight = view.FindViewById<TextView>(Resource.Id.tvWeight);
            tvVandalism.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            tvInformationAbout.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            tvMaterial.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            tvWeight.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            TextView tvDate = view.FindViewById<TextView>(Resource.Id.tvDate);
            TextView tvPassportData = view.FindViewById<TextView>(Resource.Id.tvPassportData);
            TextView tvNote = view.FindViewById<TextView>(Resource.Id.tvNote);
            TextView tvPicture = view.FindViewById<TextView>(Resource.Id.tvPicture);
            tvDate.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            tvPassportData.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            tvNote.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            tvPicture.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            ImageView Btnscheme = view.FindViewById<ImageView>(Resource.Id.ii3);
            ImageButton Btnnext = view.FindViewById<ImageButton>(Resource.Id.btnNext);
            Btnnext.Click += btnnext_Click;
            Btnscheme.Click += btnscheme_Click;
            // One VandalizmMain instance is registered both as the back target and as
            // backvandalizm. Btnsend_Click shows a separately created instance.
            VandalizmMain frg = new VandalizmMain();
            Lab.global.backfrag = frg;
            Lab.global.backvandalizm = frg;
            Button Btnsend = view.FindViewById<Button>(Resource.Id.btnsend);
            Btnsend.Visibility = ViewStates.Gone;
            Btnsend.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 50);
            Btnsend.Click += Btnsend_Click;

            // The lower spinners are filled only through the selection handlers, starting from
            // spinner1's handler calling BindL2.
            BindL1();

            return view;
        }

        private void Btnsend_Click(object sender, EventArgs e)
        {
            VandalizmMain frg = new VandalizmMain();
            Lab.global.ShowFragment(frg);
        }
        /// <summary>
        /// Fills spinner1 with the names from GetLayer1 and preselects the entry whose id equals
        /// the stored id_l1. For example, ids [5, 9, 12] with id_l1 = 9 give position 1.
        /// </summary>
        public void BindL1()
        {
            int position1 = -1;
            listl1 = Lab.objectclass.GetLayer1(); // получаем все значения для первого спинера
            string[] nameobj1 = new string[listl1.Count()];
            int count = 0;
            foreach (BD_MainObjectInfo.Layer c in listl1) 
            {
                nameobj1[count] = c.name;
                if (c.id == Lab.objectclass.id_l1)
                {
                    position1 = count;
                }
                count++;
            }
            var spinnerFrom1 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner1);
            var adapter1 = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerItem, nameobj1);
            spinnerFrom1.Adapter = adapter1;
            if (position1 != -1)
            {
                spinnerFrom1.SetSelection(position1);
            }
            else
            {
                // If the stored level-1 id is not in the list, all four stored ids are cleared to
                // 0, because the lower ids belong to the old parent.
                Lab.objectclass.id_l1 = 0;
                Lab.objectclass.id_l2 = 0;
                Lab.objectclass.id_sublayer1 = 0;
                Lab.objectclass.id_sublayer2 = 0;
            }
            // Called once from OnCreateView. The handler is added here without first being
            // removed.
            spinnerFrom1.ItemSelected += spinnerFrom1_ItemSelected;
        }

        /// <summary>
        /// Same pattern as BindL1 for spinner2. It matches on id_l2 and, when there is no match,
        /// clears id_l2 and both sublayer ids but keeps id_l1.
        /// </summary>
        private void BindL2()
        {
            int position1 = -1;
            listl2 = Lab.objectclass.GetLayer2(); // получаем все значения для второго спинера
            string[] nameobj1 = new string[listl2.Count()];
            int count = 0;
            foreach (BD_MainObjectInfo.Layer c in listl2)
            {
                nameobj1[count] = c.name;
                if (c.id == Lab.objectclass.id_l2)
                {
                    position1 = count;
                }
                count++;
            }
            var spinnerFrom1 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner2);
            var adapter1 = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerItem, nameobj1);
            spinnerFrom1.Adapter = adapter1;
            if (position1 != -1)
            {
                spinnerFrom1.SetSelection(position1);
            }
            else
            {
                Lab.objectclass.id_l2 = 0;
                Lab.objectclass.id_sublayer1 = 0;
                Lab.objectclass.id_sublayer2 = 0;
            }
            // Removing the handler before adding it keeps a single subscription, even though
            // BindL2 runs again on every level-1 selection.
            spinnerFrom1.ItemSelected -= spinnerFrom2_ItemSelected;
            spinnerFrom1.ItemSelected += spinnerFrom2_ItemSelected;
        }

        /// <summary>
        /// Binds spinner3 from GetLayer3 and matches on id_sublayer1. When there is no match it
        /// clears both sublayer ids.
        /// </summary>
        private void BindL3()
        {
            int position1 = -1;
            listl3 = Lab.objectclass.GetLayer3(); // получаем все значения для третьего спинера
            string[] nameobj1 = new string[listl3.Count()];
            int count = 0;
            foreach (BD_MainObjectInfo.Layer c in listl3)
            {
                nameobj1[count] = c.name;
                if (c.id == Lab.objectclass.id_sublayer1)
                {
                    position1 = count;
                }
                count++;
            }
            var spinnerFrom1 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner3);
            var adapter1 = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerItem, nameobj1);
            spinnerFrom1.Adapter = adapter1;
            if (position1 != -1)
            {
                spinnerFrom1.SetSelection(position1);
            }
            else
            {
                Lab.objectclass.id_sublayer1 = 0;
                Lab.objectclass.id_sublayer2 = 0;
            }
            spinnerFrom1.ItemSelected -= spinnerFrom3_ItemSelected;
            spinnerFrom1.ItemSelected += spinnerFrom3_ItemSelected;
        }

        /// <summary>
        /// Binds the last spinner from GetLayer4 and matches on id_sublayer2. Only that id is
        /// cleared when there is no match.
        /// </summary>
        private void BindL4()
        {
            int position1 = -1;
            listl4 = Lab.objectclass.GetLayer4(); // получаем все значения для четвертого спинера
            string[] nameobj1 = new string[listl4.Count()];
            int count = 0;
            foreach (BD_MainObjectInfo.Layer c in listl4)
            {
                nameobj1[count] = c.name;
                if (c.id == Lab.objectclass.id_sublayer2)
                {
                    position1 = count;
                }
                count++;
            }
            var spinnerFrom1 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner4);
            var adapter1 = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerItem, nameobj1);
            spinnerFrom1.Adapter = adapter1;
            if (position1 != -1)
            {
                spinnerFrom1.SetSelection(position1);
            }
            else
            {
                Lab.objectclass.id_sublayer2 = 0;
            }
            spinnerFrom1.ItemSelected -= spinnerFrom4_ItemSelected;
            spinnerFrom1.ItemSelected += spinnerFrom4_ItemSelected;
        }

        /// <summary>
        /// Handles a level-4 selection: stores id_sublayer2, then redraws the scheme while all four
        /// spinners are disabled.
        /// </summary>
        private void spinnerFrom4_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                //на 4
                var spinner = (SearchableSpinner)sender;
                // ArrayAdapter reports an item's id as its position, so this value indexes listl4
                // directly. On an empty list First throws, and the outer catch drops the
                // selection.
                var position = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
                Lab.objectclass.id_sublayer2 = listl4.Select(c => c).Skip(position).First().id;

                SearchableSpinner spinnerFrom1 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner1);
                SearchableSpinner spinnerFrom2 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner2);
                SearchableSpinner spinnerFrom3 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner3);
                SearchableSpinner spinnerFrom4 = view.FindViewById<SearchableSpinner>(Resource.Id.spinner4);
                // All spinners are disabled during ShowScheme. The inner catch ensures they are
                // re-enabled even if drawing fails.
                try
                {
                    spinnerFrom1.Enabled = false;
                    spinnerFrom2.Enabled = false;
                    spinnerFrom3.Enabled = false;
                    spinnerFrom4.Enabled = false;

                    ShowScheme();
                }
                catch { }
                spinnerFrom1.Enabled = true;
                spinnerFrom2.Enabled = true;
                spinnerFrom3.Enabled = true;
                spinnerFrom4.Enabled = true;

            }
            catch { }
        }
        /// <summary>
        /// Level-3 handler: stores id_sublayer1 from listl3, then rebinds spinner4 with a freshly
        /// fetched list.
        /// </summary>
        private void spinnerFrom3_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                //на 3
                var spinner = (SearchableSpinner)sender;
                var position = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
                Lab.objectclass.id_sublayer1 = listl3.Select(c => c).Skip(position).First().id;
                BindL4();
            }
            catch { }
        }
        /// <summary>
        /// Level-2 handler: stores id_l2 from listl2, then rebinds spinner3, which in turn cascades
        /// to spinner4 through its own handler.
        /// </summary>
        private void spinnerFrom2_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                //на 2
                var spinner = (SearchableSpinner)sender;
                var position = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
                Lab.objectclass.id_l2 = listl2.Select(c => c).Skip(position).First().id;
                BindL3();
            }
            catch { }
        }
        /// <summary>
        /// Level-1 handler: stores id_l1 from listl1, then rebinds spinner2, which starts the chain
        /// down to spinner4.
        /// </summary>
        private void spinnerFrom1_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                //на 1
                var spinner = (SearchableSpinner)sender;
                var position = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
                Lab.objectclass.id_l1 = listl1.Select(c => c).Skip(position).First().id;
                BindL2();
            }
            catch { }
        }
        private void spinner2_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

        }

        /// <summary>
        /// Stores this fragment in Lab.vandalizmfrag2 before starting ShowInScheme, so the activity
        /// can reach it through Lab.
        /// </summary>
        void btnscheme_Click(object sender, EventArgs e)
        {
            Lab.vandalizmfrag2 = this;
            Lab.global.StartActivity(typeof(ShowInScheme));

        }
        void btnnext_Click(object sender, EventArgs e)
        {
            VandalizmAddDev frg = new VandalizmAddDev();
            Lab.global.ShowFragment(frg);
        }
        void button_Click(object sender, System.EventArgs e)
        {
            Lab.global.OnBackPressed();
        }
        /// <summary>
        /// The ids last drawn by ShowScheme. They start at 0, so if all four stored ids are also 0
        /// (for example after a reset), no scheme is drawn.
        /// </summary>
        int last_id_1, last_id_2, last_id_3, last_id_4;
        /// <summary>
        /// Draws the scheme for the four stored ids into image ii3, but only when they differ from
        /// the last drawn set. Any exception is swallowed, leaving the old picture.
        /// </summary>
        void ShowScheme()
        {
            try
            {
                int get_id_1 = Lab.objectclass.id_l1;
                int get_id_2 = Lab.objectclass.id_l2;
                int get_id_3 = Lab.objectclass.id_sublayer1;
                int get_id_4 = Lab.objectclass.id_sublayer2;
                // Any single changed id triggers a redraw. For example, last (3,7,0,0) against
                // current (3,7,0,4) redraws, while a repeated selection of the same item does not.
                if (last_id_1 != get_id_1 || last_id_2 != get_id_2 || last_id_3 != get_id_3 || last_id_4 != get_id_4)
                {
                    FindedLoc loc = new FindedLoc();//тут будет хранится вся информация для отображения на схеме
                    // Only the first three ids build the selection string; the fourth id and the
                    // base name are passed separately to GetCurrentSchemeBySub2.
                    string selectstring = Lab.objectclass.GetSchemeStringLab(get_id_1, get_id_2, get_id_3);
                    loc = SchemeFunk.GetCurrentSchemeBySub2(
                        get_id_4,
                        selectstring,
                        false,
                        get_id_1, get_id_2, get_id_3, Lab.objectclass.GetBaseName()
                        );
                    var img = thisview.FindViewById<ImageView>(Resource.Id.ii3);
                    Bitmap bmp = loc.bmp;
                    img.SetImageBitmap(bmp);
                    // The bitmap is handed to the ImageView before Dispose is called on this C#
                    // reference to it.
                    bmp.Dispose();
                    System.GC.Collect();
                    // The last ids are updated only after a successful draw. If anything above
                    // throws, they keep their old values, so the next selection tries again.
                    last_id_1 = get_id_1;
                    last_id_2 = get_id_2;
                    last_id_3 = get_id_3;
                    last_id_4 = get_id_4;
                }
            }
            catch { }

        }
    }
}
