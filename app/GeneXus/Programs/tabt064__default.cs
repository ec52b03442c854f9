/*
 * Defines the numbered SQL statements behind the document, copy and volume maintenance. For each
 * statement it holds the SQL text, the parameter list, and the code that copies a returned row
 * into the caller's buffers. getCursors builds a static table of 65 statement definitions the
 * first time it is called. It wraps each definition in a row-reading or row-changing cursor at the
 * same index, and that index is the cursor number the rest of the program uses. When a reading
 * cursor has a row, getResults switches on the same number and copies each column, in SELECT
 * order, into the first element of the matching typed array in the caller's buffer list. The
 * parameter arrays, the def entries, the cursor array and the switch cases line up by position
 * only, so changing one statement means changing its entry in each of them.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tabt064, the volumes' complement: a document (T0008) with its copy (T0049) and the copy's volume
   /// (T0050), numbered as its pr_default.execute calls and the buffer list of its initialize(): 0-1 a volume by
   /// key, 2 the document's item for the volume (T0060), 3 54 59 the category (abt021), 4-5 a copy by key, 6 the
   /// unit (T0048), 7 39 47 the location (T0052), 8 40 46 the acquisition type (T0006), 9 41 48 the supplier
   /// (Abt022), 10-11 18 a document by key, 12 14 22 the type (T0001), 13 a document with its type, 15 key check,
   /// 16-17 next and previous, 19-21 insert, update and delete of a document, 23-36 49-51 60-63 what refers to a
   /// document, a copy or a volume, 37 the document the screen names, 38 a copy with its descriptions, 42 copy key
   /// check, 43-45 insert, update and delete of a copy, 52 the copy the screen names, 53 a volume with its
   /// category, 55 volume key check, 56-58 insert, update and delete of a volume, 64 the volume the screen names
   /// (the scans take the key parts the screen passes them).
   /// </summary>
   public class tabt064__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per def entry, in the same order, so cursor number n always runs
      /// def[n]. The nine entries at 19-21, 43-45 and 56-58 are UpdateCursor because their
      /// statements are INSERT, UPDATE or DELETE; every other entry is a ForEachCursor, which reads
      /// rows. Each call makes a new array, but the definitions inside it are the one shared static
      /// table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before the array below is built: def is null until the first call, and
         // indexing a null array throws NullReferenceException.
         cursorDefinitions();
         // Element i wraps def[i]. Adding or removing an element here without the same change in
         // def and in getResults moves every later cursor number onto the wrong statement and the
         // wrong buffer layout.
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
            ,new UpdateCursor(def[19])
            ,new UpdateCursor(def[20])
            ,new UpdateCursor(def[21])
            ,new ForEachCursor(def[22])
            ,new ForEachCursor(def[23])
            ,new ForEachCursor(def[24])
            ,new ForEachCursor(def[25])
            ,new ForEachCursor(def[26])
            ,new ForEachCursor(def[27])
            ,new ForEachCursor(def[28])
            ,new ForEachCursor(def[29])
            ,new ForEachCursor(def[30])
            ,new ForEachCursor(def[31])
            ,new ForEachCursor(def[32])
            ,new ForEachCursor(def[33])
            ,new ForEachCursor(def[34])
            ,new ForEachCursor(def[35])
            ,new ForEachCursor(def[36])
            ,new ForEachCursor(def[37])
            ,new ForEachCursor(def[38])
            ,new ForEachCursor(def[39])
            ,new ForEachCursor(def[40])
            ,new ForEachCursor(def[41])
            ,new ForEachCursor(def[42])
            ,new UpdateCursor(def[43])
            ,new UpdateCursor(def[44])
            ,new UpdateCursor(def[45])
            ,new ForEachCursor(def[46])
            ,new ForEachCursor(def[47])
            ,new ForEachCursor(def[48])
            ,new ForEachCursor(def[49])
            ,new ForEachCursor(def[50])
            ,new ForEachCursor(def[51])
            ,new ForEachCursor(def[52])
            ,new ForEachCursor(def[53])
            ,new ForEachCursor(def[54])
            ,new ForEachCursor(def[55])
            ,new UpdateCursor(def[56])
            ,new UpdateCursor(def[57])
            ,new UpdateCursor(def[58])
            ,new ForEachCursor(def[59])
            ,new ForEachCursor(def[60])
            ,new ForEachCursor(def[61])
            ,new ForEachCursor(def[62])
            ,new ForEachCursor(def[63])
            ,new ForEachCursor(def[64])
         };
      }

      /// <summary>
      /// Static, so every instance of the class shares one statement table; cursorDefinitions fills
      /// it once and after that it is only read.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the 65 CursorDef entries. Array prmN belongs to def[N], and
      /// each element of it names one @ parameter that the statement text uses, with its SqlDbType
      /// and two sizes. The prm arrays are locals, so they exist only while the table is being
      /// built.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check makes the build run only on the first call; later calls, from this or
         // any other instance, find def already set and skip everything below.
         if ( def == null )
         {
            // Full key of a volume row in T0050: document, unit, copy sequence, volume number and
            // tome. Int entries carry 9 and SmallInt entries 4 as their first size, and the last
            // number stays 0 in every list except for the decimal DoeValor in prm43 and prm44.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Same five key parts, in the same order, as prm0; def[1] uses them for the read
            // without the update lock.
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Only two parts of the volume key, because T0060 rows are matched on DocNro and
            // DvoNroVolu alone; the unit, the copy sequence and the tome play no part in this
            // lookup.
            Object[] prm2 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0}};
            // A single category code for reading CaeNom from abt021; prm54 and prm59 repeat it for
            // the two later category reads.
            Object[] prm3 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            // Three-part key of a copy in T0049: document, unit, sequence. prm5, prm38, prm42,
            // prm45 and prm49 to prm52 use the same three names in the same order.
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // The unit lookup in T0048 needs only UndCod.
            Object[] prm6 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0}};
            // Locations are keyed by unit and location together, so the same LocCod under two
            // units names two different rows. prm39 and prm47 repeat this pair.
            Object[] prm7 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            // The acquisition type code is a VarChar of size 250, so it is matched as text, unlike
            // the numeric unit, location and supplier codes.
            Object[] prm8 = new Object[] {new Object[] {"@TpaCod",SqlDbType.VarChar,250,0}};
            // The supplier code is an Int; prm41 and prm48 repeat it.
            Object[] prm9 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            // The document key alone. prm11, prm13, prm15 to prm18, prm21 and prm23 to prm37 all
            // use this same single DocNro parameter.
            Object[] prm10 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // The document type code is text, like TpaCod; prm14 and prm22 are the same for the
            // other two type reads.
            Object[] prm12 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            Object[] prm13 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // prm16 and prm17 both take the current document number, which the next and previous
            // scans compare with using > and < respectively.
            Object[] prm14 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            Object[] prm15 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Insert parameters in the order of the INSERT's column list, with the key DocNro
            // first.
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DocCodAssu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,4,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // The same four names as prm19, but DocNro is moved to the end to match where it
            // appears in the UPDATE's WHERE clause. When a statement is edited, its list should
            // keep the order in which the text uses the names.
            Object[] prm20 = new Object[] {new Object[] {"@DocCodAssu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,4,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // A delete needs only the key; anything else that refers to the document is found by
            // the checks in prm23 to prm36.
            Object[] prm21 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm22 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // prm23 to prm36 each give the document number to one check on a table that refers to
            // documents; prm37 gives it to the scan for the document the screen names.
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm24 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm27 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm28 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm29 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm30 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm31 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm32 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm33 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm34 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm35 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm36 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm37 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // The copy key for the joined copy read in def[38].
            Object[] prm38 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm39 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            Object[] prm40 = new Object[] {new Object[] {"@TpaCod",SqlDbType.VarChar,250,0}};
            Object[] prm41 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            Object[] prm42 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Nineteen names, one per column of the copy INSERT and in that column order, where
            // UndCod comes sixteenth instead of next to DocNro as in the key lists. DoeValor is a
            // Decimal with 18 and 4, the only entry whose last number is not 0, so a value such as
            // 1234.5678 keeps its four decimal places.
            Object[] prm43 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeDatAqui",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatBaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDesMoti",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeValor",SqlDbType.Decimal,18,4} ,new Object[] {"@DoeDesMoed",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeDesObse",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeDatLimi",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatVali",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeCodProp",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeCodCent",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeIndNovo",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeCampo1L",SqlDbType.VarChar,250,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@TpaCod",SqlDbType.VarChar,250,0} ,new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            // The SET values come first, in SET order, and the three key parts come last, in WHERE
            // order. UndCod appears only in the key, so this update can change LocCod, TpaCod and
            // ForCod but not the copy's unit.
            Object[] prm44 = new Object[] {new Object[] {"@DoeDatAqui",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatBaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDesMoti",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeValor",SqlDbType.Decimal,18,4} ,new Object[] {"@DoeDesMoed",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeDesObse",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeDatLimi",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatVali",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeCodProp",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeCodCent",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeIndNovo",SqlDbType.VarChar,250,0} ,new Object[] {"@DoeCampo1L",SqlDbType.VarChar,250,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@TpaCod",SqlDbType.VarChar,250,0} ,new Object[] {"@ForCod",SqlDbType.Int,9,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Delete of one copy by its three-part key.
            Object[] prm45 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // prm46 to prm48 come in the order type, location, supplier, while prm39 to prm41 come
            // in the order location, type, supplier. Each list still fits its own def entry
            // because they are matched by index, not by content.
            Object[] prm46 = new Object[] {new Object[] {"@TpaCod",SqlDbType.VarChar,250,0}};
            Object[] prm47 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            Object[] prm48 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            // prm49 to prm51 give the copy key to the checks for rows in T0079, T0074 and T0050
            // that refer to a copy.
            Object[] prm49 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm50 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm51 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm52 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // The full volume key for the volume read joined with its category in def[53].
            Object[] prm53 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm54 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            // The full volume key for the check that a volume with these five parts exists.
            Object[] prm55 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Twelve names in the INSERT's column order. DocNro and DvoNroVolu come tenth and
            // eleventh, after the tome and descriptive fields, and CaeCod comes last.
            Object[] prm56 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDesVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            // Seven SET values, CaeCod included, followed by the five key parts in WHERE order. No
            // key part is in the SET, so an update changes a volume's fields but never which row
            // it is.
            Object[] prm57 = new Object[] {new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDesVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Delete of one volume by all five key parts.
            Object[] prm58 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm59 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            // prm60 to prm63 give the full volume key to the checks on Abt019, Abt068, Abt066 and
            // DescricaoVolume, each of which matches a volume on all five parts.
            Object[] prm60 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm61 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm62 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm63 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // The full volume key for the scan of the volume the screen names.
            Object[] prm64 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Entry N is cursor N. Its name runs one ahead of the index (T001H2 is cursor 0,
            // T001H66 is cursor 64), so the name cannot be used as the cursor number. Reads marked
            // WITH (UPDLOCK) take SQL Server update locks that are held until the transaction
            // ends, so no other transaction can change those rows before this one writes. Cursors
            // 0, 4, 10 and 18 lock; 1, 5 and 11 read the same columns without locking. The INSERT,
            // UPDATE and DELETE entries use a shorter constructor.
            def = new CursorDef[] {
                 new CursorDef("T001H2", "SELECT [DvoDesVolu], [UndCod], [DoeNroSequ], [DvoNroTomo], [DvoNroTomb], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [DocNro], [DvoNroVolu], [CaeCod] FROM [T0050] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T001H3", "SELECT [DvoDesVolu], [UndCod], [DoeNroSequ], [DvoNroTomo], [DvoNroTomb], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [DocNro], [DvoNroVolu], [CaeCod] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T001H4", "SELECT [DocNro] FROM [T0060] WHERE [DocNro] = @DocNro AND [DvoNroVolu] = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T001H5", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T001H6", "SELECT [DocNro], [DoeNroSequ], [DoeDatAqui], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [UndCod], [LocCod], [TpaCod], [ForCod] FROM [T0049] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T001H7", "SELECT [DocNro], [DoeNroSequ], [DoeDatAqui], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [UndCod], [LocCod], [TpaCod], [ForCod] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T001H8", "SELECT [UndNomComp], [UndNomSigl] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T001H9", "SELECT [LocNom] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T001H10", "SELECT [TpaDes] FROM [T0006] WHERE [TpaCod] = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T001H11", "SELECT [ForNomComp] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T001H12", "SELECT [DocNro], [DocCodAssu], [DocQtdVolu], [TidCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T001H13", "SELECT [DocNro], [DocCodAssu], [DocQtdVolu], [TidCod] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T001H14", "SELECT [TidDes], [TidIndNroT] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T001H15", "SELECT TM1.[DocNro], TM1.[DocCodAssu], TM1.[DocQtdVolu], T2.[TidDes], T2.[TidIndNroT], TM1.[TidCod] FROM ([T0008] TM1 LEFT JOIN [T0001] T2 ON T2.[TidCod] = TM1.[TidCod]) WHERE TM1.[DocNro] = @DocNro ORDER BY TM1.[DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T001H16", "SELECT [TidDes], [TidIndNroT] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T001H17", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T001H18", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] > @DocNro) ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T001H19", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] < @DocNro) ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T001H20", "SELECT [DocNro], [DocCodAssu], [DocQtdVolu], [TidCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T001H21", "INSERT INTO [T0008]([DocNro], [DocCodAssu], [DocQtdVolu], [TidCod]) VALUES(@DocNro, @DocCodAssu, @DocQtdVolu, @TidCod)", GxErrorMask.GX_NOMASK,prm19)
                ,new CursorDef("T001H22", "UPDATE [T0008] SET [DocCodAssu]=@DocCodAssu, [DocQtdVolu]=@DocQtdVolu, [TidCod]=@TidCod WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T001H23", "DELETE FROM [T0008] WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T001H24", "SELECT [TidDes], [TidIndNroT] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T001H25", "SELECT [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] FROM [T0021] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T001H26", "SELECT [DocNro], [CmtNroSequ] FROM [T0094] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T001H27", "SELECT [DocNro], [DviNroItem], [DviNroVinc] FROM [T0062] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T001H28", "SELECT [DocNro], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T001H29", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T001H30", "SELECT [DocNro], [CmdCodSist] FROM [T0044] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T001H31", "SELECT [DocNro], [DntNroSequ] FROM [T0042] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T001H32", "SELECT [DocNro], [DavNroSeq] FROM [T0036] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T001H33", "SELECT [DocNro], [EdiNro] FROM [T0035] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T001H34", "SELECT [DocNro], [PlrTip], [PlrNro] FROM [T0080] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T001H35", "SELECT [DocNro], [ResNroSeq] FROM [Abt020] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm33,1,0,true,false )
                ,new CursorDef("T001H36", "SELECT [DocNro], [DpcNroSeq] FROM [T0029] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm34,1,0,true,false )
                ,new CursorDef("T001H37", "SELECT [DocNro], [DonNroSeq] FROM [T0015] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm35,1,0,true,false )
                ,new CursorDef("T001H38", "SELECT [DocNro], [DauNroSequ] FROM [T0045] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm36,1,0,true,false )
                ,new CursorDef("T001H39", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm37,1,0,true,false )
                ,new CursorDef("T001H40", "SELECT T1.[DocNro], T1.[DoeNroSequ], T2.[UndNomComp], T2.[UndNomSigl], T1.[DoeDatAqui], T3.[TpaDes], T4.[LocNom], T1.[DoeDatBaix], T1.[DoeDesMoti], T1.[DoeValor], T1.[DoeDesMoed], T1.[DoeDesObse], T5.[ForNomComp], T1.[DoeDatLimi], T1.[DoeDatVali], T1.[DoeCodProp], T1.[DoeCodCent], T1.[DoeQtdReno], T1.[DoeIndNovo], T1.[DoeCampo1L], T1.[UndCod], T1.[LocCod], T1.[TpaCod], T1.[ForCod] FROM (((([T0049] T1 LEFT JOIN [T0048] T2 ON T2.[UndCod] = T1.[UndCod]) LEFT JOIN [T0006] T3 ON T3.[TpaCod] = T1.[TpaCod]) LEFT JOIN [T0052] T4 ON T4.[UndCod] = T1.[UndCod] AND T4.[LocCod] = T1.[LocCod]) LEFT JOIN [Abt022] T5 ON T5.[ForCod] = T1.[ForCod]) WHERE T1.[DocNro] = @DocNro and T1.[UndCod] = @UndCod and T1.[DoeNroSequ] = @DoeNroSequ ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm38,1,0,true,false )
                ,new CursorDef("T001H41", "SELECT [LocNom] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm39,1,0,true,false )
                ,new CursorDef("T001H42", "SELECT [TpaDes] FROM [T0006] WHERE [TpaCod] = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm40,1,0,true,false )
                ,new CursorDef("T001H43", "SELECT [ForNomComp] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm41,1,0,true,false )
                ,new CursorDef("T001H44", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm42,1,0,true,false )
                ,new CursorDef("T001H45", "INSERT INTO [T0049]([DocNro], [DoeNroSequ], [DoeDatAqui], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [UndCod], [LocCod], [TpaCod], [ForCod]) VALUES(@DocNro, @DoeNroSequ, @DoeDatAqui, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @UndCod, @LocCod, @TpaCod, @ForCod)", GxErrorMask.GX_NOMASK,prm43)
                ,new CursorDef("T001H46", "UPDATE [T0049] SET [DoeDatAqui]=@DoeDatAqui, [DoeDatBaix]=@DoeDatBaix, [DoeDesMoti]=@DoeDesMoti, [DoeValor]=@DoeValor, [DoeDesMoed]=@DoeDesMoed, [DoeDesObse]=@DoeDesObse, [DoeDatLimi]=@DoeDatLimi, [DoeDatVali]=@DoeDatVali, [DoeCodProp]=@DoeCodProp, [DoeCodCent]=@DoeCodCent, [DoeQtdReno]=@DoeQtdReno, [DoeIndNovo]=@DoeIndNovo, [DoeCampo1L]=@DoeCampo1L, [LocCod]=@LocCod, [TpaCod]=@TpaCod, [ForCod]=@ForCod WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm44)
                ,new CursorDef("T001H47", "DELETE FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm45)
                ,new CursorDef("T001H48", "SELECT [TpaDes] FROM [T0006] WHERE [TpaCod] = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm46,1,0,true,false )
                ,new CursorDef("T001H49", "SELECT [LocNom] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm47,1,0,true,false )
                ,new CursorDef("T001H50", "SELECT [ForNomComp] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm48,1,0,true,false )
                ,new CursorDef("T001H51", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CctCod] FROM [T0079] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm49,1,0,true,false )
                ,new CursorDef("T001H52", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro] FROM [T0074] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm50,1,0,true,false )
                ,new CursorDef("T001H53", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm51,1,0,true,false )
                ,new CursorDef("T001H54", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm52,1,0,true,false )
                ,new CursorDef("T001H55", "SELECT T1.[DvoDesVolu], T1.[UndCod], T1.[DoeNroSequ], T1.[DvoNroTomo], T1.[DvoNroTomb], T1.[DvoDatbaix], T1.[DvoDesMoti], T1.[DvoQtdReno], T1.[DvoDatEfet], T2.[CaeNom], T1.[DocNro], T1.[DvoNroVolu], T1.[CaeCod] FROM ([T0050] T1 LEFT JOIN [abt021] T2 ON T2.[CaeCod] = T1.[CaeCod]) WHERE T1.[DocNro] = @DocNro and T1.[UndCod] = @UndCod and T1.[DoeNroSequ] = @DoeNroSequ and T1.[DvoNroVolu] = @DvoNroVolu and T1.[DvoNroTomo] = @DvoNroTomo ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[DvoNroVolu], T1.[DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm53,1,0,true,false )
                ,new CursorDef("T001H56", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm54,1,0,true,false )
                ,new CursorDef("T001H57", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm55,1,0,true,false )
                ,new CursorDef("T001H58", "INSERT INTO [T0050]([UndCod], [DoeNroSequ], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [DocNro], [DvoNroVolu], [CaeCod]) VALUES(@UndCod, @DoeNroSequ, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @DocNro, @DvoNroVolu, @CaeCod)", GxErrorMask.GX_NOMASK,prm56)
                ,new CursorDef("T001H59", "UPDATE [T0050] SET [DvoNroTomb]=@DvoNroTomb, [DvoDesVolu]=@DvoDesVolu, [DvoDatbaix]=@DvoDatbaix, [DvoDesMoti]=@DvoDesMoti, [DvoQtdReno]=@DvoQtdReno, [DvoDatEfet]=@DvoDatEfet, [CaeCod]=@CaeCod WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm57)
                ,new CursorDef("T001H60", "DELETE FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm58)
                ,new CursorDef("T001H61", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm59,1,0,true,false )
                ,new CursorDef("T001H62", "SELECT [EptNroSequ], [EpiNroTomb] FROM [Abt019] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm60,1,0,true,false )
                ,new CursorDef("T001H63", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq] FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm61,1,0,true,false )
                ,new CursorDef("T001H64", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [VpcNroSeq] FROM [Abt066] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm62,1,0,true,false )
                ,new CursorDef("T001H65", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DcvNroLinh] FROM [DescricaoVolume] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm63,1,0,true,false )
                ,new CursorDef("T001H66", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm64,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of reading cursor `cursor` into buf. Column ordinals start at 1 and
      /// slots at 0, so column n goes to slot n-1. Each slot is a one-element array whose type must
      /// match the cast used here, or the cast throws InvalidCastException. The getter follows the
      /// column's SQL type: getVarchar for text, getShort for SmallInt, getInt for Int, getGXDate
      /// for dates and getDecimal for DoeValor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no case for 19-21, 43-45 or 56-58, because their INSERT, UPDATE and DELETE
         // statements return no rows. Any number without a case returns with buf untouched.
         switch ( cursor )
         {
            // Locked volume read with twelve columns in SELECT order. DocNro therefore lands in
            // buf[9] and DvoNroVolu in buf[10] even though both are key parts. The tome DvoNroTomo
            // (SmallInt) goes to buf[3], while DvoNroTomb (Int) goes to buf[4].
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               return;
            // The same columns and slots as case 0, so one buffer list fits both the locked and
            // the unlocked volume read.
            case 1 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               return;
            // Only DocNro comes back from T0060, and it always equals the @DocNro passed. What the
            // read tells is whether a matching row exists.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // CaeNom, the one column of the category read.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Locked copy read with nineteen columns. DoeNroSequ is column 2 and UndCod column 16,
            // so buf[1] holds the sequence and buf[15] the unit. buf[19] is an extra bool filled
            // by wasNull(19): an int slot cannot hold null, so only this flag shows whether the
            // copy has no supplier.
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((short[]) buf[16])[0] = rslt.getShort(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((int[]) buf[18])[0] = rslt.getInt(19);
               ((bool[]) buf[19])[0] = rslt.wasNull(19);
               return;
            // Unlocked copy read with the same twenty-slot layout as case 4, including the ForCod
            // null flag in buf[19].
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((short[]) buf[16])[0] = rslt.getShort(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((int[]) buf[18])[0] = rslt.getInt(19);
               ((bool[]) buf[19])[0] = rslt.wasNull(19);
               return;
            // The unit's full name and abbreviation, both read as text.
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Cases 7, 8 and 9 each copy one text column into buf[0]: the location name, the
            // acquisition type description and the supplier name.
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Locked document read: DocNro as int, DocCodAssu as text, DocQtdVolu as short and
            // TidCod as text.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // The same four slots as case 10, read without the lock.
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // TidIndNroT comes back through getVarchar into a string slot, so the type's second
            // column is handled as text here, not as a number or a bool.
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Document joined with its type. The two type columns sit between DocQtdVolu and
            // TidCod in buf[3] and buf[4], which moves TidCod to buf[5] instead of buf[3] as in
            // cases 10 and 11. Because the join is a LEFT JOIN, a document whose TidCod has no
            // T0001 row still returns its own columns.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               return;
            // The same two text slots as case 12, for the second read of the type.
            case 14 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // A row comes back only when T0008 holds this DocNro, so getting a row tells the
            // caller the number is already taken.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Cursor 16 returns the smallest DocNro above the one passed. With documents 98, 100
            // and 105 and @DocNro 100, it yields 105. If there is no higher number, no row comes
            // back and there is nothing to copy.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Cursor 17 mirrors cursor 16 by sorting in descending order. In the same example,
            // with 100 passed, it yields 98, and no row comes back below the lowest document.
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // The same columns and slots as cases 10 and 11, read under the update lock.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // The third read of TidDes and TidIndNroT, with the same two text slots as cases 12
            // and 14.
            case 22 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Cases 23 to 36 each read at most one row, from a different table, whose DocNro
            // equals the document's; any row at all shows the document is still referred to. Here
            // T0021 gives two ints and then three shorts.
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // T0050 is checked on DocNro alone, so a volume of any copy of the document counts.
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0049 is checked on DocNro alone, so any copy of the document counts.
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // CmdCodSist comes back as text, one of only two checks in this range, with case 32,
            // whose second slot is a string.
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 30 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 31 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // PlrTip is text and PlrNro an int, so the three slots are int, string, int.
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 33 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 34 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 35 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 36 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // The scan for the document the screen names returns only DocNro, ordered by that key.
            case 37 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Copy read joined with unit, type, location and supplier, 24 columns. The joined
            // names sit among the copy's own columns: unit names in buf[2] and buf[3], TpaDes in
            // buf[5], LocNom in buf[6], ForNomComp in buf[12]. As a result, the slots do not line
            // up with case 4. All four joins are LEFT JOINs, so a copy whose codes match nothing
            // still returns a row. buf[24] flags a null ForCod, as in case 4.
            case 38 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               ((String[]) buf[15])[0] = rslt.getVarchar(16);
               ((String[]) buf[16])[0] = rslt.getVarchar(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((short[]) buf[20])[0] = rslt.getShort(21);
               ((short[]) buf[21])[0] = rslt.getShort(22);
               ((String[]) buf[22])[0] = rslt.getVarchar(23);
               ((int[]) buf[23])[0] = rslt.getInt(24);
               ((bool[]) buf[24])[0] = rslt.wasNull(24);
               return;
            // Cases 39, 40 and 41 read the location name, type description and supplier name
            // again, one text slot each, in the same order as cases 7 to 9.
            case 39 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 40 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 41 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // A copy key check: the three key parts come back only when T0049 holds a copy with
            // all three values.
            case 42 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Cases 46, 47 and 48 read the type, the location and the supplier, in that order,
            // each into one text slot.
            case 46 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 47 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 48 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // T0079 rows that refer to the copy: the three key parts, then CctCod as text.
            case 49 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // A T0074 row for the copy: the three key parts, then CurCod as int and DcpNro as
            // short.
            case 50 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Any one volume of the copy: the slots hold that volume's five key parts in key
            // order.
            case 51 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // The scan for the copy the screen names returns only the three key parts.
            case 52 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Volume joined with its category. CaeNom is column 10, so DocNro moves to buf[10],
            // DvoNroVolu to buf[11] and CaeCod to buf[12], one place later than in cases 0 and 1.
            // The LEFT JOIN keeps the volume row when its CaeCod matches no abt021 row.
            case 53 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((int[]) buf[11])[0] = rslt.getInt(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               return;
            // Category name for the volume, one text slot.
            case 54 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // A volume key check: the five parts come back only when T0050 holds a row with all
            // five.
            case 55 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // The third read of CaeNom, again into buf[0].
            case 59 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // An Abt019 row for the volume. EptNroSequ is read with getLong into a long slot and
            // EpiNroTomb with getInt, so the buffer list must hold a long[] first and an int[]
            // second.
            case 60 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // An Abt068 row for the volume: the five key parts, then FavNroSeq as a short in
            // buf[5].
            case 61 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // An Abt066 row for the volume, with the same six-slot layout as case 61 and VpcNroSeq
            // in buf[5].
            case 62 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // A DescricaoVolume row for the volume, with the same six-slot layout and DcvNroLinh
            // as the short in buf[5].
            case 63 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // The scan for the volume the screen names returns the five key parts, in the column
            // order of the volume key.
            case 64 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
         }
      }
   }
}
