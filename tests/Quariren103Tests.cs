/*
 * Drives the survey answer page over HTTP against MariaDB rows. Survey sets up survey 9103 and
 * fetches it into a cookie container. Answer then posts an Enter in the same session, sending back
 * the grid row fields and the row hash read from the fetched page. The tests check how the
 * question is shown, that a blank answer is refused with nothing stored, that a text answer is
 * saved, the end-date rule, and a blank text question followed by a ticked checkbox.
 */
using System;
using Xunit;

namespace Tests
{
    /// <summary>The answers to a survey (quariren103) through the start, with its rows in MariaDB.</summary>
    public class Quariren103Tests
    {
        /// <summary>Survey 9103, open and anonymous, with one free-text question; no answer stored yet.</summary>
        static System.Net.CookieContainer Survey(out string html)
        {
            // T0113 is cleared too, so the answer count starts at zero in each test. Start and end
            // are both today, which keeps the survey inside its period on any run.
            Db.Mysql("DELETE FROM T0109 WHERE EqtNroSequ = 9103; DELETE FROM T0111 WHERE EqtNroSequ = 9103; DELETE FROM T0113 WHERE EqtNroSequ = 9103;" +
                "INSERT INTO T0109 (EqtNroSequ, EqtDscTitu, EqtDscApre, EqtTipIden, EqtIndStat, EqtDatInic, EqtDatFimP) VALUES (9103, 'Enquete Q103', 'Objetivos da enquete Q103', 'A', '2', CURDATE(), CURDATE());" +
                "INSERT INTO T0111 (EqtNroSequ, EqpNroSequ, EqpDscPerg, EqpTipApre, EqpIndStat) VALUES (9103, 1, 'Que livros faltam Q103?', 'E', 'A');");
            // The container must be passed on to Answer so that the post carries the cookies of
            // the fetched page.
            var cookies = new System.Net.CookieContainer();
            Assert.Equal(200, SiteServer.Fetch("quariren103.aspx?9103", out html, null, cookies));
            return cookies;
        }

        static int Answer(System.Net.CookieContainer cookies, string html, string text, out string body)
        {
            // The hidden hsh_29_0001 value is sent back exactly as served. If the field is
            // missing, the failed match yields an empty group value and an empty hash is posted.
            string hash = System.Text.RegularExpressions.Regex.Match(html, "name=\"hsh_29_0001\"[^>]*value=\"([^\"]*)\"").Groups[1].Value;
            // In the checkbox test, suffixes _00010002 and _00020002 carry answers 1 and 2 of
            // question 2. So the last four digits pick the question row and the first four pick
            // the answer row, and _00010001 here is answer 1 of question 1.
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
            // The blank answer is posted first, and then the same page html, and so the same hash,
            // is reused for the real answer.
            Assert.Equal(200, Answer(cookies, html, "", out body));
            Assert.Contains("Pergunta   1 não respondida", body);
            // The count proves that the refusal stored nothing before the second post.
            Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM T0113 WHERE EqtNroSequ = 9103").ToString());
            Assert.Equal(200, Answer(cookies, html, "Mais poesia", out body));
            Assert.Contains("Suas respostas foram salvas com sucesso.", body);
            Assert.Equal("Mais poesia", Db.Scalar("SELECT EqrValResp FROM T0113 WHERE EqtNroSequ = 9103 AND EqpNroSequ = 1 AND EqvNroSequ = 1"));
        }

        // An open survey is saved from its start date up to its end date; one without an end date has no end.
        [Fact]
        public void SurveyIsSavedOnlyWithinItsPeriod()
        {
            string html;
            // Dates relative to CURDATE keep the test valid on any day: this period ran from
            // thirty days ago until yesterday.
            Db.Mysql("DELETE FROM T0109 WHERE EqtNroSequ = 9104; DELETE FROM T0111 WHERE EqtNroSequ = 9104;" +
                "INSERT INTO T0109 (EqtNroSequ, EqtDscTitu, EqtDscApre, EqtTipIden, EqtIndStat, EqtDatInic, EqtDatFimP) VALUES (9104, 'Enquete Q104', 'Objetivos Q104', 'A', '2', CURDATE() - INTERVAL 30 DAY, CURDATE() - INTERVAL 1 DAY);" +
                "INSERT INTO T0111 (EqtNroSequ, EqpNroSequ, EqpDscPerg, EqpTipApre, EqpIndStat) VALUES (9104, 1, 'Que livros faltam Q104?', 'E', 'A');");
            Assert.Equal(200, SiteServer.Fetch("quariren103.aspx?9104", out html));
            Assert.Contains("Enquete passou do per\u00edodo final.", html);
            // Past the end date the Salvar button is rendered disabled. Setting EqtDatFimP to NULL
            // must clear both the notice and the disabled state.
            Assert.Matches("<input [^>]*value=\"Salvar\"[^>]*disabled", html);
            Db.Mysql("UPDATE T0109 SET EqtDatFimP = NULL WHERE EqtNroSequ = 9104;");
            Assert.Equal(200, SiteServer.Fetch("quariren103.aspx?9104", out html));
            Assert.DoesNotContain("Enquete passou do per\u00edodo final.", html);
            Assert.DoesNotMatch("<input [^>]*value=\"Salvar\"[^>]*disabled", html);
        }

        // A free-text question left blank is not saved because a later checkbox question has a box ticked.
        [Fact]
        public void SaveRefusesABlankQuestionFollowedByATickedCheckboxQuestion()
        {
            Db.Mysql("DELETE FROM T0109 WHERE EqtNroSequ = 9105; DELETE FROM T0111 WHERE EqtNroSequ = 9105; DELETE FROM T0112 WHERE EqtNroSequ = 9105; DELETE FROM T0113 WHERE EqtNroSequ = 9105;" +
                "INSERT INTO T0109 (EqtNroSequ, EqtDscTitu, EqtDscApre, EqtTipIden, EqtIndStat, EqtDatInic, EqtDatFimP) VALUES (9105, 'Enquete Q105', 'Objetivos Q105', 'A', '2', CURDATE(), CURDATE());" +
                "INSERT INTO T0111 (EqtNroSequ, EqpNroSequ, EqpDscPerg, EqpTipApre, EqpIndStat) VALUES (9105, 1, 'Que livros faltam Q105?', 'E', 'A'), (9105, 2, 'Que salas usa Q105?', 'C', 'A');" +
                "INSERT INTO T0112 (EqtNroSequ, EqpNroSequ, EqvNroSequ, EqvDscValo) VALUES (9105, 2, 1, 'Leitura'), (9105, 2, 2, 'Estudo');");
            var cookies = new System.Net.CookieContainer();
            string html, body;
            Assert.Equal(200, SiteServer.Fetch("quariren103.aspx?9105", out html, null, cookies));
            // Both question rows are posted. Question 1 (type E) has empty text. Question 2 (type
            // C) has answer 1 ticked with S, while answer 2 is left unticked because no check
            // field is sent for it.
            Assert.Equal(200, SiteServer.Fetch("quariren103.aspx?9105", out body, "_EventName=EENTER.&nRC_GXsfl_29=2" +
                "&vGRD1TIPAPRESENTACAO_0001=E&vGRD1NROPERGUNTA_0001=1&hsh_29_0001=" + System.Uri.EscapeDataString(SiteServer.Hidden(html, "hsh_29_0001")) +
                "&nRC_GXsfl_49_0001=1&vGRD2TIPPERGUNTA_00010001=E&vGRD2NROPERGUNTA_00010001=1&vGRD2NRORESPOSTA_00010001=1&vGRD2TIPTEXT_00010001=" +
                "&vGRD1TIPAPRESENTACAO_0002=C&vGRD1NROPERGUNTA_0002=2&hsh_29_0002=" + System.Uri.EscapeDataString(SiteServer.Hidden(html, "hsh_29_0002")) +
                "&nRC_GXsfl_49_0002=2&vGRD2TIPPERGUNTA_00010002=C&vGRD2NROPERGUNTA_00010002=2&vGRD2NRORESPOSTA_00010002=1&vGRD2TIPCHECK_00010002=S" +
                "&vGRD2TIPPERGUNTA_00020002=C&vGRD2NROPERGUNTA_00020002=2&vGRD2NRORESPOSTA_00020002=2", cookies));
            // The refusal still names question 1 even though question 2 has a ticked box, and no
            // T0113 row is written for survey 9105.
            Assert.Contains("Pergunta   1 não respondida", body);
            Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM T0113 WHERE EqtNroSequ = 9105").ToString());
        }
    }
}
