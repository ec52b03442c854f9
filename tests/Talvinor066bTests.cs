using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The loan desk by reader (talvinor066b, folder 215) through the start, with its rows in MariaDB.</summary>
    public class Talvinor066bTests
    {
        public Talvinor066bTests()
        {
            SharedRows.LoanRows();
        }

        [Fact]
        public void LoanDeskChecksTheOperatorAndThePatron()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod IN ('B3OP1','B3OP2')",
                "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B3OP1','Operador B3','S'),('B3OP2','Sem Direitos B3','N')");
            string body;
            Assert.Equal(302, SiteServer.Fetch("talvinor066b.aspx", out body, null, Operator("B3OP2")));
            Assert.StartsWith("Location: quariren049.aspx?", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor066b.aspx", out body, null, Operator("B3OP1")));
            Assert.Contains("Movimenta", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor066b.aspx", out body, "_EventName=EENTER.&_TIPACAO=RETIRADA&_USBCOD=", Operator("B3OP1")));
            Assert.Contains("Informe o c\u00f3digo do usu\u00e1rio!", body);
            SiteServer.Fetch("talvinor066b.aspx", out body, "_EventName=EENTER.&_TIPACAO=RETIRADA&_USBCOD=B3L1", Operator("B3OP1"));
            Assert.Contains("Leitor possui 6.00 em multas", body);
        }
    }
}
