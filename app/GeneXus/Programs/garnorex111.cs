/*
 * Deletes a document, identified by its DocNro, along with the rows tied to it in many tables.
 * executePrivate locks the matching T0080 row joined with T0015. For that first row it runs the
 * delete cursors in a fixed order, walks T0042 to delete the T0043 and T0042 rows for each
 * DntNroSequ, and calls eliminacampodecomplementodeentidades. After that loop it calls
 * apagacampossubcamposdodocumento and garnorex329, deletes T0065 rows, and scans T0035 by
 * AsfNroDocu; if any row was found, it passes the last row's values to garnorex138. cleanup then
 * commits and ends the run.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class garnorex111 : GXProcedure {
		/// <summary>
		/// Standalone use: it creates its own context and data stores, and IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public garnorex111( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: it shares the caller's context, and IsMain false leaves the caller's
		/// connections open.
		/// </summary>
		public garnorex111( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro )
		{
			this.A5DocNro = aP0_DocNro;
			initialize();
			executePrivate();
			// The ref value is written back from A5DocNro, which executePrivate never changes.
			aP0_DocNro=this.A5DocNro;
		}

		public int executeUdp( )
		{
			// Uses the aP0_DocNro field as the document number and returns A5DocNro after the run.
			execute(ref aP0_DocNro);
			return A5DocNro;
		}

		public void executeSubmit( ref int aP0_DocNro )
		{
			garnorex111 objpabp111;
			objpabp111 = new garnorex111();
			objpabp111.A5DocNro = aP0_DocNro;
			objpabp111.context.SetSubmitInitialConfig(context);
			objpabp111.initialize();
			// This runs on a pool thread with a separate instance and context. A failure of the
			// queued run is written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpabp111);
			// Reads this instance's A5DocNro, not that of the queued objpabp111.
			aP0_DocNro=this.A5DocNro;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex111)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			/* Using cursor P002O2 */
			pr_default.execute(0, new Object[] {A5DocNro});
			// The break at the end makes the body run at most once. If no T0080 row joined to
			// T0015 matches, none of the deletes inside it run.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A500DocDesL1Ti = P002O2_A500DocDesL1Ti[0];
				// AV8DocNro is set only here, so every step after the loop relies on a row having
				// been found. If none was, it keeps its prior value, which is 0 on a new instance.
				AV8DocNro = A5DocNro ;
				/* Using cursor P002O3 */
				pr_default.execute(1, new Object[] {A5DocNro});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("T0039") ;
				/* Using cursor P002O4 */
				pr_default.execute(2, new Object[] {A5DocNro});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("T0035") ;
				/* Using cursor P002O5 */
				pr_default.execute(3, new Object[] {A5DocNro});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("T0031") ;
				/* Using cursor P002O6 */
				pr_default.execute(4, new Object[] {A5DocNro});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("T0062") ;
				/* Using cursor P002O7 */
				pr_default.execute(5, new Object[] {A5DocNro});
				// Cursor 5 stays open while its rows are deleted. For each DntNroSequ, the T0043
				// rows are deleted first and then the T0042 row with that same key, before
				// readNext moves on.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A46DntNroSequ = P002O7_A46DntNroSequ[0];
					A492DntDesTitu = P002O7_A492DntDesTitu[0];
					/* Using cursor P002O8 */
					pr_default.execute(6, new Object[] {A5DocNro, A46DntNroSequ});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("T0043") ;
					/* Using cursor P002O9 */
					pr_default.execute(7, new Object[] {A5DocNro, A46DntNroSequ});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("T0042") ;
					pr_default.readNext(5);
				}
				pr_default.close(5);
				/* Using cursor P002O10 */
				pr_default.execute(8, new Object[] {A5DocNro});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("Abt020") ;
				/* Using cursor P002O11 */
				pr_default.execute(9, new Object[] {A5DocNro});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0015") ;
				/* Using cursor P002O12 */
				pr_default.execute(10, new Object[] {A5DocNro});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("T0044") ;
				/* Using cursor P002O13 */
				pr_default.execute(11, new Object[] {A5DocNro});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("T0080") ;
				// The key text is the number passed through Str with length 6 and no decimals,
				// then trimmed, so 42 gives "42".
				new eliminacampodecomplementodeentidades(context ).execute(  "DC", StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)), "ChaveExterna");
				/* Using cursor P002O14 */
				pr_default.execute(12, new Object[] {A5DocNro});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
				/* Using cursor P002O15 */
				pr_default.execute(13, new Object[] {A5DocNro});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Runs after the loop's deletes with AV8DocNro and on this instance's context.
			new apagacampossubcamposdodocumento(context ).execute(  AV8DocNro) ;
			// Example: AV8DocNro 42 gives "D42", which garnorex329 then receives by ref.
			AV17VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8DocNro), 6, 0)) ;
			new garnorex329(context ).execute( ref  AV17VncCodOrigem) ;
			/* Using cursor P002O16 */
			pr_default.execute(14, new Object[] {AV8DocNro});
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("T0065") ;
			// Starts as "N" and becomes "S" at the first T0035 row, and that flag decides whether
			// garnorex138 is called.
			AV9IndTemFasc = "N" ;
			/* Using cursor P002O17 */
			pr_default.execute(15, new Object[] {AV8DocNro});
			// Each matching row overwrites AV13AssNro through AV12AsfTipFasc, so the values that
			// survive are those of the last row in AsfNroDocu, AsfIndFasc order.
			while ( (pr_default.getStatus(15) != 101) )
			{
				A274AsfNroDocu = P002O17_A274AsfNroDocu[0];
				A354AsfIndFasc = P002O17_A354AsfIndFasc[0];
				A207AssNro = P002O17_A207AssNro[0];
				A208AexNroExer = P002O17_A208AexNroExer[0];
				A270AsfNroSequ = P002O17_A270AsfNroSequ[0];
				A271AsfTipFasc = P002O17_A271AsfTipFasc[0];
				AV9IndTemFasc = "S" ;
				AV13AssNro = A207AssNro ;
				AV10AexNroExer = A208AexNroExer ;
				AV11AsfNroFasc = A270AsfNroSequ ;
				AV12AsfTipFasc = A271AsfTipFasc ;
				pr_default.readNext(15);
			}
			pr_default.close(15);
			if ( StringUtil.StrCmp(AV9IndTemFasc, "S") == 0 )
			{
				// Receives the last row's AssNro, AexNroExer, AsfNroSequ and AsfTipFasc, all by
				// ref.
				new garnorex138(context ).execute( ref  AV13AssNro, ref  AV10AexNroExer, ref  AV11AsfNroFasc, ref  AV12AsfTipFasc) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits through pr_default before the connections close. This also happens in nested
			// use, since only closing the connections depends on IsMain.
			context.CommitDataStores( "garnorex111",pr_default);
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
			P002O2_A5DocNro = new int[1] ;
			P002O2_A500DocDesL1Ti = new string[] {""} ;
			A500DocDesL1Ti = "";
			P002O7_A5DocNro = new int[1] ;
			P002O7_A46DntNroSequ = new short[1] ;
			P002O7_A492DntDesTitu = new string[] {""} ;
			A492DntDesTitu = "";
			AV17VncCodOrigem = "";
			AV9IndTemFasc = "";
			P002O17_A274AsfNroDocu = new int[1] ;
			P002O17_A354AsfIndFasc = new string[] {""} ;
			P002O17_A207AssNro = new int[1] ;
			P002O17_A208AexNroExer = new string[] {""} ;
			P002O17_A270AsfNroSequ = new short[1] ;
			P002O17_A271AsfTipFasc = new string[] {""} ;
			A354AsfIndFasc = "";
			A208AexNroExer = "";
			A271AsfTipFasc = "";
			AV10AexNroExer = "";
			AV12AsfTipFasc = "";
			// The inner arrays are the result buffers, indexed by cursor. Only the select cursors
			// 0, 5 and 15 have any, which matches the cases in getResults.
			pr_default = new DataStoreProvider(context, new garnorex111__default(),
				new Object[][] {
					new Object[] {
					P002O2_A5DocNro, P002O2_A500DocDesL1Ti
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
					P002O7_A5DocNro, P002O7_A46DntNroSequ, P002O7_A492DntDesTitu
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
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002O17_A274AsfNroDocu, P002O17_A354AsfIndFasc, P002O17_A207AssNro, P002O17_A208AexNroExer, P002O17_A270AsfNroSequ, P002O17_A271AsfTipFasc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A46DntNroSequ ;
		private short A270AsfNroSequ ;
		private short AV11AsfNroFasc ;
		private int A5DocNro ;
		private int AV8DocNro ;
		private int A274AsfNroDocu ;
		private int A207AssNro ;
		private int AV13AssNro ;
		private string scmdbuf ;
		private string A500DocDesL1Ti ;
		private string A492DntDesTitu ;
		private string AV17VncCodOrigem ;
		private string AV9IndTemFasc ;
		private string A354AsfIndFasc ;
		private string A208AexNroExer ;
		private string A271AsfTipFasc ;
		private string AV10AexNroExer ;
		private string AV12AsfTipFasc ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private IDataStoreProvider pr_default ;
		private int[] P002O2_A5DocNro ;
		private string[] P002O2_A500DocDesL1Ti ;
		private int[] P002O7_A5DocNro ;
		private short[] P002O7_A46DntNroSequ ;
		private string[] P002O7_A492DntDesTitu ;
		private int[] P002O17_A274AsfNroDocu ;
		private string[] P002O17_A354AsfIndFasc ;
		private int[] P002O17_A207AssNro ;
		private string[] P002O17_A208AexNroExer ;
		private short[] P002O17_A270AsfNroSequ ;
		private string[] P002O17_A271AsfTipFasc ;
	}

	public class garnorex111__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A cursor's position in this list is the number that executePrivate passes to
			// execute, close and readNext. ForEachCursor wraps the selects and UpdateCursor wraps
			// the deletes.
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new UpdateCursor(def[1])
					,new UpdateCursor(def[2])
					,new UpdateCursor(def[3])
					,new UpdateCursor(def[4])
					,new ForEachCursor(def[5])
					,new UpdateCursor(def[6])
					,new UpdateCursor(def[7])
					,new UpdateCursor(def[8])
					,new UpdateCursor(def[9])
					,new UpdateCursor(def[10])
					,new UpdateCursor(def[11])
					,new UpdateCursor(def[12])
					,new UpdateCursor(def[13])
					,new UpdateCursor(def[14])
					,new ForEachCursor(def[15])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The list is built on first use and shared by every instance through the static
			// field.
			if ( def == null )
			{
			 // P002O2 takes an update lock on the T0080 row and reads T0015 without locks. P002O17
			 // orders by AsfNroDocu and then AsfIndFasc, which decides which T0035 row comes last.
			 def = new CursorDef[] {
				 new CursorDef("P002O2", "SELECT T2.[DocNro], T3.[DocDesL1Ti] FROM (T0080 T2 WITH (UPDLOCK) INNER JOIN T0015 T3 WITH (NOLOCK) ON T3.[DocNro] = T2.[DocNro]) WHERE (T2.[DocNro] = @DocNro) ORDER BY T2.[DocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,false )
				,new CursorDef("P002O3", "DELETE FROM T0039  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O4", "DELETE FROM T0035  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O5", "DELETE FROM T0031  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O6", "DELETE FROM T0062  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O7", "SELECT [DocNro], [DntNroSequ], [DntDesTitu] FROM T0042 WHERE [DocNro] = @DocNro ORDER BY [DocNro], [DntNroSequ] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,false )
				,new CursorDef("P002O8", "DELETE FROM T0043  WHERE DocNro = @DocNro AND DntNroSequ = @DntNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O9", "DELETE FROM T0042  WHERE DocNro = @DocNro AND DntNroSequ = @DntNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O10", "DELETE FROM Abt020  WHERE Abt020DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O11", "DELETE FROM T0015  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O12", "DELETE FROM T0044  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O13", "DELETE FROM T0080  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O14", "DELETE FROM T0060  WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O15", "DELETE FROM T0008  WHERE ArqRefDocNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O16", "DELETE FROM T0065  WHERE VncFamNro = @DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
				,new CursorDef("P002O17", "SELECT [AsfNroDocu], [AsfIndFasc], [AssNro], [AexNroExer], [AsfNroSequ], [AsfTipFasc] FROM T0035 WHERE [AsfNroDocu] = @DocNro ORDER BY [AsfNroDocu], [AsfIndFasc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,false )
			 };
			}
		}

		// The statements name no parameter list, so the values go to their placeholders in order.
		public void setParameters( int cursor , IFieldSetter stmt , Object[] parms )
		{
			for ( int i = 0 ; i < parms.Length ; i++ ) stmt.SetParameter(i+1, parms[i]);
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			// Cursors with no case here are deletes that return no columns. In each case, column n
			// is written into slot 0 of buf[n-1].
			switch ( cursor )
			{
					// Column 2 is read up to 20 characters; case 5 reads its title up to 45, and
					// case 15 reads its string columns up to 1, 16 and 2.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					break;
					case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 45);
					break;
					case 15 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 16);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					break;
			}
		}

	}

}
