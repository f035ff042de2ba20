/*
 * Supplies the rows of the control-point list shown by FloorControl, one BD_ControlPoints per row,
 * with row ids taken from each item's Id. GetView inflates a row, sizes it from display height and
 * paints its state from skipped, time_done and ThisHaveDev. Its handlers write changes back
 * through Lab.labclass (SavePoint, UnSavePoint). They then call Lab.tempfloorcontrol to refresh
 * the header, or the whole list after an unskip. Tapping the open area moves to FloorControlPoint,
 * and tapping the check area marks the point done in place; either tap may first show the point's
 * comment in a dialog.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;


using static PRINETO.BD_LabsBase;

namespace PRINETO
{
    /// <summary>
    /// Holds the list it is given and offers no way to change it, so FloorControl replaces the
    /// whole adapter to show new data.
    /// </summary>
    public class PointsAdapter : BaseAdapter<BD_ControlPoints>
    {

        List<BD_ControlPoints> items;
        Activity context;
        public PointsAdapter(Activity context, List<BD_ControlPoints> list)
            : base()
        {
            this.context = context;
            this.items = list;

        }
        public override int Count
        {
            get { return items.Count; }
        }



        /// <summary>
        /// The row id is the item's own Id; position must lie in 0..Count-1, or the list indexer
        /// throws.
        /// </summary>
        public override long GetItemId(int position)
        {
            return items[position].Id;
        }
        public override BD_ControlPoints this[int position]
        {
            get { return items[position]; }
        }

        /// <summary>
        /// Inflates a new row on every call, so each handler below is attached to a fresh view and
        /// captures this row's l4 and position.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            int posx = position;
            View view = convertView;
            view = Lab.global.LayoutInflater.Inflate(Resource.Layout.item_floor, null);
            BD_ControlPoints l4 = items[posx];


            ImageView galkaallok = view.FindViewById<ImageView>(Resource.Id.galkaallok);



            LinearLayout linmain = view.FindViewById<LinearLayout>(Resource.Id.layout_question_main);

            // Row height is one seventh of display height, using integer division; 1920 gives 274
            // px.
            int hight = Lab.heightdisp / 7;

            LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, hight);

            linmain.LayoutParameters = lp;



            TextView l2name = view.FindViewById<TextView>(Resource.Id.Date_Label);

            l2name.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);

            l2name.Text = l4.name4;

            TextView txt = view.FindViewById<TextView>(Resource.Id.DateCheck);
            TextView txt111 = view.FindViewById<TextView>(Resource.Id.txt111);
            TextView txt1111 = view.FindViewById<TextView>(Resource.Id.txt1111);

            txt.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            txt111.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);
            txt1111.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 90);


            TextView txt6 = view.FindViewById<TextView>(Resource.Id.textView6);


            TextView txt10 = view.FindViewById<TextView>(Resource.Id.textView10);

            txt6.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);

            txt10.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);


            LinearLayout open = view.FindViewById<LinearLayout>(Resource.Id.layout_question_optionbool);


            LinearLayout checkbox = view.FindViewById<LinearLayout>(Resource.Id.layout_question_question);

            ImageView skipbtn = view.FindViewById<ImageView>(Resource.Id.imgskip);

            // A skipped point (any code above 0) shows the green skip icon and hides both labels
            // and both tap areas, so it can be neither opened nor checked until it is unskipped.
            if (l4.skipped > 0)
            {
                skipbtn.SetImageResource(Resource.Drawable.green);
                txt111.Visibility = ViewStates.Invisible;
                txt1111.Visibility = ViewStates.Invisible;
                open.Visibility = ViewStates.Invisible;
                checkbox.Visibility = ViewStates.Invisible;

            }

            skipbtn.Click += (a, b) =>
            {
                Android.Widget.PopupMenu menu = new Android.Widget.PopupMenu(Lab.global, skipbtn);
                menu.Inflate(Resource.Menu.skip_menu);

                // Each of the four titles maps to skipped code 1 to 4, the same codes FloorControl
                // passes to SkipAllFloor. The row is updated in place and time_done is set before
                // the point is saved. Only the header is rebound, so the list keeps its scroll
                // position.
                menu.MenuItemClick += (s1, arg1) =>
                {
                    string str = arg1.Item.TitleFormatted.ToString();
                    if (str == "Закрыто на ключ")
                    {
                        skipbtn.SetImageResource(Resource.Drawable.green);
                        txt111.Visibility = ViewStates.Invisible;
                        txt1111.Visibility = ViewStates.Invisible;
                        open.Visibility = ViewStates.Invisible;
                        checkbox.Visibility = ViewStates.Invisible;
                        galkaallok.Visibility = ViewStates.Visible;

                        l4.skipped = 1;
                        l4.time_done = DateTime.Now;
                        Lab.labclass.SavePoint(l4);
                        Lab.tempfloorcontrol.BindL4();
                    }
                    else if (str == "Затопленное помещение")
                    {
                        skipbtn.SetImageResource(Resource.Drawable.green);
                        txt111.Visibility = ViewStates.Invisible;
                        txt1111.Visibility = ViewStates.Invisible;
                        open.Visibility = ViewStates.Invisible;
                        checkbox.Visibility = ViewStates.Invisible;
                        galkaallok.Visibility = ViewStates.Visible;

                        l4.skipped = 2;
                        l4.time_done = DateTime.Now;
                        Lab.labclass.SavePoint(l4);
                        Lab.tempfloorcontrol.BindL4();
                    }
                    else if (str == "Производство работ")
                    {

                        skipbtn.SetImageResource(Resource.Drawable.green);
                        txt111.Visibility = ViewStates.Invisible;
                        txt1111.Visibility = ViewStates.Invisible;
                        open.Visibility = ViewStates.Invisible;
                        checkbox.Visibility = ViewStates.Invisible;
                        galkaallok.Visibility = ViewStates.Visible;

                        l4.skipped = 3;
                        l4.time_done = DateTime.Now;
                        Lab.labclass.SavePoint(l4);
                        Lab.tempfloorcontrol.BindL4();
                    }
                    else if (str == "Проход отсутсвует")
                    {

                        skipbtn.SetImageResource(Resource.Drawable.green);
                        txt111.Visibility = ViewStates.Invisible;
                        txt1111.Visibility = ViewStates.Invisible;
                        open.Visibility = ViewStates.Invisible;
                        checkbox.Visibility = ViewStates.Invisible;
                        galkaallok.Visibility = ViewStates.Visible;

                        l4.skipped = 4;
                        l4.time_done = DateTime.Now;
                        Lab.labclass.SavePoint(l4);
                        Lab.tempfloorcontrol.BindL4();
                    }
                };

                menu.Show();



            };
            // A long press undoes a skip. UnSavePoint stores the change, then the scroll position
            // is saved before BindAdapter rebuilds the list, so the restored row shows its tap
            // areas again. When skipped is 0, a long press does nothing.
            skipbtn.LongClick += (object sender, View.LongClickEventArgs args) =>
            {
                if (l4.skipped > 0)
                {
                    skipbtn.SetImageResource(Resource.Drawable.red);
                    Lab.labclass.UnSavePoint(l4);
                    Lab.tempfloorcontrol.BindL4(); Lab.tempfloorcontrol.RememberScroll();
                    Lab.tempfloorcontrol.BindAdapter();
                }

            };


            // Points for which ThisHaveDev is true get a gray open area and a hidden check area,
            // so they can only be opened, not checked off directly.
            if (Lab.labclass.ThisHaveDev(l4.id_l4))
            {
                open.SetBackgroundResource(Resource.Drawable.grayanker);
                checkbox.Visibility = ViewStates.Invisible;
                txt111.Visibility = ViewStates.Invisible;
            }

            // The done mark starts hidden and shows only when time_done is later than
            // DateTime.MinValue, the value that means not done. Skipping sets time_done, so a
            // skipped point also shows the mark on later binds.
            galkaallok.Visibility = ViewStates.Invisible;

            if (l4.time_done > DateTime.MinValue)
            {

                galkaallok.Visibility = ViewStates.Visible;
                if (!Lab.labclass.ThisHaveDev(l4.id_l4))
                {
                    checkbox.SetBackgroundResource(Resource.Drawable.green);
                    txt6.SetTextColor(Color.Black);
                }



            }


            // Shows the point's comment first, if there is one, and continues to oka only when the
            // dialog's button is pressed. An empty comment goes straight to oka. A null comment
            // throws at the Length check inside the try, and the catch also calls oka.
            open.Click += (a, b) =>
            {

                try
                {
                    string comment = Lab.labclass.GetL4Comment(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1, l4.id_l4);

                    if (comment != "" && comment.Length > 0)
                    {

                        Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.xercesscarlet);

                        builder.SetTitle("Уведомление");
                        builder.SetMessage(comment);

                        builder.SetPositiveButton("ok", (o, z) =>
                        {
                            oka();
                        });


                        builder.Show();

                    }
                    else
                    {
                        oka();
                    }
                }
                catch
                {
                    oka();
                }




            };


            // Selects this point through id_sublayer2 and gives the next screen an empty tempcc
            // list. It also stores the row position in floorcontrolscrool, so that FloorControl's
            // BindAdapter scrolls back to this row on return.
            void oka()
            {

                Lab.labclass.id_sublayer2 = l4.id_l4;

                Lab.tempcc = new List<BD_CCPoints>();


                Lab.floorcontrolscrool = posx;

                FloorControlPoint pr = new FloorControlPoint();

                Lab.global.ShowFragment(pr);
            }
            // Uses the same comment check as the open area, but okb marks the point done without
            // leaving the list.
            checkbox.Click += (a, b) =>
            {

                try
                {
                    string comment = Lab.labclass.GetL4Comment(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1, l4.id_l4);

                    if (comment != "" && comment.Length > 0)
                    {

                        Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.xercesscarlet);

                        builder.SetTitle("Уведомление");
                        builder.SetMessage(comment);

                        builder.SetPositiveButton("ok", (o, z) =>
                        {
                            okb();
                        });

                        builder.Show();

                    }
                    else
                    {
                        okb();
                    }
                }
                catch
                {
                    okb();
                }




            };

            // Sets time_done to now and saves the point, refreshes FloorControl's header, then
            // colors this row in place rather than rebuilding the list.
            void okb()
            {
                l4.time_done = DateTime.Now;
                Lab.labclass.SavePoint(l4);

                Lab.tempfloorcontrol.BindL4();

                checkbox.SetBackgroundResource(Resource.Drawable.green);
                txt6.SetTextColor(Color.Black);

                galkaallok.Visibility = ViewStates.Visible;


            }




            return view;
        }
    }
}
