using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The content of a document's field (tmat002) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tmat002Tests
    {
        /// <summary>
        /// Stores field 245 of item 1 of document <paramref name="doc"/> with <paramref name="content"/> and the subfields
        /// given as "sequence, 'entity code', 'subfield'", and answers the page that Get draws for that field.
        /// </summary>
        static string FieldOpenedByGet(int doc, string content, params string[] subfields)
        {
            foreach (string table in new[] { "MAT012", "MAT011", "T0008" })
                Db.Run("DELETE FROM " + table + " WHERE DocNro = " + doc);
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (" + doc + ", 'Documento de campos mib')");
            Db.Run("INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedCampo1L) VALUES (" + doc + ", 1, 245, 1, 1, '1', '" + content + "')");
            Db.Run("INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroRepS, ScdTipEnti, ScdNroSeqS, ScdCodEnti, ScdCampo1L) VALUES " +
                   string.Join(", ", System.Array.ConvertAll(subfields, s => "(" + doc + ", 1, 245, 1, 1, 1, 1, 'NU', " + s + ")")));
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat002.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "DOCNRO", doc.ToString(), "CEDNROITEM", "1",
                                                                              "CEDNROARTI", "245", "CEDNROSEQC", "1", "CEDNROREPC", "1")));
            return html;
        }

        // Field content (tmat002): Get shows a document's field with the subfields stored for it.
        [Fact]
        public void FieldContentScreenShowsTheFieldWithItsSubfields()
        {
            string html = FieldOpenedByGet(88601, "Conteudo do campo mib", "1, 'Dom Casmurro mib', 'a'");
            Assert.Contains("Conteudo do campo mib", html);
            Assert.Contains("Dom Casmurro mib", html);
        }

        // A new field of a document is stored with the subfield typed into a blank row of its grid; with a document
        // that does not exist it is refused and the row comes back to type in.
        [Fact]
        public void NewFieldIsStoredWithTheSubfieldTypedIntoABlankRow()
        {
            Db.Run("DELETE FROM MAT012 WHERE DocNro IN (88602, 88609)");
            Db.Run("DELETE FROM MAT011 WHERE DocNro IN (88602, 88609)");
            Db.Run("DELETE FROM T0008 WHERE DocNro IN (88602, 88609)");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (88602, 'Memorias postumas mib')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat002.aspx", out html));
            Assert.Equal(200, PageForm.Post("tmat002.aspx", html, "Confirmar", null, out html, "DOCNRO", "88609", "CEDNROITEM", "1", "CEDNROARTI", "245",
                "CEDNROSEQC", "1", "CEDNROREPC", "1", "CEDCAMPO1L", "Memorias mib",
                "SCDNROAGRU_0001", "1", "SCDNROSEQS_0001", "1", "SCDNROREPS_0001", "1", "SCDCODENTI_0001", "Memorias mib", "SCDCAMPO1L_0001", "a"));
            Assert.Contains("Não existe 'Documento'.", html);
            Assert.Equal(200, PageForm.Post("tmat002.aspx", html, "Confirmar", null, out html, "DOCNRO", "88602", "SCDCODENTI_0001", "Memorias postumas mib"));
            Assert.Equal("1\t1\t1\tMemorias postumas mib\ta",
                Db.Mysql("SELECT ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdCodEnti, ScdCampo1L FROM MAT012 WHERE DocNro = 88602 AND CedNroArti = 245;", true));
        }

        // A stored subfield that Get shows can be typed into, and Confirmar stores it changed.
        [Fact]
        public void StoredSubfieldChangedAfterGetIsStored()
        {
            string html = FieldOpenedByGet(88604, "Helena mib", "1, 'Helena mib', 'a'");
            Assert.Equal(200, PageForm.Post("tmat002.aspx", html, "Confirmar", null, out html, "SCDCODENTI_0001", "Helena revista mib"));
            Assert.Equal("Helena revista mib", Db.Mysql("SELECT ScdCodEnti FROM MAT012 WHERE DocNro = 88604;", true).Trim());
        }

        // A stored subfield marked by 1 typed in its delete cell is removed on Confirmar; the other subfield stays.
        [Fact]
        public void SubfieldRowMarkedInItsDeleteCellIsRemoved()
        {
            string html = FieldOpenedByGet(88603, "Quincas mib", "1, 'Quincas Borba mib', 'a'", "2, 'Romance mib', 'b'");
            Assert.Equal(200, PageForm.Post("tmat002.aspx", html, "Confirmar", null, out html, "vNRCDDELETED_135_0002", "1"));
            Assert.Equal("a", Db.Mysql("SELECT ScdCampo1L FROM MAT012 WHERE DocNro = 88603;", true).Trim());
        }
    }
}
