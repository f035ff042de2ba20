/*
 * Builds each list row for a point: its name, an editable comment, the planned percentage, a photo
 * thumbnail with a photo menu, and a percentage slider. A point without sub-works is set directly
 * with its own slider. A point with sub-works (havesmr) has its slider disabled. It gets one child
 * row per BD_PointSmrs whose id_point matches, and moving a child slider rebuilds the point's
 * percentage as a weighted sum over the quantity_heres rows with the same id_ttk. All edits are
 * written into the objects of the three lists passed to the constructor. ColorProc colours the
 * current percentage against downloaded_procent and the planned one against planned_procent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using static PRINETO.BD_LabsBase;

namespace PRINETO
{
    public class KKQuantitytemAdapter : BaseAdapter<BD_PointInfo>
    {
        /// <summary>
        /// Held by reference; comments, photo links and percentages are written straight into these
        /// objects.
        /// </summary>
        List<BD_PointInfo> quanity_ttk;
        List<BD_PointSmrs> quantity_smr;
        List<BD_KKQuantityV2> quantity_heres;
        
        Activity context;

        public KKQuantitytemAdapter(Activity context, List<BD_PointInfo> quanity_ttk, List<BD_PointSmrs> quantity_smr, List<BD_KKQuantityV2> quantity_heres)
        {
            this.context = context;
            this.quanity_ttk = quanity_ttk;
            this.quantity_smr = quantity_smr;
            this.quantity_heres = quantity_heres;
        }

        public override int Count
        {
            get { return quanity_ttk.Count; }
        }

        public override long GetItemId(int position)
        {
            return quanity_ttk[position].id;
        }

        public override BD_PointInfo this[int position]
        {
            get { return quanity_ttk[position]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;

            // A new row is inflated on every call and convertView is not used, so the handlers
            // attached below belong only to this row.
            view = context.LayoutInflater.Inflate(Resource.Layout.kkqview, null);

            var thiitem = quanity_ttk[position];

            var mainLayout = view.FindViewById<LinearLayout>(Resource.Id.BtnBlock);
            // At heightdisp 1920 the name strip is 1920 / 10 = 192 px high.
            int heightLayout = Lab.heightdisp / 10;
            LinearLayout.LayoutParams paramslayout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            mainLayout.LayoutParameters = paramslayout;

            var mlb = view.FindViewById<LinearLayout>(Resource.Id.linmaintxtpro);
            LinearLayout.LayoutParams paramslayoutName = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, heightLayout);
            mlb.LayoutParameters = paramslayoutName;

            var txttask = view.FindViewById<TextView>(Resource.Id.txtsmrname);
            txttask.Text = thiitem.ttk_name;
            txttask.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 60);
            txttask.Click += delegate
            {
                Toast.MakeText(Lab.global, thiitem.ttk_name, ToastLength.Short).Show();
            };

            var txtcom = view.FindViewById<TextView>(Resource.Id.txtcomment);
            txtcom.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 70);

            // Underlines the comment label only when the comment is non-null and non-empty; for
            // null or "" it sets LinearText. It runs at bind time and again after a comment is
            // saved.
            void CommentFlags()
            {
                if (thiitem.comment != null)
                {
                    if (thiitem.comment.Length > 0)
                    {
                        txtcom.PaintFlags = PaintFlags.UnderlineText;
                    }
                    else
                    {
                        txtcom.PaintFlags = PaintFlags.LinearText;
                    }
                }
                else
                {
                    txtcom.PaintFlags = PaintFlags.LinearText;
                }
            }

            CommentFlags();

            // Opens a dialog that cannot be cancelled and is prefilled with the current comment.
            // The positive button writes the text back to the item and refreshes the underline,
            // and the negative button leaves the comment unchanged.
            txtcom.Click += delegate
            {
                LayoutInflater li = LayoutInflater.From(Lab.global);
                View promptsView = li.Inflate(Resource.Layout.prompt, null);

                var alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AlertDialog_Material_custom);

                alertbuilder.SetView(promptsView);

                var userdata = promptsView.FindViewById<EditText>(Resource.Id.txtcomentar);
                userdata.Text = thiitem.comment;

                EventHandler<DialogClickEventArgs> doneButtonPressed = (sender, args) =>
                {
                    thiitem.comment = userdata.Text;
                    alertbuilder.Dispose();
                    CommentFlags();
                };
                EventHandler<DialogClickEventArgs> saveButtonPressed = (sender, args) =>
                {
                    alertbuilder.Dispose();
                };

                alertbuilder.SetCancelable(false).SetPositiveButton("Сохранить", doneButtonPressed).SetNegativeButton("Отмена", saveButtonPressed);

                var alert = alertbuilder.Create();
                alert.Show();
            };

            var txtpro = view.FindViewById<TextView>(Resource.Id.txtproc);
            // Two leading spaces are put before the planned value, e.g. "  40%".
            txtpro.Text = "  " + thiitem.planned_procent.ToString() + "%";
            txtpro.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 60);

            var img = view.FindViewById<ImageView>(Resource.Id.imgphoto);
            // The gallery icon is set first, so it stays when there is no photo link or decoding
            // throws.
            img.SetImageResource(Android.Resource.Drawable.IcMenuGallery);
            if (thiitem.link_photo != null)
            {
                if (thiitem.link_photo.Length > 0)
                {
                    try
                    {
                        // Two-pass decode: the first pass reads only the image bounds, and
                        // calculateInSampleSize then picks a subsampling factor aimed at 100x100
                        // for the second, real decode.
                        BitmapFactory.Options options = new BitmapFactory.Options();
                        options.InJustDecodeBounds = true;

                        BitmapFactory.DecodeFile(thiitem.link_photo, options);

                        options.InJustDecodeBounds = false;
                        options.InSampleSize = Lab.calculateInSampleSize(options, 100, 100);

                        var bitmap = BitmapFactory.DecodeFile(thiitem.link_photo, options);
                        img.SetImageBitmap(bitmap);
                        bitmap = null;
                    }
                    catch (Exception e)
                    {
                        var s = e.ToString();
                    }
                }
            }
            img.Click += delegate
            {
                // sw is true only for a non-null, non-empty link, and it picks which popup menu is
                // shown.
                bool sw = false;
                if (thiitem.link_photo != null)
                {
                    if (thiitem.link_photo.Length > 0 && thiitem.link_photo != "")
                    {
                        sw = true;
                    }
                }
                if (sw)
                {
                    var menu = new PopupMenu(Lab.global, img);
                    menu.Inflate(Resource.Menu.popupmenu);

                    menu.MenuItemClick += (s1, arg1) =>
                    {
                        // The row's item is stored in Lab.kk_Q_item before any action, and
                        // photoaction 1 or 2 tells DoPhotoActivityKK which of the first two titles
                        // was chosen.
                        Lab.kk_Q_item = thiitem;
                        var str = arg1.Item.TitleFormatted.ToString();
                        if (str == "Камера")
                        {
                            Lab.photoaction = 1;
                            Lab.global.StartActivity(typeof(DoPhotoActivityKK));
                        } else if (str == "Галерея")
                        {
                            Lab.photoaction = 2;
                            Lab.global.StartActivity(typeof(DoPhotoActivityKK));
                        } else if (str == "Развернуть")
                        {
                            Lab.showphoto = thiitem.link_photo;
                            Lab.global.StartActivity(typeof(ShowPhoto));
                        } else
                        {
                            thiitem.link_photo = "";
                            Lab.kk_Q.BindQuantity();
                        }
                    };
                    menu.Show();
                }
                else
                {
                    // Without a photo the menu has only two outcomes: the first title sets
                    // photoaction 1, and any other sets 2.
                    var menu = new PopupMenu(Lab.global, img);
                    menu.Inflate(Resource.Menu.popupmenu1);

                    menu.MenuItemClick += (s1, arg1) =>
                    {
                        Lab.kk_Q_item = thiitem;
                        var str = arg1.Item.TitleFormatted.ToString();
                        if (str == "Камера")
                        {
                            Lab.photoaction = 1;
                            Lab.global.StartActivity(typeof(DoPhotoActivityKK));
                        }
                        else
                        {
                            Lab.photoaction = 2;
                            Lab.global.StartActivity(typeof(DoPhotoActivityKK));
                        }
                    };

                    menu.Show();
                }
            };

            txtpro.Click += delegate
            {
                var txtsm = "";
                // With no planned_date the click does nothing.
                if (thiitem.planned_date.HasValue)
                {
                    txtsm = "Процент выполнения, заявленный на планерке " + thiitem.planned_date.Value.ToShortDateString();
                    Toast.MakeText(Lab.global, txtsm, ToastLength.Short).Show();
                }
            };

            var mnsmr = view.FindViewById<LinearLayout>(Resource.Id.llsmrinfo);
            mnsmr.Visibility = ViewStates.Visible;

            var txtprocent = view.FindViewById<TextView>(Resource.Id.txtprocentkkqview);

            var prc = 0;
            try
            {
                // First returns the first item in quanity_ttk with this id, so with duplicate ids
                // the earlier item's value wins. If none matches, First throws and the row's own
                // procent is kept.
                var qww = quanity_ttk.Where(c => c.id == thiitem.id).First();
                prc = qww.procent;
            }
            catch
            {
                prc = thiitem.procent;
            }

            thiitem.procent = prc;

            txtprocent.Text = thiitem.procent.ToString() + "%";
            txtprocent.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 30);

            var procseek = view.FindViewById<SeekBar>(Resource.Id.seekprocentkkqview);
            procseek.Progress = thiitem.procent;
            procseek.Max = 100;

            // For points with sub-works the main slider is only a display, and the value comes
            // from the child sliders.
            if (thiitem.havesmr)
            {
                var main = view.FindViewById<LinearLayout>(Resource.Id.mainlayoutkkqview);
                procseek.Enabled = false;

                // A point with havesmr but no matching sub-works gets no child rows and a disabled
                // slider.
                var thissmr = quantity_smr.Where(c => c.id_point == thiitem.id);

                foreach (var smr in thissmr)
                {
                    var view2 = convertView;
                    view2 = context.LayoutInflater.Inflate(Resource.Layout.kkqsmrview, null);

                    var mainLayoutsmr = view2.FindViewById<LinearLayout>(Resource.Id.BtnBlock);
                    // Child rows are heightdisp / 7 high, e.g. 1920 / 7 = 274 px.
                    int heightLayoutsmr = Lab.heightdisp / 7;
                    LinearLayout.LayoutParams paramslayoutsmr = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, heightLayoutsmr);
                    mainLayoutsmr.LayoutParameters = paramslayoutsmr;

                    var txtsmrname = view2.FindViewById<TextView>(Resource.Id.txtsmrname);
                    txtsmrname.Text = smr.smr_name;
                    txtsmrname.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 60);

                    var txtpr = view2.FindViewById<TextView>(Resource.Id.txtprocentkkqview);
                    txtpr.Text = smr.procent.ToString() + "%";
                    txtpr.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 20);

                    var seekpr = view2.FindViewById<SeekBar>(Resource.Id.seekprocentkkqview);
                    seekpr.Progress = smr.procent;
                    seekpr.Max = 100;
                    ColorProc();

                    seekpr.ProgressChanged += delegate (object s, SeekBar.ProgressChangedEventArgs e)
                    {
                        // Snaps to a multiple of 5 by integer division: 37 becomes 35 and 100
                        // stays 100.
                        var p = e.Progress;
                        p /= 5;
                        p *= 5;
                        smr.procent = p;
                        txtpr.Text = smr.procent.ToString() + "%";

                        var newprocent = 0;

                        try
                        {
                            // Each quantity row of the same id_ttk adds procent times ves, and the
                            // row whose smr_name matches first takes the new value. For example,
                            // weights 0.5 and 0.5 with 40 and 60 give 20 + 30 = 50.
                            // Convert.ToInt32 rounds each product to the nearest integer with ties
                            // to even, so 10.5 gives 10. If an exception occurs, newprocent keeps
                            // the sum reached so far.
                            var kkqs = quantity_heres.Where(c => c.id_ttk == thiitem.id_ttk).ToList();

                            foreach (var kkq in kkqs)
                            {
                                if (kkq.smr_name == smr.smr_name)
                                {
                                    kkq.procent = smr.procent;
                                }

                                var dec = Convert.ToDecimal(kkq.procent) * kkq.ves;
                                newprocent += Convert.ToInt32(dec);
                            }
                        }
                        catch
                        {
                        }

                        procseek.Progress = thiitem.procent;
                        txtprocent.Text = newprocent.ToString() + "%";

                        thiitem.procent = newprocent;

                        // The weighted total is also written into the first list item with this
                        // id, so other rows and rebinds see it.
                        var q = quanity_ttk.Where(c => c.id == thiitem.id).First();
                        q.procent = newprocent;

                        ColorProc();
                    };

                    main.AddView(view2);
                }
            }
            else
            {
                ColorProc();
                
                procseek.ProgressChanged += delegate (object s, SeekBar.ProgressChangedEventArgs e)
                {
                    // Same snapping to multiples of 5, written directly into the point's
                    // percentage.
                    var p = e.Progress;
                    p /= 5;
                    p *= 5;
                    thiitem.procent = p;

                    txtprocent.Text = thiitem.procent.ToString() + "%";

                    var q = quanity_ttk.Where(c => c.id == thiitem.id).First();
                    q.procent = thiitem.procent;

                    ColorProc();
                };
            }

            return view;

            // Percentage colour: green above downloaded_procent, red below, white when equal or
            // when there is no downloaded value; e.g. 45 against 40 is green. The planned label
            // turns green when procent is at least planned_procent and red otherwise, but only
            // when real_control_time is set.
            void ColorProc()
            {
                txtprocent.SetTextColor(Color.White);
                if (thiitem.downloaded_procent != null)
                {
                    if (thiitem.procent > thiitem.downloaded_procent)
                    {
                        txtprocent.SetTextColor(Color.Green);
                    } else
                    {
                        if (thiitem.procent < thiitem.downloaded_procent)
                        {
                            txtprocent.SetTextColor(Color.Red);
                        }
                    }
                }

                txtpro.SetTextColor(Color.White);
                if (thiitem.real_control_time != null)
                {
                    if (thiitem.procent >= thiitem.planned_procent)
                    {
                        txtpro.SetTextColor(Color.Green);
                    } else
                    {
                        txtpro.SetTextColor(Color.Red);
                    }
                }
            }
        }
    }
}
