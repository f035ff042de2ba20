/*
 * Shows the current construction's concrete-control locations as a list whose order and row
 * colours reflect inspection progress. A background task loads all locations and their point info;
 * a continuation on the UI thread then splits the locations into three groups, puts them into the
 * field `list` and binds them to `KK_LocationItemAdapter`. The adapter colours each row by the
 * same rule used for grouping. Tapping a row saves its location id and position in `Lab.labclass`
 * and opens `FloorControlQuantityKK`; the saved position is scrolled back to when this screen is
 * built again. The send button stays hidden until loading succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;
using static Android.Widget.AdapterView;

namespace PRINETO
{
	public class StructureKK : Android.Support.V4.App.Fragment
	{
		KK_LocationItemAdapter adapter;
		ListView herelv;
		List<BD_ConcreteControlLocationsDones> list;
		/// <summary>
		/// Starts empty so the field is never null before loading. It is replaced by the point info
		/// for every location, which both the grouping and the adapter search by `id_loc`.
		/// </summary>
		List<BD_PointInfo> quantity_heres = new List<BD_PointInfo>();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
			System.GC.Collect();
	
			var view = inflater.Inflate(Resource.Layout.ChouseLab2, container, false);
			Lab.global.doleft = true;
			ChouseLab2 chouseLab2 = new ChouseLab2();
			// Registers `ChouseLab2` as the screen to go back to, the same one the back button
			// opens.
			Lab.global.backfrag = chouseLab2;
			TextView textstruc = view.FindViewById<TextView>(Resource.Id.contructtname);
			textstruc.SetTextSize(ComplexUnitType.Px, Lab.heightdisp/35);
			textstruc.Text = Lab.loginclass.current_construction.name;

			LinearLayout layloading = view.FindViewById<LinearLayout>(Resource.Id.layloading);
			View custom_loader = Lab.global.LayoutInflater.Inflate(Resource.Layout.LoadingLayout, null);
			TextView txtloading = custom_loader.FindViewById<TextView>(Resource.Id.txtloading);
			txtloading.Text = Lab.global.GetText(Resource.String.loadingtext);
			txtloading.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
			layloading.AddView(custom_loader);

			ListView listview = view.FindViewById<ListView>(Resource.Id.listsite);
			LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.btnback);
			btnback.Click += Button_Click;
			Button btnsend = view.FindViewById<Button>(Resource.Id.btnSend);
			// Loading runs off the UI thread. The continuation is scheduled on the UI
			// synchronization context, so it touches views only after this method has returned.
			Task.Factory.StartNew(()=> {

				Thread.Sleep(100);
				list = Lab.labclass.GetConcreteControlLocationsAll();
				quantity_heres = Lab.labclass.GetConcreteControlPointInfo(0);
			}).ContinueWith(t => {
				// If loading faulted, nothing is bound: the loading text stays visible and the
				// send button stays invisible.
				if (t.IsFaulted)
				{
					Log.Error("StructureKK", t.Exception.ToString());
					return;
				}

				// Stable three-way split, with original order kept inside each group. Example: A
				// (not done), B (done, a point at 40 with 60 planned), C (done, all points at
				// plan). Whatever order they arrive in, the result is A, B, C.
				var list0 = new List<BD_ConcreteControlLocationsDones>();
				var list1 = new List<BD_ConcreteControlLocationsDones>();
				var list2 = new List<BD_ConcreteControlLocationsDones>();
				foreach (var conlocs in list)
				{
					if (conlocs.done)
					{
						// A done location with no matching point info makes `Any` false, so it
						// goes to the last group.
						if (quantity_heres.Where(p => p.id_loc == conlocs.id).Any(z => z.procent < z.planned_procent))
						{
							list2.Add(conlocs);
						}
						else
						{
							list1.Add(conlocs);
						}
					}
					else
					{
						list0.Add(conlocs);
					}
				}
				// `list` is replaced by the sorted result and the same instance is handed to the
				// adapter. This keeps `list[e.Position]` in the item-click handler pointing at the
				// row that was tapped.
				list = new List<BD_ConcreteControlLocationsDones>();

				list.AddRange(list0);
				list.AddRange(list2);
				list.AddRange(list1);


				herelv = listview;
				adapter = new KK_LocationItemAdapter(Lab.global, list, quantity_heres);

				listview.Adapter = adapter;
				listview.DividerHeight = 0;

				listview.ItemClick += Listview_ItemClick;
				btnsend.Visibility = ViewStates.Visible;
				txtloading.Visibility = ViewStates.Gone;
				try
				{
					adapter.NotifyDataSetChanged();
					// Scrolls back to the position stored by the last item click. Any exception
					// here is swallowed, and the list stays bound.
					listview.SmoothScrollToPosition(Lab.labclass.memory_scroll_structure_kk);
				}
				catch
				{

				}
			}, TaskScheduler.FromCurrentSynchronizationContext());
			btnsend.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
			// Runs before the continuation, because the continuation cannot run until this
			// UI-thread method returns. The button therefore is only shown after a successful
			// load.
			btnsend.Visibility = ViewStates.Invisible;
			btnsend.Click += Btnsend_Click;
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
			ChouseLab2 chouseLab2 = new ChouseLab2();
			Lab.global.ShowFragment(chouseLab2);
		}

		private void Listview_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The id and position are stored globally for `FloorControlQuantityKK` to use and for
			// the scroll restore on return.
			Lab.labclass.kk_id_loc = list[e.Position].id;
			Lab.labclass.memory_scroll_structure_kk = e.Position;
			FloorControlQuantityKK vv = new FloorControlQuantityKK();
			Lab.global.ShowFragment(vv);
		}

		private void Btnsend_Click(object sender, EventArgs e)
		{
			if (Lab.CheckConnection())
			{
				// Opens `SendKK` only when online and when the construction's `control_finish` is
				// not true. Otherwise an alert with an empty OK handler explains why.
				if (Lab.loginclass.current_construction.control_finish != true)
				{
					SendKK ff = new SendKK();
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
	/// Binds the ordered location list. `kkk` is the point info used to decide each row's status
	/// colour.
	/// </summary>
	public class KK_LocationItemAdapter : BaseAdapter<BD_ConcreteControlLocationsDones>
	{
		List<BD_ConcreteControlLocationsDones> items;
		List<BD_PointInfo> kkk;
		Android.App.Activity context;
		public KK_LocationItemAdapter(Android.App.Activity context, List<BD_ConcreteControlLocationsDones> list, List<BD_PointInfo> kk)
		{
			this.context = context;
			items = list;
			kkk = kk;
		}

		public override int Count
		{
			get { return items.Count; }
		}
		public override long GetItemId(int position)
		{
			// Reports the location's own id rather than the row position.
			return items[position].id;
		}
		public override BD_ConcreteControlLocationsDones this[int position]
		{
			get { return items[position]; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			View view = convertView;
			var thiitem = items[position];
			// A new `TaskItem` layout is inflated on every call. The row height is a tenth of
			// `Lab.heightdisp`.
			view = context.LayoutInflater.Inflate(Resource.Layout.TaskItem, null);
			LinearLayout item_l = view.FindViewById<LinearLayout>(Resource.Id.item_l);
			int elementheight = Lab.heightdisp / 10;
			LinearLayout.LayoutParams lpss = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, elementheight);
			item_l.LayoutParameters = lpss;
			TextView realpath = view.FindViewById<TextView>(Resource.Id.realpathlayer);
			realpath.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
			realpath.Text = thiitem.l1name + ">" + thiitem.l2name + ">" + thiitem.l3name;

			// Uses the same test as the grouping in `StructureKK`. Done rows with a point below
			// plan get `listsq6`, other done rows get `listsq4`, and rows not done keep the
			// layout's default background.
			if (thiitem.done == true)
			{
				if(this.kkk.Where(p => p.id_loc == thiitem.id).Any(z=>z.procent< z.planned_procent))
				{
					LinearLayout taskstat = view.FindViewById<LinearLayout>(Resource.Id.taskstat);
					taskstat.SetBackgroundResource(Resource.Drawable.listsq6);
				}
				else
				{
					LinearLayout taskstat = view.FindViewById<LinearLayout>(Resource.Id.taskstat);
					taskstat.SetBackgroundResource(Resource.Drawable.listsq4);
				}
			}
			return view;
		}
	}

}
