using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The daily collection register of a periodical (quariren051) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren051Tests
    {
        static void Sql(string sql)
        {
            Db.Run(sql);
        }

        /// <summary>A periodical's holding (unit 95, sequence 1) with issues in March and April 2024, one written off.</summary>
        static void Seed()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'JQR'; INSERT INTO T0001 (TidCod, TidDes, TidIndModo) VALUES ('JQR', 'Revista diaria', 'P');" +
                "DELETE FROM T0008 WHERE DocNro = 95510; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (95510, 'JQR', 'Boletim das Marés 7351');" +
                "DELETE FROM T0060 WHERE DocNro = 95510; INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroEdic, DitValExte, DitDatPubl, DitTipFasc) VALUES " +
                "(95510, 1, '12', '7', 'mar.', '2024-03-05', 'N'), (95510, 2, '12', '8', 'mar.', '2024-03-19', 'S'), (95510, 3, '12', '9', 'abr.', '2024-04-02', 'N'), " +
                "(95510, 4, '12', '10', 'abr.', '2024-04-16', 'N');" +
                "DELETE FROM T0050 WHERE DocNro = 95510; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDatbaix) VALUES " +
                "(95511, 95510, 95, 1, 1, 0, NULL), (95512, 95510, 95, 1, 2, 0, NULL), (95513, 95510, 95, 1, 3, 0, NULL), (95514, 95510, 95, 1, 4, 0, '2024-06-01');");
        }

        /// <summary>
        /// A holding's issues by month and day: each month is a row ("year/month" and the issue received on each day,
        /// a supplement marked so); written-off issues are left out.
        /// </summary>
        [Fact]
        public void DailyRegisterShowsEachMonthsIssuesByDay()
        {
            Seed();
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren051.aspx?95510,95,1", out html));
            Assert.Contains("Boletim das Marés 7351", html);
            Assert.Contains("<span id=\"span_vREFERENC_0001\">2024/Março</span>", html);
            Assert.Contains("id=\"span_vDIA05_0001\" value=\"v.12, n.7, mar.\"", html);
            Assert.Contains("id=\"span_vDIA19_0001\" value=\"v.12, n.8, mar. Supl.\"", html);
            Assert.Contains("<span id=\"span_vREFERENC_0002\">2024/Abril</span>", html);
            Assert.Contains("id=\"span_vDIA02_0002\" value=\"v.12, n.9, abr.\"", html);
            Assert.DoesNotContain("n.10", html);
        }

        /// <summary>A click on day 5 of the first month posts that row, signed when it was sent, and opens that day's volume.</summary>
        [Fact]
        public void DailyRegisterDayClickOpensThatDaysVolume()
        {
            Seed();
            string html;
            var cookies = new CookieContainer();
            Assert.Equal(200, SiteServer.Fetch("quariren051.aspx?95510,95,1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("quariren051.aspx?95510,95,1", html, "v.12, n.7, mar.", cookies, out html));
            Assert.Contains("quariren053.aspx?95510,95,1,1,0", html);
        }
    }
}
