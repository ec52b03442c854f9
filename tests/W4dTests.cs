using Xunit;

namespace Tests
{
    /// <summary>The fourth session's screens through the start: the search result (quariren091) and the survey answers (quariren103).</summary>
    public class W4dTests
    {
        const string Search = "quariren091.aspx?000,0,0,0,9999,,P,xq91inexistente,N,,T,,S,S,T,S,N";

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

        [Fact]
        public void SubjectCategorySearchListsTheDocumentWithItsMaterial()
        {
            MaterialType();
            Db.Mysql("UPDATE T0001 SET TidCodDici = 'Q9Z', TidIndModo = 'N' WHERE TidCod = 'Q91';" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'Q9Z'; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisTipEntr) VALUES ('Q9Z', 1, 1, 'C');" +
                "DELETE FROM T0008 WHERE DocNro = 910001; INSERT INTO T0008 (DocNro, TidCod) VALUES (910001, 'Q91');" +
                "DELETE FROM MAT012 WHERE DocNro = 910001; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru) VALUES (910001, 0, 0, 1, 1, 1, 1, 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren091.aspx?000,0,0,0,9999,,P,,N,,T,,C,S,T,S,N", out html));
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

        /// <summary>Survey 9103, open and anonymous, with one free-text question; no answer stored yet.</summary>
        static System.Net.CookieContainer Survey(out string html)
        {
            Db.Mysql("DELETE FROM T0109 WHERE EqtNroSequ = 9103; DELETE FROM T0111 WHERE EqtNroSequ = 9103; DELETE FROM T0113 WHERE EqtNroSequ = 9103;" +
                "INSERT INTO T0109 (EqtNroSequ, EqtDscTitu, EqtDscApre, EqtTipIden, EqtIndStat, EqtDatInic, EqtDatFimP) VALUES (9103, 'Enquete Q103', 'Objetivos da enquete Q103', 'A', '2', CURDATE(), CURDATE());" +
                "INSERT INTO T0111 (EqtNroSequ, EqpNroSequ, EqpDscPerg, EqpTipApre, EqpIndStat) VALUES (9103, 1, 'Que livros faltam Q103?', 'E', 'A');");
            var cookies = new System.Net.CookieContainer();
            Assert.Equal(200, SiteServer.Fetch("quariren103.aspx?9103", out html, null, cookies));
            return cookies;
        }

        static int Answer(System.Net.CookieContainer cookies, string html, string text, out string body)
        {
            string hash = System.Text.RegularExpressions.Regex.Match(html, "name=\"hsh_29_0001\"[^>]*value=\"([^\"]*)\"").Groups[1].Value;
            return SiteServer.Fetch("quariren103.aspx?9103", out body, "_EventName=EENTER.&nRC_GXsfl_29=1&vGRD1TIPAPRESENTACAO_0001=E&vGRD1NROPERGUNTA_0001=1" +
                "&hsh_29_0001=" + System.Uri.EscapeDataString(hash) + "&nRC_GXsfl_49_0001=1&vGRD2TIPPERGUNTA_00010001=E&vGRD2NROPERGUNTA_00010001=1" +
                "&vGRD2NRORESPOSTA_00010001=1&vGRD2TIPTEXT_00010001=" + System.Uri.EscapeDataString(text), cookies);
        }

        [Fact]
        public void GetShowsTheSurveysQuestionWithItsAnswerField()
        {
            string html;
            Survey(out html);
            Assert.Contains("Enquete Q103", html);
            Assert.Contains(">Que livros faltam Q103?</span>", html);
            Assert.Matches("<input type=\"text\" name=\"vGRD2TIPTEXT_00010001\"", html);
        }

        [Fact]
        public void SaveStoresTheAnswerAndRefusesAnUnansweredQuestion()
        {
            string html, body;
            var cookies = Survey(out html);
            Assert.Equal(200, Answer(cookies, html, "", out body));
            Assert.Contains("Pergunta   1 não respondida", body);
            Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM T0113 WHERE EqtNroSequ = 9103").ToString());
            Assert.Equal(200, Answer(cookies, html, "Mais poesia", out body));
            Assert.Contains("Suas respostas foram salvas com sucesso.", body);
            Assert.Equal("Mais poesia", Db.Scalar("SELECT EqrValResp FROM T0113 WHERE EqtNroSequ = 9103 AND EqpNroSequ = 1 AND EqvNroSequ = 1"));
        }
    }
}
