/*
 * Builds one C# target object into an assembly. Make first writes a generated
 * <name>_CallFactory.cs with an ObjectFactory class that has one static method per called object.
 * It then writes a <name>.rsp response file listing compiler options, references and sources, and
 * runs csc on it. The objCalledInfo table, keyed by class name, is filled by
 * CSharpObjectBuildDescription.endStateLoad and read by both file generators, so descriptions must
 * be loaded before Make runs. buildCallFactory adds its own output to sourcesToInclude, so it must
 * run before buildRSP for the factory source to reach the response file.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Collections;

namespace EldeRen.Builder
	{
	public class CSharpPlatformBuilder : PlatformBuilder
	{
		/// <summary>
		/// Maps class name, and stub name without extension, to ObjectCalledInfo; the same
		/// Hashtable instance is given to every description created by
		/// GetNewObjectBuildDescription, which writes into it.
		/// </summary>
		private Hashtable objCalledInfo;
		private BuildType assemblyBuildType;
		/// <summary>
		/// Written as the first argument of RemotableBuilder.Build in generated REMOTE factory
		/// code.
		/// </summary>
		private short	  generatorNo;

		public CSharpPlatformBuilder( ListDictionary vars, BuildType assemblyBuildType, short generatorNo) : base ( vars)
		{
			objCalledInfo = new Hashtable();
			this.assemblyBuildType = assemblyBuildType;
			this.generatorNo = generatorNo;
		}

		/// <summary>
		/// Returns false only when the compiler exits non-zero; errors while writing the generated
		/// files propagate as exceptions.
		/// </summary>
		public override bool Make(ObjectBuildDescription target, CalledObjectCollection sourcesToInclude, string appNameSpace)
		{
			// Generates a file with the program that will call all the programs
			buildCallFactory( target, sourcesToInclude, appNameSpace);
			// Generates an rsp in order to solve command line limitations to sources included.
			buildRSP( target, sourcesToInclude);

			// The compiler output is not used here; compile already prints it on failure.
			string output = null;
			if ( compile ( target.Name, out output) != 0 ) return( false );
			return ( true );

		}

		private int compile (string objName, out string output)
		{
			Console.Write("Compiling " + objName + "...");

			// The leading @ makes csc read options and sources from the response file that
			// buildRSP wrote under the object's name.
			int retVal = exec ( getenv ("csc"), " @" + objName +".rsp", ".", out output);

			if ( retVal == 0 )
				Console.WriteLine("success");
			else
				Console.WriteLine("failed ( error code=" + retVal.ToString() + ")\n" + output);

			return (retVal );
		}

		private void buildRSP(ObjectBuildDescription obj, CalledObjectCollection sourcesToInclude)
		{
			// Passing false overwrites any response file left by a previous build.
			StreamWriter sw = new StreamWriter( obj.Name + ".rsp", false);

			// Options copied from the <TargetType>.bld file come first, then the fixed reference
			// and the output assembly.
			addCompileOptions( obj, sw );
			sw.WriteLine ( "/r:DrasaLix.dll");
			sw.WriteLine ( "/out:" + obj.AssemblyName);

			foreach ( CalledObject so in sourcesToInclude ) 
			{	
				string sourceName = so.SourceName.Trim();
				// Entries with a blank source name are skipped, such as the blank CalledObject
				// that CalledObjectCollection's getter adds for an unknown key.
				if ( sourceName.Length > 0 )
				{					
					string subClassName = so.ClassName;
					ObjectCalledInfo info= (ObjectCalledInfo)objCalledInfo[subClassName];
					sw.WriteLine ( sourceName );				
				}
			}
			sw.Close();
		}

		private void buildCallFactory(ObjectBuildDescription obj, CalledObjectCollection sourcesToInclude, string appNameSpace)
		{
			StreamWriter sw = new StreamWriter( obj.Name + "_CallFactory.cs", false );

			sw.WriteLine ( "using System;" );
			sw.WriteLine ( "using System.IO;" );
			sw.WriteLine ( "using EldeRen.Builder;" );
			// The application namespace import is written only when the namespace is non-blank.
			if ( appNameSpace.Trim().Length > 0 )
				sw.WriteLine ( "using " + appNameSpace + ";");

			sw.WriteLine ( "using EldeRen.Metadata;" );
			sw.WriteLine ( "using EldeRen.Http;" );
			sw.WriteLine ( "using EldeRen.Http.Client;" );
			sw.WriteLine ( "using EldeRen.Http.Server;" );
			sw.WriteLine ( "using EldeRen.Application;" );
			sw.WriteLine ( "using EldeRen.Utils;" );
			sw.WriteLine ( "using EldeRen.XML;" );
			sw.WriteLine ( "using System.Runtime.Remoting;" );
			sw.WriteLine ( "using System.Runtime.Remoting.Channels;" );
			sw.WriteLine ( "using System.Runtime.Remoting.Channels.Http;" );

			sw.WriteLine ( "internal class ObjectFactory {" );
			// Set once any factory method is written; in REMOTE builds it decides whether the
			// configure() helper called by those methods is emitted.
			bool configNeeded = false;

			foreach ( CalledObject so in sourcesToInclude )
			{																	
				string subClassName = so.ClassName;

				// Blank class names and the target object itself get no factory method.
				if ( subClassName.Trim().Length > 0 && subClassName != obj.Name ) 
				{
					ObjectCalledInfo info= (ObjectCalledInfo)objCalledInfo[subClassName];
					ArrayList parms = null;
					if (info != null)
						parms  = info.Parms;

					// An object with no recorded info falls into the CompileAndExecute_ branch
					// with no extra parameters, and factoryCall then writes an empty body.
					if (info != null && info.ActionOnCall == FactoryAction.CompileOnly)
					{ 
						sw.Write ( "   public static void Compile_" + subClassName + "( IGxContext context)");
						configNeeded = true;

					}
					else
					{
						sw.Write ( "   public static void CompileAndExecute_" + subClassName + "( IGxContext context ");

						if (parms != null)
						{
							foreach (ObjectParm parm in parms)
							{
								// Each parameter is written as modifier, type and name: IO "ref",
								// Type "int" and Name "count" give ", ref int count". An empty IO
								// leaves only an extra space.
								sw.Write(", " + parm.IO + " " + parm.Type + " " + parm.Name);
							}
						}
						sw.WriteLine( " )");
						configNeeded = true;
					}

					sw.WriteLine ("   {" );

					factoryCall ( sw , subClassName, info, appNameSpace );

					sw.WriteLine ("   }" );
				}
			}
			// The generated configure() registers the RemotableBuilder client type only once. It
			// uses BuildClient.config when that file exists, and otherwise registers an HTTP
			// channel and a localhost endpoint.
			if (configNeeded && assemblyBuildType == BuildType.REMOTE)
			{
				sw.WriteLine ("   static void configure()" );
				sw.WriteLine ("   {" );
				sw.WriteLine ("      if ( RemotingConfiguration.IsWellKnownClientType( \"EldeRen.Builder.RemotableBuilder\", \"DrasaLix\") == null) " );
				sw.WriteLine ("      {");
				sw.WriteLine ("         if (File.Exists( \"BuildClient.config\"))");
				sw.WriteLine ("            RemotingConfiguration.Configure(\"BuildClient.config\");");
				sw.WriteLine ("         else");
				sw.WriteLine ("         {");
				sw.WriteLine("            ChannelServices.RegisterChannel(new HttpChannel());");
				sw.WriteLine("            RemotingConfiguration.RegisterWellKnownClientType( new WellKnownClientTypeEntry(typeof(EldeRen.Builder.RemotableBuilder), \"http://localhost:8989/RemotableBuilder.rem\"));");
				sw.WriteLine("         }");
				sw.WriteLine("      }");
				sw.WriteLine("   }");
			}
			sw.WriteLine ("}" );
			sw.Close();
			// The blank class name puts this source into the response file while
			// buildCallFactory's loop never makes a factory method for it.
			sourcesToInclude[obj.Name + "_CallFactory"] = new CalledObject( obj.Name + "_CallFactory.cs", "");
		}

		private void factoryCall(StreamWriter sw, string objName, ObjectCalledInfo objInfo, string appNameSpace)
		{		
  				
			// Writes the body of one factory method; no info means an empty body.
			if (objInfo == null) return;

		   ArrayList parms = objInfo.Parms;

			if ( assemblyBuildType == BuildType.REMOTE )
			{				
				if ( (  parms != null ) && (  objInfo.ActionOnCall == FactoryAction.CompileAndExecute ) )
				{
					// C# requires out parameters to be assigned before they are read into the
					// argument array below and before the method returns, so each one first gets
					// its type's default literal.
					foreach ( ObjectParm parm in parms )
					{
						if ( parm.IO == "out" )
						{
							sw.WriteLine ( "      " + parm.Name + " = " + defaultValue( parm.Type ) + ";" );
						}
					}
				}
				sw.WriteLine ( "      configure();" );
				// Arguments follow RemotableBuilder.Build's order: generator number, object name,
				// build type "dll" and trace level 0.
				sw.WriteLine ( "      new RemotableBuilder().Build(" + generatorNo + ", \"" + objName + "\", \"dll\", 0 );" );

				if ( objInfo.ActionOnCall == FactoryAction.CompileAndExecute )
				{
					// The built class is loaded as appNameSpace.objName, constructed with context,
					// and its execute method is given the parameters in order; parameters a and b
					// produce new object[] {a,b }.
					sw.Write("      ClassLoader.Execute(\"" + objName + "\", \"" + appNameSpace + "." + objName + "\", new Object[] {context}, \"execute\", new object[] {");
					if ( parms != null)
					{
						for ( int i = 0 ; i < parms.Count; i++ )
						{
							ObjectParm parm = (ObjectParm)parms[i];
							sw.Write(parm.Name);
							if ( (i + 1) < parms.Count) sw.Write(",");
						}
					}
					sw.WriteLine(" });");
				}
			}
			else
			{
				if ( objInfo.ActionOnCall == FactoryAction.CompileAndExecute )
				{
					// Local builds call the class directly, keeping each out or ref modifier so
					// the call matches the signature buildCallFactory wrote; CompileOnly objects
					// get no call.
					sw.Write("      new " + objName + "(context).execute(");					
					
					if ( parms != null)
					{
						for ( int i = 0 ; i < parms.Count; i++ )
						{
							ObjectParm parm = (ObjectParm)parms[i];
							sw.Write(parm.IO + " " + parm.Name);
							if ( (i + 1) < parms.Count) sw.Write(",");
						}
					}
					sw.WriteLine(" );");
				}
			}

		}

		/// <summary>
		/// Returns a C# literal: 0 for the listed numeric types, an empty string literal for
		/// string, and null for any other type name.
		/// </summary>
		private string defaultValue( string type)
		{
			switch (type)
			{
				case "short":
				case "int":
				case "long":
				case "double":
				case "decimal":
					return ( "0");
				case "string":
					return ("\"\"");
			}					

			return ( "null" );
		}

		private void addCompileOptions( ObjectBuildDescription obj , StreamWriter sw)
		{
			// Options are copied verbatim from a file named after the target type, e.g. exe.bld or
			// library.bld.
			appendFileToStream( sw, obj.TargetType + ".bld");
		}

		public override ObjectBuildDescription GetNewObjectBuildDescription(ObjectReferenceType type, object arguments)
		{
			// The type and arguments are not used; every description shares this builder's
			// objCalledInfo table.
			return (new CSharpObjectBuildDescription( objCalledInfo ));
		}

		public override void StartBuild(ObjectBuildDescription obd)
		{
			base.StartBuild(obd);
		}


		public override void EndBuild(ObjectBuildDescription obd)
		{
			base.EndBuild(obd);
		}


	}

    /// <summary>
    /// Gathers parameters from obj_parms_i lines and, when loading ends, records in the shared
    /// table how the object's factory method should call it.
    /// </summary>
    public class CSharpObjectBuildDescription : ObjectBuildDescription
    {
        private Hashtable objCalledInfoStore;
        private ArrayList parms;

        public CSharpObjectBuildDescription(Hashtable objCalledInfoStore)
        {
            this.objCalledInfoStore = objCalledInfoStore;
            // stateLineLoad fills this list, and endStateLoad stores this same list object into
            // ObjectCalledInfo.
            parms = new ArrayList();
        }

        protected override void endStateLoad(string path, string objType, string id, ObjectNamesStore objNames, MainInfoStore mains, string mainType, BuildType assemblyBuildType)
        {
            try
            {
                bool isMain = mains.IsMainObjectByTypeId(objType, id);
                bool isBC = false;

                // Main objects and every web or trn object are targets; a name ending in _bc is
                // then excluded and flagged as a business component.
                if (isMain || objType == "web" || objType == "trn")
                    isTarget = true;

                // Only main objects that are neither web nor trn get a calling stub name.
                if (isMain && objType != "web" && objType != "trn")
                    callingStubName = buildStubName(objType, name);
                else
                    callingStubName = "";

                if (name.EndsWith("_bc"))
                {
                    isTarget = false;
                    isBC = true;
                }


                // Only main objects whose main type is CLINE become exe; all others are libraries.
                if (isMain && mainType == "CLINE")
                    targetType = "exe";
                else
                    targetType = "library";


                ObjectCalledInfo info = (ObjectCalledInfo)objCalledInfoStore[Name];

                if (info == null)
                {
                    info = new ObjectCalledInfo();
                    objCalledInfoStore[Name] = info;
                }

                info.ActionOnCall = FactoryAction.CompileAndExecute;
                // HTTP mains and web or trn objects are only compiled by the factory; all others
                // are compiled and executed.
                if ((isMain && mainType == "HTTP") || (objType == "web" || objType == "trn"))
                    info.ActionOnCall = FactoryAction.CompileOnly;
                info.Parms = parms;
                info.isBusinessComponent = isBC;
                // The stub name without its last three characters, the .cs suffix from
                // buildStubName, becomes a second key for the same info; a stub xfoo.cs adds the
                // key xfoo.
                if (callingStubName.Trim().Length > 0)
                    objCalledInfoStore[callingStubName.Substring(0, callingStubName.Length - 3)] = info;
            }
            catch
            {
                // Any failure while loading is rethrown as a plain Exception that names the path.
                throw new Exception("Failed to load" + path + ".");
            }
        }

        protected override void stateLineLoad(ArrayList pred)
        {
            // pred[1] holds the name entries and pred[2] the matching IO entries; both are read
            // from index 1, so index 0 of each is skipped.
            if ((string)pred[0] == "obj_parms_i(" && pred.Count > 1)
            {
                ArrayList names = (ArrayList)pred[1];
                ArrayList ioTypes = (ArrayList)pred[2];

                if (names.Count > 1)
                    for (int i = 1; i < names.Count; i++)
                    {
                        string typeAndParmName = (string)names[i];
                        // Each entry is "type name" split at the first space: "int count" gives
                        // name count and type int, and IO comes from element 2 of the matching
                        // ioTypes entry.
                        parms.Add(new ObjectParm(
                            typeAndParmName.Substring(typeAndParmName.IndexOf(" ") + 1),
                            typeAndParmName.Substring(0, typeAndParmName.IndexOf(" ")),
                            gxToCsharpIO((string)((ArrayList)ioTypes[i])[2])));
                    }
            }
        }

        private string gxToCsharpIO(string gxIO)
        {
            // Maps out to out and inout to ref; any other value, such as plain input, maps to no
            // modifier.
            if (gxIO == "out")
                return "out";
            if (gxIO == "inout")
                return "ref";
            return "";
        }

        protected override string buildTargetName(string name, string targetType)
        {
            // The name is trimmed, so " foo " with exe gives bin\foo.exe.
            if (targetType == "exe")
                return "bin\\" + name.Trim() + ".exe";
            return "bin\\" + name.Trim() + ".dll";

        }

        protected override string buildSourceName(string name)
        {
            return name.Trim() + ".cs";
        }

        protected override string buildStubName(string objType, string name)
        {
            // Replaces the first character of name with the class letter and appends .cs.
            return classLetter(objType, false, isWebGenerator)
                + name.Substring(1) + ".cs";
        }
    }

	/// <summary>
	/// Call data for one object, stored in the shared table under its class name and possibly also
	/// under its stub name.
	/// </summary>
	public class ObjectCalledInfo
	{
		private ArrayList parms;
		private FactoryAction actionOnCall;
		private bool isBC;
		public ObjectCalledInfo(){}
		public ArrayList Parms { get{return (parms);}set{parms=value;}}
		public FactoryAction ActionOnCall{get{return (actionOnCall);}set{actionOnCall=value;}}
		public bool isBusinessComponent{get{return (isBC);}set{isBC=value;}}
	}
	public class ObjectParm
	{
		private string name;
		private string type;
		private string io;
		public ObjectParm(string name, string type, string IO)
		{ this.name = name; this.type = type; io = IO;}
		public string Name { get{return name;}}
		public string Type { get{return type;}}
		public string IO { get{return io;}}
	}

}
