
using System;
using GeneXus.Application;
using GeneXus.Programs;
using MySqlConnector;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Folders 196 to 245: a handler through the start, and the loan, return, penalty and purchase rules its
    /// procedures carry, run on the 'catalog' database with rows keyed apart from the other areas' (B3...).
    /// </summary>
    [Collection("catalog")]
    public class Batch3Tests
    {
        static readonly string Connection = GeneXus.Data.ADO.GxDataStore.ConnectionString;

        static void Sql(params string[] statements)
        {
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                foreach (string s in statements)
                    using (var cmd = new MySqlCommand(s, c)) cmd.ExecuteNonQuery();
            }
        }

        static IGxContext Context()
        {
            var ctx = new GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(ctx);
            return ctx;
        }

        static Batch3Tests()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod LIKE 'B3%'", "DELETE FROM Abt035 WHERE CrcNroSeq BETWEEN 93000 AND 93099",
                "DELETE FROM Abt019 WHERE EptNroSequ BETWEEN 93000 AND 93099", "DELETE FROM T0050 WHERE DocNro = 93001",
                "DELETE FROM T0008 WHERE DocNro = 93001", "DELETE FROM T0001 WHERE TidCod = 'B3L'",
                "DELETE FROM Emt010 WHERE TiuCod IN ('B3A','B3P')", "DELETE FROM T0093 WHERE UndCod = 93",
                "DELETE FROM Aqt004 WHERE SlcNro = 93001", "DELETE FROM aqt001 WHERE SlcNro = 93001",
                "DELETE FROM MAT012 WHERE DocNro = 93001");
            Sql("INSERT INTO Emt011(UsbCod, UsbNom, UsbDatVali, UsbIndAtiv, UsbDatSusp) VALUES " +
                "('B3L1','Leitor Um','2099-01-01','S',DATE_ADD(CURDATE(), INTERVAL 1 DAY)), ('B3L2','Leitor Dois','2000-01-01','S',NULL), ('B3L3','Leitor Tres',NULL,'N',NULL)",
                "INSERT INTO Abt035(CrcNroSeq, UsbCod, CrcValRece, CrcValBaix, CrcCodUnid) VALUES (93001,'B3L1',10.00,4.00,93),(93002,'B3L1',5.00,5.00,93)",
                "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoQtdReno, CaeCod) VALUES (93001,93,1,1,0,930001,2,2)",
                "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, EpiCodBibU, EpiIndDevo) VALUES (93001,930001,93001,93,'B3L1','N')",
                "INSERT INTO T0008(DocNro, TidCod, DocDesL1Ti) VALUES (93001,'B3L','B3 TITULO DE TESTE')",
                "INSERT INTO MAT012(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (93001,1,1,1,1,1,1,1,'AU','93001')",
                "INSERT INTO T0001(TidCod, TidValDiaA, TidValHora) VALUES ('B3L',2.50,0.50)",
                "INSERT INTO Emt010(TiuCod, TiuTipCalc) VALUES ('B3A',1),('B3P',2)",
                "INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdSusp, CecQtdPraz, CecTipPraz, CecQtdMaxI) VALUES (93,'B3A',2,2,7,'D',1),(93,'B3P',2,2,3,'H',0)",
                "INSERT INTO aqt001(SlcNro) VALUES (93001)",
                "INSERT INTO Aqt004(SlcNro, SctNro, SctIndSele, SctCodForn) VALUES (93001,1,'S',4),(93001,2,'N',5)");
        }

        [Fact]
        public void EntityDocumentsHandlerListsTheDocumentsThatCiteTheEntity()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor024b.aspx?AU,93001", out body));
            Assert.Contains("B3 TITULO DE TESTE", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor024b.aspx?AU,93002", out body));
            Assert.DoesNotContain("B3 TITULO DE TESTE", body);
        }

        static System.Net.CookieContainer Operator(string code)
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1" + code, "/", "localhost"));
            return cookies;
        }

        [Fact]
        public void LoanDeskChecksTheOperatorAndThePatron()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod IN ('B3OP1','B3OP2')",
                "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B3OP1','Operador B3','S'),('B3OP2','Sem Direitos B3','N')");
            string body;
            Assert.Equal(302, SiteServer.Fetch("talvinor066b.aspx", out body, null, Operator("B3OP2")));
            Assert.StartsWith("Location: quariren049.aspx?", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor066b.aspx", out body, null, Operator("B3OP1")));
            Assert.Contains("Movimenta", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor066b.aspx", out body, "_EventName=EENTER.&_TIPACAO=RETIRADA&_USBCOD=", Operator("B3OP1")));
            Assert.Contains("Informe o c\u00f3digo do usu\u00e1rio!", body);
            SiteServer.Fetch("talvinor066b.aspx", out body, "_EventName=EENTER.&_TIPACAO=RETIRADA&_USBCOD=B3L1", Operator("B3OP1"));
            Assert.Contains("Leitor possui 6.00 em multas", body);
        }

        [Fact]
        public void LoanRefusalReasonsFollowTheFineLimitThenTheSuspension()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'B3L4'", "INSERT INTO Emt011(UsbCod, UsbNom, UsbDatVali, UsbIndAtiv) VALUES ('B3L4','Leitor Quatro','2099-01-01','S')");
            object saved = Db.Scalar("SELECT CfgValCont FROM GST017 WHERE CfgCod = 'LIMITMULTA'");
            string code, pode, nome, tipo, msg;
            try
            {
                Sql("DELETE FROM GST017 WHERE CfgCod = 'LIMITMULTA'", "INSERT INTO GST017(CfgCod, CfgValCont) VALUES ('LIMITMULTA','6,00')");
                code = "B3L1";
                new pmip049(Context()).execute(ref code, out pode, out nome, out tipo, out msg);
                Assert.Equal("N", pode);
                Assert.DoesNotContain("multas", msg);
                Assert.Equal("Leitor Um", nome.Trim());
                Sql("UPDATE GST017 SET CfgValCont = '5,50' WHERE CfgCod = 'LIMITMULTA'");
                new pmip049(Context()).execute(ref code, out pode, out nome, out tipo, out msg);
                Assert.Equal("Leitor possui 6.00 em multas e o limite permitido \u00e9 5.50", msg);
                code = "B3L4";
                new pmip049(Context()).execute(ref code, out pode, out nome, out tipo, out msg);
                Assert.Equal("S", pode);
                Assert.Equal("", msg);
            }
            finally
            {
                Sql("DELETE FROM GST017 WHERE CfgCod = 'LIMITMULTA'");
                if (saved != null && saved != DBNull.Value) Db.Run("INSERT INTO GST017(CfgCod, CfgValCont) VALUES ('LIMITMULTA', ?)", saved);
            }
        }

        [Fact]
        public void PatronChecks()
        {
            var ctx = Context();
            string liberado, msg;
            new checavalidadeleitor(ctx).execute("B3L1", out liberado, out msg);
            Assert.Equal("S", liberado);
            new checavalidadeleitor(ctx).execute("B3L2", out liberado, out msg);
            Assert.Equal("N", liberado);
            Assert.Contains("vencido", msg);
            new checavalidadeleitor(ctx).execute("B3L3", out liberado, out msg);
            Assert.Equal("N", liberado);
            decimal aberto; string suspenso;
            new garnorex236(ctx).execute("B3L1", out aberto, out suspenso, out msg);
            Assert.Equal(6.00m, aberto);
            Assert.Equal("S", suspenso);
            new garnorex236(ctx).execute("B3L2", out aberto, out suspenso, out msg);
            Assert.Equal(0m, aberto);
            Assert.Equal("N", suspenso);
        }

        [Fact]
        public void LateReturnEarnsSuspensionAndFine()
        {
            var ctx = Context();
            DateTime due = new DateTime(2026, 12, 10, 23, 59, 0), back = new DateTime(2026, 12, 13, 10, 0, 0);
            int dias; string msg;
            new calculasuspensaodoleitorporatraso(ctx).execute(93, "B3A", 2, back, due, out dias, out msg);
            Assert.Equal(6, dias);
            new calculasuspensaodoleitorporatraso(ctx).execute(93, "B3P", 2, back, due, out dias, out msg);
            Assert.Equal(12, dias);
            new calculasuspensaodoleitorporatraso(ctx).execute(93, "B3A", 2, due.AddDays(-1), due, out dias, out msg);
            Assert.Equal(0, dias);
            int doc = 93001, atraso; decimal fator = 1.5m, multa, diaria; string arred = "S", prazo = "D";
            new garnorex055(ctx).execute(ref doc, 93, 0, ref fator, ref arred, ref due, ref back, ref prazo, out atraso, out multa, out diaria, out msg);
            Assert.Equal(3, atraso);
            Assert.Equal(3.75m, diaria);
            Assert.Equal(11m, multa);
            prazo = "H"; arred = "N"; fator = 0;
            new garnorex055(ctx).execute(ref doc, 93, 0, ref fator, ref arred, ref due, ref back, ref prazo, out atraso, out multa, out diaria, out msg);
            Assert.Equal(59, atraso);
            Assert.Equal(29.50m, multa);
        }

        [Fact]
        public void LoanCheckAndReturnOfACopy()
        {
            var ctx = Context();
            int tombo = 930001, doc = 0, vol = 0; short und = 93, ex = 0, tomo = 0;
            string proc = "LOCAL#", leitor = "B3L2", tipo = "B3A", vinc = "N", resp = "OPR", temp = "N", func = "RETIRAR#", prazo, erro = "N", msg = "";
            DateTime ret = new DateTime(2026, 12, 11, 9, 0, 0), dev = DateTime.MinValue, verRes = DateTime.MinValue, especial = DateTime.MinValue;
            new garnorex035(ctx).execute(ref tombo, ref und, ref proc, ref leitor, ref tipo, ref ret, ref dev, ref doc, ref ex, ref vol, ref tomo,
                ref verRes, ref vinc, ref resp, ref temp, ref especial, ref func, out prazo, ref erro, ref msg);
            Assert.Equal("S", erro);
            Assert.Contains("emprestado", msg);
            long seq = 93001; int t = 930001; DateTime quando = new DateTime(2026, 12, 12, 15, 0, 0); string op = "OPR", hora = "15:00", ja = "";
            new garnorex027(ctx).execute(ref seq, ref t, ref quando, ref op, ref hora, ref ja);
            Assert.Equal("N", ja);
            new garnorex027(ctx).execute(ref seq, ref t, ref quando, ref op, ref hora, ref ja);
            Assert.Equal("S", ja);
            erro = "N"; func = "RENOVAR#"; tipo = "B3P";
            new garnorex035(ctx).execute(ref tombo, ref und, ref proc, ref leitor, ref tipo, ref ret, ref dev, ref doc, ref ex, ref vol, ref tomo,
                ref verRes, ref vinc, ref resp, ref temp, ref especial, ref func, out prazo, ref erro, ref msg);
            Assert.Equal("N", erro);
            Assert.Equal("H", prazo);
            Assert.Equal(ret.AddHours(3), dev);
            Assert.Equal(93001, doc);
            short renov = 0; string zera = "SOMA";
            new garnorex224(ctx).execute(ref t, ref und, ref zera, ref renov);
            Assert.Equal((short)3, renov);
            zera = "ZERA";
            new garnorex224(ctx).execute(ref t, ref und, ref zera, ref renov);
            Assert.Equal((short)0, renov);
        }

        [Fact]
        public void ChosenQuotationGoesToTheRequest()
        {
            var ctx = Context();
            int slc = 93001, forn = 5; short sct = 2; decimal preco = 99.90m;
            new paqp015(ctx).execute(ref slc, ref sct, ref forn, ref preco);
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                Assert.Equal("2", new MySqlCommand("SELECT GROUP_CONCAT(SctNro) FROM Aqt004 WHERE SlcNro = 93001 AND SctIndSele = 'S'", c).ExecuteScalar().ToString());
                Assert.Equal("5 99.90", new MySqlCommand("SELECT CONCAT(ForCod, ' ', SlcValUnit) FROM aqt001 WHERE SlcNro = 93001", c).ExecuteScalar().ToString());
            }
            sct = 0;
            new paqp015(ctx).execute(ref slc, ref sct, ref forn);
            string tem;
            new garnorex373(ctx).execute(93001, out tem);
            Assert.Equal("S", tem);
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                Assert.Equal(0L, Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM Aqt004 WHERE SlcNro = 93001 AND SctIndSele = 'S'", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void LoanOfADocumentTypeWithARentalFeeChargesItToThePatron()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'B3R'", "INSERT INTO T0001(TidCod, TidCampo2L) VALUES ('B3R','S        A0000012,50')",
                "DELETE FROM T0008 WHERE DocNro IN (93011, 93012)", "INSERT INTO T0008(DocNro, TidCod) VALUES (93011,'B3R'),(93012,'B3L')",
                "DELETE FROM Abt035 WHERE CrcNroTomb IN (931101, 931201)");
            var day = new DateTime(2031, 5, 6);
            new checargravartaxalocacao(Context()).execute(93011, 931101, 93, "B3L5", day, "B3OP1");
            new checargravartaxalocacao(Context()).execute(93012, 931201, 93, "B3L5", day, "B3OP1");
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                Assert.Equal("B3L5 7 12.50 Loca\u00e7\u00e3o do tombo 931101 93 B3OP1 N 2031-05-06", new MySqlCommand("SELECT CONCAT_WS(' ', UsbCod, CrcTipRece, CrcValRece, CrcDesHist, " +
                    "CrcCodUnid, CrcCodOper, CrcIndInte, DATE_FORMAT(CrcDatEmis, '%Y-%m-%d')) FROM Abt035 WHERE CrcNroTomb = 931101", c).ExecuteScalar());
                Assert.Equal(0L, Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM Abt035 WHERE CrcNroTomb = 931201", c).ExecuteScalar()));
            }
            Sql("DELETE FROM Abt035 WHERE CrcNroTomb = 931101");
        }

        [Fact]
        public void FinanceServiceSettingsAreShownFromTheStoredDataAndSavedWithoutCommas()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod = 'B3OP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B3OP1','Operador B3','S')",
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI'",
                "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('INTEGRAPLI','DADOS','MENTOR,financeiro.b3,8443,/ws/b3,S,S,usub3,senhab3')");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, null, Operator("B3OP1")));
                Assert.Contains("financeiro.b3", body);
                Assert.Contains("8443", body);
                Assert.Contains("usub3", body);
                string form = "_EventName=EENTER.&_NOMAPLICATIVO=MENTOR&_NROPORTA=9090&_BASEURL=%2Fws%2Fb3&_INDPROTOCOLOSEGURO=N&_INDREQUERAUTENTICACAO=S" +
                    "&_CODUSUARIOAUTENTICACAO=usub3&_VALSENHAAUTENTICACAO=senhab3&_NOMHOST=";
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, form + "novo%2Cb3", Operator("B3OP1")));
                Assert.Contains("A v\u00edrgula (,) n\u00e3o pode ser usada em nenhum campo", body);
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, form + "novo.b3", Operator("B3OP1")));
                Assert.Contains("Prefer\u00eancias gravadas com sucesso", body);
                Assert.Equal("MENTOR,novo.b3,9090,/ws/b3,N,S,usub3,senhab3", Db.Scalar("SELECT TgeValCont FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI' AND TgeCodChav = 'DADOS'"));
            }
            finally
            {
                Sql("DELETE FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI'");
            }
        }

        [Fact]
        public void OverdueNoticeScreenChecksItsFieldsAndListsTheOverdueLoansForTheReport()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod = 'B3OP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B3OP1','Operador B3','S')",
                "DELETE FROM T0048 WHERE UndCod = 93", "INSERT INTO T0048(UndCod, UndNomComp) VALUES (93, 'Biblioteca B3')",
                "DELETE FROM Abt019 WHERE EptNroSequ = 93050", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiCodBibU, EpiIndDevo, EpiDatDevP) " +
                "VALUES (93050, 930001, 93001, 93, 1, 1, 0, 'B3L1', 'N', DATE_SUB(CURDATE(), INTERVAL 5 DAY) + INTERVAL 18 HOUR)");
            bool noParameters = Db.Scalar("SELECT COUNT(*) FROM cpt005").ToString() == "0";
            if (noParameters) Sql("INSERT INTO cpt005 (ParCod) VALUES (1)");
            object sender = Db.Scalar("SELECT ParDesEndE FROM cpt005 ORDER BY ParCod LIMIT 1");
            Sql("UPDATE cpt005 SET ParDesEndE = 'biblioteca.b3' WHERE ParCod = (SELECT ParCod FROM (SELECT MIN(ParCod) AS ParCod FROM cpt005) m)");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("talvinor077b.aspx", out body, null, Operator("B3OP1")));
                Assert.Contains("9999", body);
                string form = "_EventName=EENTER.&_USBCOD=&_USUCODUNIDDEPOSITARIA=93&_LOCCOD=0&_QTDDIAATRI=1&_QTDDIAATRF=9999&_INDIMPMULT=N&_INDLINKRENOVACAO=N" +
                    "&_DATEMISS=" + Uri.EscapeDataString(DateTime.Today.ToString("dd/MM/yy"));
                Assert.Equal(200, SiteServer.Fetch("talvinor077b.aspx", out body, form + "&_INDTIPEMIS=M-VENC&_CARNRO=5", Operator("B3OP1")));
                Assert.Contains("Para aviso de vencimento deixe o n\u00famero da carta em branco", body);
                Assert.Equal(302, SiteServer.Fetch("talvinor077b.aspx", out body, form + "&_INDTIPEMIS=RELAT%23&_CARNRO=0", Operator("B3OP1")));
                var m = System.Text.RegularExpressions.Regex.Match(body, "^Location: oimr021.aspx\\?[^,]+,(\\S+)");
                Assert.True(m.Success, body);
                Assert.Equal("B3L1", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(LEFT(G01CodChav, 4)) FROM GST018 WHERE G01TrnCod = '" + Uri.UnescapeDataString(m.Groups[1].Value) + "'")));
            }
            finally
            {
                Sql("DELETE FROM Abt019 WHERE EptNroSequ = 93050", "DELETE FROM T0048 WHERE UndCod = 93", "UPDATE cpt005 SET ParDesEndE = " + (sender == null ? "NULL" : "'" + sender + "'") +
                    " WHERE ParCod = (SELECT ParCod FROM (SELECT MIN(ParCod) AS ParCod FROM cpt005) m)");
                if (noParameters) Sql("DELETE FROM cpt005");
            }
        }

        [Fact]
        public void NewCopiesScreenShowsTheChosenSupplierAndAsksForTheLendingCategory()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNro = 93092", "DELETE FROM Aqt004 WHERE SlcNro = 93092", "DELETE FROM Aqt005 WHERE SlcNro = 93092",
                "DELETE FROM Abt022 WHERE ForCod = 93092", "DELETE FROM T0006 WHERE TpaCod = 'B3T'",
                "INSERT INTO aqt001(SlcNro, SlcQuantid, SlcQtdVolu, SlcCodUnid) VALUES (93092, 2, 4, 93)", "INSERT INTO Aqt004(SlcNro, SctNro, SctIndSele, SctCodForn) VALUES (93092, 1, 'S', 93092)",
                "INSERT INTO Abt022(ForCod, ForNomComp) VALUES (93092, 'B3 FORNECEDOR DA COMPRA')", "INSERT INTO Aqt005(SlcNro, SlbNro, SlbDat, SlbVal, SlbQtd) VALUES (93092, 1, '2026-12-01', 12.50, 3)",
                "INSERT INTO T0006(TpaCod, TpaDes) VALUES ('B3T', 'Compra B3')",
                "DELETE FROM T0017 WHERE UsuCod = 'B3OP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B3OP1','Operador B3','S')");
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor092.aspx?93092,1", out body, null, Operator("B3OP1")));
            Assert.Contains("B3 FORNECEDOR DA COMPRA", body);
            Assert.Contains("name=\"_QTDVOLUMES\" value=\"4\"", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor092.aspx?93092,1", out body, "_EventName=EENTER.&_TPACOD=B3T&_CAECOD=0&_QTDEXEMP=3&_NOMMOEDA=R%24", Operator("B3OP1")));
            Assert.Contains("Categoria para empr\u00e9stimo deve ser informada.", body);
        }

        [Fact]
        public void ReturnDeskAsksForTheCopyAndReturnsTheLoanOfTheCopyGiven()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod = 'B3OP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('B3OP1','Operador B3','S',93,'T')",
                "DELETE FROM T0048 WHERE UndCod = 93", "INSERT INTO T0048(UndCod, UndNomComp) VALUES (93, 'Biblioteca B3')",
                "DELETE FROM abt021 WHERE CaeCod = 93", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp) VALUES (93, 'Normal B3', 'N')",
                "DELETE FROM T0050 WHERE DocNro = 93201", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, DvoCodUnid) VALUES (93201,93,1,1,0,932001,93,93)",
                "DELETE FROM T0008 WHERE DocNro = 93201", "INSERT INTO T0008(DocNro, TidCod, DocDesL1Ti) VALUES (93201,'B3L','B3 TITULO DEVOLVIDO')",
                "DELETE FROM Emt011 WHERE UsbCod = 'B3L9'", "INSERT INTO Emt011(UsbCod, UsbNom, UsbDatVali, UsbIndAtiv, TiuCod) VALUES ('B3L9','Leitor Nove','2099-01-01','S','B3A')",
                "DELETE FROM Abt019 WHERE EptNroSequ = 93201", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiCodBibU, EpiIndDevo, EpiDatReti, EpiDatDevP, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (93201,932001,93201,93,1,1,0,'B3L9','N',DATE_SUB(NOW(), INTERVAL 3 DAY),DATE_ADD(NOW(), INTERVAL 4 DAY),'D','N')");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, null, Operator("B3OP1")));
                Assert.Contains("Devolu\u00e7\u00e3o", body);
                string form = "_EventName=EENTER.&vUNDCOD=93&vUSUCODCORR=B3OP1&vIMPCOMPROVANTEDEVOLUCAO=S&vDATDEVOLUCAOEFETIVA=" +
                    Uri.EscapeDataString(DateTime.Now.AddMinutes(-1).ToString("dd/MM/yyyy HH:mm")) + "&vNROTOMBOEDITADO=";
                SiteServer.Fetch("pelsarex.aspx?1", out body, form, Operator("B3OP1"));
                Assert.Contains("Informe o n\u00famero do tombo", body);
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, form + "932001", Operator("B3OP1")));
                Assert.Contains("Devolu\u00e7\u00e3o efetuada com sucesso", body);
                Assert.Contains("Leitor Nove", body);
                Assert.Equal("S", Db.Scalar("SELECT EpiIndDevo FROM Abt019 WHERE EptNroSequ = 93201"));
            }
            finally
            {
                Sql("DELETE FROM Abt019 WHERE EptNroSequ = 93201", "DELETE FROM T0050 WHERE DocNro = 93201", "DELETE FROM T0008 WHERE DocNro = 93201", "DELETE FROM T0048 WHERE UndCod = 93");
            }
        }

        [Fact]
        public void CopiesFromARequestScreenShowsTheRequestAndAsksForTheLanguage()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNro = 93090", "DELETE FROM Abt022 WHERE ForCod = 93090",
                "INSERT INTO Abt022(ForCod, ForNomComp) VALUES (93090, 'B3 FORNECEDOR DO PEDIDO')",
                "INSERT INTO aqt001(SlcNro, TidCod, SlcDesL1Ti, SlcNomL1Au, SlcQuantid, SlcQtdVolu, SlcValUnit, ForCod) VALUES (93090,'B3L','B3 TITULO DA SOLICITACAO','B3 AUTOR',2,1,15.50,93090)");
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor090.aspx?93090,X,93", out body));
            Assert.Contains("B3 TITULO DA SOLICITACAO", body);
            Assert.Contains("B3 FORNECEDOR DO PEDIDO", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor090.aspx?93090,X,93", out body, "_EventName=EENTER.&_TIDCOD=B3L&_IDICOD=&_QTDEXEMP=2&_NOMMOEDA=R%24"));
            Assert.Contains("Idioma deve ser informado", body);
        }

        [Fact]
        public void PurchaseOrdersScreenGroupsTheRequestsWithAChosenQuotationAndAsksForTheConfirmation()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod = 'B3OP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('B3OP1','Operador B3','S',93,'T')",
                "DELETE FROM T0048 WHERE UndCod = 93", "INSERT INTO T0048(UndCod, UndNomComp) VALUES (93, 'Biblioteca B3')",
                "DELETE FROM aqt001 WHERE SlcNro = 93105", "INSERT INTO aqt001(SlcNro, SlcNroPedi, SlcDatSoli, SlcCodUnid, ForCod, SlcIndTemC, SlcIndSitu, SlcQuantid) VALUES (93105,0,CURDATE(),93,93105,'S','A',3)",
                "DELETE FROM Aqt004 WHERE SlcNro = 93105", "INSERT INTO Aqt004(SlcNro, SctNro, CdpCod, SctIndSele, SctCodForn, SctPreBrut) VALUES (93105,1,93,'S',93105,20.00)",
                "DELETE FROM Abt022 WHERE ForCod = 93105", "INSERT INTO Abt022(ForCod, ForNomComp, ForNomAbre) VALUES (93105,'B3 FORNECEDOR PEDIDOS','B3 FORN')",
                "DELETE FROM Aqt003 WHERE CdpCod = 93", "INSERT INTO Aqt003(CdpCod, CdpDes) VALUES (93,'B3 TRINTA DIAS')");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("talvinor105.aspx", out body, null, Operator("B3OP1")));
                Assert.Contains("value=\"B3 TRINTA DIAS\"", body);
                Assert.Contains("value=\"60,00\"", body);
                SiteServer.Fetch("talvinor105.aspx", out body, "_EventName=E%27GERAR%27.&vUNDCOD=93&vINDCONFIRMAGERACAO=N&vSLCDATSOLICITACAOINICIAL=" +
                    Uri.EscapeDataString(DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy")) + "&vSLCDATSOLICITACAOFINAL=" + Uri.EscapeDataString(DateTime.Today.ToString("dd/MM/yyyy")), Operator("B3OP1"));
                Assert.Contains("Para gerar os pedidos de compra, marque o campo de confirma\u00e7\u00e3o", body);
            }
            finally
            {
                Sql("DELETE FROM Aqt004 WHERE SlcNro = 93105", "DELETE FROM aqt001 WHERE SlcNro = 93105", "DELETE FROM T0048 WHERE UndCod = 93");
            }
        }
    }
}
