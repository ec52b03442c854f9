using System;
using System.Security;
using System.IO;
using System.Runtime.InteropServices;

namespace VirtualDir
{
	class CreateVDir
	{
		static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("EldeRen Virtual Directory Creation Tool");
				Console.WriteLine("Usage: VirtualDir <VirDirName> <DirPath> [-nooverwrite] [<cscPath>]");
				return;
			}

			bool overWrite = true;
			string cscPath = String.Empty;

			if (args.Length > 2)
			{ 
				for(int i=2;i<args.Length;i++)
				{
					// Any extra argument other than -nooverwrite is taken as the compiler path,
					// keeping only its folder. The last such argument wins.
					if (args[i].Trim().ToLower() == "-nooverwrite")
						overWrite = false;
					else
					{
						try
						{
							cscPath = Path.GetDirectoryName(args[i]);					
						}
						catch
						{
							// An unparsable compiler path falls back to the running runtime's
							// directory, which already ends in the version folder.
							cscPath = RuntimeEnvironment.GetRuntimeDirectory();
						}
					}
				}
			}

			try 
			{
				IISManager manager;
				string webName;
				string virDirName;
				string path;

				virDirName = args[0];
				if (virDirName.StartsWith("http://"))
					virDirName = virDirName.Substring(7);
				if (virDirName.EndsWith("/"))
					virDirName = virDirName.Substring(0,virDirName.Length - 1);

				// The first argument must be "site/dir". Without a slash, segments[1] throws and the
				// outer catch reports a parameter error. Segments after the second are ignored.
				string[] segments = virDirName.Split(new char[] {'/'});				 
				webName = segments[0];
				virDirName = segments[1];

				path = args[1];
				if (path.EndsWith(@"\"))
					path = path.Substring(0,path.Length - 1);

				try
				{
					Console.Write("Creating virtual directory " + virDirName + ".....");
					manager = new IISManager(webName);
					manager.Connect();
					manager.CreateVirtualDirectory(virDirName, path, overWrite, cscPath);					
				}
				catch(Exception ex)
				{
					if (!IISManager.AlreadyExistsException(ex))
						Console.WriteLine(ex.Message + ".");
					else
						Console.WriteLine("Virtual directory already exists.");
									
					// Returning here skips "Done." on any creation failure.
					return;
				}
			}
			catch
			{
				Console.WriteLine("VirtualDir - Error in parameter: " + args[0]);
				return;
			}

			Console.WriteLine("Done.");
		}
	}
}
