/*
 * Holds the six SQL statements of a reader import over Emt011 and GST018, together with the code
 * that moves values between those statements and the caller's arrays. The cursor number is the
 * index into def: 0 lists a unit's readers and 1 sets one reader's active flag. 2 writes a report
 * line, 3 inserts a reader with only its code, registration date and active flag, 4 reads one
 * reader's imported fields and 5 writes them back. getResults and setParameters share one layout
 * rule: each nullable column or parameter travels as a value paired with a bool null flag, while
 * key columns travel alone.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of the reader import pimp059: the readers of a unit (to turn off those missing from
   /// a complete load) and their active flag, the lines of the import report (GST018), the
   /// minimal insert of a new reader, and the read and update of every imported field of a reader.
   /// </summary>
   public class pimp059__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by every instance of the class.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// The cursor kinds follow the statements: the two SELECTs get ForEachCursor, and the UPDATEs
      /// and INSERTs get UpdateCursor. Reordering this array or def changes which SQL each cursor
      /// number in getResults and setParameters refers to.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Called on every getCursors, but it builds def only while def is still null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         };
      }

      /// <summary>
      /// Each prm array lists the placeholders of one statement in the order they appear in its
      /// SQL, with a name and a GXType. setParameters binds by position, so that order, not the
      /// name, decides which value goes where.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01142;
            // A single unit placeholder declared Int16, which setParameters case 0 binds from a
            // boxed short, even though getResults case 0 reads SetCod back as an int.
            prmP01142 = new Object[] {
            new Object[] {"AV115UndCo",GXType.Int16,3,0}
            };
            Object[] prmP01143;
            // The flag comes first and the key second, matching the SET and WHERE order of P01143.
            prmP01143 = new Object[] {
            new Object[] {"UsbIndAtiv",GXType.Char,1,0},
            new Object[] {"UsbCod",GXType.Char,14,0}
            };
            Object[] prmP01144;
            // Three report columns; only the third, the content, can be sent as null by
            // setParameters case 2.
            prmP01144 = new Object[] {
            new Object[] {"G01TrnCod",GXType.Char,16,0},
            new Object[] {"G01CodChav",GXType.Char,35,0},
            new Object[] {"G01DesCont",GXType.Char,250,0}
            };
            Object[] prmP01145;
            // The only three values the minimal insert takes. Every other column of the new row,
            // including UsbDesSenh and UsbValSenh, which the update never touches, gets a literal
            // blank, 0 or 0001-01-01 written in the SQL itself.
            prmP01145 = new Object[] {
            new Object[] {"UsbCod",GXType.Char,14,0},
            new Object[] {"UsbDatCada",GXType.Date,8,0},
            new Object[] {"UsbIndAtiv",GXType.Char,1,0}
            };
            // One Char(14) key compared with UsbCod; setParameters case 4 binds it with
            // SetParameterChar.
            Object[] prmP01146;
            prmP01146 = new Object[] {
            new Object[] {"AV36UsbCod",GXType.Char,14,0}
            };
            Object[] prmP01147;
            // Thirty-eight SET values follow the same column order as the SELECT of P01146 after
            // its key column, and the key comes last. So update placeholder k corresponds to
            // select column k + 1, for example placeholder 1 UsbIndSexo and select column 2.
            prmP01147 = new Object[] {
            new Object[] {"UsbIndSexo",GXType.VarChar,100,0},
            new Object[] {"UsbNom",GXType.VarChar,100,0},
            new Object[] {"UsbNomSemA",GXType.VarChar,100,0},
            new Object[] {"UsbDatNasc",GXType.Date,8,0},
            new Object[] {"UsbDesEnde",GXType.VarChar,100,0},
            new Object[] {"UsbNomBair",GXType.VarChar,100,0},
            new Object[] {"UsbNomCida",GXType.VarChar,100,0},
            new Object[] {"UsbNroCep",GXType.VarChar,100,0},
            new Object[] {"UsbDesUF",GXType.VarChar,100,0},
            new Object[] {"UsbNroFone",GXType.VarChar,100,0},
            new Object[] {"UsbDesLoca",GXType.VarChar,100,0},
            new Object[] {"UsbNroFonT",GXType.VarChar,100,0},
            new Object[] {"UsbNroRama",GXType.VarChar,100,0},
            new Object[] {"UsbIndAtiv",GXType.VarChar,100,0},
            new Object[] {"UsbDatVali",GXType.Date,8,0},
            new Object[] {"UsbDesObse",GXType.VarChar,100,0},
            new Object[] {"TiuCod",GXType.VarChar,100,0},
            new Object[] {"UsbVerCart",GXType.Int16,4,0},
            new Object[] {"UsbNroDigV",GXType.Int16,4,0},
            new Object[] {"UsbTurma",GXType.VarChar,100,0},
            new Object[] {"UsbDatUltI",GXType.Date,8,0},
            new Object[] {"UsbNomFoto",GXType.VarChar,100,0},
            new Object[] {"UsbEndElet",GXType.VarChar,100,0},
            new Object[] {"UsbDatSusp",GXType.Date,8,0},
            new Object[] {"UsbDatAtua",GXType.Date,8,0},
            new Object[] {"UsbDatReno",GXType.Date,8,0},
            new Object[] {"UsbNomPais",GXType.VarChar,100,0},
            new Object[] {"UsbNroCelu",GXType.VarChar,100,0},
            new Object[] {"UsbCampo1L",GXType.VarChar,100,0},
            new Object[] {"SetCod",GXType.Int32,9,0},
            new Object[] {"UsbPriorid",GXType.Int32,9,0},
            new Object[] {"UsbQtdDias",GXType.Int16,4,0},
            new Object[] {"UsbNroIden",GXType.VarChar,100,0},
            new Object[] {"UsbDscOrga",GXType.VarChar,100,0},
            new Object[] {"UsbNroCPF",GXType.Decimal,15,0},
            new Object[] {"UsbNroPIS",GXType.VarChar,100,0},
            new Object[] {"LtrNro",GXType.Int32,9,0},
            new Object[] {"SltNro",GXType.Int16,4,0},
            new Object[] {"UsbCod",GXType.Char,14,0}
            };
            // FOR UPDATE makes the database lock each row that cursors 0 and 4 select until the
            // transaction ends. P01142 filters only on SetCod, so it returns every reader of the
            // unit ordered by UsbCod. P01146 filters on the full key, so it returns at most the
            // rows of one code.
            def = new CursorDef[] {
                new CursorDef("P01142", "SELECT SetCod, UsbIndAtiv, UsbCod FROM Emt011 WHERE SetCod = :AV115UndCo ORDER BY UsbCod  FOR UPDATE",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01142,1, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P01143", "UPDATE Emt011 SET UsbIndAtiv=:UsbIndAtiv  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmP01143)
               ,new CursorDef("P01144", "INSERT INTO GST018(G01TrnCod, G01CodChav, G01DesCont) VALUES(:G01TrnCod, :G01CodChav, :G01DesCont)", GxErrorMask.GX_NOMASK,prmP01144)
               ,new CursorDef("P01145", "INSERT INTO Emt011(UsbCod, UsbIndSexo, UsbNom, UsbNomSemA, UsbDatNasc, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, ' ', ' ', ' ', '0001-01-01', :UsbDatCada, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', :UsbIndAtiv, '0001-01-01', ' ', ' ', 0, 0, ' ', '0001-01-01', ' ', ' ', ' ', '0001-01-01', '0001-01-01', '0001-01-01', ' ', ' ', 0, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmP01145)
               ,new CursorDef("P01146", "SELECT UsbCod, UsbIndSexo, UsbNom, UsbNomSemA, UsbDatNasc, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro FROM Emt011 WHERE UsbCod = :AV36UsbCod ORDER BY UsbCod  FOR UPDATE",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01146,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P01147", "UPDATE Emt011 SET UsbIndSexo=:UsbIndSexo, UsbNom=:UsbNom, UsbNomSemA=:UsbNomSemA, UsbDatNasc=:UsbDatNasc, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida, UsbNroCep=:UsbNroCep, UsbDesUF=:UsbDesUF, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbIndAtiv=:UsbIndAtiv, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, TiuCod=:TiuCod, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbDatUltI=:UsbDatUltI, UsbNomFoto=:UsbNomFoto, UsbEndElet=:UsbEndElet, UsbDatSusp=:UsbDatSusp, UsbDatAtua=:UsbDatAtua, UsbDatReno=:UsbDatReno, UsbNomPais=:UsbNomPais, UsbNroCelu=:UsbNroCelu, UsbCampo1L=:UsbCampo1L, SetCod=:SetCod, UsbPriorid=:UsbPriorid, UsbQtdDias=:UsbQtdDias, UsbNroIden=:UsbNroIden, UsbDscOrga=:UsbDscOrga, UsbNroCPF=:UsbNroCPF, UsbNroPIS=:UsbNroPIS, LtrNro=:LtrNro, SltNro=:SltNro  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmP01147)
            };
         }
      }

      /// <summary>
      /// Writes one fetched row into the caller's buffers, each a one-element typed array, for the
      /// two SELECT cursors only. A nullable column takes two slots, its value and then its wasNull
      /// flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 1, 2, 3 and 5 are UPDATE and INSERT statements that return no rows, so they
         // have no case here and leave buf untouched.
         switch ( cursor )
         {
               // Five slots for three columns: SetCod and UsbIndAtiv each add a null flag, and the
               // key UsbCod does not. The string lengths 1 and 14 match the Char widths the other
               // statements declare for those columns.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 14) ;
                  return;
               // Column 1, the key UsbCod, fills buf[0] alone. Every later column k fills its
               // value at buf[2k − 3] and its flag at buf[2k − 2], giving 77 slots for 39 columns.
               // Example: column 36, UsbNroCPF, is read with getLong into buf[69], and its flag
               // goes to buf[70]. The caller must supply arrays of exactly these element types, or
               // the casts throw InvalidCastException.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7) ;
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10) ;
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11) ;
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12) ;
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13) ;
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14) ;
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15) ;
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(16) ;
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17) ;
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18) ;
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((short[]) buf[35])[0] = rslt.getShort(19) ;
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((short[]) buf[37])[0] = rslt.getShort(20) ;
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getVarchar(21) ;
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((DateTime[]) buf[41])[0] = rslt.getGXDate(22) ;
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getVarchar(23) ;
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getVarchar(24) ;
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((DateTime[]) buf[47])[0] = rslt.getGXDate(25) ;
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[49])[0] = rslt.getGXDate(26) ;
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((DateTime[]) buf[51])[0] = rslt.getGXDate(27) ;
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((string[]) buf[53])[0] = rslt.getVarchar(28) ;
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((string[]) buf[55])[0] = rslt.getVarchar(29) ;
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((string[]) buf[57])[0] = rslt.getVarchar(30) ;
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((int[]) buf[59])[0] = rslt.getInt(31) ;
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((int[]) buf[61])[0] = rslt.getInt(32) ;
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((short[]) buf[63])[0] = rslt.getShort(33) ;
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((string[]) buf[65])[0] = rslt.getVarchar(34) ;
                  ((bool[]) buf[66])[0] = rslt.wasNull(34);
                  ((string[]) buf[67])[0] = rslt.getVarchar(35) ;
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((long[]) buf[69])[0] = rslt.getLong(36) ;
                  ((bool[]) buf[70])[0] = rslt.wasNull(36);
                  ((string[]) buf[71])[0] = rslt.getVarchar(37) ;
                  ((bool[]) buf[72])[0] = rslt.wasNull(37);
                  ((int[]) buf[73])[0] = rslt.getInt(38) ;
                  ((bool[]) buf[74])[0] = rslt.wasNull(38);
                  ((short[]) buf[75])[0] = rslt.getShort(39) ;
                  ((bool[]) buf[76])[0] = rslt.wasNull(39);
                  return;
         }
      }

      /// <summary>
      /// Binds the caller's values for one statement. parms uses the same value-and-flag pairing as
      /// getResults, but with the flag first. When a flag is true, the placeholder gets a typed SQL
      /// null and the value slot after it is not read. Each cast unboxes, so a slot holding a
      /// different boxed type throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Every statement has a case here, since each has at least one placeholder.
         switch ( cursor )
         {
               case 0 :
                  // The unit is bound as a short, so parms[0] must hold a boxed short, not an int.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 1 :
                  // parms[0] is the null flag of the new active flag, parms[1] is its value, and
                  // parms[2] is the reader code used in the WHERE.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  // The key has no null flag and is always bound through SetParameterChar.
                  stmt.SetParameterChar(2, (string)parms[2]);
                  return;
               case 2 :
                  // Transaction and key have no null flag; parms[2] and parms[3] hold the flag and
                  // value of the content.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  return;
               case 3 :
                  // Layout: parms[0] holds the code, parms[1] and parms[2] the date flag and date,
                  // and parms[3] and parms[4] the active flag and its value. A null date is bound
                  // as a Date null.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  }
                  // A true parms[3] stores a null active flag and leaves parms[4] unread.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[4]);
                  }
                  return;
               case 4 :
                  // Only the reader code matched in the WHERE of P01146, with no null flag.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 5 :
                  // For placeholder k from 1 to 38, the null flag is parms[2k − 2] and the value
                  // is parms[2k − 1]. Example: placeholder 4, UsbDatNasc, reads its flag from
                  // parms[6] and its date from parms[7], as the code below does.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  // Date placeholders (4, 15, 21, 24, 25 and 26) bind with SetParameterDatetime
                  // and go null as SqlDbType.Date. Every other text placeholder goes null as Char.
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(4, (DateTime)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 8 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 9 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 10 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 11 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 12 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 13 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[25]);
                  }
                  // Placeholder 14, UsbIndAtiv: 2·14 − 2 gives flag parms[26], and 2·14 − 1 gives
                  // value parms[27].
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 14 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[27]);
                  }
                  if ( (bool)parms[28] )
                  {
                     stmt.setNull( 15 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(15, (DateTime)parms[29]);
                  }
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 16 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[31]);
                  }
                  if ( (bool)parms[32] )
                  {
                     stmt.setNull( 17 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(17, (string)parms[33]);
                  }
                  // Placeholders 18 and 19 are shorts and go null as SmallInt, as do 32 and 38
                  // further down.
                  if ( (bool)parms[34] )
                  {
                     stmt.setNull( 18 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(18, (short)parms[35]);
                  }
                  if ( (bool)parms[36] )
                  {
                     stmt.setNull( 19 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(19, (short)parms[37]);
                  }
                  if ( (bool)parms[38] )
                  {
                     stmt.setNull( 20 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(20, (string)parms[39]);
                  }
                  // Placeholder 21, UsbDatUltI, takes its flag from parms[40] and its date from
                  // parms[41].
                  if ( (bool)parms[40] )
                  {
                     stmt.setNull( 21 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(21, (DateTime)parms[41]);
                  }
                  if ( (bool)parms[42] )
                  {
                     stmt.setNull( 22 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(22, (string)parms[43]);
                  }
                  if ( (bool)parms[44] )
                  {
                     stmt.setNull( 23 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(23, (string)parms[45]);
                  }
                  if ( (bool)parms[46] )
                  {
                     stmt.setNull( 24 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(24, (DateTime)parms[47]);
                  }
                  if ( (bool)parms[48] )
                  {
                     stmt.setNull( 25 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(25, (DateTime)parms[49]);
                  }
                  if ( (bool)parms[50] )
                  {
                     stmt.setNull( 26 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(26, (DateTime)parms[51]);
                  }
                  if ( (bool)parms[52] )
                  {
                     stmt.setNull( 27 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(27, (string)parms[53]);
                  }
                  if ( (bool)parms[54] )
                  {
                     stmt.setNull( 28 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(28, (string)parms[55]);
                  }
                  if ( (bool)parms[56] )
                  {
                     stmt.setNull( 29 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(29, (string)parms[57]);
                  }
                  // Placeholders 30, 31 and 37 are ints, the same type getResults case 4 reads for
                  // select columns 31, 32 and 38.
                  if ( (bool)parms[58] )
                  {
                     stmt.setNull( 30 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(30, (int)parms[59]);
                  }
                  if ( (bool)parms[60] )
                  {
                     stmt.setNull( 31 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(31, (int)parms[61]);
                  }
                  if ( (bool)parms[62] )
                  {
                     stmt.setNull( 32 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(32, (short)parms[63]);
                  }
                  if ( (bool)parms[64] )
                  {
                     stmt.setNull( 33 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(33, (string)parms[65]);
                  }
                  if ( (bool)parms[66] )
                  {
                     stmt.setNull( 34 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(34, (string)parms[67]);
                  }
                  // UsbNroCPF is declared Decimal and goes null as SqlDbType.Decimal. Its value
                  // slot must still hold a boxed long, the type getResults case 4 reads it as.
                  if ( (bool)parms[68] )
                  {
                     stmt.setNull( 35 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(35, (long)parms[69]);
                  }
                  if ( (bool)parms[70] )
                  {
                     stmt.setNull( 36 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(36, (string)parms[71]);
                  }
                  // LtrNro (int) and SltNro (short) are the last nullable pair, taking slots 72 to
                  // 75.
                  if ( (bool)parms[72] )
                  {
                     stmt.setNull( 37 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(37, (int)parms[73]);
                  }
                  if ( (bool)parms[74] )
                  {
                     stmt.setNull( 38 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(38, (short)parms[75]);
                  }
                  // The key UsbCod at parms[76] has no flag and is always bound, so the UPDATE
                  // matches rows by that code only.
                  stmt.SetParameter(39, (string)parms[76]);
                  return;
         }
      }

   }

}
