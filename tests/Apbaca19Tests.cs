using Xunit;

namespace Tests
{
    /// <summary>
    /// The loan payment service (apbaca19) through the start: the description it gives of itself.
    /// </summary>
    public class Apbaca19Tests
    {
        [Fact]
        public void LoanPaymentServiceDescribesItselfAtTheAddressItWasAskedAt()
        {
            string xml;
            Assert.Equal(200, SiteServer.Fetch("apbaca19.aspx?wsdl", out xml));
            Assert.Contains("name=\"PBaca19\"", xml);
            Assert.Contains(SiteServer.Url + "apbaca19.aspx", xml);
        }
    }
}
