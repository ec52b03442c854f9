/*
 * Base for the platform builders driven by AssemblyBuilder: it hands out plain build descriptions,
 * leaves StartBuild and EndBuild empty, and has Make report failure. Shared helpers run an
 * external tool and capture its output, and resolve settings first from the supplied variables,
 * then from the process environment.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Diagnostics;

namespace EldeRen.Builder
{
	public class PlatformBuilder
	{
		private ListDictionary vars;
		public PlatformBuilder(ListDictionary vars)
		{
			this.vars = vars;
		}

		public virtual ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type)
		{
			return GetNewObjectBuildDescription(type, null);
		}

		public virtual ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type, object arguments)
		{
			return new ObjectBuildDescription();
		}
		public virtual bool Make(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude, string appNameSpace)
		{
			return false;
		}
		public virtual void StartBuild(ObjectBuildDescription obd)
		{
		}
		public virtual void EndBuild(ObjectBuildDescription obd)
		{
		}

		protected int exec(string file, string args, string wd, out string output)
		{
			Process p = new Process();

			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = args;
			p.StartInfo.WorkingDirectory = wd;
			p.StartInfo.CreateNoWindow = true;
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.Start();
			// Standard output is read to the end before waiting, so a child filling the pipe
			// cannot stall WaitForExit; standard error is not captured.
			output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return p.ExitCode;
		}
		
		public string getenv(string name)
		{
			// A name present in vars wins even over the environment; if neither has it, the result
			// is null, which the two-argument form replaces with def.
			if (vars.Contains(name))
				return (string)vars[name];
			return Environment.GetEnvironmentVariable(name);
		}
		
		public string getenv(string name, string def)
		{
			string val = getenv(name);
			if (val == null)
				return def;
			return val;
		}

		protected void appendFileToStream(StreamWriter sw, string file)
		{
			if (!File.Exists(file))
				return;

			StreamReader sr = new StreamReader(file);
			string line;
			while ((line = sr.ReadLine()) != null)
				sw.WriteLine(line);
			sr.Close();
		}
	}
}
