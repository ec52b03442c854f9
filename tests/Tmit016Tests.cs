using Xunit;

namespace Tests
{
    /// <summary>
    /// The readers' self-registration (tmit016) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tmit016Tests
    {
        public Tmit016Tests()
        {
            SharedRows.ReaderClara();
        }

    
        // Reader self-registration (tmit016): the viewer link shows the stored reader.
        [Fact]
        public void ReaderRegistrationShowsTheStoredReaderWithItsType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit016.aspx?viewer,MIBL2", out html, null, null));
            Assert.Matches("<input type=\"text\" name=\"USBNOM\"[^>]*value=\"Leitora Clara MIB", html);
            Assert.Contains("clara@mib.example", html);
        }
    }
}
