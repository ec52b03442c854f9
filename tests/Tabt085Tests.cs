using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>
    /// The search expressions screen (tabt085) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tabt085Tests
    {
        public Tabt085Tests()
        {
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
        }

        // Search expressions (tabt085): the expression the parameter names is shown in its input, with its months; a posted change is stored.
        [Fact]
        public void SearchExpressionScreenShowsTheExpressionAndItsMonths()
        {
            Db.Mysql("DELETE FROM T0085 WHERE EtbNro = 87101; DELETE FROM T0082 WHERE EtbNro = 87101;" +
                "INSERT INTO T0082 (EtbNro, EtbExpBusc, EtbQtdPerB, EtbQtdTotB) VALUES (87101, 'cartografia cad', 4, 9);" +
                "INSERT INTO T0085 (EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES (87101, 202611, 3, 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt085.aspx?87101", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"ETBEXPBUSC\"[^>]*value=\"cartografia cad", html);
            Assert.Matches("<input type=\"text\" name=\"EBMANOMESB_0001\"[^>]*value=\"202611", html);
            PostForm("tabt085.aspx?87101", "_EventName", "EENTER.", "ETBEXPBUSC", "cartas nauticas cad", "ETBQTDTOTB", "10");
            Assert.Equal("cartas nauticas cad", Convert.ToString(Db.Scalar("SELECT EtbExpBusc FROM T0082 WHERE EtbNro = 87101")));
            Assert.Equal(10, Convert.ToInt32(Db.Scalar("SELECT EtbQtdTotB FROM T0082 WHERE EtbNro = 87101")));
            Assert.Equal(4, Convert.ToInt32(Db.Scalar("SELECT EtbQtdPerB FROM T0082 WHERE EtbNro = 87101")));
        }

        // A month changed in its row (the row marked modified, as its change does in the page) is stored, and a month typed in the blank row is added.
        [Fact]
        public void SearchExpressionScreenStoresItsMonthRows()
        {
            Db.Mysql("DELETE FROM T0085 WHERE EtbNro = 87102; DELETE FROM T0082 WHERE EtbNro = 87102;" +
                "INSERT INTO T0082 (EtbNro, EtbExpBusc) VALUES (87102, 'gravuras cad');" +
                "INSERT INTO T0085 (EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES (87102, 202610, 3, 1);");
            string html = PostForm("tabt085.aspx?87102", "_EventName", "EENTER.", "EBMQTDEXIT_0001", "7", "nIsMod_69_0001", "1",
                "EBMANOMESB_0002", "202611", "EBMQTDEXIT_0002", "2", "EBMQTDMALO_0002", "5", "nIsMod_69_0002", "1");
            Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT EbmQtdExit FROM T0085 WHERE EtbNro = 87102 AND EbmAnoMesB = 202610")));
            Assert.Equal(5, Convert.ToInt32(Db.Scalar("SELECT EbmQtdMalo FROM T0085 WHERE EtbNro = 87102 AND EbmAnoMesB = 202611")));
            Assert.Matches("<input type=\"text\" name=\"EBMQTDEXIT_0001\"[^>]*value=\"7\"", html);
            Assert.Contains("value=\"Confirmar\"", html);
        }

        // A new month that the expression already has is refused: nothing of the post is stored.
        [Fact]
        public void SearchExpressionScreenRefusesARepeatedMonth()
        {
            Db.Mysql("DELETE FROM T0085 WHERE EtbNro = 87103; DELETE FROM T0082 WHERE EtbNro = 87103;" +
                "INSERT INTO T0082 (EtbNro, EtbExpBusc) VALUES (87103, 'mapas cad');" +
                "INSERT INTO T0085 (EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES (87103, 202610, 3, 1);");
            string html = PostForm("tabt085.aspx?87103", "_EventName", "EENTER.", "ETBEXPBUSC", "mapas antigos cad",
                "EBMANOMESB_0002", "202610", "EBMQTDEXIT_0002", "9", "nIsMod_69_0002", "1");
            Assert.Contains("Os dados não foram gravados", html);
            Assert.Equal("mapas cad", Convert.ToString(Db.Scalar("SELECT EtbExpBusc FROM T0082 WHERE EtbNro = 87103")));
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT EbmQtdExit FROM T0085 WHERE EtbNro = 87103 AND EbmAnoMesB = 202610")));
        }
    }
}
