// Types and members the last screens of folders 196-245 (talvinor120, talvinor088, talvinor051) name and the
// runtime did not hold yet.
namespace GeneXus.Gx { public static class NsMarker_w4g { } }

namespace GeneXus.WebControls
{
    /// <summary>A dialog window a page declares (talvinor120 keeps two as fields and opens neither).</summary>
    public class GWDialogWindow { }
}
