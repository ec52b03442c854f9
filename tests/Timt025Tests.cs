using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>
    /// The reservations of a document (timt025) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt025Tests
    {
        static bool seeded;

        /// <summary>Document 87101 with a reservation of its volume 1 by reader CDBL1.</summary>
        public Timt025Tests()
        {
            if (seeded) return;
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            SharedRows.VisitingReader();
            Db.Mysql("DELETE FROM T0008 WHERE DocNro = 87101; DELETE FROM Abt020 WHERE DocNro = 87101;" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (87101, 'Atlas antigo cad', 'LIV');" +
                "INSERT INTO Abt020 (DocNro, ResNroSeq, ResDatSoli, ResIndOrig, ResNroVolu, ResIndAvis, ResIndCanc, ResDatVali, ResNroTomo, UsbCod) " +
                "VALUES (87101, 1, '2026-11-03', 'O', 1, 'N', 'A', '2026-11-10', 0, 'CDBL1');");
            seeded = true;
        }

        // Reservations of a document (timt025): the document of the address with its reservations and their readers.
        [Fact]
        public void ReservationScreenShowsTheDocumentsReservations()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt025.aspx?viewer,87101", out html, null, Operator()));
            Assert.Contains("Atlas antigo cad", html);
            Assert.Contains("Leitor visitante cad", html);
            Assert.Contains("10/11/2026", html);
        }

        // Voltar and the two e-mail buttons send the browser to the pages their events name, with the document.
        [Fact]
        public void VoltarAndTheEmailButtonsSendTheBrowserToTheirPages()
        {
            var cookies = Operator();
            string html, answer;
            Assert.Equal(200, SiteServer.Fetch("timt025.aspx?87101", out html, null, cookies));
            Assert.Equal(302, PageForm.Post("timt025.aspx?87101", html, "Voltar", cookies, out answer));
            Assert.StartsWith("Location: timt051.aspx?87101\n", answer);
            Assert.Equal(302, PageForm.Post("timt025.aspx?87101", html, "Envia e-mail chegada", cookies, out answer));
            Assert.StartsWith("Location: talvinor053.aspx?87101,CHEGADA%23\n", answer);
            Assert.Equal(302, PageForm.Post("timt025.aspx?87101", html, "Envia e-mail validade", cookies, out answer));
            Assert.StartsWith("Location: talvinor053.aspx?87101,VALIDADE\n", answer);
        }
    }
}
