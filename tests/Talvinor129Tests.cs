using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The settings of the finance service (talvinor129, folder 241) through the start, with its rows in MariaDB.</summary>
    public class Talvinor129Tests
    {
        [Fact]
        public void FinanceServiceSettingsAreShownFromTheStoredDataAndSavedWithoutCommas()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod = 'B3OP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B3OP1','Operador B3','S')",
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI'",
                "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('INTEGRAPLI','DADOS','MENTOR,financeiro.b3,8443,/ws/b3,S,S,usub3,senhab3')");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, null, Operator("B3OP1")));
                Assert.Contains("financeiro.b3", body);
                Assert.Contains("8443", body);
                Assert.Contains("usub3", body);
                string form = "_EventName=EENTER.&_NOMAPLICATIVO=MENTOR&_NROPORTA=9090&_BASEURL=%2Fws%2Fb3&_INDPROTOCOLOSEGURO=N&_INDREQUERAUTENTICACAO=S" +
                    "&_CODUSUARIOAUTENTICACAO=usub3&_VALSENHAAUTENTICACAO=senhab3&_NOMHOST=";
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, form + "novo%2Cb3", Operator("B3OP1")));
                Assert.Contains("A v\u00edrgula (,) n\u00e3o pode ser usada em nenhum campo", body);
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, form + "novo.b3", Operator("B3OP1")));
                Assert.Contains("Prefer\u00eancias gravadas com sucesso", body);
                Assert.Equal("MENTOR,novo.b3,9090,/ws/b3,N,S,usub3,senhab3", Db.Scalar("SELECT TgeValCont FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI' AND TgeCodChav = 'DADOS'"));
            }
            finally
            {
                Sql("DELETE FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI'");
            }
        }
    }
}
