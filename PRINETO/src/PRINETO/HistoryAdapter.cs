/*
 * Builds one row per stored lab for the lab history list. Each row is inflated fresh from
 * history_item and sized to a quarter of the screen height. A row shows the lab date in short date
 * form and two labels read from string resources, on a stepcolor background.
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
using static PRINETO.BD_LoginBase;
using Android.Support.V4.Content;

namespace PRINETO
{
	public class HistoryAdapter: BaseAdapter<BD_Labs>
	{

        List<BD_Labs> items;
        Activity context;
        public HistoryAdapter(Activity context, List<BD_Labs> list) : base()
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
            // The lab's database Id becomes the row id reported to item click handlers.
            return items[position].Id;
        }
        public override BD_Labs this[int position]
        {
            get { return items[position]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        { 
            View view = convertView;

            view = context.LayoutInflater.Inflate(Resource.Layout.history_item, null);
            LinearLayout layout = view.FindViewById<LinearLayout>(Resource.Id.LinearItem);
            // For example, 1920 / 4 = 480 px per row; the text sizes below are also integer
            // fractions of Lab.heightdisp.
            int heightll = Lab.heightdisp / 4;
            var layoutParamsmain = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, heightll);
            layout.LayoutParameters = layoutParamsmain;
            TextView txtlabt = view.FindViewById<TextView>(Resource.Id.labtitel);
            TextView txtlbdt = view.FindViewById<TextView>(Resource.Id.TextView);
            TextView txtlid = view.FindViewById<TextView>(Resource.Id.textlabid);
            txtlabt.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 40);
            txtlbdt.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
            txtlid.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 70);
            LinearLayout layout1 = view.FindViewById<LinearLayout>(Resource.Id.backlab);
            txtlbdt.Text = items[position].labdate.ToShortDateString();
            var ff = items[position];
            // ToShortDateString formats with the current culture, so the date layout follows the
            // device settings.
            txtlid.Text = ff.labdate.ToShortDateString();            
            layout1.SetBackgroundResource(Resource.Drawable.stepcolor);

           // These labels come from resources through Lab.global, so they follow the app's
           // localized strings.
           string tt1 = Lab.global.GetText(Resource.String.LabNumberTitle);
            string tt2 = Lab.global.GetText(Resource.String.Datetitle);

            txtlabt.Text = tt1;
            txtlbdt.Text = tt2;          


          return view;
        }
    }
}
