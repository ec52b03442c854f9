using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The purchase orders screen (taqt002, folder 495) through the start, with its rows in MariaDB.</summary>
    public class Taqt002Tests
    {
        [Fact]
        public void PurchaseOrderScreenShowsAnOrderWithItsRequestsAndAddsOne()
        {
            Sql("DELETE FROM aqt0021 WHERE PedNro = 97021; DELETE FROM aqt002 WHERE PedNro = 97021; DELETE FROM aqt001 WHERE SlcNro IN (970021, 970022);" +
                "DELETE FROM Abt022 WHERE ForCod = 97021; DELETE FROM Aqt003 WHERE CdpCod = 97;" +
                "INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (97021, 'Sebo Ipê', 'Sebo Ipê de Minas');" +
                "INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (97, 'Trinta dias');" +
                "INSERT INTO aqt002 (PedNro, PedDat, PedCodForn, CdpCod, PedCampo1L, PedValTota) VALUES (97021, '2026-05-02', 97021, 97, 'AGD-ENTREGA', 120.00);" +
                "INSERT INTO aqt001 (SlcNro, SlcDesL1Ti, SlcIndSitu, SlcQuantid, SlcValUnit, ForCod) VALUES (970021, 'Flora do Cerrado', 'D', 2, 60.00, 97021), (970022, 'Fauna do Pantanal', 'A', 1, 45.00, 97021);" +
                "INSERT INTO aqt0021 (PedNro, SlcNro) VALUES (97021, 970021);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("taqt002.aspx?97021", out html));
            Assert.Contains("value=\"Sebo Ip\u00ea de Minas\"", html);
            Assert.Contains("value=\"Trinta dias\"", html);
            Assert.Contains("Flora do Cerrado", html);
            Assert.DoesNotContain("Fauna do Pantanal", html);
            // Confirming with a new row naming the second request links it to the order.
            Assert.Equal(200, SiteServer.Fetch("taqt002.aspx", out html, "_EventName=EENTER.&Mode=UPD&PEDNRO=97021&Z627PedNro=97021&nRC_Grid1=2" +
                "&SLCNRO_0001=970021&Z819SlcNro_0001=970021&nRcdExists_74_0001=1&SLCNRO_0002=970022&nIsMod_74_0002=1&SLCNRO_0002Enabled=1"));
            Assert.Contains("Fauna do Pantanal", html);
            Assert.Equal("970021\t970022", Db.Mysql("SELECT SlcNro FROM aqt0021 WHERE PedNro = 97021 ORDER BY SlcNro;", true).Replace("\n", "\t"));
        }
    }
}
