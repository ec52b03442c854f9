using Xunit;
using static Tests.SignedInOperator;

namespace Tests
{
    /// <summary>The test page hteste3 (folder 402) through the start.</summary>
    public class Hteste3Tests
    {
        // Test page hteste3: its start message and default fields; Enter looks up the community of the unit's element.
        [Fact]
        public void TestPageShowsItsStartMessageAndRunsEnter()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hteste3.aspx", out html, null, Operator()));
            Assert.Contains("Teste Pensa-B nova versao", html);
            Assert.Contains("value=\"ALU\"", html);
            Assert.Equal(200, SiteServer.Fetch("hteste3.aspx", out html, "_EventName=EENTER.&vSCRNROUNIDADEDEPOSITARIA=1&vSCRDATDEVOLUCAOEFETIVA=01/02/2026&vSCRDATDEVOLUCAOPREVISTA=01/02/2026", Operator()));
            Assert.Contains("agora vou buscar a comunidade", html);
            Assert.Contains("retornei com", html);
        }
    }
}
