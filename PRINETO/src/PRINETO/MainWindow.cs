/*
 * Builds the main menu screen: it sizes its labels from the display height, wires seven clickable
 * areas and draws a six-week calendar of the current month with two kinds of marks per day. On a
 * flagged first load, a background task calls four WCF update methods in a fixed order, waiting
 * between them on volatile flags held by this instance. Four of the buttons stay locked behind a
 * loading dialog until their own flag is true. Both ending paths (load failure, or no load needed)
 * set all four flags and call BindCalendar, which fills the calendar rows from the locally stored
 * lab records. CheckLoadOk swaps in a fresh instance once every flag is true.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Content;
using System.Linq;
using System.Collections.Generic;
using Android.Runtime;
using System.Threading.Tasks;

namespace PRINETO
{
    /// <summary>
    /// A support-library fragment that keeps the inflater, root view and container from
    /// OnCreateView, because BindCalendar may run later from the UI-thread callback in the failure
    /// path.
    /// </summary>
    public class MainWindow : Android.Support.V4.App.Fragment
    {

        /// <summary>
        /// Readiness flag for the ChouseLab button; in the loading task it is awaited after
        /// UpdateLastLab. The four flags are volatile, so the spin loops on the background thread
        /// see each write as soon as it is made instead of reusing a cached value.
        /// </summary>
        public volatile bool done_update=false;
        /// <summary>
        /// Readiness flag for the ChouseLab2 button; the first wait in the loading task, after
        /// UpdateLastKK, which is the only update call that receives this instance.
        /// </summary>
        public volatile bool done_update_kk = false;
        /// <summary>
        /// Readiness flag for the ChouseLab3 button; awaited after UpdateLastLabDopKK.
        /// </summary>
        public volatile bool done_update_kk_dop = false;
        /// <summary>
        /// Readiness flag for the ChouseLab4 button; the loading task never waits on it after
        /// UpdateLastLabDopOv, but CheckLoadOk still needs it true.
        /// </summary>
        public volatile bool done_update_ov_dop = false;

        /// <summary>
        /// Kept so that BindCalendar can inflate day cells with the same inflater and parent as the
        /// root view; the three fields must be set before BindCalendar is called.
        /// </summary>
        public LayoutInflater inflater_;
        public View view_;
        public ViewGroup container_;

        public override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
        } 
        
        /// <summary>
        /// Inflates the menu, replaces the shared Lab.objectclass with a freshly built object,
        /// sizes and wires the controls, then either starts the server load or draws the calendar
        /// at once. The view is returned before any background work ends.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            GC.Collect();
            View view = inflater.Inflate(Resource.Layout.MainMenuLayout, container, false);
            // Refreshes the shared left drawer and sets its doleft flag each time this screen is
            // built.
            Lab.global.UpdateLeftDrawer();
            Lab.global.doleft = true;
            inflater_ = inflater;
            view_ = view;
            container_ = container;

            // The new object is stored in the shared Lab.objectclass before CreateBase and
            // LoadListL2 run, so every other reader of Lab.objectclass sees this instance from
            // here on, even while it is still being filled.
            BD_MainObjectInfo tt = new BD_MainObjectInfo();
            Lab.objectclass = tt;
            tt.CreateBase(Lab.loginclass.current_construction.vandalizm_base);
            Lab.objectclass.LoadListL2();

            TextView txtchouse1 = view.FindViewById<TextView>(Resource.Id.txtchouse1);
            TextView txtchouse2 = view.FindViewById<TextView>(Resource.Id.txtchouse2);
            TextView txtchouse3 = view.FindViewById<TextView>(Resource.Id.txtchouse3);
            TextView txtchouse4 = view.FindViewById<TextView>(Resource.Id.txtchouse4);
            TextView txtchouse5 = view.FindViewById<TextView>(Resource.Id.txtchouse5);
            TextView txtchouse6 = view.FindViewById<TextView>(Resource.Id.txtchouse6);
            TextView txtchouse7 = view.FindViewById<TextView>(Resource.Id.txtchouse7);

            // Text sizes are in raw pixels as a fraction of the display height, so they scale with
            // the screen: a display height of 1920 gives 1920 / 40 = 48 px for each of the seven
            // menu labels.
            txtchouse1.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtchouse2.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtchouse3.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtchouse4.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtchouse5.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtchouse6.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            txtchouse7.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);

            TextView txttype1 = view.FindViewById<TextView>(Resource.Id.txttype1);
            TextView txttype2 = view.FindViewById<TextView>(Resource.Id.txttype2);
            // The two type labels use the smallest fraction, one seventy-fifth of the height, so
            // they stay well below the menu labels.
            txttype1.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 75);
            txttype2.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 75);


               
                TextView txtmonth = view.FindViewById<TextView>(Resource.Id.month);
                TextView txtconvnum = view.FindViewById<TextView>(Resource.Id.txtconvnum);
                TextView txtkknum = view.FindViewById<TextView>(Resource.Id.txtkknum);
                TextView txtmonth2 = view.FindViewById<TextView>(Resource.Id.month2);
                TextView txtovdop = view.FindViewById<TextView>(Resource.Id.txtovdop);
                TextView txtkkdop = view.FindViewById<TextView>(Resource.Id.txtkkdop);
                
                TextView txtoznaz = view.FindViewById<TextView>(Resource.Id.txtoznaz);

                // Counter and caption labels share one fifty-fifth of the height; only the month
                // heading is larger, at one thirty-fifth.
                txtconvnum.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
                txtkknum.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);

                txtmonth.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
                txtmonth2.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
                txtovdop.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
                txtkkdop.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
                txtoznaz.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);

                // Each of the first four areas checks its own readiness flag when tapped, so the
                // areas can unlock one by one as the loads finish.
                LinearLayout chouse1 = view.FindViewById<LinearLayout>(Resource.Id.btnchousecheck);
                chouse1.Click += btnchousecheck_Click;

                LinearLayout chouse2 = view.FindViewById<LinearLayout>(Resource.Id.btncontrol2);
                chouse2.Click += Btncontrol2_Click;

                LinearLayout chouse3 = view.FindViewById<LinearLayout>(Resource.Id.btncontrol3);
                chouse3.Click += Btncontrol3_Click;

                LinearLayout chouse4 = view.FindViewById<LinearLayout>(Resource.Id.btncontrol4);
                chouse4.Click += Btncontrol4_Click;

                LinearLayout btnupdate = view.FindViewById<LinearLayout>(Resource.Id.btnupdate);
                btnupdate.Click += Btnupdate_Click;

                LinearLayout btnclose = view.FindViewById<LinearLayout>(Resource.Id.btnclose);
                btnclose.Click += Btnclose_Click;
                // History and optimization open at once, whatever the state of the readiness
                // flags.
                view.FindViewById<TextView>(Resource.Id.btnoptimization).Click += Btnoptimization_Click;
                view.FindViewById<TextView>(Resource.Id.btnhistory).Click += Btnhistory_Click;


                // BindCalendar replaces this text with the month name; until it runs, the heading
                // shows that data is loading.
                txtmonth.Text = "Загрузка данных...";


                // Only an open after start-up, or after the update button, a site switch or a log
                // out sets GlobalOpts.first_load, fetches from the server. Every other instance takes
                // the else branch, which treats all four loads as done and draws the calendar at once.
                if (GlobalOpts.first_load)
                {
                    // This is set before loading starts, so it holds on success and on failure
                    // alike. It stops the next MainWindow from loading again, and lets the
                    // instance shown by CheckLoadOk take the else branch.
                    GlobalOpts.first_load = false;
                    // The load runs on a thread-pool thread so that the UI thread is not blocked
                    // by the network calls or the spin waits between them.
                    Task.Run(() =>
                    {
                    try
                    {
                        // On success this branch does not call BindCalendar, so the month label
                        // keeps its loading text here. The calendar is drawn when a fresh
                        // MainWindow is shown, as CheckLoadOk does.
                        WCF wcf = new WCF();
                        // Each update call starts only after the flag for the previous one has
                        // become true, so the four requests run strictly one after another.
                        wcf.UpdateLastKK(this, Lab.loginclass);
                        // An empty busy-wait: the thread spins until the flag turns true, since
                        // the task waits for the flag but never sets it itself.
                        while (done_update_kk != true)
                        {

                        }
                        // Second step, which waits on done_update.
                        wcf.UpdateLastLab(Lab.loginclass);
                        while (done_update != true)
                        {

                        }
                        // Third step, which waits on done_update_kk_dop.
                        wcf.UpdateLastLabDopKK(Lab.loginclass);
                        while (done_update_kk_dop != true)
                        {

                        }
                        // Last step; nothing follows it inside the task, so the task does not wait
                        // for done_update_ov_dop.
                        wcf.UpdateLastLabDopOv(Lab.loginclass);

                    }
                    catch
                    {
                        // Any exception in the chain ends up here. The flags are set and the
                        // calendar drawn on the UI thread, because BindCalendar changes views,
                        // which Android allows only from that thread. Setting all four flags
                        // unlocks every button, so the user can go on with whatever data is
                        // already stored.
                        Lab.global.RunOnUiThread(() =>
                        {
                            done_update = true;
                            done_update_ov_dop = true;
                            done_update_kk = true;
                            done_update_kk_dop = true;
                            BindCalendar();
                        });
                    }
                    });
                }
                else
                {
                    // No server load is needed, so all four buttons are unlocked at once and the
                    // calendar is drawn in this call from the stored records.
                    done_update = true;
                    done_update_ov_dop = true;
                    done_update_kk = true;
                    done_update_kk_dop = true;
                GlobalOpts.first_load = false;
                BindCalendar();
                }

                return view;
        }

        /// <summary>
        /// Opens ChouseLab4 once done_update_ov_dop is true, unless the login record has no last
        /// update; while the flag is false it only shows the loading dialog.
        /// </summary>
        private void Btncontrol4_Click(object sender, EventArgs e)
        {
            if (done_update_ov_dop)
            {
                // When GetLastUpdate returns exactly one space, the user is asked to start work by
                // updating first, and the fragment is not opened.
                if (Lab.loginclass.GetLastUpdate() == " ")
                {
                    string title2 = GetText(Resource.String.dialog_error_01);
                    string message2 = GetText(Resource.String.dialog_startworkupdate);

                    Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                    dialog2.SetTitle(title2);
                    dialog2.SetMessage(message2);
                    dialog2.SetPositiveButton("OK", (o, z) => { });
                    dialog2.Show();
                    return;
                }
                // The fragment replaces this screen through the shared Lab.global.ShowFragment.
                Fragment frw = new ChouseLab4();
                Lab.global.ShowFragment(frw);

            }
            else
            {
                // Shown while the flag for this button is still false; the dialog's OK button only
                // closes it.
                string title2 = GetText(Resource.String.dialog_error_01);
                string message2 = @"Загружаются данные о контроле";

                Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                dialog2.SetTitle(title2);
                dialog2.SetMessage(message2);
                dialog2.SetPositiveButton("OK", (o, z) => { });
                dialog2.Show();
            }
        }

        /// <summary>
        /// Same gate as Btncontrol4_Click, but keyed on done_update_kk_dop and opening ChouseLab3.
        /// </summary>
        private void Btncontrol3_Click(object sender, EventArgs e)
        {
            if (done_update_kk_dop)
            {
                if (Lab.loginclass.GetLastUpdate() == " ")
                {
                    string title2 = GetText(Resource.String.dialog_error_01);
                    string message2 = GetText(Resource.String.dialog_startworkupdate);

                    Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                    dialog2.SetTitle(title2);
                    dialog2.SetMessage(message2);
                    dialog2.SetPositiveButton("OK", (o, z) => { });
                    dialog2.Show();
                    return;
                }
                Fragment frw = new ChouseLab3();
                Lab.global.ShowFragment(frw);

            }
            else
            {
                string title2 = GetText(Resource.String.dialog_error_01);
                string message2 = @"Загружаются данные о контроле";

                Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                dialog2.SetTitle(title2);
                dialog2.SetMessage(message2);
                dialog2.SetPositiveButton("OK", (o, z) => { });
                dialog2.Show();
            }
        }

        /// <summary>
        /// Does nothing until all four flags are true; then it shows a fresh MainWindow. Because
        /// first_load is already false by then, the new instance takes the no-load branch and draws
        /// its calendar at once from the stored records.
        /// </summary>
        public void CheckLoadOk()
        {
            if (done_update == true && done_update_kk == true && done_update_kk_dop == true && done_update_ov_dop == true)
            {
                MainWindow menu = new MainWindow();
                Lab.global.ShowFragment(menu);
            }
        }

        /// <summary>
        /// Fills six rows of seven day cells, each week starting on Monday, and marks days that
        /// have lab records of type 1 or type 2. AddView appends, so a second call on the same view
        /// would add every row again; each path in OnCreateView calls it at most once.
        /// </summary>
        private void BindCalendar()
        {
            TextView datelabel = view_.FindViewById<TextView>(Resource.Id.month);
            // Month name in the current culture, in capitals, replacing the loading text.
            datelabel.Text = DateTime.Now.ToString("MMMM").ToUpper();

                // Despite their names, these six layouts are used in order as the six week rows:
                // konvert, kk, ovdop, kkdop, konvert2, kk2.
                LinearLayout txtkcalen = view_.FindViewById<LinearLayout>(Resource.Id.layoutday_konvert);
                LinearLayout txtkkcalen = view_.FindViewById<LinearLayout>(Resource.Id.layoutday_kk);
                LinearLayout txtovdopcalen = view_.FindViewById<LinearLayout>(Resource.Id.layoutday_ovdop);
                LinearLayout txtkkdopcalen = view_.FindViewById<LinearLayout>(Resource.Id.layoutday_kkdop);

            LinearLayout txtkcalen2 = view_.FindViewById<LinearLayout>(Resource.Id.layoutday_konvert2);
            LinearLayout txtkkcalen2 = view_.FindViewById<LinearLayout>(Resource.Id.layoutday_kk2);


            // Kept as the reference month; cells whose date falls in another month are hidden in
            // the rows that can hold such dates.
            DateTime dt = DateTime.Now;
            DateTime firstDayOfMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            int AddDeyOfWeek = 0;

            // AddDeyOfWeek is chosen so that 7 minus it is the number of days from the Monday that
            // starts row one to the 1st: Tuesday gives 6, so the shift below is 1 day.
            if (firstDayOfMonth.DayOfWeek == DayOfWeek.Monday) { AddDeyOfWeek = 0; }
            if (firstDayOfMonth.DayOfWeek == DayOfWeek.Tuesday) { AddDeyOfWeek = 6; }
            if (firstDayOfMonth.DayOfWeek == DayOfWeek.Wednesday) { AddDeyOfWeek = 5; }
            if (firstDayOfMonth.DayOfWeek == DayOfWeek.Thursday) { AddDeyOfWeek = 4; }
            if (firstDayOfMonth.DayOfWeek == DayOfWeek.Friday) { AddDeyOfWeek = 3; }
            if (firstDayOfMonth.DayOfWeek == DayOfWeek.Saturday) { AddDeyOfWeek = 2; }
            if (firstDayOfMonth.DayOfWeek == DayOfWeek.Sunday) { AddDeyOfWeek = 1; }


            // Always lands on a Monday. If the 1st is a Wednesday, AddDeyOfWeek is 5 and the grid
            // starts 2 days earlier, on Monday. If the 1st is itself a Monday, the shift is a full
            // 7 days, so row one is the whole previous week and is hidden.
            firstDayOfMonth = firstDayOfMonth.AddDays(-(7 - AddDeyOfWeek)); // запускать после каждого обновления

            // All stored lab records are read once and filtered per cell below; each cell scans
            // the whole list twice, once per record type.
            List<BD_LoginBase.BD_Labs> charincrementMonthConvert = Lab.loginclass.GetLabsAll();

            // Row one, starting 1 to 7 days before the 1st; its cells before the 1st are hidden.
            for (int i = 0; i < 7; i++)
            {
                View lay22 = inflater_.Inflate(Resource.Layout.dayclndrcell, container_, false);

                // Seven cells take seven eighths of the display width: a 1080 px width gives 135
                // px per cell. A height of -1 is MATCH_PARENT, so cells fill the row's height.
                int widthchar = Convert.ToInt32(Lab.widthdisp / 8);
                LinearLayout.LayoutParams rrr2 = new LinearLayout.LayoutParams(widthchar, -1);

                TextView strdatd = lay22.FindViewById<TextView>(Resource.Id.numberday);
                strdatd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
                // The cell's date is the row's Monday plus i, and only the day number is shown.
                DateTime strtdat = firstDayOfMonth.AddDays(i);
                strdatd.Text = strtdat.Day.ToString();

                ImageView imageok = lay22.FindViewById<ImageView>(Resource.Id.imageok);
                ImageView imageok2 = lay22.FindViewById<ImageView>(Resource.Id.imageok2);

                // Both marks start hidden and are shown below only when matching records exist.
                imageok.Visibility = ViewStates.Invisible;
                imageok2.Visibility = ViewStates.Invisible;

                // INVISIBLE, not GONE, so the hidden cell keeps its space and the days after it
                // stay under the right weekday.
                if (strtdat.Month != dt.Month)
                {
                    lay22.Visibility = ViewStates.Invisible;
                }

                // A record counts only when its labdate equals midnight of the cell's day, since
                // DateTime equality compares the full time value; a labdate carrying a time of day
                // never matches.
                int countworkecp = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 1).Count();
                if (countworkecp > 0)
                {
                    imageok.Visibility = ViewStates.Visible;
                }


                // The second mark shows for records of type 2 on the same day; a day can show both
                // marks.
                int getCountKK = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 2).Count();
                if (getCountKK > 0)
                {
                    imageok2.Visibility = ViewStates.Visible;
                }

                txtkcalen.AddView(lay22, rrr2);
            }

            // для следующей недели
            firstDayOfMonth = firstDayOfMonth.AddDays(7);
            // Row two starts between day 1 and day 7, and row four ends no later than day 27, so
            // rows two to four always lie inside the month and skip the month check.
            for (int i = 0; i < 7; i++)
            {
                View lay22 = inflater_.Inflate(Resource.Layout.dayclndrcell, container_, false);

                int widthchar = Convert.ToInt32(Lab.widthdisp / 8);
                LinearLayout.LayoutParams rrr2 = new LinearLayout.LayoutParams(widthchar, -1);

                TextView strdatd = lay22.FindViewById<TextView>(Resource.Id.numberday);
                strdatd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
                DateTime strtdat = firstDayOfMonth.AddDays(i);
                strdatd.Text = strtdat.Day.ToString();

                ImageView imageok = lay22.FindViewById<ImageView>(Resource.Id.imageok);
                ImageView imageok2 = lay22.FindViewById<ImageView>(Resource.Id.imageok2);

                imageok.Visibility = ViewStates.Invisible;
                imageok2.Visibility = ViewStates.Invisible;

                int countworkecp = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 1).Count();
                if (countworkecp > 0)
                {
                    imageok.Visibility = ViewStates.Visible;
                }


                int getCountKK = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 2).Count();
                if (getCountKK > 0)
                {
                    imageok2.Visibility = ViewStates.Visible;
                }

                txtkkcalen.AddView(lay22, rrr2);
            }

            // для следующей недели
            firstDayOfMonth = firstDayOfMonth.AddDays(7);
            // Row three, always within the current month.
            for (int i = 0; i < 7; i++)
            {
                View lay22 = inflater_.Inflate(Resource.Layout.dayclndrcell, container_, false);

                int widthchar = Convert.ToInt32(Lab.widthdisp / 8);
                LinearLayout.LayoutParams rrr2 = new LinearLayout.LayoutParams(widthchar, -1);

                TextView strdatd = lay22.FindViewById<TextView>(Resource.Id.numberday);
                strdatd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
                DateTime strtdat = firstDayOfMonth.AddDays(i);
                strdatd.Text = strtdat.Day.ToString();

                ImageView imageok = lay22.FindViewById<ImageView>(Resource.Id.imageok);
                ImageView imageok2 = lay22.FindViewById<ImageView>(Resource.Id.imageok2);

                imageok.Visibility = ViewStates.Invisible;
                imageok2.Visibility = ViewStates.Invisible;

                int countworkecp = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 1).Count();
                if (countworkecp > 0)
                {
                    imageok.Visibility = ViewStates.Visible;
                }

                int getCountKK = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 2).Count();
                if (getCountKK > 0)
                {
                    imageok2.Visibility = ViewStates.Visible;
                }

                txtovdopcalen.AddView(lay22, rrr2);


            }


            // для следующей недели
            firstDayOfMonth = firstDayOfMonth.AddDays(7);
            // Row four, the last row that can never leave the month.
            for (int i = 0; i < 7; i++)
            {
                View lay22 = inflater_.Inflate(Resource.Layout.dayclndrcell, container_, false);

                int widthchar = Convert.ToInt32(Lab.widthdisp / 8);
                LinearLayout.LayoutParams rrr2 = new LinearLayout.LayoutParams(widthchar, -1);

                TextView strdatd = lay22.FindViewById<TextView>(Resource.Id.numberday);
                strdatd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
                DateTime strtdat = firstDayOfMonth.AddDays(i);
                strdatd.Text = strtdat.Day.ToString();

                ImageView imageok = lay22.FindViewById<ImageView>(Resource.Id.imageok);
                ImageView imageok2 = lay22.FindViewById<ImageView>(Resource.Id.imageok2);

                imageok.Visibility = ViewStates.Invisible;
                imageok2.Visibility = ViewStates.Invisible;

                int countworkecp = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 1).Count();
                if (countworkecp > 0)
                {
                    imageok.Visibility = ViewStates.Visible;
                }

                int getCountKK = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 2).Count();
                if (getCountKK > 0)
                {
                    imageok2.Visibility = ViewStates.Visible;
                }

                txtkkdopcalen.AddView(lay22, rrr2);
            }

            // для следующей недели
            firstDayOfMonth = firstDayOfMonth.AddDays(7);
            // Row five starts on day 22 at the latest and may run into the next month, so the
            // month check comes back.
            for (int i = 0; i < 7; i++)
            {
                View lay22 = inflater_.Inflate(Resource.Layout.dayclndrcell, container_, false);

                int widthchar = Convert.ToInt32(Lab.widthdisp / 8);
                LinearLayout.LayoutParams rrr2 = new LinearLayout.LayoutParams(widthchar, -1);

                TextView strdatd = lay22.FindViewById<TextView>(Resource.Id.numberday);
                strdatd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
                DateTime strtdat = firstDayOfMonth.AddDays(i);
                strdatd.Text = strtdat.Day.ToString();

                ImageView imageok = lay22.FindViewById<ImageView>(Resource.Id.imageok);
                ImageView imageok2 = lay22.FindViewById<ImageView>(Resource.Id.imageok2);

                imageok.Visibility = ViewStates.Invisible;
                imageok2.Visibility = ViewStates.Invisible;

                if (strtdat.Month != dt.Month)
                {
                    lay22.Visibility = ViewStates.Invisible;
                }

                int countworkecp = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 1).Count();
                if (countworkecp > 0)
                {
                    imageok.Visibility = ViewStates.Visible;
                }

                int getCountKK = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 2).Count();
                if (getCountKK > 0)
                {
                    imageok2.Visibility = ViewStates.Visible;
                }

                txtkcalen2.AddView(lay22, rrr2);


            }

            // для следующей недели
            firstDayOfMonth = firstDayOfMonth.AddDays(7);
            // Row six can hold the month's last days: for a 31-day month starting on a Sunday, row
            // one holds only the 1st and this row begins with the 30th and 31st. The rest are
            // next-month dates and get hidden.
            for (int i = 0; i < 7; i++)
            {
                View lay22 = inflater_.Inflate(Resource.Layout.dayclndrcell, container_, false);

                int widthchar = Convert.ToInt32(Lab.widthdisp / 8);
                LinearLayout.LayoutParams rrr2 = new LinearLayout.LayoutParams(widthchar, -1);

                TextView strdatd = lay22.FindViewById<TextView>(Resource.Id.numberday);
                strdatd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
                DateTime strtdat = firstDayOfMonth.AddDays(i);
                strdatd.Text = strtdat.Day.ToString();

                // Here the month check runs before the marks are set; hiding the cell still hides
                // any marks inside it, so the result is the same as in the other rows.
                if (strtdat.Month != dt.Month)
                {
                    lay22.Visibility = ViewStates.Invisible;
                }

                ImageView imageok = lay22.FindViewById<ImageView>(Resource.Id.imageok);
                ImageView imageok2 = lay22.FindViewById<ImageView>(Resource.Id.imageok2);

                imageok.Visibility = ViewStates.Invisible;
                imageok2.Visibility = ViewStates.Invisible;

                int countworkecp = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 1).Count();
                if (countworkecp > 0)
                {
                    imageok.Visibility = ViewStates.Visible;
                }

                int getCountKK = charincrementMonthConvert.Where(c => c.labdate == strtdat.Date && c.id_type == 2).Count();
                if (getCountKK > 0)
                {
                    imageok2.Visibility = ViewStates.Visible;
                }

                txtkkcalen2.AddView(lay22, rrr2);
            }
        }
        
        /// <summary>
        /// With a connection, sets first_load and shows a new MainWindow, which then runs the full
        /// server load; this instance starts no load itself.
        /// </summary>
        private void Btnupdate_Click(object sender, EventArgs e)
        {
            if (Lab.CheckConnection() == true)
            {
                GlobalOpts.first_load = true;
                MainWindow menu = new MainWindow();
                Lab.global.ShowFragment(menu);
            }
            else
            {
                // Without a connection, first_load is left as it is and only the error dialog is
                // shown.
                string title2 = GetText(Resource.String.dialog_error_01);
                string message2 = GetText(Resource.String.error_noconnect_all);

                Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                dialog2.SetTitle(title2);
                dialog2.SetMessage(message2);
                dialog2.SetPositiveButton("OK", (oi, oz) => { });
                dialog2.Show();
            }
        }

        /// <summary>
        /// Same gate as the other control buttons, keyed on done_update_kk and opening ChouseLab2.
        /// </summary>
        private void Btncontrol2_Click(object sender, EventArgs e)
        {
            if (done_update_kk)
            {
                if (Lab.loginclass.GetLastUpdate() == " ")
                {
                    string title2 = GetText(Resource.String.dialog_error_01);
                    string message2 = GetText(Resource.String.dialog_startworkupdate);

                    Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                    dialog2.SetTitle(title2);
                    dialog2.SetMessage(message2);
                    dialog2.SetPositiveButton("OK", (o, z) => { });
                    dialog2.Show();
                    return;
                }
                Fragment frw = new ChouseLab2();
                Lab.global.ShowFragment(frw);
            }
            else
            {
                string title2 = GetText(Resource.String.dialog_error_01);
                string message2 = @"Загружаются данные о контроле";

                Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                dialog2.SetTitle(title2);
                dialog2.SetMessage(message2);
                dialog2.SetPositiveButton("OK", (o, z) => { });
                dialog2.Show();
            }


        }


        /// <summary>
        /// Sends a home-screen intent, so the app is moved to the background rather than finished.
        /// </summary>
        private void Btnclose_Click(object sender, EventArgs e)
        {
            Intent startMain = new Intent(Intent.ActionMain);
            startMain.AddCategory(Intent.CategoryHome);
            StartActivity(startMain);
        }

        /// <summary>
        /// Opens the optimization screen without checking the readiness flags.
        /// </summary>
        private void Btnoptimization_Click(object sender, EventArgs e)
        {
            Lab.global.ShowFragment(new OptimizationMain());
        }

        /// <summary>
        /// Opens the lab history screen without checking the readiness flags.
        /// </summary>
        private void Btnhistory_Click(object sender, EventArgs e)
        {
            Lab.global.ShowFragment(new LabHistory());
        }

        /// <summary>
        /// Same gate as the other control buttons, keyed on done_update and opening ChouseLab.
        /// </summary>
        private void btnchousecheck_Click(object sender, System.EventArgs e)
        {

            if (done_update)
            {
                if (Lab.loginclass.GetLastUpdate() == " ")
                {
                    string title2 = GetText(Resource.String.dialog_error_01);
                    string message2 = GetText(Resource.String.dialog_startworkupdate);

                    Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                    dialog2.SetTitle(title2);
                    dialog2.SetMessage(message2);
                    dialog2.SetPositiveButton("OK", (o, z) => { });
                    dialog2.Show();
                    return;
                }
                Fragment frw = new ChouseLab();
                Lab.global.ShowFragment(frw);
            }
            else
            {
                string title2 = GetText(Resource.String.dialog_error_01);
                string message2 = @"Загружаются данные о контроле";

                Android.Support.V7.App.AlertDialog.Builder dialog2 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyAlertDialogStyle);
                dialog2.SetTitle(title2);
                dialog2.SetMessage(message2);
                dialog2.SetPositiveButton("OK", (o, z) => { });
                dialog2.Show();
            }
        }



    }
}
