/*
 * Defines the database statements for a procedure that works on the configuration table GST017 and
 * its child table Grt002, along with the callbacks that bind their parameters and read their
 * columns. There are six statements, built once and shared statically. Cursors 0 and 2 select a
 * row by configuration code, and cursor 2 also locks it. Cursor 1 inserts a GST017 row and cursor
 * 3 updates its description. Cursor 4 deletes the Grt002 rows for a code and cursor 5 inserts one.
 * The same index picks the definition in getCursors, the binding in setParameters and the column
 * reads in getResults, so all three must stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class pbap002e__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Static, so every instance shares one set of definitions; it stays null until getCursors
      /// first runs cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Has to run before def is indexed below, otherwise def would still be null on the first
         // call.
         cursorDefinitions( ) ;
         // The array position is the cursor number used by setParameters and getResults. The two
         // SELECTs are wrapped as ForEachCursor and the writes as UpdateCursor.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[6];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
         cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
         cursors[4] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]);
         cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only while def is null, so later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP00LZ2;
            // Each parameter entry lists a placeholder name, a GeneXus type and two size numbers,
            // such as a 10-character code.
            prmP00LZ2 = new Object[] {
            new Object[] {"AV10CfgCodAux",GXType.NChar,10,0}
            };
            Object[] prmP00LZ3;
            prmP00LZ3 = new Object[] {
            new Object[] {"CfgCod",GXType.NChar,10,0} ,
            new Object[] {"CfgDesSign",GXType.NChar,95,0} ,
            new Object[] {"CfgValCont",GXType.NChar,150,0} ,
            new Object[] {"CfgIndLibU",GXType.NChar,1,0} ,
            new Object[] {"CfgTipCamp",GXType.NChar,1,0}
            };
            Object[] prmP00LZ4;
            prmP00LZ4 = new Object[] {
            new Object[] {"AV10CfgCodAux",GXType.NChar,10,0}
            };
            Object[] prmP00LZ5;
            prmP00LZ5 = new Object[] {
            new Object[] {"CfgDesSign",GXType.NChar,95,0} ,
            new Object[] {"CfgCod",GXType.NChar,10,0}
            };
            Object[] prmP00LZ6;
            prmP00LZ6 = new Object[] {
            new Object[] {"AV10CfgCodAux",GXType.NChar,10,0}
            };
            Object[] prmP00LZ7;
            prmP00LZ7 = new Object[] {
            new Object[] {"CfgCod",GXType.NChar,10,0} ,
            new Object[] {"CfcNroSeq",GXType.Int16,3,0} ,
            new Object[] {"CfcDesCont",GXType.NChar,100,0}
            };
            // P00LZ3 always writes a single space into CfgCodGrup instead of binding it. P00LZ4
            // uses FOR UPDATE NOWAIT, so a row already locked elsewhere raises an error at once
            // instead of waiting.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00LZ2", "SELECT CfgCod, CfgTipCamp FROM GST017 WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LZ2,1,GxCacheFrequency.OFF,false,true ),
                new GeneXus.Data.NTier.ADO.CursorDef("P00LZ3", "INSERT INTO GST017(CfgCod, CfgDesSign, CfgValCont, CfgIndLibU, CfgTipCamp, CfgCodGrup) VALUES(:CfgCod, :CfgDesSign, :CfgValCont, :CfgIndLibU, :CfgTipCamp, ' ')", GxErrorMask.GX_NOMASK,prmP00LZ3) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00LZ4", "SELECT CfgCod, CfgTipCamp, CfgDesSign FROM GST017 WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod  FOR UPDATE OF CfgDesSign NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LZ4,1,GxCacheFrequency.OFF,true,true ),
                new GeneXus.Data.NTier.ADO.CursorDef("P00LZ5", "UPDATE GST017 SET CfgDesSign=:CfgDesSign  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LZ5) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00LZ6", "DELETE FROM Grt002  WHERE CfgCod = :AV10CfgCodAux", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LZ6) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00LZ7", "INSERT INTO Grt002(CfgCod, CfcNroSeq, CfcDesCont) VALUES(:CfgCod, :CfcNroSeq, :CfcDesCont)", GxErrorMask.GX_NOMASK,prmP00LZ7)
            };
         }
      }

      /// <summary>
      /// Each buffer slot is an array whose first element receives one column. The widths match the
      /// select lists: code 10, type 1, description 95. Cursors other than 0 and 2 return no rows,
      /// so they read nothing here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 95);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameters bind by position in placeholder order. For cursor 3 that puts the
         // description first and the code second, following SET before WHERE.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  break;
               case 2 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  break;
               case 4 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 5 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  // CfcNroSeq is declared Int16, so parms[1] has to hold a boxed short; unboxing a
                  // boxed int with this cast throws InvalidCastException.
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  break;
         }
      }

   }

}
