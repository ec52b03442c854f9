// Namespaces that screens of folders 532 to 587 import and that hold no type of this library: one marker each.
namespace GeneXus.Data.GXCursor { public static class NsMarker_b8 { } }

namespace GeneXus.Http
{
    public partial class GXHttpHandler
    {
        /// <summary>
        /// Opens the anchor around a control's text when the control has a click script, a user script or a link:
        /// the link (else "#"), its target, and the scripts (the user's first) as its onclick.
        /// </summary>
        protected void gx_start_js_anchor(string onClickEvent, string userOnClickCode, string linkURL, string linkTarget)
        {
            if (string.IsNullOrEmpty(onClickEvent) && string.IsNullOrEmpty(userOnClickCode) && string.IsNullOrEmpty(linkURL)) return;
            string html = "<a href=\"" + (string.IsNullOrEmpty(linkURL) ? "#" : linkURL) + "\"";
            if (!string.IsNullOrEmpty(linkTarget)) html += " target=\"" + linkTarget + "\"";
            string script = (userOnClickCode ?? "") + (onClickEvent ?? "");
            if (script.Length > 0) html += " onclick=\"" + script + "\"";
            WriteHtmlText(html + ">");
        }

        /// <summary>A boolean variable sent to the page as its text form (timt059's AV59ScrIndConfirmaEliminacao).</summary>
        public void AssignAttri(string prefix, bool sendAjax, string name, bool value)
        {
            AssignAttri(prefix, sendAjax, name, GeneXus.Utils.StringUtil.BoolToStr(value));
        }

        /// <summary>Closes the anchor that gx_start_js_anchor opened for the same scripts and link.</summary>
        protected void gx_end_js_anchor(string onClickEvent, string userOnClickCode, string linkURL)
        {
            if (string.IsNullOrEmpty(onClickEvent) && string.IsNullOrEmpty(userOnClickCode) && string.IsNullOrEmpty(linkURL)) return;
            WriteHtmlText("</a>");
        }
    }
}

namespace GeneXus.Utils
{
    public static partial class StringUtil
    {
        /// <summary>An integer literal or variable formatted like a decimal (lanrevex writes NToC( 1, 10, 0, ".", "")).</summary>
        public static string NToC(long value, int len, int dec, string decPoint, string thousandSep) { return NToC((decimal)value, len, dec, decPoint, thousandSep); }
    }
}
