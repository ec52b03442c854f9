/*
 * Reads rows of Abt035 joined to Emt011 on UsbCod through two forward-only cursors that share one
 * WHERE clause and one column list, so both cursors are bound and read the same way. getCursors
 * builds the definitions once into the static def and wraps them in an order that fixes each
 * cursor's index. The caller then calls setParameters with that index before the query runs, and
 * getResults for each fetched row. Cursor 0 adds a LIKE test on UsbNomSemA and sorts by that
 * column, cursor 1 sorts by CrcDatEmis, and both break ties by CrcNroSeq.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor120: the penalties the list's filters select (emission period, written off or not,
   /// unit, patron, patron type, integrated or not), by patron name (the name filter given: the names that
   /// start with it) and by emission date.
   /// </summary>
   public class talvinor120__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so def is filled. Element 0 wraps H002D2 and element 1 wraps
      /// H002D3, and these positions are the cursor numbers that setParameters and getResults
      /// switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the first instance to ask builds the definitions and every later instance
      /// reuses them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each ParDef names a placeholder of the SQL once, although names such as
            // AV25IndBaixadas and AV20DatNula appear several times in the text. H002D2 needs nine:
            // the eight filter values and the name pattern.
            Object[] prmH002D2;
            prmH002D2 = new Object[] {
            new ParDef("AV19DatEmisIni",GXType.Date,8,0) ,
            new ParDef("AV18DatEmisFim",GXType.Date,8,0) ,
            new ParDef("AV25IndBaixadas",GXType.Char,1,0) ,
            new ParDef("AV20DatNula",GXType.Date,8,0) ,
            new ParDef("AV71ScrCodUnidadeDepositaria",GXType.Int16,3,0) ,
            new ParDef("AV54UsbCod",GXType.Char,14,0) ,
            new ParDef("AV51TiuCod",GXType.Char,3,0) ,
            new ParDef("AV76ScrIndIntegrados",GXType.Char,1,0) ,
            new ParDef("lV38NomUsuario",GXType.Char,35,0)
            };
            // The same eight filter values without the name pattern, since H002D3 has no LIKE
            // test.
            Object[] prmH002D3;
            prmH002D3 = new Object[] {
            new ParDef("AV19DatEmisIni",GXType.Date,8,0) ,
            new ParDef("AV18DatEmisFim",GXType.Date,8,0) ,
            new ParDef("AV25IndBaixadas",GXType.Char,1,0) ,
            new ParDef("AV20DatNula",GXType.Date,8,0) ,
            new ParDef("AV71ScrCodUnidadeDepositaria",GXType.Int16,3,0) ,
            new ParDef("AV54UsbCod",GXType.Char,14,0) ,
            new ParDef("AV51TiuCod",GXType.Char,3,0) ,
            new ParDef("AV76ScrIndIntegrados",GXType.Char,1,0)
            };
            // The dates form an inclusive range. AV25IndBaixadas 'A' keeps all rows, 'N' keeps
            // rows whose CrcDatBaix equals AV20DatNula or is NULL, and 'S' keeps rows whose date
            // differs from it. With 'S', a row with a NULL CrcDatBaix is dropped because NULL <> x
            // is not true. A unit of 0 keeps every unit, and a UsbCod or TiuCod that trims to NULL
            // keeps every patron or type. AV76ScrIndIntegrados 'A' keeps all rows; any other value
            // must equal CrcIndInte.
            string filters = "(T1.CrcDatEmis >= :AV19DatEmisIni) AND (T1.CrcDatEmis <= :AV18DatEmisFim) AND (:AV25IndBaixadas = 'A' or (:AV25IndBaixadas = 'N' and (T1.CrcDatBaix = :AV20DatNula or T1.CrcDatBaix IS NULL)) or (:AV25IndBaixadas = 'S' and T1.CrcDatBaix <> :AV20DatNula)) AND (T1.CrcCodUnid = :AV71ScrCodUnidadeDepositaria or :AV71ScrCodUnidadeDepositaria = 0) AND (T1.UsbCod = :AV54UsbCod or rtrim(:AV54UsbCod) IS NULL) AND (T2.TiuCod = :AV51TiuCod or rtrim(:AV51TiuCod) IS NULL) AND (:AV76ScrIndIntegrados = 'A' or T1.CrcIndInte = :AV76ScrIndIntegrados)";
            // Both SELECTs list the same fourteen columns in the same order, which is what lets
            // getResults read them with one sequence. lV38NomUsuario is compared with LIKE exactly
            // as given.
            def= new CursorDef[] {
             new CursorDef("H002D2", "SELECT T2.TiuCod, T2.UsbNomSemA, T1.CrcIndInte, T1.CrcTipRece, T1.CrcCodUnid, T1.UsbCod, T1.CrcDatBaix, T1.CrcDesHist, T2.UsbNom, T1.CrcCodOper, T1.CrcDatEmis, T1.CrcNroSeq, T1.CrcValBaix, T1.CrcValRece FROM (Abt035 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE " + filters + " AND (T2.UsbNomSemA like :lV38NomUsuario) ORDER BY T2.UsbNomSemA, T1.CrcNroSeq",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002D2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H002D3", "SELECT T2.TiuCod, T2.UsbNomSemA, T1.CrcIndInte, T1.CrcTipRece, T1.CrcCodUnid, T1.UsbCod, T1.CrcDatBaix, T1.CrcDesHist, T2.UsbNom, T1.CrcCodOper, T1.CrcDatEmis, T1.CrcNroSeq, T1.CrcValBaix, T1.CrcValRece FROM (Abt035 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE " + filters + " ORDER BY T1.CrcDatEmis, T1.CrcNroSeq",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002D3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the first slot of each one-element array in buf, with buf[i]
      /// taking column i+1. Each array's type must match its column (short for columns 4 and 5, int
      /// for 12, decimal for 13 and 14), or the cast throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 14);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 100);
                  ((string[]) buf[8])[0] = rslt.getString(9, 80);
                  ((string[]) buf[9])[0] = rslt.getString(10, 6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((int[]) buf[11])[0] = rslt.getInt(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 14);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 100);
                  ((string[]) buf[8])[0] = rslt.getString(9, 80);
                  ((string[]) buf[9])[0] = rslt.getString(10, 6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((int[]) buf[11])[0] = rslt.getInt(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  return;
         }
      }

      /// <summary>
      /// Binds values by position in the order of the ParDef arrays. parms[4] must hold a boxed
      /// short, because unboxing an int there throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               case 1 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  // Only H002D2 has the ninth placeholder, the name pattern, so H002D3 is bound
                  // with eight values.
                  if ( cursor == 0 )
                  {
                     stmt.SetParameter(9, (string)parms[8]);
                  }
                  return;
         }
      }

   }
}
