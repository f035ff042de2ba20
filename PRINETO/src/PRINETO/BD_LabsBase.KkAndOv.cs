/*
 * Reads and updates records in a local SQLite database whose file, named by baselogin, sits in the
 * user's Personal folder; each method opens its own connection to that path. One group of methods
 * works on BD_PointsControlErrorsCheck rows: it lists a location's points, builds a numbered
 * location list, checks for unsent rows and marks rows finished or sent. The other group works on
 * BD_ConcreteControlLocations, their points and SMR rows. It sorts locations by whether their
 * points have a real_control_time and packs unsent checked data, photo bytes included, into one
 * FactModelCCInfo. SetPointsSend then marks those locations sent by id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SQLite;

namespace PRINETO
{
    public partial class BD_LabsBase
	{
		/// <summary>
		/// Returns the points of one (id_l1, id_l2, id_sublayer1) location; a null
		/// downloaded_procent is filled from procent only in the returned objects, nothing is
		/// written back to the database.
		/// </summary>
		public List<BD_PointsControlErrorsCheck> GetOvPoints(int id_l1, int id_l2, int id_sublayer1)
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var tb = db.Table<BD_PointsControlErrorsCheck>();
			var p = tb.Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1).ToList();

			foreach (var point in p)
			{
				if (point.downloaded_procent == null)
				{
					point.downloaded_procent = point.procent;
				}
			}

			return p;
		}

		public List<OVLocations> GetOVLocations()
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var tb = db.Table<BD_PointsControlErrorsCheck>();
			var p = tb.Select(c => c).ToList();
			var DoOv = new List<OVLocations>();

			// Distinct on the anonymous type compares all ten fields by value, so a location whose
			// rows differ in finished appears once per finished value.
			var query = p.Select(c => new { id_l1 = c.id_l1, id_l2 = c.id_l2, id_sublayer1 = c.id_sublayer1, l1_name = c.l1_name, l2_name = c.l2_name, sublayer1_name = c.sublayer1_name, serial_l1 = c.serial_l1, serial_l2 = c.serial_l2, serial_l3 = c.serial_l3, finished = c.finished })
													   .Distinct()
													   .OrderBy(p => p.serial_l1)
													   .ThenBy(p => p.serial_l2)
													   .ThenBy(p => p.serial_l3);



			// Ids are assigned 1, 2, 3… in serial_l1/serial_l2/serial_l3 order, before the final
			// sort reorders the list.
			int i = 1;

			foreach (var c in query)
			{
				DoOv.Add(new OVLocations
				{
					id = i,
					finished = c.finished,
					id_l1 = c.id_l1,
					id_l2 = c.id_l2,
					id_sublayer1 = c.id_sublayer1,
					l1name = c.l1_name,
					l2name = c.l2_name,
					sublayer1_name = c.sublayer1_name
				});
				i += 1;
			}

			// OrderBy is stable, so serial order is kept inside each group; for example ids 1
			// (true), 2 (false), 3 (false) come out as 2, 3, 1.
			return DoOv.OrderBy(p => p.finished).ToList();
		}

		/// <summary>
		/// Copies each location into a Dones model and sets done to true only when none of its
		/// points has a null real_control_time; an empty point list counts as done because Any on
		/// it is false.
		/// </summary>
		public List<BD_ConcreteControlLocationsDones> GetConcreteControlLocationsAll()
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var tb = db.Table<BD_ConcreteControlLocations>();
			var locations = tb.Select(c => c).ToList();
			var locationsresult = new List<BD_ConcreteControlLocationsDones>();

			foreach (var location in locations)
			{
				var newModel = new BD_ConcreteControlLocationsDones();
				newModel.control_time = location.control_time;
				newModel.id = location.id;
				newModel.id_l1 = location.id_l1;
				newModel.id_l2 = location.id_l2;
				newModel.id_sublayer1 = location.id_sublayer1;
				newModel.l1name = location.l1name;
				newModel.l2name = location.l2name;
				newModel.l3name = location.l3name;
				newModel.send = location.send;

				var points = GetConcreteControlPointInfo(location.id);

				if (points.Any(c => c.real_control_time == null))
				{
					newModel.done = false;
					locationsresult.Add(newModel);
				}
				else
				{
					newModel.done = true;
					locationsresult.Add(newModel);
				}
			}

			// false sorts before true, so unfinished locations come first.
			return locationsresult.OrderBy(p => p.done).ToList();
		}

		/// <summary>
		/// True when at least one row still has send false, whatever its finished value.
		/// </summary>
		public bool HaveNotSendOV()
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var tb = db.Table<BD_PointsControlErrorsCheck>();
			var haveNotSendOV = tb.Where(c => c.send == false).Count();

			if (haveNotSendOV > 0)
			{
				return true;
			}

			return false;

		}

		/// <summary>
		/// Keeps only locations that still have a point without real_control_time, the ones
		/// GetConcreteControlLocationsAll marks not done; locations with no points are left out.
		/// </summary>
		public List<BD_ConcreteControlLocations> GetConcreteControlLocations()
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var tb = db.Table<BD_ConcreteControlLocations>();
			var locations = tb.Select(c => c).ToList();
			var locationsresult = new List<BD_ConcreteControlLocations>();

			foreach (var location in locations)
			{
				var points = GetConcreteControlPointInfo(location.id);

				if (points.Any(c => c.real_control_time == null))
				{
					locationsresult.Add(location);
				}
			}

			return locationsresult;
		}

		public List<BD_PointsControlErrorsCheck> GetOVToSend()
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);
			var tb = db.Table<BD_PointsControlErrorsCheck>();

			// Finished rows are returned whether or not send is already true.
			var result = tb.Where(c => c.finished == true).ToList();

			return result;
		}

		/// <summary>
		/// Marks the same set GetOVToSend selects, finished rows, as sent and writes them in one
		/// UpdateAll call.
		/// </summary>
		public void SetOvSended()
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var tb = db.Table<BD_PointsControlErrorsCheck>();
			var p = tb.Where(c => c.finished == true).ToList();
			foreach (var c in p)
			{
				c.send = true;
			}

			db.UpdateAll(p);
		}

		public GEN_MODELS.FactModelCCInfo GetModelToSaveKK()
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var model = new GEN_MODELS.FactModelCCInfo();

			// Reads the current construction and employee from Lab.loginclass, so those must be
			// set before this is called.
			model.id_construction = Lab.loginclass.current_construction.id_construction;
			model.id_employee = Lab.loginclass.current_employee.id_employee;

			var tb = db.Table<BD_ConcreteControlLocations>();
			// The whole table is loaded and the send filter runs in memory.
			var locations = tb.Select(c => c).ToList().Where(c => c.send == false);

			var modellocations = new List<GEN_MODELS.FactModelConcreteControlLocations>();
			var modelpoints = new List<GEN_MODELS.FactModelPointInfo>();
			var modelsmr = new List<GEN_MODELS.FactModelPointSmrs>();

			foreach (var location in locations)
			{
				var points = GetConcreteControlPointInfo(location.id);

				// A location is included once at least one point has real_control_time, and then
				// all of its points are added, checked or not.
				if (points.Any(c => c.real_control_time != null))
				{
					GEN_MODELS.FactModelConcreteControlLocations modellocation = new GEN_MODELS.FactModelConcreteControlLocations
					{
						control_time = location.control_time,
						id = location.id,
						id_l1 = location.id_l1,
						id_l2 = location.id_l2,
						id_sublayer1 = location.id_sublayer1,
						l1name = location.l1name,
						l2name = location.l2name,
						l3name = location.l3name,
						send = location.send
					};

					modellocations.Add(modellocation);

					foreach (var point in points)
					{
						string lab_photo_name = "";
						byte[] file = null;

						// When link_photo holds a path, the file's full bytes are read and the
						// path itself becomes lab_photo_name; otherwise the name stays empty and
						// the photo null. A read failure throws and ends the whole build.
						if (point.link_photo != null && point.link_photo.Length > 0)
						{
							lab_photo_name = point.link_photo;

							using (StreamReader sr = new StreamReader(point.link_photo))
							{
								using (var memoryStream = new MemoryStream())
								{
									sr.BaseStream.CopyTo(memoryStream);
									file = memoryStream.ToArray();
								}
							}
						}


						GEN_MODELS.FactModelPointInfo modelpoint = new GEN_MODELS.FactModelPointInfo
						{
							havesmr = point.havesmr,
							id = point.id,
							id_deviation_server = point.id_deviation_server,
							id_loc = point.id_loc,
							id_ttk = point.id_ttk,
							planned_procent = point.planned_procent,
							procent = point.procent,
							real_control_time = point.real_control_time,
							ttk_name = point.ttk_name,
							lab_comment = point.comment,
							lab_photo_name = lab_photo_name,
							lab_photo = file
						};

						modelpoints.Add(modelpoint);

						// The full SMR list is fetched again for every point and filtered in
						// memory by id_point.
						var subrows = GetConcreteControlPointSMRInfo().Where(c => c.id_point == point.id);

						foreach (var subrow in subrows)
						{
							GEN_MODELS.FactModelPointSmrs modelpointsmr = new GEN_MODELS.FactModelPointSmrs
							{
								id = subrow.id,
								id_activity = subrow.id_activity,
								id_point = subrow.id_point,
								procent = subrow.procent,
								smr_name = subrow.smr_name,
								ves = subrow.ves
							};

							modelsmr.Add(modelpointsmr);
						}
					}
				}
			}

			model.locations = modellocations.ToArray();
			model.points = modelpoints.ToArray();
			model.pointSmrs = modelsmr.ToArray();
			return model;
		}

		public void SetPointsSend(List<int> id_locations_send)
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var tb = db.Table<BD_ConcreteControlLocations>();
			// Ids in id_locations_send with no matching row are ignored; the Where is deferred
			// over the loaded list, so UpdateAll enumerates the same objects whose send was just
			// set and saves that change.
			var locations = tb.Select(c => c)
										.ToList()
										.Where(c => id_locations_send.Any(d => d == c.id));

			foreach (var location in locations)
			{
				location.send = true;
			}

			db.UpdateAll(locations);
		}

		/// <summary>
		/// Every given point is stamped finished with the local current time before all are written
		/// by UpdateAll.
		/// </summary>
		public void SaveOVPoints(List<BD_PointsControlErrorsCheck> points)
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			foreach (var c in points)
			{
				c.finished = true;
				c.real_control_date = DateTime.Now;
			}

			db.UpdateAll(points);
		}

		/// <summary>
		/// Both lists are written back as given, points first and then SMR rows, without any change
		/// here.
		/// </summary>
		public void SaveKKPoints(List<BD_PointInfo> pp, List<BD_PointSmrs> smr)
		{
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			db.UpdateAll(pp);
			db.UpdateAll(smr);
		}

		/// <summary>
		/// Returns the distinct id_l5 values among control points under the four given parent ids,
		/// in order of first appearance, or an empty list when none match.
		/// </summary>
		public List<int> GetL5Here(int id_l1, int id_l2, int id_l3, int id_l4)
		{
			var result = new List<int>();
			string dbpath = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
			var db = new SQLiteConnection(dbpath);

			var query = db.Table<BD_ControlPoints>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_l3 && c.id_l4 == id_l4).ToList();

			var tempresult = query.Select(c => c.id_l5).Distinct();

			foreach (var c in tempresult)
			{
				result.Add(c);
			}

			return result;
		}
	}
}
