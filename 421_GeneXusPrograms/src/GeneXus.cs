/*
 * Three procedures work on the Oracle table MAT013, keyed by AtdNro. pmap057 makes sure a row
 * exists for a given key: it selects the row and, if there is none, inserts one with a default
 * value that begins with today's date as yymmdd, then commits. pmap046 reads the highest AtdNro in
 * the table and adds one when its function argument is "SOMAR". pimp040 returns its input text
 * without the last character. In each procedure an entry point copies its arguments into fields,
 * initialize() resets state and builds the cursor provider from the matching __default helper,
 * executePrivate() does the work and ends in cleanup(), and then the results are copied back.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class pmap057 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// AV8AtdNro is both the input key and the returned key, while the fields prefixed A hold
		/// the column values of the MAT013 row being read or inserted.
		/// </summary>
		private int AV8AtdNro ;
		private int A63AtdNro ;
		private int GX_INS135 ;
		private string AV9AnoChr2 ;
		private string AV11MesChr2 ;
		private string AV10DiaChr2 ;
		private string AV12ValDefault008 ;
		private string AV13IndExiste ;
		private string scmdbuf ;
		private string A62AtdIndRote ;
		private string A64AtdValCamp ;
		private string A61AtdDesIden ;
		private string A65AtdValOrde ;
		private string A60AtdCodCamp ;
		private string A59AtdCampo1L ;
		private string Gx_emsg ;
		private System.DateTime Gx_date ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private int aP0_AtdNro ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// These one-element arrays receive the row read by cursor 0 through getResults, and
		/// initialize() hands these same array objects to the provider.
		/// </summary>
		private int[] P00PS2_A63AtdNro ;
		private string[] P00PS2_A62AtdIndRote ;
		/// <summary>
		/// This constructor creates its own context, so IsMain is true and cleanup() closes the
		/// connections.
		/// </summary>
		public pmap057( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// This constructor shares the caller's context, so IsMain is false and the connections
		/// stay open for the caller.
		/// </summary>
		public pmap057( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release( )
		{
		}

		public void execute( ref int aP0_AtdNro )
		{
			this.AV8AtdNro = aP0_AtdNro;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV8AtdNro;
		}

		/// <summary>
		/// The input is read from the aP0_AtdNro field instead of from an argument, and the
		/// resulting key is returned.
		/// </summary>
		public int executeUdp( )
		{
			this.AV8AtdNro = aP0_AtdNro;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV8AtdNro;
			return AV8AtdNro ;
		}

		/// <summary>
		/// The work runs on a thread pool thread in a new instance, so the value written back comes
		/// from this instance and not from the queued one.
		/// </summary>
		public void executeSubmit( ref int aP0_AtdNro )
		{
			pmap057 objpmap057;
			objpmap057 = new pmap057();
			objpmap057.AV8AtdNro = aP0_AtdNro;
			objpmap057.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpmap057.executePrivateCatch);
			aP0_AtdNro=this.AV8AtdNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// Str pads the year to four characters, and the 1-based substring from position 3 with
			// length 2 keeps its last two digits.
			AV9AnoChr2 = StringUtil.Substring( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0), 3, 2);
			// Str right-aligns in a width of 2, so a single digit would start with a space; it is
			// trimmed and a zero is put in front, for example month 7 becomes " 7", then "7", then
			// "07".
			if ( DateTimeUtil.Month( Gx_date) >= 10 )
			{
				AV11MesChr2 = StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 2, 0);
			}
			else
			{
				AV11MesChr2 = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 2, 0));
			}
			if ( DateTimeUtil.Day( Gx_date) >= 10 )
			{
				AV10DiaChr2 = StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0);
			}
			else
			{
				AV10DiaChr2 = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0));
			}
			// The six date characters plus the 34-character literal make 40 characters, which
			// matches the Char 40 declared for AtdValCamp.
			AV12ValDefault008 = AV9AnoChr2 + AV11MesChr2 + AV10DiaChr2 + "#||a||||||||          || |||    ||";
			// The flag stays "N" unless the select below finds a row.
			AV13IndExiste = "N";
			/* Using cursor P00PS2 */
			pr_default.execute(0, new Object[] {AV8AtdNro});
			// The loop ends on status 101 when there are no rows, and otherwise it reads only the
			// first row before breaking.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A63AtdNro = P00PS2_A63AtdNro[0] ;
				A62AtdIndRote = P00PS2_A62AtdIndRote[0] ;
				AV13IndExiste = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The select cursor is closed before the insert cursor runs.
			pr_default.close(0);
			if ( (StringUtil.StrCmp(AV13IndExiste, "N")==0) )
			{
				// The text columns are filled with a single space and AtdIndRote with "N"; the
				// default value goes into AtdValCamp.
				A63AtdNro = AV8AtdNro;
				A62AtdIndRote = "N";
				A64AtdValCamp = AV12ValDefault008;
				A61AtdDesIden = " ";
				A65AtdValOrde = " ";
				A60AtdCodCamp = " ";
				A59AtdCampo1L = " ";
				/* Using cursor P00PS3 */
				pr_default.execute(1, new Object[] {A63AtdNro, A61AtdDesIden, A65AtdValOrde, A60AtdCodCamp, A64AtdValCamp, A62AtdIndRote, A59AtdCampo1L});
				pr_default.close(1);
				// A status of 1 from the insert cursor is treated as failure, which sets Gx_err to
				// 1 and sets the GXM_noupdate message.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// cleanup() commits even when no insert was made.
			cleanup();
		}

		protected void cleanup( )
		{
			context.CommitDataStores("PMap057");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// This must run before executePrivate(), because it creates pr_default and binds the
		/// result buffers of cursor 0; cursor 1 returns nothing, so its buffer list is empty.
		/// </summary>
		public override void initialize( )
		{
			AV9AnoChr2 = "";
			Gx_date = DateTime.MinValue;
			AV11MesChr2 = "";
			AV10DiaChr2 = "";
			AV12ValDefault008 = "";
			AV13IndExiste = "";
			scmdbuf = "";
			P00PS2_A63AtdNro = new int[1] ;
			P00PS2_A62AtdIndRote = new string[] {""} ;
			A62AtdIndRote = "";
			A64AtdValCamp = "";
			A61AtdDesIden = "";
			A65AtdValOrde = "";
			A60AtdCodCamp = "";
			A59AtdCampo1L = "";
			Gx_emsg = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pmap057__default(),
				new Object[][] {
					new Object[] {
					P00PS2_A63AtdNro, P00PS2_A62AtdIndRote
					}
					, new Object[] {
					}
				}
			);
			// The date is taken here, so the value built in executePrivate() uses the date at the
			// time initialize() was called.
			Gx_date = DateTimeUtil.Today() ;
			Gx_date = DateTimeUtil.Today();
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// The helper supplies the SQL, the parameter types and the result mapping; cursor indexes 0
	/// and 1 match pr_default.execute(0) and execute(1).
	/// </summary>
	public class pmap057__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// def is static, so it is built on the first getCursors() call and shared by every
		/// instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The position in this array is the cursor index, so the select must stay first and
			// the insert second.
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PS2 ;
				prmP00PS2 = new Object[] {
				new Object[] {"AV8AtdNro",OracleDbType.Int32,6,0}
				} ;
				Object[] prmP00PS3 ;
				prmP00PS3 = new Object[] {
				new Object[] {"AtdNro",OracleDbType.Int32,6,0} ,
				new Object[] {"AtdDesIden",OracleDbType.Char,200,0} ,
				new Object[] {"AtdValOrde",OracleDbType.Char,50,0} ,
				new Object[] {"AtdCodCamp",OracleDbType.Char,3,0} ,
				new Object[] {"AtdValCamp",OracleDbType.Char,40,0} ,
				new Object[] {"AtdIndRote",OracleDbType.Char,1,0} ,
				new Object[] {"AtdCampo1L",OracleDbType.Char,30,0}
				} ;
				// Each parameter entry gives a name, an Oracle type and a length, for example 200
				// characters for AtdDesIden and 1 for AtdIndRote.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00PS2", "SELECT AtdNro, AtdIndRote FROM MAT013 WHERE AtdNro = :AV8AtdNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PS2,1,0,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00PS3", "INSERT INTO MAT013 (AtdNro, AtdDesIden, AtdValOrde, AtdCodCamp, AtdValCamp, AtdIndRote, AtdCampo1L) VALUES (:AtdNro, :AtdDesIden, :AtdValOrde, :AtdCodCamp, :AtdValCamp, :AtdIndRote, :AtdCampo1L)", GxErrorMask.GX_NOMASK,prmP00PS3)
				};
			}
		}

		/// <summary>
		/// Column 1 (an int) and column 2 (a string of length 1) go into element 0 of the buffers,
		/// in the same order as the arrays passed in initialize().
		/// </summary>
		public void getResults( int cursor ,
                                 GeneXus.Data.NTier.IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
			}
		}

		/// <summary>
		/// Parameter positions follow the order of the parms array built in executePrivate(), which
		/// matches the placeholders in the SQL.
		/// </summary>
		public void setParameters( int cursor ,
                                    GeneXus.Data.NTier.IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					return;
			}
		}

	}

	/// <summary>
	/// pimp040 removes the last character of its input and uses no data store.
	/// </summary>
	public class pimp040 : GeneXus.Procedure.GXProcedure
	{
		private short AV15Tamanho ;
		private string AV17TxtOrigem ;
		private string AV16TxtDestino ;
		/// <summary>
		/// This field is assigned only by the entry points.
		/// </summary>
		private string aP1_TxtDestino ;
		public pimp040( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public pimp040( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public  void release( )
		{
		}

		public void execute( string aP0_TxtOrigem ,
                           out string aP1_TxtDestino )
		{
			this.AV17TxtOrigem = aP0_TxtOrigem;
			this.AV16TxtDestino = "" ;
			initialize();
			executePrivate();
			aP1_TxtDestino=this.AV16TxtDestino;
		}

		public string executeUdp( string aP0_TxtOrigem )
		{
			this.AV17TxtOrigem = aP0_TxtOrigem;
			this.AV16TxtDestino = "" ;
			initialize();
			executePrivate();
			aP1_TxtDestino=this.AV16TxtDestino;
			return AV16TxtDestino ;
		}

		/// <summary>
		/// The out value comes from this instance and not from the worker, so the queued result is
		/// not passed back.
		/// </summary>
		public void executeSubmit( string aP0_TxtOrigem ,
                                 out string aP1_TxtDestino )
		{
			pimp040 objpimp040;
			objpimp040 = new pimp040();
			objpimp040.AV17TxtOrigem = aP0_TxtOrigem;
			objpimp040.AV16TxtDestino = "" ;
			objpimp040.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpimp040.executePrivateCatch);
			aP1_TxtDestino=this.AV16TxtDestino;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The length minus one is the count to keep from position 1, for example "ABC" has
			// length 3, giving 2 and the result "AB".
			AV15Tamanho = (short)(StringUtil.Len( AV17TxtOrigem));
			AV15Tamanho = (short)(AV15Tamanho-1);
			AV16TxtDestino = StringUtil.Substring( AV17TxtOrigem, 1, (int)(AV15Tamanho));
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// pimp040 has no cursors, so initialize() only clears the error code.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// pmap046 returns the highest AtdNro in MAT013, plus one when asked to "SOMAR".
	/// </summary>
	public class pmap046 : GeneXus.Procedure.GXProcedure
	{
		private int AV9AtdNro ;
		private int A63AtdNro ;
		private string AV10TipFuncao ;
		private string scmdbuf ;
		private string A62AtdIndRote ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_TipFuncao ;
		private int aP1_AtdNro ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P005P2_A62AtdIndRote ;
		private int[] P005P2_A63AtdNro ;
		public pmap046( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public pmap046( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release( )
		{
		}

		public void execute( ref string aP0_TipFuncao ,
                           ref int aP1_AtdNro )
		{
			this.AV10TipFuncao = aP0_TipFuncao;
			this.AV9AtdNro = aP1_AtdNro;
			initialize();
			executePrivate();
			aP0_TipFuncao=this.AV10TipFuncao;
			aP1_AtdNro=this.AV9AtdNro;
		}

		/// <summary>
		/// The key input does not matter, because executePrivate() resets it before reading.
		/// </summary>
		public int executeUdp( ref string aP0_TipFuncao )
		{
			this.AV10TipFuncao = aP0_TipFuncao;
			this.AV9AtdNro = aP1_AtdNro;
			initialize();
			executePrivate();
			aP0_TipFuncao=this.AV10TipFuncao;
			aP1_AtdNro=this.AV9AtdNro;
			return AV9AtdNro ;
		}

		public void executeSubmit( ref string aP0_TipFuncao ,
                                 ref int aP1_AtdNro )
		{
			pmap046 objpmap046;
			objpmap046 = new pmap046();
			objpmap046.AV10TipFuncao = aP0_TipFuncao;
			objpmap046.AV9AtdNro = aP1_AtdNro;
			objpmap046.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpmap046.executePrivateCatch);
			aP0_TipFuncao=this.AV10TipFuncao;
			aP1_AtdNro=this.AV9AtdNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Starting from 0 means an empty table yields 0, or 1 with "SOMAR".
			AV9AtdNro = 0;
			/* Using cursor P005P2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A62AtdIndRote = P005P2_A62AtdIndRote[0] ;
				A63AtdNro = P005P2_A63AtdNro[0] ;
				AV9AtdNro = A63AtdNro;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// For example, if the highest key is 41, "SOMAR" returns 42 and any other function
			// returns 41.
			if ( (StringUtil.StrCmp(AV10TipFuncao, "SOMAR")==0) )
			{
				AV9AtdNro = (int)(AV9AtdNro+1);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P005P2_A62AtdIndRote = new string[] {""} ;
			P005P2_A63AtdNro = new int[1] ;
			A62AtdIndRote = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pmap046__default(),
				new Object[][] {
					new Object[] {
					P005P2_A62AtdIndRote, P005P2_A63AtdNro
					}
				}
			);
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// The helper defines the single descending-key cursor used by pmap046.
	/// </summary>
	public class pmap046__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005P2 ;
				prmP005P2 = new Object[] {
				} ;
				// Oracle assigns rownum before an ORDER BY at the same level, so the ordering is
				// done in the subquery so that rownum <= 1 keeps the row with the highest AtdNro.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P005P2", "SELECT * FROM (SELECT AtdIndRote, AtdNro FROM MAT013 ORDER BY AtdNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005P2,1,0,false,true )
				};
			}
		}

		/// <summary>
		/// The column order is AtdIndRote then AtdNro, the reverse of the pmap057 cursor, and it
		/// matches the buffer order in pmap046.initialize().
		/// </summary>
		public void getResults( int cursor ,
                                 GeneXus.Data.NTier.IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		/// <summary>
		/// The only cursor has no parameters, so nothing is set.
		/// </summary>
		public void setParameters( int cursor ,
                                    GeneXus.Data.NTier.IFieldSetter stmt ,
                                    Object[] parms )
		{
		}

	}

}
