/*
 * Searches the database for cross-reference terms linked to one record number and a field group
 * ("4XX" or "5XX"), and returns up to 999 term names with a number for each. execute stores the
 * inputs, calls initialize to set up buffers and the data store provider, and then runs
 * executePrivate. executePrivate walks three nested cursors that pmap090__default defines:
 * dictionary entries in the field range, their subfields coded 'a', and the record's values for
 * each subfield. Every value that is not blank is normalized, resolved to a number by other
 * procedures, and appended to two parallel arrays that share one running count.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
	public class pmap090 : GXProcedure {
		/// <summary>
		/// A standalone instance makes its own context and sets IsMain, so cleanup closes that
		/// context's connections when the run ends.
		/// </summary>
		public pmap090( )
		{
			 context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// An instance built on a caller's context leaves IsMain false, so the connections stay
		/// open for the caller.
		/// </summary>
		public pmap090( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The three out values are copied from the fields only after executePrivate has returned,
		/// so the caller gets the finished count and both arrays.
		/// </summary>
		public void execute( int aP0_AtdNro ,
		                     string aP1_CodCampoParaSelecionar ,
		                     out short aP2_QtdTermosRemissivos ,
		                     out string[] aP3_Vt1NomTermoRemissivo ,
		                     out int[] aP4_Vt1NroAutoridadeRemissiva )
		{
			this.AV8AtdNro = aP0_AtdNro;
			this.AV24CodCam = aP1_CodCampoParaSelecionar;
			this.AV16QtdTer = 0 ;
			// Both arrays hold 999 slots, indices 0 to 998, which matches the cap checked before
			// each append.
			this.AV17Vt1Nom = new string[999] ;
			for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV17Vt1Nom[GX_I-1] = "" ;
			}
			this.AV26Vt1Nro = new int[999] ;
			initialize();
			executePrivate();
			aP2_QtdTermosRemissivos=this.AV16QtdTer;
			aP3_Vt1NomTermoRemissivo=this.AV17Vt1Nom;
			aP4_Vt1NroAutoridadeRemissiva=this.AV26Vt1Nro;
		}

		/// <summary>
		/// Sets up a new instance and queues its search on a thread-pool thread, then returns at
		/// once without waiting; the out values are read from this instance's fields, not from the
		/// queued one.
		/// </summary>
		public void executeSubmit( int aP0_AtdNro ,
		                           string aP1_CodCampoParaSelecionar ,
		                           out short aP2_QtdTermosRemissivos ,
		                           out string[] aP3_Vt1NomTermoRemissivo ,
		                           out int[] aP4_Vt1NroAutoridadeRemissiva )
		{
			pmap090 objpmap090;
			objpmap090 = new pmap090();
			objpmap090.AV8AtdNro = aP0_AtdNro;
			objpmap090.AV24CodCam = aP1_CodCampoParaSelecionar;
			objpmap090.AV16QtdTer = 0 ;
			objpmap090.AV17Vt1Nom = new string[999] ;
			for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
			{
				objpmap090.AV17Vt1Nom[GX_I-1] = "" ;
			}
			objpmap090.AV26Vt1Nro = new int[999] ;
			objpmap090.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objpmap090.executePrivateCatch));
			aP2_QtdTermosRemissivos=this.AV16QtdTer;
			aP3_Vt1NomTermoRemissivo=this.AV17Vt1Nom;
			aP4_Vt1NroAutoridadeRemissiva=this.AV26Vt1Nro;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// The field group picks the range of labels for cursor 0: "4XX" gives "400" to "499"
			// and "5XX" gives "500" to "599". Any other value leaves both bounds as initialize set
			// them.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV24CodCam), StringUtil.RTrim( "4XX")) == 0 )
			{
				AV18AtdCod = "400" ;
				AV25AtdCod = "499" ;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV24CodCam), StringUtil.RTrim( "5XX")) == 0 )
				{
					AV18AtdCod = "500" ;
					AV25AtdCod = "599" ;
				}
			}
			// The count and the name slots are cleared again, so each run starts from an empty
			// result.
			AV16QtdTer = 0 ;
			for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV17Vt1Nom[GX_I-1] = "" ;
			}
			/* Using cursor P00ZO2 */
			pr_default.execute(0, new Object[] {AV18AtdCod, AV25AtdCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A658DicNro = P00ZO2_A658DicNro[0];
				A657DicTip = P00ZO2_A657DicTip[0];
				A642DicNro = P00ZO2_A642DicNro[0];
				n642DicNro = P00ZO2_n642DicNro[0];
				/* Using cursor P00ZO3 */
				pr_default.execute(1, new Object[] {A657DicTip, A658DicNro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A659DisNro = P00ZO3_A659DisNro[0];
					A649DisCod = P00ZO3_A649DisCod[0];
					n649DisCod = P00ZO3_n649DisCod[0];
					/* Using cursor P00ZO4 */
					pr_default.execute(2, new Object[] {AV8AtdNro, A658DicNro, A659DisNro});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A739SatVal = P00ZO4_A739SatVal[0];
						n739SatVal = P00ZO4_n739SatVal[0];
						A740CatNro = P00ZO4_A740CatNro[0];
						A742SatNro = P00ZO4_A742SatNro[0];
						A734AtdNro = P00ZO4_A734AtdNro[0];
						A743SatNro = P00ZO4_A743SatNro[0];
						A741CatNro = P00ZO4_A741CatNro[0];
						// The text that pgsp088 returns is trimmed, and the value is skipped when
						// nothing is left.
						new pgsp088(context ).execute( A739SatVal, 1, out  AV27TxtAux) ;
						AV19NomTer = StringUtil.Trim( AV27TxtAux);
						if ( StringUtil.StrCmp("", StringUtil.RTrim( AV19NomTer)) != 0 )
						{
							// Once the count reaches 999, further terms are dropped. For example,
							// at a count of 998 the term goes into slot 998 and the count becomes
							// 999, and every later term is ignored.
							if ( AV16QtdTer < 999 )
							{
								GXt_int1 = 50 ;
								// garnorex016 gets the term and the number 50 and returns
								// AV20AtdVal, which is then passed on to pmap053.
								new garnorex016(context ).execute(  AV19NomTer,  GXt_int1, out  AV20AtdVal) ;
								// pmap053 takes its arguments by ref and the number stored for the
								// term is whatever it leaves in AV28AtdNro. If it leaves that
								// field unchanged, the previous term's number is stored again.
								new pmap053(context ).execute( ref  AV20AtdVal, ref  AV19NomTer, ref  AV8AtdNro, ref  AV28AtdNro, ref  AV23IndAch) ;
								AV16QtdTer = (short)(AV16QtdTer+1) ;
								AV17Vt1Nom[AV16QtdTer-1] = AV19NomTer ;
								AV26Vt1Nro[AV16QtdTer-1] = AV28AtdNro ;
							}
						}
						pr_default.readNext(2);
					}
					// The inner cursor is closed before the outer one advances, because it is run
					// again for the next outer row.
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV16QtdTer = AV16QtdTer;
			this.AV17Vt1Nom = AV17Vt1Nom;
			this.AV26Vt1Nro = AV26Vt1Nro;
			CloseOpenCursors();
			// Only a standalone instance closes connections; an instance on a shared context
			// leaves them to its owner.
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
		/// Sets every work field and buffer to a default value and builds the provider. It must run
		/// before executePrivate, which uses pr_default and the buffers.
		/// </summary>
		public override void initialize( )
		{
			GX_I = 0 ;
			AV18AtdCod = "" ;
			AV25AtdCod = "" ;
			scmdbuf = "" ;
			P00ZO2_A658DicNro = new short[1] ;
			P00ZO2_A657DicTip = new string[] {""} ;
			P00ZO2_A642DicNro = new string[] {""} ;
			P00ZO2_n642DicNro = new bool[] {false} ;
			A658DicNro = 0 ;
			A657DicTip = "" ;
			A642DicNro = "" ;
			n642DicNro = false ;
			P00ZO3_A657DicTip = new string[] {""} ;
			P00ZO3_A658DicNro = new short[1] ;
			P00ZO3_A659DisNro = new short[1] ;
			P00ZO3_A649DisCod = new string[] {""} ;
			P00ZO3_n649DisCod = new bool[] {false} ;
			A659DisNro = 0 ;
			A649DisCod = "" ;
			n649DisCod = false ;
			P00ZO4_A739SatVal = new string[] {""} ;
			P00ZO4_n739SatVal = new bool[] {false} ;
			P00ZO4_A740CatNro = new short[1] ;
			P00ZO4_A742SatNro = new short[1] ;
			P00ZO4_A734AtdNro = new int[1] ;
			P00ZO4_A743SatNro = new short[1] ;
			P00ZO4_A741CatNro = new short[1] ;
			A739SatVal = "" ;
			n739SatVal = false ;
			A740CatNro = 0 ;
			A742SatNro = 0 ;
			A734AtdNro = 0 ;
			A743SatNro = 0 ;
			A741CatNro = 0 ;
			AV27TxtAux = "" ;
			AV19NomTer = "" ;
			GXt_int1 = 0 ;
			AV20AtdVal = "" ;
			AV28AtdNro = 0 ;
			AV23IndAch = "" ;
			// The three buffer groups are registered in cursor order, and their array order is the
			// buf index order that getResults fills. Each buffer holds one element, which is
			// overwritten for each row that is read.
			pr_default = new DataStoreProvider(context, new pmap090__default(),
				new Object[][] {
					new Object[] {
					P00ZO2_A658DicNro, P00ZO2_A657DicTip, P00ZO2_A642DicNro, P00ZO2_n642DicNro
					}
					, new Object[] {
					P00ZO3_A657DicTip, P00ZO3_A658DicNro, P00ZO3_A659DisNro, P00ZO3_A649DisCod, P00ZO3_n649DisCod
					}
					, new Object[] {
					P00ZO4_A739SatVal, P00ZO4_n739SatVal, P00ZO4_A740CatNro, P00ZO4_A742SatNro, P00ZO4_A734AtdNro, P00ZO4_A743SatNro, P00ZO4_A741CatNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV16QtdTer ;
		private short A658DicNro ;
		private short A659DisNro ;
		private short A740CatNro ;
		private short A742SatNro ;
		private short A743SatNro ;
		private short A741CatNro ;
		private short GXt_int1 ;
		private int AV8AtdNro ;
		private int GX_I ;
		private int A734AtdNro ;
		private int AV28AtdNro ;
		private int[] AV26Vt1Nro ;
		private String AV24CodCam ;
		private String[] AV17Vt1Nom ;
		private String AV18AtdCod ;
		private String AV25AtdCod ;
		private String scmdbuf ;
		private String A657DicTip ;
		private String A642DicNro ;
		private String A649DisCod ;
		private String AV27TxtAux ;
		private String AV19NomTer ;
		private String AV20AtdVal ;
		private String AV23IndAch ;
		private bool n642DicNro ;
		private bool n649DisCod ;
		private bool n739SatVal ;
		private String A739SatVal ;
		private IGxDataStore dsDefault ;
		private IDataReader P00ZO2 ;
		private IDataStoreProvider pr_default ;
		private short[] P00ZO2_A658DicNro ;
		private String[] P00ZO2_A657DicTip ;
		private String[] P00ZO2_A642DicNro ;
		private bool[] P00ZO2_n642DicNro ;
		private IDataReader P00ZO3 ;
		private String[] P00ZO3_A657DicTip ;
		private short[] P00ZO3_A658DicNro ;
		private short[] P00ZO3_A659DisNro ;
		private String[] P00ZO3_A649DisCod ;
		private bool[] P00ZO3_n649DisCod ;
		private IDataReader P00ZO4 ;
		private String[] P00ZO4_A739SatVal ;
		private bool[] P00ZO4_n739SatVal ;
		private short[] P00ZO4_A740CatNro ;
		private short[] P00ZO4_A742SatNro ;
		private int[] P00ZO4_A734AtdNro ;
		private short[] P00ZO4_A743SatNro ;
		private short[] P00ZO4_A741CatNro ;
		private short aP2_QtdTermosRemissivos ;
		private String[] aP3_Vt1NomTermoRemissivo ;
		private int[] aP4_Vt1NroAutoridadeRemissiva ;
	}

	public class pmap090__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the cursor definitions when needed and wraps them in the order 0, 1, 2 that the
		/// procedure's execute, readNext and close calls use.
		/// </summary>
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
		private void cursorDefinitions( )
		{
			// The definitions are kept in a static field and built on the first call only, then
			// shared by all instances.
			if ( def == null )
			{
				Object[] prmP00ZO2 ;
				prmP00ZO2 = new Object[] {
				new Object[] {"AV18AtdCod",OracleDbType.Char,3,0} ,
				new Object[] {"AV25AtdCod",OracleDbType.Char,3,0}
				} ;
				Object[] prmP00ZO3 ;
				prmP00ZO3 = new Object[] {
				new Object[] {"DicTipMate",OracleDbType.Char,3,0} ,
				new Object[] {"DicNroSequ",OracleDbType.Int16,4,0}
				} ;
				Object[] prmP00ZO4 ;
				prmP00ZO4 = new Object[] {
				new Object[] {"AV8AtdNro",OracleDbType.Int32,6,0} ,
				new Object[] {"DicNroSequ",OracleDbType.Int16,4,0} ,
				new Object[] {"DisNroSequ",OracleDbType.Int16,3,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef(@"P00ZO2", @"SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE (DicTipMate = 'AUT' and DicNroEtiq >= :AV18AtdCod) AND (DicNroEtiq <= :AV25AtdCod) ORDER BY DicTipMate, DicNroEtiq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO2,10,0,true,false )
					,new CursorDef(@"P00ZO3", @"SELECT DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisCodSubc = 'a' ORDER BY DicTipMate, DicNroSequ, DisCodSubc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO3,10,0,true,false )
					,new CursorDef(@"P00ZO4", @"SELECT SatValSubc, CatNroSeqC, SatNroSeqS, AtdNro, SatNroRepS, CatNroRepC FROM MAT015 WHERE (AtdNro = :AV8AtdNro and CatNroSeqC = :DicNroSequ) AND (SatNroSeqS = :DisNroSequ) ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO4,10,0,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for the cursor, by column position.
		/// The wasNull flags record empty columns; for cursor 0 the flag is for the label, for
		/// cursor 1 the subfield code, and for cursor 2 the value text.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 3) ;
					((String[]) buf[2])[0] = rslt.getString(3, 3) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 3) ;
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((String[]) buf[3])[0] = rslt.getString(4, 1) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 2 :
					((String[]) buf[0])[0] = rslt.getLongVarchar(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					return;
			}
		}

		/// <summary>
		/// Binds the values that the procedure passed to execute to the query placeholders, in
		/// their order of appearance: the two label bounds, then type and sequence number, then
		/// record, entry and subfield numbers.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}

	}

}
