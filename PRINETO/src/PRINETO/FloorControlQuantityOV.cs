/*
 * Shows the points of the location picked by ov_id_l1, ov_id_l2 and ov_id_l3 as a list of
 * percentage sliders, and then saves them. OnCreateView loads the points with GetOvPoints into
 * quanity_ttk and binds them through OVQuantitytemAdapter, which edits those same item objects in
 * place. The confirm button stamps each item with the current time and gathers the cards at
 * exactly 100 percent. It passes them to StoProcentAlertDO with a callback that saves the list and
 * shows StructureOV. The back button shows StructureOV without saving, and the scheme button opens
 * ShowScheme for the current location.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;

namespace PRINETO
{
    public class FloorControlQuantityOV : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// The adapter gets this same list reference, so slider changes made in the rows are what
        /// btn_Click reads and saves.
        /// </summary>
        List<BD_PointsControlErrorsCheck> quanity_ttk = new List<BD_PointsControlErrorsCheck>();
        public View view;
        ListView ListView;
        public int all_value = 0;
        OVQuantitytemAdapter adapter;
        

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            GC.Collect();
            view = inflater.Inflate(Resource.Layout.quantity, container, false);

            Lab.global.doleft = true;
            var frag1 = new StructureOV();
            Lab.global.backfrag = frag1;

            var BtnBack = view.FindViewById<LinearLayout>(Resource.Id.llhome);
            BtnBack.Click += button_Click;
            

            ListView = view.FindViewById<ListView>(Resource.Id.listQuantity);

            var LocationText = view.FindViewById<TextView>(Resource.Id.txtlocation);
            // Sizes are raw pixels from integer division of the display height; at heightdisp 1920
            // this gives 48 px, and the button below gets 1920 / 80 = 24 px.
            LocationText.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);

            LocationText.Text = Lab.labclass.GetCurrentLocationOV(Lab.labclass.ov_id_l1, Lab.labclass.ov_id_l2, Lab.labclass.ov_id_l3);

            var btnto = view.FindViewById<Button>(Resource.Id.btntokkk);
            btnto.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 80);
            btnto.Click += btn_Click;

            // The list must be loaded before BindQuantity, because the adapter keeps the reference
            // it is given at construction.
            quanity_ttk = Lab.labclass.GetOvPoints(Lab.labclass.ov_id_l1, Lab.labclass.ov_id_l2, Lab.labclass.ov_id_l3);
            BindQuantity();

            var Btnscheme = view.FindViewById<ImageButton>(Resource.Id.btonrechema);
            Btnscheme.Click += Btnscheme_Click;

            return view;
        }

        void Btnscheme_Click(object sender, EventArgs e)
        {
            // Both values are put on the shared labclass before StartActivity, so they are in
            // place by the time ShowScheme is started.
            Lab.labclass.show_floor = 667;
            Lab.labclass.locanme = Lab.labclass.GetCurrentLocationOV(Lab.labclass.ov_id_l1, Lab.labclass.ov_id_l2, Lab.labclass.ov_id_l3);
            Lab.global.StartActivity(typeof(ShowScheme));
        }

        void BindQuantity()
        {
            
            // A new adapter is built on every bind over the same list, so earlier edits on the
            // items are kept.
            adapter = new OVQuantitytemAdapter(Lab.global, quanity_ttk);

            ListView.Adapter = adapter;
            ListView.DividerHeight = 0;
        }

        void btn_Click(object sender, EventArgs e)
        {
            // Each item gets DateTime.Now, read anew on every pass, whatever its percentage.
            foreach (var p in quanity_ttk)
            {
                p.real_control_date = DateTime.Now;
            }

            var list = new List<Tuple<string, int>>();
            foreach (var p in quanity_ttk)
            {
                // Only exactly 100 counts; slider values are multiples of 5 from 0 to 100, so a
                // full slider reaches it.
                if (p.procent == 100)
                {
                    var id = p.id_technology_card;
                    list.Add(new Tuple<string, int>(p.technology_card_name, id));
                }
            }

            // Saving and leaving happen only in the callback handed over with the list of
            // completed cards; nothing is saved directly in this handler.
            StoProcentAlert.StoProcentAlertDO(list, () =>
            {
                Lab.labclass.SaveOVPoints(quanity_ttk);

                var fragb = new StructureOV();
                Lab.global.ShowFragment(fragb);

                return;
            });
        }

        void button_Click(object sender, EventArgs e)
        {
            // Returns without calling SaveOVPoints, so slider changes are not persisted by this
            // path.
            var frag = new StructureOV();
            Lab.global.ShowFragment(frag);
        }
    }
}
