/*
 * Reads the "OPCCATALOG" configuration value through pgsp019 and splits it into a count from its
 * first three characters and an "S"/"N" flag from its fourth. execute returns both through out
 * parameters. executeUdp returns the flag and passes the count out. executeSubmit queues the work
 * on a pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class retornaconfiguracaoopccatalog : GXProcedure {
		/// <summary>
		/// Standalone entry: it creates its own context and data stores and is marked main, so
		/// cleanup closes the connections.
		/// </summary>
		public retornaconfiguracaoopccatalog( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// It shares the caller's context, and cleanup then leaves those connections open.
		/// </summary>
		public retornaconfiguracaoopccatalog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out short aP0_ParmQtdAutorPrincipal ,
							 out string aP1_ParmIndAutomatizarTomboLivre )
		{
			this.AV9ParmQtdAutorPrincipal = 0 ;
			this.AV10ParmIndAutomatizarTomboLivre = "" ;
			initialize();
			executePrivate();
			aP0_ParmQtdAutorPrincipal=this.AV9ParmQtdAutorPrincipal;
			aP1_ParmIndAutomatizarTomboLivre=this.AV10ParmIndAutomatizarTomboLivre;
		}

		public string executeUdp( out short aP0_ParmQtdAutorPrincipal )
		{
			execute(out aP0_ParmQtdAutorPrincipal, out aP1_ParmIndAutomatizarTomboLivre);
			return AV10ParmIndAutomatizarTomboLivre ;
		}

		public void executeSubmit( out short aP0_ParmQtdAutorPrincipal ,
								   out string aP1_ParmIndAutomatizarTomboLivre )
		{
			retornaconfiguracaoopccatalog objretornaconfiguracaoopccatalog;
			objretornaconfiguracaoopccatalog = new retornaconfiguracaoopccatalog();
			objretornaconfiguracaoopccatalog.AV9ParmQtdAutorPrincipal = 0 ;
			objretornaconfiguracaoopccatalog.AV10ParmIndAutomatizarTomboLivre = "" ;
			objretornaconfiguracaoopccatalog.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaoopccatalog.initialize();
			// The new instance runs executePrivate with the caller's culture, and this method does
			// not wait for it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaconfiguracaoopccatalog);
			aP0_ParmQtdAutorPrincipal=this.AV9ParmQtdAutorPrincipal;
			aP1_ParmIndAutomatizarTomboLivre=this.AV10ParmIndAutomatizarTomboLivre;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaoopccatalog)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "OPCCATALOG";
			// Both arguments are passed by ref, and the configuration text is read back from
			// AV8CfgValConteudo after the call.
			new pgsp019(context ).execute(  ref GXt_char1,  ref AV8CfgValConteudo) ;
			// Characters 1 to 3 are parsed as a number with "." as the decimal separator and cast
			// to short; a value starting "012S" gives 12.
			AV9ParmQtdAutorPrincipal = (short)(NumberUtil.Val( StringUtil.Substring( AV8CfgValConteudo, 1, 3), ".")) ;
			// Only an exact "S" in position 4 yields "S"; any other character yields "N".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV8CfgValConteudo, 4, 1), "S") == 0 )
			{
				AV10ParmIndAutomatizarTomboLivre = "S" ;
			}
			else
			{
				AV10ParmIndAutomatizarTomboLivre = "N" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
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
			context.Gx_err = 0 ;
		}

		private short AV9ParmQtdAutorPrincipal ;
		private short aP0_ParmQtdAutorPrincipal ;
		private string AV10ParmIndAutomatizarTomboLivre ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string aP1_ParmIndAutomatizarTomboLivre ;
	}

}
