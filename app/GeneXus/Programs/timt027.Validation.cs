/*
 * Serves the server side of field-validation callbacks for a record-editing web form.
 * Valid_Crcnroseq reads the two combo boxes into their attributes, redraws the screen, checks each
 * combo value against its item list and sends every attribute and its Z-prefixed companion back to
 * the client. Valid_Usbcod looks a code up through cursor 11 to fill in a name, and reports a
 * foreign-key error when no row is found. InitializeDynEvents declares, for each validation event,
 * which fields the client sends and which it gets back; these lists match what the handlers
 * assign. cleanup flushes output, closes cursors 1 and 11, and closes connections only for the
 * main object.
 */
using GeneXus.Configuration;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class timt027 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// The combo values are read first so that A81CrcTipRece and A1183CrcIndInte hold what was
      /// submitted before AfterKeyLoadScreen and Draw run. The values are checked again only after
      /// dynload_actions, and all outputs are sent last.
      /// </summary>
      public void Valid_Crcnroseq( )
      {
         // The value is parsed with "." as the decimal separator, cast to short, and written back
         // as a one-character string. For example, "3" becomes 3 and then "3" again.
         A81CrcTipRece = (short)(NumberUtil.Val( cmbCrcTipRece.CurrentValue, "."));
         cmbCrcTipRece.CurrentValue = StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0);
         A1183CrcIndInte = cmbCrcIndInte.CurrentValue;
         cmbCrcIndInte.CurrentValue = A1183CrcIndInte;
         // Sets the context's wbHandled flag to 1 before the screen is rebuilt.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // getValidValue is used only when the combo has items. With an empty item list, the value
         // read at the top is kept as it is.
         if ( cmbCrcTipRece.ItemCount > 0 )
         {
            // The one-digit text is trimmed and passed to getValidValue, and the result is parsed
            // back into the short. This keeps the attribute and the combo's CurrentValue in step.
            A81CrcTipRece = (short)(NumberUtil.Val( cmbCrcTipRece.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0))), "."));
            cmbCrcTipRece.CurrentValue = StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0);
         }
         if ( cmbCrcIndInte.ItemCount > 0 )
         {
            // Same check for the text combo, without the numeric conversion.
            A1183CrcIndInte = cmbCrcIndInte.getValidValue(A1183CrcIndInte);
            cmbCrcIndInte.CurrentValue = A1183CrcIndInte;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
         AssignAttri("", false, "A52UsbCod", StringUtil.RTrim( A52UsbCod));
         // NToC with 10 digits and 2 decimals, using "." as the separator, gives fixed two-place
         // text, and LTrim removes the leading padding. For example, 1234.5 becomes "1234.50".
         AssignAttri("", false, "A447CrcValRece", StringUtil.LTrim( StringUtil.NToC( A447CrcValRece, 10, 2, ".", "")));
         AssignAttri("", false, "A444CrcDesHist", StringUtil.RTrim( A444CrcDesHist));
         AssignAttri("", false, "A78CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
         AssignAttri("", false, "A445CrcValBaix", StringUtil.LTrim( StringUtil.NToC( A445CrcValBaix, 10, 2, ".", "")));
         AssignAttri("", false, "A443CrcDesBaix", StringUtil.RTrim( A443CrcDesBaix));
         AssignAttri("", false, "A438CrcCampo1L", StringUtil.RTrim( A438CrcCampo1L));
         AssignAttri("", false, "A80CrcNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(A80CrcNroTomb), 9, 0, ".", "")));
         AssignAttri("", false, "A446CrcValDiar", StringUtil.LTrim( StringUtil.NToC( A446CrcValDiar, 10, 2, ".", "")));
         // This date uses the "99/99/99" mask, with a two-digit year, while the other dates use
         // "99/99/9999". The client declares it with an empty picture.
         AssignAttri("", false, "A442CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
         AssignAttri("", false, "A81CrcTipRece", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81CrcTipRece), 1, 0, ".", "")));
         // After the attribute is sent, CurrentValue is set to the trimmed text and the whole
         // value list is sent again with AssignProp, so the client combo shows the checked
         // selection.
         cmbCrcTipRece.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
         AssignProp("", false, cmbCrcTipRece_Internalname, "Values", cmbCrcTipRece.ToJavascriptSource(), true);
         AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A441CrcCodUnid), 3, 0, ".", "")));
         AssignAttri("", false, "A439CrcCodLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(A439CrcCodLoca), 3, 0, ".", "")));
         AssignAttri("", false, "A440CrcCodOper", StringUtil.RTrim( A440CrcCodOper));
         AssignAttri("", false, "A1183CrcIndInte", StringUtil.RTrim( A1183CrcIndInte));
         cmbCrcIndInte.CurrentValue = StringUtil.RTrim( A1183CrcIndInte);
         AssignProp("", false, cmbCrcIndInte_Internalname, "Values", cmbCrcIndInte.ToJavascriptSource(), true);
         // The date-time is converted with TToC using "/" between date parts, ":" between time
         // parts and a space between date and time.
         AssignAttri("", false, "A1184CrcDthInte", context.localUtil.TToC( A1184CrcDthInte, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "A888UsbNom", StringUtil.RTrim( A888UsbNom));
         AssignAttri("", false, "A448CrcValSald", StringUtil.LTrim( StringUtil.NToC( A448CrcValSald, 10, 2, ".", "")));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed values go out as hidden form fields rather than through AssignAttri.
         // Their widths match the A fields; the sequence number gets 7 digits, as its 'ZZZZZZ9'
         // picture shows.
         GxWebStd.gx_hidden_field( context, "Z77CrcNroSeq", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z77CrcNroSeq), 7, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z79CrcDatEmis", context.localUtil.Format(Z79CrcDatEmis, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z52UsbCod", StringUtil.RTrim( Z52UsbCod));
         GxWebStd.gx_hidden_field( context, "Z447CrcValRece", StringUtil.LTrim( StringUtil.NToC( Z447CrcValRece, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z444CrcDesHist", StringUtil.RTrim( Z444CrcDesHist));
         GxWebStd.gx_hidden_field( context, "Z78CrcDatBaix", context.localUtil.Format(Z78CrcDatBaix, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z445CrcValBaix", StringUtil.LTrim( StringUtil.NToC( Z445CrcValBaix, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z443CrcDesBaix", StringUtil.RTrim( Z443CrcDesBaix));
         GxWebStd.gx_hidden_field( context, "Z438CrcCampo1L", StringUtil.RTrim( Z438CrcCampo1L));
         GxWebStd.gx_hidden_field( context, "Z80CrcNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z80CrcNroTomb), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z446CrcValDiar", StringUtil.LTrim( StringUtil.NToC( Z446CrcValDiar, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z442CrcDatDevP", context.localUtil.Format(Z442CrcDatDevP, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z81CrcTipRece", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81CrcTipRece), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z441CrcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z441CrcCodUnid), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z439CrcCodLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z439CrcCodLoca), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z440CrcCodOper", StringUtil.RTrim( Z440CrcCodOper));
         GxWebStd.gx_hidden_field( context, "Z1183CrcIndInte", StringUtil.RTrim( Z1183CrcIndInte));
         GxWebStd.gx_hidden_field( context, "Z1184CrcDthInte", context.localUtil.TToC( Z1184CrcDthInte, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z888UsbNom", StringUtil.RTrim( Z888UsbNom));
         GxWebStd.gx_hidden_field( context, "Z448CrcValSald", StringUtil.LTrim( StringUtil.NToC( Z448CrcValSald, 10, 2, ".", "")));
         // Sends the button's Enabled state as a number of up to 5 digits; it is the last output
         // listed for this event.
         AssignProp("", false, bttButton11_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton11_Enabled), 5, 0), true);
         // Called after every hidden field has been written.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Cursor 11 is executed with the entered code. The name is then read from its result buffer
      /// and the cursor is closed before the output is sent.
      /// </summary>
      public void Valid_Usbcod( )
      {
         /* Using cursor T003N13 */
         pr_default.execute(11, new Object[] {A52UsbCod});
         // The code treats status 101 as meaning no matching row.
         if ( (pr_default.getStatus(11) == 101) )
         {
            // The message is queued with type "ForeignKeyNotFound" and level 1, bound to the
            // USBCOD control. AnyError is set and focus is moved to the code field.
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
         }
         // Element 0 of the result buffer is read whatever the status was.
         A888UsbNom = T003N13_A888UsbNom[0];
         // Closed right after use; CloseOpenCursors closes it again during cleanup.
         pr_default.close(11);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A888UsbNom", StringUtil.RTrim( A888UsbNom));
      }

      protected override bool IsSpaSupported( )
      {
         // Returning false means this form does not take part in single-page-app navigation.
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's metadata is built from two calls. The first opens the object with the
         // handler name and iparms, and the second begins with a comma, adds oparms and closes the
         // brace. Together they form a single object, and the pic values are the display masks for
         // each field.
         setEventMetadata("VALID_CRCNROSEQ","{handler:'Valid_Crcnroseq',iparms:[{av:'A439CrcCodLoca',fld:'CRCCODLOCA',pic:'ZZ9'},{av:'A446CrcValDiar',fld:'CRCVALDIAR',pic:'ZZZZZZ9.99'},{av:'A80CrcNroTomb',fld:'CRCNROTOMB',pic:'ZZZZZ9'},{av:'A438CrcCampo1L',fld:'CRCCAMPO1L',pic:''},{av:'A443CrcDesBaix',fld:'CRCDESBAIX',pic:''},{av:'A442CrcDatDevP',fld:'CRCDATDEVP',pic:''},{av:'A78CrcDatBaix',fld:'CRCDATBAIX',pic:''},{av:'A445CrcValBaix',fld:'CRCVALBAIX',pic:'ZZZZ,ZZ9.99'},{av:'AV11HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'AV29IndIntegraMultasOnline',fld:'vINDINTEGRAMULTASONLINE',pic:''},{av:'A77CrcNroSeq',fld:'CRCNROSEQ',pic:'ZZZZZZ9'},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'AV25UsuCodUnidDepositaria',fld:'vUSUCODUNIDDEPOSITARIA',pic:'ZZ9'},{av:'AV24UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'AV31DthNula',fld:'vDTHNULA',pic:'99/99/99 99:99'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A79CrcDatEmis',fld:'CRCDATEMIS',pic:''},{av:'cmbCrcTipRece'},{av:'A81CrcTipRece',fld:'CRCTIPRECE',pic:'9'},{av:'A441CrcCodUnid',fld:'CRCCODUNID',pic:'ZZ9'},{av:'A440CrcCodOper',fld:'CRCCODOPER',pic:''},{av:'cmbCrcIndInte'},{av:'A1183CrcIndInte',fld:'CRCINDINTE',pic:''},{av:'A1184CrcDthInte',fld:'CRCDTHINTE',pic:'99/99/99 99:99'}]");
         // The output list names the same fields, in the same order, that Valid_Crcnroseq assigns,
         // then the Z fields, then the button's Enabled property.
         setEventMetadata("VALID_CRCNROSEQ",",oparms:[{av:'A79CrcDatEmis',fld:'CRCDATEMIS',pic:''},{av:'A52UsbCod',fld:'USBCOD',pic:'@!'},{av:'A447CrcValRece',fld:'CRCVALRECE',pic:'ZZZZ,ZZ9.99'},{av:'A444CrcDesHist',fld:'CRCDESHIST',pic:''},{av:'A78CrcDatBaix',fld:'CRCDATBAIX',pic:''},{av:'A445CrcValBaix',fld:'CRCVALBAIX',pic:'ZZZZ,ZZ9.99'},{av:'A443CrcDesBaix',fld:'CRCDESBAIX',pic:''},{av:'A438CrcCampo1L',fld:'CRCCAMPO1L',pic:''},{av:'A80CrcNroTomb',fld:'CRCNROTOMB',pic:'ZZZZZ9'},{av:'A446CrcValDiar',fld:'CRCVALDIAR',pic:'ZZZZZZ9.99'},{av:'A442CrcDatDevP',fld:'CRCDATDEVP',pic:''},{av:'cmbCrcTipRece'},{av:'A81CrcTipRece',fld:'CRCTIPRECE',pic:'9'},{av:'A441CrcCodUnid',fld:'CRCCODUNID',pic:'ZZ9'},{av:'A439CrcCodLoca',fld:'CRCCODLOCA',pic:'ZZ9'},{av:'A440CrcCodOper',fld:'CRCCODOPER',pic:''},{av:'cmbCrcIndInte'},{av:'A1183CrcIndInte',fld:'CRCINDINTE',pic:''},{av:'A1184CrcDthInte',fld:'CRCDTHINTE',pic:'99/99/99 99:99'},{av:'A888UsbNom',fld:'USBNOM',pic:''},{av:'A448CrcValSald',fld:'CRCVALSALD',pic:'ZZZZZZ9.99'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z77CrcNroSeq'},{av:'Z79CrcDatEmis'},{av:'Z52UsbCod'},{av:'Z447CrcValRece'},{av:'Z444CrcDesHist'},{av:'Z78CrcDatBaix'},{av:'Z445CrcValBaix'},{av:'Z443CrcDesBaix'},{av:'Z438CrcCampo1L'},{av:'Z80CrcNroTomb'},{av:'Z446CrcValDiar'},{av:'Z442CrcDatDevP'},{av:'Z81CrcTipRece'},{av:'Z441CrcCodUnid'},{av:'Z439CrcCodLoca'},{av:'Z440CrcCodOper'},{av:'Z1183CrcIndInte'},{av:'Z1184CrcDthInte'},{av:'Z888UsbNom'},{av:'Z448CrcValSald'},{ctrl:'BUTTON11',prop:'Enabled'}]}");
         // This event and the ones below it have empty parameter lists, so nothing is sent or
         // returned for them.
         setEventMetadata("VALID_CRCDATEMIS","{handler:'Valid_Crcdatemis',iparms:[]");
         setEventMetadata("VALID_CRCDATEMIS",",oparms:[]}");
         // Sends the code and the current name, and takes back only the name.
         setEventMetadata("VALID_USBCOD","{handler:'Valid_Usbcod',iparms:[{av:'A52UsbCod',fld:'USBCOD',pic:'@!'},{av:'A888UsbNom',fld:'USBNOM',pic:''}]");
         setEventMetadata("VALID_USBCOD",",oparms:[{av:'A888UsbNom',fld:'USBNOM',pic:''}]}");
         setEventMetadata("VALID_CRCCODUNID","{handler:'Valid_Crccodunid',iparms:[]");
         setEventMetadata("VALID_CRCCODUNID",",oparms:[]}");
         setEventMetadata("VALID_CRCVALRECE","{handler:'Valid_Crcvalrece',iparms:[]");
         setEventMetadata("VALID_CRCVALRECE",",oparms:[]}");
         setEventMetadata("VALID_CRCVALBAIX","{handler:'Valid_Crcvalbaix',iparms:[]");
         setEventMetadata("VALID_CRCVALBAIX",",oparms:[]}");
         setEventMetadata("VALID_CRCDATBAIX","{handler:'Valid_Crcdatbaix',iparms:[]");
         setEventMetadata("VALID_CRCDATBAIX",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Buffered output is flushed before cursors and connections are closed.
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main object closes the shared connections; other objects leave them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes cursors 1 and 11; cursor 11 is the one Valid_Usbcod uses.
         pr_default.close(1);
         pr_default.close(11);
      }
   }

}
