/*
 * Supplies the SQL statements, parameter layouts and row readers that an import procedure runs
 * against the database, all in Oracle-style SQL (rownum, TO_DATE, colon-named placeholders). Each
 * statement has a cursor index from 0 to 14. getCursors first fills the static def table, then
 * wraps each definition in a ForEachCursor for the six SELECTs or an UpdateCursor for the eight
 * INSERTs and one UPDATE. The same index picks the CursorDef, the case in setParameters that binds
 * its placeholders, and, for SELECTs, the case in getResults that copies a fetched row into
 * caller-supplied one-element arrays. Five of the six SELECTs read by key from the table that the
 * very next cursor inserts into.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IDataStoreHelper. Its three public methods must agree on the cursor index, so a
   /// statement added or moved in def needs matching cases in setParameters and, if it returns
   /// rows, in getResults.
   /// </summary>
   public class aimportarproprietariobmwebprocedimento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh cursor array on each call, while the definitions behind it come from the
      /// shared static def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before any def[i] is read below, because def stays null until
         // cursorDefinitions fills it.
         cursorDefinitions();
         // The size 15 matches the number of entries in def. Any index past 14 in either switch
         // has no statement to go with it.
         Cursor[] cursors = new Cursor[15];
         // ForEachCursor wraps the statements that return rows. Index 0 is the single-row T0060
         // lookup by document, volume, tome and extension.
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         // UpdateCursor wraps the statements that return no rows. Index 2 is the INSERT into T0001
         // that follows the T0001 lookup at index 1.
         cursors[2] = new UpdateCursor(def[2])
         ;
         cursors[3] = new UpdateCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new UpdateCursor(def[5])
         ;
         cursors[6] = new ForEachCursor(def[6])
         ;
         cursors[7] = new UpdateCursor(def[7])
         ;
         cursors[8] = new UpdateCursor(def[8])
         ;
         cursors[9] = new ForEachCursor(def[9])
         ;
         cursors[10] = new UpdateCursor(def[10])
         ;
         cursors[11] = new UpdateCursor(def[11])
         ;
         cursors[12] = new ForEachCursor(def[12])
         ;
         cursors[13] = new UpdateCursor(def[13])
         ;
         cursors[14] = new UpdateCursor(def[14])
         ;
         // Position i in this array, def[i] and case i in the switches all describe the same
         // statement.
         return cursors;
      }

      /// <summary>
      /// Static, so it is shared by all instances of this helper. It is built by the first
      /// cursorDefinitions call that finds it null and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def once with the 15 statements and their parameter layouts. Later calls return
      /// without rebuilding.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips the whole build once def exists, so the parameter arrays below are created only
         // on the first call.
         if ( def == null )
         {
            // Each entry gives a placeholder name as it appears after the colon in the SQL, a
            // GXType, a length and a scale. The scale is 2 only for the Number columns. The
            // entries follow the order of the placeholders in the SQL text, which is also the
            // position order used in setParameters.
            Object[] prmP01FW2;
            prmP01FW2 = new Object[] {
            new Object[] {"AV137DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV108DitNroVolume",GXType.Char,5,0} ,
            new Object[] {"AV107DitNroTomo",GXType.Char,3,0} ,
            new Object[] {"AV110DitValExtensaoPeriodo",GXType.Char,20,0}
            };
            // One key, the 3-character TidCod, for the T0001 lookup.
            Object[] prmP01FW3;
            prmP01FW3 = new Object[] {
            new Object[] {"AV416TidCod",GXType.Char,3,0}
            };
            // The 17 values bound for the T0001 insert. The SQL fills the other 11 columns with
            // literal blanks, or with 0 for TidValHora and TidNroDocu.
            Object[] prmP01FW4;
            prmP01FW4 = new Object[] {
            new Object[] {"TidCod",GXType.Char,3,0} ,
            new Object[] {"TidDes",GXType.Char,50,0} ,
            new Object[] {"TidIndForm",GXType.Char,3,0} ,
            new Object[] {"TidIndNroT",GXType.Char,1,0} ,
            new Object[] {"TidValDiaA",GXType.Number,12,2} ,
            new Object[] {"TidQtdDias",GXType.Int16,3,0} ,
            new Object[] {"TidCampo1L",GXType.Char,10,0} ,
            new Object[] {"TidCodDici",GXType.Char,3,0} ,
            new Object[] {"TidValConf",GXType.Char,50,0} ,
            new Object[] {"TidCodNive",GXType.Char,1,0} ,
            new Object[] {"TidCodMate",GXType.Char,3,0} ,
            new Object[] {"TidIndModo",GXType.Char,1,0} ,
            new Object[] {"TidIndRecu",GXType.Char,1,0} ,
            new Object[] {"TidIndAnot",GXType.Char,1,0} ,
            new Object[] {"TidQtdRese",GXType.Int16,3,0} ,
            new Object[] {"TidTipAcer",GXType.Char,1,0} ,
            new Object[] {"TidInd1",GXType.Char,1,0}
            };
            // Ten bound T0008 columns. Every other column in that INSERT gets a literal blank or 0
            // in the SQL text.
            Object[] prmP01FW5;
            prmP01FW5 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"TidCod",GXType.Char,3,0} ,
            new Object[] {"DocNomAuto",GXType.Char,48,0} ,
            new Object[] {"PerNro",GXType.Int32,5,0} ,
            new Object[] {"DocDatInse",GXType.DateTime,8,0} ,
            new Object[] {"DocAnoEdic",GXType.Int16,4,0} ,
            new Object[] {"AcoNro",GXType.Int16,3,0} ,
            new Object[] {"SacNro",GXType.Int16,3,0} ,
            new Object[] {"DocIndRote",GXType.Char,1,0} ,
            new Object[] {"RpiNroSequ",GXType.Int32,5,0}
            };
            // The three-part T0049 key: DocNro, UndCod and DoeNroSequ.
            Object[] prmP01FW6;
            prmP01FW6 = new Object[] {
            new Object[] {"AV137DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV451UndCodAux",GXType.Int16,3,0} ,
            new Object[] {"AV159DoeNroSequ",GXType.Int16,4,0}
            };
            // Twenty bound T0049 values. DoeInd1 to DoeInd3 are written as literal blanks in the
            // SQL.
            Object[] prmP01FW7;
            prmP01FW7 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DoeDatAqui",GXType.DateTime,8,0} ,
            new Object[] {"TpaCod",GXType.Char,3,0} ,
            new Object[] {"DoeDatBaix",GXType.DateTime,8,0} ,
            new Object[] {"DoeDesMoti",GXType.Char,25,0} ,
            new Object[] {"DoeValor",GXType.Number,12,2} ,
            new Object[] {"DoeDesMoed",GXType.Char,5,0} ,
            new Object[] {"DoeDesObse",GXType.Char,30,0} ,
            new Object[] {"ForCod",GXType.Int32,6,0} ,
            new Object[] {"DoeDatLimi",GXType.DateTime,8,0} ,
            new Object[] {"DoeDatVali",GXType.DateTime,8,0} ,
            new Object[] {"DoeCodProp",GXType.Char,3,0} ,
            new Object[] {"DoeCodCent",GXType.Char,6,0} ,
            new Object[] {"DoeQtdReno",GXType.Int16,2,0} ,
            new Object[] {"DoeIndNovo",GXType.Char,1,0} ,
            new Object[] {"DoeCampo1L",GXType.Char,10,0} ,
            new Object[] {"DoeCodAssi",GXType.Char,15,0} ,
            new Object[] {"DoeNroAssi",GXType.Int32,5,0}
            };
            // Key for the T0060 lookup by document and numeric volume (DvoNroVolu, Int32 of length
            // 6), unlike the lookup at index 0, which matches on the character volume, tome and
            // extension.
            Object[] prmP01FW8;
            prmP01FW8 = new Object[] {
            new Object[] {"AV137DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV186DvoNroVolu",GXType.Int32,6,0}
            };
            // Every column of this T0060 insert is bound, so no literal values appear in its SQL.
            Object[] prmP01FW9;
            prmP01FW9 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
            new Object[] {"DitNroVolu",GXType.Char,5,0} ,
            new Object[] {"DitNroTomo",GXType.Char,3,0} ,
            new Object[] {"DitValExte",GXType.Char,20,0} ,
            new Object[] {"DitAnoEdic",GXType.Char,5,0} ,
            new Object[] {"DitNroEdic",GXType.Char,12,0} ,
            new Object[] {"DitDatPubl",GXType.DateTime,8,0} ,
            new Object[] {"DitTipFasc",GXType.Char,1,0} ,
            new Object[] {"DitCampo1L",GXType.Char,15,0}
            };
            // The nineteen bound T0050 values. DvoDesVolu is a Clob of length 36864, which is why
            // setParameters binds it with SetParameterLVChar. The remaining columns get literal
            // blanks or zeros, and DvoDatSitu gets TO_DATE('0001-01-01').
            Object[] prmP01FW10;
            prmP01FW10 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,2,0} ,
            new Object[] {"DvoNroTomb",GXType.Int32,9,0} ,
            new Object[] {"DvoDesVolu",GXType.Clob,36864,0} ,
            new Object[] {"DvoDatbaix",GXType.DateTime,8,0} ,
            new Object[] {"DvoDesMoti",GXType.Char,25,0} ,
            new Object[] {"DvoQtdReno",GXType.Int16,2,0} ,
            new Object[] {"DvoDatEfet",GXType.DateTime,8,0} ,
            new Object[] {"CaeCod",GXType.Int16,3,0} ,
            new Object[] {"LocCod",GXType.Int16,3,0} ,
            new Object[] {"DvoIndSitu",GXType.Int16,1,0} ,
            new Object[] {"DvoDatCada",GXType.DateTime,8,0} ,
            new Object[] {"DvoNroPatr",GXType.Char,12,0} ,
            new Object[] {"DvoCodCate",GXType.Int16,3,0} ,
            new Object[] {"DvoCodUnid",GXType.Int16,3,0} ,
            new Object[] {"DvoTipSitu",GXType.Char,1,0}
            };
            // Single Int16 key for the T0040 lookup.
            Object[] prmP01FW11;
            prmP01FW11 = new Object[] {
            new Object[] {"AV216FunCod",GXType.Int16,4,0}
            };
            // All four T0040 columns are bound for the insert.
            Object[] prmP01FW12;
            prmP01FW12 = new Object[] {
            new Object[] {"FunCod",GXType.Int16,4,0} ,
            new Object[] {"FunNom",GXType.Char,30,0} ,
            new Object[] {"FunDesAbre",GXType.Char,12,0} ,
            new Object[] {"FunTipRela",GXType.Char,1,0}
            };
            // The nine SET values come first and the key AV201EdiNro comes last, because that is
            // the order in which the placeholders appear in the UPDATE text.
            Object[] prmP01FW13;
            prmP01FW13 = new Object[] {
            new Object[] {"EdiDesUrl",GXType.Char,50,0} ,
            new Object[] {"EdiCodEMai",GXType.Char,50,0} ,
            new Object[] {"EdiNroFone",GXType.Char,14,0} ,
            new Object[] {"EdiNroCEP",GXType.Char,10,0} ,
            new Object[] {"EdiCodUF",GXType.Char,2,0} ,
            new Object[] {"EdiNomCida",GXType.Char,35,0} ,
            new Object[] {"EdiNomBair",GXType.Char,15,0} ,
            new Object[] {"EdiDesEnde",GXType.Char,40,0} ,
            new Object[] {"EdiNomAbre",GXType.Char,70,0} ,
            new Object[] {"AV201EdiNro",GXType.Int32,5,0}
            };
            // Single 3-character key for the T0006 lookup.
            Object[] prmP01FW14;
            prmP01FW14 = new Object[] {
            new Object[] {"AV445TpaCod",GXType.Char,3,0}
            };
            // Only TpaCod and TpaDsc are bound. TpaDes is written as a literal blank.
            Object[] prmP01FW15;
            prmP01FW15 = new Object[] {
            new Object[] {"TpaCod",GXType.Char,3,0} ,
            new Object[] {"TpaDsc",GXType.Char,25,0}
            };
            // Five bound abt021 columns. CaeDesText and CaeIndDevo get blanks, CaeDatdevo gets
            // TO_DATE('0001-01-01'), and CaeValFato and CaeQtdReno get 0.
            Object[] prmP01FW16;
            prmP01FW16 = new Object[] {
            new Object[] {"CaeCod",GXType.Int16,3,0} ,
            new Object[] {"CaeNom",GXType.Char,30,0} ,
            new Object[] {"CaeIndVesp",GXType.Char,1,0} ,
            new Object[] {"CaeCampo1L",GXType.Char,20,0} ,
            new Object[] {"CaeIndAcum",GXType.Char,1,0}
            };
            // Statement names run one ahead of their index: index 0 is P01FW2 and index 14 is
            // P01FW16. SELECT entries use the longer constructor and add the loop-lock error mask.
            // The INSERTs use only GX_NOMASK, and the UPDATE at index 11 uses both masks. P01FW2
            // wraps its query in an outer SELECT with rownum <= 1, so at most one T0060 row comes
            // back even when several rows match.
            def = new CursorDef[] {
                new CursorDef("P01FW2", "SELECT * FROM (SELECT DitValExte, DitNroTomo, DitNroVolu, DocNro, DvoNroVolu FROM T0060 WHERE (DocNro = :AV137DocNro) AND (DitNroVolu = :AV108DitNroVolume) AND (DitNroTomo = :AV107DitNroTomo) AND (DitValExte = :AV110DitValExtensaoPeriodo) ORDER BY DocNro) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FW2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FW3", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV416TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FW3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FW4", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidIndRecu, TidIndAnot, TidQtdRese, TidTipAcer, TidInd1, TidTipExte, TidTxtEtqL, TidCampo2L, TidCodArti, TidValHora, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidIndRecu, :TidIndAnot, :TidQtdRese, :TidTipAcer, :TidInd1, ' ', ' ', ' ', ' ', 0, ' ', ' ', 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01FW4)
               ,new CursorDef("P01FW5", "INSERT INTO T0008(DocNro, TidCod, DocNomAuto, PerNro, DocDatInse, DocAnoEdic, AcoNro, SacNro, DocIndRote, RpiNroSequ, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocIndDivu, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :DocNomAuto, :PerNro, :DocDatInse, :DocAnoEdic, :AcoNro, :SacNro, :DocIndRote, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01FW5)
               ,new CursorDef("P01FW6", "SELECT DoeNroSequ, UndCod, DocNro FROM T0049 WHERE DocNro = :AV137DocNro and UndCod = :AV451UndCodAux and DoeNroSequ = :AV159DoeNroSequ ORDER BY DocNro, UndCod, DoeNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FW6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FW7", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01FW7)
               ,new CursorDef("P01FW8", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = :AV137DocNro and DvoNroVolu = :AV186DvoNroVolu ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FW8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FW9", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01FW9)
               ,new CursorDef("P01FW10", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndFasc, DvoCampo1L, DvoInd2, SteNroSequ, DvoIndRote, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoIndDivu, DvoIndApre, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoDatCada, :DvoNroPatr, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', 0, ' ', 0, ' ', ' ', ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK,prmP01FW10)
               ,new CursorDef("P01FW11", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV216FunCod ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FW11,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FW12", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,prmP01FW12)
               ,new CursorDef("P01FW13", "UPDATE pet002 SET EdiDesUrl=:EdiDesUrl, EdiCodEMai=:EdiCodEMai, EdiNroFone=:EdiNroFone, EdiNroCEP=:EdiNroCEP, EdiCodUF=:EdiCodUF, EdiNomCida=:EdiNomCida, EdiNomBair=:EdiNomBair, EdiDesEnde=:EdiDesEnde, EdiNomAbre=:EdiNomAbre  WHERE EdiNro = :AV201EdiNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01FW13)
               ,new CursorDef("P01FW14", "SELECT TpaCod, TpaDsc FROM T0006 WHERE TpaCod = :AV445TpaCod ORDER BY TpaCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FW14,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01FW15", "INSERT INTO T0006(TpaCod, TpaDsc, TpaDes) VALUES(:TpaCod, :TpaDsc, ' ')", GxErrorMask.GX_NOMASK,prmP01FW15)
               ,new CursorDef("P01FW16", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,prmP01FW16)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf. Each slot of buf is a one-element
      /// typed array that the caller reads back. Column numbers are 1-based and follow the SELECT
      /// list order, not the key order. The length passed to getString matches the width declared
      /// for that column in def.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only SELECT indices have a case here. Any other index leaves buf untouched.
         switch ( cursor )
         {
               // The SELECT list starts with DitValExte, so buf[0] receives the 20-character
               // extension, buf[1] the 3-character tome and buf[2] the 5-character volume. DocNro
               // and DvoNroVolu follow as ints.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 5);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // TidCod (3 characters) and TidDes (50 characters) from the T0001 lookup.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
               // DoeNroSequ and UndCod are Int16 and are read with getShort. DocNro is Int32 and
               // is read with getInt. The slots follow the SELECT order DoeNroSequ, UndCod,
               // DocNro.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Two ints, DvoNroVolu then DocNro, followed by the 5-character DitNroVolu.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 5);
                  return;
               // Only FunCod and the 12-character FunDesAbre are read. FunNom is not selected by
               // P01FW11.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Besides TpaCod and the 25-character TpaDsc, a third slot receives wasNull for
               // column 2. This is the only case in getResults that reports a null flag, letting
               // the caller tell a null TpaDsc from a returned string.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 25);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the statement's placeholders by 1-based position. For nullable columns,
      /// parms holds a bool flag followed by a value. A true flag binds a typed SQL NULL and the
      /// value slot is ignored. Because of these pairs, after the first pair the parms index runs
      /// ahead of the position number. Cases 0, 1, 4, 6, 9 and 12 bind WHERE keys; the others bind
      /// INSERT or UPDATE values.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // An index with no case returns without binding anything.
         switch ( cursor )
         {
               // Binds the int DocNro followed by the three character keys, in the order of the
               // WHERE clause of P01FW2.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  return;
               // Binds the single TidCod key.
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // Binds the T0001 insert: 17 positions drawn from 19 parms entries.
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (decimal)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameterChar(8, (string)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  stmt.SetParameterChar(11, (string)parms[10]);
                  stmt.SetParameterChar(12, (string)parms[11]);
                  stmt.SetParameterChar(13, (string)parms[12]);
                  stmt.SetParameterChar(14, (string)parms[13]);
                  stmt.SetParameter(15, (short)parms[14]);
                  // Worked example: positions 1 to 15 use parms[0] to parms[14]. Position 16
                  // (TidTipAcer) reads flag parms[15] and value parms[16]. Position 17 (TidInd1)
                  // reads flag parms[17] and value parms[18].
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 16 , (object)System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(16, (string)parms[16]);
                  }
                  // The offset is now two, so the flag sits at parms[17] while the statement
                  // position is 17.
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 17 , (object)System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(17, (string)parms[18]);
                  }
                  return;
               // Binds the T0008 insert: 10 positions from 14 parms entries, because PerNro,
               // AcoNro, SacNro and RpiNroSequ each take a flag and a value.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  // PerNro can be bound as an Int NULL. From here on, each later position reads a
                  // parms index one higher per pair already passed.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , (object)System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(4, (int)parms[4]);
                  }
                  stmt.SetParameter(5, (DateTime)parms[5]);
                  stmt.SetParameter(6, (short)parms[6]);
                  // AcoNro takes flag parms[7] and value parms[8]. After this pair, DocDatInse and
                  // DocAnoEdic have already been bound from parms[5] and parms[6].
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , (object)System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[8]);
                  }
                  // SacNro takes flag parms[9] and value parms[10]. DocIndRote then comes from
                  // parms[11].
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 8 , (object)System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[10]);
                  }
                  stmt.SetParameterChar(9, (string)parms[11]);
                  // RpiNroSequ takes the last pair, flag parms[12] and value parms[13].
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 10 , (object)System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(10, (int)parms[13]);
                  }
                  return;
               // Binds the three-part T0049 key: an int and two shorts.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // Binds the T0049 insert. Its only nullable value is ForCod at position 11.
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameter(8, (decimal)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  // ForCod takes flag parms[10] and value parms[11]. Positions 12 to 20 then read
                  // parms[12] to parms[20], so the array has 21 entries.
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 11 , (object)System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(11, (int)parms[11]);
                  }
                  // DoeDatLimi and DoeDatVali are bound as DateTime with no null flag, so callers
                  // must always supply a date here.
                  stmt.SetParameter(12, (DateTime)parms[12]);
                  stmt.SetParameter(13, (DateTime)parms[13]);
                  stmt.SetParameterChar(14, (string)parms[14]);
                  stmt.SetParameterChar(15, (string)parms[15]);
                  stmt.SetParameter(16, (short)parms[16]);
                  stmt.SetParameterChar(17, (string)parms[17]);
                  stmt.SetParameterChar(18, (string)parms[18]);
                  stmt.SetParameterChar(19, (string)parms[19]);
                  stmt.SetParameter(20, (int)parms[20]);
                  return;
               // Binds DocNro and DvoNroVolu, both as int, for the T0060 lookup.
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // Binds the T0060 insert. None of its 10 values has a null flag, so position n
               // reads parms[n-1].
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  return;
               // Binds the T0050 insert: 19 positions from 23 parms entries.
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  // Bound as a long character value because DvoDesVolu is declared as a Clob in
                  // def.
                  stmt.SetParameterLVChar(7, (string)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameter(10, (short)parms[9]);
                  stmt.SetParameter(11, (DateTime)parms[10]);
                  stmt.SetParameter(12, (short)parms[11]);
                  stmt.SetParameter(13, (short)parms[12]);
                  stmt.SetParameter(14, (short)parms[13]);
                  stmt.SetParameter(15, (DateTime)parms[14]);
                  // The last four columns are nullable: DvoNroPatr (Char), DvoCodCate (SmallInt),
                  // DvoCodUnid (SmallInt) and DvoTipSitu (Char). Their flags sit at parms[15],
                  // [17], [19] and [21], each with its value in the next slot.
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 16 , (object)System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(16, (string)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 17 , (object)System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(17, (short)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 18 , (object)System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(18, (short)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 19 , (object)System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(19, (string)parms[22]);
                  }
                  return;
               // Binds the Int16 FunCod key.
               case 9 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // Binds all four T0040 columns; none of them is nullable.
               case 10 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  return;
               // Binds the pet002 UPDATE. Positions 1 to 9 are the SET values in the order they
               // appear in the SQL text.
               case 11 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameterChar(8, (string)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  // EdiNro is the WHERE key, so it is bound last as an int. If no pet002 row has
                  // this number, the UPDATE changes nothing.
                  stmt.SetParameter(10, (int)parms[9]);
                  return;
               // Binds the 3-character TpaCod key.
               case 12 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // Binds the T0006 insert. TpaDsc may be NULL, so 2 positions use 3 parms entries.
               case 13 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  // TpaDsc is Char; when flag parms[1] is true, parms[2] is not read.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , (object)System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(2, (string)parms[2]);
                  }
                  return;
               // Binds the abt021 insert. CaeCod is a short and the next three values are
               // character columns.
               case 14 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  // CaeIndAcum is the only nullable value here. It takes flag parms[4] and value
                  // parms[5], so the array needs 6 entries.
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , (object)System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(5, (string)parms[5]);
                  }
                  return;
         }
      }

   }

}
