using System;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>The items of a donation (timt096) through the start.</summary>
    public class Timt096Tests
    {
        /// <summary>Items are entered with Confirmar, as a browser posts the form; after an item is stored the screen
        /// stays on the donation of its address: the next item is entered for the same donation, with no complaint that
        /// the donation does not exist.</summary>
        [Fact]
        public void ItemsEnteredOneAfterAnotherGoToTheDonationOfTheAddress()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'TMOP01'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('TMOP01', 'Operador doacoes', 'S')");
            Db.Run("DELETE FROM T0099 WHERE UsbCod = 'DOA96'; INSERT INTO T0099 (UsbCod, RdoNroSequ, RdoDscDoac) VALUES ('DOA96', 9696, 'Doacao de livros')");
            Db.Run("DELETE FROM T0100 WHERE RdoNroSequ IN (0, 9696)");
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?9696,1", out html, null, op));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Confirmar", op, out html, "RDINROSEQU", "1", "RDINROTOMB", "969601"));
            Assert.Contains("Registro incluído com sucesso", html);
            Assert.DoesNotContain("Não existe 'Registro de doações'", html);
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Confirmar", op, out html, "RDINROSEQU", "2", "RDINROTOMB", "969602"));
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
