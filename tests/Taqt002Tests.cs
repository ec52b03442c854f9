/*
 * Drives the order screen, which shows a purchase order with the requests linked to it through
 * aqt0021. Request numbers typed into blank grid rows are linked on Confirmar. Each test reseeds
 * its order, supplier and requests with one multi-statement Sql call, opens the order by address
 * or by the Get button, posts rows through PageForm, then reads aqt0021 to see which links were
 * stored.
 */
using System.Net;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The purchase orders screen (taqt002) through the start, with its rows in MariaDB.</summary>
    public class Taqt002Tests
    {
        [Fact]
        public void PurchaseOrderScreenShowsAnOrderWithItsRequestsAndAddsOne()
        {
            // Only request 970021 is linked to order 97021. The page must list it and leave out
            // 970022, which shares the supplier but has no aqt0021 row.
            Sql("DELETE FROM aqt0021 WHERE PedNro = 97021; DELETE FROM aqt002 WHERE PedNro = 97021; DELETE FROM aqt001 WHERE SlcNro IN (970021, 970022);" +
                "DELETE FROM Abt022 WHERE ForCod = 97021; DELETE FROM Aqt003 WHERE CdpCod = 97;" +
                "INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (97021, 'Sebo Ipê', 'Sebo Ipê de Minas');" +
                "INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (97, 'Trinta dias');" +
                "INSERT INTO aqt002 (PedNro, PedDat, PedCodForn, CdpCod, PedCampo1L, PedValTota) VALUES (97021, '2026-05-02', 97021, 97, 'AGD-ENTREGA', 120.00);" +
                "INSERT INTO aqt001 (SlcNro, SlcDesL1Ti, SlcIndSitu, SlcQuantid, SlcValUnit, ForCod) VALUES (970021, 'Flora do Cerrado', 'D', 2, 60.00, 97021), (970022, 'Fauna do Pantanal', 'A', 1, 45.00, 97021);" +
                "INSERT INTO aqt0021 (PedNro, SlcNro) VALUES (97021, 970021);");
            string html;
            // No cookie container is passed: the order is opened by its number in the address
            // alone.
            Assert.Equal(200, SiteServer.Fetch("taqt002.aspx?97021", out html));
            Assert.Contains("value=\"Sebo Ip\u00ea de Minas\"", html);
            Assert.Contains("value=\"Trinta dias\"", html);
            Assert.Contains("Flora do Cerrado", html);
            Assert.DoesNotContain("Fauna do Pantanal", html);
            // The order opened by its address draws Confirmar enabled: a new row naming the second request links it.
            Assert.Equal(200, PageForm.Post("taqt002.aspx", html, "Confirmar", null, out html, "SLCNRO_0002", "970022"));
            Assert.Contains("Fauna do Pantanal", html);
            // Db.Mysql gives one line per row, sorted by ORDER BY. The newlines are turned into
            // tabs so both links compare as one string.
            Assert.Equal("970021\t970022", Db.Mysql("SELECT SlcNro FROM aqt0021 WHERE PedNro = 97021 ORDER BY SlcNro;", true).Replace("\n", "\t"));
        }

        // Get of a stored order, and a Confirm of it, draw Confirmar enabled: the requests typed into blank rows one
        // after the other are linked to the order.
        [Fact]
        public void RequestsTypedAfterGetOfAnOrderAreLinkedToIt()
        {
            Sql("DELETE FROM aqt0021 WHERE PedNro = 97023; DELETE FROM aqt002 WHERE PedNro = 97023; DELETE FROM aqt001 WHERE SlcNro IN (970023, 970024, 970025);" +
                "DELETE FROM Abt022 WHERE ForCod = 97023;" +
                "INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (97023, 'Livraria Sabia', 'Livraria Sabia Ltda');" +
                "INSERT INTO aqt002 (PedNro, PedDat, PedCodForn, PedCampo1L, PedValTota) VALUES (97023, '2026-05-04', 97023, 'ENCOMENDADO', 80.00);" +
                "INSERT INTO aqt001 (SlcNro, SlcDesL1Ti, SlcIndSitu, SlcQuantid, SlcValUnit, ForCod) VALUES (970023, 'Aves do Litoral', 'D', 1, 50.00, 97023), (970024, 'Rios da Serra', 'A', 1, 30.00, 97023), (970025, 'Matas do Sul', 'A', 1, 20.00, 97023);" +
                "INSERT INTO aqt0021 (PedNro, SlcNro) VALUES (97023, 970023);");
            // One cookie container is shared by every request in this test, so the same cookies go
            // from the Get to each Confirmar.
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("taqt002.aspx", out html, null, cookies));
            // The '=>' button with PEDNRO 97023 fetches the stored order, which must show its
            // linked request before any rows are typed.
            Assert.Equal(200, PageForm.Post("taqt002.aspx", html, "=>", cookies, out html, "PEDNRO", "97023"));
            Assert.Contains("Aves do Litoral", html);
            Assert.Equal(200, PageForm.Post("taqt002.aspx", html, "Confirmar", cookies, out html, "SLCNRO_0002", "970024"));
            Assert.Contains("Rios da Serra", html);
            // The third row is filled only after the second Confirmar, so each post links one more
            // request to the same order.
            Assert.Equal(200, PageForm.Post("taqt002.aspx", html, "Confirmar", cookies, out html, "SLCNRO_0003", "970025"));
            Assert.Equal("970023\t970024\t970025", Db.Mysql("SELECT SlcNro FROM aqt0021 WHERE PedNro = 97023 ORDER BY SlcNro;", true).Replace("\n", "\t"));
        }

        // A request typed into a blank row and marked in its delete cell before Confirmar is left out; the other
        // typed request is linked.
        [Fact]
        public void RequestTypedAndMarkedDeletedBeforeConfirmIsLeftOut()
        {
            Sql("DELETE FROM aqt0021 WHERE PedNro = 97026; DELETE FROM aqt002 WHERE PedNro = 97026; DELETE FROM aqt001 WHERE SlcNro IN (970026, 970027);" +
                "DELETE FROM Abt022 WHERE ForCod = 97026;" +
                "INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (97026, 'Livraria Jacana', 'Livraria Jacana Ltda');" +
                "INSERT INTO aqt002 (PedNro, PedDat, PedCodForn, PedCampo1L, PedValTota) VALUES (97026, '2026-05-06', 97026, 'ENCOMENDADO', 0);" +
                "INSERT INTO aqt001 (SlcNro, SlcDesL1Ti, SlcIndSitu, SlcQuantid, SlcValUnit, ForCod) VALUES (970026, 'Serras do Leste', 'A', 1, 10.00, 97026), (970027, 'Lagoas do Norte', 'A', 1, 15.00, 97026);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("taqt002.aspx?97026", out html));
            // Row 1 names 970026 and is also marked in vNRCDDELETED_74_0001; row 2 names 970027
            // and is left unmarked.
            Assert.Equal(200, PageForm.Post("taqt002.aspx", html, "Confirmar", null, out html, "SLCNRO_0001", "970026", "vNRCDDELETED_74_0001", "1", "SLCNRO_0002", "970027"));
            // No deletion message is expected, since the marked row was never stored; only 970027
            // ends up linked.
            Assert.DoesNotContain("O registro foi exclu", html);
            Assert.Equal("970027", Db.Mysql("SELECT SlcNro FROM aqt0021 WHERE PedNro = 97026;", true));
        }
    }
}
