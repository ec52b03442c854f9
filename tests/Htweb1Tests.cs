/*
 * Posts Enter to htweb1 with a typed origin after storing one reader, then checks the page for the
 * reader's name, the origin and Enter's message.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The general web test page (htweb1) through the start, with its rows in MariaDB.</summary>
    public class Htweb1Tests
    {
        [Fact]
        public void WebTestPageShowsTheLastReaderAndHandsTheTypedOriginToItsComponent()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'ZZZZZQW1'; INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('ZZZZZQW1', 'Wanda Teste Web');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("htweb1.aspx", out html, "_EventName=EENTER.&_ORIGEM=balcao"));
            // Left unclosed, the quote lets the match hold whatever follows the name in the value.
            Assert.Contains("value=\"Wanda Teste Web", html);
            Assert.Contains("Origem: balcao", html);
            Assert.Contains("TECREI ENTER AS", html);
        }
    }
}
