/*
 * Defines the SQL for one cursor that reads a T0050 volume by its full five-part key, together
 * with columns of related rows in T0060, T0008 and T0001. getResults then copies the thirteen
 * selected columns into the caller's buffers. getCursors builds the definition on first use and
 * wraps it in a ForEachCursor.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of retornaespecificacaodovolume: the volume (T0050) with its item's numbering (T0060) and its
   /// document's type (T0008, T0001) for the key given.
   /// </summary>
   public class retornaespecificacaodovolume__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static: shared by every instance and filled only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Five parameter entries in the order of the WHERE clause: document, unit, sequence,
            // volume and tome.
            Object[] prm0 = new Object[] {new Object[] {"@A5DocNro",SqlDbType.Int,8,0} ,new Object[] {"@A16UndCod",SqlDbType.SmallInt,8,0} ,new Object[] {"@A17DoeNroSequ",SqlDbType.SmallInt,8,0} ,new Object[] {"@A22DvoNroVolu",SqlDbType.Int,8,0} ,new Object[] {"@A23DvoNroTomo",SqlDbType.SmallInt,8,0}};
            // The LEFT JOINs keep the T0050 row even when no matching T0060, T0008 or T0001 row
            // exists.
            def = new CursorDef[] {
                 new CursorDef("P004A2", "SELECT T3.[TidCod], T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[DvoNroVolu], T1.[DvoNroTomo], T1.[DvoNroTomb], T2.[DitNroVolu], T2.[DitNroTomo], T2.[DitValExte], T2.[DitAnoEdic], T2.[DitNroEdic], T4.[TidIndModo] FROM ((([T0050] T1 LEFT JOIN [T0060] T2 ON T2.[DocNro] = T1.[DocNro] AND T2.[DvoNroVolu] = T1.[DvoNroVolu]) LEFT JOIN [T0008] T3 ON T3.[DocNro] = T1.[DocNro]) LEFT JOIN [T0001] T4 ON T4.[TidCod] = T3.[TidCod]) WHERE T1.[DocNro] = @DocNro and T1.[UndCod] = @UndCod and T1.[DoeNroSequ] = @DoeNroSequ and T1.[DvoNroVolu] = @DvoNroVolu and T1.[DvoNroTomo] = @DvoNroTomo ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[DvoNroVolu], T1.[DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // The buffers follow the SELECT order: buf[0] is TidCod, buf[1] to buf[6] are the
            // T0050 key and tomb number, buf[7] to buf[11] are the T0060 columns and buf[12] is
            // TidIndModo. Each array type must match its reader; for example, UndCod is read with
            // getShort into a short[].
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               return;
         }
      }
   }
}
