/*
 * Each test seeds its rows, fetches belroto.aspx for one record with an operator's cookies, posts
 * a form back and checks both the drawn HTML and the rows read back with Query. The address
 * carries the record number first and DOC or AUT last. Helpers such as MarcDocumentAndOperator
 * seed a record and return the cookie container that signs its operator in, and the tests pass
 * that same container to every fetch and post. Subfield inputs are named by a row suffix such as
 * 00010001, and the tests target rows by these names.
 */
using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The MARC record entry screen (belroto) through the start, with its rows in MariaDB.
    /// </summary>
    public class BelrotoTests
    {
        [Fact]
        public void MarcRecordEntryShowsAStoredSubfieldAndRefusesAFieldOutsideTheDictionary()
        {
            var op = MarcDocumentAndOperator();
            // body is overwritten by each fetch and post, so every later post starts from the page
            // the server just returned.
            string page = "belroto.aspx?970021,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Assert.Matches("<input type=\"text\" name=\"vGR2VALENTRADA_00010001\"[^>]*value=\"Memorias do subsolo I\"", body);
            Assert.Contains("Titulo principal", body);
            // The arguments after the button caption are name and value pairs. Field 888 with
            // subfield a must fail the dictionary lookup to bring up the error checked next.
            Assert.Equal(200, PageForm.Post(page, body, "Inserir", op, out body, "vSCRNROCAMPO", "888", "vSCRCODSUBCAMPO", "a"));
            Assert.Matches("<span id=\"gxErrorViewer\"[^>]*><menu><li><span class=\"\\w+\">Campo n\u00e3o encontrado no dicion\u00e1rio</span>", body);
        }

        [Fact]
        public void MarcRecordEntryTakesBackTheRowsItSentWantsConfirmationForTheDefaultAndStoresAChangedSubfield()
        {
            // The page posted back as it came (every field and subfield row with its signature) passes the
            // row checks: the default button without the confirmation box ticked is refused, and Enter with a
            // subfield's text changed stores the new text for that subfield.
            var op = MarcDocumentAndOperator();
            string page = "belroto.aspx?970021,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            // The lambda captures body, and its answer is never written back to body. Both calls
            // therefore replay the rows of the first fetched page, signatures included.
            Func<string, string, string> post = (evt, entry) =>
            {
                // Both indicators of field row 0001 are put first. The scraped _EventName is
                // skipped so that the event given here is the one sent.
                var form = new System.Text.StringBuilder("_EventName=" + evt + "&vGR1VALINDICADOR1_0001=1&vGR1VALINDICADOR2_0001=0");
                // The pattern needs the attributes in the order type, name, id, value, so an input
                // drawn in any other order is not posted.
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(body, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                    if (m.Groups[1].Value != "_EventName")
                        form.Append("&" + m.Groups[1].Value + "=" + Uri.EscapeDataString(m.Groups[1].Value == "vGR2VALENTRADA_00010001" ? entry : System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
                string answer;
                Assert.Equal(200, SiteServer.Fetch(page, out answer, form.ToString(), op));
                return answer;
            };
            // The event is appended unescaped, so it is passed already percent-encoded here.
            Assert.Contains("Clique na caixinha de confirma\u00e7\u00e3o", post("E%27PADRAO%27.", "Memorias do subsolo I"));
            // The reply is not checked. The stored row below is what shows the Enter was taken.
            post("EENTER.", "Memorias do subsolo II");
            // The query joins each subfield row of document 970021 to its stored text, so it
            // expects exactly one subfield.
            Assert.Equal("Memorias do subsolo II", Query("SELECT CvdValCont FROM MAT005 m JOIN MAT012 s ON m.CvdNro = s.ScdCodEnti WHERE s.DocNro = 970021"));
        }

        [Fact]
        public void MarcRecordEntryRefreshDrawsThePostedRowsWithTheTypedTextAndStoresNothing()
        {
            var op = MarcDocumentAndOperator();
            string page = "belroto.aspx?970021,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            // Atualizar is posted with the new text so the redraw can be told apart from the
            // stored value.
            Assert.Equal(200, PageForm.Post(page, body, "Atualizar", op, out body, "vGR2VALENTRADA_00010001", "Memorias do subsolo II"));
            Assert.Matches("<input type=\"text\" name=\"vGR2VALENTRADA_00010001\"[^>]*value=\"Memorias do subsolo II\"", body);
            Assert.Contains("Titulo principal", body);
            // The stored text is still the seeded one, so the refresh saved nothing.
            Assert.Equal("Memorias do subsolo I", Query("SELECT CvdValCont FROM MAT005 m JOIN MAT012 s ON m.CvdNro = s.ScdCodEnti WHERE s.DocNro = 970021"));
        }

        [Fact]
        public void MarcRecordEntryRepeatsAFieldByItsImageAndStoresTheRepetitionsText()
        {
            var op = RepeatableNoteDocument();
            string page = "belroto.aspx?970051,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Assert.Equal(200, PageForm.Post(page, body, "Repetir o campo", op, out body));
            // The added field row takes suffix 0002 and is drawn with repetition number 2.
            Assert.Matches("name=\"vGR1NROREPCAMPO_0002\" id=\"[^\"]*\" value=\"2\"", body);
            // The text is typed into the first subfield of field row 0002, which is the new
            // repetition.
            Assert.Equal(200, PageForm.Post(page, body, "Confirmar", op, out body, "vGR2VALENTRADA_00010002", "Segunda nota"));
            Assert.Equal("Segunda nota", Query("SELECT c.CvdValCont FROM MAT012 s JOIN MAT005 c ON c.CvdNro = s.ScdCodEnti WHERE s.DocNro = 970051 AND s.CedNroRepC = 2"));
        }

        [Fact]
        public void MarcRecordEntryRepeatsASubfieldByItsImageAndStoresTheRepetitionsText()
        {
            var op = RepeatableNoteDocument();
            string page = "belroto.aspx?970051,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Assert.Equal(200, PageForm.Post(page, body, "Repetir o subcampo", op, out body));
            // The first subfield input drawn with an empty value is taken as the added row,
            // because the seeded row holds text.
            var added = System.Text.RegularExpressions.Regex.Match(body, "name=\"(vGR2VALENTRADA_\\d+)\" id=\"[^\"]*\" value=\"\"");
            Assert.True(added.Success, "no empty subfield row was added");
            Assert.Equal(200, PageForm.Post(page, body, "Confirmar", op, out body, added.Groups[1].Value, "Outra nota"));
            // The new text must be stored under subfield repetition 2 of document 970051.
            Assert.Equal("Outra nota", Query("SELECT c.CvdValCont FROM MAT012 s JOIN MAT005 c ON c.CvdNro = s.ScdCodEnti WHERE s.DocNro = 970051 AND s.ScdNroRepS = 2"));
        }

        [Fact]
        public void AuthorityEntryClearingTheLastSubfieldOfAFieldDeletesThatAuthorityField()
        {
            // Authority 9741's field 100 holds one subfield; document 9741 has a field of the same numbers, which stays.
            var op = AuthorityAndOperator();
            // Document 9741's field row is reseeded so the test can show that a document row with
            // the same numbers survives the authority deletion.
            Sql("DELETE FROM MAT011 WHERE DocNro = 9741; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES (9741, 0, 0, 97, 1, ' ', ' ');");
            string page = "belroto.aspx?9741,0,0,0,0,AUT", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            // Confirming with the only subfield emptied leaves the field with no subfield.
            Assert.Equal(200, PageForm.Post(page, body, "Confirmar", op, out body, "vGR2VALENTRADA_00010001", ""));
            // Query returns columns separated by tabs. Both authority counts must be 0, and the
            // document's own field row must still be there (1).
            Assert.Equal("0\t0\t1", Query("SELECT (SELECT COUNT(*) FROM MAT015 WHERE AtdNro = 9741), (SELECT COUNT(*) FROM MAT014 WHERE AtdNro = 9741), (SELECT COUNT(*) FROM MAT011 WHERE DocNro = 9741)"));
        }

        /// <summary>Document 970051 (type DCR) with its repeatable note 500 (subfield a, repeatable too) stored once, and its operator.</summary>
        static System.Net.CookieContainer RepeatableNoteDocument()
        {
            // The stored texts are deleted before MAT012, because they are found through the
            // subfield rows that point at them. The second condition removes the text keyed by
            // 970051 itself. Field 500 and subfield a are both marked R, and each is seeded once
            // with repetition 1, so a repeat produces repetition 2.
            Db.Mysql("DELETE FROM MAT005 WHERE CvdNro IN (SELECT ScdCodEnti FROM MAT012 WHERE DocNro = 970051) OR CvdNro = 970051;" +
                "DELETE FROM T0001 WHERE TidCod = 'DCR'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidCodArti, TidIndModo) VALUES ('DCR', 'Livro DCR', 'DCR', 'DCR', 'N');" +
                "DELETE FROM T0008 WHERE DocNro = 970051; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (970051, 'DCR', 'Noites brancas');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'DCR'; INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp, DicNomRotu, DicIndCamp, DicIndAtiv) VALUES (50, 'DCR', '500', 'Nota geral', 'Nota', 'R', 'S');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'DCR'; INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndSubc, DisTipEnti, DisTipEntr, DisIndAtiv) VALUES (50, 'DCR', 1, 'a', 'Nota', 'R', 'NU', 'M', 'S');" +
                "DELETE FROM MAT011 WHERE DocNro = 970051; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES (970051, 0, 0, 50, 1, ' ', ' ');" +
                "DELETE FROM MAT012 WHERE DocNro = 970051; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (970051, 0, 0, 50, 1, 1, 1, 1, 'NU', '970051');" +
                "INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (970051, 'Primeira nota');" +
                "DELETE FROM T0017 WHERE UsuCod = 'DCOP1'; INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('DCOP1','Operador DC','S');");
            return Operators.Operator("DCOP1");
        }
    }
}
