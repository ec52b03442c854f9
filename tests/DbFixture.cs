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
    }
}
