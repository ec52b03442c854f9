/*
 * Opens parameter record 7 through the viewer URL and checks its city, date and Saturday flag. It
 * then inserts record 8 with a raw insert post, reads the stored columns back, and deletes both
 * records at the end.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The parameters screen (tabt004) through the start, with its rows in MariaDB.</summary>
    public class Tabt004Tests
    {
        [Fact]
        public void ParametersScreenShowsARecordAndStoresANewOne()
        {
            Sql("DELETE FROM cpt005 WHERE ParCod IN (7, 8);" +
                "INSERT INTO cpt005 (ParCod, ParNomCida, ParIndSaba, ParQtdDiaR, ParDatInic) VALUES (7, 'Itajubá', 'N', 3, '2026-02-01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt004.aspx?viewer,7", out html));
            Assert.Contains("value=\"Itajub\u00e1\"", html);
            // The date stored as '2026-02-01' is shown day first, as 01/02/2026.
            Assert.Contains("value=\"01/02/2026\"", html);
            Assert.Contains("<option value=\"N\" selected=\"selected\">", html);
            Assert.Equal(200, SiteServer.Fetch("tabt004.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&PARCOD=8&PARNOMCIDA=Lavras&PARQTDDIAR=5&PARINDSABA=S&PARDATINIC=15/03/2026"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            // The date posted as 15/03/2026 reads back as 2026-03-15 with a time of 00:00:00.
            Assert.Equal("Lavras\t5\tS\t2026-03-15 00:00:00", Db.Mysql("SELECT ParNomCida, ParQtdDiaR, ParIndSaba, ParDatInic FROM cpt005 WHERE ParCod = 8;", true));
            Sql("DELETE FROM cpt005 WHERE ParCod IN (7, 8);");
        }
    }
}
