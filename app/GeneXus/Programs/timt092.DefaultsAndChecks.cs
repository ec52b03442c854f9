/*
 * Holds the record defaults, control setup and change checks for the form that configures an
 * external application integration. InitializeNonKey3W121 puts every non-key attribute (A fields)
 * back to its default, sets its null flag (n fields) and pushes it to the client with AssignAttri.
 * It then copies the defaults into the O fields and clears the Z fields. StandaloneModalInsert
 * copies the i fields into the four indicator attributes when inserting. The XC_ handlers compare
 * each O copy with the current A value and call gravalog with an "UPD" entry when they differ.
 * Every XC_ handler then writes the same short response body.
 */
using System;
using System.Web.UI;

using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webpanels;
using System.Web;


 

namespace GeneXus.Programs {
   public partial class timt092 : GXDataArea
      , System.Web.SessionState.IRequiresSessionState
      
   {
      /// <summary>
      /// Resets every non-key attribute. For each attribute it sets the value, sets the null flag
      /// and calls AssignAttri so the client field matches. Where the code recomputes the null
      /// flag, it does so from the value it just set. It then copies the defaults into the O fields
      /// and clears the Z fields, so the two sets start from a known state.
      /// </summary>
      protected void InitializeNonKey3W121( )
      {
         // A1076IaeCampo1L is reset and marked not null, but unlike most fields its null flag is
         // not recomputed from the value afterwards.
         A1076IaeCampo1L = "";
         n1076IaeCampo1L = false;
         AssignAttri("", false, "A1076IaeCampo1L", A1076IaeCampo1L);
         A1067IaeNomApli = "";
         n1067IaeNomApli = false;
         AssignAttri("", false, "A1067IaeNomApli", A1067IaeNomApli);
         // The null flag is rebuilt from the right-trimmed value. Tracing it: "" is trimmed to "",
         // IsNullOrEmpty returns true, and n1067IaeNomApli becomes true. Any value made only of
         // trailing spaces would also count as null.
         n1067IaeNomApli = (String.IsNullOrEmpty(StringUtil.RTrim( A1067IaeNomApli)) ? true : false);
         A1068IaeNomServ = "";
         n1068IaeNomServ = false;
         AssignAttri("", false, "A1068IaeNomServ", A1068IaeNomServ);
         n1068IaeNomServ = (String.IsNullOrEmpty(StringUtil.RTrim( A1068IaeNomServ)) ? true : false);
         A1069IaeNroPort = 0;
         n1069IaeNroPort = false;
         // LTrimStr formats the number with 5 digits and no decimals, then trims the left. With
         // the default 0 the client receives "0".
         AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0));
         // For the numeric port, zero is what counts as null. A port of 0 sets n1069IaeNroPort to
         // true, and any other number leaves it false.
         n1069IaeNroPort = ((0==A1069IaeNroPort) ? true : false);
         A1070IaeValBase = "";
         n1070IaeValBase = false;
         AssignAttri("", false, "A1070IaeValBase", A1070IaeValBase);
         n1070IaeValBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1070IaeValBase)) ? true : false);
         A1073IaeCodUsua = "";
         n1073IaeCodUsua = false;
         AssignAttri("", false, "A1073IaeCodUsua", A1073IaeCodUsua);
         n1073IaeCodUsua = (String.IsNullOrEmpty(StringUtil.RTrim( A1073IaeCodUsua)) ? true : false);
         A1074IaeValSenh = "";
         n1074IaeValSenh = false;
         AssignAttri("", false, "A1074IaeValSenh", A1074IaeValSenh);
         n1074IaeValSenh = (String.IsNullOrEmpty(StringUtil.RTrim( A1074IaeValSenh)) ? true : false);
         A1075IaeTipMeto = "";
         n1075IaeTipMeto = false;
         AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
         n1075IaeTipMeto = (String.IsNullOrEmpty(StringUtil.RTrim( A1075IaeTipMeto)) ? true : false);
         A1077IaeCampo2L = "";
         n1077IaeCampo2L = false;
         AssignAttri("", false, "A1077IaeCampo2L", A1077IaeCampo2L);
         n1077IaeCampo2L = (String.IsNullOrEmpty(StringUtil.RTrim( A1077IaeCampo2L)) ? true : false);
         A1167IaeDscIden = "";
         n1167IaeDscIden = false;
         AssignAttri("", false, "A1167IaeDscIden", A1167IaeDscIden);
         n1167IaeDscIden = (String.IsNullOrEmpty(StringUtil.RTrim( A1167IaeDscIden)) ? true : false);
         A1168IaeInd3Liv = "";
         n1168IaeInd3Liv = false;
         AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
         n1168IaeInd3Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1168IaeInd3Liv)) ? true : false);
         // A1169IaeInd4Liv is set to empty and flagged not null, with no recompute of the flag
         // from its value.
         A1169IaeInd4Liv = "";
         n1169IaeInd4Liv = false;
         AssignAttri("", false, "A1169IaeInd4Liv", A1169IaeInd4Liv);
         // A1289IaeDscEnde is reset and sent to the client, but this method does not touch its
         // null flag.
         A1289IaeDscEnde = "";
         AssignAttri("", false, "A1289IaeDscEnde", A1289IaeDscEnde);
         // The four indicator attributes default to "N", not to an empty string. Their null flags
         // stay false because no emptiness check follows.
         A1071IaeIndProt = "N";
         n1071IaeIndProt = false;
         AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
         A1072IaeIndRequ = "N";
         n1072IaeIndRequ = false;
         AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
         A1078IaeInd1Liv = "N";
         n1078IaeInd1Liv = false;
         AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
         A1079IaeInd2Liv = "N";
         n1079IaeInd2Liv = false;
         AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
         // Copies the fresh defaults into the O fields, which the XC_ handlers use as the
         // comparison baseline. Each block also sets its n flag back to false. After this method,
         // fields such as A1067IaeNomApli are flagged not null even though they are empty.
         O1067IaeNomApli = A1067IaeNomApli;
         n1067IaeNomApli = false;
         AssignAttri("", false, "A1067IaeNomApli", A1067IaeNomApli);
         O1167IaeDscIden = A1167IaeDscIden;
         n1167IaeDscIden = false;
         AssignAttri("", false, "A1167IaeDscIden", A1167IaeDscIden);
         O1068IaeNomServ = A1068IaeNomServ;
         n1068IaeNomServ = false;
         AssignAttri("", false, "A1068IaeNomServ", A1068IaeNomServ);
         // The port is copied and re-sent in the same 5-digit format used above. No O copy is made
         // here for A1076IaeCampo1L, A1169IaeInd4Liv or A1289IaeDscEnde.
         O1069IaeNroPort = A1069IaeNroPort;
         n1069IaeNroPort = false;
         AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0));
         O1070IaeValBase = A1070IaeValBase;
         n1070IaeValBase = false;
         AssignAttri("", false, "A1070IaeValBase", A1070IaeValBase);
         O1071IaeIndProt = A1071IaeIndProt;
         n1071IaeIndProt = false;
         AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
         O1072IaeIndRequ = A1072IaeIndRequ;
         n1072IaeIndRequ = false;
         AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
         O1073IaeCodUsua = A1073IaeCodUsua;
         n1073IaeCodUsua = false;
         AssignAttri("", false, "A1073IaeCodUsua", A1073IaeCodUsua);
         O1074IaeValSenh = A1074IaeValSenh;
         n1074IaeValSenh = false;
         AssignAttri("", false, "A1074IaeValSenh", A1074IaeValSenh);
         O1075IaeTipMeto = A1075IaeTipMeto;
         n1075IaeTipMeto = false;
         AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
         O1078IaeInd1Liv = A1078IaeInd1Liv;
         n1078IaeInd1Liv = false;
         AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
         O1079IaeInd2Liv = A1079IaeInd2Liv;
         n1079IaeInd2Liv = false;
         AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
         O1168IaeInd3Liv = A1168IaeInd3Liv;
         n1168IaeInd3Liv = false;
         AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
         O1077IaeCampo2L = A1077IaeCampo2L;
         n1077IaeCampo2L = false;
         AssignAttri("", false, "A1077IaeCampo2L", A1077IaeCampo2L);
         // Clears every Z field. The indicator Z fields get "" rather than "N", so they do not
         // match the A defaults set above.
         Z1076IaeCampo1L = "";
         Z1067IaeNomApli = "";
         Z1068IaeNomServ = "";
         Z1069IaeNroPort = 0;
         Z1070IaeValBase = "";
         Z1071IaeIndProt = "";
         Z1072IaeIndRequ = "";
         Z1073IaeCodUsua = "";
         Z1074IaeValSenh = "";
         Z1075IaeTipMeto = "";
         Z1077IaeCampo2L = "";
         Z1078IaeInd1Liv = "";
         Z1079IaeInd2Liv = "";
         Z1167IaeDscIden = "";
         Z1168IaeInd3Liv = "";
         Z1169IaeInd4Liv = "";
         Z1289IaeDscEnde = "";
      }

      /// <summary>
      /// The full reset only calls InitializeNonKey3W121, so it resets the same attributes as that
      /// method.
      /// </summary>
      protected void InitAll3W121( )
      {
         InitializeNonKey3W121( ) ;
      }

      /// <summary>
      /// Applies insert-mode defaults to the four indicator attributes from their i-prefixed
      /// fields. It clears each null flag and syncs each value to the client. It does not touch the
      /// O copies, so it can leave an attribute different from its O copy.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1071IaeIndProt = i1071IaeIndProt;
         n1071IaeIndProt = false;
         AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
         A1072IaeIndRequ = i1072IaeIndRequ;
         n1072IaeIndRequ = false;
         AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
         A1078IaeInd1Liv = i1078IaeInd1Liv;
         n1078IaeInd1Liv = false;
         AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
         A1079IaeInd2Liv = i1079IaeInd2Liv;
         n1079IaeInd2Liv = false;
         AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
      }

      /// <summary>
      /// Adds the current theme's stylesheet, with the cache token as its query string. It then
      /// registers each script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // The collection is read with 1-based indexes, so the loop runs from 1 to Count. An empty
         // list adds nothing. Each path is right-trimmed and sent with the same fixed query
         // string.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441713143963", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Registers the Portuguese message script with the cache token and the page script with a
      /// fixed query string. Both calls pass false for the third argument, unlike the define_styles
      /// loop.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt092.js", "?202441713143963", false, true);
      }

      /// <summary>
      /// Gives each control the uppercase internal name under which it is addressed on the page.
      /// The same names appear in the AssignAttri-style updates and the client script.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttBtndeletar_Internalname = "BTNDELETAR";
         bttOaiconexao_Internalname = "OAICONEXAO";
         bttOaiautenticacao_Internalname = "OAIAUTENTICACAO";
         bttBotaocarga_Internalname = "BOTAOCARGA";
         bttButton3_Internalname = "BUTTON3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtIaeTipInte_Internalname = "IAETIPINTE";
         edtIaeDscTipo_Internalname = "IAEDSCTIPO";
         tblTable1_Internalname = "TABLE1";
         edtIaeNomApli_Internalname = "IAENOMAPLI";
         edtIaeDscIden_Internalname = "IAEDSCIDEN";
         edtIaeNomServ_Internalname = "IAENOMSERV";
         edtIaeNroPort_Internalname = "IAENROPORT";
         edtIaeValBase_Internalname = "IAEVALBASE";
         radIaeIndProt_Internalname = "IAEINDPROT";
         radIaeIndRequ_Internalname = "IAEINDREQU";
         edtIaeCodUsua_Internalname = "IAECODUSUA";
         edtIaeValSenh_Internalname = "IAEVALSENH";
         cmbIaeTipMeto_Internalname = "IAETIPMETO";
         cmbIaeInd1Liv_Internalname = "IAEIND1LIV";
         edtIaeInd2Liv_Internalname = "IAEIND2LIV";
         cmbIaeInd3Liv_Internalname = "IAEIND3LIV";
         // This combo box name has the "v" prefix and belongs to a variable (cmbav) rather than to
         // a record attribute.
         cmbavScrindpermitebaixabiblioteca_Internalname = "vSCRINDPERMITEBAIXABIBLIOTECA";
         edtIaeCampo2L_Internalname = "IAECAMPO2L";
         divTable2_Internalname = "TABLE2";
         divTable3_Internalname = "TABLE3";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the default theme first, then the internal names, so the controls set up below are
      /// already named. It then assigns the form caption and colors and sets each control's
      /// caption, enabled state, visibility and empty Jsonclick handler.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF sets the form background to white. The text color stays 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Integração com aplicações externas";
         edtIaeCampo2L_Jsonclick = "";
         edtIaeCampo2L_Enabled = 1;
         // Several captions in this method label fields by their use on screen rather than their
         // attribute names. The ind2, ind3 and method fields are all captioned "Campo sem uso
         // nesta integração".
         edtIaeCampo2L_Caption = "Endereço de consulta web";
         edtIaeCampo2L_Visible = 1;
         cmbavScrindpermitebaixabiblioteca_Jsonclick = "";
         cmbavScrindpermitebaixabiblioteca.Enabled = 1;
         cmbavScrindpermitebaixabiblioteca.Caption = "Permite baixar na biblioteca";
         cmbavScrindpermitebaixabiblioteca.Visible = 1;
         cmbIaeInd3Liv_Jsonclick = "";
         cmbIaeInd3Liv.Enabled = 1;
         cmbIaeInd3Liv.Caption = "Campo sem uso nesta integração";
         edtIaeInd2Liv_Jsonclick = "";
         edtIaeInd2Liv_Enabled = 1;
         edtIaeInd2Liv_Caption = "Campo sem uso nesta integração";
         edtIaeInd2Liv_Visible = 1;
         cmbIaeInd1Liv_Jsonclick = "";
         cmbIaeInd1Liv.Enabled = 1;
         cmbIaeInd1Liv.Caption = "Debugar";
         cmbIaeTipMeto_Jsonclick = "";
         cmbIaeTipMeto.Enabled = 1;
         cmbIaeTipMeto.Caption = "Campo sem uso nesta integração";
         cmbIaeTipMeto.Visible = 1;
         edtIaeValSenh_Jsonclick = "";
         // The password field gets Ispassword -1 while the user field below gets 0. The two text
         // boxes differ only in this setting.
         edtIaeValSenh_Ispassword = -1;
         edtIaeValSenh_Enabled = 1;
         edtIaeValSenh_Caption = "Senha";
         edtIaeValSenh_Visible = 1;
         edtIaeCodUsua_Jsonclick = "";
         edtIaeCodUsua_Ispassword = 0;
         edtIaeCodUsua_Enabled = 1;
         edtIaeCodUsua_Caption = "Usuário";
         edtIaeCodUsua_Visible = 1;
         radIaeIndRequ_Jsonclick = "";
         radIaeIndRequ.Enabled = 1;
         radIaeIndRequ.Visible = 1;
         radIaeIndProt_Jsonclick = "";
         radIaeIndProt.Enabled = 1;
         radIaeIndProt.Visible = 1;
         edtIaeValBase_Jsonclick = "";
         edtIaeValBase_Enabled = 1;
         edtIaeValBase_Caption = "Base URL / Domínio";
         edtIaeValBase_Visible = 1;
         edtIaeNroPort_Jsonclick = "";
         edtIaeNroPort_Enabled = 1;
         edtIaeNroPort_Caption = "Porta";
         edtIaeNroPort_Visible = 1;
         edtIaeNomServ_Jsonclick = "";
         edtIaeNomServ_Enabled = 1;
         edtIaeNomServ_Caption = "Servidor";
         edtIaeDscIden_Jsonclick = "";
         edtIaeDscIden_Enabled = 1;
         edtIaeDscIden_Caption = "Identificação";
         edtIaeNomApli_Jsonclick = "";
         edtIaeNomApli_Enabled = 1;
         edtIaeDscTipo_Jsonclick = "";
         // The type code and type description fields start disabled (Enabled 0). This is the only
         // pair of input fields here set up as read-only.
         edtIaeDscTipo_Enabled = 0;
         edtIaeTipInte_Jsonclick = "";
         edtIaeTipInte_Enabled = 0;
         bttButton3_Visible = 1;
         bttBotaocarga_Enabled = 1;
         bttBotaocarga_Visible = 1;
         bttOaiautenticacao_Visible = 1;
         bttOaiconexao_Visible = 1;
         bttBtndeletar_Enabled = 1;
         bttBtndeletar_Visible = 1;
         bttButton2_Visible = 1;
         bttButton1_Enabled = 1;
         bttButton1_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         // Sets the message list display mode for this page to 1.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// No dynamic load actions are defined for this form.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs the preparagravacaotipodocumentobibliotecavirtual procedure with the given type code.
      /// It then writes the response built from the five AddString calls, "[[],101]", with no
      /// condition.
      /// </summary>
      protected void XC_9_3W121( short A290IaeTipInte )
      {
         // The procedure is created on the current context and runs before the response headers
         // are set.
         new preparagravacaotipodocumentobibliotecavirtual(context ).execute(  A290IaeTipInte) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Compares the saved application name with the current one, using StrCmp. A nonzero result
      /// means they differ, and then a log entry is written for the current type code and user. If
      /// InitializeNonKey3W121 was the last method to set the O copy and nothing has changed since,
      /// nothing is logged.
      /// </summary>
      protected void XC_10_3W121( )
      {
         if ( StringUtil.StrCmp(O1067IaeNomApli, A1067IaeNomApli) != 0 )
         {
            // Each log call passes AV23HstTipEntidade, an empty string, A290IaeTipInte,
            // AV11UsuCodCorr, the action "UPD" and a text ending in the trimmed new value.
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo nome aplicação para "+StringUtil.Trim( A1067IaeNomApli)) ;
         }
         // Whether or not a log entry was written, the handler sets the headers and returns
         // "[[],101]".
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the identification description, comparing its O and A values in the same
      /// way.
      /// </summary>
      protected void XC_11_3W121( )
      {
         if ( StringUtil.StrCmp(O1167IaeDscIden, A1167IaeDscIden) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo identificação para "+StringUtil.Trim( A1167IaeDscIden)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the server name when the saved and current strings differ.
      /// </summary>
      protected void XC_12_3W121( )
      {
         if ( StringUtil.StrCmp(O1068IaeNomServ, A1068IaeNomServ) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo servidor para "+StringUtil.Trim( A1068IaeNomServ)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The port is numeric, so it is compared directly instead of with StrCmp.
      /// </summary>
      protected void XC_13_3W121( )
      {
         if ( O1069IaeNroPort != A1069IaeNroPort )
         {
            // The new port is formatted with 5 digits and no decimals, then trimmed. For example,
            // 8080 becomes "8080" at the end of the message.
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo porta para "+StringUtil.Trim( StringUtil.Str( (decimal)(A1069IaeNroPort), 5, 0))) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the base URL or domain field when its O and A values differ.
      /// </summary>
      protected void XC_14_3W121( )
      {
         if ( StringUtil.StrCmp(O1070IaeValBase, A1070IaeValBase) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo base url / domínio para "+StringUtil.Trim( A1070IaeValBase)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the secure-protocol indicator, whose default is "N". A change from "N" to
      /// "S" would log the text ending in "S".
      /// </summary>
      protected void XC_15_3W121( )
      {
         if ( StringUtil.StrCmp(O1071IaeIndProt, A1071IaeIndProt) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo protocolo seguro para "+StringUtil.Trim( A1071IaeIndProt)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the requires-authentication indicator, which also defaults to "N".
      /// </summary>
      protected void XC_16_3W121( )
      {
         if ( StringUtil.StrCmp(O1072IaeIndRequ, A1072IaeIndRequ) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo requer autenticação para "+StringUtil.Trim( A1072IaeIndRequ)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the user code, putting the trimmed new value in the message.
      /// </summary>
      protected void XC_17_3W121( )
      {
         if ( StringUtil.StrCmp(O1073IaeCodUsua, A1073IaeCodUsua) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo usuário para "+StringUtil.Trim( A1073IaeCodUsua)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Checks the password field the same way as the others.
      /// </summary>
      protected void XC_18_3W121( )
      {
         if ( StringUtil.StrCmp(O1074IaeValSenh, A1074IaeValSenh) != 0 )
         {
            // For the password, the message only records that the field changed. The new value is
            // left out, unlike every other handler here.
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo senha") ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the method field, although its caption marks it as unused in this
      /// integration.
      /// </summary>
      protected void XC_19_3W121( )
      {
         if ( StringUtil.StrCmp(O1075IaeTipMeto, A1075IaeTipMeto) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo método autenticação para "+StringUtil.Trim( A1075IaeTipMeto)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the first indicator, whose on-screen caption is "Debugar".
      /// </summary>
      protected void XC_20_3W121( )
      {
         if ( StringUtil.StrCmp(O1078IaeInd1Liv, A1078IaeInd1Liv) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo debugar para "+StringUtil.Trim( A1078IaeInd1Liv)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the second indicator, using the label "livre2" in the message text.
      /// </summary>
      protected void XC_21_3W121( )
      {
         if ( StringUtil.StrCmp(O1079IaeInd2Liv, A1079IaeInd2Liv) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo livre2 para "+StringUtil.Trim( A1079IaeInd2Liv)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the third indicator, using the label "livre3" in the message text.
      /// </summary>
      protected void XC_22_3W121( )
      {
         if ( StringUtil.StrCmp(O1168IaeInd3Liv, A1168IaeInd3Liv) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo livre3 para "+StringUtil.Trim( A1168IaeInd3Liv)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Logs a change to the web lookup address field. This is the last of the handlers that share
      /// this compare, log and respond pattern.
      /// </summary>
      protected void XC_23_3W121( )
      {
         if ( StringUtil.StrCmp(O1077IaeCampo2L, A1077IaeCampo2L) != 0 )
         {
            new gravalog(context ).execute(  AV23HstTipEntidade,  "",  A290IaeTipInte,  AV11UsuCodCorr,  "UPD",  "Alterou campo endereço de consulta web para "+StringUtil.Trim( A1077IaeCampo2L)) ;
         }
         // Like the other handlers, it ends by setting the headers and returning "[[],101]",
         // whether or not anything was logged.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

   }
}
