using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The links of a record (talvinor045b) through the start, with its rows in MariaDB.</summary>
    public class Talvinor045bTests
    {
        static string Link(string html) { return Regex.Match(html, "name=\"_VINCULO_0001\" value=\"([^\"]*)\"").Groups[1].Value; }

        // A link to a picture is drawn as its image markup, which the row keeps in its hidden link cell: Fechar posts
        // the page with it and the page answers with the link as it drew it.
        [Fact]
        public void CloseOnTheLinkOfAPicturePostsThePageWithItsImage()
        {
            Db.Mysql("DELETE FROM T0076 WHERE VncNro = 45001; INSERT INTO T0076 (VncCodOrig, VncNomArqu, VncCodExte, VncNro, VncValCont, VncNomVinc) " +
                "VALUES ('VNC45B', 'capa45b.png', 'png', 45001, 'capa45b.png', 'capa45b.png');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor045b.aspx?VNC45B", out html));
            string link = Link(html);
            Assert.StartsWith("&lt;img src=", link);
            Assert.Equal(200, PageForm.Post("talvinor045b.aspx?VNC45B", html, "Fechar", null, out html));
            Assert.Equal(link, Link(html));
        }
    }
}
