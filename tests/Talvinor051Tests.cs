/*
 * Seeds a document, its type and a copy of unit 7 in MariaDB, then drives the talvinor051 inquiry
 * with an operator's cookies. Each test first fetches the empty page, then Enter posts on the
 * accession-number field. Each Enter is built from the html of the answer before it, so the calls
 * must keep their order. The second test adds dictionary, classification and author rows to reach
 * the author through them.
 */
using Xunit;
using static Tests.Unit7Operator;

namespace Tests
{
    /// <summary>
    /// The inquiry of a copy by its accession number (talvinor051) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class Talvinor051Tests
    {
        [Fact]
        public void CopyInquiryShowsTheCopyOfTheAccessionNumberOrAsksForIt()
        {
            // The copy carries accession number 951001, the value the Enter below types.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 95101; DELETE FROM T0008 WHERE DocNro = 95101; DELETE FROM T0001 WHERE TidCod = 'T51';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('T51', 'Livro T51', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (95101, 'T51', 'Tombo T51 cinquenta e um');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDatbaix) VALUES (95101, 7, 1, 0, 0, 951001, '0001-01-01');");
            // The same cookies go to every call of the test.
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor051.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Enter("talvinor051.aspx", html, "vNROTOMBOEDITADO", cookies, out html, "vNROTOMBOEDITADO", "951001"));
            Assert.Matches("<input type=\"text\" name=\"vDOCL1TITUL\"[^>]*value=\"Tombo T51 cinquenta e um\"", html);
            Assert.Matches("<input type=\"text\" name=\"vCONDICAO\"[^>]*value=\"Está na biblioteca. O documento não possui reservas\"", html);
            // Posting the field empty, from the answer above, gives the request for the number
            // instead of a copy.
            Assert.Equal(200, PageForm.Enter("talvinor051.aspx", html, "vNROTOMBOEDITADO", cookies, out html, "vNROTOMBOEDITADO", ""));
            Assert.Contains("Informe o número do tombo", html);
        }

        // The author comes from the classification row under the dictionary entry of the document's TidCodDi.
        [Fact]
        public void CopyInquiryShowsTheAuthorOfTheDocumentsDictionaryEntry()
        {
            // The rows join by shared values: 952 appears in TidCodDi, DicNro and ScdPad, and
            // 95142 in ScdCod and AutNro, so the author is reached only if each link holds.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 95102; DELETE FROM T0008 WHERE DocNro = 95102; DELETE FROM AcervoDocumento WHERE DocNro = 95102;" +
                "DELETE FROM Diccionario WHERE DicNro = '952'; DELETE FROM AcervoClaDes WHERE DocNro = 95102; DELETE FROM Autor WHERE AutNro = 95142; DELETE FROM T0001 WHERE TidCod = 'T52';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('T52', 'Livro T52', 'N'); INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (95102, 'T52', 'Tombo T52');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDatbaix) VALUES (95102, 7, 1, 0, 0, 951002, '0001-01-01');" +
                "INSERT INTO AcervoDocumento (DocNro, TidCodDi) VALUES (95102, '952'); INSERT INTO Diccionario (DicTip, DicNro) VALUES (952, '952');" +
                "INSERT INTO AcervoClaDes (DocNro, CedNro, ScdPad, ScdCod, ScdTip) VALUES (95102, '1', 952, '95142', 'AU'); INSERT INTO Autor (AutNro, AutNom) VALUES (95142, 'Machado de Assis');");
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor051.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Enter("talvinor051.aspx", html, "vNROTOMBOEDITADO", cookies, out html, "vNROTOMBOEDITADO", "951002"));
            // Only the author input is checked; the title and condition are covered by the first
            // test.
            Assert.Matches("<input type=\"text\" name=\"vDOCL1AUTOR\"[^>]*value=\"Machado de Assis\"", html);
        }
    }
}
