/*
 * Tests the reader login page through the running site. The constructor seeds the shared readers
 * that the second test's plain code relies on. The first test seeds its own two readers and logs
 * one in through a cookie container. It then comments on a document page with that same container
 * and checks the stored row carries that reader's code. The second test posts the enter event
 * straight to the page with an email-shaped credential and then with a plain code.
 */
using System;
using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The reader login (quariren005) through the start, with its readers in MariaDB.</summary>
    public class Quariren005Tests
    {
        public Quariren005Tests()
        {
            SharedRows.QuiterioReaders();
        }

        // Two readers; the one who logs in through quariren005 is the current reader of the pages that ask for it:
        // elneria offers the comment and stores it under that reader.
        [Fact]
        public void ReaderLoggedInCommentsUnderTheirCodeOnTheDocumentPage()
        {
            // Rows are deleted before they are inserted, so the test can be rerun.
            Db.Mysql("DELETE FROM T0094 WHERE DocNro = 35001; DELETE FROM T0008 WHERE DocNro = 35001; DELETE FROM T0001 WHERE TidCod = 'Q5A';" +
                "DELETE FROM Emt011 WHERE UsbCod IN ('Q5L1', 'Q5L2'); DELETE FROM Emt010 WHERE TiuCod = 'Q5T';" +
                "INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('Q5T', 'Aluno q5');" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbDatVali, TiuCod, SetCod, UsbIndAtiv, UsbDatNasc, UsbEndElet, UsbNroCPF) VALUES " +
                "('Q5L1', 'Leitora Q5 Um', 'LEITORA Q5 UM', '2030-01-31', 'Q5T', 1, 'S', '1990-05-17', 'q5l1@example.org', 35000000001), " +
                "('Q5L2', 'Leitor Q5 Dois', 'LEITOR Q5 DOIS', '2030-01-31', 'Q5T', 1, 'S', '1991-06-18', 'q5l2@example.org', 35000000002);" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('Q5A', 'Monografia q5');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto, DocDesL1Ti) VALUES (35001, 'Q5A', 'Q5CLS', 'Q51', 'Livro comentado q5');");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren005.aspx?USUARIO,SERVICOS,0", out html, null, cookies));
            // The login result is not asserted here. The comment being stored under Q5L2 is what
            // proves that this reader is the current reader.
            PageForm.Post("quariren005.aspx?USUARIO,SERVICOS,0", html, "Entrar", cookies, out html, "vSCRVALCREDENCIAL", "Q5L2", "vSENHADIGIT", "18061991");
            Assert.Equal(200, SiteServer.Fetch("elneria.aspx?35001,M,N,N,0,M", out html, null, cookies));
            Assert.Equal(302, PageForm.Post("elneria.aspx?35001,M,N,N,0,M", html, "Comentar", cookies, out html, "vDSCNOVOCOMENTARIO", "Leitura util q5"));
            Assert.StartsWith("Location: elneria.aspx?35001,", html);
            // With true, the query returns the row's columns joined by a tab.
            Assert.Equal("Q5L2\tLeitura util q5", Db.Mysql("SELECT CmtCodLeit, CmtDscCome FROM T0094 WHERE DocNro = 35001;", true));
        }

        [Fact]
        public void ReaderSignInRefusesAnEmailWhileEmailLoginIsNotReleased()
        {
            string html;
            // The credential contains "@", escaped for the form body, and that is what draws the
            // refusal. The plain code JQL1 that follows does not.
            Assert.Equal(200, SiteServer.Fetch("quariren005.aspx?USUARIO,SERVICOS,0", out html, "_EventName=EENTER.&vSCRVALCREDENCIAL=" + Uri.EscapeDataString("Joana@Example.org") + "&vSENHADIGIT=x"));
            Assert.Contains("Login via email não está liberado", html);
            Assert.Equal(200, SiteServer.Fetch("quariren005.aspx?USUARIO,SERVICOS,0", out html, "_EventName=EENTER.&vSCRVALCREDENCIAL=JQL1&vSENHADIGIT=x"));
            Assert.DoesNotContain("Login via email não está liberado", html);
        }
    }
}
