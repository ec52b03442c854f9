using Xunit;
using static Tests.SignedInOperator;

namespace Tests
{
    /// <summary>The document types list (hztpdoc, folder 414) through the start, with its rows in MariaDB.</summary>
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
    }
}
