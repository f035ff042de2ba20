/*
 * Displays the photo whose path is in Lab.showphoto in a zoomable view. The photo is downsampled
 * before it is decoded, and both the back key and the exit button close the activity.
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
using System.Net.Http;
using Android.Graphics;
using Android.Media;
using ImageViews.Photo;
using IO.Util;

namespace PRINETO
{
    [Android.App.Activity(Theme = "@style/MyTheme", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ShowPhoto : Activity
    {
        private PhotoViewAttacher attacher;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            GC.Collect();
            SetContentView(Resource.Layout.astr_showphoto);

            var exlbutton = FindViewById<LinearLayout>(Resource.Id.exlbutton);
            exlbutton.Click += button_Click;

            TextView textHead = FindViewById<TextView>(Resource.Id.heading);
            textHead.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);

            BindPhoto();

            FloorControlPoint vanda = new FloorControlPoint();
            Lab.@global.backfrag = vanda;

        }

        private void BindPhoto()
        {
            ImageView view = FindViewById<ImageView>(Resource.Id.imagesheme);
            // If decoding fails, the exception is caught, no image is set and no zoom attacher is
            // created.
            try
            {

                // The first decode only reads the image size into options. calculateInSampleSize
                // then picks a reduction for a 1000x1000 target, so the second decode loads a
                // smaller bitmap.
                BitmapFactory.Options options = new BitmapFactory.Options();
                options.InJustDecodeBounds = true;
                Bitmap bmpFacOrig = BitmapFactory.DecodeFile(Lab.showphoto, options);

                options.InJustDecodeBounds = false;
                options.InSampleSize = Lab.calculateInSampleSize(options, 1000, 1000);
                Bitmap newimageplan = BitmapFactory.DecodeFile(Lab.showphoto, options);

                view.SetImageBitmap(newimageplan);
                newimageplan = null;
                GC.Collect();

                attacher = new PhotoViewAttacher(view);
                // FitCenter keeps the photo's aspect ratio, unlike the FitXy stretch used for
                // schemes, and zoom goes up to 10x.
                attacher.SetScaleType(ImageView.ScaleType.FitCenter);
                attacher.MaximumScale = 10.0f;
            }
            catch (System.Exception ex)
            {
                string exp = ex.ToString();
            }
        }

        private void button_Click(object sender, System.EventArgs e)
        {
            OnBackPressed();
        }

        public override void OnBackPressed()
        {
            // Closing only finishes the activity, with no fragment rebinding as ShowInScheme does.
            Finish();
        }

    }

}
