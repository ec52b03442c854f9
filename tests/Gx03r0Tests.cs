using Xunit;

namespace Tests
{
    /// <summary>The prompt of authorities (gx03r0) through the start, with its rows in MariaDB.</summary>
    public class Gx03r0Tests
    {
        static bool seeded;

        /// <summary>Two authorities the prompt of authorities (gx03r0) lists: one to route (AtdIndRote "S"), one not ("N").</summary>
        public Gx03r0Tests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM MAT013 WHERE AutNro IN (9731, 9732); INSERT INTO MAT013 (AutNro, AtdNro, AtdCampo1L, AtdDesIden, AtdCodCamp, AtdIndRote, AtdValOrde, AtdValCamp) " +
                "VALUES (9731, 9731, '', 'Freyre, Gilberto 7319', '100', 'S', 'FREYRE GILBERTO 7319', ''), " +
                "(9732, 9732, '', 'Freyre, Paulo 7319', '100', 'N', 'FREYRE PAULO 7319', '');");
            seeded = true;
        }

        [Fact]
        public void AuthorityPromptListsTheStoredAuthoritiesInItsFrame()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("gx03r0.aspx", out html));
            Assert.Contains("<div class=\"PromptMasterPage\">", html);
            Assert.Contains("FREYRE GILBERTO 7319", html);
            Assert.Contains("gx.popup.gxReturn([&#39;9731&#39;])", html);
        }

        // The filter is read on Enter in one of its fields: "Não" with the start of a name lists the authorities not
        // to route.
        [Fact]
        public void EnterInTheNameFilterListsTheAuthoritiesNotToRoute()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("gx03r0.aspx", out html));
            Assert.Equal(200, PageForm.Enter("gx03r0.aspx", html, "vCATDVALORDENACAO", null, out html, "vCATDINDROTEAR", "N", "vCATDVALORDENACAO", "FREYRE"));
            Assert.Contains("FREYRE PAULO 7319", html);
            Assert.DoesNotContain("FREYRE GILBERTO 7319", html);
        }
    }
}
