using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using GeneXus.Application;
using MySqlConnector;

namespace GeneXus.Data.ADO
{
    /// <summary>
    /// A data store: one MariaDB connection, opened on first use. The connection string comes from the
    /// environment variable GX_CONNECTION, else the app setting Connection-Default (web.config), else the local
    /// server's database 'catalog' as user catalog. The session runs in sql_mode ORACLE (the dialect of most
    /// cursors) with autocommit off: CommitDataStores/RollbackDataStores end the transaction, and the end of a web
    /// request closes the stores it opened (what is left uncommitted is rolled back).
    /// </summary>
    public class GxDataStore : IGxDataStore
    {
        public const string DefaultConnection = "Server=localhost;Port=3306;Database=catalog;User ID=catalog;Password=catalog;SslMode=None";

        public static string ConnectionString
        {
            get
            {
                string cs = Environment.GetEnvironmentVariable("GX_CONNECTION");
                if (string.IsNullOrEmpty(cs))
                {
                    try { cs = ConfigurationManager.AppSettings["Connection-Default"]; } catch (Exception) { cs = null; }
                }
                return string.IsNullOrEmpty(cs) ? DefaultConnection : cs;
            }
        }

        MySqlConnection conn;
        readonly GxSmartCacheProvider cache = new GxSmartCacheProvider();
        readonly GxDataRecord db = new GxDataRecord();

        public GxDataStore() : this("Default") { }
        public GxDataStore(string id) { Id = id; db.Store = this; }
        public GxDataStore(GxOracle dbms, string id, IGxContext context) : this(id) { }

        public string Id { get; private set; }
        public GxSmartCacheProvider SmartCacheProvider { get { return cache; } }
        public GxDataRecord Db { get { return db; } }
        public GxDataStore Connection { get { return this; } }
        public int ErrCode { get; internal set; }
        public string UserId { get; set; }
        public string UserPassword { get; set; }
        public int ShowPrompt { get; set; }

        public void FullConnect() { Open(); }
        public void Disconnect() { Close(); }

        public MySqlConnection Open()
        {
            if (conn == null || conn.State != ConnectionState.Open)
            {
                conn = new MySqlConnection(ConnectionString);
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SET sql_mode=ORACLE, autocommit=0";
                    cmd.ExecuteNonQuery();
                }
                var http = System.Web.HttpContext.Current;
                if (http != null)
                {
                    var opened = http.Items[OpenedKey] as List<GxDataStore>;
                    if (opened == null) http.Items[OpenedKey] = opened = new List<GxDataStore>();
                    opened.Add(this);
                }
            }
            return conn;
        }

        const string OpenedKey = "GxDataStore.Opened";

        /// <summary>
        /// Closes the data stores opened while serving this request, whatever page served it and however it ended:
        /// what they left uncommitted is rolled back and its row locks released before the connections go back to
        /// the pool.
        /// </summary>
        public static void CloseOpened(System.Web.HttpContext http)
        {
            var opened = http.Items[OpenedKey] as List<GxDataStore>;
            if (opened == null) return;
            http.Items.Remove(OpenedKey);
            foreach (GxDataStore store in opened) store.Close();
        }

        public bool IsOpen { get { return conn != null && conn.State == ConnectionState.Open; } }

        static readonly Dictionary<string, Dictionary<string, string>> tableNames = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// The database's table names by their upper-case form: the cursors name one table in several spellings,
        /// and the server may tell case apart in table names. Read once per database (again after refresh).
        /// </summary>
        public Dictionary<string, string> TableNames(bool refresh = false)
        {
            string key = conn.ConnectionString + "|" + conn.Database;
            lock (tableNames)
            {
                if (!refresh && tableNames.TryGetValue(key, out var map)) return map;
                map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT table_name FROM information_schema.tables WHERE table_schema = DATABASE()";
                    using (var rd = cmd.ExecuteReader())
                        while (rd.Read())
                        {
                            string n = rd.GetString(0);
                            if (!map.ContainsKey(n)) map[n] = n;
                        }
                }
                tableNames[key] = map;
                return map;
            }
        }

        void Run(string sql)
        {
            if (!IsOpen) return;
            using (var cmd = conn.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        public void Commit() { Run("COMMIT"); }
        public void Rollback() { Run("ROLLBACK"); }

        public void Close()
        {
            if (conn != null)
            {
                try { Rollback(); } catch (Exception) { }
                conn.Dispose();
                conn = null;
            }
        }

        public void Release() { Close(); }
    }

    /// <summary>A statement run as it is (no parameters) on a data store, e.g. DDL of a reorganization.</summary>
    public class GxCommand
    {
        readonly GxDataStore store;
        readonly string sql;
        public GxErrorMask ErrorMask { get; set; }

        public GxCommand(GxDataRecord db, string stmt, IGxDataStore ds) : this(db, stmt, ds, 0, false, false, null) { }
        public GxCommand(GxDataRecord db, string stmt, IGxDataStore ds, int timeout, bool hold, bool forFirst, GxErrorHandler handler)
        {
            store = (ds as GxDataStore) ?? db.Store;
            sql = stmt;
        }
        public GxCommand(GxDataRecord db, string stmt, IGxDataStore ds, GxErrorMask mask, bool hold, bool forFirst, GxErrorHandler handler)
            : this(db, stmt, ds, 0, hold, forFirst, handler) { ErrorMask = mask; }

        public void ExecuteStmt()
        {
            using (var cmd = store.Open().CreateCommand())
            {
                cmd.CommandText = sql;
                try { cmd.ExecuteNonQuery(); store.ErrCode = 0; }
                catch (MySqlException e)
                {
                    store.ErrCode = e.Number;
                    int status = NTier.ADO.Cursor.StatusOf(e);
                    bool masked = (status == 1 && ErrorMask.Has(GxErrorMask.GX_MASKDUPKEY))
                        || ErrorMask.Has(GxErrorMask.GX_MASKOBJEXIST) && (e.Number == 1050 || e.Number == 1061 || e.Number == 1060);
                    if (!masked) throw;
                }
            }
        }

        public void Drop() { }
    }
}
