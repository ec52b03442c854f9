using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The articles of a volume (tnpt003, folder 577) through the start, with its rows in MariaDB.</summary>
    public class Tnpt003Tests
    {
        // Get an article: the code typed in its stored entity row and a new entity typed into a blank row are stored.
        [Fact]
        public void EntityCodesTypedInTheArticlesRowsAreStored()
        {
            Db.Mysql("DELETE FROM T0068 WHERE DocNro = 57701; DELETE FROM DocumentoArtigo WHERE DocNro = 57701; DELETE FROM T0060 WHERE DocNro = 57701;" +
                "DELETE FROM T0038 WHERE AutNro IN (57701, 57702);" +
                "INSERT INTO T0060 (DvoNroVolu, DocNro) VALUES (1, 57701);" +
                "INSERT INTO DocumentoArtigo (DocNro, DvoNroVolu, DarNroSequ, DarTxtArti) VALUES (57701, 1, 1, 'Artigo sobre indexacao tn3');" +
                "INSERT INTO T0038 (AutNro, AutNom) VALUES (57701, 'Autora Marta tn3'), (57702, 'Autor Paulo tn3');" +
                "INSERT INTO T0068 (DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE, DenCodEnti) VALUES (57701, 1, 1, 'AU', 1, 57701);");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tnpt003.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", html, "=>", cookies, out html, "DOCNRO", "57701", "DVONROVOLU", "1", "DARNROSEQU", "1"));
            // The stored row's type, a key part, is a list the page disabled; a blank row's is not.
            Assert.Matches("<select name=\"DENTIPENTI_0001\"[^>]* disabled=", html);
            Assert.DoesNotMatch("<select name=\"DENTIPENTI_0002\"[^>]* disabled=", html);
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", html, "Confirmar", cookies, out html,
                "DENCODENTI_0001", "57702", "DENNROSEQE_0002", "2", "DENCODENTI_0002", "57701"));
            Assert.Equal("AU\t1\t57702\nAU\t2\t57701", Db.Mysql("SELECT DenTipEnti, DenNroSeqE, DenCodEnti FROM T0068 WHERE DocNro = 57701 ORDER BY DenNroSeqE;", true));
        }
    }
}
