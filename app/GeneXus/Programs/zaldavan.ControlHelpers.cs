/*
 * Renders the page's HTML controls by writing markup straight to the response through
 * context.WriteHtmlText and context.SendWebValue. initialize_properties sets the internal names
 * and default enabled states of the page controls. The emitters gx_single_line_edit2,
 * gx_button_ctrl2 and gx_label_ctrl turn visibility, enabled and script-code flags into attributes
 * and script. Click script is combined either by gx_on_js_event for onclick attributes or by the
 * gx_start_js_anchor and gx_end_js_anchor pair for anchors. Every emitter that opens an anchor
 * closes it with the same script and link arguments so the closing tag matches the opening one.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class zaldavan : GXDataArea {
		/// <summary>
		/// Sets the internal names the controls are written under, plus their defaults. Enabled 0
		/// marks a field as read-only. Tiddes, Linha and Chamada start read-only, while the other
		/// edit fields start editable.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton1_Internalname = "BUTTON1";
			bttButton3_Internalname = "BUTTON3";
			bttButton4_Internalname = "BUTTON4";
			bttVoltar_Internalname = "VOLTAR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavQtddocrecu_Internalname = "_QTDDOCRECU";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			tblTable1_Internalname = "TABLE1";
			tbltbl3_Internalname = "TBL3";
			tbltbl16_Internalname = "TBL16";
			Form.Internalname = "FORM";
			subSubfile_Internalname = "SUBFILE";
			edtavQtddocrecu_Jsonclick = "";
			edtavQtddocrecu_Enabled = 1;
			subSubfile_Titlebackstyle = 1;
			edtavNroartigo_Jsonclick = "";
			edtavNroartigo_Enabled = 1;
			edtavDvonrovolume_Jsonclick = "";
			edtavDvonrovolume_Enabled = 1;
			edtavDocnro_Jsonclick = "";
			edtavDocnro_Enabled = 1;
			edtavTiddes_Jsonclick = "";
			edtavTiddes_Enabled = 0;
			edtavDscedicaoanopublicacao_Jsonclick = "";
			edtavDscedicaoanopublicacao_Enabled = 1;
			edtavLinha_Jsonclick = "";
			edtavLinha_Enabled = 0;
			edtavChamada_Jsonclick = "";
			edtavChamada_Link = "";
			edtavChamada_Enabled = 0;
			edtavImagemvinculos_Linktarget = "";
			edtavImagemvinculos_Link = "";
			edtavImagemvinculos_Tooltiptext = "";
			subSubfile_Backstyle = 1;
			subSubfile_Class = "Grid";
			subSubfile_Backcolorstyle = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			// 0xFFFFFF is white in RGB notation.
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Resultado da consulta";
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when IsMain
		/// holds; otherwise they are left open.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Writes an event attribute such as onclick. User code acts as a guard before the
		/// generated code. Example: user "confirm('x')" with event "a();" gives onclick="if(
		/// confirm('x')) {a();} else return false;". User code alone gives onclick="if(
		/// !(confirm('x'))) return false;". Event code alone is written as is. When both are blank,
		/// nothing is written.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		 string sEventJsCode ,
		 string sUserOnClickCode )
		{
			// Both inputs are right-trimmed before they are compared with this empty string, so
			// whitespace-only code counts as absent.
			string sEvtAttrBegin = "";
			if (StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sUserOnClickCode)) != 0)
			{
				context.WriteHtmlText( " ") ;
				context.WriteHtmlText( sEventName) ;
				context.WriteHtmlText( "=\"if( ") ;
				if (StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sEventJsCode)) != 0)
				{
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( ") {") ;
					context.WriteHtmlText( sEventJsCode) ;
					context.WriteHtmlText( "} else return false;\"") ;
				}
				else
				{
					context.WriteHtmlText( "!(") ;
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( ")) return false;\"") ;
				}
			}
			else if (StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sEventJsCode)) != 0)
			{
				context.WriteHtmlText( " ") ;
				context.WriteHtmlText( sEventName) ;
				context.WriteHtmlText( "=\"") ;
				context.WriteHtmlText( sEventJsCode) ;
				context.WriteHtmlText( "\"") ;
			}
		}

		private void gx_single_line_edit( string sCtrlName ,
		 String sValue ,
		 int nSize ,
		 int nLength ,
		 int nVisible ,
		 int nEnabled ,
		 int nRTEnabled ,
		 short nIsPassword ,
		 short nFormat ,
		 string sLinkURL ,
		 string sLinkTarget ,
		 string sStyleString ,
		 string sClassString ,
		 string sROClassString ,
		 string sFormatedValue ,
		 string sTags ,
		 int nJScriptCode ,
		 string sUserOnClickCode ,
		 string sEventName ,
		 int nParentId ,
		 short bHasTheme ,
		 short nAutoComplete ,
		 string sCallerPgm )
		{
			// Forwards with nRTVisible fixed at 1. A control passed with nVisible 0 therefore
			// still gets its input or read-only span, hidden only by style.
			gx_single_line_edit2( sCtrlName,  sValue,  nSize,  nLength,  nVisible,  1,  nEnabled,  nRTEnabled,  nIsPassword,  nFormat,  sLinkURL,  sLinkTarget,  sStyleString, sClassString,  sROClassString,  sFormatedValue,  sTags,  nJScriptCode,  sUserOnClickCode,  sEventName,  nParentId,  bHasTheme,  nAutoComplete,  sCallerPgm);
		}

		private void gx_single_line_edit2( string sCtrlName ,
		 String sValue ,
		 int nSize ,
		 int nLength ,
		 int nVisible ,
		 int nRTVisible ,
		 int nEnabled ,
		 int nRTEnabled ,
		 short nIsPassword ,
		 short nFormat ,
		 string sLinkURL ,
		 string sLinkTarget ,
		 string sStyleString ,
		 string sClassString ,
		 string sROClassString ,
		 string sFormatedValue ,
		 string sTags ,
		 int nJScriptCode ,
		 string sUserOnClickCode ,
		 string sEventName ,
		 int nParentId ,
		 short bHasTheme ,
		 short nAutoComplete ,
		 string sCallerPgm )
		{
			// sEvtAttr keeps the caller's style before display:none is appended. The read-only
			// span reuses that style and adds display:none only when nVisible is 0.
			string sEvtAttr;
			string sJScriptCode = "";
			sEvtAttr = sStyleString;
			// The input is hidden unless it is visible and either enabled or nRTEnabled differs
			// from 1. Example: nEnabled 0 with nRTEnabled 1 emits a hidden input here, and the
			// block below adds a visible read-only span.
			sStyleString += ((nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1)) ? "" : ";display:none;");
			// No input element is written when both nEnabled and nRTEnabled are 0. That case is
			// covered by the hidden field below.
			if (!((nRTEnabled==0) && (nEnabled==0)))
			{
				if ((nVisible!=0) || ((nVisible==0) && (nRTVisible!=0)) )
				{
					context.WriteHtmlText( "<input type=") ;
					if ( nIsPassword == 0 )
					{
						context.WriteHtmlText( "\"text\"") ;
					}
					else
					{
						context.WriteHtmlText( "\"password\"") ;
					}
					context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " value=\"") ;
					context.SendWebValue( sValue) ;
					context.WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						context.WriteHtmlText( " autocomplete=off") ;
					}
					context.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
					context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						context.WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					context.WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			// Read-only rendering: the value is shown as text inside a span instead of an editable
			// box.
			if (nEnabled==0)
			{
				// With no input written above, this hidden field is what carries the value under
				// sCtrlName.
				if (nRTEnabled==0)
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( (nVisible!=0) || ( (nVisible==0) && (nRTVisible!=0) ) )
				{
					String sCLASSATTREADONLY;
					if ( bHasTheme == 0 )
					{
						sCLASSATTREADONLY = sClassString;
					}
					else
					{
						// Only a class that does not already start with "Readonly" gets the
						// prefix. Example: "Attribute" becomes "ReadonlyAttribute", and
						// "ReadonlyAttribute" stays unchanged. A nonzero nParentId bases the class
						// on sROClassString instead of sClassString.
						if ( nParentId == 0 )
						{
							if ( !( StringUtil.Len( sClassString) == 0 || (StringUtil.StringSearch( sClassString, "Readonly", 1) == 1) ) )
							{
								sCLASSATTREADONLY = "Readonly"+sClassString;
							}
							else
							{
								sCLASSATTREADONLY = sClassString;
							}
						}
						else
						{
							if ( !( StringUtil.Len( sROClassString) == 0 || (StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1) ) )
							{
								sCLASSATTREADONLY = "Readonly"+sROClassString;
							}
							else
							{
								sCLASSATTREADONLY = sROClassString;
							}
						}
					}
					// nFormat 2 skips both the wrapping span and the anchor, so the value is
					// written bare.
					if ( nFormat != 2 )
					{
						sEvtAttr += (nVisible==0 ? ";display:none;" : "");
						context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\""+((StringUtil.Len( sCLASSATTREADONLY)>0) ? " class=\""+sCLASSATTREADONLY+"\"" : "")+((StringUtil.Len( sEvtAttr)>0) ? " style=\""+sEvtAttr+"\" " : "")+">") ;
						// Script codes: 1 emits GX_js_close, 2 clears the form, 3 calls help with
						// the lower-cased caller name, and 5 sets sEventName and submits. Code 0
						// and any other value give no script, and gx_start_js_anchor then falls
						// back to the plain link.
						if ( nJScriptCode == 1 )
						{
							sJScriptCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sJScriptCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sJScriptCode = "GX_help(\'./\'," + StringUtil.Lower( sCallerPgm) + ");";
						}
						else if ( nJScriptCode == 5 )
						{
							sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sJScriptCode = "";
						}
						else
						{
							sJScriptCode = "";
						}
						gx_start_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					// nFormat 0 and 3 pass the value through SendWebValue and SendWebValueSpace.
					// Any other format passes it to WriteHtmlText unchanged.
					if ( nIsPassword == 0 )
					{
						if ( nFormat == 0 )
						{
							context.SendWebValue( sFormatedValue) ;
						}
						else if ( nFormat == 3 )
						{
							context.SendWebValueSpace( sFormatedValue) ;
						}
						else
						{
							context.WriteHtmlText( sFormatedValue) ;
						}
					}
					else
					{
						// Password fields show nSize asterisks instead of the value, so nSize 8
						// shows "********".
						context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
					}
					if ( nFormat != 2 )
					{
						// Receives the same script, user code and URL as the opening call, so the
						// closing tag matches the anchor that was opened.
						gx_end_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL);
						context.WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		/// <summary>
		/// Forwards with an empty tooltip, so only the caption can supply an access key.
		/// </summary>
		private void gx_button_ctrl( int nReset ,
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
			gx_button_ctrl2( nReset,  sCtrlName,  sCaption,  "",  sAccesskey,  sStyleString,  sClassString,  nVisible,  nEnabled,  nJScriptCode,  sUserOnClickCode,  sEventName,  sTags,  sJsCode,  sJsDynCode,  sCallerPgm);
		}

		private void gx_button_ctrl2( int nReset ,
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
			string sEvtAttrBegin;
			// Visibility is applied only through style. The button is always written.
			sStyleString += (nVisible!=0 ? "" : ";display:none;");
			context.WriteHtmlText( "<input type=") ;
			// nReset 1 writes a SUBMIT button, 0 writes RESET, and any other value writes a plain
			// BUTTON.
			if ( nReset == 1 )
			{
				context.WriteHtmlText( "SUBMIT") ;
			}
			else if ( nReset == 0 )
			{
				context.WriteHtmlText( "RESET") ;
			}
			else
			{
				context.WriteHtmlText( "BUTTON") ;
			}
			// The caption is split into its access key and the caption text with the key marker
			// removed. The tooltip is consulted only when the caption yields no key, and a key
			// found either way overrides sAccesskey.
			string sAuxString = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( StringUtil.StrCmp( "", StringUtil.RTrim( sAuxString)) == 0 )
			{
				sAuxString = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( StringUtil.StrCmp( "", StringUtil.RTrim( sAuxString)) != 0 )
			{
				sAccesskey = sAuxString;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp( "", StringUtil.RTrim( sTooltipText)) != 0 )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( " gxevent=\"" + sEventName+"\" ") ;
			if (nEnabled==0)
			{
				// Browser type 1, or type 2 whose version string compares at or above "5.0", gets
				// DISABLED. All other browsers get an onclick that returns false. The version test
				// is a string comparison, not a numeric one.
				if (((context.GetBrowserType() == 1) || ((context.GetBrowserType() == 2) && (StringUtil.StrCmp( context.GetBrowserVersion(), "5.0") >= 0))))
				{
					context.WriteHtmlText( " DISABLED") ;
				}
				else
				{
					context.WriteHtmlText( " onclick=\"return false;\"") ;
				}
			}
			else
			{
				// Codes 1 to 3 end with "return false;" so the button does not also submit. Code 5
				// sets the event without that suffix.
				if ( nJScriptCode == 1 )
				{
					sEvtAttrBegin = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sEvtAttrBegin = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sEvtAttrBegin = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sEvtAttrBegin = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
				}
				else if ( nJScriptCode == 0 )
				{
					sEvtAttrBegin = "";
				}
				else
				{
					sEvtAttrBegin = "";
				}
				// sJsCode runs ahead of the code-derived script. gx_on_js_event then places the
				// result under any user guard.
				sEvtAttrBegin = sJsCode + sEvtAttrBegin;
				gx_on_js_event("onclick", sEvtAttrBegin, sUserOnClickCode);
			}
			context.WriteHtmlText( " "+sTags+">") ;
		}

		private void gx_label_ctrl( string sInternalName ,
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
			string sJScriptCode = "";
			// sTags goes into the style attribute, after display:none when the label is hidden.
			string sLabelStyle = (nVisible!=0 ? "" : ";display:none;") + sTags;
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "<span id=\""+sInternalName+"\""+((StringUtil.Len( sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len( sLabelStyle)>0) ? " style=\""+sLabelStyle+"\" " : "")+">") ;
			}
			// Only enabled labels get an anchor. The matching close below is guarded by the same
			// flag, so the tags stay balanced.
			if (nEnabled!=0)
			{
				if ( nJScriptCode == 1 )
				{
					sJScriptCode = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sJScriptCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sJScriptCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
				}
				else if ( nJScriptCode == 5 )
				{
					sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sJScriptCode = "";
				}
				else
				{
					sJScriptCode = "";
				}
				gx_start_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sJScriptCode = "";
			}
			// Same caption formatting as the edit control: format 0 and 3 use the SendWebValue
			// variants, and anything else is passed to WriteHtmlText unchanged.
			if ( nFormat == 0 )
			{
				context.SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				context.SendWebValueSpace( sCaption) ;
			}
			else
			{
				context.WriteHtmlText( sCaption) ;
			}
			if (nEnabled!=0)
			{
				gx_end_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Opens the anchor that wraps clickable text. With both scripts present the result is
		/// href="javascript:if( user) {gx}". With one script present it is href="javascript:" plus
		/// that script. With neither, gx_link_start handles sLinkURL and sLinkTarget.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		 string sUserOnClickCode ,
		 string sLinkURL ,
		 string sLinkTarget )
		{
			string sEvtAttrBegin = "";
			if (StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sUserOnClickCode)) != 0)
			{
				if (StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sGXOnClickCode)) != 0)
				{
					context.WriteHtmlText( "<a href=\"javascript:if( ") ;
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( ") {") ;
					context.WriteHtmlText( sGXOnClickCode) ;
					context.WriteHtmlText( "}\">") ;
				}
				else
				{
					context.WriteHtmlText( "<a href=\"javascript:") ;
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( "\">") ;
				}
			}
			else if (StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sGXOnClickCode)) != 0)
			{
				context.WriteHtmlText( "<a href=\"javascript:") ;
				context.WriteHtmlText( sGXOnClickCode) ;
				context.WriteHtmlText( "\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget);
			}
		}

		/// <summary>
		/// Must receive the same script arguments as gx_start_js_anchor. It writes &lt;/a&gt;
		/// whenever either script is non-blank, because the opening call then wrote its own anchor;
		/// otherwise gx_link_end closes the plain link.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		 string sUserOnClickCode ,
		 string sLinkURL )
		{
			string sEvtAttrBegin = "";
			if ((StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sGXOnClickCode)) == 0) && (StringUtil.StrCmp( sEvtAttrBegin, StringUtil.RTrim( sUserOnClickCode)) == 0) )
			{
				gx_link_end( sLinkURL);
			}
			else
			{
				context.WriteHtmlText( "</a>") ;
			}
		}
	}
}
