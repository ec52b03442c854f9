/*
 * Serves the Ajax rule requests of the purchase-suggestion page and the page's setup and drop-down
 * rendering. Each rule handler calls one procedure, copies what it returns into the page
 * attributes where there is one, then writes a reply shaped as the list of computed values
 * followed by 101. The history handlers pass their fixed texts through the shared GXt_char fields,
 * which also carry the reader's name into garnorex054, so those fields hold scratch values between
 * requests. initialize_properties names the controls and sets their starting state.
 * gx_combobox_ctrl writes a combo either as a select list or as read-only text with a hidden
 * field.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmit001 (readers' purchase suggestions) that its kept pieces call and none of them
   /// holds: the Ajax answers of its rules (the new number, the reader's check, the name and unit taken
   /// from the reader, the history entries of an insert and an update), the closing of the cursors left
   /// open, and the drop-down helper of this generation (the same one hzusb carries).
   /// </summary>
   public partial class tmit001 : GXDataArea
   {
      /// <summary>The before-insert rule: a new suggestion takes the next request number (paqp001).</summary>
      protected void XC_14_4E68( int A449SlcNro )
      {
         // A449SlcNro is a by-value copy, so the number paqp001 returns through ref reaches the
         // page only through the AssignAttri call and the reply below.
         new paqp001(context ).execute( ref  A449SlcNro) ;
         // Formats the number with 6 digits and no decimals, left-trimmed: 42 becomes "42".
         AssignAttri("", false, "A449SlcNro", StringUtil.LTrimStr( (decimal)(A449SlcNro), 6, 0));
         GxWebStd.set_html_headers(context, 0, "", "");
         // For number 42 the lines below write [["42"],101].
         AddString( "[[") ;
         // NToC pads to width 6, LTrim removes the padding, and EncodeJSConstant escapes the text
         // so it can sit inside a quoted script string.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A449SlcNro), 6, 0, ".", "")))+"\"") ;
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      /// <summary>The after-confirm check of the reader (garnorex039): its message becomes an error when the flag is "S".</summary>
      protected void XC_20_4E68( string AV38UsbCod )
      {
         // AV40TemErr and Gx_msg are fields, so the results stay set for the rest of the request.
         new garnorex039(context ).execute( AV38UsbCod, out  AV40TemErr, out  Gx_msg) ;
         // Only an exact "S" counts as failure; any other flag leaves the message unlisted and
         // AnyError unchanged.
         if ( ( StringUtil.StrCmp(AV40TemErr, "S") == 0 ) )
         {
            GX_msglist.addItem(Gx_msg, 1);
            AnyError = 1;
         }
         GxWebStd.set_html_headers(context, 0, "", "");
         AddString( "[[") ;
         // The reply carries both the flag and the message, right-trimmed, whether or not the
         // check failed.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV40TemErr))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\"") ;
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      /// <summary>The history entry of a suggestion the reader inserted (pgsp057, "INS").</summary>
      protected void XC_22_4E68( string AV25HstTip ,
                                 int A449SlcNro ,
                                 string AV24HstCod )
      {
         // ref arguments need variables, so the constants are parked in GXt_char fields.
         // XC_23_4E68 fills the same fields in a different order, so neither handler can rely on
         // what the other left in them.
         GXt_char1 = "VIAWEB";
         GXt_char3 = "INS";
         GXt_char4 = "Inserção pelo leitor";
         GXt_char5 = " ";
         // Fixed arguments take the third, fourth, sixth and seventh positions, in the same layout
         // as in XC_23_4E68; only the texts differ.
         new pgsp057(context ).execute( ref  AV25HstTip, ref  A449SlcNro, ref  GXt_char1, ref  GXt_char3, ref  AV24HstCod, ref  GXt_char4, ref  GXt_char5) ;
         GxWebStd.set_html_headers(context, 0, "", "");
         // This reply has an empty value list: [[],101].
         AddString( "[[") ;
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      /// <summary>The history entry of a suggestion the reader updated (pgsp057, "UPD").</summary>
      protected void XC_23_4E68( string AV25HstTip ,
                                 int A449SlcNro ,
                                 string AV24HstCod )
      {
         GXt_char5 = "VIAWEB";
         GXt_char4 = "UPD";
         GXt_char3 = "Atualização pelo leitor";
         GXt_char2 = " ";
         // Same argument positions as in XC_22_4E68, with "UPD" and its own description in the
         // fourth and sixth places.
         new pgsp057(context ).execute( ref  AV25HstTip, ref  A449SlcNro, ref  GXt_char5, ref  GXt_char4, ref  AV24HstCod, ref  GXt_char3, ref  GXt_char2) ;
         GxWebStd.set_html_headers(context, 0, "", "");
         AddString( "[[") ;
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      /// <summary>The requester's name of a suggestion is the reader's name (garnorex054).</summary>
      protected void GX2ASASLCNOMSOLI4E68( string AV38UsbCod )
      {
         // The current name goes in through GXt_char5, so garnorex054 can replace it by ref; the
         // result is then copied back into A444SlcNom.
         GXt_char5 = A444SlcNom;
         new garnorex054(context ).execute( ref  AV38UsbCod, ref  GXt_char5) ;
         A444SlcNom = GXt_char5;
         // Clears the null flag so the name is treated as set.
         n444SlcNom = false;
         AssignAttri("", false, "A444SlcNom", A444SlcNom);
         GxWebStd.set_html_headers(context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A444SlcNom))+"\"") ;
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      /// <summary>The unit of a suggestion is the reader's unit (pmip059).</summary>
      protected void GX3ASASLCCODUNID4E68( string AV38UsbCod )
      {
         // The reader's unit comes back through an out parameter into the shared GXt_int6.
         new pmip059(context ).execute( AV38UsbCod, out  GXt_int6) ;
         A445SlcCod = GXt_int6;
         n445SlcCod = false;
         // Sent with 4 digits and no decimals: unit 12 becomes "12".
         AssignAttri("", false, "A445SlcCod", StringUtil.LTrimStr( (decimal)(A445SlcCod), 4, 0));
         GxWebStd.set_html_headers(context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A445SlcCod), 4, 0, ".", "")))+"\"") ;
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      /// <summary>
      /// The names of the form's controls (the field names the page posts back), its caption and the controls
      /// enabled until the modes' rules disable them; the frame calls this before it reads the posted values.
      /// </summary>
      public override void initialize_properties( )
      {
         edtSlcDesL1Ti_Internalname = "SLCDESL1TI";
         tbltbl13_Internalname = "TBL13";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtSlcNro_Internalname = "SLCNRO";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtSlcNomL1Au_Internalname = "SLCNOML1AU";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtSlcCodAssu_Internalname = "SLCCODASSU";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtSlcCodAuto_Internalname = "SLCCODAUTO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtEdiNro_Internalname = "EDINRO";
         imgprompt_265_Internalname = "PROMPT_265";
         edtEdiNomAbre_Internalname = "EDINOMABRE";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtSlcValUnit_Internalname = "SLCVALUNIT";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         cmbSlcIndSitu_Internalname = "SLCINDSITU";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         tbltbl33_Internalname = "TBL33";
         edtavUsbcodsugestao_Internalname = "_USBCODSUGESTAO";
         imgprompt_Usbcodsugestao_Internalname = "PROMPT_USBCODSUGESTAO";
         edtSlcNomSoli_Internalname = "SLCNOMSOLI";
         tblTable2_Internalname = "TABLE2";
         lblMensagem_Internalname = "MENSAGEM";
         tblTable1_Internalname = "TABLE1";
         bttButton1_Internalname = "BUTTON1";
         bttVoltar_Internalname = "VOLTAR";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         // The form itself is named and captioned here together with its controls.
         Form.Internalname = "FORM";
         Form.Caption = "Solicitação de compras";
         // A value of 1 marks these four controls enabled when the page starts.
         edtSlcNro_Enabled = 1;
         edtSlcNomSoli_Enabled = 1;
         edtavUsbcodsugestao_Enabled = 1;
         cmbSlcIndSitu.Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has an empty body, so there is nothing to run at this point.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>Closes the cursors a read or a scan can leave open: the read by key and the scan of the row.</summary>
      protected void CloseOpenCursors( )
      {
         // Closes the cursors numbered 1 and 20 of pr_default.
         pr_default.close(1);
         pr_default.close(20);
      }

      /// <summary>
      /// When nEnabled is 1, writes a select list with one option per combo item. Otherwise it
      /// writes a span showing the combo's Description, followed by a hidden field that carries
      /// sValue, so the value still posts back.
      /// </summary>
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
         // A hidden combo is still written, with display:none appended to its style, so its value
         // still posts back.
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         // Only 1 selects the list form; every other value, 0 or 2 alike, takes the read-only
         // branch.
         if ( nEnabled == 1 )
         {
            // nJScriptCode picks the onchange script. Codes 1, 2, 3 and 5 each have one, while 0,
            // 4 and any other code leave it empty.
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
               // The caller's program name is lowercased and placed in the call without quotes.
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
            // The row count is formatted with up to 3 digits and written without quotes around it.
            context.WriteHtmlText( "<select"+" size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")) ) ;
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
            // Hands the chosen script and the user's click code over under the gxoch0 event name.
            gx_on_js_event( "gxoch0", sCtrlJSEvent, sUserOnClickCode);
            context.WriteHtmlTextNl( ">") ;
            // Items are numbered from 1 up to ItemCount; lItem is a short.
            while ( lItem <= cmbCObjCtrl.ItemCount )
            {
               // Values of an int combo are trimmed on both sides; other values keep leading
               // spaces and lose only trailing ones.
               if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
               {
                  context.WriteHtmlText( "<option value="+"\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(lItem))) ;
               }
               else
               {
                  context.WriteHtmlText( "<option value="+"\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(lItem))) ;
               }
               // The match ignores spaces at both ends of both strings: an item " 2" is selected
               // for sValue "2 ". If two items share a value, both are marked selected.
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.LTrim( cmbCObjCtrl.getItemValue(lItem))), StringUtil.RTrim( StringUtil.LTrim( sValue))) == 0 )
               {
                  context.WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  context.WriteHtmlText( "\">") ;
               }
               // nFormat 0 sends the text through SendWebValue, 3 through SendWebValueSpace, and
               // any other value writes it unchanged.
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
               // Ends each option with skipLines(1).
               skipLines( 1);
               lItem = (short)(lItem+1);
            }
            context.WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            // The class is kept as is when it is empty or when the search finds "Readonly" at
            // position 1; otherwise "Readonly" is prefixed, so "Attribute" becomes
            // "ReadonlyAttribute".
            if ( (0==StringUtil.Len( sClassString)) || (1==StringUtil.StringSearch( sClassString, "Readonly", 1)) )
            {
               sCtrlStyle = sClassString;
            }
            else
            {
               sCtrlStyle = "Readonly" + sClassString;
            }
            // The span's id is the control name prefixed with "span_".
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
            // Shows the combo's Description rather than looking up the item text for sValue.
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
            // The visible span does not post, so this field carries sValue back under the
            // control's own name.
            gx_hidden_field( sCtrlName, sValue);
         }
      }
   }
}
