// Stands in for the company backend the app talks to: the two WCF services (SoapCore), the REST calls
// ServerPin and SsudLoginD, and the img/ pictures (plan and scheme links). GET /received shows what the app saved.
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using LabServer;
using SoapCore;
using VeldeNo;

string dir = typeof(Store).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "ProjectDir").Value;
string url = (Environment.GetEnvironmentVariable("LABSERVER_URL") ?? "https://localhost:5443").TrimEnd('/');
var store = new Store(Path.Combine(dir, "data.json"), url + "/");

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.UseUrls(url);
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h =>
    h.ServerCertificate = X509Certificate2.CreateFromPemFile(Path.Combine(dir, "cert", "localhost.crt"), Path.Combine(dir, "cert", "localhost.key"))));
builder.Services.AddSoapCore();
builder.Services.AddSingleton(store);
builder.Services.AddSingleton<IFactServer, FactService>();
builder.Services.AddSingleton<IOptimizatorServer, OptimizatorService>();

var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<IFactServer>("/kisa_wcf/Servicefact.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
((IApplicationBuilder)app).UseSoapEndpoint<IOptimizatorServer>("/gencon_wcf/ServiceOptimizator.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);

// The PIN lookup answers the DES-encoded address of this server.
app.MapGet("/rest_api/api/ServerPin", (string ecode) =>
    Results.Text(DesCrypt.Decrypt(ecode ?? "") == store.Data.pin ? DesCrypt.Encrypt(store.BaseUrl) : "null"));

// Sign-in by a name the app's own tables lack (or a username): answers that employee's username and password hash.
app.MapGet("/rest_api/api/SsudLoginD", (string log, string hash) =>
{
    string name = DesCrypt.Decrypt(log ?? ""), password = DesCrypt.Decrypt(hash ?? "");
    int id = store.Data.signins.TryGetValue(name, out int i) ? i : store.Data.employees.FirstOrDefault(e => e.username == name)?.id_employee ?? 0;
    var emp = store.Data.employees.FirstOrDefault(e => e.id_employee == id);
    string md5 = Convert.ToHexStringLower(MD5.HashData(Encoding.ASCII.GetBytes(password + store.Data.salt)));
    if (emp == null || emp.password != md5) return Results.Text("null", "application/json");
    return Results.Text(JsonSerializer.Serialize(new { log = DesCrypt.Encrypt(emp.username), hash = DesCrypt.Encrypt(emp.password) }, Store.Json), "application/json");
});

// Placeholder pictures for every plan and scheme link: a 64x64 light grey PNG.
byte[] png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAIAAAAlC+aJAAAATElEQVR42u3PMQ0AAAwDoPoXWh2VsHsJOCB9LgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgIClwEpryKGlDaekQAAAABJRU5ErkJggg==");
app.MapGet("/img/{**path}", (string path) => Results.Bytes(png, "image/png"));

app.MapGet("/received", () => { lock (store.Received) return Results.Text(JsonSerializer.Serialize(store.Received, Store.Json), "application/json"); });

app.Run();
