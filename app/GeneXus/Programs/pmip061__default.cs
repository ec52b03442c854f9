/*
 * Keeps the 32 read statements behind pmip061 in one static definition array, along with the two
 * switches that bind each statement's parameters and unpack each fetched row. getCursors hands out
 * a ForEachCursor per definition. The cursor number that picks a definition also picks its case in
 * setParameters and getResults, so the prm array, placeholder order, binding casts and buffer
 * layout of one number must change together. Some cursors list lookup tables from a start code,
 * some read rows for one code or key passed first, and the rest scan a document-number range.
 * Several numbers share one statement.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the collection listing (pmip061): the documents, copies and items that pass the
   /// listing's filters, one cursor per reading order and level. Each filter group is
   /// "(:IndTodos... = 'S' or column IN (the chosen codes))", so "S" takes every value; the
   /// classification filter takes up to seven code ranges.
   /// </summary>
   public class pmip061__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new ForEachCursor for each definition, in def order, so array index k is cursor
      /// k. The caller's cursor number indexes this array and the switches in setParameters and
      /// getResults alike. All 32 entries are read cursors; none updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Ensures def exists before it is indexed. The first call builds all 32 definitions;
         // later calls find them ready.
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
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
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
       };
    }

    /// <summary>
    /// Static, so one set of definitions serves every instance of this helper. It stays null until
    /// cursorDefinitions first runs.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // After the first build the whole block is skipped. The prm arrays below are locals that
       // live on only through the CursorDef objects that hold them.
       if ( def == null )
       {
          // Cursor 0 (P00U72) joins T0050 to T0049 on DocNro, UndCod and DoeNroSequ, and T0049 to
          // T0008 on DocNro. It left-joins Abt022 on ForCod, so a copy with no Abt022 match still
          // comes back. It applies every filter group, keeps only T0050 rows whose DvoDatbaix
          // equals AV141DataNula, and limits V.DocNro to the AV208ParmDocInicial to
          // AV207ParmDocFinal range. Rows are ordered by E.DoeDatAqui first, then by the full
          // T0050 key with DvoNroVolu and DvoNroTomo, which gives an acquisition-date reading of
          // the items.
          Object[] prmP00U72 ;
          // 88 entries, one per placeholder name, in the order the SQL first uses each. The date
          // test is split: E.DoeDatAqui >= AV10DatAquisIni (entry 1) applies whatever
          // AV28IndTodosAquis holds, while only E.DoeDatAqui <= AV9DatAquisFim (entry 74) sits
          // under that switch. With AV28 set to "S", the start date still cuts rows and only the
          // end date is lifted. setParameters case 0 binds entry k at position k, using the cast
          // that matches the type declared here.
          prmP00U72 = new Object[] {
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 1 (P00U73) is cursor 0 with two select columns swapped: DvoDatEfet is sixth and
          // DvoDatCada tenth, the reverse of P00U72. Joins, filters, ordering and parameters are
          // the same, so both cursors return the same rows in the same order. getResults case 1
          // therefore stores DvoDatEfet in buf[7] and DvoDatCada in buf[11], while case 0 does the
          // opposite. Reading the two dates by slot number without knowing which of the two
          // cursors ran mixes them up.
          Object[] prmP00U73 ;
          // Entry for entry the same as prmP00U72: the same 88 names, types and lengths.
          // setParameters case 1 also repeats case 0. A filter added to one of these two cursors
          // therefore needs the SQL, this array and both switch cases of the other changed too, or
          // the two stop returning the same rows.
          prmP00U73 = new Object[] {
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 2 (P00U74) lists T0001 document types ordered by TidDes, returning TidIndExig,
          // TidCod and TidDes. When AV33IndTodosTipoDoc is not "S", a type appears only if its
          // TidCod equals one of the seven bound codes. All seven slots take part in the IN test:
          // a slot repeating a chosen code changes nothing, while any other value widens the list.
          // There is no start code here, unlike cursor 10, which reads the same table ordered by
          // TidCod.
          Object[] prmP00U74 ;
          // Eight VarChar(100) entries: the indicator, then TidCod1 to TidCod7. setParameters case
          // 2 binds all eight as strings on every execution, so the seven codes are sent even when
          // "S" makes them irrelevant.
          prmP00U74 = new Object[] {
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0}
          } ;
          // Cursor 3 (P00U75) reads T0008 alone for one TidCod, passed first. It keeps documents
          // whose DocDatInse lies between AV142DocDatInsercaoIni and AV143DocDatInsercaoFim and
          // whose DocNro lies between AV208 and AV207; none of these four bounds has a switch. The
          // classification, area, language and sub-area groups follow. There is no type-list
          // group, since the type is already fixed by equality. The order is DocDatInse then
          // DocNro, giving insertion-date order within that type.
          Object[] prmP00U75 ;
          // 44 entries in first-use order. AV143DocDatInsercaoFim comes last, after
          // AV207ParmDocFinal, because the SQL tests the end date last. In case 3 this gives:
          // position 1 is A1TidCod as a string, 2 the start date, 3 the first document number, 4
          // to 19 and 27 to 35 strings, 20 to 26 and 36 to 42 the area and sub-area shorts, 43 the
          // last document number, and 44 the end date.
          prmP00U75 = new Object[] {
          new Object[] {"A1TidCod",GXType.VarChar,100,0} ,
          new Object[] {"AV142DocDatInsercaoIni",GXType.Date,8,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0} ,
          new Object[] {"AV143DocDatInsercaoFim",GXType.Date,8,0}
          } ;
          // Cursor 4 (P00U76) reads the T0050 rows of one document, A5DocNro, with each row's
          // T0049 copy and Abt022 left-joined for ForNomAbre. Only copy- and item-level groups
          // apply: acquisition type, supplier, owner, acquisition dates, unit, location, category,
          // and DvoDatbaix = AV141DataNula. Unlike cursor 0, both acquisition-date bounds sit
          // inside the AV28IndTodosAquis switch, so "S" lifts the start date too. Within the
          // document, rows come in UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo order.
          Object[] prmP00U76 ;
          // 40 entries: A5DocNro, AV32IndTodosTipoAquis with seven TpaCod strings,
          // AV144IndTodosFornecedor with six Int32 ForCod values, and AV31IndTodosProprietario
          // with seven codes. Then come AV28 with AV10 and AV9, the unit pair, the location pair,
          // AV172IndTodasCategorias with seven Int16 CaeCod values, and AV141DataNula. The
          // supplier list is one slot shorter than every other code list in this file. Cursors 6,
          // 12, 21, 28 and 30 declare the same 40 entries for the same statement.
          prmP00U76 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 5 (P00U77) reads T0008, left-joined to T0001 for TidIndExig. It keeps documents
          // whose DocCodAssu lies between AV54CodAssuntoIni and AV53CodAssuntoFim, on top of the
          // seven-range classification group, and orders by DocCodAssu then DocNro. Codes compare
          // as text: with AV29 not "S" and a range "100" to "199", a DocCodAssu of "150" passes,
          // "200" fails, and "1500" passes because it sorts before "199". A NULL DocCodAssu never
          // appears here, since the outer bounds have no switch.
          Object[] prmP00U77 ;
          // 51 entries. The start code comes first and the end code last, because the SQL tests
          // DocCodAssu >= AV54 first and DocCodAssu <= AV53 after the document-number pair.
          // Between them come the classification group (AV29 and fourteen bounds; pair 3 ends at
          // AV80DocCodAssuntoFim3 and pair 4 at AV79DocCodAssuntoFim4), the type and area groups,
          // the language and sub-area groups, and AV208 and AV207.
          prmP00U77 = new Object[] {
          new Object[] {"AV54CodAssuntoIni",GXType.VarChar,100,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0} ,
          new Object[] {"AV53CodAssuntoFim",GXType.VarChar,100,0}
          } ;
          // Cursor 6 (P00U78) runs the statement of cursor 4 for one A5DocNro. Its supplier group
          // reads "AV144 = 'S' or E.ForCod IN (six codes)". With AV144 "N" and codes 10, 20, 30,
          // 0, 0, 0, a copy with ForCod 20 passes, one with 40 fails, and one with ForCod 0 passes
          // through the repeated slots. A copy whose ForCod is NULL also fails, since NULL IN
          // (...) is never true.
          Object[] prmP00U78 ;
          // The same 40 entries as prmP00U76. Case 6 binds them exactly as case 4 does, with
          // ForCod1 to ForCod6 as ints at positions 11 to 16.
          prmP00U78 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 7 (P00U79) lists T0006 acquisition types in TpaCod order, returning TpaCod and
          // TpaDsc. TpaCod >= AV45TpaCodAux applies always, so the list starts at the given code
          // and skips lower ones. The type group then keeps only the seven chosen codes unless
          // AV32IndTodosTipoAquis is "S". With AV45 "C" and codes "A", "C", "D" stored, "A" is
          // skipped and "C" and "D" come back if selected.
          Object[] prmP00U79 ;
          // Nine VarChar(100) entries: AV45TpaCodAux, AV32IndTodosTipoAquis, then TpaCod1 to
          // TpaCod7. Case 7 binds all nine as strings in this order.
          prmP00U79 = new Object[] {
          new Object[] {"AV45TpaCodAux",GXType.VarChar,100,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0}
          } ;
          // Cursor 8 (P00U710) reads T0049 copies for one acquisition type, A19TpaCod, joined to
          // T0008 and left-joined to Abt022, in DocNro, UndCod, DoeNroSequ order. It filters on
          // classification, type, area, language, sub-area, supplier, owner, unit (E.UndCod) and
          // the document-number range. No T0050 row is joined, so acquisition dates, location,
          // category and DvoDatbaix do not limit it, and a copy comes back once however many items
          // it has. DoeDesMoed is read only here and in cursors 14 and 22.
          Object[] prmP00U710 ;
          // 67 entries: A19TpaCod first, then the document groups, AV144 with six ForCod values,
          // AV31 with seven owner codes, AV34IndTodosUnidades, AV41UndCodSele and the number pair.
          // The acquisition-type list is absent because equality on A19TpaCod already fixes the
          // type.
          prmP00U710 = new Object[] {
          new Object[] {"A19TpaCod",GXType.VarChar,100,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 9 (P00U711) reads the T0050 rows of one copy, fixed by A5DocNro, A16UndCod and
          // A17DoeNroSequ. Its document-level tests compare values bound from outside
          // (A13DocCodAssu, A1TidCod, A7AcoNro, A2IdiCod, A8SacNro), not the joined T0008 columns.
          // Each such test is therefore true or false for the whole copy, and the outcome follows
          // the values supplied, not what T0008 holds. The item-level tests use the joined
          // columns: acquisition dates on E, location, category and DvoDatbaix.
          Object[] prmP00U711 ;
          // 69 entries in first-use order. Each name is declared once even where the SQL repeats
          // it. A13DocCodAssu appears in all fourteen range tests but has one entry, placed
          // between AV29IndTodosClassificacao and AV70DocCodAssuntoIni1 where it is first used.
          // Likewise A1TidCod follows AV33, A7AcoNro follows AV100, A2IdiCod follows AV188 and
          // A8SacNro follows AV101. One binding in case 9 therefore serves every repetition of the
          // name.
          prmP00U711 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A16UndCod",GXType.Int16,4,0} ,
          new Object[] {"A17DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"A13DocCodAssu",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"A1TidCod",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"A7AcoNro",GXType.Int16,4,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"A2IdiCod",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"A8SacNro",GXType.Int16,4,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 10 (P00U712) reads the same T0001 table and type group as cursor 2, but starts
          // at AV47TidCodAux, orders by TidCod and returns TidCod, TidIndExig and TidDes in that
          // order. TidCod >= AV47 has no switch, so types below the start code are never listed,
          // whatever the indicator holds. With AV47 "L" and TidCod values "A", "L" and "M", only
          // "L" and "M" can come back.
          Object[] prmP00U712 ;
          // Nine VarChar(100) entries: the start code, AV33IndTodosTipoDoc, then the seven TidCod
          // values. Case 10 binds them all as strings in this order.
          prmP00U712 = new Object[] {
          new Object[] {"AV47TidCodAux",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0}
          } ;
          // Cursor 11 (P00U713) reads T0008 for one TidCod in DocNro order, with the
          // classification, area, language and sub-area groups and the AV208 to AV207 number
          // range. It differs from cursor 3 by having no insertion-date bounds and not selecting
          // DocDatInse. Every document of the type inside the number range is considered whatever
          // its insertion date, ordered by number rather than by date.
          Object[] prmP00U713 ;
          // 42 entries: A1TidCod, AV29 with fourteen range bounds, AV100 with seven AcoNro values,
          // AV188 with seven IdiCod values, AV101 with seven SacNro values, then AV208 and AV207.
          // Case 11 binds positions 1 to 17 and 25 to 33 as strings, 18 to 24 and 34 to 40 as
          // shorts, and 41 and 42 as ints.
          prmP00U713 = new Object[] {
          new Object[] {"A1TidCod",GXType.VarChar,100,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 12 (P00U714) runs the cursor 4 statement again. Its unit group, "AV34 = 'S' or
          // V.UndCod = AV41UndCodSele", is a single-value test, as is the location group; these
          // are the two groups that take one code rather than a list. With AV34 "N" and AV41 3,
          // only T0050 rows held under unit 3 come back. With AV34 "S" every unit passes, and AV41
          // is still bound but has no effect.
          Object[] prmP00U714 ;
          // The same 40 entries as prmP00U76. AV41UndCodSele is entry 29 and AV35LocCodSele entry
          // 31, both Int16.
          prmP00U714 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 13 (P00U715) lists Abt022 suppliers in ForCod order from AV154ForCodAux,
          // returning ForNomAbre before ForCod. Unless AV144IndTodosFornecedor is "S", only the
          // six bound ForCod values can appear. The start code compares numerically, so AV154 500
          // skips every supplier code below 500.
          Object[] prmP00U715 ;
          // Eight entries: the Int32 start code, the VarChar indicator and six Int32 codes. Case
          // 13 mirrors them as an int, a String and six ints, so a short boxed into one of the int
          // slots fails the unboxing cast.
          prmP00U715 = new Object[] {
          new Object[] {"AV154ForCodAux",GXType.Int32,8,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0}
          } ;
          // Cursor 14 (P00U716) reads T0049 copies for one supplier, A18ForCod, joined to T0008,
          // in DocNro, UndCod, DoeNroSequ order. It filters by the document groups, acquisition
          // type, owner, unit and the number range. Abt022 is not joined, since the supplier is
          // fixed by equality. Case 14 can bind NULL in place of A18ForCod; E.ForCod = NULL is
          // never true, so the cursor then returns no row at all, even for copies whose ForCod is
          // NULL.
          Object[] prmP00U716 ;
          // 68 entries: A18ForCod, the document groups (AV29 through the seven SacNro values),
          // AV32 with seven TpaCod strings, AV31 with seven owner codes, AV34, AV41UndCodSele and
          // the number pair. The supplier list is absent because the supplier is fixed.
          prmP00U716 = new Object[] {
          new Object[] {"A18ForCod",GXType.Int32,8,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 15 (P00U717) runs the statement of cursor 9: one copy's T0050 rows, document
          // tests on bound values, item tests on joined columns, and DvoDatbaix = AV141DataNula.
          // Worked case: with AV100 "N", AcoNro codes 1 to 7 and A7AcoNro 4 bound, the area test
          // passes for the whole copy. With A7AcoNro 9, every row of the copy is rejected. With a
          // NULL flagged in, the IN test is not true and the copy is rejected as well.
          Object[] prmP00U717 ;
          // The same 69 entries as prmP00U711, bound by case 15 with the same null flags and index
          // shifts as case 9.
          prmP00U717 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A16UndCod",GXType.Int16,4,0} ,
          new Object[] {"A17DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"A13DocCodAssu",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"A1TidCod",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"A7AcoNro",GXType.Int16,4,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"A2IdiCod",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"A8SacNro",GXType.Int16,4,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 16 (P00U718) lists abt021 categories in CaeCod order from AV175CaeCodAux,
          // returning CaeCod and CaeNom. It keeps only the seven chosen CaeCod values unless
          // AV172IndTodasCategorias is "S". The same indicator and codes limit V.CaeCod in every
          // cursor that carries the category group, so the categories listed here and the items
          // filtered there follow one selection.
          Object[] prmP00U718 ;
          // Nine entries: the Int16 start code, the VarChar indicator and seven Int16 codes. Case
          // 16 binds a short, a String, then seven shorts.
          prmP00U718 = new Object[] {
          new Object[] {"AV175CaeCodAux",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0}
          } ;
          // Cursor 17 (P00U719) reads the T0050 rows of one category, A24CaeCod, with their T0049
          // and T0008 rows and Abt022 left-joined, in DocNro, UndCod, DoeNroSequ, DvoNroVolu,
          // DvoNroTomo order. It carries every group except the category list and puts both
          // acquisition dates under AV28IndTodosAquis. It requires DvoDatbaix = AV141DataNula and
          // bounds V.DocNro by AV208 and AV207. It is the only cursor here whose select list
          // includes DvoNroTomb, read as an int.
          Object[] prmP00U719 ;
          // 81 entries: A24CaeCod (Int16), the document groups, AV32 with seven TpaCod, AV144 with
          // six ForCod, AV31 with seven owner codes, and AV28 with AV10 and AV9. Then come AV34
          // with AV41, AV30 with AV35, AV141DataNula, and AV208 and AV207. The number range closes
          // the list because the SQL tests it after the DvoDatbaix equality.
          prmP00U719 = new Object[] {
          new Object[] {"A24CaeCod",GXType.Int16,4,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 18 (P00U720) lists T0071 rows in AcoNro order from AV105AcoNroAux, returning
          // AcoNro and AcoCod. It is limited to the seven chosen AcoNro values unless
          // AV100IndTodosAreaConhecimento is "S". The area group in the document cursors tests
          // D.AcoNro against those same seven values, so one selection drives both.
          Object[] prmP00U720 ;
          // Nine entries: the Int16 start value, the VarChar indicator and seven Int16 AcoNro
          // values. Case 18 binds them as a short, a String and seven shorts.
          prmP00U720 = new Object[] {
          new Object[] {"AV105AcoNroAux",GXType.Int16,4,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0}
          } ;
          // Cursor 19 (P00U721) lists the T0072 rows of one AcoNro, A7AcoNro, in SacNro order,
          // returning AcoNro, SacNro and SacNom, limited by the sub-area group. With A7AcoNro 2,
          // AV101 "N" and SacNro codes 1, 3, 0, 0, 0, 0, 0, sub-areas 1 and 3 of area 2 come back,
          // plus a sub-area 0 if one exists. Case 19 can bind NULL for A7AcoNro; AcoNro = NULL is
          // never true, so the cursor is then empty.
          Object[] prmP00U721 ;
          // Nine entries: A7AcoNro, the sub-area indicator and seven Int16 SacNro values.
          prmP00U721 = new Object[] {
          new Object[] {"A7AcoNro",GXType.Int16,4,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0}
          } ;
          // Cursor 20 (P00U722) reads T0008 documents of one area and sub-area pair, A7AcoNro and
          // A8SacNro, left-joined to T0001 for TidIndExig, in DocNro order. It applies the
          // classification, type and language groups and the number range. The area and sub-area
          // lists are absent because both values are fixed by equality. If either value is bound
          // as NULL, its equality fails and no document returns.
          Object[] prmP00U722 ;
          // 35 entries: A7AcoNro, A8SacNro, AV29 with fourteen bounds, AV33 with seven TidCod
          // values, AV188 with seven IdiCod values, then AV208 and AV207. Apart from the two
          // leading shorts, every entry before the number pair is VarChar, which is why case 20
          // binds positions 3 to 33 as strings.
          prmP00U722 = new Object[] {
          new Object[] {"A7AcoNro",GXType.Int16,4,0} ,
          new Object[] {"A8SacNro",GXType.Int16,4,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 21 (P00U723) runs the cursor 4 statement for one A5DocNro. Its location group,
          // "AV30IndTodosLocalizacao = 'S' or V.LocCod = AV35LocCodSele", is single-valued like
          // the unit group. With AV30 "N" and AV35 7, only T0050 rows with LocCod 7 pass, and a
          // row with a NULL LocCod never passes. With AV30 "S", the location value is bound but
          // has no effect.
          Object[] prmP00U723 ;
          // The same 40 entries as prmP00U76. AV30 is entry 30 and AV35LocCodSele entry 31.
          prmP00U723 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 22 (P00U724) reads every T0049 copy joined to its T0008 document, with Abt022
          // left-joined, in DocNro, UndCod, DoeNroSequ order and with no fixed key. It filters on
          // the document groups, acquisition type, supplier, owner, unit and the AV208 to AV207
          // range. It reads no T0050 data, so a copy is listed once even with several items, and
          // acquisition dates, location, category and DvoDatbaix do not limit it.
          Object[] prmP00U724 ;
          // 74 entries: AV29 with fourteen bounds, AV33 with seven TidCod, AV100 with seven
          // AcoNro, AV188 with seven IdiCod, AV101 with seven SacNro, and AV32 with seven TpaCod.
          // Then come AV144 with six ForCod, AV31 with seven owner codes, AV34 with AV41, and the
          // number pair. This is cursor 8's list without the leading A19TpaCod and with the
          // acquisition-type group added.
          prmP00U724 = new Object[] {
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 23 (P00U725) does for one copy what cursor 9 does: it reads the T0050 rows with
          // document tests on bound values. Its WHERE clause names V.UndCod before V.DocNro. It
          // selects CaeCod fifth and LocCod ninth, where cursor 9 has LocCod fifth and CaeCod
          // sixth. Filters and ordering are otherwise identical, so both return the same rows;
          // only the key binding order and the buffer slots differ.
          Object[] prmP00U725 ;
          // 69 entries opening with A16UndCod (Int16), A5DocNro (Int32) and A17DoeNroSequ, in
          // WHERE order; the other 66 match prmP00U711 exactly. Case 23 therefore binds a short,
          // an int and a short at positions 1 to 3, the one place where its binding differs from
          // case 9.
          prmP00U725 = new Object[] {
          new Object[] {"A16UndCod",GXType.Int16,4,0} ,
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A17DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"A13DocCodAssu",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"A1TidCod",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"A7AcoNro",GXType.Int16,4,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"A2IdiCod",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"A8SacNro",GXType.Int16,4,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 24 (P00U726) lists T0069 rows in CurCod order from AV129CurCodAux, returning
          // CurCod and CurNom. It has no indicator and no code list, so every row at or above the
          // start code comes back. The course indicator and course codes appear only in cursor 31.
          Object[] prmP00U726 ;
          // A single Int32 entry, the start code. Case 24 binds it as an int at position 1.
          prmP00U726 = new Object[] {
          new Object[] {"AV129CurCodAux",GXType.Int32,8,0}
          } ;
          // Cursor 25 (P00U727) reads T0074 rows for one course, A108CurCod, joined to T0049 on
          // DocNro, UndCod and DoeNroSequ and to T0008 on DocNro. It orders by DocNro, UndCod,
          // DoeNroSequ, CurCod, DcpNro. It applies the document, acquisition-type, supplier and
          // owner groups, the unit test on CD.UndCod, and the number range on CD.DocNro. T0074
          // rows with different DcpNro for the same copy and course each come back.
          Object[] prmP00U727 ;
          // 75 entries: A108CurCod (Int32) first, then the same sequence as prmP00U724, from AV29
          // down to AV207ParmDocFinal.
          prmP00U727 = new Object[] {
          new Object[] {"A108CurCod",GXType.Int32,8,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 26 (P00U728) reads the T0050 rows of one copy, fixed by Numero1, Numero2 and
          // Numero3 against V.DocNro, V.UndCod and V.DoeNroSequ, joined to T0049, T0008 and Abt022
          // as in cursor 0. Every filter group applies, with both acquisition dates under
          // AV28IndTodosAquis, DvoDatbaix = AV141DataNula and the number range. Unlike cursors 9,
          // 15 and 23, it tests the joined T0008 columns rather than bound document values, and it
          // returns document and supplier fields with each row.
          Object[] prmP00U728 ;
          // 91 entries, the most of any cursor here: Numero1 (Int32), Numero2 and Numero3 (Int16),
          // then every group in SQL order, ending with AV141DataNula, AV208 and AV207. If the
          // key's DocNro lies outside AV208 to AV207, the range test rejects every row.
          prmP00U728 = new Object[] {
          new Object[] {"Numero1",GXType.Int32,8,0} ,
          new Object[] {"Numero2",GXType.Int16,4,0} ,
          new Object[] {"Numero3",GXType.Int16,4,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 27 (P00U729) joins MAT012 to T0008 on DocNro and left-joins T0001. It keeps
          // MAT012 rows whose CedNroSeqC equals AV166DicNroSequencia and whose ScdNroSeqS equals
          // AV167DisNroSequenciaSubcampo, then applies the document groups and the number range. A
          // document returns once per matching MAT012 row. The ORDER BY names M.DocNro alone, so
          // the SQL fixes no order among rows of the same document.
          Object[] prmP00U729 ;
          // 51 entries: AV208ParmDocInicial, the two Int16 sequence numbers, AV29 with fourteen
          // bounds, AV33 with seven TidCod, AV100 with seven AcoNro, AV188 with seven IdiCod,
          // AV101 with seven SacNro, and AV207ParmDocFinal last. The first document number
          // precedes the sequence numbers because the SQL tests D.DocNro >= AV208 first.
          prmP00U729 = new Object[] {
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV166DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV167DisNroSequenciaSubcampo",GXType.Int16,4,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 28 (P00U730) runs the cursor 4 statement for one A5DocNro. Its category group
          // keeps T0050 rows whose CaeCod equals any of seven Int16 values, unless
          // AV172IndTodasCategorias is "S". With codes 2, 5, 5, 5, 5, 5, 5, rows in categories 2
          // and 5 pass and the repeated slots change nothing. A row with a NULL CaeCod passes only
          // under "S".
          Object[] prmP00U730 ;
          // The same 40 entries as prmP00U76. AV172 is entry 32, and the seven CaeCod values are
          // entries 33 to 39.
          prmP00U730 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 29 (P00U731) reads T0008 in DocNro order between AV208 and AV207, left-joined
          // to T0001 for TidIndExig. It is filtered only by the classification, type, area,
          // language and sub-area groups. No copy or item table is joined, so a document passes
          // even if it has no T0049 copy.
          Object[] prmP00U731 ;
          // 49 entries: AV208ParmDocInicial, AV29 with fourteen bounds, AV33 with seven TidCod,
          // AV100 with seven AcoNro, AV188 with seven IdiCod, AV101 with seven SacNro, and
          // AV207ParmDocFinal.
          prmP00U731 = new Object[] {
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Cursor 30 (P00U732) runs the cursor 4 statement once more. Every row it returns
          // satisfies V.DvoDatbaix = AV141DataNula, a test with no switch. A T0050 row with a NULL
          // DvoDatbaix fails that equality and never appears. A row whose DvoDatbaix differs from
          // the bound date is dropped too, whatever the other groups say.
          Object[] prmP00U732 ;
          // The same 40 entries as prmP00U76. AV141DataNula is the last, entry 40, bound as a
          // DateTime.
          prmP00U732 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV28IndTodosAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV10DatAquisIni",GXType.Date,8,0} ,
          new Object[] {"AV9DatAquisFim",GXType.Date,8,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV30IndTodosLocalizacao",GXType.VarChar,100,0} ,
          new Object[] {"AV35LocCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV172IndTodasCategorias",GXType.VarChar,100,0} ,
          new Object[] {"AV176CaeCod1",GXType.Int16,4,0} ,
          new Object[] {"AV177CaeCod2",GXType.Int16,4,0} ,
          new Object[] {"AV178CaeCod3",GXType.Int16,4,0} ,
          new Object[] {"AV179CaeCod4",GXType.Int16,4,0} ,
          new Object[] {"AV180CaeCod5",GXType.Int16,4,0} ,
          new Object[] {"AV181CaeCod6",GXType.Int16,4,0} ,
          new Object[] {"AV182CaeCod7",GXType.Int16,4,0} ,
          new Object[] {"AV141DataNula",GXType.Date,8,0}
          } ;
          // Cursor 31 (P00U733) reads the T0074 rows of one copy, fixed by AV91DocNro, AV8UndCod
          // and AV133DoeNroSequencia, joined to T0049 and T0008, in CurCod, DcpNro order within
          // the copy. The course group keeps rows whose CurCod equals one of seven Int32 values,
          // unless AV126IndTodosCurso is "S". The document, acquisition-type, supplier, owner and
          // unit groups and the number range follow, as in cursor 25.
          Object[] prmP00U733 ;
          // 85 entries: the three key parts, AV126IndTodosCurso with CurCod1 to CurCod7, then the
          // same sequence as prmP00U724 from AV29 to AV207ParmDocFinal. The course codes and the
          // supplier codes are the only Int32 lists.
          prmP00U733 = new Object[] {
          new Object[] {"AV91DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV8UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV133DoeNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV126IndTodosCurso",GXType.VarChar,100,0} ,
          new Object[] {"AV134CurCod1",GXType.Int32,8,0} ,
          new Object[] {"AV135CurCod2",GXType.Int32,8,0} ,
          new Object[] {"AV136CurCod3",GXType.Int32,8,0} ,
          new Object[] {"AV137CurCod4",GXType.Int32,8,0} ,
          new Object[] {"AV138CurCod5",GXType.Int32,8,0} ,
          new Object[] {"AV139CurCod6",GXType.Int32,8,0} ,
          new Object[] {"AV140CurCod7",GXType.Int32,8,0} ,
          new Object[] {"AV29IndTodosClassificacao",GXType.VarChar,100,0} ,
          new Object[] {"AV70DocCodAssuntoIni1",GXType.VarChar,100,0} ,
          new Object[] {"AV77DocCodAssuntoFim1",GXType.VarChar,100,0} ,
          new Object[] {"AV71DocCodAssuntoIni2",GXType.VarChar,100,0} ,
          new Object[] {"AV78DocCodAssuntoFim2",GXType.VarChar,100,0} ,
          new Object[] {"AV72DocCodAssuntoIni3",GXType.VarChar,100,0} ,
          new Object[] {"AV80DocCodAssuntoFim3",GXType.VarChar,100,0} ,
          new Object[] {"AV73DocCodAssuntoIni4",GXType.VarChar,100,0} ,
          new Object[] {"AV79DocCodAssuntoFim4",GXType.VarChar,100,0} ,
          new Object[] {"AV74DocCodAssuntoIni5",GXType.VarChar,100,0} ,
          new Object[] {"AV81DocCodAssuntoFim5",GXType.VarChar,100,0} ,
          new Object[] {"AV75DocCodAssuntoIni6",GXType.VarChar,100,0} ,
          new Object[] {"AV82DocCodAssuntoFim6",GXType.VarChar,100,0} ,
          new Object[] {"AV76DocCodAssuntoIni7",GXType.VarChar,100,0} ,
          new Object[] {"AV83DocCodAssuntoFim7",GXType.VarChar,100,0} ,
          new Object[] {"AV33IndTodosTipoDoc",GXType.VarChar,100,0} ,
          new Object[] {"AV63TidCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV64TidCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV65TidCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV66TidCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV67TidCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV68TidCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV69TidCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV100IndTodosAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV106AcoNro1",GXType.Int16,4,0} ,
          new Object[] {"AV107AcoNro2",GXType.Int16,4,0} ,
          new Object[] {"AV108AcoNro3",GXType.Int16,4,0} ,
          new Object[] {"AV109AcoNro4",GXType.Int16,4,0} ,
          new Object[] {"AV110AcoNro5",GXType.Int16,4,0} ,
          new Object[] {"AV111AcoNro6",GXType.Int16,4,0} ,
          new Object[] {"AV112AcoNro7",GXType.Int16,4,0} ,
          new Object[] {"AV188IndTodosIdiomas",GXType.VarChar,100,0} ,
          new Object[] {"AV192IdiCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV193IdiCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV194IdiCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV195IdiCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV196IdiCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV197IdiCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV198IdiCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV101IndTodosSubAreaConhecimento",GXType.VarChar,100,0} ,
          new Object[] {"AV113SacNro1",GXType.Int16,4,0} ,
          new Object[] {"AV114SacNro2",GXType.Int16,4,0} ,
          new Object[] {"AV115SacNro3",GXType.Int16,4,0} ,
          new Object[] {"AV116SacNro4",GXType.Int16,4,0} ,
          new Object[] {"AV117SacNro5",GXType.Int16,4,0} ,
          new Object[] {"AV118SacNro6",GXType.Int16,4,0} ,
          new Object[] {"AV119SacNro7",GXType.Int16,4,0} ,
          new Object[] {"AV32IndTodosTipoAquis",GXType.VarChar,100,0} ,
          new Object[] {"AV56TpaCod1",GXType.VarChar,100,0} ,
          new Object[] {"AV57TpaCod2",GXType.VarChar,100,0} ,
          new Object[] {"AV58TpaCod3",GXType.VarChar,100,0} ,
          new Object[] {"AV59TpaCod4",GXType.VarChar,100,0} ,
          new Object[] {"AV60TpaCod5",GXType.VarChar,100,0} ,
          new Object[] {"AV61TpaCod6",GXType.VarChar,100,0} ,
          new Object[] {"AV62TpaCod7",GXType.VarChar,100,0} ,
          new Object[] {"AV144IndTodosFornecedor",GXType.VarChar,100,0} ,
          new Object[] {"AV146ForCod1",GXType.Int32,8,0} ,
          new Object[] {"AV147ForCod2",GXType.Int32,8,0} ,
          new Object[] {"AV148ForCod3",GXType.Int32,8,0} ,
          new Object[] {"AV149ForCod4",GXType.Int32,8,0} ,
          new Object[] {"AV150ForCod5",GXType.Int32,8,0} ,
          new Object[] {"AV151ForCod6",GXType.Int32,8,0} ,
          new Object[] {"AV31IndTodosProprietario",GXType.VarChar,100,0} ,
          new Object[] {"AV84DoeCodProprietario1",GXType.VarChar,100,0} ,
          new Object[] {"AV85DoeCodProprietario2",GXType.VarChar,100,0} ,
          new Object[] {"AV86DoeCodProprietario3",GXType.VarChar,100,0} ,
          new Object[] {"AV87DoeCodProprietario4",GXType.VarChar,100,0} ,
          new Object[] {"AV88DoeCodProprietario5",GXType.VarChar,100,0} ,
          new Object[] {"AV89DoeCodProprietario6",GXType.VarChar,100,0} ,
          new Object[] {"AV90DoeCodProprietario7",GXType.VarChar,100,0} ,
          new Object[] {"AV34IndTodosUnidades",GXType.VarChar,100,0} ,
          new Object[] {"AV41UndCodSele",GXType.Int16,4,0} ,
          new Object[] {"AV208ParmDocInicial",GXType.Int32,8,0} ,
          new Object[] {"AV207ParmDocFinal",GXType.Int32,8,0}
          } ;
          // Definitions in cursor-number order. Entry k here is cursor k in getCursors,
          // setParameters and getResults, and each entry pairs a statement text with its prm
          // array. Inserting or removing an entry renumbers every later cursor, so both switches
          // and every caller's cursor numbers would have to shift with it.
          def= new CursorDef[] {
              new CursorDef("P00U72", "SELECT D.DocCodAssu, D.IdiCod, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, V.UndCod, V.DoeNroSequ, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, F.ForNomAbre, V.DocNro, V.DvoNroVolu, V.DvoNroTomo FROM (((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE E.DoeDatAqui >= :AV10DatAquisIni AND V.DocNro >= :AV208ParmDocInicial AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or E.DoeDatAqui <= :AV9DatAquisFim) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula AND V.DocNro <= :AV207ParmDocFinal ORDER BY E.DoeDatAqui, V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U72,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U73", "SELECT D.DocCodAssu, D.IdiCod, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatEfet, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatCada, V.UndCod, V.DoeNroSequ, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, F.ForNomAbre, V.DocNro, V.DvoNroVolu, V.DvoNroTomo FROM (((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE E.DoeDatAqui >= :AV10DatAquisIni AND V.DocNro >= :AV208ParmDocInicial AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or E.DoeDatAqui <= :AV9DatAquisFim) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula AND V.DocNro <= :AV207ParmDocFinal ORDER BY E.DoeDatAqui, V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U73,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U74", "SELECT TidIndExig, TidCod, TidDes FROM T0001 WHERE (:AV33IndTodosTipoDoc = 'S' or TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) ORDER BY TidDes ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U74,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U75", "SELECT D.TidCod, D.DocNro, D.DocCodAssu, D.IdiCod, D.DocDatInse, D.DocInd1, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro FROM T0008 D WHERE D.TidCod = :A1TidCod AND D.DocDatInse >= :AV142DocDatInsercaoIni AND D.DocNro >= :AV208ParmDocInicial AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND D.DocNro <= :AV207ParmDocFinal AND D.DocDatInse <= :AV143DocDatInsercaoFim ORDER BY D.DocDatInse, D.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U75,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U76", "SELECT V.DocNro, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, F.ForNomAbre, V.DvoNroVolu, V.DoeNroSequ, V.UndCod, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.DocNro = :A5DocNro AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U76,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U77", "SELECT D.DocNro, D.IdiCod, D.DocCodAssu, D.DocInd1, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, TD.TidIndExig, D.DocCodAuto FROM (T0008 D LEFT JOIN T0001 TD ON TD.TidCod = D.TidCod) WHERE D.DocCodAssu >= :AV54CodAssuntoIni AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND D.DocNro >= :AV208ParmDocInicial AND D.DocNro <= :AV207ParmDocFinal AND D.DocCodAssu <= :AV53CodAssuntoFim ORDER BY D.DocCodAssu, D.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U77,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U78", "SELECT V.DocNro, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, F.ForNomAbre, V.DvoNroVolu, V.DoeNroSequ, V.UndCod, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.DocNro = :A5DocNro AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U78,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U79", "SELECT TpaCod, TpaDsc FROM T0006 WHERE (TpaCod >= :AV45TpaCodAux) AND (:AV32IndTodosTipoAquis = 'S' or TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) ORDER BY TpaCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U79,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U710", "SELECT E.TpaCod, D.DocCodAssu, D.IdiCod, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, F.ForNomAbre, E.DoeNroSequ, E.UndCod, E.DocNro, E.ForCod, E.DoeCodProp, E.DoeDesMoed FROM ((T0049 E INNER JOIN T0008 D ON D.DocNro = E.DocNro) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE E.TpaCod = :A19TpaCod AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV34IndTodosUnidades = 'S' or E.UndCod = :AV41UndCodSele) AND E.DocNro >= :AV208ParmDocInicial AND E.DocNro <= :AV207ParmDocFinal ORDER BY E.DocNro, E.UndCod, E.DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U710,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U711", "SELECT V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, V.DvoNroVolu, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) WHERE V.DocNro = :A5DocNro AND V.UndCod = :A16UndCod AND V.DoeNroSequ = :A17DoeNroSequ AND (:AV29IndTodosClassificacao = 'S' or (:A13DocCodAssu >= :AV70DocCodAssuntoIni1 and :A13DocCodAssu <= :AV77DocCodAssuntoFim1) or (:A13DocCodAssu >= :AV71DocCodAssuntoIni2 and :A13DocCodAssu <= :AV78DocCodAssuntoFim2) or (:A13DocCodAssu >= :AV72DocCodAssuntoIni3 and :A13DocCodAssu <= :AV80DocCodAssuntoFim3) or (:A13DocCodAssu >= :AV73DocCodAssuntoIni4 and :A13DocCodAssu <= :AV79DocCodAssuntoFim4) or (:A13DocCodAssu >= :AV74DocCodAssuntoIni5 and :A13DocCodAssu <= :AV81DocCodAssuntoFim5) or (:A13DocCodAssu >= :AV75DocCodAssuntoIni6 and :A13DocCodAssu <= :AV82DocCodAssuntoFim6) or (:A13DocCodAssu >= :AV76DocCodAssuntoIni7 and :A13DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or :A1TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or :A7AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or :A2IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or :A8SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U711,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U712", "SELECT TidCod, TidIndExig, TidDes FROM T0001 WHERE (TidCod >= :AV47TidCodAux) AND (:AV33IndTodosTipoDoc = 'S' or TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U712,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U713", "SELECT D.TidCod, D.DocNro, D.DocCodAssu, D.IdiCod, D.DocInd1, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro FROM T0008 D WHERE D.TidCod = :A1TidCod AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND D.DocNro >= :AV208ParmDocInicial AND D.DocNro <= :AV207ParmDocFinal ORDER BY D.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U713,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U714", "SELECT V.DocNro, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, F.ForNomAbre, V.DvoNroVolu, V.DoeNroSequ, V.UndCod, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.DocNro = :A5DocNro AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U714,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U715", "SELECT ForNomAbre, ForCod FROM Abt022 WHERE (ForCod >= :AV154ForCodAux) AND (:AV144IndTodosFornecedor = 'S' or ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) ORDER BY ForCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U715,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U716", "SELECT E.ForCod, D.DocCodAssu, D.IdiCod, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, E.DoeNroSequ, E.UndCod, E.DocNro, E.TpaCod, E.DoeCodProp, E.DoeDesMoed FROM (T0049 E INNER JOIN T0008 D ON D.DocNro = E.DocNro) WHERE E.ForCod = :A18ForCod AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV34IndTodosUnidades = 'S' or E.UndCod = :AV41UndCodSele) AND E.DocNro >= :AV208ParmDocInicial AND E.DocNro <= :AV207ParmDocFinal ORDER BY E.DocNro, E.UndCod, E.DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U716,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U717", "SELECT V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, V.DvoNroVolu, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) WHERE V.DocNro = :A5DocNro AND V.UndCod = :A16UndCod AND V.DoeNroSequ = :A17DoeNroSequ AND (:AV29IndTodosClassificacao = 'S' or (:A13DocCodAssu >= :AV70DocCodAssuntoIni1 and :A13DocCodAssu <= :AV77DocCodAssuntoFim1) or (:A13DocCodAssu >= :AV71DocCodAssuntoIni2 and :A13DocCodAssu <= :AV78DocCodAssuntoFim2) or (:A13DocCodAssu >= :AV72DocCodAssuntoIni3 and :A13DocCodAssu <= :AV80DocCodAssuntoFim3) or (:A13DocCodAssu >= :AV73DocCodAssuntoIni4 and :A13DocCodAssu <= :AV79DocCodAssuntoFim4) or (:A13DocCodAssu >= :AV74DocCodAssuntoIni5 and :A13DocCodAssu <= :AV81DocCodAssuntoFim5) or (:A13DocCodAssu >= :AV75DocCodAssuntoIni6 and :A13DocCodAssu <= :AV82DocCodAssuntoFim6) or (:A13DocCodAssu >= :AV76DocCodAssuntoIni7 and :A13DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or :A1TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or :A7AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or :A2IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or :A8SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U717,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U718", "SELECT CaeCod, CaeNom FROM abt021 WHERE (CaeCod >= :AV175CaeCodAux) AND (:AV172IndTodasCategorias = 'S' or CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) ORDER BY CaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U718,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U719", "SELECT V.CaeCod, D.DocCodAssu, D.IdiCod, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.DvoDatEfet, V.LocCod, V.DvoDatbaix, V.DvoNroTomb, V.DocNro, V.UndCod, V.DoeNroSequ, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, F.ForNomAbre, V.DvoNroVolu, V.DvoNroTomo FROM (((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.CaeCod = :A24CaeCod AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND V.DvoDatbaix = :AV141DataNula AND V.DocNro >= :AV208ParmDocInicial AND V.DocNro <= :AV207ParmDocFinal ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U719,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U720", "SELECT AcoNro, AcoCod FROM T0071 WHERE (AcoNro >= :AV105AcoNroAux) AND (:AV100IndTodosAreaConhecimento = 'S' or AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) ORDER BY AcoNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U720,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U721", "SELECT AcoNro, SacNro, SacNom FROM T0072 WHERE (AcoNro = :A7AcoNro) AND (:AV101IndTodosSubAreaConhecimento = 'S' or SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) ORDER BY AcoNro, SacNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U721,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U722", "SELECT D.AcoNro, D.SacNro, D.DocNro, D.DocCodAssu, D.IdiCod, D.DocInd1, D.TidCod, D.DocDesTitu, D.DocNomAuto, TD.TidIndExig FROM (T0008 D LEFT JOIN T0001 TD ON TD.TidCod = D.TidCod) WHERE D.AcoNro = :A7AcoNro AND D.SacNro = :A8SacNro AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND D.DocNro >= :AV208ParmDocInicial AND D.DocNro <= :AV207ParmDocFinal ORDER BY D.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U722,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U723", "SELECT V.DocNro, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, F.ForNomAbre, V.DvoNroVolu, V.DoeNroSequ, V.UndCod, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.DocNro = :A5DocNro AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U723,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U724", "SELECT D.DocCodAssu, D.IdiCod, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, F.ForNomAbre, E.DoeNroSequ, E.DocNro, E.UndCod, E.TpaCod, E.ForCod, E.DoeCodProp, E.DoeDesMoed FROM ((T0049 E INNER JOIN T0008 D ON D.DocNro = E.DocNro) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV34IndTodosUnidades = 'S' or E.UndCod = :AV41UndCodSele) AND E.DocNro >= :AV208ParmDocInicial AND E.DocNro <= :AV207ParmDocFinal ORDER BY E.DocNro, E.UndCod, E.DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U724,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U725", "SELECT V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoDatCada, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, V.DvoNroVolu, V.LocCod, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) WHERE V.UndCod = :A16UndCod AND V.DocNro = :A5DocNro AND V.DoeNroSequ = :A17DoeNroSequ AND (:AV29IndTodosClassificacao = 'S' or (:A13DocCodAssu >= :AV70DocCodAssuntoIni1 and :A13DocCodAssu <= :AV77DocCodAssuntoFim1) or (:A13DocCodAssu >= :AV71DocCodAssuntoIni2 and :A13DocCodAssu <= :AV78DocCodAssuntoFim2) or (:A13DocCodAssu >= :AV72DocCodAssuntoIni3 and :A13DocCodAssu <= :AV80DocCodAssuntoFim3) or (:A13DocCodAssu >= :AV73DocCodAssuntoIni4 and :A13DocCodAssu <= :AV79DocCodAssuntoFim4) or (:A13DocCodAssu >= :AV74DocCodAssuntoIni5 and :A13DocCodAssu <= :AV81DocCodAssuntoFim5) or (:A13DocCodAssu >= :AV75DocCodAssuntoIni6 and :A13DocCodAssu <= :AV82DocCodAssuntoFim6) or (:A13DocCodAssu >= :AV76DocCodAssuntoIni7 and :A13DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or :A1TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or :A7AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or :A2IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or :A8SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U725,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U726", "SELECT CurCod, CurNom FROM T0069 WHERE CurCod >= :AV129CurCodAux ORDER BY CurCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U726,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U727", "SELECT CD.CurCod, D.DocCodAssu, D.TidCod, D.AcoNro, D.IdiCod, D.SacNro, E.TpaCod, E.ForCod, E.DoeCodProp, CD.DceTipBibl, CD.DoeNroSequ, CD.UndCod, CD.DocNro, CD.DcpNro FROM ((T0074 CD INNER JOIN T0049 E ON E.DocNro = CD.DocNro AND E.UndCod = CD.UndCod AND E.DoeNroSequ = CD.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) WHERE CD.CurCod = :A108CurCod AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV34IndTodosUnidades = 'S' or CD.UndCod = :AV41UndCodSele) AND CD.DocNro >= :AV208ParmDocInicial AND CD.DocNro <= :AV207ParmDocFinal ORDER BY CD.DocNro, CD.UndCod, CD.DoeNroSequ, CD.CurCod, CD.DcpNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U727,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U728", "SELECT D.DocCodAssu, D.IdiCod, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DoeNroSequ, V.UndCod, V.DocNro, V.DvoDatEfet, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, F.ForNomAbre, V.DvoNroVolu, V.DvoNroTomo FROM (((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.DocNro = :Numero1 AND V.UndCod = :Numero2 AND V.DoeNroSequ = :Numero3 AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula AND V.DocNro >= :AV208ParmDocInicial AND V.DocNro <= :AV207ParmDocFinal ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U728,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U729", "SELECT D.DocNro, D.DocCodAssu, D.IdiCod, M.ScdNroSeqS, M.CedNroSeqC, M.CedNroArti, M.CedNroItem, M.ScdTipEnti, M.ScdCodEnti, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, TD.TidIndExig, M.CedNroRepC, M.ScdNroAgru, M.ScdNroRepS FROM ((MAT012 M INNER JOIN T0008 D ON D.DocNro = M.DocNro) LEFT JOIN T0001 TD ON TD.TidCod = D.TidCod) WHERE D.DocNro >= :AV208ParmDocInicial AND M.CedNroSeqC = :AV166DicNroSequencia AND M.ScdNroSeqS = :AV167DisNroSequenciaSubcampo AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND D.DocNro <= :AV207ParmDocFinal ORDER BY M.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U729,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U730", "SELECT V.DocNro, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, F.ForNomAbre, V.DvoNroVolu, V.DoeNroSequ, V.UndCod, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.DocNro = :A5DocNro AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U730,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U731", "SELECT D.DocNro, D.IdiCod, D.DocCodAssu, D.TidCod, D.DocDesTitu, D.DocNomAuto, D.AcoNro, D.SacNro, TD.TidIndExig FROM (T0008 D LEFT JOIN T0001 TD ON TD.TidCod = D.TidCod) WHERE D.DocNro >= :AV208ParmDocInicial AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND D.DocNro <= :AV207ParmDocFinal ORDER BY D.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U731,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U732", "SELECT V.DocNro, E.TpaCod, E.ForCod, E.DoeCodProp, V.DvoDatCada, V.LocCod, V.CaeCod, V.DvoDatbaix, V.DvoDatEfet, F.ForNomAbre, V.DvoNroVolu, V.DoeNroSequ, V.UndCod, V.DvoNroTomo FROM ((T0050 V INNER JOIN T0049 E ON E.DocNro = V.DocNro AND E.UndCod = V.UndCod AND E.DoeNroSequ = V.DoeNroSequ) LEFT JOIN Abt022 F ON F.ForCod = E.ForCod) WHERE V.DocNro = :A5DocNro AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV28IndTodosAquis = 'S' or (E.DoeDatAqui >= :AV10DatAquisIni and E.DoeDatAqui <= :AV9DatAquisFim)) AND (:AV34IndTodosUnidades = 'S' or V.UndCod = :AV41UndCodSele) AND (:AV30IndTodosLocalizacao = 'S' or V.LocCod = :AV35LocCodSele) AND (:AV172IndTodasCategorias = 'S' or V.CaeCod IN (:AV176CaeCod1, :AV177CaeCod2, :AV178CaeCod3, :AV179CaeCod4, :AV180CaeCod5, :AV181CaeCod6, :AV182CaeCod7)) AND V.DvoDatbaix = :AV141DataNula ORDER BY V.DocNro, V.UndCod, V.DoeNroSequ, V.DvoNroVolu, V.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U732,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00U733", "SELECT D.DocCodAssu, D.TidCod, D.AcoNro, D.IdiCod, D.SacNro, E.TpaCod, E.ForCod, E.DoeCodProp, CD.CurCod, CD.DoeNroSequ, CD.UndCod, CD.DocNro, CD.DceTipBibl, CD.DcpNro FROM ((T0074 CD INNER JOIN T0049 E ON E.DocNro = CD.DocNro AND E.UndCod = CD.UndCod AND E.DoeNroSequ = CD.DoeNroSequ) INNER JOIN T0008 D ON D.DocNro = E.DocNro) WHERE CD.DocNro = :AV91DocNro AND CD.UndCod = :AV8UndCod AND CD.DoeNroSequ = :AV133DoeNroSequencia AND (:AV126IndTodosCurso = 'S' or CD.CurCod IN (:AV134CurCod1, :AV135CurCod2, :AV136CurCod3, :AV137CurCod4, :AV138CurCod5, :AV139CurCod6, :AV140CurCod7)) AND (:AV29IndTodosClassificacao = 'S' or (D.DocCodAssu >= :AV70DocCodAssuntoIni1 and D.DocCodAssu <= :AV77DocCodAssuntoFim1) or (D.DocCodAssu >= :AV71DocCodAssuntoIni2 and D.DocCodAssu <= :AV78DocCodAssuntoFim2) or (D.DocCodAssu >= :AV72DocCodAssuntoIni3 and D.DocCodAssu <= :AV80DocCodAssuntoFim3) or (D.DocCodAssu >= :AV73DocCodAssuntoIni4 and D.DocCodAssu <= :AV79DocCodAssuntoFim4) or (D.DocCodAssu >= :AV74DocCodAssuntoIni5 and D.DocCodAssu <= :AV81DocCodAssuntoFim5) or (D.DocCodAssu >= :AV75DocCodAssuntoIni6 and D.DocCodAssu <= :AV82DocCodAssuntoFim6) or (D.DocCodAssu >= :AV76DocCodAssuntoIni7 and D.DocCodAssu <= :AV83DocCodAssuntoFim7)) AND (:AV33IndTodosTipoDoc = 'S' or D.TidCod IN (:AV63TidCod1, :AV64TidCod2, :AV65TidCod3, :AV66TidCod4, :AV67TidCod5, :AV68TidCod6, :AV69TidCod7)) AND (:AV100IndTodosAreaConhecimento = 'S' or D.AcoNro IN (:AV106AcoNro1, :AV107AcoNro2, :AV108AcoNro3, :AV109AcoNro4, :AV110AcoNro5, :AV111AcoNro6, :AV112AcoNro7)) AND (:AV188IndTodosIdiomas = 'S' or D.IdiCod IN (:AV192IdiCod1, :AV193IdiCod2, :AV194IdiCod3, :AV195IdiCod4, :AV196IdiCod5, :AV197IdiCod6, :AV198IdiCod7)) AND (:AV101IndTodosSubAreaConhecimento = 'S' or D.SacNro IN (:AV113SacNro1, :AV114SacNro2, :AV115SacNro3, :AV116SacNro4, :AV117SacNro5, :AV118SacNro6, :AV119SacNro7)) AND (:AV32IndTodosTipoAquis = 'S' or E.TpaCod IN (:AV56TpaCod1, :AV57TpaCod2, :AV58TpaCod3, :AV59TpaCod4, :AV60TpaCod5, :AV61TpaCod6, :AV62TpaCod7)) AND (:AV144IndTodosFornecedor = 'S' or E.ForCod IN (:AV146ForCod1, :AV147ForCod2, :AV148ForCod3, :AV149ForCod4, :AV150ForCod5, :AV151ForCod6)) AND (:AV31IndTodosProprietario = 'S' or E.DoeCodProp IN (:AV84DoeCodProprietario1, :AV85DoeCodProprietario2, :AV86DoeCodProprietario3, :AV87DoeCodProprietario4, :AV88DoeCodProprietario5, :AV89DoeCodProprietario6, :AV90DoeCodProprietario7)) AND (:AV34IndTodosUnidades = 'S' or CD.UndCod = :AV41UndCodSele) AND CD.DocNro >= :AV208ParmDocInicial AND CD.DocNro <= :AV207ParmDocFinal ORDER BY CD.DocNro, CD.UndCod, CD.DoeNroSequ, CD.CurCod, CD.DcpNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U733,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of one cursor into the caller's one-element buffers. Columns are read
    /// in select order. Each column that may be NULL is followed by a bool slot set from wasNull on
    /// that column, so buffer indices run ahead of column numbers once a flag has appeared. Buffer
    /// array types must match the getters used here, or the array casts throw InvalidCastException.
    /// A cursor number with no case leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // The case number is the def index handed to getCursors; cases exist for 0 to 31.
       switch ( cursor )
       {
             // Cursor 0 reads 21 columns into 25 slots. Flags follow IdiCod (buf[2]), ForCod
             // (buf[5]), AcoNro (buf[18]) and SacNro (buf[20]). Column 19, DocNro, therefore lands
             // in buf[22], four flags ahead. buf[7] holds DvoDatCada and buf[11] DvoDatEfet.
             // DvoNroVolu is read as an int into buf[23], and DvoNroTomo as a short into buf[24].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((int[]) buf[4])[0] = rslt.getInt(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getVarchar(5) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6) ;
                ((short[]) buf[8])[0] = rslt.getShort(7) ;
                ((short[]) buf[9])[0] = rslt.getShort(8) ;
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(9) ;
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(10) ;
                ((short[]) buf[12])[0] = rslt.getShort(11) ;
                ((short[]) buf[13])[0] = rslt.getShort(12) ;
                ((String[]) buf[14])[0] = rslt.getVarchar(13) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(14) ;
                ((String[]) buf[16])[0] = rslt.getVarchar(15) ;
                ((short[]) buf[17])[0] = rslt.getShort(16) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(16);
                ((short[]) buf[19])[0] = rslt.getShort(17) ;
                ((bool[]) buf[20])[0] = rslt.wasNull(17);
                ((String[]) buf[21])[0] = rslt.getVarchar(18) ;
                ((int[]) buf[22])[0] = rslt.getInt(19) ;
                ((int[]) buf[23])[0] = rslt.getInt(20) ;
                ((short[]) buf[24])[0] = rslt.getShort(21) ;
                return;
             // Same slot layout as case 0, since P00U73 selects the same columns with the sixth
             // and tenth swapped. Here buf[7] holds DvoDatEfet and buf[11] holds DvoDatCada.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((int[]) buf[4])[0] = rslt.getInt(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getVarchar(5) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6) ;
                ((short[]) buf[8])[0] = rslt.getShort(7) ;
                ((short[]) buf[9])[0] = rslt.getShort(8) ;
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(9) ;
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(10) ;
                ((short[]) buf[12])[0] = rslt.getShort(11) ;
                ((short[]) buf[13])[0] = rslt.getShort(12) ;
                ((String[]) buf[14])[0] = rslt.getVarchar(13) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(14) ;
                ((String[]) buf[16])[0] = rslt.getVarchar(15) ;
                ((short[]) buf[17])[0] = rslt.getShort(16) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(16);
                ((short[]) buf[19])[0] = rslt.getShort(17) ;
                ((bool[]) buf[20])[0] = rslt.wasNull(17);
                ((String[]) buf[21])[0] = rslt.getVarchar(18) ;
                ((int[]) buf[22])[0] = rslt.getInt(19) ;
                ((int[]) buf[23])[0] = rslt.getInt(20) ;
                ((short[]) buf[24])[0] = rslt.getShort(21) ;
                return;
             // Three strings in select order: TidIndExig, TidCod, TidDes, with no null flags.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                return;
             // Ten T0008 columns into 13 slots, with flags after IdiCod (buf[4]), AcoNro (buf[10])
             // and SacNro (buf[12]). DocDatInse, read as a date, sits in buf[5], and DocInd1 in
             // buf[6].
             case 3 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(6) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(7) ;
                ((String[]) buf[8])[0] = rslt.getVarchar(8) ;
                ((short[]) buf[9])[0] = rslt.getShort(9) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((short[]) buf[11])[0] = rslt.getShort(10) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                return;
             // Fourteen columns into 15 slots; only ForCod has a flag (buf[3]). DvoNroVolu (column
             // 11) is read as an int into buf[11], and DvoNroTomo as a short into buf[14]. Cases
             // 6, 12, 21, 28 and 30 repeat this layout.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(8) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((int[]) buf[11])[0] = rslt.getInt(11) ;
                ((short[]) buf[12])[0] = rslt.getShort(12) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((short[]) buf[14])[0] = rslt.getShort(14) ;
                return;
             // Eleven columns into 14 slots, with flags after IdiCod (buf[2]), AcoNro (buf[9]) and
             // SacNro (buf[11]). TidIndExig from the left-joined T0001 lands in buf[12], and
             // DocCodAuto in buf[13].
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(6) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(7) ;
                ((short[]) buf[8])[0] = rslt.getShort(8) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((short[]) buf[10])[0] = rslt.getShort(9) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((String[]) buf[12])[0] = rslt.getVarchar(10) ;
                ((String[]) buf[13])[0] = rslt.getVarchar(11) ;
                return;
             // Same layout as case 4, since cursor 6 runs the same statement.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(8) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((int[]) buf[11])[0] = rslt.getInt(11) ;
                ((short[]) buf[12])[0] = rslt.getShort(12) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((short[]) buf[14])[0] = rslt.getShort(14) ;
                return;
             // TpaCod goes into buf[0] and TpaDsc into buf[1]; buf[2] is true when TpaDsc is NULL.
             case 7 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // Fifteen columns into 19 slots, with flags after IdiCod, AcoNro, SacNro and ForCod
             // (buf[3], buf[8], buf[10], buf[16]). DocNro, column 12, lands in buf[14] as an int,
             // three flags ahead. DoeDesMoed, the last column, lands in buf[18].
             case 8 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((short[]) buf[9])[0] = rslt.getShort(8) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((String[]) buf[11])[0] = rslt.getVarchar(9) ;
                ((short[]) buf[12])[0] = rslt.getShort(10) ;
                ((short[]) buf[13])[0] = rslt.getShort(11) ;
                ((int[]) buf[14])[0] = rslt.getInt(12) ;
                ((int[]) buf[15])[0] = rslt.getInt(13) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(13);
                ((String[]) buf[17])[0] = rslt.getVarchar(14) ;
                ((String[]) buf[18])[0] = rslt.getVarchar(15) ;
                return;
             // Ten T0050 columns, one slot each, with no flags. The key parts fill buf[0] to
             // buf[2], followed by DvoDatCada, LocCod, CaeCod, DvoDatbaix and DvoDatEfet, then
             // DvoNroVolu as an int and DvoNroTomo as a short.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8) ;
                ((int[]) buf[8])[0] = rslt.getInt(9) ;
                ((short[]) buf[9])[0] = rslt.getShort(10) ;
                return;
             // TidCod, TidIndExig and TidDes in that order; case 2 has the first two the other way
             // round.
             case 10 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                return;
             // Nine columns into 12 slots, with flags after IdiCod (buf[4]), AcoNro (buf[9]) and
             // SacNro (buf[11]). DocInd1 lands in buf[5].
             case 11 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(6) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(7) ;
                ((short[]) buf[8])[0] = rslt.getShort(8) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((short[]) buf[10])[0] = rslt.getShort(9) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                return;
             // Same layout as case 4, since cursor 12 runs the same statement.
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(8) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((int[]) buf[11])[0] = rslt.getInt(11) ;
                ((short[]) buf[12])[0] = rslt.getShort(12) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((short[]) buf[14])[0] = rslt.getShort(14) ;
                return;
             // ForNomAbre goes into buf[0] and ForCod, as an int, into buf[1]; there are no flags.
             case 13 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
             // Fourteen columns into 18 slots. ForCod, the fixed supplier, comes first and is
             // flagged in buf[1]. IdiCod, AcoNro and SacNro follow, with flags at buf[4], buf[9]
             // and buf[11]. DocNro lands in buf[14] and DoeDesMoed in buf[17].
             case 14 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((String[]) buf[5])[0] = rslt.getVarchar(4) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(6) ;
                ((short[]) buf[8])[0] = rslt.getShort(7) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((short[]) buf[10])[0] = rslt.getShort(8) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((short[]) buf[12])[0] = rslt.getShort(9) ;
                ((short[]) buf[13])[0] = rslt.getShort(10) ;
                ((int[]) buf[14])[0] = rslt.getInt(11) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(12) ;
                ((String[]) buf[16])[0] = rslt.getVarchar(13) ;
                ((String[]) buf[17])[0] = rslt.getVarchar(14) ;
                return;
             // Same layout as case 9, since cursor 15 runs the same statement.
             case 15 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8) ;
                ((int[]) buf[8])[0] = rslt.getInt(9) ;
                ((short[]) buf[9])[0] = rslt.getShort(10) ;
                return;
             // CaeCod, as a short, goes into buf[0] and CaeNom into buf[1].
             case 16 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 17 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((int[]) buf[5])[0] = rslt.getInt(5) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((String[]) buf[7])[0] = rslt.getVarchar(6) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(7) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(8) ;
                ((short[]) buf[10])[0] = rslt.getShort(9) ;
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(10) ;
                ((int[]) buf[12])[0] = rslt.getInt(11) ;
                ((int[]) buf[13])[0] = rslt.getInt(12) ;
                ((short[]) buf[14])[0] = rslt.getShort(13) ;
                ((short[]) buf[15])[0] = rslt.getShort(14) ;
                ((String[]) buf[16])[0] = rslt.getVarchar(15) ;
                ((String[]) buf[17])[0] = rslt.getVarchar(16) ;
                ((String[]) buf[18])[0] = rslt.getVarchar(17) ;
                ((short[]) buf[19])[0] = rslt.getShort(18) ;
                ((bool[]) buf[20])[0] = rslt.wasNull(18);
                ((short[]) buf[21])[0] = rslt.getShort(19) ;
                ((bool[]) buf[22])[0] = rslt.wasNull(19);
                ((String[]) buf[23])[0] = rslt.getVarchar(20) ;
                ((int[]) buf[24])[0] = rslt.getInt(21) ;
                ((short[]) buf[25])[0] = rslt.getShort(22) ;
                return;
             case 18 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 19 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                return;
             case 20 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(4) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(5) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((String[]) buf[8])[0] = rslt.getVarchar(6) ;
                ((String[]) buf[9])[0] = rslt.getVarchar(7) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(8) ;
                ((String[]) buf[11])[0] = rslt.getVarchar(9) ;
                ((String[]) buf[12])[0] = rslt.getVarchar(10) ;
                return;
             case 21 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(8) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((int[]) buf[11])[0] = rslt.getInt(11) ;
                ((short[]) buf[12])[0] = rslt.getShort(12) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((short[]) buf[14])[0] = rslt.getShort(14) ;
                return;
             case 22 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((short[]) buf[8])[0] = rslt.getShort(7) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((String[]) buf[10])[0] = rslt.getVarchar(8) ;
                ((short[]) buf[11])[0] = rslt.getShort(9) ;
                ((int[]) buf[12])[0] = rslt.getInt(10) ;
                ((short[]) buf[13])[0] = rslt.getShort(11) ;
                ((String[]) buf[14])[0] = rslt.getVarchar(12) ;
                ((int[]) buf[15])[0] = rslt.getInt(13) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(13);
                ((String[]) buf[17])[0] = rslt.getVarchar(14) ;
                ((String[]) buf[18])[0] = rslt.getVarchar(15) ;
                return;
             case 23 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6) ;
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7) ;
                ((int[]) buf[7])[0] = rslt.getInt(8) ;
                ((short[]) buf[8])[0] = rslt.getShort(9) ;
                ((short[]) buf[9])[0] = rslt.getShort(10) ;
                return;
             case 24 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 25 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getVarchar(7) ;
                ((int[]) buf[10])[0] = rslt.getInt(8) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((String[]) buf[12])[0] = rslt.getVarchar(9) ;
                ((String[]) buf[13])[0] = rslt.getVarchar(10) ;
                ((short[]) buf[14])[0] = rslt.getShort(11) ;
                ((short[]) buf[15])[0] = rslt.getShort(12) ;
                ((int[]) buf[16])[0] = rslt.getInt(13) ;
                ((short[]) buf[17])[0] = rslt.getShort(14) ;
                return;
             case 26 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((int[]) buf[4])[0] = rslt.getInt(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getVarchar(5) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6) ;
                ((short[]) buf[8])[0] = rslt.getShort(7) ;
                ((short[]) buf[9])[0] = rslt.getShort(8) ;
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(9) ;
                ((short[]) buf[11])[0] = rslt.getShort(10) ;
                ((short[]) buf[12])[0] = rslt.getShort(11) ;
                ((int[]) buf[13])[0] = rslt.getInt(12) ;
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(13) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(14) ;
                ((String[]) buf[16])[0] = rslt.getVarchar(15) ;
                ((String[]) buf[17])[0] = rslt.getVarchar(16) ;
                ((short[]) buf[18])[0] = rslt.getShort(17) ;
                ((bool[]) buf[19])[0] = rslt.wasNull(17);
                ((short[]) buf[20])[0] = rslt.getShort(18) ;
                ((bool[]) buf[21])[0] = rslt.wasNull(18);
                ((String[]) buf[22])[0] = rslt.getVarchar(19) ;
                ((int[]) buf[23])[0] = rslt.getInt(20) ;
                ((short[]) buf[24])[0] = rslt.getShort(21) ;
                return;
             case 27 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((short[]) buf[5])[0] = rslt.getShort(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((int[]) buf[7])[0] = rslt.getInt(7) ;
                ((String[]) buf[8])[0] = rslt.getVarchar(8) ;
                ((String[]) buf[9])[0] = rslt.getVarchar(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((String[]) buf[11])[0] = rslt.getVarchar(11) ;
                ((String[]) buf[12])[0] = rslt.getVarchar(12) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(13);
                ((short[]) buf[15])[0] = rslt.getShort(14) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(14);
                ((String[]) buf[17])[0] = rslt.getVarchar(15) ;
                ((short[]) buf[18])[0] = rslt.getShort(16) ;
                ((short[]) buf[19])[0] = rslt.getShort(17) ;
                ((short[]) buf[20])[0] = rslt.getShort(18) ;
                return;
             case 28 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(8) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((int[]) buf[11])[0] = rslt.getInt(11) ;
                ((short[]) buf[12])[0] = rslt.getShort(12) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((short[]) buf[14])[0] = rslt.getShort(14) ;
                return;
             case 29 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((short[]) buf[9])[0] = rslt.getShort(8) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((String[]) buf[11])[0] = rslt.getVarchar(9) ;
                return;
             case 30 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                ((short[]) buf[7])[0] = rslt.getShort(7) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(8) ;
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(9) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((int[]) buf[11])[0] = rslt.getInt(11) ;
                ((short[]) buf[12])[0] = rslt.getShort(12) ;
                ((short[]) buf[13])[0] = rslt.getShort(13) ;
                ((short[]) buf[14])[0] = rslt.getShort(14) ;
                return;
             case 31 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((String[]) buf[8])[0] = rslt.getVarchar(6) ;
                ((int[]) buf[9])[0] = rslt.getInt(7) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((String[]) buf[11])[0] = rslt.getVarchar(8) ;
                ((int[]) buf[12])[0] = rslt.getInt(9) ;
                ((short[]) buf[13])[0] = rslt.getShort(10) ;
                ((short[]) buf[14])[0] = rslt.getShort(11) ;
                ((int[]) buf[15])[0] = rslt.getInt(12) ;
                ((String[]) buf[16])[0] = rslt.getVarchar(13) ;
                ((short[]) buf[17])[0] = rslt.getShort(14) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (String)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (short)parms[48]);
                stmt.SetParameter(50, (String)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                stmt.SetParameter(52, (String)parms[51]);
                stmt.SetParameter(53, (String)parms[52]);
                stmt.SetParameter(54, (String)parms[53]);
                stmt.SetParameter(55, (String)parms[54]);
                stmt.SetParameter(56, (String)parms[55]);
                stmt.SetParameter(57, (String)parms[56]);
                stmt.SetParameter(58, (String)parms[57]);
                stmt.SetParameter(59, (int)parms[58]);
                stmt.SetParameter(60, (int)parms[59]);
                stmt.SetParameter(61, (int)parms[60]);
                stmt.SetParameter(62, (int)parms[61]);
                stmt.SetParameter(63, (int)parms[62]);
                stmt.SetParameter(64, (int)parms[63]);
                stmt.SetParameter(65, (String)parms[64]);
                stmt.SetParameter(66, (String)parms[65]);
                stmt.SetParameter(67, (String)parms[66]);
                stmt.SetParameter(68, (String)parms[67]);
                stmt.SetParameter(69, (String)parms[68]);
                stmt.SetParameter(70, (String)parms[69]);
                stmt.SetParameter(71, (String)parms[70]);
                stmt.SetParameter(72, (String)parms[71]);
                stmt.SetParameter(73, (String)parms[72]);
                stmt.SetParameter(74, (DateTime)parms[73]);
                stmt.SetParameter(75, (String)parms[74]);
                stmt.SetParameter(76, (short)parms[75]);
                stmt.SetParameter(77, (String)parms[76]);
                stmt.SetParameter(78, (short)parms[77]);
                stmt.SetParameter(79, (String)parms[78]);
                stmt.SetParameter(80, (short)parms[79]);
                stmt.SetParameter(81, (short)parms[80]);
                stmt.SetParameter(82, (short)parms[81]);
                stmt.SetParameter(83, (short)parms[82]);
                stmt.SetParameter(84, (short)parms[83]);
                stmt.SetParameter(85, (short)parms[84]);
                stmt.SetParameter(86, (short)parms[85]);
                stmt.SetParameter(87, (DateTime)parms[86]);
                stmt.SetParameter(88, (int)parms[87]);
                return;
             case 1 :
                stmt.SetParameter(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (String)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (short)parms[48]);
                stmt.SetParameter(50, (String)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                stmt.SetParameter(52, (String)parms[51]);
                stmt.SetParameter(53, (String)parms[52]);
                stmt.SetParameter(54, (String)parms[53]);
                stmt.SetParameter(55, (String)parms[54]);
                stmt.SetParameter(56, (String)parms[55]);
                stmt.SetParameter(57, (String)parms[56]);
                stmt.SetParameter(58, (String)parms[57]);
                stmt.SetParameter(59, (int)parms[58]);
                stmt.SetParameter(60, (int)parms[59]);
                stmt.SetParameter(61, (int)parms[60]);
                stmt.SetParameter(62, (int)parms[61]);
                stmt.SetParameter(63, (int)parms[62]);
                stmt.SetParameter(64, (int)parms[63]);
                stmt.SetParameter(65, (String)parms[64]);
                stmt.SetParameter(66, (String)parms[65]);
                stmt.SetParameter(67, (String)parms[66]);
                stmt.SetParameter(68, (String)parms[67]);
                stmt.SetParameter(69, (String)parms[68]);
                stmt.SetParameter(70, (String)parms[69]);
                stmt.SetParameter(71, (String)parms[70]);
                stmt.SetParameter(72, (String)parms[71]);
                stmt.SetParameter(73, (String)parms[72]);
                stmt.SetParameter(74, (DateTime)parms[73]);
                stmt.SetParameter(75, (String)parms[74]);
                stmt.SetParameter(76, (short)parms[75]);
                stmt.SetParameter(77, (String)parms[76]);
                stmt.SetParameter(78, (short)parms[77]);
                stmt.SetParameter(79, (String)parms[78]);
                stmt.SetParameter(80, (short)parms[79]);
                stmt.SetParameter(81, (short)parms[80]);
                stmt.SetParameter(82, (short)parms[81]);
                stmt.SetParameter(83, (short)parms[82]);
                stmt.SetParameter(84, (short)parms[83]);
                stmt.SetParameter(85, (short)parms[84]);
                stmt.SetParameter(86, (short)parms[85]);
                stmt.SetParameter(87, (DateTime)parms[86]);
                stmt.SetParameter(88, (int)parms[87]);
                return;
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                return;
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (short)parms[19]);
                stmt.SetParameter(21, (short)parms[20]);
                stmt.SetParameter(22, (short)parms[21]);
                stmt.SetParameter(23, (short)parms[22]);
                stmt.SetParameter(24, (short)parms[23]);
                stmt.SetParameter(25, (short)parms[24]);
                stmt.SetParameter(26, (short)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (String)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (String)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (short)parms[39]);
                stmt.SetParameter(41, (short)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (int)parms[42]);
                stmt.SetParameter(44, (DateTime)parms[43]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (int)parms[12]);
                stmt.SetParameter(14, (int)parms[13]);
                stmt.SetParameter(15, (int)parms[14]);
                stmt.SetParameter(16, (int)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (DateTime)parms[25]);
                stmt.SetParameter(27, (DateTime)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (short)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (DateTime)parms[39]);
                return;
             case 5 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (short)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (int)parms[48]);
                stmt.SetParameter(50, (int)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                return;
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (int)parms[12]);
                stmt.SetParameter(14, (int)parms[13]);
                stmt.SetParameter(15, (int)parms[14]);
                stmt.SetParameter(16, (int)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (DateTime)parms[25]);
                stmt.SetParameter(27, (DateTime)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (short)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (DateTime)parms[39]);
                return;
             case 7 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                return;
             case 8 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (short)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (String)parms[48]);
                stmt.SetParameter(50, (int)parms[49]);
                stmt.SetParameter(51, (int)parms[50]);
                stmt.SetParameter(52, (int)parms[51]);
                stmt.SetParameter(53, (int)parms[52]);
                stmt.SetParameter(54, (int)parms[53]);
                stmt.SetParameter(55, (int)parms[54]);
                stmt.SetParameter(56, (String)parms[55]);
                stmt.SetParameter(57, (String)parms[56]);
                stmt.SetParameter(58, (String)parms[57]);
                stmt.SetParameter(59, (String)parms[58]);
                stmt.SetParameter(60, (String)parms[59]);
                stmt.SetParameter(61, (String)parms[60]);
                stmt.SetParameter(62, (String)parms[61]);
                stmt.SetParameter(63, (String)parms[62]);
                stmt.SetParameter(64, (String)parms[63]);
                stmt.SetParameter(65, (short)parms[64]);
                stmt.SetParameter(66, (int)parms[65]);
                stmt.SetParameter(67, (int)parms[66]);
                return;
             case 9 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (String)parms[28]);
                if ( (bool)parms[29] )
                {
                   stmt.setNull( 30 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(30, (short)parms[30]);
                }
                stmt.SetParameter(31, (short)parms[31]);
                stmt.SetParameter(32, (short)parms[32]);
                stmt.SetParameter(33, (short)parms[33]);
                stmt.SetParameter(34, (short)parms[34]);
                stmt.SetParameter(35, (short)parms[35]);
                stmt.SetParameter(36, (short)parms[36]);
                stmt.SetParameter(37, (short)parms[37]);
                stmt.SetParameter(38, (String)parms[38]);
                if ( (bool)parms[39] )
                {
                   stmt.setNull( 39 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(39, (String)parms[40]);
                }
                stmt.SetParameter(40, (String)parms[41]);
                stmt.SetParameter(41, (String)parms[42]);
                stmt.SetParameter(42, (String)parms[43]);
                stmt.SetParameter(43, (String)parms[44]);
                stmt.SetParameter(44, (String)parms[45]);
                stmt.SetParameter(45, (String)parms[46]);
                stmt.SetParameter(46, (String)parms[47]);
                stmt.SetParameter(47, (String)parms[48]);
                if ( (bool)parms[49] )
                {
                   stmt.setNull( 48 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(48, (short)parms[50]);
                }
                stmt.SetParameter(49, (short)parms[51]);
                stmt.SetParameter(50, (short)parms[52]);
                stmt.SetParameter(51, (short)parms[53]);
                stmt.SetParameter(52, (short)parms[54]);
                stmt.SetParameter(53, (short)parms[55]);
                stmt.SetParameter(54, (short)parms[56]);
                stmt.SetParameter(55, (short)parms[57]);
                stmt.SetParameter(56, (String)parms[58]);
                stmt.SetParameter(57, (DateTime)parms[59]);
                stmt.SetParameter(58, (DateTime)parms[60]);
                stmt.SetParameter(59, (String)parms[61]);
                stmt.SetParameter(60, (short)parms[62]);
                stmt.SetParameter(61, (String)parms[63]);
                stmt.SetParameter(62, (short)parms[64]);
                stmt.SetParameter(63, (short)parms[65]);
                stmt.SetParameter(64, (short)parms[66]);
                stmt.SetParameter(65, (short)parms[67]);
                stmt.SetParameter(66, (short)parms[68]);
                stmt.SetParameter(67, (short)parms[69]);
                stmt.SetParameter(68, (short)parms[70]);
                stmt.SetParameter(69, (DateTime)parms[71]);
                return;
             case 10 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                return;
             case 11 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (short)parms[17]);
                stmt.SetParameter(19, (short)parms[18]);
                stmt.SetParameter(20, (short)parms[19]);
                stmt.SetParameter(21, (short)parms[20]);
                stmt.SetParameter(22, (short)parms[21]);
                stmt.SetParameter(23, (short)parms[22]);
                stmt.SetParameter(24, (short)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (String)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (String)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (short)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (short)parms[39]);
                stmt.SetParameter(41, (int)parms[40]);
                stmt.SetParameter(42, (int)parms[41]);
                return;
             case 12 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (int)parms[12]);
                stmt.SetParameter(14, (int)parms[13]);
                stmt.SetParameter(15, (int)parms[14]);
                stmt.SetParameter(16, (int)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (DateTime)parms[25]);
                stmt.SetParameter(27, (DateTime)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (short)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (DateTime)parms[39]);
                return;
             case 13 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameter(7, (int)parms[6]);
                stmt.SetParameter(8, (int)parms[7]);
                return;
             case 14 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                stmt.SetParameter(2, (String)parms[2]);
                stmt.SetParameter(3, (String)parms[3]);
                stmt.SetParameter(4, (String)parms[4]);
                stmt.SetParameter(5, (String)parms[5]);
                stmt.SetParameter(6, (String)parms[6]);
                stmt.SetParameter(7, (String)parms[7]);
                stmt.SetParameter(8, (String)parms[8]);
                stmt.SetParameter(9, (String)parms[9]);
                stmt.SetParameter(10, (String)parms[10]);
                stmt.SetParameter(11, (String)parms[11]);
                stmt.SetParameter(12, (String)parms[12]);
                stmt.SetParameter(13, (String)parms[13]);
                stmt.SetParameter(14, (String)parms[14]);
                stmt.SetParameter(15, (String)parms[15]);
                stmt.SetParameter(16, (String)parms[16]);
                stmt.SetParameter(17, (String)parms[17]);
                stmt.SetParameter(18, (String)parms[18]);
                stmt.SetParameter(19, (String)parms[19]);
                stmt.SetParameter(20, (String)parms[20]);
                stmt.SetParameter(21, (String)parms[21]);
                stmt.SetParameter(22, (String)parms[22]);
                stmt.SetParameter(23, (String)parms[23]);
                stmt.SetParameter(24, (String)parms[24]);
                stmt.SetParameter(25, (String)parms[25]);
                stmt.SetParameter(26, (short)parms[26]);
                stmt.SetParameter(27, (short)parms[27]);
                stmt.SetParameter(28, (short)parms[28]);
                stmt.SetParameter(29, (short)parms[29]);
                stmt.SetParameter(30, (short)parms[30]);
                stmt.SetParameter(31, (short)parms[31]);
                stmt.SetParameter(32, (short)parms[32]);
                stmt.SetParameter(33, (String)parms[33]);
                stmt.SetParameter(34, (String)parms[34]);
                stmt.SetParameter(35, (String)parms[35]);
                stmt.SetParameter(36, (String)parms[36]);
                stmt.SetParameter(37, (String)parms[37]);
                stmt.SetParameter(38, (String)parms[38]);
                stmt.SetParameter(39, (String)parms[39]);
                stmt.SetParameter(40, (String)parms[40]);
                stmt.SetParameter(41, (String)parms[41]);
                stmt.SetParameter(42, (short)parms[42]);
                stmt.SetParameter(43, (short)parms[43]);
                stmt.SetParameter(44, (short)parms[44]);
                stmt.SetParameter(45, (short)parms[45]);
                stmt.SetParameter(46, (short)parms[46]);
                stmt.SetParameter(47, (short)parms[47]);
                stmt.SetParameter(48, (short)parms[48]);
                stmt.SetParameter(49, (String)parms[49]);
                stmt.SetParameter(50, (String)parms[50]);
                stmt.SetParameter(51, (String)parms[51]);
                stmt.SetParameter(52, (String)parms[52]);
                stmt.SetParameter(53, (String)parms[53]);
                stmt.SetParameter(54, (String)parms[54]);
                stmt.SetParameter(55, (String)parms[55]);
                stmt.SetParameter(56, (String)parms[56]);
                stmt.SetParameter(57, (String)parms[57]);
                stmt.SetParameter(58, (String)parms[58]);
                stmt.SetParameter(59, (String)parms[59]);
                stmt.SetParameter(60, (String)parms[60]);
                stmt.SetParameter(61, (String)parms[61]);
                stmt.SetParameter(62, (String)parms[62]);
                stmt.SetParameter(63, (String)parms[63]);
                stmt.SetParameter(64, (String)parms[64]);
                stmt.SetParameter(65, (String)parms[65]);
                stmt.SetParameter(66, (short)parms[66]);
                stmt.SetParameter(67, (int)parms[67]);
                stmt.SetParameter(68, (int)parms[68]);
                return;
             case 15 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (String)parms[28]);
                if ( (bool)parms[29] )
                {
                   stmt.setNull( 30 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(30, (short)parms[30]);
                }
                stmt.SetParameter(31, (short)parms[31]);
                stmt.SetParameter(32, (short)parms[32]);
                stmt.SetParameter(33, (short)parms[33]);
                stmt.SetParameter(34, (short)parms[34]);
                stmt.SetParameter(35, (short)parms[35]);
                stmt.SetParameter(36, (short)parms[36]);
                stmt.SetParameter(37, (short)parms[37]);
                stmt.SetParameter(38, (String)parms[38]);
                if ( (bool)parms[39] )
                {
                   stmt.setNull( 39 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(39, (String)parms[40]);
                }
                stmt.SetParameter(40, (String)parms[41]);
                stmt.SetParameter(41, (String)parms[42]);
                stmt.SetParameter(42, (String)parms[43]);
                stmt.SetParameter(43, (String)parms[44]);
                stmt.SetParameter(44, (String)parms[45]);
                stmt.SetParameter(45, (String)parms[46]);
                stmt.SetParameter(46, (String)parms[47]);
                stmt.SetParameter(47, (String)parms[48]);
                if ( (bool)parms[49] )
                {
                   stmt.setNull( 48 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(48, (short)parms[50]);
                }
                stmt.SetParameter(49, (short)parms[51]);
                stmt.SetParameter(50, (short)parms[52]);
                stmt.SetParameter(51, (short)parms[53]);
                stmt.SetParameter(52, (short)parms[54]);
                stmt.SetParameter(53, (short)parms[55]);
                stmt.SetParameter(54, (short)parms[56]);
                stmt.SetParameter(55, (short)parms[57]);
                stmt.SetParameter(56, (String)parms[58]);
                stmt.SetParameter(57, (DateTime)parms[59]);
                stmt.SetParameter(58, (DateTime)parms[60]);
                stmt.SetParameter(59, (String)parms[61]);
                stmt.SetParameter(60, (short)parms[62]);
                stmt.SetParameter(61, (String)parms[63]);
                stmt.SetParameter(62, (short)parms[64]);
                stmt.SetParameter(63, (short)parms[65]);
                stmt.SetParameter(64, (short)parms[66]);
                stmt.SetParameter(65, (short)parms[67]);
                stmt.SetParameter(66, (short)parms[68]);
                stmt.SetParameter(67, (short)parms[69]);
                stmt.SetParameter(68, (short)parms[70]);
                stmt.SetParameter(69, (DateTime)parms[71]);
                return;
             case 16 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (short)parms[8]);
                return;
             case 17 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (short)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (String)parms[48]);
                stmt.SetParameter(50, (String)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                stmt.SetParameter(52, (String)parms[51]);
                stmt.SetParameter(53, (String)parms[52]);
                stmt.SetParameter(54, (String)parms[53]);
                stmt.SetParameter(55, (String)parms[54]);
                stmt.SetParameter(56, (String)parms[55]);
                stmt.SetParameter(57, (String)parms[56]);
                stmt.SetParameter(58, (int)parms[57]);
                stmt.SetParameter(59, (int)parms[58]);
                stmt.SetParameter(60, (int)parms[59]);
                stmt.SetParameter(61, (int)parms[60]);
                stmt.SetParameter(62, (int)parms[61]);
                stmt.SetParameter(63, (int)parms[62]);
                stmt.SetParameter(64, (String)parms[63]);
                stmt.SetParameter(65, (String)parms[64]);
                stmt.SetParameter(66, (String)parms[65]);
                stmt.SetParameter(67, (String)parms[66]);
                stmt.SetParameter(68, (String)parms[67]);
                stmt.SetParameter(69, (String)parms[68]);
                stmt.SetParameter(70, (String)parms[69]);
                stmt.SetParameter(71, (String)parms[70]);
                stmt.SetParameter(72, (String)parms[71]);
                stmt.SetParameter(73, (DateTime)parms[72]);
                stmt.SetParameter(74, (DateTime)parms[73]);
                stmt.SetParameter(75, (String)parms[74]);
                stmt.SetParameter(76, (short)parms[75]);
                stmt.SetParameter(77, (String)parms[76]);
                stmt.SetParameter(78, (short)parms[77]);
                stmt.SetParameter(79, (DateTime)parms[78]);
                stmt.SetParameter(80, (int)parms[79]);
                stmt.SetParameter(81, (int)parms[80]);
                return;
             case 18 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (short)parms[8]);
                return;
             case 19 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                stmt.SetParameter(2, (String)parms[2]);
                stmt.SetParameter(3, (short)parms[3]);
                stmt.SetParameter(4, (short)parms[4]);
                stmt.SetParameter(5, (short)parms[5]);
                stmt.SetParameter(6, (short)parms[6]);
                stmt.SetParameter(7, (short)parms[7]);
                stmt.SetParameter(8, (short)parms[8]);
                stmt.SetParameter(9, (short)parms[9]);
                return;
             case 20 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                stmt.SetParameter(3, (String)parms[4]);
                stmt.SetParameter(4, (String)parms[5]);
                stmt.SetParameter(5, (String)parms[6]);
                stmt.SetParameter(6, (String)parms[7]);
                stmt.SetParameter(7, (String)parms[8]);
                stmt.SetParameter(8, (String)parms[9]);
                stmt.SetParameter(9, (String)parms[10]);
                stmt.SetParameter(10, (String)parms[11]);
                stmt.SetParameter(11, (String)parms[12]);
                stmt.SetParameter(12, (String)parms[13]);
                stmt.SetParameter(13, (String)parms[14]);
                stmt.SetParameter(14, (String)parms[15]);
                stmt.SetParameter(15, (String)parms[16]);
                stmt.SetParameter(16, (String)parms[17]);
                stmt.SetParameter(17, (String)parms[18]);
                stmt.SetParameter(18, (String)parms[19]);
                stmt.SetParameter(19, (String)parms[20]);
                stmt.SetParameter(20, (String)parms[21]);
                stmt.SetParameter(21, (String)parms[22]);
                stmt.SetParameter(22, (String)parms[23]);
                stmt.SetParameter(23, (String)parms[24]);
                stmt.SetParameter(24, (String)parms[25]);
                stmt.SetParameter(25, (String)parms[26]);
                stmt.SetParameter(26, (String)parms[27]);
                stmt.SetParameter(27, (String)parms[28]);
                stmt.SetParameter(28, (String)parms[29]);
                stmt.SetParameter(29, (String)parms[30]);
                stmt.SetParameter(30, (String)parms[31]);
                stmt.SetParameter(31, (String)parms[32]);
                stmt.SetParameter(32, (String)parms[33]);
                stmt.SetParameter(33, (String)parms[34]);
                stmt.SetParameter(34, (int)parms[35]);
                stmt.SetParameter(35, (int)parms[36]);
                return;
             case 21 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (int)parms[12]);
                stmt.SetParameter(14, (int)parms[13]);
                stmt.SetParameter(15, (int)parms[14]);
                stmt.SetParameter(16, (int)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (DateTime)parms[25]);
                stmt.SetParameter(27, (DateTime)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (short)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (DateTime)parms[39]);
                return;
             case 22 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (short)parms[24]);
                stmt.SetParameter(26, (short)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (short)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (String)parms[47]);
                stmt.SetParameter(49, (String)parms[48]);
                stmt.SetParameter(50, (String)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                stmt.SetParameter(52, (String)parms[51]);
                stmt.SetParameter(53, (String)parms[52]);
                stmt.SetParameter(54, (String)parms[53]);
                stmt.SetParameter(55, (String)parms[54]);
                stmt.SetParameter(56, (String)parms[55]);
                stmt.SetParameter(57, (int)parms[56]);
                stmt.SetParameter(58, (int)parms[57]);
                stmt.SetParameter(59, (int)parms[58]);
                stmt.SetParameter(60, (int)parms[59]);
                stmt.SetParameter(61, (int)parms[60]);
                stmt.SetParameter(62, (int)parms[61]);
                stmt.SetParameter(63, (String)parms[62]);
                stmt.SetParameter(64, (String)parms[63]);
                stmt.SetParameter(65, (String)parms[64]);
                stmt.SetParameter(66, (String)parms[65]);
                stmt.SetParameter(67, (String)parms[66]);
                stmt.SetParameter(68, (String)parms[67]);
                stmt.SetParameter(69, (String)parms[68]);
                stmt.SetParameter(70, (String)parms[69]);
                stmt.SetParameter(71, (String)parms[70]);
                stmt.SetParameter(72, (short)parms[71]);
                stmt.SetParameter(73, (int)parms[72]);
                stmt.SetParameter(74, (int)parms[73]);
                return;
             case 23 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (String)parms[28]);
                if ( (bool)parms[29] )
                {
                   stmt.setNull( 30 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(30, (short)parms[30]);
                }
                stmt.SetParameter(31, (short)parms[31]);
                stmt.SetParameter(32, (short)parms[32]);
                stmt.SetParameter(33, (short)parms[33]);
                stmt.SetParameter(34, (short)parms[34]);
                stmt.SetParameter(35, (short)parms[35]);
                stmt.SetParameter(36, (short)parms[36]);
                stmt.SetParameter(37, (short)parms[37]);
                stmt.SetParameter(38, (String)parms[38]);
                if ( (bool)parms[39] )
                {
                   stmt.setNull( 39 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(39, (String)parms[40]);
                }
                stmt.SetParameter(40, (String)parms[41]);
                stmt.SetParameter(41, (String)parms[42]);
                stmt.SetParameter(42, (String)parms[43]);
                stmt.SetParameter(43, (String)parms[44]);
                stmt.SetParameter(44, (String)parms[45]);
                stmt.SetParameter(45, (String)parms[46]);
                stmt.SetParameter(46, (String)parms[47]);
                stmt.SetParameter(47, (String)parms[48]);
                if ( (bool)parms[49] )
                {
                   stmt.setNull( 48 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(48, (short)parms[50]);
                }
                stmt.SetParameter(49, (short)parms[51]);
                stmt.SetParameter(50, (short)parms[52]);
                stmt.SetParameter(51, (short)parms[53]);
                stmt.SetParameter(52, (short)parms[54]);
                stmt.SetParameter(53, (short)parms[55]);
                stmt.SetParameter(54, (short)parms[56]);
                stmt.SetParameter(55, (short)parms[57]);
                stmt.SetParameter(56, (String)parms[58]);
                stmt.SetParameter(57, (DateTime)parms[59]);
                stmt.SetParameter(58, (DateTime)parms[60]);
                stmt.SetParameter(59, (String)parms[61]);
                stmt.SetParameter(60, (short)parms[62]);
                stmt.SetParameter(61, (String)parms[63]);
                stmt.SetParameter(62, (short)parms[64]);
                stmt.SetParameter(63, (short)parms[65]);
                stmt.SetParameter(64, (short)parms[66]);
                stmt.SetParameter(65, (short)parms[67]);
                stmt.SetParameter(66, (short)parms[68]);
                stmt.SetParameter(67, (short)parms[69]);
                stmt.SetParameter(68, (short)parms[70]);
                stmt.SetParameter(69, (DateTime)parms[71]);
                return;
             case 24 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 25 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (short)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (String)parms[48]);
                stmt.SetParameter(50, (String)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                stmt.SetParameter(52, (String)parms[51]);
                stmt.SetParameter(53, (String)parms[52]);
                stmt.SetParameter(54, (String)parms[53]);
                stmt.SetParameter(55, (String)parms[54]);
                stmt.SetParameter(56, (String)parms[55]);
                stmt.SetParameter(57, (String)parms[56]);
                stmt.SetParameter(58, (int)parms[57]);
                stmt.SetParameter(59, (int)parms[58]);
                stmt.SetParameter(60, (int)parms[59]);
                stmt.SetParameter(61, (int)parms[60]);
                stmt.SetParameter(62, (int)parms[61]);
                stmt.SetParameter(63, (int)parms[62]);
                stmt.SetParameter(64, (String)parms[63]);
                stmt.SetParameter(65, (String)parms[64]);
                stmt.SetParameter(66, (String)parms[65]);
                stmt.SetParameter(67, (String)parms[66]);
                stmt.SetParameter(68, (String)parms[67]);
                stmt.SetParameter(69, (String)parms[68]);
                stmt.SetParameter(70, (String)parms[69]);
                stmt.SetParameter(71, (String)parms[70]);
                stmt.SetParameter(72, (String)parms[71]);
                stmt.SetParameter(73, (short)parms[72]);
                stmt.SetParameter(74, (int)parms[73]);
                stmt.SetParameter(75, (int)parms[74]);
                return;
             case 26 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (String)parms[41]);
                stmt.SetParameter(43, (String)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (short)parms[48]);
                stmt.SetParameter(50, (short)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                stmt.SetParameter(52, (String)parms[51]);
                stmt.SetParameter(53, (String)parms[52]);
                stmt.SetParameter(54, (String)parms[53]);
                stmt.SetParameter(55, (String)parms[54]);
                stmt.SetParameter(56, (String)parms[55]);
                stmt.SetParameter(57, (String)parms[56]);
                stmt.SetParameter(58, (String)parms[57]);
                stmt.SetParameter(59, (String)parms[58]);
                stmt.SetParameter(60, (int)parms[59]);
                stmt.SetParameter(61, (int)parms[60]);
                stmt.SetParameter(62, (int)parms[61]);
                stmt.SetParameter(63, (int)parms[62]);
                stmt.SetParameter(64, (int)parms[63]);
                stmt.SetParameter(65, (int)parms[64]);
                stmt.SetParameter(66, (String)parms[65]);
                stmt.SetParameter(67, (String)parms[66]);
                stmt.SetParameter(68, (String)parms[67]);
                stmt.SetParameter(69, (String)parms[68]);
                stmt.SetParameter(70, (String)parms[69]);
                stmt.SetParameter(71, (String)parms[70]);
                stmt.SetParameter(72, (String)parms[71]);
                stmt.SetParameter(73, (String)parms[72]);
                stmt.SetParameter(74, (String)parms[73]);
                stmt.SetParameter(75, (DateTime)parms[74]);
                stmt.SetParameter(76, (DateTime)parms[75]);
                stmt.SetParameter(77, (String)parms[76]);
                stmt.SetParameter(78, (short)parms[77]);
                stmt.SetParameter(79, (String)parms[78]);
                stmt.SetParameter(80, (short)parms[79]);
                stmt.SetParameter(81, (String)parms[80]);
                stmt.SetParameter(82, (short)parms[81]);
                stmt.SetParameter(83, (short)parms[82]);
                stmt.SetParameter(84, (short)parms[83]);
                stmt.SetParameter(85, (short)parms[84]);
                stmt.SetParameter(86, (short)parms[85]);
                stmt.SetParameter(87, (short)parms[86]);
                stmt.SetParameter(88, (short)parms[87]);
                stmt.SetParameter(89, (DateTime)parms[88]);
                stmt.SetParameter(90, (int)parms[89]);
                stmt.SetParameter(91, (int)parms[90]);
                return;
             case 27 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (String)parms[41]);
                stmt.SetParameter(43, (String)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (short)parms[48]);
                stmt.SetParameter(50, (short)parms[49]);
                stmt.SetParameter(51, (int)parms[50]);
                return;
             case 28 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (int)parms[12]);
                stmt.SetParameter(14, (int)parms[13]);
                stmt.SetParameter(15, (int)parms[14]);
                stmt.SetParameter(16, (int)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (DateTime)parms[25]);
                stmt.SetParameter(27, (DateTime)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (short)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (DateTime)parms[39]);
                return;
             case 29 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (short)parms[25]);
                stmt.SetParameter(27, (short)parms[26]);
                stmt.SetParameter(28, (short)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (short)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (short)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (String)parms[35]);
                stmt.SetParameter(37, (String)parms[36]);
                stmt.SetParameter(38, (String)parms[37]);
                stmt.SetParameter(39, (String)parms[38]);
                stmt.SetParameter(40, (String)parms[39]);
                stmt.SetParameter(41, (String)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (short)parms[42]);
                stmt.SetParameter(44, (short)parms[43]);
                stmt.SetParameter(45, (short)parms[44]);
                stmt.SetParameter(46, (short)parms[45]);
                stmt.SetParameter(47, (short)parms[46]);
                stmt.SetParameter(48, (short)parms[47]);
                stmt.SetParameter(49, (int)parms[48]);
                return;
             case 30 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (int)parms[12]);
                stmt.SetParameter(14, (int)parms[13]);
                stmt.SetParameter(15, (int)parms[14]);
                stmt.SetParameter(16, (int)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (DateTime)parms[25]);
                stmt.SetParameter(27, (DateTime)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (short)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (short)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (short)parms[32]);
                stmt.SetParameter(34, (short)parms[33]);
                stmt.SetParameter(35, (short)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (DateTime)parms[39]);
                return;
             case 31 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameter(7, (int)parms[6]);
                stmt.SetParameter(8, (int)parms[7]);
                stmt.SetParameter(9, (int)parms[8]);
                stmt.SetParameter(10, (int)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameter(12, (String)parms[11]);
                stmt.SetParameter(13, (String)parms[12]);
                stmt.SetParameter(14, (String)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (String)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (String)parms[19]);
                stmt.SetParameter(21, (String)parms[20]);
                stmt.SetParameter(22, (String)parms[21]);
                stmt.SetParameter(23, (String)parms[22]);
                stmt.SetParameter(24, (String)parms[23]);
                stmt.SetParameter(25, (String)parms[24]);
                stmt.SetParameter(26, (String)parms[25]);
                stmt.SetParameter(27, (String)parms[26]);
                stmt.SetParameter(28, (String)parms[27]);
                stmt.SetParameter(29, (String)parms[28]);
                stmt.SetParameter(30, (String)parms[29]);
                stmt.SetParameter(31, (String)parms[30]);
                stmt.SetParameter(32, (String)parms[31]);
                stmt.SetParameter(33, (String)parms[32]);
                stmt.SetParameter(34, (String)parms[33]);
                stmt.SetParameter(35, (String)parms[34]);
                stmt.SetParameter(36, (short)parms[35]);
                stmt.SetParameter(37, (short)parms[36]);
                stmt.SetParameter(38, (short)parms[37]);
                stmt.SetParameter(39, (short)parms[38]);
                stmt.SetParameter(40, (short)parms[39]);
                stmt.SetParameter(41, (short)parms[40]);
                stmt.SetParameter(42, (short)parms[41]);
                stmt.SetParameter(43, (String)parms[42]);
                stmt.SetParameter(44, (String)parms[43]);
                stmt.SetParameter(45, (String)parms[44]);
                stmt.SetParameter(46, (String)parms[45]);
                stmt.SetParameter(47, (String)parms[46]);
                stmt.SetParameter(48, (String)parms[47]);
                stmt.SetParameter(49, (String)parms[48]);
                stmt.SetParameter(50, (String)parms[49]);
                stmt.SetParameter(51, (String)parms[50]);
                stmt.SetParameter(52, (short)parms[51]);
                stmt.SetParameter(53, (short)parms[52]);
                stmt.SetParameter(54, (short)parms[53]);
                stmt.SetParameter(55, (short)parms[54]);
                stmt.SetParameter(56, (short)parms[55]);
                stmt.SetParameter(57, (short)parms[56]);
                stmt.SetParameter(58, (short)parms[57]);
                stmt.SetParameter(59, (String)parms[58]);
                stmt.SetParameter(60, (String)parms[59]);
                stmt.SetParameter(61, (String)parms[60]);
                stmt.SetParameter(62, (String)parms[61]);
                stmt.SetParameter(63, (String)parms[62]);
                stmt.SetParameter(64, (String)parms[63]);
                stmt.SetParameter(65, (String)parms[64]);
                stmt.SetParameter(66, (String)parms[65]);
                stmt.SetParameter(67, (String)parms[66]);
                stmt.SetParameter(68, (int)parms[67]);
                stmt.SetParameter(69, (int)parms[68]);
                stmt.SetParameter(70, (int)parms[69]);
                stmt.SetParameter(71, (int)parms[70]);
                stmt.SetParameter(72, (int)parms[71]);
                stmt.SetParameter(73, (int)parms[72]);
                stmt.SetParameter(74, (String)parms[73]);
                stmt.SetParameter(75, (String)parms[74]);
                stmt.SetParameter(76, (String)parms[75]);
                stmt.SetParameter(77, (String)parms[76]);
                stmt.SetParameter(78, (String)parms[77]);
                stmt.SetParameter(79, (String)parms[78]);
                stmt.SetParameter(80, (String)parms[79]);
                stmt.SetParameter(81, (String)parms[80]);
                stmt.SetParameter(82, (String)parms[81]);
                stmt.SetParameter(83, (short)parms[82]);
                stmt.SetParameter(84, (int)parms[83]);
                stmt.SetParameter(85, (int)parms[84]);
                return;
       }
    }

 }

}
