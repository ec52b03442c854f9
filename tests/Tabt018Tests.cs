using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The readers screen (tabt018) through the start, with its rows in MariaDB.</summary>
    public class Tabt018Tests
    {
    
        [Fact]
        public void PatronScreenShowsTheStoredPatronAndChecksItsType()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'TBS1'; DELETE FROM Emt010 WHERE TiuCod = 'TBP';" +
                "INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('TBP', 'Professor visitante');" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, UsbIndSexo, TiuCod) VALUES ('TBS1', 'Lauro Teixeira', 'S', 'M', 'TBP');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt018.aspx?viewer,TBS1", out html));
            Assert.Contains("value=\"Lauro Teixeira\"", html);
            Assert.Contains("value=\"Professor visitante\"", html);
            // A new patron of a type that does not exist is not stored.
            Assert.Equal(200, SiteServer.Fetch("tabt018.aspx", out html, "_EventName=EENTER.&USBCOD=TBS2&USBNOM=Novo&TIUCOD=TBX&Mode=INS&vMODE=INS"));
            Assert.Contains("o existe 'Tipo de leitor'.", html);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM Emt011 WHERE UsbCod = 'TBS2';", true));
        }
    }
}
