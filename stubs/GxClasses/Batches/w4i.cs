// Namespaces the screens of the w4i batch import that hold no type anywhere: one marker type each, so that
// their using directives resolve.
namespace GeneXus.Programs.btree_aux { public static class NsAnchor_w4i { } }

namespace GeneXus.WebControls
{
    public partial class GXWebGrid
    {
        /// <summary>
        /// Opens a row of an answer to a request for new rows (the older screens' newrow routine writes what this
        /// returns, then the row, then the grid's JSON): the rows travel together in that JSON, so nothing goes
        /// ahead of a row.
        /// </summary>
        public string AddRow() { return string.Empty; }
    }
}
