using Xunit;

namespace Tests
{
    /// <summary>
    /// The prompt of the fields of a material dictionary (hldicioc) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class HldiciocTests
    {
        static bool seeded;

        /// <summary>Dictionary 'ACT': fields 100 and 245 active, 650 not.</summary>
        public HldiciocTests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM MAT001 WHERE DicTipMate = 'ACT';" +
                "INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq, DicNomRotu, DicIndAtiv, DicIndCamp, DicValIndi) VALUES " +
                "('ACT', 1, '100', 'Autor AC', 'S', 'S', '1 '), ('ACT', 2, '245', 'Titulo AC', 'S', 'N', '10'), ('ACT', 3, '650', 'Assunto AC', 'N', 'S', ' 4');");
            seeded = true;
        }

        [Fact]
        public void DictionaryPromptListsTheFieldsOfTheMaterialType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hldicioc.aspx?ACT,0", out html));
            Assert.Contains("Autor AC", html);
            Assert.Contains("Titulo AC", html);
            Assert.Contains("Assunto AC", html);
        }
    }
}
