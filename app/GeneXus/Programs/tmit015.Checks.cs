/*
 * Sets up the reader registration form and answers its server callbacks. initialize_properties
 * applies the theme, runs init_default_properties, and then sets captions, colours and the enabled
 * and visible flags of the controls. The three GX…4719 handlers each pass one attribute to a
 * procedure, store the result in the matching A-field, push it to the client with AssignAttri, and
 * write a response shaped as [[values],101]. The XC_ handlers reply the same way: XC_27 and XC_36
 * return computed values, XC_37 logs an insert, and XC_38 to XC_66 each compare an O-field with
 * its A-field and write an "UPD" entry through gravalog only when the two differ. Those comparison
 * handlers take no parameters, so the old and current values, A52UsbCod and AV75UsuCodCorr must
 * already be loaded on the instance before one of them is called.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Search;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the starting state of every control on the form: one caption, the text and background
      /// colours, and the Jsonclick, Enabled and Visible values of each field, button, prompt image
      /// and section. It has no inputs and returns nothing; its only effect is on the instance
      /// fields and the form.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         // The order matters. The theme is set first, then init_default_properties runs, and only
         // then do the explicit assignments below run. Any value that init_default_properties
         // gives to one of these members is replaced by the value set here.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Black text on a white background, written as 0xRRGGBB integers.
         Form.Textcolor = (int)(0X000000);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Leitores (Usuários da Biblioteca)" ;
         // Every Jsonclick starts as an empty string. Fields given Enabled = 0, such as these two
         // dates, are shown read-only, and Visible = 1 keeps them on screen.
         edtUsbDatUltI_Jsonclick = "";
         edtUsbDatUltI_Enabled = 0;
         edtUsbDatUltI_Visible = 1;
         edtUsbDatSusp_Jsonclick = "";
         edtUsbDatSusp_Enabled = 0;
         edtUsbDatSusp_Visible = 1;
         edtUsbNomCida_Jsonclick = "";
         edtUsbNomCida_Enabled = 1;
         edtUsbNomPais_Jsonclick = "";
         edtUsbNomPais_Enabled = 1;
         edtUsbDesUF_Jsonclick = "";
         edtUsbDesUF_Enabled = 1;
         edtUsbDscComp_Jsonclick = "";
         edtUsbDscComp_Enabled = 1;
         edtUsbNomBair_Jsonclick = "";
         edtUsbNomBair_Enabled = 1;
         edtUsbDesEnde_Jsonclick = "";
         edtUsbDesEnde_Enabled = 1;
         divTabledadosinvisiveis_Visible = 1;
         bttButton4_Visible = 1;
         bttBotaoapagar_Visible = 1;
         bttButton3_Visible = 1;
         bttButton6_Visible = 1;
         bttButton8_Visible = 1;
         bttButton10_Visible = 1;
         bttCarteirinha_Visible = 1;
         bttButton12_Visible = 1;
         bttButton13_Visible = 1;
         bttButton16_Visible = 1;
         bttButton22_Visible = 1;
         bttButton24_Visible = 1;
         bttButton25_Visible = 1;
         bttButton39_Visible = 1;
         bttButton40_Visible = 1;
         // UsbDatAtua is read-only, while the renewal and registration dates set next to it stay
         // editable.
         edtUsbDatAtua_Jsonclick = "";
         edtUsbDatAtua_Enabled = 0;
         edtUsbDatReno_Jsonclick = "";
         edtUsbDatReno_Enabled = 1;
         edtUsbDatCada_Jsonclick = "";
         edtUsbDatCada_Enabled = 1;
         edtUsbDesLoca_Jsonclick = "";
         edtUsbDesLoca_Enabled = 1;
         edtUsbNroRama_Jsonclick = "";
         edtUsbNroRama_Enabled = 1;
         edtUsbNroFonT_Jsonclick = "";
         edtUsbNroFonT_Enabled = 1;
         // SltNom, LtrNom and TiuDes are each a read-only description placed next to an editable
         // code field. Each also has a visible prompt image whose Link starts empty.
         edtSltNom_Jsonclick = "";
         edtSltNom_Enabled = 0;
         imgprompt_55_Visible = 1;
         imgprompt_55_Link = "";
         edtSltNro_Jsonclick = "";
         edtSltNro_Enabled = 1;
         // The code fields for sector, workplace and PIS get their captions here in code, not from
         // defaults.
         edtSltNro_Caption = "Setor";
         edtLtrNom_Jsonclick = "";
         edtLtrNom_Enabled = 0;
         imgprompt_54_Visible = 1;
         imgprompt_54_Link = "";
         edtLtrNro_Jsonclick = "";
         edtLtrNro_Enabled = 1;
         edtLtrNro_Caption = "Local de trabalho";
         divTablelocaltrabalho_Visible = 1;
         // Each section toggle button starts with the "Button" class and is visible. Its section
         // div (address, workplace, personal information) also starts visible, so every section
         // opens expanded.
         bttLocaltrabalhotoggle_Class = "Button";
         bttLocaltrabalhotoggle_Caption = "Local de Trabalho";
         bttLocaltrabalhotoggle_Visible = 1;
         edtavScrnompais_Jsonclick = "";
         edtavScrnompais_Enabled = 1;
         edtavScrdesuf_Jsonclick = "";
         edtavScrdesuf_Enabled = 1;
         edtavScrnomcidade_Jsonclick = "";
         edtavScrnomcidade_Enabled = 1;
         edtavScrnombairro_Jsonclick = "";
         edtavScrnombairro_Enabled = 1;
         edtavScrusbdsccomplemento_Jsonclick = "";
         edtavScrusbdsccomplemento_Enabled = 1;
         edtavScrdesendereco_Jsonclick = "";
         edtavScrdesendereco_Enabled = 1;
         imgImagebuscacep_Visible = 1;
         edtUsbNroCep_Jsonclick = "";
         edtUsbNroCep_Enabled = 1;
         divTableendereco_Visible = 1;
         bttEnderecotoggle_Class = "Button";
         bttEnderecotoggle_Visible = 1;
         edtUsbNroCelu_Jsonclick = "";
         edtUsbNroCelu_Enabled = 1;
         edtUsbNroFone_Jsonclick = "";
         edtUsbNroFone_Enabled = 1;
         edtUsbDesObse_Jsonclick = "";
         edtUsbDesObse_Enabled = 1;
         edtUsbNroPIS_Jsonclick = "";
         edtUsbNroPIS_Enabled = 1;
         edtUsbNroPIS_Caption = "PIS";
         edtUsbDscEdit_Jsonclick = "";
         // UsbDscEdit is read-only because GX3ASAUSBDSCEDIT4719 fills it from the CPF, not from
         // user input.
         edtUsbDscEdit_Enabled = 0;
         edtUsbNroCPF_Jsonclick = "";
         edtUsbNroCPF_Enabled = 1;
         edtUsbDscOrga_Jsonclick = "";
         edtUsbDscOrga_Enabled = 1;
         edtUsbNroIden_Jsonclick = "";
         edtUsbNroIden_Enabled = 1;
         edtUsbDatNasc_Jsonclick = "";
         edtUsbDatNasc_Enabled = 1;
         edtUsbNomConj_Jsonclick = "";
         edtUsbNomConj_Enabled = 1;
         edtUsbNomMae_Jsonclick = "";
         edtUsbNomMae_Enabled = 1;
         edtUsbNomPai_Jsonclick = "";
         edtUsbNomPai_Enabled = 1;
         edtUsbNomFoto_Jsonclick = "";
         edtUsbNomFoto_Enabled = 1;
         divTableinformacoespessoais_Visible = 1;
         bttInformacoespessoaistoggle_Class = "Button";
         bttInformacoespessoaistoggle_Tooltiptext = "Campos para informações pessoais";
         bttInformacoespessoaistoggle_Visible = 1;
         // The photo image is shown but disabled, and its alternate text starts empty.
         imgavFotobitmap_Enabled = 0;
         imgavFotobitmap_Visible = 1;
         imgavFotobitmap_Alternatetext = "";
         lblQtdvinculos_Caption = "Quantidade de vínculos do leitor";
         cmbUsbIndAtiv_Jsonclick = "";
         // The two combo boxes, UsbIndAtiv and UsbIndSexo, set Enabled on the control object
         // itself instead of through a separate _Enabled field.
         cmbUsbIndAtiv.Enabled = 1;
         edtUsbDatVali_Jsonclick = "";
         edtUsbDatVali_Enabled = 1;
         edtTiuDes_Jsonclick = "";
         edtTiuDes_Enabled = 0;
         imgprompt_51_Visible = 1;
         imgprompt_51_Link = "";
         edtTiuCod_Jsonclick = "";
         edtTiuCod_Enabled = 1;
         edtUsbTurma_Jsonclick = "";
         edtUsbTurma_Enabled = 1;
         imgprompt_53_Visible = 1;
         imgprompt_53_Link = "";
         edtSetCod_Jsonclick = "";
         edtSetCod_Enabled = 1;
         // UsbValEmai is read-only; GX1ASAUSBVALEMAI4719 supplies its value.
         edtUsbValEmai_Enabled = 0;
         edtUsbEndElet_Jsonclick = "";
         edtUsbEndElet_Enabled = 1;
         cmbUsbIndSexo_Jsonclick = "";
         cmbUsbIndSexo.Enabled = 1;
         edtUsbNom_Jsonclick = "";
         edtUsbNom_Enabled = 1;
         edtUsbCod_Jsonclick = "";
         // The reader code field is read-only. XC_36_4719 can assign A52UsbCod on the server
         // instead.
         edtUsbCod_Enabled = 0;
         // The four message labels start visible, and each caption repeats the label's own name.
         lblMsgsuspenso_Caption = "MsgSuspenso";
         lblMsgsuspenso_Visible = 1;
         lblMsgmultas_Caption = "MsgMultas";
         lblMsgmultas_Visible = 1;
         lblMsgemprestimos_Caption = "MsgEmprestimos";
         lblMsgemprestimos_Visible = 1;
         lblMsgreservas_Caption = "MsgReservas";
         lblMsgreservas_Visible = 1;
         bttButton1_Visible = 1;
         bttButton42_Visible = 1;
         bttButton26_Visible = 1;
         bttButton2_Visible = 1;
         bttButton27_Visible = 1;
         bttButton28_Visible = 1;
         bttButton29_Visible = 1;
         bttButton30_Visible = 1;
         bttButton31_Visible = 1;
         bttButton32_Visible = 1;
         bttButton33_Visible = 1;
         // In this block of header buttons, Button34 and the refresh button are the only ones that
         // also set Enabled; the others set only Visible.
         bttButton34_Enabled = 1;
         bttButton34_Visible = 1;
         bttButton35_Visible = 1;
         bttButton36_Visible = 1;
         bttButton37_Visible = 1;
         bttButton38_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax handler that derives A1273UsbValEmai from the reader code. It runs the procedure,
      /// keeps the result on the instance, mirrors it to the client, and answers with a
      /// single-value array.
      /// </summary>
      protected void GX1ASAUSBVALEMAI4719( string A52UsbCod )
      {
         GXt_char1 = A1273UsbValEmai;
         // The procedure returns its text through the out argument into the temp GXt_char1, which
         // the next line copies into the field.
         new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
         A1273UsbValEmai = GXt_char1;
         // AssignAttri pushes the new value to the client-side attribute of the same name, so the
         // read-only field shows it.
         AssignAttri("", false, "A1273UsbValEmai", A1273UsbValEmai);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1273UsbValEmai))+"\"");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      /// <summary>
      /// Ajax handler that fills A1098UsbDscEdit from the numeric CPF through
      /// identificaeditacpfoucnpj. It uses the same store, AssignAttri and [["value"],101] response
      /// steps as the e-mail handler above.
      /// </summary>
      protected void GX3ASAUSBDSCEDIT4719( long A58UsbNroCPF )
      {
         GXt_char1 = A1098UsbDscEdit;
         // The CPF is passed as a long, so any leading zeros the user typed are not part of the
         // value that reaches the procedure.
         new identificaeditacpfoucnpj(context ).execute(  A58UsbNroCPF, out  GXt_char1) ;
         A1098UsbDscEdit = GXt_char1;
         AssignAttri("", false, "A1098UsbDscEdit", A1098UsbDscEdit);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1098UsbDscEdit))+"\"");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      /// <summary>
      /// Ajax handler that builds A56UsbNomSemA from the reader's name. The literal 35 is passed to
      /// garnorex016 together with the name, and the result is what the duplicate check in XC_27_4719
      /// receives.
      /// </summary>
      protected void GX4ASAUSBNOMSEMA4719( string A888UsbNom )
      {
         GXt_char1 = A56UsbNomSemA;
         // The result comes back through the GXt_char1 temp shared with the other two GX handlers,
         // and is then copied into A56UsbNomSemA and sent to the client.
         new garnorex016(context ).execute(  A888UsbNom,  35, out  GXt_char1) ;
         A56UsbNomSemA = GXt_char1;
         AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A56UsbNomSemA))+"\"");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      /// <summary>
      /// Duplicate-reader check. It sends the code, the name from A56UsbNomSemA and the CPF to
      /// garnorex368, which returns a flag and a message. Both values go back to the client, in the
      /// order flag then message, inside one inner array.
      /// </summary>
      protected void XC_27_4719( string A52UsbCod ,
                                 string A56UsbNomSemA ,
                                 long A58UsbNroCPF )
      {
         // Both out values land in instance fields (AV34IndOk and AV47MsgDuplicidade), so they
         // stay on the instance after the reply has been sent.
         new garnorex368(context ).execute(  A52UsbCod,  A56UsbNomSemA,  A58UsbNroCPF, out  AV34IndOk, out  AV47MsgDuplicidade) ;
         AssignAttri("", false, "AV34IndOk", AV34IndOk);
         AssignAttri("", false, "AV47MsgDuplicidade", AV47MsgDuplicidade);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // The trailing comma joins the two values inside one inner array. For example, a flag "N"
         // and a message "Já existe" give [["N","Já existe"],101]; each value is right-trimmed and
         // escaped before it is written.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV34IndOk))+"\""+",");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV47MsgDuplicidade))+"\"");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      /// <summary>
      /// Ajax handler for the reader code. It asks retornaproximocodigoleitor for a new code only
      /// when the setting passed in is "S". In every case it returns whatever A52UsbCod then holds.
      /// </summary>
      protected void XC_36_4719( string AV55ParIndNumeracaoSequencialLeitor )
      {
         // The test passes only when StrCmp returns 0 against "S". For any other setting, for
         // example "N" or an empty string, no procedure runs and the code already stored in
         // A52UsbCod is returned unchanged.
         if ( StringUtil.StrCmp(AV55ParIndNumeracaoSequencialLeitor, "S") == 0 )
         {
            new retornaproximocodigoleitor(context ).execute(  out  A52UsbCod) ;
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
         }
         // The response is written whether or not a new code was generated, so the client always
         // receives [["<code>"],101].
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A52UsbCod))+"\"");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      /// <summary>
      /// Logs the insertion of a reader. Unlike the update handlers below, it takes the reader code
      /// and the acting user as parameters rather than reading them from fields.
      /// </summary>
      protected void XC_37_4719( string A52UsbCod ,
                                 string AV75UsuCodCorr )
      {
         // The gravalog arguments are, in order: "M", the reader code, 0, the user, the action
         // "INS" and a fixed text. The update handlers use the same layout with "UPD" and a built
         // text.
         new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "INS",  "Inseriu leitor") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // There is nothing to return, so the inner array is empty and the reply is [[],101].
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      /// <summary>
      /// Template for every XC_ handler from here to the end of the file. It compares the old value
      /// held in an O-field with the current value in the matching A-field, and writes one log
      /// entry only when the two differ. It answers [[],101] either way.
      /// </summary>
      protected void XC_38_4719( )
      {
         // This is a string comparison with StrCmp, so only a nonzero result counts as a change.
         // If the old and new types are equal, nothing is logged.
         if ( StringUtil.StrCmp(O51TiuCod, A51TiuCod) != 0 )
         {
            // The text reads "label: old para new". For example, a change of type from "A" to "B"
            // logs "Tipo de leitor: A para B". The reader is taken from A52UsbCod and the user
            // from AV75UsuCodCorr, both read from fields.
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Tipo de leitor: "+O51TiuCod+" para "+A51TiuCod) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_39_4719( )
      {
         if ( StringUtil.StrCmp(O888UsbNom, A888UsbNom) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Nome: "+O888UsbNom+" para "+A888UsbNom) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_40_4719( )
      {
         // Dates are compared with the != operator rather than StrCmp. Both sides are formatted
         // with DToC using the format argument 2 and "/" as the separator, and the formatting
         // applies only to the log text.
         if ( O996UsbDatVali != A996UsbDatVali )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Validade: "+context.localUtil.DToC( O996UsbDatVali, 2, "/")+" para "+context.localUtil.DToC( A996UsbDatVali, 2, "/")) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_41_4719( )
      {
         if ( StringUtil.StrCmp(O1004UsbIndAtiv, A1004UsbIndAtiv) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Indicador de leitor ativo: "+O1004UsbIndAtiv+" para "+A1004UsbIndAtiv) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_42_4719( )
      {
         // The comparison uses the untrimmed values. Trim is applied only when the e-mail text is
         // built for the log.
         if ( StringUtil.StrCmp(O1003UsbEndElet, A1003UsbEndElet) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "E-mail: "+StringUtil.Trim( O1003UsbEndElet)+" para "+StringUtil.Trim( A1003UsbEndElet)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_43_4719( )
      {
         // Numeric codes are compared as numbers. StringUtil.Str converts each one to text 10
         // characters long with 0 decimals before it goes into the message. For example, a change
         // from 3 to 7 is written as the two formatted numbers joined by " para ".
         if ( O53SetCod != A53SetCod )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Unidade depositária: "+StringUtil.Str( (decimal)(O53SetCod), 10, 0)+" para "+StringUtil.Str( (decimal)(A53SetCod), 10, 0)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_44_4719( )
      {
         if ( StringUtil.StrCmp(O997UsbDesEnde, A997UsbDesEnde) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Endereço: "+O997UsbDesEnde+" para "+A997UsbDesEnde) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_45_4719( )
      {
         if ( StringUtil.StrCmp(O1019UsbTurma, A1019UsbTurma) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Turma: "+O1019UsbTurma+" para "+A1019UsbTurma) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_46_4719( )
      {
         // The CPF is numeric and is formatted with width 15 instead of the width 10 used for the
         // setor, workplace and sector codes.
         if ( O58UsbNroCPF != A58UsbNroCPF )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "CPF: "+StringUtil.Str( (decimal)(O58UsbNroCPF), 15, 0)+" para "+StringUtil.Str( (decimal)(A58UsbNroCPF), 15, 0)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_47_4719( )
      {
         if ( StringUtil.StrCmp(O1005UsbIndSexo, A1005UsbIndSexo) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Sexo: "+O1005UsbIndSexo+" para "+A1005UsbIndSexo) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_48_4719( )
      {
         if ( StringUtil.StrCmp(O1008UsbNomFoto, A1008UsbNomFoto) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Nome foto: "+O1008UsbNomFoto+" para "+A1008UsbNomFoto) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_49_4719( )
      {
         if ( StringUtil.StrCmp(O1095UsbNomPai, A1095UsbNomPai) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Pai: "+O1095UsbNomPai+" para "+A1095UsbNomPai) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_50_4719( )
      {
         if ( StringUtil.StrCmp(O1096UsbNomMae, A1096UsbNomMae) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Mãe: "+O1096UsbNomMae+" para "+A1096UsbNomMae) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_51_4719( )
      {
         if ( StringUtil.StrCmp(O1097UsbNomConj, A1097UsbNomConj) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Cônjuge: "+O1097UsbNomConj+" para "+A1097UsbNomConj) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_52_4719( )
      {
         // The birth date follows the same date path as the validity date: a != comparison, then
         // DToC with format 2 and "/" for the log text.
         if ( O992UsbDatNasc != A992UsbDatNasc )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Nascimento: "+context.localUtil.DToC( O992UsbDatNasc, 2, "/")+" para "+context.localUtil.DToC( A992UsbDatNasc, 2, "/")) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_53_4719( )
      {
         if ( StringUtil.StrCmp(O1015UsbNroIden, A1015UsbNroIden) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "RG: "+O1015UsbNroIden+" para "+A1015UsbNroIden) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_54_4719( )
      {
         if ( StringUtil.StrCmp(O1002UsbDscOrga, A1002UsbDscOrga) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Órgão expedidor: "+O1002UsbDscOrga+" para "+A1002UsbDscOrga) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_55_4719( )
      {
         if ( StringUtil.StrCmp(O1016UsbNroPIS, A1016UsbNroPIS) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "PIS: "+O1016UsbNroPIS+" para "+A1016UsbNroPIS) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_56_4719( )
      {
         if ( StringUtil.StrCmp(O999UsbDesObse, A999UsbDesObse) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Observações: "+O999UsbDesObse+" para "+A999UsbDesObse) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_57_4719( )
      {
         if ( StringUtil.StrCmp(O1013UsbNroFone, A1013UsbNroFone) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Fone: "+O1013UsbNroFone+" para "+A1013UsbNroFone) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_58_4719( )
      {
         if ( StringUtil.StrCmp(O1010UsbNroCelu, A1010UsbNroCelu) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Celular: "+O1010UsbNroCelu+" para "+A1010UsbNroCelu) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_59_4719( )
      {
         // The CEP is compared and logged as text, so its stored form, including any separators or
         // spaces, appears in the message exactly as it is.
         if ( StringUtil.StrCmp(O1011UsbNroCep, A1011UsbNroCep) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "CEP: "+O1011UsbNroCep+" para "+A1011UsbNroCep) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_60_4719( )
      {
         if ( StringUtil.StrCmp(O1006UsbNomBair, A1006UsbNomBair) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Bairro: "+O1006UsbNomBair+" para "+A1006UsbNomBair) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_61_4719( )
      {
         if ( StringUtil.StrCmp(O1094UsbDscComp, A1094UsbDscComp) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Complemento: "+O1094UsbDscComp+" para "+A1094UsbDscComp) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_62_4719( )
      {
         if ( StringUtil.StrCmp(O1007UsbNomCida, A1007UsbNomCida) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Cidade: "+O1007UsbNomCida+" para "+A1007UsbNomCida) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_63_4719( )
      {
         if ( StringUtil.StrCmp(O1001UsbDesUF, A1001UsbDesUF) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "UF: "+O1001UsbDesUF+" para "+A1001UsbDesUF) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_64_4719( )
      {
         if ( StringUtil.StrCmp(O1009UsbNomPais, A1009UsbNomPais) != 0 )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "País: "+O1009UsbNomPais+" para "+A1009UsbNomPais) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_65_4719( )
      {
         // The workplace number is compared as a number and formatted with Str at width 10 and 0
         // decimals, the same way as the setor and sector codes.
         if ( O54LtrNro != A54LtrNro )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Local trabalho: "+StringUtil.Str( (decimal)(O54LtrNro), 10, 0)+" para "+StringUtil.Str( (decimal)(A54LtrNro), 10, 0)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

      protected void XC_66_4719( )
      {
         // The sector is the last field checked this way. Like every handler above, it writes the
         // empty [[],101] reply whether or not a log entry was made.
         if ( O55SltNro != A55SltNro )
         {
            new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Setor: "+StringUtil.Str( (decimal)(O55SltNro), 10, 0)+" para "+StringUtil.Str( (decimal)(A55SltNro), 10, 0)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]") ;
         bool  sendComma = false ;
         AddString( ",");
         AddString( "101");
         AddString( "]") ;
      }

   }

}
