/*
 * Checks the tabt051 page. Seeded document 97811 is shown with its type's description, an insert
 * naming language QQQ is refused, and an insert with no language is stored.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The second documents screen (tabt051) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tabt051Tests
    {
        [Fact]
        public void SecondDocumentScreenShowsADocumentAndChecksItsLanguage()
        {
            // All three document numbers are cleared first, so the checks below start from no
            // rows.
            Sql("DELETE FROM T0008 WHERE DocNro IN (97811, 97812, 97813); DELETE FROM T0001 WHERE TidCod = 'TBM';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('TBM', 'Mapa antigo', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesTitu) VALUES (97811, 'TBM', 'Carta da capitania');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt051.aspx?viewer,97811", out html));
            Assert.Contains("value=\"Carta da capitania\"", html);
            Assert.Contains("value=\"Mapa antigo\"", html);
            // No language is seeded, so QQQ does not exist.
            Assert.Equal(200, SiteServer.Fetch("tabt051.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97812&TIDCOD=TBM&IDICOD=QQQ&DOCDESTITU=Outra"));
            Assert.Contains("o existe 'Idioma'.", html);
            Assert.Equal(200, SiteServer.Fetch("tabt051.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97813&TIDCOD=TBM&DOCDESTITU=Planta"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            // Both query outputs are read as one tab-joined line: no row for 97812, then 97813
            // with its title.
            Assert.Equal("0\tPlanta", Db.Mysql("SELECT COUNT(*) FROM T0008 WHERE DocNro = 97812; SELECT DocDesTitu FROM T0008 WHERE DocNro = 97813;", true).Replace("\n", "\t"));
        }
    }
}
