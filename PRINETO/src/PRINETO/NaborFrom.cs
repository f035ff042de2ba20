/*
 * Lets the user narrow a location down through three dependent pick lists and then opens the
 * quantity screen for that choice. Each list is filled from Lab.objectclass (GetLayer1, GetLayer2,
 * GetLayer3) and shown in a searchable spinner. A selection writes the chosen layer's id into
 * Lab.objectclass, and for the first two levels it also fills the next list. The ids are therefore
 * set in the order id_l1, id_l2, id_sublayer1 before the next button reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lantebex.Searchablespinnerlibrary;
using static Android.App.DatePickerDialog;
using Android.Support.V4.Widget;
using Com.Lantebex;
using static PRINETO.BD_MainObjectInfo;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Graphics;
using Android.Util;
using Android.Database;
using Android.Provider;
using System.Runtime;
namespace PRINETO
{
    public class NaborFrom : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Layers behind each spinner, kept in the same order as the name arrays, so a selected
        /// position maps back to a Layer and its id.
        /// </summary>
        public List<Layer> listl1;
        public List<Layer> listl2;
        public List<Layer> listl3;
        View view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.blank_frag1, container, false);
            Lab.global.doleft = true;
            LinearLayout layoutfrom = view.FindViewById<LinearLayout>(Resource.Id.btnback);
            layoutfrom.Click += button_Click;
            TextView ttt = view.FindViewById<TextView>(Resource.Id.tvQuan2);
            // Text sizes are set in pixels as a fraction of Lab.heightdisp so they follow screen
            // height. For a height of 1750 the heading is 70 px and the three captions are 50 px.
            ttt.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);
            TextView labtitle1 = view.FindViewById<TextView>(Resource.Id.textView5);
            TextView labtitle2 = view.FindViewById<TextView>(Resource.Id.textView6);
            TextView labtitle3 = view.FindViewById<TextView>(Resource.Id.textView7);
            labtitle1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            labtitle2.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            labtitle3.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            ImageButton btnnext = view.FindViewById<ImageButton>(Resource.Id.btnnext);
            btnnext.Click += naborapply_Click;
            FloorControlQuantity Floorcquan = new FloorControlQuantity();
            Lab.global.backfrag = Floorcquan;
            // Only the first list is filled here. The second and third are filled once a selection
            // is made in the list above them.
            BindL1();
            return view;
        }
        private void naborapply_Click(object sender, EventArgs e)
        {
            // Passes the three ids written by the spinner handlers to GetHereQuantity and keeps
            // the result in Lab.tempquan for the quantity screen that opens next.
            Lab.tempquan=Lab.labclass.GetHereQuantity(Lab.objectclass.id_l1, Lab.objectclass.id_l2, Lab.objectclass.id_sublayer1);
            FloorControlQuantity Floorcquan = new FloorControlQuantity();
            Lab.global.ShowFragment(Floorcquan);
        }
       
        private void button_Click(object sender, EventArgs e)
        {
            // Opens the same quantity screen without computing a new quantity, so Lab.tempquan
            // keeps its earlier value.
            FloorControlQuantity Floorcquan = new FloorControlQuantity();
            Lab.global.ShowFragment(Floorcquan);
        }
        private void BindL1()
        {
            // Names are copied in list order, and the adapter shows them in that order, which is
            // what lets a spinner position index back into listl1.
            listl1 = Lab.objectclass.GetLayer1();
            string[] array=new string[listl1.Count()];
            int i = 0;
            foreach (Layer l in listl1)
            {
                array[i] = l.name;
                i++;

            }
            var spinnerFrom = view.FindViewById<Com.Lantebex.Searchablespinnerlibrary.SearchableSpinner>(Resource.Id.spinnerFrom1);
            var adapter = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerDropDownItem, array);
            spinnerFrom.Adapter = adapter;
            spinnerFrom.ItemSelected += spinnerFrom1_ItemSelected;
        }
        private void BindL2()
        {
            listl2 = Lab.objectclass.GetLayer2();
            string[] array = new string[listl2.Count()];
            int i = 0;
            foreach (Layer l in listl2)
            {
                array[i] = l.name;
                i++;

            }
            var spinnerFrom = view.FindViewById<Com.Lantebex.Searchablespinnerlibrary.SearchableSpinner>(Resource.Id.spinnerFrom2);
            var adapter = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerDropDownItem, array);
            spinnerFrom.Adapter = adapter;
            spinnerFrom.ItemSelected += spinnerFrom2_ItemSelected;
        }
        private void BindL3()
        {
            listl3 = Lab.objectclass.GetLayer3();
            string[] array = new string[listl3.Count()];
            int i = 0;
            foreach (Layer l in listl3)
            {
                array[i] = l.name;
                i++;

            }
            var spinnerFrom = view.FindViewById<Com.Lantebex.Searchablespinnerlibrary.SearchableSpinner>(Resource.Id.spinnerFrom3);
            var adapter = new ArrayAdapter(Lab.global, Android.Resource.Layout.SimpleSpinnerDropDownItem, array);
            spinnerFrom.Adapter = adapter;
            spinnerFrom.ItemSelected += spinnerFrom3_ItemSelected;
        }
        private void spinnerFrom3_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            SearchableSpinner spinner = (SearchableSpinner)sender;
            // ArrayAdapter uses the position as the item id, so ss is an index into listl3.
            // Skip(ss).First() returns that element; for example, position 2 gives the third
            // layer.
            var ss = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
            Lab.objectclass.id_sublayer1 = listl3.Select(c => c).Skip(ss).First().id;
            
        }
        private void spinnerFrom2_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            SearchableSpinner spinner = (SearchableSpinner)sender;
            var ss = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
            Lab.objectclass.id_l2 = listl2.Select(c => c).Skip(ss).First().id;
            // The third list is rebuilt only after id_l2 has been stored.
            BindL3();
        }
        private void spinnerFrom1_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            SearchableSpinner spinner = (SearchableSpinner)sender;
            var ss = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
            Lab.objectclass.id_l1 = listl1.Select(c => c).Skip(ss).First().id;
            // Choosing a first-level layer refills the second list, and selecting there in turn
            // refills the third.
            BindL2();

        }
    }

}
