/*
 * Drives the tabt009 document screen, which edits a document together with its grid of authors.
 * Most tests fetch the page and let PageForm.Post fill named fields and press a button: Confirmar
 * to store, "=>" to fetch by number, ">" and "|<" to move between records. One test posts raw form
 * strings whose Z-prefixed fields carry the values first read. Each test deletes its keys in
 * documents, types, places, periodicals, authors, functions and document authors before inserting.
 * Results are read back with Db.Mysql, whose columns come tab-joined.
 */
using System.Net;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The document screen (tabt009) through the start, with its rows in MariaDB.</summary>
    public class Tabt009Tests
    {
        // A document added from the page names its place of publication and its periodical: a place that does not
        // exist is refused and nothing is stored; with a known one the document is stored with both.
        [Fact]
        public void NewDocumentIsStoredWithThePlaceAndPeriodicalTyped()
        {
            // Place 46609 is deleted here and never inserted, so the post below that names it must
            // be refused. Places 46601 and 46602 and both periodicals exist.
            Db.Mysql("DELETE FROM T0008 WHERE DocNro IN (46601, 46611); DELETE FROM T0001 WHERE TidCod = 'T9A';" +
                "DELETE FROM T0046 WHERE LpuCod IN (46601, 46602, 46609); DELETE FROM pet001 WHERE PerNro IN (46601, 46602);" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T9A', 'Monografia t9');" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (46601, 'Goiania t9'), (46602, 'Recife t9');" +
                "INSERT INTO pet001 (PerNro, PerDesLong) VALUES (46601, 'Anuario t9'), (46602, 'Boletim t9');" +
                "INSERT INTO T0008 (DocNro, TidCod, LpuCod, PerNro, DocDesL1Ti) VALUES (46601, 'T9A', 46601, 46601, 'Sertao t9');");
            // The cookie container goes to the fetch and to both posts, so each post continues the
            // session the fetched page began.
            var cookies = new CookieContainer();
            string html, answer;
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, "Confirmar", cookies, out answer,
                "DOCNRO", "46611", "TIDCOD", "T9A", "DOCDESL1TI", "Veredas t9", "PERNRO", "46602", "LPUCOD", "46609"));
            Assert.Contains("Não existe 'Locais de publicação'", answer);
            // The refused post left no document 46611, so the next post inserts it rather than
            // updating it.
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM T0008 WHERE DocNro = 46611;", true));
            // This post is built again from the first page's html, not from the refusal page, and
            // differs only in LPUCOD.
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, "Confirmar", cookies, out answer,
                "DOCNRO", "46611", "TIDCOD", "T9A", "DOCDESL1TI", "Veredas t9", "PERNRO", "46602", "LPUCOD", "46602"));
            // Place and periodical are both 46602, so the two columns read "46602" twice.
            Assert.Equal("46602\t46602\tVeredas t9", Db.Mysql("SELECT LpuCod, PerNro, DocDesL1Ti FROM T0008 WHERE DocNro = 46611;", true));
        }

        // A new document with an unknown author typed into a blank row of its authors is refused and nothing is stored;
        // the row comes back to type in, and with a known author the document is stored with it.
        [Fact]
        public void NewDocumentIsStoredWithTheAuthorTypedIntoABlankRow()
        {
            // Author 46639 is deleted and never inserted, so the first author row names an unknown
            // author. Author 46631 and function 4663 exist.
            Db.Mysql("DELETE FROM T0045 WHERE DocNro = 46631; DELETE FROM T0008 WHERE DocNro = 46631; DELETE FROM T0001 WHERE TidCod = 'T9C';" +
                "DELETE FROM T0046 WHERE LpuCod = 46631; DELETE FROM T0038 WHERE AutNro IN (46631, 46639); DELETE FROM T0040 WHERE FunCod = 4663;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T9C', 'Romance t9');" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (46631, 'Maceio t9');" +
                "INSERT INTO T0038 (AutNro, AutNom) VALUES (46631, 'Ramos, Graciliano t9');" +
                "INSERT INTO T0040 (FueNro, FunCod, FunNom, FunDesAbre) VALUES (46631, 4663, 'Prefaciador t9', 'pref.');");
            var cookies = new CookieContainer();
            string html, answer;
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html, null, cookies));
            // The suffix _0001 addresses the first row of the authors grid. DAUNROSEQU_0001 gives
            // its sequence number 1.
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, "Confirmar", cookies, out answer,
                "DOCNRO", "46631", "TIDCOD", "T9C", "DOCDESL1TI", "Vidas secas t9", "LPUCOD", "46631",
                "DAUNROSEQU_0001", "1", "AUTNRO_0001", "46639", "FUNCOD_0001", "4663", "DAUTIPRESP_0001", "S"));
            Assert.Contains("Não existe 'Autores'", answer);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM T0008 WHERE DocNro = 46631;", true));
            // This post is built from the refusal page, and only the author field changes. The
            // other fields come from that page, which shows the typed row was sent back.
            Assert.Equal(200, PageForm.Post("tabt009.aspx", answer, "Confirmar", cookies, out answer, "AUTNRO_0001", "46631"));
            // The stored author row keeps sequence 1, function 4663 and responsibility 'S' from
            // the first, refused post.
            Assert.Equal("1\t46631\t4663\tS", Db.Mysql("SELECT DauNroSequ, AutNro, FunCod, DauTipResp FROM T0045 WHERE DocNro = 46631;", true));
        }

        // A stored document typed in and fetched with "=>" shows its authors; on Confirmar its title typed anew is stored,
        // and the author marked by 1 typed in its delete cell is removed while the other stays.
        [Fact]
        public void AuthorRowMarkedInItsDeleteCellIsRemoved()
        {
            // The document has two authors under one function: sequence 1 is author 46641 and
            // sequence 2 is author 46642.
            Db.Mysql("DELETE FROM T0045 WHERE DocNro = 46641; DELETE FROM T0008 WHERE DocNro = 46641; DELETE FROM T0001 WHERE TidCod = 'T9E';" +
                "DELETE FROM T0046 WHERE LpuCod = 46641; DELETE FROM T0038 WHERE AutNro IN (46641, 46642); DELETE FROM T0040 WHERE FunCod = 4664;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T9E', 'Poesia t9');" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (46641, 'Recife t9');" +
                "INSERT INTO T0038 (AutNro, AutNom) VALUES (46641, 'Bandeira, Manuel t9'), (46642, 'Meireles, Cecilia t9');" +
                "INSERT INTO T0040 (FueNro, FunCod, FunNom, FunDesAbre) VALUES (46641, 4664, 'Organizador t9', 'org.');" +
                "INSERT INTO T0008 (DocNro, TidCod, LpuCod, DocDesL1Ti) VALUES (46641, 'T9E', 46641, 'Antologia t9');" +
                "INSERT INTO T0045 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (46641, 1, 46641, 4664, 'P'), (46641, 2, 46642, 4664, 'S');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html));
            // No cookies are passed here, so the fetch and the posts below run without a kept
            // session container.
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, "=>", null, out html, "DOCNRO", "46641"));
            Assert.Contains("Meireles, Cecilia t9", html);
            // A 1 in vNRCDDELETED_6_0001 marks the first grid row for deletion, and the title is
            // typed anew in the same post.
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, "Confirmar", null, out html, "vNRCDDELETED_6_0001", "1", "DOCDESL1TI", "Antologia t9 nova"));
            // Only sequence 2 with author 46642 remains, so the marked row was removed and the
            // unmarked one kept.
            Assert.Equal("2\t46642", Db.Mysql("SELECT DauNroSequ, AutNro FROM T0045 WHERE DocNro = 46641;", true).Trim());
            Assert.Equal("Antologia t9 nova", Db.Mysql("SELECT DocDesL1Ti FROM T0008 WHERE DocNro = 46641;", true));
        }

        // From a document fetched with "=>", ">" shows the stored document of the next number and "|<" the first one.
        [Fact]
        public void RecordButtonsMoveBetweenStoredDocuments()
        {
            // 46651 and 46652 are consecutive numbers, so no other document can lie between them
            // for ">" to reach.
            Db.Mysql("DELETE FROM T0008 WHERE DocNro IN (46651, 46652); DELETE FROM T0001 WHERE TidCod = 'T9G'; DELETE FROM T0046 WHERE LpuCod = 46651;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T9G', 'Contos t9');" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (46651, 'Itabira t9');" +
                "INSERT INTO T0008 (DocNro, TidCod, LpuCod, DocDesL1Ti) VALUES (46651, 'T9G', 46651, 'Contos t9 A'), (46652, 'T9G', 46651, 'Contos t9 B');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html));
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, "=>", null, out html, "DOCNRO", "46651"));
            Assert.Contains("value=\"Contos t9 A\"", html);
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, ">", null, out html));
            Assert.Contains("value=\"Contos t9 B\"", html);
            Assert.Equal(200, PageForm.Post("tabt009.aspx", html, "|<", null, out html));
            // "|<" goes to the lowest DocNro in the whole table, which may belong to rows other
            // tests stored. The expected number is therefore read with MIN at assertion time.
            Assert.Contains("name=\"DOCNRO\" id=\"DOCNRO\" value=\"" + Db.Mysql("SELECT MIN(DocNro) FROM T0008;", true).Trim() + "\"", html);
        }

        /// <summary>
        /// Opens document 97009 through the viewer URL and checks its title, its type description
        /// and its author's name. It then sends two raw update posts: one with an unknown type,
        /// then one with the stored type.
        /// </summary>
        [Fact]
        public void DocumentScreenShowsADocumentWithItsAuthorsAndChecksItsType()
        {
            Sql("DELETE FROM T0045 WHERE DocNro = 97009; DELETE FROM T0008 WHERE DocNro = 97009; DELETE FROM T0001 WHERE TidCod = 'TBD';" +
                "DELETE FROM T0046 WHERE LpuCod = 97009; DELETE FROM T0038 WHERE AutNro = 97009; DELETE FROM T0040 WHERE FunCod = 97;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('TBD', 'Monografia');" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (97009, 'Goiânia');" +
                "INSERT INTO T0038 (AutNro, AutNom) VALUES (97009, 'Rosa, Guimarães');" +
                "INSERT INTO T0040 (FunCod, FunNom) VALUES (97, 'Autor principal');" +
                "INSERT INTO T0008 (DocNro, TidCod, LpuCod, DocDesL1Ti) VALUES (97009, 'TBD', 97009, 'Grande Sertão');" +
                "INSERT INTO T0045 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (97009, 1, 97009, 97, 'P');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx?viewer,97009", out html));
            Assert.Contains("value=\"Grande Sert\u00e3o\"", html);
            Assert.Contains("value=\"Monografia\"", html);
            Assert.Contains("Rosa, Guimar\u00e3es", html);
            // A type that does not exist is refused; with the stored type the title is changed.
            string post = "_EventName=EENTER.&Mode=UPD&vMODE=UPD&DOCNRO=97009&Z258DocNro=97009&Z863TidCod=TBD&Z516LpuCod=97009&Z242DocDesL1Ti=Grande Sert\u00e3o" +
                "&LPUCOD=97009&nRC_Grid1=0&DOCDESL1TI=Grande Sert\u00e3o: Veredas&TIDCOD=";
            // The post string ends with "TIDCOD=", so the appended code sets the type. The
            // Z-prefixed fields repeat the values as read, and nRC_Grid1=0 sends no grid rows.
            // 'TBX' is not inserted, so this update is refused.
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html, post + "TBX"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx", out html, post + "TBD"));
            // With the stored type 'TBD' the same post is accepted, and the new title is written.
            Assert.Equal("Grande Sert\u00e3o: Veredas", Db.Mysql("SELECT DocDesL1Ti FROM T0008 WHERE DocNro = 97009;", true).Trim());
        }

        // A document opened as viewer shows its fields closed, and its author's delete cell closed too.
        [Fact]
        public void ViewerShowsTheDocumentClosed()
        {
            Db.Mysql("DELETE FROM T0045 WHERE DocNro = 46661; DELETE FROM T0008 WHERE DocNro = 46661; DELETE FROM T0001 WHERE TidCod = 'T9H';" +
                "DELETE FROM T0038 WHERE AutNro = 46661; DELETE FROM T0040 WHERE FunCod = 4666;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T9H', 'Cronica t9'); INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (46661, 'T9H', 'Cronicas t9');" +
                "INSERT INTO T0038 (AutNro, AutNom) VALUES (46661, 'Braga, Rubem t9'); INSERT INTO T0040 (FueNro, FunCod, FunNom, FunDesAbre) VALUES (46661, 4666, 'Organizador t9', 'org.');" +
                "INSERT INTO T0045 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (46661, 1, 46661, 4666, 'P');");
            string html;
            // "viewer,97009"-style queries open the document for viewing only.
            Assert.Equal(200, SiteServer.Fetch("tabt009.aspx?viewer,46661", out html));
            // The title input carries the readonly attribute after its value.
            Assert.Matches("name=\"DOCDESL1TI\"[^>]*value=\"Cronicas t9\"[^>]*readonly", html);
            // In viewer mode the author's name is a hidden input rather than an editable cell.
            Assert.Matches("type=\"hidden\" name=\"AUTNOM_0001\"[^>]*value=\"Braga, Rubem t9\"", html);
            // The first row's delete cell is also hidden and holds 0, so the viewer page posts no
            // row as marked.
            Assert.Matches("type=\"hidden\" name=\"vNRCDDELETED_6_0001\"[^>]*value=\"0\"", html);
        }
    }
}
