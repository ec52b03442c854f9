/*
 * Holds a parameter-like record: Name, Description, Type, a collection flag and a Value, and
 * converts it between the fields, XML and JSON. readxml fills the fields from the child elements
 * of the current node, writexml emits them in a fixed order, and ToJSON passes them to
 * AddObjectProperty. IsCollection is the only non-text field: it is parsed from text on read,
 * written through BoolToStr, and given to JSON as a bool. Both constructors run initialize, so the
 * text fields start as empty strings. QueryInfo declares its Parameters collection with this type
 * as the item type.
 */
using System;
using System.ComponentModel;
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
	public class Sdtgxpl_Parameter : GxUserType
	{
		public Sdtgxpl_Parameter( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly =  Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// The context given here receives the "Error reading" messages that readxml adds on an
		/// unknown element.
		/// </summary>
		public Sdtgxpl_Parameter(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly =  Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Reads from the current element up to its closing tag. Each pass checks Name,
		/// Description, Type, IsCollection and Value as separate ifs, in that order, so siblings
		/// that arrive in that order can all be taken in one pass. A pass that matches nothing logs
		/// to context.sSOAPErrMsg and returns minus the pass count. For example, an unexpected
		/// element on the second pass returns -2. A simple element returns 1 with nothing read.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string  sName )
		{
			short nRet = 1 ;
			sTagName = oReader.Name ;
			if ( ! ( oReader.IsSimple != 0 ) )
			{
				nRet = oReader.Read() ;
				nOutParmCount = 0 ;
				// Stops at the closing tag named sTagName; a node of that name with NodeType 1
				// keeps the loop running.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && nRet > 0 )
				{
					readOk = 0 ;
					if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
					{
						gxTv_Sdtgxpl_Parameter_Name = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Description") == 0 )
					{
						gxTv_Sdtgxpl_Parameter_Description = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Type") == 0 )
					{
						gxTv_Sdtgxpl_Parameter_Type = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "IsCollection") == 0 )
					{
						// Only the exact texts "true" or "1" give true. Any other text, including
						// an empty value, gives false without logging an error.
						gxTv_Sdtgxpl_Parameter_Iscollection = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Value") == 0 )
					{
						gxTv_Sdtgxpl_Parameter_Value = oReader.Value ;
						if ( nRet > 0 )
						{
							readOk = 1 ;
						}
						nRet = oReader.Read() ;
					}
					// Pass counter used to build the negative return value on failure.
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
		/// Blank name or namespace falls back to "gxpl_Parameter" and "GXplorerServices". The
		/// "[*:nosend]" prefix suppresses the xmlns attribute and is removed by keeping the
		/// length-minus-10 rightmost characters. Every value, including the BoolToStr form of
		/// IsCollection, is right-trimmed before writing.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string  sName ,  string  sNameSpace )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "gxpl_Parameter";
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
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_Sdtgxpl_Parameter_Name));
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_Sdtgxpl_Parameter_Description));
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_Sdtgxpl_Parameter_Type));
			oWriter.WriteElement("IsCollection", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_Parameter_Iscollection)));
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_Sdtgxpl_Parameter_Value));
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Name", gxTv_Sdtgxpl_Parameter_Name);
			AddObjectProperty("Description", gxTv_Sdtgxpl_Parameter_Description);
			AddObjectProperty("Type", gxTv_Sdtgxpl_Parameter_Type);
			// Passed as a bool, not as the string form used in XML.
			AddObjectProperty("IsCollection", gxTv_Sdtgxpl_Parameter_Iscollection);
			AddObjectProperty("Value", gxTv_Sdtgxpl_Parameter_Value);
		}

		public  string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Name ;
			}
			set {
				gxTv_Sdtgxpl_Parameter_Name = value;
			}
		}

		public void gxTv_Sdtgxpl_Parameter_Name_SetNull( )
		{
			gxTv_Sdtgxpl_Parameter_Name = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_Parameter_Name_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Description
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Description ;
			}
			set {
				gxTv_Sdtgxpl_Parameter_Description = value;
			}
		}

		public void gxTv_Sdtgxpl_Parameter_Description_SetNull( )
		{
			gxTv_Sdtgxpl_Parameter_Description = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_Parameter_Description_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Type ;
			}
			set {
				gxTv_Sdtgxpl_Parameter_Type = value;
			}
		}

		public void gxTv_Sdtgxpl_Parameter_Type_SetNull( )
		{
			gxTv_Sdtgxpl_Parameter_Type = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_Parameter_Type_IsNull( )
		{
			return false ;
		}

		public bool gxTpr_Iscollection
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Iscollection ;
			}
			set {
				gxTv_Sdtgxpl_Parameter_Iscollection = value;
			}
		}

		/// <summary>
		/// Resets the flag to false, and IsNull always returns false, so a cleared flag cannot be
		/// told apart from an explicit false.
		/// </summary>
		public void gxTv_Sdtgxpl_Parameter_Iscollection_SetNull( )
		{
			gxTv_Sdtgxpl_Parameter_Iscollection = false;
			return  ;
		}

		public bool gxTv_Sdtgxpl_Parameter_Iscollection_IsNull( )
		{
			return false ;
		}

		public  string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_Parameter_Value ;
			}
			set {
				gxTv_Sdtgxpl_Parameter_Value = value;
			}
		}

		public void gxTv_Sdtgxpl_Parameter_Value_SetNull( )
		{
			gxTv_Sdtgxpl_Parameter_Value = "";
			return  ;
		}

		public bool gxTv_Sdtgxpl_Parameter_Value_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Sets the text fields and sTagName to empty strings. Iscollection is not touched here and
		/// keeps the C# default of false.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Parameter_Name = "";
			gxTv_Sdtgxpl_Parameter_Description = "";
			gxTv_Sdtgxpl_Parameter_Type = "";
			gxTv_Sdtgxpl_Parameter_Value = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgxpl_Parameter_Name;
		protected string gxTv_Sdtgxpl_Parameter_Description;
		protected string gxTv_Sdtgxpl_Parameter_Type;
		protected string gxTv_Sdtgxpl_Parameter_Value;
		protected string sTagName;
		protected bool gxTv_Sdtgxpl_Parameter_Iscollection;
		protected Assembly constructorCallingAssembly;
		protected IGxContext context;
	}

}
