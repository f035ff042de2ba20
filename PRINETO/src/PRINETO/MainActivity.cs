/*
 * Starts the app behind a splash screen: it measures the usable screen height, asks for
 * permissions, and once they are answered takes the service address either from a stored setting
 * or from a code the user types into a dialog. The address goes into the shared Lab endpoints,
 * then a flag hands control to a 300 ms timer, whose thread polls the WCF updates, saves the
 * returned lists through BD_LoginBase and opens GlobalActivity. A drawer toggle that reacts only
 * to drawers tagged 0 follows. A screen then lists contacts or notifications from
 * Lab.other_shower_infs through an adapter that builds one text line per entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.ServiceModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Timers;
using static Android.Support.V4.App.ActivityCompat;
using Android.Support.V7.Widget;
using Java.Lang;
using static Android.Support.V4.Graphics.Drawable.DrawableCompat;

namespace PRINETO
{
    /// <summary>
    /// First activity launched, locked to portrait; because it handles the listed configuration
    /// changes itself, rotation or keyboard changes do not recreate it, so the timer and fields
    /// survive.
    /// </summary>
    [Activity(Label = "Лаб факт", MainLauncher = true, Icon = "@drawable/round_icon", RoundIcon = "@drawable/round_icon", Theme = "@style/Theme.Splash", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize))]
    public class MainActivity : Android.App.Activity, IDialogInterfaceOnDismissListener
  {
    /// <summary>
    /// Splash label that every timer tick rewrites with a random number and keeps invisible.
    /// </summary>
    TextView txt;
    System.Timers.Timer timer;
    /// <summary>
    /// Login database opened in LoadPartOne; LoadPartTwo and LoadPartTwoAction read it, so they
    /// only work after LoadPartOne has run.
    /// </summary>
    BD_LoginBase tt;
    bool open_two_windows;
    /// <summary>
    /// Set by LoadPartTwo and read and cleared by the timer tick, which then runs LoadPartTwoAction
    /// on the timer's thread.
    /// </summary>
    bool do_action;

    /// <summary>
    /// GetMetrics gives the height without system decorations such as the navigation bar,
    /// GetRealMetrics the full panel, so the difference is the soft button bar: 2340 real against
    /// 2214 gives 126; with no bar the two match and 0 is returned.
    /// </summary>
    private int getSoftbuttonsbarHeight() //Получаем высоту нижних кнопок
    {
      DisplayMetrics metrics = Resources.DisplayMetrics;
      DisplayMetrics realMetrics = new DisplayMetrics();
      WindowManager.DefaultDisplay.GetMetrics(realMetrics);
      int heit1 = realMetrics.HeightPixels;
      WindowManager.DefaultDisplay.GetRealMetrics(realMetrics);
      int heit2 = realMetrics.HeightPixels;
      if (heit2 > heit1) return (heit2-heit1);
      return 0;
    }



        protected override void OnCreate(Bundle bundle)
    {
        // Forces the light theme whatever the device setting is.
        Android.Support.V7.App.AppCompatDelegate.SetDefaultNightMode(Android.Support.V7.App.AppCompatDelegate.ModeNightNo);

        SetContentView(Resource.Layout.splash);

        txt = FindViewById<TextView>(Resource.Id.textView7);

   
            // A builder with nothing enabled, so the installed VM policy detects nothing and
            // replaces any earlier one.
            Android.OS.StrictMode.VmPolicy.Builder builder = new Android.OS.StrictMode.VmPolicy.Builder();
      Android.OS.StrictMode.SetVmPolicy(builder.Build());

      base.OnCreate(bundle);

            // Usable height is the display height minus the status bar and minus the soft button
            // bar, each subtraction in its own try so a failed lookup only skips that part: 2214 −
            // 63 − 126 = 2025.
            DisplayMetrics cc = this.Resources.DisplayMetrics;
            int height = cc.HeightPixels;
            int width = cc.WidthPixels;
            try
            {
                int resourceId = this.Resources.GetIdentifier("status_bar_height", "dimen", "android");
                int height_s = this.Resources.GetDimensionPixelSize(resourceId);
                height = height - height_s;
            } catch
            {

            }

            try
            {
                int heig = getSoftbuttonsbarHeight();
                height = height - heig;
            } catch
            {

            }

            // Other screens size their text from this value, e.g. heightdisp / 25 and heightdisp /
            // 45.
            Lab.heightdisp = height;
            Lab.widthdisp = width;



            // Elapsed runs on a pool thread, so UI changes go through RunOnUiThread while
            // LoadPartTwoAction runs directly on that thread and its sleeps do not freeze the
            // screen; the timer keeps ticking until LoadPartTwoAction stops it.
            timer = new System.Timers.Timer();
            timer.Enabled = true;
            timer.Interval = 300;
            timer.Start();
            timer.Elapsed += delegate
            {
                Random rnd = new Random();
                int nn = rnd.Next(0, 100);
                RunOnUiThread(() =>
                {
                    txt.Text = nn.ToString();
                    txt.Visibility = ViewStates.Invisible;
                });

                // The flag is cleared before the call so ticks that come while the long polling
                // runs skip the work instead of starting it again.
                if (do_action)
                {
                    do_action = false;
                    LoadPartTwoAction();
                }
            };

            // Startup continues in OnRequestPermissionsResult once the user has answered.
            string[] PERMISSIONS = {
          Android.Manifest.Permission.WriteExternalStorage,
          Android.Manifest.Permission.ReadExternalStorage,
       Android.Manifest.Permission.Camera,
       Android.Manifest.Permission.Internet,
       Android.Manifest.Permission.AccessNetworkState,
       Android.Manifest.Permission.AccessMediaLocation,
       Android.Manifest.Permission.ReadMediaImages
              };

            ActivityCompat.RequestPermissions(this, PERMISSIONS, 0);



        }

        /// <summary>
        /// Continues startup whatever the request code or the grant results are.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults)
        {
            LoadPartOne();
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

      


        public void LoadPartOne()
    {
      

            BD_LoginBase bb = new BD_LoginBase();
            tt = bb;
            // CreateBase runs before GetNowOrientation so the stored orientation can be read.
            bb.CreateBase();
    

            bool create_orientation = true;

            if (create_orientation)
            {
                BD_LoginBase.BD_Orientation ori = bb.GetNowOrientation();
                // Options 1, 2, 3 and 10 mean a link is already saved, so it is used directly and
                // no dialog is shown.
                if (ori.option == 1 || ori.option == 2 || ori.option == 3 || ori.option == 10)
                {
                    Lab.wcf_link = ori.link;
                    Lab.EndPoint = new EndpointAddress(Lab.wcf_link + "kisa_wcf/Servicefact.svc");
                    Lab.EndPointOptimization = new EndpointAddress(Lab.wcf_link + "gencon_wcf/ServiceOptimizator.svc");

                    LoadPartTwo();
                    return;
                }


            // Dialog asking for a service code. This activity is its dismiss listener, so closing
            // it without a choice calls LoadPartOne again, which shows the dialog anew while
            // nothing is stored; the success paths use Hide, which does not fire the listener.
            Android.Support.V7.App.AlertDialog.Builder warning = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.DialogTheme);
            warning.SetView(Resource.Layout.help_scan_one);
            warning.SetOnDismissListener(this);
            var warning_dialog = warning.Create();
            warning_dialog.Show();

            TextView prilemex = warning_dialog.FindViewById<TextView>(Resource.Id.textViewPrilemex);
            TextView apply = warning_dialog.FindViewById<TextView>(Resource.Id.textView1);
            TextView txtoract = warning_dialog.FindViewById<TextView>(Resource.Id.textViewOracle);

            // Chooses the fixed portal link as option 10; LoadPartTwo then reads that saved value
            // back.
            prilemex.Click += delegate
            {
                bb.SaveOrientation(10, "https://lab-portal.example/");
                prilemex.Visibility = ViewStates.Invisible;
                apply.Visibility = ViewStates.Invisible;
                txtoract.Visibility = ViewStates.Invisible;
                LoadPartTwo();
                warning_dialog.Hide();
            };

            Com.Goodiebag.Pinview.Pinview pi = warning_dialog.FindViewById<Com.Goodiebag.Pinview.Pinview>(Resource.Id.pinView);

            // The three controls are hidden during the lookup so they cannot be tapped twice; a
            // code shorter than 4 characters or no connection skips the request and ends in the
            // not found message.
            apply.Click += async delegate
            {
                prilemex.Visibility = ViewStates.Invisible;
                apply.Visibility = ViewStates.Invisible;
                txtoract.Visibility = ViewStates.Invisible;
                bool rezz = false;
                string pcode = pi.Value;
                if ((pcode.Length >= 4) && Lab.CheckConnection())
                {
                    string l_res = await bb.GetLinkString(pcode);
                    string link_result = l_res;
                    // An empty result means the code is unknown, and nothing is saved.
                    if (link_result.Length > 0)
                    {
                        bb.SaveOrientation(10, link_result);
                        rezz = true;
                    };
                }
                // Controls come back in every case; on failure the Oracle label shows the message
                // and the dialog stays open for another try.
                prilemex.Visibility = ViewStates.Visible;
                apply.Visibility = ViewStates.Visible;
                txtoract.Visibility = ViewStates.Visible;
                if (!rezz)
                {
                    txtoract.Text = "   код не найден";
                }
                else
                {
                    prilemex.Visibility = ViewStates.Invisible;
                    apply.Visibility = ViewStates.Invisible;
                    txtoract.Visibility = ViewStates.Invisible;
                    LoadPartTwo();
                    warning_dialog.Hide();
                }
            };

            // Both texts get an underline over their whole length, from 0 to Length, so they read
            // as links.
            string text = prilemex.Text;
            SpannableString content = new SpannableString(text);
            content.SetSpan(new Android.Text.Style.UnderlineSpan(), 0, text.Length, Android.Text.SpanTypes.ExclusiveExclusive);
            prilemex.TextFormatted = content;

            string text2 = apply.Text;
            SpannableString content2 = new SpannableString(text2);
            content2.SetSpan(new Android.Text.Style.UnderlineSpan(), 0, text2.Length, Android.Text.SpanTypes.ExclusiveExclusive);
            apply.TextFormatted = content2;
        
            }
            else
            {
                bb.SaveOrientation(1, "https://lab-portal.example/");

                Lab.wcf_link = "https://lab-service.example/";
                Lab.EndPoint = new EndpointAddress(Lab.wcf_link + "kisa_wcf/Servicefact.svc");
                Lab.EndPointOptimization = new EndpointAddress(Lab.wcf_link + "gencon_wcf/ServiceOptimizator.svc");
                LoadPartTwo();
            }
        }

        /// <summary>
        /// Because the field is reset to false after the check, any skip lasts for one dismissal
        /// only.
        /// </summary>
        public void OnDismiss(IDialogInterface dialog)
        {
            if (!open_two_windows)
            {
          LoadPartOne();
            }
            open_two_windows = false;
       }


        /// <summary>
        /// Reads the orientation back from the database rather than taking it as arguments, so
        /// callers must save it first; the slow work is left to the next timer tick through
        /// do_action.
        /// </summary>
        public void LoadPartTwo()
        {
          BD_LoginBase.BD_Orientation bdo = tt.GetNowOrientation();
          Lab.wcf_link = bdo.link;
          Lab.EndPoint = new EndpointAddress(Lab.wcf_link + "kisa_wcf/Servicefact.svc");
          Lab.EndPointOptimization = new EndpointAddress(Lab.wcf_link + "gencon_wcf/ServiceOptimizator.svc");
          do_action = true;
        }

        int count = 1;

        public void LoadPartTwoAction()
    {
            BD_LoginBase lg = tt;
            lg.GetDemo();

      
            string TAG = "X:";
            // Without a connection the updates are skipped and GlobalActivity opens with whatever
            // the database already holds.
            if (Lab.CheckConnection())
            {
                WCF wcf = new WCF();
                wcf.updatetask = 3;
                wcf.UpdateEmployee(lg);
                int res = 0;
                // Each Update call is expected to lower updatetask by one when it finishes (3,
                // then 2, then 1, then 0); these loops poll every 100 ms, 30 s in all at most, so
                // a call that never lowers the value leaves the stored lists as they are.
                while (wcf.updatetask == 3 && res < 300)
                {
                    System.Threading.Thread.Sleep(100);
                    Android.Util.Log.Info(TAG, "Performing some startup work that takes a bit of time.");
                    res++;
                }
                wcf.UpdateConstruction(lg);
                while (wcf.updatetask == 2 && res < 300)
                {
                    System.Threading.Thread.Sleep(100);
                    Android.Util.Log.Info(TAG, "Performing some startup work that takes a bit of time.");
                    res++;
                }
                wcf.UpdateEmployeeConstruction(lg);
                while (wcf.updatetask == 1 && res < 300)
                {
                    System.Threading.Thread.Sleep(100);
                    Android.Util.Log.Info(TAG, "Performing some startup work that takes a bit of time.");
                    res++;
                }

                // The last wait shares the same 300-step budget with the earlier loops: if they
                // used 120 steps, at most 180 remain here.
                int wtimer = 0;
                while (wcf.updatetask != 0 && res + wtimer < 300)
                {
                    System.Threading.Thread.Sleep(100);
                    Android.Util.Log.Info(TAG, "Performing some startup work that takes a bit of time.");
                    wtimer++;
                };

                // Each list is saved only when the service reported it done, and each save
                // swallows its own exception so one failure does not stop the others or the start
                // of GlobalActivity.
                if (wcf.done_retconstruction)
                {
                    try
                    {
                        lg.SaveConstruction(wcf.retconstruction);
                    }
                    catch { }
                }
                if (wcf.done_retemployee)
                try
                {
                    lg.SaveEmployee(wcf.retemployee);
                } catch { }
                if (wcf.done_retemployeeconst)
                try
                {
                    lg.SaveEmployeeConstruction(wcf.retempconstr);
                } catch { }
            }

            // The timer is stopped only after all the work, so ticks during the polling just find
            // do_action false.
            timer.Stop();
            timer.Enabled = false;

            // Hands the database object on through Lab.loginclass before GlobalActivity starts.
            Lab.loginclass = lg;

            StartActivity(typeof(GlobalActivity));
        }
    }



    /// <summary>
    /// Drawer toggle that updates the action bar title and indicator only for drawers whose view
    /// Tag is 0; the two string resources serve both as the base accessibility texts and as the
    /// titles set on open and close.
    /// </summary>
    public class MyActionBarDrawerToggle : Android.Support.V7.App.ActionBarDrawerToggle
    {
        private AppCompatActivity mHostActivity;
        private int mOpenedResource;
        private int mClosedResource;

        public MyActionBarDrawerToggle(AppCompatActivity host, DrawerLayout drawerLayout,
                                       int openedResource, int closedResource)
               : base(host, drawerLayout, openedResource, closedResource)
        {
            mHostActivity = host;
            mOpenedResource = openedResource;
            mClosedResource = closedResource;
        }

        /// <summary>
        /// Drawers with any other tag skip the base call as well, so the indicator and title stay
        /// unchanged when they open.
        /// </summary>
        public override void OnDrawerOpened(View drawerView)
        {
            int tag = (int)drawerView.Tag;

            if (tag == 0)
            {
                base.OnDrawerOpened(drawerView);
                mHostActivity.SupportActionBar.SetTitle(mOpenedResource);
            }
        }

        public override void OnDrawerClosed(View drawerView)
        {
            int tag = (int)drawerView.Tag;
            if (tag == 0)
            {
                base.OnDrawerClosed(drawerView);
                mHostActivity.SupportActionBar.SetTitle(mClosedResource);
            }
        }

        /// <summary>
        /// Slide progress reaches the base only for the drawer tagged 0, so only that drawer
        /// animates the indicator.
        /// </summary>
        public override void OnDrawerSlide(View drawerView, float slideOffset)
        {
            int tag = (int)drawerView.Tag;

            if (tag == 0)
            {
                base.OnDrawerSlide(drawerView, slideOffset);
            }
        }
    }




    /// <summary>
    /// One list entry: a header line with its own colour flag plus further lines, each with a flag
    /// choosing white or light grey.
    /// </summary>
    public class OtherShowerInfs
    {
        public int id { get; set; }
        public string top { get; set; }
        public bool top_white { get; set; }

          public class Infs
        {
            public string text { get; set; }
            public bool text_white { get; set; }
        }
        public List<Infs> infs { get; set; }
    }

    /// <summary>
    /// Full-screen list of Lab.other_shower_infs, titled as contacts when Lab.other_mode is 1 and
    /// as notifications otherwise; the header layout and the back button both close it.
    /// </summary>
    [Activity(WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize), Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
  public class OtherShowerLoginc : Android.App.Activity
  {
    OtherInfoShowerAdapter adapter;
    ListView listview;
    protected override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      System.GC.Collect();
      SetContentView(Resource.Layout.contactdocumshower);
      System.GC.Collect();

      Lab.global.doleft = true;
      Android.Widget.LinearLayout linearLayout8 = FindViewById<Android.Widget.LinearLayout>(Resource.Id.linearLayout8);
      linearLayout8.Click += button_Click;

      Android.Widget.TextView textViewDocAndCont = FindViewById<Android.Widget.TextView>(Resource.Id.textViewDocAndCont);
      // Title size in pixels is an integer division of the usable height: 2025 / 25 = 81 px.
      textViewDocAndCont.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 25);
      if (Lab.other_mode == 1)
      {
        textViewDocAndCont.Text = "Контакты";
      }
      else
      {
        textViewDocAndCont.Text = "Уведомления";
      }

      listview = FindViewById<ListView>(Resource.Id.listView1);
      listview.ItemClick += Listview_ItemClick;

      Reload();
    }

    /// <summary>
    /// In contacts mode a tap opens the dialer prefilled with the entry's second line; entries with
    /// fewer than two lines throw and the catch turns the tap into nothing.
    /// </summary>
    private void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
    {
      try
      {
        if (Lab.other_mode == 1)
        {
          var item = Lab.other_shower_infs[e.Position];
          var uri = Android.Net.Uri.Parse("tel:" + item.infs[1].text);
          var intent = new Intent(Intent.ActionDial, uri);
          StartActivity(intent);
        }
      } catch { }
    }

    /// <summary>
    /// Builds a fresh adapter over the current shared list, so changes to Lab.other_shower_infs
    /// appear after calling this again.
    /// </summary>
    public void Reload()
    {
      adapter = new OtherInfoShowerAdapter(Lab.global, Lab.other_shower_infs, this);
      listview.Adapter = adapter;
      listview.DividerHeight = 0;
    }


    private void button_Click(object sender, EventArgs e)
    {
      OnBackPressed();
    }

    /// <summary>
    /// Closes this screen instead of the default back handling.
    /// </summary>
    public override void OnBackPressed()
    {

      Finish();
    }
  }

  /// <summary>
  /// Adapter that shows each OtherShowerInfs as its header followed by one TextView per info line.
  /// </summary>
  public class OtherInfoShowerAdapter : BaseAdapter<OtherShowerInfs>
  {
    List<OtherShowerInfs> items;
    Android.App.Activity context;
    OtherShowerLoginc par;

    public OtherInfoShowerAdapter(Android.App.Activity context, List<OtherShowerInfs> list, OtherShowerLoginc par)
    {
      this.par = par;
      this.context = context;
      this.items = list;
    }
    /// <summary>
    /// Row ids are the entries' own id values, not their positions.
    /// </summary>
    public override long GetItemId(int position)
    {
      return items[position].id;
    }
    public override int Count
    {
      get { return items.Count; }
    }

    public override OtherShowerInfs this[int position]
    {
      get { return items[position]; }
    }

    public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
    {

      View view = convertView;
      var item = items[position];

      // convertView is ignored and a new row is inflated each time, so lines added below never
      // pile up on a reused row.
      view = context.LayoutInflater.Inflate(Resource.Layout.onecontact, null);
      TextView textViewName = view.FindViewById<TextView>(Resource.Id.textViewName);

      textViewName.Text = item.top;
      // Entry text is smaller than the title: 2025 / 45 = 45 px.
      textViewName.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
      if (item.top_white)
      {
        textViewName.SetTextColor(Android.Graphics.Color.White);
      }
      else
      {
        textViewName.SetTextColor(Android.Graphics.Color.LightGray);
      }

      LinearLayout layout = view.FindViewById<LinearLayout>(Resource.Id.layout);
      // One TextView per info line, in list order, white or light grey as its flag says.
      foreach (OtherShowerInfs.Infs inf in item.infs)
      {
        TextView text = new TextView(context);
        text.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
        text.Text = inf.text;
        if (inf.text_white)
        {
          text.SetTextColor(Android.Graphics.Color.White);
        }
        else
        {
          text.SetTextColor(Android.Graphics.Color.LightGray);
        }
        layout.AddView(text);
      }
      


      return view;
    }
  }
}
