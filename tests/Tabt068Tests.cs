/*
 * Exercises tabt068, the file links of one volume: each test seeds a T0050 row and its Abt068
 * links under its own document number, fetches the page by the five key values, posts, and reads
 * Abt068 back in FavNroSeq order. The first test writes its post body by hand; the other two use
 * PageForm.Post with one CookieContainer shared by fetch and post.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The links of an issue (tabt068) through the start, with its rows in MariaDB.</summary>
    public class Tabt068Tests
    {
        [Fact]
        public void IssueLinksScreenShowsAnIssuesLinksAndNumbersANewOne()
        {
            Sql("DELETE FROM Abt068 WHERE DocNro = 97068; DELETE FROM T0050 WHERE DocNro = 97068;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (97068, 761, 1, 3, 0);" +
                "INSERT INTO Abt068 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq, FavNomArqu, FavTipArqu) VALUES (97068, 761, 1, 3, 0, 1, 'capa-primavera.jpg', '01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx?97068,761,1,3,0", out html));
            Assert.Contains("capa-primavera.jpg", html);
            // A new link needs the file's name; with one it is stored under the next number.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97068&UNDCOD=761&DOENROSEQU=1&DVONROVOLU=3&DVONROTOMO=0&nRC_Grid1=1" +
                "&nIsMod_50_0001=1&FAVNROSEQ_0001=0&FAVTIPARQU_0001=09&FAVNOMARQU_0001=";
            // FAVNOMARQU_0001 is empty, so the new row must be refused with the file-name message.
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx", out html, post));
            Assert.Contains("Informe o nome do arquivo", html);
            // Appending the name to the same body completes it; FAVNROSEQ_0001, posted as 0, is
            // stored as 2, the number after the seeded 1.
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx", out html, post + "sumario.html"));
            Assert.Contains("sumario.html", html);
            // Replace turns the row breaks into tabs, so both rows compare as one line in
            // FavNroSeq order.
            Assert.Equal("1\tcapa-primavera.jpg\t2\tsumario.html", Db.Mysql("SELECT FavNroSeq, FavNomArqu FROM Abt068 WHERE DocNro = 97068 ORDER BY FavNroSeq;", true).Replace("\n", "\t"));
        }

        // A stored link's type changed in its row and confirmed is stored, the other link left as it was.
        [Fact]
        public void ChangedTypeOfAStoredLinkIsStored()
        {
            // Link 2 starts with type 04 so the posted 05 is a real change.
            Sql("DELETE FROM Abt068 WHERE DocNro = 97069; DELETE FROM T0050 WHERE DocNro = 97069;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (97069, 761, 1, 4, 0);" +
                "INSERT INTO Abt068 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq, FavNomArqu, FavTipArqu) VALUES " +
                "(97069, 761, 1, 4, 0, 1, 'capa-outono.jpg', '01'), (97069, 761, 1, 4, 0, 2, 'indice-outono.doc', '04');");
            var cookies = new System.Net.CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx?97069,761,1,4,0", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt068.aspx", html, "Confirmar", cookies, out html, "FAVTIPARQU_0002", "05"));
            // The response must not carry the changed-by-another message.
            Assert.DoesNotContain("alterado por outro", html);
            // Link 1 keeps 01 and link 2 now holds 05.
            Assert.Equal("1\t01\t2\t05", Db.Mysql("SELECT FavNroSeq, FavTipArqu FROM Abt068 WHERE DocNro = 97069 ORDER BY FavNroSeq;", true).Replace("\n", "\t"));
        }

        // A file name typed into a blank row of an issue is stored as a new link under the next number.
        [Fact]
        public void FileNameTypedIntoABlankRowIsStoredAsANewLink()
        {
            // One link is seeded, so row 0002 of the page is the blank one.
            Sql("DELETE FROM Abt068 WHERE DocNro = 97070; DELETE FROM T0050 WHERE DocNro = 97070;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (97070, 761, 1, 5, 0);" +
                "INSERT INTO Abt068 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq, FavNomArqu, FavTipArqu) VALUES (97070, 761, 1, 5, 0, 1, 'capa-inverno.jpg', '01');");
            var cookies = new System.Net.CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx?97070,761,1,5,0", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt068.aspx", html, "Confirmar", cookies, out html, "FAVNOMARQU_0002", "resenha-inverno.pdf"));
            // The new file is stored under FavNroSeq 2, after the seeded link.
            Assert.Equal("1\tcapa-inverno.jpg\t2\tresenha-inverno.pdf", Db.Mysql("SELECT FavNroSeq, FavNomArqu FROM Abt068 WHERE DocNro = 97070 ORDER BY FavNroSeq;", true).Replace("\n", "\t"));
        }
    }
}
