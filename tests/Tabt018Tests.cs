using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The readers screen (tabt018, folder 469) through the start, with its rows in MariaDB.</summary>
    public class Tabt018Tests
    {
    
        [Fact]
        public void PatronScreenShowsTheStoredPatronAndChecksItsType()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'B7S1'; DELETE FROM Emt010 WHERE TiuCod = 'B7P';" +
                "INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('B7P', 'Professor visitante');" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, UsbIndSexo, TiuCod) VALUES ('B7S1', 'Lauro Teixeira', 'S', 'M', 'B7P');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt018.aspx?viewer,B7S1", out html));
            Assert.Contains("value=\"Lauro Teixeira\"", html);
            Assert.Contains("value=\"Professor visitante\"", html);
            // A new patron of a type that does not exist is not stored.
            Assert.Equal(200, SiteServer.Fetch("tabt018.aspx", out html, "_EventName=EENTER.&USBCOD=B7S2&USBNOM=Novo&TIUCOD=B7X&Mode=INS&vMODE=INS"));
            Assert.Contains("o existe 'Tipo de leitor'.", html);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM Emt011 WHERE UsbCod = 'B7S2';", true));
        }
    }
}
