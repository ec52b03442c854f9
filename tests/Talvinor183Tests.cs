using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The donations management screen (talvinor183) through the start.</summary>
    public class Talvinor183Tests
    {
        /// <summary>The donations management screen is switched off: its start sends the operator to the notice page
        /// saying so.</summary>
        [Fact]
        public void DonationsManagementScreenSaysItIsSwitchedOff()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("talvinor183.aspx", out html, null, Cataloguer()));
            Assert.StartsWith("Location: quariren049.aspx?FUNCAO+DESATIVADA", html);
        }
    }
}
