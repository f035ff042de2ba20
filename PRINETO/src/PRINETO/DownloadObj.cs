/*
 * Shows a progress screen while object data for the current construction is fetched over WCF on a
 * background task and saved locally. It then returns to MainWindow with a success toast or an
 * error dialog. StartUpdate runs on the worker and shares procent, wcf.updatetask, loop,
 * update_done and internet_error with three UI-thread loops. RunUpdateLoop derives the percentage
 * from the countdown, RunUpdateLoop2 picks the bar image, and RunCheckInternet stops everything
 * when the connection drops. The six requests run one after another, and the whole pass repeats
 * while any request fails and loop is still set.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Threading.Tasks;

namespace PRINETO
{
    public class DownloadObj : Android.Support.V4.App.Fragment
    {
        private int procent;
        public TextView txtproc;
        /// <summary>
        /// 60 / 6 gives 10 percent per finished request.
        /// </summary>
        private int all_func = 6;
        public bool loop = true;
        public LinearLayout lnl;
        private WCF wcf;

        /// <summary>
        /// RunCheckInternet sets this to 1 on a drop. The continuation then shows only the error
        /// dialog.
        /// </summary>
        public int internet_error;
        /// <summary>
        /// Becomes 1 only after every save has run. Any other value at the end makes the
        /// continuation show the error dialog.
        /// </summary>
        public int update_done;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.progresbarlay, container, false);

            Lab.global.doleft = false;
            System.GC.Collect();

            TextView txtdate = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView subname = view.FindViewById<TextView>(Resource.Id.textView4);
            TextView subheader = view.FindViewById<TextView>(Resource.Id.textView5);
            TextView labname = view.FindViewById<TextView>(Resource.Id.textView7);
            txtproc = view.FindViewById<TextView>(Resource.Id.textView6);

            txtdate.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            subheader.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            subname.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
            txtproc.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 15);
            labname.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);
            
            txtdate.Text = System.DateTime.Now.Day.ToString() + "." + System.DateTime.Now.Month.ToString() + "." + System.DateTime.Now.Year.ToString();

            
            lnl = view.FindViewById<LinearLayout>(Resource.Id.proc);

            var progress_bar_waite = view.FindViewById<LinearLayout>(Resource.Id.progress_bar_waite);
            progress_bar_waite.Visibility = ViewStates.Invisible;
            subname.Text = Lab.global.GetText(Resource.String.updatingdata);
            txtproc.Text = "0%";

            // The done_* flags on this client persist across restarts, so a request already marked
            // done is skipped on the next pass.
            wcf = new WCF();

            //Запуск асинхронно
            Task.Factory.StartNew(() => StartUpdate()).ContinueWith(t =>
            {
           
                // The continuation does not inspect t.Exception. A throw in the worker leaves
                // update_done at 0, which also leads to the error dialog.
                if (internet_error != 1)
                {
                    if(update_done == 1)
                    {
                        Android.Widget.Toast.MakeText(Lab.global, "Обновление прошло успешно", Android.Widget.ToastLength.Long).Show();
                        var mainw = new MainWindow();
                        this.loop = false;
                        Lab.global.ShowFragment(mainw);
                    }
                    else
                    {
                        // This uses the fragment's own GetText, which needs the fragment attached
                        // to an activity, unlike Lab.global.GetText.
                        string labeltext = GetText(Resource.String.ll_warninglabel);
                        var builder = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AppCompatAlertDialogStyle1);
                        builder.SetTitle(labeltext);
                        builder.SetMessage("Возникли ошибки при обновлении, проверьте соеденение с интернет");
                        // Navigation waits for the OK tap. Loop is cleared only then, so the
                        // polling loops, including the connection check, keep running while the
                        // dialog is open.
                        builder.SetPositiveButton("OK", (o, z) =>
                        {
                            var mainw = new MainWindow();
                            this.loop = false;
                            Lab.global.ShowFragment(mainw);
                        });
                        builder.Show();
                    }
                }
                else if (IsAdded)
                {
                    string labeltext = GetText(Resource.String.ll_warninglabel);
                    var builder = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AppCompatAlertDialogStyle1);
                    builder.SetTitle(labeltext);
                    builder.SetMessage("Возникли ошибки при обновлении, проверьте соеденение с интернет");
                    builder.SetPositiveButton("OK", (o, z) =>
                    {
                        var mainw = new MainWindow();
                        this.loop = false;
                        Lab.global.ShowFragment(mainw);
                    });
                    builder.Show();
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());

            RunUpdateLoop();
            RunUpdateLoop2();
            RunCheckInternet();
            return view;
        }

        public void StartUpdate()
        {
        // Contact info is fetched at the start of every pass, before the construction refresh.
        restart:
            Lab.objectclass.DownloadContactInfo();
            
            // The sentinel 7 lies outside the 0 to 6 step range. RunUpdateLoop maps it to (6 - 7)
            // * 10 = -10, which is clamped to 0 percent.
            wcf.updatetask = 7;
            wcf.UpdateConstruction(Lab.loginclass);
            do { } while (wcf.updatetask == 7);

            if (wcf.done_retconstruction == true)
            {
                try
                {
                    Lab.loginclass.SaveConstruction(wcf.retconstruction);
                }
                catch { }
            }                      

            wcf.updatetask = all_func;
            wcf.errorcount = 0;
            // Six steps match all_func. For example, after L2Sub, L5 and L6 finish, updatetask is
            // 3 and the screen shows 30 percent.
            if (wcf.done_retl2sublayer1 == false) wcf.UpdateObjectL2Sub(Lab.objectclass); else wcf.updatetask -= 1;

            do { } while (wcf.updatetask == 6);

            if (wcf.done_retlayer5 == false) wcf.UpdateObjectL5(Lab.loginclass.current_construction.id_construction); else wcf.updatetask -= 1;


            do { } while (wcf.updatetask == 5);

            if (wcf.done_retlayer6 == false) wcf.UpdateObjectL6(Lab.loginclass.current_construction.id_construction); else wcf.updatetask -= 1;

            do { } while (wcf.updatetask == 4);
            if (wcf.done_retttk == false) wcf.UpdateTTK(Lab.loginclass.current_construction.id_construction); else wcf.updatetask -= 1;

            do { } while (wcf.updatetask == 3);
            if (wcf.done_retshaxmat == false) wcf.UpdateShaxMat(Lab.loginclass.current_construction.id_construction); else wcf.updatetask -= 1;

            do { } while (wcf.updatetask == 2);
            if (wcf.done_retetaloninfo == false) wcf.UpdateEtalonInfo(Lab.loginclass.current_construction.id_construction); else wcf.updatetask -= 1;

            do { } while (wcf.updatetask != 0);

            if (wcf.errorcount > 0)
            {
                // When loop has been cleared, the method returns with nothing saved and
                // update_done still 0.
                if (loop) goto restart;
            }
            else
            {
                //Начинаем сохранять
                update_done = 0;
                procent = 60;
                Lab.objectclass.SaveL5(wcf.retlayer5);
                Lab.objectclass.SaveL6(wcf.retlayer6);
                Lab.objectclass.SaveShaxMat(wcf.retshaxmat);
                Lab.objectclass.SaveTTK(wcf.retttk);
                Lab.objectclass.SaveEtalonInfo(wcf.retetaloninfo);
                procent = 70;
                Lab.objectclass.SaveL2Sub(wcf.retl2sublayer1);
                procent = 100;
                // The last update time is recorded only after all saves have run.
                Lab.loginclass.SaveLastUpdateNow();
                update_done = 1;
            }
        }
        /// <summary>
        /// Same ten-step bar mapping as in DownloadLab. Here too proc40 is never shown.
        /// </summary>
        private async void RunUpdateLoop2() //Прогресс бар       
        {
            while (loop)
            {
                // Redraws on the UI thread every 10 ms. For example, procent 70 shows proc70 and
                // 60 shows proc60.
                await Task.Delay(10);
                if (procent > 99) lnl.SetBackgroundResource(Resource.Drawable.proc100); //proc100
                else if (procent > 89) lnl.SetBackgroundResource(Resource.Drawable.proc90); //proc90
                else if (procent > 79) lnl.SetBackgroundResource(Resource.Drawable.proc80); //proc80
                else if (procent > 69) lnl.SetBackgroundResource(Resource.Drawable.proc70); //proc70
                else if (procent > 59) lnl.SetBackgroundResource(Resource.Drawable.proc60); //proc60
                else if (procent > 49) lnl.SetBackgroundResource(Resource.Drawable.proc50); //proc50  
                else if (procent > 49) lnl.SetBackgroundResource(Resource.Drawable.proc40); //proc40                                     
                else if (procent > 39) lnl.SetBackgroundResource(Resource.Drawable.proc30); //proc30
                else if (procent > 29) lnl.SetBackgroundResource(Resource.Drawable.proc20); //proc20
                else if (procent > 19) lnl.SetBackgroundResource(Resource.Drawable.proc10); //proc10  
                else if (procent > 9) lnl.SetBackgroundResource(Resource.Drawable.proc00); //proc00       
                else if (procent >= 0) lnl.SetBackgroundResource(Resource.Drawable.proc);                     
            }
        }

        /// <summary>
        /// Same derivation as in DownloadLab: 10 percent per finished request up to 60. After that,
        /// the worker's own values 70 and 100 are displayed.
        /// </summary>
        private async void RunUpdateLoop() //Отслеживание прогресса
        {
            while (loop)
            {
                await Task.Delay(10);
                if (procent > 60)
                {
                    txtproc.Text = procent.ToString() + "%";
                }
                else
                {
                    var fun = (wcf.updatetask - all_func) * -1; //Выполняемая функция
                    var uppd = 60 / all_func;                   //Прогресс за одну операцию                   
                    procent = uppd * fun;                    
                    if (procent < 0) procent = 0;
                    txtproc.Text = procent.ToString() + "%";
                }
            }
        }

        /// <summary>
        /// Every 10 s it checks the connection. On a drop it closes the client so the blocked
        /// worker can move on, sets internet_error, and goes to MainWindow. The continuation shows
        /// the error dialog only if this screen is still attached.
        /// </summary>
        private async void RunCheckInternet()
        {
            bool dothis = true;
            while (dothis && loop)
            {
                if (!Lab.CheckConnection())
                {
                    dothis = false;
                    wcf.CloseClient();
                    loop = false;
                    internet_error = 1;
                    string messagetext = Lab.global.GetText(Resource.String.conecterrr);
                    Android.Widget.Toast.MakeText(Lab.global, messagetext, Android.Widget.ToastLength.Long).Show();
                    var mainw = new MainWindow();
                    this.loop = false;
                    Lab.global.ShowFragment(mainw);
                }
                // The check runs immediately and then every 10 s, so a drop can go unnoticed for
                // up to 10 s.
                await Task.Delay(10000);

            }
        }
    }
}
