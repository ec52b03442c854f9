/*
 * Runs a sequence of one-time maintenance steps keyed by the codes 15.01A through 15.01D against
 * the Default data store. For each code, S111 reads the stored execution flag into AV17JaRodou.
 * Only when that flag is "N" does executePrivate run the step's cursors and called procedures,
 * after which S121 writes the flag "S" for the code. All cursors go through pr_default, whose
 * result buffers are the P00MR* arrays wired up in initialize, so initialize must run before
 * executePrivate. cleanup commits the data stores and, for a top-level instance, also closes the
 * connections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps every cursor buffer and work variable in instance fields shared by the subroutines;
	/// executeSubmit builds a separate instance for its background run rather than reusing this
	/// one.
	/// </summary>
	public class pupg58 : GXProcedure
	{
		/// <summary>
		/// Top-level constructor: creates its own context and loads the data stores before fetching
		/// Default; IsMain true makes cleanup close the connections at the end.
		/// </summary>
		public pupg58( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and its Default store; IsMain false
		/// leaves connection closing to the caller.
		/// </summary>
		public pupg58( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point; initialize has to come first because it creates pr_default and
		/// the buffers that executePrivate reads.
		/// </summary>
		public void execute( )
		{
			initialize ();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pupg58 objpupg58;
			objpupg58 = new pupg58();
			objpupg58.context.SetSubmitInitialConfig(context);
			objpupg58.initialize();
			// The worker runs on a thread-pool thread with the current culture propagated;
			// executeSubmit returns without waiting, so its outcome shows in the data written and
			// the event log.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpupg58));
		}

		/// <summary>
		/// Thread-pool callback: any exception from the background run is written to the event log
		/// under "Design" instead of escaping the worker thread.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pupg58)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Each of the four steps follows the same order: set AV9RudCod, call S111 to read the
		/// flag, run the body only when the flag is "N", then call S121 to record the run. After
		/// every subroutine, a set returnInSub ends the run through cleanup. A step already flagged
		/// is skipped without stopping the later steps.
		/// </summary>
		void executePrivate( )
		{
			AV9RudCod = "15.01A";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				/* Using cursor P00MR2 */
				pr_default.execute(0);
				pr_default.close(0);
				// Marks GST017 as updated in the smart cache after cursor 0 runs, so the cache
				// treats that table as changed.
				dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				// IndPrdBase "2" and format "M" are passed by ref, so pbap002a may change them;
				// steps C and D set both again before their own calls.
				new pbap002a(context ).execute(  ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				new pbap002c(context ).execute( ) ;
				// Gx_date was set to today's date in initialize.
				new pmip073(context ).execute( Gx_date) ;
				AV36NroLinBran = 0;
				/* Using cursor P00MR3 */
				pr_default.execute(1);
				// Reads cursor 1 row by row until its status is 101; each readNext refills element
				// 0 of the P00MR3 buffers.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A952TidValConf = P00MR3_A952TidValConf[0];
					A1TidCod = P00MR3_A1TidCod[0];
					// Takes the two characters at position 29 of the configuration value. Example:
					// a slice "08" gives 8, which becomes AV37ParQtdLinAjusteEtiqueta. A slice
					// parsing to 0 leaves the earlier value, so after the loop AV37 holds the last
					// positive value seen, or 0 on a fresh instance when none is positive.
					AV36NroLinBran = (short)(NumberUtil.Val( StringUtil.Substring( A952TidValConf, 29, 2), "."));
					if ( AV36NroLinBran > 0 )
					{
						AV37ParQtdLinAjusteEtiqueta = AV36NroLinBran;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Using cursor P00MR4 */
				pr_default.execute(2);
				// Only the first row of cursor 2 is used because of the unconditional break below.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A16UndCod = P00MR4_A16UndCod[0];
					A984UndCampo1L = P00MR4_A984UndCampo1L[0];
					// Splits the field into two ten-character numbers. Example: a value whose
					// first ten characters are "0000000005" and next ten "0000000003" gives AV34 =
					// 5 and AV35 = 3; with no row both keep their previous values.
					AV34ParQtdEmprestimos = (long)(NumberUtil.Val( StringUtil.Substring( A984UndCampo1L, 1, 10), "."));
					AV35ParQtdPenalidades = (long)(NumberUtil.Val( StringUtil.Substring( A984UndCampo1L, 11, 10), "."));
					if (true) break;
				}
				pr_default.close(2);
				/* Using cursor P00MR5 */
				pr_default.execute(3, new Object[] {AV37ParQtdLinAjusteEtiqueta, AV35ParQtdPenalidades, AV34ParQtdEmprestimos});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
				/* Using cursor P00MR6 */
				pr_default.execute(4);
				// For each row of cursor 4, sets UsuIndGera to "S" and the access type to "T" for
				// user code PENSA or "U" for any other, then passes the three values to cursor 5,
				// with the user code last.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1035UsuIndGera = P00MR6_A1035UsuIndGera[0];
					A124UsuCod = P00MR6_A124UsuCod[0];
					A1040UsuTipAces = P00MR6_A1040UsuTipAces[0];
					A1035UsuIndGera = "S";
					if ( StringUtil.StrCmp(A124UsuCod, "PENSA") == 0 )
					{
						A1040UsuTipAces = "T";
					}
					else
					{
						A1040UsuTipAces = "U";
					}
					/* Using cursor P00MR7 */
					pr_default.execute(5, new Object[] {A1035UsuIndGera, A1040UsuTipAces, A124UsuCod});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("T0017") ;
					pr_default.readNext(4);
				}
				pr_default.close(4);
				// Takes an exclusive lock on Abt019 with NOWAIT, so the statement fails at once
				// instead of waiting if another session holds a conflicting lock; the error mask
				// decides which failures the command tolerates.
				cmdBuffer=" LOCK TABLE Abt019 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null ) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				/* Using cursor P00MR8 */
				pr_default.execute(6);
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
				/* Using cursor P00MR9 */
				pr_default.execute(7);
				// For each row of cursor 7, forces TreTipPraz to "D" and sets TreHorMaxi to 22
				// only when TreQtdTipD is above 0, otherwise keeping the value read. Cursor 8 then
				// receives both, plus the row's TiuCod and CaeCod. Example: TreQtdTipD 0 and
				// TreHorMaxi 18 pass "D" and 18.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A976TreTipPraz = P00MR9_A976TreTipPraz[0];
					A975TreQtdTipD = P00MR9_A975TreQtdTipD[0];
					A971TreHorMaxi = P00MR9_A971TreHorMaxi[0];
					A51TiuCod = P00MR9_A51TiuCod[0];
					A24CaeCod = P00MR9_A24CaeCod[0];
					A976TreTipPraz = "D";
					if ( A975TreQtdTipD > 0 )
					{
						A971TreHorMaxi = 22;
					}
					/* Using cursor P00MR10 */
					pr_default.execute(8, new Object[] {A976TreTipPraz, A971TreHorMaxi, A51TiuCod, A24CaeCod});
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("Abt017") ;
					pr_default.readNext(7);
				}
				pr_default.close(7);
				// Runs two further procedures in the shared context, then S121 records step 15.01A
				// as executed.
				new pmap065(context ).execute( "MNT") ;
				new pmap017(context ).execute( ) ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV9RudCod = "15.01B";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				// S131 runs before cursors 9 and 10, each of which is followed by marking gst001
				// changed in the smart cache.
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Using cursor P00MR11 */
				pr_default.execute(9);
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("gst001") ;
				/* Using cursor P00MR12 */
				pr_default.execute(10);
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("gst001") ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV9RudCod = "15.01C";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				new pbap002a(context ).execute(  ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV9RudCod = "15.01D";
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV17JaRodou, "N") == 0 )
			{
				AV33IndPrdBase = "2";
				AV10TipFormat = "M";
				new pbap002a(context ).execute(  ref  AV33IndPrdBase, ref  AV10TipFormat) ;
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads the execution flag for AV9RudCod. AV17JaRodou starts as "N", so a code with no row
		/// in cursor 11 counts as not yet run; otherwise the flag of the first row is taken and the
		/// loop stops.
		/// </summary>
		protected void S111( )
		{
			AV17JaRodou = "N";
			/* Using cursor P00MR13 */
			pr_default.execute(11, new Object[] {AV9RudCod});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A107RudCod = P00MR13_A107RudCod[0];
				A871RudIndExec = P00MR13_A871RudIndExec[0];
				AV17JaRodou = A871RudIndExec;
				if (true) break;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Records AV9RudCod with flag "S" through cursor 12, the same two fields S111 reads from
		/// cursor 11. It then sets Gx_err and Gx_emsg from the cursor status: status 1 gives error
		/// 1 with the GXM_noupdate message, and anything else clears both. Cursor 13 then receives
		/// the code, and T0056 is marked changed in the smart cache after each cursor.
		/// </summary>
		protected void S121( )
		{
			A107RudCod = AV9RudCod;
			A871RudIndExec = "S";
			/* Using cursor P00MR14 */
			pr_default.execute(12, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
			if ( (pr_default.getStatus(12) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P00MR15 */
			pr_default.execute(13, new Object[] {AV9RudCod});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("T0056") ;
		}

		/// <summary>
		/// Resolves the user code first, falling back to pmip046 when pgsp025 returns a blank one.
		/// Then, for each row of cursor 14 that has no row in cursor 15 for its sequence number,
		/// computes the amounts and hands them to garnorex333.
		/// </summary>
		protected void S131( )
		{
			new pgsp025(context ).execute( ref  AV29UsuCod, ref  AV30UndCodAux, ref  AV31UsuTipAcessoUnd) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29UsuCod)) )
			{
				new pmip046(context ).execute( ref  AV29UsuCod) ;
			}
			/* Using cursor P00MR16 */
			pr_default.execute(14);
			while ( (pr_default.getStatus(14) != 101) )
			{
				A77CrcNroSeq = P00MR16_A77CrcNroSeq[0];
				A78CrcDatBaix = P00MR16_A78CrcDatBaix[0];
				A81CrcTipRece = P00MR16_A81CrcTipRece[0];
				A443CrcDesBaix = P00MR16_A443CrcDesBaix[0];
				A441CrcCodUnid = P00MR16_A441CrcCodUnid[0];
				A445CrcValBaix = P00MR16_A445CrcValBaix[0];
				A447CrcValRece = P00MR16_A447CrcValRece[0];
				// The balance never goes negative. Example: CrcValRece 100 and CrcValBaix 30 give
				// a balance of 70, while CrcValRece 100 and CrcValBaix 120 give 0.
				if ( A447CrcValRece >= A445CrcValBaix )
				{
					A448CrcValSald = A447CrcValRece - A445CrcValBaix;
				}
				else
				{
					A448CrcValSald = 0;
				}
				// Any row from cursor 15 for this sequence sets AV21JaBaixou to "S", and the item
				// is skipped.
				AV21JaBaixou = "N";
				/* Using cursor P00MR17 */
				pr_default.execute(15, new Object[] {A77CrcNroSeq});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A434CrbIndCanc = P00MR17_A434CrbIndCanc[0];
					n434CrbIndCanc = P00MR17_n434CrbIndCanc[0];
					A141CrbNroSeq = P00MR17_A141CrbNroSeq[0];
					AV21JaBaixou = "S";
					if (true) break;
				}
				pr_default.close(15);
				if ( StringUtil.StrCmp(AV21JaBaixou, "N") == 0 )
				{
					AV24CrbDatBaixa = DateTimeUtil.ResetTime( A78CrcDatBaix ) ;
					// CrcTipRece 6 passes the whole received value as the deduction, with zero
					// baixa and acréscimo. Example: CrcValRece 50 gives a deduction of 50.
					if ( A81CrcTipRece == 6 )
					{
						AV27CrbValBaixa = 0;
						AV26CrbValAcrescimo = 0;
						AV28CrbValDeducao = A447CrcValRece;
					}
					else
					{
						// Other types pass CrcValBaix, the computed balance as the deduction, and
						// any excess of CrcValBaix over CrcValRece as acréscimo. Example:
						// CrcValBaix 120 and CrcValRece 100 give a deduction of 0 and an acréscimo
						// of 20.
						AV27CrbValBaixa = A445CrcValBaix;
						AV28CrbValDeducao = A448CrcValSald;
						if ( A445CrcValBaix > A447CrcValRece )
						{
							AV26CrbValAcrescimo = A445CrcValBaix - A447CrcValRece;
						}
						else
						{
							AV26CrbValAcrescimo = 0;
						}
					}
					AV23CrbCodUsuario = AV29UsuCod;
					AV25CrbDscBaixa = A443CrcDesBaix;
					AV32MbaCod = 0;
					AV22CrbCodUnidDepositaria = A441CrcCodUnid;
					AV38IndDeveIntegrar = "N";
					// All arguments are passed by ref, so the called procedure may change them;
					// the per-item values are assigned again above for each qualifying row.
					new garnorex333(context ).execute( ref  A77CrcNroSeq, ref  AV24CrbDatBaixa, ref  AV27CrbValBaixa, ref  AV28CrbValDeducao, ref  AV26CrbValAcrescimo, ref  AV32MbaCod, ref  AV25CrbDscBaixa, ref  AV29UsuCod, ref  AV22CrbCodUnidDepositaria, ref  AV38IndDeveIntegrar) ;
				}
				pr_default.readNext(14);
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Commits before closing cursors; only a top-level instance closes connections, since a
		/// nested one shares its caller's context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pupg58",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9RudCod = "";
			AV17JaRodou = "";
			AV33IndPrdBase = "";
			AV10TipFormat = "";
			Gx_date = DateTime.MinValue;
			scmdbuf = "";
			P00MR3_A952TidValConf = new string[] {""} ;
			P00MR3_A1TidCod = new string[] {""} ;
			A952TidValConf = "";
			A1TidCod = "";
			P00MR4_A16UndCod = new short[1] ;
			P00MR4_A984UndCampo1L = new string[] {""} ;
			A984UndCampo1L = "";
			P00MR6_A1035UsuIndGera = new string[] {""} ;
			P00MR6_A124UsuCod = new string[] {""} ;
			P00MR6_A1040UsuTipAces = new string[] {""} ;
			A1035UsuIndGera = "";
			A124UsuCod = "";
			A1040UsuTipAces = "";
			cmdBuffer = "";
			P00MR9_A976TreTipPraz = new string[] {""} ;
			P00MR9_A975TreQtdTipD = new int[1] ;
			P00MR9_A971TreHorMaxi = new short[1] ;
			P00MR9_A51TiuCod = new string[] {""} ;
			P00MR9_A24CaeCod = new short[1] ;
			A976TreTipPraz = "";
			A51TiuCod = "";
			P00MR13_A107RudCod = new string[] {""} ;
			P00MR13_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			Gx_emsg = "";
			AV29UsuCod = "";
			AV31UsuTipAcessoUnd = "";
			P00MR16_A77CrcNroSeq = new int[1] ;
			P00MR16_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
			P00MR16_A81CrcTipRece = new short[1] ;
			P00MR16_A443CrcDesBaix = new string[] {""} ;
			P00MR16_A441CrcCodUnid = new short[1] ;
			P00MR16_A445CrcValBaix = new decimal[1] ;
			P00MR16_A447CrcValRece = new decimal[1] ;
			A78CrcDatBaix = DateTime.MinValue;
			A443CrcDesBaix = "";
			AV21JaBaixou = "";
			P00MR17_A77CrcNroSeq = new int[1] ;
			P00MR17_A434CrbIndCanc = new string[] {""} ;
			P00MR17_n434CrbIndCanc = new bool[] {false} ;
			P00MR17_A141CrbNroSeq = new short[1] ;
			A434CrbIndCanc = "";
			AV24CrbDatBaixa = DateTime.MinValue;
			AV23CrbCodUsuario = "";
			AV25CrbDscBaixa = "";
			AV38IndDeveIntegrar = "";
			// Each inner array lines up with the cursor number given to pr_default.execute and
			// holds the buffers that cursor fills; the empty arrays belong to cursors with no
			// result buffers.
			pr_default = new DataStoreProvider(context, new pupg58__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00MR3_A952TidValConf, P00MR3_A1TidCod
					}
					, new Object[] {
					P00MR4_A16UndCod, P00MR4_A984UndCampo1L
					}
					, new Object[] {
					},
					new Object[] {
					P00MR6_A1035UsuIndGera, P00MR6_A124UsuCod, P00MR6_A1040UsuTipAces
					}
					, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00MR9_A976TreTipPraz, P00MR9_A975TreQtdTipD, P00MR9_A971TreHorMaxi, P00MR9_A51TiuCod, P00MR9_A24CaeCod
					}
					, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00MR13_A107RudCod, P00MR13_A871RudIndExec
					}
					, new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00MR16_A77CrcNroSeq, P00MR16_A78CrcDatBaix, P00MR16_A81CrcTipRece, P00MR16_A443CrcDesBaix, P00MR16_A441CrcCodUnid, P00MR16_A445CrcValBaix, P00MR16_A447CrcValRece
					}
					, new Object[] {
					P00MR17_A77CrcNroSeq, P00MR17_A434CrbIndCanc, P00MR17_n434CrbIndCanc, P00MR17_A141CrbNroSeq
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Gx_date is fixed once per run, so every use of it sees the same date.
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private bool n434CrbIndCanc ;
		/// <summary>
		/// Checked after every subroutine call; when true, executePrivate ends through cleanup.
		/// </summary>
		private bool returnInSub ;
		private short AV36NroLinBran ;
		private short AV37ParQtdLinAjusteEtiqueta ;
		private short A16UndCod ;
		private short A758ParQtdLinA ;
		private short A971TreHorMaxi ;
		private short A24CaeCod ;
		private short AV30UndCodAux ;
		private short A81CrcTipRece ;
		private short A441CrcCodUnid ;
		private short A141CrbNroSeq ;
		private short AV32MbaCod ;
		private short AV22CrbCodUnidDepositaria ;
		private int A975TreQtdTipD ;
		private int GX_INS47 ;
		private int A77CrcNroSeq ;
		private long AV34ParQtdEmprestimos ;
		private long AV35ParQtdPenalidades ;
		private long A763ParQtdUsua ;
		private long A756ParQtdEmpr ;
		private decimal A445CrcValBaix ;
		private decimal A447CrcValRece ;
		private decimal A448CrcValSald ;
		private decimal AV27CrbValBaixa ;
		private decimal AV26CrbValAcrescimo ;
		private decimal AV28CrbValDeducao ;
		private string AV9RudCod ;
		/// <summary>
		/// Execution flag for the current step code; "N" means the step body runs.
		/// </summary>
		private string AV17JaRodou ;
		private string AV33IndPrdBase ;
		private string AV10TipFormat ;
		private string scmdbuf ;
		private string A952TidValConf ;
		private string A1TidCod ;
		private string A984UndCampo1L ;
		private string A1035UsuIndGera ;
		private string A124UsuCod ;
		private string A1040UsuTipAces ;
		private string cmdBuffer ;
		private string A976TreTipPraz ;
		private string A51TiuCod ;
		private string A107RudCod ;
		private string A871RudIndExec ;
		private string Gx_emsg ;
		private string AV29UsuCod ;
		private string AV31UsuTipAcessoUnd ;
		private string A443CrcDesBaix ;
		private string AV21JaBaixou ;
		private string A434CrbIndCanc ;
		private string AV23CrbCodUsuario ;
		private string AV38IndDeveIntegrar ;
		private DateTime AV24CrbDatBaixa ;
		private DateTime Gx_date ;
		private DateTime A78CrcDatBaix ;
		private string AV25CrbDscBaixa ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider for the Default store, built in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the provider fills for each fetched row; the loops read
		/// element 0.
		/// </summary>
		private string[] P00MR3_A952TidValConf ;
		private string[] P00MR3_A1TidCod ;
		private short[] P00MR4_A16UndCod ;
		private string[] P00MR4_A984UndCampo1L ;
		private string[] P00MR6_A1035UsuIndGera ;
		private string[] P00MR6_A124UsuCod ;
		private string[] P00MR6_A1040UsuTipAces ;
		private GxCommand RGZ ;
		private string[] P00MR9_A976TreTipPraz ;
		private int[] P00MR9_A975TreQtdTipD ;
		private short[] P00MR9_A971TreHorMaxi ;
		private string[] P00MR9_A51TiuCod ;
		private short[] P00MR9_A24CaeCod ;
		private string[] P00MR13_A107RudCod ;
		private string[] P00MR13_A871RudIndExec ;
		private int[] P00MR16_A77CrcNroSeq ;
		private DateTime[] P00MR16_A78CrcDatBaix ;
		private short[] P00MR16_A81CrcTipRece ;
		private string[] P00MR16_A443CrcDesBaix ;
		private short[] P00MR16_A441CrcCodUnid ;
		private decimal[] P00MR16_A445CrcValBaix ;
		private decimal[] P00MR16_A447CrcValRece ;
		private int[] P00MR17_A77CrcNroSeq ;
		private string[] P00MR17_A434CrbIndCanc ;
		private bool[] P00MR17_n434CrbIndCanc ;
		private short[] P00MR17_A141CrbNroSeq ;
	}

}
