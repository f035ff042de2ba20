/*
 * Lists the current construction's OV locations and lets the user open one or go on to sending.
 * After a one-second delay, a background task loads the locations into the field `list`. A
 * UI-thread continuation then binds them to `OV_LocationItemAdapter`, reveals the send button and
 * hides the loading text. Tapping a row copies its three level ids into `Lab.labclass` and opens
 * `FloorControlQuantityOV`. Back navigation goes to `ChouseLab4`.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;
using static Android.Widget.AdapterView;
using System.Threading;

namespace PRINETO
{
	public class StructureOV : Android.Support.V4.App.Fragment
	{
		OV_LocationItemAdapter adapter;
		/// <summary>
		/// Stays null until the background task has finished. Rows are not reordered, so a tapped
		/// position indexes the same element the adapter shows.
		/// </summary>
		List<OVLocations> list;
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
		{
			System.GC.Collect();

			var view = inflater.Inflate(Resource.Layout.ChouseLab2, container, false);
			Lab.global.doleft = true;
			ChouseLab4 chouse = new ChouseLab4();
			Lab.global.backfrag = chouse;
			TextView textstruc = view.FindViewById<TextView>(Resource.Id.contructtname);
			textstruc.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
			textstruc.Text = Lab.loginclass.current_construction.name;

			LinearLayout lay_loading = view.FindViewById<LinearLayout>(Resource.Id.layloading);
			View custom_loader = Lab.global.LayoutInflater.Inflate(Resource.Layout.LoadingLayout, null);
			TextView txtloading = custom_loader.FindViewById<TextView>(Resource.Id.txtloading);
			txtloading.Text = Lab.global.GetText(Resource.String.loadingtext);
			txtloading.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
			lay_loading.AddView(custom_loader);


			LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.btnback);
			btnback.Click += Button_Click;
			Button btnsend = view.FindViewById<Button>(Resource.Id.btnSend);
			Task.Factory.StartNew(() => {
				Thread.Sleep(1000);
				try
				{
					list = Lab.labclass.GetOVLocations();
				}
				catch (Exception ex)
				{
					Log.Error("StructureOV", ex.ToString());
					list = new List<OVLocations>();
				}

			}).ContinueWith(t=> {
				ListView listview = view.FindViewById<ListView>(Resource.Id.listsite);
				adapter = new OV_LocationItemAdapter(Lab.global, list);
				
				listview.Adapter = adapter;
				listview.DividerHeight = 0;

				listview.ItemClick += Listview_ItemClick;
				btnsend.Visibility = ViewStates.Visible;
				txtloading.Visibility = ViewStates.Gone;
			},TaskScheduler.FromCurrentSynchronizationContext());
			btnsend.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
			// Hidden here and made visible by the continuation. The continuation is posted to the
			// UI thread, so it only runs after this method returns.
			btnsend.Visibility = ViewStates.Invisible;
			btnsend.Click += Btnsend_Click;

			TextView txtitrino = view.FindViewById<TextView>(Resource.Id.txttitrin);
			// Reuses the shared `ChouseLab2` layout, replacing the `txttitrin` caption with the
			// `flat` string.
			txtitrino.Text = Lab.global.GetText(Resource.String.flat);
			
			ImageButton btnscheme = view.FindViewById<ImageButton>(Resource.Id.btnscheme);
			btnscheme.Click += Btnscheme_Click;
			return view;
		}

		private void Btnscheme_Click(object sender, EventArgs e)
		{
			Lab.labclass.show_floor = -666;
			Lab.global.StartActivity(typeof(ShowScheme));
		}

		private void Button_Click(object sender, EventArgs e)
		{
			ChouseLab4 chouseLab2 = new ChouseLab4();
			Lab.global.ShowFragment(chouseLab2);
		}

		private void Listview_ItemClick(object sender, ItemClickEventArgs e)
		{
			// `id_sublayer1` is stored as `ov_id_l3`. Unlike `StructureKK`, no scroll position is
			// saved.
			Lab.labclass.ov_id_l1 = list[e.Position].id_l1;
			Lab.labclass.ov_id_l2 = list[e.Position].id_l2;
			Lab.labclass.ov_id_l3 = list[e.Position].id_sublayer1;
			FloorControlQuantityOV vv = new FloorControlQuantityOV();
			Lab.global.ShowFragment(vv);
		}

		private void Btnsend_Click(object sender, EventArgs e)
		{
			if (Lab.CheckConnection())
			{
				// Opens `SendoV` only when connected and when `control_finish` is not true. Each
				// failing case shows an alert whose OK button does nothing beyond closing it.
				if (Lab.loginclass.current_construction.control_finish != true)
				{
					SendoV ff = new SendoV();
					Lab.global.ShowFragment(ff);
				}
				else
				{
					var aler = new Android.Support.V7.App.AlertDialog.Builder(Lab.global,Resource.Style.AlertDialogStyle);
					aler.SetTitle(Lab.global.GetText(Resource.String.title_toast));
					aler.SetMessage(Lab.global.GetText(Resource.String.textfinish));
					aler.SetPositiveButton("ok", (o, z) =>
					{
						
					});
					aler.Show();
				}

			}
			else
			{
				var aler = new Android.Support.V7.App.AlertDialog.Builder(Lab.global,Resource.Style.AlertDialogStyle);
				aler.SetTitle(Lab.global.GetText(Resource.String.title_toast));
				aler.SetMessage(Lab.global.GetText(Resource.String.nointernet));
				aler.SetPositiveButton("ok", (o, z) =>
				{

				});
				aler.Show();
			}
		}
	}
	/// <summary>
	/// Adapter over `OVLocations` that renders each location's path and marks finished ones.
	/// </summary>
	public class OV_LocationItemAdapter : BaseAdapter<OVLocations>
	{
		List<OVLocations> items;
		Android.App.Activity context;
		public OV_LocationItemAdapter(Android.App.Activity context, List<OVLocations> list)
		{
			this.context = context;
			items = list;
		}

		public override int Count
		{
			get { return items.Count; }
		}
		public override long GetItemId(int position)
		{
			// Returns the location's id, not its position.
			return items[position].id;
		}
		public override OVLocations this[int position]
		{
			get { return items[position]; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			View view = convertView;
			var thiitem = items[position];
			// A fresh `TaskItem` layout is inflated for every row, sized to a tenth of
			// `Lab.heightdisp`.
			view = context.LayoutInflater.Inflate(Resource.Layout.TaskItem, null);
			LinearLayout item_l = view.FindViewById<LinearLayout>(Resource.Id.item_l);
			int elementheight = Lab.heightdisp / 10;
			LinearLayout.LayoutParams lpss = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, elementheight);
			item_l.LayoutParameters = lpss;
			TextView realpath = view.FindViewById<TextView>(Resource.Id.realpathlayer);
			realpath.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
			// The path is built as level-1 name, level-2 name and sub-layer name, separated by
			// ">".
			realpath.Text = thiitem.l1name + ">" + thiitem.l2name + ">" + thiitem.sublayer1_name;
			
			// Only finished locations get the `listsq4` background. Unfinished rows keep the
			// layout default, and there is no below-plan state as in the KK adapter.
			if (thiitem.finished == true)
			{
				LinearLayout taskstat = view.FindViewById<LinearLayout>(Resource.Id.taskstat);
				taskstat.SetBackgroundResource(Resource.Drawable.listsq4);
			}
			
			return view;
		}
	}
}
