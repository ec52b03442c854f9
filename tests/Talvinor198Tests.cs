using Xunit;
using static Tests.ClientSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The readers list (talvinor198) through the start, with its rows in MariaDB.</summary>
    public class Talvinor198Tests
    {
        /// <summary>The readers list searched by reader type shows the readers of that type.</summary>
        [Fact]
        public void ReadersListShowsTheReadersOfTheTypeSearched()
        {
            Sql("DELETE FROM Emt010 WHERE TiuCod = 'ACR'; INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('ACR', 'Visitante AC');" +
                "DELETE FROM Emt011 WHERE UsbCod IN ('ACL9', 'ACL8'); INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, TiuCod, UsbIndAtiv, UsbNomCida) VALUES " +
                "('ACL9', 'Iracema Tavares AC', 'IRACEMA TAVARES AC', 'ACR', 'S', 'Natal'), ('ACL8', 'Otacilio Bento AC', 'OTACILIO BENTO AC', 'ACA', 'S', 'Natal');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor198.aspx", out html, "_EventName=EREFRESH.&vTIUCODSELE=ACR&vINDATIVO=A", Cataloguer()));
            Assert.Contains("Iracema Tavares AC", html);
            Assert.DoesNotContain("Otacilio Bento AC", html);
        }

        /// <summary>Enter with a reader's code typed, the filters as drawn, opens that reader.</summary>
        [Fact]
        public void EnterWithAReadersCodeOpensTheReader()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'ACL7'; INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, TiuCod, UsbIndAtiv, UsbNomCida) VALUES " +
                "('ACL7', 'Benedita Moraes AC', 'BENEDITA MORAES AC', 'ACA', 'S', 'Recife');");
            var cookies = Cataloguer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor198.aspx", out html, null, cookies));
            Assert.Equal(302, PageForm.Enter("talvinor198.aspx", html, "vSCRCODLEITOR", cookies, out html, "vSCRCODLEITOR", "ACL7"));
            Assert.StartsWith("Location: tmit015.aspx?ACL7", html);
        }
    }
}
