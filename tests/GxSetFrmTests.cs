using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The printer set-up program (GxSetFrm): its Main runs in a folder of GXPRN.INI on a thread of its own,
    /// on the X display the tests find (DISPLAY) or start (Xvfb), and the test answers the window it opens.
    /// </summary>
    public class GxSetFrmTests : IDisposable
    {
        const string Original = "[Default]\nPrinter=Gone Printer\nOrientation=1\n\n[Label]\nCopies=3\n";
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gxsetfrm-" + Guid.NewGuid().ToString("N"))).FullName;
        string Ini { get { return Path.Combine(dir, "GXPRN.INI"); } }

        public GxSetFrmTests() { File.WriteAllText(Ini, Original); }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch { }
        }

        /// <summary>Starts Xvfb on a free display when none is set; it ends with this process.</summary>
        static void EnsureDisplay()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;
            string watch = "Xvfb -displayfd 1 -nolisten tcp 2>/dev/null & x=$!; "
                + "while kill -0 " + Process.GetCurrentProcess().Id + " 2>/dev/null && kill -0 $x 2>/dev/null; do sleep 1; done; kill $x 2>/dev/null";
            var xvfb = Process.Start(new ProcessStartInfo("sh", "-c \"" + watch + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            var number = xvfb.StandardOutput.ReadLineAsync();
            Assert.True(number.Wait(20000) && !string.IsNullOrEmpty(number.Result), "Xvfb did not start (install xvfb)");
            Environment.SetEnvironmentVariable("DISPLAY", ":" + number.Result.Trim());
        }

        /// <summary>Runs GxSetFrm's Main in the folder and, once its window is shown, answers it on its own thread.</summary>
        void RunAndAnswer(Action<Form> answer)
        {
            EnsureDisplay();
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Exception error = null;
                var main = new Thread(() => { try { GxSetFrm.Main(new string[0]); } catch (Exception e) { error = e; } });
                main.SetApartmentState(ApartmentState.STA);
                main.Start();
                Form form = null;
                var wait = Stopwatch.StartNew();
                while (form == null && main.IsAlive && wait.ElapsedMilliseconds < 30000)
                {
                    form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && f.Visible);
                    if (form == null) Thread.Sleep(50);
                }
                Assert.True(form != null, "no set-up window opened" + (error == null ? "" : ": " + error));
                form.Invoke(new Action(() => answer(form)));
                Assert.True(main.Join(30000), "the set-up window did not close");
                Assert.Null(error);
            }
            finally { Environment.CurrentDirectory = old; }
        }

        static void SetField(Form form, string key, string value)
        {
            form.Controls.Find(key, true).Single().Text = value;
        }

        /// <summary>OK writes the changed value with the completed [Default] section and keeps the other sections.</summary>
        [Fact]
        public void OkWritesTheChangedValue()
        {
            RunAndAnswer(form =>
            {
                SetField(form, "Orientation", "2");
                form.AcceptButton.PerformClick();
            });
            var ini = GeneXus.Configuration.PrinterSettings.Load(Ini);
            Assert.Equal("2", ini.Get("Default", "Orientation"));
            Assert.Equal("PDF", ini.Get("Default", "Printer"));
            Assert.Equal("16838", ini.Get("Default", "PaperLength"));
            Assert.Equal("3", ini.Get("Label", "Copies"));
        }

        /// <summary>Cancel leaves the file as it was, though a value was changed in the window.</summary>
        [Fact]
        public void CancelLeavesTheFile()
        {
            RunAndAnswer(form =>
            {
                SetField(form, "Orientation", "2");
                form.CancelButton.PerformClick();
            });
            Assert.Equal(Original, File.ReadAllText(Ini));
        }

        static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "gxprn-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>GxSetFrm's Main, run in a folder without a display, completes that folder's GXPRN.INI and keeps what was there.</summary>
        [Fact]
        public void PrinterSetupWritesGxprnIni()
        {
            string folder = TempDir();
            File.WriteAllText(Path.Combine(folder, "GXPRN.INI"), "[Default]\r\nPrinter=Gone Printer\r\nOrientation=2\r\n\r\n[Label]\r\nCopies=3\r\n");
            // CodeBase: the built program beside its libraries, not the runner's shadow copy.
            string exe = new Uri(typeof(GxSetFrm).Assembly.CodeBase).LocalPath;
            bool mono = Type.GetType("Mono.Runtime") != null;
            var psi = new ProcessStartInfo(mono ? "mono" : exe)
            {
                Arguments = mono ? "\"" + exe + "\"" : "",
                WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true,
            };
            // No display: nobody can answer the set-up window, so the completed file is written without it.
            psi.EnvironmentVariables.Remove("DISPLAY");
            using (var p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.True(p.ExitCode == 0, err);
            }
            var ini = GeneXus.Configuration.PrinterSettings.Load(Path.Combine(folder, "GXPRN.INI"));
            Assert.Equal("PDF", ini.Get("Default", "Printer"));
            Assert.Equal("2", ini.Get("Default", "Orientation"));
            Assert.Equal("16838", ini.Get("Default", "PaperLength"));
            Assert.Equal("3", ini.Get("Label", "Copies"));
        }
    }
}
