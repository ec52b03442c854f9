using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The loan categories screen (timt009) through the start, with its rows in MariaDB.</summary>
    public class Timt009Tests
    {
        static bool seeded;

        /// <summary>Categories 871 (which copy 87101 is in) and 872.</summary>
        public Timt009Tests()
        {
            if (seeded) return;
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            Db.Mysql("DELETE FROM abt021 WHERE CaeCod IN (871, 872) OR CaeNom = 'Mapas cad';" +
                "INSERT INTO abt021 (CaeCod, CaeNom, CaeCampo1L, CaeIndDevo) VALUES (871, 'Obras raras cad', '', 'N'), (872, 'Periodicos cad', '', 'N');" +
                "DELETE FROM T0050 WHERE DocNro = 87101;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod) VALUES (87101, 1, 1, 1, 1, 871);");
            seeded = true;
        }

        // Loan categories (timt009): the category of the code in the address.
        [Fact]
        public void LoanCategoryScreenShowsTheCategoryOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt009.aspx?871", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"CAENOM\"[^>]*value=\"Obras raras cad", html);
            // The code is not enabled: it is shown read-only and still posted with the form.
            Assert.Matches("<input type=\"text\" name=\"CAECOD\"[^>]*readonly=\"readonly\"", html);
        }

        // Enter renames a category, and a new one (code 0) gets the next code; Delete keeps a category copies still have.
        [Fact]
        public void LoanCategoryScreenSavesAndKeepsAReferencedCategory()
        {
            PostForm("timt009.aspx?872", "_EventName", "EENTER.", "CAECOD", "872", "CAENOM", "Periodicos correntes cad");
            Assert.Equal("Periodicos correntes cad", Convert.ToString(Db.Scalar("SELECT CaeNom FROM abt021 WHERE CaeCod = 872")));
            PostForm("timt009.aspx?0", "_EventName", "EENTER.", "CAECOD", "0", "CAENOM", "Mapas cad");
            Assert.Equal(Convert.ToInt64(Db.Scalar("SELECT MAX(CaeCod) FROM abt021 WHERE CaeNom <> 'Mapas cad'")) + 1,
                Convert.ToInt64(Db.Scalar("SELECT CaeCod FROM abt021 WHERE CaeNom = 'Mapas cad'")));
            string html = PostForm("timt009.aspx?871", "_EventName", "EDELETE.", "CAECOD", "871");
            Assert.Contains("Eliminação não permitida", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM abt021 WHERE CaeCod = 871")));
        }
    }
}
