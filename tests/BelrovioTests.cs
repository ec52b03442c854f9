/*
 * The tests fetch belrovio.aspx without signing in and check what the result page counts and
 * draws. The address carries a type code first and the search word in its eighth position. One
 * test checks an empty result and a new search. The other seeds a document, its dictionary entries
 * and a word index row, then looks for that document by the word.
 */
using Xunit;

namespace Tests
{
    /// <summary>The search result page (belrovio) through the start.</summary>
    public class BelrovioTests
    {
        [Fact]
        public void SearchResultPageCountsNoMatchAndSendsANewSearchToItself()
        {
            string body;
            // The word is expected to match no stored document, so the count drawn is 0.
            Assert.Equal(200, SiteServer.Fetch("belrovio.aspx?000,0,0,0,0,,G,zzqqxx,,,A,,S,S,*,N,N", out body));
            Assert.Contains("Quant.recuperada e apresentada: 0", body);
            // Posting Enter with a new expression answers with a redirect. On a redirect the body
            // holds the Location line.
            Assert.Equal(302, SiteServer.Fetch("belrovio.aspx?000,0,0,0,0,,G,zzqqxx,,,A,,S,S,*,N,N", out body, "_EventName=EENTER.&vEXPRESSAONOVABUSCA=quixadaense&vSCRTIDCOD=000"));
            Assert.StartsWith("Location: belrovio.aspx?000,", body);
            // The new expression travels in the redirect's address.
            Assert.Contains("quixadaense", body);
        }

        // A document found by its word: its title is drawn bold in the page's colour, and the field its type shows (245a)
        // after a blank line, not as the text of their markup.
        [Fact]
        public void FoundDocumentTitleAndLineAreDrawnAsThePageFormatsThem()
        {
            // TidCampo2L names the field and subfield drawn on the result's second line. The word
            // is stored in upper case under number 9753001 and linked to document 975301 through
            // MTDPLVXITEMXART.
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'BVR'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidIndModo, TidIndRecu, TidCampo2L) VALUES ('BVR', 'Livro BVR', 'BVR', 'M', 'S', 'S245a');" +
                "DELETE FROM T0008 WHERE DocNro = 975301; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu) VALUES (975301, 'BVR', 'Cantigas de Belrovio', 'Cantigas de Belrovio');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'BVR'; INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp, DicNomRotu, DicIndCamp, DicIndAtiv) VALUES (24, 'BVR', '245', 'Titulo', 'Titulo', 'NR', 'S');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'BVR'; INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndSubc, DisTipEnti, DisTipEntr, DisIndAtiv) VALUES (24, 'BVR', 1, 'a', 'Titulo principal', 'NR', 'NU', 'M', 'S');" +
                "DELETE FROM MAT011 WHERE DocNro = 975301; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES (975301, 0, 0, 24, 1, '1', '0');" +
                "DELETE FROM MAT012 WHERE DocNro = 975301; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (975301, 0, 0, 24, 1, 1, 1, 1, 'NU', '975301');" +
                "DELETE FROM MAT005 WHERE CvdNro = 975301; INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (975301, 'Cantigas de Belrovio');" +
                "DELETE FROM T0033 WHERE PlrTip = 'P' AND PlrNro = 9753001; INSERT INTO T0033 (PlrDes, PlrTip, PlrNro) VALUES ('CANTIGASBV', 'P', 9753001);" +
                "DELETE FROM MTDPLVXITEMXART WHERE PLRTIP = 'P' AND PLRNRO = 9753001; INSERT INTO MTDPLVXITEMXART (PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO) VALUES (9753001, 'P', 0, 0, 975301);");
            string body;
            // The word is searched in lower case, so a hit shows the match ignores case.
            Assert.Equal(200, SiteServer.Fetch("belrovio.aspx?BVR,0,0,0,0,,P,cantigasbv,,,A,,S,S,*,N,N", out body));
            Assert.Contains("Quant.recuperada e apresentada: 1", body);
            Assert.Contains("<span id=\"span_vTITULOSUBTITULO_0001\"><b><span style='color: rgb(47,117,96);'>Cantigas de Belrovio</span></b></span>", body);
            // The second line starts with the break markup, followed by the 245a text.
            Assert.Contains("<span id=\"span_vLINHA_0001\"><br/> <br/>Cantigas de Belrovio</span>", body);
            // The bold markup must reach the page as tags, never escaped as text.
            Assert.DoesNotContain("&lt;b&gt;", body);
        }
    }
}
