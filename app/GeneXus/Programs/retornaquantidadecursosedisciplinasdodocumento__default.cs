/*
 * Reads one document's links in T0074 for a given bibliography type and hands each row's six
 * columns to the caller's buffers. getCursors builds the shared definition on first use and wraps
 * it in a ForEachCursor. setParameters binds the document number and type before the query runs.
 * getResults then fills buffer slots 0 to 5, in SELECT column order, for each row fetched.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of retornaquantidadecursosedisciplinasdodocumento: the course and discipline links (T0074)
   /// of one document with the bibliography type given.
   /// </summary>
   public class retornaquantidadecursosedisciplinasdodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so one definition array is shared by every instance of the helper;
      /// cursorDefinitions fills it only while it is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01KQ2;
            prmP01KQ2 = new Object[] {
            new Object[] {"AV8ParmNroDocumento",GXType.Int32,6,0} ,
            new Object[] {"AV11ParmTipBibliografia",GXType.Char,1,0}
            } ;
            // DocNro leads the ORDER BY but is fixed by the WHERE, so rows come out ordered by
            // UndCod, DoeNroSequ, CurCod and DcpNro.
            def= new CursorDef[] {
                new CursorDef("P01KQ2", "SELECT DceTipBibl, DocNro, CurCod, DcpNro, UndCod, DoeNroSequ FROM T0074 WHERE DocNro = :AV8ParmNroDocumento AND DceTipBibl = :AV11ParmTipBibliografia ORDER BY DocNro, UndCod, DoeNroSequ, CurCod, DcpNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KQ2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each buf slot must already be the array type cast here: a one-character
               // DceTipBibl, int DocNro and CurCod, then short DcpNro, UndCod and DoeNroSequ.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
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
                  // Positions follow the placeholders in the SQL: 1 is the document number, 2 the
                  // one-character type, bound as Char.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  break;
         }
      }

   }

}
