using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Folders 246 to 339: the screens through the start (SiteServer) on data stored in MariaDB, and the rules of the
    /// procedures those screens rest on, run as the screens run them.
    /// </summary>
    public class Batch4Tests
    {
        static bool seeded;

        public Batch4Tests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        static void Sql(string sql)
        {
            Db.Mysql(sql);
        }

        static void Seed()
        {
            Sql("DELETE FROM MAT001 WHERE DicTipMate = 'B4T';" +
                "INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq, DicNomRotu, DicIndAtiv, DicIndCamp, DicValIndi) VALUES " +
                "('B4T', 1, '100', 'Autor B4', 'S', 'S', '1 '), ('B4T', 2, '245', 'Titulo B4', 'S', 'N', '10'), ('B4T', 3, '650', 'Assunto B4', 'N', 'S', ' 4');" +
                "DELETE FROM CentroDeCusto WHERE CctCod LIKE 'B4%';" +
                "INSERT INTO CentroDeCusto (CctCod, CctNom, AreCod, AreDes) VALUES ('B4C1', 'Centro Norte 8813', 'A1', 'Area 1'), ('B4C2', 'Centro Sul 8814', 'A1', 'Area 1');" +
                "DELETE FROM T0050 WHERE UndCod = 94; DELETE FROM T0060 WHERE DocNro BETWEEN 994001 AND 994009;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, LocCod) VALUES " +
                "(994001, 94, 1, 1, 0, 7001, 1, 1), (994001, 94, 1, 2, 0, 7002, 1, 1), (994002, 94, 1, 1, 0, 7003, 1, 1);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (994001, 1, 'v.1', 't.1', '120 p.'), (994001, 2, 'v.2', 't.1', '98 p.');" +
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'DATSITUAEX' AND TgeCodChav LIKE '994%';" +
                "DELETE FROM GST019 WHERE HstNroSequ BETWEEN 9940001 AND 9940009;" +
                "INSERT INTO GST019 (HstNroSequ, HstDatOcor, HstHorOcor, HstDscLog, HstCodUsua) VALUES " +
                "(9940001, '2031-03-02', '09:15:00', 'Registrou consulta na mesa.', 'OP1'), (9940002, '2031-03-02', '09:50:10', 'Registrou consulta na mesa.', 'OP1')," +
                "(9940003, '2031-03-03', '14:05:00', 'Registrou consulta na mesa.', 'OP2'), (9940004, '2031-03-03', '14:20:00', 'Alterou leitor', 'OP2')," +
                "(9940005, '2031-04-01', '09:30:00', 'Registrou consulta na mesa.', 'OP1');" +
                "DELETE FROM T0017 WHERE UsuCod = 'B4OP01'; INSERT INTO T0017 (UsuCod, UsuNom) VALUES ('B4OP01', 'Operadora Ilda B4');" +
                "DELETE FROM T0048 WHERE UndCod IN (91, 92); INSERT INTO T0048 (UndCod, UndNomComp) VALUES (91, 'Biblioteca Norte B4'), (92, 'Biblioteca Sul B4');" +
                "DELETE FROM T0088 WHERE UsuCod = 'B4OP01'; INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi) VALUES ('B4OP01', 91, 'S'), ('B4OP01', 92, 'N');" +
                "DELETE FROM Emt010 WHERE TiuCod = 'B4A'; INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('B4A', 'Aluno B4');" +
                "DELETE FROM Emt011 WHERE UsbCod = 'B4L1'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbTurma, UsbDatNasc) VALUES ('B4L1', 'Leitor B4', 'B4A', 'T1', '2010-01-01');" +
                "DELETE FROM abt021 WHERE CaeCod = 94; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (94, 'Circulante B4');" +
                "UPDATE T0050 SET CaeCod = 94 WHERE UndCod = 94;" +
                "DELETE FROM Abt019 WHERE EptNroSequ BETWEEN 9940001 AND 9940009; DELETE FROM Emt012 WHERE EptNroSequ BETWEEN 9940001 AND 9940009;" +
                "INSERT INTO Emt012 (EptNroSequ, UsbCod, EptDatReti) VALUES (9940001, 'B4L1', '2031-03-02 10:00:00'), (9940002, 'B4L1', '2031-03-20 11:00:00'), (9940003, 'B4L1', '2031-05-02 10:00:00');" +
                "INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiTipEmpr, EpiIndDevo) VALUES " +
                "(9940001, 7001, 994001, 94, 1, 1, 0, 'N', 'S'), (9940001, 7002, 994001, 94, 1, 2, 0, 'R', 'S'), (9940002, 7003, 994002, 94, 1, 1, 0, 'N', 'N'), (9940003, 7001, 994001, 94, 1, 1, 0, 'N', 'N');" +
                "INSERT IGNORE INTO cpt005 (ParCod, ParInd3) VALUES (1, 'N');" +
                "DELETE FROM MAT013 WHERE AtdNro IN (9401, 9402); INSERT INTO MAT013 (AutNro, AtdNro, AtdDesIden, AtdCodCamp, AtdValOrde) VALUES " +
                "(9401, 9401, 'Biologia B4', '150', 'BIOLOGIA B4'), (9402, 9402, 'Zoologia B4', '150', 'ZOOLOGIA B4');" +
                "DELETE FROM MAT015 WHERE AtdNro IN (9401, 9402); INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (9401, 94, 1, 1, 1, '9402');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 94; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisTipEnti) VALUES ('AUT', 94, 1, 'a', 'AT');" +
                "DELETE FROM MAT011 WHERE DocNro = 994001; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC) VALUES (994001, 1, 1, 245, 1), (994001, 1, 2, 245, 1);" +
                "DELETE FROM MAT012 WHERE DocNro = 994001; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES " +
                "(994001, 1, 1, 245, 1, 1, 1, 1, 'NU', '99400001'), (994001, 1, 2, 245, 1, 1, 1, 1, 'NU', '99400002');" +
                "DELETE FROM MAT005 WHERE CvdNro IN (99400001, 99400002); INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (99400001, 'Artigo sobre corais B4'), (99400002, 'Artigo sobre algas B4');");
        }

        [Fact]
        public void AuthorityCatalogueFindsTermsByStartAndByWords()
        {
            Sql("DELETE FROM MAT013 WHERE AtdNro IN (9431, 9432); INSERT INTO MAT013 (AutNro, AtdNro, AtdDesIden, AtdCodCamp, AtdValOrde) VALUES " +
                "(9431, 9431, 'Coralina B4', '100', 'CORALINA B4'), (9432, 9432, 'Esponjas B4', '100', 'ESPONJAS B4');");
            string saved = Convert.ToString(Db.Scalar("SELECT COALESCE(ParTipForm, '') FROM cpt005 WHERE ParCod = 1"));
            Sql("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1); UPDATE cpt005 SET ParTipForm = 'M', ParIndLogi = 'N' WHERE ParCod = 1;");
            try
            {
                string html;
                Assert.Equal(200, SiteServer.Fetch("mimero.aspx", out html, "_EventName=EENTER.&_TIPPESQUISA=SIMPLES%23&_DSCEXPRESSAO=CORAL*"));
                Assert.Contains("Coralina B4", html);
                Assert.DoesNotContain("Esponjas B4", html);
                Assert.Equal(200, SiteServer.Fetch("mimero.aspx", out html, "_EventName=EENTER.&_TIPPESQUISA=AVANCADA&_DSCEXPRESSAO=*"));
                Assert.Contains("Coralina B4", html);
                Assert.Contains("Esponjas B4", html);
                Sql("UPDATE cpt005 SET ParTipForm = 'F' WHERE ParCod = 1;");
                Assert.Equal(302, SiteServer.Fetch("mimero.aspx", out html));
                Assert.StartsWith("Location: quariren049.aspx?", html);
            }
            finally
            {
                Sql("UPDATE cpt005 SET ParTipForm = '" + saved + "' WHERE ParCod = 1;");
            }
        }

        [Fact]
        public void NewItemsTakeTheUnitsNextControlNumber()
        {
            Sql("DELETE FROM T0120 WHERE (CpeTipEnti = 'UN' AND CpeCodEnti = '94') OR (CpeTipEnti = 'EX' AND CpeCodEnti LIKE 'B4EX%');" +
                "INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont) VALUES ('UN', '94', 'NUMERO-CONTROLE', '41');");
            var context = new GxContext();
            new gravaproximonumerocontrolenoexemplar(context).execute(94, "B4EX1");
            new gravaproximonumerocontrolenoexemplar(context).execute(94, "B4EX2");
            Assert.Equal("42", Convert.ToString(Db.Scalar("SELECT CpeValCont FROM T0120 WHERE CpeTipEnti = 'EX' AND CpeCodEnti = 'B4EX1' AND CpeNomCamp = 'NUMERO-CONTROLE'")));
            Assert.Equal("43", Convert.ToString(Db.Scalar("SELECT CpeValCont FROM T0120 WHERE CpeTipEnti = 'EX' AND CpeCodEnti = 'B4EX2' AND CpeNomCamp = 'NUMERO-CONTROLE'")));
            Assert.Equal("43", Convert.ToString(Db.Scalar("SELECT CpeValCont FROM T0120 WHERE CpeTipEnti = 'UN' AND CpeCodEnti = '94' AND CpeNomCamp = 'NUMERO-CONTROLE'")));
        }

        [Fact]
        public void InventoryStatusIsKeptPerUnitAndDate()
        {
            Sql("DELETE FROM T0120 WHERE CpeTipEnti = 'UD' AND CpeCodEnti IN ('94', '95');");
            var context = new GxContext();
            DateTime day = new DateTime(2031, 5, 10), other = new DateTime(2031, 5, 11);
            short status = 3;
            new retornaousalvastatusdotratamentodoinventario(context).execute("SALVA", 94, day, ref status);
            status = 0;
            new retornaousalvastatusdotratamentodoinventario(context).execute("RETORNA", 94, day, ref status);
            Assert.Equal((short)3, status);
            status = 7;
            new retornaousalvastatusdotratamentodoinventario(context).execute("RETORNA", 94, other, ref status);
            Assert.Equal((short)0, status);
            status = 7;
            new retornaousalvastatusdotratamentodoinventario(context).execute("RETORNA", 95, day, ref status);
            Assert.Equal((short)0, status);
        }

        [Fact]
        public void DictionaryPromptListsTheFieldsOfTheMaterialType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hldicioc.aspx?B4T,0", out html));
            Assert.Contains("Autor B4", html);
            Assert.Contains("Titulo B4", html);
            Assert.Contains("Assunto B4", html);
        }

        [Fact]
        public void CostCentrePromptListsTheCostCentres()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlcentc.aspx", out html));
            Assert.Contains("Centro Norte 8813", html);
            Assert.Contains("Centro Sul 8814", html);
        }

        /// <summary>An authority's page, in the catalogue frame, shows the term and its broader term: the authority
        /// whose subfield of entity type AT points to it.</summary>
        [Fact]
        public void AuthorityPageShowsTheTermAndItsBroaderTermInTheCatalogueFrame()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoiduser", "04B4L1", "/", "localhost"));
            string html;
            Assert.Equal(200, SiteServer.Fetch("jalladex.aspx?9402", out html, null, cookies));
            Assert.Contains("TABLE1_MPAGE", html);
            Assert.Contains("Zoologia B4", html);
            Assert.Contains("Biologia B4", html);
            Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(html, "</body>").Count);
        }

        /// <summary>The articles of a document item are listed with their titles; deleting without naming an
        /// article of the list keeps them and says so.</summary>
        [Fact]
        public void ArticleListShowsTheTitlesOfTheItemsArticles()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlartigo.aspx?994001,94,1,1", out html, null, Operator()));
            Assert.Contains("Artigo sobre corais B4", html);
            Assert.Contains("Artigo sobre algas B4", html);
            Assert.Equal(200, SiteServer.Fetch("hlartigo.aspx?994001,94,1,1", out html, "_EventName=" + Uri.EscapeDataString("E'APAGAR ARTIGO'.") + "&vNROARTIGOAPAGAR=7", Operator()));
            Assert.Contains("Artigo n\u00e3o informado ou n\u00e3o existente na lista", html);
        }

        static System.Net.CookieContainer Operator()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B4OP01", "/", "localhost"));
            return cookies;
        }

        [Fact]
        public void OperatorUnitsScreenListsTheOperatorsUnits()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor151.aspx", out html, null, Operator()));
            Assert.Contains("Biblioteca Norte B4", html);
            Assert.Contains("Biblioteca Sul B4", html);
            Assert.Contains("Operadora Ilda B4", html);
        }

        /// <summary>Enter without a ticked unit keeps the page with the screen's message; with one ticked unit it
        /// becomes the operator's working unit and the page goes on to talvinor066.</summary>
        [Fact]
        public void OperatorUnitsScreenEnterSetsTheWorkingUnit()
        {
            string html;
            string rows = "&GXH__USUCOD=B4OP01&nRC_Grid1=2&UNDCOD_0001=91&UNDCOD_0002=92";
            Assert.Equal(200, SiteServer.Fetch("talvinor151.aspx", out html, "_EventName=EENTER." + rows, Operator()));
            Assert.Contains("Selecione uma unidade deposit\u00e1ria", html);
            int status = SiteServer.Fetch("talvinor151.aspx", out html, "_EventName=EENTER." + rows + "&_OP_0002=1", Operator());
            Assert.True(status == 302 || html.Contains("talvinor066.aspx"), html);
            short unit;
            var context = new GxContext();
            string op = "B4OP01";
            new pmip063(context).execute(ref op, out unit);
            Assert.Equal(92, unit);
        }

        /// <summary>The unit chosen on the operator units screen is the one read back as the operator's working unit,
        /// and choosing another moves it.</summary>
        [Fact]
        public void ChosenUnitBecomesTheOperatorsWorkingUnit()
        {
            var context = new GxContext();
            string op = "B4OP01";
            short chosen = 92, unit;
            new pgsp050(context).execute(ref op, ref chosen);
            new pmip063(context).execute(ref op, out unit);
            Assert.Equal(92, unit);
            chosen = 91;
            new pgsp050(context).execute(ref op, ref chosen);
            new pmip063(context).execute(ref op, out unit);
            Assert.Equal(91, unit);
        }

        /// <summary>The monthly loan statistics by loan type count the copies lent in the period and unit, by month
        /// and kind of loan.</summary>
        [Fact]
        public void MonthlyLoansAreCountedByLoanType()
        {
            var context = new GxContext();
            new gravasessaosdtacervogeralevolucaomensalemprestimos(context).execute(94, new DateTime(2031, 3, 1), new DateTime(2031, 4, 30), "MP");
            var lines = new GeneXus.Utils.GXBaseCollection<SdtSdtAcervoTipoDocumento>(context, "SdtAcervoTipoDocumento", "Multiacervo");
            lines.FromJSonString(context.GetSession().Get("BI_Multiacervo"), null);
            int normal = 0, renewal = 0, other = 0;
            foreach (SdtSdtAcervoTipoDocumento line in lines)
            {
                Assert.Equal("2031/03", line.gxTpr_Acodes.Trim());
                if (line.gxTpr_Idides.Trim() == "Normal") normal += line.gxTpr_Qtditens;
                else if (line.gxTpr_Idides.Trim() == "Renova\u00e7\u00e3o") renewal += line.gxTpr_Qtditens;
                else other += line.gxTpr_Qtditens;
            }
            Assert.Equal(2, normal);
            Assert.Equal(1, renewal);
            Assert.Equal(0, other);
        }

        /// <summary>The date an item entered its situation is kept under the item's key and read back; a stored
        /// text that is no dd/mm/yyyy date reads as the empty date, and so does an item without one.</summary>
        [Fact]
        public void SituationDateOfAnItemIsStoredAndReadBack()
        {
            var context = new GxContext();
            DateTime read;
            new gravadatasituacaodoexemplar(context).execute(994001, 94, 1, 2, 0, new DateTime(2031, 3, 5));
            new retornadatasituacaodoexemplar(context).execute(994001, 94, 1, 2, 0, out read);
            Assert.Equal(new DateTime(2031, 3, 5), read);
            new retornadatasituacaodoexemplar(context).execute(994001, 94, 1, 1, 0, out read);
            Assert.Equal(DateTime.MinValue, read);
            string key;
            new formacodigoitemparatabelagenerica(context).execute(994002, 94, 1, 1, 0, out key);
            Sql("INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('DATSITUAEX', '" + key + "', '31/13/2031');");
            new retornadatasituacaodoexemplar(context).execute(994002, 94, 1, 1, 0, out read);
            Assert.Equal(DateTime.MinValue, read);
        }

        /// <summary>An accession number already on another item of the unit is refused with the document that has
        /// it; the item's own number is not.</summary>
        [Fact]
        public void AccessionNumberOfAnotherItemOfTheUnitIsRefused()
        {
            var context = new GxContext();
            string error, message;
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7003, 994001, 94, 1, 1, 0, out error, out message);
            Assert.Equal("S", error);
            Assert.Contains("994002", message);
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7001, 994001, 94, 1, 1, 0, out error, out message);
            Assert.Equal("N", error);
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7999, 994001, 94, 1, 3, 0, out error, out message);
            Assert.Equal("N", error);
        }

        /// <summary>A volume, tome and extent already described gives that item; new ones give the next number.</summary>
        [Fact]
        public void ItemNumberComesFromTheVolumeTomeAndExtent()
        {
            var context = new GxContext();
            int item;
            new obtemnumeroitemviavolumetomoextensao(context).execute(994001, "v.2", "t.1", "98 p.", out item);
            Assert.Equal(2, item);
            new obtemnumeroitemviavolumetomoextensao(context).execute(994001, "v.3", "t.1", "98 p.", out item);
            Assert.Equal(3, item);
        }

        /// <summary>Desk consultations are counted per hour of the period; other log entries and days outside the
        /// period are not.</summary>
        [Fact]
        public void DeskConsultationsAreCountedByHour()
        {
            var context = new GxContext();
            new gravasessaosdtconsultasnamesaporhorario(context).execute(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
            var lines = new GeneXus.Utils.GXBaseCollection<SdtSdtAcervoTipoDocumento>(context, "SdtAcervoTipoDocumento", "Multiacervo");
            lines.FromJSonString(context.GetSession().Get("BI_Multiacervo"), null);
            Assert.Equal(24, lines.Count);
            Assert.Equal(2, ((SdtSdtAcervoTipoDocumento)lines.Item(10)).gxTpr_Qtditens);
            Assert.Equal("09:00:00 a 09:59:59", ((SdtSdtAcervoTipoDocumento)lines.Item(10)).gxTpr_Acodes);
            Assert.Equal(1, ((SdtSdtAcervoTipoDocumento)lines.Item(15)).gxTpr_Qtditens);
            Assert.Equal(0, ((SdtSdtAcervoTipoDocumento)lines.Item(1)).gxTpr_Qtditens);
        }

        [Fact]
        public void CollectionListingPassesTheDocumentsOfTheClassificationRangeToTheViewer()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'B4X'; INSERT INTO T0001 (TidCod, TidDes, TidIndExig) VALUES ('B4X', 'Folheto B4', 'N');" +
                "DELETE FROM T0008 WHERE DocNro BETWEEN 994101 AND 994109; DELETE FROM DocumentosSessao WHERE DocNro BETWEEN 994101 AND 994109;" +
                "INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocDesTitu, DocNomAuto) VALUES (994101, 'B4X', '500.1', 'CORAIS', 'SILVA'), " +
                "(994102, 'B4X', '512', 'ALGAS', 'SOUZA'), (994103, 'B4X', '600', 'ROCHAS', 'LIMA');");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B4OP02", "/", "localhost"));
            Sql("DELETE FROM T0017 WHERE UsuCod = 'B4OP02'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('B4OP02', 'Operador B4', 'S');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("belvilix.aspx?S,,,S,,S,,N,500-512,S,,S,0,S,0,S,,S,,S,,S,,S,,N,S,,S,,DOCUMENTO%23,DOCUMENTO,X,994101,994109", out html, null, cookies));
            var m = System.Text.RegularExpressions.Regex.Match(html, "vPARAMETERS&quot;:\\[\\{&quot;Name&quot;:&quot;ParmIdSessao&quot;,&quot;Value&quot;:&quot;(\\w{16})&quot;");
            Assert.True(m.Success, html);
            Assert.Equal("994101,994102", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(DocNro ORDER BY DocNro) FROM DocumentosSessao WHERE DcsIdSessao = '" + m.Groups[1].Value + "'")));
        }

        [Fact]
        public void ClassificationRangeSplitsAtTheFirstHyphenAndPadsTheEnd()
        {
            var ctx = new GxContext();
            string text = "500-512", ini = "x", fim = "x";
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal("500", ini);
            Assert.Equal("512" + new string('Z', 22), fim);
            text = "6 1";
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal("61", ini);
            Assert.Equal("61" + new string('Z', 23), fim);
            text = "A-B-C";
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal("A", ini);
            Assert.StartsWith("B-CZ", fim);
            text = "1-" + new string('9', 30);
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal(new string('9', 25), fim);
        }

        [Fact]
        public void RepeatedAccessionNumberGivesTheItemTheNextNumberTheSettingChooses()
        {
            object saved = Db.Scalar("SELECT CfgValCont FROM GST017 WHERE CfgCod = 'OPCCATALOG'");
            Sql("DELETE FROM T0050 WHERE UndCod = 95; INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb) VALUES " +
                "(995001, 95, 1, 1, 0, 8800001), (995002, 95, 1, 1, 0, 8800001);" +
                "DELETE FROM GST017 WHERE CfgCod = 'OPCCATALOG'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('OPCCATALOG', 'NNNN');");
            try
            {
                var ctx = new GxContext();
                int max = Convert.ToInt32(Db.Scalar("SELECT MAX(DvoNroTomb) FROM T0050"));
                int doc = 995002, tomb = 8800001; short und = 95, seq = 1, vol = 1, tomo = 0; string mudou = "", msg = "";
                new garnorex073(ctx).execute(ref doc, ref und, ref seq, ref vol, ref tomo, ref tomb, ref mudou, ref msg);
                Assert.Equal("S", mudou);
                Assert.Equal(max + 1, tomb);
                Assert.Equal(max + 1, Convert.ToInt32(Db.Scalar("SELECT DvoNroTomb FROM T0050 WHERE DocNro = 995002")));
                doc = 995001; tomb = 8800001;
                new garnorex073(ctx).execute(ref doc, ref und, ref seq, ref vol, ref tomo, ref tomb, ref mudou, ref msg);
                Assert.Equal("N", mudou);
                Assert.Equal(8800001, tomb);
                // With the setting's fourth letter S the item takes the lowest number no item holds.
                Sql("UPDATE GST017 SET CfgValCont = 'NNNS' WHERE CfgCod = 'OPCCATALOG'; UPDATE T0050 SET DvoNroTomb = 8800001 WHERE DocNro = 995002;");
                doc = 995002;
                new garnorex073(new GxContext()).execute(ref doc, ref und, ref seq, ref vol, ref tomo, ref tomb, ref mudou, ref msg);
                Assert.Equal("S", mudou);
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0050 WHERE DocNro <> 995002 AND DvoNroTomb = " + tomb)));
                Assert.Equal((long)(tomb - 1), Convert.ToInt64(Db.Scalar("SELECT COUNT(DISTINCT DvoNroTomb) FROM T0050 WHERE DvoNroTomb BETWEEN 1 AND " + (tomb - 1))));
            }
            finally
            {
                Sql("DELETE FROM GST017 WHERE CfgCod = 'OPCCATALOG';" + (saved == null || saved is DBNull ? "" : "INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('OPCCATALOG', '" + saved + "');"));
            }
        }

        /// <summary>A privileged operator (every right), logged in by the cookie the screens read.</summary>
        static System.Net.CookieContainer Cataloguer()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod = 'B4OP02'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('B4OP02', 'Operador B4', 'S');");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B4OP02", "/", "localhost"));
            return cookies;
        }

        [Fact]
        public void Field008ScreenShowsTheStoredPositionsOfABook()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'B4L'; INSERT INTO T0001 (TidCod, TidDes, TidCodMate) VALUES ('B4L', 'Livro B4', 'LIV');" +
                "DELETE FROM T0008 WHERE DocNro = 994201; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (994201, 'B4L', 'Corais B4');" +
                "DELETE FROM T0044 WHERE DocNro = 994201; INSERT INTO T0044 (DocNro, CmdCodSist, CmdValComp) VALUES (994201, 'TAG008', '250101s2024    bl abcd f      001 0por d');");
            string html;
            var cookies = Cataloguer();
            Assert.Equal(200, SiteServer.Fetch("sysara.aspx?994201,popup", out html, null, cookies));
            Assert.Contains("id=\"vSCRCODIDIOMA\" value=\"por\"", html);
            Assert.Contains("id=\"vSCRINDILUSTRACOESLIVRO\" value=\"abcd\"", html);
            Assert.Contains("id=\"vSCRDATA1\" value=\"2024\"", html);
            // Confirming a language code no table holds is refused, and field 008 stays as stored.
            var hsh = System.Text.RegularExpressions.Regex.Match(html, "name=\"hsh\" id=\"hsh\" value=\"(\\w+)\"").Groups[1].Value;
            Assert.Equal(200, SiteServer.Fetch("sysara.aspx?994201,popup", out html, "_EventName=EENTER.&vSCRINDPRIMEIRAVEZ=N&vSCRDATENTRADA=250101" +
                "&vSCRDATA1=2023&vSCRCODIDIOMA=xqz&hsh=" + hsh, cookies));
            Assert.Contains("Código de idioma xqz não cadastrado", html);
            Assert.EndsWith("0por d", Convert.ToString(Db.Scalar("SELECT CmdValComp FROM T0044 WHERE DocNro = 994201")));
        }

        /// <summary>The copies screen works on the session's current document; with none it sends the operator to the
        /// document search.</summary>
        [Fact]
        public void CopiesScreenWithoutACurrentDocumentGoesToTheDocumentSearch()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("talvinor178.aspx", out html, null, Cataloguer()));
            Assert.StartsWith("Location: quariren047.aspx", html);
        }

        /// <summary>The collection of a course's discipline lists the linked copies with their titles; removing the marked
        /// links is refused until the operator confirms, and then removes them.</summary>
        [Fact]
        public void CourseCollectionScreenListsTheLinkedCopiesAndRemovesTheMarkedOnesOnlyWhenConfirmed()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 994202; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (994202, 'Manguezais B4');" +
                "DELETE FROM T0074 WHERE CurCod = 9402; INSERT INTO T0074 (CurCod, DcpNro, DocNro, UndCod, DoeNroSequ, DceTipBibl) VALUES (9402, 3, 994202, 94, 1, 'B');");
            string html;
            var cookies = Cataloguer();
            Assert.Equal(200, SiteServer.Fetch("dormetec.aspx?9402,3", out html, null, cookies));
            Assert.Contains("Manguezais B4", html);
            string rows = "&vPARMNROCURSO=9402&vPARMNRODISCIPLINA=3&nRC_Grid1=1&vGRDINDDELETAR_0001=S&vGRDNRODOC_0001=994202&vGRDNROUNIDADE_0001=94&vGRDNROEXEMPLAR_0001=1";
            Assert.Equal(200, SiteServer.Fetch("dormetec.aspx?9402,3", out html, "_EventName=" + Uri.EscapeDataString("E'APAGAR'.") + rows, cookies));
            Assert.Contains("Clique na caixinha para confirmar a opera\u00e7\u00e3o.", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE CurCod = 9402")));
            Assert.Equal(200, SiteServer.Fetch("dormetec.aspx?9402,3", out html, "_EventName=" + Uri.EscapeDataString("E'APAGAR'.") + rows + "&vSCRINDCONFIRMAR=S", cookies));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE CurCod = 9402")));
        }

        /// <summary>The donations management screen is switched off: its start sends the operator to the notice page
        /// saying so.</summary>
        [Fact]
        public void DonationsManagementScreenSaysItIsSwitchedOff()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("talvinor183.aspx", out html, null, Cataloguer()));
            Assert.StartsWith("Location: quariren049.aspx?FUNCAO+DESATIVADA", html);
        }

        /// <summary>The readers list searched by reader type shows the readers of that type.</summary>
        [Fact]
        public void ReadersListShowsTheReadersOfTheTypeSearched()
        {
            Sql("DELETE FROM Emt010 WHERE TiuCod = 'B4R'; INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('B4R', 'Visitante B4');" +
                "DELETE FROM Emt011 WHERE UsbCod IN ('B4L9', 'B4L8'); INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, TiuCod, UsbIndAtiv, UsbNomCida) VALUES " +
                "('B4L9', 'Iracema Tavares B4', 'IRACEMA TAVARES B4', 'B4R', 'S', 'Natal'), ('B4L8', 'Otacilio Bento B4', 'OTACILIO BENTO B4', 'B4A', 'S', 'Natal');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor198.aspx", out html, "_EventName=EREFRESH.&vTIUCODSELE=B4R&vINDATIVO=A", Cataloguer()));
            Assert.Contains("Iracema Tavares B4", html);
            Assert.DoesNotContain("Otacilio Bento B4", html);
        }

        /// <summary>The listing of movements between libraries shows, on its first GET, the movements of the day;
        /// a search for one operator shows only that operator's.</summary>
        [Fact]
        public void MovementsListingShowsTheMovementsOfTheDay()
        {
            Sql("DELETE FROM T0107 WHERE MbiNroSequ = 9940071; INSERT INTO T0107 (MbiNroSequ, MbiNroTomb, MbiDthMovi, MbiCodOrig, MbiCodDest, MbiCodOper, MbiTipMovi) VALUES " +
                "(9940071, 7003, CONCAT(CURDATE(), ' 10:30:00'), 91, 92, 'B4OP02', 'E');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("valsarix73.aspx", out html, null, Cataloguer()));
            Assert.Matches("<input type=\"text\" name=\"vSCRQTDLINHAS\"[^>]*value=\"16\"", html);
            Assert.Contains("id=\"span_vGRDNROSEQUENCIA_0001\">9940071<", html);
            // A search for another operator's movements leaves it out.
            string day = Uri.EscapeDataString(DateTime.Today.ToString("dd/MM/yyyy"));
            Assert.Equal(200, SiteServer.Fetch("valsarix73.aspx", out html, "_EventName=EREFRESH.&vSCRCODOPERADOR=B4OP99&vSCRTIPMOVIMENTO=T&vSCRQTDLINHAS=16" +
                "&vSCRDTHPERIODOINICIAL=" + day + "+00%3A00&vSCRDTHPERIODOFINAL=" + day + "+23%3A59", Cataloguer()));
            Assert.Contains("value=\"B4OP99\"", html);
            Assert.DoesNotContain("9940071", html);
        }

        /// <summary>The batch return screen: an accession number on loan, entered, joins the grid with its reader
        /// and title as the loan and the copy store them.</summary>
        [Fact]
        public void BatchReturnListsTheLoanOfTheAccessionNumberEntered()
        {
            Sql("DELETE FROM abt021 WHERE CaeCod = 94; INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeCampo1L) VALUES (94, 'Geral B4', 'N', '');" +
                "DELETE FROM T0008 WHERE DocNro = 994621; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (994621, 'Veredas B4');" +
                "DELETE FROM T0050 WHERE DvoNroTomb = 994620; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod) VALUES (994620, 994621, 94, 1, 1, 1, 94, 1);" +
                "DELETE FROM Emt010 WHERE TiuCod = 'B4T'; INSERT INTO Emt010 (TiuCod, TiuDes, TiuTipCalc) VALUES ('B4T', 'Aluno B4', 1);" +
                "DELETE FROM Emt011 WHERE UsbCod = 'B4L62'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbIndAtiv) VALUES ('B4L62', 'Benedita Lobo B4', 'B4T', 'S');" +
                "DELETE FROM Emt012 WHERE EptNroSequ = 9946201; INSERT INTO Emt012 (EptNroSequ, UsbCod) VALUES (9946201, 'B4L62');" +
                "DELETE FROM Abt019 WHERE EpiNroTomb = 994620; INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatReti, EpiDatDevP, EpiIndDevo, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (9946201, 994620, 994621, 94, 1, 1, 1, NOW(), DATE_ADD(NOW(), INTERVAL 5 DAY), 'N', 'D', 'N');");
            string html;
            var cookies = Cataloguer();
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, null, cookies));
            Assert.Matches("<input type=\"text\" name=\"vSCRNROTOMBO\"", html);
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, "_EventName=EENTER.&nRC_GXsfl_42=0&vSCRNROTOMBO=994620&vSCRINDEXECUTOUDEVOLUCAO=N", cookies));
            Assert.Contains("id=\"span_vGRDNOMLEITOR_0001\">Benedita Lobo B4<", html);
            Assert.Contains("Veredas B4", html);
            // The same number entered again, with the listed row posted back, is refused.
            var posted = new System.Text.StringBuilder("_EventName=EENTER.&nRC_GXsfl_42=1&vSCRNROTOMBO=994620&vSCRINDEXECUTOUDEVOLUCAO=N");
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"hidden\" name=\"((?:vGRD\\w+_0001|hsh_42_0001|vSCRVALSDTJSON))\"[^>]*value=\"([^\"]*)\""))
                posted.Append("&" + m.Groups[1].Value + "=" + Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, posted.ToString(), cookies));
            Assert.Contains("Tombo j\u00e1 informado", html);
        }
    }
}
