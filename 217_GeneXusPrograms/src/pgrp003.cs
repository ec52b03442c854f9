/*
               File: PGRP003
        Description: Obter valor de campo recebendo Cod Tabela e Campo Chave
       Generated on: September 25, 2020 20:54:38.55
       Program type: Callable routine
          Main DBMS: MySql
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Mail.Sender;

namespace GeneXus.Programs {
	/// <summary>
	/// Looks up one stored value for a given table code and key and returns it as a string. Every
	/// entry point copies its inputs into the AV fields, runs initialize and then executePrivate.
	/// </summary>
	public class pgrp003 : GXProcedure {
		/// <summary>
		/// Used on its own, it builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the database connections.
		/// </summary>
		public pgrp003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program, it shares the caller's context and leaves IsMain false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public pgrp003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TgeCodTabe ,
                           string aP1_TgeCodChav ,
                           out string aP2_TgeValCont )
		{
			this.AV9TgeCodTabe = aP0_TgeCodTabe;
			this.AV8TgeCodChav = aP1_TgeCodChav;
			this.AV10TgeValCont = "" ;
			initialize();
			executePrivate();
			aP2_TgeValCont=this.AV10TgeValCont;
		}

		/// <summary>
		/// Does the same lookup as execute but returns the value directly instead of through an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_TgeCodTabe ,
                                string aP1_TgeCodChav )
		{
			execute(aP0_TgeCodTabe, aP1_TgeCodChav, out aP2_TgeValCont);
			return AV10TgeValCont ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread, using a new instance set up from this context,
		/// and returns without waiting for the query.
		/// </summary>
		public void executeSubmit( string aP0_TgeCodTabe ,
                                 string aP1_TgeCodChav ,
                                 out string aP2_TgeValCont )
		{
			pgrp003 objpgrp003;
			objpgrp003 = new pgrp003();
			objpgrp003.AV9TgeCodTabe = aP0_TgeCodTabe;
			objpgrp003.AV8TgeCodChav = aP1_TgeCodChav;
			objpgrp003.AV10TgeValCont = "" ;
			objpgrp003.context.SetSubmitInitialConfig(context);
			objpgrp003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgrp003);
			aP2_TgeValCont=this.AV10TgeValCont;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgrp003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// An exception from the background run is only written to the event log and is
				// never passed back to the caller.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Presets the result to a single space, so when no row matches, the caller gets " "
			// rather than the empty string that execute set.
			AV10TgeValCont = " ";
			/* Using cursor P009S2 */
			pr_default.execute(0, new Object[] {AV9TgeCodTabe, AV8TgeCodChav});
			// Cursor 0 is bound to the table code and the key. The loop body runs only while the
			// status isn't 101 and breaks after the first row, so at most one value is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// initialize registered these arrays as the row buffers of cursor 0, so element 0
				// holds the columns of the row just fetched.
				A162TgeCodChav = P009S2_A162TgeCodChav[0];
				A161TgeCodTabe = P009S2_A161TgeCodTabe[0];
				A935TgeValCont = P009S2_A935TgeValCont[0];
				AV10TgeValCont = A935TgeValCont;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			scmdbuf = "";
			P009S2_A162TgeCodChav = new string[] {""} ;
			P009S2_A161TgeCodTabe = new string[] {""} ;
			P009S2_A935TgeValCont = new string[] {""} ;
			A162TgeCodChav = "";
			A161TgeCodTabe = "";
			A935TgeValCont = "";
			// Registers the three result arrays, in column order, as the buffers of cursor 0.
			// pr_default fills them on each fetch, and executePrivate reads them after executing
			// the cursor.
			pr_default = new DataStoreProvider(context, new pgrp003__default(),
				new Object[][] {
					new Object[] {
					P009S2_A162TgeCodChav, P009S2_A161TgeCodTabe, P009S2_A935TgeValCont
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9TgeCodTabe ;
		private string AV8TgeCodChav ;
		private string AV10TgeValCont ;
		private string scmdbuf ;
		private string A162TgeCodChav ;
		private string A161TgeCodTabe ;
		private string A935TgeValCont ;
		private IDataStoreProvider pr_default ;
		private string[] P009S2_A162TgeCodChav ;
		private string[] P009S2_A161TgeCodTabe ;
		private string[] P009S2_A935TgeValCont ;
		private IGxDataStore dsDefault ;
		private string aP2_TgeValCont ;
	}

}
