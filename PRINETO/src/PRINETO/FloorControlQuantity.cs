/*
 * Shows and edits completion percentages for the work items of the current floor location, which
 * live in the shared list Lab.tempquan. OnCreateView fills that list from the database only when
 * it is empty, wires the header, filter box, sort buttons, scheme button and item-set spinner,
 * then calls BindQuanity. BindQuanity filters the items by name, orders them by one of four sort
 * modes and builds a new QuantitytemAdapter, whose seek bars write rounded percentages straight
 * into the shared item objects. The OK button marks every item checked and hands the items at 100%
 * to StoProcentAlert together with a callback that saves and returns to FloorControl.
 */
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Security;
using Java.Text;
using Java.Util;
using SpinnerLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETO
{
    public class FloorControlQuantity : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Current sort mode. 1 puts items not at 100% at download first, then those at 100%, each
        /// group by serial_p. 4 orders by order_num. 2 orders by ascending procent and 3 by
        /// descending procent.
        /// </summary>
        public int sort_type = 1;
        public int all_value = 0;
        /// <summary>
        /// Item-set names shown in the spinner; spinner_ItemSelected indexes this array by the
        /// selected position.
        /// </summary>
        public string[] nabordata;
        public View view;
        QuantitytemAdapter adapter;
        EditText tv;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // When the location uses SMR types, Lab.tempquanv2 is reset and FloorControlQuantityV2
            // is shown, but the method still goes on to build and return this fragment's view.
            if (Lab.labclass.current_lab.smr_types)
            {
                Lab.tempquanv2 = new List<BD_LabsBase.BD_QuantityV2>();
                FloorControlQuantityV2 fkq = new FloorControlQuantityV2();
                Lab.@global.ShowFragment(fkq);
            }
            GC.Collect();
            Lab.quanbind = this;
            view = inflater.Inflate(Resource.Layout.floorcontrolquantity, container, false);
            Lab.@global.doleft = true;
            Lab.labclass.id_sublayer2 = 0;
            Lab.labclass.id_sublayer3 = 0;
            Lab.labclass.id_l3 = 0;
            Lab.quanlistview = view.FindViewById<ListView>(Resource.Id.quanlistview);
            // Resetting the saved position makes the first BindQuanity select the top row.
            Lab.quanyscroll = 0;
            var btnBack = view.FindViewById<LinearLayout>(Resource.Id.btnBack);
            btnBack.Click += button_Click;
            TextView TxtHeaderTitle = (TextView)view.FindViewById<TextView>(Resource.Id.TxtHeaderTitle);
            TxtHeaderTitle.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            TxtHeaderTitle.Text = Lab.labclass.GetCurrentLocationName();
            var btnok = view.FindViewById<Button>(Resource.Id.btnok);
            btnok.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 80);
            btnok.Click += btn_Click;    
            // The database is read only when the shared list is empty, so values already in it,
            // including edits made through the seek bars, survive a rebuild of this fragment.
            if (Lab.tempquan.Count() == 0)
            {
                Lab.tempquan = Lab.labclass.GetHereQuantity(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1);
            }
            BindQuanity(sort_type);
            // Back navigation points to a new FloorControl, the same target button_Click shows.
            FloorControl fl = new FloorControl();
            Lab.@global.backfrag = fl;
            // The filter box is created in code and added to the txtFind container. Because its
            // TextChanged handler rebinds the list, every edit refilters with the current sort
            // mode.
            tv = new EditText(Lab.@global);
            tv.SetSingleLine(true);
            tv.SetBackgroundResource(Android.Resource.Color.Transparent);
            LinearLayout.LayoutParams paramsa = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent,
              LinearLayout.LayoutParams.MatchParent);
            var txtFind = view.FindViewById<LinearLayout>(Resource.Id.txtFind);
            txtFind.AddView(tv, paramsa);

            tv.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 50);
            tv.TextChanged += Tv_TextChanged;
            var btnclear = view.FindViewById<LinearLayout>(Resource.Id.btnclear);
            btnclear.Click += Btnclear_Click;
            var btnscheme = view.FindViewById<ImageButton>(Resource.Id.btnscheme);
            btnscheme.Click += Btnscheme_Click;
            var btnsort = view.FindViewById<LinearLayout>(Resource.Id.btnsort);
            btnsort.Click += Btnsort_Click;
      
            var btnsort2 = view.FindViewById<LinearLayout>(Resource.Id.btnsort2);
            btnsort2.Click += Btnsort2_Click;
            // Spinner entries are the names of the item sets known for level id_l1, in the order
            // GetNabors returns them.
            nabordata = Lab.objectclass.GetNabors(Lab.labclass.id_l1).Select(c => c.name).ToArray();
            var spinner = view.FindViewById<Spinner>(Resource.Id.spinner1);
            spinner.Adapter = new ArrayAdapter(Lab.@global, Android.Resource.Layout.SimpleSpinnerItem, nabordata);
            spinner.ItemSelected += spinner_ItemSelected;
            return view;
        }

        private void Btnsort2_Click(object sender, EventArgs e)
        {
            // Clears the filter, then flips between modes 2 and 3. From mode 1 or 4 it always
            // lands on 2.
            tv.Text = "";
            var find = tv.Text;
            if (sort_type == 2)
            {
                sort_type = 3;
            }
            else
            {
                sort_type = 2;
            }
            BindQuanity(sort_type, find);
         }

        private void Btnsort_Click(object sender, EventArgs e)
        {
            // Clears the filter, then flips between modes 4 and 1. From mode 2 or 3 it always
            // lands on 4.
            tv.Text = "";
            var find = tv.Text;
            if (sort_type == 4)
            {
                sort_type = 1;
            }
            else
            {
                sort_type = 4;
            }
            BindQuanity(sort_type, find);
        }

        private void Btnscheme_Click(object sender, EventArgs e)
        {
            Lab.labclass.show_floor = 1;
            Lab.@global.StartActivity(typeof(ShowScheme));
        }

        private void Btnclear_Click(object sender, EventArgs e)
        {
            tv.Text = "";
         }

        private void Tv_TextChanged(object sender, TextChangedEventArgs e)
        {
            var find = tv.Text;
            BindQuanity(sort_type, find);
        }

        private void Btnapplyall_Click(object sender, EventArgs e)
        {
          
            // Every item gets all_value as its percentage and the filter is cleared. The list is
            // not rebound here directly.
            foreach (var it in Lab.tempquan)
            {
                it.procent = all_value;
            }
            tv.Text = "";
        }

        private void btn_Click(object sender, EventArgs e)
        {
            void DoSave()
            {
                Lab.labclass.SaveControlQuan(Lab.tempquan);
                FloorControl smmfr = new FloorControl();
                Lab.@global.ShowFragment(smmfr);
            }
            // All items are marked checked before the alert is shown, whether or not the save
            // callback later runs.
            foreach (var it in Lab.tempquan)
            {
                it.check = 1;
            }
            // Collects the name and id_ttk of each item now at exactly 100%. This list and DoSave
            // are passed to StoProcentAlert.StoProcentAlertDO, and DoSave is the only step that
            // saves and leaves the screen.
            var iew = new List<Tuple<string, int>>();
            foreach (var it in Lab.tempquan)
            {
                if (it.procent == 100)
                {
                    var iu = it.id_ttk;
                    iew.Add(new Tuple<string, int>(it.ttkname, iu));
                }
            }
            StoProcentAlert.StoProcentAlertDO(iew, DoSave);
        }

        /// <summary>
        /// The default find value and an empty string both mean no filter. Any other text keeps
        /// only items whose ttkname contains it, compared in upper case. For example, "wall"
        /// matches "Wall plaster". The chosen sort is also stored in sort_type.
        /// </summary>
        public void BindQuanity(int sort, string find = "acik4444")
        {
            var btnsortp = view.FindViewById<LinearLayout>(Resource.Id.btnsort);
            var btnsortpz = view.FindViewById<LinearLayout>(Resource.Id.btnsort2);
            sort_type = sort;
            var imtemplist0 = Lab.tempquan;
            var imtemplist = new List<BD_LabsBase.BD_Quantity>();
            foreach(var it in imtemplist0)
            {
                if (find == "acik4444" || find == "")
                {
                    imtemplist.Add(it);
                }
                else
                {
                    if (it.ttkname.ToUpper().Contains(find.ToUpper()))
                    {
                        imtemplist.Add(it);
                    }
                }
            }
            if (sort == 1)
            {
                // Example for mode 1: items with serial_p 1 (at 100% when downloaded), 2 (at 40%)
                // and 3 (at 0%) display as 2, 3, 1.
                var imtemplist2 = imtemplist.Where(p => p.procent_at_download == 100).OrderBy(p => p.serial_p).ToList();
                var imtemplist1 = imtemplist.Where(p => p.procent_at_download != 100).OrderBy(p => p.serial_p).ToList();
                imtemplist = new List<BD_LabsBase.BD_Quantity>();
                imtemplist.AddRange(imtemplist1);
                imtemplist.AddRange(imtemplist2);
                // Each branch sets both sort buttons' backgrounds to show the active mode. Modes 2
                // and 3 give the second button a raw resource id.
                btnsortp.SetBackgroundResource(Resource.Drawable.rounded_cornersss2);
                btnsortpz.SetBackgroundResource(Resource.Drawable.rounded_cornersss21);
            }
            else if (sort == 4)
            {
                imtemplist = imtemplist.OrderBy(p => p.order_num).ToList();
                btnsortp.SetBackgroundResource(Resource.Drawable.rounded_cornersss22);
                btnsortpz.SetBackgroundResource(Resource.Drawable.rounded_cornersss21);
            }
            else if (sort == 2)
            {
                imtemplist = imtemplist.OrderBy(p => p.procent).ToList();
                btnsortp.SetBackgroundResource(Resource.Drawable.rounded_cornersss3);
                btnsortpz.SetBackgroundResource(2131099838);
            }
            else if (sort == 3)
            {
                imtemplist = imtemplist.OrderByDescending(p => p.procent).ToList();
                btnsortp.SetBackgroundResource(Resource.Drawable.rounded_cornersss3);
                btnsortpz.SetBackgroundResource(2131099837);
            }
            // The adapter gets a new list that holds the same item objects as Lab.tempquan, so
            // seek-bar changes in a row update the shared list directly.
            adapter = new QuantitytemAdapter(Lab.@global, imtemplist);
            Lab.quanlistview.Adapter = adapter;
            Lab.quanlistview.DividerHeight = 0;
            // Restores the saved scroll position. Any exception from it is caught and ignored, so
            // the new adapter stays bound.
            try
            {
                Lab.quanlistview.SetSelection(Lab.quanyscroll);
            }
            catch
            {

            }

        }

        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // A selection always resets the saved scroll position, so the rebound list starts at
            // the top.
            Lab.quanyscroll = 0;
            Spinner spinner = (Spinner)sender;
            // The spinner's item id for the position is converted to int and used as the index
            // into nabordata.
            var position = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));
            string toast = nabordata[position];
            // The entry matching string f096 opens NaborFrom, and the default_text entry does
            // nothing. Any other name is applied to level id_l1 as an item set, and the list is
            // then rebound with the current sort.
            if (toast == Lab.@global.GetText(Resource.String.f096))
            {
                NaborFrom nf = new NaborFrom();
                Lab.@global.ShowFragment(nf);
            }else if (toast == Lab.@global.GetText(Resource.String.default_text))
            {

            }
            else
            {
                Lab.objectclass.ApplyNabor(Lab.labclass.id_l1, toast);
                BindQuanity(sort_type);
            }
         }

        private void button_Click(object sender, EventArgs e)
        {
            FloorControl smmfr = new FloorControl();
            Lab.@global.ShowFragment(smmfr);
        }
    }

    /// <summary>
    /// List adapter over quantity items. Each row shows the name, the percentage and a seek bar
    /// that edits the item in place.
    /// </summary>
    public class QuantitytemAdapter : BaseAdapter<BD_LabsBase.BD_Quantity>
    {
        List<BD_LabsBase.BD_Quantity> items;
        Android.App.Activity context;
        public QuantitytemAdapter(Android.App.Activity context, List<BD_LabsBase.BD_Quantity> list) : base()
        {
            this.context = context;
            items = list;
        }
        /// <summary>
        /// Row ids come from each item's Id, not from its position.
        /// </summary>
        public override long GetItemId(int position)
        {
            return items[position].Id;
        }
        public override int Count
        {
            get
            {
                return items.Count;
            }
        }
        public override BD_LabsBase.BD_Quantity this[int position]
        {
            get
            {
                return items[position];
            }
        }

        /// <summary>
        /// A fresh row is inflated on every call. Its height is a seventh of Lab.heightdisp, and
        /// its text sizes are fractions of the same value.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            View view = convertView;
            view = context.LayoutInflater.Inflate(Resource.Layout.quantityitem, null);

            LinearLayout llmain = (LinearLayout)view.FindViewById(Resource.Id.llmain);
            var sasd = Lab.heightdisp / 7;
            var sdgg = new LinearLayout.LayoutParams(
           LinearLayout.LayoutParams.MatchParent,
          sasd);
            llmain.LayoutParameters = sdgg;

            var itemname = view.FindViewById<TextView>(Resource.Id.itemname);
            itemname.Text = item.ttkname;
            itemname.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 60);
            var txtprocent = view.FindViewById<TextView>(Resource.Id.txtprocent);
            txtprocent.Text = item.procent + "%";
            txtprocent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 20);
            SeekBar sb = view.FindViewById<SeekBar>(Resource.Id.seek);
            sb.Progress = item.procent;
            sb.Max = 100;

            // Progress is rounded down to a multiple of 5 before it is stored: 47 becomes 45, and
            // 100 stays 100.
            void Sb_ProgressChanged(object s, SeekBar.ProgressChangedEventArgs e)
            {
                int j = e.Progress;
                j = j / 5;
                j = j * 5;
                item.procent = j;
                txtprocent.Text = item.procent + "%";
                Izmenenie();
            }
            // The percentage is white when it equals the value at download, green above it and red
            // below it.
            void Izmenenie()
            {
                txtprocent.SetTextColor(Android.Graphics.Color.White);
                if (item.procent > item.procent_at_download)
                {
                    txtprocent.SetTextColor(Android.Graphics.Color.Green);
                }
                else if (item.procent < item.procent_at_download)
                {
                    txtprocent.SetTextColor(Android.Graphics.Color.Red);
                }
            }

            // The handler is attached only after Progress has been set from the item. The initial
            // value is therefore neither rounded nor written back; it is only coloured.
            Izmenenie();
            sb.ProgressChanged += Sb_ProgressChanged;

            return view;
        }
    }
}
