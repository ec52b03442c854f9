/*
 * Serves one web request of the donations screen. webExecute builds the controls once, and INITWEB
 * reads the first request parameter and either answers a grid new-row call or lets the master page
 * zenretia001 take over the page. ExecuteStartEvent and RenderHtmlContent act only outside Ajax
 * mode and when INITWEB set no GxWebError. WBEM0 writes the form in two halves, the top once under
 * wbLoad and the bottom when wbEnd is 53; sendrow_532 calls it before each row and then moves
 * nGXsfl_53_idx and the row suffixes on. RenderHtmlCloseForm returns the row count and paging
 * state in hidden fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the donations management screen (talvinor183, switched off: its Start event sends every
   /// operator to the notice page quariren049 with "FUNCAO DESATIVADA") that its pieces call but none holds:
   /// the page's entry (constructors, the controls its combo and checkbox need), the start of the page cycle
   /// (START/WS), the frame the master page calls, the form (the filters, the pick-up fields and the grid of
   /// the donated items kept in the generic table under ITEMDOACAO, one row for each the Load accepts) and
   /// the fields every piece uses.
   /// </summary>
   public partial class talvinor183 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores into it, marks the object
      /// as the main program and sets the GeneXusX theme.
      /// </summary>
      public talvinor183( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Entry for a caller that already has a context: shares it and is not the main program. It
      /// sets no theme here; INITWEB sets the theme later, except on the new-row and invalid-call
      /// paths.
      /// </summary>
      public talvinor183( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears isStatic before running the full request cycle.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo and checkbox must exist before the form is drawn, because WBEM0 and sendrow_532
      /// pass them to the render helpers; webExecute calls this before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavIndsituacao = new GXCombobox();
         chkavGrdindselecao = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Reads request parameters only while none have been read yet, that is while nGotPars is
         // 0.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw value is kept in gxfirstwebparm_bkp before decryption replaces it.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A new-row call carries three more parameters in order: the grid's row count, the new
            // row's index, and that index as a padded string such as "0005".
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_53_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_53_idx = GetNextPar( );
               setAjaxCallMode();
               // An invalid call sets the error flag, which stops ExecuteStartEvent and
               // RenderHtmlContent from doing their work; the return also skips setting the theme.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // setAjaxCallMode above makes webExecute skip the master page once this returns, so
               // the call yields only the new row.
               gxnrGrid1_newrow( nRC_Grid1, (short)(nGXsfl_53_idx), sGXsfl_53_idx) ;
               return  ;
            }
            // Any other first parameter still goes through the call check, with false in place of
            // true.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
         }
         context.SetTheme("GeneXusX");
      }

      public override void webExecute( )
      {
         // Objects are created only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Ajax calls, including the new-row request, skip the master page entirely and go
         // straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name at run time and given this page as its data area
            // before it runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001", "GeneXus.Programs.zenretia001", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               // With no redirect target in wjLoc, the JSON response is written; otherwise the
               // client is redirected and any pending Ajax commands are sent.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path, the Ajax ones included.
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax mode and 0 otherwise; STARTEM2 runs only for a normal request with no
      /// web error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAEM2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEM2( ) ;
         }
         return gxajaxcallmode ;
      }

      protected void STARTEM2( )
      {
         // Resetting wbLoad makes the next WBEM0 call write the top of the form again, and setting
         // wbEnd to 0 holds back its closing half until 53 is set.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Description", "Gerenciamento das doações DESATIVADO", 0) ;
         // With wjLoc cleared, webExecute answers with JSON unless a later step sets a redirect
         // target.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPEM0( ) ;
      }

      protected void WSEM2( )
      {
         // Starts the page before dispatching its events, so the flags reset by STARTEM2 are in
         // place first.
         STARTEM2( ) ;
         EVTEM2( ) ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // Master page styles are written only when the page is not wrapped; when it is wrapped,
         // WBEM0 writes the headers and opens the form itself.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("gxgral.js", "?46473");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\" style=\"background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\">") ;
         // The form posts back to this same page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+GetSelfLink( )+"\" class=\"Form\">") ;
         // Empty hidden fields for the event name, grid and row, written into every form opened
         // here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // Numbers are formatted without a thousands separator and left-trimmed, so 12 rows give
         // "12"; the row count, first record and end flag go back with the next post.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state follow the grid fields
         // before the form is closed.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Same condition as ExecuteStartEvent: WEEM2 writes the content only for a normal request
         // with no web error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WEEM2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTEM2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always reports an Enter event for this page.
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor183" ;
      }

      public override String GetPgmdesc( )
      {
         return "Gerenciamento das doações DESATIVADO" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Also used as the form's action in RenderHtmlOpenForm.
         return formatLink("talvinor183.aspx") ;
      }

      /// <summary>The form up to the grid on its first call; the later calls end the grid once the Load has ended (wbEnd 53).</summary>
      protected void WBEM0( )
      {
         // Ajax requests get no HTML output from here.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The top half is written once per request: wbLoad is set at its end and reset only by
         // STARTEM2.
         if ( ! wbLoad )
         {
            // When wrapped, the page writes its own headers and opens the form, since the master
            // page styles are skipped in that case.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_button_ctrl( context, 1, bttButton3_Internalname, "Voltar", "Voltar", "", "", "BtnDefault", 1, 1, "", 5, bttButton3_Jsonclick, "E'VOLTAR'.", "", "", "", "HLP_TalviNor183.htm");
            GxWebStd.gx_button_ctrl( context, 1, bttButton2_Internalname, "Recarregar", "Recarregar", "", "", "BtnDefault", 1, 1, "", 5, bttButton2_Jsonclick, "EREFRESH.", "", "", "", "HLP_TalviNor183.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, 1, 1, 0, "Gerenciamento das doações", "", "", "", 0, lblTextblock2_Jsonclick, "", "", "TextBlockTitle", "HLP_TalviNor183.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // Dates use the 99/99/9999 picture, which is ten characters and matches the edit size.
            Edit( "Cadastradas de", edtavDatcadastramentoinicial_Internalname, context.localUtil.Format(AV75DatCadastramentoInicial, "99/99/9999"), 10);
            Edit( "até", edtavDatcadastramentofinal_Internalname, context.localUtil.Format(AV76DatCadastramentoFinal, "99/99/9999"), 10);
            context.WriteHtmlText( "<tr><td>Situação</td><td>") ;
            // The situation combo shows the right-trimmed AV77IndSituacao as its current value.
            GxWebStd.gx_combobox_ctrl1( context, cmbavIndsituacao, cmbavIndsituacao_Internalname, StringUtil.RTrim( AV77IndSituacao), "", "char", 1, 1, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, cmbavIndsituacao_Jsonclick, "", "", true, "HLP_TalviNor183.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // Thirteen titles for thirteen row columns. The empty first title heads the selection
            // checkbox, and the rest follow the order of the Cell calls in sendrow_532, so both
            // lists must change together.
            foreach ( string title in new string[] {"", "Documento", "Título", "Cadastro", "Leitor", "Nome", "Reserva", "Retirada", "Anotações", "Unidade", "Exemplar", "Item", "Duplicata"} )
            {
               context.WriteHtmlText( "<th class=\""+subGrid1_Class+"Title\">") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            wbLoad = true;
         }
         // The bottom half, with the pick-up fields and the Retirar button, is written only after
         // the grid rows; wbEnd is cleared so it appears once.
         if ( wbEnd == 53 )
         {
            wbEnd = 0;
            // The index has already moved past the last row sent, so the count is one less: rows 1
            // to 3 leave the index at 4 and the count at 3.
            nRC_Grid1 = (short)(nGXsfl_53_idx-1);
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            Edit( "Leitor", edtavUsbcod_Internalname, StringUtil.RTrim( AV79UsbCod), 10);
            Edit( "Data da retirada", edtavDatretirada_Internalname, context.localUtil.Format(AV81DatRetirada, "99/99/9999"), 10);
            Edit( "Anotações", edtavDscanotacoesretirada_Internalname, StringUtil.RTrim( AV82DscAnotacoesRetirada), 60);
            context.WriteHtmlText( "<tr><td></td><td>") ;
            GxWebStd.gx_button_ctrl( context, 1, bttButton1_Internalname, "Retirar", "Retirar", "", "", "BtnDefault", 1, 1, "", 5, bttButton1_Jsonclick, "E'RETIRAR'.", "", "", "", "HLP_TalviNor183.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>A row of the grid: the donated item the Load has just accepted, its selection mark first.</summary>
      protected void sendrow_532( )
      {
         // Called first so the top of the form and the grid header exist before the first row, and
         // so the closing half follows once wbEnd is 53.
         WBEM0( ) ;
         // Rows past the page size are dropped without advancing the index.
         if ( nGXsfl_53_idx > subGrid1_Recordsperpage( ) )
         {
            return;
         }
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // The row index picks an alternating style: row 2 gets the class name plus "Even", row 3
         // plus "Odd".
         subGrid1_Linesclass = subGrid1_Class+( ( ( nGXsfl_53_idx % 2 ) == 0 ) ? "Even" : "Odd");
         context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\"><td>") ;
         // The selection checkbox fills the cell opened just above; each Cell call closes the
         // previous cell before opening its own.
         Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavGrdindselecao_Internalname, StringUtil.RTrim( AV61GrdIndSelecao), "", "", 1, 1, "S", "", "", "Attribute", ""});
         Cell( edtavGrdnrodocumento_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62GrdNroDocumento), 6, 0, ",", "")));
         Cell( edtavGrddsctitulo_Internalname, StringUtil.RTrim( AV67GrdDscTitulo));
         Cell( edtavGrddatcadastramento_Internalname, context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
         Cell( edtavGrdcodleitor_Internalname, StringUtil.RTrim( AV69GrdCodLeitor));
         Cell( edtavGrdnomleitor_Internalname, StringUtil.RTrim( AV70GrdNomLeitor));
         Cell( edtavGrddatreserva_Internalname, context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
         Cell( edtavGrddatretirada_Internalname, context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
         Cell( edtavGrddscanotacoes_Internalname, StringUtil.RTrim( AV74GrdDscAnotacoes));
         // Unit, copy, item and duplicate numbers are left-trimmed with no separator, at lengths
         // 3, 4, 6 and 4.
         Cell( edtavGrdcodunidadedepositaria_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0, ",", "")));
         Cell( edtavGrdnroexemplar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64GrdNroExemplar), 4, 0, ",", "")));
         Cell( edtavGrdnroitem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65GrdNroItem), 6, 0, ",", "")));
         Cell( edtavGrdnroduplicata_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66GrdNroDuplicata), 4, 0, ",", "")));
         // The key goes in a hidden field rather than a column, so it needs no title in WBEM0.
         GxWebStd.gx_hidden_field( context, edtavGrdcodchave_Internalname, StringUtil.RTrim( AV85GrdCodChave));
         context.WriteHtmlText( "</td></tr>") ;
         Grid1Container.AddRow(Grid1Row);
         // On the last page, the index wraps to 1 once it would pass the page size. With 10 rows
         // per page, row 10 leads to 1 on the last page and to 11 otherwise.
         nGXsfl_53_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_53_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_53_idx+1));
         // The suffix is the index zero-padded to four digits, so 7 becomes "0007".
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
         // The control names are rebuilt here for the next row, so the row just sent used the
         // previous suffix, and each row's controls post under distinct names such as
         // vGRDNROITEM_0007.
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
      }

      /// <summary>One read-only cell of the row: the value is shown and kept for the post.</summary>
      void Cell( string ctrl ,
                 string value )
      {
         // Closes the previous cell and opens this one, so the row's first cell stays with the
         // checkbox.
         context.WriteHtmlText( "</td><td>") ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
      }

      /// <summary>
      /// One labelled row of a two-column table: the caption on the left and a single-line edit of
      /// the given size on the right.
      /// </summary>
      void Edit( string caption ,
                 string ctrl ,
                 string value ,
                 int size )
      {
         // The caption goes through GxWebStd.Html before it is written.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "char", 1, "", size, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "HLP_TalviNor183.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      private short AV33UsuCodUnidDepositaria ;
      /// <summary>
      /// Row count of the grid, set when the grid ends and sent back in a hidden field; a new-row
      /// call reads it from the request.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// True once WBEM0 has written the top of the form in this request.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// 1 while the request is in Ajax mode, as set by ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// webExecute creates the objects only while this is zero.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Zero means INITWEB still reads the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB on an invalid call; any nonzero value blocks STARTEM2 and WEEM2.
      /// </summary>
      private short GxWebError ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Built by webExecute; RenderHtmlOpenForm calls its styles whenever the page is not wrapped.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private DateTime AV48GdcDatCadastramento ;
      private DateTime AV49GdcDatRetirada ;
      private DateTime AV53GdcDatReserva ;
      private DateTime AV68GrdDatCadastramento ;
      private DateTime AV71GrdDatReserva ;
      private DateTime AV73GrdDatRetirada ;
      private DateTime AV75DatCadastramentoInicial ;
      private DateTime AV76DatCadastramentoFinal ;
      private DateTime AV81DatRetirada ;
      private DateTime Gx_date ;
      private GXCheckbox chkavGrdindselecao ;
      private GXCombobox cmbavIndsituacao ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private IDataStoreProvider pr_default ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool wbErr ;
      private int AV59DvoNroVolume ;
      private int AV62GrdNroDocumento ;
      private int AV65GrdNroItem ;
      private int AV8DocNro ;
      private int edtavGrdcodchave_Enabled ;
      private int edtavGrdcodchave_Visible ;
      private int edtavGrdcodleitor_Enabled ;
      private int edtavGrdcodleitor_Visible ;
      private int edtavGrdcodunidadedepositaria_Enabled ;
      private int edtavGrdcodunidadedepositaria_Visible ;
      private int edtavGrddatcadastramento_Enabled ;
      private int edtavGrddatcadastramento_Visible ;
      private int edtavGrddatreserva_Enabled ;
      private int edtavGrddatreserva_Visible ;
      private int edtavGrddatretirada_Enabled ;
      private int edtavGrddatretirada_Visible ;
      private int edtavGrddscanotacoes_Enabled ;
      private int edtavGrddscanotacoes_Visible ;
      private int edtavGrddsctitulo_Enabled ;
      private int edtavGrddsctitulo_Visible ;
      private int edtavGrdnomleitor_Enabled ;
      private int edtavGrdnomleitor_Visible ;
      private int edtavGrdnrodocumento_Enabled ;
      private int edtavGrdnrodocumento_Visible ;
      private int edtavGrdnroduplicata_Enabled ;
      private int edtavGrdnroduplicata_Visible ;
      private int edtavGrdnroexemplar_Enabled ;
      private int edtavGrdnroexemplar_Visible ;
      private int edtavGrdnroitem_Enabled ;
      private int edtavGrdnroitem_Visible ;
      private int nGXsfl_53_fel_idx ;
      /// <summary>
      /// Index of the next grid row, starting at 1 and kept in step with sGXsfl_53_idx.
      /// </summary>
      private int nGXsfl_53_idx = 1 ;
      private int subGrid1_Backcolorstyle ;
      /// <summary>
      /// 1 on the grid's last page, which lets the row index wrap to 1.
      /// </summary>
      private int subGrid1_Islastpage ;
      private long GRID1_nCurrentRecord ;
      /// <summary>
      /// Sent back in a hidden field as up to six digits.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short AV31UndCod ;
      private short AV57DoeNroSequencia ;
      private short AV58DvoNroTomo ;
      private short AV63GrdCodUnidadeDepositaria ;
      private short AV64GrdNroExemplar ;
      private short AV66GrdNroDuplicata ;
      /// <summary>
      /// End-of-data flag, sent back as a single digit.
      /// </summary>
      private short GRID1_nEOF ;
      private short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own headers and opens the form itself instead of taking the
      /// master page styles.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Set to 53 so that the next WBEM0 call closes the grid and writes the pick-up fields.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private string A858TgeCodChav ;
      private string A859TgeCodTabe ;
      private string A860TgeValCont ;
      private string AV14IndLiber ;
      private string AV28TemErro ;
      private string AV32UsuCodCorr ;
      private string AV34UsuTipAcesso ;
      private string AV47GdcCodLeitorInteressado ;
      private string AV50GdcDscAnotacoes ;
      private string AV51TgeValConteudo ;
      private string AV52TipFuncao ;
      private string AV54GdcIndFoiRetirado ;
      private string AV60TgeCodTabela ;
      private string AV61GrdIndSelecao ;
      private string AV67GrdDscTitulo ;
      private string AV69GrdCodLeitor ;
      private string AV70GrdNomLeitor ;
      private string AV74GrdDscAnotacoes ;
      private string AV77IndSituacao ;
      private string AV78IndRegAceito ;
      private string AV79UsbCod ;
      private string AV80OrigemLista ;
      private string AV82DscAnotacoesRetirada ;
      private string AV84IndSelecionou ;
      private string AV85GrdCodChave ;
      private string AV86TgeCodChave ;
      private string AV87DscMotivoBaixa ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string Gx_msg ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string chkavGrdindselecao_Internalname ;
      private string cmbavIndsituacao_Internalname ;
      private string cmbavIndsituacao_Jsonclick ;
      private string edtavDatcadastramentofinal_Internalname ;
      private string edtavDatcadastramentofinal_Jsonclick ;
      private string edtavDatcadastramentoinicial_Internalname ;
      private string edtavDatcadastramentoinicial_Jsonclick ;
      private string edtavDatretirada_Internalname ;
      private string edtavDatretirada_Jsonclick ;
      private string edtavDscanotacoesretirada_Internalname ;
      private string edtavDscanotacoesretirada_Jsonclick ;
      private string edtavGrdcodchave_Internalname ;
      private string edtavGrdcodchave_Jsonclick ;
      private string edtavGrdcodleitor_Internalname ;
      private string edtavGrdcodleitor_Jsonclick ;
      private string edtavGrdcodunidadedepositaria_Internalname ;
      private string edtavGrdcodunidadedepositaria_Jsonclick ;
      private string edtavGrddatcadastramento_Internalname ;
      private string edtavGrddatcadastramento_Jsonclick ;
      private string edtavGrddatreserva_Internalname ;
      private string edtavGrddatreserva_Jsonclick ;
      private string edtavGrddatretirada_Internalname ;
      private string edtavGrddatretirada_Jsonclick ;
      private string edtavGrddscanotacoes_Internalname ;
      private string edtavGrddscanotacoes_Jsonclick ;
      private string edtavGrddsctitulo_Internalname ;
      private string edtavGrddsctitulo_Jsonclick ;
      private string edtavGrdnomleitor_Internalname ;
      private string edtavGrdnomleitor_Jsonclick ;
      private string edtavGrdnrodocumento_Internalname ;
      private string edtavGrdnrodocumento_Jsonclick ;
      private string edtavGrdnroduplicata_Internalname ;
      private string edtavGrdnroduplicata_Jsonclick ;
      private string edtavGrdnroexemplar_Internalname ;
      private string edtavGrdnroexemplar_Jsonclick ;
      private string edtavGrdnroitem_Internalname ;
      private string edtavGrdnroitem_Jsonclick ;
      private string edtavUsbcod_Internalname ;
      private string edtavUsbcod_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgprompt_Usbcod_Internalname ;
      private string imgprompt_Usbcod_Link ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_53_fel_idx ;
      /// <summary>
      /// Padded form of nGXsfl_53_idx; its initial "0001" matches the initial index of 1.
      /// </summary>
      private string sGXsfl_53_idx = "0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      /// <summary>
      /// Base class name of the grid; row classes add Even or Odd to it.
      /// </summary>
      private string subGrid1_Class ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string[] H00EM2_A858TgeCodChav ;
      private string[] H00EM2_A859TgeCodTabe ;
      private string[] H00EM2_A860TgeValCont ;
   }
}
