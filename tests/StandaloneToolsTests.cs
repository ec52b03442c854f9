using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using EldeRen.Office.ExcelPoi;
using Xunit;

namespace Tests
{
    public class VirtualDirTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "vdir-" + Guid.NewGuid().ToString("N"));
        readonly string store;

        public VirtualDirTests()
        {
            Directory.CreateDirectory(dir);
            store = Path.Combine(dir, "virtualdirs.txt");
            Environment.SetEnvironmentVariable("IISMANAGER_FILE", store);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("IISMANAGER_FILE", null);
            Directory.Delete(dir, true);
        }

        static string Run(params string[] args)
        {
            MethodInfo main = Assembly.Load("VirtualDir").GetType("VirtualDir.CreateVDir")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            TextWriter old = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { main.Invoke(null, new object[] { args }); }
            finally { Console.SetOut(old); }
            return output.ToString().Trim();
        }

        [Fact]
        public void CreatesVirtualDirectory()
        {
            Assert.Equal("Creating virtual directory lib.....Done.", Run("http://library/lib/", "/srv/lib"));
            Assert.Equal(new[] { "library\tlib\t/srv/lib\t" }, File.ReadAllLines(store));
        }

        [Fact]
        public void NoOverwriteKeepsExistingDirectory()
        {
            Run("library/lib", "/srv/lib");
            Assert.Equal("Creating virtual directory lib.....Virtual directory already exists.",
                Run("library/lib", "/srv/other", "-nooverwrite"));
            Assert.Equal(new[] { "library\tlib\t/srv/lib\t" }, File.ReadAllLines(store));
        }

        [Fact]
        public void UnparsableCompilerPathFallsBackToRuntimeFolder()
        {
            Run("library/lib", "/srv/lib", "  ");
            Assert.Equal("library\tlib\t/srv/lib\t" + RuntimeEnvironment.GetRuntimeDirectory(), File.ReadAllText(store).TrimEnd());
        }
    }

    public class GxConvertTests
    {
        [Fact]
        public void DateTimeRoundTripsThroughJavaDate()
        {
            var dt = new DateTime(2024, 3, 15, 13, 45, 30);
            Assert.Equal(dt, GxConvert.AnyDateToDateTime(GxConvert.AnyDateToJDate(dt)));
        }

        [Fact]
        public void TimeOnlyGoesOnBaseDateAndInvalidDateIsRejected()
        {
            Assert.Equal(new DateTime(1901, 2, 1, 10, 30, 15), GxConvert.AnyDateToDateTime(GxConvert.ymdhmsToT_noYL(0, 0, 0, 10, 30, 15)));
            Assert.Throws<ArgumentException>(() => GxConvert.ymdhmsToT_noYL(2023, 2, 29, 0, 0, 0));
        }
    }
}
