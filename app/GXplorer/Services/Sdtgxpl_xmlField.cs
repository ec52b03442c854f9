/*
 * Describes one field by four strings (a name, a type, a default value and a picture) and converts
 * them to and from XML and JSON. readxml walks the children of the current element and stores each
 * one whose local name it knows. It stops at the matching closing node, and it fails with a
 * negative result on the first unknown child, appending a message to the context's SOAP error
 * text. writexml writes the four elements in a fixed order with trailing spaces trimmed, and
 * ToJSON adds the same four properties. initialize empties every string.
 */
using System;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXplorer.Services
{
   [Serializable]
	public class Sdtgxpl_xmlField : GeneXus.Utils.GxUserType
	{
		public Sdtgxpl_xmlField(  )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		public Sdtgxpl_xmlField(IGxContext context)
		{
			this.context = context;

			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		 public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1;
			// The opening tag's name is kept so the loop can recognize the matching closing node.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				 GXSoapError = (short)(oReader.Read());
				 nOutParmCount = 0;

				// The loop continues until it reaches a node with the opening tag's name whose
				// NodeType is not 1, or until GXSoapError is zero or below.
				while ( (GXSoapError>0) && ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) )
				{
					readOk = 0;
					// These are separate ifs, so a single pass can consume Name, Type, DefValue
					// and Picture one after another when they arrive in that order.
					if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
					{
						gxTv_Sdtgxpl_xmlField_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Type") == 0 )
					{
						gxTv_Sdtgxpl_xmlField_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// The XML element is spelled DefValue, while the field and property use
					// Defvalue. The JSON property keeps the XML spelling.
					if ( StringUtil.StrCmp(oReader.LocalName, "DefValue") == 0 )
					{
						gxTv_Sdtgxpl_xmlField_Defvalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Picture") == 0 )
					{
						gxTv_Sdtgxpl_xmlField_Picture = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// Passes are counted so that a failure reports its position. For example, an
					// unmatched child on the fourth pass returns -4.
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
				sName = "gxpl_xmlField";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXplorerServices";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with "[*:nosend]" gets no xmlns attribute and has those 10
			// characters cut off. Any other namespace is written as the attribute.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// RTrim removes trailing spaces from each value, so "abc  " is written as "abc".
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_Sdtgxpl_xmlField_Name));
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_Sdtgxpl_xmlField_Type));
			oWriter.WriteElement("DefValue", StringUtil.RTrim( gxTv_Sdtgxpl_xmlField_Defvalue));
			oWriter.WriteElement("Picture", StringUtil.RTrim( gxTv_Sdtgxpl_xmlField_Picture));
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			AddObjectProperty("Name", gxTv_Sdtgxpl_xmlField_Name);
			AddObjectProperty("Type", gxTv_Sdtgxpl_xmlField_Type);
			AddObjectProperty("DefValue", gxTv_Sdtgxpl_xmlField_Defvalue);
			AddObjectProperty("Picture", gxTv_Sdtgxpl_xmlField_Picture);
		}


		public  string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Name; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Name = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_xmlField_Name_SetNull()
		{
			gxTv_Sdtgxpl_xmlField_Name = "";
			return;
		}

		public bool gxTv_Sdtgxpl_xmlField_Name_IsNull()
		{
			return false ;
		}

		public  string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Type; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Type = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_xmlField_Type_SetNull()
		{
			gxTv_Sdtgxpl_xmlField_Type = "";
			return;
		}

		public bool gxTv_Sdtgxpl_xmlField_Type_IsNull()
		{
			return false ;
		}

		public  string gxTpr_Defvalue
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Defvalue; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Defvalue = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_xmlField_Defvalue_SetNull()
		{
			gxTv_Sdtgxpl_xmlField_Defvalue = "";
			return;
		}

		/// <summary>
		/// This always returns false, because SetNull stores an empty string rather than null.
		/// </summary>
		public bool gxTv_Sdtgxpl_xmlField_Defvalue_IsNull()
		{
			return false ;
		}

		public  string gxTpr_Picture
		{
			get {
				return gxTv_Sdtgxpl_xmlField_Picture; 
			}
			set {
				gxTv_Sdtgxpl_xmlField_Picture = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_xmlField_Picture_SetNull()
		{
			gxTv_Sdtgxpl_xmlField_Picture = "";
			return;
		}

		public bool gxTv_Sdtgxpl_xmlField_Picture_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Both constructors call this, but readxml does not. Elements missing from the XML leave
		/// the earlier values in place.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_xmlField_Name = "";
			gxTv_Sdtgxpl_xmlField_Type = "";
			gxTv_Sdtgxpl_xmlField_Defvalue = "";
			gxTv_Sdtgxpl_xmlField_Picture = "";
			sTagName = "";
			return  ;
		}
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgxpl_xmlField_Name;
		protected string gxTv_Sdtgxpl_xmlField_Type;
		protected string gxTv_Sdtgxpl_xmlField_Defvalue;
		protected string gxTv_Sdtgxpl_xmlField_Picture;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		protected GeneXus.Application.IGxContext context;
	}

}
