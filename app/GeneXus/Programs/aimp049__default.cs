/*
 * Holds the SQL and result mapping for one ABT035 read used by aimp049. The single cursor returns
 * CrcNroSeq, CrcTipRece, UsbCod, CrcDatBaix and CrcCodUnid for one number, and getResults copies
 * them into nine one-element buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class aimp049__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]) ;
         return cursors ;
      }

      /// <summary>
      /// Static, so the definition is built on the first call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XN2 ;
            prmP00XN2 = new Object[] {
            new Object[] {"AV14Penali",OracleDbType.Int32,7,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00XN2", "SELECT CrcNroSeq, CrcTipRece, UsbCod, CrcDatBaix, CrcCodUnid FROM ABT035 WHERE CrcNroSeq = :AV14Penali ORDER BY CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XN2,1,0,false,true)
             } ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // After the first column, each column fills a value slot followed by its null flag.
               // This layout must match the buffers the calling procedure registers for cursor 0.
               // CrcDatBaix is read with getGXDate.
               case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 14);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((short[]) buf[7])[0] = rslt.getShort(5);
                     ((bool[]) buf[8])[0] = rslt.wasNull(5);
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
                     // The only placeholder is the AV14Penali value compared with CrcNroSeq.
                     stmt.SetParameter(1, (int)parms[0]);
                     break;
         }
      }

   }

}
