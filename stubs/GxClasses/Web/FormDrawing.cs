using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
    /// <summary>
    /// The rows of a form that the written-back DrawControls pieces of screens draw: a labelled field, a labelled list
    /// and a button that posts its event, each row a table row of label and control.
    /// </summary>
    public partial class GXHttpHandler
    {
        protected void DrawButton(string name, string caption, string evt, int visible, int enabled)
        {
            GxWebStd.gx_button_ctrl(context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "");
        }

        protected void DrawLabel(string caption) { DrawLabel(caption, 1); }
        protected void DrawLabel(string caption, int visible)
        {
            context.WriteHtmlText("<tr><td>");
            GxWebStd.gx_label_ctrl(context, "", visible, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "");
            context.WriteHtmlText("</td><td>");
        }

        protected void DrawField(string caption, string ctrl, string value, int size, int enabled) { DrawField(caption, ctrl, value, size, 1, enabled); }
        protected void DrawField(string caption, string ctrl, string value, int size, int visible, int enabled)
        {
            DrawLabel(caption, visible);
            GxWebStd.gx_single_line_edit(context, ctrl, value, "", size, "chr", visible, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value,
                " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "");
            context.WriteHtmlText("</td></tr>");
        }

        protected void DrawCombo(string caption, GXCombobox combo, string ctrl, string value) { DrawCombo(caption, combo, ctrl, value, 1); }
        protected void DrawCombo(string caption, GXCombobox combo, string ctrl, string value, int visible)
        {
            DrawLabel(caption, visible);
            GxWebStd.gx_combobox_ctrl1(context, combo, ctrl, value, "", "char", visible, combo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "",
                true, "");
            context.WriteHtmlText("</td></tr>");
        }
    }
}
