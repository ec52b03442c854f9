/*
 * Reads one document and its related records through fourteen fixed, read-only SQL cursors. The
 * cursors cover linked files, the parameters row, the document header, title entries and their
 * authors, subjects, notes, a controlled value, catalogue fields and labels, item files, unit
 * names, the open loan of one copy and one comment. getCursors builds the shared cursor
 * definitions once and wraps each in a ForEachCursor. setParameters binds a cursor's values by
 * position before it runs, and getResults copies each fetched row into typed one-element arrays.
 * All three methods use the same index, from 0 to 13.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Document record: the linked files (T0076), the parameters row, the document with type and language, its title entries and their authors (T0042, T0043), subjects (T0029, T0032), notes (T0015), controlled values (MAT005), catalogue fields and labels (MAT011, MAT001), item files (T0062), unit names, the open loan of a copy (Abt019) and one comment of the document by its sequence (T0094).
   /// </summary>
   public class elneria__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of fourteen ForEachCursor wrappers. A cursor's position in this array
      /// is the index that getResults and setParameters switch on, so reordering entries here or in
      /// def changes which SQL every index runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is read below, because def stays null until cursorDefinitions fills
         // it on its first call.
         cursorDefinitions();
         // Entry i wraps def[i], so the wrapper array and the definition array always line up one
         // to one.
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
       };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one set of definitions, filled the first
      /// time cursorDefinitions runs.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the fourteen CursorDef entries. Each ParDef gives a
      /// placeholder name, a GXType and a size; the SQL names the same placeholders with a leading
      /// colon.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls skip all construction and reuse the array built on the first call.
         if ( def == null )
         {
            // Each prm array lists, in placeholder order, the values its cursor binds.
            // setParameters must cast each value to the C# type matching the GXType here: Char to
            // string, Int32 to int, Int16 to short.
            Object[] prmH008G2;
            prmH008G2 = new Object[] {
            new ParDef("AV223VncCodOrigem",GXType.Char,20,0)
            };
            // Left empty because the parameters-row query has no WHERE clause, so nothing is bound
            // for it.
            Object[] prmH008G3;
            prmH008G3 = new Object[] {
            };
            Object[] prmH008G4;
            prmH008G4 = new Object[] {
            new ParDef("AV44DocNro",GXType.Int32,6,0)
            };
            Object[] prmH008G5;
            prmH008G5 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0)
            };
            Object[] prmH008G6;
            prmH008G6 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0),
            new ParDef("A46DntNroSequ",GXType.Int16,4,0)
            };
            Object[] prmH008G7;
            prmH008G7 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0)
            };
            Object[] prmH008G8;
            prmH008G8 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0)
            };
            Object[] prmH008G9;
            prmH008G9 = new Object[] {
            new ParDef("AV29CvdNro",GXType.Int32,8,0)
            };
            // The catalogue-field lookup filters on three keys: the document number, a field
            // sequence and a repetition number. setParameters binds them in that same order as
            // int, short, short.
            Object[] prmH008G10;
            prmH008G10 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0),
            new ParDef("Nroseqcampo",GXType.Int16,4,0),
            new ParDef("Nrorepcampo",GXType.Int16,4,0)
            };
            // The label lookup pairs a three-character dictionary code with the field sequence
            // read from a catalogue-field row.
            Object[] prmH008G11;
            prmH008G11 = new Object[] {
            new ParDef("AV189TidCodDicionarioMarc",GXType.Char,3,0),
            new ParDef("A243CedNroSeqC",GXType.Int16,4,0)
            };
            Object[] prmH008G14;
            prmH008G14 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0)
            };
            Object[] prmH008G15;
            prmH008G15 = new Object[] {
            new ParDef("AV204UndCodAux",GXType.Int16,3,0)
            };
            // Six values pick out one copy of a document: document, unit, copy sequence, item,
            // tome and tombo number. Their order here must match the six AND conditions in the
            // loan query.
            Object[] prmH008G16;
            prmH008G16 = new Object[] {
            new ParDef("A5DocNro",GXType.Int32,6,0),
            new ParDef("AV204UndCodAux",GXType.Int16,3,0),
            new ParDef("AV128NroExemplarAux",GXType.Int16,4,0),
            new ParDef("AV130NroItemAux",GXType.Int32,6,0),
            new ParDef("AV134NroTomoAux",GXType.Int16,2,0),
            new ParDef("AV131NroTomboAux",GXType.Int32,8,0)
            };
            // A comment is picked out by both the document number and its own sequence number, so
            // at most one comment row matches.
            Object[] prmH008G17;
            prmH008G17 = new Object[] {
            new ParDef("AV44DocNro",GXType.Int32,6,0),
            new ParDef("AV21CmtNroSequencia",GXType.Int32,6,0)
            };
            // The queries that can return many rows per document pass 100 and false. Those that
            // read one row by key, or only the first parameters row, pass 1 and true. In the loan
            // query, the returned flag 'N' is written into the SQL and is not bound as a
            // parameter.
            def = new CursorDef[] {
                 new CursorDef("H008G2", "SELECT VncIndRese, VncNomArqu, VncCodExte, VncNro, VncCodOrig, VncValCont FROM T0076 WHERE VncCodOrig = :AV223VncCodOrigem ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G2, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H008G3", "SELECT ParCod, ParCampo1L FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H008G4", "SELECT T1.TidCod, T1.IdiCod, T1.DocNro, T2.TidIndRecu, T1.DocCodAssu, T2.TidIndAnot, T2.TidCodDici, T2.TidDes, T1.DocDesSecT, T1.DocDesEqui, COALESCE(T3.IdiDes, ''), T1.DocDesNotG, T1.DocDesBibl, T2.TidIndModo FROM ((T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN T0002 T3 ON T3.IdiCod = T1.IdiCod) WHERE T1.DocNro = :AV44DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H008G5", "SELECT DocNro, DntNroSequ, DntDesFisi, DntDesTitu FROM T0042 WHERE DocNro = :A5DocNro ORDER BY DocNro, DntNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G5, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H008G6", "SELECT T1.DtaNroSequ, T1.AutNro, T1.DocNro, T1.DntNroSequ, T1.DtaTipResp, COALESCE(T2.AutNom, '') FROM (T0043 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) WHERE T1.DocNro = :A5DocNro and T1.DntNroSequ = :A46DntNroSequ ORDER BY T1.DocNro, T1.DntNroSequ, T1.DtaNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G6, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H008G7", "SELECT T1.PchNro, T1.DocNro, COALESCE(T2.PchDes, ''), T1.DpcNroSeq FROM (T0029 T1 LEFT JOIN T0032 T2 ON T2.PchNro = T1.PchNro) WHERE T1.DocNro = :A5DocNro ORDER BY T1.DocNro, T1.DpcNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G7, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H008G8", "SELECT DocNro, DonDesLinh, DonNroSeq FROM T0015 WHERE DocNro = :A5DocNro ORDER BY DocNro, DonNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G8, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H008G9", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV29CvdNro ORDER BY CvdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G9, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H008G10", "SELECT DocNro, CedNroSeqC, CedNroRepC, CedNroArti, CedNroItem, CedVal1Ind FROM MAT011 WHERE DocNro = :A5DocNro and CedNroSeqC = :Nroseqcampo and CedNroRepC = :Nrorepcampo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G10, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H008G11", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicNomRotu FROM MAT001 WHERE DicTipMate = :AV189TidCodDicionarioMarc and DicNroSequ = :A243CedNroSeqC ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G11, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H008G14", "SELECT DviNroVinc, DocNro, DviNroItem, DviTipArqu, DviNomArqu, DviDesVinc, DviDscURL FROM T0062 WHERE DocNro = :A5DocNro ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G14, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H008G15", "SELECT UndCod, UndNomComp FROM T0048 WHERE UndCod = :AV204UndCodAux ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G15, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H008G16", "SELECT T1.EptNroSequ, T1.DocNro, T1.EpiNroTomb, T1.EpiIndDevo, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.EpiCodBibU, COALESCE(T2.UsbNom, ''), T1.EpiDatDevP FROM (Abt019 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.EpiCodBibU) WHERE T1.DocNro = :A5DocNro and T1.UndCod = :AV204UndCodAux and T1.DoeNroSequ = :AV128NroExemplarAux and T1.DvoNroVolu = :AV130NroItemAux and T1.DvoNroTomo = :AV134NroTomoAux and T1.EpiNroTomb = :AV131NroTomboAux and T1.EpiIndDevo = 'N' ORDER BY T1.EptNroSequ, T1.EpiNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G16, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H008G17", "SELECT CmtNroSequ, DocNro, CmtDthRegi, CmtCodLeit, CmtDscCome FROM T0094 WHERE DocNro = :AV44DocNro and CmtNroSequ = :AV21CmtNroSequencia ORDER BY DocNro, CmtNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G17, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf slot is an array of length
      /// one whose element type must match the reader call used, so a caller passing a wrongly
      /// typed slot gets an InvalidCastException. String lengths passed to getString are the
      /// maximum widths read for each column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 6 is read with getBLOBFile, which receives columns 3 and 2 a second time
               // as extra arguments.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  ((string[]) buf[5])[0] = rslt.getBLOBFile(6, rslt.getString(3, 10), rslt.getString(2, 250));
                  return;
               // Only ParCod and the first parameter field are read; callers take the first row,
               // since the query is ordered by ParCod.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
               // An extra null flag for IdiCod goes into buf[2], right after the language code in
               // buf[1]. Because of that flag, columns 3 to 14 land in buf slots of the same
               // number. The language description is coalesced to an empty string in SQL, so it
               // never needs a flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getString(7, 3);
                  ((string[]) buf[8])[0] = rslt.getString(8, 30);
                  ((string[]) buf[9])[0] = rslt.getString(9, 250);
                  ((string[]) buf[10])[0] = rslt.getString(10, 250);
                  ((string[]) buf[11])[0] = rslt.getString(11, 30);
                  ((string[]) buf[12])[0] = rslt.getString(12, 250);
                  ((string[]) buf[13])[0] = rslt.getString(13, 250);
                  ((string[]) buf[14])[0] = rslt.getString(14, 1);
                  return;
               // Title entries come back ordered by their sequence within the document.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((string[]) buf[3])[0] = rslt.getString(4, 250);
                  return;
               // Authors come from a left join, so an author number with no T0038 row still yields
               // a row, with an empty name in buf[5].
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 250);
                  return;
               // The subject number is column 1 and the document number column 2, so buf[0] holds
               // PchNro, not DocNro. A missing subject description comes back as an empty string.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 250);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // The WHERE clause fixes the document, field sequence and repetition. The ORDER BY
               // therefore ranks only by item and then article, and with a fetch size of 1 the
               // first such row is used.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  return;
               // buf[1] holds the dictionary type echoed back from the filter, and buf[2] holds
               // the three-character tag.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  return;
               // Only the URL column, the seventh, gets a null flag, stored in buf[7]. The other
               // file columns are read as plain strings.
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  ((string[]) buf[5])[0] = rslt.getString(6, 250);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1000);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
               // The loan sequence is the single value read as long. The user name comes from a
               // left join and falls back to an empty string. The expected return date is read
               // with getGXDate.
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 14);
                  ((string[]) buf[9])[0] = rslt.getString(10, 35);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  return;
               // The comment's registration moment is read as a date-time. The comment text uses
               // getVarchar with no length cap, unlike the fixed-width reads above.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 14);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the cursor's placeholders by 1-based position before the query runs.
      /// Positions follow the order of the ParDef list for that cursor, and each cast unboxes the
      /// value. For example, an int boxed into a slot declared Int16 throws InvalidCastException
      /// rather than being converted.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The origin code is the single string placeholder of the linked-file query.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // There is no case 1: the parameters-row cursor declares no placeholders, so an
               // index of 1 leaves the switch without binding anything.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // The document number goes first and the title-entry sequence second, matching
               // DocNro and DntNroSequ in the author query.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // The three values bind in order to DocNro, CedNroSeqC and CedNroRepC.
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // The dictionary code goes first as a string, then the field sequence as a short.
               case 9 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 11 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // The casts alternate int and short to match the declared Int32 and Int16 sizes.
               // For example, a copy sequence of 3 must arrive boxed as short in parms[2], and a
               // tombo number of 120045 boxed as int in parms[5].
               case 12 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  return;
               // Both values are int, because the comment sequence is declared Int32 even though
               // other sequence numbers in this helper are Int16.
               case 13 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
