/*
 * A serializable record with an application namespace, an object name, an optional query-info
 * object and an optional collection of field items. It reads itself from XML and writes itself
 * back as XML, and it can also add its values as JSON properties. The nested object and the
 * collection start as null. They are created when their getters are first read or when readxml
 * meets their elements. writexml and ToJSON skip them while they are still null. readxml keeps its
 * working state in instance fields that are reset on each call.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Reflection;
namespace GXplorer.Services
{
	[Serializable]
	public class Sdtgxpl_SeriesCountPostInfo : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// context stays null on this path, so nested objects created later receive a null context.
		/// </summary>
		public Sdtgxpl_SeriesCountPostInfo( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public Sdtgxpl_SeriesCountPostInfo(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
									   String sName )
		{
			// Starting at 1 means a self-closing element (IsSimple nonzero) returns success
			// without reading any children.
			short nRet = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				nRet = oReader.Read();
				nOutParmCount = 0;
				// Loops until it reaches the end tag that matches the opening element's name, or
				// until a read fails. A matching name at an element start (node type 1) does not
				// stop the loop.
				while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
				{
					// readOk is reset on each pass. If none of the four element names below
					// matches the current node, the pass reports an error.
					readOk = 0;
					// These checks are separate ifs rather than else-if. Each branch reads past
					// its element, so the next check tests the following node, and several
					// consecutive fields can be consumed in one pass.
					if ( StringUtil.StrCmp(oReader.LocalName, "ApplicationNamespace") == 0 )
					{
						gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace = (String)(oReader.Value);
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "ObjectName") == 0 )
					{
						gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname = (String)(oReader.Value);
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "QueryInfo") == 0 )
					{
						if ( gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo == null )
						{
							gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
						}
						// The nested parser only runs if the element has content or attributes. An
						// empty QueryInfo element still leaves an allocated, default object.
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							nRet = gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo.readxml(oReader, "QueryInfo");
						}
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RuntimeFields") == 0 )
					{
						if ( gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields == null )
						{
							gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields = new GxObjectCollection(context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
						}
						// The collection's items are read from "Item" child elements, and only
						// when RuntimeFields has content.
						if ( oReader.IsSimple == 0 )
						{
							nRet = gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields.readxmlcollection(oReader, "RuntimeFields", "Item");
						}
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					// nOutParmCount counts passes. An unmatched node makes nRet the negative pass
					// number, for example -3 on the third pass, and that value also ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( );
						nRet = (short)(nOutParmCount*-1);
					}
				}
			}
			return nRet ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
									   String sName ,
									   String sNameSpace )
		{
			string sXMLNS;
			// A blank name falls back to the default element name, and a blank namespace falls
			// back to the default namespace.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxpl_SeriesCountPostInfo";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXplorerServices";
			}
			oWriter.WriteStartElement(sName);
			// The ten-character "[*:nosend]" prefix suppresses the xmlns attribute and is then
			// stripped. For example, "[*:nosend]GXplorerServices" writes no xmlns and leaves
			// sNameSpace as "GXplorerServices".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("ApplicationNamespace", StringUtil.RTrim( gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace));
			oWriter.WriteElement("ObjectName", StringUtil.RTrim( gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname));
			if ( gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo != null )
			{
				// When this element is already in GXplorerServices, the child gets the nosend
				// prefix so it does not repeat the namespace it inherits.
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sXMLNS = "[*:nosend]GXplorerServices";
				}
				else
				{
					sXMLNS = "GXplorerServices";
				}
				gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo.writexml(oWriter, "QueryInfo", sXMLNS);
			}
			if ( gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sXMLNS = "[*:nosend]GXplorerServices";
				}
				else
				{
					sXMLNS = "GXplorerServices";
				}
				gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields.writexmlcollection(oWriter, "RuntimeFields", sXMLNS, "Item", sXMLNS);
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Both strings are always emitted, even when empty. The nested members are read from the
		/// fields directly, so this does not trigger their lazy creation.
		/// </summary>
		public override void ToJSON()
		{
			AddObjectProperty("ApplicationNamespace", gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace);


			AddObjectProperty("ObjectName", gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname);


			if (gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo != null)
			{
				AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo);
			}

			if (gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields != null)
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields);
			}
		}

		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace; 
			}
			set {
				gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace = value;
			}
		}

		/// <summary>
		/// For string members, SetNull stores an empty string, and the matching IsNull always
		/// returns false.
		/// </summary>
		public void gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace_SetNull()
		{
			gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace_IsNull()
		{
			return false ;
		}

		public string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname; 
			}
			set {
				gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname = value;
			}
		}

		public void gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname_SetNull()
		{
			gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname_IsNull()
		{
			return false ;
		}

		public GXplorer.Services.Sdtgxpl_QueryInfo gxTpr_Queryinfo
		{
			// Reading this property creates an empty object if none exists. After that, IsNull
			// returns false and both serializers emit the element.
			get {
				if ( gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo == null )
				{
					gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
				}
				return gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo; 
			}
			set {
				gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo = value;
			}
		}

		public void gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo_SetNull()
		{
			// Clearing the member makes writexml and ToJSON omit QueryInfo again until it is set
			// or read.
			gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo_IsNull()
		{
			if (gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo == null)
			{
				return true ;
			}
			return false ;
		}

		public GeneXus.Utils.IGxCollection gxTpr_Runtimefields
		{
			get {
				// As with QueryInfo, the getter creates an empty collection, so a later writexml
				// outputs an empty RuntimeFields element.
				if ( gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields = new GxObjectCollection(context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
				}
				return gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields; 
			}
			set {
				gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields = value;
			}
		}

		public void gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields_IsNull()
		{
			if (gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Only the strings and the tag name are reset here. The nested members keep their null
		/// field initializers.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state shared across the passes of a
		/// single readxml call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgxpl_SeriesCountPostInfo_Applicationnamespace;
		protected string gxTv_Sdtgxpl_SeriesCountPostInfo_Objectname;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		protected IGxContext context;

		/// <summary>
		/// Records the item type held by the collection, which is the same type named when the
		/// collection is created.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgxpl_Field ))]
		protected GeneXus.Utils.IGxCollection gxTv_Sdtgxpl_SeriesCountPostInfo_Runtimefields=null ;
		protected GXplorer.Services.Sdtgxpl_QueryInfo gxTv_Sdtgxpl_SeriesCountPostInfo_Queryinfo=null ;
	}

}
