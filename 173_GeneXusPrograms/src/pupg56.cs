/*
 * Runs a one-time batch of database updates guarded by a run-control flag stored under the code
 * "14.01A". S111 reads that flag first, and only when it equals "N" does executePrivate work
 * through a fixed sequence of cursors on pr_default. Two of those cursors are row-by-row loops
 * that rewrite each fetched row, and the sequence is interleaved with calls to pbap002a and
 * pbap002c and with exclusive table locks. S121 then records the code as run with "S", and cleanup
 * commits the whole batch at once. The A-, AV- and P00MP fields are shared state: each fetch fills
 * element 0 of the buffers registered in initialize, and the loops copy that element into A-
 * fields that are then passed back as cursor parameters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pupg56 : GXProcedure {
		short A949TidQtdRese;
		short A439CrcCodLoca;
		short A81CrcTipRece;
		int A77CrcNroSeq;
		int GX_INS47;
		string AV9RudCod;
		string AV21JaRodou;
		string GXt_char1;
		string GXt_char2;
		string scmdbuf;
		string A936TidCampo1L;
		string A950TidTipExte;
		string A951TidTxtEtqL;
		string A1TidCod;
		string cmdBuffer;
		string A438CrcCampo1L;
		string A107RudCod;
		string A871RudIndExec;
		string Gx_emsg;
		bool returnInSub;
		IGxDataStore dsDefault;
		IDataStoreProvider pr_default;
		short[] P00MP3_A949TidQtdRese;
		string[] P00MP3_A936TidCampo1L;
		string[] P00MP3_A950TidTipExte;
		string[] P00MP3_A951TidTxtEtqL;
		string[] P00MP3_A1TidCod;
		GeneXus.Data.ADO.GxCommand RGZ;
		String[] P00MP6_A438CrcCampo1L;
		short[] P00MP6_A439CrcCodLoca;
		short[] P00MP6_A81CrcTipRece;
		int[] P00MP6_A77CrcNroSeq;
		string[] P00MP13_A107RudCod;
		string[] P00MP13_A871RudIndExec;
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks itself main so
		/// cleanup also closes the connections.
		/// </summary>
		public pupg56()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves its
		/// connections open at cleanup.
		/// </summary>
		public pupg56( IGxContext context )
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
			// initialize must run first because it allocates the fetch buffers and creates
			// pr_default, which executePrivate uses straight away.
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pupg56 objpupg56;
			objpupg56 = new pupg56();
			objpupg56.context.SetSubmitInitialConfig(context);
			objpupg56.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpupg56) ;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg56)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The run-control key: S111 reads the flag for it and S121 writes the flag for it.
			AV9RudCod = "14.01A";
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// If S111 finds no row the flag stays "N" and the batch runs; any other stored value,
			// such as the "S" written by S121, skips straight to cleanup.
			if ( StringUtil.StrCmp(AV21JaRodou, "N") == 0 )
			{
				/* Using cursor P00MP2 */
				pr_default.execute(0);
				pr_default.close(0);
				// Each write cursor is followed by SetUpdated on the table it touched, so the
				// smart cache treats that table as changed.
				dsDefault.SmartCacheProvider.SetUpdated("GST017");
				GXt_char1 = "1";
				GXt_char2 = "M";
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				/* Using cursor P00MP3 */
				pr_default.execute(1);
				// Status 101 ends the loop; each pass reads the current row from element 0 of the
				// buffers and advances with readNext.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A949TidQtdRese = P00MP3_A949TidQtdRese[0];
					A936TidCampo1L = P00MP3_A936TidCampo1L[0];
					A950TidTipExte = P00MP3_A950TidTipExte[0];
					A951TidTxtEtqL = P00MP3_A951TidTxtEtqL[0];
					A1TidCod = P00MP3_A1TidCod[0];
					// A reserved quantity of 0 is written back as 999; nonzero values pass through
					// unchanged.
					if ( 0 == A949TidQtdRese )
					{
						A949TidQtdRese = 999;
					}
					// Both fields are recomputed from TidCampo1L whatever was fetched: for
					// "ABCDEFGHIJ", characters 1–5 "ABCDE" go to TidTipExte and characters 6–10
					// "FGHIJ" go to TidTxtEtqL.
					A950TidTipExte = StringUtil.Substring( A936TidCampo1L, 1, 5);
					A951TidTxtEtqL = StringUtil.Substring( A936TidCampo1L, 6, 5);
					/* Using cursor P00MP4 */
					pr_default.execute(2, new Object[] {A949TidQtdRese, A950TidTipExte, A951TidTxtEtqL, A1TidCod});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("T0001");
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Takes an exclusive lock on Emt010 without waiting, just before cursor 3 writes
				// that table; the error mask covers not-found and lock-loop conditions.
				cmdBuffer=" LOCK TABLE Emt010 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, (GxErrorHandler) null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				/* Using cursor P00MP5 */
				pr_default.execute(3);
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("Emt010");
				/* Using cursor P00MP6 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A438CrcCampo1L = P00MP6_A438CrcCampo1L[0];
					A439CrcCodLoca = P00MP6_A439CrcCodLoca[0];
					A81CrcTipRece = P00MP6_A81CrcTipRece[0];
					A77CrcNroSeq = P00MP6_A77CrcNroSeq[0];
					// The fourth character of CrcCampo1L decides whether the row gets new values:
					// for "0452…" it is 2, which is greater than 0, so CrcCodLoca becomes 45 (from
					// "045") and CrcTipRece becomes 2; when that character is 0 the fetched values
					// are written back unchanged.
					if ( NumberUtil.Val( StringUtil.Substring( A438CrcCampo1L, 4, 1), ".") > Convert.ToDecimal( 0) )
					{
						A439CrcCodLoca = (short)(NumberUtil.Val( StringUtil.Substring( A438CrcCampo1L, 1, 3), "."));
						A81CrcTipRece = (short)(NumberUtil.Val( StringUtil.Substring( A438CrcCampo1L, 4, 1), "."));
					}
					/* Using cursor P00MP7 */
					pr_default.execute(5, new Object[] {A439CrcCodLoca, A81CrcTipRece, A77CrcNroSeq});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("Abt035");
					pr_default.readNext(4);
				}
				pr_default.close(4);
				/* Using cursor P00MP8 */
				pr_default.execute(6);
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("T0020");
				new pbap002c(context ).execute() ;
				/* Using cursor P00MP9 */
				pr_default.execute(7);
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("GST017");
				// The same lock-then-write pattern repeats for MAT002, T0034 and T0017, each lock
				// taken just before the cursor that writes that table.
				cmdBuffer=" LOCK TABLE MAT002 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, (GxErrorHandler) null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				/* Using cursor P00MP10 */
				pr_default.execute(8);
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("MAT002");
				cmdBuffer=" LOCK TABLE T0034 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, (GxErrorHandler) null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				/* Using cursor P00MP11 */
				pr_default.execute(9);
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0034");
				cmdBuffer=" LOCK TABLE T0017 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0 , true, false, (GxErrorHandler) null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop() ;
				/* Using cursor P00MP12 */
				pr_default.execute(10);
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("T0017");
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Defaults the flag to "N", then takes the run indicator from only the first row returned
		/// for AV9RudCod; the loop leaves after that row, so any further matching rows are ignored.
		/// </summary>
		protected void S111( )
		{
			AV21JaRodou = "N";
			/* Using cursor P00MP13 */
			pr_default.execute(11, new Object[] {AV9RudCod});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A107RudCod = P00MP13_A107RudCod[0];
				A871RudIndExec = P00MP13_A871RudIndExec[0];
				AV21JaRodou = A871RudIndExec;
				if (true) break;
				pr_default.readNext(11);
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Writes "S" for AV9RudCod through cursor 12, setting context.Gx_err to 1 with the
		/// GXM_noupdate message when that cursor reports status 1 and clearing both otherwise;
		/// cursor 13 then runs with the same code in either case.
		/// </summary>
		protected void S121( )
		{
			/* 'MARCA COMO RODADO' Routine */
			A107RudCod = AV9RudCod;
			A871RudIndExec = "S";
			/* Using cursor P00MP14 */
			pr_default.execute(12, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("T0056");
			if ( (pr_default.getStatus(12) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P00MP15 */
			pr_default.execute(13, new Object[] {AV9RudCod});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("T0056");
		}

		/// <summary>
		/// Commits pending work on pr_default and closes connections only for a standalone run,
		/// then exits; both the normal path and the early-return paths end here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pupg56",pr_default);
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
			AV9RudCod = "";
			AV21JaRodou = "";
			GXt_char1 = "";
			GXt_char2 = "";
			scmdbuf = "";
			// Single-element buffers: each fetch overwrites element 0, which is why the loops
			// always copy from index 0.
			P00MP3_A949TidQtdRese = new short[1] ;
			P00MP3_A936TidCampo1L = new string[] {""} ;
			P00MP3_A950TidTipExte = new string[] {""} ;
			P00MP3_A951TidTxtEtqL = new string[] {""} ;
			P00MP3_A1TidCod = new string[] {""} ;
			A936TidCampo1L = "";
			A950TidTipExte = "";
			A951TidTxtEtqL = "";
			A1TidCod = "";
			cmdBuffer = "";
			P00MP6_A438CrcCampo1L = new string[] {""} ;
			P00MP6_A439CrcCodLoca = new short[1] ;
			P00MP6_A81CrcTipRece = new short[1] ;
			P00MP6_A77CrcNroSeq = new int[1] ;
			A438CrcCampo1L = "";
			P00MP13_A107RudCod = new string[] {""} ;
			P00MP13_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			Gx_emsg = "";
			// Positions in this array match the cursor numbers passed to pr_default.execute: slots
			// 1, 4 and 11 hold the P00MP3, P00MP6 and P00MP13 fetch buffers, and every other slot
			// binds no output buffers.
			pr_default = new DataStoreProvider(context, new pupg56__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00MP3_A949TidQtdRese, P00MP3_A936TidCampo1L, P00MP3_A950TidTipExte, P00MP3_A951TidTxtEtqL, P00MP3_A1TidCod
					}
					, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00MP6_A438CrcCampo1L, P00MP6_A439CrcCodLoca, P00MP6_A81CrcTipRece, P00MP6_A77CrcNroSeq
					}
					, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00MP13_A107RudCod, P00MP13_A871RudIndExec
					}
					, new Object[] {
					},
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
