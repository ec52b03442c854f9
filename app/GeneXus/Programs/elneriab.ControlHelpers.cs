/*
 * Writes HTML for page controls straight into the response through WriteHtmlText and SendWebValue:
 * blob fields, input buttons and text labels. Buttons and labels turn a numeric JScriptCode into a
 * built-in JavaScript snippet. The user's onclick code is then joined to that snippet as a
 * guarding condition, by gx_on_js_event for buttons or by the gx_start_js_anchor/gx_end_js_anchor
 * pair for labels. That pair must get the same code arguments so that the closing tag matches the
 * opening one. initialize_properties sets control ids and default display properties, and cleanup
 * flushes output before it releases cursors and, for the main program, connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class elneriab : GXDataArea
	{
		/// <summary>
		/// Wraps everything in a span. Inside it goes an object element (nDisplay 0) or a
		/// download-icon link (nDisplay 1, only for a non-blank URL), followed by a file input when
		/// nEnabled is 1. Any other nDisplay value writes no content before the input.
		/// </summary>
		void gx_blob_field( string sInternalName ,
		string sValue ,
		string sURL ,
		string sContenttype ,
		string sLinktarget ,
		string sObjecttagparameters ,
		int nDisplay ,
		int nEnabled ,
		int nVisible ,
		string sAlternateText ,
		string sTooltipText ,
		int nBorderWidth ,
		int nAutoresize ,
		int nWidth ,
		string nWidthUnit ,
		int nHeight ,
		string nHeightUnit ,
		int nVerticalSpace ,
		int nHorizontalSpace ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sStyleString ,
		string sClassString ,
		string sTags ,
		string sJsDynCode ,
		string sCallerPgm )
		{
			string sGXOnClickCode;
			// Visibility is folded into the style instead of omitting the markup, so a hidden
			// field is still rendered. For example, "color:red" with nVisible 0 becomes
			// "color:red;display:none;".
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			String sClass;
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
			}
			else
			{
				sGXOnClickCode = "" ;
			}
			WriteHtmlText( "<span ") ;
			if ( 0 != nVerticalSpace )
			{
				WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
			}
			if ( 0 != nHorizontalSpace )
			{
				WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
			}
			// Comparing RTrim results with the empty string treats blank or all-space text as
			// empty, so alt and title are written only when they hold visible characters.
			if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sAlternateText) )
			{
				WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sTooltipText) )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			WriteHtmlText( ">") ;
			if ( nDisplay == 0 )
			{
				// A blank URL is replaced with about:blank so that the object's data attribute is
				// never empty.
				if ( StringUtil.RTrim( sURL+"") == StringUtil.RTrim( ""+"") )
				{
					sURL = "about:blank";
				}
				// The style attribute is left open here; width, height and then sStyleString are
				// appended, and the closing quote comes on the class line, so this write order
				// must be kept.
				WriteHtmlText( "<object id=\"Object_"+sInternalName+"\" data=\""+sURL+"\" type=\""+sContenttype+"\" style=\"display:block;")  ;
				if ( 0 != nWidth )
				{
					// StringUtil.Str pads the number to 10 characters and LTrim strips the
					// padding. For example, nWidth 200 with unit "px" writes " width:200px;".
					WriteHtmlText( " width:" + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0))+nWidthUnit+";")  ;
				}
				if ( 0 != nHeight )
				{
					WriteHtmlText( " height:" + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0))+nHeightUnit +";")  ;
				}
				// An empty class stays empty; otherwise it is prefixed, so "Image" becomes
				// "BlobContentImage".
				if ( StringUtil.Len( sClassString) == 0 )
				{
					sClass = sClassString ;
				}
				else
				{
					sClass = "BlobContent" + sClassString ;
				}
				// A disabled field whose class does not already start with "Readonly" gets that
				// prefix. For example, "Image" becomes "ReadonlyBlobContentImage".
				if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
				{
					sClass = "Readonly" + sClass ;
				}
				WriteHtmlText( sStyleString+"\""+" class=\""+sClass+"\"") ;
				WriteHtmlText( sTags+">" ) ;
				WriteHtmlText( sObjecttagparameters+"</object>" ) ;
			}
			else if ( nDisplay == 1 )
			{
				if ( StringUtil.RTrim( sURL+"") != StringUtil.RTrim( ""+"") )
				{
					WriteHtmlText( "<a style=\"display:block;"+sStyleString+"\"") ;
					WriteHtmlText( " href=\""+sURL+"\" type=\""+sContenttype+"\"") ;
					if ( StringUtil.Len( sLinktarget) > 0 )
					{
						WriteHtmlText( " target=\""+StringUtil.RTrim( sLinktarget)+"\"") ;
					}
					// The link shows a fixed download.gif icon whose path is resolved through
					// convertURL.
					WriteHtmlText( "><img border=\"0\" src=\""+convertURL( "download.gif")+"\"></a>") ;
				}
			}
			if ( nEnabled == 1 )
			{
				// Sets the first form's encoding to multipart/form-data so that the chosen file's
				// content is posted with the form.
				WriteHtmlText( "<script>document.forms[0].encoding=\"multipart/form-data\"</script>") ;
				WriteHtmlText( "<input type=\"file\" ") ;
				WriteHtmlText( " id=\""+sInternalName+"\"") ;
				WriteHtmlText( " name=\""+sInternalName+"\"") ;
				WriteHtmlText( " style=\"") ;
				if ( nVisible == 0 )
				{
					WriteHtmlText( "display:none;") ;
				}
				if ( 0 != nWidth )
				{
					// Unlike the object element, the input's width is written with no unit.
					WriteHtmlText( " width:"+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0))+";")  ;
				}
				WriteHtmlText( "\"") ;
				// The value is sent through SendWebValue rather than written raw, and its
				// attribute quote is closed together with the class attribute.
				WriteHtmlText( " value=\"") ;
				SendWebValue( sValue) ;
				if ( StringUtil.Len( sClassString) == 0 )
				{
					sClass = sClassString ;
				}
				else
				{
					sClass = "BlobInput" + sClassString ;
				}
				if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
				{
					sClass = "Readonly" + sClass ;
				}
				WriteHtmlText( "\" class=\""+sClass+"\"") ;
				WriteHtmlText( sTags+">" ) ;
			}
			WriteHtmlText( "</span>") ;
		}

		/// <summary>
		/// Same as gx_button_ctrl2 with an empty tooltip.
		/// </summary>
		void gx_button_ctrl( int nReset ,
		string sCtrlName ,
		string sCaption ,
		string sAccesskey ,
		string sStyleString ,
		string sClassString ,
		int nVisible ,
		int nEnabled ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sTags ,
		string sJsCode ,
		string sJsDynCode ,
		string sCallerPgm )
		{
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
		}

		/// <summary>
		/// Renders a single input element whose type, caption, access key, style, disabled state
		/// and onclick code come from the parameters.
		/// </summary>
		void gx_button_ctrl2( int nReset ,
		string sCtrlName ,
		string sCaption ,
		string sTooltipText ,
		string sAccesskey ,
		string sStyleString ,
		string sClassString ,
		int nVisible ,
		int nEnabled ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sTags ,
		string sJsCode ,
		string sJsDynCode ,
		string sCallerPgm )
		{
			string sGXOnClickCode;
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			WriteHtmlText( "<input type=") ;
			// nReset 1 writes SUBMIT, 0 writes RESET, and any other value writes BUTTON.
			if ( nReset == 1 )
			{
				WriteHtmlText( "SUBMIT") ;
			}
			else if ( nReset == 0 )
			{
				WriteHtmlText( "RESET") ;
			}
			else
			{
				WriteHtmlText( "BUTTON") ;
			}
			// The access key is taken from the caption first and from the tooltip only when the
			// caption has none. A key found this way overrides sAccesskey, and the caption or
			// tooltip is replaced by its text with the key marker removed.
			String sTmpAccessKey = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( StringUtil.RTrim( ""+"") == StringUtil.RTrim( sTmpAccessKey) )
			{
				sTmpAccessKey = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sTmpAccessKey) )
			{
				sAccesskey = sTmpAccessKey;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sTooltipText) )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
			if ( nEnabled == 0 )
			{
				// Because && binds tighter than ||, browser type 1 of any version, or type 2 whose
				// version string compares at or above "5.0", gets DISABLED. Every other browser
				// gets an onclick that returns false.
				if ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "5.0") >= 0 ) )
				{
					WriteHtmlText( " DISABLED") ;
				}
				else
				{
					WriteHtmlText( " onclick=\"return false;\"") ;
				}
			}
			else
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
				// sJsCode runs before the built-in snippet. For example, sJsCode "a();" with code
				// 1 gives "a();GX_js_close();return false;".
				sGXOnClickCode = sJsCode + sGXOnClickCode;
				gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
			}
			WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// The user's code acts as a condition for the built-in code. With user "ok()" and event
		/// code "x();" this writes onclick="if( ok()) {x();} else return false;". With only user
		/// code it writes "if( !(ok())) return false;", with only event code it writes that code as
		/// is, and with neither it writes nothing.
		/// </summary>
		void gx_on_js_event( string sEventName ,
		string sEventJsCode ,
		string sUserOnClickCode )
		{
			if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sUserOnClickCode) )
			{
				WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sEventJsCode) )
				{
					WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sEventJsCode) )
			{
				WriteHtmlText( " "+sEventName+"=\"" + sEventJsCode + "\"") ;
			}
		}

		void gx_label_ctrl( string sInternalName ,
		int nVisible ,
		int nEnabled ,
		short nFormat ,
		string sCaption ,
		string sLinkURL ,
		string sLinkTarget ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sTags ,
		string sClassString ,
		string sCallerPgm )
		{
			string sGXOnClickCode;
			// sTags is placed inside the style attribute here, not among the attributes as in the
			// other helpers.
			String sStyleString = ((nVisible!=0) ? "" : ";display:none;")+sTags;
			// nFormat 2 writes no span, so the caption and any anchor are output bare.
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					// Unlike the button variant, these snippets have no "return false" and code 5
					// also calls gxSubmit(), because an anchor does not submit the form on its
					// own.
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
				// The anchor is opened only when enabled, and the closing call further down tests
				// the same flag so the tags stay balanced.
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
			}
			else
			{
				sGXOnClickCode = "" ;
			}
			// nFormat 0 sends the caption through SendWebValue, 3 through SendWebValueSpace, and 1
			// or 2 writes it as raw HTML.
			if ( nFormat == 0 )
			{
				SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				SendWebValueSpace( sCaption) ;
			}
			else
			{
				WriteHtmlText( sCaption) ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Chooses among four openings: a conditional javascript href, the user code alone, the
		/// built-in code alone, or a plain link through gx_link_start when both codes are blank.
		/// </summary>
		void gx_start_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL ,
		string sLinkTarget )
		{
			if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sUserOnClickCode) )
			{
				if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sGXOnClickCode) )
				{
					// For example, user "ok()" with built-in "GX_js_close();" writes <a
					// href="javascript:if( ok()) {GX_js_close();}">.
					WriteHtmlText( "<a href=\"javascript:if( ") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ") {" + sGXOnClickCode + "}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sUserOnClickCode+"\">") ;
				}
			}
			else
			{
				if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sGXOnClickCode) )
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sGXOnClickCode) ;
					WriteHtmlText( "\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		void gx_end_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL )
		{
			// Mirrors the test in gx_start_js_anchor: if either code is non-blank, an a element
			// was opened there and is closed here. Otherwise gx_link_end closes whatever
			// gx_link_start opened.
			if ( StringUtil.RTrim( ""+"") != StringUtil.RTrim( sGXOnClickCode) || StringUtil.RTrim( ""+"") != StringUtil.RTrim( sUserOnClickCode) )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		/// <summary>
		/// Assigns the ids used in the rendered markup and the default styles and flags of the
		/// grids, fields and form. Linha and Rotulocampo start with Enabled 0, and the form
		/// background is white (0xFFFFFF).
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton2_Internalname = "BUTTON2" ;
			bttButton3_Internalname = "BUTTON3" ;
			bttReservar_Internalname = "RESERVAR" ;
			bttFila_esper_Internalname = "FILA_ESPER" ;
			bttButton1_Internalname = "BUTTON1" ;
			bttMovimenta_Internalname = "MOVIMENTA" ;
			bttColecao_Internalname = "COLECAO" ;
			bttVoltar_Internalname = "VOLTAR" ;
			lblTextblock1_Internalname = "TEXTBLOCK1" ;
			tbltbl3_Internalname = "TBL3" ;
			edtavDsctextofolksonomia_Internalname = "_DSCTEXTOFOLKSONOMIA" ;
			tbltbl15_Internalname = "TBL15" ;
			Form.Internalname = "FORM" ;
			subGrid2_Internalname = "GRID2" ;
			subGrid1_Internalname = "GRID1" ;
			subGrid1_Titlebackstyle = 1 ;
			subGrid2_Titlebackstyle = 1 ;
			edtavDsctextofolksonomia_Jsonclick = "" ;
			edtavDsctextofolksonomia_Linktarget = "" ;
			edtavDsctextofolksonomia_Link = "" ;
			edtavDsctextofolksonomia_Enabled = 1 ;
			edtavDsctextofolksonomia_Visible = 1 ;
			edtavLinha_Jsonclick = "" ;
			subGrid1_Backstyle = 1 ;
			edtavLinha_Forecolor = (int)(0) ;
			edtavLinha_Linktarget = "" ;
			edtavLinha_Link = "" ;
			edtavLinha_Enabled = 0 ;
			edtavRotulocampo_Jsonclick = "" ;
			edtavRotulocampo_Backstyle = 1 ;
			edtavRotulocampo_Enabled = 0 ;
			edtavRotulocampo_Visible = 1 ;
			subGrid1_Class = "Grid" ;
			subGrid1_Backcolorstyle = 0 ;
			edtVncValCont_Jsonclick = "" ;
			edtVncValCont_Parameters = "" ;
			edtVncValCont_Contenttype = "" ;
			edtVncValCont_Filetype = "" ;
			edtVncCodExte_Jsonclick = "" ;
			edtVncNomArqu_Jsonclick = "" ;
			subGrid2_Backstyle = 1 ;
			subGrid2_Class = "Grid" ;
			subGrid2_Backcolorstyle = 0 ;
			Form.Headerrawhtml = "" ;
			Form.Background = "" ;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Mih024backup" ;
		}

		/// <summary>
		/// Buffered output is flushed before cursors are closed, and connections are closed only
		/// when this object runs as the main program.
		/// </summary>
		protected void cleanup()
		{
			base.flushBuffer();
			CloseOpenCursors();
			this.AV12DocNro = AV12DocNro;
			this.AV124ParTi = AV124ParTi;
			this.AV153IndOr = AV153IndOr;
			this.AV159TidIn = AV159TidIn;
			this.AV193UndCo = AV193UndCo;
			this.AV263IndMo = AV263IndMo;
			if (IsMain)
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The body is empty, so the call from cleanup does no work in this class.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

	}

}
