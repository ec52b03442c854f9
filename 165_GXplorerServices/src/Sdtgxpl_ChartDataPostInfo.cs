/*
 * Holds the settings for one chart data request and converts them to and from XML and JSON through
 * the GxUserType hooks. The settings are two names, a query description, runtime field and
 * parameter collections, a chart type and format, font and display strings, and two flags. readxml
 * walks the child elements of the current tag and fills the matching fields, handing nested
 * objects and collections to their own readers. writexml and ToJSON emit the same names in a fixed
 * order. The nested objects and collections stay null until they are read or a property getter
 * creates them. While they are null they are left out of the output, so touching a getter changes
 * what gets serialized.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Reflection;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
namespace GXplorer.Services
{
	/// <summary>
	/// Serializable data carrier for a chart request; the constructors call initialize, which sets
	/// every string field to empty, while the two flags start false and the nested parts start
	/// null.
	/// </summary>
	[Serializable]
	public class Sdtgxpl_ChartDataPostInfo : GxUserType
	{
		/// <summary>
		/// Set to 0 at the start of each readxml loop pass and to 1 when that pass matches at least
		/// one known element.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes; its negated value becomes the error code when a pass matches
		/// nothing.
		/// </summary>
		protected short nOutParmCount ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Objectname ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Charttype ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames ;
		protected string gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues ;
		/// <summary>
		/// Name of the enclosing element, captured on entry to readxml; the read loop stops when
		/// the reader reaches an end tag with this name.
		/// </summary>
		protected string sTagName;
		protected bool gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange ;
		protected bool gxTv_Sdtgxpl_ChartDataPostInfo_Usecache ;
		/// <summary>
		/// Assembly that invoked the constructor, as reported by Assembly.GetCallingAssembly at
		/// construction time.
		/// </summary>
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Passed to every nested object and collection created here, and used by readxml to append
		/// error text; the parameterless constructor leaves it unset.
		/// </summary>
		protected IGxContext context;
		/// <summary>
		/// The attribute declares the item type as Sdtgxpl_Field; the collection stays null until
		/// readxml or gxTpr_Runtimefields creates it.
		/// </summary>
		[ ObjectCollection ( ItemType=typeof( Sdtgxpl_Field ))]
		protected IGxCollection gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields=null ;
		[ ObjectCollection ( ItemType=typeof( Sdtgxpl_Parameter ))]
		protected IGxCollection gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters=null ;

		/// <summary>
		/// Nested objects stay null until read or accessed; while null they are skipped by writexml
		/// and ToJSON.
		/// </summary>
		protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo=null ;
		protected Sdtgxpl_ChartFormat gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat=null ;
		/// <summary>
		/// Leaves context null, so any children created later receive a null context.
		/// </summary>
		public Sdtgxpl_ChartDataPostInfo( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public Sdtgxpl_ChartDataPostInfo(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Returns a positive value on success, and
		/// 0 or a negative value on failure; an element with no content skips the loop and returns
		/// 1.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
								   string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name ;
			// IsSimple 0 means the element has content to walk; an empty element leaves every
			// field as it was.
			if ( oReader.IsSimple == 0 )
			{
				// Steps from the start tag onto the first child node.
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues until the reader reaches the closing tag of sTagName, or until an
				// error. Node type 1 is an element start, so a nested start tag with the same name
				// does not end the loop.
				while ( ( (GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType==1) ) && ( GXSoapError > 0 ) )
				{
					// The checks below are separate ifs, not else-ifs: after one element is
					// consumed, the next check can match the following sibling. One pass can
					// therefore fill several fields, provided they arrive in this declaration
					// order.
					readOk = 0;
					if ( StringUtil.StrCmp(oReader.LocalName, "ApplicationNamespace") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "ObjectName") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Objectname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "QueryInfo") == 0 )
					{
						if ( gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo == null )
						{
							gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context) ;
						}
						// The nested reader runs only for an element with content or attributes.
						// An empty <QueryInfo/> still leaves a fresh, non-null object, which
						// writexml will then emit.
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo.readxml(oReader, "QueryInfo");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						// Advances past the nested element once its own reader has returned.
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RuntimeFields") == 0 )
					{
						if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields == null )
						{
							gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
						}
						// An empty <RuntimeFields/> yields an empty but non-null collection, which
						// is written back out later.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields.readxmlcollection(oReader, "RuntimeFields", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Same pattern as RuntimeFields, holding Sdtgxpl_Parameter items under "Item"
					// children.
					if ( StringUtil.StrCmp(oReader.LocalName, "RuntimeParameters") == 0 )
					{
						if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters == null )
						{
							gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters.readxmlcollection(oReader, "RuntimeParameters", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "ChartType") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Charttype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Same create-then-delegate pattern as QueryInfo, including the case where the
					// element is empty.
					if ( StringUtil.StrCmp(oReader.LocalName, "ChartFormat") == 0 )
					{
						if ( gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat == null )
						{
							gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat = new Sdtgxpl_ChartFormat(context) ;
						}
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat.readxml(oReader, "ChartFormat");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "FontFamily") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "FontColor") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "FontSize") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RotateNames") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "ShowValues") == 0 )
					{
						gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AllowAxesOrderChange") == 0 )
					{
						// Only the texts "true" and "1" give true; any other text, including an
						// empty one, gives false.
						gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "UseCache") == 0 )
					{
						// Uses the same "true"/"1" rule as AllowAxesOrderChange.
						gxTv_Sdtgxpl_ChartDataPostInfo_Usecache = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counted whether or not the pass matched.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched nothing means an unrecognised element, and the loop ends
					// because GXSoapError becomes 0 or less. For example, an unknown element met
					// on the third pass appends "Error reading " plus the tag name and returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Writes the element and then its children in a fixed order. Scalar fields are always
		/// written; nested objects and collections are written only when non-null.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
									  string sName ,
									  string sNameSpace )
		{
			string sDoneNS;
			// A blank element name or namespace falls back to the defaults, so callers may pass
			// empty strings.
			if ( StringUtil.StrCmp(StringUtil.Trim( sName), "") == 0 )
			{
				sName = "gxpl_ChartDataPostInfo";
			}
			if ( StringUtil.StrCmp(StringUtil.Trim( sNameSpace), "") == 0 )
			{
				sNameSpace = "GXplorerServices" ;
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix means the parent already declared this namespace. In that case
			// no xmlns attribute is written and the 10-character prefix is dropped. For example,
			// "[*:nosend]GXplorerServices" becomes "GXplorerServices".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// RTrim removes trailing spaces, so padded values are written without them.
			oWriter.WriteElement("ApplicationNamespace", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace));
			oWriter.WriteElement("ObjectName", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Objectname));
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo != null )
			{
				// When this element is already in GXplorerServices, the child is handed the nosend
				// prefix so it does not repeat the xmlns attribute. Otherwise the child declares
				// GXplorerServices itself.
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sDoneNS = "[*:nosend]GXplorerServices";
				}
				else
				{
					sDoneNS = "GXplorerServices";
				}
				gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo.writexml(oWriter, "QueryInfo", sDoneNS);
			}
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sDoneNS = "[*:nosend]GXplorerServices";
				}
				else
				{
					sDoneNS = "GXplorerServices";
				}
				// Each collection member is written as an "Item" element, matching the "Item" name
				// readxml expects.
				gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields.writexmlcollection(oWriter, "RuntimeFields", sDoneNS, "Item", sDoneNS);
			}
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sDoneNS = "[*:nosend]GXplorerServices";
				}
				else
				{
					sDoneNS = "GXplorerServices";
				}
				gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters.writexmlcollection(oWriter, "RuntimeParameters", sDoneNS, "Item", sDoneNS);
			}
			// ChartType is written between RuntimeParameters and ChartFormat, matching the order
			// readxml's single-pass checks expect.
			oWriter.WriteElement("ChartType", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Charttype));
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sDoneNS = "[*:nosend]GXplorerServices";
				}
				else
				{
					sDoneNS = "GXplorerServices";
				}
				gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat.writexml(oWriter, "ChartFormat", sDoneNS);
			}
			oWriter.WriteElement("FontFamily", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily));
			oWriter.WriteElement("FontColor", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor));
			oWriter.WriteElement("FontSize", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize));
			oWriter.WriteElement("RotateNames", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames));
			oWriter.WriteElement("ShowValues", StringUtil.RTrim( gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues));
			// Booleans are converted with BoolToStr, and readxml reads them back as true only for
			// "true" or "1".
			oWriter.WriteElement("AllowAxesOrderChange", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange)));
			oWriter.WriteElement("UseCache", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_ChartDataPostInfo_Usecache)));
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Uses the same property names as the XML form. Null nested objects and collections are
		/// omitted, and every scalar is always added, even when empty.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("ApplicationNamespace", gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace);
			AddObjectProperty("ObjectName", gxTv_Sdtgxpl_ChartDataPostInfo_Objectname);
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo != null )
			{
				AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo);
			}
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields != null )
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields);
			}
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters != null )
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters);
			}
			AddObjectProperty("ChartType", gxTv_Sdtgxpl_ChartDataPostInfo_Charttype);
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat != null )
			{
				AddObjectProperty("ChartFormat", gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat);
			}
			AddObjectProperty("FontFamily", gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily);
			AddObjectProperty("FontColor", gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor);
			AddObjectProperty("FontSize", gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize);
			AddObjectProperty("RotateNames", gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames);
			AddObjectProperty("ShowValues", gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues);
			AddObjectProperty("AllowAxesOrderChange", gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange);
			AddObjectProperty("UseCache", gxTv_Sdtgxpl_ChartDataPostInfo_Usecache);
		}


		/// <summary>
		/// Plain string property; null is stored as given and is not replaced with empty.
		/// </summary>
		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace = value;
			}
		}

		/// <summary>
		/// For strings, SetNull means empty, and the paired IsNull always returns false, because
		/// these fields have no separate null state.
		/// </summary>
		public void gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace_IsNull()
		{
			return false ;
		}
		public string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Objectname; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Objectname = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Objectname_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Objectname = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Objectname_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The getter creates the object on demand. After it has been read once, the object is no
		/// longer null and is included in writexml and ToJSON output.
		/// </summary>
		public Sdtgxpl_QueryInfo gxTpr_Queryinfo
		{
			get {
				if ( gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo == null )
				{
					gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
				}
				return gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo = value;
			}
		}

		/// <summary>
		/// Setting the field to null removes QueryInfo from XML and JSON output and makes IsNull
		/// return true.
		/// </summary>
		public void gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo_IsNull()
		{
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Queryinfo == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Created on first read with the same arguments readxml uses, so both paths produce the
		/// same kind of collection.
		/// </summary>
		public IGxCollection gxTpr_Runtimefields
		{
			get {
				if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
				}
				return gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields = value;
			}
		}
		/// <summary>
		/// Nulling the collection drops RuntimeFields from the output until the getter or readxml
		/// recreates it.
		/// </summary>
		public void gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields_IsNull()
		{
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimefields == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Created on first read, using the same arguments readxml uses for RuntimeParameters.
		/// </summary>
		public IGxCollection gxTpr_Runtimeparameters
		{
			get {
				if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services");
				}
				return gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters = value;
			}
		}
		public void gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters_IsNull()
		{
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Runtimeparameters == null )
			{
				return true ;
			}
			return false ;
		}

		public string gxTpr_Charttype
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Charttype; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Charttype = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Charttype_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Charttype = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Charttype_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Created on first read, like QueryInfo, which also makes ChartFormat appear in the
		/// output.
		/// </summary>
		public Sdtgxpl_ChartFormat gxTpr_Chartformat
		{
			get {
				if ( gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat == null )
				{
					gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat = new Sdtgxpl_ChartFormat(context);
				}
				return gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat = value;
			}
		}

		/// <summary>
		/// Removes ChartFormat from the output until it is accessed or read again.
		/// </summary>
		public void gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat_IsNull()
		{
			if ( gxTv_Sdtgxpl_ChartDataPostInfo_Chartformat == null )
			{
				return true ;
			}
			return false ;
		}

		public string gxTpr_Fontfamily
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily_IsNull()
		{
			return false ;
		}
		public string gxTpr_Fontcolor
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor_IsNull()
		{
			return false ;
		}
		public string gxTpr_Fontsize
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize_IsNull()
		{
			return false ;
		}
		public string gxTpr_Rotatenames
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames_IsNull()
		{
			return false ;
		}
		public string gxTpr_Showvalues
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Unlike the strings, this flag has no empty state; its default is false.
		/// </summary>
		public bool gxTpr_Allowaxesorderchange
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange = value;
			}
		}

		/// <summary>
		/// For flags, SetNull means false, and IsNull always returns false.
		/// </summary>
		public void gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange = false;
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Allowaxesorderchange_IsNull()
		{
			return false ;
		}
		public bool gxTpr_Usecache
		{
			get {
				return gxTv_Sdtgxpl_ChartDataPostInfo_Usecache; }
			set {
				gxTv_Sdtgxpl_ChartDataPostInfo_Usecache = value;
			}
		}

		public void gxTv_Sdtgxpl_ChartDataPostInfo_Usecache_SetNull()
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Usecache = false;
			return  ;
		}

		public bool gxTv_Sdtgxpl_ChartDataPostInfo_Usecache_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets the string fields and sTagName to empty but leaves the flags and the nested
		/// objects and collections as they are. Calling it again after use does not clear those.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_ChartDataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_ChartDataPostInfo_Objectname = "";
			gxTv_Sdtgxpl_ChartDataPostInfo_Charttype = "";
			gxTv_Sdtgxpl_ChartDataPostInfo_Fontfamily = "";
			gxTv_Sdtgxpl_ChartDataPostInfo_Fontcolor = "";
			gxTv_Sdtgxpl_ChartDataPostInfo_Fontsize = "";
			gxTv_Sdtgxpl_ChartDataPostInfo_Rotatenames = "";
			gxTv_Sdtgxpl_ChartDataPostInfo_Showvalues = "";
			sTagName = "";
			return  ;
		}



	}
}
