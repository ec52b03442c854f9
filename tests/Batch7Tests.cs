using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>Screens and rules of folders 423 to 531, with their data in MariaDB.</summary>
    public class Batch7Tests
    {
        static bool seeded;

        public Batch7Tests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        static string Sql(string sql)
        {
            return Db.Mysql(sql);
        }

        /// <summary>The text operations of a PDF's page contents (streams inflated).</summary>
        static string PdfText(byte[] pdf)
        {
            string raw = Encoding.GetEncoding("ISO-8859-1").GetString(pdf);
            var text = new StringBuilder();
            int at = 0;
            while ((at = raw.IndexOf("stream", at, StringComparison.Ordinal)) >= 0)
            {
                int start = raw.IndexOf('\n', at) + 1, end = raw.IndexOf("endstream", start, StringComparison.Ordinal);
                if (end < 0) break;
                try
                {
                    using (var z = new System.IO.Compression.DeflateStream(new MemoryStream(pdf, start + 2, end - start - 2), System.IO.Compression.CompressionMode.Decompress))
                    using (var r = new StreamReader(z, Encoding.GetEncoding("ISO-8859-1"))) text.Append(r.ReadToEnd());
                }
                catch (Exception) { text.Append(raw, start, end - start); }
                at = end + 9;
            }
            return text.ToString();
        }

        /// <summary>Patrons for the label report: two active and valid, one inactive, one expired, one of another type.</summary>
        static void Seed()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod LIKE 'B7L%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, UsbDatVali, UsbDatCada, TiuCod) VALUES " +
                "('B7L1', 'Quirino Abelardo', 'S', '2099-12-31', '2026-03-10', 'B7A')," +
                "('B7L2', 'Zuleide Marcondes', 'S', '2099-12-31', '2026-04-11', 'B7A')," +
                "('B7L3', 'Inativo Pereira', 'N', '2099-12-31', '2026-04-11', 'B7A')," +
                "('B7L4', 'Vencido Souza', 'S', '2001-01-31', '2026-04-11', 'B7A')," +
                "('B7L5', 'Outro Tipo', 'S', '2099-12-31', '2026-04-11', 'B7Z');");
        }

        // Screens through the start.

        [Fact]
        public void PatronLabelReportRunByItselfWritesItsDocument()
        {
            string tipIni = "B7A", tipFim = "B7A", usrIni = "B7L1", usrFim = "B7L9", indDat = "S", indImp = "S", layout = "FRENTE";
            DateTime datIni = new DateTime(2026, 1, 1), datFim = new DateTime(2026, 12, 31);
            long posIni = 1, posFim = 99;
            short linEtq = 0, linTxt = 0, colEtq = 0, qtdLin = 0;
            File.Delete("oimr036.pdf");
            new oimr036().execute(ref tipIni, ref tipFim, ref usrIni, ref usrFim, ref datIni, ref datFim, ref posIni, ref posFim,
                ref linEtq, ref linTxt, ref colEtq, ref indDat, ref qtdLin, ref indImp, ref layout);
            string text = PdfText(File.ReadAllBytes("oimr036.pdf"));
            Assert.Contains("(Quirino Abelardo) Tj", text);
            Assert.Contains("(Zuleide Marcondes) Tj", text);
            Assert.Contains("(*B7L1*) Tj", text);
            Assert.Contains("(Data cadastramento: 10/03/2026) Tj", text);
            // Inactive, expired and other-type patrons get no label.
            Assert.DoesNotContain("Inativo", text);
            Assert.DoesNotContain("Vencido", text);
            Assert.DoesNotContain("Outro Tipo", text);
            File.Delete("oimr036.pdf");
        }

        [Fact]
        public void PatronLabelReportPrintsThePatronsInRange()
        {
            string body;
            int code = SiteServer.Fetch("oimr036.aspx?B7A,B7A,B7L1,B7L9,20260101,20261231,1,99,0,0,0,S,0,S,FRENTE", out body);
            Assert.True(code == 200, body);
            Assert.Contains("(Quirino Abelardo) Tj", PdfText(Encoding.GetEncoding("ISO-8859-1").GetBytes(body)));
        }
    
        [Fact]
        public void PatronScreenShowsTheStoredPatronAndChecksItsType()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'B7S1'; DELETE FROM Emt010 WHERE TiuCod = 'B7P';" +
                "INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('B7P', 'Professor visitante');" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, UsbIndSexo, TiuCod) VALUES ('B7S1', 'Lauro Teixeira', 'S', 'M', 'B7P');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt018.aspx?viewer,B7S1", out html));
            Assert.Contains("value=\"Lauro Teixeira\"", html);
            Assert.Contains("value=\"Professor visitante\"", html);
            // A new patron of a type that does not exist is not stored.
            Assert.Equal(200, SiteServer.Fetch("tabt018.aspx", out html, "_EventName=EENTER.&USBCOD=B7S2&USBNOM=Novo&TIUCOD=B7X&Mode=INS&vMODE=INS"));
            Assert.Contains("o existe 'Tipo de leitor'.", html);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM Emt011 WHERE UsbCod = 'B7S2';", true));
        }

        [Fact]
        public void PenaltyScreenShowsAPenaltyAndStoresANewOneOfAKnownPatron()
        {
            Sql("DELETE FROM Abt035 WHERE CrcNroSeq IN (970351, 970352, 970353); DELETE FROM Emt011 WHERE UsbCod = 'B7M1';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, TiuCod) VALUES ('B7M1', 'Olinda Mattos', 'S', 'B7P');" +
                "INSERT INTO Abt035 (CrcNroSeq, CrcDatEmis, UsbCod, CrcValRece, CrcValBaix, CrcDesHist, CrcTipRece) VALUES (970351, '2026-05-04', 'B7M1', 12.50, 2.50, 'Atraso na devolução', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt035.aspx?viewer,970351", out html));
            Assert.Contains("value=\"Olinda Mattos\"", html);
            Assert.Contains("value=\"04/05/2026\"", html);
            // The balance is what was charged less what was paid.
            Assert.Contains("value=\"10,00\"", html);
            // A penalty of an unknown patron is refused; one of a known patron is stored.
            Assert.Equal(200, SiteServer.Fetch("tabt035.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&CRCNROSEQ=970352&CRCDATEMIS=01/06/2026&USBCOD=B7NINGUEM&CRCTIPRECE=1"));
            Assert.Contains("o existe 'Leitores (Usu", html);
            Assert.Equal(200, SiteServer.Fetch("tabt035.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&CRCNROSEQ=970353&CRCDATEMIS=01/06/2026&USBCOD=B7M1&CRCVALRECE=3%2C00&CRCTIPRECE=7"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("0\t3.00\t7\tB7M1", Db.Mysql("SELECT COUNT(*) FROM Abt035 WHERE CrcNroSeq = 970352; SELECT CrcValRece, CrcTipRece, UsbCod FROM Abt035 WHERE CrcNroSeq = 970353;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void DocumentTypeScreenShowsATypeAndStoresANewOneOnce()
        {
            Sql("DELETE FROM T0001 WHERE TidCod IN ('B7D', 'B7E');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo, TidCodMate, TidQtdDias) VALUES ('B7D', 'Partitura', 'N', 'MUS', 7);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt001.aspx?viewer,B7D", out html));
            Assert.Contains("value=\"Partitura\"", html);
            Assert.Contains("<option value=\"MUS\" selected=\"selected\">", html);
            string post = "_EventName=EENTER.&Mode=INS&vMODE=INS&TIDCOD=b7e&TIDDES=Mapa+mural&TIDQTDDIAS=14&TIDINDMODO=N&TIDCODMATE=MAP";
            Assert.Equal(200, SiteServer.Fetch("tabt001.aspx", out html, post));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("Mapa mural\t14\tMAP", Db.Mysql("SELECT TidDes, TidQtdDias, TidCodMate FROM T0001 WHERE TidCod = 'B7E';", true));
            // The same code again is refused as a duplicate.
            Assert.Equal(200, SiteServer.Fetch("tabt001.aspx", out html, post));
            Assert.Contains("<span class=\"ErrorMessages\">Os dados n\u00e3o foram gravados</span>", html);
            Assert.Equal("1", Db.Mysql("SELECT COUNT(*) FROM T0001 WHERE TidCod = 'B7E';", true));
        }

        [Fact]
        public void ParametersScreenShowsARecordAndStoresANewOne()
        {
            Sql("DELETE FROM cpt005 WHERE ParCod IN (7, 8);" +
                "INSERT INTO cpt005 (ParCod, ParNomCida, ParIndSaba, ParQtdDiaR, ParDatInic) VALUES (7, 'Itajubá', 'N', 3, '2026-02-01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt004.aspx?viewer,7", out html));
            Assert.Contains("value=\"Itajub\u00e1\"", html);
            Assert.Contains("value=\"01/02/2026\"", html);
            Assert.Contains("<option value=\"N\" selected=\"selected\">", html);
            Assert.Equal(200, SiteServer.Fetch("tabt004.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&PARCOD=8&PARNOMCIDA=Lavras&PARQTDDIAR=5&PARINDSABA=S&PARDATINIC=15/03/2026"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("Lavras\t5\tS\t2026-03-15 00:00:00", Db.Mysql("SELECT ParNomCida, ParQtdDiaR, ParIndSaba, ParDatInic FROM cpt005 WHERE ParCod = 8;", true));
            Sql("DELETE FROM cpt005 WHERE ParCod IN (7, 8);");
        }

        [Fact]
        public void AcquisitionRequestScreenShowsARequestAndChecksItsSupplier()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNro IN (970011, 970012, 970013); DELETE FROM Abt022 WHERE ForCod = 97001;" +
                "INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (97001, 'Livraria Tupã');" +
                "INSERT INTO aqt001 (SlcNro, SlcDesL1Ti, SlcIndSitu, SlcQuantid, SlcValUnit, ForCod, SlcDatSoli) VALUES (970011, 'Geografia do Vale', 'E', 2, 35.50, 97001, '2026-04-20');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("taqt001.aspx?viewer,970011", out html));
            Assert.Contains("value=\"Geografia do Vale\"", html);
            Assert.Contains("value=\"Livraria Tup\u00e3\"", html);
            Assert.Contains("<option value=\"E\" selected=\"selected\">", html);
            // A request naming a supplier that does not exist is refused; one without a supplier is stored with none.
            Assert.Equal(200, SiteServer.Fetch("taqt001.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&SLCNRO=970012&SLCDESL1TI=Atlas&FORCOD=97999&SLCINDSITU=A"));
            Assert.Contains("o existe 'Fornecedores'.", html);
            Assert.Equal(200, SiteServer.Fetch("taqt001.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&SLCNRO=970013&SLCDESL1TI=Atlas&SLCQUANTID=3&SLCINDSITU=A"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("0\tAtlas\t3\tNULL", Db.Mysql("SELECT COUNT(*) FROM aqt001 WHERE SlcNro = 970012; SELECT SlcDesL1Ti, SlcQuantid, IFNULL(ForCod, 'NULL') FROM aqt001 WHERE SlcNro = 970013;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void OperatorScreenShowsAnOperatorAndStoresANewOne()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod IN ('B7OP1', 'B7OP2');" +
                "INSERT INTO T0017 (UsuCod, UsuNom, UsuTipAces, UsuCodUnid) VALUES ('B7OP1', 'Heloisa Brandt', 'T', 2);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tgst002.aspx?viewer,B7OP1", out html));
            Assert.Contains("value=\"Heloisa Brandt\"", html);
            Assert.Equal(200, SiteServer.Fetch("tgst002.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&USUCOD=b7op2&USUNOM=Caio+Prado&USUCODUNID=3&USUTIPACES=T"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("Caio Prado\t3", Db.Mysql("SELECT UsuNom, UsuCodUnid FROM T0017 WHERE UsuCod = 'B7OP2';", true));
        }

        [Fact]
        public void DocumentScreenShowsADocumentWithItsTypeAndChecksTheType()
        {
            Sql("DELETE FROM T0008 WHERE DocNro IN (97801, 97802, 97803); DELETE FROM T0001 WHERE TidCod = 'B7L';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('B7L', 'Livro raro', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesTitu, DocDatInse) VALUES (97801, 'B7L', 'Cartas do sertão', '2026-01-09');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx?viewer,97801", out html));
            Assert.Contains("value=\"Cartas do sert\u00e3o\"", html);
            Assert.Contains("value=\"Livro raro\"", html);
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97802&TIDCOD=B7Q&DOCDESTITU=Outro"));
            Assert.Contains("o existe 'Tipo", html);
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97803&TIDCOD=B7L&DOCDESTITU=Di%C3%A1rio&DOCDATINSE=02/02/2026"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("0\tDi\u00e1rio\tNULL", Db.Mysql("SELECT COUNT(*) FROM T0008 WHERE DocNro = 97802; SELECT DocDesTitu, IFNULL(IdiCod, 'NULL') FROM T0008 WHERE DocNro = 97803;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void SecondDocumentScreenShowsADocumentAndChecksItsLanguage()
        {
            Sql("DELETE FROM T0008 WHERE DocNro IN (97811, 97812, 97813); DELETE FROM T0001 WHERE TidCod = 'B7M';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('B7M', 'Mapa antigo', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesTitu) VALUES (97811, 'B7M', 'Carta da capitania');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt051.aspx?viewer,97811", out html));
            Assert.Contains("value=\"Carta da capitania\"", html);
            Assert.Contains("value=\"Mapa antigo\"", html);
            Assert.Equal(200, SiteServer.Fetch("tabt051.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97812&TIDCOD=B7M&IDICOD=QQQ&DOCDESTITU=Outra"));
            Assert.Contains("o existe 'Idioma'.", html);
            Assert.Equal(200, SiteServer.Fetch("tabt051.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97813&TIDCOD=B7M&DOCDESTITU=Planta"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("0\tPlanta", Db.Mysql("SELECT COUNT(*) FROM T0008 WHERE DocNro = 97812; SELECT DocDesTitu FROM T0008 WHERE DocNro = 97813;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void PurchaseOrderScreenShowsAnOrderWithItsRequestsAndAddsOne()
        {
            Sql("DELETE FROM aqt0021 WHERE PedNro = 97021; DELETE FROM aqt002 WHERE PedNro = 97021; DELETE FROM aqt001 WHERE SlcNro IN (970021, 970022);" +
                "DELETE FROM Abt022 WHERE ForCod = 97021; DELETE FROM Aqt003 WHERE CdpCod = 97;" +
                "INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (97021, 'Sebo Ipê', 'Sebo Ipê de Minas');" +
                "INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (97, 'Trinta dias');" +
                "INSERT INTO aqt002 (PedNro, PedDat, PedCodForn, CdpCod, PedCampo1L, PedValTota) VALUES (97021, '2026-05-02', 97021, 97, 'AGD-ENTREGA', 120.00);" +
                "INSERT INTO aqt001 (SlcNro, SlcDesL1Ti, SlcIndSitu, SlcQuantid, SlcValUnit, ForCod) VALUES (970021, 'Flora do Cerrado', 'D', 2, 60.00, 97021), (970022, 'Fauna do Pantanal', 'A', 1, 45.00, 97021);" +
                "INSERT INTO aqt0021 (PedNro, SlcNro) VALUES (97021, 970021);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("taqt002.aspx?97021", out html));
            Assert.Contains("value=\"Sebo Ip\u00ea de Minas\"", html);
            Assert.Contains("value=\"Trinta dias\"", html);
            Assert.Contains("Flora do Cerrado", html);
            Assert.DoesNotContain("Fauna do Pantanal", html);
            // Confirming with a new row naming the second request links it to the order.
            Assert.Equal(200, SiteServer.Fetch("taqt002.aspx", out html, "_EventName=EENTER.&Mode=UPD&PEDNRO=97021&Z627PedNro=97021&nRC_Grid1=2" +
                "&SLCNRO_0001=970021&Z819SlcNro_0001=970021&nRcdExists_74_0001=1&SLCNRO_0002=970022&nIsMod_74_0002=1&SLCNRO_0002Enabled=1"));
            Assert.Contains("Fauna do Pantanal", html);
            Assert.Equal("970021\t970022", Db.Mysql("SELECT SlcNro FROM aqt0021 WHERE PedNro = 97021 ORDER BY SlcNro;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void ReservationScreenShowsADocumentsReservationsAndChecksThePatronOfANewOne()
        {
            Sql("DELETE FROM Abt020 WHERE DocNro = 97020; DELETE FROM T0008 WHERE DocNro = 97020; DELETE FROM T0001 WHERE TidCod = 'B7R';" +
                "INSERT INTO T0001 (TidCod, TidIndModo) VALUES ('B7R', 'M');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, DocQtdVolu, TidCod) VALUES (97020, 'Cartas do Sertão', 1, 'B7R');" +
                "INSERT INTO Abt020 (DocNro, ResNroSeq, ResDatSoli, UsbCod, ResIndAvis, ResIndCanc) VALUES (97020, 1, '2026-05-04', 'B7L1', 'N', 'A');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt020.aspx?97020", out html));
            Assert.Contains("value=\"Cartas do Sert\u00e3o\"", html);
            Assert.Contains("Quirino Abelardo", html);
            // A new reservation for a patron that does not exist is refused; one for a known patron is stored.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97020&Z258DocNro=97020&nRC_Grid1=1&nIsMod_16_0001=1&RESNROSEQ_0001=2&RESDATSOLI_0001=05/05/2026&RESINDAVIS_0001=N&RESINDCANC_0001=A&USBCOD_0001=";
            Assert.Equal(200, SiteServer.Fetch("tabt020.aspx", out html, post + "B7NINGUEM"));
            Assert.Contains("o existe", html);
            Assert.Equal(200, SiteServer.Fetch("tabt020.aspx", out html, post + "B7L2"));
            Assert.Contains("Zuleide Marcondes", html);
            Assert.Equal("1\tB7L1\t2\tB7L2", Db.Mysql("SELECT ResNroSeq, UsbCod FROM Abt020 WHERE DocNro = 97020 ORDER BY ResNroSeq;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void CopiesScreenShowsADocumentsCopiesAndChecksTheUnitOfANewOne()
        {
            Sql("DELETE FROM T0049 WHERE DocNro = 97059; DELETE FROM T0008 WHERE DocNro = 97059; DELETE FROM T0001 WHERE TidCod = 'B7E';" +
                "DELETE FROM T0048 WHERE UndCod IN (759, 760, 761); DELETE FROM T0052 WHERE UndCod IN (759, 760, 761); DELETE FROM T0006 WHERE TpaCod = 'B7C';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('B7E', 'Livro raro', 'S');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97059, 'Botanica', 1, 'B7E');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl, UndNomComp) VALUES (759, 'BCE', 'Biblioteca Central'), (760, 'BSE', 'Biblioteca Setorial');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (759, 1, 'ESTANTE NORTE'), (760, 1, 'ESTANTE SUL');" +
                "INSERT INTO T0006 (TpaCod, TpaDes) VALUES ('B7C', 'Compra direta');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, LocCod) VALUES (97059, 759, 1, '2026-03-02', 'B7C', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt059.aspx?97059", out html));
            Assert.Contains("value=\"Livro raro\"", html);
            Assert.Contains("value=\"ESTANTE NORTE\"", html);
            // A new copy in a unit that does not exist is refused; one in a known unit is stored.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97059&Z258DocNro=97059&nRC_Grid1=1&nIsMod_45_0001=1&DOENROSEQU_0001=2&DOEDATAQUI_0001=03/03/2026&TPACOD_0001=B7C&LOCCOD_0001=1&UNDCOD_0001=";
            Assert.Equal(200, SiteServer.Fetch("tabt059.aspx", out html, post + "761"));
            Assert.Contains("Unidade deposit", html);
            Assert.Equal(200, SiteServer.Fetch("tabt059.aspx", out html, post + "760"));
            Assert.Contains("value=\"ESTANTE SUL\"", html);
            Assert.Equal("759\t1\t760\t2", Db.Mysql("SELECT UndCod, DoeNroSequ FROM T0049 WHERE DocNro = 97059 ORDER BY UndCod;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void LoanScreenSendsAwayEveryOperatorButTheAllowedOne()
        {
            // The start routine lets in only the operator named in the screen; the operator code of the
            // session cookie is six characters long, so the seven-letter name is never matched.
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1EXEMPLO", "/", "localhost"));
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(SiteServer.Url + "tabt019.aspx?97019");
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies;
            using (var response = (System.Net.HttpWebResponse)request.GetResponse())
            {
                Assert.Equal(302, (int)response.StatusCode);
                Assert.Contains("quariren049.aspx?Sem", response.Headers["Location"]);
            }
        }

        [Fact]
        public void IssuesScreenShowsACopysIssuesAndChecksItsSupplier()
        {
            Sql("DELETE FROM T0050 WHERE DocNro = 97060; DELETE FROM T0060 WHERE DocNro = 97060; DELETE FROM T0049 WHERE DocNro = 97060; DELETE FROM T0008 WHERE DocNro = 97060;" +
                "DELETE FROM T0001 WHERE TidCod = 'B7F'; DELETE FROM T0048 WHERE UndCod = 761; DELETE FROM T0052 WHERE UndCod = 761; DELETE FROM Abt022 WHERE ForCod = 97060; DELETE FROM abt021 WHERE CaeCod = 98;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (98, 'Consulta local');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('B7F', 'Periódico', 'S', 'P');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (97060, 'Revista do Cerrado', 'B7F');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl) VALUES (761, 'BCP'); INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (761, 1, 'HEMEROTECA');" +
                "INSERT INTO Abt022 (ForCod, ForNomAbre) VALUES (97060, 'Editora Sabiá');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi) VALUES (97060, 761, 1, 5);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (97060, 3, '3'), (97060, 4, '4');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, LocCod) VALUES (97060, 761, 1, 3, 0, 'Numero de Primavera', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx?97060,761,1", out html));
            Assert.Contains("value=\"Peri\u00f3dico\"", html);
            Assert.Contains("Numero de Primavera", html);
            // A supplier that does not exist is refused; with a known one the copy is changed and a new issue stored.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97060&UNDCOD=761&DOENROSEQU=1&Z258DocNro=97060&Z922UndCod=761&Z281DoeNroSequ=1&Z280DoeNroAssi=5&Z433ForCod=0&DOENROASSI=5" +
                "&nRC_Grid1=1&nIsMod_41_0001=1&DVONROVOLU_0001=4&DVONROTOMO_0001=0&DVODESVOLU_0001=Numero de Inverno&LOCCOD_0001=1&Z79CaeCod_0001=98&DVOINDSITU_0001=0&FORCOD=";
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx", out html, post + "97999"));
            Assert.Contains("o existe 'Fornecedores'", html);
            Assert.Equal("1", Db.Mysql("SELECT COUNT(*) FROM T0050 WHERE DocNro = 97060;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx", out html, post + "97060"));
            Assert.Contains("Numero de Inverno", html);
            Assert.Equal("97060\t3,4", Db.Mysql("SELECT ForCod, GROUP_CONCAT(DvoNroVolu ORDER BY DvoNroVolu) FROM T0050 JOIN T0049 USING (DocNro, UndCod, DoeNroSequ) WHERE DocNro = 97060 GROUP BY ForCod;", true).Trim());
        }

        [Fact]
        public void IssueLinksScreenShowsAnIssuesLinksAndNumbersANewOne()
        {
            Sql("DELETE FROM Abt068 WHERE DocNro = 97068; DELETE FROM T0050 WHERE DocNro = 97068;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (97068, 761, 1, 3, 0);" +
                "INSERT INTO Abt068 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq, FavNomArqu, FavTipArqu) VALUES (97068, 761, 1, 3, 0, 1, 'capa-primavera.jpg', '01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx?97068,761,1,3,0", out html));
            Assert.Contains("capa-primavera.jpg", html);
            // A new link needs the file's name; with one it is stored under the next number.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97068&UNDCOD=761&DOENROSEQU=1&DVONROVOLU=3&DVONROTOMO=0&nRC_Grid1=1" +
                "&nIsMod_50_0001=1&FAVNROSEQ_0001=0&FAVTIPARQU_0001=09&FAVNOMARQU_0001=";
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx", out html, post));
            Assert.Contains("Informe o nome do arquivo", html);
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx", out html, post + "sumario.html"));
            Assert.Contains("sumario.html", html);
            Assert.Equal("1\tcapa-primavera.jpg\t2\tsumario.html", Db.Mysql("SELECT FavNroSeq, FavNomArqu FROM Abt068 WHERE DocNro = 97068 ORDER BY FavNroSeq;", true).Replace("\n", "\t"));
        }

        [Fact]
        public void DocumentScreenShowsADocumentWithItsAuthorsAndChecksItsType()
        {
            Sql("DELETE FROM T0045 WHERE DocNro = 97009; DELETE FROM T0008 WHERE DocNro = 97009; DELETE FROM T0001 WHERE TidCod = 'B7D';" +
                "DELETE FROM T0046 WHERE LpuCod = 97009; DELETE FROM T0038 WHERE AutNro = 97009; DELETE FROM T0040 WHERE FunCod = 97;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('B7D', 'Monografia');" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (97009, 'Goiânia');" +
                "INSERT INTO T0038 (AutNro, AutNom) VALUES (97009, 'Rosa, Guimarães');" +
                "INSERT INTO T0040 (FunCod, FunNom) VALUES (97, 'Autor principal');" +
                "INSERT INTO T0008 (DocNro, TidCod, LpuCod, DocDesL1Ti) VALUES (97009, 'B7D', 97009, 'Grande Sertão');" +
                "INSERT INTO T0045 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (97009, 1, 97009, 97, 'P');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx?viewer,97009", out html));
            Assert.Contains("value=\"Grande Sert\u00e3o\"", html);
            Assert.Contains("value=\"Monografia\"", html);
            Assert.Contains("Rosa, Guimar\u00e3es", html);
            // A type that does not exist is refused; with the stored type the title is changed.
            string post = "_EventName=EENTER.&Mode=UPD&vMODE=UPD&DOCNRO=97009&Z258DocNro=97009&Z863TidCod=B7D&Z516LpuCod=97009&Z242DocDesL1Ti=Grande Sert\u00e3o" +
                "&LPUCOD=97009&nRC_Grid1=0&DOCDESL1TI=Grande Sert\u00e3o: Veredas&TIDCOD=";
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html, post + "B7X"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html, post + "B7D"));
            Assert.Equal("Grande Sert\u00e3o: Veredas", Db.Mysql("SELECT DocDesL1Ti FROM T0008 WHERE DocNro = 97009;", true).Trim());
        }

        [Fact]
        public void DocumentDataScreenShowsADocumentWithItsPeriodicalAndChecksItsType()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 97032; DELETE FROM T0001 WHERE TidCod = 'B7G'; DELETE FROM pet001 WHERE PerNro = 97032;" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('B7G', 'Anais', 'S');" +
                "INSERT INTO pet001 (PerNro, PerDesLong) VALUES (97032, 'Mensal');" +
                "INSERT INTO T0008 (DocNro, TidCod, PerNro, DocDesPagi, DocNomCong) VALUES (97032, 'B7G', 97032, '212 p.', 'Congresso de Letras');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt032.aspx?97032", out html));
            Assert.Contains("value=\"Mensal\"", html);
            Assert.Contains("value=\"Congresso de Letras\"", html);
            // A type that does not exist is refused; with the stored type the congress is changed.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97032&Z5DocNro=97032&Z9PerNro=97032&Z1TidCod=B7G&Z503DocDesPagi=212 p.&Z508DocNomCong=Congresso de Letras" +
                "&PERNRO=97032&DOCDESPAGI=212 p.&DOCNOMCONG=Congresso de Letras e Artes&TIDCOD=";
            Assert.Equal(200, SiteServer.Fetch("tabt032.aspx", out html, post + "B7X"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            Assert.Equal(200, SiteServer.Fetch("tabt032.aspx", out html, post + "B7G"));
            Assert.Equal("Congresso de Letras e Artes", Db.Mysql("SELECT DocNomCong FROM T0008 WHERE DocNro = 97032;", true).Trim());
        }

        [Fact]
        public void CopiesAndVolumesScreenShowsADocumentsCopiesWithTheirVolumesAndChecksItsType()
        {
            Sql("DELETE FROM T0050 WHERE DocNro = 97063; DELETE FROM T0049 WHERE DocNro = 97063; DELETE FROM T0008 WHERE DocNro = 97063;" +
                "DELETE FROM T0001 WHERE TidCod = 'B7H'; DELETE FROM T0048 WHERE UndCod = 763;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('B7H', 'Obra rara');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (763, 'Biblioteca do Campus Norte', 'BCN');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97063, 'Botanica', 1, 'B7H');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse) VALUES (97063, 763, 1, 'Doacao da familia Prado');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu) VALUES (97063, 763, 1, 1, 0, 'Tomo unico encadernado');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx?97063", out html));
            Assert.Contains("value=\"Obra rara\"", html);
            Assert.Contains("Doacao da familia Prado", html);
            Assert.Contains("Tomo unico encadernado", html);
            // A type that does not exist is refused; with a known type the subject is changed.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97063&Z258DocNro=97063&DOCQTDVOLU=1&nRC_Grid1=0&DOCCODASSU=Botanica Sistematica&TIDCOD=";
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx", out html, post + "B7Y"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            Assert.Equal("Botanica", Db.Mysql("SELECT DocCodAssu FROM T0008 WHERE DocNro = 97063;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx", out html, post + "B7H"));
            Assert.Equal("Botanica Sistematica", Db.Mysql("SELECT DocCodAssu FROM T0008 WHERE DocNro = 97063;", true).Trim());
            Assert.Contains("Tomo unico encadernado", html);
        }

        // Rules the screens rest on.

        [Fact]
        public void RepositoryIsEnabledOnlyByItsCodeInTheParameters()
        {
            Sql("INSERT INTO gst007 (PtpCod) SELECT 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM gst007 WHERE PtpCod = 1);" +
                "CREATE TABLE IF NOT EXISTS B7Keep AS SELECT PtpCampo06 FROM gst007 WHERE PtpCod = 1;");
            try
            {
                string setup;
                Sql("UPDATE gst007 SET PtpCampo06 = 'LANTEVIA' WHERE PtpCod = 1;");
                new retornaliberacaorepositorioinstitucional().execute(out setup);
                Assert.Equal("S", setup);
                Sql("UPDATE gst007 SET PtpCampo06 = 'OUTRO' WHERE PtpCod = 1;");
                new retornaliberacaorepositorioinstitucional().execute(out setup);
                Assert.Equal("N", setup);
            }
            finally
            {
                Sql("UPDATE gst007 SET PtpCampo06 = (SELECT PtpCampo06 FROM B7Keep) WHERE PtpCod = 1; DROP TABLE B7Keep;");
            }
        }

        [Fact]
        public void VolumeCopyIsFoundOnlyByItsWholeKey()
        {
            Sql("DELETE FROM T0050 WHERE DocNro = 97001;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb) VALUES (97001, 2, 1, 3, 1, 770015);");
            int doc = 97001, volu = 3, tombo;
            short und = 2, seq = 1, tomo = 1;
            string existe;
            new garnorex341().execute(ref doc, ref und, ref seq, ref volu, ref tomo, out existe, out tombo);
            Assert.Equal("S", existe);
            Assert.Equal(770015, tombo);
            tomo = 2;
            new garnorex341().execute(ref doc, ref und, ref seq, ref volu, ref tomo, out existe, out tombo);
            Assert.Equal("N", existe);
            Assert.Equal(0, tombo);
        }

        [Fact]
        public void ReorganizationLogsItsEndOrTheStatementThatStoppedIt()
        {
            string script = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("ReorgScript", script);
            try
            {
                Sql("DROP TABLE IF EXISTS B7Reorg;");
                File.WriteAllText(script, "CREATE TABLE IF NOT EXISTS B7Reorg (\n  Cod INT\n);\n");
                var log = new reorganization().execute();
                Assert.Equal("Reorganization completed", log[log.Count - 1]);

                // A failing statement stops the run: its error and the failure are logged, and the run's rows are
                // rolled back.
                File.WriteAllText(script, "INSERT INTO B7Reorg VALUES (8);\nINSERT INTO B7NoSuchTable VALUES (1);\nINSERT INTO B7Reorg VALUES (9);\n");
                log = new reorganization().execute();
                Assert.Contains("Reorganization failed", log.ToArray());
                Assert.Contains(log.ToArray(), m => ((string)m).Contains("B7NoSuchTable"));
                Assert.Equal("", Sql("SELECT Cod FROM B7Reorg ORDER BY Cod;"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ReorgScript", null);
                Sql("DROP TABLE IF EXISTS B7Reorg;");
                File.Delete(script);
            }
        }

        [Fact]
        public void UnitsScreenShowsAUnitWithItsLocations()
        {
            Sql("DELETE FROM T0052 WHERE UndCod = 754; DELETE FROM T0048 WHERE UndCod = 754;" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl, UndIndTomb) VALUES (754, 'Biblioteca de Obras Raras', 'BOR', 'N');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (754, 3, 'COFRE LESTE');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt054.aspx?754", out html));
            Assert.Matches("<input type=\"text\" name=\"UNDNOMCOMP\"[^>]*value=\"Biblioteca de Obras Raras\"", html);
            Assert.Contains("COFRE LESTE", html);
        }

        /// <summary>A GET of the page, then a post of its form as a browser sends it (hidden and text fields, a list's selected option), with the given fields changed.</summary>
        static string PostPage(string page, params string[] fields)
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                var o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
                if (!o.Success) o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
                if (o.Success) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var post = new StringBuilder();
            foreach (var f in form) post.Append(post.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
            string action = System.Text.RegularExpressions.Regex.Match(html, "<form id=\"MAINFORM\"[^>]*action=\"([^\"]*)\"").Groups[1].Value;
            Assert.Equal(200, SiteServer.Fetch(action, out html, post.ToString()));
            return html;
        }

        // A location changed in its row (marked modified, as its change does in the page) is stored in capitals, and one typed in a blank row is added.
        [Fact]
        public void UnitsScreenStoresItsLocationRows()
        {
            Sql("DELETE FROM T0050 WHERE UndCod = 755; DELETE FROM T0052 WHERE UndCod = 755; DELETE FROM T0048 WHERE UndCod = 755;" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl, UndIndTomb) VALUES (755, 'Biblioteca Setorial', 'BS', 'S');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (755, 3, 'COFRE LESTE');");
            string html = PostPage("tabt054.aspx?755", "_EventName", "EENTER.", "LOCNOM_0001", "cofre oeste", "nIsMod_40_0001", "1",
                "LOCCOD_0002", "5", "LOCNOM_0002", "Sala 5", "LOCNROFONE_0002", "3333-0000", "nIsMod_40_0002", "1");
            Assert.Equal("COFRE OESTE", Convert.ToString(Db.Scalar("SELECT LocNom FROM T0052 WHERE UndCod = 755 AND LocCod = 3")));
            Assert.Equal("3333-0000", Convert.ToString(Db.Scalar("SELECT LocNroFone FROM T0052 WHERE UndCod = 755 AND LocCod = 5")));
            Assert.Matches("<input type=\"text\" name=\"LOCNOM_0002\"[^>]*value=\"SALA 5\"", html);
        }

        // A location that copies are kept in is not deleted, and a location deleted in an earlier row of the same post is kept too.
        [Fact]
        public void UnitsScreenKeepsALocationThatHoldsCopies()
        {
            Sql("DELETE FROM T0050 WHERE UndCod = 756; DELETE FROM T0052 WHERE UndCod = 756; DELETE FROM T0048 WHERE UndCod = 756;" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl, UndIndTomb) VALUES (756, 'Biblioteca Central', 'BC', 'S');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (756, 1, 'ACERVO GERAL'), (756, 2, 'DEPOSITO');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, LocCod) VALUES (97560, 756, 1, 0, 0, 2);");
            string html = PostPage("tabt054.aspx?756", "_EventName", "EENTER.", "nRcdDeleted_40_0001", "1", "nIsMod_40_0001", "1", "nRcdDeleted_40_0002", "1", "nIsMod_40_0002", "1");
            Assert.Contains("Exemplares", html);
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0052 WHERE UndCod = 756")));
        }

        [Fact]
        public void LoanConfigurationScreenShowsAPatronTypeWithItsRules()
        {
            Sql("DELETE FROM Abt017 WHERE TiuCod = 'B7T'; DELETE FROM Emt010 WHERE TiuCod = 'B7T'; DELETE FROM abt021 WHERE CaeCod = 717;" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('B7T', 'Docente visitante', 30);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (717, 'Obras de consulta');" +
                "INSERT INTO Abt017 (TiuCod, CaeCod, TreQtdDias, TreTipPraz) VALUES ('B7T', 717, 14, 'C');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt017.aspx?B7T", out html));
            Assert.Matches("<input type=\"text\" name=\"TIUDES\"[^>]*value=\"Docente visitante\"", html);
            Assert.Contains("Obras de consulta", html);
        }

        // A rule changed in its row is stored, and a rule for another category typed in a blank row is added.
        [Fact]
        public void LoanConfigurationScreenStoresItsRuleRows()
        {
            Sql("DELETE FROM Abt017 WHERE TiuCod = 'B7U'; DELETE FROM Emt010 WHERE TiuCod = 'B7U'; DELETE FROM abt021 WHERE CaeCod IN (718, 719);" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('B7U', 'Discente', 15);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (718, 'Acervo circulante'), (719, 'Periodicos');" +
                "INSERT INTO Abt017 (TiuCod, CaeCod, TreQtdDias, TreTipPraz) VALUES ('B7U', 718, 7, 'D');");
            string html = PostPage("tabt017.aspx?B7U", "_EventName", "EENTER.", "TREQTDDIAS_0001", "10", "nIsMod_12_0001", "1",
                "CAECOD_0002", "719", "TREQTDDIAS_0002", "3", "TRETIPPRAZ_0002", "H", "TREHORMAXI_0002", "4", "nIsMod_12_0002", "1");
            Assert.Equal(10, Convert.ToInt32(Db.Scalar("SELECT TreQtdDias FROM Abt017 WHERE TiuCod = 'B7U' AND CaeCod = 718")));
            Assert.Equal("H", Convert.ToString(Db.Scalar("SELECT TreTipPraz FROM Abt017 WHERE TiuCod = 'B7U' AND CaeCod = 719")));
            Assert.Matches("<input type=\"text\" name=\"CAENOM_0002\"[^>]*value=\"Periodicos\"", html);
        }

        // A rule for a category that does not exist is refused, and nothing of the post is kept.
        [Fact]
        public void LoanConfigurationScreenRefusesAnUnknownCategory()
        {
            Sql("DELETE FROM Abt017 WHERE TiuCod = 'B7Y'; DELETE FROM Emt010 WHERE TiuCod = 'B7Y'; DELETE FROM abt021 WHERE CaeCod IN (720, 998);" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('B7Y', 'Servidor', 20);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (720, 'Obras gerais');" +
                "INSERT INTO Abt017 (TiuCod, CaeCod, TreQtdDias, TreTipPraz) VALUES ('B7Y', 720, 7, 'D');");
            string html = PostPage("tabt017.aspx?B7Y", "_EventName", "EENTER.", "TREQTDDIAS_0001", "11", "nIsMod_12_0001", "1",
                "CAECOD_0002", "998", "TREQTDDIAS_0002", "3", "nIsMod_12_0002", "1");
            Assert.Contains("Não existe 'Categorias p/ empréstimo'.", html);
            Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT TreQtdDias FROM Abt017 WHERE TiuCod = 'B7Y' AND CaeCod = 720")));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Abt017 WHERE TiuCod = 'B7Y'")));
        }
    }
}
