/*
 * Keeps one SQLite file per login in the app's personal folder and offers methods to load,
 * replace, query and flag the tables it holds, along with the nested row classes that define those
 * tables. The static baselogin, set by CreateBase, names the file that every other method opens
 * with a fresh SQLiteConnection, so CreateBase must run first and its value is shared by all
 * instances. The bulk Save methods for hierarchy, sets, cards, layers, etalons and optimizations
 * replace a whole table with DeleteAll and then InsertAll in a transaction. Vandalism, report and
 * binding rows are added, edited and flagged one by one through an integer send field that the Set
 * and Mark methods change from 0 to 1 and the queries filter on. LoadListL2 caches the hierarchy
 * rows in listl2, and GetLayer1 to GetLayer4 and GetCurrentLocationName filter that cache by the
 * selection held in id_l1, id_l2, id_sublayer1 and id_sublayer2.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using SQLite;
using System.Net;
using Java.Security;

namespace PRINETO
{
    /// <summary>
    /// Holds both the database methods and the current hierarchy selection; the selection fields
    /// and the listl2 cache belong to each instance, while the database file name is static and
    /// shared by all of them.
    /// </summary>
    public class BD_MainObjectInfo
    {
        /// <summary>
        /// First-level id of the current selection; GetLayer2 to GetLayer4, GetCurrentLocationName
        /// and GetSchemeString filter by it, and GetCurrentLocationName treats 0 as no level
        /// chosen.
        /// </summary>
        public int id_l1;
        /// <summary>
        /// Second-level id of the selection, used by GetLayer3, GetLayer4, GetCurrentLocationName
        /// and GetSchemeString.
        /// </summary>
        public int id_l2;
        /// <summary>
        /// Sublayer1 id of the selection, used by GetLayer4, GetCurrentLocationName and
        /// GetSchemeString.
        /// </summary>
        public int id_sublayer1;
        /// <summary>
        /// Sublayer2 id of the selection; only GetCurrentLocationName reads it.
        /// </summary>
        public int id_sublayer2;
        /// <summary>
        /// Cache of all hierarchy rows, filled by LoadListL2; it stays null until that call, and
        /// the GetLayer methods and GetCurrentLocationName read it instead of the database.
        /// </summary>
        public List<BD_MainObjectInfo.BD_L2Sublayer2> listl2;

        /// <summary>
        /// File name of the SQLite database inside the personal folder; only CreateBase sets it,
        /// and because it is static, a later CreateBase call redirects every instance to the new
        /// file.
        /// </summary>
        private static string baselogin = "";

        /// <summary>
        /// Contact row; Id is mapped to the column _id rather than the default name, so raw SQL
        /// against this table must use _id.
        /// </summary>
        [Table("BD_ContactInfo")]
        public class BD_ContactInfo
        {
            [PrimaryKey, AutoIncrement, Column("_id")]
            public int Id { get; set; }

            public string fio { get; set; }
            public string position { get; set; }
            public string tel { get; set; }
        }

        /// <summary>
        /// Sets the database file name and makes sure every table used in this class exists;
        /// sqlite-net CreateTable creates a missing table and adds new columns to an existing one,
        /// so calling it on each start keeps the rows already stored.
        /// </summary>
        public void CreateBase(string basename)
        {
            // Must run before any other method, since each of them builds its path from this
            // static value.
            baselogin = basename;

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            db.CreateTable<BD_L2Sublayer2>();
            db.CreateTable<BD_ShaxMat>();
            db.CreateTable<BD_Nabors>();
            db.CreateTable<BD_TechnologyCard>();
            db.CreateTable<BD_Vandalizm>();
            db.CreateTable<BD_Layer5>();
            db.CreateTable<BD_Layer6>();
            db.CreateTable<BD_EtalonInfo>();
            db.CreateTable<BD_Optimization>();
            db.CreateTable<BD_ReportError1>();
            db.CreateTable<BD_ReportError2>();
            db.CreateTable<Bd_PrivizkaWithSerGlobal>();
            db.CreateTable<BD_ContactInfo>();
        }

        /// <summary>
        /// Reads the whole hierarchy table into listl2 and returns that same list; run it before
        /// GetLayer1 to GetLayer4 and GetCurrentLocationName, and again after SaveL2Sub to see the
        /// new rows.
        /// </summary>
        public List<BD_MainObjectInfo.BD_L2Sublayer2> LoadListL2()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            listl2 = db.Table<BD_MainObjectInfo.BD_L2Sublayer2>().Select(c => c).ToList<BD_MainObjectInfo.BD_L2Sublayer2>();
            return listl2;
        }

        /// <summary>
        /// Replaces the hierarchy table with the given rows, downloading each scheme image into the
        /// personal folder and storing the local file path in scheme_link instead of the URL. The
        /// rows in the caller's list are changed in place, so after the call they also hold local
        /// paths.
        /// </summary>
        public void SaveL2Sub(List<BD_MainObjectInfo.BD_L2Sublayer2> list)
        {
            // One WebClient is reused for every download in the loop and disposed when the method
            // ends.
            using (WebClient client = new WebClient())
            {
                string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
                var db = new SQLiteConnection(dpath);
                // Old rows are removed here, and the new ones are inserted only after every link
                // in the list has been rewritten.
                db.DeleteAll<BD_MainObjectInfo.BD_L2Sublayer2>();

                string sdPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                foreach (BD_MainObjectInfo.BD_L2Sublayer2 c in list)
                {
                    // Links containing iconmain03 are switched from https to http before download;
                    // Replace changes every occurrence of https in the string, not only the
                    // scheme.
                    if (c.scheme_link.Contains("iconmain03"))
                    {
                        c.scheme_link = c.scheme_link.Replace("https", "http");
                    }

                    // new Uri throws UriFormatException when scheme_link is not an absolute URI.
                    Uri uri = new Uri(c.scheme_link);
                    string fileName = System.IO.Path.GetFileName(uri.LocalPath);

                    // Drops the last 11 characters of the file name taken from the URL path. For
                    // example, a 20-character name keeps its first 9 characters, and a name
                    // shorter than 11 characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    fileName = fileName.Substring(0, fileName.Length - 11);

                    string localpath = System.IO.Path.Combine(sdPath, fileName);
                    // The stored link becomes the local path whether or not the download below
                    // succeeds.
                    c.scheme_link = localpath;
                    // A file that is already present is not downloaded again, so two rows whose
                    // names match after trimming share one file.
                    if (!File.Exists(localpath))
                    {
                        try
                        {
                            // Any download error is ignored, and the loop goes on with the next
                            // row.
                            client.DownloadFile(uri, localpath);
                        }
                        catch { }
                    }
                }

                // InsertAll with true runs all the inserts inside one transaction.
                db.InsertAll(list, true);
            }
        }

        /// <summary>
        /// Replaces all layer 5 rows with the given list in one transaction; an empty list just
        /// clears the table.
        /// </summary>
        public void SaveL5(List<BD_MainObjectInfo.BD_Layer5> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            db.DeleteAll<BD_MainObjectInfo.BD_Layer5>();
            db.InsertAll(list, true);
        }
        /// <summary>
        /// Same replace-all pattern, for layer 6 rows.
        /// </summary>
        public void SaveL6(List<BD_MainObjectInfo.BD_Layer6> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            db.DeleteAll<BD_MainObjectInfo.BD_Layer6>();
            db.InsertAll(list, true);
        }

        /// <summary>
        /// Replace-all for etalon rows, which GetTTKEtalonHere later reads by id_etalon.
        /// </summary>
        public void SaveEtalonInfo(List<BD_MainObjectInfo.BD_EtalonInfo> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            db.DeleteAll<BD_MainObjectInfo.BD_EtalonInfo>();
            db.InsertAll(list, true);
        }

        /// <summary>
        /// Replace-all for the set rows read by GetNabors and ApplyNabor.
        /// </summary>
        public void SaveNabor(List<BD_MainObjectInfo.BD_Nabors> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            db.DeleteAll<BD_MainObjectInfo.BD_Nabors>();
            db.InsertAll(list, true);
        }

        /// <summary>
        /// Replace-all for the technology cards read by GetTTK and GetTTKProcedure.
        /// </summary>
        public void SaveTTK(List<BD_MainObjectInfo.BD_TechnologyCard> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            db.DeleteAll<BD_MainObjectInfo.BD_TechnologyCard>();
            db.InsertAll(list, true);
        }

        /// <summary>
        /// Replace-all for BD_ShaxMat rows; nothing in this class reads them back.
        /// </summary>
        public void SaveShaxMat(List<BD_MainObjectInfo.BD_ShaxMat> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            db.DeleteAll<BD_MainObjectInfo.BD_ShaxMat>();
            db.InsertAll(list, true);
        }

        /// <summary>
        /// Builds the set choices for one first-level id: a fixed text entry with id 0, then each
        /// distinct naborname in the order the rows come back with ids 1, 2 and so on, then a
        /// second fixed text entry with the next id. For rows named A, B, A the result is 0 (text),
        /// 1 A, 2 B, 3 (text); with no rows it holds only ids 0 and 1.
        /// </summary>
        public List<BD_MainObjectInfo.NaborNames> GetNabors(int id_l1) {

            List<BD_MainObjectInfo.NaborNames> res = new List<BD_MainObjectInfo.NaborNames>();

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            // The parameter id_l1 shadows the field of the same name, so this filter uses the
            // argument, not the current selection.
            List<BD_MainObjectInfo.BD_Nabors> tempNaborNames = db.Table<BD_MainObjectInfo.BD_Nabors>().Where(c => c.id_l1 == id_l1 ).ToList<BD_MainObjectInfo.BD_Nabors>();
            
            int iter = 0;

            var diffNaborNames = tempNaborNames.Select(c => c.naborname).Distinct();

            BD_MainObjectInfo.NaborNames nt = new NaborNames();
            nt.id_nabor = iter;
            nt.name = Lab.@global.GetText(2131427458);
            res.Add(nt);
            iter++;

            foreach (string c in diffNaborNames) {
                BD_MainObjectInfo.NaborNames t = new NaborNames();
                t.id_nabor = iter;
                t.name = c;
                res.Add(t);
                iter++;
            }

            BD_MainObjectInfo.NaborNames nf = new NaborNames();
            nf.id_nabor = iter;
            nf.name = Lab.@global.GetText(2131427459);
            res.Add(nf);

            return res;

        }

        /// <summary>
        /// Lists each distinct pair of first-level id and name from listl2; Distinct on the
        /// anonymous type compares both fields, so one id stored with two different names appears
        /// twice.
        /// </summary>
        public List<BD_MainObjectInfo.Layer> GetLayer1()
        {
            List<BD_MainObjectInfo.Layer> res = new List<BD_MainObjectInfo.Layer>();

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.BD_L2Sublayer2> temlist = listl2.Select(c => c).ToList<BD_MainObjectInfo.BD_L2Sublayer2>();
            var diff = temlist.Select(c => new { c.id_l1, c.l1_name }).Distinct();

            foreach (var item in diff)
            {
                BD_MainObjectInfo.Layer t = new BD_MainObjectInfo.Layer();
                t.id = item.id_l1;
                t.name = item.l1_name;
                res.Add(t);
            }

            return res;
        }

        /// <summary>
        /// Lists the distinct second-level id and name pairs under the current id_l1, taken from
        /// listl2.
        /// </summary>
        public List<BD_MainObjectInfo.Layer> GetLayer2()
        {
            List<BD_MainObjectInfo.Layer> res = new List<BD_MainObjectInfo.Layer>();

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.BD_L2Sublayer2> temlist = listl2.Select(c => c).ToList<BD_MainObjectInfo.BD_L2Sublayer2>();
            var diff = temlist.Where(c=> c.id_l1 == id_l1).Select(c => new { c.id_l2, c.l2_name }).Distinct();

            foreach (var item in diff)
            {
                BD_MainObjectInfo.Layer t = new BD_MainObjectInfo.Layer();
                t.id = item.id_l2;
                t.name = item.l2_name;
                res.Add(t);
            }

            return res;
        }

        /// <summary>
        /// Lists the distinct sublayer1 pairs under the current id_l1 and id_l2.
        /// </summary>
        public List<BD_MainObjectInfo.Layer> GetLayer3()
        {
            List<BD_MainObjectInfo.Layer> res = new List<BD_MainObjectInfo.Layer>();

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.BD_L2Sublayer2> temlist = listl2.Select(c => c).ToList<BD_MainObjectInfo.BD_L2Sublayer2>();
            var diff = temlist.Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2).Select(c => new { c.id_sublayer1, c.sublayer1_name }).Distinct();

            foreach (var item in diff)
            {
                BD_MainObjectInfo.Layer t = new BD_MainObjectInfo.Layer();
                t.id = item.id_sublayer1;
                t.name = item.sublayer1_name;
                res.Add(t);
            }

            return res;
        }

        /// <summary>
        /// Lists the distinct sublayer2 pairs under the current id_l1, id_l2 and id_sublayer1; each
        /// GetLayer method filters on one more selection field than the one before it.
        /// </summary>
        public List<BD_MainObjectInfo.Layer> GetLayer4()
        {
            List<BD_MainObjectInfo.Layer> res = new List<BD_MainObjectInfo.Layer>();

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.BD_L2Sublayer2> temlist = listl2.Select(c => c).ToList<BD_MainObjectInfo.BD_L2Sublayer2>();
            var diff = temlist.Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1).Select(c => new { c.id_sublayer2, c.sublayer2_name }).Distinct();

            foreach (var item in diff)
            {
                BD_MainObjectInfo.Layer t = new BD_MainObjectInfo.Layer();
                t.id = item.id_sublayer2;
                t.name = item.sublayer2_name;
                res.Add(t);
            }

            return res;
        }

        /// <summary>
        /// Builds a path such as L1&gt;L2&gt;S1&gt;S2 from the current selection, skipping levels
        /// whose id is 0. Each name comes from the first listl2 row that matches that level's id
        /// alone, and First throws if no row has it. With id_l1 = 3, id_l2 = 7 and both sublayers
        /// at 0, the result is the name for 3 and the name for 7 joined by &gt;.
        /// </summary>
        public string GetCurrentLocationName()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.BD_L2Sublayer2> temlist = listl2.Select(c => c).ToList<BD_MainObjectInfo.BD_L2Sublayer2>();

            string res = "";
            // When id_l1 is 0 but a lower level is set, the result starts with >, because each
            // later step always prepends it.
            if (id_l1 != 0)
            {
                BD_MainObjectInfo.BD_L2Sublayer2 t = temlist.Where(c => c.id_l1 == id_l1).First();
                res = t.l1_name;
            }
            if (id_l2 != 0)
            {
                BD_MainObjectInfo.BD_L2Sublayer2 t = temlist.Where(c => c.id_l2 == id_l2).First();
                res += ">" + t.l2_name;
            }
            if (id_sublayer1 != 0)
            {
                BD_MainObjectInfo.BD_L2Sublayer2 t = temlist.Where(c => c.id_sublayer1 == id_sublayer1).First();
                res += ">" + t.sublayer1_name;
            }
            if (id_sublayer2 != 0)
            {
                BD_MainObjectInfo.BD_L2Sublayer2 t = temlist.Where(c => c.id_sublayer2 == id_sublayer2).First();
                res += ">" + t.sublayer2_name;
            }

            return res;
        }

        /// <summary>
        /// Returns scheme_link of the first hierarchy row matching the current id_l1, id_l2 and
        /// id_sublayer1, read from the database rather than listl2; after SaveL2Sub this is a local
        /// file path. First throws when no row matches.
        /// </summary>
        public string GetSchemeString()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_L2Sublayer2 t = db.Table<BD_MainObjectInfo.BD_L2Sublayer2>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1).First();
            return t.scheme_link;
        }

        /// <summary>
        /// Same lookup as GetSchemeString, but with the three ids passed in instead of read from
        /// the selection fields.
        /// </summary>
        public string GetSchemeStringLab(int sid_l1, int sid_l2, int sid_sublayer1)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_L2Sublayer2 t = db.Table<BD_MainObjectInfo.BD_L2Sublayer2>().Where(c => c.id_l1 == sid_l1 && c.id_l2 == sid_l2 && c.id_sublayer1 == sid_sublayer1).First();
            return t.scheme_link;
        }

        /// <summary>
        /// Returns the static file name set by CreateBase.
        /// </summary>
        public string GetBaseName() {
            return baselogin;
        }

        /// <summary>
        /// Returns every technology card row.
        /// </summary>
        public List<BD_MainObjectInfo.BD_TechnologyCard> GetTTK()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_TechnologyCard> res = db.Table<BD_MainObjectInfo.BD_TechnologyCard>().Select(c => c).ToList<BD_MainObjectInfo.BD_TechnologyCard>();

            return res;
        }

        /// <summary>
        /// Returns all layer 5 rows.
        /// </summary>
        public List<BD_MainObjectInfo.BD_Layer5> GetL5()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.BD_Layer5> res = db.Table<BD_MainObjectInfo.BD_Layer5>().Select(c => c).ToList<BD_MainObjectInfo.BD_Layer5>();

            return res;
        }

        /// <summary>
        /// Returns all layer 6 rows.
        /// </summary>
        public List<BD_MainObjectInfo.BD_Layer6> GetL6()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.BD_Layer6> res = db.Table<BD_MainObjectInfo.BD_Layer6>().Select(c => c).ToList<BD_MainObjectInfo.BD_Layer6>();

            return res;
        }

        /// <summary>
        /// Returns the procedure text of the first card with this id_ttk; First throws when no card
        /// has it.
        /// </summary>
        public string GetTTKProcedure(int id_ttk)
        {
            string tttk = "";

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            tttk = db.Table<BD_MainObjectInfo.BD_TechnologyCard>().Where(c => c.id_ttk == id_ttk).First().procedure;

            return tttk;
        }

        /// <summary>
        /// Appends vandalism rows in one transaction without clearing the existing ones, unlike the
        /// replace-all Save methods.
        /// </summary>
        public void SaveVandalizm(List<BD_MainObjectInfo.BD_Vandalizm> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            db.InsertAll(list, true);
        }

        /// <summary>
        /// Returns the sent count and the total count as sent/total; with five rows, three of them
        /// with send 1, the result is 3/5.
        /// </summary>
        public string GetVandalizmSend()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            string countstring = "";

            List<BD_MainObjectInfo.BD_Vandalizm> all = db.Table<BD_MainObjectInfo.BD_Vandalizm>().Select(c => c).ToList<BD_MainObjectInfo.BD_Vandalizm>();
            var complect = all.Count();
            int sendcount = all.Where(c => c.send == 1).Count();

            countstring = sendcount.ToString() + "/" + complect.ToString();

            return countstring;
        }

        /// <summary>
        /// Returns the number of rows with send 0, as a string.
        /// </summary>
        public string GetVandalizmToSend()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            string countstring = "";

            List<BD_MainObjectInfo.BD_Vandalizm> all = db.Table<BD_MainObjectInfo.BD_Vandalizm>().Select(c => c).ToList<BD_MainObjectInfo.BD_Vandalizm>();
            var count = all.Count();
            int available = all.Where(c => c.send == 0).Count();
            countstring = $"{available}";

            return countstring;
        }

        /// <summary>
        /// Deletes each listed vandalism row one at a time, without a transaction, so an id with no
        /// row makes First throw after the earlier ids have already been deleted.
        /// </summary>
        public void DeleteVandalizm(List<int> devs)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            foreach (int d in devs)
            {
                BD_MainObjectInfo.BD_Vandalizm t = db.Table<BD_MainObjectInfo.BD_Vandalizm>().Where(c => c.Id == d).First();
                db.Delete(t);
            }
        }

        /// <summary>
        /// Loads the rows for the given ids in list order; a repeated id yields the same row twice,
        /// and a missing id makes First throw.
        /// </summary>
        public List<BD_MainObjectInfo.BD_Vandalizm> GetVandalizmPoints(List<int> devs)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_Vandalizm> res = new List<BD_MainObjectInfo.BD_Vandalizm>();
            foreach (int d in devs)
            {
                BD_MainObjectInfo.BD_Vandalizm t = db.Table<BD_MainObjectInfo.BD_Vandalizm>().Where(c => c.Id == d).First();
                res.Add(t);
            }

            return res;
        }

        /// <summary>
        /// Deletes the rows listed in to_del one by one, then writes every row in devs back by
        /// primary key in a single transaction.
        /// </summary>
        public void SaveEditVandalizm(List<BD_MainObjectInfo.BD_Vandalizm> devs, List<int> to_del)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            foreach (int d in to_del)
            {
                BD_MainObjectInfo.BD_Vandalizm t = db.Table<BD_MainObjectInfo.BD_Vandalizm>().Where(c => c.Id == d).First();
                db.Delete(t);
            }

            db.UpdateAll(devs, true);
        }

        /// <summary>
        /// Returns the vandalism rows with send 0, the ones SetVandalizmSend has not yet flagged.
        /// </summary>
        public List<BD_MainObjectInfo.BD_Vandalizm> GetVandalizmSendList()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_Vandalizm> all = db.Table<BD_MainObjectInfo.BD_Vandalizm>()
                .Where(c => c.send == 0).ToList<BD_MainObjectInfo.BD_Vandalizm>();

            return all;
        }

        /// <summary>
        /// Marks entries of the shared Lab.tempquan list from one set, changing the objects in
        /// memory only; nothing is written to the database. An entry whose id_ttk is in the set
        /// gets check 1 and the order_num of the first matching set row; any other entry gets check
        /// 0 and order_num 99999. With set rows for card 5 at order 2, an entry for card 5 becomes
        /// check 1 with order 2, and an entry for card 7 becomes check 0 with order 99999.
        /// </summary>
        public void ApplyNabor(int sid_l1, string naborname)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_Nabors> templist = db.Table<BD_MainObjectInfo.BD_Nabors>().Where(c => c.id_l1 == sid_l1 && c.naborname == naborname).ToList<BD_MainObjectInfo.BD_Nabors>();
            List<int> diff_ids_ttk = templist.Select(c => c.id_ttk).Distinct().ToList<int>();
            foreach (BD_LabsBase.BD_Quantity im in Lab.tempquan)
            {
                // The count serves only as a membership test against the distinct card ids.
                int counts = diff_ids_ttk.Where(c => c == im.id_ttk).Count();
                if (counts > 0) {
                    BD_MainObjectInfo.BD_Nabors t = templist.Where(c => c.id_ttk == im.id_ttk).First();
                    im.check = 1;
                    im.order_num = t.order_num;
                }
                else {
                    im.check = 0;
                    im.order_num = 99999;
                }
                    
            }
        }

        /// <summary>
        /// Sets send to 1 on the row with this Id, so it drops out of GetVandalizmSendList and
        /// GetVandalizmToSend and counts as sent in GetVandalizmSend; First throws when the Id is
        /// missing.
        /// </summary>
        public void SetVandalizmSend(int id)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_Vandalizm t = db.Table<BD_MainObjectInfo.BD_Vandalizm>().Where(c => c.Id == id).First();
            t.send = 1;
            db.Update(t);
        }

        /// <summary>
        /// Collects the distinct technology card ids of the etalon attached to the hierarchy row at
        /// these four ids. The parameters shadow the selection fields, so the current selection is
        /// not used.
        /// </summary>
        public List<int> GetTTKEtalonHere(int id_l1, int id_l2, int id_sublayer1, int id_sublayer2) {

            List<int> res = new List<int>();
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            int id_etalon = 0;
            // A missing row makes First throw, and the empty catch leaves id_etalon at 0, which
            // leads to an empty result.
            try
            {
                BD_MainObjectInfo.BD_L2Sublayer2 t = db.Table<BD_MainObjectInfo.BD_L2Sublayer2>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_sublayer1 == id_sublayer1 && c.id_sublayer2 == id_sublayer2).First();
                id_etalon = t.id_etalon;
            }
            catch
            {

            }

            // An etalon id of 0, whether stored or left by the failed lookup, returns no cards.
            // For etalon rows with card ids 4, 9 and 4, the result is 4 and 9.
            if (id_etalon != 0) { 
                List<BD_MainObjectInfo.BD_EtalonInfo> tlist = db.Table<BD_MainObjectInfo.BD_EtalonInfo>().Where(c => c.id_etalon == id_etalon).ToList<BD_MainObjectInfo.BD_EtalonInfo>();
                var difft = tlist.Select(c => c.id_technology_card).Distinct();
                foreach (int t in difft)
                {
                    res.Add(t);
                }
            }

            return res;
        }

        /// <summary>
        /// Returns the optimization rows with send 0, both those left untouched and those marked
        /// but not yet sent.
        /// </summary>
        public List<BD_MainObjectInfo.BD_Optimization> GetOptimization()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_Optimization> all = db.Table<BD_MainObjectInfo.BD_Optimization>().Where(c => c.send == 0).ToList<BD_MainObjectInfo.BD_Optimization>();

            return all;
        }

        /// <summary>
        /// Returns the first optimization row with this server id; First throws when no row has it.
        /// </summary>
        public BD_MainObjectInfo.BD_Optimization GetThisOptimization(int id_server)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            BD_MainObjectInfo.BD_Optimization t = db.Table<BD_MainObjectInfo.BD_Optimization>().Where(c => c.id_server == id_server).First();

            return t;
        }

        /// <summary>
        /// Records the result for one optimization row: stores the photo and the done state, sets
        /// marked, and resets send to 0, so GetOptimizationToSave returns the row again even if it
        /// was sent before.
        /// </summary>
        public void SaveThisOptimization(int id_server, bool is_done, string photo)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_Optimization t = db.Table<BD_MainObjectInfo.BD_Optimization>().Where(c => c.id_server == id_server).First();
            t.photo = photo;
            t.marked = true;
            t.is_done = is_done;
            t.send = 0;

            db.Update(t);
        }


        /// <summary>
        /// Replaces every optimization row with the given list in one transaction, so local marks
        /// that were not yet sent are discarded.
        /// </summary>
        public void SaveOptimizationBD(List<BD_MainObjectInfo.BD_Optimization> list)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            db.DeleteAll<BD_MainObjectInfo.BD_Optimization>();

            db.InsertAll(list, true);
        }

        /// <summary>
        /// Returns the rows marked through SaveThisOptimization but not yet flagged by
        /// SetThisOptimizationSend.
        /// </summary>
        public List<BD_MainObjectInfo.BD_Optimization> GetOptimizationToSave()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_Optimization> all = db.Table<BD_MainObjectInfo.BD_Optimization>().Where(c=> c.marked == true && c.send == 0).ToList<BD_MainObjectInfo.BD_Optimization>();

            return all;
        }

        /// <summary>
        /// Sets send to 1, so the row leaves both GetOptimization and GetOptimizationToSave.
        /// </summary>
        public void SetThisOptimizationSend(int id_server)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_Optimization t = db.Table<BD_MainObjectInfo.BD_Optimization>().Where(c => c.id_server == id_server).First();
            t.send = 1;
            db.Update(t);
        }

        /// <summary>
        /// Saves a report as a new row; any stored row with the same Id is deleted first, so saving
        /// an edited report replaces it instead of duplicating it.
        /// </summary>
        public void SaveReportError1(BD_MainObjectInfo.BD_ReportError1 rec)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_ReportError1 item = db.Table<BD_MainObjectInfo.BD_ReportError1>().Where(c => c.Id == rec.Id).FirstOrDefault();
            if (item != null)
                db.Delete(item);

            // The row gets a new autoincrement key on insert, so its Id differs from the one it
            // replaced, and send 0 queues it for sending again.
            rec.Id = 0;
            rec.send = 0;
            db.Insert(rec);
        }

        /// <summary>
        /// Same delete-then-insert save, for the second report type.
        /// </summary>
        public void SaveReportError2(BD_MainObjectInfo.BD_ReportError2 rec)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_ReportError2 item = db.Table<BD_MainObjectInfo.BD_ReportError2>().Where(c => c.Id == rec.Id).FirstOrDefault();
            if (item != null)
                db.Delete(item);

            rec.Id = 0;
            rec.send = 0;
            db.Insert(rec);
        }

        /// <summary>
        /// Returns first-type reports with send 0.
        /// </summary>
        public List<BD_MainObjectInfo.BD_ReportError1> NoReportError1()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_ReportError1> all = db.Table<BD_MainObjectInfo.BD_ReportError1>().Where(c => c.send == 0).ToList<BD_MainObjectInfo.BD_ReportError1>();
            return all;
        }

        /// <summary>
        /// Returns second-type reports with send 0.
        /// </summary>
        public List<BD_MainObjectInfo.BD_ReportError2> NoReportError2()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_MainObjectInfo.BD_ReportError2> all = db.Table<BD_MainObjectInfo.BD_ReportError2>().Where(c => c.send == 0).ToList<BD_MainObjectInfo.BD_ReportError2>();
            return all;
        }

        /// <summary>
        /// Deletes the first-type report with this Id; First throws when none exists.
        /// </summary>
        public void DeleteReportError1(int id)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_ReportError1 item = db.Table<BD_MainObjectInfo.BD_ReportError1>().Where(c => c.Id == id).First();
            db.Delete(item);
        }

        /// <summary>
        /// Deletes the second-type report with this Id; First throws when none exists.
        /// </summary>
        public void DeleteReportError2(int id)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            BD_MainObjectInfo.BD_ReportError2 item = db.Table<BD_MainObjectInfo.BD_ReportError2>().Where(c => c.Id == id).First();
            db.Delete(item);
        }

        /// <summary>
        /// With the default id of 0, flags every unsent first-type report as sent in one
        /// transaction; any other id flags only that row. The value 0 can stand for all rows
        /// because SQLite autoincrement keys start at 1.
        /// </summary>
        public void MarkSendReportError1(int id = 0)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            if (id == 0)
            {
                List<BD_MainObjectInfo.BD_ReportError1> notsend = db.Table<BD_MainObjectInfo.BD_ReportError1>().Where(c => c.send == 0).ToList<BD_MainObjectInfo.BD_ReportError1>();
                foreach (BD_MainObjectInfo.BD_ReportError1 itm in notsend)
                {
                    itm.send = 1;
                }
                db.UpdateAll(notsend, true);
            }
            else
            {
                BD_MainObjectInfo.BD_ReportError1 item = db.Table<BD_MainObjectInfo.BD_ReportError1>().Where(c => c.Id == id).First();
                item.send = 1;
                db.Update(item);
            }
        }

        /// <summary>
        /// Same all-or-one marking, for second-type reports.
        /// </summary>
        public void MarkSendReportError2(int id = 0)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            if (id == 0)
            {
                List<BD_MainObjectInfo.BD_ReportError2> notsend = db.Table<BD_MainObjectInfo.BD_ReportError2>().Where(c => c.send == 0).ToList<BD_MainObjectInfo.BD_ReportError2>();
                foreach (BD_MainObjectInfo.BD_ReportError2 itm in notsend)
                {
                    itm.send = 1;
                }
                db.UpdateAll(notsend, true);
            }
            else
            {
                BD_MainObjectInfo.BD_ReportError2 item = db.Table<BD_MainObjectInfo.BD_ReportError2>().Where(c => c.Id == id).First();
                item.send = 1;
                db.Update(item);
            }
        }

        /// <summary>
        /// Lists technology cards for a report at level ids l1, l2 and l3, split by whether the
        /// card is bound to that place in Bd_PrivizkaWithSerGlobal. With in_etalon true it returns
        /// only bound cards, and with false only unbound ones, in the order of the card list. For
        /// bound ids 2 and 5 and cards 1, 2, 5 and 8, true gives 2 and 5, and false gives 1 and 8.
        /// </summary>
        public List<BD_MainObjectInfo.IdName> GetTtkForReportError1(int id_l1, int id_l2, int id_l3, bool in_etalon)
        {

            List<BD_MainObjectInfo.IdName> res = new List<BD_MainObjectInfo.IdName>();

            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);
            List<BD_MainObjectInfo.Bd_PrivizkaWithSerGlobal> templist = db.Table<BD_MainObjectInfo.Bd_PrivizkaWithSerGlobal>().Where(c => c.id_l1 == id_l1 && c.id_l2 == id_l2 && c.id_l3 == id_l3).ToList<BD_MainObjectInfo.Bd_PrivizkaWithSerGlobal>();

            List<int> difflist = templist.Select(p => p.id_ttk).Distinct().ToList<int>();
            // The cards come from Lab.objectclass, not from this instance.
            List<BD_MainObjectInfo.BD_TechnologyCard> cards = Lab.objectclass.GetTTK();

            if (in_etalon)
            {
                foreach (BD_MainObjectInfo.BD_TechnologyCard item in cards)
                {
                    if (difflist.Contains(item.id_ttk))
                    {
                        // Every entry starts with select set to false.
                        res.Add(new BD_MainObjectInfo.IdName { id = item.id_ttk, name = item.name, select = false });
                    }
                }
            }
            else
            {
                foreach (BD_MainObjectInfo.BD_TechnologyCard item in cards)
                {
                    if (!difflist.Contains(item.id_ttk))
                    {
                        res.Add(new BD_MainObjectInfo.IdName { id = item.id_ttk, name = item.name, select = false });
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Copies the given bindings into the global table, adding rows without clearing earlier
        /// ones; Id is left unset, so each row gets a new autoincrement key.
        /// </summary>
        public void SavePriviazkaAndSer(List<BD_LabsBase.Bd_PrivizkaWithSer> templist)
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<Bd_PrivizkaWithSerGlobal> list = new List<Bd_PrivizkaWithSerGlobal>();
            foreach (BD_LabsBase.Bd_PrivizkaWithSer itm in templist)
            {
                list.Add(new Bd_PrivizkaWithSerGlobal
                {
                    id_l1 = itm.id_l1,
                    id_l2 = itm.id_l2,
                    id_l3 = itm.id_l3,
                    id_ttk = itm.id_ttk,
                    serial = itm.serial
                });
            }

            db.InsertAll(list, true);
        }

        /// <summary>
        /// Refreshes the contact table from the WCF download. The list is fetched before DeleteAll,
        /// so an exception from the download leaves the old contacts in place.
        /// </summary>
        public void DownloadContactInfo()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<GEN_MODELS.OptionsModelContactFake> list = new WCF().DownloadContactFake();
            db.DeleteAll<BD_ContactInfo>();
            List<BD_ContactInfo> add_list = new List<BD_ContactInfo>();
            foreach (GEN_MODELS.OptionsModelContactFake c in list) {
                add_list.Add(new BD_ContactInfo
                {
                    fio = c.fio,
                    position = c.position,
                    tel = c.tel
                });
            }
            db.InsertAll(add_list, true);
        }

        /// <summary>
        /// Returns every stored contact.
        /// </summary>
        public List<BD_ContactInfo> GetContactInfo()
        {
            string dpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(dpath);

            List<BD_ContactInfo> list = db.Table<BD_ContactInfo>().Select(c => c).ToList<BD_ContactInfo>();
            return list;
        }

        /// <summary>
        /// Returns eight fixed contacts with Ids 1 to 8, built in memory; the database is neither
        /// read nor written.
        /// </summary>
        public List<BD_ContactInfo> GetContactInfoTemp()
        {
            List<BD_ContactInfo> list = new List<BD_ContactInfo>();
            list.Add(new BD_ContactInfo
            {
                fio = "Иванов Иван Иванович",
                Id = 1,
                position = "Самый главный",
                tel = "+89001000000"
            });
            list.Add(new BD_ContactInfo
            {
                fio = "Петров Иван Иванович",
                Id = 2,
                position = "Самый главный",
                tel = "+89001000000"
            });
            list.Add(new BD_ContactInfo
            {
                fio = "Путин Иван Иванович",
                Id = 3,
                position = "Самый главный",
                tel = "+89001000000"
            });
            list.Add(new BD_ContactInfo
            {
                fio = "Изак Иван Иванович",
                Id = 4,
                position = "Самый главный",
                tel = "+89001000000"
            });
            list.Add(new BD_ContactInfo
            {
                fio = "Охун Иван Иванович",
                Id = 5,
                position = "Самый главный",
                tel = "+89001000000"
            });
            list.Add(new BD_ContactInfo
            {
                fio = "Васильков Иван Иванович",
                Id = 6,
                position = "Самый главный",
                tel = "+89001000000"
            });
            list.Add(new BD_ContactInfo
            {
                fio = "Ингистромст Иван Иванович",
                Id = 7,
                position = "Самый главный",
                tel = "+89001000000"
            });
            list.Add(new BD_ContactInfo
            {
                fio = "Акх Иван Иванович",
                Id = 8,
                position = "Самый главный",
                tel = "+89001000000"
            });

            return list;
        }

        /// <summary>
        /// Binds a card and a serial to level ids l1 to l3, with Id mapped to the column _id;
        /// SavePriviazkaAndSer fills it and GetTtkForReportError1 reads it.
        /// </summary>
        [Table("Bd_PrivizkaWithSerGlobal")]
        public class Bd_PrivizkaWithSerGlobal
        {

            [PrimaryKey, AutoIncrement, Column("_id")]
            public int Id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_ttk { get; set; }
            public int serial { get; set; }
        }

        /// <summary>
        /// Optimization row; every lookup here uses id_server, while Id is the local autoincrement
        /// key. send is 0 or 1, and SaveThisOptimization turns marked to true.
        /// </summary>
        [Table("BD_Optimization")]
        public class BD_Optimization
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_server { get; set; }
            public string subcontractor_name { get; set; }
            public string l1 { get; set; }
            public string l2 { get; set; }
            public string l3 { get; set; }
            public string l4 { get; set; }
            public string work_name { get; set; }
            /// <summary>
            /// Nullable, so a row can exist without a finish time.
            /// </summary>
            public DateTime? date_time_finished { get; set; }
            public DateTime date_time_added { get; set; }
            public bool is_done { get; set; }
            public bool marked { get; set; }
            public int percent_done { get; set; }
            public string photo { get; set; }
            public int send { get; set; }

        }

        /// <summary>
        /// One hierarchy row with ids and names for four levels, the etalon it uses and a scheme
        /// link that SaveL2Sub turns into a local path; the GetLayer methods derive each level's
        /// choices from these rows.
        /// </summary>
        [Table("BD_L2Sublayer2")]
        public class BD_L2Sublayer2
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_sublayer1 { get; set; }
            public int id_sublayer2 { get; set; }
            public int serial_number { get; set; }
            public int id_etalon { get; set; }
            public string l1_name { get; set; }
            public string l2_name { get; set; }
            public string sublayer1_name { get; set; }
            public string sublayer2_name { get; set; }
            public string scheme_link { get; set; }
        }

        [Table("BD_ShaxMat")]
        public class BD_ShaxMat
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int element_id { get; set; }
            public int id_sublayer3 { get; set; }
            public int id_etalon { get; set; }
        }

        /// <summary>
        /// Set row linking a set name and a first-level id to one card and its order; a single set
        /// spans several rows that share a naborname.
        /// </summary>
        [Table("BD_Nabors")]
        public class BD_Nabors
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public string naborname { get; set; }
            public int id_ttk { get; set; }
            public int order_num { get; set; }
            public int id_l1 { get; set; }
        }

        /// <summary>
        /// Technology card; id_ttk is the card id used across the tables, separate from the local
        /// Id.
        /// </summary>
        [Table("BD_TechnologyCard")]
        public class BD_TechnologyCard
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_ttk { get; set; }
            public string name { get; set; }
            public string procedure { get; set; }
        }

        /// <summary>
        /// Vandalism record; send stays 0 until SetVandalizmSend sets it to 1.
        /// </summary>
        [Table("BD_Vandalizm")]
        public class BD_Vandalizm
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_l4 { get; set; }
            public int id_l5 { get; set; }
            public int id_l6 { get; set; }
            public string photo { get; set; }
            public string etc { get; set; }
            public int id_ttk { get; set; }
            public int send { get; set; }
            public bool? fact_technadzor_mark { get; set; }
        }

        /// <summary>
        /// Etalon entry; GetTTKEtalonHere collects id_technology_card from the rows that share an
        /// id_etalon.
        /// </summary>
        [Table("BD_EtalonInfo")]
        public class BD_EtalonInfo
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_etalon { get; set; }
            public int id_sublayer3 { get; set; }
            public int id_l6 { get; set; }
            public string name5 { get; set; }
            public string name6 { get; set; }
            public int id_technology_card { get; set; }
        }

        [Table("BD_Layer5")]
        public class BD_Layer5
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_sublayer3 { get; set; }
            public string name { get; set; }
        }

        [Table("BD_Layer6")]
        public class BD_Layer6
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_l6 { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// First-type report; send 0 means not yet sent, and MarkSendReportError1 sets it to 1.
        /// </summary>
        [Table("BD_ReportError1")]
        public class BD_ReportError1
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }

            public int send { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public string id_stks { get; set; }
            public int error_type { get; set; }
            public string locname { get; set; }
        }

        /// <summary>
        /// Second-type report with text and photo; send is set to 1 by MarkSendReportError2.
        /// </summary>
        [Table("BD_ReportError2")]
        public class BD_ReportError2
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }

            public int send { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_l4 { get; set; }
            public string text { get; set; }
            public string photo { get; set; }
            public string locname { get; set; }
        }

        /// <summary>
        /// In-memory choice built by GetNabors; no table is created for it.
        /// </summary>
        public class NaborNames
        {
            public int id_nabor { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// Id and name pair returned by the GetLayer methods.
        /// </summary>
        public class Layer
        {
            public int id { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// Card choice returned by GetTtkForReportError1; select is nullable.
        /// </summary>
        public class IdName
        {
            public int id { get; set; }
            public string name { get; set; }
            public bool? select { get; set; }
        }
    }
}
