/*
 * Builds one row per floor for the floors list, inflating a fresh Floor_item view for each
 * position and styling it from database queries. Each row gets a tenth of the screen height and
 * the floor name. Three markers are chosen through Lab.labclass: the turbo icon, the completed
 * styling and the control icon.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;
using Android.Support.V4.Content;
namespace PRINETO
{
	public class FloorstemAdapter: BaseAdapter<FloorsProcList>
	{

        List<FloorsProcList> items;
        Activity context;
        public FloorstemAdapter(Activity context, List<FloorsProcList> list) : base()
        {
            this.context = context;
            this.items = list;
        }

        public override int Count
        {
            get { return items.Count; }
        }
        public override long GetItemId(int position)
        {
            // Returns the record's id rather than the position, and this becomes the id argument
            // passed to ItemClick.
            return items[position].id;
        }
        public override FloorsProcList this[int position]
        {
            get { return items[position]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        { 
            View view = convertView;
            var item = items[position];
            view = context.LayoutInflater.Inflate(Resource.Layout.Floor_item, null);
            LinearLayout layout = view.FindViewById<LinearLayout>(Resource.Id.LinearItem);
            // Row height in pixels; for example, 1920 / 10 = 192.
            int heightll = Lab.heightdisp / 10;

            var layoutParamsmain = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, heightll);
            layout.LayoutParameters = layoutParamsmain;
            TextView txttext = view.FindViewById<TextView>(Resource.Id.statustxt);
            ImageView img1 = view.FindViewById<ImageView>(Resource.Id.vitki);
            // The turbo icon starts hidden and is shown only when ThisFloorTurbo returns true for
            // this floor.
            img1.Visibility = ViewStates.Invisible;

            if (Lab.labclass.ThisFloorTurbo( item.id_sublayer1))
            {
                img1.Visibility = ViewStates.Visible;
            }
            txttext.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 30);
            txttext.Text = item.name;

          
          LinearLayout layout1 = view.FindViewById<LinearLayout>(Resource.Id.linearstatus);
          ImageView fltimg = view.FindViewById<ImageView>(Resource.Id.statusimg);
          // When ThisFloorYellow returns true, the row switches to the itemgreen background with a
          // white OK icon and black text; otherwise the layout defaults stay.
          if (Lab.labclass.ThisFloorYellow(item.id_sublayer1))
          {
            fltimg.SetImageResource(Resource.Drawable.ok_circle_icon_white);
            layout1.SetBackgroundResource(Resource.Drawable.itemgreen);
            txttext.SetTextColor(Android.Graphics.Color.Black);
          }          

            ImageView img2 = view.FindViewById<ImageView>(Resource.Id.control);
          // Queries with the current id_l1 and id_l2 plus this row's floor; the control icon stays
          // visible only when the query returns true.
          bool ress = Lab.labclass.GetFloorNeedToControlv2(Lab.labclass.id_l1, Lab.labclass.id_l2, item.id_sublayer1);
            if (ress == false)
            {
                img2.Visibility = ViewStates.Invisible;
            }   

            
            return view;
        }
    }
}
