/*
 * Serves the search result web page. webExecute builds the controls and default values once,
 * INITWEB reads the filters from the URL, and the master page, loaded by name, is given this
 * object as its data area. ExecuteStartEvent runs PA4T2, which sets the session key GXKey, and
 * then START4T2. EVT4T2 routes a posted event; its row events depend on the row number and hash
 * that sendrow_98260 and sendsecurityrow_982 wrote when the rows were drawn. All steps share the
 * instance's fields, among them the row counter nGXsfl_98_idx and the one-element query buffers
 * that initialize gives to pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the search result screen (QuariRen091, "Resultado da consulta") that its pieces call but
   /// none holds: the page's entry (constructors, its lists, the 17 search parameters taken from the URL in the
   /// order GetSelfLink writes them), the page cycle (PA/START/WS/EVT/WE and Refresh), the frame the master page
   /// calls, the form (the new search: material list, expression and run button; the export toolbar of
   /// quariren091.Table3Form.cs; the result caption with the ten page links and the group moves above and below the
   /// grid; the paging state the posts carry back), the end of a result row (copies, the selection basket and
   /// the row's keys, with the row hash the row events check), the objects and fields every piece uses.
   /// The paging links and the basket post the events named by their routines' titles ('BTN RETROCEDER 10',
   /// 'BTN AVANÇAR 1' ... 'BTN INCLUIR RESULTADO NO CARRINHO'); the Reserve button, whose event no piece
   /// holds, is not drawn.
   /// </summary>
   public partial class quariren091 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// For a request in which this page is the main object. It makes its own context, loads the
      /// data stores into it, takes the Default store and sets the page theme. The constructor
      /// below instead shares a caller's context and does not set a theme.
      /// </summary>
      public quariren091( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo", true);
      }

      /// <summary>
      /// For running this page inside a caller's context. IsMain false marks it as not the
      /// request's main object, and the Default store is taken from that context instead of being
      /// loaded here.
      /// </summary>
      public quariren091( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The three comboboxes are dereferenced by fix_multi_value_controls, the new search row and
      /// every result row, so they must exist before any of these run. webExecute creates them
      /// before initialize, but only while initialized is still 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavScrtidcod = new GXCombobox();
         cmbavTidtipacervo = new GXCombobox();
         cmbavTidindmodopublicacao = new GXCombobox();
      }

      /// <summary>
      /// Reads the URL parameters only while nGotPars is 0. The first one is kept as received in
      /// gxfirstwebparm_bkp and then passed through DecryptAjaxCall. On a plain request it becomes
      /// the material code AV138TidCod, and unless it is exactly viewer, sixteen more parameters
      /// are read in the fixed order below. The first four are converted to numbers and cast to
      /// short; the rest are kept as text. The order must match the one in which the page's link
      /// writes them, or each value lands in the wrong filter.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // entryPointCalled was cleared just above, so only the ajax tests decide here. In an
            // ajax call none of the filters is read from the URL.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV138TidCod = gxfirstwebparm;
               AssignAttri("", false, "AV138TidCod", AV138TidCod);
               // Example: a first parameter of viewer stops here, so AV160UndCodFiltro through
               // AV194IndDeveTerVinculo keep their earlier values, the text ones empty after
               // initialize. Any other first value makes the next sixteen parameters fill them one
               // by one.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // The unit, location and two edition-year filters go through NumberUtil.Val with
                  // '.' as the decimal separator, and the result is cast to short.
                  AV160UndCodFiltro = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV81LocCodFiltro = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV7AnoEdicIni = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV6AnoEdicFim = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV56IdiCod = GetNextPar( );
                  AV148TipCons1 = GetNextPar( );
                  AV50Expressao1 = GetNextPar( );
                  AV149TipCons2 = GetNextPar( );
                  AV51Expressao2 = GetNextPar( );
                  AV203ParmTipOrdenacao = GetNextPar( );
                  AV8booleana = GetNextPar( );
                  AV151TipPesquisa = GetNextPar( );
                  AV62IncluiPeriodico = GetNextPar( );
                  AV147TipAcervo = GetNextPar( );
                  AV64IndDeveTerExemplar = GetNextPar( );
                  AV194IndDeveTerVinculo = GetNextPar( );
               }
            }
         }
      }

      /// <summary>
      /// Entry for an HTTP request. createObjects and initialize run only while initialized is 0,
      /// and initialize sets it to 1 on its last line, so a reused instance keeps its fields.
      /// Outside ajax-call mode the master page galtetix is created through ClassLoader, given this
      /// page as data area and executed. For an ajax request that ends without a web error, the
      /// output is either the JSON response or, when a redirect is pending, the headers and the
      /// redirect. cleanup runs at the end whichever branch was taken.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context built on the same handle, data stores and HTTP
            // context. It shares the request while holding its own context object.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  // After the redirect is set, the queued ajax commands are dispatched so the
                  // client receives it.
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Returns 1 in ajax-call mode and 0 otherwise. PA4T2 runs in both cases, so GXKey is set
      /// either way. START4T2 runs only for a non-ajax call without a web error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4T2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4T2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head and opens the body and the form. The base tag is written only when
      /// sDynURL is not empty, and the master page's styles are added unless the page is wrapped
      /// (nGXWrapped 1). The form posts back to GetSelfLink, and the three empty hidden fields are
      /// where the client puts the event name, grid and row that EVT4T2 reads.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         // The body colours come from Form.Backcolor and Form.Textcolor, turned into HTML colour
         // text by the context.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. If the request has no GX_SESSION_ID cookie,
      /// one is set whose value is the encryption key encrypted with the server key. GXKey is then
      /// that cookie decrypted with the server key; it keys the row hashes that sendsecurityrow_982
      /// writes. On a non-ajax request GX_FocusControl is set to the new search expression field.
      /// </summary>
      protected void PA4T2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", ((DateTime)(DateTime.MinValue)), "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavExpressaonovabusca_Internalname;
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Prepares a request before events run. It clears the drawing flags (wbLoad, wbEnd,
      /// wbStart), the error flag, the redirect location and the handled and user-return markers.
      /// It adds the description meta tag except on a single-page-app request, and ends with
      /// STRUP4T0.
      /// </summary>
      protected void START4T2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Resultado da consulta", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP4T0( ) ;
      }

      /// <summary>
      /// Order matters: START4T2 resets the values EVT4T2 tests on entry (wbErr,
      /// context.nUserReturn and the redirect location) before the posted event is routed.
      /// </summary>
      protected void WS4T2( )
      {
         START4T2( ) ;
         EVT4T2( ) ;
      }

      /// <summary>
      /// The posted event: a form event ("E" + name + "."), or a result row's event, whose name is followed by the
      /// row's four-digit number; the row's values are read back and checked against the row's hash first.
      /// </summary>
      protected void EVT4T2( )
      {
         // Only a POST with no pending redirect, user return, draw error or web error carries an
         // event. A GET or an earlier failure ends routing here.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr || ( GxWebError != 0 ) )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // A routable name has at least three characters and starts with E, as in the EENTER. that
         // the run button posts. Anything else is ignored.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) )
         {
            return;
         }
         /* A row's event that names no row (the links clip's E'VINCULOSPOPUP'.) comes with its row in _EventRowId */
         if ( ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) && ( StringUtil.Len( EvtRowId) > 0 ) )
         {
            sEvt = sEvt + EvtRowId;
         }
         // The last character tells the two kinds apart: a dot ends a form event, while a row
         // event ends in the four digits of its row.
         sEvtType = StringUtil.Right( sEvt, 1);
         context.wbHandled = 1;
         dynload_actions( ) ;
         if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
         {
            // Drops the leading E and the trailing dot by taking the text from the second
            // character. E'BTN AVANÇAR 1'. becomes 'BTN AVANÇAR 1', which calls E144T2, and
            // EENTER. becomes ENTER, which calls GXEnter. A name that matches no branch calls
            // nothing.
            sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
            if ( StringUtil.StrCmp(sEvt, "START") == 0 )
            {
               E284T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               GXEnter( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN RETROCEDER 10'") == 0 )
            {
               E124T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN RETROCEDER 1'") == 0 )
            {
               E134T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 1'") == 0 )
            {
               E144T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 2'") == 0 )
            {
               E154T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 3'") == 0 )
            {
               E164T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 4'") == 0 )
            {
               E174T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 5'") == 0 )
            {
               E184T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 6'") == 0 )
            {
               E194T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 7'") == 0 )
            {
               E204T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 8'") == 0 )
            {
               E214T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 9'") == 0 )
            {
               E224T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN AVANÇAR 10'") == 0 )
            {
               E234T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'SELECAOPOPUP'") == 0 )
            {
               E244T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'PAGINAPOPUP'") == 0 )
            {
               E254T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'TUDOPOPUP'") == 0 )
            {
               E264T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'REFERENCIAPOPUP'") == 0 )
            {
               E274T2 ();
            }
         }
         else
         {
            // Example: the basket of row 7 posts E'BTN INCLUIR RESULTADO NO CARRINHO'.0007. This
            // splits into the row digits 0007 and E'BTN INCLUIR RESULTADO NO CARRINHO'., and the
            // next line strips the E and the dot just as for form events.
            sEvtType = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
            sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
            // The digits set the row counter, and padding them back to four characters rebuilds
            // the suffix the row's controls were named with (7 gives 0007). SubsflControlProps_982
            // runs after each such change, as in sendsecurityrow_982, before any row control name
            // is used.
            nGXsfl_98_idx = (int)(NumberUtil.Val( sEvtType, "."));
            sGXsfl_98_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_98_idx), 4, 0), 4, "0");
            SubsflControlProps_982( ) ;
            // Restores the clicked row's values from the posted fields: the line text, plus the
            // keys and combos sendrow_98260 drew for that row. The document, volume and article
            // numbers are converted by CToN with ',' and '.' as its separators. These values are
            // in place before the check and before any row handler runs.
            AV77Linha = cgiGet( edtavLinha_Internalname);
            AV26DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
            AV48DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), ",", "."));
            AV144TidTipAcervo = cgiGet( cmbavTidtipacervo_Internalname);
            AV143TidIndModoPublicacao = cgiGet( cmbavTidindmodopublicacao_Internalname);
            AV170VncCodOrigem = cgiGet( edtavVnccodorigem_Internalname);
            AV89NroArtigo = (short)(context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", "."));
            AV204VncCodOrigemArtigo = cgiGet( edtavVnccodorigemartigo_Internalname);
            AV209TipoDocumento = cgiGet( edtavTipodocumento_Internalname);
            // Runs before the event is chosen. If the check leaves GxWebError set, no row handler
            // runs.
            CheckSecurityRow4T98( sGXsfl_98_idx) ;
            if ( GxWebError != 0 )
            {
               return;
            }
            // The row handlers. The basket's name arrives with its row digits already appended by
            // sendrow_98260, while VINCULOSPOPUP gets its digits from _EventRowId.
            if ( StringUtil.StrCmp(sEvt, "'DETALHARPOPUP'") == 0 )
            {
               E334T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'VINCULOSPOPUP'") == 0 )
            {
               E344T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'DOEXIBEVINCULO'") == 0 )
            {
               E324T2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "'BTN INCLUIR RESULTADO NO CARRINHO'") == 0 )
            {
               E314T2 ();
            }
         }
      }

      /// <summary>
      /// Ends the request when no redirect is pending. Refresh runs, and the form is closed here
      /// only when the page is wrapped (nGXWrapped 1) and Refresh has not started a redirect.
      /// </summary>
      protected void WE4T2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) && ( nGXWrapped == 1 ) )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }

      /// <summary>
      /// fix_multi_value_controls runs first, so the material combo's value has been checked
      /// against its items before RF4T2 runs.
      /// </summary>
      protected void Refresh( )
      {
         fix_multi_value_controls( ) ;
         RF4T2( ) ;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// When the combo has items, AV119ScrTidCod is replaced by what getValidValue returns for it
      /// and pushed to the client. An empty combo leaves the code untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavScrtidcod.ItemCount > 0 )
         {
            AV119ScrTidCod = cmbavScrtidcod.getValidValue(AV119ScrTidCod);
            AssignAttri("", false, "AV119ScrTidCod", AV119ScrTidCod);
         }
      }

      /// <summary>
      /// The form around the result grid. The first call (the first row sent, or the end of an empty grid) draws
      /// the new search and the toolbar (table TABLE2), then the caption and page links, the paging state and the
      /// start of the grid; the grid's end (wbEnd 98) closes it and draws the lower caption and links.
      /// </summary>
      protected void wb_table1_9_4T2( bool wbgen )
      {
         if ( wbgen )
         {
            // The message list is written before the new search, so messages appear at the top of
            // the form.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            // The new search row: the material combo showing AV119ScrTidCod and the expression
            // field AV52ExpressaoNovaBusca, the field PA4T2 names as the focus control.
            DrawCombo( "", cmbavScrtidcod, cmbavScrtidcod_Internalname, StringUtil.RTrim( AV119ScrTidCod));
            DrawField( edtavExpressaonovabusca_Invitemessage, edtavExpressaonovabusca_Internalname, StringUtil.RTrim( AV52ExpressaoNovaBusca), 80, edtavExpressaonovabusca_Enabled);
            context.WriteHtmlText( "<tr><td></td><td>") ;
            // The run button posts EENTER., which EVT4T2 turns into ENTER and routes to GXEnter.
            DrawButton( imgExecutar_consulta_Internalname, imgExecutar_consulta_Tooltiptext, "EENTER.", 1, 1);
            context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
            wb_table3_20_4T2( true) ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
         }
         // Called even when wbgen is false, because the end method's closing block depends only on
         // wbEnd. The grid can therefore be closed on a later call that draws nothing else.
         wb_table1_9_4T2e( wbgen) ;
      }

      /// <summary>The end of the export toolbar (quariren091.Table3Form.cs): the form goes on in wb_table1_9_4T2.</summary>
      protected void wb_table3_20_4T2e( bool wbgen )
      {
      }

      protected void wb_table1_9_4T2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The upper bar is drawn before the paging state and the grid; the lower bar only once
            // the grid is closed.
            GxWebStd.gx_div_start( context, divTable9_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawPaging( false) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable7_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            context.WriteHtmlText( "<table>") ;
            // The paging state: the group's first page AV99NroPaginaInicioGrupo, the current page
            // AV96NroPaginaAtual and the page count AV111QtdPaginas, each written as up to four
            // digits, plus the first-load flag AV73IndPrimeiraCarga. Their Visible and Enabled
            // fields decide how they show.
            DrawField( "", edtavNropaginainiciogrupo_Internalname, StringUtil.LTrimStr( (decimal)(AV99NroPaginaInicioGrupo), 4, 0), 4, edtavNropaginainiciogrupo_Visible, edtavNropaginainiciogrupo_Enabled);
            DrawField( "", edtavNropaginaatual_Internalname, StringUtil.LTrimStr( (decimal)(AV96NroPaginaAtual), 4, 0), 4, edtavNropaginaatual_Visible, edtavNropaginaatual_Enabled);
            DrawField( "", edtavQtdpaginas_Internalname, StringUtil.LTrimStr( (decimal)(AV111QtdPaginas), 4, 0), 4, edtavQtdpaginas_Visible, edtavQtdpaginas_Enabled);
            DrawField( "", edtavIndprimeiracarga_Internalname, StringUtil.RTrim( AV73IndPrimeiraCarga), 1, edtavIndprimeiracarga_Visible, edtavIndprimeiracarga_Enabled);
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Gridresultado: one row per document of the page */
            context.WriteHtmlText( "<div id=\"GridresultadoContainerDiv\"><table id=\""+subGridresultado_Internalname+"\" class=\""+subGridresultado_Class+"\">") ;
            // Set once the grid table is open; START4T2 resets it to false.
            wbLoad = true;
         }
         // The grid's end, reached only when wbEnd is 98, the grid's number. wbEnd is reset at
         // once, so a second call does not close the grid again.
         if ( wbEnd == 98 )
         {
            wbEnd = 0;
            // sendsecurityrow_982 advances nGXsfl_98_idx after every row, so one less than the
            // counter is the number of rows sent when numbering starts at 1. After rows 0001 to
            // 0003 it stands at 4, and nRC_GXsfl_98 becomes 3.
            nRC_GXsfl_98 = (int)(nGXsfl_98_idx-1);
            context.WriteHtmlText( "</table></div>") ;
            GxWebStd.gx_div_start( context, divTable11_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            DrawPaging( true) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* The seven blocks WB4T0 opened around the form */
            for ( int d = 0 ; d < 7 ; d++ )
            {
               GxWebStd.gx_div_end( context, "left", "top", "div");
            }
         }
      }

      /// <summary>
      /// A paging bar: the caption the Refresh event wrote ("Lista 1 a 10 de 25 ..."), the move to the previous
      /// group, the ten page links of the group and the move to the next group. The lower bar (TABLEPAGINACAODOWN)
      /// has its own controls, with the same events.
      /// </summary>
      void DrawPaging( bool lower )
      {
         // The lower bar can be hidden as a whole: tblTablepaginacaodown_Visible 0 adds
         // display:none. The upper TABLEPAGINACAO bar has no such switch.
         if ( lower )
         {
            sStyleString = "";
            if ( tblTablepaginacaodown_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablepaginacaodown_Internalname, tblTablepaginacaodown_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextopaginacao2_Internalname, lblTextopaginacao2_Caption, "", "", lblTextopaginacao2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen091.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Both bars post the same event names, so a handler acts the same whichever bar was
            // clicked. Only the captions and Visible flags are separate, in the fields whose names
            // end in 1 or 2 here.
            DrawButton( edtavGrupoanterior2_Internalname, AV198GrupoAnterior2, "E'BTN RETROCEDER 10'.", edtavGrupoanterior2_Visible, edtavGrupoanterior2_Enabled);
            // The page links are drawn with Enabled fixed at 1 and can only be shown or hidden;
            // the two group buttons at the ends also take an Enabled flag. Example: the fourth
            // link shows AV178DscPaginaQuatroDoGrupo1 and posts 'BTN AVANÇAR 3'.
            DrawButton( edtavDscpaginaumdoggrupo1_Internalname, AV182DscPaginaUmDogGrupo1, "E'BTN RETROCEDER 1'.", edtavDscpaginaumdoggrupo1_Visible, 1);
            DrawButton( edtavDscpaginadoisdogrupo1_Internalname, AV175DscPaginaDoisDoGrupo1, "E'BTN AVANÇAR 1'.", edtavDscpaginadoisdogrupo1_Visible, 1);
            DrawButton( edtavDscpaginatresdogrupo1_Internalname, AV181DscPaginaTresDoGrupo1, "E'BTN AVANÇAR 2'.", edtavDscpaginatresdogrupo1_Visible, 1);
            DrawButton( edtavDscpaginaquatrodogrupo1_Internalname, AV178DscPaginaQuatroDoGrupo1, "E'BTN AVANÇAR 3'.", edtavDscpaginaquatrodogrupo1_Visible, 1);
            DrawButton( edtavDscpaginacincodogrupo1_Internalname, AV173DscPaginaCincoDoGrupo1, "E'BTN AVANÇAR 4'.", edtavDscpaginacincodogrupo1_Visible, 1);
            DrawButton( edtavDscpaginaseisdogrupo1_Internalname, AV179DscPaginaSeisDoGrupo1, "E'BTN AVANÇAR 5'.", edtavDscpaginaseisdogrupo1_Visible, 1);
            DrawButton( edtavDscpaginasetedogrupo1_Internalname, AV180DscPaginaSeteDoGrupo1, "E'BTN AVANÇAR 6'.", edtavDscpaginasetedogrupo1_Visible, 1);
            DrawButton( edtavDscpaginaoitodogrupo1_Internalname, AV177DscPaginaOitoDoGrupo1, "E'BTN AVANÇAR 7'.", edtavDscpaginaoitodogrupo1_Visible, 1);
            DrawButton( edtavDscpaginanovedogrupo1_Internalname, AV176DscPaginaNoveDoGrupo1, "E'BTN AVANÇAR 8'.", edtavDscpaginanovedogrupo1_Visible, 1);
            DrawButton( edtavDscpaginadezdogrupo1_Internalname, AV174DscPaginaDezDoGrupo1, "E'BTN AVANÇAR 9'.", edtavDscpaginadezdogrupo1_Visible, 1);
            DrawButton( edtavProximogrupo2_Internalname, AV199ProximoGrupo2, "E'BTN AVANÇAR 10'.", edtavProximogrupo2_Visible, edtavProximogrupo2_Enabled);
         }
         else
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, "TABLEPAGINACAO", "TABLEPAGINACAO", "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextopaginacao_Internalname, lblTextopaginacao_Caption, "", "", lblTextopaginacao_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen091.htm");
            context.WriteHtmlText( "</td><td>") ;
            DrawButton( edtavGrupoanterior_Internalname, AV196GrupoAnterior, "E'BTN RETROCEDER 10'.", edtavGrupoanterior_Visible, edtavGrupoanterior_Enabled);
            DrawButton( edtavDscpaginaumdoggrupo_Internalname, AV42DscPaginaUmDogGrupo, "E'BTN RETROCEDER 1'.", edtavDscpaginaumdoggrupo_Visible, 1);
            DrawButton( edtavDscpaginadoisdogrupo_Internalname, AV35DscPaginaDoisDoGrupo, "E'BTN AVANÇAR 1'.", edtavDscpaginadoisdogrupo_Visible, 1);
            DrawButton( edtavDscpaginatresdogrupo_Internalname, AV41DscPaginaTresDoGrupo, "E'BTN AVANÇAR 2'.", edtavDscpaginatresdogrupo_Visible, 1);
            DrawButton( edtavDscpaginaquatrodogrupo_Internalname, AV38DscPaginaQuatroDoGrupo, "E'BTN AVANÇAR 3'.", edtavDscpaginaquatrodogrupo_Visible, 1);
            DrawButton( edtavDscpaginacincodogrupo_Internalname, AV33DscPaginaCincoDoGrupo, "E'BTN AVANÇAR 4'.", edtavDscpaginacincodogrupo_Visible, 1);
            DrawButton( edtavDscpaginaseisdogrupo_Internalname, AV39DscPaginaSeisDoGrupo, "E'BTN AVANÇAR 5'.", edtavDscpaginaseisdogrupo_Visible, 1);
            DrawButton( edtavDscpaginasetedogrupo_Internalname, AV40DscPaginaSeteDoGrupo, "E'BTN AVANÇAR 6'.", edtavDscpaginasetedogrupo_Visible, 1);
            DrawButton( edtavDscpaginaoitodogrupo_Internalname, AV37DscPaginaOitoDoGrupo, "E'BTN AVANÇAR 7'.", edtavDscpaginaoitodogrupo_Visible, 1);
            DrawButton( edtavDscpaginanovedogrupo_Internalname, AV36DscPaginaNoveDoGrupo, "E'BTN AVANÇAR 8'.", edtavDscpaginanovedogrupo_Visible, 1);
            DrawButton( edtavDscpaginadezdogrupo_Internalname, AV34DscPaginaDezDoGrupo, "E'BTN AVANÇAR 9'.", edtavDscpaginadezdogrupo_Visible, 1);
            DrawButton( edtavProximogrupo_Internalname, AV197ProximoGrupo, "E'BTN AVANÇAR 10'.", edtavProximogrupo_Visible, edtavProximogrupo_Enabled);
         }
         // Closes the last cell, the row and the table that either branch opened.
         context.WriteHtmlText( "</td></tr></table>") ;
      }

      /// <summary>
      /// The end of a result row: the copies of the document (hidden for a periodical), the basket that adds the
      /// row to the selection, and the row's keys the row events read back (DOCNRO ... TIPODOCUMENTO).
      /// </summary>
      protected void sendrow_98260( )
      {
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div"});
         // The copies label and the read-only copies text AV44DscQuadroExemplares each take their
         // own Visible flag, so a row can hide them.
         GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxtexemplares_Internalname, lblTxtexemplares_Caption, "", "", lblTxtexemplares_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtexemplares_Visible, 1, 0});
         ROClassString = "Attribute";
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavDscquadroexemplares_Internalname, AV44DscQuadroExemplares, "", "", "'',false,''", "", "", "", "", "", edtavDscquadroexemplares_Jsonclick, 0, "Attribute", "", ROClassString, "", "", edtavDscquadroexemplares_Visible, edtavDscquadroexemplares_Enabled, 0, "text", "", 80, "chr", 1, "row", 2000, 0, 0, 98, 1, -1, -1, true, "", "left", true, ""});
         ClassString = "Image";
         StyleString = "";
         // The basket image is looked up by name in the current theme. Clicking it posts the
         // basket event with this row's four digits after the dot, which EVT4T2 splits off to find
         // the row.
         sImgUrl = context.GetImagePath( "CESTINHA", "", context.GetTheme( ));
         GridresultadoRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {imgCestinha_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", imgCestinha_Tooltiptext, 0, 0, 24, "px", 24, "px", 0, 0, 5, imgCestinha_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BTN INCLUIR RESULTADO NO CARRINHO\\'."+sGXsfl_98_idx+"'", StyleString, ClassString, "", "", "", "", " data-gx-image ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl)});
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* The row's keys, in the block the Start event hides */
         GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTableinvisivel_Internalname+"_"+sGXsfl_98_idx, divTableinvisivel_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div"});
         // Numbers are written left-trimmed, up to six digits for the document and volume and four
         // for the article; text keys are right-trimmed. EVT4T2 reads them back by the same
         // control names.
         RowKey( edtavDocnro_Internalname, StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0), edtavDocnro_Enabled, edtavDocnro_Jsonclick);
         RowKey( edtavDvonrovolume_Internalname, StringUtil.LTrimStr( (decimal)(AV48DvoNroVolume), 6, 0), edtavDvonrovolume_Enabled, edtavDvonrovolume_Jsonclick);
         // The two combos are drawn per row with that row's values, so their posted values can be
         // read back for the clicked row.
         GridresultadoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbavTidtipacervo), cmbavTidtipacervo_Internalname, StringUtil.RTrim( AV144TidTipAcervo)});
         GridresultadoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbavTidindmodopublicacao), cmbavTidindmodopublicacao_Internalname, StringUtil.RTrim( AV143TidIndModoPublicacao)});
         RowKey( edtavVnccodorigem_Internalname, StringUtil.RTrim( AV170VncCodOrigem), edtavVnccodorigem_Enabled, edtavVnccodorigem_Jsonclick);
         RowKey( edtavNroartigo_Internalname, StringUtil.LTrimStr( (decimal)(AV89NroArtigo), 4, 0), edtavNroartigo_Enabled, edtavNroartigo_Jsonclick);
         RowKey( edtavVnccodorigemartigo_Internalname, StringUtil.RTrim( AV204VncCodOrigemArtigo), edtavVnccodorigemartigo_Enabled, edtavVnccodorigemartigo_Jsonclick);
         RowKey( edtavTipodocumento_Internalname, StringUtil.RTrim( AV209TipoDocumento), edtavTipodocumento_Enabled, edtavTipodocumento_Jsonclick);
         GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         // The row goes into the container only after all its columns are added. A wrapped
         // container also needs its row tag closed here.
         GridresultadoContainer.AddRow(GridresultadoRow);
         if ( GridresultadoContainer.GetWrapped() == 1 )
         {
            GridresultadoContainer.CloseTag("row");
         }
      }

      /// <summary>
      /// Shared by the six edit keys of a row. Only the control name, value, enabled flag and click
      /// script vary, and the other edit properties are the same for each key.
      /// </summary>
      void RowKey( string ctrl ,
                   string value ,
                   int enabled ,
                   string jsonclick )
      {
         GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "'',false,''", "", "", "", "", jsonclick, 0, "Attribute", "", "Attribute", "", "", 1, enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 98, 1, -1, -1, true, "", "left", true, ""});
      }

      /// <summary>The row's hash over the values CheckSecurityRow4T98 checks, then the next row's number.</summary>
      protected void sendsecurityrow_982( )
      {
         // A fresh list for each row, so no value from the previous row enters this hash.
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the row digits and the page name, for example
         // hsh_98_0003QuariRen091 for row 3. A hash written for one row therefore does not match
         // another row's values.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_98_"+sGXsfl_98_idx+"QuariRen091");
         forbiddenHiddens.Add("Linha", AV77Linha);
         forbiddenHiddens.Add("TidTipAcervo", StringUtil.RTrim( context.localUtil.Format( AV144TidTipAcervo, "")));
         forbiddenHiddens.Add("VncCodOrigemArtigo", StringUtil.RTrim( context.localUtil.Format( AV204VncCodOrigemArtigo, "")));
         // Each text value is formatted and right-trimmed before hashing: TipoDocumento with the
         // picture @!, the others with an empty picture.
         forbiddenHiddens.Add("TipoDocumento", StringUtil.RTrim( context.localUtil.Format( AV209TipoDocumento, "@!")));
         // The list is hashed with the session key GXKey from PA4T2 and written to the hidden
         // field hsh_98_ followed by the row digits.
         GxWebStd.gx_hidden_field( context, "hsh"+"_98_"+sGXsfl_98_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The counter moves on only after the hash is written, and sendrow_98260 uses the same
         // sGXsfl_98_idx for its ids, so for each row the two must run in that order. Example:
         // 0003 becomes 4, then 0004.
         nGXsfl_98_idx = (int)(nGXsfl_98_idx+1);
         sGXsfl_98_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_98_idx), 4, 0), 4, "0");
         SubsflControlProps_982( ) ;
      }

      /// <summary>
      /// Gives each string field listed here an empty value and creates the collections, grid,
      /// form, message lists and data store provider, so these are not null when drawing or events
      /// read them. webExecute runs it only while initialized is 0, and its last line sets it to 1.
      /// </summary>
      public override void initialize( )
      {
         A1041VncCodExte = "";
         A1042VncIndRese = "";
         A1043VncNomArqu = "";
         A1044VncValCont = "";
         A1044VncValCont_Filename = "";
         A1044VncValCont_Filetype = "";
         A105DitDatPubl = DateTime.MinValue;
         A1100TidTipAcer = "";
         A15DocIndRote = "";
         A195VncCodOrig = "";
         A1TidCod = "";
         A37DviTipArqu = "";
         A38DviNomArqu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A486DitNroTomo = "";
         A487DitNroVolu = "";
         A489DitValExte = "";
         A506DocInd1 = "";
         A539DviDesVinc = "";
         A942TidDes = "";
         A945TidIndModo = "";
         A947TidIndRecu = "";
         AV105PerDesAbrevTitulo = "";
         AV106PerDesLongoTitulo = "";
         AV107PrimeiraOcorrencia = "";
         AV10Caracter = "";
         AV114RolLinhasCarrinho = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "MultiAcervo");
         AV115RolLinhasPagina = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "MultiAcervo");
         AV116RolLinhasRecuperadas = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "MultiAcervo");
         AV118ScdCodEntidade = "";
         AV119ScrTidCod = "";
         AV123StatusAssinatura = "";
         AV133TemErro = "";
         AV134TextoAux = "";
         AV135TextoAux2000 = "";
         AV136TextoCheio = "";
         AV137TextoTooltiptextDetalhes = "";
         AV138TidCod = "";
         AV139TidCod1CampoAExibir = "";
         AV140TidCod2CampoAExibir = "";
         AV141TidDes = "";
         AV142TidIndExibirUrl = "";
         AV143TidIndModoPublicacao = "";
         AV144TidTipAcervo = "";
         AV145TidTipColunaChamada = "";
         AV147TipAcervo = "";
         AV148TipCons1 = "";
         AV149TipCons2 = "";
         AV14Chamada = "";
         AV150TipoMaterial = "";
         AV151TipPesquisa = "";
         AV152TituloSubtitulo = "";
         AV153TiuCod = "";
         AV154TpaCod = "";
         AV155TpaCodAux = "";
         AV156TxtAux250a = "";
         AV157TxtAux250b = "";
         AV15ChamadaCodAssunto = "";
         AV162UrlArquivoMiniatura = "";
         AV164UsbCod = "";
         AV165UsbNom = "";
         AV169VezNrUm = "";
         AV16ChamadaCodAutor = "";
         AV170VncCodOrigem = "";
         AV171VncValConteudo = "";
         AV17ChamadaDscComplemento = "";
         AV183UrlVinculo856 = "";
         AV187CaminhoImagemCapaDocumento = "";
         AV18ChamadaOutrasIndicacoes = "";
         AV190CodTipDoc = "";
         AV193UrlImagemCapaDocumento = "";
         AV194IndDeveTerVinculo = "";
         AV196GrupoAnterior = "";
         AV197ProximoGrupo = "";
         AV198GrupoAnterior2 = "";
         AV199ProximoGrupo2 = "";
         AV19CodCampo = "";
         AV202DscChamadaGeral = "";
         AV203ParmTipOrdenacao = "";
         AV204VncCodOrigemArtigo = "";
         AV208ValUrlBibliotecaDigital = "";
         AV209TipoDocumento = "";
         AV20CodIdiomaLeitor = "";
         AV213IndProximoDestino = "";
         AV216TipoFiltroRI = "";
         AV21CodProprietarioAux = "";
         AV22CodSubcampo = "";
         AV236Imagemvinculos_GXI = "";
         AV23CvdValConteudo = "";
         AV24DesSubTitulo = "";
         AV25DisTipEntidadeExterna = "";
         AV27DocNroChr = "";
         AV28DoeCodProprietario = "";
         AV30DscChamada = "";
         AV31DscEdicaoAnoPublicacao = "";
         AV32DscPaginaAux = "";
         AV33DscPaginaCincoDoGrupo = "";
         AV34DscPaginaDezDoGrupo = "";
         AV35DscPaginaDoisDoGrupo = "";
         AV36DscPaginaNoveDoGrupo = "";
         AV37DscPaginaOitoDoGrupo = "";
         AV38DscPaginaQuatroDoGrupo = "";
         AV39DscPaginaSeisDoGrupo = "";
         AV40DscPaginaSeteDoGrupo = "";
         AV41DscPaginaTresDoGrupo = "";
         AV42DscPaginaUmDogGrupo = "";
         AV43DscQtdVinculos = "";
         AV44DscQuadroExemplares = "";
         AV45DscResultadoExibido = "";
         AV46DscSituacaoPeriodico = "";
         AV47DscTitulo = "";
         AV50Expressao1 = "";
         AV51Expressao2 = "";
         AV52ExpressaoNovaBusca = "";
         AV56IdiCod = "";
         AV57IdItem = "";
         AV5Achoudoc = "";
         AV60ImagemVinculos = "";
         AV62IncluiPeriodico = "";
         AV63IndAchouVinculo = "";
         AV64IndDeveTerExemplar = "";
         AV65IndExisteNoCarrinho = "";
         AV66IndImpExe = "";
         AV67IndImpExeAux = "";
         AV68IndImprimeNroItem = "";
         AV69IndImprimePeriodo = "";
         AV70IndModeloApresentacao = "";
         AV71IndNegrito = "";
         AV72IndOrigem = "";
         AV73IndPrimeiraCarga = "";
         AV74IndSaida = "";
         AV75IndSituacaoPeriodico = "";
         AV76IndTemVinculoParaResultadoConsulta = "";
         AV77Linha = "";
         AV83NomAutor = "";
         AV84NomSessaoCarrinho = "";
         AV85NomSessaoPagina = "";
         AV86NomSessaoTotal = "";
         AV87NomWebSession = "";
         AV8booleana = "";
         AV90NroEdicao = "";
         AV9CampoParaExibir = "";
         ClassString = "";
         GXCCtl = "";
         GXKey = "";
         GX_FocusControl = "";
         GXt_char1 = "";
         Gx_msg = "";
         // One-element buffers, grouped by the H004T prefix of each query. The provider writes
         // every fetched row's columns into them.
         H004T3_A1TidCod = new string[1] ;
         H004T3_A942TidDes = new string[1] ;
         H004T3_A947TidIndRecu = new string[1] ;
         H004T4_A1100TidTipAcer = new string[1] ;
         H004T4_A1TidCod = new string[1] ;
         H004T4_A506DocInd1 = new string[1] ;
         H004T4_A5DocNro = new int[1] ;
         H004T4_A942TidDes = new string[1] ;
         H004T4_A945TidIndModo = new string[1] ;
         H004T4_n1100TidTipAcer = new bool[1] ;
         H004T5_A15DocIndRote = new string[1] ;
         H004T5_A1TidCod = new string[1] ;
         H004T5_A5DocNro = new int[1] ;
         H004T5_A942TidDes = new string[1] ;
         H004T5_A945TidIndModo = new string[1] ;
         H004T6_A105DitDatPubl = new DateTime[1] ;
         H004T6_A22DvoNroVolu = new int[1] ;
         H004T6_A483DitAnoEdic = new string[1] ;
         H004T6_A485DitNroEdic = new string[1] ;
         H004T6_A486DitNroTomo = new string[1] ;
         H004T6_A487DitNroVolu = new string[1] ;
         H004T6_A489DitValExte = new string[1] ;
         H004T6_A5DocNro = new int[1] ;
         H004T7_A35DviNroItem = new int[1] ;
         H004T7_A36DviNroVinc = new short[1] ;
         H004T7_A37DviTipArqu = new string[1] ;
         H004T7_A38DviNomArqu = new string[1] ;
         H004T7_A539DviDesVinc = new string[1] ;
         H004T7_A5DocNro = new int[1] ;
         H004T8_A1041VncCodExte = new string[1] ;
         H004T8_A1042VncIndRese = new string[1] ;
         H004T8_A1043VncNomArqu = new string[1] ;
         H004T8_A1044VncValCont = new string[1] ;
         H004T8_A195VncCodOrig = new string[1] ;
         ROClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtnreservar_Caption = "";
         bttBtnreservar_Internalname = "";
         bttBtnreservar_Tooltiptext = "";
         cellCellvinculos_Internalname = "";
         cmbavScrtidcod_Internalname = "";
         cmbavScrtidcod_Jsonclick = "";
         cmbavTidindmodopublicacao_Internalname = "";
         cmbavTidindmodopublicacao_Jsonclick = "";
         cmbavTidtipacervo_Internalname = "";
         cmbavTidtipacervo_Jsonclick = "";
         divMaintable_Internalname = "";
         divTable11_Internalname = "";
         divTable12_Internalname = "";
         divTable13_Internalname = "";
         divTable1_Internalname = "";
         divTable3_Internalname = "";
         divTable5_Internalname = "";
         divTable7_Internalname = "";
         divTable9_Internalname = "";
         divTableinvisivel_Internalname = "";
         divTableresultado_Internalname = "";
         edtavDocnro_Internalname = "";
         edtavDocnro_Jsonclick = "";
         edtavDscpaginacincodogrupo1_Internalname = "";
         edtavDscpaginacincodogrupo1_Jsonclick = "";
         edtavDscpaginacincodogrupo1_Tooltiptext = "";
         edtavDscpaginacincodogrupo_Internalname = "";
         edtavDscpaginacincodogrupo_Jsonclick = "";
         edtavDscpaginacincodogrupo_Tooltiptext = "";
         edtavDscpaginadezdogrupo1_Internalname = "";
         edtavDscpaginadezdogrupo1_Jsonclick = "";
         edtavDscpaginadezdogrupo1_Tooltiptext = "";
         edtavDscpaginadezdogrupo_Internalname = "";
         edtavDscpaginadezdogrupo_Jsonclick = "";
         edtavDscpaginadezdogrupo_Tooltiptext = "";
         edtavDscpaginadoisdogrupo1_Internalname = "";
         edtavDscpaginadoisdogrupo1_Jsonclick = "";
         edtavDscpaginadoisdogrupo1_Tooltiptext = "";
         edtavDscpaginadoisdogrupo_Internalname = "";
         edtavDscpaginadoisdogrupo_Jsonclick = "";
         edtavDscpaginadoisdogrupo_Tooltiptext = "";
         edtavDscpaginanovedogrupo1_Internalname = "";
         edtavDscpaginanovedogrupo1_Jsonclick = "";
         edtavDscpaginanovedogrupo1_Tooltiptext = "";
         edtavDscpaginanovedogrupo_Internalname = "";
         edtavDscpaginanovedogrupo_Jsonclick = "";
         edtavDscpaginanovedogrupo_Tooltiptext = "";
         edtavDscpaginaoitodogrupo1_Internalname = "";
         edtavDscpaginaoitodogrupo1_Jsonclick = "";
         edtavDscpaginaoitodogrupo1_Tooltiptext = "";
         edtavDscpaginaoitodogrupo_Internalname = "";
         edtavDscpaginaoitodogrupo_Jsonclick = "";
         edtavDscpaginaoitodogrupo_Tooltiptext = "";
         edtavDscpaginaquatrodogrupo1_Internalname = "";
         edtavDscpaginaquatrodogrupo1_Jsonclick = "";
         edtavDscpaginaquatrodogrupo1_Tooltiptext = "";
         edtavDscpaginaquatrodogrupo_Internalname = "";
         edtavDscpaginaquatrodogrupo_Jsonclick = "";
         edtavDscpaginaquatrodogrupo_Tooltiptext = "";
         edtavDscpaginaseisdogrupo1_Internalname = "";
         edtavDscpaginaseisdogrupo1_Jsonclick = "";
         edtavDscpaginaseisdogrupo1_Tooltiptext = "";
         edtavDscpaginaseisdogrupo_Internalname = "";
         edtavDscpaginaseisdogrupo_Jsonclick = "";
         edtavDscpaginaseisdogrupo_Tooltiptext = "";
         edtavDscpaginasetedogrupo1_Internalname = "";
         edtavDscpaginasetedogrupo1_Jsonclick = "";
         edtavDscpaginasetedogrupo1_Tooltiptext = "";
         edtavDscpaginasetedogrupo_Internalname = "";
         edtavDscpaginasetedogrupo_Jsonclick = "";
         edtavDscpaginasetedogrupo_Tooltiptext = "";
         edtavDscpaginatresdogrupo1_Internalname = "";
         edtavDscpaginatresdogrupo1_Jsonclick = "";
         edtavDscpaginatresdogrupo1_Tooltiptext = "";
         edtavDscpaginatresdogrupo_Internalname = "";
         edtavDscpaginatresdogrupo_Jsonclick = "";
         edtavDscpaginatresdogrupo_Tooltiptext = "";
         edtavDscpaginaumdoggrupo1_Internalname = "";
         edtavDscpaginaumdoggrupo1_Jsonclick = "";
         edtavDscpaginaumdoggrupo1_Tooltiptext = "";
         edtavDscpaginaumdoggrupo_Internalname = "";
         edtavDscpaginaumdoggrupo_Jsonclick = "";
         edtavDscpaginaumdoggrupo_Tooltiptext = "";
         edtavDscquadroexemplares_Internalname = "";
         edtavDvonrovolume_Internalname = "";
         edtavDvonrovolume_Jsonclick = "";
         edtavExpressaonovabusca_Internalname = "";
         edtavExpressaonovabusca_Jsonclick = "";
         edtavGrupoanterior2_Internalname = "";
         edtavGrupoanterior2_Jsonclick = "";
         edtavGrupoanterior2_Tooltiptext = "";
         edtavGrupoanterior_Internalname = "";
         edtavGrupoanterior_Jsonclick = "";
         edtavGrupoanterior_Tooltiptext = "";
         edtavImagemvinculos_Internalname = "";
         edtavImagemvinculos_Jsonclick = "";
         edtavImagemvinculos_Tooltiptext = "";
         edtavIndprimeiracarga_Internalname = "";
         edtavIndprimeiracarga_Jsonclick = "";
         edtavLinha_Internalname = "";
         edtavNroartigo_Internalname = "";
         edtavNroartigo_Jsonclick = "";
         edtavNrolinhaexibida_Internalname = "";
         edtavNrolinhaexibida_Jsonclick = "";
         edtavNropaginaatual_Internalname = "";
         edtavNropaginaatual_Jsonclick = "";
         edtavNropaginainiciogrupo_Internalname = "";
         edtavNropaginainiciogrupo_Jsonclick = "";
         edtavProximogrupo2_Internalname = "";
         edtavProximogrupo2_Jsonclick = "";
         edtavProximogrupo2_Tooltiptext = "";
         edtavProximogrupo_Internalname = "";
         edtavProximogrupo_Jsonclick = "";
         edtavProximogrupo_Tooltiptext = "";
         edtavQtdpaginas_Internalname = "";
         edtavQtdpaginas_Jsonclick = "";
         edtavStatusassinatura_Internalname = "";
         edtavStatusassinatura_Jsonclick = "";
         edtavTipodocumento_Internalname = "";
         edtavTipodocumento_Jsonclick = "";
         edtavTipomaterial_Internalname = "";
         edtavTipomaterial_Jsonclick = "";
         edtavTitulosubtitulo_Internalname = "";
         edtavTitulosubtitulo_Tooltiptext = "";
         edtavVnccodorigem_Internalname = "";
         edtavVnccodorigem_Jsonclick = "";
         edtavVnccodorigemartigo_Internalname = "";
         edtavVnccodorigemartigo_Jsonclick = "";
         hsh = "";
         imgCestinha_Internalname = "";
         imgCestinha_Tooltiptext = "";
         imgExecutar_consulta_Internalname = "";
         imgExecutar_consulta_Tooltiptext = "";
         imgExportar_pagina_Internalname = "";
         imgExportar_pagina_Jsonclick = "";
         imgExportar_pagina_Tooltiptext = "";
         imgExportar_selecao_Internalname = "";
         imgExportar_selecao_Jsonclick = "";
         imgExportar_selecao_Tooltiptext = "";
         imgExportar_tudo_Internalname = "";
         imgExportar_tudo_Jsonclick = "";
         imgExportar_tudo_Tooltiptext = "";
         imgImagemparalinks_Internalname = "";
         imgImagemparalinks_Link = "";
         imgImagemparalinks_Linktarget = "";
         imgImagemparalinks_Tooltiptext = "";
         imgImagemvinculosclips_Internalname = "";
         imgImagemvinculosclips_Jsonclick = "";
         imgImagemvinculosclips_Tooltiptext = "";
         imgReferencia_Internalname = "";
         imgReferencia_Jsonclick = "";
         imgReferencia_Tooltiptext = "";
         lblTextblock1_Caption = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Caption = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Caption = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Caption = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Caption = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         lblTextopaginacao2_Caption = "";
         lblTextopaginacao2_Internalname = "";
         lblTextopaginacao_Caption = "";
         lblTextopaginacao_Internalname = "";
         lblTxtchamada_Caption = "";
         lblTxtchamada_Internalname = "";
         lblTxtchamada_Jsonclick = "";
         lblTxtexemplares_Caption = "";
         lblTxtexemplares_Internalname = "";
         sDynURL = "";
         sGXsfl_98_fel_idx = "";
         sGXsfl_98_idx = "";
         sImgUrl = "";
         sPrefix = "";
         sStyleString = "";
         subGridresultado_Class = "";
         subGridresultado_Internalname = "";
         subGridresultado_Linesclass = "";
         tblResultado_Internalname = "";
         tblResultado_Tooltiptext = "";
         tblTable14_Internalname = "";
         tblTable15_Internalname = "";
         tblTable16_Internalname = "";
         tblTable2_Internalname = "";
         tblTable4_Internalname = "";
         tblTable6_Internalname = "";
         tblTablepaginacaodown_Internalname = "";
         AV173DscPaginaCincoDoGrupo1 = "";
         AV174DscPaginaDezDoGrupo1 = "";
         AV175DscPaginaDoisDoGrupo1 = "";
         AV176DscPaginaNoveDoGrupo1 = "";
         AV177DscPaginaOitoDoGrupo1 = "";
         AV178DscPaginaQuatroDoGrupo1 = "";
         AV179DscPaginaSeisDoGrupo1 = "";
         AV180DscPaginaSeteDoGrupo1 = "";
         AV181DscPaginaTresDoGrupo1 = "";
         AV182DscPaginaUmDogGrupo1 = "";
         AV191DirPastaTemp = "";
         AV218TiuTipPermissaoConsulta = "";
         AV219ParIndUsarPesquisaAbrangente = "";
         AV226VncCodOrigemMiniatura = "";
         edtavExpressaonovabusca_Invitemessage = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sEvt = "";
         sEvtType = "";
         EvtGridId = "";
         EvtRowId = "";
         FormProcess = "";
         bodyStyle = "";
         lblTextopaginacao_Jsonclick = "";
         lblTextopaginacao2_Jsonclick = "";
         imgExecutar_consulta_Jsonclick = "";
         imgCestinha_Jsonclick = "";
         // Form holds the caption, meta tags, raw header and colours that RenderHtmlOpenForm
         // writes.
         Form = new GXWebForm();
         LclMsgLst = new msglist();
         BackMsgLst = new msglist();
         forbiddenHiddens = new GXProperties();
         // The container that sendrow_98260 adds each finished row to.
         GridresultadoContainer = new GXWebGrid( context);
         AV78LinhaRecuperada = new SdtSdtItemDeDocumento(context);
         AV120SdtItemCamposDocumento = new SdtSdtCamposMarc(context);
         AV121SdtRolCamposDocumento = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "MultiAcervo");
         AV122SdtRolQuadroExemplares = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "MultiAcervo");
         AV215RolColecoes = new GxSimpleCollection<int>();
         // Each array is created with 9999 entries, so valid indexes run from 0 to 9998.
         AV166VetDocNro = new int [9999] ;
         AV168VetNroFasciculo = new int [9999] ;
         AV167VetNroArtigo = new short [9999] ;
         AV172Window = new GXWindow();
         AV192File = new GxFile( context.GetPhysicalPath());
         H004T4_n1100TidTipAcer = new bool[] {false} ;
         // The cursors are defined in quariren091__default. Each inner array lists, in cursor
         // order, the buffers a fetched row is copied into; the first cursor has none. As with the
         // helpers earlier in this document, a buffer's position in its array is the buf index
         // getResults writes, so reordering entries here sends columns into the wrong fields.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.quariren091__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               H004T3_A947TidIndRecu, H004T3_A1TidCod, H004T3_A942TidDes
               }
               , new Object[] {
               H004T4_A5DocNro, H004T4_A506DocInd1, H004T4_A1TidCod, H004T4_A942TidDes, H004T4_A1100TidTipAcer, H004T4_n1100TidTipAcer, H004T4_A945TidIndModo
               }
               , new Object[] {
               H004T5_A5DocNro, H004T5_A15DocIndRote, H004T5_A1TidCod, H004T5_A942TidDes, H004T5_A945TidIndModo
               }
               , new Object[] {
               H004T6_A22DvoNroVolu, H004T6_A5DocNro, H004T6_A105DitDatPubl, H004T6_A487DitNroVolu, H004T6_A486DitNroTomo, H004T6_A489DitValExte, H004T6_A483DitAnoEdic, H004T6_A485DitNroEdic
               }
               , new Object[] {
               H004T7_A37DviTipArqu, H004T7_A35DviNroItem, H004T7_A5DocNro, H004T7_A38DviNomArqu, H004T7_A539DviDesVinc, H004T7_A36DviNroVinc
               }
               , new Object[] {
               H004T8_A1042VncIndRese, H004T8_A195VncCodOrig, H004T8_A1043VncNomArqu, H004T8_A1041VncCodExte, H004T8_A1044VncValCont
               }
            }
         );
         // webExecute skips createObjects and initialize once this is 1.
         initialized = 1;
      }

      private string A1041VncCodExte ;
      private string A1042VncIndRese ;
      private string A1043VncNomArqu ;
      private string A1044VncValCont ;
      private string A1044VncValCont_Filename ;
      private string A1044VncValCont_Filetype ;
      private DateTime A105DitDatPubl ;
      private string A1100TidTipAcer ;
      private string A15DocIndRote ;
      private string A195VncCodOrig ;
      private string A1TidCod ;
      private int A22DvoNroVolu ;
      private int A35DviNroItem ;
      private short A36DviNroVinc ;
      private string A37DviTipArqu ;
      private string A38DviNomArqu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string A487DitNroVolu ;
      private string A489DitValExte ;
      private string A506DocInd1 ;
      private string A539DviDesVinc ;
      private int A5DocNro ;
      private string A942TidDes ;
      private string A945TidIndModo ;
      private string A947TidIndRecu ;
      private string AV105PerDesAbrevTitulo ;
      private string AV106PerDesLongoTitulo ;
      private string AV107PrimeiraOcorrencia ;
      private short AV108QtdAutPerm ;
      private int AV109QtdDocRecu ;
      private string AV10Caracter ;
      private short AV110QtdLinhasPorPagina ;
      /// <summary>
      /// AV111QtdPaginas, AV96NroPaginaAtual and AV99NroPaginaInicioGrupo are shorts drawn as up to
      /// four digits into the form's paging state fields.
      /// </summary>
      private short AV111QtdPaginas ;
      private int AV112QtdPaginasParaAvancar ;
      private short AV113QtdVinculos ;
      private GXBaseCollection<SdtSdtItemDeDocumento> AV114RolLinhasCarrinho ;
      private GXBaseCollection<SdtSdtItemDeDocumento> AV115RolLinhasPagina ;
      private GXBaseCollection<SdtSdtItemDeDocumento> AV116RolLinhasRecuperadas ;
      private long AV117row ;
      private string AV118ScdCodEntidade ;
      private string AV119ScrTidCod ;
      private short AV11CedNroArtigo ;
      private SdtSdtCamposMarc AV120SdtItemCamposDocumento ;
      private GXBaseCollection<SdtSdtCamposMarc> AV121SdtRolCamposDocumento ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV122SdtRolQuadroExemplares ;
      private string AV123StatusAssinatura ;
      private short[] AV124TabAgrup ;
      private string[] AV125TabCodEntidade ;
      private string[] AV126TabCodigo ;
      private string[] AV127TabConteud ;
      private string[] AV128TabMostrou ;
      private short[] AV129TabRepCamp ;
      private int AV12CedNroItem ;
      private string[] AV130TabRotulo ;
      private string[] AV131TabTipEntidade ;
      private short AV132Tam ;
      private string AV133TemErro ;
      private string AV134TextoAux ;
      private string AV135TextoAux2000 ;
      private string AV136TextoCheio ;
      private string AV137TextoTooltiptextDetalhes ;
      private string AV138TidCod ;
      private string AV139TidCod1CampoAExibir ;
      private string AV140TidCod2CampoAExibir ;
      private string AV141TidDes ;
      private string AV142TidIndExibirUrl ;
      private string AV143TidIndModoPublicacao ;
      private string AV144TidTipAcervo ;
      private string AV145TidTipColunaChamada ;
      private decimal AV146TidValLocacao ;
      private string AV147TipAcervo ;
      private string AV148TipCons1 ;
      private string AV149TipCons2 ;
      private string AV14Chamada ;
      private string AV150TipoMaterial ;
      private string AV151TipPesquisa ;
      private string AV152TituloSubtitulo ;
      private string AV153TiuCod ;
      private string AV154TpaCod ;
      private string AV155TpaCodAux ;
      private string AV156TxtAux250a ;
      private string AV157TxtAux250b ;
      private short AV158UndCod ;
      private short AV159UndCodAux ;
      private string AV15ChamadaCodAssunto ;
      private short AV160UndCodFiltro ;
      private string AV162UrlArquivoMiniatura ;
      private string AV164UsbCod ;
      private string AV165UsbNom ;
      private int[] AV166VetDocNro ;
      private short[] AV167VetNroArtigo ;
      private int[] AV168VetNroFasciculo ;
      private string AV169VezNrUm ;
      private string AV16ChamadaCodAutor ;
      private string AV170VncCodOrigem ;
      private string AV171VncValConteudo ;
      private GXWindow AV172Window ;
      private string AV17ChamadaDscComplemento ;
      private string AV183UrlVinculo856 ;
      private string AV187CaminhoImagemCapaDocumento ;
      private string AV18ChamadaOutrasIndicacoes ;
      private string AV190CodTipDoc ;
      private GxFile AV192File ;
      private string AV193UrlImagemCapaDocumento ;
      private string AV194IndDeveTerVinculo ;
      private string AV196GrupoAnterior ;
      private string AV197ProximoGrupo ;
      private string AV198GrupoAnterior2 ;
      private string AV199ProximoGrupo2 ;
      private string AV19CodCampo ;
      private short AV200NroPosicao ;
      private string AV202DscChamadaGeral ;
      private string AV203ParmTipOrdenacao ;
      private string AV204VncCodOrigemArtigo ;
      private string AV208ValUrlBibliotecaDigital ;
      private string AV209TipoDocumento ;
      private string AV20CodIdiomaLeitor ;
      private bool AV210IndMostrarDadosDocumento ;
      private bool AV211IndBibliotecaVirtual ;
      private bool AV212IndDeuCerto ;
      private string AV213IndProximoDestino ;
      private GxSimpleCollection<int> AV215RolColecoes ;
      private string AV216TipoFiltroRI ;
      private short AV217QtdLinksHttp ;
      private string AV21CodProprietarioAux ;
      private string AV22CodSubcampo ;
      private int AV235GXV1 ;
      private string AV236Imagemvinculos_GXI ;
      private int AV237GXV2 ;
      private int AV238GXV3 ;
      private string AV23CvdValConteudo ;
      private string AV24DesSubTitulo ;
      private string AV25DisTipEntidadeExterna ;
      /// <summary>
      /// Set from the posted row by EVT4T2 before a row handler runs, and drawn as a row key by
      /// sendrow_98260.
      /// </summary>
      private int AV26DocNro ;
      private string AV27DocNroChr ;
      private string AV28DoeCodProprietario ;
      private short AV29DoeNroSequenciaAux ;
      private string AV30DscChamada ;
      private string AV31DscEdicaoAnoPublicacao ;
      private string AV32DscPaginaAux ;
      private string AV33DscPaginaCincoDoGrupo ;
      private string AV34DscPaginaDezDoGrupo ;
      private string AV35DscPaginaDoisDoGrupo ;
      private string AV36DscPaginaNoveDoGrupo ;
      private string AV37DscPaginaOitoDoGrupo ;
      private string AV38DscPaginaQuatroDoGrupo ;
      private string AV39DscPaginaSeisDoGrupo ;
      private string AV40DscPaginaSeteDoGrupo ;
      private string AV41DscPaginaTresDoGrupo ;
      private string AV42DscPaginaUmDogGrupo ;
      private string AV43DscQtdVinculos ;
      private string AV44DscQuadroExemplares ;
      private string AV45DscResultadoExibido ;
      private string AV46DscSituacaoPeriodico ;
      private string AV47DscTitulo ;
      private int AV48DvoNroVolume ;
      private string AV50Expressao1 ;
      private string AV51Expressao2 ;
      private string AV52ExpressaoNovaBusca ;
      private int AV53g ;
      private int AV54i ;
      private short AV55iCampos ;
      private string AV56IdiCod ;
      private string AV57IdItem ;
      private string AV5Achoudoc ;
      private string AV60ImagemVinculos ;
      private bool AV60ImagemVinculos_IsBlob ;
      private string AV62IncluiPeriodico ;
      private string AV63IndAchouVinculo ;
      private string AV64IndDeveTerExemplar ;
      private string AV65IndExisteNoCarrinho ;
      private string AV66IndImpExe ;
      private string AV67IndImpExeAux ;
      private string AV68IndImprimeNroItem ;
      private string AV69IndImprimePeriodo ;
      private short AV6AnoEdicFim ;
      private string AV70IndModeloApresentacao ;
      private string AV71IndNegrito ;
      private string AV72IndOrigem ;
      private string AV73IndPrimeiraCarga ;
      private string AV74IndSaida ;
      private string AV75IndSituacaoPeriodico ;
      private string AV76IndTemVinculoParaResultadoConsulta ;
      /// <summary>
      /// Read back from the posted row and included in the row hash, together with TidTipAcervo,
      /// VncCodOrigemArtigo and TipoDocumento.
      /// </summary>
      private string AV77Linha ;
      private SdtSdtItemDeDocumento AV78LinhaRecuperada ;
      private short AV79LocCod ;
      private short AV7AnoEdicIni ;
      private short AV80LocCodAux ;
      private short AV81LocCodFiltro ;
      private string AV83NomAutor ;
      private string AV84NomSessaoCarrinho ;
      private string AV85NomSessaoPagina ;
      private string AV86NomSessaoTotal ;
      private string AV87NomWebSession ;
      private short AV88NovoTam ;
      private short AV89NroArtigo ;
      private string AV8booleana ;
      private string AV90NroEdicao ;
      private short AV91NroLinhaExibida ;
      private int AV92NroLinhaFinal ;
      private int AV93NroLinhaInicial ;
      private int AV94NroLinhaInicialAux ;
      private short AV96NroPaginaAtual ;
      private int AV97NroPaginaAux ;
      private int AV98NroPaginaFinalGrupo ;
      private short AV99NroPaginaInicioGrupo ;
      private string AV9CampoParaExibir ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private GXWebForm Form ;
      private long GRIDRESULTADO_nFirstRecordOnPage ;
      private string GXCCtl ;
      /// <summary>
      /// The session key decrypted from the GX_SESSION_ID cookie in PA4T2, used to key every row
      /// hash.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private GXWebGrid GridresultadoContainer ;
      /// <summary>
      /// The row under construction: sendrow_98260 and RowKey add its columns, then it is handed to
      /// GridresultadoContainer.
      /// </summary>
      private GXWebRow GridresultadoRow ;
      private short GxWebError ;
      private string Gx_msg ;
      private string[] H004T3_A1TidCod ;
      private string[] H004T3_A942TidDes ;
      private string[] H004T3_A947TidIndRecu ;
      private string[] H004T4_A1100TidTipAcer ;
      private string[] H004T4_A1TidCod ;
      private string[] H004T4_A506DocInd1 ;
      private int[] H004T4_A5DocNro ;
      private string[] H004T4_A942TidDes ;
      private string[] H004T4_A945TidIndModo ;
      private bool[] H004T4_n1100TidTipAcer ;
      private string[] H004T5_A15DocIndRote ;
      private string[] H004T5_A1TidCod ;
      private int[] H004T5_A5DocNro ;
      private string[] H004T5_A942TidDes ;
      private string[] H004T5_A945TidIndModo ;
      private DateTime[] H004T6_A105DitDatPubl ;
      private int[] H004T6_A22DvoNroVolu ;
      private string[] H004T6_A483DitAnoEdic ;
      private string[] H004T6_A485DitNroEdic ;
      private string[] H004T6_A486DitNroTomo ;
      private string[] H004T6_A487DitNroVolu ;
      private string[] H004T6_A489DitValExte ;
      private int[] H004T6_A5DocNro ;
      private int[] H004T7_A35DviNroItem ;
      private short[] H004T7_A36DviNroVinc ;
      private string[] H004T7_A37DviTipArqu ;
      private string[] H004T7_A38DviNomArqu ;
      private string[] H004T7_A539DviDesVinc ;
      private int[] H004T7_A5DocNro ;
      private string[] H004T8_A1041VncCodExte ;
      private string[] H004T8_A1042VncIndRese ;
      private string[] H004T8_A1043VncNomArqu ;
      private string[] H004T8_A1044VncValCont ;
      private string[] H004T8_A195VncCodOrig ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private bool bGXsfl_98_Refreshing ;
      private string bttBtnreservar_Caption ;
      private string bttBtnreservar_Internalname ;
      private string bttBtnreservar_Tooltiptext ;
      private int bttBtnreservar_Visible ;
      private string cellCellvinculos_Internalname ;
      private GXCombobox cmbavScrtidcod ;
      private string cmbavScrtidcod_Internalname ;
      private string cmbavScrtidcod_Jsonclick ;
      private GXCombobox cmbavTidindmodopublicacao ;
      private string cmbavTidindmodopublicacao_Internalname ;
      private string cmbavTidindmodopublicacao_Jsonclick ;
      private GXCombobox cmbavTidtipacervo ;
      private string cmbavTidtipacervo_Internalname ;
      private string cmbavTidtipacervo_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable11_Internalname ;
      private string divTable12_Internalname ;
      private string divTable13_Internalname ;
      private string divTable1_Internalname ;
      private string divTable3_Internalname ;
      private string divTable5_Internalname ;
      private string divTable7_Internalname ;
      private string divTable9_Internalname ;
      private string divTableinvisivel_Internalname ;
      private int divTableinvisivel_Visible ;
      private string divTableresultado_Internalname ;
      private int edtavDocnro_Enabled ;
      private string edtavDocnro_Internalname ;
      private string edtavDocnro_Jsonclick ;
      private int edtavDocnro_Visible ;
      private int edtavDscpaginacincodogrupo1_Enabled ;
      private string edtavDscpaginacincodogrupo1_Internalname ;
      private string edtavDscpaginacincodogrupo1_Jsonclick ;
      private string edtavDscpaginacincodogrupo1_Tooltiptext ;
      private int edtavDscpaginacincodogrupo1_Visible ;
      private int edtavDscpaginacincodogrupo_Enabled ;
      private string edtavDscpaginacincodogrupo_Internalname ;
      private string edtavDscpaginacincodogrupo_Jsonclick ;
      private string edtavDscpaginacincodogrupo_Tooltiptext ;
      private int edtavDscpaginacincodogrupo_Visible ;
      private int edtavDscpaginadezdogrupo1_Enabled ;
      private string edtavDscpaginadezdogrupo1_Internalname ;
      private string edtavDscpaginadezdogrupo1_Jsonclick ;
      private string edtavDscpaginadezdogrupo1_Tooltiptext ;
      private int edtavDscpaginadezdogrupo1_Visible ;
      private int edtavDscpaginadezdogrupo_Enabled ;
      private string edtavDscpaginadezdogrupo_Internalname ;
      private string edtavDscpaginadezdogrupo_Jsonclick ;
      private string edtavDscpaginadezdogrupo_Tooltiptext ;
      private int edtavDscpaginadezdogrupo_Visible ;
      private int edtavDscpaginadoisdogrupo1_Enabled ;
      private string edtavDscpaginadoisdogrupo1_Internalname ;
      private string edtavDscpaginadoisdogrupo1_Jsonclick ;
      private string edtavDscpaginadoisdogrupo1_Tooltiptext ;
      private int edtavDscpaginadoisdogrupo1_Visible ;
      private int edtavDscpaginadoisdogrupo_Enabled ;
      private string edtavDscpaginadoisdogrupo_Internalname ;
      private string edtavDscpaginadoisdogrupo_Jsonclick ;
      private string edtavDscpaginadoisdogrupo_Tooltiptext ;
      private int edtavDscpaginadoisdogrupo_Visible ;
      private int edtavDscpaginanovedogrupo1_Enabled ;
      private string edtavDscpaginanovedogrupo1_Internalname ;
      private string edtavDscpaginanovedogrupo1_Jsonclick ;
      private string edtavDscpaginanovedogrupo1_Tooltiptext ;
      private int edtavDscpaginanovedogrupo1_Visible ;
      private int edtavDscpaginanovedogrupo_Enabled ;
      private string edtavDscpaginanovedogrupo_Internalname ;
      private string edtavDscpaginanovedogrupo_Jsonclick ;
      private string edtavDscpaginanovedogrupo_Tooltiptext ;
      private int edtavDscpaginanovedogrupo_Visible ;
      private int edtavDscpaginaoitodogrupo1_Enabled ;
      private string edtavDscpaginaoitodogrupo1_Internalname ;
      private string edtavDscpaginaoitodogrupo1_Jsonclick ;
      private string edtavDscpaginaoitodogrupo1_Tooltiptext ;
      private int edtavDscpaginaoitodogrupo1_Visible ;
      private int edtavDscpaginaoitodogrupo_Enabled ;
      private string edtavDscpaginaoitodogrupo_Internalname ;
      private string edtavDscpaginaoitodogrupo_Jsonclick ;
      private string edtavDscpaginaoitodogrupo_Tooltiptext ;
      private int edtavDscpaginaoitodogrupo_Visible ;
      private int edtavDscpaginaquatrodogrupo1_Enabled ;
      private string edtavDscpaginaquatrodogrupo1_Internalname ;
      private string edtavDscpaginaquatrodogrupo1_Jsonclick ;
      private string edtavDscpaginaquatrodogrupo1_Tooltiptext ;
      private int edtavDscpaginaquatrodogrupo1_Visible ;
      private int edtavDscpaginaquatrodogrupo_Enabled ;
      private string edtavDscpaginaquatrodogrupo_Internalname ;
      private string edtavDscpaginaquatrodogrupo_Jsonclick ;
      private string edtavDscpaginaquatrodogrupo_Tooltiptext ;
      private int edtavDscpaginaquatrodogrupo_Visible ;
      private int edtavDscpaginaseisdogrupo1_Enabled ;
      private string edtavDscpaginaseisdogrupo1_Internalname ;
      private string edtavDscpaginaseisdogrupo1_Jsonclick ;
      private string edtavDscpaginaseisdogrupo1_Tooltiptext ;
      private int edtavDscpaginaseisdogrupo1_Visible ;
      private int edtavDscpaginaseisdogrupo_Enabled ;
      private string edtavDscpaginaseisdogrupo_Internalname ;
      private string edtavDscpaginaseisdogrupo_Jsonclick ;
      private string edtavDscpaginaseisdogrupo_Tooltiptext ;
      private int edtavDscpaginaseisdogrupo_Visible ;
      private int edtavDscpaginasetedogrupo1_Enabled ;
      private string edtavDscpaginasetedogrupo1_Internalname ;
      private string edtavDscpaginasetedogrupo1_Jsonclick ;
      private string edtavDscpaginasetedogrupo1_Tooltiptext ;
      private int edtavDscpaginasetedogrupo1_Visible ;
      private int edtavDscpaginasetedogrupo_Enabled ;
      private string edtavDscpaginasetedogrupo_Internalname ;
      private string edtavDscpaginasetedogrupo_Jsonclick ;
      private string edtavDscpaginasetedogrupo_Tooltiptext ;
      private int edtavDscpaginasetedogrupo_Visible ;
      private int edtavDscpaginatresdogrupo1_Enabled ;
      private string edtavDscpaginatresdogrupo1_Internalname ;
      private string edtavDscpaginatresdogrupo1_Jsonclick ;
      private string edtavDscpaginatresdogrupo1_Tooltiptext ;
      private int edtavDscpaginatresdogrupo1_Visible ;
      private int edtavDscpaginatresdogrupo_Enabled ;
      private string edtavDscpaginatresdogrupo_Internalname ;
      private string edtavDscpaginatresdogrupo_Jsonclick ;
      private string edtavDscpaginatresdogrupo_Tooltiptext ;
      private int edtavDscpaginatresdogrupo_Visible ;
      private int edtavDscpaginaumdoggrupo1_Enabled ;
      private string edtavDscpaginaumdoggrupo1_Internalname ;
      private string edtavDscpaginaumdoggrupo1_Jsonclick ;
      private string edtavDscpaginaumdoggrupo1_Tooltiptext ;
      private int edtavDscpaginaumdoggrupo1_Visible ;
      private int edtavDscpaginaumdoggrupo_Enabled ;
      private string edtavDscpaginaumdoggrupo_Internalname ;
      private string edtavDscpaginaumdoggrupo_Jsonclick ;
      private string edtavDscpaginaumdoggrupo_Tooltiptext ;
      private int edtavDscpaginaumdoggrupo_Visible ;
      private int edtavDscquadroexemplares_Enabled ;
      private string edtavDscquadroexemplares_Internalname ;
      private int edtavDscquadroexemplares_Visible ;
      private int edtavDvonrovolume_Enabled ;
      private string edtavDvonrovolume_Internalname ;
      private string edtavDvonrovolume_Jsonclick ;
      private int edtavDvonrovolume_Visible ;
      private int edtavExpressaonovabusca_Enabled ;
      private string edtavExpressaonovabusca_Internalname ;
      private string edtavExpressaonovabusca_Jsonclick ;
      private int edtavGrupoanterior2_Enabled ;
      private string edtavGrupoanterior2_Internalname ;
      private string edtavGrupoanterior2_Jsonclick ;
      private string edtavGrupoanterior2_Tooltiptext ;
      private int edtavGrupoanterior2_Visible ;
      private int edtavGrupoanterior_Enabled ;
      private string edtavGrupoanterior_Internalname ;
      private string edtavGrupoanterior_Jsonclick ;
      private string edtavGrupoanterior_Tooltiptext ;
      private int edtavGrupoanterior_Visible ;
      private int edtavImagemvinculos_Enabled ;
      private string edtavImagemvinculos_Internalname ;
      private string edtavImagemvinculos_Jsonclick ;
      private string edtavImagemvinculos_Tooltiptext ;
      private int edtavImagemvinculos_Visible ;
      private int edtavIndprimeiracarga_Enabled ;
      private string edtavIndprimeiracarga_Internalname ;
      private string edtavIndprimeiracarga_Jsonclick ;
      private int edtavIndprimeiracarga_Visible ;
      private int edtavLinha_Enabled ;
      private string edtavLinha_Internalname ;
      private int edtavLinha_Visible ;
      private int edtavNroartigo_Enabled ;
      private string edtavNroartigo_Internalname ;
      private string edtavNroartigo_Jsonclick ;
      private int edtavNroartigo_Visible ;
      private int edtavNrolinhaexibida_Enabled ;
      private string edtavNrolinhaexibida_Internalname ;
      private string edtavNrolinhaexibida_Jsonclick ;
      private int edtavNrolinhaexibida_Visible ;
      private int edtavNropaginaatual_Enabled ;
      private string edtavNropaginaatual_Internalname ;
      private string edtavNropaginaatual_Jsonclick ;
      private int edtavNropaginaatual_Visible ;
      private int edtavNropaginainiciogrupo_Enabled ;
      private string edtavNropaginainiciogrupo_Internalname ;
      private string edtavNropaginainiciogrupo_Jsonclick ;
      private int edtavNropaginainiciogrupo_Visible ;
      private int edtavProximogrupo2_Enabled ;
      private string edtavProximogrupo2_Internalname ;
      private string edtavProximogrupo2_Jsonclick ;
      private string edtavProximogrupo2_Tooltiptext ;
      private int edtavProximogrupo2_Visible ;
      private int edtavProximogrupo_Enabled ;
      private string edtavProximogrupo_Internalname ;
      private string edtavProximogrupo_Jsonclick ;
      private string edtavProximogrupo_Tooltiptext ;
      private int edtavProximogrupo_Visible ;
      private int edtavQtdpaginas_Enabled ;
      private string edtavQtdpaginas_Internalname ;
      private string edtavQtdpaginas_Jsonclick ;
      private int edtavQtdpaginas_Visible ;
      private int edtavStatusassinatura_Enabled ;
      private string edtavStatusassinatura_Internalname ;
      private string edtavStatusassinatura_Jsonclick ;
      private int edtavStatusassinatura_Visible ;
      private int edtavTipodocumento_Enabled ;
      private string edtavTipodocumento_Internalname ;
      private string edtavTipodocumento_Jsonclick ;
      private int edtavTipodocumento_Visible ;
      private int edtavTipomaterial_Enabled ;
      private string edtavTipomaterial_Internalname ;
      private string edtavTipomaterial_Jsonclick ;
      private int edtavTipomaterial_Visible ;
      private int edtavTitulosubtitulo_Enabled ;
      private string edtavTitulosubtitulo_Internalname ;
      private string edtavTitulosubtitulo_Tooltiptext ;
      private int edtavTitulosubtitulo_Visible ;
      private int edtavVnccodorigem_Enabled ;
      private string edtavVnccodorigem_Internalname ;
      private string edtavVnccodorigem_Jsonclick ;
      private int edtavVnccodorigem_Visible ;
      private int edtavVnccodorigemartigo_Enabled ;
      private string edtavVnccodorigemartigo_Internalname ;
      private string edtavVnccodorigemartigo_Jsonclick ;
      private int edtavVnccodorigemartigo_Visible ;
      /// <summary>
      /// Rebuilt for each row in sendsecurityrow_982, holding the salt and the values hashed for
      /// that row.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private bool gx_refresh_fired ;
      private short gxajaxcallmode ;
      private bool gxdyncontrolsrefreshing ;
      private string hsh ;
      private int idxLst ;
      private string imgCestinha_Internalname ;
      private string imgCestinha_Tooltiptext ;
      private string imgExecutar_consulta_Internalname ;
      private string imgExecutar_consulta_Tooltiptext ;
      private string imgExportar_pagina_Internalname ;
      private string imgExportar_pagina_Jsonclick ;
      private string imgExportar_pagina_Tooltiptext ;
      private string imgExportar_selecao_Internalname ;
      private string imgExportar_selecao_Jsonclick ;
      private string imgExportar_selecao_Tooltiptext ;
      private string imgExportar_tudo_Internalname ;
      private string imgExportar_tudo_Jsonclick ;
      private string imgExportar_tudo_Tooltiptext ;
      private string imgImagemparalinks_Internalname ;
      private string imgImagemparalinks_Link ;
      private string imgImagemparalinks_Linktarget ;
      private string imgImagemparalinks_Tooltiptext ;
      private int imgImagemparalinks_Visible ;
      private int imgImagemvinculosclips_Enabled ;
      private string imgImagemvinculosclips_Internalname ;
      private string imgImagemvinculosclips_Jsonclick ;
      private string imgImagemvinculosclips_Tooltiptext ;
      private int imgImagemvinculosclips_Visible ;
      private string imgReferencia_Internalname ;
      private string imgReferencia_Jsonclick ;
      private string imgReferencia_Tooltiptext ;
      private string lblTextblock1_Caption ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private int lblTextblock1_Visible ;
      private string lblTextblock2_Caption ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private int lblTextblock2_Visible ;
      private string lblTextblock3_Caption ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private int lblTextblock3_Visible ;
      private string lblTextblock4_Caption ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private int lblTextblock4_Visible ;
      private string lblTextblock5_Caption ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private int lblTextblock5_Visible ;
      private string lblTextopaginacao2_Caption ;
      private string lblTextopaginacao2_Internalname ;
      private string lblTextopaginacao_Caption ;
      private string lblTextopaginacao_Internalname ;
      private string lblTxtchamada_Caption ;
      private string lblTxtchamada_Internalname ;
      private string lblTxtchamada_Jsonclick ;
      private string lblTxtexemplares_Caption ;
      private string lblTxtexemplares_Internalname ;
      private int lblTxtexemplares_Visible ;
      private bool n1100TidTipAcer ;
      private short nGXWrapped ;
      /// <summary>
      /// Current row number of grid 98, advanced by sendsecurityrow_982 and set from the post in
      /// EVT4T2. sGXsfl_98_idx holds the same number as four digits.
      /// </summary>
      private int nGXsfl_98_idx ;
      private short nGotPars ;
      /// <summary>
      /// Number of rows sent, set when wb_table1_9_4T2e closes the grid.
      /// </summary>
      private int nRC_GXsfl_98 ;
      private IDataStoreProvider pr_default ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sGXsfl_98_fel_idx ;
      private string sGXsfl_98_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private int subGridresultado_Allbackcolor ;
      private short subGridresultado_Allowcollapsing ;
      private int subGridresultado_Backcolor ;
      private int subGridresultado_Backcolorstyle ;
      private int subGridresultado_Backstyle ;
      private int subGridresultado_Borderwidth ;
      private string subGridresultado_Class ;
      private string subGridresultado_Internalname ;
      private int subGridresultado_Islastpage ;
      private string subGridresultado_Linesclass ;
      private int subGridresultado_Width ;
      private string tblResultado_Internalname ;
      private string tblResultado_Tooltiptext ;
      private string tblTable14_Internalname ;
      private string tblTable15_Internalname ;
      private string tblTable16_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTablepaginacaodown_Internalname ;
      /// <summary>
      /// 0 hides the whole lower paging bar.
      /// </summary>
      private int tblTablepaginacaodown_Visible ;
      /// <summary>
      /// Set to 98 to make wb_table1_9_4T2e close the grid; reset to 0 there and in START4T2.
      /// </summary>
      private int wbEnd ;
      private bool wbErr ;
      private bool wbLoad ;
      private int wbStart ;
      private string AV173DscPaginaCincoDoGrupo1 ;
      private string AV174DscPaginaDezDoGrupo1 ;
      private string AV175DscPaginaDoisDoGrupo1 ;
      private string AV176DscPaginaNoveDoGrupo1 ;
      private string AV177DscPaginaOitoDoGrupo1 ;
      private string AV178DscPaginaQuatroDoGrupo1 ;
      private string AV179DscPaginaSeisDoGrupo1 ;
      private string AV180DscPaginaSeteDoGrupo1 ;
      private string AV181DscPaginaTresDoGrupo1 ;
      private string AV182DscPaginaUmDogGrupo1 ;
      private string AV191DirPastaTemp ;
      private string AV218TiuTipPermissaoConsulta ;
      private string AV219ParIndUsarPesquisaAbrangente ;
      private string AV226VncCodOrigemMiniatura ;
      private string edtavExpressaonovabusca_Invitemessage ;
      /// <summary>
      /// Created for each non-ajax request in webExecute; RenderHtmlOpenForm asks it for its styles
      /// unless the page is wrapped.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The first URL parameter after DecryptAjaxCall; the field below keeps it as received.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private bool entryPointCalled ;
      /// <summary>
      /// 0 until initialize finishes; webExecute tests it.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Makes PA4T2's work run once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// The posted event name, cut down in EVT4T2 to the bare name between the leading E and the
      /// dot or row digits.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// Holds either the last character, a dot for form events, or the four row digits for row
      /// events.
      /// </summary>
      private string sEvtType ;
      private string EvtGridId ;
      /// <summary>
      /// Row digits sent in _EventRowId, appended by EVT4T2 to a name that ends with a dot.
      /// </summary>
      private string EvtRowId ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Taken from isJsOutputEnabled in PA4T2 and again in RenderHtmlOpenForm.
      /// </summary>
      private bool toggleJsOutput ;
      private string lblTextopaginacao_Jsonclick ;
      private string lblTxtexemplares_Jsonclick ;
      private string edtavDscquadroexemplares_Jsonclick ;
      private string lblTextopaginacao2_Jsonclick ;
      private string imgExecutar_consulta_Jsonclick ;
      private string imgCestinha_Jsonclick ;
   }
}
