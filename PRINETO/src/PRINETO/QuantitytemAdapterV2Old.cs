/*
 * Builds one editable row per quantity item, showing its names, its percentage as text and a
 * SeekBar. Moving the SeekBar snaps the value to a multiple of 5 and stores it in the item's
 * procent. It then recolors the text by comparing it with downloaded_procent through the local
 * function aec. Every row is inflated fresh and sized to a seventh of the screen height.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;
using Android.Support.V4.Content;

namespace PRINETO
{
	public class QuantitytemAdapterV2Old: BaseAdapter<BD_QuantityV2> {
        List<BD_QuantityV2> items;
        Activity context;
        public QuantitytemAdapterV2Old(Activity context, List<BD_QuantityV2> list) : base()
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
            // The row id is the item's Id rather than its position.
            return items[position].Id;
        }
        public override BD_QuantityV2 this[int position]
        {
            get { return items[position]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        { 
          var item = items[position];
          View view = convertView;

          view = context.LayoutInflater.Inflate(Resource.Layout.FloorControlQuantityv2_item, null);
          LinearLayout layout = view.FindViewById<LinearLayout>(Resource.Id.LinearItem);
          int heightll = Lab.heightdisp / 7;
          var layoutParamsmain = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, heightll);
          layout.LayoutParameters = layoutParamsmain;

          TextView txttext1 = view.FindViewById<TextView>(Resource.Id.itempath);
          TextView txttext2 = view.FindViewById<TextView>(Resource.Id.itemname);
          txttext2.Text= item.smr_name;
          txttext1.Text = item.ttkname;
          txttext2.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 60);
          txttext1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 60);
          TextView txtprocent = view.FindViewById<TextView>(Resource.Id.txtProcent);
          txtprocent.Text = item.procent.ToString() + "%";
          txtprocent.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 20);

          SeekBar progress = view.FindViewById<SeekBar>(Resource.Id.progressBar);
          // This is set before the ProgressChanged handler is attached, so showing the stored
          // value does not run the rounding handler.
          progress.Progress = item.procent;
          progress.Max = 100;

         // Colors the percentage by comparing it with downloaded_procent: white when equal, green
         // when higher, red when lower. For example, with a downloaded value of 40, a drag to 63
         // stores 60 and shows it in green.
         void aec()
         {
           txtprocent.SetTextColor(Android.Graphics.Color.White);

           if (item.procent == item.downloaded_procent)
           {
             txtprocent.SetTextColor(Android.Graphics.Color.White);
           }

              if (item.procent > item.downloaded_procent)
               {
                   txtprocent.SetTextColor(Android.Graphics.Color.Green);
           }

              if (item.procent < item.downloaded_procent)
               {
                   txtprocent.SetTextColor(Android.Graphics.Color.Red);
               }


         }


         
          // Applies the color once for the stored value, before any drag.
          aec();

          progress.ProgressChanged += delegate(object s,SeekBar.ProgressChangedEventArgs e)
          {
                  int value = e.Progress;
                  // Integer division rounds down to a multiple of 5; for example, 63 / 5 = 12 and
                  // 12 * 5 = 60.
                  value = value / 5;
                  value = value * 5;
                  item.procent = value;

                  txtprocent.Text = item.procent.ToString() + "%";
                  aec();
            };
          return view;
        }
    }
}
