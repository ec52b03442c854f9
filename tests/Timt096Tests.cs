using System;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>The items of a donation (timt096) through the start.</summary>
    public class Timt096Tests
    {
        /// <summary>The operator with the right, and a donation of the reader with no item stored.</summary>
        static void Donation(string reader, int number, string description)
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0099 WHERE UsbCod = ?", reader);
            Db.Run("INSERT INTO T0099 (UsbCod, RdoNroSequ, RdoDscDoac) VALUES (?, ?, ?)", reader, number, description);
            Db.Run("DELETE FROM T0101 WHERE RdoNroSequ = ?", number);
            Db.Run("DELETE FROM T0100 WHERE RdoNroSequ = ?", number);
        }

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

        /// <summary>A stored item is reopened with |&lt; and changed with Confirmar, a field typed in the grid of its
        /// fields: the item and its field are stored, and the reply draws the field with the quantity it gives.</summary>
        [Fact]
        public void StoredItemReopenedAndChangedWithAFieldRow()
        {
            Donation("DOA97", 9697, "Doacao de revistas");
            Db.Run("INSERT INTO T0100 (RdoNroSequ, RdiNroSequ, RdiNroTomb) VALUES (9697, 1, 969701)");
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?9697,1", out html, null, op));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "|<", op, out html));
            Assert.Contains("value=\"969701\"", html);
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Confirmar", op, out html, "RDICAMPO1L", "ESCOLA",
                "RICCODCAMP_0001", "QTD-EXEMPL", "RICVALCONT_0001", "3"));
            Assert.Equal("ESCOLA", Db.Scalar("SELECT RdiCampo1L FROM T0100 WHERE RdoNroSequ = 9697 AND RdiNroSequ = 1"));
            Assert.Equal("3", Db.Scalar("SELECT RicValCont FROM T0101 WHERE RdoNroSequ = 9697 AND RdiNroSequ = 1 AND RicCodCamp = 'QTD-EXEMPL'"));
            Assert.Contains("value=\"QTD-EXEMPL\"", html);
            Assert.Contains("name=\"RDIQTDDOAD\" id=\"RDIQTDDOAD\" value=\"3\"", html);
        }

        /// <summary>A stored item reopened with |&lt; is deleted with Eliminar, and its fields with it.</summary>
        [Fact]
        public void StoredItemDeletedWithEliminar()
        {
            Donation("DOA98", 9698, "Doacao de mapas");
            Db.Run("INSERT INTO T0100 (RdoNroSequ, RdiNroSequ, RdiNroTomb) VALUES (9698, 1, 969801)");
            Db.Run("INSERT INTO T0101 (RdoNroSequ, RdiNroSequ, RicCodCamp, RicValCont) VALUES (9698, 1, 'QTD-EXEMPL', '2')");
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?9698,1", out html, null, op));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "|<", op, out html));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Eliminar", op, out html));
            Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM T0100 WHERE RdoNroSequ = 9698").ToString());
            Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM T0101 WHERE RdoNroSequ = 9698").ToString());
        }

        /// <summary>After Eliminar the blank rows of the fields' grid are typed in whole, and the next item is stored
        /// with Confirmar together with the field typed in the first of them.</summary>
        [Fact]
        public void AfterEliminarTheNextItemIsStoredWithAFieldTypedInABlankRow()
        {
            Donation("DOA95", 9695, "Doacao de folhetos");
            Db.Run("INSERT INTO T0100 (RdoNroSequ, RdiNroSequ, RdiNroTomb) VALUES (9695, 1, 969501)");
            Db.Run("INSERT INTO T0101 (RdoNroSequ, RdiNroSequ, RicCodCamp, RicValCont) VALUES (9695, 1, 'QTD-EXEMPL', '2')");
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?9695,1", out html, null, op));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "|<", op, out html));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Eliminar", op, out html));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Confirmar", op, out html, "RDINROSEQU", "2", "RDINROTOMB", "969502",
                "RICCODCAMP_0001", "QTD-EXEMPL", "RICVALCONT_0001", "4", "RICCAMPO1L_0001", "ESCOLA", "RICIND1_0001", "S"));
            Assert.Equal("2", Db.Scalar("SELECT GROUP_CONCAT(RdiNroSequ) FROM T0100 WHERE RdoNroSequ = 9695").ToString());
            Assert.Equal("4,ESCOLA,S", Db.Scalar("SELECT CONCAT_WS(',', RicValCont, RicCampo1L, RicInd1) FROM T0101 WHERE RdoNroSequ = 9695 AND RdiNroSequ = 2 AND RicCodCamp = 'QTD-EXEMPL'"));
        }

        /// <summary>A Confirmar refused (the item is already stored) draws again the field typed in and the screen's five
        /// blank rows, the second time as the first.</summary>
        [Fact]
        public void RefusedConfirmarDrawsTheTypedFieldAndFiveBlankRows()
        {
            Donation("DOA94", 9694, "Doacao de discos");
            Db.Run("INSERT INTO T0100 (RdoNroSequ, RdiNroSequ, RdiNroTomb) VALUES (9694, 1, 969401)");
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?9694,1", out html, null, op));
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Confirmar", op, out html, "RDINROSEQU", "1", "RDINROTOMB", "969402",
                "RICCODCAMP_0002", "QTD-EXEMPL", "RICVALCONT_0002", "5"));
            Assert.Contains("Os dados não foram gravados", html);
            Assert.Equal(200, PageForm.Post("timt096.aspx", html, "Confirmar", op, out html));
            Assert.Contains("Os dados não foram gravados", html);
            Assert.Single(Regex.Matches(html, "name=\"RICCODCAMP_\\d+\" id=\"RICCODCAMP_\\d+\" value=\"QTD-EXEMPL\""));
            Assert.Equal(5, Regex.Matches(html, "name=\"RICCODCAMP_\\d+\" id=\"RICCODCAMP_\\d+\" value=\"\"").Count);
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
