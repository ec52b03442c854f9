/*
 * Carries five values (application namespace, object name, a nested Sdtgxpl_QueryInfo, a
 * collection of Sdtgxpl_Parameter items and a UseCache flag), reads them from XML, and writes them
 * back to XML or JSON under the same element names. readxml starts from a reader positioned on the
 * outer element and hands the QueryInfo element and the RuntimeParameters list to the nested
 * object and collection. writexml and ToJSON always emit the strings and the flag, but skip the
 * nested object and the collection while they are null. The gxTpr properties are the accessors;
 * the two reference-typed getters create empty instances on first read. readOk and nOutParmCount
 * hold scratch state for readxml only.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXplorer.Services
{
	[System.Serializable] 
	public class Sdtgxpl_PivottableDataPostInfo : GeneXus.Utils.GxUserType
	{
		public Sdtgxpl_PivottableDataPostInfo( )
		{
			 constructorCallingAssembly = Assembly.GetCallingAssembly() ;
			 initialize();
		}

		/// <summary>
		/// The context passed here is handed to every nested QueryInfo and parameter collection
		/// this object creates, and readxml appends its error text to it; the parameterless
		/// constructor leaves it unset.
		/// </summary>
		public Sdtgxpl_PivottableDataPostInfo( IGxContext context )
		{
			 this.context = context;
			 constructorCallingAssembly = Assembly.GetCallingAssembly() ;
			 initialize();
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			// A positive value means parsing continues; the method returns it as is on success, or
			// a negative pass count on failure.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// An empty outer element is not descended into, so the method returns 1 and every
			// field keeps the value it had before.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = (short)(0);
				// Parsing keeps going until the reader is back on a node named like the outer tag
				// that is not of node type 1, or until a read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// These checks are separate ifs, not else-ifs, so one pass can consume several
					// consecutive known elements, as long as they appear in the order checked
					// here.
					if ( StringUtil.StrCmp(oReader.LocalName, "ApplicationNamespace") == 0 )
					{
						gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "ObjectName") == 0 )
					{
						gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "QueryInfo") == 0 )
					{
						if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo == null )
						{
							// The nested object is created before the empty-element test below, so
							// even an empty QueryInfo element leaves a non-null instance that
							// writexml will later emit.
							gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
						}
						// The nested reader is called unless the element is empty and has no
						// attributes; in that case the fresh instance stays at its defaults.
						if ( ! ( ( oReader.IsSimple != 0 ) && ( oReader.AttributeCount <= 0 ) ) )
						{
							GXSoapError = gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo.readxml(oReader, "QueryInfo");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RuntimeParameters") == 0 )
					{
						if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters == null )
						{
							gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services") ;
						}
						// An empty RuntimeParameters element yields an empty collection, not null;
						// otherwise each child named Item is read as a parameter.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters.readxmlcollection(oReader, "RuntimeParameters", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "UseCache") == 0 )
					{
						// Only the exact texts "true" and "1" give true. "1" gives true, while
						// "0", "false" or "yes" give false.
						gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0 ? 1 : ((StringUtil.StrCmp(oReader.Value, "1")==0 ? 1 : 0)))));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes of the loop, so the error code says which pass failed.
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass in which no known element was read with a positive status fails the
					// whole read. For example, an unknown element on the third pass adds a message
					// and returns -3, and that ends the loop.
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
			// A blank name or namespace, including one that is only spaces, falls back to the
			// defaults below.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxpl_PivottableDataPostInfo";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXplorerServices";
			}
			oWriter.WriteStartElement(sName);
			// A namespace prefixed with "[*:nosend]" suppresses the xmlns attribute and is
			// stripped of its 10 prefix characters. For example, "[*:nosend]GXplorerServices"
			// writes no attribute and leaves "GXplorerServices".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("ApplicationNamespace", StringUtil.RTrim( gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace));
			oWriter.WriteElement("ObjectName", StringUtil.RTrim( gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname));
			if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo != null )
			{
				// When the active namespace is already GXplorerServices, the child gets the nosend
				// form, so it does not repeat the xmlns declaration; otherwise the child declares
				// it.
				sDoc = (StringUtil.StrCmp(sNameSpace, "GXplorerServices")==0) ? "[*:nosend]GXplorerServices" : "GXplorerServices";
				gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo.writexml(oWriter, "QueryInfo", sDoc);
			}
			if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters != null )
			{
				sDoc = (StringUtil.StrCmp(sNameSpace, "GXplorerServices")==0) ? "[*:nosend]GXplorerServices" : "GXplorerServices";
				gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters.writexmlcollection(oWriter, "RuntimeParameters", sDoc, "Item", sDoc);
			}
			// The flag is written as text via BoolToStr; readxml accepts it back only if that text
			// is "true" or "1".
			oWriter.WriteElement("UseCache", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache)));
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("ApplicationNamespace", gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace);
			AddObjectProperty("ObjectName", gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname);
			// A null nested object or collection is left out of the JSON entirely, matching
			// writexml.
			if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo != null )
			{
				AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo);
			}
			if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters != null )
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters);
			}
			AddObjectProperty("UseCache", gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache);
		}

		public string gxTpr_Applicationnamespace
		{
			get { 
					return gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace = (string)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace = "";
			return  ;
		}

		/// <summary>
		/// A string field is never reported as null; SetNull only resets it to an empty string.
		/// </summary>
		public bool gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace_IsNull( )
		{
			return false ;
		}

		public string gxTpr_Objectname
		{
			get { 
					return gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname = (string)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname_IsNull( )
		{
			return false ;
		}

		public Sdtgxpl_QueryInfo gxTpr_Queryinfo
		{
			get { 
				// Reading this property never returns null, because it creates an empty QueryInfo
				// that will then be serialized.
				if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo == null )
				{
					gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
				}
				return gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo; 
				}
			set { 
					 gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo = value;
				}
		}

		public void gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo_SetNull( )
		{
			// Clearing to null makes writexml and ToJSON omit QueryInfo until it is set or read
			// again.
			gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo_IsNull( )
		{
			if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo == null )
			{
				return true ;
			}
			return false ;
		}

		public IGxCollection gxTpr_Runtimeparameters
		{
			get {
				if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters = new GxObjectCollection( context, "gxpl_Parameter", "GXplorerServices", "Sdtgxpl_Parameter", "GXplorer.Services") ;
				}
				return gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters ;
			}
			set {
				gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters = value;
			}
		}

		public void gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters = null;
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters_IsNull( )
		{
			if ( gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters == null )
			{
				return true ;
			}
			return false ;
		}

		public bool gxTpr_Usecache
		{
			get { 
					return gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache; 
				}
			set { 
					gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache = (bool)(value);
				}
		}

		public void gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache_SetNull( )
		{
			gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache = false;
			return  ;
		}

		public bool gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache_IsNull( )
		{
			return false ;
		}

		public void initialize( )
		{
			// The strings start empty rather than null, so writexml always has text to trim and
			// write.
			gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Per-pass success marker of readxml, reset at the start of each pass.
		/// </summary>
		protected short readOk;

		protected short nOutParmCount;

		protected string gxTv_Sdtgxpl_PivottableDataPostInfo_Applicationnamespace;
		protected string gxTv_Sdtgxpl_PivottableDataPostInfo_Objectname;
		protected string  sTagName;
		protected bool gxTv_Sdtgxpl_PivottableDataPostInfo_Usecache;
		 

		protected System.Reflection.Assembly constructorCallingAssembly=null;

		protected IGxContext context;

		/// <summary>
		/// Marks the element type of the collection, so items in it are Sdtgxpl_Parameter.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgxpl_Parameter ))]
		protected IGxCollection gxTv_Sdtgxpl_PivottableDataPostInfo_Runtimeparameters=null ;

		protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_PivottableDataPostInfo_Queryinfo=null ;
	}
}
