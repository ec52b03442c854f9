/*
 * Drives the new-copies screen through the site server. Each test clears and re-inserts its own
 * request, quotation, supplier and operator rows with Sql, then fetches the page as that operator
 * and checks the drawn HTML. The first test also posts an Enter event to see the screen's
 * validation.
 */
using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The new copies of a purchase screen (talvinor092) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor092Tests
    {
        [Fact]
        public void NewCopiesScreenShowsTheChosenSupplierAndAsksForTheLendingCategory()
        {
            // Delete-then-insert lets the test run again on the same keys. The request keeps
            // volume count 4, which the page must echo in _QTDVOLUMES. Quotation 1 is marked
            // chosen ('S') for supplier 93092, whose full name must appear.
            Sql("DELETE FROM aqt001 WHERE SlcNro = 93092", "DELETE FROM Aqt004 WHERE SlcNro = 93092", "DELETE FROM Aqt005 WHERE SlcNro = 93092",
                "DELETE FROM Abt022 WHERE ForCod = 93092", "DELETE FROM T0006 WHERE TpaCod = 'LNT'",
                "INSERT INTO aqt001(SlcNro, SlcQuantid, SlcQtdVolu, SlcCodUnid) VALUES (93092, 2, 4, 93)", "INSERT INTO Aqt004(SlcNro, SctNro, SctIndSele, SctCodForn) VALUES (93092, 1, 'S', 93092)",
                "INSERT INTO Abt022(ForCod, ForNomComp) VALUES (93092, 'LN FORNECEDOR DA COMPRA')", "INSERT INTO Aqt005(SlcNro, SlbNro, SlbDat, SlbVal, SlbQtd) VALUES (93092, 1, '2026-12-01', 12.50, 3)",
                "INSERT INTO T0006(TpaCod, TpaDes) VALUES ('LNT', 'Compra LN')",
                "DELETE FROM T0017 WHERE UsuCod = 'LNOP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('LNOP1','Operador LN','S')");
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor092.aspx?93092,1", out body, null, Operator("LNOP1")));
            Assert.Contains("LN FORNECEDOR DA COMPRA", body);
            Assert.Contains("name=\"_QTDVOLUMES\" value=\"4\"", body);
            // Enter with _CAECOD=0 leaves the lending category unset while type, quantity and
            // currency are filled, so the only refusal expected is the category message.
            Assert.Equal(200, SiteServer.Fetch("talvinor092.aspx?93092,1", out body, "_EventName=EENTER.&_TPACOD=LNT&_CAECOD=0&_QTDEXEMP=3&_NOMMOEDA=R%24", Operator("LNOP1")));
            Assert.Contains("Categoria para empr\u00e9stimo deve ser informada.", body);
        }

        // The request's document number (SlcNroDocu) is the document the new copies go to.
        [Fact]
        public void NewCopiesScreenShowsTheDocumentOfTheRequest()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNro = 92081", "DELETE FROM Aqt004 WHERE SlcNro = 92081",
                "INSERT INTO aqt001(SlcNro, SlcQuantid, SlcQtdVolu, SlcNroDocu) VALUES (92081, 1, 1, 81001)",
                "DELETE FROM T0017 WHERE UsuCod = 'LNOP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('LNOP1','Operador LN','S')");
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor092.aspx?92081,1", out body, null, Operator("LNOP1")));
            Assert.Contains("name=\"_DOCNRO\" value=\"81001\"", body);
        }
    }
}
