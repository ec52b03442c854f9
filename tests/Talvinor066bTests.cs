/*
 * Checks the loan desk by reader for two operators created in T0017. The operator without
 * privilege ('N') is redirected to quariren049, and the privileged one sees the desk. A withdrawal
 * posted with a blank reader code asks for the code. Reader LNL1 from the shared loan rows is
 * reported with 6.00 in fines.
 */
using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The loan desk by reader (talvinor066b) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor066bTests
    {
        public Talvinor066bTests()
        {
            SharedRows.LoanRows();
        }

        [Fact]
        public void LoanDeskChecksTheOperatorAndThePatron()
        {
            // Both operators are deleted before being inserted, so a rerun starts from the same
            // two rows.
            Sql("DELETE FROM T0017 WHERE UsuCod IN ('LNOP1','LNOP2')",
                "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('LNOP1','Operador LN','S'),('LNOP2','Sem Direitos LN','N')");
            string body;
            Assert.Equal(302, SiteServer.Fetch("talvinor066b.aspx", out body, null, Operator("LNOP2")));
            Assert.StartsWith("Location: quariren049.aspx?", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor066b.aspx", out body, null, Operator("LNOP1")));
            Assert.Contains("Movimenta", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor066b.aspx", out body, "_EventName=EENTER.&_TIPACAO=RETIRADA&_USBCOD=", Operator("LNOP1")));
            Assert.Contains("Informe o c\u00f3digo do usu\u00e1rio!", body);
            // The status code is not checked here; only the fines message for LNL1 is.
            SiteServer.Fetch("talvinor066b.aspx", out body, "_EventName=EENTER.&_TIPACAO=RETIRADA&_USBCOD=LNL1", Operator("LNOP1"));
            Assert.Contains("Leitor possui 6.00 em multas", body);
        }
    }
}
