/// <summary>
/// Each button is clicked on a fresh GateMv, since every load clears the scene; the output must be
/// exactly one scene line per click, in order, and nothing else.
/// </summary>
public class NavigationTests
{
    [Fact]
    public void EachButtonLoadsItsScene()
    {
        string commands = string.Concat(Enumerable.Range(1, 10).Select(n => $"add GateMv\ncall GateMv.OnClick{(n > 1 ? n : "")}\n"));
        string output = new App().Run(commands + "add SieneChange\ncall SieneChange.OnClick\nadd SieneChange2\ncall SieneChange2.OnClick\n");
        string[] scenes = { "SenSeki", "Score", "STChange", "Gate", "StackM", "Schedule", "RANKING", "Total", "DaysDat", "NMChange", "SChange", "StackM" };
        Assert.Equal(string.Concat(scenes.Select(scene => $"scene {scene}\n")), output);
    }
}
