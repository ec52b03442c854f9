using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The reader types screen with their loan rules (timt033, folder 533) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt033Tests
    {
        // Reader types (timt033): 'get' reads the type with its loan rule per category, the category named.
        [Fact]
        public void ReaderTypeScreenReadsTheTypeWithItsLoanRules()
        {
            Db.Run("DELETE FROM Abt017 WHERE TiuCod = 'B8T'");
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'B8T'");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 883");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('B8T', 'Professor visitante b8', 7)");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (883, 'Obras raras b8')");
            Db.Run("INSERT INTO Abt017 (TiuCod, CaeCod, TreTipPraz, TreQtdDias, TreQtdSusp) VALUES ('B8T', 883, 'D', 14, 3)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt033.aspx", out html, "_EventName=EGET.&TIUCOD=B8T&Mode=INS", Operator()));
            Assert.Contains("Professor visitante b8", html);
            Assert.Contains("Obras raras b8", html);
        }

        // Confirming a new reader type stores it; confirming the same code again in insert mode is refused
        // and leaves the stored type as it was.
        [Fact]
        public void ReaderTypeConfirmInsertsOnceAndRefusesTheDuplicate()
        {
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'B8U'");
            string html;
            SiteServer.Fetch("timt033.aspx", out html, "_EventName=EENTER.&TIUCOD=B8U&TIUDES=Estagiario+b8&TIUQTDMAXD=2&Mode=INS&_MODE=INS&nRC_Grid1=0", Operator());
            Assert.Equal("Estagiario b8", Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'B8U'"));
            SiteServer.Fetch("timt033.aspx", out html, "_EventName=EENTER.&TIUCOD=B8U&TIUDES=Outro+b8&TIUQTDMAXD=5&Mode=INS&_MODE=INS&nRC_Grid1=0", Operator());
            Assert.Equal("Estagiario b8", Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'B8U'"));
        }
    }
}
