namespace GeneXus.Data.NTier.ADO
{
    /// <summary>
    /// Two more forms in which generated cursor helpers write a cursor's definition: name, SQL and parameter
    /// definitions with no error mask (deparatipodeleitores__default), and name, SQL, error mask and a flag that the
    /// data layer does not use, as it uses none of the other forms' hold and nesting flags (pmap072__default).
    /// </summary>
    public partial class CursorDef
    {
        public CursorDef(string name, string stmt, object[] parms) : this(name, stmt, GxErrorMask.GX_NOMASK, parms) { }
        public CursorDef(string name, string stmt, GxErrorMask mask, bool flag) : this(name, stmt, mask, null) { }
    }
}
