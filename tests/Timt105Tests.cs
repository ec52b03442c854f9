using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The surveys screen (timt105, folder 557) through the start, with its rows in MariaDB.</summary>
    public class Timt105Tests
    {
        // An entity typed into a blank row of a stored survey's entities is stored with it, in capitals.
        [Fact]
        public void EntityTypedIntoABlankRowIsStoredWithTheSurvey()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T105OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('T105OP', 'Operador t105', 'S');" +
                "DELETE FROM T0114 WHERE EqtNroSequ = 55701; DELETE FROM T0109 WHERE EqtNroSequ = 55701;" +
                "INSERT INTO T0109 (EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDatInic, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtTipPart, UsuCod) " +
                "VALUES (55701, '2026-02-01', 'Uso da biblioteca t105', '2026-02-10', '2', 'O', 'T', 0, 'P', 'T105OP');" +
                "INSERT INTO T0114 (EqtNroSequ, EqdCodEnti) VALUES (55701, 'ALUNO');");
            var cookies = new CookieContainer();
            cookies.Add(new Cookie("multiacervoidoperador", "1T105OP", "/", "localhost"));
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt105.aspx?55701", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt105.aspx?55701", html, "Confirmar", cookies, out html, "EQDCODENTI_0002", "professor"));
            Assert.Equal("ALUNO\nPROFESSOR", Db.Mysql("SELECT EqdCodEnti FROM T0114 WHERE EqtNroSequ = 55701 ORDER BY EqdCodEnti;", true));
        }
    }
}
