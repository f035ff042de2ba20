/*
 * Lists the labs returned by Lab.loginclass.GetLabs4 and routes the user from that list, sharing
 * state through the static Lab class. OnCreateView inflates the layout into view, then BindLabs
 * attaches the adapter and the tap and long-press handlers. A tap builds a lab base for the chosen
 * row and shows DownloadLab(4). A long press asks for confirmation, deletes the lab and shows
 * MainWindow, which the back button also opens.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using SpinnerLib;

namespace PRINETO
{
	public class ChouseLab4 : Android.Support.V4.App.Fragment 
	{
		private LabsAdapter adapter;
		/// <summary>
		/// The adapter is built from this same list, so a click's Position indexes the lab shown in
		/// that row.
		/// </summary>
		private List<BD_LoginBase.BD_Labs> list;
		private View view;

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			GC.Collect ();
			// The view field must be set before BindLabs, which finds the ListView through it.
			view = inflater.Inflate (Resource.Layout.Mychouselab, container, false);

			Lab.chouselabfragment4 = this;
			Lab.global.doleft = true;

			BindLabs ();

			TextView zagolovok = view.FindViewById<TextView> (Resource.Id.maintexttitle);
			// Sizes scale with screen height in pixels: for a heightdisp of 1750 the title is 70
			// px and the subtitle 50 px.
			zagolovok.SetTextSize (ComplexUnitType.Px, Lab.heightdisp / 25);
			zagolovok.Text = Lab.global.GetText (Resource.String.choose_lab4);
			TextView maintexttitleall = view.FindViewById<TextView> (Resource.Id.maintexttitleall);
			maintexttitleall.SetTextSize (ComplexUnitType.Px, Lab.heightdisp / 35);
			maintexttitleall.Text = Lab.loginclass.current_construction.name;

			LinearLayout btnback = view.FindViewById<LinearLayout> (Resource.Id.mainLayout2back);
			btnback.Click += btnback_Click;

			MainWindow fragment_back = new MainWindow ();
			Lab.global.backfrag = fragment_back;

			return view;
		}

		private void btnback_Click(object sender, EventArgs e)
		{
			var backbutton = new MainWindow();
			Lab.global.ShowFragment(backbutton); 
		}

		public void BindLabs()
		{
			ListView listview1 = view.FindViewById<ListView>(Resource.Id.materials_listview);
			list = Lab.loginclass.GetLabs4();
			adapter = new LabsAdapter(Lab.global, list);
			listview1.Adapter = adapter;
			listview1.DividerHeight = 0;
			listview1.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(listview1_ItemClick);
			listview1.ItemLongClick += new EventHandler<AdapterView.ItemLongClickEventArgs>(listview1_ItemLongClick);
		}

		private void listview1_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
		{
			var build = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.MyDialogTheme);
			build.SetTitle(Lab.global.GetText(Resource.String.att));
			build.SetMessage(Lab.global.GetText(Resource.String.delete_lab));
			build.SetPositiveButton("ok", (o, z) => {

				// The lab is read from list when ok is pressed, using the Position from the long
				// press; once it is deleted a new MainWindow is shown rather than rebinding the
				// list.
				int num = list [e.Position].Id;
				Lab.loginclass.DeleteLab (num);
				var chouselabfragment = new MainWindow();
				Lab.global.ShowFragment(chouselabfragment);
			});
			build.SetNegativeButton("no", (o, z) => {
				return;
			});

			build.Show();
		}

		private void listview1_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var new_base_var = new BD_LabsBase();
			// The selected row's basename is assigned before CreateBase is called, and the base is
			// stored in Lab.labclass only after current_lab is set.
			new_base_var.baselogin = list[e.Position].basename;
			new_base_var.CreateBase();
			new_base_var.current_lab = list[e.Position];
			Lab.labclass = new_base_var;
			var D_L = new DownloadLab(4);
			Lab.global.ShowFragment(D_L);
		}
	}
}
