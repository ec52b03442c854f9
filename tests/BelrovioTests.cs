using Xunit;

namespace Tests
{
    /// <summary>The search result page (belrovio, folder 171) through the start.</summary>
    public class BelrovioTests
    {
        [Fact]
        public void SearchResultPageCountsNoMatchAndSendsANewSearchToItself()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("belrovio.aspx?000,0,0,0,0,,G,zzqqxx,,,A,,S,S,*,N,N", out body));
            Assert.Contains("Quant.recuperada e apresentada: 0", body);
            Assert.Equal(302, SiteServer.Fetch("belrovio.aspx?000,0,0,0,0,,G,zzqqxx,,,A,,S,S,*,N,N", out body, "_EventName=EENTER.&vEXPRESSAONOVABUSCA=quixadaense&vSCRTIDCOD=000"));
            Assert.StartsWith("Location: belrovio.aspx?000,", body);
            Assert.Contains("quixadaense", body);
        }
    }
}
