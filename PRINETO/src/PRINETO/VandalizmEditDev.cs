using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace PRINETO
{
    /// <summary>
    /// The unsent records of one location, opened from a row of VandalizmShower, which sets
    /// Lab.id_vandalizm_edit and the four location ids. A row tap puts its record in the editor
    /// (card, comment, photo); the remove mark drops it; "Сохранить" writes both through
    /// SaveEditVandalizm.
    /// </summary>
    public class VandalizmEditDev : VandalizmDev
    {
        List<int> to_del = new List<int>();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            CreateView(inflater, container, Resource.Layout.VandalizmEditDev);
            Lab.vandalizmfrag_ed = this;
            Lab.vandalizmfrag = null;
            VandalizmShower frg = new VandalizmShower();
            Lab.global.backfrag = frg;
            Lab.global.backvandalizm = frg;

            devs = Lab.objectclass.GetVandalizmPoints(Lab.id_vandalizm_edit);
            cur = devs.FirstOrDefault();
            BindEditor();
            BindDevs();
            return view;
        }

        protected override void SelectDev(BD_MainObjectInfo.BD_Vandalizm dev)
        {
            ReadComment();
            cur = dev;
            BindEditor();
            BindDevs();
        }

        protected override void RemoveDev(BD_MainObjectInfo.BD_Vandalizm dev)
        {
            ReadComment();
            to_del.Add(dev.Id);
            devs.Remove(dev);
            if (cur == dev)
            {
                cur = devs.FirstOrDefault();
                BindEditor();
            }
            BindDevs();
        }

        protected override void Save()
        {
            ReadComment();
            Lab.objectclass.SaveEditVandalizm(devs, to_del);
            Toast.MakeText(Lab.global, "Изменения сохранены", ToastLength.Short).Show();
            VandalizmShower next = new VandalizmShower();
            Lab.global.ShowFragment(next);
        }
    }
}
