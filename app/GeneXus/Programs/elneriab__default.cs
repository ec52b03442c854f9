/*
 * Supplies the SQL text, parameter layouts and result mappings for nineteen read-only cursors that
 * a document-display program runs through a data store provider. getCursors builds the definitions
 * once into a static array and wraps each one in a ForEachCursor. The position of a cursor in that
 * array is the cursor number the caller passes back later. For each number, setParameters binds
 * the caller's object array to the statement's placeholders, and getResults copies the current row
 * into the caller's one-element typed buffers. The three methods must agree on cursor numbering,
 * and the buffer and parameter orders must match the column and placeholder orders in the SQL.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Document record and its printed form: the linked files (T0076), background setting, unit count and parameters, then for the print the document with type and language, title entries and authors (T0042, T0043), subjects (T0029, T0032), notes (T0015), catalogue fields with labels and subfield entities (MAT011, MAT001, MAT012, MAT002, MAT005), item files (T0062), unit names, the open loan of a copy (Abt019) and the person in charge of a location (T0052).
   /// </summary>
   public class elneriab__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in definition order, so cursor number n runs
      /// def[n] (H009W2 is 0, H009W20 is 18); reordering either list shifts the numbers that
      /// getResults and setParameters switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first because def stays null until cursorDefinitions fills it.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper; the
      /// entries hold only SQL text and parameter layouts, never row data.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls, on any instance, reuse it.
         if ( def == null )
         {
            // Each ParDef gives the placeholder name, database type, length and decimals; the
            // array order is the binding order, because setParameters binds by position, not by
            // name.
            Object[] prmH009W2;
            prmH009W2 = new Object[] {
            new ParDef("AV251VncCo",GXType.Char,20,0)
            };
            // Cursors 1 to 4 take no parameters, which is why setParameters has no case for them.
            Object[] prmH009W3;
            prmH009W3 = new Object[] {
            };
            Object[] prmH009W4;
            prmH009W4 = new Object[] {
            };
            Object[] prmH009W5;
            prmH009W5 = new Object[] {
            };
            Object[] prmH009W6;
            prmH009W6 = new Object[] {
            };
            Object[] prmH009W7;
            prmH009W7 = new Object[] {
            new ParDef("AV12DocNro",GXType.Int32,6,0)
            };
            Object[] prmH009W8;
            prmH009W8 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            // Two keys, document number then title-entry sequence, in the same order as their
            // placeholders in H009W9.
            Object[] prmH009W9;
            prmH009W9 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0),
            new ParDef("A286DntNro",GXType.Int16,4,0)
            };
            Object[] prmH009W10;
            prmH009W10 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmH009W11;
            prmH009W11 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmH009W12;
            prmH009W12 = new Object[] {
            new ParDef("AV237CvdNr",GXType.Int32,8,0)
            };
            Object[] prmH009W13;
            prmH009W13 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            // A 3-character code first, then a 16-bit sequence, in the order of H009W14's WHERE
            // clause.
            Object[] prmH009W14;
            prmH009W14 = new Object[] {
            new ParDef("AV265TidCo",GXType.Char,3,0),
            new ParDef("A699CedNro",GXType.Int16,4,0)
            };
            // Five keys pick one catalogue field occurrence; the first two are 32-bit and the last
            // three 16-bit, and setParameters case 13 must unbox them with exactly these types.
            Object[] prmH009W15;
            prmH009W15 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0),
            new ParDef("A112CedNro",GXType.Int32,6,0),
            new ParDef("A113CedNro",GXType.Int16,4,0),
            new ParDef("A699CedNro",GXType.Int16,4,0),
            new ParDef("A700CedNro",GXType.Int16,4,0)
            };
            Object[] prmH009W16;
            prmH009W16 = new Object[] {
            new ParDef("AV265TidCo",GXType.Char,3,0),
            new ParDef("A699CedNro",GXType.Int16,4,0),
            new ParDef("A702ScdNro",GXType.Int16,4,0)
            };
            Object[] prmH009W17;
            prmH009W17 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmH009W18;
            prmH009W18 = new Object[] {
            new ParDef("AV190UndCo",GXType.Int16,3,0)
            };
            // Six keys for one copy's open loan. AV187NroTo (2 digits, Int16) and AV186NroTo (8
            // digits, Int32) differ only in their digits and bind to different columns, so their
            // order here and in setParameters case 17 must not be swapped.
            Object[] prmH009W19;
            prmH009W19 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0),
            new ParDef("AV190UndCo",GXType.Int16,3,0),
            new ParDef("AV188NroEx",GXType.Int16,4,0),
            new ParDef("AV189NroIt",GXType.Int32,6,0),
            new ParDef("AV187NroTo",GXType.Int16,2,0),
            new ParDef("AV186NroTo",GXType.Int32,8,0)
            };
            // The location is matched by its 40-character name within a unit, not by its code.
            Object[] prmH009W20;
            prmH009W20 = new Object[] {
            new ParDef("AV190UndCo",GXType.Int16,3,0),
            new ParDef("AV191LocNo",GXType.Char,40,0)
            };
            // Each CursorDef carries the name, SQL, error mask, parameter layout and then a row
            // count: 100 for the cursors that walk several rows, each of which ends with false,
            // false, and 1 for the rest, each of which ends with false, true.
            def = new CursorDef[] {
                 new CursorDef("H009W2", "SELECT VncIndRese, VncNomArqu, VncCodExte, VncNro, VncCodOrig, VncValCont FROM T0076 WHERE VncCodOrig = :AV251VncCo ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W2, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W3", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W4", "SELECT COUNT(*) FROM T0048 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W5", "SELECT ParCod, ParCampo1L FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W6", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W6, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W7", "SELECT T1.TidCod, T1.IdiCod, T1.DocNro, T2.TidIndRecu, T1.DocCodAssu, T2.TidIndAnot, T2.TidCodDici, T2.TidDes, T1.DocCodAuto, T1.DocDesSecT, T1.DocDesEqui, T3.IdiDes, T1.DocDesNotG, T1.DocDesPubl, T1.DocDesBibl, T2.TidIndModo FROM ((T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN T0002 T3 ON T3.IdiCod = T1.IdiCod) WHERE T1.DocNro = :AV12DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W7, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W8", "SELECT DocNro, DntNroSequ, DntDesFisi, DntDesTitu FROM T0042 WHERE DocNro = :A68DocNro ORDER BY DocNro, DntNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W8, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W9", "SELECT T1.DtaNroSequ, T1.AutNro, T1.DocNro, T1.DntNroSequ, T1.DtaTipResp, T2.AutNom FROM (T0043 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) WHERE T1.DocNro = :A68DocNro and T1.DntNroSequ = :A286DntNro ORDER BY T1.DocNro, T1.DntNroSequ, T1.DtaNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W9, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W10", "SELECT T1.PchNro, T1.DocNro, T2.PchDes, T1.DpcNroSeq FROM (T0029 T1 LEFT JOIN T0032 T2 ON T2.PchNro = T1.PchNro) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DpcNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W10, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W11", "SELECT DocNro, DonDesLinh, DonNroSeq FROM T0015 WHERE DocNro = :A68DocNro ORDER BY DocNro, DonNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W11, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W12", "SELECT CvdNro, CvdValCont FROM MAT005 WHERE CvdNro = :AV237CvdNr ORDER BY CvdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W12, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W13", "SELECT DocNro, CedNroRepC, CedNroArti, CedNroItem, CedNroSeqC, CedVal1Ind FROM MAT011 WHERE DocNro = :A68DocNro ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W13, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W14", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicNomRotu FROM MAT001 WHERE DicTipMate = :AV265TidCo and DicNroSequ = :A699CedNro ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W14, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W15", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroAgru FROM MAT012 WHERE DocNro = :A68DocNro and CedNroItem = :A112CedNro and CedNroArti = :A113CedNro and CedNroSeqC = :A699CedNro and CedNroRepC = :A700CedNro ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W15, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W16", "SELECT DicNroSequ, DisNroSequ, DicTipMate, DisTipEnti, DisCodSubc FROM MAT002 WHERE DicTipMate = :AV265TidCo and DicNroSequ = :A699CedNro and DisNroSequ = :A702ScdNro ORDER BY DicTipMate, DicNroSequ, DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W16, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W17", "SELECT DviNroVinc, DocNro, DviNroItem, DviNomArqu, DviDesVinc, DviTipArqu FROM T0062 WHERE DocNro = :A68DocNro ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W17, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H009W18", "SELECT UndCod, UndNomComp FROM T0048 WHERE UndCod = :AV190UndCo ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W18, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W19", "SELECT T1.EptNroSequ, T1.DocNro, T1.EpiNroTomb, T1.EpiIndDevo, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.EpiCodBibU, T2.UsbNom, T1.EpiDatDevP FROM (Abt019 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.EpiCodBibU) WHERE T1.DocNro = :A68DocNro and T1.UndCod = :AV190UndCo and T1.DoeNroSequ = :AV188NroEx and T1.DvoNroVolu = :AV189NroIt and T1.DvoNroTomo = :AV187NroTo and T1.EpiNroTomb = :AV186NroTo and T1.EpiIndDevo = 'N' ORDER BY T1.EptNroSequ, T1.EpiNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W19, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009W20", "SELECT LocCod, LocNom, UndCod, LocNomResp FROM T0052 WHERE UndCod = :AV190UndCo and LocNom = :AV191LocNo ORDER BY UndCod, LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W20, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's buffers. Each buf[k] is a
      /// one-element typed array and the value goes to its [0]. Columns are read by 1-based
      /// position in SELECT order, and each nullable column is followed by a bool slot set from
      /// wasNull, so buffer indexes run ahead of column numbers. For example, in case 5 sixteen
      /// columns fill buf[0] to buf[30]. The string lengths passed match the column widths.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor numbers 0 to 18 map to H009W2 to H009W20; any other number leaves the buffers
         // untouched.
         switch ( cursor )
         {
               // Linked files for one origin code. The sixth column is a BLOB, which getBLOBFile
               // turns into a file using columns 3 and 2, read again, as its arguments; buf[9]
               // receives the returned string.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getBLOBFile(6, rslt.getString(3, 10), rslt.getString(2, 250));
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  return;
               // One configuration row fetched by a fixed code; the code is the key and gets no
               // null flag, while the value can be null.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // COUNT(*) yields exactly one row; the count is read into a short buffer.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Parameter rows ordered by code; only the code and one nullable text column are
               // read.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Same SQL and mapping as case 1, but a separate cursor, so each can be opened and
               // closed on its own and a change to one does not carry over to the other.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Document by number, with its type and language joined through LEFT JOINs. When
               // the type or language code has no match, the joined columns come back null and
               // their flags in buf are set. DocNro, in buf[4], is the only column without a flag.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 30);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 250);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 250);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 30);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 250);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 250);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 250);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 1);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  return;
               // Title entries of a document in sequence order; the two key columns have no null
               // flags.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // Authors of one title entry. AutNro and the name from the LEFT JOINed author table
               // both carry null flags, so a null or unmatched author number shows up in buf[2] or
               // buf[8].
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 250);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // Subject links of a document; the subject number and the joined description are
               // both nullable (flags in buf[1] and buf[4]).
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  return;
               // Note lines of a document; buf[3] holds the line sequence, read last even though
               // it orders the rows.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
               // The value column is read with getLongVarchar, which takes no length argument,
               // unlike the other text columns.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Catalogue fields of a document. The rows are ordered item, article, sequence,
               // repetition, but the SELECT order, and so the buf order, is repetition (buf[1]),
               // article (buf[2]), item (buf[3]), sequence (buf[4]); go by buf index, not by the
               // ORDER BY.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // Field label lookup; buf[1] is the 3-character type taken from the key, and buf[2]
               // and buf[4] hold nullable label data.
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 60);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // Subfield entries of one field occurrence. The rows are sorted by grouping number
               // before sequence and repetition, even though the grouping is read last, into
               // buf[11].
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 2);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((short[]) buf[10])[0] = rslt.getShort(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  return;
               // Subfield definition looked up by type, field sequence and subfield sequence; only
               // the last two columns are nullable.
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // Item files of a document; buf[0] gets DviNroVinc as a short, and buf[1] and
               // buf[2] get the document and item numbers.
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 10);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // Unit name by unit code; the name is nullable, with its flag in buf[2].
               case 16 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Open loan of one copy; the SQL itself fixes EpiIndDevo = 'N'. The first column
               // goes into a long buffer and most key columns here carry null flags. The due date
               // comes through getGXDate into a DateTime slot, and buf[19] is set when that date
               // is null. UsbNom comes from a LEFT JOIN, so it is null when no user matches.
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 14);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 35);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  return;
               // Location rows for a unit and location name; both the name and the person in
               // charge are nullable.
               case 18 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// Binds the caller's parms array to the statement's placeholders by 1-based position. For
      /// cursors 6 to 9, 11, 13, 15 and 17 the values start at parms[1] and parms[0] is never read;
      /// the other cursors start at parms[0]. Each cast unboxes, so an element boxed as int where a
      /// short is expected, or the reverse, throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Cursors 1 to 4 have no parameters and fall through without binding anything.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 7 :
                  // Document number, then the title-entry sequence as a short, matching the Int16
                  // ParDef.
                  stmt.SetParameter(1, (int)parms[1]);
                  stmt.SetParameter(2, (short)parms[2]);
                  return;
               case 8 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 9 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 11 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 12 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 13 :
                  // H009W15 keys in placeholder order: document (int), item (int), then article,
                  // sequence and repetition (shorts).
                  stmt.SetParameter(1, (int)parms[1]);
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (short)parms[4]);
                  stmt.SetParameter(5, (short)parms[5]);
                  return;
               case 14 :
                  // The type code string, then the field and subfield sequences as shorts.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 15 :
                  stmt.SetParameter(1, (int)parms[1]);
                  return;
               case 16 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 17 :
                  // Keys in the order of H009W19's WHERE clause: parms[4] and parms[6] are ints
                  // and parms[5] is a short, matching AV189NroIt, AV187NroTo and AV186NroTo.
                  stmt.SetParameter(1, (int)parms[1]);
                  stmt.SetParameter(2, (short)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (int)parms[4]);
                  stmt.SetParameter(5, (short)parms[5]);
                  stmt.SetParameter(6, (int)parms[6]);
                  return;
               case 18 :
                  // Unit code first, then the location name string.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
