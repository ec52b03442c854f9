/*
 * Part of the web form captioned "Documentos Formato Marc". It clears the form's non-key
 * attributes to their defaults and mirrors each one to the browser through the Ajax response. It
 * also sets control ids, initial visibility and enabled states, and registers the style sheets and
 * scripts. A group of XC_ handlers each run a server procedure, or pick a page to navigate to,
 * from the current document number. Each handler then answers with a small JavaScript array
 * literal. Which page the navigation handlers choose depends on TidIndModo and, for mode "N", on
 * AV77IndEstiloCatalogacao.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Link;
using GeneXus.Procedure;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public partial class timt051 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every non-key attribute and the two working variables back to an empty string or
      /// zero. Each new value is pushed with ajax_rsp_assign_attri so the browser fields show the
      /// cleared state. Numbers are first formatted with Str at the field's width and then LTrim'd
      /// to drop the padding. For example, DocNro 0 formatted at width 6 becomes a padded "0", and
      /// the client receives just "0".
      /// </summary>
      protected void InitializeNonKey3N5( )
      {
         AV17DocNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV17DocNro), 6, 0)));
         AV37DoeNroSeqAux = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37DoeNroSeqAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37DoeNroSeqAux), 4, 0)));
         A863TidCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
         A868TidDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
         A872TidIndNroT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
         A871TidIndModo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
         A1058TidTipAcer = "";
         // Attributes with an n-prefixed companion are nullable, and the companion flag tracks
         // whether the value counts as null.
         n1058TidTipAcer = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1058TidTipAcer", A1058TidTipAcer);
         A1066TidNroDocu = 0;
         n1066TidNroDocu = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1066TidNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A1066TidNroDocu), 7, 0)));
         A234DocCodAssu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
         A235DocCodAuto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
         A480IdiCod = "";
         n480IdiCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
         // Recomputes the null flag from the value just assigned, overriding the false set two
         // lines above. Since IdiCod is now "", RTrim yields an empty string and n480IdiCod ends
         // up true.
         n480IdiCod = (String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ? true : false);
         A482IdiDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
         A256DocNomL1Au = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A256DocNomL1Au", A256DocNomL1Au);
         A253DocNomAuto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A253DocNomAuto", A253DocNomAuto);
         A242DocDesL1Ti = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
         A240DocDesEqui = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240DocDesEqui", A240DocDesEqui);
         A249DocDesTitu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249DocDesTitu", A249DocDesTitu);
         A652PerNro = 0;
         n652PerNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         A643PerDesLong = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
         A239DocDesEdic = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239DocDesEdic", A239DocDesEdic);
         A243DocDesLoca = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A243DocDesLoca", A243DocDesLoca);
         A245DocDesPagi = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A245DocDesPagi", A245DocDesPagi);
         A261DocNroVolu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A261DocNroVolu", A261DocNroVolu);
         A259DocNroPubl = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259DocNroPubl", A259DocNroPubl);
         A264DocQtdVolu = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
         A241DocDesISBN = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A241DocDesISBN", A241DocDesISBN);
         A237DocDesBibl = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237DocDesBibl", A237DocDesBibl);
         A252DocNomApli = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
         A246DocDesPubl = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246DocDesPubl", A246DocDesPubl);
         A232DocAnoEdic = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
         A238DocDesCole = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238DocDesCole", A238DocDesCole);
         A233DocAnoPubl = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233DocAnoPubl", A233DocAnoPubl);
         A257DocNomSecA = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A257DocNomSecA", A257DocNomSecA);
         A248DocDesSecT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248DocDesSecT", A248DocDesSecT);
         A244DocDesNotG = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A244DocDesNotG", A244DocDesNotG);
         A265DocTipClas = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A265DocTipClas", A265DocTipClas);
         A266DocTipRegi = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A266DocTipRegi", A266DocTipRegi);
         A753SacNro = 0;
         n753SacNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
         // Same recomputation for SacNro: a value of 0 makes n753SacNro true, so the cleared
         // number counts as null rather than as zero.
         n753SacNro = ((0==A753SacNro) ? true : false);
         A752SacNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
         A4AcoNro = 0;
         n4AcoNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
         // AcoNro follows the same rule as SacNro: 0 means null, so n4AcoNro becomes true here.
         n4AcoNro = ((0==A4AcoNro) ? true : false);
         A3AcoDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
         A251DocIndRote = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A251DocIndRote", A251DocIndRote);
         A263DocQtdPosi = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A263DocQtdPosi", StringUtil.LTrim( StringUtil.Str( (decimal)(A263DocQtdPosi), 6, 0)));
         A262DocQtdNega = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A262DocQtdNega", StringUtil.LTrim( StringUtil.Str( (decimal)(A262DocQtdNega), 6, 0)));
         A250DocInd1 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A250DocInd1", A250DocInd1);
         // Unlike the other text attributes, DocNomCong defaults to "N" rather than to an empty
         // string.
         A254DocNomCong = "N";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
         // The insertion date defaults to today, and it is sent to the client in the "99/99/9999"
         // picture.
         A236DocDatInse = DateTimeUtil.Today( );
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
      }

      /// <summary>
      /// Full initialisation currently consists only of the non-key reset above.
      /// </summary>
      protected void InitAll3N5( )
      {
         InitializeNonKey3N5( ) ;
      }

      /// <summary>
      /// For a modal insert, copies the values held in i236DocDatInse and i254DocNomCong back into
      /// the date and flag attributes, replacing whatever they held. Both are re-sent to the
      /// client, the date in the same "99/99/9999" picture used above.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A236DocDatInse = i236DocDatInse;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
         A254DocNomCong = i254DocNomCong;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
      }

      protected void define_styles( )
      {
         // Each file name is registered together with the query-string suffix given as the second
         // argument.
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         // Jscriptsrc is walked from index 1 up to and including Count. An empty collection adds
         // no extra scripts.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Trailing spaces are trimmed from each entry before it is added. Every extra script
            // gets the same suffix as timt051.js.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?1114161");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Adds the Portuguese message script first, then the form's own script.
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("timt051.js", "?1114161");
      }

      /// <summary>
      /// Assigns the id under which each control is rendered. Changing one of these strings changes
      /// the id the page receives for that control.
      /// </summary>
      protected void init_default_properties( )
      {
         bttButton3_Internalname = "BUTTON3";
         bttButton4_Internalname = "BUTTON4";
         bttButton5_Internalname = "BUTTON5";
         bttButton6_Internalname = "BUTTON6";
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttButton19_Internalname = "BUTTON19";
         bttButton9_Internalname = "BUTTON9";
         bttButton8_Internalname = "BUTTON8";
         bttButton15_Internalname = "BUTTON15";
         imgImage1_Internalname = "IMAGE1";
         bttButton1_Internalname = "BUTTON1";
         bttBtn_help2_Internalname = "BTN_HELP2";
         bttVoltar_Internalname = "VOLTAR";
         edtavDocnro_Internalname = "vDOCNRO";
         bttButton7_Internalname = "BUTTON7";
         bttButton11_Internalname = "BUTTON11";
         bttButton10_Internalname = "BUTTON10";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         tblTable3_Internalname = "TABLE3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtDocNro_Internalname = "DOCNRO";
         edtavDscrevisar_Internalname = "vDSCREVISAR";
         bttBtn_get_Internalname = "BTN_GET";
         lblQtdvinculos_Internalname = "QTDVINCULOS";
         tblTable4_Internalname = "TABLE4";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtTidCod_Internalname = "TIDCOD";
         edtTidDes_Internalname = "TIDDES";
         cmbTidIndModo_Internalname = "TIDINDMODO";
         cmbTidTipAcer_Internalname = "TIDTIPACER";
         tblTable6_Internalname = "TABLE6";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtDocDatInse_Internalname = "DOCDATINSE";
         lblTextblock41_Internalname = "TEXTBLOCK41";
         edtAcoNro_Internalname = "ACONRO";
         edtAcoDes_Internalname = "ACODES";
         lblTextblock39_Internalname = "TEXTBLOCK39";
         edtSacNro_Internalname = "SACNRO";
         edtSacNom_Internalname = "SACNOM";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavDscchamada_Internalname = "vDSCCHAMADA";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtDocAnoEdic_Internalname = "DOCANOEDIC";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtIdiCod_Internalname = "IDICOD";
         edtDocDesL1Ti_Internalname = "DOCDESL1TI";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         bttBt_rotear_Internalname = "BT_ROTEAR";
         bttButton13_Internalname = "BUTTON13";
         bttButton17_Internalname = "BUTTON17";
         bttEliminar_Internalname = "ELIMINAR";
         bttButton16_Internalname = "BUTTON16";
         bttBtreplicarreg_Internalname = "BTREPLICARREG";
         bttButton12_Internalname = "BUTTON12";
         bttButton20_Internalname = "BUTTON20";
         bttButton14_Internalname = "BUTTON14";
         bttButton2_Internalname = "BUTTON2";
         lblTxt_especificacao_Internalname = "TXT_ESPECIFICACAO";
         lblTxtdoclivres_Internalname = "TXTDOCLIVRES";
         tblTable5_Internalname = "TABLE5";
         // The form itself is rendered with the id "FORM".
         Form.Internalname = "FORM";
         // The prompt image ids carry the numbers of the attributes they belong to: 863 for
         // TidCod, 4 for AcoNro and 753 for SacNro.
         imgprompt_863_Internalname = "PROMPT_863";
         imgprompt_4_Internalname = "PROMPT_4";
         imgprompt_753_Internalname = "PROMPT_753";
      }

      /// <summary>
      /// Runs init_default_properties first, so every control id is set before any visibility,
      /// enabled or click property is assigned below. Visible and Enabled use 1 for on and 0 for
      /// off.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // 0xFFFFFF is white as an RGB integer.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Documentos Formato Marc";
         bttButton10_Visible = 1;
         bttButton11_Visible = 1;
         bttButton7_Visible = 1;
         edtavDocnro_Jsonclick = "";
         edtavDocnro_Enabled = 1;
         bttVoltar_Visible = 1;
         bttBtn_help2_Visible = 1;
         bttButton1_Visible = 1;
         imgImage1_Visible = 1;
         bttButton15_Visible = 1;
         bttButton8_Visible = 1;
         bttButton9_Visible = 1;
         bttButton19_Visible = 1;
         bttBtn_enter1_Enabled = 1;
         bttBtn_enter1_Visible = 1;
         bttButton6_Visible = 1;
         bttButton5_Visible = 1;
         bttButton4_Visible = 1;
         bttButton3_Visible = 1;
         lblQtdvinculos_Caption = "Quantidade de vínculos do documento";
         bttBtn_get_Visible = 1;
         edtavDscrevisar_Jsonclick = "";
         // The document number, type description, both combos, title, language, edition year and
         // the two lookup descriptions start disabled and are display-only. TidCod, AcoNro,
         // SacNro, DocDatInse, vDOCNRO and vDSCCHAMADA start enabled.
         edtavDscrevisar_Enabled = 0;
         edtavDscrevisar_Visible = 1;
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 0;
         cmbTidTipAcer_Jsonclick = "";
         cmbTidTipAcer.Enabled = 0;
         cmbTidIndModo_Jsonclick = "";
         cmbTidIndModo.Enabled = 0;
         edtTidDes_Jsonclick = "";
         edtTidDes_Enabled = 0;
         imgprompt_863_Visible = 1;
         imgprompt_863_Link = "";
         edtTidCod_Jsonclick = "";
         edtTidCod_Enabled = 1;
         edtDocDesL1Ti_Jsonclick = "";
         edtDocDesL1Ti_Enabled = 0;
         edtIdiCod_Jsonclick = "";
         edtIdiCod_Enabled = 0;
         edtDocAnoEdic_Jsonclick = "";
         edtDocAnoEdic_Enabled = 0;
         edtavDscchamada_Jsonclick = "";
         edtavDscchamada_Enabled = 1;
         edtSacNom_Jsonclick = "";
         edtSacNom_Enabled = 0;
         imgprompt_753_Visible = 1;
         imgprompt_753_Link = "";
         edtSacNro_Jsonclick = "";
         edtSacNro_Enabled = 1;
         edtAcoDes_Jsonclick = "";
         edtAcoDes_Enabled = 0;
         imgprompt_4_Visible = 1;
         imgprompt_4_Link = "";
         edtAcoNro_Jsonclick = "";
         edtAcoNro_Enabled = 1;
         edtDocDatInse_Jsonclick = "";
         edtDocDatInse_Enabled = 1;
         bttButton2_Visible = 1;
         bttButton14_Visible = 1;
         bttButton20_Visible = 1;
         bttButton12_Visible = 1;
         bttBtreplicarreg_Visible = 1;
         bttButton16_Visible = 1;
         bttEliminar_Visible = 1;
         bttButton17_Visible = 1;
         bttButton13_Visible = 1;
         bttBt_rotear_Visible = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs garnorex004 on the document number, which is passed by ref. The number written to the
      /// response is therefore the one the procedure leaves behind.
      /// </summary>
      protected void XC_7_3N5( int A258DocNro )
      {
         new garnorex004(context ).execute(  ref  A258DocNro) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         // Headers are set before any body text is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The body takes the form new Array( new Array(<values>),101). With DocNro 42, NToC gives
         // a padded 42, LTrim reduces it to "42", and the body reads new Array( new
         // Array("42"),101).
         context.GX_webresponse.AddString("new Array( new Array(");
         // EncodeJSConstant escapes the value so it can sit safely inside the double-quoted
         // JavaScript string literal.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      /// <summary>
      /// Handles the request that ties a document to the number held in TidNroDocu. The response
      /// always carries a single quoted DocNro, built the same way as in XC_7_3N5.
      /// </summary>
      protected void XC_8_3N5( int A1066TidNroDocu ,
                              int A258DocNro )
      {
         // garnorex047 runs only for a positive TidNroDocu. With 0 or a negative value, DocNro is
         // echoed back unchanged, and the response then holds the number the client sent.
         if ( A1066TidNroDocu > 0 )
         {
            // DocNro is passed by ref. The value written to the response below is whatever garnorex047
            // leaves in it, not necessarily the incoming number.
            new garnorex047(context ).execute(  A1066TidNroDocu,  ref  A258DocNro, "N",  0,  0) ;
            // Both values are echoed to the client only when the procedure has run. With a
            // non-positive TidNroDocu, nothing is assigned through Ajax.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1066TidNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A1066TidNroDocu), 7, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
         // The response is built on both paths, whether or not the procedure ran.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      /// <summary>
      /// Calls gravaindicadormodificacaoemdocumento for the document with the flag "S". The body
      /// returns no values, only new Array( new Array(),101).
      /// </summary>
      protected void XC_9_3N5( int A258DocNro )
      {
         new gravaindicadormodificacaoemdocumento(context ).execute(  A258DocNro,  "S") ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // Appending an empty string leaves the inner array empty.
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      /// <summary>
      /// Has the same body as XC_9_3N5: the same procedure, the same "S" flag and the same empty
      /// response.
      /// </summary>
      protected void XC_10_3N5( int A258DocNro )
      {
         new gravaindicadormodificacaoemdocumento(context ).execute(  A258DocNro,  "S") ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      /// <summary>
      /// Passes the document number and AV78ValCampo008Nulo unchanged to gravacampo008emdocumento.
      /// It echoes both to the client and returns an empty inner array.
      /// </summary>
      protected void XC_11_3N5( int A258DocNro ,
                                string AV78ValCampo008Nulo )
      {
         new gravacampo008emdocumento(context ).execute(  A258DocNro,  AV78ValCampo008Nulo) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78ValCampo008Nulo", AV78ValCampo008Nulo);
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      protected void XC_12_3N5( string AV46HstTipEntidade ,
                                int A258DocNro ,
                                string AV24UsuCodCorr ,
                                string AV56HstCodEstacao )
      {
         // execute takes every argument by ref, so the literal action code, description and blank
         // are first placed in temporaries. Any change the procedure makes to them stays in those
         // temporaries.
         GXt_char3 = "INS";
         GXt_char2 = "Inserção manual";
         GXt_char1 = " ";
         // Every other argument is passed by ref as well, so the values echoed and returned below
         // are the ones as they stand after pgsp057 returns.
         new pgsp057(context ).execute( ref  AV46HstTipEntidade, ref  A258DocNro, ref  AV24UsuCodCorr, ref  GXt_char3, ref  AV56HstCodEstacao, ref  GXt_char2, ref  GXt_char1) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46HstTipEntidade", AV46HstTipEntidade);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56HstCodEstacao", AV56HstCodEstacao);
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // Returns four quoted values in a fixed order: entity type, document number, user code
         // and station code. Text values are RTrim'd, and the number is LTrim'd after NToC at
         // width 6.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV46HstTipEntidade))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV24UsuCodCorr))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV56HstCodEstacao))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      protected void XC_13_3N5( )
      {
         // Navigates to melrilor.aspx only when TidIndModo is "N" and the cataloguing style is
         // anything but 2. Otherwise wjLoc is left untouched and only the empty response is
         // written.
         if ( ( StringUtil.StrCmp(A871TidIndModo, "N") == 0 ) && ( AV77IndEstiloCatalogacao != 2 ) )
         {
            // The five parameters are joined with commas in a fixed order: document, unit,
            // sequence, item, article. Concatenating with "" converts each number to text before
            // UrlEncode.
            context.wjLoc = formatLink("melrilor.aspx") + "?" + UrlEncode("" +A258DocNro) + "," + UrlEncode("" +AV36UndCodAux) + "," + UrlEncode("" +AV37DoeNroSeqAux) + "," + UrlEncode("" +AV41CedNroItem) + "," + UrlEncode("" +AV42CedNroArtigo);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      protected void XC_14_3N5( )
      {
         // This is the complement of XC_13_3N5 for mode "N". Style 2 goes to belroto.aspx, so for
         // mode "N" exactly one of the two handlers sets a location.
         if ( ( StringUtil.StrCmp(A871TidIndModo, "N") == 0 ) && ( AV77IndEstiloCatalogacao == 2 ) )
         {
            // This is the same five positional values as the melrilor link, plus a sixth, "DOC".
            // Any change to the order has to be made in both links.
            context.wjLoc = formatLink("belroto.aspx") + "?" + UrlEncode("" +A258DocNro) + "," + UrlEncode("" +AV36UndCodAux) + "," + UrlEncode("" +AV37DoeNroSeqAux) + "," + UrlEncode("" +AV41CedNroItem) + "," + UrlEncode("" +AV42CedNroArtigo) + "," + UrlEncode(StringUtil.RTrim("DOC"));
         }
         // Whether or not a location was set, the same empty array response is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      protected void XC_15_3N5( )
      {
         // Mode "S" opens sysara.aspx with the document number as its only parameter. For a mode
         // other than "N" or "S", none of the three navigation handlers sets wjLoc.
         if ( StringUtil.StrCmp(A871TidIndModo, "S") == 0 )
         {
            context.wjLoc = formatLink("sysara.aspx") + "?" + UrlEncode("" +A258DocNro);
         }
         // The response body is the empty inner array, as in the other navigation handlers.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(","+"101"+")");
      }

      /// <summary>
      /// After the key has loaded, this clears the confirmation state, runs getEqualNoModal, and
      /// moves focus to the TidCod field, sending that focus to the client. It then runs
      /// standaloneNotModal followed by standaloneModal, in that order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtTidCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
