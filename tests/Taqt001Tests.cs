/*
 * Tests the purchase requests screen with seeded supplier 97001 and request 970011. It opens that
 * request and checks the drawn title, supplier name and selected situation. It then posts two
 * inserts: 970012 names supplier 97999, which has no row, and 970013 names none. The last query
 * confirms 970012 was not stored and 970013 was stored with a NULL supplier.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The purchase requests screen (taqt001) through the start, with its rows in MariaDB.
    /// </summary>
    public class Taqt001Tests
    {
        [Fact]
        public void AcquisitionRequestScreenShowsARequestAndChecksItsSupplier()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNro IN (970011, 970012, 970013); DELETE FROM Abt022 WHERE ForCod = 97001;" +
                "INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (97001, 'Livraria Tupã');" +
                "INSERT INTO aqt001 (SlcNro, SlcDesL1Ti, SlcIndSitu, SlcQuantid, SlcValUnit, ForCod, SlcDatSoli) VALUES (970011, 'Geografia do Vale', 'E', 2, 35.50, 97001, '2026-04-20');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("taqt001.aspx?viewer,970011", out html));
            Assert.Contains("value=\"Geografia do Vale\"", html);
            // The supplier name is not a column of aqt001; it is drawn from Abt022 through the
            // request's ForCod 97001.
            Assert.Contains("value=\"Livraria Tup\u00e3\"", html);
            Assert.Contains("<option value=\"E\" selected=\"selected\">", html);
            // A request naming a supplier that does not exist is refused; one without a supplier is stored with none.
            Assert.Equal(200, SiteServer.Fetch("taqt001.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&SLCNRO=970012&SLCDESL1TI=Atlas&FORCOD=97999&SLCINDSITU=A"));
            // Only the end of the refusal text is matched.
            Assert.Contains("o existe 'Fornecedores'.", html);
            Assert.Equal(200, SiteServer.Fetch("taqt001.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&SLCNRO=970013&SLCDESL1TI=Atlas&SLCQUANTID=3&SLCINDSITU=A"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            // The two query outputs are joined with tabs so one string checks both: "0" for the
            // refused request, then title, quantity and supplier of 970013.
            Assert.Equal("0\tAtlas\t3\tNULL", Db.Mysql("SELECT COUNT(*) FROM aqt001 WHERE SlcNro = 970012; SELECT SlcDesL1Ti, SlcQuantid, IFNULL(ForCod, 'NULL') FROM aqt001 WHERE SlcNro = 970013;", true).Replace("\n", "\t"));
        }
    }
}
