/*
 * Collects one mismatch report for the currently selected object: a location picked in four
 * searchable spinners, a required description and an optional photo. OnCreate sizes the text from
 * the display height, registers the activity in Lab.re so DoPhotoActivityER can call LoadPhoto
 * back, and builds the location helper. A tap on the photo opens a popup menu, and the chosen item
 * reaches the photo activity through Lab.photoaction. Save checks the description, copies the
 * object's ids, text, photo path and location name into a record, queues it through
 * SaveReportError2 and closes the activity.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lantebex.Searchablespinnerlibrary;

namespace PRINETO
{
    /// <summary>
    /// "Несоответствие проекту" (drawer item 4): a location, a description and a photo of where the
    /// work differs from the project. The report is queued by SaveReportError2 and sent by SendER2
    /// with the next vandalism send.
    /// </summary>
    [Activity(Label = "Несоответствие проекту", Theme = "@style/MyTheme", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ReportError2 : Activity
    {
        /// <summary>
        /// Owns the four spinners; its Name() becomes the saved location name.
        /// </summary>
        ReportErrorLocation location;
        /// <summary>
        /// Path of the chosen photo; it keeps its initial value until LoadPhoto replaces it, and a
        /// report saved before that carries it unchanged.
        /// </summary>
        string photo = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GC.Collect();
            SetContentView(Resource.Layout.ReportError2);
            // DoPhotoActivityER hands the photo back through Lab.re.LoadPhoto.
            Lab.re = this;
            Lab.s_er2 = this;

            LinearLayout btnback = FindViewById<LinearLayout>(Resource.Id.btnback);
            btnback.Click += button_Click;
            TextView heading = FindViewById<TextView>(Resource.Id.heading);
            // Sizes are raw pixels taken as fractions of the display height, so the text scales
            // with the screen.
            heading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);
            FindViewById<EditText>(Resource.Id.txtcomment).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);

            ImageView img = FindViewById<ImageView>(Resource.Id.imgphoto);
            VandalizmDev.ShowPhoto(img, photo);
            img.Click += Img_Click;

            Button btnsave = FindViewById<Button>(Resource.Id.btnsave);
            btnsave.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 50);
            btnsave.Click += Btnsave_Click;

            // The empty callback means a spinner change triggers nothing here; the selection is
            // only read at save time.
            location = new ReportErrorLocation(this, new SearchableSpinner[] {
                FindViewById<SearchableSpinner>(Resource.Id.spinner1),
                FindViewById<SearchableSpinner>(Resource.Id.spinner2),
                FindViewById<SearchableSpinner>(Resource.Id.spinner3),
                FindViewById<SearchableSpinner>(Resource.Id.spinner4) }, () => { });
        }

        private void Img_Click(object sender, EventArgs e)
        {
            ImageView img = FindViewById<ImageView>(Resource.Id.imgphoto);
            var menu = new PopupMenu(this, img);
            menu.Inflate(Resource.Menu.popupmenu1);
            menu.MenuItemClick += (s1, arg1) =>
            {
                // Set again at click time so the photo callback reaches this instance even if
                // Lab.re was reassigned after OnCreate.
                Lab.re = this;
                // The menu item titled Камера gives action 1, and any other item gives 2.
                Lab.photoaction = arg1.Item.TitleFormatted.ToString() == "Камера" ? 1 : 2;
                StartActivity(typeof(DoPhotoActivityER));
            };
            menu.Show();
        }

        /// <summary>
        /// The photo taken or picked in DoPhotoActivityER.
        /// </summary>
        public void LoadPhoto(string path)
        {
            photo = path;
            VandalizmDev.ShowPhoto(FindViewById<ImageView>(Resource.Id.imgphoto), photo);
        }

        private void Btnsave_Click(object sender, EventArgs e)
        {
            string text = FindViewById<EditText>(Resource.Id.txtcomment).Text;
            // Blank or whitespace-only text saves nothing and keeps the activity open.
            if (string.IsNullOrWhiteSpace(text))
            {
                Toast.MakeText(this, "Опишите несоответствие", ToastLength.Short).Show();
                return;
            }
            BD_MainObjectInfo.BD_ReportError2 rec = new BD_MainObjectInfo.BD_ReportError2
            {
                id_l1 = Lab.objectclass.id_l1,
                id_l2 = Lab.objectclass.id_l2,
                id_l3 = Lab.objectclass.id_sublayer1,
                id_l4 = Lab.objectclass.id_sublayer2,
                text = text,
                photo = photo,
                locname = location.Name()
            };
            Lab.objectclass.SaveReportError2(rec);
            // Shown on Lab.global's context because this activity finishes on the next line.
            Toast.MakeText(Lab.global, "Сохранено, будет отправлено вместе с данными о вандализме", ToastLength.Long).Show();
            Finish();
        }

        private void button_Click(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        public override void OnBackPressed()
        {
            // Back and the header button only finish, so unsaved input is dropped.
            Finish();
        }
    }
}
