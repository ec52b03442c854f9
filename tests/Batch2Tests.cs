using System;
using System.Diagnostics;
using System.IO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The procedures written for folders 171 to 195, called as the screens call them, on MariaDB ('catalog').
    /// Each test stores the rows it reads (tables of db/schema.sql).
    /// </summary>
    public class Batch2Tests
    {
        static bool loaded;

        public Batch2Tests()
        {
            loaded = true;
        }

        static void Sql(string sql)
        {
            Db.Mysql(sql);
        }

        static string Query(string sql)
        {
            return Db.Mysql(sql, true);
        }

        [Fact]
        public void LanguageSettingScreenRefusesAWrongPassword()
        {
            Sql("DELETE FROM GST017 WHERE CfgCod = 'LINGUAGEMW';");
            string html;
            Assert.Equal(200, SiteServer.Fetch("telbeza007.aspx", out html));
            Assert.Contains("name=\"_OPCOESLINGUAGEM\"", html);
            Assert.Contains("value=\"LINGUAGEMW\"", html);
            Assert.Equal(200, SiteServer.Fetch("telbeza007.aspx", out html, "_EventName=EENTER.&_CFGCOD=LINGUAGEMW&_OPCOESLINGUAGEM=.NET&_SENHA=errada"));
            Assert.Contains("Senha n\u00e3o confere", html);
            Assert.Equal("0", Query("SELECT COUNT(*) FROM GST017 WHERE CfgCod = 'LINGUAGEMW'"));
        }

        [Fact]
        public void IndexingExampleShowsTheDocumentPictureOfItsParameter()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hged02.aspx?917", out html));
            Assert.Contains("Doc917.jpg", html);
        }

        [Fact]
        public void TextRulesOfTheSearchAndCataloguingScreens()
        {
            string first, rest, expr, error, line;
            new retornaprimeirapalavramaisrestodestring().execute("  Ana Maria  Souza ", out first, out rest);
            Assert.Equal("Ana", first);
            Assert.Equal("Maria  Souza", rest);
            new retornaprimeirapalavramaisrestodestring().execute("Ana", out first, out rest);
            Assert.Equal("", rest);

            // Operators, quoted terms and terms already truncated keep their form.
            new inserecaracternofinaldecadatermodaexpressao().execute("*", "casa E \"rio azul\" mar? sol", out expr);
            Assert.Equal("casa* E \"rio azul\" mar? sol*", expr);

            new validaconteudonumerico().execute(" 2024 ", out error);
            Assert.Equal("N", error);
            new validaconteudonumerico().execute("20a4", out error);
            Assert.Equal("S", error);
            new validaconteudonumerico().execute("   ", out error);
            Assert.Equal("S", error);

            new pgsp088().execute("um\r\ndois\ntres", 2, out line);
            Assert.Equal("dois", line);
            new pgsp088().execute("um", 3, out line);
            Assert.Equal("", line);
        }

        [Fact]
        public void VersionNumbersComeFromTheFirstTwoRunsOfDigits()
        {
            string version = "Versao 20.3 (build 7)";
            short number = 0, implementation = 0;
            new pgsp004().execute(ref version, ref number, ref implementation);
            Assert.Equal(20, number);
            Assert.Equal(3, implementation);
            version = "sem numero";
            new pgsp004().execute(ref version, ref number, ref implementation);
            Assert.Equal(0, number);
            Assert.Equal(0, implementation);
        }

        [Fact]
        public void FrequencyCodesAndArticleLinkKeys()
        {
            string text, key;
            new retornadescricaodeumaperiodicidade().execute("M", out text);
            Assert.Equal("Mensal", text);
            new retornadescricaodeumaperiodicidade().execute("|", out text);
            Assert.Equal("", text);
            new formaorigemvinculoartigos().execute(123, 7, 2, out key);
            Assert.Equal("A0001230000070002", key);
        }

        [Fact]
        public void DocumentNavigationStopsAtTheEnds()
        {
            Sql("DELETE FROM T0008 WHERE DocNro BETWEEN 917001 AND 917003;" +
                "INSERT INTO T0008 (DocNro, TidCod) VALUES (917001, 'B2T'), (917002, 'B2T'), (917003, 'B2T');");
            int doc = 917001;
            string direction = "PROXIMO";
            new garnorex250().execute(ref doc, ref direction);
            Assert.Equal(917002, doc);
            direction = "ANTERIOR";
            new garnorex199().execute(ref doc, ref direction);
            Assert.Equal(917001, doc);
            direction = "ULTIMO";
            new garnorex199().execute(ref doc, ref direction);
            int last = doc;
            direction = "PROXIMO";
            new garnorex250().execute(ref doc, ref direction);
            Assert.Equal(last, doc);
        }

        [Fact]
        public void CopyNavigationGoesByUnitThenSequence()
        {
            Sql("DELETE FROM T0049 WHERE DocNro = 917010;" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (917010, 1, 2), (917010, 2, 1), (917010, 1, 1);");
            int doc = 917010;
            short unit = 0, seq = 0;
            string direction = "PROXIMO";
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 1, 1 }, new[] { (int)unit, (int)seq });
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 1, 2 }, new[] { (int)unit, (int)seq });
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 2, 1 }, new[] { (int)unit, (int)seq });
            direction = "ANTERIOR";
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 1, 2 }, new[] { (int)unit, (int)seq });
        }

        [Fact]
        public void ChecksOfTheDocumentForm()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'B2T'; INSERT INTO T0001 (TidCod, TidDes) VALUES ('B2T', 'Tipo de teste 917');" +
                "DELETE FROM T0072 WHERE AcoNro = 917; INSERT INTO T0072 (AcoNro, SacNro, SacNom) VALUES (917, 3, 'Subarea 917');" +
                "DELETE FROM T0006 WHERE TpaCod = 'B2Q'; INSERT INTO T0006 (TpaCod, TpaDsc) VALUES ('B2Q', 'Compra 917');");
            string des, error, msg, exists, name;
            new validatipodocumento().execute("", out des, out error, out msg);
            Assert.Equal(new[] { "S", "Informe o tipo de documento" }, new[] { error, msg });
            new validatipodocumento().execute("ZZ9", out des, out error, out msg);
            Assert.Equal("S", error);
            new validatipodocumento().execute("B2T", out des, out error, out msg);
            Assert.Equal(new[] { "N", "Tipo de teste 917" }, new[] { error, des.Trim() });

            new garnorex269().execute(917, 0, out exists, out msg, out name);
            Assert.Equal("S", exists);
            new garnorex269().execute(917, 4, out exists, out msg, out name);
            Assert.Equal("N", exists);
            new garnorex269().execute(917, 3, out exists, out msg, out name);
            Assert.Equal(new[] { "S", "Subarea 917" }, new[] { exists, name.Trim() });

            string code = " b2q ";
            new validatipoaquisicao().execute(ref code, out des, out error, out msg);
            Assert.Equal(new[] { "B2Q", "N", "Compra 917" }, new[] { code, error, des.Trim() });
        }

        [Fact]
        public void SettingsAreWrittenOnceAndReadBack()
        {
            Sql("DELETE FROM GST017 WHERE CfgCod IN ('B2TESTE', 'ESTILO-EXE');");
            string style;
            new pgsp217().execute(out style);
            Assert.Equal("NORMAL", style);
            string cfg = "ESTILO-EXE", value = "moderno";
            new pgsp027().execute(ref cfg, ref value);
            new pgsp217().execute(out style);
            Assert.Equal("MODERNO", style);
            cfg = "B2TESTE"; value = "um";
            new pgsp027().execute(ref cfg, ref value);
            value = "dois";
            new pgsp027().execute(ref cfg, ref value);
            Assert.Equal("dois", Query("SELECT GROUP_CONCAT(CfgValCont) FROM GST017 WHERE CfgCod = 'B2TESTE'"));
        }

        [Fact]
        public void UpgradeIsPendingWhileTheDatabaseIsOlderThanTheLastStep()
        {
            Sql("DELETE FROM T0027 WHERE StpCod = 1; INSERT INTO T0027 (StpCod, StpDatUltU) VALUES (1, '2020-01-01');");
            string pending;
            DateTime thisUpgrade, lastUpgrade;
            new pgsp067().execute(out pending, out thisUpgrade, out lastUpgrade);
            Assert.Equal("S", pending);
            Assert.Equal(new DateTime(2020, 1, 1), lastUpgrade.Date);
            Sql("UPDATE T0027 SET StpDatUltU = '2024-04-22' WHERE StpCod = 1;");
            new pgsp067().execute(out pending, out thisUpgrade, out lastUpgrade);
            Assert.Equal("N", pending);
        }

        [Fact]
        public void DocumentIsSavedThenUpdatedAndItsReviewMarkToggles()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 917020;");
            new incluiouatualizadocumento().execute(917020, "B2T", new DateTime(2026, 1, 2), "S", 5, 6, 0);
            new incluiouatualizadocumento().execute(917020, "B2T", new DateTime(2026, 1, 2), "N", 5, 7, 0);
            Assert.Equal("1\tN\t7", Query("SELECT COUNT(*), MAX(DocIndDivu), MAX(SacNro) FROM T0008 WHERE DocNro = 917020"));
            int doc = 917020;
            new alteraindicadorrevisaodocumento().execute(ref doc);
            Assert.Equal("S", Query("SELECT DocIndRevi FROM T0008 WHERE DocNro = 917020"));
            new alteraindicadorrevisaodocumento().execute(ref doc);
            Assert.Equal("N", Query("SELECT DocIndRevi FROM T0008 WHERE DocNro = 917020"));
        }

        [Fact]
        public void RepositoryDocumentCountIsStoredOnTheElement()
        {
            Sql("DELETE FROM T0127 WHERE RpiNroSequ = 917; INSERT INTO T0127 (RpiNroSequ, RpiTipElem, RpiQtdDocu) VALUES (917, 'COL', 0);" +
                "DELETE FROM T0008 WHERE DocNro BETWEEN 917030 AND 917031;" +
                "INSERT INTO T0008 (DocNro, TidCod, RpiNroSequ) VALUES (917030, 'B2T', 917), (917031, 'B2T', 917);");
            int count;
            new registraquantidadedocumentosdori().execute(917, out count);
            Assert.Equal(2, count);
            Assert.Equal("2", Query("SELECT RpiQtdDocu FROM T0127 WHERE RpiNroSequ = 917"));
        }

        [Fact]
        public void AuthorityFieldsAndDeletion()
        {
            Sql("DELETE FROM MAT013 WHERE AtdNro = 917 OR AutNro = 917; DELETE FROM MAT014 WHERE AtdNro = 917; DELETE FROM MAT015 WHERE AtdNro = 917;" +
                "DELETE FROM MAT012 WHERE DocNro = 917040;" +
                "INSERT INTO MAT013 (AtdNro, AutNro) VALUES (917, 917);" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS) VALUES (917, 4, 1, 1, 1), (917, 4, 1, 2, 1);" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (917040, 0, 0, 9, 1, 1, 1, 1, 'AT', '917');");
            string op = "INS", indicators = "1 ";
            int atd = 917;
            short seq = 4, rep = 1, subfields;
            new pmap048().execute(ref op, ref atd, ref seq, ref rep, ref indicators);
            new pmap048().execute(ref op, ref atd, ref seq, ref rep, ref indicators);
            op = "UPD"; indicators = "02";
            new pmap048().execute(ref op, ref atd, ref seq, ref rep, ref indicators);
            Assert.Equal("1\t0\t2", Query("SELECT COUNT(*), MAX(CatVal1Ind), MAX(CatVal2Ind) FROM MAT014 WHERE AtdNro = 917"));
            new retornaqtdsubcamposdeumcampoautoridade().execute(917, 4, 1, out subfields);
            Assert.Equal(2, subfields);

            // An authority a document still points to is not deleted.
            string action = "VERIFICA", error = "", msg = "";
            new garnorex379().execute(ref atd, ref action, ref error, ref msg);
            Assert.Equal("S", error);
            Assert.Contains("917040", msg);
            Sql("DELETE FROM MAT012 WHERE DocNro = 917040;");
            new garnorex379().execute(ref atd, ref action, ref error, ref msg);
            Assert.Equal("N", error);
            action = "ELIMINA#";
            new garnorex379().execute(ref atd, ref action, ref error, ref msg);
            Assert.Equal("0\t0\t0", Query("SELECT (SELECT COUNT(*) FROM MAT013 WHERE AtdNro = 917), (SELECT COUNT(*) FROM MAT014 WHERE AtdNro = 917), (SELECT COUNT(*) FROM MAT015 WHERE AtdNro = 917)"));
        }

        /// <summary>Authority 9741 with field 100 (dictionary 'AUT' 97) holding a searchable subfield, linked from document 970011; operator B2OP1 has every right.</summary>
        static System.Net.CookieContainer AuthorityAndOperator()
        {
            Db.Mysql("DELETE FROM MAT015 WHERE AtdNro = 9741; DELETE FROM MAT014 WHERE AtdNro = 9741; DELETE FROM MAT013 WHERE AtdNro = 9741; DELETE FROM MAT036 WHERE AtdNro = 9741;" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97; DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97;" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (97, 'AUT', '100', 'Nome pessoal');" +
                "INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndRecu, DisTipEnti) VALUES (97, 'AUT', 97, 'a', 'Nome', 'S', 'NU');" +
                "INSERT INTO MAT013 (AutNro, AtdNro, AtdCodCamp, AtdValOrde) VALUES (9741, 9741, '100', 'QUIXADAENSE BARTOLOMEU');" +
                "INSERT INTO MAT014 (AtdNro, CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind) VALUES (9741, 97, 1, '1', ' ');" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (9741, 97, 1, 97, 1, 'Quixadaense, Bartolomeu');" +
                "DELETE FROM MAT012 WHERE DocNro = 970011; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (970011, 0, 0, 1, 1, 1, 1, 1, 'AT', '9741');" +
                "DELETE FROM T0017 WHERE UsuCod = 'B2OP1'; INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B2OP1','Operador B2','S');");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B2OP1", "/", "localhost"));
            return cookies;
        }

        static System.Net.CookieContainer MarcDocumentAndOperator()
        {
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'B2M'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidCodArti, TidIndModo) VALUES ('B2M', 'Livro B2M', 'B2M', 'B2M', 'N');" +
                "DELETE FROM T0008 WHERE DocNro = 970021; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (970021, 'B2M', 'Memorias do subsolo B2');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'B2M'; INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp, DicNomRotu, DicIndCamp, DicIndAtiv) VALUES (24, 'B2M', '245', 'Titulo', 'Titulo', 'NR', 'S');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'B2M'; INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndSubc, DisTipEnti, DisTipEntr, DisIndAtiv) VALUES (24, 'B2M', 1, 'a', 'Titulo principal', 'NR', 'NU', 'M', 'S');" +
                "DELETE FROM MAT011 WHERE DocNro = 970021; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES (970021, 0, 0, 24, 1, '1', '0');" +
                "DELETE FROM MAT012 WHERE DocNro = 970021; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (970021, 0, 0, 24, 1, 1, 1, 1, 'NU', '970021');" +
                "DELETE FROM MAT005 WHERE CvdNro = 970021; INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (970021, 'Memorias do subsolo B2');" +
                "DELETE FROM T0017 WHERE UsuCod = 'B2OP1'; INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B2OP1','Operador B2','S');");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B2OP1", "/", "localhost"));
            return cookies;
        }

        [Fact]
        public void MarcEntryShowsTheStoredFieldsAndRefusesATagOutsideTheDictionary()
        {
            var op = MarcDocumentAndOperator();
            string page = "melrilor.aspx?970021,0,0,0,0", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Assert.Contains("Livro B2M", body);
            Assert.Contains("$a Memorias do subsolo B2", body);
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&vDOCTIPMATERIAL=B2M&vDICNROETIQUETA=999&vDISCODSUBCAMPO=a&vCEDNROREPCAMPO=1&vSCDNROAGRUPAMENTO=1&vSCDNROREPSUBCAMPO=1", op));
            Assert.Contains("Campo 999 n\u00e3o existe no dicion\u00e1rio B2M", body);
        }

        [Fact]
        public void MarcEntryRefusesARepeatOfAFieldNotRepeatableAnUnknownSubfieldAndTheDeletionOfAFieldsLastSubfield()
        {
            var op = MarcDocumentAndOperator();
            string page = "melrilor.aspx?970021,0,0,0,0", body;
            string form = "vDOCNRO=970021&vCEDNROITEM=0&vCEDNROARTIGO=0&vDOCTIPMATERIAL=B2M&vDICNROETIQUETA=245&vSCDNROAGRUPAMENTO=1&vSCDNROREPSUBCAMPO=1";
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&vDISCODSUBCAMPO=a&vCEDNROREPCAMPO=2&" + form, op));
            Assert.Contains("Campo 245 n\u00e3o \u00e9 repetitivo", body);
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&vDISCODSUBCAMPO=z&vCEDNROREPCAMPO=1&" + form, op));
            Assert.Contains("Subcampo z n\u00e3o existe no campo 245", body);
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=E%27APAGA%20SUBCAMPO%27.&vDISCODSUBCAMPO=a&vCEDNROREPCAMPO=1&" + form, op));
            Assert.Contains("Apague o campo como um todo", body);
            Assert.Equal("1", Query("SELECT COUNT(*) FROM MAT012 WHERE DocNro = 970021"));
        }

        [Fact]
        public void CollectionListingRefusesAnUnknownDocumentTypeAndSendsAKnownOneToTheListing()
        {
            var op = MarcDocumentAndOperator();
            string body, form = "_EventName=EENTER.&vINDTODOSAQUIS=S&vDATAQUISINI=01/01/2026&vDATAQUISFIM=01/01/2026&vSCRDOCINICIAL=1&vSCRDOCFINAL=999999" +
                "&vINDORDEMLEITURA=AUTOMATICO&vINDORDEMEXIBICAO=TIPDOCTIT&vINDFORMAEXIBICAO=H&vQTDDOCUMENTOSPORPAGINA=2&vINDEXIBEEXEMPLAR=D" +
                "&vSCRDATINICIOVINCULOS=01/01/2026&vSCRDATFIMVINCULOS=01/01/2026&vSCRINDSELECIONARSOMENTECOMVINCULOS=T&vROLTIPDOCUMENTO=";
            Assert.Equal(200, SiteServer.Fetch("talvinor018.aspx", out body, null, op));
            Assert.Contains("Listagem do acervo", body);
            Assert.Contains("value=\"999999\"", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor018.aspx", out body, form + "B2M,ZQ9", op));
            Assert.Contains("Tipo de documento ZQ9 n\u00e3o cadastrado", body);
            Assert.Equal(302, SiteServer.Fetch("talvinor018.aspx", out body, form + "B2M", op));
            Assert.StartsWith("Location: pridera.aspx?S,", body);
            Assert.Contains(",B2M,", body);
        }

        [Fact]
        public void MarcRecordEntryShowsAStoredSubfieldAndRefusesAFieldOutsideTheDictionary()
        {
            var op = MarcDocumentAndOperator();
            string page = "belroto.aspx?970021,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Assert.Matches("<input type=\"text\" name=\"vGR2VALENTRADA_00010001\"[^>]*value=\"Memorias do subsolo B2\"", body);
            Assert.Contains("Titulo principal", body);
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=E%27NOVO%20CAMPO%27.&vSCRINDPRIMEIRAVEZ=N&vPARMTIPCAMPO=DOC&vSCRNROCAMPO=999&vSCRCODSUBCAMPO=a", op));
            Assert.Contains("Campo n\u00e3o encontrado no dicion\u00e1rio", body);
        }

        [Fact]
        public void MarcRecordEntryTakesBackTheRowsItSentWantsConfirmationForTheDefaultAndStoresAChangedSubfield()
        {
            // The page posted back as it came (every field and subfield row with its signature) passes the
            // row checks: the default button without the confirmation box ticked is refused, and Enter with a
            // subfield's text changed stores the new text for that subfield.
            var op = MarcDocumentAndOperator();
            string page = "belroto.aspx?970021,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Func<string, string, string> post = (evt, entry) =>
            {
                var form = new System.Text.StringBuilder("_EventName=" + evt + "&vGR1VALINDICADOR1_0001=1&vGR1VALINDICADOR2_0001=0");
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(body, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                    if (m.Groups[1].Value != "_EventName")
                        form.Append("&" + m.Groups[1].Value + "=" + Uri.EscapeDataString(m.Groups[1].Value == "vGR2VALENTRADA_00010001" ? entry : System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
                string answer;
                Assert.Equal(200, SiteServer.Fetch(page, out answer, form.ToString(), op));
                return answer;
            };
            Assert.Contains("Clique na caixinha de confirma\u00e7\u00e3o", post("E%27PADRAO%27.", "Memorias do subsolo B2"));
            post("EENTER.", "Memorias do subsolo B3");
            Assert.Equal("Memorias do subsolo B3", Query("SELECT CvdValCont FROM MAT005 m JOIN MAT012 s ON m.CvdNro = s.ScdCodEnti WHERE s.DocNro = 970021"));
        }

        [Fact]
        public void DocumentHeaderShowsTheStoredDocumentAndRequiresItsType()
        {
            var op = MarcDocumentAndOperator();
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor003.aspx?970021", out body, null, op));
            Assert.Contains("value=\"Memorias do subsolo B2\"", body);
            Assert.Contains("value=\"B2M\"", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor003.aspx?970021", out body, "_EventName=EENTER.&vSCRNRODOCUMENTO=970021&vSCRTIPDOCUMENTO=&vSCRDATINSERCAO=01/01/2026" +
                "&vSCRINDDIVULGAR=S&vSCRNROAREACONHECIMENTO=0&vSCRNROSUBAREACONHECIMENTO=0&vSCRNROREPOSITORIOINSTITUCIONAL=0&vSCRTIPDOCUMENTOANTERIOR=B2M" +
                "&vSCRDATINSERCAOANTERIOR=01/01/2026&vSCRNROAREACONHECIMENTOANTERIOR=0&vSCRNROSUBAREACONHECIMENTOANTERIOR=0&vSCRNRORIANTERIOR=0", op));
            Assert.Contains("Informe o tipo de documento", body);
            Assert.Equal("B2M", Query("SELECT TidCod FROM T0008 WHERE DocNro = 970021"));
        }

        [Fact]
        public void SearchResultPageCountsNoMatchAndSendsANewSearchToItself()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("belrovio.aspx?000,0,0,0,0,,G,zzqqxx,,,A,,S,S,*,N,N", out body));
            Assert.Contains("Quant.recuperada e apresentada: 0", body);
            Assert.Equal(302, SiteServer.Fetch("belrovio.aspx?000,0,0,0,0,,G,zzqqxx,,,A,,S,S,*,N,N", out body, "_EventName=EENTER.&vEXPRESSAONOVABUSCA=quixadaense&vSCRTIDCOD=000"));
            Assert.StartsWith("Location: belrovio.aspx?000,", body);
            Assert.Contains("quixadaense", body);
        }

        [Fact]
        public void AuthorityPageShowsItsFieldsWithTheirSubfields()
        {
            var op = AuthorityAndOperator();
            string body;
            Assert.Equal(200, SiteServer.Fetch("garrania.aspx?9741", out body, null, op));
            Assert.Contains("Quixadaense, Bartolomeu", body);
        }

        [Fact]
        public void AuthoritySubfieldIsRequiredAndItsNewWordsAreIndexed()
        {
            var op = AuthorityAndOperator();
            string page = "talvinor010b.aspx?9741,97,1,97,1,100,Nome%20pessoal,a,Nome,S,1%20,S", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&_VALCONTEUDO=&_VALINDICADOR=1%20", op));
            Assert.Contains("Informe o conte\u00fado do subcampo", body);
            Assert.Equal(302, SiteServer.Fetch(page, out body, "_EventName=EENTER.&_VALCONTEUDO=Quixadaense%2C%20Bartolomeu%20Filho&_VALINDICADOR=1%20", op));
            Assert.StartsWith("Location: garrania.aspx?9741", body);
            Assert.Equal("Quixadaense, Bartolomeu Filho", Db.Mysql("SELECT SatValSubc FROM MAT015 WHERE AtdNro = 9741 AND SatNroSeqS = 97", true));
            Assert.Equal("3", Db.Mysql("SELECT COUNT(*) FROM MAT036 WHERE AtdNro = 9741", true));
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
            new pmap009().execute(ref tipo, ref nro);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM T0080 WHERE DocNro = 970012 AND PlrNro = 97999", true));
            Assert.Equal("1", Db.Mysql("SELECT COUNT(*) FROM T0080 WHERE DocNro = 970013 AND PlrNro = 97999", true));
        }

        [Fact]
        public void ImprintJoinsPlacePublisherAndDateLeavingOutBlankParts()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'B1I'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici) VALUES ('B1I', 'Livros 1I', 'B1J');" +
                "DELETE FROM T0008 WHERE DocNro IN (970021, 970022, 970023); INSERT INTO T0008 (DocNro, TidCod) VALUES (970021, 'B1I'), (970022, 'B1I'), (970023, 'B1I');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'B1J'; INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq) VALUES ('B1J', 1, '260');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'B1J'; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc) VALUES ('B1J', 1, 1, 'a'), ('B1J', 1, 2, 'b'), ('B1J', 1, 3, 'c');" +
                "DELETE FROM MAT005 WHERE CvdNro IN (9700211, 9700212, 9700213); INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (9700211, 'Recife '), (9700212, 'Massangana'), (9700213, '1999');" +
                "DELETE FROM MAT012 WHERE DocNro IN (970021, 970022, 970023); INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru, ScdTipEnti, ScdCodEnti) VALUES " +
                "(970021, 0, 0, 1, 1, 1, 1, 1, 'NU', '9700211'), (970021, 0, 0, 1, 1, 2, 1, 1, 'NU', '9700212'), (970021, 0, 0, 1, 1, 3, 1, 1, 'NU', '9700213')," +
                "(970022, 0, 0, 1, 1, 1, 1, 1, 'NU', '9700211'), (970022, 0, 0, 1, 1, 3, 1, 1, 'NU', '9700213'), (970022, 1, 0, 1, 1, 2, 1, 1, 'NU', '9700212');");
            string imprint;
            new retornaimprentadedocumento().execute(970021, 0, 0, out imprint);
            Assert.Equal("Recife : Massangana, 1999.", imprint);
            new retornaimprentadedocumento().execute(970022, 0, 0, out imprint);
            Assert.Equal("Recife, 1999.", imprint);
            new retornaimprentadedocumento().execute(970023, 0, 0, out imprint);
            Assert.Equal("", imprint);
        }

        [Fact]
        public void TitleIsFoundInsideTheLongerTextFromPositionOne()
        {
            string found; short pos;
            new retornaposicaoinicialdetextodentrodetextomaior().execute("Obras", "Joaquim Nabuco. Obras completas", out found, out pos);
            Assert.Equal("S", found);
            Assert.Equal(17, pos);
            new retornaposicaoinicialdetextodentrodetextomaior().execute("obras", "Joaquim Nabuco. Obras completas", out found, out pos);
            Assert.Equal("N", found);
            Assert.Equal(0, pos);
            new retornaposicaoinicialdetextodentrodetextomaior().execute("", "Joaquim Nabuco", out found, out pos);
            Assert.Equal("N", found);
        }

        [Fact]
        public void AnalyticsOfAMonographGetItsTitleEditionImprintIsbnAndSeriesIn773()
        {
            // Parent 970031 (dictionary B1J, analytics dictionary B1K); analytic 970032 points to it through an 'AR' subfield.
            Sql("DELETE FROM T0001 WHERE TidCod = 'B1L'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidCodArti) VALUES ('B1L', 'Livros 1L', 'B1J', 'B1K');" +
                "DELETE FROM T0008 WHERE DocNro IN (970031, 970032); INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (970031, 'B1L', 'Obras completas'), (970032, 'B1L', 'Um capitulo');" +
                "DELETE FROM MAT001 WHERE DicTipMate IN ('B1J', 'B1K'); INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq) VALUES " +
                "('B1J', 1, '245'), ('B1J', 2, '250'), ('B1J', 3, '260'), ('B1J', 4, '020'), ('B1J', 5, '490'), ('B1K', 7, '773');" +
                "DELETE FROM MAT002 WHERE DicTipMate IN ('B1J', 'B1K'); INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc) VALUES " +
                "('B1J', 1, 1, 'a'), ('B1J', 2, 1, 'a'), ('B1J', 3, 1, 'a'), ('B1J', 3, 2, 'b'), ('B1J', 3, 3, 'c'), ('B1J', 4, 1, 'a'), ('B1J', 5, 1, 'a')," +
                "('B1K', 7, 1, 'a'), ('B1K', 7, 2, 'b'), ('B1K', 7, 3, 'd'), ('B1K', 7, 4, 't'), ('B1K', 7, 5, 'z'), ('B1K', 7, 6, 'k');" +
                "DELETE FROM MAT005 WHERE CvdNro BETWEEN 9700311 AND 9700317; INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES " +
                "(9700311, 'Obras completas'), (9700312, '2. ed.'), (9700313, 'Recife'), (9700314, 'Massangana'), (9700315, '1999'), (9700316, '8512'), (9700317, 'Colecao Nordeste');" +
                "DELETE FROM MAT011 WHERE DocNro IN (970031, 970032); DELETE FROM MAT012 WHERE DocNro IN (970031, 970032);" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru, ScdTipEnti, ScdCodEnti) VALUES " +
                "(970031, 0, 0, 1, 1, 1, 1, 1, 'NU', '9700311'), (970031, 0, 0, 2, 1, 1, 1, 1, 'NU', '9700312'), (970031, 0, 0, 3, 1, 1, 1, 1, 'NU', '9700313')," +
                "(970031, 0, 0, 3, 1, 2, 1, 1, 'NU', '9700314'), (970031, 0, 0, 3, 1, 3, 1, 1, 'NU', '9700315'), (970031, 0, 0, 4, 1, 1, 1, 1, 'NU', '9700316')," +
                "(970031, 0, 0, 5, 1, 1, 1, 1, 'NU', '9700317'), (970032, 0, 0, 9, 1, 1, 1, 1, 'AR', '970031');");
            new atualizaentradasanaliticasdeumamonografiapai().execute(970031);
            Assert.Equal("b=2. ed.|d=Recife : Massangana, 1999|t=Obras completas|z=ISBN 8512|k=Colecao Nordeste", Query(
                "SELECT GROUP_CONCAT(CONCAT(s.DisCodSubc, '=', TRIM(c.CvdValCont)) ORDER BY s.DisNroSequ SEPARATOR '|') FROM MAT012 m " +
                "JOIN MAT002 s ON s.DicTipMate = 'B1K' AND s.DicNroSequ = m.CedNroSeqC AND s.DisNroSequ = m.ScdNroSeqS JOIN MAT005 c ON c.CvdNro = m.ScdCodEnti " +
                "WHERE m.DocNro = 970032 AND m.CedNroSeqC = 7").Trim());
            Assert.Equal("1", Query("SELECT COUNT(*) FROM MAT011 WHERE DocNro = 970032 AND CedNroSeqC = 7").Trim());
        }

        [Fact]
        public void ChangeMarkIsWrittenOnTheDocumentOnly()
        {
            Sql("DELETE FROM T0008 WHERE DocNro IN (970041, 970042); INSERT INTO T0008 (DocNro, DocInd1) VALUES (970041, 'N'), (970042, 'N');");
            new gravaindicadormodificacaoemdocumento().execute(970041, "S");
            Assert.Equal("S N", Query("SELECT GROUP_CONCAT(DocInd1 ORDER BY DocNro SEPARATOR ' ') FROM T0008 WHERE DocNro IN (970041, 970042)").Trim());
        }
    }
}
