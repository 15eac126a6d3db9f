/// <summary>
/// Checks that loading totals sums each participant's stacks and meetings over six days, including
/// stacks saved on the last day through the UI.
/// </summary>
public class TotalTests
{
    [Fact]
    public void TotalsShowEachParticipantsScoreSixDaysOfStacksAndBonus()
    {
        var app = new App();
        // Participant 4 stacks day+1 each day, so six days total 1+2+3+4+5+6 = 21.
        app.Seed("Stack.txt", App.Days((day, n) => n == 4 ? day + 1 : 0));
        app.Seed("Meet.txt", App.Days((day, n) => n == 4 && day == 0 ? 3 : 0));
        // Score is 77 every day yet expected as 77, so it is not summed like stacks.
        app.Seed("Score.txt", App.Days((day, n) => n == 4 ? 77 : 0));
        string output = app.Run(App.Name(4, "Di") + """
            add FSaveScore
            add LoadTotalDat
            add ScoreSetC USERNO=4 Name Score Stack Meet
            add ScoreSetC USERNO=5 Name Score Stack Meet
            show

            """);
        // Participant 5 has no seeded data or name, so each of its fields shows empty or zero.
        Assert.Contains("ScoreSetC4/Name: Di\nScoreSetC4/Score: 77\nScoreSetC4/Stack: 21\nScoreSetC4/Meet: 3\n"
            + "ScoreSetC5/Name: \nScoreSetC5/Score: 0\nScoreSetC5/Stack: 0\nScoreSetC5/Meet: 0\n", output);
    }

    [Fact]
    public void StacksSavedOnTheLastDayCountInTheTotal()
    {
        string output = new App().Run("""
            add DChangeS
            call DChangeS.OnClick
            add DairyChange
            slide DairyChange/mslider 6
            add LoadStack
            add StackBar USERNO=2
            slide StackBar2/mslider 7
            call LoadStack.OnSave
            add LoadTotalDat
            add ScoreSetC USERNO=2 Name Score Stack Meet
            show

            """);
        Assert.Contains("ScoreSetC2/Stack: 7\n", output);
    }
}
