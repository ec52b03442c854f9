using System.Collections.Generic;
using GeneXus.WebControls;

namespace GeneXus.Http
{
    /// <summary>The page's form: title, colours, background, meta tags and extra scripts.</summary>
    public class GXWebForm
    {
        /// <summary>&lt;meta name=value content=text&gt; items.</summary>
        public GXWebListControl Meta { get; } = new GXWebListControl();
        /// <summary>&lt;meta http-equiv=value content=text&gt; items.</summary>
        public GXWebListControl Metaequiv { get; } = new GXWebListControl();
        public GxStringList Jscriptsrc { get; } = new GxStringList();
        public string Background { get; set; } = "";
        public int Backcolor { get; set; } = 0xFFFFFF;
        public int Textcolor { get; set; }
        public string Caption { get; set; } = "";
        public string Headerrawhtml { get; set; } = "";
        public string Internalname { get; set; } = "FORM";
        public string Class { get; set; } = "Form";
    }

    /// <summary>A list of strings counted from 1 by Item (screens also cast it to StringCollection).</summary>
    public class GxStringList : System.Collections.Specialized.StringCollection
    {
        public new void Add(string s) { base.Add(s ?? ""); }
        public string Item(int i) { return this[i - 1]; }
    }
}
