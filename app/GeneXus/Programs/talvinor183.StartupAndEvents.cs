/*
 * Drives a paged, read-only web grid of rows read from a cursor keyed by a table code, filtered by
 * a registration date range and a situation code. STRUPEM0 runs first. It stamps today's date,
 * disables every grid column and runs the start routine E14EM2 for defaults and the redirect
 * target. On a POST it then reads the filter fields and the paging state back from the request.
 * RFEM2 then fixes the page size and the row-0001 control names and, unless a redirect is pending,
 * calls E16EM2, which parses each row's key and content, keeps the rows that pass the filters and
 * sends those on the current page. The subgrid1_* methods move GRID1_nFirstRecordOnPage in steps
 * of the 12-row page size, and the GRID1_nEOF value set during the load decides whether a next
 * page exists.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Resources;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class talvinor183 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh path: fixes the page size and row suffix, runs the empty refresh event, and loads
      /// the grid only when no redirect is pending.
      /// </summary>
      protected void RFEM2( )
      {
         // Page size comes from subGrid1_Recordsperpage, fixed at 12, which is the same step the
         // paging methods and the load window use.
         Grid1Container.PageSize = subGrid1_Recordsperpage( );
         wbStart = 53;
         nGXsfl_53_idx = 1;
         // Row index 1 becomes "0001": LTrimStr gives "1" and PadL left-fills it with "0" to width
         // 4, so every control name below ends in "_0001".
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
         chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_idx;
         edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_idx;
         edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_idx;
         edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_idx;
         edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_idx;
         edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_idx;
         edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_idx;
         edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_idx;
         edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_idx;
         edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_idx;
         edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_idx;
         edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_idx;
         edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_idx;
         edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_idx;
         E12EM2 ();
         // context.wjLoc holds a pending redirect URL that E14EM2 sets on start. When it is
         // non-blank, or nUserReturn is 1, the grid load and WBEM0 are both skipped.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // Names are set again with the same "_0001" suffix right before the load, so E16EM2
            // works on row-one names even if the refresh event changed them.
            chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_idx;
            edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_idx;
            edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_idx;
            edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_idx;
            edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_idx;
            edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_idx;
            edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_idx;
            edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_idx;
            edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_idx;
            edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_idx;
            edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_idx;
            edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_idx;
            edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_idx;
            edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_idx;
            E16EM2 ();
            // wbEnd marks grid container 53 as closed before WBEM0 renders it, pairing with
            // wbStart set above.
            wbEnd = 53;
            WBEM0( ) ;
         }
         /* End function Refresh */
      }

      /// <summary>
      /// Page count, record count and current page are not computed here; each returns the fixed
      /// value -1.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_Recordsperpage( )
      {
         return 12;
      }

      protected int subGrid1_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Resets the window to the first record; 0 is returned as the status of this move.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only while GRID1_nEOF is 0, which the load sets when an accepted row lay
      /// past the current page. Otherwise the offset stays put, and 0 is still returned.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         if ( GRID1_nEOF == 0 )
         {
            GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
         }
         return 0 ;
      }

      /// <summary>
      /// From offset 12 this moves to 0. From any offset below 12, for example 5, it leaves the
      /// offset unchanged and returns 2 instead of 0.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Does not move the offset itself. It sets subGrid1_Islastpage so the next load sends every
      /// accepted row and settles the offset, and it returns 3.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         subGrid1_Islastpage = 1;
         return 3 ;
      }

      /// <summary>
      /// Page numbers are 1-based: page 3 gives 12*(3-1) = 24, so accepted rows 24 to 35 are shown.
      /// Zero or negative page numbers fall back to offset 0.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (int)(subGrid1_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Per-request start-up. It must run before RFEM2 so that defaults, posted filters and paging
      /// state are in place when the grid loads.
      /// </summary>
      protected void STRUPEM0( )
      {
         /* Before Start, stand alone formulas. */
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
         // Every grid column is made read-only. Each Enabled value is also pushed to the AJAX
         // response as the text "0", so the browser matches the server state.
         edtavGrdnrodocumento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnrodocumento_Enabled), 5, 0));
         edtavGrddsctitulo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddsctitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddsctitulo_Enabled), 5, 0));
         edtavGrddatcadastramento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddatcadastramento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddatcadastramento_Enabled), 5, 0));
         edtavGrdcodleitor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodleitor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdcodleitor_Enabled), 5, 0));
         edtavGrdnomleitor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnomleitor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnomleitor_Enabled), 5, 0));
         edtavGrddatreserva_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddatreserva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddatreserva_Enabled), 5, 0));
         edtavGrddatretirada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddatretirada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddatretirada_Enabled), 5, 0));
         edtavGrddscanotacoes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddscanotacoes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddscanotacoes_Enabled), 5, 0));
         edtavGrdcodunidadedepositaria_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodunidadedepositaria_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdcodunidadedepositaria_Enabled), 5, 0));
         edtavGrdnroexemplar_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroexemplar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnroexemplar_Enabled), 5, 0));
         edtavGrdnroitem_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnroitem_Enabled), 5, 0));
         edtavGrdnroduplicata_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroduplicata_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnroduplicata_Enabled), 5, 0));
         edtavGrdcodchave_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodchave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdcodchave_Enabled), 5, 0));
         // wbGlbDoneStart is 0 while the start event runs and 1 afterwards, bracketing E14EM2.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E14EM2 ();
         context.wbGlbDoneStart = 1;
         // Built after E14EM2 because it embeds AV80OrigemLista, which the start event sets to
         // "CO". The prompt opens hzusb.aspx and writes its result back into vUSBCOD.
         imgprompt_Usbcod_Link = "javascript:gx.popup.openPrompt('hzusb.aspx',['" + StringUtil.RTrim( AV80OrigemLista) + "',{Ctrl:gx.dom.el('vUSBCOD'), id:'vUSBCOD',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);" ;
         // On a POST the filter fields are read after E14EM2 has set its defaults, so posted
         // values replace those defaults.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            if ( context.localUtil.VCDate( cgiGet( edtavDatcadastramentoinicial_Internalname), 2) == 0 )
            {
               // An unparsable date adds a message, moves focus to that field, sets wbErr and
               // resets the variable to DateTime.MinValue. For the initial date this leaves the
               // lower bound open; for the final date, only rows whose date is also that minimum
               // can pass in E16EM2.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Cadastramento Inicial"}), 1, "vDATCADASTRAMENTOINICIAL");
               GX_FocusControl = edtavDatcadastramentoinicial_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV75DatCadastramentoInicial = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75DatCadastramentoInicial", context.localUtil.Format(AV75DatCadastramentoInicial, "99/99/9999"));
            }
            else
            {
               // VCDate accepted the text, so CToD converts it with the same format mode 2, and
               // the result is echoed back formatted as 99/99/9999.
               AV75DatCadastramentoInicial = context.localUtil.CToD( cgiGet( edtavDatcadastramentoinicial_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75DatCadastramentoInicial", context.localUtil.Format(AV75DatCadastramentoInicial, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDatcadastramentofinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Cadastramento Final"}), 1, "vDATCADASTRAMENTOFINAL");
               GX_FocusControl = edtavDatcadastramentofinal_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV76DatCadastramentoFinal = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76DatCadastramentoFinal", context.localUtil.Format(AV76DatCadastramentoFinal, "99/99/9999"));
            }
            else
            {
               AV76DatCadastramentoFinal = context.localUtil.CToD( cgiGet( edtavDatcadastramentofinal_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76DatCadastramentoFinal", context.localUtil.Format(AV76DatCadastramentoFinal, "99/99/9999"));
            }
            cmbavIndsituacao.Name = cmbavIndsituacao_Internalname;
            cmbavIndsituacao.CurrentValue = cgiGet( cmbavIndsituacao_Internalname);
            // E16EM2 accepts rows only for the situation codes "T", "R" or "P"; any other posted
            // value filters out every row.
            AV77IndSituacao = cgiGet( cmbavIndsituacao_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77IndSituacao", AV77IndSituacao);
            // The code is upper-cased as it is read, so the value echoed back may differ in case
            // from what was typed.
            AV79UsbCod = StringUtil.Upper( cgiGet( edtavUsbcod_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79UsbCod", AV79UsbCod);
            if ( context.localUtil.VCDate( cgiGet( edtavDatretirada_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Retirada"}), 1, "vDATRETIRADA");
               GX_FocusControl = edtavDatretirada_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV81DatRetirada = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81DatRetirada", context.localUtil.Format(AV81DatRetirada, "99/99/9999"));
            }
            else
            {
               AV81DatRetirada = context.localUtil.CToD( cgiGet( edtavDatretirada_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81DatRetirada", context.localUtil.Format(AV81DatRetirada, "99/99/9999"));
            }
            AV82DscAnotacoesRetirada = cgiGet( edtavDscanotacoesretirada_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82DscAnotacoesRetirada", AV82DscAnotacoesRetirada);
            /* Read saved values. */
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            // Paging state travels in hidden form fields between requests. These three values
            // restore the row count, the page offset and the end flag that the paging methods and
            // E16EM2 rely on, and CToN parses them with "," and "." as separators.
            GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
         }
         else
         {
            // Non-POST requests read no fields and restore no paging state, so the defaults from
            // E14EM2 stand.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event; the returnInSub check ends the method early, though nothing follows
      /// it here.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E14EM2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: sets a redirect target, checks access rights, then seeds the table code, the
      /// list origin and the filter defaults.
      /// </summary>
      protected void E14EM2( )
      {
         /* Start Routine */
         Gx_msg = "FUNCAO DESATIVADA";
         // context.wjLoc is set to quariren049.aspx with the URL-encoded message on every run.
         // Because RFEM2 skips the grid load while wjLoc is non-blank, this value decides whether
         // the grid is loaded.
         context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         // pmip046 fills AV32UsuCodCorr by reference, and pmip044 then uses it to return the unit
         // and access type as out values.
         new pmip046(context ).execute( ref  AV32UsuCodCorr) ;
         new pmip044(context ).execute(  AV32UsuCodCorr, out  AV33UsuCodUnidDepositaria, out  AV34UsuTipAcesso) ;
         // GXt_char15 is a scratch slot because pgsp029 takes the literal by reference.
         // AV14IndLiber comes back from that call as the flag tested next.
         GXt_char15 = "DIR0007";
         new pgsp029(context ).execute( ref  AV32UsuCodCorr, ref  GXt_char15, ref  AV14IndLiber) ;
         // Any flag other than "S" replaces the message carried by the redirect; the target page
         // stays the same.
         if ( StringUtil.StrCmp(AV14IndLiber, "S") != 0 )
         {
            Gx_msg = "Você não possui direitos para modificar leitores";
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // This table code is the only parameter of cursor 0 in E16EM2, so it selects which rows
         // the grid reads.
         AV60TgeCodTabela = "ITEMDOACAO";
         AV80OrigemLista = "CO";
         // AddMth with -1 moves today back by one month, so the default range runs from one month
         // ago up to today inclusive.
         AV75DatCadastramentoInicial = DateTimeUtil.AddMth( Gx_date, -1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75DatCadastramentoInicial", context.localUtil.Format(AV75DatCadastramentoInicial, "99/99/9999"));
         AV76DatCadastramentoFinal = Gx_date;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76DatCadastramentoFinal", context.localUtil.Format(AV76DatCadastramentoFinal, "99/99/9999"));
         // "T" is the situation code that accepts every row regardless of the taken flag.
         AV77IndSituacao = "T";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77IndSituacao", AV77IndSituacao);
      }

      /// <summary>
      /// Redirects to talvinor001.aspx, passing "ADMIN" as the URL-encoded parameter.
      /// </summary>
      protected void E11EM2( )
      {
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("ADMIN"));
      }

      /// <summary>
      /// The refresh event body is empty; RFEM2 calls it before deciding whether to load.
      /// </summary>
      protected void E12EM2( )
      {
         /* Refresh Routine */
      }

      /// <summary>
      /// Runs the Enter event E15EM2, whose body is empty, so Enter changes no state here.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E15EM2 ();
         if (returnInSub) return;
      }

      protected void E15EM2( )
      {
         /* Enter Routine */
      }

      /// <summary>
      /// Load event: reads every row of cursor 0, turns each key and content into grid fields,
      /// keeps the rows that pass the filters, and sends only those inside the page window.
      /// </summary>
      private void E16EM2( )
      {
         /* Grid1_Load Routine */
         /* Using cursor H00EM2 */
         pr_default.execute(0, new Object[] {AV60TgeCodTabela});
         // Loops until the cursor status becomes 101. The readNext call at the end of each pass
         // advances the cursor and updates that status, and close releases the cursor after the
         // loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A859TgeCodTabe = H00EM2_A859TgeCodTabe[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A859TgeCodTabe", A859TgeCodTabe);
            A860TgeValCont = H00EM2_A860TgeValCont[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A860TgeValCont", A860TgeValCont);
            A858TgeCodChav = H00EM2_A858TgeCodChav[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A858TgeCodChav", A858TgeCodChav);
            // Columns are disabled again for each row, repeating STRUPEM0, so the response for
            // every row carries Enabled 0.
            edtavGrdnrodocumento_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnrodocumento_Enabled), 5, 0));
            edtavGrddsctitulo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddsctitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddsctitulo_Enabled), 5, 0));
            edtavGrddatcadastramento_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddatcadastramento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddatcadastramento_Enabled), 5, 0));
            edtavGrdcodleitor_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodleitor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdcodleitor_Enabled), 5, 0));
            edtavGrdnomleitor_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnomleitor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnomleitor_Enabled), 5, 0));
            edtavGrddatreserva_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddatreserva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddatreserva_Enabled), 5, 0));
            edtavGrddatretirada_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddatretirada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddatretirada_Enabled), 5, 0));
            edtavGrddscanotacoes_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddscanotacoes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrddscanotacoes_Enabled), 5, 0));
            edtavGrdcodunidadedepositaria_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodunidadedepositaria_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdcodunidadedepositaria_Enabled), 5, 0));
            edtavGrdnroexemplar_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroexemplar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnroexemplar_Enabled), 5, 0));
            edtavGrdnroitem_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnroitem_Enabled), 5, 0));
            edtavGrdnroduplicata_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroduplicata_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdnroduplicata_Enabled), 5, 0));
            edtavGrdcodchave_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodchave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrdcodchave_Enabled), 5, 0));
            // The key is fixed-width with 1-based positions holding 6, 3, 4, 6 and 2 digits, 21
            // characters in all. For example "000123045000700001203" gives document 123, unit 45,
            // sequence 7, volume 12 and tome 3.
            AV8DocNro = (int)(NumberUtil.Val( StringUtil.Substring( A858TgeCodChav, 1, 6), "."));
            AV31UndCod = (short)(NumberUtil.Val( StringUtil.Substring( A858TgeCodChav, 7, 3), "."));
            AV57DoeNroSequencia = (short)(NumberUtil.Val( StringUtil.Substring( A858TgeCodChav, 10, 4), "."));
            AV59DvoNroVolume = (int)(NumberUtil.Val( StringUtil.Substring( A858TgeCodChav, 14, 6), "."));
            AV58DvoNroTomo = (short)(NumberUtil.Val( StringUtil.Substring( A858TgeCodChav, 20, 2), "."));
            AV51TgeValConteudo = A860TgeValCont;
            // The "SEPARA" call gets the content value and the Gdc variables by reference. The
            // registration date, reader, reservation date, taken flag, withdrawal date and notes
            // used below are read from those variables afterwards.
            new trataconteudodoacao(context ).execute(  "SEPARA",  ref  AV48GdcDatCadastramento,  ref  AV47GdcCodLeitorInteressado,  ref  AV53GdcDatReserva,  ref  AV54GdcIndFoiRetirado,  ref  AV49GdcDatRetirada,  ref  AV50GdcDscAnotacoes,  ref  AV51TgeValConteudo) ;
            // The acceptance flag restarts at "N" for each row, so an earlier acceptance never
            // carries over.
            AV78IndRegAceito = "N";
            // Both bounds are inclusive, so a row registered on the final date itself passes.
            if ( ( AV48GdcDatCadastramento >= AV75DatCadastramentoInicial ) && ( AV48GdcDatCadastramento <= AV76DatCadastramentoFinal ) )
            {
               // Since && binds tighter than ||, "T" accepts all rows, "R" needs taken flag "S"
               // and "P" needs flag "N". For example, situation "P" with flag "S" is rejected.
               if ( ( StringUtil.StrCmp(AV77IndSituacao, "T") == 0 ) || ( ( StringUtil.StrCmp(AV77IndSituacao, "R") == 0 ) && ( StringUtil.StrCmp(AV54GdcIndFoiRetirado, "S") == 0 ) || ( StringUtil.StrCmp(AV77IndSituacao, "P") == 0 ) && ( StringUtil.StrCmp(AV54GdcIndFoiRetirado, "N") == 0 ) ) )
               {
                  AV78IndRegAceito = "S";
               }
            }
            // Only accepted rows are copied to grid variables and counted, so GRID1_nCurrentRecord
            // numbers filtered rows, not cursor rows.
            if ( StringUtil.StrCmp(AV78IndRegAceito, "S") == 0 )
            {
               // Each displayed row starts unselected.
               AV61GrdIndSelecao = "N";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdIndSelecao", AV61GrdIndSelecao);
               AV62GrdNroDocumento = AV8DocNro;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrimStr( (decimal)(AV62GrdNroDocumento), 6, 0));
               AV63GrdCodUnidadeDepositaria = AV31UndCod;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0));
               AV64GrdNroExemplar = AV57DoeNroSequencia;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrimStr( (decimal)(AV64GrdNroExemplar), 4, 0));
               AV65GrdNroItem = AV59DvoNroVolume;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrimStr( (decimal)(AV65GrdNroItem), 6, 0));
               AV66GrdNroDuplicata = AV58DvoNroTomo;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrimStr( (decimal)(AV66GrdNroDuplicata), 2, 0));
               // garnorex053 takes the document number and fills the title through the scratch
               // GXt_char15, seeded with the previous title and copied back after the call.
               // garnorex054 fills the reader's name the same way below.
               GXt_char15 = AV67GrdDscTitulo;
               new garnorex053(context ).execute( ref  AV8DocNro, ref  GXt_char15) ;
               AV67GrdDscTitulo = GXt_char15;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscTitulo", AV67GrdDscTitulo);
               AV68GrdDatCadastramento = AV48GdcDatCadastramento;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68GrdDatCadastramento", context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
               AV69GrdCodLeitor = AV47GdcCodLeitorInteressado;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodLeitor", AV69GrdCodLeitor);
               GXt_char15 = AV70GrdNomLeitor;
               new garnorex054(context ).execute( ref  AV47GdcCodLeitorInteressado, ref  GXt_char15) ;
               AV70GrdNomLeitor = GXt_char15;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70GrdNomLeitor", AV70GrdNomLeitor);
               AV71GrdDatReserva = AV53GdcDatReserva;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71GrdDatReserva", context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
               AV73GrdDatRetirada = AV49GdcDatRetirada;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73GrdDatRetirada", context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
               AV74GrdDscAnotacoes = AV50GdcDscAnotacoes;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74GrdDscAnotacoes", AV74GrdDscAnotacoes);
               // The raw key is kept in the grid alongside its parsed parts.
               AV85GrdCodChave = A858TgeCodChav;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85GrdCodChave", AV85GrdCodChave);
               // A row is sent when last-page mode is on, or when its index lies in [offset,
               // offset+12). With offset 24, accepted rows 24 to 35 are sent and the rest are only
               // counted.
               if ( ( subGrid1_Islastpage == 1 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
               {
                  sendrow_532( ) ;
                  // Sending a row sets the end flag to 1. It returns to 0 below only if a later
                  // accepted row lies past the window, which is what lets subgrid1_nextpage
                  // advance.
                  GRID1_nEOF = 1;
                  // In last-page mode the offset jumps to each index that is a multiple of 12, so
                  // with 30 accepted rows (indices 0 to 29) it ends at 24.
                  if ( ( subGrid1_Islastpage == 1 ) && ( ((int)(GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( ))) == 0 ) )
                  {
                     GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
                  }
               }
               // Any accepted row past the window clears the end flag, marking that a further page
               // exists.
               if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
               {
                  GRID1_nEOF = 0;
               }
               // The index rises only after the window checks, so each row is tested against its
               // own position in the filtered sequence.
               GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
            }
            // readNext runs for every cursor row, accepted or not, so rejected rows are skipped
            // without being counted.
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

   }

}
