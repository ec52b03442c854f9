using System;
using System.Diagnostics;
using System.IO;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
    /// <summary>Screens and rules of folders 387 to 422, with their data in MariaDB (tables of db/schema.sql).</summary>
    public class Batch6Tests
    {
        static bool seeded;

        public Batch6Tests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        static void Sql(string sql)
        {
            Db.Mysql(sql);
        }

        /// <summary>Stores the rows the tests read.</summary>
        static void Seed()
        {
            Sql("DELETE FROM T0001 WHERE TidCod LIKE 'B6%';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidIndModo, TidIndForm, TidTipAcer, TidValDiaA, TidValHora, TidNroDocu) VALUES " +
                "('B61', 'Livro de arte sacra 6307', 'LIV', 'M', 'LIV', 'B', 1.50, 0.25, NULL)," +
                "('B62', 'Mapa antigo 6307', 'MAP', 'M', 'MAP', 'B', 0, 0, NULL);" +
                "DELETE FROM T0075 WHERE TcaNomAbre LIKE 'Mach%' OR TcaNomAbre LIKE 'Alenc%';" +
                "INSERT INTO T0075 (TcaTipTabe, TcaNomAbre, TcaCodAuto) VALUES ('A', 'Machado', 'M149'), ('A', 'Alencar', 'A368'), ('T', 'Machiavel', 'M151');" +
                "DELETE FROM Emt011 WHERE UsbCod LIKE 'B6%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbIndAtiv, TiuCod, SetCod, UsbNroCPF, UsbNomCida) VALUES " +
                "('B6L1', 'Zoé Quaresma', 'ZOE QUARESMA', 'S', 'B6A', 7, 96000000001, 'Lagoa'), ('B6L2', 'Zoraide Quaresma', 'ZORAIDE QUARESMA', 'N', 'B6A', 7, 96000000002, 'Lagoa');" +
                "DELETE FROM T0002 WHERE IdiCod = 'B6Z'; INSERT INTO T0002 (IdiCod, IdiDes, IdiCodMarc) VALUES ('B6Z', 'Zabolo', 'zzb');" +
                "DELETE FROM T0044 WHERE DocNro IN (960001, 960002);" +
                "INSERT INTO T0044 (CmdCodSist, DocNro, CmdValComp) VALUES ('TAG008', 960001, '" + "260101s2020".PadRight(35) + "zzb d'), ('TAG008', 960002, '" + "260101s2020".PadRight(35) + "qqq d');");
        }

        // Screens through the start (the operator master page wants a signed-in operator).

        static System.Net.CookieContainer Operator()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B6OP01", "/", "localhost"));
            return cookies;
        }

        [Fact]
        public void DocumentTypeListShowsTheTypesWhoseDescriptionHoldsTheText()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hztpdoc.aspx", out html, "vNOMECONTENDO=arte%20sacra", Operator()));
            // Grid rows only: the page also keeps the last row read in a hidden field.
            var rows = System.Text.RegularExpressions.Regex.Matches(html, "id=\"span_vGRDDSCTIPODOCUMENTO_\\d+\">([^<]*)<");
            var shown = new System.Collections.Generic.List<string>();
            foreach (System.Text.RegularExpressions.Match m in rows) shown.Add(m.Groups[1].Value);
            Assert.Contains("Livro de arte sacra 6307", shown);
            Assert.DoesNotContain("Mapa antigo 6307", shown);
        }

        [Fact]
        public void ReaderListShowsTheActiveReadersFromTheStartName()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hzusb.aspx", out html, "_USBNOMINISCR=zo&_INDATIVO=S&_TIUCODSELE=b6a", Operator()));
            Assert.Contains("Zoé Quaresma", html);
            Assert.DoesNotContain("Zoraide Quaresma", html);
        }

        [Fact]
        public void DirectoryConnectionTestOffersItsStartValuesAndRefusesAPortOutOfRange()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hrrar.aspx", out html));
            Assert.Contains("ldap.example", html);
            Assert.Equal(200, SiteServer.Fetch("hrrar.aspx", out html, "_EventName=EENTER.&_SERVERNAME=localhost&_PORT=99999"));
            Assert.Contains("Número inválido", html);
            Assert.DoesNotContain("Conexao", html);
        }

        [Fact]
        public void AuthorCodePromptListsTheAuthorsOfTheTypeFromTheTypedStart()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("galvanor.aspx", out html, "_TCATIPTABELA=a&_NOMAUTINFORMADO=mach"));
            Assert.Contains("Machado", html);
            Assert.Contains("GX_js_return('MM149')", html);
            Assert.DoesNotContain("Alencar", html);
            Assert.DoesNotContain("Machiavel", html);
        }

        [Fact]
        public void WebTestPageShowsTheLastReaderAndHandsTheTypedOriginToItsComponent()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'ZZZZB6W1'; INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('ZZZZB6W1', 'Wanda Teste Web');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("htweb1.aspx", out html, "_EventName=EENTER.&_ORIGEM=balcao"));
            Assert.Contains("value=\"Wanda Teste Web", html);
            Assert.Contains("Origem: balcao", html);
            Assert.Contains("TECREI ENTER AS", html);
        }

        [Fact]
        public void SubfieldListShowsTheFieldsSubfieldsAndItsFilterKeepsTheActiveOnes()
        {
            Sql("DELETE FROM MAT001 WHERE DicTipMate = 'B6M'; DELETE FROM MAT002 WHERE DicTipMate = 'B6M';" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (961, 'B6M', '245', 'Titulo principal B6');" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisNomSubc, DisIndAtiv) VALUES " +
                "('B6M', 961, 1, 'a', 'Titulo proprio B6', 'S'), ('B6M', 961, 2, 'b', 'Subtitulo B6', 'N');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?B6M,245", out html));
            Assert.Contains("Titulo principal B6", html);
            Assert.Contains("Titulo proprio B6", html);
            Assert.Contains("Subtitulo B6", html);
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?B6M,245", out html, "_EventName=RFR&vINDVERINATIVOS=S"));
            Assert.Contains("Titulo proprio B6", html);
            Assert.DoesNotContain("Subtitulo B6", html);
        }

        [Fact]
        public void ReaderFrameShowsItsButtonsInTheChosenLanguageWithTheHelpLetterOfThatLanguage()
        {
            Sql("DELETE FROM abt031 WHERE CarNro IN (961, 962); INSERT INTO abt031 (CarNro, CarNom) VALUES (961, 'Ajuda da biblioteca B6'), (962, 'Library help B6');" +
                "CREATE TABLE b6_help AS SELECT * FROM GST017 WHERE CfgCod = 'CRTHELPWEB';" +
                "DELETE FROM GST017 WHERE CfgCod = 'CRTHELPWEB'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('CRTHELPWEB', '961,962');");
            try
            {
                var session = new System.Net.CookieContainer();
                string html;
                Assert.Equal(200, SiteServer.Fetch("galtetixbk.aspx", out html, null, session));
                Assert.Contains("title=\"Consulta geral\"", html);
                Assert.Contains("title=\"Ajuda da biblioteca B6\"", html);
                Assert.Equal(302, SiteServer.Fetch("galtetixbk.aspx", out html, "_EventName=EIDIOMA%20INGLES_MPAGE.", session));
                Assert.Equal(200, SiteServer.Fetch("galtetixbk.aspx", out html, null, session));
                Assert.Contains("title=\"General search\"", html);
                Assert.Contains("title=\"Library help B6\"", html);
            }
            finally
            {
                Sql("DELETE FROM GST017 WHERE CfgCod = 'CRTHELPWEB'; INSERT INTO GST017 SELECT * FROM b6_help; DROP TABLE b6_help;");
            }
        }

        [Fact]
        public void AuthorityLookupListsEveryAuthorityOfTheFieldForAStarWithItsTaggedSubfields()
        {
            Sql("DELETE FROM MAT013 WHERE AtdNro IN (960501, 960502);" +
                "INSERT INTO MAT013 (AtdNro, AtdDesIden, AtdCodCamp, AtdValOrde) VALUES (960501, 'Autor B6 um', 'B6A', 'ASSIS B6'), (960502, 'Outro B6', 'B6B', 'OUTRO B6');" +
                "DELETE FROM MAT015 WHERE AtdNro IN (960501, 960502);" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (960501, 961, 1, 1, 1, 'Assis, Machado B6'), (960501, 962, 1, 1, 1, 'nota B6');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ IN (961, 962); INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq) VALUES (961, 'AUT', '100'), (962, 'AUT', '670');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ IN (961, 962);" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisTipEnti) VALUES ('AUT', 961, 1, 'a', 'NU'), ('AUT', 962, 1, 'a', 'NU');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("alsano.aspx", out html, "_CODCAMPO=B6A&_EXPRESSAO=*&_EventName=EENTER."));
            Assert.Contains("_ATDNRO_0001\" value=\"960501\"", html);
            Assert.Contains("100 $a Assis, Machado B6", html);
            Assert.DoesNotContain("960502", html);
        }

        // Authority and document headings rebuilt from their catalogue fields.

        [Fact]
        public void AuthorityAndDocumentHeadingsComeFromTheirMainEntryFields()
        {
            Sql("DELETE FROM MAT013 WHERE AtdNro = 960601; INSERT INTO MAT013 (AtdNro, AtdDesIden) VALUES (960601, 'velho');" +
                "DELETE FROM MAT015 WHERE AtdNro = 960601;" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (960601, 963, 1, 1, 1, 'Quaresma, Zoe'), (960601, 964, 1, 1, 1, 'nota');" +
                "DELETE FROM MAT001 WHERE DicTipMate IN ('AUT', 'LIV') AND DicNroSequ IN (963, 964);" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq) VALUES (963, 'AUT', '100'), (964, 'AUT', '670'), (963, 'LIV', '100');" +
                "DELETE FROM T0008 WHERE DocNro = 960602; INSERT INTO T0008 (DocNro, TidCod, DocNomAuto, DocCodAssu) VALUES (960602, 'B61', 'velho', '869');" +
                "DELETE FROM MAT012 WHERE DocNro = 960602;" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (960602, 0, 0, 963, 1, 1, 1, 1, 'AT', '960601');");
            int atd = 960601;
            new pmap051().execute(ref atd);
            Assert.Equal("100", Db.Scalar("SELECT AtdCodCamp FROM MAT013 WHERE AtdNro = 960601"));
            Assert.Equal("Quaresma, Zoe", Db.Scalar("SELECT AtdDesIden FROM MAT013 WHERE AtdNro = 960601"));
            int doc = 960602;
            string name = "", author = "S", classification = "N";
            new pmap008().execute(ref doc, ref name, ref author, ref classification);
            Assert.Equal("QUARESMA, ZOE", Db.Scalar("SELECT DocNomAuto FROM T0008 WHERE DocNro = 960602"));
            Assert.Equal("869", Db.Scalar("SELECT DocCodAssu FROM T0008 WHERE DocNro = 960602"));
        }

        // Deleting a document takes its catalogue fields, word index and complementary fields with it.

        [Fact]
        public void DeletedDocumentLeavesNoFieldsIndexOrComplementaryFields()
        {
            Sql("DELETE FROM T0080 WHERE DocNro IN (960700, 960701); INSERT INTO T0080 (DocNro, PlrTip, PlrNro, MtdNroItem, MtdNroArti) VALUES (960700, 'P', 1, 0, 0), (960701, 'P', 1, 0, 0);" +
                "DELETE FROM T0015 WHERE DocNro IN (960700, 960701); INSERT INTO T0015 (DocNro, DocDesL1Ti) VALUES (960700, 'Some B6'), (960701, 'Fica B6');" +
                "DELETE FROM MAT011 WHERE DocNro IN (960700, 960701); INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC) VALUES (960700, 0, 0, 1, 1), (960701, 0, 0, 1, 1);" +
                "DELETE FROM MAT012 WHERE DocNro IN (960700, 960701); INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS) VALUES (960700, 0, 0, 1, 1, 1, 1, 1), (960701, 0, 0, 1, 1, 1, 1, 1);" +
                "DELETE FROM T0120 WHERE CpeTipEnti = 'DC' AND CpeCodEnti IN ('960700', '960701');" +
                "INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont) VALUES ('DC', '960700', 'ChaveExterna', 'x'), ('DC', '960701', 'ChaveExterna', 'y');");
            int doc = 960700;
            new garnorex111().execute(ref doc);
            foreach (string table in new[] { "T0080", "T0015", "MAT011", "MAT012" })
            {
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE DocNro = 960700")));
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE DocNro = 960701")));
            }
            Assert.Equal("y", Db.Scalar("SELECT GROUP_CONCAT(CpeValCont) FROM T0120 WHERE CpeTipEnti = 'DC' AND CpeCodEnti IN ('960700', '960701')"));
        }

        // The institutional repository's tree: an element's ancestors, nearest first, and its community.

        [Fact]
        public void CollectionsCommunityIsItsNearestCommunityAncestor()
        {
            Sql("DELETE FROM T0127 WHERE RpiNroSequ BETWEEN 960801 AND 960805;" +
                "INSERT INTO T0127 (RpiNroSequ, RpiNom, RpiTipElem, RpiNroElem) VALUES (960801, 'Repositorio B6', 'RPI', 0), (960802, 'Comunidade B6', 'COM', 960801)," +
                " (960803, 'Sub B6', 'SUB', 960802), (960804, 'Colecao B6', 'COL', 960803), (960805, 'Solta B6', 'COL', 960801);");
            var above = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>();
            new retornaestruturasuperiordeelementodorepositorioinstitucional().execute(960804, ref above);
            var chain = new System.Collections.Generic.List<string>();
            foreach (SdtSdtElementosRepositorioInstitucional e in above) chain.Add(e.gxTpr_Numeronivel + ":" + e.gxTpr_Tipo + ":" + e.gxTpr_Numero);
            Assert.Equal(new[] { "1:SUB:960803", "2:COM:960802", "3:RPI:960801" }, chain.ToArray());
            int community;
            new retornacomunidadedeelementodorepositorioinstitucional().execute(960804, out community);
            Assert.Equal(960802, community);
            new retornacomunidadedeelementodorepositorioinstitucional().execute(960805, out community);
            Assert.Equal(0, community);
        }

        // Mobile numbers for the WhatsApp API: digits, no trunk zeros, country code 55 before a national number.

        [Fact]
        public void MobileNumbersGetTheCountryCodeOnlyWhenTheyAreNational()
        {
            string number;
            new formatanumerocelularparaenviowhatsapp().execute("(011) 98765-4321", out number);
            Assert.Equal("5511987654321", number);
            new formatanumerocelularparaenviowhatsapp().execute("+55 11 98765-4321", out number);
            Assert.Equal("5511987654321", number);
            new formatanumerocelularparaenviowhatsapp().execute("", out number);
            Assert.Equal("", number);
        }

        // Receiving a periodical issue: the copy's place must be one of the unit's locations, and an
        // issue already recorded with the same year, volume, number and period is found again.

        [Fact]
        public void IssueReceiptChecksTheUnitsLocationsAndFindsAnIssueAlreadyRecorded()
        {
            Sql("DELETE FROM Localizacao WHERE UndCod = 864; INSERT INTO Localizacao (UndCod, LocCod) VALUES (864, 9), (864, 3);" +
                "DELETE FROM T0060 WHERE DocNro = 960900; INSERT INTO T0060 (DocNro, DvoNroVolu, DitAnoEdic, DitNroVolu, DitNroEdic, DitValExte) VALUES (960900, 4, '2025', '12', '3', 'jan.');");
            GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> places;
            new retornalocalizacoesdaunidadedepositaria().execute(864, out places);
            var codes = new System.Collections.Generic.List<short>();
            foreach (SdtSdtUnidadeDepositariaLocalizacao p in places) codes.Add(p.gxTpr_Codlocalizacao);
            Assert.Equal(new short[] { 3, 9 }, codes.ToArray());
            string error, message;
            new garnorex385().execute(864, 9, out error, out message);
            Assert.Equal("N", error);
            new garnorex385().execute(864, 5, out error, out message);
            Assert.Equal("S", error);
            Assert.Contains("(5)", message);
            int volume;
            string exists;
            new checafasciculoexistente().execute(960900, "2025", "12", "3", "jan.", out volume, out exists);
            Assert.Equal("S", exists);
            Assert.Equal(4, volume);
            new checafasciculoexistente().execute(960900, "2025", "12", "4", "jan.", out volume, out exists);
            Assert.Equal("N", exists);
            Assert.Equal(0, volume);
        }

        // Language of a document: positions 36 to 38 of its field 008, as the language table codes them.

        [Fact]
        public void DocumentLanguageComesFromItsField008()
        {
            string code;
            new retornaidiomadedocumento().execute(960001, out code);
            Assert.Equal("B6Z", code);
            new retornacodigointernodeidioma().execute("qqq", out code);
            Assert.Equal("", code);
        }

        // Word similarity: a length difference costs half a point a letter; doubled letters do not count.

        [Fact]
        public void WordsDifferingOnlyInDoubledLettersKeepTheLengthDeduction()
        {
            decimal pct;
            new retornapercentualsemelhancaentrepalavras().execute("CARRO", "CARO", out pct);
            Assert.Equal(99.5m, pct);
            string text;
            new retiracaracteresduplosdestring().execute("AASSSA", out text);
            Assert.Equal("ASA", text);
        }

        // Places of the document view: setting EXP-VISAOL names units with one location or all of them,
        // and a document is fit for the view when one of its copies stands at one of those places.

        [Fact]
        public void ViewPlacesComeFromTheSettingAndAcceptOnlyDocumentsStandingThere()
        {
            Sql("DELETE FROM Localizacao WHERE UndCod IN (861, 862, 863);" +
                "INSERT INTO Localizacao (UndCod, LocCod) VALUES (861, 12), (861, 13), (862, 5), (862, 7), (863, 1);" +
                "DELETE FROM T0050 WHERE DocNro IN (960010, 960011);" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, LocCod) VALUES (960010, 862, 1, 0, 0, 7), (960011, 861, 1, 0, 0, 13);" +
                "CREATE TABLE b6_cfg AS SELECT * FROM GST017 WHERE CfgCod = 'EXP-VISAOL';" +
                "DELETE FROM GST017 WHERE CfgCod = 'EXP-VISAOL'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('EXP-VISAOL', '861-12,862-Todas');");
            try
            {
                GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> places;
                new montarollocalizacoesexp_visaol().execute(out places);
                var pairs = new System.Collections.Generic.List<string>();
                foreach (SdtSdtUnidadeDepositariaLocalizacao p in places) pairs.Add(p.gxTpr_Codunidadedepositaria + "-" + p.gxTpr_Codlocalizacao);
                Assert.Equal(new[] { "861-12", "862-5", "862-7" }, pairs.ToArray());
                string accepted;
                new checaadequacaoparavisao().execute(960010, places, out accepted);
                Assert.Equal("S", accepted);
                new checaadequacaoparavisao().execute(960011, places, out accepted);
                Assert.Equal("N", accepted);
            }
            finally
            {
                Sql("DELETE FROM GST017 WHERE CfgCod = 'EXP-VISAOL'; INSERT INTO GST017 SELECT * FROM b6_cfg; DROP TABLE b6_cfg;");
            }
        }

        // A document's publication indicator, as the access check reads it for a parent document.

        [Fact]
        public void PublicationIndicatorIsTheDocumentsOwnOrBlankWhenThereIsNoDocument()
        {
            Sql("DELETE FROM T0008 WHERE DocNro IN (960030, 960031); INSERT INTO T0008 (DocNro, DocIndDivu) VALUES (960030, 'S');");
            string ind;
            new retornaindicadordivulgardeumdocumento().execute(960030, out ind);
            Assert.Equal("S", ind);
            new retornaindicadordivulgardeumdocumento().execute(960031, out ind);
            Assert.Equal("", ind);
        }

        // Date-times as text for ordering keys and file names: fixed width, so text order is time order.

        [Fact]
        public void DateTimeTextIsZeroPaddedAndSortsInTimeOrder()
        {
            string early, late;
            new pgsp169().execute(new DateTime(2026, 1, 2, 3, 4, 5), out early);
            new pgsp169().execute(new DateTime(2026, 10, 20, 13, 0, 0), out late);
            Assert.Equal("20260102030405", early);
            Assert.True(string.CompareOrdinal(early, late) < 0);
        }

        // Test page hteste3: its start message and default fields; Enter looks up the community of the unit's element.
        [Fact]
        public void TestPageShowsItsStartMessageAndRunsEnter()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hteste3.aspx", out html, null, Operator()));
            Assert.Contains("Teste Pensa-B nova versao", html);
            Assert.Contains("value=\"ALU\"", html);
            Assert.Equal(200, SiteServer.Fetch("hteste3.aspx", out html, "_EventName=EENTER.&vSCRNROUNIDADEDEPOSITARIA=1&vSCRDATDEVOLUCAOEFETIVA=01/02/2026&vSCRDATDEVOLUCAOPREVISTA=01/02/2026", Operator()));
            Assert.Contains("agora vou buscar a comunidade", html);
            Assert.Contains("retornei com", html);
        }
    }
}
