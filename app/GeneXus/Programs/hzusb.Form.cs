/*
 * Renders part of a web form's HTML and client script. setparameters stores two positional
 * arguments, and getresponse runs PA6W2, WS6W2 and WE6W2 in that order, with a local message list
 * installed while they run. The helper methods write stylesheet and script tags and a block of
 * client JavaScript. That script hands a selected code back to an opener window and opens two
 * prompt windows. Other helpers write hidden inputs, the message list and two tables: a button bar
 * and a row with a CPF entry field. The shared fields TempTags, ClassString and StyleString are
 * reassigned just before each control call that receives them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using System.Xml.Serialization;
using System.Web;
namespace GeneXus.Programs {
   public partial class hzusb : GXDataArea
   {
      /// <summary>
      /// createObjects and initialize run before the arguments are read, so the assignments land on
      /// the set-up instance. obj must hold at least two elements or indexing throws
      /// IndexOutOfRangeException, and a non-string element makes the cast throw
      /// InvalidCastException.
      /// </summary>
      public override void setparameters( System.Object [] obj )
      {
         createObjects();
         initialize();
         // Positional contract: element 0 goes to AV18Origem and element 1 to AV6UsbCod.
         AV18Origem = (string)((string)(obj[0]));
         AV6UsbCod = (string)((string)(obj[1]));
      }

      public override String getresponse( string sGXDynURL )
      {
         // The caller's message list is saved and LclMsgLst is installed, so messages raised while
         // rendering collect in the local list.
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // The three stages run in this fixed order and are followed by cleanup. The return value
         // is always an empty string, so nothing the page produces comes back through it.
         PA6W2( ) ;
         WS6W2( ) ;
         WE6W2( ) ;
         cleanup();
         // The caller's list is restored only on normal completion. An exception from any stage
         // propagates with LclMsgLst still installed on the context.
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the Thm001.css link first, then one script tag per entry of Form.Jscriptsrc. The
      /// loop is 1-based and inclusive: with Count = 3 it writes items 1, 2 and 3, and with Count =
      /// 0 it writes no script tags. Each source is right-trimmed before it goes through
      /// convertURL.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + convertURL( "Thm001.css") + "\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst))) + "\"></script>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Emits the inline script block. GX_js_return(UsbCod) acts only when an opener window
      /// exists. If the opener has GXPARAMETERS, it assigns UsbCod to prompt field 1. When
      /// opener.GXISGET is set, it appends EGET. to the opener's _EventName and submits MAINFORM.
      /// Otherwise it focuses the first parameter control unless that control is hidden, then calls
      /// the opener's GXPromptCloseHandler if one is defined. Whenever an opener exists, the window
      /// closes itself.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "function GX_js_return( UsbCod) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
         context.WriteHtmlTextNl( "GXAssignPromptField(1,UsbCod);") ;
         context.WriteHtmlTextNl( "if (opener.GXISGET) {") ;
         context.WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
         context.WriteHtmlTextNl( "} else {") ;
         context.WriteHtmlTextNl( "if (opener.GXPARAMETERS[0].Ctrl.type != 'hidden') {") ;
         context.WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[0]); }") ;
         context.WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
         context.WriteHtmlTextNl( "} } self.close();} }") ;
         // GXBadNumMsg is defined on both branches below, so it is available whatever nUserReturn
         // holds.
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // When nUserReturn is 0, the block declares GXPARAMETERS, the two window handles and the
         // two prompt-opening functions. On any other value it emits only a script that notifies
         // the opener and closes this window at load.
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            context.WriteHtmlTextNl( "var wHZTipUsb=null;") ;
            context.WriteHtmlTextNl( "var wHZUnDep=null;") ;
            // The focus call is written only when GX_FocusControl is non-blank after
            // right-trimming. The name is concatenated directly into document.forms[0].<name>.
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
            context.WriteHtmlTextNl( "function onCloseHZTipUsb()") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "}") ;
            // HZTipUsb(P0) returns early when gxCheckControlConds rejects PROMPT_TIUCODSELE. It
            // then records P0 as GXPARAMETERS[0], not as a key. A new window is opened only when
            // wHZTipUsb is null or closed; otherwise the existing window is reused. Either way the
            // window receives focus.
            context.WriteHtmlTextNl( "function HZTipUsb(P0)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_TIUCODSELE', '_', 0, [24])) {return;}") ;
            context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
            context.WriteHtmlTextNl( "if (wHZTipUsb== null || wHZTipUsb.closed)") ;
            context.WriteHtmlTextNl( "{") ;
            // The close handler is registered only when a new window is opened. The prompt page
            // later calls it through opener.GXPromptCloseHandler.
            context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZTipUsb;") ;
            context.WriteHtmlTextNl( "sParms = \"?\";") ;
            // The query string is "?" followed by whatever gxurlvalue returns for the control P0.
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            // This line is written without a trailing newline, so the closing brace on the next
            // write lands on the same output line; JavaScript is unaffected.
            context.WriteHtmlText( "wHZTipUsb=open(\""+"hztipusb.aspx"  + "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "wHZTipUsb.focus();") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "function onCloseHZUnDep()") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "}") ;
            // HZUnDep mirrors HZTipUsb, using PROMPT_UNDCODSELE, hzundep.aspx and its own window
            // handle. Both functions write GXPARAMETERS[0], so whichever prompt was opened last
            // decides which control a returned value is assigned to.
            context.WriteHtmlTextNl( "function HZUnDep(P0)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_UNDCODSELE', '_', 0, [33])) {return;}") ;
            context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
            context.WriteHtmlTextNl( "if (wHZUnDep== null || wHZUnDep.closed)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZUnDep;") ;
            context.WriteHtmlTextNl( "sParms = \"?\";") ;
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            context.WriteHtmlText( "wHZUnDep=open(\""+"hzundep.aspx"  + "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "wHZUnDep.focus();") ;
            context.WriteHtmlTextNl( "}") ;
         }
         else
         {
            // This script runs immediately at load rather than inside a function, and it assigns
            // no value. Unlike GX_js_return, it focuses Ctrl without the hidden-type check. It
            // also calls the opener's close handler whenever an opener exists, even when
            // GXPARAMETERS is null.
            context.WriteHtmlTextNl( "if (opener != null)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "if (opener.GXPARAMETERS != null)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "if (opener.GXISGET)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "else") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "opener.GXPARAMETERS[0].Ctrl.focus();") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
            context.WriteHtmlTextNl( "self.close();") ;
            context.WriteHtmlTextNl( "}") ;
         }
         context.WriteHtmlTextNl( "</script>") ;
         // gx_help.js and hzusb.js are both included after the inline block, and both are resolved
         // through convertURL.
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "gx_help.js") + "\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "hzusb.js") + "\"></script>") ;
      }

      /// <summary>
      /// Writes one hidden input after skipLines(1). The name is written exactly as given, while
      /// the value goes through SendWebValue instead of a raw write.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines( 1) ;
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\"") ;
         context.WriteHtmlText( sCtrlName) ;
         context.WriteHtmlText( "\" value=\"") ;
         SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Delegates with bUseClasses false, so messages are written without the ErrorMessages or
      /// WarningMessages wrapper spans.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes nothing when the context's message list is empty. The class and style attributes
      /// appear only when their strings are non-empty. Display mode 2 writes each message followed
      /// by &lt;br/&gt;; any other mode writes a &lt;menu&gt; of &lt;li&gt; items. Items are read
      /// with 1-based indexes from 1 to ItemCount. Example with classes on, mode 2, and messages
      /// "a" of type 1 and "b" of type 2: &lt;span
      /// class="ErrorMessages"&gt;a&lt;/span&gt;&lt;br/&gt;&lt;span
      /// class="WarningMessages"&gt;b&lt;/span&gt;&lt;br/&gt;.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int i;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\"") ;
               context.WriteHtmlText( sClassString) ;
               context.WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\"") ;
               context.WriteHtmlText( sStyleString) ;
               context.WriteHtmlText( "\" ") ;
            }
            context.WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               for ( i = 1; i <= context.GX_msglist.ItemCount; i++ )
               {
                  // Only item type 1 counts as an error. Every other type gets the warning class.
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">");
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">");
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i));
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>");
                  }
                  context.WriteHtmlText( "<br/>");
               }
            }
            else
            {
               context.WriteHtmlText( "<menu>");
               for ( i = 1; i <= context.GX_msglist.ItemCount; i++ )
               {
                  context.WriteHtmlText( "<li>");
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">");
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">");
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i));
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>");
                  }
                  context.WriteHtmlText( "</li>");
               }
               context.WriteHtmlText( "</menu>");
            }
            // The list is emptied after it is written, so a second call in the same request writes
            // nothing.
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Forwards every argument to gx_single_line_edit2 in the same order, inserting the constant
      /// 1 as the sixth argument right after nVisible.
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
      }

      /// <summary>
      /// Both branches end by calling wb_table1_3_6W2e, passing whether the table was written. That
      /// hook runs exactly once per call whether or not wbgen is set.
      /// </summary>
      protected void wb_table1_3_6W2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            // The id attribute is written only when tblTable1_Internalname is non-blank after
            // right-trimming.
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            // sStyleString is cleared here and not set again before it is tested, so this table
            // gets no style attribute.
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"1\"") ;
            context.WriteHtmlText( " cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            // Before each button, TempTags, ClassString and StyleString are reassigned because
            // they are shared fields passed into the control call. The gxonfocus2 index rises by
            // one per control, from 4 to 11, and every control refers to grid 53.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The four navigation buttons share one cell and are separated by skipLines(1). Each
            // button's click code starts with GX_setgridevent built from 53 and the current
            // nGXsfl_53_idx, and it raises its own event string: E'FIRST'., E'PREVIOUS'., E'NEXT'.
            // or E'LAST'.
            gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            skipLines( 1) ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            skipLines( 1) ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            skipLines( 1) ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The Ok button raises EREFRESH. with the same grid-event prefix as the navigation
            // buttons.
            gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            // The cell carries a title tooltip, and the button inside it raises E'PROXIMO LIVRE'.
            context.WriteHtmlText( "<TD title=\"Inclui novo leitor, determinando o código, de forma sequencial alfanumérica\">") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton3_Internalname, "Livre", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'PROXIMO LIVRE\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // This call passes 2 as its first argument and 3 in the position where the navigation
            // buttons pass 5. The Fechar button below passes 1 there and raises ECANCEL.
            gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',53)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton1_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton1_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(53), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)+");", "", "'HLP_HZUsb.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlTextNl( "<TD>") ;
            context.WriteHtmlText( "<P>") ;
            /* Text block */
            ClassString = "TextTable";
            StyleString = "";
            // The last cell holds a label styled TextTable rather than a button.
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Cadastro dos leitores", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            context.WriteHtmlText( "</P></TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            // The end hook is called only after the table has been closed.
            wb_table1_3_6W2e( true) ;
         }
         else
         {
            wb_table1_3_6W2e( false) ;
         }
      }

      /// <summary>
      /// Same structure as the button-bar table: the id is written only when non-blank and no style
      /// attribute is written. It ends with a single call to wb_table4_18_6W2e on either branch.
      /// </summary>
      protected void wb_table4_18_6W2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl18_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl18_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"1\"") ;
            context.WriteHtmlText( " cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "CPF", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_HZUsb.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // Unlike the buttons, these tags include gxrow set to sGXsfl_53_idx, and the control
            // uses gxonfocus2 index 20.
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_53_idx + "\" onFocus=\"gxonfocus2(this, 20,'',53)\"";
            ClassString = "Attribute";
            StyleString = "";
            // AV27UsbNro is written through NToC with length 13 and 0 decimals, then left-trimmed,
            // so 12345678901 becomes "12345678901". The formatted value uses the 13-position
            // picture ZZZZZZZZZZZZ9, and size and maximum length are both 13. The onBlur handler
            // calls valid_integer with '.' and then GXOnBlur(20), and the sixth argument is 0
            // where the wrapper above passes 1.
            gx_single_line_edit2( edtavUsbnrocpf_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27UsbNro), 13, 0, ",", "")), 13, 13, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV27UsbNro), "ZZZZZZZZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(20);\"", 0, edtavUsbnrocpf_Jsonclick, "", 0, 1, 1, "'HLP_HZUsb.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_18_6W2e( true) ;
         }
         else
         {
            wb_table4_18_6W2e( false) ;
         }
      }
   }

}
