/*
 * Defines pmap054's two read cursors and maps their rows into the caller's buffers. getCursors
 * builds them from a static table that is filled once, and setParameters binds a single value for
 * each cursor. getResults copies columns in order and adds a null flag after each nullable text
 * column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmap054, in the order of its buffers: the authority's field code (MAT013), and the
   /// document-level subfields (MAT012, item and article 0) that point to the authority ('AT' and its number).
   /// </summary>
   public class pmap054__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// def is static, so one definition table serves all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00IX2;
          prmP00IX2 = new Object[] {
          new Object[] {"AV14AtdNro",GXType.Int32,6,0}
          };
          Object[] prmP00IX3;
          prmP00IX3 = new Object[] {
          new Object[] {"AV15ScdCod",GXType.VarChar,380,0}
          };
          // P00IX2 reads one authority by number. P00IX3 takes the authority code as text of up to
          // 380 characters and keeps only rows of type 'AT' with item and article both 0.
          def= new CursorDef[] {
              new CursorDef("P00IX2", "SELECT AtdNro, AtdCodCamp FROM MAT013 WHERE AtdNro = :AV14AtdNro ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IX2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00IX3", "SELECT CedNroArti, CedNroItem, ScdCodEnti, ScdTipEnti, DocNro, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE (ScdTipEnti = 'AT' and ScdCodEnti = :AV15ScdCod) AND (CedNroItem = 0) AND (CedNroArti = 0) ORDER BY ScdTipEnti, ScdCodEnti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IX3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // buf[2] records whether the field code came back null.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // Twelve buffer slots hold ten columns: ScdCodEnti and ScdTipEnti are each followed
             // by a null flag, so column 5 lands in buf[6] and every later column is shifted by
             // two.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((int[]) buf[6])[0] = rslt.getInt(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                ((short[]) buf[9])[0] = rslt.getShort(8);
                ((short[]) buf[10])[0] = rslt.getShort(9);
                ((short[]) buf[11])[0] = rslt.getShort(10);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // The authority number, an Int32 as declared in prmP00IX2.
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                // The code value, bound as text to match the VarChar definition.
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

 }

}
