using System;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The loan settings of a unit per reader type (timt087) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt087Tests
    {
        static void UnitLoanSettings()
        {
            OperatorRights("S");
            Db.Run("UPDATE T0017 SET UsuTipAces = 'T' WHERE UsuCod = 'TMOP01'");
            Db.Run("DELETE FROM T0093 WHERE UndCod = 871");
            Db.Run("DELETE FROM T0092 WHERE UndCod = 871");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 871");
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'TME'");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 887");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp) VALUES (871, 'Biblioteca Central TM')");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('TME', 'Egresso tm', 3)");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeIndAcum) VALUES (887, 'Obras raras tm', 'N', 'S')");
            Db.Run("INSERT INTO T0092 (UndCod, TiuCod, CeuQtdMaxI, CeuCampo1L) VALUES (871, 'TME', 6, '')");
            Db.Run("INSERT INTO T0093 (UndCod, TiuCod, CaeCod, CecQtdPraz, CecQtdMaxI, CecQtdSusp, CecTipPraz, CecMinSema, CecHorSema, CecMinSaba, CecHorSaba, CecCampo1L, CecNroDiaS) " +
                   "VALUES (871, 'TME', 887, 7, 4, 2, 'C', 0, 22, 0, 12, '', 9)");
        }

        // Loan settings of a unit per reader type (timt087): the unit and type of the URL come with their
        // overall item limit and a grid line per loan category, the category named.
        [Fact]
        public void UnitLoanSettingsScreenShowsTheLimitAndItsCategories()
        {
            UnitLoanSettings();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt087.aspx?871,TME", out html, null, Operator()));
            Assert.Contains("name=\"CEUQTDMAXI\" id=\"CEUQTDMAXI\" value=\"6\"", html);
            Assert.Contains(">Obras raras tm</span>", html);
        }

        // Lowering the overall limit below a category's limit is refused with the category named; down to it
        // is allowed.
        [Fact]
        public void UnitLoanLimitMayNotGoBelowACategoryLimit()
        {
            UnitLoanSettings();
            string html = PostForm("timt087.aspx?871,TME", "EENTER.", "&CEUQTDMAXI=3&CAECOD_0001=887");
            Assert.Contains("A categoria 887 permite 4 itens", html);
            Assert.Equal("6", Convert.ToString(Db.Scalar("SELECT CeuQtdMaxI FROM T0092 WHERE UndCod = 871")));
            PostForm("timt087.aspx?871,TME", "EENTER.", "&CEUQTDMAXI=4&CAECOD_0001=887");
            Assert.Equal("4", Convert.ToString(Db.Scalar("SELECT CeuQtdMaxI FROM T0092 WHERE UndCod = 871")));
        }
    }
}
