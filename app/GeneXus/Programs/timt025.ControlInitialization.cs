/*
 * Renders the closing part of the document reservations web form and serves its Ajax callbacks.
 * The form-level work writes hidden fields, client state and scripts. Initialization methods reset
 * the document header and the reservation grid row to their defaults, and each reset value is
 * echoed to the Ajax response so the browser shows it. Property setup gives every control its HTML
 * name and its default enabled or visible state. The GX4ASA and XC_ handlers each call one
 * external procedure with document and row values, echo the results as attributes, and write a
 * JavaScript array literal that ends with the constant 101.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class timt025 : GXDataArea, IRequiresSessionState
   {
      public override void RenderHtmlCloseForm( )
      {
         // Every hidden field is written before SendState and the closing tag so it sits inside
         // the form and posts back with it. Numbers go through NToC with the given width and then
         // LTrim, so a document number of 42 posts as "42" without leading padding.
         GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z242DocDesL1Ti", StringUtil.RTrim( Z242DocDesL1Ti));
         GxWebStd.gx_hidden_field( context, "Z863TidCod", StringUtil.RTrim( Z863TidCod));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The grid row counter nGXsfl_49_idx is posted under the name nRC_Grid1, which is not the
         // variable's own name.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A871TidIndModo));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Dates are written by DToC with "/" as the separator. The Z, A and AV values that follow
         // carry keys, attributes and variables across the round trip.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vDOCNROAGRUPADOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21DocNroAgrupador), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMSGRESERVAAGRUPADA", StringUtil.RTrim( AV22MsgReservaAgrupada));
         GxWebStd.gx_hidden_field( context, "vINDEXISTE", StringUtil.RTrim( AV11IndExiste));
         GxWebStd.gx_hidden_field( context, "vHSTCODESTACAO", StringUtil.RTrim( AV25HstCodEstacao));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV9UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV23HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "RESNROTOMO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A728ResNroTomo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "RESCAMPO1L", StringUtil.RTrim( A721ResCampo1L));
         GxWebStd.gx_hidden_field( context, "RESCODUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A722ResCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "USBDATVALI", context.localUtil.DToC( A934UsbDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vORIGEM", StringUtil.RTrim( AV15Origem));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The order matters here: encryption key, component objects, server commands and state
         // all go out while the form is still open. Only then is "</form>" written, and the script
         // includes are added last.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup first, then records in the gxajaxcallmode field whether the request
      /// is an Ajax call. It returns 1 for an Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Drawing and event processing are delegated to Draw and Process.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         Draw();
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always reports that the form has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// The program name and description are fixed strings. The description also appears as the
      /// form caption in initialize_properties.
      /// </summary>
      public override string GetPgmname( )
      {
         return "TImt025" ;
      }

      public override string GetPgmdesc( )
      {
         return "Reservas do documento" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the page link with the document number as the only query value. A258DocNro = 42
      /// gives formatLink("timt025.aspx") followed by "?42".
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("timt025.aspx") + "?" + UrlEncode("" +A258DocNro) ;
      }

      /// <summary>
      /// Clears only the three non-key header attributes and echoes each one, so the browser shows
      /// blanks. The key A258DocNro keeps its value.
      /// </summary>
      protected void InitializeNonKey3M5( )
      {
         A242DocDesL1Ti = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
         A863TidCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
         A871TidIndModo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
      }

      /// <summary>
      /// The header level has no key reset of its own, so InitAll3M5 only delegates.
      /// </summary>
      protected void InitAll3M5( )
      {
         InitializeNonKey3M5( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets every non-key column of a reservation row. Texts become empty, dates become
      /// DateTime.MinValue and numbers become 0. Some columns get real defaults instead: the
      /// request date ResDatSoli takes today's Gx_date, ResIndOrig becomes "O", ResNroVolu becomes
      /// 1, ResIndAvis becomes "N" and ResIndCanc becomes "A". Each value is pushed to the Ajax
      /// response, with dates formatted as 99/99/9999.
      /// </summary>
      protected void InitializeNonKey3M16( )
      {
         AV11IndExiste = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11IndExiste", AV11IndExiste);
         A1129ResDscEspe = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1129ResDscEspe", A1129ResDscEspe);
         A724ResDatVali = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
         A728ResNroTomo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
         A787UsbCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         A934UsbDatVali = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
         A786UsbNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
         A779SetCod = 0;
         // The n-prefixed flag is set to false together with its value. The same happens for
         // n1012ResIndOrig below.
         n779SetCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
         A721ResCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721ResCampo1L", A721ResCampo1L);
         A722ResCodUnid = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ResCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A722ResCodUnid), 3, 0)));
         A723ResDatSoli = Gx_date;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
         A1012ResIndOrig = "O";
         n1012ResIndOrig = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1012ResIndOrig", A1012ResIndOrig);
         A729ResNroVolu = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
         A725ResIndAvis = "N";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
         A726ResIndCanc = "A";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
         // O787UsbCod takes the freshly cleared reader code. XC_24_3M16 compares A787UsbCod with
         // O787UsbCod, so no change is logged until the code is edited away from this value.
         O787UsbCod = A787UsbCod;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
      }

      /// <summary>
      /// Unlike InitializeNonKey3M16, this also zeroes the key A727ResNroSeq. A zero sequence is
      /// the condition under which XC_21_3M16 calls garnorex178.
      /// </summary>
      protected void InitAll3M16( )
      {
         A727ResNroSeq = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
         InitializeNonKey3M16( ) ;
      }

      /// <summary>
      /// Copies the i-prefixed fields into five row attributes and echoes each one. The first three
      /// (ResDatSoli, ResIndOrig, ResNroVolu) mirror the defaults set in InitializeNonKey3M16, and
      /// n1012ResIndOrig is again set to false.
      /// </summary>
      protected void StandaloneModalInsert3M16( )
      {
         A723ResDatSoli = i723ResDatSoli;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
         A1012ResIndOrig = i1012ResIndOrig;
         n1012ResIndOrig = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1012ResIndOrig", A1012ResIndOrig);
         A729ResNroVolu = i729ResNroVolu;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
         A725ResIndAvis = i725ResIndAvis;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
         A726ResIndCanc = i726ResIndCanc;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
      }

      /// <summary>
      /// Adds two fixed style sheets, then every script listed in Form.Jscriptsrc. The loop is
      /// 1-based and runs up to and including Count, so an empty list adds no scripts.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9111538");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and the form's own script, each with a fixed version query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("timt025.js", "?9111538");
      }

      /// <summary>
      /// Restores the enabled state of five grid-row controls from their def-prefixed fields. Each
      /// state is sent to the browser as an "Enabled" property, formatted as a number of width 5.
      /// </summary>
      protected void init_level_properties16( )
      {
         cmbResIndCanc.Enabled = defcmbResIndCanc_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndCanc.Enabled), 5, 0)));
         cmbResIndAvis.Enabled = defcmbResIndAvis_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndAvis_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndAvis.Enabled), 5, 0)));
         edtResDatSoli_Enabled = defedtResDatSoli_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatSoli_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResDatSoli_Enabled), 5, 0)));
         cmbResIndOrig.Enabled = defcmbResIndOrig_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndOrig_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbResIndOrig.Enabled), 5, 0)));
         edtResNroSeq_Enabled = defedtResNroSeq_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroSeq_Enabled), 5, 0)));
      }

      /// <summary>
      /// Maps each control field to the HTML name the client script uses, for example edtDocNro to
      /// "DOCNRO" and the grid to "GRID1".
      /// </summary>
      protected void init_default_properties( )
      {
         bttButton6_Internalname = "BUTTON6";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton4_Internalname = "BUTTON4";
         bttButton3_Internalname = "BUTTON3";
         bttButton5_Internalname = "BUTTON5";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtDocNro_Internalname = "DOCNRO";
         bttButton7_Internalname = "BUTTON7";
         tblTable3_Internalname = "TABLE3";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtDocDesL1Ti_Internalname = "DOCDESL1TI";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtTidCod_Internalname = "TIDCOD";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         tblTable4_Internalname = "TABLE4";
         tblTable2_Internalname = "TABLE2";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Calls init_default_properties first, so every control has its name before the other
      /// defaults are set.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Form background 0xFFFFFF, which is white.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Reservas do documento";
         edtSetCod_Jsonclick = "";
         edtUsbNom_Jsonclick = "";
         imgprompt_787_Visible = 1;
         imgprompt_787_Link = "";
         edtUsbCod_Jsonclick = "";
         cmbResIndCanc_Jsonclick = "";
         cmbResIndAvis_Jsonclick = "";
         edtResDatVali_Jsonclick = "";
         edtResDatSoli_Jsonclick = "";
         cmbResIndOrig_Jsonclick = "";
         edtResDscEspe_Jsonclick = "";
         imgprompt_729_Visible = 1;
         imgprompt_729_Link = "";
         imgprompt_729_Visible = 1;
         edtResNroVolu_Jsonclick = "";
         edtResNroSeq_Jsonclick = "";
         subGrid1_Class = "Grid";
         bttButton5_Visible = 1;
         bttButton3_Visible = 1;
         bttButton4_Visible = 1;
         bttButton2_Visible = 1;
         bttButton1_Visible = 1;
         bttButton6_Enabled = 1;
         bttButton6_Visible = 1;
         bttButton7_Visible = 1;
         edtDocNro_Jsonclick = "";
         // The header fields DocNro, TidCod and DocDesL1Ti are read-only (0). In the grid only
         // UsbCod, ResDatVali, ResNroVolu and ResNroSeq are editable (1); SetCod, UsbNom,
         // ResIndCanc, ResIndAvis, ResDatSoli, ResIndOrig and ResDscEspe stay disabled.
         edtDocNro_Enabled = 0;
         edtTidCod_Jsonclick = "";
         edtTidCod_Enabled = 0;
         edtDocDesL1Ti_Enabled = 0;
         edtSetCod_Enabled = 0;
         edtUsbNom_Enabled = 0;
         edtUsbCod_Enabled = 1;
         cmbResIndCanc.Enabled = 0;
         cmbResIndAvis.Enabled = 0;
         edtResDatVali_Enabled = 1;
         edtResDatSoli_Enabled = 0;
         cmbResIndOrig.Enabled = 0;
         edtResDscEspe_Enabled = 0;
         edtResNroVolu_Enabled = 1;
         edtResNroSeq_Enabled = 1;
         subGrid1_Borderwidth = 0;
         subGrid1_Backcolorstyle = 0;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Fills the row description A1129ResDscEspe from retornaespecificacaodoitem, using the
      /// document number and volume number. GXt_char34 is a shared scratch field that the XC_
      /// handlers also use. The response has the form new Array( new
      /// Array("&lt;description&gt;"),101).
      /// </summary>
      protected void GX4ASARESDSCESPE3M16( int A258DocNro ,
                                           int A729ResNroVolu )
      {
         GXt_char34 = A1129ResDscEspe;
         new retornaespecificacaodoitem(context ).execute(  A258DocNro,  A729ResNroVolu, out  GXt_char34) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
         A1129ResDscEspe = GXt_char34;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1129ResDscEspe", A1129ResDscEspe);
         GxWebStd.set_html_headers( context, 0, "", "");
         // RTrim drops trailing padding and EncodeJSConstant escapes the text for a JavaScript
         // string literal, so "ABC   " is sent as "ABC".
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1129ResDscEspe))+"\"");
         context.GX_webresponse.AddString(")");
         bool isIEDependent = false;
         // The constant 101 follows the value array in every handler's response.
         context.GX_webresponse.AddString(","+"101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Sends the document number, volume number and IndExiste to garnorex283, then echoes the
      /// values it returns as attributes and as a three-element array.
      /// </summary>
      protected void XC_18_3M16( int A258DocNro ,
                                 int A729ResNroVolu ,
                                 string AV11IndExiste )
      {
         bool isIEDependent = false;
         // garnorex283 can rewrite all three arguments through ref. The response array reports the
         // values after the call, so the client must read them back from the array rather than
         // assume its own inputs.
         new garnorex283( context ).execute( ref  A258DocNro, ref  A729ResNroVolu, ref  AV11IndExiste) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11IndExiste", AV11IndExiste);
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // These numbers use "." as the separator argument, not the "," used for hidden fields.
         // With zero decimals the digits are the same, so 1234 is sent as "1234".
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A729ResNroVolu), 6, 0, ".", "")))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV11IndExiste))+"\"");
         context.GX_webresponse.AddString(")");
         isIEDependent = false;
         context.GX_webresponse.AddString(","+"101");
         context.GX_webresponse.AddString(")");
      }

      protected void XC_21_3M16( int A258DocNro ,
                                 int A727ResNroSeq )
      {
         // garnorex178 runs only while the sequence number is still zero, so a row that already has a
         // sequence keeps it. The current pair is echoed back either way.
         bool isIEDependent = !(A727ResNroSeq==0);
         if ( ! isIEDependent )
         {
            // Both arguments are passed by ref. The document number and sequence echoed below are
            // the values after garnorex178 returns, not the values that came in.
            new garnorex178( context ).execute( ref  A258DocNro, ref  A727ResNroSeq) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
         }
         // The response is written whether or not garnorex178 ran. A row with sequence 5 returns
         // its own document number and "5" unchanged.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A727ResNroSeq), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         isIEDependent = false;
         context.GX_webresponse.AddString(","+"101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Writes an "INS" history entry through pgsp057 with the text "Incluiu reserva para " plus
      /// the entity type, document, user, station and reader code.
      /// </summary>
      protected void XC_22_3M16( string AV23HstTipEntidade ,
                                 int A258DocNro ,
                                 string AV9UsuCodCorr ,
                                 string AV25HstCodEstacao ,
                                 string A787UsbCod )
      {
         // The code and message go through the shared scratch fields because pgsp057 takes every
         // argument by ref. They are set right before each call, since a previous call may have
         // changed them.
         GXt_char34 = "INS";
         GXt_char33 = "Incluiu reserva para ";
         new pgsp057(context ).execute( ref  AV23HstTipEntidade, ref  A258DocNro, ref  AV9UsuCodCorr, ref  GXt_char34, ref  AV25HstCodEstacao, ref  GXt_char33, ref  A787UsbCod) ;
         // All five echoed values are the ones after pgsp057 returns. The same five are then
         // written, in the same order, as the response array.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV23HstTipEntidade))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV9UsuCodCorr))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV25HstCodEstacao))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A787UsbCod))+"\"");
         context.GX_webresponse.AddString(")");
         bool isIEDependent = false;
         context.GX_webresponse.AddString(","+"101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Same as XC_22_3M16, but logs "DEL" with the text "Apagou reserva de ".
      /// </summary>
      protected void XC_23_3M16( string AV23HstTipEntidade ,
                                 int A258DocNro ,
                                 string AV9UsuCodCorr ,
                                 string AV25HstCodEstacao ,
                                 string A787UsbCod )
      {
         GXt_char34 = "DEL";
         GXt_char33 = "Apagou reserva de ";
         new pgsp057(context ).execute( ref  AV23HstTipEntidade, ref  A258DocNro, ref  AV9UsuCodCorr, ref  GXt_char34, ref  AV25HstCodEstacao, ref  GXt_char33, ref  A787UsbCod) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV23HstTipEntidade))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV9UsuCodCorr))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV25HstCodEstacao))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A787UsbCod))+"\"");
         context.GX_webresponse.AddString(")");
         bool isIEDependent = false;
         context.GX_webresponse.AddString(","+"101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Logs a reader change with code "INS" and the text "Alterou reserva. Novo leitor: ", but
      /// only when the reader code differs from O787UsbCod.
      /// </summary>
      protected void XC_24_3M16( string AV23HstTipEntidade ,
                                 int A258DocNro ,
                                 string AV9UsuCodCorr ,
                                 string AV25HstCodEstacao ,
                                 string A787UsbCod )
      {
         // StrCmp returns 0 on equal codes, so the flag is true when nothing changed and the call
         // is skipped. After InitializeNonKey3M16 sets O787UsbCod to "", entering reader "123"
         // makes the call run.
         bool isIEDependent = StringUtil.StrCmp(A787UsbCod, O787UsbCod)==0;
         if ( ! isIEDependent )
         {
            GXt_char34 = "INS";
            GXt_char33 = "Alterou reserva. Novo leitor: ";
            new pgsp057(context ).execute( ref  AV23HstTipEntidade, ref  A258DocNro, ref  AV9UsuCodCorr, ref  GXt_char34, ref  AV25HstCodEstacao, ref  GXt_char33, ref  A787UsbCod) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         }
         // The response array is written even when no history entry was made, and then it echoes
         // the incoming values.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV23HstTipEntidade))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ".", "")))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV9UsuCodCorr))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV25HstCodEstacao))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A787UsbCod))+"\"");
         context.GX_webresponse.AddString(")");
         isIEDependent = false;
         context.GX_webresponse.AddString(","+"101");
         context.GX_webresponse.AddString(")");
      }

   }

}
