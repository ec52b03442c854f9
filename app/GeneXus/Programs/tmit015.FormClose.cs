/*
 * Writes the closing part of the record form's page and answers the framework's questions about
 * the page. RenderHtmlContent wraps Draw in a body div. RenderHtmlCloseForm emits the hidden
 * fields from SendCloseFormHiddens and other page state before it closes the form and adds the
 * scripts. The hidden fields carry the Z and O copies, the mode with its signed token, and record
 * values the page does not show, so they come back with the next post and the save and navigation
 * actions can compare them with what the user typed.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Diagnostics;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields and state are written before the closing form tag so they sit inside
         // the form and are posted back. The scripts are included only after the tag.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>" ) ;
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 when the request is in Ajax call mode and 0 otherwise. The value is also kept
         // in gxajaxcallmode, so later code can read it without asking again.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // An empty or all-blank Form.Class falls back to "form-horizontal Form", and "-fx" is
         // appended either way. For example, an empty class gives "gx-ct-body form-horizontal
         // Form-fx", and "Main" gives "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" " + ( ( StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "") == 0 ) ? "form-horizontal Form" : Form.Class ) + "-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event handling is handed entirely to Process.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, so the page always reports that it has an enter event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The record code is right-trimmed before URL encoding, so trailing padding does not
         // reach the link. A code "AB  " yields the query "?AB".
         return formatLink("tmit015.aspx")  + "?" + UrlEncode(StringUtil.RTrim(A52UsbCod));
      }

      public override String GetPgmname( )
      {
         return "TMit015" ;
      }

      public override String GetPgmdesc( )
      {
         return "Leitores (Usuários da Biblioteca)" ;
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Z52UsbCod holds the key that was actually loaded. It travels here so that btn_enter and
         // btn_delete can compare it with the code on screen after the post and refuse to update
         // or delete a record that was not fetched first.
         GxWebStd.gx_hidden_field( context, "Z52UsbCod", StringUtil.RTrim( Z52UsbCod));
         GxWebStd.gx_hidden_field( context, "Z56UsbNomSemA", StringUtil.RTrim( Z56UsbNomSemA));
         GxWebStd.gx_hidden_field( context, "Z997UsbDesEnde", StringUtil.RTrim( Z997UsbDesEnde));
         GxWebStd.gx_hidden_field( context, "Z1006UsbNomBair", StringUtil.RTrim( Z1006UsbNomBair));
         GxWebStd.gx_hidden_field( context, "Z1094UsbDscComp", StringUtil.RTrim( Z1094UsbDscComp));
         GxWebStd.gx_hidden_field( context, "Z1007UsbNomCida", StringUtil.RTrim( Z1007UsbNomCida));
         GxWebStd.gx_hidden_field( context, "Z1001UsbDesUF", StringUtil.RTrim( Z1001UsbDesUF));
         GxWebStd.gx_hidden_field( context, "Z1009UsbNomPais", StringUtil.RTrim( Z1009UsbNomPais));
         GxWebStd.gx_hidden_field( context, "Z888UsbNom", StringUtil.RTrim( Z888UsbNom));
         // Dates are written with DToC using format 0 and "/" as the separator, so they come back
         // in the same textual form.
         GxWebStd.gx_hidden_field( context, "Z992UsbDatNasc", context.localUtil.DToC( Z992UsbDatNasc, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1005UsbIndSexo", StringUtil.RTrim( Z1005UsbIndSexo));
         GxWebStd.gx_hidden_field( context, "Z991UsbDatCada", context.localUtil.DToC( Z991UsbDatCada, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1011UsbNroCep", StringUtil.RTrim( Z1011UsbNroCep));
         GxWebStd.gx_hidden_field( context, "Z1013UsbNroFone", StringUtil.RTrim( Z1013UsbNroFone));
         GxWebStd.gx_hidden_field( context, "Z998UsbDesLoca", StringUtil.RTrim( Z998UsbDesLoca));
         GxWebStd.gx_hidden_field( context, "Z1014UsbNroFonT", StringUtil.RTrim( Z1014UsbNroFonT));
         GxWebStd.gx_hidden_field( context, "Z1017UsbNroRama", StringUtil.RTrim( Z1017UsbNroRama));
         GxWebStd.gx_hidden_field( context, "Z1004UsbIndAtiv", StringUtil.RTrim( Z1004UsbIndAtiv));
         GxWebStd.gx_hidden_field( context, "Z996UsbDatVali", context.localUtil.DToC( Z996UsbDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z999UsbDesObse", StringUtil.RTrim( Z999UsbDesObse));
         // Numeric fields go through NToC with their digit count and no decimals, then LTrim, so
         // any leading padding is dropped. Z53SetCod, for instance, is given six digits.
         GxWebStd.gx_hidden_field( context, "Z1021UsbVerCart", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1021UsbVerCart), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1012UsbNroDigV", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1012UsbNroDigV), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1019UsbTurma", StringUtil.RTrim( Z1019UsbTurma));
         GxWebStd.gx_hidden_field( context, "Z995UsbDatUltI", context.localUtil.DToC( Z995UsbDatUltI, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1008UsbNomFoto", StringUtil.RTrim( Z1008UsbNomFoto));
         GxWebStd.gx_hidden_field( context, "Z1003UsbEndElet", StringUtil.RTrim( Z1003UsbEndElet));
         // This value is always written as an empty string, so the page never carries the loaded
         // value in this field.
         GxWebStd.gx_hidden_field( context, "Z1000UsbDesSenh", "");
         GxWebStd.gx_hidden_field( context, "Z994UsbDatSusp", context.localUtil.DToC( Z994UsbDatSusp, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SetCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z993UsbDatReno", context.localUtil.DToC( Z993UsbDatReno, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z990UsbDatAtua", context.localUtil.DToC( Z990UsbDatAtua, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1010UsbNroCelu", StringUtil.RTrim( Z1010UsbNroCelu));
         GxWebStd.gx_hidden_field( context, "Z1015UsbNroIden", StringUtil.RTrim( Z1015UsbNroIden));
         GxWebStd.gx_hidden_field( context, "Z1002UsbDscOrga", StringUtil.RTrim( Z1002UsbDscOrga));
         GxWebStd.gx_hidden_field( context, "Z58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z58UsbNroCPF), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1016UsbNroPIS", StringUtil.RTrim( Z1016UsbNroPIS));
         GxWebStd.gx_hidden_field( context, "Z1020UsbValSenh", "");
         GxWebStd.gx_hidden_field( context, "Z1095UsbNomPai", StringUtil.RTrim( Z1095UsbNomPai));
         GxWebStd.gx_hidden_field( context, "Z1096UsbNomMae", StringUtil.RTrim( Z1096UsbNomMae));
         GxWebStd.gx_hidden_field( context, "Z1097UsbNomConj", StringUtil.RTrim( Z1097UsbNomConj));
         GxWebStd.gx_hidden_field( context, "Z1108UsbNroUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1108UsbNroUnid), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z989UsbCampo1L", StringUtil.RTrim( Z989UsbCampo1L));
         GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
         GxWebStd.gx_hidden_field( context, "Z54LtrNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54LtrNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z55SltNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55SltNro), 4, 0, ",", "")));
         // The O-prefixed fields repeat the values as getByPrimaryKey loaded them. They survive
         // the round trip so later steps can detect which fields the user changed.
         GxWebStd.gx_hidden_field( context, "O51TiuCod", StringUtil.RTrim( O51TiuCod));
         GxWebStd.gx_hidden_field( context, "O888UsbNom", StringUtil.RTrim( O888UsbNom));
         GxWebStd.gx_hidden_field( context, "O996UsbDatVali", context.localUtil.DToC( O996UsbDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O1004UsbIndAtiv", StringUtil.RTrim( O1004UsbIndAtiv));
         GxWebStd.gx_hidden_field( context, "O1003UsbEndElet", StringUtil.RTrim( O1003UsbEndElet));
         GxWebStd.gx_hidden_field( context, "O53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O53SetCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O997UsbDesEnde", StringUtil.RTrim( O997UsbDesEnde));
         GxWebStd.gx_hidden_field( context, "O1019UsbTurma", StringUtil.RTrim( O1019UsbTurma));
         GxWebStd.gx_hidden_field( context, "O58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(O58UsbNroCPF), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1005UsbIndSexo", StringUtil.RTrim( O1005UsbIndSexo));
         GxWebStd.gx_hidden_field( context, "O1008UsbNomFoto", StringUtil.RTrim( O1008UsbNomFoto));
         GxWebStd.gx_hidden_field( context, "O1095UsbNomPai", StringUtil.RTrim( O1095UsbNomPai));
         GxWebStd.gx_hidden_field( context, "O1096UsbNomMae", StringUtil.RTrim( O1096UsbNomMae));
         GxWebStd.gx_hidden_field( context, "O1097UsbNomConj", StringUtil.RTrim( O1097UsbNomConj));
         GxWebStd.gx_hidden_field( context, "O992UsbDatNasc", context.localUtil.DToC( O992UsbDatNasc, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O1015UsbNroIden", StringUtil.RTrim( O1015UsbNroIden));
         GxWebStd.gx_hidden_field( context, "O1002UsbDscOrga", StringUtil.RTrim( O1002UsbDscOrga));
         GxWebStd.gx_hidden_field( context, "O1016UsbNroPIS", StringUtil.RTrim( O1016UsbNroPIS));
         GxWebStd.gx_hidden_field( context, "O999UsbDesObse", StringUtil.RTrim( O999UsbDesObse));
         GxWebStd.gx_hidden_field( context, "O1013UsbNroFone", StringUtil.RTrim( O1013UsbNroFone));
         GxWebStd.gx_hidden_field( context, "O1010UsbNroCelu", StringUtil.RTrim( O1010UsbNroCelu));
         GxWebStd.gx_hidden_field( context, "O1011UsbNroCep", StringUtil.RTrim( O1011UsbNroCep));
         GxWebStd.gx_hidden_field( context, "O1006UsbNomBair", StringUtil.RTrim( O1006UsbNomBair));
         GxWebStd.gx_hidden_field( context, "O1094UsbDscComp", StringUtil.RTrim( O1094UsbDscComp));
         GxWebStd.gx_hidden_field( context, "O1007UsbNomCida", StringUtil.RTrim( O1007UsbNomCida));
         GxWebStd.gx_hidden_field( context, "O1001UsbDesUF", StringUtil.RTrim( O1001UsbDesUF));
         GxWebStd.gx_hidden_field( context, "O1009UsbNomPais", StringUtil.RTrim( O1009UsbNomPais));
         GxWebStd.gx_hidden_field( context, "O54LtrNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(O54LtrNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O55SltNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(O55SltNro), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1014UsbNroFonT", StringUtil.RTrim( O1014UsbNroFonT));
         GxWebStd.gx_hidden_field( context, "O1017UsbNroRama", StringUtil.RTrim( O1017UsbNroRama));
         GxWebStd.gx_hidden_field( context, "O998UsbDesLoca", StringUtil.RTrim( O998UsbDesLoca));
         GxWebStd.gx_hidden_field( context, "O991UsbDatCada", context.localUtil.DToC( O991UsbDatCada, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O993UsbDatReno", context.localUtil.DToC( O993UsbDatReno, 0, "/"));
         // IsConfirmed and IsModified are sent as plain numbers. Each navigation action resets
         // IsConfirmed to 0 before this is written again.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Next to the mode, a token signed over the mode upper-cased by the "@!" picture is sent,
         // so the posted mode can be checked against its signature. The same pair is repeated as
         // vMODE and gxhash_vMODE below.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The three expanded flags are written as boolean hidden fields, so each section keeps
         // its open or closed state across posts.
         GxWebStd.gx_boolean_hidden_field( context, "vLOCALTRABALHOESTAEXPANDIDO", AV109LocalTrabalhoEstaExpandido);
         GxWebStd.gx_boolean_hidden_field( context, "vENDERECOESTAEXPANDIDO", AV108EnderecoEstaExpandido);
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vINFORMACOESPESSOAISESTAEXPANDIDO", AV107InformacoesPessoaisEstaExpandido);
         // The record values that follow have no visible control, so the hidden field is the only
         // way they reach the page and return with the post.
         GxWebStd.gx_hidden_field( context, "USBANOVALI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1287UsbAnoVali), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "USBNOMSEMA", StringUtil.RTrim( A56UsbNomSemA));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Both the current date and the validity date variable are posted back in the same DToC
         // form as the record dates.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vUSBDATVALIDADE", context.localUtil.DToC( AV72UsbDatValidade, 0, "/"));
         // The flag and message variables are written right-trimmed, so their padding is not sent.
         GxWebStd.gx_hidden_field( context, "vINDOK", StringUtil.RTrim( AV34IndOk));
         GxWebStd.gx_hidden_field( context, "vMSGDUPLICIDADE", StringUtil.RTrim( AV47MsgDuplicidade));
         GxWebStd.gx_hidden_field( context, "vINDEMAILOBRIGATORIO", StringUtil.RTrim( AV110IndEmailObrigatorio));
         GxWebStd.gx_hidden_field( context, "vINDCPFCNPJOBRIGATORIO", StringUtil.RTrim( AV115IndCpfCnpjObrigatorio));
         GxWebStd.gx_hidden_field( context, "vINDVISAOUS", StringUtil.RTrim( AV42IndVisaoUs));
         GxWebStd.gx_hidden_field( context, "vINDPODEMODIFICARLEITORES", StringUtil.RTrim( AV36IndPodeModificarLeitores));
         GxWebStd.gx_hidden_field( context, "vINDENDERECOOBRIGATORIO", StringUtil.RTrim( AV114IndEnderecoObrigatorio));
         GxWebStd.gx_hidden_field( context, "vPARINDNUMERACAOSEQUENCIALLEITOR", StringUtil.RTrim( AV55ParIndNumeracaoSequencialLeitor));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV75UsuCodCorr));
         // getByPrimaryKey fills USBVERCART, USBNRODIGV, USBNROUNID, USBCAMPO1L and USBNOMSEMA
         // without calling AssignAttri, so these hidden fields are how those values travel with
         // the page.
         GxWebStd.gx_hidden_field( context, "USBVERCART", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1021UsbVerCart), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "USBNRODIGV", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1012UsbNroDigV), 1, 0, ",", "")));
         // Like the Z copies, these two fields are always sent empty, whatever the loaded record
         // holds.
         GxWebStd.gx_hidden_field( context, "USBDESSENH", "");
         GxWebStd.gx_hidden_field( context, "USBVALSENH", "");
         // USBNROUNID uses four digits, the same width as its Z copy.
         GxWebStd.gx_hidden_field( context, "USBNROUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1108UsbNroUnid), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "USBCAMPO1L", StringUtil.RTrim( A989UsbCampo1L));
      }
   }
}
