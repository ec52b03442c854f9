using System;

namespace GeneXus.Procedure
{
    /// <summary>Marks a procedure whose parameters travel as XML (the serializer the class asks for); no behaviour here.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class XmlSerializerFormatAttribute : Attribute { }

    /// <summary>The generator's macro options kept on a class (e.g. "STYLE(OFF)"); read by nothing at run time.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class GxSawMacroAttribute : Attribute
    {
        public GxSawMacroAttribute(string macro) { Macro = macro; }
        public string Macro { get; }
    }
}
