// Stands in for the company backend's ServiceFact (kisa_wcf/Servicefact.svc) and ServiceOptimizator
// (gencon_wcf/ServiceOptimizator.svc): answers from data.json and from what was saved since start.
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GEN_MODELS;
using IXVALIX;
using IXVALIX.Models;

namespace LabServer;

// data.json: dates are day offsets from today (a number), see DayConverter.
public class LabData
{
    public string pin, salt;
    public BD_Employee[] employees = [];
    public Dictionary<string, int> signins = new();
    public Site[] sites = [];
}

public class Site
{
    public int id_construction;
    public string name, link_plan;
    public int[] employees = [];
    public OptionsModelContactFake[] contacts = [];
    public OptionsModelWarningRulesText[] rules = [];
    public BD_L2Sublayer2[] locations = [];
    public BD_EtalonInfo[] etalons = [];
    public BD_Layer5[] l5 = [];
    public BD_Layer6[] l6 = [];
    public SimulatorModelShaxMatV2[] shaxmat = [];
    public BD_TechnologyCard[] ttk = [];
    public BD_ImportantSTK[] important_stk = [];
    public Bd_PrivizkaWithSer[] priviazka = [];
    public BD_Quantity[] quantity = [];
    public BD_QuantityV2[] quantity_smr = [];
    public FactModelBD_Optimization[] optimization = [];
    public LabTask[] tasks = [];
}

// A task of the calendar: type 1 lab, 2 КК (graph = graph_num), 3 extra КК (graph = count_graph), 4 extra ОВ (graph = graph_num).
public class LabTask
{
    public int type, graph;
    public DateTime labdate;
    public bool smr_types;
    public int[] employees;
    public BD_ControlPoints[] control_points = [];
    public BD_CCPoints[] cc = [];
    public FactModelCCInfo cc_info;
    public FactModelPointsControlErrorsCheck[] ov_points = [];
}

public class DayConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o) =>
        r.TokenType == JsonTokenType.Number ? DateTime.SpecifyKind(DateTime.Today.AddDays(r.GetDouble()), DateTimeKind.Unspecified) : r.GetDateTime();
    public override void Write(Utf8JsonWriter w, DateTime v, JsonSerializerOptions o) => w.WriteStringValue(v);
}

public class Store
{
    public static readonly JsonSerializerOptions Json = new()
    {
        IncludeFields = true,
        WriteIndented = true,
        Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        Converters = { new DayConverter() },
        // The data contracts' ExtensionData is WCF's own business.
        TypeInfoResolver = new DefaultJsonTypeInfoResolver
        {
            Modifiers = { ti => { foreach (var p in ti.Properties.Where(p => p.PropertyType == typeof(System.Runtime.Serialization.ExtensionDataObject)).ToList()) ti.Properties.Remove(p); } }
        }
    };

    public readonly LabData Data;
    public readonly string BaseUrl;
    public readonly List<object> Received = new();

    public Store(string dataFile, string baseUrl)
    {
        BaseUrl = baseUrl;
        Data = JsonSerializer.Deserialize<LabData>(File.ReadAllText(dataFile), Json);
        foreach (var l in Data.sites.SelectMany(s => s.locations))
            l.scheme_link = baseUrl + "img/KISA_CONTENT/ALLOBJECT/scheme/" + l.scheme_link;
    }

    public Site Site(int id) => Data.sites.FirstOrDefault(s => s.id_construction == id) ?? new Site();

    public IEnumerable<LabTask> Tasks(int id_construction, int id_employee, int type) =>
        Site(id_construction).tasks.Where(t => t.type == type && (t.employees == null || t.employees.Contains(id_employee)));

    public void Save(string op, object what)
    {
        lock (Received) Received.Add(new { op, at = DateTime.Now, what });
    }

    public static DateTime Day(DateTime d) => (d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d).Date;
}

public class FactService(Store s) : IFactServer
{
    public BD_EmployeeConstructionV2[] GetEmployeeConstructionV2(string key) =>
        s.Data.sites.SelectMany(c => c.employees.Select(e => new BD_EmployeeConstructionV2 { id_construction = c.id_construction, id_employee = e })).ToArray();
    public BD_Employee[] GetLabEmployees(string key) => s.Data.employees;
    public BD_Construction[] GetLabConstructions(string key) =>
        s.Data.sites.Select(c => new BD_Construction { Id = c.id_construction, id_construction = c.id_construction, name = c.name, link_plan = c.link_plan }).ToArray();

    public BD_LabsV2[] GetLastFactsV2(int id_employee, DateTime date, int id_construction, string key) => Labs(1, id_employee, date, id_construction);
    public BD_LabsV2[] GetLastFactsV2DopKK(int id_employee, DateTime date, int id_construction, string key) => Labs(3, id_employee, date, id_construction);
    BD_LabsV2[] Labs(int type, int id_employee, DateTime date, int id_construction) =>
        s.Tasks(id_construction, id_employee, type).Where(t => Store.Day(t.labdate) <= Store.Day(date))
            .Select(t => new BD_LabsV2 { labdate = t.labdate, smr_types = t.smr_types, count_graph = t.graph }).ToArray();

    IEnumerable<LabTask> OnDay(int type, int id_employee, DateTime date, int id_construction) =>
        s.Tasks(id_construction, id_employee, type).Where(t => Store.Day(t.labdate) == Store.Day(date));
    public BD_ControlPoints[] GetLabControlPoints(int id_employee, DateTime date, int id_construction, string key) =>
        OnDay(1, id_employee, date, id_construction).SelectMany(t => t.control_points).ToArray();
    public BD_ControlPoints[] GetLabControlPointsDopKK(int id_employee, DateTime date, int count_graph, int id_construction, string key) =>
        s.Tasks(id_construction, id_employee, 3).Where(t => t.graph == count_graph).SelectMany(t => t.control_points).ToArray();
    public BD_CCPoints[] GetLabCC(int id_employee, DateTime date, int id_construction, string key) =>
        OnDay(1, id_employee, date, id_construction).SelectMany(t => t.cc).ToArray();
    public BD_CCPoints[] GetLabCCDopKK(int id_employee, DateTime date, int count_graph, int id_construction, string key) =>
        s.Tasks(id_construction, id_employee, 3).Where(t => t.graph == count_graph).SelectMany(t => t.cc).ToArray();

    public BD_Quantity[] GetLabQuantity(int id_construction, int id_employee, string key) => s.Site(id_construction).quantity;
    public BD_QuantityV2[] GetLabQuantitySMR(int id_construction, int id_employee, string key) => s.Site(id_construction).quantity_smr;
    public BD_L2Sublayer2[] GetObjectL2Sub(int id_construction, string key) => s.Site(id_construction).locations;
    public BD_EtalonInfo[] GetEtalonInfo(int id_construction, string key) => s.Site(id_construction).etalons;
    public BD_Layer5[] GetObjectL5(int id_construction, string key) => s.Site(id_construction).l5;
    public BD_Layer6[] GetObjectL6(int id_construction, string key) => s.Site(id_construction).l6;
    public SimulatorModelShaxMatV2[] GetShaxMatV2(int id_construction, string key) => s.Site(id_construction).shaxmat;
    public BD_TechnologyCard[] GetObjectTechnologyCard(int id_construction, string key) => s.Site(id_construction).ttk;
    public BD_ImportantSTK[] GetBD_ImportantSTKs(int id_construction, string key) => s.Site(id_construction).important_stk;
    public Bd_PrivizkaWithSer[] GetBd_PrivizkaWithSer(int id_construction, int id_employee, string key) => s.Site(id_construction).priviazka;
    public OptionsModelContactFake[] GetContactFake(int id_construction, int id_employee, string key) => s.Site(id_construction).contacts;
    public OptionsModelWarningRulesText[] GetRulesText(int id_construction, int id_employee, string key) => s.Site(id_construction).rules;

    // Saves: stored (GET /received); single items echo their Id, lists answer their count.
    public int SaveVandalizm(Send_Vandalizm item, int id_employee, int id_construction, string key)
    {
        s.Save(nameof(SaveVandalizm), new { id_employee, id_construction, item });
        return item.Id;
    }
    public int SaveDevPoint(Send_CCPoints item, int id_employee, int id_construction, DateTime control_date, string key)
    {
        s.Save(nameof(SaveDevPoint), new { id_employee, id_construction, control_date, item });
        return item.Id;
    }
    public int SaveExtra(Send_CCPoints item, int id_employee, int id_construction, string key)
    {
        s.Save(nameof(SaveExtra), new { id_employee, id_construction, item });
        return item.Id;
    }
    public int SaveControlSchedule(BD_ControlPoints[] list, string key, int id_construction)
    {
        s.Save(nameof(SaveControlSchedule), new { id_construction, list });
        lock (s)
            foreach (var p in list)
                foreach (var o in s.Site(id_construction).tasks.SelectMany(t => t.control_points).Where(o => o.id_control_schedule == p.id_control_schedule))
                    (o.time_done, o.quantity_done, o.skipped, o.send) = (p.time_done, p.quantity_done, p.skipped, 1);
        return list.Length;
    }
    public int SaveQuantity(BD_Quantity[] list, int id_construction, DateTime control_date, string key)
    {
        s.Save(nameof(SaveQuantity), new { id_construction, control_date, list });
        return Quantity(list, id_construction);
    }
    public int SaveQuantityV2(BD_Quantity[] list, int id_construction, DateTime control_date, string key, int id_employee)
    {
        s.Save(nameof(SaveQuantityV2), new { id_construction, id_employee, control_date, list });
        return Quantity(list, id_construction);
    }
    int Quantity(BD_Quantity[] list, int id_construction)
    {
        lock (s)
            foreach (var p in list)
                foreach (var o in s.Site(id_construction).quantity.Where(o => (o.id_l1, o.id_l2, o.id_l3, o.id_ttk) == (p.id_l1, p.id_l2, p.id_l3, p.id_ttk)))
                    o.procent = p.procent;
        return list.Length;
    }
    public int SaveQuantitySMR(BD_QuantityV2[] list, int id_construction, DateTime control_date, int id_employee, string key)
    {
        s.Save(nameof(SaveQuantitySMR), new { id_construction, id_employee, control_date, list });
        lock (s)
        {
            var all = s.Site(id_construction).quantity_smr;
            foreach (var p in list)
                foreach (var o in all.Where(o => (o.id_l1, o.id_l2, o.id_l3, o.id_ttk, o.id_activity) == (p.id_l1, p.id_l2, p.id_l3, p.id_ttk, p.id_activity)))
                    o.procent = p.procent;
            // A work's share done is the sum of its activities' procent weighted by ves.
            foreach (var g in all.GroupBy(o => (o.id_l1, o.id_l2, o.id_l3, o.id_ttk)))
                foreach (var o in g)
                    o.ttk_procent = (int)Math.Round(g.Sum(x => x.procent * x.ves));
        }
        return list.Length;
    }
    public int SaveError1(FactModelBD_ReportError1[] info, int id_construction, int id_employee, string key)
    {
        s.Save(nameof(SaveError1), new { id_construction, id_employee, info });
        return info.Length;
    }
    public int SaveError2(FactModelBD_ReportError2[] info, int id_construction, int id_employee, string key)
    {
        s.Save(nameof(SaveError2), new { id_construction, id_employee, info });
        return info.Length;
    }
}

public class OptimizatorService(Store s) : IOptimizatorServer
{
    public FactModelBD_Optimization[] GetOptimizationFact(int id_construction, string key, int id_employee) => s.Site(id_construction).optimization;
    public int SaveOptimizationFact(FactModelBD_Optimization item, byte[] photo, int id_construction, string key, int id_employee)
    {
        s.Save(nameof(SaveOptimizationFact), new { id_construction, id_employee, item, photo_bytes = photo?.Length ?? 0 });
        lock (s)
            foreach (var o in s.Site(id_construction).optimization.Where(o => o.id_server == item.id_server))
                (o.is_done, o.percent_done, o.date_time_finished) = (item.is_done, item.percent_done, item.date_time_finished);
        return item.id_server;
    }

    public FactModelGraphsControlErrorsCheck[] GetControlErrorsCheck(int id_construction, string key, int id_employee) =>
        s.Tasks(id_construction, id_employee, 4).Select(t => new FactModelGraphsControlErrorsCheck { id = t.graph, control_date = t.labdate, graph_num = t.graph, id_employee = id_employee }).ToArray();
    public FactModelConcreteControls[] GetConcreteControls(int id_construction, string key, int id_employee) =>
        s.Tasks(id_construction, id_employee, 2).Select(t => new FactModelConcreteControls { id = t.graph, control_date = t.labdate, graph_num = t.graph, id_employee = id_employee, smr_enable = t.smr_types }).ToArray();

    public FactModelCCInfo GetCCInfo(int id_employee, int id_construction, string key, DateTime control_date, bool smr_enable, int graph_num)
    {
        var info = s.Tasks(id_construction, id_employee, 2).FirstOrDefault(t => t.graph == graph_num)?.cc_info;
        return new FactModelCCInfo { id_construction = id_construction, id_employee = id_employee, locations = info?.locations ?? [], points = info?.points ?? [], pointSmrs = info?.pointSmrs ?? [] };
    }
    public FactModelPointsControlErrorsCheck[] GetPointsErrorCheck(int id_construction, string key, int id_employee, DateTime to_date, int graph_num) =>
        s.Tasks(id_construction, id_employee, 4).Where(t => t.graph == graph_num).SelectMany(t => t.ov_points).ToArray();

    public string SaveCCInfo(FactModelCCInfo model, int id_employee, int id_construction, string key)
    {
        s.Save(nameof(SaveCCInfo), new { id_construction, id_employee, model });
        lock (s)
            foreach (var info in s.Site(id_construction).tasks.Select(t => t.cc_info).Where(i => i != null))
            {
                foreach (var p in model.points ?? [])
                    foreach (var o in info.points.Where(o => o.id == p.id))
                        (o.procent, o.real_control_time) = (p.procent, p.real_control_time);
                foreach (var p in model.pointSmrs ?? [])
                    foreach (var o in info.pointSmrs.Where(o => o.id == p.id))
                        o.procent = p.procent;
                foreach (var l in info.locations.Where(l => (model.locations ?? []).Any(m => m.id == l.id)))
                    l.send = true;
            }
        return "OK";
    }
    public int SaveCCInfoPhoto(FactModelPointInfo model, int id_employee, int id_construction, string key)
    {
        s.Save(nameof(SaveCCInfoPhoto), new { id_construction, id_employee, model });
        return model.id;
    }
    public string SaveControlErrorCheck(int id_construction, string key, int id_employee, FactModelPointsControlErrorsCheck[] points, int graph_num, DateTime to_date)
    {
        s.Save(nameof(SaveControlErrorCheck), new { id_construction, id_employee, graph_num, to_date, points });
        lock (s)
            foreach (var p in points)
                foreach (var o in s.Tasks(id_construction, id_employee, 4).Where(t => t.graph == graph_num).SelectMany(t => t.ov_points).Where(o => o.id_point == p.id_point))
                    (o.procent, o.real_control_date, o.finished) = (p.procent, p.real_control_date, p.finished);
        return "OK";
    }
}
