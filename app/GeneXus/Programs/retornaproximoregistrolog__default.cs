/*
 * Supplies the SQL statements and parameter binding for retornaproximoregistrolog's counter row in
 * GST019. getCursors returns one select cursor and two update cursors in index order 0 to 2, which
 * must match the indices that the procedure passes to pr_default. The statement definitions are
 * built on first use into a static array and reused by all later instances. getResults copies the
 * select's three columns into the procedure's buffers, and setParameters binds the values for the
 * update and the insert by position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class retornaproximoregistrolog__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       // The definitions are built once, and later calls reuse the static array.
       if ( def == null )
       {
          Object[] prmP00702 ;
          prmP00702 = new Object[] {
          } ;
          Object[] prmP00703 ;
          // HstCodEsta is declared as Char 15, wide enough for the 10-character counter text the
          // procedure writes.
          prmP00703 = new Object[] {
          new Object[] {"HstCodEsta",GXType.Char,15,0} ,
          new Object[] {"HstNroSequ",GXType.Number,10,0}
          } ;
          Object[] prmP00704 ;
          prmP00704 = new Object[] {
          new Object[] {"HstNroSequ",GXType.Number,10,0} ,
          new Object[] {"HstTipEnti",GXType.Char,1,0} ,
          new Object[] {"HstCodEnti",GXType.Char,15,0} ,
          new Object[] {"HstCodUsua",GXType.Char,6,0} ,
          new Object[] {"HstDatOcor",GXType.DateTime,8,0} ,
          new Object[] {"HstHorOcor",GXType.Char,8,0} ,
          new Object[] {"HstCodEsta",GXType.Char,15,0} ,
          new Object[] {"HstIndExpo",GXType.Char,1,0} ,
          new Object[] {"HstTipOcor",GXType.Char,3,0} ,
          new Object[] {"HstDscLog",GXType.VarChar,4000,0}
          } ;
          // P00702 reads only row 1 with FOR UPDATE OF HstCodEsta NOWAIT, so the counter column is
          // locked until commit, and a lock already held elsewhere makes the read fail instead of
          // waiting.
          def= new CursorDef[] {
              new CursorDef("P00702", "SELECT HstNroSequ, HstDatOcor, HstCodEsta FROM GST019 WHERE HstNroSequ = 1 ORDER BY HstNroSequ  FOR UPDATE OF HstCodEsta NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00702 ,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00703", "UPDATE GST019 SET HstCodEsta=:HstCodEsta  WHERE HstNroSequ = :HstNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00703)
             ,new CursorDef("P00704", "INSERT INTO GST019(HstNroSequ, HstTipEnti, HstCodEnti, HstCodUsua, HstDatOcor, HstHorOcor, HstCodEsta, HstIndExpo, HstTipOcor, HstDscLog) VALUES(:HstNroSequ, :HstTipEnti, :HstCodEnti, :HstCodUsua, :HstDatOcor, :HstHorOcor, :HstCodEsta, :HstIndExpo, :HstTipOcor, :HstDscLog)", GxErrorMask.GX_NOMASK,prmP00704)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions follow the SELECT list: 1 is the sequence, 2 is the date, and 3 is
             // the counter text, read at width 15.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 15) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                // Positions follow P00703's placeholders: :HstCodEsta first, then :HstNroSequ,
                // matching prmP00703 and the object array the procedure passes.
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 2 :
                // The ten positions follow P00704's column list in order, and the last one is
                // bound as VarChar to match HstDscLog's 4000-length declaration.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                stmt.SetParameterChar(8, (string)parms[7]);
                stmt.SetParameterChar(9, (string)parms[8]);
                stmt.SetParameterVChar(10, (string)parms[9]);
                return;
       }
    }

    public retornaproximoregistrolog__default() :
      base()
    {
    }

 }

}
