/*
 * Drives the MARC entry page for one stored document through the site server, posting form events
 * the way the page would. The first test checks that stored fields are shown and that a tag
 * missing from the material's dictionary is refused. The second posts three invalid edits against
 * field 245. It then confirms by query that the document still has one stored row. Both tests take
 * their document and operator from a shared setup helper.
 */
using Xunit;
using static Tests.ClientSql;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The MARC entry screen of a document's fields (melrilor) through the start, with its rows in MariaDB.
    /// </summary>
    public class MelrilorTests
    {
        [Fact]
        public void MarcEntryShowsTheStoredFieldsAndRefusesATagOutsideTheDictionary()
        {
            var op = MarcDocumentAndOperator();
            // The page address carries the document number and four zero values; every fetch in
            // both tests uses this same address.
            string page = "melrilor.aspx?970021,0,0,0,0", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Assert.Contains("Livro DCM", body);
            Assert.Contains("$a Memorias do subsolo I", body);
            // Field 999 is not in the material's dictionary, so the Enter event is refused with a
            // message naming the field and the dictionary.
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&vDOCTIPMATERIAL=DCM&vDICNROETIQUETA=999&vDISCODSUBCAMPO=a&vCEDNROREPCAMPO=1&vSCDNROAGRUPAMENTO=1&vSCDNROREPSUBCAMPO=1", op));
            Assert.Contains("Campo 999 n\u00e3o existe no dicion\u00e1rio DCM", body);
        }

        [Fact]
        public void MarcEntryRefusesARepeatOfAFieldNotRepeatableAnUnknownSubfieldAndTheDeletionOfAFieldsLastSubfield()
        {
            var op = MarcDocumentAndOperator();
            string page = "melrilor.aspx?970021,0,0,0,0", body;
            // These form fields are shared by the three posts; each post varies only the event,
            // the subfield code and the field repetition.
            string form = "vDOCNRO=970021&vCEDNROITEM=0&vCEDNROARTIGO=0&vDOCTIPMATERIAL=DCM&vDICNROETIQUETA=245&vSCDNROAGRUPAMENTO=1&vSCDNROREPSUBCAMPO=1";
            // Repetition 2 of field 245 is refused because that field does not repeat.
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&vDISCODSUBCAMPO=a&vCEDNROREPCAMPO=2&" + form, op));
            Assert.Contains("Campo 245 n\u00e3o \u00e9 repetitivo", body);
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&vDISCODSUBCAMPO=z&vCEDNROREPCAMPO=1&" + form, op));
            Assert.Contains("Subcampo z n\u00e3o existe no campo 245", body);
            // The delete-subfield event name is URL-encoded. Deleting subfield a is refused with
            // advice to delete the whole field instead.
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=E%27APAGA%20SUBCAMPO%27.&vDISCODSUBCAMPO=a&vCEDNROREPCAMPO=1&" + form, op));
            Assert.Contains("Apague o campo como um todo", body);
            // The count stays at 1 after the three refused posts, so none of them wrote to the
            // table.
            Assert.Equal("1", Query("SELECT COUNT(*) FROM MAT012 WHERE DocNro = 970021"));
        }
    }
}
