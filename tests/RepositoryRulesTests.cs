/*
 * Checks institutional repository procedures on rows written through ClientSql's Sql and Query
 * (imported statically) and through Db. Elements live in T0127, with a type (RPI, COM, SUB, COL)
 * and the parent number in RpiNroElem, while documents in T0008 point at an element through
 * RpiNroSequ. Each test deletes and reinserts its own numbers, and the test that changes the
 * shared parameter row keeps the old value aside and puts it back.
 */
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The institutional repository's rules (its release, panel type, tree of elements, documents counted).
    /// </summary>
    public class RepositoryRulesTests
    {
        [Fact]
        public void RepositoryDocumentCountIsStoredOnTheElement()
        {
            // The element starts with a stored count of 0 and exactly two documents, so the count
            // must come from T0008.
            Sql("DELETE FROM T0127 WHERE RpiNroSequ = 917; INSERT INTO T0127 (RpiNroSequ, RpiTipElem, RpiQtdDocu) VALUES (917, 'COL', 0);" +
                "DELETE FROM T0008 WHERE DocNro BETWEEN 917030 AND 917031;" +
                "INSERT INTO T0008 (DocNro, TidCod, RpiNroSequ) VALUES (917030, 'DCT', 917), (917031, 'DCT', 917);");
            int count;
            new registraquantidadedocumentosdori().execute(917, out count);
            Assert.Equal(2, count);
            // The count is written back to the element, not only returned.
            Assert.Equal("2", Query("SELECT RpiQtdDocu FROM T0127 WHERE RpiNroSequ = 917"));
        }

        // The institutional repository's tree: an element's ancestors, nearest first, and its community.

        [Fact]
        public void CollectionsCommunityIsItsNearestCommunityAncestor()
        {
            // The chain is 960804 COL under 960803 SUB under 960802 COM under 960801 RPI, whose
            // parent 0 ends it. 960805 is a COL placed directly under the RPI.
            Sql("DELETE FROM T0127 WHERE RpiNroSequ BETWEEN 960801 AND 960805;" +
                "INSERT INTO T0127 (RpiNroSequ, RpiNom, RpiTipElem, RpiNroElem) VALUES (960801, 'Repositorio ZQ', 'RPI', 0), (960802, 'Comunidade ZQ', 'COM', 960801)," +
                " (960803, 'Sub ZQ', 'SUB', 960802), (960804, 'Colecao ZQ', 'COL', 960803), (960805, 'Solta ZQ', 'COL', 960801);");
            var above = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>();
            new retornaestruturasuperiordeelementodorepositorioinstitucional().execute(960804, ref above);
            var chain = new System.Collections.Generic.List<string>();
            foreach (SdtSdtElementosRepositorioInstitucional e in above) chain.Add(e.gxTpr_Numeronivel + ":" + e.gxTpr_Tipo + ":" + e.gxTpr_Numero);
            // The starting element is not included; levels are numbered from 1 for the direct
            // parent upward.
            Assert.Equal(new[] { "1:SUB:960803", "2:COM:960802", "3:RPI:960801" }, chain.ToArray());
            int community;
            new retornacomunidadedeelementodorepositorioinstitucional().execute(960804, out community);
            Assert.Equal(960802, community);
            new retornacomunidadedeelementodorepositorioinstitucional().execute(960805, out community);
            // A collection with no COM ancestor gives 0.
            Assert.Equal(0, community);
        }

        [Fact]
        public void RepositoryIsEnabledOnlyByItsCodeInTheParameters()
        {
            // The first statement makes sure row PtpCod 1 exists. The second copies its PtpCampo06
            // aside before any change; IF NOT EXISTS means a table left from an aborted run keeps
            // the value it saved then.
            Sql("INSERT INTO gst007 (PtpCod) SELECT 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM gst007 WHERE PtpCod = 1);" +
                "CREATE TABLE IF NOT EXISTS KeptSetup AS SELECT PtpCampo06 FROM gst007 WHERE PtpCod = 1;");
            try
            {
                string setup;
                Sql("UPDATE gst007 SET PtpCampo06 = 'LANTEVIA' WHERE PtpCod = 1;");
                new retornaliberacaorepositorioinstitucional().execute(out setup);
                Assert.Equal("S", setup);
                Sql("UPDATE gst007 SET PtpCampo06 = 'OUTRO' WHERE PtpCod = 1;");
                new retornaliberacaorepositorioinstitucional().execute(out setup);
                Assert.Equal("N", setup);
            }
            finally
            {
                // This runs even when an assertion fails, restoring the saved value and dropping
                // the copy so the next run saves afresh.
                Sql("UPDATE gst007 SET PtpCampo06 = (SELECT PtpCampo06 FROM KeptSetup) WHERE PtpCod = 1; DROP TABLE KeptSetup;");
            }
        }

        // The repository panel type setting: "2" to "4" as set, anything else (or no setting) "1".
        [Fact]
        public void RepositoryPanelTypeComesFromItsSetting()
        {
            Db.Run("DELETE FROM GST017 WHERE CfgCod = 'TPPAINELRI'");
            // With no setting row the result is "1".
            Assert.Equal("1", new retornaconfiguracaotppainelri().executeUdp());
            // The stored " 3 " is trimmed and, being within 2 to 4, is returned as "3".
            Db.Run("INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('TPPAINELRI', ' 3 ')");
            Assert.Equal("3", new retornaconfiguracaotppainelri().executeUdp());
            Db.Run("DELETE FROM GST017 WHERE CfgCod = 'TPPAINELRI'");
        }
    }
}
