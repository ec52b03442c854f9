/*
 * Holds a set of Sdtgxpl_SDTItem entries as a serializable GeneXus structured type, read from and
 * written to an XML element whose Items wrapper holds one Item element per entry. readxml fills
 * the Items collection, writexml writes it back, and ToJSON adds it as the Items property. The
 * collection starts null and is created either by the gxTpr_Items getter or when readxml meets an
 * Items element.
 */
using System;
namespace GXplorer.Services{
    using GeneXus.Application;
    using GeneXus.Utils;
    
    [Serializable()]
    public  class Sdtgxpl_SDTStruct : GxUserType
    {
        [ObjectCollection(ItemType=typeof(Sdtgxpl_SDTItem))]
        protected GeneXus.Utils.IGxCollection gxTv_Sdtgxpl_SDTStruct_Items=null ;
        public Sdtgxpl_SDTStruct ()
        {
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        public Sdtgxpl_SDTStruct (IGxContext context)
        {
            this.context = context;
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                  string sName
                                  )
        {
            // Returns 1 for a simple element or when every pass found Items. A pass with any other
            // child appends an error line to context.sSOAPErrMsg and returns minus the pass count,
            // so an unknown child before Items gives -1.
            short GXSoapError = 1;
            sTagName = oReader.Name;
            if ( oReader.IsSimple == 0 )
            {
               GXSoapError = oReader.Read();
               nOutParmCount = 0;
               while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
               {
                  readOk = (short)(0);
                  if ( StringUtil.StrCmp(oReader.LocalName, "Items") == 0 )
                  {
                     if ( gxTv_Sdtgxpl_SDTStruct_Items == null )
                     {
                        // Created before the content check, so an empty Items element gives a
                        // non-null, empty collection that later output includes.
                        gxTv_Sdtgxpl_SDTStruct_Items = new GxObjectCollection( context, "gxpl_SDTItem", "GXplorerServices", "Sdtgxpl_SDTItem", "GXplorer.Services");
                     }
                     if ( oReader.IsSimple == 0 )
                     {
                        GXSoapError = gxTv_Sdtgxpl_SDTStruct_Items.readxmlcollection(oReader, "Items", "Item");
                     }
                     if ( GXSoapError > 0 )
                     {
                        readOk = (short)(1);
                     }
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
               sName = "gxpl_SDTStruct";
            }
            if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
            {
               sNameSpace = "GXplorerServices";
            }
            oWriter.WriteStartElement(sName);
            // The [*:nosend] marker suppresses the xmlns attribute and is removed, leaving the
            // bare namespace for the choice below.
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            if ( gxTv_Sdtgxpl_SDTStruct_Items != null )
            {
               string sDateCnv="";
               // Items inherit GXplorerServices from this element when it is in that namespace,
               // and declare it themselves otherwise.
               if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
               {
                  sDateCnv = "[*:nosend]GXplorerServices";
               }
               else
               {
                  sDateCnv = "GXplorerServices";
               }
               gxTv_Sdtgxpl_SDTStruct_Items.writexmlcollection(oWriter, "Items", sDateCnv, "Item", sDateCnv);
            }
            oWriter.WriteEndElement();
         }

         public override void ToJSON( )
         {
            // Only a non-null collection is added; reading gxTpr_Items first turns a null
            // collection into an empty Items property.
            if (gxTv_Sdtgxpl_SDTStruct_Items != null)
            {
               AddObjectProperty("Items", gxTv_Sdtgxpl_SDTStruct_Items);
            }
         }

         /// <summary>
         /// Returns the stored collection itself, creating an empty one on first access, so items
         /// added through it belong to this structure.
         /// </summary>
         public GeneXus.Utils.IGxCollection gxTpr_Items
         {
            get {
               if ( gxTv_Sdtgxpl_SDTStruct_Items == null )
               {
                  gxTv_Sdtgxpl_SDTStruct_Items = new GxObjectCollection( context, "gxpl_SDTItem", "GXplorerServices", "Sdtgxpl_SDTItem", "GXplorer.Services");
               }
               return gxTv_Sdtgxpl_SDTStruct_Items ;
            }

            set {
               gxTv_Sdtgxpl_SDTStruct_Items = value;
            }

         }

         /// <summary>
         /// Null removes Items from XML and JSON output until the getter or setter runs again.
         /// </summary>
         public void gxTv_Sdtgxpl_SDTStruct_Items_SetNull()
         {
            gxTv_Sdtgxpl_SDTStruct_Items = null;
            return  ;
         }

         public bool gxTv_Sdtgxpl_SDTStruct_Items_IsNull()
         {
            if ( gxTv_Sdtgxpl_SDTStruct_Items == null )
            {
               return true ;
            }
            return false ;
         }

         /// <summary>
         /// Resets only the saved tag name; the Items collection is not cleared.
         /// </summary>
         public void initialize( )
         {
            sTagName = "";
            return  ;
         }

         /// <summary>
         /// Working state of readxml, overwritten by each call.
         /// </summary>
         protected short readOk;
         protected short nOutParmCount ;
         protected string sTagName ;
         protected System.Reflection.Assembly constructorCallingAssembly ;
         protected IGxContext context ;
    }
}
