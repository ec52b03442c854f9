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
                "('B62', 'Mapa antigo 6307', 'MAP', 'M', 'MAP', 'B', 0, 0, NULL);");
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
    }
}
