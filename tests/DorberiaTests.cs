/*
 * Exercises the author change in two ways: by posting to the dorberia page and by calling the
 * garnorex187 and garnorex293 procedures directly. Each test seeds its own authors (T0038),
 * responsibilities (T0039) and document rows (T0004, T0008, T0068). Every seed deletes its keys
 * before inserting them, so a rerun starts from the same rows. The tests then check the count that
 * the change reports and the rows it leaves behind.
 */
using GeneXus.Programs;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The change of an author in every document (dorberia) through the start, with its rows in MariaDB.
    /// </summary>
    public class DorberiaTests
    {
        [Fact]
        public void AuthorChangeMovesTheResponsibilityAndRebuildsTheDocumentsAuthorNames()
        {
            // The T0004 row is inserted with only its number, so any author name read back later
            // was written by the change.
            Sql("DELETE FROM T0038 WHERE AutNro IN (95081, 95082); INSERT INTO T0038 (AutNro, AutNom) VALUES (95081, 'Quintela, Aurora'), (95082, 'Quintela, Aurora Maria');" +
                "DELETE FROM T0039 WHERE DocNro = 950081 OR AutNro IN (95081, 95082); INSERT INTO T0039 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (950081, 1, 95081, 1, 'P');" +
                "DELETE FROM T0004 WHERE DocNro = 950081; INSERT INTO T0004 (DocNro) VALUES (950081);");
            string html;
            // Author 95089 is not seeded, so the first source field names an author with no record
            // and the change is refused.
            Assert.Equal(200, SiteServer.Fetch("dorberia.aspx", out html, "_EventName=EENTER.&_AUTNRODE01=95089&_AUTNROPARA=95082&_INDDELAUTO=N"));
            Assert.Contains("Autor ( de ) nr. 1 sem cadastro", html);
            Assert.Equal(200, SiteServer.Fetch("dorberia.aspx", out html, "_EventName=EENTER.&_AUTNRODE01=95081&_AUTNROPARA=95082&_INDDELAUTO=N"));
            Assert.Contains("Foram alteradas 1 responsabilidades nos documentos.", html);
            // The query selects AutNro itself, so the expected value is the target author's number
            // rather than a row count.
            Assert.Equal(95082, Count("SELECT AutNro FROM T0039 WHERE DocNro = 950081"));
            // The rebuilt name is the target's AutNom in upper case; Trim drops any padding the
            // column returns.
            Assert.Equal("QUINTELA, AURORA MARIA", Scalar("SELECT DocNomC FROM T0004 WHERE DocNro = 950081").Trim());
        }

        [Fact]
        public void AuthorReplacementCanRemoveTheSourceAuthors()
        {
            Sql("DELETE FROM T0038 WHERE AutNro IN (95131, 95132, 95133); INSERT INTO T0038 (AutNro, AutNom) VALUES (95131, 'Souza, A.'), (95132, 'Souza, Ana'), (95133, 'Souza, Ana Maria');" +
                "DELETE FROM T0039 WHERE DocNro IN (950131, 950132); INSERT INTO T0039 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (950131, 1, 95131, 1, 'P'), (950132, 1, 95132, 1, 'P'), (950132, 2, 95134, 1, 'S');" +
                "DELETE FROM T0004 WHERE DocNro IN (950131, 950132); INSERT INTO T0004 (DocNro) VALUES (950131), (950132);");
            // Author 95134 on the second document's secondary row is no source, so that row must
            // stay as it is.
            int a1 = 95131, a2 = 95132, target = 95133, count = 0;
            string delete = "S";
            // The eight source slots hold a1 and then a2 seven times, so repeated sources must
            // still count each moved row once; delete set to "S" removes the source authors.
            new garnorex187().execute(ref a1, ref a2, ref a2, ref a2, ref a2, ref a2, ref a2, ref a2, ref target, ref delete, ref count);
            Assert.Equal(2, count);
            // Only the two primary rows move to 95133, which gives the count of 2 checked above.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM T0039 WHERE DocNro IN (950131, 950132) AND AutNro = 95133"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM T0038 WHERE AutNro IN (95131, 95132)"));
        }

        // The author's entity codes in the documents' articles (type AU) move to the author kept with the responsibilities.
        [Fact]
        public void AuthorReplacementMovesTheAuthorsEntityCodes()
        {
            Sql("DELETE FROM T0038 WHERE AutNro IN (95141, 95142); INSERT INTO T0038 (AutNro, AutNom) VALUES (95141, 'Prado, L.'), (95142, 'Prado, Lucia');" +
                "DELETE FROM T0068 WHERE DocNro = 950141; INSERT INTO T0068 (DenCodEnti, DvoNroVolu, DocNro, DarNroSequ, DenTipEnti, DenNroSeqE) VALUES (95141, 0, 950141, 1, 'AU', 1), (95141, 0, 950141, 1, 'AS', 2);" +
                "DELETE FROM T0008 WHERE DocNro = 950141; INSERT INTO T0008 (DocNro) VALUES (950141);");
            string type = "AU";
            int from = 95141, to = 95142, count = 0;
            // All eight source slots hold the same code. Only entity rows of the given type are
            // considered.
            new garnorex293().execute(ref type, ref from, ref from, ref from, ref from, ref from, ref from, ref from, ref from, ref to, ref count);
            Assert.Equal(1, count);
            Assert.Equal(95142, Count("SELECT DenCodEnti FROM T0068 WHERE DocNro = 950141 AND DenTipEnti = 'AU'"));
            // The AS row carries the same code 95141 but a different entity type, so it keeps its
            // code.
            Assert.Equal(95141, Count("SELECT DenCodEnti FROM T0068 WHERE DocNro = 950141 AND DenTipEnti = 'AS'"));
        }
    }
}
