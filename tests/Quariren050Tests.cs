/*
 * Fetches the password change page with no cookies and expects a 302 redirect to quariren049.
 */
using Xunit;

namespace Tests
{
    /// <summary>The operator's password change (quariren050) through the start.</summary>
    public class Quariren050Tests
    {
        [Fact]
        public void OperatorPasswordChangeSendsAnOperatorWithoutLoginAway()
        {
            string html;
            // No cookie container is passed, so no operator is logged in.
            Assert.Equal(302, SiteServer.Fetch("quariren050.aspx", out html));
            Assert.StartsWith("Location: quariren049.aspx?", html);
        }
    }
}
