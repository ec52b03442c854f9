using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The search result list alrimex through the start.</summary>
    public class AlrimexTests
    {
        public AlrimexTests()
        {
            SharedRows.ScoresType();
            var rows = new System.Text.StringBuilder("DELETE FROM T0033 WHERE PlrTip = 'P' AND PlrNro = 9786001; INSERT INTO T0033 (PlrDes, PlrTip, PlrNro) VALUES ('SONATAVVA', 'P', 9786001);" +
                "DELETE FROM MTDPLVXITEMXART WHERE PLRTIP = 'P' AND PLRNRO = 9786001; DELETE FROM T0008 WHERE DocNro BETWEEN 978601 AND 978612;");
            for (int i = 1; i <= 12; i++)
                rows.Append("INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu) VALUES (" + (978600 + i) + ", 'JQP', 'Sonata vva " + i.ToString("00") + "', 'Sonata vva " + i.ToString("00") + "');" +
                    "INSERT INTO MTDPLVXITEMXART (PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO) VALUES (9786001, 'P', 0, 0, " + (978600 + i) + ");");
            Db.Mysql(rows.ToString());
        }

        // Twelve scores found, ten a page: the head (new search, pager, exports) is drawn once above the ten rows.
        [Fact]
        public void SearchWithSeveralResultsDrawsTheHeadOnce()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,sonatavva,,,F,E,S,N,N", out html));
            Assert.Contains("Sonata vva 10", html);
            Assert.Single(Regex.Matches(html, "name=\"vEXPRESSAONOVABUSCA\""));
        }

        // Twelve scores found, ten a page: the page number 2 clicked shows the last two.
        [Fact]
        public void PageTwoClickedShowsTheSecondPageOfTheResults()
        {
            const string page = "alrimex.aspx?JQP,0,0,0,9999,,P,sonatavva,,,F,E,S,N,N";
            var cookies = new System.Net.CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            Assert.Contains("Lista 1 a 10 de 12 recupera\u00e7\u00f5es.", html);
            string click = Regex.Match(html, "<span id=\"vDSCPAGINADOISDOGRUPO\"[^>]*_EventName\\.value='((?:\\\\&#39;|[^'])*)'[^>]*>    2</span>").Groups[1].Value;
            html = SiteServer.PostForm(page, System.Net.WebUtility.HtmlDecode(click).Replace("\\'", "'"), "", cookies);
            Assert.Contains("Lista 11 a 12 de 12 recupera\u00e7\u00f5es.", html);
            Assert.Contains("Sonata vva 12", html);
            Assert.DoesNotContain("Sonata vva 01", html);
        }

        // An advanced search of two words, the second indexed only for a document of another type: joined by OU it finds
        // the twelve scores; joined by E it finds nothing, as no score carries both words.
        [Fact]
        public void AdvancedAndSearchWhoseSecondWordHasNoDocumentOfTheTypeFindsNothing()
        {
            Db.Mysql("UPDATE T0008 SET DocAnoEdic = 2001 WHERE DocNro BETWEEN 978601 AND 978612;" +
                "DELETE FROM T0033 WHERE PlrTip = 'P' AND PlrNro = 9786003; INSERT INTO T0033 (PlrDes, PlrTip, PlrNro) VALUES ('CANTATAVVA', 'P', 9786003);" +
                "DELETE FROM MTDPLVXITEMXART WHERE PLRTIP = 'P' AND PLRNRO = 9786003; DELETE FROM T0008 WHERE DocNro = 978631;" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu, DocAnoEdic) VALUES (978631, 'JQR', 'Cantata vva', 'Cantata vva', 2001);" +
                "INSERT INTO MTDPLVXITEMXART (PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO) VALUES (9786003, 'P', 0, 0, 978631);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,sonatavva,P,cantatavva,F,OU,A,N,N", out html));
            Assert.Contains("Lista 1 a 10 de 12 recupera\u00e7\u00f5es.", html);
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,sonatavva,P,cantatavva,F,E,A,N,N", out html));
            Assert.Contains("Lista 0 a 0 de 0 recupera\u00e7\u00f5es.", html);
            Assert.DoesNotContain("Sonata vva 01", html);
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

        // A document with a file attached: its row's clips image links to the list of its links (talvinor045, which no
        // file defines) and its file image to the file, each in a new window, with the count and the file as titles.
        [Fact]
        public void DocumentWithAnAttachedFileLinksItsLinksAndItsFile()
        {
            Db.Mysql("DELETE FROM T0033 WHERE PlrTip = 'P' AND PlrNro = 9786002; INSERT INTO T0033 (PlrDes, PlrTip, PlrNro) VALUES ('ANEXOVVA', 'P', 9786002);" +
                "DELETE FROM MTDPLVXITEMXART WHERE PLRTIP = 'P' AND PLRNRO = 9786002; DELETE FROM T0008 WHERE DocNro = 978621; DELETE FROM T0062 WHERE DocNro = 978621;" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu) VALUES (978621, 'JQP', 'Sonata vva anexa', 'Sonata vva anexa');" +
                "INSERT INTO MTDPLVXITEMXART (PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO) VALUES (9786002, 'P', 0, 0, 978621);" +
                "INSERT INTO T0062 (DviTipArqu, DviNroItem, DocNro, DviNomArqu, DviDesVinc, DviNroVinc) VALUES ('09', 0, 978621, 'http://repositorio.example.org/sonata-vva.pdf', 'Partitura ', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,anexovva,,,F,E,S,N,N", out html));
            Assert.Contains("<a href=\"talvinor045.aspx?D978621\" target=\"_blank\"><img id=\"vIMAGEMVINCULOS_0001\" src=\"clips.png\" " +
                "alt=\"Quantidade de vínculos desta entidade: 1. Clique aqui para acesso\"", html);
            Assert.Matches("<a href=\"http://repositorio.example.org/sonata-vva.pdf *\" target=\"_blank\"><img id=\"vIMAGEMPARALINKS_0001\" src=\"link.png\"", html);
        }

        // A search of two words whose first indexes more than a hundred scores: the second word's scores are the
        // candidates, and the two that carry both words are found.
        [Fact]
        public void SearchWhoseFirstWordIndexesOverAHundredScoresFindsTheScoresWithBothWords()
        {
            Db.Mysql("DELETE FROM T0033 WHERE PlrTip = 'P' AND PlrNro = 9786005; INSERT INTO T0033 (PlrDes, PlrTip, PlrNro) VALUES ('FUGAVVA', 'P', 9786005);" +
                "DELETE FROM MTDPLVXITEMXART WHERE PLRTIP = 'P' AND PLRNRO = 9786005; DELETE FROM T0008 WHERE DocNro BETWEEN 978701 AND 978820;" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu) SELECT 978700 + seq, 'JQP', CONCAT('Fuga vva ', seq), CONCAT('Fuga vva ', seq) FROM seq_1_to_120;" +
                "INSERT INTO MTDPLVXITEMXART (PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO) SELECT 9786005, 'P', 0, 0, 978700 + seq FROM seq_1_to_120;" +
                "INSERT INTO MTDPLVXITEMXART (PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO) VALUES (9786005, 'P', 0, 0, 978601), (9786005, 'P', 0, 0, 978602);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?JQP,0,0,0,9999,,P,fugavva%20sonatavva,,,F,E,S,N,N", out html));
            Assert.Contains("Lista 1 a 2 de 2 recupera\u00e7\u00f5es.", html);
            Assert.Contains("Sonata vva 02", html);
        }
    }
}
