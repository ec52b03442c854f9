using System;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>A transaction screen framed by a master page: its posted event runs once.</summary>
    public class Web4Tests
    {
        // Document types (tmit010, in the zenretia003 frame): Enter on a shown type saves it once; the answer tells
        // of the update alone (no "changed by another user" from a second run) and the display settings are packed
        // into TidCampo2L.
        [Fact]
        public void FramedTransactionEnterRunsOnce()
        {
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'W4X'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndForm, TidIndNroT, TidIndModo) VALUES ('W4X', 'Mapa antigo w4', 'N', 'N', 'S')");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'W4OP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('W4OP1', 'S')");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1W4OP1", "/", "localhost"));
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?W4X", out html, null, cookies));
            var form = new StringBuilder("_EventName=EENTER.&TIDCOD=W4X&TIDDES=Mapa%20novo%20w4&vTIDINDEXIBIRURL=S&vTIDTIPCOLUNACHAMADA=A");
            foreach (Match m in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState" && m.Groups[1].Value != "_EventName")
                    form.Append('&').Append(Uri.EscapeDataString(m.Groups[1].Value)).Append('=').Append(Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?W4X", out html, form.ToString(), cookies));
            Assert.Contains("Registro alterado com sucesso", html);
            Assert.DoesNotContain("alterado por outro", html);
            Assert.Equal("Mapa novo w4", Db.Scalar("SELECT TidDes FROM T0001 WHERE TidCod = 'W4X'"));
            Assert.Equal("S" + new string(' ', 8) + "A" + "0.00".PadLeft(10), Db.Scalar("SELECT TidCampo2L FROM T0001 WHERE TidCod = 'W4X'"));
        }
    }
}
