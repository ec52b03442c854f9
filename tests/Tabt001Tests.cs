/*
 * Opens a document type through the viewer URL and checks its description and material, then
 * inserts a new type twice by posting the raw form fields to tabt001.aspx. The second post with
 * the same code must be refused and leave a single row.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The document types screen (tabt001) through the start, with its rows in MariaDB.</summary>
    public class Tabt001Tests
    {
        [Fact]
        public void DocumentTypeScreenShowsATypeAndStoresANewOneOnce()
        {
            Sql("DELETE FROM T0001 WHERE TidCod IN ('TBD', 'TBE');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo, TidCodMate, TidQtdDias) VALUES ('TBD', 'Partitura', 'N', 'MUS', 7);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt001.aspx?viewer,TBD", out html));
            Assert.Contains("value=\"Partitura\"", html);
            Assert.Contains("<option value=\"MUS\" selected=\"selected\">", html);
            // "EENTER." with Mode and vMODE set to INS asks the page to insert. The same string is
            // posted again below, so the two requests differ in nothing but what is stored.
            string post = "_EventName=EENTER.&Mode=INS&vMODE=INS&TIDCOD=tbe&TIDDES=Mapa+mural&TIDQTDDIAS=14&TIDINDMODO=N&TIDCODMATE=MAP";
            Assert.Equal(200, SiteServer.Fetch("tabt001.aspx", out html, post));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            // With true, Db.Mysql returns the row's columns joined by tabs, so the description,
            // day count and material are compared in one string.
            Assert.Equal("Mapa mural\t14\tMAP", Db.Mysql("SELECT TidDes, TidQtdDias, TidCodMate FROM T0001 WHERE TidCod = 'TBE';", true));
            // The same code again is refused as a duplicate.
            Assert.Equal(200, SiteServer.Fetch("tabt001.aspx", out html, post));
            Assert.Contains("<span class=\"ErrorMessages\">Os dados n\u00e3o foram gravados</span>", html);
            // A count of 1 after the refused post shows that the duplicate added no second row.
            Assert.Equal("1", Db.Mysql("SELECT COUNT(*) FROM T0001 WHERE TidCod = 'TBE';", true));
        }
    }
}
