/// <summary>
/// Checks the stack screens: picking a participant and editing their stacks and bonuses, the bars'
/// cap and reset, the daily record, and how saves split by day. Each test seeds Stack.txt, Meet.txt
/// or Score.txt in the files' own layout and reads them back after the app's save calls.
/// </summary>
public class StackTests
{
    [Fact]
    public void TheStackScreenShowsEditsAndSavesTodaysStacksAndBonuses()
    {
        var app = new App();
        // Participant 5 starts with 6 stacks and 1 bonus in every record; the edits below target
        // participant 3 and must leave these alone.
        app.Seed("Stack.txt", App.Days((day, n) => n == 5 ? 6 : 0));
        app.Seed("Meet.txt", App.Days((day, n) => n == 5 ? 1 : 0));
        string output = app.Run(App.Name(3, "Ann") + """
            add LoadStack
            add NMSlider
            slide NMSlider/mslider 3
            call NMSlider.MoveSlider
            add UDSlider
            slide UDSlider/stslider 4
            call UDSlider.MoveSlider
            add UDMSlider
            slide UDMSlider/Mtslider 2
            call UDMSlider.MoveSlider
            add UserDSave
            slide UserDSave/stslider 4
            slide UserDSave/mslider 2
            show
            call UserDSave.OnClick
            add LoadStack
            add CStackSet USERNO=3 Name Stack Meet
            add CStackSet USERNO=5 Name Stack Meet
            show
            call LoadStack.OnSave

            """);
        // NMSlider's 3 picks Ann; UserDSave's stslider and mslider then give that participant 4
        // stacks and 2 bonuses, and its click moves to scene StackM.
        Assert.Contains("NMSlider/NMN: Ann\nNMSlider/NUMC: 3\nUDSlider/NMN: 4\nUDMSlider/NMN: 2\n", output);
        Assert.Contains("scene StackM\nLoadStack/NMN: \nCStackSet3/Name: Ann\nCStackSet3/Stack: 4\nCStackSet3/Meet: 2\nCStackSet5/Name: \nCStackSet5/Stack: 6\nCStackSet5/Meet: 1\n", output);
        // Participant 3's edit lands at index 3 of the D1 record, beside participant 5's seeded 6.
        Assert.StartsWith("D1,0,0,0,4,0,6,0,", app.Ddate("Stack.txt"));
        Assert.StartsWith("D1,0,0,0,2,0,1,0,", app.Ddate("Meet.txt"));
    }

    [Fact]
    public void StackBarsLoadStacksCappedByMaxChargeAndResetZeroesOnlyStacks()
    {
        var app = new App();
        app.Seed("Stack.txt", App.Days((day, n) => n == 1 ? 40 : 0));
        app.Seed("Meet.txt", App.Days((day, n) => n == 2 ? 50 : 0));
        string output = app.Run("""
            add LoadStack
            add StackBar USERNO=1
            add StackBar USERNO=2 Meet=true
            show
            add GateMv
            call GateMv.OnClick5
            add CStackSet USERNO=1 Name Stack Meet
            add StackReset
            call StackReset.OnClick
            add StackBar USERNO=1
            add StackBar USERNO=2 Meet=true
            show

            """);
        // With no MaxCharge set in this data folder, the seeded 40 stacks load as 30, while the 50
        // bonus is not capped.
        Assert.Contains("StackBar1/ST: 30\nStackBar2/ST: 50\n", output);
        Assert.Contains("CStackSet1/Stack: 30\n", output);
        // After StackReset only the stacks are zero; the bonus keeps 50.
        Assert.Contains("StackBar1/ST: 0\nStackBar2/ST: 50\n", output);
    }

    [Fact]
    public void TheDailyRecordSumsEachParticipantsStacksAndShowsTheBonuses()
    {
        var app = new App();
        app.Seed("Score.txt", App.Days((day, n) => n == 1 ? 80 : 0));
        string output = app.Run("""
            add FSaveScore
            add StackBar USERNO=1
            slide StackBar1/mslider 5
            add StackBar USERNO=2 Meet=true
            slide StackBar2/mslider 3
            add DairySave
            call DairySave.OnClick
            add ScoreSet USERNO=1
            add ScoreSet USERNO=2
            show

            """);
        // GT lists one bonus per participant in order, so the 3 sits at index 2.
        Assert.Contains("DairySave/GT: 0,0,3," + string.Concat(Enumerable.Repeat("0,", 27)) + "\n", output);
        // ST holds stacks and STA bonuses: participant 1 has score 80 from Score.txt and 5 stacks,
        // participant 2 only its 3 bonuses.
        Assert.Contains("ScoreSet1/NM: 80\nScoreSet1/ST: 5\nScoreSet1/STA: 0\nScoreSet2/NM: 0\nScoreSet2/ST: 0\nScoreSet2/STA: 3\n", output);
    }

    [Fact]
    public void EachDaySavesIntoItsOwnRecordAndKeys()
    {
        var app = new App();
        string output = app.Run("""
            add StackBar USERNO=1
            slide StackBar1/mslider 2
            add DairySave
            call DairySave.OnClick
            add DChangeS
            call DChangeS.OnClick
            add DairyChange
            slide DairyChange/mslider 3
            add LoadStack
            slide StackBar1/mslider 5
            call DairySave.OnClick
            call LoadStack.OnSave
            add FSaveScore
            add SaveScore
            slide SaveScore/mslider 1
            type SaveScore/NX 90
            call SaveScore.OnClick
            add FSaveScore
            call FSaveScore.OnSave
            add ScoreSet USERNO=1
            show

            """);
        // ST sums the 2 stacks saved on the first day and the 5 saved after switching to the third
        // record, giving 7.
        Assert.Contains("ScoreSet1/NM: 90\nScoreSet1/ST: 7\n", output);
        string[] stacks = app.Ddate("Stack.txt").Split('/');
        string[] scores = app.Ddate("Score.txt").Split('/');
        // DairyChange's 3 selects the third record, D3, in both files, while D1 keeps zeros for
        // participant 1 even though 2 was saved before the switch.
        Assert.StartsWith("D3,0,5,0,", stacks[2]);
        Assert.StartsWith("D1,0,0,0,", stacks[0]);
        Assert.StartsWith("D3,0,90,0,", scores[2]);
        Assert.StartsWith("D1,0,0,0,", scores[0]);
    }
}
