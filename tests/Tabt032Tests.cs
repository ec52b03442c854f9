/*
 * Checks the tabt032 page for a document's data. Seeded document 97032 is shown with its
 * periodicity's description. Then an update with an unknown document type is refused, and the same
 * update with the seeded type is stored.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The data of a document (tabt032) through the start, with its rows in MariaDB.</summary>
    public class Tabt032Tests
    {
        [Fact]
        public void DocumentDataScreenShowsADocumentWithItsPeriodicalAndChecksItsType()
        {
            // The document, type and periodicity all use their own test keys and are deleted
            // first, so the test can be rerun.
            Sql("DELETE FROM T0008 WHERE DocNro = 97032; DELETE FROM T0001 WHERE TidCod = 'TBG'; DELETE FROM pet001 WHERE PerNro = 97032;" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('TBG', 'Anais', 'S');" +
                "INSERT INTO pet001 (PerNro, PerDesLong) VALUES (97032, 'Mensal');" +
                "INSERT INTO T0008 (DocNro, TidCod, PerNro, DocDesPagi, DocNomCong) VALUES (97032, 'TBG', 97032, '212 p.', 'Congresso de Letras');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt032.aspx?97032", out html));
            Assert.Contains("value=\"Mensal\"", html);
            Assert.Contains("value=\"Congresso de Letras\"", html);
            // A type that does not exist is refused; with the stored type the congress is changed.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97032&Z5DocNro=97032&Z9PerNro=97032&Z1TidCod=TBG&Z503DocDesPagi=212 p.&Z508DocNomCong=Congresso de Letras" +
                "&PERNRO=97032&DOCDESPAGI=212 p.&DOCNOMCONG=Congresso de Letras e Artes&TIDCOD=";
            // The type code is appended to the shared post, first TBX, which is never inserted.
            Assert.Equal(200, SiteServer.Fetch("tabt032.aspx", out html, post + "TBX"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            Assert.Equal(200, SiteServer.Fetch("tabt032.aspx", out html, post + "TBG"));
            // Only the second post stores the longer congress name.
            Assert.Equal("Congresso de Letras e Artes", Db.Mysql("SELECT DocNomCong FROM T0008 WHERE DocNro = 97032;", true).Trim());
        }
    }
}
