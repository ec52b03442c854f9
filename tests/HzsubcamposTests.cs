using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The prompt of a dictionary field's subfields (hzsubcampos, folder 413) through the start, with its rows in MariaDB.
    /// </summary>
    public class HzsubcamposTests
    {
        [Fact]
        public void SubfieldListShowsTheFieldsSubfieldsAndItsFilterKeepsTheActiveOnes()
        {
            Sql("DELETE FROM MAT001 WHERE DicTipMate = 'B6M'; DELETE FROM MAT002 WHERE DicTipMate = 'B6M';" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (961, 'B6M', '245', 'Titulo principal B6');" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisNomSubc, DisIndAtiv) VALUES " +
                "('B6M', 961, 1, 'a', 'Titulo proprio B6', 'S'), ('B6M', 961, 2, 'b', 'Subtitulo B6', 'N');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?B6M,245", out html));
            Assert.Contains("Titulo principal B6", html);
            Assert.Contains("Titulo proprio B6", html);
            Assert.Contains("Subtitulo B6", html);
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?B6M,245", out html, "_EventName=RFR&vINDVERINATIVOS=S"));
            Assert.Contains("Titulo proprio B6", html);
            Assert.DoesNotContain("Subtitulo B6", html);
        }
    }
}
