using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Collections.Specialized;

namespace EldeRen.Builder
{
	/// <summary>
	/// This class contains a method to build a CSharp assembly executing the build in a
	/// different AppDomain. The build generate .cs and .rsp files for the program or web panel to
	/// build. This can be loaded by multiple build agents when configured in .config files.
	/// 
	/// this builds the passed .rsp or .cs file (actually the name is object name parameter + "rsp"
	/// or object name parameter + "cs") and the entry point where the program begins can be a web
	/// panel (method initweb), a win panel (method init) or a generic procedure. In this situation
	/// the .Net framework will load the dependent dlls needed.
	/// 
	/// </summary>
	public class RemotableBuilder: MarshalByRefObject
	{
		/// <summary>
		/// Entry point for a remote build agent. Only the compiler name is preset, and the build
		/// itself runs through a fresh AssemblyBuilder. Returns false when that build fails.
		/// </summary>
		public bool Build( short generatorNo, string objName, string buildType, short traceLevel)
		{
			ListDictionary variables = new ListDictionary();
			variables.Add("csc","csc.exe");
			Console.WriteLine("=============================================================");
			Console.WriteLine("Build:" + objName + "              " + DateTime.Now  );
			Console.WriteLine("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
			AssemblyBuilder builder = new AssemblyBuilder( variables, generatorNo, traceLevel, false);
			return ( builder.Build( objName, buildType ));
		}
	}
}
