using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The search result list alrimex (folder 378) through the start.</summary>
    public class AlrimexTests
    {
        public AlrimexTests()
        {
            SharedRows.ScoresType();
        }

        // A new word typed and "Executar consulta" clicked: the search runs again for the new word.
        [Fact]
        public void NewSearchImageSearchesTheWordTyped()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Equal(302, PageForm.Post("alrimex.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", html, "Executar consulta", null, out html,
                "vEXPRESSAONOVABUSCA", "partitavva"));
            string list = Regex.Match(html, "^Location: (\\S+)").Groups[1].Value;
            Assert.StartsWith("quariren086.aspx?JQP,", list);
            Assert.Equal(200, SiteServer.Fetch(list, out html));
            Assert.Contains("name=\"_EXPRESSAONOVABUSCA\" value=\"partitavva\"", html);
            Assert.Contains("Lista 0 a 0 de 0 recupera\u00e7\u00f5es.", html);
        }
    }
}
