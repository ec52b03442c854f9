using System;
using Xunit;
using static Tests.DocumentsOnLoan;

namespace Tests
{
    /// <summary>
    /// The result of the collection listing (pridera) through the start, with its rows in MariaDB.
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

        /// <summary>The same listing with a content filter, the title subfield (245 $a of the general dictionary) holding
        /// "segundo": of the three documents, the second alone, whose subfield holds it.</summary>
        [Fact]
        public void CollectionListingResultWithAContentFilterShowsOnlyTheDocumentsWhoseSubfieldHoldsIt()
        {
            Db.Mysql("DELETE FROM MAT001 WHERE DicTipMate = 'GER' AND (DicNroSequ = 9745 OR DicNroEtiq = '245'); INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicIndAtiv) VALUES (9745, 'GER', '245', 'S');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'GER' AND DicNroSequ = 9745; INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisTipEnti, DisIndAtiv) VALUES (9745, 'GER', 1, 'a', 'NU', 'S');" +
                "DELETE FROM MAT012 WHERE DocNro = 970042 AND CedNroSeqC = 9745; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdValRecu) " +
                "VALUES (970042, 0, 0, 9745, 1, 1, 1, 1, 'NU', 'SEGUNDO LS');");
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listing.Replace(",N,S,,S,,DATAINSDOC,", ",N,N,245a%3Dsegundo,S,,DATAINSDOC,"), out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"vQTDDOCTOS\"[^>]*value=\"1\"", html);
            Assert.Contains(" - Livro LS - 970042", html);
            Assert.DoesNotContain(" - Livro LS - 970041", html);
        }

        /// <summary>Document 970044 has two copies of unit 974, bought from suppliers 97401 and 97402: its listing with the
        /// copy count alone counts both, and with supplier 97401 chosen the one bought from it.</summary>
        [Fact]
        public void CollectionListingResultCountsOnlyTheCopiesOfTheChosenSupplier()
        {
            Db.Mysql("DELETE FROM T0008 WHERE DocNro = 970044; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDatInse) VALUES (970044, 'LSL', 'Quarto LS', '2026-06-04');" +
                "DELETE FROM T0049 WHERE DocNro = 970044; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, ForCod) VALUES (970044, 974, 1, 97401), (970044, 974, 2, 97402);" +
                "DELETE FROM T0050 WHERE DocNro = 970044; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod, DvoDatCada, DvoDatEfet) VALUES " +
                "(974104, 970044, 974, 1, 1, 0, 974, 1, '2026-06-04', '2026-06-04'), (974105, 970044, 974, 2, 2, 0, 974, 1, '2026-06-04', '2026-06-04');" +
                "DELETE FROM T0060 WHERE DocNro = 970044; INSERT INTO T0060 (DocNro, DvoNroVolu) VALUES (970044, 1), (970044, 2);" +
                "DELETE FROM T0052 WHERE UndCod = 974; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (974, 1, 'Estante LS');" +
                "DELETE FROM abt021 WHERE CaeCod = 974; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (974, 'Circulante LS');");
            const string counts = "pridera.aspx?S,20260101,20261231,S,,S,,S,,S,,S,0,S,0,{0},S,,S,,S,,S,,N,S,,S,,DATAINSDOC,TIPDOCTIT,S,S,R,N,N,X,2,970044,970044";
            string html;
            Assert.Equal(200, SiteServer.Fetch(string.Format(counts, "S,"), out html, null, Operator()));
            Assert.Contains(" 2 ex.", html);
            Assert.Equal(200, SiteServer.Fetch(string.Format(counts, "N,97401"), out html, null, Operator()));
            Assert.Contains(" 1 ex.", html);
            Assert.DoesNotContain(" 2 ex.", html);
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
