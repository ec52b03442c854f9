using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The document's details and services (quariren093) through the start, with its reader login (quariren094) as W0062.</summary>
    public class Quariren093Tests
    {
        /// <summary>
        /// Confirmar of the embedded reader login runs the login's Enter, which answers in the login's own message list as
        /// the login page itself does: with the general setting's failure (README, Known faults: pgsp186's fifth output).
        /// </summary>
        [Fact]
        public void EmbeddedReaderLoginAnswersItsEnter()
        {
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren093.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("quariren093.aspx", html, "Confirmar", cookies, out html));
            Assert.Contains("Falha na configuração geral que indica campo para login do leitor", html);
        }
    }
}
