/*
 * Reads the configuration entry keyed "DIALOG-BXA" through pgsp019 and returns its first character
 * in upper case as IndVisaoUs. execute and executeUdp run it on the calling thread. executeSubmit
 * instead builds a separate instance with its own context and queues it on the thread pool, where
 * any exception is written to the event log.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class retornaconfiguracao_dialog_bxa : GXProcedure
	{
		public retornaconfiguracao_dialog_bxa( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// The default theme is set only when the procedure is built with its own context, not
			// when it joins a caller's context.
			context.SetDefaultTheme("EltaRix");
		}

		public retornaconfiguracao_dialog_bxa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_IndVisaoUs )
		{
			this.AV9IndVisaoUs = "" ;
			initialize();
			executePrivate();
			aP0_IndVisaoUs=this.AV9IndVisaoUs;
		}

		public string executeUdp( )
		{
			execute(out aP0_IndVisaoUs);
			return AV9IndVisaoUs ;
		}

		public void executeSubmit( out string aP0_IndVisaoUs )
		{
			retornaconfiguracao_dialog_bxa executePrivateObject = new retornaconfiguracao_dialog_bxa();
			executePrivateObject.AV9IndVisaoUs = "" ;
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), (object)executePrivateObject);
			aP0_IndVisaoUs=this.AV9IndVisaoUs;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracao_dialog_bxa)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "DIALOG-BXA" ;
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
			// The position is one-based, so a stored value of "sim" yields "S".
			AV9IndVisaoUs = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1)) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only by an instance that created its own context, so a
				// caller's shared context stays open.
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9IndVisaoUs ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string aP0_IndVisaoUs ;
	}

}
