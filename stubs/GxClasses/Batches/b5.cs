// Batch 5: runtime members that the generated files of folders 340 to 386 (and their helpers) call.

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
}

namespace GeneXus.Data.NTier
{
    public partial class ParDef
    {
        /// <summary>A parameter definition that says whether the parameter takes nulls (its value then comes after its null flag).</summary>
        public ParDef(string name, GXType type, int size, int scale, bool nullable) : this(name, type, size, scale) { Nullable = nullable; }
    }
}

namespace GeneXus.Utils
{
    public static partial class GXutil
    {
        /// <summary>The colour of the given red, green and blue parts, as GXUtil.RGB gives it.</summary>
        public static int RGB(int r, int g, int b) { return GXUtil.RGB(r, g, b); }
    }
}

namespace GeneXus.Http
{
    /// <summary>
    /// The component an empty slot of a page holds until the page loads one there: it has no controls and draws
    /// nothing, so the page can call it like any component.
    /// </summary>
    public class GXNullWebComponent : GXWebComponent
    {
        public override void webExecute() { }
    }
}
