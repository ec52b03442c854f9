/*
 * Decides which generated objects need rebuilding and asks a platform builder to make them, from
 * per-object state files on disk. The constructor reads settings from a build-info file and picks
 * a C# or Java platform builder from the generator number. Build loads a root description, then
 * NeedBuild or NeedBuildOne compares source and assembly write times along the reference graph.
 * Build, IncludeReferences and BuildOne collect the sources to include and call Make. The
 * checked-status tables and the description cache are shared by every build made through one
 * instance, so results from earlier objects shortcut later ones.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using EldeRen.SpecFileReader;

namespace EldeRen.Builder
{
	/// <summary>
	/// Summary description for AssemblyBuilder.
	/// </summary>
	public class AssemblyBuilder
	{
		private ListDictionary vars;

		/// <summary>
		/// Build status per target name, shared by every build on this instance: NeedBuild seeds it
		/// before recursing, and Build marks a target UpToDate after success, so later checks
		/// return at once.
		/// </summary>
		Hashtable mainReferencesChecked;
		/// <summary>
		/// Names whose build was started; each is set before recursing, so a target reached twice
		/// or through a cycle is built only once.
		/// </summary>
		Hashtable processedItems;

		string statePath;
		string mmPath;
		short modelNo;
		short generatorNo;
		short traceLevel;
		BuildType assemblyBuildType;
		string appNameSpace;
		/// <summary>
		/// Maps a reference name to a StateCacheItem; loadCached trims it once it holds more than
		/// 100 entries.
		/// </summary>
		Hashtable stateCache;
		ObjectNamesStore objectNames;
		AssemblyBuilderMonitor monitor;
		PlatformBuilder platformBuilder;
		MainInfoStore mainInfo;
		string destinationPath;
		string staticPath;
		bool distributedExecution;
		string webStaticFiles;
		string additionalClasses;
		bool isReorg;

		// Constructor
		public AssemblyBuilder(ListDictionary vars, short generatorNo, short traceLevel, bool isReorg)
		{
			this.vars = vars;
			this.generatorNo = generatorNo;
			this.traceLevel = traceLevel;
			this.assemblyBuildType = BuildType.Normal;
			this.appNameSpace = "";
			// Must be set before loadBuildInfo, because the reorg flag changes which info file is
			// read.
			this.isReorg = isReorg;

			// Runs before the monitor and platform builders are created, so the file's TRACELEVEL
			// replaces the argument and the Java builder gets the loaded paths.
			loadBuildInfo(generatorNo);
			
			mainReferencesChecked = new Hashtable();
			processedItems = new Hashtable();

			monitor = new AssemblyBuilderMonitor(this.traceLevel);
			stateCache = new Hashtable();

			// Generator values 15 and 18 select the C# builder and 11 and 12 the Java builder; any
			// other value throws before the name and main-info stores are created.
			if (generatorNo == 15 || generatorNo == 18)
				platformBuilder = new CSharpPlatformBuilder(vars, assemblyBuildType, generatorNo);
			else if (generatorNo == 11 || generatorNo == 12)
				platformBuilder = new JavaPlatformBuilder(generatorNo, destinationPath, staticPath, distributedExecution, webStaticFiles, additionalClasses, isReorg, vars);
			else
				throw new Exception("Invalid target platform specification");
			
			objectNames = new ObjectNamesStore(modelNo, generatorNo);
			mainInfo = new MainInfoStore(modelNo, mmPath);
		}

		// Load build information written to file by external agent (.Net compiler, java compiler, java Make)
		void loadBuildInfo(short generatorNo)
		{
			StreamReader srInfo;
			String line;
			String[] fields;
			
			// The file is opened relative to the working directory; generator 15 with isReorg true
			// reads "bld15reorg.info".
			srInfo = new StreamReader("bld" + generatorNo.ToString() + (isReorg ? "reorg" : "") + ".info");
			while ((line = srInfo.ReadLine()) != null)
			{
				// Each line is key=value, with keys matched case-insensitively and unknown keys
				// ignored; a value containing '=' keeps only the text before its second '='.
				fields = line.Split('=');
				switch(fields[0].ToUpper())
				{
					case "MODELNUMBER" :
						this.modelNo = Convert.ToInt16(fields[1]);
						break;
					case "STATEPATH" :
						this.statePath = fields[1];
						break;
					case "TRACELEVEL" :
						this.traceLevel = Convert.ToInt16(fields[1]);
						break;
					case "MODELPATH" :
						this.mmPath = fields[1];
						break;
					case "BUILDTYPE" : 
						// Only "prototype", trimmed and case-insensitive, changes the type; any
						// other value leaves the Normal default.
						if (fields[1].Trim().ToLower() == "prototype")
							this.assemblyBuildType = BuildType.Prototype;
						break;
					case "APPNAMESPACE":
						this.appNameSpace = fields[1];
						break;
					case "DESTPATH":
						this.destinationPath = fields[1];
						break;
					case "STATICPATH":
						this.staticPath = fields[1];
						break;
					case "DISTRIBUTEDEXECUTION":
						// True only for "YES" in any case, with surrounding spaces allowed.
						this.distributedExecution = fields[1].ToUpper().Trim().Equals("YES");
						break;
					case "WEBSTATICFILES":
						this.webStaticFiles = fields[1];
						break;
					case "ADDITIONALCLASSES":
						this.additionalClasses = fields[1];
						break;
				}//switch
			}//while		
			srInfo.Close();
		}//loadBuildInfo


		/// <summary>
		/// The web set is 12 and 15 and the window set is 11 and 18, so each value the constructor
		/// accepts falls in exactly one.
		/// </summary>
		public bool isWebGenerator()
		{
			return generatorNo == 12 || generatorNo == 15;
		}

		public bool isWinGenerator()
		{
			return generatorNo == 11 || generatorNo == 18;
		}

		// BuildAll
		public bool BuildAll(String targetType)
		{
			// This local store shadows the field, so the list of names is loaded fresh and the
			// field store is left as it was.
			ObjectNamesStore objectNames = new ObjectNamesStore(modelNo, generatorNo);
			ArrayList     objNames;

			// Load all names that can be generated
			objectNames.loadAllGXPCommon();
			if (isWebGenerator())
				objectNames.loadAllGXPWeb();

			if (isWinGenerator())
				objectNames.loadAllGXPWin();
		
			objNames = new ArrayList(objectNames.Names);

			// Build all
			foreach(String name in objNames)
			{
				// Blank names are skipped, and the first failing build stops the run, so later
				// names and the developer menu are not attempted.
				if (name.Trim().Length > 0)
					if (!Build(name, targetType))
						return false;
			}

			// The developer menu is built last, and its result becomes the overall result.
			return Build("developermenu", targetType);

		}//BuildAll

		// Build
		public bool Build(String objName, String targetType)
		{
			ObjectBuildDescription obd;
			
			obd = platformBuilder.GetNewObjectBuildDescription(ObjectReferenceType.InnerRef);
			obd.TargetType = targetType;
			platformBuilder.StartBuild(obd);

			// The six-argument Load passes no monitor, so the root load is not traced or counted
			// and does not go into the state cache.
			obd.Load(objName, buildInfoPath(objName), objectNames, mainInfo, assemblyBuildType, isWebGenerator());
				
			bool ok;
			// Prototype builds use the one-level check and BuildOne; Normal builds walk the whole
			// graph.
			if (assemblyBuildType == BuildType.Prototype)
				ok = BuildOne(obd);
			else
				ok = Build(obd);
				
			platformBuilder.EndBuild(obd);

			return ok;

		}//Build

		// Build a dependant source
		private bool Build(ObjectBuildDescription target)
		{
			bool          allOk = true;
			BuildStatus   refBuildStatus;
			CalledObjectCollection sourcesToInclude;

			// A fresh table per target is needed because a source's status depends on the assembly
			// it is compared against.
			refBuildStatus = NeedBuild(target, target, new Hashtable());

			// Required and ReferenceRequired both fall through: the references are walked in
			// either case, but only Required remakes this target.
			switch (refBuildStatus)
			{
				case BuildStatus.UpToDate :
					return true;
				case BuildStatus.SourceUnavailable :
					monitor.Msg(1, target.SourceName + " is unavailable", 2, -2);
					return false;
			}

			monitor.Msg(2, "Start building " + target.Name, 0, 1);

			// Must build
			// Calculate source files to include in building a DLL (for example)
			sourcesToInclude = new CalledObjectCollection();
			
			// Include myself
			sourcesToInclude[target.Name] = new CalledObject(target.SourceName, "");

			string childObjName;
			ObjectBuildDescription child;

			// First pass: only the pre-build references, so the called assemblies exist before
			// this target is made.
			foreach (ObjectReference objRef in target.References)
			{
				// Don't include post build references
				if(!objRef.IsPostBuild)
				{

					childObjName = objRef.Reference;

					child = loadCached(objRef, buildInfoPath(childObjName), monitor);

					// Check if the child is a target for build ( is a call to another object )
					if (child.IsTarget)
					{
						// Get the calling stub
						monitor.Msg(3, "Reference to assembly " + child.Name, 0, 0);
						
						// Only build once
						if (processedItems.Contains(childObjName))
						{
							monitor.Msg(3, "Already processed " + child.Name, 1, -1);
						}
						else
						{
							processedItems[childObjName] = true;
							// The &= keeps building siblings after a failure but makes the result
							// false. Built now or not, the child is then listed by its calling
							// stub minus the last three characters (stub "pfoo.cs" gives "pfoo"),
							// or as an assembly reference with an empty source.
							allOk &= Build(child);
						}

						// Set in sourcesToInclude the calling stub if it exists
						if (child.CallingStubName.Trim().Length > 0)
							sourcesToInclude[child.Name] = new CalledObject(child.CallingStubName, child.CallingStubName.Substring(0, child.CallingStubName.Length - 3));
						else // Include the assembly reference
							sourcesToInclude[child.Name] = new CalledObject("", child.Name);
					}
					else // Recursively add the references to the .OBJECTS_REFERENCES
					{
						monitor.Msg(3, "Reference to source " + child.Name, 0, 0);
						// A non-target child is not built alone; its source and its whole sub-tree
						// are folded into this target's source list.
						allOk &= IncludeReferences(child, sourcesToInclude);
					}
				}
			} //end foreach
							
			// Generate the target
			if (refBuildStatus == BuildStatus.Required)
			{
				// Reached only for Required; with ReferenceRequired the children were rebuilt but
				// this target's own assembly is left as it was.
				monitor.MsgBuildPlan(target.Name, sourcesToInclude);
				allOk &= makeTarget(target, sourcesToInclude);	
			}

			// Build post build references
			foreach (ObjectReference objRef in target.References)
			{
				// Only post build references
				if(objRef.IsPostBuild)
				{

					// Second pass: post-build references are built after this target, whether or
					// not it was remade.
					childObjName = objRef.Reference;

					child = loadCached(objRef, buildInfoPath(childObjName), monitor);

					monitor.Msg(3, "Reference to assembly " + child.Name, 0, 0);
						
					// Only build once
					if (processedItems.Contains(childObjName))
					{
						monitor.Msg(3, "Already processed " + child.Name, 1, -1);
					}
					else
					{
						processedItems[childObjName] = true;
						allOk &= Build(child);
					}
				}
			} //end foreach


			// Only a fully successful build marks the target UpToDate; after a failure the status
			// NeedBuild stored for it stays in place.
			if (allOk)
				mainReferencesChecked[target.Name] = BuildStatus.UpToDate;

			monitor.Msg(2, "End building " + target.Name, -1, 0);

			return allOk;
		}//Build


		// Include references to be used to generate a DLL
		public bool IncludeReferences(ObjectBuildDescription  item, CalledObjectCollection sourcesToInclude)
		{
			bool          allOk = true;

			// If the source was already included... nothing to be done
			if (sourcesToInclude.Contains(item.Name))
			{
				// Guards against duplicates and cycles among source references, since the item is
				// added before its children are walked.
				monitor.Msg(3, "Reference " + item.Name + " already included", 0, 0);
				return true;
			}

			monitor.Msg(2, "Start including references for " + item.Name, 0, 1);

			// Entries are keyed by name, so a later call with the same name meets the Contains
			// check above.
			sourcesToInclude[item.Name] = new CalledObject(item.SourceName, item.Name);
								
			if (item.References.Count == 0)
				monitor.Msg(3, item.Name + " has no references", 0, 0);

			string childObjName;
			ObjectBuildDescription        child;

			// Unlike Build, this walk includes post-build references and treats them like any
			// other.
			foreach (ObjectReference objRef in item.References)
			{
				childObjName = objRef.Reference;

				child = loadCached(objRef, buildInfoPath(childObjName), monitor);

				monitor.Msg(3, "Solving reference " + item.Name + "->" + child.Name, 0, 0);

				// Check if the child is a target for build ( is a call to another object )
				if (child.IsTarget)
				{
					// Only build once
					if (processedItems.Contains(childObjName))
					{
						monitor.Msg(3, "Already processed " + child.Name, 1, -1);
					}
					else
					{
						processedItems[childObjName] = true;
						// A called target met while gathering sources is built here, with the same
						// once-only guard as in Build.
						allOk &= Build(child);
					}

					// Set in sourcesToInclude the calling stub if it exists
					if (child.CallingStubName.Trim().Length > 0)
						sourcesToInclude[child.Name] = new CalledObject(child.CallingStubName, child.CallingStubName.Substring(0, child.CallingStubName.Length - 3));
					else // Include the assembly reference
						sourcesToInclude[child.Name] = new CalledObject("", child.Name);
				}
				else // Recursively add the references to the .OBJECTS_REFERENCES
					allOk &= IncludeReferences(child, sourcesToInclude);
			} //end foreach

			monitor.Msg(2, "End including references for " + item.Name, -1, 0);

			return allOk;
		}//IncludeReferences
	
		
		/// <summary>
		/// Returns UpToDate, Required, ReferenceRequired or SourceUnavailable for item, judged
		/// against target's assembly; callers pass the item itself as target for a target and share
		/// sourceReferencesChecked across its sources.
		/// </summary>
		public BuildStatus NeedBuild(ObjectBuildDescription item, ObjectBuildDescription target, Hashtable sourceReferencesChecked)
		{
			DateTime       targetTimeStamp;
			DateTime       childTimeStamp;
			DateTime       thisTimeStamp;
			BuildStatus    ret;
			BuildStatus    refBuildStatus;

			// A missing assembly gives DateTime.MinValue, so any existing source is newer and
			// forces Required.
			targetTimeStamp = getFileTimeStamp(target.AssemblyName);
		
			// If already checked, return the build status
			if (sourceReferencesChecked.Contains(item.Name))
				return (BuildStatus)sourceReferencesChecked[item.Name];

			// A target already listed answers from the table, including the provisional UpToDate
			// written just below, so a cycle back to an item under check reads as up to date
			// instead of recursing.
			if (item.IsTarget && mainReferencesChecked.Contains(item.Name))
				return (BuildStatus) mainReferencesChecked[item.Name];

			// Avoid recursiveness
			if (item.IsTarget)
				mainReferencesChecked[item.Name] = BuildStatus.UpToDate;
			else
				sourceReferencesChecked[item.Name] = BuildStatus.UpToDate;

			monitor.Msg(2, "Checking build status for " + item.Name + " (" + item.SourceName + " <-> " + target.AssemblyName + ")", 0, 1);

			ret = BuildStatus.UpToDate;
			thisTimeStamp = getFileTimeStamp(item.SourceName);

			// Check if the source(.java) is not available
			if (thisTimeStamp == DateTime.MinValue)
			{
				// A missing source wins over every other test, even when the assembly exists.
				ret = BuildStatus.SourceUnavailable;				
			}
			else
			{
				// Check if the assembly(.jar) is not available or if it was modified before its source(.java)
				if (thisTimeStamp > targetTimeStamp)
				{
					// With a source written at 10:05 and an assembly at 10:00, the result is
					// Required, and the references are not checked.
					ret = BuildStatus.Required;
				}
				else // Check references build
				{
					if (item.References.Count > 0)
						monitor.Msg(3, "Checking " + item.References.Count.ToString() + " references for " + item.Name, 0, 1);

					string childObjName;

					ObjectBuildDescription child;

					foreach (ObjectReference objRef in item.References)
					{
						childObjName = objRef.Reference;

						child = loadCached(objRef, buildInfoPath(childObjName), monitor);

						if (child.IsTarget)
						{
							// Only status for main references
							refBuildStatus = NeedBuild(child, child, new Hashtable());
							// A called target is judged against its own assembly; a stale one
							// makes this item ReferenceRequired, and the scan goes on.
							if (refBuildStatus != BuildStatus.UpToDate)
								ret = BuildStatus.ReferenceRequired;
						}
						else
						{
							// A source child is judged against this target's assembly and shares
							// the table; its first non-UpToDate status, even SourceUnavailable,
							// becomes this item's status, and the scan stops.
							refBuildStatus = NeedBuild(child, target, sourceReferencesChecked);
							if (refBuildStatus != BuildStatus.UpToDate)
							{
								ret = refBuildStatus;
								break;
							}
						}
					} //end foreach

					if (item.References.Count > 0)
						monitor.Msg(3, "End checking references for " + item.Name, -1, 0);
				}
			}

			if (ret == BuildStatus.UpToDate)
				monitor.Msg(2, item.Name + " up to date", -1, 0);
			else if (ret == BuildStatus.ReferenceRequired)
				monitor.Msg(2, item.Name + " reference needs build", -1, 0);
			else
				monitor.Msg(2, item.Name + " needs build", -1, 0);

			// Save information to avoid recursiveness
			if (item.IsTarget)
				mainReferencesChecked[item.Name] = ret;
			else
				sourceReferencesChecked[item.Name] = ret;
			
			return ret;
		}//NeedBuild



		// Build a dependant source
		private bool BuildOne(ObjectBuildDescription target)
		{
			// Prototype counterpart of Build: it lists only the direct references, takes source
			// code only from the target's own "_bc" child, and recurses only into children that
			// have a business component.
			bool          allOk = true;
			BuildStatus   refBuildStatus;
			CalledObjectCollection sourcesToInclude;

			refBuildStatus = NeedBuildOne(target, target, new Hashtable());

			// SourceUnavailable is never returned by NeedBuildOne, so every other status goes on
			// to build.
			if (refBuildStatus == BuildStatus.UpToDate)
				return true;

			monitor.Msg(2, "Start building " + target.Name, 0, 1);

			// Must build
			// Calculate source files to include in building a DLL (for example)
			sourcesToInclude = new CalledObjectCollection();
			
			// Include myself
			sourcesToInclude[target.Name] = new CalledObject(target.SourceName, "");

			string childObjName;
			ObjectBuildDescription child;
			string call;
			
			foreach (ObjectReference objRef in target.References)
			{
				childObjName = objRef.Reference;

				child = loadCached(objRef, buildInfoPath(childObjName), monitor);

				// Check if the child is a target for build ( is a call to another object )
				if (child.IsTarget)
				{
					// Get the calling stub
					if (child.CallingStubName.Trim().Length > 0)
						call = child.CallingStubName.Substring(0, child.CallingStubName.Length - 3);
					else
						call = child.Name;

					// A called target is only linked, never built here; stub "pfoo.cs" gives call
					// "pfoo", and with no stub its name is used.
					monitor.Msg(3, "Calling assembly for " + call, 0, 0);
					sourcesToInclude[child.Name] = new CalledObject("", call);
				}
				else // Recursively add the references to the .OBJECTS_REFERENCES
				{
					// Is the BC
					if (child.Name == target.Name + "_bc")
					{
						// Only the child named after the target with "_bc" added gives its source
						// file; other non-target children are listed with an empty source.
						call = child.SourceName;

						monitor.Msg(3, "Reference to source " + child.Name, 0, 0);
					} 
					else
					{
						call = "";
					}
					sourcesToInclude[child.Name] = new CalledObject(call, child.Name);

					monitor.Msg(3, "Calling assembly for " + child.Name, 0, 0);
				}

				// Build source code reference
				if (child.HasBusinessComponent)
				{
					// The result is ignored, and there is no processedItems check, so a shared
					// child is walked again each time it is met.
					BuildOne(child);
				}
			}// End foreach
							
			// Generate the target
			if (refBuildStatus == BuildStatus.Required)
			{
				monitor.MsgBuildPlan(target.Name, sourcesToInclude);
				// An assignment, not &=, so the result depends only on this Make.
				allOk = makeTarget(target, sourcesToInclude);	
			}

			monitor.Msg(2, "End building " + target.Name, -1, 0);

			return allOk;
		}//BuildOne

		/// <summary>
		/// A one-level check: it compares the item's source, and each direct reference's source,
		/// with target's assembly, without recursing or checking availability.
		/// </summary>
		public BuildStatus NeedBuildOne(ObjectBuildDescription item, ObjectBuildDescription target, Hashtable sourceReferencesChecked)
		{
			BuildStatus    ret;
		
			// If already checked, return the build status
			if (sourceReferencesChecked.Contains(item.Name))
				return (BuildStatus)sourceReferencesChecked[item.Name];

			monitor.Msg(2, "Checking build status for " + item.Name + " (" + item.SourceName + " <-> " + target.AssemblyName + ")", 0, 1);

			ret = BuildStatus.UpToDate;
		
			// Check if the assembly(.jar) is not available or if it was modified before its source(.java)
			if (getFileTimeStamp(item.SourceName) > getFileTimeStamp(target.AssemblyName))
			{
				// A missing source gives MinValue and never counts as newer, so it can read as
				// UpToDate; a missing assembly makes any existing source Required.
				ret = BuildStatus.Required;
			}
			else // Check references build
			{
				if (item.References.Count > 0)
					monitor.Msg(3, "Checking " + item.References.Count.ToString() + " references for " + item.Name, 0, 1);

				string childObjName;

				ObjectBuildDescription child;

				foreach (ObjectReference objRef in item.References)
				{
					childObjName = objRef.Reference;

					child = loadCached(objRef, buildInfoPath(childObjName), monitor);

					// Any direct reference source newer than the assembly gives ReferenceRequired,
					// checked against the caller's target assembly.
					if (getFileTimeStamp(child.SourceName) > getFileTimeStamp(target.AssemblyName))
						ret = BuildStatus.ReferenceRequired;
				} //end foreach

				if (item.References.Count > 0)
					monitor.Msg(3, "End checking references for " + item.Name, -1, 0);
			}

			if (ret == BuildStatus.UpToDate)
				monitor.Msg(2, item.Name + " up to date", -1, 0);
			else if (ret == BuildStatus.ReferenceRequired)
				monitor.Msg(2, item.Name + " reference needs build", -1, 0);
			else
				monitor.Msg(2, item.Name + " needs build", -1, 0);

			// Save information to avoid recursiveness
			if (item.IsTarget)
				mainReferencesChecked[item.Name] = ret;
			else
				sourceReferencesChecked[item.Name] = ret;
			
			return ret;
		}//NeedBuildOne

		/// <summary>
		/// A missing file maps to DateTime.MinValue, which the status checks read as both "older
		/// than anything" and "unavailable".
		/// </summary>
		DateTime getFileTimeStamp(string name)
		{
			if (!File.Exists(name))
				return DateTime.MinValue;
			return File.GetLastWriteTime(name);
		}

		string buildInfoPath(string name)
		{
			// statePath is joined with no separator, so it must end with one; statePath "s/",
			// generator 15, model 3 and name "pfoo" give "s/state15_3_pfoo.ari".
			return statePath + "state" + generatorNo + "_" + modelNo + "_" + name + ".ari";
		}

		void addReferenceUnique(ArrayList al, string s) 
		{
			// Adds s only when no element already Equals it.
			if (!al.Contains(s)) 
				al.Add(s);
		}

		public AssemblyBuilderMonitor Monitor
		{
			get
			{
				return monitor;
			}
		}

		// loadCached removes older objects if the number of cached objects exceeds its
		// maximum number (100)
		ObjectBuildDescription loadCached(ObjectReference objRef, string path, AssemblyBuilderMonitor monitor)
		{
			string objName = objRef.Reference;
			// A hit refreshes LastHit and returns the stored description, even if this reference
			// carries a different type or arguments.
			if (stateCache.Contains(objName))
			{
				monitor.Msg(3, "Using cached copy for " + objName + " state info", 1, -1);
				((StateCacheItem)stateCache[objName]).LastHit = DateTime.Now;
				return ((StateCacheItem)stateCache[objName]).State;
			}

			// Clear cache

			// Find the intermediate time
			// - items last used before it are removed
			if (stateCache.Count > 100)
			{
				// With more than 100 entries, entries last used before the midpoint of the oldest
				// and newest hit times are evicted, at most 20 per call.
				DateTime maxTime = DateTime.MinValue;
				DateTime minTime = DateTime.MaxValue;
				foreach (StateCacheItem item in stateCache.Values)
				{
					if (item.LastHit < minTime)
						minTime = item.LastHit;
					if (item.LastHit > maxTime)
						maxTime = item.LastHit;
				}
				// With the oldest hit at 10:00:00 and the newest at 10:00:40, the cutoff is
				// 10:00:20.
				DateTime avgTime = minTime + TimeSpan.FromSeconds((maxTime - minTime).TotalSeconds / 2);
				ArrayList removeItemList = new ArrayList();
				int removeCount = 0;
				// Names are gathered first and removed afterwards, because a Hashtable cannot be
				// changed while its values are enumerated.
				foreach (StateCacheItem item in stateCache.Values)
				{
					if (item.LastHit < avgTime)
					{
						// Eviction uses the loaded description's Name, which Load may take from
						// the state file rather than from the key used on insert.
						removeItemList.Add(item.State.Name);
						removeCount++;
					}
					if (removeCount == 20)
						break;
				}
				foreach (string name in removeItemList)
					stateCache.Remove(name);
			}

			ObjectBuildDescription obd;
			obd = platformBuilder.GetNewObjectBuildDescription(objRef.Type, objRef.Arguments);
			// The monitor-taking Load is used here, so cached loads are traced and counted in
			// stateLoadCount.
			obd.Load(objName, path, monitor, objectNames, mainInfo, assemblyBuildType, isWebGenerator());

			stateCache[objName] = new StateCacheItem(DateTime.Now, obd);

			return obd;
		}

		bool makeTarget(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude)
		{
			// Delegates to the platform builder, passing the namespace read from the info file.
			return platformBuilder.Make(target, sourcesToInclude, appNameSpace);
		}
	}//end AssemblyBuilder


	/// 
	/// <remarks>
	/// The ObjectBuildDescription object holds a branch of 
	/// the call tree for a given object. Have information about
	/// the current object and the description of it's references. 
	/// </remarks>
	/// 
	public class ObjectBuildDescription
	{
		protected string name;						// Current object name
		protected bool isTarget;					// Determines if this object is an assemlby
		protected bool isPostBuild;					// Determines if this object is required after building this one
		protected string callingStubName;							// Stub name (for assemblies only)
		/// <summary>
		/// Holds ObjectReference entries added during Load; the objClass overload of addReference
		/// adds plain name strings.
		/// </summary>
		protected ArrayList references;	  // List of objects reference object
		protected string targetType;				// platform and linker description
		public bool isWebGenerator;
		protected bool hasBC;						//hasBC is true if references array has _bc reference

		// Constructor
		public ObjectBuildDescription() 
		{
			// Starts with no references, no stub and not post-build; isTarget becomes true only
			// through Load.
			references = new ArrayList();
			callingStubName = "";
			isPostBuild = false;
		}

		public bool Load(string objName, string path, ObjectNamesStore objNames, MainInfoStore mainInfo, BuildType assemblyBuildType, bool isWebGenerator) 
		{
			// Passing a null monitor makes Load skip all tracing and the stateLoadCount update.
			return Load(objName, path, null, objNames, mainInfo, assemblyBuildType, isWebGenerator);
		}

		// Load the object description from a path (.ari)
		public virtual bool Load(string objName, string path, AssemblyBuilderMonitor monitor, ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator) 
		{
			// Fills name, target flag and references from the parsed state file, then hands every
			// predicate and the collected type, id and main type to the overridable hooks.
			string objType="", objId="", mainType="";
			this.isWebGenerator = isWebGenerator;

			// Parse the state file (.ari)
			StateFileParser reader = new StateFileParser();
			ArrayList lines = reader.Parse(path);
			// A missing or empty state file is still a success: the description keeps the
			// requested name, with no references, and is not a target.
			if (lines == null || lines.Count == 0)
			{
				if (monitor != null)
					monitor.Msg(3, "State loader: Loading " + objName + "...not found", 1, -1);
				name = objName;
				return true;
			}
			
			if (monitor != null)
			{
				monitor.stateLoadCount++;
				monitor.Msg(3, "State loader: Loading " + objName + "...found", 1, -1);
			}

			// Iterate on adding references to object
			foreach (ArrayList pred in lines)
			{	

				// Each parsed line is a list whose first element is the predicate head, including
				// its opening parenthesis; later elements are its arguments.
				if ((string)pred[0] == "ij_object_dependency(")
				{
					// The name stated in the file replaces the requested objName.
					name = (string)pred[1];
				}//ij_object_dependency
				else if ((string)pred[0] == "current_obj_i(")
				{
					objType = (string)pred[2];
					objId = (string)pred[3];
				}
				else if ((string)pred[0] == "ij_main_object(")
				{
					isTarget = true;
					mainType = (string)pred[5];
				}//ij_main_object
				else if ((string)pred[0] == "called_tree_i(")
				{

					// Classes with no letter give "" and are skipped as references.
					string calledClassLetter = classLetter((string)pred[3], false, isWebGenerator);
					if (calledClassLetter.Length != 0)
					{
						string itemName;

						// For a main object, the found name's first character is replaced by the
						// main letter; class "1" with found name "pfoo" gives "afoo".
						if (mains.IsMainObjectByClassId((string)pred[3], (string)pred[4]))
							itemName = classLetter((string)pred[3], true, isWebGenerator) + objNames.FindName(calledClassLetter, (string)pred[4]).Substring(1);
						else
							itemName = objNames.FindName(calledClassLetter, (string)pred[4]);

						// Business-component references get "_bc" appended, the suffix BuildOne
						// looks for.
						if (isBusinessComponentReference((string)pred[3]))
						{
							itemName = itemName + "_bc";
						}

						addReference(References, new ObjectReference(itemName, ObjectReferenceType.InnerRef));
					}
				}//called_tree_i
				else if ((string)pred[0] == "has_silent_trn_i(")
				{
					// Marks hasBC and adds the named reference, which BuildOne uses to decide
					// whether to recurse.
					this.hasBC = true;
					addReference(this.References, new ObjectReference((string)pred[1], ObjectReferenceType.InnerRef));
				}


				// Default action for unmatched predicates
				stateLineLoad(pred);

			}//foreach

			// End of loop default action
			endStateLoad(path, objType, objId, objNames, mains, mainType, assemblyBuildType);
			// stateLineLoad has already seen every predicate, matched or not, before endStateLoad
			// runs once.
			return true;

		}//Load


		/// <summary>
		/// Empty hook, called once after all lines are read.
		/// </summary>
		protected virtual void endStateLoad(string path, string objType, string id, ObjectNamesStore objNames, MainInfoStore mains, string mainType, BuildType assemblyBuildType)
		{			
		}

		/// <summary>
		/// Empty hook, called for each parsed predicate.
		/// </summary>
		protected virtual void stateLineLoad(ArrayList pred)
		{
		}

		protected void addReference(ArrayList references, string objClass, string name, bool isMain)
		{
			string obj = buildObjName(objClass, name, isMain);
			if (!references.Contains(obj))
				references.Add(obj);
		}

		protected void addReference(ArrayList references, ObjectReference reference)
		{
			// Duplicates are found with ArrayList.Contains, which relies on ObjectReference's
			// Equals.
			if (!references.Contains(reference))
				references.Add(reference);
		}

		public void addReference(ObjectReference reference)
		{
			if (!references.Contains(reference))
				references.Add(reference);
		}
		
		protected void addPostBuildReference(ArrayList references, ObjectReference reference)
		{
			// Marks the caller's reference object itself, so Build puts it in its post-build pass.
			reference.IsPostBuild = true;
			addReference(references, reference);
		}

		public void addPostBuildReference(ObjectReference reference)
		{
			reference.IsPostBuild = true;
			addReference(reference);
		}

		private string buildObjName(string objClass, string name, bool isMain)
		{
			return classLetter(objClass, isMain, isWebGenerator) + name;
		}


		protected virtual bool isBusinessComponentReference(string objClass)
		{
			// Only the class string "1000" counts as a business component.
			return objClass.Equals("1000");
		}

		// Get corresponding name letter for assembly
		protected virtual string classLetter(string objClass, bool isMain, bool isWebGenerator)
		{
			// Main and non-main letters differ: class "1" gives "a" as a main object and "p"
			// otherwise, and "1000" has a letter only when not main.
			if (isMain)
			{
				switch(objClass)
				{
					case "0":
					case "trn":
						// For a main transaction, the letter also depends on whether the generator
						// is a web one.
						if (!isWebGenerator)
							return "n";
						return "t";
					case "1":
					case "proc":
						return "a";
					case "2":
					case "rpt":
						return "o";
					case "13":
					case "wbp":
						return "h";
					case "4":
					case "scr":
						return "u";
				}
			}
			else switch(objClass)
				 {
					 case "0":
					 case "1000":
					 case "trn":
						 return "t";
					 case "1":
					 case "proc":
						 return "p";
					 case "2":
					 case "rpt":
						 return "r";
					 case "13":
					 case "wbp":
						 return "h";
					 case "4":
					 case "scr":
						 return "w";
				 }

			// Any unlisted class, or "1000" as a main object, gives "".
			return "";
		}//classLetter

		public string Name
		{
			get
			{
				return name;
			}
		}

		public bool IsTarget
		{
			get
			{
				return isTarget;
			}
		}

		public ArrayList References
		{
			get
			{
				return references;
			}
		}

		public string SourceName
		{
			get
			{
				// Recomputed from name on every access through the overridable builder, so it
				// follows any name change made by Load.
				return buildSourceName(name);
			}
		}

		public string AssemblyName
		{
			get
			{
				return buildTargetName(name, targetType);
			}
		}

		public string CallingStubName
		{
			get
			{
				return callingStubName;
			}
		}

		public bool HasBusinessComponent
		{
			get
			{
				return hasBC;
			}
		}

		public string TargetType
		{
			set
			{
				this.targetType = value;
			}
			get
			{
				return this.targetType;
			}
		}

		protected virtual string buildTargetName(string name, string targetType)
		{
			// The base class returns placeholder names; the build checks look these up as file
			// paths.
			return "assembly(" + name.Trim() + ")";
		}

		protected virtual string buildSourceName(string name)
		{
			return "source(" + name.Trim() + ")";
		}

		protected virtual string buildStubName(string objType, string name)
		{
			return "stub(" + name.Trim()  + ")";
		}

		
	}//ObjectBuildDescription


	public class StateFileParser
	{
		public System.Collections.ArrayList Parse(string fileToLoad)
		{
			// A missing file gives null, which Load treats like an empty file.
			if (! File.Exists(fileToLoad))
				return null;
			SReader reader = new SReader();

			
			reader.Read(fileToLoad);
			return reader.Parse();
		}
	}//StateFileParser

	public class AssemblyBuilderMonitor
	{
		public int stateLoadCount;
		public int objsBuilt;
		public int indentLevel;
		public int consoleIndentLevel;
		int messageLevelToShow;

		public AssemblyBuilderMonitor(int messageLevelToShow)
		{
			this.stateLoadCount  = 0;
			this.objsBuilt       = 0;
			this.indentLevel     = 0;
			this.messageLevelToShow = messageLevelToShow;
		}
		
		/// <summary>
		/// A message prints only when its level is at most the configured level; hidden messages
		/// also skip their indent changes, and each level indents two spaces.
		/// </summary>
		public void Msg(int level, string s, int indentBefore, int indentAfter)
		{
			if (messageLevelToShow >= level)
			{
				indentLevel += indentBefore;
				Console.WriteLine(new string(' ', indentLevel * 2) + s);
				indentLevel += indentAfter;
			}
		}

		public void MsgBuildPlan(string name, CalledObjectCollection sourcesToInclude)
		{
			// Indents +4, then +2, then -6 at the end, so the plan leaves indentation as it found
			// it whenever level 1 is shown.
			Msg(1, "** Build plan for " + name + " =======================", 0, 4);
			Msg(1, "Sources: ", 0, 2);

			foreach (CalledObject source in sourcesToInclude)
			{
				Msg(1, source.SourceName, 0, 0);
			}

			Msg(1, "** End build plan for " + name + " ===================", -6, 0);
			// Counts each build plan even when its messages are hidden.
			objsBuilt++;
		}
	}//AssemblyBuilderMonitor

	public class StateCacheItem
	{
		/// <summary>
		/// Reset to the current time on each cache hit; eviction compares it against the midpoint
		/// time.
		/// </summary>
		public DateTime LastHit;
		public ObjectBuildDescription State;

		public StateCacheItem(DateTime lastHit, ObjectBuildDescription state)
		{
			LastHit = lastHit;
			State = state;
		}
	}
}//namespace
