/*
 * Shows saved vandalism records grouped by location, lets the user delete a whole group, and hosts
 * the app's single-activity shell with its navigation drawer. GlobalActivity sets Lab.global,
 * opens the Login fragment and swaps fragments through ShowFragment. Back navigation is driven by
 * backfrag and backvandalizm, which each newly shown fragment sets while creating its view. Lab is
 * a static hub (activity instance, database helpers, selected level ids, service endpoints) that
 * fragments and handlers read and write instead of passing arguments. VandalizmShower builds its
 * rows in Reload from Lab.objectclass, and VandalizmShowerAdapter calls Reload again after a
 * deletion.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Widget;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using SpinnerLib;
using Android.Content;
using Android.Graphics;
using Android.Animation;
using System.ServiceModel;
using System.Net;
using System.ServiceModel.Channels;
using SQLite;
using System.Linq;
using System.Net.Http;
using System.Text;
using Android.Util;
using System.Timers;

using Android.Runtime;
using EDMTBinding;
using Android.Content.PM;
using System.IO;
using Android.Support.V4.App;
using Newtonsoft.Json;
using Android;
using Android.Net;

namespace PRINETO
{
    /// <summary>
    /// One row of the grouped vandalism list: one distinct combination of the four level ids,
    /// together with every record that shares it.
    /// </summary>
    public class VandalizmShowerInfs
    {
		/// <summary>
		/// 1-based position in the list, assigned in Reload; it is also returned by the adapter's
		/// GetItemId.
		/// </summary>
		public int id { get; set; }
		/// <summary>
		/// Names of the four levels joined with single spaces, taken from the first matching
		/// LoadListL2 entry.
		/// </summary>
		public string loc { get; set; }
		/// <summary>
		/// Ids of every vandalism record in the group; deleting the row passes the whole list to
		/// DeleteVandalizm.
		/// </summary>
		public List<int> devs { get; set; }
		/// <summary>
		/// Number of records in the group, so it always equals devs.Count.
		/// </summary>
		public int count { get; set; }
		/// <summary>
		/// The four level ids identify the location; id_l3 and id_l4 map to id_sublayer1 and
		/// id_sublayer2 in objectclass.
		/// </summary>
		public int id_l1 { get; set; }
		public int id_l2 { get; set; }
		public int id_l3 { get; set; }
		public int id_l4 { get; set; }
	}

	/// <summary>
	/// Fragment that lists pending vandalism records with one row per location; tapping a row opens
	/// those records for editing.
	/// </summary>
	public class VandalizmShower : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Replaced by a new list on every Reload; Listview_ItemClick indexes this field, so it has
		/// to match what the adapter currently shows.
		/// </summary>
		private List<VandalizmShowerInfs> items = new List<VandalizmShowerInfs>();
		VandalizmShowerAdapter adapter;
		ListView listview;
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container,
				Bundle savedInstanceState)
		{
			GC.Collect();
			var view = inflater.Inflate(Resource.Layout.vanvand, container, false);

			// Turns drawer item handling back on; mLeftDrawer_ItemClick ignores every tap while
			// doleft is false.
			Lab.global.doleft = true;
			LinearLayout back = view.FindViewById<LinearLayout>(Resource.Id.ll1);
			back.Click += button_Click;
			TextView textview64 = view.FindViewById<TextView>(Resource.Id.tv_add);
			// Sizes are fractions of the screen height in pixels using integer division; with the
			// default heightdisp of 768, 768 / 25 = 30 px.
			textview64.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);
			VandalizmMain vanda;

			var toplist = view.FindViewById<LinearLayout>(Resource.Id.lintoplist);

			// The header reuses the row layout so the column titles line up with the rows; 768 /
			// 10 gives a 76 px header height.
			var headerview = this.LayoutInflater.Inflate(Resource.Layout.vanvandapdap, null);
			var headerlay = headerview.FindViewById<LinearLayout>(Resource.Id.linlin_vandapdap);
			int height = (int)(Lab.heightdisp / 10);
			LinearLayout.LayoutParams headerlay_params = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);
			headerlay.LayoutParameters = headerlay_params;
			toplist.AddView(headerview);

			headerview.FindViewById<TextView>(Resource.Id.idofobj).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
			headerview.FindViewById<TextView>(Resource.Id.locofobj).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
			headerview.FindViewById<TextView>(Resource.Id.countofobj).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
			listview = view.FindViewById<ListView>(Resource.Id.listView1);
			listview.ItemClick += Listview_ItemClick;
			// Reload needs listview assigned first, because it sets the adapter on it.
			Reload();

			// Set after Reload and before returning. ShowFragment clears backfrag before the
			// commit runs, so these values survive, and pressing back from here opens a new
			// VandalizmMain.
			vanda = new VandalizmMain();
			Lab.global.backfrag = vanda;
			Lab.global.backvandalizm = vanda;
			return view;
		}
		void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Copies the selected group's record ids and level ids into shared static state;
			// VandalizmEditDev is only constructed afterwards, so that state must be filled first.
			var z = this.items[e.Position];
			Console.WriteLine(z.loc);
			Lab.id_vandalizm_edit = z.devs;
			Lab.objectclass.id_l1 = z.id_l1;
			Lab.objectclass.id_l2 = z.id_l2;
			Lab.objectclass.id_sublayer1 = z.id_l3;
			Lab.objectclass.id_sublayer2 = z.id_l4;

			VandalizmEditDev add_vanda = new VandalizmEditDev();
			Lab.global.ShowFragment(add_vanda);
		}
		void button_Click(object sender, EventArgs e)
		{
			// Goes through the activity's back logic; this fragment's ToString text is checked
			// there for "Vandalizm".
			Lab.global.OnBackPressed();
		}
		/// <summary>
		/// Groups every record from GetVandalizmSendList by its four level ids and builds one row
		/// per group. For example, three records keyed (1,2,3,4) and one keyed (1,2,5,6) give two
		/// rows with counts 3 and 1 and ids 1 and 2.
		/// </summary>
		public void Reload()
		{
			var all_infs = Lab.objectclass.LoadListL2();
			var all_list = Lab.objectclass.GetVandalizmSendList();

			// The anonymous group keeps the key, the count and the record Ids; rows follow the
			// order in which each key first appears.
			var uniq_id = all_list.GroupBy(x => new { a = x.id_l1, b = x.id_l2, c = x.id_l3, d = x.id_l4 }).Select(g => new { a = g.Key.a, b = g.Key.b, c = g.Key.c, d = g.Key.d, val = g.Count(), devs = g.Select(p => p.Id).ToList() }).ToList();
			items = new List<VandalizmShowerInfs>();
			int curid = 1;
			foreach (var a in uniq_id)
			{
				VandalizmShowerInfs temp1 = new VandalizmShowerInfs();
				temp1.count = a.val;
				temp1.devs = a.devs;
				// First() throws if LoadListL2 has no entry with this exact combination of four
				// ids, so every grouped key needs a matching location entry.
				var temp = all_infs.Where(p => p.id_l1 == a.a && p.id_l2 == a.b && p.id_sublayer1 == a.c && p.id_sublayer2 == a.d).First();
				temp1.loc = temp.l1_name + " " + temp.l2_name + " " + temp.sublayer1_name + " " + temp.sublayer2_name;
				temp1.id_l1 = temp.id_l1;
				temp1.id_l2 = temp.id_l2;
				temp1.id_l3 = temp.id_sublayer1;
				temp1.id_l4 = temp.id_sublayer2;
				temp1.id = curid;
				curid++;
				items.Add(temp1);
			}
			// A new adapter is created on each reload, so the list always reflects the items list
			// that was just built.
			adapter = new VandalizmShowerAdapter(Lab.global, items, this);
			listview.Adapter = adapter;
			listview.DividerHeight = 0;
		}
	}

	/// <summary>
	/// Adapter that renders VandalizmShowerInfs rows and offers a delete confirmation on each row;
	/// par is the fragment it reloads after a deletion.
	/// </summary>
	public class VandalizmShowerAdapter : BaseAdapter<VandalizmShowerInfs>
	{
		List<VandalizmShowerInfs> items;
		Activity context;
		VandalizmShower par;
		public VandalizmShowerAdapter(Activity context, List<VandalizmShowerInfs> list, VandalizmShower par) : base()
		{
			this.par = par;
			this.context = context;
			this.items = list;
		}
		public override int Count
		{
			get { return items.Count; }
		}
		public override long GetItemId(int position)
		{
			// Returns the 1-based display id, not a database id.
			return items[position].id;
		}
		public override VandalizmShowerInfs this[int position]
		{
			get { return items[position]; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView; // re-use an existing view, if one is available
			var thiitem = items[position];
			// A fresh row view is inflated on every call, and it is the one returned, so each row
			// gets exactly one click handler.
			var item = context.LayoutInflater.Inflate(Resource.Layout.vanvandap, null);

			var mainview = item.FindViewById<ImageView>(Resource.Id.cerclesolver);

			mainview.Click += delegate
			{
				// thiitem is captured per row, so the dialog always refers to the row that was
				// tapped.
				var thiit = thiitem;
				var alert = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.Theme_AppCompat_Dialog_Alert);
				alert.SetTitle("Подтвердите удаление");
				alert.SetMessage("Вы удаляете: " + thiit.loc);
				alert.SetPositiveButton("Удалить", (e, f) =>
				{
					// Deletes every record in the group at once, then the fragment rebuilds all
					// rows and the adapter from the data.
					Lab.objectclass.DeleteVandalizm(thiit.devs);
					this.par.Reload();
				});
				alert.SetNegativeButton("Отмена", (e, g) =>
				{
					return;
				});
				var dialogsure = alert.Create();
				dialogsure.Show();
			};

			// With heightdisp 768, id and count get 768 / 35 = 21 px and the location text 768 /
			// 55 = 13 px.
			item.FindViewById<TextView>(Resource.Id.idofobj).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
			item.FindViewById<TextView>(Resource.Id.locofobj).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
			item.FindViewById<TextView>(Resource.Id.countofobj).SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);

			item.FindViewById<TextView>(Resource.Id.idofobj).Text = thiitem.id.ToString();
			item.FindViewById<TextView>(Resource.Id.locofobj).Text = thiitem.loc;
			item.FindViewById<TextView>(Resource.Id.countofobj).Text = thiitem.count.ToString();

			var headerlay = item.FindViewById<LinearLayout>(Resource.Id.linlin_vandapdap);
			int height = (int)(Lab.heightdisp / 10);
			LinearLayout.LayoutParams headerlay_params = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);
			headerlay.LayoutParameters = headerlay_params;

			return item;
		}
	}

	/// <summary>
	/// Portrait-only activity; listing Orientation, ScreenSize and KeyboardHidden keeps it from
	/// being recreated on those configuration changes.
	/// </summary>
	[Activity(Label = "GlobalActivity",
	Theme = "@style/MyTheme",
	ScreenOrientation = ScreenOrientation.Portrait,
	WindowSoftInputMode = SoftInput.AdjustResize,
	ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]

	public class GlobalActivity : AppCompatActivity
    {
		/// <summary>
		/// Public gate for drawer taps; fragments set it (VandalizmShower sets it to true) to
		/// enable or block drawer navigation.
		/// </summary>
		public bool doleft = true;
		private MyActionBarDrawerToggle mDrawerToggle;
		private Android.Support.V4.Widget.DrawerLayout mDrawerLayout;
		private ListView mLeftDrawer;
		private ArrayAdapter mLeftAdapter;
		private List<string> mLeftDataSet;
		private Android.Support.V7.Widget.Toolbar mToolbar;
		private FrameLayout mFragmentContainer;
		/// <summary>
		/// The fragment currently shown. OnBackPressed and drawer item 2 check its ToString text,
		/// and ShowFragment tears it down.
		/// </summary>
		private Android.Support.V4.App.Fragment mCurrentFragment;
		private Login firstfragment;
		private LinearLayout lll;
		/// <summary>
		/// Fragment to open on back; ShowFragment nulls it, so each shown fragment has to set it
		/// again in OnCreateView.
		/// </summary>
		public Android.Support.V4.App.Fragment backfrag;
		/// <summary>
		/// Back target used while the current fragment's ToString contains "Vandalizm"; drawer item
		/// 2 stores the fragment it is leaving here.
		/// </summary>
		public Android.Support.V4.App.Fragment backvandalizm;
		/// <summary>
		/// Rebuilds the drawer entries. For a logged-in employee the positions are 0 name, 1
		/// contacts, 2 vandalism, 3 binding, 4 nonconformity, 5 last update, 6 switch construction,
		/// 7 the uberi entry, and mLeftDrawer_ItemClick depends on this order. Without an employee
		/// there is only the openmenu entry.
		/// </summary>
		public void UpdateLeftDrawer()
		{
			var ov = GetText(Resource.String.openmenu);
			mLeftDataSet = new List<string>();
			if (Lab.loginclass.current_employee != null)
			{
				string p1 = GetText(Resource.String.uberi);
				string p2 = GetText(Resource.String.reporterror);
				string p3a = Lab.loginclass.current_employee.employee_name;
				string p4 = GetText(Resource.String.et) + " " + Lab.loginclass.GetLastUpdate();
				string p5 = GetText(Resource.String.vandalizmm);
				// Reads current_construction.name, so a current construction must be set whenever
				// current_employee is set.
				string p5v = GetText(Resource.String.switchconstr) + " (" + Lab.loginclass.current_construction.name + ")";
				mLeftDataSet.Add(p3a);

				mLeftDataSet.Add("Контакты");

				mLeftDataSet.Add(p5);
				mLeftDataSet.Add("Привязка СТК");
				mLeftDataSet.Add("Несоответствие проекту");
				mLeftDataSet.Add(p4);
				mLeftDataSet.Add(p5v);
				mLeftDataSet.Add(p1);
				

			}
			else
			{
				mLeftDataSet.Add(ov);
			}

			mLeftAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, mLeftDataSet);
			mLeftDrawer.Adapter = mLeftAdapter;
		}
		/// <summary>
		/// Runs the current fragment's OnPause, OnStop and OnDestroyView directly, removes it, and
		/// then places the new fragment through ShowFragment2.
		/// </summary>
		public void ShowFragment(Android.Support.V4.App.Fragment fragment)
		{
			System.GC.Collect();
			// Cleared before the switch; the new fragment's OnCreateView runs later, after the
			// commit, and may set it again.
			backfrag = null;
			mCurrentFragment.OnPause();
			mCurrentFragment.OnStop();
			mCurrentFragment.OnDestroyView();
			var fragmentTransaction = this.SupportFragmentManager.BeginTransaction();
			fragmentTransaction.SetCustomAnimations(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight, Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideInLeft);
			fragmentTransaction.Remove(mCurrentFragment);
			fragmentTransaction.Commit();
			System.GC.Collect();
			// Updated before ShowFragment2 so that back and drawer logic already see the new
			// fragment.
			mCurrentFragment = fragment;
			string n = mCurrentFragment.Tag;
			ShowFragment2(fragment);
		}
		public void ShowFragment2(Android.Support.V4.App.Fragment fragment)
		{
			var fragmentTransaction = this.SupportFragmentManager.BeginTransaction();
			fragmentTransaction.SetCustomAnimations(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight, Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideInLeft);
			// Replaces the container's contents and tags the fragment with its ToString text.
			fragmentTransaction.Replace(Resource.Id.main_fragment_container, fragment, fragment.ToString());
			fragmentTransaction.Commit();
			System.GC.Collect();
		}
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// Lab.global must be set before any fragment runs, because fragments and adapters
			// reach the activity through it.
			Lab.global = this;
			SetContentView(Resource.Layout.global);
			mToolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
			mDrawerLayout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
			mLeftDrawer = FindViewById<ListView>(Resource.Id.left_drawerr);
			mFragmentContainer = FindViewById<FrameLayout>(Resource.Id.main_fragment_container);
			lll = FindViewById<LinearLayout>(Resource.Id.lll);
			firstfragment = new Login();
			// Login is added rather than replaced because the container starts empty; it becomes
			// mCurrentFragment for the first ShowFragment.
			var fragmentTransaction = this.SupportFragmentManager.BeginTransaction();
			fragmentTransaction.Add(Resource.Id.main_fragment_container, firstfragment, firstfragment.ToString());
			fragmentTransaction.Commit();
			mCurrentFragment = firstfragment;
			SetSupportActionBar(mToolbar);
			// The toolbar becomes the support action bar but stays hidden.
			mToolbar.Visibility = ViewStates.Gone;
			mDrawerToggle = new MyActionBarDrawerToggle(
				this,
				mDrawerLayout,
				Resource.String.openmenu,
				Resource.String.closemenu
			);
			mDrawerLayout.SetDrawerListener(mDrawerToggle);
			this.SupportActionBar.SetHomeButtonEnabled(true);
			this.SupportActionBar.SetDisplayShowTitleEnabled(true);
			mDrawerToggle.SyncState();
			// Restores the title from a saved "DrawerState" string; only the value "Opened"
			// selects the openmenu title.
			if (bundle != null)
			{
				if (bundle.GetString("DrawerState") == "Opened")
				{
					SupportActionBar.SetTitle(Resource.String.openmenu);
				}
				else
				{
					SupportActionBar.SetTitle(Resource.String.closemenu);
				}
			}
			else
			{
				SupportActionBar.SetTitle(Resource.String.closemenu);
			}
			//List populating   
			var ov = GetText(Resource.String.openmenu);


			// Before login the drawer holds a single openmenu entry, which mLeftDrawer_ItemClick
			// ignores because it handles no position 0.
			mLeftDataSet = new List<string>();
			mLeftDataSet.Add(ov);

			mLeftAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, mLeftDataSet);
			mLeftDrawer.Adapter = mLeftAdapter;
			mLeftDrawer.ItemClick += mLeftDrawer_ItemClick;
		}
		/// <summary>
		/// Three cases: a current fragment whose ToString contains "Vandalizm" returns to
		/// backvandalizm, or to a new MainWindow when that is null. Otherwise it goes to backfrag.
		/// If backfrag is null, pressing back does nothing and the activity stays open.
		/// </summary>
		public override void OnBackPressed()
		{
			var z = mCurrentFragment.ToString();
			if (z.Contains("Vandalizm"))
			{
				if (this.backvandalizm != null)
				{
					ShowFragment(this.backvandalizm);
				}
				else
				{
					MainWindow vanda = new MainWindow();
					ShowFragment(vanda);
				}
			}
			else
			if (this.backfrag != null)
			{
				ShowFragment(this.backfrag);
			}
		}
		/// <summary>
		/// Positions match the list built in UpdateLeftDrawer. All taps are ignored while doleft is
		/// false, and position 0 has no action.
		/// </summary>
		void mLeftDrawer_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			if (doleft)
			{

				if (e.Position == 1)
				{
					// Builds the contact screen data as static state before starting
					// OtherShowerLoginc. An empty result adds one header-only entry with id 1;
					// otherwise each contact gets ids 1, 2, … with the position as title and fio
					// and tel as its two lines.
					Lab.other_shower_infs = new List<OtherShowerInfs>();
					var list = Lab.objectclass.GetContactInfo();
					int ch = 1;
					if (list.Count() == 0)
					{
						Lab.other_shower_infs.Add(new OtherShowerInfs()
						{
							id = 1,
							infs = new List<OtherShowerInfs.Infs>(),
							top = "Контактная информация отсутствует",
							top_white = false
						});
					}
					foreach (var a in list)
					{
						OtherShowerInfs zzz = new OtherShowerInfs();
						zzz.id = ch;
						ch++;
						zzz.top_white = false;
						zzz.top = a.position;
						zzz.infs = new List<OtherShowerInfs.Infs>();
						zzz.infs.Add(new OtherShowerInfs.Infs()
						{
							text = a.fio,
							text_white = true
						});
						zzz.infs.Add(new OtherShowerInfs.Infs()
						{
							text = a.tel,
							text_white = true
						});
						Lab.other_shower_infs.Add(zzz);
					}
					// Set before StartActivity so the started activity can read which data set is
					// filled.
					Lab.other_mode = 1;
					Lab.global.StartActivity(typeof(OtherShowerLoginc));
				}
				if (e.Position == 2)
				{
					string u;
					var wtf = Lab.loginclass.GetLastUpdate();
					// A single-space result from GetLastUpdate shows the inf/yft dialog instead of
					// opening the screen; items 3 and 4 use the same check.
					if (wtf == " ")
					{
						u = GetText(Resource.String.inf);
						string v = GetText(Resource.String.yft);


						var alert66 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.Theme_AppCompat_Dialog_Alert);
						alert66.SetTitle(u);
						alert66.SetMessage(v);
						alert66.SetPositiveButton("OK", (o, z) =>
						{
							return;
						});
						alert66.Show();
					}
					else
					{
						var tttt = this.mCurrentFragment.ToString();
						// Does nothing while a vandalism fragment is already shown; otherwise the
						// current fragment becomes the back target.
						if (!tttt.Contains("Vandalizm"))
						{
							backvandalizm = this.mCurrentFragment;
							// Copies only non-zero level ids from labclass to objectclass so an
							// earlier selection is kept; any exception is swallowed and navigation
							// goes on.
							try
							{
								if (Lab.labclass.id_l1 != 0)
									Lab.objectclass.id_l1 = Lab.labclass.id_l1;
								if (Lab.labclass.id_l2 != 0)
									Lab.objectclass.id_l2 = Lab.labclass.id_l2;
								if (Lab.labclass.id_sublayer1 != 0)
									Lab.objectclass.id_sublayer1 = Lab.labclass.id_sublayer1;
								if (Lab.labclass.id_sublayer2 != 0)
									Lab.objectclass.id_sublayer2 = Lab.labclass.id_sublayer2;
							}
							catch
							{

							}
							VandalizmMain ttvanda = new VandalizmMain();
							ShowFragment(ttvanda);

							mDrawerLayout.CloseDrawers();

						}
					}
				}
				if (e.Position == 3)
				{
					string u;
					var wtf = Lab.loginclass.GetLastUpdate();
					if (wtf == " ")
					{
						u = GetText(Resource.String.inf);
						string v = GetText(Resource.String.yft);


						var alert66 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.Theme_AppCompat_Dialog_Alert);
						alert66.SetTitle(u);
						alert66.SetMessage(v);
						alert66.SetPositiveButton("OK", (o, z) =>
						{
							return;
						});
						alert66.Show();
					}
					else
					{
						mDrawerLayout.CloseDrawers();
						Lab.global.StartActivity(typeof(ReportError1));
					}
				}
				if (e.Position == 4)
				{
					string u;
					var wtf = Lab.loginclass.GetLastUpdate();
					if (wtf == " ")
					{
						u = GetText(Resource.String.inf);
						string v = GetText(Resource.String.yft);


						var alert66 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.Theme_AppCompat_Dialog_Alert);
						alert66.SetTitle(u);
						alert66.SetMessage(v);
						alert66.SetPositiveButton("OK", (o, z) =>
						{
							return;
						});
						alert66.Show();
					}
					else
					{
						mDrawerLayout.CloseDrawers();
						Lab.global.StartActivity(typeof(ReportError2));
					}
				}
				if (e.Position == 5)
				{

					// Opens the download screen only with an active connection; otherwise the
					// needloginy dialog is shown.
					if (Lab.CheckConnection() == true)
					{
						DownloadObj obj = new DownloadObj();
						ShowFragment(obj);
						mDrawerLayout.CloseDrawers();
					}
					else
					{
						var alert66 = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.Theme_AppCompat_Dialog_Alert);
						alert66.SetTitle(Lab.global.GetText(Resource.String.inf));
						alert66.SetMessage(Lab.global.GetText(Resource.String.needloginy));
						alert66.SetPositiveButton("ok", (o, z) =>
						{
							return;
						});
						alert66.Show();

					}

				}
				if (e.Position == 6)
				{

					var emp = Lab.loginclass.current_employee;
					// Fetches the constructions with the stored credentials; when there are none,
					// no menu appears.
					var constr = Lab.loginclass.GetConstructionList(emp.username, emp.password).ToList();
					if (constr.Count() != 0)
					{
						var popup = new Android.Widget.PopupMenu(Lab.global, lll);
						foreach (var a in constr)
						{
							popup.Menu.Add(a.name);
						}
						popup.Show();
						popup.MenuItemClick += (s1, arg1) =>
						{
							string selected = arg1.Item.TitleFormatted.ToString();
							// The menu item is matched back by its name text; with duplicate names
							// the first matching id is used.
							var gu = constr.Where(c => c.name == selected).Select(c => c.id).First();

							// Logs in again with the chosen construction; only on success is
							// first_load set and MainWindow shown.
							var res = Lab.loginclass.Login(emp.username, emp.password, true, gu);
							if (res)
							{
								GlobalOpts.first_load = true;
								MainWindow mainw = new MainWindow();
								Lab.global.ShowFragment(mainw);
							}
						};
					}
				}
				if (e.Position == 7)
				{
					// Clears stored data, then starts a new GlobalActivity and finishes this one,
					// so the app returns to Login.
					Lab.loginclass.DeleteMemory();
					GlobalOpts.first_load = true;
					this.StartActivity(typeof(GlobalActivity));
					this.Finish();
				}

			}

		}
	}

	/// <summary>
	/// Process-wide flag shared between screens; drawer items 6 and 7 set it to true before showing
	/// the next screen.
	/// </summary>
	public static class GlobalOpts
	{
		public static bool first_load = true;
	}

	public class FindedLoc
	{
		public Bitmap bmp;
		public string location;
	}
	/// <summary>
	/// Static shared state for the whole app; values live until the process ends and are replaced
	/// by whichever screen writes them last.
	/// </summary>
	public class Lab
	{
		public static int other_mode = 0;
		public static List<OtherShowerInfs> other_shower_infs = new List<OtherShowerInfs>();
		public static List<int> id_vandalizm_edit;
		public static int open_optimization = 0;
		public static string fact_key = "FACT_KEY_PLACEHOLDER";
		public static string optimization_key = "OPTIMIZATION_KEY_PLACEHOLDER";
		/// <summary>
		/// Default values used to size text and rows until other code overwrites them.
		/// </summary>
		public static int heightdisp = 768;
		public static int widthdisp = 300;
		public static string wcf_link = "http://fact-service.example/";
		/// <summary>
		/// Built once from wcf_link when the type is initialised; after wcf_link changes,
		/// UpdateEndPoint has to be called.
		/// </summary>
		public static EndpointAddress EndPoint = new EndpointAddress(wcf_link + "kisa_wcf/Servicefact.svc");
		public static EndpointAddress EndPointOptimization = new EndpointAddress(wcf_link + "gencon_wcf/ServiceOptimizator.svc");
		public static GlobalActivity global;
		public static BD_LoginBase loginclass;
		public static BD_MainObjectInfo objectclass;
		public static BD_LabsBase labclass;
		public static ChouseLab chouselabfragment;
		public static ChouseLab2 chouselabfragment2;
		public static ChouseLab3 chouselabfragment3;
		public static ChouseLab4 chouselabfragment4;
		public static int photoaction = 1;
		public static string photoresult = "";
		public static string showphoto = "";
		//vandalizm
		public static ReportError2 re;
		public static VandalizmAddDev vandalizmfrag;
		public static VandalizmEditDev vandalizmfrag_ed;
		public static BD_MainObjectInfo.BD_Vandalizm vandalizmrec;
		public static Vandalizm vandalizmfrag2;

		public static int ccsetstatus = 0;
		public static List<BD_LabsBase.BD_CCPoints> tempcc;
		public static FloorControlPoint pointfrag;

		public static BD_LabsBase.BD_CCPoints ccdev;
		public static OptimizationTask fragopt;

		public static List<BD_LabsBase.BD_Quantity> tempquan;
		public static List<BD_LabsBase.BD_QuantityV2> tempquanv2;
		public static FloorControlQuantity quanbind;
		public static ListView quanlistview;
		public static int quanyscroll = 0;

		public static FloorControl tempfloorcontrol;
		public static int floorcontrolscrool = 0;

		public static FloorControlQuantityKK kk_Q;
		public static BD_LabsBase.BD_PointInfo kk_Q_item;
		public static int skip_scroll_x = 0;

		public static ReportError1 s_er1;
		public static ReportError2 s_er2;

		/// <summary>
		/// Returns true only when ActiveNetworkInfo exists and reports IsConnected; with no active
		/// network it returns false.
		/// </summary>
		public static bool CheckConnection()
		{
			var connectivityManager = (ConnectivityManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.ConnectivityService);
			var activeConnection = connectivityManager.ActiveNetworkInfo;
			if ((activeConnection != null) && activeConnection.IsConnected)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Rebuilds both service addresses from the current wcf_link.
		/// </summary>
		public static void UpdateEndPoint()
		{
			EndPoint = new EndpointAddress(Lab.wcf_link + "kisa_wcf/Servicefact.svc");
			EndPointOptimization = new EndpointAddress(Lab.wcf_link + "gencon_wcf/ServiceOptimizator.svc");
		}
		/// <summary>
		/// Turns both ',' and '.' into the current culture's decimal separator; under a culture
		/// using '.', "1,5" becomes "1.5".
		/// </summary>
		public static string useCorrectSeparator(String str)
		{
			return str
			  .Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
			  .Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
		}
		/// <summary>
		/// Returns a power of two for BitmapFactory.Options.InSampleSize, using bounds read
		/// beforehand into options. It doubles while both half-dimensions divided by the sample
		/// still exceed the request. Example: 4000x3000 with a requested 500x400 gives ratios 2000
		/// and 1500, then 2000/2 and 1500/2, then stops at 4 because 2000/4 = 500 is not above 500.
		/// </summary>
		public static int calculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
		{
			// Raw height and width of image
			int height = options.OutHeight;
			int width = options.OutWidth;
			int inSampleSize = 1;

			// An image already within both requested bounds keeps a sample size of 1.
			if (height > reqHeight || width > reqWidth)
			{

				int heightRatio = height / 2;
				int widthRatio = width / 2;

				while (heightRatio / inSampleSize > reqHeight
						&& widthRatio / inSampleSize > reqWidth)
				{
					inSampleSize *= 2;
				}
			}

			return inSampleSize;
		}
	}
}
