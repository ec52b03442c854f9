/*
 * Checks the patron label report two ways. It calls the report directly with its fifteen by-ref
 * arguments, which writes a PDF to the working directory. It also fetches the report page with the
 * same values as comma-separated query items. Shared patron rows are seeded in the constructor.
 * PdfText pulls the page contents out of the PDF so the tests can match show-text operations.
 */
using System;
using System.IO;
using System.Text;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The readers' label report (oimr036), run by itself and through the start, on rows stored in MariaDB.
    /// </summary>
    public class Oimr036Tests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the shared rows are seeded before every
        /// test here.
        /// </summary>
        public Oimr036Tests()
        {
            SharedRows.LabelPatrons();
        }

        /// <summary>The text operations of a PDF's page contents (streams inflated).</summary>
        static string PdfText(byte[] pdf)
        {
            // ISO-8859-1 maps each byte to one character, so string indexes equal byte offsets
            // into pdf, which the MemoryStream slice depends on.
            string raw = Encoding.GetEncoding("ISO-8859-1").GetString(pdf);
            var text = new StringBuilder();
            int at = 0;
            while ((at = raw.IndexOf("stream", at, StringComparison.Ordinal)) >= 0)
            {
                // A stream's data starts after the newline that follows the word "stream" and runs
                // up to "endstream". If "endstream" is not found, the loop stops.
                int start = raw.IndexOf('\n', at) + 1, end = raw.IndexOf("endstream", start, StringComparison.Ordinal);
                if (end < 0) break;
                try
                {
                    // Skips the two-byte zlib header, because DeflateStream reads raw deflate
                    // data. A stream that does not inflate is caught and appended as raw text
                    // instead.
                    using (var z = new System.IO.Compression.DeflateStream(new MemoryStream(pdf, start + 2, end - start - 2), System.IO.Compression.CompressionMode.Decompress))
                    using (var r = new StreamReader(z, Encoding.GetEncoding("ISO-8859-1"))) text.Append(r.ReadToEnd());
                }
                catch (Exception) { text.Append(raw, start, end - start); }
                // 9 is the length of "endstream", so the next search starts just after the stream
                // just read.
                at = end + 9;
            }
            return text.ToString();
        }

        [Fact]
        public void PatronLabelReportRunByItselfWritesItsDocument()
        {
            string tipIni = "TBA", tipFim = "TBA", usrIni = "TBL1", usrFim = "TBL9", indDat = "S", indImp = "S", layout = "FRENTE";
            DateTime datIni = new DateTime(2026, 1, 1), datFim = new DateTime(2026, 12, 31);
            long posIni = 1, posFim = 99;
            short linEtq = 0, linTxt = 0, colEtq = 0, qtdLin = 0;
            // Deleting first ensures that the file read below was written by this run.
            File.Delete("oimr036.pdf");
            new oimr036().execute(ref tipIni, ref tipFim, ref usrIni, ref usrFim, ref datIni, ref datFim, ref posIni, ref posFim,
                ref linEtq, ref linTxt, ref colEtq, ref indDat, ref qtdLin, ref indImp, ref layout);
            string text = PdfText(File.ReadAllBytes("oimr036.pdf"));
            // "(text) Tj" is the PDF operator that shows a string, so each check matches one
            // printed line of a label.
            Assert.Contains("(Quirino Abelardo) Tj", text);
            Assert.Contains("(Zuleide Marcondes) Tj", text);
            Assert.Contains("(*TBL1*) Tj", text);
            Assert.Contains("(Data cadastramento: 10/03/2026) Tj", text);
            // Inactive, expired and other-type patrons get no label.
            Assert.DoesNotContain("Inativo", text);
            Assert.DoesNotContain("Vencido", text);
            Assert.DoesNotContain("Outro Tipo", text);
            File.Delete("oimr036.pdf");
        }

        [Fact]
        public void PatronLabelReportPrintsThePatronsInRange()
        {
            string body;
            // The query items follow the same order as the execute arguments, with the two dates
            // written as year, month and day digits.
            int code = SiteServer.Fetch("oimr036.aspx?TBA,TBA,TBL1,TBL9,20260101,20261231,1,99,0,0,0,S,0,S,FRENTE", out body);
            // Passes the body as the failure message, so a non-200 answer shows what the page
            // returned.
            Assert.True(code == 200, body);
            // Turns the body back into bytes with ISO-8859-1 so that PdfText can slice and inflate
            // its streams.
            Assert.Contains("(Quirino Abelardo) Tj", PdfText(Encoding.GetEncoding("ISO-8859-1").GetBytes(body)));
        }
    }
}
