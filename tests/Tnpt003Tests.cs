using System;
using System.Net;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>The articles of a volume (tnpt003) through the start, with its rows in MariaDB.</summary>
    public class Tnpt003Tests
    {
        static bool seeded;

        /// <summary>Article 1 of volume 1 of document 88501, naming author 88501.</summary>
        public Tnpt003Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM T0068 WHERE DocNro = 88501");
            Db.Run("DELETE FROM DocumentoArtigo WHERE DocNro = 88501");
            Db.Run("DELETE FROM T0060 WHERE DocNro = 88501");
            Db.Run("DELETE FROM T0038 WHERE AutNro = 88501");
            Db.Run("INSERT INTO T0060 (DvoNroVolu, DocNro) VALUES (1, 88501)");
            Db.Run("INSERT INTO DocumentoArtigo (DocNro, DvoNroVolu, DarNroSequ, DarTxtArti) VALUES (88501, 1, 1, 'Artigo sobre catalogacao mib')");
            Db.Run("INSERT INTO T0038 (AutNro, AutNom) VALUES (88501, 'Autora Helena mib')");
            Db.Run("INSERT INTO T0068 (DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE, DenCodEnti) VALUES (88501, 1, 1, 'AU', 1, 88501)");
            seeded = true;
        }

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

        // An article whose text another user changed after it was read is neither overwritten nor deleted; read again, it is saved.
        [Fact]
        public void ArticleChangedByAnotherUserSinceItWasReadIsKept()
        {
            Db.Mysql("DELETE FROM T0068 WHERE DocNro = 57721; DELETE FROM DocumentoArtigo WHERE DocNro = 57721; DELETE FROM T0060 WHERE DocNro = 57721;" +
                "INSERT INTO T0060 (DvoNroVolu, DocNro) VALUES (1, 57721);" +
                "INSERT INTO DocumentoArtigo (DocNro, DvoNroVolu, DarNroSequ, DarTxtArti) VALUES (57721, 1, 1, 'Artigo sobre tombamento tn3');");
            CookieContainer first = new CookieContainer(), second = new CookieContainer();
            string html, other;
            Assert.Equal(200, SiteServer.Fetch("tnpt003.aspx", out html, null, first));
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", html, "=>", first, out html, "DOCNRO", "57721", "DVONROVOLU", "1", "DARNROSEQU", "1"));
            Assert.Equal(200, SiteServer.Fetch("tnpt003.aspx", out other, null, second));
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", other, "=>", second, out other, "DOCNRO", "57721", "DVONROVOLU", "1", "DARNROSEQU", "1"));
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", other, "Confirmar", second, out other, "DARTXTARTI", "Artigo sobre tombamento e registro tn3"));
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", html, "Confirmar", first, out html, "DARTXTARTI", "Artigo revisto tn3"));
            Assert.Contains("foi alterado por outro usuário", html);
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", html, "Eliminar", first, out html));
            Assert.Contains("foi alterado por outro usuário", html);
            Assert.Equal("Artigo sobre tombamento e registro tn3", Db.Scalar("SELECT DarTxtArti FROM DocumentoArtigo WHERE DocNro = 57721"));
            Assert.Equal(200, PageForm.Post("tnpt003.aspx", other, "Confirmar", second, out other, "DARTXTARTI", "Artigo revisto tn3"));
            Assert.Equal("Artigo revisto tn3", Db.Scalar("SELECT DarTxtArti FROM DocumentoArtigo WHERE DocNro = 57721"));
        }

        // Articles of a volume (tnpt003): Get shows the article's text and the name of the author it names.
        [Fact]
        public void ArticleScreenShowsTheArticleWithItsAuthor()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tnpt003.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "DOCNRO", "88501", "DVONROVOLU", "1", "DARNROSEQU", "1")));
            Assert.Contains("Artigo sobre catalogacao mib", html);
            Assert.Contains("Autora Helena mib", html);
        }

        // A new article of a volume that is not one of the document's items is refused; with a volume that is,
        // the article and the keyword row it names are stored.
        [Fact]
        public void ArticleScreenStoresAnArticleOnlyForAVolumeOfTheDocument()
        {
            Db.Run("DELETE FROM T0068 WHERE DocNro = 88501 AND DarNroSequ = 2");
            Db.Run("DELETE FROM DocumentoArtigo WHERE DocNro = 88501 AND DarNroSequ = 2");
            string html, form = Form("_EventName", "EENTER.", "Mode", "INS", "DOCNRO", "88501", "DARNROSEQU", "2", "DARTXTARTI", "Segundo artigo mib",
                                     "nRC_Grid1", "1", "DENTIPENTI_0001", "PC", "DENNROSEQE_0001", "1", "DENCODENTI_0001", "8801", "nIsMod_142_0001", "1");
            SiteServer.Fetch("tnpt003.aspx", out html, form + "&DVONROVOLU=9");
            Assert.Contains("Itens do documento", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM DocumentoArtigo WHERE DocNro = 88501 AND DarNroSequ = 2")));
            SiteServer.Fetch("tnpt003.aspx", out html, form + "&DVONROVOLU=1");
            Assert.Equal("Segundo artigo mib", Db.Scalar("SELECT DarTxtArti FROM DocumentoArtigo WHERE DocNro = 88501 AND DarNroSequ = 2"));
            Assert.Equal(8801, Convert.ToInt32(Db.Scalar("SELECT DenCodEnti FROM T0068 WHERE DocNro = 88501 AND DarNroSequ = 2 AND DenTipEnti = 'PC'")));
        }
    }
}
