using System;
using System.Collections.Generic;
using System.Text;
using GeneXus.Http;

namespace GeneXus.WebControls
{
    /// <summary>A form control's common properties, as the pages set them before rendering.</summary>
    public class GXWebControl
    {
        public string Name { get; set; } = "";
        public string WebTags { get; set; } = "";
        public int Enabled { get; set; } = 1;
        public int Visible { get; set; } = 1;
        public int Height { get; set; }
        public int FontSize { get; set; }
        public string Caption { get; set; } = "";
    }

    /// <summary>A control with a list of (value, text) items: combo boxes and radio groups. Items count from 1.</summary>
    public class GXWebListControl : GXWebControl
    {
        readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

        public string CurrentValue { get; set; } = "";
        public int ItemCount { get { return items.Count; } }

        /// <summary>Adds an item; a value already in the list gets the new text.</summary>
        public void addItem(string value, string text, int order)
        {
            value = value ?? "";
            int i = IndexOf(value);
            if (i >= 0) items[i] = new KeyValuePair<string, string>(value, text ?? "");
            else items.Add(new KeyValuePair<string, string>(value, text ?? ""));
        }
        public void removeAllItems() { items.Clear(); }
        public string getItemValue(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Key : ""; }
        public string getItemText(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Value : ""; }

        /// <summary>Values are compared without trailing blanks, as fixed-length character values are.</summary>
        public int IndexOf(string value)
        {
            string v = (value ?? "").TrimEnd();
            for (int i = 0; i < items.Count; i++)
                if (items[i].Key.TrimEnd() == v) return i;
            return -1;
        }
        /// <summary>The value itself when it is one of the items, else the first item's value.</summary>
        public string getValidValue(string value)
        {
            if (IndexOf(value) >= 0 || items.Count == 0) return value;
            return items[0].Key;
        }
        /// <summary>The text of the current value's item.</summary>
        public string Description
        {
            get { int i = IndexOf(CurrentValue); return i < 0 ? "" : items[i].Value; }
        }

        /// <summary>The items and the current value as the page script takes them: [[value,text],...] and the value.</summary>
        public string ToJavascriptSource()
        {
            StringBuilder sb = new StringBuilder("{\"v\":[");
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append('[').Append(HttpAjaxContext.Quote(items[i].Key)).Append(',').Append(HttpAjaxContext.Quote(items[i].Value)).Append(']');
            }
            return sb.Append("],\"s\":").Append(HttpAjaxContext.Quote(CurrentValue)).Append('}').ToString();
        }
    }

    public class GXCombobox : GXWebListControl
    {
    }

    public class GXRadio : GXWebListControl
    {
    }

    public class GXListbox : GXWebListControl
    {
    }

    public class GXCheckbox : GXWebControl
    {
        public string CheckedValue { get; set; } = "";
        public string UncheckedValue { get; set; } = "";
    }

    /// <summary>A dialog window a page declares (talvinor120 keeps two as fields and opens neither).</summary>
    public class GWDialogWindow { }
}
