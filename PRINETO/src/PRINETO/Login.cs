/*
 * Runs the login screen as an Android fragment. OnCreateView inflates the layout, sizes its text
 * from the display height, creates the two input fields in code and wires the button and checkbox
 * handlers. A login press goes through btnlogin_Click, which may show a demo-mode warning, and
 * then LoginAction. LoginAction hashes the password with a salt and, when a connection exists,
 * refreshes three lists through WCF. It then finds the construction entries for the credentials
 * and lets the user pick one from a popup menu before calling Lab.loginclass.Login and showing
 * MainWindow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Android.Support.V4.App;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using Alert = Android.App.AlertDialog;
using AlertV7 = Android.Support.V7.App.AlertDialog;

  

namespace PRINETO
{
    public class Login : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Set only in OnCreateView; every handler looks up its controls through this view, so they
        /// rely on OnCreateView having run first.
        /// </summary>
        public View view; 
        /// <summary>
        /// tv holds the login and tv2 the password; both are built in OnCreateView rather than
        /// taken from the layout.
        /// </summary>
        EditText tv;
        EditText tv2;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

        /// <summary>
        /// Copies the checkbox state into the stored demo flag, which DoSave reads on login and
        /// OnCreateView reads to restore the checkbox.
        /// </summary>
        void Chkdemo_click(Object sender, EventArgs e)
        {
			CheckBox chkdemo = view.FindViewById<CheckBox>(Resource.Id.chkdemo);
			if (chkdemo.Checked)
			{
				Lab.loginclass.SetDemo(true);
			}
			else
			{
				Lab.loginclass.SetDemo(false);
			}
		}

        /// <summary>
        /// Appended to the password text before hashing, so the stored hash depends on this exact
        /// value.
        /// </summary>
        public static string salt = "SALT_PLACEHOLDER";

		/// <summary>
		/// ASCII encoding turns non-ASCII characters into '?' before hashing. The 16-byte MD5
		/// digest becomes 32 lowercase hex characters, two per byte, so a byte 0x0A is written as
		/// "0a".
		/// </summary>
		public static string GetMD5Salt(string value)
		{
			value += salt;
			MD5CryptoServiceProvider cryptoService = new MD5CryptoServiceProvider();

			byte[] data = System.Text.Encoding.ASCII.GetBytes(value);
			data = cryptoService.ComputeHash(data);

			StringBuilder builder = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				builder.Append(data[i].ToString("x2"));
			}
			return builder.ToString();
		}

		void btnlogin_Click(Object sender, EventArgs e)
        {
            // In demo mode LoginAction runs only from the dialog's ok button; otherwise it runs at
            // once.
            void DoSave()
            {
                
                bool demomode = Lab.loginclass.GetDemo();

                if (demomode)
                {
					string alerttitle = GetText(Resource.String.alerttitle);
					var alertDialog = new Android.Support.V7.App.AlertDialog.Builder(Lab.global, Resource.Style.AlertDialogStyle);
					alertDialog.SetTitle(alerttitle);
                    alertDialog.SetMessage("Внимание, у вас включен демо режим. Данные будут находится на тестовом сервере и могут быть удалены!!!!!");
                    alertDialog.SetPositiveButton("ok", (c, ev) => {
                        LoginAction();
                    });
                    alertDialog.Show();
                }
                else LoginAction();
            }



            DoSave();
        }

        public void LoginAction()
        {
			string alerttitle = GetText(Resource.String.alerttitle);
			Button btnlogin = view.FindViewById<Button>(Resource.Id.btnlogin);
			string message = GetText(Resource.String.messagezh);
			string button1 = GetText(Resource.String.Close);
			// When both fields hold "testdemo", the method does nothing at all: no lookup, no
			// alert.
			if (!((tv.Text == "testdemo") && (tv2.Text == "testdemo")))
			{ 			
			string etxt1, etxt;
            etxt1 = tv.Text;
            
            var inputmd = tv2.Text;

            // The hash is never empty, so the check below effectively tests only the login text.
            inputmd = GetMD5Salt(inputmd);
            etxt = inputmd;
            var chksavepas = view.FindViewById<CheckBox>(Resource.Id.chksavepas);
            // Passed to Login later; the checkbox is ticked by default in OnCreateView.
            bool memory = true;
            if (chksavepas.Checked)
            {
                memory = true;
            }
            else
            {
                memory = false;
            }

            if ((etxt1 != "") && (etxt != ""))
            {

				if (Lab.CheckConnection())
				{
					WCF wcf = new WCF();
					// The refresh waits 30 s at most; then the login goes on with the stored lists.
					DateTime until = DateTime.UtcNow.AddSeconds(30);
					// Each wait loop spins while updatetask still holds the value from before the
					// call that follows it, so the three updates start in order. The last loop
					// then polls every 10 ms until the value reaches 0 or the deadline passes.
					wcf.updatetask = 3;
					wcf.UpdateEmployee(Lab.loginclass);
					while (wcf.updatetask == 3 && DateTime.UtcNow < until);

					wcf.UpdateConstruction(Lab.loginclass);
					while (wcf.updatetask == 2 && DateTime.UtcNow < until);

					wcf.UpdateEmployeeConstruction(Lab.loginclass);
					while (wcf.updatetask == 1 && DateTime.UtcNow < until);
					int i = 0;
					while (wcf.updatetask != 0 && DateTime.UtcNow < until)
					{
						System.Threading.Thread.Sleep(10);
						i++;
					}

					// Each list is saved only if its own done flag is set. Errors while saving are
					// ignored, so the lookup below still runs on whatever was stored before.
					if (wcf.done_retconstruction)
					{
						try
						{
							Lab.loginclass.SaveConstruction(wcf.retconstruction);
						}
						catch
						{
						}
					}
					if (wcf.done_retemployee)
					try
					{
						Lab.loginclass.SaveEmployee(wcf.retemployee);
					}
					catch
					{
					}
					if (wcf.done_retemployeeconst)
					try
					{
						Lab.loginclass.SaveEmployeeConstruction(wcf.retempconstr);
					}
					catch
					{
					}
					

				}
                List<BD_LoginBase.Constr> listconst = Lab.loginclass.GetConstructionList(etxt1, etxt).ToList();
                if (listconst.Count == 0)
                {
                    // Fallback lookup with the raw, unhashed password. If it yields entries, its
                    // log and hash replace etxt1 and etxt, so the later Login call uses those
                    // values.
                    var logpass_tel = Lab.loginclass.GetLogPass(etxt1, tv2.Text);
                    if (logpass_tel != null)
                    {
						listconst = Lab.loginclass.GetConstructionList(logpass_tel.log, logpass_tel.hash).ToList();
						if (listconst.Count!=0)
						{
							etxt1 = logpass_tel.log;
							etxt = logpass_tel.hash;
						}
                    }
                }
				if (listconst.Count != 0)
				{


					PopupMenu menu = new PopupMenu(Lab.global, btnlogin);
                    foreach (var i in listconst)
                    {
                        menu.Menu.Add(i.name);
                    }
                    menu.Show();
                    menu.MenuItemClick += (s1, arg1) => {
						// Matches the chosen item by its title; if several entries share a name,
						// First takes the first of them.
						string selected = arg1.Item.TitleFormatted.ToString();
						var bd = listconst.Where(c => c.name == selected).Select(c => c.id).First();
                        // MainWindow is shown only when Login returns true; on false the menu
                        // simply closes with no message.
                        var isauth = Lab.loginclass.Login(etxt1, etxt, memory, bd);
                        if (isauth)
                        {
                            MainWindow nextpage = new MainWindow();
                            Lab.global.ShowFragment(nextpage);
                        }
                    };

                }
                else
                {
					// No construction matched either lookup, so the same alert as for an empty
					// login is shown.
					var alert = new AlertV7.Builder(Lab.global, Resource.Style.AlertDialogStyle);
					alert.SetTitle(alerttitle);
					alert.SetMessage(message);
					alert.SetPositiveButton(button1, (o, x) =>
					{
                        
					});
					alert.Show();

				}


			}
            else
            {
				var alert = new AlertV7.Builder(Lab.global, Resource.Style.AlertDialogStyle);
				alert.SetTitle(alerttitle);
				alert.SetMessage(message);
				alert.SetPositiveButton(button1, (o, x) =>
				{

				});
				alert.Show();
			}

        }

		}


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,Bundle savedInstanceState)
        {
            // Switches to MainWindow when the stored login is found, yet the login view below is
            // still inflated and returned.
            if (Lab.loginclass.CheckMemory())
            { 
				MainWindow nextpage = new MainWindow();

				Lab.global.ShowFragment(nextpage);
            }
           
			System.GC.Collect();
            view = inflater.Inflate(Resource.Layout.Login, container, false);
            Lab.global.doleft = true;

            TextView txt = view.FindViewById<TextView>(Resource.Id.txt);

            TextView txtyour = view.FindViewById<TextView>(Resource.Id.txtyour);
            // Sizes are pixel fractions of the display height; a 1400-pixel height gives 50 px
            // here and 40 px for the button.
            txt.SetTextSize(Android.Util.ComplexUnitType.Px, (float)(Lab.heightdisp / 28));

            txtyour.SetTextSize(Android.Util.ComplexUnitType.Px, (float)(Lab.heightdisp / 47));
            Button btnlogin = view.FindViewById<Button>(Resource.Id.btnlogin);
            btnlogin.SetTextSize(Android.Util.ComplexUnitType.Px, (float)(Lab.heightdisp / 35));
            btnlogin.Click += (sender, e) => btnlogin_Click(sender, e);
            var chksavepas = view.FindViewById<CheckBox>(Resource.Id.chksavepas);
            chksavepas.SetTextSize(Android.Util.ComplexUnitType.Px, (float)(Lab.heightdisp / 35));

			chksavepas.Checked = true;




			var chkdemo = view.FindViewById<CheckBox>(Resource.Id.chkdemo);
			chkdemo.SetTextSize(Android.Util.ComplexUnitType.Px, (float)(Lab.heightdisp / 35));
			// Restores the checkbox from the stored demo flag so it agrees with what DoSave will
			// read.
			var Demomode = Lab.loginclass.GetDemo();
			if (Demomode == false)
			{
				chkdemo.Checked = false;
			}
			else
			{
				chkdemo.Checked = true;
			}
			chkdemo.Click += (sender, e) => Chkdemo_click(sender, e);




			LinearLayout layoutedit = view.FindViewById<LinearLayout>(Resource.Id.layoutedit);
            LinearLayout layoutedit2 = view.FindViewById<LinearLayout>(Resource.Id.layoutedit2);
            // Plain single-line fields with transparent backgrounds, each filling its layout
            // container through the shared MatchParent parameters.
            tv = new Android.Widget.EditText(Lab.global);

            tv.SetBackgroundResource(Android.Resource.Color.Transparent);
            
            tv.SetSingleLine(true);

			tv2 = new Android.Widget.EditText(Lab.global);
            tv2.SetBackgroundResource(Android.Resource.Color.Transparent);
            tv2.SetSingleLine(true);

			LinearLayout.LayoutParams layoutedparam = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            layoutedit.AddView(tv, layoutedparam);
            

            layoutedit2.AddView(tv2, layoutedparam);
            return view;
        }
    }
}
