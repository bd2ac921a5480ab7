/*
 * These xUnit tests write real stored parameters, the startup entry and the log file beside the
 * assembly. The assembly attribute turns off parallel runs, so tests that share this stored state
 * never run at the same time.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraraTix.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void WriteParamIsReadBackByNextConfig()
        {
            // A unique path under the temp folder shows that the value was read back from storage
            // and not left over from an earlier run.
            string szDir = Path.GetTempPath() + Guid.NewGuid().ToString("N");
            new Config().WriteParam("DirIda", szDir);

            Config config = new Config();
            Assert.Equal(szDir, config.DirIda);
            Assert.Equal("", config.ReadParam("NoExiste"));
            Assert.Equal("1.0.0", config.CurrentVersion.ToString());
        }

        [Fact]
        public void StartupTurnsOnAndOff()
        {
            Utils utils = new Utils();
            // Windows always has the Run key; under Mono it is made once, as the host's part.
            (utils.IsAdmin() ? Registry.LocalMachine : Registry.CurrentUser).CreateSubKey(Constants.REGKEY_WINDOWSRUN).Close();

            utils.SetStartup(true);
            Assert.True(utils.GetStartup());
            utils.SetStartup(false);
            Assert.False(utils.GetStartup());
        }

        [Fact]
        public void LoggerKeepsLastLines()
        {
            string fileLog = Path.Combine(Path.GetDirectoryName(typeof(Logger).Assembly.Location), Constants.LOG_FILENAME);
            File.Delete(fileLog);
            // Fifty parallel callers test Logger's lock, because unlocked read-modify-write passes
            // could drop lines. The count of 50 also needs MAX_LOGLINES to be at least 50.
            System.Threading.Tasks.Parallel.For(0, 50, c => Logger.Log("hilo " + c));
            Assert.Equal(50, File.ReadAllLines(fileLog).Length);

            // The 50 thread lines plus MAX_LOGLINES + 5 new ones are trimmed to the last
            // MAX_LOGLINES. With 100 lines kept, 155 are written, entries 55 to 154 stay, and the
            // file runs from "linea 5" to "linea 104".
            for (int c = 0; c < Constants.MAX_LOGLINES + 5; c++) Logger.Log("linea " + c);

            string[] lines = File.ReadAllLines(fileLog);
            Assert.Equal(Constants.MAX_LOGLINES, lines.Length);
            Assert.EndsWith(" linea 5", lines[0]);
            Assert.EndsWith(" linea " + (Constants.MAX_LOGLINES + 4), lines[lines.Length - 1]);
        }
    }
}
