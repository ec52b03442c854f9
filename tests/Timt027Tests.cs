using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The receipts of a reader (timt027) through the start, with its rows in MariaDB.</summary>
    public class Timt027Tests
    {
        static bool seeded;

        /// <summary>Receipt 87101 of reader CDBL1: 10.00 charged, 2.50 paid.</summary>
        public Timt027Tests()
        {
            if (seeded) return;
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            SharedRows.VisitingReader();
            Db.Mysql("DELETE FROM Abt035 WHERE CrcNroSeq = 87101;" +
                "INSERT INTO Abt035 (CrcNroSeq, CrcDatEmis, UsbCod, CrcValRece, CrcValBaix, CrcDesHist, CrcTipRece, CrcCodUnid, CrcIndInte, CrcCodOper) " +
                "VALUES (87101, '2026-11-02', 'CDBL1', 10.00, 2.50, 'Multa de atraso cad', 1, 1, 'N', 'CDBOP1');");
            seeded = true;
        }

        // Receipts of a reader (timt027): the receipt of the number in the address with its reader's name and balance.
        [Fact]
        public void ReceiptScreenShowsTheReceiptWithItsBalance()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt027.aspx?87101", out html, null, Operator()));
            Assert.Contains("Multa de atraso cad", html);
            Assert.Contains("Leitor visitante cad", html);
            Assert.Contains("7,50", html);
        }

        // Enter on the receipt read from the address saves its new history.
        [Fact]
        public void ReceiptScreenUpdatesTheHistory()
        {
            PostForm("timt027.aspx?87101", "_EventName", "EENTER.", "CRCNROSEQ", "87101", "CRCCODOPER", "CDBOP1", "CRCVALBAIX", "2,50", "CRCINDINTE", "N",
                "CRCDESHIST", "Multa revista cad");
            Assert.Equal("Multa revista cad", Convert.ToString(Db.Scalar("SELECT CrcDesHist FROM Abt035 WHERE CrcNroSeq = 87101")));
        }
    }
}
