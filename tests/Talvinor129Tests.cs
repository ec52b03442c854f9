/*
 * Seeds the finance service settings as one comma-separated value in Grt003. The test checks that
 * the settings screen shows its parts, and that an edited set is written back in the same order.
 */
using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The settings of the finance service (talvinor129) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor129Tests
    {
        [Fact]
        public void FinanceServiceSettingsAreShownFromTheStoredDataAndSavedWithoutCommas()
        {
            Sql("DELETE FROM T0017 WHERE UsuCod = 'LNOP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('LNOP1','Operador LN','S')",
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI'",
                "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('INTEGRAPLI','DADOS','MENTOR,financeiro.ln,8443,/ws/ln,S,S,usuln,senhaln')");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, null, Operator("LNOP1")));
                Assert.Contains("financeiro.ln", body);
                Assert.Contains("8443", body);
                Assert.Contains("usuln", body);
                string form = "_EventName=EENTER.&_NOMAPLICATIVO=MENTOR&_NROPORTA=9090&_BASEURL=%2Fws%2Fln&_INDPROTOCOLOSEGURO=N&_INDREQUERAUTENTICACAO=S" +
                    "&_CODUSUARIOAUTENTICACAO=usuln&_VALSENHAAUTENTICACAO=senhaln&_NOMHOST=";
                // The host typed as novo,ln is refused, since a comma inside a field would clash
                // with the comma-separated stored layout.
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, form + "novo%2Cln", Operator("LNOP1")));
                Assert.Contains("A v\u00edrgula (,) n\u00e3o pode ser usada em nenhum campo", body);
                Assert.Equal(200, SiteServer.Fetch("talvinor129.aspx", out body, form + "novo.ln", Operator("LNOP1")));
                Assert.Contains("Prefer\u00eancias gravadas com sucesso", body);
                // The saved value keeps the stored order: application, host, port, base URL,
                // secure flag, authentication flag, user and password. Port 9090 and secure flag N
                // replace the old 8443 and S.
                Assert.Equal("MENTOR,novo.ln,9090,/ws/ln,N,S,usuln,senhaln", Db.Scalar("SELECT TgeValCont FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI' AND TgeCodChav = 'DADOS'"));
            }
            finally
            {
                Sql("DELETE FROM Grt003 WHERE TgeCodTabe = 'INTEGRAPLI'");
            }
        }
    }
}
