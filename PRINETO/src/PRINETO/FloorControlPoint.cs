/*
 * Lab is this screen's shared store: the working list Lab.tempcc, the lookup lists from
 * Lab.objectclass and the ids in Lab.labclass. Every edit writes straight into a BD_CCPoints
 * object of that list and then calls BindDevs, which throws away all rows and builds them again.
 * The photo paths (camera, gallery, and "fixed" with a photo) do not change the list here.
 * Instead, StartPhoto puts the deviation, the status and the action into Lab fields before it
 * starts DoPhotoActivityCC. Both ways out of the screen replace Lab.tempcc with an empty list, so
 * the next point opened loads its own deviations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;

namespace PRINETO
{
    /// <summary>
    /// Deviations at one control point of a floor (Lab.labclass.id_sublayer2): the downloaded ones
    /// are marked fixed (with a photo) or not fixed, new ones are recorded with their STK, each can
    /// carry a comment and a photo. The working list is Lab.tempcc, so a screen rebuilt after the
    /// photo viewer keeps what was entered; Save writes it and marks the point done.
    /// </summary>
    public class FloorControlPoint : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// The inflated layout. BindDevs finds its views through this field, so it can only run
        /// after OnCreateView has set it.
        /// </summary>
        View view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.FloorControlPoint, container, false);

            Lab.global.doleft = true;
            // DoPhotoActivityCC reports the photo back through Lab.ccdev and this instance.
            Lab.pointfrag = this;

            LinearLayout btnback = view.FindViewById<LinearLayout>(Resource.Id.btnBack);
            btnback.Click += button_Click;

            TextView txttitle = view.FindViewById<TextView>(Resource.Id.TxtHeaderTitle);
            // Text sizes on this screen are pixel sizes taken as a fraction of Lab.heightdisp. For
            // example, a 1920-pixel height divided by 35 gives about 54 px.
            txttitle.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            txttitle.Text = Lab.labclass.GetCurrentLocationName();

            Button btnadd = view.FindViewById<Button>(Resource.Id.btnadddev);
            btnadd.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
            btnadd.Click += Btnadd_Click;

            Button btnok = view.FindViewById<Button>(Resource.Id.btnok);
            btnok.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            btnok.Click += Btnok_Click;

            // PointsAdapter opens the point with an empty list; a list already filled belongs to
            // this point and is being worked on.
            if (Lab.tempcc == null || Lab.tempcc.Count == 0)
            {
                // Loads the deviations stored for the current location in Lab.labclass.
                Lab.tempcc = Lab.labclass.GetHereDeviation();
            }

            BindDevs(null);

            // The back target is a fresh FloorControl, the same screen that both Btnok_Click and
            // button_Click open.
            FloorControl back = new FloorControl();
            Lab.global.backfrag = back;

            return view;
        }

        /// <summary>
        /// Rebuilds one row per deviation of Lab.tempcc.
        /// </summary>
        public void BindDevs(object sender)
        {
            LinearLayout list = view.FindViewById<LinearLayout>(Resource.Id.PtsCtrlFrm);
            // Every call clears the list and builds each row again, with new click handlers. A
            // change to any deviation therefore shows only after the next call.
            list.RemoveAllViews();

            TextView txtempty = view.FindViewById<TextView>(Resource.Id.textView1);
            txtempty.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 35);
            // The "empty" text is visible only while Lab.tempcc has no entries.
            txtempty.Visibility = Lab.tempcc.Count == 0 ? ViewStates.Visible : ViewStates.Gone;

            // The lookup lists are read once for each rebuild and shared by all rows, not read
            // again for each row.
            List<BD_MainObjectInfo.BD_TechnologyCard> ttk = Lab.objectclass.GetTTK();
            List<BD_MainObjectInfo.BD_Layer5> l5 = Lab.objectclass.GetL5();
            List<BD_MainObjectInfo.BD_Layer6> l6 = Lab.objectclass.GetL6();

            foreach (BD_CCPoints dev in Lab.tempcc)
            {
                list.AddView(DevRow(dev, ttk, l5, l6));
            }
        }

        /// <summary>
        /// Builds one row. Every handler here captures dev itself, so an edit changes the object
        /// held in Lab.tempcc and needs no copy-back.
        /// </summary>
        View DevRow(BD_CCPoints dev, List<BD_MainObjectInfo.BD_TechnologyCard> ttk, List<BD_MainObjectInfo.BD_Layer5> l5, List<BD_MainObjectInfo.BD_Layer6> l6)
        {
            View row = Lab.global.LayoutInflater.Inflate(Resource.Layout.FloorControlPointItem, null);

            TextView txtname = row.FindViewById<TextView>(Resource.Id.itemname);
            txtname.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
            // A deviation whose id_ttk matches no card gets the generic title. This includes the 0
            // that AddDev stores when the place has no etalon cards.
            BD_MainObjectInfo.BD_TechnologyCard card = ttk.FirstOrDefault(c => c.id_ttk == dev.id_ttk);
            txtname.Text = card != null ? card.name : "Замечание";

            TextView txtplace = row.FindViewById<TextView>(Resource.Id.realpathlayer);
            txtplace.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 55);
            // The level-5 entry is matched on its id_sublayer3 field against dev.id_l5. The place
            // reads "name5>name6". With no level-6 match it is just "name5", and with no level-5
            // match it is ">name6".
            BD_MainObjectInfo.BD_Layer5 el5 = l5.FirstOrDefault(c => c.id_sublayer3 == dev.id_l5);
            BD_MainObjectInfo.BD_Layer6 el6 = l6.FirstOrDefault(c => c.id_l6 == dev.id_l6);
            txtplace.Text = (el5 != null ? el5.name : "") + (el6 != null ? ">" + el6.name : "");

            TextView txtcom = row.FindViewById<TextView>(Resource.Id.txtcomment);
            txtcom.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
            // An empty comment shows the placeholder string resource in place of the text.
            txtcom.Text = string.IsNullOrEmpty(dev.etc) ? Lab.global.GetText(Resource.String.comment) : dev.etc;
            txtcom.Click += delegate
            {
                // A new dialog is built on each click, pre-filled with the current comment.
                View promptsView = LayoutInflater.From(Lab.global).Inflate(Resource.Layout.prompt, null);
                var alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AlertDialog_Material_custom);
                alertbuilder.SetView(promptsView);
                var userdata = promptsView.FindViewById<EditText>(Resource.Id.txtcomentar);
                userdata.Text = dev.etc;
                // Only Save keeps the text; Cancel leaves the comment as it was.
                EventHandler<DialogClickEventArgs> doneButtonPressed = (s, args) =>
                {
                    dev.etc = userdata.Text;
                    alertbuilder.Dispose();
                    // Rebuilds the rows so the saved text replaces the placeholder.
                    BindDevs(null);
                };
                EventHandler<DialogClickEventArgs> cancelButtonPressed = (s, args) =>
                {
                    alertbuilder.Dispose();
                };
                // It is not cancelable, so the dialog closes only through one of its two buttons.
                alertbuilder.SetCancelable(false).SetPositiveButton("Сохранить", doneButtonPressed).SetNegativeButton("Отмена", cancelButtonPressed);
                alertbuilder.Create().Show();
            };

            TextView txtstatus = row.FindViewById<TextView>(Resource.Id.statustxt);
            txtstatus.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
            // A new deviation (type 1) shows as new whatever its status. Otherwise status 1 and 2
            // have their own labels, and any other value shows as not checked.
            if (dev.type == 1) txtstatus.Text = "Новое замечание";
            else if (dev.status == 1) txtstatus.Text = "Устранено";
            else if (dev.status == 2) txtstatus.Text = "Не устранено";
            else txtstatus.Text = "Не проверено";
            txtstatus.Click += delegate
            {
                // A new deviation can be dropped only while it is not yet in the base.
                if (dev.type == 1 && dev.Id != 0) return;
                var menu = new PopupMenu(Lab.global, txtstatus);
                // New deviations only offer removal. Downloaded ones offer the two outcomes.
                if (dev.type == 1)
                {
                    menu.Menu.Add("Удалить");
                }
                else
                {
                    menu.Menu.Add("Устранено");
                    menu.Menu.Add("Не устранено");
                }
                menu.MenuItemClick += (s1, arg1) =>
                {
                    // The handler dispatches on the item title, so these strings must stay
                    // identical to the ones passed to Menu.Add above.
                    string str = arg1.Item.TitleFormatted.ToString();
                    if (str == "Устранено")
                    {
                        // "Fixed" needs a photo of the place: the status is set by
                        // DoPhotoActivityCC only when the photo is taken.
                        StartPhoto(dev, 1, 1);
                    }
                    else if (str == "Не устранено")
                    {
                        // "Не устранено" needs no photo, so the status is set at once.
                        dev.status = 2;
                        BindDevs(null);
                    }
                    else if (str == "Удалить")
                    {
                        // Only a type-1 deviation with Id 0 gets here, because of the check at the
                        // top of this handler.
                        Lab.tempcc.Remove(dev);
                        BindDevs(null);
                    }
                };
                menu.Show();
            };

            ImageView img = row.FindViewById<ImageView>(Resource.Id.imgphoto);
            img.SetImageResource(Android.Resource.Drawable.IcMenuGallery);
            // Worked out once, when the row is built. The photo menu below uses this value, not a
            // fresh check.
            bool havephoto = !string.IsNullOrEmpty(dev.photo) && System.IO.File.Exists(dev.photo);
            if (havephoto)
            {
                try
                {
                    // This is a two-pass decode. The first pass reads only the image size.
                    // Lab.calculateInSampleSize then turns that size and the 100×100 target into a
                    // sample factor, and the second pass decodes the reduced bitmap for the
                    // thumbnail.
                    BitmapFactory.Options options = new BitmapFactory.Options();
                    options.InJustDecodeBounds = true;
                    BitmapFactory.DecodeFile(dev.photo, options);
                    options.InJustDecodeBounds = false;
                    options.InSampleSize = Lab.calculateInSampleSize(options, 100, 100);
                    Bitmap bitmap = BitmapFactory.DecodeFile(dev.photo, options);
                    img.SetImageBitmap(bitmap);
                    bitmap = null;
                }
                catch (Exception e)
                {
                    string s = e.ToString();
                }
            }
            img.Click += delegate
            {
                var menu = new PopupMenu(Lab.global, img);
                // A row with a photo gets popupmenu, one without gets popupmenu1.
                menu.Inflate(havephoto ? Resource.Menu.popupmenu : Resource.Menu.popupmenu1);
                // Titles as in popupmenu / popupmenu1.
                menu.MenuItemClick += (s1, arg1) =>
                {
                    string str = arg1.Item.TitleFormatted.ToString();
                    if (str == "Камера")
                    {
                        // A status of 0 means the photo is taken without changing the deviation's
                        // status.
                        StartPhoto(dev, 0, 1);
                    }
                    else if (str == "Галерея")
                    {
                        StartPhoto(dev, 0, 2);
                    }
                    else if (str == "Развернуть")
                    {
                        // The viewer gets the path through Lab.showphoto.
                        Lab.showphoto = dev.photo;
                        Lab.global.StartActivity(typeof(ShowPhoto));
                    }
                    else
                    {
                        // Any title other than the three above clears the photo, and clears
                        // updated_photo with it.
                        dev.photo = "";
                        dev.updated_photo = false;
                        BindDevs(null);
                    }
                };
                menu.Show();
            };

            return row;
        }

        /// <summary>
        /// Camera (1) or gallery (2) for this deviation; a nonzero status is applied with the photo.
        /// </summary>
        void StartPhoto(BD_CCPoints dev, int status, int action)
        {
            // All four hand-over fields are set before the activity starts, because
            // DoPhotoActivityCC reads its input from them.
            Lab.ccdev = dev;
            Lab.pointfrag = this;
            Lab.ccsetstatus = status;
            Lab.photoaction = action;
            Lab.global.StartActivity(typeof(DoPhotoActivityCC));
        }

        /// <summary>
        /// A new deviation of this point: its STK is picked from the ones of the place's etalon
        /// (a place without any gets a deviation with no STK).
        /// </summary>
        private void Btnadd_Click(object sender, EventArgs e)
        {
            // The ids of the cards in the etalon for the current four-level location.
            List<int> ids = Lab.objectclass.GetTTKEtalonHere(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1, Lab.labclass.id_sublayer2);
            List<BD_MainObjectInfo.BD_TechnologyCard> ttk = Lab.objectclass.GetTTK().Where(c => ids.Contains(c.id_ttk)).ToList();
            // With no etalon cards the deviation is added at once, with id_ttk 0, and no menu is
            // shown.
            if (ttk.Count == 0)
            {
                AddDev(0);
                return;
            }
            var menu = new PopupMenu(Lab.global, (View)sender);
            foreach (var t in ttk)
            {
                menu.Menu.Add(t.name);
            }
            menu.MenuItemClick += (s1, arg1) =>
            {
                string str = arg1.Item.TitleFormatted.ToString();
                // The card is found again by name. If two cards share a name, the first one in the
                // list is used.
                AddDev(ttk.First(c => c.name == str).id_ttk);
            };
            menu.Show();
        }

        void AddDev(int id_ttk)
        {
            // The first level-5 id of the place becomes the new deviation's id_l5. An empty list
            // gives 0.
            List<int> l5 = Lab.labclass.GetL5Here(Lab.labclass.id_l1, Lab.labclass.id_l2, Lab.labclass.id_sublayer1, Lab.labclass.id_sublayer2);
            // Id is left unset, so the new deviation can still be removed through its status menu
            // until it has an Id.
            Lab.tempcc.Add(new BD_CCPoints
            {
                type = 1,
                id_l1 = Lab.labclass.id_l1,
                id_l2 = Lab.labclass.id_l2,
                id_l3 = Lab.labclass.id_sublayer1,
                id_l4 = Lab.labclass.id_sublayer2,
                id_l5 = l5.FirstOrDefault(),
                id_ttk = id_ttk,
                etc = "",
                photo = "",
                time_done = DateTime.Now
            });
            BindDevs(null);
        }

        /// <summary>
        /// Writes the deviations (queued for sending again) and marks the point done, then goes back
        /// to the floor.
        /// </summary>
        private void Btnok_Click(object sender, EventArgs e)
        {
            // Resetting send on every deviation queues all of them again, the unchanged ones
            // included.
            foreach (BD_CCPoints dev in Lab.tempcc)
            {
                dev.send = 0;
            }
            Lab.labclass.SaveDeviations(Lab.tempcc);

            // The point being closed is the level-4 entry whose id_l4 equals
            // Lab.labclass.id_sublayer2. If there is none, only the deviations are saved.
            BD_ControlPoints point = Lab.labclass.GetL4Here().FirstOrDefault(c => c.id_l4 == Lab.labclass.id_sublayer2);
            if (point != null)
            {
                point.time_done = DateTime.Now;
                point.skipped = 0;
                Lab.labclass.SavePoint(point);
            }

            // The empty list makes the next OnCreateView load that point's own deviations.
            Lab.tempcc = new List<BD_CCPoints>();
            FloorControl next = new FloorControl();
            Lab.global.ShowFragment(next);
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Leaving without saving drops every edit, because the working list is replaced rather
            // than written.
            Lab.tempcc = new List<BD_CCPoints>();
            FloorControl next = new FloorControl();
            Lab.global.ShowFragment(next);
        }
    }
}
