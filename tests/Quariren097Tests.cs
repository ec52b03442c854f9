/*
 * Checks a document's reservation queue. Cancelled rows are left out, and the remaining rows are
 * ranked from 1º. The reader's name appears when the last query field is O but not when it is L. A
 * document with no reservations gets a notice.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The reservations queue of a document (quariren097) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren097Tests
    {
        public Quariren097Tests()
        {
            // This runs before each test and supplies reader JQL1, whose rows below are not
            // otherwise inserted.
            SharedRows.QuiterioReaders();
        }

        [Fact]
        public void ReservationQueueShowsOpenReservationsAndNamesReadersOnlyToOperators()
        {
            // Row 1 is marked 'C' and dated 01/03, so it must not appear, which leaves row 2
            // (02/03) ranked 1º. Dates stored as ISO are shown as day/month/year.
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'JQR1'; INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('JQR1', 'Rosa Teixeira 8812');" +
                "DELETE FROM Abt020 WHERE DocNro = 950111; INSERT INTO Abt020 (DocNro, ResNroSeq, ResNroVolu, ResIndCanc, UsbCod, ResDatSoli, ResDatVali) VALUES " +
                "(950111, 2, 0, 'A', 'JQR1', '2026-03-02', '2026-03-09'), (950111, 1, 0, 'C', 'JQL1', '2026-03-01', '2026-03-08'), (950111, 3, 1, 'A', 'JQL1', '2026-03-03', '2026-03-10');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren097.aspx?950111,0,N,O", out html));
            Assert.Contains("<tr><td>1º</td><td>02/03/2026</td><td>09/03/2026</td><td>Rosa Teixeira 8812</td></tr>", html);
            Assert.DoesNotContain("01/03/2026", html);
            Assert.Equal(200, SiteServer.Fetch("quariren097.aspx?950111,0,N,L", out html));
            Assert.Contains("<td>02/03/2026</td>", html);
            Assert.DoesNotContain("Rosa Teixeira", html);
            // Nothing is inserted for 950112, so the empty-queue notice is expected.
            Assert.Equal(200, SiteServer.Fetch("quariren097.aspx?950112,0,N,L", out html));
            Assert.Contains("Não há reservas para este documento.", html);
        }
    }
}
