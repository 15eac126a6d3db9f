/// <summary>
/// Checks the day rules across separate runs of the app: which event day the hub and the day labels
/// name, how a manual day change spreads, and when a new calendar day zeroes the stacks. The
/// time-dependent tests pick Etc/GMT zones whose current wall-clock time falls on the needed side
/// of the cut-off hours. They pass each zone to a run as TZ, so one test process can play several
/// days and hours.
/// </summary>
public class DayTests
{
    /// <summary>
    /// Formatted in the test process's own zone; the hub agrees because a run given no tz inherits
    /// that zone from this process.
    /// </summary>
    static readonly string Today = $"{DateTime.Now:M月d日}";

    /// <summary>
    /// Each whole-hour zone from UTC-12 to UTC+14 with its time now; the zones picked below keep an
    /// hour's margin from the hour that the rule turns on.
    /// </summary>
    static readonly (string tz, DateTime now)[] Zones = Enumerable.Range(-12, 27)
        .Select(o => ("Etc/GMT" + (o > 0 ? "-" : "+") + Math.Abs(o), DateTime.UtcNow.AddHours(o))).ToArray();

    /// <summary>
    /// The bar with Meet=true holds a bonus rather than a stack, which is why the day reset below
    /// leaves its 4 in place.
    /// </summary>
    const string SetStacks = "add StackBar USERNO=0\nslide StackBar0/mslider 5\nadd StackBar USERNO=1 Meet=true\nslide StackBar1/mslider 4\n";
    const string ShowStacks = "add StackBar USERNO=0\nadd StackBar USERNO=1 Meet=true\nshow\n";

    [Fact]
    public void TheHubNamesTodaysEventDayForTheDayLabels()
    {
        string output = new App().Run("add DayLoad\nadd DayLoadC\nadd DayLoadCD\nadd ChgDairy\nshow\n");
        Assert.Contains($"Dateset/DD: {Today}/予選\n", output);
        Assert.Contains("DayLoad/DST: 予選\nDayLoadC/DST: 予選\nDayLoadCD/DST: 予選\nChgDairy/DST: 予選\n", output);
    }

    [Fact]
    public void TheHubLoadedAgainInOneRunStillNamesTheDay()
    {
        string output = new App().Run("add GateMv\ncall GateMv.OnClick4\nadd Dateset\nshow\n");
        Assert.Contains($"scene Gate\nDateset/DD: {Today}/予選\n", output);
    }

    [Fact]
    public void AManualDayChangeIsWhatTheDayLabelsShow()
    {
        string output = new App().Run("""
            add DChangeS
            call DChangeS.OnClick
            add DairyChange
            slide DairyChange/mslider 4
            add DayLoad
            add DayLoadC
            add DayLoadCD
            add ChgDairy
            show

            """);
        Assert.Contains("DairyChange/NMN: 本戦三日目\nDayLoad/DST: 本戦三日目\nDayLoadC/DST: 本戦三日目\nDayLoadCD/DST: 本戦三日目\nChgDairy/DST: 予選\n", output);
    }

    [Fact]
    public void ANewDayZeroesTheStacksOnlyFromThreeOClockAndOnlyOnce()
    {
        // Zone a holds the first run's day, b a different date before two o'clock and c a
        // different date from three o'clock on; only the day of the month is compared.
        var (first, early, late) = (from a in Zones from b in Zones from c in Zones
                                    where b.now.Day != a.now.Day && b.now.Hour < 2 && c.now.Day != a.now.Day && c.now.Hour >= 3
                                    select (a.tz, b.tz, c.tz)).First();
        var app = new App();
        app.Run(SetStacks, first);
        Assert.Contains("StackBar0/ST: 5\nStackBar1/ST: 4\n", app.Run(ShowStacks, early));
        Assert.Contains("StackBar0/ST: 0\nStackBar1/ST: 4\n", app.Run(ShowStacks + "slide StackBar0/mslider 6\n", late));
        Assert.Contains("StackBar0/ST: 6\n", app.Run(ShowStacks, late));
    }

    [Fact]
    public void ADailySaveBeforeTwoOClockCountsForTheDayBefore()
    {
        var (night, morning) = (from a in Zones from b in Zones
                                where a.now.Hour == 0 && b.now.Date == a.now.Date && b.now.Hour >= 3
                                select (a.tz, b.tz)).First();
        var app = new App();
        app.Run(SetStacks + "add DairySave\ncall DairySave.OnClick\n", night);
        Assert.Contains("StackBar0/ST: 0\n", app.Run(ShowStacks, morning));
    }
}
