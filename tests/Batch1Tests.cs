using System;
using System.Diagnostics;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Core.genexus.sd.synchronization;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the screens of folders 001-170 rest on, through the classes written for them, with their rows in
    /// MariaDB (keys from 97xxxx so they do not meet other tests' rows).
    /// </summary>
    public class Batch1Tests
    {
        static bool seeded;

        public Batch1Tests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        /// <summary>Runs SQL on the application's database with the mysql client.</summary>
        static void Sql(string sql)
        {
            Db.Mysql(sql);
        }

        /// <summary>First column of the first row of a query, as text.</summary>
        static string Scalar(string sql)
        {
            return Db.Mysql(sql, true);
        }

        static void Seed()
        {
            // Document 970001 heads a group: 970002 and 970003 point to it with an "AR" entity subfield; 970004 is alone.
            Sql("DELETE FROM MAT012 WHERE DocNro BETWEEN 970001 AND 970009;" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES " +
                "(970002, 0, 0, 1, 1, 1, 1, 1, 'AR', '970001'), (970003, 0, 0, 1, 1, 1, 1, 1, 'AR', '970001');" +
                // Operator 9701 is linked to location 71 only; unit 97 has locations 71 and 72.
                "DELETE FROM T0067 WHERE UsuCod = '9701'; INSERT INTO T0067 (UsuCod, LocCod) VALUES ('9701', 71);" +
                "DELETE FROM T0052 WHERE UndCod = 97; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (97, 71, 'Sala 71'), (97, 72, 'Depósito 72');" +
                // Accession 970101 is on loan, 970102 was returned.
                "DELETE FROM Abt019 WHERE EpiNroTomb IN (970101, 970102);" +
                "INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, UndCod, DocNro, EpiIndDevo) VALUES (9700001, 970101, 97, 970001, 'N'), (9700002, 970102, 97, 970001, 'S');" +
                // Document 970001 has copies 1 and 3 in unit 97.
                "DELETE FROM T0049 WHERE DocNro = 970001; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (970001, 97, 1), (970001, 97, 3);" +
                // Stop words of the search.
                "DELETE FROM T0095 WHERE TmdTipApli = 'P' AND TmdDscTerm IN ('DE', 'DA');" +
                "INSERT INTO T0095 (TmdTipApli, TmdDscTerm) VALUES ('P', 'DE'), ('P', 'DA');" +
                // Readers: 97000009 named ANA PAULA, with workplace 9701.
                "DELETE FROM Emt011 WHERE UsbCod LIKE '9700000%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbIndSexo, UsbDatNasc, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbTurma, UsbEndElet, UsbNomPais, UsbNroCelu, SetCod, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro) VALUES " +
                "('97000009', 'ANA PAULA', 'ANA PAULA', 'F', '1990-05-01', 'RUA A', 'CENTRO', 'RECIFE', '50000', 'PE', '', '', '', '', '2030-01-01', '', 'ALU', 'T1', 'ana@example.org', 'BRASIL', '', 97, '', '', 0, '', 9701, 1);" +
                "DELETE FROM T0089 WHERE LtrNro = 9701; INSERT INTO T0089 (LtrNro, LtrNom) VALUES (9701, 'Biblioteca central');" +
                // Unit 97 moves accessions from location 71 to 72 once their labels are printed; accession 970201 waits for labels.
                "DELETE FROM T0048 WHERE UndCod = 97; INSERT INTO T0048 (UndCod, UndCampo1L) VALUES (97, '05071072N');" +
                "DELETE FROM T0050 WHERE DvoNroTomb = 970201; INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, LocCod) VALUES (970001, 97, 1, 0, 0, 970201, 71);" +
                "DELETE FROM Abt016 WHERE DocNro = 970001; INSERT INTO Abt016 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb) VALUES (970001, 97, 1, 0, 0, 970201);" +
                // An authority the prompt of authorities (gx03r0) lists, among those to route (AtdIndRote "S").
                "DELETE FROM MAT013 WHERE AutNro = 9731; INSERT INTO MAT013 (AutNro, AtdNro, AtdCampo1L, AtdDesIden, AtdCodCamp, AtdIndRote, AtdValOrde, AtdValCamp) " +
                "VALUES (9731, 9731, '', 'Freyre, Gilberto 7319', '100', 'S', 'FREYRE GILBERTO 7319', '');" +
                // Configuration: similarity threshold out of range.
                "DELETE FROM GST017 WHERE CfgCod = 'SEMELHANTE'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('SEMELHANTE', '120');");
        }

        [Fact]
        public void AuthorityPromptListsTheStoredAuthoritiesInItsFrame()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("gx03r0.aspx", out html));
            Assert.Contains("<div class=\"PromptMasterPage\">", html);
            Assert.Contains("FREYRE GILBERTO 7319", html);
            Assert.Contains("gx.popup.gxReturn([&#39;9731&#39;])", html);
        }

        [Fact]
        public void LoanPaymentServiceDescribesItselfAtTheAddressItWasAskedAt()
        {
            string xml;
            Assert.Equal(200, SiteServer.Fetch("apbaca19.aspx?wsdl", out xml));
            Assert.Contains("name=\"PBaca19\"", xml);
            Assert.Contains(SiteServer.Url + "apbaca19.aspx", xml);
        }

        [Fact]
        public void BiometricsOfAReaderAreStoredAndAnEmptyOneIsRefused()
        {
            Sql("DELETE FROM EMT014 WHERE UsbCod = '97000009';");
            string answer;
            Assert.Equal(200, SiteServer.Fetch("apregistrabiometria.aspx", out answer, "id=97000009&biometria="));
            Assert.StartsWith("ERRO: Biometria nao definida", answer);
            Assert.Equal(200, SiteServer.Fetch("apregistrabiometria.aspx", out answer, "id=97000009&biometria=AB12CD"));
            Assert.Equal("Biometria registrada com sucesso!", answer);
            Assert.Equal("AB12CD", Scalar("SELECT UsnDesAnot FROM EMT014 WHERE UsbCod = '97000009' AND UsnNroSeq = 3"));
        }

        [Fact]
        public void DocumentGroupHoldsItsHeadAndTheDocumentsPointingToIt()
        {
            short qtd; int[] docs;
            new pmap080().execute(970003, out qtd, out docs);
            Assert.Equal(3, qtd);
            Assert.Equal(new[] { 970001, 970002, 970003 }, new[] { docs[0], docs[1], docs[2] });
            new pmap080().execute(970001, out qtd, out docs);
            Assert.Equal(3, qtd);
            // A document in no group is its own group.
            new pmap080().execute(970004, out qtd, out docs);
            Assert.Equal(1, qtd);
            Assert.Equal(970004, docs[0]);
        }

        [Fact]
        public void CopyAccessFollowsTheLocationsLinkedToTheOperator()
        {
            string ok, msg;
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 71, 0, out ok, out msg);
            Assert.Equal("S", ok);
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 72, 0, out ok, out msg);
            Assert.Equal("N", ok);
            Assert.Contains("Depósito 72", msg);
            // Moving a copy out of a location the operator has no link to is refused too.
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 71, 72, out ok, out msg);
            Assert.Equal("N", ok);
            // With the check off, or a copy kept in no location, any operator may.
            new checapermissaoacessoaoexemplar().execute("9701", 97, "N", 72, 0, out ok, out msg);
            Assert.Equal("S", ok);
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 0, 0, out ok, out msg);
            Assert.Equal("S", ok);
        }

        [Fact]
        public void AccessionIsOnLoanOnlyWhileTheLoanIsNotReturned()
        {
            int tombo = 970101; short und = 97; string ind = "";
            new garnorex044().execute(ref tombo, ref und, ref ind);
            Assert.Equal("S", ind);
            tombo = 970102;
            new garnorex044().execute(ref tombo, ref und, ref ind);
            Assert.Equal("N", ind);
        }

        [Fact]
        public void NextCopyNumberStartsFromTheHighestCopyOfTheUnit()
        {
            int doc = 970001; short und = 97; short ultimo = 0;
            new pmip058().execute(ref doc, ref und, ref ultimo);
            Assert.Equal(3, ultimo);
            und = 96;
            new pmip058().execute(ref doc, ref und, ref ultimo);
            Assert.Equal(0, ultimo);
        }

        [Fact]
        public void SearchExpressionLosesItsStopWordsUnlessAskedForExactly()
        {
            string[] termos = new string[150], exatos = new string[150];
            for (int i = 0; i < 150; i++) { termos[i] = ""; exatos[i] = ""; }
            termos[0] = "HISTORIA"; termos[1] = "DE"; termos[2] = "RECIFE"; termos[3] = "DA"; exatos[3] = "S";
            short qtd = 4;
            new eliminastopwords().execute(ref termos, ref exatos, ref qtd);
            Assert.Equal(3, qtd);
            Assert.Equal(new[] { "HISTORIA", "RECIFE", "DA", "" }, new[] { termos[0], termos[1], termos[2], termos[3] });
            Assert.Equal("S", exatos[2]);
        }

        [Fact]
        public void TextsSplitAndCountTheirTerms()
        {
            string[] partes; int qtd; string erro, msg;
            new desfrangalhatextolongoretornavetortextoslongos().execute("verb=ListRecords&&resumptionToken=1200", "&", out partes, out qtd, out erro, out msg);
            Assert.Equal(3, qtd);
            Assert.Equal(new[] { "verb=ListRecords", "", "resumptionToken=1200" }, new[] { partes[0], partes[1], partes[2] });
            Assert.Equal("N", erro);
            // More than 250 parts is an error; the first 250 are kept.
            new desfrangalhatextolongoretornavetortextoslongos().execute(new string(';', 300), ";", out partes, out qtd, out erro, out msg);
            Assert.Equal("S", erro);
            Assert.Equal(250, qtd);
            int termos;
            new retornaquantidadetermosdaexpressao().execute("  historia   do  recife ", out termos);
            Assert.Equal(3, termos);
        }

        [Fact]
        public void ImportedReaderIsWrittenOnlyWhenSomethingChanged()
        {
            string cod = "97000009", nom = "ANA PAULA", sexo = "F", ende = "RUA A", bai = "CENTRO", cid = "RECIFE", cep = "50000", uf = "PE",
                fone = "", loca = "", fonT = "", rama = "", obs = "", tiu = "ALU", tur = "T1", mail = "ana@example.org", pais = "BRASIL",
                celu = "", iden = "", orga = "", pis = "", mudou;
            DateTime nasc = new DateTime(1990, 5, 1), vali = new DateTime(2030, 1, 1);
            short und = 97, slt = 1; long cpf = 0; int ltr = 9701;
            new pimp061().execute(ref cod, ref nom, ref nasc, ref sexo, ref ende, ref bai, ref cid, ref cep, ref uf, ref fone, ref loca, ref fonT, ref rama,
                ref vali, ref obs, ref tiu, ref tur, ref mail, ref pais, ref celu, ref und, ref iden, ref orga, ref cpf, ref pis, ref ltr, ref slt, out mudou);
            Assert.Equal("N", mudou);
            cid = "OLINDA";
            new pimp061().execute(ref cod, ref nom, ref nasc, ref sexo, ref ende, ref bai, ref cid, ref cep, ref uf, ref fone, ref loca, ref fonT, ref rama,
                ref vali, ref obs, ref tiu, ref tur, ref mail, ref pais, ref celu, ref und, ref iden, ref orga, ref cpf, ref pis, ref ltr, ref slt, out mudou);
            Assert.Equal("S", mudou);
            cod = "97000008";
            new pimp061().execute(ref cod, ref nom, ref nasc, ref sexo, ref ende, ref bai, ref cid, ref cep, ref uf, ref fone, ref loca, ref fonT, ref rama,
                ref vali, ref obs, ref tiu, ref tur, ref mail, ref pais, ref celu, ref und, ref iden, ref orga, ref cpf, ref pis, ref ltr, ref slt, out mudou);
            Assert.Equal("S", mudou);
        }

        [Fact]
        public void ReaderImportChecksNamesAndWorkplaces()
        {
            // Another reader with the same name is a duplicate; the reader itself is not.
            string outro = "97000001", nome = "ANA PAULA", ok = "";
            new garnorex151().execute(ref outro, ref nome, ref ok);
            Assert.Equal("N", ok);
            string mesmo = "97000009";
            new garnorex151().execute(ref mesmo, ref nome, ref ok);
            Assert.Equal("S", ok);
            string erro, msg = "", nomLtr;
            new garnorex351().execute(9701, out erro, ref msg, out nomLtr);
            Assert.Equal("N", erro);
            Assert.Equal("Biblioteca central", nomLtr);
            new garnorex351().execute(9709, out erro, ref msg, out nomLtr);
            Assert.Equal("S", erro);
            Assert.Contains("9709", msg);
        }

        [Fact]
        public void SimilarityThresholdFallsBackToItsDefaultOutsideItsRange()
        {
            short pct;
            new retornaconfiguracaosemelhante().execute(out pct);
            Assert.Equal(93, pct);
            Sql("UPDATE GST017 SET CfgValCont = '88' WHERE CfgCod = 'SEMELHANTE';");
            new retornaconfiguracaosemelhante().execute(out pct);
            Assert.Equal(88, pct);
            Sql("UPDATE GST017 SET CfgValCont = '120' WHERE CfgCod = 'SEMELHANTE';");
        }

        [Fact]
        public void PrintedLabelsLeaveTheQueueAndMoveTheAccessionToItsShelf()
        {
            int doc = 970001, item = 0; short und = 97, exe = 1, tomo = 0;
            new garnorex134().execute(ref doc, ref und, ref exe, ref item, ref tomo);
            new trocalocalizacaodeexemplar().execute(970201);
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Abt016 WHERE DocNro = 970001"));
            Assert.Equal("72", Scalar("SELECT LocCod FROM T0050 WHERE DvoNroTomb = 970201"));
            // An accession already out of the "from" location stays where it is.
            Sql("UPDATE T0050 SET LocCod = 73 WHERE DvoNroTomb = 970201;");
            new trocalocalizacaodeexemplar().execute(970201);
            Assert.Equal("73", Scalar("SELECT LocCod FROM T0050 WHERE DvoNroTomb = 970201"));
        }

        [Fact]
        public void OfflineEventsAreAnsweredOneByOne()
        {
            var ctx = new GxContext();
            var eventos = new GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem>(ctx, "SynchronizationEventListItem", "GeneXus");
            var e1 = new SdtSynchronizationEventList_SynchronizationEventListItem(ctx);
            e1.gxTpr_Eventid = "a1"; e1.gxTpr_Eventbc = "Leitor"; e1.gxTpr_Eventaction = 2;
            var e2 = new SdtSynchronizationEventList_SynchronizationEventListItem(ctx);
            e2.gxTpr_Eventid = "a2"; e2.gxTpr_Eventbc = "Leitor"; e2.gxTpr_Eventaction = 9;
            eventos.Add(e1, 0); eventos.Add(e2, 0);
            var info = new SdtSynchronizationInfo(ctx);
            info.gxTpr_Synchronizer = "LeitoresOffline";
            GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> res;
            new offlineeventreplicator(ctx).execute(eventos, info, out res);
            Assert.Equal(2, res.Count);
            var r1 = (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)res.Item(1);
            var r2 = (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)res.Item(2);
            Assert.Equal("a1", r1.gxTpr_Eventid);
            Assert.Equal(2, r1.gxTpr_Eventstatus);
            Assert.Contains("LeitoresOffline", r1.gxTpr_Eventerrors);
            Assert.Contains("9", r2.gxTpr_Eventerrors);
        }

        /// <summary>Posts a SOAP envelope whose body is the given element (in the service's namespace).</summary>
        static string Soap(string page, string body)
        {
            string answer;
            Assert.Equal(200, SiteServer.Fetch(page, out answer,
                "<?xml version=\"1.0\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>" +
                body + "</SOAP-ENV:Body></SOAP-ENV:Envelope>"));
            return answer;
        }

        [Fact]
        public void PenaltyPaidThroughTheServiceIsWrittenOffOnceForItsOwnReader()
        {
            Sql("DELETE FROM T0083 WHERE CrcNroSeq = 970301; DELETE FROM Abt035 WHERE CrcNroSeq = 970301;" +
                "INSERT INTO Abt035 (CrcNroSeq, CrcTipRece, UsbCod, CrcCodUnid, CrcValRece) VALUES (970301, 1, '97000009', 97, 12.50);");
            string call = "<Imp049.Execute xmlns=\"baixaMulta\"><Penalidade_numero_n7>970301</Penalidade_numero_n7><Leitor_codigo_c14>{0}</Leitor_codigo_c14>" +
                "<Pagamento_data>2026-12-10</Pagamento_data><Pagamento_valor_pago>12.50</Pagamento_valor_pago><Pagamento_valor_deducao>0</Pagamento_valor_deducao>" +
                "<Unidade_depositaria_numero_n3>0</Unidade_depositaria_numero_n3></Imp049.Execute>";
            Assert.Contains("<Codigoretorno>3</Codigoretorno>", Soap("aimp049.aspx", string.Format(call, "97000008")));
            Assert.Contains("<Codigoretorno>1</Codigoretorno>", Soap("aimp049.aspx", string.Format(call, "97000009")));
            Assert.Equal("12.50", Scalar("SELECT CrbValBaix FROM T0083 WHERE CrcNroSeq = 970301"));
            Assert.Contains("<Codigoretorno>4</Codigoretorno>", Soap("aimp049.aspx", string.Format(call, "97000009")));
        }

        [Fact]
        public void ReaderCardReportDrawsTheReaderAskedFor()
        {
            string pdf;
            Assert.Equal(200, SiteServer.Fetch("lorlaria.aspx?ALU,ALU,97000009,97000009,20000101,20301231,1,1,0,0,0,S,1,S,FRE-VE", out pdf));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(ANA PAULA) Tj", pdf);
        }

        /// <summary>Authority 9741: one searchable subfield (dictionary 'AUT' 97/97) and one that is not (97/98); no words linked yet.</summary>
        static void SeedAuthority()
        {
            Sql("DELETE FROM MAT015 WHERE AtdNro = 9741; DELETE FROM MAT036 WHERE AtdNro = 9741;" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97; DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97;" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq) VALUES (97, 'AUT', '100');" +
                "INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisIndRecu, DisTipEnti) VALUES (97, 'AUT', 97, 'a', 'S', 'NU'), (97, 'AUT', 98, 'd', 'N', 'NU');" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES " +
                "(9741, 97, 1, 97, 1, 'Quixadaense, Bartolomeu'), (9741, 97, 1, 98, 1, '1901-1987');");
        }

        [Fact]
        public void MetadataRebuildIsForOperatorsWithRightsAndIndexesTheAuthoritiesInRange()
        {
            SeedAuthority();
            Sql("DELETE FROM T0017 WHERE UsuCod IN ('B1OP1','B1OP2'); INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B1OP1','Operador B1','S'),('B1OP2','Sem Direitos B1','N');" +
                "DELETE FROM HAATORIDADE WHERE ATD_NRO = 9741; INSERT INTO HAATORIDADE (ATD_NRO, ATD_COD) VALUES (9741, '100');");
            string body;
            Assert.Equal(302, SiteServer.Fetch("habw088.aspx", out body, null, Operator("B1OP2")));
            Assert.StartsWith("Location: quariren049.aspx?", body);
            Assert.Equal(200, SiteServer.Fetch("habw088.aspx", out body,
                "_EventName=EENTER.&_INDINTERVALODOC=0&_DOCNROINI=1&_DOCNROFIM=999999&_INDINTERVALOAUT=1&_ATDNROINI=9741&_ATDNROFIM=9741", Operator("B1OP1")));
            Assert.Contains("Processamento executado com sucesso.", body);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM MAT036 WHERE AtdNro = 9741"));
        }

        [Fact]
        public void CopyNavigationSendsASearchToTheSearchPageAndAnyOtherActionToTheEditor()
        {
            string body;
            Assert.Equal(302, SiteServer.Fetch("anavegacaoexemplares.aspx?970001,97,1,0,SER", out body));
            Assert.StartsWith("Location: pelvavia.aspx", body);
            Assert.Equal(302, SiteServer.Fetch("anavegacaoexemplares.aspx?970001,97,1,0,UPD", out body));
            Assert.StartsWith("Location: talvinor178.aspx", body);
        }

        [Fact]
        public void AcquisitionCopyCarriesItsLinksAndGivesTheCopiesTheirOwnAccession()
        {
            Sql("DELETE FROM T0049 WHERE DocNro = 970005; DELETE FROM T0079 WHERE DocNro = 970005; DELETE FROM T0074 WHERE DocNro = 970005; DELETE FROM T0050 WHERE DocNro = 970005;" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, DoeValor, DoeDatLimi) VALUES (970005, 97, 1, 'C', 12.5, '2026-01-31');" +
                "INSERT INTO T0079 (UndCod, DocNro, DoeNroSequ, CctCod, CcePctADeb, CceCampo1L) VALUES (97, 970005, 1, 'CC97', 50, 'x');" +
                "INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (970005, 97, 1, 9705, 1, 'B');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesMoti, LocCod, DvoTipSitu) VALUES (970005, 97, 1, 0, 0, 970501, 'velho', 71, 'B');");
            new garnorex124().execute(970005, 97, 1, 2, new DateTime(2026, 12, 1), "N", "9701");
            // The limit date is not carried: the copy gets the empty date.
            Assert.Equal("C|12.50|NULL|1", Scalar("SELECT CONCAT_WS('|', TpaCod, DoeValor, IFNULL(ForCod, 'NULL'), YEAR(DoeDatLimi)) FROM T0049 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            Assert.Equal("50.0|", Scalar("SELECT CONCAT_WS('|', CcePctADeb, CceCampo1L) FROM T0079 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            Assert.Equal("B", Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            Assert.Equal("G|S||71|2026-12-01", Scalar("SELECT CONCAT_WS('|', DvoTipSitu, DvoIndFasc, DvoDesMoti, LocCod, DATE(DvoDatEfet)) FROM T0050 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T0050 WHERE DocNro = 970005 AND DoeNroSequ = 2 AND DvoNroTomb = 970501"));
        }

        static System.Net.CookieContainer Operator(string code)
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1" + code, "/", "localhost"));
            return cookies;
        }

        [Fact]
        public void CatalogueSearchServiceAnswersAQueryWithoutMatchesWithAnEmptyRecordList()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("aservidorz3950.aspx?query=zzqqxx&maximumRecords=5", out body));
            Assert.Contains("searchRetrieveResponse", body);
            Assert.Contains("<numberOfRecords>0</numberOfRecords>", body);
            Assert.DoesNotContain("<zs:record>", body);
        }

        [Fact]
        public void AuthorityWordsAreIndexedOnceForTheSearch()
        {
            SeedAuthority();
            int atd = 9741; string funcao = "MUDAR";
            new pmap050().execute(ref atd, ref funcao);
            new pmap050().execute(ref atd, ref funcao);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM MAT036 WHERE AtdNro = 9741"));
            Assert.Equal("QUIXADAENSE", Scalar("SELECT MIN(PlrDes) FROM T0033 T JOIN MAT036 L ON L.PlrNro = T.PlrNro AND T.PlrTip = 'N' WHERE L.AtdNro = 9741 AND PlrDes LIKE 'QUIX%'"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM T0033 WHERE PlrTip = 'N' AND PlrDes = 'BARTOLOMEU'"));
        }
    }
}
