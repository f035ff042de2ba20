/*
 * Lists the floors of the current location and opens floor control for the floor that is tapped.
 * OnCreateView clears the floor and deeper sublayer ids and the floor-control scroll value, loads
 * rows from GetFloorsProc into a FloorstemAdapter, and scrolls back to Lab.labclass.positionfloor.
 * A tap on a row with a nonzero floor id stores that id and the row position, then shows
 * FloorControl. The back button shows Structure.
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

using EDMTDialog;
using static PRINETO.BD_LoginBase;
using static PRINETO.BD_LabsBase;
using com.EDMT.Binding;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using options = Android.Support.V7.App.AlertDialog;
using _alerttool = Android.Support.V7.Widget.Toolbar;


namespace PRINETO
{
	public class Floors : Android.Support.V4.App.Fragment
    {
      public override void OnCreate(Bundle savedInstanceState)
      {
                base.OnCreate(savedInstanceState);
            }

    FloorstemAdapter adapter;
    /// <summary>
    /// Holds the rows returned by GetFloorsProc; the click handler indexes this list by the tapped
    /// position.
    /// </summary>
    List<FloorsProcList> list = null;
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container,Bundle savedInstanceState)
    {
        System.GC.Collect();
        View view = inflater.Inflate(Resource.Layout.Floors, container, false);
        Lab.global.doleft = true;
        // After these resets no floor is selected until a row is tapped.
        Lab.floorcontrolscrool = 0;
        Lab.labclass.id_sublayer1 = 0;
        Lab.labclass.id_sublayer2 = 0;
        Lab.labclass.id_sublayer3 = 0;
        Lab.labclass.id_l3 = 0;

        LinearLayout btn = view.FindViewById<LinearLayout>(Resource.Id.btnBack);
        btn.Click += button_Click;

        TextView txt1 = view.FindViewById<TextView>(Resource.Id.dtext);
        txt1.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 25);
        if (Lab.labclass.current_lab.id_type == 3)
        {
            txt1.Text = Lab.global.GetText(Resource.String.FloorGenPlan);
        }
        TextView txt3 = view.FindViewById<TextView>(Resource.Id.TextView3);
        TextView txt4 = view.FindViewById<TextView>(Resource.Id.TextView4);
        TextView txt5 = view.FindViewById<TextView>(Resource.Id.TextView5);
        TextView txt6 = view.FindViewById<TextView>(Resource.Id.TextView6);
        txt3.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 90);
        txt4.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 90);
        txt5.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 90);
        txt6.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 90);

        TextView txtCons = view.FindViewById<TextView>(Resource.Id.filetitle);
        txtCons.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 35);
        txtCons.Text = Lab.labclass.GetCurrentLocationName();

        list = Lab.labclass.GetFloorsProc();

        ListView flist = view.FindViewById<ListView>(Resource.Id.LeftdrawerItems);
        adapter = new FloorstemAdapter(Lab.global, list);
        flist.Adapter = adapter;

        flist.DividerHeight = 0;
        try
        {
            // Restores the row saved by the last tap; if SetSelection fails, the failure is
            // ignored.
            flist.SetSelection(Lab.labclass.positionfloor);
        }
        catch { }
        flist.ItemClick += listview_ItemClick;

        Structure structura = new Structure();
        // Structure is kept as the back target, matching the back button.
        Lab.global.backfrag = structura;
        return view;
    }

    private void listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
    {
      int id_floor = list[e.Position].id_sublayer1;


       bool res = Lab.labclass.GetFloorNeedToControlv2(Lab.labclass.id_l1, Lab.labclass.id_l2, id_floor);

        // A row whose floor id is 0 is ignored, so no floor is selected and the page stays open.
        if (id_floor != 0)
        {
            Lab.labclass.id_sublayer1 = id_floor;
            FloorControl floorcont = new FloorControl();
            Lab.global.ShowFragment(floorcont);
            // Saved so that OnCreateView scrolls back to this row the next time the list is shown.
            Lab.labclass.positionfloor = e.Position;
        }
    }

     void button_Click(object sender, EventArgs e)
    {
      Structure structura = new Structure();
      Lab.global.ShowFragment(structura);
    }
  }
}
