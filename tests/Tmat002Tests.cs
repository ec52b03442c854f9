using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The content of a document's field (tmat002, folder 564) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tmat002Tests
    {
        static bool seeded;

        /// <summary>Field 245 of item 1 of document 88601 with its subfield a.</summary>
        public Tmat002Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM MAT012 WHERE DocNro = 88601");
            Db.Run("DELETE FROM MAT011 WHERE DocNro = 88601");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 88601");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (88601, 'Documento de campos mib')");
            Db.Run("INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedCampo1L) VALUES (88601, 1, 245, 1, 1, '1', 'Conteudo do campo mib')");
            Db.Run("INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L) " +
                   "VALUES (88601, 1, 245, 1, 1, 1, 1, 1, 'NU', 'Dom Casmurro mib', 'a')");
            seeded = true;
        }

        // Field content (tmat002): Get shows a document's field with the subfields stored for it.
        [Fact]
        public void FieldContentScreenShowsTheFieldWithItsSubfields()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat002.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "DOCNRO", "88601", "CEDNROITEM", "1",
                                                                              "CEDNROARTI", "245", "CEDNROSEQC", "1", "CEDNROREPC", "1")));
            Assert.Contains("Conteudo do campo mib", html);
            Assert.Contains("Dom Casmurro mib", html);
        }
    }
}
