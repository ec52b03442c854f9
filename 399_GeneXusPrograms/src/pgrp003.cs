/*
 * Looks up one text value, TgeValCont, by a table code and a key code. execute stores the two
 * codes, initialize builds the provider over cursor P009S2 with three one-slot row buffers, and
 * executePrivate reads at most one matching row and copies its value into the output before
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgrp003 : GXProcedure
	{
		public pgrp003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves its connections open.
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

		public string executeUdp( string aP0_TgeCodTabe ,
								  string aP1_TgeCodChav )
		{
			// The private field aP2_TgeValCont only receives the out value; the return value comes
			// from AV10TgeValCont.
			execute(aP0_TgeCodTabe, aP1_TgeCodChav, out aP2_TgeValCont);
			return AV10TgeValCont ;
		}

		public void executeSubmit( string aP0_TgeCodTabe ,
								   string aP1_TgeCodChav ,
								   out string aP2_TgeValCont )
		{
			pgrp003 objpgrp003;
			// The queued instance runs on the thread pool; the out value is read from this
			// instance, not from the queued one.
			objpgrp003 = new pgrp003();
			objpgrp003.AV9TgeCodTabe = aP0_TgeCodTabe;
			objpgrp003.AV8TgeCodChav = aP1_TgeCodChav;
			objpgrp003.AV10TgeValCont = "" ;
			objpgrp003.context.SetSubmitInitialConfig(context);
			objpgrp003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgrp003);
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
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// A single space is returned when no row matches.
			AV10TgeValCont = " ";
			/* Using cursor P009S2 */
			pr_default.execute(0, new Object[] {AV9TgeCodTabe, AV8TgeCodChav});
			// The loop runs while the cursor status is not 101 and breaks after the first row, so
			// with several matches only the first row read is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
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

		protected  void CloseOpenCursors( )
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
			// The three P009S2 arrays are the buffers cursor 0 fills; executePrivate reads slot 0
			// of each.
			pr_default = new DataStoreProvider(context, new pgrp003__default(),
				new Object[][] {
					new Object[] {
					P009S2_A162TgeCodChav, P009S2_A161TgeCodTabe, P009S2_A935TgeValCont
					}
				}
			);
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
		private string aP2_TgeValCont ;
		private IGxDataStore dsDefault ;
	}

}
