/*
 * Reads the first MAT012 row that matches a document, item, article, field sequence and subfield
 * sequence, ordered by the table's key columns. getCursors builds the single cursor. setParameters
 * binds the five keys in order, and getResults copies the ten selected columns into
 * caller-supplied one-element arrays. The cursor definitions are built once and kept in a static
 * field.
 */
using System;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs
{
public class retornaprimeiroconteudodesubcampo__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by all instances and filled lazily by cursorDefinitions on the first getCursors call.
   /// </summary>
   private static CursorDef[] def;

   public ICursor[] getCursors( )
   {
      // This must run before def[0] is read, because def is null until the first call.
      cursorDefinitions();
      Cursor[] cmd = new Cursor[1];
      cmd[0] = new ForEachCursor(def[0]);
      return cmd ;
   }

   private void cursorDefinitions( )
   {
      // Only the first call builds the definitions; later calls reuse them.
      if ( def == null )
      {
         Object[] prmP019C2;
         // Each entry names a bind parameter and its Oracle type, in the same order as the colon
         // placeholders in the query.
         prmP019C2 = new Object[] {
         new object[] {"AV9ParmNroDocumento",OracleDbType.Int32,6,0} ,
         new object[] {"AV10ParmNroItem",OracleDbType.Int32,6,0} ,
         new object[] {"AV12ParmNroArtigo",OracleDbType.Int16,4,0} ,
         new object[] {"AV14ParmNroSeqCampo",OracleDbType.Int16,4,0} ,
         new object[] {"AV16ParmNroSeqSubcampo",OracleDbType.Int16,3,0}
         } ;
         // The inner query sorts the matches and the outer rownum <= 1 keeps only the first one,
         // so at most one row comes back.
         def= new CursorDef[] {
             new CursorDef("P019C2", "SELECT * FROM (SELECT ScdNroSeqS, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroAgru, CedNroRepC FROM MAT012 WHERE (DocNro = :AV9ParmNroDocumento and CedNroItem = :AV10ParmNroItem and CedNroArti = :AV12ParmNroArtigo and CedNroSeqC = :AV14ParmNroSeqCampo) AND (ScdNroSeqS = :AV16ParmNroSeqSubcampo) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019C2,1,0,true,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Buffer slots 0 to 9 receive result columns 1 to 10 in SELECT order, and slots 5 and
            // 6 are strings read with lengths 2 and 8. Each buf element must be an array of the
            // cast type, or the cast throws InvalidCastException.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((short[]) buf[2])[0] = rslt.getShort(3) ;
               ((int[]) buf[3])[0] = rslt.getInt(4) ;
               ((int[]) buf[4])[0] = rslt.getInt(5) ;
               ((string[]) buf[5])[0] = rslt.getString(6, 2) ;
               ((string[]) buf[6])[0] = rslt.getString(7, 8) ;
               ((short[]) buf[7])[0] = rslt.getShort(8) ;
               ((short[]) buf[8])[0] = rslt.getShort(9) ;
               ((short[]) buf[9])[0] = rslt.getShort(10) ;
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // Positions 1 to 5 follow the placeholder order. parms must hold two ints and then
               // three shorts, because unboxing to any other type throws.
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (short)parms[4]);
               break;
      }
   }

}

}
