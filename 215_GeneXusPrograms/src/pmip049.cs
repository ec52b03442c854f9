/*
 * Decides whether the reader identified by UsbCod may borrow, by running a chain of checks and
 * returning "S" or "N" with a message giving the first reason found. pmip049 checks, in order: the
 * reader record, with its validity date (only when asked), active flag and unit; one overdue loan;
 * open fines against the LIMITMULTA setting, plus the flag returned with them by garnorex236; and
 * the flag returned by garnorex242. pmip049__default holds the SQL for the three cursors. Its
 * getResults copies each fetched row into the one-element arrays that initialize registers with
 * pr_default, and executePrivate reads them after every execute. initialize must run before
 * executePrivate, since it creates pr_default and resets all state.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class pmip049 : GXProcedure {
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup closes this
		/// context's connections when the run ends.
		/// </summary>
		public pmip049( ) {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
		}
		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pmip049( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
		}
		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. AV8UsbCod is passed by ref and copied back after the run. aP3 and
		/// aP4 receive the name and type from the reader record even when a later check fails. aP5
		/// is empty only when aP2 is "S".
		/// </summary>
		public void execute( ref string aP0_UsbCod ,
							 string aP1_IndChecaValidade ,
							 out string aP2_IndPodeEmprestar ,
							 out string aP3_UsbNom ,
							 out string aP4_TiuCod ,
							 out string aP5_Gx_msg )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV27IndChe = aP1_IndChecaValidade;
			this.AV9IndPode = "" ;
			this.AV19UsbNom = "" ;
			this.AV20TiuCod = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV8UsbCod;
			aP2_IndPodeEmprestar=this.AV9IndPode;
			aP3_UsbNom=this.AV19UsbNom;
			aP4_TiuCod=this.AV20TiuCod;
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Queues the check on a new instance and runs it on a thread-pool thread. The method
		/// returns without waiting for that check to finish.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCod ,
								   string aP1_IndChecaValidade ,
								   out string aP2_IndPodeEmprestar ,
								   out string aP3_UsbNom ,
								   out string aP4_TiuCod ,
								   out string aP5_Gx_msg )
		{
			pmip049 objpmip049;
			objpmip049 = new pmip049();
			objpmip049.AV8UsbCod = aP0_UsbCod;
			objpmip049.AV27IndChe = aP1_IndChecaValidade;
			objpmip049.AV9IndPode = "" ;
			objpmip049.AV19UsbNom = "" ;
			objpmip049.AV20TiuCod = "" ;
			objpmip049.Gx_msg = "" ;
			objpmip049.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpmip049.executePrivateCatch ));
			aP0_UsbCod=this.AV8UsbCod;
			aP2_IndPodeEmprestar=this.AV9IndPode;
			aP3_UsbNom=this.AV19UsbNom;
			aP4_TiuCod=this.AV20TiuCod;
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// WaitCallback target used by executeSubmit. The stateInfo argument is not read.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// Each later check runs only while AV11TemErr is still "N". The first failure fixes
			// Gx_msg, and the remaining queries and the garnorex236/garnorex242 calls are skipped.
			AV11TemErr = "N" ;
			if ( StringUtil.RTrim( AV11TemErr) == StringUtil.RTrim( "N") )
			{
				// The error and the "not registered" message are set before the query. If the
				// cursor returns no row, the loop body never runs and both stay set.
				AV11TemErr = "S" ;
				Gx_msg = "Leitor " + AV8UsbCod + " sem cadastro" ;
				/* Using cursor P00KB2 */
				pr_default.execute(0, new Object[] {AV8UsbCod});
				// Status 101 means end of data. The break makes the body run at most once, on the
				// first matching row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A70UsbCod = P00KB2_A70UsbCod[0] ;
					A147UsbNom = P00KB2_A147UsbNom[0] ;
					n147UsbNom = P00KB2_n147UsbNom[0] ;
					A144TiuCod = P00KB2_A144TiuCod[0] ;
					n144TiuCod = P00KB2_n144TiuCod[0] ;
					A162UsbDat = P00KB2_A162UsbDat[0] ;
					n162UsbDat = P00KB2_n162UsbDat[0] ;
					A161UsbInd = P00KB2_A161UsbInd[0] ;
					n161UsbInd = P00KB2_n161UsbInd[0] ;
					A177SetCod = P00KB2_A177SetCod[0] ;
					n177SetCod = P00KB2_n177SetCod[0] ;
					// A found row clears the error, and the three checks below may set it again.
					// Each of them overwrites Gx_msg, so when several fail, the last one wins. For
					// example, an expired and inactive record reports "not active".
					AV11TemErr = "N" ;
					AV19UsbNom = A147UsbNom ;
					AV20TiuCod = A144TiuCod ;
					if ( StringUtil.RTrim( AV27IndChe) == StringUtil.RTrim( "S") )
					{
						// The comparison is strict, so a record whose validity date is today still
						// passes.
						if ( A162UsbDat < GeneXus.Utils.DateTimeUtil.Today( ) )
						{
							AV11TemErr = "S" ;
							Gx_msg = "Cadastro do leitor com prazo de validade expirado" ;
						}
					}
					// Only an exact "N" counts as inactive. Any other value, blank included,
					// passes this check.
					if ( StringUtil.RTrim( A161UsbInd) == StringUtil.RTrim( "N") )
					{
						AV11TemErr = "S" ;
						Gx_msg = "Cadastro do leitor não está ativo" ;
					}
					if ( A177SetCod == 0 )
					{
						AV11TemErr = "S" ;
						Gx_msg = "Leitor deve estar relacionado a alguma unidade depositária" ;
					}
					break;
				}
				pr_default.close(0);
			}
			if ( StringUtil.RTrim( AV11TemErr) == StringUtil.RTrim( "N") )
			{
				// A full date-time is used, so a loan whose due moment passed earlier today
				// already counts as overdue.
				AV29Agora = DateTimeUtil.Now( ) ;
				/* Using cursor P00KB3 */
				pr_default.execute(1, new Object[] {AV8UsbCod, AV29Agora});
				// The cursor returns at most one row, and any row means an overdue, unreturned
				// item. Only its description is used, in the message.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A68DocNro = P00KB3_A68DocNro[0] ;
					n68DocNro = P00KB3_n68DocNro[0] ;
					A183EpiDat = P00KB3_A183EpiDat[0] ;
					n183EpiDat = P00KB3_n183EpiDat[0] ;
					A187EpiCod = P00KB3_A187EpiCod[0] ;
					n187EpiCod = P00KB3_n187EpiCod[0] ;
					A188EpiInd = P00KB3_A188EpiInd[0] ;
					n188EpiInd = P00KB3_n188EpiInd[0] ;
					A78DocDesL = P00KB3_A78DocDesL[0] ;
					n78DocDesL = P00KB3_n78DocDesL[0] ;
					A189EptNro = P00KB3_A189EptNro[0] ;
					A190EpiNro = P00KB3_A190EpiNro[0] ;
					A78DocDesL = P00KB3_A78DocDesL[0] ;
					n78DocDesL = P00KB3_n78DocDesL[0] ;
					// The description is cut to its first 70 characters and trimmed before it is
					// quoted.
					Gx_msg = "Leitor possui ao menos 1 item em atraso: \"" + StringUtil.Trim( StringUtil.Substring( A78DocDesL, 1, 70)) + "\"" ;
					AV11TemErr = "S" ;
					break;
				}
				pr_default.close(1);
			}
			if ( StringUtil.RTrim( AV11TemErr) == StringUtil.RTrim( "N") )
			{
				// This default stays when no LIMITMULTA row exists. The limit then becomes 0, and
				// any positive open amount blocks the loan.
				AV13CfgVal = "0" ;
				/* Using cursor P00KB4 */
				pr_default.execute(2);
				while ( (pr_default.getStatus(2) != 101) )
				{
					A526CfgCod = P00KB4_A526CfgCod[0] ;
					A22CfgValC = P00KB4_A22CfgValC[0] ;
					n22CfgValC = P00KB4_n22CfgValC[0] ;
					AV13CfgVal = StringUtil.Trim( A22CfgValC) ;
					break;
				}
				pr_default.close(2);
				AV21Tam = (short)(StringUtil.Len( AV13CfgVal)) ;
				AV23AchouD = "N" ;
				AV25ParteI = "" ;
				AV26ParteD = "" ;
				AV22i = 1 ;
				while ( AV22i <= AV21Tam )
				{
					AV24Caract = StringUtil.Substring( AV13CfgVal, AV22i, 1) ;
					if ( ( StringUtil.RTrim( AV24Caract) == StringUtil.RTrim( ".") ) || ( StringUtil.RTrim( AV24Caract) == StringUtil.RTrim( ",") ) )
					{
						AV23AchouD = "S" ;
					}
					else
					{
						if ( StringUtil.RTrim( AV23AchouD) == StringUtil.RTrim( "N") )
						{
							AV25ParteI = StringUtil.Trim( AV25ParteI) + AV24Caract ;
						}
						else
						{
							AV26ParteD = StringUtil.Trim( AV26ParteD) + AV24Caract ;
						}
					}
					AV22i = (short)(AV22i+1) ;
				}
				// Only the first two decimal characters count. They are padded with zeros to two
				// digits and read as hundredths. So "12.5" becomes 12 + 50/100 = 12.50, and
				// "12.345" becomes 12 + 34/100 = 12.34.
				AV26ParteD = StringUtil.Substring( AV26ParteD + "00", 1, 2) ;
				// Adds the integer part to the two-digit decimal part read as hundredths. For
				// example, "12" and "50" give 12 + 0.50 = 12.50.
				AV14ValLim = NumberUtil.Val( AV25ParteI, ".") + NumberUtil.Val( AV26ParteD, ".")/ (decimal)(100) ;
				// garnorex236 fills AV15ValAbe and AV28IndTem by ref from AV8UsbCod.
				new GeneXus.Programs.garnorex236(context ).execute( ref  AV8UsbCod, ref  AV15ValAbe, ref  AV28IndTem) ;
				// The comparison is strict, so an open amount equal to the limit passes.
				// AV28IndTem is only looked at when the amount is within the limit.
				if ( AV15ValAbe > AV14ValLim )
				{
					AV11TemErr = "S" ;
					// The amount is formatted with length 10 and the limit with length 11, both
					// with 2 decimals and trimmed.
					Gx_msg = "Leitor possui " + StringUtil.Trim( StringUtil.Str( AV15ValAbe, 10, 2)) + " de multas e o limite permitido é " + StringUtil.Trim( StringUtil.Str( AV14ValLim, 11, 2)) ;
				}
				else
				{
					if ( StringUtil.RTrim( AV28IndTem) == StringUtil.RTrim( "S") )
					{
						AV11TemErr = "S" ;
						Gx_msg = "Leitor possui registros de suspensão por atraso" ;
					}
				}
			}
			if ( StringUtil.RTrim( AV11TemErr) == StringUtil.RTrim( "N") )
			{
				// Of the two values garnorex242 returns, only AV17GvlEmA decides the outcome.
				new GeneXus.Programs.garnorex242(context ).execute( ref  AV8UsbCod, ref  AV16GvlEmA, ref  AV17GvlEmA) ;
				if ( StringUtil.RTrim( AV17GvlEmA) == StringUtil.RTrim( "S") )
				{
					AV11TemErr = "S" ;
					Gx_msg = "Leitor possui recursos adicionais em atraso" ;
				}
			}
			if ( StringUtil.RTrim( AV11TemErr) == StringUtil.RTrim( "N") )
			{
				AV9IndPode = "S" ;
				// On success the message is cleared, so callers see an empty Gx_msg together with
				// "S".
				Gx_msg = "" ;
			}
			else
			{
				AV9IndPode = "N" ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes the shared connections only when this instance created its own context, then
		/// calls exitApplication.
		/// </summary>
		protected void cleanup( )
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

		/// <summary>
		/// Resets every field so that an instance can be run again. It then builds pr_default,
		/// binding cursor indexes 0, 1 and 2 to the buffer arrays that getResults fills.
		/// </summary>
		public override void initialize( )
		{
			AV11TemErr = "";
			scmdbuf = "";
			P00KB2_A70UsbCod = new string[] {""} ;
			P00KB2_A147UsbNom = new string[] {""} ;
			P00KB2_n147UsbNom = new bool[] {false} ;
			P00KB2_A144TiuCod = new string[] {""} ;
			P00KB2_n144TiuCod = new bool[] {false} ;
			P00KB2_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
			P00KB2_n162UsbDat = new bool[] {false} ;
			P00KB2_A161UsbInd = new string[] {""} ;
			P00KB2_n161UsbInd = new bool[] {false} ;
			P00KB2_A177SetCod = new int[1] ;
			P00KB2_n177SetCod = new bool[] {false} ;
			A70UsbCod = "";
			A147UsbNom = "";
			n147UsbNom = false;
			A144TiuCod = "";
			n144TiuCod = false;
			A162UsbDat = DateTime.MinValue;
			n162UsbDat = false;
			A161UsbInd = "";
			n161UsbInd = false;
			A177SetCod = 0;
			n177SetCod = false;
			AV29Agora = (DateTime)(DateTime.MinValue);
			P00KB3_A68DocNro = new int[1] ;
			P00KB3_n68DocNro = new bool[] {false} ;
			P00KB3_A183EpiDat = new DateTime[] {DateTime.MinValue} ;
			P00KB3_n183EpiDat = new bool[] {false} ;
			P00KB3_A187EpiCod = new string[] {""} ;
			P00KB3_n187EpiCod = new bool[] {false} ;
			P00KB3_A188EpiInd = new string[] {""} ;
			P00KB3_n188EpiInd = new bool[] {false} ;
			P00KB3_A78DocDesL = new string[] {""} ;
			P00KB3_n78DocDesL = new bool[] {false} ;
			P00KB3_A189EptNro = new long[1] ;
			P00KB3_A190EpiNro = new int[1] ;
			A68DocNro = 0;
			n68DocNro = false;
			A183EpiDat = DateTime.MinValue;
			n183EpiDat = false;
			A187EpiCod = "";
			n187EpiCod = false;
			A188EpiInd = "";
			n188EpiInd = false;
			A78DocDesL = "";
			n78DocDesL = false;
			A189EptNro = 0;
			A190EpiNro = 0;
			AV13CfgVal = "";
			P00KB4_A526CfgCod = new string[] {""} ;
			P00KB4_A22CfgValC = new string[] {""} ;
			P00KB4_n22CfgValC = new bool[] {false} ;
			A526CfgCod = "";
			A22CfgValC = "";
			n22CfgValC = false;
			AV21Tam = 0;
			AV23AchouD = "";
			AV25ParteI = "";
			AV26ParteD = "";
			AV22i = 0;
			AV24Caract = "";
			AV14ValLim = 0;
			AV15ValAbe = 0;
			AV28IndTem = "";
			AV16GvlEmA = "";
			AV17GvlEmA = "";
			// Each inner array must list its buffers in the same order as the buf indexes in the
			// matching getResults case. A mismatch would break the casts there or put values in
			// the wrong fields.
			pr_default = new DataStoreProvider(context, new pmip049__default(),
				new Object[][] {
					new Object[] {
					P00KB2_A70UsbCod, P00KB2_A147UsbNom, P00KB2_n147UsbNom, P00KB2_A144TiuCod, P00KB2_n144TiuCod, P00KB2_A162UsbDat, P00KB2_n162UsbDat, P00KB2_A161UsbInd, P00KB2_n161UsbInd, P00KB2_A177SetCod,
					P00KB2_n177SetCod
					}
					, new Object[] {
					P00KB3_A68DocNro, P00KB3_n68DocNro, P00KB3_A183EpiDat, P00KB3_n183EpiDat, P00KB3_A187EpiCod, P00KB3_n187EpiCod, P00KB3_A188EpiInd, P00KB3_n188EpiInd, P00KB3_A78DocDesL, P00KB3_n78DocDesL,
					P00KB3_A189EptNro, P00KB3_A190EpiNro
					}
					, new Object[] {
					P00KB4_A526CfgCod, P00KB4_A22CfgValC, P00KB4_n22CfgValC
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV21Tam ;
		private short AV22i ;
		private int A177SetCod ;
		private int A68DocNro ;
		private int A190EpiNro ;
		private long A189EptNro ;
		private decimal AV14ValLim ;
		private decimal AV15ValAbe ;
		private string AV8UsbCod ;
		private string AV27IndChe ;
		/// <summary>
		/// Holds "S" once a check has failed and "N" while all checks so far have passed. Each
		/// later block tests it.
		/// </summary>
		private string AV11TemErr ;
		private string Gx_msg ;
		private string scmdbuf ;
		private string A70UsbCod ;
		private string A147UsbNom ;
		private string A144TiuCod ;
		private string A161UsbInd ;
		private string AV19UsbNom ;
		private string AV20TiuCod ;
		private string A187EpiCod ;
		private string A188EpiInd ;
		private string A78DocDesL ;
		/// <summary>
		/// Holds the trimmed LIMITMULTA text before it is split into integer and decimal parts.
		/// </summary>
		private string AV13CfgVal ;
		private string A526CfgCod ;
		private string A22CfgValC ;
		private string AV23AchouD ;
		private string AV25ParteI ;
		private string AV26ParteD ;
		private string AV24Caract ;
		private string AV28IndTem ;
		private string AV16GvlEmA ;
		private string AV17GvlEmA ;
		private string AV9IndPode ;
		private DateTime AV29Agora ;
		private DateTime A183EpiDat ;
		private DateTime A162UsbDat ;
		private bool n147UsbNom ;
		private bool n144TiuCod ;
		private bool n162UsbDat ;
		private bool n161UsbInd ;
		private bool n177SetCod ;
		private bool n68DocNro ;
		private bool n183EpiDat ;
		private bool n187EpiCod ;
		private bool n188EpiInd ;
		private bool n78DocDesL ;
		private bool n22CfgValC ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_UsbCod ;
		private string aP2_IndPodeEmprestar ;
		private string aP3_UsbNom ;
		private string aP4_TiuCod ;
		private string aP5_Gx_msg ;
		private IDataReader P00KB2;
		private IDataStoreProvider pr_default;
		private string[] P00KB2_A70UsbCod ;
		private string[] P00KB2_A147UsbNom ;
		private bool[] P00KB2_n147UsbNom ;
		private string[] P00KB2_A144TiuCod ;
		private bool[] P00KB2_n144TiuCod ;
		private DateTime[] P00KB2_A162UsbDat ;
		private bool[] P00KB2_n162UsbDat ;
		private string[] P00KB2_A161UsbInd ;
		private bool[] P00KB2_n161UsbInd ;
		private int[] P00KB2_A177SetCod ;
		private bool[] P00KB2_n177SetCod ;
		private IDataReader P00KB3;
		private int[] P00KB3_A68DocNro ;
		private bool[] P00KB3_n68DocNro ;
		private DateTime[] P00KB3_A183EpiDat ;
		private bool[] P00KB3_n183EpiDat ;
		private string[] P00KB3_A187EpiCod ;
		private bool[] P00KB3_n187EpiCod ;
		private string[] P00KB3_A188EpiInd ;
		private bool[] P00KB3_n188EpiInd ;
		private string[] P00KB3_A78DocDesL ;
		private bool[] P00KB3_n78DocDesL ;
		private long[] P00KB3_A189EptNro ;
		private int[] P00KB3_A190EpiNro ;
		private IDataReader P00KB4;
		private string[] P00KB4_A526CfgCod ;
		private string[] P00KB4_A22CfgValC ;
		private bool[] P00KB4_n22CfgValC ;
	}

	/// <summary>
	/// Gives pmip049 the SQL text, parameter binding and column reading for its cursors. Indexes 0,
	/// 1 and 2 match the numbers passed to pr_default.execute and close.
	/// </summary>
	public class pmip049__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so the definitions are built on first use and then shared by all
		/// instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00KB2 ;
				 prmP00KB2 = new Object[] {
				 new Object[] {"AV8UsbCod",OracleDbType.Char,14,0}
				 } ;
				 Object[] prmP00KB3 ;
				 prmP00KB3 = new Object[] {
				 new Object[] {"AV8UsbCod",OracleDbType.Char,14,0} ,
				 new Object[] {"AV29Agora",OracleDbType.Date,10,5}
				 } ;
				 Object[] prmP00KB4 ;
				 prmP00KB4 = new Object[] {
				 } ;
				 // P00KB3 wraps its query in "rownum <= 1", so at most one overdue loan is
				 // fetched. Both of its parameters are filled by setParameters case 1.
				 def = new CursorDef[] {
					  new CursorDef("P00KB2", "SELECT UsbCod, UsbNom, TiuCod, UsbDatVali, UsbIndAtiv, SetCod FROM EMT011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KB2,1, 0 ,false,true )
					, new CursorDef("P00KB3", "SELECT * FROM (SELECT T1.DocNro, T1.EpiDatDevP, T1.EpiCodBibU, T1.EpiIndDevo, T2.DocDesL1Ti, T1.EptNroSequ, T1.EpiNroTomb FROM (ABT019 T1 LEFT JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE (T1.EpiCodBibU = :AV8UsbCod and T1.EpiIndDevo = 'N') AND (T1.EpiDatDevP < :AV29Agora) ORDER BY T1.EpiCodBibU, T1.EpiIndDevo) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KB3,10, 0 ,false,true )
					, new CursorDef("P00KB4", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'LIMITMULTA' ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KB4,1, 0 ,false,true )
				 };
			 }
		}

		/// <summary>
		/// Writes the current row into element 0 of each buffer. Nullable columns are paired with a
		/// wasNull flag, and strings are read with the fixed lengths given, such as 14 for UsbCod.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 35);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 1);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((int[]) buf[9])[0] = rslt.getInt(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 14);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 1);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 250);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((long[]) buf[10])[0] = rslt.getLong(6);
						((int[]) buf[11])[0] = rslt.getInt(7);
						break;
					// Reads the configuration code and its value text, with 90 as the maximum
					// length of the value.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 90);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
			}
		}

		/// <summary>
		/// Binds parameters by position in the order of the SQL placeholders. Cursor 2 has no case
		/// because its query takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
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
