/*
 * Builds and drives the web form for the subscription-exercise transaction. Opening the form
 * writes the page head, stylesheets and scripts, then opens the body and a form that posts back to
 * tpet017.aspx. Closing the form writes the Z-prefixed values, flags and mode as hidden fields,
 * then the page scripts. Other routines reset attributes, set control ids and default enablement,
 * and look up the subscription number. That lookup is a chain of three cursors in which each
 * result keys the next, and AfterKeyLoadScreen and the Ajax validator Valid_Assnro both run it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class tpet017 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must be paired with RenderHtmlCloseForm5F113, which closes the form, body and html
      /// elements opened here. Scripts are registered before CloseHtmlHeader so they land in the
      /// head.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Exercícios da assinatura") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty, so relative links on the page
         // resolve against that URL; otherwise the page keeps its own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Stylesheets and the entries of Form.Jscriptsrc are added here, ahead of the framework
         // scripts chosen below.
         define_styles( ) ;
         // Desktop browsers get two framework scripts; smart devices get the SD variants plus
         // gxcfg.js. The three calendar scripts after this branch are added in both cases.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxgral.js", "?46473");
            context.AddJavascriptSource("gxcfg.js", "?46473");
         }
         else
         {
            context.AddJavascriptSource("gxapiSD.js", "?46473");
            context.AddJavascriptSource("gxfxSD.js", "?46473");
            context.AddJavascriptSource("gxtypesSD.js", "?46473");
            context.AddJavascriptSource("gxpopupSD.js", "?46473");
            context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
            context.AddJavascriptSource("gxgridSD.js", "?46473");
            context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
            context.AddJavascriptSource("rijndaelSD.js", "?46473");
            context.AddJavascriptSource("gxgralSD.js", "?46473");
            context.AddJavascriptSource("gxcfg.js", "?46473");
         }
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         context.CloseHtmlHeader();
         // FormProcess routes the body's key events to the gx.evt handlers; the body is also
         // written with an opacity 0 inline style.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // Validation runs inside try, so if gx.csv.validForm throws, the handler returns true and
         // the form is still submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("tpet017.aspx") + "\" class=\"Form\">") ;
         // The three event fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes one hidden field per Z-prefixed value, followed by the confirmation and
      /// modification flags, the mode and the focus control. The encryption key, component objects,
      /// server commands and state are written next, all before the form element closes; the page
      /// scripts follow after it.
      /// </summary>
      protected void RenderHtmlCloseForm5F113( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z57AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z11AexNroExer", StringUtil.RTrim( Z11AexNroExer));
         GxWebStd.gx_hidden_field( context, "Z6AexDatAssi", context.localUtil.DToC( Z6AexDatAssi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z8AexDatInic", context.localUtil.DToC( Z8AexDatInic, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z12AexQtdMese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z12AexQtdMese), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z7AexDatFimR", context.localUtil.DToC( Z7AexDatFimR, 0, "/"));
         // The only decimal value in the set: width 10 with 2 decimals, so 150.5 is written with
         // two decimal places.
         GxWebStd.gx_hidden_field( context, "Z14AexValTota", StringUtil.LTrim( StringUtil.NToC( Z14AexValTota, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z13AexQtdParc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13AexQtdParc), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z10AexNroAuto", StringUtil.RTrim( Z10AexNroAuto));
         GxWebStd.gx_hidden_field( context, "Z9AexIndVige", StringUtil.RTrim( Z9AexIndVige));
         GxWebStd.gx_hidden_field( context, "Z5AexCampo1L", StringUtil.RTrim( Z5AexCampo1L));
         GxWebStd.gx_hidden_field( context, "Z433ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode is sent twice, under the names "Mode" and "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Sets every non-key attribute to zero, an empty string or DateTime.MinValue, and pushes
      /// each one into the Ajax response so the browser shows the cleared values. The key
      /// attributes A57AssNro and A11AexNroExer are left unchanged here.
      /// </summary>
      protected void InitializeNonKey5F113( )
      {
         A652PerNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         A642PerDesAbre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
         A683PrdCod = "";
         // The null flag is cleared together with the code, so the periodicity lookup cursor later
         // receives a non-null empty code unless a lookup sets the flag again.
         n683PrdCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
         A684PrdDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
         A53AssIndCanc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
         A58AssNroExer = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58AssNroExer", A58AssNroExer);
         // Reset dates are sent formatted with the "99/99/9999" picture, not as raw DateTime
         // values.
         A6AexDatAssi = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6AexDatAssi", context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
         A8AexDatInic = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8AexDatInic", context.localUtil.Format(A8AexDatInic, "99/99/9999"));
         A12AexQtdMese = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12AexQtdMese", StringUtil.LTrim( StringUtil.Str( (decimal)(A12AexQtdMese), 3, 0)));
         A7AexDatFimR = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7AexDatFimR", context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
         A14AexValTota = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14AexValTota", StringUtil.LTrim( StringUtil.Str( A14AexValTota, 10, 2)));
         A13AexQtdParc = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13AexQtdParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A13AexQtdParc), 3, 0)));
         A10AexNroAuto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10AexNroAuto", A10AexNroAuto);
         A433ForCod = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
         A444ForNomComp = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         A449ForNroFone = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A449ForNroFone", A449ForNroFone);
         A9AexIndVige = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9AexIndVige", A9AexIndVige);
         A5AexCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5AexCampo1L", A5AexCampo1L);
      }

      /// <summary>
      /// Clears both key attributes and pushes them to the client, then delegates the rest to
      /// InitializeNonKey5F113, so a full reset always includes the non-key reset.
      /// </summary>
      protected void InitAll5F113( )
      {
         A57AssNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
         A11AexNroExer = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
         InitializeNonKey5F113();
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds two stylesheets with version query strings, then every entry of Form.Jscriptsrc. The
      /// loop is 1-based and includes Count: with Count 2, items 1 and 2 are added, and with an
      /// empty list none are.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?9554937");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Called from RenderHtmlCloseForm5F113 after the form is closed. It adds the message script
      /// and this page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tpet017.js", "?9554937");
      }

      /// <summary>
      /// Maps each control field to the upper-case id used for it in the HTML and the Ajax
      /// responses, e.g. edtAssNro to "ASSNRO". The prompt images are named after attribute numbers
      /// 57 and 433. Ajax pushes and focus handling rely on these ids.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtAssNro_Internalname = "ASSNRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtPerNro_Internalname = "PERNRO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtPerDesAbre_Internalname = "PERDESABRE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtPrdCod_Internalname = "PRDCOD";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtPrdDes_Internalname = "PRDDES";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtAssIndCanc_Internalname = "ASSINDCANC";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtAssNroExer_Internalname = "ASSNROEXER";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtAexNroExer_Internalname = "AEXNROEXER";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtAexDatAssi_Internalname = "AEXDATASSI";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtAexDatInic_Internalname = "AEXDATINIC";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtAexQtdMese_Internalname = "AEXQTDMESE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtAexDatFimR_Internalname = "AEXDATFIMR";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtAexValTota_Internalname = "AEXVALTOTA";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtAexQtdParc_Internalname = "AEXQTDPARC";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtAexNroAuto_Internalname = "AEXNROAUTO";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtForCod_Internalname = "FORCOD";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtForNomComp_Internalname = "FORNOMCOMP";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtForNroFone_Internalname = "FORNROFONE";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         cmbAexIndVige_Internalname = "AEXINDVIGE";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtAexCampo1L_Internalname = "AEXCAMPO1L";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_57_Internalname = "PROMPT_57";
         imgprompt_433_Internalname = "PROMPT_433";
      }

      protected void initialize_properties( )
      {
         // The ids must be assigned before any enablement or visibility is set, so this call comes
         // first.
         init_default_properties();
         edtAexCampo1L_Jsonclick = "";
         edtAexCampo1L_Enabled = 1;
         cmbAexIndVige_Jsonclick = "";
         cmbAexIndVige.Enabled = 1;
         edtForNroFone_Jsonclick = "";
         // The fields filled by lookups (PerNro, PerDesAbre, PrdCod, PrdDes, AssIndCanc,
         // AssNroExer) and the ForNomComp and ForNroFone fields start disabled (0). The editable
         // fields and all buttons start enabled and visible (1).
         edtForNroFone_Enabled = 0;
         edtForNomComp_Jsonclick = "";
         edtForNomComp_Enabled = 0;
         imgprompt_433_Visible = 1;
         imgprompt_433_Link = "";
         edtForCod_Jsonclick = "";
         edtForCod_Enabled = 1;
         edtAexNroAuto_Jsonclick = "";
         edtAexNroAuto_Enabled = 1;
         edtAexQtdParc_Jsonclick = "";
         edtAexQtdParc_Enabled = 1;
         edtAexValTota_Jsonclick = "";
         edtAexValTota_Enabled = 1;
         edtAexDatFimR_Jsonclick = "";
         edtAexDatFimR_Enabled = 1;
         edtAexQtdMese_Jsonclick = "";
         edtAexQtdMese_Enabled = 1;
         edtAexDatInic_Jsonclick = "";
         edtAexDatInic_Enabled = 1;
         edtAexDatAssi_Jsonclick = "";
         edtAexDatAssi_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtAexNroExer_Jsonclick = "";
         edtAexNroExer_Enabled = 1;
         edtAssNroExer_Jsonclick = "";
         edtAssNroExer_Enabled = 0;
         edtAssIndCanc_Jsonclick = "";
         edtAssIndCanc_Enabled = 0;
         edtPrdDes_Jsonclick = "";
         edtPrdDes_Enabled = 0;
         edtPrdCod_Jsonclick = "";
         edtPrdCod_Enabled = 0;
         edtPerDesAbre_Jsonclick = "";
         edtPerDesAbre_Enabled = 0;
         edtPerNro_Jsonclick = "";
         edtPerNro_Enabled = 0;
         imgprompt_57_Visible = 1;
         imgprompt_57_Link = "";
         edtAssNro_Jsonclick = "";
         edtAssNro_Enabled = 1;
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs after a key is loaded onto the screen. IsConfirmed is reset before getEqualNoModal is
      /// called. Cursor 18 uses A57AssNro to fetch the cancellation indicator, exercise number and
      /// PerNro. Cursor 19 uses that PerNro to fetch PerDesAbre and PrdCod with its null flag, and
      /// cursor 20 uses PrdCod to fetch PrdDes. Each value is pushed to the Ajax response.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         /* Using cursor T005F20 */
         pr_default.execute(18, new Object[] {A57AssNro});
         // Status 101 from a cursor means no row was found. Here that raises a ForeignKeyNotFound
         // message tied to ASSNRO and moves focus to that field.
         if ( (pr_default.getStatus(18) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            GX_FocusControl = edtAssNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Once AnyError is set, the copies in this and the later steps are skipped. The later
         // cursors still run, using whatever values the attributes already held. AnyError is not
         // reset here, so an error set by a caller also suppresses the copies.
         if ( AnyError == 0 )
         {
            A53AssIndCanc = T005F20_A53AssIndCanc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
            A58AssNroExer = T005F20_A58AssNroExer[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58AssNroExer", A58AssNroExer);
            A652PerNro = T005F20_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         }
         // Each cursor is closed before the next one is executed, even when it found no row.
         pr_default.close(18);
         /* Using cursor T005F21 */
         pr_default.execute(19, new Object[] {A652PerNro});
         if ( (pr_default.getStatus(19) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A642PerDesAbre = T005F21_A642PerDesAbre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
            A683PrdCod = T005F21_A683PrdCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            n683PrdCod = T005F21_n683PrdCod[0];
         }
         pr_default.close(19);
         /* Using cursor T005F22 */
         pr_default.execute(20, new Object[] {n683PrdCod, A683PrdCod});
         // A missing periodicity row counts as an error only when PrdCod is non-blank after RTrim.
         // An empty or all-space code therefore passes without an error.
         if ( (pr_default.getStatus(20) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         if ( AnyError == 0 )
         {
            A684PrdDes = T005F22_A684PrdDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
         }
         pr_default.close(20);
         // Focus is set to AEXDATASSI and pushed to the client, then the standalone routines run.
         GX_FocusControl = edtAexDatAssi_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Handles the Ajax validation of the subscription number. The seven parameters, in order,
      /// seed the key and its six dependent attributes. The same three-cursor chain then runs,
      /// without Ajax pushes, and the result is written as a JSON array to the web response.
      /// </summary>
      public void Valid_Assnro( int GX_Parm1 ,
                                int GX_Parm2 ,
                                string GX_Parm3 ,
                                string GX_Parm4 ,
                                string GX_Parm5 ,
                                string GX_Parm6 ,
                                string GX_Parm7 )
      {
         A57AssNro = GX_Parm1;
         A652PerNro = GX_Parm2;
         A683PrdCod = GX_Parm3;
         // The null flag is forced to false because the client sends no flag. Only a row from
         // cursor 19 can set it before cursor 20 runs.
         n683PrdCod = false;
         A53AssIndCanc = GX_Parm4;
         A58AssNroExer = GX_Parm5;
         A642PerDesAbre = GX_Parm6;
         A684PrdDes = GX_Parm7;
         /* Using cursor T005F20 */
         pr_default.execute(18, new Object[] {A57AssNro});
         if ( (pr_default.getStatus(18) == 101) )
         {
            GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "ASSNRO");
            AnyError = 1;
            // Focus is set here but is never returned in isValidOutput; only the message list
            // reports the error.
            GX_FocusControl = edtAssNro_Internalname;
         }
         if ( AnyError == 0 )
         {
            A53AssIndCanc = T005F20_A53AssIndCanc[0];
            A58AssNroExer = T005F20_A58AssNroExer[0];
            A652PerNro = T005F20_A652PerNro[0];
         }
         pr_default.close(18);
         /* Using cursor T005F21 */
         pr_default.execute(19, new Object[] {A652PerNro});
         if ( (pr_default.getStatus(19) == 101) )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         if ( AnyError == 0 )
         {
            A642PerDesAbre = T005F21_A642PerDesAbre[0];
            A683PrdCod = T005F21_A683PrdCod[0];
            n683PrdCod = T005F21_n683PrdCod[0];
         }
         pr_default.close(19);
         /* Using cursor T005F22 */
         pr_default.execute(20, new Object[] {n683PrdCod, A683PrdCod});
         if ( (pr_default.getStatus(20) == 101) )
         {
            // As in AfterKeyLoadScreen, a blank PrdCod with no periodicity row produces no
            // message.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         if ( AnyError == 0 )
         {
            A684PrdDes = T005F22_A684PrdDes[0];
         }
         pr_default.close(20);
         dynload_actions( ) ;
         // On any error, every dependent value is cleared, so the client gets blanks and a zero
         // instead of a mix of passed-in and fetched values.
         if ( AnyError == 1 )
         {
            A53AssIndCanc = "";
            A58AssNroExer = "";
            A652PerNro = 0;
            A642PerDesAbre = "";
            A683PrdCod = "";
            n683PrdCod = false;
            A684PrdDes = "";
         }
         // The order of these Add calls fixes each value's position in the returned array:
         // indicator, exercise number, PerNro, PerDesAbre, PrdCod, PrdDes, then the messages.
         isValidOutput.Add(StringUtil.RTrim( A53AssIndCanc));
         isValidOutput.Add(StringUtil.RTrim( A58AssNroExer));
         // PerNro is formatted at width 5 with no decimals and "." as the separator argument, then
         // left-trimmed, so 7 is sent as "7".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
         // The message list goes last, so error texts from the lookups reach the client together
         // with the cleared values.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }
   }
}
