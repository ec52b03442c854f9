using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The copies of a purchase request screen (talvinor090, folder 228) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor090Tests
    {
        public Talvinor090Tests()
        {
            SharedRows.LoanRows();
        }

        [Fact]
        public void CopiesFromARequestScreenShowsTheRequestAndAsksForTheLanguage()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNro = 93090", "DELETE FROM Abt022 WHERE ForCod = 93090",
                "INSERT INTO Abt022(ForCod, ForNomComp) VALUES (93090, 'LN FORNECEDOR DO PEDIDO')",
                "INSERT INTO aqt001(SlcNro, TidCod, SlcDesL1Ti, SlcNomL1Au, SlcQuantid, SlcQtdVolu, SlcValUnit, ForCod) VALUES (93090,'LNL','LN TITULO DA SOLICITACAO','LN AUTOR',2,1,15.50,93090)");
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor090.aspx?93090,X,93", out body));
            Assert.Contains("LN TITULO DA SOLICITACAO", body);
            Assert.Contains("LN FORNECEDOR DO PEDIDO", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor090.aspx?93090,X,93", out body, "_EventName=EENTER.&_TIDCOD=LNL&_IDICOD=&_QTDEXEMP=2&_NOMMOEDA=R%24"));
            Assert.Contains("Idioma deve ser informado", body);
        }
    }
}
