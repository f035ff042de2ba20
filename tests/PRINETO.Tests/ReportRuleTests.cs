/*
 * Each test gets its own temporary home folder and a newly created object database, so no test
 * sees rows saved by another. The tests drive BD_MainObjectInfo's save, mark-sent and delete calls
 * in sequence, checking the queues after each step, and one test walks models and plain dates
 * through RemoveTimezonesHere. Counts and progress come back as strings, such as "1/2".
 */
using static PRINETO.BD_MainObjectInfo;

namespace PRINETO.Tests;

// The rules the report jobs rest on: BD_MainObjectInfo's vandalism records, error-report queues and
// optimisation marks, on a fresh object database.
public sealed class ReportRuleTests : IDisposable
{
    /// <summary>
    /// The folder name carries a new Guid, so each test instance gets its own folder.
    /// </summary>
    readonly string home = Path.Combine(Path.GetTempPath(), "prineto-rules-" + Guid.NewGuid().ToString("N"));
    readonly BD_MainObjectInfo obj = new();

    public ReportRuleTests()
    {
        // The Documents folder exists and HOME points at the temporary folder before CreateBase is
        // called, so the base is not created under the real home.
        Directory.CreateDirectory(Path.Combine(home, "Documents"));
        Environment.SetEnvironmentVariable("HOME", home);
        obj.CreateBase("object.db3");
    }

    public void Dispose()
    {
        // An IOException during cleanup is swallowed, so a file still held open cannot fail a test
        // that has already passed.
        try { Directory.Delete(home, true); } catch (IOException) { }
    }

    /// <summary>
    /// Every record shares the same level 1 to 3 ids, type 1 and a non-empty photo. Only the level
    /// 4 id and the etc text vary.
    /// </summary>
    static BD_Vandalizm Record(int id_l4, string etc) => new() { id_l1 = 1, id_l2 = 11, id_l3 = 111, id_l4 = id_l4, id_ttk = 1, etc = etc, photo = "p" };

    [Fact]
    public void VandalismEditRemovesAndChanges_SendMarksOnlyTheAnsweredRecord()
    {
        obj.SaveVandalizm(new() { Record(1111, "a"), Record(1111, "b"), Record(1112, "c") });
        Assert.Equal(("3", "0/3"), (obj.GetVandalizmToSend(), obj.GetVandalizmSend()));

        var all = obj.GetVandalizmSendList();
        var b = obj.GetVandalizmPoints(new() { all[1].Id }).Single();
        (b.etc, b.id_ttk) = ("b2", 4);
        // The second argument lists the ids to remove. Record "a" is deleted, "b" is stored with
        // its new text and type, and "c" is left as it was.
        obj.SaveEditVandalizm(new() { b }, new() { all[0].Id });
        Assert.Equal(new[] { ("b2", 4), ("c", 1) }, obj.GetVandalizmSendList().Select(v => (v.etc, v.id_ttk)));

        obj.SetVandalizmSend(all[2].Id);
        Assert.Equal(new[] { "b2" }, obj.GetVandalizmSendList().Select(v => v.etc));
        // Marking "c" as sent leaves one record to send. Progress reads "1/2" rather than "1/3"
        // because the deleted record no longer counts toward the total.
        Assert.Equal(("1", "1/2"), (obj.GetVandalizmToSend(), obj.GetVandalizmSend()));

        obj.DeleteVandalizm(new() { b.Id });
        Assert.Empty(obj.GetVandalizmSendList());
    }

    // A model with a date ahead of an indexer, a read-only list of models and a list of plain dates.
    sealed class Sheet
    {
        public DateTime at { get; set; }
        public List<GEN_MODELS.FactModelConcreteControls> rows { get; } = new();
        public List<DateTime> days { get; set; } = new();
        /// <summary>
        /// The indexer takes an index, so the walk skips it. If GetValue were called on it without
        /// an index it would throw, and the catch in RemoveTimezonesHere would leave the remaining
        /// properties unconverted.
        /// </summary>
        public DateTime this[int i] { get => at; set => at = value; }
    }

    // The sends pass their models and dates through RemoveTimezonesHere: each date keeps its clock
    // time and only loses its Kind, also past a null in the list, at the calendar's last second,
    // beside an indexer, in a read-only list, in a list of plain dates and as a plain date.
    [Fact]
    public void SentDatesKeepTheirClockTime_PastANullAndAtTheLastSecond()
    {
        var at = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);
        // The null in the middle is skipped by the walk. At DateTime.MaxValue, adding one second
        // would overflow, so the first pass tags that value Utc without adding. The second pass
        // then relabels it Unspecified without subtracting, and its ticks are unchanged.
        var list = new List<GEN_MODELS.FactModelConcreteControls> { new() { control_date = at }, null, new() { control_date = DateTime.MaxValue } };
        list.RemoveTimezonesHere();
        // Ticks and Kind are compared as a pair, because DateTime equality compares ticks only and
        // would pass even if the Kind were still Utc.
        Assert.Equal(new[] { (at.Ticks, DateTimeKind.Unspecified), (DateTime.MaxValue.Ticks, DateTimeKind.Unspecified) },
            list.Where(m => m != null).Select(m => (m.control_date.Ticks, m.control_date.Kind)));

        var sheet = new Sheet { at = at, days = { at } };
        sheet.rows.Add(new() { control_date = at });
        sheet.RemoveTimezonesHere();
        // at is a value, so at.RemoveTimezonesHere() returns a relabelled copy and leaves at
        // itself as Utc for the comparison.
        Assert.All(new[] { sheet.at, sheet.rows[0].control_date, sheet.days[0], at.RemoveTimezonesHere() },
            d => Assert.Equal((at.Ticks, DateTimeKind.Unspecified), (d.Ticks, d.Kind)));
    }

    [Fact]
    public void ErrorReportsQueueUntilMarkedSent_SavingAgainReplacesAndRequeues()
    {
        obj.SaveReportError1(new() { id_l3 = 111, id_stks = "1", error_type = 1 });
        obj.SaveReportError1(new() { id_l3 = 112, id_stks = "2,3", error_type = 2 });
        obj.SaveReportError2(new() { id_l4 = 1111, text = "x", photo = "p" });
        obj.SaveReportError2(new() { id_l4 = 1112, text = "y", photo = "" });

        var first = obj.NoReportError1()[0];
        obj.MarkSendReportError1(first.Id);
        Assert.Equal(new[] { "2,3" }, obj.NoReportError1().Select(r => r.id_stks));
        first.id_stks = "4";
        // Saving the sent record again requeues it once, after "2,3", with no duplicate.
        obj.SaveReportError1(first);
        Assert.Equal(new[] { "2,3", "4" }, obj.NoReportError1().Select(r => r.id_stks));
        // With no id given, every queued report of this kind is marked sent.
        obj.MarkSendReportError1();
        Assert.Empty(obj.NoReportError1());

        obj.MarkSendReportError2(obj.NoReportError2()[1].Id);
        Assert.Equal(new[] { "x" }, obj.NoReportError2().Select(r => r.text));
        obj.DeleteReportError2(obj.NoReportError2()[0].Id);
        Assert.Empty(obj.NoReportError2());
    }

    [Fact]
    public void OnlyMarkedUnsentOptimisationsAreToSave_ANewDownloadDropsTheMarks()
    {
        // Each call builds a fresh list of three unmarked optimisations with the same server ids.
        List<BD_Optimization> Download() => new[] { 9001, 9002, 9003 }.Select(id => new BD_Optimization { id_server = id, work_name = "w" + id }).ToList();
        obj.SaveOptimizationBD(Download());
        Assert.Empty(obj.GetOptimizationToSave());

        obj.SaveThisOptimization(9001, true, "p1");
        obj.SaveThisOptimization(9002, false, "p2");
        // Both done and not-done marks count as to save, and each keeps its own photo.
        Assert.Equal(new[] { (9001, true, "p1"), (9002, false, "p2") }, obj.GetOptimizationToSave().Select(o => (o.id_server, o.is_done, o.photo)));

        obj.SetThisOptimizationSend(9001);
        Assert.Equal(new[] { 9002 }, obj.GetOptimizationToSave().Select(o => o.id_server));
        // A sent optimisation leaves the to-save list and is also dropped from GetOptimization.
        Assert.Equal(new[] { 9002, 9003 }, obj.GetOptimization().Select(o => o.id_server));
        obj.SaveThisOptimization(9001, false, "p3");
        // Marking 9001 again after it was sent puts it back in the to-save list.
        Assert.Equal(new[] { 9001, 9002 }, obj.GetOptimizationToSave().Select(o => o.id_server));

        obj.SaveOptimizationBD(Download());
        // Saving a new download discards every mark and brings back all three rows.
        Assert.Empty(obj.GetOptimizationToSave());
        Assert.Equal(3, obj.GetOptimization().Count);
    }
}
