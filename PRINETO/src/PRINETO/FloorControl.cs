/*
 * Builds the screen that lists the control points of the current location and shows whether that
 * location still needs control. OnCreateView inflates the layout and registers this instance in
 * Lab.tempfloorcontrol so that list rows can call back into it. It also clears the deeper level
 * ids, then calls BindL4 for the status header and BindAdapter for the list. Both bind methods run
 * again after every bulk skip or unskip, so the header and rows match the saved state. Navigation
 * leads back to Floors, forward to FloorControlQuantity, or out to the ShowScheme activity.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;
using Java.Lang;

namespace PRINETO
{
    /// <summary>
    /// Keeps its inflated view in a public field so that BindL4, BindAdapter and RememberScroll can
    /// find child views; these methods must only be called after OnCreateView has assigned it.
    /// </summary>
    public class FloorControl : Android.Support.V4.App.Fragment
    {
        public View view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.CT_FloorInsp, container, false);
           

            // Registers this instance as the fragment that PointsAdapter rows call when a point is
            // skipped, unskipped or checked, so the header refreshes without creating a new
            // fragment.
            Lab.global.doleft = true;
            Lab.tempfloorcontrol = this;

            // Entering this level resets the deeper selection ids to zero; tapping a row later
            // sets id_sublayer2 to the chosen point.
            Lab.labclass.id_sublayer2 = 0;
            Lab.labclass.id_sublayer3 = 0;
            Lab.labclass.id_l3 = 0;

            LinearLayout backbtn = view.FindViewById<LinearLayout>(Resource.Id.FileSystemPanel);
            backbtn.Click += button_Click;



            TextView TitleLevelTxt = view.FindViewById<TextView>(Resource.Id.TitleLevel);
            // Text sizes are raw pixels derived from display height using integer division; with
            // heightdisp 1920 the title is 1920/25 = 76 px and each sub-title 1920/90 = 21 px.
            TitleLevelTxt.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);

            // Lab type 3 swaps in the route-control title; BindL4 repeats this check because it
            // overwrites the same TextView.
            if (Lab.labclass.current_lab.id_type == 3)
            {
                TitleLevelTxt.Text = Lab.global.GetText(Resource.String.ControlRouteTitle);
            }

            TextView TitleLevelTxt2 = view.FindViewById<TextView>(Resource.Id.TitleLevel2);
            TextView TitleLevelTxt3 = view.FindViewById<TextView>(Resource.Id.TitleLevel3);
            TextView TitleLevelTxt4 = view.FindViewById<TextView>(Resource.Id.TitleLevel4);
            TextView TitleLevelTxt5 = view.FindViewById<TextView>(Resource.Id.TitleLevel5);
            TitleLevelTxt2.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            TitleLevelTxt3.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            TitleLevelTxt4.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            TitleLevelTxt5.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);

            TextView TitleLevelTxtConst = view.FindViewById<TextView>(Resource.Id.textTitleLevel);
            TitleLevelTxtConst.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            TitleLevelTxtConst.Text = Lab.labclass.GetCurrentLocationName(); 


            Button btnRight = view.FindViewById<Button>(Resource.Id.FileSystemTopPanel3_button3);
            btnRight.Click += btn_Click;
            btnRight.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);


            // Header first, then the list; both read the location ids held in Lab.labclass.
            BindL4();

            BindAdapter();


            ImageButton skipall = view.FindViewById<ImageButton>(Resource.Id.imageButton1);
            // A long press on the bulk-skip button clears every skip at this level, then rebinds
            // the header and the list.
            skipall.LongClick += (a, b) =>
            {
                Lab.labclass.UnSkipAllFloor();
                BindL4();
                BindAdapter();

            };
            skipall.Click += (a, b) =>
            {
                Android.Widget.PopupMenu menu = new Android.Widget.PopupMenu(Lab.global, skipall);
                menu.Inflate(Resource.Menu.skip_menu);

                // Each menu title maps to a skip reason code from 1 to 4 that is passed to
                // SkipAllFloor, and a title that matches none of the four does nothing.
                // PointsAdapter uses the same titles and codes for single rows.
                menu.MenuItemClick += (s1, arg1) =>
                    {
                        string str = arg1.Item.TitleFormatted.ToString();
                        if (str == "Закрыто на ключ")
                        {

                            Lab.labclass.SkipAllFloor(1);
                            BindL4();

                            BindAdapter();
                        }
                        else if (str == "Затопленное помещение")
                        {
                            Lab.labclass.SkipAllFloor(2);
                            BindL4();

                            BindAdapter();
                        }
                        else if (str == "Производство работ")
                        {
                            Lab.labclass.SkipAllFloor(3);
                            BindL4();

                            BindAdapter();
                        }
                        else if (str == "Проход отсутсвует")
                        {
                            Lab.labclass.SkipAllFloor(4);
                            BindL4();

                            BindAdapter();
                        }
                    };
                menu.Show();


            };




            // Sets Floors as the back destination as soon as the view is built, so going back
            // leads to the floor list, just as the header panel tap does.
            Floors pr = new Floors();
            Lab.global.backfrag = pr;

            
            ImageButton btnscheme = view.FindViewById<ImageButton>(Resource.Id.btnscheme);
            btnscheme.Click += Btnscheme_Click;

            return view;
        }

        private void Btnscheme_Click(object sender, EventArgs e)
        {
            // show_floor is set in shared state before ShowScheme starts; no intent extras are
            // passed.
            Lab.labclass.show_floor = 1;
            Lab.global.StartActivity(typeof(ShowScheme));
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The quantity screen starts with a new, empty tempquan list each time it is opened
            // from here.
            Lab.tempquan = new List<BD_Quantity>();
            FloorControlQuantity pr = new FloorControlQuantity();
            Lab.global.ShowFragment(pr);
        }


        /// <summary>
        /// Stores the index of the first visible row so that the next BindAdapter can scroll back
        /// to it; PointsAdapter calls this after an unskip, just before rebuilding the list.
        /// </summary>
        public void RememberScroll()
        {
            ListView viewById = view.FindViewById<ListView>(Resource.Id.PtsCtrlListLv);
            Lab.skip_scroll_x = viewById.FirstVisiblePosition;
        }

        /// <summary>
        /// Builds a new adapter from GetL4Here on each call, so every row is recreated from current
        /// data. Two saved positions are restored in order: floorcontrolscrool, set when a row
        /// opened a point, and then skip_scroll_x from RememberScroll. If both are positive, the
        /// later one wins. Each is reset to zero only after SetSelection succeeds, so a value that
        /// throws is kept and tried again on the next bind. A value of 0 means no restore.
        /// </summary>
        public void BindAdapter()
        {
            List<BD_ControlPoints> otherActs = Lab.labclass.GetL4Here(); 

            PointsAdapter adapter2;
            ListView usersListView = view.FindViewById<ListView>(Resource.Id.PtsCtrlListLv);
            adapter2 = new PointsAdapter(Lab.global, otherActs);
            usersListView.Adapter = adapter2;
            usersListView.DividerHeight = 0;

            if (Lab.floorcontrolscrool > 0)
            {
                try
                {
                    usersListView.SetSelection(Lab.floorcontrolscrool);
                    Lab.floorcontrolscrool = 0;
                }
                catch
                {
                }
            }
            if (Lab.skip_scroll_x > 0)
            {
                try
                {
                    usersListView.SetSelection(Lab.skip_scroll_x);
                    Lab.skip_scroll_x = 0;
                }
                catch
                {
                }
            }


        }

        /// <summary>
        /// Refreshes only the header. The status text and panel background come from
        /// GetFloorNeedToControlv2 for the current l1, l2 and sublayer1 ids, and the all-ok mark
        /// comes from GetQuanNeed. PtsCtrlFrm is emptied on each call and nothing is added back to
        /// it.
        /// </summary>
        public void BindL4()
        {

            TextView status = view.FindViewById<TextView>(Resource.Id.TitleLevel);
            LinearLayout back = view.FindViewById<LinearLayout>(Resource.Id.FileSystemPanel);

            LinearLayout subLayer = view.FindViewById<LinearLayout>(Resource.Id.PtsCtrlFrm);
            subLayer.RemoveAllViews();

            ScrollView scroll1 = view.FindViewById<ScrollView>(Resource.Id.ScrollView1);

            bool need_check = Lab.labclass.GetFloorNeedToControlv2(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1);
            if (need_check)
            {
                status.Text = Lab.global.GetText(Resource.String.Required);
                back.SetBackgroundResource(Resource.Drawable.blaanker);
                if (Lab.labclass.current_lab.id_type == 3)
                {
                    status.Text = Lab.global.GetText(Resource.String.ControlRouteTitle);
                }
            }
            else
            {
                status.Text = Lab.global.GetText(Resource.String.NotRequired);
                back.SetBackgroundResource(Resource.Drawable.greenanker);
            }

            ImageView imgallok = view.FindViewById<ImageView>(Resource.Id.imgallok);
            Button btnRight = view.FindViewById<Button>(Resource.Id.FileSystemTopPanel3_button3); 
            // The all-ok image shows only when GetQuanNeed is false; Invisible keeps its space, so
            // the header layout does not shift.
            if (!Lab.labclass.GetQuanNeed())
            {
                imgallok.Visibility = ViewStates.Visible;
            }
            else
            {
                imgallok.Visibility = ViewStates.Invisible;
            }


        }

        /// <summary>
        /// A tap on the header panel returns to a new Floors fragment.
        /// </summary>
        void button_Click(object sender, EventArgs e)
        {

            Floors pr = new Floors();

            Lab.global.ShowFragment(pr);


        }

    }
}
