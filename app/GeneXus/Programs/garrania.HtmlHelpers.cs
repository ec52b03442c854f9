/*
 * Writes the HTML for garrania's edit fields, buttons, labels, hidden fields, links and message
 * list directly into the response through WriteHtmlText and SendWebValue, one element per call.
 * Edit fields and labels share gx_start_js_anchor and gx_end_js_anchor to wrap shown text in an
 * anchor, and these fall back to gx_link_start and gx_link_end for a plain URL. Each start call
 * has to be paired with its end call, using the same click code and URL, so that the tag it opened
 * gets closed. Buttons build their onclick attribute through gx_on_js_event instead. In edit
 * fields, buttons and labels the codes 1, 2, 3 and 5 of nJScriptCode select a fixed client script,
 * and 0 or any other value gives none.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The HTML helpers that garrania's pieces call by name (edit fields, buttons, labels, hidden fields, links,
   /// client events and the message list). The pieces kept of this screen lack them; they are the same helpers
   /// the handlers of this generation carry (hged02, telbeza007).
   /// </summary>
   public partial class garrania : GXDataArea
   {
      /// <summary>
      /// Writes an edit field in up to two parts. An input element is written when the field is
      /// enabled now or at runtime and one of the visibility flags is set. If it is enabled but
      /// neither flag is set, a hidden field and an empty hidden span are written instead. When
      /// nEnabled is 0, a read-only span showing sFormatedValue is also written. With nEnabled 0
      /// and nRTEnabled 1 both the input and the span are written, and the input is hidden by
      /// style.
      /// </summary>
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
         String sGXOnClickCode ;
         String sClassString2 ;
         String sBackStyleString ;

         sGXOnClickCode = "";
         // Keeps the caller's style before the display rule is appended below, so that the
         // read-only span can later get its own visibility rule instead of the input's.
         sBackStyleString = sStyleString;
         // The input is hidden when it is not visible, or when it is disabled now but can be
         // enabled at runtime. For example, nVisible 1, nEnabled 0 and nRTEnabled 1 append
         // ";display:none;", and the read-only span written further down is what shows.
         sStyleString = sStyleString + ((nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1)) ? "" : ";display:none;");
         if ( ! ( nRTEnabled==0 && nEnabled==0 ) )
         {
            // gx_single_line_edit passes nRTVisible as 1, so calls through that wrapper always
            // take this branch.
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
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
               WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               WriteHtmlText( " value=\"") ;
               // Only the value goes through SendWebValue; the surrounding markup is written as is
               // with WriteHtmlText.
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
               WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  WriteHtmlText( " style=\""+sStyleString+"\" ") ;
               }
               // sTags is written verbatim inside the tag, so it must already be valid attribute
               // text.
               WriteHtmlText( sTags) ;
               WriteHtmlText( ">") ;
            }
            else
            {
               // For an enabled but invisible field, the value is still submitted with the form as
               // a hidden field, and the hidden span keeps a placeholder in the layout.
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">"+"&nbsp;"+"</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            // When the field is disabled with no runtime enabling, no input was written above, so
            // this hidden field is the only thing that carries the value on submit.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               // Picks the read-only class. A themed control keeps sClassString as it is.
               // Otherwise a top-level control (nParentId 0) starts from sClassString and a nested
               // one from sROClassString. In both cases "Readonly" is prefixed unless the class is
               // empty or already begins with it, so "Attribute" becomes "ReadonlyAttribute" and
               // "ReadonlyAttribute" is left unchanged.
               if ( bHasTheme != 0 )
               {
                  sClassString2 = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     if ( (StringUtil.Len( sClassString)==0 || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1)) )
                     {
                        sClassString2 = sClassString;
                     }
                     else
                     {
                        sClassString2 = "Readonly"+sClassString;
                     }
                  }
                  else
                  {
                     if ( (StringUtil.Len( sROClassString)==0 || (StringUtil.StringSearch( sROClassString, "Readonly", 1)==1)) )
                     {
                        sClassString2 = sROClassString;
                     }
                     else
                     {
                        sClassString2 = "Readonly"+sROClassString;
                     }
                  }
               }
               // With nFormat 2 the value is written with no span and no anchor around it.
               if ( nFormat != 2 )
               {
                  // Starts from the saved caller style and hides the span only when nVisible is 0,
                  // so a field that is visible only through nRTVisible gets a hidden span.
                  sBackStyleString = sBackStyleString + ((nVisible==0) ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassString2) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassString2+"\"") ;
                  }
                  if ( StringUtil.Len( sBackStyleString) > 0 )
                  {
                     WriteHtmlText( " style=\""+sBackStyleString+"\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  // Codes 1, 2, 3 and 5 choose a built-in click script, and code 5 also submits
                  // the form. With code 0 or any other value, only the user code or sLinkURL can
                  // make an anchor.
                  if ( nJScriptCode == 1 )
                  {
                     sGXOnClickCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sGXOnClickCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sGXOnClickCode = "";
                  }
                  else
                  {
                     sGXOnClickCode = "";
                  }
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // A password field never shows its value: it prints nSize asterisks instead, so
               // nSize 8 gives "********".
               if ( nIsPassword == 0 )
               {
                  // nFormat 0 goes through SendWebValue and 3 through SendWebValueSpace. Any other
                  // value writes sFormatedValue raw, so in those cases it must already be HTML.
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
               // Closes the anchor and span opened under the same nFormat test above.
               // gx_end_js_anchor gets the same click code so that it closes exactly what
               // gx_start_js_anchor opened.
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               WriteHtmlText( "<span style=\"display:none;\">"+"&nbsp;"+"</span>") ;
            }
         }
      }

      /// <summary>
      /// Same as gx_single_line_edit2 with nRTVisible fixed at 1. As a result, an enabled field
      /// that is not visible still gets an input element hidden by style, rather than a hidden
      /// field.
      /// </summary>
      private void gx_single_line_edit( String sCtrlName ,
                                        String sValue ,
                                        int nSize ,
                                        int nLength ,
                                        int nVisible ,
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Writes a single input element: nReset 1 makes it SUBMIT, 0 makes it RESET, and any other
      /// value makes it BUTTON.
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
         String sJSEventCode ;
         String sAuxCaption ;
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
         // The access key is taken from the caption first, and from the tooltip only if the
         // caption yields none. A key found in either one replaces sAccesskey, and the text shown
         // is the caption or tooltip returned by AccessKeyCaption.
         sAuxCaption = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAuxCaption), "") == 0 )
         {
            sAuxCaption = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAuxCaption), "") != 0 )
         {
            sAccesskey = sAuxCaption;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         // The caption is written raw into the value attribute, unlike edit values, which go
         // through SendWebValue.
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
         // The gxevent attribute is always written, even when sEventName is empty.
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            // A disabled button gets DISABLED for browser type 1, or for type 2 when its version
            // string compares at or above "5.0". Any other browser gets an onclick that returns
            // false, so clicking does nothing.
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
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
            // Codes 1 to 3 end with "return false;" so the button's own submit or reset does not
            // also run. Code 5 only sets the event and leaves submitting to the button itself,
            // which is why it has no gxSubmit.
            if ( nJScriptCode == 1 )
            {
               sJSEventCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJSEventCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJSEventCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sJSEventCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sJSEventCode = "";
            }
            else
            {
               sJSEventCode = "";
            }
            // sJsCode runs before the built-in script, and the user code then guards the combined
            // result inside gx_on_js_event.
            sJSEventCode = sJsCode + sJSEventCode;
            gx_on_js_event( "onclick", sJSEventCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Calls gx_button_ctrl2 with an empty tooltip, so the access key can come only from the
      /// caption or from sAccesskey.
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

      /// <summary>
      /// Writes a caption inside a span unless nFormat is 2. When the label is enabled, the caption
      /// sits inside an anchor built from the click code, the user code or sLinkURL; a disabled
      /// label gets no anchor at all.
      /// </summary>
      private void gx_label_ctrl( String sInternalName ,
                                  int nVisible ,
                                  int nEnabled ,
                                  short nFormat ,
                                  String sCaption ,
                                  String sLinkURL ,
                                  String sLinkTarget ,
                                  int nJScriptCode ,
                                  String sUserOnClickCode ,
                                  String sEventName ,
                                  String sTags ,
                                  String sClassString ,
                                  String sCallerPgm )
      {
         String sGXOnClickCode ;
         String sStyleTags ;

         // Here sTags is style text, since it is appended after the visibility rule into the style
         // attribute. For example, nVisible 0 with sTags "color:red" gives
         // ";display:none;color:red".
         sStyleTags = ((nVisible!=0) ? "" : ";display:none;") + sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleTags) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleTags+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "";
            }
            else
            {
               sGXOnClickCode = "";
            }
            gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sGXOnClickCode = "";
         }
         // Uses the same format rule as edit fields: 0 escapes, 3 escapes with spaces, and other
         // values write the caption raw.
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
         // Checks the same nEnabled test as the opening above, so an anchor is closed only when
         // one could have been opened.
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// The value goes through SendWebValue. The element has only a name and no id, so client
      /// script has to find it by its name.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes nothing when the URL is blank after right-trimming. gx_link_end makes the same
      /// test, so the opening and closing tags stay balanced.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Builds an event attribute with the user code acting as a guard. With both user code and
      /// script, the result is event="if( user) {script} else return false;". With user code only,
      /// it is "if( !(user)) return false;". With the script only, the script is written alone, and
      /// with neither nothing is written. For example, user "ok()" with "GX_js_close();return
      /// false;" gives onclick="if( ok()) {GX_js_close();return false;} else return false;".
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Writes nothing when the message list is empty. Display mode 2 gives one line per message,
      /// each followed by &lt;br/&gt;, and any other mode gives a &lt;menu&gt; of &lt;li&gt; items.
      /// When bUseClasses is set, type 1 messages get the ErrorMessages class and every other type
      /// gets WarningMessages.
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
                                 int nDisplayMode ,
                                 String sStyleString ,
                                 String sClassString ,
                                 bool bUseClasses )
      {
         int nMsgIdx ;

         if ( context.GX_msglist.ItemCount > 0 )
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               // Item indexes are 1-based, from 1 through ItemCount inclusive.
               nMsgIdx = 1;
               while ( nMsgIdx <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nMsgIdx) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  // Message text is written raw, so markup inside a message reaches the page as
                  // markup.
                  WriteHtmlText( context.GX_msglist.getItemText(nMsgIdx)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
                  nMsgIdx = nMsgIdx+1;
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               nMsgIdx = 1;
               while ( nMsgIdx <= context.GX_msglist.ItemCount )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nMsgIdx) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(nMsgIdx)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
                  nMsgIdx = nMsgIdx+1;
               }
               WriteHtmlText( "</menu>") ;
            }
            // The list is emptied after rendering, so each message appears once, and a second call
            // in the same request writes nothing.
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Calls gx_msg_list2 without per-message classes, so messages are written as plain text.
      /// </summary>
      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Chooses how to open the anchor. With user code and script it writes href="javascript:if(
      /// user) {script}". With one of them alone it writes href="javascript:" followed by that
      /// code. With neither it writes a plain link to sLinkURL, or nothing if that is blank.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
         {
            WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
         }
         else
         {
            gx_link_start( sLinkURL, sTargetWnd) ;
         }
      }

      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         // Writes </a> whenever either code is non-blank, matching the branches that opened a
         // javascript anchor. Otherwise it defers to gx_link_end, which closes a tag only for a
         // non-blank URL.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }
   }

}
