using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>The catalogue home page through the start (SiteServer), with its data in MariaDB.</summary>
    public class WebTests
    {
        static bool seeded;
        public WebTests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        /// <summary>Runs SQL on the application's database with the mysql client.</summary>
        static void Sql(string sql)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mysql", "-u root " + (Environment.GetEnvironmentVariable("GX_DB") ?? "catalog"))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception(err);
            }
        }

        /// <summary>The home page's data: parameters (login not required, no maintenance), one material type.</summary>
        public static void Seed()
        {
            Sql("DELETE FROM CPT005; INSERT INTO CPT005 (ParCod, ParTipForm, ParDesEndE, ParIndLogi, ParInd3, ParCampo1L, ParQtdAces) " +
                "VALUES (1, 'F', 'biblioteca@example.org', 'N', 'N', '245abS0100010001NN', 0);" +
                "DELETE FROM T0001 WHERE TidCod = 'MPA'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('MPA', 'Mapas antigos 7431', 'S');");
        }

        static string Form(string expression)
        {
            return "_EventName=" + Uri.EscapeDataString("EENTER.") + "&vTIPCONS1=G&vINCLUIPERIODICO=S&vTIDCOD=000&vINDDEVETEREXEMPLAR=S" +
                "&vUNDLOCCOD=" + Uri.EscapeDataString("     0") + "&vEXPRESSAO1=" + Uri.EscapeDataString(expression);
        }

        [Fact]
        public void HomePageRendersTheSearchFormWithTheStoredMaterialTypes()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("", out html));
            Assert.Contains("<form id=\"MAINFORM\"", html);
            Assert.Contains("name=\"vEXPRESSAO1\"", html);
            Assert.Contains("<option value=\"MPA\">Mapas antigos 7431</option>", html);
        }

        [Fact]
        public void QuickSearchWithoutExpressionShowsTheScreensMessage()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("CatalogHomePage.aspx", out html, Form("")));
            Assert.Contains("<span class=\"ErrorMessages\">Informe a express\u00e3o de busca.</span>", html);
        }

        [Fact]
        public void QuickSearchRedirectsToTheSearchPageWithItsParameters()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("CatalogHomePage.aspx", out html, Form("darwin")));
            Assert.StartsWith("Location: zaldavan.aspx?000,0,0,0,9999,,G,darwin,,,F,,S,S,S", html);
        }
    }
}
