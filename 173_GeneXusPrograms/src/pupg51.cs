/*
 * Applies three one-time upgrade steps in a fixed order. Each step is guarded by a row in T0056
 * keyed by a run code: S111 reads that row's flag into AV8JaRodou, the step runs only when the
 * flag is "N" (also the value when no row exists), and S121 then stores "S" for the code. Step
 * 12.01F walks the documents of every T0001 type whose TidIndModo is 'S' and hands each volume to
 * pmap042, committing in batches; step 12.01G calls pbap002a; step 12.01H deletes a GST017 setting
 * and calls pbap002a again. pupg51__default holds the SQL for all nine cursors, and pr_default
 * binds each cursor number to the result buffers set up in initialize.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class pupg51 : GXProcedure
	{
		/// <summary>
		/// Created in initialize. All database access goes through it by cursor number 0 to 8,
		/// which follows the order of pupg51__default.getCursors.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults overwrites on each fetch. They are assigned only in
		/// initialize, where the same array objects are registered with pr_default.
		/// </summary>
		short[] P00MK2_A3ParCod ;
		string[] P00MK2_A765ParTipForm ;
		string[] P00MK3_A1TidCod ;
		string[] P00MK3_A945TidIndModo ;
		string[] P00MK4_A1TidCod ;
		int[] P00MK4_A5DocNro ;
		string[] P00MK4_A506DocInd1 ;
		int[] P00MK5_A5DocNro ;
		short[] P00MK5_A17DoeNroSequ ;
		short[] P00MK5_A16UndCod ;
		string[] P00MK5_A530DoeIndNovo ;
		string[] P00MK6_A544DvoDesVolu ;
		int[] P00MK6_A5DocNro ;
		short[] P00MK6_A16UndCod ;
		short[] P00MK6_A17DoeNroSequ ;
		int[] P00MK6_A22DvoNroVolu ;
		short[] P00MK6_A23DvoNroTomo ;
		string[] P00MK8_A107RudCod ;
		string[] P00MK8_A871RudIndExec ;
		short A3ParCod ;
		short A17DoeNroSequ ;
		short A16UndCod ;
		short A23DvoNroTomo ;
		int A5DocNro ;
		/// <summary>
		/// Document number of the row currently being processed in step 12.01F.
		/// </summary>
		int AV45DocNro ;
		/// <summary>
		/// Highest DvoNroVolu handled so far for the current T0049 row. It is passed to P00MK6 as a
		/// lower bound, so each query resumes after the previous batch.
		/// </summary>
		int AV47NroItemAnt ;
		/// <summary>
		/// Rows handled in the current batch. A count of 9 means the batch was full and another
		/// query is needed.
		/// </summary>
		int AV27i ;
		int A22DvoNroVolu ;
		int GX_INS47 ;
		string AV10RudCod ;
		/// <summary>
		/// Set by S111: "N" means the step for AV10RudCod still has to run.
		/// </summary>
		string AV8JaRodou ;
		string scmdbuf ;
		string A765ParTipForm ;
		string AV29ParTipFormatoCatalogacao ;
		string A1TidCod ;
		string A945TidIndModo ;
		string A506DocInd1 ;
		string Gx_msg ;
		string A530DoeIndNovo ;
		/// <summary>
		/// Controls the batch loop. It is set to "S" once a batch returns fewer than 9 rows.
		/// </summary>
		string AV44PodeSair ;
		string AV50IndPrdBase ;
		string AV51TipFormat ;
		string GXt_char1 ;
		string GXt_char2 ;
		string A107RudCod ;
		string A871RudIndExec ;
		string Gx_emsg ;
		bool returnInSub ;
		string A544DvoDesVolu ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// Standalone entry point. It creates and owns its context, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public pupg51( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program. It shares the caller's context, and its
		/// connections stay open on cleanup.
		/// </summary>
		public pupg51( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run first because it creates pr_default and the buffers that
		/// executePrivate reads.
		/// </summary>
		public void execute( )
		{
			/* Execute user method */
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a thread-pool thread in a fresh instance whose context is seeded from
		/// this one. The call returns without waiting, and this instance runs nothing itself.
		/// </summary>
		public void executeSubmit( )
		{
			pupg51 objpupg51;
			objpupg51 = new pupg51();
			objpupg51.context.SetSubmitInitialConfig(context);
			objpupg51.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpupg51);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg51)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Every step follows one pattern: set AV10RudCod, call S111, do the work only on "N", then
		/// call S121 so the step is skipped on later runs.
		/// </summary>
		void executePrivate( )
		{
			AV10RudCod = "12.01F" ;
			/* Execute user subroutine: 'CHECK DEPLOY' */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P00MK2 */
				pr_default.execute(0);
				// Only the first cpt005 row with ParCod 1 is used. If none exists,
				// AV29ParTipFormatoCatalogacao stays empty and the document pass is skipped.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A3ParCod = P00MK2_A3ParCod[0] ;
					A765ParTipForm = P00MK2_A765ParTipForm[0] ;
					AV29ParTipFormatoCatalogacao = A765ParTipForm ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// When the format is not "M" nothing is converted, yet S121 below still marks
				// 12.01F as done, so the step is not retried.
				if ( StringUtil.StrCmp(AV29ParTipFormatoCatalogacao, "M") == 0 )
				{
					/* Using cursor P00MK3 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1TidCod = P00MK3_A1TidCod[0] ;
						A945TidIndModo = P00MK3_A945TidIndModo[0] ;
						/* Using cursor P00MK4 */
						pr_default.execute(2, new Object[] {A1TidCod});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A5DocNro = P00MK4_A5DocNro[0] ;
							A506DocInd1 = P00MK4_A506DocInd1[0] ;
							AV45DocNro = A5DocNro ;
							// Str pads to six positions and Trim removes the padding, so document
							// 1234 shows as "AUT. Doc.1234".
							Gx_msg = StringUtil.Trim( "AUT. Doc.") + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
							context.StatusMessage( Gx_msg);
							/* Using cursor P00MK5 */
							pr_default.execute(3, new Object[] {A5DocNro});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A17DoeNroSequ = P00MK5_A17DoeNroSequ[0] ;
								A16UndCod = P00MK5_A16UndCod[0] ;
								A530DoeIndNovo = P00MK5_A530DoeIndNovo[0] ;
								// Reset for each T0049 row, so paging starts again with volumes
								// numbered above 0.
								AV47NroItemAnt = 0 ;
								AV44PodeSair = "N" ;
								Gx_msg = StringUtil.Trim( "AUT. Doc.") + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". Assinatura " + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0));
								context.StatusMessage( Gx_msg);
								while ( StringUtil.StrCmp(AV44PodeSair, "N") == 0 )
								{
									// Each pass fetches volumes above AV47NroItemAnt in volume
									// order and stops after 9. For example, 20 volumes give passes
									// of 9, 9 and 2 rows, and the short third pass ends the loop.
									// With exactly 9 volumes, a second pass finds no rows, leaves
									// AV27i at 0 and ends the loop.
									AV27i = 0 ;
									/* Using cursor P00MK6 */
									pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV47NroItemAnt});
									while ( (pr_default.getStatus(4) != 101) )
									{
										A544DvoDesVolu = P00MK6_A544DvoDesVolu[0] ;
										A22DvoNroVolu = P00MK6_A22DvoNroVolu[0] ;
										A23DvoNroTomo = P00MK6_A23DvoNroTomo[0] ;
										// Recorded before pmap042 runs, so the next query starts
										// after this volume.
										AV47NroItemAnt = A22DvoNroVolu ;
										Gx_msg = StringUtil.Trim( "AUT. Doc.") + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". Item:" + StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0)) + ". " + A1TidCod;
										context.StatusMessage( Gx_msg);
										new pmap042(context ).execute( ref  A5DocNro, ref  A22DvoNroVolu) ;
										AV27i = (int)(AV27i+1) ;
										if ( ! ( AV27i < 9 ) )
										{
											/* Exiting from a For Each loop. */
											if (true) break;
										}
										pr_default.readNext(4);
									}
									pr_default.close(4);
									Gx_msg = StringUtil.Trim( "AUT. Doc.") + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ". Item:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV47NroItemAnt), 6, 0)) + ". Commit. " + A1TidCod;
									context.StatusMessage( Gx_msg);
									// Committing after every batch keeps each transaction to at
									// most 9 pmap042 calls. If the run stops later, committed
									// batches stay applied while the 12.01F flag is still unset,
									// so a rerun starts this step again from its first document.
									context.CommitDataStores( "pupg51",pr_default);
									if ( AV27i < 9 )
									{
										AV44PodeSair = "S" ;
									}
								}
								pr_default.readNext(3);
							}
							pr_default.close(3);
							pr_default.readNext(2);
						}
						pr_default.close(2);
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				/* Execute user subroutine: 'DO COMMIT' */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			AV10RudCod = "12.01G" ;
			/* Execute user subroutine: 'CHECK DEPLOY' */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				AV50IndPrdBase = "1" ;
				AV51TipFormat = "M" ;
				// Arguments are passed by reference, so the literals "1" and "M" are held in
				// variables first.
				new pbap002a(context ).execute( ref  AV50IndPrdBase, ref  AV51TipFormat) ;
				/* Execute user subroutine: 'DO COMMIT' */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			AV10RudCod = "12.01H" ;
			/* Execute user subroutine: 'CHECK DEPLOY' */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P00MK7 */
				pr_default.execute(5);
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				GXt_char1 = "1" ;
				GXt_char2 = "M" ;
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				/* Execute user subroutine: 'DO COMMIT' */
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
		/// Defaults to "N", so a missing T0056 row means the step has not run. Otherwise it takes
		/// RudIndExec from the single matching row; any other value makes executePrivate skip the
		/// step.
		/// </summary>
		protected void S111( )
		{
			/* 'CHECK DEPLOY' Routine */
			AV8JaRodou = "N" ;
			/* Using cursor P00MK8 */
			pr_default.execute(6, new Object[] {AV10RudCod});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A107RudCod = P00MK8_A107RudCod[0] ;
				A871RudIndExec = P00MK8_A871RudIndExec[0] ;
				AV8JaRodou = A871RudIndExec ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Running the insert and then the update gives the same end state whether or not a row for
		/// AV10RudCod exists: the row holds "S" afterwards. An insert status of 1 only sets Gx_err
		/// and the GXM_noupdate message; the update still runs. Nothing is committed here; the next
		/// CommitDataStores does that, at the latest in cleanup.
		/// </summary>
		protected void S121( )
		{
			/* 'DO COMMIT' Routine */
			A107RudCod = AV10RudCod ;
			A871RudIndExec = "S" ;
			/* Using cursor P00MK9 */
			pr_default.execute(7, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1 ;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0 ;
				Gx_emsg = "" ;
			}
			/* Using cursor P00MK10 */
			pr_default.execute(8, new Object[] {AV10RudCod});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
		}

		/// <summary>
		/// Reached on every exit path of executePrivate. It commits pending work, closes
		/// connections only for a standalone instance, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pupg51",pr_default);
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
			AV10RudCod = "" ;
			AV8JaRodou = "" ;
			scmdbuf = "" ;
			P00MK2_A3ParCod = new short[1] ;
			P00MK2_A765ParTipForm = new string[] {""} ;
			A765ParTipForm = "" ;
			AV29ParTipFormatoCatalogacao = "" ;
			P00MK3_A1TidCod = new string[] {""} ;
			P00MK3_A945TidIndModo = new string[] {""} ;
			A1TidCod = "" ;
			A945TidIndModo = "" ;
			P00MK4_A1TidCod = new string[] {""} ;
			P00MK4_A5DocNro = new int[1] ;
			P00MK4_A506DocInd1 = new string[] {""} ;
			A506DocInd1 = "" ;
			Gx_msg = "" ;
			P00MK5_A5DocNro = new int[1] ;
			P00MK5_A17DoeNroSequ = new short[1] ;
			P00MK5_A16UndCod = new short[1] ;
			P00MK5_A530DoeIndNovo = new string[] {""} ;
			A530DoeIndNovo = "" ;
			AV44PodeSair = "" ;
			P00MK6_A544DvoDesVolu = new string[] {""} ;
			P00MK6_A5DocNro = new int[1] ;
			P00MK6_A16UndCod = new short[1] ;
			P00MK6_A17DoeNroSequ = new short[1] ;
			P00MK6_A22DvoNroVolu = new int[1] ;
			P00MK6_A23DvoNroTomo = new short[1] ;
			A544DvoDesVolu = "" ;
			AV50IndPrdBase = "" ;
			AV51TipFormat = "" ;
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			P00MK8_A107RudCod = new string[] {""} ;
			P00MK8_A871RudIndExec = new string[] {""} ;
			A107RudCod = "" ;
			A871RudIndExec = "" ;
			Gx_emsg = "" ;
			// The outer array is indexed by cursor number, and each inner array lists, in column
			// order, the buffers getResults fills for that cursor. Cursors 5, 7 and 8 return no
			// rows, so their arrays are empty.
			pr_default = new DataStoreProvider(context, new pupg51__default(),
				new Object[][] {
					new Object[] {
					P00MK2_A3ParCod, P00MK2_A765ParTipForm
					}
					, new Object[] {
					P00MK3_A1TidCod, P00MK3_A945TidIndModo
					}
					, new Object[] {
					P00MK4_A1TidCod, P00MK4_A5DocNro, P00MK4_A506DocInd1
					}
					, new Object[] {
					P00MK5_A5DocNro, P00MK5_A17DoeNroSequ, P00MK5_A16UndCod, P00MK5_A530DoeIndNovo
					}
					, new Object[] {
					P00MK6_A544DvoDesVolu, P00MK6_A5DocNro, P00MK6_A16UndCod, P00MK6_A17DoeNroSequ, P00MK6_A22DvoNroVolu, P00MK6_A23DvoNroTomo
					}
					, new Object[] {
					}
					, new Object[] {
					P00MK8_A107RudCod, P00MK8_A871RudIndExec
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// Supplies the SQL text, parameter definitions, row mapping and parameter binding for pupg51's
	/// cursors. Its cursor numbers are positions in getCursors.
	/// </summary>
	public class pupg51__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built on first use, so all instances share one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// The array order defines the cursor numbers. ForEachCursor entries read rows; the
			// UpdateCursor entries at 5, 7 and 8 run the DELETE, INSERT and UPDATE.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00MK2;
				 prmP00MK2 = new Object[] {
				};
				Object[] prmP00MK3;
				prmP00MK3 = new Object[] {
				};
				// Each entry gives name, type, length and decimals. For example, TidCod is a
				// 3-character value, matching getString(1, 3) when T0001 rows are read.
				Object[] prmP00MK4;
				prmP00MK4 = new Object[] {
				new Object[] {"TidCod",GXType.Char,3,0}
				};
				Object[] prmP00MK5;
				prmP00MK5 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0}
				};
				Object[] prmP00MK6;
				prmP00MK6 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"AV47NroItemAnt",GXType.Int32,6,0}
				};
				Object[] prmP00MK7;
				prmP00MK7 = new Object[] {
				};
				Object[] prmP00MK8;
				prmP00MK8 = new Object[] {
				new Object[] {"AV10RudCod",GXType.Char,6,0}
				};
				Object[] prmP00MK9;
				prmP00MK9 = new Object[] {
				new Object[] {"RudCod",GXType.Char,6,0} ,
				new Object[] {"RudIndExec",GXType.Char,1,0}
				};
				Object[] prmP00MK10;
				prmP00MK10 = new Object[] {
				new Object[] {"AV10RudCod",GXType.Char,6,0}
				};
				def = new CursorDef[] {
						new CursorDef("P00MK2", "SELECT ParCod, ParTipForm FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MK2,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P00MK3", "SELECT TidCod, TidIndModo FROM T0001 WHERE TidIndModo = 'S' ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MK3,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P00MK4", "SELECT TidCod, DocNro, DocInd1 FROM T0008 WHERE TidCod = :TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MK4,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P00MK5", "SELECT DocNro, DoeNroSequ, UndCod, DoeIndNovo FROM T0049 WHERE DocNro = :DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MK5,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P00MK6", "SELECT DvoDesVolu, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu > :AV47NroItemAnt ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MK6,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P00MK7", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MK7)
						,new CursorDef("P00MK8", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV10RudCod ORDER BY RudCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MK8,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P00MK9", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MK9)
						,new CursorDef("P00MK10", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV10RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MK10)
					};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of the buffers registered for the cursor. Column
		/// numbers are 1-based and follow the SELECT list, and getString lengths match the declared
		/// sizes: 3 for TidCod, 6 for RudCod, 1 for the flags.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							return;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 3);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							return;
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 3);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 1);
							return;
						case 3 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((string[]) buf[3])[0] = rslt.getString(4, 1);
							return;
						// DvoDesVolu is read as a long varchar, unlike the fixed-length char
						// columns of the other cursors.
						case 4 :
							((string[]) buf[0])[0] = rslt.getLongVarchar(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((short[]) buf[3])[0] = rslt.getShort(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							((short[]) buf[5])[0] = rslt.getShort(6);
							return;
						case 6 :
							((string[]) buf[0])[0] = rslt.getString(1, 6);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							return;
			}
		}

		/// <summary>
		/// Binds values by position, in the order the placeholders appear in the SQL. Cursors 0, 1
		/// and 5 have no placeholders and therefore no case.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
						case 2 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 3 :
							stmt.SetParameter(1, (int)parms[0]);
							return;
						// The four P00MK6 values are DocNro, UndCod, DoeNroSequ and the last
						// volume already handled, which becomes the exclusive lower bound on
						// DvoNroVolu.
						case 4 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							stmt.SetParameter(3, (short)parms[2]);
							stmt.SetParameter(4, (int)parms[3]);
							return;
						case 6 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 7 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							return;
						case 8 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
			}
		}

	}

}
