/*
 * Runs the SQL for table GST018, whose rows are keyed by G01TrnCod and G01CodChav and carry
 * G01DesCont. getCursors calls cursorDefinitions to build the shared statement array, then wraps
 * each statement in a cursor object at the same index. For each cursor index, setParameters binds
 * the caller's values before the statement runs, and getResults copies each fetched row back into
 * the caller's buffers. Indices 0–5 and 9 are queries, and 6–8 are insert, update and delete. The
 * case numbers in both switches must follow the order of the def array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class tgst018__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance reuses the one array that cursorDefinitions fills on the first
		/// call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// Ten slots, one per def entry. Entries 6–8 get UpdateCursor because insert, update
			// and delete return no rows to iterate.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[10];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// Statements are built only while def is null, so later calls reuse the existing
			// array.
			if ( def == null )
			{
				 // Each descriptor gives a parameter name, its GXType and a size. The sizes 16, 35
				 // and 250 match the string lengths that getResults reads back.
				 Object[] prmT002J2;
				 prmT002J2 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 Object[] prmT002J3;
				 prmT002J3 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 Object[] prmT002J4;
				 prmT002J4 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 Object[] prmT002J5;
				 prmT002J5 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 Object[] prmT002J6;
				 prmT002J6 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 Object[] prmT002J7;
				 prmT002J7 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 Object[] prmT002J8;
				 prmT002J8 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0} ,
				new Object[]{"G01DesCont", GeneXus.Data.GXType.Char,250,0}
				} ;
				 // DesCont comes first here because it sits in the SET clause ahead of the WHERE
				 // keys. Callers of cursor 7 must therefore pass parms as DesCont, TrnCod,
				 // CodChav.
				 Object[] prmT002J9;
				 prmT002J9 = new Object[] {
				new Object[]{"G01DesCont", GeneXus.Data.GXType.Char,250,0} ,
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 Object[] prmT002J10;
				 prmT002J10 = new Object[] {
				new Object[]{"G01TrnCod", GeneXus.Data.GXType.Char,16,0} ,
				new Object[]{"G01CodChav", GeneXus.Data.GXType.Char,35,0}
				} ;
				 // Empty because T002J11 scans the whole table with no placeholders, which is also
				 // why setParameters has no case 9.
				 Object[] prmT002J11;
				 prmT002J11 = new Object[] {
				} ;
				// T002J2 reads a row and locks it, with NOWAIT so it does not wait on a row
				// another session holds. T002J3 reads the same row without locking it. T002J6 and
				// T002J7 find the next and previous key in composite order. For keys (A,2), (A,5),
				// (B,1) and current key (A,5), T002J6 returns (B,1) and T002J7 returns (A,2). Both
				// return nothing at the end of the range.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T002J2", "SELECT G01TrnCod, G01CodChav, G01DesCont FROM GST018 WHERE G01TrnCod = :G01TrnCod AND G01CodChav = :G01CodChav  FOR UPDATE OF G01DesCont NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002J2, 1,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J3", "SELECT G01TrnCod, G01CodChav, G01DesCont FROM GST018 WHERE G01TrnCod = :G01TrnCod AND G01CodChav = :G01CodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J3, 1,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J4", "SELECT /*+ FIRST_ROWS(100) */ TM1.G01TrnCod, TM1.G01CodChav, TM1.G01DesCont FROM GST018 TM1 WHERE TM1.G01TrnCod = :G01TrnCod and TM1.G01CodChav = :G01CodChav ORDER BY TM1.G01TrnCod, TM1.G01CodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J4, 100,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J5", "SELECT /*+ FIRST_ROWS(1) */ G01TrnCod, G01CodChav FROM GST018 WHERE G01TrnCod = :G01TrnCod AND G01CodChav = :G01CodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J5, 1,GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ G01TrnCod, G01CodChav FROM GST018 WHERE ( G01TrnCod > :G01TrnCod or G01TrnCod = :G01TrnCod and G01CodChav > :G01CodChav) ORDER BY G01TrnCod, G01CodChav) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J6, 1,GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ G01TrnCod, G01CodChav FROM GST018 WHERE ( G01TrnCod < :G01TrnCod or G01TrnCod = :G01TrnCod and G01CodChav < :G01CodChav) ORDER BY G01TrnCod DESC, G01CodChav DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J7, 1,GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J8", "INSERT INTO GST018(G01TrnCod, G01CodChav, G01DesCont) VALUES(:G01TrnCod, :G01CodChav, :G01DesCont)", GxErrorMask.GX_NOMASK,prmT002J8)
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J9", "UPDATE GST018 SET G01DesCont=:G01DesCont  WHERE G01TrnCod = :G01TrnCod AND G01CodChav = :G01CodChav", GxErrorMask.GX_NOMASK,prmT002J9)
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J10", "DELETE FROM GST018  WHERE G01TrnCod = :G01TrnCod AND G01CodChav = :G01CodChav", GxErrorMask.GX_NOMASK,prmT002J10)
					,new GeneXus.Data.NTier.ADO.CursorDef("T002J11", "SELECT /*+ FIRST_ROWS(100) */ G01TrnCod, G01CodChav FROM GST018 ORDER BY G01TrnCod, G01CodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J11, 100,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Reads the current row by 1-based column position and writes each value into element 0 of
		/// the string array held in the matching buf slot. Cursors 6–8 produce no rows, and any
		/// index without a case leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0–2 select all three columns, so they also fill buf[2] with DesCont.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					((string[]) buf[2])[0] = rslt.getString(3, 250);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					((string[]) buf[2])[0] = rslt.getString(3, 250);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					((string[]) buf[2])[0] = rslt.getString(3, 250);
					return;
				// Cursors 3, 4, 5 and 9 select only the two key columns, so only buf[0] and buf[1]
				// are filled.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					return;
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					return;
			}
		}

		/// <summary>
		/// Binds parms positionally in the order the placeholders appear in each statement. Every
		/// value is cast to string, so a non-string element throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 0–5 all filter on the two key columns, TrnCod then CodChav.
				case 0 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					return;
				case 2 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					return;
				case 3 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					return;
				case 4 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					return;
				case 5 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					return;
				// Insert binds TrnCod, CodChav, DesCont, matching the column list of T002J8.
				case 6 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					stmt.SetParameterChar( 3, (string)parms[2]);
					return;
				// Update binds DesCont before the keys, following the SET-then-WHERE order of
				// T002J9.
				case 7 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					stmt.SetParameterChar( 3, (string)parms[2]);
					return;
				// Delete needs only the two key values to identify the row.
				case 8 :
					stmt.SetParameterChar( 1, (string)parms[0]);
					stmt.SetParameterChar( 2, (string)parms[1]);
					return;
			}
		}

	}

}
