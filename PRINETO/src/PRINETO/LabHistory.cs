/*
 * Shows every lab stored for the login, deletes a lab after a long press and confirmation, and
 * opens a lab on a tap. A tap first needs Lab.CheckConnection to pass. It then builds a
 * BD_LabsBase for the row's base name and makes it Lab.labclass. Depending on the current
 * construction's control_finish flag, it either opens SendPoints or warns that the lab is closed.
 * Without a connection, only a warning is shown. MainWindow is both the back target and the page
 * shown after a delete.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using options = Android.Support.V7.App.AlertDialog;
using EDMTDialog;
using static PRINETO.BD_LoginBase;
using static PRINETO.BD_LabsBase;
using com.EDMT.Binding;
using Android.Support.V4.Content;


namespace PRINETO
{
	public class LabHistory : Android.Support.V4.App.Fragment
	{
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        HistoryAdapter adapter;
        /// <summary>
        /// Filled by BindLabs from GetAllLabs; both click handlers index this list by row position.
        /// </summary>
        List<BD_Labs> list = null;
        View view;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,Bundle savedInstanceState)
        {
            System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.LabHistory, container, false);
            Lab.global.doleft = true;


            TextView datatitel = view.FindViewById<TextView>(Resource.Id.textView1);
            datatitel.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 55);


            LinearLayout btn = view.FindViewById<LinearLayout>(Resource.Id.btnBack);
            btn.Click += button_Click;

            TextView txt1 = view.FindViewById<TextView>(Resource.Id.dtext);
            txt1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);


            TextView txtCons = view.FindViewById<TextView>(Resource.Id.filetitle);
            txtCons.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
            txtCons.Text = Lab.loginclass.current_construction.name;

            BindLabs();

            MainWindow mainwindow = new MainWindow();
            Lab.global.backfrag = mainwindow;
            return view;
        }

        void button_Click(object sender, EventArgs e)
        {
            MainWindow mainwindow = new MainWindow();
            Lab.global.ShowFragment(mainwindow);
        }

        /// <summary>
        /// Called once from OnCreateView, and it adds the click and long-click handlers to the
        /// ListView each time it runs.
        /// </summary>
        public void BindLabs()
        {
            ListView listview1 = view.FindViewById<ListView>(Resource.Id.LeftdrawerItems);
            list = Lab.loginclass.GetAllLabs();
            adapter = new HistoryAdapter(Lab.global, list);
            listview1.Adapter = adapter;
            listview1.DividerHeight = 0;
            listview1.ItemClick += listview1_ItemClick;
            listview1.ItemLongClick += listview1_ItemLongClick;
        }

        void listview1_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {

            options.Builder _alert = new options.Builder(Lab.global, Resource.Style.AlertDialogTheme);
            _alert.SetTitle(Lab.global.GetText(Resource.String.Attention));
            _alert.SetMessage(Lab.global.GetText(Resource.String.DeleteRec));
            // The row is looked up by the long-pressed position only when ok is pressed. After
            // DeleteLab the page moves to MainWindow rather than rebinding this list.
            _alert.SetPositiveButton("ok", (o, z) => 
            {
                int id = list[e.Position].Id;
                Lab.loginclass.DeleteLab(id);
                MainWindow mainwindow = new MainWindow();
                Lab.global.ShowFragment(mainwindow);

            });
            // Cancelling only closes the dialog; nothing is deleted.
            _alert.SetNegativeButton("no", (o, z) =>
            {
                return;
            });
            _alert.Show();
        }

        void listview1_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (Lab.CheckConnection())
            {
                BD_LabsBase baselab = new BD_LabsBase();
                // The new base gets the row's basename before CreateBase runs, and then takes the
                // row as current_lab.
                baselab.baselogin = list[e.Position].basename;
                baselab.CreateBase();
                baselab.current_lab = list[e.Position];
                // Lab.labclass is replaced before control_finish is checked, so the tapped lab
                // stays current even when the closed warning is shown.
                Lab.labclass = baselab;


                // Any value other than true opens SendPoints; a value of true only shows the
                // LabClosed message.
                if (Lab.loginclass.current_construction.control_finish != true)
                {
                    SendPoints sendpoints = new SendPoints();
                    Lab.global.ShowFragment(sendpoints);
                } else
                {
                        options.Builder _alertinfo = new options.Builder(Lab.global, Resource.Style.AlertDialogTheme);
                        _alertinfo.SetTitle(Lab.global.GetText(Resource.String.Attention));
                        _alertinfo.SetMessage(Lab.global.GetText(Resource.String.LabClosed));
                        _alertinfo.SetPositiveButton("ok", (o, z) =>
                        {
                            return;
                        });
                        _alertinfo.Show();
                }

            } else
            {
                // Without a connection no base is created and Lab.labclass is left unchanged.
                options.Builder _alert = new options.Builder(Lab.global, Resource.Style.AlertDialogTheme);
                _alert.SetTitle(Lab.global.GetText(Resource.String.Attention));
                _alert.SetMessage(Lab.global.GetText(Resource.String.LabNotClosed));
                _alert.SetPositiveButton("ok", (o, z) =>
                {
                    return;
                });
                _alert.Show();
            }
        }
    }
}
