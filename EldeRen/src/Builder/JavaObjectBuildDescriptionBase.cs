/*
 * Shared base for Java build descriptions. It holds the platform builder and the reference type,
 * runs javac as a blocking child process, and keeps a queue of file/destination pairs. copyFiles
 * later copies the queued files into place.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO.Compression;
using System.IO;

namespace EldeRen.Builder
{
	/// <summary>
	/// The base for Java java/class objects.
	/// </summary>
	public abstract class JavaObjectBuildDescriptionBase: ObjectBuildDescription
	{
		protected JavaPlatformBuilder platformBuilder;
		protected ObjectReferenceType type;

		/// <summary>
		/// Called through JavaPlatformBuilder.Make for every Java description.
		/// </summary>
		public abstract bool Make(CalledObjectCollection sourcesToInclude);


		public JavaObjectBuildDescriptionBase(JavaPlatformBuilder platformBuilder, ObjectReferenceType type)
			: this(platformBuilder, type, true)
		{
		}

		/// <summary>
		/// Each entry is a two-element string array: the source path and the destination prefix.
		/// </summary>
		private ArrayList filesToCopy = new ArrayList();

		public JavaObjectBuildDescriptionBase(JavaPlatformBuilder platformBuilder, ObjectReferenceType type, bool isTarget)
		{
			this.platformBuilder = platformBuilder;
			this.type  = type;
			this.isTarget = isTarget;
		}

		protected int compile(string objName, string sources)
		{
			Console.Write("Building " + objName + "...");
			
			// With no variables set, this runs "javac -O" plus an empty classpath, followed by the
			// sources.
			string javac = platformBuilder.getenv("JAVAC", "javac");
			string flags = platformBuilder.getenv("CFLAGS", "-O") + " " + platformBuilder.getenv("-classpath", "");

			// Output is not redirected, so javac writes straight to this console. The working
			// directory is the current one.
			Process process = exec(javac, flags + " " + sources, ".");
			process.Start();
			process.WaitForExit();
			int exitCode = process.ExitCode;
			if (exitCode == 0)
				Console.WriteLine("success");
			else
				Console.WriteLine("failed ( error code=" + exitCode + ")");
			

			return exitCode;
		}

		/// <summary>
		/// Only configures the process. The caller must call Start and wait for it.
		/// </summary>
		protected Process exec(string file, string args, string wd)
		{			
			Process execProcess;
			execProcess  = new Process();
			execProcess.StartInfo.FileName = file;
			execProcess.StartInfo.Arguments = args;
			execProcess.StartInfo.WorkingDirectory = wd;
			execProcess.StartInfo.CreateNoWindow = false;
			execProcess.StartInfo.UseShellExecute = false;
			execProcess.StartInfo.RedirectStandardOutput = false;
			execProcess.StartInfo.RedirectStandardError = false;
			return execProcess;
		}

		protected bool copyFiles()
		{
			ArrayList filesToCopy = getFilesToCopy();
			for (int i = 0; i < filesToCopy.Count; i++)
			{
				string file = ((string[])filesToCopy[i])[0];
				string dest = ((string[])filesToCopy[i])[1];

				// Compruebo que exista el directorio de destino
				string destDir = Directory.GetParent(dest+file).FullName;
				if (!Directory.Exists(destDir))
				{
					Directory.CreateDirectory(destDir);
				}
				Console.WriteLine("Copying: " + file + " to "+ dest+file);
				// Existing files are overwritten. An I/O failure throws rather than returning
				// false, so the result is always true when the method returns.
				File.Copy(file, dest+file, true);
			}
			return true;
		}
		public void addFileToCopy(string file, string destPath)
		{
			filesToCopy.Add(new string[] {file, destPath});
		}
		/// <summary>
		/// Returns the live list, so changes by callers affect later copies.
		/// </summary>
		public ArrayList getFilesToCopy()
		{
			return filesToCopy;
		}
	}
}
