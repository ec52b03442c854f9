/*
 * Drives the valsarix62 page through SiteServer.Fetch and PageForm, one test per behaviour of the
 * grid that lists copies being returned. Each test first writes its own rows, pairing every INSERT
 * with a DELETE of the same key so that a rerun starts from the same state, and then fetches the
 * page once with the operator's cookies before entering accession numbers. The same cookie
 * container is passed to every later request in a test, so the grid built by one Enter is still
 * there for the next post. Assertions read the returned HTML, matching span ids of grid row 0001
 * and the page's messages.
 */
using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The return of several copies at once (valsarix62) through the start, with its rows in MariaDB.
    /// </summary>
    public class Valsarix62Tests
    {
        /// <summary>The return of several copies at once: an accession number on loan, entered, joins the grid with its reader
        /// and title as the loan and the copy store them.</summary>
        [Fact]
        public void ReturnOfSeveralCopiesListsTheLoanOfTheAccessionNumberEntered()
        {
            // Chains a category, a document, a copy (accession 994620 pointing at document
            // 994621), a reader type, a reader, loan sequence 9946201 for that reader, and a loan
            // item for the copy due five days after NOW(), so the copy is on loan and not yet
            // overdue.
            Sql("DELETE FROM abt021 WHERE CaeCod = 94; INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeCampo1L) VALUES (94, 'Geral AC', 'N', '');" +
                "DELETE FROM T0008 WHERE DocNro = 994621; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (994621, 'Veredas AC');" +
                "DELETE FROM T0050 WHERE DvoNroTomb = 994620; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod) VALUES (994620, 994621, 94, 1, 1, 1, 94, 1);" +
                "DELETE FROM Emt010 WHERE TiuCod = 'ACT'; INSERT INTO Emt010 (TiuCod, TiuDes, TiuTipCalc) VALUES ('ACT', 'Aluno AC', 1);" +
                "DELETE FROM Emt011 WHERE UsbCod = 'ACL62'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbIndAtiv) VALUES ('ACL62', 'Benedita Lobo AC', 'ACT', 'S');" +
                "DELETE FROM Emt012 WHERE EptNroSequ = 9946201; INSERT INTO Emt012 (EptNroSequ, UsbCod) VALUES (9946201, 'ACL62');" +
                "DELETE FROM Abt019 WHERE EpiNroTomb = 994620; INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatReti, EpiDatDevP, EpiIndDevo, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (9946201, 994620, 994621, 94, 1, 1, 1, NOW(), DATE_ADD(NOW(), INTERVAL 5 DAY), 'N', 'D', 'N');");
            string html;
            // The cookies from Cataloguer() are reused for both posts below.
            var cookies = Cataloguer();
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, null, cookies));
            // The accession-number text box must be on the first GET, since the next request posts
            // into it.
            Assert.Matches("<input type=\"text\" name=\"vSCRNROTOMBO\"", html);
            // This builds the Enter post by hand: the grid row count goes as 0 here, while the
            // second post below sends 1 together with row 0001's fields.
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, "_EventName=EENTER.&nRC_GXsfl_42=0&vSCRNROTOMBO=994620&vSCRINDEXECUTOUDEVOLUCAO=N", cookies));
            // The reader's name comes back in grid row 0001, its span id ending in _0001.
            Assert.Contains("id=\"span_vGRDNOMLEITOR_0001\">Benedita Lobo AC<", html);
            Assert.Contains("Veredas AC", html);
            // The same number entered again, with the listed row posted back, is refused.
            var posted = new System.Text.StringBuilder("_EventName=EENTER.&nRC_GXsfl_42=1&vSCRNROTOMBO=994620&vSCRINDEXECUTOUDEVOLUCAO=N");
            // This copies the hidden inputs of grid row 0001, its hsh_42_0001 field and
            // vSCRVALSDTJSON from the returned page. Each value is HTML-decoded and then
            // URL-escaped, so "&amp;" in the markup is posted as "%26", as a browser would send
            // it.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"hidden\" name=\"((?:vGRD\\w+_0001|hsh_42_0001|vSCRVALSDTJSON))\"[^>]*value=\"([^\"]*)\""))
                posted.Append("&" + m.Groups[1].Value + "=" + Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, posted.ToString(), cookies));
            Assert.Contains("Tombo j\u00e1 informado", html);
        }

        // A copy returned three days late, its document type charging 0,75 a day: Enter lists the fine 2,25 and the rate 0,75 with their cents.
        [Fact]
        public void EnterOnALateCopyListsTheFineWithItsCents()
        {
            // The document type MU62 charges TidValDiaA 0.75 a day, and the document points at it
            // through TidCod. The loan was taken ten days before NOW() and was due three days
            // before it, which makes it three days late.
            Sql("DELETE FROM abt021 WHERE CaeCod = 64; INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeCampo1L) VALUES (64, 'Geral MU', 'N', '');" +
                "DELETE FROM T0001 WHERE TidCod = 'MU62'; INSERT INTO T0001 (TidCod, TidDes, TidValDiaA) VALUES ('MU62', 'Livro MU', 0.75);" +
                "DELETE FROM T0008 WHERE DocNro = 284641; INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (284641, 'Iracema MU', 'MU62');" +
                "DELETE FROM T0050 WHERE DvoNroTomb = 284640; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod) VALUES (284640, 284641, 64, 1, 1, 1, 64, 1);" +
                "DELETE FROM Emt010 WHERE TiuCod = 'MUT'; INSERT INTO Emt010 (TiuCod, TiuDes, TiuTipCalc) VALUES ('MUT', 'Aluno MU', 1);" +
                "DELETE FROM Emt011 WHERE UsbCod = 'MUL62'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbIndAtiv) VALUES ('MUL62', 'Rita Sales MU', 'MUT', 'S');" +
                "DELETE FROM Emt012 WHERE EptNroSequ = 2846401; INSERT INTO Emt012 (EptNroSequ, UsbCod) VALUES (2846401, 'MUL62');" +
                "DELETE FROM Abt019 WHERE EpiNroTomb = 284640; INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatReti, EpiDatDevP, EpiIndDevo, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (2846401, 284640, 284641, 64, 1, 1, 1, DATE_SUB(NOW(), INTERVAL 10 DAY), DATE_SUB(NOW(), INTERVAL 3 DAY), 'N', 'D', 'N');");
            var cookies = Cataloguer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, null, cookies));
            // PageForm.Enter types 284640 into vSCRNROTOMBO and triggers Enter on that field,
            // instead of building the post by hand as the first test does.
            Assert.Equal(200, PageForm.Enter("valsarix62.aspx", html, "vSCRNROTOMBO", cookies, out html, "vSCRNROTOMBO", "284640"));
            // The expected text includes the padding spaces inside the span as the page renders
            // them, so a change in field width would break these matches.
            Assert.Contains("id=\"span_vGRDQTDATRASO_0001\">   3<", html);
            // The fine is 3 days × 0,75 = 2,25, shown with a comma as the decimal separator and
            // two decimal places.
            Assert.Contains("id=\"span_vGRDVALMULTA_0001\">       2,25<", html);
            Assert.Contains("id=\"span_vGRDVALUNITARIO_0001\">      0,75<", html);
        }

        // The accession number of a copy that is not on loan, typed and entered with Enter: the screen says so.
        [Fact]
        public void EnterOnACopyNotOnLoanSaysItIsNotLent()
        {
            // The only Abt019 statement here is the DELETE, so copy 284620 exists with no loan
            // row. Operator V62OP1 and unit 62 are created in the same batch, because this test
            // logs in as that operator instead of as Cataloguer().
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'V62OP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('V62OP1', 'Operador v62', 'S', 62, 'T');" +
                "DELETE FROM T0048 WHERE UndCod = 62; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (62, 'Biblioteca v62');" +
                "DELETE FROM abt021 WHERE CaeCod = 62; INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeCampo1L) VALUES (62, 'Geral v62', 'N', '');" +
                "DELETE FROM T0008 WHERE DocNro = 284621; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (284621, 'Veredas v62');" +
                "DELETE FROM T0050 WHERE DvoNroTomb = 284620; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod) " +
                "VALUES (284620, 284621, 62, 1, 1, 1, 62, 1);" +
                "DELETE FROM Abt019 WHERE EpiNroTomb = 284620;");
            var cookies = Operator("V62OP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Enter("valsarix62.aspx", html, "vSCRNROTOMBO", cookies, out html, "vSCRNROTOMBO", "284620"));
            // With no loan row for the copy, Enter answers with this message.
            Assert.Contains("Este tombo não está emprestado!", html);
        }

        // Two copies on loan entered one after the other, then Remover on the second row: only the first stays listed.
        [Fact]
        public void RemoverTakesItsRowOutOfTheList()
        {
            // Both copies, 284633 and 284634, sit under the one loan sequence 2846301 for the same
            // reader, each due five days after NOW().
            Sql("DELETE FROM abt021 WHERE CaeCod = 63; INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeCampo1L) VALUES (63, 'Geral RM', 'N', '');" +
                "DELETE FROM T0008 WHERE DocNro IN (284631, 284632); INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (284631, 'Sertoes RM'), (284632, 'Capitu RM');" +
                "DELETE FROM T0050 WHERE DvoNroTomb IN (284633, 284634); INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod) " +
                "VALUES (284633, 284631, 63, 1, 1, 1, 63, 1), (284634, 284632, 63, 1, 1, 1, 63, 1);" +
                "DELETE FROM Emt010 WHERE TiuCod = 'RMT'; INSERT INTO Emt010 (TiuCod, TiuDes, TiuTipCalc) VALUES ('RMT', 'Aluno RM', 1);" +
                "DELETE FROM Emt011 WHERE UsbCod = 'RML62'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbIndAtiv) VALUES ('RML62', 'Otilia Reis RM', 'RMT', 'S');" +
                "DELETE FROM Emt012 WHERE EptNroSequ = 2846301; INSERT INTO Emt012 (EptNroSequ, UsbCod) VALUES (2846301, 'RML62');" +
                "DELETE FROM Abt019 WHERE EpiNroTomb IN (284633, 284634); INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatReti, EpiDatDevP, EpiIndDevo, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (2846301, 284633, 284631, 63, 1, 1, 1, NOW(), DATE_ADD(NOW(), INTERVAL 5 DAY), 'N', 'D', 'N'), (2846301, 284634, 284632, 63, 1, 1, 1, NOW(), DATE_ADD(NOW(), INTERVAL 5 DAY), 'N', 'D', 'N');");
            var cookies = Cataloguer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Enter("valsarix62.aspx", html, "vSCRNROTOMBO", cookies, out html, "vSCRNROTOMBO", "284633"));
            // The second Enter posts back the page returned by the first, so the grid keeps the
            // first copy and adds the second.
            Assert.Equal(200, PageForm.Enter("valsarix62.aspx", html, "vSCRNROTOMBO", cookies, out html, "vSCRNROTOMBO", "284634"));
            // Checking that the second title is listed before removing it shows that the later
            // DoesNotContain comes from Remover, not from a row that never appeared.
            Assert.Contains("Capitu RM", html);
            // Remover is posted with no extra fields. The test expects it to take out the second
            // row entered and leave the first.
            Assert.Equal(200, PageForm.Post("valsarix62.aspx", html, "Remover", cookies, out html));
            Assert.Contains("Sertoes RM", html);
            Assert.DoesNotContain("Capitu RM", html);
        }
    }
}
