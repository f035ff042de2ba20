/*
 * Shows a progress screen while the data for the current lab is fetched over WCF on a background
 * task and saved locally, then moves to the screen that matches type_load. The worker StartUpdate
 * and three UI-thread loops share state. The worker sets wcf.updatetask and procent, RunUpdateLoop
 * turns the countdown into a percentage, RunUpdateLoop2 picks a bar image from procent, and
 * RunCheckInternet clears loop when the connection drops. Each download step is either started or
 * skipped by decrementing updatetask. The worker then spins until updatetask moves off that step's
 * value before it starts the next step. When the lab status is not -1, no download runs and the
 * screen switches at once.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace PRINETO
{
    public class DownloadLab : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Percentage on screen. The worker writes it once saving starts, and RunUpdateLoop
        /// recomputes it from wcf.updatetask for as long as it is at most 60.
        /// </summary>
        private int procent;
        /// <summary>
        /// Number of countdown steps spread over the first 60 percent, so 60 / 6 gives 10 percent
        /// per step. Types 2 and 4 start their countdown below 6, so their progress starts above 0
        /// percent.
        /// </summary>
        private int all_func = 6;
        public TextView txtproc;
        public LinearLayout lnl;
        private WCF wcf;
        /// <summary>
        /// Cleared before every screen switch and when the connection drops. Clearing it ends all
        /// three polling loops and stops StartUpdate from restarting.
        /// </summary>
        public bool loop = true;
        /// <summary>
        /// Only RunCheckInternet sets this, to 1, after it has already switched screens. The
        /// continuation then skips its own navigation.
        /// </summary>
        public int internet_error;
        /// <summary>
        /// Chooses both the download sequence and the target screens. Types 1 and 3 lead to
        /// Structure, 2 to StructureKK and 4 to StructureOV. On a connection failure they lead to
        /// ChouseLab, ChouseLab2, ChouseLab3 and ChouseLab4 in the same order. Any other value runs
        /// no type-specific download and shows no next screen.
        /// </summary>
        private int type_load = 1;
        public DownloadLab(int type_load)
        {
            this.type_load = type_load;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
        }
       
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.progresbarlay, container, false);
            Lab.global.doleft = false;
            TextView txtdate = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView label = view.FindViewById<TextView>(Resource.Id.textView5);
            TextView subname = view.FindViewById<TextView>(Resource.Id.textView4);
            TextView labname = view.FindViewById<TextView>(Resource.Id.textView7);
            txtproc = view.FindViewById<TextView>(Resource.Id.textView6);
            // Text sizes are in pixels, as fractions of the display height. For example, a 2100 px
            // tall display gives 60 px for the date and label, 70 for the sub name, 84 for the lab
            // name and 140 for the percentage.
            txtdate.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            label.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            subname.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
            txtproc.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 15);
            labname.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);

            // The date is built as day.month.year with no zero padding, so single-digit days and
            // months show one digit.
            txtdate.Text = System.DateTime.Now.Day.ToString() + "." + System.DateTime.Now.Month.ToString() + "." + System.DateTime.Now.Year.ToString();
            lnl = view.FindViewById<LinearLayout>(Resource.Id.proc);

            var progress_bar_waite = view.FindViewById<LinearLayout>(Resource.Id.progress_bar_waite);
            progress_bar_waite.Visibility = ViewStates.Invisible;
            txtproc.Text = "0%";
            // A new client is created for each screen. Its done_* flags persist across StartUpdate
            // restarts, so any step already marked done is skipped on the next pass.
            wcf = new WCF();
            // Status -1 is the only case that downloads. Any other status goes straight to the
            // target screen for type_load.
            if(Lab.labclass.current_lab.status == -1)
            {
                // The connection is checked once before the worker starts. After that,
                // RunCheckInternet polls it.
                if (Lab.CheckConnection())
                {
                    // Запуск асинхронно
                    Task.Factory.StartNew(() => StartUpdate()).ContinueWith(t =>
                    {
                        // The continuation runs whether StartUpdate finished or threw, so
                        // navigation happens only when the task did not throw and this flag is clear.
                        if (internet_error != 1 && t.Exception == null)
                        {
                            // Types 1 and 3 share the Structure screen. Type 2 also resets the
                            // saved StructureKK scroll position to 0 before showing it.
                            if (type_load == 1)
                            {
                                var selectlab = new Structure();
                                this.loop = false;
                                Lab.global.ShowFragment(selectlab);
                            }
                            else if (type_load == 2)
                            {
                                var selectlab = new StructureKK();
                                Lab.labclass.memory_scroll_structure_kk = 0;
                                this.loop = false;
                                Lab.global.ShowFragment(selectlab);
                            }
                            else if (type_load == 3)
                            {
                                var selectlab = new Structure();
                                this.loop = false;
                                Lab.global.ShowFragment(selectlab);
                            }
                            else if(type_load == 4)
                            {
                                var selectlab = new StructureOV();
                                this.loop = false;
                                Lab.global.ShowFragment(selectlab);
                            }
                        }
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    // With no connection at the start, nothing is downloaded: a toast is shown and
                    // the selection screen for this type is opened.
                    string messagetext = Lab.global.GetText(Resource.String.conecterrr);
                    Android.Widget.Toast.MakeText(Lab.global, messagetext, Android.Widget.ToastLength.Long).Show();
                    if (type_load == 1)
                    {
                        var selectlab = new ChouseLab();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                    else if (type_load == 2)
                    {
                        var selectlab = new ChouseLab2();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                    else if (type_load == 3)
                    {
                        var selectlab = new ChouseLab3();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                    else if (type_load == 4)
                    {
                        var selectlab = new ChouseLab4();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                }
            }
            else
            {
                // Same screen mapping as the success path of the continuation, including the
                // StructureKK scroll reset.
                if(type_load == 1)
                {
                    var selectlab = new Structure();
                    this.loop = false;
                    Lab.global.ShowFragment(selectlab);
                }
                else if(type_load == 2)
                {
                    var selectlab = new StructureKK();
                    Lab.labclass.memory_scroll_structure_kk = 0;
                    this.loop = false;
                    Lab.global.ShowFragment(selectlab);
                }
                else if (type_load == 3)
                {
                    var selectlab = new Structure();
                    this.loop = false;
                    Lab.global.ShowFragment(selectlab);
                }
                else if (type_load == 4)
                {
                    var selectlab = new StructureOV();
                    this.loop = false;
                    Lab.global.ShowFragment(selectlab);
                }
            }

            // The loops start on every path. Where loop is already false, they return on their
            // first check, so they keep running only on the download path.
            RunUpdateLoop();
            RunUpdateLoop2();
            RunCheckInternet();
            return view;
        }

        /// <summary>
        /// Runs on a thread-pool thread. Each pass sets updatetask to the sentinel 10 and spins
        /// until UpdateConstruction moves it off 10. RunUpdateLoop shows that sentinel as 0
        /// percent, because (10 - 6) * -1 * 10 = -40 is clamped.
        /// </summary>
        public void StartUpdate()
        {
        restart:
            wcf.updatetask = 10;
            wcf.UpdateConstruction(Lab.loginclass);
            do { } while (wcf.updatetask == 10);

            // The construction is saved only when the request marked it done. Any exception from
            // saving is swallowed, so the rest of the pass still runs.
            if (wcf.done_retconstruction == true)
            {
                try
                {
                    Lab.loginclass.SaveConstruction(wcf.retconstruction);
                }
                catch{ }
            }

            // Rules and contact info are fetched on every pass, including each restart, before the
            // type-specific steps.
            Lab.labclass.DownloadBdRules();
            Lab.objectclass.DownloadContactInfo();

            if (type_load == 1)
            {
                StartUpdateType1();
            }
            else if (type_load == 2)
            {
                StartUpdateType2();
            }
            else if (type_load == 3)
            {
                StartUpdateType3();
            }
            else if(type_load == 4)
            {
                StartUpdateType4();
            }
            // Each type method resets errorcount, so here it counts only the failures of that
            // pass's type steps. Because the done_* flags stay set, a restart repeats only the
            // requests that are not yet marked done.
            if (wcf.errorcount > 0 && loop) goto restart;
        }

        /// <summary>
        /// Three-step countdown starting at 3, so progress starts at (6 - 3) * 10 = 30 percent. The
        /// OV points request needs current_lab.count_graph to have a value. Otherwise .Value
        /// throws, the task faults and the continuation does not navigate.
        /// </summary>
        private void StartUpdateType4()
        {
            wcf.updatetask = 3;
            wcf.errorcount = 0;
            //загружаем дополнительные ссц
            if (wcf.done_priviazka == false) wcf.DownloadPriviazka(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee); else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 3);

            if (wcf.done_ov_points == false) wcf.DownloadControlOvPoints(Lab.labclass.current_lab.id_employee, Lab.labclass.current_lab.id_construction, Lab.labclass.current_lab.count_graph.Value, Lab.labclass.current_lab.labdate);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 2);

            if (wcf.done_important_stk == false) wcf.DownloadInportantSTK(Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction);
            else wcf.updatetask -= 1;

            // Waits for all outstanding steps, including the last one, which has no wait of its
            // own.
            do { } while (wcf.updatetask != 0);

            if (wcf.errorcount > 0) return;

            // At 60, RunUpdateLoop still recomputes progress from updatetask. Since updatetask is
            // 0 here, that gives the same 60.
            procent = 60;

            // Unlike the other two results, the OV points are saved without a null or empty check.
            Lab.labclass.SaveErrorCheckOvPointa(wcf.retpointsov);
            // The optional lists are saved only when non-null and non-empty. The priviazka results
            // are written to both the labclass and objectclass stores.
            if (wcf.retimportantstk != null) if (wcf.retimportantstk.Count() > 0) Lab.labclass.SaveImportantStk(wcf.retimportantstk); //Сохраняем доп выполнения работ
            if (wcf.retpriviazka != null) if (wcf.retpriviazka.Count() > 0) { Lab.labclass.SavePriviazkaAndSer(wcf.retpriviazka); Lab.objectclass.SavePriviazkaAndSer(wcf.retpriviazka); } //Сохраняем priviazku ссц
            procent = 100;
            // The lab is marked downloaded only after every save has run. An exception in any save
            // propagates and leaves it unmarked.
            Lab.loginclass.SetDownloadedStatus(Lab.labclass.current_lab.Id);
        }

        /// <summary>
        /// Six steps, matching all_func, so each finished step adds 10 percent. For example, once
        /// control points and quantity are done, updatetask is 4 and the screen shows 20 percent.
        /// </summary>
        private void StartUpdateType1()
        {
            wcf.updatetask = all_func;
            wcf.errorcount = 0;
            if (wcf.done_retcontrolpoints == false) wcf.DownloadControlPoints(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate); else wcf.updatetask -= 1;

            // Only one quantity variant is fetched. When smr_types is true, V1 is marked done with
            // an empty list, so DownloadQuantity is skipped and V2 is requested; when false, the
            // reverse happens. The Count() > 0 checks on save keep the empty placeholder from
            // being written.
            if (Lab.labclass.current_lab.smr_types == true)
            {
                wcf.done_retquan = true;
                wcf.retquan = new System.Collections.Generic.List<BD_LabsBase.BD_Quantity>();
            }
            else
            {
                wcf.done_retquanv2 = true;
                wcf.retquanv2 = new System.Collections.Generic.List<BD_LabsBase.BD_QuantityV2>();
            }

            // Waits for the control points step to count down before the next request is issued.
            // Each later wait does the same for the step just started.
            do { } while (wcf.updatetask == 6);
            if (wcf.done_retquan == false) wcf.DownloadQuantity(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 5);
            if (wcf.done_retquanv2 == false) wcf.DownloadQuantityV2(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 4);
            if (wcf.done_retcc == false) wcf.DownloadCCPoints(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 3);
            if (wcf.done_important_stk == false) wcf.DownloadInportantSTK(Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 2);
            if (wcf.done_priviazka == false) wcf.DownloadPriviazka(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask != 0);

            // If any call failed, StartUpdate runs the whole sequence again, including the
            // construction refresh, until it succeeds or RunCheckInternet ends the loop.
            if (wcf.errorcount > 0)
            {
                return;
            }
            else
            {
                procent = 60;
                Lab.labclass.SaveControlPoints(wcf.retcontrolpoints);
                if (wcf.retquan.Count() > 0) Lab.labclass.SaveQuan(wcf.retquan);
                if (wcf.retquanv2.Count() > 0) Lab.labclass.SaveQuanV2(wcf.retquanv2);
                // 70 is the first value above 60, so RunUpdateLoop shows it as set instead of
                // recomputing it.
                procent = 70;
                Lab.labclass.SaveCC(wcf.retcc);
                if (wcf.retimportantstk != null) if (wcf.retimportantstk.Count() > 0) Lab.labclass.SaveImportantStk(wcf.retimportantstk); //Сохраняем доп выполнения работ
                if (wcf.retpriviazka != null) if (wcf.retpriviazka.Count() > 0) { Lab.labclass.SavePriviazkaAndSer(wcf.retpriviazka); Lab.objectclass.SavePriviazkaAndSer(wcf.retpriviazka); } //Сохраняем priviazku ссц
                procent = 100;
                Lab.loginclass.SetDownloadedStatus(Lab.labclass.current_lab.Id);
            }
        }

        /// <summary>
        /// Same six steps and saves as StartUpdateType1, but control points and CC come from the
        /// DopKK requests, which also need current_lab.count_graph to have a value. Here the
        /// quantity placeholder is set after the first wait. Either way it is in place before the
        /// quantity steps check their done flags.
        /// </summary>
        private void StartUpdateType3()
        {
            wcf.updatetask = all_func;
            wcf.errorcount = 0;
            if (wcf.done_retcontrolpoints == false) wcf.DownloadControlPointsDopKK(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate, Lab.labclass.current_lab.count_graph.Value); else wcf.updatetask -= 1;

            do { } while (wcf.updatetask == 6);

            if (Lab.labclass.current_lab.smr_types == true)
            {
                wcf.done_retquan = true;
                wcf.retquan = new System.Collections.Generic.List<BD_LabsBase.BD_Quantity>();
            }
            else
            {
                wcf.done_retquanv2 = true;
                wcf.retquanv2 = new System.Collections.Generic.List<BD_LabsBase.BD_QuantityV2>();
            }

            if (wcf.done_retquan == false) wcf.DownloadQuantity(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 5);
            if (wcf.done_retquanv2 == false) wcf.DownloadQuantityV2(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 4);
            if (wcf.done_retcc == false) wcf.DownloadCCPointsDopKK(Lab.loginclass.current_employee.id_employee, Lab.labclass.current_lab.labdate, Lab.labclass.current_lab.count_graph.Value);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 3);
            if (wcf.done_important_stk == false) wcf.DownloadInportantSTK(Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 2);
            if (wcf.done_priviazka == false) wcf.DownloadPriviazka(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask != 0);

            if (wcf.errorcount > 0)
            {
                return;
            }
            else
            {
                procent = 60;
                Lab.labclass.SaveControlPoints(wcf.retcontrolpoints);
                if (wcf.retquan.Count() > 0) Lab.labclass.SaveQuan(wcf.retquan);
                if (wcf.retquanv2.Count() > 0) Lab.labclass.SaveQuanV2(wcf.retquanv2);
                procent = 70;
                Lab.labclass.SaveCC(wcf.retcc);
                if (wcf.retimportantstk != null) if (wcf.retimportantstk.Count() > 0) Lab.labclass.SaveImportantStk(wcf.retimportantstk); //Сохраняем доп выполнения работ
                if (wcf.retpriviazka != null) if (wcf.retpriviazka.Count() > 0) { Lab.labclass.SavePriviazkaAndSer(wcf.retpriviazka); Lab.objectclass.SavePriviazkaAndSer(wcf.retpriviazka); } //Сохраняем priviazku ссц
                procent = 100;
                Lab.loginclass.SetDownloadedStatus(Lab.labclass.current_lab.Id);
            }
        }
        /// <summary>
        /// Four-step countdown, so progress starts at (6 - 4) * 10 = 20 percent and reaches 60 when
        /// all four finish. The KK content request needs current_lab.graph_num to have a value.
        /// </summary>
        private void StartUpdateType2()
        {
            wcf.updatetask = 4;
            wcf.errorcount = 0;

            if (wcf.done_priviazka == false) wcf.DownloadPriviazka(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 4);

            if (wcf.done_retkk == false) wcf.DownloadKK_Content(Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction, Lab.labclass.current_lab.labdate, Lab.labclass.current_lab.smr_types, Lab.labclass.current_lab.graph_num.Value);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 3);

            if (wcf.done_retkkquan == false) wcf.DownloadKK_QuantityV2(Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction, Lab.labclass.current_lab.labdate, Lab.labclass.current_lab.smr_types);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask == 2);

            if (wcf.done_important_stk == false) wcf.DownloadInportantSTK(Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction);
            else wcf.updatetask -= 1;
            do { } while (wcf.updatetask != 0);

            // Same restart as in type 1 when any call fails.
            if (wcf.errorcount > 0)
            {
                return;
            }
            else
            {
                // Saving moves progress to 80, 90 and 100. All are above 60, so RunUpdateLoop
                // shows them unchanged.
                procent = 80;

                // The locations, points and SMR points from the single KK content request are
                // saved together in one call.
                Lab.labclass.SaveKKInfo(wcf.ret_kk_locations, wcf.ret_kk_points, wcf.ret_kk_points_smr); //Сохраняем Контрольную карту
                procent = 90;
                Lab.labclass.SaveKKQuan(wcf.ret_kk_quanv2);

                if (wcf.retimportantstk != null) if (wcf.retimportantstk.Count() > 0) Lab.labclass.SaveImportantStk(wcf.retimportantstk); //Сохраняем доп выполнения работ
                if (wcf.retpriviazka != null) if (wcf.retpriviazka.Count() > 0) { Lab.labclass.SavePriviazkaAndSer(wcf.retpriviazka); Lab.objectclass.SavePriviazkaAndSer(wcf.retpriviazka); } //Сохраняем priviazku ссц
                procent = 100;
                Lab.loginclass.SetDownloadedStatus(Lab.labclass.current_lab.Id);
            }
        }

        /// <summary>
        /// Maps procent onto bar images in steps of ten. The second &gt; 49 test can never match,
        /// so proc40 is never shown and values from 40 to 49 show proc30.
        /// </summary>
        private async void RunUpdateLoop2() //Прогресс бар       
        {
            while (loop)
            {
                // Runs on the UI thread and redraws every 10 ms until loop is cleared. For
                // example, procent 20 fails the tests down to > 19 and shows proc10, while 100
                // shows proc100.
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
        /// Until procent exceeds 60, the percentage is derived from the countdown: (all_func -
        /// updatetask) times 60 / all_func = 10. For example, updatetask 2 gives 4 * 10 = 40
        /// percent, and sentinel values above 6 give negatives that are clamped to 0. Once the
        /// worker sets procent above 60, it is displayed unchanged.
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
        /// Checks at once and then every 10 s while loop is set. On a drop it clears loop, which
        /// stops the other loops and the restart in StartUpdate. It also closes the WCF client so a
        /// spinning wait can end, sets internet_error so the continuation does not navigate again,
        /// and opens this type's selection screen.
        /// </summary>
        private async void RunCheckInternet()
        {
            bool dothis = true;
            while (dothis && loop)
            {                
                if (!Lab.CheckConnection())
                {
                    dothis = false;
                    loop = false;
                    wcf.CloseClient();
                    internet_error = 1;         
                    string messagetext = Lab.global.GetText(Resource.String.conecterrr);
                    Android.Widget.Toast.MakeText(Lab.global, messagetext, Android.Widget.ToastLength.Long).Show();
                    if (type_load == 1)
                    {
                        var selectlab = new ChouseLab();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                    else if (type_load == 2)
                    {
                        var selectlab = new ChouseLab2();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                    else if (type_load == 3)
                    {
                        var selectlab = new ChouseLab3();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                    else if (type_load == 4)
                    {
                        var selectlab = new ChouseLab4();
                        this.loop = false;
                        Lab.global.ShowFragment(selectlab);
                    }
                }
                // The delay comes after the check, so a connection drop may go unnoticed for up to
                // 10 s.
                await Task.Delay(10000);

            }
        }
    }
}
