using Xunit;

namespace Tests
{
    /// <summary>The about page (quariren084) through the start, with its rows in MariaDB.</summary>
    public class Quariren084Tests
    {
        /// <summary>
        /// The about page shows the version the settings row ID-VERSAO holds. The setup row T0027 is set aside while it
        /// runs: with no row no document is released, while a row whose licence fields are blank stops pcop022.
        /// </summary>
        [Fact]
        public void AboutPageShowsTheStoredVersion()
        {
            Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'ID-VERSAO'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('ID-VERSAO', 'Versao 7.3.84 teste');");
            try
            {
                Db.WithoutSetupRow(() =>
                {
                    string html;
                    Assert.Equal(200, SiteServer.Fetch("quariren084.aspx", out html));
                    Assert.Matches("<span id=\"span__VERSAO\"[^>]*>Versao 7.3.84 teste</span>", html);
                });
            }
            finally { Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'ID-VERSAO';"); }
        }
    }
}
