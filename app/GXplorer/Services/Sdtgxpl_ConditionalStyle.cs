/*
 * Carries one conditional style rule as four strings (an operator, two comparison values and a
 * style) and converts it to and from XML and JSON. readxml walks the children of the current
 * element and stores each recognized child by its local name, stopping at the matching closing
 * node. The first unrecognized child ends reading with a negative result and appends a message to
 * the context's SOAP error text. writexml writes the four elements in a fixed order with trailing
 * spaces trimmed, and ToJSON adds the same four properties. initialize sets every string to empty,
 * so none of them starts as null.
 */
using System;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXplorer.Services
{
   [Serializable]
	public class Sdtgxpl_ConditionalStyle : GeneXus.Utils.GxUserType
	{
		public Sdtgxpl_ConditionalStyle(  )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		public Sdtgxpl_ConditionalStyle(IGxContext context)
		{
			this.context = context;

			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		 public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1;
			// The opening tag's name is remembered so the loop can detect this element's closing
			// node.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				 GXSoapError = (short)(oReader.Read());
				 nOutParmCount = 0;

				// The loop stops at a node named like the opening tag whose NodeType is not 1, or
				// once GXSoapError is zero or below.
				while ( (GXSoapError>0) && ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) )
				{
					readOk = 0;
					// These are independent ifs. After Operator is read and the reader moves on,
					// Value1, Value2 and Style can still match in the same pass, so one pass may
					// consume several children that appear in this order.
					if ( StringUtil.StrCmp(oReader.LocalName, "Operator") == 0 )
					{
						gxTv_Sdtgxpl_ConditionalStyle_Operator = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						// The result of advancing becomes the new GXSoapError, so a failed read
						// ends the loop.
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Value1") == 0 )
					{
						gxTv_Sdtgxpl_ConditionalStyle_Value1 = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Value2") == 0 )
					{
						gxTv_Sdtgxpl_ConditionalStyle_Value2 = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Style") == 0 )
					{
						gxTv_Sdtgxpl_ConditionalStyle_Style = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// The count goes up once per pass, not once per field.
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched nothing aborts reading. For example, an unknown child
					// met on the second pass appends "Error reading" plus the tag name to the
					// context's message and returns -2.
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
				sName = "gxpl_ConditionalStyle";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXplorerServices";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with "[*:nosend]" gets no xmlns attribute and loses that
			// 10-character prefix. Any other namespace is written as the xmlns attribute.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// RTrim drops trailing spaces, so a value such as "a  " is written as "a". A round
			// trip through XML can therefore change the string.
			oWriter.WriteElement("Operator", StringUtil.RTrim( gxTv_Sdtgxpl_ConditionalStyle_Operator));
			oWriter.WriteElement("Value1", StringUtil.RTrim( gxTv_Sdtgxpl_ConditionalStyle_Value1));
			oWriter.WriteElement("Value2", StringUtil.RTrim( gxTv_Sdtgxpl_ConditionalStyle_Value2));
			oWriter.WriteElement("Style", StringUtil.RTrim( gxTv_Sdtgxpl_ConditionalStyle_Style));
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			AddObjectProperty("Operator", gxTv_Sdtgxpl_ConditionalStyle_Operator);
			AddObjectProperty("Value1", gxTv_Sdtgxpl_ConditionalStyle_Value1);
			AddObjectProperty("Value2", gxTv_Sdtgxpl_ConditionalStyle_Value2);
			AddObjectProperty("Style", gxTv_Sdtgxpl_ConditionalStyle_Style);
		}


		public  string gxTpr_Operator
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Operator; 
			}
			set {
				gxTv_Sdtgxpl_ConditionalStyle_Operator = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_ConditionalStyle_Operator_SetNull()
		{
			gxTv_Sdtgxpl_ConditionalStyle_Operator = "";
			return;
		}

		/// <summary>
		/// This always returns false. SetNull stores an empty string instead of null, so the IsNull
		/// methods cannot tell an empty value from an unset one.
		/// </summary>
		public bool gxTv_Sdtgxpl_ConditionalStyle_Operator_IsNull()
		{
			return false ;
		}

		public  string gxTpr_Value1
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Value1; 
			}
			set {
				gxTv_Sdtgxpl_ConditionalStyle_Value1 = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_ConditionalStyle_Value1_SetNull()
		{
			gxTv_Sdtgxpl_ConditionalStyle_Value1 = "";
			return;
		}

		public bool gxTv_Sdtgxpl_ConditionalStyle_Value1_IsNull()
		{
			return false ;
		}

		public  string gxTpr_Value2
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Value2; 
			}
			set {
				gxTv_Sdtgxpl_ConditionalStyle_Value2 = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_ConditionalStyle_Value2_SetNull()
		{
			gxTv_Sdtgxpl_ConditionalStyle_Value2 = "";
			return;
		}

		public bool gxTv_Sdtgxpl_ConditionalStyle_Value2_IsNull()
		{
			return false ;
		}

		public  string gxTpr_Style
		{
			get {
				return gxTv_Sdtgxpl_ConditionalStyle_Style; 
			}
			set {
				gxTv_Sdtgxpl_ConditionalStyle_Style = (string)(value);
			}
		}

		public void gxTv_Sdtgxpl_ConditionalStyle_Style_SetNull()
		{
			gxTv_Sdtgxpl_ConditionalStyle_Style = "";
			return;
		}

		public bool gxTv_Sdtgxpl_ConditionalStyle_Style_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Both constructors call this, but readxml does not. Fields absent from the XML therefore
		/// keep whatever value they already had.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_ConditionalStyle_Operator = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value1 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Value2 = "";
			gxTv_Sdtgxpl_ConditionalStyle_Style = "";
			sTagName = "";
			return  ;
		}



		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Operator;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Value1;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Value2;
		protected string gxTv_Sdtgxpl_ConditionalStyle_Style;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		protected GeneXus.Application.IGxContext context;
	}

}
