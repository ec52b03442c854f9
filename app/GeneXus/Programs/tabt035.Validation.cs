/*
 * Server-side validation handlers for a record-entry form, plus the event registration and cleanup
 * that support them. Valid_Crcnroseq normalizes the combo value, then runs the screen reload and
 * drawing steps. It then sends every A attribute back to the client and writes each matching Z
 * value as a hidden field. Valid_Usbcod looks up the typed code with cursor 11, flags an error if
 * no row matches, and returns the name. InitializeDynEvents declares which fields each event takes
 * and returns, and these lists must stay in step with what the handlers assign. cleanup closes
 * cursors 1 and 11, and closes connections only when IsMain is set.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;

namespace GeneXus.Programs
{
	public partial class tabt035 : GXHttpHandler, IRequiresSessionState
   {
		public void Valid_Crcnroseq( )
		{
         // Parses the combo's current text as a number and writes it back as one digit with no
         // decimals, so a posted "3" becomes 3 and then "3" again.
         A81CrcTipRece = (short)(NumberUtil.Val( cmbCrcTipRece.CurrentValue, "."));
         cmbCrcTipRece.CurrentValue = StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0);
         context.wbHandled = 1;
         // These steps run before any output is sent, so the A and Z values assigned below are the
         // ones left after the reload, drawing and dynamic-action calls.
         AfterKeyLoadScreen( ) ;
         Draw();
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( cmbCrcTipRece.ItemCount > 0 )
         {
            A81CrcTipRece = (short)(NumberUtil.Val( cmbCrcTipRece.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0))), "."));
            cmbCrcTipRece.CurrentValue = StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0);
         }
         // Dates go out in the 99/99/9999 pattern. Decimals use NToC with length 10, 2 decimals
         // and "." as separator, then LTrim drops the left padding, so 1234.5 is sent as
         // "1234.50".
         AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
         AssignAttri("", false, "A52UsbCod", StringUtil.RTrim( A52UsbCod));
         AssignAttri("", false, "A447CrcValRece", StringUtil.LTrim( StringUtil.NToC( A447CrcValRece, 10, 2, ".", "")));
         AssignAttri("", false, "A444CrcDesHist", StringUtil.RTrim( A444CrcDesHist));
         AssignAttri("", false, "A78CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
         AssignAttri("", false, "A445CrcValBaix", StringUtil.LTrim( StringUtil.NToC( A445CrcValBaix, 10, 2, ".", "")));
         AssignAttri("", false, "A443CrcDesBaix", StringUtil.RTrim( A443CrcDesBaix));
         AssignAttri("", false, "A438CrcCampo1L", StringUtil.RTrim( A438CrcCampo1L));
         AssignAttri("", false, "A80CrcNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(A80CrcNroTomb), 9, 0, ".", "")));
         AssignAttri("", false, "A446CrcValDiar", StringUtil.LTrim( StringUtil.NToC( A446CrcValDiar, 10, 2, ".", "")));
         // Unlike the other dates, this one is formatted with a two-digit year pattern, 99/99/99.
         AssignAttri("", false, "A442CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
         AssignAttri("", false, "A81CrcTipRece", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81CrcTipRece), 1, 0, ".", "")));
         // After the attribute is sent, the combo's value is reset to the trimmed one-digit text.
         // Its Values property is then resent as JavaScript source so the client combo shows the
         // same selection.
         cmbCrcTipRece.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
         AssignProp("", false, cmbCrcTipRece_Internalname, "Values", cmbCrcTipRece.ToJavascriptSource(), true);
         AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A441CrcCodUnid), 3, 0, ".", "")));
         AssignAttri("", false, "A439CrcCodLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(A439CrcCodLoca), 3, 0, ".", "")));
         AssignAttri("", false, "A440CrcCodOper", StringUtil.RTrim( A440CrcCodOper));
         AssignAttri("", false, "A1183CrcIndInte", StringUtil.RTrim( A1183CrcIndInte));
         // The date-time is formatted with "/" between date parts, ":" between time parts and a
         // space between date and time.
         AssignAttri("", false, "A1184CrcDthInte", context.localUtil.TToC( A1184CrcDthInte, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "A1185CrcInd1", StringUtil.RTrim( A1185CrcInd1));
         AssignAttri("", false, "A1186CrcInd2", StringUtil.RTrim( A1186CrcInd2));
         AssignAttri("", false, "A1187CrcInd3", StringUtil.RTrim( A1187CrcInd3));
         AssignAttri("", false, "A888UsbNom", StringUtil.RTrim( A888UsbNom));
         AssignAttri("", false, "A448CrcValSald", StringUtil.LTrim( StringUtil.NToC( A448CrcValSald, 10, 2, ".", "")));
         AssignAttri("", false, "A1346CrcDatFina", context.localUtil.Format(A1346CrcDatFina, "99/99/9999"));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Z values are written as hidden form fields instead of through AssignAttri. They match
         // the Z entries in the VALID_CRCNROSEQ output list, each formatted with the same picture
         // as its A counterpart.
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
         GxWebStd.gx_hidden_field( context, "Z1185CrcInd1", StringUtil.RTrim( Z1185CrcInd1));
         GxWebStd.gx_hidden_field( context, "Z1186CrcInd2", StringUtil.RTrim( Z1186CrcInd2));
         GxWebStd.gx_hidden_field( context, "Z1187CrcInd3", StringUtil.RTrim( Z1187CrcInd3));
         GxWebStd.gx_hidden_field( context, "Z888UsbNom", StringUtil.RTrim( Z888UsbNom));
         GxWebStd.gx_hidden_field( context, "Z448CrcValSald", StringUtil.LTrim( StringUtil.NToC( Z448CrcValSald, 10, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1346CrcDatFina", context.localUtil.Format(Z1346CrcDatFina, "99/99/9999"));
         // Each button's Enabled flag is sent as text through LTrimStr with length 5; these four
         // controls are the last entries in the event's output list.
         AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
         // Called last, after all attributes, hidden fields and button properties have been
         // queued.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Runs cursor 11 with A52UsbCod as its only parameter, takes the name from the result, and
      /// sends it back as the single output of VALID_USBCOD.
      /// </summary>
      public void Valid_Usbcod( )
      {
         /* Using cursor T000R13 */
         pr_default.execute(11, new Object[] {A52UsbCod});
         // Status 101 is treated as no matching row. A ForeignKeyNotFound message is added for
         // USBCOD, AnyError is set to 1, and focus moves to the code field.
         if ( (pr_default.getStatus(11) == 101) )
         {
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
         }
         // The name is read from the first slot of the cursor buffer whether or not the lookup
         // succeeded; cursor 11 is closed right after and again in CloseOpenCursors.
         A888UsbNom = T000R13_A888UsbNom[0];
         pr_default.close(11);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A888UsbNom", StringUtil.RTrim( A888UsbNom));
      }

      /// <summary>
      /// Returns false unconditionally for this handler.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each event is registered with two calls. The first string opens the object with the
      /// handler name and iparms, and the second adds oparms and the closing brace, so together
      /// they form one description. In each entry, av names the attribute, fld the client field and
      /// pic its picture mask.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Inputs for the sequence-number validation are the key, the form mode, the combo and the
         // five indicator and date-time fields. Everything else on the form comes back only as
         // output.
         setEventMetadata("VALID_CRCNROSEQ","{handler:'Valid_Crcnroseq',iparms:[{av:'A1187CrcInd3',fld:'CRCIND3',pic:''},{av:'A1186CrcInd2',fld:'CRCIND2',pic:''},{av:'A1185CrcInd1',fld:'CRCIND1',pic:''},{av:'A1184CrcDthInte',fld:'CRCDTHINTE',pic:'99/99/99 99:99'},{av:'A1183CrcIndInte',fld:'CRCINDINTE',pic:''},{av:'cmbCrcTipRece'},{av:'A81CrcTipRece',fld:'CRCTIPRECE',pic:'9'},{av:'A77CrcNroSeq',fld:'CRCNROSEQ',pic:'ZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_CRCNROSEQ",",oparms:[{av:'A79CrcDatEmis',fld:'CRCDATEMIS',pic:''},{av:'A52UsbCod',fld:'USBCOD',pic:'@!'},{av:'A447CrcValRece',fld:'CRCVALRECE',pic:'ZZZZ,ZZ9.99'},{av:'A444CrcDesHist',fld:'CRCDESHIST',pic:''},{av:'A78CrcDatBaix',fld:'CRCDATBAIX',pic:''},{av:'A445CrcValBaix',fld:'CRCVALBAIX',pic:'ZZZZ,ZZ9.99'},{av:'A443CrcDesBaix',fld:'CRCDESBAIX',pic:''},{av:'A438CrcCampo1L',fld:'CRCCAMPO1L',pic:''},{av:'A80CrcNroTomb',fld:'CRCNROTOMB',pic:'ZZZZZ9'},{av:'A446CrcValDiar',fld:'CRCVALDIAR',pic:'ZZZZZZ9.99'},{av:'A442CrcDatDevP',fld:'CRCDATDEVP',pic:''},{av:'cmbCrcTipRece'},{av:'A81CrcTipRece',fld:'CRCTIPRECE',pic:'9'},{av:'A441CrcCodUnid',fld:'CRCCODUNID',pic:'ZZ9'},{av:'A439CrcCodLoca',fld:'CRCCODLOCA',pic:'ZZ9'},{av:'A440CrcCodOper',fld:'CRCCODOPER',pic:''},{av:'A1183CrcIndInte',fld:'CRCINDINTE',pic:''},{av:'A1184CrcDthInte',fld:'CRCDTHINTE',pic:'99/99/99 99:99'},{av:'A1185CrcInd1',fld:'CRCIND1',pic:''},{av:'A1186CrcInd2',fld:'CRCIND2',pic:''},{av:'A1187CrcInd3',fld:'CRCIND3',pic:''},{av:'A888UsbNom',fld:'USBNOM',pic:''},{av:'A448CrcValSald',fld:'CRCVALSALD',pic:'ZZZZZZ9.99'},{av:'A1346CrcDatFina',fld:'CRCDATFINA',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z77CrcNroSeq'},{av:'Z79CrcDatEmis'},{av:'Z52UsbCod'},{av:'Z447CrcValRece'},{av:'Z444CrcDesHist'},{av:'Z78CrcDatBaix'},{av:'Z445CrcValBaix'},{av:'Z443CrcDesBaix'},{av:'Z438CrcCampo1L'},{av:'Z80CrcNroTomb'},{av:'Z446CrcValDiar'},{av:'Z442CrcDatDevP'},{av:'Z81CrcTipRece'},{av:'Z441CrcCodUnid'},{av:'Z439CrcCodLoca'},{av:'Z440CrcCodOper'},{av:'Z1183CrcIndInte'},{av:'Z1184CrcDthInte'},{av:'Z1185CrcInd1'},{av:'Z1186CrcInd2'},{av:'Z1187CrcInd3'},{av:'Z888UsbNom'},{av:'Z448CrcValSald'},{av:'Z1346CrcDatFina'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'}]}");
         // These validations are registered with empty input and output lists, so no field values
         // travel with them.
         setEventMetadata("VALID_CRCDATEMIS","{handler:'Valid_Crcdatemis',iparms:[]");
         setEventMetadata("VALID_CRCDATEMIS",",oparms:[]}");
         // USBNOM appears both as input and output, so its current value is sent and the looked-up
         // name replaces it.
         setEventMetadata("VALID_USBCOD","{handler:'Valid_Usbcod',iparms:[{av:'A52UsbCod',fld:'USBCOD',pic:'@!'},{av:'A888UsbNom',fld:'USBNOM',pic:''}]");
         setEventMetadata("VALID_USBCOD",",oparms:[{av:'A888UsbNom',fld:'USBNOM',pic:''}]}");
         setEventMetadata("VALID_CRCVALRECE","{handler:'Valid_Crcvalrece',iparms:[]");
         setEventMetadata("VALID_CRCVALRECE",",oparms:[]}");
         setEventMetadata("VALID_CRCDATBAIX","{handler:'Valid_Crcdatbaix',iparms:[]");
         setEventMetadata("VALID_CRCDATBAIX",",oparms:[]}");
         setEventMetadata("VALID_CRCVALBAIX","{handler:'Valid_Crcvalbaix',iparms:[]");
         setEventMetadata("VALID_CRCVALBAIX",",oparms:[]}");
         setEventMetadata("VALID_CRCDATDEVP","{handler:'Valid_Crcdatdevp',iparms:[]");
         setEventMetadata("VALID_CRCDATDEVP",",oparms:[]}");
         setEventMetadata("VALID_CRCVALSALD","{handler:'Valid_Crcvalsald',iparms:[]");
         setEventMetadata("VALID_CRCVALSALD",",oparms:[]}");
      }

      /// <summary>
      /// Output is flushed before cursors are closed. Connections are closed only when IsMain is
      /// true, leaving them open otherwise.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor 1 and cursor 11; cursor 11 is the lookup opened by Valid_Usbcod.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
      }

   }

}
