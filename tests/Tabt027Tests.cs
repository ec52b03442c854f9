using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>The transactions screen (tabt027) through the start, with its rows in MariaDB.</summary>
    public class Tabt027Tests
    {
    
        [Fact]
        public void TransactionScreenInsertsThePostedRecord()
        {
            Sql("DELETE FROM abt027 WHERE T02TrnCod = 'TRN027'");
            try
            {
                string html;
                Assert.Equal(200, SiteServer.Fetch("tabt027.aspx", out html, "_EventName=EENTER.&T02TRNCOD=TRN027&T02TIPDOCT=A"));
                Assert.Contains("Registro inclu\u00eddo com sucesso", html);
                // The same key again is an existing record: the screen asks for it to be read before a change.
                Assert.Equal(200, SiteServer.Fetch("tabt027.aspx", out html, "_EventName=EENTER.&T02TRNCOD=TRN027&T02TIPDOCT=A"));
                Assert.Contains("<span class=\"ErrorMessages\">Consulte o registro antes de alter\u00e1-lo</span>", html);
            }
            finally
            {
                Sql("DELETE FROM abt027 WHERE T02TrnCod = 'TRN027'");
            }
        }
    }
}
