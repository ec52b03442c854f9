using Xunit;

namespace Tests
{
    /// <summary>The loans screen (tabt019) through the start.</summary>
    public class Tabt019Tests
    {
        [Fact]
        public void LoanScreenSendsAwayEveryOperatorButTheAllowedOne()
        {
            // The start routine lets in only the operator named in the screen; the operator code of the
            // session is six characters long, so the seven-letter name is never matched.
            var cookies = Operators.Operator("EXEMPLO");
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(SiteServer.Url + "tabt019.aspx?97019");
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies;
            using (var response = (System.Net.HttpWebResponse)request.GetResponse())
            {
                Assert.Equal(302, (int)response.StatusCode);
                Assert.Contains("quariren049.aspx?Sem", response.Headers["Location"]);
            }
        }
    }
}
