using Xunit;

namespace Tests
{
    /// <summary>
    /// The lists of search results (quariren086, zaldavan and alrimex, folders 377, 347 and 378) through the start.
    /// </summary>
    public class SearchResultListsTests
    {
        public SearchResultListsTests()
        {
            SharedRows.ScoresType();
        }

        [Fact]
        public void SearchResultListsSayWhenNoIndexedWordMatchesTheExpression()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren086.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Não foram encontrados registros que satisfaçam esta expressão.", html);
            Assert.Contains("Lista 0 a 0 de 0 recuperações.", html);
            Assert.Equal(200, SiteServer.Fetch("zaldavan.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Documentos recuperados: ", html);
            Assert.DoesNotContain("_DOCNRO_0001", html);
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Não foram encontrados registros que satisfaçam esta expressão.", html);
            Assert.Contains("Edição / Editora / Ano", html);
        }
    }
}
