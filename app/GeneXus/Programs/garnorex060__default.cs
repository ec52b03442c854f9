/*
 * Supplies the SQL and parameter binding for two statements on table Emt011: a lookup of one row
 * by UsbCod and an insert of a full row. getCursors builds the shared statement definitions on
 * first use and wraps the lookup in a ForEachCursor and the insert in an UpdateCursor. Cursor
 * number 0 is therefore the lookup and 1 is the insert in both switches below. setParameters binds
 * the key or the 47 insert values by position, and getResults copies the 47 selected columns into
 * the caller's buffer slots. Eight columns are nullable and travel as a value paired with a null
 * flag in both directions.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
public class garnorex060__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The array positions are the cursor numbers that getResults and setParameters switch on, so
   /// reordering the array would pair each statement with the other statement's binding code.
   /// </summary>
   public ICursor[] getCursors( )
   {
      // Must run first so that def is filled before its entries are read.
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      };
   }

   /// <summary>
   /// Static, so one set of definitions is shared by every instance of this helper.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Only the first call builds the definitions; later calls reuse them.
      if ( def == null )
      {
         // The lookup takes a single fixed-width character value of length 14, the same width
         // declared for UsbCod in the insert list.
         Object[] prmP009C2;
         prmP009C2 = new Object[] {
         new Object[] {"AV13CodLeitorOrigem",GXType.NChar,14,0}
         };
         Object[] prmP009C3;
         // Insert descriptors follow the order of the VALUES placeholders, each giving name, type,
         // length and decimals; for example, UsbNroCPF is a 15-digit number with no decimals.
         prmP009C3 = new Object[] {
         new Object[] {"UsbCod",GXType.NChar,14,0} ,
         new Object[] {"UsbNom",GXType.NChar,80,0} ,
         new Object[] {"UsbNomSemA",GXType.NChar,35,0} ,
         new Object[] {"UsbDatNasc",GXType.Date,8,0} ,
         new Object[] {"UsbIndSexo",GXType.NChar,1,0} ,
         new Object[] {"UsbDatCada",GXType.Date,8,0} ,
         new Object[] {"UsbDesEnde",GXType.NChar,45,0} ,
         new Object[] {"UsbNomBair",GXType.NChar,25,0} ,
         new Object[] {"UsbNomCida",GXType.NChar,25,0} ,
         new Object[] {"UsbNroCep",GXType.NChar,10,0} ,
         new Object[] {"UsbDesUF",GXType.NChar,2,0} ,
         new Object[] {"UsbNroFone",GXType.NChar,14,0} ,
         new Object[] {"UsbDesLoca",GXType.NChar,50,0} ,
         new Object[] {"UsbNroFonT",GXType.NChar,14,0} ,
         new Object[] {"UsbNroRama",GXType.NChar,4,0} ,
         new Object[] {"UsbIndAtiv",GXType.NChar,1,0} ,
         new Object[] {"UsbDatVali",GXType.Date,8,0} ,
         new Object[] {"UsbDesObse",GXType.NChar,60,0} ,
         new Object[] {"TiuCod",GXType.NChar,3,0} ,
         new Object[] {"UsbVerCart",GXType.Int16,1,0} ,
         new Object[] {"UsbNroDigV",GXType.Int16,1,0} ,
         new Object[] {"UsbTurma",GXType.NChar,20,0} ,
         new Object[] {"UsbDatUltI",GXType.Date,8,0} ,
         new Object[] {"UsbNomFoto",GXType.NChar,50,0} ,
         new Object[] {"UsbEndElet",GXType.NChar,100,0} ,
         new Object[] {"UsbDesSenh",GXType.NChar,6,0} ,
         new Object[] {"UsbDatSusp",GXType.Date,8,0} ,
         new Object[] {"UsbDatAtua",GXType.Date,8,0} ,
         new Object[] {"UsbDatReno",GXType.Date,8,0} ,
         new Object[] {"UsbNomPais",GXType.NChar,25,0} ,
         new Object[] {"UsbNroCelu",GXType.NChar,18,0} ,
         new Object[] {"SetCod",GXType.Int32,6,0} ,
         new Object[] {"UsbPriorid",GXType.Int32,5,0} ,
         new Object[] {"UsbQtdDias",GXType.Int16,3,0} ,
         new Object[] {"UsbNroIden",GXType.NChar,12,0} ,
         new Object[] {"UsbDscOrga",GXType.NChar,10,0} ,
         new Object[] {"UsbNroCPF",GXType.Number,15,0} ,
         new Object[] {"UsbNroPIS",GXType.NChar,17,0} ,
         new Object[] {"UsbValSenh",GXType.NChar,30,0} ,
         new Object[] {"LtrNro",GXType.Int32,5,0} ,
         new Object[] {"SltNro",GXType.Int16,4,0} ,
         new Object[] {"UsbDscComp",GXType.NChar,20,0} ,
         new Object[] {"UsbNomPai",GXType.NChar,45,0} ,
         new Object[] {"UsbNomMae",GXType.NChar,45,0} ,
         new Object[] {"UsbNomConj",GXType.NChar,45,0} ,
         new Object[] {"UsbNroUnid",GXType.Int16,4,0} ,
         new Object[] {"UsbCampo1L",GXType.NChar,10,0}
         };
         // P009C2 selects every column of the matching row in an order unlike the insert's, and
         // getResults depends on that order; P009C3 writes all 47 columns in one statement.
         def= new CursorDef[] {
             new CursorDef("P009C2", "SELECT UsbNroPIS, UsbNroCPF, UsbDscOrga, UsbNroIden, UsbDatReno, UsbDatAtua, UsbEndElet, UsbNomFoto, UsbDatVali, UsbIndAtiv, UsbDatCada, UsbNomSemA, UsbNom, UsbCod, UsbCampo1L, UsbNroUnid, UsbNomConj, UsbNomMae, UsbNomPai, UsbDscComp, SltNro, LtrNro, UsbValSenh, UsbQtdDias, UsbPriorid, SetCod, UsbNroCelu, UsbNomPais, UsbDatSusp, UsbDesSenh, UsbDatUltI, UsbTurma, UsbNroDigV, UsbVerCart, TiuCod, UsbDesObse, UsbNroRama, UsbNroFonT, UsbDesLoca, UsbNroFone, UsbDesUF, UsbNroCep, UsbNomCida, UsbNomBair, UsbDesEnde, UsbIndSexo, UsbDatNasc FROM Emt011 WHERE UsbCod = :AV13CodLeitorOrigem ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009C2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P009C3", "INSERT INTO Emt011(UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbNom, :UsbNomSemA, :UsbDatNasc, :UsbIndSexo, :UsbDatCada, :UsbDesEnde, :UsbNomBair, :UsbNomCida, :UsbNroCep, :UsbDesUF, :UsbNroFone, :UsbDesLoca, :UsbNroFonT, :UsbNroRama, :UsbIndAtiv, :UsbDatVali, :UsbDesObse, :TiuCod, :UsbVerCart, :UsbNroDigV, :UsbTurma, :UsbDatUltI, :UsbNomFoto, :UsbEndElet, :UsbDesSenh, :UsbDatSusp, :UsbDatAtua, :UsbDatReno, :UsbNomPais, :UsbNroCelu, :SetCod, :UsbPriorid, :UsbQtdDias, :UsbNroIden, :UsbDscOrga, :UsbNroCPF, :UsbNroPIS, :UsbValSenh, :LtrNro, :SltNro, :UsbDscComp, :UsbNomPai, :UsbNomMae, :UsbNomConj, :UsbNroUnid, :UsbCampo1L)", GxErrorMask.GX_NOMASK,prmP009C3)
         };
      }
   }

   /// <summary>
   /// Copies the current row of cursor 0 into buf, where each entry is a one-element typed array
   /// that the caller reads after the call returns. The insert cursor yields no rows, so it has no
   /// case here.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Any cursor number other than 0 leaves buf untouched.
      switch ( cursor )
      {
            // Column positions are 1-based and follow the SELECT list, and string reads pass the
            // column width, for example column 1, UsbNroPIS, with 17. buf has 55 slots for 47
            // columns because each of the eight nullable columns takes an extra bool slot right
            // after its value.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 17);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((String[]) buf[2])[0] = rslt.getString(3, 10);
               ((String[]) buf[3])[0] = rslt.getString(4, 12);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
               ((String[]) buf[6])[0] = rslt.getString(7, 100);
               ((String[]) buf[7])[0] = rslt.getString(8, 50);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((String[]) buf[9])[0] = rslt.getString(10, 1);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
               ((String[]) buf[11])[0] = rslt.getString(12, 35);
               ((String[]) buf[12])[0] = rslt.getString(13, 80);
               ((String[]) buf[13])[0] = rslt.getString(14, 14);
               ((String[]) buf[14])[0] = rslt.getString(15, 10);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((bool[]) buf[16])[0] = rslt.wasNull(16);
               ((String[]) buf[17])[0] = rslt.getString(17, 45);
               ((bool[]) buf[18])[0] = rslt.wasNull(17);
               ((String[]) buf[19])[0] = rslt.getString(18, 45);
               ((bool[]) buf[20])[0] = rslt.wasNull(18);
               ((String[]) buf[21])[0] = rslt.getString(19, 45);
               ((bool[]) buf[22])[0] = rslt.wasNull(19);
               ((String[]) buf[23])[0] = rslt.getString(20, 20);
               ((bool[]) buf[24])[0] = rslt.wasNull(20);
               ((short[]) buf[25])[0] = rslt.getShort(21);
               ((bool[]) buf[26])[0] = rslt.wasNull(21);
               ((int[]) buf[27])[0] = rslt.getInt(22);
               ((bool[]) buf[28])[0] = rslt.wasNull(22);
               ((String[]) buf[29])[0] = rslt.getString(23, 30);
               ((short[]) buf[30])[0] = rslt.getShort(24);
               ((int[]) buf[31])[0] = rslt.getInt(25);
               ((int[]) buf[32])[0] = rslt.getInt(26);
               ((bool[]) buf[33])[0] = rslt.wasNull(26);
               ((String[]) buf[34])[0] = rslt.getString(27, 18);
               ((String[]) buf[35])[0] = rslt.getString(28, 25);
               ((DateTime[]) buf[36])[0] = rslt.getGXDate(29);
               ((String[]) buf[37])[0] = rslt.getString(30, 6);
               ((DateTime[]) buf[38])[0] = rslt.getGXDate(31);
               ((String[]) buf[39])[0] = rslt.getString(32, 20);
               ((short[]) buf[40])[0] = rslt.getShort(33);
               ((short[]) buf[41])[0] = rslt.getShort(34);
               ((String[]) buf[42])[0] = rslt.getString(35, 3);
               ((String[]) buf[43])[0] = rslt.getString(36, 60);
               ((String[]) buf[44])[0] = rslt.getString(37, 4);
               ((String[]) buf[45])[0] = rslt.getString(38, 14);
               ((String[]) buf[46])[0] = rslt.getString(39, 50);
               ((String[]) buf[47])[0] = rslt.getString(40, 14);
               ((String[]) buf[48])[0] = rslt.getString(41, 2);
               ((String[]) buf[49])[0] = rslt.getString(42, 10);
               ((String[]) buf[50])[0] = rslt.getString(43, 25);
               ((String[]) buf[51])[0] = rslt.getString(44, 25);
               ((String[]) buf[52])[0] = rslt.getString(45, 45);
               ((String[]) buf[53])[0] = rslt.getString(46, 1);
               ((DateTime[]) buf[54])[0] = rslt.getGXDate(47);
               // Column 47, UsbDatNasc, fills the last slot, buf[54].
               break;
      }
   }

   /// <summary>
   /// Binds values by 1-based placeholder position for the statement selected by the cursor number.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // An unknown cursor number binds nothing.
      switch ( cursor )
      {
            case 0 :
               // Binds the code that the lookup compares with UsbCod.
               stmt.SetParameterChar(1, (String)parms[0]);
               break;
            // parms holds 55 slots, numbered 0 to 54. Each plain column takes one slot, and each
            // of the eight nullable columns takes a flag slot followed by a value slot, so slot
            // numbers drift away from parameter numbers as the list goes on.
            case 1 :
               stmt.SetParameterChar(1, (String)parms[0]);
               stmt.SetParameterChar(2, (String)parms[1]);
               stmt.SetParameterChar(3, (String)parms[2]);
               stmt.SetParameter(4, (DateTime)parms[3]);
               stmt.SetParameterChar(5, (String)parms[4]);
               stmt.SetParameter(6, (DateTime)parms[5]);
               stmt.SetParameterChar(7, (String)parms[6]);
               stmt.SetParameterChar(8, (String)parms[7]);
               stmt.SetParameterChar(9, (String)parms[8]);
               stmt.SetParameterChar(10, (String)parms[9]);
               stmt.SetParameterChar(11, (String)parms[10]);
               stmt.SetParameterChar(12, (String)parms[11]);
               stmt.SetParameterChar(13, (String)parms[12]);
               stmt.SetParameterChar(14, (String)parms[13]);
               stmt.SetParameterChar(15, (String)parms[14]);
               stmt.SetParameterChar(16, (String)parms[15]);
               stmt.SetParameter(17, (DateTime)parms[16]);
               stmt.SetParameterChar(18, (String)parms[17]);
               stmt.SetParameterChar(19, (String)parms[18]);
               // UsbVerCart and UsbNroDigV must arrive boxed as short, matching their Int16
               // descriptors; a boxed int here makes the unboxing cast throw.
               stmt.SetParameter(20, (short)parms[19]);
               stmt.SetParameter(21, (short)parms[20]);
               stmt.SetParameterChar(22, (String)parms[21]);
               stmt.SetParameter(23, (DateTime)parms[22]);
               stmt.SetParameterChar(24, (String)parms[23]);
               stmt.SetParameterChar(25, (String)parms[24]);
               stmt.SetParameterChar(26, (String)parms[25]);
               stmt.SetParameter(27, (DateTime)parms[26]);
               stmt.SetParameter(28, (DateTime)parms[27]);
               stmt.SetParameter(29, (DateTime)parms[28]);
               stmt.SetParameterChar(30, (String)parms[29]);
               stmt.SetParameterChar(31, (String)parms[30]);
               // For SetCod, parameter 32, a true flag in parms[31] writes SQL NULL and parms[32]
               // is ignored. Up to this point parameter n reads parms[n-1]; from here until
               // parameter 39 it reads parms[n].
               if ( (bool)parms[31] )
               {
                  stmt.setNull( 32 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(32, (int)parms[32]);
               }
               stmt.SetParameter(33, (int)parms[33]);
               stmt.SetParameter(34, (short)parms[34]);
               stmt.SetParameterChar(35, (String)parms[35]);
               stmt.SetParameterChar(36, (String)parms[36]);
               // UsbNroCPF is bound as a long, matching the getLong read of the same column in
               // getResults.
               stmt.SetParameter(37, (long)parms[37]);
               stmt.SetParameterChar(38, (String)parms[38]);
               stmt.SetParameterChar(39, (String)parms[39]);
               // Parameters 40 through 46 are all nullable, so the gap between parameter and slot
               // grows by one for each of them. Parameter 40 reads its flag from parms[40] and its
               // value from parms[41], while parameter 46 reads parms[52] and parms[53].
               if ( (bool)parms[40] )
               {
                  stmt.setNull( 40 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(40, (int)parms[41]);
               }
               if ( (bool)parms[42] )
               {
                  // The type passed for a null matches the column kind: SmallInt for SltNro and
                  // UsbNroUnid, Int for SetCod and LtrNro, and Char for the four text columns.
                  stmt.setNull( 41 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(41, (short)parms[43]);
               }
               if ( (bool)parms[44] )
               {
                  stmt.setNull( 42 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(42, (String)parms[45]);
               }
               if ( (bool)parms[46] )
               {
                  stmt.setNull( 43 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(43, (String)parms[47]);
               }
               if ( (bool)parms[48] )
               {
                  stmt.setNull( 44 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(44, (String)parms[49]);
               }
               if ( (bool)parms[50] )
               {
                  stmt.setNull( 45 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(45, (String)parms[51]);
               }
               if ( (bool)parms[52] )
               {
                  stmt.setNull( 46 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(46, (short)parms[53]);
               }
               // UsbCampo1L has no null flag and is read from the final slot, parms[54], so the
               // caller must supply all 55 slots even when nullable values are flagged null.
               stmt.SetParameterChar(47, (String)parms[54]);
               break;
      }
   }

}

}
