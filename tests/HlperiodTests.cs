/*
 * Checks that hlperiod asks for a filter when opened with nothing posted, and that after a
 * periodical is stored a refresh with the start of its name lists it.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The prompt of the periodicals (hlperiod) through the start, with its rows in MariaDB.
    /// </summary>
    public class HlperiodTests
    {
        [Fact]
        public void PeriodicalHelpAsksForAFilterAndListsTheMatchingTitles()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlperiod.aspx", out html));
            Assert.Contains("Informe algum filtro para a pesquisa", html);
            // The row is written after the first fetch, so the request for a filter is checked
            // before this periodical exists.
            Sql("DELETE FROM pet001 WHERE PerNro = 95071;" +
                "INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod) VALUES (95071, 'Revista de Geologia Fluvial 6611', 'Rev. Geol. Fluv.', 'REVISTA DE GEOLOGIA FLUVIAL', 'JQ');");
            // The filter is the start of the row's PerDesSemA value, in the same upper case and
            // without accents.
            Assert.Equal(200, SiteServer.Fetch("hlperiod.aspx", out html, "_EventName=EREFRESH.&_PERNOMFILTRO=REVISTA%20DE%20GEO&_PERNOMABRE=&nRC_Subfile1=0"));
            Assert.Contains("Revista de Geologia Fluvial 6611", html);
        }
    }
}
