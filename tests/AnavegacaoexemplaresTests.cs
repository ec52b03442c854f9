/*
 * Fetches anavegacaoexemplares with the same first four parameters and a different last one, and
 * checks which page the redirect names.
 */
using Xunit;

namespace Tests
{
    /// <summary>The copies navigation (anavegacaoexemplares) through the start.</summary>
    public class AnavegacaoexemplaresTests
    {
        [Fact]
        public void CopyNavigationSendsASearchToTheSearchPageAndAnyOtherActionToTheEditor()
        {
            string body;
            // For a 302 the body returned begins with the Location header, which names the target.
            Assert.Equal(302, SiteServer.Fetch("anavegacaoexemplares.aspx?970001,97,1,0,SER", out body));
            Assert.StartsWith("Location: pelvavia.aspx", body);
            Assert.Equal(302, SiteServer.Fetch("anavegacaoexemplares.aspx?970001,97,1,0,UPD", out body));
            Assert.StartsWith("Location: talvinor178.aspx", body);
        }
    }
}
