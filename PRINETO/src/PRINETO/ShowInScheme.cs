/*
 * Shows the current floor scheme in a zoomable view and lets the user pick a cell by tapping it.
 * On creation it paints the cells of the sublayer2 already stored in Lab.objectclass. Each tap
 * turns the tap position into a cell number and asks SchemeFunk.GetCurrentScheme to repaint for
 * that cell, which updates Lab.objectclass, and the location label is then refreshed from it.
 * Leaving by the back key or the exit button rebinds Lab.vandalizmfrag2 before the activity
 * finishes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using System.Timers;
using EDMTBinding;
using System.Net.Http;
using Android.Graphics;
using Android.Media;
using Java.Lang;
using Android.Hardware;
using ImageViews.Photo;
using IO.Util;

namespace PRINETO
{
    /// <summary>
    /// Because these configuration changes are listed, Android does not recreate the activity on
    /// keyboard or orientation changes, and the screen is locked to portrait.
    /// </summary>
    [Android.App.ActivityAttribute(Theme = "@style/MyTheme", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ShowInScheme : Activity
    {
        private PhotoViewAttacher attacher;
        public string schemehere;
        public Bitmap bitmapscheme;
        public float lastscale = 0;
        public float top;
        public float buttom;
        public float left;
        public float right;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            GC.Collect();
            SetContentView(Resource.Layout.astr_showinscheme);

            var exlbutton = FindViewById<LinearLayout>(Resource.Id.exlbutton);
            exlbutton.Click += button_Click;

            TextView textHead = FindViewById<TextView>(Resource.Id.heading);
            // Text sizes are set in pixels as fractions of Lab.heightdisp, so they follow the
            // display height.
            textHead.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);

            TextView textEtaj = FindViewById<TextView>(Resource.Id.etajka);
            textEtaj.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            textEtaj.Text = Lab.objectclass.GetCurrentLocationName();

            Vandalizm vanda = new Vandalizm();
            Lab.@global.backfrag = vanda;

            BindPoint();
        }

        public void BindPoint()
        {
            schemehere = Lab.objectclass.GetSchemeString();
            ImageView view = FindViewById<ImageView>(Resource.Id.imagesheme);
            // Passing nope = false means nothing is painted when the current sublayer2 has no
            // cells.
            FindedLoc find = SchemeFunk.GetCurrentSchemeBySub2(Lab.objectclass.id_sublayer2, schemehere, false, Lab.objectclass.id_l1, Lab.objectclass.id_l2, Lab.objectclass.id_sublayer1, Lab.objectclass.GetBaseName());
            Bitmap bmpLoc = find.bmp;
            view.SetImageBitmap(bmpLoc);
            bmpLoc.Dispose();
            GC.Collect();
            // The attacher is created after the image is set and adds pinch-zoom up to 10x. FitXy
            // stretches the scheme to fill the view.
            attacher = new PhotoViewAttacher(view);
            attacher.SetScaleType(ImageView.ScaleType.FitXy);
            attacher.PhotoTap += attacher_PhotoTap;
            lastscale = attacher.Scale;
            attacher.MaximumScale = 10.0f;
        }

        void attacher_PhotoTap(object sender, PhotoTapEventArgs e)
        {
            ImageView view = FindViewById<ImageView>(Resource.Id.imagesheme);
            // This records the zoom and display rectangle as they are at tap time.
            lastscale = attacher.Scale;
            top = attacher.DisplayRect.Top;
            buttom = attacher.DisplayRect.Bottom;
            left = attacher.DisplayRect.Left;
            right = attacher.DisplayRect.Right;
            // The tap is turned into a row-major cell number matching SchemeFunk's 65-wide layout.
            // With e.X = 0.4 and e.Y = 0.5, first = 40 and second = 50, so per2 = 26 and per1 =
            // 36, giving nomer = 36 * 65 + 26 = 2366.
            double first = e.X * 100;
            double second = e.Y * 100;
            double coef2 = 0.65;
            double coef1 = 0.72;
            int per2 = Convert.ToInt32(coef2 * first);
            int per1 = Convert.ToInt32(coef1 * second);

            int nomer = per1 * 65 + per2;

            // nope = true makes GetCurrentScheme look up a sublayer2 even for an empty cell. If
            // that lookup throws, the catch keeps the previous image and label.
            try
            {
                FindedLoc find = SchemeFunk.GetCurrentScheme(nomer, schemehere, true, Lab.objectclass.id_l1, Lab.objectclass.id_l2, Lab.objectclass.id_sublayer1, Lab.objectclass.GetBaseName());
                Bitmap bmpLoc = find.bmp;
                view.SetImageBitmap(bmpLoc);
                bmpLoc.Dispose();
                GC.Collect();
                TextView textEtaj = FindViewById<TextView>(Resource.Id.etajka);
                textEtaj.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
                // The label is re-read after GetCurrentScheme has updated
                // Lab.objectclass.id_sublayer2.
                textEtaj.Text = Lab.objectclass.GetCurrentLocationName();
            }
            catch
            {
            }
        }

        private void button_Click(object sender, System.EventArgs e)
        {
            // Routing the exit button through OnBackPressed gives both exits the same cleanup.
            OnBackPressed();
        }

        public override void OnBackPressed()
        {
            // The fragment held in Lab.vandalizmfrag2 is rebound before this activity closes.
            Lab.vandalizmfrag2.BindL1();
            Finish();
        }
    }
}
