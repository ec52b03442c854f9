using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The circulation route of a subscription by reader (tpet011, folder 583) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class ReaderRouteTests
    {
        public ReaderRouteTests()
        {
            SharedRows.GazetteOfLetters();
        }

        // Circulation route by reader (tpet011): Get shows the subscription's periodical and the readers it goes to.
        [Fact]
        public void ReaderRouteScreenShowsTheSubscriptionWithItsReaders()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet011.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88401")));
            Assert.Contains("Gazeta das Letras mib", html);
            Assert.Contains("Leitor Circulante mib", html);
        }
    }
}
