/*
 * Keeps a local SQLite store of employees, construction sites, employee-to-site links, lab-work
 * records and a few settings, and checks logins against it. The database methods open a fresh
 * connection to the same file on each call, and CreateBase must have created the tables first.
 * Server lists arrive through SaveEmployee, SaveEmployeeConstruction and SaveConstruction. Login
 * or CheckMemory then sets current_employee and current_construction, which the lab and
 * last-update methods read to scope their queries. Two HTTP helpers call a REST service with
 * DesCrypt-encrypted parameters and decrypt the replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using VeldeNo;
using Newtonsoft.Json;
using System.Data;
using System.Net.Http;

using SQLite;
using System.Threading.Tasks;

namespace PRINETO
{
    public class BD_LoginBase
    {
        #region Base
        public static int heightdisp = 768;
        /// <summary>
        /// File name of the SQLite database. Every method joins it to the MyDocuments folder, so
        /// all instances read and write the same file.
        /// </summary>
        public static string baselogin = "loginbase.db3";
        #region Таблицы
        /// <summary>
        /// Append-only log of id_ttk values saved per construction. SaveLastStkSave adds rows and
        /// GetLast3Stk reads them back; nothing here deletes them.
        /// </summary>
        [Table("BD_last_stk_add")]
        public class BD_last_stk_add
        {
            [PrimaryKey, AutoIncrement]
            [Column("_id")]
            public int Id { get; set; }

            public int id_ttk { get; set; }

            public int id_construction { get; set; }
        }

        /// <summary>
        /// Has no primary key. SaveOrientation keeps it at a single row by deleting everything
        /// before inserting. When link is empty, option selects a default link.
        /// </summary>
        [Table("BD_Orientation")]
        public class BD_Orientation
        {
            public int option { get; set; }
            public string link { get; set; }
        }

        /// <summary>
        /// id_employee is the external id used by the link table, while Id is only the local row
        /// key. A row with open == 1 and a non-zero open_construction is the remembered login that
        /// CheckMemory restores.
        /// </summary>
        [Table("BD_Employee")]
        public class BD_Employee
        {
            [PrimaryKey, AutoIncrement]
            [Column("_id")]
            public int Id { get; set; }
            public int id_employee { get; set; }
            public string employee_name { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string email { get; set; }
            public int id_license { get; set; }
            public int open { get; set; }
            public int open_construction { get; set; }
        }

        /// <summary>
        /// SetDemo keeps this table at one row by clearing it before each insert.
        /// </summary>
        [Table("BD_Demo")]
        public class BD_Demo
        {
            [PrimaryKey, AutoIncrement]
            [Column("_id")]
            public int Id { get; set; }
            public bool status { get; set; }
        }

        /// <summary>
        /// Has no PrimaryKey attribute. SaveEmployeeConstruction replaces the whole table each
        /// time, and GetConstructionList reads it to find the sites linked to an employee.
        /// </summary>
        [Table("BD_EmployeeConstructionV2")]
        public class BD_EmployeeConstructionV2
        {
            public int Id { get; set; }
            public int id_employee { get; set; }
            public int id_construction { get; set; }
        }

        /// <summary>
        /// id_construction is the external key that SaveConstruction upserts on, and Id is local.
        /// lastupdate is written only by SaveLastUpdateNow, so a newly inserted row holds
        /// DateTime.MinValue until then.
        /// </summary>
        [Table("BD_Construction")]
        public class BD_Construction
        {
            [PrimaryKey, AutoIncrement]
            [Column("_id")]
            public int Id { get; set; }
            public int id_construction { get; set; }
            public string vandalizm_base { get; set; }
            public string name { get; set; }
            public DateTime lastupdate { get; set; }
            public bool? control_finish { get; set; }
            public string link_plan { get; set; }
        }

        /// <summary>
        /// Id is the local key used by SetLabDone, SetDownloadedStatus and DeleteLab. status is set
        /// to -1 by SaveLab, 0 by SetDownloadedStatus and 4 by SetLabDone. id_type 1 to 4 selects
        /// GetLabs, GetLabs2, GetLabs3 or GetLabs4. uvs stays null until GetLabsUvs fills it.
        /// </summary>
        [Table("BD_Labs")]
        public class BD_Labs
        {
            [PrimaryKey, AutoIncrement]
            [Column("_id")]
            public int Id { get; set; }
            public int id_lab { get; set; }
            public DateTime labdate { get; set; }
            public int status { get; set; }
            public string basename { get; set; }
            public int id_employee { get; set; }
            public int id_construction { get; set; }
            public int id_type { get; set; }
            public bool smr_types { get; set; }
            public int? graph_num { get; set; }
            public int? count_graph { get; set; }
            public bool? uvs { get; set; }
        }
        #endregion

        /// <summary>
        /// Creates every table the other methods query. Calling it again is harmless because
        /// sqlite-net only creates a table when it is missing. The other methods throw if their
        /// table does not exist yet.
        /// </summary>
        public void CreateBase()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            db.CreateTable<BD_Employee>();
            db.CreateTable<BD_EmployeeConstructionV2>();
            db.CreateTable<BD_Construction>();
            db.CreateTable<BD_Labs>();
            db.CreateTable<BD_Demo>();
            db.CreateTable<BD_Orientation>();
            db.CreateTable<BD_last_stk_add>();

        }

        #region UI 
        /// <summary>
        /// Replaces any stored demo row with a single row holding the new flag.
        /// </summary>
        public void SetDemo(bool status)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            db.DeleteAll<BD_Demo>();
            BD_Demo rec = new BD_Demo();
            rec.status = status;
            db.Insert(rec);
            GetDemo();
        }
        /// <summary>
        /// Returns a constant false and does not read the BD_Demo row.
        /// </summary>
        public Boolean GetDemo()
        {
            return false;
        }

        /// <summary>
        /// Writes one row per id in a single transaction and keeps earlier rows, so the same id can
        /// appear many times. An empty list writes nothing.
        /// </summary>
        public void SaveLastStkSave(List<int> id_ttks, int id_construction)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);

            List<BD_last_stk_add> recs = new List<BD_last_stk_add>();
            foreach (int id_ttk in id_ttks)
            {
                recs.Add(new BD_last_stk_add() { id_construction = id_construction, id_ttk = id_ttk });
            }
            db.InsertAll(recs, true);
        }
        /// <summary>
        /// Returns up to three distinct id_ttk values for the construction, starting from the end
        /// of the distinct list. An empty table gives an empty list.
        /// </summary>
        public List<int> GetLast3Stk(int id_construction)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_last_stk_add>();
            var recs = query.Where(p => p.id_construction == id_construction).ToList();

            // LINQ Distinct keeps the first occurrence of each value in query order, so later
            // repeats of an id do not move it.
            List<int> distinct = recs.Select(p => p.id_ttk).Distinct().ToList();

            List<int> result = new List<int>();
            try
            {
                // Example: stored ids 5, 7, 5, 9 give distinct [5, 7, 9] and the result [9, 7, 5].
                // With five distinct values only the last three are taken, newest first.
                int count = distinct.Count();
                if (count >= 3)
                {
                    result.Add(distinct.Skip(count - 1).First());
                    result.Add(distinct.Skip(count - 2).First());
                    result.Add(distinct.Skip(count - 3).First());
                }
                else if (count == 2)
                {
                    result.Add(distinct.Skip(count - 1).First());
                    result.Add(distinct.Skip(count - 2).First());
                }
                else if (count == 1)
                {
                    result.Add(distinct.Skip(count - 1).First());
                }
            }
            catch { }
            return result;
        }
        #endregion

        /// <summary>
        /// Replaces the whole link table with the list inside one transaction. An empty list leaves
        /// the table empty.
        /// </summary>
        public void SaveEmployeeConstruction(List<BD_EmployeeConstructionV2> list)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            db.DeleteAll<BD_EmployeeConstructionV2>();
            db.InsertAll(list, true);
        }

        /// <summary>
        /// Replaces the employee table with the list but carries over the remembered login. The
        /// remembered employee is matched by id_employee, so the flag survives only if that id is
        /// still in the new list.
        /// </summary>
        public void SaveEmployee(List<BD_Employee> list)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            // If no row is remembered, First throws, the exception is swallowed, and both values
            // stay 0.
            int last_open_id = 0;
            int open_construction = 0;
            try
            {
                var query1 = db.Table<BD_Employee>();
                BD_Employee rec = query1.Where(c => c.open == 1 && c.open_construction != 0).First();
                last_open_id = rec.id_employee;//запоминаем ид последнего вошедшего сотрудника
                open_construction = rec.open_construction;
            }
            catch { }
            db.DeleteAll<BD_Employee>();
            // Spins until the connection reports no open transaction before the bulk insert.
            while (db.IsInTransaction)
            {
                int iii = 0;
            }
            db.InsertAll(list, true);
            try
            {
                var query1 = db.Table<BD_Employee>();
                // With last_open_id 0, an incoming employee whose id_employee is 0 gets open = 1
                // but open_construction = 0, which CheckMemory ignores. If the remembered employee
                // is missing from the new list, First throws and the memory is silently dropped.
                BD_Employee rec = query1.Where(c => c.id_employee == last_open_id).First();
                rec.open = 1;
                rec.open_construction = open_construction;
                while (db.IsInTransaction)
                {
                    int iii = 0;
                }
                db.Update(rec);
            }
            catch { }
        }
        /// <summary>
        /// Upserts sites by id_construction. New ids are inserted whole. For existing ids only
        /// name, control_finish and link_plan are overwritten, so lastupdate and vandalizm_base
        /// keep their stored values.
        /// </summary>
        public void SaveConstruction(List<BD_Construction> list)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Construction>();
            List<BD_Construction> all = query.Select(c => c).ToList();
            // The id list is built once, before the loop. If the input contains the same new id
            // twice, both copies are inserted, because ids is not updated after an insert.
            List<int> ids = all.Select(c => c.id_construction).Distinct().ToList();
            foreach (BD_Construction newobj in list)
            {
                int count = ids.Where(c => c == newobj.id_construction).Count();
                if (count <= 0)
                {
                    while (db.IsInTransaction) ;
                    db.Insert(newobj);
                }
                else
                {
                    while (db.IsInTransaction) ;
                    var query1 = db.Table<BD_Construction>();
                    // Takes the first stored row with this id and updates it through its local Id
                    // key.
                    BD_Construction rec = query1.Where(c => c.id_construction == newobj.id_construction).First();
                    rec.name = newobj.name;
                    rec.control_finish = newobj.control_finish;
                    rec.link_plan = newobj.link_plan;
                    db.Update(rec);
                }
            }
        }
        /// <summary>
        /// A name and id pair for one construction, returned by GetConstructionList.
        /// </summary>
        public class Constr
        {
            public string name { get; set; }
            public int id { get; set; }
        }

        /// <summary>
        /// Lists the sites linked to the employee whose username and password both match exactly.
        /// If there is no match, the result is empty.
        /// </summary>
        public List<Constr> GetConstructionList(string email, string password)
        {
            List<Constr> cons = new List<Constr>();
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Employee>();
            int check = query.Where(c => c.username == email && c.password == password).Count();
            if (check > 0)
            {
                BD_Employee item = query.Where(c => c.username == email && c.password == password).First();
                var query2 = db.Table<BD_EmployeeConstructionV2>();
                List<BD_EmployeeConstructionV2> mesto = query2.Where(c => c.id_employee == item.id_employee).ToList();
                var query1 = db.Table<BD_Construction>();
                List<BD_Construction> all = query1.Select(c => c).ToList();
                foreach (BD_EmployeeConstructionV2 list in mesto)
                {
                    Constr rec = new Constr();
                    rec.id = list.id_construction;
                    // If a link points to an id_construction that is not in BD_Construction, First
                    // throws and the exception reaches the caller. A duplicated link row gives a
                    // duplicated entry.
                    rec.name = all.Where(p => p.id_construction == rec.id).First().name;
                    cons.Add(rec);
                }
            }
            return cons;
        }

        #region sql-web

        /// <summary>
        /// Login name and hash as decrypted from the REST reply. Both are null when TestRestGet
        /// fails.
        /// </summary>
        public class LogPass
        {
            public string log { get; set; }
            public string hash { get; set; }
        }

        /// <summary>
        /// Runs TestRestGet on a background task and blocks the caller until it sets lg. Returns
        /// null when the service gave no usable login.
        /// </summary>
        public LogPass GetLogPass(string login, string password)
        {
            LogPass lg = null;
            Task.Factory.StartNew(async () =>
            {
                lg = await TestRestGet(login, password, 2);
            });
            // The loop ends because TestRestGet always returns an object, either the decoded reply
            // or an empty LogPass. It never returns null.
            do
            {

            } while (lg == null);
            // An empty LogPass from a failed or "null" reply has log == null, and that case is
            // reported as null.
            if (lg.log == null)
            {
                lg = null;
            }
            return lg;
        }
        #region rest
        /// <summary>
        /// Sends log and pass, each passed through DesCrypt.Encrypt, plus system, as query
        /// parameters on a GET request to Lab.wcf_link. On success it decrypts both fields of the
        /// JSON reply.
        /// </summary>
        public async Task<LogPass> TestRestGet(string log, string pass, int system)
        {
            using (var client = new HttpClient())
            {
                try
                {
                    var uri = Lab.wcf_link + "rest_api/api/SsudLoginD?log=" + DesCrypt.Encrypt(log) + "&hash=" + DesCrypt.Encrypt(pass) + "&system=" + system + "&key=YOUR_API_KEY";
                    var result = await client.GetStringAsync(uri);
                    // A literal "null" body means no match and yields an empty LogPass instead of
                    // a deserialized one.
                    if (result != null && result != "null")
                    {
                        LogPass newlogpass = JsonConvert.DeserializeObject<LogPass>(result);
                        newlogpass.hash = DesCrypt.Decrypt(newlogpass.hash);
                        newlogpass.log = DesCrypt.Decrypt(newlogpass.log);
                        return newlogpass;
                    }
                    else
                    {
                        return new LogPass();
                    }
                }
                catch (Exception ex)
                {
                    // Network, JSON and decryption failures all end here. Callers cannot tell a
                    // failure apart from a "null" reply.
                    return new LogPass();
                }
            }

        }
        #endregion
        #endregion
        /// <summary>
        /// Checks the credentials against the local table and loads the chosen site into
        /// current_employee and current_construction. When memory is true, it also stores the site
        /// as the remembered login.
        /// </summary>
        public Boolean Login(string email, string password, bool memory, int id_construction)
        {
            bool success = false;
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Employee>();
            int check = query.Where(c => c.username == email && c.password == password).Count();
            if (check > 0)
            {
                BD_Employee employee = query.Where(c => c.username == email && c.password == password).First();
                var query1 = db.Table<BD_Construction>();
                // Throws if id_construction is not stored, and that exception reaches the caller
                // before any state is set.
                BD_Construction construction = query1.Where(c => c.id_construction == id_construction).First();
                current_construction = construction;
                success = true;
                current_employee = employee;
                // Other rows are not cleared here, so more than one employee can carry open == 1;
                // DeleteMemory clears them all.
                if (memory)
                {
                    employee.open_construction = id_construction;
                    employee.open = 1;
                    db.Update(employee);
                }
            }
            return success;
        }
        /// <summary>
        /// Session state set by Login or CheckMemory. The lab and last-update methods dereference
        /// both fields. GetLabsAll and the GetLabs methods return empty lists while they are null,
        /// but SaveLab, GetAllLabs and the last-update methods throw.
        /// </summary>
        public BD_Employee current_employee;
        public BD_Construction current_construction;


        /// <summary>
        /// Restores the session from the first remembered employee and that employee's
        /// open_construction. Returns false and leaves the state untouched when no row is
        /// remembered. Throws if the remembered site is no longer stored.
        /// </summary>
        public Boolean CheckMemory()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Employee>();
            int check = query.Where(c => c.open == 1 && c.open_construction != 0).Count();
            if (check > 0)
            {
                BD_Employee employee = query.Where(c => c.open == 1 && c.open_construction != 0).First();
                current_employee = employee;
                var query1 = db.Table<BD_Construction>();
                BD_Construction construction = query1.Where(c => c.id_construction == current_employee.open_construction).First();
                current_construction = construction;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the encrypted pin to the ServerPin endpoint and returns the decrypted reply. It
        /// returns an empty string on a "null" body or on any exception.
        /// </summary>
        public async Task<string> GetLinkString(string pin)
        {
            using (var client = new HttpClient())
            {
                try
                {
                    // The PIN_LINK environment variable overrides the built-in base address when
                    // it is set.
                    var uri = (Environment.GetEnvironmentVariable("PIN_LINK") ?? "https://server1.example/") + "rest_api/api/ServerPin?ecode=" + DesCrypt.Encrypt(pin);
                    var result = await client.GetStringAsync(uri);
                    if (result != null && result != "null")
                    {
                        string link = result;
                        link = DesCrypt.Decrypt(link);
                        return link;
                    }
                    else
                    {
                        return "";
                    }
                }
                catch (Exception ex)
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns the stored orientation row. If the table is empty or unreadable, it falls back
        /// as described in the catch block.
        /// </summary>
        public BD_Orientation GetNowOrientation()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            try
            {
                var query = db.Table<BD_Orientation>();
                List<BD_Orientation> rdb = query.Select(c => c).ToList();
                BD_Orientation rec = rdb.Select(c => c).First();
                // The default link for options 1 to 3 is filled in memory only and is not written
                // back. Any other option keeps an empty link.
                if (rec.link == null || rec.link == "")
                {
                    if (rec.option == 1)
                    {
                        rec.link = "https://server1.example/";
                    }
                    if (rec.option == 2)
                    {
                        rec.link = "https://server2.example/";
                    }
                    if (rec.option == 3)
                    {
                        rec.link = "https://server3.example/";
                    }
                }
                return rec;
            }
            catch
            {
                // With a remembered login, it stores option 10 with the first default link and
                // reads again. Otherwise it returns option -1 with an empty link. Note that
                // CheckMemory also sets the session fields.
                if (CheckMemory())
                {
                    SaveOrientation(10, "https://server1.example/");
                    return GetNowOrientation();
                }
                return new BD_Orientation() { option = -1, link = "" };
            }
        }
        /// <summary>
        /// Clears the table before inserting, so it always holds exactly one row afterwards.
        /// </summary>
        public void SaveOrientation(int val, string link)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            db.DeleteAll<BD_Orientation>();
            BD_Orientation rec = new BD_Orientation();
            rec.option = val;
            rec.link = link;
            db.Insert(rec);
        }
        #region "Лабоаторные работы
        /// <summary>
        /// Marks the lab with local key id as status 4, which the GetLabs methods then exclude.
        /// Throws if there is no such row.
        /// </summary>
        public void SetLabDone(int id)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Labs>();
            BD_Labs rec = query.Where(c => c.Id == id).First();
            rec.status = 4;
            db.Update(rec);
        }

        /// <summary>
        /// Re-syncs labs of one type for the current employee. It first drops every status -1 row
        /// of that type, then inserts each incoming lab that has no matching stored row. Incoming
        /// objects are modified and inserted in place.
        /// </summary>
        public void SaveLab(List<BD_Labs> lab, int id_construction, int id_type)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query1 = db.Table<BD_Labs>();
            // This delete has no employee or site filter, so status -1 rows of this type are
            // removed for every employee and site.
            List<BD_Labs> list1 = query1.Where(c => c.status == -1).ToList();
            List<BD_Labs> list2 = list1.Where(c => c.id_type == id_type).ToList();
            foreach (BD_Labs lb in list2)
            {
                db.Delete(lb);
            }
            foreach (BD_Labs lb in lab)
            {
                // The table is reloaded on each pass, so rows inserted earlier in this loop count
                // as matches. Duplicate incoming labs are therefore inserted only once.
                var query = db.Table<BD_Labs>();
                List<BD_Labs> list = query.Select(c => c).ToList();
                // The match runs in memory. labdate must be equal down to the time of day, and two
                // null graph_num or count_graph values count as equal. Surviving rows with status
                // 0 or 4 block re-insertion, but -1 rows were deleted above and are rebuilt from
                // the input.
                int check = list.Where(c => c.id_employee == current_employee.id_employee
                                    && c.id_construction == id_construction
                                    && c.labdate == lb.labdate
                                    && c.id_type == id_type
                                    && c.graph_num == lb.graph_num
                                    && c.count_graph == lb.count_graph).Count();
                if (check <= 0)
                {
                    lb.status = -1;
                    lb.id_construction = id_construction;
                    lb.id_employee = current_employee.id_employee;
                    lb.id_type = id_type;
                    db.Insert(lb);
                }

            }

        }

        /// <summary>
        /// Returns every lab of the current employee and site, of any type and status, sorted
        /// oldest first. Without a session the exception is swallowed and the list is empty.
        /// </summary>
        public List<BD_Labs> GetLabsAll()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            List<BD_Labs> recs = new List<BD_Labs>();
            try
            {
                var query = db.Table<BD_Labs>();
                List<BD_Labs> all = query.Where(c => c.id_employee == current_employee.id_employee && c.id_construction == current_construction.id_construction).ToList();
                List<BD_Labs> labs = all.Select(c => c).ToList();
                recs.AddRange(labs);
            }
            catch (Exception) { }
            return recs.OrderBy(p => p.labdate).ToList();
        }
        /// <summary>
        /// Returns type 1 labs dated today or earlier that are not status 4. It keeps all non -1
        /// rows, plus the newest row if that row is -1.
        /// </summary>
        public List<BD_Labs> GetLabs()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            List<BD_Labs> recs = new List<BD_Labs>();
            try
            {
                var query = db.Table<BD_Labs>();
                List<BD_Labs> all = query.Where(c => c.id_employee == current_employee.id_employee && c.id_construction == current_construction.id_construction
                && c.id_type == 1
                && c.status != 4).Select(c => c).ToList();
                // The date filter runs in memory on the loaded rows and compares calendar dates
                // only.
                List<BD_Labs> labs = all.Where(c => c.labdate.Date <= DateTime.Now.Date).Select(c => c).ToList();
                recs.AddRange(labs);
            }
            catch (Exception ex) { }
            List<BD_Labs> list = recs.OrderByDescending(p => p.labdate).Select(c => c).ToList();
            // Example: rows Mon(-1), Tue(0), Wed(-1) with today Wed. Sorting gives [Wed, Tue,
            // Mon], week starts as [Tue], and the newest row Wed is -1, so it is appended, giving
            // [Tue, Wed].
            List<BD_Labs > week = list.Where(c => c.status != -1).ToList();
            try
            {
                // Max throws on an empty list, and the catch returns the empty week. When several
                // rows share the newest date, the first one in the descending order is used.
                DateTime maxdate = list.Select(c => c.labdate).Max();
                BD_Labs recmin = list.Where(c => c.labdate == maxdate).First();
                if (recmin.status == -1)
                {
                    week.Add(recmin);
                }
            }
            catch { }
            return GetLabsUvs(week);
        }
        /// <summary>
        /// Same filter as GetLabs but for type 2. All matching rows are returned newest first, -1
        /// rows included.
        /// </summary>
        public List<BD_Labs> GetLabs2()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            List<BD_Labs> recs = new List<BD_Labs>();
            try
            {
                var query = db.Table<BD_Labs>();
                List<BD_Labs> all = query.Where(c => c.id_employee == current_employee.id_employee && c.id_construction == current_construction.id_construction
                && c.id_type == 2
                && c.status != 4).Select(c => c).ToList();
                List<BD_Labs> labs = all.Where(c => c.labdate.Date <= DateTime.Now.Date).Select(c => c).ToList();
                recs.AddRange(labs);
            }
            catch { }
            List<BD_Labs> list = recs.OrderByDescending(p => p.labdate).Select(c => c).ToList();
            return GetLabsUvs(list);
        }
        /// <summary>
        /// Type 3 variant of GetLabs2.
        /// </summary>
        public List<BD_Labs> GetLabs3()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            List<BD_Labs> recs = new List<BD_Labs>();
            try
            {
                var query = db.Table<BD_Labs>();
                List<BD_Labs> all = query.Where(c => c.id_employee == current_employee.id_employee && c.id_construction == current_construction.id_construction
                && c.id_type == 3
                && c.status != 4).Select(c => c).ToList();
                List<BD_Labs> labs = all.Where(c => c.labdate.Date <= DateTime.Now.Date).Select(c => c).ToList();
                recs.AddRange(labs);
            }
            catch { }
            List<BD_Labs> list = recs.OrderByDescending(p => p.labdate).Select(c => c).ToList();
            return GetLabsUvs(list);
        }
        /// <summary>
        /// Type 4 variant of GetLabs2.
        /// </summary>
        public List<BD_Labs> GetLabs4()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            List<BD_Labs> recs = new List<BD_Labs>();
            try
            {
                var query = db.Table<BD_Labs>();
                List<BD_Labs> all = query.Where(c => c.id_employee == current_employee.id_employee && c.id_construction == current_construction.id_construction
                && c.id_type == 4
                && c.status != 4).Select(c => c).ToList();
                List<BD_Labs> labs = all.Where(c => c.labdate.Date <= DateTime.Now.Date).Select(c => c).ToList();
                recs.AddRange(labs);
            }
            catch { }
            List<BD_Labs> list = recs.OrderByDescending(p => p.labdate).Select(c => c).ToList();
            return GetLabsUvs(list);
        }
        /// <summary>
        /// Fills uvs once for each row whose status is not -1 and whose uvs is still null, and
        /// saves each change. It changes and returns the same list, and -1 rows keep uvs null.
        /// </summary>
        public List<BD_Labs> GetLabsUvs(List<BD_Labs> labs)
        {
            foreach (BD_Labs rec in labs)
            {
                if (rec.status != -1)
                {
                    if (rec.uvs == null)
                    {
                        rec.uvs = BD_LabsBase.HaveWarningRules(rec.basename);
                        SaveUvs(rec);
                    }
                }
            }
            return labs;
        }
        /// <summary>
        /// Updates the row by its local Id, using a separate connection for each call.
        /// </summary>
        public void SaveUvs(BD_Labs rec)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            db.Update(rec);
        }
        /// <summary>
        /// Returns all non -1 labs of the current employee and site, unsorted. Without a session it
        /// throws instead of returning an empty list.
        /// </summary>
        public List<BD_Labs> GetAllLabs()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Labs>();
            List<BD_Labs> list = query.Where(c => c.id_employee == current_employee.id_employee && c.id_construction == current_construction.id_construction &&
            c.status != -1).Select(c => c).ToList();
            return list;
        }

        /// <summary>
        /// Sets open to 0 on every remembered row. open_construction is left as it is, but
        /// CheckMemory also requires open == 1, so no login stays remembered.
        /// </summary>
        public void DeleteMemory()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Employee>().Where(c => c.open == 1);
            foreach (BD_Employee rec in query)
            {
                rec.open = 0;
                while (db.IsInTransaction)
                {
                    int iii = 0;
                }
                db.Update(rec);
            }


        }

        /// <summary>
        /// Stamps the current site's lastupdate with the local time. Throws if there is no session
        /// or the site row is missing.
        /// </summary>
        public void SaveLastUpdateNow()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Construction>();
            BD_Construction rec = query.Where(c => c.id_construction == current_construction.id_construction).First();
            rec.lastupdate = DateTime.Now;
            db.Update(rec);
        }
        /// <summary>
        /// Returns the current site's last update date in the current culture's short format when
        /// it is less than seven days old. Otherwise it returns a single space.
        /// </summary>
        public string GetLastUpdate()
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Construction>();
            BD_Construction rec = query.Where(c => c.id_construction == current_construction.id_construction).First();
            // Any date older than a year also fails the seven-day check, so a never-stamped row
            // holding DateTime.MinValue gives " ". Example: an update three days ago returns that
            // date.
            if (rec.lastupdate < DateTime.Now.AddYears(-1))
            {
                return " ";
            }
            if (rec.lastupdate <= DateTime.Now.AddDays(-7))
            {
                return " ";
            }
            return rec.lastupdate.ToShortDateString();
        }
        /// <summary>
        /// Sets the lab with this local key to status 0, which GetAllLabs and GetLabsUvs then
        /// include. Throws if there is no such row.
        /// </summary>
        public void SetDownloadedStatus(int id)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Labs>();
            BD_Labs rec = query.Where(c => c.Id == id).First();
            rec.status = 0;
            db.Update(rec);

        }
        /// <summary>
        /// Deletes the lab with this local key. Throws if there is no such row.
        /// </summary>
        public void DeleteLab(int id)
        {
            var dbpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), baselogin);
            var db = new SQLiteConnection(dbpath);
            var query = db.Table<BD_Labs>();
            BD_Labs rec = query.Where(c => c.Id == id).First();
            db.Delete(rec);
        }
        #endregion
        #endregion

    }
}
