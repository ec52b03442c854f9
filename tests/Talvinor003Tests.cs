/*
 * Drives the document header page over HTTP as an operator. A GET for document 970021 must show
 * its stored title and type. An Enter post with the type left blank must be refused, and the type
 * stored in T0008 must be unchanged.
 */
using Xunit;
using static Tests.ClientSql;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The document's header screen (talvinor003) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor003Tests
    {
        [Fact]
        public void DocumentHeaderShowsTheStoredDocumentAndRequiresItsType()
        {
            var op = MarcDocumentAndOperator();
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor003.aspx?970021", out body, null, op));
            Assert.Contains("value=\"Memorias do subsolo I\"", body);
            Assert.Contains("value=\"DCM\"", body);
            // The post repeats every header field and fills the "ANTERIOR" fields with the stored
            // values, so the blank type is the one field that differs from the stored row.
            Assert.Equal(200, SiteServer.Fetch("talvinor003.aspx?970021", out body, "_EventName=EENTER.&vSCRNRODOCUMENTO=970021&vSCRTIPDOCUMENTO=&vSCRDATINSERCAO=01/01/2026" +
                "&vSCRINDDIVULGAR=S&vSCRNROAREACONHECIMENTO=0&vSCRNROSUBAREACONHECIMENTO=0&vSCRNROREPOSITORIOINSTITUCIONAL=0&vSCRTIPDOCUMENTOANTERIOR=DCM" +
                "&vSCRDATINSERCAOANTERIOR=01/01/2026&vSCRNROAREACONHECIMENTOANTERIOR=0&vSCRNROSUBAREACONHECIMENTOANTERIOR=0&vSCRNRORIANTERIOR=0", op));
            Assert.Contains("Informe o tipo de documento", body);
            // Checks that the refused post left the stored type as DCM.
            Assert.Equal("DCM", Query("SELECT TidCod FROM T0008 WHERE DocNro = 970021"));
        }
    }
}
