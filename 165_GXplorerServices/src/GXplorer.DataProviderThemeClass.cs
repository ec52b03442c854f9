/*
 * Describes a chart's colour mapping as two serializable GeneXus structured types.
 * Sdtgxpl_ChartFormat holds a collection of Sdtgxpl_ChartFormat_ValueColorPair items, and each
 * pair holds a Value string and a Color string. Each type reads itself from XML through readxml,
 * writes itself through writexml and adds its members to JSON through ToJSON. When a format is
 * read, its Colors collection is filled with pair items from the Colors wrapper, and when it is
 * written, the collection writes one ValueColorPair element per item. The Colors collection starts
 * null and is created on first access or when a Colors element is read.
 */
using System;
namespace GXplorer.Services{
    using GeneXus.Application;
    using GeneXus.Utils;
    
    /// <summary>
    /// Its only member is the Colors collection; while that is null, writexml writes an empty
    /// element and ToJSON adds no properties.
    /// </summary>
    [Serializable()]
    public  class Sdtgxpl_ChartFormat : GxUserType
    {
        [ObjectCollection(ItemType=typeof(Sdtgxpl_ChartFormat_ValueColorPair))]
        protected GeneXus.Utils.IGxCollection gxTv_Sdtgxpl_ChartFormat_Colors=null ;
        public Sdtgxpl_ChartFormat ()
        {
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        public Sdtgxpl_ChartFormat (IGxContext context)
        {
            this.context = context;
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        /// <summary>
        /// Follows the same pass loop as the other readxml methods in this namespace: a pass that
        /// finds no Colors element appends an error line to context.sSOAPErrMsg and returns minus
        /// the pass count. Example: a first child named Title makes the first pass match nothing,
        /// so the method returns -1.
        /// </summary>
        public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                  string sName
                                  )
        {
            short GXSoapError = 1;
            sTagName = oReader.Name;
            if ( oReader.IsSimple == 0 )
            {
               GXSoapError = oReader.Read();
               nOutParmCount = 0;
               while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
               {
                  readOk = (short)(0);
                  if ( StringUtil.StrCmp(oReader.LocalName, "Colors") == 0 )
                  {
                     if ( gxTv_Sdtgxpl_ChartFormat_Colors == null )
                     {
                        // Created before the element's content is checked, so an empty Colors
                        // element still leaves a non-null, empty collection that writexml will
                        // emit.
                        gxTv_Sdtgxpl_ChartFormat_Colors = new GxObjectCollection( context, "gxpl_ChartFormat.ValueColorPair", "GXplorerServices", "Sdtgxpl_ChartFormat_ValueColorPair", "GXplorer.Services");
                     }
                     if ( oReader.IsSimple == 0 )
                     {
                        // Reads the ValueColorPair children of the Colors wrapper into pair items.
                        GXSoapError = gxTv_Sdtgxpl_ChartFormat_Colors.readxmlcollection(oReader, "Colors", "ValueColorPair");
                     }
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     // Advances the reader so the loop condition and the next pass see the
                     // following node.
                     GXSoapError = oReader.Read();
                  }
                  nOutParmCount = (short)(nOutParmCount+1);
                  if ( readOk == 0 )
                  {
                     context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                     GXSoapError = (short)(nOutParmCount*-1);
                  }
               }
            }
            return GXSoapError ;
         }

         public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                       string sName,
                                       string sNameSpace
                                       )
         {
            if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
            {
               sName = "gxpl_ChartFormat";
            }
            if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
            {
               sNameSpace = "GXplorerServices";
            }
            oWriter.WriteStartElement(sName);
            // A namespace starting with the ten-character marker [*:nosend] writes no xmlns
            // attribute and is stripped to its remainder, so a format nested in a GXplorerServices
            // parent inherits that namespace.
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            if ( gxTv_Sdtgxpl_ChartFormat_Colors != null )
            {
               string sDateCnv="";
               // Pairs get the marker when this element is in GXplorerServices, so they do not
               // repeat the xmlns; under any other namespace they declare GXplorerServices
               // themselves.
               if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
               {
                  sDateCnv = "[*:nosend]GXplorerServices";
               }
               else
               {
                  sDateCnv = "GXplorerServices";
               }
               gxTv_Sdtgxpl_ChartFormat_Colors.writexmlcollection(oWriter, "Colors", sDateCnv, "ValueColorPair", sDateCnv);
            }
            oWriter.WriteEndElement();
         }

         public override void ToJSON( )
         {
            // A null collection adds no Colors property; reading gxTpr_Colors first turns that
            // into an empty one.
            if (gxTv_Sdtgxpl_ChartFormat_Colors != null)
            {
               AddObjectProperty("Colors", gxTv_Sdtgxpl_ChartFormat_Colors);
            }
         }

         /// <summary>
         /// Returns the stored collection itself, creating an empty one on first access, so items
         /// added through it belong to this format.
         /// </summary>
         public GeneXus.Utils.IGxCollection gxTpr_Colors
         {
            get {
               if ( gxTv_Sdtgxpl_ChartFormat_Colors == null )
               {
                  gxTv_Sdtgxpl_ChartFormat_Colors = new GxObjectCollection( context, "gxpl_ChartFormat.ValueColorPair", "GXplorerServices", "Sdtgxpl_ChartFormat_ValueColorPair", "GXplorer.Services");
               }
               return gxTv_Sdtgxpl_ChartFormat_Colors ;
            }

            set {
               gxTv_Sdtgxpl_ChartFormat_Colors = value;
            }

         }

         /// <summary>
         /// Setting null drops Colors from XML and JSON output until the property is read or
         /// assigned again.
         /// </summary>
         public void gxTv_Sdtgxpl_ChartFormat_Colors_SetNull()
         {
            gxTv_Sdtgxpl_ChartFormat_Colors = null;
            return  ;
         }

         public bool gxTv_Sdtgxpl_ChartFormat_Colors_IsNull()
         {
            if ( gxTv_Sdtgxpl_ChartFormat_Colors == null )
            {
               return true ;
            }
            return false ;
         }

         /// <summary>
         /// Only the saved tag name is reset; the Colors collection is left as it is.
         /// </summary>
         public void initialize( )
         {
            sTagName = "";
            return  ;
         }

         /// <summary>
         /// Working state of readxml, overwritten by each call on this instance.
         /// </summary>
         protected short readOk;
         protected short nOutParmCount ;
         protected string sTagName ;
         protected System.Reflection.Assembly constructorCallingAssembly ;
         protected IGxContext context ;
    }
    
    /// <summary>
    /// Both members are strings whose null state is the empty string, so the _IsNull methods return
    /// false and writexml writes both elements whether or not they are empty.
    /// </summary>
    [Serializable()]
    public  class Sdtgxpl_ChartFormat_ValueColorPair : GxUserType
    {
        public Sdtgxpl_ChartFormat_ValueColorPair ()
        {
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        public Sdtgxpl_ChartFormat_ValueColorPair (IGxContext context)
        {
            this.context = context;
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                  string sName
                                  )
        {
            short GXSoapError = 1;
            sTagName = oReader.Name;
            if ( oReader.IsSimple == 0 )
            {
               GXSoapError = oReader.Read();
               nOutParmCount = 0;
               // Value and Color are checked in that order by separate ifs, so a single pass can
               // read both when Value comes first, while Color followed by Value takes two passes.
               // The pass count only matters when a pass matches nothing.
               while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
               {
                  readOk = (short)(0);
                  if ( StringUtil.StrCmp(oReader.LocalName, "Value") == 0 )
                  {
                     // Takes the text content as is; the GXSoapError test below uses the previous
                     // Read's result.
                     gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value = oReader.Value;
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "Color") == 0 )
                  {
                     gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color = oReader.Value;
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  nOutParmCount = (short)(nOutParmCount+1);
                  if ( readOk == 0 )
                  {
                     // Example: a pair whose first child is unknown ends with -1 and a line naming
                     // the pair element in context.sSOAPErrMsg.
                     context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                     GXSoapError = (short)(nOutParmCount*-1);
                  }
               }
            }
            return GXSoapError ;
         }

         public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                       string sName,
                                       string sNameSpace
                                       )
         {
            // Defaults to the qualified XML name gxpl_ChartFormat.ValueColorPair, the same name
            // the Colors collection is created with.
            if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
            {
               sName = "gxpl_ChartFormat.ValueColorPair";
            }
            if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
            {
               sNameSpace = "GXplorerServices";
            }
            oWriter.WriteStartElement(sName);
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            // Right-trimmed, so a Value or Color with trailing spaces comes back without them
            // after a read.
            oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value));
            oWriter.WriteElement("Color", StringUtil.RTrim( gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color));
            oWriter.WriteEndElement();
         }

         public override void ToJSON( )
         {
            AddObjectProperty("Value", gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value);
            AddObjectProperty("Color", gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color);
         }

         public string gxTpr_Value
         {
            get {
               return gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value ;
            }

            set {
               gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value = value;
            }

         }

         /// <summary>
         /// Clears to the empty string rather than null, so the written element stays present but
         /// empty.
         /// </summary>
         public void gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value_SetNull()
         {
            gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value = "";
            return  ;
         }

         public bool gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value_IsNull()
         {
            return false ;
         }
         public string gxTpr_Color
         {
            get {
               return gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color ;
            }

            set {
               gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color = value;
            }

         }

         public void gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color_SetNull()
         {
            gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color = "";
            return  ;
         }

         public bool gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color_IsNull()
         {
            return false ;
         }

         /// <summary>
         /// Both constructors call this, so a new pair writes empty Value and Color elements rather
         /// than null ones.
         /// </summary>
         public void initialize( )
         {
            gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value = "";
            gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color = "";
            sTagName = "";
            return  ;
         }

         protected short readOk;
         protected short nOutParmCount ;
         protected string gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Value ;
         protected string gxTv_Sdtgxpl_ChartFormat_ValueColorPair_Color ;
         protected string sTagName ;
         protected System.Reflection.Assembly constructorCallingAssembly ;
         protected IGxContext context ;
    }
}
