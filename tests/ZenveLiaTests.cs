/*
 * Runs the ZenveLia tool in-process through reflection on its entry point and checks its exit
 * codes for a valid and an invalid source file.
 */
using System.IO;
using System.Reflection;
using Xunit;
using static Tests.TempFiles;

namespace Tests
{
    /// <summary>
    /// The compile-and-run tool (ZenveLia): a source file compiled and run, a compile error reported.
    /// </summary>
    public class ZenveLiaTests
    {
        static int RunZenveLia(params string[] args)
        {
            // Main is static and non-public, so both binding flags are needed for GetMethod to
            // find it.
            MethodInfo main = Assembly.Load("ZenveLia").GetType("ZenveLia.Exec").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return (int)main.Invoke(null, new object[] { args });
        }

        [Fact]
        public void ZenveLiaCompilesAndRunsASourceFile()
        {
            string source = TempFile("prog.cs");
            // The program returns 7 only with exactly the arguments a and b, so each -arg: value
            // must reach it in order.
            File.WriteAllText(source, "class P { static int Main(string[] a) { return a.Length == 2 && a[1] == \"b\" ? 7 : 1; } }");
            Assert.Equal(7, RunZenveLia(source, "-arg:a", "-arg:b"));
        }

        [Fact]
        public void ZenveLiaReportsACompileError()
        {
            string source = TempFile("bad.cs");
            File.WriteAllText(source, "class P { static int Main() { return x; } }");
            Assert.Equal(-1, RunZenveLia(source));
        }
    }
}
