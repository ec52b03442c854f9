/*
 * Renders and configures a record-editing page. When the form closes it writes, as hidden fields,
 * a keyed hash over a fixed set of formatted values, then the Z-prefixed values, status flags,
 * mode and working variables, and finally the security token, state and closing tag. Other methods
 * set control names, enabled and visible flags and combo items. They also reset or restore
 * attribute defaults, pushing each change to the client through AssignAttri. Small AJAX handlers
 * draw a sequence number, write a log entry or run an integration procedure, and each answers with
 * the same JSON array shape.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.email;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Validations;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
   public partial class timt027 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void send_integrity_footer_hashes( )
      {
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the hash
         // depends on that session cookie as well as on the values.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt entry comes first and is part of the hashed text. The other 11 entries follow
         // in a fixed order, so reordering them changes the hash even when no value changed.
         forbiddenHiddens.Add("hshsalt", "hshTimt027");
         // Each value is formatted with its picture before it is hashed, so changing a picture
         // changes the hash for the same value. RTrim drops trailing blanks, so "AB  " and "AB"
         // hash alike.
         forbiddenHiddens.Add("CrcCodOper", StringUtil.RTrim( context.localUtil.Format( A440CrcCodOper, "")));
         forbiddenHiddens.Add("CrcValBaix", context.localUtil.Format( A445CrcValBaix, "ZZZZ,ZZ9.99"));
         forbiddenHiddens.Add("CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
         forbiddenHiddens.Add("CrcIndInte", StringUtil.RTrim( context.localUtil.Format( A1183CrcIndInte, "")));
         forbiddenHiddens.Add("CrcDthInte", context.localUtil.Format(A1184CrcDthInte, "99/99/99 99:99"));
         forbiddenHiddens.Add("CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
         forbiddenHiddens.Add("CrcDesBaix", StringUtil.RTrim( context.localUtil.Format( A443CrcDesBaix, "")));
         forbiddenHiddens.Add("CrcCampo1L", StringUtil.RTrim( context.localUtil.Format( A438CrcCampo1L, "")));
         forbiddenHiddens.Add("CrcNroTomb", context.localUtil.Format( (decimal)(A80CrcNroTomb), "ZZZZZ9"));
         forbiddenHiddens.Add("CrcValDiar", context.localUtil.Format( A446CrcValDiar, "ZZZZZZ9.99"));
         forbiddenHiddens.Add("CrcCodLoca", context.localUtil.Format( (decimal)(A439CrcCodLoca), "ZZ9"));
         // Only the encrypted hash goes to the page, as the hidden field hsh; the plain values are
         // not part of that field.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // This logs the plain property set as JSON, not the hash, each time the form closes.
         GXUtil.WriteLogInfo("timt027:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // Numbers use NToC with a length, a number of decimals, ',' as the decimal point and no
         // thousands separator, and LTrim removes leading padding. For example, a sequence of 125
         // with 7 digits and 0 decimals is sent as 125.
         GxWebStd.gx_hidden_field( context, "Z77CrcNroSeq", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z77CrcNroSeq), 7, 0, ",", "")));
         // Dates go through DToC with '/' as the separator.
         GxWebStd.gx_hidden_field( context, "Z79CrcDatEmis", context.localUtil.DToC( Z79CrcDatEmis, 0, "/"));
         // With 10 digits and 2 decimals, a value of 12.5 is sent as 12,50.
         GxWebStd.gx_hidden_field( context, "Z447CrcValRece", StringUtil.LTrim( StringUtil.NToC( Z447CrcValRece, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z444CrcDesHist", StringUtil.RTrim( Z444CrcDesHist));
         GxWebStd.gx_hidden_field( context, "Z78CrcDatBaix", context.localUtil.DToC( Z78CrcDatBaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z445CrcValBaix", StringUtil.LTrim( StringUtil.NToC( Z445CrcValBaix, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z443CrcDesBaix", StringUtil.RTrim( Z443CrcDesBaix));
         GxWebStd.gx_hidden_field( context, "Z438CrcCampo1L", StringUtil.RTrim( Z438CrcCampo1L));
         GxWebStd.gx_hidden_field( context, "Z80CrcNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z80CrcNroTomb), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z446CrcValDiar", StringUtil.LTrim( StringUtil.NToC( Z446CrcValDiar, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z442CrcDatDevP", context.localUtil.DToC( Z442CrcDatDevP, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z81CrcTipRece", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z81CrcTipRece), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z441CrcCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z441CrcCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z439CrcCodLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z439CrcCodLoca), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z440CrcCodOper", StringUtil.RTrim( Z440CrcCodOper));
         GxWebStd.gx_hidden_field( context, "Z1183CrcIndInte", StringUtil.RTrim( Z1183CrcIndInte));
         // Date-times are written with 10 date and 8 time positions here. InitializeNonKey3N28
         // pushes the same kind of value to the screen with 8 and 5.
         GxWebStd.gx_hidden_field( context, "Z1184CrcDthInte", context.localUtil.TToC( Z1184CrcDthInte, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z52UsbCod", StringUtil.RTrim( Z52UsbCod));
         // IsConfirmed and IsModified go out as numbers. Mode carries the trimmed Gx_mode text
         // that IsIns, IsUpd, IsDlt and IsDsp compare against.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vCRCNROSEQAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CrcNroSeqAux), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV15IndOrigem));
         GxWebStd.gx_hidden_field( context, "vTEMERRO", StringUtil.RTrim( AV22TemErro));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUCODUNIDDEPOSITARIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25UsuCodUnidDepositaria), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV24UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "vDTHNULA", context.localUtil.TToC( AV31DthNula, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV11HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "vINDINTEGRAMULTASONLINE", StringUtil.RTrim( AV29IndIntegraMultasOnline));
         // These five attributes are also in the hashed set. Here they use NToC with ',' decimals
         // instead of the pictures used for the hash.
         GxWebStd.gx_hidden_field( context, "CRCDESBAIX", StringUtil.RTrim( A443CrcDesBaix));
         GxWebStd.gx_hidden_field( context, "CRCCAMPO1L", StringUtil.RTrim( A438CrcCampo1L));
         GxWebStd.gx_hidden_field( context, "CRCNROTOMB", StringUtil.LTrim( StringUtil.NToC( (decimal)(A80CrcNroTomb), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CRCVALDIAR", StringUtil.LTrim( StringUtil.NToC( A446CrcValDiar, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "CRCCODLOCA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A439CrcCodLoca), 3, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden values are written first, then focus control, AJAX key, security token,
         // component objects, server commands and state. All of them come before the closing tag,
         // because hidden inputs are submitted only with the form they sit in. Scripts are
         // included after the tag.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         // Runs the startup step first. It then returns 1 for an AJAX request and 0 otherwise, and
         // also keeps that value in gxajaxcallmode.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is 'gx-ct-body ' plus Form.Class, or 'form-horizontal Form' when that is
         // blank after trimming, with '-fx' joined to the last word. A blank class gives
         // 'gx-ct-body form-horizontal Form-fx', and 'Main' gives 'gx-ct-body Main-fx'.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The key goes in as the bare query string, not as name=value. For example, key 42 gives
         // timt027.aspx?42 after formatLink.
         return formatLink("timt027.aspx") + "?" + UrlEncode(A77CrcNroSeq.ToString()) ;
      }

      public override String GetPgmname( )
      {
         return "Timt027" ;
      }

      public override String GetPgmdesc( )
      {
         return "Cadastro das penalidades" ;
      }

      protected void InitializeNonKey3N28( )
      {
         // Clears every non-key attribute and gives six of them defaults instead of empty values.
         // A77CrcNroSeq is left untouched. Each assignment is followed by AssignAttri, so the
         // client sees the new value.
         A448CrcValSald = 0;
         AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
         A52UsbCod = "";
         AssignAttri("", false, "A52UsbCod", A52UsbCod);
         A888UsbNom = "";
         AssignAttri("", false, "A888UsbNom", A888UsbNom);
         A447CrcValRece = 0;
         AssignAttri("", false, "A447CrcValRece", StringUtil.LTrimStr( A447CrcValRece, 10, 2));
         A444CrcDesHist = "";
         AssignAttri("", false, "A444CrcDesHist", A444CrcDesHist);
         A78CrcDatBaix = DateTime.MinValue;
         AssignAttri("", false, "A78CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
         A445CrcValBaix = 0;
         AssignAttri("", false, "A445CrcValBaix", StringUtil.LTrimStr( A445CrcValBaix, 10, 2));
         A443CrcDesBaix = "";
         AssignAttri("", false, "A443CrcDesBaix", A443CrcDesBaix);
         A438CrcCampo1L = "";
         AssignAttri("", false, "A438CrcCampo1L", A438CrcCampo1L);
         A80CrcNroTomb = 0;
         AssignAttri("", false, "A80CrcNroTomb", StringUtil.LTrimStr( (decimal)(A80CrcNroTomb), 9, 0));
         A446CrcValDiar = 0;
         AssignAttri("", false, "A446CrcValDiar", StringUtil.LTrimStr( A446CrcValDiar, 10, 2));
         A442CrcDatDevP = DateTime.MinValue;
         AssignAttri("", false, "A442CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
         A439CrcCodLoca = 0;
         AssignAttri("", false, "A439CrcCodLoca", StringUtil.LTrimStr( (decimal)(A439CrcCodLoca), 3, 0));
         // DatEmis, TipRece, CodUnid, CodOper, IndInte and DthInte get defaults from today, fixed
         // values or user variables. These are the same six that StandaloneModalInsert overwrites
         // from the i-prefixed fields.
         A79CrcDatEmis = Gx_date;
         AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
         A81CrcTipRece = 1;
         AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
         A441CrcCodUnid = AV25UsuCodUnidDepositaria;
         AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0));
         A440CrcCodOper = AV24UsuCodCorr;
         AssignAttri("", false, "A440CrcCodOper", A440CrcCodOper);
         A1183CrcIndInte = "N";
         AssignAttri("", false, "A1183CrcIndInte", A1183CrcIndInte);
         A1184CrcDthInte = AV31DthNula;
         AssignAttri("", false, "A1184CrcDthInte", context.localUtil.TToC( A1184CrcDthInte, 8, 5, 0, 3, "/", ":", " "));
         // Z-prefixed values are reset to empty or zero, not to the defaults above. So right after
         // this call Z81CrcTipRece is 0 while A81CrcTipRece is 1.
         Z79CrcDatEmis = DateTime.MinValue;
         Z447CrcValRece = 0;
         Z444CrcDesHist = "";
         Z78CrcDatBaix = DateTime.MinValue;
         Z445CrcValBaix = 0;
         Z443CrcDesBaix = "";
         Z438CrcCampo1L = "";
         Z80CrcNroTomb = 0;
         Z446CrcValDiar = 0;
         Z442CrcDatDevP = DateTime.MinValue;
         Z81CrcTipRece = 0;
         Z441CrcCodUnid = 0;
         Z439CrcCodLoca = 0;
         Z440CrcCodOper = "";
         Z1183CrcIndInte = "";
         Z1184CrcDthInte = (DateTime)(DateTime.MinValue);
         Z52UsbCod = "";
      }

      protected void InitAll3N28( )
      {
         // Only the non-key part is reset; the key keeps its current value.
         InitializeNonKey3N28( ) ;
      }

      protected void StandaloneModalInsert( )
      {
         // Restores the six defaulted attributes from the i-prefixed fields and pushes each one to
         // the client. Every other attribute keeps its value.
         A79CrcDatEmis = i79CrcDatEmis;
         AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
         A81CrcTipRece = i81CrcTipRece;
         AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
         A441CrcCodUnid = i441CrcCodUnid;
         AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0));
         A440CrcCodOper = i440CrcCodOper;
         AssignAttri("", false, "A440CrcCodOper", A440CrcCodOper);
         A1183CrcIndInte = i1183CrcIndInte;
         AssignAttri("", false, "A1183CrcIndInte", A1183CrcIndInte);
         A1184CrcDthInte = i1184CrcDthInte;
         AssignAttri("", false, "A1184CrcDthInte", context.localUtil.TToC( A1184CrcDthInte, 8, 5, 0, 3, "/", ":", " "));
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme stylesheet is named after the current theme and takes the cache invalidation
         // token as its query, so a new token makes browsers fetch it again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Jscriptsrc is indexed from 1, so the loop runs from 1 up to Count inclusive. An empty
         // list adds nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each extra script gets the same fixed query suffix as timt027.js.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202441713142567", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script uses the cache invalidation token, while the page script uses the
         // fixed suffix.
         context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt027.js", "?202441713142567", false, true);
      }

      protected void init_default_properties( )
      {
         // Maps each control variable to its page name, and other code refers to controls through
         // these fields. For example, AfterKeyLoadScreen puts focus on edtCrcDatEmis_Internalname,
         // which is CRCDATEMIS.
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton3_Internalname = "BUTTON3";
         bttButton6_Internalname = "BUTTON6";
         bttButton11_Internalname = "BUTTON11";
         bttButton13_Internalname = "BUTTON13";
         bttButton14_Internalname = "BUTTON14";
         bttButton15_Internalname = "BUTTON15";
         edtCrcNroSeq_Internalname = "CRCNROSEQ";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtCrcDatEmis_Internalname = "CRCDATEMIS";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtCrcCodOper_Internalname = "CRCCODOPER";
         tblTable5_Internalname = "TABLE5";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtUsbCod_Internalname = "USBCOD";
         edtUsbNom_Internalname = "USBNOM";
         tblTable6_Internalname = "TABLE6";
         edtCrcCodUnid_Internalname = "CRCCODUNID";
         cmbCrcTipRece_Internalname = "CRCTIPRECE";
         edtCrcDesHist_Internalname = "CRCDESHIST";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtCrcValRece_Internalname = "CRCVALRECE";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtCrcValBaix_Internalname = "CRCVALBAIX";
         tblTable1_Internalname = "TABLE1";
         edtCrcValSald_Internalname = "CRCVALSALD";
         edtCrcDatBaix_Internalname = "CRCDATBAIX";
         cmbCrcIndInte_Internalname = "CRCINDINTE";
         edtCrcDthInte_Internalname = "CRCDTHINTE";
         divTable3_Internalname = "TABLE3";
         edtCrcDatDevP_Internalname = "CRCDATDEVP";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_52_Internalname = "PROMPT_52";
         imgprompt_441_Internalname = "PROMPT_441";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         // Control names are set here, before the captions, colours and per-control flags below.
         init_default_properties( ) ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Cadastro das penalidades" ;
         // Enabled 0 makes a control read-only and 1 makes it editable. Nine controls start
         // read-only: CrcNroSeq, CrcCodOper, UsbNom, CrcValBaix, CrcValSald, CrcDatBaix,
         // CrcIndInte, CrcDthInte and CrcDatDevP. Six start editable: CrcDatEmis, UsbCod,
         // CrcCodUnid, CrcTipRece, CrcDesHist and CrcValRece.
         edtCrcDatDevP_Jsonclick = "" ;
         edtCrcDatDevP_Enabled = 0 ;
         edtCrcDatDevP_Visible = 1 ;
         edtCrcDthInte_Jsonclick = "" ;
         // Six of the read-only values, CodOper, ValBaix, DatBaix, IndInte, DthInte and DatDevP,
         // are also in the hashed set built in send_integrity_footer_hashes.
         edtCrcDthInte_Enabled = 0 ;
         cmbCrcIndInte_Jsonclick = "" ;
         cmbCrcIndInte.Enabled = 0 ;
         edtCrcDatBaix_Jsonclick = "" ;
         edtCrcDatBaix_Enabled = 0 ;
         edtCrcValSald_Jsonclick = "" ;
         edtCrcValSald_Enabled = 0 ;
         edtCrcValBaix_Jsonclick = "" ;
         edtCrcValBaix_Enabled = 0 ;
         edtCrcValRece_Jsonclick = "" ;
         edtCrcValRece_Enabled = 1 ;
         edtCrcDesHist_Jsonclick = "" ;
         edtCrcDesHist_Enabled = 1 ;
         cmbCrcTipRece_Jsonclick = "" ;
         cmbCrcTipRece.Enabled = 1 ;
         imgprompt_441_Visible = 1 ;
         imgprompt_441_Link = "" ;
         edtCrcCodUnid_Jsonclick = "" ;
         edtCrcCodUnid_Enabled = 1 ;
         edtUsbNom_Jsonclick = "" ;
         edtUsbNom_Enabled = 0 ;
         imgprompt_52_Visible = 1 ;
         imgprompt_52_Link = "" ;
         edtUsbCod_Jsonclick = "" ;
         edtUsbCod_Enabled = 1 ;
         edtCrcCodOper_Jsonclick = "" ;
         edtCrcCodOper_Enabled = 0 ;
         edtCrcDatEmis_Jsonclick = "" ;
         edtCrcDatEmis_Enabled = 1 ;
         edtCrcNroSeq_Jsonclick = "" ;
         edtCrcNroSeq_Enabled = 0 ;
         // All buttons start visible, and BUTTON11 also starts enabled.
         bttButton15_Visible = 1 ;
         bttButton14_Visible = 1 ;
         bttButton13_Visible = 1 ;
         bttButton11_Enabled = 1 ;
         bttButton11_Visible = 1 ;
         bttButton6_Visible = 1 ;
         bttButton3_Visible = 1 ;
         bttCabecalhoaplicacao_refresh_Visible = 1 ;
         bttCabecalhoaplicacao_help_Visible = 1 ;
         bttCabecalhoaplicacao_voltar_Visible = 1 ;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// AJAX callback that reserves the next sequence number from garnorex096. It returns it as the
      /// JSON array [["n"],101], with "." as the decimal point regardless of the locale. Each call
      /// draws a new number, so calling it twice skips one.
      /// </summary>
      protected void XC_21_3N28( )
      {
         // The out argument writes the drawn number straight into the A77CrcNroSeq field. That
         // field is then pushed to the client as integer text of up to 7 digits.
         new garnorex096(context ).execute(out  A77CrcNroSeq) ;
         AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // NToC with 7 digits and no decimals yields plain digits, and EncodeJSConstant escapes
         // them before they are quoted.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A77CrcNroSeq), 7, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",");
         AddString( "101");
         AddString( "]" );
      }

      /// <summary>
      /// Writes a log entry through gravalog with action INS, an empty second argument and the text
      /// 'Inserção manual', then answers [[],101] with no values. The parameters share names with
      /// the page fields and shadow them, so the log uses the values passed in, not the fields.
      /// </summary>
      protected void XC_22_3N28( String AV11HstTipEntidade ,
                                 int A77CrcNroSeq ,
                                 String AV24UsuCodCorr )
      {
         new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A77CrcNroSeq,  AV24UsuCodCorr,  "INS",  "Inserção manual") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",");
         AddString( "101");
         AddString( "]" );
      }

      /// <summary>
      /// Same as XC_22_3N28, but it logs action UPD with the text 'Alteração manual'; the
      /// parameters shadow the fields in the same way.
      /// </summary>
      protected void XC_23_3N28( String AV11HstTipEntidade ,
                                 int A77CrcNroSeq ,
                                 String AV24UsuCodCorr )
      {
         new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A77CrcNroSeq,  AV24UsuCodCorr,  "UPD",  "Alteração manual") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",");
         AddString( "101");
         AddString( "]" );
      }

      /// <summary>
      /// Runs integrapenalidadecomsistemafinanceiro for the given sequence only when the flag
      /// passed in is exactly 'S', where StrCmp returns 0. Any other value, including 'N' or empty,
      /// skips the call. The reply [[],101] is the same either way, so it does not show which path
      /// ran.
      /// </summary>
      protected void XC_24_3N28( int A77CrcNroSeq ,
                                 String AV29IndIntegraMultasOnline )
      {
         if ( StringUtil.StrCmp(AV29IndIntegraMultasOnline, "S") == 0 )
         {
            new integrapenalidadecomsistemafinanceiro(context ).execute(  A77CrcNroSeq) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",");
         AddString( "101");
         AddString( "]" );
      }

      protected void init_web_controls( )
      {
         cmbCrcTipRece.Name = "CRCTIPRECE";
         cmbCrcTipRece.WebTags = "";
         // Items are listed by label, so their values are out of numeric order; value 1 is the
         // third item.
         cmbCrcTipRece.addItem("4", "Inscrição", 0);
         cmbCrcTipRece.addItem("7", "Locação", 0);
         cmbCrcTipRece.addItem("1", "Multa", 0);
         cmbCrcTipRece.addItem("2", "Recurso adicional", 0);
         cmbCrcTipRece.addItem("3", "Renovação", 0);
         cmbCrcTipRece.addItem("8", "Reposição", 0);
         cmbCrcTipRece.addItem("5", "Segunda via", 0);
         cmbCrcTipRece.addItem("6", "Suspensão", 0);
         cmbCrcTipRece.addItem("9", "Outras", 0);
         // Only when the combo has items does a zero A81CrcTipRece become 1. A value already set,
         // even one missing from the list such as 10, is left as it is.
         if ( cmbCrcTipRece.ItemCount > 0 )
         {
            if ( 0 == A81CrcTipRece )
            {
               A81CrcTipRece = 1;
               AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
            }
         }
         cmbCrcIndInte.Name = "CRCINDINTE";
         cmbCrcIndInte.WebTags = "";
         cmbCrcIndInte.addItem("S", "Sim", 0);
         cmbCrcIndInte.addItem("N", "Não", 0);
         if ( cmbCrcIndInte.ItemCount > 0 )
         {
            // An empty or blank A1183CrcIndInte becomes 'N', the same default InitializeNonKey3N28
            // uses. 'S' or any other text stays as it is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1183CrcIndInte)) )
            {
               A1183CrcIndInte = "N";
               AssignAttri("", false, "A1183CrcIndInte", A1183CrcIndInte);
            }
         }
      }

      protected void AfterKeyLoadScreen( )
      {
         // Resets IsConfirmed to 0 and sends it, then loads through getEqualNoModal. Next it puts
         // focus on the emission date control, and finally runs standaloneNotModal before
         // standaloneModal.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtCrcDatEmis_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected bool IsIns( )
      {
         // Gx_mode is compared as text, so each of these four tests matches exactly one of INS,
         // DLT, UPD or DSP. Any other value makes all four return false.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            return true ;
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            return true ;
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            return true ;
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            return true ;
         return false ;
      }

   }
}
