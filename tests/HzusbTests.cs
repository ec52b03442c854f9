using Xunit;
using static Tests.SignedInOperator;

namespace Tests
{
    /// <summary>The readers list (hzusb) through the start, with its rows in MariaDB.</summary>
    public class HzusbTests
    {
        static bool seeded;

        /// <summary>Readers Zoé (active) and Zoraide (inactive) Quaresma, of type ZQA.</summary>
        public HzusbTests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM Emt011 WHERE UsbCod LIKE 'ZQ%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbIndAtiv, TiuCod, SetCod, UsbNroCPF, UsbNomCida) VALUES " +
                "('ZQL1', 'Zoé Quaresma', 'ZOE QUARESMA', 'S', 'ZQA', 7, 96000000001, 'Lagoa'), ('ZQL2', 'Zoraide Quaresma', 'ZORAIDE QUARESMA', 'N', 'ZQA', 7, 96000000002, 'Lagoa');");
            seeded = true;
        }

        [Fact]
        public void ReaderListShowsTheActiveReadersFromTheStartName()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hzusb.aspx", out html, "_USBNOMINISCR=zo&_INDATIVO=S&_TIUCODSELE=zqa", Operator()));
            Assert.Contains("Zoé Quaresma", html);
            Assert.DoesNotContain("Zoraide Quaresma", html);
        }
    }
}
