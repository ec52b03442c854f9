/*
 * Describes a query: an error description, a name, SQL text and a data store, plus one nested
 * connection object and two collections of fields and parameters. It converts the whole tree to
 * and from XML and JSON. readxml reads the four text elements itself and hands ConnectionInfo,
 * Fields and Parameters to the nested object's readxml or the collection's readxmlcollection.
 * writexml does the same on output, passing each child a namespace that tells it whether to repeat
 * the xmlns declaration. The nested members start null and are created on demand by their getters
 * or by readxml. Null members are left out of both XML and JSON, so merely reading a getter
 * changes what is serialized later.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxWebStd;
using GeneXus.Http;
namespace GXplorer.Services
{
	[Serializable]
	public class Sdtgxpl_QueryInfo : GxUserType
	{
		public Sdtgxpl_QueryInfo( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly =  Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// The context is passed on to the nested connection and collections this object creates,
		/// and readxml logs its errors there.
		/// </summary>
		public Sdtgxpl_QueryInfo(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly =  Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Reads from the current element until its closing tag, testing each node against the
		/// seven known names as separate ifs. Text elements are copied straight from the reader.
		/// Nested elements are created if absent and then read by their own readxml or
		/// readxmlcollection, after which one more Read moves past them. A pass that matches
		/// nothing appends to context.sSOAPErrMsg and returns minus the pass count; for example, a
		/// stray element on the fourth pass gives -4.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string  sName )
		{
			short nRet = 1 ;
			sTagName = oReader.Name ;
			if ( ! ( oReader.IsSimple != 0 ) )
			{
				nRet = oReader.Read() ;
				nOutParmCount = 0 ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && nRet > 0 )
				{
					readOk = 0 ;
					if ( StringUtil.StrCmp(oReader.LocalName, "ErrDsc") == 0 )
					{
						gxTv_Sdtgxpl_QueryInfo_Errdsc = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
					{
						gxTv_Sdtgxpl_QueryInfo_Name = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "SQLSentence") == 0 )
					{
						gxTv_Sdtgxpl_QueryInfo_Sqlsentence = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DataStore") == 0 )
					{
						gxTv_Sdtgxpl_QueryInfo_Datastore = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( ( StringUtil.StrCmp(oReader.LocalName, "ConnectionInfo") == 0 ) )
					{
						// The object is created even when the element turns out to be empty, so
						// after any ConnectionInfo element this member is non-null and will be
						// written back out.
						if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo == null )
						{
							gxTv_Sdtgxpl_QueryInfo_Connectioninfo = new Sdtgxpl_ConnectionInfo(context);
						}
						// Delegates only when the element has content or attributes; an empty
						// element without attributes keeps the new default object, and nRet keeps
						// its value from the previous read.
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							nRet = gxTv_Sdtgxpl_QueryInfo_Connectioninfo.readxml(oReader, "ConnectionInfo") ;
						}
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( ( StringUtil.StrCmp(oReader.LocalName, "Fields") == 0 ) )
					{
						if ( gxTv_Sdtgxpl_QueryInfo_Fields == null )
						{
							// The strings give the item element name, namespace, class name and
							// class namespace for the items, matching the ObjectCollection
							// attribute on the field.
							gxTv_Sdtgxpl_QueryInfo_Fields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
						}
						if ( oReader.IsSimple == 0 )
						{
							// "Fields" is the wrapper and "Field" each item. An empty wrapper
							// leaves an empty but non-null collection, which writexml will still
							// emit.
							nRet = gxTv_Sdtgxpl_QueryInfo_Fields.readxmlcollection(oReader, "Fields", "Field") ;
						}
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( ( StringUtil.StrCmp(oReader.LocalName, "Parameters") == 0 ) )
					{
						if ( gxTv_Sdtgxpl_QueryInfo_Parameters == null )
						{
							gxTv_Sdtgxpl_QueryInfo_Parameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services");
						}
						if ( oReader.IsSimple == 0 )
						{
							// "Parameters" wraps "Parameter" items, read the same way as Fields.
							nRet = gxTv_Sdtgxpl_QueryInfo_Parameters.readxmlcollection(oReader, "Parameters", "Parameter") ;
						}
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					// One count per pass, whether the pass matched one element or several.
					nOutParmCount = (short)(nOutParmCount+1) ;
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						nRet = (short)(nOutParmCount*-1) ;
					}
				}
			}
			return nRet ;
		}

		/// <summary>
		/// Writes ErrDsc, Name, SQLSentence and DataStore, always right-trimmed, then only the
		/// nested members that are non-null, in the order ConnectionInfo, Fields, Parameters. The
		/// defaulting and "[*:nosend]" stripping of name and namespace work as in the other types.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string  sName ,  string  sNameSpace )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "gxpl_QueryInfo";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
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
			oWriter.WriteElement("ErrDsc", StringUtil.RTrim( gxTv_Sdtgxpl_QueryInfo_Errdsc));
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_Sdtgxpl_QueryInfo_Name));
			oWriter.WriteElement("SQLSentence", StringUtil.RTrim( gxTv_Sdtgxpl_QueryInfo_Sqlsentence));
			oWriter.WriteElement("DataStore", StringUtil.RTrim( gxTv_Sdtgxpl_QueryInfo_Datastore));
			if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo != null )
			{
				string sNameSpace1 ;
				// When this element sits in GXplorerServices, whether declared here or inherited
				// through the marker, the child gets the marker and skips its own xmlns. For
				// example, a blank namespace becomes GXplorerServices, xmlns is written here, and
				// the child receives "[*:nosend]GXplorerServices". Any other namespace makes the
				// child declare GXplorerServices itself.
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXplorerServices" ;
				}
				else
				{
					sNameSpace1 = "GXplorerServices" ;
				}
				gxTv_Sdtgxpl_QueryInfo_Connectioninfo.writexml(oWriter, "ConnectionInfo", sNameSpace1);
			}
			if ( gxTv_Sdtgxpl_QueryInfo_Fields != null )
			{
				string sNameSpace1 ;
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXplorerServices" ;
				}
				else
				{
					sNameSpace1 = "GXplorerServices" ;
				}
				// The same namespace string is used for the wrapper and for every item.
				gxTv_Sdtgxpl_QueryInfo_Fields.writexmlcollection(oWriter, "Fields", sNameSpace1, "Field", sNameSpace1);
			}
			if ( gxTv_Sdtgxpl_QueryInfo_Parameters != null )
			{
				string sNameSpace1 ;
				if ( StringUtil.StrCmp(sNameSpace, "GXplorerServices") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXplorerServices" ;
				}
				else
				{
					sNameSpace1 = "GXplorerServices" ;
				}
				gxTv_Sdtgxpl_QueryInfo_Parameters.writexmlcollection(oWriter, "Parameters", sNameSpace1, "Parameter", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("ErrDsc", gxTv_Sdtgxpl_QueryInfo_Errdsc);
			AddObjectProperty("Name", gxTv_Sdtgxpl_QueryInfo_Name);
			AddObjectProperty("SQLSentence", gxTv_Sdtgxpl_QueryInfo_Sqlsentence);
			AddObjectProperty("DataStore", gxTv_Sdtgxpl_QueryInfo_Datastore);
			// The text values are always emitted; nested members appear only when non-null, so
			// JSON output matches what writexml would include.
			if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo != null )
			{
				AddObjectProperty("ConnectionInfo", gxTv_Sdtgxpl_QueryInfo_Connectioninfo);
			}
			if ( gxTv_Sdtgxpl_QueryInfo_Fields != null )
			{
				AddObjectProperty("Fields", gxTv_Sdtgxpl_QueryInfo_Fields);
			}
			if ( gxTv_Sdtgxpl_QueryInfo_Parameters != null )
			{
				AddObjectProperty("Parameters", gxTv_Sdtgxpl_QueryInfo_Parameters);
			}
		}

		public  string gxTpr_Errdsc
		{
			get {
				return gxTv_Sdtgxpl_QueryInfo_Errdsc ;
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Errdsc = value;
			}
		}

		public void gxTv_Sdtgxpl_QueryInfo_Errdsc_SetNull( )
		{
			gxTv_Sdtgxpl_QueryInfo_Errdsc = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_QueryInfo_Errdsc_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_QueryInfo_Name ;
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Name = value;
			}
		}

		public void gxTv_Sdtgxpl_QueryInfo_Name_SetNull( )
		{
			gxTv_Sdtgxpl_QueryInfo_Name = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_QueryInfo_Name_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Sqlsentence
		{
			get {
				return gxTv_Sdtgxpl_QueryInfo_Sqlsentence ;
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Sqlsentence = value;
			}
		}

		public void gxTv_Sdtgxpl_QueryInfo_Sqlsentence_SetNull( )
		{
			gxTv_Sdtgxpl_QueryInfo_Sqlsentence = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_QueryInfo_Sqlsentence_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Datastore
		{
			get {
				return gxTv_Sdtgxpl_QueryInfo_Datastore ;
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Datastore = value;
			}
		}

		public void gxTv_Sdtgxpl_QueryInfo_Datastore_SetNull( )
		{
			gxTv_Sdtgxpl_QueryInfo_Datastore = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_QueryInfo_Datastore_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Lazily creates the object, so after the first get, IsNull returns false and both
		/// writexml and ToJSON include ConnectionInfo.
		/// </summary>
		public Sdtgxpl_ConnectionInfo gxTpr_Connectioninfo
		{
			get {
				if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Connectioninfo = new Sdtgxpl_ConnectionInfo(context);
				}
				return gxTv_Sdtgxpl_QueryInfo_Connectioninfo ;
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Connectioninfo = value;
			}
		}

		/// <summary>
		/// Dropping the object removes ConnectionInfo from later XML and JSON output until a getter
		/// or readxml recreates it.
		/// </summary>
		public void gxTv_Sdtgxpl_QueryInfo_Connectioninfo_SetNull( )
		{
			gxTv_Sdtgxpl_QueryInfo_Connectioninfo = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_QueryInfo_Connectioninfo_IsNull( )
		{
			if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Creates an empty collection on first get with the same item settings readxml uses. After
		/// that the Fields wrapper is serialized even if no items are added.
		/// </summary>
		public IGxCollection gxTpr_Fields
		{
			get {
				if ( gxTv_Sdtgxpl_QueryInfo_Fields == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Fields = new GxObjectCollection( context, "gxpl_Field", "GXplorerServices", "Sdtgxpl_Field", "GXplorer.Services");
				}
				return gxTv_Sdtgxpl_QueryInfo_Fields ;
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Fields = value;
			}
		}

		public void gxTv_Sdtgxpl_QueryInfo_Fields_SetNull( )
		{
			gxTv_Sdtgxpl_QueryInfo_Fields = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_QueryInfo_Fields_IsNull( )
		{
			if ( gxTv_Sdtgxpl_QueryInfo_Fields == null )
			{
				return true ;
			}
			return false ;
		}

		public IGxCollection gxTpr_Parameters
		{
			get {
				if ( gxTv_Sdtgxpl_QueryInfo_Parameters == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Parameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services");
				}
				return gxTv_Sdtgxpl_QueryInfo_Parameters ;
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Parameters = value;
			}
		}

		/// <summary>
		/// Setting this to null removes Parameters from later XML and JSON output.
		/// </summary>
		public void gxTv_Sdtgxpl_QueryInfo_Parameters_SetNull( )
		{
			gxTv_Sdtgxpl_QueryInfo_Parameters = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_QueryInfo_Parameters_IsNull( )
		{
			if ( gxTv_Sdtgxpl_QueryInfo_Parameters == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Only the text values and sTagName are set here; the connection and both collections stay
		/// null until a getter or readxml creates them.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_QueryInfo_Errdsc = "";
			gxTv_Sdtgxpl_QueryInfo_Name = "";
			gxTv_Sdtgxpl_QueryInfo_Sqlsentence = "";
			gxTv_Sdtgxpl_QueryInfo_Datastore = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgxpl_QueryInfo_Errdsc;
		protected string gxTv_Sdtgxpl_QueryInfo_Name;
		protected string gxTv_Sdtgxpl_QueryInfo_Sqlsentence;
		protected string gxTv_Sdtgxpl_QueryInfo_Datastore;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		protected IGxContext context;
		/// <summary>
		/// Declares Sdtgxpl_Field as the item type for this collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgxpl_Field ))]
		protected IGxCollection gxTv_Sdtgxpl_QueryInfo_Fields=null ;
		[ObjectCollection(ItemType=typeof( Sdtgxpl_Parameter ))]
		protected IGxCollection gxTv_Sdtgxpl_QueryInfo_Parameters=null ;
		protected Sdtgxpl_ConnectionInfo gxTv_Sdtgxpl_QueryInfo_Connectioninfo=null ;
	}

}
