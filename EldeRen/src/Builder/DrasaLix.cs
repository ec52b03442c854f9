/*
 * Runs a complete build. Subclasses supply lists of target and source pairs and a staleness test.
 * CompileAll runs BeforeCompile, then compiles resource items, then assembly items from the plain
 * and sorted lists, then runtime items through AssemblyBuilder, and calls AfterCompile only on
 * success. Assembly items are compiled by csc from response files, and resource items by
 * ResourceBuilder plus csc. Settings come from name=value arguments in vars, with environment
 * variables as fallback.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;


namespace EldeRen.Builder
{
	public abstract class DrasaLix
	{
		public enum BUILD_TYPE { RESOURCE, ASSEMBLY }

		private ListDictionary vars;
		private string args;

		private string        compilerpath;
		private string        mainsourcefile;

		private short trace;

		
		public DrasaLix()
		{
			args = "";
			vars = new ListDictionary();
			mainsourcefile = "";
		}

		public void SetArgs( string value) { args = value;}

		public void AddStandarLib( string dllPath, string dll)
		{
			try 
			{
				args = args + " /r:\"" + System.IO.Path.Combine(dllPath, dll) + "\"";
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}

		public void AddStandarLibReg( string registryKeyPath, string dll)
		{
			try
			{
				RegistryKey r = Registry.LocalMachine.OpenSubKey(registryKeyPath);
				// The directory is the key's default value.
				string path = r.GetValue("").ToString();
				args = args + " /r:\"" + System.IO.Path.Combine(path, dll) + "\"";
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}

		public void SetCompilerPath( string compiler) 
		{ compilerpath = System.IO.Path.GetDirectoryName(compiler); }
		public void SetMainSourceFile( string value) { mainsourcefile = value; }
		public void SetTrace( short value) { trace = value; }

		public virtual ItemCollection GetBuildList()
		{
			return (new ItemCollection());
		}
		public virtual ItemCollection GetSortedBuildList()
		{
			return (new ItemCollection());
		}
		public virtual ItemCollection GetResBuildList()
		{
			return (new ItemCollection());
		}
		public virtual ItemCollection GetRuntimeBuildList()
		{
			return (new ItemCollection());
		}

		/// <summary>
		/// By default an existing target is never rebuilt, but CompileItem still builds any target
		/// that is missing.
		/// </summary>
		public virtual bool ToBuild( string st) { return ( false ) ;}


		public int CompileAll()
		{
			DateTime start = new DateTime(), end = new DateTime(); 
			try
			{
					BeforeCompile();
			}
			catch(Exception e)
			{
				Console.WriteLine("Before compile error: " + e.Message);
				return -1;
			}

			if (trace > 0)
				start = DateTime.Now;

			// Resource errors are rethrown and abort CompileAll; the later stages catch errors and
			// only record failure.
			bool success = CompileCollection( GetResBuildList(), BUILD_TYPE.RESOURCE, false);
			// &= still runs every remaining stage after a failure while keeping the failed result.
			success &= CompileCollection( GetBuildList(), BUILD_TYPE.ASSEMBLY, true);
			success &= CompileCollection( GetSortedBuildList(), BUILD_TYPE.ASSEMBLY, true);
			success &= BuildRspsAndCompileCollection(GetRuntimeBuildList());

			if (trace > 0)
				end = DateTime.Now;

			if (success)
			 	AfterCompile();
			else 
			{
				//Change de last modification time on main source to be able another call to rebuild again.
				if ( mainsourcefile.Trim().Length > 0 && System.IO.File.Exists(mainsourcefile))
				{ 
					System.IO.File.SetLastWriteTime( mainsourcefile, DateTime.Now + new TimeSpan(0,0,1));
				}
			}

			if (trace > 0)
			{
				Console.WriteLine("End building " + mainsourcefile + ". Elapsed time: " + ( end - start ).ToString() );
			}

			// Returns 0 on success and -1 otherwise, including a BeforeCompile failure.
			if (success)
				return(0);
			return( -1 );
		}

		private bool CompileCollection(NameValueCollection coll, BUILD_TYPE type, bool catchError)
		{
			bool success = true;
			string source;
			// Keys are targets and values are their sources.
			foreach ( string target in coll.Keys)
			{
				source = coll.Get(target);
				try
				{
					success &= CompileItem( target, source, type);
				}
				catch (Exception e)
				{
					Console.WriteLine("Error:" + e.Message);
					// With catchError the failure is recorded and the loop goes on; without it the
					// exception is rethrown after printing.
					if ( catchError)
					   success = false;
					else
						throw(e);
				}
			}
			return ( success );
		}

		private bool CompileCollection(ArrayList coll, BUILD_TYPE type, bool catchError)
		{
			bool success = true;
			string target, source;
			foreach (ItemToBuild item in coll)
			{
				target = item.target;
				source = item.source;
				try
				{
					success &= CompileItem( target, source, type);
				}
				catch (Exception e)
				{
					Console.WriteLine("Error:" + e.Message);
					if ( catchError)
						success = false;
					else
						throw(e);
				}
			}
			return ( success );
		}

		private bool BuildRspsAndCompileCollection(ArrayList coll)
		{
			bool success = true;
			if ( coll.Count == 0) return ( true );

			// All runtime items share one AssemblyBuilder.
			AssemblyBuilder runtimeBuilder = new AssemblyBuilder( vars, 15, trace, false);
			string target, source;
			foreach (ItemToBuild item in coll)
			{
				target = item.target;
				source = item.source;

				try
				{
					string type;
					// A target path containing .exe anywhere builds an exe; all others build a
					// library.
					if ( target.IndexOf(".exe") != -1 ) 	
						type = "exe";
					else
						type = "library";
					success &= runtimeBuilder.Build( extractObjName(source), type );
				}
				catch (Exception e)
				{
					Console.WriteLine("Error:" + e.Message + System.Environment.NewLine + e.StackTrace);
					success = false;
				}

			}
			return ( success );
		}
		private string extractObjName( string name)
		{
			string res;
			// Strips the directory and the last extension: src\obj.rsp gives obj, and a name
			// without a dot stays whole.
			int lastSlash = name.LastIndexOf("\\");
			if ( lastSlash >=  0 )
				res = name.Substring( lastSlash + 1);
			else
				res = name;

			int lastDot = res.LastIndexOf('.');
			if (lastDot >= 0)
				res = res.Substring( 0, lastDot);

			return ( res );
		}
			

		private bool CompileItem( string targetItem, string sourceItem, BUILD_TYPE type)
		{
			bool success = true;
			// An existing target is rebuilt only when ToBuild approves, and success then needs its
			// write time to have advanced. A missing target is always built, and success needs it
			// to exist afterwards. Compiler exit codes are not checked.
			if (File.Exists( targetItem))
			{
				DateTime targetTime = File.GetLastWriteTime( targetItem);
				if ( ToBuild(targetItem))
				{
					if (type == BUILD_TYPE.ASSEMBLY)
						compileRsp( sourceItem, targetItem );
					else
						compileResource( sourceItem, targetItem );
					DateTime newTargetTime = File.GetLastWriteTime( targetItem);
					success &= (newTargetTime > targetTime);
				}
			}
			else
			{
				if (type == BUILD_TYPE.ASSEMBLY) 
					compileRsp( sourceItem, targetItem  );
				else
					compileResource( sourceItem, targetItem  ); 
				success &= File.Exists( targetItem );
			}
			return ( success );
		}

		public virtual void AfterCompile() { }
		public virtual void BeforeCompile() { }

		private int compileRsp( string rsp, string target )
		{
			Console.WriteLine("Building " + target );
			return (Utils.ExecuteAndWait(getenv("csc"),args + " @" + rsp, "."));
		}

		private void compileResource( string fileName, string target )
		{
			Console.WriteLine("Building " + target );

			// Creates the output directory before csc writes to it.
			if ( !Directory.Exists(Path.GetDirectoryName( target )))
				Directory.CreateDirectory(Path.GetDirectoryName( target ));

			// Only the file name is used: res\msgs.txt becomes msgs.txt with the intermediate file
			// msgs.resources.
			string sourceFile= Path.GetFileName( fileName);

			string resourcesFile = ResourceBuilder.Build(sourceFile, Path.GetFileNameWithoutExtension(sourceFile) + ".resources");

			Utils.ExecuteAndWait( getenv("csc"),"/res:" + resourcesFile + 
				" /t:library /out:" + target, ".");

			try
			{
				// The intermediate .resources file is removed, and a failed delete is ignored.
				File.Delete( resourcesFile );
			}
			catch
			{
			}
		}

		public bool checkTime( string target, string dep )
		{
			// A missing dependency throws. A missing target has a very old last write time, so it
			// counts as stale.
			if (!File.Exists( dep ))
				throw new Exception("Build error for target " + target + ": " + dep + " does not exist.");

			if (File.GetLastWriteTime( target ) < File.GetLastWriteTime( dep) )
				return ( true );
			return (false);
		}

		public int exec( string file, string args, string wd)
		{
			return ( Utils.ExecuteAndWait( file, args, wd));
		}

		public string getenv( string name )
		{
			// Values loaded by LoadVariables take precedence over environment variables.
			if ( vars.Contains( name ) )
				return ( ((string)vars[name]));
			return  Environment.GetEnvironmentVariable(name);

		}

		public void LoadVariables( string[] args )
		{
			foreach ( string argument in args )
			{
				int pos;
				// Splits at the first '=', so csc=csc.exe gives the key csc. Arguments without '='
				// are ignored, and ListDictionary.Add throws on a duplicate key.
				if ( (pos = argument.IndexOf("=") ) != -1 )
					vars.Add( argument.Substring( 0, pos),argument.Substring( pos+1, argument.Length - pos -1));
			}
		}
	}

	public class ItemCollection : ArrayList
	{
		public void Add( string target, string source)
		{
			base.Add ( new ItemToBuild( target, source));
		}
	}

	/// <summary>
	/// A target path and the source it is built from; for assemblies the source is a response file.
	/// </summary>
	public class ItemToBuild
	{
		public string source;
		public string target;
		public ItemToBuild( string target, string source)
		{
			this.source = source;
			this.target = target;
		}
	}
	public class Utils
	{
		/// <summary>
		/// Standard output is read to the end before WaitForExit, which prevents a hang when the
		/// output buffer fills. The output is then echoed, and the exit code is returned.
		/// </summary>
		public static int ExecuteAndWait(string file, string args, string wd)
		{
			Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = args;
			p.StartInfo.WorkingDirectory = wd;
			p.StartInfo.CreateNoWindow = true;
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.Start();
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			Console.Write(output);
			return ( p.ExitCode );
		}


		public static void ShellExecuteUnique(string file, string args, string wd)
		{
			//execute app if not already running
			Process[] procs = Process.GetProcessesByName( file );
			// Nothing is started when a process with that name is already running.
			if ( procs.Length > 0  ) return;
			Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = file;
			p.StartInfo.Arguments = args;
			p.StartInfo.WorkingDirectory = wd;
			p.StartInfo.CreateNoWindow = true;
			p.StartInfo.UseShellExecute = true;
			p.Start();
		}

	}
}
