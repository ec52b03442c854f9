using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    // The object builder (EldeRen) works in its current directory, so every build runs as a
    // child process in a folder of its own that the test fills with sources and spec files.
    public class EldeRenTests : IDisposable
    {
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "elderen-" + Guid.NewGuid().ToString("N"))).FullName;
        static readonly string builder = typeof(EldeRen.Builder.DrasaLix).Assembly.Location;

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch { }
        }

        void Write(string name, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, name)));
            File.WriteAllText(Path.Combine(dir, name), text);
        }

        (int code, string output) Run(string file, string args, params string[] env)
        {
            var psi = new ProcessStartInfo(file, args)
            {
                WorkingDirectory = dir, UseShellExecute = false,
                RedirectStandardOutput = true, RedirectStandardError = true
            };
            foreach (var name in new[] { "trace", "consoleTrace", "PATHPACK", "CFLAGS", "JAVAC", "csc" })
                psi.EnvironmentVariables.Remove(name);
            for (int i = 0; i < env.Length; i += 2)
                psi.EnvironmentVariables[env[i]] = env[i + 1];
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                var output = p.StandardOutput.ReadToEndAsync();
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException(file + " " + args + " did not end");
                }
                return (p.ExitCode, output.Result + err.Result);
            }
        }

        [Fact]
        public void JavaObjectIsBuiltFromItsSpecFileAndRuns()
        {
            Write("bld11.info", "MODELNUMBER=1\nSTATEPATH=\nADDITIONALCLASSES=Util\n");
            // The additional class Util depends on Greet (third list of its dependency line).
            Write("state11_1_Util.ari", "ij_object_dependency(Util, [], [Greet], [])\n");
            Write("pkg/Hello.java", "package pkg; public class Hello { public static void main(String[] a) { System.out.println(Util.name() + \" \" + Greet.word()); } }");
            Write("pkg/Util.java", "package pkg; public class Util { public static String name() { return \"util\"; } }");
            Write("pkg/Greet.java", "package pkg; public class Greet { public static String word() { return \"greet\"; } }");

            var build = Run("mono", "\"" + builder + "\" -f Hello.java -cp . PATHPACK pkg/");
            Assert.True(build.code == 0, build.output);
            foreach (var cls in new[] { "Hello", "Util", "Greet" })
                Assert.Contains("Building " + cls + "...success", build.output);

            Assert.Equal("util greet", Run("java", "-cp . pkg.Hello").output.Trim());
        }

        [Fact]
        public void SpecLineOfOneWordIsReadAsThatWord()
        {
            var reader = new EldeRen.SpecFileReader.SReader();
            reader.LoadStringCollection(new System.Collections.Specialized.StringCollection { "Greet" });
            Assert.Equal("Greet", reader.Parse()[0]);
        }

        [Fact]
        public void TraceLevelComesFromTheEnvironmentThenFromTheInfoFile()
        {
            // The level 2 message "Checking build status" shows only at trace level 2 and up.
            Write("bld11.info", "MODELNUMBER=1\nADDITIONALCLASSES=\n");
            var fromEnv = Run("mono", "\"" + builder + "\" -f Missing", "trace", "2");
            Assert.Contains("Checking build status for Missing", fromEnv.output);
            Assert.Equal(1, fromEnv.code);

            Write("bld11.info", "MODELNUMBER=1\nTRACELEVEL=2\nADDITIONALCLASSES=\n");
            Assert.Contains("Checking build status for Missing", Run("mono", "\"" + builder + "\" -f Missing").output);
        }

        // A C# build is driven by a build program deriving from DrasaLix, as the generated build
        // program does. The main procedure ahello (id 1) calls the procedure pb (id 2) through the
        // generated call factory; with cycle, pb and pc (id 3) call each other.
        (int code, string output) BuildCSharp(bool cycle)
        {
            Write("build.cs", @"using EldeRen.Builder;
class Build : DrasaLix {
  public override ItemCollection GetRuntimeBuildList() { ItemCollection c = new ItemCollection(); c.Add(""bin\\ahello.exe"", ""ahello.rsp""); return c; }
  static int Main(string[] a) { Build b = new Build(); b.LoadVariables(a); return b.CompileAll(); }
}");
            var driver = Run("mcs", "-r:\"" + builder + "\" build.cs");
            Assert.True(driver.code == 0, driver.output);
            File.Copy(builder, Path.Combine(dir, "EldeRen.exe"));
            // Under MONO_IOMAP the output name bin\ahello.exe is a file in bin/.
            Directory.CreateDirectory(Path.Combine(dir, "bin"));
            // The call factory references the builder library as DrasaLix.dll and uses the
            // runtime's namespaces, which rt.cs stands in for (listed in the exe options file).
            File.Copy(builder, Path.Combine(dir, "DrasaLix.dll"));
            Write("rt.cs", "namespace EldeRen.Application { public interface IGxContext {} public class GxContext : IGxContext {} }\n" +
                string.Concat(new[] { "Metadata", "Http", "Http.Client", "Http.Server", "Utils", "XML" }.Select(n => "namespace EldeRen." + n + " {}\n")));
            Write("exe.bld", "-t:exe\n-r:System.Runtime.Remoting\nrt.cs\n");

            Write("bld15.info", "MODELNUMBER=1\nTRACELEVEL=1\n");
            Write("MM1.ari", "pgm_main_i(proc, 1)\n");
            Write("GXpPRO15.001", string.Concat(new[] { "phello", "pb", "pc" }.Select(n => "   " + n.PadRight(128) + "\n")));
            Write("state15_1_ahello.ari", "ij_object_dependency(ahello)\ncurrent_obj_i(ahello, proc, 1)\nij_main_object(1, ahello, proc, 1, CLINE)\ncalled_tree_i(ahello, pb, 1, 2)\n");
            Write("state15_1_pb.ari", "ij_object_dependency(pb)\ncurrent_obj_i(pb, proc, 2)\nobj_parms_i(['string who'], [[1, in]])\n" + (cycle ? "called_tree_i(pb, pc, 1, 3)\n" : ""));
            Write("state15_1_pc.ari", "ij_object_dependency(pc)\ncurrent_obj_i(pc, proc, 3)\ncalled_tree_i(pc, pb, 1, 2)\n");

            Write("ahello.cs", "using EldeRen.Application;\npublic class ahello { public static void Main() { ObjectFactory.CompileAndExecute_pb(new GxContext(), \"world\"); } }");
            Write("pb.cs", "using EldeRen.Application;\npublic class pb { IGxContext c; public pb(IGxContext c) { this.c = c; }\n" +
                "  public void execute(string who) { System.Console.WriteLine(\"hello \" + who); " + (cycle ? "if (who == \"world\") new pc(c).execute(); " : "") + "} }");
            Write("pc.cs", "using EldeRen.Application;\npublic class pc { IGxContext c; public pc(IGxContext c) { this.c = c; } public void execute() { new pb(c).execute(\"again\"); } }");

            var build = Run("mono", "build.exe csc=mcs");
            Assert.True(build.code == 0, build.output);
            // The builder names the output bin\ahello.exe, one file name on this system.
            return Run("mono", "\"bin\\ahello.exe\"");
        }

        [Fact]
        public void CSharpObjectIsBuiltWithItsCallFactoryAndRuns()
        {
            Assert.Equal("hello world", BuildCSharp(false).output.Trim());
        }

        [Fact]
        public void ReferenceCycleAmongSourcesEnds()
        {
            Assert.Equal("hello world\nhello again", BuildCSharp(true).output.Trim().Replace("\r", ""));
        }
    }
}
