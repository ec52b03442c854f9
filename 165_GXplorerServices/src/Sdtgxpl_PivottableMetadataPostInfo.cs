/*
 * Carries the values of a pivot-table metadata post (application namespace, object name, a nested
 * Sdtgxpl_QueryInfo, a collection of Sdtgxpl_Field items, a table type string and two flags,
 * AllowAxesOrderChange and RememberLayout) and converts them to and from XML and to JSON. readxml
 * walks the child elements of the outer element, storing scalars directly and delegating QueryInfo
 * and the RuntimeFields list to the nested object and collection. writexml emits the elements in a
 * fixed order and ToJSON adds the same names as properties. Both skip QueryInfo and RuntimeFields
 * while those are null. The getters for those two create empty instances when first read. readOk
 * and nOutParmCount are working state used only during readxml.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXplorer.Services
{
	[System.Serializable] 
	public class Sdtgxpl_PivottableMetadataPostInfo : GeneXus.Utils.GxUserType
	{
		public Sdtgxpl_PivottableMetadataPostInfo( )
		{
			 constructorCallingAssembly = Assembly.GetCallingAssembly() ;
			 initialize();
		}

		/// <summary>
		/// Nested QueryInfo and field collections created by this instance receive this context,
		/// and read errors are appended to its sSOAPErrMsg; without this constructor the field
		/// stays unset.
		/// </summary>
		public Sdtgxpl_PivottableMetadataPostInfo( IGxContext context )
		{
			 this.context = context;
			 constructorCallingAssembly = Assembly.GetCallingAssembly() ;
			 initialize();
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			// Starts positive; each reader call replaces it, and a zero or negative value stops
			// the loop and is what the caller receives.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A self-closing outer element is skipped: the method returns 1 without changing any
			// field.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = (short)(0);
				// The loop ends once the reader reaches a node carrying the outer tag's name that
				// is not node type 1, or when the last read status is not positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// Cleared each pass; any recognised element read with a positive status sets
					// it, and a pass that leaves it at zero aborts parsing.
					readOk = 0;
					// Because the checks are sequential ifs, elements given in this same order
					// (ApplicationNamespace, ObjectName, QueryInfo, RuntimeFields, TableType,
					// AllowAxesOrderChange, RememberLayout) can all be consumed in one pass.
					if ( StringUtil.StrCmp(oReader.LocalName, "ApplicationNamespace") == 0 )
					{
						gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "ObjectName") == 0 )
					{
						gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "QueryInfo") == 0 )
					{
						if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo == null )
						{
							// The QueryInfo instance exists from here on, even if the element
							// turns out to be empty.
							gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
						}
						// An empty QueryInfo element without attributes is not passed to the
						// nested reader; the new instance keeps its defaults.
						if ( ! ( ( oReader.IsSimple != 0 ) && ( oReader.AttributeCount <= 0 ) ) )
						{
							GXSoapError = gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo.readxml(oReader, "QueryInfo");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RuntimeFields") == 0 )
					{
						if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields == null )
						{
							// The collection exists after any RuntimeFields element, even an empty
							// one, so writexml will then write an empty RuntimeFields wrapper.
							gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services") ;
						}
						if ( oReader.IsSimple == 0 )
						{
							// Each child named Item is parsed into one field entry; the
							// collection's status replaces the running status.
							GXSoapError = gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields.readxmlcollection(oReader, "RuntimeFields", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "TableType") == 0 )
					{
						// TableType is stored verbatim, with no validation of its text.
						gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AllowAxesOrderChange") == 0 )
					{
						// Only "true" or "1" count as true. For example, "1" gives true, while "0"
						// or "false" give false.
						gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0 ? 1 : ((StringUtil.StrCmp(oReader.Value, "1")==0 ? 1 : 0)))));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RememberLayout") == 0 )
					{
						// Parsed with the same rule as AllowAxesOrderChange: any text other than
						// "true" or "1" becomes false.
						gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0 ? 1 : ((StringUtil.StrCmp(oReader.Value, "1")==0 ? 1 : 0)))));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes, so a failure code tells which pass failed.
					nOutParmCount = (short)(nOutParmCount+1);
					// On a pass with no recognised element, the message names the outer tag and
					// the status becomes the negated pass count. For example, failing on the
					// second pass returns -2.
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
			string sDoc;
			// A name or namespace that is empty or only spaces is replaced with the type's
			// defaults.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxpl_PivottableMetadataPostInfo";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXplorerServices";
			}
			oWriter.WriteStartElement(sName);
			// If the namespace starts with "[*:nosend]", no xmlns attribute is written and the
			// 10-character prefix is cut off, so the comparisons below see the bare namespace.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("ApplicationNamespace", StringUtil.RTrim( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace));
			oWriter.WriteElement("ObjectName", StringUtil.RTrim( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname));
			if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo != null )
			{
				// A child in the same namespace as this element is told not to redeclare it
				// through the nosend prefix; in any other namespace it writes its own xmlns.
				sDoc = (StringUtil.StrCmp(sNameSpace, "GXplorerServices")==0) ? "[*:nosend]GXplorerServices" : "GXplorerServices";
				gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo.writexml(oWriter, "QueryInfo", sDoc);
			}
			if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields != null )
			{
				sDoc = (StringUtil.StrCmp(sNameSpace, "GXplorerServices")==0) ? "[*:nosend]GXplorerServices" : "GXplorerServices";
				// The list is written as a RuntimeFields element whose entries are Item elements,
				// which is the shape readxml expects back.
				gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields.writexmlcollection(oWriter, "RuntimeFields", sDoc, "Item", sDoc);
			}
			// TableType and both flags are always written, even when they hold their defaults of
			// empty text and false.
			oWriter.WriteElement("TableType", StringUtil.RTrim( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype));
			oWriter.WriteElement("AllowAxesOrderChange", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange)));
			oWriter.WriteElement("RememberLayout", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout)));
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("ApplicationNamespace", gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace);
			AddObjectProperty("ObjectName", gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname);
			// ToJSON leaves out null nested values the same way writexml does, so JSON and XML
			// output list the same optional members.
			if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo != null )
			{
				AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo);
			}
			if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields != null )
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields);
			}
			AddObjectProperty("TableType", gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype);
			AddObjectProperty("AllowAxesOrderChange", gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange);
			AddObjectProperty("RememberLayout", gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout);
		}

		public string gxTpr_Applicationnamespace
		{
			get { 
					return gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace = (string)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace = "";
			return  ;
		}

		/// <summary>
		/// String and boolean members never report null; their SetNull methods just restore the
		/// empty or false default.
		/// </summary>
		public bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace_IsNull( )
		{
			return false ;
		}

		public string gxTpr_Objectname
		{
			get { 
					return gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname = (string)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname_IsNull( )
		{
			return false ;
		}

		public Sdtgxpl_QueryInfo gxTpr_Queryinfo
		{
			get { 
				// Reading QueryInfo allocates it on demand, so a later writexml or ToJSON will
				// include it.
				if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo == null )
				{
					gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
				}
				return gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo; 
				}
			set { 
					 gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo = value;
				}
		}

		public void gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo_SetNull( )
		{
			// Setting the reference to null removes QueryInfo from both XML and JSON output until
			// it is assigned or read again.
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo_IsNull( )
		{
			if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo == null )
			{
				return true ;
			}
			return false ;
		}

		public IGxCollection gxTpr_Runtimefields
		{
			get {
				// Like QueryInfo, the field collection is created on first access, with
				// Sdtgxpl_Field as its item type.
				if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services") ;
				}
				return gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields ;
			}
			set {
				gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields = value;
			}
		}

		public void gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields_SetNull( )
		{
			// Nulling the collection, rather than emptying it, makes the RuntimeFields element
			// disappear from output.
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields_IsNull( )
		{
			if ( gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields == null )
			{
				return true ;
			}
			return false ;
		}

		public string gxTpr_Tabletype
		{
			get { 
					return gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype = (string)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype_IsNull( )
		{
			return false ;
		}

		public bool gxTpr_Allowaxesorderchange
		{
			get { 
					return gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange = (bool)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange_SetNull( )
		{
			// Resets the flag to false, which writexml still emits, because IsNull for this member
			// is always false.
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange = false;
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange_IsNull( )
		{
			return false ;
		}

		public bool gxTpr_Rememberlayout
		{
			get { 
					return gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout = (bool)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout = false;
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout_IsNull( )
		{
			return false ;
		}

		public void initialize( )
		{
			// The three string fields begin empty instead of null, so the writer always has text
			// to trim.
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname = "";
			gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Success flag for the current readxml pass; it is meaningful only while readxml runs.
		/// </summary>
		protected short readOk;

		protected short nOutParmCount;

		protected string gxTv_Sdtgxpl_PivottableMetadataPostInfo_Applicationnamespace;
		protected string gxTv_Sdtgxpl_PivottableMetadataPostInfo_Objectname;
		protected string gxTv_Sdtgxpl_PivottableMetadataPostInfo_Tabletype;
		protected string  sTagName;
		protected bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Allowaxesorderchange;
		protected bool gxTv_Sdtgxpl_PivottableMetadataPostInfo_Rememberlayout;
		 

		protected System.Reflection.Assembly constructorCallingAssembly=null;

		protected IGxContext context;

		/// <summary>
		/// Declares Sdtgxpl_Field as the item type of this collection, matching the type name
		/// passed when the collection is created.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgxpl_Field ))]
		protected IGxCollection gxTv_Sdtgxpl_PivottableMetadataPostInfo_Runtimefields=null ;

		protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_PivottableMetadataPostInfo_Queryinfo=null ;
	}
}
