using System;
using Xunit;
using static Tests.RightsOperator;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The purchase requests screen (timt034) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt034Tests
    {
        // Purchase requests (timt034): the request on the URL comes with its title, quantity and the copies
        // received so far.
        [Fact]
        public void PurchaseRequestScreenShowsTheRequestOfTheUrl()
        {
            OperatorRights("S");
            PurchaseOrder("D");
            Db.Run("DELETE FROM Aqt005 WHERE SlcNro = 8362");
            Db.Run("INSERT INTO Aqt005 (SlcNro, SlbNro, SlbDat, SlbQtd) VALUES (8362, 1, '2026-05-20', 1), (8362, 2, '2026-05-27', 1)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt034.aspx?8362", out html, null, Operator()));
            Assert.Contains("value=\"Manual de encadernacao tm\"", html);
            Assert.Contains("Qtd. exemplares recebidos: 2", html);
        }

        // 'Replicar' copies the request under the next number, open again and with no order.
        [Fact]
        public void PurchaseRequestReplicaTakesTheNextNumberOpen()
        {
            OperatorRights("S");
            PurchaseOrder("D");
            int next = Convert.ToInt32(Db.Scalar("SELECT MAX(SlcNro) + 1 FROM aqt001"));
            string html = PostForm("timt034.aspx?8362", "E'REPLICAR'.");
            Assert.Equal("Manual de encadernacao tm", Db.Scalar("SELECT SlcDesL1Ti FROM aqt001 WHERE SlcNro = ?", next));
            Assert.Equal("A", Db.Scalar("SELECT SlcIndSitu FROM aqt001 WHERE SlcNro = ?", next));
            Assert.Equal("0", Convert.ToString(Db.Scalar("SELECT SlcNroPedi FROM aqt001 WHERE SlcNro = ?", next)));
            Db.Run("DELETE FROM aqt001 WHERE SlcNro = ?", next);
        }
    }
}
