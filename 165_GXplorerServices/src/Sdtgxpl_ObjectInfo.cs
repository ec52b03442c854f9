/*
 * Holds four text values describing an object (Name, Type, OutputType, ChartType) and moves them
 * between the fields, XML and JSON. readxml walks the child elements of the current node into the
 * fields. writexml emits them in a fixed order under a chosen element name and namespace. ToJSON
 * hands each one to the base type's AddObjectProperty. Both constructors call initialize first, so
 * every field starts as an empty string rather than null, and a value set through a gxTpr_
 * property is what the next write or ToJSON emits.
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
	public class Sdtgxpl_ObjectInfo : GxUserType
	{
		public Sdtgxpl_ObjectInfo( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly =  Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The context given here is where readxml appends its read errors.
		/// </summary>
		public Sdtgxpl_ObjectInfo(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly =  Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Starts on the element whose name is saved as sTagName and reads forward until that
		/// element's closing tag. Each pass tests the current node against Name, Type, OutputType
		/// and ChartType in turn. The tests are separate ifs, so once a match advances the reader,
		/// a later test can consume the following sibling in the same pass. A pass that matches
		/// nothing appends to context.sSOAPErrMsg and sets nRet to minus the pass count, which ends
		/// the loop: an unknown element met on the third pass returns -3. A simple element returns
		/// 1 and leaves the fields unchanged.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string  sName )
		{
			short nRet = 1 ;
			sTagName = oReader.Name ;
			if ( ! ( oReader.IsSimple != 0 ) )
			{
				nRet = oReader.Read() ;
				nOutParmCount = 0 ;
				// Keeps going while the node is not the closing tag: a node with the outer name
				// still continues the loop when its NodeType is 1.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && nRet > 0 )
				{
					readOk = 0 ;
					if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
					{
						gxTv_Sdtgxpl_ObjectInfo_Name = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Type") == 0 )
					{
						gxTv_Sdtgxpl_ObjectInfo_Type = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "OutputType") == 0 )
					{
						gxTv_Sdtgxpl_ObjectInfo_Outputtype = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "ChartType") == 0 )
					{
						gxTv_Sdtgxpl_ObjectInfo_Charttype = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					// Counts passes, so a failure can report which pass it stopped on through the
					// sign-flipped return value.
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
		/// A name or namespace that is blank after right-trimming falls back to the defaults. A
		/// namespace starting with the ten-character marker "[*:nosend]" suppresses the xmlns
		/// attribute, and the marker is then stripped: "[*:nosend]GXplorerServices" is 26
		/// characters, so the right 16 remain. Values are right-trimmed, so trailing spaces never
		/// reach the XML.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string  sName ,  string  sNameSpace )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "gxpl_ObjectInfo";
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
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_Sdtgxpl_ObjectInfo_Name));
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_Sdtgxpl_ObjectInfo_Type));
			oWriter.WriteElement("OutputType", StringUtil.RTrim( gxTv_Sdtgxpl_ObjectInfo_Outputtype));
			oWriter.WriteElement("ChartType", StringUtil.RTrim( gxTv_Sdtgxpl_ObjectInfo_Charttype));
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Name", gxTv_Sdtgxpl_ObjectInfo_Name);
			AddObjectProperty("Type", gxTv_Sdtgxpl_ObjectInfo_Type);
			AddObjectProperty("OutputType", gxTv_Sdtgxpl_ObjectInfo_Outputtype);
			AddObjectProperty("ChartType", gxTv_Sdtgxpl_ObjectInfo_Charttype);
		}

		public  string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Name ;
			}
			set {
				gxTv_Sdtgxpl_ObjectInfo_Name = value;
			}
		}

		/// <summary>
		/// Clears to an empty string; the matching IsNull always returns false, so these text
		/// fields have no null state distinct from "".
		/// </summary>
		public void gxTv_Sdtgxpl_ObjectInfo_Name_SetNull( )
		{
			gxTv_Sdtgxpl_ObjectInfo_Name = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ObjectInfo_Name_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Type ;
			}
			set {
				gxTv_Sdtgxpl_ObjectInfo_Type = value;
			}
		}

		public void gxTv_Sdtgxpl_ObjectInfo_Type_SetNull( )
		{
			gxTv_Sdtgxpl_ObjectInfo_Type = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ObjectInfo_Type_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Outputtype
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Outputtype ;
			}
			set {
				gxTv_Sdtgxpl_ObjectInfo_Outputtype = value;
			}
		}

		public void gxTv_Sdtgxpl_ObjectInfo_Outputtype_SetNull( )
		{
			gxTv_Sdtgxpl_ObjectInfo_Outputtype = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ObjectInfo_Outputtype_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Charttype
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Charttype ;
			}
			set {
				gxTv_Sdtgxpl_ObjectInfo_Charttype = value;
			}
		}

		public void gxTv_Sdtgxpl_ObjectInfo_Charttype_SetNull( )
		{
			gxTv_Sdtgxpl_ObjectInfo_Charttype = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_ObjectInfo_Charttype_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Both constructors call this, so all four values and sTagName are non-null before any
		/// read, write or accessor call.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_ObjectInfo_Name = "";
			gxTv_Sdtgxpl_ObjectInfo_Type = "";
			gxTv_Sdtgxpl_ObjectInfo_Outputtype = "";
			gxTv_Sdtgxpl_ObjectInfo_Charttype = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgxpl_ObjectInfo_Name;
		protected string gxTv_Sdtgxpl_ObjectInfo_Type;
		protected string gxTv_Sdtgxpl_ObjectInfo_Outputtype;
		protected string gxTv_Sdtgxpl_ObjectInfo_Charttype;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		protected IGxContext context;
	}

}
