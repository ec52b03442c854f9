using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The depositary units screen with their locations (tabt054) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class Tabt054Tests
    {
        [Fact]
        public void UnitsScreenShowsAUnitWithItsLocations()
        {
            Sql("DELETE FROM T0052 WHERE UndCod = 754; DELETE FROM T0048 WHERE UndCod = 754;" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl, UndIndTomb) VALUES (754, 'Biblioteca de Obras Raras', 'BOR', 'N');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (754, 3, 'COFRE LESTE');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt054.aspx?754", out html));
            Assert.Matches("<input type=\"text\" name=\"UNDNOMCOMP\"[^>]*value=\"Biblioteca de Obras Raras\"", html);
            Assert.Contains("COFRE LESTE", html);
        }

        // A location changed in its row (marked modified, as its change does in the page) is stored in capitals, and one typed in a blank row is added.
        [Fact]
        public void UnitsScreenStoresItsLocationRows()
        {
            Sql("DELETE FROM T0050 WHERE UndCod = 755; DELETE FROM T0052 WHERE UndCod = 755; DELETE FROM T0048 WHERE UndCod = 755;" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl, UndIndTomb) VALUES (755, 'Biblioteca Setorial', 'BS', 'S');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (755, 3, 'COFRE LESTE');");
            string html = PostPage("tabt054.aspx?755", "_EventName", "EENTER.", "LOCNOM_0001", "cofre oeste", "nIsMod_40_0001", "1",
                "LOCCOD_0002", "5", "LOCNOM_0002", "Sala 5", "LOCNROFONE_0002", "3333-0000", "nIsMod_40_0002", "1");
            Assert.Equal("COFRE OESTE", Convert.ToString(Db.Scalar("SELECT LocNom FROM T0052 WHERE UndCod = 755 AND LocCod = 3")));
            Assert.Equal("3333-0000", Convert.ToString(Db.Scalar("SELECT LocNroFone FROM T0052 WHERE UndCod = 755 AND LocCod = 5")));
            Assert.Matches("<input type=\"text\" name=\"LOCNOM_0002\"[^>]*value=\"SALA 5\"", html);
        }

        // A location that copies are kept in is not deleted, and a location deleted in an earlier row of the same post is kept too
        // (each marked by 1 typed in its delete cell).
        [Fact]
        public void UnitsScreenKeepsALocationThatHoldsCopies()
        {
            Sql("DELETE FROM T0050 WHERE UndCod = 756; DELETE FROM T0052 WHERE UndCod = 756; DELETE FROM T0048 WHERE UndCod = 756;" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl, UndIndTomb) VALUES (756, 'Biblioteca Central', 'BC', 'S');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (756, 1, 'ACERVO GERAL'), (756, 2, 'DEPOSITO');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, LocCod) VALUES (97560, 756, 1, 0, 0, 2);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt054.aspx?756", out html));
            Assert.Equal(200, PageForm.Post("tabt054.aspx?756", html, "Confirmar", null, out html, "vNRCDDELETED_40_0001", "1", "vNRCDDELETED_40_0002", "1"));
            Assert.Contains("Exemplares", html);
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0052 WHERE UndCod = 756")));
        }
    }
}
