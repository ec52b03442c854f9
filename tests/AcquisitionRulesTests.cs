/*
 * Runs the acquisition procedures directly against MariaDB and reads the stored rows back with
 * MySqlConnector. The constructor seeds request 93001 with two quotations. One test has paqp015
 * choose a quotation and then choose quotation 0, checking the request row, the selection flags
 * and what garnorex373 gives. The other test has paqp029 total the copies of document 950021.
 */
using System;
using GeneXus.Programs;
using MySqlConnector;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The acquisition rules (the quotation chosen for a request, the copies being acquired) on rows stored in MariaDB.
    /// </summary>
    public class AcquisitionRulesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this static flag keeps the seeding from
        /// running a second time in the same process.
        /// </summary>
        static bool seeded;

        /// <summary>Request 93001 with two quotations, the first chosen.</summary>
        public AcquisitionRulesTests()
        {
            if (seeded) return;
            // The old rows of 93001 go first so each run starts the same. Quotation 1, for
            // supplier 4, starts out chosen ('S'), and quotation 2, for supplier 5, does not.
            Sql("DELETE FROM Aqt004 WHERE SlcNro = 93001", "DELETE FROM aqt001 WHERE SlcNro = 93001",
                "INSERT INTO aqt001(SlcNro) VALUES (93001)",
                "INSERT INTO Aqt004(SlcNro, SctNro, SctIndSele, SctCodForn) VALUES (93001,1,'S',4),(93001,2,'N',5)");
            seeded = true;
        }

        [Fact]
        public void ChosenQuotationGoesToTheRequest()
        {
            var ctx = Context();
            int slc = 93001, forn = 5; short sct = 2; decimal preco = 99.90m;
            // This four-argument overload also carries the unit price that the request row should
            // receive.
            new paqp015(ctx).execute(ref slc, ref sct, ref forn, ref preco);
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                // Only quotation 2 is left marked 'S', so choosing it cleared the earlier choice
                // of quotation 1.
                Assert.Equal("2", new MySqlCommand("SELECT GROUP_CONCAT(SctNro) FROM Aqt004 WHERE SlcNro = 93001 AND SctIndSele = 'S'", c).ExecuteScalar().ToString());
                // The chosen supplier, 5, and the price, 99.90, now sit on the request row itself.
                Assert.Equal("5 99.90", new MySqlCommand("SELECT CONCAT(ForCod, ' ', SlcValUnit) FROM aqt001 WHERE SlcNro = 93001", c).ExecuteScalar().ToString());
            }
            // Quotation 0 goes through the three-argument overload. The check below shows that
            // after this call no quotation of 93001 is left marked 'S'.
            sct = 0;
            new paqp015(ctx).execute(ref slc, ref sct, ref forn);
            string tem;
            new garnorex373(ctx).execute(93001, out tem);
            Assert.Equal("S", tem);
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                Assert.Equal(0L, Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM Aqt004 WHERE SlcNro = 93001 AND SctIndSele = 'S'", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void CopiesBeingAcquiredCountOnlyOpenRequests()
        {
            // The four requests share document 950021 and each has a different situation and
            // quantity, so the total shows which situations are counted.
            Sql("DELETE FROM aqt001 WHERE SlcNroDocu = 950021;" +
                "INSERT INTO aqt001 (SlcNro, SlcNroDocu, SlcIndSitu, SlcQuantid) VALUES " +
                "(950021, 950021, 'A', 2), (950022, 950021, 'D', 3), (950023, 950021, 'C', 5), (950024, 950021, 'E', 7);");
            int doc = 950021, qty = 0;
            // Unlike paqp015, this one is built without a context, and qty comes back through the
            // ref.
            new paqp029().execute(ref doc, ref qty);
            Assert.Equal(5, qty);
        }
    }
}
