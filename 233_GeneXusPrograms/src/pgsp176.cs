/*
 * Runs a fixed sequence of eight steps, each passing a three-letter code by reference to pmap065
 * and then running another procedure on the same context. It can run synchronously through
 * execute, or on a thread-pool worker through executeSubmit, which builds a fresh instance with
 * its own context. After the last step, cleanup closes connections only when this instance created
 * its context.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp176 : GXProcedure {
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		public pgsp176( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pgsp176( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize ();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pgsp176 objpgsp176;
			objpgsp176 = new pgsp176();
			objpgsp176.initialize();
			// Exceptions on the worker are caught in executePrivateCatch and written to the event
			// log rather than reaching the caller.
			ThreadPool.QueueUserWorkItem(objpgsp176.executePrivateCatch);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Each code has its own field because it is passed by ref and pmap065 may overwrite
			// it; no step checks the previous one's result.
			GXt_char1 = "MNT";
			new pmap065(context ).execute( ref  GXt_char1) ;
			new pmap017(context ).execute();
			GXt_char2 = "APP";
			new pmap065(context ).execute( ref  GXt_char2) ;
			new pmap020(context ).execute();
			GXt_char3 = "TAC";
			new pmap065(context ).execute( ref  GXt_char3) ;
			new pmap094(context ).execute();
			GXt_char4 = "PPT";
			new pmap065(context ).execute( ref  GXt_char4) ;
			new pmap019(context ).execute();
			GXt_char5 = "EVE";
			new pmap065(context ).execute( ref  GXt_char5) ;
			new pmap072(context ).execute();
			GXt_char6 = "PAT";
			new pmap065(context ).execute( ref  GXt_char6) ;
			new pmap102(context ).execute();
			GXt_char7 = "LEG";
			new pmap065(context ).execute( ref  GXt_char7) ;
			new pmap103(context ).execute();
			GXt_char8 = "ARQ";
			new pmap065(context ).execute( ref  GXt_char8) ;
			new pmap104(context ).execute();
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

		/// <summary>
		/// Both execute and executeSubmit call this before running, clearing the eight fields and
		/// the context error.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			context.Gx_err = 0;
		}

	}

}
