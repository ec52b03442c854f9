/*
 * Records one user-log entry in ValneTec_HstUsuLog, plus up to nine description lines in
 * ValneTec_HstUsuLogDet, and takes the entry's sequence number from a counter kept in the HstCod
 * column of a log row. executePrivate reads that counter and increments it. If the table is empty,
 * it first seeds a row that holds the counter. It then inserts the entry with the caller's values
 * and the time initialize ran, and adds the non-blank description lines. If the entry's number
 * already exists, the lines are skipped and the counter is reset from the highest HstNro.
 * pgsp054__default holds the eight SQL statements, indexed by the cursor numbers used in
 * executePrivate, and binds their parameters and results.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The AV fields hold the caller's arguments. The A fields stage column values, and the
	/// matching n fields say whether each value is sent as NULL.
	/// </summary>
	public class pgsp054 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain true makes
		/// cleanup close the connections at the end.
		/// </summary>
		public pgsp054( )
		{
			context = new GxContext( );
		    DataStoreUtil.LoadDataStores(context);
		     dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup commits on that context but
		/// leaves its connections open.
		/// </summary>
		public pgsp054(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default and stamps
		/// Gx_date and Gx_time. executePrivate only reads the six AV fields, so the ref parameters
		/// come back as passed.
		/// </summary>
		public void execute( ref string aP0_HstTipEntidade ,
							 ref int aP1_HstCodEntidade ,
							 ref string aP2_UsuCod ,
							 ref string aP3_HstTipOcorrencia ,
							 ref string aP4_HstCodEstacao ,
							 ref string[] aP5_VetDesAtualizacao )
		{
			this.AV20HstTip = aP0_HstTipEntidade;
			this.AV18HstCod = aP1_HstCodEntidade;
			this.AV19UsuCod = aP2_UsuCod;
			this.AV21HstTip = aP3_HstTipOcorrencia;
			this.AV22HstCod = aP4_HstCodEstacao;
			this.AV23VetDes = aP5_VetDesAtualizacao;
			initialize();
			executePrivate();
			aP0_HstTipEntidade=this.AV20HstTip;
			aP1_HstCodEntidade=this.AV18HstCod;
			aP2_UsuCod=this.AV19UsuCod;
			aP3_HstTipOcorrencia=this.AV21HstTip;
			aP4_HstCodEstacao=this.AV22HstCod;
			aP5_VetDesAtualizacao=this.AV23VetDes;
		}

		/// <summary>
		/// Runs a fresh instance, with its own context, on a pool thread. The ref values are copied
		/// back right after queuing, without waiting, so they hold what was passed in, and failures
		/// reach only the event log.
		/// </summary>
		public void executeSubmit( ref string aP0_HstTipEntidade ,
								   ref int aP1_HstCodEntidade ,
								   ref string aP2_UsuCod ,
								   ref string aP3_HstTipOcorrencia ,
								   ref string aP4_HstCodEstacao ,
								   ref string[] aP5_VetDesAtualizacao )
		{
			pgsp054 objpgsp054;
			objpgsp054 = new pgsp054();
			objpgsp054.AV20HstTip = aP0_HstTipEntidade;
			objpgsp054.AV18HstCod = aP1_HstCodEntidade;
			objpgsp054.AV19UsuCod = aP2_UsuCod;
			objpgsp054.AV21HstTip = aP3_HstTipOcorrencia;
			objpgsp054.AV22HstCod = aP4_HstCodEstacao;
			objpgsp054.AV23VetDes = aP5_VetDesAtualizacao;
			objpgsp054.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp054.executePrivateCatch ));
			aP0_HstTipEntidade=objpgsp054.AV20HstTip;
			aP1_HstCodEntidade=objpgsp054.AV18HstCod;
			aP2_UsuCod=objpgsp054.AV19UsuCod;
			aP3_HstTipOcorrencia=objpgsp054.AV21HstTip;
			aP4_HstCodEstacao=objpgsp054.AV22HstCod;
			aP5_VetDesAtualizacao=objpgsp054.AV23VetDes;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// AV16IndExi stays "N" unless cursor 0 returns a row, and "N" selects the seeding
			// branch below.
			AV16IndExi = "N";
			/* Using cursor P00CW2 */
			pr_default.execute(0);
			// Status 101 means no row was fetched; the break limits the body to the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A589HstNro = P00CW2_A589HstNro[0];
				A586HstDat = P00CW2_A586HstDat[0];
				n586HstDat = P00CW2_n586HstDat[0];
				A115HstCod = P00CW2_A115HstCod[0];
				n115HstCod = P00CW2_n115HstCod[0];
				AV16IndExi = "S";
				// Val parses the counter with "." as the decimal separator. For example, HstCod
				// "41" gives AV17HstNro 42, which is written back so that the next read of this
				// row yields 43.
				AV17HstNro = (long)(NumberUtil.Val( A115HstCod, ".")+1);
				A115HstCod = StringUtil.Str( (decimal)(AV17HstNro), 10, 0);
				n115HstCod = false;
				// Cursor 1 finds the row to update by the HstNro just read.
				pr_default.execute(1, new Object[] {n115HstCod, A115HstCod, A589HstNro});
				pr_default.close(1);
				break;
			}
			pr_default.close(0);
			// Empty table: a seed row is inserted to hold the counter.
			if ( StringUtil.RTrim( AV16IndExi) == "N" )
			{
				// AV17HstNro is set to 2 below. That value is both stored as the seed's HstCod and
				// used as this call's entry number, while the seed row itself takes HstNro 1.
				A589HstNro = 1L;
				A114HstCod = 0;
				n114HstCod = false;
				A585HstCod = "HTI";
				n585HstCod = false;
				A586HstDat = DateTimeUtil.YMDToD( 1961, 2, 21);
				n586HstDat = false;
				A587HstHor = "";
				n587HstHor = false;
				A588HstInd = "";
				n588HstInd = false;
				A116HstTip = "S";
				n116HstTip = false;
				A257HstTip = "CTR";
				n257HstTip = false;
				AV17HstNro = 2;
				A115HstCod = StringUtil.Str( (decimal)(AV17HstNro), 10, 0);
				n115HstCod = false;
				pr_default.execute(2, new Object[] {A589HstNro, n116HstTip, A116HstTip, n114HstCod, A114HstCod, n585HstCod, A585HstCod, n586HstDat, A586HstDat, n587HstHor, A587HstHor, n115HstCod, A115HstCod, n588HstInd, A588HstInd, n257HstTip, A257HstTip});
				pr_default.close(2);
				// A failed seed insert only sets Gx_err and the message; the entry insert below
				// still runs.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = GXResourceManager.GetMessage("noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// In the insert, HstCodEnti gets the entity code, Hstent the user code, HstTip the
			// entity type, HstTipOco the occurrence type, and HstCod the station code.
			AV26IndDup = "N";
			A589HstNro = AV17HstNro;
			A114HstCod = AV18HstCod;
			n114HstCod = false;
			A585HstCod = AV19UsuCod;
			n585HstCod = false;
			// Gx_date and Gx_time were set in initialize, so the stamp is the moment initialize
			// ran, not the moment of the insert.
			A586HstDat = Gx_date;
			n586HstDat = false;
			A587HstHor = Gx_time;
			n587HstHor = false;
			A588HstInd = "N";
			n588HstInd = false;
			A116HstTip = AV20HstTip;
			n116HstTip = false;
			A257HstTip = AV21HstTip;
			n257HstTip = false;
			A115HstCod = AV22HstCod;
			n115HstCod = false;
			pr_default.execute(3, new Object[] {A589HstNro, n116HstTip, A116HstTip, n114HstCod, A114HstCod, n585HstCod, A585HstCod, n586HstDat, A586HstDat, n587HstHor, A587HstHor, n115HstCod, A115HstCod, n588HstInd, A588HstInd, n257HstTip, A257HstTip});
			pr_default.close(3);
			// A status of 1 means the HstNro already exists. The user is warned, the entry and its
			// detail lines are dropped, and the repair below runs.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = GXResourceManager.GetMessage("noupdate");
				GX_msglist.addItem("GSP054. Nr. sequência do log já existe. Este log será ignorado. Aguarde processamento de correção.");
				AV26IndDup = "S";
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV25HdeNro = 0;
			AV24i = 1;
			// Checks slots 1 through 9 only while no duplicate occurred. AV23VetDes then needs at
			// least nine elements, or indexing past its end throws.
			while ( ( AV24i <= 9 ) && ( StringUtil.RTrim( AV26IndDup) == "N" ) )
			{
				// After RTrim, empty entries and all-space entries are skipped.
				if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV23VetDes[AV24i-1]) )
				{
					// AV25HdeNro counts the lines inserted, but the row's HdeNro is the slot
					// position.
					AV25HdeNro = (short)(AV25HdeNro+1);
					A589HstNro = AV17HstNro;
					// Gaps remain: descriptions in slots 1 and 4 give detail rows 1 and 4.
					A590HdeNro = AV24i;
					// Starting at position 1 with length 45, this keeps at most the first 45
					// characters.
					A117HdeDes = StringUtil.Substring( AV23VetDes[AV24i-1], 1, 45);
					n117HdeDes = false;
					pr_default.execute(4, new Object[] {A589HstNro, A590HdeNro, n117HdeDes, A117HdeDes});
					pr_default.close(4);
					// A failed line insert sets Gx_err, and the loop goes on to the next slot.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = GXResourceManager.GetMessage("noupdate");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV24i = (short)(AV24i+1);
			}
			// This runs only when the entry's number was taken. AV17HstNro is replaced by the
			// HstNro of the first row read below, and that value is written as the counter into the
			// first row by HstNro descending.
			if ( StringUtil.RTrim( AV26IndDup) == "S" )
			{
				/* Using cursor P00CW7 */
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					// Only HstNro is used from this row; the top row by HstNro descending has the
					// highest number.
					A115HstCod = P00CW7_A115HstCod[0];
					n115HstCod = P00CW7_n115HstCod[0];
					A589HstNro = P00CW7_A589HstNro[0];
					AV17HstNro = A589HstNro;
					// Only the top row is used, because it holds the highest number.
					break;
				}
				pr_default.close(5);
				/* Using cursor P00CW8 */
				pr_default.execute(6);
				// Cursor 6 uses the same ordering and receives the counter. For example, if the
				// highest HstNro is 57, its HstCod becomes 57, and a later call reading this
				// counter computes 58.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A589HstNro = P00CW8_A589HstNro[0];
					A115HstCod = P00CW8_A115HstCod[0];
					n115HstCod = P00CW8_n115HstCod[0];
					A115HstCod = StringUtil.Str( (decimal)(AV17HstNro), 10, 0);
					n115HstCod = false;
					// Cursor 7 finds the row by HstNro, like cursor 1.
					pr_default.execute(7, new Object[] {n115HstCod, A115HstCod, A589HstNro});
					pr_default.close(7);
					break;
				}
				pr_default.close(6);
			}
			cleanup();
		}

		/// <summary>
		/// Commits all statements of the run together. An exception earlier in executePrivate skips
		/// this commit and the connection close.
		/// </summary>
		protected void cleanup( )
		{
			base.context.CommitDataStores( "PGsp054");
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each P00CW array has one slot, which getResults overwrites for each fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV16IndExi = "";
			scmdbuf = "";
			P00CW2_A589HstNro = new long[1] ;
			P00CW2_A586HstDat = new DateTime[] {DateTime.MinValue} ;
			P00CW2_n586HstDat = new bool[] {false} ;
			P00CW2_A115HstCod = new string[] {""} ;
			P00CW2_n115HstCod = new bool[] {false} ;
			A589HstNro = 0;
			A586HstDat = (DateTime)(DateTime.MinValue);
			n586HstDat = false;
			A115HstCod = "";
			n115HstCod = false;
			AV17HstNro = 0;
			GX_INS92 = 0;
			A114HstCod = 0;
			n114HstCod = false;
			A585HstCod = "";
			n585HstCod = false;
			A587HstHor = "";
			n587HstHor = false;
			A588HstInd = "";
			n588HstInd = false;
			A116HstTip = "";
			n116HstTip = false;
			A257HstTip = "";
			n257HstTip = false;
			Gx_emsg = "";
			AV26IndDup = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV25HdeNro = 0;
			AV24i = 0;
			GX_INS93 = 0;
			A590HdeNro = 0;
			A117HdeDes = "";
			n117HdeDes = false;
			P00CW7_A115HstCod = new string[] {""} ;
			P00CW7_n115HstCod = new bool[] {false} ;
			P00CW7_A589HstNro = new long[1] ;
			P00CW8_A589HstNro = new long[1] ;
			P00CW8_A115HstCod = new string[] {""} ;
			P00CW8_n115HstCod = new bool[] {false} ;
			Gx_time = DateTimeUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			// The buffer lists are indexed by cursor number. Cursors 0, 5 and 6 get result arrays,
			// and the update and insert cursors get empty lists.
			this.pr_default = new DataStoreProvider(context, new pgsp054__default(),
				new Object[][] {
					new Object[] {
					P00CW2_A589HstNro, P00CW2_A586HstDat, P00CW2_n586HstDat, P00CW2_A115HstCod, P00CW2_n115HstCod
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
					P00CW7_A115HstCod, P00CW7_n115HstCod, P00CW7_A589HstNro
					}
					, new Object[] {
					P00CW8_A589HstNro, P00CW8_A115HstCod, P00CW8_n115HstCod
					}
					, new Object[] {
					}
				}
			);
			// The last of these assignments decides the stamp used for the entry.
			Gx_time = DateTimeUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			Gx_time = DateTimeUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}

		private short AV25HdeNro ;
		private short AV24i ;
		private short A590HdeNro ;
		private int AV18HstCod ;
		private int GX_INS92 ;
		private int A114HstCod ;
		private int GX_INS93 ;
		private long A589HstNro ;
		private long AV17HstNro ;
		private string AV20HstTip ;
		private string AV19UsuCod ;
		private string AV21HstTip ;
		private string AV22HstCod ;
		/// <summary>
		/// The caller's description array; only slots 1 to 9 are read.
		/// </summary>
		private string[] AV23VetDes ;
		private string AV16IndExi ;
		private string scmdbuf ;
		private string A115HstCod ;
		private string A585HstCod ;
		private string A587HstHor ;
		private string A588HstInd ;
		private string A116HstTip ;
		private string A257HstTip ;
		private string Gx_emsg ;
		private string AV26IndDup ;
		private string Gx_time ;
		private string A117HdeDes ;
		private DateTime A586HstDat ;
		private DateTime Gx_date ;
		private bool n586HstDat ;
		private bool n115HstCod ;
		private bool n114HstCod ;
		private bool n585HstCod ;
		private bool n587HstHor ;
		private bool n588HstInd ;
		private bool n116HstTip ;
		private bool n257HstTip ;
		private bool n117HdeDes ;
		private IGxDataStore dsDefault ;
		private string aP0_HstTipEntidade ;
		private int aP1_HstCodEntidade ;
		private string aP2_UsuCod ;
		private string aP3_HstTipOcorrencia ;
		private string aP4_HstCodEstacao ;
		private string[] aP5_VetDesAtualizacao ;
		private IDataReader P00CW2;
		private IDataStoreProvider pr_default;
		private long[] P00CW2_A589HstNro ;
		private DateTime[] P00CW2_A586HstDat ;
		private bool[] P00CW2_n586HstDat ;
		private string[] P00CW2_A115HstCod ;
		private bool[] P00CW2_n115HstCod ;
		private IDataReader P00CW7;
		private string[] P00CW7_A115HstCod ;
		private bool[] P00CW7_n115HstCod ;
		private long[] P00CW7_A589HstNro ;
		private IDataReader P00CW8;
		private long[] P00CW8_A589HstNro ;
		private string[] P00CW8_A115HstCod ;
		private bool[] P00CW8_n115HstCod ;
	}

	/// <summary>
	/// The cursor order in getCursors must match the numbers passed to pr_default.execute in
	/// pgsp054.
	/// </summary>
	public class pgsp054__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The SELECTs (0, 5, 6) are ForEachCursors; the UPDATEs and INSERTs are UpdateCursors.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
			};
		}

		/// <summary>
		/// def is static, so it is built on the first getCursors call and shared by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P00CW3 and P00CW9 are the same update, and P00CW4 and P00CW5 the same
				 // nine-column insert. OPTION (FAST 1) is a SQL Server hint asking for the first
				 // row quickly, which fits the callers reading only the top row.
				 def = new CursorDef[] {
					 new CursorDef("P00CW2", "SELECT HstNro, HstDat, HstCod FROM ValneTec_HstUsuLog ORDER BY HstCod DESC ",false, false, false, false , 0,false,false )
					,new CursorDef("P00CW3", "UPDATE ValneTec_HstUsuLog SET HstCod=?  WHERE HstNro = ?", GxErrorMask.GX_NOMASK,false)
					,new CursorDef("P00CW4", "INSERT INTO ValneTec_HstUsuLog(HstNro, HstTip, HstCodEnti, Hstent, HstDat, HstHor, HstCod, HstInd, HstTipOco)  VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,false)
					,new CursorDef("P00CW5", "INSERT INTO ValneTec_HstUsuLog(HstNro, HstTip, HstCodEnti, Hstent, HstDat, HstHor, HstCod, HstInd, HstTipOco)  VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,false)
					,new CursorDef("P00CW6", "INSERT INTO ValneTec_HstUsuLogDet(HstNro, HdeNro, HdeDes) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,false)
					,new CursorDef("P00CW7", "SELECT HstCod, HstNro FROM ValneTec_HstUsuLog ORDER BY HstNro DESC  OPTION (FAST 1)",false, true, false, false , 0,true,false )
					,new CursorDef("P00CW8", "SELECT HstNro, HstCod FROM ValneTec_HstUsuLog ORDER BY HstNro DESC  OPTION (FAST 1)",false, true, true, false , 0,true,false )
					,new CursorDef("P00CW9", "UPDATE ValneTec_HstUsuLog SET HstCod=?  WHERE HstNro = ?", GxErrorMask.GX_NOMASK,false)
				};
			 }
		}

		/// <summary>
		/// Copies the current row into slot 0 of the buffers given in initialize; column numbers
		/// start at 1, and wasNull fills the n flags.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
					// Cursors 5 and 6 read HstCod as a fixed 10-character string, while cursor 0
					// reads it as varchar.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// Cursors 1 and 7 bind HstCod first, then the HstNro key, matching the
					// placeholder order of SET before WHERE.
					case 1 :
						setStringParameter(stmt, 1, (bool)parms[0], (string)parms[1]);
						stmt.SetParameter(2, (long)parms[2]);
						return;
					// Cursors 2 and 3 pass the same 17-element layout to setLogParameters.
					case 2 :
						setLogParameters(stmt, parms);
						return;
					case 3 :
						setLogParameters(stmt, parms);
						return;
					// For the detail insert, HdeNro is bound as a short, matching A590HdeNro.
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						setStringParameter(stmt, 3, (bool)parms[2], (string)parms[3]);
						return;
					case 7 :
						setStringParameter(stmt, 1, (bool)parms[0], (string)parms[1]);
						stmt.SetParameter(2, (long)parms[2]);
						return;
			}
		}

		/// <summary>
		/// parms[0] is HstNro; the rest are eight flag-and-value pairs bound to placeholders 2
		/// through 9. A true flag sends NULL, typed Int for HstCodEnti and DateTime for HstDat.
		/// </summary>
		private void setLogParameters( IFieldSetter stmt ,
									   Object[] parms )
		{
			stmt.SetParameter(1, (long)parms[0]);
			setStringParameter(stmt, 2, (bool)parms[1], (string)parms[2]);
			if ( (bool)parms[3] )
			{
				stmt.setNull( 3 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(3, (int)parms[4]);
			}
			setStringParameter(stmt, 4, (bool)parms[5], (string)parms[6]);
			if ( (bool)parms[7] )
			{
				stmt.setNull( 5 , SqlDbType.DateTime );
			}
			else
			{
				stmt.SetParameter(5, (DateTime)parms[8]);
			}
			setStringParameter(stmt, 6, (bool)parms[9], (string)parms[10]);
			setStringParameter(stmt, 7, (bool)parms[11], (string)parms[12]);
			setStringParameter(stmt, 8, (bool)parms[13], (string)parms[14]);
			setStringParameter(stmt, 9, (bool)parms[15], (string)parms[16]);
		}

		/// <summary>
		/// A true isNull sends NULL typed as Char and ignores value.
		/// </summary>
		private void setStringParameter( IFieldSetter stmt ,
										 int index ,
										 bool isNull ,
										 string value )
		{
			if ( isNull )
			{
				stmt.setNull( index , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameter(index, value);
			}
		}

	}

}
