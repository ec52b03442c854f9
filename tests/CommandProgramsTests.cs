/*
 * Runs the command programs as separate mono processes against the tests' database, then checks
 * their exit codes, what they print and the rows they leave behind. Both Run overloads start the
 * process from one fixed exe path. They pass the program's connection string through GX_CONNECTION
 * and an optional script path through ReorgScript. The last test instead calls the reorganization
 * class inside the test process, so it sets ReorgScript on the test process's own environment and
 * clears it in finally. Each test removes its rows or objects before and after, so a rerun starts
 * from the same state.
 */
using System;
using System.Diagnostics;
using System.IO;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The command programs run through their start (build/CommandPrograms/CommandPrograms.exe NAME ARGS...), each
    /// as a process of its own on the tests' database.
    /// </summary>
    public class CommandProgramsTests
    {
        /// <summary>
        /// Resolved once from the test assembly's folder: one level up, then
        /// CommandPrograms/CommandPrograms.exe, so the build output of the programs must sit beside
        /// the tests' folder.
        /// </summary>
        static readonly string start = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "CommandPrograms", "CommandPrograms.exe"));

        /// <summary>
        /// For tests that only need the exit code; the printed output is discarded.
        /// </summary>
        static int Run(string args, string reorgScript = null) { string printed; return Run(args, out printed, reorgScript); }

        /// <summary>
        /// The program name and ARGS are appended verbatim after the quoted exe path, so args must
        /// carry its own quoting, as in "Acervo " with its trailing space. Returns the exit code,
        /// and printed receives standard output only.
        /// </summary>
        static int Run(string args, out string printed, string reorgScript = null)
        {
            var psi = new ProcessStartInfo("mono", "\"" + start + "\" " + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables["GX_CONNECTION"] = GxDataStore.ConnectionString;
            // Removed first so a ReorgScript inherited from the test process, which the in-process
            // test sets, never reaches a child that was given no script.
            psi.EnvironmentVariables.Remove("ReorgScript");
            if (reorgScript != null) psi.EnvironmentVariables["ReorgScript"] = reorgScript;
            using (var p = Process.Start(psi))
            {
                // Both streams are drained asynchronously before waiting; reading one to the end
                // while the child blocks on a full buffer of the other would stall until the
                // timeout.
                var err = p.StandardError.ReadToEndAsync();
                var output = p.StandardOutput.ReadToEndAsync();
                // Two minutes per program; on timeout the child is killed so it stops working on
                // the database, and the test fails with a TimeoutException.
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException("CommandPrograms.exe " + args + " did not end");
                }
                printed = output.Result;
                // Echoes output and errors to the test log for diagnosis; callers compare stdout
                // only.
                Console.Write(output.Result + err.Result);
                return p.ExitCode;
            }
        }

        [Fact]
        public void Ateste2WritesItsTwoRowsFromTheTextAndTheDate()
        {
            // Cleared first so the comparison sees only the two rows this run writes.
            Db.Run("DELETE FROM GST018 WHERE G01TrnCod = 'BOGOSUBMIT'");
            try
            {
                // The text argument keeps its trailing space, so it joins the date directly:
                // "Acervo " + "25/12/2024" gives "Acervo 25/12/2024".
                Assert.Equal(0, Run("ateste2 \"Acervo \" 25/12/2024"));
                // With rows set, Db.Mysql returns the rows tab-separated, one per line and
                // trimmed, so both rows ordered by key compare as one string.
                Assert.Equal("REGISTRO1\tAcervo 25/12/2024\nREGISTRO2\tAcervo 25/12/2024",
                    Db.Mysql("SELECT G01CodChav, G01DesCont FROM GST018 WHERE G01TrnCod = 'BOGOSUBMIT' ORDER BY G01CodChav;", true));
            }
            finally
            {
                Db.Run("DELETE FROM GST018 WHERE G01TrnCod = 'BOGOSUBMIT'");
            }
        }

        [Fact]
        public void ReorganizationKeepsTheRowItsScriptInsertsLast()
        {
            string script = Path.GetTempFileName();
            try
            {
                // Dropped first so a table or function left by an interrupted run cannot make the
                // CREATE statements fail or keep old rows.
                Db.Mysql("DROP TABLE IF EXISTS ReorgKept; DROP FUNCTION IF EXISTS ReorgDouble;");
                // The script ends in an INSERT, which only a commit keeps (DDL commits by itself).
                File.WriteAllText(script, "-- reorganization\nCREATE TABLE IF NOT EXISTS ReorgKept (\n  Cod INT\n);\n" +
                    "DELIMITER //\nCREATE FUNCTION ReorgDouble(n INT) RETURN INT DETERMINISTIC AS\nBEGIN RETURN n * 2; END//\nDELIMITER ;\n" +
                    "INSERT INTO ReorgKept VALUES (7);\n");
                string printed;
                // The script path reaches the child only through ReorgScript; the run must exit
                // with 0 and print exactly the completion line.
                Assert.Equal(0, Run("reorganization", out printed, script));
                Assert.Equal("Reorganization completed", printed.Trim());
                // The function doubles the inserted 7, so 14 shows that both the DELIMITER-wrapped
                // function and the final INSERT survived the run.
                Assert.Equal("14", Db.Mysql("SELECT ReorgDouble(Cod) FROM ReorgKept;", true));
            }
            finally
            {
                Db.Mysql("DROP TABLE IF EXISTS ReorgKept; DROP FUNCTION IF EXISTS ReorgDouble;");
                File.Delete(script);
            }
        }

        [Fact]
        public void ReorganizationLogsItsEndOrTheStatementThatStoppedIt()
        {
            string script = Path.GetTempFileName();
            // Set on the test process because reorganization runs in-process here; the finally
            // block clears it so later tests and children are unaffected.
            Environment.SetEnvironmentVariable("ReorgScript", script);
            try
            {
                Sql("DROP TABLE IF EXISTS ReorgRows;");
                File.WriteAllText(script, "CREATE TABLE IF NOT EXISTS ReorgRows (\n  Cod INT\n);\n");
                // execute returns the run's log lines; when every statement succeeds, the last one
                // is the completion message.
                var log = new reorganization().execute();
                Assert.Equal("Reorganization completed", log[log.Count - 1]);

                // A failing statement stops the run: its error and the failure are logged, and the run's rows are
                // rolled back.
                File.WriteAllText(script, "INSERT INTO ReorgRows VALUES (8);\nINSERT INTO ReorgMissing VALUES (1);\nINSERT INTO ReorgRows VALUES (9);\n");
                // Same script file, now with an insert into a missing table between two inserts
                // into ReorgRows.
                log = new reorganization().execute();
                Assert.Contains("Reorganization failed", log.ToArray());
                Assert.Contains(log.ToArray(), m => ((string)m).Contains("ReorgMissing"));
                // Sql returns the client's printed output; an empty string means ReorgRows holds
                // no rows, so 8, inserted before the failing statement, did not survive.
                Assert.Equal("", Sql("SELECT Cod FROM ReorgRows ORDER BY Cod;"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ReorgScript", null);
                Sql("DROP TABLE IF EXISTS ReorgRows;");
                File.Delete(script);
            }
        }
    }
}
