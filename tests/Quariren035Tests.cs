using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The authors' actions menu (quariren035) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren035Tests
    {
        [Fact]
        public void AuthorActionsMenuShowsTheChosenAuthor()
        {
            Sql("DELETE FROM T0038 WHERE AutNro = 95151; INSERT INTO T0038 (AutNro, AutNom) VALUES (95151, 'Vasconcelos, Irene 4471');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren035.aspx?95151", out html));
            Assert.Contains("Menu de ações dos autores", html);
            Assert.Contains("Vasconcelos, Irene 4471", html);
        }
    }
}
