using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.UnitsOperator;

namespace Tests
{
    /// <summary>
    /// The operator's units screen (talvinor151) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor151Tests
    {
        public Talvinor151Tests()
        {
            UnitsOperator.Store();
        }

        [Fact]
        public void OperatorUnitsScreenListsTheOperatorsUnits()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor151.aspx", out html, null, Operator()));
            Assert.Contains("Biblioteca Norte AC", html);
            Assert.Contains("Biblioteca Sul AC", html);
            Assert.Contains("Operadora Ilda AC", html);
        }

        /// <summary>Enter without a ticked unit keeps the page with the screen's message; with one ticked unit it
        /// becomes the operator's working unit and the page goes on to talvinor066.</summary>
        [Fact]
        public void OperatorUnitsScreenEnterSetsTheWorkingUnit()
        {
            string html;
            string rows = "&GXH__USUCOD=ACOP01&nRC_Grid1=2&UNDCOD_0001=91&UNDCOD_0002=92";
            Assert.Equal(200, SiteServer.Fetch("talvinor151.aspx", out html, "_EventName=EENTER." + rows, Operator()));
            Assert.Contains("Selecione uma unidade deposit\u00e1ria", html);
            int status = SiteServer.Fetch("talvinor151.aspx", out html, "_EventName=EENTER." + rows + "&_OP_0002=1", Operator());
            Assert.True(status == 302 || html.Contains("talvinor066.aspx"), html);
            short unit;
            var context = new GxContext();
            string op = "ACOP01";
            new pmip063(context).execute(ref op, out unit);
            Assert.Equal(92, unit);
        }

        /// <summary>The unit chosen on the operator units screen is the one read back as the operator's working unit,
        /// and choosing another moves it.</summary>
        [Fact]
        public void ChosenUnitBecomesTheOperatorsWorkingUnit()
        {
            var context = new GxContext();
            string op = "ACOP01";
            short chosen = 92, unit;
            new pgsp050(context).execute(ref op, ref chosen);
            new pmip063(context).execute(ref op, out unit);
            Assert.Equal(92, unit);
            chosen = 91;
            new pgsp050(context).execute(ref op, ref chosen);
            new pmip063(context).execute(ref op, out unit);
            Assert.Equal(91, unit);
        }
    }
}
