/*
 * Holds one field's settings and moves them to and from XML and JSON. The settings are nine text
 * values, one boolean flag, two collections and four nested objects. readxml walks the child
 * elements of the reader's current node and fills the matching members, handing collections and
 * nested objects to their own readers. writexml and ToJSON emit the same members in a fixed order
 * and skip any collection or nested object that is still null. The gxTpr_ getters for those
 * members create an empty instance on first use, so merely reading one makes it appear in later
 * output.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GXplorer.Services
{
   /// <summary>
   /// Serializable record built on GxUserType; ToJSON relies on the inherited AddObjectProperty,
   /// and readxml and writexml override the base XML hooks.
   /// </summary>
   [Serializable()]
   public class Sdtgxpl_Field : GxUserType
   {
      /// <summary>
      /// Parameterless form leaves context unset, so any collection or nested object this instance
      /// creates later receives a null context.
      /// </summary>
      public Sdtgxpl_Field( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         // Runs after the calling assembly is recorded; it gives every text member an empty string
         // before any reader or writer can touch them.
         initialize();
      }

      /// <summary>
      /// Stores the context first, because the lazy getters and readxml pass this same context to
      /// every collection and nested object they create.
      /// </summary>
      public Sdtgxpl_Field( IGxContext context )
      {
         this.context = context;

         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Fills this instance from the element the reader is positioned on and returns a status: a
      /// positive value means success, and a negative value is minus the number of loop passes made
      /// when a pass recognised nothing. Fields without a matching element keep their previous
      /// values.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         // Starts positive so that an element the reader reports as simple returns success without
         // changing any member.
         short GXSoapError = 1;
         // The opening tag's name is kept so the loop can recognise the matching closing tag;
         // readxml ignores the sName argument.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            // Steps from the opening tag onto the first child node; the status of that read
            // controls whether the loop starts at all.
            GXSoapError = oReader.Read();
            // Counts loop passes, not elements, and feeds the negative error code built at the end
            // of a failed pass.
            nOutParmCount = 0;
            // Stops on a node with the same name as the opening tag unless its node type is 1, or
            // as soon as a read returns a non-positive status. A nested element that happens to
            // reuse the outer tag name therefore does not end the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Reset on each pass; a pass in which none of the checks below matches leaves it at
               // 0 and turns into an error.
               readOk = 0;
               // The checks run in sequence and each match advances the reader. Several
               // consecutive elements can therefore be consumed in one pass when they arrive in
               // this order (for example Name, Caption, DataField). Elements arriving in a
               // different order are picked up on later passes.
               if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     // Reflects the status of the read that brought the reader to this element,
                     // not the read that follows.
                     readOk = 1;
                  }
                  // Moves past the value so the next check in this pass sees the following
                  // element.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Caption") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Caption = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DataField") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Datafield = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "GXType") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Gxtype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "IsPercentage") == 0 )
               {
                  // Only the exact texts "true" or "1" give true; "True", "yes" or an empty value
                  // all give false.
                  gxTv_Sdtgxpl_Field_Ispercentage = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0)?1:0));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Subtotals") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Subtotals = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CanDragToPages") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Candragtopages = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Style") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Style = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The collection is created even when the element is empty, so an empty
               // ConditionalStyles element leaves a non-null collection that writexml will emit
               // later.
               if ( StringUtil.StrCmp(oReader.LocalName, "ConditionalStyles") == 0 )
               {
                  if ( gxTv_Sdtgxpl_Field_Conditionalstyles == null )
                  {
                     gxTv_Sdtgxpl_Field_Conditionalstyles = new GxObjectCollection( context, "gxpl_ConditionalStyle", "GXplorerServices", "Sdtgxpl_ConditionalStyle", "GXplorer.Services");
                  }
                  // Items are read only when the element has content; readxmlcollection takes the
                  // collection tag and the per-item tag "Item".
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_Sdtgxpl_Field_Conditionalstyles.readxmlcollection(oReader, "ConditionalStyles", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Steps past the collection's closing node so the following checks see the next
                  // sibling.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ValuesStyles") == 0 )
               {
                  if ( gxTv_Sdtgxpl_Field_Valuesstyles == null )
                  {
                     gxTv_Sdtgxpl_Field_Valuesstyles = new GxObjectCollection( context, "gxpl_ValueStyle", "GXplorerServices", "Sdtgxpl_ValueStyle", "GXplorer.Services");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_Sdtgxpl_Field_Valuesstyles.readxmlcollection(oReader, "ValuesStyles", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Nested objects are created on demand and then parse themselves, using the same
               // status convention as this method.
               if ( StringUtil.StrCmp(oReader.LocalName, "Axis") == 0 )
               {
                  if ( gxTv_Sdtgxpl_Field_Axis == null )
                  {
                     gxTv_Sdtgxpl_Field_Axis = new Sdtgxpl_Field_Axis(context);
                  }
                  // Also delegates when the element is simple but carries attributes, so
                  // attribute-only content is not lost.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_Sdtgxpl_Field_Axis.readxml(oReader, "Axis");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Picture") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Picture = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Color") == 0 )
               {
                  gxTv_Sdtgxpl_Field_Color = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ExpandCollapse") == 0 )
               {
                  if ( gxTv_Sdtgxpl_Field_Expandcollapse == null )
                  {
                     gxTv_Sdtgxpl_Field_Expandcollapse = new Sdtgxpl_Field_ExpandCollapse(context);
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_Sdtgxpl_Field_Expandcollapse.readxml(oReader, "ExpandCollapse");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Order") == 0 )
               {
                  if ( gxTv_Sdtgxpl_Field_Order == null )
                  {
                     gxTv_Sdtgxpl_Field_Order = new Sdtgxpl_Field_Order(context);
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_Sdtgxpl_Field_Order.readxml(oReader, "Order");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Filter") == 0 )
               {
                  if ( gxTv_Sdtgxpl_Field_Filter == null )
                  {
                     gxTv_Sdtgxpl_Field_Filter = new Sdtgxpl_Field_Filter(context);
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_Sdtgxpl_Field_Filter.readxml(oReader, "Filter");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counted once per pass, whether or not anything was recognised.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
                  // With three passes made and the third matching nothing, the status becomes -3.
                  // That value ends the loop and is returned, and a line naming the outer tag is
                  // appended to the context's SOAP error message.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // Returns 1 for a simple element, otherwise the status of the last read or the negative
         // pass count.
         return GXSoapError ;
      }

      /// <summary>
      /// Writes one element holding every text and flag member, plus each collection and nested
      /// object that is not null, in the fixed order Name through Filter.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         string sNameSpace1;
         // A blank or all-space name falls back to the element name gxpl_Field.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "gxpl_Field";
         }
         // A blank namespace falls back to GXplorerServices, so the element carries an xmlns
         // attribute.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXplorerServices";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" means the parent has
         // already declared it, so no xmlns attribute is written.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Strips the marker: "[*:nosend]GXplorerServices" has 26 characters, and Right keeps
            // the last 16, leaving "GXplorerServices" for the child comparisons below.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Text members are right-trimmed before writing, so trailing spaces are not sent.
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Name));
         oWriter.WriteElement("Caption", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Caption));
         oWriter.WriteElement("DataField", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Datafield));
         oWriter.WriteElement("GXType", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Gxtype));
         // The flag is written through BoolToStr, and readxml reads back only "true" or "1" as
         // true.
         oWriter.WriteElement("IsPercentage", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_Field_Ispercentage)));
         oWriter.WriteElement("Subtotals", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Subtotals));
         oWriter.WriteElement("CanDragToPages", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Candragtopages));
         oWriter.WriteElement("Style", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Style));
         // A null collection is omitted entirely, while an empty but created one is still written
         // as an element.
         if ( gxTv_Sdtgxpl_Field_Conditionalstyles != null )
         {
            // When this element is already in GXplorerServices, children get the marker prefix so
            // they do not repeat the xmlns declaration. Otherwise they get the plain namespace and
            // declare it themselves.
            if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXplorerServices";
            }
            else
            {
               sNameSpace1 = "GXplorerServices";
            }
            gxTv_Sdtgxpl_Field_Conditionalstyles.writexmlcollection(oWriter, "ConditionalStyles", sNameSpace1, "Item", sNameSpace1);
         }
         if ( gxTv_Sdtgxpl_Field_Valuesstyles != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXplorerServices";
            }
            else
            {
               sNameSpace1 = "GXplorerServices";
            }
            gxTv_Sdtgxpl_Field_Valuesstyles.writexmlcollection(oWriter, "ValuesStyles", sNameSpace1, "Item", sNameSpace1);
         }
         // Axis is written between ValuesStyles and Picture; readxml picks it up in a single pass
         // only if the same order is kept.
         if ( gxTv_Sdtgxpl_Field_Axis != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXplorerServices";
            }
            else
            {
               sNameSpace1 = "GXplorerServices";
            }
            gxTv_Sdtgxpl_Field_Axis.writexml(oWriter, "Axis", sNameSpace1);
         }
         // Picture and Color are always written, even when empty.
         oWriter.WriteElement("Picture", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Picture));
         oWriter.WriteElement("Color", StringUtil.RTrim( gxTv_Sdtgxpl_Field_Color));
         // ExpandCollapse, Order and Filter follow the same rule as the collections: they are
         // omitted when null, and the child namespace is chosen the same way.
         if ( gxTv_Sdtgxpl_Field_Expandcollapse != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXplorerServices";
            }
            else
            {
               sNameSpace1 = "GXplorerServices";
            }
            gxTv_Sdtgxpl_Field_Expandcollapse.writexml(oWriter, "ExpandCollapse", sNameSpace1);
         }
         if ( gxTv_Sdtgxpl_Field_Order != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXplorerServices";
            }
            else
            {
               sNameSpace1 = "GXplorerServices";
            }
            gxTv_Sdtgxpl_Field_Order.writexml(oWriter, "Order", sNameSpace1);
         }
         if ( gxTv_Sdtgxpl_Field_Filter != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXplorerServices";
            }
            else
            {
               sNameSpace1 = "GXplorerServices";
            }
            gxTv_Sdtgxpl_Field_Filter.writexml(oWriter, "Filter", sNameSpace1);
         }
         // Closes the element opened at the start, after every child has been written.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Adds the same members under the same names and order as writexml through the inherited
      /// AddObjectProperty, so the JSON and XML shapes match.
      /// </summary>
      public override void ToJSON( )
      {
         AddObjectProperty("Name", gxTv_Sdtgxpl_Field_Name);
         AddObjectProperty("Caption", gxTv_Sdtgxpl_Field_Caption);
         AddObjectProperty("DataField", gxTv_Sdtgxpl_Field_Datafield);
         AddObjectProperty("GXType", gxTv_Sdtgxpl_Field_Gxtype);
         // The flag is added as a boolean value rather than as text.
         AddObjectProperty("IsPercentage", gxTv_Sdtgxpl_Field_Ispercentage);
         AddObjectProperty("Subtotals", gxTv_Sdtgxpl_Field_Subtotals);
         AddObjectProperty("CanDragToPages", gxTv_Sdtgxpl_Field_Candragtopages);
         AddObjectProperty("Style", gxTv_Sdtgxpl_Field_Style);
         // Null collections and nested objects are left out of the JSON, mirroring writexml.
         if ( gxTv_Sdtgxpl_Field_Conditionalstyles != null )
         {
            AddObjectProperty("ConditionalStyles", gxTv_Sdtgxpl_Field_Conditionalstyles);
         }
         if ( gxTv_Sdtgxpl_Field_Valuesstyles != null )
         {
            AddObjectProperty("ValuesStyles", gxTv_Sdtgxpl_Field_Valuesstyles);
         }
         if ( gxTv_Sdtgxpl_Field_Axis != null )
         {
            AddObjectProperty("Axis", gxTv_Sdtgxpl_Field_Axis);
         }
         AddObjectProperty("Picture", gxTv_Sdtgxpl_Field_Picture);
         AddObjectProperty("Color", gxTv_Sdtgxpl_Field_Color);
         if ( gxTv_Sdtgxpl_Field_Expandcollapse != null )
         {
            AddObjectProperty("ExpandCollapse", gxTv_Sdtgxpl_Field_Expandcollapse);
         }
         if ( gxTv_Sdtgxpl_Field_Order != null )
         {
            AddObjectProperty("Order", gxTv_Sdtgxpl_Field_Order);
         }
         if ( gxTv_Sdtgxpl_Field_Filter != null )
         {
            AddObjectProperty("Filter", gxTv_Sdtgxpl_Field_Filter);
         }
      }

      /// <summary>
      /// Plain pass-through accessor; the setter does not trim or check the value.
      /// </summary>
      public string gxTpr_Name
      {
         get {
            return gxTv_Sdtgxpl_Field_Name ;
         }

         set {
            gxTv_Sdtgxpl_Field_Name = value;
         }

      }

      /// <summary>
      /// Setting null on a text member stores an empty string rather than null.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Name_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Name = "" ;
         return  ;
      }

      /// <summary>
      /// Text and flag members never report null, even after their SetNull call.
      /// </summary>
      public bool gxTv_Sdtgxpl_Field_Name_IsNull( )
      {
         return false ;
      }

      public string gxTpr_Caption
      {
         get {
            return gxTv_Sdtgxpl_Field_Caption ;
         }

         set {
            gxTv_Sdtgxpl_Field_Caption = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Caption_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Caption = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Caption_IsNull( )
      {
         return false ;
      }

      public string gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_Field_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_Field_Datafield = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Datafield_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Datafield = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Datafield_IsNull( )
      {
         return false ;
      }

      public string gxTpr_Gxtype
      {
         get {
            return gxTv_Sdtgxpl_Field_Gxtype ;
         }

         set {
            gxTv_Sdtgxpl_Field_Gxtype = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Gxtype_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Gxtype = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Gxtype_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Flag accessor; initialize leaves it false because it does not assign it.
      /// </summary>
      public bool gxTpr_Ispercentage
      {
         get {
            return gxTv_Sdtgxpl_Field_Ispercentage ;
         }

         set {
            gxTv_Sdtgxpl_Field_Ispercentage = value;
         }

      }

      /// <summary>
      /// Null for the flag means false.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Ispercentage_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Ispercentage = false ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Ispercentage_IsNull( )
      {
         return false ;
      }

      public string gxTpr_Subtotals
      {
         get {
            return gxTv_Sdtgxpl_Field_Subtotals ;
         }

         set {
            gxTv_Sdtgxpl_Field_Subtotals = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Subtotals_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Subtotals = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Subtotals_IsNull( )
      {
         return false ;
      }

      public string gxTpr_Candragtopages
      {
         get {
            return gxTv_Sdtgxpl_Field_Candragtopages ;
         }

         set {
            gxTv_Sdtgxpl_Field_Candragtopages = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Candragtopages_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Candragtopages = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Candragtopages_IsNull( )
      {
         return false ;
      }

      public string gxTpr_Style
      {
         get {
            return gxTv_Sdtgxpl_Field_Style ;
         }

         set {
            gxTv_Sdtgxpl_Field_Style = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Style_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Style = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Style_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The first read creates an empty collection of Sdtgxpl_ConditionalStyle items. After that,
      /// writexml and ToJSON emit the collection even if nothing was added.
      /// </summary>
      public GeneXus.Utils.IGxCollection gxTpr_Conditionalstyles
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Conditionalstyles == null )
            {
               gxTv_Sdtgxpl_Field_Conditionalstyles = new GxObjectCollection( context, "gxpl_ConditionalStyle", "GXplorerServices", "Sdtgxpl_ConditionalStyle", "GXplorer.Services");
            }
            return gxTv_Sdtgxpl_Field_Conditionalstyles ;
         }

         // Assigning null here is the same as calling the SetNull method below.
         set {
            gxTv_Sdtgxpl_Field_Conditionalstyles = value;
         }

      }

      /// <summary>
      /// Clearing the collection to null removes it from both XML and JSON output.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Conditionalstyles_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Conditionalstyles = null;
         return  ;
      }

      /// <summary>
      /// True only while the collection has not been created, either by this getter or by readxml.
      /// </summary>
      public bool gxTv_Sdtgxpl_Field_Conditionalstyles_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Field_Conditionalstyles == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same lazy creation as ConditionalStyles, with Sdtgxpl_ValueStyle as the item type.
      /// </summary>
      public GeneXus.Utils.IGxCollection gxTpr_Valuesstyles
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Valuesstyles == null )
            {
               gxTv_Sdtgxpl_Field_Valuesstyles = new GxObjectCollection( context, "gxpl_ValueStyle", "GXplorerServices", "Sdtgxpl_ValueStyle", "GXplorer.Services");
            }
            return gxTv_Sdtgxpl_Field_Valuesstyles ;
         }

         set {
            gxTv_Sdtgxpl_Field_Valuesstyles = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Valuesstyles_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Valuesstyles = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Valuesstyles_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Field_Valuesstyles == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Creates an empty Axis on first read using this instance's context, after which it is
      /// always written.
      /// </summary>
      public Sdtgxpl_Field_Axis gxTpr_Axis
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Axis == null )
            {
               gxTv_Sdtgxpl_Field_Axis = new Sdtgxpl_Field_Axis(context);
            }
            return gxTv_Sdtgxpl_Field_Axis ;
         }

         set {
            gxTv_Sdtgxpl_Field_Axis = value;
         }
      }

      /// <summary>
      /// Resets Axis to null so it is omitted again until read or assigned.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Axis_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Axis = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Axis_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Field_Axis == null )
         {
            return true ;
         }
         return false ;
      }

      public string gxTpr_Picture
      {
         get {
            return gxTv_Sdtgxpl_Field_Picture ;
         }

         set {
            gxTv_Sdtgxpl_Field_Picture = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Picture_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Picture = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Picture_IsNull( )
      {
         return false ;
      }

      public string gxTpr_Color
      {
         get {
            return gxTv_Sdtgxpl_Field_Color ;
         }

         set {
            gxTv_Sdtgxpl_Field_Color = value;
         }

      }

      public void gxTv_Sdtgxpl_Field_Color_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Color = "" ;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Color_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same lazy creation pattern as Axis, for the ExpandCollapse object.
      /// </summary>
      public Sdtgxpl_Field_ExpandCollapse gxTpr_Expandcollapse
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Expandcollapse == null )
            {
               gxTv_Sdtgxpl_Field_Expandcollapse = new Sdtgxpl_Field_ExpandCollapse(context);
            }
            return gxTv_Sdtgxpl_Field_Expandcollapse ;
         }

         set {
            gxTv_Sdtgxpl_Field_Expandcollapse = value;
         }
      }

      public void gxTv_Sdtgxpl_Field_Expandcollapse_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Expandcollapse = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Expandcollapse_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Field_Expandcollapse == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same lazy creation pattern as Axis, for the Order object.
      /// </summary>
      public Sdtgxpl_Field_Order gxTpr_Order
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Order == null )
            {
               gxTv_Sdtgxpl_Field_Order = new Sdtgxpl_Field_Order(context);
            }
            return gxTv_Sdtgxpl_Field_Order ;
         }

         set {
            gxTv_Sdtgxpl_Field_Order = value;
         }
      }

      public void gxTv_Sdtgxpl_Field_Order_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Order = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Order_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Field_Order == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same lazy creation pattern as Axis, for the Filter object.
      /// </summary>
      public Sdtgxpl_Field_Filter gxTpr_Filter
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Filter == null )
            {
               gxTv_Sdtgxpl_Field_Filter = new Sdtgxpl_Field_Filter(context);
            }
            return gxTv_Sdtgxpl_Field_Filter ;
         }

         set {
            gxTv_Sdtgxpl_Field_Filter = value;
         }
      }

      /// <summary>
      /// Resets Filter to null so it is omitted from output until it is recreated.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Filter_SetNull( )
      {
         gxTv_Sdtgxpl_Field_Filter = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Field_Filter_IsNull( )
      {
         if ( gxTv_Sdtgxpl_Field_Filter == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Public, so calling it later resets the text members to empty strings. It leaves the flag
      /// and all collections and nested objects as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Field_Name = "";
         gxTv_Sdtgxpl_Field_Caption = "";
         gxTv_Sdtgxpl_Field_Datafield = "";
         gxTv_Sdtgxpl_Field_Gxtype = "";
         gxTv_Sdtgxpl_Field_Subtotals = "";
         gxTv_Sdtgxpl_Field_Candragtopages = "";
         gxTv_Sdtgxpl_Field_Style = "";
         gxTv_Sdtgxpl_Field_Picture = "";
         gxTv_Sdtgxpl_Field_Color = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Working state for readxml: 1 when the current pass recognised at least one element.
      /// </summary>
      protected short readOk ;
      /// <summary>
      /// Working state for readxml, kept as a field between passes of one call.
      /// </summary>
      protected short nOutParmCount ;
      protected string gxTv_Sdtgxpl_Field_Name ;
      protected string gxTv_Sdtgxpl_Field_Caption ;
      protected string gxTv_Sdtgxpl_Field_Datafield ;
      protected string gxTv_Sdtgxpl_Field_Gxtype ;
      protected string gxTv_Sdtgxpl_Field_Subtotals ;
      protected string gxTv_Sdtgxpl_Field_Candragtopages ;
      protected string gxTv_Sdtgxpl_Field_Style ;
      protected string gxTv_Sdtgxpl_Field_Picture ;
      protected string gxTv_Sdtgxpl_Field_Color ;
      /// <summary>
      /// Name of the element readxml is reading, used for loop termination and in the error
      /// message.
      /// </summary>
      protected string sTagName ;
      /// <summary>
      /// Defaults to false; only readxml, the setter and SetNull change it.
      /// </summary>
      protected bool gxTv_Sdtgxpl_Field_Ispercentage ;
      protected System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// Shared with every collection and nested object this instance creates.
      /// </summary>
      protected IGxContext context;
      /// <summary>
      /// Item type Sdtgxpl_ConditionalStyle matches the type name passed when the collection is
      /// created.
      /// </summary>
      [ObjectCollection(ItemType=typeof( Sdtgxpl_ConditionalStyle ))]
      protected IGxCollection gxTv_Sdtgxpl_Field_Conditionalstyles=null;
      [ObjectCollection(ItemType=typeof( Sdtgxpl_ValueStyle ))]
      protected IGxCollection gxTv_Sdtgxpl_Field_Valuesstyles=null;
      /// <summary>
      /// Nested objects start as null and stay out of XML and JSON output until read, assigned or
      /// fetched through their getter.
      /// </summary>
      protected Sdtgxpl_Field_Axis gxTv_Sdtgxpl_Field_Axis=null ;
      protected Sdtgxpl_Field_ExpandCollapse gxTv_Sdtgxpl_Field_Expandcollapse=null ;
      protected Sdtgxpl_Field_Order gxTv_Sdtgxpl_Field_Order=null ;
      protected Sdtgxpl_Field_Filter gxTv_Sdtgxpl_Field_Filter=null ;
   }

}
