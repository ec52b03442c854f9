using Xunit;
using static Tests.ClientSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The readers list (talvinor198, folder 267) through the start, with its rows in MariaDB.</summary>
    public class Talvinor198Tests
    {
        /// <summary>The readers list searched by reader type shows the readers of that type.</summary>
        [Fact]
        public void ReadersListShowsTheReadersOfTheTypeSearched()
        {
            Sql("DELETE FROM Emt010 WHERE TiuCod = 'B4R'; INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('B4R', 'Visitante B4');" +
                "DELETE FROM Emt011 WHERE UsbCod IN ('B4L9', 'B4L8'); INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, TiuCod, UsbIndAtiv, UsbNomCida) VALUES " +
                "('B4L9', 'Iracema Tavares B4', 'IRACEMA TAVARES B4', 'B4R', 'S', 'Natal'), ('B4L8', 'Otacilio Bento B4', 'OTACILIO BENTO B4', 'B4A', 'S', 'Natal');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor198.aspx", out html, "_EventName=EREFRESH.&vTIUCODSELE=B4R&vINDATIVO=A", Cataloguer()));
            Assert.Contains("Iracema Tavares B4", html);
            Assert.DoesNotContain("Otacilio Bento B4", html);
        }
    }
}
