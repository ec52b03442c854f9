using System;
using Xunit;
using static Tests.EnterPost;

namespace Tests
{
    /// <summary>
    /// The links of a document's items (tabt072) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tabt072Tests
    {
        static void SeedDocument(int doc)
        {
            Db.Mysql("DELETE FROM T0062 WHERE DocNro = " + doc + "; DELETE FROM T0008 WHERE DocNro = " + doc + ";" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, DocNomApli) VALUES (" + doc + ", 'Atlas t72', 'W');" +
                "INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviNomArqu, DviTipArqu, DviDesVinc, DviCampo1L) " +
                "VALUES (" + doc + ", 1, 1, 'capa-t72.pdf', '08', 'Capa do atlas', '');");
        }

        // Links of a document's items (tabt072): the document's stored link is shown in its row; a posted Enter
        // stores a link typed in a blank row and a changed description of the stored one.
        [Fact]
        public void DocumentLinksScreenShowsAndStoresLinks()
        {
            SeedDocument(87201);
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt072.aspx?87201", out html));
            Assert.Matches("<input type=\"text\" name=\"DVINOMARQU_0001\"[^>]*value=\"capa-t72.pdf", html);
            PostForm("tabt072.aspx?87201", "DVIDESVINC_0001", "Capa colorida", "DVINROITEM_0002", "1", "DVINROVINC_0002", "2",
                "DVINOMARQU_0002", "http://localhost/sumario", "DVITIPARQU_0002", "09");
            Assert.Equal("Capa colorida", Convert.ToString(Db.Scalar("SELECT DviDesVinc FROM T0062 WHERE DocNro = 87201 AND DviNroItem = 1 AND DviNroVinc = 1")));
            Assert.Equal("09", Convert.ToString(Db.Scalar("SELECT DviTipArqu FROM T0062 WHERE DocNro = 87201 AND DviNroItem = 1 AND DviNroVinc = 2")));
        }

        // tabt072's rows: a type outside the list stores no row of the post; a row marked by 1 typed in its delete cell is removed.
        [Fact]
        public void DocumentLinkRowsCheckTheTypeAndDelete()
        {
            SeedDocument(87202);
            string html = PostForm("tabt072.aspx?87202", "DVIDESVINC_0001", "Capa nova", "DVINROITEM_0002", "2", "DVINROVINC_0002", "1",
                "DVINOMARQU_0002", "x.pdf", "DVITIPARQU_0002", "07");
            Assert.Contains("Campo Tipo fora da faixa", html);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 87202")));
            Assert.Equal("Capa do atlas", Convert.ToString(Db.Scalar("SELECT DviDesVinc FROM T0062 WHERE DocNro = 87202")));
            Assert.Equal(200, SiteServer.Fetch("tabt072.aspx?87202", out html));
            Assert.Equal(200, PageForm.Post("tabt072.aspx?87202", html, "Confirmar", null, out html, "vNRCDDELETED_53_0001", "1"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 87202")));
        }
    }
}
