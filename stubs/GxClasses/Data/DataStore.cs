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
                        || ErrorMask.Has(GxErrorMask.GX_MASKOBJEXIST) && (e.ErrorCode == MySqlErrorCode.TableExists || e.ErrorCode == MySqlErrorCode.DuplicateKeyName || e.ErrorCode == MySqlErrorCode.DuplicateFieldName);
                    if (!masked) throw;
                }
            }
        }

        public void Drop() { }
    }
}

namespace GeneXus.Data
{
    // The older direct command type that bravano and garnorex095 use: a statement with positional
    // '?' parameters run on a data store's MariaDB connection, its rows read through an IDataReader.
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier.ADO;

    public enum CursorType { Select, Update }

    /// <summary>
    /// A command of the older data access: SQL with '?' placeholders bound by position (SetParameter*), read with
    /// FetchData (the rows are read at once, so commands can nest on one connection) or run with ExecuteStmt.
    /// The SQL is of the Oracle dialect, where an empty string is NULL: a blank text parameter is bound as NULL.
    /// </summary>
    public class GxDbCommand
    {
        readonly GxDataStore store;
        readonly string sql;
        readonly CursorType type;
        readonly SortedDictionary<int, object> values = new SortedDictionary<int, object>();

        public GxDbCommand(GxDataRecord db, string stmt, CursorType type, IGxDataStore ds, string objName, string cursorName, GxErrorHandler handler)
        {
            store = (ds as GxDataStore) ?? db.Store;
            sql = stmt;
            this.type = type;
            DbCommand = new GxDbCommandBinds();
        }

        public GxDbCommandBinds DbCommand { get; private set; }
        public GxErrorMask ErrorMask { get; set; }
        public bool HasMoreRows { get; set; }

        public void AddParameter(int gxType, int dbType, int size, int scale, ParameterDirection direction) { }

        public void SetParameter(int i, object value) { values[i] = value; }
        public void SetParameter(int i, object value, bool isNull) { values[i] = isNull ? DBNull.Value : value; }
        public void SetParameterChar(int i, string value) { values[i] = string.IsNullOrEmpty(value?.TrimEnd(' ')) ? (object)DBNull.Value : value; }
        public void SetParameterChar(int i, string value, bool isNull) { SetParameterChar(i, isNull ? null : value); }

        MySqlCommand Command()
        {
            return SqlText.Command(store.Open(), SqlText.FixTableNames(sql, store.TableNames()), new List<object>(values.Values));
        }

        /// <summary>Runs the SELECT; the reader stands before the first row and HasMoreRows tells whether there is one.</summary>
        public void FetchData(out IDataReader reader)
        {
            var table = new DataTable();
            using (var cmd = Command())
            using (var rd = cmd.ExecuteReader())
            {
                for (int i = 0; i < rd.FieldCount; i++) table.Columns.Add("c" + i, typeof(object));
                foreach (object[] r in SqlText.ReadRows(rd)) table.Rows.Add(r);
            }
            reader = table.CreateDataReader();
            HasMoreRows = reader.Read();
        }

        /// <summary>
        /// Runs an INSERT/UPDATE/DELETE. Its callers release the data store right after it (which here closes the
        /// connection and rolls back what is not committed), so an update's work is committed at once.
        /// </summary>
        public void ExecuteStmt()
        {
            using (var cmd = Command())
            {
                try { cmd.ExecuteNonQuery(); store.ErrCode = 0; }
                catch (MySqlException e)
                {
                    store.ErrCode = e.Number;
                    if (!(Cursor.StatusOf(e) == 1 && ErrorMask.Has(GxErrorMask.GX_MASKDUPKEY))) throw;
                }
            }
            if (type == CursorType.Update) store.Commit();
        }

        internal int SizeOf(int i) { return DbCommand.Sizes.TryGetValue(i, out int s) ? s : 0; }
    }

    /// <summary>The result columns' bindings of a GxDbCommand (their text sizes give CHAR padding).</summary>
    public class GxDbCommandBinds
    {
        internal readonly Dictionary<int, int> Sizes = new Dictionary<int, int>();
        public int FetchSize { get; set; }
        public void BindString(int i, int size) { Sizes[i] = size; }
        public void BindShort(int i) { }
        public void BindLong(int i) { }
        public void BindDouble(int i) { }
        public void BindDate(int i) { }
        public void Close() { }
    }

    /// <summary>Column reads of a GxDbCommand's rows through the data store's record (IGxDataStore.Db).</summary>
    public static class GxDbCommandReads
    {
        static decimal Num(IDataReader r, int i)
        {
            if (r.IsDBNull(i)) return 0;
            object v = r.GetValue(i);
            if (v is string s) { decimal.TryParse(s.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal d); return d; }
            return Convert.ToDecimal(v);
        }

        public static string GetString(this GxDataRecord db, GxDbCommand cmd, IDataReader r, int i)
        {
            string s = r.IsDBNull(i) ? "" : Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
            int size = cmd.SizeOf(i);
            return s.Length < size ? s.PadRight(size) : s;
        }
        public static short GetShort(this GxDataRecord db, GxDbCommand cmd, IDataReader r, int i) { return (short)Num(r, i); }
        public static int GetInt(this GxDataRecord db, GxDbCommand cmd, IDataReader r, int i) { return (int)Num(r, i); }
        public static decimal GetDecimal(this GxDataRecord db, GxDbCommand cmd, IDataReader r, int i) { return Num(r, i); }
        public static DateTime GetDateTime(this GxDataRecord db, GxDbCommand cmd, IDataReader r, int i)
        {
            return r.IsDBNull(i) || !(r.GetValue(i) is DateTime d) ? DateTime.MinValue : d;
        }
    }
}
