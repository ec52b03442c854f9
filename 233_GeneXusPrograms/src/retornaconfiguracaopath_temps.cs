/*
               File: retornaConfiguracaoPath_TEMPS
       Program type: Callable routine
*/
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Microsoft.CSharp;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Builds the path of a temporary folder from the configuration entry keyed "PATH-TEMPS" and
	/// makes sure it ends in a "Temp" folder with a trailing separator.
	/// </summary>
	public class retornaconfiguracaopath_temps : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: creates its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public retornaconfiguracaopath_temps( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Called from another program: shares the caller's context, and IsMain stays false so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public retornaconfiguracaopath_temps( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_DirPastaTemporaria )
		{
			this.AV9DirPastaTemporaria = "" ;
			initialize();
			executePrivate();
			aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
		}

		/// <summary>
		/// The field aP0_DirPastaTemporaria only receives the out value; the result is returned
		/// from AV9DirPastaTemporaria.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_DirPastaTemporaria);
			return AV9DirPastaTemporaria ;
		}

		/// <summary>
		/// The work runs on a new instance on a pool thread, so the out value is read from this
		/// instance's own AV9DirPastaTemporaria and not from the queued object.
		/// </summary>
		public void executeSubmit( out string aP0_DirPastaTemporaria )
		{
			retornaconfiguracaopath_temps objretornaconfiguracaopath_temps;
			objretornaconfiguracaopath_temps = new retornaconfiguracaopath_temps();
			objretornaconfiguracaopath_temps.AV9DirPastaTemporaria = "" ;
			objretornaconfiguracaopath_temps.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaopath_temps.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaconfiguracaopath_temps);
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
			// Passes the key and the buffer by reference; whatever AV8CfgValConteudo holds
			// afterwards, once trimmed, becomes the starting path.
			new pgsp019(context ).execute(  ref  GXt_char1,  ref  AV8CfgValConteudo) ;
			AV9DirPastaTemporaria = StringUtil.Trim( AV8CfgValConteudo) ;
			// The path is passed by reference, so pgsp191 may rewrite it before the suffix check.
			new pgsp191(context ).execute( ref  AV9DirPastaTemporaria) ;
			// Takes the last five characters with a 1-based start, e.g. "C:\App\Temp\" (length 12)
			// starts at 8 and yields "Temp\".
			AV10Temp = StringUtil.Substring( AV9DirPastaTemporaria, StringUtil.Len( AV9DirPastaTemporaria)-4, 5) ;
			// Either separator counts as already ending in Temp, otherwise "Temp\" is appended,
			// e.g. "C:\App\" becomes "C:\App\Temp\".
			if ( ! ( ( StringUtil.StrCmp(AV10Temp, "Temp\\") == 0 ) || ( StringUtil.StrCmp(AV10Temp, "Temp/") == 0 ) ) )
			{
				AV9DirPastaTemporaria += "Temp\\";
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
			GXt_char1 = "" ;
			AV8CfgValConteudo = "" ;
			AV10Temp = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private string AV9DirPastaTemporaria ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string AV10Temp ;
		private string aP0_DirPastaTemporaria ;
	}

}
