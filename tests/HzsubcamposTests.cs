/*
 * Checks hzsubcampos against dictionary rows, each test writing its own under its own material
 * type (ZQM, ZQN, ZQO): the listing with and without inactive subfields, and Atualizar storing the
 * active flag as ticked or as drawn. Each test deletes and reinserts its MAT001 and MAT002 rows,
 * so the tests share no data and can run in any order.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The prompt of a dictionary field's subfields (hzsubcampos) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class HzsubcamposTests
    {
        [Fact]
        public void SubfieldListShowsTheFieldsSubfieldsAndItsFilterKeepsTheActiveOnes()
        {
            // Subfield a is active ('S') and b is not ('N'), so the filter below has one row to
            // keep and one to drop.
            Sql("DELETE FROM MAT001 WHERE DicTipMate = 'ZQM'; DELETE FROM MAT002 WHERE DicTipMate = 'ZQM';" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (961, 'ZQM', '245', 'Titulo principal ZQ');" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisNomSubc, DisIndAtiv) VALUES " +
                "('ZQM', 961, 1, 'a', 'Titulo proprio ZQ', 'S'), ('ZQM', 961, 2, 'b', 'Subtitulo ZQ', 'N');");
            string html;
            // The query string gives the material type and the field tag, matching the DicNroEtiq
            // 245 of the MAT001 row above.
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?ZQM,245", out html));
            Assert.Contains("Titulo principal ZQ", html);
            Assert.Contains("Titulo proprio ZQ", html);
            Assert.Contains("Subtitulo ZQ", html);
            // The RFR event with vINDVERINATIVOS=S must keep the active subfield a and leave out
            // b.
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?ZQM,245", out html, "_EventName=RFR&vINDVERINATIVOS=S"));
            Assert.Contains("Titulo proprio ZQ", html);
            Assert.DoesNotContain("Subtitulo ZQ", html);
        }

        // Each row of the list carries its hash: Atualizar with the second subfield ticked active stores it so.
        [Fact]
        public void AtualizarStoresTheActiveFlagTickedInASecondRow()
        {
            Sql("DELETE FROM MAT001 WHERE DicTipMate = 'ZQN'; DELETE FROM MAT002 WHERE DicTipMate = 'ZQN';" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (962, 'ZQN', '260', 'Publicacao ZQ');" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisNomSubc, DisIndAtiv) VALUES " +
                "('ZQN', 962, 1, 'a', 'Local ZQ', 'S'), ('ZQN', 962, 2, 'b', 'Editora ZQ', 'N');");
            // The privileged operator's cookies are taken once and reused for both the fetch and
            // the post, so Atualizar runs in the same signed-in session.
            var cookies = PrivilegedOperator.Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?ZQN,260", out html, null, cookies));
            // vGRDINDATIVO_0002 is the active field of the second grid row, subfield b, which
            // starts as 'N'; the post sends 'S' for it.
            Assert.Equal(200, PageForm.Post("hzsubcampos.aspx?ZQN,260", html, "Atualizar", cookies, out html, "vGRDINDATIVO_0002", "S"));
            // Reading back DisNroSequ 2 shows that the ticked value reached the table.
            Assert.Equal("S", Db.Mysql("SELECT DisIndAtiv FROM MAT002 WHERE DicTipMate = 'ZQN' AND DisNroSequ = 2;", true));
        }

        // A subfield marked obsolete stays so when Atualizar stores the list as drawn.
        [Fact]
        public void AtualizarKeepsAnObsoleteSubfieldObsolete()
        {
            // 'O' is a third value besides 'S' and 'N'; the row stays 'O' only if Atualizar stores
            // what the page drew.
            Sql("DELETE FROM MAT001 WHERE DicTipMate = 'ZQO'; DELETE FROM MAT002 WHERE DicTipMate = 'ZQO';" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (963, 'ZQO', '300', 'Descricao fisica ZQ');" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisNomSubc, DisIndAtiv) VALUES ('ZQO', 963, 1, 'a', 'Extensao ZQ', 'O');");
            var cookies = PrivilegedOperator.Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("hzsubcampos.aspx?ZQO,300", out html, null, cookies));
            // No field is changed in this post, so the form goes back with the values the page
            // drew.
            Assert.Equal(200, PageForm.Post("hzsubcampos.aspx?ZQO,300", html, "Atualizar", cookies, out html));
            Assert.Equal("O", Db.Mysql("SELECT DisIndAtiv FROM MAT002 WHERE DicTipMate = 'ZQO' AND DisNroSequ = 1;", true));
        }
    }
}
