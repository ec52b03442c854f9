using System;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The export parameters screen (timt001) through the start, on parameters stored in MariaDB.</summary>
    public class Timt001Tests
    {
        public Timt001Tests()
        {
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            SharedRows.VisitingReader();
        }

        /// <summary>A day the month does not have is refused with the bad-date message, and the stored date stays.</summary>
        [Fact]
        public void ConfirmRefusesADayTheMonthDoesNotHave()
        {
            Db.Mysql("DELETE FROM imt0011 WHERE PexCod = 5; DELETE FROM imt001 WHERE PexCod = 5;" +
                "INSERT INTO imt001 (PexCod, PexCodIni, PexCodFim, PexDatIniC, PexDatFimC, PexNroRegI, PexNroRegF, PexDirSaid, PexNomArqS, PexCampo3, PexCampo4, PexCampo5) " +
                "VALUES (5, 'A0001', 'Z9999', '2026-01-01', '2026-12-31', 1, 500, '/tmp/cartoes', 'cart.txt', 'Lote t001', 0, 0);" +
                "DELETE FROM T0017 WHERE UsuCod = 'T001OP'; INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('T001OP', 'S');");
            var cookies = Operators.Operator("T001OP");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt001.aspx?5", out html, null, cookies));
            // The page's fields go back as a browser sends them, the end of the registration period typed as 31/02/2026.
            var body = new StringBuilder("_EventName=EENTER.");
            foreach (Match m in Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            {
                string name = m.Groups[1].Value, value = name == "PEXDATFIMC" ? "31/02/2026" : System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
                if (name != "_EventName") body.Append('&').Append(Uri.EscapeDataString(name)).Append('=').Append(Uri.EscapeDataString(value));
            }
            Assert.Equal(200, SiteServer.Fetch("timt001.aspx?5", out html, body.ToString(), cookies));
            Assert.Contains("Data inv\u00e1lida em Cadastramento (at\u00e9)", html);
            Assert.Equal(new DateTime(2026, 12, 31), Convert.ToDateTime(Db.Scalar("SELECT PexDatFimC FROM imt001 WHERE PexCod = 5")));
        }

        // Export parameters (timt001): the parameters of the code with the readers they list; a changed output file is stored.
        [Fact]
        public void ExportParametersScreenShowsAndUpdatesTheParameters()
        {
            Db.Mysql("DELETE FROM imt0011 WHERE PexCod = 7; DELETE FROM imt001 WHERE PexCod = 7;" +
                "INSERT INTO imt001 (PexCod, PexCodIni, PexCodFim, PexDatIniC, PexDatFimC, PexNroRegI, PexNroRegF, PexDirSaid, PexNomArqS, PexCampo3, PexCampo4, PexCampo5) " +
                "VALUES (7, 'A0001', 'Z9999', '2026-01-01', '2026-12-31', 1, 500, '/tmp/cartoes', 'cart.txt', 'Lote cad', 0, 0);" +
                "INSERT INTO imt0011 (PexCod, UsbCod, PeuNom, PeuVerCart, PeuNroDigi, PeuNomFoto) VALUES (7, 'CDBL1', 'Nome no cartao cad', 1, 3, '');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt001.aspx?7", out html, null, Operator()));
            Assert.Contains("/tmp/cartoes", html);
            Assert.Contains("Nome no cartao cad", html);
            html = PostForm("timt001.aspx?7", "_EventName", "EENTER.", "PEXNOMARQS", "lote2.txt");
            Assert.Equal("lote2.txt", Convert.ToString(Db.Scalar("SELECT PexNomArqS FROM imt001 WHERE PexCod = 7")).Trim());
        }

        // A reader row marked by 1 typed in its delete cell is deleted on Confirmar, though the page draws no hidden deleted flag for it.
        [Fact]
        public void ConfirmDeletesAReaderRowMarkedInItsDeleteCell()
        {
            Db.Mysql("DELETE FROM imt0011 WHERE PexCod = 8; DELETE FROM imt001 WHERE PexCod = 8;" +
                "INSERT INTO imt001 (PexCod, PexCodIni, PexCodFim, PexDatIniC, PexDatFimC, PexNroRegI, PexNroRegF, PexDirSaid, PexNomArqS, PexCampo3, PexCampo4, PexCampo5) " +
                "VALUES (8, 'A0001', 'Z9999', '2026-01-01', '2026-12-31', 1, 500, '/tmp/cartoes', 'cart.txt', 'Lote del', 0, 0);" +
                "INSERT INTO imt0011 (PexCod, UsbCod, PeuNom, PeuVerCart, PeuNroDigi, PeuNomFoto) VALUES (8, 'CDBL1', 'Nome no cartao del', 1, 3, '');");
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt001.aspx?8", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt001.aspx?8", html, "Confirmar", cookies, out html, "vNRCDDELETED_104_0001", "1"));
            Assert.Contains("Registro alterado com sucesso", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM imt0011 WHERE PexCod = 8")));
        }
    }
}
