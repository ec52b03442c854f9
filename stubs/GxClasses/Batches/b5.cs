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
