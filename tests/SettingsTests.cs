/// <summary>
/// Slider values 25 and 12 must come back in a second run; RectTest's label follows Content's y,
/// showing 40, then 30 one frame later, while 10 is left as it is; UITChange's TextA shows a fixed
/// label.
/// </summary>
public class SettingsTests
{
    [Fact]
    public void TheSlidersStoreMaxChargeAndMaxHumanForTheNextRun()
    {
        var app = new App();
        app.Run("add SaveMax\nslide SaveMax/mslider 25\nadd MaxHuman\nslide MaxHuman/mslider 12\n");
        Assert.Contains("SaveMax/NMN: 25\nMaxHuman/Hum: 12\n", app.Run("add SaveMax\nadd MaxHuman\nshow\n"));
    }

    [Fact]
    public void RectTestPinsContentAtThirtyAndUITChangeShowsItsLabel()
    {
        string output = new App().Run("add UITChange TextA\ndrag Content 40\nadd RectTest\nshow\nframe\nshow\ndrag Content 10\nframe\nshow\n");
        Assert.Contains("UITChange/TextA: さだまさし\n", output);
        Assert.Equal(new[] { "RectTest/NMN: 40", "RectTest/NMN: 30", "RectTest/NMN: 10" }, output.Split('\n').Where(line => line.StartsWith("RectTest")));
    }
}
