using Xunit;
using static Tests.SignedInOperator;

namespace Tests
{
    /// <summary>The document types list (hztpdoc) through the start, with its rows in MariaDB.</summary>
    public class HztpdocTests
    {
        public HztpdocTests()
        {
            SharedRows.ArtAndMapTypes();
        }

        [Fact]
        public void DocumentTypeListShowsTheTypesWhoseDescriptionHoldsTheText()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hztpdoc.aspx", out html, "vNOMECONTENDO=arte%20sacra", Operator()));
            // Grid rows only: the page also keeps the last row read in a hidden field.
            var rows = System.Text.RegularExpressions.Regex.Matches(html, "id=\"span_vGRDDSCTIPODOCUMENTO_\\d+\">([^<]*)<");
            var shown = new System.Collections.Generic.List<string>();
            foreach (System.Text.RegularExpressions.Match m in rows) shown.Add(m.Groups[1].Value);
            Assert.Contains("Livro de arte sacra 6307", shown);
            Assert.DoesNotContain("Mapa antigo 6307", shown);
        }

        // Opened from the menu (M) and filtered with OK: a type's pencil links to tmit010 with its code, and the page it
        // opens shows that type.
        [Fact]
        public void TypePencilOpensTheTypeInTmit010()
        {
            var cookies = Operators.Cataloguer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("hztpdoc.aspx?M,ZQ1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("hztpdoc.aspx?M,ZQ1", html, "OK", cookies, out html, "vNOMECONTENDO", "arte sacra"));
            Assert.Contains("<a href=\"tmit010.aspx?ZQ1\"><img id=\"vIMGEDITAR_0001\" src=\"lapis.gif\"", html);
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?ZQ1", out html, null, cookies));
            Assert.Matches("name=\"TIDDES\"[^>]*value=\"Livro de arte sacra 6307\"", html);
        }
    }
}
