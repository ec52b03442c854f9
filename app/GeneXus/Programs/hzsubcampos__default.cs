/*
 * Defines one read-only cursor over MAT002 that takes no parameters, builds it once into a static
 * array, and copies each fetched row into the caller's buffer slots.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of the subfield list hzsubcampos: the dictionary subfields (MAT002) in material,
   /// field and subfield order; the page keeps those of its material and field that pass its
   /// active-state filter.
   /// </summary>
   public class hzsubcampos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions built on the first call are shared by every instance and later
    /// calls skip the build.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH005U2;
          prmH005U2 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("H005U2", "SELECT DisNroSequ, DisIndAtiv, DicNroSequ, DicTipMate, DisIndRest, DisIndRecu, DisTipEnti, DisIndObri, DisIndSubc, DisNomSubc, DisCodSubc FROM MAT002 ORDER BY DicTipMate, DicNroSequ, DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005U2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Slot 8 holds the null flag of column 8, so slots up to 7 read column n+1 and later
             // slots read column n. For example, slot 10 reads column 10 (DisNomSubc, 75
             // characters).
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 1);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((string[]) buf[9])[0] = rslt.getString(9, 2);
                ((string[]) buf[10])[0] = rslt.getString(10, 75);
                ((string[]) buf[11])[0] = rslt.getVarchar(11);
                return;
       }
    }

    /// <summary>
    /// Empty because the query takes no parameters.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
