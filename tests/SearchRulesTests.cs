/*
 * Checks search rules on MariaDB: stop-word removal, the similarity threshold setting, the search
 * flags kept in the parameters' free field, and word similarity. The constructor seeds the stop
 * words DE and DA and an out-of-range similarity value of 120. A static flag limits that seeding
 * to the first instance, since xUnit makes a new instance for each test. Tests that change shared
 * rows put them back afterwards.
 */
using GeneXus.Programs;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The search rules (stop words, similarity of words, the search flags of the parameters) on rows stored in
    /// MariaDB.
    /// </summary>
    public class SearchRulesTests
    {
        /// <summary>
        /// Static, so the flag survives the new instance xUnit creates for each test.
        /// </summary>
        static bool seeded;

        public SearchRulesTests()
        {
            if (seeded) return;
            // Stop words of the search.
            Db.Mysql("DELETE FROM T0095 WHERE TmdTipApli = 'P' AND TmdDscTerm IN ('DE', 'DA');" +
                "INSERT INTO T0095 (TmdTipApli, TmdDscTerm) VALUES ('P', 'DE'), ('P', 'DA');" +
                // Configuration: similarity threshold out of range.
                "DELETE FROM GST017 WHERE CfgCod = 'SEMELHANTE'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('SEMELHANTE', '120');");
            seeded = true;
        }

        [Fact]
        public void SearchExpressionLosesItsStopWordsUnlessAskedForExactly()
        {
            string[] termos = new string[150], exatos = new string[150];
            // Every slot starts as "", because the slot freed by the shift is checked to be ""
            // afterwards.
            for (int i = 0; i < 150; i++) { termos[i] = ""; exatos[i] = ""; }
            // DE is a stop word and is dropped. DA is one too, but its exact flag keeps it.
            termos[0] = "HISTORIA"; termos[1] = "DE"; termos[2] = "RECIFE"; termos[3] = "DA"; exatos[3] = "S";
            short qtd = 4;
            new eliminastopwords().execute(ref termos, ref exatos, ref qtd);
            Assert.Equal(3, qtd);
            // The remaining terms shift left over the gap and the count falls from 4 to 3. DA's
            // exact flag moves with it to index 2.
            Assert.Equal(new[] { "HISTORIA", "RECIFE", "DA", "" }, new[] { termos[0], termos[1], termos[2], termos[3] });
            Assert.Equal("S", exatos[2]);
        }

        [Fact]
        public void SimilarityThresholdFallsBackToItsDefaultOutsideItsRange()
        {
            short pct;
            // The seeded 120 is out of range, so the default 93 is returned.
            new retornaconfiguracaosemelhante().execute(out pct);
            Assert.Equal(93, pct);
            Sql("UPDATE GST017 SET CfgValCont = '88' WHERE CfgCod = 'SEMELHANTE';");
            new retornaconfiguracaosemelhante().execute(out pct);
            Assert.Equal(88, pct);
            // The value is put back to 120 because seeding runs only once and later tests expect
            // it.
            Sql("UPDATE GST017 SET CfgValCont = '120' WHERE CfgCod = 'SEMELHANTE';");
        }

        [Fact]
        public void SearchFlagsComeFromTheParametersFreeField()
        {
            // INSERT IGNORE creates row 1 only if it is missing, so the update below always has a
            // row to change.
            Sql("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1);");
            string saved = Scalar("SELECT COALESCE(ParCampo1L, '') FROM cpt005 WHERE ParCod = 1");
            try
            {
                Sql("UPDATE cpt005 SET ParCampo1L = '245abS0100010001SN' WHERE ParCod = 1;");
                string stat = "", open = "";
                new pgsp045().execute(ref stat, ref open);
                // The flags match the last two characters of the stored value, "S" and "N".
                Assert.Equal(("S", "N"), (stat, open));
                Sql("UPDATE cpt005 SET ParCampo1L = '245ab' WHERE ParCod = 1;");
                new pgsp045().execute(ref stat, ref open);
                // The value "245ab" is too short to hold them and gives "N" and "S".
                Assert.Equal(("N", "S"), (stat, open));
            }
            finally
            {
                // Single quotes are doubled so the saved text stays a valid SQL literal.
                Sql("UPDATE cpt005 SET ParCampo1L = '" + saved.Replace("'", "''") + "' WHERE ParCod = 1;");
            }
        }

        // Word similarity: a length difference costs half a point a letter; doubled letters do not count.

        [Fact]
        public void WordsDifferingOnlyInDoubledLettersKeepTheLengthDeduction()
        {
            decimal pct;
            new retornapercentualsemelhancaentrepalavras().execute("CARRO", "CARO", out pct);
            // CARRO and CARO differ by one letter in length, so 100 − 0.5 = 99.5, even though
            // removing the doubled R would make them equal.
            Assert.Equal(99.5m, pct);
            string text;
            // Each run of a repeated letter collapses to one: AA becomes A and SSS becomes S,
            // which gives "ASA".
            new retiracaracteresduplosdestring().execute("AASSSA", out text);
            Assert.Equal("ASA", text);
        }
    }
}
