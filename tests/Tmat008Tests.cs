using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>The fields of an authority (tmat008) through the start, with its rows in MariaDB.</summary>
    public class Tmat008Tests
    {
        // An authority's fields (tmat008): Get shows the field of the typed key with its free text and its subfields.
        [Fact]
        public void AuthorityFieldScreenShowsTheFieldWithItsSubfields()
        {
            Db.Run("DELETE FROM MAT015 WHERE AtdNro = 88801");
            Db.Run("DELETE FROM MAT014 WHERE AtdNro = 88801");
            Db.Run("DELETE FROM MAT013 WHERE AtdNro = 88801");
            Db.Run("INSERT INTO MAT013 (AtdNro, AtdDesIden) VALUES (88801, 'Autoridade mib')");
            Db.Run("INSERT INTO MAT014 (AtdNro, CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind, CatCampo1L) VALUES (88801, 5, 1, '1', '0', 'Campo livre mib')");
            Db.Run("INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc, SatNroOrde) VALUES (88801, 5, 1, 1, 1, 'Machado de Assis mib', 1)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat008.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ATDNRO", "88801", "CATNROSEQC", "5", "CATNROREPC", "1")));
            Assert.Matches("<input type=\"text\" name=\"CATCAMPO1L\"[^>]*value=\"Campo livre mib\"", html);
            Assert.Matches("<input type=\"text\" name=\"SATVALSUBC_0001\"[^>]*value=\"Machado de Assis mib\"", html);
        }
    }
}
