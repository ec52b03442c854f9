using System;
using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>bravano (Lista de penalidades), brought in by w4j, with its penalties in MariaDB.</summary>
    public class W4jTests
    {
        // Two penalties of reader W4J1 emitted today: 94101 not settled (the empty date), 94102 settled.
        static void Seed()
        {
            Db.Mysql("DELETE FROM Abt035 WHERE CrcNroSeq IN (94101, 94102); DELETE FROM Emt011 WHERE UsbCod = 'W4J1';" +
                "DELETE FROM T0017 WHERE UsuCod = 'W4JOP1';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('W4J1', 'Leitora Penalizada', 'ALU');" +
                "INSERT INTO T0017 (UsuCod, UsuDesSenh, UsuInd2, UsuIndSoli) VALUES ('W4JOP1', 'SEGREDO', 'N', '0');" +
                "INSERT INTO Abt035 (CrcNroSeq, UsbCod, CrcDatEmis, CrcDatBaix, CrcValRece, CrcDesHist, CrcCodUnid, CrcTipRece) VALUES" +
                " (94101, 'W4J1', CURDATE(), '0001-01-01', 12.50, 'Atraso na devolucao', 3, 1)," +
                " (94102, 'W4J1', CURDATE(), CURDATE(), 4.00, 'Segunda via', 3, 5);");
        }

        static CookieContainer Operator()
        {
            var cookies = new CookieContainer();
            cookies.Add(new Cookie("multiacervoidoperador", "1W4JOP1", "/", "localhost"));
            return cookies;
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
    }
}
