using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>
    /// The circulation route of a subscription (timt026) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt026Tests
    {
        public Timt026Tests()
        {
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            SharedRows.VisitingReader();
        }

        // Circulation route of a subscription (timt026): the readers of the route with their names; a row added in a blank line is stored when its reader exists.
        [Fact]
        public void RouteScreenShowsItsReadersAndStoresARowOnlyWithAKnownReader()
        {
            Db.Mysql("DELETE FROM pet003 WHERE AssNro = 8711; DELETE FROM Pet022 WHERE AssNro = 8711;" +
                "INSERT INTO pet003 (AssNro) VALUES (8711);" +
                "INSERT INTO Pet022 (AssNro, RciCodLayo, RciNroSequ, UsbCod, RciQtdDias, RciCampo1L) VALUES (8711, 'A', 1, 'CDBL1', 7, '');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt026.aspx?8711", out html, null, Operator()));
            Assert.Contains("Leitor visitante cad", html);
            html = PostForm("timt026.aspx?8711", "_EventName", "EENTER.", "RCICODLAYO_0002", "A", "RCINROSEQU_0002", "2", "USBCOD_0002", "CDBNAOHA",
                "RCIQTDDIAS_0002", "3", "nIsMod_113_0002", "1");
            Assert.Contains("Não existe 'Usuário da Biblioteca'", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Pet022 WHERE AssNro = 8711 AND RciNroSequ = 2")));
            PostForm("timt026.aspx?8711", "_EventName", "EENTER.", "RCICODLAYO_0002", "A", "RCINROSEQU_0002", "2", "USBCOD_0002", "CDBL1",
                "RCIQTDDIAS_0002", "3", "nIsMod_113_0002", "1");
            Assert.Equal(3L, Convert.ToInt64(Db.Scalar("SELECT RciQtdDias FROM Pet022 WHERE AssNro = 8711 AND RciCodLayo = 'A' AND RciNroSequ = 2")));
        }
    }
}
