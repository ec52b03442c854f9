/*
 * Writes HTML for form controls straight to the response through context: single-line edits, combo
 * boxes, labels and buttons. The caller passes every setting as a parameter, and the code keeps no
 * state between calls. Edits and labels wrap their text with gx_start_js_anchor and
 * gx_end_js_anchor. These two choose between a javascript: anchor and a plain link, and fall back
 * to gx_link_start and gx_link_end for the plain link. Selects and buttons put their script in an
 * attribute through gx_on_js_event instead. Each start-anchor call must be followed by an
 * end-anchor call with the same code and URL arguments, so an opened <a> is always closed.
 */
using System;

using GeneXus.Http;

using GeneXus.Http.Server;

using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class hzusb : GXDataArea
   {
      private void gx_single_line_edit2( string sCtrlName , string sValue , int nSize , int nLength , int nVisible ,
                                         int nRTVisible , int nEnabled , int nRTEnabled , short nIsPassword ,
                                         short nFormat , string sLinkURL , string sLinkTarget , string sStyleString ,
                                         string sClassString , string sROClassString , string sFormatedValue ,
                                         string sTags , int nJScriptCode , string sUserOnClickCode ,
                                         string sEventName , int nParentId , short bHasTheme , short nAutoComplete ,
                                         string sCallerPgm )
      {
         string sChkBoxHInit;
         string sCtrlStyle;
         string sCtrlClass;
         sChkBoxHInit = "";
         sCtrlStyle = sStyleString;
         // The input is hidden unless it is visible and either design-time enabled or nRTEnabled
         // is not 1. For example, nVisible=1, nEnabled=0, nRTEnabled=1 still writes the input at
         // the next step but with display:none, and the read-only span below shows the value.
         // sCtrlStyle was copied before this append, so the span does not inherit the hiding.
         sStyleString = sStyleString + ((((nVisible!=0)&&((nEnabled!=0)||(nRTEnabled!=1)))) ? "" : ";display:none;");
         // The editable input is skipped only when both nEnabled and nRTEnabled are 0. In that
         // case the read-only branch below writes the hidden field instead.
         if ( ! ((( nRTEnabled == 0 ) && ( nEnabled == 0 ))) )
         {
            // The condition reduces to nVisible==0 and nRTVisible==0. In that case only a hidden
            // field and an empty hidden span are written, so the value still posts back.
            if ( ! ((( nVisible == 0 ) && (( nVisible == 1 ) || ( nRTVisible == 0 )))) )
            {
               // The control name and input type go out as raw markup. Only the value passes
               // through SendWebValue, and the opening quote written here is closed by the next
               // two calls.
               context.WriteHtmlText( "<input type="+"\""+((nIsPassword!=0) ? "password" : "text")+"\""+" id="+"\""+sCtrlName+"\""+" name="+"\""+sCtrlName+"\""+" value="+"\"") ;
               context.SendWebValue( sValue) ;
               context.WriteHtmlText( "\"") ;
               // autocomplete=off is added only for 0. Any other value leaves the browser default.
               if ( nAutoComplete == 0 )
               {
                  context.WriteHtmlText( " autocomplete=off") ;
               }
               context.WriteHtmlText( " size="+"\""+StringUtil.FormatLong( (long)(nSize))+"\""+" maxlength="+"\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  context.WriteHtmlText( " class="+"\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  // The trailing space keeps the style attribute apart from sTags, which is
                  // written straight after it.
                  context.WriteHtmlText( " style="+"\""+sStyleString+"\" ") ;
               }
               context.WriteHtmlText( sTags+">") ;
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue);
               context.WriteHtmlText( "<span style="+"\"display:none;\""+">&nbsp;</span>") ;
            }
         }
         // Read-only rendering for a design-time disabled control. When nRTEnabled is non-zero,
         // the hidden input written above and this span both appear in the output.
         if ( (nEnabled==0) )
         {
            // With both enabled flags 0, no input was written above, so this hidden field is what
            // carries the value on submit.
            if ( (nRTEnabled==0) )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            // This is the same visibility test as above: a display span is written unless both
            // visibility flags are 0.
            if ( ! ((( nVisible == 0 ) && (( nVisible == 1 ) || ( nRTVisible == 0 )))) )
            {
               // Class choice: without a theme, the class is used as given. A themed control with
               // nParentId 0 uses sClassString, and one with a parent uses sROClassString. Either
               // is prefixed with "Readonly" unless it is empty or already starts with it, so
               // StringSearch returning 1 means a match at position 1. Example: "Attribute"
               // becomes "ReadonlyAttribute", while "ReadonlyAttribute" is kept.
               if ( bHasTheme == 0 )
               {
                  sCtrlClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( (0==StringUtil.Len( sClassString)) || (1==StringUtil.StringSearch( sClassString, "Readonly", 1)) )
                  {
                     sCtrlClass = sClassString;
                  }
                  else
                  {
                     sCtrlClass = "Readonly" + sClassString;
                  }
               }
               else if ( (0==StringUtil.Len( sROClassString)) || (1==StringUtil.StringSearch( sROClassString, "Readonly", 1)) )
               {
                  sCtrlClass = sROClassString;
               }
               else
               {
                  sCtrlClass = "Readonly" + sROClassString;
               }
               // Format 2 writes neither the wrapper span nor the anchor. The value then falls
               // into the raw-write branch below.
               if ( nFormat != 2 )
               {
                  // At this point nRTVisible is non-zero. The span is still hidden when
                  // design-time visibility is 0.
                  sCtrlStyle = sCtrlStyle + ((nVisible==0) ? ";display:none;" : "");
                  context.WriteHtmlText( "<span id="+"\""+"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sCtrlClass) > 0 )
                  {
                     context.WriteHtmlText( " class="+"\""+sCtrlClass+"\"") ;
                  }
                  if ( StringUtil.Len( sCtrlStyle) > 0 )
                  {
                     context.WriteHtmlText( " style="+"\""+sCtrlStyle+"\" ") ;
                  }
                  context.WriteHtmlText( ">") ;
                  // The script code maps as follows: 1 closes, 2 clears the form, 3 opens help
                  // with the lowercased caller name inserted unquoted, and 5 sets the named event
                  // and submits. Code 0 and every other value give no script, so the anchor
                  // becomes a plain link or nothing.
                  if ( nJScriptCode == 1 )
                  {
                     sChkBoxHInit = "GX_js_close();" ;
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sChkBoxHInit = "ClearForm( this.form);" ;
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sChkBoxHInit = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sChkBoxHInit = "gxdisableformnvis();" + "GX_setevent('" + sEventName + "');" + "gxSubmit();" ;
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sChkBoxHInit = "" ;
                  }
                  else
                  {
                     sChkBoxHInit = "" ;
                  }
                  // The anchor opened here is closed after the value with the same strings, so
                  // both calls take the same branch.
                  gx_start_js_anchor( sChkBoxHInit, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // A password never shows its value: nSize asterisks are padded from an empty
               // string. For example, nSize 8 gives "********".
               if ( nIsPassword == 0 )
               {
                  // Format 0 sends the value through SendWebValue, and 3 through
                  // SendWebValueSpace. Every other format, 2 included, writes the text as raw
                  // HTML.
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
                  context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sChkBoxHInit, sUserOnClickCode, sLinkURL);
                  context.WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               // An invisible read-only control leaves an empty hidden placeholder span.
               context.WriteHtmlText( "<span style="+"\"display:none;\""+">&nbsp;</span>") ;
            }
         }
      }

      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         // No anchor is opened for a blank or all-space URL. The URL and target are right-trimmed
         // and written unescaped.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            context.WriteHtmlText( "<a href="+"\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sTargetWnd)) != 0 )
            {
               context.WriteHtmlText( " target="+"\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      private void gx_link_end( string sLinkURL )
      {
         // This repeats the blank test from gx_link_start, so </a> is written exactly when that
         // method opened an anchor.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      private void gx_combobox_ctrl2( GeneXus.WebControls.GXCombobox cmbCObjCtrl ,
                                      string sCtrlName ,
                                      string sValue ,
                                      string sType ,
                                      int nVisible ,
                                      int nEnabled ,
                                      int nRows ,
                                      short nFormat ,
                                      string sStyleString ,
                                      string sClassString ,
                                      string sFormatedValue ,
                                      int nJScriptCode ,
                                      string sUserOnClickCode ,
                                      string sEventName ,
                                      string sTags ,
                                      string sCallerPgm )
      {
         short lItem ;
         string sCtrlJSEvent;
         string sCtrlStyle;
         string sCtrlClass;
         lItem = 1;
         // Hiding for invisibility is appended before the copy to sCtrlStyle, so the read-only
         // span below is hidden too when the control is invisible.
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         sCtrlStyle = sStyleString;
         // The select itself is also hidden when it is visible but disabled, leaving the span
         // below as the only shown part.
         sStyleString = sStyleString + ((((nVisible==0)||(nEnabled!=0))) ? "" : ";display:none;");
         // Codes 1 to 3 end with "return false;" to cancel the default action, while 5 submits.
         // Code 0 and unknown codes give no script.
         if ( nJScriptCode == 1 )
         {
            sCtrlJSEvent = "GX_js_close();return false;" ;
         }
         else if ( nJScriptCode == 2 )
         {
            sCtrlJSEvent = "ClearForm( this.form);return false;" ;
         }
         else if ( nJScriptCode == 3 )
         {
            sCtrlJSEvent = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
         }
         else if ( nJScriptCode == 5 )
         {
            sCtrlJSEvent = "gxdisableformnvis();" + "GX_setevent('" + sEventName + "');" + "gxSubmit();" ;
         }
         else if ( nJScriptCode == 0 )
         {
            sCtrlJSEvent = "" ;
         }
         else
         {
            sCtrlJSEvent = "" ;
         }
         // NToC formats nRows with 3 digits and no decimals, and the left trim removes padding.
         // For example, 1 becomes "1". The size value is written without quotes.
         context.WriteHtmlText( "<select"+" size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")) ) ;
         context.WriteHtmlText( " id="+"\""+sCtrlName+"\""+" name="+"\""+sCtrlName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class="+"\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style="+"\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( sTags) ;
         // The event attribute is named "gxoch0". gx_on_js_event writes it only if there is some
         // script or user code.
         gx_on_js_event( "gxoch0", sCtrlJSEvent, sUserOnClickCode);
         context.WriteHtmlTextNl( ">") ;
         // Items are numbered from 1 to ItemCount inclusive with a short counter.
         while ( lItem <= cmbCObjCtrl.ItemCount )
         {
            // For type "int" the value is fully trimmed, and for other types it is only
            // right-trimmed, so leading spaces survive in the option value.
            if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
            {
               context.WriteHtmlText( "<option value="+"\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(lItem))) ;
            }
            else
            {
               context.WriteHtmlText( "<option value="+"\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(lItem))) ;
            }
            // Matching trims both sides of both strings, so an item " 5" matches a value "5 ".
            // Every matching item gets selected, not just the first.
            if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.LTrim( cmbCObjCtrl.getItemValue(lItem))), StringUtil.RTrim( StringUtil.LTrim( sValue))) == 0 )
            {
               context.WriteHtmlText( "\" selected >") ;
            }
            else
            {
               context.WriteHtmlText( "\">") ;
            }
            // Option text uses the same format rule as edits: 0 goes through SendWebValue, 3
            // through SendWebValueSpace, and any other value is written raw.
            if ( nFormat == 0 )
            {
               context.SendWebValue( cmbCObjCtrl.getItemText(lItem)) ;
            }
            else if ( nFormat == 3 )
            {
               context.SendWebValueSpace( cmbCObjCtrl.getItemText(lItem)) ;
            }
            else
            {
               context.WriteHtmlText( cmbCObjCtrl.getItemText(lItem)) ;
            }
            skipLines( 1);
            lItem = (short)(lItem+1);
         }
         context.WriteHtmlTextNl( "</select>") ;
         // When disabled, the hidden select written above still posts the value. The span shows
         // the combo's Description with the "Readonly" class rule applied to sClassString.
         if ( nEnabled == 0 )
         {
            if ( (0==StringUtil.Len( sClassString)) || (1==StringUtil.StringSearch( sClassString, "Readonly", 1)) )
            {
               sCtrlClass = sClassString;
            }
            else
            {
               sCtrlClass = "Readonly" + sClassString;
            }
            context.WriteHtmlText( "<span id="+"\""+"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sCtrlClass) > 0 )
            {
               context.WriteHtmlText( " class="+"\""+sCtrlClass+"\"") ;
            }
            // sCtrlStyle carries only the invisibility hiding, so a visible disabled combo shows
            // this span.
            if ( StringUtil.Len( sCtrlStyle) > 0 )
            {
               context.WriteHtmlText( " style="+"\""+sCtrlStyle+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
         }
      }

      private void gx_combobox_ctrl( GeneXus.WebControls.GXCombobox cmbCObjCtrl ,
                                     string sCtrlName ,
                                     string sValue ,
                                     string sType ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nRows ,
                                     short nFormat ,
                                     string sStyleString ,
                                     string sClassString ,
                                     string sFormatedValue ,
                                     int nJScriptCode ,
                                     string sUserOnClickCode ,
                                     string sEventName ,
                                     string sTags ,
                                     string sCallerPgm )
      {
         short lItem ;
         string sCtrlJSEvent;
         string sCtrlStyle;
         lItem = 1;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         // Only nEnabled exactly 1 renders a select. Any other value, such as 2, takes the
         // read-only branch.
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sCtrlJSEvent = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sCtrlJSEvent = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sCtrlJSEvent = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sCtrlJSEvent = "gxdisableformnvis();" + "GX_setevent('" + sEventName + "');" + "gxSubmit();" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sCtrlJSEvent = "" ;
            }
            else
            {
               sCtrlJSEvent = "" ;
            }
            context.WriteHtmlText( "<select"+" size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")) ) ;
            // This variant writes a name but no id on the select, unlike gx_combobox_ctrl2.
            context.WriteHtmlText( " name="+"\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class="+"\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style="+"\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( sTags) ;
            gx_on_js_event( "gxoch0", sCtrlJSEvent, sUserOnClickCode);
            context.WriteHtmlTextNl( ">") ;
            while ( lItem <= cmbCObjCtrl.ItemCount )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
               {
                  context.WriteHtmlText( "<option value="+"\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(lItem))) ;
               }
               else
               {
                  context.WriteHtmlText( "<option value="+"\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(lItem))) ;
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.LTrim( cmbCObjCtrl.getItemValue(lItem))), StringUtil.RTrim( StringUtil.LTrim( sValue))) == 0 )
               {
                  context.WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  context.WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  context.SendWebValue( cmbCObjCtrl.getItemText(lItem)) ;
               }
               else if ( nFormat == 3 )
               {
                  context.SendWebValueSpace( cmbCObjCtrl.getItemText(lItem)) ;
               }
               else
               {
                  context.WriteHtmlText( cmbCObjCtrl.getItemText(lItem)) ;
               }
               skipLines( 1);
               lItem = (short)(lItem+1);
            }
            context.WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            // The variable named sCtrlStyle holds the class here and is written as the class
            // attribute. The "Readonly" prefix rule matches the other methods.
            if ( (0==StringUtil.Len( sClassString)) || (1==StringUtil.StringSearch( sClassString, "Readonly", 1)) )
            {
               sCtrlStyle = sClassString;
            }
            else
            {
               sCtrlStyle = "Readonly" + sClassString;
            }
            context.WriteHtmlText( "<span id="+"\""+"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sCtrlStyle) > 0 )
            {
               context.WriteHtmlText( " class="+"\""+sCtrlStyle+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style="+"\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
            // No select is written in this branch, so the hidden field is what posts the value
            // back.
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         // User code acts as a guard around the event script. With user "check()" and script
         // "gxSubmit();", it writes sEventName="if( check()) {gxSubmit();} else return false;".
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"="+"\""+"if( ") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
            {
               context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode) ;
               context.WriteHtmlText( "} else return false;"+"\"") ;
            }
            else
            {
               // With only user code, a false result cancels the action: if( !(check())) return
               // false;.
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;"+"\"") ;
            }
         }
         else if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"="+"\"") ;
            context.WriteHtmlText( sEventJsCode+"\"") ;
         }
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
         string sChkBoxHInit;
         // sTags is appended to the style text rather than written as attributes. An invisible
         // label gets display:none first.
         string sCtrlStyle = ((nVisible!=0) ? "" : ";display:none;") + sTags;
         // Format 2 omits the wrapper span, and the matching close below uses the same test.
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "<span id="+"\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class="+"\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sCtrlStyle) > 0 )
            {
               context.WriteHtmlText( " style="+"\""+sCtrlStyle+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         // Only enabled labels get an anchor. Disabled ones clear the script so the caption is
         // written bare.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sChkBoxHInit = "GX_js_close();" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sChkBoxHInit = "ClearForm( this.form);" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sChkBoxHInit = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sChkBoxHInit = "gxdisableformnvis();" + "GX_setevent('" + sEventName + "');" + "gxSubmit();" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sChkBoxHInit = "" ;
            }
            else
            {
               sChkBoxHInit = "" ;
            }
            gx_start_js_anchor( sChkBoxHInit, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sChkBoxHInit = "" ;
         }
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
         // The anchor closes only under the same enabled test that opened it.
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor( sChkBoxHInit, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         // Precedence is user code first, then built-in script, then a plain link. Both codes
         // together give <a href="javascript:if( check()) {GX_js_close();}">.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
            {
               context.WriteHtmlText( "<a href="+"\"javascript:"+"if( ") ;
               context.WriteHtmlText( sUserOnClickCode+") {") ;
               context.WriteHtmlText( sGXOnClickCode+"}"+"\"") ;
               context.WriteHtmlText( ">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href="+"\"javascript:") ;
               context.WriteHtmlText( sUserOnClickCode+"\"") ;
               context.WriteHtmlText( ">") ;
            }
         }
         else if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
         {
            context.WriteHtmlText( "<a href="+"\"javascript:"+sGXOnClickCode+"\"") ;
            context.WriteHtmlText( ">") ;
         }
         else
         {
            // With no script at all, gx_link_start writes a normal href anchor only if the URL is
            // not blank.
            gx_link_start( sLinkURL, sLinkTarget);
         }
      }

      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         // </a> is written whenever either code is non-blank, matching the script anchors opened
         // by gx_start_js_anchor. Otherwise the URL test in gx_link_end decides.
         if ( (StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0) || (StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0) )
         {
            context.WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL);
         }
      }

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
         // This passes an empty tooltip, so the access key can come only from the caption.
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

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
         string sCtrlJSEvent;
         string sAccessKeyLower;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         // nReset 1 gives a SUBMIT input, 0 gives RESET, and any other value gives BUTTON.
         context.WriteHtmlText( "<input type="+((nReset==1) ? "SUBMIT" : ( (nReset==0) ? "RESET" : "BUTTON"))+" name="+"\""+sCtrlName+"\"") ;
         // GXUtil takes the access key out of the caption and returns the caption without its
         // marker. If the caption has none, the tooltip is tried the same way.
         sAccessKeyLower = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") ,StringUtil.RTrim( sAccessKeyLower)) == 0 )
         {
            sAccessKeyLower = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         // A key found in the caption or tooltip overrides the sAccesskey argument.
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") ,StringUtil.RTrim( sAccessKeyLower)) != 0 )
         {
            sAccesskey = sAccessKeyLower;
         }
         // The caption is written unescaped inside the value attribute.
         context.WriteHtmlText( " value="+"\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( sTooltipText)) != 0 )
         {
            context.WriteHtmlText( " title="+"\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) > 0 )
         {
            context.WriteHtmlText( " accesskey="+"\""+sAccesskey+"\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class="+"\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style="+"\""+sStyleString+"\" ") ;
         }
         // gxevent is always written, even when sEventName is empty.
         context.WriteHtmlText( " gxevent="+"\""+sEventName+"\""+" ") ;
         if ( nEnabled == 0 )
         {
            // DISABLED is written for browser type 1, or for type 2 with a version string not
            // below "5.0" in string order. Other browsers get onclick="return false;" instead.
            if ( ! ( ( context.GetBrowserType() != 1 ) && ( ( context.GetBrowserType() != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion().TrimEnd(' '), "5.0".TrimEnd(' ')) < 0 ) ) ) )
            {
               context.WriteHtmlText( " DISABLED") ;
            }
            else
            {
               context.WriteHtmlText( " onclick="+"\""+"return false;"+"\"") ;
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sCtrlJSEvent = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sCtrlJSEvent = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sCtrlJSEvent = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               // Unlike the other controls, code 5 here only marks the event and does not call
               // gxSubmit, and no "return false;" is added.
               sCtrlJSEvent = "gxdisableformnvis();" + "GX_setevent('" + sEventName + "');" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sCtrlJSEvent = "" ;
            }
            else
            {
               sCtrlJSEvent = "" ;
            }
            // sJsCode runs before the built-in script. The combined text is then guarded by the
            // user code in gx_on_js_event.
            sCtrlJSEvent = sJsCode + sCtrlJSEvent;
            gx_on_js_event( "onclick", sCtrlJSEvent, sUserOnClickCode);
         }
         // The leading space keeps sTags apart from the previous attribute, and ">" closes the
         // input tag.
         context.WriteHtmlText( " "+sTags+">") ;
      }
   }
}
