/*
 * Downloads construction, employee, lab and control data from two SOAP services over HTTPS and
 * turns each reply into local BD_ model objects. Each public Update or Download method builds a
 * fresh binding and client, stores the client in _client or _client2, attaches one completion
 * handler and starts an asynchronous call. That handler maps the reply into a new list held in a
 * public ret* field, sets a done_* flag on success, decrements updatetask, and closes the client.
 * Failures and cancellations only add to errorcount. Four lab handlers instead pass their lists to
 * BD_LoginBase.SaveLab and report to MainWindow, and two methods call synchronously and return
 * lists.
 */
using Android.OS;
using GEN_MODELS;
using IXVALIX;
using IXVALIX.Models;
using PRINETO;
using Java.Time;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SpinnerLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using static PRINETO.BD_LoginBase;

namespace PRINETO
{
	/// <summary>
	/// Holds the state of one sync session: the clients in use, the latest result lists, their done
	/// flags and two counters that callers read to see when downloads have finished.
	/// </summary>
	class WCF
	{
		/// <summary>
		/// UpdateLastKK is the only method that assigns this. The handlers for UpdateLastLab,
		/// UpdateLastLabDopOv, UpdateLastLabDopKK and UpdateLastKK all read it, so UpdateLastKK
		/// must be called on this instance before any of those replies arrive.
		/// </summary>
		MainWindow MainWindow;
		/// <summary>
		/// Holds the ServiceFactClient created most recently. Every ServiceFact method replaces it.
		/// Its completion handler and CloseClient close whichever instance the field holds at that
		/// moment.
		/// </summary>
		IXVALIX.ServiceFactClient _client;
		/// <summary>
		/// Holds the ServiceOptimizatorClient created most recently, used for the optimization,
		/// concrete-control and error-check calls. It is replaced and closed the same way as
		/// _client.
		/// </summary>
		IXVALIX.ServiceOptimizatorClient _client2;
		/// <summary>
		/// Each ret* list is replaced as a whole by its handler, and only on success, so a failed
		/// or cancelled call leaves the previous contents in place. The three ret_kk_ lists filled
		/// from GetCCInfo are the exception.
		/// </summary>
		public List<BD_LoginBase.BD_Construction> retconstruction = new List<BD_LoginBase.BD_Construction>();
		public List<BD_LoginBase.BD_Employee> retemployee = new List<BD_LoginBase.BD_Employee>();
		public List<BD_LoginBase.BD_EmployeeConstructionV2> retempconstr = new List<BD_LoginBase.BD_EmployeeConstructionV2>();
		public List<BD_MainObjectInfo.BD_L2Sublayer2> retl2sublayer1 = new List<BD_MainObjectInfo.BD_L2Sublayer2>();
		public List<BD_MainObjectInfo.BD_EtalonInfo> retetaloninfo = new List<BD_MainObjectInfo.BD_EtalonInfo>();
		public List<BD_MainObjectInfo.BD_Layer5> retlayer5 = new List<BD_MainObjectInfo.BD_Layer5>();
		public List<BD_MainObjectInfo.BD_Layer6> retlayer6 = new List<BD_MainObjectInfo.BD_Layer6>();
		public List<BD_MainObjectInfo.BD_Nabors> retnabors = new List<BD_MainObjectInfo.BD_Nabors>();
		public List<BD_MainObjectInfo.BD_ShaxMat> retshaxmat = new List<BD_MainObjectInfo.BD_ShaxMat>();
		public List<BD_MainObjectInfo.BD_TechnologyCard> retttk = new List<BD_MainObjectInfo.BD_TechnologyCard>();
		public List<BD_LabsBase.BD_ControlPoints> retcontrolpoints = new List<BD_LabsBase.BD_ControlPoints>();
		public List<BD_LabsBase.BD_CCPoints> retcc = new List<BD_LabsBase.BD_CCPoints>();
		public List<BD_LabsBase.BD_Quantity> retquan = new List<BD_LabsBase.BD_Quantity>();
		public List<BD_LabsBase.BD_QuantityV2> retquanv2 = new List<BD_LabsBase.BD_QuantityV2>();
		public List<BD_MainObjectInfo.BD_Optimization> retoptimization = new List<BD_MainObjectInfo.BD_Optimization>();
		/// <summary>
		/// This list, ret_kk_points and ret_kk_points_smr are appended to rather than replaced, and
		/// nothing here clears them. Two DownloadKK_Content replies therefore leave the entries of
		/// both in these lists.
		/// </summary>
		public List<BD_LabsBase.BD_ConcreteControlLocations> ret_kk_locations = new List<BD_LabsBase.BD_ConcreteControlLocations>();
		public List<BD_LabsBase.BD_PointInfo> ret_kk_points = new List<BD_LabsBase.BD_PointInfo>();
		public List<BD_LabsBase.BD_PointSmrs> ret_kk_points_smr = new List<BD_LabsBase.BD_PointSmrs>();
		public List<BD_LabsBase.BD_KKQuantityV2> ret_kk_quanv2 = new List<BD_LabsBase.BD_KKQuantityV2>();
		public List<BD_LabsBase.BD_PointsControlErrorsCheck> retpointsov= new List<BD_LabsBase.BD_PointsControlErrorsCheck>();
		public List<BD_LabsBase.BD_ImportantSTK> retimportantstk= new List<BD_LabsBase.BD_ImportantSTK>();
		public List<BD_LabsBase.Bd_PrivizkaWithSer> retpriviazka = new List<BD_LabsBase.Bd_PrivizkaWithSer>();
		/// <summary>
		/// Done flags are set true only on a successful reply and are never reset here.
		/// done_retcontrolpoints and done_retcc are each shared by two handlers, so a flag alone
		/// does not show which request filled the list.
		/// </summary>
		public bool done_retconstruction;
		public bool done_retemployee;
		public bool done_retemployeeconst;
		public bool done_retl2sublayer1;
		public bool done_retetaloninfo;
		public bool done_retlayer5;
		public bool done_retlayer6;
		public bool done_retnabors;
		public bool done_retshaxmat;
		public bool done_retttk;
		public bool done_retcontrolpoints;
		public bool done_retcc;
		public bool done_retquan;
		public bool done_retquanv2;
		public bool done_retkk;
		public bool done_retkkquan;
		public bool done_ov_points;
		public bool done_important_stk;
		public bool done_priviazka;
		/// <summary>
		/// Set by the UpdateLastLab, UpdateLastLabDopOv, UpdateLastLabDopKK and UpdateLastKK
		/// methods, so that their handlers can call SaveLab on it when the reply arrives.
		/// </summary>
		public BD_LoginBase loginbase;
		/// <summary>
		/// Every completion handler decrements this once, whatever the outcome, and nothing here
		/// increments it. It counts down outstanding calls only if callers raise it before starting
		/// each one.
		/// </summary>
		public int updatetask;
		/// <summary>
		/// Raised by one for each reply that carries an error or was cancelled, and never reset
		/// here. Compared with updatetask, it shows whether a finished batch had failures.
		/// </summary>
		public int errorcount;

		/// <summary>
		/// Builds the binding that every client here uses. Both size limits are set to
		/// int.MaxValue, so replies of up to 2 GB are accepted instead of the library's small
		/// default.
		/// </summary>
		private BasicHttpBinding CreateBasicHttp()
		{
			BasicHttpBinding binding1 = new BasicHttpBinding()
			{
				Name = "basicHttpBinding",
				MaxBufferSize = int.MaxValue,
				MaxReceivedMessageSize = 2147483647
			};

			// Thirty minutes (0 h, 30 min, 0 s) applies to send, open and receive alike. A
			// synchronous call below can therefore block its caller for up to that long.
			TimeSpan timeout = new TimeSpan(0, 30, 0);
			binding1.SendTimeout = timeout;
			binding1.OpenTimeout = timeout;
			binding1.ReceiveTimeout = timeout;

			// Transport mode means the endpoint addresses must use https.
			binding1.Security.Mode = BasicHttpSecurityMode.Transport;
			// This sets a process-wide default, not a binding option. It also affects the
			// WebClient downloads in the construction handler and any other HTTP use after the
			// first binding is built.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;


			return binding1;
		}
		/// <summary>
		/// Fetches the optimization entries for the current construction and employee taken from
		/// Lab.loginclass. The reply replaces retoptimization; this call has no done flag.
		/// </summary>
		public void UpdateOptimization()
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client2 = new IXVALIX.ServiceOptimizatorClient(binding1, Lab.EndPointOptimization);
			_client2.GetOptimizationFactCompleted += _client2_GetOptimizationFactCompleted;
			_client2.GetOptimizationFactAsync(Lab.loginclass.current_construction.id_construction, Lab.optimization_key, Lab.loginclass.current_employee.id_employee);
		}
		/// <summary>
		/// Uploads one optimization entry. The fields go in a model, and the photo file's bytes are
		/// sent as a separate argument. item.photo must be a readable file path, because it is
		/// opened before the call starts.
		/// </summary>
		public void SaveOptimization(BD_MainObjectInfo.BD_Optimization item)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client2 = new IXVALIX.ServiceOptimizatorClient(binding1, Lab.EndPointOptimization);
			FactModelBD_Optimization model = new FactModelBD_Optimization()
			{
				date_time_added = item.date_time_added,
				date_time_finished = item.date_time_finished,
				id_server = item.id_server,
				is_done = item.is_done,
				l1  = item.l1 ,
				l2 = item.l2,
				l3 = item.l3,
				l4 = item.l4,
				percent_done = item.percent_done,
				photo = item.photo,
				subcontractor_name = item.subcontractor_name,
				work_name = item.work_name,
			};
			byte[] imgdata = null;
			// Only BaseStream is used, so the file is copied byte for byte with no text decoding.
			// A missing file throws here, before any request is made.
			using (var stream = new StreamReader(item.photo))
			{
				using (var ms = new MemoryStream())
				{
					stream.BaseStream.CopyTo(ms);
					imgdata = ms.ToArray();
				}
			}
			// A new client is created on each call, so handlers never pile up on one instance.
			_client2.SaveOptimizationFactCompleted += _client2_SaveOptimizationFactCompleted;
			// The model passes through AllDateTimesAsUnspecified.RemoveTimezonesHere before
			// sending, as the date arguments of the other calls here do.
			_client2.SaveOptimizationFactAsync(AllDateTimesAsUnspecified.RemoveTimezonesHere(model), imgdata,Lab.loginclass.current_construction.id_construction,Lab.optimization_key,Lab.loginclass.current_employee.id_employee);
		}

		/// <summary>
		/// On success the server returns the saved record's id, and this handler passes it to
		/// Lab.objectclass.SetThisOptimizationSend. On error or cancel only errorcount changes.
		/// </summary>
		private void _client2_SaveOptimizationFactCompleted(object sender, SaveOptimizationFactCompletedEventArgs e)
		{
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				int id_server = e.Result;
				
				Lab.objectclass.SetThisOptimizationSend(id_server);
			}
			updatetask--;
			_client2.Close();
		}

		/// <summary>
		/// Converts the server's optimization entries to local items. Each one starts with marked
		/// false, send 0 and an empty photo path, because the reply carries no local file.
		/// </summary>
		private void _client2_GetOptimizationFactCompleted(object sender, GetOptimizationFactCompletedEventArgs e)
		{
			List<BD_MainObjectInfo.BD_Optimization> rettt = new List<BD_MainObjectInfo.BD_Optimization>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				FactModelBD_Optimization[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_MainObjectInfo.BD_Optimization newitem = new BD_MainObjectInfo.BD_Optimization()
					{
						date_time_added = item.date_time_added,
						date_time_finished = item.date_time_finished,
						id_server = item.id_server,
						is_done = item.is_done,
						l1 = item.l1,
						l2 = item.l2,
						l3 = item.l3,
						l4 = item.l4,
						marked = false,
						percent_done = item.percent_done,
						photo = "",
						send = 0,
						subcontractor_name = item.subcontractor_name,
						work_name = item.work_name,
					};
					rettt.Add(newitem);
				}
				// Assigned only after the whole loop has finished, so readers never see a list
				// that is half filled.
				retoptimization = rettt;

			}
			updatetask--;
			_client2.Close();
		}

		/// <summary>
		/// Fetches every employee-to-construction pair, keyed only by Lab.fact_key, with no
		/// employee or construction filter.
		/// </summary>
		public void UpdateEmployeeConstruction(BD_LoginBase Loginbase)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetEmployeeConstructionV2Completed += _client_GetEmployeeConstructionV2Completed;
			_client.GetEmployeeConstructionV2Async(Lab.fact_key);
		}

		/// <summary>
		/// Copies just the two ids of each pair into local records.
		/// </summary>
		private void _client_GetEmployeeConstructionV2Completed(object sender, GetEmployeeConstructionV2CompletedEventArgs e)
		{
			List<BD_LoginBase.BD_EmployeeConstructionV2> rettt = new List<BD_LoginBase.BD_EmployeeConstructionV2>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				IXVALIX.BD_EmployeeConstructionV2[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LoginBase.BD_EmployeeConstructionV2 newitem = new BD_LoginBase.BD_EmployeeConstructionV2()
					{
						id_construction = item.id_construction,
						id_employee = item.id_employee
					};
					rettt.Add(newitem);
				}
				retempconstr = rettt;
				// Set once the list is whole: the login and the start-up sync save it only then.
				done_retemployeeconst = true;

			}
			updatetask--;
			_client.Close();
		}

		/// <summary>
		/// Fetches the lab employee records, including username and password fields, which are
		/// copied into local BD_Employee items unchanged.
		/// </summary>
		public void UpdateEmployee(BD_LoginBase Loginbase)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabEmployeesCompleted += _client_GetLabEmployeesCompleted;
			_client.GetLabEmployeesAsync(Lab.fact_key);
		}

		private void _client_GetLabEmployeesCompleted(object sender, GetLabEmployeesCompletedEventArgs e)
		{
			List<BD_LoginBase.BD_Employee> rettt = new List<BD_LoginBase.BD_Employee>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				IXVALIX.BD_Employee[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LoginBase.BD_Employee newitem = new BD_LoginBase.BD_Employee()
					{
						email = item.email,
						employee_name = item.employee_name,
						Id = item.Id,
						id_license = item.id_license,
						id_employee = item.id_employee,
						open = item.open,
						password = item.password,
						username = item.username
					};
					rettt.Add(newitem);
				}
				retemployee = rettt;
				// Set once the list is whole: the login and the start-up sync save it only then.
				done_retemployee = true;
					
			}
			updatetask--;
			_client.Close();
		}

		/// <summary>
		/// Fetches the constructions visible under Lab.fact_key. Plan images are fetched later,
		/// while the reply is being handled.
		/// </summary>
		public void UpdateConstruction(BD_LoginBase Loginbase)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabConstructionsCompleted += _client_GetLabConstructionsCompleted;
			_client.GetLabConstructionsAsync(Lab.fact_key);
		}

		/// <summary>
		/// Converts each construction, strips a completion marker from its name, and downloads its
		/// plan image during the loop. The loop runs synchronously in this handler, so a long reply
		/// delays updatetask until every file is done.
		/// </summary>
		private void _client_GetLabConstructionsCompleted(object sender, GetLabConstructionsCompletedEventArgs e)
		{
			List<BD_LoginBase.BD_Construction> rettt = new List<BD_LoginBase.BD_Construction>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				// Set before the list is built. A reader that checks only this flag can still see
				// the previous retconstruction until the assignment at the end of this branch.
				done_retconstruction = true;
				// Plan images are cached in the app's personal folder, so later syncs can reuse
				// files already on disk.
				string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
				IXVALIX.BD_Construction[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LoginBase.BD_Construction newitem = new BD_LoginBase.BD_Construction()
					{
						id_construction = item.id_construction,
						name = item.name
					};
					// The "///" marker sets control_finish, and every copy of it is removed from
					// the name. For example, "Block A///" becomes "Block A" with control_finish
					// true, and "A///B///" becomes "AB".
					if(newitem.name.Contains("///"))
					{
						newitem.control_finish = true;
						newitem.name = newitem.name.Replace("///", "");
					}
					else
						newitem.control_finish = false;

					// An empty path is the fallback. It stays in place whenever the download below
					// throws.
					newitem.link_plan = "";
					// The cache key is only the file name of the URL. A file of the same name
					// already in the folder is reused without checking its source or content.
					using (WebClient wc = new WebClient())
					{
						// Any failure here, including a network error or an empty link_plan that
						// yields a URL ending in "/", is caught and leaves link_plan as an empty
						// string.
						try
						{
							string adr = Lab.wcf_link + "img/KISA_CONTENT/ALLOBJECT/info/" + item.link_plan;
							string fileName = Path.GetFileName(adr);
							string localPath = Path.Combine(path, fileName);
							if (!File.Exists(localPath))
							{
								wc.DownloadFile(adr, localPath);
								newitem.link_plan = localPath;
							}
							else
								newitem.link_plan = localPath;
						}
						catch
						{

						}
					}
					// A new random .db3 name is made on every download, so the same construction
					// gets a different file name each sync.
					newitem.vandalizm_base = Guid.NewGuid().ToString() + ".db3";
					rettt.Add(newitem);
				}
				retconstruction = rettt;

			}
			updatetask--;
			_client.Close();
		}

		/// <summary>
		/// Requests lab dates up to one month ahead of now, for the employee and construction held
		/// by the given Loginbase.
		/// </summary>
		public void UpdateLastLab(BD_LoginBase Loginbase)
		{
			loginbase = Loginbase;
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLastFactsV2Completed += _client_GetLastFactsV2Completed;
			_client.GetLastFactsV2Async(Loginbase.current_employee.id_employee, AllDateTimesAsUnspecified.RemoveTimezonesHere(DateTime.Now.AddMonths(1)), Loginbase.current_construction.id_construction, Lab.fact_key);
		}

		/// <summary>
		/// Turns each returned lab into a local record with a new random .db3 name and status 0,
		/// then hands the list to SaveLab.
		/// </summary>
		private void _client_GetLastFactsV2Completed(object sender, GetLastFactsV2CompletedEventArgs e)
		{
			BD_LoginBase.BD_Labs bd_labs = new BD_LoginBase.BD_Labs();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				IXVALIX.BD_LabsV2[] Result = e.Result;
				List<BD_LoginBase.BD_Labs> ret = new List<BD_LoginBase.BD_Labs>();
				foreach (var item in Result)
				{
					BD_LoginBase.BD_Labs newitem = new BD_LoginBase.BD_Labs()
					{
						basename = Guid.NewGuid().ToString() + ".db3",
						labdate = item.labdate,
						status = 0,
						smr_types = item.smr_types
					};
					ret.Add(newitem);
				}
				// The construction id here comes from Lab.loginclass, while the request used the
				// Loginbase argument. The last argument is 1 here, 4 in the DopOv handler, 3 in
				// the DopKK handler and 2 in the concrete-control handler.
				loginbase.SaveLab(ret, Lab.loginclass.current_construction.id_construction, 1);
			}
			// These lines run after errors and cancellations as well, so MainWindow learns that
			// the call has ended whatever its outcome.
			updatetask--;
			MainWindow.done_update = true;
			MainWindow.CheckLoadOk();
			_client.Close();
		}
		/// <summary>
		/// Asks the optimization service for control error-check graphs for the Loginbase's
		/// construction and employee.
		/// </summary>
		public void UpdateLastLabDopOv(BD_LoginBase Loginbase)
		{
			loginbase = Loginbase;
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client2 = new IXVALIX.ServiceOptimizatorClient(binding1, Lab.EndPointOptimization);
			_client2.GetControlErrorsCheckCompleted += _client2_GetControlErrorsCheckCompleted;
			_client2.GetControlErrorsCheckAsync(Loginbase.current_construction.id_construction, Lab.optimization_key, Loginbase.current_employee.id_employee);
		}

		/// <summary>
		/// Keeps only the graphs that have a number and saves them as labs with code 4.
		/// </summary>
		private void _client2_GetControlErrorsCheckCompleted(object sender, GetControlErrorsCheckCompletedEventArgs e)
		{
			BD_LoginBase.BD_Labs bd_labs = new BD_LoginBase.BD_Labs();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				FactModelGraphsControlErrorsCheck[] Result = e.Result;
				List<BD_LoginBase.BD_Labs> ret = new List<BD_LoginBase.BD_Labs>();
				foreach (var item in Result)
				{
					// Entries with graph_num 0 or below are dropped. An entry with graph_num 2 is
					// kept, with count_graph 2 and smr_types false.
					if(item.graph_num>0)
					{
						BD_LoginBase.BD_Labs newitem = new BD_LoginBase.BD_Labs()
						{
							basename = Guid.NewGuid().ToString() + ".db3",
							labdate = item.control_date,
							status = 0,
							smr_types = false,
							count_graph = item.graph_num
						};
						ret.Add(newitem);
					}
				}

				loginbase.SaveLab(ret, Lab.loginclass.current_construction.id_construction, 4);
			}
			updatetask--;
			MainWindow.done_update_ov_dop = true;
			MainWindow.CheckLoadOk();
			_client2.Close();
		}
		/// <summary>
		/// Like UpdateLastLab, with the same one-month-ahead date, but it asks for the DopKK set of
		/// labs.
		/// </summary>
		public void UpdateLastLabDopKK(BD_LoginBase Loginbase)
		{
			loginbase = Loginbase;
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLastFactsV2DopKKCompleted += _client_GetLastFactsV2DopKKCompleted;
			_client.GetLastFactsV2DopKKAsync(Loginbase.current_employee.id_employee, AllDateTimesAsUnspecified.RemoveTimezonesHere(DateTime.Now.AddMonths(1)), Loginbase.current_construction.id_construction, Lab.fact_key);
		}

		/// <summary>
		/// Keeps only labs whose count_graph is above zero and saves them with code 3.
		/// </summary>
		private void _client_GetLastFactsV2DopKKCompleted(object sender, GetLastFactsV2DopKKCompletedEventArgs e)
		{
			BD_LoginBase.BD_Labs bd_labs = new BD_LoginBase.BD_Labs();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				IXVALIX.BD_LabsV2[] Result = e.Result;
				List<BD_LoginBase.BD_Labs> ret = new List<BD_LoginBase.BD_Labs>();
				foreach (var item in Result)
				{
					if(item.count_graph > 0)
					{
						BD_LoginBase.BD_Labs newitem = new BD_LoginBase.BD_Labs()
						{
							basename = Guid.NewGuid().ToString() + ".db3",
							labdate = item.labdate,
							status = 0,
							smr_types = item.smr_types,
							count_graph = item.count_graph
						};
						ret.Add(newitem);
					}
				}
				loginbase.SaveLab(ret, Lab.loginclass.current_construction.id_construction, 3);
			}
			updatetask--;
			MainWindow.done_update_kk_dop = true;
			MainWindow.CheckLoadOk();
			_client.Close();
		}

		/// <summary>
		/// Besides starting the concrete-control request, this is the one place that stores the
		/// MainWindow which the other lab handlers report to.
		/// </summary>
		public void UpdateLastKK(MainWindow main,BD_LoginBase Loginbase)
		{
			loginbase = Loginbase;
			MainWindow = main;
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client2 = new IXVALIX.ServiceOptimizatorClient(binding1, Lab.EndPointOptimization);
			_client2.GetConcreteControlsCompleted += _client2_GetConcreteControlsCompleted;
			_client2.GetConcreteControlsAsync(Lab.loginclass.current_construction.id_construction, Lab.optimization_key, Lab.loginclass.current_employee.id_employee);
		}
		
		/// <summary>
		/// Converts concrete controls to labs. The graph number goes into graph_num rather than
		/// count_graph, and smr_enable becomes smr_types. The list is saved with code 2 and no
		/// filter.
		/// </summary>
		private void _client2_GetConcreteControlsCompleted(object sender, GetConcreteControlsCompletedEventArgs e)
		{
			BD_LoginBase.BD_Labs bd_labs = new BD_LoginBase.BD_Labs();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				FactModelConcreteControls[] Result = e.Result;
				List<BD_LoginBase.BD_Labs> ret = new List<BD_LoginBase.BD_Labs>();
				foreach (var item in Result)
				{
					BD_LoginBase.BD_Labs newitem = new BD_LoginBase.BD_Labs()
					{
						basename = Guid.NewGuid().ToString() + ".db3",
						labdate = item.control_date,
						status = 0,
						smr_types = item.smr_enable,
						graph_num = item.graph_num
					};
					ret.Add(newitem);
				}
				loginbase.SaveLab(ret, Lab.loginclass.current_construction.id_construction, 2);
			}
			updatetask--;
			MainWindow.done_update_kk = true;
			MainWindow.CheckLoadOk();
			_client2.Close();
		}
		/// <summary>
		/// Requests the full concrete-control content for one date and graph. The date is passed as
		/// given, without RemoveTimezonesHere.
		/// </summary>
		public void DownloadKK_Content(int id_employee, int id_construction, DateTime date,bool  smr_enable, int graph_num)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client2 = new IXVALIX.ServiceOptimizatorClient(binding1, Lab.EndPointOptimization);
			_client2.GetCCInfoCompleted += _client2_GetCCInfoCompleted;
			_client2.GetCCInfoAsync(id_employee, id_construction, Lab.optimization_key, date, smr_enable, graph_num);
		}
		/// <summary>
		/// Calls the same service operation as DownloadQuantityV2 with Lab.loginclass ids, but
		/// binds a different handler, so the reply goes to ret_kk_quanv2 as BD_KKQuantityV2 items.
		/// </summary>
		public void DownloadKK_QuantityV2(int id_employee, int id_construction, DateTime date, bool smr_enable)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabQuantitySMRCompleted += _client_GetLabQuantitySMRCompletedKK;
			_client.GetLabQuantitySMRAsync(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee, Lab.fact_key);
		}

		/// <summary>
		/// Field-for-field copy into the KK variant of the quantity record. Its flag is
		/// done_retkkquan, not done_retquanv2.
		/// </summary>
		private void _client_GetLabQuantitySMRCompletedKK(object sender, GetLabQuantitySMRCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_KKQuantityV2> rettt = new List<BD_LabsBase.BD_KKQuantityV2>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retkkquan = true;
				IXVALIX.BD_QuantityV2[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.BD_KKQuantityV2 newitem = new BD_LabsBase.BD_KKQuantityV2()
					{
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						id_ttk = item.id_ttk,
						order_num = item.order_num,
						procent = item.procent,
						ttkname = item.ttkname,
						id_activity = item.id_activity,
						ttk_procent = item.ttk_procent,
						ves = item.ves,
						visible = item.visible,
						smr_name = item.smr_name
					};
					rettt.Add(newitem);
				}
				ret_kk_quanv2 = rettt;

			}
			updatetask--;
			_client.Close();
		}

		/// <summary>
		/// Splits one reply into locations, points and point SMR rows and adds each to its own
		/// ret_kk_ list.
		/// </summary>
		private void _client2_GetCCInfoCompleted(object sender, GetCCInfoCompletedEventArgs e)
		{
			BD_LoginBase.BD_Labs bd_labs = new BD_LoginBase.BD_Labs();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retkk = true;
				FactModelCCInfo Result = e.Result;
				foreach (var item in Result.locations)
				{
					BD_LabsBase.BD_ConcreteControlLocations new_item = new BD_LabsBase.BD_ConcreteControlLocations
					{ control_time = item.control_time,
						id = item.id,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_sublayer1 = item.id_sublayer1,
						l1name = item.l1name,
						l2name = item.l2name,
						l3name = item.l3name,
						send = item.send,
					};
					ret_kk_locations.Add(new_item);
				}
				foreach (var item in Result.points)
				{
					BD_LabsBase.BD_PointInfo new_item = new BD_LabsBase.BD_PointInfo
					{
						 havesmr = item.havesmr,
						id = item.id,
						id_deviation_server = item.id_deviation_server,
						id_loc = item.id_loc,
						id_ttk = item.id_ttk,
						planned_procent = item.planned_procent,
						procent = item.procent,
						real_control_time = item.real_control_time,
						ttk_name = item.ttk_name,
						planned_date = item.planned_date
					};
					ret_kk_points.Add(new_item);
				}
				// The pointSmrs part can be absent; when it is null no SMR rows are added, and the
				// other two lists are still filled.
				if (Result.pointSmrs != null)
					foreach (var item in Result.pointSmrs)
					{
						BD_LabsBase.BD_PointSmrs new_item = new BD_LabsBase.BD_PointSmrs
						{
							id = item.id,
							id_activity = item.id_activity,
							id_point = item.id_point,
							procent = item.procent,
							smr_name = item.smr_name,
							ves = item.ves
						};
						ret_kk_points_smr.Add(new_item);
					}
			}
			updatetask--;
			_client2.Close();
		}

		/// <summary>
		/// Fetches layer-two sublayer rows, including serial numbers and scheme links, for the
		/// current construction from Lab.loginclass.
		/// </summary>
		public void UpdateObjectL2Sub(BD_MainObjectInfo Mainbase)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetObjectL2SubCompleted += _client_GetObjectL2SubCompleted;
			_client.GetObjectL2SubAsync(Lab.loginclass.current_construction.id_construction, Lab.fact_key);
		}

		/// <summary>
		/// Copies each row as it stands into retl2sublayer1. The done flag is set before the list
		/// is assigned.
		/// </summary>
		private void _client_GetObjectL2SubCompleted(object sender, GetObjectL2SubCompletedEventArgs e)
		{
			List<BD_MainObjectInfo.BD_L2Sublayer2> rettt = new List<BD_MainObjectInfo.BD_L2Sublayer2>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retl2sublayer1 = true;
				IXVALIX.BD_L2Sublayer2[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_MainObjectInfo.BD_L2Sublayer2 newitem = new BD_MainObjectInfo.BD_L2Sublayer2()
					{
						id_etalon = item.id_etalon,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_sublayer1 = item.id_sublayer1,
						id_sublayer2 = item.id_sublayer2,
						l1_name = item.l1_name,
						l2_name = item.l2_name,
						sublayer1_name = item.sublayer1_name,
						sublayer2_name = item.sublayer2_name,
						serial_number = item.serial_number,
						scheme_link = item.scheme_link
					};
					rettt.Add(newitem);
				}
				retl2sublayer1 = rettt;


			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Fetches reference data for the given construction id, which links etalon ids to
		/// layer-six ids and technology cards.
		/// </summary>
		public void UpdateEtalonInfo(int id_construction)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetEtalonInfoCompleted += _client_GetEtalonInfoCompleted;
			_client.GetEtalonInfoAsync(id_construction, Lab.fact_key);
		}

		private void _client_GetEtalonInfoCompleted(object sender, GetEtalonInfoCompletedEventArgs e)
		{
			List<BD_MainObjectInfo.BD_EtalonInfo> rettt = new List<BD_MainObjectInfo.BD_EtalonInfo>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retetaloninfo = true;
				IXVALIX.BD_EtalonInfo[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_MainObjectInfo.BD_EtalonInfo newitem = new BD_MainObjectInfo.BD_EtalonInfo()
					{
						id_etalon = item.id_etalon,
						id_l6 = item.id_l6,
						id_sublayer3 = item.id_sublayer3,
						name5 = item.name5,
						name6 = item.name6,
						id_technology_card = item.id_technology_card
					};
					rettt.Add(newitem);
				}
				retetaloninfo = rettt;


			}
			updatetask--;
			_client.Close();
		}

		/// <summary>
		/// Fetches the layer-five names for the given construction id.
		/// </summary>
		public void UpdateObjectL5(int id_construction)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetObjectL5Completed += _client_GetObjectL5Completed;
			_client.GetObjectL5Async(id_construction, Lab.fact_key);
		}

		/// <summary>
		/// Only the sublayer3 id and the name are kept from each row.
		/// </summary>
		private void _client_GetObjectL5Completed(object sender, GetObjectL5CompletedEventArgs e)
		{
			List<BD_MainObjectInfo.BD_Layer5> rettt = new List<BD_MainObjectInfo.BD_Layer5>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retlayer5 = true;
				IXVALIX.BD_Layer5[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_MainObjectInfo.BD_Layer5 newitem = new BD_MainObjectInfo.BD_Layer5()
					{
						id_sublayer3 = item.id_sublayer3,
						name = item.name
					};
					rettt.Add(newitem);
				}
				retlayer5 = rettt;


			}
			updatetask--;
			_client.Close();
		}

		/// <summary>
		/// Fetches the layer-six names for the given construction id.
		/// </summary>
		public void UpdateObjectL6(int id_construction)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetObjectL6Completed += _client_GetObjectL6Completed;
			_client.GetObjectL6Async(id_construction, Lab.fact_key);
		}

		private void _client_GetObjectL6Completed(object sender, GetObjectL6CompletedEventArgs e)
		{
			List<BD_MainObjectInfo.BD_Layer6> rettt = new List<BD_MainObjectInfo.BD_Layer6>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retlayer6 = true;
				IXVALIX.BD_Layer6[] Result = e.Result;
				foreach (var item in Result)
				{

					BD_MainObjectInfo.BD_Layer6 newitem = new BD_MainObjectInfo.BD_Layer6()
					{
						id_l6 = item.id_l6,
						name = item.name
					};
					rettt.Add(newitem);
				}
				retlayer6 = rettt;

			}

			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Fetches the ShaxMat V2 model, which is grouped on the server and flattened below into
		/// one row per element.
		/// </summary>
		public void UpdateShaxMat(int id_construction)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetShaxMatV2Completed += _client_GetShaxMatV2Completed;
			_client.GetShaxMatV2Async(id_construction, Lab.fact_key);
		}

		/// <summary>
		/// Expands each server item into one local row per element of its c collection, copying a
		/// into id_sublayer3 and b into id_etalon.
		/// </summary>
		private void _client_GetShaxMatV2Completed(object sender, GetShaxMatV2CompletedEventArgs e)
		{
			List<BD_MainObjectInfo.BD_ShaxMat> rettt = new List<BD_MainObjectInfo.BD_ShaxMat>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retshaxmat = true;
				IXVALIX.Models.SimulatorModelShaxMatV2[] Result = e.Result;
				foreach (var item in Result)
				{
					
					// For example, an item whose c holds three values gives three rows with the
					// same id_etalon and id_sublayer3 and different element_id. An empty c gives
					// no rows.
					foreach(var item2 in item.c)
					{
						BD_MainObjectInfo.BD_ShaxMat newitem = new BD_MainObjectInfo.BD_ShaxMat()
						{
							element_id = item2,
							id_etalon = item.b,
							id_sublayer3 = item.a
						};
						rettt.Add(newitem);
					}
				}
				retshaxmat = rettt;

			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Fetches the technology cards, with their procedure text, for the given construction id.
		/// </summary>
		public void UpdateTTK(int id_construction)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetObjectTechnologyCardCompleted += _client_GetObjectTechnologyCardCompleted;
			_client.GetObjectTechnologyCardAsync(id_construction, Lab.fact_key);
		}

		private void _client_GetObjectTechnologyCardCompleted(object sender, GetObjectTechnologyCardCompletedEventArgs e)
		{
			List<BD_MainObjectInfo.BD_TechnologyCard> rettt = new List<BD_MainObjectInfo.BD_TechnologyCard>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retttk = true;
				IXVALIX.BD_TechnologyCard[] Result = e.Result;
				foreach (var item in Result)
				{

					BD_MainObjectInfo.BD_TechnologyCard newitem = new BD_MainObjectInfo.BD_TechnologyCard()
					{
						id_ttk = item.id_ttk,
						name = item.name,
						procedure = item.procedure
					};
					rettt.Add(newitem);
				}
				retttk = rettt;

			}

			updatetask--;
			_client.Close();
		}
		
		/// <summary>
		/// Fetches the important STK comments for the construction taken from Lab.loginclass.
		/// </summary>
		public  void DownloadInportantSTK(int id_employee, int id_construction)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetBD_ImportantSTKsCompleted += _client_GetBD_ImportantSTKsCompleted;
			_client.GetBD_ImportantSTKsAsync(Lab.loginclass.current_construction.id_construction, Lab.fact_key);
		}
		/// <summary>
		/// Keeps only the comment and technology-card id of each entry.
		/// </summary>
		private void _client_GetBD_ImportantSTKsCompleted(object sender, GetBD_ImportantSTKsCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_ImportantSTK> rettt = new List<BD_LabsBase.BD_ImportantSTK>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_important_stk = true;
				IXVALIX.BD_ImportantSTK[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.BD_ImportantSTK newitem = new BD_LabsBase.BD_ImportantSTK()
					{
						comment = item.comment,
						id_ttk = item.id_ttk
					};
					rettt.Add(newitem);
				}
				retimportantstk = rettt;

			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Requests error-check points for one graph number, up to the given date, from the
		/// optimization service.
		/// </summary>
		public void DownloadControlOvPoints(int id_employee, int id_construction,int num_graph, DateTime to_date)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client2 = new IXVALIX.ServiceOptimizatorClient(binding1, Lab.EndPointOptimization);
			_client2.GetPointsErrorCheckCompleted += _client2_GetPointsErrorCheckCompleted;
			_client2.GetPointsErrorCheckAsync(id_construction, Lab.optimization_key, id_employee, AllDateTimesAsUnspecified.RemoveTimezonesHere(to_date), num_graph);
		}

		/// <summary>
		/// Converts points to local records. Unlike most handlers here, the list is assigned before
		/// done_ov_points is set.
		/// </summary>
		private void _client2_GetPointsErrorCheckCompleted(object sender, GetPointsErrorCheckCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_PointsControlErrorsCheck> rettt = new List<BD_LabsBase.BD_PointsControlErrorsCheck>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				FactModelPointsControlErrorsCheck[] Result = e.Result;
				foreach (var item in Result)
				{
					// finished and send always start false, whatever the server holds.
					BD_LabsBase.BD_PointsControlErrorsCheck newitem = new BD_LabsBase.BD_PointsControlErrorsCheck()
					{
						control_date = item.control_date,
						finished = false,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_point = item.id_point,
						id_sublayer1 = item.id_sublayer1,
						id_technology_card = item.id_technology_card,
						l1_name = item.l1_name,
						l2_name = item.l2_name,
						procent = item.procent,
						real_control_date = item.real_control_date,
						send = false,
						serial_l1 = item.serial_l1,
						serial_l2 = item.serial_l2,
						serial_l3 = item.serial_l3,
						sublayer1_name = item.sublayer1_name,
						technology_card_name = item.technology_card_name
					};
					rettt.Add(newitem);
				}
				retpointsov = rettt;
				done_ov_points = true;
			}
			updatetask--;
			_client2.Close();
		}
		
		
		/// <summary>
		/// Fetches the serial-number links between technology cards and three layer ids for the
		/// given construction and employee.
		/// </summary>
		public void DownloadPriviazka(int id_construction,int id_employee)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetBd_PrivizkaWithSerCompleted += _client_GetBd_PrivizkaWithSerCompleted;
			_client.GetBd_PrivizkaWithSerAsync(id_construction, id_employee, Lab.fact_key);
		}
		private void _client_GetBd_PrivizkaWithSerCompleted(object sender, GetBd_PrivizkaWithSerCompletedEventArgs e)
		{
			List<BD_LabsBase.Bd_PrivizkaWithSer> rettt = new List<BD_LabsBase.Bd_PrivizkaWithSer>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_priviazka = true;
				IXVALIX.Bd_PrivizkaWithSer[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.Bd_PrivizkaWithSer newitem = new BD_LabsBase.Bd_PrivizkaWithSer {
						Id = item.Id,
						id_ttk = item.id_ttk,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						serial = item.serial};
					rettt.Add(newitem);
				}
				retpriviazka = rettt;
			}
			updatetask--;
			_client.Close();
		}

		/// <summary>
		/// Requests the control points scheduled for the given date and the current construction
		/// from Lab.loginclass.
		/// </summary>
		public void DownloadControlPoints(int id_employee, DateTime date)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabControlPointsCompleted += _client_GetLabControlPointsCompleted;
			_client.GetLabControlPointsAsync(id_employee, AllDateTimesAsUnspecified.RemoveTimezonesHere(date), Lab.loginclass.current_construction.id_construction, Lab.fact_key);
		}

		/// <summary>
		/// Each point starts with send 0. This handler and the DopKK one write the same list and
		/// flag.
		/// </summary>
		private void _client_GetLabControlPointsCompleted(object sender, GetLabControlPointsCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_ControlPoints> rettt = new List<BD_LabsBase.BD_ControlPoints>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retcontrolpoints = true;
				IXVALIX.BD_ControlPoints[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.BD_ControlPoints newitem = new BD_LabsBase.BD_ControlPoints()
					{
						id_control_schedule = item.id_control_schedule,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						id_l4 = item.id_l4,
						name1 = item.name1,
						name2 = item.name2,
						name3 = item.name3,
						name4 = item.name4,
						id_l5 = item.id_l5,
						time_plan = item.time_plan,
						turbo = item.turbo,
						send = 0,
						l4comment = item.l4comment
					};
					rettt.Add(newitem);
				}
				retcontrolpoints = rettt;

			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Same as DownloadControlPoints but narrowed by count_graph; its reply also lands in
		/// retcontrolpoints.
		/// </summary>
		public void DownloadControlPointsDopKK(int id_employee, DateTime date,int count_graph)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabControlPointsDopKKCompleted += _client_GetLabControlPointsDopKKCompleted;
			_client.GetLabControlPointsDopKKAsync(id_employee, AllDateTimesAsUnspecified.RemoveTimezonesHere(date), count_graph, Lab.loginclass.current_construction.id_construction, Lab.fact_key);
		}

		private void _client_GetLabControlPointsDopKKCompleted(object sender, GetLabControlPointsDopKKCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_ControlPoints> rettt = new List<BD_LabsBase.BD_ControlPoints>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retcontrolpoints = true;
				IXVALIX.BD_ControlPoints[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.BD_ControlPoints newitem = new BD_LabsBase.BD_ControlPoints()
					{
						id_control_schedule = item.id_control_schedule,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						id_l4 = item.id_l4,
						name1 = item.name1,
						name2 = item.name2,
						name3 = item.name3,
						name4 = item.name4,
						id_l5 = item.id_l5,
						time_plan = item.time_plan,
						turbo = item.turbo,
						send = 0,
						l4comment = item.l4comment
					};
					rettt.Add(newitem);
				}
				retcontrolpoints = rettt;

			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Requests the CC points for a date. The DopKK variant below adds count_graph. Both
		/// replies go to retcc.
		/// </summary>
		public void DownloadCCPoints(int id_employee, DateTime date)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabCCCompleted += _client_GetLabCCCompleted;
			_client.GetLabCCAsync(id_employee,  AllDateTimesAsUnspecified.RemoveTimezonesHere(date), Lab.loginclass.current_construction.id_construction, Lab.fact_key);
		}
		public void DownloadCCPointsDopKK(int id_employee, DateTime date,int count_graph)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabCCDopKKCompleted += _client_GetLabCCDopKKCompleted;
			_client.GetLabCCDopKKAsync(id_employee,  AllDateTimesAsUnspecified.RemoveTimezonesHere(date), count_graph, Lab.loginclass.current_construction.id_construction, Lab.fact_key);
		}

		/// <summary>
		/// Copies each CC point and sets type to 2, as the plain CC handler also does, so type does
		/// not show which request filled retcc.
		/// </summary>
		private void _client_GetLabCCDopKKCompleted(object sender, GetLabCCDopKKCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_CCPoints> rettt = new List<BD_LabsBase.BD_CCPoints>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retcc = true;
				IXVALIX.BD_CCPoints[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.BD_CCPoints newitem = new BD_LabsBase.BD_CCPoints()
					{
						etc = item.etc,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						id_l4 = item.id_l4,
						id_l5 = item.id_l5,
						id_l6 = item.id_l6,
						id_this = item.id_this,
						photo = item.photo,
						type = 2,
						id_ttk = item.id_ttk,
						time_done = item.time_done,
						l4comment = item.l4comment
					};
					rettt.Add(newitem);
				}
				retcc = rettt;
			}
			updatetask--;
			_client.Close();
		}

		private void _client_GetLabCCCompleted(object sender, GetLabCCCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_CCPoints> rettt = new List<BD_LabsBase.BD_CCPoints>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retcc = true;
				IXVALIX.BD_CCPoints[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.BD_CCPoints newitem = new BD_LabsBase.BD_CCPoints()
					{
						etc = item.etc,
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						id_l4 = item.id_l4,
						id_l5 = item.id_l5,
						id_l6 = item.id_l6,
						id_this = item.id_this,
						photo = item.photo,
						type = 2,
						id_ttk = item.id_ttk,
						time_done = item.time_done,
						l4comment = item.l4comment
					};
					rettt.Add(newitem);
				}
				retcc = rettt;

			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Calls GetLabQuantitySMR with the current construction and employee from Lab.loginclass.
		/// The reply goes to retquanv2.
		/// </summary>
		public void DownloadQuantityV2(int id_employee, DateTime date)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabQuantitySMRCompleted += _client_GetLabQuantitySMRCompleted;
			_client.GetLabQuantitySMRAsync(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee, Lab.fact_key);
		}

		private void _client_GetLabQuantitySMRCompleted(object sender, GetLabQuantitySMRCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_QuantityV2> rettt = new List<BD_LabsBase.BD_QuantityV2>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retquanv2 = true;
				IXVALIX.BD_QuantityV2[] Result = e.Result;
				foreach (var item in Result)
				{
					BD_LabsBase.BD_QuantityV2 newitem = new BD_LabsBase.BD_QuantityV2()
					{
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						id_ttk = item.id_ttk,
						order_num = item.order_num,
						procent = item.procent,
						ttkname = item.ttkname,
						id_activity = item.id_activity,
						ttk_procent = item.ttk_procent,
						ves = item.ves,
						visible = item.visible,
						smr_name = item.smr_name
					};
					rettt.Add(newitem);
				}
				retquanv2 = rettt;

			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Synchronous call: it blocks the calling thread until the reply or the 30-minute timeout.
		/// Errors are thrown to the caller instead of counted, and updatetask is not touched.
		/// </summary>
		public List<OptionsModelContactFake> DownloadContactFake()
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			OptionsModelContactFake[] Result = _client.GetContactFake(Lab.loginclass.current_construction.id_construction,Lab.loginclass.current_employee.id_employee, Lab.fact_key);
			_client.Close();
			return Result.ToList();
		}
		/// <summary>
		/// Synchronous like DownloadContactFake; it returns the rule texts for the current
		/// construction and employee as a list.
		/// </summary>
		public List<OptionsModelWarningRulesText> DownloadWarningInfo()
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			OptionsModelWarningRulesText[] Result = _client.GetRulesText(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee, Lab.fact_key);
			_client.Close();
			return Result.ToList();
		}
		/// <summary>
		/// Fetches the older quantity rows for the current construction and employee from
		/// Lab.loginclass.
		/// </summary>
		public void DownloadQuantity(int id_employee, DateTime date)
		{
			BasicHttpBinding binding1 = CreateBasicHttp();
			_client = new IXVALIX.ServiceFactClient(binding1, Lab.EndPoint);
			_client.GetLabQuantityCompleted += _client_GetLabQuantityCompleted;
			_client.GetLabQuantityAsync(Lab.loginclass.current_construction.id_construction, Lab.loginclass.current_employee.id_employee, Lab.fact_key);
		}

		private void _client_GetLabQuantityCompleted(object sender, GetLabQuantityCompletedEventArgs e)
		{
			List<BD_LabsBase.BD_Quantity> rettt = new List<BD_LabsBase.BD_Quantity>();
			string Message = null;
			if (e.Error != null)
			{
				Message = e.Error.Message;
				errorcount++;
			}
			else if (e.Cancelled)
			{
				Message = "Request was cancelled.";
				errorcount++;
			}
			else
			{
				done_retquan = true;
				IXVALIX.BD_Quantity[] Result = e.Result;
				foreach (var item in Result)
				{
					// procent and procent_at_download both start with the server's value, so the
					// value at download time is still there after procent is changed.
					BD_LabsBase.BD_Quantity newitem = new BD_LabsBase.BD_Quantity()
					{
						id_l1 = item.id_l1,
						id_l2 = item.id_l2,
						id_l3 = item.id_l3,
						id_ttk = item.id_ttk,
						order_num = item.order_num,
						procent = item.procent,
						procent_at_download = item.procent,
						ttkname = item.ttkname
					};
					rettt.Add(newitem);
				}
				retquan = rettt;

			}
			updatetask--;
			_client.Close();
		}
		/// <summary>
		/// Closes only the client now held in _client; any ServiceOptimizatorClient in _client2 is
		/// left open.
		/// </summary>
		public void CloseClient()
		{
			_client.Close();
		}
	}
}
