using Xunit;

namespace Tests
{
    /// <summary>
    /// The prompt of the fields of a material dictionary (hldicioc, folder 339) through the start, with its rows in MariaDB.
    /// </summary>
    public class HldiciocTests
    {
        static bool seeded;

        /// <summary>Dictionary 'B4T': fields 100 and 245 active, 650 not.</summary>
        public HldiciocTests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM MAT001 WHERE DicTipMate = 'B4T';" +
                "INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq, DicNomRotu, DicIndAtiv, DicIndCamp, DicValIndi) VALUES " +
                "('B4T', 1, '100', 'Autor B4', 'S', 'S', '1 '), ('B4T', 2, '245', 'Titulo B4', 'S', 'N', '10'), ('B4T', 3, '650', 'Assunto B4', 'N', 'S', ' 4');");
            seeded = true;
        }

        [Fact]
        public void DictionaryPromptListsTheFieldsOfTheMaterialType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hldicioc.aspx?B4T,0", out html));
            Assert.Contains("Autor B4", html);
            Assert.Contains("Titulo B4", html);
            Assert.Contains("Assunto B4", html);
        }
    }
}
