using System;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>The items of a donation (timt096) through the start.</summary>
    public class Timt096Tests
    {
        /// <summary>The form as the page draws it, with the item typed: the donation's field, the item's fields and the page's state.</summary>
        static string Item(string html, string sequence, string tombo)
        {
            return "_EventName=EENTER.&RDONROSEQU=" + Regex.Match(html, "name=\"RDONROSEQU\"[^>]*value=\"([^\"]*)\"").Groups[1].Value +
                "&RDINROSEQU=" + sequence + "&RDINROTOMB=" + tombo + "&RDIIND1=&RDIQTDDOAD=0&RDICAMPO1L=" +
                "&Z294RdoNroSequ=" + SiteServer.Hidden(html, "Z294RdoNroSequ") + "&Z296RdiNroSequ=" + SiteServer.Hidden(html, "Z296RdiNroSequ") +
                "&IsConfirmed=" + SiteServer.Hidden(html, "IsConfirmed") + "&IsModified=" + SiteServer.Hidden(html, "IsModified") +
                "&Mode=" + SiteServer.Hidden(html, "Mode") + "&nRC_GXsfl_71=" + SiteServer.Hidden(html, "nRC_GXsfl_71");
        }

        /// <summary>After an item is stored the screen stays on the donation of its address: the next item is entered
        /// for the same donation, with no complaint that the donation does not exist.</summary>
        [Fact]
        public void ItemsEnteredOneAfterAnotherGoToTheDonationOfTheAddress()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'TMOP01'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('TMOP01', 'Operador doacoes', 'S')");
            Db.Run("DELETE FROM T0099 WHERE UsbCod = 'DOA96'; INSERT INTO T0099 (UsbCod, RdoNroSequ, RdoDscDoac) VALUES ('DOA96', 9696, 'Doacao de livros')");
            Db.Run("DELETE FROM T0100 WHERE RdoNroSequ IN (0, 9696)");
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?9696,1", out html, null, op));
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx", out html, Item(html, "1", "969601"), op));
            Assert.Contains("Registro incluído com sucesso", html);
            Assert.DoesNotContain("Não existe 'Registro de doações'", html);
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx", out html, Item(html, "2", "969602"), op));
            Assert.Equal("969601,969602", Db.Scalar("SELECT GROUP_CONCAT(RdiNroTomb ORDER BY RdiNroSequ) FROM T0100 WHERE RdoNroSequ = 9696"));
        }

        // The items of a donation (timt096): an operator with the right gets the screen for the donation of
        // the URL, ready to take a new item.
        [Fact]
        public void DonationItemScreenOpensOnTheDonationOfTheUrl()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0099 WHERE UsbCod = 'TMDOA'");
            Db.Run("INSERT INTO T0099 (UsbCod, RdoNroSequ, RdoDscDoac) VALUES ('TMDOA', 8961, 'Doacao tm')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?8961,1", out html, null, Operator()));
            Assert.Contains("name=\"RDONROSEQU\"", html);
            Assert.Contains("value=\"8961\"", html);
            Assert.Contains("name=\"Mode\" id=\"Mode\" value=\"INS\"", html);
        }
    }
}
