using Xunit;

namespace Tests
{
    /// <summary>The last screens of folders 196-245 through the start: talvinor120 (penalties list), talvinor088, talvinor051.</summary>
    public class W4gTests
    {
        /// <summary>Operator W4GOP (every right, working in unit 7) signed in.</summary>
        static System.Net.CookieContainer Operator()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'W4GOP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid) VALUES ('W4GOP', 'Operador W4G', 'S', 7);" +
                "DELETE FROM T0088 WHERE UsuCod = 'W4GOP'; INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi) VALUES ('W4GOP', 7, 'S');");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1W4GOP", "/", "localhost"));
            return cookies;
        }

        /// <summary>Patrons W4GA (Ana) and W4GB (Bruno); Ana's penalty 912001 of 2026-03-10 open, 912002 of 2026-03-11 written off, Bruno's 912003 open.</summary>
        static void Penalties()
        {
            Db.Mysql("DELETE FROM Abt035 WHERE CrcNroSeq BETWEEN 912001 AND 912003; DELETE FROM Emt011 WHERE UsbCod IN ('W4GA', 'W4GB');" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, TiuCod) VALUES ('W4GA', 'Ana W4G', 'ANA W4G', 'ALU'), ('W4GB', 'Bruno W4G', 'BRUNO W4G', 'PRO');" +
                "INSERT INTO Abt035 (CrcNroSeq, UsbCod, CrcDatEmis, CrcDatBaix, CrcValRece, CrcValBaix, CrcDesHist, CrcCodUnid, CrcTipRece, CrcIndInte, CrcCodOper) VALUES " +
                "(912001, 'W4GA', '2026-03-10', '0001-01-01', 12.50, 2.50, 'Atraso W4G um', 7, 1, 'N', 'W4GOP')," +
                "(912002, 'W4GA', '2026-03-11', '2026-03-12', 5.00, 5.00, 'Atraso W4G dois', 7, 1, 'N', 'W4GOP')," +
                "(912003, 'W4GB', '2026-03-11', '0001-01-01', 3.00, 0, 'Atraso W4G tres', 7, 1, 'S', 'W4GOP');");
        }

        const string Period = "vDATEMISINI=10/03/2026&vDATEMISFIM=11/03/2026&vSCRCODUNIDADEDEPOSITARIA=7&vSCRQTDLINHAS=12";

        [Fact]
        public void PenaltiesListShowsThePenaltiesOfTheFiltersWithTheirBalance()
        {
            Penalties();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=N&vSCRINDINTEGRADOS=A&vNOMUSUARIO=ANA", Operator()));
            Assert.Contains("<span id=\"span_CRCNROSEQ_0001\">912001</span>", html);
            Assert.Contains("<span id=\"span_CRCVALSALD_0001\">10,00</span>", html);
            Assert.DoesNotContain(">912002<", html);
            Assert.DoesNotContain(">912003<", html);
        }

        [Fact]
        public void PenaltiesListFiltersByWriteOffIntegrationAndPatron()
        {
            Penalties();
            string html;
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=S&vSCRINDINTEGRADOS=A", Operator());
            Assert.Contains(">912002</span>", html);
            Assert.DoesNotContain(">912001<", html);
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=A&vSCRINDINTEGRADOS=S", Operator());
            Assert.Contains(">912003</span>", html);
            Assert.DoesNotContain(">912001<", html);
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=A&vSCRINDINTEGRADOS=A&vUSBCOD=W4GB", Operator());
            Assert.Contains(">912003</span>", html);
            Assert.DoesNotContain(">912002<", html);
        }

        /// <summary>The hidden fields of a drawn page, as its post sends them back.</summary>
        static string HiddenFields(string html)
        {
            var form = new System.Text.StringBuilder();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "_EventName")
                    form.Append('&').Append(m.Groups[1].Value).Append('=').Append(System.Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
            return form.ToString();
        }

        [Fact]
        public void PenaltiesListReceivesTheTickedPenaltiesOfOnePatronOnly()
        {
            Penalties();
            var cookies = Operator();
            string filters = Period + "&vINDBAIXADAS=N&vSCRINDINTEGRADOS=A", html;
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + filters, cookies);
            Assert.Contains("<span id=\"span_CRCNROSEQ_0002\">912003</span>", html);
            string rows = HiddenFields(html) + "&CRCTIPRECE_0001=1&CRCTIPRECE_0002=1";
            Assert.Equal(200, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=E'RECEBER'.&" + filters + rows + "&vOP_0001=S&vOP_0002=S", cookies));
            Assert.Contains("Todas as penalidades marcadas devem ser do mesmo usuário", html);
            Assert.Equal(302, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=E'RECEBER'.&" + filters + rows + "&vOP_0001=S", cookies));
        }

        [Fact]
        public void PenaltiesListGoToWithoutANumberAsksForIt()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EENTER.&" + Period + "&vINDBAIXADAS=A&vSCRINDINTEGRADOS=A&vSCRCODPENALIDADE=0", Operator()));
            Assert.Contains("Informe o número da penalidade", html);
        }
        /// <summary>Purchase requests 88801 (open, unit 7, asked today, title 'Oitenta e oito W4G') and 88802 (open, another title).</summary>
        static void Requests()
        {
            Db.Mysql("DELETE FROM aqt001 WHERE SlcNro IN (88801, 88802);" +
                "INSERT INTO aqt001 (SlcNro, SlcDatSoli, SlcDatPreR, SlcIndSitu, SlcCodUnid, SlcDesL1Ti, SlcNomSoli, SlcNroDocu, SlcNroPedi, SlcQuantid, SlcValUnit, SlcIndTemC) VALUES " +
                "(88801, CURDATE(), CURDATE(), 'A', 7, 'Oitenta e oito W4G', 'Solicitante W4G', 0, 0, 2, 10.5, 'N')," +
                "(88802, CURDATE(), CURDATE(), 'A', 7, 'Outro titulo W4G', 'Solicitante W4G', 0, 0, 1, 3, 'N');");
        }

        [Fact]
        public void RequestsListShowsTheRequestsOfTheLastDays()
        {
            Requests();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor088.aspx", out html, null, Operator()));
            Assert.Contains(">Oitenta e oito W4G</span>", html);
            Assert.Contains(">Outro titulo W4G</span>", html);
        }

        [Fact]
        public void RequestsListFiltersByAPartOfTheTitleAndActsOnTheTickedRequests()
        {
            Requests();
            var cookies = Operator();
            string today = System.DateTime.Today.ToString("dd/MM/yyyy"), html;
            string filters = "vSCRTIPO=E&vINDSITUACAO=A&vDATINI=" + today + "&vDATFIM=" + today + "&vUNDCOD=7&vDATRECEBIMENTOPREVISTOFINAL=" + today;
            SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EREFRESH.&vTIPACAO=LISTAR&vTITULOSCR=TENTA&" + filters, cookies);
            Assert.Contains("<span id=\"span_SLCNRO_0001\">88801</span>", html);
            Assert.DoesNotContain(">88802<", html);
            string rows = HiddenFields(html) + "&SLCINDSITU_0001=A";
            SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EENTER.&vTIPACAO=APROVAR&vTITULOSCR=TENTA&" + filters + rows, cookies);
            Assert.Contains("Selecione ao menos uma solicitação", html);
            Assert.Equal(200, SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EENTER.&vTIPACAO=APROVAR&vTITULOSCR=TENTA&" + filters + rows + "&vINDSELECAO_0001=S", cookies));
            Assert.DoesNotContain("Selecione ao menos uma solicitação", html);
            Assert.Equal(302, SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EENTER.&vSLCNRONAVEGAR=88801&" + filters, cookies));
        }
        [Fact]
        public void CopyInquiryShowsTheCopyOfTheAccessionNumberOrAsksForIt()
        {
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 95101; DELETE FROM T0008 WHERE DocNro = 95101; DELETE FROM T0001 WHERE TidCod = 'W4G';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('W4G', 'Livro W4G', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (95101, 'W4G', 'Tombo W4G cinquenta e um');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDatbaix) VALUES (95101, 7, 1, 0, 0, 951001, '0001-01-01');");
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor051.aspx", out html, "_EventName=EENTER.&vNROTOMBOEDITADO=951001", cookies));
            Assert.Matches("<input type=\"text\" name=\"vDOCL1TITUL\"[^>]*value=\"Tombo W4G cinquenta e um\"", html);
            Assert.Matches("<input type=\"text\" name=\"vCONDICAO\"[^>]*value=\"Está na biblioteca. O documento não possui reservas\"", html);
            SiteServer.Fetch("talvinor051.aspx", out html, "_EventName=EENTER.&vNROTOMBOEDITADO=", cookies);
            Assert.Contains("Informe o número do tombo", html);
        }
    }
}
