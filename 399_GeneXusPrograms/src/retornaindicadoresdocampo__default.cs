/*
 * Data-access helper for one parameterised query that reads indicator rows from MAT011 by a
 * five-column key. getCursors builds the cursor definitions once. setParameters binds the key
 * values in placeholder order, and getResults copies each fetched row into the caller's
 * one-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class retornaindicadoresdocampo__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are static and built on first use, so all instances of this helper
         // share them.
         if ( def == null )
         {
            Object[] prmP01SH2;
            prmP01SH2 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0) ,
            new ParDef("CedNroItem",GXType.Int32,6,0) ,
            new ParDef("CedNroArti",GXType.Int16,4,0) ,
            new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
            new ParDef("CedNroRepC",GXType.Int16,3,0)
            } ;
            // All five key columns are compared for equality, so only rows matching the full key
            // are returned, ordered by that key.
            def= new CursorDef[] {
                new CursorDef("P01SH2", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind FROM MAT011 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SH2, 1,GxCacheFrequency.OFF ,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the select order; both value columns are read as
               // one-character strings, and slot 7 records whether the second one was null.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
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
                  // Values bind in the order of the placeholders; each entry must be a boxed value
                  // of exactly the cast type (int for the first two, short for the rest), or
                  // unboxing throws InvalidCastException.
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
