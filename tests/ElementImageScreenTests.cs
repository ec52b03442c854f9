using System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The visual panel of the institutional repository (ElementImageScreen) through the start, with its
    /// rows in MariaDB.
    /// </summary>
    public class ElementImageScreenTests
    {
        // The institutional repository (elements 1, its community 9421 and the panel collection 9422 holding document
        // 94203), its module released (gst007) and the panel of three columns (GST017 TPPAINELRI).
        static void SeedRepository()
        {
            Db.Mysql("DELETE FROM T0127 WHERE RpiNroSequ IN (1, 9421, 9422); DELETE FROM T0008 WHERE DocNro = 94203; DELETE FROM GST017 WHERE CfgCod = 'TPPAINELRI';" +
                "INSERT INTO T0127 (RpiNroSequ, RpiNom, RpiTipElem, RpiNroElem, RpiInd1, RpiQtdDocu, RpiDscGera) VALUES (1, 'Repositório riv', 'RPI', 0, 'N', 0, ''), " +
                "(9421, 'Comunidade de hidrologia riv', 'COM', 1, 'N', 0, ''), (9422, 'Mapas das bacias riv', 'COL', 9421, 'S', 1, 'Cartas das bacias do estado');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, RpiNroSequ) VALUES (94203, 'Atlas das nascentes riv', 9422);" +
                "INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('TPPAINELRI', '3');" +
                "INSERT INTO gst007 (PtpCod) SELECT 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM gst007 WHERE PtpCod = 1);");
        }

        static void Released(string code, Action run)
        {
            string kept = Db.Mysql("SELECT COALESCE(PtpCampo06, '') FROM gst007 WHERE PtpCod = 1;", true);
            Db.Mysql("UPDATE gst007 SET PtpCampo06 = '" + code + "' WHERE PtpCod = 1;");
            try { run(); }
            finally { Db.Mysql("UPDATE gst007 SET PtpCampo06 = '" + kept + "' WHERE PtpCod = 1; DELETE FROM GST017 WHERE CfgCod = 'TPPAINELRI';"); }
        }

        // Visual panel of the institutional repository (ElementImageScreen): the root shows the panel's collections, a
        // collection its documents under the breadcrumb of its community, and a search with no expression is refused.
        [Fact]
        public void RepositoryPanelShowsCollectionsThenACollectionsDocuments()
        {
            SeedRepository();
            Released("LANTEVIA", () =>
            {
                var cookies = new System.Net.CookieContainer();
                string html;
                Assert.Equal(200, SiteServer.Fetch("ElementImageScreen.aspx?0", out html, null, cookies));
                Assert.Contains("Repositório riv", html);
                Assert.Contains("span_vGRDNOMIMAGEM1_0001\">Mapas das bacias riv<", html);
                Assert.Equal(200, SiteServer.Fetch("riv.aspx?9422", out html, null, cookies));
                Assert.Matches("<a id=\"vSCRNOMCOMUNIDADE\" href=\"riv.aspx\\?9421\"[^>]*>&gt; Comunidade de hidrologia riv</a>", html);
                Assert.Contains("Cartas das bacias do estado", html);
                Assert.Contains("span_vGRDNOMIMAGEM1_0001\">Atlas das nascentes riv<", html);
                string form = "_EventName=EENTER.&vSCRVALEXPRESSAO=&vSCRTIPCONSULTA=G&vSCRNROELEMENTO=9422&hsh=" +
                    Uri.EscapeDataString(System.Text.RegularExpressions.Regex.Match(html, "name=\"hsh\" id=\"hsh\" value=\"([^\"]*)\"").Groups[1].Value);
                Assert.Equal(200, SiteServer.Fetch("ElementImageScreen.aspx?9422", out html, form, cookies));
                Assert.Contains("Informe uma expressão para pesquisa", html);
            });
        }

        // Without the module's release the panel sends the reader to the message page; with no panel type set (type 1)
        // it sends the reader to the other panel, with the element asked for.
        [Fact]
        public void RepositoryPanelSendsElsewhereWithoutTheReleaseOrWithTheOtherPanelType()
        {
            SeedRepository();
            string html;
            Released("OUTRO", () =>
            {
                Assert.Equal(302, SiteServer.Fetch("ElementImageScreen.aspx?0", out html));
                Assert.StartsWith("Location: quariren049.aspx?L,", html);
            });
            Released("LANTEVIA", () =>
            {
                Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'TPPAINELRI';");
                Assert.Equal(302, SiteServer.Fetch("ElementImageScreen.aspx?9422", out html));
                Assert.StartsWith("Location: ri.aspx?9422", html);
            });
        }
    }
}
