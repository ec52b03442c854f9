/*
 * Holds one named entry with a list of string values and converts it to and from XML and JSON.
 * readxml walks the children of the current element and fills the name and the values collection.
 * It stops at the matching closing node, or at the first child it does not recognize. writexml
 * writes the same shape back, and ToJSON adds the same two properties. The values list is created
 * only on demand, and while it is null it is left out of both XML and JSON output. readxml reports
 * failures in the SOAP error text of the context passed to the constructor.
 */
using System;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXplorer.Services
{
   [Serializable]
	public class SdtQueryViewerItemDoubleClickData_Element : GeneXus.Utils.GxUserType
	{
		public SdtQueryViewerItemDoubleClickData_Element(  )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		public SdtQueryViewerItemDoubleClickData_Element(IGxContext context)
		{
			this.context = context;

			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		 public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1;
			// The opening tag's name is kept so the loop below can recognize the matching closing
			// node.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				 GXSoapError = (short)(oReader.Read());
				 nOutParmCount = 0;

				// The loop runs until it reaches a node named like the opening tag whose NodeType
				// is not 1. It also ends once a read or a failed match leaves GXSoapError at zero
				// or below.
				while ( (GXSoapError>0) && ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) )
				{
					readOk = 0;
					// The field tests are separate ifs, not else-ifs. After Name is consumed and
					// the reader advances, the same pass can also match Values.
					if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
					{
						gxTv_SdtQueryViewerItemDoubleClickData_Element_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Values") == 0 )
					{
						if ( gxTv_SdtQueryViewerItemDoubleClickData_Element_Values == null )
						{
							gxTv_SdtQueryViewerItemDoubleClickData_Element_Values = new GeneXus.Utils.GxSimpleCollection();
						}
						// An empty Values element still creates the collection, but leaves it with
						// no items.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtQueryViewerItemDoubleClickData_Element_Values.readxmlcollection(oReader, "Values", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// nOutParmCount counts loop passes, not fields. For example, a pass that
					// matches nothing on the third time round returns -3.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		 public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "QueryViewerItemDoubleClickData.Element";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXplorerServices";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" gets no xmlns
			// attribute, and the marker is then stripped. For example,
			// "[*:nosend]GXplorerServices" becomes "GXplorerServices".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtQueryViewerItemDoubleClickData_Element_Name));
			if ( gxTv_SdtQueryViewerItemDoubleClickData_Element_Values != null )
			{
				String sNameSpace1;
				// The collection is given the marked namespace when this element's namespace is
				// GXplorerServices, and the plain one otherwise.
				if (StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0)
				{
					sNameSpace1 = "[*:nosend]GXplorerServices";
				}
				else
				{
					sNameSpace1 = "GXplorerServices";
				}
				gxTv_SdtQueryViewerItemDoubleClickData_Element_Values.writexmlcollection(oWriter, "Values", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			AddObjectProperty("Name", gxTv_SdtQueryViewerItemDoubleClickData_Element_Name);
			if ( gxTv_SdtQueryViewerItemDoubleClickData_Element_Values != null)
			{
				AddObjectProperty("Values", gxTv_SdtQueryViewerItemDoubleClickData_Element_Values);
			}
		}


		public  string gxTpr_Name
		{
			get {
				return gxTv_SdtQueryViewerItemDoubleClickData_Element_Name; 
			}
			set {
				gxTv_SdtQueryViewerItemDoubleClickData_Element_Name = (string)(value);
			}
		}

		public void gxTv_SdtQueryViewerItemDoubleClickData_Element_Name_SetNull()
		{
			gxTv_SdtQueryViewerItemDoubleClickData_Element_Name = "";
			return;
		}

		/// <summary>
		/// This always returns false, because initialize and Name_SetNull store an empty string
		/// rather than null.
		/// </summary>
		public bool gxTv_SdtQueryViewerItemDoubleClickData_Element_Name_IsNull()
		{
			return false ;
		}

		public GeneXus.Utils.IGxCollection gxTpr_Values
		{
			// Reading this property creates an empty collection. From then on Values_IsNull is
			// false, and writexml and ToJSON both emit an empty Values entry.
			get {
				if ( gxTv_SdtQueryViewerItemDoubleClickData_Element_Values == null )
				{
					gxTv_SdtQueryViewerItemDoubleClickData_Element_Values = new GeneXus.Utils.GxSimpleCollection();
				}
				return gxTv_SdtQueryViewerItemDoubleClickData_Element_Values; 
			}
			set { 
				gxTv_SdtQueryViewerItemDoubleClickData_Element_Values = (GeneXus.Utils.IGxCollection)(value);
			}
		}

		public void gxTv_SdtQueryViewerItemDoubleClickData_Element_Values_SetNull()
		{
			gxTv_SdtQueryViewerItemDoubleClickData_Element_Values = null;
			return;
		}

		public bool gxTv_SdtQueryViewerItemDoubleClickData_Element_Values_IsNull()
		{
			if (gxTv_SdtQueryViewerItemDoubleClickData_Element_Values == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// The values collection is left null here. readxml and the Values getter are what build
		/// it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQueryViewerItemDoubleClickData_Element_Name = "";
			sTagName = "";
			return  ;
		}



		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtQueryViewerItemDoubleClickData_Element_Name;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		protected GeneXus.Application.IGxContext context;
		[GeneXus.Utils.ObjectCollection(ItemType=typeof( string ))]
		protected GeneXus.Utils.IGxCollection gxTv_SdtQueryViewerItemDoubleClickData_Element_Values=null ;
	}

}
