using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The issues received of a subscription (tpet019, folder 585) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tpet019Tests
    {
        public Tpet019Tests()
        {
            SharedRows.LibrariesJournalSubscription();
            SharedRows.OperatorsWithAndWithoutRights();
        }

    
        // Issues received of a subscription (tpet019): the issue of the key in the link comes with its periodical.
        [Fact]
        public void IssueScreenShowsTheIssueWithItsPeriodical()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet019.aspx?88301,2026,3,N", out html, null, Operator("MIBOP1")));
            Assert.Matches("<input type=\"text\" name=\"ASFDESPERI\"[^>]*value=\"Marco de 2026 mib", html);
            Assert.Contains("Revista de Bibliotecas mib", html);
        }

        // An issue of a subscription that does not exist reports the missing subscription.
        [Fact]
        public void IssueScreenReportsAMissingSubscription()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet019.aspx?88309,2026,3,N", out html, null, Operator("MIBOP1")));
            Assert.Contains("<span class=\"ErrorMessages\">Não existe 'Assinatura'.</span>", html);
            Assert.DoesNotContain("Marco de 2026 mib", html);
        }
    }
}
