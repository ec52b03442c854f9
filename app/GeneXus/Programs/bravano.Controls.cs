/*
 * Writes HTML markup for the handler's form controls: links and script anchors, the message list,
 * checkboxes, single-line edits and comboboxes, all through WriteHtmlText and its related send
 * helpers. The control writers build style and class strings, then call the anchor helpers or
 * gx_on_js_event to wrap or decorate the markup with script code. A disabled control is shown as a
 * span holding its text, with a "Readonly" class prefix, and often a hidden field that still
 * carries the value. Start and end helpers must be called in pairs with the same arguments, so
 * that every opened anchor gets its closing tag.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class bravano : GXHttpHandler
	{
		/// <summary>
		/// Opens a script anchor or a plain link. When both codes are set, the user code acts as a
		/// guard, e.g. user "ok()" and generated "f();" give href "javascript:if( ok()) {f();}".
		/// With neither code set, it falls back to gx_link_start. Comparing against the empty
		/// string after RTrim means blank or space-only values count as absent.
		/// </summary>
		private void gx_start_js_anchor(string sGXOnClickCode, string sUserOnClickCode, string sLinkURL, string sLinkTarget)
		{
			if (("".TrimEnd(' ') != StringUtil.RTrim( sUserOnClickCode)))
			{
				if (("".TrimEnd(' ') != StringUtil.RTrim( sGXOnClickCode)))
				{
					WriteHtmlText("<a href=\"javascript:if( " + sUserOnClickCode + ") {"+sGXOnClickCode+"}\">");
				}
				else
				{
					WriteHtmlText("<a href=\"javascript:"+sUserOnClickCode+"\">");
				}
			}
			else
			{
				if (("".TrimEnd(' ') != StringUtil.RTrim( sGXOnClickCode)))
				{
					WriteHtmlText("<a href=\"javascript:"+sGXOnClickCode+"\">");
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget);
				}
			}
		}

		/// <summary>
		/// Writes nothing when the URL is blank, and gx_link_end applies the same test, so the
		/// opening and closing tags stay balanced.
		/// </summary>
		private void gx_link_start(string sLinkURL, string sTargetWnd)
		{
			if ("".TrimEnd(' ') != StringUtil.RTrim( sLinkURL))
			{
				WriteHtmlText("<a href=\"" + StringUtil.RTrim( sLinkURL) + "\"");
				if ("".TrimEnd(' ') != StringUtil.RTrim( sTargetWnd))
				{
					WriteHtmlText(" target=\"" + StringUtil.RTrim( sTargetWnd) + "\"");
				}
				WriteHtmlText(">");
			}
		}

		/// <summary>
		/// Takes the same branch as gx_start_js_anchor for the same codes. It must get the same
		/// values that start received, or a closing tag may be missing or extra.
		/// </summary>
		private void gx_end_js_anchor(string sGXOnClickCode, string sUserOnClickCode, string sLinkURL)
		{
			if (("".TrimEnd(' ') == StringUtil.RTrim( sGXOnClickCode)) && ("".TrimEnd(' ') == StringUtil.RTrim( sUserOnClickCode)))
			{
				gx_link_end( sLinkURL);
			}
			else
			{
				WriteHtmlText("</a>");
			}
		}

		private void gx_link_end(string sLinkURL)
		{
			if ("".TrimEnd(' ') != StringUtil.RTrim( sLinkURL))
			{
				WriteHtmlText("</a>");
			}
		}

		private void gx_msg_list(string sCtrlName, int nDisplayMode, string sStyleString, string sClassString)
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes nothing when the context holds no messages.
		/// </summary>
		private void gx_msg_list2(string sCtrlName, int nDisplayMode, string sStyleString, string sClassString, bool bUseClasses)
		{
			if (context.GX_msglist.ItemCount > 0)
			{
				WriteHtmlText("<span");
				if (StringUtil.Len(sClassString) > 0)
				{
					WriteHtmlText(" class=\"" + sClassString + "\"");
				}
				if (StringUtil.Len(sStyleString) > 0)
				{
					WriteHtmlText(" style=\"" + sStyleString + "\" ");
				}
				WriteHtmlText(">");
				// Mode 2 writes each message followed by <br/>. Any other mode writes a <menu> of
				// <li> items.
				if (nDisplayMode == 2)
				{
					// Message list indices run from 1 to ItemCount inclusive and are cast to short
					// for the accessors.
					for (int i = 1; i <= context.GX_msglist.ItemCount; i++)
					{
						if ( bUseClasses )
						{
							// Item type 1 gets the ErrorMessages class and any other type gets
							// WarningMessages, but only when bUseClasses is set.
							if ( context.GX_msglist.getItemType(((short)(i))) == 1 )
							{
								WriteHtmlText("<span class=\"ErrorMessages\">");
							}
							else if ( bUseClasses )
							{
								WriteHtmlText("<span class=\"WarningMessages\">");
							}
						}
						WriteHtmlText(context.GX_msglist.getItemText(((short)(i))));
						if ( bUseClasses )
						{
							WriteHtmlText("</span>");
						}
						WriteHtmlText("<br/>");
					}
				}
				else
				{
					WriteHtmlText("<menu>");
					for(int i = 1; i <= context.GX_msglist.ItemCount; i++)
					{
						WriteHtmlText("<li>");
						if ( bUseClasses )
						{
							if ( context.GX_msglist.getItemType(((short)(i))) == 1 )
							{
								WriteHtmlText("<span class=\"ErrorMessages\">");
							}
							else if ( bUseClasses )
							{
								WriteHtmlText("<span class=\"WarningMessages\">");
							}
						}
						WriteHtmlText(context.GX_msglist.getItemText(((short)(i))));
						if ( bUseClasses )
						{
							WriteHtmlText("</span>");
						}
						WriteHtmlText("</li>");
					}
					WriteHtmlText("</menu>");
				}
				// Clears the list after rendering, so a later call on the same context finds no
				// items and writes nothing.
				context.GX_msglist.removeAllItems();
				WriteHtmlText("</span>");
			}
		}

		private void gx_checkbox_ctrl(string sCtrlName, string sValue, int nVisible, int nEnabled, string sCheked, string sCaption, string sStyleString, string sClassString, string sTags)
		{
			string sEnabledClass;
			sEnabledClass = sClassString;
			// The "Readonly" prefix is added only for a disabled control with a class whose search
			// for "Readonly" from position 1 does not return 1. For example, "Attribute" becomes
			// "ReadonlyAttribute", while "ReadonlyAttribute" stays as it is.
			if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) > 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
			{
				sEnabledClass = "Readonly" + sClassString;
			}
			sStyleString = sStyleString + ( (nVisible!=0) ? "" : ";display:none;");
			WriteHtmlText("<span");
			if (StringUtil.Len(sEnabledClass) > 0)
			{
				WriteHtmlText(" class=\"" + sEnabledClass + "\"");
			}
			if (StringUtil.Len(sStyleString) > 0)
			{
				WriteHtmlText(" style=\"" + sStyleString + "\" ");
			}
			WriteHtmlText(">");
			// The box is checked when the value and sCheked match after trailing spaces are
			// trimmed. The posted value is always 1, and the caption follows the input inside the
			// span.
			WriteHtmlText("<input type=\"checkbox\" " + ( (sValue.TrimEnd(' ') == sCheked.TrimEnd(' ')) ? "checked" : "" ) + " name=\"" + sCtrlName + "\" class=\"" + sEnabledClass + "\" value=1"+sTags + ">" + sCaption);
			WriteHtmlText("</span>");
			if ( nEnabled == 0 )
			{
				// For a disabled checkbox, a GXDisableCtrl call naming the control is written
				// after the span.
				WriteHtmlText("<script>GXDisableCtrl(\"" + sCtrlName + "\")</script>");
			}
		}

		private void gx_single_line_edit(string sCtrlName, string sValue, int nSize, int nLength, int nVisible, int nEnabled, int nRTEnabled, short nIsPassword, short nFormat, string sLinkURL, string sLinkTarget, string sStyleString, string sClassString, string sROClassString, string sFormatedValue, string sTags, int nJScriptCode, string sUserOnClickCode, string sEventName, int nParentId, short bHasTheme, short nAutoComplete, string sCallerPgm)
		{
			// Passes 1 as nRTVisible, so this entry point never hides the control through the
			// runtime-visible flag.
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		private void gx_single_line_edit2(string sCtrlName, string sValue, int nSize, int nLength, int nVisible, int nRTVisible, int nEnabled, int nRTEnabled, short nIsPassword, short nFormat, string sLinkURL, string sLinkTarget, string sStyleString, string sClassString, string sROClassString, string sFormatedValue, string sTags, int nJScriptCode, string sUserOnClickCode, string sEventName, int nParentId, short bHasTheme, short nAutoComplete, string sCallerPgm)
		{
			string sJSCode;
			string sHiddenStyle;
			sJSCode = "";
			sHiddenStyle = sStyleString;
			// Hides the input unless it is visible and either enabled or has nRTEnabled other than
			// 1. For example, visible with nEnabled=0 and nRTEnabled=1 writes an input with
			// display:none, and the read-only span below shows the text.
			sStyleString = sStyleString + (!((nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1))) ? ";display:none;" : "");
			// The input is written when either enable flag is set. When both are 0, only the
			// read-only branch below writes output.
			if ((nRTEnabled != 0) || (nEnabled != 0))
			{
				// True when nVisible or nRTVisible is set. Otherwise the value travels only in a
				// hidden field beside a hidden placeholder span.
				if ( ( nVisible != 0 ) || ( nVisible == 0 ) && ( nRTVisible != 0 ) )
				{
					WriteHtmlText("<input type=");
					if ( nIsPassword != 0 )
					{
						WriteHtmlText("\"password\"");
					}
					else
					{
						WriteHtmlText("\"text\"");
					}
					WriteHtmlText(" id=\"" + sCtrlName + "\"" + " name=\"" + sCtrlName + "\"" + " value=\"");
					SendWebValue( sValue) ;
					// nAutoComplete 0 adds autocomplete=off. Size and maxlength come from nSize
					// and nLength.
					WriteHtmlText("\"" + ( ( nAutoComplete == 0 ) ? " autocomplete=off" : "" ) + " size=\"" + StringUtil.FormatLong( ((long)(nSize))) + "\"" + " maxlength=\"" + StringUtil.FormatLong( ((long)(nLength))) + "\"");
					if (StringUtil.Len(sClassString) > 0)
					{
						WriteHtmlText(" class=\"" + sClassString + "\"");
					}
					if (StringUtil.Len(sStyleString) > 0)
					{
						WriteHtmlText(" style=\"" + sStyleString + "\" ");
					}
					WriteHtmlText(sTags+">");
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText("<span style=\"display:none;\">&nbsp;</span>");
				}
			}
			if (nEnabled == 0)
			{
				// Adds the hidden field only when no input was written above (nEnabled and
				// nRTEnabled both 0), which avoids posting the same name twice.
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ( nVisible != 0 ) || ( nVisible == 0 ) && ( nRTVisible != 0 ) )
				{
					string sEnabledClass;
					// With no theme the class is used as is. With a theme, nParentId 0 takes
					// sClassString, while any other value takes sROClassString, and both get the
					// same "Readonly" prefix rule.
					if (bHasTheme == 0)
					{
						sEnabledClass = sClassString;
					}
					else
					{
						if (nParentId == 0)
						{
							if ((StringUtil.Len(sClassString)!=0) && (StringUtil.StringSearch(sClassString, "Readonly", 1)!=1))
							{
								sEnabledClass = "Readonly" + sClassString;
							}
							else
							{
								sEnabledClass = sClassString;
							}
						}
						else
						{
							if ((StringUtil.Len(sROClassString)!=0) && (StringUtil.StringSearch(sROClassString, "Readonly", 1)!=1))
							{
								sEnabledClass = "Readonly" + sROClassString;
							}
							else
							{
								sEnabledClass = sROClassString;
							}
						}
					}
					// Format 2 skips the wrapper span and anchor and writes only the value text.
					if (nFormat != 2)
					{
						// sHiddenStyle holds the style from before the disabled-hiding was added,
						// so the read-only span is hidden only when nVisible is 0.
						sHiddenStyle += ( ( nVisible == 0 ) ? ";display:none;" : "");
						WriteHtmlText("<span id=\"span_" + sCtrlName + "\"");
						if (StringUtil.Len(sEnabledClass) > 0)
						{
							WriteHtmlText(" class=\"" + sEnabledClass + "\"");
						}
						if (StringUtil.Len(sHiddenStyle) > 0)
						{
							WriteHtmlText(" style=\"" + sHiddenStyle + "\" ");
						}
						WriteHtmlText(">");
						// Codes 1, 2, 3 and 5 map to fixed script snippets, and any other code
						// gives no script, so the anchor falls back to the user code or the link.
						if ( nJScriptCode == 1 )
						{
							sJSCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sJSCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sJSCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 5 )
						{
							sJSCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sJSCode = "";
						}
						else
						{
							sJSCode = "";
						}
						gx_start_js_anchor( sJSCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					// A password is never echoed: nSize asterisks are sent instead, e.g. 8 for
					// nSize 8. Format 0 sends sFormatedValue through SendWebValue, format 3
					// through SendWebValueSpace, and any other format writes it raw.
					if (nIsPassword == 0)
					{
						if (nFormat == 0)
						{
							SendWebValue( sFormatedValue) ;
						}
						else if ( nFormat == 3 )
						{
							SendWebValueSpace( sFormatedValue) ;
						}
						else
						{
							WriteHtmlText( sFormatedValue );
						}
					}
					else
					{
						SendWebValue( StringUtil.PadR( "", (short)(nSize), "*") ) ;
					}
					if (nFormat != 2)
					{
						// Closes the anchor with the same sJSCode and user code that opened it,
						// keeping the tags paired.
						gx_end_js_anchor( sJSCode, sUserOnClickCode, sLinkURL);
						WriteHtmlText("</span>");
					}
				}
				else
				{
					WriteHtmlText("<span style=\"display:none;\">&nbsp;</span>");
				}
			}
		}

		private void gx_combobox_ctrl2(GXCombobox cmbCObjCtrl, string sCtrlName, string sValue, string sType, int nVisible, int nEnabled, int nRows, short nFormat, string sStyleString, string sClassString, string sFormatedValue, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sCallerPgm)
		{
			string sEnabledClass;
			string sJSCode;
			int i;
			i = 1;
			// sEnabledClass takes a copy of the style at this point, before the disabled-hiding is
			// added. It later serves as the style of the read-only span, not as a class.
			sStyleString = sStyleString + (((nVisible!=0)) ? "" : ";display:none;");
			sEnabledClass = sStyleString;
			// A visible but disabled select is hidden, and the span written after it shows the
			// description in its place.
			sStyleString = sStyleString + (((nVisible!=0) && (nEnabled==0)) ? ";display:none;" : "");
			// Unlike the edit control, codes 1 to 3 append "return false;". Code 5 does not.
			if ( nJScriptCode == 1 )
			{
				sJSCode = "GX_js_close();return false;";
			}
			else if ( nJScriptCode == 2 )
			{
				sJSCode = "ClearForm( this.form);return false;";
			}
			else if ( nJScriptCode == 3 )
			{
				sJSCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
			}
			else if ( nJScriptCode == 5 )
			{
				sJSCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
			}
			else if ( nJScriptCode == 0 )
			{
				sJSCode = "";
			}
			else
			{
				sJSCode = "";
			}
			WriteHtmlText("<select size=" + StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")) + " id=\"" + sCtrlName + "\"" + " name=\"" + sCtrlName + "\"" + ((StringUtil.Len(sClassString)>0) ? " class=\"" + sClassString + "\"" : "") + ((StringUtil.Len(sStyleString)>0) ? " style=\"" +sStyleString+"\" " : "") + sTags);
			// Adds the change handler attribute, if any, before the opening tag is closed.
			gx_on_js_event("gxoch0",sJSCode, sUserOnClickCode);
			WriteHtmlTextNl(">");
			while ((i <= cmbCObjCtrl.ItemCount))
			{
				// For type "int" the option value is trimmed on both sides, while other types lose
				// only trailing spaces.
				if (((sType.TrimEnd(' ') == "int")))
				{
					WriteHtmlText("<option value=\"" + StringUtil.Trim( cmbCObjCtrl.getItemValue(((short)(i)))));
				}
				else
				{
					WriteHtmlText("<option value=\"" + StringUtil.RTrim( cmbCObjCtrl.getItemValue(((short)(i)))));
				}
				// Selection compares both sides with leading and trailing spaces stripped, so " 5"
				// matches "5 ".
				if (((StringUtil.LTrim( cmbCObjCtrl.getItemValue(((short)(i)))).TrimEnd(' ') == StringUtil.LTrim( sValue).TrimEnd(' '))))
				{
					WriteHtmlText("\" selected >");
				}
				else
				{
					WriteHtmlText("\">");
				}
				if (nFormat == 0)
				{
					SendWebValue( ((GXWebListControl)(cmbCObjCtrl)).getItemText(((short)(i)))) ;
				}
				else if ( nFormat == 3 )
				{
					SendWebValueSpace( ((GXWebListControl)(cmbCObjCtrl)).getItemText(i)) ;
				}
				else
				{
					WriteHtmlText( ((GXWebListControl)(cmbCObjCtrl)).getItemText(i));
				}
				// skipLines(1) is called once after each option is written.
				skipLines(1);
				i = (int)(i + 1);
			}
			WriteHtmlTextNl("</select>");
			if (nEnabled == 0)
			{
				string sEnabledClass2;
				if ((StringUtil.Len(sClassString)!=0) && (StringUtil.StringSearch(sClassString, "Readonly", 1)!=1))
				{
					sEnabledClass2 = "Readonly" + sClassString;
				}
				else
				{
					sEnabledClass2 = sClassString;
				}
				WriteHtmlText("<span id=\"span_" + sCtrlName + "\"");
				if (StringUtil.Len(sEnabledClass2) > 0)
				{
					WriteHtmlText(" class=\"" + sEnabledClass2 + "\"");
				}
				if (StringUtil.Len(sEnabledClass) > 0)
				{
					WriteHtmlText(" style=\"" + sEnabledClass + "\" ");
				}
				WriteHtmlText(">");
				SendWebValue( ((GXWebListControl)(cmbCObjCtrl)).Description) ;
				WriteHtmlText("</span>");
			}
		}

		private void gx_combobox_ctrl(GXCombobox cmbCObjCtrl, string sCtrlName, string sValue, string sType, int nVisible, int nEnabled, int nRows, short nFormat, string sStyleString, string sClassString, string sFormatedValue, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sCallerPgm)
		{
			string sJSCode;
			int i;
			string sEnabledClass;
			i = 1;
			sStyleString = sStyleString + (((nVisible!=0)) ? "" : ";display:none;");
			// Only nEnabled 1 renders a select. Any other value renders the read-only span plus a
			// hidden field, so the value is still posted.
			if ( nEnabled == 1 )
			{
				if ( nJScriptCode == 1 )
				{
					sJSCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sJSCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sJSCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sJSCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sJSCode = "";
				}
				else
				{
					sJSCode = "";
				}
				WriteHtmlText("<select size=" + StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")) + " name=\"" + sCtrlName + "\"" + ((StringUtil.Len(sClassString)>0) ? " class=\"" + sClassString + "\"" : "") + ((StringUtil.Len(sStyleString)>0) ? " style=\"" +sStyleString+"\" " : "") + sTags);
				gx_on_js_event("gxoch0",sJSCode, sUserOnClickCode);
				WriteHtmlTextNl(">");
				while ((i <= cmbCObjCtrl.ItemCount))
				{
					if (((sType.TrimEnd(' ') == "int")))
					{
						WriteHtmlText("<option value=\"" + StringUtil.Trim( cmbCObjCtrl.getItemValue(((short)(i)))));
					}
					else
					{
						WriteHtmlText("<option value=\"" + StringUtil.RTrim( cmbCObjCtrl.getItemValue(((short)(i)))));
					}
					if (((StringUtil.LTrim( cmbCObjCtrl.getItemValue(((short)(i)))).TrimEnd(' ') == StringUtil.LTrim( sValue).TrimEnd(' '))))
					{
						WriteHtmlText("\" selected >");
					}
					else
					{
						WriteHtmlText("\">");
					}
					if (nFormat == 0)
					{
						SendWebValue( ((GXWebListControl)(cmbCObjCtrl)).getItemText(((short)(i)))) ;
					}
					else if ( nFormat == 3 )
					{
						SendWebValueSpace( ((GXWebListControl)(cmbCObjCtrl)).getItemText(i)) ;
					}
					else
					{
						WriteHtmlText( ((GXWebListControl)(cmbCObjCtrl)).getItemText(i));
					}
					skipLines(1);
					i = (int)(i + 1);
				}
				WriteHtmlTextNl("</select>");
			}
			else
			{
				if ((StringUtil.Len(sClassString)!=0) && (StringUtil.StringSearch(sClassString, "Readonly", 1)!=1))
				{
					sEnabledClass = "Readonly" + sClassString;
				}
				else
				{
					sEnabledClass = sClassString;
				}
				WriteHtmlText("<span id=\"span_" + sCtrlName + "\"");
				if (StringUtil.Len(sEnabledClass) > 0)
				{
					WriteHtmlText(" class=\"" + sEnabledClass + "\"");
				}
				if (StringUtil.Len(sStyleString) > 0)
				{
					WriteHtmlText(" style=\"" + sStyleString + "\" ");
				}
				WriteHtmlText(">");
				SendWebValue( ((GXWebListControl)(cmbCObjCtrl)).Description) ;
				WriteHtmlText("</span>");
				gx_hidden_field( sCtrlName, sValue);
			}
		}

		/// <summary>
		/// Writes the named attribute only when there is some code. The user code is a guard: when
		/// it is false the handler returns false, and when it is true the event code runs. For
		/// example, user "v()" alone gives "if( !(v())) return false;".
		/// </summary>
		private void gx_on_js_event(string sEventName, string sEventJsCode, string sUserOnClickCode)
		{
			if (("".TrimEnd(' ') != StringUtil.RTrim( sUserOnClickCode)))
			{
				if (("".TrimEnd(' ') != StringUtil.RTrim( sEventJsCode)))
				{
					WriteHtmlText(" "+ sEventName +"=\"if( "+sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"");
				}
				else
				{
					WriteHtmlText(" "+ sEventName +"=\"if( !("+sUserOnClickCode+")) return false;\"");
				}
			}
			else
			{
				if (("".TrimEnd(' ') != StringUtil.RTrim( sEventJsCode)))
				{
					WriteHtmlText(" "+ sEventName +"=\"" + sEventJsCode+"\"");
				}
			}
		}
	}
}
