using System.ComponentModel;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using IXVALIX;
using VeldeNo;
using Xunit;

// The app keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRINETO.Tests;

// The app's WCF clients and REST calls against the backend stand-in (stubs/LabServer, started by .ci/run).
public class ServiceTests
{
    static readonly string Link = (Environment.GetEnvironmentVariable("LABSERVER_URL") ?? "https://localhost:5443").TrimEnd('/') + "/";
    const string FactKey = "FACT_KEY_PLACEHOLDER", OptimizationKey = "OPTIMIZATION_KEY_PLACEHOLDER";

    // As WCF.CreateBasicHttp builds it.
    static BasicHttpBinding Binding()
    {
        var b = new BasicHttpBinding { Name = "basicHttpBinding", MaxBufferSize = int.MaxValue, MaxReceivedMessageSize = 2147483647 };
        b.Security.Mode = BasicHttpSecurityMode.Transport;
        return b;
    }
    static ServiceFactClient Fact() => new(Binding(), new EndpointAddress(Link + "kisa_wcf/Servicefact.svc"));
    static ServiceOptimizatorClient Optimizator() => new(Binding(), new EndpointAddress(Link + "gencon_wcf/ServiceOptimizator.svc"));

    // XAsync + XCompleted, as WCF.cs calls them.
    static async Task<T> Call<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs
    {
        var done = new TaskCompletionSource<T>();
        subscribe((s, e) => done.TrySetResult(e));
        start();
        T result = await done.Task.WaitAsync(TimeSpan.FromSeconds(60));
        Assert.Null(result.Error);
        return result;
    }

    [Fact]
    public async Task EmployeesSitesAndTasksOfTheDataFileComeBack()
    {
        var fact = Fact();
        var emp = await Call<GetLabEmployeesCompletedEventArgs>(h => fact.GetLabEmployeesCompleted += h, () => fact.GetLabEmployeesAsync(FactKey));
        string md5 = Convert.ToHexStringLower(MD5.HashData(Encoding.ASCII.GetBytes("lab123SALT_PLACEHOLDER")));
        Assert.Contains(emp.Result, e => e.username == "ivanov" && e.password == md5 && e.id_employee == 101);
        Assert.Equal(3, emp.Result.Length);

        var sites = await Call<GetLabConstructionsCompletedEventArgs>(h => fact.GetLabConstructionsCompleted += h, () => fact.GetLabConstructionsAsync(FactKey));
        Assert.Equal(new[] { 11, 12, 13 }, sites.Result.Select(c => c.id_construction));
        Assert.All(sites.Result, c => Assert.False(string.IsNullOrEmpty(c.name)));

        var labs = await Call<GetLastFactsV2CompletedEventArgs>(h => fact.GetLastFactsV2Completed += h,
            () => fact.GetLastFactsV2Async(101, DateTime.SpecifyKind(DateTime.Now.AddMonths(1), DateTimeKind.Unspecified), 11, FactKey));
        Assert.Equal(new[] { DateTime.Today, DateTime.Today.AddDays(1) }, labs.Result.Select(l => l.labdate));
        Assert.Equal(new[] { false, true }, labs.Result.Select(l => l.smr_types));
        var other = await Call<GetLastFactsV2CompletedEventArgs>(h => fact.GetLastFactsV2Completed += h, () => fact.GetLastFactsV2Async(102, DateTime.Now.AddMonths(1), 11, FactKey));
        Assert.Single(other.Result);

        var opt = Optimizator();
        var kk = await Call<GetConcreteControlsCompletedEventArgs>(h => opt.GetConcreteControlsCompleted += h, () => opt.GetConcreteControlsAsync(11, OptimizationKey, 101));
        var graph = Assert.Single(kk.Result);
        var info = await Call<GetCCInfoCompletedEventArgs>(h => opt.GetCCInfoCompleted += h,
            () => opt.GetCCInfoAsync(101, 11, OptimizationKey, graph.control_date, graph.smr_enable, graph.graph_num));
        Assert.NotEmpty(info.Result.locations);
        Assert.All(info.Result.points, p => Assert.Contains(info.Result.locations, l => l.id == p.id_loc));
    }

    [Fact]
    public async Task SavedVandalismIsStoredAndItsIdEchoed()
    {
        var fact = Fact();
        var item = new Send_Vandalizm { Id = 4711, id_l1 = 1, id_l2 = 11, id_l3 = 111, id_l4 = 1111, id_ttk = 1, etc = "Разбито окно", photoname = "v.jpg", photo = new byte[] { 1, 2, 3 } };
        var saved = await Call<SaveVandalizmCompletedEventArgs>(h => fact.SaveVandalizmCompleted += h, () => fact.SaveVandalizmAsync(item, 101, 11, FactKey));
        Assert.Equal(4711, saved.Result);
        string received = await new HttpClient().GetStringAsync(Link + "received");
        Assert.Contains("\"Разбито окно\"", received);
    }

    [Fact]
    public async Task RestAnswersDecodeWithDesCrypt()
    {
        using var http = new HttpClient();
        Assert.Equal(Link, DesCrypt.Decrypt(await http.GetStringAsync(Link + "rest_api/api/ServerPin?ecode=" + DesCrypt.Encrypt("1234"))));
        Assert.Equal("null", await http.GetStringAsync(Link + "rest_api/api/ServerPin?ecode=" + DesCrypt.Encrypt("9999")));

        // The sign-in name the app's tables lack, as BD_LoginBase.TestRestGet asks for it.
        string answer = await http.GetStringAsync(Link + "rest_api/api/SsudLoginD?log=" + DesCrypt.Encrypt("anna.p") + "&hash=" + DesCrypt.Encrypt("lab456") + "&system=2&key=YOUR_API_KEY");
        var logPass = Newtonsoft.Json.Linq.JObject.Parse(answer);
        Assert.Equal("petrova", DesCrypt.Decrypt((string)logPass["log"]));
        Assert.Equal(Convert.ToHexStringLower(MD5.HashData(Encoding.ASCII.GetBytes("lab456SALT_PLACEHOLDER"))), DesCrypt.Decrypt((string)logPass["hash"]));
        Assert.Equal("null", await http.GetStringAsync(Link + "rest_api/api/SsudLoginD?log=" + DesCrypt.Encrypt("anna.p") + "&hash=" + DesCrypt.Encrypt("wrong") + "&system=2&key=YOUR_API_KEY"));
    }
}
