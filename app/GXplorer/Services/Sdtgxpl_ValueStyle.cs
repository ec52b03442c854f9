/*
 * Pairs a value string and a style string with a Propagate flag, and converts them to and from XML
 * and JSON. readxml walks the child nodes until the matching closing node and turns the Propagate
 * text into a bool. It fails with a negative pass count on the first child it does not recognize.
 * writexml writes the three elements back, turning the flag into text with StringUtil.BoolToStr,
 * and ToJSON adds the same three properties.
 */
using System;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXplorer.Services
{
   [Serializable]
	public class Sdtgxpl_ValueStyle : GeneXus.Utils.GxUserType
	{
		public Sdtgxpl_ValueStyle(  )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		public Sdtgxpl_ValueStyle(IGxContext context)
		{
			this.context = context;

			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		 public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1;
			// The opening tag name is kept so the loop can detect the closing node.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				 GXSoapError = (short)(oReader.Read());
				 nOutParmCount = 0;

				// The loop ends at a node named like the opening tag whose NodeType is not 1, or
				// when GXSoapError falls to zero or below.
				while ( (GXSoapError>0) && ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) )
				{
					readOk = 0;
					// These are separate ifs, so one pass can read Value, then Style, then
					// Propagate in a row if they appear in that order.
					if ( StringUtil.StrCmp(oReader.LocalName, "Value") == 0 )
					{
						gxTv_Sdtgxpl_ValueStyle_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Style") == 0 )
					{
						gxTv_Sdtgxpl_ValueStyle_Style = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Propagate") == 0 )
					{
						// The flag is true only when StringUtil.StrCmp finds the text equal to
						// "true" or "1". Anything else, including "0" or an empty element, gives
						// false without raising a read error.
						gxTv_Sdtgxpl_ValueStyle_Propagate = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))?1:0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// A pass that matches nothing sets GXSoapError to minus the pass count, which
					// ends the loop. For example, failing on the first pass returns -1.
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
				sName = "gxpl_ValueStyle";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXplorerServices";
			}
			oWriter.WriteStartElement(sName);
			// A namespace prefixed with "[*:nosend]" suppresses the xmlns attribute and has its
			// 10-character prefix removed.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_Sdtgxpl_ValueStyle_Value));
			oWriter.WriteElement("Style", StringUtil.RTrim( gxTv_Sdtgxpl_ValueStyle_Style));
			// readxml turns this text back into true only if it is "true" or "1".
			oWriter.WriteElement("Propagate", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgxpl_ValueStyle_Propagate)));
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			AddObjectProperty("Value", gxTv_Sdtgxpl_ValueStyle_Value);
			AddObjectProperty("Style", gxTv_Sdtgxpl_ValueStyle_Style);
			AddObjectProperty("Propagate", gxTv_Sdtgxpl_ValueStyle_Propagate);
		}


		public  string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_ValueStyle_Value; 
			}
			set {
				gxTv_Sdtgxpl_ValueStyle_Value = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_ValueStyle_Value_SetNull()
		{
			gxTv_Sdtgxpl_ValueStyle_Value = "";
			return;
		}

		public bool gxTv_Sdtgxpl_ValueStyle_Value_IsNull()
		{
			return false ;
		}

		public  string gxTpr_Style
		{
			get {
				return gxTv_Sdtgxpl_ValueStyle_Style; 
			}
			set {
				gxTv_Sdtgxpl_ValueStyle_Style = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_ValueStyle_Style_SetNull()
		{
			gxTv_Sdtgxpl_ValueStyle_Style = "";
			return;
		}

		public bool gxTv_Sdtgxpl_ValueStyle_Style_IsNull()
		{
			return false ;
		}

		public  bool gxTpr_Propagate
		{
			get {
				return gxTv_Sdtgxpl_ValueStyle_Propagate; 
			}
			set {
				gxTv_Sdtgxpl_ValueStyle_Propagate = (bool)(value);
			}
		}

		public void gxTv_Sdtgxpl_ValueStyle_Propagate_SetNull()
		{
			// Clearing gives false, the same as the default. Since IsNull is always false, an
			// unset flag cannot be told apart from false.
			gxTv_Sdtgxpl_ValueStyle_Propagate = false;
			return;
		}

		public bool gxTv_Sdtgxpl_ValueStyle_Propagate_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Propagate is not set here and keeps the bool default of false.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_ValueStyle_Value = "";
			gxTv_Sdtgxpl_ValueStyle_Style = "";
			sTagName = "";
			return  ;
		}



		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgxpl_ValueStyle_Value;
		protected string gxTv_Sdtgxpl_ValueStyle_Style;
		protected string sTagName;
		protected bool gxTv_Sdtgxpl_ValueStyle_Propagate;
		protected System.Reflection.Assembly constructorCallingAssembly;
		protected GeneXus.Application.IGxContext context;
	}

}
