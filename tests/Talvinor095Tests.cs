/*
 * Tests a purchase request with a document number, its payment term, supplier, one unselected
 * quotation and a privileged operator. The quotations screen is opened for the request and its
 * first row is ticked and posted with "Selecionar". The test then checks three things: the refusal
 * for a request without a document number is absent, the quotation is marked 'S', and the request
 * now names the quotation's supplier.
 */
using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The quotations of a purchase request (talvinor095) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor095Tests
    {
        // A request with a document number: the quotation ticked and selected becomes the chosen one, with its supplier.
        [Fact]
        public void TickedQuotationOfARequestWithADocumentIsSelected()
        {
            // Each insert is preceded by a delete of the same keys, so reruns start from the same
            // rows. The document number 81001 is what the missing-document refusal checked below
            // depends on.
            Sql("DELETE FROM aqt001 WHERE SlcNro = 95081", "DELETE FROM Aqt004 WHERE SlcNro = 95081", "DELETE FROM Aqt003 WHERE CdpCod = 95",
                "DELETE FROM Abt022 WHERE ForCod = 95081",
                "INSERT INTO aqt001(SlcNro, SlcDesL1Ti, SlcNroDocu) VALUES (95081, 'Atlas escolar', 81001)",
                "INSERT INTO Aqt003(CdpCod, CdpDes) VALUES (95, 'A vista')",
                "INSERT INTO Abt022(ForCod, ForNomComp) VALUES (95081, 'Distribuidora Cotacao')",
                "INSERT INTO Aqt004(SlcNro, SctNro, SctIndSele, SctCodForn, CdpCod, SctPreBrut, SctDatCota) VALUES (95081, 1, 'N', 95081, 95, 40.00, '2026-04-01')",
                "DELETE FROM T0017 WHERE UsuCod = 'COTOP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('COTOP1','Operador cotacao','S')");
            var cookies = Operator("COTOP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor095.aspx?95081", out html, null, cookies));
            Assert.Contains("Distribuidora Cotacao", html);
            // _OP_0001 set to "1" is the tick on the grid's first row, the only quotation of the
            // request.
            Assert.Equal(200, PageForm.Post("talvinor095.aspx?95081", html, "Selecionar", cookies, out html, "_OP_0001", "1"));
            Assert.DoesNotContain("SC deve possuir um n\u00famero de documento", html);
            Assert.Equal("S", Db.Scalar("SELECT SctIndSele FROM Aqt004 WHERE SlcNro = 95081 AND SctNro = 1"));
            // The request was inserted without ForCod, so 95081 here can only have come from the
            // selected quotation's SctCodForn.
            Assert.Equal(95081, System.Convert.ToInt32(Db.Scalar("SELECT ForCod FROM aqt001 WHERE SlcNro = 95081")));
        }
    }
}
