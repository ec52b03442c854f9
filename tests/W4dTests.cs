using Xunit;

namespace Tests
{
    /// <summary>The fourth session's screens through the start: the search result (quariren091).</summary>
    public class W4dTests
    {
        const string Search = "quariren091.aspx?000,0,0,0,9999,,P,xq91inexistente,N,,T,,S,S,T,S,N";

        static void MaterialType()
        {
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'Q91'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('Q91', 'Material Q91 de teste', 'S');");
        }

        [Fact]
        public void GetOffersTheStoredMaterialsAndCountsNoRecordForAnUnknownWord()
        {
            MaterialType();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Search, out html));
            Assert.Matches("<option value=\"Q91\"[^>]*>Material Q91 de teste</option>", html);
            Assert.Contains("Lista 0 a 0 de 0 recupera", html);
        }

        [Fact]
        public void EnterRunsTheNewSearchWithTheChosenMaterial()
        {
            MaterialType();
            string body;
            Assert.Equal(302, SiteServer.Fetch(Search, out body, "_EventName=EENTER.&vSCRTIDCOD=Q91&vEXPRESSAONOVABUSCA=novaq91&vINDPRIMEIRACARGA=S"));
            Assert.StartsWith("Location: quariren091.aspx?Q91,0,0,0,9999,,P,novaq91,N,,T,,S,S,T,S,N", body);
        }
    }
}
