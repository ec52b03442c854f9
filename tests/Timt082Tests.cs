using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The readers' indexing suggestions (timt082, folder 545) through the start, used as a browser without the pages' scripts uses it.</summary>
    public class Timt082Tests
    {
        // A suggestion fetched by its number with "=>", then ">": the suggestion of the next number is shown.
        [Fact]
        public void NextShowsTheFollowingSuggestion()
        {
            Db.Mysql("DELETE FROM Emt011 WHERE UsbCod = 'T82L1'; INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('T82L1', 'Leitora t82', 'LEITORA T82');" +
                "DELETE FROM T0086 WHERE SgiNroSequ IN (8245001, 8245002); INSERT INTO T0086 (SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi) " +
                "VALUES (8245001, 'T82L1', '2026-01-01 10:00:00', 545001, 0, 0, 'P', 'Primeira t82'), (8245002, 'T82L1', '2026-01-02 10:00:00', 545002, 0, 0, 'P', 'Segunda t82');");
            var cookies = new CookieContainer();
            cookies.Add(new Cookie("multiacervoidoperador", "1T82OP1", "/", "localhost"));
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt082.aspx", out html, null, cookies));
            Assert.Equal(200, BrowserForm.Click("timt082.aspx", html, "=>", cookies, out html, "SGINROSEQU", "8245001"));
            Assert.Contains("Primeira t82", html);
            Assert.Equal(200, BrowserForm.Click("timt082.aspx", html, ">", cookies, out html));
            Assert.Contains("Segunda t82", html);
        }
    }
}
