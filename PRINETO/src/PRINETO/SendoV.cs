/*
 * Uploads the finished ОВ points in one service call, then reports the result and opens
 * StructureOV. OnCreateView starts TaskAll, which runs StartUpdate on a worker thread. StartUpdate
 * sends the points and spins until the completion handler lowers the static need_func counter. The
 * continuation runs on the UI context: it retries while error_count shows a failure and trysend
 * allows, otherwise it shows a dialog and moves on. Meanwhile two async loops poll the shared
 * static counters every 10 ms to draw the percentage and the background, until loop is cleared.
 */
using V4Fragment = Android.Support.V4.App.Fragment;
using System.ServiceModel;
using IXVALIX;
using System;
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
    /// Fragment that sends the finished ОВ points of the task's graph in one call and marks them
    /// sent. Returns to StructureOV.
    /// </summary>
    public class SendoV : V4Fragment
    {
        /// <summary>
        /// Progress from 0 to 100, written by RunUpdateLoop and read by RunUpdateLoop2 to pick the
        /// background.
        /// </summary>
        private int procent = 0;

        /// <summary>
        /// Calls still awaiting a reply: set to 1 by StartUpdate when there are points and lowered
        /// by the completion handler. StartUpdate spins until it reaches zero.
        /// </summary>
        public static int need_func = 0;
        /// <summary>
        /// Calls in the current attempt, the denominator of the progress; while it is zero the
        /// percentage text is left as it is.
        /// </summary>
        public static int all_func = 0;

        public TextView txtproc;
        /// <summary>
        /// Retries left; each failed attempt uses one, so with 5 the upload runs at most six times.
        /// </summary>
        public int trysend = 5;
        public LinearLayout lnl;

        private static IXVALIX.ServiceOptimizatorClient _client;

        /// <summary>
        /// Failures of the current attempt, raised by the handler or by a faulted task and reset at
        /// the start of StartUpdate.
        /// </summary>
        public static int error_count = 0;

        /// <summary>
        /// Both polling loops run only while this is true; it is cleared just before the screen is
        /// replaced.
        /// </summary>
        public bool loop = true;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            Android.Views.View view = inflater.Inflate(Resource.Layout.SendoV, container, false);

            Lab.global.doleft = false;

            TextView txtdate = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView txtprocent = view.FindViewById<TextView>(Resource.Id.textView91);
            TextView txtloading = view.FindViewById<TextView>(Resource.Id.textView8);
            txtproc = view.FindViewById<TextView>(Resource.Id.textprocent);

            // Text sizes are set in pixels as fractions of the display height, so they scale with
            // the screen.
            txtdate.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            txtprocent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            txtloading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);
            txtproc.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 15);

            txtdate.Text = DateTime.Now.Day.ToString() + "." + DateTime.Now.Month.ToString() + "." + DateTime.Now.Year.ToString();

            lnl = view.FindViewById<LinearLayout>(Resource.Id.lnl);

            txtloading.Text = Lab.global.GetText(Resource.String.sysendov);
            txtproc.Text = "0%";

            // The upload starts first; the two loops then continue on the UI thread after each
            // await.
            TaskAll();

            RunUpdateLoop();
            RunUpdateLoop2();

            return view;
        }

        public void TaskAll()
        {
            // StartUpdate busy-waits, so it runs on a pool thread to keep the UI responsive.
            Task.Factory.StartNew(() =>
            {
                StartUpdate();

            }).ContinueWith(task =>
            {
                string tit = Lab.global.GetText(Resource.String.textsendresult);
                string mess = Lab.global.GetText(Resource.String.textsendok);
                string messer = Lab.global.GetText(Resource.String.textsenderr);

                // An exception thrown inside StartUpdate counts as a failure, just like an error
                // reported by the handler.
                if (task.IsFaulted) error_count++;

                // A retry starts a fresh TaskAll and returns, so the dialog appears only once.
                // With trysend 5, the sixth failure finds trysend at 0 and falls through to the
                // error message.
                if (error_count > 0 && trysend > 0)
                {
                    trysend--;
                    error_count = 0;
                    TaskAll();
                    return;
                }

                var dialogg = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                dialogg.SetTitle(tit);
                dialogg.SetMessage(error_count > 0 ? messer : mess);
                dialogg.SetPositiveButton("ok", delegate
                {

                });
                dialogg.Show();

                // Clearing loop stops both polling loops once the fragment is replaced.
                StructureOV next = new StructureOV();
                this.loop = false;
                Lab.global.ShowFragment(next);

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Runs on a worker thread. The points go with the graph and date they were downloaded
        /// for (a type 4 task keeps its graph in count_graph).
        /// </summary>
        public static void StartUpdate()
        {
            // The reset keeps failures from a previous attempt out of this one.
            error_count = 0;

            List<BD_LabsBase.BD_PointsControlErrorsCheck> list = Lab.labclass.GetOVToSend();

            // One call carries all points, so the counters are only 1 or 0. With no points the
            // method returns at once and the continuation reports success.
            need_func = list.Count > 0 ? 1 : 0;
            all_func = need_func;
            if (need_func == 0) return;

            GEN_MODELS.FactModelPointsControlErrorsCheck[] points = list.Select(c => new GEN_MODELS.FactModelPointsControlErrorsCheck
            {
                id = c.id,
                id_point = c.id_point,
                id_l1 = c.id_l1,
                id_l2 = c.id_l2,
                id_sublayer1 = c.id_sublayer1,
                l1_name = c.l1_name,
                l2_name = c.l2_name,
                sublayer1_name = c.sublayer1_name,
                serial_l1 = c.serial_l1,
                serial_l2 = c.serial_l2,
                serial_l3 = c.serial_l3,
                id_technology_card = c.id_technology_card,
                technology_card_name = c.technology_card_name,
                control_date = c.control_date,
                real_control_date = c.real_control_date,
                send = c.send,
                finished = c.finished,
                procent = c.procent
            }).ToArray();

            BD_LoginBase.BD_Labs task = Lab.labclass.current_lab;
            // The graph is taken from count_graph first, then graph_num, and is 0 when both are
            // null.
            int graph = task.count_graph ?? task.graph_num ?? 0;

            // Each attempt builds a new client; the completion handler closes it.
            _client = new IXVALIX.ServiceOptimizatorClient(SendVandalizm.CreateBasicHttp(), Lab.EndPointOptimization);
            _client.SaveControlErrorCheckCompleted += _client_SaveControlErrorCheckCompleted;
            _client.SaveControlErrorCheckAsync(Lab.loginclass.current_construction.id_construction, Lab.optimization_key, Lab.loginclass.current_employee.id_employee, AllDateTimesAsUnspecified.RemoveTimezonesHere(points), graph, DateTime.SpecifyKind(task.labdate, DateTimeKind.Unspecified));

            // The spin holds the worker until the reply arrives, so the task, and with it the
            // continuation, finishes only after the handler has run.
            do
            {

            } while (need_func > 0);
        }

        /// <summary>
        /// Runs when the async call completes. It counts an error on a fault, a cancellation or a
        /// failure to mark the points sent. It then lowers need_func, which releases StartUpdate,
        /// and closes the client, aborting it if Close throws.
        /// </summary>
        static void _client_SaveControlErrorCheckCompleted(object sender, SaveControlErrorCheckCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                error_count++;
            }
            else
            {
                try
                {
                    Lab.labclass.SetOvSended();
                }
                catch
                {
                    error_count++;
                }
            }
            // Lowered in every case, so the spin in StartUpdate always ends once any reply comes
            // back.
            need_func--;
            try
            {
                _client.Close();
            }
            catch
            {
                _client.Abort();
            }
        }

        async void RunUpdateLoop2()
        {
            while (loop)
            {
                await Task.Delay(10);

                // Thresholds: 100 gives stolbik_p100, 50 to 99 gives stolbik_p50, and anything
                // lower gives stolbik_p0; for example, 50 picks p50.
                if (procent > 99)
                    lnl.SetBackgroundResource(Resource.Drawable.stolbik_p100);
                else if (procent > 49)
                    lnl.SetBackgroundResource(Resource.Drawable.stolbik_p50);
                else
                    lnl.SetBackgroundResource(Resource.Drawable.stolbik_p0);
            }
        }

        async void RunUpdateLoop()
        {
            while (loop)
            {
                await Task.Delay(10);

                if (all_func != 0)
                {
                    // With all_func 1, need_func 1 gives 0%; after the reply, need_func 0 gives
                    // (1-0)/1 = 100%.
                    double proc = Convert.ToDouble(all_func - need_func) / Convert.ToDouble(all_func);
                    procent = Convert.ToInt32(proc * 100);
                    txtproc.Text = procent.ToString() + "%";
                }
            }
        }
    }
}
