using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ExtraTests
    {
        static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "extra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>GxSetFrm's Main, run in a folder, completes that folder's GXPRN.INI and keeps what was there.</summary>
        [Fact]
        public void PrinterSetupWritesGxprnIni()
        {
            string dir = TempDir();
            File.WriteAllText(Path.Combine(dir, "GXPRN.INI"), "[Default]\r\nPrinter=Gone Printer\r\nOrientation=2\r\n\r\n[Label]\r\nCopies=3\r\n");
            // CodeBase: the built program beside its libraries, not the runner's shadow copy.
            string exe = new Uri(typeof(GxSetFrm).Assembly.CodeBase).LocalPath;
            bool mono = Type.GetType("Mono.Runtime") != null;
            var psi = new ProcessStartInfo(mono ? "mono" : exe)
            {
                Arguments = mono ? "\"" + exe + "\"" : "",
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true,
            };
            using (var p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.True(p.ExitCode == 0, err);
            }
            var ini = GeneXus.Configuration.PrinterSettings.Load(Path.Combine(dir, "GXPRN.INI"));
            Assert.Equal("PDF", ini.Get("Default", "Printer"));
            Assert.Equal("2", ini.Get("Default", "Orientation"));
            Assert.Equal("16838", ini.Get("Default", "PaperLength"));
            Assert.Equal("3", ini.Get("Label", "Copies"));
        }
    }
}
