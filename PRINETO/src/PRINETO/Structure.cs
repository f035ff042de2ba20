/*
 * Shows the control-schedule list for the current construction, with a percentage bar per entry,
 * loaded in the background. OnCreateView resets the lab selection ids, sets up the headers and a
 * loading placeholder, then fills the ListView with a ControlScheduleItemAdapter once
 * GetControlScheduleProc returns. Tapping a row whose id_l1 and id_l2 are both non-zero stores
 * them and opens Floors. The send button opens SendPoints when online and control is not finished.
 * The home area and the back target go to ChouseLab3 for id_type 3 labs and to ChouseLab
 * otherwise.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using static PRINETO.BD_LabsBase;
using V4Fragment = Android.Support.V4.App.Fragment;
using System.Threading.Tasks;

namespace PRINETO
{
    public class Structure : V4Fragment
    {
        /// <summary>
        /// Created only after the background load finishes, so it is null until then.
        /// </summary>
        private ControlScheduleItemAdapter adapter;
        /// <summary>
        /// Assigned on a worker thread, then read by the continuation and by the item click
        /// handler.
        /// </summary>
        List<BD_LabsBase.ControlScheduleProcList> list;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            GC.Collect();
            Android.Views.View view = inflater.Inflate(Resource.Layout.resultactivity, container, false);

            Lab.global.doleft = true;

            // Clears the selection ids so later screens start with nothing chosen;
            // listview_ItemClick sets id_l1 and id_l2 again.
            Lab.labclass.id_l1 = 0;
            Lab.labclass.id_l2 = 0;
            Lab.labclass.id_sublayer1 = 0;
            Lab.labclass.id_sublayer2 = 0;
            Lab.labclass.id_sublayer3 = 0;
            Lab.labclass.id_l3 = 0;

            Lab.objectclass.LoadListL2();

            LinearLayout home = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutHome);
            home.Click += button_Click;

            TextView txtObjectTitle = view.FindViewById<TextView>(Resource.Id.textView4);

            txtObjectTitle.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);

            // For id_type 3 the title text is replaced; other types keep the layout's own text.
            if (Lab.labclass.current_lab.id_type == 3)
            {
                txtObjectTitle.Text = Lab.global.GetText(Resource.String.spisok_rabot);
            }

            TextView txtnachalo = view.FindViewById<TextView>(Resource.Id.textView1);
            TextView txtkonec = view.FindViewById<TextView>(Resource.Id.textView2);
            TextView txtiogt = view.FindViewById<TextView>(Resource.Id.textView3);
            // This is the same textView4 as txtObjectTitle, so the ninetieth-of-height size set
            // below replaces the twenty-fifth set above.
            TextView txtprocents = view.FindViewById<TextView>(Resource.Id.textView4);

            // A ninetieth of the display height, e.g. 1920 / 90 = 21 px after integer division.
            txtnachalo.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            txtkonec.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            txtiogt.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            txtprocents.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);


            TextView txtnameConstruction = view.FindViewById<TextView>(Resource.Id.textView13);

            txtnameConstruction.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);

            txtnameConstruction.Text = Lab.loginclass.current_construction.name;

            Button btnsend = view.FindViewById<Button>(Resource.Id.btnsend);

            btnsend.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);

            // Hidden until the list has loaded; the continuation makes it visible.
            btnsend.Visibility = ViewStates.Invisible;

            LinearLayout yakor = view.FindViewById<LinearLayout>(Resource.Id.yakor);

            // The loading placeholder is inflated separately and added to yakor; its text is
            // hidden once data arrives.
            Android.Views.View l1 = ((Android.App.Activity)Lab.global).LayoutInflater.Inflate(Resource.Layout.loading, null);

            TextView txtloading = l1.FindViewById<TextView>(Resource.Id.txtloading);
            txtloading.Text = Lab.global.GetText(Resource.String.textloading);
            txtloading.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);

            yakor.AddView(l1);


            // Waits one second, then fetches the schedule on a pool thread. The continuation runs
            // on the UI context because it touches views.
            Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(1000);

                list = Lab.labclass.GetControlScheduleProc();

            }).ContinueWith(task =>
            {
                // On failure the error is logged and the screen keeps the loading text and a
                // hidden send button.
                if (task.IsFaulted)
                {
                    Android.Util.Log.Error("Structure", task.Exception.ToString());
                    return;
                }
                ListView listView1 = view.FindViewById<ListView>(Resource.Id.listView1);


                // The adapter holds this same list, so positions in listview_ItemClick index the
                // rows as displayed.
                adapter = new ControlScheduleItemAdapter(Lab.global, list);
                listView1.Adapter = adapter;

                listView1.DividerHeight = 0;

                listView1.ItemClick += listview_ItemClick;
                btnsend.Visibility = ViewStates.Visible;

                txtloading.Visibility = ViewStates.Gone;
            }, TaskScheduler.FromCurrentSynchronizationContext());




            // Sets the back-navigation target using the same lab-type rule as the home click.
            if (Lab.labclass.current_lab.id_type == 3)
            {
                ChouseLab3 backnext = new ChouseLab3();
                Lab.global.backfrag = backnext;
            }
            else
            {
                ChouseLab backnext = new ChouseLab();
                Lab.global.backfrag = backnext;
            }


            btnsend.Click += btnsend_Click;

            ImageButton btnscheme = view.FindViewById<ImageButton>(Resource.Id.imagewiev);
            btnscheme.Click += Btnscheme_Click;


            return view;
        }

        private void Btnscheme_Click(object sender, EventArgs e)
        {
            Lab.labclass.show_floor = -666;

            Lab.global.StartActivity(typeof(ShowScheme));
        }

        /// <summary>
        /// Checks connectivity first, then the construction's control_finish flag. Only an online,
        /// unfinished construction reaches SendPoints; otherwise one of two informational dialogs
        /// with the shared result title is shown.
        /// </summary>
        private void btnsend_Click(object sender, EventArgs e)
        {
            if (Lab.CheckConnection() == true)
            {
                if (Lab.loginclass.current_construction.control_finish != true)
                {
                    SendPoints next = new SendPoints();
                    Lab.global.ShowFragment(next);
                }
                else
                {
                    string tit = Lab.global.GetText(Resource.String.textsendresult);
                    string mess = Lab.global.GetText(Resource.String.mess_control_finish);

                    var dialog = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                    dialog.SetTitle(tit);

                    dialog.SetMessage(mess);
                    dialog.SetPositiveButton("ok", delegate
                    {

                    });
                    dialog.Show();
                }
            }
            else
            {
                string tit = Lab.global.GetText(Resource.String.textsendresult);
                string mess = Lab.global.GetText(Resource.String.Nointernet);

                var dialog = new AlertDialog.Builder(Lab.global, Resource.Style.Theme_Dialog_Translucent);

                dialog.SetTitle(tit);

                dialog.SetMessage(mess);
                dialog.SetPositiveButton("ok", delegate
                {

                });
                dialog.Show();
            }
        }


        private void listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {


            int currentid = list[e.Position].id_l1;


            int id_l2 = list[e.Position].id_l2;


            // Both ids must be non-zero to navigate; tapping a row where either is 0 does nothing.
            if (currentid != 0)
            {
                if (id_l2 != 0)
                {
                    Lab.labclass.id_l1 = currentid;
                    Lab.labclass.id_l2 = id_l2;

                    Floors next = new Floors();

                    Lab.global.ShowFragment(next);
                }
            }
        }

        /// <summary>
        /// Returns to the lab chooser that matches the current lab's type.
        /// </summary>
        private void button_Click(object sender, System.EventArgs e)
        {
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
    }
}
