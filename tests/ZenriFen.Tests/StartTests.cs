/*
 * Starts ZenriFen.exe under mono from the test's bin folder and uses xdotool to find and click any
 * visible window named "OK". It expects exactly two such boxes before the program exits with code
 * 137.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace ZenriFen.Tests
{
    public class StartTests
    {
        static string Xdotool(string args)
        {
            // Standard output is trimmed and comes back empty when no window matches, which the
            // loop uses to mean "nothing to click yet".
            var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o.Trim();
        }

        /// <summary>
        /// Started as the README starts it, the program shows the update error box, then the
        /// dongle refusal, and kills itself once that is closed.
        /// </summary>
        [Fact]
        public void StartStopsAtTheDongleRefusal()
        {
            var p = Process.Start(new ProcessStartInfo("mono", "ZenriFen.exe") { WorkingDirectory = Station.Bin, UseShellExecute = false });
            int boxes = 0;
            // The loop polls up to 60 times every 500 ms, about 30 seconds, and stops early once
            // the program has exited.
            for (int i = 0; i < 60 && !p.HasExited; i++)
            {
                Thread.Sleep(500);
                string ok = Xdotool("search --onlyvisible --name ^OK$");
                if (ok.Length == 0) continue;
                // When several windows match, only the first window id is clicked, at 10,10 inside
                // it.
                Xdotool("mousemove --window " + ok.Split('\n')[0] + " 10 10 click 1");
                boxes++;
                // The pause gives the clicked box time to close, so the next poll does not count
                // it again.
                Thread.Sleep(1000);
            }
            Assert.True(p.WaitForExit(10000));
            Assert.Equal(2, boxes);
            Assert.Equal(137, p.ExitCode);
        }
    }
}
