/*
 * Uploads pending vandalism records to a SOAP service, one at a time over an HTTPS binding, and
 * shows progress while doing it. OnCreateView builds the screen and calls TaskAll, which runs
 * StartUpdate on a worker thread. StartUpdate sends each record through SendVandalizmItem and
 * spins on the static bysy flag until the completion handler clears it, then spins until need_func
 * reaches zero. The completion handler counts failures in error_count. Two UI-thread loops poll
 * the shared counters every 10 ms to redraw the percent text and bar until loop is cleared. After
 * a failed run, TaskAll retries while trysend allows, then shows a result dialog and switches to
 * VandalizmMain.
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
using Android.Content;
using Android.Support.V7.App;
using Android.Widget;

namespace PRINETO
{
    public class SendVandalizm : V4Fragment
    {
        /// <summary>
        /// Whole-number percentage, written by RunUpdateLoop and read by RunUpdateLoop2 to pick the
        /// bar drawable.
        /// </summary>
        private int procent = 0;

        /// <summary>
        /// need_func counts uploads still outstanding and all_func the total for this run. Both are
        /// static and shared by the worker thread, the completion handler and the progress loops.
        /// </summary>
        public static int need_func = 0;
        public static int all_func = 0;

        public TextView txtproc;
        /// <summary>
        /// Remaining automatic retries. Each failed run decrements it before calling TaskAll again,
        /// so a starting value of 5 allows up to six runs in total.
        /// </summary>
        public int trysend = 5;
        public LinearLayout lnl;

        private static ServiceFactClient _client;

        /// <summary>
        /// Incremented by the completion handler on an error or cancellation, and by TaskAll's
        /// continuation when StartUpdate throws. A non-zero value at the end of a run triggers a
        /// retry or the failure dialog.
        /// </summary>
        public static int error_count = 0;

        public static List<BD_MainObjectInfo.BD_Vandalizm> listtosend;

        /// <summary>
        /// Set while one upload is in flight and cleared by the completion handler; StartUpdate
        /// waits on it so requests go out strictly one after another.
        /// </summary>
        public static bool bysy = false;

        /// <summary>
        /// Cleared when leaving the screen so both progress loops exit on their next iteration.
        /// </summary>
        public bool loop = true;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }


        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            Android.Views.View view = inflater.Inflate(Resource.Layout.sendvandalizm, container, false);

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

            // Day, month and year are joined with dots without zero padding, so day 5 of month 3
            // shows as 5.3.<year>.
            txtdate.Text = DateTime.Now.Day.ToString() + "." + DateTime.Now.Month.ToString() + "." + DateTime.Now.Year.ToString();

            lnl = view.FindViewById<LinearLayout>(Resource.Id.lnl);

            LinearLayout loadimage = view.FindViewById<LinearLayout>(Resource.Id.loadimage);

            loadimage.Visibility = ViewStates.Invisible;

            txtloading.Text = Lab.global.GetText(Resource.String.sysendvandalizms);
            txtproc.Text = "0%";

            // The upload starts first and the progress loops start after it. The loops only read
            // shared counters, so they can run before any record is sent.
            TaskAll();



            RunUpdateLoop();
            RunUpdateLoop2();

            return view;
        }


        public void TaskAll()
        {
            // StartUpdate fetches the list again and overwrites this value before sending.
            listtosend = Lab.objectclass.GetVandalizmSendList();

            // StartUpdate blocks in spin loops, so it runs on a pool thread. The continuation is
            // scheduled on the UI synchronization context captured here so it can show dialogs and
            // swap fragments.
            Task.Factory.StartNew(() =>
            {
                StartUpdate();

            }).ContinueWith(task =>
            {
                // An exception thrown inside StartUpdate counts as one error, so it also leads to
                // a retry.
                if (task.Exception != null)
                    error_count++;
                string tit = Lab.global.GetText(Resource.String.textsendresult);
                string mess = Lab.global.GetText(Resource.String.textsendok);
                string messer = Lab.global.GetText(Resource.String.textsenderr);

                if (error_count > 0)
                {
                    // Retry path: error_count is reset and TaskAll runs the whole upload again
                    // with a freshly fetched list.
                    if (trysend > 0)
                    {
                        trysend--;
                        error_count = 0;
                        TaskAll();
                    }
                    else
                    {
                        // Retries are used up: the failure message is shown, the progress loops
                        // are stopped and VandalizmMain replaces this screen. The dialog's button
                        // only closes it.
                        var dialogg = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                        dialogg.SetTitle(tit);
                        dialogg.SetMessage(messer);
                        dialogg.SetPositiveButton("ok", delegate
                        {

                        });
                        dialogg.Show();

                        VandalizmMain next = new VandalizmMain();
                        this.loop = false;
                        Lab.global.ShowFragment(next);
                    }
                }
                else
                {
                    // The success path matches the failure path but shows the success message.
                    var dialogg = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                    dialogg.SetTitle(tit);
                    dialogg.SetMessage(mess);
                    dialogg.SetPositiveButton("ok", delegate
                    {

                    });
                    dialogg.Show();

                    VandalizmMain next = new VandalizmMain();
                    this.loop = false;
                    Lab.global.ShowFragment(next);
                }


            }, TaskScheduler.FromCurrentSynchronizationContext());
        }




        /// <summary>
        /// Builds the service binding. Buffer and message size limits are int.MaxValue, which lets
        /// large messages such as those carrying photo bytes through. Send, open and receive
        /// timeouts are 30 minutes, and Transport security requires an https endpoint.
        /// </summary>
        internal static BasicHttpBinding CreateBasicHttp()
        {
            BasicHttpBinding binding = new BasicHttpBinding
            {
                Name = "basicHttpBinding",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue
            };
            TimeSpan timeout = new TimeSpan(0, 30, 0);
            binding.SendTimeout = timeout;
            binding.OpenTimeout = timeout;
            binding.ReceiveTimeout = timeout;
            binding.Security.Mode = BasicHttpSecurityMode.Transport;

            return binding;
        }


        /// <summary>
        /// Runs on a worker thread. It resets the counters from a fresh list, so 4 records give
        /// need_func = all_func = 4, then sends the records in list order.
        /// </summary>
        public static void StartUpdate()
        {
            listtosend = Lab.objectclass.GetVandalizmSendList();

            need_func = listtosend.Count();
            all_func = need_func;
            error_count = 0;
            bysy = false;




            // Each pass waits for the previous upload's completion handler to clear bysy;
            // SendVandalizmItem sets it again at once.
            foreach (var it in listtosend)
            {
                do
                {

                } while (bysy);


                SendVandalizmItem(it);

            }
            // Waits until every completion handler has run and need_func has dropped to zero. An
            // empty list passes through both loops immediately.
            do
            {

            } while (need_func > 0);


            // After the vandalism records, the SendER2 and then SendER1 uploads run on the same
            // thread. Any exception from them is discarded and is not counted in error_count.
            try
            {
                SendER2.StartUpdate();
                SendER1.StartUpdate();
            }
            catch { }

        }



        /// <summary>
        /// Creates a new client for each record, copies the record's fields into the service's
        /// Send_Vandalizm type, reads the photo file fully into a byte array and starts the
        /// asynchronous save. Only the file-name part of the photo path is sent alongside the
        /// bytes.
        /// </summary>
        public static void SendVandalizmItem(BD_MainObjectInfo.BD_Vandalizm item)
        {
            // Set first, so StartUpdate holds back the next record until the completion handler
            // clears it.
            bysy = true;

            var binding = CreateBasicHttp();
            // _client is a static field replaced on each call. The completion handler closes
            // whichever client it currently holds, which is this one because only one request is
            // in flight at a time.
            _client = new ServiceFactClient(binding, Lab.EndPoint);





            var vans = new IXVALIX.Send_Vandalizm();
            vans.Id = item.Id;
            vans.id_l1 = item.id_l1;
            vans.id_l2 = item.id_l2;
            vans.id_l3 = item.id_l3;
            vans.id_l4 = item.id_l4;
            vans.id_l5 = item.id_l5;
            vans.id_l6 = item.id_l6;
            vans.id_ttk = item.id_ttk;
            vans.etc = item.etc;
            vans.photoname = Path.GetFileName(item.photo);

            vans.fact_technadzor_mark = item.fact_technadzor_mark;

            // StreamReader is used only for its BaseStream, so the file's raw bytes are copied
            // without any text decoding.
            using (var ms = new StreamReader(item.photo))
            {
                byte[] array = null;
                using (MemoryStream memStream = new MemoryStream())
                {
                    ms.BaseStream.CopyTo(memStream);

                    array = memStream.ToArray();

                    vans.photo = array;
                }
            }


            // The handler is attached before the async call is started; it is a fresh client per
            // call so each handler fires once.
            _client.SaveVandalizmCompleted += _client_SaveVandalizmCompleted;
            // The record passes through RemoveTimezonesHere before sending, together with the
            // current employee id, construction id and Lab.fact_key.
            _client.SaveVandalizmAsync(AllDateTimesAsUnspecified.RemoveTimezonesHere(vans), Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction, Lab.fact_key);
        }

        /// <summary>
        /// Runs when a save call finishes. Errors and cancellations increment error_count;
        /// otherwise the integer result is passed to SetVandalizmSend. Whatever the outcome, one
        /// outstanding upload is counted off, the client is closed and bysy is cleared, which
        /// releases StartUpdate's wait.
        /// </summary>
        static void _client_SaveVandalizmCompleted(object sender, SaveVandalizmCompletedEventArgs e)
        {
            String e1 = null;
            if (e.Error != null)
            {
                e1 = e.Error.Message;
                error_count++;
            }
            else
            {
                if (e.Cancelled)
                {
                    e1 = "Request was cancelled.";
                    error_count++;
                }
                else
                {
                    int ans = e.Result;

                    Lab.objectclass.SetVandalizmSend(ans);
                }

            }
            // Also decremented on failure, so progress still reaches 100% when records fail;
            // error_count records the failure instead.
            need_func--;
            _client.Close();

            bysy = false;
        }



        /// <summary>
        /// Every 10 ms, picks the bar drawable for the current procent until loop is false. These
        /// thresholds are strict, unlike the schedule adapter's: 100 and above gets p100, 90–99
        /// gets p90, and so on down to 0–9 for p0.
        /// </summary>
        async void RunUpdateLoop2()
        {
            while (loop)
            {
                await Task.Delay(10);




                if (procent > 99)
                    lnl.SetBackgroundResource(Resource.Drawable.stolbik_p100);
                else
                    if (procent > 89)
                        lnl.SetBackgroundResource(Resource.Drawable.stolbik_p90);
                    else
                        if (procent > 79)
                            lnl.SetBackgroundResource(Resource.Drawable.stolbik_p80);
                        else
                            if (procent > 69)
                                lnl.SetBackgroundResource(Resource.Drawable.stolbik_p70);
                            else
                                if (procent > 59)
                                    lnl.SetBackgroundResource(Resource.Drawable.stolbik_p60);
                                else
                                    if (procent > 49)
                                        lnl.SetBackgroundResource(Resource.Drawable.stolbik_p50);
                                    else
                                        if (procent > 39)
                                            lnl.SetBackgroundResource(Resource.Drawable.stolbik_p40);
                                        else
                                            if (procent > 29)
                                                lnl.SetBackgroundResource(Resource.Drawable.stolbik_p30);
                                            else
                                                if (procent > 19)
                                                    lnl.SetBackgroundResource(Resource.Drawable.stolbik_p20);
                                                else
                                                    if (procent > 9)
                                                        lnl.SetBackgroundResource(Resource.Drawable.stolbik_p10);
                                                    else
                                                        if (procent >= 0)
                                                            lnl.SetBackgroundResource(Resource.Drawable.stolbik_p0);
            }
        }

        /// <summary>
        /// Every 10 ms, recomputes the share of finished uploads. For example, all_func 4 and
        /// need_func 1 give 3 / 4 = 0.75, shown as 75%. While all_func is 0, before the first run
        /// or with an empty list, the text is left unchanged.
        /// </summary>
        async void RunUpdateLoop()
        {
            while (loop)
            {
                await Task.Delay(10);

                double proc = 0.0;

                if (all_func != 0)
                {
                    proc = (Convert.ToDouble(all_func - need_func) / Convert.ToDouble(all_func));

                    // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                    // 2 of 3 done gives 66.67 and displays 67.
                    int pp = Convert.ToInt32(proc * 100);

                    procent = pp;

                    txtproc.Text = procent.ToString() + "%";
                }
            }
        }


        async void RunCheckInternet()
        {

            bool dothis = true;


            while (dothis && loop)
            {
                if (Lab.CheckConnection() == false)
                {
                    dothis = false;
                    _client.Close();
                    error_count = 100;
                    loop = false;
                    string mess = Lab.global.GetText(Resource.String.Nointernet);
                    Toast.MakeText(Lab.global, mess, ToastLength.Long).Show();

                    VandalizmMain next = new VandalizmMain();
                    loop = false;
                    Lab.global.ShowFragment(next);
                }
                await Task.Delay(10000);
            }
        }
    }
}
