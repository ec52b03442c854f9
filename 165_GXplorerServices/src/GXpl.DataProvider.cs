/*
 * Holds the description of a data provider as a serializable GeneXus structured type: an error
 * text, a name, an output structure, a collection flag, and collections of fields and parameters.
 * readxml fills these members from an XML element, writexml writes them back under a chosen
 * element name and namespace, and ToJSON adds them as JSON properties. The object members start
 * null and are created on first access through their gxTpr properties, or when readxml meets their
 * element. Only non-null object members are emitted by writexml and ToJSON, while initialize,
 * called by both constructors, sets the strings to empty.
 */
using System;
namespace GXplorer.Services{
    using GeneXus.Application;
    using GeneXus.Utils;
    
    /// <summary>
    /// String members use the empty string as their null state, so their _IsNull methods return
    /// false whatever the value; the object members use a real null, which the matching _IsNull
    /// methods report.
    /// </summary>
    [Serializable()]
    public  class Sdtgxpl_DataproviderInfo : GxUserType
    {
        /// <summary>
        /// A null collection is left out of XML and JSON output, while an empty one is written as
        /// an empty element.
        /// </summary>
        [ObjectCollection(ItemType=typeof(Sdtgxpl_Field))]
        protected GeneXus.Utils.IGxCollection gxTv_Sdtgxpl_DataproviderInfo_Fields=null ;
        [ObjectCollection(ItemType=typeof(Sdtgxpl_Parameter))]
        protected GeneXus.Utils.IGxCollection gxTv_Sdtgxpl_DataproviderInfo_Parameters=null ;
        protected Sdtgxpl_SDTItem gxTv_Sdtgxpl_DataproviderInfo_Outputsdt=null ;
        public Sdtgxpl_DataproviderInfo ()
        {
            // Records the calling assembly; initialize then makes the string members start as
            // empty strings rather than null.
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        public Sdtgxpl_DataproviderInfo (IGxContext context)
        {
            this.context = context;
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        /// <summary>
        /// Parses the children of the current element until its closing tag and returns a positive
        /// value on success or a negative pass count on failure. The checks are separate ifs, not
        /// else-ifs, so one loop pass can consume several consecutive known elements in the order
        /// ErrDsc, Name, OutputSDT, IsCollection, Fields, Parameters; a pass that matches none of
        /// them counts as an error.
        /// </summary>
        public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                  string sName
                                  )
        {
            short GXSoapError = 1;
            // The element name is kept on the instance so the loop can recognize this element's
            // end tag; nested readxml calls on member objects keep their own.
            sTagName = oReader.Name;
            // A simple element leaves every member unchanged and returns 1.
            if ( oReader.IsSimple == 0 )
            {
               GXSoapError = oReader.Read();
               nOutParmCount = 0;
               // Continues while the reader is not on a node named like the outer element, or is
               // on one of node type 1, and no read has failed, so a child sharing the parent's
               // name does not end the loop by itself.
               while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
               {
                  // readOk marks whether this pass matched at least one known element and is reset
                  // on every pass.
                  readOk = (short)(0);
                  if ( StringUtil.StrCmp(oReader.LocalName, "ErrDsc") == 0 )
                  {
                     gxTv_Sdtgxpl_DataproviderInfo_Errdsc = oReader.Value;
                     // GXSoapError here still holds the result of the previous Read, so a value
                     // taken after a failed read does not count as a match.
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
                  {
                     gxTv_Sdtgxpl_DataproviderInfo_Name = oReader.Value;
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "OutputSDT") == 0 )
                  {
                     // The output structure is created before its content is checked, so even an
                     // empty OutputSDT element leaves a non-null object that writexml will later
                     // emit.
                     if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null )
                     {
                        gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = new Sdtgxpl_SDTItem(context) ;
                     }
                     // The nested readxml runs only when the element has content or attributes;
                     // its return value, not a Read call, decides readOk.
                     if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                     {
                        GXSoapError = gxTv_Sdtgxpl_DataproviderInfo_Outputsdt.readxml(oReader, "OutputSDT");
                     }
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "IsCollection") == 0 )
                  {
                     // The texts true and 1 give true; other texts such as false, 0 or an empty
                     // value give false.
                     gxTv_Sdtgxpl_DataproviderInfo_Iscollection = (StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0) ? true : false;
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "Fields") == 0 )
                  {
                     if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
                     {
                        // Same lazy creation as the gxTpr_Fields getter, so an empty Fields
                        // element still produces an empty, non-null collection.
                        gxTv_Sdtgxpl_DataproviderInfo_Fields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
                     }
                     if ( oReader.IsSimple == 0 )
                     {
                        // Reads the Field children of the Fields wrapper into the collection.
                        GXSoapError = gxTv_Sdtgxpl_DataproviderInfo_Fields.readxmlcollection(oReader, "Fields", "Field");
                     }
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "Parameters") == 0 )
                  {
                     if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
                     {
                        gxTv_Sdtgxpl_DataproviderInfo_Parameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services");
                     }
                     if ( oReader.IsSimple == 0 )
                     {
                        GXSoapError = gxTv_Sdtgxpl_DataproviderInfo_Parameters.readxmlcollection(oReader, "Parameters", "Parameter");
                     }
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
                     GXSoapError = oReader.Read();
                  }
                  // nOutParmCount counts loop passes, not elements. Example: if the first pass
                  // reads ErrDsc and Name and the second pass meets an unknown element, the count
                  // becomes 2, an error line naming the outer tag is appended to
                  // context.sSOAPErrMsg, and the method returns -2, which also ends the loop.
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
            // An empty or all-blank name falls back to the type's own XML name, and an empty
            // namespace to GXplorerServices.
            if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
            {
               sName = "gxpl_DataproviderInfo";
            }
            if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
            {
               sNameSpace = "GXplorerServices";
            }
            oWriter.WriteStartElement(sName);
            // A namespace beginning with the ten-character marker [*:nosend] suppresses the xmlns
            // attribute, and the marker is stripped so the comparisons below see the bare
            // namespace. Example: [*:nosend]GXplorerServices writes no xmlns and leaves
            // GXplorerServices.
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            // Strings are written right-trimmed, so trailing spaces do not survive a write and
            // read round trip; ErrDsc, Name and IsCollection are written even when empty or false.
            oWriter.WriteElement("ErrDsc", StringUtil.RTrim( gxTv_Sdtgxpl_DataproviderInfo_Errdsc));
            oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_Sdtgxpl_DataproviderInfo_Name));
            if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt != null )
            {
               string sDateCnv="";
               // When this element is in GXplorerServices, the child gets the marker so it
               // inherits that namespace instead of repeating it; under any other namespace the
               // child declares GXplorerServices itself. Fields and Parameters repeat the same
               // choice.
               if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
               {
                  sDateCnv = "[*:nosend]GXplorerServices";
               }
               else
               {
                  sDateCnv = "GXplorerServices";
               }
               gxTv_Sdtgxpl_DataproviderInfo_Outputsdt.writexml(oWriter, "OutputSDT", sDateCnv);
            }
            oWriter.WriteElement("IsCollection", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_DataproviderInfo_Iscollection)));
            if ( gxTv_Sdtgxpl_DataproviderInfo_Fields != null )
            {
               string sDateCnv="";
               if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
               {
                  sDateCnv = "[*:nosend]GXplorerServices";
               }
               else
               {
                  sDateCnv = "GXplorerServices";
               }
               // Writes a Fields wrapper with one Field element per item.
               gxTv_Sdtgxpl_DataproviderInfo_Fields.writexmlcollection(oWriter, "Fields", sDateCnv, "Field", sDateCnv);
            }
            if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters != null )
            {
               string sDateCnv="";
               if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
               {
                  sDateCnv = "[*:nosend]GXplorerServices";
               }
               else
               {
                  sDateCnv = "GXplorerServices";
               }
               gxTv_Sdtgxpl_DataproviderInfo_Parameters.writexmlcollection(oWriter, "Parameters", sDateCnv, "Parameter", sDateCnv);
            }
            oWriter.WriteEndElement();
         }

         /// <summary>
         /// Object members are added only when non-null, so reading gxTpr_Fields or
         /// gxTpr_Parameters beforehand makes an empty collection appear in the output.
         /// </summary>
         public override void ToJSON( )
         {
            AddObjectProperty("ErrDsc", gxTv_Sdtgxpl_DataproviderInfo_Errdsc);
            AddObjectProperty("Name", gxTv_Sdtgxpl_DataproviderInfo_Name);
            if (gxTv_Sdtgxpl_DataproviderInfo_Outputsdt != null)
            {
               AddObjectProperty("OutputSDT", gxTv_Sdtgxpl_DataproviderInfo_Outputsdt);
            }
            AddObjectProperty("IsCollection", gxTv_Sdtgxpl_DataproviderInfo_Iscollection);
            if (gxTv_Sdtgxpl_DataproviderInfo_Fields != null)
            {
               AddObjectProperty("Fields", gxTv_Sdtgxpl_DataproviderInfo_Fields);
            }
            if (gxTv_Sdtgxpl_DataproviderInfo_Parameters != null)
            {
               AddObjectProperty("Parameters", gxTv_Sdtgxpl_DataproviderInfo_Parameters);
            }
         }

         public string gxTpr_Errdsc
         {
            get {
               return gxTv_Sdtgxpl_DataproviderInfo_Errdsc ;
            }

            set {
               gxTv_Sdtgxpl_DataproviderInfo_Errdsc = value;
            }

         }

         /// <summary>
         /// Setting the empty string rather than null means writexml and ToJSON see an empty text
         /// here after a SetNull.
         /// </summary>
         public void gxTv_Sdtgxpl_DataproviderInfo_Errdsc_SetNull()
         {
            gxTv_Sdtgxpl_DataproviderInfo_Errdsc = "";
            return  ;
         }

         public bool gxTv_Sdtgxpl_DataproviderInfo_Errdsc_IsNull()
         {
            return false ;
         }
         public string gxTpr_Name
         {
            get {
               return gxTv_Sdtgxpl_DataproviderInfo_Name ;
            }

            set {
               gxTv_Sdtgxpl_DataproviderInfo_Name = value;
            }

         }

         public void gxTv_Sdtgxpl_DataproviderInfo_Name_SetNull()
         {
            gxTv_Sdtgxpl_DataproviderInfo_Name = "";
            return  ;
         }

         public bool gxTv_Sdtgxpl_DataproviderInfo_Name_IsNull()
         {
            return false ;
         }
         /// <summary>
         /// The getter creates an empty Sdtgxpl_SDTItem on first read, so merely reading this
         /// property makes the matching _IsNull return false and adds OutputSDT to later output.
         /// </summary>
         public Sdtgxpl_SDTItem gxTpr_Outputsdt
         {
            get {
               if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null )
               {
                  gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = new Sdtgxpl_SDTItem(context);
               }
               return gxTv_Sdtgxpl_DataproviderInfo_Outputsdt ;
            }

            set {
               gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = value;
            }

         }

         /// <summary>
         /// Setting null removes OutputSDT from XML and JSON output until the property is read or
         /// assigned again.
         /// </summary>
         public void gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_SetNull()
         {
            gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = null;
            return  ;
         }

         public bool gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_IsNull()
         {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null )
            {
               return true ;
            }
            return false ;
         }
         public bool gxTpr_Iscollection
         {
            get {
               return gxTv_Sdtgxpl_DataproviderInfo_Iscollection ;
            }

            set {
               gxTv_Sdtgxpl_DataproviderInfo_Iscollection = value;
            }

         }

         public void gxTv_Sdtgxpl_DataproviderInfo_Iscollection_SetNull()
         {
            gxTv_Sdtgxpl_DataproviderInfo_Iscollection = false;
            return  ;
         }

         public bool gxTv_Sdtgxpl_DataproviderInfo_Iscollection_IsNull()
         {
            return false ;
         }
         /// <summary>
         /// Returns the stored collection object itself, creating an empty one on first access, so
         /// items added through it become part of this instance.
         /// </summary>
         public GeneXus.Utils.IGxCollection gxTpr_Fields
         {
            get {
               if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
               {
                  gxTv_Sdtgxpl_DataproviderInfo_Fields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
               }
               return gxTv_Sdtgxpl_DataproviderInfo_Fields ;
            }

            set {
               gxTv_Sdtgxpl_DataproviderInfo_Fields = value;
            }

         }

         public void gxTv_Sdtgxpl_DataproviderInfo_Fields_SetNull()
         {
            gxTv_Sdtgxpl_DataproviderInfo_Fields = null;
            return  ;
         }

         public bool gxTv_Sdtgxpl_DataproviderInfo_Fields_IsNull()
         {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
            {
               return true ;
            }
            return false ;
         }
         public GeneXus.Utils.IGxCollection gxTpr_Parameters
         {
            get {
               if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
               {
                  gxTv_Sdtgxpl_DataproviderInfo_Parameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services");
               }
               return gxTv_Sdtgxpl_DataproviderInfo_Parameters ;
            }

            set {
               gxTv_Sdtgxpl_DataproviderInfo_Parameters = value;
            }

         }

         public void gxTv_Sdtgxpl_DataproviderInfo_Parameters_SetNull()
         {
            gxTv_Sdtgxpl_DataproviderInfo_Parameters = null;
            return  ;
         }

         public bool gxTv_Sdtgxpl_DataproviderInfo_Parameters_IsNull()
         {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
            {
               return true ;
            }
            return false ;
         }

         /// <summary>
         /// Only the string members and the saved tag name are reset; object members and the flag
         /// keep their values.
         /// </summary>
         public void initialize( )
         {
            gxTv_Sdtgxpl_DataproviderInfo_Errdsc = "";
            gxTv_Sdtgxpl_DataproviderInfo_Name = "";
            sTagName = "";
            return  ;
         }

         protected bool gxTv_Sdtgxpl_DataproviderInfo_Iscollection;
         /// <summary>
         /// Working state of readxml, overwritten on every call.
         /// </summary>
         protected short readOk;
         protected short nOutParmCount ;
         protected string gxTv_Sdtgxpl_DataproviderInfo_Errdsc ;
         protected string gxTv_Sdtgxpl_DataproviderInfo_Name ;
         protected string sTagName ;
         protected System.Reflection.Assembly constructorCallingAssembly ;
         protected IGxContext context ;
    }
}
