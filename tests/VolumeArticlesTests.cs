using System;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The articles of a document's volume (tnpt003, folder 577) through the start, with its rows in MariaDB.
    /// </summary>
    public class VolumeArticlesTests
    {
        static bool seeded;

        /// <summary>Article 1 of volume 1 of document 88501, naming author 88501.</summary>
        public VolumeArticlesTests()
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
