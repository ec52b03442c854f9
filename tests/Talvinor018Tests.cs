/*
 * Posts the collection listing form with a fixed set of filters and varies only the list of
 * document types. A list naming the unregistered type ZQ9 stays on the page with an error. A list
 * of known types redirects to pridera with the type among the address's comma-separated values.
 */
using Xunit;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The collection listing screen (talvinor018) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor018Tests
    {
        [Fact]
        public void CollectionListingRefusesAnUnknownDocumentTypeAndSendsAKnownOneToTheListing()
        {
            var op = MarcDocumentAndOperator();
            // The form string ends in an open vROLTIPDOCUMENTO=, so each post appends its
            // comma-separated type list straight after it.
            string body, form = "_EventName=EENTER.&vINDTODOSAQUIS=S&vDATAQUISINI=01/01/2026&vDATAQUISFIM=01/01/2026&vSCRDOCINICIAL=1&vSCRDOCFINAL=999999" +
                "&vINDORDEMLEITURA=AUTOMATICO&vINDORDEMEXIBICAO=TIPDOCTIT&vINDFORMAEXIBICAO=H&vQTDDOCUMENTOSPORPAGINA=2&vINDEXIBEEXEMPLAR=D" +
                "&vSCRDATINICIOVINCULOS=01/01/2026&vSCRDATFIMVINCULOS=01/01/2026&vSCRINDSELECIONARSOMENTECOMVINCULOS=T&vROLTIPDOCUMENTO=";
            Assert.Equal(200, SiteServer.Fetch("talvinor018.aspx", out body, null, op));
            Assert.Contains("Listagem do acervo", body);
            Assert.Contains("value=\"999999\"", body);
            // "DCM,ZQ9" mixes a known type with an unknown one, and the error names only ZQ9.
            Assert.Equal(200, SiteServer.Fetch("talvinor018.aspx", out body, form + "DCM,ZQ9", op));
            Assert.Contains("Tipo de documento ZQ9 n\u00e3o cadastrado", body);
            Assert.Equal(302, SiteServer.Fetch("talvinor018.aspx", out body, form + "DCM", op));
            Assert.StartsWith("Location: pridera.aspx?S,", body);
            Assert.Contains(",DCM,", body);
        }
    }
}
