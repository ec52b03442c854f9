/*
 * Seeds a document, its type and one reservation in MariaDB, then drives the tabt020 page through
 * the site server: a fetch shows the grid, and two Enter posts try a new second row. The patrons
 * TBL1 and TBL2 are not inserted here, so the asserted names rest on the rows that
 * SharedRows.LabelPatrons leaves, which xUnit runs before each test.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The reservations of a document (tabt020) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tabt020Tests
    {
        public Tabt020Tests()
        {
            SharedRows.LabelPatrons();
        }

        [Fact]
        public void ReservationScreenShowsADocumentsReservationsAndChecksThePatronOfANewOne()
        {
            // Deletes come first so a rerun starts from the same rows, and the type row goes in
            // before the document that names it.
            Sql("DELETE FROM Abt020 WHERE DocNro = 97020; DELETE FROM T0008 WHERE DocNro = 97020; DELETE FROM T0001 WHERE TidCod = 'TBR';" +
                "INSERT INTO T0001 (TidCod, TidIndModo) VALUES ('TBR', 'M');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, DocQtdVolu, TidCod) VALUES (97020, 'Cartas do Sertão', 1, 'TBR');" +
                "INSERT INTO Abt020 (DocNro, ResNroSeq, ResDatSoli, UsbCod, ResIndAvis, ResIndCanc) VALUES (97020, 1, '2026-05-04', 'TBL1', 'N', 'A');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt020.aspx?97020", out html));
            Assert.Contains("value=\"Cartas do Sert\u00e3o\"", html);
            Assert.Contains("Quirino Abelardo", html);
            // A new reservation for a patron that does not exist is refused; one for a known patron is stored.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97020&Z258DocNro=97020&nRC_Grid1=1&nIsMod_16_0001=1&RESNROSEQ_0001=2&RESDATSOLI_0001=05/05/2026&RESINDAVIS_0001=N&RESINDCANC_0001=A&USBCOD_0001=";
            // The post ends with "USBCOD_0001=", so the appended code becomes the patron of new
            // row 2.
            Assert.Equal(200, SiteServer.Fetch("tabt020.aspx", out html, post + "TBNINGUEM"));
            Assert.Contains("o existe", html);
            Assert.Equal(200, SiteServer.Fetch("tabt020.aspx", out html, post + "TBL2"));
            Assert.Contains("Zuleide Marcondes", html);
            // Rows come back one per line, so joining them gives "1 TBL1 2 TBL2": the refused post
            // stored nothing and the seeded row is unchanged.
            Assert.Equal("1\tTBL1\t2\tTBL2", Db.Mysql("SELECT ResNroSeq, UsbCod FROM Abt020 WHERE DocNro = 97020 ORDER BY ResNroSeq;", true).Replace("\n", "\t"));
        }
    }
}
