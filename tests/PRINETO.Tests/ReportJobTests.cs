/*
 * Drives the app through PhoneSession commands on the drawer reports and on screens opened from
 * the main and quantity screens, asserting on the printed screen text. Send checks read the
 * backend's received log twice: once for a count before the action, then again skipping that many
 * entries, so only what one send added is inspected. Records are built with a camera photo and a
 * comment, then saved, listed, edited and sent. This includes failing sends, which must leave the
 * records unsent.
 */
using System.ServiceModel;
using System.Text.Json;

namespace PRINETO.Tests;

// The drawer's reports and the screens MainWindow and FloorControlQuantity open
// (OptimizationMain, LabHistory, NaborFrom), on the device against the backend stand-in.
public class ReportJobTests
{
    // Logs in; the drawer entry shows the notice until the weekly object update, then opens.
    static PhoneSession Open(int entry)
    {
        var s = new PhoneSession();
        s.LogIn();
        // Before the object update, the entry only shows the notice; OK closes it, drawer item 5
        // runs the update, and then the same entry opens.
        Assert.Contains("Сначала обновите данные объекта", s.Do($"item left_drawerr {entry}", "wait", "screen"));
        s.Do("button OK", "item left_drawerr 5", "wait", $"item left_drawerr {entry}", "wait");
        return s;
    }

    /// <summary>
    /// Picks the camera from the photo menu and waits for the picture.
    /// </summary>
    static readonly string[] Photo = { "tap imgphoto", "menu Камера", "wait" };

    // A record on the add screen: camera photo, then the comment.
    static string[] Record(string comment) => Photo.Append("type txtcomment " + comment).ToArray();

    // What the stand-in saved after the first `from` entries.
    static JsonElement[] Received(int from = 0)
    {
        using var http = new HttpClient();
        // Blocks on the request through Result; skipping the first from entries leaves only those
        // logged since the count was taken.
        return JsonDocument.Parse(http.GetStringAsync(PhoneSession.Link + "received").Result).RootElement.EnumerateArray().Skip(from).ToArray();
    }

    /// <summary>
    /// Keeps the entries of one operation and returns their what payloads.
    /// </summary>
    static JsonElement[] Saved(int from, string op) => Received(from).Where(r => r.GetProperty("op").GetString() == op).Select(r => r.GetProperty("what")).ToArray();

    [Fact]
    public void VandalismAtARoomPickedOnThePlanIsSavedUnsent()
    {
        using var s = Open(2);
        // The list shows Вандализм directly above Привязка СТК.
        Assert.Matches("#2 TextView \"Вандализм\"\\s+#3 TextView \"Привязка СТК\"", s.Screen());
        // Этаж 2 has only Кв. 3, so the third spinner follows the second.
        Assert.Contains("#0 TextView \"Кв. 3\"", s.Do("tap btnnewvandalizm", "wait", "item spinner2 1", "wait", "screen"));
        // Choosing the flat and then the plan image puts the room path on the plan screen.
        Assert.Contains("etajka \"Корпус 1>Этаж 2>Кв. 3>Комната\"", s.Do("tap ii3", "wait", "tap imagesheme", "wait", "screen"));
        // Going back carries the room into the location list.
        Assert.Contains("#1 TextView \"Комната\"", s.Do("back", "wait", "screen"));

        // The add screen shows the picked location, the first STK choice and the photo.
        string add = s.Do(new[] { "tap btnNext", "wait", "item spinnerttk 1" }.Concat(Record("Разбито окно")).Append("screen").ToArray());
        Assert.Contains("txtlocation \"Корпус 1>Этаж 2>Кв. 3>Комната\"", add);
        Assert.Contains("#1 TextView \"Укладка ламината\"", add);
        Assert.Contains("imgphoto bitmap", add);
        // A saved record counts as unsent until a send.
        string main = s.Do("tap btnsave", "wait", "screen");
        Assert.Contains("Сохранено записей: 1", main);
        Assert.Contains("txtunsent \"Не отправлено: 1\"", main);
        Assert.Contains("txtsent \"Отправлено: 0/1\"", main);
    }

    [Fact]
    public void UnsentRecordsGroupedByRoom_EditRemoveAndDeleteAGroup()
    {
        using var s = Open(2);
        // Records A and B are saved together for the first room; record C, for the second flat
        // chosen in spinner3, is saved alone.
        s.Do(new[] { "tap btnnewvandalizm", "wait", "tap btnNext", "wait" }.Concat(Record("A")).Append("tap btnadd").Concat(Record("B")).Append("tap btnsave").Append("wait").ToArray());
        s.Do(new[] { "tap btnnewvandalizm", "wait", "item spinner3 1", "wait", "tap btnNext", "wait" }.Concat(Record("C")).Append("tap btnsave").Append("wait").ToArray());

        string list = s.Do("tap btnvandalizmlist", "wait", "screen");
        // Records are grouped by location, each group showing its count.
        Assert.Matches("locofobj \"Корпус 1 Этаж 1 Кв. 1 Кухня\"\\s+TextView countofobj \"2\"", list);
        Assert.Matches("locofobj \"Корпус 1 Этаж 1 Кв. 2 Кухня\"\\s+TextView countofobj \"1\"", list);

        // B is changed, A removed.
        list = s.Do("item listView1 0", "wait", "tap lldevitem 1", "type txtcomment B2", "tap btndevdel 0", "tap btnsave", "wait", "screen");
        // The group drops to one record once A is removed, and reopening it shows B's new comment.
        Assert.Matches("Кв. 1 Кухня\"\\s+TextView countofobj \"1\"", list);
        Assert.Contains("txtcomment \"B2\"", s.Do("item listView1 0", "wait", "screen"));

        // The delete button of the second group asks for confirmation, naming that group's full
        // location.
        Assert.Contains("Вы удаляете: Корпус 1 Этаж 1 Кв. 2 Кухня", s.Do("back", "wait", "tap cerclesolver 1", "screen"));
        list = s.Do("button Удалить", "wait", "screen");
        // Only the confirmed group is gone.
        Assert.DoesNotContain("Кв. 2", list);
        Assert.Contains("Кв. 1 Кухня", list);
    }

    [Fact]
    public void SendMarksRecordsSent_OfflineRefusedOrPhotoLostLeavesThemUnsent()
    {
        using var s = Open(2);
        string comment = "vandalism-" + Guid.NewGuid().ToString("N");
        s.Do(new[] { "tap btnnewvandalizm", "wait", "tap btnNext", "wait" }.Concat(Record(comment)).Append("tap btnsave").Append("wait").ToArray());

        Assert.Contains("Ошибка при отправке данных. Нет подключения к интернету", s.Do("offline", "tap btnsendvandalizm", "wait", "screen"));
        // The service endpoint is swapped for a closed port and restored in finally, so a failing
        // assert cannot leave later tests pointing at it.
        var endpoint = Lab.EndPoint;
        Lab.EndPoint = new EndpointAddress("https://localhost:1/kisa_wcf/Servicefact.svc");
        try
        {
            // Back online, the send fails against the closed port; the long wait gives the
            // connection time to fail, and the record stays unsent.
            string refused = s.Do("button ok", "online", "tap btnsendvandalizm", "wait 120", "screen");
            Assert.Contains("message: Ошибка при отправке данных", refused);
            Assert.Contains("Не отправлено: 1", refused);
        }
        finally { Lab.EndPoint = endpoint; }

        // Counted before the send, so Saved below sees only this send's entries.
        int from = Received().Length;
        string sent = s.Do("button ok", "tap btnsendvandalizm", "wait", "screen");
        Assert.Contains("message: Данные успешно отправлены", sent);
        Assert.Contains("txtsent \"Отправлено: 1/1\"", sent);
        var item = Assert.Single(Saved(from, "SaveVandalizm")).GetProperty("item");
        Assert.Equal(comment, item.GetProperty("etc").GetString());
        // The record goes out with its text as etc, flat id 1111 and the photo bytes
        // base64-encoded in the JSON.
        Assert.Equal(1111, item.GetProperty("id_l4").GetInt32());
        Assert.NotEmpty(item.GetProperty("photo").GetBytesFromBase64());

        // A record whose photo file is gone is not reported as sent.
        s.Do(new[] { "button ok", "tap btnnewvandalizm", "wait", "tap btnNext", "wait" }.Concat(Record(comment)).Append("tap btnsave").Append("wait").ToArray());
        // Deleting every file under the Pictures folder removes the new record's photo before the
        // send.
        foreach (var file in Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Pictures"), "*", SearchOption.AllDirectories)) File.Delete(file);
        string lost = s.Do("tap btnsendvandalizm", "wait", "screen");
        Assert.Contains("message: Ошибка при отправке данных", lost);
        Assert.Contains("Не отправлено: 1", lost);
    }

    [Fact]
    public void BindingErrorIsQueuedAndGoesWithTheNextSend()
    {
        using var s = Open(3);
        // Saving the binding error on entry 3 and switching to entry 2 shows it queued.
        string saved = s.Do("item spinner3 1", "tap txttype2", "item listttk 1", "tap btnsave", "wait", "item left_drawerr 2", "wait", "screen");
        Assert.Contains("Сообщения об ошибках к отправке: 1", saved);

        int from = Received().Length;
        // The send empties the queue, and the backend gets one SaveError1 holding one item.
        Assert.Contains("Сообщения об ошибках к отправке: 0", s.Do("tap btnsendvandalizm", "wait", "screen"));
        var info = Assert.Single(Assert.Single(Saved(from, "SaveError1")).GetProperty("info").EnumerateArray());
        // Floor 112, error type 2, and the STK ids as text.
        Assert.Equal((112, 2, "2"), (info.GetProperty("id_l3").GetInt32(), info.GetProperty("error_type").GetInt32(), info.GetProperty("id_stks").GetString()));
    }

    [Fact]
    public void ProjectMismatchWithPhotoIsQueuedAndSent()
    {
        using var s = Open(4);
        string text = "mismatch-" + Guid.NewGuid().ToString("N");
        // The photo must show before the comment is typed.
        Assert.Contains("imgphoto bitmap", s.Do(Photo.Append("screen").ToArray()));
        Assert.Contains("Сообщения об ошибках к отправке: 1", s.Do("type txtcomment " + text, "tap btnsave", "wait", "item left_drawerr 2", "wait", "screen"));

        int from = Received().Length;
        Assert.Contains("Данные успешно отправлены", s.Do("tap btnsendvandalizm", "wait", "screen"));
        // The comment arrives as text, with the photo data in base64.
        var info = Assert.Single(Assert.Single(Saved(from, "SaveError2")).GetProperty("info").EnumerateArray());
        Assert.Equal(text, info.GetProperty("text").GetString());
        Assert.NotEmpty(info.GetProperty("add_photo_data").GetBytesFromBase64());
    }

    [Fact]
    public void OptimizationChangesAreDownloadedMarkedWithPhotoAndSent()
    {
        using var s = new PhoneSession();
        s.LogIn();
        // textView9 downloads the optimization list afresh.
        string list = s.Do("tap btnoptimization", "wait", "tap textView9", "wait", "screen");
        Assert.Contains("Список обновлён", list);
        Assert.Contains("textView2 \"Корпус 1>Этаж 2>Кв. 3>Комната\"", list);

        // Item 0 is marked with Txt6 and item 1 with Txt7, each with a camera photo; they reach
        // the server as 9001 done and 9002 not done.
        s.Do(new[] { "button ok", "item listView1 0", "wait", "tap img", "menu Camera", "wait", "tap Txt6", "tap button1", "wait" });
        list = s.Do("item listView1 1", "wait", "tap img", "menu Camera", "wait", "tap Txt7", "tap button1", "wait", "screen");
        // No row's image is left hidden once both photos are taken.
        Assert.DoesNotContain("img (invisible)", list);

        int from = Received().Length;
        list = s.Do("tap Txtsend", "wait", "screen");
        Assert.Contains("Данные отправлены", list);
        // After the send, the rows' layout is gone from the screen.
        Assert.DoesNotContain("layout1", list);
        var saved = Saved(from, "SaveOptimizationFact");
        Assert.Equal(new[] { (9001, true), (9002, false) }, saved.Select(w => (w.GetProperty("item").GetProperty("id_server").GetInt32(), w.GetProperty("item").GetProperty("is_done").GetBoolean())));
        // Each change carries the byte count of its photo.
        Assert.All(saved, w => Assert.True(w.GetProperty("photo_bytes").GetInt32() > 0));
    }

    // After the object update, today's lab task downloaded and its flat Кв. 1 open at the quantities.
    static PhoneSession Quantities()
    {
        var s = new PhoneSession();
        s.LogIn();
        s.Do("item left_drawerr 5", "wait", "tap btnchousecheck", "wait", "item listView1 0", "wait", "item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "tap FileSystemTopPanel3_button3", "wait");
        return s;
    }

    [Fact]
    public void LabHistoryListsTheTaskAndSendsItAgain()
    {
        using var s = Quantities();
        // 10 % keeps the flat's rows in their order by percent, which the quantity job reads after this send.
        s.Do("seek seek 10 0", "tap btnok", "wait", "back", "wait", "back", "wait", "back", "wait", "tap linearLayout1", "wait");
        // The history lists the task under today's date.
        Assert.Contains("textlabid \"" + DateTime.Today.ToShortDateString() + "\"", s.Do("tap btnhistory", "wait", "screen"));

        int from = Received().Length;
        // The first drawer item on the history screen sends the task again; the backend then holds
        // a SaveQuantity entry with procent 10.
        Assert.Contains("Данные успешно отправлены", s.Do("item LeftdrawerItems 0", "wait", "screen"));
        Assert.Contains(Received(from), r => r.GetProperty("op").GetString().StartsWith("SaveQuantity") && r.GetProperty("what").GetRawText().Contains("\"procent\": 10,"));
    }

    [Fact]
    public void NaborFromTakesTheQuantitiesOfAnotherFlat()
    {
        using var s = Quantities();
        // Each row as downloaded with the task for flat id_l3.
        void Shows(int id_l3, string screen) => Assert.All(Lab.labclass.GetHereQuantity(1, 11, id_l3),
            q => Assert.Matches($"itemname \"{q.ttkname}\"\\s+TextView txtprocent \"{q.procent}%\"", screen));
        Shows(111, s.Screen());
        // Picking entry 1 in spinner1 brings up the source spinner.
        Assert.Contains("spinnerFrom3", s.Do("item spinner1 1", "wait", "screen"));
        // Taking entry 1 of spinnerFrom3 shows the quantities downloaded for id_l3 112.
        Shows(112, s.Do("item spinnerFrom3 1", "tap btnnext", "wait", "screen"));
    }
}
