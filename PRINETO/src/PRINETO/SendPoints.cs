/*
 * Shows a progress screen while a worker thread uploads the open task's results through the fact
 * service. TaskAll runs StartUpdate off the UI thread. Its continuation on the UI thread reruns
 * the pass while errors remain and retries are left; on success it marks the task done and opens a
 * task list, and on final failure it shows the error and opens Structure. StartUpdate gathers the
 * unsent rows, counts the requests in need_func and starts them one by one. NewClient sets bysy,
 * and each completion handler passes through Done, which records the outcome, decrements need_func
 * and clears bysy. Two UI loops poll the static counters every 10 ms for the percentage and the
 * bar.
 */
using V4Fragment = Android.Support.V4.App.Fragment;
using System.ServiceModel;
using IXVALIX;
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Support.V7.App;
using Android.Widget;

namespace PRINETO
{
    /// <summary>
    /// Fragment that sends the open task's results one request at a time: the done control points,
    /// then each deviation, then the quantities; each part is marked sent when its call succeeds.
    /// When everything went up the task is done and leaves the task list (LabHistory can send it
    /// again); otherwise, once the retries run out, it returns to Structure.
    /// </summary>
    public class SendPoints : V4Fragment
    {
        /// <summary>
        /// Written by RunUpdateLoop and read by RunUpdateLoop2.
        /// </summary>
        private int procent = 0;

        /// <summary>
        /// Requests still awaiting their completion callback, out of all_func.
        /// </summary>
        public static int need_func = 0;
        /// <summary>
        /// Request total, set once per pass; while it is zero the percentage is not recomputed.
        /// </summary>
        public static int all_func = 0;

        public TextView txtproc;
        /// <summary>
        /// Whole-batch reruns allowed after a pass with an error; sent parts drop out of a rerun.
        /// </summary>
        public int trysend = 5;
        /// <summary>
        /// The layout whose background shows the progress bar image.
        /// </summary>
        public LinearLayout lnl;

        /// <summary>
        /// Replaced by NewClient for each request. Done closes whichever client is current, which
        /// is the one just answered because only one request is in flight.
        /// </summary>
        private static ServiceFactClient _client;

        /// <summary>
        /// Reset at the start of each StartUpdate and before a rerun; raised by a failed or
        /// cancelled call, by a mark that throws, or by a faulted worker.
        /// </summary>
        public static int error_count = 0;

        /// <summary>
        /// Set while one request is in flight, so StartUpdate sends the next only after it.
        /// </summary>
        public static bool bysy = false;

        /// <summary>
        /// Cleared before leaving the fragment to end both polling loops.
        /// </summary>
        public bool loop = true;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            Android.Views.View view = inflater.Inflate(Resource.Layout.SendPoints, container, false);

            Lab.global.doleft = false;

            TextView txtdate = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView txtprocent = view.FindViewById<TextView>(Resource.Id.textView91);
            TextView txtloading = view.FindViewById<TextView>(Resource.Id.textView8);
            TextView txtnextsend = view.FindViewById<TextView>(Resource.Id.textView3);
            txtproc = view.FindViewById<TextView>(Resource.Id.textprocent);

            txtdate.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            txtprocent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            txtloading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);
            txtproc.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 15);
            txtnextsend.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);

            txtdate.Text = DateTime.Now.Day.ToString() + "." + DateTime.Now.Month.ToString() + "." + DateTime.Now.Year.ToString();

            lnl = view.FindViewById<LinearLayout>(Resource.Id.lnl);

            txtloading.Text = Lab.global.GetText(Resource.String.sysendpoints);
            // Counted once when the view is created and not refreshed while sending.
            txtnextsend.Text = "Новых замечаний: " + Lab.labclass.GetCountNewDevs().ToString();
            txtproc.Text = "0%";

            // The send starts before the polling loops, which only read the static counters.
            TaskAll();

            RunUpdateLoop();
            RunUpdateLoop2();

            return view;
        }

        public void TaskAll()
        {
            Task.Factory.StartNew(() =>
            {
                StartUpdate();

            }).ContinueWith(task =>
            {
                string tit = Lab.global.GetText(Resource.String.textsendresult);
                string mess = Lab.global.GetText(Resource.String.textsendok);
                string messer = Lab.global.GetText(Resource.String.textsenderr);

                // A worker that threw (an unreadable photo, an empty base) counts as a failed pass.
                if (task.IsFaulted) error_count++;

                // With trysend at 5, a send that keeps failing runs six passes before the error
                // dialog appears.
                if (error_count > 0)
                {
                    if (trysend > 0)
                    {
                        trysend--;
                        error_count = 0;
                        // The new pass gets its own continuation; this one ends without
                        // navigating, so the progress screen stays.
                        TaskAll();
                    }
                    else
                    {
                        var dialogg = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                        dialogg.SetTitle(tit);
                        dialogg.SetMessage(messer);
                        dialogg.SetPositiveButton("ok", delegate
                        {

                        });
                        dialogg.Show();

                        // On final failure the task stays open and Structure is shown.
                        Structure next = new Structure();
                        this.loop = false;
                        Lab.global.ShowFragment(next);
                    }
                }
                else
                {
                    // The task is done: it leaves the task list and stays in the history.
                    Lab.loginclass.SetLabDone(Lab.labclass.current_lab.Id);

                    var dialogg = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                    dialogg.SetTitle(tit);
                    dialogg.SetMessage(mess);
                    dialogg.SetPositiveButton("ok", delegate
                    {

                    });
                    dialogg.Show();

                    this.loop = false;
                    // Tasks with id_type 3 return to ChouseLab3, and all others return to
                    // ChouseLab.
                    if (Lab.labclass.current_lab.id_type == 3)
                    {
                        ChouseLab3 next = new ChouseLab3();
                        Lab.global.ShowFragment(next);
                    }
                    else
                    {
                        ChouseLab next = new ChouseLab();
                        Lab.global.ShowFragment(next);
                    }
                }

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Runs on a worker thread and returns when every callback has arrived. Quantities go as
        /// the task was downloaded: SMR works for smr_types, plain ones otherwise.
        /// </summary>
        public static void StartUpdate()
        {
            // Per-pass state is reset here because these statics outlive the fragment and a rerun
            // reuses them.
            error_count = 0;
            bysy = false;

            BD_LabsBase lab = Lab.labclass;
            // The control date is the plan date of the task's points.
            DateTime date;
            // When GetHereDate throws, the task's own date is used with its time of day dropped.
            try
            {
                date = lab.GetHereDate();
            }
            catch
            {
                date = lab.current_lab.labdate.Date;
            }
            // Marked Unspecified so the date carries no time zone, like the objects passed through
            // RemoveTimezonesHere.
            date = DateTime.SpecifyKind(date, DateTimeKind.Unspecified);

            List<BD_LabsBase.BD_ControlPoints> points = lab.GetControlPointsForSend();
            List<BD_LabsBase.BD_CCPoints> devs = lab.GetCCPointsForSend();
            bool smr = lab.current_lab.smr_types;
            // smr_types decides which quantity getter runs; the other list stays empty, so at most
            // one kind of quantity is sent.
            List<BD_LabsBase.BD_Quantity> quan = smr ? new List<BD_LabsBase.BD_Quantity>() : lab.GetQuantityPointsForSend();
            List<BD_LabsBase.BD_QuantityV2> quanv2 = smr ? lab.GetQuantityPointsForSendV2() : new List<BD_LabsBase.BD_QuantityV2>();

            // Control points go in one request, each deviation in its own, and quantities in one:
            // 12 points, 3 deviations and some quantities give 1 + 3 + 1 = 5.
            need_func = (points.Count > 0 ? 1 : 0) + devs.Count + (quan.Count + quanv2.Count > 0 ? 1 : 0);
            all_func = need_func;

            if (points.Count > 0)
            {
                // bysy was cleared above, so the first request starts without waiting.
                SendControlPoints(points);
            }

            // The order is fixed: control points, then deviations, then quantities.
            foreach (var dev in devs)
            {
                // Busy-waits until the previous callback clears bysy.
                do
                {

                } while (bysy);

                // SendDev starts the request and returns at once; its callback clears bysy.
                SendDev(dev, date);
            }

            if (quan.Count + quanv2.Count > 0)
            {
                do
                {

                } while (bysy);

                // Starts only after the last deviation has been answered or has failed.
                SendQuantity(quan, quanv2, date);
            }

            // Waits for the last callback. With nothing to send, need_func starts at 0, the wait
            // ends at once and the pass counts as a success, so the task is marked done.
            do
            {

            } while (need_func > 0);
        }

        /// <summary>
        /// bysy is set before the client exists, so the spin in StartUpdate holds from this point
        /// until Done clears it.
        /// </summary>
        static void NewClient()
        {
            bysy = true;
            _client = new ServiceFactClient(SendVandalizm.CreateBasicHttp(), Lab.EndPoint);
        }

        static void SendControlPoints(List<BD_LabsBase.BD_ControlPoints> points)
        {
            NewClient();
            // Copies each local row field by field into the service type; a field that is not
            // copied here is not sent.
            IXVALIX.BD_ControlPoints[] list = points.Select(c => new IXVALIX.BD_ControlPoints
            {
                Id = c.Id,
                id_control_schedule = c.id_control_schedule,
                id_l1 = c.id_l1,
                id_l2 = c.id_l2,
                id_l3 = c.id_l3,
                id_l4 = c.id_l4,
                id_l5 = c.id_l5,
                name1 = c.name1,
                name2 = c.name2,
                name3 = c.name3,
                name4 = c.name4,
                time_plan = c.time_plan,
                time_done = c.time_done,
                quantity_done = c.quantity_done,
                skipped = c.skipped,
                turbo = c.turbo,
                send = c.send,
                nonewdev = c.nonewdev,
                l4comment = c.l4comment
            }).ToArray();

            _client.SaveControlScheduleCompleted += _client_SaveControlScheduleCompleted;
            // Unlike the other calls, the key comes before the construction id here.
            _client.SaveControlScheduleAsync(AllDateTimesAsUnspecified.RemoveTimezonesHere(list), Lab.fact_key, Lab.loginclass.current_construction.id_construction);
        }

        /// <summary>
        /// One deviation with its photo when a new one was taken on the device (only the file name
        /// goes with it). A deviation recorded here (type 1) goes as an extra one, a downloaded one
        /// as checked on the control date.
        /// </summary>
        static void SendDev(BD_LabsBase.BD_CCPoints item, DateTime date)
        {
            NewClient();

            var dev = new IXVALIX.Send_CCPoints();
            dev.Id = item.Id;
            dev.id_this = item.id_this;
            dev.id_l1 = item.id_l1;
            dev.id_l2 = item.id_l2;
            dev.id_l3 = item.id_l3;
            dev.id_l4 = item.id_l4;
            dev.id_l5 = item.id_l5;
            dev.id_l6 = item.id_l6;
            dev.id_ttk = item.id_ttk;
            dev.etc = item.etc;
            dev.status = item.status;
            dev.time_done = item.time_done;
            dev.type = item.type;
            dev.send = item.send;
            dev.fact_technadzor_mark = item.fact_technadzor_mark;
            // The file name is sent even when no bytes follow; a null path gives an empty name.
            dev.photoname = Path.GetFileName(item.photo ?? "");

            // A missing file skips the bytes without an error, so the deviation still goes.
            if (item.updated_photo == true && File.Exists(item.photo))
            {
                dev.photo = File.ReadAllBytes(item.photo);
            }

            // The returned object is what gets sent.
            dev = AllDateTimesAsUnspecified.RemoveTimezonesHere(dev);
            // Only the deviation call takes the control date; the extra call does not.
            if (item.type == 1)
            {
                _client.SaveExtraCompleted += _client_SaveExtraCompleted;
                _client.SaveExtraAsync(dev, Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction, Lab.fact_key);
            }
            else
            {
                _client.SaveDevPointCompleted += _client_SaveDevPointCompleted;
                _client.SaveDevPointAsync(dev, Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction, date, Lab.fact_key);
            }
        }

        static void SendQuantity(List<BD_LabsBase.BD_Quantity> quan, List<BD_LabsBase.BD_QuantityV2> quanv2, DateTime date)
        {
            NewClient();
            // quanv2 has rows only for SMR tasks, so this branch matches the list filled in
            // StartUpdate. When quanv2 is empty, quan must hold the rows, because SendQuantity is
            // called only for a non-empty total.
            if (quanv2.Count > 0)
            {
                IXVALIX.BD_QuantityV2[] list = quanv2.Select(c => new IXVALIX.BD_QuantityV2
                {
                    Id = c.Id,
                    id_l1 = c.id_l1,
                    id_l2 = c.id_l2,
                    id_l3 = c.id_l3,
                    id_ttk = c.id_ttk,
                    id_activity = c.id_activity,
                    ttkname = c.ttkname,
                    smr_name = c.smr_name,
                    procent = c.procent,
                    order_num = c.order_num,
                    send = c.send,
                    check = c.check,
                    value_edit = c.value_edit,
                    ves = c.ves,
                    visible = c.visible,
                    ttk_procent = c.ttk_procent
                }).ToArray();

                _client.SaveQuantitySMRCompleted += _client_SaveQuantitySMRCompleted;
                // The argument order differs between the two quantity calls: date before employee
                // here, key before employee below.
                _client.SaveQuantitySMRAsync(list, Lab.loginclass.current_construction.id_construction, date, Lab.loginclass.current_employee.id_employee, Lab.fact_key);
            }
            else
            {
                IXVALIX.BD_Quantity[] list = quan.Select(c => new IXVALIX.BD_Quantity
                {
                    Id = c.Id,
                    id_l1 = c.id_l1,
                    id_l2 = c.id_l2,
                    id_l3 = c.id_l3,
                    id_ttk = c.id_ttk,
                    ttkname = c.ttkname,
                    procent = c.procent,
                    order_num = c.order_num,
                    send = c.send,
                    check = c.check,
                    value_edit = c.value_edit
                }).ToArray();

                _client.SaveQuantityV2Completed += _client_SaveQuantityV2Completed;
                _client.SaveQuantityV2Async(list, Lab.loginclass.current_construction.id_construction, date, Lab.fact_key, Lab.loginclass.current_employee.id_employee);
            }
        }

        /// <summary>
        /// Every outcome counts down need_func and frees the next request; only success marks.
        /// </summary>
        static void Done(System.ComponentModel.AsyncCompletedEventArgs e, Action mark)
        {
            // A call that fails leaves its rows unsent for the rerun.
            if (e.Error != null || e.Cancelled)
            {
                error_count++;
            }
            else
            {
                try
                {
                    // A mark that throws counts as an error, so the pass reruns even though the
                    // server accepted the data.
                    mark();
                }
                catch
                {
                    error_count++;
                }
            }
            need_func--;
            try
            {
                _client.Close();
            }
            catch
            {
                _client.Abort();
            }

            // Cleared last, after the count and the client close, so the next request never
            // overlaps this one's cleanup.
            bysy = false;
        }

        static void _client_SaveControlScheduleCompleted(object sender, SaveControlScheduleCompletedEventArgs e)
        {
            // Nothing from the reply is used; success alone triggers the mark.
            Done(e, () => Lab.labclass.SetControlPointsAllSend());
        }

        static void _client_SaveDevPointCompleted(object sender, SaveDevPointCompletedEventArgs e)
        {
            // The reply's Result is what SetCCPointsSend receives to mark the deviation.
            Done(e, () => Lab.labclass.SetCCPointsSend(e.Result));
        }

        static void _client_SaveExtraCompleted(object sender, SaveExtraCompletedEventArgs e)
        {
            // Extras are marked the same way as checked deviations.
            Done(e, () => Lab.labclass.SetCCPointsSend(e.Result));
        }

        static void _client_SaveQuantityV2Completed(object sender, SaveQuantityV2CompletedEventArgs e)
        {
            Done(e, () => Lab.labclass.SetQuanPointsAllSend());
        }

        static void _client_SaveQuantitySMRCompleted(object sender, SaveQuantitySMRCompletedEventArgs e)
        {
            Done(e, () => Lab.labclass.SetQuanPointsAllSendV2());
        }

        /// <summary>
        /// The progress bar image in 10-point steps, as SendVandalizm picks it: 57% shows p50.
        /// </summary>
        internal static int BarImage(int procent)
        {
            // Eleven images for 0 to 100 in steps of ten.
            int[] bars = { Resource.Drawable.stolbik_p0, Resource.Drawable.stolbik_p10, Resource.Drawable.stolbik_p20,
                Resource.Drawable.stolbik_p30, Resource.Drawable.stolbik_p40, Resource.Drawable.stolbik_p50, Resource.Drawable.stolbik_p60,
                Resource.Drawable.stolbik_p70, Resource.Drawable.stolbik_p80, Resource.Drawable.stolbik_p90, Resource.Drawable.stolbik_p100 };
            // The division truncates and the clamp keeps the index in range: 100 gives 10, a
            // negative value gives 0, and 105 gives 10.
            return bars[Math.Clamp(procent / 10, 0, 10)];
        }

        /// <summary>
        /// Picks the progress bar image in 10-point steps every 10 ms.
        /// </summary>
        async void RunUpdateLoop2()
        {
            while (loop)
            {
                await Task.Delay(10);

                // Redraws from the stored percentage rather than the counters, so the bar trails
                // the text by at most one tick.
                lnl.SetBackgroundResource(BarImage(procent));
            }
        }

        /// <summary>
        /// Share of the requests answered, e.g. 5 of 8 shows 63%.
        /// </summary>
        async void RunUpdateLoop()
        {
            while (loop)
            {
                await Task.Delay(10);

                // Ticks before StartUpdate sets all_func are skipped, so the text stays at 0%.
                if (all_func != 0)
                {
                    double proc = Convert.ToDouble(all_func - need_func) / Convert.ToDouble(all_func);
                    procent = Convert.ToInt32(proc * 100);
                    txtproc.Text = procent.ToString() + "%";
                }
            }
        }
    }
}
