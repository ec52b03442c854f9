/*
 * Checks the rights check and the indexing run of habw088: an operator without privilege is sent
 * away, and one with privilege runs Enter over a single authority, whose index rows are then
 * counted.
 */
using Xunit;
using static Tests.ClientSql;
using static Tests.Operators;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The metadata rebuild screen (habw088) through the start, with its rows in MariaDB.
    /// </summary>
    public class Habw088Tests
    {
        [Fact]
        public void MetadataRebuildIsForOperatorsWithRightsAndIndexesTheAuthoritiesInRange()
        {
            SeedAuthority();
            // MTOP1 and MTOP2 differ only in UsuIndPriv, and the HAATORIDADE row for 9741 is
            // recreated so the run starts from a known authority.
            Sql("DELETE FROM T0017 WHERE UsuCod IN ('MTOP1','MTOP2'); INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('MTOP1','Operador MT','S'),('MTOP2','Sem Direitos MT','N');" +
                "DELETE FROM HAATORIDADE WHERE ATD_NRO = 9741; INSERT INTO HAATORIDADE (ATD_NRO, ATD_COD) VALUES (9741, '100');");
            string body;
            // MTOP2 has UsuIndPriv 'N', so the page answers with a redirect instead of drawing
            // itself.
            Assert.Equal(302, SiteServer.Fetch("habw088.aspx", out body, null, Operator("MTOP2")));
            Assert.StartsWith("Location: quariren049.aspx?", body);
            // The authority range starts and ends at 9741, so only that authority's rows are
            // counted below.
            Assert.Equal(200, SiteServer.Fetch("habw088.aspx", out body,
                "_EventName=EENTER.&_INDINTERVALODOC=0&_DOCNROINI=1&_DOCNROFIM=999999&_INDINTERVALOAUT=1&_ATDNROINI=9741&_ATDNROFIM=9741", Operator("MTOP1")));
            Assert.Contains("Processamento executado com sucesso.", body);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM MAT036 WHERE AtdNro = 9741"));
        }
    }
}
