using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The copies screen (talvinor178, folder 259) through the start.</summary>
    public class Talvinor178Tests
    {
        /// <summary>The copies screen works on the session's current document; with none it sends the operator to the
        /// document search.</summary>
        [Fact]
        public void CopiesScreenWithoutACurrentDocumentGoesToTheDocumentSearch()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("talvinor178.aspx", out html, null, Cataloguer()));
            Assert.StartsWith("Location: quariren047.aspx", html);
        }
    }
}
