/*
 * Shows the locally stored optimization items in a list and lets the user download new ones from
 * the server or send local results back to it. Both network actions create a WCF object whose
 * updatetask counter and errorcount field are the only progress signals. The background task spins
 * until updatetask reaches zero, then a continuation on the UI thread rebinds the list through
 * BindInfo and shows an alert. Tapping a row stores its id_server in Lab.open_optimization and
 * opens OptimizationTask, which reads that value. OptimizationAdapter draws each row as a path of
 * four names with a tick for marked items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
    public class OptimizationMain : Android.Support.V4.App.Fragment
    {
        View view;
        /// <summary>
        /// Rows currently shown. BindInfo replaces this list and the adapter together, so a clicked
        /// position indexes the same data the list displays.
        /// </summary>
        public List<BD_Optimization> list;
        public OptimizationAdapter adapter;


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.blank_fragOptimization, container, false);
            var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBar1);
            // The progress bar starts hidden and is shown while a send or download runs. Each
            // Show* dialog method hides it again.
            progressbar.Visibility = ViewStates.Invisible;
            Lab.global.doleft = true;
            LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.btnback);
            btnback.Click += button_Click;
            TextView labtitle1 = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView labtitle2 = view.FindViewById<TextView>(Resource.Id.textView2);
            TextView labtitle3 = view.FindViewById<TextView>(Resource.Id.textView3);
            TextView labtitle4 = view.FindViewById<TextView>(Resource.Id.textView4);
            TextView labtitle5 = view.FindViewById<TextView>(Resource.Id.textView5);
            TextView labtitle6 = view.FindViewById<TextView>(Resource.Id.textView6);
            // Sizes are pixel fractions of Lab.heightdisp. With 1900, the six captions get 20 px,
            // the heading 76 px, the title about 42 px and the two action texts about 63 px.
            labtitle1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
            labtitle2.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
            labtitle3.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
            labtitle4.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
            labtitle5.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
            labtitle6.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 95);
            TextView ttt = view.FindViewById<TextView>(Resource.Id.tvQuan2);
            ttt.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);
            TextView labtitle = view.FindViewById<TextView>(Resource.Id.textView10);
            labtitle.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 45);
            TextView Txtdownload = view.FindViewById<TextView>(Resource.Id.textView9);
            TextView Txtsend = view.FindViewById<TextView>(Resource.Id.Txtsend);
            Txtdownload.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
            Txtsend.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);

            Txtdownload.Click += Txtdownload_Click;
            Txtsend.Click += Txtsend_Click;
            BindInfo();
            // Sets a new MainWindow as Lab.global.backfrag, while the back button itself calls
            // Lab.global.OnBackPressed.
            MainWindow mwindow = new MainWindow();
            Lab.global.backfrag = mwindow;
            return view;
        }
        /// <summary>
        /// Runs the same upload as Txtsend_Click but on the calling thread, blocking until every
        /// item is answered. It then rebinds the list and shows the result dialog directly, without
        /// a continuation.
        /// </summary>
        private void Send()
        {
            var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBar1);
            progressbar.Visibility = ViewStates.Visible;
            if (Lab.CheckConnection())
            {
                List<BD_Optimization> alltosend = Lab.objectclass.GetOptimizationToSave();
                WCF wcf = new WCF();
                // The loops below treat a change in updatetask as one save answered and a value of
                // zero as all saves answered.
                wcf.updatetask = alltosend.Count();
                foreach (BD_Optimization s in alltosend)
                {
                    var last = wcf.updatetask;
                    wcf.SaveOptimization(s);
                    do { } while (last == wcf.updatetask);
                }
                do { } while (wcf.updatetask != 0);
                if (wcf.errorcount > 0)
                {
                    //SHOW ERROR
                    BindInfo();
                    ShowInternetError();
                }
                else
                {
                    //SHOW OK
                    BindInfo();
                    ShowSendOk();
                }
            }
            else
            {
                //ERROR
                BindInfo();
                ShowInternetError();
            }
        }
        private void Txtsend_Click(object sender, EventArgs e)
        {
            // The items are read, the progress bar shown and the counter set on the UI thread
            // before the task starts. The background code only touches the WCF object and
            // Lab.CheckConnection.
            List<BD_Optimization> alltosend = Lab.objectclass.GetOptimizationToSave();
            var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBar1);
            progressbar.Visibility = ViewStates.Visible;
            WCF wcf = new WCF();
            wcf.updatetask = alltosend.Count();
            Task.Factory.StartNew(() =>
            {
                if (Lab.CheckConnection())
                {

                    foreach (BD_Optimization s in alltosend)
                    {
                        var last = wcf.updatetask;
                        wcf.SaveOptimization(s);
                        // Sends one item at a time. After starting a save it spins until
                        // updatetask differs from the value read before the call, then moves on.
                        // With an empty list the counter is already 0, so nothing is sent and
                        // success is reported.
                        do { } while (last == wcf.updatetask);
                    }
                    do { } while (wcf.updatetask != 0);

                    return;
                }
                else
                {
                    // Without a connection the task ends as a finished run with one error, so the
                    // continuation shows the internet error dialog.
                    wcf.errorcount = 1;
                    wcf.updatetask = 0;
                }
            }
             ).ContinueWith(t =>
             {

                 // The continuation runs on the synchronization context captured in the click
                 // handler, so BindInfo and the dialogs can touch views. Any errorcount above 0
                 // counts as failure.
                 if (wcf.errorcount > 0)
                 {
                    //SHOW ERROR
                    BindInfo();
                     ShowInternetError();
                 }
                 else
                 {
                    //SHOW OK
                    BindInfo();
                     ShowSendOk();
                 }

             }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        private void Txtdownload_Click(object sender, EventArgs e)
        {

            var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBar1);
            progressbar.Visibility = ViewStates.Visible;
            WCF wcf = new WCF();
            // A download is a single request, so the counter starts at 1 and the task waits for
            // UpdateOptimization to bring it to 0.
            wcf.updatetask = 1;

            Task.Factory.StartNew(() =>
            {

                if (Lab.CheckConnection())
                {
                    wcf.UpdateOptimization();
                    do { } while (wcf.updatetask !=0);
                    return;
                }
                else
                {
                    wcf.errorcount = 1;
                    wcf.updatetask = 0;
                }
            }
            ).ContinueWith(t =>
            {

                if (wcf.errorcount > 0)
                {
                    ShowInternetError();
                }
                else
                {
                    // Downloaded rows are written to the local store only when the reply contains
                    // any. An empty reply still refreshes the list and reports success.
                    if (wcf.retoptimization.Count > 0)
                    {
                        Lab.objectclass.SaveOptimizationBD(wcf.retoptimization);
                        BindInfo();
                        ShowInternetOK();
                    }
                    else
                    {
                        BindInfo();
                        ShowInternetOK();
                    }
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        /// <summary>
        /// The three dialog helpers differ only in the message resource. Each hides the progress
        /// bar first and offers a single ok button that just closes the dialog.
        /// </summary>
        private void ShowInternetError()
        {
            var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBar1);
            progressbar.Visibility = ViewStates.Invisible;
            string s_title = GetText(Resource.String.alert_title);
            string s_description = GetText(Resource.String.alert_internetnotavailable);
            var dlgAlert = (new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AlertDialogTheme));
            dlgAlert.SetTitle(s_title);
            dlgAlert.SetMessage(s_description);
            dlgAlert.SetPositiveButton("ok", (o, z) => { return; });
            dlgAlert.Show();
        }
        private void ShowInternetOK()
        {
            var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBar1);
            progressbar.Visibility = ViewStates.Invisible;
            string s_title = GetText(Resource.String.alert_title);
            string s_description = GetText(Resource.String.g_listhasupdated);
            var dlgAlert = (new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AlertDialogTheme));
            dlgAlert.SetTitle(s_title);
            dlgAlert.SetMessage(s_description);
            dlgAlert.SetPositiveButton("ok", (o, z) => { return; });
            dlgAlert.Show();
        }
        private void ShowSendOk()
        {
            var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBar1);
            progressbar.Visibility = ViewStates.Invisible;
            string s_title = GetText(Resource.String.alert_title);
            string s_description = GetText(Resource.String.g_listhassend);
            var dlgAlert = (new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AlertDialogTheme));
            dlgAlert.SetTitle(s_title);
            dlgAlert.SetMessage(s_description);
            dlgAlert.SetPositiveButton("ok", (o, z) => { return; });
            dlgAlert.Show();
        }
        private void BindInfo()
        {
            ListView listview = view.FindViewById<ListView>(Resource.Id.listView1);
            list = Lab.objectclass.GetOptimization();
            adapter = new OptimizationAdapter(Lab.global, list);
            listview.Adapter = adapter;
            listview.DividerHeight = 0;
            // Removing the handler before adding it keeps exactly one subscription, even though
            // BindInfo runs after every send and download.
            listview.ItemClick -= Listview1_ItemClick;
            listview.ItemClick += Listview1_ItemClick;
        }
        private void Listview1_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // OptimizationTask receives the row's server id through Lab.open_optimization, not the
            // adapter's item id. A value of 0 there makes that screen navigate straight back.
            int id = list[e.Position].id_server;
            Lab.open_optimization = id;
            OptimizationTask optask = new OptimizationTask();
            Lab.global.ShowFragment(optask);
        }
        private void button_Click(object sender, EventArgs e)
        {

            Lab.global.OnBackPressed();

        }
    }
    /// <summary>
    /// Holds the caller's list by reference and builds a fresh view for each row.
    /// </summary>
    public class OptimizationAdapter : BaseAdapter<BD_MainObjectInfo.BD_Optimization>
    {
        List<BD_MainObjectInfo.BD_Optimization> items;
        Activity context;
        public OptimizationAdapter(Activity context, List<BD_MainObjectInfo.BD_Optimization> list) : base()
        {
            this.context = context;
            items = list;
        }
        public override int Count
        {
            get
            {
                return items.Count;
            }
        }
        public override long GetItemId(int position)
        {
            // Item ids come from the Id property, which is a different value from the id_server
            // that the row click passes on.
            return items[position].Id;
        }
        public override BD_MainObjectInfo.BD_Optimization this[int position]
        {
            get { return items[position]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            // convertView is overwritten, so each call inflates a new ItemOptimizationMarked row.
            view = context.LayoutInflater.Inflate(Resource.Layout.ItemOptimizationMarked, null);
            LinearLayout item = view.FindViewById<LinearLayout>(Resource.Id.layout1);
            // Row height is Lab.heightdisp / 12 pixels, for example 100 px for a height of 1200.
            // The label uses heightdisp / 50, which is 24 px at that height.
            var left = Lab.heightdisp / 12;
            LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, left);
            item.LayoutParameters = param;
            TextView label1 = view.FindViewById<TextView>(Resource.Id.textView2);
            label1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 50);
            ImageView tick = view.FindViewById<ImageView>(Resource.Id.img);
            BD_MainObjectInfo.BD_Optimization tempo = items[position];
            // Joins the four levels with '>': l1 "A", l2 "B", l3 "C" and l4 "D" give "A>B>C>D".
            label1.Text = tempo.l1 + ">" + tempo.l2 + ">" + tempo.l3 + ">" + tempo.l4;
            // Marked items show the tick. Unmarked ones keep its space, because Invisible is used
            // rather than Gone.
            if (tempo.marked)
            {
                tick.Visibility = ViewStates.Visible;
            }
            else
            {
                tick.Visibility = ViewStates.Invisible;
            }
            return view;
        }
    }
}
