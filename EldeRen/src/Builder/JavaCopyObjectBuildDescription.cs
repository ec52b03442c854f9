/*
 * Describes an object that is copied, not compiled. Load only records the name and marks it as a
 * target with no calling stub. Make queues each included source for copying under targetPath and
 * then runs the shared copy step.
 */
using System;
using EldeRen.SpecFileReader;

namespace EldeRen.Builder
{
	public class JavaCopyObjectBuildDescription: JavaObjectBuildDescriptionBase
	{
		private string targetPath;

		/// <summary>
		/// targetPath is joined to names by plain concatenation here and in copyFiles, so it needs
		/// a trailing separator for files to land inside that directory.
		/// </summary>
		public JavaCopyObjectBuildDescription(JavaPlatformBuilder platformBuilder, ObjectReferenceType type, string targetPath) 
			: base(platformBuilder, type)
		{
			this.targetPath = targetPath;
		}

		/// <summary>
		/// Always succeeds. It ignores path, monitor, the name and main stores, and the build type.
		/// </summary>
		public override bool Load(string objName, string path, AssemblyBuilderMonitor monitor, 
			ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator)
		{
			this.name = objName;
			isTarget = true;
			callingStubName = "";
			this.isWebGenerator = isWebGenerator;
			return true;
		}
	
		

		#region Name construction functions
		protected override string buildTargetName(string name, string targetType)
		{
			return targetPath + name.Trim();
		}

		protected override string buildSourceName(string name)
		{
			return name.Trim();
		}

		#endregion

		public override bool Make(CalledObjectCollection sourcesToInclude)
		{
			foreach (CalledObject co in sourcesToInclude)
			{
				// Each source is copied to targetPath + SourceName, keeping its relative path.
				this.addFileToCopy(co.SourceName, targetPath);
			}
			return copyFiles();
		}
	}
}
