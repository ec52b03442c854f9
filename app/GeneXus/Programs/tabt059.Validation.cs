/*
 * Sets up the form's controls and answers its per-field server checks for a document record that
 * has a grid of item rows. initialize_properties puts every control in its starting state, and
 * gxnrGrid1_newrow renders a run of new grid rows, giving each row its own control names. Each
 * Valid_* method follows the same order: copy the posted values into the shared A* fields, run one
 * lookup cursor on pr_default, raise a foreign-key message when no row is found, copy the
 * looked-up values only while AnyError is 0, close the cursor, blank those values on error, then
 * write isValidOutput as JSON. cleanup ends the request by flushing output and closing cursors,
 * and it closes connections only when IsMain is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tabt059 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the starting state of every control. Lookup descriptions (supplier name, location
      /// name, acquisition-type description, unit names, periodical description, document-type
      /// description and the number-indicator radio) start with Enabled 0, so they are display-only
      /// and get filled by the Valid_* lookups. Key and input fields start enabled, and the
      /// navigation and action buttons start visible.
      /// </summary>
      protected void initialize_properties( )
      {
         // Runs before the specific settings below, so these lines override anything it set.
         init_default_properties( ) ;
         edtDoeNroAssi_Jsonclick = "";
         edtDoeCodAssi_Jsonclick = "";
         edtDoeCampo1L_Jsonclick = "";
         edtDoeIndNovo_Jsonclick = "";
         edtDoeQtdReno_Jsonclick = "";
         edtDoeCodCent_Jsonclick = "";
         edtDoeCodProp_Jsonclick = "";
         edtDoeDatVali_Jsonclick = "";
         edtDoeDatLimi_Jsonclick = "";
         edtForNomComp_Jsonclick = "";
         imgprompt_433_Visible = 1;
         imgprompt_433_Link = "";
         edtForCod_Jsonclick = "";
         edtDoeDesObse_Jsonclick = "";
         edtDoeDesMoed_Jsonclick = "";
         edtDoeValor_Jsonclick = "";
         edtDoeDesMoti_Jsonclick = "";
         edtDoeDatBaix_Jsonclick = "";
         edtLocNom_Jsonclick = "";
         imgprompt_509_Visible = 1;
         imgprompt_509_Link = "";
         edtLocCod_Jsonclick = "";
         edtTpaDes_Jsonclick = "";
         imgprompt_899_Visible = 1;
         imgprompt_899_Link = "";
         edtTpaCod_Jsonclick = "";
         edtDoeDatAqui_Jsonclick = "";
         edtUndNomSigl_Jsonclick = "";
         edtUndNomComp_Jsonclick = "";
         edtDoeNroSequ_Jsonclick = "";
         imgprompt_922_Visible = 1;
         imgprompt_922_Link = "";
         imgprompt_863_Visible = 1;
         edtUndCod_Jsonclick = "";
         edtavnRcdDeleted_45_Jsonclick = "";
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtDoeNroAssi_Enabled = 1;
         edtDoeCodAssi_Enabled = 1;
         edtDoeCampo1L_Enabled = 1;
         edtDoeIndNovo_Enabled = 1;
         edtDoeQtdReno_Enabled = 1;
         edtDoeCodCent_Enabled = 1;
         edtDoeCodProp_Enabled = 1;
         edtDoeDatVali_Enabled = 1;
         edtDoeDatLimi_Enabled = 1;
         edtForNomComp_Enabled = 0;
         edtForCod_Enabled = 1;
         edtDoeDesObse_Enabled = 1;
         edtDoeDesMoed_Enabled = 1;
         edtDoeValor_Enabled = 1;
         edtDoeDesMoti_Enabled = 1;
         edtDoeDatBaix_Enabled = 1;
         edtLocNom_Enabled = 0;
         edtLocCod_Enabled = 1;
         edtTpaDes_Enabled = 0;
         edtTpaCod_Enabled = 1;
         edtDoeDatAqui_Enabled = 1;
         edtUndNomSigl_Enabled = 0;
         edtUndNomComp_Enabled = 0;
         edtDoeNroSequ_Enabled = 1;
         edtUndCod_Enabled = 1;
         edtavnRcdDeleted_45_Enabled = 1;
         subGrid1_Backcolorstyle = 0;
         edtPerDesLong_Jsonclick = "";
         edtPerDesLong_Enabled = 0;
         imgprompt_652_Visible = 1;
         imgprompt_652_Link = "";
         edtPerNro_Jsonclick = "";
         edtPerNro_Enabled = 1;
         radTidIndNroT_Jsonclick = "";
         radTidIndNroT.Enabled = 0;
         edtTidDes_Jsonclick = "";
         edtTidDes_Enabled = 0;
         imgprompt_863_Visible = 1;
         imgprompt_863_Link = "";
         edtTidCod_Jsonclick = "";
         edtTidCod_Enabled = 1;
         edtDocQtdVolu_Jsonclick = "";
         edtDocQtdVolu_Enabled = 1;
         edtDocCodAssu_Jsonclick = "";
         edtDocCodAssu_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // Controls how the message list is shown. Valid_* outputs serialize this list through
         // ToJavascriptSource.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Empty hook. The grid loop and every validator call it, so dynamic-load actions can be
      /// added here without touching those callers.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes grid rows for indexes nGXsfl_49_idx through nRC_Grid1 inclusive, then sends the
      /// whole Grid1Container as JavaScript. If the start index is already past nRC_Grid1, no rows
      /// are sent but the container is still written.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_49_idx ,
                                       string sGXsfl_49_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Rows created here are new lines, so the mode is forced to insert and also pushed to the
         // client.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Each row-level control name is the base name plus the row suffix, so that row's inputs
         // can be told apart on post-back. These assignments give the first row its names before
         // the loop starts.
         edtavnRcdDeleted_45_Internalname = "vNRCDDELETED_45_"+sGXsfl_49_idx;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_49_idx;
         imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_49_idx;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_49_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_49_idx;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_49_idx;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_49_idx;
         edtTpaCod_Internalname = "TPACOD_"+sGXsfl_49_idx;
         imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_49_idx;
         edtTpaDes_Internalname = "TPADES_"+sGXsfl_49_idx;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_49_idx;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_49_idx;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_49_idx;
         edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_49_idx;
         edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_49_idx;
         edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_49_idx;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_49_idx;
         imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_49_idx;
         edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_49_idx;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_49_idx;
         edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_49_idx;
         edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_49_idx;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_49_idx;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_49_idx;
         edtDoeCodAssi_Internalname = "DOECODASSI_"+sGXsfl_49_idx;
         edtDoeNroAssi_Internalname = "DOENROASSI_"+sGXsfl_49_idx;
         while ( nGXsfl_49_idx <= nRC_Grid1 )
         {
            // Default and mode-dependent settings are reapplied for both the header and the row
            // level (the 0945 pair) before each row is drawn.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0945( ) ;
            standaloneModal0945( ) ;
            // Configures the document-type radio with its two items, S and N, before the row is
            // sent.
            radTidIndNroT.Name = "TIDINDNROT";
            radTidIndNroT.WebTags = "";
            radTidIndNroT.addItem("S", "Possui número do tombo", 0);
            radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
            dynload_actions( ) ;
            // Emits the current row using the internal names set just before.
            SendRow0945( ) ;
            nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
            // Builds the next suffix as the index padded with zeros to four characters. For
            // example, index 7 gives "0007" and a control name such as UNDCOD_0007.
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
            // The names must be rebuilt after each increment. Otherwise the next SendRow0945 would
            // reuse the previous row's names and the rows would collide.
            edtavnRcdDeleted_45_Internalname = "vNRCDDELETED_45_"+sGXsfl_49_idx;
            edtUndCod_Internalname = "UNDCOD_"+sGXsfl_49_idx;
            imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_49_idx;
            edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_49_idx;
            edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_49_idx;
            edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_49_idx;
            edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_49_idx;
            edtTpaCod_Internalname = "TPACOD_"+sGXsfl_49_idx;
            imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_49_idx;
            edtTpaDes_Internalname = "TPADES_"+sGXsfl_49_idx;
            edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx;
            imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx;
            edtLocNom_Internalname = "LOCNOM_"+sGXsfl_49_idx;
            edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_49_idx;
            edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_49_idx;
            edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_49_idx;
            edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_49_idx;
            edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_49_idx;
            edtForCod_Internalname = "FORCOD_"+sGXsfl_49_idx;
            imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_49_idx;
            edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_49_idx;
            edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_49_idx;
            edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_49_idx;
            edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_49_idx;
            edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx;
            edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx;
            edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_49_idx;
            edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_49_idx;
            edtDoeCodAssi_Internalname = "DOECODASSI_"+sGXsfl_49_idx;
            edtDoeNroAssi_Internalname = "DOENROASSI_"+sGXsfl_49_idx;
         }
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Runs after a key value is entered. It clears any pending confirmation, loads the record
      /// matching the key through getEqualNoModal, moves focus to the subject field and reapplies
      /// the default and mode rules.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtDocCodAssu_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Server check for the document number, which is the record key. The posted key and header
      /// fields go into the A* fields. AfterKeyLoadScreen loads the matching record and Draw
      /// refreshes the form, and then the current values, the mode, the Z* values, the grid and the
      /// button states are returned.
      /// </summary>
      public void Valid_Docnro( int GX_Parm1 ,
                                string GX_Parm2 ,
                                short GX_Parm3 ,
                                string GX_Parm4 ,
                                int GX_Parm5 )
      {
         A258DocNro = GX_Parm1;
         A234DocCodAssu = GX_Parm2;
         A264DocQtdVolu = GX_Parm3;
         A863TidCod = GX_Parm4;
         A652PerNro = GX_Parm5;
         n652PerNro = false;
         // Marks the request as handled so it is answered only with the JSON written at the end.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
            A683PrdCod = "";
            n683PrdCod = false;
            A643PerDesLong = "";
            A684PrdDes = "";
         }
         // The client reads this array by position, so the order of the Add calls must stay the
         // same. Current values come first, then the mode, then the Z* values, then the grid, the
         // get, enter and check button states and the messages.
         isValidOutput.Add(StringUtil.RTrim( A234DocCodAssu));
         // NToC formats the number to the given width and decimals, and LTrim removes the leading
         // padding. For example, a volume count of 12 is sent as "12".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A264DocQtdVolu), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z* values use "," as the separator argument, while the A* values above use ".".
         // DocNro is formatted to six digits.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z234DocCodAssu));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
         isValidOutput.Add(StringUtil.RTrim( Z872TidIndNroT));
         isValidOutput.Add(StringUtil.RTrim( Z683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( Z643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( Z684PrdDes));
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks a document-type code and returns its description and number indicator. The posted
      /// description and indicator are overwritten only when the lookup succeeds.
      /// </summary>
      public void Valid_Tidcod( string GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 )
      {
         A863TidCod = GX_Parm1;
         A868TidDes = GX_Parm2;
         A872TidIndNroT = GX_Parm3;
         /* Using cursor T000924 */
         pr_default.execute(22, new Object[] {A863TidCod});
         // Status 101 is the case the code treats as no matching row, and it reports a missing
         // foreign key against TIDCOD. The empty-code case gets no exemption here, so any
         // unmatched code is an error.
         if ( (pr_default.getStatus(22) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         // AnyError is a shared field, so an error already set earlier in the request also stops
         // the copy.
         if ( AnyError == 0 )
         {
            A868TidDes = T000924_A868TidDes[0];
            A872TidIndNroT = T000924_A872TidIndNroT[0];
         }
         // Each validator closes its cursor before returning, so the same cursor number can be
         // opened again on the next request.
         pr_default.close(22);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks a periodical number in two chained lookups. Cursor 23 finds the periodical and
      /// gives its periodicity code and long description. Cursor 24 then looks up that periodicity
      /// code to get its description. The second lookup depends on PrdCod from the first, so the
      /// order cannot be swapped.
      /// </summary>
      public void Valid_Pernro( int GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 ,
                                string GX_Parm4 )
      {
         A652PerNro = GX_Parm1;
         n652PerNro = false;
         A683PrdCod = GX_Parm2;
         n683PrdCod = false;
         A643PerDesLong = GX_Parm3;
         A684PrdDes = GX_Parm4;
         /* Using cursor T000925 */
         pr_default.execute(23, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(23) == 101) )
         {
            // A number of zero means no periodical was given, so a missing row is not reported.
            // For example, PerNro 0 adds no message and AnyError stays 0.
            if ( ! ( (0==A652PerNro) ) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A683PrdCod = T000925_A683PrdCod[0];
            // Copies the null flag together with the code, and cursor 24 uses that flag when it
            // looks up the periodicity.
            n683PrdCod = T000925_n683PrdCod[0];
            A643PerDesLong = T000925_A643PerDesLong[0];
         }
         pr_default.close(23);
         /* Using cursor T000926 */
         pr_default.execute(24, new Object[] {n683PrdCod, A683PrdCod});
         if ( (pr_default.getStatus(24) == 101) )
         {
            // An empty periodicity code after trimming is treated as not set, so a missing row
            // raises no message. This message has no field name, so it is not tied to a single
            // control.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A683PrdCod)) ) )
            {
               GX_msglist.addItem("Não existe 'Periodicidade'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
         }
         if ( AnyError == 0 )
         {
            A684PrdDes = T000926_A684PrdDes[0];
         }
         pr_default.close(24);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            A683PrdCod = "";
            n683PrdCod = false;
            A643PerDesLong = "";
            A684PrdDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks a unit code and returns the unit's full name and abbreviation, both of which are
      /// display-only grid columns.
      /// </summary>
      public void Valid_Undcod( short GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 )
      {
         A922UndCod = GX_Parm1;
         A925UndNomComp = GX_Parm2;
         A926UndNomSigl = GX_Parm3;
         /* Using cursor T000951 */
         pr_default.execute(49, new Object[] {A922UndCod});
         if ( (pr_default.getStatus(49) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A925UndNomComp = T000951_A925UndNomComp[0];
            A926UndNomSigl = T000951_A926UndNomSigl[0];
         }
         pr_default.close(49);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            A925UndNomComp = "";
            A926UndNomSigl = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A925UndNomComp));
         isValidOutput.Add(StringUtil.RTrim( A926UndNomSigl));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks an acquisition-type code and returns its description. An unmatched code is always
      /// reported, with no exemption for an empty value.
      /// </summary>
      public void Valid_Tpacod( string GX_Parm1 ,
                                string GX_Parm2 )
      {
         A899TpaCod = GX_Parm1;
         A900TpaDes = GX_Parm2;
         /* Using cursor T000952 */
         pr_default.execute(50, new Object[] {A899TpaCod});
         if ( (pr_default.getStatus(50) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A900TpaDes = T000952_A900TpaDes[0];
         }
         pr_default.close(50);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            A900TpaDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A900TpaDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks a location, which is keyed by both the unit code and the location code, so both go
      /// to cursor 51. The error is reported against UNDCOD and focus goes to the unit code field.
      /// </summary>
      public void Valid_Loccod( short GX_Parm1 ,
                                short GX_Parm2 ,
                                string GX_Parm3 )
      {
         A922UndCod = GX_Parm1;
         A509LocCod = GX_Parm2;
         A512LocNom = GX_Parm3;
         /* Using cursor T000953 */
         pr_default.execute(51, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(51) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A512LocNom = T000953_A512LocNom[0];
         }
         pr_default.close(51);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            A512LocNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A512LocNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks a supplier code and returns the supplier's full name. As with the periodical, a
      /// code of zero is taken as not given and a missing row is not reported.
      /// </summary>
      public void Valid_Forcod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A433ForCod = GX_Parm1;
         // Clearing the null flag sends the number to cursor 52 as a present value. A value of
         // zero is still exempt from the error below.
         n433ForCod = false;
         A444ForNomComp = GX_Parm2;
         /* Using cursor T000954 */
         pr_default.execute(52, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(52) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A444ForNomComp = T000954_A444ForNomComp[0];
         }
         pr_default.close(52);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            A444ForNomComp = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A444ForNomComp));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Finishes the request. Output is flushed first, then cursors are closed. Connections are
      /// closed only when this handler is the main program, so a handler called from another
      /// program leaves the caller's connections open.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes every cursor number this handler uses, including the lookups above (22, 23, 24, 49,
      /// 50, 51, 52) and others used elsewhere in the class, so none stays open when the request
      /// ends.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(56);
         pr_default.close(49);
         pr_default.close(51);
         pr_default.close(50);
         pr_default.close(52);
         pr_default.close(39);
         pr_default.close(17);
         pr_default.close(16);
         pr_default.close(22);
         pr_default.close(23);
         pr_default.close(24);
      }
   }

}
