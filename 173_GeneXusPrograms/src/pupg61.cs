/*
 * Runs a one-time data update in three steps, each keyed by a step code, and records which steps
 * have run so that a rerun skips them. For each code, S111 reads the run flag through cursor 7.
 * Only when the flag comes back "N" (no row, or a row holding "N") does executePrivate run that
 * step's statements, table locks and called procedures. After that, S121 writes the code with flag
 * "S". All statements share the pr_default provider built in initialize, so initialize must run
 * before executePrivate, and cleanup commits the work.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Threading;
	using GeneXus.Configuration;
	/// <summary>
	/// Procedure pupg61
	/// </summary>
	public class pupg61 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and IsMain makes cleanup close
		/// the connections.
		/// </summary>
		public pupg61( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");

		}

		/// <summary>
		/// Called from another program: shares the caller's context and leaves its connections
		/// open.
		/// </summary>
		public pupg61( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");

		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pupg61 objpupg61;
			objpupg61 = new pupg61();
			objpupg61.context.SetSubmitInitialConfig(context);
			objpupg61.initialize();
			// Runs on a pool thread with a separate instance and context. A failure of the queued
			// run is written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg61);
		}

		/// <summary>
		/// Entry for the queued copy. Any exception is logged under "Design" and swallowed, so the
		/// submitter never sees it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg61)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV9RudCod = "16.02A" ;
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				pr_default.execute(0);
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				AV33IndPrdBase = "2" ;
				AV10TipFormat = "M" ;
				// Both values are passed by ref, so they are set again before each call in case an
				// earlier call changed them.
				new pbap002a(context ).execute( ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				new pbap002c(context ).execute( ) ;
				// NOWAIT makes the lock fail at once rather than wait when another session holds a
				// conflicting lock on the table.
				cmdBuffer = " LOCK TABLE cpt005 IN EXCLUSIVE MODE NOWAIT " ;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Runs only after the exclusive lock on cpt005 above has been taken.
				pr_default.execute(1);
				pr_default.close(1);
				// Marks cpt005 as changed so cached query results for it are refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
				cmdBuffer = " LOCK TABLE T0017 IN EXCLUSIVE MODE NOWAIT " ;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				pr_default.execute(2);
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("T0017") ;
				// Records step 16.02A as done. This is reached only after every statement of the
				// step has run.
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			AV9RudCod = "16.02B" ;
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				cmdBuffer = " LOCK TABLE T0001 IN EXCLUSIVE MODE NOWAIT " ;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				pr_default.execute(3);
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
				pr_default.execute(4);
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			AV9RudCod = "16.02C" ;
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				pr_default.execute(5);
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				AV33IndPrdBase = "2" ;
				AV10TipFormat = "M" ;
				new pbap002a(context ).execute( ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				pr_default.execute(6);
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Sets AV17JaRodou to the stored flag of the code in AV9RudCod. It defaults to "N" when no
		/// row matches, so an unrecorded step runs. For example, a row holding "S" for "16.02B"
		/// skips that step.
		/// </summary>
		protected void S111( )
		{
			/* 'VERIFICA_JARODOU' Routine */
			AV17JaRodou = "N" ;
			/* Using cursor P00MU9 */
			pr_default.execute(7, new Object[] {AV9RudCod});
			// Status 101 means the cursor has no more rows. Only the first row is read before the
			// loop breaks.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A107RudCod = P00MU9_A107RudCod[0] ;
				A871RudIndExec = P00MU9_A871RudIndExec[0] ;
				AV17JaRodou = A871RudIndExec ;
				/* Exit For each command. */
				if (true) break;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Stores the current step code with flag "S" through cursor 8. Status 1 from that
		/// statement is turned into Gx_err 1 and the "GXM_noupdate" message. Cursor 9 then runs
		/// with the same code whatever that status was.
		/// </summary>
		protected void S121( )
		{
			/* 'ATUALIZA_TABELA' Routine */
			A107RudCod = AV9RudCod ;
			A871RudIndExec = "S" ;
			pr_default.execute(8, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			pr_default.execute(9, new Object[] {AV9RudCod});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Commits pr_default's work before closing anything. Connections are closed only when this
		/// instance owns them.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pupg61",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV9RudCod = "";
			AV17JaRodou = "";
			AV33IndPrdBase = "";
			AV10TipFormat = "";
			cmdBuffer = "";
			scmdbuf = "";
			P00MU9_A107RudCod = new string[] {""} ;
			P00MU9_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			Gx_emsg = "";
			// Each inner array holds the output buffers of one cursor, in cursor order. Only
			// cursor 7 returns columns, into the one-element P00MU9 arrays that S111 reads.
			pr_default = new DataStoreProvider(context, new pupg61__default(),
				new Object[][] {
				new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00MU9_A107RudCod, P00MU9_A871RudIndExec
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int GX_INS47 ;
		/// <summary>
		/// Code of the step being checked or recorded, such as "16.02A".
		/// </summary>
		private string AV9RudCod ;
		private string AV17JaRodou ;
		private string AV33IndPrdBase ;
		private string AV10TipFormat ;
		private string cmdBuffer ;
		private string scmdbuf ;
		private string A107RudCod ;
		private string A871RudIndExec ;
		private string Gx_emsg ;
		private bool returnInSub ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GxCommand RGZ ;
		/// <summary>
		/// One-row buffers filled by cursor 7 with the step code and its run flag.
		/// </summary>
		private string[] P00MU9_A107RudCod ;
		private string[] P00MU9_A871RudIndExec ;
	}

}
