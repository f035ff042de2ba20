/*
 * Shows the quantity rows of the current location grouped by their id_ttk, with a search box, two
 * sort toggles and a save button. OnCreateView loads the shared Lab.tempquanv2 list only when it
 * is empty, then calls BindQuanity, which rebuilds the group list and gives it to
 * QuantitytemAdapterV2 on the shared Lab.quanlistview. Each sort click or text change runs
 * BindQuanity again with the stored sort_type. Saving marks every row checked and passes the rows
 * at 100 to StoProcentAlert along with DoSave, which stores the list and returns to FloorControl.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Android.Support.V4.App;
using static Android.Views.View;
using Android.Content.PM;
using Android.Graphics;
using Android.Text;
	
namespace PRINETO
{
	public class FloorControlQuantityV2 : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Value that Btnapplyall_Click copies into the procent of every row.
		/// </summary>
		public int all_value;
		
		public string [] nabordata;
		private QuantitytemAdapterV2 adapter;
		/// <summary>
		/// Ordering code read by BindQuanity: 1 is group Id descending, 4 is num_ttk ascending, 2
		/// is procent ascending and 3 is procent descending.
		/// </summary>
		public int sort_type = 1;
		private EditText tv;
		public View view;
		

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		
		public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) 
		{
			System.GC.Collect();
			view = inflater.Inflate(Resource.Layout.FloorControlQuantityLayoutV2, container, false);
			
			Lab.global.doleft = true;
			
			// Resets the deeper location ids; the load below passes only id_l1, id_l2 and
			// id_sublayer1.
			Lab.labclass.id_sublayer2 = 0;
			Lab.labclass.id_sublayer3 = 0;
			Lab.labclass.id_l3 = 0;
			
			
			
			Lab.quanlistview = view.FindViewById<ListView>(Resource.Id.quanlistview);
			
			// BindQuanity restores this scroll position when no search text is given, so 0 starts
			// at the top of the list.
			Lab.quanyscroll = 0;
			
			
			LinearLayout btnBack = view.FindViewById<LinearLayout>(Resource.Id.btnBack);
			btnBack.Click += button_Click;
			
			
			TextView v = view.FindViewById<TextView>(Resource.Id.Labelid);
			
			v.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
			
			v.Text = Lab.labclass.GetCurrentLocationName();
				
				
			Button btnapply = view.FindViewById<Button>(Resource.Id.btn_filter);
			btnapply.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 80);
			
			btnapply.Click += btn_Click;


            // Loads only when the shared list is empty, so values edited earlier in this list are
            // kept when the fragment is shown again.
            if (Lab.tempquanv2.Count() == 0)
            {
                Lab.tempquanv2 = Lab.labclass.GetHereQuantityV2(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1);

            }
			BindQuanity(sort_type);
			
			FloorControl fr = new FloorControl();
            // Registers FloorControl as the fragment to go back to.
            Lab.global.backfrag = fr;
			
			// The search box is built in code and fills tvLay; each edit filters the list again
			// through Tv_TextChanged.
			tv = new EditText(Lab.global);
			
			tv.SetSingleLine(true);
			tv.SetBackgroundResource(Android.Resource.Color.Transparent);
			LinearLayout.LayoutParams parms = new LinearLayout.LayoutParams(-1, -1);
			LinearLayout tvLay = view.FindViewById<LinearLayout>(Resource.Id.tvLay);
			tvLay.AddView(tv, parms);

			tv.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 50);
			tv.TextChanged += Tv_TextChanged;
			
			
			LinearLayout btnclear = view.FindViewById<LinearLayout>(Resource.Id.btnclear);
			btnclear.Click += Btnclear_Click;
			
			ImageButton btnscheme = view.FindViewById<ImageButton>(Resource.Id.btnscheme);
			btnscheme.Click += Btnscheme_Click;
			
			
			LinearLayout btnsort = view.FindViewById<LinearLayout>(Resource.Id.btnsort);
			btnsort.Click += Btnsort_Click;
			
			
			LinearLayout btnsort2 = view.FindViewById<LinearLayout>(Resource.Id.btnsort2);
			btnsort2.Click += Btnsort2_Click;

			return view;
		}



		/// <summary>
		/// Toggles the percent sort between ascending (2) and descending (3); from any other sort
		/// it starts at ascending. The search box is cleared so the rebind shows all groups.
		/// </summary>
		private void Btnsort2_Click(object sender, System.EventArgs e)
		{
			tv.Text = "";
			string find = tv.Text;
			
			if(sort_type == 2)
			{
				sort_type = 3;
			}
			else
			{
				sort_type = 2;
			}	
			
			BindQuanity(sort_type, find);
		}



		/// <summary>
		/// Toggles between order-number sort (4) and Id-descending sort (1); from 2 or 3 it goes to
		/// 4.
		/// </summary>
		private void Btnsort_Click(object sender, System.EventArgs e)
		{
            tv.Text = "";
			string find = tv.Text;
			
			if(sort_type == 4)
			{
				sort_type = 1;		
			}
			else
			{
				sort_type = 4;
			}		
			
			BindQuanity(sort_type, find);
		}



		private void Btnscheme_Click(object sender, System.EventArgs e)
		{
          Lab.labclass.show_floor = 1;


			Lab.global.StartActivity(typeof(ShowScheme));
		}


		private void Btnclear_Click(object sender, System.EventArgs e)
		{
			tv.Text = "";
		}
		
		
		/// <summary>
		/// Filters by the new text under the current sort; empty text shows every group and scrolls
		/// to the top.
		/// </summary>
		private void Tv_TextChanged(object sender, TextChangedEventArgs e)
		{
			string find = tv.Text;
			
			BindQuanity(sort_type, find);
		
		}
		
		
		
      /// <summary>
      /// Sets the procent of every row to all_value, then clears the search.
      /// </summary>
      private void Btnapplyall_Click(object sender, System.EventArgs e)
      {
		foreach(BD_LabsBase.BD_QuantityV2 cv in Lab.tempquanv2)
		{
			cv.procent = all_value;
		}	
		
		tv.Text = "";
		
	    }

	  

      /// <summary>
      /// Saving goes through StoProcentAlert, which receives the collected rows and DoSave as the
      /// action to run.
      /// </summary>
      private void btn_Click(object sender, System.EventArgs e)
       {

		   void DoSave()
		   {
			   Lab.labclass.SaveControlQuanV2(Lab.tempquanv2);
			   
			   FloorControl fr = new FloorControl();
			   Lab.global.ShowFragment(fr);
		   }
		   
		   // Every row is marked checked before saving; BindQuanity puts checked rows first when
		   // it picks each group's first row.
		   foreach(BD_LabsBase.BD_QuantityV2 cqn in Lab.tempquanv2)
			{
				cqn.check = 1;
			}
			
			
			// Adds one tuple per row, not per group, so a group with three rows at 100 contributes
			// three identical entries.
			List<Tuple<string, int>> list_ttk_id = new List<Tuple<string, int>>();

			foreach (BD_LabsBase.BD_QuantityV2 c in Lab.tempquanv2)
			{
				if (c.ttk_procent == 100)
				{

					int id_ttk = c.id_ttk;

					list_ttk_id.Add(new Tuple<string, int>(c.ttkname, id_ttk));

				}
			}
			
			StoProcentAlert.StoProcentAlertDO(list_ttk_id, DoSave);

        }
		

		

		/// <summary>
		/// One list entry per distinct id_ttk. id_value holds the id_activity of each row in the
		/// group, procent is the group percentage and num_ttk is its order number.
		/// </summary>
		public class BD_QuantityV2Group
		{
			public int Id { get; set; }

			public int id_ttk { get; set; }
			
			public string ttkname { get; set; }
			
			public int procent { get; set; }
			
			public List<int> id_value { get; set; }

			public int open { get; set; }

			public int num_ttk { get; set; }

		}

		
		/// <summary>
		/// Rebuilds the list from Lab.tempquanv2. Rows are ordered checked-first and then by
		/// order_num, and each distinct id_ttk becomes one group whose name, procent and num_ttk
		/// come from its first row in that order. The default find value means no search was given.
		/// </summary>
		public void BindQuanity(int sort, string find = "acik4444")
		{
			
			LinearLayout llTTKName = view.FindViewById<LinearLayout>(Resource.Id.btnsort);
			LinearLayout llProc = view.FindViewById<LinearLayout>(Resource.Id.btnsort2);

			sort_type = sort;

			List<BD_LabsBase.BD_QuantityV2> filters1 = Lab.tempquanv2.OrderByDescending(p=> p.check).ThenBy(p=> p.order_num).ToList();
			
			List<int> listquan = filters1.Select(c=> c.id_ttk).Distinct().ToList();
			
			List<BD_QuantityV2Group> bd_siz = new List<BD_QuantityV2Group>();

			foreach(int id_tk in listquan)
			{
				BD_QuantityV2Group bd1 = new BD_QuantityV2Group();

				bd1.Id = id_tk;
				bd1.id_ttk = id_tk;
				bd1.ttkname = filters1.Where(c=> c.id_ttk == id_tk).Select(c=> c.ttkname).First();
				
				bd1.procent = filters1.Where(c=> c.id_ttk == id_tk).Select(c=> c.ttk_procent).First();
				
				bd1.id_value = filters1.Where(c=> c.id_ttk == id_tk).Select(c=> c.id_activity).ToList();
				
				bd1.open = 1;

				bd1.num_ttk = filters1.Where(c=> c.id_ttk == id_tk).Select(c=> c.order_num).First();
				

				// Case-insensitive substring match on the group name; for example find "ab" keeps
				// a group named "Slab".
				if(find == "acik4444" || find == "")
				{
					bd_siz.Add(bd1);
				}
				else
				{
					if(bd1.ttkname.ToUpper().Contains(find.ToUpper()))
					{
						bd_siz.Add(bd1);
					}
				}
			}
			
			
			
			// A sort value other than 1, 2, 3 or 4 keeps the grouping order; the header
			// backgrounds show which sort is active.
			if(sort == 1)
			{
				bd_siz = bd_siz.OrderByDescending(p=> p.Id).ToList();
				llTTKName.SetBackgroundResource(Resource.Drawable.groupbordergreygray);
				llProc.SetBackgroundResource(Resource.Drawable.sideborder);
			}
			else if(sort == 4)
			{
				bd_siz = bd_siz.OrderBy(p=> p.num_ttk).ToList();
				llTTKName.SetBackgroundResource(Resource.Drawable.groupbordergreengray);
				llProc.SetBackgroundResource(Resource.Drawable.sideborder);
			}
			else if(sort == 2)
			{
				bd_siz = bd_siz.OrderBy(p=> p.procent).ToList();
				llTTKName.SetBackgroundResource(Resource.Drawable.groupbordergreygray);
				llProc.SetBackgroundResource(Resource.Drawable.sideborder2);
			}
			else if(sort == 3)
			{
				bd_siz = bd_siz.OrderByDescending(p=> p.procent).ToList();
				llTTKName.SetBackgroundResource(Resource.Drawable.groupbordergreygray);
				llProc.SetBackgroundResource(Resource.Drawable.sideborder1);
			}
			

			
			// A new adapter is created on every rebind, so the list always matches the current
			// filter and order.
			adapter = new QuantitytemAdapterV2 (Lab.global, bd_siz);

			Lab.quanlistview.Adapter = adapter;
			
			Lab.quanlistview.DividerHeight = 0;
			
			// Without a search the saved position Lab.quanyscroll is restored, otherwise the list
			// jumps to the top; any exception from SetSelection is ignored.
			try
			{
				if(find == "acik4444")
				{
					Lab.quanlistview.SetSelection(Lab.quanyscroll);
				}
				else
				{
					Lab.quanlistview.SetSelection(0);
				}

			}
			catch
			{
				
			}

		}

		/// <summary>
		/// The back button returns to FloorControl without saving.
		/// </summary>
		private void button_Click(object sender, System.EventArgs e)
		{
			FloorControl fr = new FloorControl();
			Lab.global.ShowFragment(fr);
		}

	}
}
