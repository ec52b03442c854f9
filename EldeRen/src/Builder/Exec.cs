/*
 * Runs a Java build from the command line. It checks the arguments, gathers option pairs into a
 * variables dictionary, and picks the generator from the working directory and the trace level
 * from the environment. It then passes the target to AssemblyBuilder and turns the result into an
 * exit code: 0 on success, 1 on a usage error or a failed build.
 */
using System;
using System.Collections.Specialized;
using System.IO;

namespace EldeRen.Builder
{
	class Exec
	{
		
		[STAThread]
		static int Main(string[] args)
		{
			Console.WriteLine("EldeRen Java Make v1.0");
			
			// The first argument must be "-f" in any case, followed by the target name.
			if (args.Length < 2 || !args[0].ToLower().Equals("-f"))
			{
				Console.WriteLine ("Usage: JavaBuilder -f main_target [-cp Classpath]");
				return 1;
			}		
			
			ListDictionary variables = new ListDictionary();
			// An extension of ".mak" or ".java" is stripped below, so "Orders.java" becomes
			// "Orders".
			string target = args[1];

			// Get the main target name:
			if (target.ToLower().EndsWith(".mak") || target.ToLower().EndsWith(".java"))
				target = target.Substring(0, target.LastIndexOf('.'));

			// override generator and trace value (set it to web or java generators by default)
			short generatorNo = Directory.GetCurrentDirectory().ToLower().EndsWith("\\web") ? (short)SpecificationFileParser.generator.JavaWeb :
				(short)SpecificationFileParser.generator.Java;
			short traceLevel = (short)SpecificationFileParser.traceLevel.Warning;
		
			// A "trace" value that is not a valid short makes short.Parse throw before the build
			// starts.
			string envTrace = System.Environment.GetEnvironmentVariable("trace");
			if (envTrace != null)
				traceLevel = short.Parse(envTrace);

			// set console trace ON by default
			short consoleTrace = (short)SpecificationFileParser.consoleTrace.TraceOn;
			string envConsoleTrace = System.Environment.GetEnvironmentVariable("consoleTrace");
			if (envConsoleTrace != null)
				consoleTrace = short.Parse(envConsoleTrace);
			int i;
			
			// Arguments after the target are read as key/value pairs with the key upper-cased, so
			// "-cp lib" is stored as "-CP" = "lib". A trailing odd argument is ignored, and a
			// repeated key makes ListDictionary.Add throw.
			for (i = 2; i < args.Length - 1; i += 2)
			{
				variables.Add(args[i].ToUpper(), args[i+1]);
			}

			if (variables.Contains("-CP"))
			{
				// A JAVAC value starting with "jvc" gets the "/cp:p " prefix, and any other
				// compiler gets "-classpath ". The compile step reads this entry under the
				// lower-case key "-classpath".
				if (variables.Contains("JAVAC") && variables["JAVAC"].ToString().ToLower().StartsWith("jvc"))
					variables.Add("-classpath", "/cp:p " + variables["-CP"]);
				else
					variables.Add("-classpath", "-classpath " + variables["-CP"]);
			}
		
			Console.WriteLine("Target: " + target + " - Generator: " + generatorNo + " - Trace: " + traceLevel);
			bool isReorg = false;
			if (target.ToLower().Equals("reorganization"))
				// Si es reorganización siempre hay que generar toda la información
				isReorg = true;
		
			AssemblyBuilder javaBuilder = new AssemblyBuilder(variables, generatorNo, traceLevel, isReorg);
			bool success = false;
			try
			{
				// "developermenu" builds every object, and any other name builds only that target.
				if (target.ToLower().Equals("developermenu"))
					success = javaBuilder.BuildAll("exe");
				else
					success = javaBuilder.Build(target, "exe");
			}
			catch (Exception ex)
			{
				// An exception leaves success false, so it ends in a failed build and exit code 1.
				Console.WriteLine(ex);
			}
			Console.WriteLine("Build " + (success?"succeeded.":"failed."));
			if (!success)
				return 1;

			return 0;
		}
	}
}
