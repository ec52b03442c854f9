/*
 * Describes a Java source that is compiled to a class. Load records the name and, for web or
 * distributed builds, schedules copies of the compiled classes to destinationPath. It then relies
 * on the base load, which calls endStateLoad and stateLineLoad to mark mains and collect
 * dependency references from parsed predicates. Make runs javac on the package-prefixed source.
 */
using System;
using System.Collections;
using EldeRen.SpecFileReader;

namespace EldeRen.Builder
{
	public class JavaObjectBuildDescription: JavaObjectBuildDescriptionBase
	{
		/// <summary>
		/// Prefixed by concatenation, so package "src/" with object "ord" gives "src/ord.java" and
		/// "src/ord.class".
		/// </summary>
		private string package;

		public JavaObjectBuildDescription(JavaPlatformBuilder platformBuilder, ObjectReferenceType type) 
			: base(platformBuilder, type)
		{
			package = platformBuilder.package;
		}


		public override bool Load(string objName, string path, AssemblyBuilderMonitor monitor, 
			ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator)
		{
			this.name = objName;
			if (platformBuilder.isWebApp || platformBuilder.distributedExecution)
			{
				// This copy is scheduled before the InnerRef check below, so inner references also
				// get it.
				addPostBuildReference(references, new ObjectReference(package + objName + ".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));
			} 

			// InnerRef objects report success without calling base.Load. Every other type depends
			// on the result of base.Load.
			return type == ObjectReferenceType.InnerRef || 
				base.Load(objName, path, monitor, objNames, mains, assemblyBuildType, isWebGenerator);
		}

		public override bool Make(CalledObjectCollection sourcesToInclude)
		{
			bool success = true;
			// compile returns the javac exit code, and only 0 counts as success.
			if (compile(Name, SourceName)==0)
			{
				if (platformBuilder.isWebApp) // al resto lo copio en el linker
					copyFiles();
			} 
			else
				success = false;
			return success;
		}

		protected override void endStateLoad(string path, string objType, string id, ObjectNamesStore objNames, MainInfoStore mains, 
			string mainType, BuildType assemblyBuildType)
		{
			try 
			{
				this.isTarget = true;
				bool isMain = mains.IsMainObjectByTypeId(objType, id);
				// A main object that is neither "web" nor "trn" also refers to itself as an
				// InnerRef.
				if (isMain && objType != "web" && objType != "trn")
				{	// Si es main inner, lo agrego como referencia
					this.addReference(this.References, new ObjectReference(this.name, ObjectReferenceType.InnerRef));
				}
				if (isMain)
				{
					callingStubName= this.buildStubName(objType, this.name);
				}
				else
				{
					callingStubName = "";
				}
			} 
			catch
			{
				// Any failure while checking mains is replaced by this generic exception, and the
				// original error is lost.
				throw new Exception("Failed to load" + path + ".");
			}
		}

		/// <summary>
		/// pred is one predicate from SReader.Parse. Element 0 is the function head including "(".
		/// Each list argument begins with its "[" token, so the loops below start at index 1.
		/// </summary>
		protected override void stateLineLoad(ArrayList pred)
		{
			if ((string)pred[0] == "ij_object_dependency(") 
			{
				// Arguments 3 and 4 of ij_object_dependency hold the objects this one depends on.
				// Each becomes a Leaf reference to be built.
				for (int j =  3; j <= 4; j++)
				{
					ArrayList depList = (ArrayList)pred[j];

					for (int i = 1; i < depList.Count; i++)
					{
						this.addReference(this.references, new ObjectReference((string)depList[i], ObjectReferenceType.Leaf));
						if (platformBuilder.isWebApp || platformBuilder.distributedExecution) 
						{
							addPostBuildReference(references, new ObjectReference(package + depList[i] + ".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));
						}
					}
				}
				
				// Copy other files to aux distributed location
				if (platformBuilder.isWebApp || platformBuilder.distributedExecution)
				{
					// uses
					for (int i = 1; i < ((ArrayList)pred[2]).Count; i++)
					{
						// Argument 2 ("uses") only adds copies of the class files, not build
						// references.
						addPostBuildReference(references, new ObjectReference(package + (string)((ArrayList)pred[2])[i] + ".class", platformBuilder.destinationPath, ObjectReferenceType.Copy));
					}
				}
			}
			// copy web aux files to static files location
			if (platformBuilder.isWebApp) 
			{
				// This runs for every predicate line, not only dependency lines. For example,
				// "tord" queues "tord.js" for staticPath, while "tord_bc" is skipped.
				if (name[0] == 't' || name[0] == 'h') // Copy .js forms
				{
					if (!name.EndsWith("_bc"))
					{
						addPostBuildReference(references, new ObjectReference(package + name + ".js", platformBuilder.staticPath, ObjectReferenceType.Copy));
					}
				}
			}
		}

		#region Name construction functions
		protected override string buildTargetName(string name, string targetType)
		{
			return package + name.Trim() + ".class";
		}

		protected override string buildSourceName(string name)
		{
			return package + name.Trim() + ".java";
		}

		protected override string buildStubName(string objType, string name)
		{
			// Replaces the first letter of the name with the class letter for the object type. For
			// example, "pord" becomes that letter + "ord.java".
			return classLetter(objType, false, this.isWebGenerator) + name.Substring(1) + ".java";
		}	
		#endregion

	}
}
