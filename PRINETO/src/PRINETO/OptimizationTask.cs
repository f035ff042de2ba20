/*
 * Shows one optimization item, chosen earlier through Lab.open_optimization, and lets the user
 * rate it as done or not done, attach a photo and save. OnCreateView fills the texts from
 * GetThisOptimization. The two choice views set mark to 1 or -1. The photo menu stores this
 * fragment in Lab.fragopt before starting DoPhotoActivityCC, and UpdatePhoto reads the resulting
 * path from Lab.photoresult. Saving passes the mark and photo to SaveThisOptimization and returns
 * to the previous screen; with no mark chosen, the save button does nothing.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lantebex.Searchablespinnerlibrary;
using Android.Support.V4.Widget;
using Com.Lantebex;
using static PRINETO.BD_MainObjectInfo;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Graphics;
using Android.Util;
using Android.Database;
using Android.Provider;
using Android.Support.V7.App;


namespace PRINETO
{
    public class OptimizationTask : Android.Support.V4.App.Fragment
    {
        View view;
        /// <summary>
        /// Stays 0 until the user picks an option. Txt6 sets 1 and Txt7 sets -1, which decides the
        /// flag Btnsave_Click saves.
        /// </summary>
        public int mark;
        /// <summary>
        /// Path of the attached photo, set by UpdatePhoto and passed along on save. It stays null
        /// if UpdatePhoto never runs.
        /// </summary>
        public string photo;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.blank_fragOptimizationTask, container, false);
            // A value of 0 means no item is open. In that case the else branch navigates back
            // immediately and only the unfilled layout is returned.
            if (Lab.open_optimization != 0)
            {
                Lab.global.doleft = true;
                LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.btnback);
                btnback.Click += button_Click;
                TextView labtitle1 = view.FindViewById<TextView>(Resource.Id.textView1);
                TextView labtitle2 = view.FindViewById<TextView>(Resource.Id.textView2);
                TextView labtitle3 = view.FindViewById<TextView>(Resource.Id.textView3);
                TextView labtitle4 = view.FindViewById<TextView>(Resource.Id.textView4);
                TextView labtitle5 = view.FindViewById<TextView>(Resource.Id.textView5);
                TextView labtitle6 = view.FindViewById<TextView>(Resource.Id.textView6);
                labtitle1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
                labtitle2.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
                labtitle3.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
                labtitle4.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
                labtitle5.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
                labtitle6.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
                TextView ttt = view.FindViewById<TextView>(Resource.Id.tvQuan2);
                ttt.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);
                // Fills the screen with the work name, the subcontractor followed by a colon, the
                // finish date, the four-level path and the done percentage; for example, 75 shows
                // as "75%".
                BD_MainObjectInfo.BD_Optimization bdopt = Lab.objectclass.GetThisOptimization(Lab.open_optimization);
                TextView Txtobjecttitle = view.FindViewById<TextView>(Resource.Id.textView10);
                Txtobjecttitle.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 55);
                TextView Txtobjecttitle2 = view.FindViewById<TextView>(Resource.Id.Txtobjecttitle);
                Txtobjecttitle2.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
                Txtobjecttitle2.Text = bdopt.work_name;
                TextView Txt1 = view.FindViewById<TextView>(Resource.Id.textView11);
                TextView Txt2 = view.FindViewById<TextView>(Resource.Id.Txt2);
                Txt1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 55);
                Txt2.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 55);
                Txt1.Text = bdopt.subcontractor_name + ":";
                // date_time_finished is nullable, and reading Value on an empty one throws. The
                // catch then shows today's date instead.
                try
                {
                    Txt2.Text = bdopt.date_time_finished.Value.Date.ToShortDateString();
                }
                catch
                {
                    Txt2.Text = DateTime.Now.Date.ToShortDateString();
                }
                Txtobjecttitle.Text = bdopt.l1 + ">" + bdopt.l2 + ">" + bdopt.l3 + ">" + bdopt.l4;
                TextView Txttime = view.FindViewById<TextView>(Resource.Id.Txttime);
                Txttime.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
                Txttime.Text = bdopt.percent_done.ToString() + "%";
                TextView Txt3 = view.FindViewById<TextView>(Resource.Id.Txt3);
                TextView Txt4 = view.FindViewById<TextView>(Resource.Id.Txt4);
                Txt3.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
                Txt4.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
                TextView Txt6 = view.FindViewById<TextView>(Resource.Id.Txt6);
                TextView Txt7 = view.FindViewById<TextView>(Resource.Id.Txt7);
                Txt6.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
                Txt7.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
                Button btntemp = view.FindViewById<Button>(Resource.Id.button1);
                btntemp.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 50);
                btntemp.Click += Btnsave_Click;
                // Sets backfrag to a new OptimizationMain, the list screen this one is opened
                // from.
                OptimizationMain Donothing = new OptimizationMain();
                Lab.global.backfrag = Donothing;
                Txt6.Click += Txt6_Click;
                Txt7.Click += Txt7_Click;
                
                ImageView img = view.FindViewById<ImageView>(Resource.Id.img);
                img.Click += (a, b) =>
                {
                    Android.Widget.PopupMenu popup = new Android.Widget.PopupMenu(Lab.global, img);
                    popup.Inflate(Resource.Menu.mainmenu7);
                    popup.MenuItemClick += (s1, arg1) =>
                    {
                        Lab.fragopt = this;
                        // The tapped menu title picks the photo source: "Camera" sets
                        // Lab.photoaction to 1 and any other entry sets 2. Both start
                        // DoPhotoActivityCC, with Lab.fragopt already pointing at this fragment.
                        string text = arg1.Item.TitleFormatted.ToString();
                        if (text == "Camera")
                        {
                            Lab.photoaction = 1;
                            Lab.global.StartActivity(typeof(DoPhotoActivityCC));
                        }
                        else
                        {
                            Lab.photoaction = 2;
                            Lab.global.StartActivity(typeof(DoPhotoActivityCC));

                        }
                    };
                    popup.Show();
                };
            }
            else
            {
                // Sets backfrag and triggers back navigation at once, still inside OnCreateView.
                OptimizationMain Donothing = new OptimizationMain();
                Lab.global.backfrag = Donothing;
                Lab.global.OnBackPressed();
            }
            return view;
        }
        public void UpdatePhoto()
        {
            photo = Lab.photoresult;
            try
            {
                ImageView image = view.FindViewById<ImageView>(Resource.Id.img);
                var smallerphoto = new BitmapFactory.Options();
                // Two-pass decode. The first call with InJustDecodeBounds only reads the image
                // size into the options, and calculateInSampleSize uses it with a 100 x 100
                // target. The second call decodes a reduced bitmap.
                smallerphoto.InJustDecodeBounds = true;
                BitmapFactory.DecodeFile(photo, smallerphoto);
                smallerphoto.InJustDecodeBounds = false;
                smallerphoto.InSampleSize = Lab.calculateInSampleSize(smallerphoto, 100, 100);
                Bitmap bitmapimage = BitmapFactory.DecodeFile(photo, smallerphoto);
                image.SetImageBitmap(bitmapimage);
                bitmapimage = null;
            }
            catch (Exception E)
            {
                string s = E.ToString();
            }
        }
        private void Txt7_Click(object sender, EventArgs e)
        {
            // Txt7 and Txt6 swap the two backgrounds, so the picked option shows temp6 and the
            // other shows dis_background6.
            mark = -1;
            LinearLayout btn1 = view.FindViewById<LinearLayout>(Resource.Id.layout1a);
            LinearLayout btn2 = view.FindViewById<LinearLayout>(Resource.Id.layout2a);
            btn1.SetBackgroundResource(Resource.Drawable.dis_background6);
            btn2.SetBackgroundResource(Resource.Drawable.temp6);
        }
        private void Txt6_Click(object sender, EventArgs e)
        {
            mark = 1;
            LinearLayout btn1 = view.FindViewById<LinearLayout>(Resource.Id.layout1a);
            LinearLayout btn2 = view.FindViewById<LinearLayout>(Resource.Id.layout2a);
            btn1.SetBackgroundResource(Resource.Drawable.temp6);
            btn2.SetBackgroundResource(Resource.Drawable.dis_background6);
        }
        private void Btnsave_Click(object sender, EventArgs e)
        {
            // Nothing is saved and the screen stays open until an option is picked. A mark of 1
            // saves true and -1 saves false, each with the current photo path.
            if (mark != 0)
            {
                if (mark == 1)
                {
                    Lab.objectclass.SaveThisOptimization(Lab.open_optimization, true,photo);
                }
                if (mark == -1)
                {
                    Lab.objectclass.SaveThisOptimization(Lab.open_optimization, false, photo);
                }
                Lab.global.OnBackPressed();
            }

        }
        private void button_Click(object sender, EventArgs e)
        {
            Lab.global.OnBackPressed();
        }

    }
}
