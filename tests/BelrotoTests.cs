using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The MARC record entry screen (belroto, folder 190) through the start, with its rows in MariaDB.
    /// </summary>
    public class BelrotoTests
    {
        [Fact]
        public void MarcRecordEntryShowsAStoredSubfieldAndRefusesAFieldOutsideTheDictionary()
        {
            var op = MarcDocumentAndOperator();
            string page = "belroto.aspx?970021,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Assert.Matches("<input type=\"text\" name=\"vGR2VALENTRADA_00010001\"[^>]*value=\"Memorias do subsolo I\"", body);
            Assert.Contains("Titulo principal", body);
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=E%27NOVO%20CAMPO%27.&vSCRINDPRIMEIRAVEZ=N&vPARMTIPCAMPO=DOC&vSCRNROCAMPO=999&vSCRCODSUBCAMPO=a", op));
            Assert.Contains("Campo n\u00e3o encontrado no dicion\u00e1rio", body);
        }

        [Fact]
        public void MarcRecordEntryTakesBackTheRowsItSentWantsConfirmationForTheDefaultAndStoresAChangedSubfield()
        {
            // The page posted back as it came (every field and subfield row with its signature) passes the
            // row checks: the default button without the confirmation box ticked is refused, and Enter with a
            // subfield's text changed stores the new text for that subfield.
            var op = MarcDocumentAndOperator();
            string page = "belroto.aspx?970021,0,0,0,0,DOC", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, null, op));
            Func<string, string, string> post = (evt, entry) =>
            {
                var form = new System.Text.StringBuilder("_EventName=" + evt + "&vGR1VALINDICADOR1_0001=1&vGR1VALINDICADOR2_0001=0");
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(body, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                    if (m.Groups[1].Value != "_EventName")
                        form.Append("&" + m.Groups[1].Value + "=" + Uri.EscapeDataString(m.Groups[1].Value == "vGR2VALENTRADA_00010001" ? entry : System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
                string answer;
                Assert.Equal(200, SiteServer.Fetch(page, out answer, form.ToString(), op));
                return answer;
            };
            Assert.Contains("Clique na caixinha de confirma\u00e7\u00e3o", post("E%27PADRAO%27.", "Memorias do subsolo I"));
            post("EENTER.", "Memorias do subsolo II");
            Assert.Equal("Memorias do subsolo II", Query("SELECT CvdValCont FROM MAT005 m JOIN MAT012 s ON m.CvdNro = s.ScdCodEnti WHERE s.DocNro = 970021"));
        }
    }
}
