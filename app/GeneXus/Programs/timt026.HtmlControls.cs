/*
 * Writes the HTML for a GeneXus web form straight into the response. The gx_* helpers each emit
 * one kind of control: edit fields, buttons, checkboxes, images and hidden fields. Each helper
 * appends its attributes in a fixed order and closes its own tag. Click behaviour comes from a
 * numeric nJScriptCode that maps to client script. That script is passed through gx_on_js_event,
 * which can wrap it in a caller-supplied guard expression. A read-only edit is shown as a span
 * holding the formatted value, and a hidden field is added when the control cannot be enabled at
 * runtime, so the value stays in the form. initialize_properties assigns the controls' internal
 * names and defaults, and cleanup flushes output, closes cursors and, only for the main program,
 * the connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// timt026
   /// </summary>
   public partial class timt026 : GXDataArea
   {
      /// <summary>
      /// Renders an edit control in up to two parts. When nEnabled or nRTEnabled is nonzero, it
      /// writes an input, or a hidden field when neither visibility flag is set. When nEnabled is
      /// 0, it also writes a read-only span with sFormatedValue. With nEnabled 0 and nRTEnabled 1,
      /// both are written: the input is hidden by style and the span shows the value, so the
      /// control can be switched at runtime.
      /// </summary>
      private void gx_single_line_edit2( string sCtrlName ,
                                         string sValue ,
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
         string sUserCode = "";
         // Keeps the caller's style before display:none is added, so the span's visibility depends
         // only on nVisible and not on the enabled rule below.
         string sSpanStyle = sStyleString;
         // The input is hidden unless it is visible and either enabled or not runtime-enabled.
         // Example: nVisible 1, nEnabled 0, nRTEnabled 1 makes the condition false, so
         // display:none is appended and the span shows the value instead.
         sStyleString = sStyleString + (((nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1))) ? "" : ";display:none;");
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            // Since && binds tighter than ||, this reduces to nVisible != 0 or nRTVisible != 0.
            // The input is written if it is visible now or may be made visible at runtime.
            if ( ( nVisible != 0 ) || ( nVisible == 0 ) && ( nRTVisible != 0 ) )
            {
               WriteHtmlText( "<input type=") ;
               if ( nIsPassword != 0 )
               {
                  WriteHtmlText( "\"password\"") ;
               }
               else
               {
                  WriteHtmlText( "\"text\"") ;
               }
               WriteHtmlText( " id=\"" + sCtrlName + "\"") ;
               WriteHtmlText( " name=\"" + sCtrlName + "\"") ;
               WriteHtmlText( " value=\"") ;
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               // Only nAutoComplete 0 adds autocomplete=off; any other value leaves the browser
               // default.
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               // size and maxlength are always written, even when they are 0.
               WriteHtmlText( " size=\"" + StringUtil.FormatLong( (long)(nSize)) + "\"") ;
               WriteHtmlText( " maxlength=\"" + StringUtil.FormatLong( (long)(nLength)) + "\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\"" + sClassString + "\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
               }
               // sTags is written verbatim with no separator added, so it must carry its own
               // leading space when no style attribute precedes it.
               WriteHtmlText( sTags) ;
               WriteHtmlText( ">") ;
            }
            else
            {
               // The control is neither visible nor runtime-visible, so only its value is kept, as
               // a hidden field, with an empty hidden span written in its place.
               gx_hidden_field( sCtrlName, sValue) ;
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // The read-only rendering, written in addition to the input above whenever nRTEnabled is
         // nonzero.
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               // A hidden field is added only when the control cannot be enabled at runtime;
               // otherwise the input written above already carries this name and value.
               gx_hidden_field( sCtrlName, sValue) ;
            }
            if ( ( nVisible != 0 ) || ( nVisible == 0 ) && ( nRTVisible != 0 ) )
            {
               string sAux1;
               // Picks the span class. Without a theme, the class is used as is. With a theme,
               // sClassString is used when nParentId is 0 and sROClassString otherwise, prefixed
               // with "Readonly" unless it is empty or already starts with it. Example:
               // "Attribute" becomes "ReadonlyAttribute", while "ReadonlyAttribute" is left
               // unchanged.
               if ( bHasTheme == 0 )
               {
                  sAux1 = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                  {
                     sAux1 = "Readonly" + sClassString;
                  }
                  else
                  {
                     sAux1 = sClassString;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
                  {
                     sAux1 = "Readonly" + sROClassString;
                  }
                  else
                  {
                     sAux1 = sROClassString;
                  }
               }
               // nFormat 2 skips the span and anchor wrapper entirely; the value is then written
               // raw by the last branch below.
               if ( nFormat != 2 )
               {
                  sSpanStyle = sSpanStyle + ((nVisible!=0) ? "" : ";display:none;" );
                  WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"") ;
                  if ( StringUtil.Len( sAux1) > 0 )
                  {
                     WriteHtmlText( " class=\"" + sAux1 + "\"") ;
                  }
                  if ( StringUtil.Len( sSpanStyle) > 0 )
                  {
                     WriteHtmlText( " style=\"" + sSpanStyle + "\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  // Maps nJScriptCode to click script. Codes 1, 2 and 3 call client helpers, and 3
                  // passes the lowercased caller program name. Codes 5 and 6 produce the same
                  // set-event-and-submit sequence naming sEventName, and 0 or any other value
                  // gives no script.
                  if ( nJScriptCode == 1 )
                  {
                     sUserCode = "GX_js_close();" ;
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sUserCode = "ClearForm( this.form);" ;
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sUserCode = "GX_help('./'"+","+StringUtil.Lower( sCallerPgm)+");" ;
                  }
                  else if ( nJScriptCode == 6 )
                  {
                     sUserCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sUserCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sUserCode = "" ;
                  }
                  else
                  {
                     sUserCode = "" ;
                  }
                  // Receives the same sUserCode, sUserOnClickCode and sLinkURL as the
                  // gx_end_js_anchor call below, so the opening and closing parts match.
                  gx_start_js_anchor(sUserCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
               }
               // A password's value is never echoed; nSize asterisks are shown instead. Example:
               // nSize 8 gives "********".
               if ( nIsPassword == 0 )
               {
                  // nFormat 0 goes through SendWebValue, 3 through SendWebValueSpace, and any
                  // other value, including 2, is written raw with WriteHtmlText.
                  if ( nFormat == 0 )
                  {
                     SendWebValue( sFormatedValue) ;
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace( sFormatedValue) ;
                  }
                  else
                  {
                     WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sUserCode, sUserOnClickCode, sLinkURL) ;
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               // An invisible read-only control leaves only an empty hidden span as a placeholder.
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Forwards to gx_button_ctrl2 with an empty tooltip, so no title attribute is written and
      /// the access key can come only from the caption or sAccesskey.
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
         gx_button_ctrl2 ( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
      }

      /// <summary>
      /// Writes a single input tag. nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives
      /// BUTTON. The access key is taken from the caption and falls back to the tooltip. A disabled
      /// button gets either DISABLED or an onclick that returns false, depending on the browser
      /// type and version reported by the context.
      /// </summary>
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
         string sCode = "";

         // An invisible button is still written, hidden only through its style.
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         WriteHtmlText( "<input type=") ;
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
         // The key GXUtil.AccessKey derives from the caption wins, and the caption is replaced by
         // the text AccessKeyCaption returns. The tooltip is consulted only when the caption
         // yields no key, and any key found this way overrides the sAccesskey argument.
         string sAccessKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccessKey)) == 0 )
         {
            sAccessKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccessKey)) != 0 )
         {
            sAccesskey = sAccessKey;
         }
         WriteHtmlText( " name=\"" + sCtrlName + "\"") ;
         WriteHtmlText( " value=\"" + sCaption + "\"") ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
         {
            WriteHtmlText( " title=\"" + sTooltipText + "\"") ;
         }
         if ( StringUtil.Len( sAccesskey) > 0 )
         {
            WriteHtmlText( " accesskey=\"" + sAccesskey + "\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\"" + sClassString + "\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
         }
         // The gxevent attribute is always written, even when sEventName is empty.
         sCode = " gxevent=\"" + sEventName + "\" ";
         WriteHtmlText( sCode) ;
         if ( nEnabled == 0 )
         {
            // Browser type 1, or type 2 with a version that compares as text at or above "5.0",
            // gets the DISABLED attribute. Every other browser gets an onclick that only returns
            // false.
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
            {
               WriteHtmlText( " DISABLED") ;
            }
            else
            {
               WriteHtmlText( " onclick=\"" + "return false;" + "\"") ;
            }
         }
         else
         {
            // Codes 1 to 3 end with return false, which suppresses the button's default action.
            // Codes 5 and 6 only set the event and do not return false, so a SUBMIT button still
            // submits.
            if ( nJScriptCode == 1 )
            {
               sCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sCode = "GX_help('./'"+","+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 6 )
            {
               sCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sCode = "" ;
            }
            else
            {
               sCode = "" ;
            }
            // The caller's sJsCode is placed first, so it runs before the generated action.
            sCode = sJsCode + sCode;
            gx_on_js_event( "onclick", sCode, sUserOnClickCode) ;
         }
         // sTags gets a leading space here, unlike in the edit control.
         WriteHtmlText( " " + sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Builds one event attribute from a guard and an action, treating whitespace-only text as
      /// empty. Example with guard "ok()" and action "A();": both give onclick="if( ok()) {A();}
      /// else return false;", the guard alone gives "if( !(ok())) return false;", and the action
      /// alone gives onclick="A();". When both are empty, nothing is written.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " " + sEventName + "=\"" + "if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode + ") {" + sEventJsCode + "} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!(" + sUserOnClickCode + ")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " " + sEventName + "=\"" + sEventJsCode + "\"") ;
         }
      }

      private void gx_checkbox_ctrl( string sCtrlName ,
                                     string sValue ,
                                     int nVisible ,
                                     int nEnabled ,
                                     string sCheked ,
                                     string sCaption ,
                                     string sStyleString ,
                                     string sClassString ,
                                     string sTags )
      {
         // A disabled checkbox gets the same "Readonly" prefix rule as the edit control and keeps
         // an existing prefix.
         string sClass = sClassString;
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sClass = "Readonly" + sClassString;
            }
         }
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         WriteHtmlText( "<span") ;
         if ( StringUtil.Len( sClass) > 0 )
         {
            WriteHtmlText( " class=\"" + sClass + "\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
         }
         WriteHtmlText( ">") ;
         // The box is checked when sValue and sCheked match after trimming trailing spaces. It
         // always submits value 1. The class is applied to both the span and the input, and
         // sCaption follows the tag as plain text.
         WriteHtmlText( "<input type=\"checkbox\" " + ((StringUtil.RTrim( sValue)==StringUtil.RTrim( sCheked)) ? "checked" : "") + " name=\"" + sCtrlName + "\" class=\"" + sClass + "\"" + " value=1" + sTags + ">" + sCaption) ;
         WriteHtmlText( "</span>") ;
         if ( nEnabled == 0 )
         {
            // Disabling is done client-side by a script placed after the span, not by an attribute
            // on the input.
            WriteHtmlText( "<script>GXDisableCtrl(\"" + sCtrlName + "\")</script>") ;
         }
      }

      /// <summary>
      /// Writes an image in one of three forms. A disabled image is a plain img between
      /// gx_link_start and gx_link_end. An enabled image is either an input of type image or an img
      /// wrapped in an anchor with href "#", depending on browser type and version. After the
      /// opening tag, all three forms share the same attribute code.
      /// </summary>
      private void gx_bitmap( string sInternalName ,
                              string sAccesskey ,
                              string sImageURL ,
                              int nVisible ,
                              int nEnabled ,
                              string sAlternateText ,
                              string sTooltipText ,
                              int nBorderWidth ,
                              int nAutoresize ,
                              int nWidth ,
                              int nHeight ,
                              int nVerticalSpace ,
                              int nHorizontalSpace ,
                              string sLinkURL ,
                              string sLinkTarget ,
                              int nJScriptCode ,
                              string sUserOnClickCode ,
                              string sEventName ,
                              string sStyleString ,
                              string sClassString ,
                              string sAlign ,
                              string sTags ,
                              string sUseMap ,
                              string sJsDynCode ,
                              string sCallerPgm )
      {
         string sCode = "";
         // Here the access key is taken only from the tooltip; when one is found, it overrides the
         // sAccesskey argument.
         string sAccessKey = GXUtil.AccessKey( sTooltipText);
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccessKey)) != 0 )
         {
            sAccesskey = sAccessKey;
         }
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         // Uses the same code mapping as buttons; sCode stays empty for a disabled image.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sCode = "GX_help('./'"+","+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 6 )
            {
               sCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sCode = "" ;
            }
            else
            {
               sCode = "" ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nEnabled != 0 )
            {
               gx_start_js_anchor(sCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
            WriteHtmlText( "<img src=\"" + convertURL( sImageURL) + "\"") ;
         }
         else
         {
            // Both this condition and its negation at the closing tag must stay identical, so that
            // the </a> is written exactly when the anchor was opened.
            if ( ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") > 0 ) ) )
            {
               WriteHtmlText( "<input type=\"image\" src=\"" + convertURL( sImageURL) + "\" name=\"" + sInternalName + "\"") ;
               gx_on_js_event( "onclick", sCode, sUserOnClickCode) ;
            }
            else
            {
               WriteHtmlText( "<a href=\"#\"") ;
               // The anchor form adds gxSubmit() to the action, except when nJScriptCode is 4,
               // because a plain link does not submit the form by itself.
               gx_on_js_event( "onclick", sCode+((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode) ;
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\"" + convertURL( sImageURL) + "\" name=\"" + sInternalName + "\"") ;
            }
         }
         if ( StringUtil.Len( sAccesskey) > 0 )
         {
            WriteHtmlText( " accesskey=\"" + sAccesskey + "\"") ;
         }
         // The opening tag of every form is still open at this point; the id and all later
         // attributes go into whichever tag was started above.
         WriteHtmlText( " id=\"" + sInternalName + "\"") ;
         if ( 0 != nVerticalSpace )
         {
            WriteHtmlText( " vspace=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0)) + "\"") ;
         }
         if ( 0 != nHorizontalSpace )
         {
            WriteHtmlText( " hspace=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0)) + "\"") ;
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAlign)) != 0 )
         {
            WriteHtmlText( " align=\"" + StringUtil.LTrim( sAlign) + "\"") ;
         }
         // The border attribute is written when there is no class or the width is positive. When
         // there is also a class, the width is repeated as a border-width style.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            WriteHtmlText( " border=\"" + StringUtil.Str( (decimal)(nBorderWidth), 3, 0) + "\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString += ";border-width: "+StringUtil.Str( (decimal)(nBorderWidth), 3, 0) ;
            }
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sAlternateText)) != 0 )
         {
            WriteHtmlText( " alt=\"" + sAlternateText + "\"") ;
         }
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
         {
            WriteHtmlText( " title=\"" + sTooltipText + "\"") ;
         }
         // Width and height are appended to the style as bare numbers with no unit. Example:
         // nWidth 100 adds ";width: 100".
         if ( nWidth > 0 )
         {
            sStyleString += ";width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0)) ;
         }
         if ( nHeight > 0 )
         {
            sStyleString += ";height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0)) ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\"" + sClassString + "\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
         }
         WriteHtmlText( sTags) ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUseMap)) != 0 )
         {
            WriteHtmlText( " usemap=\"" + sUseMap + "\"") ;
         }
         // Every form is closed as a self-closing tag, including the img inside an anchor.
         WriteHtmlText( "/>") ;
         if ( nEnabled == 0 )
         {
            if ( nEnabled != 0 )
            {
               gx_end_js_anchor(sCode, sUserOnClickCode, sLinkURL) ;
            }
            else
            {
               gx_link_end( sLinkURL) ;
            }
         }
         else
         {
            if ( ! ( ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") > 0 ) ) ) )
            {
               WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Writes a hidden input carrying the control's name and value. skipLines(1) is called before
      /// the tag, and the value goes through SendWebValue, as in the edit input.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines( 1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\"" + sCtrlName + "\"") ;
         WriteHtmlText( " value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Resets the two edit controls' enabled flags to the values held in their def fields.
      /// </summary>
      protected void init_level_properties113( )
      {
         edtRciNroSequ_Enabled = defedtRciNroSequ_Enabled;
         edtRciCodLayo_Enabled = defedtRciCodLayo_Enabled;
      }

      /// <summary>
      /// Assigns the internal names that become the controls' HTML names and ids, then sets the
      /// form's caption and colours and the grid and edit defaults.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1" ;
         bttButton2_Internalname = "BUTTON2" ;
         bttButton4_Internalname = "BUTTON4" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         tbltbl3_Internalname = "TBL3" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         edtAssNro_Internalname = "ASSNRO" ;
         bttButton5_Internalname = "BUTTON5" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         edtavPerdeslongotitulo_Internalname = "_PERDESLONGOTITULO" ;
         tbltbl10_Internalname = "TBL10" ;
         Form.Internalname = "FORM" ;
         subGrid1_Internalname = "GRID1" ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Roteiro de circulação por usuário da biblioteca" ;
         edtRciQtdDias_Jsonclick = "" ;
         edtUsbNom_Jsonclick = "" ;
         imgprompt_70_Link = "" ;
         edtUsbCod_Jsonclick = "" ;
         edtRciNroSequ_Jsonclick = "" ;
         edtRciCodLayo_Jsonclick = "" ;
         subGrid1_Backstyle = 1 ;
         // Both edit controls start enabled; init_level_properties113 later sets these flags from
         // their def fields.
         edtRciNroSequ_Enabled = 1 ;
         edtRciCodLayo_Enabled = 1 ;
         subGrid1_Titlebackstyle = 1 ;
         subGrid1_Class = "Grid" ;
         subGrid1_Backcolorstyle = 0 ;
         edtavPerdeslongotitulo_Jsonclick = "" ;
         edtAssNro_Jsonclick = "" ;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Buffered output is flushed before the cursors are closed. Connections are closed only when
      /// IsMain is set, so they stay open when this object runs inside another program.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes three pr_default cursors by index.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(23);
         pr_default.close(4);
      }

   }

}
