/*
 * Exercises the document procedures one at a time against MariaDB. Rows are seeded through the
 * mysql client (Sql, Query) or through Db, and the tests check the stored rows or the values
 * returned through ref and out. Most tests delete their keys before inserting, so reruns start
 * clean, though several leave their rows in place afterwards. The view-places test copies the
 * EXP-VISAOL setting aside and restores it in finally.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The rules of the documents (navigation, form checks, marks, authors, language and field 008, imprint, analytic
    /// entries, links, places of the view, deletion) on rows stored in MariaDB.
    /// </summary>
    public class DocumentRulesTests
    {
        /// <summary>
        /// Static so it outlives each instance: xUnit builds a new instance for every test, and the
        /// shared seed only has to run once per test process.
        /// </summary>
        static bool seeded;

        /// <summary>
        /// The seeded 008 fields pad their first eleven characters to 35, so the three-letter code
        /// sits at positions 36 to 38, where the language lookup reads it.
        /// </summary>
        public DocumentRulesTests()
        {
            if (seeded) return;
            // Document 970001 heads a group: 970002 and 970003 point to it with an "AR" entity subfield; 970004 is alone.
            Sql("DELETE FROM MAT012 WHERE DocNro BETWEEN 970001 AND 970009;" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES " +
                "(970002, 0, 0, 1, 1, 1, 1, 1, 'AR', '970001'), (970003, 0, 0, 1, 1, 1, 1, 1, 'AR', '970001');" +
                // Language ZQZ (MARC code zzb); document 960001's field 008 names it, 960002's names a code no language has.
                "DELETE FROM T0002 WHERE IdiCod = 'ZQZ'; INSERT INTO T0002 (IdiCod, IdiDes, IdiCodMarc) VALUES ('ZQZ', 'Zabolo', 'zzb');" +
                "DELETE FROM T0044 WHERE DocNro IN (960001, 960002);" +
                "INSERT INTO T0044 (CmdCodSist, DocNro, CmdValComp) VALUES ('TAG008', 960001, '" + "260101s2020".PadRight(35) + "zzb d'), ('TAG008', 960002, '" + "260101s2020".PadRight(35) + "qqq d');");
            // Set only after the whole batch succeeds, so a failed seed is tried again by the next
            // test's constructor.
            seeded = true;
        }

        [Fact]
        public void DocumentGroupHoldsItsHeadAndTheDocumentsPointingToIt()
        {
            short qtd; int[] docs;
            // Asked from a member, pmap080 returns the whole group with its head first, then the
            // members: three documents in all.
            new pmap080().execute(970003, out qtd, out docs);
            Assert.Equal(3, qtd);
            Assert.Equal(new[] { 970001, 970002, 970003 }, new[] { docs[0], docs[1], docs[2] });
            // Asked from the head, the group holds the same three documents.
            new pmap080().execute(970001, out qtd, out docs);
            Assert.Equal(3, qtd);
            // A document in no group is its own group.
            new pmap080().execute(970004, out qtd, out docs);
            // 970004 has no MAT012 row linking it to another document, so its group is just
            // itself.
            Assert.Equal(1, qtd);
            Assert.Equal(970004, docs[0]);
        }

        [Fact]
        public void DocumentNavigationStopsAtTheEnds()
        {
            // The three consecutive DCT documents have fixed neighbours among themselves; the
            // overall last document depends on other T0008 rows, so it is read back through ULTIMO
            // rather than assumed.
            Sql("DELETE FROM T0008 WHERE DocNro BETWEEN 917001 AND 917003;" +
                "INSERT INTO T0008 (DocNro, TidCod) VALUES (917001, 'DCT'), (917002, 'DCT'), (917003, 'DCT');");
            int doc = 917001;
            string direction = "PROXIMO";
            // doc and direction are passed by ref, so each call starts from where the previous one
            // left off; here garnorex250 serves PROXIMO and garnorex199 serves ANTERIOR and
            // ULTIMO.
            new garnorex250().execute(ref doc, ref direction);
            Assert.Equal(917002, doc);
            direction = "ANTERIOR";
            new garnorex199().execute(ref doc, ref direction);
            Assert.Equal(917001, doc);
            direction = "ULTIMO";
            new garnorex199().execute(ref doc, ref direction);
            int last = doc;
            // PROXIMO from the last document leaves doc unchanged, which is how stopping at the
            // end shows.
            direction = "PROXIMO";
            new garnorex250().execute(ref doc, ref direction);
            Assert.Equal(last, doc);
        }

        [Fact]
        public void ChecksOfTheDocumentForm()
        {
            // Seeds a document type, subarea 3 of area 917 and acquisition type DCQ so each check
            // below has one stored match.
            Sql("DELETE FROM T0001 WHERE TidCod = 'DCT'; INSERT INTO T0001 (TidCod, TidDes) VALUES ('DCT', 'Tipo de teste 917');" +
                "DELETE FROM T0072 WHERE AcoNro = 917; INSERT INTO T0072 (AcoNro, SacNro, SacNom) VALUES (917, 3, 'Subarea 917');" +
                "DELETE FROM T0006 WHERE TpaCod = 'DCQ'; INSERT INTO T0006 (TpaCod, TpaDsc) VALUES ('DCQ', 'Compra 917');");
            string des, error, msg, exists, name;
            // An empty code gives the error flag S with the prompt message; an unknown code also
            // gives S; a stored code gives N and its description, padded by storage and so
            // trimmed.
            new validatipodocumento().execute("", out des, out error, out msg);
            Assert.Equal(new[] { "S", "Informe o tipo de documento" }, new[] { error, msg });
            new validatipodocumento().execute("ZZ9", out des, out error, out msg);
            Assert.Equal("S", error);
            new validatipodocumento().execute("DCT", out des, out error, out msg);
            Assert.Equal(new[] { "N", "Tipo de teste 917" }, new[] { error, des.Trim() });

            // For area 917, subarea 0 gives S; subarea 4, which is not stored, gives N; subarea 3
            // gives S and its name.
            new garnorex269().execute(917, 0, out exists, out msg, out name);
            Assert.Equal("S", exists);
            new garnorex269().execute(917, 4, out exists, out msg, out name);
            Assert.Equal("N", exists);
            new garnorex269().execute(917, 3, out exists, out msg, out name);
            Assert.Equal(new[] { "S", "Subarea 917" }, new[] { exists, name.Trim() });

            // The code is passed by ref and comes back trimmed and upper-cased, so " dcq " becomes
            // "DCQ" and then matches the stored type.
            string code = " dcq ";
            new validatipoaquisicao().execute(ref code, out des, out error, out msg);
            Assert.Equal(new[] { "DCQ", "N", "Compra 917" }, new[] { code, error, des.Trim() });
        }

        [Fact]
        public void DocumentIsSavedThenUpdatedAndItsReviewMarkToggles()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 917020;");
            // The same document twice: the first call inserts, the second updates, so the count
            // stays 1 and DocIndDivu and SacNro hold the second call's N and 7.
            new incluiouatualizadocumento().execute(917020, "DCT", new DateTime(2026, 1, 2), "S", 5, 6, 0);
            new incluiouatualizadocumento().execute(917020, "DCT", new DateTime(2026, 1, 2), "N", 5, 7, 0);
            // Query returns the three values tab-separated on one line.
            Assert.Equal("1\tN\t7", Query("SELECT COUNT(*), MAX(DocIndDivu), MAX(SacNro) FROM T0008 WHERE DocNro = 917020"));
            int doc = 917020;
            // Each call flips DocIndRevi: the first sets S, the second sets N again.
            new alteraindicadorrevisaodocumento().execute(ref doc);
            Assert.Equal("S", Query("SELECT DocIndRevi FROM T0008 WHERE DocNro = 917020"));
            new alteraindicadorrevisaodocumento().execute(ref doc);
            Assert.Equal("N", Query("SELECT DocIndRevi FROM T0008 WHERE DocNro = 917020"));
        }

        [Fact]
        public void ChangedEntityRebuildsTheWordIndexOfTheDocumentsPointingToItOnly()
        {
            // Documents 970012 and 970013: the first points to publisher 9751, the second to publisher 9752; both have a stale index word.
            Db.Mysql("DELETE FROM MAT012 WHERE DocNro IN (970012, 970013); DELETE FROM T0080 WHERE DocNro IN (970012, 970013);" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES " +
                "(970012, 0, 0, 1, 1, 1, 1, 1, 'ED', '9751'), (970013, 0, 0, 1, 1, 1, 1, 1, 'ED', '9752');" +
                "INSERT INTO T0080 (DocNro, PlrTip, PlrNro, MtdNroItem, MtdNroArti) VALUES (970012, 'P', 97999, 0, 0), (970013, 'P', 97999, 0, 0);");
            string tipo = "ED"; int nro = 9751;
            // Type ED and number 9751 match only 970012's subfield, so only its stale word 97999
            // leaves T0080; 970013 points to 9752 and keeps its row.
            new pmap009().execute(ref tipo, ref nro);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM T0080 WHERE DocNro = 970012 AND PlrNro = 97999", true));
            Assert.Equal("1", Db.Mysql("SELECT COUNT(*) FROM T0080 WHERE DocNro = 970013 AND PlrNro = 97999", true));
        }

        [Fact]
        public void ImprintJoinsPlacePublisherAndDateLeavingOutBlankParts()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'MTI'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici) VALUES ('MTI', 'Livros 1I', 'MTJ');" +
                "DELETE FROM T0008 WHERE DocNro IN (970021, 970022, 970023); INSERT INTO T0008 (DocNro, TidCod) VALUES (970021, 'MTI'), (970022, 'MTI'), (970023, 'MTI');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'MTJ'; INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq) VALUES ('MTJ', 1, '260');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'MTJ'; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc) VALUES ('MTJ', 1, 1, 'a'), ('MTJ', 1, 2, 'b'), ('MTJ', 1, 3, 'c');" +
                "DELETE FROM MAT005 WHERE CvdNro IN (9700211, 9700212, 9700213); INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (9700211, 'Recife '), (9700212, 'Massangana'), (9700213, '1999');" +
                "DELETE FROM MAT012 WHERE DocNro IN (970021, 970022, 970023); INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru, ScdTipEnti, ScdCodEnti) VALUES " +
                "(970021, 0, 0, 1, 1, 1, 1, 1, 'NU', '9700211'), (970021, 0, 0, 1, 1, 2, 1, 1, 'NU', '9700212'), (970021, 0, 0, 1, 1, 3, 1, 1, 'NU', '9700213')," +
                "(970022, 0, 0, 1, 1, 1, 1, 1, 'NU', '9700211'), (970022, 0, 0, 1, 1, 3, 1, 1, 'NU', '9700213'), (970022, 1, 0, 1, 1, 2, 1, 1, 'NU', '9700212');");
            string imprint;
            // 970021 has place, publisher and date in item 0, joined as "place : publisher,
            // date."; "Recife " loses its trailing space before the join.
            new retornaimprentadedocumento().execute(970021, 0, 0, out imprint);
            Assert.Equal("Recife : Massangana, 1999.", imprint);
            // 970022's publisher is in item 1, so for item 0 it is blank and both it and its
            // separator are left out: "Recife, 1999."
            new retornaimprentadedocumento().execute(970022, 0, 0, out imprint);
            Assert.Equal("Recife, 1999.", imprint);
            // 970023 has no subfields, so the imprint is empty and has no closing period.
            new retornaimprentadedocumento().execute(970023, 0, 0, out imprint);
            Assert.Equal("", imprint);
        }

        [Fact]
        public void AnalyticsOfAMonographGetItsTitleEditionImprintIsbnAndSeriesIn773()
        {
            // Parent 970031 (dictionary MTJ, analytics dictionary MTK); analytic 970032 points to it through an 'AR' subfield.
            Sql("DELETE FROM T0001 WHERE TidCod = 'MTL'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidCodArti) VALUES ('MTL', 'Livros 1L', 'MTJ', 'MTK');" +
                "DELETE FROM T0008 WHERE DocNro IN (970031, 970032); INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (970031, 'MTL', 'Obras completas'), (970032, 'MTL', 'Um capitulo');" +
                "DELETE FROM MAT001 WHERE DicTipMate IN ('MTJ', 'MTK'); INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq) VALUES " +
                "('MTJ', 1, '245'), ('MTJ', 2, '250'), ('MTJ', 3, '260'), ('MTJ', 4, '020'), ('MTJ', 5, '490'), ('MTK', 7, '773');" +
                "DELETE FROM MAT002 WHERE DicTipMate IN ('MTJ', 'MTK'); INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc) VALUES " +
                "('MTJ', 1, 1, 'a'), ('MTJ', 2, 1, 'a'), ('MTJ', 3, 1, 'a'), ('MTJ', 3, 2, 'b'), ('MTJ', 3, 3, 'c'), ('MTJ', 4, 1, 'a'), ('MTJ', 5, 1, 'a')," +
                "('MTK', 7, 1, 'a'), ('MTK', 7, 2, 'b'), ('MTK', 7, 3, 'd'), ('MTK', 7, 4, 't'), ('MTK', 7, 5, 'z'), ('MTK', 7, 6, 'k');" +
                "DELETE FROM MAT005 WHERE CvdNro BETWEEN 9700311 AND 9700317; INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES " +
                "(9700311, 'Obras completas'), (9700312, '2. ed.'), (9700313, 'Recife'), (9700314, 'Massangana'), (9700315, '1999'), (9700316, '8512'), (9700317, 'Colecao Nordeste');" +
                "DELETE FROM MAT011 WHERE DocNro IN (970031, 970032); DELETE FROM MAT012 WHERE DocNro IN (970031, 970032);" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru, ScdTipEnti, ScdCodEnti) VALUES " +
                "(970031, 0, 0, 1, 1, 1, 1, 1, 'NU', '9700311'), (970031, 0, 0, 2, 1, 1, 1, 1, 'NU', '9700312'), (970031, 0, 0, 3, 1, 1, 1, 1, 'NU', '9700313')," +
                "(970031, 0, 0, 3, 1, 2, 1, 1, 'NU', '9700314'), (970031, 0, 0, 3, 1, 3, 1, 1, 'NU', '9700315'), (970031, 0, 0, 4, 1, 1, 1, 1, 'NU', '9700316')," +
                "(970031, 0, 0, 5, 1, 1, 1, 1, 'NU', '9700317'), (970032, 0, 0, 9, 1, 1, 1, 1, 'AR', '970031');");
            // Copies the parent's title (245 $a), edition (250 $a), imprint (260 $a, $b, $c), ISBN
            // (020 $a) and series (490 $a) into the analytic's field 773 of dictionary MTK.
            new atualizaentradasanaliticasdeumamonografiapai().execute(970031);
            // Joins the analytic's 773 subfields in dictionary order with their MAT005 text.
            // Inside 773 the imprint has no closing period and the ISBN gains an "ISBN " prefix.
            // No $a appears in the result.
            Assert.Equal("b=2. ed.|d=Recife : Massangana, 1999|t=Obras completas|z=ISBN 8512|k=Colecao Nordeste", Query(
                "SELECT GROUP_CONCAT(CONCAT(s.DisCodSubc, '=', TRIM(c.CvdValCont)) ORDER BY s.DisNroSequ SEPARATOR '|') FROM MAT012 m " +
                "JOIN MAT002 s ON s.DicTipMate = 'MTK' AND s.DicNroSequ = m.CedNroSeqC AND s.DisNroSequ = m.ScdNroSeqS JOIN MAT005 c ON c.CvdNro = m.ScdCodEnti " +
                "WHERE m.DocNro = 970032 AND m.CedNroSeqC = 7").Trim());
            // Exactly one MAT011 row for field 773 exists on the analytic.
            Assert.Equal("1", Query("SELECT COUNT(*) FROM MAT011 WHERE DocNro = 970032 AND CedNroSeqC = 7").Trim());
        }

        [Fact]
        public void ChangeMarkIsWrittenOnTheDocumentOnly()
        {
            Sql("DELETE FROM T0008 WHERE DocNro IN (970051, 970052); INSERT INTO T0008 (DocNro, DocInd1) VALUES (970051, 'N'), (970052, 'N');");
            // Only 970051 changes to S; 970052 keeps N, so the mark goes to the named document
            // alone.
            new gravaindicadormodificacaoemdocumento().execute(970051, "S");
            Assert.Equal("S N", Query("SELECT GROUP_CONCAT(DocInd1 ORDER BY DocNro SEPARATOR ' ') FROM T0008 WHERE DocNro IN (970051, 970052)").Trim());
        }

        [Fact]
        public void NextAuthorSequenceFollowsTheHighestOfTheDocument()
        {
            Sql("DELETE FROM T0039 WHERE DocNro IN (950141, 950142); INSERT INTO T0039 (DocNro, DauNroSequ, AutNro) VALUES (950141, 1, 95141), (950141, 4, 95142);");
            int doc = 950141;
            short seq = 0;
            // The highest stored sequence of 950141 is 4, so the next is 5. 950142 has no authors,
            // so it starts at 1 even though seq still holds 5 from the first call.
            new garnorex182().execute(ref doc, ref seq);
            Assert.Equal(5, seq);
            doc = 950142;
            new garnorex182().execute(ref doc, ref seq);
            Assert.Equal(1, seq);
        }

        [Fact]
        public void InternalLinkNeedsAStoredFile()
        {
            Sql("DELETE FROM T0076 WHERE VncCodOrig IN ('D950041', 'D950042');" +
                "INSERT INTO T0076 (VncNro, VncCodOrig, VncNomArqu) VALUES (950041, 'D950041', 'capa.jpg'), (950042, 'D950042', '');");
            // executeUdp returns the flag: a link row with a file name gives S, one with an empty
            // file name gives N.
            Assert.Equal("S", new verificaseexistevinculointerno().executeUdp("D950041"));
            Assert.Equal("N", new verificaseexistevinculointerno().executeUdp("D950042"));
        }

        // Deleting a document takes its catalogue fields, word index and complementary fields with it.

        [Fact]
        public void DeletedDocumentLeavesNoFieldsIndexOrComplementaryFields()
        {
            Sql("DELETE FROM T0080 WHERE DocNro IN (960700, 960701); INSERT INTO T0080 (DocNro, PlrTip, PlrNro, MtdNroItem, MtdNroArti) VALUES (960700, 'P', 1, 0, 0), (960701, 'P', 1, 0, 0);" +
                "DELETE FROM T0015 WHERE DocNro IN (960700, 960701); INSERT INTO T0015 (DocNro, DocDesL1Ti) VALUES (960700, 'Some ZQ'), (960701, 'Fica ZQ');" +
                "DELETE FROM MAT011 WHERE DocNro IN (960700, 960701); INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC) VALUES (960700, 0, 0, 1, 1), (960701, 0, 0, 1, 1);" +
                "DELETE FROM MAT012 WHERE DocNro IN (960700, 960701); INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS) VALUES (960700, 0, 0, 1, 1, 1, 1, 1), (960701, 0, 0, 1, 1, 1, 1, 1);" +
                "DELETE FROM T0120 WHERE CpeTipEnti = 'DC' AND CpeCodEnti IN ('960700', '960701');" +
                "INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont) VALUES ('DC', '960700', 'ChaveExterna', 'x'), ('DC', '960701', 'ChaveExterna', 'y');");
            int doc = 960700;
            // 960701 is seeded exactly like 960700 and serves as the control: the deletion must
            // remove 960700's rows only.
            new garnorex111().execute(ref doc);
            foreach (string table in new[] { "T0080", "T0015", "MAT011", "MAT012" })
            {
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE DocNro = 960700")));
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE DocNro = 960701")));
            }
            // GROUP_CONCAT over both keys returns only "y", so only 960701's complementary field
            // of entity type DC remains.
            Assert.Equal("y", Db.Scalar("SELECT GROUP_CONCAT(CpeValCont) FROM T0120 WHERE CpeTipEnti = 'DC' AND CpeCodEnti IN ('960700', '960701')"));
        }

        // Language of a document: positions 36 to 38 of its field 008, as the language table codes them.

        [Fact]
        public void DocumentLanguageComesFromItsField008()
        {
            string code;
            // 960001's 008 holds zzb at positions 36 to 38, which T0002 maps to ZQZ. The code qqq,
            // as in 960002's 008, belongs to no language, so its lookup gives an empty code.
            new retornaidiomadedocumento().execute(960001, out code);
            Assert.Equal("ZQZ", code);
            new retornacodigointernodeidioma().execute("qqq", out code);
            Assert.Equal("", code);
        }

        // Places of the document view: setting EXP-VISAOL names units with one location or all of them,
        // and a document is fit for the view when one of its copies stands at one of those places.

        [Fact]
        public void ViewPlacesComeFromTheSettingAndAcceptOnlyDocumentsStandingThere()
        {
            // Unit 861 has locations 12 and 13, unit 862 has 5 and 7, and unit 863 has 1 but is
            // not named in the setting.
            Sql("DELETE FROM Localizacao WHERE UndCod IN (861, 862, 863);" +
                "INSERT INTO Localizacao (UndCod, LocCod) VALUES (861, 12), (861, 13), (862, 5), (862, 7), (863, 1);" +
                "DELETE FROM T0050 WHERE DocNro IN (960010, 960011);" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, LocCod) VALUES (960010, 862, 1, 0, 0, 7), (960011, 861, 1, 0, 0, 13);" +
                "CREATE TABLE kept_cfg AS SELECT * FROM GST017 WHERE CfgCod = 'EXP-VISAOL';" +
                "DELETE FROM GST017 WHERE CfgCod = 'EXP-VISAOL'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('EXP-VISAOL', '861-12,862-Todas');");
            try
            {
                GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> places;
                // "861-12,862-Todas" yields 861-12 plus every location of 862, namely 5 and 7, in
                // that order. 861-13 is not named, so it is left out.
                new montarollocalizacoesexp_visaol().execute(out places);
                var pairs = new System.Collections.Generic.List<string>();
                foreach (SdtSdtUnidadeDepositariaLocalizacao p in places) pairs.Add(p.gxTpr_Codunidadedepositaria + "-" + p.gxTpr_Codlocalizacao);
                Assert.Equal(new[] { "861-12", "862-5", "862-7" }, pairs.ToArray());
                string accepted;
                // 960010's copy stands at 862-7, one of the places, so the result is S; 960011's
                // stands at 861-13, which is not listed, so the result is N.
                new checaadequacaoparavisao().execute(960010, places, out accepted);
                Assert.Equal("S", accepted);
                new checaadequacaoparavisao().execute(960011, places, out accepted);
                Assert.Equal("N", accepted);
            }
            finally
            {
                // Restores the setting's original row, if there was one, from kept_cfg. The copy
                // is dropped here because the CREATE TABLE above has no IF NOT EXISTS and would
                // fail on the next run.
                Sql("DELETE FROM GST017 WHERE CfgCod = 'EXP-VISAOL'; INSERT INTO GST017 SELECT * FROM kept_cfg; DROP TABLE kept_cfg;");
            }
        }

        // A document's publication indicator, as the access check reads it for a parent document.

        [Fact]
        public void PublicationIndicatorIsTheDocumentsOwnOrBlankWhenThereIsNoDocument()
        {
            // Only 960030 is inserted; 960031 is deleted and left absent to cover the case with no
            // document.
            Sql("DELETE FROM T0008 WHERE DocNro IN (960030, 960031); INSERT INTO T0008 (DocNro, DocIndDivu) VALUES (960030, 'S');");
            string ind;
            new retornaindicadordivulgardeumdocumento().execute(960030, out ind);
            Assert.Equal("S", ind);
            new retornaindicadordivulgardeumdocumento().execute(960031, out ind);
            // A missing document yields an empty indicator rather than an error.
            Assert.Equal("", ind);
        }

    
        // The review flag reads back as the review toggle leaves it; a missing document has none.
        [Fact]
        public void DocumentReviewFlagReadsBackAsToggled()
        {
            string flag;
            Db.Run("DELETE FROM T0008 WHERE DocNro IN (918201, 918202)");
            Db.Run("INSERT INTO T0008 (DocNro, DocIndRevi) VALUES (918201, 'N')");
            int doc = 918201;
            new alteraindicadorrevisaodocumento().execute(ref doc);
            // The toggle turns N into S, which the read-back returns. 918202 was deleted and never
            // inserted, so its flag is empty.
            new retornaindicadorrevisaodocumento(new GxContext()).execute(918201, out flag);
            Assert.Equal("S", flag);
            new retornaindicadorrevisaodocumento(new GxContext()).execute(918202, out flag);
            Assert.Equal("", flag);
        }

        // A document's field 008 is stored once: a second write replaces it, and the document's 008 reads it back.
        [Fact]
        public void DocumentField008IsStoredOnceAndReadBack()
        {
            Db.Run("DELETE FROM T0044 WHERE DocNro = 9305");
            // Two writes for 9305; only one T0044 row may remain, and it must hold the second
            // value.
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9305, "200101s2001    bl            000 0 por d");
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9305, "210202s2021    bl            000 0 por d");
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0044 WHERE DocNro = 9305")));
            string campo008;
            new GeneXus.Programs.retornacampo008dedocumento(new GeneXus.Application.GxContext()).execute(9305, out campo008);
            // TrimEnd drops trailing padding before the comparison with the second write.
            Assert.Equal("210202s2021    bl            000 0 por d", campo008.TrimEnd());
        }

        // The year and language indexes are rebuilt for the documents of the range only: the language comes from
        // the document's field 008, the year text from its 260 $c (none catalogued here, so it is cleared).
        [Fact]
        public void YearAndLanguageIndexesAreRebuiltForTheRangeOnly()
        {
            Db.Run("DELETE FROM T0044 WHERE DocNro IN (9306, 9307)");
            Db.Run("DELETE FROM T0008 WHERE DocNro IN (9306, 9307)");
            Db.Run("DELETE FROM T0002 WHERE IdiCod = 'EPO'");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'IDX'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes) VALUES ('IDX', 'Livro indices idx')");
            Db.Run("INSERT INTO T0002 (IdiCod, IdiDes, IdiCodMarc) VALUES ('EPO', 'Esperanto idx', 'epo')");
            // Both documents start with no language and with years 1999 and 1998, and both then
            // get an 008 naming epo.
            Db.Run("INSERT INTO T0008 (DocNro, TidCod, IdiCod, DocAnoPubl) VALUES (9306, 'IDX', NULL, '1999'), (9307, 'IDX', NULL, '1998')");
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9306, "200101s2001    bl            000 0 epo d");
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9307, "200101s2001    bl            000 0 epo d");
            // The range 9306 to 9306 covers one document: 9306 takes EPO from its 008 and, with no
            // 260 $c, an empty year, while 9307 keeps NULL and 1998.
            new GeneXus.Programs.gerenciaacertoindicesanoidiomanodocumento(new GeneXus.Application.GxContext()).execute(9306, 9306);
            Assert.Equal("EPO", Db.Scalar("SELECT IdiCod FROM T0008 WHERE DocNro = 9306"));
            Assert.Equal("", Convert.ToString(Db.Scalar("SELECT DocAnoPubl FROM T0008 WHERE DocNro = 9306")).Trim());
            Assert.Null(Db.Scalar("SELECT IdiCod FROM T0008 WHERE DocNro = 9307"));
            Assert.Equal("1998", Db.Scalar("SELECT DocAnoPubl FROM T0008 WHERE DocNro = 9307"));
        }

        [Fact]
        public void CoursesAndCourseDisciplinePairsOfADocumentAreCountedOnce()
        {
            Db.Run("DELETE FROM T0074 WHERE DocNro = 907307");
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES " +
                "(907307, 1, 1, 5, 1, 'B'), (907307, 1, 2, 5, 1, 'B'), (907307, 1, 1, 5, 2, 'B'), (907307, 1, 1, 7, 1, 'B'), (907307, 1, 1, 9, 1, 'C')");
            short courses, pairs;
            // Rows with type C are not counted. Among the B rows, course 5 with discipline 1
            // appears twice (copies 1 and 2), then 5 with 2, then 7 with 1. Distinct courses 5 and
            // 7 give 2; distinct pairs 5-1, 5-2 and 7-1 give 3.
            new retornaquantidadecursosedisciplinasdodocumento().execute(907307, "B", out courses, out pairs);
            Assert.Equal(2, courses);
            Assert.Equal(3, pairs);
        }
    }
}
