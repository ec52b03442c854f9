using System;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The circulation route of a subscription (tpet022) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tpet022Tests
    {
        public Tpet022Tests()
        {
            SharedRows.GazetteOfLetters();
            SharedRows.ReaderClara();
            SharedRows.ReaderBento();
        }

        // Circulation route (tpet022): Get shows the subscription's periodical and the readers of its route.
        [Fact]
        public void RouteScreenShowsTheSubscriptionWithItsReaders()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet022.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88401")));
            Assert.Matches("<input type=\"text\" name=\"PERDESLONG\"[^>]*value=\"Gazeta das Letras mib", html);
            Assert.Contains("Leitora Clara MIB", html);
        }

        // Enter on a subscription adds the new route rows; a row whose reader does not exist is refused.
        [Fact]
        public void RouteScreenAddsARowOnlyForAnExistingReader()
        {
            Db.Run("DELETE FROM Pet022 WHERE AssNro = 88401 AND RciCodLayo = 'B'");
            string html, form = Form("_EventName", "EENTER.", "Mode", "UPD", "Z57AssNro", "88401", "Z652PerNro", "88701", "ASSNRO", "88401", "PERNRO", "88701",
                                     "nRC_Grid1", "1", "RCICODLAYO_0001", "B", "RCINROSEQU_0001", "1", "RCIQTDDIAS_0001", "5", "nIsMod_117_0001", "1");
            SiteServer.Fetch("tpet022.aspx", out html, form + "&USBCOD_0001=NOSUCH");
            Assert.Contains("Não existe &#39;Usuário da Biblioteca&#39;.", html.Replace("'", "&#39;"));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Pet022 WHERE AssNro = 88401 AND RciCodLayo = 'B'")));
            SiteServer.Fetch("tpet022.aspx", out html, form + "&USBCOD_0001=MIBL1");
            Assert.Equal("MIBL1", ((string)Db.Scalar("SELECT UsbCod FROM Pet022 WHERE AssNro = 88401 AND RciCodLayo = 'B' AND RciNroSequ = 1")).Trim());
        }
    }
}
