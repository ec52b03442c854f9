using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The links of an issue (tabt068, folder 487) through the start, with its rows in MariaDB.</summary>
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
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx", out html, post));
            Assert.Contains("Informe o nome do arquivo", html);
            Assert.Equal(200, SiteServer.Fetch("tabt068.aspx", out html, post + "sumario.html"));
            Assert.Contains("sumario.html", html);
            Assert.Equal("1\tcapa-primavera.jpg\t2\tsumario.html", Db.Mysql("SELECT FavNroSeq, FavNomArqu FROM Abt068 WHERE DocNro = 97068 ORDER BY FavNroSeq;", true).Replace("\n", "\t"));
        }
    }
}
