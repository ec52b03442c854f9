using System;
using Xunit;
using static Tests.DocumentsOnLoan;

namespace Tests
{
    /// <summary>The loan desk (talvinor067) through the start, with its rows in MariaDB.</summary>
    public class Talvinor067Tests
    {
        public Talvinor067Tests()
        {
            DocumentsOnLoan.Seed();
        }

    

        /// <summary>The loan desk: with the reader posted and no copy number, Enter asks for the number, and the refresh
        /// shows the reader's loans (count, the first title held) and that none is overdue.</summary>
        [Fact]
        public void LoanDeskShowsTheReadersLoanAndAsksForTheCopysNumber()
        {
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor067.aspx", out html, null, op));
            Assert.Contains("Efetuar empr\u00e9stimos", html);
            string form = "_EventName=EENTER.&vUSBCOD=LSL1&vUSUCODUNIDDEPOSITARIA=" + SiteServer.Hidden(html, "vUSUCODUNIDDEPOSITARIA") + "&vTIPEMPRESTIMO=N" +
                "&vNROTOMBOEDITADO=&vSCRTIPENTREGA=&vSCRNOMPRIMEIROTITULOEMPRESTADO=&vSCRNOMSEGUNDOTITULOEMPRESTADO=&vSCRNOMTERCEIROTITULOEMPRESTADO=" +
                "&vSCRNOMQUARTOTITULOEMPRESTADO=&nRC_GXsfl_111=0&hsh=" + Uri.EscapeDataString(SiteServer.Hidden(html, "hsh"));
            Assert.Equal(200, SiteServer.Fetch("talvinor067.aspx", out html, form, op));
            Assert.Contains("Informe o n\u00famero do tombo", html);
            Assert.Matches("name=\"vDSCITENSEMPRESTADOS\"[^>]*value=\"Itens emprestados: 1\"", html);
            Assert.Matches("name=\"vSCRNOMPRIMEIROTITULOEMPRESTADO\"[^>]*value=\"Primeiro LS\"", html);
            Assert.Matches("name=\"vDSCITEMATRASADO\"[^>]*value=\"N\u00e3o h\u00e1 itens em atraso.\"", html);
            // Opened from the reader's screen (talvinor066b) with the reader in the address, the desk starts with that reader.
            Assert.Equal(200, SiteServer.Fetch("talvinor067.aspx?LSL1,N", out html, null, op));
            Assert.Matches("name=\"vUSBCOD\"[^>]*value=\"LSL1", html);
        }
    }
}
