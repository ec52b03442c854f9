/*
 * Resets and initializes the page state of a form that has header fields plus a row grid, and
 * answers the browser's per-field validation calls. The reset methods clear the grid-row attribute
 * fields and echo each cleared value to the client through the AJAX response, so the screen and
 * the server fields agree. The initialization methods give each control a fixed internal name and
 * then its enabled and visible flags, and gxnrGrid1_newrow renders new grid rows whose control
 * names carry a four-digit row suffix. The Valid_ methods copy posted values into the shared
 * A-prefixed attribute fields, read related data through pr_default cursors, and return a JSON
 * array built from isValidOutput, so the order of the Add calls defines the response layout.
 */
using System;
using System.Drawing.Printing;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Db;
namespace GeneXus.Programs
{
    public partial class taqt002 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Sets every non-key grid-row attribute to its empty value (0, "" or DateTime.MinValue)
        /// and sends each one to the client in display form: numbers are left-trimmed with fixed
        /// width and decimals (A823SlcValTota as 10 digits with 2 decimals, so 0 goes out as
        /// "0.00"-style text), and dates use the "99/99/9999" picture.
        /// </summary>
        protected void InitializeNonKey2574( )
        {
            A823SlcValTota = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
            A809SlcDesL1Ti = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
            A817SlcNomL1Au = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
            // DateTime.MinValue is the empty date here; the three dates below are reset and sent
            // the same way.
            A808SlcDatSoli = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
            A806SlcDatPreR = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
            A807SlcDatRece = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
            A822SlcQuantid = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
            A824SlcValUnit = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
            A433ForCod = 0;
            // The n-flag is cleared together with its value, as the other n-flags in this document
            // are cleared whenever their attribute is assigned.
            n433ForCod = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
            A442ForNomAbre = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442ForNomAbre", A442ForNomAbre);
            A820SlcNroPedi = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
            A814SlcIndSitu = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
        }

        /// <summary>
        /// Clears the row key A819SlcNro as well and then delegates to InitializeNonKey2574, so it
        /// is the call to use when the whole row, key included, must start blank.
        /// </summary>
        protected void InitAll2574( )
        {
            A819SlcNro = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
            InitializeNonKey2574();
        }

        /// <summary>
        /// Has no body, so calling it for insert mode changes no state.
        /// </summary>
        protected void StandaloneModalInsert2574( )
        {
        }

        /// <summary>
        /// Registers the calendar and theme stylesheets, then adds every script listed in
        /// Form.Jscriptsrc; with an empty list the loop body never runs and only the stylesheets
        /// are added.
        /// </summary>
        protected void define_styles( )
        {
            AddStyleSheetFile("calendar-system.css", "?1042300");
            AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
            // Form.Jscriptsrc is read with a 1-based index, so idxLst runs from 1 to Count
            // inclusive.
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
                context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?954126");
                idxLst = (int)(idxLst+1);
            }
        }

        /// <summary>
        /// Adds the message script first and then the page's own script; the second argument of
        /// each call is passed through as given.
        /// </summary>
        protected void include_jscripts( )
        {
            context.AddJavascriptSource("messages.por.js", "?46473");
            context.AddJavascriptSource("taqt002.js", "?954126");
            /* End function include_jscripts */
        }

        /// <summary>
        /// Restores the key column's Enabled flag from its stored default defedtSlcNro_Enabled and
        /// pushes it to the client as a left-trimmed five-digit integer.
        /// </summary>
        protected void init_level_properties74( )
        {
            edtSlcNro_Enabled = defedtSlcNro_Enabled;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSlcNro_Enabled), 5, 0)));
        }

        /// <summary>
        /// Assigns the fixed internal names that identify each control in the page and in AJAX
        /// property updates; other methods address controls only through these fields (for example
        /// GX_FocusControl is set from edtPedDesPaga_Internalname or edtCdpCod_Internalname), so
        /// changing a string here changes which control they reach.
        /// </summary>
        protected void init_default_properties( )
        {
            bttBtn_first_Internalname = "BTN_FIRST";
            bttBtn_previous_Internalname = "BTN_PREVIOUS";
            bttBtn_next_Internalname = "BTN_NEXT";
            bttBtn_last_Internalname = "BTN_LAST";
            bttBtn_select_Internalname = "BTN_SELECT";
            lblTextblock1_Internalname = "TEXTBLOCK1";
            edtPedNro_Internalname = "PEDNRO";
            bttBtn_get_Internalname = "BTN_GET";
            lblTextblock2_Internalname = "TEXTBLOCK2";
            edtPedDesPaga_Internalname = "PEDDESPAGA";
            lblTextblock3_Internalname = "TEXTBLOCK3";
            edtPedDesTran_Internalname = "PEDDESTRAN";
            lblTextblock4_Internalname = "TEXTBLOCK4";
            edtPedValTota_Internalname = "PEDVALTOTA";
            lblTextblock5_Internalname = "TEXTBLOCK5";
            edtPedValFret_Internalname = "PEDVALFRET";
            lblTextblock6_Internalname = "TEXTBLOCK6";
            edtPedValOutr_Internalname = "PEDVALOUTR";
            lblTextblock7_Internalname = "TEXTBLOCK7";
            edtPedIndImpr_Internalname = "PEDINDIMPR";
            lblTextblock8_Internalname = "TEXTBLOCK8";
            edtPedDat_Internalname = "PEDDAT";
            lblTextblock9_Internalname = "TEXTBLOCK9";
            edtPedPraEntr_Internalname = "PEDPRAENTR";
            lblTextblock10_Internalname = "TEXTBLOCK10";
            edtPedIndCanc_Internalname = "PEDINDCANC";
            lblTextblock11_Internalname = "TEXTBLOCK11";
            edtPedCodForn_Internalname = "PEDCODFORN";
            lblTextblock12_Internalname = "TEXTBLOCK12";
            edtPedNomForn_Internalname = "PEDNOMFORN";
            lblTextblock13_Internalname = "TEXTBLOCK13";
            cmbPedCampo1L_Internalname = "PEDCAMPO1L";
            lblTextblock14_Internalname = "TEXTBLOCK14";
            edtPedCodUnid_Internalname = "PEDCODUNID";
            lblTextblock15_Internalname = "TEXTBLOCK15";
            edtCdpCod_Internalname = "CDPCOD";
            lblTextblock16_Internalname = "TEXTBLOCK16";
            edtCdpDes_Internalname = "CDPDES";
            tblTable2_Internalname = "TABLE2";
            bttBtn_enter_Internalname = "BTN_ENTER";
            bttBtn_check_Internalname = "BTN_CHECK";
            bttBtn_cancel_Internalname = "BTN_CANCEL";
            bttBtn_delete_Internalname = "BTN_DELETE";
            bttBtn_help_Internalname = "BTN_HELP";
            tblTable1_Internalname = "TABLE1";
            Form.Internalname = "FORM";
            imgprompt_100_Internalname = "PROMPT_100";
            // Only the grid itself is named here; the per-row column names are built in
            // gxnrGrid1_newrow with a row suffix.
            subGrid1_Internalname = "GRID1";
        }

        /// <summary>
        /// Calls init_default_properties first so every control has its name before its flags are
        /// set, then sets click handlers to empty and assigns enabled and visible flags.
        /// </summary>
        protected void initialize_properties( )
        {
            init_default_properties();
            /* Grid Control */
            cmbSlcIndSitu_Jsonclick = "";
            edtSlcNroPedi_Jsonclick = "";
            edtForNomAbre_Jsonclick = "";
            edtForCod_Jsonclick = "";
            edtSlcValTota_Jsonclick = "";
            edtSlcValUnit_Jsonclick = "";
            edtSlcQuantid_Jsonclick = "";
            edtSlcDatRece_Jsonclick = "";
            edtSlcDatPreR_Jsonclick = "";
            edtSlcDatSoli_Jsonclick = "";
            edtSlcNomL1Au_Jsonclick = "";
            edtSlcDesL1Ti_Jsonclick = "";
            imgprompt_819_Visible = 1;
            imgprompt_819_Link = "";
            imgprompt_100_Visible = 1;
            edtSlcNro_Jsonclick = "";
            edtavnRcdDeleted_74_Jsonclick = "";
            subGrid1_Class = "Grid";
            // In the grid only the key column SlcNro and the deleted-row column are enabled (1);
            // every other grid column is set read-only (0).
            cmbSlcIndSitu.Enabled = 0;
            edtSlcNroPedi_Enabled = 0;
            edtForNomAbre_Enabled = 0;
            edtForCod_Enabled = 0;
            edtSlcValTota_Enabled = 0;
            edtSlcValUnit_Enabled = 0;
            edtSlcQuantid_Enabled = 0;
            edtSlcDatRece_Enabled = 0;
            edtSlcDatPreR_Enabled = 0;
            edtSlcDatSoli_Enabled = 0;
            edtSlcNomL1Au_Enabled = 0;
            edtSlcDesL1Ti_Enabled = 0;
            edtSlcNro_Enabled = 1;
            edtavnRcdDeleted_74_Enabled = 1;
            subGrid1_Backcolorstyle = 2;
            /* End Grid Control */
            edtCdpDes_Jsonclick = "";
            // CdpDes and PedNomForn are set read-only because Valid_Cdpcod and Valid_Pedcodforn
            // fill them from cursor lookups; the other header fields are editable.
            edtCdpDes_Enabled = 0;
            imgprompt_100_Visible = 1;
            imgprompt_100_Link = "";
            edtCdpCod_Jsonclick = "";
            edtCdpCod_Enabled = 1;
            edtPedCodUnid_Jsonclick = "";
            edtPedCodUnid_Enabled = 1;
            cmbPedCampo1L_Jsonclick = "";
            cmbPedCampo1L.Enabled = 1;
            edtPedNomForn_Jsonclick = "";
            edtPedNomForn_Enabled = 0;
            edtPedCodForn_Jsonclick = "";
            edtPedCodForn_Enabled = 1;
            edtPedIndCanc_Jsonclick = "";
            edtPedIndCanc_Enabled = 1;
            edtPedPraEntr_Jsonclick = "";
            edtPedPraEntr_Enabled = 1;
            edtPedDat_Jsonclick = "";
            edtPedDat_Enabled = 1;
            edtPedIndImpr_Jsonclick = "";
            edtPedIndImpr_Enabled = 1;
            edtPedValOutr_Jsonclick = "";
            edtPedValOutr_Enabled = 1;
            edtPedValFret_Jsonclick = "";
            edtPedValFret_Enabled = 1;
            edtPedValTota_Jsonclick = "";
            edtPedValTota_Enabled = 1;
            edtPedDesTran_Jsonclick = "";
            edtPedDesTran_Enabled = 1;
            edtPedDesPaga_Jsonclick = "";
            edtPedDesPaga_Enabled = 1;
            bttBtn_get_Enabled = 1;
            bttBtn_get_Visible = 1;
            edtPedNro_Jsonclick = "";
            edtPedNro_Enabled = 1;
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

        /// <summary>
        /// Has no body, but each Valid_ method and each pass of the grid row loop calls it, so
        /// anything added here runs on every validation and every rendered row.
        /// </summary>
        protected void dynload_actions( )
        {
            /* End function dynload_actions */
        }

        /// <summary>
        /// Renders grid rows from index nGXsfl_100_idx through nRC_Grid1 inclusive and then sends
        /// the whole grid container; for example, with a start of 2 and nRC_Grid1 = 3 it sends rows
        /// "0002" and "0003", and with a start above nRC_Grid1 it sends no row. sGXsfl_100_idx must
        /// already match the starting index, because the first row's control names are built from
        /// it before the loop.
        /// </summary>
        protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                        short nGXsfl_100_idx ,
                                        string sGXsfl_100_idx )
        {
            GxWebStd.set_html_headers( context, 0, "", "");
            // Insert mode is set before the loop so the standalone rules run for each row in that
            // mode.
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            edtavnRcdDeleted_74_Internalname = "vNRCDDELETED_74_"+sGXsfl_100_idx;
            edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_100_idx;
            imgprompt_819_Internalname = "PROMPT_819_"+sGXsfl_100_idx;
            edtSlcDesL1Ti_Internalname = "SLCDESL1TI_"+sGXsfl_100_idx;
            edtSlcNomL1Au_Internalname = "SLCNOML1AU_"+sGXsfl_100_idx;
            edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_100_idx;
            edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_100_idx;
            edtSlcDatRece_Internalname = "SLCDATRECE_"+sGXsfl_100_idx;
            edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_100_idx;
            edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_100_idx;
            edtSlcValTota_Internalname = "SLCVALTOTA_"+sGXsfl_100_idx;
            edtForCod_Internalname = "FORCOD_"+sGXsfl_100_idx;
            edtForNomAbre_Internalname = "FORNOMABRE_"+sGXsfl_100_idx;
            edtSlcNroPedi_Internalname = "SLCNROPEDI_"+sGXsfl_100_idx;
            cmbSlcIndSitu_Internalname = "SLCINDSITU_"+sGXsfl_100_idx;
            // Each pass sets defaults, sends one row, then advances the index and rebuilds every
            // column name for the next row.
            while ( nGXsfl_100_idx <= nRC_Grid1 )
            {
                // Header-level rules run before the row-level rules (the 2574 variants), in
                // modal-independent then modal order.
                standaloneNotModal( ) ;
                standaloneModal( ) ;
                standaloneNotModal2574( ) ;
                standaloneModal2574( ) ;
                cmbPedCampo1L.Name = "PEDCAMPO1L";
                cmbPedCampo1L.WebTags = "";
                cmbPedCampo1L.addItem("ENCOMENDADO", "Encomendado", 0);
                cmbPedCampo1L.addItem("AUTORIZACAO", "Aguardando autorização", 0);
                cmbPedCampo1L.addItem("AGD-ENTREGA", "Aguardando entrega", 0);
                cmbPedCampo1L.addItem("NOTA-FISCAL", "Aguardando nota fiscal", 0);
                cmbPedCampo1L.addItem("ENCAM-PGTO", "Encaminhado para pagamento", 0);
                cmbPedCampo1L.addItem("ENCAM-SETOR", "Encaminhado para setores", 0);
                cmbPedCampo1L.addItem("CONCLUIDO", "Concluido", 0);
                // RTrim first, so a value of spaces only also counts as empty; when empty, the
                // attribute takes the value at position 1 of the combo list and is echoed to the
                // client.
                if ( ( cmbPedCampo1L.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A618PedCampo1L)) )
                {
                    A618PedCampo1L = cmbPedCampo1L.getItemValue(1);
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618PedCampo1L", A618PedCampo1L);
                }
                // The row's combo gets a row-specific name, for example "SLCINDSITU_0003" for row
                // 3, so each row's control is distinct.
                GXCCtl = "SLCINDSITU_"+sGXsfl_100_idx;
                cmbSlcIndSitu.Name = GXCCtl;
                cmbSlcIndSitu.WebTags = "";
                cmbSlcIndSitu.addItem("A", "Em aberto", 0);
                cmbSlcIndSitu.addItem("D", "Encomendada", 0);
                cmbSlcIndSitu.addItem("E", "Encerrada", 0);
                cmbSlcIndSitu.addItem("C", "Cancelada", 0);
                cmbSlcIndSitu.addItem("S", "Sugestão de compra", 0);
                cmbSlcIndSitu.addItem("N", "Sugestão não aprovada", 0);
                // Same defaulting as for A618PedCampo1L: a blank A814SlcIndSitu takes the value at
                // position 1 of this list.
                if ( ( cmbSlcIndSitu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A814SlcIndSitu)) )
                {
                    A814SlcIndSitu = cmbSlcIndSitu.getItemValue(1);
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
                }
                dynload_actions( ) ;
                // SendRow2574 runs while the internal names still carry the current row's suffix;
                // the names change only after it.
                SendRow2574( ) ;
                nGXsfl_100_idx = (short)(nGXsfl_100_idx+1);
                // Builds the four-character suffix: Str with width 4, left-trimmed, then
                // left-padded with "0", so 7 becomes "0007" and 12 becomes "0012".
                sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_100_idx), 4, 0)), 4, "0");
                edtavnRcdDeleted_74_Internalname = "vNRCDDELETED_74_"+sGXsfl_100_idx;
                edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_100_idx;
                imgprompt_819_Internalname = "PROMPT_819_"+sGXsfl_100_idx;
                edtSlcDesL1Ti_Internalname = "SLCDESL1TI_"+sGXsfl_100_idx;
                edtSlcNomL1Au_Internalname = "SLCNOML1AU_"+sGXsfl_100_idx;
                edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_100_idx;
                edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_100_idx;
                edtSlcDatRece_Internalname = "SLCDATRECE_"+sGXsfl_100_idx;
                edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_100_idx;
                edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_100_idx;
                edtSlcValTota_Internalname = "SLCVALTOTA_"+sGXsfl_100_idx;
                edtForCod_Internalname = "FORCOD_"+sGXsfl_100_idx;
                edtForNomAbre_Internalname = "FORNOMABRE_"+sGXsfl_100_idx;
                edtSlcNroPedi_Internalname = "SLCNROPEDI_"+sGXsfl_100_idx;
                cmbSlcIndSitu_Internalname = "SLCINDSITU_"+sGXsfl_100_idx;
            }
            // After the last row, the grid container is serialized as JavaScript into the
            // response.
            context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
            /* End function gxnrGrid1_newrow */
        }

        /// <summary>
        /// Clears IsConfirmed, calls getEqualNoModal, moves focus to the PedDesPaga field on the
        /// client, and then re-runs the header standalone rules for the loaded state.
        /// </summary>
        protected void AfterKeyLoadScreen( )
        {
            IsConfirmed = 0;
            getEqualNoModal( ) ;
            GX_FocusControl = edtPedDesPaga_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// Validates the PedNro key: copies the fourteen posted header values into the attribute
        /// fields, runs AfterKeyLoadScreen and Draw, and then writes one JSON array. The array
        /// holds the current values, Gx_mode, the Z-prefixed values in matching order, the grid
        /// container, three button Enabled flags and finally the message list, so adding or
        /// removing an entry shifts every position after it.
        /// </summary>
        public void Valid_Pednro( int GX_Parm1 ,
                                  string GX_Parm2 ,
                                  string GX_Parm3 ,
                                  decimal GX_Parm4 ,
                                  decimal GX_Parm5 ,
                                  decimal GX_Parm6 ,
                                  string GX_Parm7 ,
                                  DateTime GX_Parm8 ,
                                  string GX_Parm9 ,
                                  string GX_Parm10 ,
                                  int GX_Parm11 ,
                                  GXCombobox cmbGX_Parm12 ,
                                  short GX_Parm13 ,
                                  short GX_Parm14 )
        {
            A627PedNro = GX_Parm1;
            A622PedDesPaga = GX_Parm2;
            A623PedDesTran = GX_Parm3;
            A631PedValTota = GX_Parm4;
            A629PedValFret = GX_Parm5;
            A630PedValOutr = GX_Parm6;
            A625PedIndImpr = GX_Parm7;
            A621PedDat = GX_Parm8;
            A628PedPraEntr = GX_Parm9;
            A624PedIndCanc = GX_Parm10;
            A619PedCodForn = GX_Parm11;
            cmbPedCampo1L = cmbGX_Parm12;
            // The combo's posted value becomes A618PedCampo1L and is written back, so the combo
            // and the field hold the same value.
            A618PedCampo1L = cmbPedCampo1L.CurrentValue;
            cmbPedCampo1L.CurrentValue = A618PedCampo1L;
            A620PedCodUnid = GX_Parm13;
            A100CdpCod = GX_Parm14;
            n100CdpCod = false;
            // wbHandled is set before the screen logic and Draw run.
            context.wbHandled = 1;
            AfterKeyLoadScreen( ) ;
            Draw( ) ;
            dynload_actions( ) ;
            // On an error the looked-up descriptions are blanked, so no name left over from a
            // failed lookup is returned.
            if ( AnyError == 1 )
            {
                A626PedNomForn = "";
                n626PedNomForn = false;
                A101CdpDes = "";
            }
            isValidOutput.Add(StringUtil.RTrim( A622PedDesPaga));
            isValidOutput.Add(StringUtil.RTrim( A623PedDesTran));
            // Current amounts are formatted with "." as the separator argument, while the Z values
            // below use ",", and current dates use Format with "99/99/9999" while Z dates use
            // DToC; keep each group's formatting when adding fields.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A631PedValTota, 10, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A629PedValFret, 10, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A630PedValOutr, 10, 2, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A625PedIndImpr));
            isValidOutput.Add(context.localUtil.Format(A621PedDat, "99/99/9999"));
            isValidOutput.Add(StringUtil.RTrim( A628PedPraEntr));
            isValidOutput.Add(StringUtil.RTrim( A624PedIndCanc));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A619PedCodForn), 6, 0, ".", "")));
            // The combo's current value is set again just before the combo object itself is added,
            // so the serialized combo carries A618PedCampo1L as its selection.
            cmbPedCampo1L.CurrentValue = A618PedCampo1L;
            isValidOutput.Add(cmbPedCampo1L);
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A620PedCodUnid), 3, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A100CdpCod), 3, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A626PedNomForn));
            isValidOutput.Add(StringUtil.RTrim( A101CdpDes));
            isValidOutput.Add(StringUtil.RTrim( Gx_mode));
            // Z values follow in the same field order as the current values above, without
            // Gx_mode.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z627PedNro), 6, 0, ",", "")));
            isValidOutput.Add(StringUtil.RTrim( Z622PedDesPaga));
            isValidOutput.Add(StringUtil.RTrim( Z623PedDesTran));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z631PedValTota, 10, 2, ",", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z629PedValFret, 10, 2, ",", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z630PedValOutr, 10, 2, ",", "")));
            isValidOutput.Add(StringUtil.RTrim( Z625PedIndImpr));
            isValidOutput.Add(context.localUtil.DToC( Z621PedDat, 0, "/"));
            isValidOutput.Add(StringUtil.RTrim( Z628PedPraEntr));
            isValidOutput.Add(StringUtil.RTrim( Z624PedIndCanc));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z619PedCodForn), 6, 0, ",", "")));
            isValidOutput.Add(StringUtil.RTrim( Z618PedCampo1L));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z620PedCodUnid), 3, 0, ",", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z100CdpCod), 3, 0, ",", "")));
            isValidOutput.Add(StringUtil.RTrim( Z626PedNomForn));
            isValidOutput.Add(StringUtil.RTrim( Z101CdpDes));
            // Grid and button states travel in the same response, so a single validation call can
            // refresh them along with the fields.
            isValidOutput.Add(Grid1Container);
            isValidOutput.Add(bttBtn_get_Enabled);
            isValidOutput.Add(bttBtn_enter_Enabled);
            isValidOutput.Add(bttBtn_check_Enabled);
            isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
            context.GX_webresponse.AddString(isValidOutput.ToJSonString());
        }

        /// <summary>
        /// Looks up the name for the posted PedCodForn through cursor 18; when no row is found it
        /// returns the fixed text "Fornecedor sem cadastro" instead of raising an error, unlike
        /// Valid_Cdpcod. The response holds the name and then the message list.
        /// </summary>
        public void Valid_Pedcodforn( int GX_Parm1 ,
                                      string GX_Parm2 )
        {
            A619PedCodForn = GX_Parm1;
            A626PedNomForn = GX_Parm2;
            n626PedNomForn = false;
            /* Using cursor T002520 */
            pr_default.execute(18, new Object[] {A619PedCodForn});
            // Any status other than 101 takes the fetched row's name and null flag; 101 is handled
            // as no row found and falls to the fixed text.
            if ( (pr_default.getStatus(18) != 101) )
            {
                A626PedNomForn = T002520_A626PedNomForn[0];
                n626PedNomForn = T002520_n626PedNomForn[0];
            }
            else
            {
                A626PedNomForn = "Fornecedor sem cadastro";
                n626PedNomForn = false;
            }
            // The cursor is closed on both branches, before the error check and the response.
            pr_default.close(18);
            dynload_actions( ) ;
            // AnyError is not set in this method, so a nonzero value comes from earlier state and
            // blanks the returned name.
            if ( AnyError == 1 )
            {
                A626PedNomForn = "";
                n626PedNomForn = false;
            }
            isValidOutput.Add(StringUtil.RTrim( A626PedNomForn));
            isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
            context.GX_webresponse.AddString(isValidOutput.ToJSonString());
        }

        /// <summary>
        /// Looks up the description for the posted CdpCod through cursor 19, which receives the
        /// null flag and the code together. When no row is found and the code is nonzero, an error
        /// message tied to CDPCOD is added, AnyError is set and focus moves to that field; a code
        /// of 0 with no row adds no message.
        /// </summary>
        public void Valid_Cdpcod( short GX_Parm1 ,
                                  string GX_Parm2 )
        {
            A100CdpCod = GX_Parm1;
            n100CdpCod = false;
            A101CdpDes = GX_Parm2;
            /* Using cursor T002521 */
            pr_default.execute(19, new Object[] {n100CdpCod, A100CdpCod});
            if ( (pr_default.getStatus(19) == 101) )
            {
                if ( ! ( (0==A100CdpCod) ) )
                {
                    GX_msglist.addItem("Não existe 'Condição de pagamento'.", "ForeignKeyNotFound", 1, "CDPCOD");
                    AnyError = 1;
                    GX_FocusControl = edtCdpCod_Internalname;
                }
            }
            // The description is copied only while AnyError is 0.
            if ( AnyError == 0 )
            {
                A101CdpDes = T002521_A101CdpDes[0];
            }
            pr_default.close(19);
            dynload_actions( ) ;
            // On an error the description is blanked, so the client gets an empty string along
            // with the message list.
            if ( AnyError == 1 )
            {
                A101CdpDes = "";
            }
            isValidOutput.Add(StringUtil.RTrim( A101CdpDes));
            isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
            context.GX_webresponse.AddString(isValidOutput.ToJSonString());
        }

    }
}
