using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The reader types screen with their loan rules (timt033) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt033Tests
    {
        // Reader types (timt033): 'get' reads the type with its loan rule per category, the category named.
        [Fact]
        public void ReaderTypeScreenReadsTheTypeWithItsLoanRules()
        {
            Db.Run("DELETE FROM Abt017 WHERE TiuCod = 'TMT'");
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'TMT'");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 883");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('TMT', 'Professor visitante tm', 7)");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (883, 'Obras raras tm')");
            Db.Run("INSERT INTO Abt017 (TiuCod, CaeCod, TreTipPraz, TreQtdDias, TreQtdSusp) VALUES ('TMT', 883, 'D', 14, 3)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt033.aspx", out html, "_EventName=EGET.&TIUCOD=TMT&Mode=INS", Operator()));
            Assert.Contains("Professor visitante tm", html);
            Assert.Contains("Obras raras tm", html);
        }

        // Confirming a new reader type stores it; confirming the same code again in insert mode is refused
        // and leaves the stored type as it was.
        [Fact]
        public void ReaderTypeConfirmInsertsOnceAndRefusesTheDuplicate()
        {
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'TMU'");
            string html;
            SiteServer.Fetch("timt033.aspx", out html, "_EventName=EENTER.&TIUCOD=TMU&TIUDES=Estagiario+tm&TIUQTDMAXD=2&Mode=INS&_MODE=INS&nRC_Grid1=0", Operator());
            Assert.Equal("Estagiario tm", Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'TMU'"));
            SiteServer.Fetch("timt033.aspx", out html, "_EventName=EENTER.&TIUCOD=TMU&TIUDES=Outro+tm&TIUQTDMAXD=5&Mode=INS&_MODE=INS&nRC_Grid1=0", Operator());
            Assert.Equal("Estagiario tm", Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'TMU'"));
        }
    }
}
