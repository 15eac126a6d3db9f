public class TotalTests
{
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
