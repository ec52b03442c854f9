using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The cancellation reasons screen (timt038) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt038Tests
    {
        static bool seeded;

        /// <summary>Reasons 871 and 872.</summary>
        public Timt038Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM TMotivoCancel WHERE MtcCod IN ('871', '872')");
            Db.Run("INSERT INTO TMotivoCancel (MtcCod, Mtcdes) VALUES ('871', 'Extravio do volume tm'), ('872', 'Desistencia tm')");
            seeded = true;
        }

        // Cancellation reasons (timt038): a GET shows the empty form in the operator's frame.
        [Fact]
        public void CancellationReasonScreenShowsItsFormToTheOperator()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt038.aspx", out html, null, Operator()));
            Assert.Contains("Motivo de cancelamento", html);
            Assert.Contains("TMOP01", html);
        }

        // The 'get' event reads the reason by its code.
        [Fact]
        public void CancellationReasonScreenReadsTheReasonOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt038.aspx", out html, "_EventName=EGET.&MTCCOD=871&Mode=INS", Operator()));
            Assert.Contains("Extravio do volume tm", html);
            Assert.DoesNotContain("Desistencia tm", html);
        }

        // A code with no reason takes the not-found branch and shows no description.
        [Fact]
        public void CancellationReasonScreenReportsAnUnknownCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt038.aspx", out html, "_EventName=EGET.&MTCCOD=879&Mode=INS", Operator()));
            Assert.DoesNotContain("Extravio do volume tm", html);
        }
    }
}
