using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The operators and their units screen (timt084) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt084Tests
    {
        // Operators and their units (timt084): the operator passed on the URL comes with its name and a grid
        // line per unit it may work in, with the unit's name.
        [Fact]
        public void OperatorUnitsScreenShowsTheOperatorWithItsUnits()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0088 WHERE UsuCod = 'TMOPX'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'TMOPX'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 8401");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom) VALUES ('TMOPX', 'Operadora Zelia TM')");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp) VALUES (8401, 'Biblioteca Setorial TM')");
            Db.Run("INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi, OpuInd1, OpuInd2) VALUES ('TMOPX', 8401, 'N', 'S', 'S')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt084.aspx?TMOPX", out html, null, Operator()));
            Assert.Contains("Operadora Zelia TM", html);
            Assert.Contains("Biblioteca Setorial TM", html);
        }

        // An operator without the configuration right (DIR0001) is sent away with the reason.
        [Fact]
        public void OperatorUnitsScreenRefusesAnOperatorWithoutTheRight()
        {
            OperatorRights("N");
            string html;
            SiteServer.Fetch("timt084.aspx?TMOPX", out html, null, Operator());
            Assert.Contains("quariren049.aspx?Operador+TMOP01+sem+direitos", html);
            Assert.DoesNotContain("Biblioteca Setorial TM", html);
        }
    }
}
