using Xunit;

namespace Tests
{
    /// <summary>A thesaurus term's page (jalladex) through the start, with its rows in MariaDB.</summary>
    public class JalladexTests
    {
        static bool seeded;

        /// <summary>
        /// Authority 9402 (Zoologia) and 9401 (Biologia), whose subfield of entity type AT points to 9402; reader ACL1
        /// signed in.
        /// </summary>
        public JalladexTests()
        {
            if (seeded) return;
            SharedRows.ItemsOfUnit94();
            Db.Mysql("INSERT IGNORE INTO cpt005 (ParCod, ParInd3) VALUES (1, 'N');" +
                "DELETE FROM MAT013 WHERE AtdNro IN (9401, 9402); INSERT INTO MAT013 (AutNro, AtdNro, AtdDesIden, AtdCodCamp, AtdValOrde) VALUES " +
                "(9401, 9401, 'Biologia AC', '150', 'BIOLOGIA AC'), (9402, 9402, 'Zoologia AC', '150', 'ZOOLOGIA AC');" +
                "DELETE FROM MAT015 WHERE AtdNro IN (9401, 9402); INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (9401, 94, 1, 1, 1, '9402');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 94; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisTipEnti) VALUES ('AUT', 94, 1, 'a', 'AT');");
            seeded = true;
        }

        /// <summary>An authority's page, in the catalogue frame, shows the term and its broader term: the authority
        /// whose subfield of entity type AT points to it.</summary>
        [Fact]
        public void AuthorityPageShowsTheTermAndItsBroaderTermInTheCatalogueFrame()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoiduser", "04ACL1", "/", "localhost"));
            string html;
            Assert.Equal(200, SiteServer.Fetch("jalladex.aspx?9402", out html, null, cookies));
            Assert.Contains("TABLE1_MPAGE", html);
            Assert.Contains("Zoologia AC", html);
            Assert.Contains("Biologia AC", html);
            Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(html, "</body>").Count);
        }
    }
}
