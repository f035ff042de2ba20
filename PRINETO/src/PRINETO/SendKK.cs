/*
 * Shows a progress screen while a worker thread uploads the КК map. TaskAll runs StartUpdate off
 * the UI thread, and its continuation on the UI thread reruns the whole pass while errors remain
 * and retries are left, then shows the result dialog and opens StructureKK. StartUpdate sends the
 * map first and then one photo per point, and each request waits until the previous callback
 * clears bysy. Every callback goes through Done, which counts errors, decrements need_func and
 * closes the client. The static counters are shared with two UI loops that redraw the percentage
 * and the bar every 10 ms until loop is cleared.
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
    /// Fragment that sends the КК map: the locations with a controlled point, their points and
    /// SMR rows in one call, then each point's photo on its own; the locations are marked sent
    /// when all of it went up. Returns to StructureKK.
    /// </summary>
    public class SendKK : V4Fragment
    {
        /// <summary>
        /// Last computed percentage, written by RunUpdateLoop and read by RunUpdateLoop2.
        /// </summary>
        private int procent = 0;

        /// <summary>
        /// Requests still waiting for their callback in the current pass; all_func is the total the
        /// pass started with.
        /// </summary>
        public static int need_func = 0;
        public static int all_func = 0;

        public TextView txtproc;
        /// <summary>
        /// Reruns left; 5 allows up to six passes before the dialog.
        /// </summary>
        public int trysend = 5;
        public LinearLayout lnl;

        private static IXVALIX.ServiceOptimizatorClient _client;

        public static int error_count = 0;

        /// <summary>
        /// True while a request is in flight; StartUpdate spins on it before starting the next one.
        /// </summary>
        public static bool bysy = false;

        public bool loop = true;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            Android.Views.View view = inflater.Inflate(Resource.Layout.SendKK, container, false);

            Lab.global.doleft = false;

            TextView txtdate = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView txtprocent = view.FindViewById<TextView>(Resource.Id.textView91);
            TextView txtloading = view.FindViewById<TextView>(Resource.Id.textView8);
            txtproc = view.FindViewById<TextView>(Resource.Id.textprocent);

            txtdate.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            txtprocent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            txtloading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);
            txtproc.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 15);

            txtdate.Text = DateTime.Now.Day.ToString() + "." + DateTime.Now.Month.ToString() + "." + DateTime.Now.Year.ToString();

            lnl = view.FindViewById<LinearLayout>(Resource.Id.lnl);

            txtloading.Text = Lab.global.GetText(Resource.String.sysendkk);
            txtproc.Text = "0%";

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

                // A worker that threw (a photo file gone) counts as a failed pass.
                if (task.IsFaulted) error_count++;

                // Nothing is marked sent after a failed pass, so a rerun uploads the whole map and
                // every photo again.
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

                // StructureKK opens whatever the outcome; clearing loop stops both polling loops.
                StructureKK next = new StructureKK();
                this.loop = false;
                Lab.global.ShowFragment(next);

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Runs on a worker thread. The map goes without the photo bytes (only the file names);
        /// each photo follows with its point through SaveCCInfoPhoto.
        /// </summary>
        public static void StartUpdate()
        {
            error_count = 0;
            bysy = false;

            GEN_MODELS.FactModelCCInfo model = Lab.labclass.GetModelToSaveKK();

            // photos keeps references to the points that carry bytes, and photobytes holds those
            // bytes in the same order, so index i still pairs them after the bytes are stripped
            // below.
            List<GEN_MODELS.FactModelPointInfo> photos = model.points.Where(c => c.lab_photo != null).ToList();
            List<byte[]> photobytes = photos.Select(c => c.lab_photo).ToList();
            foreach (var point in model.points)
            {
                point.lab_photo = null;
                // Only the file name stays; a null name becomes empty.
                point.lab_photo_name = Path.GetFileName(point.lab_photo_name ?? "");
            }

            // One map request plus one per photo, so three photos give 4; with no locations
            // nothing is sent, photos included.
            need_func = model.locations.Length > 0 ? 1 + photos.Count : 0;
            all_func = need_func;
            if (need_func == 0) return;

            // Set before the map request so the first photo waits for the map callback.
            bysy = true;
            _client = new IXVALIX.ServiceOptimizatorClient(SendVandalizm.CreateBasicHttp(), Lab.EndPointOptimization);
            _client.SaveCCInfoCompleted += _client_SaveCCInfoCompleted;
            _client.SaveCCInfoAsync(AllDateTimesAsUnspecified.RemoveTimezonesHere(model), Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction, Lab.optimization_key);

            for (int i = 0; i < photos.Count; i++)
            {
                do
                {

                } while (bysy);

                // The bytes go back onto this point just before its own request.
                photos[i].lab_photo = photobytes[i];

                bysy = true;
                _client = new IXVALIX.ServiceOptimizatorClient(SendVandalizm.CreateBasicHttp(), Lab.EndPointOptimization);
                _client.SaveCCInfoPhotoCompleted += _client_SaveCCInfoPhotoCompleted;
                _client.SaveCCInfoPhotoAsync(photos[i], Lab.loginclass.current_employee.id_employee, Lab.loginclass.current_construction.id_construction, Lab.optimization_key);
            }

            do
            {

            } while (need_func > 0);

            // Locations are marked sent only when every request of this pass succeeded.
            if (error_count == 0)
            {
                Lab.labclass.SetPointsSend(model.locations.Select(c => c.id).ToList());
            }
        }

        /// <summary>
        /// Shared by both callbacks. bysy is cleared last, after the count and the client close, so
        /// the worker's next request starts only once this one is fully handled.
        /// </summary>
        static void Done(System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                error_count++;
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

            bysy = false;
        }

        static void _client_SaveCCInfoCompleted(object sender, SaveCCInfoCompletedEventArgs e)
        {
            Done(e);
        }

        static void _client_SaveCCInfoPhotoCompleted(object sender, SaveCCInfoPhotoCompletedEventArgs e)
        {
            Done(e);
        }

        async void RunUpdateLoop2()
        {
            while (loop)
            {
                await Task.Delay(10);

                lnl.SetBackgroundResource(SendPoints.BarImage(procent));
            }
        }

        async void RunUpdateLoop()
        {
            while (loop)
            {
                await Task.Delay(10);

                // Skipped until StartUpdate sets a total, which avoids dividing by zero.
                if (all_func != 0)
                {
                    // Share answered: with all_func 4 and need_func 1, (4 - 1) / 4 gives 75%.
                    double proc = Convert.ToDouble(all_func - need_func) / Convert.ToDouble(all_func);
                    procent = Convert.ToInt32(proc * 100);
                    txtproc.Text = procent.ToString() + "%";
                }
            }
        }
    }
}
