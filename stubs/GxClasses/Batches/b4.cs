namespace GeneXus.Application
{
    /// <summary>The raw answers of the older screens' ajax grid calls (folder 280's dormetec).</summary>
    public partial interface IGxContext
    {
        void PreparePrimitiveContent();
    }

    public partial class GxContext
    {
        /// <summary>
        /// Readies the response for a raw answer (the grid's JSON) written next: what the response holds so far
        /// is dropped, so only that answer goes out.
        /// </summary>
        public void PreparePrimitiveContent()
        {
            if (HttpContext != null) HttpContext.Response.ClearContent();
        }
    }
}

namespace GeneXus.Utils
{
    /// <summary>The form with a second argument that folder 286's valsarix73 passes (null there).</summary>
    public static partial class GXDbFile
    {
        /// <summary>A file path as the URL the page writes, as the one-argument form gives it.</summary>
        public static string PathToUrl(string path, object unused)
        {
            return PathToUrl(path);
        }
    }
}
