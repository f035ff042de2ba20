/*
 * Shows the quantity-control list for the selected floor and lets the user set a percentage for
 * each item, or one percentage for every item, before saving the list. OnCreateView fills
 * Lab.tempquanv2 from the database only when it is empty. BindQuanity then builds a
 * QuantitytemAdapterV2Old over a sorted copy of that list. The page SeekBar keeps its rounded
 * value in all_value until the apply button copies it into every item and rebinds. The bind button
 * marks every item checked, saves the list through SaveControlQuanV2 and returns to FloorControl.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Widget;
using Android.Views;
using Android.Util;
using Android.Hardware;

using EDMTDialog;
using static PRINETO.BD_LoginBase;
using static PRINETO.BD_LabsBase;
using com.EDMT.Binding;
using Android.Support.V4.Content;
using System.Timers;
using Android.Graphics;
using Newtonsoft.Json;


namespace PRINETO
{
  public class FloorControlQuantityV2Old : Android.Support.V4.App.Fragment
  {
    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
    }
    /// <summary>
    /// Bulk percentage from the page SeekBar, kept as a multiple of 5 from 0 to 100; it starts at 0
    /// for each new instance.
    /// </summary>
    public int all_value;
    public string[] nabordata;
    public View view;
    QuantitytemAdapterV2Old adapter;

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container,Bundle savedInstanceState)
    {
       System.GC.Collect();
      view = inflater.Inflate(Resource.Layout.FloorControlQuantityV2, container, false);
       Lab.global.doleft = true;
      // Clearing the deeper location ids while keeping id_sublayer1 leaves the chosen floor as the
      // selection passed to GetHereQuantityV2 below.
      Lab.labclass.id_sublayer2 = 0;
      Lab.labclass.id_sublayer3 = 0;
      Lab.labclass.id_l3 = 0;
      Lab.quanlistview = view.FindViewById<ListView>(Resource.Id.LeftdrawerItems);
      // Scroll position that BindQuanity restores; it is reset so the list opens at the top.
      Lab.quanyscroll = 0;
      
      LinearLayout btn = view.FindViewById<LinearLayout>(Resource.Id.btnBack);
      btn.Click += button_Click;

      TextView txt1 = view.FindViewById<TextView>(Resource.Id.dtext);
      // Sizes are pixel fractions of Lab.heightdisp using integer division; for example, a height
      // of 1920 gives 1920 / 25 = 76 px here.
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

      Button mBtnBind = view.FindViewById<Button>(Resource.Id.btnBind);
      mBtnBind.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 80);
      mBtnBind.Click += btn_Click;

      // The list is loaded only when the shared list is empty, so percentages still held in
      // Lab.tempquanv2 from earlier edits are not replaced by database values.
      if (Lab.tempquanv2.Count() == 0)
      {
           
             Lab.tempquanv2 = Lab.labclass.GetHereQuantityV2(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1);            
      }

      

      
       BindQuanity();

      TextView txtstart = view.FindViewById<TextView>(Resource.Id.t2);      
        txtstart.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 50);

        TextView txtend = view.FindViewById<TextView>(Resource.Id.t3);     
        txtend.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 50);

       TextView txtprocentall = view.FindViewById<TextView>(Resource.Id.txtProcent);
       txtprocentall.Text = "0%";
       txtprocentall.SetTextSize(ComplexUnitType.Px, Lab.heightdisp / 20);

       SeekBar progress = view.FindViewById<SeekBar>(Resource.Id.progressBar);
      progress.Progress = this.all_value;
      progress.Max = 100;
      progress.ProgressChanged += delegate(object s, SeekBar.ProgressChangedEventArgs e)
      {
                int value = e.Progress;
                // Integer division followed by multiplication rounds down to a multiple of 5; for
                // example, 47 / 5 = 9 and 9 * 5 = 45.
                value = value / 5;
                value = value * 5;
                this.all_value = value;

                txtprocentall.Text = all_value.ToString() + "%";
                return;
            };

    
        LinearLayout btnapply = view.FindViewById<LinearLayout>(Resource.Id.btnok);
        btnapply.Click += Btnapplyall_Click;

      FloorControl fc = new FloorControl();
      // Records FloorControl as the back target, which is the same page the back button opens.
      Lab.global.backfrag = fc;
      return view;
    }

     private void Btnapplyall_Click(object sender, EventArgs e)
    {
            // Overwrites every item's percentage with the bulk value. The list is then rebound
            // because each adapter row shows the value read when that row was built.
            foreach (var item in Lab.tempquanv2)
            {
                item.procent = all_value;
            }

           

        BindQuanity();
       
    }

    void btn_Click(object sender, EventArgs e)
    {
      // Every item is marked checked before saving, so afterwards all items sort into the checked
      // group.
      foreach(var item in Lab.tempquanv2)
        {
            item.check = 1;
        }

        Lab.labclass.SaveControlQuanV2(Lab.tempquanv2);
        FloorControl fc = new FloorControl();
      Lab.global.ShowFragment(fc);
    }

    public void BindQuanity()
    {
      
      // Items with a higher check value come first, then items follow by order_num. ToList gives
      // the adapter its own ordering over the shared list's items.
      adapter = new QuantitytemAdapterV2Old(Lab.global,Lab.tempquanv2.OrderByDescending(p => p.check).ThenBy(p => p.order_num).ToList());
      Lab.quanlistview.Adapter = adapter;
      Lab.quanlistview.DividerHeight = 0;
            // If SetSelection fails, the failure is ignored and the list stays at its default
            // position.
            try
            {
                Lab.quanlistview.SetSelection(Lab.quanyscroll);
            }
            catch { }

    }

    void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
    {
      Lab.quanyscroll = 0;
      Spinner spinner = (Spinner)sender;

      int id = Convert.ToInt32(spinner.GetItemIdAtPosition(e.Position));

      string nabor = nabordata[id];
      

      // The entries are compared with localized resource text. The new-set entry opens NaborFrom,
      // and the delete entry is neither applied nor rebound here.
      if (nabor == Lab.global.GetText(Resource.String.QuanNewNabor))
      {
          NaborFrom old_floor = new NaborFrom();
          Lab.global.ShowFragment(old_floor);
          return;
      }

      if (nabor != Lab.global.GetText(Resource.String.QuanDelNabor))
      {
        Lab.objectclass.ApplyNabor(Lab.labclass.id_l1, nabor);        
        BindQuanity();
      }
    }

    void button_Click(object sender, EventArgs e)
    {
      FloorControl floorcont = new FloorControl();
      Lab.global.ShowFragment(floorcont);
    }
  }
}
