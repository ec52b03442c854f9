using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The periodicals screen in its older form (tpet001, folder 578) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tpet001Tests
    {
        public Tpet001Tests()
        {
            SharedRows.GazetteOfLetters();
        }

        // Periodicals in the older form (tpet001): Get shows the periodical with its periodicity and publisher.
        [Fact]
        public void OlderPeriodicalScreenShowsThePeriodicalWithItsPublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet001.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "PERNRO", "88701")));
            Assert.Contains("Gazeta das Letras mib", html);
            Assert.Contains("Mensal mib", html);
            Assert.Contains("Editora Aurora mib", html);
        }
    }
}
