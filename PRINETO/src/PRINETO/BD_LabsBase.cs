/*
 * Keeps the device's local SQLite store: download saves replace whole tables, reads filter rows by
 * the location ids that the screens put in the shared fields, and edits write ticks, skips,
 * quantities and deviations back with send = 0 so that the send queries pick them up. Every method
 * opens its own connection to the same file in the Personal folder. Control points are keyed by
 * id_l1..id_l4, and a point is the group of rows sharing one id_l4, which are ticked or skipped
 * together. Progress percents come from FloorDone and are summed from floors up to sections and
 * buildings. CreateBase has to run first, because querying a table that does not exist fails.
 */
using System;
using System.IO;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace PRINETO
{
    public partial class BD_LabsBase
    {
        // The chosen task and the place the screens have walked to (Structure → Floors → FloorControl).
        public BD_LoginBase.BD_Labs current_lab;
        /// <summary>
        /// Building of the chosen place; with id_l2 (section), id_sublayer1 (floor) and
        /// id_sublayer2 (point, matched against id_l4) it filters the reads that take no location
        /// arguments.
        /// </summary>
        public int id_l1;
        public int id_l2;
        public int id_l3;
        public int id_sublayer1;
        public int id_sublayer2;
        public int id_sublayer3;
        public int show_floor;
        public int positionfloor;
        public int kk_id_loc;
        public int memory_scroll_structure_kk;
        public int ov_id_l1;
        public int ov_id_l2;
        public int ov_id_l3;

        /// <summary>
        /// Creates each listed table that is not in the file yet; existing tables and their rows
        /// are kept.
        /// </summary>
        public void CreateBase()
        {
            using (var db = new SQLiteConnection(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), baselogin)))
            {
                db.CreateTable<BD_WarningRulesText>();
                db.CreateTable<BD_PointsControlErrorsCheck>();
                db.CreateTable<BD_ImportantSTK>();
                db.CreateTable<Bd_PrivizkaWithSer>();
                db.CreateTable<BD_ControlPoints>();
                db.CreateTable<BD_CCPoints>();
                db.CreateTable<BD_Quantity>();
                db.CreateTable<BD_QuantityV2>();
                db.CreateTable<BD_ConcreteControlLocations>();
                db.CreateTable<BD_KKQuantityV2>();
                db.CreateTable<BD_PointInfo>();
                db.CreateTable<BD_PointSmrs>();
            }
        }

		/// <summary>
		/// Rows are returned in order_num order and are not written back, so serial_p and check
		/// exist only on the returned objects.
		/// </summary>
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
                // 9999 marks a work type with no binding: with a binding of id_ttk 5 and serial 3,
                // a row of id_ttk 5 gets 3, while a row of id_ttk 6 keeps 9999.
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

		/// <summary>
		/// Reading the floor's V2 quantities also marks them entered, because the flags are saved
		/// back before they are filtered.
		/// </summary>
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
            // After this UpdateAll, QuanDone counts the floor's V2 rows as entered and they wait
            // with send = 0, so just opening them queues them.
            db.UpdateAll(quantity, true);

            List<BD_QuantityV2> QResultFinal = new List<BD_QuantityV2>();
            //=========================================================
            foreach (BD_QuantityV2 q in quantity_result)
            {
                // This fallback is set after the update, so it lives only in the returned objects.
                if (!q.downloaded_procent.HasValue)
                {
                    q.downloaded_procent = q.ttk_procent;
                }
                // A row stays when any row of its work type is visible: for id_ttk 7 with rows A
                // (hidden) and B (visible), both are kept, and for id_ttk 8 with both hidden, both
                // are dropped.
                int filtered_have_one = quantity_result.Where(c => c.id_ttk == q.id_ttk && c.visible == true).Count();
                if (filtered_have_one > 0){ QResultFinal.Add(q); }
            }
            return QResultFinal;
        }

		/// <summary>
		/// Deviations of the current point, taken from the shared fields rather than from
		/// arguments.
		/// </summary>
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


		#region "Лаборатория"
		/// <summary>
		/// The single path that every method in this region opens, built the same way as the inline
		/// paths elsewhere.
		/// </summary>
		string LabPath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), baselogin);
		}

		// Download saves: each replaces the table's rows with what the server sent for this task.
		public void SaveControlPoints(List<BD_ControlPoints> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// DeleteAll runs on its own before the insert's transaction, so the table is
				// emptied even when the list is empty or the insert fails.
				db.DeleteAll<BD_ControlPoints>();
				db.InsertAll(list, true);
			}
		}

		public void SaveQuan(List<BD_Quantity> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				db.DeleteAll<BD_Quantity>();
				db.InsertAll(list, true);
			}
		}

		public void SaveQuanV2(List<BD_QuantityV2> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// The downloaded work percent is kept to colour later edits against it.
				foreach (BD_QuantityV2 q in list)
				{
					q.downloaded_procent = q.ttk_procent;
				}
				db.DeleteAll<BD_QuantityV2>();
				db.InsertAll(list, true);
			}
		}

		public void SaveCC(List<BD_CCPoints> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				db.DeleteAll<BD_CCPoints>();
				db.InsertAll(list, true);
			}
		}

		public void SaveImportantStk(List<BD_ImportantSTK> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				db.DeleteAll<BD_ImportantSTK>();
				db.InsertAll(list, true);
			}
		}

		public void SavePriviazkaAndSer(List<Bd_PrivizkaWithSer> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				db.DeleteAll<Bd_PrivizkaWithSer>();
				db.InsertAll(list, true);
			}
		}

		public void SaveErrorCheckOvPointa(List<BD_PointsControlErrorsCheck> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				foreach (BD_PointsControlErrorsCheck p in list)
				{
					// The downloaded percent is kept next to procent so that later edits can be
					// compared with it.
					p.downloaded_procent = p.procent;
				}
				db.DeleteAll<BD_PointsControlErrorsCheck>();
				db.InsertAll(list, true);
			}
		}

		public void SaveKKInfo(List<BD_ConcreteControlLocations> locations, List<BD_PointInfo> points, List<BD_PointSmrs> smrs)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				foreach (BD_PointInfo p in points)
				{
					// Only the points get a downloaded copy; locations and smrs are stored as
					// sent.
					p.downloaded_procent = p.procent;
				}
				// All three tables are cleared before any insert, so they are always filled from
				// the same download.
				db.DeleteAll<BD_ConcreteControlLocations>();
				db.DeleteAll<BD_PointInfo>();
				db.DeleteAll<BD_PointSmrs>();
				// The server's ids are kept (they go back with GetModelToSaveKK); OR REPLACE also
				// drops the repeats a retried download appends.
				db.InsertAll(locations, "OR REPLACE", true);
				db.InsertAll(points, "OR REPLACE", true);
				db.InsertAll(smrs, "OR REPLACE", true);
			}
		}

		public void SaveKKQuan(List<BD_KKQuantityV2> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				foreach (BD_KKQuantityV2 q in list)
				{
					// Same kind of downloaded copy, under the field name used by the KK quantity
					// table.
					q.downloaded_ttk_procent = q.ttk_procent;
				}
				db.DeleteAll<BD_KKQuantityV2>();
				db.InsertAll(list, true);
			}
		}

		public List<BD_ImportantSTK> GetBD_ImportantSTKs()
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				return db.Table<BD_ImportantSTK>().ToList();
			}
		}

		/// <summary>
		/// "name1>name2>name3>name4" for the levels chosen so far (ids that are 0 are left out).
		/// </summary>
		public string GetCurrentLocationName()
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// Each level takes its name from the first row matching the ids chosen so far, and
				// each is checked on its own.
				List<BD_ControlPoints> points = db.Table<BD_ControlPoints>().ToList();
				string res = "";
				BD_ControlPoints t = points.FirstOrDefault(c => c.id_l1 == id_l1);
				if (id_l1 != 0 && t != null) res = t.name1;
				t = points.FirstOrDefault(c => c.id_l1 == id_l1 && c.id_l2 == id_l2);
				// With id_l1 = 3, id_l2 = 0 and id_sublayer1 = 5, the section is skipped but the
				// floor's lookup still needs a row with id_l2 = 0, so the result is the building
				// name alone unless such a row exists.
				if (id_l2 != 0 && t != null) res += ">" + t.name2;
				t = points.FirstOrDefault(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_sublayer1);
				if (id_sublayer1 != 0 && t != null) res += ">" + t.name3;
				t = points.FirstOrDefault(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_sublayer1 && c.id_l4 == id_sublayer2);
				if (id_sublayer2 != 0 && t != null) res += ">" + t.name4;
				return res;
			}
		}

		// Quantities of a floor: null when it has none, else true when every one is entered
		// (value_edit = 1). V2 work types with no visible row are not shown, so they are not asked.
		bool? QuanDone(SQLiteConnection db, int l1, int l2, int l3)
		{
			List<BD_Quantity> q1 = db.Table<BD_Quantity>().Where(c => c.id_l1 == l1 && c.id_l2 == l2 && c.id_l3 == l3).ToList();
			List<BD_QuantityV2> q2 = db.Table<BD_QuantityV2>().Where(c => c.id_l1 == l1 && c.id_l2 == l2 && c.id_l3 == l3).ToList();
			// Example: for id_ttk 4 with one visible row and one hidden row, both stay; for id_ttk
			// 9 with no visible row, both rows go.
			q2 = q2.Where(c => q2.Any(v => v.id_ttk == c.id_ttk && v.visible)).ToList();
			if (q1.Count + q2.Count == 0) return null;
			// All is true on an empty list, so a floor with only V2 quantities is judged on those
			// alone.
			return q1.All(c => c.value_edit == 1) && q2.All(c => c.value_edit == 1);
		}

		// A floor's tasks: each of its points (id_l4; done once time_done is set, by a tick or a
		// skip) and, if it has quantities, their entry. Returns {done, all}.
		int[] FloorDone(SQLiteConnection db, List<BD_ControlPoints> points, int l1, int l2, int l3)
		{
			// Rows are grouped by id_l4 because one point can span several rows; a point counts as
			// done only when all of its rows have time_done set.
			var l4 = points.Where(c => c.id_l1 == l1 && c.id_l2 == l2 && c.id_l3 == l3).GroupBy(c => c.id_l4).ToList();
			int[] res = { l4.Count(g => g.All(c => c.time_done > DateTime.MinValue)), l4.Count };
			// Quantities add one task: with 3 points, 2 of them done, and quantities not entered,
			// the result is {2, 4}.
			bool? quan = QuanDone(db, l1, l2, l3);
			if (quan != null)
			{
				res[1]++;
				if (quan == true) res[0]++;
			}
			return res;
		}

		/// <summary>
		/// Integer division truncates: 2 of 3 gives 66, and a place with no tasks shows 0 rather
		/// than dividing by zero.
		/// </summary>
		static int Procent(int done, int all)
		{
			return all == 0 ? 0 : done * 100 / all;
		}

		/// <summary>
		/// A row per building (id_type 1, id_l2 = 0) followed by a row per section in it (id_type 2),
		/// in download order, each with the percent of its floors' tasks done.
		/// </summary>
		public List<ControlScheduleProcList> GetControlScheduleProc()
		{
			List<ControlScheduleProcList> result = new List<ControlScheduleProcList>();
			using (var db = new SQLiteConnection(LabPath()))
			{
				List<BD_ControlPoints> points = db.Table<BD_ControlPoints>().ToList();
				// The ids run from 1 across buildings and sections alike, so each row has its own
				// id whatever its type.
				int i = 1;
				foreach (var l1 in points.GroupBy(c => c.id_l1))
				{
					ControlScheduleProcList head = new ControlScheduleProcList { id = i++, id_type = 1, id_l1 = l1.Key, id_l2 = 0, name = l1.First().name1 };
					result.Add(head);
					int done1 = 0, all1 = 0;
					foreach (var l2 in l1.GroupBy(c => c.id_l2))
					{
						int done = 0, all = 0;
						foreach (int l3 in l2.Select(c => c.id_l3).Distinct())
						{
							// FloorDone is given every point and filters by the ids itself; each
							// call also queries both quantity tables.
							int[] f = FloorDone(db, points, l1.Key, l2.Key, l3);
							done += f[0];
							all += f[1];
						}
						result.Add(new ControlScheduleProcList { id = i++, id_type = 2, id_l1 = l1.Key, id_l2 = l2.Key, name = l2.First().name2, procent = Procent(done, all) });
						done1 += done;
						all1 += all;
					}
					// The building's percent is filled after its sections and comes from summed
					// counts, not from averaging their percents: 1 of 2 and 3 of 3 give 4 of 5, so
					// 80 rather than 75.
					head.procent = Procent(done1, all1);
				}
			}
			return result;
		}

		/// <summary>
		/// The floors of the chosen section (id_l1, id_l2) in download order, each with the percent
		/// of its tasks done.
		/// </summary>
		public List<FloorsProcList> GetFloorsProc()
		{
			List<FloorsProcList> result = new List<FloorsProcList>();
			using (var db = new SQLiteConnection(LabPath()))
			{
				List<BD_ControlPoints> points = db.Table<BD_ControlPoints>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2).ToList();
				int i = 1;
				foreach (var l3 in points.GroupBy(c => c.id_l3))
				{
					// The section's points were already filtered, so FloorDone only needs to
					// narrow them by floor.
					int[] f = FloorDone(db, points, id_l1, id_l2, l3.Key);
					result.Add(new FloorsProcList { id = i++, id_sublayer1 = l3.Key, name = l3.First().name3, procent = Procent(f[0], f[1]) });
				}
			}
			return result;
		}

		/// <summary>
		/// True while the floor has a point not done or quantities not entered.
		/// </summary>
		public bool GetFloorNeedToControlv2(int sid_l1, int sid_l2, int sid_sublayer1)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				List<BD_ControlPoints> points = db.Table<BD_ControlPoints>().Where(c => c.id_l1 == sid_l1 && c.id_l2 == sid_l2 && c.id_l3 == sid_sublayer1).ToList();
				int[] f = FloorDone(db, points, sid_l1, sid_l2, sid_sublayer1);
				// A floor with neither points nor quantities gives {0, 0}, so it is not reported
				// as needing control.
				return f[0] < f[1];
			}
		}

		// The points of a floor of the chosen section.
		List<BD_ControlPoints> FloorPoints(SQLiteConnection db, int sid_sublayer1)
		{
			return db.Table<BD_ControlPoints>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == sid_sublayer1).ToList();
		}

		public bool ThisFloorTurbo(int sid_sublayer1)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// True when any row of the floor has a turbo value above zero.
				return FloorPoints(db, sid_sublayer1).Any(c => c.turbo > 0);
			}
		}

		/// <summary>
		/// True when the floor has points and every one is done (ticked or skipped).
		/// </summary>
		public bool ThisFloorYellow(int sid_sublayer1)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				List<BD_ControlPoints> points = FloorPoints(db, sid_sublayer1);
				// Testing rows rather than point groups gives the same answer, since a point is
				// done only when all its rows are.
				return points.Count > 0 && points.All(c => c.time_done > DateTime.MinValue);
			}
		}

		/// <summary>
		/// One row per point (id_l4) of the current floor, in download order.
		/// </summary>
		public List<BD_ControlPoints> GetL4Here()
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// The first row of each id_l4 stands for the whole point.
				return FloorPoints(db, id_sublayer1).GroupBy(c => c.id_l4).Select(g => g.First()).ToList();
			}
		}

		public string GetL4Comment(int sid_l1, int sid_l2, int sid_l3, int sid_l4)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// The comment may sit on only one of the point's rows, so the first non-empty one
				// is taken, and "" is returned when there is none.
				BD_ControlPoints p = db.Table<BD_ControlPoints>().Where(c => c.id_l1 == sid_l1 && c.id_l2 == sid_l2 && c.id_l3 == sid_l3 && c.id_l4 == sid_l4).ToList()
					.FirstOrDefault(c => !string.IsNullOrEmpty(c.l4comment));
				return p == null ? "" : p.l4comment;
			}
		}

		/// <summary>
		/// True when the point of the current floor has deviations (BD_CCPoints) to look at.
		/// </summary>
		public bool ThisHaveDev(int sid_l4)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// The floor comes from id_sublayer1 and the point from the argument.
				return db.Table<BD_CCPoints>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_sublayer1 && c.id_l4 == sid_l4).Count() > 0;
			}
		}

		/// <summary>
		/// True when the current floor has quantities not yet entered.
		/// </summary>
		public bool GetQuanNeed()
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// A floor with no quantities gives null, which is not false, so nothing is asked
				// for it.
				return QuanDone(db, id_l1, id_l2, id_sublayer1) == false;
			}
		}

		// Writes the point's tick / skip to every row of its id_l4 and queues it for sending.
		void SetPoint(BD_ControlPoints point, DateTime time_done, int skipped)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				List<BD_ControlPoints> rows = db.Table<BD_ControlPoints>().Where(c => c.id_l1 == point.id_l1 && c.id_l2 == point.id_l2 && c.id_l3 == point.id_l3 && c.id_l4 == point.id_l4).ToList();
				foreach (BD_ControlPoints r in rows)
				{
					r.time_done = time_done;
					r.skipped = skipped;
					r.send = 0;
				}
				// Because every row sharing the id_l4 is rewritten, the other rows of a point can
				// never disagree with it.
				db.UpdateAll(rows);
			}
		}

		public void SavePoint(BD_ControlPoints point)
		{
			// The values set on the point by the caller are copied to the rest of its rows.
			SetPoint(point, point.time_done, point.skipped);
		}

		public void UnSavePoint(BD_ControlPoints point)
		{
			// The caller's object is reset as well, so the screen shows the point as not done.
			point.time_done = DateTime.MinValue;
			point.skipped = 0;
			SetPoint(point, point.time_done, point.skipped);
		}

		/// <summary>
		/// Skips (reason 1-4) every point of the current floor not ticked by hand; ticked points keep
		/// their tick.
		/// </summary>
		public void SkipAllFloor(int reason)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// A hand tick has skipped = 0 and a time set, so this filter leaves it alone;
				// points skipped earlier get the new reason and a fresh time.
				List<BD_ControlPoints> rows = FloorPoints(db, id_sublayer1).Where(c => c.skipped > 0 || c.time_done == DateTime.MinValue).ToList();
				foreach (BD_ControlPoints r in rows)
				{
					r.skipped = reason;
					r.time_done = DateTime.Now;
					r.send = 0;
				}
				db.UpdateAll(rows);
			}
		}

		/// <summary>
		/// Undoes every skip on the current floor: the points are not done again.
		/// </summary>
		public void UnSkipAllFloor()
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				// Only skipped rows are reset; hand-ticked rows keep their time.
				List<BD_ControlPoints> rows = FloorPoints(db, id_sublayer1).Where(c => c.skipped > 0).ToList();
				foreach (BD_ControlPoints r in rows)
				{
					r.skipped = 0;
					r.time_done = DateTime.MinValue;
					r.send = 0;
				}
				db.UpdateAll(rows);
			}
		}

		// The floor's quantities as entered: all marked edited (value_edit = 1) and not sent.
		public void SaveControlQuan(List<BD_Quantity> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				foreach (BD_Quantity q in list)
				{
					// Every row in the list is marked, whether or not its value changed.
					q.value_edit = 1;
					q.send = 0;
				}
				db.UpdateAll(list);
			}
		}

		/// <summary>
		/// The V2 version of the same save; these rows are counted by QuanDone only after their
		/// work type passes the visibility filter.
		/// </summary>
		public void SaveControlQuanV2(List<BD_QuantityV2> list)
		{
			using (var db = new SQLiteConnection(LabPath()))
			{
				foreach (BD_QuantityV2 q in list)
				{
					q.value_edit = 1;
					q.send = 0;
				}
				db.UpdateAll(list);
			}
		}

        /// <summary>
        /// Writes the deviations of a point as FloorControlPoint left them: rows read from the base
        /// are updated, rows added on the device (Id 0) are inserted.
        /// </summary>
        public void SaveDeviations(List<BD_CCPoints> list)
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            foreach (BD_CCPoints item in list)
            {
                // Id 0 marks a row created on the device; any other Id points at a row read from
                // the base.
                if (item.Id == 0)
                {
                    db.Insert(item);
                }
                else
                {
                    db.Update(item);
                }
            }
        }

        /// <summary>
        /// Done (ticked or skipped) control points not sent yet.
        /// </summary>
        public List<BD_ControlPoints> GetControlPointsForSend()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // Un-ticking sets send = 0 but clears time_done, so an undone point is not returned
            // here.
            return db.Table<BD_ControlPoints>().Where(c => c.send == 0 && c.time_done > DateTime.MinValue).ToList();
        }

        /// <summary>
        /// Deviations to send: the ones recorded on the device (type 1) and the downloaded ones
        /// (type 2) given a status at the point; the other downloaded ones were not looked at.
        /// </summary>
        public List<BD_CCPoints> GetCCPointsForSend()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // A downloaded deviation whose status is still 0 stays out of the send list.
            return db.Table<BD_CCPoints>().Where(c => c.send == 0 && (c.type == 1 || c.status != 0)).ToList();
        }
		#endregion


		# region "ОВ" 
		/// <summary>
		/// The parameters hide the shared fields of the same names, so the query uses the
		/// arguments; First throws when no row matches.
		/// </summary>
		public string GetCurrentLocationOV(int id_l1, int id_l2, int id_sublayer1)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile,true);

            BD_PointsControlErrorsCheck loc = db.Table<BD_PointsControlErrorsCheck>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1).First();
            return loc.l1_name + ">" + loc.l2_name + ">" + loc.sublayer1_name;    
        }
		#endregion


		#region "КК" 
		public string GetCurrentLocationKK(int id_loc)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile,true);

            List<BD_ConcreteControlLocations> all_loc = db.Table<BD_ConcreteControlLocations>().ToList();
            // All locations are read and then matched in memory; First throws when id_loc is not
            // among them.
            BD_ConcreteControlLocations loc = all_loc.Where(c => c.id == id_loc).First();
            return loc.l1name + ">" + loc.l2name + ">" + loc.l3name;
        }

        public LocationKK GetCurrentLocationKKLocation(int id_loc)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);

            List<BD_ConcreteControlLocations> all_loc = db.Table<BD_ConcreteControlLocations>().ToList();
            BD_ConcreteControlLocations loc = all_loc.Where(c => c.id == id_loc).First();
            LocationKK kk = new LocationKK();
            kk.id_l1 = loc.id_l1;
            kk.id_l2 = loc.id_l2;
            // The location's floor id is exposed as id_l3, the name the quantity queries use.
            kk.id_l3 = loc.id_sublayer1;
            return kk;
        }
        public List<BD_PointInfo> GetConcreteControlPointInfo(int id_loc)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);
            //=============================================================
            List<BD_PointInfo> quantity = db.Table<BD_PointInfo>().Select(c => c).ToList();
            // An id_loc of 0 returns the points of every location.
            if(id_loc != 0)
            {
                quantity = quantity.Where(c => c.id_loc == id_loc).ToList();
            }
            foreach(BD_PointInfo q in quantity)
            {
                // A fallback for rows without a downloaded copy, set only on the returned objects.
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

        /// <summary>
        /// The parameters hide the shared fields of the same names, so the filter uses the
        /// arguments.
        /// </summary>
        public List<BD_KKQuantityV2> GetKKQuantityHere(int id_l1, int id_l2, int id_sublayer1)
        {
            string baseFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(baseFile, true);
            //=============================================================
            List<BD_KKQuantityV2> quantity = db.Table<BD_KKQuantityV2>().
                Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_sublayer1).ToList();
            foreach (BD_KKQuantityV2 q in quantity)
            {
                // Rows without a downloaded copy get the current ttk_procent in memory only, which
                // is the same fallback as for the V2 quantities.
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
