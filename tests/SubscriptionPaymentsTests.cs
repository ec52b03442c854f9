using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The payments of a subscription's exercise (tpet004, folder 580) through the start, with its rows in MariaDB.
    /// </summary>
    public class SubscriptionPaymentsTests
    {
        public SubscriptionPaymentsTests()
        {
            SharedRows.LibrariesJournalSubscription();
        }

        // Subscription payments (tpet004): Get shows an exercise of a subscription with its installments.
        [Fact]
        public void PaymentScreenShowsTheExerciseWithItsInstallments()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet004.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88301", "AEXNROEXER", "2026")));
            Assert.Contains("NF-MIB", html);
            Assert.Contains("40,00", html);
        }
    }
}
