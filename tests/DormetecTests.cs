using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The collection of a course's discipline (dormetec) through the start, with its rows in MariaDB.
    /// </summary>
    public class DormetecTests
    {
        /// <summary>The collection of a course's discipline lists the linked copies with their titles; removing the marked
        /// links is refused until the operator confirms, and then removes them.</summary>
        [Fact]
        public void CourseCollectionScreenListsTheLinkedCopiesAndRemovesTheMarkedOnesOnlyWhenConfirmed()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 994202; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (994202, 'Manguezais AC');" +
                "DELETE FROM T0074 WHERE CurCod = 9402; INSERT INTO T0074 (CurCod, DcpNro, DocNro, UndCod, DoeNroSequ, DceTipBibl) VALUES (9402, 3, 994202, 94, 1, 'B');");
            string html;
            var cookies = Cataloguer();
            Assert.Equal(200, SiteServer.Fetch("dormetec.aspx?9402,3", out html, null, cookies));
            Assert.Contains("Manguezais AC", html);
            string rows = "&vPARMNROCURSO=9402&vPARMNRODISCIPLINA=3&nRC_Grid1=1&vGRDINDDELETAR_0001=S&vGRDNRODOC_0001=994202&vGRDNROUNIDADE_0001=94&vGRDNROEXEMPLAR_0001=1";
            Assert.Equal(200, SiteServer.Fetch("dormetec.aspx?9402,3", out html, "_EventName=" + Uri.EscapeDataString("E'APAGAR'.") + rows, cookies));
            Assert.Contains("Clique na caixinha para confirmar a opera\u00e7\u00e3o.", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE CurCod = 9402")));
            Assert.Equal(200, SiteServer.Fetch("dormetec.aspx?9402,3", out html, "_EventName=" + Uri.EscapeDataString("E'APAGAR'.") + rows + "&vSCRINDCONFIRMAR=S", cookies));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE CurCod = 9402")));
        }
    }
}
