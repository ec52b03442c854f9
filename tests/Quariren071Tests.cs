/*
 * Verifies that the MARC panel builds a document's fields from MariaDB rows. The document's type
 * points to a dictionary code, the dictionary rows give each field's tag and subfield codes, and
 * the field rows give the indicators. The subfield rows name an entity type and code, which
 * resolve to a value row (NU) or an author row (AU). A document with no rows gets a fixed notice
 * instead.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The MARC panel of a document (quariren071) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren071Tests
    {
        [Fact]
        public void MarcPanelShowsTheRecordsFieldsInTagOrderWithIndicatorsAndSubfieldTexts()
        {
            // Dictionary sequence 1 is tag 245 and sequence 2 is tag 100, yet the expected output
            // lists 100 first, so fields are ordered by tag and not by sequence.
            Sql("DELETE FROM T0001 WHERE TidCod = 'JQM'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici) VALUES ('JQM', 'Livros 5M', 'JQD');" +
                "DELETE FROM T0008 WHERE DocNro = 950121; INSERT INTO T0008 (DocNro, TidCod) VALUES (950121, 'JQM');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'JQD'; INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq) VALUES ('JQD', 1, '245'), ('JQD', 2, '100');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'JQD'; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc) VALUES ('JQD', 1, 1, 'a'), ('JQD', 1, 2, 'b'), ('JQD', 2, 1, 'a');" +
                "DELETE FROM MAT005 WHERE CvdNro IN (9501211, 9501212); INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (9501211, 'Rios do sertao'), (9501212, 'ensaios');" +
                "DELETE FROM T0038 WHERE AutNro = 95121; INSERT INTO T0038 (AutNro, AutNom) VALUES (95121, 'Lima, Ondina');" +
                "DELETE FROM MAT011 WHERE DocNro = 950121; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES " +
                "(950121, 0, 0, 1, 1, '1', '0'), (950121, 0, 0, 2, 1, '1', ''), (950121, 1, 0, 1, 1, '0', '0');" +
                "DELETE FROM MAT012 WHERE DocNro = 950121; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru, ScdTipEnti, ScdCodEnti) VALUES " +
                "(950121, 0, 0, 1, 1, 1, 1, 0, 'NU', '9501211'), (950121, 0, 0, 1, 1, 2, 1, 0, 'NU', '9501212'), (950121, 0, 0, 2, 1, 1, 1, 0, 'AU', '95121');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren071.aspx?950121,N,1", out html));
            // A blank second indicator is drawn as an underscore, so the 100 field's '1' and ''
            // becomes 1_.
            Assert.Contains("<tr><td>100</td><td>1_</td><td>$a Lima, Ondina</td></tr>\n<tr><td>245</td><td>10</td><td>$a Rios do sertao $b ensaios</td></tr>", html);
            // The item-1 row is the only one with indicators '0' and '0', and it must be left out
            // of the panel.
            Assert.DoesNotContain("<td>00</td>", html);
            // No rows are inserted for 950122, so the panel falls back to its notice.
            Assert.Equal(200, SiteServer.Fetch("quariren071.aspx?950122,N,1", out html));
            Assert.Contains("Registro MARC não disponível.", html);
        }
    }
}
