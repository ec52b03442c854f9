/*
 * Writes a web form's HTML and inline JavaScript straight into the response, so the order of calls
 * is the order of the output. include_jscripts emits the client script block, with its popup
 * prompt openers and the ClearNonKeyFields helper, and then the external script tags. gx_msg_list
 * renders the context's message queue and then empties it. gx_label_ctrl and the
 * gx_single_line_edit pair render captions, inputs and read-only spans. Both map nJScriptCode to
 * built-in click code and wrap content through gx_start_js_anchor and gx_end_js_anchor, which must
 * be called as a pair with matching arguments so each opened anchor is closed.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;

namespace GeneXus.Programs {
   public partial class timt033 : GXDataArea
   {
      /// <summary>
      /// Writes one inline script block and then four external script tags. The prompt helpers go
      /// out only when context.nUserReturn is zero, while ClearNonKeyFields and the external
      /// includes are written in every case.
      /// </summary>
      protected void include_jscripts( )
      {
         base.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         base.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // A nonzero nUserReturn skips every window variable and prompt function below, so the
         // page then gets only ClearNonKeyFields and the script includes.
         if ( context.nUserReturn == 0 )
         {
            // Each prompt function fills GXPARAMETERS with the controls the popup writes back to.
            // The window handles start as null, so the first call to each prompt opens a fresh
            // window.
            base.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            base.WriteHtmlTextNl( "var wHZCatEmp=null;") ;
            base.WriteHtmlTextNl( "var wHGx00C1=null;") ;
            base.WriteHtmlTextNl( "var wHZTipUsb=null;") ;
            base.WriteHtmlTextNl( "var wHZTipUsb=null;") ;
            base.WriteHtmlTextNl( "var GXISGET=false;") ;
            // The focus call is emitted only when GX_FocusControl is non-blank after trailing
            // spaces are trimmed. Its text is pasted in as a property path on document.forms[0],
            // so it must name a form element.
            if ( StringUtil.StrCmp("", StringUtil.RTrim( GX_FocusControl)) != 0 )
            {
               base.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
            // Registers PROMPT_145 for grid 31 with control list [23]. HZCatEmp repeats the same
            // prefix, grid and list in its gxCheckControlConds guard and returns early when that
            // check fails.
            base.WriteHtmlTextNl( "gxAttachCtrl(\"PROMPT_145\",{prefix:\"_\",grid:\"31\",wc:\"\",controls:[23]});") ;
            // Each onClose handler re-runs form_onchange with the form's Mode and IsConfirmed
            // fields. The GXPkIsDirty flag defaults to false when the page never set it.
            base.WriteHtmlTextNl( "function onCloseHZCatEmp()") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "function HZCatEmp(P0,isMod)") ;
            base.WriteHtmlTextNl( "{") ;
            // GXCCtl gets the row-qualified prompt name; for example, an index of "0001" gives
            // "PROMPT_145_0001". The value is stored in a field and is not part of the emitted
            // script text.
            GXCCtl = "PROMPT_145_" + sGXsfl_31_idx ;
            base.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_145', '_', 31, [23],isMod)) {return;}") ;
            base.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
            // A window is opened only when none exists yet or the earlier one was closed.
            // Otherwise the existing popup is just focused and keeps the URL it was opened with.
            base.WriteHtmlTextNl( "if (wHZCatEmp== null || wHZCatEmp.closed)") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZCatEmp;") ;
            base.WriteHtmlTextNl( "GXISGET = false;") ;
            base.WriteHtmlTextNl( "sParms = \"?\";") ;
            // The query string is "?" followed by gxurlvalue of each parameter control, joined by
            // commas; for HGx00C1's two controls the result has the form "?value0,value1".
            base.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            base.WriteHtmlText( "wHZCatEmp=open(\"hzcatemp.aspx\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "wHZCatEmp.focus();") ;
            // When isMod is passed, it is handed to GXSetRowModified so the row that launched the
            // prompt is marked changed.
            base.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "function onCloseHGx00C1()") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "function HGx00C1(P0, P1,isMod)") ;
            base.WriteHtmlTextNl( "{") ;
            // Both controls are registered with isKey:false, unlike the HZTipUsb prompts, which
            // mark their single control with isKey:true.
            base.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
            base.WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};") ;
            base.WriteHtmlTextNl( "if (wHGx00C1== null || wHGx00C1.closed)") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHGx00C1;") ;
            base.WriteHtmlTextNl( "GXISGET = false;") ;
            base.WriteHtmlTextNl( "sParms = \"?\";") ;
            base.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
            base.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));") ;
            base.WriteHtmlText( "wHGx00C1=open(\"hgx00c1.aspx\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "wHGx00C1.focus();") ;
            base.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "function onCloseHZTipUsb()") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "function HZTipUsb(P0,isMod)") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
            base.WriteHtmlTextNl( "if (wHZTipUsb== null || wHZTipUsb.closed)") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZTipUsb;") ;
            base.WriteHtmlTextNl( "GXISGET = false;") ;
            base.WriteHtmlTextNl( "sParms = \"?\";") ;
            base.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            base.WriteHtmlText( "wHZTipUsb=open(\"hztipusb.aspx\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "wHZTipUsb.focus();") ;
            base.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "function onCloseHZTipUsb()") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "function HZTipUsb(P0,isMod)") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
            base.WriteHtmlTextNl( "if (wHZTipUsb== null || wHZTipUsb.closed)") ;
            base.WriteHtmlTextNl( "{") ;
            base.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZTipUsb;") ;
            // This definition clears the hidden _EventName field and sets GXISGET to true before
            // opening, where the otherwise identical definition just above sets GXISGET to false
            // and leaves _EventName alone.
            base.WriteHtmlText( "document.forms[0]._EventName.value='';") ;
            base.WriteHtmlTextNl( "GXISGET = true;") ;
            base.WriteHtmlTextNl( "sParms = \"?\";") ;
            base.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            base.WriteHtmlText( "wHZTipUsb=open(\"hztipusb.aspx\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            base.WriteHtmlTextNl( "}") ;
            base.WriteHtmlTextNl( "wHZTipUsb.focus();") ;
            base.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            base.WriteHtmlTextNl( "}") ;
         }
         // ClearNonKeyFields resets window.GXPkIsDirty to false and empties the TIUDES field of
         // the first form.
         base.WriteHtmlTextNl( "function ClearNonKeyFields()") ;
         base.WriteHtmlTextNl( "{") ;
         base.WriteHtmlTextNl( "var obj = document.forms[0];") ;
         base.WriteHtmlTextNl( "window.GXPkIsDirty=false;") ;
         base.WriteHtmlTextNl( "obj.TIUDES.value = \""+StringUtil.RTrim( "")+"\";") ;
         base.WriteHtmlTextNl( "}") ;
         base.WriteHtmlTextNl( "</script>") ;
         // convertURL maps each script name to its URL. The page-specific timt033.js is included
         // last, after the shared form_onchange, std_messages and gx_help scripts.
         base.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL("form_onchange.js")+"\"></script>") ;
         base.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL("std_messages.js")+"\"></script>") ;
         base.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL("gx_help.js")+"\"></script>") ;
         base.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL("timt033.js")+"\"></script>") ;
      }

      /// <summary>
      /// Forwards with bUseClasses set to false, so messages are written without ErrorMessages or
      /// WarningMessages wrappers.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Renders every queued message and then empties the queue, so a second call in the same
      /// request writes nothing. An empty queue produces no markup at all, not even the outer span.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int count;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            base.WriteHtmlText( "<span") ;
            // The class and style attributes are each left out when their string is empty.
            if ( StringUtil.Len( sClassString) > 0 )
            {
               base.WriteHtmlText( " class=\"") ;
               base.WriteHtmlText( sClassString) ;
               base.WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               base.WriteHtmlText( " style=\"") ;
               base.WriteHtmlText( sStyleString) ;
               base.WriteHtmlText( "\" ") ;
            }
            base.WriteHtmlText( ">") ;
            // nDisplayMode 2 writes one message per line, each followed by <br/>. Any other value,
            // including 0, writes a <menu> with one <li> per message.
            if ( nDisplayMode == 2 )
            {
               // Message indexes are 1-based and run through ItemCount inclusive; with three
               // messages, count takes 1, 2 and 3.
               for ( count = 1; count <= context.GX_msglist.ItemCount ; count = (int)(count+1) )
               {
                  // With bUseClasses set, item type 1 is wrapped in ErrorMessages and every other
                  // type in WarningMessages. Without it, the text is written bare.
                  if ( ( bUseClasses ) && ( context.GX_msglist.getItemType( (short)(count)) == 1 ) )
                  {
                     base.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else
                  {
                     if ( bUseClasses )
                     {
                        base.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                     }
                  }
                  // Message text is written verbatim through WriteHtmlText.
                  base.WriteHtmlText( context.GX_msglist.getItemText( (short)(count))) ;
                  if ( bUseClasses )
                  {
                     base.WriteHtmlText( "</span>") ;
                  }
                  base.WriteHtmlText( "<br/>") ;
               }
            }
            else
            {
               base.WriteHtmlText( "<menu>") ;
               for ( count = 1; count <= context.GX_msglist.ItemCount ; count = (int)(count+1) )
               {
                  base.WriteHtmlText( "<li>") ;
                  if ( ( bUseClasses ) && ( context.GX_msglist.getItemType( (short)(count)) == 1 ) )
                  {
                     base.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else
                  {
                     if ( bUseClasses )
                     {
                        base.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                     }
                  }
                  base.WriteHtmlText( context.GX_msglist.getItemText( (short)(count))) ;
                  if ( bUseClasses )
                  {
                     base.WriteHtmlText( "</span>") ;
                  }
                  base.WriteHtmlText( "</li>") ;
               }
               base.WriteHtmlText( "</menu>") ;
            }
            // The queue is cleared before the closing span is written, and only when it had items.
            context.GX_msglist.removeAllItems();
            base.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a caption, optionally inside a span with an id, class and style, and optionally
      /// wrapped in a link or a javascript: anchor.
      /// </summary>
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
         string sGXOnClickCode ;
         // A hidden label gets ";display:none;" placed in front of sTags, and the combined text
         // becomes the span's style. A visible label with an empty sTags gets no style attribute.
         string sValue = (nVisible!=0 ? "" : ";display:none;")+sTags;
         // nFormat 2 leaves out the wrapping span, so the id, class and display:none style are not
         // written for that format.
         if ( nFormat != 2 )
         {
            base.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               base.WriteHtmlText( " class=\"") ;
               base.WriteHtmlText( sClassString) ;
               base.WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sValue) > 0 )
            {
               base.WriteHtmlText( " style=\"") ;
               base.WriteHtmlText( sValue) ;
               base.WriteHtmlText( "\" ") ;
            }
            base.WriteHtmlText( ">") ;
         }
         // A disabled label gets no anchor at all, so neither the click code nor sLinkURL takes
         // effect.
         if ( nEnabled != 0 )
         {
            // nJScriptCode 1 calls GX_js_close, 2 ClearForm and 3 GX_help. Code 4 runs the
            // HZTipUsb prompt on TIUCOD, 5 and 6 set sEventName and submit, and any other value
            // gives no built-in code.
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
               // sCallerPgm is lowercased and inserted unquoted as a JavaScript expression; for
               // example, "Timt033" yields GX_help('./',timt033);.
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
            }
            else if ( nJScriptCode == 4 )
            {
               sGXOnClickCode = "HZTipUsb(document.forms[0].TIUCOD);" ;
            }
            else if ( nJScriptCode == 6 )
            {
               // sEventName becomes the argument of GX_setevent; for example, "ENTER" yields
               // gxdisableformnvis();GX_setevent('ENTER');gxSubmit();.
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
            }
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
         }
         else
         {
            sGXOnClickCode = "" ;
         }
         // nFormat 0 writes the caption through SendWebValue and 3 through SendWebValueSpace. Any
         // other value, including 1 and 2, writes it unchanged through WriteHtmlText.
         if ( nFormat == 0 )
         {
            SendWebValue(sCaption) ;
         }
         else if ( nFormat == 3 )
         {
            SendWebValueSpace(sCaption) ;
         }
         else
         {
            base.WriteHtmlText( sCaption) ;
         }
         // The closing call gets the same click code, user code and URL as the opening call, so
         // both reach the same decision about whether an </a> is owed.
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            base.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// User code plus built-in code becomes href="javascript:if( user ) {builtin}", so the
      /// built-in code runs only when the user expression is truthy. Either code alone becomes a
      /// plain javascript: href, and with neither the method falls back to an ordinary link.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         // Each blank test compares the RTrim result with "", so a string of only spaces counts as
         // empty.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
            {
               base.WriteHtmlText( "<a href=\"javascript:if( ") ;
               base.WriteHtmlText( sUserOnClickCode) ;
               base.WriteHtmlText( ") {") ;
               base.WriteHtmlText( sGXOnClickCode) ;
               base.WriteHtmlText( "}\">") ;
            }
            else
            {
               base.WriteHtmlText( "<a href=\"javascript:") ;
               base.WriteHtmlText( sUserOnClickCode) ;
               base.WriteHtmlText( "\">") ;
            }
         }
         else if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
         {
            base.WriteHtmlText( "<a href=\"javascript:") ;
            base.WriteHtmlText( sGXOnClickCode) ;
            base.WriteHtmlText( "\">") ;
         }
         else
         {
            // With no click code, gx_link_start writes an <a> only when sLinkURL is non-blank;
            // otherwise no anchor is opened.
            gx_link_start( sLinkURL, sLinkTarget) ;
         }
      }

      /// <summary>
      /// Writes &lt;a href&gt; with trailing spaces trimmed from the URL. The target attribute is
      /// added only when sTargetWnd is non-blank.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            base.WriteHtmlText( "<a href=\"") ;
            base.WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
            base.WriteHtmlText( "\"") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sTargetWnd)) != 0 )
            {
               base.WriteHtmlText( " target=\"") ;
               base.WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
               base.WriteHtmlText( "\"") ;
            }
            base.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Mirrors gx_start_js_anchor: it writes &lt;/a&gt; when either click code is non-blank, and
      /// otherwise defers to gx_link_end, which closes only when a URL would have opened a link.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 ) || ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 ) )
         {
            base.WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      /// <summary>
      /// Writes nothing for a blank URL, matching gx_link_start, which opens no anchor in that
      /// case.
      /// </summary>
      private void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            base.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Forwards every argument unchanged to gx_single_line_edit2 and passes 1 as nRTVisible.
      /// </summary>
      private void gx_single_line_edit( string sCtrlName ,
                                        string sValue ,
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Depending on the enabled and visible flags, writes a text or password input, a hidden
      /// field, a read-only span showing the formatted value, or a combination of these.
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
         string sGXOnClickCode ;
         string sGXStyleString ;
         // sGXStyleString keeps the caller's style from before the display:none suffix is added,
         // and later serves as the base style of the read-only span.
         sGXOnClickCode = "" ;
         sGXStyleString = sStyleString ;
         // The input is hidden unless it is visible and either enabled or has nRTEnabled other
         // than 1. For example, nVisible=1, nEnabled=0 and nRTEnabled=1 evaluates to !(true &&
         // false), which adds display:none.
         sStyleString = sStyleString+((!(nVisible!=0&&(nEnabled!=0||nRTEnabled!=1)))?";display:none;":"") ;
         string class_to_use ;
         // An input element is considered only when the control is enabled at design time or at
         // run time. A fully disabled control gets a hidden field further down instead.
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            // When every visibility flag is zero, the value still posts back through a hidden
            // field, followed by an invisible placeholder span, instead of a visible input.
            if ( ! ( ( nVisible == 0 ) && ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               base.WriteHtmlText( "<input type=") ;
               if ( nIsPassword != 0 )
               {
                  base.WriteHtmlText( "\"password\"") ;
               }
               else
               {
                  base.WriteHtmlText( "\"text\"") ;
               }
               base.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               base.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               base.WriteHtmlText( " value=\"") ;
               // The raw sValue fills the value attribute. sFormatedValue is used only in the
               // read-only span.
               SendWebValue( sValue) ;
               base.WriteHtmlText( "\"") ;
               // nAutoComplete 0 adds autocomplete=off; any other value leaves the attribute out.
               if ( nAutoComplete == 0 )
               {
                  base.WriteHtmlText( " autocomplete=off") ;
               }
               // nSize and nLength become size and maxlength; for example, 10 and 40 give
               // size="10" maxlength="40".
               base.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
               base.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  base.WriteHtmlText( " class=\"") ;
                  base.WriteHtmlText( sClassString) ;
                  base.WriteHtmlText( "\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  base.WriteHtmlText( " style=\"") ;
                  base.WriteHtmlText( sStyleString) ;
                  base.WriteHtmlText( "\" ") ;
               }
               base.WriteHtmlText( sTags) ;
               base.WriteHtmlText( ">") ;
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue);
               base.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // When both enabled flags are zero, no input was written above, so this hidden field
         // carries the value on submit.
         if ( ( nEnabled == 0 ) && ( nRTEnabled == 0 ) )
         {
            gx_hidden_field( sCtrlName, sValue);
         }
         // Read-only rendering depends only on nEnabled. With nEnabled 0 and nRTEnabled nonzero, a
         // display:none input and a visible read-only span are both written.
         if ( nEnabled == 0 )
         {
            // True when the control is visible, or when it is invisible but runtime-visible.
            // Otherwise only a hidden placeholder span is written.
            if ( ( nVisible == 0 && nRTVisible != 0 ) || ( nVisible != 0) )
            {
               // With a theme, "Readonly" is prefixed unless the class is empty or already starts
               // with "Readonly" (StringSearch returning 1). For example, "Attribute" becomes
               // "ReadonlyAttribute". Top-level controls (nParentId 0) use sClassString, and
               // nested controls use sROClassString.
               if ( bHasTheme != 0 )
               {
                  if ( nParentId == 0 )
                  {
                     if ( StringUtil.Len( sClassString) != 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
                     {
                        class_to_use = "Readonly"+sClassString ;
                     }
                     else
                     {
                        class_to_use = sClassString ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( sROClassString) != 0 && StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 )
                     {
                        class_to_use = "Readonly"+sROClassString ;
                     }
                     else
                     {
                        class_to_use = sROClassString ;
                     }
                  }
               }
               else
               {
                  class_to_use = sClassString ;
               }
               // nFormat 2 leaves out both the span and the anchor, so only the value is written.
               if ( nFormat != 2 )
               {
                  // The span is hidden when nVisible is 0, which reaches this point only when
                  // nRTVisible is nonzero.
                  sGXStyleString += ((nVisible==0)?";display:none;":"") ;
                  base.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( class_to_use) > 0 )
                  {
                     base.WriteHtmlText( " class=\"") ;
                     base.WriteHtmlText( class_to_use) ;
                     base.WriteHtmlText( "\"") ;
                  }
                  if ( StringUtil.Len( sGXStyleString) > 0 )
                  {
                     base.WriteHtmlText( " style=\"") ;
                     base.WriteHtmlText( sGXStyleString) ;
                     base.WriteHtmlText( "\" ") ;
                  }
                  base.WriteHtmlText( ">") ;
                  // Uses the same nJScriptCode mapping as gx_label_ctrl.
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
                     sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
                  }
                  else if ( nJScriptCode == 4 )
                  {
                     sGXOnClickCode = "HZTipUsb(document.forms[0].TIUCOD);" ;
                  }
                  else if ( nJScriptCode == 6 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sGXOnClickCode = "" ;
                  }
                  else
                  {
                     sGXOnClickCode = "" ;
                  }
                  gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
               }
               // A password field never shows its value; it shows nSize asterisks instead, so an
               // nSize of 8 gives "********".
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     SendWebValue(sFormatedValue) ;
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace(sFormatedValue) ;
                  }
                  else
                  {
                     base.WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*"));
               }
               // The closing anchor and span are written under the same nFormat test as the
               // opening tags, so the tags stay balanced.
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
                  base.WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               base.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Forwards to gx_button_ctrl2 with an empty string inserted as the fourth argument ahead of
      /// sAccesskey. The other arguments pass through unchanged.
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

   }
}
