// Batch 6: forms of runtime members that the generated files of folders 387 to 422 call
// (no namespace, so that pieces with only some of the usual imports see them too).
namespace GeneXus.Utils
{
    /// <summary>Files that a page shows (images of its theme, stored files).</summary>
    public static partial class GXDbFile
    {
        /// <summary>A file path as the URL the page writes: relative to the site, with forward slashes.</summary>
        public static string PathToUrl(string path)
        {
            string p = (path ?? "").Replace('\\', '/');
            string root = (System.AppDomain.CurrentDomain.BaseDirectory ?? "").Replace('\\', '/');
            if (root.Length > 0 && p.StartsWith(root, System.StringComparison.OrdinalIgnoreCase)) p = p.Substring(root.Length);
            return p;
        }
    }
}

namespace GeneXus.Http
{
    public partial class GXMasterPage
    {
        /// <summary>A master page asked for by its own URL frames an empty page.</summary>
        public override void ProcessRequest(System.Web.HttpContext httpContext)
        {
            if (getDataAreaObject() == null) setDataArea(new EmptyContentPage { context = context });
            base.ProcessRequest(httpContext);
        }
    }

    /// <summary>The page a master page frames when none asked for it: a form and no content.</summary>
    class EmptyContentPage : GXDataArea
    {
        readonly GXWebForm form = new GXWebForm();
        public override GXWebForm GetForm() { return form; }
    }
}

namespace GeneXus.Utils
{
    public partial class GxUserType
    {
        /// <summary>The JSON text; every member is written, so the second flag changes nothing.</summary>
        public string ToJSonString(bool includeState, bool includeNonInitialized) { return ToJSonString(); }
    }
}
