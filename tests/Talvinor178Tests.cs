using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The copies screen (talvinor178) through the start.</summary>
    public class Talvinor178Tests
    {
        /// <summary>The copies screen works on the session's current document; with none it sends the operator to the
        /// document search.</summary>
        [Fact]
        public void CopiesScreenWithoutACurrentDocumentGoesToTheDocumentSearch()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("talvinor178.aspx", out html, null, Cataloguer()));
            Assert.StartsWith("Location: quariren047.aspx", html);
        }

        /// <summary>The replicate image of a copy's row posts its event for that row: the document gets a new copy (2)
        /// of the row's unit and item, and the operator goes to enter it.</summary>
        [Fact]
        public void ReplicateImageOfACopyRowAddsTheNextCopy()
        {
            string html;
            var op = CopyOfADocument(out html);
            Assert.Equal(302, PageForm.Post("talvinor178.aspx", html, "Replicar exemplar", op, out html));
            Assert.StartsWith("Location: anavegacaoexemplares.aspx?991781,0,0,0,INS", html);
            Assert.Equal("178\t2\t1", Db.Mysql("SELECT UndCod, DoeNroSequ, DvoNroVolu FROM T0050 WHERE DocNro = 991781 AND DoeNroSequ > 1", true));
        }

        /// <summary>Enter in a field runs the page's Enter event, Confirmar (which finds unit 178 unregistered), not a
        /// row's image: no copy is added.</summary>
        [Fact]
        public void EnterInAFieldConfirmsInsteadOfReplicatingARow()
        {
            string html;
            var op = CopyOfADocument(out html);
            Assert.Equal(200, PageForm.Enter("talvinor178.aspx", html, "vUSRNROTOMBO", op, out html));
            Assert.Contains("<span class=\"WarningMessages\">Unidade depositária 178 sem cadastro</span>", html);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM T0050 WHERE DocNro = 991781 AND DoeNroSequ > 1", true));
        }

        /// <summary>Document 991781 with copy 1 of unit 178, opened on the copies screen by a cataloguer.</summary>
        static System.Net.CookieContainer CopyOfADocument(out string html)
        {
            Db.Mysql("DELETE FROM T0008 WHERE DocNro = 991781; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (991781, 'LIV', 'Cronica das dunas');" +
                "DELETE FROM T0049 WHERE DocNro = 991781; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod) VALUES (991781, 178, 1, 'C');" +
                "DELETE FROM T0050 WHERE DocNro = 991781; INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, LocCod) VALUES (991781, 178, 1, 1, 0, 991781, 178, 1);" +
                "DELETE FROM T0060 WHERE DocNro = 991781; INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (991781, 1, 'v.1', 't.1', '200 p.');" +
                "DELETE FROM abt021 WHERE CaeCod = 178; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (178, 'Circulante dunas');" +
                "DELETE FROM T0052 WHERE UndCod = 178; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (178, 1, 'Estante dunas');");
            var op = Cataloguer();
            Assert.Equal(302, SiteServer.Fetch("anavegacaoexemplares.aspx?991781,178,1,1,UPD", out html, null, op));
            Assert.Equal(200, SiteServer.Fetch("talvinor178.aspx", out html, null, op));
            return op;
        }
    }
}
