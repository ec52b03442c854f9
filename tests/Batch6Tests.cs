using System;
using System.Diagnostics;
using System.IO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>Screens and rules of folders 387 to 422, with their data in MariaDB (tables of db/batch6.sql).</summary>
    public class Batch6Tests
    {
        static bool seeded;

        public Batch6Tests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        static void Sql(string sql)
        {
            var psi = new ProcessStartInfo("mysql", "-u root " + (Environment.GetEnvironmentVariable("GX_DB") ?? "catalog"))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception(err);
            }
        }

        /// <summary>Loads db/batch6.sql (until the lead folds it into schema.sql) and the rows the tests read.</summary>
        static void Seed()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "db", "batch6.sql"))) dir = Path.GetDirectoryName(dir);
            Sql(File.ReadAllText(Path.Combine(dir, "db", "batch6.sql")));
            Sql("DELETE FROM T0001 WHERE TidCod LIKE 'B6%';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidIndModo, TidIndForm, TidTipAcer, TidValDiaA, TidValHora, TidNroDocu) VALUES " +
                "('B61', 'Livro de arte sacra 6307', 'LIV', 'M', 'LIV', 'B', 1.50, 0.25, NULL)," +
                "('B62', 'Mapa antigo 6307', 'MAP', 'M', 'MAP', 'B', 0, 0, NULL);" +
                "DELETE FROM T0075 WHERE TcaNomAbre LIKE 'Mach%' OR TcaNomAbre LIKE 'Alenc%';" +
                "INSERT INTO T0075 (TcaTipTabe, TcaNomAbre, TcaCodAuto) VALUES ('A', 'Machado', 'M149'), ('A', 'Alencar', 'A368'), ('T', 'Machiavel', 'M151');" +
                "DELETE FROM Emt011 WHERE UsbCod LIKE 'B6%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbIndAtiv, TiuCod, SetCod, UsbNroCPF, UsbNomCida) VALUES " +
                "('B6L1', 'Zoé Quaresma', 'ZOE QUARESMA', 'S', 'B6A', 7, 96000000001, 'Lagoa'), ('B6L2', 'Zoraide Quaresma', 'ZORAIDE QUARESMA', 'N', 'B6A', 7, 96000000002, 'Lagoa');" +
                "DELETE FROM T0002 WHERE IdiCod = 'B6Z'; INSERT INTO T0002 (IdiCod, IdiDes, IdiCodMarc) VALUES ('B6Z', 'Zabolo', 'zzb');" +
                "DELETE FROM T0044 WHERE DocNro IN (960001, 960002);" +
                "INSERT INTO T0044 (CmdCodSist, DocNro, CmdValComp) VALUES ('TAG008', 960001, '" + "260101s2020".PadRight(35) + "zzb d'), ('TAG008', 960002, '" + "260101s2020".PadRight(35) + "qqq d');");
        }

        // Screens through the start.

        [Fact(Skip = "hztpdoc's master page zenretia001 is batch 1's to write")]
        public void DocumentTypeListShowsTheTypesWhoseDescriptionHoldsTheText()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hztpdoc.aspx", out html, "_EventName=EENTER.&vNOMECONTENDO=arte%20sacra"));
            Assert.Contains("Livro de arte sacra 6307", html);
            Assert.DoesNotContain("Mapa antigo 6307", html);
        }

        [Fact(Skip = "hzusb's master page zenretia001 is batch 1's to write")]
        public void ReaderListShowsTheActiveReadersFromTheStartName()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hzusb.aspx", out html, "_USBNOMINISCR=zo&_INDATIVO=S&_TIUCODSELE=b6a"));
            Assert.Contains("Zoé Quaresma", html);
            Assert.DoesNotContain("Zoraide Quaresma", html);
        }

        [Fact]
        public void DirectoryConnectionTestOffersItsStartValuesAndRefusesAPortOutOfRange()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hrrar.aspx", out html));
            Assert.Contains("ldap.example", html);
            Assert.Equal(200, SiteServer.Fetch("hrrar.aspx", out html, "_EventName=EENTER.&_SERVERNAME=localhost&_PORT=99999"));
            Assert.Contains("Número inválido", html);
            Assert.DoesNotContain("Conexao", html);
        }

        [Fact]
        public void AuthorCodePromptListsTheAuthorsOfTheTypeFromTheTypedStart()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("galvanor.aspx", out html, "_TCATIPTABELA=a&_NOMAUTINFORMADO=mach"));
            Assert.Contains("Machado", html);
            Assert.Contains("GX_js_return('MM149')", html);
            Assert.DoesNotContain("Alencar", html);
            Assert.DoesNotContain("Machiavel", html);
        }

        // Language of a document: positions 36 to 38 of its field 008, as the language table codes them.

        [Fact]
        public void DocumentLanguageComesFromItsField008()
        {
            string code;
            new retornaidiomadedocumento().execute(960001, out code);
            Assert.Equal("B6Z", code);
            new retornacodigointernodeidioma().execute("qqq", out code);
            Assert.Equal("", code);
        }

        // Word similarity: a length difference costs half a point a letter; doubled letters do not count.

        [Fact]
        public void WordsDifferingOnlyInDoubledLettersKeepTheLengthDeduction()
        {
            decimal pct;
            new retornapercentualsemelhancaentrepalavras().execute("CARRO", "CARO", out pct);
            Assert.Equal(99.5m, pct);
            string text;
            new retiracaracteresduplosdestring().execute("AASSSA", out text);
            Assert.Equal("ASA", text);
        }
    }
}
