// w4j: the older direct command type of folder 410 (bravano, garnorex095): a statement with positional '?'
// parameters run on a data store's MariaDB connection, its rows read through an IDataReader.
using System;
using System.Collections.Generic;
using System.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using MySqlConnector;

namespace GeneXus.Data
{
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
