using Xunit;
using static Tests.SignedInOperator;

namespace Tests
{
    /// <summary>The test page hteste3 through the start.</summary>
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

        // Confirmar with an impossible Devolução Efetiva: the field's message, and Enter does not run.
        [Fact]
        public void ConfirmarWithAnInvalidDateShowsTheMessageWithoutRunningEnter()
        {
            string html, answer;
            Assert.Equal(200, SiteServer.Fetch("hteste3.aspx", out html, null, Operator()));
            Assert.Equal(200, PageForm.Post("hteste3.aspx", html, "Confirmar", Operator(), out answer, "vSCRDATDEVOLUCAOEFETIVA", "31/02/2026"));
            Assert.Contains("Data inválida em Devolução Efetiva", answer);
            Assert.DoesNotContain("agora vou buscar a comunidade", answer);
        }
    }
}
