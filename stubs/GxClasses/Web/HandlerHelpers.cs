using GeneXus.Utils;

namespace GeneXus.Http
{
    /// <summary>The control writers the older screens call on themselves (without passing the context).</summary>
    public partial class GXHttpHandler
    {
        /// <summary>The page's ajax answer, as the screens name it.</summary>
        protected HttpAjaxContext httpAjaxContext { get { return context.httpAjaxContext; } }

        protected void gx_label_ctrl(string name, int visible, int enabled, int format, string caption, string a6, string a7, int a8,
            string jsonclick, string eventName, string style, string cssClass, string helpFile)
        {
            GxWebStd.gx_label_ctrl(context, name, visible, enabled, format, caption, a6, a7, "", a8, jsonclick, eventName, style, cssClass, helpFile);
        }

        protected void gx_hidden_field(string name, string value) { GxWebStd.gx_hidden_field(context, name, value); }

        protected void gx_msg_list2(string name, int displayMode, string style, string cssClass, bool useClasses)
        {
            GxWebStd.gx_msg_list(context, name, displayMode, style, cssClass, "", "");
        }

        /// <summary>Opens an anchor around the next control when it has a link (blank: nothing).</summary>
        protected void gx_link_start(string url, string target)
        {
            if (StringUtil.RTrim(url ?? "").Length == 0) return;
            context.WriteHtmlText("<a href=\"" + GxWebStd.A(StringUtil.RTrim(url)) + "\"" + GxWebStd.Attr("target", StringUtil.RTrim(target ?? "")) + ">");
        }
        protected void gx_link_end(string url)
        {
            if (StringUtil.RTrim(url ?? "").Length > 0) context.WriteHtmlText("</a>");
        }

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

        /// <summary>Closes the anchor that gx_start_js_anchor opened for the same scripts and link.</summary>
        protected void gx_end_js_anchor(string onClickEvent, string userOnClickCode, string linkURL)
        {
            if (string.IsNullOrEmpty(onClickEvent) && string.IsNullOrEmpty(userOnClickCode) && string.IsNullOrEmpty(linkURL)) return;
            WriteHtmlText("</a>");
        }

        /// <summary>A value as text whose line breaks are shown.</summary>
        protected void SendWebValueEnter(string s)
        {
            context.WriteHtmlText(GxWebStd.Html(s).Replace("\r\n", "\n").Replace("\n", "<br/>"));
        }

        /// <summary>
        /// A check box of the older screens: ticked, it posts 1, as the copies of this control that older screens hold write
        /// it (habw088.cs, talvinor095.cs), and as zaldavan and quariren086, which draw through this one, read it back.
        /// </summary>
        protected void gx_checkbox_ctrl(string name, string value, int visible, int enabled, string checkedValue, string caption,
            string style, string cssClass, string tags)
        {
            string posted = (value ?? "").TrimEnd() == (checkedValue ?? "").TrimEnd() ? "1" : "";
            GxWebStd.gx_checkbox_ctrl(context, name, posted, "", "", visible, enabled, "1", caption, style, cssClass, "", "", tags);
        }

        protected void gx_bitmap(string name, string a2, string src, int visible, int enabled, string altText, string tooltip, int border,
            int autoresize, int width, int a11, int height, int a13, string link, string linkTarget, int jsEventType, string jsonclick,
            string eventName, string style, string cssClass, string a21, string tags, string a23, string a24, string helpFile)
        {
            GxWebStd.gx_bitmap(context, name, "", src, "", visible, enabled, altText, tooltip, border, autoresize, width, "px", height, "px",
                0, 0, link, linkTarget, jsEventType, jsonclick, eventName, style, cssClass, "", tags, "", "", helpFile);
        }

        protected void gx_button_ctrl2(int buttonType, string name, string caption, string tooltip, string accessKey, string style,
            string cssClass, int visible, int enabled, int jsEventType, string jsonclick, string eventName, string tags, string jsCode,
            string jsDynCode, string helpFile)
        {
            GxWebStd.gx_button_ctrl(context, buttonType, name, caption, tooltip, accessKey, style, cssClass, visible, enabled, "",
                jsEventType, jsonclick, eventName, tags, jsCode, "", helpFile);
        }

        /// <summary>A text input; one never enabled shows its formatted value as text (inside its link) and keeps the value hidden.</summary>
        protected void gx_single_line_edit2(string name, string value, int size, int length, int visible, int rtVisible, int enabled,
            int rtEnabled, int isPassword, int format, string link, string linkTarget, string style, string cssClass, string roClass,
            string formatted, string tags, int jsEventType, string jsonclick, string eventName, int parentId, int hasTheme,
            int autoComplete, string helpFile)
        {
            if (enabled == 0 && rtEnabled == 0)
            {
                gx_link_start(link, linkTarget);
                context.WriteHtmlText("<span id=\"span_" + GxWebStd.A(name) + "\"" + GxWebStd.Attr("class", roClass) + GxWebStd.Style(style, visible) + ">" +
                    GxWebStd.Html(isPassword != 0 ? "" : formatted) + "</span>");
                gx_link_end(link);
                gx_hidden_field(name, value);
                return;
            }
            context.WriteHtmlText("<input type=\"" + (isPassword != 0 ? "password" : "text") + "\" id=\"" + GxWebStd.A(name) + "\" name=\"" + GxWebStd.A(name) +
                "\" value=\"" + GxWebStd.A(value) + "\"" + (autoComplete == 0 ? " autocomplete=\"off\"" : "") + " size=\"" + size + "\" maxlength=\"" + length + "\"" +
                GxWebStd.Attr("class", cssClass) + GxWebStd.Style(style, visible) + GxWebStd.Disabled(enabled) + (tags ?? "") + "/>" +
                GxWebStd.PostedWhenDisabled(enabled, name, value));
        }
    }

    public partial class GXWebComponent
    {
        /// <summary>A component inside its page shares the page's state (the page sends it once); a component answering alone sends it.</summary>
        public void SendWebComponentState()
        {
            if (context.httpAjaxContext.AjaxMode) SendState();
        }
    }

    /// <summary>
    /// The component an empty slot of a page holds until the page loads one there: it has no controls and draws
    /// nothing, so the page can call it like any component.
    /// </summary>
    public class GXNullWebComponent : GXWebComponent
    {
        public override void webExecute() { }
    }

    public partial class GXMasterPage
    {
        /// <summary>A master page asked for by its own URL frames an empty page.</summary>
        public override void ProcessRequest(System.Web.HttpContext httpContext)
        {
            if (getDataAreaObject() == null) setDataArea(new EmptyContentPage { context = context });
            base.ProcessRequest(httpContext);
        }
    }

    /// <summary>
    /// The page a master page frames when none asked for it: no content, in a form that posts back to the address it was
    /// asked for with the event field the master page's controls set (galtetixbk's language buttons).
    /// </summary>
    class EmptyContentPage : GXDataArea
    {
        readonly GXWebForm form = new GXWebForm();
        public override GXWebForm GetForm() { return form; }
        public override void RenderHtmlOpenForm()
        {
            context.WriteHtmlTextNl("<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\">");
            GxWebStd.gx_hidden_field(context, PostedEvent.Field, "");
        }
        public override void RenderHtmlCloseForm() { context.WriteHtmlTextNl("</form>"); }
    }
}

namespace GeneXus.Utils
{
    public static partial class GXUtil
    {
        /// <summary>True when the hash posted with a page's protected values is theirs under the page's key.</summary>
        public static bool CheckEncryptedHash(string text, string hash, string key)
        {
            return string.Equals(GeneXus.Http.GXHttpHandler.Hmac(text, key), (hash ?? "").Trim(), System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
