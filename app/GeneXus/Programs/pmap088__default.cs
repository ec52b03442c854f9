/*
 * Supplies the two cursors of a reverse lookup over authority subfields. Cursor 0 finds every
 * MAT015 subfield whose stored value equals a given text, across all authorities. Cursor 1 reads
 * the entity type of one subfield from the 'AUT' dictionary. Cursor 1's parameters are the
 * CatNroSeqC and SatNroSeqS of a cursor 0 row, so each cursor 0 row can be checked for its type.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the parent-term lookup: P00ZM2 the authority subfields whose value is the given
   /// authority number, P00ZM3 the authority dictionary entry of such a subfield (its entity type).
   /// </summary>
   public class pmap088__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00ZM2 ;
          // The number is bound as VarChar of up to 100 characters and compared with text
          // equality, so "1520" does not match a value stored as "01520".
          prmP00ZM2 = new Object[] {
          new Object[] {"AV29NroEnt",GXType.VarChar,100,0}
          } ;
          Object[] prmP00ZM3 ;
          prmP00ZM3 = new Object[] {
          new Object[] {"A740CatNro",GXType.Int16,4,0} ,
          new Object[] {"A742SatNro",GXType.Int16,4,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00ZM2", "SELECT SatNroSeqS, CatNroSeqC, SatValSubc, AtdNro, CatNroRepC, SatNroRepS FROM MAT015 WHERE SatValSubc = :AV29NroEnt ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZM2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00ZM3", "SELECT DicNroSequ, DisNroSequ, DicTipMate, DisTipEnti FROM MAT002 WHERE DicTipMate = 'AUT' and DicNroSequ = :CatNroSeqC and DisNroSequ = :SatNroSeqS ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZM3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // After the value, buf[3] receives whether SatValSubc was NULL. The caller's buffer
             // list therefore has seven entries, and AtdNro sits at buf[4].
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((int[]) buf[4])[0] = rslt.getInt(4) ;
                ((short[]) buf[5])[0] = rslt.getShort(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                return;
             // buf[4] records whether DisTipEnti was NULL, so a missing type can be told from an
             // empty one; this cursor's buffer list has five entries.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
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
                // The text is bound as passed in, with no trimming or padding here.
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 1 :
                // Binding is by position: field sequence first, then subfield sequence, in the
                // order of the SQL placeholders.
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
