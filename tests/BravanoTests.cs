/*
 * Drives the day's penalties list through the running site against two seeded penalties of one
 * reader. Each test calls Seed first, so it starts from the same rows whatever an earlier test
 * changed. Post builds the form the list sends back, and Settlement reads back what a post stored.
 */
using System;
using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The penalties list of the day (bravano) through the start, with its rows in MariaDB.</summary>
    public class BravanoTests
    {
        // Two penalties of reader BRV1 emitted today: 94101 not settled (the empty date), 94102 settled.
        static void Seed()
        {
            // Deleting before inserting lets the tests run again over rows left by an earlier run;
            // both penalties are dated CURDATE(), inside an emission range of today.
            Db.Mysql("DELETE FROM Abt035 WHERE CrcNroSeq IN (94101, 94102); DELETE FROM Emt011 WHERE UsbCod = 'BRV1';" +
                "DELETE FROM T0017 WHERE UsuCod = 'BRVOP1';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('BRV1', 'Leitora Penalizada', 'ALU');" +
                "INSERT INTO T0017 (UsuCod, UsuDesSenh, UsuInd2, UsuIndSoli) VALUES ('BRVOP1', 'SEGREDO', 'N', '0');" +
                "INSERT INTO Abt035 (CrcNroSeq, UsbCod, CrcDatEmis, CrcDatBaix, CrcValRece, CrcDesHist, CrcCodUnid, CrcTipRece) VALUES" +
                " (94101, 'BRV1', CURDATE(), '0001-01-01', 12.50, 'Atraso na devolucao', 3, 1)," +
                " (94102, 'BRV1', CURDATE(), CURDATE(), 4.00, 'Segunda via', 3, 5);");
        }

        /// <summary>
        /// Cookies of operator BRVOP1, whose stored password SEGREDO is the one the settling posts
        /// type.
        /// </summary>
        static CookieContainer Operator()
        {
            return Operators.Operator("BRVOP1");
        }

        /// <summary>
        /// Day/month/year, the form the list's dates are posted in; Post sends it as both ends of
        /// the emission range.
        /// </summary>
        static string Today { get { return DateTime.Today.ToString("dd/MM/yyyy"); } }

        // The form as the list posts it back, with both rows; row 1 (94101, not settled) is marked.
        static string Post(string evt, string option, string password, string settled = "A")
        {
            // nRC_Subfile1=2 gives the count of grid rows that follow, and values carry a decimal
            // comma.
            return "_EventName=" + Uri.EscapeDataString(evt) + "&_SENHADIGITADA=" + password + "&_DATEMISINI=" + Today +
                "&_DATEMISFIM=" + Today + "&_INDBAIXADAS=" + settled + "&_USBCOD=&_TIUCOD=&_INDOPCAOBAIXA=" + Uri.EscapeDataString(option) +
                "&nRC_Subfile1=2&_OP_0001=1&CRCNROSEQ_0001=94101&CRCVALRECE_0001=12,50&CRCDATBAIX_0001=&USBCOD_0001=BRV1" +
                "&CRCNROSEQ_0002=94102&CRCVALRECE_0002=4,00&CRCDATBAIX_0002=" + Today + "&USBCOD_0002=BRV1";
        }

        static string Settlement(int nro)
        {
            // One tab-separated line of settlement date, settled value and operator, with NULL for
            // an empty column: 0001-01-01, NULL, NULL before any settlement.
            return Db.Mysql("SELECT DATE_FORMAT(CrcDatBaix, '%Y-%m-%d'), CrcValBaix, CrcCodOper FROM Abt035 WHERE CrcNroSeq = " + nro + ";", true).Trim();
        }

        [Fact]
        public void PenaltiesListShowsTodaysPenaltiesOfAReader()
        {
            Seed();
            string html;
            Assert.Equal(200, SiteServer.Fetch("bravano.aspx", out html));
            Assert.Contains("Leitora Penalizada", html);
            Assert.Contains("Atraso na devolucao", html);
            Assert.Contains("Segunda via", html);
        }

        [Fact]
        public void BaixarSettlesEveryUnsettledPenaltyWithTheOperatorsPassword()
        {
            Seed();
            string html;
            // Option TODAS## settles every unsettled row; only 94101 is, so one settlement is
            // counted, and it takes today's date, 12.50 and the operator, while 94102 is left
            // untouched.
            Assert.Equal(200, SiteServer.Fetch("bravano.aspx", out html, Post("E'BAIXAR'.", "TODAS##", "SEGREDO"), Operator()));
            Assert.Contains("Quantidade de baixas efetuadas: 1", html);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + "\t12.50\tBRVOP1", Settlement(94101));
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + "\tNULL\tNULL", Settlement(94102));
        }

        [Fact]
        public void BaixarRefusesWithoutAnOptionOrWithAWrongPassword()
        {
            Seed();
            string html;
            // DEFINIR leaves the option unchosen and ERRADA is a wrong password; after both, 94101
            // still has the empty date.
            Assert.Equal(200, SiteServer.Fetch("bravano.aspx", out html, Post("E'BAIXAR'.", "DEFINIR", "SEGREDO"), Operator()));
            Assert.Contains("Escolha a op", html);
            Assert.Equal(200, SiteServer.Fetch("bravano.aspx", out html, Post("E'BAIXAR'.", "MARCADA", "ERRADA"), Operator()));
            Assert.Contains("Senha incorreta", html);
            Assert.Equal("0001-01-01\tNULL\tNULL", Settlement(94101));
        }

        [Fact]
        public void SettledChoiceFiltersTheList()
        {
            Seed();
            string html;
            // Settled choice N lists only the unsettled 94101, and S only the settled 94102.
            Assert.Equal(200, SiteServer.Fetch("bravano.aspx", out html, Post("EREFRESH.", "DEFINIR", "", "N")));
            Assert.Contains("Atraso na devolucao", html);
            Assert.DoesNotContain("Segunda via</span>", html);
            Assert.Equal(200, SiteServer.Fetch("bravano.aspx", out html, Post("EREFRESH.", "DEFINIR", "", "S")));
            Assert.DoesNotContain("Atraso na devolucao", html);
            Assert.Contains("Segunda via</span>", html);
        }
    }
}
