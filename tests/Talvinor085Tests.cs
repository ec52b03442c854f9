using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The general log screen (talvinor085) through the start, with its rows in MariaDB.</summary>
    public class Talvinor085Tests
    {
        static CookieContainer Operator()
        {
            Db.Run("DELETE FROM GST002 WHERE UsuCod = 'OPL085'; DELETE FROM T0017 WHERE UsuCod = 'OPL085'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('OPL085', 'Operador do log', 'N')");
            Db.Run("INSERT INTO GST002 (UsuCod, DirCod, UspIndAces) VALUES ('OPL085', 'DIR0001', 'S')");
            return Operators.Operator("OPL085");
        }

        // The screen opens on today with both filters at "Todos" ('ALL' and 'T'): today's log rows are listed,
        // whatever their types; choosing one occurrence type narrows the list to its rows.
        [Fact]
        public void TodosListsEveryRowOfThePeriodAndATypeNarrowsIt()
        {
            var op = Operator();
            Db.Run("DELETE FROM GST019 WHERE HstNroSequ IN (9850851, 9850852)");
            Db.Run("INSERT INTO GST019 (HstNroSequ, HstDatOcor, HstHorOcor, HstDscLog, HstCodUsua, HstCodEnti, HstTipEnti, HstTipOcor, HstCodEsta) VALUES " +
                "(9850851, CURDATE(), '09:15:00', 'Incluiu exemplar', 'OPL085', 850851, 'E', 'INS', 'EST-LOG-851'), " +
                "(9850852, CURDATE(), '10:40:00', 'Apagou documento', 'OPL085', 850852, 'D', 'DEL', 'EST-LOG-852')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor085.aspx", out html, null, op));
            Assert.Contains("850851", html);
            Assert.Contains("850852", html);
            Assert.Equal(200, PageForm.Post("talvinor085.aspx", html, "OK", op, out html, "_HSTTIPOCORRENCIASELE", "DEL"));
            Assert.Contains("850852", html);
            Assert.DoesNotContain("850851", html);
        }

        // Each listed row draws its values in their own columns: the entity type, the operator and the station.
        [Fact]
        public void ListedRowShowsEachValueInItsColumn()
        {
            var op = Operator();
            Db.Run("DELETE FROM GST019 WHERE HstNroSequ = 9850853");
            Db.Run("INSERT INTO GST019 (HstNroSequ, HstDatOcor, HstHorOcor, HstDscLog, HstCodUsua, HstCodEnti, HstTipEnti, HstTipOcor, HstCodEsta) VALUES " +
                "(9850853, CURDATE(), '11:05:00', 'Incluiu exemplar', 'OPL085', 850853, 'E', 'INS', 'EST-LOG-853')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor085.aspx", out html, null, op));
            string row = Regex.Match(html, "id=\"span_HSTCODENTI_(\\d{4})\"[^>]*> 850853<").Groups[1].Value;
            Assert.Matches("id=\"span_HSTTIPENTI_" + row + "\"[^>]*>Exemplar<", html);
            Assert.Matches("id=\"span_HSTCODUSUA_" + row + "\"[^>]*>OPL085<", html);
            Assert.Matches("id=\"span_HSTCODESTA_" + row + "\"[^>]*>EST-LOG-853<", html);
        }
    }
}
