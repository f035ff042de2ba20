/*
 * Shows a zoomable plan for the current task and closes on back or on the exit button. OnCreate
 * sizes the texts and calls BindScheme, which chooses the plan from Lab.labclass.show_floor. The
 * site plan is decoded straight from its file path. Every other case resolves three location ids
 * and gets the bitmap from SchemeFunk using the scheme string in the object base. The bitmap is
 * put in the ImageView, and a PhotoViewAttacher adds pinch zoom; any failure on the way shows a
 * short toast instead.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using ImageViews.Photo;

namespace PRINETO
{
    /// <summary>
    /// The plan for the task screens, chosen by Lab.labclass.show_floor: -666 the site's general
    /// plan, 1 the plan of the floor walked to (id_l1, id_l2, id_sublayer1), 666 the КК location
    /// kk_id_loc and 667 the ОВ location ov_id_l1..3, both titled with Lab.labclass.locanme.
    /// </summary>
    [Android.App.Activity(Theme = "@style/MyTheme", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ShowScheme : Activity
    {
        /// <summary>
        /// Held in a field so the zoom handling stays referenced while the activity lives.
        /// </summary>
        private PhotoViewAttacher attacher;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Unreferenced memory is collected before a large plan bitmap is decoded.
            GC.Collect();
            SetContentView(Resource.Layout.ShowScheme);

            var exlbutton = FindViewById<LinearLayout>(Resource.Id.exlbutton);
            exlbutton.Click += button_Click;

            TextView textHead = FindViewById<TextView>(Resource.Id.heading);
            textHead.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);

            TextView textEtaj = FindViewById<TextView>(Resource.Id.etajka);
            textEtaj.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);

            BindScheme(textEtaj);
        }

        private void BindScheme(TextView textEtaj)
        {
            ImageView view = FindViewById<ImageView>(Resource.Id.imagesheme);
            try
            {
                Bitmap bmp;
                int show = Lab.labclass.show_floor;
                if (show == -666)
                {
                    textEtaj.Text = Lab.global.GetText(Resource.String.FloorGenPlan) + ": " + Lab.loginclass.current_construction.name;
                    string plan = Lab.loginclass.current_construction.link_plan;
                    BitmapFactory.Options options = new BitmapFactory.Options();
                    // The first pass reads only the image bounds; the sample size is then chosen
                    // from them for a 1000 by 1000 target, and the second pass decodes the reduced
                    // image.
                    options.InJustDecodeBounds = true;
                    BitmapFactory.DecodeFile(plan, options);
                    options.InJustDecodeBounds = false;
                    options.InSampleSize = Lab.calculateInSampleSize(options, 1000, 1000);
                    bmp = BitmapFactory.DecodeFile(plan, options);
                }
                else
                {
                    int id_l1, id_l2, id_l3;
                    // Any value other than -666, 666 and 667 falls to the floor ids of the current
                    // task.
                    if (show == 666)
                    {
                        BD_LabsBase.LocationKK loc = Lab.labclass.GetCurrentLocationKKLocation(Lab.labclass.kk_id_loc);
                        id_l1 = loc.id_l1;
                        id_l2 = loc.id_l2;
                        id_l3 = loc.id_l3;
                        textEtaj.Text = Lab.labclass.locanme;
                    }
                    else if (show == 667)
                    {
                        id_l1 = Lab.labclass.ov_id_l1;
                        id_l2 = Lab.labclass.ov_id_l2;
                        id_l3 = Lab.labclass.ov_id_l3;
                        textEtaj.Text = Lab.labclass.locanme;
                    }
                    else
                    {
                        id_l1 = Lab.labclass.id_l1;
                        id_l2 = Lab.labclass.id_l2;
                        id_l3 = Lab.labclass.id_sublayer1;
                        textEtaj.Text = Lab.labclass.GetCurrentLocationName();
                    }
                    // The floor plans are the site's, kept in the object base.
                    string schemehere = Lab.objectclass.GetSchemeStringLab(id_l1, id_l2, id_l3);
                    // The lookup goes by scheme string, the three ids and the base name; the
                    // resulting bitmap is used as shown.
                    FindedLoc find = SchemeFunk.GetCurrentSchemeBySub1(schemehere, false, id_l1, id_l2, id_l3, Lab.objectclass.GetBaseName());
                    bmp = find.bmp;
                }

                view.SetImageBitmap(bmp);
                bmp.Dispose();
                GC.Collect();
                // The attacher is created after the image is set, so zoom works on the loaded
                // plan.
                attacher = new PhotoViewAttacher(view);
                attacher.SetScaleType(ImageView.ScaleType.FitCenter);
                // Zoom-in is capped at ten times the fitted size.
                attacher.MaximumScale = 10.0f;
            }
            catch
            {
                // No plan downloaded for this place (or no file behind it).
                Toast.MakeText(this, "План не найден", ToastLength.Short).Show();
            }
        }

        private void button_Click(object sender, System.EventArgs e)
        {
            // The exit button behaves exactly like the back key.
            OnBackPressed();
        }

        public override void OnBackPressed()
        {
            // Back only finishes this activity, returning to whatever screen started it.
            Finish();
        }
    }
}
