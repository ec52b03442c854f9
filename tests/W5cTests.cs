using System;
using Xunit;

namespace Tests
{
    /// <summary>Screens of issue 11 and 14 that call the licence's units term (pcop032): quariren084 and caltatec.</summary>
    public class W5cTests
    {
        /// <summary>The about page shows the version the settings row ID-VERSAO holds.</summary>
        [Fact]
        public void AboutPageShowsTheStoredVersion()
        {
            Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'ID-VERSAO'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('ID-VERSAO', 'Versao 7.3.84 teste');");
            try
            {
                string html;
                Assert.Equal(200, SiteServer.Fetch("quariren084.aspx", out html));
                Assert.Matches("<span id=\"span__VERSAO\"[^>]*>Versao 7.3.84 teste</span>", html);
            }
            finally { Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'ID-VERSAO';"); }
        }
    }
}
