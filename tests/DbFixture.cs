using System;
using GeneXus.Data.ADO;
using MySqlConnector;

namespace Tests
{
    /// <summary>Rows for the data tests, on the database the program uses (GX_CONNECTION / Connection-Default / catalog).</summary>
    static class Db
    {
        public static object Scalar(string sql, params object[] args)
        {
            using (var c = new MySqlConnection(GxDataStore.ConnectionString))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (object a in args) cmd.Parameters.Add(new MySqlParameter { Value = a });
                    object r = cmd.ExecuteScalar();
                    return r is DBNull ? null : r;
                }
            }
        }

        public static void Run(string sql, params object[] args) { Scalar(sql, args); }

        /// <summary>
        /// Runs a script through the mysql client on the tests' database (GX_DB, else catalog); fails on an error.
        /// Returns what it printed, in batch form (tab-separated, no headers, trimmed) when batch is set.
        /// </summary>
        public static string Mysql(string sql, bool batch = false)
        {
            var psi = new System.Diagnostics.ProcessStartInfo("mysql", "-u root " + (batch ? "-N -B " : "") + (Environment.GetEnvironmentVariable("GX_DB") ?? "catalog"))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true, RedirectStandardOutput = true
            };
            using (var p = System.Diagnostics.Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception(err);
                return batch ? output.Trim() : output;
            }
        }
    }
}
