/*
 * Seeds operator TBOP1 in T0017 and checks that the operators page shows its name, then posts an
 * insert of TBOP2 and checks the success message and the stored name and unit.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The operators screen (tgst002) through the start, with its rows in MariaDB.</summary>
    public class Tgst002Tests
    {
        [Fact]
        public void OperatorScreenShowsAnOperatorAndStoresANewOne()
        {
            // Both codes are deleted first, so the insert of TBOP2 meets no row left by an earlier
            // run.
            Sql("DELETE FROM T0017 WHERE UsuCod IN ('TBOP1', 'TBOP2');" +
                "INSERT INTO T0017 (UsuCod, UsuNom, UsuTipAces, UsuCodUnid) VALUES ('TBOP1', 'Heloisa Brandt', 'T', 2);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tgst002.aspx?viewer,TBOP1", out html));
            Assert.Contains("value=\"Heloisa Brandt\"", html);
            Assert.Equal(200, SiteServer.Fetch("tgst002.aspx", out html, "_EventName=EENTER.&Mode=INS&vMODE=INS&USUCOD=tbop2&USUNOM=Caio+Prado&USUCODUNID=3&USUTIPACES=T"));
            Assert.Contains("Registro inclu\u00eddo com sucesso", html);
            Assert.Equal("Caio Prado\t3", Db.Mysql("SELECT UsuNom, UsuCodUnid FROM T0017 WHERE UsuCod = 'TBOP2';", true));
        }
    }
}
