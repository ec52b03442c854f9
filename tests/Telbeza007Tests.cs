/*
 * Fetches the language setting page, then posts Enter with a wrong password and checks that the
 * mismatch message shows and no GST017 row for LINGUAGEMW is stored.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The language setting screen (telbeza007) through the start, with its rows in MariaDB.
    /// </summary>
    public class Telbeza007Tests
    {
        [Fact]
        public void LanguageSettingScreenRefusesAWrongPassword()
        {
            // Deleting first lets the final count of 0 show that the refused post stored nothing.
            Sql("DELETE FROM GST017 WHERE CfgCod = 'LINGUAGEMW';");
            string html;
            Assert.Equal(200, SiteServer.Fetch("telbeza007.aspx", out html));
            Assert.Contains("name=\"_OPCOESLINGUAGEM\"", html);
            Assert.Contains("value=\"LINGUAGEMW\"", html);
            Assert.Equal(200, SiteServer.Fetch("telbeza007.aspx", out html, "_EventName=EENTER.&_CFGCOD=LINGUAGEMW&_OPCOESLINGUAGEM=.NET&_SENHA=errada"));
            Assert.Contains("Senha n\u00e3o confere", html);
            Assert.Equal("0", Query("SELECT COUNT(*) FROM GST017 WHERE CfgCod = 'LINGUAGEMW'"));
        }
    }
}
