using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The batch return screen (valsarix62, folder 284) through the start, used as a browser without the pages' scripts uses it.</summary>
    public class Valsarix62Tests
    {
        // The accession number of a copy that is not on loan, typed and entered with Enter: the screen says so.
        [Fact]
        public void EnterOnACopyNotOnLoanSaysItIsNotLent()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'V62OP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('V62OP1', 'Operador v62', 'S', 62, 'T');" +
                "DELETE FROM T0048 WHERE UndCod = 62; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (62, 'Biblioteca v62');" +
                "DELETE FROM abt021 WHERE CaeCod = 62; INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeCampo1L) VALUES (62, 'Geral v62', 'N', '');" +
                "DELETE FROM T0008 WHERE DocNro = 284621; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (284621, 'Veredas v62');" +
                "DELETE FROM T0050 WHERE DvoNroTomb = 284620; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod) " +
                "VALUES (284620, 284621, 62, 1, 1, 1, 62, 1);" +
                "DELETE FROM Abt019 WHERE EpiNroTomb = 284620;");
            var cookies = new CookieContainer();
            cookies.Add(new Cookie("multiacervoidoperador", "1V62OP1", "/", "localhost"));
            string html;
            Assert.Equal(200, SiteServer.Fetch("valsarix62.aspx", out html, null, cookies));
            Assert.Equal(200, BrowserForm.Enter("valsarix62.aspx", html, "vSCRNROTOMBO", cookies, out html, "vSCRNROTOMBO", "284620"));
            Assert.Contains("Este tombo não está emprestado!", html);
        }
    }
}
