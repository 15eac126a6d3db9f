public class DayTests
{
    [Fact]
    public void TheHubLoadedAgainInOneRunStillNamesTheDay()
    {
        string output = new App().Run("add GateMv\ncall GateMv.OnClick4\nadd Dateset\nshow\n");
        Assert.Contains($"scene Gate\nDateset/DD: {DateTime.Now:M月d日}/予選\n", output);
    }
}
