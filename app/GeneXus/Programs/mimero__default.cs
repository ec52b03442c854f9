/*
 * Defines four queries and maps them to cursor numbers 0 to 3 by array position; the definitions
 * are static and built only on the first getCursors call. setParameters has cases for cursors 2
 * and 3 only, because 0 and 1 embed their keys as literals in the SQL. getResults copies each row
 * into one-slot typed buffers and pairs nullable varchar columns with a wasNull flag.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the thesaurus search: H00972 reads the catalogue format and the login flag of
   /// the general parameters, H00973 the background colour setting, H00974 one authority term by
   /// number and H00975 the terms whose ordering value lies in the searched range.
   /// </summary>
   public class mimero__default : DataStoreHelperBase, IDataStoreHelper
   {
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

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00972 ;
          // Empty descriptor arrays: H00972 and H00973 have no placeholders, so there is nothing
          // to bind for cursors 0 and 1.
          prmH00972 = new Object[] {
          } ;
          Object[] prmH00973 ;
          prmH00973 = new Object[] {
          } ;
          Object[] prmH00974 ;
          prmH00974 = new Object[] {
          new Object[] {"AV38AtdNro",GXType.Int32,8,0}
          } ;
          Object[] prmH00975 ;
          prmH00975 = new Object[] {
          new Object[] {"AV30AtdVal",GXType.VarChar,100,0} ,
          new Object[] {"AV31AtdVal",GXType.VarChar,100,0}
          } ;
          // H00975 is an inclusive range on AtdValOrde: with bounds 'A' and 'B' it returns 'A' and
          // 'B' themselves but not 'BA', which sorts after 'B'. Its rows come in AtdValOrde order,
          // and it alone passes 100 and false instead of 1 and true.
          def= new CursorDef[] {
              new CursorDef("H00972", "SELECT ParCod, ParTipForm, ParIndLogi FROM CPT005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00972,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00973", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00973,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00974", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV38AtdNro ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00974,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00975", "SELECT AtdValOrde, AtdDesIden, AtdNro FROM MAT013 WHERE (AtdValOrde >= :AV30AtdVal) AND (AtdValOrde <= :AV31AtdVal) ORDER BY AtdValOrde ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00975,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Every varchar column except CfgCod in cursor 1 is followed by its wasNull flag, which shifts
    /// the buffer indexes; in cursor 3, for example, AtdNro lands in buf[4], not buf[2].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             case 3 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursors 0 and 1 have no case and bind nothing. For cursor 3, the lower bound of the range
       // is bound first, and both bounds are cast to String, so a non-string entry in parms throws
       // at the cast.
       switch ( cursor )
       {
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
       }
    }

 }

}
