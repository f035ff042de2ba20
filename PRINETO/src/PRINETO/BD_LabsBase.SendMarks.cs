/*
 * Reads and updates the per-login SQLite database that tracks which quantity, control and check
 * points still need sending to the server, and which have been marked sent. Each method builds the
 * database path from the Personal folder and baselogin, then opens its own connection. The Get
 * methods collect unsent rows or counts, and the Set methods mark rows with send = 1 afterwards.
 * DownloadBdRules replaces the local warning-rule table with server data, which HaveWarningRules
 * then matches against the point tables by location ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.App;
using Android.Widget;
using Android.Support.V7.App;
using SQLite;
using System.IO;
using System.IO;

namespace PRINETO
{
    public partial class BD_LabsBase
    {
        public System.Collections.Generic.List<BD_Quantity> GetQuantityPointsForSend()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // Returns only rows that are unsent, were edited, and have a nonzero id_l1.
            return db.Table<BD_Quantity>().Where(c => c.send == 0 && c.value_edit == 1 && c.id_l1 != 0).ToList();
        }

        public System.Collections.Generic.List<BD_QuantityV2> GetQuantityPointsForSendV2()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // The first pass finds unsent edited rows with a nonzero id_l1; their locations decide
            // which other rows get pulled in.
            List<BD_QuantityV2> msBayefore = db.Table<BD_QuantityV2>().Where(c => c.send == 0 && c.value_edit == 1 && c.id_l1 != 0).ToList();
            // Each distinct (id_l1, id_l2, id_l3) triple is one location, so a location is updated
            // once however many edited rows it has.
            var loc = msBayefore.Select(c => new { c.id_l1, c.id_l2, c.id_l3 }).Distinct().ToList();
            foreach (var item in loc)
            {
                // Every unsent row at the location is flagged as edited, not only the ones the
                // user changed. For example, if row A at (1,2,3) is edited and row B at (1,2,3) is
                // not, B gets value_edit = 1 and both are sent.
                var b = db.Table<BD_QuantityV2>().Where(c => c.send == 0 && c.id_l1 == item.id_l1 && c.id_l2 == item.id_l2 && c.id_l3 == item.id_l3).ToList();
                foreach (var item2 in b)
                {
                    item2.value_edit = 1;
                }
                db.UpdateAll(b);
            }
            // Unlike the first query, this one has no id_l1 != 0 filter, so it returns every
            // unsent edited row, including those flagged just above.
            return db.Table<BD_QuantityV2>().Where(c => c.send == 0 && c.value_edit == 1).ToList();
        }

        public DateTime GetHereDate()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // Uses the date part of time_plan from the first control point. First() throws if the
            // table is empty.
            return db.Table<BD_ControlPoints>().Select(c => c).First().time_plan.Date;
        }

        public void SetCCPointsSend(int id_point)
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // First() throws if no row has this Id, so the caller must pass an existing point id.
            var kkk = db.Table<BD_CCPoints>().Where(c => c.Id == id_point).First();
            kkk.send = 1;
            db.Update(kkk);
        }

        public void SetControlPointsAllSend()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // Only points with a time_done later than DateTime.MinValue are marked sent, so points
            // never completed stay unsent.
            var list = db.Table<BD_ControlPoints>().Where(c=>c.time_done> DateTime.MinValue).ToList();
            foreach (BD_ControlPoints item in list)
            {
                item.send = 1;
            }
            db.UpdateAll(list);
        }

        public void SetQuanPointsAllSend()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // Marks every BD_Quantity row as sent, whether or not it was edited.
            var list = db.Table<BD_Quantity>().Select(c => c).ToList();
            foreach (BD_Quantity item in list)
            {
                item.send = 1;
            }
            db.UpdateAll(list);
        }

        public void SetQuanPointsAllSendV2()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // Only edited rows are marked sent, which matches the rows GetQuantityPointsForSendV2
            // returns after its location pass.
            var list = db.Table<BD_QuantityV2>().Where(c => c.value_edit ==1).ToList();
            foreach (BD_QuantityV2 item in list)
            {
                item.send = 1;
            }
            db.UpdateAll(list);
        }

        public int GetCountNewDevs()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // Counts points of type 1 that have a time_done set.
            return db.Table<BD_CCPoints>().Where(c => c.type == 1 && c.time_done > DateTime.MinValue).Count();
        }

        public void DownloadBdRules()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), baselogin);
            var db = new SQLiteConnection(path, true);
            // The download runs before the table is cleared, so if it throws, the existing local
            // rules are kept.
            System.Collections.Generic.List<GEN_MODELS.OptionsModelWarningRulesText> rules = new WCF().DownloadWarningInfo();
            // Delete-then-insert replaces the whole rule table with the server's copy, so no stale
            // or duplicate rules remain.
            db.DeleteAll<BD_WarningRulesText>();
            var list = new List<BD_WarningRulesText>();
            foreach (var item in rules)
            {
                list.Add(new BD_WarningRulesText
                {
                    id_l1 = item.id_l1,
                    id_l2 = item.id_l2,
                    id_l3 = item.id_l3,
                    text = item.text,
                });
            }
            db.InsertAll(list);
        }

        public static bool HaveWarningRules(string path)
        {
            try
            {
                // Takes the database file name as a parameter instead of the instance's baselogin,
                // so it can run without an instance.
                string path_ = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), path);
                var db = new SQLiteConnection(path_, true);
                List<BD_WarningRulesText> warnRules = db.Table<BD_WarningRulesText>().Select(c => c).ToList();
                List<BD_ControlPoints> warnRules1 = db.Table<BD_ControlPoints>().Select(c => c).ToList();
                List<BD_ConcreteControlLocations> warnRules2 = db.Table<BD_ConcreteControlLocations>().Select(c => c).ToList();
                List<BD_PointsControlErrorsCheck> warnRules3 = db.Table<BD_PointsControlErrorsCheck>().Select(c => c).ToList();
                if (warnRules1.Count()>0 || warnRules2.Count() > 0 || warnRules3.Count() > 0 && warnRules.Count() > 0)
                {
                    foreach (var item in warnRules1)
                    {
                        // Control points match a rule on all three location ids.
                        if(warnRules.Any(p => p.id_l1 == item.id_l1 && p.id_l2 == item.id_l2
                          && p.id_l3 == item.id_l3))
                        {
                            return true;
                        }
                    }
                    foreach (var item in warnRules2)
                    {
                        // For these locations, a rule's id_l3 is compared with id_sublayer1.
                        if (warnRules.Any(p => p.id_l1 == item.id_l1 && p.id_l2 == item.id_l2
                          && p.id_l3 == item.id_sublayer1))
                        {
                            return true;
                        }
                    }
                    // Error-check points match rules the same way as the locations above, using
                    // id_sublayer1.
                    foreach (var item in warnRules3)
                    {
                        if (warnRules.Any(p => p.id_l1 == item.id_l1 && p.id_l2 == item.id_l2
                          && p.id_l3 == item.id_sublayer1))
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any failure, such as a missing database file or table, is reported as having no
                // warning rules.
                return false;
            }
        }
    }
}
