using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The exercises of a subscription (tpet017) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tpet017Tests
    {
        public Tpet017Tests()
        {
            SharedRows.LibrariesJournalSubscription();
        }

        // Exercises of a subscription (tpet017): Get shows an exercise with its subscription's periodical.
        [Fact]
        public void ExerciseScreenShowsTheExerciseWithItsPeriodical()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet017.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88301", "AEXNROEXER", "2026")));
            Assert.Contains("Rev.Bib.mib", html);
            Assert.Contains("480,00", html);
        }
    }
}
