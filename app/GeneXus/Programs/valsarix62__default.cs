/*
 * Runs four read-only SQL queries over the item, document, loan, reader and suspension tables,
 * binds their parameters and copies each fetched row into the caller's buffers. getCursors builds
 * the definitions once into a static array and wraps each in a ForEachCursor. A cursor's position
 * in that array is the number the caller later passes to setParameters, to bind values in
 * placeholder order, and to getResults, which copies one row into one-element typed arrays in buf.
 * The caller must have put arrays of matching types in buf for the casts to succeed.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the returns screen: H007X2 an item with its category and document title, H007X3 the
   /// open loan of an accession number with its reader and reader type, H007X4 the suspension days of a
   /// unit, reader type and category, H007X5 the open loan of an accession number with its item.
   /// </summary>
   public class valsarix62__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor objects over the shared definitions. Their order must match
      /// the case numbers used below: 0 is H007X2, 1 is H007X3, 2 is H007X4 and 3 is H007X5.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, since def stays null until cursorDefinitions
         // has filled it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares it: the first getCursors call fills it and later calls
    /// reuse it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes the definitions get built on the first call only.
       if ( def == null )
       {
          Object[] prmH007X2 ;
          // Entries give each placeholder's name and type, in the order of the :AV placeholders in
          // the SQL of H007X2 and of the SetParameter calls in case 0 of setParameters.
          prmH007X2 = new Object[] {
          new Object[] {"AV22DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV74UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV24DoeNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV27DvoNroVolume",GXType.Int32,8,0} ,
          new Object[] {"AV26DvoNroTomo",GXType.Int16,4,0}
          } ;
          Object[] prmH007X3 ;
          prmH007X3 = new Object[] {
          new Object[] {"AV56NroTombo",GXType.Int32,8,0}
          } ;
          Object[] prmH007X4 ;
          prmH007X4 = new Object[] {
          new Object[] {"AV74UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV71TiuCod",GXType.VarChar,100,0} ,
          new Object[] {"AV7CaeCod",GXType.Int16,4,0}
          } ;
          Object[] prmH007X5 ;
          prmH007X5 = new Object[] {
          new Object[] {"AV39GrdNroTombo",GXType.Int32,8,0}
          } ;
          // H007X5 joins T0050 on the same five key columns that H007X2 filters on: DocNro,
          // UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo. H007X3 and H007X5 keep only rows with
          // EpiIndDevo = 'N' and sort by EptNroSequ, so when an accession number has several such
          // rows the lowest sequence comes first.
          def= new CursorDef[] {
              new CursorDef("H007X2", "SELECT T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DvoNroTomb, T1.CaeCod, T2.CaeCampo1L, T1.LocCod, T2.CaeIndVesp, T3.DocDesL1Ti FROM ((T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) INNER JOIN T0008 T3 ON T3.DocNro = T1.DocNro) WHERE T1.DocNro = :AV22DocNro and T1.UndCod = :AV74UndCod and T1.DoeNroSequ = :AV24DoeNroSequencia and T1.DvoNroVolu = :AV27DvoNroVolume and T1.DvoNroTomo = :AV26DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007X2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H007X3", "SELECT T1.EpiIndDevo, T1.EpiNroTomb, T2.UsbCod, T3.UsbNom, T1.EpiDatDevP, T1.EpiDatReti, T1.EptNroSequ, T1.EpiTipEmpr, T1.EpiTipPraz, T3.TiuCod, T4.TiuTipCalc, T1.UndCod FROM (((Abt019 T1 INNER JOIN Emt012 T2 ON T2.EptNroSequ = T1.EptNroSequ) INNER JOIN Emt011 T3 ON T3.UsbCod = T2.UsbCod) INNER JOIN Emt010 T4 ON T4.TiuCod = T3.TiuCod) WHERE T1.EpiNroTomb = :AV56NroTombo and T1.EpiIndDevo = 'N' ORDER BY T1.EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007X3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H007X4", "SELECT CaeCod, TiuCod, UndCod, CecQtdSusp FROM T0093 WHERE UndCod = :AV74UndCod and TiuCod = :AV71TiuCod and CaeCod = :AV7CaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007X4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H007X5", "SELECT T1.EptNroSequ, T1.DocNro, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.CaeCod, T1.EpiIndDevo, T1.EpiNroTomb, T1.EpiDatDevP, T3.UsbCod, T2.LocCod, T4.CaeIndVesp, T1.UndCod FROM (((Abt019 T1 INNER JOIN T0050 T2 ON T2.DocNro = T1.DocNro AND T2.UndCod = T1.UndCod AND T2.DoeNroSequ = T1.DoeNroSequ AND T2.DvoNroVolu = T1.DvoNroVolu AND T2.DvoNroTomo = T1.DvoNroTomo) INNER JOIN Emt012 T3 ON T3.EptNroSequ = T1.EptNroSequ) INNER JOIN abt021 T4 ON T4.CaeCod = T2.CaeCod) WHERE T1.EpiNroTomb = :AV39GrdNroTombo and T1.EpiIndDevo = 'N' ORDER BY T1.EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007X5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// For cursors 0, 2 and 3, slot i of buf receives column i+1 of the current row. Each cast must
    /// match the array type the caller put in that slot, or it throws InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(8) ;
                ((short[]) buf[8])[0] = rslt.getShort(9) ;
                ((String[]) buf[9])[0] = rslt.getVarchar(10) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(11) ;
                return;
             // Here buf has 13 slots for 12 columns, because slot 8 holds whether column 8
             // (EpiTipEmpr) was null. Up to slot 7 the slot is the column minus one; after the
             // flag the slot equals the column, e.g. column 10, TiuCod, lands in buf[10].
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6) ;
                ((long[]) buf[6])[0] = rslt.getLong(7) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(8) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((String[]) buf[9])[0] = rslt.getVarchar(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((short[]) buf[11])[0] = rslt.getShort(11) ;
                ((short[]) buf[12])[0] = rslt.getShort(12) ;
                return;
             // Columns follow the SELECT list, so CecQtdSusp, the fourth column, lands in buf[3].
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                return;
             // EptNroSequ is read as a long here, as in cursor 1, so the caller's slot 0 must be a
             // long[].
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(7) ;
                ((int[]) buf[7])[0] = rslt.getInt(8) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9) ;
                ((String[]) buf[9])[0] = rslt.getVarchar(10) ;
                ((short[]) buf[10])[0] = rslt.getShort(11) ;
                ((String[]) buf[11])[0] = rslt.getVarchar(12) ;
                ((short[]) buf[12])[0] = rslt.getShort(13) ;
                return;
       }
    }

    /// <summary>
    /// Values arrive boxed in parms in placeholder order. Each cast unboxes to an exact type, so an
    /// int boxed where a short is expected throws InvalidCastException instead of converting.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The five placeholders of H007X2, in SQL order: DocNro, UndCod, DoeNroSequ,
             // DvoNroVolu and DvoNroTomo.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // TiuCod is cursor 2's only text key, bound as a String between the two short codes.
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
