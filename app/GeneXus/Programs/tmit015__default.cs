/*
 * Defines the database statements behind one record-maintenance program for table Emt011, keyed by
 * the 14-character UsbCod, and the code that moves values in and out of them. The shared static
 * array def holds 31 statement definitions, and an index into it is the cursor number used
 * everywhere else. getCursors wraps each definition in a runnable cursor, setParameters binds a
 * caller's parms array to a statement's placeholders before it runs, and getResults copies each
 * fetched row into a caller's buf array. The statements cover a locked and an unlocked read,
 * description lookups, first/next/previous navigation, insert, update, delete, and checks for rows
 * in other tables that still carry the same UsbCod.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// Serves the data layer by cursor number. The three switch methods must agree with the def array
/// on index, column order and value types, because nothing here checks that a cast matches the slot
/// it reads.
/// </summary>
public class tmit015__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Built once by cursorDefinitions and then shared by every instance, because it is static.
   /// While it is null, getCursors rebuilds it. Once set, it is never replaced.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// Returns a new array of 31 cursors on each call, one for each definition, at the same index.
   /// Indexes 12 to 14 hold the INSERT, UPDATE and DELETE statements and get UpdateCursor. Every
   /// other index holds a SELECT and gets ForEachCursor, which yields rows that getResults then
   /// unpacks.
   /// </summary>
   public ICursor[] getCursors( )
   {
      // Must run before def is indexed below. On the first call def is still null, and reading
      // def[0] would throw a NullReferenceException.
      cursorDefinitions();
      // The length 31 must equal the number of CursorDef entries. If a definition is added to def
      // without a slot here, the cursor is never created. If a slot is added without a definition,
      // def[n] throws IndexOutOfRangeException.
      Cursor[] cursors = new Cursor[31];
      cursors[0] = new ForEachCursor(def[0]);
      cursors[1] = new ForEachCursor(def[1]);
      cursors[2] = new ForEachCursor(def[2]);
      cursors[3] = new ForEachCursor(def[3]);
      cursors[4] = new ForEachCursor(def[4]);
      cursors[5] = new ForEachCursor(def[5]);
      cursors[6] = new ForEachCursor(def[6]);
      cursors[7] = new ForEachCursor(def[7]);
      cursors[8] = new ForEachCursor(def[8]);
      cursors[9] = new ForEachCursor(def[9]);
      cursors[10] = new ForEachCursor(def[10]);
      cursors[11] = new ForEachCursor(def[11]);
      // Slots 12, 13 and 14 are the INSERT, UPDATE and DELETE of Emt011. They return no rows,
      // which is why getResults has no case for them.
      cursors[12] = new UpdateCursor(def[12]);
      cursors[13] = new UpdateCursor(def[13]);
      cursors[14] = new UpdateCursor(def[14]);
      // From 15 on, every statement is a SELECT again: repeated description lookups, checks for
      // referencing rows, and a final key scan.
      cursors[15] = new ForEachCursor(def[15]);
      cursors[16] = new ForEachCursor(def[16]);
      cursors[17] = new ForEachCursor(def[17]);
      cursors[18] = new ForEachCursor(def[18]);
      cursors[19] = new ForEachCursor(def[19]);
      cursors[20] = new ForEachCursor(def[20]);
      cursors[21] = new ForEachCursor(def[21]);
      cursors[22] = new ForEachCursor(def[22]);
      cursors[23] = new ForEachCursor(def[23]);
      cursors[24] = new ForEachCursor(def[24]);
      cursors[25] = new ForEachCursor(def[25]);
      cursors[26] = new ForEachCursor(def[26]);
      cursors[27] = new ForEachCursor(def[27]);
      cursors[28] = new ForEachCursor(def[28]);
      cursors[29] = new ForEachCursor(def[29]);
      cursors[30] = new ForEachCursor(def[30]);
      return cursors ;
   }

   /// <summary>
   /// Fills def only when it is null, so later calls cost nothing. Each prmT0047n array describes
   /// the placeholders of the statement with the same name, in binding order. Each entry is a
   /// four-item array of placeholder name, GXType, length and a trailing 0. setParameters binds by
   /// position, so the order here must match the order of the placeholders in the SQL text.
   /// </summary>
   private void cursorDefinitions( )
   {
      // The guard makes the build happen only on the first call that finds def null. After that,
      // every call reuses the same definitions.
      if ( def == null )
      {
         Object[] prmT00472;
         // One placeholder, the key UsbCod, declared as Char with length 14. This matches the
         // width that getResults uses when it reads UsbCod back, as in getString(1, 14).
         prmT00472 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT00473;
         prmT00473 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT00474;
         prmT00474 = new Object[] {
         new Object[] {"TiuCod",GXType.Char,3,0}
         };
         Object[] prmT00475;
         // LtrNro is declared Int32 with length 5. setParameters binds it from an int, or as a SQL
         // null when its flag is set.
         prmT00475 = new Object[] {
         new Object[] {"LtrNro",GXType.Int32,5,0}
         };
         Object[] prmT00476;
         // Two placeholders in the order of the WHERE clause: LtrNro first, then SltNro as Int16
         // with length 4. setParameters binds position 1 and then position 2 to match.
         prmT00476 = new Object[] {
         new Object[] {"LtrNro",GXType.Int32,5,0} ,
         new Object[] {"SltNro",GXType.Int16,4,0}
         };
         Object[] prmT00477;
         prmT00477 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT00478;
         prmT00478 = new Object[] {
         new Object[] {"TiuCod",GXType.Char,3,0}
         };
         Object[] prmT00479;
         prmT00479 = new Object[] {
         new Object[] {"LtrNro",GXType.Int32,5,0}
         };
         Object[] prmT004710;
         prmT004710 = new Object[] {
         new Object[] {"LtrNro",GXType.Int32,5,0} ,
         new Object[] {"SltNro",GXType.Int16,4,0}
         };
         Object[] prmT004711;
         prmT004711 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004712;
         prmT004712 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004713;
         prmT004713 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004714;
         // The INSERT list: 45 entries in the exact column order of the INSERT statement, from
         // UsbCod through SltNro. The statement also writes the constants 0 and 0 into UsbPriorid
         // and UsbQtdDias, so those two columns need no entry here.
         prmT004714 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0} ,
         new Object[] {"UsbNomSemA",GXType.Char,35,0} ,
         new Object[] {"UsbDesEnde",GXType.Char,45,0} ,
         new Object[] {"UsbNomBair",GXType.Char,25,0} ,
         new Object[] {"UsbDscComp",GXType.Char,20,0} ,
         new Object[] {"UsbNomCida",GXType.Char,25,0} ,
         new Object[] {"UsbDesUF",GXType.Char,2,0} ,
         new Object[] {"UsbNomPais",GXType.Char,25,0} ,
         new Object[] {"UsbNom",GXType.Char,80,0} ,
         new Object[] {"UsbDatNasc",GXType.DateTime,8,0} ,
         new Object[] {"UsbIndSexo",GXType.Char,1,0} ,
         new Object[] {"UsbDatCada",GXType.DateTime,8,0} ,
         new Object[] {"UsbNroCep",GXType.Char,10,0} ,
         new Object[] {"UsbNroFone",GXType.Char,14,0} ,
         new Object[] {"UsbDesLoca",GXType.Char,50,0} ,
         new Object[] {"UsbNroFonT",GXType.Char,14,0} ,
         new Object[] {"UsbNroRama",GXType.Char,4,0} ,
         new Object[] {"UsbIndAtiv",GXType.Char,1,0} ,
         new Object[] {"UsbDatVali",GXType.DateTime,8,0} ,
         new Object[] {"UsbDesObse",GXType.Char,60,0} ,
         new Object[] {"UsbVerCart",GXType.Int16,1,0} ,
         new Object[] {"UsbNroDigV",GXType.Int16,1,0} ,
         new Object[] {"UsbTurma",GXType.Char,20,0} ,
         new Object[] {"UsbDatUltI",GXType.DateTime,8,0} ,
         new Object[] {"UsbNomFoto",GXType.Char,50,0} ,
         new Object[] {"UsbEndElet",GXType.Char,100,0} ,
         new Object[] {"UsbDesSenh",GXType.Char,6,0} ,
         new Object[] {"UsbDatSusp",GXType.DateTime,8,0} ,
         new Object[] {"SetCod",GXType.Int32,6,0} ,
         new Object[] {"UsbDatReno",GXType.DateTime,8,0} ,
         new Object[] {"UsbDatAtua",GXType.DateTime,8,0} ,
         new Object[] {"UsbNroCelu",GXType.Char,18,0} ,
         new Object[] {"UsbNroIden",GXType.Char,12,0} ,
         new Object[] {"UsbDscOrga",GXType.Char,10,0} ,
         new Object[] {"UsbNroCPF",GXType.Number,15,0} ,
         new Object[] {"UsbNroPIS",GXType.Char,17,0} ,
         new Object[] {"UsbValSenh",GXType.Char,30,0} ,
         new Object[] {"UsbNomPai",GXType.Char,45,0} ,
         new Object[] {"UsbNomMae",GXType.Char,45,0} ,
         new Object[] {"UsbNomConj",GXType.Char,45,0} ,
         new Object[] {"UsbNroUnid",GXType.Int16,4,0} ,
         new Object[] {"UsbCampo1L",GXType.Char,10,0} ,
         new Object[] {"TiuCod",GXType.Char,3,0} ,
         new Object[] {"LtrNro",GXType.Int32,5,0} ,
         new Object[] {"SltNro",GXType.Int16,4,0}
         };
         Object[] prmT004715;
         // The UPDATE list holds the same 45 names as the insert list, but UsbCod moves from first
         // to last. The 44 SET placeholders come before the WHERE UsbCod placeholder in the SQL
         // text, and binding is by position.
         prmT004715 = new Object[] {
         new Object[] {"UsbNomSemA",GXType.Char,35,0} ,
         new Object[] {"UsbDesEnde",GXType.Char,45,0} ,
         new Object[] {"UsbNomBair",GXType.Char,25,0} ,
         new Object[] {"UsbDscComp",GXType.Char,20,0} ,
         new Object[] {"UsbNomCida",GXType.Char,25,0} ,
         new Object[] {"UsbDesUF",GXType.Char,2,0} ,
         new Object[] {"UsbNomPais",GXType.Char,25,0} ,
         new Object[] {"UsbNom",GXType.Char,80,0} ,
         new Object[] {"UsbDatNasc",GXType.DateTime,8,0} ,
         new Object[] {"UsbIndSexo",GXType.Char,1,0} ,
         new Object[] {"UsbDatCada",GXType.DateTime,8,0} ,
         new Object[] {"UsbNroCep",GXType.Char,10,0} ,
         new Object[] {"UsbNroFone",GXType.Char,14,0} ,
         new Object[] {"UsbDesLoca",GXType.Char,50,0} ,
         new Object[] {"UsbNroFonT",GXType.Char,14,0} ,
         new Object[] {"UsbNroRama",GXType.Char,4,0} ,
         new Object[] {"UsbIndAtiv",GXType.Char,1,0} ,
         new Object[] {"UsbDatVali",GXType.DateTime,8,0} ,
         new Object[] {"UsbDesObse",GXType.Char,60,0} ,
         new Object[] {"UsbVerCart",GXType.Int16,1,0} ,
         new Object[] {"UsbNroDigV",GXType.Int16,1,0} ,
         new Object[] {"UsbTurma",GXType.Char,20,0} ,
         new Object[] {"UsbDatUltI",GXType.DateTime,8,0} ,
         new Object[] {"UsbNomFoto",GXType.Char,50,0} ,
         new Object[] {"UsbEndElet",GXType.Char,100,0} ,
         new Object[] {"UsbDesSenh",GXType.Char,6,0} ,
         new Object[] {"UsbDatSusp",GXType.DateTime,8,0} ,
         new Object[] {"SetCod",GXType.Int32,6,0} ,
         new Object[] {"UsbDatReno",GXType.DateTime,8,0} ,
         new Object[] {"UsbDatAtua",GXType.DateTime,8,0} ,
         new Object[] {"UsbNroCelu",GXType.Char,18,0} ,
         new Object[] {"UsbNroIden",GXType.Char,12,0} ,
         new Object[] {"UsbDscOrga",GXType.Char,10,0} ,
         new Object[] {"UsbNroCPF",GXType.Number,15,0} ,
         new Object[] {"UsbNroPIS",GXType.Char,17,0} ,
         new Object[] {"UsbValSenh",GXType.Char,30,0} ,
         new Object[] {"UsbNomPai",GXType.Char,45,0} ,
         new Object[] {"UsbNomMae",GXType.Char,45,0} ,
         new Object[] {"UsbNomConj",GXType.Char,45,0} ,
         new Object[] {"UsbNroUnid",GXType.Int16,4,0} ,
         new Object[] {"UsbCampo1L",GXType.Char,10,0} ,
         new Object[] {"TiuCod",GXType.Char,3,0} ,
         new Object[] {"LtrNro",GXType.Int32,5,0} ,
         new Object[] {"SltNro",GXType.Int16,4,0} ,
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004716;
         prmT004716 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004717;
         prmT004717 = new Object[] {
         new Object[] {"TiuCod",GXType.Char,3,0}
         };
         Object[] prmT004718;
         prmT004718 = new Object[] {
         new Object[] {"LtrNro",GXType.Int32,5,0}
         };
         Object[] prmT004719;
         prmT004719 = new Object[] {
         new Object[] {"LtrNro",GXType.Int32,5,0} ,
         new Object[] {"SltNro",GXType.Int16,4,0}
         };
         Object[] prmT004720;
         prmT004720 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004721;
         prmT004721 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004722;
         prmT004722 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004723;
         prmT004723 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004724;
         prmT004724 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004725;
         prmT004725 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004726;
         prmT004726 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004727;
         prmT004727 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004728;
         prmT004728 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004729;
         prmT004729 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004730;
         prmT004730 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004731;
         prmT004731 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         Object[] prmT004732;
         prmT004732 = new Object[] {
         new Object[] {"UsbCod",GXType.Char,14,0}
         };
         def= new CursorDef[] {
             new CursorDef("T00472", "SELECT UsbCod, UsbNomSemA, UsbDesEnde, UsbNomBair, UsbDscComp, UsbNomCida, UsbDesUF, UsbNomPais, UsbNom, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbNroCep, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, SetCod, UsbDatReno, UsbDatAtua, UsbNroCelu, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L, TiuCod, LtrNro, SltNro FROM Emt011 WHERE UsbCod = :UsbCod  FOR UPDATE OF UsbNomSemA, UsbDesEnde, UsbNomBair, UsbDscComp, UsbNomCida, UsbDesUF, UsbNomPais, UsbNom, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbNroCep, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, SetCod, UsbDatReno, UsbDatAtua, UsbNroCelu, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L, TiuCod, LtrNro, SltNro NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00472,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00473", "SELECT UsbCod, UsbNomSemA, UsbDesEnde, UsbNomBair, UsbDscComp, UsbNomCida, UsbDesUF, UsbNomPais, UsbNom, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbNroCep, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, SetCod, UsbDatReno, UsbDatAtua, UsbNroCelu, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L, TiuCod, LtrNro, SltNro FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00473,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00474", "SELECT TiuDes FROM Emt010 WHERE TiuCod = :TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00474,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00475", "SELECT LtrNom FROM T0089 WHERE LtrNro = :LtrNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT00475,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00476", "SELECT SltNom FROM T0090 WHERE LtrNro = :LtrNro AND SltNro = :SltNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT00476,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00477", "SELECT /*+ FIRST_ROWS(1) */ TM1.UsbCod, TM1.UsbNomSemA, TM1.UsbDesEnde, TM1.UsbNomBair, TM1.UsbDscComp, TM1.UsbNomCida, TM1.UsbDesUF, TM1.UsbNomPais, TM1.UsbNom, TM1.UsbDatNasc, TM1.UsbIndSexo, TM1.UsbDatCada, TM1.UsbNroCep, TM1.UsbNroFone, TM1.UsbDesLoca, TM1.UsbNroFonT, TM1.UsbNroRama, TM1.UsbIndAtiv, TM1.UsbDatVali, TM1.UsbDesObse, T2.TiuDes, TM1.UsbVerCart, TM1.UsbNroDigV, TM1.UsbTurma, TM1.UsbDatUltI, TM1.UsbNomFoto, TM1.UsbEndElet, TM1.UsbDesSenh, TM1.UsbDatSusp, TM1.SetCod, TM1.UsbDatReno, TM1.UsbDatAtua, TM1.UsbNroCelu, TM1.UsbNroIden, TM1.UsbDscOrga, TM1.UsbNroCPF, TM1.UsbNroPIS, TM1.UsbValSenh, T3.LtrNom, T4.SltNom, TM1.UsbNomPai, TM1.UsbNomMae, TM1.UsbNomConj, TM1.UsbNroUnid, TM1.UsbCampo1L, TM1.TiuCod, TM1.LtrNro, TM1.SltNro FROM (((Emt011 TM1 INNER JOIN Emt010 T2 ON T2.TiuCod = TM1.TiuCod) LEFT JOIN T0089 T3 ON T3.LtrNro = TM1.LtrNro) LEFT JOIN T0090 T4 ON T4.LtrNro = TM1.LtrNro AND T4.SltNro = TM1.SltNro) WHERE TM1.UsbCod = :UsbCod ORDER BY TM1.UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00477,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00478", "SELECT TiuDes FROM Emt010 WHERE TiuCod = :TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00478,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00479", "SELECT LtrNom FROM T0089 WHERE LtrNro = :LtrNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT00479,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004710", "SELECT SltNom FROM T0090 WHERE LtrNro = :LtrNro AND SltNro = :SltNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT004710,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004711", "SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT004711,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004712", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod > :UsbCod ORDER BY UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004712,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004713", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod < :UsbCod ORDER BY UsbCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004713,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004714", "INSERT INTO Emt011(UsbCod, UsbNomSemA, UsbDesEnde, UsbNomBair, UsbDscComp, UsbNomCida, UsbDesUF, UsbNomPais, UsbNom, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbNroCep, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, SetCod, UsbDatReno, UsbDatAtua, UsbNroCelu, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L, TiuCod, LtrNro, SltNro, UsbPriorid, UsbQtdDias) VALUES(:UsbCod, :UsbNomSemA, :UsbDesEnde, :UsbNomBair, :UsbDscComp, :UsbNomCida, :UsbDesUF, :UsbNomPais, :UsbNom, :UsbDatNasc, :UsbIndSexo, :UsbDatCada, :UsbNroCep, :UsbNroFone, :UsbDesLoca, :UsbNroFonT, :UsbNroRama, :UsbIndAtiv, :UsbDatVali, :UsbDesObse, :UsbVerCart, :UsbNroDigV, :UsbTurma, :UsbDatUltI, :UsbNomFoto, :UsbEndElet, :UsbDesSenh, :UsbDatSusp, :SetCod, :UsbDatReno, :UsbDatAtua, :UsbNroCelu, :UsbNroIden, :UsbDscOrga, :UsbNroCPF, :UsbNroPIS, :UsbValSenh, :UsbNomPai, :UsbNomMae, :UsbNomConj, :UsbNroUnid, :UsbCampo1L, :TiuCod, :LtrNro, :SltNro, 0, 0)", GxErrorMask.GX_NOMASK,prmT004714)
             ,new CursorDef("T004715", "UPDATE Emt011 SET UsbNomSemA=:UsbNomSemA, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbDscComp=:UsbDscComp, UsbNomCida=:UsbNomCida, UsbDesUF=:UsbDesUF, UsbNomPais=:UsbNomPais, UsbNom=:UsbNom, UsbDatNasc=:UsbDatNasc, UsbIndSexo=:UsbIndSexo, UsbDatCada=:UsbDatCada, UsbNroCep=:UsbNroCep, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbIndAtiv=:UsbIndAtiv, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbDatUltI=:UsbDatUltI, UsbNomFoto=:UsbNomFoto, UsbEndElet=:UsbEndElet, UsbDesSenh=:UsbDesSenh, UsbDatSusp=:UsbDatSusp, SetCod=:SetCod, UsbDatReno=:UsbDatReno, UsbDatAtua=:UsbDatAtua, UsbNroCelu=:UsbNroCelu, UsbNroIden=:UsbNroIden, UsbDscOrga=:UsbDscOrga, UsbNroCPF=:UsbNroCPF, UsbNroPIS=:UsbNroPIS, UsbValSenh=:UsbValSenh, UsbNomPai=:UsbNomPai, UsbNomMae=:UsbNomMae, UsbNomConj=:UsbNomConj, UsbNroUnid=:UsbNroUnid, UsbCampo1L=:UsbCampo1L, TiuCod=:TiuCod, LtrNro=:LtrNro, SltNro=:SltNro  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT004715)
             ,new CursorDef("T004716", "DELETE FROM Emt011  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT004716)
             ,new CursorDef("T004717", "SELECT TiuDes FROM Emt010 WHERE TiuCod = :TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT004717,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004718", "SELECT LtrNom FROM T0089 WHERE LtrNro = :LtrNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT004718,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004719", "SELECT SltNom FROM T0090 WHERE LtrNro = :LtrNro AND SltNro = :SltNro ", true, GxErrorMask.GX_NOMASK, false, this,prmT004719,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004720", "SELECT * FROM (SELECT RdoNroSequ FROM T0099 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004720,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004721", "SELECT * FROM (SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004721,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004722", "SELECT * FROM (SELECT DocNro, ResNroSeq FROM Abt020 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004722,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004723", "SELECT * FROM (SELECT MgvNroSequ FROM T0054 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004723,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004724", "SELECT * FROM (SELECT CrcNroSeq FROM Abt035 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004724,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004725", "SELECT * FROM (SELECT EptNroSequ FROM Emt012 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004725,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004726", "SELECT * FROM (SELECT EqtNroSequ, EqpNroSequ, EqvNroSequ, UsbCod FROM T0113 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004726,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004727", "SELECT * FROM (SELECT UsbCod, RllTip, RllNroSequ FROM T0091 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004727,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004728", "SELECT * FROM (SELECT PexCod, UsbCod FROM imt0011 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004728,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004729", "SELECT * FROM (SELECT UsbCod, DseNroSequ FROM T0061 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004729,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004730", "SELECT * FROM (SELECT UsbCod, UcpCodCamp FROM Emt013 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004730,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004731", "SELECT * FROM (SELECT UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004731,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004732", "SELECT /*+ FIRST_ROWS(100) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT004732,100, GxCacheFrequency.OFF ,true,true )
         };
      }
   }

   /// <summary>
   /// Copies the current row of the given cursor into buf. Each buf slot is an array of one
   /// element, and the value is written to element [0], so the caller sees it through the array it
   /// passed in. Column ordinals start at 1. A buf index grows by one for every nullable column
   /// before it, because each such column is followed by a bool slot filled from wasNull on that
   /// column.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Cases 12 to 14 are missing because their statements return no rows. Cursor numbers above
      // 29 go to getresults30.
      switch ( cursor )
      {
            // Layout for the 45 columns of index 0, 53 buf slots in all. Columns UsbDscComp (5),
            // SetCod (29), UsbNomPai (38), UsbNomMae (39), UsbNomConj (40), UsbNroUnid (41),
            // LtrNro (44) and SltNro (45) each get a null flag straight after their value. For
            // example, column 5 goes to buf[4] with its flag in buf[5], so column 6 lands in
            // buf[6]. By column 29 the offset has grown to 0, then to 1 after that flag, and
            // column 45 ends at buf[51], with its flag in buf[52].
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((string[]) buf[1])[0] = rslt.getString(2, 35);
               ((string[]) buf[2])[0] = rslt.getString(3, 45);
               ((string[]) buf[3])[0] = rslt.getString(4, 25);
               ((string[]) buf[4])[0] = rslt.getString(5, 20);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 25);
               ((string[]) buf[7])[0] = rslt.getString(7, 2);
               ((string[]) buf[8])[0] = rslt.getString(8, 25);
               ((string[]) buf[9])[0] = rslt.getString(9, 80);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((string[]) buf[11])[0] = rslt.getString(11, 1);
               ((DateTime[]) buf[12])[0] = rslt.getGXDate(12);
               ((string[]) buf[13])[0] = rslt.getString(13, 10);
               ((string[]) buf[14])[0] = rslt.getString(14, 14);
               ((string[]) buf[15])[0] = rslt.getString(15, 50);
               ((string[]) buf[16])[0] = rslt.getString(16, 14);
               ((string[]) buf[17])[0] = rslt.getString(17, 4);
               ((string[]) buf[18])[0] = rslt.getString(18, 1);
               ((DateTime[]) buf[19])[0] = rslt.getGXDate(19);
               ((string[]) buf[20])[0] = rslt.getString(20, 60);
               ((short[]) buf[21])[0] = rslt.getShort(21);
               ((short[]) buf[22])[0] = rslt.getShort(22);
               ((string[]) buf[23])[0] = rslt.getString(23, 20);
               ((DateTime[]) buf[24])[0] = rslt.getGXDate(24);
               ((string[]) buf[25])[0] = rslt.getString(25, 50);
               ((string[]) buf[26])[0] = rslt.getString(26, 100);
               ((string[]) buf[27])[0] = rslt.getString(27, 6);
               ((DateTime[]) buf[28])[0] = rslt.getGXDate(28);
               ((int[]) buf[29])[0] = rslt.getInt(29);
               ((bool[]) buf[30])[0] = rslt.wasNull(29);
               ((DateTime[]) buf[31])[0] = rslt.getGXDate(30);
               ((DateTime[]) buf[32])[0] = rslt.getGXDate(31);
               ((string[]) buf[33])[0] = rslt.getString(32, 18);
               ((string[]) buf[34])[0] = rslt.getString(33, 12);
               ((string[]) buf[35])[0] = rslt.getString(34, 10);
               ((long[]) buf[36])[0] = rslt.getLong(35);
               ((string[]) buf[37])[0] = rslt.getString(36, 17);
               ((string[]) buf[38])[0] = rslt.getString(37, 30);
               ((string[]) buf[39])[0] = rslt.getString(38, 45);
               ((bool[]) buf[40])[0] = rslt.wasNull(38);
               ((string[]) buf[41])[0] = rslt.getString(39, 45);
               ((bool[]) buf[42])[0] = rslt.wasNull(39);
               ((string[]) buf[43])[0] = rslt.getString(40, 45);
               ((bool[]) buf[44])[0] = rslt.wasNull(40);
               ((short[]) buf[45])[0] = rslt.getShort(41);
               ((bool[]) buf[46])[0] = rslt.wasNull(41);
               ((string[]) buf[47])[0] = rslt.getString(42, 10);
               ((string[]) buf[48])[0] = rslt.getString(43, 3);
               ((int[]) buf[49])[0] = rslt.getInt(44);
               ((bool[]) buf[50])[0] = rslt.wasNull(44);
               ((short[]) buf[51])[0] = rslt.getShort(45);
               ((bool[]) buf[52])[0] = rslt.wasNull(45);
               return;
            // Index 1 returns the same columns in the same order as index 0, so this case keeps
            // the same 53-slot layout. A caller can pass the same buf to either cursor.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((string[]) buf[1])[0] = rslt.getString(2, 35);
               ((string[]) buf[2])[0] = rslt.getString(3, 45);
               ((string[]) buf[3])[0] = rslt.getString(4, 25);
               ((string[]) buf[4])[0] = rslt.getString(5, 20);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 25);
               ((string[]) buf[7])[0] = rslt.getString(7, 2);
               ((string[]) buf[8])[0] = rslt.getString(8, 25);
               ((string[]) buf[9])[0] = rslt.getString(9, 80);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((string[]) buf[11])[0] = rslt.getString(11, 1);
               ((DateTime[]) buf[12])[0] = rslt.getGXDate(12);
               ((string[]) buf[13])[0] = rslt.getString(13, 10);
               ((string[]) buf[14])[0] = rslt.getString(14, 14);
               ((string[]) buf[15])[0] = rslt.getString(15, 50);
               ((string[]) buf[16])[0] = rslt.getString(16, 14);
               ((string[]) buf[17])[0] = rslt.getString(17, 4);
               ((string[]) buf[18])[0] = rslt.getString(18, 1);
               ((DateTime[]) buf[19])[0] = rslt.getGXDate(19);
               ((string[]) buf[20])[0] = rslt.getString(20, 60);
               ((short[]) buf[21])[0] = rslt.getShort(21);
               ((short[]) buf[22])[0] = rslt.getShort(22);
               ((string[]) buf[23])[0] = rslt.getString(23, 20);
               ((DateTime[]) buf[24])[0] = rslt.getGXDate(24);
               ((string[]) buf[25])[0] = rslt.getString(25, 50);
               ((string[]) buf[26])[0] = rslt.getString(26, 100);
               ((string[]) buf[27])[0] = rslt.getString(27, 6);
               ((DateTime[]) buf[28])[0] = rslt.getGXDate(28);
               ((int[]) buf[29])[0] = rslt.getInt(29);
               ((bool[]) buf[30])[0] = rslt.wasNull(29);
               ((DateTime[]) buf[31])[0] = rslt.getGXDate(30);
               ((DateTime[]) buf[32])[0] = rslt.getGXDate(31);
               ((string[]) buf[33])[0] = rslt.getString(32, 18);
               ((string[]) buf[34])[0] = rslt.getString(33, 12);
               ((string[]) buf[35])[0] = rslt.getString(34, 10);
               ((long[]) buf[36])[0] = rslt.getLong(35);
               ((string[]) buf[37])[0] = rslt.getString(36, 17);
               ((string[]) buf[38])[0] = rslt.getString(37, 30);
               ((string[]) buf[39])[0] = rslt.getString(38, 45);
               ((bool[]) buf[40])[0] = rslt.wasNull(38);
               ((string[]) buf[41])[0] = rslt.getString(39, 45);
               ((bool[]) buf[42])[0] = rslt.wasNull(39);
               ((string[]) buf[43])[0] = rslt.getString(40, 45);
               ((bool[]) buf[44])[0] = rslt.wasNull(40);
               ((short[]) buf[45])[0] = rslt.getShort(41);
               ((bool[]) buf[46])[0] = rslt.wasNull(41);
               ((string[]) buf[47])[0] = rslt.getString(42, 10);
               ((string[]) buf[48])[0] = rslt.getString(43, 3);
               ((int[]) buf[49])[0] = rslt.getInt(44);
               ((bool[]) buf[50])[0] = rslt.wasNull(44);
               ((short[]) buf[51])[0] = rslt.getShort(45);
               ((bool[]) buf[52])[0] = rslt.wasNull(45);
               return;
            // TiuDes is read with width 30, the same width that case 5 uses for its column 21 and
            // that cases 6 and 15 use.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               return;
            // LtrNom and SltNom are read with width 40. This is the shape for indexes 3, 4, 7, 8,
            // 16 and 17.
            case 3 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               return;
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               return;
            // Index 5 adds three joined columns, so the layout has 56 slots instead of 53. TiuDes
            // (column 21) takes buf[21], which pushes UsbVerCart to buf[22]. LtrNom and SltNom
            // (columns 39 and 40) take buf[40] and buf[41] and get no null flag, even though they
            // come from LEFT JOINs. LtrNro, at column 47, ends in buf[52] with its flag in
            // buf[53], and SltNro, at column 48, in buf[54] with its flag in buf[55].
            case 5 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((string[]) buf[1])[0] = rslt.getString(2, 35);
               ((string[]) buf[2])[0] = rslt.getString(3, 45);
               ((string[]) buf[3])[0] = rslt.getString(4, 25);
               ((string[]) buf[4])[0] = rslt.getString(5, 20);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 25);
               ((string[]) buf[7])[0] = rslt.getString(7, 2);
               ((string[]) buf[8])[0] = rslt.getString(8, 25);
               ((string[]) buf[9])[0] = rslt.getString(9, 80);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((string[]) buf[11])[0] = rslt.getString(11, 1);
               ((DateTime[]) buf[12])[0] = rslt.getGXDate(12);
               ((string[]) buf[13])[0] = rslt.getString(13, 10);
               ((string[]) buf[14])[0] = rslt.getString(14, 14);
               ((string[]) buf[15])[0] = rslt.getString(15, 50);
               ((string[]) buf[16])[0] = rslt.getString(16, 14);
               ((string[]) buf[17])[0] = rslt.getString(17, 4);
               ((string[]) buf[18])[0] = rslt.getString(18, 1);
               ((DateTime[]) buf[19])[0] = rslt.getGXDate(19);
               ((string[]) buf[20])[0] = rslt.getString(20, 60);
               ((string[]) buf[21])[0] = rslt.getString(21, 30);
               ((short[]) buf[22])[0] = rslt.getShort(22);
               ((short[]) buf[23])[0] = rslt.getShort(23);
               ((string[]) buf[24])[0] = rslt.getString(24, 20);
               ((DateTime[]) buf[25])[0] = rslt.getGXDate(25);
               ((string[]) buf[26])[0] = rslt.getString(26, 50);
               ((string[]) buf[27])[0] = rslt.getString(27, 100);
               ((string[]) buf[28])[0] = rslt.getString(28, 6);
               ((DateTime[]) buf[29])[0] = rslt.getGXDate(29);
               ((int[]) buf[30])[0] = rslt.getInt(30);
               ((bool[]) buf[31])[0] = rslt.wasNull(30);
               ((DateTime[]) buf[32])[0] = rslt.getGXDate(31);
               ((DateTime[]) buf[33])[0] = rslt.getGXDate(32);
               ((string[]) buf[34])[0] = rslt.getString(33, 18);
               ((string[]) buf[35])[0] = rslt.getString(34, 12);
               ((string[]) buf[36])[0] = rslt.getString(35, 10);
               ((long[]) buf[37])[0] = rslt.getLong(36);
               ((string[]) buf[38])[0] = rslt.getString(37, 17);
               ((string[]) buf[39])[0] = rslt.getString(38, 30);
               ((string[]) buf[40])[0] = rslt.getString(39, 40);
               ((string[]) buf[41])[0] = rslt.getString(40, 40);
               ((string[]) buf[42])[0] = rslt.getString(41, 45);
               ((bool[]) buf[43])[0] = rslt.wasNull(41);
               ((string[]) buf[44])[0] = rslt.getString(42, 45);
               ((bool[]) buf[45])[0] = rslt.wasNull(42);
               ((string[]) buf[46])[0] = rslt.getString(43, 45);
               ((bool[]) buf[47])[0] = rslt.wasNull(43);
               ((short[]) buf[48])[0] = rslt.getShort(44);
               ((bool[]) buf[49])[0] = rslt.wasNull(44);
               ((string[]) buf[50])[0] = rslt.getString(45, 10);
               ((string[]) buf[51])[0] = rslt.getString(46, 3);
               ((int[]) buf[52])[0] = rslt.getInt(47);
               ((bool[]) buf[53])[0] = rslt.wasNull(47);
               ((short[]) buf[54])[0] = rslt.getShort(48);
               ((bool[]) buf[55])[0] = rslt.wasNull(48);
               return;
            case 6 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               return;
            case 7 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               return;
            case 8 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               return;
            // Indexes 9, 10 and 11 return only the key, so buf[0] receives one 14-character
            // UsbCod.
            case 9 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               return;
            case 10 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               return;
            case 11 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               return;
            case 15 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               return;
            case 16 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               return;
            case 17 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               return;
            // Cases 18 to 29 unpack the columns of the reference checks in their SELECT order. The
            // numeric widths follow each column: MgvNroSequ and EptNroSequ use getLong, most
            // sequence numbers use getInt or getShort, and code columns use getString with lengths
            // of 1, 6 or 14.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 21 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 23 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            // Index 24 returns EqtNroSequ as int, EqpNroSequ and EqvNroSequ as short, and UsbCod
            // as a 14-character string, in buf[0] to buf[3].
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 14);
               return;
            case 25 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 26 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 14);
               return;
            case 27 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Index 28 returns UsbCod and UcpCodCamp, the second one read as a 6-character string.
            case 28 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
            case 29 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Any cursor number not matched above goes to getresults30. Only 30 is handled there,
            // so a number above 30 writes nothing into buf and returns normally.
            default :
               getresults30( cursor, rslt, buf) ;
               return;
      }
   }

   /// <summary>
   /// Continues getResults for cursor 30, which returns only the 14-character UsbCod. Any other
   /// number matches no case and leaves buf untouched.
   /// </summary>
   public void getresults30( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
   {
      switch ( cursor )
      {
            case 30 :
               ((string[]) buf[0])[0] = rslt.getString(1, 14);
               return;
      }
   }

   /// <summary>
   /// Binds parms to the placeholders of the given cursor, with statement positions counted from 1.
   /// A nullable placeholder takes two parms slots: first a bool that is true when the value is
   /// null, then the value. So parms indexes run ahead of statement positions by one for each
   /// nullable placeholder before them. Cursors 12, 13 and 14 are bound here even though getResults
   /// skips them.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // Key lookups bind UsbCod with SetParameterChar, which matches the Char declaration
               // in the parameter list.
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 2 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            // LtrNro is nullable. When the flag in parms[0] is true, position 1 is bound as a SQL
            // null of type Int and parms[1] is not read. Otherwise parms[1] is cast to int and
            // bound. A value that is not an int, such as a short, throws InvalidCastException at
            // this cast.
            case 3 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               return;
            // Two nullable placeholders use four parms slots. For example, parms = {false, 7,
            // true, 0} binds LtrNro = 7 and binds SltNro as a SmallInt null, so the query matches
            // no row.
            case 4 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 2 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(2, (short)parms[3]);
               }
               return;
            case 5 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 6 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 7 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               return;
            case 8 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 2 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(2, (short)parms[3]);
               }
               return;
            case 9 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 10 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 11 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            // INSERT binding: 45 positions from 53 parms slots. Before any nullable column, parms
            // and position share the same offset. The flag for UsbDscComp then takes parms[4] and
            // its value parms[5], so position 6 reads parms[6]. The flag comes before the value
            // here, which is the reverse of the value-then-flag order that getResults uses for
            // cursor 0. So a buf filled by getResults cannot be passed back as parms without
            // reordering.
            case 12 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               stmt.SetParameterChar(3, (string)parms[2]);
               stmt.SetParameterChar(4, (string)parms[3]);
               // UsbDscComp is bound as a Char null when parms[4] is true. Otherwise parms[5] is
               // bound as a string.
               if ( (bool)parms[4] )
               {
                  stmt.setNull( 5 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(5, (string)parms[5]);
               }
               stmt.SetParameterChar(6, (string)parms[6]);
               stmt.SetParameterChar(7, (string)parms[7]);
               stmt.SetParameterChar(8, (string)parms[8]);
               stmt.SetParameterChar(9, (string)parms[9]);
               // Date columns are bound from a DateTime with SetParameter, and none of them has a
               // null flag, so each parms slot for a date must hold a DateTime.
               stmt.SetParameter(10, (DateTime)parms[10]);
               stmt.SetParameterChar(11, (string)parms[11]);
               stmt.SetParameter(12, (DateTime)parms[12]);
               stmt.SetParameterChar(13, (string)parms[13]);
               stmt.SetParameterChar(14, (string)parms[14]);
               stmt.SetParameterChar(15, (string)parms[15]);
               stmt.SetParameterChar(16, (string)parms[16]);
               stmt.SetParameterChar(17, (string)parms[17]);
               stmt.SetParameterChar(18, (string)parms[18]);
               stmt.SetParameter(19, (DateTime)parms[19]);
               stmt.SetParameterChar(20, (string)parms[20]);
               stmt.SetParameter(21, (short)parms[21]);
               stmt.SetParameter(22, (short)parms[22]);
               stmt.SetParameterChar(23, (string)parms[23]);
               stmt.SetParameter(24, (DateTime)parms[24]);
               stmt.SetParameterChar(25, (string)parms[25]);
               stmt.SetParameterChar(26, (string)parms[26]);
               stmt.SetParameterChar(27, (string)parms[27]);
               stmt.SetParameter(28, (DateTime)parms[28]);
               // SetCod at position 29 uses flag parms[29] and value parms[30]. The offset from
               // the UsbDscComp flag is why every later position reads parms one higher.
               if ( (bool)parms[29] )
               {
                  stmt.setNull( 29 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(29, (int)parms[30]);
               }
               stmt.SetParameter(30, (DateTime)parms[31]);
               stmt.SetParameter(31, (DateTime)parms[32]);
               stmt.SetParameterChar(32, (string)parms[33]);
               stmt.SetParameterChar(33, (string)parms[34]);
               stmt.SetParameterChar(34, (string)parms[35]);
               // UsbNroCPF is bound from a long, matching its declaration as Number with length 15
               // and the getLong read in getResults.
               stmt.SetParameter(35, (long)parms[36]);
               stmt.SetParameterChar(36, (string)parms[37]);
               stmt.SetParameterChar(37, (string)parms[38]);
               // Positions 38 to 41 (UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid) are each
               // nullable. Their flag and value pairs take parms[39] to parms[46], and the offset
               // grows to 5 by the end of them.
               if ( (bool)parms[39] )
               {
                  stmt.setNull( 38 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(38, (string)parms[40]);
               }
               if ( (bool)parms[41] )
               {
                  stmt.setNull( 39 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(39, (string)parms[42]);
               }
               if ( (bool)parms[43] )
               {
                  stmt.setNull( 40 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(40, (string)parms[44]);
               }
               if ( (bool)parms[45] )
               {
                  stmt.setNull( 41 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(41, (short)parms[46]);
               }
               // UsbCampo1L and TiuCod are bound without a null flag, from parms[47] and
               // parms[48].
               stmt.SetParameterChar(42, (string)parms[47]);
               stmt.SetParameterChar(43, (string)parms[48]);
               // LtrNro and SltNro close the insert at positions 44 and 45, with flag and value
               // pairs in parms[49] to parms[52], so parms must hold 53 elements.
               if ( (bool)parms[49] )
               {
                  stmt.setNull( 44 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(44, (int)parms[50]);
               }
               if ( (bool)parms[51] )
               {
                  stmt.setNull( 45 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(45, (short)parms[52]);
               }
               return;
            // UPDATE binding. The SET list starts at UsbNomSemA, so every position is one lower
            // than in the insert: UsbDscComp is position 4, with its flag in parms[3] and its
            // value in parms[4]. The parms layout is the insert layout without its first slot and
            // with UsbCod moved to the end.
            case 13 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               stmt.SetParameterChar(3, (string)parms[2]);
               if ( (bool)parms[3] )
               {
                  stmt.setNull( 4 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(4, (string)parms[4]);
               }
               stmt.SetParameterChar(5, (string)parms[5]);
               stmt.SetParameterChar(6, (string)parms[6]);
               stmt.SetParameterChar(7, (string)parms[7]);
               stmt.SetParameterChar(8, (string)parms[8]);
               stmt.SetParameter(9, (DateTime)parms[9]);
               stmt.SetParameterChar(10, (string)parms[10]);
               stmt.SetParameter(11, (DateTime)parms[11]);
               stmt.SetParameterChar(12, (string)parms[12]);
               stmt.SetParameterChar(13, (string)parms[13]);
               stmt.SetParameterChar(14, (string)parms[14]);
               stmt.SetParameterChar(15, (string)parms[15]);
               stmt.SetParameterChar(16, (string)parms[16]);
               stmt.SetParameterChar(17, (string)parms[17]);
               stmt.SetParameter(18, (DateTime)parms[18]);
               stmt.SetParameterChar(19, (string)parms[19]);
               stmt.SetParameter(20, (short)parms[20]);
               stmt.SetParameter(21, (short)parms[21]);
               stmt.SetParameterChar(22, (string)parms[22]);
               stmt.SetParameter(23, (DateTime)parms[23]);
               stmt.SetParameterChar(24, (string)parms[24]);
               stmt.SetParameterChar(25, (string)parms[25]);
               stmt.SetParameterChar(26, (string)parms[26]);
               stmt.SetParameter(27, (DateTime)parms[27]);
               // SetCod at position 28 reads flag parms[28] and value parms[29], one position and
               // one slot lower than in the insert.
               if ( (bool)parms[28] )
               {
                  stmt.setNull( 28 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(28, (int)parms[29]);
               }
               stmt.SetParameter(29, (DateTime)parms[30]);
               stmt.SetParameter(30, (DateTime)parms[31]);
               stmt.SetParameterChar(31, (string)parms[32]);
               stmt.SetParameterChar(32, (string)parms[33]);
               stmt.SetParameterChar(33, (string)parms[34]);
               stmt.SetParameter(34, (long)parms[35]);
               stmt.SetParameterChar(35, (string)parms[36]);
               stmt.SetParameterChar(36, (string)parms[37]);
               if ( (bool)parms[38] )
               {
                  stmt.setNull( 37 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(37, (string)parms[39]);
               }
               if ( (bool)parms[40] )
               {
                  stmt.setNull( 38 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(38, (string)parms[41]);
               }
               if ( (bool)parms[42] )
               {
                  stmt.setNull( 39 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameterChar(39, (string)parms[43]);
               }
               if ( (bool)parms[44] )
               {
                  stmt.setNull( 40 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(40, (short)parms[45]);
               }
               stmt.SetParameterChar(41, (string)parms[46]);
               stmt.SetParameterChar(42, (string)parms[47]);
               // LtrNro and SltNro at positions 43 and 44 use parms[48] to parms[51], which leaves
               // parms[52] for the key.
               if ( (bool)parms[48] )
               {
                  stmt.setNull( 43 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(43, (int)parms[49]);
               }
               if ( (bool)parms[50] )
               {
                  stmt.setNull( 44 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(44, (short)parms[51]);
               }
               // The WHERE key is bound last, at position 45, from parms[52]. With the wrong key
               // in that slot, the statement updates a different row, or no row.
               stmt.SetParameterChar(45, (string)parms[52]);
               return;
            // DELETE binds only UsbCod.
            case 14 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 15 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            // The third LtrNro lookup binds the same flag and value pair as cases 3 and 7.
            case 16 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               return;
            case 17 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 2 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(2, (short)parms[3]);
               }
               return;
            // Each reference check, from index 18 to 29, takes the one UsbCod of the record being
            // checked from parms[0].
            case 18 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 19 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 20 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 21 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 22 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 23 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 24 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 25 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 26 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 27 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 28 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 29 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            // Numbers above 29 go to setparameters30. Only 30 is bound there, and any other number
            // returns without binding anything.
            default :
               setparameters30( cursor, stmt, parms) ;
               return;
      }
   }

   /// <summary>
   /// Continues setParameters for cursor 30, binding its single UsbCod placeholder from parms[0].
   /// Any other cursor number matches no case and binds nothing.
   /// </summary>
   public void setparameters30( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
   {
      switch ( cursor )
      {
            case 30 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
      }
   }

}

}
