using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The publishers screen (tmit006) through the start, with its rows in MariaDB.</summary>
    public class Tmit006Tests
    {
        public Tmit006Tests()
        {
            SharedRows.GazetteOfLetters();
            SharedRows.OperatorsWithAndWithoutRights();
        }

        // Publishers (tmit006): the viewer link shows the stored publisher.
        [Fact]
        public void PublisherScreenShowsThePublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit006.aspx?viewer,88702", out html, null, Operator("MIBOP1")));
            Assert.Matches("<input type=\"text\" name=\"EDINOMCOMP\"[^>]*value=\"Edicoes Boreal mib", html);
            Assert.Contains("Recife mib", html);
        }
    }
}
