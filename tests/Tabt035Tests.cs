using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The penalties screen (tabt035) through the start, with its rows in MariaDB.</summary>
    public class Tabt035Tests
    {
        [Fact]
        public void PenaltyScreenShowsAPenaltyAndStoresANewOneOfAKnownPatron()
        {
            Sql("DELETE FROM Abt035 WHERE CrcNroSeq IN (970351, 970352, 970353); DELETE FROM Emt011 WHERE UsbCod = 'TBM1';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, TiuCod) VALUES ('TBM1', 'Olinda Mattos', 'S', 'TBP');" +
                "INSERT INTO Abt035 (CrcNroSeq, CrcDatEmis, UsbCod, CrcValRece, CrcValBaix, CrcDesHist, CrcTipRece) VALUES (970351, '2026-05-04', 'TBM1', 12.50, 2.50, 'Atraso na devolução', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt035.aspx?viewer,970351", out html));
            Assert.Contains("value=\"Olinda Mattos\"", html);
            Assert.Contains("value=\"04/05/2026\"", html);
            // The balance is what was charged less what was paid.
            Assert.Contains("value=\"10,00\"", html);
            // A penalty of an unknown patron is refused; one of a known patron is stored.
            Assert.Equal(200, SiteServer.Fetch("tabt035.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&CRCNROSEQ=970352&CRCDATEMIS=01/06/2026&USBCOD=TBNINGUEM&CRCTIPRECE=1"));
            Assert.Contains("o existe 'Leitores (Usu", html);
            Assert.Equal(200, SiteServer.Fetch("tabt035.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&CRCNROSEQ=970353&CRCDATEMIS=01/06/2026&USBCOD=TBM1&CRCVALRECE=3%2C00&CRCTIPRECE=7"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("0\t3.00\t7\tTBM1", Db.Mysql("SELECT COUNT(*) FROM Abt035 WHERE CrcNroSeq = 970352; SELECT CrcValRece, CrcTipRece, UsbCod FROM Abt035 WHERE CrcNroSeq = 970353;", true).Replace("\n", "\t"));
        }

        // The patron lookup of the page answers only a call that carries the session's ajax key.
        [Fact]
        public void PatronLookupWithoutTheAjaxKeyIsRefused()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'TBM2'; INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, TiuCod) VALUES ('TBM2', 'Irene Paiva', 'S', 'TBP');");
            string html;
            Assert.Equal(403, SiteServer.Fetch("tabt035.aspx?gxajaxExecAct_gxLoad_7,TBM2", out html));
            Assert.DoesNotContain("Irene Paiva", html);
        }
    }
}
