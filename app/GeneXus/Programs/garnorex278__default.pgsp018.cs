using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-access helper holding the single cursor that lists document transfers for the report,
	/// with every filter applied in SQL.
	/// </summary>
	public class garnorex278__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definition is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return(cursors);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP006T2;
				 prmP006T2 = new Object[] {
					new Object[] {"AV8DatAqui",OracleDbType.Date,8,0} ,
					new Object[] {"AV10DocNro",OracleDbType.Int32,6,0} ,
					new Object[] {"AV131Baixa",OracleDbType.Char,1,0} ,
					new Object[] {"AV132DataN",OracleDbType.Date,8,0} ,
					new Object[] {"AV11DocNro",OracleDbType.Int32,6,0} ,
					new Object[] {"AV68CodAss",OracleDbType.Char,25,0} ,
					new Object[] {"AV69CodAss",OracleDbType.Char,25,0} ,
					new Object[] {"AV153CodAu",OracleDbType.Char,7,0} ,
					new Object[] {"AV152CodAu",OracleDbType.Char,7,0} ,
					new Object[] {"AV158TidCo",OracleDbType.Char,3,0} ,
					new Object[] {"AV159NroTo",OracleDbType.Int32,6,0} ,
					new Object[] {"AV160NroTo",OracleDbType.Int32,6,0} ,
					new Object[] {"AV157IndNo",OracleDbType.Char,1,0} ,
					new Object[] {"AV156IndEs",OracleDbType.Int16,1,0} ,
					new Object[] {"AV165UndCo",OracleDbType.Int16,3,0} ,
					new Object[] {"AV9DatAqui",OracleDbType.Date,8,0}
				} ;
				 // The sixteen entries in prmP006T2 must stay in the same order as the
				 // placeholders in the SQL text and as the SetParameter calls below.
				 def= new CursorDef[] {
						new CursorDef("P006T2", "SELECT T1.DvoDatbaix, T2.TidCod, T4.DoeCampo1L, T3.TidValConf, T1.DvoNroTomb, T2.DocCodAuto, T2.DocCodAssu, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DvoDatEfet FROM (((T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod) INNER JOIN T0049 T4 ON T4.DocNro = T1.DocNro AND T4.UndCod = T1.UndCod AND T4.DoeNroSequ = T1.DoeNroSequ) WHERE (T1.DvoDatEfet >= :AV8DatAqui and T1.DocNro >= :AV10DocNro) AND (( :AV131Baixa = 'A') or ( :AV131Baixa = 'S' and T1.DvoDatbaix <> :AV132DataN) or ( :AV131Baixa = 'N' and T1.DvoDatbaix = :AV132DataN)) AND (T1.DocNro <= :AV11DocNro) AND (T2.DocCodAssu >= :AV68CodAss) AND (T2.DocCodAssu <= :AV69CodAss) AND (T2.DocCodAuto >= :AV153CodAu) AND (T2.DocCodAuto <= :AV152CodAu) AND (T2.TidCod = :AV158TidCo or (rtrim(:AV158TidCo) IS NULL)) AND (T1.DvoNroTomb >= :AV159NroTo and T1.DvoNroTomb <= :AV160NroTo) AND (T4.DoeCampo1L = 'S' or :AV157IndNo = 'N') AND (TO_NUMBER(SUBSTR(T3.TidValConf, 31, 1)) = :AV156IndEs) AND (T1.UndCod = :AV165UndCo or (:AV165UndCo = 0)) AND (T1.DvoDatEfet <= :AV9DatAqui) ORDER BY T1.DvoDatEfet, T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T2,10, 0 ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Each value is followed by its null flag in the next buffer slot, so slot
					// pairs must match the column order of the SELECT.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 3);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 10);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((String[]) buf[6])[0] = rslt.getString(4, 50);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((int[]) buf[8])[0] = rslt.getInt(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((String[]) buf[10])[0] = rslt.getString(6, 7);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((String[]) buf[12])[0] = rslt.getString(7, 25);
						((bool[]) buf[13])[0] = rslt.wasNull(7);
						((short[]) buf[14])[0] = rslt.getShort(8);
						((int[]) buf[15])[0] = rslt.getInt(9);
						((short[]) buf[16])[0] = rslt.getShort(10);
						((short[]) buf[17])[0] = rslt.getShort(11);
						((int[]) buf[18])[0] = rslt.getInt(12);
						((DateTime[]) buf[19])[0] = rslt.getGXDate(13);
						((bool[]) buf[20])[0] = rslt.wasNull(13);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					// parms arrive in prmP006T2 order: index 0 goes to parameter 1, and so on.
					// Changing one list without the others shifts every later value.
					case 0 :
						stmt.SetParameter(1, (DateTime)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						// The status flag AV131Baixa takes three values: 'A' keeps all rows, 'S'
						// keeps rows whose DvoDatbaix differs from AV132DataN, and 'N' keeps rows
						// where it equals AV132DataN. Any other value matches nothing.
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameter(5, (int)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						stmt.SetParameterChar(8, (string)parms[7]);
						stmt.SetParameterChar(9, (string)parms[8]);
						// A blank type code turns the type filter off, because Oracle treats an
						// all-blank rtrim result as NULL.
						stmt.SetParameterChar(10, (string)parms[9]);
						stmt.SetParameter(11, (int)parms[10]);
						stmt.SetParameter(12, (int)parms[11]);
						// When AV157IndNo is 'N', the DoeCampo1L = 'S' condition is skipped.
						stmt.SetParameterChar(13, (string)parms[12]);
						// Compared with the number in character 31 of TidValConf. Rows without a
						// matching T0001 row fail this test, so the LEFT JOIN still drops them.
						stmt.SetParameter(14, (short)parms[13]);
						// A unit code of 0 turns the unit filter off.
						stmt.SetParameter(15, (short)parms[14]);
						stmt.SetParameter(16, (DateTime)parms[15]);
						return;
			}
		}

	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Data-access helper that reads the settings row with ParCod = 1.
	/// </summary>
	public class pgsp018__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return(cursors);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00BW2;
				 prmP00BW2 = new Object[] {
				};
				 def= new CursorDef[] {
						new CursorDef("P00BW2", "SELECT ParCod, ParTipForm FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BW2,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// The query takes no parameters, so no cursor binds anything here.
			switch ( cursor )
			{
			}
		}

	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Returns ParTipForm from the settings row with ParCod = 1 through the by-reference argument.
	/// </summary>
	public class pgsp018 : GXProcedure
	{
		public pgsp018( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pgsp018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00BW2_A61ParCod = new short[1] ;
			P00BW2_A53ParTipF = new String[] {""} ;
			P00BW2_n53ParTipF = new bool[] {false} ;
			A61ParCod = 0;
			A53ParTipF = "";
			n53ParTipF = false;
			pr_default = new DataStoreProvider(context, new pgsp018__default(),
				new Object[][] {
					new Object[] {
					P00BW2_A61ParCod, P00BW2_A53ParTipF, P00BW2_n53ParTipF
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A61ParCod ;
		private String AV9ParTipF ;
		private String scmdbuf ;
		private String A53ParTipF ;
		private bool n53ParTipF ;
		private IGxDataStore dsDefault ;
		private String aP0_ParTipForm ;
		private IDataReader P00BW2 ;
		private IDataStoreProvider pr_default ;
		private short[] P00BW2_A61ParCod ;
		private String[] P00BW2_A53ParTipF ;
		private bool[] P00BW2_n53ParTipF ;
		/// <summary>
		/// The argument is both input and output. If no settings row exists, the caller gets back
		/// the value it passed in.
		/// </summary>
		public void execute( ref String aP0_ParTipForm )
		{
			this.AV9ParTipF = aP0_ParTipForm;
			initialize();
			executePrivate();
			aP0_ParTipForm=this.AV9ParTipF;
		}

		public void executeSubmit( ref String aP0_ParTipForm )
		{
			pgsp018 procedure = new pgsp018();
			procedure.AV9ParTipF = aP0_ParTipForm;
			procedure.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( procedure.executePrivateCatch ));
			aP0_ParTipForm=this.AV9ParTipF;
		}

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

		/// <summary>
		/// Reads only the first row, and the ORDER BY makes the result fixed. Status 101 means no
		/// more rows.
		/// </summary>
		void executePrivate( )
		{
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A61ParCod = P00BW2_A61ParCod[0];
				A53ParTipF = P00BW2_A53ParTipF[0];
				n53ParTipF = P00BW2_n53ParTipF[0];
				// A NULL column is copied as it was read; n53ParTipF is set but not passed back.
				AV9ParTipF = A53ParTipF;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context. A shared
			// context stays open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

	}

}
// pcop024 is built from app/GeneXus/Programs/pcop024.cs.
#if false
namespace GeneXus.Programs {
	/// <summary>
	/// Encodes or decodes a 50-character company name by shifting each character through an
	/// 87-entry substitution table. The amount of the shift depends on the character's position in
	/// the name.
	/// </summary>
	public class pcop024 : GXProcedure
	{
		public pcop024( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pcop024( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			returnInSub = false;
			AV27ValDig = 0;
			AV22i1 = 0;
			AV25CaracO = "";
			AV26SaiDoL = "";
			AV23i2 = 0;
			AV29CaracD = "";
			// Both tables are sized 90 but only entries 1 to 87 are filled and used.
			AV19TabCar = new String[90] ;
			GX_I = 1;
			while ( ( GX_I <= 90 ) )
			{
				AV19TabCar[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV24iDest = 0;
			AV28TamStr = 0;
			AV21TabCar = new String[90] ;
			GX_I = 1;
			while ( ( GX_I <= 90 ) )
			{
				AV21TabCar[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 0;
			context.Gx_err = 0;
		}

		private short AV16DigCtr ;
		private short AV22i1 ;
		private short AV23i2 ;
		private short AV24iDest ;
		private short AV28TamStr ;
		private int AV27ValDig ;
		private int GX_I ;
		private String AV15RazSoc ;
		private String AV17RazSoc ;
		private String AV18TipFun ;
		private String Gx_msg ;
		private String AV25CaracO ;
		private String AV26SaiDoL ;
		private String AV29CaracD ;
		private String[] AV19TabCar ;
		private String[] AV21TabCar ;
		private bool returnInSub ;
		private String aP0_RazSocOrig ;
		private short aP1_DigCtrCalc ;
		private String aP2_RazSocDest ;
		private String aP3_TipFuncao ;
		private String aP4_Gx_msg ;
		public void execute( ref String aP0_RazSocOrig ,
                           ref short aP1_DigCtrCalc ,
                           ref String aP2_RazSocDest ,
                           ref String aP3_TipFuncao ,
                           ref String aP4_Gx_msg )
		{
			this.AV15RazSoc = aP0_RazSocOrig;
			this.AV16DigCtr = aP1_DigCtrCalc;
			this.AV17RazSoc = aP2_RazSocDest;
			this.AV18TipFun = aP3_TipFuncao;
			this.Gx_msg = aP4_Gx_msg;
			initialize();
			executePrivate();
			aP0_RazSocOrig=this.AV15RazSoc;
			aP1_DigCtrCalc=this.AV16DigCtr;
			aP2_RazSocDest=this.AV17RazSoc;
			aP3_TipFuncao=this.AV18TipFun;
			aP4_Gx_msg=this.Gx_msg;
		}

		public void executeSubmit( ref String aP0_RazSocOrig ,
                                 ref short aP1_DigCtrCalc ,
                                 ref String aP2_RazSocDest ,
                                 ref String aP3_TipFuncao ,
                                 ref String aP4_Gx_msg )
		{
			pcop024 procedure = new pcop024();
			procedure.AV15RazSoc = aP0_RazSocOrig;
			procedure.AV16DigCtr = aP1_DigCtrCalc;
			procedure.AV17RazSoc = aP2_RazSocDest;
			procedure.AV18TipFun = aP3_TipFuncao;
			procedure.Gx_msg = aP4_Gx_msg;
			procedure.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( procedure.executePrivateCatch ));
			aP0_RazSocOrig=this.AV15RazSoc;
			aP1_DigCtrCalc=this.AV16DigCtr;
			aP2_RazSocDest=this.AV17RazSoc;
			aP3_TipFuncao=this.AV18TipFun;
			aP4_Gx_msg=this.Gx_msg;
		}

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

		/// <summary>
		/// AV18TipFun "C" encodes and any other value decodes. The result goes to AV17RazSoc, and
		/// AV15RazSoc is not changed.
		/// </summary>
		void executePrivate( )
		{
			S1146 ();
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			AV27ValDig = 0;
			AV22i1 = 1;
			// Exactly 50 positions are processed. Positions past the end of a shorter input are
			// treated as a space, which is then shifted like any other character.
			while ( ( AV22i1 <= 50 ) )
			{
				AV25CaracO = StringUtil.Substring( AV15RazSoc, (int)(AV22i1), 1);
				if ( StringUtil.RTrim( StringUtil.RTrim( AV25CaracO)) == "" )
				{
					AV25CaracO = " ";
				}
				AV26SaiDoL = "N";
				AV23i2 = 1;
				while ( StringUtil.RTrim( AV26SaiDoL) == "N" )
				{
					// Characters missing from the table are copied through unchanged, so they take
					// no part in the substitution.
					if ( AV23i2 > 87 )
					{
						AV29CaracD = AV25CaracO;
						AV26SaiDoL = "S";
					}
					else
					{
						// The first match in table order wins, so the table must not repeat a
						// character or decoding would be ambiguous.
						if ( StringUtil.RTrim( StringUtil.RTrim( AV25CaracO)) == StringUtil.RTrim( StringUtil.RTrim( AV19TabCar[AV23i2-1])) )
						{
							if ( StringUtil.RTrim( StringUtil.RTrim( AV18TipFun)) == StringUtil.RTrim( StringUtil.RTrim( "C")) )
							{
								// Encoding moves forward by the position number and wraps past 87.
								// Example: table index 80 at position 10 gives 90, which wraps to
								// 3.
								AV24iDest = (short)(AV23i2+AV22i1);
								if ( AV24iDest > 87 )
								{
									AV24iDest = (short)(AV24iDest-87);
								}
							}
							else
							{
								// Decoding moves back by the same amount and wraps below 1.
								// Example: index 3 at position 10 gives -7, which becomes 80,
								// undoing the encode step. The round trip only works if both sides
								// use the same table and the same positions.
								AV24iDest = (short)(AV23i2-AV22i1);
								if ( AV24iDest < 1 )
								{
									AV24iDest = (short)(AV24iDest+87);
								}
							}
							AV29CaracD = AV19TabCar[AV24iDest-1];
							AV26SaiDoL = "S";
						}
						AV23i2 = (short)(AV23i2+1);
					}
				}
				AV28TamStr = (short)(AV22i1-1);
				// Keeps the first i1-1 characters already written and appends the new one, so
				// anything AV17RazSoc held beyond that point is discarded.
				AV17RazSoc = StringUtil.Substring( AV17RazSoc, 1, AV28TamStr) + AV29CaracD;
				AV22i1 = (short)(AV22i1+1);
			}
			// Keeps the output at the fixed length of 50.
			AV17RazSoc = StringUtil.Substring( AV17RazSoc, 1, 50);
			Gx_msg = "";
			cleanup();
		}

		/// <summary>
		/// Fills the substitution table. The order of the entries is the key: reordering, adding or
		/// removing entries changes every encoded value and breaks decoding of values already
		/// stored.
		/// </summary>
		protected void S1146( )
		{
			AV21TabCar[0] = "ê";
			AV21TabCar[1] = "ç";
			AV21TabCar[2] = "f";
			AV21TabCar[3] = "v";
			AV21TabCar[4] = "g";
			AV21TabCar[5] = "i";
			AV21TabCar[6] = "k";
			AV21TabCar[7] = "Ç";
			AV21TabCar[8] = "m";
			AV21TabCar[9] = "T";
			AV21TabCar[10] = "n";
			AV21TabCar[11] = "O";
			AV21TabCar[12] = "G";
			AV21TabCar[13] = "X";
			AV21TabCar[14] = "o";
			AV21TabCar[15] = "q";
			AV21TabCar[16] = "J";
			AV21TabCar[17] = "t";
			AV21TabCar[18] = "Z";
			AV21TabCar[19] = "u";
			AV21TabCar[20] = "x";
			AV21TabCar[21] = "ã";
			AV21TabCar[22] = "w";
			AV21TabCar[23] = "A";
			AV21TabCar[24] = "ú";
			AV21TabCar[25] = "B";
			AV21TabCar[26] = "E";
			AV21TabCar[27] = "F";
			AV21TabCar[28] = "W";
			AV21TabCar[29] = "H";
			AV21TabCar[30] = "I";
			AV21TabCar[31] = "s";
			AV21TabCar[32] = "K";
			AV21TabCar[33] = "M";
			AV21TabCar[34] = "N";
			AV21TabCar[35] = "P";
			AV21TabCar[36] = "Ã";
			AV21TabCar[37] = "b";
			AV21TabCar[38] = "Q";
			AV21TabCar[39] = "z";
			AV21TabCar[40] = "R";
			AV21TabCar[41] = "c";
			AV21TabCar[42] = "S";
			AV21TabCar[43] = "l";
			AV21TabCar[44] = "U";
			AV21TabCar[45] = "V";
			AV21TabCar[46] = "L";
			AV21TabCar[47] = "r";
			AV21TabCar[48] = "e";
			AV21TabCar[49] = "y";
			AV21TabCar[50] = "p";
			AV21TabCar[51] = "0";
			AV21TabCar[52] = "1";
			AV21TabCar[53] = "é";
			AV21TabCar[54] = " ";
			AV21TabCar[55] = "õ";
			AV21TabCar[56] = "j";
			AV21TabCar[57] = "&";
			AV21TabCar[58] = "h";
			AV21TabCar[59] = "a";
			AV21TabCar[60] = "-";
			AV21TabCar[61] = "d";
			AV21TabCar[62] = ".";
			AV21TabCar[63] = "C";
			AV21TabCar[64] = "D";
			AV21TabCar[65] = "É";
			AV21TabCar[66] = "Á";
			AV21TabCar[67] = "2";
			AV21TabCar[68] = "3";
			AV21TabCar[69] = "4";
			AV21TabCar[70] = "5";
			AV21TabCar[71] = "6";
			AV21TabCar[72] = "7";
			AV21TabCar[73] = "8";
			AV21TabCar[74] = "9";
			AV21TabCar[75] = "\"";
			AV21TabCar[76] = ",";
			AV21TabCar[77] = "Ú";
			AV21TabCar[78] = "'";
			AV21TabCar[79] = "Í";
			AV21TabCar[80] = "á";
			AV21TabCar[81] = "í";
			AV21TabCar[82] = "Ô";
			AV21TabCar[83] = "ô";
			AV21TabCar[84] = "ó";
			AV21TabCar[85] = "Ó";
			AV21TabCar[86] = "/";
			AV22i1 = 1;
			// Copies the 87 entries into the working table used by the lookup above.
			while ( ( AV22i1 <= 87 ) )
			{
				AV19TabCar[AV22i1-1] = AV21TabCar[AV22i1-1];
				AV22i1 = (short)(AV22i1+1);
			}
		}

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

	}

}
#endif
