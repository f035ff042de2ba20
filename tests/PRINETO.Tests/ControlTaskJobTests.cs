using System.Text.Json;

namespace PRINETO.Tests;

// The control tasks on the device, from MainWindow's section buttons, against the backend stand-in.
// Sends go to ЖК «Южный», the other jobs work on ЖК «Северный», so what a send stores does not move them.
public class ControlTaskJobTests
{
    const string North = "ЖК «Северный»", South = "ЖК «Южный»";

    // Logged in, the site picked and its weekly update done (the section buttons wait for it).
    static PhoneSession Site(string site = North, string login = "ivanov", string password = "lab123")
    {
        var s = new PhoneSession();
        // The default ivanov/lab123 account serves North and South, and the West-site checks sign
        // in as anna.p/lab456 instead.
        s.LogIn(login, password, site);
        s.Do("item left_drawerr 5", "wait");
        return s;
    }

    // The first task behind a section button, opened (downloaded the first time).
    static string Open(PhoneSession s, string button, string list = "materials_listview") =>
        s.Do("tap " + button, "wait", "item " + list + " 0", "wait", "screen");

    static string LabTask(PhoneSession s) => Open(s, "btnchousecheck", "listView1");

    // Row N of the first list on a screen, the lines under "#N".
    static string Row(string screen, int n)
    {
        // The space after the number keeps "#1" from matching a "#10" row. If no row has that
        // number, lines is empty and lines[0] throws.
        var lines = screen.Split('\n').SkipWhile(l => !l.TrimStart().StartsWith("#" + n + " ")).ToList();
        // The row's own indent is the number of leading spaces on its "#N" line.
        int indent = lines[0].Length - lines[0].TrimStart().Length;
        // The header line is kept with every line that follows it at a deeper indent, up to the
        // first line back at that indent or shallower, which is the next row. For a header at
        // indent 2, a child at indent 4 is kept and the next "#N" line at indent 2 stops the row.
        return string.Join("\n", lines.Take(1).Concat(lines.Skip(1).TakeWhile(l => l.Length - l.TrimStart().Length > indent)));
    }

    // What the stand-in has stored since `from` (a count of its entries).
    static JsonElement[] Received(int from = 0) =>
        JsonDocument.Parse(new HttpClient().GetStringAsync(PhoneSession.Link + "received").Result).RootElement.EnumerateArray().Skip(from).ToArray();

    /// <summary>
    /// This gives the op names of the entries after from, in the order they were stored, separated
    /// by single spaces, so a test can compare the exact sequence of save calls.
    /// </summary>
    static string Ops(int from) => string.Join(" ", Received(from).Select(e => e.GetProperty("op").GetString()));

    [Fact]
    public void ATaskDownloadsIntoStructureOnlyOnline()
    {
        using var s = Site();
        // While offline, opening the task fails with the connection toast and the app stays on the
        // list screen (listselectedub).
        string offline = s.Do("offline", "tap btnchousecheck", "wait", "item listView1 0", "wait", "screen");
        Assert.Contains("toast: Ошибка соединения с сервером", offline);
        Assert.Contains("listselectedub", offline);
        // Once back online, tapping the same item downloads the task and opens its structure.
        string structure = s.Do("online", "item listView1 0", "wait", "screen");
        Assert.Contains("textView1 \"Корпус 1\"\n              TextView textView2 \"0%\"", structure);
        Assert.Contains("\"Этаж 1\"", structure);
        // The download also fills the local tables, and these checks read them directly.
        Assert.Equal(4, Lab.labclass.GetHereQuantity(1, 11, 111).Count);
        Assert.Single(Lab.labclass.GetBD_ImportantSTKs());
        Assert.Contains("\"Отправлено\"", s.Do("back", "wait", "screen"));
        // A second open of a task that is already downloaded goes straight to the structure screen
        // with the plan image.
        Assert.Contains("imagewiev", s.Do("item listView1 0", "wait", "screen"));
    }

    [Fact]
    public void ALongPressDeletesTheTaskAfterTheConfirm()
    {
        using var s = Site();
        // A long press only asks for confirmation, so "no" must leave the row in place.
        Assert.Contains("message: Удалить запись?", s.Do("tap btnchousecheck", "wait", "longitem listView1 0"));
        Assert.Contains("linearLayoutlist", s.Do("button no", "screen"));
        // A second long press confirmed with ok removes the task from the screen and from the
        // local labs.
        Assert.Contains("btnchousecheck", s.Do("longitem listView1 0", "button ok", "wait", "screen"));
        Assert.DoesNotContain("linearLayoutlist", s.Do("tap btnchousecheck", "wait", "screen"));
        Assert.Empty(Lab.loginclass.GetLabs());
    }

    [Fact]
    public void TheWarningMarkOpensTheRules()
    {
        using var s = Site();
        LabTask(s);
        // The tap goes to the warning mark of row 0 on the task list, so the test first goes back
        // from the structure that LabTask opened.
        string rules = s.Do("back", "wait", "tap imageView1 0", "wait", "screen");
        Assert.Contains("activity OtherShowerLoginc", rules);
        Assert.Contains("\"Работы на высоте — только в страховочной привязи.\"", rules);
        Assert.Contains("Корпус 1 Этаж 1 Кв. 1", rules);
    }

    [Fact]
    public void StructureFloorsFloorControl()
    {
        using var s = Site();
        LabTask(s);
        string floors = s.Do("item listView1 1", "wait", "screen");
        Assert.Contains("filetitle \"Корпус 1>Этаж 1\"", floors);
        // The trailing newline makes this match only a visible vitki, because a hidden one prints
        // "(invisible)" after its name.
        Assert.Contains("ImageView vitki\n", Row(floors, 0));
        Assert.Contains("vitki (invisible)", Row(floors, 1));
        Assert.Contains("ImageView control", Row(floors, 1));
        string floor = s.Do("item LeftdrawerItems 0", "wait", "screen");
        Assert.Contains("textTitleLevel \"Корпус 1>Этаж 1>Кв. 1\"", floor);
        Assert.Contains("\"Обязательна проверка\"", floor);
        Assert.Contains("\"Кухня\"", Row(floor, 0));
        Assert.Contains("\"Комната\"", Row(floor, 1));
    }

    [Fact]
    public void TickSkipUndoAndSkipTheFloor()
    {
        using var s = Site();
        LabTask(s);
        // The test enters the second flat of the floor and ticks its first question, which row 0
        // shows as green later.
        s.Do("item listView1 1", "wait", "item LeftdrawerItems 1", "wait", "tap layout_question_question 0");
        foreach (string reason in new[] { "Закрыто на ключ", "Затопленное помещение", "Производство работ", "Проход отсутсвует" })
        {
            // Each skip reason marks the skip icon of row 1 green, and a long tap undoes the mark,
            // which leaves the question without a colour.
            Assert.Contains("imgskip @green", Row(s.Do("tap imgskip 1", "menu " + reason, "screen"), 1));
            Assert.Contains("layout_question_question\n", Row(s.Do("longtap imgskip 1", "screen"), 1));
        }
        // The last skip stays in place, so both rows are now settled and the flat turns green one
        // level up.
        string floor = s.Do("tap imgskip 1", "menu Проход отсутсвует", "screen");
        Assert.Contains("layout_question_question bg @green", Row(floor, 0));
        Assert.Contains("linearstatus bg @itemgreen", Row(s.Do("back", "wait", "screen"), 1));
        // One of the floor's items done shows 33%. The skip on the other flat below raises it to
        // 66%, and a long tap on that skip brings it back to 33%, so each step moves the share by
        // a third.
        Assert.Contains("\"33%\"", s.Do("back", "wait", "screen"));

        s.Do("item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "tap imageButton1", "menu Закрыто на ключ");
        Assert.Contains("\"66%\"", s.Do("back", "wait", "back", "wait", "screen"));
        s.Do("item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "longtap imageButton1");
        Assert.Contains("\"33%\"", s.Do("back", "wait", "back", "wait", "screen"));
    }

    [Fact]
    public void APointsDeviationGetsAPhotoAfterTheNotice()
    {
        using var s = Site();
        LabTask(s);
        // On this point, the notice message comes before the point can be checked.
        Assert.Contains("message: Доступ через соседнюю комнату", s.Do("item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "tap layout_question_optionbool 0"));
        Assert.Contains("statustxt \"Не проверено\"", s.Do("button ok", "wait", "screen"));
        string point = s.Do("tap statustxt 0", "menu Устранено", "wait", "screen");
        Assert.Contains("statustxt \"Устранено\"", point);
        Assert.Contains("imgphoto bitmap", point);
        Assert.Contains("ImageView galkaallok\n", Row(s.Do("tap btnok", "wait", "screen"), 0));
        // Exactly one deviation is queued for sending. "Устранено" is stored as status 1, and its
        // photo is stored as a file.
        var dev = Assert.Single(Lab.labclass.GetCCPointsForSend());
        Assert.Equal((1, true), (dev.status, File.Exists(dev.photo)));
    }

    [Fact]
    public void QuantitiesPlainAndSmrSaveAfterTheImportantStkConfirm()
    {
        using (var s = Site())
        {
            LabTask(s);
            string q = s.Do("item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "tap FileSystemTopPanel3_button3", "wait", "type txtFind стяж", "screen");
            // The search text "стяж" leaves a single llmain row.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(q, "llmain"));
            // Clearing the search and sorting puts this work at row 2, which is the row the next
            // seek moves to 100.
            Assert.Contains("\"Устройство стяжки\"", Row(s.Do("tap btnclear", "tap btnsort2", "screen"), 2));
            // Raising this work to 100% and pressing ok asks for the important-STK confirmation,
            // and "Нет" keeps the quantities screen open without saving.
            Assert.Contains("dialog: Устройство стяжки", s.Do("seek seek 100 2", "tap btnok"));
            Assert.Contains("btnok", s.Do("button Нет", "screen"));
            Assert.Contains("ImageView imgallok\n", s.Do("tap btnok", "button Подтвердить", "wait", "screen"));
            Assert.Contains("txtprocent \"100%\"", Row(s.Do("tap FileSystemTopPanel3_button3", "wait", "screen"), 1));
        }
        using (var s = Site(South))
        {
            LabTask(s);
            string v2 = s.Do("item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "tap FileSystemTopPanel3_button3", "wait", "type tvLay стяж", "seek seekBar1 100 1", "seek seekBar1 100 2", "screen");
            // On South the quantities are the per-activity (SMR) kind. Once both activities of the
            // work are at 100, the work shows 100% and its slider is disabled.
            Assert.Contains("tvsublabeldata1 \"100%\"\n                SeekBar seekBar1 100/100 (disabled)", v2);
            Assert.Contains("etajka \"Секция А>Этаж 1>Офис 101\"", s.Do("tap btnscheme", "wait", "screen"));
            // The filter button asks for confirmation and then shows the important-STK dialog, and
            // the second Подтвердить returns to the structure.
            Assert.Contains("dialog: Устройство стяжки", s.Do("back", "tap btn_filter", "button Подтвердить"));
            Assert.Contains("FileSystemTopPanel3_button3", s.Do("button Подтвердить", "wait", "screen"));
            Assert.Contains("\"Устройство стяжки\"\n                TextView tvsublabeldata1 \"100%\"", s.Do("tap FileSystemTopPanel3_button3", "wait", "screen"));
        }
    }

    [Fact]
    public void ThePlanFromEachScreen()
    {
        using var s = Site();
        // Each Plan call captures the plan screen and then goes back, so the session returns to
        // the screen the call started from.
        string Plan(params string[] c) => s.Do(c.Concat(new[] { "wait", "screen", "back" }).ToArray());
        LabTask(s);
        Assert.Contains("etajka \"Генплан: ЖК «Северный»\"", Plan("tap imagewiev"));
        Assert.Contains("etajka \"Корпус 1>Этаж 1>Кв. 1\"", Plan("item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "tap btnscheme"));
        Assert.Contains("imagesheme bitmap", Plan("tap FileSystemTopPanel3_button3", "wait", "tap btnscheme"));
        // Five backs leave the task and return to the section buttons, so Open can tap the next
        // section.
        s.Do("back", "wait", "back", "wait", "back", "wait", "back", "wait", "back", "wait");
        Open(s, "btncontrol2");
        Assert.Contains("etajka \"Генплан: ЖК «Северный»\"", Plan("tap btnscheme"));
        Assert.Contains("etajka \"Корпус 1>Этаж 1>Кв. 1\"", Plan("item listsite 0", "wait", "tap btnscheme"));
        s.Do("back", "wait", "back", "wait", "back", "wait");
        Open(s, "btncontrol4");
        Assert.Contains("etajka \"Генплан: ЖК «Северный»\"", Plan("tap btnscheme"));
        Assert.Contains("etajka \"Корпус 1>Этаж 1>Кв. 1\"", Plan("item listsite 0", "wait", "tap btonrechema"));
    }

    [Fact]
    public void SendPointsDeviationsAndQuantities()
    {
        using (var s = Site(South))
        {
            LabTask(s);
            // This builds one deviation set to "Не устранено" and confirms the quantities, and
            // both are then waiting to be sent.
            s.Do("item listView1 1", "wait", "item LeftdrawerItems 0", "wait", "tap layout_question_optionbool 0", "button ok", "wait",
                 "tap statustxt 0", "menu Не устранено", "tap btnok", "wait", "tap FileSystemTopPanel3_button3", "wait", "tap btn_filter", "wait", "back", "wait", "back", "wait");
            Assert.Contains("message: Нет подключения к интернету", s.Do("offline", "tap btnsend"));
            // Received(from) skips the first `from` entries, so taking the count here isolates the
            // entries that this send stores.
            int from = Received().Length;
            Assert.Contains("message: Данные успешно отправлены", s.Do("button ok", "online", "tap btnsend", "wait"));
            // The send makes exactly three save calls, in this order.
            Assert.Equal("SaveControlSchedule SaveDevPoint SaveQuantitySMR", Ops(from));
            string sent = string.Join("\n", Received(from).Select(e => e.GetRawText()));
            Assert.Contains("\"id_control_schedule\": 120001", sent);
            // The deviation set to "Не устранено" is sent with status 2.
            Assert.Contains("\"status\": 2", sent);
            Assert.Contains("\"smr_name\": \"Основные работы\"", sent);
            // After a successful send, the task is gone from the list.
            Assert.DoesNotContain("linearLayoutlist", s.Do("screen"));
        }
        using (var s = Site("ЖК «Западный»", "anna.p", "lab456"))
            Assert.Contains("message: Контроль по объекту завершён, отправка невозможна", s.Do("tap btnchousecheck", "wait", "item listView1 0", "wait", "tap btnsend"));
    }

    [Fact]
    public void KkLocationsNotDoneFirstThenBelowPlan()
    {
        using var s = Site();
        string list = Open(s, "btncontrol2");
        // Before any work is done, the locations are listed in plan order.
        Assert.Contains("\"Корпус 1>Этаж 1>Кв. 1\"", Row(list, 0));
        Assert.Contains("\"Корпус 1>Этаж 2>Кв. 3\"", Row(list, 1));
        // After row 0 is filled in and confirmed, that location moves down and Кв. 3 comes first,
        // while the moved row shows the listsq6 background.
        list = s.Do("item listsite 0", "wait", "tap btnok", "wait", "screen");
        Assert.Contains("\"Корпус 1>Этаж 2>Кв. 3\"", Row(list, 0));
        Assert.Contains("taskstat bg @listsq6", Row(list, 1));
    }

    [Fact]
    public void KkPointsSlidersCommentAndPhotos()
    {
        using var s = Site();
        Open(s, "btncontrol2");
        string point = Row(s.Do("item listsite 0", "wait", "seek seekprocentkkqview 80 2", "screen"), 0);
        // The row shows 86% after the seek to 80, and the saved point at the end holds the same
        // 86.
        Assert.Contains("txtprocentkkqview \"86%\"", point);
        s.Do("tap txtcomment 0", "type txtcomentar Трещина у окна", "button Сохранить");
        Assert.Contains("toast: Процент выполнения, заявленный на планерке", s.Do("tap txtproc 0"));
        Assert.Contains("camera: ", s.Do("tap imgphoto 0", "menu Камера", "wait"));
        Assert.Contains("gallery: ", s.Do("tap imgphoto 1", "menu Галерея", "wait"));
        Assert.Contains("activity ShowPhoto", s.Do("tap imgphoto 0", "menu Развернуть", "wait", "screen"));
        string rows = s.Do("back", "tap imgphoto 1", "menu Удалить", "wait", "screen");
        // Row 0 keeps its camera photo and row 1 loses the gallery photo after Удалить.
        Assert.Contains("imgphoto bitmap", Row(rows, 0));
        Assert.DoesNotContain("imgphoto bitmap", Row(rows, 1));
        Assert.Contains("listsite", s.Do("tap btnok", "wait", "screen"));
        var p = Lab.labclass.GetConcreteControlPointInfo(110201).Single(c => c.id == 110201);
        // The percent, the comment and a photo file that exists all reach the local store of point
        // 110201.
        Assert.Equal((86, "Трещина у окна", true), (p.procent, p.comment, File.Exists(p.link_photo)));
    }

    [Fact]
    public void SendKk()
    {
        using (var s = Site(South))
        {
            Open(s, "btncontrol2");
            s.Do("item listsite 0", "wait", "seek seekprocentkkqview 80 0", "tap imgphoto 0", "menu Камера", "wait", "tap btnok", "wait");
            Assert.Contains("message: Нет подключения к интернету", s.Do("offline", "tap btnSend"));
            int from = Received().Length;
            Assert.Contains("message: Данные успешно отправлены", s.Do("button ok", "online", "tap btnSend", "wait"));
            // The points and locations are saved first, and the photo follows in its own call.
            Assert.Equal("SaveCCInfo SaveCCInfoPhoto", Ops(from));
            Assert.Contains("\"procent\": 80", Received(from)[0].GetRawText());
            // A successful send leaves no KK locations waiting locally.
            Assert.Empty(Lab.labclass.GetModelToSaveKK().locations);
        }
        using (var s = Site("ЖК «Западный»", "anna.p", "lab456"))
        {
            Open(s, "btncontrol2");
            // On West the KK send is refused at this message.
            Assert.Contains("message: Контроль по объекту завершён", s.Do("tap btnSend"));
        }
    }

    [Fact]
    public void OvDownloadListsTheLocations()
    {
        using var s = Site();
        string list = Open(s, "btncontrol4");
        Assert.Contains("txttitrin \"Квартиры\"", list);
        Assert.Contains("\"Корпус 1>Этаж 1>Кв. 1\"", Row(list, 0));
        // Row 2 of the downloaded list is Кв. 3.
        Assert.Contains("\"Корпус 1>Этаж 2>Кв. 3\"", Row(list, 2));
    }

    [Fact]
    public void OvPercentSavesAfterTheConfirm()
    {
        using var s = Site();
        Open(s, "btncontrol4");
        string ov = s.Do("item listsite 0", "wait", "seek seekprocentkkqview 100 1", "screen");
        Assert.Contains("txtprocentkkqview \"100%\"", Row(ov, 1));
        // Raising the point to 100% makes btntokkk ask for the important-STK confirmation, and
        // "Нет" keeps the OV screen.
        Assert.Contains("dialog: Устройство стяжки", s.Do("tap btntokkk"));
        Assert.Contains("btntokkk", s.Do("button Нет", "screen"));
        string list = s.Do("tap btntokkk", "button Подтвердить", "wait", "screen");
        // After the confirm, the finished location moves from row 0 to row 2 and shows the listsq4
        // background.
        Assert.Contains("\"Корпус 1>Этаж 1>Кв. 1\"\n              LinearLayout taskstat bg @listsq4", Row(list, 2));
    }

    [Fact]
    public void SendOv()
    {
        using (var s = Site(South))
        {
            Open(s, "btncontrol4");
            s.Do("item listsite 0", "wait", "seek seekprocentkkqview 45 0", "tap btntokkk", "wait");
            Assert.Contains("message: Нет подключения к интернету", s.Do("offline", "tap btnSend"));
            int from = Received().Length;
            Assert.Contains("message: Данные успешно отправлены", s.Do("button ok", "online", "tap btnSend", "wait"));
            // An OV send makes a single save call, and that call carries the 45 set on the slider.
            var sent = Assert.Single(Received(from));
            Assert.Equal("SaveControlErrorCheck", sent.GetProperty("op").GetString());
            Assert.Contains("\"procent\": 45", sent.GetRawText());
        }
        using (var s = Site("ЖК «Западный»", "anna.p", "lab456"))
        {
            Open(s, "btncontrol4");
            // On West the OV send is refused at this message.
            Assert.Contains("message: Контроль по объекту завершён", s.Do("tap btnSend"));
        }
    }
}
