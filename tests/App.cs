using System.Diagnostics;
using System.Text;

/// <summary>
/// The app on a fresh data folder of its own: each Run is a new Player process, a new run of the app,
/// that starts on the hub screen (FstDatSet, LoadGameDate, Dateset) as the app does.
/// </summary>
public class App
{
    public const string Hub = "add FstDatSet\nadd LoadGameDate\nadd Dateset\n";

    public readonly string Data = Directory.CreateTempSubdirectory().FullName;

    /// <summary>Seven records D1..D6, AL of 30 values each, in the files' own layout.</summary>
    public static string Days(Func<int, int, int> value) => string.Concat(Enumerable.Range(0, 7).Select(day =>
        (day < 6 ? "D" + (day + 1) : "AL") + "," + string.Concat(Enumerable.Range(0, 30).Select(n => value(day, n) + ",")) + "/"));

    /// <summary>The name screen's steps that give participant n a name (it ends in scene NMChange).</summary>
    public static string Name(int n, string name) =>
        $"type IFText {name}\nadd ChangeName\nslide ChangeName/mslider {n}\ncall ChangeName.OnClick\n";

    public string Ddate(string name) => File.ReadAllText(Path.Combine(Data, "Ddate", name));

    /// <summary>Writes a data file as an earlier run would have left it.</summary>
    public void Seed(string name, string text)
    {
        Directory.CreateDirectory(Path.Combine(Data, "Ddate"));
        File.WriteAllText(Path.Combine(Data, "Ddate", name), text);
    }

    public string Run(string commands, string tz = null, string proxy = null)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Player.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardInputEncoding = new UTF8Encoding(false),
            StandardOutputEncoding = Encoding.UTF8,
        };
        start.Environment["PERSISTENT_DATA_PATH"] = Data;
        if (tz != null)
        {
            start.Environment["TZ"] = tz;
        }
        if (proxy != null)
        {
            start.Environment["http_proxy"] = proxy;
        }
        using var player = Process.Start(start);
        player.StandardInput.Write(Hub + commands);
        player.StandardInput.Close();
        string output = player.StandardOutput.ReadToEnd();
        player.WaitForExit();
        return output;
    }
}
