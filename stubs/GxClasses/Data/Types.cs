using System;
using System.Data;
using GeneXus.Application;

namespace GeneXus.Data
{
    /// <summary>Neutral parameter/column types of the cursor definitions.</summary>
    public enum GXType
    {
        Undefined = 0, Int16, Int32, Int64, Number, Decimal, Char, NChar, VarChar, NVarChar, LongVarChar, NText,
        Text, Clob, NClob, Date, DateTime, DateTime2, DateAsChar, Boolean, Byte, Blob, Image, VarBinary, UniqueIdentifier
    }

    /// <summary>Which error statuses a statement tolerates: flags that the generated code combines with | or +.</summary>
    public struct GxErrorMask
    {
        readonly int value;
        GxErrorMask(int value) { this.value = value; }

        public static readonly GxErrorMask GX_NOMASK = new GxErrorMask(0);
        public static readonly GxErrorMask GX_MASKNOTFOUND = new GxErrorMask(1);
        public static readonly GxErrorMask GX_MASKDUPKEY = new GxErrorMask(2);
        public static readonly GxErrorMask GX_MASKLOOPLOCK = new GxErrorMask(4);
        public static readonly GxErrorMask GX_MASKFOREIGNKEY = new GxErrorMask(8);
        public static readonly GxErrorMask GX_MASKOBJEXIST = new GxErrorMask(16);
        public static readonly GxErrorMask GX_NOLOCK = new GxErrorMask(32);
        public static readonly GxErrorMask GX_SQLNONE_IGNOREDUP = new GxErrorMask(64);
        public static readonly GxErrorMask GX_NOMASKNOERR = new GxErrorMask(128);
        public static readonly GxErrorMask GX_MASKSKIPLOCKERR = new GxErrorMask(256);
        public static readonly GxErrorMask GX_MASKSUBFILELOOP = new GxErrorMask(512);
        public static readonly GxErrorMask GX_MASKSTMTUPD = new GxErrorMask(1024);

        public static GxErrorMask operator |(GxErrorMask a, GxErrorMask b) { return new GxErrorMask(a.value | b.value); }
        public static GxErrorMask operator +(GxErrorMask a, GxErrorMask b) { return new GxErrorMask(a.value | b.value); }
        public static GxErrorMask operator &(GxErrorMask a, GxErrorMask b) { return new GxErrorMask(a.value & b.value); }
        public static explicit operator GxErrorMask(int v) { return new GxErrorMask(v); }
        public static implicit operator int(GxErrorMask m) { return m.value; }
        public bool Has(GxErrorMask flag) { return (value & flag.value) != 0; }
    }

    /// <summary>Result caching of a cursor; no cache is kept, every cursor reads the database.</summary>
    public static class GxCacheFrequency
    {
        public const int OFF = 0;
        public const int FORRECORD = -1;
        public const int IMMUTABLE = -2;
    }

    public delegate void GxErrorHandler(object sender, EventArgs e);

    /// <summary>Marks tables changed for a result cache; with no cache there is nothing to invalidate.</summary>
    public class GxSmartCacheProvider
    {
        public void SetUpdated(string table) { }
    }

    /// <summary>What IGxDataStore.Db hands to ADO-style commands: the connection of its data store.</summary>
    public class GxDataRecord
    {
        internal GeneXus.Data.ADO.GxDataStore Store;
        public string DbmsTToC(DateTime dt) { return dt.ToString("yyyy-MM-dd HH:mm:ss"); }
    }

    public interface IGxDataStore
    {
        string Id { get; }
        GxSmartCacheProvider SmartCacheProvider { get; }
        GxDataRecord Db { get; }
        void Release();
    }

    /// <summary>The database server behind the data stores (MariaDB here, whatever class the code names).</summary>
    public class GxOracle { }
}

namespace GeneXus.Data.NTier
{
    /// <summary>A parameter definition of a cursor: name, type, size, scale.</summary>
    public partial class ParDef
    {
        public string Name;
        public GXType GxType;
        public int Size, Scale;
        public bool Nullable { get; set; }
        public bool Return { get; set; }
        /// <summary>The parameter's direction; statements here bind every parameter as input.</summary>
        public ParameterType Tipo { get; set; }
        public ParDef(string name, GXType type, int size, int scale) { Name = name; GxType = type; Size = size; Scale = scale; }
        public ParDef(string name, SqlDbType type, int size, int scale) { Name = name; GxType = GXType.Undefined; Size = size; Scale = scale; }
        public ParDef(string name, Oracle.DataAccess.Client.OracleDbType type, int size, int scale) { Name = name; GxType = GXType.Undefined; Size = size; Scale = scale; }
        /// <summary>A parameter definition that says whether the parameter takes nulls (its value then comes after its null flag).</summary>
        public ParDef(string name, GXType type, int size, int scale, bool nullable) : this(name, type, size, scale) { Nullable = nullable; }

        /// <summary>Name of a parameter given either as a ParDef or as the { name, type, size, scale } array form.</summary>
        internal static string NameOf(object p)
        {
            if (p is ParDef pd) return pd.Name;
            if (p is object[] a && a.Length > 0) return a[0] as string;
            return null;
        }
    }

    public class ParDefinition : ParDef
    {
        public ParDefinition(string name, GXType type, int size, int scale) : base(name, type, size, scale) { }
    }

    public enum ParameterType { In, Out, InOut, InOutUpd }

    public interface IFieldGetter
    {
        string getString(int id, int size);
        string getVarchar(int id);
        string getLongVarchar(int id);
        short getShort(int id);
        int getInt(int id);
        long getLong(int id);
        decimal getDecimal(int id);
        double getDouble(int id);
        bool getBool(int id);
        DateTime getGXDate(int id);
        DateTime getGXDateTime(int id);
        DateTime getDateTime(int id);
        string getBLOBFile(int id, string extension, string name);
        bool wasNull(int id);
        bool wasNull();
    }

    public interface IFieldSetter
    {
        void SetParameter(int id, object value);
        void SetParameterChar(int id, string value);
        void SetParameterVChar(int id, string value);
        void SetParameterLVChar(int id, string value);
        void SetParameterDatetime(int id, DateTime value);
        void SetParameterBlob(int id, string fileName, bool isPath);
        void setNull(int id, object sqlType);
        void setNull(int id);
    }

    public interface ICursor
    {
        string Name { get; }
    }

    public interface IDataStoreHelper
    {
        ICursor[] getCursors();
        void getResults(int cursor, IFieldGetter rslt, object[] buf);
        void setParameters(int cursor, IFieldSetter stmt, object[] parms);
        object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints);
        string getDataStoreName();
    }

    /// <summary>Base of the generated X__default helpers: the cursor list, results and parameters, all overridable.</summary>
    public class DataStoreHelperBase : IDataStoreHelper
    {
        public virtual ICursor[] getCursors() { return new ICursor[0]; }
        public virtual void getResults(int cursor, IFieldGetter rslt, object[] buf) { }
        public virtual void getResults(int cursor, short[] a, short[] b, IFieldGetter rslt, object[] buf) { getResults(cursor, rslt, buf); }
        public virtual void getResultsForRealHandle(int cursor, IFieldGetter rslt, object[] buf) { getResults(cursor, rslt, buf); }
        public virtual void setParameters(int cursor, IFieldSetter stmt, object[] parms) { }
        public virtual object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints) { return null; }
        public virtual string getDataStoreName() { return "DEFAULT"; }
        public virtual string getResourceName() { return ""; }
    }

    public static class DataStoreUtil
    {
        /// <summary>Makes sure the context has its data stores (the Default one opens on first use).</summary>
        public static void LoadDataStores(IGxContext context)
        {
            context.GetDataStore("Default");
        }
    }
}
