/*
 * The tests drive a PhoneSession with text commands (type, tap, wait, button, menu, item, back,
 * offline and online) and read back screen dumps that hold messages, popups, toasts and dial
 * lines. Stored state is then checked directly through BD_LoginBase. Each session is disposed by
 * its using, and Restart opens a new session over the same stored data, which is how remembered
 * logins are tested. LogIn is the shortcut to the main screen that most tests start from.
 */
namespace PRINETO.Tests;

// The session jobs on the device, through MainActivity, GlobalActivity and the fragments.
public class SessionJobTests
{
    [Fact]
    public void PinFindsTheServerAndAShortPinIsRefused()
    {
        using var s = new PhoneSession();
        // A two-digit PIN gets the not-found message, and no screen change follows.
        Assert.Contains("код не найден", s.Do("type pinView 12", "tap textView1", "wait", "screen"));
        string screen = s.Do("type pinView 1234", "tap textView1", "wait", "screen");
        Assert.Contains("activity GlobalActivity", screen);
        Assert.Contains("btnlogin", screen);
        // After a good PIN the stored orientation link is the session's server link.
        Assert.Equal(PhoneSession.Link, new BD_LoginBase().GetNowOrientation().link);

        using var portal = new PhoneSession();
        portal.Do("tap textViewPrilemex", "wait");
        // A second session that taps the other text view stores the portal address in place of the
        // PIN server.
        Assert.Equal("https://lab-portal.example/", new BD_LoginBase().GetNowOrientation().link);
    }

    [Fact]
    public void StartUpSyncFillsEmployeesSitesAndLinks()
    {
        using var s = new PhoneSession();
        Assert.Contains("btnlogin", s.Do("type pinView 1234", "tap textView1", "wait", "screen"));
        var lg = new BD_LoginBase();
        Assert.Equal(new[] { "ЖК «Северный»", "ЖК «Южный»" }, lg.GetConstructionList("ivanov", Login.GetMD5Salt("lab123")).Select(c => c.name));
        // The stored site lists are keyed by login and salted hash, so each user sees only their
        // own sites: one user gets two and another gets only site 12.
        Assert.Equal(new[] { 12 }, lg.GetConstructionList("sidorov", Login.GetMD5Salt("lab789")).Select(c => c.id));
    }

    [Fact]
    public void WrongPasswordIsRefusedTheRestNameLogsInAndIsRemembered()
    {
        using var s = new PhoneSession();
        s.Do("type pinView 1234", "tap textView1", "wait");
        string refused = s.Do("type layoutedit ivanov", "type layoutedit2 wrong", "tap btnlogin", "wait", "screen");
        Assert.Contains("message: Неверный логин или пароль", refused);
        // A refused login shows the error message and never reaches the main screen's check
        // button.
        Assert.DoesNotContain("btnchousecheck", refused);

        string main = s.Do("button Закрыть", "type layoutedit anna.p", "type layoutedit2 lab456", "tap btnlogin", "wait", "menu ЖК «Северный»", "wait", "screen");
        Assert.Contains("btnchousecheck", main);
        Assert.Contains("\"Петрова Анна Сергеевна\"", main);

        using var again = s.Restart();
        // After a restart the remembered site appears in the change-site item without a new login.
        Assert.Contains("\"Сменить объект (ЖК «Северный»)\"", again.Screen());
    }

    // A server that takes connections and never answers holds the start and the login 30 s at
    // most; the stored lists stay, so the remembered user and the login go on.
    [Fact]
    public void ASilentServerHoldsTheStartAndTheLoginHalfAMinute_TheStoredListsStay()
    {
        using var s = new PhoneSession();
        s.LogIn();
        // Port 0 lets the system pick a free port. The listener accepts connections but never
        // replies, so each request waits until it times out.
        var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        silent.Start();
        try
        {
            new BD_LoginBase().SaveOrientation(10, $"https://localhost:{((System.Net.IPEndPoint)silent.LocalEndpoint).Port}/");
            using var again = s.Restart();
            // The remembered user still reaches the main screen within the ten-second wait.
            Assert.Contains("btnchousecheck", again.Do("wait 10", "screen"));
            Assert.Contains("popup: ЖК «Северный» | ЖК «Южный»",
                again.Do("item left_drawerr 7", "wait 5", "type layoutedit ivanov", "type layoutedit2 lab123", "tap btnlogin"));
        }
        finally { silent.Stop(); }
    }

    [Fact]
    public void SwitchSiteFromTheDrawer()
    {
        using var s = new PhoneSession();
        s.LogIn();
        // Drawer item 6 opens the site chooser popup.
        Assert.Contains("popup: ЖК «Северный» | ЖК «Южный»", s.Do("item left_drawerr 6"));
        var screen = s.Do("menu ЖК «Южный»", "wait", "screen");
        Assert.Contains("\"Сменить объект (ЖК «Южный»)\"", screen);
        // data.json, site 12: a lab and a КК task today, shown without «Обновить».
        Assert.Equal(new[] { DateTime.Today.Day + " imageok", DateTime.Today.Day + " imageok2" }, Marks(screen));
    }

    [Fact]
    public void LogOutForgetsTheLogin()
    {
        using var s = new PhoneSession();
        s.LogIn();
        Assert.Contains("btnlogin", s.Do("item left_drawerr 7", "wait", "screen"));
        Assert.False(new BD_LoginBase().CheckMemory());
    }

    // The visible calendar marks as "day image".
    static string[] Marks(string screen)
    {
        var lines = screen.Split('\n').Select(l => l.Trim()).ToArray();
        // For each "TextView numberday" line, the quoted text is the day, and the next two lines
        // are checked for marks. Each visible one is paired with the second word of its line, so a
        // day "5" followed by a visible imageok line and an invisible imageok2 line yields only "5
        // imageok". The result is sorted, so the order on screen does not matter.
        return lines.Select((l, i) => (l, i)).Where(x => x.l.StartsWith("TextView numberday"))
            .SelectMany(x => lines.Skip(x.i + 1).Take(2).Where(m => !m.EndsWith("(invisible)")).Select(m => x.l.Split('"')[1] + " " + m.Split(' ')[1]))
            .Order().ToArray();
    }

    [Fact]
    public void CalendarMarksTheTasksAndUpdatesNeedTheServer()
    {
        using var s = new PhoneSession();
        s.LogIn();
        // data.json, site 11 for ivanov: labs (type 1) today and tomorrow, КК (type 2) today.
        var want = new[] { (0, "imageok"), (1, "imageok"), (0, "imageok2") }.Select(m => (day: DateTime.Today.AddDays(m.Item1), m.Item2))
            .Where(m => m.day.Month == DateTime.Today.Month).Select(m => m.day.Day + " " + m.Item2).Order().ToArray();
        Assert.Equal(want, Marks(s.Screen()));
        // Choosing the check before updating the site's data is refused with a message.
        Assert.Contains("message: Для начала работы обновите данные объекта", s.Do("tap btnchousecheck"));
        Assert.Equal(want, Marks(s.Do("button OK", "tap btnupdate", "wait", "screen")));
        // Once offline, the update button reports that there is no internet connection instead of
        // updating.
        Assert.Contains("message: Нет подключения к интернету", s.Do("offline", "tap btnupdate"));
    }

    [Fact]
    public void WeeklyUpdateOpensTheSections()
    {
        using var s = new PhoneSession();
        s.LogIn();
        Assert.Contains("message: Для обновления данных необходимо подключение к интернету", s.Do("offline", "item left_drawerr 5"));
        // The weekly update is refused while offline, and once back online it starts at 0%.
        Assert.Contains("\"0%\"", s.Do("button ok", "online", "item left_drawerr 5", "screen"));
        string done = s.Do("wait", "screen");
        Assert.Contains("toast: Обновление прошло успешно", done);
        // The last-update line uses the current culture's short date format.
        Assert.Contains("Последнее обновление: " + DateTime.Now.ToShortDateString(), done);
        Assert.Contains("textView3 \"ЖК «Северный»\"", s.Do("tap btnchousecheck", "wait", "screen"));
    }

    [Fact]
    public void ContactsOfTheSiteAndACall()
    {
        using var s = new PhoneSession();
        s.LogIn();
        string contacts = s.Do("item left_drawerr 5", "wait", "item left_drawerr 1", "wait", "screen");
        Assert.Contains("\"Кузнецов Олег Викторович\"", contacts);
        // Contacts appear only after the weekly update, and tapping row 1 dials that contact's
        // number.
        Assert.Contains("dial: +7 900 100-00-02", s.Do("item listView1 1"));
        string none = s.Do("back", "wait", "item left_drawerr 6", "menu ЖК «Южный»", "wait", "item left_drawerr 5", "wait", "item left_drawerr 1", "wait", "screen");
        // The other site, updated the same way, has no contacts and shows the empty message.
        Assert.Contains("\"Контактная информация отсутствует\"", none);
    }
}
