/*
 * Drives the timt105 page as an operator and checks the rows it leaves in T0109 and T0114; one
 * test calls retornaproximonroenquete directly. Each test first deletes and then reinserts its own
 * fixed survey numbers, so a rerun starts from the same rows. The tests that post first fetch the
 * page and then post to it: PageForm.Post builds its form from that fetched html, so the Fetch has
 * to come first. Every test but one removes the survey rows it stored once its assertions pass.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The surveys screen (timt105) through the start, with its rows in MariaDB, and the number a new
    /// survey takes.
    /// </summary>
    public class Timt105Tests
    {
        // An entity typed into a blank row of a stored survey's entities is stored with it, in capitals.
        [Fact]
        public void EntityTypedIntoABlankRowIsStoredWithTheSurvey()
        {
            // Entity rows are cleared before the survey row. The operator T105OP is recreated
            // because the survey names it in UsuCod. The survey then starts with the single entity
            // ALUNO.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T105OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('T105OP', 'Operador t105', 'S');" +
                "DELETE FROM T0114 WHERE EqtNroSequ = 55701; DELETE FROM T0109 WHERE EqtNroSequ = 55701;" +
                "INSERT INTO T0109 (EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDatInic, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtTipPart, UsuCod) " +
                "VALUES (55701, '2026-02-01', 'Uso da biblioteca t105', '2026-02-10', '2', 'O', 'T', 0, 'P', 'T105OP');" +
                "INSERT INTO T0114 (EqtNroSequ, EqdCodEnti) VALUES (55701, 'ALUNO');");
            var cookies = Operators.Operator("T105OP");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt105.aspx?55701", out html, null, cookies));
            // Grid row 0001 holds the stored ALUNO, so 0002 is the blank row. The entity is typed
            // in lower case to show that it is stored in capitals.
            Assert.Equal(200, PageForm.Post("timt105.aspx?55701", html, "Confirmar", cookies, out html, "EQDCODENTI_0002", "professor"));
            // With the true flag the query answers its rows one per line, and ORDER BY puts ALUNO
            // before PROFESSOR.
            Assert.Equal("ALUNO\nPROFESSOR", Db.Mysql("SELECT EqdCodEnti FROM T0114 WHERE EqtNroSequ = 55701 ORDER BY EqdCodEnti;", true));
        }

        // Eliminar deletes the survey shown and the screen goes on to the next survey.
        [Fact]
        public void DeletedSurveyGivesWayToTheNextOne()
        {
            // Survey 55712 is seeded only so that there is a next survey for the screen to move to
            // after 55711 is deleted.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T105OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('T105OP', 'Operador t105', 'S');" +
                "DELETE FROM T0114 WHERE EqtNroSequ IN (55711, 55712); DELETE FROM T0109 WHERE EqtNroSequ BETWEEN 55711 AND 55712;" +
                "INSERT INTO T0109 (EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDatInic, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtTipPart, UsuCod) " +
                "VALUES (55711, '2026-02-01', 'Horario da biblioteca t105', '2026-02-10', '2', 'O', 'T', 0, 'P', 'T105OP'), " +
                "(55712, '2026-02-01', 'Acervo de periodicos t105', '2026-02-10', '2', 'O', 'T', 0, 'P', 'T105OP');");
            var cookies = Operators.Operator("T105OP");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt105.aspx?55711", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt105.aspx?55711", html, "Eliminar", cookies, out html));
            // The count proves that the screen deleted 55711 in the database, not only on the
            // page.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0109 WHERE EqtNroSequ = 55711")));
            // The page answered by Eliminar must now show the title of 55712.
            Assert.Contains("value=\"Acervo de periodicos t105\"", html);
            // Only 55712 is left to remove, because the screen already deleted 55711.
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = 55712");
        }

        // A new survey takes the number above the highest one.
        [Fact]
        public void NextSurveyNumberIsAboveTheHighest()
        {
            // The leftover row is deleted first so that the insert cannot fail on a duplicate key.
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = 880001");
            Db.Run("INSERT INTO T0109 (EqtNroSequ, UsuCod) VALUES (880001, 'TMOP01')");
            int next;
            new retornaproximonroenquete(new GxContext()).execute(out next);
            // This holds only while 880001 is the highest survey number in T0109. With it as the
            // highest, 880001 + 1 gives 880002.
            Assert.Equal(880002, next);
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = 880001");
        }

        // Surveys (timt105): the survey of the URL comes with its title and a grid line per entity it is
        // addressed to.
        [Fact]
        public void SurveyScreenShowsTheSurveyAndItsEntities()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0114 WHERE EqtNroSequ = 8105");
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = 8105");
            Db.Run("INSERT INTO T0109 (EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDatInic, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtTipPart, UsuCod) " +
                   "VALUES (8105, '2026-02-01', 'Satisfacao com o acervo tm', '2026-02-10', '2', 'O', 'T', 0, 'P', 'TMOP01')");
            Db.Run("INSERT INTO T0114 (EqtNroSequ, EqdCodEnti) VALUES (8105, 'TMALUNO')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt105.aspx?8105", out html, null, Operator()));
            Assert.Contains("value=\"Satisfacao com o acervo tm\"", html);
            Assert.Contains(">TMALUNO</span>", html);
        }

        // A new survey takes the next number; one naming an operator that does not exist is refused.
        [Fact]
        public void SurveyInsertTakesTheNextNumberAndNeedsAKnownOperator()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0109 WHERE EqtDscTitu = 'Pesquisa nova tm'");
            // The expected number is taken before any post. COALESCE gives 0 + 1 = 1 on an empty
            // table, and a highest survey of 8105 would give 8106.
            int next = Convert.ToInt32(Db.Scalar("SELECT COALESCE(MAX(EqtNroSequ), 0) + 1 FROM T0109"));
            string html = PostForm("timt105.aspx?0", "EENTER.", "&EQTDSCTITU=Pesquisa+nova+tm&USUCOD=TMXX99");
            Assert.Contains("Não existe 'Usuários do sistema'.", html);
            // The refused post stores nothing. The accepted post below must therefore still take
            // the same number, so a refusal does not use one up.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0109 WHERE EqtDscTitu = 'Pesquisa nova tm'")));
            PostForm("timt105.aspx?0", "EENTER.", "&EQTDSCTITU=Pesquisa+nova+tm&USUCOD=TMOP01");
            Assert.Equal("Pesquisa nova tm", Db.Scalar("SELECT EqtDscTitu FROM T0109 WHERE EqtNroSequ = ?", next));
            // The survey is found by the number computed above, not by its title.
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = ?", next);
        }
    }
}
