/*
 * Declares the row classes that sqlite-net maps onto tables of a local SQLite database, a set of
 * unmapped helper shapes, and static queries that read that database. GetLocsForRules opens the
 * database file and collects distinct three-level locations from three point tables.
 * GetWarningRules then keeps only the warning-rule rows whose location appears in that list,
 * groups them by text and numbers the groups from one. Callers therefore get the location list
 * first and pass it in. Each query opens its own connection and disposes it when the method
 * returns. GetWarningRulesTemp builds fixed in-memory data and never touches the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using System.IO;

namespace PRINETO
{
    public partial class BD_LabsBase
    {
        #region Tables
        /// <summary>
        /// Each row ties one text to one id_l1/id_l2/id_l3 triple. GetWarningRules merges rows with
        /// identical text into a single rule that lists several locations.
        /// </summary>
        [Table("BD_WarningRulesText")]
        public class BD_WarningRulesText
        {
            [PrimaryKey, AutoIncrement]
            public int id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public string text { get; set; }
        }
        /// <summary>
        /// The table name differs from the class name. Table&lt;T&gt; queries use the attribute's
        /// name, so renaming the class does not move the data. GetLocsForRules reads id_sublayer1
        /// as the third location level.
        /// </summary>
        [Table("PointsControlErrorsCheck")]
        public class BD_PointsControlErrorsCheck
        {
            [PrimaryKey, AutoIncrement]
            public int id { get; set; }
            public int id_point { get; set; }
            public string l1_name { get; set; }
            public string l2_name { get; set; }
            public string sublayer1_name { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_sublayer1 { get; set; }
            /// <summary>
            /// The nullable serials map to nullable columns, so rows without a serial still load.
            /// </summary>
            public int? serial_l1 { get; set; }
            public int? serial_l2 { get; set; }
            public int? serial_l3 { get; set; }
            public int id_technology_card { get; set; }
            public string technology_card_name { get; set; }
            public DateTime control_date { get; set; }
            public DateTime? real_control_date { get; set; }
            public bool send { get; set; }
            public bool finished { get; set; }
            public int procent { get; set; }
            public int? downloaded_procent { get; set; }
        }
        [Table("BD_ImportantSTK")]
        public class BD_ImportantSTK
        {
            /// <summary>
            /// The property Id is stored in a column named "_id". Raw SQL against this table must
            /// use "_id".
            /// </summary>
            [Column("_id"), PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_ttk { get; set; }
            public string comment { get; set; }
        }
        [Table("Bd_PrivizkaWithSer")]
        public class Bd_PrivizkaWithSer
        {
            [Column("_id"), PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_ttk { get; set; }
            public int serial { get; set; }
        }
        /// <summary>
        /// GetLocsForRules takes id_l1..id_l3 as the location key and name1..name3 as its display
        /// names. The l4 and l5 ids and name4 play no part in that lookup.
        /// </summary>
        [Table("BD_ControlPoints")]
        public class BD_ControlPoints
        {
            [Column("_id"), PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_control_schedule { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_l4 { get; set; }
            public int id_l5 { get; set; }
            public string name1 { get; set; }
            public string name2 { get; set; }
            public string name3 { get; set; }
            public string name4 { get; set; }
            /// <summary>
            /// Connections opened by the methods below pass true as the second constructor
            /// argument, so sqlite-net stores these DateTime values as ticks.
            /// </summary>
            public DateTime time_plan { get; set; }
            public DateTime time_done { get; set; }
            public int quantity_done { get; set; }
            public int skipped { get; set; }
            public int turbo { get; set; }
            public int send { get; set; }
            public int nonewdev { get; set; }
            public string l4comment { get; set; }
        }
        [Table("BD_CCPoints")]
        public class BD_CCPoints
        {
            [Column("_id"), PrimaryKey, AutoIncrement]
            public int Id { get; set; }

            public int id_this { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_l4 { get; set; }
            public int id_l5 { get; set; }
            public int id_l6 { get; set; }
            public string etc { get; set; }
            public string photo { get; set; }
            public int id_ttk { get; set; }
            public int status { get; set; }
            public DateTime time_done { get; set; }
            public int type { get; set; }
            public int send { get; set; }
            public bool? fact_technadzor_mark { get; set; }
            public string l4comment { get; set; }
            public bool? updated_photo { get; set; }
        }
        [Table("BD_Quantity")]
        public class BD_Quantity //Группа объемов, это таблица точек
        {
            [Column("_id"), PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_ttk { get; set; }
            public string ttkname { get; set; }
            public int procent { get; set; }
            public int order_num { get; set; }
            public int send { get; set; }
            public int check { get; set; }
            public int value_edit { get; set; }
            public int procent_at_download { get; set; } //процент выполения на момент скачивания, чтобы не сбивалось из за локального вычисления
            public int serial_p { get; set; }
        }
        [Table("BD_QuantityV2")]
        public class BD_QuantityV2 //Группа объемов, это таблица СМР
        {
            [Column("_id"), PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_ttk { get; set; }
            public int id_activity { get; set; }
            public string ttkname { get; set; }
            public string smr_name { get; set; }
            public int procent { get; set; }
            public int order_num { get; set; }
            public int send { get; set; }
            public int check { get; set; }
            public int value_edit { get; set; }
            public decimal ves { get; set; }
            public bool visible { get; set; }
            public int ttk_procent { get; set; }
            public int? downloaded_procent { get; set; } //чтобы выводить точки с изменившимся процентом
        }
        /// <summary>
        /// [PrimaryKey] without AutoIncrement means the id must be set before insert. A repeated id
        /// collides with the existing row instead of getting a new one.
        /// </summary>
        [Table("BD_ConcreteControlLocations")]
        public class BD_ConcreteControlLocations
        {
            [PrimaryKey]
            public int id { get; set; }
            public string l1name { get; set; }
            public string l2name { get; set; }
            public string l3name { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            /// <summary>
            /// GetLocsForRules treats this as the third level and pairs it with l3name.
            /// </summary>
            public int id_sublayer1 { get; set; }
            public bool send { get; set; } //1 - отправлено, 0 - нет
            public DateTime control_time { get; set; }
        }
        /// <summary>
        /// Inherits every column of the base row and adds a done flag. A list of these can carry
        /// completion state next to the location data.
        /// </summary>
        public class BD_ConcreteControlLocationsDones : BD_ConcreteControlLocations
        {
            public bool done { get; set; }
        }
        [Table("BD_KKQuantityV2")]
        public class BD_KKQuantityV2 //Точки для кк
        {
            [Column("_id"), PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public int id_ttk { get; set; }
            public int id_activity { get; set; }
            public string ttkname { get; set; }
            public string smr_name { get; set; }
            public int procent { get; set; }
            public int order_num { get; set; }
            public int send { get; set; }
            public int check { get; set; }
            public int value_edit { get; set; }
            public decimal ves { get; set; }
            public bool visible { get; set; }
            public int ttk_procent { get; set; }
            public int? downloaded_ttk_procent { get; set; } //чтобы выводить точки с изменившимся процентом
        }
        [Table("BD_PointInfo")]
        public class BD_PointInfo
        {
            /// <summary>
            /// No AutoIncrement, so the id is supplied by the code that inserts the row.
            /// </summary>
            [PrimaryKey]
            public int id { get; set; }
            public int id_loc { get; set; }
            public int id_deviation_server { get; set; }
            public string ttk_name { get; set; }
            public int id_ttk { get; set; }
            public int planned_procent { get; set; }
            public int procent { get; set; }
            public bool havesmr { get; set; }
            public DateTime? real_control_time { get; set; }
            public DateTime? planned_date { get; set; }
            public int? downloaded_procent { get; set; }
            public string comment { get; set; }
            public string link_photo { get; set; }
        }
        [Table("BD_PointSmrs")]
        public class BD_PointSmrs
        {
            [PrimaryKey, AutoIncrement]
            public int id { get; set; }
            public int id_point { get; set; }
            public int id_activity { get; set; }
            public string smr_name { get; set; }
            public decimal ves { get; set; }
            public int procent { get; set; }
        }

        #endregion
        #region Other Classes
        /// <summary>
        /// This class and the ones after it have no Table attribute. They serve as in-memory shapes
        /// for lists and query results.
        /// </summary>
        public class ControlScheduleProcList
        {
            public int id { get; set; }

            public int id_type { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int procent { get; set; }
            public string name { get; set; }
        }
        public class FloorsProcList
        {
            public int id { get; set; }

            public int id_sublayer1 { get; set; }
            public int procent { get; set; } //Выбранный процент выполнения
            public string name { get; set; }
        }
        public class L4ItemsList//список объектов в КС только для Л4
        {
            public int id { get; set; }
            public int id_sublayer2 { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// Uses public fields rather than properties, unlike the other shapes here.
        /// </summary>
        public class LocationKK
        {
            public int id_l1;
            public int id_l2;
            public int id_l3;
        }
        public class OVLocations
        {
            public int id { get; set; }
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_sublayer1 { get; set; }
            public  string l1name { get; set; }
            public  string l2name { get; set; }
            public  string sublayer1_name { get; set; }
            public bool finished { get; set; }
        }
        /// <summary>
        /// num is the 1-based position that GetWarningRules assigns. loc_name holds one "l1 l2 l3"
        /// label per matching rule row.
        /// </summary>
        public class WarningRules
        {
            public int num { get; set; }
            public string text { get; set; }
            public List<string> loc_name { get; set; }
        }
        /// <summary>
        /// The id triple is the key matched against BD_WarningRulesText. The three names are joined
        /// with spaces to form labels.
        /// </summary>
        public class LocsForRules
        {
            public int id_l1 { get; set; }
            public int id_l2 { get; set; }
            public int id_l3 { get; set; }
            public string l1name { get; set; }
            public string l2name { get; set; }
            public string l3name { get; set; }
        }
        #endregion

        public string locanme = "";
        public string baselogin = "";

        /// <summary>
        /// Returns each id_l1/id_l2/id_l3 triple once. Sources are read in a fixed order: control
        /// points, then concrete-control locations, then error checks. When a triple repeats, the
        /// first source's names win. For example, a control point (1,2,3,"A","B","C") and a
        /// concrete location (1,2, sublayer 3) give a single entry named "A B C".
        /// </summary>
        public static List<LocsForRules> GetLocsForRules(string path)
        {
            List<LocsForRules> result = new List<LocsForRules>();

            // Path.Combine returns path unchanged when path is absolute. Otherwise the file is
            // resolved under the user's Personal folder.
            string app_path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), path);

            using SQLiteConnection data_base = new SQLiteConnection(app_path, true);
            //берём локации на правилах
            List<BD_ControlPoints> point_l_db = data_base.Table<BD_ControlPoints>().Select(c => c).ToList();
            // Each table is loaded whole into memory. Deduplication then scans the growing result
            // with Any for every row, so cost grows with the square of the row count.
            List<BD_ConcreteControlLocations> point_oc_db = data_base.Table<BD_ConcreteControlLocations>().Select(c => c).ToList();
            List<BD_PointsControlErrorsCheck> point_err_db = data_base.Table<BD_PointsControlErrorsCheck>().Select(c => c).ToList();
            foreach (var el in point_l_db)
            {
                // Compares only the three ids; names are ignored. Two rows with the same ids but
                // different names yield one entry.
                if (!result.Any(p => p.id_l1 == el.id_l1 && p.id_l2 == el.id_l2 && p.id_l3 == el.id_l3))
                {
                    result.Add(new LocsForRules { id_l1 = el.id_l1, id_l2 = el.id_l2, id_l3 = el.id_l3, l1name = el.name1, l2name = el.name2, l3name = el.name3 });
                }
            }
            foreach (var line in point_oc_db)
            {
                // id_sublayer1 is compared against id_l3, so a concrete location matches a control
                // point whose third level has the same number.
                if (!result.Any(p => p.id_l1 == line.id_l1 && p.id_l2 == line.id_l2 && p.id_l3 == line.id_sublayer1))
                {
                    result.Add(new LocsForRules { id_l1 = line.id_l1, id_l2 = line.id_l2, id_l3 = line.id_sublayer1, l1name = line.l1name, l2name = line.l2name, l3name = line.l3name });
                }
            }
            foreach (var line in point_err_db)
            {
                // Same rule as above. Error-check rows only add triples that neither earlier
                // source produced.
                if (!result.Any(p => p.id_l1 == line.id_l1 && p.id_l2 == line.id_l2 && p.id_l3 == line.id_sublayer1))
                {
                    result.Add(new LocsForRules { id_l1 = line.id_l1, id_l2 = line.id_l2, id_l3 = line.id_sublayer1, l1name = line.l1_name, l2name = line.l2_name, l3name = line.sublayer1_name });
                }
            }
            return result;
        }
        /// <summary>
        /// The locs list should come from GetLocsForRules. Rule rows whose triple is absent from
        /// locs are dropped. Rule numbering reflects only the rows that remain.
        /// </summary>
        public static List<WarningRules> GetWarningRules(List<LocsForRules> locs, string path)
        {
            string app_path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), path);
            using SQLiteConnection data_base = new SQLiteConnection(app_path, true);
            List<WarningRules> result = new List<WarningRules>();
            // The whole rules table is read into memory before filtering.
            var list1 = data_base.Table<BD_WarningRulesText>().Select(c => c).ToList();
            // Anonymous-type keys compare by value, so rows with equal text share a group, and
            // null texts form one group. GroupBy keeps groups in the order their text first
            // appears. Example: rows (1,2,3,"X"), (1,2,4,"X") and (5,5,5,"Y"), all present in
            // locs, give rule 1 "X" with two locations and rule 2 "Y" with one.
            var list2 = list1.Where(c => locs.Any(z => z.id_l1 == c.id_l1 && z.id_l2 == c.id_l2 && z.id_l3 == c.id_l3)).GroupBy(c => new { c.text }).Select(g => new { text = g.Key.text, g }).ToList();
            // The counter starts at one and increases only for kept groups, so the numbers have no
            // gaps.
            int i = 1;
            foreach (var a in list2)
            {
                WarningRules tmp = new WarningRules();
                tmp.text = a.text;
                tmp.loc_name = new List<string>();
                tmp.num = i;
                i++;
                foreach (var kv in a.g)
                {
                    // First cannot throw here: the filter above kept only rows with a matching
                    // triple in locs. If locs holds the same triple twice, the earlier entry
                    // supplies the names.
                    var tmp2 = locs.Where(p => p.id_l1 == kv.id_l1 && p.id_l2 == kv.id_l2 && p.id_l3 == kv.id_l3).First();
                    // String concatenation turns a null name into an empty string, so a missing
                    // level leaves a double space rather than an exception.
                    tmp.loc_name.Add(tmp2.l1name + " " + tmp2.l2name + " " + tmp2.l3name);
                }
                result.Add(tmp);
            }

            return result;
        }

        /// <summary>
        /// Needs no database or path. Returns ten entries numbered 1 to 10, each with the same text
        /// and the same four location labels.
        /// </summary>
        public static List<WarningRules> GetWarningRulesTemp()
        {
            List<WarningRules> result = new List<WarningRules>();
            for (int i = 1; i <= 10; i++)
            {
                WarningRules tmp = new WarningRules();
                tmp.num = i;
                tmp.text = "Проверить отделку помещений и коммерсчиских чего там для того чтобы это все";
                tmp.loc_name = new List<string>();
                tmp.loc_name.Add("Корпус 1 Секция 1 Этаж 9");
                tmp.loc_name.Add("Корпус 1 Секция 1 Этаж 5");
                tmp.loc_name.Add("Корпус 1 Секция 1 Этаж 3");
                tmp.loc_name.Add("Корпус 6 Секция 5 Этаж 9");
                result.Add(tmp);
            }
            return result;
        }
    }
}
