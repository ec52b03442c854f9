/*
 * Seeds a fixed set of penalties and drives the penalties list through its Refresh, Enter and
 * 'RECEBER' events, checking which penalty numbers and balances are drawn. Every request carries
 * the same Period filters and Unit7Operator's cookies, so only the write-off, integration, patron
 * and ticked-row fields change between cases.
 */
using Xunit;
using static Tests.Unit7Operator;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>The penalties list (talvinor120) through the start, with its rows in MariaDB.</summary>
    public class Talvinor120Tests
    {
        /// <summary>Patrons PNLA (Ana) and PNLB (Bruno); Ana's penalty 912001 of 2026-03-10 open, 912002 of 2026-03-11 written off, Bruno's 912003 open.</summary>
        static void Penalties()
        {
            // The rows are deleted and reinserted by number on each call, so every test starts
            // from the same three penalties. The open ones carry the lowest date as their
            // write-off date, and only 912003 is marked integrated ('S').
            Db.Mysql("DELETE FROM Abt035 WHERE CrcNroSeq BETWEEN 912001 AND 912003; DELETE FROM Emt011 WHERE UsbCod IN ('PNLA', 'PNLB');" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, TiuCod) VALUES ('PNLA', 'Ana t120', 'ANA t120', 'ALU'), ('PNLB', 'Bruno t120', 'BRUNO t120', 'PRO');" +
                "INSERT INTO Abt035 (CrcNroSeq, UsbCod, CrcDatEmis, CrcDatBaix, CrcValRece, CrcValBaix, CrcDesHist, CrcCodUnid, CrcTipRece, CrcIndInte, CrcCodOper) VALUES " +
                "(912001, 'PNLA', '2026-03-10', '0001-01-01', 12.50, 2.50, 'Atraso t120 um', 7, 1, 'N', 'UN7OP')," +
                "(912002, 'PNLA', '2026-03-11', '2026-03-12', 5.00, 5.00, 'Atraso t120 dois', 7, 1, 'N', 'UN7OP')," +
                "(912003, 'PNLB', '2026-03-11', '0001-01-01', 3.00, 0, 'Atraso t120 tres', 7, 1, 'S', 'UN7OP');");
        }

        /// <summary>
        /// The emission range spans both seeded issue days, unit 7 matches CrcCodUnid, and 12 rows
        /// per page is more than the three penalties.
        /// </summary>
        const string Period = "vDATEMISINI=10/03/2026&vDATEMISFIM=11/03/2026&vSCRCODUNIDADEDEPOSITARIA=7&vSCRQTDLINHAS=12";

        [Fact]
        public void PenaltiesListShowsThePenaltiesOfTheFiltersWithTheirBalance()
        {
            Penalties();
            string html;
            // Open only (N), any integration, patron name ANA: 912002 drops out as written off and
            // 912003 as another patron's.
            Assert.Equal(200, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=N&vSCRINDINTEGRADOS=A&vNOMUSUARIO=ANA", Operator()));
            Assert.Contains("<span id=\"span_CRCNROSEQ_0001\">912001</span>", html);
            // The balance is received minus written-off value, 12.50 − 2.50 = 10,00, drawn with a
            // decimal comma.
            Assert.Contains("<span id=\"span_CRCVALSALD_0001\">10,00</span>", html);
            Assert.DoesNotContain(">912002<", html);
            Assert.DoesNotContain(">912003<", html);
        }

        [Fact]
        public void PenaltiesListFiltersByWriteOffIntegrationAndPatron()
        {
            Penalties();
            string html;
            // S lists only written-off penalties and A lists both states; the integration filter S
            // on the next fetch keeps only the row whose CrcIndInte is S.
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=S&vSCRINDINTEGRADOS=A", Operator());
            Assert.Contains(">912002</span>", html);
            Assert.DoesNotContain(">912001<", html);
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=A&vSCRINDINTEGRADOS=S", Operator());
            Assert.Contains(">912003</span>", html);
            Assert.DoesNotContain(">912001<", html);
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + Period + "&vINDBAIXADAS=A&vSCRINDINTEGRADOS=A&vUSBCOD=PNLB", Operator());
            Assert.Contains(">912003</span>", html);
            Assert.DoesNotContain(">912002<", html);
        }

        [Fact]
        public void PenaltiesListReceivesTheTickedPenaltiesOfOnePatronOnly()
        {
            Penalties();
            var cookies = Operator();
            string filters = Period + "&vINDBAIXADAS=N&vSCRINDINTEGRADOS=A", html;
            SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EREFRESH.&" + filters, cookies);
            // With open only, 912001 and 912003 remain and 912003 is the second grid row, so rows
            // 0001 and 0002 belong to different patrons.
            Assert.Contains("<span id=\"span_CRCNROSEQ_0002\">912003</span>", html);
            // HiddenFields carries the page's hidden fields, and each row gets a receipt type of
            // 1, so only the ticks differ between the two posts.
            string rows = HiddenFields(html) + "&CRCTIPRECE_0001=1&CRCTIPRECE_0002=1";
            Assert.Equal(200, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=E'RECEBER'.&" + filters + rows + "&vOP_0001=S&vOP_0002=S", cookies));
            Assert.Contains("Todas as penalidades marcadas devem ser do mesmo usuário", html);
            // Ticking a single row passes the same-patron check, and the page answers with a
            // redirect (302).
            Assert.Equal(302, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=E'RECEBER'.&" + filters + rows + "&vOP_0001=S", cookies));
        }

        [Fact]
        public void PenaltiesListGoToWithoutANumberAsksForIt()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor120.aspx", out html, "_EventName=EENTER.&" + Period + "&vINDBAIXADAS=A&vSCRINDINTEGRADOS=A&vSCRCODPENALIDADE=0", Operator()));
            Assert.Contains("Informe o número da penalidade", html);
        }
    }
}
