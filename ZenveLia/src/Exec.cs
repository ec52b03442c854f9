/*
 * Compiles one C# source file into an in-memory executable, runs its entry point and passes its
 * result back as the exit code. The first argument names the source file. Each later argument
 * starting with "-arg:" becomes a program argument, and every other one is appended to the
 * compiler options. Compile errors or any exception print a message and yield -1.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.CSharp;

namespace ZenveLia
{
    class Exec
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Without a source name there is nothing to compile, so usage is printed and -1
            // returned.
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: zenvelia <sourceName>[<compilerOptions>][-arg:<parameter1> [-arg:<parameter2>]...]");
                Console.WriteLine("   sourceName = source file to compile and execute");
                Console.WriteLine("   compilerOptions = compiler options (-r:system.dll included by default)");
                Console.WriteLine("   parameterN = execution arguments (-arg:arg1 -arg:arg2 -arg:arg3...");
                return -1;
            }

            ICodeCompiler compiler = new CSharpCodeProvider().CreateCompiler();
            CompilerParameters parameters = new CompilerParameters();

            parameters.GenerateExecutable = true;
            parameters.GenerateInMemory = true;
            parameters.ReferencedAssemblies.Add("System.dll");
            int i;
            int programArgCount = 0;

            // Index 0 is the source file, so scanning starts at 1; this first pass only counts
            // "-arg:" entries to size the array filled below.
            for (i = 1; i < args.Length; i++)
            {
                if (args[i].StartsWith("-arg:"))
                {
                    programArgCount++;
                }
                else
                {
                    parameters.CompilerOptions += " " + args[i];
                }
            }

            string [] programArgs = null;
            if (programArgCount > 0)
            {
                int nextProgramArg;
                nextProgramArg = 0;
                programArgs = new string[programArgCount];

                for (i = 1; i < args.Length; i++)
                {
                    if (args[i].StartsWith("-arg:"))
                    {
                        // Drops the five-character "-arg:" prefix, so "-arg:foo" becomes "foo" and
                        // "-arg:" alone becomes an empty string.
                        programArgs[nextProgramArg++] = args[i].Substring(5, args[i].Length - 5);
                    }
                }
            }
			try
			{
				CompilerResults compilation = compiler.CompileAssemblyFromFile(parameters, args[0]);

				if (compilation.Errors.Count > 0)
				{
					foreach (CompilerError error in compilation.Errors)
					{
						Console.WriteLine(error.FileName + " - Line:" + error.Line + " - " + error.ErrorText);
					}
					return -1;
				}

				MethodInfo method = compilation.CompiledAssembly.EntryPoint;
				object result = null;
				// An entry point with a parameter gets the collected arguments, or an empty array
				// when none were given.
				if (method.GetParameters().Length > 0)
				{
					result = method.Invoke(null, new object[] { programArgs ?? new string[0] });
				}
				else
				{
					result = method.Invoke(null, null);
				}

				// A void entry point yields null, which maps to exit code 0; any other result is
				// cast to int.
				if (result != null)
				{
					return (int)result;
				}
				else
				{
					return 0;
				}
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.Message);
				return -1;
			}
        }
    }
}
