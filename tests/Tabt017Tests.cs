/*
 * Exercises the tabt017 page, which shows and stores the loan rules of one reader type. Each test
 * seeds rows with SQL, then fetches or posts the page and checks both the returned HTML and the
 * stored rows. Each test uses only its own type code and category numbers and deletes them first,
 * rule rows before the type and categories they name, so the tests can be rerun in any order.
 */
using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The loan rules of a reader type (tabt017) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tabt017Tests
    {
        [Fact]
        public void LoanConfigurationScreenShowsAPatronTypeWithItsRules()
        {
            // One type, one category and a single 14-day rule give the page exactly one rule row
            // to show.
            Sql("DELETE FROM Abt017 WHERE TiuCod = 'TBT'; DELETE FROM Emt010 WHERE TiuCod = 'TBT'; DELETE FROM abt021 WHERE CaeCod = 717;" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('TBT', 'Docente visitante', 30);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (717, 'Obras de consulta');" +
                "INSERT INTO Abt017 (TiuCod, CaeCod, TreQtdDias, TreTipPraz) VALUES ('TBT', 717, 14, 'C');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt017.aspx?TBT", out html));
            Assert.Matches("<input type=\"text\" name=\"TIUDES\"[^>]*value=\"Docente visitante\"", html);
            // The category name is held only in abt021, so finding it shows the rule row is shown
            // with its category's name.
            Assert.Contains("Obras de consulta", html);
        }

        // A rule changed in its row is stored, and a rule for another category typed in a blank row is added.
        [Fact]
        public void LoanConfigurationScreenStoresItsRuleRows()
        {
            Sql("DELETE FROM Abt017 WHERE TiuCod = 'TBU'; DELETE FROM Emt010 WHERE TiuCod = 'TBU'; DELETE FROM abt021 WHERE CaeCod IN (718, 719);" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('TBU', 'Discente', 15);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (718, 'Acervo circulante'), (719, 'Periodicos');" +
                "INSERT INTO Abt017 (TiuCod, CaeCod, TreQtdDias, TreTipPraz) VALUES ('TBU', 718, 7, 'D');");
            // Row 0001 is the one seeded rule (category 718), moved from 7 to 10 days. Row 0002 is
            // a blank row filled with category 719. Both carry their modified flag set to 1.
            string html = PostPage("tabt017.aspx?TBU", "_EventName", "EENTER.", "TREQTDDIAS_0001", "10", "nIsMod_12_0001", "1",
                "CAECOD_0002", "719", "TREQTDDIAS_0002", "3", "TRETIPPRAZ_0002", "H", "TREHORMAXI_0002", "4", "nIsMod_12_0002", "1");
            Assert.Equal(10, Convert.ToInt32(Db.Scalar("SELECT TreQtdDias FROM Abt017 WHERE TiuCod = 'TBU' AND CaeCod = 718")));
            Assert.Equal("H", Convert.ToString(Db.Scalar("SELECT TreTipPraz FROM Abt017 WHERE TiuCod = 'TBU' AND CaeCod = 719")));
            // The name of category 719 was never posted, so it is read back from abt021 for the
            // new row.
            Assert.Matches("<input type=\"text\" name=\"CAENOM_0002\"[^>]*value=\"Periodicos\"", html);
        }

        // A rule for a category that does not exist is refused, and nothing of the post is kept.
        [Fact]
        public void LoanConfigurationScreenRefusesAnUnknownCategory()
        {
            // Category 998 is deleted and never inserted, so the post below names a category that
            // surely does not exist.
            Sql("DELETE FROM Abt017 WHERE TiuCod = 'TBY'; DELETE FROM Emt010 WHERE TiuCod = 'TBY'; DELETE FROM abt021 WHERE CaeCod IN (720, 998);" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('TBY', 'Servidor', 20);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (720, 'Obras gerais');" +
                "INSERT INTO Abt017 (TiuCod, CaeCod, TreQtdDias, TreTipPraz) VALUES ('TBY', 720, 7, 'D');");
            string html = PostPage("tabt017.aspx?TBY", "_EventName", "EENTER.", "TREQTDDIAS_0001", "11", "nIsMod_12_0001", "1",
                "CAECOD_0002", "998", "TREQTDDIAS_0002", "3", "nIsMod_12_0002", "1");
            Assert.Contains("Não existe 'Categorias p/ empréstimo'.", html);
            // The count is still 7 rather than the posted 11, so the valid change in row 0001 is
            // dropped along with the refused row.
            Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT TreQtdDias FROM Abt017 WHERE TiuCod = 'TBY' AND CaeCod = 720")));
            // One rule only, so no row for 998 was added.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Abt017 WHERE TiuCod = 'TBY'")));
        }
    }
}
