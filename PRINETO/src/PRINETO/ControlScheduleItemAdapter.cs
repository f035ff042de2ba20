/*
 * Supplies a ListView with one row per schedule entry. Each row shows the entry's name, its
 * percentage as text, and a bar background chosen by ten-point bands. GetView inflates one of two
 * row layouts depending on the entry's id_type, sizes the row and text from Lab.heightdisp, and
 * then fills either layout with the same steps. Row ids come from each entry's id field. The
 * adapter keeps the list reference it was given, so Count, the indexer and GetView all read that
 * same list.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;
using Android.Graphics;

namespace PRINETO
{
    public class ControlScheduleItemAdapter : BaseAdapter<BD_LabsBase.ControlScheduleProcList>
    {
        /// <summary>
        /// Held by reference, not copied, so later changes to the caller's list are seen by the
        /// next Count or GetView call.
        /// </summary>
        List<BD_LabsBase.ControlScheduleProcList> items;
        Activity context;
        public ControlScheduleItemAdapter(Activity context, List<BD_LabsBase.ControlScheduleProcList> list)
        {
            this.context = context;
            this.items = list;
        }
        public override long GetItemId(int position)
        {
            // The entry's own id, not its position, is reported as the row id.
            return items[position].id;
        }



        public override int Count
        {
            get { return items.Count; }
        }

        public override ControlScheduleProcList this[int position]
        {
            get { return items[position]; }
        }



        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Both branches below replace this with a freshly inflated layout, so a recycled row
            // view is not reused.
            View view = convertView;

            int proc = 0;

            BD_LabsBase.ControlScheduleProcList item = items[position];

            // id_type 1 selects the ControlScheduleProcListItem layout, and every other value,
            // including 0, selects ControlScheduleProcListItema. Both branches then do the same
            // sizing and read the same procent.
            if (item.id_type == 1)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ControlScheduleProcListItem, null);

                var txtFromip = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1);
                // Row height is a tenth of Lab.heightdisp, e.g. 1920 / 10 = 192 px, at full parent
                // width; integer division drops any remainder.
                int s2 = Lab.heightdisp / 10;
                LinearLayout.LayoutParams msetback1 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, s2);

                txtFromip.LayoutParameters = msetback1;

                proc = item.procent;
            }
            else
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ControlScheduleProcListItema, null);

                var txtFromip = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1);
                int s2 = Lab.heightdisp / 10;
                LinearLayout.LayoutParams msetback1 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, s2);

                txtFromip.LayoutParameters = msetback1;

                proc = item.procent;
            }





            // These ids, and linearLayout11 below, are looked up after the branch, so both row
            // layouts must contain them.
            TextView TxtName = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView TxtTask = view.FindViewById<TextView>(Resource.Id.textView2);

            TxtTask.Text = proc.ToString() + "%";


            // Text size in raw pixels, a thirtieth of the display height: 1920 / 30 = 64 px.
            TxtName.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);
            TxtTask.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);


            TxtName.Text = item.name;



            LinearLayout lnlstolb = view.FindViewById<LinearLayout>(Resource.Id.linearLayout11);


            // Thresholds sit one below each multiple of ten: 99 and above gets p100, 89–98 gets
            // p90, and so on down to 0–8 for p0. For example, 57 first passes >= 49 and gets p50.
            // A negative value matches no branch and keeps the layout's default background.
            if (proc >= 99)
                lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p100);
            else
                if (proc >= 89)
                    lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p90);
                else
                    if (proc >= 79)
                        lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p80);
                    else
                        if (proc >= 69)
                            lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p70);
                        else
                            if (proc >= 59)
                                lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p60);
                            else
                                if (proc >= 49)
                                    lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p50);
                                else
                                    if (proc >= 39)
                                        lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p40);
                                    else
                                        if (proc >= 29)
                                            lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p30);
                                        else
                                            if (proc >= 19)
                                                lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p20);
                                            else
                                                if (proc >= 9)
                                                    lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p10);
                                                else
                                                    if (proc >= 0)
                                                        lnlstolb.SetBackgroundResource(Resource.Drawable.stolbik_p0);


            // Only an exact 0 turns the percentage text red; values 1–8 also get the p0 bar but
            // keep the default color.
            if (proc == 0)
                TxtTask.SetTextColor(Color.Red);

            return view;
        }


    }
}
