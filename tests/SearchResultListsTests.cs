/*
 * Fetches search result pages through SiteServer and checks the returned HTML and, for one form
 * post, the redirect. The constructor seeds shared rows through SharedRows.ScoresType before each
 * test. Every page takes comma-separated positional arguments; these tests change the first, a
 * document type, and the eighth, the search expression.
 */
using Xunit;

namespace Tests
{
    /// <summary>
    /// The lists of search results (quariren086, zaldavan and alrimex) through the start.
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
            // "zzqqxx" matches no indexed word, yet each page still answers 200 with its own
            // no-result text.
            Assert.Equal(200, SiteServer.Fetch("quariren086.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Não foram encontrados registros que satisfaçam esta expressão.", html);
            Assert.Contains("Lista 0 a 0 de 0 recuperações.", html);
            Assert.Equal(200, SiteServer.Fetch("zaldavan.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Documentos recuperados: ", html);
            // No grid row 0001 is rendered when there are no results.
            Assert.DoesNotContain("_DOCNRO_0001", html);
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Não foram encontrados registros que satisfaçam esta expressão.", html);
            Assert.Contains("Edição / Editora / Ano", html);
        }

        // Two documents of the word VEREDA listed by zaldavan: 'Exportar seleção' with the first row ticked exports it alone.
        [Fact]
        public void ExportSelectionTakesTheTickedRow()
        {
            // Seeds one complete path for the word. It adds type ZQV, two documents, the word
            // VEREDA with two occurrences in T0033, its links to both documents in T0080, and the
            // same links as text in MTDPLVXITEMXART. Each insert follows a delete of the same keys
            // so reruns start clean.
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'ZQV'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('ZQV', 'Livros vereda ZQ', 'S');" +
                "DELETE FROM T0008 WHERE DocNro IN (880101, 880102); INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu) VALUES " +
                "(880101, 'ZQV', 'Grande sertao veredas ZQ', 'Grande sertao veredas ZQ'), (880102, 'ZQV', 'Vereda tropical ZQ', 'Vereda tropical ZQ');" +
                "DELETE FROM T0033 WHERE PlrNro = 880100; INSERT INTO T0033 (PlrDes, PlrTip, PlrNro, PlrQtdOcor) VALUES ('VEREDA', 'P', 880100, 2);" +
                "DELETE FROM T0080 WHERE PlrNro = 880100; INSERT INTO T0080 (PlrTip, PlrNro, DocNro, MtdNroArti, MtdNroItem) VALUES ('P', 880100, 880101, 0, 0), ('P', 880100, 880102, 0, 0);" +
                "DELETE FROM MTDPLVXITEMXART WHERE PLRNRO = '880100'; INSERT INTO MTDPLVXITEMXART VALUES ('880100', 'P', '0', '0', '880101'), ('880100', 'P', '0', '0', '880102');");
            // The lower-case expression "vereda" still reaches the word stored as VEREDA, since
            // the export below finds document 880101.
            const string page = "zaldavan.aspx?ZQV,0,0,0,9999,,P,vereda,,,F,E,S,N,N";
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            // Ticked, a box posts the value it is drawn with.
            string box = System.Text.RegularExpressions.Regex.Match(html, "name=\"_INDLINHASELECIONADA_0001\"[^>]* value=\"([^\"]*)\"").Groups[1].Value;
            // Pressing ' Exportar seleção ', spaces included, with only row 1 ticked answers 302.
            Assert.Equal(302, PageForm.Post(page, html, " Exportar seleção ", null, out html, "_INDLINHASELECIONADA_0001", box));
            // The first line of what Post returns holds the Location header of the redirect.
            string location = html.Split('\n')[0];
            Assert.StartsWith("Location: quariren003.aspx?", location);
            Assert.Contains("880101", location);
            Assert.DoesNotContain("880102", location);
        }
    }
}
