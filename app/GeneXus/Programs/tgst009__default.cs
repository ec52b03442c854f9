/*
 * Supplies the Oracle SQL, the parameter binding and the column mapping for a set of data-access
 * cursors over tables T0019, T0021 and T0022. getCursors first builds a shared table of 23 cursor
 * definitions, once, and then wraps each one in a read or write cursor object. A cursor's position
 * in the returned array is its cursor number. Callers pass that same number to setParameters to
 * bind values in the order of the statement's placeholders, and, for read cursors, to getResults
 * to copy the current row into single-slot arrays. Numbers 10, 11, 12, 18, 19 and 20 are insert,
 * update and delete statements and have no column mapping.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor number n in all three public methods refers to def[n], which is named T002K followed
	/// by n plus 2; for example, cursor 10 is T002K12, the insert into T0022.
	/// </summary>
	public class tgst009__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions before reading def so that the shared definitions exist; each
		/// call returns new cursor objects but reuses the same definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Read statements get a ForEachCursor and insert, update and delete statements get an
			// UpdateCursor; this order must stay aligned with def, setParameters and getResults,
			// because all of them are keyed by the same index.
			return new Cursor[] {
				   new ForEachCursor(def[0])
				  ,new ForEachCursor(def[1])
				  ,new ForEachCursor(def[2])
				  ,new ForEachCursor(def[3])
				  ,new ForEachCursor(def[4])
				  ,new ForEachCursor(def[5])
				  ,new ForEachCursor(def[6])
				  ,new ForEachCursor(def[7])
				  ,new ForEachCursor(def[8])
				  ,new ForEachCursor(def[9])
				  ,new UpdateCursor(def[10])
				  ,new UpdateCursor(def[11])
				  ,new UpdateCursor(def[12])
				  ,new ForEachCursor(def[13])
				  ,new ForEachCursor(def[14])
				  ,new ForEachCursor(def[15])
				  ,new ForEachCursor(def[16])
				  ,new ForEachCursor(def[17])
				  ,new UpdateCursor(def[18])
				  ,new UpdateCursor(def[19])
				  ,new UpdateCursor(def[20])
				  ,new ForEachCursor(def[21])
				  ,new ForEachCursor(def[22])
			};
		}

		/// <summary>
		/// Static, so the first instance that calls getCursors fills it and every later instance
		/// shares it; the definitions are built with that first instance passed as this.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds def only while it is still null, so later calls reuse the same CursorDef
			// objects.
			if ( def == null )
			{
				// Each entry names one bind variable with its Oracle type and size figures, in the
				// order setParameters binds them.
				Object[] prmT002K2;
				 prmT002K2 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"MnuNroSeqR",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K3;
				 prmT002K3 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"MnuNroSeqR",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K4;
				 prmT002K4 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K5;
				 prmT002K5 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K6;
				 prmT002K6 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K7;
				 prmT002K7 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K8;
				 prmT002K8 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K9;
				 prmT002K9 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K10;
				 prmT002K10 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K11;
				 prmT002K11 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K12;
				 prmT002K12 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"ModNom",OracleDbType.Char,25,0}
				};
				Object[] prmT002K13;
				 prmT002K13 = new Object[] {
				new Object[] {"ModNom",OracleDbType.Char,25,0} ,
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K14;
				 prmT002K14 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				Object[] prmT002K15;
				 prmT002K15 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				// Empty because T002K16 reads every T0022 code with no WHERE clause; setParameters
				// therefore has no case for cursor 14.
				Object[] prmT002K16;
				 prmT002K16 = new Object[] {
				};
				Object[] prmT002K17;
				 prmT002K17 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"MnuNroSeqR",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K18;
				 prmT002K18 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K19;
				 prmT002K19 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"MnuNroSeqR",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K20;
				 prmT002K20 = new Object[] {
				new Object[] {"MnuNroSeqR",OracleDbType.Int16,2,0} ,
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				};
				// SET placeholders come before WHERE placeholders, so RotCod precedes the key
				// columns here and in cursor 19's binding.
				Object[] prmT002K21;
				 prmT002K21 = new Object[] {
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"MnuNroSeqR",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K22;
				 prmT002K22 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"MnuNroSeqR",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K23;
				 prmT002K23 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				};
				Object[] prmT002K24;
				 prmT002K24 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				};
				// T002K2, T002K5 and T002K11 add FOR UPDATE NOWAIT, so Oracle locks the selected
				// row and raises an error at once, instead of waiting, if another session holds
				// it. T002K9 and T002K10 find the next and previous ModCod: the inner query sorts,
				// and the outer rownum <= 1 keeps the first sorted row. With codes AA, AB and AC
				// and :ModCod = AB, T002K9 gives AC and T002K10 gives AA; past either end, no row
				// comes back.
				def = new CursorDef[] {
					new CursorDef("T002K2", "SELECT MnuNroSeqR, ModCod, RotCod FROM T0019 WHERE ModCod = :ModCod AND MnuNroSeqR = :MnuNroSeqR  FOR UPDATE OF RotCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002K2,1,0,true,false )
					,new CursorDef("T002K3", "SELECT MnuNroSeqR, ModCod, RotCod FROM T0019 WHERE ModCod = :ModCod AND MnuNroSeqR = :MnuNroSeqR ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K3,1,0,true,false )
					,new CursorDef("T002K4", "SELECT RotDes FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K4,1,0,true,false )
					,new CursorDef("T002K5", "SELECT ModCod, ModNom FROM T0022 WHERE ModCod = :ModCod  FOR UPDATE OF ModNom NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002K5,1,0,true,false )
					,new CursorDef("T002K6", "SELECT ModCod, ModNom FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K6,1,0,true,false )
					,new CursorDef("T002K7", "SELECT /*+ FIRST_ROWS(10) */ TM1.ModCod, TM1.ModNom FROM T0022 TM1 WHERE TM1.ModCod = :ModCod ORDER BY TM1.ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K7,10,0,true,false )
					,new CursorDef("T002K8", "SELECT /*+ FIRST_ROWS(1) */ ModCod FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K8,1,0,true,false )
					,new CursorDef("T002K9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ModCod FROM T0022 WHERE ( ModCod > :ModCod) ORDER BY ModCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K9,1,0,true,true )
					,new CursorDef("T002K10", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ModCod FROM T0022 WHERE ( ModCod < :ModCod) ORDER BY ModCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K10,1,0,true,true )
					,new CursorDef("T002K11", "SELECT ModCod, ModNom FROM T0022 WHERE ModCod = :ModCod  FOR UPDATE OF ModNom NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002K11,1,0,true,false )
					,new CursorDef("T002K12", "INSERT INTO T0022 (ModCod, ModNom) VALUES (:ModCod, :ModNom)", GxErrorMask.GX_NOMASK,prmT002K12)
					,new CursorDef("T002K13", "UPDATE T0022 SET ModNom=:ModNom  WHERE ModCod = :ModCod", GxErrorMask.GX_NOMASK,prmT002K13)
					,new CursorDef("T002K14", "DELETE FROM T0022  WHERE ModCod = :ModCod", GxErrorMask.GX_NOMASK,prmT002K14)
					,new CursorDef("T002K15", "SELECT * FROM (SELECT ModCod, RotCod FROM T0021 WHERE ModCod = :ModCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K15,1,0,true,true )
					,new CursorDef("T002K16", "SELECT /*+ FIRST_ROWS(10) */ ModCod FROM T0022 ORDER BY ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K16,10,0,true,false )
					,new CursorDef("T002K17", "SELECT T1.MnuNroSeqR, T2.RotDes, T1.ModCod, T1.RotCod FROM (T0019 T1 INNER JOIN T0021 T2 ON T2.ModCod = T1.ModCod AND T2.RotCod = T1.RotCod) WHERE T1.ModCod = :ModCod and T1.MnuNroSeqR = :MnuNroSeqR ORDER BY T1.ModCod, T1.MnuNroSeqR ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K17,11,0,true,false )
					,new CursorDef("T002K18", "SELECT RotDes FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K18,1,0,true,false )
					,new CursorDef("T002K19", "SELECT ModCod, MnuNroSeqR FROM T0019 WHERE ModCod = :ModCod AND MnuNroSeqR = :MnuNroSeqR ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K19,1,0,true,false )
					,new CursorDef("T002K20", "INSERT INTO T0019 (MnuNroSeqR, ModCod, RotCod) VALUES (:MnuNroSeqR, :ModCod, :RotCod)", GxErrorMask.GX_NOMASK,prmT002K20)
					,new CursorDef("T002K21", "UPDATE T0019 SET RotCod=:RotCod  WHERE ModCod = :ModCod AND MnuNroSeqR = :MnuNroSeqR", GxErrorMask.GX_NOMASK,prmT002K21)
					,new CursorDef("T002K22", "DELETE FROM T0019  WHERE ModCod = :ModCod AND MnuNroSeqR = :MnuNroSeqR", GxErrorMask.GX_NOMASK,prmT002K22)
					,new CursorDef("T002K23", "SELECT RotDes FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K23,1,0,true,false )
					,new CursorDef("T002K24", "SELECT ModCod, MnuNroSeqR FROM T0019 WHERE ModCod = :ModCod ORDER BY ModCod, MnuNroSeqR ", true, GxErrorMask.GX_NOMASK, false, this,prmT002K24,11,0,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of read cursor number cursor into slot 0 of each array in buf,
		/// one column per element. The entries of buf must be short[] or String[] in column order,
		/// or the cast throws InvalidCastException. Numbers without a case, including every write
		/// cursor, leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// Columns follow the SELECT list MnuNroSeqR, ModCod, RotCod; in the cases
						// below, the lengths given to getString match the declared sizes, 2 for
						// ModCod and 25 for ModNom.
						case 0 :
								((short[]) buf[0])[0] = rslt.getShort(1);
								((String[]) buf[1])[0] = rslt.getString(2, 2);
								((short[]) buf[2])[0] = rslt.getShort(3);
								return;
						case 1 :
								((short[]) buf[0])[0] = rslt.getShort(1);
								((String[]) buf[1])[0] = rslt.getString(2, 2);
								((short[]) buf[2])[0] = rslt.getShort(3);
								return;
						// Cursors 2, 16 and 21 run the same RotDes lookup and read it with a
						// length of 32.
						case 2 :
								((String[]) buf[0])[0] = rslt.getString(1, 32);
								return;
						case 3 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								((String[]) buf[1])[0] = rslt.getString(2, 25);
								return;
						case 4 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								((String[]) buf[1])[0] = rslt.getString(2, 25);
								return;
						case 5 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								((String[]) buf[1])[0] = rslt.getString(2, 25);
								return;
						case 6 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								return;
						case 7 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								return;
						case 8 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								return;
						case 9 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								((String[]) buf[1])[0] = rslt.getString(2, 25);
								return;
						// rownum <= 1 makes T002K15 yield at most one T0021 row for the given
						// ModCod, so this reads a single ModCod and RotCod pair.
						case 13 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								((short[]) buf[1])[0] = rslt.getShort(2);
								return;
						case 14 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								return;
						// T002K17 joins T0019 to T0021 on both ModCod and RotCod, so RotDes
						// arrives as the second column, between the T0019 fields.
						case 15 :
								((short[]) buf[0])[0] = rslt.getShort(1);
								((String[]) buf[1])[0] = rslt.getString(2, 32);
								((String[]) buf[2])[0] = rslt.getString(3, 2);
								((short[]) buf[3])[0] = rslt.getShort(4);
								return;
						case 16 :
								((String[]) buf[0])[0] = rslt.getString(1, 32);
								return;
						case 17 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								((short[]) buf[1])[0] = rslt.getShort(2);
								return;
						case 21 :
								((String[]) buf[0])[0] = rslt.getString(1, 32);
								return;
						case 22 :
								((String[]) buf[0])[0] = rslt.getString(1, 2);
								((short[]) buf[1])[0] = rslt.getShort(2);
								return;
			}
		}

      /// <summary>
      /// Binds parms to cursor number cursor's statement by 1-based position, matching the
      /// placeholder order in its SQL; ModCod and ModNom go through SetParameterChar and the Int16
      /// columns through SetParameter. An unknown number, or cursor 14, whose statement has no
      /// placeholders, binds nothing.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
			switch ( cursor )
			{
						case 0 :
								stmt.SetParameterChar(1, (String)parms[0]);
								// The cast unboxes, so parms[1] must hold a boxed short; a boxed
								// int such as 5, rather than (short)5, throws
								// InvalidCastException.
								stmt.SetParameter(2, (short)parms[1]);
								return;
						case 1 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								return;
						case 2 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								return;
						case 3 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 4 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 5 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 6 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 7 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 8 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 9 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 10 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameterChar(2, (String)parms[1]);
								return;
						// The update takes ModNom first and ModCod second, the reverse of the
						// insert in cursor 10, because SET precedes WHERE in T002K13.
						case 11 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameterChar(2, (String)parms[1]);
								return;
						case 12 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 13 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
						case 15 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								return;
						case 16 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								return;
						case 17 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								return;
						// The insert into T0019 expects parms in placeholder order MnuNroSeqR,
						// ModCod, RotCod, which differs from the key order used by the other T0019
						// cursors.
						case 18 :
								stmt.SetParameter(1, (short)parms[0]);
								stmt.SetParameterChar(2, (String)parms[1]);
								stmt.SetParameter(3, (short)parms[2]);
								return;
						case 19 :
								stmt.SetParameter(1, (short)parms[0]);
								stmt.SetParameterChar(2, (String)parms[1]);
								stmt.SetParameter(3, (short)parms[2]);
								return;
						case 20 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								return;
						case 21 :
								stmt.SetParameterChar(1, (String)parms[0]);
								stmt.SetParameter(2, (short)parms[1]);
								return;
						// T002K24 lists every T0019 row for one ModCod ordered by MnuNroSeqR, so
						// only the code is bound.
						case 22 :
								stmt.SetParameterChar(1, (String)parms[0]);
								return;
			}
		}

	}
}
