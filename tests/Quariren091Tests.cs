using Xunit;

namespace Tests
{
    /// <summary>The search result (quariren091, folder 382) through the start, with its rows in MariaDB.</summary>
    public class Quariren091Tests
    {
        const string Search = "quariren091.aspx?000,0,0,0,9999,,P,xq91inexistente,N,,T,,S,S,T,S,N";
        const string Listed = "quariren091.aspx?000,0,0,0,9999,,P,,N,,T,,C,S,T,S,N";

        static void MaterialType()
        {
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'Q91'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('Q91', 'Material Q91 de teste', 'S');");
        }

        [Fact]
        public void GetOffersTheStoredMaterialsAndCountsNoRecordForAnUnknownWord()
        {
            MaterialType();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Search, out html));
            Assert.Matches("<option value=\"Q91\"[^>]*>Material Q91 de teste</option>", html);
            Assert.Contains("Lista 0 a 0 de 0 recupera", html);
        }

        /// <summary>A document of material Q91 that the subject category search lists.</summary>
        static void ListedDocument()
        {
            MaterialType();
            Db.Mysql("UPDATE T0001 SET TidCodDici = 'Q9Z', TidIndModo = 'N' WHERE TidCod = 'Q91';" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'Q9Z'; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisTipEntr) VALUES ('Q9Z', 1, 1, 'C');" +
                "DELETE FROM T0008 WHERE DocNro = 910001; INSERT INTO T0008 (DocNro, TidCod) VALUES (910001, 'Q91');" +
                "DELETE FROM MAT012 WHERE DocNro = 910001; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru) VALUES (910001, 0, 0, 1, 1, 1, 1, 1);");
        }

        [Fact]
        public void SubjectCategorySearchListsTheDocumentWithItsMaterial()
        {
            ListedDocument();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listed, out html));
            Assert.Matches("name=\"vTIPOMATERIAL_[0-9]{4}\"[^>]*value=\"- Material Q91 de teste\"", html);
            Assert.Matches("<span id=\"span_vDOCNRO_[0-9]{4}\">910001</span>", html);
        }

        [Fact]
        public void EnterRunsTheNewSearchWithTheChosenMaterial()
        {
            MaterialType();
            string body;
            Assert.Equal(302, SiteServer.Fetch(Search, out body, "_EventName=EENTER.&vSCRTIDCOD=Q91&vEXPRESSAONOVABUSCA=novaq91&vINDPRIMEIRACARGA=S"));
            Assert.StartsWith("Location: quariren091.aspx?Q91,0,0,0,9999,,P,novaq91,N,,T,,S,S,T,S,N", body);
        }

        // Each listed title is drawn as its markup in a read-only box of its row, which the form posts back: a new
        // search typed over the list runs.
        [Fact]
        public void NewSearchTypedOverAListOfTitlesRuns()
        {
            ListedDocument();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listed, out html));
            Assert.Contains("&lt;b&gt;&lt;span style=", html);
            Assert.Equal(302, PageForm.Post(Listed, html, "Executar nova consulta", null, out html, "vEXPRESSAONOVABUSCA", "vereda"));
            Assert.Contains(",P,vereda,", html.Split('\n')[0]);
        }
    }
}
