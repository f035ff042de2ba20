using System;
using System.IO;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace PRINETO
{
    public partial class BD_LabsBase
    {
		public List<BD_Quantity> GetHereQuantity(int getfromid_l1, int getfromid_l2, int getfromid_sublayer1)
        {
            List<BD_Quantity> quantity_result = new List<BD_Quantity>();
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);
            //=============================================================
            List<Bd_PrivizkaWithSer> all_serials = db.Table<Bd_PrivizkaWithSer>().Where(c => c.id_l1 == getfromid_l1 && c.id_l2 == getfromid_l2 && c.id_l3 == getfromid_sublayer1).ToList();
            List<BD_Quantity> quantity = db.Table<BD_Quantity>().Where(c => c.id_l1 == getfromid_l1 && c.id_l2 == getfromid_l2 && c.id_l3 == getfromid_sublayer1).ToList();
            //=============================================================
            foreach (BD_Quantity q in quantity.OrderBy(p => p.order_num))
            {
                // 9999 is the serial for a quantity with no matching row in Bd_PrivizkaWithSer, so
                // unmatched entries can be told apart from matched ones. When several serial rows
                // share an id_ttk, only the first returned is used.
                q.serial_p = 9999;
                Bd_PrivizkaWithSer ref_ser = all_serials.Where(p => p.id_ttk == q.id_ttk).FirstOrDefault();
                if (ref_ser != null)
                {
                    q.serial_p = ref_ser.serial;
                }
                q.check = 1;
                quantity_result.Add(q);
            }
            return quantity_result;
		}

		public List<BD_QuantityV2> GetHereQuantityV2(int getfromid_l1, int getfromid_l2, int getfromid_sublayer1)
        {
            List<BD_QuantityV2> quantity_result = new List<BD_QuantityV2>();
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);
            //=============================================================
            List<BD_QuantityV2> quantity = db.Table<BD_QuantityV2>().Where(c => c.id_l1 == getfromid_l1 && c.id_l2 == getfromid_l2 && c.id_l3 == getfromid_sublayer1).ToList();
            
            var rest = quantity.OrderBy(p => p.order_num);
            foreach (var r in rest)
            {
                r.check = 1;
                r.value_edit = 1;
                r.send = 0;
                quantity_result.Add(r);
            }
            // The flags set above are written back to the database before filtering, so every
            // loaded row is stored with check = 1, value_edit = 1, send = 0, including rows later
            // dropped as not visible. The OrderBy result holds the same objects, so updating the
            // unsorted list writes those changes.
            db.UpdateAll(quantity, true);

            List<BD_QuantityV2> QResultFinal = new List<BD_QuantityV2>();
            //=========================================================
            foreach (BD_QuantityV2 q in quantity_result)
            {
                // A null downloaded_procent is filled from ttk_procent here, in memory only, after
                // the write above, so the database keeps the null.
                if (!q.downloaded_procent.HasValue)
                {
                    q.downloaded_procent = q.ttk_procent;
                }
                // The visibility test is by id_ttk, so a row is kept when any row sharing its
                // id_ttk is visible, even if the row itself is hidden. A group with no visible row
                // is dropped whole.
                int filtered_have_one = quantity_result.Where(c => c.id_ttk == q.id_ttk && c.visible == true).Count();
                if (filtered_have_one > 0){ QResultFinal.Add(q); }
            }
            return QResultFinal;
        }

		public List<BD_CCPoints> GetHereDeviation()
		{
			List<BD_CCPoints> cc_points_result = new List<BD_CCPoints>();
			string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(baseFile, true);
			//=============================================================
			List<BD_CCPoints> cc_points = db.Table<BD_CCPoints>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_sublayer1 && c.id_l4 == id_sublayer2).ToList();
			//=============================================================
			foreach (BD_CCPoints q in cc_points)
			{
				cc_points_result.Add(q);
			}
			return cc_points_result;
		}


		# region "ОВ" 
		public string GetCurrentLocationOV(int id_l1, int id_l2, int id_sublayer1)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile,true);

            // First() throws when no row matches the location, so callers must pass an existing
            // location.
            BD_PointsControlErrorsCheck loc = db.Table<BD_PointsControlErrorsCheck>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1).First();
            return loc.l1_name + ">" + loc.l2_name + ">" + loc.sublayer1_name;    
        }
		#endregion


		#region "КК" 
		public string GetCurrentLocationKK(int id_loc)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile,true);

            // The whole table is loaded and searched in memory; First() throws when id_loc is
            // absent.
            List<BD_ConcreteControlLocations> all_loc = db.Table<BD_ConcreteControlLocations>().ToList();
            BD_ConcreteControlLocations loc = all_loc.Where(c => c.id == id_loc).First();
            return loc.l1name + ">" + loc.l2name + ">" + loc.l3name;
        }

        public LocationKK GetCurrentLocationKKLocation(int id_loc)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);

            List<BD_ConcreteControlLocations> all_loc = db.Table<BD_ConcreteControlLocations>().ToList();
            // First() throws when id_loc is absent. id_sublayer1 of the location is returned as
            // id_l3.
            BD_ConcreteControlLocations loc = all_loc.Where(c => c.id == id_loc).First();
            LocationKK kk = new LocationKK();
            kk.id_l1 = loc.id_l1;
            kk.id_l2 = loc.id_l2;
            kk.id_l3 = loc.id_sublayer1;
            return kk;
        }
        public List<BD_PointInfo> GetConcreteControlPointInfo(int id_loc)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);
            //=============================================================
            List<BD_PointInfo> quantity = db.Table<BD_PointInfo>().Select(c => c).ToList();
            // Zero means no filter: every point in the table is returned.
            if(id_loc != 0)
            {
                quantity = quantity.Where(c => c.id_loc == id_loc).ToList();
            }
            foreach(BD_PointInfo q in quantity)
            {
                // A null downloaded_procent is filled from procent in memory only; nothing is
                // written back.
                if (!q.downloaded_procent.HasValue)
                {
                    q.downloaded_procent = q.procent;
                }
            }
            return quantity;
        }

        public List<BD_PointSmrs> GetConcreteControlPointSMRInfo()
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);
            //=============================================================
            List<BD_PointSmrs> quantity = db.Table<BD_PointSmrs>().Select(c => c).ToList();
            
            return quantity;
        }

        public List<BD_KKQuantityV2> GetKKQuantityHere(int id_l1, int id_l2, int id_sublayer1)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);
            //=============================================================
            List<BD_KKQuantityV2> quantity = db.Table<BD_KKQuantityV2>().
                Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_sublayer1).ToList();
            foreach (BD_KKQuantityV2 q in quantity)
            {
                // A null downloaded_ttk_procent is filled from ttk_procent in memory only.
                if (!q.downloaded_ttk_procent.HasValue)
                {
                    q.downloaded_ttk_procent = q.ttk_procent;
                }
            }
            return quantity;
        }
        #endregion
    }


}
