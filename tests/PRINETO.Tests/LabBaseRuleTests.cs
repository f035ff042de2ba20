/*
 * Runs the lab-database rules against a BD_LabsBase built in a temporary HOME, so each test starts
 * from an empty lab_1.db3 for building 1, section 11. Most tests load the same rows through
 * Download and pick a floor by setting id_sublayer1. They then tick, skip, save or mark rows as
 * sent, and check what the listing, percent and send queries return. The last test walks
 * StoProcentAlert inside a device session, using its own lab_2.db3 held in the static
 * Lab.labclass.
 */
using static PRINETO.BD_LabsBase;

namespace PRINETO.Tests;

// The rules the control-task jobs rest on: BD_LabsBase on a lab database in a fresh $HOME/Documents,
// and StoProcentAlert's walk through the important STKs.
public sealed class LabBaseRuleTests : IDisposable
{
    /// <summary>
    /// A new GUID per instance keeps each test's database apart from every other run's.
    /// </summary>
    readonly string home = Path.Combine(Path.GetTempPath(), "prineto-lab-" + Guid.NewGuid().ToString("N"));
    readonly BD_LabsBase lab;

    public LabBaseRuleTests()
    {
        Directory.CreateDirectory(Path.Combine(home, "Documents"));
        // Must come before CreateBase: the database file is expected under $HOME/Documents, which
        // the first test checks.
        Environment.SetEnvironmentVariable("HOME", home);
        lab = new BD_LabsBase { baselogin = "lab_1.db3", id_l1 = 1, id_l2 = 11 };
        lab.CreateBase();
    }

    public void Dispose()
    {
        // IOException is swallowed so that a file still held open does not fail a passed test; the
        // folder may then stay in the temp path.
        try { Directory.Delete(home, true); } catch (IOException) { }
    }

    /// <summary>
    /// Builds one control-point row; l5 defaults to 501, so two calls with the same l4 and a
    /// different l5 give one point with two rows.
    /// </summary>
    static BD_ControlPoints Point(int l2, int l3, int l4, int l5 = 501) =>
        new() { id_l1 = 1, id_l2 = l2, id_l3 = l3, id_l4 = l4, id_l5 = l5, name1 = "Корпус 1", name2 = "Секция " + l2, name3 = "Этаж " + l3, name4 = "Кв. " + l4 };

    // Floor A (111): point 1 (two rows) and point 2, and a quantity; floor B (112): point 3; section 12: point 4.
    void Download()
    {
        // Points 1 to 3 lie in section 11 and point 4 in section 12; the 40 percent quantity
        // belongs to floor 111.
        lab.SaveControlPoints(new() { Point(11, 111, 1), Point(11, 111, 1, 502), Point(11, 111, 2), Point(11, 112, 3), Point(12, 121, 4) });
        lab.SaveQuan(new() { new BD_Quantity { id_l1 = 1, id_l2 = 11, id_l3 = 111, id_ttk = 1, procent = 40 } });
    }

    /// <summary>
    /// Single works only because GetL4Here yields one entry per point even where the point has two
    /// rows; it throws if the id is not on the chosen floor.
    /// </summary>
    BD_ControlPoints L4(int l4) => lab.GetL4Here().Single(c => c.id_l4 == l4);

    [Fact]
    public void CreateBaseIsInDocumentsAndADownloadReplacesTheRows()
    {
        Assert.True(File.Exists(Path.Combine(home, "Documents", "lab_1.db3")));
        Download();
        // The second download replaces rather than appends: floor 111 still lists points 1 and 2
        // once each, and its one quantity stays one.
        Download();
        lab.id_sublayer1 = 111;
        Assert.Equal(new[] { 1, 2 }, lab.GetL4Here().Select(c => c.id_l4));
        Assert.Single(lab.GetHereQuantity(1, 11, 111));
        // GetFloorsProc covers floors 111 and 112 of the lab's section 11; floor 121 of section 12
        // is not among them.
        Assert.Equal(2, lab.GetFloorsProc().Count);
    }

    [Fact]
    public void PercentsCountPointsAndQuantitiesPerFloorSectionAndBuilding()
    {
        Download();
        lab.id_sublayer1 = 111;
        var tick = L4(1);
        tick.time_done = DateTime.Now;
        lab.SavePoint(tick);
        var skip = L4(2);
        (skip.skipped, skip.time_done) = (4, DateTime.Now);
        lab.SavePoint(skip);
        Assert.True(lab.ThisFloorYellow(111));
        // Both points are handled but the floor's quantity is not, so the floor still needs
        // control until SaveControlQuan.
        Assert.True(lab.GetQuanNeed());
        Assert.True(lab.GetFloorNeedToControlv2(1, 11, 111));

        lab.SaveControlQuan(lab.GetHereQuantity(1, 11, 111));
        Assert.False(lab.GetQuanNeed());
        Assert.False(lab.GetFloorNeedToControlv2(1, 11, 111));
        // Floor 112's point 3 is untouched, so that floor still needs control.
        Assert.True(lab.GetFloorNeedToControlv2(1, 11, 112));
        Assert.Equal(new[] { 100, 0 }, lab.GetFloorsProc().Select(c => c.procent));
        // The values fit a count of point rows with quantities left out: the building has 5 rows
        // with 3 handled (both rows of point 1, plus point 2), giving 60; section 11 has 3 of 4,
        // giving 75; section 12's one row gives 0.
        Assert.Equal(new[] { (1, 60), (2, 75), (2, 0) }, lab.GetControlScheduleProc().Select(c => (c.id_type, c.procent)));
    }

    [Fact]
    public void ATickMarksEveryRowOfItsPointAndSkipsOfTheFloorKeepTheTicks()
    {
        Download();
        lab.id_sublayer1 = 111;
        var p = L4(1);
        p.time_done = DateTime.Now;
        lab.SavePoint(p);
        // Ticking point 1 queues both of its rows for sending.
        Assert.Equal(2, lab.GetControlPointsForSend().Count);

        // Skipping the whole floor sets the code only on point 2; point 1 keeps its tick with
        // skipped 0.
        lab.SkipAllFloor(3);
        Assert.Equal((0, 3), (L4(1).skipped, L4(2).skipped));
        lab.UnSkipAllFloor();
        // Un-skipping clears point 2's done time but leaves point 1's tick.
        Assert.Equal((true, DateTime.MinValue), (L4(1).time_done > DateTime.MinValue, L4(2).time_done));

        lab.SkipAllFloor(2);
        // UnSavePoint clears both the skip and the done time of point 1, so only point 2, still
        // skipped, waits to be sent.
        lab.UnSavePoint(L4(1));
        Assert.Equal((0, DateTime.MinValue), (L4(1).skipped, L4(1).time_done));
        Assert.Equal(new[] { 2 }, lab.GetControlPointsForSend().Select(c => c.id_l4));
        lab.SetControlPointsAllSend();
        Assert.Empty(lab.GetControlPointsForSend());
    }

    [Fact]
    public void SavedQuantitiesWaitForSendingUntilMarkedSent()
    {
        Download();
        // A downloaded quantity is not queued; only one saved through SaveControlQuan is, and it
        // keeps its 40 percent.
        Assert.Empty(lab.GetQuantityPointsForSend());
        lab.SaveControlQuan(lab.GetHereQuantity(1, 11, 111));
        Assert.Equal(40, Assert.Single(lab.GetQuantityPointsForSend()).procent);
        lab.SetQuanPointsAllSend();
        Assert.Empty(lab.GetQuantityPointsForSend());

        // SMR: work type 1 is hidden, so entering type 2 is all the floor asks; sending takes the whole floor.
        lab.SaveQuan(new());
        var smr = new List<BD_QuantityV2>
        {
            new() { id_l1 = 1, id_l2 = 11, id_l3 = 111, id_ttk = 1, id_activity = 11, visible = false },
            new() { id_l1 = 1, id_l2 = 11, id_l3 = 111, id_ttk = 2, id_activity = 21, visible = true, ttk_procent = 30 },
            new() { id_l1 = 1, id_l2 = 11, id_l3 = 111, id_ttk = 2, id_activity = 22, visible = false, ttk_procent = 30 },
        };
        lab.SaveQuanV2(smr);
        lab.id_sublayer1 = 111;
        Assert.True(lab.GetQuanNeed());
        // Only the two type-2 rows come back, the hidden one included, each with the 30 percent it
        // was downloaded with.
        Assert.Equal(new int?[] { 30, 30 }, lab.GetHereQuantityV2(1, 11, 111).Select(c => c.downloaded_procent));
        lab.SaveQuanV2(smr);
        // Controlling just the two type-2 rows clears the floor, yet the send queue then holds all
        // three rows of the floor.
        lab.SaveControlQuanV2(smr.Skip(1).ToList());
        Assert.False(lab.GetQuanNeed());
        Assert.Equal(3, lab.GetQuantityPointsForSendV2().Count);
        lab.SetQuanPointsAllSendV2();
        Assert.Empty(lab.GetQuantityPointsForSendV2());
    }

    [Fact]
    public void KkModelTakesControlledLocationsWholeUntilSent()
    {
        // The static login object supplies site 11 and employee 101 for this test.
        Lab.loginclass = new BD_LoginBase { current_construction = new() { id_construction = 11 }, current_employee = new() { id_employee = 101 } };
        var locs = new List<BD_ConcreteControlLocations> { new() { id = 71, id_l1 = 1 }, new() { id = 72, id_l1 = 1 } };
        var points = new List<BD_PointInfo> { new() { id = 81, id_loc = 71, procent = 30 }, new() { id = 82, id_loc = 71 }, new() { id = 83, id_loc = 72 } };
        var smrs = new List<BD_PointSmrs> { new() { id = 91, id_point = 81, procent = 100 } };
        // Every list is passed twice; the reads below show each id stored once.
        lab.SaveKKInfo(locs.Concat(locs).ToList(), points.Concat(points).ToList(), smrs.Concat(smrs).ToList());
        // Location 0 returns the points of all locations.
        Assert.Equal(new[] { 81, 82, 83 }, lab.GetConcreteControlPointInfo(0).Select(c => c.id));
        Assert.Equal(new[] { 91 }, lab.GetConcreteControlPointSMRInfo().Select(c => c.id));

        string photo = Path.Combine(home, "p.jpg");
        File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
        var p = lab.GetConcreteControlPointInfo(71);
        (p[0].procent, p[0].comment, p[0].link_photo, p[0].real_control_time, p[1].real_control_time) = (65, "Скол", photo, DateTime.Now, DateTime.Now);
        lab.SaveKKPoints(p, new());
        Assert.Equal(new[] { false, true }, lab.GetConcreteControlLocationsAll().Select(c => c.done));

        // The model takes location 71 whole, with both its points, the photo file read into bytes
        // and the one SMR row; location 72 stays out.
        var model = lab.GetModelToSaveKK();
        Assert.Equal(new[] { 71 }, model.locations.Select(c => c.id));
        Assert.Equal(new[] { 81, 82 }, model.points.Select(c => c.id));
        Assert.Equal(new byte[] { 1, 2, 3 }, model.points[0].lab_photo);
        // The saved 65 percent goes out while the stored downloaded percent stays 30.
        Assert.Equal((65, 30, "Скол", 91), (model.points[0].procent, lab.GetConcreteControlPointInfo(71)[0].downloaded_procent.Value, model.points[0].lab_comment, model.pointSmrs.Single().id));
        // Marking 71 sent leaves no location for the next model.
        lab.SetPointsSend(model.locations.Select(c => c.id).ToList());
        Assert.Empty(lab.GetModelToSaveKK().locations);
    }

    [Fact]
    public void OvSavedPointsAreFinishedAndSentOnce()
    {
        lab.SaveErrorCheckOvPointa(new()
        {
            new() { id_point = 1, id_l1 = 1, id_l2 = 11, id_sublayer1 = 111, serial_l3 = 1, procent = 30 },
            new() { id_point = 2, id_l1 = 1, id_l2 = 11, id_sublayer1 = 112, serial_l3 = 2, procent = 70 },
        });
        var p = lab.GetOvPoints(1, 11, 111);
        p[0].procent = 55;
        lab.SaveOVPoints(p);
        // Both floors are listed, 112 first.
        Assert.Equal(new[] { 112, 111 }, lab.GetOVLocations().Select(c => c.id_sublayer1));
        var sent = Assert.Single(lab.GetOVToSend());
        // Only the edited point 1 is to be sent, carrying 55 against the downloaded 30.
        Assert.Equal((1, 55, 30), (sent.id_point, sent.procent, sent.downloaded_procent.Value));
        lab.SetOvSended();
        // After SetOvSended the row is still returned, now with send set.
        Assert.True(Assert.Single(lab.GetOVToSend()).send);
        Assert.True(lab.HaveNotSendOV());
    }

    [Fact]
    public void StoProcentAlertAsksEachImportantStkInTurnAndNoStops()
    {
        // PIN entry opens a device session to show the dialogs the alert raises.
        using var s = new PhoneSession();
        s.Do("type pinView 1234", "tap textView1", "wait");
        Lab.labclass = new BD_LabsBase { baselogin = "lab_2.db3" };
        Lab.labclass.CreateBase();
        // STK 7 has an empty comment, and STK 4 is not listed as important.
        Lab.labclass.SaveImportantStk(new() { new() { id_ttk = 2, comment = "Через 7 суток" }, new() { id_ttk = 7, comment = "" }, new() { id_ttk = 9, comment = "Проверить уклон" } });
        var at100 = new List<Tuple<string, int>> { new("Стяжка", 2), new("Окна", 7), new("Полы", 9), new("Двери", 4) };
        int saved = 0;

        // The walk asks about STK 2 with its comment, passes STK 7 without a dialog and asks about
        // STK 9; the callback runs once, after the last confirm.
        StoProcentAlert.StoProcentAlertDO(at100, () => saved++);
        Assert.Contains("dialog: Стяжка\n  message: Через 7 суток", s.Screen());
        Assert.Contains("dialog: Полы", s.Do("button Подтвердить", "screen"));
        s.Do("button Подтвердить");
        Assert.Equal(1, saved);

        StoProcentAlert.StoProcentAlertDO(at100, () => saved++);
        // Answering Нет to the first dialog ends the walk with no further dialog and no save.
        Assert.DoesNotContain("dialog:", s.Do("button Нет", "wait", "screen"));
        // A list with only STK 7, whose comment is empty, saves without a dialog; so does any list
        // while Lab.labclass is null, which makes the count 3.
        StoProcentAlert.StoProcentAlertDO(at100.Skip(1).Take(1).ToList(), () => saved++);
        Lab.labclass = null;
        StoProcentAlert.StoProcentAlertDO(at100, () => saved++);
        Assert.Equal(3, saved);
    }
}
