/*
 * Registers client-side validation events for the form's fields and runs the server side of the
 * key-field validation. InitializeDynEvents declares, for each event, its handler name plus the
 * lists of input and output fields. Valid_Caecod copies the combo selections into their variables,
 * calls AfterKeyLoadScreen and Draw, and clamps each combo value to one of its items. It then
 * writes the current, Z and O values and three button Enabled states back to the client. cleanup
 * flushes output, closes cursor 1 of pr_default and, when IsMain is set, closes the context's
 * connections.
 */
using System.Web;
using System.Web.UI;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Web.Controls;
using GeneXus.Web.PaymentGateway;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Notifications;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class timt009 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is declared by two setEventMetadata calls under the same name. The first string
      /// opens the object with the handler and iparms, and the second starts with ",oparms" and
      /// ends with "]}". The two pieces only join into one well-formed object in this order, so any
      /// new event must keep both calls and this split.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Each iparms entry gives the variable (av) and, where present, the form field (fld) and
         // picture (pic). Entries with only av, such as cmbCaeIndVesp, name the combo control
         // itself.
         setEventMetadata("VALID_CAECOD","{handler:'Valid_Caecod',iparms:[{av:'A1065CaeValFato',fld:'CAEVALFATO',pic:'9.9'},{av:'A393CaeIndDevo',fld:'CAEINDDEVO',pic:'@!'},{av:'A391CaeDatdevo',fld:'CAEDATDEVO',pic:''},{av:'cmbavCaeindpedeconfirmacaonoemprestimo'},{av:'AV8CaeIndPedeConfirmacaoNoEmprestimo',fld:'vCAEINDPEDECONFIRMACAONOEMPRESTIMO',pic:''},{av:'cmbavCaeindarredondar'},{av:'AV15CaeIndArredondar',fld:'vCAEINDARREDONDAR',pic:''},{av:'cmbavScrindpodereservar'},{av:'AV16ScrIndPodeReservar',fld:'vSCRINDPODERESERVAR',pic:'@!'},{av:'cmbavScrindzerarenovacao'},{av:'AV18ScrIndZeraRenovacao',fld:'vSCRINDZERARENOVACAO',pic:''},{av:'AV11UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A24CaeCod',fld:'CAECOD',pic:'ZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A390CaeCampo1L',fld:'CAECAMPO1L',pic:''},{av:'cmbCaeIndVesp'},{av:'A394CaeIndVesp',fld:'CAEINDVESP',pic:'@!'},{av:'cmbCaeIndAcum'},{av:'A1066CaeIndAcum',fld:'CAEINDACUM',pic:''},{av:'cmbavCaeinddispensaautenticacao'},{av:'AV17CaeIndDispensaAutenticacao',fld:'vCAEINDDISPENSAAUTENTICACAO',pic:''},{av:'AV14ValFatMult',fld:'vVALFATMULT',pic:'9.9'},{av:'cmbavScrindquarentena'},{av:'AV20ScrIndQuarentena',fld:'vSCRINDQUARENTENA',pic:''}]");
         // The oparms must match what Valid_Caecod pushes back: the current values, the Z and O
         // copies, and the Enabled property of three buttons. A value assigned in the handler but
         // missing here is not applied on the client.
         setEventMetadata("VALID_CAECOD",",oparms:[{av:'A390CaeCampo1L',fld:'CAECAMPO1L',pic:''},{av:'A190CaeNom',fld:'CAENOM',pic:''},{av:'cmbCaeIndVesp'},{av:'A394CaeIndVesp',fld:'CAEINDVESP',pic:'@!'},{av:'A392CaeDesText',fld:'CAEDESTEXT',pic:''},{av:'A393CaeIndDevo',fld:'CAEINDDEVO',pic:'@!'},{av:'A391CaeDatdevo',fld:'CAEDATDEVO',pic:''},{av:'A1065CaeValFato',fld:'CAEVALFATO',pic:'9.9'},{av:'cmbCaeIndAcum'},{av:'A1066CaeIndAcum',fld:'CAEINDACUM',pic:''},{av:'A1148CaeQtdReno',fld:'CAEQTDRENO',pic:'ZZ9'},{av:'cmbavCaeinddispensaautenticacao'},{av:'AV17CaeIndDispensaAutenticacao',fld:'vCAEINDDISPENSAAUTENTICACAO',pic:''},{av:'AV14ValFatMult',fld:'vVALFATMULT',pic:'9.9'},{av:'cmbavScrindquarentena'},{av:'AV20ScrIndQuarentena',fld:'vSCRINDQUARENTENA',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z24CaeCod'},{av:'Z390CaeCampo1L'},{av:'Z190CaeNom'},{av:'Z394CaeIndVesp'},{av:'Z392CaeDesText'},{av:'Z393CaeIndDevo'},{av:'Z391CaeDatdevo'},{av:'Z1065CaeValFato'},{av:'Z1066CaeIndAcum'},{av:'Z1148CaeQtdReno'},{av:'ZV17CaeIndDispensaAutenticacao'},{av:'ZV14ValFatMult'},{av:'ZV20ScrIndQuarentena'},{av:'O190CaeNom'},{av:'O1066CaeIndAcum'},{av:'O392CaeDesText'},{av:'O390CaeCampo1L'},{av:'O1148CaeQtdReno'},{av:'O394CaeIndVesp'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BOTAOELIMINAR',prop:'Enabled'},{ctrl:'BUTTON9',prop:'Enabled'}]}");
         // The remaining events all declare empty iparms and oparms, so their calls carry no field
         // values to or from the server.
         setEventMetadata("VALID_CAENOM","{handler:'Valid_Caenom',iparms:[]");
         setEventMetadata("VALID_CAENOM",",oparms:[]}");
         setEventMetadata("VALID_CAEINDACUM","{handler:'Valid_Caeindacum',iparms:[]");
         setEventMetadata("VALID_CAEINDACUM",",oparms:[]}");
         setEventMetadata("VALID_CAEDESTEXT","{handler:'Valid_Caedestext',iparms:[]");
         setEventMetadata("VALID_CAEDESTEXT",",oparms:[]}");
         setEventMetadata("VALIDV_CAEINDPEDECONFIRMACAONOEMPRESTIMO","{handler:'Validv_Caeindpedeconfirmacaonoemprestimo',iparms:[]");
         setEventMetadata("VALIDV_CAEINDPEDECONFIRMACAONOEMPRESTIMO",",oparms:[]}");
         setEventMetadata("VALIDV_SCRINDPODERESERVAR","{handler:'Validv_Scrindpodereservar',iparms:[]");
         setEventMetadata("VALIDV_SCRINDPODERESERVAR",",oparms:[]}");
         setEventMetadata("VALIDV_CAEINDDISPENSAAUTENTICACAO","{handler:'Validv_Caeinddispensaautenticacao',iparms:[]");
         setEventMetadata("VALIDV_CAEINDDISPENSAAUTENTICACAO",",oparms:[]}");
         setEventMetadata("VALID_CAEQTDRENO","{handler:'Valid_Caeqtdreno',iparms:[]");
         setEventMetadata("VALID_CAEQTDRENO",",oparms:[]}");
         setEventMetadata("VALIDV_SCRINDZERARENOVACAO","{handler:'Validv_Scrindzerarenovacao',iparms:[]");
         setEventMetadata("VALIDV_SCRINDZERARENOVACAO",",oparms:[]}");
         setEventMetadata("VALIDV_SCRINDQUARENTENA","{handler:'Validv_Scrindquarentena',iparms:[]");
         setEventMetadata("VALIDV_SCRINDQUARENTENA",",oparms:[]}");
         setEventMetadata("VALIDV_VALFATMULT","{handler:'Validv_Valfatmult',iparms:[]");
         setEventMetadata("VALIDV_VALFATMULT",",oparms:[]}");
         setEventMetadata("VALIDV_CAEINDARREDONDAR","{handler:'Validv_Caeindarredondar',iparms:[]");
         setEventMetadata("VALIDV_CAEINDARREDONDAR",",oparms:[]}");
         setEventMetadata("VALID_CAEINDVESP","{handler:'Valid_Caeindvesp',iparms:[]");
         setEventMetadata("VALID_CAEINDVESP",",oparms:[]}");
      }

      /// <summary>
      /// Returning false reports that this form does not support SPA mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Runs when the key field CAECOD is validated. Combo selections are read first, then the
      /// record-level steps run, then every affected value is sent back.
      /// </summary>
      public void Valid_Caecod( )
      {
         n1065CaeValFato = false;
         // The posted combo selections are copied into their variables before AfterKeyLoadScreen
         // runs, so it works with what the user picked rather than stale values.
         AV8CaeIndPedeConfirmacaoNoEmprestimo = cmbavCaeindpedeconfirmacaonoemprestimo.CurrentValue;
         AV15CaeIndArredondar = cmbavCaeindarredondar.CurrentValue;
         AV16ScrIndPodeReservar = cmbavScrindpodereservar.CurrentValue;
         AV18ScrIndZeraRenovacao = cmbavScrindzerarenovacao.CurrentValue;
         // Reads the combo's selection into the attribute and writes it straight back, so the
         // combo and the attribute start out equal.
         A394CaeIndVesp = cmbCaeIndVesp.CurrentValue;
         cmbCaeIndVesp.CurrentValue = A394CaeIndVesp;
         // The n flag of A1066CaeIndAcum is set to false both before and after the value is taken
         // from the combo.
         n1066CaeIndAcum = false;
         A1066CaeIndAcum = cmbCaeIndAcum.CurrentValue;
         n1066CaeIndAcum = false;
         cmbCaeIndAcum.CurrentValue = A1066CaeIndAcum;
         AV17CaeIndDispensaAutenticacao = cmbavCaeinddispensaautenticacao.CurrentValue;
         cmbavCaeinddispensaautenticacao.CurrentValue = AV17CaeIndDispensaAutenticacao;
         AV20ScrIndQuarentena = cmbavScrindquarentena.CurrentValue;
         cmbavScrindquarentena.CurrentValue = AV20ScrIndQuarentena;
         // Setting wbHandled to 1 marks the request as handled by this event.
         context.wbHandled = 1;
         // The order matters. AfterKeyLoadScreen comes before Draw so the form is rendered from
         // the loaded values, and the integrity hashes and dynamic actions follow the render.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // After the reload a value may not be among the combo's items. getValidValue replaces it
         // with a valid item, but only when the combo has items, so an empty combo keeps whatever
         // value was loaded.
         if ( cmbCaeIndVesp.ItemCount > 0 )
         {
            A394CaeIndVesp = cmbCaeIndVesp.getValidValue(A394CaeIndVesp);
            cmbCaeIndVesp.CurrentValue = A394CaeIndVesp;
         }
         if ( cmbCaeIndAcum.ItemCount > 0 )
         {
            A1066CaeIndAcum = cmbCaeIndAcum.getValidValue(A1066CaeIndAcum);
            n1066CaeIndAcum = false;
            cmbCaeIndAcum.CurrentValue = A1066CaeIndAcum;
         }
         if ( cmbavCaeinddispensaautenticacao.ItemCount > 0 )
         {
            AV17CaeIndDispensaAutenticacao = cmbavCaeinddispensaautenticacao.getValidValue(AV17CaeIndDispensaAutenticacao);
            cmbavCaeinddispensaautenticacao.CurrentValue = AV17CaeIndDispensaAutenticacao;
         }
         if ( cmbavScrindquarentena.ItemCount > 0 )
         {
            AV20ScrIndQuarentena = cmbavScrindquarentena.getValidValue(AV20ScrIndQuarentena);
            cmbavScrindquarentena.CurrentValue = AV20ScrIndQuarentena;
         }
         // Values go to the client right-trimmed. Numerics use NToC with length 3; for example,
         // A1065CaeValFato of 1.5 with one decimal and "." becomes "1.5" after LTrim.
         AssignAttri("", false, "A390CaeCampo1L", StringUtil.RTrim( A390CaeCampo1L));
         AssignAttri("", false, "A190CaeNom", StringUtil.RTrim( A190CaeNom));
         AssignAttri("", false, "A394CaeIndVesp", StringUtil.RTrim( A394CaeIndVesp));
         // For each combo, CurrentValue is set to the trimmed value and its Values are re-sent, so
         // the client's item list and selection agree with the server.
         cmbCaeIndVesp.CurrentValue = StringUtil.RTrim( A394CaeIndVesp);
         AssignProp("", false, cmbCaeIndVesp_Internalname, "Values", cmbCaeIndVesp.ToJavascriptSource(), true);
         AssignAttri("", false, "A392CaeDesText", StringUtil.RTrim( A392CaeDesText));
         AssignAttri("", false, "A393CaeIndDevo", StringUtil.RTrim( A393CaeIndDevo));
         // Dates are formatted with the "99/99/99" picture, the same format used for the Z copy
         // further down.
         AssignAttri("", false, "A391CaeDatdevo", context.localUtil.Format(A391CaeDatdevo, "99/99/99"));
         AssignAttri("", false, "A1065CaeValFato", StringUtil.LTrim( StringUtil.NToC( A1065CaeValFato, 3, 1, ".", "")));
         AssignAttri("", false, "A1066CaeIndAcum", StringUtil.RTrim( A1066CaeIndAcum));
         cmbCaeIndAcum.CurrentValue = StringUtil.RTrim( A1066CaeIndAcum);
         AssignProp("", false, cmbCaeIndAcum_Internalname, "Values", cmbCaeIndAcum.ToJavascriptSource(), true);
         // A1148CaeQtdReno is a whole number, so it is cast to decimal and formatted with zero
         // decimals; for example, 12 becomes "12".
         AssignAttri("", false, "A1148CaeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1148CaeQtdReno), 3, 0, ".", "")));
         AssignAttri("", false, "AV17CaeIndDispensaAutenticacao", StringUtil.RTrim( AV17CaeIndDispensaAutenticacao));
         cmbavCaeinddispensaautenticacao.CurrentValue = StringUtil.RTrim( AV17CaeIndDispensaAutenticacao);
         AssignProp("", false, cmbavCaeinddispensaautenticacao_Internalname, "Values", cmbavCaeinddispensaautenticacao.ToJavascriptSource(), true);
         AssignAttri("", false, "AV14ValFatMult", StringUtil.LTrim( StringUtil.NToC( AV14ValFatMult, 3, 1, ".", "")));
         AssignAttri("", false, "AV20ScrIndQuarentena", StringUtil.RTrim( AV20ScrIndQuarentena));
         cmbavScrindquarentena.CurrentValue = StringUtil.RTrim( AV20ScrIndQuarentena);
         AssignProp("", false, cmbavScrindquarentena_Internalname, "Values", cmbavScrindquarentena.ToJavascriptSource(), true);
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z copies are written as hidden form fields, so they come back with the next submit,
         // in the same formats as the visible values.
         GxWebStd.gx_hidden_field( context, "Z24CaeCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z390CaeCampo1L", StringUtil.RTrim( Z390CaeCampo1L));
         GxWebStd.gx_hidden_field( context, "Z190CaeNom", StringUtil.RTrim( Z190CaeNom));
         GxWebStd.gx_hidden_field( context, "Z394CaeIndVesp", StringUtil.RTrim( Z394CaeIndVesp));
         GxWebStd.gx_hidden_field( context, "Z392CaeDesText", StringUtil.RTrim( Z392CaeDesText));
         GxWebStd.gx_hidden_field( context, "Z393CaeIndDevo", StringUtil.RTrim( Z393CaeIndDevo));
         GxWebStd.gx_hidden_field( context, "Z391CaeDatdevo", context.localUtil.Format(Z391CaeDatdevo, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z1065CaeValFato", StringUtil.LTrim( StringUtil.NToC( Z1065CaeValFato, 3, 1, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1066CaeIndAcum", StringUtil.RTrim( Z1066CaeIndAcum));
         GxWebStd.gx_hidden_field( context, "Z1148CaeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1148CaeQtdReno), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ZV17CaeIndDispensaAutenticacao", StringUtil.RTrim( ZV17CaeIndDispensaAutenticacao));
         GxWebStd.gx_hidden_field( context, "ZV14ValFatMult", StringUtil.LTrim( StringUtil.NToC( ZV14ValFatMult, 3, 1, ".", "")));
         GxWebStd.gx_hidden_field( context, "ZV20ScrIndQuarentena", StringUtil.RTrim( ZV20ScrIndQuarentena));
         // The O copies are sent as attributes, listed in oparms, in the same formats as the
         // visible values.
         AssignAttri("", false, "O190CaeNom", StringUtil.RTrim( O190CaeNom));
         AssignAttri("", false, "O1066CaeIndAcum", StringUtil.RTrim( O1066CaeIndAcum));
         AssignAttri("", false, "O392CaeDesText", StringUtil.RTrim( O392CaeDesText));
         AssignAttri("", false, "O390CaeCampo1L", StringUtil.RTrim( O390CaeCampo1L));
         AssignAttri("", false, "O1148CaeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1148CaeQtdReno), 3, 0, ",", "")));
         AssignAttri("", false, "O394CaeIndVesp", StringUtil.RTrim( O394CaeIndVesp));
         // Each Enabled state is sent as a number trimmed by LTrimStr with length 5 and no
         // decimals; for example, 1 becomes "1". These match the three ctrl entries in oparms.
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttBotaoeliminar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Enabled), 5, 0), true);
         AssignProp("", false, bttButton9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton9_Enabled), 5, 0), true);
         // Writes the hidden fields that close the form, after all Z values have been emitted.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Buffered output is flushed first, then the open cursor is closed. Connections are closed
      /// only when IsMain is true; otherwise they stay open after this object ends.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer() ;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Only cursor 1 of pr_default is closed here, so any other cursor used by this form would
      /// need its own close call added.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }
   }

}
