using GeneXus.XML;

namespace GeneXus.Utils
{
    /// <summary>XML reader/writer entry points of the SDTs; each generated SDT overrides them with its own members.</summary>
    public partial class GxUserType
    {
        public virtual short readxml(GXXMLReader oReader, string sName) { return 0; }
        public virtual void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            oWriter.WriteStartElement(sName);
            foreach (var kv in JsonProperties())
                oWriter.WriteElement(kv.Key, kv.Value is GxUserType || kv.Value is IGxCollection ? "" : System.Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture));
            oWriter.WriteEndElement();
        }
    }
}
