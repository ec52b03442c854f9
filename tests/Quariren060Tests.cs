/*
 * Checks the item note page against MariaDB rows. A plain GET of item 950091 shows the document's
 * title, and an Enter post that carries an operator code with no stored record is refused with a
 * message.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>The notes of an item (quariren060) through the start, with its rows in MariaDB.</summary>
    public class Quariren060Tests
    {
        [Fact]
        public void ItemNoteShowsTheTitleAndRefusesAnUnknownOperator()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 950091; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (950091, 'Cartas do Rio Verde 7731');" +
                "DELETE FROM T0049 WHERE DocNro = 950091; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, LocCod) VALUES (950091, 1, 2, 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren060.aspx?950091,1,2,0,X1", out html));
            Assert.Contains("Cartas do Rio Verde 7731", html);
            // The post reuses the same query string, so it targets the copy row inserted above.
            // The code JQNINGUEM is inserted nowhere in this test, which is why the refusal is
            // expected.
            Assert.Equal(200, SiteServer.Fetch("quariren060.aspx?950091,1,2,0,X1", out html, "_EventName=EENTER.&_USUCOD=JQNINGUEM&_SENHADIGITADA=x&_DVODESVOLUME=nota"));
            Assert.Contains("Operador sem cadastro !", html);
        }
    }
}
