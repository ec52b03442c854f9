/*
 * Serves a page with a paged nine-column grid, the first column a delete checkbox, for the course
 * and discipline given in its address. webExecute runs initialize once and reads the parameters in
 * INITWEB, or answers an Ajax new-row request, then hands the page to the zenretia001 master page.
 * ExecuteStartEvent runs PAI72 and STARTI72, DispatchEvents routes posted events through EVTI72,
 * and RenderHtmlContent runs WEI72. Grid drawing shares state across calls: wbLoad and wbEnd steer
 * WBI70, and nGXsfl_64_idx numbers rows and suffixes their control names.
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
   /// The members of the course and discipline collection screen (dormetec) that its pieces call but none
   /// holds: the page's entry (constructors, the course and discipline read from the address), the page
   /// cycle (PA/START/WS/EVT/WE), the frame the master page calls, the form's outer drawing with the grid of
   /// the copies linked to the discipline (its head, rows and end around the tables dormetec.4 draws), the
   /// internal names of the controls and the fields every piece uses. Events: REFRESH, 'APAGAR' (E12I72,
   /// removes the marked links) and 'SUBSTITUIR CATEGORIA' (E13I72, moves the marked copies to another loan
   /// category).
   /// </summary>
   public partial class dormetec : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets the GeneXusX theme;
      /// IsMain true makes cleanup close the connections.
      /// </summary>
      public dormetec( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves the connections open in cleanup.
      /// </summary>
      public dormetec( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroCurso ,
                           short aP1_ParmNroDisciplina )
      {
         // The parameters land in the same fields INITWEB fills from the address.
         this.AV12ParmNroCurso = aP0_ParmNroCurso;
         this.AV13ParmNroDisciplina = aP1_ParmNroDisciplina;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>The course and the discipline come from the address (dormetec.aspx?course,discipline).</summary>
      protected void INITWEB( )
      {
         // Properties and internal names are set first on every request, because the control names
         // used while drawing come from them.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept aside because DecryptAjaxCall may change it. The raw
            // value is put back below when the request is not a new-row call.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A new-row Ajax request carries the row count, the row index and its padded text. The
            // row is built by gxnrGrid1_newrow, and the request ends without reading the course
            // and discipline.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_64_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_64_idx = GetNextPar( );
               setAjaxCallMode();
               // A failed check sets GxWebError, which keeps ExecuteStartEvent from running
               // STARTI72 and RenderHtmlContent from running WEI72.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrid1_newrow( nRC_Grid1, nGXsfl_64_idx, sGXsfl_64_idx) ;
               return  ;
            }
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
            if ( ! entryPointCalled )
            {
               // The course is the first parameter and the discipline the next, both parsed with
               // '.' as decimal point. For example, dormetec.aspx?12,3 gives course 12 and
               // discipline 3.
               AV12ParmNroCurso = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AV13ParmNroDisciplina = (short)(NumberUtil.Val( GetNextPar( ), "."));
            }
         }
         context.SetTheme("GeneXusX");
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode no master page is created.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001", "GeneXus.Programs.zenretia001", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
            // Output switched off by WBI70 during an Ajax request is switched back on here. The
            // answer is the JSON response, or, when wjLoc holds a target, a redirect followed by
            // the queued Ajax commands.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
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
         // Connections are closed only when this page created its own context.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAI72 runs regardless of mode. STARTI72 runs only for a non-Ajax request with no web
         // error. The returned value is 1 in Ajax mode and 0 otherwise.
         PAI72( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTI72( ) ;
         }
         return gxajaxcallmode ;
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
         // The BASE tag is written only when sDynURL has text, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When nGXWrapped is 1 this page draws its own headers and form, and the master page's
         // styles are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("gxgral.js", "?46473");
         context.AddJavascriptSource("gxcfg.js", "?46473");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Key events on the body are passed to the client-side gx.evt handlers.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body class=\"Form\" style=\"background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+GetSelfLink( )+"\" class=\"Form\">") ;
         // These three fields come back on the next POST, and EVTI72 reads from them the event
         // name and the grid and row it came from.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>Closes the form with the values STRUPI70 reads back: the grid's row count and page.</summary>
      public override void RenderHtmlCloseForm( )
      {
         // Numbers are written as plain digits with no thousands separator, e.g. a first record of
         // 20 is sent as "20".
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Same mode test as ExecuteStartEvent, so WEI72 runs only on a normal request with no web
         // error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WEI72( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTI72( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "DormeTec" ;
      }

      public override String GetPgmdesc( )
      {
         return "Manutenção avançada do acervo por curso e disciplina" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The link carries course and discipline comma-separated, in the order INITWEB reads them
         // back. For example, course 12 and discipline 3 give dormetec.aspx?12,3, so the form
         // posts back to this same page.
         return formatLink("dormetec.aspx") + "?" + UrlEncode(""+AV12ParmNroCurso) + "," + UrlEncode(""+AV13ParmNroDisciplina) ;
      }

      /// <summary>
      /// The form up to the grid on its first call (the first row sent, or the end of the Load); the calls
      /// that follow only end the grid and draw the rest once the Load has ended (wbEnd 64).
      /// </summary>
      protected void WBI70( )
      {
         // Output is switched off during an Ajax request; webExecute switches it on again before
         // sending the answer.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false from STARTI72 until wb_table2_18_I72e sets it. So only the first call
         // passes true and draws the head; every later call passes false.
         if ( ! wbLoad )
         {
            // Only a wrapped page writes its own headers and opening form here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_I72( true) ;
         }
         else
         {
            wb_table1_2_I72( false) ;
         }
      }

      /// <summary>
      /// When wbgen is true, writes the message list, opens the grid table and writes its title
      /// row. It then ends the grid if wbEnd is 64 and passes the same choice on to the tables
      /// after the grid.
      /// </summary>
      protected void wb_table1_2_I72e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            Grid1Container.SetWrapped(nGXWrapped);
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The nine titles match, in order, the nine cells sendrow_642 writes: the checkbox and
            // then eight values.
            foreach ( string title in new string[] {"Apagar", "Documento", "Unidade", "Exemplar", "Título", "Autor", "Editora", "Ano", "Itens"} )
            {
               context.WriteHtmlText( "<th class=\""+subGrid1_Class+"Title\">") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         // wbEnd is reset to 0 so the grid end is handled only once.
         if ( wbEnd == 64 )
         {
            wbEnd = 0;
            // The index already points past the last row drawn. For example, after rows 1 to 5
            // nGXsfl_64_idx is 6, so nRC_Grid1 becomes 5.
            nRC_Grid1 = (short)(nGXsfl_64_idx-1);
            context.WriteHtmlText( "</table>") ;
            wb_table2_18_I72( true) ;
         }
         else
         {
            wb_table2_18_I72( false) ;
         }
      }

      protected void wb_table2_18_I72e( bool wbgen )
      {
         // Setting wbLoad here makes every later WBI70 call skip the form and grid head, so the
         // head is drawn once per request.
         wbLoad = true;
      }

      protected void STARTI72( )
      {
         // The drawing flags are cleared before STRUPI70, so each request starts with the head
         // undrawn and no grid end pending.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Description", "Manutenção avançada do acervo por curso e disciplina", 0) ;
         // These are cleared because EVTI72 returns at once when a redirect target, a user return
         // or an error is set.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPI70( ) ;
      }

      protected void WSI72( )
      {
         STARTI72( ) ;
         EVTI72( ) ;
      }

      protected void EVTI72( )
      {
         // Events run only on a POST, and only while no redirect, user return or error is pending.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) || wbErr )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // A valid name has at least three characters, starts with "E" and ends with ".". Both are
         // stripped, so "E'APAGAR'." (length 10) becomes the 8 characters "'APAGAR'".
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvtType = "E";
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // wbHandled is set before the match, so it is 1 even for a name that matches no branch
         // below.
         context.wbHandled = 1;
         dynload_actions( ) ;
         if ( StringUtil.StrCmp(sEvt, "'APAGAR'") == 0 )
         {
            E12I72 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'SUBSTITUIR CATEGORIA'") == 0 )
         {
            E13I72 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
         {
            // The paging direction comes from the separate GRID1PAGING field. Any value other than
            // FIRST, PREV, NEXT or LAST does nothing.
            sEvt = cgiGet( "GRID1PAGING");
            if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
            {
               subgrid1_firstpage( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
            {
               subgrid1_previouspage( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               subgrid1_nextpage( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
            {
               subgrid1_lastpage( ) ;
            }
         }
      }

      protected void WEI72( )
      {
         // Unless a redirect is pending, the grid is refreshed with Rfr0gs set. The form is then
         // closed here only when the page is wrapped and the refresh started no redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) && ( nGXWrapped == 1 ) )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }

      protected void PAI72( )
      {
         // nDonePA lets this run once per object, so focus is set to vSCRCODCATEGORIADE only on
         // the first pass.
         if ( nDonePA == 0 )
         {
            GX_FocusControl = edtavScrcodcategoriade_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>A row of the grid: the copy the Load event has just read, its mark for deletion first.</summary>
      protected void sendrow_642( )
      {
         // WBI70 runs before each row, so the form and grid head exist before the first row is
         // drawn.
         WBI70( ) ;
         // An index past the page size draws nothing.
         if ( nGXsfl_64_idx > subGrid1_Recordsperpage( ) )
         {
            return;
         }
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Row classes alternate by index: with subGrid1_Class "Grid", row 1 is GridOdd and row 2
         // is GridEven.
         subGrid1_Linesclass = subGrid1_Class+( ( ( nGXsfl_64_idx % 2 ) == 0 ) ? "Even" : "Odd");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\">") ;
            context.WriteHtmlText( "<td>") ;
         }
         // The row's controls use the names carrying the current index suffix; they are renamed
         // below for the next row only after this row is added.
         Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavGrdinddeletar_Internalname, StringUtil.RTrim( AV5GrdIndDeletar), "", "", 1, 1, "S", "", "", "Attribute", ""});
         Cell( edtavGrdnrodoc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21GrdNroDoc), 6, 0, ",", "")));
         Cell( edtavGrdnrounidade_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9GrdNroUnidade), 3, 0, ",", "")));
         Cell( edtavGrdnroexemplar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10GrdNroExemplar), 4, 0, ",", "")));
         Cell( edtavGrddsctitulosubtitulo_Internalname, StringUtil.RTrim( AV6GrdDscTituloSubtitulo));
         Cell( edtavGrdnomautor_Internalname, StringUtil.RTrim( AV7GrdNomAutor));
         Cell( edtavGrdnomeditora_Internalname, StringUtil.RTrim( AV8GrdNomEditora));
         Cell( edtavGrdanodocumento_Internalname, StringUtil.RTrim( AV11GrdAnoDocumento));
         Cell( edtavGrdqtditens_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24GrdQtdItens), 4, 0, ",", "")));
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         Grid1Container.AddRow(Grid1Row);
         // The index normally advances by one, but on the last page it wraps to 1 once it would
         // pass the page size. With 10 rows per page, index 10 becomes 1 on the last page and 11
         // elsewhere.
         nGXsfl_64_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_64_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1));
         // The index padded to four digits, e.g. 7 gives "0007", so the next row's controls are
         // named like vGRDNRODOC_0007.
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
         chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx ;
         edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx ;
         edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx ;
         edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx ;
         edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx ;
         edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx ;
         edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx ;
         edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx ;
         edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx ;
      }

      /// <summary>One read-only cell of the row: the value is shown and kept for the post.</summary>
      void Cell( string ctrl ,
                 string value )
      {
         // When wrapped, each call closes the previous cell and opens the next. That is why
         // sendrow_642 opens only the first cell and closes only the last.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
      }

      /// <summary>
      /// These names have no suffix; only the grid cells get a row suffix, added in sendrow_642.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         bttButton1_Internalname = "BUTTON1";
         bttButton4_Internalname = "BUTTON4";
         bttButton5_Internalname = "BUTTON5";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         tblTable1_Internalname = "TABLE1";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavParmnrocurso_Internalname = "vPARMNROCURSO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavScrnomcurso_Internalname = "vSCRNOMCURSO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavParmnrodisciplina_Internalname = "vPARMNRODISCIPLINA";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavScrnomdisciplina_Internalname = "vSCRNOMDISCIPLINA";
         tblTable6_Internalname = "TABLE6";
         chkavScrindconfirmar_Internalname = "vSCRINDCONFIRMAR";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavScrcodcategoriade_Internalname = "vSCRCODCATEGORIADE";
         imgprompt_Scrcodcategoriade_Internalname = "PROMPT_SCRCODCATEGORIADE";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavScrcodcategoriapara_Internalname = "vSCRCODCATEGORIAPARA";
         imgprompt_Scrcodcategoriapara_Internalname = "PROMPT_SCRCODCATEGORIAPARA";
         tblTable7_Internalname = "TABLE7";
         tblTable5_Internalname = "TABLE5";
         subGrid1_Internalname = "GRID1";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // Runs at the start of every INITWEB, so names, grid class and caption are set again on
         // each request.
         init_default_properties( ) ;
         subGrid1_Class = "Grid";
         Form.Caption = "Manutenção avançada do acervo por curso e disciplina";
         // DisplayMode 1 is the value gx_msg_list receives when the message list is drawn.
         context.GX_msglist.DisplayMode = 1;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      private GXMasterPage MasterPageObj ;
      private IDataStoreProvider pr_default ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private bool wbErr ;
      private bool entryPointCalled ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// False from STARTI72 until the tables after the grid are done; true makes WBI70 skip the
      /// head.
      /// </summary>
      private bool wbLoad ;
      private bool returnInSub ;
      private bool Rfr0gs ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when this page writes its own headers, opening form and closing form instead of leaving
      /// them out.
      /// </summary>
      private short nGXWrapped ;
      private short nDonePA ;
      /// <summary>
      /// 64 marks a grid whose end is still to be drawn; wb_table1_2_I72e resets it to 0 after
      /// drawing that end.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Number of rows drawn, taken from the row index when the grid ends and posted back in a
      /// hidden field.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// 1-based index of the next grid row, with its four-digit text kept in sGXsfl_64_idx, both
      /// starting at 1.
      /// </summary>
      private short nGXsfl_64_idx = 1 ;
      private short nGXsfl_64_fel_idx = 1 ;
      private short GRID1_nEOF ;
      private short subGrid1_Rows ;
      private short subGrid1_Islastpage ;
      private short A186DcpNro ;
      private short A281DoeNroSequ ;
      private short A922UndCod ;
      private short A79CaeCod ;
      private short A316DvoNroTomo ;
      private short AV9GrdNroUnidade ;
      private short AV10GrdNroExemplar ;
      private short AV13ParmNroDisciplina ;
      private short AV20QtdExemplares ;
      private short AV22ScrCodCategoriaDe ;
      private short AV23ScrCodCategoriaPara ;
      private short AV24GrdQtdItens ;
      private int GRID1_nCurrentRecord ;
      private int GRID1_nFirstRecordOnPage ;
      private int GX_I ;
      private int idxLst ;
      private int A169CurCod ;
      private int A258DocNro ;
      private int A315DvoNroTomb ;
      private int A317DvoNroVolu ;
      private int AV12ParmNroCurso ;
      private int AV21GrdNroDoc ;
      private int AV27HstCodEntidade ;
      private int AV43GXV1 ;
      private int GXt_int11 ;
      private int edtavParmnrocurso_Enabled ;
      private int edtavScrnomcurso_Enabled ;
      private int edtavParmnrodisciplina_Enabled ;
      private int edtavScrnomdisciplina_Enabled ;
      private int edtavGrdnrodoc_Enabled ;
      private int edtavGrdnrounidade_Enabled ;
      private int edtavGrdnroexemplar_Enabled ;
      private int edtavGrddsctitulosubtitulo_Enabled ;
      private int edtavGrdnomautor_Enabled ;
      private int edtavGrdnomeditora_Enabled ;
      private int edtavGrdanodocumento_Enabled ;
      private int edtavGrdqtditens_Enabled ;
      private string sGXsfl_64_idx = "0001" ;
      private string sGXsfl_64_fel_idx = "0001" ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string sPrefix ;
      private string sEvt ;
      private string sEvtType ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string GX_FocusControl ;
      private string Gx_msg ;
      private string GXCCtl ;
      private string scmdbuf ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string TempTags ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string A182DceTipBibl ;
      private string AV5GrdIndDeletar ;
      private string AV6GrdDscTituloSubtitulo ;
      private string AV7GrdNomAutor ;
      private string AV8GrdNomEditora ;
      private string AV11GrdAnoDocumento ;
      private string AV14UsuCod ;
      private string AV15ScrNomDisciplina ;
      private string AV16ScrNomCurso ;
      private string AV17ScrIndConfirmar ;
      private string AV18TemErro ;
      private string AV19IndTemSelecionado ;
      private string AV28HstCodEstacao ;
      private string AV29HstTipEntidade ;
      private string AV30HstTipOcorrencia ;
      private string AV31IpStation ;
      private string[] AV33VetDesAtualizacao ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private SdtSdtItemDeDocumento AV25SdtItemTombos ;
      private GxObjectCollection AV26SdtRolTombos ;
      private string[] H00I72_A182DceTipBibl ;
      private short[] H00I72_A281DoeNroSequ ;
      private short[] H00I72_A922UndCod ;
      private int[] H00I72_A258DocNro ;
      private short[] H00I72_A186DcpNro ;
      private int[] H00I72_A169CurCod ;
      private short[] H00I73_A79CaeCod ;
      private short[] H00I73_A281DoeNroSequ ;
      private short[] H00I73_A922UndCod ;
      private int[] H00I73_A258DocNro ;
      private int[] H00I73_A315DvoNroTomb ;
      private int[] H00I73_A317DvoNroVolu ;
      private short[] H00I73_A316DvoNroTomo ;
      private string chkavGrdinddeletar_Internalname ;
      private string chkavScrindconfirmar_Internalname ;
      private string edtavGrdnrodoc_Internalname ;
      private string edtavGrdnrounidade_Internalname ;
      private string edtavGrdnroexemplar_Internalname ;
      private string edtavGrddsctitulosubtitulo_Internalname ;
      private string edtavGrdnomautor_Internalname ;
      private string edtavGrdnomeditora_Internalname ;
      private string edtavGrdanodocumento_Internalname ;
      private string edtavGrdqtditens_Internalname ;
      private string edtavParmnrocurso_Internalname ;
      private string edtavParmnrocurso_Jsonclick ;
      private string edtavParmnrodisciplina_Internalname ;
      private string edtavParmnrodisciplina_Jsonclick ;
      private string edtavScrnomcurso_Internalname ;
      private string edtavScrnomcurso_Jsonclick ;
      private string edtavScrnomdisciplina_Internalname ;
      private string edtavScrnomdisciplina_Jsonclick ;
      private string edtavScrcodcategoriade_Internalname ;
      private string edtavScrcodcategoriade_Jsonclick ;
      private string edtavScrcodcategoriapara_Internalname ;
      private string edtavScrcodcategoriapara_Jsonclick ;
      private string imgprompt_Scrcodcategoriade_Internalname ;
      private string imgprompt_Scrcodcategoriade_Link ;
      private string imgprompt_Scrcodcategoriapara_Internalname ;
      private string imgprompt_Scrcodcategoriapara_Link ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string tblTable1_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
   }
}
