/*
 * Runs the VirtualDir tool's CreateVDir.Main in-process through reflection and checks both its
 * console line and the tab-separated lines it writes to the file that IISMANAGER_FILE names. Each
 * test instance creates a fresh temporary directory, points the variable at a file inside it, and
 * Dispose clears the variable and deletes the directory. Every stored line has four fields: host,
 * directory name, path and a final field that is empty unless a third argument is given.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests
{
    /// <summary>The virtual directory tool (VirtualDir): a directory added to the file IISMANAGER_FILE names.</summary>
    public class VirtualDirTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) gives each test instance its own
        /// directory.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "vdir-" + Guid.NewGuid().ToString("N"));
        readonly string store;

        public VirtualDirTests()
        {
            Directory.CreateDirectory(dir);
            store = Path.Combine(dir, "virtualdirs.txt");
            // The variable is set before any Run, so the tool writes into this test's file only.
            Environment.SetEnvironmentVariable("IISMANAGER_FILE", store);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("IISMANAGER_FILE", null);
            Directory.Delete(dir, true);
        }

        static string Run(params string[] args)
        {
            // Main is static and non-public, so both BindingFlags are needed or GetMethod returns
            // null.
            MethodInfo main = Assembly.Load("VirtualDir").GetType("VirtualDir.CreateVDir")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            TextWriter old = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            // The finally block restores Console.Out even when Main throws, so output from other
            // tests is not captured here.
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
            // With -nooverwrite, the second call for "lib" reports that it exists and leaves the
            // stored path as /srv/lib.
            Assert.Equal("Creating virtual directory lib.....Virtual directory already exists.",
                Run("library/lib", "/srv/other", "-nooverwrite"));
            Assert.Equal(new[] { "library\tlib\t/srv/lib\t" }, File.ReadAllLines(store));
        }

        [Fact]
        public void UnparsableCompilerPathFallsBackToRuntimeFolder()
        {
            // A blank third argument makes the fourth field the runtime directory. TrimEnd removes
            // the line ending that ReadAllText keeps.
            Run("library/lib", "/srv/lib", "  ");
            Assert.Equal("library\tlib\t/srv/lib\t" + RuntimeEnvironment.GetRuntimeDirectory(), File.ReadAllText(store).TrimEnd());
        }
    }
}
