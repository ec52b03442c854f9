using Xunit;

namespace Tests
{
    /// <summary>The readers search (quariren018) through the start, with its rows in MariaDB.</summary>
    public class Quariren018Tests
    {
        public Quariren018Tests()
        {
            SharedRows.QuiterioReaders();
        }

        [Fact]
        public void ReaderSearchListsReadersWhoseNameStartsWithTheText()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren018.aspx?JOANA%20QUI,,0", out html));
            Assert.Contains("Joana Quiterio", html);
            Assert.DoesNotContain("Jonas Quiterio", html);
        }
    }
}
