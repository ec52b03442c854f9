/*
 * Checks that a quotation page shows a request only when the supplier cookie is sent. Without it,
 * validation fails and the title stays hidden. With it, the title, the quantity and the request's
 * date appear. Each test seeds its own supplier and request, deleting first so reruns start clean.
 */
using System;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// A quotation's page for its supplier (quariren059) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren059Tests
    {
        [Fact]
        public void QuotationPageDescribesTheRequestToTheConnectedSupplierOnly()
        {
            Sql("DELETE FROM Abt022 WHERE ForCod = 95059; INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (95059, 'Livraria Sul', 'Livraria Sul do Atlantico');" +
                "DELETE FROM aqt001 WHERE SlcNro = 95059; INSERT INTO aqt001 (SlcNro, SlcNroDocu, SlcDesL1Ti, SlcQtdVolu, SlcQuantid, SlcDatSoli) VALUES (95059, 95780, 'Atlas das Dunas Costeiras 5959', 2, 3, '2026-01-10');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren059.aspx?95059", out html));
            // Without the supplier cookie, the page shows the validation error in place of the
            // request.
            Assert.Contains("Falha na validação dos dados.", html);
            Assert.DoesNotContain("Atlas das Dunas Costeiras 5959", html);
            var cookies = new System.Net.CookieContainer();
            // The cookie is tied to the site's URL, so Fetch sends it with the request.
            cookies.Add(new Uri(SiteServer.Url), new System.Net.Cookie("multiacervoidfornecedor", "1095059"));
            Assert.Equal(200, SiteServer.Fetch("quariren059.aspx?95059", out html, null, cookies));
            Assert.Contains("Atlas das Dunas Costeiras 5959", html);
            // The copy count comes from SlcQuantid, and the volumes per copy come from SlcQtdVolu.
            Assert.Contains("3 (Cada exemplar possui 2 volumes)", html);
        }

        // The request's date heads the rows that describe it.
        [Fact]
        public void QuotationPageShowsTheRequestDate()
        {
            Sql("DELETE FROM Abt022 WHERE ForCod = 95060; INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (95060, 'Livraria Norte', 'Livraria Norte do Atlantico');" +
                "DELETE FROM aqt001 WHERE SlcNro = 95060; INSERT INTO aqt001 (SlcNro, SlcNroDocu, SlcDesL1Ti, SlcQtdVolu, SlcQuantid, SlcDatSoli) VALUES (95060, 95781, 'Atlas das Mares 6060', 1, 1, '2026-02-14');");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new Uri(SiteServer.Url), new System.Net.Cookie("multiacervoidfornecedor", "1095060"));
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren059.aspx?95060", out html, null, cookies));
            Assert.Contains("Data da SC", html);
            // The stored request date is shown in day/month/year order.
            Assert.Contains("14/02/2026", html);
        }
    }
}
