/*
 * Defines the one cursor of verificaseleitorjaemprestoumesmodocumento. It selects loans in Abt019
 * for a given patron code, document and volume whose withdrawal time is on or after a start time,
 * newest first, at most one row. The LEFT JOIN to T0008 adds the document's title column without
 * dropping loans that have no T0008 row. setParameters binds the four values in placeholder order,
 * and getResults spreads the eight columns over nine buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of verificaseleitorjaemprestoumesmodocumento: the patron's newest loan of the document and volume since a date.
   /// </summary>
   public class verificaseleitorjaemprestoumesmodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Created once on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01VU2;
            prmP01VU2 = new Object[] {
            new Object[] {"AV18ParmCodLeitor",GXType.NChar,14,0} ,
            new Object[] {"AV10DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV26ParmNroVolume",GXType.Int32,6,0} ,
            new Object[] {"AV27DthInicial",GXType.DateTime,8,5}
            };
            def= new CursorDef[] {
             new CursorDef("P01VU2", "SELECT T1.DvoNroVolu, T1.DocNro, T1.EpiDatReti, T1.EpiCodBibU, T1.EpiTipEmpr, T2.DocDesL1Ti, T1.EptNroSequ, T1.EpiNroTomb FROM (Abt019 T1 LEFT JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE (T1.EpiCodBibU = :AV18ParmCodLeitor and T1.DocNro = :AV10DocNro and T1.DvoNroVolu = :AV26ParmNroVolume) AND (T1.EpiDatReti >= :AV27DthInicial) ORDER BY T1.EpiDatReti DESC LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VU2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffers 0-4 hold columns 1-5, buf[5] holds whether column 5 (EpiTipEmpr) was
               // null, and buffers 6-8 hold columns 6-8. The caller's buffer array must follow
               // this same order.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 14);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((int[]) buf[8])[0] = rslt.getInt(8);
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
                  // The patron code is bound as fixed-length characters, matching its 14-character
                  // NChar definition.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                  return;
         }
      }

   }
}
