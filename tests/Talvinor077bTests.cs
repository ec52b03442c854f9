/*
 * Runs the overdue notices screen as operator LNOP1 against one loan: a copy of document 93001 at
 * unit 93 for reader LNL1, due five days ago. A due-date notice with a letter number is refused. A
 * report emission redirects to oimr021, and the key in that address selects GST018 rows naming
 * LNL1. The sender address in cpt005 is changed for the run and restored afterwards.
 */
using System;
using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The overdue notices screen (talvinor077b) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor077bTests
    {
        public Talvinor077bTests()
        {
            SharedRows.LoanRows();
        }

        [Fact]
        public void OverdueNoticeScreenChecksItsFieldsAndListsTheOverdueLoansForTheReport()
        {
            // The due date is today minus five days plus 18 hours, which falls inside the 1 to
            // 9999 day range posted below.
            Sql("DELETE FROM T0017 WHERE UsuCod = 'LNOP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('LNOP1','Operador LN','S')",
                "DELETE FROM T0048 WHERE UndCod = 93", "INSERT INTO T0048(UndCod, UndNomComp) VALUES (93, 'Biblioteca LN')",
                "DELETE FROM Abt019 WHERE EptNroSequ = 93050", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiCodBibU, EpiIndDevo, EpiDatDevP) " +
                "VALUES (93050, 930001, 93001, 93, 1, 1, 0, 'LNL1', 'N', DATE_SUB(CURDATE(), INTERVAL 5 DAY) + INTERVAL 18 HOUR)");
            // If cpt005 is empty, a row is added so the UPDATE has a row to change; the finally
            // block removes it only in that case.
            bool noParameters = Db.Scalar("SELECT COUNT(*) FROM cpt005").ToString() == "0";
            if (noParameters) Sql("INSERT INTO cpt005 (ParCod) VALUES (1)");
            // Keeps the old sender address so it can be written back afterwards.
            object sender = Db.Scalar("SELECT ParDesEndE FROM cpt005 ORDER BY ParCod LIMIT 1");
            Sql("UPDATE cpt005 SET ParDesEndE = 'biblioteca.ln' WHERE ParCod = (SELECT ParCod FROM (SELECT MIN(ParCod) AS ParCod FROM cpt005) m)");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("talvinor077b.aspx", out body, null, Operator("LNOP1")));
                Assert.Contains("9999", body);
                string form = "_EventName=EENTER.&_USBCOD=&_USUCODUNIDDEPOSITARIA=93&_LOCCOD=0&_QTDDIAATRI=1&_QTDDIAATRF=9999&_INDIMPMULT=N&_INDLINKRENOVACAO=N" +
                    "&_DATEMISS=" + Uri.EscapeDataString(DateTime.Today.ToString("dd/MM/yy"));
                Assert.Equal(200, SiteServer.Fetch("talvinor077b.aspx", out body, form + "&_INDTIPEMIS=M-VENC&_CARNRO=5", Operator("LNOP1")));
                Assert.Contains("Para aviso de vencimento deixe o n\u00famero da carta em branco", body);
                Assert.Equal(302, SiteServer.Fetch("talvinor077b.aspx", out body, form + "&_INDTIPEMIS=RELAT%23&_CARNRO=0", Operator("LNOP1")));
                // The capture takes everything after the first comma of the redirect's query up to
                // whitespace, and this is used unescaped as G01TrnCod below.
                var m = System.Text.RegularExpressions.Regex.Match(body, "^Location: oimr021.aspx\\?[^,]+,(\\S+)");
                Assert.True(m.Success, body);
                Assert.Equal("LNL1", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(LEFT(G01CodChav, 4)) FROM GST018 WHERE G01TrnCod = '" + Uri.UnescapeDataString(m.Groups[1].Value) + "'")));
            }
            finally
            {
                // The old sender is written back as NULL when it was null, or otherwise quoted, on
                // the same lowest-ParCod row that was changed.
                Sql("DELETE FROM Abt019 WHERE EptNroSequ = 93050", "DELETE FROM T0048 WHERE UndCod = 93", "UPDATE cpt005 SET ParDesEndE = " + (sender == null ? "NULL" : "'" + sender + "'") +
                    " WHERE ParCod = (SELECT ParCod FROM (SELECT MIN(ParCod) AS ParCod FROM cpt005) m)");
                if (noParameters) Sql("DELETE FROM cpt005");
            }
        }
    }
}
