/*
 * Runs a reorg from Main, a web method or ExecForm, all through execute, which sets a default
 * config file name, records success or error and returns ReorgLog.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs
{
	using GeneXus.Resources;
	using Config = GeneXus.Configuration.Config;
	using System.Web.Services;
	using System.Collections;
	public class reorganization : GXReorganization
	{
		public static void Main( )
		{
			new reorganization().execute() ;
		}
		[WebMethod]
		public System.Collections.ArrayList execute( )
		{
			// The default is used only when no config file name is set yet.
			if ( Config.ConfigFileName.Length == 0 )
			{
				Config.ConfigFileName = "client.exe.config";
			}
			try
			{
				new reorg().execute();
				// Reached only if reorg().execute() does not throw.
				NotifyEnd();
			}
			catch ( System.Exception e )
			{
				NotifyError();
				// The exception is not rethrown, so callers see failures only through ReorgLog.
				AddMsg(e.Message, null);
			}
			return ReorgLog ;
		}
		public override void ExecForm()
		{
			execute();
		}
	}
}
