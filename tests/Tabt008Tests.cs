/*
 * Exercises the tabt008 documents screen. One test opens a document with its type, then inserts
 * through raw posts: one with an unknown type is refused, one with a known type is stored. A
 * second test posts updates whose Z-prefixed fields carry the title as first read, and checks that
 * a stale title blocks the update.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The documents screen (tabt008) through the start, with its rows in MariaDB.</summary>
    public class Tabt008Tests
    {
        [Fact]
        public void DocumentScreenShowsADocumentWithItsTypeAndChecksTheType()
        {
            // The documents are deleted before their type, and the type is inserted before the
            // document that names it.
            Sql("DELETE FROM T0008 WHERE DocNro IN (97801, 97802, 97803); DELETE FROM T0001 WHERE TidCod = 'TBL';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('TBL', 'Livro raro', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesTitu, DocDatInse) VALUES (97801, 'TBL', 'Cartas do sertão', '2026-01-09');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx?viewer,97801", out html));
            Assert.Contains("value=\"Cartas do sert\u00e3o\"", html);
            Assert.Contains("value=\"Livro raro\"", html);
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97802&TIDCOD=TBQ&DOCDESTITU=Outro"));
            // Type 'TBQ' is never inserted, so the type check refuses this post. The match uses a
            // fragment of the message that leaves out its accented letter.
            Assert.Contains("o existe 'Tipo", html);
            // "Di%C3%A1rio" is the UTF-8 percent-encoding of "Diário".
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=97803&TIDCOD=TBL&DOCDESTITU=Di%C3%A1rio&DOCDATINSE=02/02/2026"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            // Two queries run in one call, and their output lines are joined by tabs: 0 rows for
            // 97802, then the title of 97803, and 'NULL' for IdiCod because the post sent no
            // language.
            Assert.Equal("0\tDi\u00e1rio\tNULL", Db.Mysql("SELECT COUNT(*) FROM T0008 WHERE DocNro = 97802; SELECT DocDesTitu, IFNULL(IdiCod, 'NULL') FROM T0008 WHERE DocNro = 97803;", true).Replace("\n", "\t"));
        }

        // A document whose title another user changed after it was read is not stored over that change; read again,
        // it is.
        [Fact]
        public void DocumentChangedByAnotherUserIsNotOverwritten()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 97811; DELETE FROM T0001 WHERE TidCod = 'TBM';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('TBM', 'Folheto', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesTitu) VALUES (97811, 'TBM', 'Cordel revisto');");
            string html;
            // The Z-prefixed fields hold the values the page read earlier. The value appended to
            // Z12DocDesTitu is the title as read, and it is compared with the stored title before
            // the update.
            string post = "_EventName=EENTER.&Mode=UPD&vMODE=UPD&DOCNRO=97811&Z5DocNro=97811&Z1TidCod=TBM&TIDCOD=TBM&DOCDESTITU=Cordel novo&Z12DocDesTitu=";
            // The stored title is "Cordel revisto" while the post claims "Cordel antigo" was read,
            // so the update is refused and the stored title stays.
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx", out html, post + "Cordel antigo"));
            Assert.Contains("foi alterado por outro usu\u00e1rio", html);
            Assert.Equal("Cordel revisto", Db.Mysql("SELECT DocDesTitu FROM T0008 WHERE DocNro = 97811;", true).Trim());
            // This time the read title matches the stored one, so "Cordel novo" is written.
            Assert.Equal(200, SiteServer.Fetch("tabt008.aspx", out html, post + "Cordel revisto"));
            Assert.Equal("Cordel novo", Db.Mysql("SELECT DocDesTitu FROM T0008 WHERE DocNro = 97811;", true).Trim());
        }
    }
}
