/*
 * Holds the SQL, parameter binding and row reading for six read-only cursors used by a search
 * result screen. getCursors builds the cursor array with slot 0 left null, so the cursor with
 * index n wraps def[n-1]. setParameters binds the query variables before a cursor opens.
 * getResults then copies each fetched row into one-element arrays supplied by the caller. The
 * definitions sit in a static array that is built on first use and shared by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Search result screen (QuariRen091): the material types offered for a new search (T0001), a document with its
   /// type (T0008 and T0001, twice: for a document and for a periodical's article), an issue's data (T0060), the
   /// files linked to an item (T0062) and the files linked to a document (T0076). Cursor 0 (H004T2) is opened by
   /// none of the screen's code and has no definition.
   /// </summary>
   public class quariren091__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled before any ForEachCursor wraps one of
      /// its entries.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 1 is H004T3 and cursor 6 is H004T8. getResults and setParameters switch on these
         // same index numbers, not on positions in def.
         return new Cursor[] {
           null
          ,new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// This array is static, so every instance of the class reads the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // After the first call def is no longer null, and later calls reuse the array instead of
         // building it again.
         if ( def == null )
         {
            // H004T3 takes no parameters, so cursor 1 has no case in setParameters.
            Object[] prmH004T3;
            prmH004T3 = new Object[] {
            };
            Object[] prmH004T4;
            prmH004T4 = new Object[] {
            new ParDef("AV26DocNro",GXType.Int32,6,0)
            };
            Object[] prmH004T5;
            prmH004T5 = new Object[] {
            new ParDef("AV26DocNro",GXType.Int32,6,0)
            };
            Object[] prmH004T6;
            prmH004T6 = new Object[] {
            new ParDef("AV26DocNro",GXType.Int32,6,0),
            new ParDef("AV48DvoNroVolume",GXType.Int32,6,0)
            };
            Object[] prmH004T7;
            prmH004T7 = new Object[] {
            new ParDef("AV26DocNro",GXType.Int32,6,0),
            new ParDef("AV48DvoNroVolume",GXType.Int32,6,0)
            };
            // The single Char(20) parameter has the same width that getResults uses when it reads
            // VncCodOrig back in case 6.
            Object[] prmH004T8;
            prmH004T8 = new Object[] {
            new ParDef("AV170VncCodOrigem",GXType.Char,20,0)
            };
            // H004T3 lists every type whose TidIndRecu is not 'N', sorted by description. Each of
            // the other queries filters on the values bound in setParameters.
            def = new CursorDef[] {
                 new CursorDef("H004T3", "SELECT TidIndRecu, TidCod, TidDes FROM T0001 WHERE TidIndRecu <> 'N' ORDER BY TidDes ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004T3, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H004T4", "SELECT T1.DocNro, T1.DocInd1, T1.TidCod, T2.TidDes, T2.TidTipAcer, T2.TidIndModo FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV26DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004T4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004T5", "SELECT T1.DocNro, T1.DocIndRote, T1.TidCod, T2.TidDes, T2.TidIndModo FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV26DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004T5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004T6", "SELECT DvoNroVolu, DocNro, DitDatPubl, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic FROM T0060 WHERE DocNro = :AV26DocNro and DvoNroVolu = :AV48DvoNroVolume ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004T6, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004T7", "SELECT DviTipArqu, DviNroItem, DocNro, DviNomArqu, DviDesVinc, DviNroVinc FROM T0062 WHERE DocNro = :AV26DocNro and DviNroItem = :AV48DvoNroVolume ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004T7, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004T8", "SELECT VncIndRese, VncCodOrig, VncNomArqu, VncCodExte, VncValCont FROM T0076 WHERE VncCodOrig = :AV170VncCodOrigem ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004T8, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// buf holds one array per output slot, and every value is written to element 0. Each
      /// getString width matches the size of its column, for example 30 for TidDes.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
               // buf[5] records whether column 5, TidTipAcer, was null, so seven slots receive six
               // columns. From buf[6] onward the slot index is one more than the column number
               // minus one.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  return;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  return;
               // Column 3 is read as a date. DitNroVolu, DitNroTomo and DitNroEdic come back as
               // 10-character text, not as numbers.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 10);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  ((string[]) buf[6])[0] = rslt.getString(7, 4);
                  ((string[]) buf[7])[0] = rslt.getString(8, 10);
                  return;
               // The last column, DviNroVinc, is read as a short into buf[5]. The other key
               // columns are read as ints.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 250);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // The content column VncValCont is fetched as a BLOB file. getBLOBFile receives
               // VncCodExte and VncNomArqu, which are read a second time from columns 4 and 3.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getBLOBFile(5, rslt.getString(4, 10), rslt.getString(3, 250));
                  return;
         }
      }

      /// <summary>
      /// parms follows the order of the ParDef entries for the cursor, and each value is cast to
      /// the type its ParDef declares.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 2 :
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Both cursors bind the document number and then AV48DvoNroVolume. In cursor 5 that
               // second value is compared with DviNroItem.
               case 4 :
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 6 :
                  // Cursor 6 binds its Char parameter as a string.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }
   }
}
