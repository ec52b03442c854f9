using Xunit;

namespace Tests
{
    /// <summary>The search suggestions service (dpsearch_services) through the start.</summary>
    public class DpsearchServicesTests
    {
        /// <summary>The search service answers through the start with the suggestions its data provider builds.</summary>
        [Fact]
        public void SearchServiceAnswersJsonThroughTheStart()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("dpsearch_services.aspx", out body));
            Assert.Contains("\"query\":\"Unit\"", body);
            Assert.Contains("SOLEI 206", body);
        }
    }
}
