using Xunit;

namespace Tests
{
    /// <summary>A copy's issues by month (quariren052) through the start, with its rows in MariaDB.</summary>
    public class Quariren052Tests
    {
        // A copy with two issues of one year: the year's row shows each issue in the month of its publication.
        [Fact]
        public void CopysIssuesAreShownInTheMonthsOfTheirPublication()
        {
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 36301; DELETE FROM T0060 WHERE DocNro = 36301; DELETE FROM T0049 WHERE DocNro = 36301;" +
                "DELETE FROM T0008 WHERE DocNro = 36301; DELETE FROM T0001 WHERE TidCod = 'Q52';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('Q52', 'Revista q52', 'P');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (36301, 'Q52', 'Boletim q52');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (36301, 363, 1);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitAnoEdic, DitNroVolu, DitNroEdic, DitDatPubl, DitTipFasc) VALUES " +
                "(36301, 1, '2025', '7', '1', '2025-02-10', 'N'), (36301, 2, '2025', '7', '2', '2025-03-10', 'N');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (36301, 363, 1, 1, 0), (36301, 363, 1, 2, 0);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren052.aspx?36301,363,1", out html));
            Assert.Contains("<span id=\"span_vREFERENC_0001\">2025</span>", html);
            Assert.Contains("id=\"span_vFEV_0001\" value=\"ano 2025, v.7, n.1\"", html);
            Assert.Contains("id=\"span_vMAR_0001\" value=\"ano 2025, v.7, n.2\"", html);
        }
    }
}
