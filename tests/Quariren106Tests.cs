using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The social network links of a document (quariren106) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren106Tests
    {
        [Fact]
        public void SocialNetworkPanelListsOnlyTheItemsFacebookLinks()
        {
            // The blog row is excluded because of its host, and the item-1 row because of its item
            // number, even though its address is on facebook.com.
            Sql("DELETE FROM T0062 WHERE DocNro = 950101; INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviDesVinc, DviDscURL) VALUES " +
                "(950101, 0, 1, 'Pagina do livro', 'https://www.facebook.com/livro9511'), (950101, 0, 2, 'Resenha', 'https://blog.example.org/r')," +
                "(950101, 0, 3, '', 'https://facebook.com/grupo9512'), (950101, 1, 1, 'Outro volume', 'https://facebook.com/vol1');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren106.aspx?950101,0", out html));
            Assert.Contains("<a href=\"https://www.facebook.com/livro9511\" target=\"_blank\">Pagina do livro</a>", html);
            // Row 3 has an empty description, so its address becomes the link text.
            Assert.Contains(">https://facebook.com/grupo9512</a>", html);
            Assert.DoesNotContain("Resenha", html);
            Assert.DoesNotContain("Outro volume", html);
        }
    }
}
