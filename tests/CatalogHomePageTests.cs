/*
 * The tests fetch the catalogue home page (empty path) and post to CatalogHomePage.aspx, checking
 * renders, redirects, errors and ajax answers. They rely on one seeded parameters row, one
 * material type and one reader. Form builds the quick search post, and EncryptMarker builds the
 * encrypted query that the ajax path needs. A test that changes the parameters row puts it back in
 * a finally block, so the next test sees the seeded values.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>The catalogue home page (CatalogHomePage) through the start, with its rows in MariaDB.</summary>
    public class CatalogHomePageTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, and this static flag keeps Seed to one run
        /// per process.
        /// </summary>
        static bool seeded;
        public CatalogHomePageTests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        /// <summary>The home page's data: parameters (login not required, no maintenance), one material type, one reader.</summary>
        public static void Seed()
        {
            // The upsert resets row 1's flags and free field even if an earlier run left other
            // values. ParQtdAces is set only when the row is new.
            Sql("INSERT INTO cpt005 (ParCod, ParTipForm, ParDesEndE, ParIndLogi, ParInd3, ParCampo1L, ParQtdAces) " +
                "VALUES (1, 'F', 'biblioteca@example.org', 'N', 'N', '245abS0100010001NN', 0) ON DUPLICATE KEY UPDATE ParTipForm = 'F', " +
                "ParDesEndE = 'biblioteca@example.org', ParIndLogi = 'N', ParInd3 = 'N', ParCampo1L = '245abS0100010001NN';" +
                "DELETE FROM T0001 WHERE TidCod = 'MPA'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('MPA', 'Mapas antigos 7431', 'S');" +
                "DELETE FROM Emt011 WHERE UsbCod = 'LEIT1'; INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('LEIT1', 'Ana Reader');");
        }

        /// <summary>
        /// The fixed fields stand for the page's search controls. Only the expression changes from
        /// one test to the next.
        /// </summary>
        static string Form(string expression)
        {
            return "_EventName=" + Uri.EscapeDataString("EENTER.") + "&vTIPCONS1=G&vINCLUIPERIODICO=S&vTIDCOD=000&vINDDEVETEREXEMPLAR=S" +
                "&vUNDLOCCOD=" + Uri.EscapeDataString("     0") + "&vEXPRESSAO1=" + Uri.EscapeDataString(expression);
        }

        /// <summary>The page script's part: the ajax marker encrypted with the session's key (AES-CBC, hex IV then cipher text).</summary>
        static string EncryptMarker(string plain, string hexKey)
        {
            using (Aes aes = Aes.Create())
            {
                // The 32 hex digits read from the page give 16 bytes, so Aes takes a 128-bit key.
                byte[] key = new byte[hexKey.Length / 2];
                for (int i = 0; i < key.Length; i++) key[i] = Convert.ToByte(hexKey.Substring(i * 2, 2), 16);
                aes.Key = key;
                // A fresh random IV makes every call return a different string for the same
                // marker.
                aes.GenerateIV();
                byte[] p = Encoding.UTF8.GetBytes(plain);
                // With the default padding, the 9 bytes of "gxajaxEvt" fill one 16-byte block. The
                // result is 32 hex digits of IV followed by 32 of cipher text.
                byte[] c = aes.CreateEncryptor().TransformFinalBlock(p, 0, p.Length);
                // BitConverter writes hex pairs separated by dashes, and the dashes are removed.
                return BitConverter.ToString(aes.IV).Replace("-", "") + BitConverter.ToString(c).Replace("-", "");
            }
        }

        [Fact]
        public void HomePageRendersTheSearchFormWithTheStoredMaterialTypes()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("", out html));
            Assert.Contains("<form id=\"MAINFORM\"", html);
            Assert.Contains("name=\"vEXPRESSAO1\"", html);
            // The seeded type must be drawn as an option of the type list.
            Assert.Contains("<option value=\"MPA\">Mapas antigos 7431</option>", html);
        }

        [Fact]
        public void QuickSearchChecksTheExpressionAndTheMaintenanceFlag()
        {
            string html;
            // An empty expression is refused with a message in the error viewer.
            Assert.Equal(200, SiteServer.Fetch("CatalogHomePage.aspx", out html, Form("")));
            Assert.Matches("<span id=\"gxErrorViewer\"[^>]*><menu><li><span class=\"[A-Za-z]+Messages\">Informe a express\u00e3o de busca.</span>", html);
            // Position 17 of the parameters' free field is the "search under maintenance" flag.
            Sql("UPDATE cpt005 SET ParCampo1L = '245abS0100010001SN' WHERE ParCod = 1");
            // The finally block restores the flag even when an assertion fails.
            try
            {
                Assert.Equal(200, SiteServer.Fetch("CatalogHomePage.aspx", out html, Form("darwin")));
                Assert.Contains("CONSULTA EM MANUTEN\u00c7\u00c3O. AGUARDE ...", html);
            }
            finally
            {
                Sql("UPDATE cpt005 SET ParCampo1L = '245abS0100010001NN' WHERE ParCod = 1");
            }
        }

        [Fact]
        public void QuickSearchRedirectsToTheSearchPageWithItsParameters()
        {
            // Enter in the search field, as the page's text says.
            string html;
            Assert.Equal(200, SiteServer.Fetch("", out html));
            // Enter is sent from the expression field, with the expression typed as darwin.
            Assert.Equal(302, PageForm.Enter("CatalogHomePage.aspx", html, "vEXPRESSAO1", null, out html, "vEXPRESSAO1", "darwin"));
            Assert.StartsWith("Location: zaldavan.aspx?000,0,0,0,9999,,G,darwin,,,F,,S,S,S", html);
        }

        [Fact]
        public void ServicesGoesToTheReadersServicesWhenAReaderIsSignedIn()
        {
            string html;
            var cookies = new System.Net.CookieContainer();
            // With no reader cookie, Services redirects to the sign-in page for services.
            Assert.Equal(302, SiteServer.Fetch("CatalogHomePage.aspx", out html, "_EventName=" + Uri.EscapeDataString("E'SERVICOS'."), cookies));
            Assert.StartsWith("Location: quariren005.aspx?USUARIO,SERVICOS,0", html);
            // The cookie's value ends with the seeded reader's code, and the page then greets that
            // reader by name.
            cookies.Add(new Uri(SiteServer.Url), new System.Net.Cookie("multiacervoiduser", "05LEIT1"));
            Assert.Equal(200, SiteServer.Fetch("", out html, null, cookies));
            Assert.Contains("Bem vindo Ana Reader.", html);
            Assert.Equal(302, SiteServer.Fetch("CatalogHomePage.aspx", out html, "_EventName=" + Uri.EscapeDataString("E'SERVICOS'."), cookies));
            // Once a reader is signed in, Services redirects with the reader's code.
            Assert.StartsWith("Location: quariren029.aspx?LEIT1", html);
        }

        [Fact]
        public void AjaxEventsAreAnsweredAsJsonOnlyWhenEncryptedWithTheSessionKey()
        {
            string html;
            // An unencrypted dyncall is refused with 403 and draws no form.
            Assert.Equal(403, SiteServer.Fetch("CatalogHomePage.aspx?dyncall,OnStart", out html));
            Assert.DoesNotContain("<form", html);

            var cookies = new System.Net.CookieContainer();
            Assert.Equal(200, SiteServer.Fetch("", out html, null, cookies));
            // The key is read from the hidden GX_AJAX_KEY input, which must hold 32 lowercase hex
            // digits.
            string key = Regex.Match(html, "name=\"GX_AJAX_KEY\" id=\"GX_AJAX_KEY\" value=\"([0-9a-f]{32})\"").Groups[1].Value;
            // The same cookies must be sent so that the session matches the key used to encrypt
            // the marker.
            Assert.Equal(200, SiteServer.Fetch("CatalogHomePage.aspx?" + EncryptMarker("gxajaxEvt", key), out html, Form(""), cookies));
            // The ajax answer is JSON, and it carries the same empty expression message as the
            // full page.
            Assert.StartsWith("{\"gxValues\":", html);
            Assert.Contains("\"gxMessages\":[\"Informe a express\u00e3o de busca.\"]", html);
            Assert.DoesNotContain("<form", html);
        }
    }
}
