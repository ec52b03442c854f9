/*
 * Checks three settings routines against the tests' database. pgsp027 writes a configuration row
 * that pgsp217 reads back, pgsp067 sets the pending-upgrade flag from the step date in T0027, and
 * pgsp074 returns the packed parameter text held in cpt005. The last test puts cpt005 back as it
 * found it.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The settings and parameters the program reads and writes (GST017, T0027, cpt005).</summary>
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreWrittenOnceAndReadBack()
        {
            // Both codes are cleared first, so the first read finds no ESTILO-EXE row and is
            // expected to give NORMAL, and the DCTESTE writes start from no rows.
            Sql("DELETE FROM GST017 WHERE CfgCod IN ('DCTESTE', 'ESTILO-EXE');");
            string style;
            new pgsp217().execute(out style);
            Assert.Equal("NORMAL", style);
            string cfg = "ESTILO-EXE", value = "moderno";
            new pgsp027().execute(ref cfg, ref value);
            new pgsp217().execute(out style);
            // The value was stored as moderno, and the test expects it back upper-cased.
            Assert.Equal("MODERNO", style);
            cfg = "DCTESTE"; value = "um";
            new pgsp027().execute(ref cfg, ref value);
            value = "dois";
            new pgsp027().execute(ref cfg, ref value);
            // GROUP_CONCAT joins every DCTESTE row with commas, so a second row would read
            // um,dois; getting dois alone shows that the second write replaced the first row.
            Assert.Equal("dois", Query("SELECT GROUP_CONCAT(CfgValCont) FROM GST017 WHERE CfgCod = 'DCTESTE'"));
        }

        [Fact]
        public void UpgradeIsPendingWhileTheDatabaseIsOlderThanTheLastStep()
        {
            Sql("DELETE FROM T0027 WHERE StpCod = 1; INSERT INTO T0027 (StpCod, StpDatUltU) VALUES (1, '2020-01-01');");
            string pending;
            DateTime thisUpgrade, lastUpgrade;
            new pgsp067().execute(out pending, out thisUpgrade, out lastUpgrade);
            Assert.Equal("S", pending);
            Assert.Equal(new DateTime(2020, 1, 1), lastUpgrade.Date);
            Sql("UPDATE T0027 SET StpDatUltU = '2024-04-22' WHERE StpCod = 1;");
            new pgsp067().execute(out pending, out thisUpgrade, out lastUpgrade);
            // With step 1 dated 2024-04-22 the flag must be N, so the test holds only while that
            // date is not older than the routine's last step.
            Assert.Equal("N", pending);
        }

        // The parameters' packed text comes from the parameters record (ParCod 1).
        [Fact]
        public void ParametersPackedTextComesFromTheParametersRecord()
        {
            bool had = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM cpt005 WHERE ParCod = 1")) > 0;
            // The row's existence and its current ParCampo1L are kept so that the finally block
            // can restore the table whatever the assertion does.
            object kept = had ? Db.Scalar("SELECT ParCampo1L FROM cpt005 WHERE ParCod = 1") : null;
            try
            {
                if (!had) Db.Run("INSERT INTO cpt005 (ParCod) VALUES (1)");
                Db.Run("UPDATE cpt005 SET ParCampo1L = 'AB12SN0120016002S' WHERE ParCod = 1");
                string text = "anterior tm";
                new pgsp074(new GxContext()).execute(ref text);
                Assert.Equal("AB12SN0120016002S", text);
            }
            finally
            {
                // A DBNull read earlier is passed as null so the column returns to NULL; a row
                // this test inserted is deleted instead.
                if (had) Db.Run("UPDATE cpt005 SET ParCampo1L = ? WHERE ParCod = 1", kept == DBNull.Value ? null : kept);
                else Db.Run("DELETE FROM cpt005 WHERE ParCod = 1");
            }
        }
    }
}
