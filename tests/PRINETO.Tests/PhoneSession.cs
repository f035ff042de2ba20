// The app keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRINETO.Tests;

// The app on the device stand-in, in this process, with a fresh data folder, against the running backend stand-in.
public sealed class PhoneSession : IDisposable
{
    public static readonly string Link = (Environment.GetEnvironmentVariable("LABSERVER_URL") ?? "https://localhost:5443").TrimEnd('/') + "/";
    readonly string home = Path.Combine(Path.GetTempPath(), "prineto-test-" + Guid.NewGuid().ToString("N"));
    public readonly Device.Phone Phone;

    public PhoneSession(string home = null)
    {
        if (home != null) this.home = home;
        Environment.SetEnvironmentVariable("PIN_LINK", Link);
        GlobalOpts.first_load = true; // as a new app process has it: the first MainWindow loads the schedules
        Phone = new Device.Phone(this.home);
        Phone.Do("wait");
    }

    // Runs the commands in order; returns what they printed, `screen` output included.
    public string Do(params string[] commands) => string.Concat(commands.Select(c => Phone.Do(c)));

    public string Screen() => Phone.Do("screen");

    // The stand-in's server by PIN, then a login and a site from the popup menu.
    public string LogIn(string login = "ivanov", string password = "lab123", string site = "ЖК «Северный»") =>
        Do("type pinView 1234", "tap textView1", "wait", "type layoutedit " + login, "type layoutedit2 " + password,
           "tap btnlogin", "wait", "menu " + site, "wait");

    // A second start of the app on the same data folder.
    public PhoneSession Restart() { Phone.Dispose(); return new PhoneSession(home); }

    public void Dispose()
    {
        Phone.Dispose();
        try { Directory.Delete(home, true); } catch (IOException) { }
    }
}
