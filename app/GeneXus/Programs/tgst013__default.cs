/*
 * Maps reads, writes and key navigation on table Gst013 onto numbered Oracle cursors; the table is
 * keyed by G02TrnCod plus G02CodDocu and holds the value column G02ValCont. cursorDefinitions
 * builds the shared static def array once, and getCursors wraps each entry. The caller then uses a
 * cursor's index with setParameters to bind values and with getResults to read rows. That index is
 * the only link between them, so positions in def, positions in the ICursor array and the case
 * labels must stay in step.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Data.NTier.SD;
using GeneXus.Data;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Supplies statement text, parameter metadata, bindings and row mapping for the Gst013 cursors
	/// through the IDataStoreHelper contract.
	/// </summary>
	public class tgst013__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it is filled on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Entries 7 to 9 are the INSERT, UPDATE and DELETE statements and become UpdateCursor; every
      /// other entry is a query wrapped as ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because def stays null until it does and the indexing below would then
         // throw.
         cursorDefinitions();
         return new ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
       };
      }

      private  void cursorDefinitions()
      {
         // Only the first call fills def; later calls reuse it.
         if ( def == null )
         {
            // Each parameter entry gives name, Oracle type, size and scale; the sizes 16 and 20
            // match the lengths read back in getResults.
            Object[] prmT002N2;
            prmT002N2 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N3;
            prmT002N3 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N4;
            prmT002N4 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N5;
            prmT002N5 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N6;
            prmT002N6 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N7;
            prmT002N7 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N8;
            prmT002N8 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N9;
            prmT002N9 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0} ,
            new Object[] {"G02ValCont", OracleDbType.Char, 20,0}
            } ;
            // The order follows the UPDATE text, with the new value first and the key last, which
            // is why case 8 of setParameters binds differently from case 7.
            Object[] prmT002N10;
            prmT002N10 = new Object[] {
            new Object[] {"G02ValCont", OracleDbType.Char, 20,0} ,
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            Object[] prmT002N11;
            prmT002N11 = new Object[] {
            new Object[] {"G02TrnCod", OracleDbType.Char, 16,0} ,
            new Object[] {"G02CodDocu", OracleDbType.Int32, 7,0}
            } ;
            // Empty because T002N12 scans the whole table with no placeholders, so setParameters
            // has no case for cursor 10.
            Object[] prmT002N12;
            prmT002N12 = new Object[] {
            } ;
            // FOR UPDATE ... NOWAIT in T002N2 and T002N8 locks the fetched row, and Oracle fails
            // at once instead of waiting if another session holds the lock. T002N6 finds the key
            // after a given one. For key (A, 5) it keeps rows with TrnCod above A, or with TrnCod
            // equal to A and CodDocu above 5, sorts them ascending and keeps the first. T002N7
            // does the mirror image for the previous key.
            def= new CursorDef[] {
                new CursorDef("T002N2", "SELECT G02TrnCod, G02CodDocu, G02ValCont FROM Gst013 WHERE G02TrnCod = :G02TrnCod AND G02CodDocu = :G02CodDocu  FOR UPDATE OF G02ValCont NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002N2,1, 0,true,false )
               ,new CursorDef("T002N3", "SELECT G02TrnCod, G02CodDocu, G02ValCont FROM Gst013 WHERE G02TrnCod = :G02TrnCod AND G02CodDocu = :G02CodDocu ", true, GxErrorMask.GX_NOMASK, false, this,prmT002N3,1, 0,true,false )
               ,new CursorDef("T002N4", "SELECT /*+ FIRST_ROWS(10) */ TM1.G02TrnCod, TM1.G02CodDocu, TM1.G02ValCont FROM Gst013 TM1 WHERE TM1.G02TrnCod = :G02TrnCod and TM1.G02CodDocu = :G02CodDocu ORDER BY TM1.G02TrnCod, TM1.G02CodDocu ", true, GxErrorMask.GX_NOMASK, false, this,prmT002N4,10, 0,true,false )
               ,new CursorDef("T002N5", "SELECT /*+ FIRST_ROWS(1) */ G02TrnCod, G02CodDocu FROM Gst013 WHERE G02TrnCod = :G02TrnCod AND G02CodDocu = :G02CodDocu ", true, GxErrorMask.GX_NOMASK, false, this,prmT002N5,1, 0,true,false )
               ,new CursorDef("T002N6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ G02TrnCod, G02CodDocu FROM Gst013 WHERE ( G02TrnCod > :G02TrnCod or G02TrnCod = :G02TrnCod and G02CodDocu > :G02CodDocu) ORDER BY G02TrnCod, G02CodDocu) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002N6,1, 0,true,true )
               ,new CursorDef("T002N7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ G02TrnCod, G02CodDocu FROM Gst013 WHERE ( G02TrnCod < :G02TrnCod or G02TrnCod = :G02TrnCod and G02CodDocu < :G02CodDocu) ORDER BY G02TrnCod DESC, G02CodDocu DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002N7,1, 0,true,true )
               ,new CursorDef("T002N8", "SELECT G02TrnCod, G02CodDocu, G02ValCont FROM Gst013 WHERE G02TrnCod = :G02TrnCod AND G02CodDocu = :G02CodDocu  FOR UPDATE OF G02ValCont NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002N8,1, 0,true,false )
               ,new CursorDef("T002N9", "INSERT INTO Gst013 (G02TrnCod, G02CodDocu, G02ValCont) VALUES (:G02TrnCod, :G02CodDocu, :G02ValCont)", GxErrorMask.GX_NOMASK,prmT002N9)
               ,new CursorDef("T002N10", "UPDATE Gst013 SET G02ValCont=:G02ValCont  WHERE G02TrnCod = :G02TrnCod AND G02CodDocu = :G02CodDocu", GxErrorMask.GX_NOMASK,prmT002N10)
               ,new CursorDef("T002N11", "DELETE FROM Gst013  WHERE G02TrnCod = :G02TrnCod AND G02CodDocu = :G02CodDocu", GxErrorMask.GX_NOMASK,prmT002N11)
               ,new CursorDef("T002N12", "SELECT /*+ FIRST_ROWS(10) */ G02TrnCod, G02CodDocu FROM Gst013 ORDER BY G02TrnCod, G02CodDocu ", true, GxErrorMask.GX_NOMASK, false, this,prmT002N12,10, 0,true,false )
            };
         }
      }

		/// <summary>
		/// Copies one fetched row into buf, whose slots are one-element typed arrays written at
		/// index 0 in SELECT column order. Only query cursors have cases; any other index leaves
		/// buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0, 1, 2 and 6 select all three columns, so buf needs three slots.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
				// Cursors 3, 4, 5 and 10 return only the two key columns, and buf[2] is not
				// written.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
			}
		}

		/// <summary>
		/// Binds parms by position to the placeholders of the chosen cursor. parms must hold a
		/// string for each Char parameter and an int for each Int32 one, or the casts throw.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 0 to 6 and cursor 9 all take the key as TrnCod, then CodDocu.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				// INSERT binds the key, then the value, matching its column list.
				case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
				// UPDATE binds the new value, then TrnCod, then CodDocu, so here parms[1] is the
				// string key and parms[2] is the int.
				case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					break;
				// DELETE takes only the key; a key that matches no row deletes nothing.
				case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
			}
		}

	}

}
