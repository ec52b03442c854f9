/*
 * Gathers the data a copy annotation needs through five single-row cursors. These are a
 * configuration row fixed by the literal code, the copy identified by document, unit and sequence
 * joined to its document title, the operator row, a second configuration row, and the operator's
 * link to a location. getCursors builds the shared static definitions on first use and wraps them
 * in ForEachCursor objects. Each one's array index is the number setParameters and getResults
 * switch on. Both the copy query and the link query carry LocCod.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Copy annotation: the background setting, the copy (T0049) with its document title, the operator (T0017) and his password, the VINCLOCUSU setting and the link of the operator to the copy location (T0067).
   /// </summary>
   public class quariren060__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// Static and filled once by cursorDefinitions, so all instances share the same five
      /// definitions in this index order.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The two configuration cursors, indexes 0 and 3, take no parameters because their
            // code is a literal in the SQL; setParameters therefore skips them.
            Object[] prmH005B2;
            prmH005B2 = new Object[] {
            };
            Object[] prmH005B3;
            prmH005B3 = new Object[] {
            new ParDef("AV172DocNr",GXType.Int32,6,0),
            new ParDef("AV173UndCo",GXType.Int16,3,0),
            new ParDef("AV174DoeNr",GXType.Int16,4,0)
            };
            Object[] prmH005B4;
            prmH005B4 = new Object[] {
            new ParDef("AV167UsuCo",GXType.Char,10,0)
            };
            Object[] prmH005B5;
            prmH005B5 = new Object[] {
            };
            Object[] prmH005B6;
            prmH005B6 = new Object[] {
            new ParDef("AV167UsuCo",GXType.Char,10,0),
            new ParDef("AV180LocCo",GXType.Int16,3,0)
            };
            // Indexes 0 and 3 run the same statement shape against GST017 with different literal
            // codes, and getResults reads them identically.
            def = new CursorDef[] {
                 new CursorDef("H005B2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005B2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005B3", "SELECT T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DoeValor, T2.DocDesL1Ti, T1.LocCod FROM (T0049 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE T1.DocNro = :AV172DocNr and T1.UndCod = :AV173UndCo and T1.DoeNroSequ = :AV174DoeNr ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005B3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005B4", "SELECT UsuCod, UsuIndGera, UsuNom, UsuDesSenh FROM T0017 WHERE UsuCod = :AV167UsuCo ORDER BY UsuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005B4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005B5", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'VINCLOCUSU' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005B5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005B6", "SELECT LocCod, UsuCod FROM T0067 WHERE UsuCod = :AV167UsuCo and LocCod = :AV180LocCo ORDER BY UsuCod, LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005B6, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // DocNro, UndCod and DoeNroSequ come back without null flags, so DoeValor lands in
               // buf[3] with its flag in buf[4]. The document title and LocCod follow, each with
               // its own flag.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // Every column after UsuCod is nullable, so the name, the UsuIndGera value and
               // UsuDesSenh each take two slots, value then flag, ending at buf[6].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // LocCod is read with a null flag in buf[1], which pushes UsuCod to buf[2].
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 10);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The order is int, short, short to match :AV172DocNr, :AV173UndCo and :AV174DoeNr;
               // unboxing requires exactly these boxed types.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Binds the operator code as a string and then the location as a boxed short, in
               // the order of the WHERE clause.
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
