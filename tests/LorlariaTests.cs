/*
 * Checks the reader card report lorlaria twice, once fetched from the site and once run as a
 * function, and checks the card procedures rabr085 and rabr130 drawn on a report that CardPdf sets
 * up. Each check reads the PDF back and looks for the text operator "(text) Tj" holding the
 * expected value. The card tests insert their rows through Sql and delete them at their ends.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Printer;
using GeneXus.Programs;
using MySqlConnector;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The reader card report (lorlaria) through the start, and the procedures that draw each card
    /// (rabr085, rabr130).
    /// </summary>
    public class LorlariaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the shared reader row is set up before
        /// every test.
        /// </summary>
        public LorlariaTests()
        {
            SharedRows.ReaderWithWorkplace();
        }

        /// <summary>
        /// Opens a new connection per call; each argument becomes an unnamed parameter, filled into
        /// the statement's ? marks in order, as the logo and photo paths are below.
        /// </summary>
        static void Sql(string sql, params object[] args)
        {
            using (var c = new MySqlConnection(GeneXus.Data.ADO.GxDataStore.ConnectionString))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (object a in args) cmd.Parameters.Add(new MySqlParameter { Value = a });
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The text of the PDF a card procedure draws on a report opened as the calling report (lorlaria) opens it:
        /// page 1 is open and the card starts at its top.
        /// </summary>
        static string CardPdf(string file, Action<GxContext> draw)
        {
            var context = new GxContext();
            var report = new GxReportBuilderDll("");
            report.GxOpenDoc(file, null, 100, 100, 1, 16838, 11906);
            report.setPageLines(1000); report.setLineHeight(15);
            // draw receives only the context, so the report is bound to it and its first page is
            // started before draw runs.
            GxReportBuilderDll.SetForContext(context, report);
            report.GxStartPage();
            draw(context);
            report.GxEndPage();
            report.GxEndDocument();
            // ISO-8859-1 maps each byte to one character, so the binary image streams in the file
            // read without decoding errors.
            return System.IO.File.ReadAllText(file, Encoding.GetEncoding("iso-8859-1"));
        }

        [Fact]
        public void ReaderCardReportDrawsTheReaderAskedFor()
        {
            string pdf;
            // The query string gives the same arguments, in the same order, as the refs of
            // executeUdp below: type range ALU to ALU, reader 97000009, dates 20000101 to
            // 20301231, then FRE-VE as the layout.
            Assert.Equal(200, SiteServer.Fetch("lorlaria.aspx?ALU,ALU,97000009,97000009,20000101,20301231,1,1,0,0,0,S,1,S,FRE-VE", out pdf));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(ANA PAULA) Tj", pdf);
        }

        /// <summary>Run as a function, the card report takes its layout as the last argument and draws the reader with it.</summary>
        [Fact]
        public void ReaderCardReportRunAsAFunctionDrawsTheLayoutGiven()
        {
            string tipIni = "ALU", tipFim = "ALU", usrIni = "97000009", usrFim = "97000009", indDat = "S", indImp = "S";
            DateTime datIni = new DateTime(2000, 1, 1), datFim = new DateTime(2030, 12, 31);
            long posIni = 1, posFim = 1;
            short linEtq = 0, linTxt = 0, colEtq = 0, qtdLin = 1;
            // Deleted first so the assertion reads the PDF this run writes in the current folder,
            // not one left over.
            System.IO.File.Delete("lorlaria.pdf");
            string layout = new lorlaria().executeUdp(ref tipIni, ref tipFim, ref usrIni, ref usrFim, ref datIni, ref datFim, ref posIni, ref posFim,
                ref linEtq, ref linTxt, ref colEtq, ref indDat, ref qtdLin, ref indImp, "FRE-VE");
            Assert.Equal("FRE-VE", layout);
            Assert.Contains("(ANA PAULA) Tj", System.IO.File.ReadAllText("lorlaria.pdf", Encoding.GetEncoding("iso-8859-1")));
            System.IO.File.Delete("lorlaria.pdf");
        }

        /// <summary>The card report (rabr085) draws the reader it finds on the report its caller opened; the PDF holds the stored row.</summary>
        [Fact]
        public void CardReportWritesTheStoredReaderToThePdf()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod IN ('TSTCARTA01', 'TSTCARTA02')");
            Sql("INSERT INTO Emt011 (UsbCod, UsbNom, UsbDatCada, UsbTurma) VALUES ('TSTCARTA01', 'MARIA CARTAO TESTE', '2024-03-05', 'TURMA X9')");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "card-" + Guid.NewGuid().ToString("N") + ".pdf");
            string text = CardPdf(file, context =>
            {
                string code = "TSTCARTA01", showLibrary = "S", output = "FIL", missing = "TSTCARTA02";
                short skip = 0;
                int line = 0, page = 1;
                new rabr085(context).execute(ref code, ref showLibrary, ref skip, ref output, ref line, ref page);
                Assert.Equal(1, page);
                // Drawing one reader moves line from 0 to 243 and keeps page at 1.
                Assert.Equal(243, line);
                // TSTCARTA02 was deleted above and never inserted, so no reader is found: line
                // stays 243, and /Count 1 shows that no page was added.
                new rabr085(context).execute(ref missing, ref showLibrary, ref skip, ref output, ref line, ref page);
                Assert.Equal(243, line);
            });
            Assert.Contains("(MARIA CARTAO TESTE) Tj", text);
            Assert.Contains("(TURMA X9) Tj", text);
            Assert.Contains("(05/03/2024) Tj", text);
            Assert.Contains("/Count 1", text);
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'TSTCARTA01'");
        }

        /// <summary>The card with photo (rabr130), drawn in the WIN environment, shows the institution's logo and the reader's photo from their stored files.</summary>
        [Fact]
        public void CardWithPhotoDrawsTheStoredLogoAndPhoto()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "card130-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            string logo = System.IO.Path.Combine(dir, "logo.jpg"), photo = System.IO.Path.Combine(dir, "foto.jpg");
            // The same bitmap is saved as the logo, changed by one pixel and saved as the photo,
            // so the two files differ.
            using (var picture = new System.Drawing.Bitmap(4, 4)) { picture.Save(logo, System.Drawing.Imaging.ImageFormat.Jpeg); picture.SetPixel(0, 0, System.Drawing.Color.Red); picture.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg); }
            Sql("DELETE FROM EMP WHERE EMPCOD = '130'; DELETE FROM USB WHERE USBCOD = 'TSTCARTA30'");
            // The logo's path is stored in EMPCOD1 and, on the next line, the photo's path in
            // USBNOM1, the columns the card reads them from.
            Sql("INSERT INTO EMP (EMPCOD, EMPFON, EMPRAZ, EMPNOM, EMPEST, EMPCOD1) VALUES ('130', '3133331300', 'BIBLIOTECA CENTRAL', 'LAVRAS', 'MG', ?)", logo);
            Sql("INSERT INTO USB (USBCOD, USBNOM, USBDAT, USBDAT1, USBNOM1) VALUES ('TSTCARTA30', 'JOANA FOTO TESTE', '2024-03-05', '2026-03-05', ?)", photo);
            string text = CardPdf(System.IO.Path.Combine(dir, "card.pdf"), context =>
            {
                string code = "TSTCARTA30", showLibrary = "S", environment = "WIN", output = "FIL";
                short skip = 0;
                int line = 0, page = 1;
                new rabr130(context).execute(ref code, ref showLibrary, ref skip, ref environment, ref output, ref line, ref page);
            });
            Assert.Contains("(JOANA FOTO TESTE) Tj", text);
            // Splitting on /Subtype/Image gives one more piece than there are image objects: two,
            // the logo and the photo.
            Assert.Equal(2, text.Split(new[] { "/Subtype/Image" }, StringSplitOptions.None).Length - 1);
            Sql("DELETE FROM EMP WHERE EMPCOD = '130'; DELETE FROM USB WHERE USBCOD = 'TSTCARTA30'");
            System.IO.Directory.Delete(dir, true);
        }
    }
}
