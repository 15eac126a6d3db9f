/*
 * Runs the schedule screen against the local Python server by giving the app an http_proxy, checks
 * the six labelled dates it shows, then checks that a later run's hub names today's event day from
 * the saved dates.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

public class ScheduleTests
{
    [Fact]
    public void OneClickShowsTheSixDatesAndTheNextRunNamesTodayFromThem()
    {
        // Port 0 lets the system pick a free port, which is released again for the Python server
        // to bind.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string server = Path.Combine(AppContext.BaseDirectory, "../../../../stubs/schedule/server.py");
        using var schedule = Process.Start("python3", $"{server} {port}");
        try
        {
            // Polls up to 100 times, 100 ms apart, until the server accepts a connection.
            for (int tries = 0; !Listening(port) && tries < 100; tries++)
            {
                Thread.Sleep(100);
            }
            var app = new App();
            // Unity's Text draws nothing for the '\r' that LoadText leaves after each line's day.
            string output = app.Run("add ScheJNT\ncall ScheJNT.OnClick\nshow\n", proxy: $"http://127.0.0.1:{port}").Replace("\r", "");
            string[] labels = { "予選　　　", "本戦一日目", "本戦二日目", "本戦三日目", "本戦四日目", "本戦五日目" };
            int[] days = { 2, 6, 7, 8, 9, 10 };
            for (int i = 0; i < 6; i++)
            {
                Assert.Contains($"{labels[i]}:7/{days[i]}/{new DateTime(2016, 7, days[i]):dddd}", output);
            }

            int today = Array.IndexOf(days, DateTime.Now.Day);
            // Only the day of the month is matched; the full-width padding spaces are trimmed from
            // the label, and 休憩期間 is expected on any other day.
            Assert.Contains($"/{(today < 0 ? "休憩期間" : labels[today].TrimEnd('　'))}\n", app.Run("show\n"));
        }
        finally
        {
            schedule.Kill();
        }
    }

    static bool Listening(int port)
    {
        try
        {
            using var client = new TcpClient("127.0.0.1", port);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }
}
