/*
 * Checks a document's record page in two cases. When only a linked file exists for the number, the
 * page lists the file and reports that no document was found. When the document exists, it shows
 * the heading and each item with its category and location, and an item with a write-off date
 * drops out.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>A document's record (elneriab) through the start, with its rows in MariaDB.</summary>
    public class ElneriabTests
    {
        public ElneriabTests()
        {
            SharedRows.ScoresType();
        }

        [Fact]
        public void DocumentRecordListsTheLinkedFilesAndSaysWhenNoDocumentIsFound()
        {
            // The T0008 row is deleted while a T0076 link with origin 'D95354' is kept, so the
            // page has a file to list but no document to show.
            Sql("DELETE FROM T0008 WHERE DocNro = 95354; DELETE FROM T0076 WHERE VncCodOrig = 'D95354';" +
                "INSERT INTO T0076 (VncCodOrig, VncNro, VncNomArqu, VncCodExte, VncIndRese) VALUES ('D95354', 95354, 'partitura_rara_7731', 'pdf', 'N');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("elneriab.aspx?95354,M,,,0,M", out html));
            Assert.Contains("partitura_rara_7731", html);
            Assert.Contains("Sem recuperação de documento", html);
        }

        [Fact]
        public void DocumentRecordShowsTheHeadingAndEachItemWithItsCategoryAndLocation()
        {
            // The item in T0050 points to category 95 in abt021 and to location 1 of unit 95 in
            // T0052. This chain supplies the bracketed category and the shelf name in the item
            // line.
            Sql("DELETE FROM T0008 WHERE DocNro = 95355; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95355, 'JQP', 'JQCLS', 'Y77');" +
                "DELETE FROM abt021 WHERE CaeCod = 95; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (95, 'Circulante JQ 8841');" +
                "DELETE FROM T0048 WHERE UndCod = 95; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (95, 'Biblioteca Ribeira');" +
                "DELETE FROM T0052 WHERE UndCod = 95; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (95, 1, 'Estante norte');" +
                "DELETE FROM T0049 WHERE DocNro = 95355; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, DoeCodProp) VALUES (95355, 95, 1, 'C', 'JQ1');" +
                "DELETE FROM T0060 WHERE DocNro = 95355; INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (95355, 1, '');" +
                "DELETE FROM T0050 WHERE DocNro = 95355; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod, DvoIndSitu, DvoDatEfet) " +
                "VALUES (95356, 95355, 95, 1, 1, 0, 95, 1, 1, '2020-01-01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("elneriab.aspx?95355,M,,,0,M", out html));
            // The heading joins DocCodAssu, DocCodAuto and a title that is not in this test's own
            // seed.
            Assert.Contains("JQCLS Y77 Partituras raras 5807", html);
            // The expected line is built from the tombo number 95356, then the category name in
            // brackets, then the location name.
            Assert.Contains("tombo 95356.  [Circulante JQ 8841] Estante norte", html);
            // A written-off item is left out of the list.
            Sql("UPDATE T0050 SET DvoDatbaix = '2024-05-01' WHERE DvoNroTomb = 95356;");
            // This request is the same as before; only the write-off date changed.
            Assert.Equal(200, SiteServer.Fetch("elneriab.aspx?95355,M,,,0,M", out html));
            Assert.DoesNotContain("tombo 95356", html);
        }
    }
}
