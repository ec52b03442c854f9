using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySqlConnector;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The letters screen (timt028) through the start: its Confirm writes through cursors wrapped in a savepoint, and
    /// a request that fails leaves no row locked for the next one.
    /// </summary>
    public class Timt028Tests
    {
        static bool seeded;

        /// <summary>Letters 884, 885 and 871 with two lines each; operator T28OP1 has every right.</summary>
        public Timt028Tests()
        {
            if (seeded) return;
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            Db.Mysql("DELETE FROM Ancarta WHERE CarNro IN (884, 885); DELETE FROM Anticada WHERE CarNro IN (884, 885);" +
                "INSERT INTO Ancarta (CarNro, CarNom, CarUlt) VALUES (884, 'Aviso de reserva t28', 2), (885, 'Aviso de atraso t28', 2);" +
                "INSERT INTO Anticada (CarNro, CadNro, CadDescric) VALUES (884, 1, 'Sua reserva chegou t28'), (884, 2, 'Retire em dois dias t28')," +
                " (885, 1, 'Caro leitor t28'), (885, 2, 'Cordialmente t28');" +
                "DELETE FROM T0017 WHERE UsuCod = 'T28OP1'; INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('T28OP1', 'S');" +
                "DELETE FROM Ancarta WHERE CarNro = 871; DELETE FROM Anticada WHERE CarNro = 871;" +
                "INSERT INTO Ancarta (CarNro, CarNom, CarUlt) VALUES (871, 'Carta de cobranca cad', 2);" +
                "INSERT INTO Anticada (CarNro, CadNro, CadDescric) VALUES (871, 1, 'Prezado leitor cad'), (871, 2, 'Atenciosamente cad');");
            seeded = true;
        }

        /// <summary>A new browser session of the operator.</summary>
        static CookieContainer Operator()
        {
            return Operators.Operator("T28OP1");
        }

        /// <summary>The fields the page draws as a browser sends them back: hidden and enabled inputs with their values.</summary>
        static Dictionary<string, string> Fields(string html)
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input type=\"(hidden|text)\"([^>]*)>"))
            {
                Match name = Regex.Match(m.Groups[2].Value, "name=\"([^\"]*)\""), value = Regex.Match(m.Groups[2].Value, "value=\"([^\"]*)\"");
                if (name.Success && !m.Value.Contains(" disabled")) form[name.Groups[1].Value] = value.Success ? WebUtility.HtmlDecode(value.Groups[1].Value) : "";
            }
            return form;
        }

        /// <summary>Posts the page's form with the given fields changed (each must be one the page draws).</summary>
        static int Post(string html, CookieContainer cookies, out string answer, params string[] fields)
        {
            var form = Fields(html);
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                Assert.True(form.ContainsKey(fields[i]), fields[i]);
                form[fields[i]] = fields[i + 1];
            }
            var body = new StringBuilder();
            foreach (var kv in form) body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
            return SiteServer.Fetch("timt028.aspx", out answer, body.ToString(), cookies);
        }

        /// <summary>Opens the screen and gets the letter of that number (its lines in the grid).</summary>
        static int Get(int letter, CookieContainer cookies, out string html)
        {
            Assert.Equal(200, SiteServer.Fetch("timt028.aspx", out html, null, cookies));
            return Post(html, cookies, out html, "_EventName", "EGET.", "CARNRO", letter.ToString());
        }

        // Get shows letter 884 with its lines; Confirm stores its new name, and a later Get shows it with the lines.
        [Fact]
        public void ConfirmStoresTheLetterAndALaterGetShowsIt()
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, Get(884, cookies, out html));
            Assert.Contains("value=\"Sua reserva chegou t28\"", html);
            Assert.Equal(200, Post(html, cookies, out html, "_EventName", "EENTER.", "CARNOM", "Aviso de reserva alterado t28"));
            Assert.Equal(200, Get(884, Operator(), out html));
            Assert.Contains("value=\"Aviso de reserva alterado t28\"", html);
            Assert.Contains("value=\"Sua reserva chegou t28\"", html);
            Assert.Contains("value=\"Retire em dois dias t28\"", html);
        }

        // Another client holds line 2 of letter 885; a Confirm of a new name locks and updates the letter, then waits on
        // that line (its rows are read FOR UPDATE) until its statement is interrupted, as the connector's command timeout
        // does (KILL QUERY), and answers 500. Once the other client lets go, a Get of the letter reads it (FOR UPDATE)
        // without waiting.
        [Fact]
        public void RequestAfterAFailingOneReadsTheSameRowWithoutWaiting()
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, Get(885, cookies, out html));
            using (var holder = new MySqlConnection(GeneXus.Data.ADO.GxDataStore.ConnectionString))
            {
                holder.Open();
                using (var cmd = holder.CreateCommand())
                {
                    cmd.CommandText = "START TRANSACTION; SELECT * FROM Anticada WHERE CarNro = 885 AND CadNro = 2 FOR UPDATE";
                    cmd.ExecuteNonQuery();
                }
                string page = html;
                var confirm = Task.Run(() => Post(page, cookies, out string answer, "_EventName", "EENTER.", "CARNOM", "Aviso alterado t28"));
                object waiting = null;
                for (int i = 0; i < 100 && waiting == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    waiting = Db.Scalar("SELECT id FROM information_schema.processlist WHERE info LIKE '%FROM Anticada%FOR UPDATE%' AND id <> CONNECTION_ID()");
                }
                Assert.NotNull(waiting);
                Db.Run("KILL QUERY " + Convert.ToInt64(waiting));
                Assert.Equal(500, confirm.Result);
                using (var cmd = holder.CreateCommand()) { cmd.CommandText = "ROLLBACK"; cmd.ExecuteNonQuery(); }
            }
            var clock = Stopwatch.StartNew();
            Assert.Equal(200, Get(885, Operator(), out html));
            Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), clock.Elapsed.ToString());
            Assert.Contains("value=\"Aviso de atraso t28\"", html);
            Assert.Contains("value=\"Cordialmente t28\"", html);
        }

        // Letters and notices (timt028): 'get' reads the letter of the number with its lines in the grid.
        [Fact]
        public void LetterScreenReadsTheLetterWithItsLines()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt028.aspx", out html, "_EventName=EGET.&CARNRO=871", Operator()));
            Assert.Contains("Carta de cobranca cad", html);
            Assert.Contains("Prezado leitor cad", html);
            Assert.Contains("Atenciosamente cad", html);
        }
    }
}
