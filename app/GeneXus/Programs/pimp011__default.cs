/*
 * Holds the SQL text, parameter lists and binding code for seven statements on the tables IAT0021
 * and Emt011. getCursors wraps the lazily built static definitions in cursor objects,
 * setParameters binds caller values by cursor index, and getResults copies fetched columns into
 * caller buffers. A cursor's index must mean the same statement in all three methods and in the
 * definition array. Cursors 0 and 1 read 'IMP' rows from IAT0021, cursor 3 looks up an Emt011 row
 * by code, cursors 2 and 4 insert a mostly blank row, and cursors 5 and 6 lock a row and then
 * rewrite it.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The cursor number passed to getResults and setParameters is the position of the statement in
   /// the arrays built by getCursors and cursorDefinitions.
   /// </summary>
   public class pimp011__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled in before it is indexed. The SELECT
      /// definitions (0, 1, 3, 5) become ForEachCursor objects and the INSERT/UPDATE definitions
      /// (2, 4, 6) become UpdateCursor objects. Each call builds new cursor objects over the same
      /// shared definitions.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[7];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
         cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
         cursors[4] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]);
         cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
         cursors[6] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]);
         return cursors;
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance; it stays null until
      /// cursorDefinitions first runs.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      private void cursorDefinitions( )
      {
         // Definitions are built only on the first call; later calls see a non-null def and reuse
         // it.
         if ( def == null )
         {
            // Filled into a local array and assigned to def only at the end, so def never refers
            // to a partly filled array.
            GeneXus.Data.NTier.ADO.CursorDef[] cursorDefs = new GeneXus.Data.NTier.ADO.CursorDef[7] ;
            Object[] prmP00T22;
            // Cursor 0 filters on the literal 'IMP' only, so it takes no parameters.
            prmP00T22 = new Object[] { } ;
            Object[] prmP00T23;
            // The single entry binds the :AV71RegNroSeq placeholder of cursor 1 as a 7-digit
            // Int32.
            prmP00T23 = new Object[] {
            new Object[] {"AV71RegNroSeq",GeneXus.Data.GXType.Int32,7,0}
            } ;
            Object[] prmP00T24;
            // The order here is the order of the :UsbCod and :UsbIndSexo placeholders in the
            // INSERT of cursor 2.
            prmP00T24 = new Object[] {
            new Object[] {"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
            new Object[] {"UsbIndSexo",GeneXus.Data.GXType.NChar,1,0}
            } ;
            Object[] prmP00T25;
            // Cursor 3 filters only on :AV8AluCod, a 14-character code.
            prmP00T25 = new Object[] {
            new Object[] {"AV8AluCod",GeneXus.Data.GXType.NChar,14,0}
            } ;
            Object[] prmP00T26;
            // Same two parameters as cursor 2, because cursor 4 runs the same INSERT text.
            prmP00T26 = new Object[] {
            new Object[] {"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
            new Object[] {"UsbIndSexo",GeneXus.Data.GXType.NChar,1,0}
            } ;
            Object[] prmP00T27;
            // Cursor 5 uses the same single code parameter as cursor 3.
            prmP00T27 = new Object[] {
            new Object[] {"AV8AluCod",GeneXus.Data.GXType.NChar,14,0}
            } ;
            Object[] prmP00T28;
            // The 39 entries follow the SET order of cursor 6, with UsbCod last for the WHERE
            // clause. case 6 of setParameters binds positions 1 to 39 in this same order, so these
            // two lists must be reordered together.
            prmP00T28 = new Object[] {
            new Object[] {"UsbIndAtiv",GeneXus.Data.GXType.NChar,1,0} ,
            new Object[] {"UsbNom",GeneXus.Data.GXType.NChar,80,0} ,
            new Object[] {"UsbNomSemA",GeneXus.Data.GXType.NChar,35,0} ,
            new Object[] {"UsbDatNasc",GeneXus.Data.GXType.Date,8,0} ,
            new Object[] {"UsbIndSexo",GeneXus.Data.GXType.NChar,1,0} ,
            new Object[] {"UsbDatCada",GeneXus.Data.GXType.Date,8,0} ,
            new Object[] {"UsbDesEnde",GeneXus.Data.GXType.NChar,45,0} ,
            new Object[] {"UsbNomBair",GeneXus.Data.GXType.NChar,25,0} ,
            new Object[] {"UsbNomCida",GeneXus.Data.GXType.NChar,25,0} ,
            new Object[] {"UsbNroCep",GeneXus.Data.GXType.NChar,10,0} ,
            new Object[] {"UsbDesUF",GeneXus.Data.GXType.NChar,2,0} ,
            new Object[] {"UsbNroFone",GeneXus.Data.GXType.NChar,14,0} ,
            new Object[] {"UsbDesLoca",GeneXus.Data.GXType.NChar,50,0} ,
            new Object[] {"UsbNroFonT",GeneXus.Data.GXType.NChar,14,0} ,
            new Object[] {"UsbNroRama",GeneXus.Data.GXType.NChar,4,0} ,
            new Object[] {"UsbDatVali",GeneXus.Data.GXType.Date,8,0} ,
            new Object[] {"UsbDesObse",GeneXus.Data.GXType.NChar,60,0} ,
            new Object[] {"TiuCod",GeneXus.Data.GXType.NChar,3,0} ,
            new Object[] {"UsbVerCart",GeneXus.Data.GXType.Int16,1,0} ,
            new Object[] {"UsbNroDigV",GeneXus.Data.GXType.Int16,1,0} ,
            new Object[] {"UsbTurma",GeneXus.Data.GXType.NChar,20,0} ,
            new Object[] {"UsbEndElet",GeneXus.Data.GXType.NChar,100,0} ,
            new Object[] {"UsbNomPais",GeneXus.Data.GXType.NChar,25,0} ,
            new Object[] {"UsbNroCelu",GeneXus.Data.GXType.NChar,18,0} ,
            new Object[] {"SetCod",GeneXus.Data.GXType.Int32,6,0} ,
            new Object[] {"UsbNroIden",GeneXus.Data.GXType.NChar,12,0} ,
            new Object[] {"UsbDscOrga",GeneXus.Data.GXType.NChar,10,0} ,
            new Object[] {"UsbNroCPF",GeneXus.Data.GXType.Number,15,0} ,
            new Object[] {"UsbNroPIS",GeneXus.Data.GXType.NChar,17,0} ,
            new Object[] {"LtrNro",GeneXus.Data.GXType.Int32,5,0} ,
            new Object[] {"SltNro",GeneXus.Data.GXType.Int16,4,0} ,
            new Object[] {"UsbDscComp",GeneXus.Data.GXType.NChar,20,0} ,
            new Object[] {"UsbNomPai",GeneXus.Data.GXType.NChar,45,0} ,
            new Object[] {"UsbNomMae",GeneXus.Data.GXType.NChar,45,0} ,
            new Object[] {"UsbNomConj",GeneXus.Data.GXType.NChar,45,0} ,
            new Object[] {"UsbDatUltI",GeneXus.Data.GXType.Date,8,0} ,
            new Object[] {"UsbDatAtua",GeneXus.Data.GXType.Date,8,0} ,
            new Object[] {"UsbDatSusp",GeneXus.Data.GXType.Date,8,0} ,
            new Object[] {"UsbCod",GeneXus.Data.GXType.NChar,14,0}
            } ;
            // Reads every IAT0021 row whose RetCodEtiq is 'IMP', ordered by RegNroSeq. getResults
            // case 0 reads the three selected columns.
            cursorDefs[0] = new GeneXus.Data.NTier.ADO.CursorDef("P00T22", "SELECT RetCodEtiq, RetDes1Con, RegNroSeq FROM IAT0021 WHERE RetCodEtiq = 'IMP' ORDER BY RegNroSeq, RetCodEtiq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T22,100, GxCacheFrequency.OFF,true,false );
            // Reads the 'IMP' row for one RegNroSeq and returns its five description columns.
            // getResults case 1 reads these seven columns in select order.
            cursorDefs[1] = new GeneXus.Data.NTier.ADO.CursorDef("P00T23", "SELECT RetCodEtiq, RegNroSeq, RetDes5Con, RetDes4Con, RetDes3Con, RetDes2Con, RetDes1Con FROM IAT0021 WHERE RegNroSeq = :AV71RegNroSeq and RetCodEtiq = 'IMP' ORDER BY RegNroSeq, RetCodEtiq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T23,1, GxCacheFrequency.OFF,true,true );
            // Inserts a row in which only UsbCod and UsbIndSexo come from parameters. Every other
            // column gets a blank ' ', a 0, or the date 0001-01-01 built with the Oracle-style
            // TO_DATE function.
            cursorDefs[2] = new GeneXus.Data.NTier.ADO.CursorDef("P00T24", "INSERT INTO Emt011(UsbCod, UsbIndSexo, UsbNom, UsbNomSemA, UsbDatNasc, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbIndSexo, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmP00T24);
            // Looks up one Emt011 row by code and returns its code and sex. getResults case 3
            // reads the two columns.
            cursorDefs[3] = new CursorDef("P00T25", "SELECT UsbCod, UsbIndSexo FROM Emt011 WHERE UsbCod = :AV8AluCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T25,1, GxCacheFrequency.OFF,true,true );
            // Same INSERT text as cursor 2, kept under its own name and parameter list.
            cursorDefs[4] = new CursorDef("P00T26", "INSERT INTO Emt011(UsbCod, UsbIndSexo, UsbNom, UsbNomSemA, UsbDatNasc, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbIndSexo, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmP00T26);
            // Reads 39 columns of the row with the given code and locks it with FOR UPDATE NOWAIT.
            // If another session already holds the lock, the database raises an error instead of
            // waiting. The select order (UsbCod first, then UsbIndAtiv) differs from the UPDATE
            // parameter order, and getResults case 5 follows the select order.
            cursorDefs[5] = new CursorDef("P00T27", "SELECT UsbCod, UsbIndAtiv, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbEndElet, UsbNomPais, UsbNroCelu, SetCod, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbDatUltI, UsbDatAtua, UsbDatSusp FROM Emt011 WHERE UsbCod = :AV8AluCod ORDER BY UsbCod  FOR UPDATE OF UsbIndAtiv, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbEndElet, UsbNomPais, UsbNroCelu, SetCod, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbDatUltI, UsbDatAtua, UsbDatSusp NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T27,1, GxCacheFrequency.OFF,true,true );
            // Writes 38 columns back to the row keyed by UsbCod. The WHERE placeholder is bound
            // last, at position 39.
            cursorDefs[6] = new CursorDef("P00T28", "UPDATE Emt011 SET UsbIndAtiv=:UsbIndAtiv, UsbNom=:UsbNom, UsbNomSemA=:UsbNomSemA, UsbDatNasc=:UsbDatNasc, UsbIndSexo=:UsbIndSexo, UsbDatCada=:UsbDatCada, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida, UsbNroCep=:UsbNroCep, UsbDesUF=:UsbDesUF, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, TiuCod=:TiuCod, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbEndElet=:UsbEndElet, UsbNomPais=:UsbNomPais, UsbNroCelu=:UsbNroCelu, SetCod=:SetCod, UsbNroIden=:UsbNroIden, UsbDscOrga=:UsbDscOrga, UsbNroCPF=:UsbNroCPF, UsbNroPIS=:UsbNroPIS, LtrNro=:LtrNro, SltNro=:SltNro, UsbDscComp=:UsbDscComp, UsbNomPai=:UsbNomPai, UsbNomMae=:UsbNomMae, UsbNomConj=:UsbNomConj, UsbDatUltI=:UsbDatUltI, UsbDatAtua=:UsbDatAtua, UsbDatSusp=:UsbDatSusp  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00T28);
            def = cursorDefs ;
         }
      }

      /// <summary>
      /// Copies the current row's columns into element 0 of the typed arrays in buf. Cursors 2, 4
      /// and 6 return no rows and have no case here, and any index not listed leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // getString takes the column number and a length that matches the column width: 3
               // for RetCodEtiq and 200 for the description.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // RegNroSeq is column 2 here, so it lands in buf[1] between the code and the
               // descriptions.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  ((string[]) buf[3])[0] = rslt.getString(4, 200);
                  ((string[]) buf[4])[0] = rslt.getString(5, 200);
                  ((string[]) buf[5])[0] = rslt.getString(6, 200);
                  ((string[]) buf[6])[0] = rslt.getString(7, 200);
                  return;
               // Code (14 characters) and sex (1 character) of the row found by the lookup.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               // After column 26 (SetCod), a wasNull flag takes the next slot, so buffer slots run
               // ahead of column numbers. Columns 1 to 26 go to buf[0] to buf[25], and columns 27
               // to 31 go to buf[27] to buf[31]. From column 31 on, each nullable column is
               // followed by its flag. For example, column 36 (UsbNomConj) goes to buf[41] with
               // its null flag in buf[42], and the last column, 39, goes to buf[45], giving 46
               // slots in all.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 80);
                  ((string[]) buf[3])[0] = rslt.getString(4, 35);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 45);
                  ((string[]) buf[8])[0] = rslt.getString(9, 25);
                  ((string[]) buf[9])[0] = rslt.getString(10, 25);
                  ((string[]) buf[10])[0] = rslt.getString(11, 10);
                  ((string[]) buf[11])[0] = rslt.getString(12, 2);
                  ((string[]) buf[12])[0] = rslt.getString(13, 14);
                  ((string[]) buf[13])[0] = rslt.getString(14, 50);
                  ((string[]) buf[14])[0] = rslt.getString(15, 14);
                  ((string[]) buf[15])[0] = rslt.getString(16, 4);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
                  ((string[]) buf[17])[0] = rslt.getString(18, 60);
                  ((string[]) buf[18])[0] = rslt.getString(19, 3);
                  ((short[]) buf[19])[0] = rslt.getShort(20);
                  ((short[]) buf[20])[0] = rslt.getShort(21);
                  ((string[]) buf[21])[0] = rslt.getString(22, 20);
                  ((string[]) buf[22])[0] = rslt.getString(23, 100);
                  ((string[]) buf[23])[0] = rslt.getString(24, 25);
                  ((string[]) buf[24])[0] = rslt.getString(25, 18);
                  ((int[]) buf[25])[0] = rslt.getInt(26);
                  ((bool[]) buf[26])[0] = rslt.wasNull(26);
                  ((string[]) buf[27])[0] = rslt.getString(27, 12);
                  ((string[]) buf[28])[0] = rslt.getString(28, 10);
                  ((long[]) buf[29])[0] = rslt.getLong(29);
                  ((string[]) buf[30])[0] = rslt.getString(30, 17);
                  ((int[]) buf[31])[0] = rslt.getInt(31);
                  ((bool[]) buf[32])[0] = rslt.wasNull(31);
                  ((short[]) buf[33])[0] = rslt.getShort(32);
                  ((bool[]) buf[34])[0] = rslt.wasNull(32);
                  ((string[]) buf[35])[0] = rslt.getString(33, 20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(33);
                  ((string[]) buf[37])[0] = rslt.getString(34, 45);
                  ((bool[]) buf[38])[0] = rslt.wasNull(34);
                  ((string[]) buf[39])[0] = rslt.getString(35, 45);
                  ((bool[]) buf[40])[0] = rslt.wasNull(35);
                  ((string[]) buf[41])[0] = rslt.getString(36, 45);
                  ((bool[]) buf[42])[0] = rslt.wasNull(36);
                  ((DateTime[]) buf[43])[0] = rslt.getGXDate(37);
                  ((DateTime[]) buf[44])[0] = rslt.getGXDate(38);
                  ((DateTime[]) buf[45])[0] = rslt.getGXDate(39);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the positional placeholders of the statement at the given index. Cursor 0
      /// has no parameters and no case. For a nullable column a bool flag comes first and the value
      /// follows it in parms, so parms indices drift ahead of placeholder positions.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursor 1: the RegNroSeq filter as an int.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Cursor 2: code, then sex, matching :UsbCod and :UsbIndSexo in the INSERT.
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // Cursor 3: only the code filter.
               case 3 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // Cursor 4: same binding as cursor 2 because the INSERT text is the same.
               case 4 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // Cursor 5: the code of the row to read and lock.
               case 5 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // Cursor 6 fills 39 positions from 46 parms entries. Positions 1 to 24 take
               // parms[0] to parms[23] directly.
               case 6 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  // Position 4 is UsbDatNasc, bound as a DateTime. Position 6, UsbDatCada, is
                  // bound the same way.
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameterChar(8, (string)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  stmt.SetParameterChar(11, (string)parms[10]);
                  stmt.SetParameterChar(12, (string)parms[11]);
                  stmt.SetParameterChar(13, (string)parms[12]);
                  stmt.SetParameterChar(14, (string)parms[13]);
                  stmt.SetParameterChar(15, (string)parms[14]);
                  stmt.SetParameter(16, (DateTime)parms[15]);
                  stmt.SetParameterChar(17, (string)parms[16]);
                  stmt.SetParameterChar(18, (string)parms[17]);
                  // UsbVerCart and UsbNroDigV are declared as one-digit Int16 values.
                  stmt.SetParameter(19, (short)parms[18]);
                  stmt.SetParameter(20, (short)parms[19]);
                  stmt.SetParameterChar(21, (string)parms[20]);
                  stmt.SetParameterChar(22, (string)parms[21]);
                  stmt.SetParameterChar(23, (string)parms[22]);
                  stmt.SetParameterChar(24, (string)parms[23]);
                  // parms[24] is the null flag for SetCod. When it is true, position 25 is sent as
                  // SQL NULL; otherwise the value comes from parms[25]. Either way, parms index
                  // and position are equal again from position 26.
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 25 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(25, (int)parms[25]);
                  }
                  stmt.SetParameterChar(26, (string)parms[26]);
                  stmt.SetParameterChar(27, (string)parms[27]);
                  // UsbNroCPF is declared as a 15-digit Number and is bound as a long, which holds
                  // 15 digits without loss.
                  stmt.SetParameter(28, (long)parms[28]);
                  stmt.SetParameterChar(29, (string)parms[29]);
                  // LtrNro uses flag parms[30] and value parms[31], so from here parms index runs
                  // one ahead of position and then one more with each flagged column.
                  if ( (bool)parms[30] )
                  {
                     stmt.setNull( 30 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(30, (int)parms[31]);
                  }
                  // SltNro is nullable as a SmallInt, using flag parms[32] and value parms[33].
                  if ( (bool)parms[32] )
                  {
                     stmt.setNull( 31 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(31, (short)parms[33]);
                  }
                  // Positions 32 to 35 (UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj) each read a
                  // flag and then a string. For example, position 35 uses parms[40] and parms[41].
                  if ( (bool)parms[34] )
                  {
                     stmt.setNull( 32 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(32, (string)parms[35]);
                  }
                  if ( (bool)parms[36] )
                  {
                     stmt.setNull( 33 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(33, (string)parms[37]);
                  }
                  if ( (bool)parms[38] )
                  {
                     stmt.setNull( 34 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(34, (string)parms[39]);
                  }
                  if ( (bool)parms[40] )
                  {
                     stmt.setNull( 35 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(35, (string)parms[41]);
                  }
                  // The three dates UsbDatUltI, UsbDatAtua and UsbDatSusp are not nullable and
                  // bind from parms[42] to parms[44].
                  stmt.SetParameter(36, (DateTime)parms[42]);
                  stmt.SetParameter(37, (DateTime)parms[43]);
                  stmt.SetParameter(38, (DateTime)parms[44]);
                  // UsbCod fills the WHERE placeholder at position 39 from parms[45], the last of
                  // the 46 entries.
                  stmt.SetParameterChar(39, (string)parms[45]);
                  return;
         }
      }

   }

}
