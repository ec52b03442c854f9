using Xunit;

namespace Tests
{
    /// <summary>The document indexing example (hged02) through the start.</summary>
    public class Hged02Tests
    {
        [Fact]
        public void IndexingExampleShowsTheDocumentPictureOfItsParameter()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hged02.aspx?917", out html));
            Assert.Contains("Doc917.jpg", html);
        }
    }
}
