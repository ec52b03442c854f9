/*
 * Decides whether a user code is in regular standing and returns an "S"/"N" flag plus a status
 * message. executePrivate starts at "S" and runs up to three checks in order: unreturned items
 * from cursor 0, then penalty rows from cursor 1, then the open-locker result of garnorex242,
 * called on the same context. The second and third checks run only while the flag is still "S".
 * When the inform flag is "S", each finding is also added to GX_msglist and every row is read;
 * otherwise the first row ends its loop. garnorex241__default holds the two SQL statements and
 * copies their columns into the buffers that initialize sets up.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs{
	public class garnorex241 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and data stores, and IsMain = true makes
		/// cleanup close the connections at the end.
		/// </summary>
		public garnorex241( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so IsMain = false leaves the shared
		/// connections open in cleanup.
		/// </summary>
		public garnorex241( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. An aP1 equal to "S" after right-trim lists every finding in the
		/// message list; any other value stops at the first one. aP2 returns "S" when no check
		/// finds anything, else "N", and aP3 names the one check that turned it to "N".
		/// </summary>
		public void execute( string aP0_UsbCod ,
							 string aP1_IndInformarOcorrencias ,
							 out string aP2_IndRegular ,
							 out string aP3_Mensagem )
		{
			this.AV9UsbCod = aP0_UsbCod;
			this.AV14IndInf = aP1_IndInformarOcorrencias;
			this.AV8IndRegu = "" ;
			this.AV11Mensag = "" ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// one-element buffers the cursors read into.
			initialize();
			executePrivate();
			aP2_IndRegular=this.AV8IndRegu;
			aP3_Mensagem=this.AV11Mensag;
		}

		/// <summary>
		/// Runs the check on a new instance on a thread-pool thread without waiting. The out
		/// parameters are filled at once from this instance's fields, and an exception from the
		/// background run only reaches the event log.
		/// </summary>
		public void executeSubmit( string aP0_UsbCod ,
								   string aP1_IndInformarOcorrencias ,
								   out string aP2_IndRegular ,
								   out string aP3_Mensagem )
		{
			garnorex241 objpabp241;
			objpabp241 = new garnorex241();
			objpabp241.AV9UsbCod = aP0_UsbCod;
			objpabp241.AV14IndInf = aP1_IndInformarOcorrencias;
			objpabp241.AV8IndRegu = "" ;
			objpabp241.AV11Mensag = "" ;
			objpabp241.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp241.executePrivateCatch ));
			aP2_IndRegular=this.AV8IndRegu;
			aP3_Mensagem=this.AV11Mensag;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is not read, and any exception is logged under
		/// "Multiacervo" instead of escaping the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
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

		private void executePrivate( )
		{
			// Starts as regular; each finding below only ever lowers the flag to "N".
			AV8IndRegu = "S" ;
			AV11Mensag = "Situação regular" ;
			/* Using cursor P005S2 */
			pr_default.execute(0, new Object[] {AV9UsbCod});
			// Status 101 marks the end of the result set; each pass reads the current row from the
			// one-element buffers that getResults fills.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A68DocNro = P005S2_A68DocNro[0];
				n68DocNro = P005S2_n68DocNro[0];
				A188EpiInd = P005S2_A188EpiInd[0];
				n188EpiInd = P005S2_n188EpiInd[0];
				A187EpiCod = P005S2_A187EpiCod[0];
				n187EpiCod = P005S2_n187EpiCod[0];
				A184EpiDat = P005S2_A184EpiDat[0];
				n184EpiDat = P005S2_n184EpiDat[0];
				A78DocDesL = P005S2_A78DocDesL[0];
				n78DocDesL = P005S2_n78DocDesL[0];
				A190EpiNro = P005S2_A190EpiNro[0];
				A189EptNro = P005S2_A189EptNro[0];
				A78DocDesL = P005S2_A78DocDesL[0];
				n78DocDesL = P005S2_n78DocDesL[0];
				// Any row at all makes the user irregular; the row's values only feed the message.
				AV8IndRegu = "N" ;
				AV11Mensag = "Possui material emprestado" ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndInf), StringUtil.RTrim( "S")) == 0 )
				{
					// Str formats EpiNroTomb to width 6 and Trim removes the padding, so item 123
					// is shown as "Tombo: 123".
					Gx_msg = "Leitor possui item em aberto. Tombo: " + StringUtil.Trim( StringUtil.Str( (decimal)(A190EpiNro), 6, 0)) + ". Título: " + A78DocDesL;
					GX_msglist.addItem(Gx_msg);
				}
				else
				{
					// Without the inform flag one finding is enough, so the loop exits and
					// pr_default.close still runs.
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Penalties are checked only when no loan was found, so the message keeps the first
			// check that failed.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8IndRegu), StringUtil.RTrim( "S")) == 0 )
			{
				/* Using cursor P005S3 */
				pr_default.execute(1, new Object[] {AV9UsbCod, AV10DataNu});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A70UsbCod = P005S3_A70UsbCod[0];
					n70UsbCod = P005S3_n70UsbCod[0];
					A245CrcDat = P005S3_A245CrcDat[0];
					n245CrcDat = P005S3_n245CrcDat[0];
					A244CrcDes = P005S3_A244CrcDes[0];
					n244CrcDes = P005S3_n244CrcDes[0];
					A246CrcVal = P005S3_A246CrcVal[0];
					n246CrcVal = P005S3_n246CrcVal[0];
					A243CrcVal = P005S3_A243CrcVal[0];
					n243CrcVal = P005S3_n243CrcVal[0];
					A256CrcNro = P005S3_A256CrcNro[0];
					// The amount is A243CrcVal (column CrcValRece) minus A246CrcVal (column
					// CrcValBaix), floored at zero: 50.00 and 20.00 give 30.00, while 10.00 and
					// 20.00 give 0. The flag turns to "N" for every row, whatever the amount.
					if ( ( A243CrcVal >= A246CrcVal ) )
					{
						A888CrcVal = A243CrcVal - A246CrcVal;
					}
					else
					{
						A888CrcVal = 0;
					}
					AV8IndRegu = "N" ;
					AV11Mensag = "Penalidades em aberto" ;
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndInf), StringUtil.RTrim( "S")) == 0 )
					{
						Gx_msg = "Leitor possui penalidades em aberto. Valor: " + StringUtil.Format( A888CrcVal, "ZZZZZZ9.99");
						GX_msglist.addItem(Gx_msg);
					}
					else
					{
						// Same early exit as in the loan loop.
						if (true) break;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8IndRegu), StringUtil.RTrim( "S")) == 0 )
			{
				// The locker check runs only when loans and penalties are both clear; garnorex242
				// shares this context, so it does not close the connections.
				new garnorex242(context ).execute( ref  AV9UsbCod, ref  AV12GvlEmA, ref  AV13GvlEmA) ;
				// Only the "open" output of garnorex242 is used here; its "overdue" output is read but
				// never decides the result.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV12GvlEmA), StringUtil.RTrim( "S")) == 0 )
				{
					// Reached only when both earlier checks passed, so this message replaces
					// "Situação regular".
					AV8IndRegu = "N" ;
					AV11Mensag = "Guarda-volumes em aberto" ;
					// No break is needed because there is no loop here; the message is added only
					// when the inform flag is "S".
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndInf), StringUtil.RTrim( "S")) == 0 )
					{
						Gx_msg = "Leitor possui guarda-volumes em aberto" ;
						GX_msglist.addItem(Gx_msg);
					}
				}
			}
			// cleanup runs inside executePrivate, so both the synchronous path and the background
			// path leave through it.
			this.cleanup();
		}

		protected void cleanup( )
		{
			// Copies into private fields named like the out parameters; execute returns its
			// results from AV8IndRegu and AV11Mensag instead.
			this.aP2_IndRegular=this.AV8IndRegu;
			this.aP3_Mensagem=this.AV11Mensag;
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
		/// Resets every field and rebuilds pr_default, so each execute starts from a cleared state.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P005S2_A68DocNro = new int[1] ;
			P005S2_n68DocNro = new bool[] {false} ;
			P005S2_A188EpiInd = new string[] {""} ;
			P005S2_n188EpiInd = new bool[] {false} ;
			P005S2_A187EpiCod = new string[] {""} ;
			P005S2_n187EpiCod = new bool[] {false} ;
			P005S2_A184EpiDat = new DateTime[] {DateTime.MinValue} ;
			P005S2_n184EpiDat = new bool[] {false} ;
			P005S2_A78DocDesL = new string[] {""} ;
			P005S2_n78DocDesL = new bool[] {false} ;
			P005S2_A190EpiNro = new int[1] ;
			P005S2_A189EptNro = new long[1] ;
			A68DocNro = 0;
			n68DocNro = false;
			A188EpiInd = "";
			n188EpiInd = false;
			A187EpiCod = "";
			n187EpiCod = false;
			A184EpiDat = DateTime.MinValue;
			n184EpiDat = false;
			A78DocDesL = "";
			n78DocDesL = false;
			A190EpiNro = 0;
			A189EptNro = 0L;
			Gx_msg = "";
			AV10DataNu = DateTime.MinValue;
			P005S3_A70UsbCod = new string[] {""} ;
			P005S3_n70UsbCod = new bool[] {false} ;
			P005S3_A245CrcDat = new DateTime[] {DateTime.MinValue} ;
			P005S3_n245CrcDat = new bool[] {false} ;
			P005S3_A244CrcDes = new string[] {""} ;
			P005S3_n244CrcDes = new bool[] {false} ;
			P005S3_A246CrcVal = new decimal[1] ;
			P005S3_n246CrcVal = new bool[] {false} ;
			P005S3_A243CrcVal = new decimal[1] ;
			P005S3_n243CrcVal = new bool[] {false} ;
			P005S3_A256CrcNro = new int[1] ;
			A70UsbCod = "";
			n70UsbCod = false;
			A245CrcDat = DateTime.MinValue;
			n245CrcDat = false;
			A244CrcDes = "";
			n244CrcDes = false;
			A246CrcVal = 0;
			n246CrcVal = false;
			A243CrcVal = 0;
			n243CrcVal = false;
			A256CrcNro = 0;
			A888CrcVal = 0;
			AV12GvlEmA = "";
			AV13GvlEmA = "";
			// The arrays must stay in the same order as the buf indexes in getResults, which fills
			// buf[0..11] for cursor 0 and buf[0..10] for cursor 1 by position.
			pr_default = new DataStoreProvider(context, new garnorex241__default(),
				new Object[][] {
					new Object[] {
					P005S2_A68DocNro, P005S2_n68DocNro, P005S2_A188EpiInd, P005S2_n188EpiInd, P005S2_A187EpiCod, P005S2_n187EpiCod, P005S2_A184EpiDat, P005S2_n184EpiDat, P005S2_A78DocDesL, P005S2_n78DocDesL,
					P005S2_A190EpiNro, P005S2_A189EptNro
					}
					, new Object[] {
					P005S3_A70UsbCod, P005S3_n70UsbCod, P005S3_A245CrcDat, P005S3_n245CrcDat, P005S3_A244CrcDes, P005S3_n244CrcDes, P005S3_A246CrcVal, P005S3_n246CrcVal, P005S3_A243CrcVal, P005S3_n243CrcVal,
					P005S3_A256CrcNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private int A68DocNro ;
		private int A190EpiNro ;
		private int A256CrcNro ;
		private long A189EptNro ;
		private decimal A246CrcVal ;
		private decimal A243CrcVal ;
		private decimal A888CrcVal ;
		private string AV9UsbCod ;
		private string AV14IndInf ;
		private string AV8IndRegu ;
		private string AV11Mensag ;
		private string A188EpiInd ;
		private string A187EpiCod ;
		private string A78DocDesL ;
		private string Gx_msg ;
		private string A70UsbCod ;
		private string A244CrcDes ;
		private string AV12GvlEmA ;
		private string AV13GvlEmA ;
		private DateTime A184EpiDat ;
		private DateTime AV10DataNu ;
		private DateTime A245CrcDat ;
		private bool n68DocNro ;
		private bool n188EpiInd ;
		private bool n187EpiCod ;
		private bool n184EpiDat ;
		private bool n78DocDesL ;
		private bool n70UsbCod ;
		private bool n245CrcDat ;
		private bool n244CrcDes ;
		private bool n246CrcVal ;
		private bool n243CrcVal ;
		private IDataReader P005S2 ;
		private IDataStoreProvider pr_default ;
		private int[] P005S2_A68DocNro ;
		private bool[] P005S2_n68DocNro ;
		private string[] P005S2_A188EpiInd ;
		private bool[] P005S2_n188EpiInd ;
		private string[] P005S2_A187EpiCod ;
		private bool[] P005S2_n187EpiCod ;
		private DateTime[] P005S2_A184EpiDat ;
		private bool[] P005S2_n184EpiDat ;
		private string[] P005S2_A78DocDesL ;
		private bool[] P005S2_n78DocDesL ;
		private int[] P005S2_A190EpiNro ;
		private long[] P005S2_A189EptNro ;
		private IDataReader P005S3 ;
		private string[] P005S3_A70UsbCod ;
		private bool[] P005S3_n70UsbCod ;
		private DateTime[] P005S3_A245CrcDat ;
		private bool[] P005S3_n245CrcDat ;
		private string[] P005S3_A244CrcDes ;
		private bool[] P005S3_n244CrcDes ;
		private decimal[] P005S3_A246CrcVal ;
		private bool[] P005S3_n246CrcVal ;
		private decimal[] P005S3_A243CrcVal ;
		private bool[] P005S3_n243CrcVal ;
		private int[] P005S3_A256CrcNro ;
		private string aP2_IndRegular ;
		private string aP3_Mensagem ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Supplies the SQL for both cursors and moves values between Oracle parameters or columns and
	/// the buffer arrays by position.
	/// </summary>
	public class garnorex241__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Indexes 0 and 1 in this array are the cursor numbers that pr_default.execute,
			// readNext and close use in garnorex241.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP005S2;
				 // The code is bound as a CHAR of length 14, the same width at which cursor 1
				 // reads its UsbCod column back.
				 prmP005S2 = new Object[] {
				new Object[] {"AV9UsbCod",OracleDbType.Char,14,0}
				};
				 Object[] prmP005S3;
				 prmP005S3 = new Object[] {
				new Object[] {"AV9UsbCod",OracleDbType.Char,14,0} ,
				new Object[] {"AV10DataNu",OracleDbType.Date,8,0}
				};
				 // Both statements use named Oracle binds, :AV9UsbCod and :AV10DataNu, which
				 // setParameters fills in that order.
				 def= new CursorDef[] {
					new CursorDef("P005S2", "SELECT T1.DocNro, T1.EpiIndDevo, T1.EpiCodBibU, T1.EpiDatDevE, T2.DocDesL1Ti, T1.EpiNroTomb, T1.EptNroSequ FROM (ABT019 T1 LEFT JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE T1.EpiCodBibU = :AV9UsbCod and T1.EpiIndDevo = 'N' ORDER BY T1.EpiCodBibU, T1.EpiIndDevo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S2,10,0,false,false )
					,new CursorDef("P005S3", "SELECT UsbCod, CrcDatBaix, CrcDesHist, CrcValBaix, CrcValRece, CrcNroSeq FROM ABT035 WHERE UsbCod = :AV9UsbCod and CrcDatBaix = :AV10DataNu ORDER BY UsbCod, CrcDatBaix ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005S3,10,0,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are 1-based in SELECT order. Each value is followed by its wasNull
					// flag except EpiNroTomb and EptNroSequ, which have none. Strings are read at
					// fixed widths 1, 14 and 250.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 1);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 14);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 250);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((int[]) buf[10])[0] = rslt.getInt(6);
						((long[]) buf[11])[0] = rslt.getLong(7);
						break;
					// CrcDatBaix is read with getGXDate, while cursor 0 reads its date column with
					// getGXDateTime.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 30);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((decimal[]) buf[6])[0] = rslt.getDecimal(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((decimal[]) buf[8])[0] = rslt.getDecimal(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((int[]) buf[10])[0] = rslt.getInt(6);
						break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Parameter positions are 1-based and match the parms built in
						// executePrivate: the code for both cursors, plus the date for cursor 1.
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						break;
			}
		}

	}

}
