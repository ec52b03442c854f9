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
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: zenvelia <sourceName>[<compilerOptions>][-arg:<parameter1> [-arg:<parameter2>]...]");
                Console.WriteLine("   sourceName = source file to compile and execute");
                Console.WriteLine("   compilerOptions = compiler options (-r:system.dll included by default)");
                Console.WriteLine("   parameterN = execution arguments (-arg:arg1 -arg:arg2 -arg:arg3...");
                return -1;
            }

            CSharpCodeProvider tProvider = new CSharpCodeProvider();
            ICodeCompiler tCompiler = tProvider.CreateCompiler();
            CompilerParameters tParameters = new CompilerParameters();

            tParameters.GenerateExecutable = true;
            // The compiled program runs in this process, so its exit code comes from the invoked
            // entry point.
            tParameters.GenerateInMemory = true;
            tParameters.ReferencedAssemblies.Add("System.dll");
            int cParams;
            int nArgs = 0;

            // Index 0 is the source file; every other token is either a program argument or
            // appended to the compiler options with a leading space.
            for (cParams = 1; cParams < args.Length; cParams++)
            {
                if (args[cParams].StartsWith("-arg:"))
                {
                    nArgs++;
                }
                else
                {
                    tParameters.CompilerOptions += " " + args[cParams];
                }
            }

            string [] arg = null;
            if (nArgs > 0)
            {
                int nArg;
                nArg = 0;
                arg = new string[nArgs];

                // A second pass fills the array sized by the first count, keeping the arguments in
                // command-line order.
                for (cParams = 1; cParams < args.Length; cParams++)
                {
                    if (args[cParams].StartsWith("-arg:"))
                    {
                        // Strips the five-character "-arg:" prefix, so "-arg:foo" passes "foo" and
                        // "-arg:" passes an empty string.
                        arg[nArg++] = args[cParams].Substring(5, args[cParams].Length - 5);
                    }
                }
            }
			try
			{
				CompilerResults tResults = tCompiler.CompileAssemblyFromFile(tParameters, args[0]);

				if (tResults.Errors.Count > 0)
				{
					foreach (CompilerError cError in tResults.Errors)
					{
						Console.WriteLine(cError.FileName + " - Line:" + cError.Line + " - " + cError.ErrorText);
					}
					return -1;
				}

				MethodInfo method = tResults.CompiledAssembly.EntryPoint;
				object result = null;
				if (method.GetParameters().Length > 0)
				{
					// A Main(string[] args) entry point always gets an array, never null, even
					// when no -arg: values were given.
					result = method.Invoke(null, new object[] { arg ?? new string[0] });
				}
				else
				{
					result = method.Invoke(null, null);
				}

				if (result != null)
				{
					// Assumes a non-null result is the boxed int from an int-returning Main; a
					// void Main yields null and maps to exit code 0.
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
