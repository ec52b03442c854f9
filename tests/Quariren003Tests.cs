/*
 * Drives the quariren003 export page through the running site, against rows written straight to
 * MariaDB. The first test seeds one document and reads the reference screen. The second builds a
 * document of eleven fields, points both file settings at a fresh directory and posts the export
 * with file output. It then reads the file named in the page's message and looks for every field's
 * text. Its finally block puts the two settings back, so other tests see the values they had
 * before.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The export of the listed documents (quariren003) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren003Tests
    {
        public Quariren003Tests()
        {
            SharedRows.ScoresType();
        }

        [Fact]
        public void ExportScreenShowsTheBibliographicReferenceOfEachListedDocument()
        {
            // The delete runs before the insert, so a rerun does not collide with the row left by
            // an earlier run.
            Sql("DELETE FROM Documento WHERE DocNro = 95003;" +
                "INSERT INTO Documento (DocNro, TidCod, DocCodAssu, DocDesL1Ti) VALUES (95003, 'JQP', 'JQCLS', 'Sonatas esquecidas do litoral 4412');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren003.aspx?95003,N,F", out html));
            Assert.Contains("Referência bibliográfica. ( 1-1)", html);
            // The stored title is shown with its first word in capitals and a closing full stop.
            Assert.Contains("SONATAS esquecidas do litoral 4412.", html);
        }

        // A document of eleven MARC fields exported as an ISO 2709 file: the file holds all eleven.
        [Fact]
        public void FileExportWritesEveryFieldOfTheDocument()
        {
            // Every table the loop fills is cleared first. The MAT005 range 9511301 to 9511311
            // covers exactly the eleven content codes the loop inserts.
            var rows = new StringBuilder("DELETE FROM Documento WHERE DocNro = 95113;" +
                "INSERT INTO Documento (DocNro, TidCod, DocCodAssu, DocDesL1Ti) VALUES (95113, 'JQP', 'JQCLS', 'Cantigas do vale 6120');" +
                "DELETE FROM TIPODOCUMENTOACE WHERE DocNro = '95113';" +
                "INSERT INTO TIPODOCUMENTOACE (TidCod, TidCodDici, DocNro, DocCodAssu, DocTipRegi, TidCodNive, TidDes) VALUES ('JQP', 'JQX', '95113', 'JQCLS', 'c', 'JQP', 'Partituras raras 5807');" +
                "DELETE FROM CampoDocumento WHERE DocNro = 95113; DELETE FROM CampoDocumentoSubcam WHERE DocNro = '95113';" +
                "DELETE FROM TIPODICIONARIO WHERE TidCodDici = 'JQX'; DELETE FROM DicionarioSubcampo WHERE DicTipMate = 'JQX';" +
                "DELETE FROM MAT005 WHERE CvdNro BETWEEN 9511301 AND 9511311;");
            // Each pass i adds field sequence i, its dictionary tag 499 + i and subfield a. That
            // subfield points to content code 9511300 + i, whose text names i. For example, i = 1
            // gives tag 500 and code 9511301 with "Nota da faixa 1 6120", and i = 11 gives tag 510
            // and code 9511311.
            for (int i = 1; i <= 11; i++)
                rows.Append("INSERT INTO CampoDocumento (DocNro, CedNroRepC, CedNroArti, CedNroItem, CedNroSeqC, CedVal1Ind, CedVal2Ind) VALUES (95113, 1, 0, 0, " + i + ", '0', 'N');" +
                    "INSERT INTO TIPODICIONARIO (DicTipMate, DicNroSequ, DicNroEtiq, TidCodDici) VALUES ('JQX', " + i + ", '" + (499 + i) + "', 'JQX');" +
                    "INSERT INTO DicionarioSubcampo (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, TidCodDici) VALUES ('JQX', " + i + ", 1, 'a', 'JQX');" +
                    "INSERT INTO CampoDocumentoSubcam (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdCodEnti, ScdTipEnti, ScdNroRepS) VALUES (95113, 0, 0, " + i + ", 1, 1, '" + (9511300 + i) + "', 'NU', 1);" +
                    "INSERT INTO MAT005 (CvdValCont, CvdNro) VALUES ('Nota da faixa " + i + " 6120', " + (9511300 + i) + ");");
            Sql(rows.ToString());
            // A new GUID directory per run keeps files from earlier runs out of the check. The
            // trailing "/" makes the path end in a separator.
            string dir = Path.Combine(Path.GetTempPath(), "gxtests", Guid.NewGuid().ToString("N"), "Temp") + "/";
            Directory.CreateDirectory(dir);
            // The current values are kept so the finally block can restore them after the test.
            object temps = Db.Scalar("SELECT CfgValCont FROM GST017 WHERE CfgCod = 'PATH-TEMPS'"), iso = Db.Scalar("SELECT CfgValCont FROM GST017 WHERE CfgCod = 'PATH-I2709'");
            try
            {
                Db.Setting("PATH-TEMPS", dir);
                Db.Setting("PATH-I2709", dir);
                const string page = "quariren003.aspx?95113,N,M";
                var cookies = new System.Net.CookieContainer();
                string html;
                // The same cookie container is used for the GET and the POST, so the post reaches
                // the session the page opened.
                Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
                Assert.Equal(200, PageForm.Post(page, html, "Confirmar", cookies, out html, "_TIPSAIDA", "FILE"));
                // The file path is taken from the success message. If the message is missing, the
                // group is empty and ReadAllText throws, failing the test.
                string file = Regex.Match(html, "Arquivo (\\S+) criado com sucesso").Groups[1].Value;
                string record = File.ReadAllText(file);
                for (int i = 1; i <= 11; i++)
                    Assert.Contains("Nota da faixa " + i + " 6120", record);
            }
            finally
            {
                Db.Setting("PATH-TEMPS", temps);
                Db.Setting("PATH-I2709", iso);
            }
        }
    }
}
