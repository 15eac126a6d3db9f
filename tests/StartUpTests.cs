/// <summary>
/// Checks that a first run writes all-zero day tables and default settings, and that a later run
/// keeps existing data.
/// </summary>
public class StartUpTests
{
    [Fact]
    public void FirstRunMakesZeroFilesAndDefaultsThatALaterRunKeeps()
    {
        var app = new App();
        string output = app.Run("add SaveMax\nshow\n");
        foreach (string name in new[] { "Stack.txt", "Meet.txt", "Score.txt" })
        {
            Assert.Equal(App.Days((day, n) => 0), app.Ddate(name));
        }
        Assert.Contains($"Dateset/DD: {DateTime.Now:M月d日}/予選\n", output);
        Assert.Contains("SaveMax/NMN: 30\n", output);

        app.Seed("Stack.txt", App.Days((day, n) => n));
        // Even an empty script runs startup, which must not reset the seeded file.
        app.Run("");
        Assert.Equal(App.Days((day, n) => n), app.Ddate("Stack.txt"));
    }
}
