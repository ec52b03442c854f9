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

        /// <summary>Sets the setting (GST017) code to value, or removes it where value is null.</summary>
        public static void Setting(string code, object value)
        {
            Run("DELETE FROM GST017 WHERE CfgCod = ?", code);
            if (value != null) Run("INSERT INTO GST017 (CfgCod, CfgValCont) VALUES (?, ?)", code, value);
        }

        /// <summary>
        /// Runs a script through the mysql client on the tests' database (GX_DB, else catalog); fails on an error.
        /// Returns what it printed, as tab-separated rows (no headers, trimmed) when rows is set.
        /// </summary>
        public static string Mysql(string sql, bool rows = false)
        {
            var psi = new System.Diagnostics.ProcessStartInfo("mysql", "-u root " + (rows ? "-N -B " : "") + (Environment.GetEnvironmentVariable("GX_DB") ?? "catalog"))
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
                return rows ? output.Trim() : output;
            }
        }

        /// <summary>Runs with the setup row T0027 (StpCod 1) set aside, and puts it back after.</summary>
        public static void WithoutSetupRow(Action run)
        {
            Mysql("DROP TABLE IF EXISTS kept_t0027; CREATE TABLE kept_t0027 AS SELECT * FROM T0027 WHERE StpCod = 1; DELETE FROM T0027 WHERE StpCod = 1;");
            try { run(); }
            finally { Mysql("DELETE FROM T0027 WHERE StpCod = 1; INSERT INTO T0027 SELECT * FROM kept_t0027; DROP TABLE kept_t0027;"); }
        }

        /// <summary>Runs with the library's parameters (cpt005) copied aside, and puts them back as they were after.</summary>
        public static void KeepingParameters(Action run)
        {
            Mysql("DROP TABLE IF EXISTS kept_parameters; CREATE TABLE kept_parameters AS SELECT * FROM cpt005;");
            try { run(); }
            finally { Mysql("DELETE FROM cpt005; INSERT INTO cpt005 SELECT * FROM kept_parameters; DROP TABLE kept_parameters;"); }
        }
    }

    /// <summary>Statements run through the mysql client on the tests' database (Db.Mysql).</summary>
    static class ClientSql
    {
        /// <summary>Runs SQL on the tests' database with the mysql client; returns what it printed.</summary>
        public static string Sql(string sql)
        {
            return Db.Mysql(sql);
        }

        /// <summary>The rows of a query, tab-separated.</summary>
        public static string Query(string sql)
        {
            return Db.Mysql(sql, true);
        }

        /// <summary>The value of a query of one value, as text: what Query gives (every row, tab-separated).</summary>
        public static string Scalar(string sql)
        {
            return Db.Mysql(sql, true);
        }
    }

    /// <summary>Statements run on the program's connection (GX_CONNECTION / Connection-Default), and a context of the program on it.</summary>
    static class ConnectorSql
    {
        public static readonly string Connection = GeneXus.Data.ADO.GxDataStore.ConnectionString;

        public static void Sql(string sql)
        {
            Db.Run(sql);
        }

        /// <summary>Runs the statements one after another on one connection.</summary>
        public static void Sql(params string[] statements)
        {
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                foreach (string s in statements)
                    using (var cmd = new MySqlCommand(s, c)) cmd.ExecuteNonQuery();
            }
        }

        public static int Count(string sql)
        {
            return Convert.ToInt32(Db.Scalar(sql));
        }

        public static string Scalar(string sql)
        {
            return Convert.ToString(Db.Scalar(sql));
        }

        /// <summary>A context of the program with its data stores loaded.</summary>
        public static GeneXus.Application.IGxContext Context()
        {
            var ctx = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(ctx);
            return ctx;
        }
    }
}
