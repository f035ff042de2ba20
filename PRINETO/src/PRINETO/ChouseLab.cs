/*
 * Fragment that lists the labs returned by Lab.loginclass.GetLabs and lets the user open one,
 * delete one after confirming, or go back to MainWindow. OnCreateView inflates the layout and
 * registers this instance in Lab.chouselabfragment. It sets Lab.global.doleft, binds the list
 * through LabsAdapter, sizes two captions from the display height and stores a new MainWindow as
 * Lab.global.backfrag. BindLabs keeps the fetched list in a field so the click handlers can map a
 * row position back to its lab record.
 */
using System;
using Android.Support.V4.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.App;

namespace PRINETO
{
	public class ChouseLab : Android.Support.V4.App.Fragment
	{

		private LabsAdapter adapter;
		/// <summary>
		/// The same list object is handed to the adapter, so a row position from a click event
		/// indexes the matching lab here.
		/// </summary>
		private List<BD_LoginBase.BD_Labs> list;

		View view;

		public override void OnCreate(Bundle savedInstanceState)
		{
		
			base.OnCreate(savedInstanceState);

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                                      Bundle savedInstanceState)
		{
		
            GC.Collect();
			view = inflater.Inflate(Resource.Layout.layout_chouselab, container, false);
			Lab.chouselabfragment = this;

			Lab.global.doleft = true;

			BindLabs();

			TextView textlab = view.FindViewById<TextView>(Resource.Id.textView5);
			// Sizes are in pixels as a fraction of the display height, using integer division:
			// with heightdisp 1920 the title gets 1920/25 = 76 px and the caption below gets
			// 1920/35 = 54 px.
			textlab.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);

			TextView textinstal = view.FindViewById<TextView>(Resource.Id.textView3);
			textinstal.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);

			textinstal.Text = Lab.loginclass.current_construction.name;

			LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1);
			btnback.Click += btnback_Click;

			MainWindow newFragment = new MainWindow();
			Lab.global.backfrag = newFragment;

			return view;
		}

		private void btnback_Click(object sender, EventArgs e)
		{

			MainWindow menuFragment = new MainWindow();
			Lab.global.ShowFragment(menuFragment);

		}


		/// <summary>
		/// Reads the view field, so it has to run after the layout is inflated in OnCreateView.
		/// </summary>
		public void BindLabs()
		{

			ListView listview1 = view.FindViewById<ListView>(Resource.Id.listView1);
			list = Lab.loginclass.GetLabs();

			adapter = new LabsAdapter(Lab.global, list);
			listview1.Adapter = adapter;
			listview1.DividerHeight = 0;
			listview1.ItemClick += listview1_ItemClick;
			listview1.ItemLongClick += listview1_ItemLongClick;
		}

		private void listview1_ItemLongClick(object sender, Android.Widget.AdapterView.ItemLongClickEventArgs e)
		{

			Android.Support.V7.App.AlertDialog.Builder builder =
					new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AlertDialogTheme);
			builder.SetTitle(Lab.global.GetText(Resource.String.Message));
			builder.SetMessage(Lab.global.GetText(Resource.String.Delete));


			builder.SetPositiveButton("ok", (o, z) =>
				{

					// Deletion is by the lab's Id, not by row position; afterwards MainWindow is
					// shown instead of rebinding this list.
					int selectedindex = list[e.Position].Id;
					Lab.loginclass.DeleteLab(selectedindex);

					MainWindow newFragment = new MainWindow();
					Lab.global.ShowFragment(newFragment);

				});


			builder.SetNegativeButton("no", (o, z) =>
				{

				});

			builder.Show();



		}


		private void listview1_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{

			// The lab's database object is built and CreateBase is called before it is published
			// in Lab.labclass, so it is in place before DownloadLab is shown.
			BD_LabsBase lab = new BD_LabsBase();
			lab.baselogin = list[e.Position].basename;
			lab.CreateBase();
			lab.current_lab = list[e.Position];
			Lab.labclass = lab;

			DownloadLab newFragment = new DownloadLab(1);
			Lab.global.ShowFragment(newFragment);
		}


	}
}
