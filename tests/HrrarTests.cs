/*
 * Checks the start values hrrar offers, its refusal of a port out of range, and that a posted
 * password is not drawn back into the page.
 */
using Xunit;

namespace Tests
{
    /// <summary>The directory (LDAP) connection test (hrrar) through the start.</summary>
    public class HrrarTests
    {
        [Fact]
        public void DirectoryConnectionTestOffersItsStartValuesAndRefusesAPortOutOfRange()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hrrar.aspx", out html));
            Assert.Contains("ldap.example", html);
            // Port 99999 fails the number check, so the page stops at the message and draws no
            // 'Conexao' text.
            Assert.Equal(200, SiteServer.Fetch("hrrar.aspx", out html, "_EventName=EENTER.&_SERVERNAME=localhost&_PORT=99999"));
            Assert.Contains("Número inválido", html);
            Assert.DoesNotContain("Conexao", html);
        }

        [Fact]
        public void DirectoryConnectionTestDrawsThePasswordFieldEmptyAfterAPost()
        {
            string html;
            // The same bad port is posted with a user and password, so the page is drawn again
            // after a failed check with a password in the form.
            Assert.Equal(200, SiteServer.Fetch("hrrar.aspx", out html, "_EventName=EENTER.&_SERVERNAME=localhost&_PORT=99999&_CODUSUARIOCONEXAO=leitor&_SENHAUSUARIOCONEXAO=Senha4821"));
            Assert.Contains("Número inválido", html);
            Assert.Contains("type=\"password\"", html);
            // The field is still drawn as a password field, but without the value that was posted.
            Assert.DoesNotContain("Senha4821", html);
        }
    }
}
