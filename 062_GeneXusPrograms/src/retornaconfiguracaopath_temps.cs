/*
 * Returns the temporary folder path used by the program. The value is read from the configuration
 * entry "PATH-TEMPS" through pgsp019 and trimmed, then passed through pgsp191. The result is made
 * to end in a "Temp" folder with a trailing separator. "D:\App\Temp\" is returned as is, and
 * "D:\App\" becomes "D:\App\Temp\".
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class retornaconfiguracaopath_temps : GXProcedure
	{
		public retornaconfiguracaopath_temps( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracaopath_temps( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release()
		{
		}

		/// <summary>
		/// The out value starts empty and is filled by executePrivate before it is copied back.
		/// </summary>
		public void execute( out string aP0_DirPastaTemporaria )
		{
			this.AV9DirPastaTemporaria = "" ;
			initialize();
			executePrivate();
			aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
		}

		public string executeUdp( )
		{
			this.execute(out aP0_DirPastaTemporaria);
			return AV9DirPastaTemporaria ;
		}

		public void executeSubmit( out string aP0_DirPastaTemporaria )
		{
			retornaconfiguracaopath_temps objretornaconfiguracaopath_temps;
			objretornaconfiguracaopath_temps = new retornaconfiguracaopath_temps();
			objretornaconfiguracaopath_temps.AV9DirPastaTemporaria = "" ;
			objretornaconfiguracaopath_temps.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaopath_temps.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objretornaconfiguracaopath_temps);
			aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornaconfiguracaopath_temps)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "PATH-TEMPS" ;
			// pgsp019 receives the key by ref and fills AV8CfgValConteudo with the configured
			// value.
			new pgsp019(context ).execute(ref  GXt_char1, ref  AV8CfgValConteudo) ;
			AV9DirPastaTemporaria = StringUtil.Trim( AV8CfgValConteudo) ;
			new pgsp191(context ).execute( ref  AV9DirPastaTemporaria) ;
			// Takes the last five characters (1-based start Len-4, length 5). For "D:\App\Temp\"
			// of length 12 this starts at position 8 and gives "Temp\".
			AV10Temp = StringUtil.Substring( AV9DirPastaTemporaria, StringUtil.Len( AV9DirPastaTemporaria)-4, 5) ;
			if ( ( StringUtil.StrCmp(AV10Temp, "Temp\\") != 0 ) && ( StringUtil.StrCmp(AV10Temp, "Temp/") != 0 ) )
			{
				// Either separator is accepted in the check, but a backslash is the one appended.
				AV9DirPastaTemporaria += "Temp\\" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			AV8CfgValConteudo = "";
			AV10Temp = "";
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string AV10Temp ;
		private string aP0_DirPastaTemporaria ;
		private string AV9DirPastaTemporaria ;
	}

}
