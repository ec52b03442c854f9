/*
 * Turns an entity type code and a code string into one display text returned through aP2_Conteudo.
 * executePrivate parses the code to an integer, clears the output and tests the type against fixed
 * two-letter codes. A matching branch takes its text from the first row of one of six single-key
 * cursors, or from pmap006, garnorex217 or garnorex214 run in the same context. "AR" echoes the
 * code, "CD" gives fixed text, and an unmatched type leaves the output empty. pmap025__default
 * holds the SQL, binds the one integer parameter and copies columns into the buffers arranged in
 * initialize. cleanup here commits nothing.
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
	public class pmap025 : GXProcedure
	{
		short A121FunCod ;
		int AV24CodEnt ;
		int A705CvdNro ;
		int A265EdiNro ;
		int A734AtdNro ;
		int A120AutNro ;
		int A130PchNro ;
		int AV33LpuCod ;
		string AV23ScdTip ;
		string AV18ScdCod ;
		string scmdbuf ;
		string A450EdiNom ;
		string A728AtdDes ;
		string A124AutNom ;
		string A132PchDes ;
		string AV26PerDes ;
		string AV27PrdDes ;
		string A126FunDes ;
		string AV28IdiCod ;
		string AV29IdiDes ;
		string AV30LpuNom ;
		string AV31LpuNom ;
		/// <summary>
		/// Holds the "OBTEM" action because garnorex214.execute takes it by ref, and a literal
		/// cannot be passed by ref.
		/// </summary>
		string GXt_char1 ;
		bool n704CvdVal ;
		bool n450EdiNom ;
		bool n728AtdDes ;
		bool n124AutNom ;
		bool n132PchDes ;
		bool n126FunDes ;
		/// <summary>
		/// The output text. It is cleared at the start of each run so stale content never survives.
		/// </summary>
		string AV9Conteud ;
		string A704CvdVal ;
		IGxDataStore dsDefault ;
		string aP0_ScdTipEnti ;
		string aP1_ScdCodEnti ;
		string aP2_Conteudo ;
		IDataReader P00I12;
		IDataStoreProvider pr_default ;
		string[] P00I12_A704CvdVal ;
		bool[] P00I12_n704CvdVal ;
		int[] P00I12_A705CvdNro ;
		IDataReader P00I13;
		int[] P00I13_A265EdiNro ;
		string[] P00I13_A450EdiNom ;
		bool[] P00I13_n450EdiNom ;
		IDataReader P00I14;
		int[] P00I14_A734AtdNro ;
		string[] P00I14_A728AtdDes ;
		bool[] P00I14_n728AtdDes ;
		IDataReader P00I15;
		int[] P00I15_A120AutNro ;
		string[] P00I15_A124AutNom ;
		bool[] P00I15_n124AutNom ;
		IDataReader P00I16;
		int[] P00I16_A130PchNro ;
		string[] P00I16_A132PchDes ;
		bool[] P00I16_n132PchDes ;
		IDataReader P00I17;
		short[] P00I17_A121FunCod ;
		string[] P00I17_A126FunDes ;
		bool[] P00I17_n126FunDes ;
		/// <summary>
		/// Standalone use: owns its context, and cleanup closes the connections.
		/// </summary>
		public pmap025( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context ) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves the connections open.
		/// </summary>
		public pmap025( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize has to run before executePrivate because it builds pr_default and every
		/// result buffer.
		/// </summary>
		public void execute( ref string aP0_ScdTipEnti ,
							 ref string aP1_ScdCodEnti ,
							 ref string aP2_Conteudo )
		{
			this.AV23ScdTip = aP0_ScdTipEnti;
			this.AV18ScdCod = aP1_ScdCodEnti;
			this.AV9Conteud = aP2_Conteudo;
			initialize();
			executePrivate();
			aP0_ScdTipEnti=this.AV23ScdTip;
			aP1_ScdCodEnti=this.AV18ScdCod;
			aP2_Conteudo=this.AV9Conteud;
		}

		/// <summary>
		/// Returns as soon as the work is queued, so aP2_Conteudo gets this instance's current
		/// text, not the queued run's result.
		/// </summary>
		public void executeSubmit( ref string aP0_ScdTipEnti ,
								   ref string aP1_ScdCodEnti ,
								   ref string aP2_Conteudo )
		{
			pmap025 objpmap025;
			objpmap025 = new pmap025();
			objpmap025.AV23ScdTip = aP0_ScdTipEnti;
			objpmap025.AV18ScdCod = aP1_ScdCodEnti;
			objpmap025.AV9Conteud = aP2_Conteudo;
			objpmap025.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmap025.executePrivateCatch ));
			aP0_ScdTipEnti=this.AV23ScdTip;
			aP1_ScdCodEnti=this.AV18ScdCod;
			aP2_Conteudo=this.AV9Conteud;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// The text code is parsed with "." as the decimal separator and cast to int, which
			// drops any fraction; "42" gives 42 for the cursors and pmap006.
			AV24CodEnt = (int)(NumberUtil.Val( AV18ScdCod, "."));
			// Empty stays the result when no branch matches or the matching cursor finds no row.
			AV9Conteud = "";
			// Each type test is separate and compares after RTrim, so "NU  " matches but " NU"
			// does not.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "NU") == 0 )
			{
				/* Using cursor P00I12 */
				pr_default.execute(0, new Object[] {AV24CodEnt});
				// Cursor index 0 matches def[0] and the first buffer group. The loop takes the
				// first row and breaks.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A704CvdVal = P00I12_A704CvdVal[0];
					n704CvdVal = P00I12_n704CvdVal[0];
					A705CvdNro = P00I12_A705CvdNro[0];
					// A null column still assigns whatever getLongVarchar returned; the null flag
					// is only stored in n704CvdVal.
					AV9Conteud = A704CvdVal;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "ED") == 0 )
			{
				/* Using cursor P00I13 */
				pr_default.execute(1, new Object[] {AV24CodEnt});
				// Same first-row pattern as the "NU" branch, using cursor 1 and its short name
				// column.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A265EdiNro = P00I13_A265EdiNro[0];
					A450EdiNom = P00I13_A450EdiNom[0];
					n450EdiNom = P00I13_n450EdiNom[0];
					AV9Conteud = A450EdiNom;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "AT") == 0 )
			{
				/* Using cursor P00I14 */
				pr_default.execute(2, new Object[] {AV24CodEnt});
				// Cursor 2 reads the description column for the matching number.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A734AtdNro = P00I14_A734AtdNro[0];
					A728AtdDes = P00I14_A728AtdDes[0];
					n728AtdDes = P00I14_n728AtdDes[0];
					AV9Conteud = A728AtdDes;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "AU") == 0 )
			{
				/* Using cursor P00I15 */
				pr_default.execute(3, new Object[] {AV24CodEnt});
				// Cursor 3 reads the name column for the matching number.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A120AutNro = P00I15_A120AutNro[0];
					A124AutNom = P00I15_A124AutNom[0];
					n124AutNom = P00I15_n124AutNom[0];
					AV9Conteud = A124AutNom;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "PC") == 0 )
			{
				/* Using cursor P00I16 */
				pr_default.execute(4, new Object[] {AV24CodEnt});
				// Cursor 4 reads the description column for the matching number.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A130PchNro = P00I16_A130PchNro[0];
					A132PchDes = P00I16_A132PchDes[0];
					n132PchDes = P00I16_n132PchDes[0];
					AV9Conteud = A132PchDes;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "PE") == 0 )
			{
				// pmap006 runs in this context with the parsed code. Only its first text output
				// becomes the result.
				new pmap006(context ).execute( ref  AV24CodEnt, ref  AV26PerDes, ref  AV27PrdDes) ;
				AV9Conteud = AV26PerDes;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "FU") == 0 )
			{
				/* Using cursor P00I17 */
				pr_default.execute(5, new Object[] {AV24CodEnt});
				// Cursor 5 binds the int code, but its key column is read as a short.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A121FunCod = P00I17_A121FunCod[0];
					A126FunDes = P00I17_A126FunDes[0];
					n126FunDes = P00I17_n126FunDes[0];
					AV9Conteud = A126FunDes;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(5);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "ID") == 0 )
			{
				// Uses the raw code text, not the parsed number: StringUtil.Substring is 1-based
				// here, so "ABCDE" gives "ABC".
				AV28IdiCod = StringUtil.Substring( AV18ScdCod, 1, 3);
				new garnorex217(context ).execute( ref  AV28IdiCod, ref  AV29IdiDes) ;
				AV9Conteud = AV29IdiDes;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "LP") == 0 )
			{
				// Copied into its own variable because garnorex214 takes the code by ref and could
				// change it, which leaves AV24CodEnt untouched.
				AV33LpuCod = AV24CodEnt;
				// "OBTEM" tells garnorex214 to read. Any other action code, such as "GRAVA", would
				// write the name fields back instead.
				GXt_char1 = "OBTEM";
				new garnorex214(context ).execute( ref  AV33LpuCod, ref  AV30LpuNom, ref  AV31LpuNom, ref  GXt_char1) ;
				// garnorex214 sets "Sem cadastro" when no place matches, so this branch never returns
				// empty for a missing row.
				AV9Conteud = AV30LpuNom;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "AR") == 0 )
			{
				// Echoes the code text unchanged, including any non-numeric characters.
				AV9Conteud = AV18ScdCod;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ScdTip), "CD") == 0 )
			{
				// Fixed text whatever the code is.
				AV9Conteud = "Não encontrado";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context; a nested call leaves
		/// them to the caller.
		/// </summary>
		protected void cleanup( )
		{
			this.AV23ScdTip = AV23ScdTip;
			this.AV18ScdCod = AV18ScdCod;
			this.AV9Conteud = AV9Conteud;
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
		/// The buffer groups passed to DataStoreProvider must follow cursor order 0 to 5, and each
		/// group's element order must match the buffer positions used by getResults.
		/// </summary>
		public override void initialize( )
		{
			AV24CodEnt = 0 ;
			scmdbuf = "" ;
			P00I12_A704CvdVal = new string[] {""} ;
			P00I12_n704CvdVal = new bool[] {false} ;
			P00I12_A705CvdNro = new int[1] ;
			A704CvdVal = "" ;
			n704CvdVal = false ;
			A705CvdNro = 0 ;
			P00I13_A265EdiNro = new int[1] ;
			P00I13_A450EdiNom = new string[] {""} ;
			P00I13_n450EdiNom = new bool[] {false} ;
			A265EdiNro = 0 ;
			A450EdiNom = "" ;
			n450EdiNom = false ;
			P00I14_A734AtdNro = new int[1] ;
			P00I14_A728AtdDes = new string[] {""} ;
			P00I14_n728AtdDes = new bool[] {false} ;
			A734AtdNro = 0 ;
			A728AtdDes = "" ;
			n728AtdDes = false ;
			P00I15_A120AutNro = new int[1] ;
			P00I15_A124AutNom = new string[] {""} ;
			P00I15_n124AutNom = new bool[] {false} ;
			A120AutNro = 0 ;
			A124AutNom = "" ;
			n124AutNom = false ;
			P00I16_A130PchNro = new int[1] ;
			P00I16_A132PchDes = new string[] {""} ;
			P00I16_n132PchDes = new bool[] {false} ;
			A130PchNro = 0 ;
			A132PchDes = "" ;
			n132PchDes = false ;
			AV26PerDes = "" ;
			AV27PrdDes = "" ;
			P00I17_A121FunCod = new short[1] ;
			P00I17_A126FunDes = new string[] {""} ;
			P00I17_n126FunDes = new bool[] {false} ;
			A121FunCod = 0 ;
			A126FunDes = "" ;
			n126FunDes = false ;
			AV28IdiCod = "" ;
			AV29IdiDes = "" ;
			AV33LpuCod = 0 ;
			AV30LpuNom = "" ;
			AV31LpuNom = "" ;
			GXt_char1 = "" ;
			pr_default = new DataStoreProvider(context, new pmap025__default(),
				new Object[][] {
					new Object[] {
					P00I12_A704CvdVal, P00I12_n704CvdVal, P00I12_A705CvdNro
					}
					, new Object[] {
					P00I13_A265EdiNro, P00I13_A450EdiNom, P00I13_n450EdiNom
					}
					, new Object[] {
					P00I14_A734AtdNro, P00I14_A728AtdDes, P00I14_n728AtdDes
					}
					, new Object[] {
					P00I15_A120AutNro, P00I15_A124AutNom, P00I15_n124AutNom
					}
					, new Object[] {
					P00I16_A130PchNro, P00I16_A132PchDes, P00I16_n132PchDes
					}
					, new Object[] {
					P00I17_A121FunCod, P00I17_A126FunDes, P00I17_n126FunDes
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the six read cursors: their SQL, parameter binding and the copying of columns into
	/// buffers.
	/// </summary>
	public class pmap025__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions runs first so def is filled. Array position i is the cursor that
		/// pr_default.execute(i) opens.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first null check and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP00I12;
			 prmP00I12 = new Object[] {
			new Object[] {"AV24CodEnt",OracleDbType.Int32,8,0}
			} ;
			Object[] prmP00I13;
			 prmP00I13 = new Object[] {
			new Object[] {"AV24CodEnt",OracleDbType.Int32,8,0}
			} ;
			Object[] prmP00I14;
			 prmP00I14 = new Object[] {
			new Object[] {"AV24CodEnt",OracleDbType.Int32,8,0}
			} ;
			Object[] prmP00I15;
			 prmP00I15 = new Object[] {
			new Object[] {"AV24CodEnt",OracleDbType.Int32,8,0}
			} ;
			Object[] prmP00I16;
			 prmP00I16 = new Object[] {
			new Object[] {"AV24CodEnt",OracleDbType.Int32,8,0}
			} ;
			Object[] prmP00I17;
			 prmP00I17 = new Object[] {
			new Object[] {"AV24CodEnt",OracleDbType.Int32,8,0}
			} ;
			// Each query filters one table by the same named Oracle parameter, declared as Int32,
			// and orders by its key. At most one row per key is consumed by the callers.
			def= new CursorDef[] {
					new CursorDef("P00I12", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV24CodEnt ORDER BY CvdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I12,1, 0 ,false,true )
					,new CursorDef("P00I13", "SELECT EdiNro, EdiNomAbre FROM PET002 WHERE EdiNro = :AV24CodEnt ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I13,1, 0 ,false,true )
					,new CursorDef("P00I14", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV24CodEnt ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I14,1, 0 ,false,true )
					,new CursorDef("P00I15", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV24CodEnt ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I15,1, 0 ,false,true )
					,new CursorDef("P00I16", "SELECT PchNro, PchDes FROM T0032 WHERE PchNro = :AV24CodEnt ORDER BY PchNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I16,1, 0 ,false,true )
					,new CursorDef("P00I17", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV24CodEnt ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I17,1, 0 ,false,true )
			};
			}
		}

		/// <summary>
		/// Writes each column into element 0 of the buffer arrays registered in initialize. wasNull
		/// is read right after the column it refers to.
		/// </summary>
		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 selects the value column first, as a long varchar, and the key
					// second, which is why buf[0] is the string here.
					case 0 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 70);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 250);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					// The key is read as a short to fit the short array registered for cursor 5.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
			}
		}

		/// <summary>
		/// Every cursor binds a single int at position 1 from parms[0], the parsed code passed to
		/// execute.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 4 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 5 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
			}
		}

	}

}
