/*
 * Adapter that renders lab records as list rows. Each row is inflated fresh and given a height of
 * a quarter of the display. Status -1, 0 or 1 picks the row background and the two label strings.
 * Labs flagged uvs show an icon that builds warning lists from the lab's base and opens
 * OtherShowerLoginc. Row ids come from the lab Id.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

using System.Net.Http.Headers;
using Java.Lang;

using System.Collections.Generic;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using Android.Content.PM;
using Newtonsoft.Json;
using Android.Graphics;

namespace PRINETO
{
	public class LabsAdapter : BaseAdapter<BD_LoginBase.BD_Labs>
	{
		/// <summary>
		/// Holds the reference passed in, so it indexes the same list as the caller, such as
		/// ChouseLab.
		/// </summary>
		List<BD_LoginBase.BD_Labs> items;
		Android.App.Activity context;
		public LabsAdapter(Android.App.Activity context, List<BD_LoginBase.BD_Labs> list)
			: base()
		{
			this.context = context;
			this.items = list;
		}

		public override int Count
		{
			get
			{
				return items.Count;
			}
		}

		public override long GetItemId(int position)
		{
			// Each row's id is the lab record's Id.
			return items[position].Id;
		}

		public override BD_LoginBase.BD_Labs this[int position]
		{
			get
			{
				return items[position];
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{

			View view = convertView;

			view = context.LayoutInflater.Inflate(Resource.Layout.list_lab, null);
			LinearLayout invhvost = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1); ;
			// Row height is a quarter of the display height, for example 1920 / 4 = 480 px.
			int invhv = Lab.heightdisp / 4;
			LinearLayout.LayoutParams parameters1 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, invhv);
			invhvost.LayoutParameters = parameters1;


			TextView textname = view.FindViewById<TextView>(Resource.Id.textView1);
			TextView textdate = view.FindViewById<TextView>(Resource.Id.textView2);
			TextView textnum = view.FindViewById<TextView>(Resource.Id.textView3);

			textname.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 40);
			textdate.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 45);
			textnum.SetTextSize(Android.Util.ComplexUnitType.Px, Lab.heightdisp / 70);

			LinearLayout outer = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutlist);

			textdate.Text = items[position].labdate.ToShortDateString();
			BD_LoginBase.BD_Labs thisitem = items[position];

			// The number line shows graph_num, replaced by count_graph whenever count_graph is not
			// null.
			textnum.Text = thisitem.labdate.ToShortDateString() + " (График " + items[position].graph_num.ToString() + ")";
			if (items[position].count_graph != null)
			{
				textnum.Text = thisitem.labdate.ToShortDateString() + " (График " + items[position].count_graph.ToString() + ")";
			}

			// For a status other than -1, 0 or 1, the layout's default background and name text
			// stay, and the date keeps the lab date.
			if (thisitem.status == -1)
			{
				outer.SetBackgroundResource(Resource.Drawable.listselectedub);

				string textnamee = Lab.global.GetText(Resource.String.NotCompleted);
				string textdatee = Lab.global.GetText(Resource.String.Finish);

				textname.Text = textnamee;
				textdate.Text = textdatee;
			}

			if (thisitem.status == 0)
			{
				outer.SetBackgroundResource(Resource.Drawable.listselectedred);

				string textnamee = Lab.global.GetText(Resource.String.Sent);
				string textdatee = Lab.global.GetText(Resource.String.Sent1);


				textname.Text = textnamee;
				textdate.Text = textdatee;

			}


			if (thisitem.status == 1)
			{
				outer.SetBackgroundResource(Resource.Drawable.listselectedyellow);


				string textnamee = Lab.global.GetText(Resource.String.Accepted);
				string textdatee = Lab.global.GetText(Resource.String.Accepted1);

				textname.Text = textnamee;
				textdate.Text = textdatee;

			}


			ImageView image1 = view.FindViewById<ImageView>(Resource.Id.imageView1);
			image1.Visibility = ViewStates.Invisible;

			if (thisitem.uvs == true)
			{
				image1.Visibility = ViewStates.Visible;
				// A handler is attached to the icon of each row whose lab has uvs set.
				image1.Click += delegate
				{
					try
					{

						// Each warning rule becomes one heading, with the names of its locations
						// listed and indented beneath it.
						List<BD_LabsBase.LocsForRules> allzoneloccodes = BD_LabsBase.GetLocsForRules(thisitem.basename);
						List<BD_LabsBase.WarningRules> finalzoneloccodes = BD_LabsBase.GetWarningRules(allzoneloccodes, thisitem.basename);

						Lab.other_shower_infs = new List<OtherShowerInfs>();
						foreach (var item in finalzoneloccodes)
						{
							OtherShowerInfs shower = new OtherShowerInfs();
							shower.top_white = true;
							shower.top = item.text;
							shower.infs = new List<OtherShowerInfs.Infs>();
							foreach (string locname in item.loc_name)
							{
								shower.infs.Add(new OtherShowerInfs.Infs() { text = "          " + locname, text_white = false });
							}
							Lab.other_shower_infs.Add(shower);
						}

						// Mode 2 and other_shower_infs are set before OtherShowerLoginc starts.
						// Any exception is swallowed, and then no screen opens.
						Lab.other_mode = 2;
						Lab.global.StartActivity(typeof(OtherShowerLoginc));
					}
					catch
					{

					}
				};

			}

			return view;
		}
	}
}
