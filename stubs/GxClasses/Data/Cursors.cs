using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.ADO;
using MySqlConnector;

namespace GeneXus.Data.NTier.ADO
{
    /// <summary>A cursor's definition: name, SQL, error mask and parameter definitions.</summary>
    public partial class CursorDef
    {
        public string Name;
        public string Stmt;
        public GxErrorMask ErrorMask;
        public object[] Parms;
        public bool ForUpdate;

        public CursorDef(string name, string stmt, GxErrorMask mask, object[] parms = null)
        {
            Name = name; Stmt = stmt; ErrorMask = mask; Parms = parms ?? new object[0];
        }
        public CursorDef(string name, string stmt, bool current, GxErrorMask mask, bool hold, IDataStoreHelper parent,
            object[] parms, int blockSize = 1, int cacheFrequency = GxCacheFrequency.OFF, bool hasNested = false, bool isForFirst = false)
            : this(name, stmt, mask, parms) { ForUpdate = current; }
        public CursorDef(string name, string stmt, bool current, GxErrorMask mask, bool hold, IDataStoreHelper parent,
            int blockSize, int cacheFrequency, bool hasNested, bool isForFirst = false)
            : this(name, stmt, mask, null) { ForUpdate = current; }
        public CursorDef(string name, string stmt, bool current, GxErrorMask mask, bool hold, IDataStoreHelper parent,
            int blockSize, bool hasNested)
            : this(name, stmt, mask, null) { ForUpdate = current; }
        public CursorDef(string name, string stmt, GxErrorMask mask, object[] parms, int blockSize, int cacheFrequency,
            bool hasNested, bool isForFirst)
            : this(name, stmt, mask, parms) { }
        /// <summary>A SELECT whose rows the listed cursors update; each update runs through its own cursor, so only the SELECT is kept.</summary>
        public CursorDef(string name, string stmt, bool current, GxErrorMask mask, bool hold, IDataStoreHelper parent,
            UpdateCursor[] updates, bool hasNested = false, bool isForFirst = false)
            : this(name, stmt, mask, null) { ForUpdate = current; }
        public CursorDef(string name, string stmt, bool current, GxErrorMask mask, IDataStoreHelper parent, bool hold,
            int cacheFrequency, bool hasNested, bool isForFirst)
            : this(name, stmt, mask, null) { ForUpdate = current; }
        public CursorDef(string name, string stmt, GxErrorMask mask, bool hold, IDataStoreHelper parent, object[] parms)
            : this(name, stmt, mask, parms) { }
        /// <summary>The form with the block size followed by an (empty) list of further definitions, which adds nothing to the cursor.</summary>
        public CursorDef(string name, string stmt, bool current, GxErrorMask mask, bool hold, IDataStoreHelper parent,
            object[] parms, int blockSize, object[] more)
            : this(name, stmt, mask, parms) { ForUpdate = current; }
        /// <summary>The form without a parameter list: the helper's setParameters binds the values in order.</summary>
        public CursorDef(string name, string stmt, bool current, GxErrorMask mask, bool hold, IDataStoreHelper parent,
            bool hasNested, bool isForFirst)
            : this(name, stmt, mask, null) { ForUpdate = current; }
        /// <summary>Name, SQL and parameter definitions with no error mask.</summary>
        public CursorDef(string name, string stmt, object[] parms) : this(name, stmt, GxErrorMask.GX_NOMASK, parms) { }
        /// <summary>Name, SQL, error mask and a flag that the data layer does not use, as it uses none of the other forms' hold and nesting flags.</summary>
        public CursorDef(string name, string stmt, GxErrorMask mask, bool flag) : this(name, stmt, mask, null) { }
    }

    /// <summary>A SELECT's definition with the updates done on its rows (each runs through its own cursor).</summary>
    public class ForEachCursorDef : CursorDef
    {
        public ForEachCursorDef(string name, string stmt, bool current, GxErrorMask mask, bool hold, IDataStoreHelper parent,
            UpdateCursorDef[] updates)
            : base(name, stmt, mask, null) { ForUpdate = current; }
    }

    /// <summary>The definition of an INSERT, UPDATE or DELETE.</summary>
    public class UpdateCursorDef : CursorDef
    {
        public UpdateCursorDef(string name, string stmt, GxErrorMask mask) : base(name, stmt, mask, null) { }
    }

    /// <summary>Base of the cursors: runs the definition's SQL with the parameters the helper sets.</summary>
    public abstract class Cursor : ICursor
    {
        protected readonly CursorDef def;
        public int Status;
        protected Cursor(CursorDef def) { this.def = def; }
        public string Name { get { return def.Name; } }
        internal CursorDef Def { get { return def; } }

        /// <summary>Status the generated code tests: 1 duplicate key, 103 locked, 500 foreign key.</summary>
        public static int StatusOf(MySqlException e)
        {
            switch (e.ErrorCode)
            {
                case MySqlErrorCode.DuplicateKeyEntry: case MySqlErrorCode.DuplicateEntryWithKeyName: return 1;
                // 3572 (a NOWAIT lock refused) has no member of its own in MySqlErrorCode.
                case MySqlErrorCode.LockWaitTimeout: case MySqlErrorCode.LockDeadlock: case (MySqlErrorCode)3572: return 103;
                case MySqlErrorCode.RowIsReferenced2: case MySqlErrorCode.NoReferencedRow2: return 500;
                default: return -1;
            }
        }

        internal abstract void Execute(MySqlConnection conn, string sql, List<object> values);

        /// <summary>Runs the statement with the table names spelled as the database has them.</summary>
        internal void Run(GxDataStore store, string sql, List<object> values)
        {
            MySqlConnection conn = store.Open();
            Execute(conn, SqlText.FixTableNames(sql, store.TableNames()), values);
            if (Status == -1146)
            {
                Status = 0;
                Execute(conn, SqlText.FixTableNames(sql, store.TableNames(true)), values);
                if (Status == -1146) throw missing;
            }
        }
        MySqlException missing;
        internal virtual bool ReadNext(IDataStoreHelper helper, int n, object[] buf) { return false; }
        internal virtual void Close() { }

        internal void Fail(MySqlException e)
        {
            if (e.ErrorCode == MySqlErrorCode.NoSuchTable) { missing = e; Status = -1146; return; }
            int st = StatusOf(e);
            if (st < 0) throw e;
            Status = st;
        }
    }

    /// <summary>A SELECT: the rows are read at execute (so cursors can nest on one connection) and handed out one by one.</summary>
    public class ForEachCursor : Cursor
    {
        List<object[]> rows = new List<object[]>();
        int pos;
        public ForEachCursor(CursorDef def) : base(def) { }

        internal override void Execute(MySqlConnection conn, string sql, List<object> values)
        {
            rows = new List<object[]>();
            pos = 0;
            Status = 0;
            try
            {
                using (var cmd = SqlText.Command(conn, sql, values))
                using (var rd = cmd.ExecuteReader())
                    rows = SqlText.ReadRows(rd);
            }
            catch (MySqlException e) { rows.Clear(); Fail(e); }
        }

        internal override bool ReadNext(IDataStoreHelper helper, int n, object[] buf)
        {
            if (pos >= rows.Count) { Status = Status == 0 ? 101 : Status; return false; }
            helper.getResults(n, new FieldGetter(rows[pos++]), buf);
            Status = 0;
            return true;
        }

        internal override void Close() { rows = new List<object[]>(); pos = 0; }
    }

    /// <summary>An INSERT/UPDATE/DELETE (or other statement without rows): 101 when it touched no row.</summary>
    public class UpdateCursor : Cursor
    {
        public UpdateCursor(CursorDef def) : base(def) { }
        /// <summary>An update cursor named in a SELECT's definition (its position, name and locking); it has no SQL of its own.</summary>
        public UpdateCursor(int index, string name, string locking) : base(new CursorDef(name, "", GxErrorMask.GX_NOMASK)) { }

        internal override void Execute(MySqlConnection conn, string sql, List<object> values)
        {
            Status = 0;
            try
            {
                using (var cmd = SqlText.Command(conn, sql, values))
                {
                    int n = cmd.ExecuteNonQuery();
                    if (n == 0 && Regex.IsMatch(sql, @"^\s*(UPDATE|DELETE)\b", RegexOptions.IgnoreCase)) Status = 101;
                }
            }
            catch (MySqlException e) { Fail(e); }
        }
    }

    /// <summary>Reads the columns of one row, numbered from 1.</summary>
    class FieldGetter : IFieldGetter
    {
        readonly object[] row;
        int last;
        public FieldGetter(object[] row) { this.row = row; }

        object Get(int id) { last = id; return row[id - 1]; }
        bool IsNull(object v) { return v == null || v is DBNull; }

        public bool wasNull(int id) { return IsNull(row[id - 1]); }
        public bool wasNull() { return IsNull(row[last - 1]); }

        string Str(int id)
        {
            object v = Get(id);
            if (IsNull(v)) return "";
            if (v is byte[] b) return Encoding.UTF8.GetString(b);
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>CHAR semantics: the value blank-padded to the column's size.</summary>
        public string getString(int id, int size)
        {
            string s = Str(id);
            return s.Length < size ? s.PadRight(size) : s;
        }
        public string getVarchar(int id) { return Str(id); }
        public string getLongVarchar(int id) { return Str(id); }

        decimal Num(int id)
        {
            object v = Get(id);
            if (IsNull(v)) return 0;
            if (v is bool bo) return bo ? 1 : 0;
            if (v is string s) { decimal.TryParse(s.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal r); return r; }
            return Convert.ToDecimal(v);
        }
        public short getShort(int id) { return (short)Num(id); }
        public int getInt(int id) { return (int)Num(id); }
        public long getLong(int id) { return (long)Num(id); }
        public decimal getDecimal(int id) { return Num(id); }
        public double getDouble(int id) { return (double)Num(id); }
        public bool getBool(int id) { return Num(id) != 0; }

        public DateTime getDateTime(int id)
        {
            object v = Get(id);
            if (IsNull(v)) return DateTime.MinValue;
            if (v is DateTime d) return d;
            DateTime.TryParse(Convert.ToString(v), out DateTime r);
            return r;
        }
        public DateTime getGXDate(int id) { return getDateTime(id).Date; }
        public DateTime getGXDateTime(int id) { return getDateTime(id); }

        /// <summary>Writes a BLOB column to a temporary file and returns its path ("" when null).</summary>
        public string getBLOBFile(int id, string extension, string name)
        {
            object v = Get(id);
            if (IsNull(v)) return "";
            byte[] data = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v));
            string ext = string.IsNullOrEmpty(extension) ? "tmp" : extension.Trim();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + ext);
            File.WriteAllBytes(path, data);
            return path;
        }
    }

    /// <summary>Collects the values the helper binds, by 1-based position.</summary>
    class FieldSetter : IFieldSetter
    {
        public readonly Dictionary<int, object> Values = new Dictionary<int, object>();
        public void SetParameter(int id, object value) { Values[id] = value; }
        public void SetParameterChar(int id, string value) { Values[id] = value; }
        public void SetParameterVChar(int id, string value) { Values[id] = value; }
        public void SetParameterLVChar(int id, string value) { Values[id] = value; }
        public void SetParameterDatetime(int id, DateTime value) { Values[id] = value; }
        public void SetParameterBlob(int id, string fileName, bool isPath)
        {
            Values[id] = string.IsNullOrEmpty(fileName) || !File.Exists(fileName) ? (object)DBNull.Value : File.ReadAllBytes(fileName);
        }
        public void setNull(int id, object sqlType) { Values[id] = DBNull.Value; }
        public void setNull(int id) { Values[id] = DBNull.Value; }
    }

    /// <summary>
    /// Turns a cursor's SQL into what MariaDB runs: placeholders (:name, @name, ?) become positional '?',
    /// bound as a driver would (by position when the counts match, else by the parameter definition's name).
    /// SQL Server constructs (brackets, TOP n, WITH (NOLOCK/UPDLOCK), OPTION (...), NEWID()) are rewritten for
    /// MariaDB, which stands in for that server; Oracle's FOR UPDATE OF cols drops the column list, which
    /// MariaDB does not take, and a write's closing RELEASE name (of the SAVEPOINT before it) becomes
    /// RELEASE SAVEPOINT name, the only form MariaDB takes.
    /// </summary>
    static class SqlText
    {
        public static MySqlCommand Command(MySqlConnection conn, string sql, List<object> values)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (object v in values) cmd.Parameters.Add(new MySqlParameter { Value = v ?? DBNull.Value });
            return cmd;
        }

        /// <summary>The rows the reader gives, each as its values; a date the server can't convert reads as the empty date.</summary>
        public static List<object[]> ReadRows(MySqlDataReader rd)
        {
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var r = new object[rd.FieldCount];
                for (int i = 0; i < r.Length; i++)
                {
                    try { r[i] = rd.GetValue(i); }
                    catch (MySqlConversionException) { r[i] = DateTime.MinValue; }
                }
                rows.Add(r);
            }
            return rows;
        }

        /// <summary>Copies the quoted literal that starts at i (doubled quotes inside it); returns the index after it.</summary>
        static int CopyQuoted(string sql, int i, StringBuilder sb)
        {
            int j = i + 1;
            while (j < sql.Length) { if (sql[j] == '\'') { if (j + 1 < sql.Length && sql[j + 1] == '\'') j += 2; else break; } else j++; }
            sb.Append(sql, i, Math.Min(j + 1, sql.Length) - i);
            return j + 1;
        }

        /// <summary>Identifiers outside quotes that name a table in another case take the database's spelling.</summary>
        public static string FixTableNames(string sql, Dictionary<string, string> tables)
        {
            var sb = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'') i = CopyQuoted(sql, i, sb);
                else if (char.IsLetter(c) || c == '_')
                {
                    int j = i;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                    string word = sql.Substring(i, j - i);
                    sb.Append(tables.TryGetValue(word, out string actual) && (i == 0 || sql[i - 1] != '.') ? actual : word);
                    i = j;
                }
                else { sb.Append(c); i++; }
            }
            return sb.ToString();
        }

        /// <summary>Placeholders in order of appearance (names; "?" for positional), with the SQL rewritten.</summary>
        public static string Rewrite(string sql, List<string> names)
        {
            bool sqlServer = Regex.IsMatch(sql, @"@[A-Za-z_]|\[[A-Za-z_]|\bTOP\s+\d|WITH\s*\((NOLOCK|UPDLOCK)", RegexOptions.IgnoreCase);
            var sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'') i = CopyQuoted(sql, i, sb);
                else if ((c == ':' || c == '@') && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_') && (c == ':' || sqlServer))
                {
                    int j = i + 1;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                    names.Add(sql.Substring(i + 1, j - i - 1));
                    sb.Append('?');
                    i = j;
                }
                else if (c == '?') { names.Add("?"); sb.Append('?'); i++; }
                else if (c == '[' && sqlServer)
                {
                    int j = sql.IndexOf(']', i);
                    if (j < 0) { sb.Append(c); i++; }
                    else { sb.Append(sql, i + 1, j - i - 1); i = j + 1; }
                }
                else { sb.Append(c); i++; }
            }
            string s = sb.ToString();
            s = Regex.Replace(s, @"\bFOR\s+UPDATE\s+OF\s+[\w\s,.]+?(\s+NOWAIT)?\s*$", m => "FOR UPDATE" + m.Groups[1].Value, RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"(^|;)(\s*)RELEASE\s+(?!SAVEPOINT\b)(\w+)", "$1$2RELEASE SAVEPOINT $3", RegexOptions.IgnoreCase);
            if (sqlServer)
            {
                bool updlock = Regex.IsMatch(s, @"WITH\s*\(\s*UPDLOCK", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\s*WITH\s*\(\s*(NOLOCK|UPDLOCK|ROWLOCK|READPAST)[^)]*\)", "", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\s*OPTION\s*\((?:[^()]|\([^()]*\))*\)\s*$", " ", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bNEWID\(\)", "RAND()", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bCONVERT\(\s*(?:int|smallint|bigint|tinyint)\s*,\s*([^()]+?)\)", "CAST($1 AS SIGNED)", RegexOptions.IgnoreCase);
                Match top = Regex.Match(s, @"^(\s*SELECT\s+(DISTINCT\s+)?)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
                string limit = "";
                if (top.Success) { s = top.Groups[1].Value + s.Substring(top.Length); limit = " LIMIT " + top.Groups[3].Value; }
                s = s.TrimEnd() + limit + (updlock && Regex.IsMatch(s, @"^\s*SELECT", RegexOptions.IgnoreCase) ? " FOR UPDATE" : "");
            }
            return s;
        }
    }
}

namespace GeneXus.Data.NTier
{
    using GeneXus.Data.NTier.ADO;

    /// <summary>
    /// A cursor a helper declares itself, with its SQL in its definition; like a for-each cursor, its rows are
    /// read at execute and handed out one by one.
    /// </summary>
    public class UserDefCursor : ForEachCursor
    {
        public UserDefCursor(CursorDef def) : base(def) { }
    }

    public interface IDataStoreProvider
    {
        void execute(int cursor);
        void execute(int cursor, object[] parms);
        void readNext(int cursor);
        int getStatus(int cursor);
        void close(int cursor);
        void dynParam(int cursor, object[] parms);
    }

    /// <summary>
    /// Runs the cursors of a generated helper on the context's Default data store: execute binds the parameters
    /// through the helper's setParameters and, for a SELECT, puts the first row into the caller's buffers through
    /// getResults (status 0, or 101 when there is none); readNext moves to the next row.
    /// </summary>
    public class DataStoreProvider : IDataStoreProvider
    {
        readonly IGxContext context;
        readonly IDataStoreHelper helper;
        readonly object[][] buffers;
        readonly ICursor[] cursors;
        readonly Dictionary<int, object[]> dynConstraints = new Dictionary<int, object[]>();

        public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
        {
            this.context = context;
            this.helper = helper;
            this.buffers = buffers;
            cursors = helper.getCursors();
        }

        Cursor Cur(int n) { return (Cursor)cursors[n]; }
        object[] Buf(int n) { return buffers != null && n < buffers.Length && buffers[n] != null ? buffers[n] : new object[0]; }

        public void dynParam(int cursor, object[] parms)
        {
            dynConstraints[cursor] = parms != null && parms.Length > 0 ? parms[0] as object[] : new object[0];
        }

        public void execute(int cursor) { execute(cursor, new object[0]); }

        public void execute(int cursor, object[] parms)
        {
            Cursor c = Cur(cursor);
            string sql = c.Def.Stmt;
            var all = new List<object>();
            bool dynamic = dynConstraints.TryGetValue(cursor, out object[] constraints) || sql == "scmdbuf";
            if (dynamic)
            {
                object[] d = helper.getDynamicStatement(cursor, context, constraints ?? new object[0]);
                if (d != null)
                {
                    sql = (string)d[0];
                    for (int k = 1; k < d.Length; k++)
                    {
                        if (d[k] is Array a && !(d[k] is string)) foreach (object o in a) all.Add(o);
                        else all.Add(d[k]);
                    }
                }
            }
            if (parms != null) all.AddRange(parms);
            var setter = new FieldSetter();
            helper.setParameters(cursor, setter, all.ToArray());
            if (setter.Values.Count == 0 && all.Count > 0 && c.Def.Parms != null)
                BindInOrder(c.Def.Parms, all, setter);

            var names = new List<string>();
            string text = SqlText.Rewrite(sql, names);
            var values = new List<object>();
            int bound = 0;
            foreach (int k in setter.Values.Keys) bound = Math.Max(bound, k);
            int pos = 0;
            foreach (string name in names)
            {
                int idx;
                if (name == "?" || names.Count == bound) idx = ++pos;
                else idx = IndexOfName(c.Def.Parms, name, ++pos);
                values.Add(setter.Values.TryGetValue(idx, out object v) ? v : DBNull.Value);
            }
            var store = (GxDataStore)context.GetDataStore("Default");
            c.Run(store, text, values);
            if (c is ForEachCursor)
                c.ReadNext(helper, cursor, Buf(cursor));
        }

        static int IndexOfName(object[] parDefs, string name, int fallback)
        {
            if (parDefs != null)
                for (int i = 0; i < parDefs.Length; i++)
                    if (string.Equals(ParDef.NameOf(parDefs[i])?.TrimStart('@', ':'), name, StringComparison.OrdinalIgnoreCase)) return i + 1;
            return fallback;
        }

        /// <summary>
        /// A helper without setParameters has its values bound in the order of the cursor's parameter definitions;
        /// a nullable one (or one in the array form, which says nothing of nulls) comes as its null flag, then its value
        /// (unless every definition has exactly one value).
        /// </summary>
        static void BindInOrder(object[] parDefs, List<object> values, FieldSetter setter)
        {
            bool flags = values.Count != parDefs.Length;
            int k = 0;
            for (int i = 0; i < parDefs.Length && k < values.Count; i++)
            {
                bool isNull = false;
                if (flags && (parDefs[i] is ParDef pd ? pd.Nullable : parDefs[i] is object[]) && values[k] is bool flag && k + 1 < values.Count) { isNull = flag; k++; }
                object v = values[k++];
                setter.Values[i + 1] = isNull || v == null ? DBNull.Value : v;
            }
        }

        public void readNext(int cursor) { Cur(cursor).ReadNext(helper, cursor, Buf(cursor)); }
        public int getStatus(int cursor) { return Cur(cursor).Status; }
        public void close(int cursor) { Cur(cursor).Close(); }
    }
}
