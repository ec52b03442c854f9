using Xunit;

namespace Tests
{
    /// <summary>
    /// The import of records typed in (hmaw021) through the start: its text area posted as a browser posts it.
    /// </summary>
    public class Hmaw021Tests
    {
        [Fact]
        public void BlankRecordIsRefusedAndATypedOneIsKeptForTheNextStep()
        {
            var cookies = Operators.Cataloguer();
            string page = "hmaw021.aspx?M", html, answer;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            Assert.Equal(200, PageForm.Post(page, html, "OK", cookies, out answer));
            Assert.Contains("Informe o conte\u00fado do arquivo de entrada", answer);
            Assert.Equal(302, PageForm.Post(page, html, "OK", cookies, out answer, "_REGISTROTELA", "=245  10$aHistoria do sertao"));
            Assert.Matches("(?i)^Location: hmaw016\\.aspx\\?M,LINHAS%23,[^,]+,%7C", answer);
            Assert.Equal("=245  10$aHistoria do sertao", Db.Mysql("SELECT UsnDesAnot FROM EMT014 WHERE UsnNroSeq = 999 AND UsnDesAnot LIKE '=245%sertao'", true));
        }
    }
}
