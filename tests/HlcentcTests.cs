using Xunit;

namespace Tests
{
    /// <summary>
    /// The prompt of the cost centres (hlcentc) through the start, with its rows in MariaDB.
    /// </summary>
    public class HlcentcTests
    {
        static bool seeded;

        /// <summary>Two cost centres of area A1.</summary>
        public HlcentcTests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM CentroDeCusto WHERE CctCod LIKE 'AC%';" +
                "INSERT INTO CentroDeCusto (CctCod, CctNom, AreCod, AreDes) VALUES ('ACC1', 'Centro Norte 8813', 'A1', 'Area 1'), ('ACC2', 'Centro Sul 8814', 'A1', 'Area 1');");
            seeded = true;
        }

        [Fact]
        public void CostCentrePromptListsTheCostCentres()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlcentc.aspx", out html));
            Assert.Contains("Centro Norte 8813", html);
            Assert.Contains("Centro Sul 8814", html);
        }
    }
}
