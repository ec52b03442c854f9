/*
 * Supplies the data layer with two read-only row cursors: one lists a course discipline's
 * bibliography entries in T0074, the other lists the T0050 items of one copy in one loan category.
 * getCursors builds the shared definitions on first use and returns the cursors in definition
 * order, so index 0 and 1 in setParameters and getResults refer to H00I72 and H00I73. The provider
 * binds parameters through setParameters before a cursor runs. It then calls getResults for each
 * fetched row, which copies the columns into caller-owned one-element arrays.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the course bibliography copies screen: H00I72 the copies in the bibliography of a
   /// course discipline, H00I73 the items of a copy in a loan category.
   /// </summary>
   public class dormetec__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run before def is indexed, because def is null until the first
         // call fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00I72 ;
          // Entries are in placeholder order, course then discipline; setParameters binds by the
          // same positions, so reordering one list without the other swaps the values.
          prmH00I72 = new Object[] {
          new Object[] {"AV12ParmNroCurso",GXType.Int32,8,0} ,
          new Object[] {"AV13ParmNroDisciplina",GXType.Int16,4,0}
          } ;
          Object[] prmH00I73 ;
          prmH00I73 = new Object[] {
          new Object[] {"AV21GrdNroDoc",GXType.Int32,8,0} ,
          new Object[] {"AV9GrdNroUnidade",GXType.Int16,4,0} ,
          new Object[] {"AV10GrdNroExemplar",GXType.Int16,4,0} ,
          new Object[] {"AV22ScrCodCategoriaDe",GXType.Int16,4,0}
          } ;
          // H00I72 returns rows grouped by document, unit and copy sequence; H00I73 orders one
          // copy's items by volume and then tomo within that same key.
          def= new CursorDef[] {
              new CursorDef("H00I72", "SELECT DceTipBibl, DoeNroSequ, UndCod, DocNro, DcpNro, CurCod FROM T0074 WHERE CurCod = :AV12ParmNroCurso and DcpNro = :AV13ParmNroDisciplina ORDER BY DocNro, UndCod, DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00I72,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00I73", "SELECT CaeCod, DoeNroSequ, UndCod, DocNro, DvoNroTomb, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = :AV21GrdNroDoc and UndCod = :AV9GrdNroUnidade and DoeNroSequ = :AV10GrdNroExemplar and CaeCod = :AV22ScrCodCategoriaDe ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00I73,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read by select position, with column 1 being DceTipBibl, and each value
             // goes into element 0 of the matching buffer. The buffer types must match the reads,
             // for example DocNro (column 4) into an int[] and UndCod (column 3) into a short[],
             // or the cast throws.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // An index other than 0 or 1 falls through the switch and binds nothing.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 1 :
                // These four positions match the four H00I73 placeholders in order: document,
                // unit, copy and category.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                return;
       }
    }

 }

}
