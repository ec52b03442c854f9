using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The listing of movements between libraries (valsarix73) through the start, with its rows in MariaDB.
    /// </summary>
    public class Valsarix73Tests
    {
        /// <summary>The listing of movements between libraries shows, on its first GET, the movements of the day;
        /// a search for one operator shows only that operator's.</summary>
        [Fact]
        public void MovementsListingShowsTheMovementsOfTheDay()
        {
            Sql("DELETE FROM T0107 WHERE MbiNroSequ = 9940071; INSERT INTO T0107 (MbiNroSequ, MbiNroTomb, MbiDthMovi, MbiCodOrig, MbiCodDest, MbiCodOper, MbiTipMovi) VALUES " +
                "(9940071, 7003, CONCAT(CURDATE(), ' 10:30:00'), 91, 92, 'ACOP02', 'E');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("valsarix73.aspx", out html, null, Cataloguer()));
            Assert.Matches("<input type=\"text\" name=\"vSCRQTDLINHAS\"[^>]*value=\"16\"", html);
            Assert.Contains("id=\"span_vGRDNROSEQUENCIA_0001\">9940071<", html);
            // A search for another operator's movements leaves it out.
            string day = Uri.EscapeDataString(DateTime.Today.ToString("dd/MM/yyyy"));
            Assert.Equal(200, SiteServer.Fetch("valsarix73.aspx", out html, "_EventName=EREFRESH.&vSCRCODOPERADOR=ACOP99&vSCRTIPMOVIMENTO=T&vSCRQTDLINHAS=16" +
                "&vSCRDTHPERIODOINICIAL=" + day + "+00%3A00&vSCRDTHPERIODOFINAL=" + day + "+23%3A59", Cataloguer()));
            Assert.Contains("value=\"ACOP99\"", html);
            Assert.DoesNotContain("9940071", html);
        }
    }
}
