/*
 * Checks the login-database rules against a BD_LoginBase built in a temporary HOME. The database
 * is filled as the start-up sync would fill it: three sites, two employees and their site links.
 * Tests cover the site list per user, the remembered login, lab task lists by type and date, the
 * last-update text, the DesCrypt round trip and the REST login lookup.
 */
using VeldeNo;
using static PRINETO.BD_LoginBase;

namespace PRINETO.Tests;

// The rules the session jobs rest on: BD_LoginBase on a fresh data folder, DesCrypt, the REST sign-in fallback.
public sealed class LoginRulesTests : IDisposable
{
    readonly string home = Path.Combine(Path.GetTempPath(), "prineto-rules-" + Guid.NewGuid().ToString("N"));
    readonly BD_LoginBase lg = new();

    // What the start-up sync stores: sites 11 and 12, ivanov on both, sidorov on 12.
    public LoginRulesTests()
    {
        Directory.CreateDirectory(Path.Combine(home, "Documents"));
        Environment.SetEnvironmentVariable("HOME", home);
        lg.CreateBase();
        // Site 13 was last updated eight days ago, which GetLastUpdate treats as no update.
        lg.SaveConstruction(new() { new() { id_construction = 11, name = "Северный" }, new() { id_construction = 12, name = "Южный" },
            new() { id_construction = 13, name = "Старый", lastupdate = DateTime.Now.AddDays(-8) } });
        lg.SaveEmployee(Employees());
        lg.SaveEmployeeConstruction(new() { new() { id_employee = 101, id_construction = 11 }, new() { id_employee = 101, id_construction = 12 },
            new() { id_employee = 103, id_construction = 12 } });
    }

    static List<BD_Employee> Employees() => new() { new() { id_employee = 101, username = "ivanov", password = "h1" }, new() { id_employee = 103, username = "sidorov", password = "h3" } };

    public void Dispose()
    {
        try { Directory.Delete(home, true); } catch (IOException) { }
    }

    [Fact]
    public void ConstructionListAndRememberedLogin()
    {
        Assert.Equal(new[] { "Северный", "Южный" }, lg.GetConstructionList("ivanov", "h1").Select(c => c.name));
        Assert.Equal(new[] { 12 }, lg.GetConstructionList("sidorov", "h3").Select(c => c.id));
        // A right login with another user's password gets no sites.
        Assert.Empty(lg.GetConstructionList("ivanov", "h3"));

        Assert.True(lg.Login("ivanov", "h1", false, 11));
        // Without the remember flag, a new instance finds nothing remembered.
        Assert.False(new BD_LoginBase().CheckMemory());
        Assert.True(lg.Login("sidorov", "h3", true, 12));
        lg.SaveEmployee(Employees()); // the next start-up sync keeps who is remembered
        var next = new BD_LoginBase();
        Assert.True(next.CheckMemory());
        // A new instance restores employee 103 and site 12 from the remembered login.
        Assert.Equal((103, 12), (next.current_employee.id_employee, next.current_construction.id_construction));
        next.DeleteMemory();
        Assert.False(new BD_LoginBase().CheckMemory());
    }

    /// <summary>
    /// Each offset d gives a task dated d days from today, with its base name built from d.
    /// </summary>
    static List<BD_Labs> Labs(params int[] days) => days.Select(d => new BD_Labs { labdate = DateTime.Today.AddDays(d), basename = "lab" + d + ".db3" }).ToList();

    [Fact]
    public void GetLabsFilterByTypeAndDate()
    {
        lg.Login("ivanov", "h1", false, 11);
        lg.SaveLab(Labs(-2, -1, 0, 1), 11, 1);
        lg.SaveLab(Labs(-1, 1), 11, 2);
        lg.SaveLab(Labs(0), 11, 3);
        lg.SaveLab(Labs(2), 11, 4);
        Assert.Equal(8, lg.GetLabsAll().Count); // the calendar's: every type and date

        // Type 1: the newest not downloaded up to today, plus the downloaded ones; a finished one (status 4) drops out.
        Assert.Equal(new[] { DateTime.Today }, lg.GetLabs().Select(l => l.labdate));
        // The next assert holds with labs[0] as the -2 task and labs[1] as the -1 task: the -1
        // task, once finished, drops out, while the downloaded -2 task stays.
        var labs = lg.GetLabsAll().Where(l => l.id_type == 1).ToList();
        lg.SetDownloadedStatus(labs[0].Id);
        lg.SetLabDone(labs[1].Id);
        Assert.Equal(new[] { DateTime.Today.AddDays(-2), DateTime.Today }, lg.GetLabs().Select(l => l.labdate));
        // Loading again replaces only the tasks not downloaded yet.
        lg.SaveLab(Labs(-2, -1, 0, 1), 11, 1);
        // Four rows, not five: the kept downloaded task is not added again.
        Assert.Equal(4, lg.GetLabsAll().Count(l => l.id_type == 1));

        // Types 2 to 4 keep only tasks up to today: the -1 task of type 2, today's of type 3, and
        // nothing from type 4, whose only task is dated +2.
        Assert.Equal(new[] { DateTime.Today.AddDays(-1) }, lg.GetLabs2().Select(l => l.labdate));
        Assert.Equal(new[] { DateTime.Today }, lg.GetLabs3().Select(l => l.labdate));
        Assert.Empty(lg.GetLabs4());
        lg.Login("ivanov", "h1", false, 12);
        // Tasks belong to the site of the login, so site 12 sees none.
        Assert.Empty(lg.GetLabsAll());
    }

    [Fact]
    public void GetLastUpdateIsBlankUntilUpdatedAndAfterAWeek()
    {
        lg.Login("ivanov", "h1", false, 11);
        // A single space, not an empty string, stands for no update.
        Assert.Equal(" ", lg.GetLastUpdate());
        lg.SaveLastUpdateNow();
        Assert.Equal(DateTime.Now.ToShortDateString(), lg.GetLastUpdate());
        lg.Login("ivanov", "h1", false, 13);
        // Site 13's eight-day-old update counts as none.
        Assert.Equal(" ", lg.GetLastUpdate());
    }

    [Fact]
    public void DesCryptRoundTripsAndTakesPlusEitherWay()
    {
        Assert.Equal("https://localhost:5443/", DesCrypt.Decrypt(DesCrypt.Encrypt("https://localhost:5443/")));
        // Searches the first thousand texts for one whose cipher text holds an encoded plus, so
        // that the plus handling is exercised.
        string text = Enumerable.Range(0, 1000).Select(i => "pin" + i).First(t => DesCrypt.Encrypt(t).Contains("%2B"));
        string sent = DesCrypt.Encrypt(text);
        Assert.DoesNotContain("+", sent);
        Assert.Equal(text, DesCrypt.Decrypt(sent));
        Assert.Equal(text, DesCrypt.Decrypt("\"" + sent.Replace("%2B", "+") + "\"")); // a JSON string answer
        // Input that does not decrypt gives an empty string rather than an exception.
        Assert.Equal("", DesCrypt.Decrypt("not DES"));
    }

    [Fact]
    public void RestFallbackGivesTheTablesLoginAndHash()
    {
        // Points the REST lookup at the test backend; the login returned differs from the one
        // typed, and the hash is the salted MD5 of the password.
        Lab.wcf_link = PhoneSession.Link;
        var answer = lg.GetLogPass("anna.p", "lab456");
        Assert.Equal(("petrova", Login.GetMD5Salt("lab456")), (answer.log, answer.hash));
        // A wrong password gives null.
        Assert.Null(lg.GetLogPass("anna.p", "wrong"));
    }
}
