/*
 * Looks up the configuration entry keyed "WEB-ENDAPP" through pgsp019 and gives its content back
 * to the caller. execute and executeUdp both reset the result, call initialize, then call
 * executePrivate, which runs the lookup and then cleanup. executeSubmit instead runs
 * executePrivate on a fresh instance on a thread pool thread and logs any exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgsp209 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the instance as main, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public pgsp209( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Uses the caller's context and leaves IsMain false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public pgsp209( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( out String aP0_EndAplicacaoNaWeb )
		{
			this.AV9EndAplicacaoNaWeb = "";
			initialize();
			executePrivate();
			aP0_EndAplicacaoNaWeb = this.AV9EndAplicacaoNaWeb;
		}
		public String executeUdp( )
		{
			this.AV9EndAplicacaoNaWeb = "";
			initialize();
			executePrivate();
			aP0_EndAplicacaoNaWeb = this.AV9EndAplicacaoNaWeb;
			return AV9EndAplicacaoNaWeb ;
		}
		public void executeSubmit( out String aP0_EndAplicacaoNaWeb )
		{
			pgsp209 objpgsp209;
			objpgsp209 = new pgsp209();
			objpgsp209.AV9EndAplicacaoNaWeb = "";
			objpgsp209.initialize();
			// The queued work runs in the background, and its exceptions go to the event log
			// instead of reaching this caller.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp209.executePrivateCatch));
			aP0_EndAplicacaoNaWeb = this.AV9EndAplicacaoNaWeb;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = "WEB-ENDAPP";
			// pgsp019 receives the key and fills AV8CfgValConteudo by reference.
			new pgsp019(context ).execute(ref  GXt_char1, ref  AV8CfgValConteudo) ;
			AV9EndAplicacaoNaWeb = AV8CfgValConteudo;
			cleanup();
		}

		protected void cleanup( )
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
			context.Gx_err = 0;
		}

		private string AV9EndAplicacaoNaWeb ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string aP0_EndAplicacaoNaWeb ;
	}
}
