/*
 * Defines seven read-only SQL cursors over copies, items, item numbers and unit locations, and
 * maps their parameters and result columns to and from the data layer. getCursors builds the
 * shared definitions once and wraps each in a ForEachCursor, so the cursor number a caller uses is
 * its index into def. For a given number, setParameters binds the caller's values to the SQL
 * placeholders in order, and getResults copies each fetched column into the first slot of the
 * matching buffer array. The three places must stay in step: adding, removing or reordering a
 * column or parameter in one needs the same change in the others.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the copies and items screen of a document: H001G2 an item already at that copy and
   /// item number, H001G3 the items of a copy with the copy's acquisition type, H001G4 a copy with its
   /// acquisition type description, H001G5 the volume, tome and extent of an item number, H001G6 an
   /// item with its category, location, situation and support, H001G7 the first location of a unit,
   /// H001G8 an item with its copy and volume data.
   /// </summary>
   public class talvinor178__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor objects, but they all wrap the same static definitions;
      /// position 0 is H001G2 and position 6 is H001G8, matching the cases of getResults and
      /// setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def stays null until the first call
         // fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every instance of this helper and built only once
    /// per process; the order of the entries fixes each cursor's number.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the parameter lists and SQL; later calls keep the existing
       // array.
       if ( def == null )
       {
          // Each parameter entry gives a name, a data type, a length and a decimal count; the
          // types must match the casts used for the same cursor in setParameters, Int32 to int and
          // Int16 to short.
          Object[] prmH001G2 ;
          prmH001G2 = new Object[] {
          new Object[] {"AV14DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV87UsrCodUnidadeDepositaria",GXType.Int16,4,0} ,
          new Object[] {"AV90UsrNroExemplar",GXType.Int16,4,0} ,
          new Object[] {"AV19DvoNroVolume",GXType.Int32,8,0}
          } ;
          // Same filter as H001G2 without the volume number, so it can match every item of one
          // copy rather than at most one.
          Object[] prmH001G3 ;
          prmH001G3 = new Object[] {
          new Object[] {"AV14DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV87UsrCodUnidadeDepositaria",GXType.Int16,4,0} ,
          new Object[] {"AV90UsrNroExemplar",GXType.Int16,4,0}
          } ;
          Object[] prmH001G4 ;
          prmH001G4 = new Object[] {
          new Object[] {"AV14DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV22GrdCodUnidadeDepositaria",GXType.Int16,4,0} ,
          new Object[] {"AV38GrdNroExemplar",GXType.Int16,4,0}
          } ;
          // Filters by document and item number only; the unit and copy take no part in this
          // lookup.
          Object[] prmH001G5 ;
          prmH001G5 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV39GrdNroItem",GXType.Int32,8,0}
          } ;
          // The first three values are row attributes rather than screen variables, and the fourth
          // picks the item within that copy.
          Object[] prmH001G6 ;
          prmH001G6 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A16UndCod",GXType.Int16,4,0} ,
          new Object[] {"A17DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV39GrdNroItem",GXType.Int32,8,0}
          } ;
          // A single value: the unit whose locations are read in location code order.
          Object[] prmH001G7 ;
          prmH001G7 = new Object[] {
          new Object[] {"AV87UsrCodUnidadeDepositaria",GXType.Int16,4,0}
          } ;
          Object[] prmH001G8 ;
          prmH001G8 = new Object[] {
          new Object[] {"AV14DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV87UsrCodUnidadeDepositaria",GXType.Int16,4,0} ,
          new Object[] {"AV90UsrNroExemplar",GXType.Int16,4,0} ,
          new Object[] {"AV91UsrNroItem",GXType.Int32,8,0}
          } ;
          // Each definition pairs a name and SQL text with its parameter list. H001G3 is the one
          // entry given 100 and false in the slots where the others have 1 and true, and it is
          // also the one whose filter can match many rows. The LEFT JOINs keep the main row when
          // the joined row is missing, which is why getResults reads null flags for some columns
          // of H001G4 and H001G6.
          def= new CursorDef[] {
              new CursorDef("H001G2", "SELECT DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoNroTomb FROM T0050 WHERE DocNro = :AV14DocNro and UndCod = :AV87UsrCodUnidadeDepositaria and DoeNroSequ = :AV90UsrNroExemplar and DvoNroVolu = :AV19DvoNroVolume ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001G3", "SELECT T1.DvoNroVolu, T1.DvoNroTomo, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DvoNroTomb, T2.TpaCod FROM (T0050 T1 INNER JOIN T0049 T2 ON T2.DocNro = T1.DocNro AND T2.UndCod = T1.UndCod AND T2.DoeNroSequ = T1.DoeNroSequ) WHERE T1.DocNro = :AV14DocNro and T1.UndCod = :AV87UsrCodUnidadeDepositaria and T1.DoeNroSequ = :AV90UsrNroExemplar ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001G4", "SELECT T1.TpaCod, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DoeDesMoed, T2.TpaDsc, T1.DoeCodProp FROM (T0049 T1 LEFT JOIN T0006 T2 ON T2.TpaCod = T1.TpaCod) WHERE T1.DocNro = :AV14DocNro and T1.UndCod = :AV22GrdCodUnidadeDepositaria and T1.DoeNroSequ = :AV38GrdNroExemplar ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001G5", "SELECT DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte FROM T0060 WHERE DocNro = :DocNro and DvoNroVolu = :AV39GrdNroItem ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001G6", "SELECT T1.CaeCod, T1.SteNroSequ, T1.SupNroSequ, T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroTomo, T1.DvoNroVolu, T1.DvoNroTomb, T1.DvoDatCada, T1.DvoDatEfet, T2.CaeNom, T1.DvoDatbaix, T1.DvoDesMoti, T3.LocNom, T1.LocCod, T1.DvoValUnit, T4.SteDscSitu, T5.SupNom FROM ((((T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) LEFT JOIN T0052 T3 ON T3.UndCod = T1.UndCod AND T3.LocCod = T1.LocCod) LEFT JOIN T0106 T4 ON T4.SteNroSequ = T1.SteNroSequ) LEFT JOIN TipoSuporte T5 ON T5.SupNroSequ = T1.SupNroSequ) WHERE T1.DocNro = :DocNro and T1.UndCod = :UndCod and T1.DoeNroSequ = :DoeNroSequ and T1.DvoNroVolu = :AV39GrdNroItem ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001G7", "SELECT UndCod, LocNroFone, LocCod FROM T0052 WHERE UndCod = :AV87UsrCodUnidadeDepositaria ORDER BY UndCod, LocCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001G8", "SELECT T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T3.DitNroVolu, T3.DitNroTomo, T3.DitValExte, T1.DvoNroTomb, T1.DvoDatEfet, T1.CaeCod, T1.LocCod, T2.TpaCod, T2.DoeCodProp, T1.DvoIndApre, T1.DvoNroDocu FROM ((T0050 T1 INNER JOIN T0049 T2 ON T2.DocNro = T1.DocNro AND T2.UndCod = T1.UndCod AND T2.DoeNroSequ = T1.DoeNroSequ) LEFT JOIN T0060 T3 ON T3.DocNro = T1.DocNro AND T3.DvoNroVolu = T1.DvoNroVolu) WHERE T1.DocNro = :AV14DocNro and T1.UndCod = :AV87UsrCodUnidadeDepositaria and T1.DoeNroSequ = :AV90UsrNroExemplar and T1.DvoNroVolu = :AV91UsrNroItem ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001G8,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's buffers. buf holds one-element typed arrays, and
    /// each case writes slot [0] of each array from the result columns in select order, counting
    /// columns from 1. Each array's type must match, or the cast throws InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // H001G2: tome, volume, copy, unit, document and the last number column, in the order
             // of its SELECT.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                return;
             // H001G3 selects the volume before the tome, so here buf[0] is an int and buf[1] a
             // short, the reverse of case 0; the seventh slot holds the acquisition type code from
             // the joined copy.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(7) ;
                return;
             // H001G4: buf[6] records whether column 6, the description from the left-joined
             // table, was null, for example when the copy's type code has no match. Column 7 then
             // goes to buf[7], so from that point on the slots run one ahead of the columns.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((String[]) buf[7])[0] = rslt.getVarchar(7) ;
                return;
             // H001G5: three item-number columns read as strings, after the document and volume
             // numbers used in the filter.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(5) ;
                return;
             // H001G6: 19 columns fill 23 slots because null flags follow columns 2, 3, 17 and 18.
             // For example, column 4 lands in buf[5], column 17 in buf[18] with its flag in
             // buf[19], and column 19 in buf[22].
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((int[]) buf[5])[0] = rslt.getInt(4) ;
                ((short[]) buf[6])[0] = rslt.getShort(5) ;
                ((short[]) buf[7])[0] = rslt.getShort(6) ;
                ((short[]) buf[8])[0] = rslt.getShort(7) ;
                ((int[]) buf[9])[0] = rslt.getInt(8) ;
                ((int[]) buf[10])[0] = rslt.getInt(9) ;
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(10) ;
                ((DateTime[]) buf[12])[0] = rslt.getGXDate(11) ;
                ((String[]) buf[13])[0] = rslt.getVarchar(12) ;
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(13) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(14) ;
                ((String[]) buf[16])[0] = rslt.getVarchar(15) ;
                ((short[]) buf[17])[0] = rslt.getShort(16) ;
                ((decimal[]) buf[18])[0] = rslt.getDecimal(17) ;
                ((bool[]) buf[19])[0] = rslt.wasNull(17);
                ((String[]) buf[20])[0] = rslt.getVarchar(18) ;
                ((bool[]) buf[21])[0] = rslt.wasNull(18);
                ((String[]) buf[22])[0] = rslt.getVarchar(19) ;
                return;
             // H001G7: unit code, a text column and location code.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                return;
             // H001G8: 16 columns into 16 slots with no null flags, so slot i holds column i+1,
             // including the three columns from the left-joined item-number table.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(6) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(7) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(8) ;
                ((int[]) buf[8])[0] = rslt.getInt(9) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(10) ;
                ((short[]) buf[10])[0] = rslt.getShort(11) ;
                ((short[]) buf[11])[0] = rslt.getShort(12) ;
                ((String[]) buf[12])[0] = rslt.getVarchar(13) ;
                ((String[]) buf[13])[0] = rslt.getVarchar(14) ;
                ((String[]) buf[14])[0] = rslt.getVarchar(15) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(16) ;
                return;
       }
    }

    /// <summary>
    /// Binds the caller's values to the placeholders of the chosen cursor, parms[i] to position
    /// i+1, in the order the placeholders appear in the SQL. Each value must be boxed as the type
    /// cast here; unboxing an Int16 value as int, or the reverse, throws InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // H001G2: document, unit, copy and volume; the volume is cast to int like the
             // document because both are Int32 in its parameter list.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             // H001G3: the same three values as H001G2 without the volume.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             // Same types as H001G3, but H001G4's parameter list names the unit and copy after the
             // grid variables rather than the user's.
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             // H001G5: two int values, the document and then the item number.
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             // H001G6: same shape as H001G2, with the item number last.
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             // H001G7: the only single-parameter cursor, the unit code as a short.
             case 5 :
                stmt.SetParameter(1, (short)parms[0]);
                return;
             // H001G8: document, unit, copy and item number.
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
       }
    }

 }

}
