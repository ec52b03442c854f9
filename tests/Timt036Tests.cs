using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.RightsOperator;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>The purchase orders screen (timt036) through the start, with its rows in MariaDB.</summary>
    public class Timt036Tests
    {
        // Purchase orders (timt036): 'get' reads the order with its supplier, payment condition and the
        // purchase requests it takes in, each with its document's title.
        [Fact]
        public void PurchaseOrderScreenReadsTheOrderWithItsRequests()
        {
            OperatorRights("S");
            PurchaseOrder("A");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt036.aspx", out html, "_EventName=EGET.&PEDNRO=8361&Mode=INS", Operator()));
            Assert.Contains("value=\"Transportadora Vento Sul\"", html);
            Assert.Contains("value=\"Livraria Aurora Boreal TM\"", html);
            Assert.Contains("value=\"Trinta dias tm\"", html);
            Assert.Contains(">Manual de encadernacao tm</span>", html);
        }

        // An open request of the order's supplier typed into a blank row of the order is taken in: it is linked to
        // the order and marked with its number. A save checks every request of the order again, so the one it holds
        // has its chosen quotation in the order's payment condition too.
        [Fact]
        public void OpenRequestTypedIntoANewRowIsTakenIntoTheOrder()
        {
            OperatorRights("S");
            PurchaseOrder("A");
            Db.Run("DELETE FROM aqt001 WHERE SlcNro = 8366");
            Db.Run("DELETE FROM Aqt004 WHERE SlcNro IN (8362, 8366)");
            Db.Run("INSERT INTO aqt001 (SlcNro, SlcNroPedi, SlcNroDocu, SlcDesL1Ti, SlcQuantid, SlcValUnit, SlcIndSitu, ForCod, SlcDatSoli) " +
                   "VALUES (8366, 0, 918364, 'Manual de encadernacao tm', 1, 20.00, 'A', 8363, '2026-04-02')");
            Db.Run("INSERT INTO Aqt004 (SlcNro, SctNro, SctCodForn, SctIndSele, CdpCod) VALUES (8362, 1, 8363, 'S', 836), (8366, 1, 8363, 'S', 836)");
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt036.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt036.aspx", html, "=>", cookies, out html, "PEDNRO", "8361"));
            Assert.Equal(200, PageForm.Post("timt036.aspx", html, "Confirmar", cookies, out html, "SLCNRO_0002", "8366"));
            Assert.DoesNotContain("já utilizada em outro pedido", html);
            Assert.Equal(1L, System.Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM aqt0021 WHERE PedNro = 8361 AND SlcNro = 8366")));
            Assert.Equal(8361, System.Convert.ToInt32(Db.Scalar("SELECT SlcNroPedi FROM aqt001 WHERE SlcNro = 8366")));
        }

        // Cancelling an order marks it cancelled and opens its requests again; a second cancel is refused.
        [Fact]
        public void PurchaseOrderCancelReopensItsRequestsOnce()
        {
            OperatorRights("S");
            PurchaseOrder("D");
            string html;
            SiteServer.Fetch("timt036.aspx", out html, "_EventName=E'CANCELAR'.&PEDNRO=8361&Mode=UPD", Operator());
            Assert.Contains("Pedido cancelado com sucesso", html);
            Assert.Equal("S", Db.Scalar("SELECT PedIndCanc FROM aqt002 WHERE PedNro = 8361"));
            Assert.Equal("A", Db.Scalar("SELECT SlcIndSitu FROM aqt001 WHERE SlcNro = 8362"));
            SiteServer.Fetch("timt036.aspx", out html, "_EventName=E'CANCELAR'.&PEDNRO=8361&Mode=UPD", Operator());
            Assert.Contains("Pedido já está cancelado", html);
        }

        // Cancelling an order that is not stored is refused and logs no cancellation.
        [Fact]
        public void PurchaseOrderCancelOfAnUnknownOrderLogsNothing()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM aqt002 WHERE PedNro = 8360");
            Db.Run("DELETE FROM GST019 WHERE HstCodEnti = '8360'");
            string html;
            SiteServer.Fetch("timt036.aspx", out html, "_EventName=E'CANCELAR'.&PEDNRO=8360&Mode=UPD", Operator());
            Assert.Contains("Pedido de compra não encontrado", html);
            Assert.Equal(0L, System.Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM GST019 WHERE HstCodEnti = '8360'")));
        }

        // A request's payment condition is its selected quotation's; with none selected it is 0.
        [Fact]
        public void RequestPaymentConditionComesFromItsSelectedQuotation()
        {
            Db.Run("DELETE FROM Aqt004 WHERE SlcNro = 8365");
            Db.Run("INSERT INTO Aqt004 (SlcNro, SctNro, SctCodForn, SctIndSele, CdpCod) VALUES (8365, 1, 8363, 'N', 11), (8365, 2, 8364, 'S', 12)");
            int slc = 8365;
            short cdp = 99;
            new paqp019(new GxContext()).execute(ref slc, ref cdp);
            Assert.Equal(12, cdp);
            Db.Run("UPDATE Aqt004 SET SctIndSele = 'N' WHERE SlcNro = 8365");
            new paqp019(new GxContext()).execute(ref slc, ref cdp);
            Assert.Equal(0, cdp);
        }
    }
}
