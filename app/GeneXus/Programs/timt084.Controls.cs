/*
 * Writes the HTML markup for form controls by appending text to the page output through
 * WriteHtmlText and SendWebValue: single-line edits, buttons, checkboxes, images and drop-down
 * lists. Each method computes its style and class strings first, then writes the element's opening
 * tag, attributes and closing tag in order, so the output stays well-formed only if its calls
 * follow that sequence. The button, image and combobox writers share gx_on_js_event to build their
 * client-side handler attribute, and the edit, button, image and combobox writers map the same
 * nJScriptCode values to script snippets. A disabled control usually gets a read-only rendering, a
 * span of text with a "Readonly"-prefixed CSS class, in place of the input or next to it.
 */
using System;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class timt084 : GXDataArea
   {
      private void gx_single_line_edit2( String sCtrlName ,
                                  String sValue ,
                                  int nSize ,
                                  int nLength ,
                                  int nVisible ,
                                  int nRTVisible ,
                                  int nEnabled ,
                                  int nRTEnabled ,
                                  short nIsPassword ,
                                  short nFormat ,
                                  String sLinkURL ,
                                  String sLinkTarget ,
                                  String sStyleString ,
                                  String sClassString ,
                                  String sROClassString ,
                                  String sFormatedValue ,
                                  String sTags ,
                                  int nJScriptCode ,
                                  String sUserOnClickCode ,
                                  String sEventName ,
                                  int nParentId ,
                                  short bHasTheme ,
                                  short nAutoComplete ,
                                  String sCallerPgm )
      {
         String sOnClickEvent = "";
         String sTempString;
         sTempString = sStyleString;
         // The && binds tighter than the ||, so the input is hidden when nVisible is 0, or when it
         // is disabled but can be enabled at run time (nEnabled 0, nRTEnabled 1). In that second
         // case the input stays in the page but hidden, and the read-only span written below is
         // what the user sees.
         sStyleString = sStyleString + ((( nVisible == 0 ) || ( nEnabled == 0 ) && ( nRTEnabled == 1 )) ? ";display:none;" : "");
         // When the control is disabled and cannot be enabled at run time, no input is written
         // here. The value then travels only in the hidden field written in the nEnabled == 0
         // block below.
         if ((bool)(( nRTEnabled == 0 ) && ( nEnabled == 0 )))
         {
         }
         else
         {
            // A control that is visible now or can become visible at run time needs a real input
            // element. Otherwise the value is kept in a hidden field and only an invisible
            // placeholder span is written.
            if ((bool)(( nVisible != 0 ) || ( nRTVisible != 0 )))
            {
               WriteHtmlText( "<input type"+"="+((nIsPassword==0) ? "\"text\"" : "\"password\""));
               WriteHtmlText( " id=\""+sCtrlName+"\"");
               WriteHtmlText( " name=\""+sCtrlName+"\"");
               WriteHtmlText( " value=\"");
               // The value goes through SendWebValue, unlike the other attributes, which are
               // concatenated straight into the markup.
               SendWebValue( sValue);
               WriteHtmlText( "\"");
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off");
               }
               WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"");
               WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"");
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\""+sClassString+"\"");
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  // sStyleString already carries any ";display:none;" added above, so a hidden
                  // input gets it in its style attribute.
                  WriteHtmlText( " style=\""+sStyleString+"\" ");
               }
               WriteHtmlText( sTags);
               WriteHtmlText( ">");
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
            }
         }
         // Disabled controls get a read-only span showing the formatted value. With nRTEnabled 1
         // it sits next to the hidden input written above. With nRTEnabled 0 it stands alone
         // beside the hidden field.
         if ((bool)(( nEnabled == 0 )))
         {
            if ((bool)(( nRTEnabled == 0 )))
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ((bool)(( nVisible != 0 ) || ( nRTVisible != 0 )))
            {
               String sCtrlCssClass;
               // Chooses the read-only CSS class. Without a theme the class is used unchanged.
               // Otherwise a "Readonly" prefix is added unless the class is empty or the search
               // finds "Readonly" at position 1. For example, "Attribute" becomes
               // "ReadonlyAttribute", while "ReadonlyAttribute" stays as it is. With a nonzero
               // nParentId, sROClassString is the base instead of sClassString.
               if ( bHasTheme == 0 )
               {
                  sCtrlCssClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                  {
                     sCtrlCssClass = sClassString;
                  }
                  else
                  {
                     sCtrlCssClass = "Readonly"+sClassString;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
                  {
                     sCtrlCssClass = sROClassString;
                  }
                  else
                  {
                     sCtrlCssClass = "Readonly"+sROClassString;
                  }
               }
               // Format 2 writes the value with no span and no link wrapper, so the value text
               // stands on its own in the output.
               if ( nFormat != 2 )
               {
                  sTempString = sTempString + ((nVisible==0) ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"");
                  if ( StringUtil.Len( sCtrlCssClass) > 0 )
                  {
                     WriteHtmlText( " class=\""+sCtrlCssClass+"\"");
                  }
                  if ( StringUtil.Len( sTempString) > 0 )
                  {
                     WriteHtmlText( " style=\""+sTempString+"\" ");
                  }
                  WriteHtmlText( ">");
                  // Maps the built-in action code to client script: 1 closes the window, 2 clears
                  // the form, 3 opens help for the calling program, 5 and 6 set the named event
                  // and submit, and any other value adds no script. The result is passed to
                  // gx_start_js_anchor with the user code and link.
                  if ( nJScriptCode == 1 )
                  {
                     sOnClickEvent = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sOnClickEvent = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sOnClickEvent = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                  }
                  else if ( nJScriptCode == 6 )
                  {
                     sOnClickEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sOnClickEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sOnClickEvent = "";
                  }
                  else
                  {
                     sOnClickEvent = "";
                  }
                  gx_start_js_anchor(sOnClickEvent, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Password fields never show their value. They show nSize asterisks instead, for
               // example nSize 8 gives "********". Otherwise format 0 sends the value with
               // SendWebValue, format 3 with SendWebValueSpace, and every other format writes it
               // as raw HTML.
               if ( nIsPassword == 0 )
               {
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
                     WriteHtmlText( sFormatedValue);
                  }
               }
               else
               {
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               // Closes the anchor and span opened under the same nFormat != 2 test above, so the
               // two tests must stay the same.
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sOnClickEvent, sUserOnClickCode, sLinkURL);
                  WriteHtmlText( "</span>");
               }
            }
            else
            {
               // An invisible disabled control still gets a hidden placeholder span.
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
            }
         }
      }

      /// <summary>
      /// Thin wrapper that calls gx_button_ctrl2 with an empty tooltip.
      /// </summary>
      private void gx_button_ctrl( int nReset ,
                            String sCtrlName ,
                            String sCaption ,
                            String sAccesskey ,
                            String sStyleString ,
                            String sClassString ,
                            int nVisible ,
                            int nEnabled ,
                            int nJScriptCode ,
                            String sUserOnClickCode ,
                            String sEventName ,
                            String sTags ,
                            String sJsCode ,
                            String sJsDynCode ,
                            String sCallerPgm )
      {
         gx_button_ctrl2( nReset,  sCtrlName,  sCaption,  "",  sAccesskey,  sStyleString,  sClassString,  nVisible,  nEnabled,  nJScriptCode,  sUserOnClickCode,  sEventName,  sTags,  sJsCode,  sJsDynCode,  sCallerPgm) ;
      }

      /// <summary>
      /// Writes a single input tag for a button. Its type comes from nReset: 1 gives SUBMIT, 0
      /// gives RESET, and any other value gives BUTTON. The caption becomes the value attribute.
      /// </summary>
      private void gx_button_ctrl2( int nReset ,
                             String sCtrlName ,
                             String sCaption ,
                             String sTooltipText ,
                             String sAccesskey ,
                             String sStyleString ,
                             String sClassString ,
                             int nVisible ,
                             int nEnabled ,
                             int nJScriptCode ,
                             String sUserOnClickCode ,
                             String sEventName ,
                             String sTags ,
                             String sJsCode ,
                             String sJsDynCode ,
                             String sCallerPgm )
      {
         // Only nVisible hides the button; a disabled button stays visible.
         sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
         WriteHtmlText( "<input type"+"="+((nReset==1) ? "SUBMIT" : ((nReset==0) ? "RESET" : "BUTTON")));
         String sAux1 ;
         String sAux2 ;
         // The access key is taken from the caption first, and the marker is removed from the
         // caption text. If the caption yields none, the tooltip is tried. The sAccesskey argument
         // is used only when neither yields a key.
         sAux1 = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAux1), "") == 0 )
         {
            sAux1 = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAux1), "") != 0 )
         {
            sAccesskey = sAux1 ;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"");
         WriteHtmlText( " value=\""+sCaption+"\"");
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"");
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"");
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"");
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         // The gxevent attribute is always written, even when sEventName is empty.
         WriteHtmlText( " gxevent=\""+sEventName+"\" ");
         if ( nEnabled == 0 )
         {
            // Precedence makes this browser type 1, or browser type 2 with a version string of at
            // least "5.0" (compared as strings). Those get the DISABLED attribute. Any other
            // browser gets an onclick that returns false, which blocks the click instead.
            if ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) )
            {
               WriteHtmlText( " DISABLED");
            }
            else
            {
               WriteHtmlText( " onclick=\"return false;\"");
            }
         }
         else
         {
            // Codes 1 to 3 end with "return false;" so the button's default submit does not run
            // after the script. Codes 5 and 6 only set the event and let the submit go ahead.
            // Codes 0 and unknown codes add nothing.
            if ( nJScriptCode == 1 )
            {
               sAux2 = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sAux2 = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sAux2 = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 6 )
            {
               sAux2 = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 5 )
            {
               sAux2 = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sAux2 = "";
            }
            else
            {
               sAux2 = "";
            }
            // sJsCode runs before the built-in action. sJsDynCode is accepted but not written
            // here.
            sAux2 = sJsCode + sAux2;
            gx_on_js_event("onclick", sAux2, sUserOnClickCode) ;
         }
         WriteHtmlText( " "+sTags);
         WriteHtmlText( ">");
      }

      /// <summary>
      /// Writes one event attribute, such as onclick, in which the user code acts as a guard. With
      /// user code "ok()" and event code "X();" the output is onclick="if( ok()) {X();} else return
      /// false;". With only user code it is onclick="if( !(ok())) return false;". With only event
      /// code that code is written as is, and with neither nothing is written. Blank is tested
      /// after RTrim, so code made only of spaces counts as empty.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                            String sEventJsCode ,
                            String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ");
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"");
            }
            else
            {
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"");
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"");
         }
      }

      /// <summary>
      /// Writes a checkbox inside a span. The span and the input both carry the same class.
      /// </summary>
      private void gx_checkbox_ctrl( String sCtrlName ,
                              String sValue ,
                              int nVisible ,
                              int nEnabled ,
                              String sCheked ,
                              String sCaption ,
                              String sStyleString ,
                              String sClassString ,
                              String sTags )
      {
         String sCtrlCssClass ;
         sCtrlCssClass = sClassString ;
         // A disabled checkbox gets the "Readonly" prefix with the same rule as the edit control.
         // Empty classes, or classes where "Readonly" is found at position 1, stay unchanged.
         if ( nEnabled == 0 )
         {
            if ( ! ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) ) )
            {
               sCtrlCssClass = "Readonly"+sClassString;
            }
         }
         sStyleString = sStyleString + ( (nVisible==0) ? ";display:none;" : "");
         WriteHtmlText( "<span");
         if ( StringUtil.Len( sCtrlCssClass) > 0 )
         {
            WriteHtmlText( " class=\""+sCtrlCssClass+"\"");
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         WriteHtmlText( ">");
         // The box is checked when sValue equals sCheked after right-trimming both, so "S "
         // matches "S". The submitted value is always 1 whatever sValue holds, and the caption is
         // written as raw HTML after the input.
         WriteHtmlText( "<input type=\"checkbox\" "+((StringUtil.StrCmp(StringUtil.RTrim( sValue), StringUtil.RTrim( sCheked))==0) ? "checked" : "")+" name=\""+sCtrlName+"\" class=\""+sCtrlCssClass+"\" value=1"+sTags+">"+sCaption);
         WriteHtmlText( "</span>");
         // Disabled checkboxes are rendered as normal inputs first and are then disabled on the
         // client by an inline script call that runs after the markup.
         if ( nEnabled == 0 )
         {
            WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>");
         }
      }

      /// <summary>
      /// Writes an image control. When enabled it becomes a clickable image input or a link-wrapped
      /// img, depending on the browser. When disabled it becomes a plain img inside an optional
      /// link. The closing part at the end must mirror the branch chosen here.
      /// </summary>
      private void gx_bitmap( String sInternalName ,
                       String sAccesskey ,
                       String sImageURL ,
                       int nVisible ,
                       int nEnabled ,
                       String sAlternateText ,
                       String sTooltipText ,
                       int nBorderWidth ,
                       int nAutoresize ,
                       int nWidth ,
                       int nHeight ,
                       int nVerticalSpace ,
                       int nHorizontalSpace ,
                       String sLinkURL ,
                       String sLinkTarget ,
                       int nJScriptCode ,
                       String sUserOnClickCode ,
                       String sEventName ,
                       String sStyleString ,
                       String sClassString ,
                       String sAlign ,
                       String sTags ,
                       String sUseMap ,
                       String sJsDynCode ,
                       String sCallerPgm )
      {
         String sOnClickEvent ;
         String sTooltipKey ;
         sOnClickEvent = "" ;
         // A key marker in the tooltip overrides the sAccesskey argument, and the marker is
         // removed from the tooltip text shown in the title.
         sTooltipKey = GXUtil.AccessKey( sTooltipText);
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipKey), "") != 0 )
         {
            sAccesskey = sTooltipKey;
         }
         sStyleString = sStyleString + ( (nVisible==0) ? ";display:none;" : "");
         // Click script is built only for enabled images. Codes 1 to 3 return false to cancel the
         // default action, and codes 5 and 6 set the event.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sOnClickEvent = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickEvent = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sOnClickEvent = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 6 )
            {
               sOnClickEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 5 )
            {
               sOnClickEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sOnClickEvent = "";
            }
            else
            {
               sOnClickEvent = "";
            }
         }
         // Disabled images go through gx_link_start, which is paired with gx_link_end after the
         // tag.
         if ( nEnabled == 0 )
         {
            if ( nEnabled != 0 )
            {
               gx_start_js_anchor(sOnClickEvent, sUserOnClickCode, sLinkURL, sLinkTarget);
            }
            else
            {
               gx_link_start( sLinkURL,  sLinkTarget);
            }
            WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"");
         }
         else if ( ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") > 0 ) ) )
         {
            WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"");
            gx_on_js_event("onclick", sOnClickEvent, sUserOnClickCode) ;
         }
         else
         {
            // The remaining browsers get an anchor with href "#" around a plain img. gxSubmit is
            // added to the click script unless nJScriptCode is 4.
            WriteHtmlText( "<a href=\"#\"");
            gx_on_js_event("onclick", sOnClickEvent + (nJScriptCode==4 ? "" : "gxSubmit();"), sUserOnClickCode) ;
            WriteHtmlText( ">");
            WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"");
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"");
         }
         WriteHtmlText( " id=\""+sInternalName+"\"");
         if ( 0 != nVerticalSpace )
         {
            WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"");
         }
         if ( 0 != nHorizontalSpace )
         {
            WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"");
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
         {
            WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"");
         }
         // A border attribute is written when there is no class or the width is positive. With a
         // class, a positive width is also repeated as border-width in the style, so the
         // stylesheet does not override it.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"");
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
         {
            WriteHtmlText( " alt=\""+sAlternateText+"\"");
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"");
         }
         // Width and height go into the style string as bare numbers. For example, nWidth 120
         // appends ";width: 120". They must be appended before the style attribute is written
         // below.
         if ( nWidth > 0 )
         {
            sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"");
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         WriteHtmlText( sTags);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
         {
            WriteHtmlText( " usemap=\""+sUseMap+"\"");
         }
         // The tag is self-closed. Any wrapping anchor or link is closed just after it.
         WriteHtmlText( "/>");
         if ( nEnabled == 0 )
         {
            if ( nEnabled != 0 )
            {
               gx_end_js_anchor(sOnClickEvent, sUserOnClickCode, sLinkURL);
            }
            else
            {
               gx_link_end( sLinkURL);
            }
         }
         else if ( ! ( ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") > 0 ) ) ) )
         {
            WriteHtmlText( "</a>");
         }
      }

      /// <summary>
      /// Writes a select element with one option per item of cmbCObjCtrl. A disabled list also gets
      /// a read-only span showing cmbCObjCtrl.Description.
      /// </summary>
      private void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
                               String sCtrlName ,
                               String sValue ,
                               String sType ,
                               int nVisible ,
                               int nEnabled ,
                               int nRows ,
                               short nFormat ,
                               String sStyleString ,
                               String sClassString ,
                               String sFormatedValue ,
                               int nJScriptCode ,
                               String sUserOnClickCode ,
                               String sEventName ,
                               String sTags ,
                               String sCallerPgm )
      {
         String sCtrlCssClass ;
         String sOnClickEvent ;
         int nIndex1 ;
         nIndex1 = 1 ;
         // The first suffix hides the whole control when nVisible is 0. sTempString keeps that
         // result for the read-only span. The second suffix also hides the select when the control
         // is visible but disabled, so only the span shows. For example, nVisible 1 and nEnabled 0
         // hide the select and leave the span visible.
         sStyleString = sStyleString + ( (nVisible==0) ? ";display:none;" : "");
         String sTempString;
         sTempString = sStyleString;
         sStyleString = sStyleString + ( ( nVisible != 0 ) && ( nEnabled == 0 ) ? ";display:none;" : "");
         // The same action-code mapping as the other controls. Here the script is attached through
         // the gxoch0 attribute, not onclick.
         if ( nJScriptCode == 1 )
         {
            sOnClickEvent = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sOnClickEvent = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sOnClickEvent = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
         }
         else if ( nJScriptCode == 6 )
         {
            sOnClickEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else if ( nJScriptCode == 5 )
         {
            sOnClickEvent = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else if ( nJScriptCode == 0 )
         {
            sOnClickEvent = "";
         }
         else
         {
            sOnClickEvent = "";
         }
         // The row count is formatted with three digits and no decimals, then left-trimmed, so
         // nRows 1 gives size=1.
         WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\"");
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"");
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         WriteHtmlText( sTags);
         gx_on_js_event("gxoch0", sOnClickEvent, sUserOnClickCode) ;
         WriteHtmlTextNl( ">");
         // Items are numbered from 1 to ItemCount inclusive. An empty combobox writes a select
         // with no options.
         while ( nIndex1 <= cmbCObjCtrl.ItemCount )
         {
            // Values of type "int" are trimmed on both sides, and other types only on the right,
            // so leading spaces in text values are kept in the value attribute.
            if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue( (short)(nIndex1))));
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue( (short)(nIndex1))));
            }
            // The selected item is found by comparing item value and sValue with both sides
            // trimmed. Every item that matches gets "selected".
            if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.LTrim( cmbCObjCtrl.getItemValue( (short)(nIndex1)))), StringUtil.RTrim( StringUtil.LTrim( sValue))) == 0 )
            {
               WriteHtmlText( "\" selected >");
            }
            else
            {
               WriteHtmlText( "\">");
            }
            // Option text follows the same format rule as the edit control: 0 sends it with
            // SendWebValue, 3 with SendWebValueSpace, and any other format writes raw HTML.
            if ( nFormat == 0 )
            {
               SendWebValue( cmbCObjCtrl.getItemText( (short)(nIndex1))) ;
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText( (short)(nIndex1))) ;
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText( (short)(nIndex1)));
            }
            skipLines(1);
            nIndex1 = (int)(nIndex1+1) ;
         }
         WriteHtmlTextNl( "</select>");
         // The read-only class rule matches the edit and checkbox controls. The span uses
         // sTempString, which was saved before the disabled-hide suffix, so it stays visible
         // unless nVisible is 0.
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
            {
               sCtrlCssClass = sClassString;
            }
            else
            {
               sCtrlCssClass = "Readonly"+sClassString;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"");
            if ( StringUtil.Len( sCtrlCssClass) > 0 )
            {
               WriteHtmlText( " class=\""+sCtrlCssClass+"\"");
            }
            if ( StringUtil.Len( sTempString) > 0 )
            {
               WriteHtmlText( " style=\""+sTempString+"\" ");
            }
            WriteHtmlText( ">");
            SendWebValue( cmbCObjCtrl.Description);
            WriteHtmlText( "</span>");
         }
      }

   }

}
