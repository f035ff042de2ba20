using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace PRINETO
{
    /// <summary>
    /// Start screen of the vandalism section (drawer item 2): a new report opens Vandalizm, the
    /// unsent records open VandalizmShower, and send starts SendVandalizm, which also sends the
    /// queued error reports. Every vandalism sub-screen returns here.
    /// </summary>
    public class VandalizmMain : Android.Support.V4.App.Fragment
    {
        View view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.VandalizmMain, container, false);

            Lab.global.doleft = true;

            // Back leaves the section for the screen the drawer saved in backvandalizm. The
            // sub-screens put one of the section's own screens there, which would keep back inside
            // the section, so then it is left for the main menu.
            if (Lab.global.backvandalizm == null || Lab.global.backvandalizm.ToString().Contains("Vandalizm"))
            {
                Lab.global.backvandalizm = new MainWindow();
            }

            LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.btnback);
            btnback.Click += button_Click;

            TextView heading = view.FindViewById<TextView>(Resource.Id.heading);
            heading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);

            TextView txtnew = view.FindViewById<TextView>(Resource.Id.txtnewvandalizm);
            TextView txtlist = view.FindViewById<TextView>(Resource.Id.txtvandalizmlist);
            TextView txtsend = view.FindViewById<TextView>(Resource.Id.txtsendvandalizm);
            txtnew.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtlist.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtsend.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);

            // Counters: records waiting to be sent, records sent of all recorded, and the error
            // reports (ReportError1 / ReportError2) that the send takes along.
            TextView txtunsent = view.FindViewById<TextView>(Resource.Id.txtunsent);
            TextView txtsent = view.FindViewById<TextView>(Resource.Id.txtsent);
            TextView txterrors = view.FindViewById<TextView>(Resource.Id.txterrors);
            txtunsent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
            txtsent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
            txterrors.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
            txtunsent.Text = "Не отправлено: " + Lab.objectclass.GetVandalizmToSend();
            txtsent.Text = "Отправлено: " + Lab.objectclass.GetVandalizmSend();
            int errors = Lab.objectclass.NoReportError1().Count() + Lab.objectclass.NoReportError2().Count();
            txterrors.Text = "Сообщения об ошибках к отправке: " + errors.ToString();

            LinearLayout btnnew = view.FindViewById<LinearLayout>(Resource.Id.btnnewvandalizm);
            btnnew.Click += Btnnew_Click;
            LinearLayout btnlist = view.FindViewById<LinearLayout>(Resource.Id.btnvandalizmlist);
            btnlist.Click += Btnlist_Click;
            LinearLayout btnsend = view.FindViewById<LinearLayout>(Resource.Id.btnsendvandalizm);
            btnsend.Click += Btnsend_Click;

            return view;
        }

        private void Btnnew_Click(object sender, EventArgs e)
        {
            Vandalizm frg = new Vandalizm();
            Lab.global.ShowFragment(frg);
        }

        private void Btnlist_Click(object sender, EventArgs e)
        {
            VandalizmShower frg = new VandalizmShower();
            Lab.global.ShowFragment(frg);
        }

        /// <summary>
        /// The send screen talks to the server at once, so without a network it is not opened and
        /// the send fails as it would there.
        /// </summary>
        private void Btnsend_Click(object sender, EventArgs e)
        {
            if (Lab.CheckConnection() == false)
            {
                var dialogg = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.Theme_AppCompat_Dialog_Alert);
                dialogg.SetTitle(Lab.global.GetText(Resource.String.textsendresult));
                dialogg.SetMessage(Lab.global.GetText(Resource.String.textsenderr) + ". " + Lab.global.GetText(Resource.String.Nointernet));
                dialogg.SetPositiveButton("ok", delegate
                {

                });
                dialogg.Show();
                return;
            }
            SendVandalizm frg = new SendVandalizm();
            Lab.global.ShowFragment(frg);
        }

        void button_Click(object sender, EventArgs e)
        {
            Lab.global.OnBackPressed();
        }
    }
}
