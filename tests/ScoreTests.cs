/// <summary>
/// Checks how scores are typed, saved to Score.txt, read back, and combined with stacks and bonuses
/// on the participant and days screens, each test seeding files and naming participants first.
/// </summary>
public class ScoreTests
{
    [Fact]
    public void AScoreIsStoredShownSavedToScoreTxtAndLoadedFromItInALaterRun()
    {
        var app = new App();
        string output = app.Run(App.Name(3, "Ann") + """
            add FSaveScore
            add SaveScore
            slide SaveScore/mslider 3
            type SaveScore/NX 120
            call SaveScore.OnClick
            add FSaveScore
            add SaveScore
            add ScoreDt USERNO=3
            add ScoreDt USERNO=4
            add NameSCSet USERNO=3 Name Score
            show
            call FSaveScore.OnSave

            """);
        // Saving 120 for participant 3 clears the NX box; participant 4, never scored, shows 0.
        Assert.Contains("SaveScore/NMN: Ann\nSaveScore/NX: \nScoreDt3/SC: 120\nScoreDt4/SC: 0\nNameSCSet3/Name: Ann\nNameSCSet3/Score: 120\n", output);
        // The saved records carry no trailing comma, and both the first and the seventh record
        // must read exactly D1 with 120 at index 3.
        string record = "D1," + string.Join(",", Enumerable.Range(0, 30).Select(n => n == 3 ? 120 : 0));
        string[] records = app.Ddate("Score.txt").Split('/');
        Assert.Equal(record, records[0]);
        Assert.Equal(record, records[6]);

        // The surrounding commas make the replace hit only participant 3's value in each record.
        app.Seed("Score.txt", app.Ddate("Score.txt").Replace(",120,", ",125,"));
        Assert.Contains("ScoreDt3/SC: 125\n", app.Run("add FSaveScore\nadd ScoreDt USERNO=3\nshow\n"));
    }

    [Fact]
    public void TheParticipantRecordShowsEachDaysScoreGainStacksAndBonuses()
    {
        var app = new App();
        app.Seed("Stack.txt", App.Days((day, n) => n == 2 ? day + 1 : 0));
        app.Seed("Meet.txt", App.Days((day, n) => n == 2 && day == 1 ? 4 : 0));
        // Participant 2 scores 100, 110, 140, 190, 260 and 350 on days 0 to 5, so the gains are
        // +10, +30, +50, +70 and +90; stacks are day+1, of which 1 to 6 are shown.
        app.Seed("Score.txt", App.Days((day, n) => n == 2 ? 100 + day * day * 10 : 0));
        string output = app.Run(App.Name(2, "Cy") + """
            add LdAllDat
            add SenSekiChg
            slide SenSekiChg/mslider 2
            add SSekiHJ
            call SSekiHJ.OnClick
            show

            """);
        Assert.Contains("SenSekiChg/NMC: 2:Cy\nSSekiHJ/NMC: Cy\nSSekiHJ/SS1C: 予選100\nSSekiHJ/SS2C: 本戦一戦目110/+10\n"
            + "SSekiHJ/SS3C: 本戦二戦目140/+30\nSSekiHJ/SS4C: 本戦三戦目190/+50\nSSekiHJ/SS5C: 本戦四戦目260/+70\nSSekiHJ/SS6C: 本戦五戦目350/+90\n"
            + "SSekiHJ/STC: スタック:1/2/3/4/5/6\nSSekiHJ/MEC: クラッジジャンク:0/4/0/0/0/0\n", output);
    }

    [Fact]
    public void ADayPickedOnTheDaysScreenShowsThatDaysFigures()
    {
        var app = new App();
        // OnClick4 picks 本戦三日目, the fourth record: stacks (3+1)×2 = 8, bonus 3 and score 50+3 = 53
        // for participant 1.
        app.Seed("Stack.txt", App.Days((day, n) => n == 1 ? (day + 1) * 2 : 0));
        app.Seed("Meet.txt", App.Days((day, n) => n == 1 ? day : 0));
        app.Seed("Score.txt", App.Days((day, n) => n == 1 ? 50 + day : 0));
        string output = app.Run(App.Name(1, "Bo") + """
            add FDaysSet
            add DMDairy
            call DMDairy.OnClick4
            add DairyLoad USERNO=1 Name Score Stack Meet
            add DairyLoad USERNO=2 Name Score Stack Meet
            add ChgDairy
            show

            """);
        Assert.Contains("DMDairy/NMN: 本戦三日目\nDairyLoad1/Name: Bo\nDairyLoad1/Score: 53\nDairyLoad1/Stack: 8\nDairyLoad1/Meet: 3\n"
            + "DairyLoad2/Name: \nDairyLoad2/Score: 0\nDairyLoad2/Stack: 0\nDairyLoad2/Meet: 0\nChgDairy/DST: 本戦三日目\n", output);
    }
}
