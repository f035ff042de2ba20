/*
 * Builds the rows of the point list on FloorControlQuantityOV from the shared kkqview layout,
 * showing each technology card's name and a percentage slider. A slider move snaps the value to a
 * multiple of 5 and writes it straight into the item. Because the item belongs to the list the
 * fragment later saves, no separate save step is needed here. ColorProc colours the percentage by
 * how it compares with the item's downloaded value.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;
using EDMTBinding;

namespace PRINETO
{
    public class OVQuantitytemAdapter : BaseAdapter<BD_PointsControlErrorsCheck>
    {
        /// <summary>
        /// Held by reference from the fragment; the slider handlers change these items in place.
        /// </summary>
        List<BD_PointsControlErrorsCheck> quanity_ttk;
        Activity context;

        public OVQuantitytemAdapter(Activity context, List<BD_PointsControlErrorsCheck> quanity_ttk)
        {
            this.context = context;
            this.quanity_ttk = quanity_ttk;
        }

        public override int Count
        {
            get { return quanity_ttk.Count; }
        }

        public override long GetItemId(int position)
        {
            return quanity_ttk[position].id;
        }

        public override BD_PointsControlErrorsCheck this[int position]
        {
            get { return quanity_ttk[position]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;

            // A fresh row is inflated on each call, so each handler below is tied to exactly one
            // item.
            view = context.LayoutInflater.Inflate(Resource.Layout.kkqview, null);

            var thiitem = quanity_ttk[position];

            var mainLayout = view.FindViewById<LinearLayout>(Resource.Id.BtnBlock);
            // At heightdisp 1920 the name strip is 192 px high.
            int heightLayout = Lab.heightdisp / 10;
            LinearLayout.LayoutParams paramslayout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            mainLayout.LayoutParameters = paramslayout;

            var mlb = view.FindViewById<LinearLayout>(Resource.Id.linmaintxtpro);
            LinearLayout.LayoutParams paramslayoutName = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, heightLayout);
            mlb.LayoutParameters = paramslayoutName;

            var txttask = view.FindViewById<TextView>(Resource.Id.txtsmrname);
            txttask.Text = thiitem.technology_card_name;
            txttask.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 60);
            // Tapping the name shows it in full in a toast.
            txttask.Click += delegate
            {
                Toast.MakeText(Lab.global, thiitem.technology_card_name, ToastLength.Short).Show();
            };


            var txtprocent = view.FindViewById<TextView>(Resource.Id.txtprocentkkqview);
            txtprocent.Text = thiitem.procent.ToString() + "%";
            txtprocent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);

            var procseek = view.FindViewById<SeekBar>(Resource.Id.seekprocentkkqview);
            procseek.Progress = thiitem.procent;
            procseek.Max = 100;

            // Colours the initial value before any slider movement.
            ColorProc();


            procseek.ProgressChanged += delegate (object s, SeekBar.ProgressChangedEventArgs e)
            {
                // Integer division then multiplication drops the remainder mod 5, so 62 becomes 60
                // and 100 stays 100.
                var p = e.Progress;
                p /= 5;
                p *= 5;
                thiitem.procent = p;

                txtprocent.Text = thiitem.procent.ToString() + "%";

                ColorProc();
            };

            return view;

            // Sets white by default, green when the value is above downloaded_procent and red when
            // below. It leaves white when the two are equal or there is no downloaded value; e.g.
            // 55 against 60 is red.
            void ColorProc()
            {
                txtprocent.SetTextColor(Color.White);
                if (thiitem.downloaded_procent != null)
                {
                    if (thiitem.procent > thiitem.downloaded_procent)
                    {
                        txtprocent.SetTextColor(Color.Green);
                    } else
                    {
                        if (thiitem.procent < thiitem.downloaded_procent)
                        {
                            txtprocent.SetTextColor(Color.Red);
                        }
                    }
                }
            }
        }
    }
}
