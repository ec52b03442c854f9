/*
 * Runs one-time upgrade steps against the Default data store, each guarded by a done flag stored
 * under a step code. pupg53 checks the flag itself: S111 reads it into AV8JaRodou and defaults it
 * to "N" when no row exists. A step's statements and helper procedures run only on "N", and S121
 * then records "S" for that code. pupg83 does the same through pgsp097 with its "VERIFICA SE JA
 * RODOU" and "MARCA COMO JA RODADO" actions, and takes exclusive table locks before some
 * statements. In both classes the steps run in a fixed order, and cleanup commits the work and
 * ends the procedure.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Runs the 13.xx steps in order; each cursor is referred to by index, defined in
	/// pupg53__default and bound to its fetch buffers in initialize.
	/// </summary>
	public class pupg53 : GXProcedure {
		public pupg53()
		{
			// Standalone entry: it builds its own context and loads the data stores, and IsMain
			// being true makes cleanup close the connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pupg53( IGxContext context )
		{
			// Shares the caller's context, so cleanup commits the data stores of that context but
			// leaves its connections open.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize ();
			executePrivate();
		}

		/// <summary>
		/// This runs on a thread-pool thread in a new instance with its own context. A failure
		/// of the queued run is written to the event log and not rethrown.
		/// </summary>
		public void executeSubmit( )
		{
			pupg53 objpupg53;
			objpupg53 = new pupg53();
			// Copies the calling context's submit settings into the new instance's own context
			// before initialize binds the cursors to it.
			objpupg53.context.SetSubmitInitialConfig(context);
			objpupg53.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpupg53);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg53)stateInfo).executePrivate();
			}
			catch ( System.Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate( )
		{
			// The code is set before each check because S111 and S121 both read AV20RudCod.
			AV20RudCod = "13.01A";
			S111();
			// When returnInSub is set, the run commits the work done so far and stops; the same
			// check follows every S111 and S121 call below.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P00MM2 */
				pr_default.execute(0);
				// Status 101 ends the cursor; each fetch refills the single-element P00MM2 arrays,
				// which are copied into the A fields here.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A199DicNroSequ = P00MM2_A199DicNroSequ[0];
					A204DisTipEnti = P00MM2_A204DisTipEnti[0];
					A201DicNroEtiq = P00MM2_A201DicNroEtiq[0];
					A198DicTipMate = P00MM2_A198DicTipMate[0];
					A202DisNroSequ = P00MM2_A202DisNroSequ[0];
					A201DicNroEtiq = P00MM2_A201DicNroEtiq[0];
					context.StatusMessage( A198DicTipMate + " " + A201DicNroEtiq);
					A204DisTipEnti = "NU";
					// Writes "NU" back through cursor 1 for the row's key (material type, sequence
					// and sub-sequence), then tells the smart cache that MAT002 changed.
					pr_default.execute(1, new Object[] {A204DisTipEnti, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("MAT002");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// 13.01A is marked done only after the loop has finished with every row.
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02A";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				pr_default.execute(2);
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("cpt005");
				GXt_char1 = "1";
				GXt_char2 = "M";
				// pbap002a takes both arguments by ref, so the temporaries are reloaded with "1"
				// and "M" before every call.
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02B";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				pr_default.execute(3);
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("GST017");
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02C";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				GXt_char1 = "1";
				GXt_char2 = "M";
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02D";
			AV20RudCod = "13.02E";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				GXt_char1 = "1";
				GXt_char2 = "M";
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02F";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				pr_default.execute(4);
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("pet016");
				new pbap002c(context ).execute( ) ;
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02G";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P00MM7 */
				pr_default.execute(5);
				// For First loop: only the first row of cursor 5 is used, and its value is saved
				// in AV34CfgValConteudo before cursor 6 runs for that code.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A158CfgCod = P00MM7_A158CfgCod[0];
					A425CfgValCont = P00MM7_A425CfgValCont[0];
					AV34CfgValConteudo = A425CfgValCont;
					pr_default.execute(6, new Object[] {A158CfgCod});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("GST017");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(5);
				GXt_char1 = "1";
				GXt_char2 = "M";
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				// Cursor 7 gets the saved value after pbap002a has run; if cursor 5 returned no
				// row, AV34CfgValConteudo keeps the value initialize gave it.
				pr_default.execute(7, new Object[] {AV34CfgValConteudo});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("GST017");
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02H";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				pr_default.execute(8);
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("Grt002");
				GXt_char1 = "1";
				GXt_char2 = "M";
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV20RudCod = "13.02I";
			S111();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				GXt_char1 = "1";
				GXt_char2 = "M";
				new pbap002a(context ).execute( ref  GXt_char1, ref  GXt_char2) ;
				S121();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'VERIFICA SE JA RODOU' Routine */
			AV8JaRodou = "N";
			/* Using cursor P00MM11 */
			pr_default.execute(9, new Object[] {AV20RudCod});
			// For First loop: the flag comes from the first matching row only; with no row
			// AV8JaRodou stays "N", so an unrecorded step counts as not yet run.
			while ( (pr_default.getStatus(9) != 101) )
			{
				A107RudCod = P00MM11_A107RudCod[0];
				A871RudIndExec = P00MM11_A871RudIndExec[0];
				AV8JaRodou = A871RudIndExec;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(9);
		}

		protected void S121( )
		{
			/* 'MARCA COMO JA RODADO' Routine */
			A107RudCod = AV20RudCod;
			A871RudIndExec = "S";
			// Cursor 10 writes the code with flag "S"; status 1 from it sets Gx_err to 1 with the
			// GXM_noupdate message, otherwise the error state is cleared.
			pr_default.execute(10, new Object[] {A107RudCod, A871RudIndExec});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("T0056");
			if ( (pr_default.getStatus(10) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Cursor 11 runs for the same code whatever cursor 10 reported, and T0056 is flagged
			// as changed again afterwards.
			pr_default.execute(11, new Object[] {AV20RudCod});
			pr_default.close(11);
			dsDefault.SmartCacheProvider.SetUpdated("T0056");
		}

		public override void cleanup( )
		{
			// This class's own code commits only here, so every step's changes and done marks are
			// committed together at the end of the run.
			this.context.CommitDataStores("pupg53",pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			// Called on every exit path of executePrivate, so the procedure always ends here after
			// committing.
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		private short A199DicNroSequ ;
		private short A202DisNroSequ ;
		private int GX_INS47 ;
		private string AV20RudCod ;
		private string AV8JaRodou ;
		private string scmdbuf ;
		private string A204DisTipEnti ;
		private string A201DicNroEtiq ;
		private string A198DicTipMate ;
		private string A158CfgCod ;
		private string A425CfgValCont ;
		private string AV34CfgValConteudo ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A107RudCod ;
		private string A871RudIndExec ;
		private string Gx_emsg ;
		/// <summary>
		/// Checked after every S111 and S121 call; when true, executePrivate calls cleanup and
		/// returns.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers that the provider fills on each fetch of cursor 0 (P00MM2), cursor 5
		/// (P00MM7) and cursor 9 (P00MM11).
		/// </summary>
		private short[] P00MM2_A199DicNroSequ ;
		private string[] P00MM2_A204DisTipEnti ;
		private string[] P00MM2_A201DicNroEtiq ;
		private string[] P00MM2_A198DicTipMate ;
		private short[] P00MM2_A202DisNroSequ ;
		private string[] P00MM7_A158CfgCod ;
		private string[] P00MM7_A425CfgValCont ;
		private string[] P00MM11_A107RudCod ;
		private string[] P00MM11_A871RudIndExec ;

		public override void initialize( )
		{
			AV20RudCod = "";
			AV8JaRodou = "";
			scmdbuf = "";
			P00MM2_A199DicNroSequ = new short[1] ;
			P00MM2_A204DisTipEnti = new string[] {""} ;
			P00MM2_A201DicNroEtiq = new string[] {""} ;
			P00MM2_A198DicTipMate = new string[] {""} ;
			P00MM2_A202DisNroSequ = new short[1] ;
			A204DisTipEnti = "";
			A201DicNroEtiq = "";
			A198DicTipMate = "";
			P00MM7_A158CfgCod = new string[] {""} ;
			P00MM7_A425CfgValCont = new string[] {""} ;
			A158CfgCod = "";
			A425CfgValCont = "";
			AV34CfgValConteudo = "";
			GXt_char2 = "";
			GXt_char1 = "";
			P00MM11_A107RudCod = new string[] {""} ;
			P00MM11_A871RudIndExec = new string[] {""} ;
			A107RudCod = "";
			A871RudIndExec = "";
			Gx_emsg = "";

			// The Nth list holds the fetch buffers for cursor N; cursors 0, 5 and 9 read into the
			// arrays allocated above, so those must exist before this call, and the other cursors
			// fetch no columns.
			pr_default = new DataStoreProvider(context, new pupg53__default(),
				new Object[][]
				{
					new Object[] {
					P00MM2_A199DicNroSequ, P00MM2_A204DisTipEnti, P00MM2_A201DicNroEtiq, P00MM2_A198DicTipMate, P00MM2_A202DisNroSequ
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
					P00MM7_A158CfgCod, P00MM7_A425CfgValCont
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00MM11_A107RudCod, P00MM11_A871RudIndExec
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			this.context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Runs the 24.01 steps, leaving both the done check and the done mark to pgsp097.
	/// </summary>
	public class pupg83 : GXProcedure {
		public pupg83()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pupg83( IGxContext context )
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
			initialize ();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pupg83 objpupg83;
			objpupg83 = new pupg83();
			objpupg83.context.SetSubmitInitialConfig(context);
			objpupg83.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpupg83);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg83)stateInfo).executePrivate();
			}
			catch ( System.Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate( )
		{
			AV13RudCod = "24.01C";
			// pgsp097 returns the flag through AV10JaRodou, and the step runs only when it is "N".
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV10JaRodou) ;
			if ( StringUtil.StrCmp(AV10JaRodou, "N") == 0 )
			{
				new cargaconfiguracaomensagensdasreservas(context ).execute() ;
				// The mark call also writes AV10JaRodou, which the next check overwrites before it
				// is read.
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV10JaRodou) ;
			}
			AV13RudCod = "24.01D";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV10JaRodou) ;
			if ( StringUtil.StrCmp(AV10JaRodou, "N") == 0 )
			{
				// NOWAIT makes the lock request fail at once, rather than wait, when another
				// session holds a conflicting lock; a LOCK TABLE lock lasts until the transaction
				// ends, here at the commit in cleanup.
				cmdBuffer=" LOCK TABLE T0048 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.execute(0);
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("T0048");
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV10JaRodou) ;
			}
			AV13RudCod = "24.01E";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV13RudCod, out  AV10JaRodou) ;
			if ( StringUtil.StrCmp(AV10JaRodou, "N") == 0 )
			{
				cmdBuffer=" LOCK TABLE T0048 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.execute(1);
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("T0048");
				// T0001 is locked only after the T0048 statement has run, so both locks are held
				// together until the commit.
				cmdBuffer=" LOCK TABLE T0001 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				pr_default.execute(2);
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("T0001");
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV13RudCod, out  AV10JaRodou) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the step work and any pgsp097 marks made in this shared context, which
			// releases the table locks taken above.
			this.context.CommitDataStores("pupg83",pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		private string AV13RudCod ;
		private string AV10JaRodou ;
		private string cmdBuffer ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;

		public override void initialize( )
		{
			AV13RudCod = "";
			AV10JaRodou = "";
			cmdBuffer = "";

			// Three cursors, none fetching columns, matching statements 0 to 2 that run after the
			// locks.
			pr_default = new DataStoreProvider(context, new pupg83__default(),
				new Object[][]
				{
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			this.context.Gx_err = 0;
		}
	}
}
