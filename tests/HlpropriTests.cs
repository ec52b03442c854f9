using Xunit;

namespace Tests
{
    /// <summary>
    /// The prompt of the copies' owners (hlpropri) through the start, with its rows in MariaDB.
    /// </summary>
    public class HlpropriTests
    {
        public HlpropriTests()
        {
            SharedRows.ScoresType();
        }

        [Fact]
        public void OwnerHelpListsTheOwnersOfTheGenericTable()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlpropri.aspx", out html));
            Assert.Contains("Fundacao Ribeira Alta 5821", html);
        }
    }
}
