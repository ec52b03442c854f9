/*
 * Seeds two open purchase requests of unit 7, both asked today, and drives the requests list as an
 * operator. The default list shows both titles. A refresh filtering on the title part "TENTA"
 * keeps only 88801. Approving with no ticked row is refused, approving with row 1 ticked is not,
 * and posting a request number to navigate redirects.
 */
using Xunit;
using static Tests.Unit7Operator;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The purchase requests list (talvinor088) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor088Tests
    {
        /// <summary>Purchase requests 88801 (open, unit 7, asked today, title 'Oitenta e oito t88') and 88802 (open, another title).</summary>
        static void Requests()
        {
            // Both numbers are deleted before inserting, so each test starts from the same two
            // rows in either order.
            Db.Mysql("DELETE FROM aqt001 WHERE SlcNro IN (88801, 88802);" +
                "INSERT INTO aqt001 (SlcNro, SlcDatSoli, SlcDatPreR, SlcIndSitu, SlcCodUnid, SlcDesL1Ti, SlcNomSoli, SlcNroDocu, SlcNroPedi, SlcQuantid, SlcValUnit, SlcIndTemC) VALUES " +
                "(88801, CURDATE(), CURDATE(), 'A', 7, 'Oitenta e oito t88', 'Solicitante t88', 0, 0, 2, 10.5, 'N')," +
                "(88802, CURDATE(), CURDATE(), 'A', 7, 'Outro titulo t88', 'Solicitante t88', 0, 0, 1, 3, 'N');");
        }

        [Fact]
        public void RequestsListShowsTheRequestsOfTheLastDays()
        {
            Requests();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor088.aspx", out html, null, Operator()));
            Assert.Contains(">Oitenta e oito t88</span>", html);
            Assert.Contains(">Outro titulo t88</span>", html);
        }

        [Fact]
        public void RequestsListFiltersByAPartOfTheTitleAndActsOnTheTickedRequests()
        {
            Requests();
            var cookies = Operator();
            string today = System.DateTime.Today.ToString("dd/MM/yyyy"), html;
            // The filters ask for open requests of unit 7 from today to today, so both seeded rows
            // fall in range and only the title filter separates them.
            string filters = "vSCRTIPO=E&vINDSITUACAO=A&vDATINI=" + today + "&vDATFIM=" + today + "&vUNDCOD=7&vDATRECEBIMENTOPREVISTOFINAL=" + today;
            SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EREFRESH.&vTIPACAO=LISTAR&vTITULOSCR=TENTA&" + filters, cookies);
            Assert.Contains("<span id=\"span_SLCNRO_0001\">88801</span>", html);
            Assert.DoesNotContain(">88802<", html);
            // The refreshed page's hidden fields are posted back with row 1 at situation A; with
            // no vINDSELECAO_0001, no request is ticked.
            string rows = HiddenFields(html) + "&SLCINDSITU_0001=A";
            SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EENTER.&vTIPACAO=APROVAR&vTITULOSCR=TENTA&" + filters + rows, cookies);
            Assert.Contains("Selecione ao menos uma solicitação", html);
            Assert.Equal(200, SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EENTER.&vTIPACAO=APROVAR&vTITULOSCR=TENTA&" + filters + rows + "&vINDSELECAO_0001=S", cookies));
            Assert.DoesNotContain("Selecione ao menos uma solicitação", html);
            // This post has no vTIPACAO, only vSLCNRONAVEGAR, and it answers with a redirect.
            Assert.Equal(302, SiteServer.Fetch("talvinor088.aspx", out html, "_EventName=EENTER.&vSLCNRONAVEGAR=88801&" + filters, cookies));
        }
    }
}
