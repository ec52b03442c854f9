using System;
using Xunit;
using static Tests.DocumentsOnLoan;

namespace Tests
{
    /// <summary>
    /// The result of the collection listing (pridera, folder 196) through the start, with its rows in MariaDB.
    /// </summary>
    public class PrideraTests
    {
        public PrideraTests()
        {
            DocumentsOnLoan.Seed();
        }

        /// <summary>The listing of documents 970041 to 970043 by insertion date, grouped by type, two a page, as talvinor018 links it.</summary>
        const string Listing = "pridera.aspx?S,20260101,20261231,S,,S,,S,,S,,S,0,S,0,S,,S,,S,,S,,S,,N,S,,S,,DATAINSDOC,TIPDOCTIT,S,S,N,N,N,X,2,970041,970043";

        [Fact]
        public void CollectionListingResultShowsTheFirstPageOfTheSelectedDocumentsUnderTheirTypesHeading()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listing, out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"vQTDDOCTOS\"[^>]*value=\"3\"", html);
            Assert.Matches("<input type=\"text\" name=\"vQTDPAGINAS\"[^>]*value=\"2\"", html);
            Assert.Contains("TIPO DE DOCUMENTO: Livro LS", html);
            Assert.Contains(" - Livro LS - 970041", html);
            Assert.Contains(" - Livro LS - 970042", html);
            Assert.DoesNotContain("970043</span>", html);
            Assert.Matches("name=\"vDSCPAGINATRESDOGRUPO\"[^>]*value=\"_\"", html);
        }

        /// <summary>A page of the group is the group's first page plus the field's offset, its rows read from the selection
        /// the first page kept in the session; a post whose page counts were edited in the browser is refused.</summary>
        [Fact]
        public void CollectionListingResultGoesToTheClickedPageAndRefusesEditedPageCounts()
        {
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listing, out html, null, op));
            string form = "vQTDDOCTOS=3&vQTDTOTALITENS=0&vQTDDOCUMENTOSPORPAGINA=2&vNROPAGINAATUAL=1&vNROPAGINAINICIOGRUPO=1&hsh=" + Uri.EscapeDataString(SiteServer.Hidden(html, "hsh"));
            Assert.Equal(200, SiteServer.Fetch(Listing, out html, "_EventName=EVDSCPAGINADOISDOGRUPO.CLICK.&vQTDPAGINAS=2&" + form, op));
            Assert.Matches("<input type=\"text\" name=\"vNROPAGINAATUAL\"[^>]*value=\"2\"", html);
            Assert.Contains(" - Livro LS - 970043</span>", html);
            Assert.DoesNotContain(" - Livro LS - 970041", html);
            Assert.Equal(403, SiteServer.Fetch(Listing, out html, "_EventName=EVDSCPAGINADOISDOGRUPO.CLICK.&vQTDPAGINAS=9&" + form, op));
        }
    }
}
