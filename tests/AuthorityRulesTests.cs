/*
 * Calls the authority procedures directly on MariaDB rows and reads the results back with Scalar,
 * Query and Db.Scalar. The constructor seeds the shared art and map types. The tests cover word
 * indexing run twice, field indicators and subfield counts, the deletion check, and the headings
 * rebuilt for an authority and a document that points to it.
 */
using GeneXus.Programs;
using Xunit;
using static Tests.ClientSql;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The rules of the authorities (their fields, word index, headings and deletion) on rows stored in MariaDB.
    /// </summary>
    public class AuthorityRulesTests
    {
        public AuthorityRulesTests()
        {
            SharedRows.ArtAndMapTypes();
        }

        [Fact]
        public void AuthorityWordsAreIndexedOnceForTheSearch()
        {
            // SeedAuthority comes from the static import of SharedRows and prepares authority
            // 9741.
            SeedAuthority();
            int atd = 9741; string funcao = "MUDAR";
            // Running MUDAR twice with the same arguments tests that indexing does not duplicate:
            // the links stay at 2 and BARTOLOMEU is stored once.
            new pmap050().execute(ref atd, ref funcao);
            new pmap050().execute(ref atd, ref funcao);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM MAT036 WHERE AtdNro = 9741"));
            // Index words are type 'N' rows of T0033, joined to the authority by PlrNro.
            Assert.Equal("QUIXADAENSE", Scalar("SELECT MIN(PlrDes) FROM T0033 T JOIN MAT036 L ON L.PlrNro = T.PlrNro AND T.PlrTip = 'N' WHERE L.AtdNro = 9741 AND PlrDes LIKE 'QUIX%'"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM T0033 WHERE PlrTip = 'N' AND PlrDes = 'BARTOLOMEU'"));
        }

        [Fact]
        public void AuthorityFieldsAndDeletion()
        {
            // Authority 917 gets two subfields in field sequence 4, repetition 1. Document 917040
            // gets a MAT012 subfield of entity type AT with code '917', which points at the
            // authority.
            Sql("DELETE FROM MAT013 WHERE AtdNro = 917 OR AutNro = 917; DELETE FROM MAT014 WHERE AtdNro = 917; DELETE FROM MAT015 WHERE AtdNro = 917;" +
                "DELETE FROM MAT012 WHERE DocNro = 917040;" +
                "INSERT INTO MAT013 (AtdNro, AutNro) VALUES (917, 917);" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS) VALUES (917, 4, 1, 1, 1), (917, 4, 1, 2, 1);" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (917040, 0, 0, 9, 1, 1, 1, 1, 'AT', '917');");
            string op = "INS", indicators = "1 ";
            int atd = 917;
            short seq = 4, rep = 1, subfields;
            // INS is run twice for the same sequence and repetition; the count of 1 below shows
            // only one MAT014 row.
            new pmap048().execute(ref op, ref atd, ref seq, ref rep, ref indicators);
            new pmap048().execute(ref op, ref atd, ref seq, ref rep, ref indicators);
            op = "UPD"; indicators = "02";
            // UPD with "02" replaces the first indicators "1 ", so the two indicator columns read
            // 0 and 2.
            new pmap048().execute(ref op, ref atd, ref seq, ref rep, ref indicators);
            // Query joins the columns of the row with tabs.
            Assert.Equal("1\t0\t2", Query("SELECT COUNT(*), MAX(CatVal1Ind), MAX(CatVal2Ind) FROM MAT014 WHERE AtdNro = 917"));
            // The count comes from the two MAT015 subfields seeded for field 4, repetition 1.
            new retornaqtdsubcamposdeumcampoautoridade().execute(917, 4, 1, out subfields);
            Assert.Equal(2, subfields);

            // An authority a document still points to is not deleted.
            string action = "VERIFICA", error = "", msg = "";
            // VERIFICA gives "S" while a document still points at the authority, and the message
            // names that document.
            new garnorex379().execute(ref atd, ref action, ref error, ref msg);
            Assert.Equal("S", error);
            Assert.Contains("917040", msg);
            Sql("DELETE FROM MAT012 WHERE DocNro = 917040;");
            // Once the MAT012 reference is gone, the same check gives "N".
            new garnorex379().execute(ref atd, ref action, ref error, ref msg);
            Assert.Equal("N", error);
            action = "ELIMINA#";
            // ELIMINA# removes the authority's rows from all three tables: MAT013, MAT014 and
            // MAT015.
            new garnorex379().execute(ref atd, ref action, ref error, ref msg);
            Assert.Equal("0\t0\t0", Query("SELECT (SELECT COUNT(*) FROM MAT013 WHERE AtdNro = 917), (SELECT COUNT(*) FROM MAT014 WHERE AtdNro = 917), (SELECT COUNT(*) FROM MAT015 WHERE AtdNro = 917)"));
        }

        // Authority and document headings rebuilt from their catalogue fields.

        [Fact]
        public void AuthorityAndDocumentHeadingsComeFromTheirMainEntryFields()
        {
            // Authority 960601 starts with the heading 'velho' and has a 100 field and a 670
            // field. Tag 100 is also given to sequence 963 for LIV. Document 960602 has author
            // 'velho' and subject 869, and its field 963 points at the authority.
            Sql("DELETE FROM MAT013 WHERE AtdNro = 960601; INSERT INTO MAT013 (AtdNro, AtdDesIden) VALUES (960601, 'velho');" +
                "DELETE FROM MAT015 WHERE AtdNro = 960601;" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (960601, 963, 1, 1, 1, 'Quaresma, Zoe'), (960601, 964, 1, 1, 1, 'nota');" +
                "DELETE FROM MAT001 WHERE DicTipMate IN ('AUT', 'LIV') AND DicNroSequ IN (963, 964);" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq) VALUES (963, 'AUT', '100'), (964, 'AUT', '670'), (963, 'LIV', '100');" +
                "DELETE FROM T0008 WHERE DocNro = 960602; INSERT INTO T0008 (DocNro, TidCod, DocNomAuto, DocCodAssu) VALUES (960602, 'ZQ1', 'velho', '869');" +
                "DELETE FROM MAT012 WHERE DocNro = 960602;" +
                "INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (960602, 0, 0, 963, 1, 1, 1, 1, 'AT', '960601');");
            int atd = 960601;
            // The check below expects field code 100 and the heading taken from that field's
            // subfield, not from the 670 note.
            new pmap051().execute(ref atd);
            Assert.Equal("100", Db.Scalar("SELECT AtdCodCamp FROM MAT013 WHERE AtdNro = 960601"));
            Assert.Equal("Quaresma, Zoe", Db.Scalar("SELECT AtdDesIden FROM MAT013 WHERE AtdNro = 960601"));
            int doc = 960602;
            // The flags ask for the author to be rebuilt and not the classification.
            string name = "", author = "S", classification = "N";
            new pmap008().execute(ref doc, ref name, ref author, ref classification);
            // The author comes out as the authority's heading in upper case, while the subject 869
            // is left as it was.
            Assert.Equal("QUARESMA, ZOE", Db.Scalar("SELECT DocNomAuto FROM T0008 WHERE DocNro = 960602"));
            Assert.Equal("869", Db.Scalar("SELECT DocCodAssu FROM T0008 WHERE DocNro = 960602"));
        }
    }
}
