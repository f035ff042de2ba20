/*
 * Shows the control points of location kk_id_loc with their percentages and saves them.
 * OnCreateView loads the points, the SMR rows for those points and the KK quantity rows of the
 * location into three fields. It moves some points to the top and binds all three lists to a
 * KKQuantitytemAdapter. The OK button stamps every point with the current time and passes the
 * points at 100% to StoProcentAlert with a callback that saves and returns to StructureKK.
 * Btnapplyall_Click sets a percentage on every point, deriving it from weighted SMR rows where a
 * point has them.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Security;
using Java.Text;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETO
{
    public class FloorControlQuantityKK : Android.Support.V4.App.Fragment
    {
        public View view;
        public int all_value = 0;
        ListView ListView;
        KKQuantitytemAdapter adapter;
        List<BD_LabsBase.BD_PointInfo> quanity_ttk = new List<BD_LabsBase.BD_PointInfo>();
        List<BD_LabsBase.BD_PointSmrs> quantity_smr = new List<BD_LabsBase.BD_PointSmrs>();
        List<BD_LabsBase.BD_KKQuantityV2> quantity_heres = new List<BD_LabsBase.BD_KKQuantityV2>();
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            GC.Collect();
            view = inflater.Inflate(Resource.Layout.structurequantity, container, false);
            Lab.@global.doleft = true;
            Lab.kk_Q = this;
            StructureKK smf = new StructureKK();
            Lab.@global.backfrag = smf;
            var btnBack = view.FindViewById<LinearLayout>(Resource.Id.btnBack);
            btnBack.Click += button_Click;
            ListView = view.FindViewById<ListView>(Resource.Id.quanlistview);
            TextView TxtHeaderTitle = (TextView)view.FindViewById<TextView>(Resource.Id.TxtHeaderTitle);
            TxtHeaderTitle.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            TxtHeaderTitle.Text = Lab.labclass.GetCurrentLocationKK(Lab.labclass.kk_id_loc);

            var btnok = view.FindViewById<Button>(Resource.Id.btnok);
            btnok.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 80);
            btnok.Click += btn_Click;
            quanity_ttk = Lab.labclass.GetConcreteControlPointInfo(Lab.labclass.kk_id_loc);
            // Keeps only the SMR rows whose id_point equals the id of one of the points just
            // loaded.
            quantity_smr = Lab.labclass.GetConcreteControlPointSMRInfo().Where(c => quanity_ttk.Select(d => d.id).Any(e => e == c.id_point)).ToList();
            var joo = Lab.labclass.GetCurrentLocationKKLocation(Lab.labclass.kk_id_loc);
            // If the KK quantity rows cannot be loaded, an empty list is used, so binding and the
            // weighted sums still run.
            try
            {
                quantity_heres = Lab.labclass.GetKKQuantityHere(joo.id_l1, joo.id_l2, joo.id_l3);
            }
            catch
            {
                quantity_heres = new List<BD_LabsBase.BD_KKQuantityV2>();
            }
            // Points that already have a real control time but a procent below planned_procent go
            // first, then all others. Each group keeps its loaded order: points A(none), B(timed,
            // 30 of 50) and C(timed, 60 of 50) become B, A, C.
            var top = quanity_ttk.Where(p => p.real_control_time.HasValue && p.procent < p.planned_procent).ToList();
            var noa = quanity_ttk.Where(p => !top.Any(z => z.id == p.id)).ToList();
            quanity_ttk = new List<BD_LabsBase.BD_PointInfo>();
            quanity_ttk.AddRange(top);
            quanity_ttk.AddRange(noa);
            BindQuantity();
            var btnscheme = view.FindViewById<ImageButton>(Resource.Id.btnscheme);
            btnscheme.Click += Btnscheme_Click;
            return view;
        }

        private void Btnscheme_Click(object sender, EventArgs e)
        {
            Lab.labclass.show_floor = 666;
            Lab.labclass.locanme = Lab.labclass.GetCurrentLocationKK(Lab.labclass.kk_id_loc);
            Lab.@global.StartActivity(typeof(ShowScheme));
        }

        public void BindQuantity()
        {
            // Rebinding always builds a new adapter over the current field lists. Edits made in
            // rows therefore reach the lists that SaveKKPoints later writes.
            adapter = new KKQuantitytemAdapter(Lab.@global, quanity_ttk, quantity_smr, quantity_heres);
            ListView.Adapter = adapter;
            ListView.DividerHeight = 0;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Every point gets the current time as its real control time before the alert appears,
            // even if UpdateTable never runs.
            foreach (var it in quanity_ttk)
            {
                it.real_control_time = DateTime.Now;
            }
            void UpdateTable()
            {
                Lab.labclass.SaveKKPoints(quanity_ttk, quantity_smr);
                StructureKK smmfr = new StructureKK();
                Lab.@global.ShowFragment(smmfr);
            }
            var iew = new List<Tuple<string, int>>();
            foreach(var it in quanity_ttk)
            {
                if (it.procent == 100)
                {
                    var iu = it.id_ttk;
                    iew.Add(new Tuple<string, int>(it.ttk_name, iu));
                }
            }
            StoProcentAlert.StoProcentAlertDO(iew,UpdateTable);
        }

        /// <summary>
        /// Points with SMR rows get all_value on each of their SMR rows. That value is copied to
        /// the KK quantity rows of the same id_ttk with a matching smr_name, and the point's
        /// percentage becomes the weighted sum of those rows. Points without SMR rows get all_value
        /// directly.
        /// </summary>
        private void Btnapplyall_Click(object sender, EventArgs e)
        {
            foreach (var it in quanity_ttk)
            {
                if (it.havesmr)
                {
                    // This query is re-run on each enumeration, so the inner loop sees the SMR
                    // procent values already set to all_value.
                    var ds = quantity_smr.Where(c => c.id_point == it.id);
                    foreach (var ij in ds)
                    {
                        ij.procent = all_value;
                    }
                    int jjd = 0;
                    try
                    {
                        var kk = quantity_heres.Where(c => c.id_ttk == it.id_ttk).ToList();
                        foreach (var hd in kk)
                        {
                            foreach (var ij in ds)
                            {
                                if (hd.smr_name == ij.smr_name)
                                {
                                    hd.procent = ij.procent;
                                }
                            }


                            // Each row adds procent times ves, rounded to an int. With all_value
                            // 50 and weights 0.3 and 0.7, the sum is 15 + 35 = 50. Rows whose
                            // smr_name matched no SMR row keep their old procent in the sum.
                            decimal ds2 = Convert.ToDecimal(hd.procent) * hd.ves;
                            jjd = jjd + Convert.ToInt32(ds2);
                        }
                    }
                    catch
                    {

                    }
                    // If an exception stopped the loop, the point keeps the partial sum reached so
                    // far, or 0.
                    it.procent = jjd;
                }
                else
                {
                    it.procent = all_value;
                }
            }
            BindQuantity();
        }

        private void button_Click(object sender, EventArgs e)
        {
            StructureKK smmfr = new StructureKK();
            Lab.@global.ShowFragment(smmfr);
        }

    }
}
