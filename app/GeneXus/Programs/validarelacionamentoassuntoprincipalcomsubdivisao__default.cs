/*
 * Defines the query that reads, from MAT015, the subfield rows of one authority that sit at a
 * given field and subfield sequence number. setParameters binds all three filters. getResults
 * unpacks the six columns of each row into the caller's buffers in SELECT order. The rows are
 * sorted by authority, field, field repetition, subfield and subfield repetition, so a caller
 * reading them meets repetitions in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of validarelacionamentoassuntoprincipalcomsubdivisao: the 780 $x subfields of an authority.
   /// </summary>
   public class validarelacionamentoassuntoprincipalcomsubdivisao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01OQ2;
          prmP01OQ2 = new Object[] {
          new Object[] {"AV14CodAutoridadePrincipal",GXType.Int32,8,0} ,
          new Object[] {"AV17NroCampo780x",GXType.Int16,4,0} ,
          new Object[] {"AV18NroSubcampo780x",GXType.Int16,4,0}
          };
          // CatNroRepC comes before SatNroSeqS in the ORDER BY, so rows are grouped by field
          // repetition first and by subfield repetition within it.
          def= new CursorDef[] {
              new CursorDef("P01OQ2", "SELECT SatNroSeqS, CatNroSeqC, AtdNro, SatValRecu, SatNroRepS, CatNroRepC FROM MAT015 WHERE AtdNro = :AV14CodAutoridadePrincipal and CatNroSeqC = :AV17NroCampo780x and SatNroSeqS = :AV18NroSubcampo780x ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01OQ2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 4, SatValRecu, is read as a string of up to 40 characters. Column 3, AtdNro,
             // is an int, and every other column is a short.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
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
                // The bind order follows the placeholders: the authority code as an int, then the
                // field and subfield numbers as shorts.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
