using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The periodicals screen (tmit007, folder 570) through the start, with its rows in MariaDB.</summary>
    public class Tmit007Tests
    {
        public Tmit007Tests()
        {
            SharedRows.GazetteOfLetters();
            SharedRows.OperatorsWithAndWithoutRights();
        }

        // Periodicals (tmit007): the viewer link shows the stored periodical with its publisher's names.
        [Fact]
        public void PeriodicalScreenShowsThePeriodicalWithItsPublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit007.aspx?viewer,88701", out html, null, Operator("MIBOP1")));
            Assert.Matches("<input type=\"text\" name=\"PERDESLONG\"[^>]*value=\"Gazeta das Letras mib", html);
            Assert.Contains("Editora Aurora mib", html);
        }
    }
}
