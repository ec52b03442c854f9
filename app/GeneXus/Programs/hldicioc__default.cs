/*
 * Provides a list cursor and a matching count cursor over MAT001, both filtered by material type
 * and a starting tag. getCursors fills the shared static definition array on first use.
 * setParameters binds the same two string values for either cursor, and getResults copies a list
 * row or the count into the caller's buffers. Cursor numbers match the positions in def.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the dictionary field prompt: H003S2 the fields of a material type from the given
   /// tag on, in tag order; H003S3 how many there are.
   /// </summary>
   public class hldicioc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH003S2 ;
          prmH003S2 = new Object[] {
          new Object[] {"AV20DicTip",GXType.VarChar,100,0} ,
          new Object[] {"AV18DicNro",GXType.VarChar,100,0}
          } ;
          Object[] prmH003S3 ;
          prmH003S3 = new Object[] {
          new Object[] {"AV20DicTip",GXType.VarChar,100,0} ,
          new Object[] {"AV18DicNro",GXType.VarChar,100,0}
          } ;
          // DicNroEtiq is a VarChar, so >= compares text, not numbers. For example, a starting tag
          // of '2' lists '2', '20' and '3' but not '10', which sorts before '2' as text. The count
          // cursor uses the same filter, so it counts exactly those rows.
          def= new CursorDef[] {
              new CursorDef("H003S2", "SELECT DicValIndi, DicIndCamp, DicIndAtiv, DicNomRotu, DicNroEtiq, DicNroSequ, DicTipMate FROM MAT001 WHERE DicTipMate = :AV20DicTip and DicNroEtiq >= :AV18DicNro ORDER BY DicTipMate, DicNroEtiq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H003S3", "SELECT COUNT(*) FROM MAT001 WHERE DicTipMate = :AV20DicTip and DicNroEtiq >= :AV18DicNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003S3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 5 each carry a null flag in the next slot, so DicNroSequ, column 6,
             // lands in buf[10] and DicTipMate in buf[11].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((String[]) buf[4])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((String[]) buf[6])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((String[]) buf[8])[0] = rslt.getVarchar(5) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((short[]) buf[10])[0] = rslt.getShort(6) ;
                ((String[]) buf[11])[0] = rslt.getVarchar(7) ;
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Both values are unboxed as strings; the same pair feeds cursor 1, so the list and
             // the count agree.
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
       }
    }

 }

}
