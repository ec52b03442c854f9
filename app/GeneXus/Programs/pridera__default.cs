/*
 * Defines the five SQL cursors one listing reads through, then moves each query parameter and each
 * fetched row between those cursors and the caller's typed buffers. getCursors builds the shared
 * definitions on first use and returns one ForEachCursor per definition. Each cursor's position in
 * that array is the number the caller later passes to setParameters before opening it and to
 * getResults for every row. The SQL fixes the order of both switches: the column order of each
 * SELECT sets the buffer slots, and the placeholder order of each WHERE clause sets the bound
 * positions.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pridera (the result of the collection listing), in the order of its buffers: the units (H00822,
   /// the Start), a document with its type, area and sub-area (H00823), a stored text (H00824), a document's
   /// attachments (H00827) and the open loan of a copy's item with its reader (H00828).
   /// </summary>
   public class pridera__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor here equals its index in def and the case number in both
      /// switches below, so reordering one means reordering all three.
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
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions; the null check below builds it on
    /// the first call and reuses it afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00822;
          prmH00822 = new Object[] {
          };
          Object[] prmH00823;
          prmH00823 = new Object[] {
          new Object[] {"AV29DocNro",GXType.Int32,6,0}
          };
          Object[] prmH00824;
          prmH00824 = new Object[] {
          new Object[] {"AV23CvdNro",GXType.Int32,8,0}
          };
          Object[] prmH00827;
          prmH00827 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,6,0}
          };
          Object[] prmH00828;
          // One entry per placeholder of H00828, in WHERE order; setParameters case 4 binds them
          // as positions 1 to 6 with matching int and short casts.
          prmH00828 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV180UndCodAux",GXType.Int16,3,0} ,
          new Object[] {"AV109NroExemplarAux",GXType.Int16,4,0} ,
          new Object[] {"AV110NroItemAux",GXType.Int32,6,0} ,
          new Object[] {"AV121NroTomoAux",GXType.Int16,2,0} ,
          new Object[] {"AV119NroTomboAux",GXType.Int32,9,0}
          };
          // The single-key lookups (H00823, H00824, H00828) pass 1 and a final true, while the
          // listings (H00822, H00827) pass 100 and false. In H00823 the inner join on T0001 drops
          // a document whose TidCod has no row there. The left joins keep such a document with
          // null area and sub-area columns, and the T0072 join needs both AcoNro and SacNro to
          // match.
          def= new CursorDef[] {
              new CursorDef("H00822", "SELECT UndNomSigl, UndNomComp, UndCod FROM T0048 ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00822,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00823", "SELECT T1.DocNro, T1.DocCodAssu, T2.TidIndNroT, T2.TidDes, T1.TidCod, T1.SacNro, T1.AcoNro, T4.SacNom, T3.AcoDes, T2.TidIndModo FROM (((T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN T0071 T3 ON T3.AcoNro = T1.AcoNro) LEFT JOIN T0072 T4 ON T4.AcoNro = T1.AcoNro AND T4.SacNro = T1.SacNro) WHERE T1.DocNro = :AV29DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00823,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00824", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV23CvdNro ORDER BY CvdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00824,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00827", "SELECT DviNroItem, DviNroVinc, DocNro, DviTipArqu, DviNomArqu, DviDesVinc, DviDscURL FROM T0062 WHERE DocNro = :A5DocNro ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00827,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00828", "SELECT T1.EptNroSequ, T1.DocNro, T1.EpiNroTomb, T1.EpiIndDevo, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T2.UsbCod, T3.UsbNom, T1.EpiDatDevP FROM ((Abt019 T1 INNER JOIN Emt012 T2 ON T2.EptNroSequ = T1.EptNroSequ) INNER JOIN Emt011 T3 ON T3.UsbCod = T2.UsbCod) WHERE T1.DocNro = :A5DocNro and T1.UndCod = :AV180UndCodAux and T1.DoeNroSequ = :AV109NroExemplarAux and T1.DvoNroVolu = :AV110NroItemAux and T1.DvoNroTomo = :AV121NroTomoAux and T1.EpiNroTomb = :AV119NroTomboAux and T1.EpiIndDevo = 'N' ORDER BY T1.EptNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00828,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each case copies one fetched row into slot 0 of the buffers, in SELECT column
             // order.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // Ten columns fill twelve slots. SacNro (column 6) goes to slot 5 with its null flag
             // in slot 6, and AcoNro (column 7) to slot 7 with its flag in slot 8, so columns 8 to
             // 10 land in slots 9 to 11. The flags let the caller tell a document without area or
             // sub-area, which the left joins allow, from one whose value came back.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 25);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((String[]) buf[3])[0] = rslt.getString(4, 50);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((String[]) buf[9])[0] = rslt.getString(8, 50);
                ((String[]) buf[10])[0] = rslt.getString(9, 50);
                ((String[]) buf[11])[0] = rslt.getString(10, 1);
                return;
             // The stored text is read whole through getLongVarchar, not with a fixed length like
             // the other string columns.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Only DviDscURL, the seventh column, gets a null flag, in slot 7.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 10);
                ((String[]) buf[4])[0] = rslt.getString(5, 250);
                ((String[]) buf[5])[0] = rslt.getString(6, 250);
                ((String[]) buf[6])[0] = rslt.getVarchar(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             // EptNroSequ is the only column read as a long, and EpiDatDevP arrives as a DateTime
             // through getGXDateTime.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((String[]) buf[8])[0] = rslt.getString(9, 14);
                ((String[]) buf[9])[0] = rslt.getString(10, 100);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(11);
                return;
       }
    }

    /// <summary>
    /// Binds parms by position; each unboxing cast must match the boxed type exactly, since
    /// unboxing a boxed short as int throws InvalidCastException. Cursor 0 has no placeholders and
    /// binds nothing.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                return;
       }
    }

 }

}
