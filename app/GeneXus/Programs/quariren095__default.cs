/*
 * Defines four parameterized SELECT cursors and the code that binds their parameters and copies
 * each fetched row into caller-supplied one-element arrays. A caller gets the cursors from
 * getCursors. For a cursor index it calls setParameters before execution and getResults for each
 * row read. That index must match the cursor's position in def. Cursor 0 reads a document with its
 * type's mode, cursor 1 a unit's full name, and cursor 2 one copy's row with situation and
 * support. Cursor 3 reads Abt019 rows of that copy with EpiIndDevo 'N' for a given tomb number.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies of a document: the document and its type, the unit names, each copy with its situation (T0106) and support, and the loan not yet returned (Abt019) of a copy.
   /// </summary>
   public class quariren095__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds def before wrapping it. The array order fixes cursor indices 0 to 3, which both
      /// switches below rely on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so every instance shares it. It is filled on first use and then reused.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the definitions are built only on the first call. Later calls
         // return the same CursorDef objects.
         if ( def == null )
         {
            Object[] prmH006M2;
            prmH006M2 = new Object[] {
            new ParDef("AV12DocNro",GXType.Int32,6,0)
            };
            Object[] prmH006M3;
            prmH006M3 = new Object[] {
            new ParDef("AV91UndCodAux",GXType.Int16,3,0)
            };
            // Parameter order must match the order of the placeholders in the H006M4 SQL and of
            // positions 1 to 5 in setParameters case 2.
            Object[] prmH006M4;
            prmH006M4 = new Object[] {
            new ParDef("AV12DocNro",GXType.Int32,6,0),
            new ParDef("AV91UndCodAux",GXType.Int16,3,0),
            new ParDef("AV59NroExemplarAux",GXType.Int16,4,0),
            new ParDef("AV60NroItemAux",GXType.Int32,6,0),
            new ParDef("AV63NroTomoAux",GXType.Int16,2,0)
            };
            // The first five parameters are the same key columns that cursor 2 returns: DocNro,
            // UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo. The sixth is compared with
            // EpiNroTomb.
            Object[] prmH006M5;
            prmH006M5 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0),
            new ParDef("A16UndCod",GXType.Int16,3,0),
            new ParDef("A17DoeNroSequ",GXType.Int16,4,0),
            new ParDef("A22DvoNroVolu",GXType.Int32,6,0),
            new ParDef("A23DvoNroTomo",GXType.Int16,2,0),
            new ParDef("AV62NroTomboAux",GXType.Int32,8,0)
            };
            // In H006M4 both joins are LEFT JOINs, so a copy row is still returned when no T0106
            // or Suporte row matches. COALESCE then turns the missing support name into '' rather
            // than null.
            def = new CursorDef[] {
                 new CursorDef("H006M2", "SELECT T1.TidCod, T1.DocNro, T1.DocDatInse, T2.TidIndModo FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV12DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006M2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006M3", "SELECT UndCod, UndNomComp FROM T0048 WHERE UndCod = :AV91UndCodAux ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006M3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006M4", "SELECT T1.DvoDesVolu, T1.SteNroSequ, T1.SupNroSequ, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DvoNroEdic, T2.SteDscSitu, COALESCE(T3.SupNom, ''), T1.DvoIndApre FROM ((T0050 T1 LEFT JOIN T0106 T2 ON T2.SteNroSequ = T1.SteNroSequ) LEFT JOIN Suporte T3 ON T3.SupNroSequ = T1.SupNroSequ) WHERE T1.DocNro = :AV12DocNro and T1.UndCod = :AV91UndCodAux and T1.DoeNroSequ = :AV59NroExemplarAux and T1.DvoNroVolu = :AV60NroItemAux and T1.DvoNroTomo = :AV63NroTomoAux ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006M4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006M5", "SELECT EptNroSequ, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiNroTomb, EpiIndDevo, EpiDatDevP, EpiCodBibU FROM Abt019 WHERE DocNro = :A5DocNro and UndCod = :A16UndCod and DoeNroSequ = :A17DoeNroSequ and DvoNroVolu = :A22DvoNroVolu and DvoNroTomo = :A23DvoNroTomo and EpiNroTomb = :AV62NroTomboAux and EpiIndDevo = 'N' ORDER BY EptNroSequ, EpiNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006M5, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column numbers in rslt are 1-based, and buf slots are filled in the order the caller's
      /// arrays were registered. So buf[i] does not always equal column i+1 once null flags are
      /// interleaved.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads TidCod as 3 characters and TidIndModo as 1, matching the SELECT order of
               // H006M2.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
               // Fifteen slots hold twelve columns. A wasNull flag follows SteNroSequ, SupNroSequ
               // and SteDscSitu, so a caller can tell a missing value from zero or blank. Column
               // 11 needs no flag because COALESCE never yields null.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((int[]) buf[9])[0] = rslt.getInt(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  ((string[]) buf[11])[0] = rslt.getString(10, 30);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((string[]) buf[13])[0] = rslt.getString(11, 30);
                  ((string[]) buf[14])[0] = rslt.getString(12, 1);
                  return;
               // EptNroSequ is read as a long. EpiCodBibU is truncated to 14 characters.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 14);
                  return;
         }
      }

      /// <summary>
      /// Each value is unboxed by position with an exact cast. Passing a boxed int where a short is
      /// expected, for example, throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  // The sixth parameter is the Int32 tomb number that cursor 3 matches against
                  // EpiNroTomb.
                  stmt.SetParameter(6, (int)parms[5]);
                  return;
         }
      }

   }

}
