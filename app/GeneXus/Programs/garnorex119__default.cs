/*
 * Supplies five read cursors for garnorex119: the first parameter row, the text lines of one
 * letter, the GST018 rows stored under one transaction code, one Emt011 row and one document's
 * first title line. GST018 has the same three columns that garnorex104__default inserts, so rows
 * written there under a transaction code are what P002N4 reads back, ordered by key. Each cursor's
 * number is its position in the getCursors array, as used by getResults and setParameters.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of garnorex119: library parameters, the letter text lines, the work rows of a notice run, the patron and the document title.
   /// </summary>
   public class garnorex119__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      /// <summary>
      /// Static, built once on the first call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002N2;
            // Empty because P002N2 takes no parameters, which is why setParameters has no case 0.
            prmP002N2 = new Object[] {

            };
            Object[] prmP002N3;
            prmP002N3 = new Object[] {
            new Object[] {"A231CarNro",GXType.Int16,4,0}
            };
            Object[] prmP002N4;
            prmP002N4 = new Object[] {
            new Object[] {"AV32TrnCod",GXType.NChar,10,0}
            };
            Object[] prmP002N5;
            prmP002N5 = new Object[] {
            new Object[] {"AV33UsbCod",GXType.NChar,14,0}
            };
            Object[] prmP002N6;
            prmP002N6 = new Object[] {
            new Object[] {"AV37DocNro",GXType.Int32,6,0}
            };
            // P002N2 orders by ParCod and stops after one row, so only the row with the lowest
            // code is read. P002N3 returns a letter's lines in CadNro order, and P002N4 returns
            // one transaction's stored rows in G01CodChav order, so both are read in sequence.
            def= new CursorDef[] {
             new CursorDef("P002N2", "SELECT ParCod, ParNomCida, ParNomRepo, ParNroCRB, ParDesEndE FROM cpt005 ORDER BY ParCod LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P002N3", "SELECT CarNro, CadDescric, CadNro FROM Anticada WHERE CarNro = :A231CarNro ORDER BY CarNro, CadNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N3,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P002N4", "SELECT G01TrnCod, G01DesCont, G01CodChav FROM GST018 WHERE G01TrnCod = :AV32TrnCod ORDER BY G01TrnCod, G01CodChav",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N4,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P002N5", "SELECT UsbCod, UsbNom, UsbEndElet, UsbTurma FROM Emt011 WHERE UsbCod = :AV33UsbCod ORDER BY UsbCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N5,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P002N6", "SELECT DocNro, DocDesL1Ti FROM T0008 WHERE DocNro = :AV37DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's buffers, with a wasNull flag after each nullable
      /// column; key columns such as ParCod, CarNro and UsbCod carry none.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParNomCida, ParNomRepo, ParNroCRB and ParDesEndE are read at 25, 40, 10 and 100
               // characters, each followed by its null flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 25);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
               // Line text of up to 80 characters; CadNro in buf[3] gives the line's position.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               // Content of up to 250 characters, then the 30-character key G01CodChav.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  return;
               // Code, then UsbNom, UsbEndElet and UsbTurma at 80, 100 and 20 characters, each
               // with a null flag.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // DocDesL1Ti is read with getVarchar, without the length argument the fixed-width
               // string reads take.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Letter number, bound as a short.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 2 :
                  // Transaction code for P002N4, bound as fixed-width char.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 3 :
                  // Code for the single Emt011 row.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }
}
