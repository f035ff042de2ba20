/*
 * Shows each group as a header row with its weighted percentage and a nested list of its rows,
 * where each row has its own editable slider. GetView recomputes the group figure from
 * Lab.tempquanv2, and it is computed again whenever a row slider moves. The result is written into
 * the ttk_procent of the group's rows, which FloorControlQuantityV2 reads for sorting and for the
 * save check. Slider edits change the shared row objects directly, so the values persist in
 * Lab.tempquanv2 until saved.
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

namespace PRINETO
{
	public class QuantitytemAdapterV2 : BaseAdapter<FloorControlQuantityV2.BD_QuantityV2Group> 
		{
		
			/// <summary>
			/// Holds the list passed to the constructor as given; groups changed in GetView are the
			/// caller's objects.
			/// </summary>
			private List<FloorControlQuantityV2.BD_QuantityV2Group> items;
			Activity context;
			public QuantitytemAdapterV2(Activity context, List<FloorControlQuantityV2.BD_QuantityV2Group> list) 
			{
				this.context = context;
				items = list;
			}
			public override int Count 
			{
				get { return items.Count; }
			}
			/// <summary>
			/// The group Id, set equal to id_ttk, serves as the row id.
			/// </summary>
			public override long GetItemId(int position) 
			{
				return items[position].Id;
			}
			public override FloorControlQuantityV2.BD_QuantityV2Group this[int position] 
			{
				get { return items[position]; }
			}


			public override View GetView(int position, View convertView, ViewGroup parent) 
			{
				View view = convertView;
				// A fresh row is inflated on every call, so listsub starts empty before the child
				// rows are added.
				view = context.LayoutInflater.Inflate(Resource.Layout.QuantityRowV2, null);
			
				
				FloorControlQuantityV2.BD_QuantityV2Group thiitem = items[position];
				

				LinearLayout rw1 = view.FindViewById<LinearLayout>(Resource.Id.layrow1);
				int pheight = Lab.heightdisp / 10;		
				LinearLayout.LayoutParams parms2 = new LinearLayout.LayoutParams(-1, -1);
				
				
				
				rw1.LayoutParameters = parms2;
				
				
				
				LinearLayout linsub = view.FindViewById<LinearLayout>(Resource.Id.linsub);
				
                LinearLayout.LayoutParams parms_linsub = new LinearLayout.LayoutParams(-1, pheight);

				linsub.LayoutParameters = parms_linsub;
				
				
				
				TextView tvlay1 = view.FindViewById<TextView>(Resource.Id.tvsublabel1);
				
				tvlay1.Text = thiitem.ttkname;

				tvlay1.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 60);


                TextView txtprocent = view.FindViewById<TextView>(Resource.Id.tvsublabeldata1);
				
				int iid_ttk = thiitem.id_ttk;
				
				
				// The group percentage is the sum of procent times ves over every row with this
				// id_ttk. Convert.ToInt32 rounds it to the nearest integer, with halves going to
				// even. For example, rows at 50 and 100 with ves 0.5 each give 25 + 50 = 75.
				List<BD_LabsBase.BD_QuantityV2> filters = Lab.tempquanv2.Where(c=> c.id_ttk == iid_ttk).ToList();
				
				decimal proc1d = 0.0M;
                int proc1 = 0;
                
                foreach(BD_LabsBase.BD_QuantityV2 bq in filters)
                {
					decimal dvl = (Convert.ToDecimal(bq.procent)*bq.ves);
					
					proc1d += dvl;
				}
				
				proc1 = Convert.ToInt32(proc1d);
				
				thiitem.procent = proc1;

				txtprocent.Text = thiitem.procent.ToString() + "%";

				txtprocent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);



				SeekBar procseek = view.FindViewById<SeekBar>(Resource.Id.seekBar1);
				// The header slider only shows the total, so it is disabled.
				procseek.Progress = thiitem.procent;

				procseek.Max = 100;

				procseek.Enabled = false;
				
				LinearLayout listsub = view.FindViewById<LinearLayout>(Resource.Id.listsub);




				

				// For each id_activity, the first visible row with that id is looked up across the
				// whole shared list. When an id has no visible row, First throws, and the empty
				// catch skips that id.
				List<BD_LabsBase.BD_QuantityV2> new_smr = new List<BD_LabsBase.BD_QuantityV2>();
                foreach (int id_act in thiitem.id_value)
                {
                    try
                    {
                        BD_LabsBase.BD_QuantityV2 ds = Lab.tempquanv2.Where(c => c.id_activity == id_act && c.visible).First();


                        new_smr.Add(ds);
                    }
                    catch
                    {

                    }
                }
				



				// BindQuanity always sets open to 1, so the child list is shown for groups built
				// there.
				if(thiitem.open == 0)
					listsub.Visibility = ViewStates.Gone;
				else
					listsub.Visibility = ViewStates.Visible;
				
				TextView tvPrimecahanie = view.FindViewById<TextView>(Resource.Id.tvprimec);
				
				tvPrimecahanie.Click += delegate {
					};
				
				
				
				foreach (BD_LabsBase.BD_QuantityV2 csmr in new_smr)
				{
					
					View viewc = convertView;
					viewc = context.LayoutInflater.Inflate(Resource.Layout.QuantityRowSmrV2, null);
			
				
					BD_LabsBase.BD_QuantityV2 thissmr = csmr;

					LinearLayout rw11 = viewc.FindViewById<LinearLayout>(Resource.Id.layrow1);
					int pheight1 = Lab.heightdisp / 7;		
					LinearLayout.LayoutParams parms_row = new LinearLayout.LayoutParams(-1, pheight1);
					
					rw11.LayoutParameters = parms_row;
					
					
					TextView tvlayrow = viewc.FindViewById<TextView>(Resource.Id.tvsublabel1);
				
					tvlayrow.Text = thissmr.smr_name;

					tvlayrow.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 60);


				
				TextView txtprocent2 = viewc.FindViewById<TextView>(Resource.Id.tvsublabeldata1);
				

				
				txtprocent2.Text = thissmr.procent.ToString() + "%";
				
				
				txtprocent2.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 20);



				SeekBar procseek2 = viewc.FindViewById<SeekBar>(Resource.Id.seekBar1);
				
				procseek2.Progress = thissmr.procent;

				procseek2.Max = 100;
				
				
				// Moves snap down to a multiple of 5 by integer division, so 37 becomes 35 and 4
				// becomes 0.
				procseek2.ProgressChanged += (s, e) => {
					
					int qasd = e.Progress;

					qasd /= 5;
					qasd *= 5;

					thissmr.procent = qasd;

					txtprocent2.Text = thissmr.procent.ToString() + "%";
					
					int proc2 = 0;
					
					// Recomputes the weighted group total as in the header and stores it in the
					// ttk_procent of every row of the group. This lets sorting and the save check
					// see the new value. The header slider and text are then refreshed.
					List<BD_LabsBase.BD_QuantityV2> filters2 = Lab.tempquanv2.Where(c=> c.id_ttk == thiitem.id_ttk).ToList();
					
					
					
					
					decimal proc2d = 0.0M;

					foreach (BD_LabsBase.BD_QuantityV2 cs in filters2)
					{
						decimal dvl = (Convert.ToDecimal(cs.procent)*cs.ves);
						proc2d += dvl;

					}
					
					proc2 = Convert.ToInt32(proc2d);
					
					foreach(BD_LabsBase.BD_QuantityV2 bdquan in filters2)
					{
						bdquan.ttk_procent = proc2;
					}

					thiitem.procent = proc2;

					procseek.Progress = thiitem.procent;

					txtprocent.Text = "" + thiitem.procent.ToString() + "%";

				};


					listsub.AddView(viewc);
				}
				



				return view;
      			}
    	   }
	   
}
