/*
 * Serves a web page where a reader answers one survey, whose number arrives as the first URL
 * parameter. webExecute builds the controls once, INITWEB reads the survey number, and a master
 * page object is created and handed this page through setDataArea, so rendering and event dispatch
 * flow back into the members here. The question grid and the nested answer grid share index
 * fields: nGXsfl_29_idx and sGXsfl_29_idx name the current question row, and nGXsfl_49_idx and
 * sGXsfl_49_idx name the current answer row, and every control's internal name is built from them.
 * A posted ENTER event reaches E114I2 through EVT4I2, and answers are stored through S112, which
 * updates or inserts one row per survey, question, value and reader and then commits.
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
   /// The members of the survey answer screen (QuariRen103, "Enquete") that its pieces call but none holds:
   /// the page's entry (constructors, its lists, the survey number taken from the URL), the page cycle
   /// (PA/START/WS/EVT/WE), the frame the master page calls, the form (the survey's title and presentation,
   /// the questions grid with, inside each question, the grid of its answers, and the Save button), the
   /// question row writer, the answers grid's Load (E144I5) and row writer, and the saving of an answer
   /// (S112) in T0113, the answers table the survey results read (survey, question, value, reader and
   /// the answer given).
   /// The answers a question offers follow its presentation type, as the Enter event reads them back and the
   /// survey results count them: A (yes or no) a choice of 1 Sim / 2 Não, B one choice among the question's
   /// values (T0112), C one tick per value, D a grade from 1 to the question's number of grades, E a text.
   /// </summary>
   public partial class quariren103 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it creates its own context, loads the data stores into it and marks
      /// the page as main. Only this path sets the default theme.
      /// </summary>
      public quariren103( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo", true);
      }

      /// <summary>
      /// Constructor for use inside another object. It reuses the caller's context and its data
      /// stores, so it neither loads stores nor sets a theme, and IsMain is false.
      /// </summary>
      public quariren103( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Builds the control objects the answer and question rows render. webExecute calls this only
      /// while initialized is still 0, before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavGrd1tipapresentacao = new GXCombobox();
         cmbavGrd2tippergunta = new GXCombobox();
         radavGrd2tipradio = new GXRadio();
         radavGrd2tipradiohorizontal = new GXRadio();
         chkavGrd2tipcheck = new GXCheckbox();
      }

      /// <summary>
      /// Reads the survey number from the request. It does so only when no parameters were taken
      /// yet (nGotPars is 0), and it parses the value only on a full, non-Ajax request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // Keeps the raw parameter, because DecryptAjaxCall may replace gxfirstwebparm with its
            // decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // For example, a request to quariren103.aspx?57 gives NumberUtil.Val("57", ".") =
               // 57. GetSelfLink later writes this same number back into the form's action.
               AV19ParmNroEnquete = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               // Publishes the number to the client state as trimmed text of at most 8 digits with
               // no decimals, so 57 is sent as "57".
               AssignAttri("", false, "AV19ParmNroEnquete", StringUtil.LTrimStr( (decimal)(AV19ParmNroEnquete), 8, 0));
            }
         }
      }

      /// <summary>
      /// Request entry. The order matters: controls and initialization come first, then the URL
      /// parameter, and then the master page, which drives the page cycle and calls back into this
      /// data area. cleanup runs at the end on every path.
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
            // The master page class is loaded by name. It gets a new context that shares this
            // request's handle, data stores and HTTP context, so both objects work on the same
            // request.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // On an Ajax request without error, output is switched back on. The reply is either
            // the JSON response, or the headers plus a redirect to context.wjLoc when a redirect
            // is pending.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax call mode and 0 otherwise. START4I2 runs only on a normal request with
      /// no web error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4I2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4I2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Runs its body once per instance, guarded by nDonePA. It prepares the session key and the
      /// web controls.
      /// </summary>
      protected void PA4I2( )
      {
         if ( nDonePA == 0 )
         {
            // When the browser sends no GX_SESSION_ID cookie, one is set. It holds the encryption
            // key encrypted with the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", ((DateTime)(DateTime.MinValue)), "", (short)(0));
            }
            // GXKey is recovered by decrypting the cookie with the server key, which reverses the
            // Encrypt64 call above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START4I2( )
      {
         // Resetting wbLoad makes WB4I0 draw the heading and open the questions grid again on this
         // pass. Setting wbEnd to 0 means no grid is pending close.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The description meta tag is added only for full page requests, not single-page-app
            // requests.
            Form.Meta.addItem("description", "Enquete", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP4I0( ) ;
      }

      /// <summary>
      /// Starts the page, then dispatches any posted event.
      /// </summary>
      protected void WS4I2( )
      {
         START4I2( ) ;
         EVT4I2( ) ;
      }

      protected void EVT4I2( )
      {
         // Events are handled only on a POST with no pending redirect, no user return, no form
         // error and no web error. Any other request renders without running an event.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr || ( GxWebError != 0 ) )
         {
            return;
         }
         // These hidden fields are written empty by RenderHtmlOpenForm and are filled by the
         // client before posting.
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The event name must be at least 3 characters long, start with "E" and end with ".".
         // Anything else is ignored.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         // Removes the leading "E" and the trailing "." with a 1-based substring. For example, the
         // Save button's "EENTER." has length 7, so Substring("EENTER.", 2, 5) gives "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // Marks the request as handled before the event runs.
         context.wbHandled = 1;
         dynload_actions( ) ;
         // Only START and ENTER are recognized. Other event names are accepted by the check above
         // but do nothing.
         if ( StringUtil.StrCmp(sEvt, "START") == 0 )
         {
            E124I2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            E114I2 ();
         }
      }

      /// <summary>
      /// Refreshes the page unless a redirect is pending. The form is closed here only when the
      /// page is wrapped (nGXWrapped is 1) and still not redirecting.
      /// </summary>
      protected void WE4I2( )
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

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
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
         // A BASE element is written only when a dynamic URL is set.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when the page is not wrapped.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These data attributes mark the form as having an Enter event that is not skipped, which
         // matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // Empty event fields that EVT4I2 reads back through cgiGet on the next POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The number of question rows the Enter event reads back (each answers grid sends its own count).</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_29", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_29), 8, 0, ",", "")));
      }

      /// <summary>
      /// Writes the hidden state in a fixed order: the row count, focus, the Ajax key, the security
      /// token, components, server commands and state. Then the form is closed, and the scripts are
      /// included after the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme, with a cache token appended so a
         // changed file is fetched again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("quariren103.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// Writes the body only for a normal, error-free request. In Ajax call mode nothing is
      /// written here.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE4I2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT4I2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The form's action posts back with only the survey number in the query string, so INITWEB
      /// reads the same number on the next request. For example, AV19ParmNroEnquete 57 gives
      /// quariren103.aspx?57.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("quariren103.aspx") + "?" + UrlEncode("" +AV19ParmNroEnquete) ;
      }

      public override String GetPgmname( )
      {
         return "QuariRen103" ;
      }

      public override String GetPgmdesc( )
      {
         return "Enquete" ;
      }

      /// <summary>
      /// The form. The first call (the first question row sent, or the end of an empty questions grid) draws the
      /// survey's title and presentation and opens the questions grid; the end of a question's answers grid
      /// (wbEnd 49) closes it with its row count; the end of the questions grid (wbEnd 29) closes it and draws
      /// the Save button.
      /// </summary>
      protected void WB4I0( )
      {
         // On Ajax requests the markup is suppressed, and only the state carried by the response
         // matters.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The heading, the survey texts and the opening of the questions grid are written once
         // per pass. wbLoad stays true until START4I2 clears it.
         if ( ! wbLoad )
         {
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, lblCabecalhoaplicacao_textblock1_Caption, "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen103.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblObjetivos_Internalname, lblObjetivos_Caption, "", "", lblObjetivos_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen103.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Gridperguntas: one row per question of the survey */
            context.WriteHtmlText( "<div id=\"GridperguntasContainerDiv\"><table id=\""+subGridperguntas_Internalname+"\" class=\""+subGridperguntas_Class+"\">") ;
            wbLoad = true;
         }
         // wbEnd 49 means a question's answers grid has finished.
         if ( wbEnd == 49 )
         {
            wbEnd = 0;
            // SendAnswerRow advances the index after each row, so the count is the index minus
            // one. For example, three rows started at index 1 leave the index at 4, which gives 3.
            nRC_GXsfl_49 = (int)(nGXsfl_49_idx-1);
            context.WriteHtmlText( "</table></div>") ;
            // The count's field name carries the question row's 4-digit index, as in
            // "nRC_GXsfl_49_0002". This keeps each question's answer count separate.
            GxWebStd.gx_hidden_field( context, "nRC_GXsfl_49_"+sGXsfl_29_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_49), 8, 0, ",", "")));
         }
         else if ( wbEnd == 29 )
         {
            wbEnd = 0;
            // The question count is the last row index sent, and SendCloseFormHiddens writes it as
            // nRC_GXsfl_29.
            nRC_GXsfl_29 = nGXsfl_29_lastsent;
            context.WriteHtmlText( "</table></div>") ;
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // The Save button posts the event "EENTER.", which EVT4I2 strips down to ENTER.
            GxWebStd.gx_button_ctrl( context, 1, bttButtonsalvar_Internalname, "Salvar", "Salvar", "", "", "BtnEnter", 1, bttButtonsalvar_Enabled, "", 5, bttButtonsalvar_Jsonclick, "EENTER.", "", "", "", "HLP_QuariRen103.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>
      /// A question row: its presentation type (hidden), number and text, then the grid of its answers, which
      /// the answers Load fills (RF4I5). A row sent after another one of the same refresh takes the next
      /// number; the row keeps its number until its hash (sendsecurityrow_292) is written.
      /// </summary>
      protected void sendrow_292( )
      {
         // If the current index was already used by a row sent on this pass, the index moves on.
         // For example, with lastsent 2 and idx 2, idx becomes 3 and sGXsfl_29_idx becomes "0003".
         if ( ( nGXsfl_29_lastsent > 0 ) && ( nGXsfl_29_lastsent == nGXsfl_29_idx ) )
         {
            nGXsfl_29_idx = (int)(nGXsfl_29_idx+1);
            sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
         }
         // Control names are rebuilt for the new index before anything is written, so each row
         // posts under its own names.
         SubsflControlProps_292( ) ;
         // WB4I0 is called first so the heading and the grid opening are written before the first
         // row.
         WB4I0( ) ;
         GridperguntasRow = GXWebRow.GetNew(context,GridperguntasContainer);
         // The row class alternates by index parity: index 3 gives the grid class plus "Odd", and
         // index 4 gives the class plus "Even".
         subGridperguntas_Linesclass = subGridperguntas_Class+( ( ((int)((nGXsfl_29_idx) % (2))) == 0 ) ? "Even" : "Odd");
         GridperguntasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {subGridperguntas_Internalname+"_"+sGXsfl_29_idx, subGridperguntas_Linesclass});
         GridperguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         GridperguntasRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbavGrd1tipapresentacao), cmbavGrd1tipapresentacao_Internalname, StringUtil.RTrim( AV8Grd1TipApresentacao)});
         GridperguntasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd1nropergunta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7Grd1NroPergunta), 3, 0, ",", "")), context.localUtil.Format( (decimal)(AV7Grd1NroPergunta), "ZZ9"), "", "'',false,''", "", "", "", "", edtavGrd1nropergunta_Jsonclick, 0, "Attribute", "", "Attribute", "", "", edtavGrd1nropergunta_Visible, edtavGrd1nropergunta_Enabled, 0, "number", "1", 3, "chr", 1, "row", 3, 0, 0, 29, 1, -1, 0, true, "", "right", false, ""});
         GridperguntasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd1dscpergunta_Internalname, StringUtil.RTrim( AV6Grd1DscPergunta), StringUtil.RTrim( AV6Grd1DscPergunta), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", edtavGrd1dscpergunta_Visible, edtavGrd1dscpergunta_Enabled, 0, "text", "", 80, "chr", 1, "row", 250, 0, 0, 29, 1, -1, -1, true, "", "left", true, ""});
         // Wrapped containers need their cell closed explicitly before the next cell starts.
         if ( GridperguntasContainer.GetWrapped() == 1 )
         {
            GridperguntasContainer.CloseTag("cell");
         }
         GridperguntasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", ""});
         GridperguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         /* Gridrespostas: the answers of this question */
         context.WriteHtmlText( "<div id=\"GridrespostasContainerDiv_"+sGXsfl_29_idx+"\"><table id=\""+subGridrespostas_Internalname+"\" class=\""+subGridrespostas_Class+"\">") ;
         RF4I5( ) ;
         // The answers grid is attached to the question row only after RF4I5 has filled it.
         GridperguntasRow.AddGrid("Gridrespostas", GridrespostasContainer);
         GridperguntasContainer.AddRow(GridperguntasRow);
         if ( GridperguntasContainer.GetWrapped() == 1 )
         {
            GridperguntasContainer.CloseTag("cell");
            GridperguntasContainer.CloseTag("row");
         }
         // Records the index this row used, which the check at the top of the next call compares
         // against.
         nGXsfl_29_lastsent = nGXsfl_29_idx;
      }

      protected void SubsflControlProps_495( )
      {
         // Answer control names end with sGXsfl_49_idx, which SendAnswerRow builds as the 4-digit
         // answer index followed by the question index. For example, answer 1 of question row 2 is
         // named vGRD2TIPRADIO_00010002.
         cmbavGrd2tippergunta_Internalname = "vGRD2TIPPERGUNTA_"+sGXsfl_49_idx;
         edtavGrd2nropergunta_Internalname = "vGRD2NROPERGUNTA_"+sGXsfl_49_idx;
         edtavGrd2nroresposta_Internalname = "vGRD2NRORESPOSTA_"+sGXsfl_49_idx;
         radavGrd2tipradio_Internalname = "vGRD2TIPRADIO_"+sGXsfl_49_idx;
         radavGrd2tipradiohorizontal_Internalname = "vGRD2TIPRADIOHORIZONTAL_"+sGXsfl_49_idx;
         chkavGrd2tipcheck_Internalname = "vGRD2TIPCHECK_"+sGXsfl_49_idx;
         lblPerguntacheckbox_Internalname = "PERGUNTACHECKBOX_"+sGXsfl_49_idx;
         edtavGrd2tiptext_Internalname = "vGRD2TIPTEXT_"+sGXsfl_49_idx;
      }

      protected void SubsflControlProps_fel_495( )
      {
         cmbavGrd2tippergunta_Internalname = "vGRD2TIPPERGUNTA_"+sGXsfl_49_fel_idx;
         edtavGrd2nropergunta_Internalname = "vGRD2NROPERGUNTA_"+sGXsfl_49_fel_idx;
         edtavGrd2nroresposta_Internalname = "vGRD2NRORESPOSTA_"+sGXsfl_49_fel_idx;
         radavGrd2tipradio_Internalname = "vGRD2TIPRADIO_"+sGXsfl_49_fel_idx;
         radavGrd2tipradiohorizontal_Internalname = "vGRD2TIPRADIOHORIZONTAL_"+sGXsfl_49_fel_idx;
         chkavGrd2tipcheck_Internalname = "vGRD2TIPCHECK_"+sGXsfl_49_fel_idx;
         lblPerguntacheckbox_Internalname = "PERGUNTACHECKBOX_"+sGXsfl_49_fel_idx;
         edtavGrd2tiptext_Internalname = "vGRD2TIPTEXT_"+sGXsfl_49_fel_idx;
      }

      /// <summary>
      /// An answer row: the question's type, number and the value's number (kept hidden, as the Start event
      /// sets), then the one control the question's type answers with.
      /// </summary>
      protected void sendrow_495( )
      {
         // Names are set from the current answer index before the row is built.
         SubsflControlProps_495( ) ;
         GridrespostasRow = GXWebRow.GetNew(context,GridrespostasContainer);
         // The answer row class alternates Even or Odd by the answer index parity, like the
         // question rows.
         subGridrespostas_Linesclass = subGridrespostas_Class+( ( ((int)((nGXsfl_49_idx) % (2))) == 0 ) ? "Even" : "Odd");
         GridrespostasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {subGridrespostas_Internalname+"_"+sGXsfl_49_idx, subGridrespostas_Linesclass});
         GridrespostasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         // The question type combo is always written, but inside a hidden span when it is not
         // visible. The answer controls below are written only when visible.
         if ( cmbavGrd2tippergunta.Visible == 0 )
         {
            context.WriteHtmlText( "<span style=\"display:none\">") ;
         }
         GridrespostasRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbavGrd2tippergunta), cmbavGrd2tippergunta_Internalname, StringUtil.RTrim( AV12Grd2TipPergunta)});
         if ( cmbavGrd2tippergunta.Visible == 0 )
         {
            context.WriteHtmlText( "</span>") ;
         }
         GridrespostasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd2nropergunta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9Grd2NroPergunta), 3, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9Grd2NroPergunta), 3, 0, ",", "")), "", "'',false,''", "", "", "", "", edtavGrd2nropergunta_Jsonclick, 0, "Attribute", "", "Attribute", "", "", edtavGrd2nropergunta_Visible, edtavGrd2nropergunta_Enabled, 0, "number", "1", 3, "chr", 1, "row", 3, 0, 0, 49, 1, -1, 0, true, "", "right", false, ""});
         GridrespostasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd2nroresposta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10Grd2NroResposta), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10Grd2NroResposta), 4, 0, ",", "")), "", "'',false,''", "", "", "", "", edtavGrd2nroresposta_Jsonclick, 0, "Attribute", "", "Attribute", "", "", edtavGrd2nroresposta_Visible, edtavGrd2nroresposta_Enabled, 0, "number", "1", 4, "chr", 1, "row", 4, 0, 0, 49, 1, -1, 0, true, "", "right", false, ""});
         // E144I5 makes at most one of these answer controls visible for each question type. A
         // type outside A to E writes a row with none of them.
         if ( radavGrd2tipradio.Visible != 0 )
         {
            GridrespostasRow.AddColumnProperties("radio", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(radavGrd2tipradio), radavGrd2tipradio_Internalname, StringUtil.RTrim( AV13Grd2TipRadio)});
         }
         if ( radavGrd2tipradiohorizontal.Visible != 0 )
         {
            GridrespostasRow.AddColumnProperties("radio", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(radavGrd2tipradiohorizontal), radavGrd2tipradiohorizontal_Internalname, StringUtil.RTrim( AV14Grd2TipRadioHorizontal)});
         }
         if ( chkavGrd2tipcheck.Visible != 0 )
         {
            // The checkbox is followed by its label, whose caption is the value's description set
            // by the Load.
            GridrespostasRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavGrd2tipcheck_Internalname, StringUtil.RTrim( AV11Grd2TipCheck), "", "", chkavGrd2tipcheck.Visible, chkavGrd2tipcheck.Enabled, "S", "", "", "Attribute", "", "", ""});
            GridrespostasRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblPerguntacheckbox_Internalname, lblPerguntacheckbox_Caption, "", "", lblPerguntacheckbox_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblPerguntacheckbox_Visible, 1, 0});
         }
         if ( edtavGrd2tiptext_Visible != 0 )
         {
            GridrespostasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd2tiptext_Internalname, StringUtil.RTrim( AV15Grd2TipText), StringUtil.RTrim( AV15Grd2TipText), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "Attribute", "", "", edtavGrd2tiptext_Visible, edtavGrd2tiptext_Enabled, 0, "text", "", 80, "chr", 1, "row", 1000, 0, 0, 49, 1, -1, -1, true, "", "left", true, ""});
         }
         GridrespostasContainer.AddRow(GridrespostasRow);
         if ( GridrespostasContainer.GetWrapped() == 1 )
         {
            GridrespostasContainer.CloseTag("cell");
            GridrespostasContainer.CloseTag("row");
         }
      }

      /// <summary>
      /// The answers grid's Load, for the question row being written (AV7Grd1NroPergunta): the question read
      /// again with its number of grades (H004I5), then its answer rows by its type; the values of a list come
      /// from T0112 (H004I6 for the single choice, H004I7 for the ticks).
      /// </summary>
      protected void E144I5( )
      {
         /* Load Routine */
         /* Using cursor H004I5 */
         pr_default.execute(3, new Object[] {AV19ParmNroEnquete, AV7Grd1NroPergunta});
         // Reads one question only: the loop ends with a break after the first record.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A310EqpNroSequ = H004I5_A310EqpNroSequ[0];
            A307EqtNroSequ = H004I5_A307EqtNroSequ[0];
            A1160EqpDscPerg = H004I5_A1160EqpDscPerg[0];
            A1163EqpTipApre = H004I5_A1163EqpTipApre[0];
            A1164EqpQtdNota = H004I5_A1164EqpQtdNota[0];
            n1164EqpQtdNota = H004I5_n1164EqpQtdNota[0];
            // Every Load resets the answer variables, so no value from the previous question's
            // rows carries over. Answer number 1 is the default, and the checkbox starts as "N".
            AV9Grd2NroPergunta = A310EqpNroSequ;
            AV12Grd2TipPergunta = A1163EqpTipApre;
            AV10Grd2NroResposta = 1;
            AV13Grd2TipRadio = "";
            AV14Grd2TipRadioHorizontal = "";
            AV11Grd2TipCheck = "N";
            AV15Grd2TipText = "";
            // Types A and B share the vertical radio, D uses the horizontal radio, C uses the
            // checkbox and its label, and E uses the text field.
            radavGrd2tipradio.Visible = ((StringUtil.StrCmp(A1163EqpTipApre, "A")==0)||(StringUtil.StrCmp(A1163EqpTipApre, "B")==0) ? 1 : 0);
            radavGrd2tipradiohorizontal.Visible = ((StringUtil.StrCmp(A1163EqpTipApre, "D")==0) ? 1 : 0);
            chkavGrd2tipcheck.Visible = ((StringUtil.StrCmp(A1163EqpTipApre, "C")==0) ? 1 : 0);
            lblPerguntacheckbox_Visible = chkavGrd2tipcheck.Visible;
            edtavGrd2tiptext_Visible = ((StringUtil.StrCmp(A1163EqpTipApre, "E")==0) ? 1 : 0);
            if ( StringUtil.StrCmp(A1163EqpTipApre, "A") == 0 )
            {
               // Type A offers the fixed pair 1 and 2 in one row. The items are cleared first
               // because the same radio object serves every question.
               radavGrd2tipradio.removeAllItems();
               radavGrd2tipradio.addItem("1", "Sim", 0);
               radavGrd2tipradio.addItem("2", "Não", 0);
               SendAnswerRow( ) ;
            }
            else if ( StringUtil.StrCmp(A1163EqpTipApre, "B") == 0 )
            {
               radavGrd2tipradio.removeAllItems();
               // For type B, the row's answer number becomes the last value read, and it stays 0
               // when the question has no values. In that case the radio has no items.
               AV10Grd2NroResposta = 0;
               /* Using cursor H004I6 */
               pr_default.execute(4, new Object[] {AV19ParmNroEnquete, A310EqpNroSequ});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1165EqvDscValo = H004I6_A1165EqvDscValo[0];
                  A311EqvNroSequ = H004I6_A311EqvNroSequ[0];
                  // The item key is the value number trimmed, so value 3 gives key "3", and the
                  // caption is the trimmed description.
                  radavGrd2tipradio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A311EqvNroSequ), 4, 0)), StringUtil.Trim( A1165EqvDscValo), 0);
                  AV10Grd2NroResposta = A311EqvNroSequ;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               SendAnswerRow( ) ;
            }
            else if ( StringUtil.StrCmp(A1163EqpTipApre, "C") == 0 )
            {
               /* Using cursor H004I7 */
               pr_default.execute(5, new Object[] {AV19ParmNroEnquete, A310EqpNroSequ});
               // Type C writes one row per value, each with its own value number, caption and an
               // unticked box. A question with no values writes no rows.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1165EqvDscValo = H004I7_A1165EqvDscValo[0];
                  A311EqvNroSequ = H004I7_A311EqvNroSequ[0];
                  AV10Grd2NroResposta = A311EqvNroSequ;
                  lblPerguntacheckbox_Caption = StringUtil.Trim( A1165EqvDscValo);
                  AV11Grd2TipCheck = "N";
                  SendAnswerRow( ) ;
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
            else if ( StringUtil.StrCmp(A1163EqpTipApre, "D") == 0 )
            {
               radavGrd2tipradiohorizontal.removeAllItems();
               AV23x = 1;
               // Type D offers grades 1 to the question's number of grades, so 5 gives items "1"
               // to "5" and answer number 5. With 0 grades the radio is empty.
               while ( AV23x <= A1164EqpQtdNota )
               {
                  radavGrd2tipradiohorizontal.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV23x), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV23x), 4, 0)), 0);
                  AV23x = (int)(AV23x+1);
               }
               AV10Grd2NroResposta = A1164EqpQtdNota;
               SendAnswerRow( ) ;
            }
            else
            {
               // Type E and any other type write a single row with the defaults set above.
               SendAnswerRow( ) ;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The question cursor is closed on both paths, whether a record was found or not.
         pr_default.close(3);
      }

      /// <summary>
      /// Writes the current answer row and its hash, then advances to the next answer index.
      /// </summary>
      void SendAnswerRow( )
      {
         sendrow_495( ) ;
         sendsecurityrow_495( ) ;
         nGXsfl_49_idx = (int)(nGXsfl_49_idx+1);
         // The new suffix is the 4-digit answer index followed by the question index. For example,
         // index 1 on question "0002" becomes 2, giving "00020002".
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0") + sGXsfl_29_idx;
         // The control names follow the new index, ready for the next row.
         SubsflControlProps_495( ) ;
      }

      /// <summary>
      /// Saves an answer (AV5EqrValResposta) of the reader (AV27UsbCod, blank when the survey does not identify
      /// its readers) to the survey's question (AV9Grd2NroPergunta) and value (AV18NroValorPergunta): the
      /// answer already stored for them is replaced, else a new one is stored.
      /// </summary>
      protected void S112( )
      {
         /* 'GRAVA RESPOSTA' Routine */
         AV29IndAchouResposta = false;
         /* Using cursor H004I8 */
         pr_default.execute(6, new Object[] {AV19ParmNroEnquete, AV9Grd2NroPergunta, (short)(AV18NroValorPergunta), AV27UsbCod});
         // Looks up the answer stored under survey, question, value number and reader. The value
         // number is cast to short, which keeps only its low 16 bits.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A307EqtNroSequ = H004I8_A307EqtNroSequ[0];
            A310EqpNroSequ = H004I8_A310EqpNroSequ[0];
            A311EqvNroSequ = H004I8_A311EqvNroSequ[0];
            A787UsbCod = H004I8_A787UsbCod[0];
            // The new answer text replaces the stored one. H004I9 then updates the row by its full
            // key.
            A1146EqrValResp = AV5EqrValResposta;
            /* Using cursor H004I9 */
            pr_default.execute(7, new Object[] {A1146EqrValResp, A307EqtNroSequ, A310EqpNroSequ, A311EqvNroSequ, A787UsbCod});
            AV29IndAchouResposta = true;
            // Only the first matching row is updated.
            if (true) break;
         }
         pr_default.close(6);
         // With no stored answer, a new row is inserted from the same key values and the answer
         // text.
         if ( ! AV29IndAchouResposta )
         {
            A307EqtNroSequ = AV19ParmNroEnquete;
            A310EqpNroSequ = AV9Grd2NroPergunta;
            A311EqvNroSequ = (short)(AV18NroValorPergunta);
            A787UsbCod = AV27UsbCod;
            A1146EqrValResp = AV5EqrValResposta;
            /* Using cursor H004I10 */
            pr_default.execute(8, new Object[] {A307EqtNroSequ, A310EqpNroSequ, A311EqvNroSequ, A787UsbCod, A1146EqrValResp});
         }
         // Each call commits its own update or insert. Answers saved in one Enter are therefore
         // committed one by one.
         context.CommitDataStores("quariren103",pr_default);
      }

      private string A1155EqtDscTitu ;
      private DateTime A1156EqtDatInic ;
      private DateTime A1157EqtDatFimP ;
      private string A1158EqtIndStat ;
      private string A1160EqpDscPerg ;
      private string A1161EqpDscText ;
      private string A1162EqpIndStat ;
      private string A1163EqpTipApre ;
      private string A1165EqvDscValo ;
      private string A1175EqtTipIden ;
      private string A1178EqtDscApre ;
      /// <summary>
      /// Survey number read from the survey tables. S112 also sets it as the key of the answer it
      /// writes.
      /// </summary>
      private int A307EqtNroSequ ;
      /// <summary>
      /// Question number within the survey.
      /// </summary>
      private short A310EqpNroSequ ;
      private string AV11Grd2TipCheck ;
      private string AV12Grd2TipPergunta ;
      private string AV13Grd2TipRadio ;
      private string AV14Grd2TipRadioHorizontal ;
      private string AV15Grd2TipText ;
      private string AV16IndEnqueteLiberado ;
      private string AV17Load ;
      private string AV20RespostaCheckBox ;
      private string AV21TemErro ;
      /// <summary>
      /// Grade counter used while filling the horizontal radio of a type D question.
      /// </summary>
      private int AV23x ;
      private SdtSdtPerguntasEnquetes AV24SdtItemPerguntasEnquetes ;
      private string AV26IndEncontrou ;
      private string AV27UsbCod ;
      private string AV28UsbNom ;
      private int AV40GXV2 ;
      /// <summary>
      /// Answer text that S112 stores.
      /// </summary>
      private string AV5EqrValResposta ;
      private string AV6Grd1DscPergunta ;
      private string AV8Grd1TipApresentacao ;
      private GeneXus.Application.msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private GXWebColumn GridperguntasColumn ;
      private GXWebGrid GridperguntasContainer ;
      private GXWebRow GridperguntasRow ;
      private GXWebColumn GridrespostasColumn ;
      private GXWebGrid GridrespostasContainer ;
      private GXWebRow GridrespostasRow ;
      private short GxWebError ;
      private DateTime Gx_date ;
      /// <summary>
      /// The H004I* arrays are output buffers of the cursors, and each record is read from element
      /// 0.
      /// </summary>
      private string[] H004I2_A1155EqtDscTitu ;
      private DateTime[] H004I2_A1156EqtDatInic ;
      private DateTime[] H004I2_A1157EqtDatFimP ;
      private string[] H004I2_A1158EqtIndStat ;
      private string[] H004I2_A1175EqtTipIden ;
      private string[] H004I2_A1178EqtDscApre ;
      private int[] H004I2_A307EqtNroSequ ;
      private bool[] H004I2_n1157EqtDatFimP ;
      private bool[] H004I2_n1178EqtDscApre ;
      private string[] H004I3_A1160EqpDscPerg ;
      private string[] H004I3_A1161EqpDscText ;
      private string[] H004I3_A1162EqpIndStat ;
      private string[] H004I3_A1163EqpTipApre ;
      private int[] H004I3_A307EqtNroSequ ;
      private short[] H004I3_A310EqpNroSequ ;
      private bool[] H004I3_n1161EqpDscText ;
      private string[] H004I4_A1158EqtIndStat ;
      private int[] H004I4_A307EqtNroSequ ;
      private string[] H004I5_A1160EqpDscPerg ;
      private string[] H004I5_A1163EqpTipApre ;
      private short[] H004I5_A1164EqpQtdNota ;
      private int[] H004I5_A307EqtNroSequ ;
      private short[] H004I5_A310EqpNroSequ ;
      private bool[] H004I5_n1164EqpQtdNota ;
      private string[] H004I6_A1165EqvDscValo ;
      private int[] H004I6_A307EqtNroSequ ;
      private short[] H004I6_A310EqpNroSequ ;
      private short[] H004I6_A311EqvNroSequ ;
      private string[] H004I7_A1165EqvDscValo ;
      private int[] H004I7_A307EqtNroSequ ;
      private short[] H004I7_A310EqpNroSequ ;
      private short[] H004I7_A311EqvNroSequ ;
      private GeneXus.Application.msglist LclMsgLst ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private bool bGXsfl_29_Refreshing ;
      private bool bGXsfl_49_Refreshing ;
      private string bodyStyle ;
      private int bttButtonsalvar_Enabled ;
      private string bttButtonsalvar_Internalname ;
      private string bttButtonsalvar_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string chkavGrd2tipcheck_Internalname ;
      private string cmbavGrd1tipapresentacao_Internalname ;
      private string cmbavGrd1tipapresentacao_Jsonclick ;
      private string cmbavGrd2tippergunta_Internalname ;
      private string cmbavGrd2tippergunta_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable1_Internalname ;
      private string divTable5_Internalname ;
      private string divTable6_Internalname ;
      private string divTable7_Internalname ;
      private int edtavGrd1dscpergunta_Enabled ;
      private string edtavGrd1dscpergunta_Internalname ;
      private int edtavGrd1dscpergunta_Visible ;
      private int edtavGrd1nropergunta_Enabled ;
      private string edtavGrd1nropergunta_Internalname ;
      private string edtavGrd1nropergunta_Jsonclick ;
      private int edtavGrd1nropergunta_Visible ;
      private int edtavGrd2nropergunta_Enabled ;
      private string edtavGrd2nropergunta_Internalname ;
      private string edtavGrd2nropergunta_Jsonclick ;
      private int edtavGrd2nropergunta_Visible ;
      private int edtavGrd2nroresposta_Enabled ;
      private string edtavGrd2nroresposta_Internalname ;
      private string edtavGrd2nroresposta_Jsonclick ;
      private int edtavGrd2nroresposta_Visible ;
      private int edtavGrd2tiptext_Enabled ;
      private string edtavGrd2tiptext_Internalname ;
      private int edtavGrd2tiptext_Visible ;
      private GXProperties forbiddenHiddens ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblCabecalhoaplicacao_textblock1_Caption ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblObjetivos_Caption ;
      private string lblObjetivos_Internalname ;
      private string lblObjetivos_Jsonclick ;
      private string lblPerguntacheckbox_Caption ;
      private string lblPerguntacheckbox_Internalname ;
      private string lblPerguntacheckbox_Jsonclick ;
      private int lblPerguntacheckbox_Visible ;
      private bool n1157EqtDatFimP ;
      private bool n1161EqpDscText ;
      private bool n1178EqtDscApre ;
      private int nGXsfl_29_fel_idx ;
      /// <summary>
      /// Index of the question row being written. sendrow_292 advances it.
      /// </summary>
      private int nGXsfl_29_idx ;
      private int nGXsfl_49_fel_idx ;
      /// <summary>
      /// Index of the answer row being written. SendAnswerRow advances it after each row.
      /// </summary>
      private int nGXsfl_49_idx ;
      private int nRC_GXsfl_29 ;
      private int nRC_GXsfl_49 ;
      private IDataStoreProvider pr_default ;
      private string radavGrd2tipradio_Internalname ;
      private string radavGrd2tipradio_Jsonclick ;
      private string radavGrd2tipradiohorizontal_Internalname ;
      private string radavGrd2tipradiohorizontal_Jsonclick ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_29_fel_idx ;
      /// <summary>
      /// 4-digit text of the question index, for example "0002". It suffixes the question controls
      /// and the answer counts.
      /// </summary>
      private string sGXsfl_29_idx ;
      private string sGXsfl_49_fel_idx ;
      /// <summary>
      /// Answer suffix: the 4-digit answer index followed by the question suffix.
      /// </summary>
      private string sGXsfl_49_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGridperguntas_Backcolorstyle ;
      private int subGridperguntas_Borderwidth ;
      private string subGridperguntas_Class ;
      private string subGridperguntas_Header ;
      private string subGridperguntas_Internalname ;
      private string subGridperguntas_Linesclass ;
      private int subGridrespostas_Backcolorstyle ;
      private int subGridrespostas_Borderwidth ;
      private string subGridrespostas_Class ;
      private string subGridrespostas_Header ;
      private string subGridrespostas_Internalname ;
      private string subGridrespostas_Linesclass ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      /// <summary>
      /// Set to 49 or 29 to tell WB4I0 which grid to close. WB4I0 resets it to 0.
      /// </summary>
      private int wbEnd ;
      private bool wbErr ;
      private int wbStart ;
      private short A311EqvNroSequ ;
      private short A1164EqpQtdNota ;
      private bool n1164EqpQtdNota ;
      private string A787UsbCod ;
      private string A1146EqrValResp ;
      private short AV10Grd2NroResposta ;
      /// <summary>
      /// Value number of the answer being saved. It is an int here and is cast to short when
      /// stored.
      /// </summary>
      private int AV18NroValorPergunta ;
      /// <summary>
      /// Survey number taken from the URL. It keys every query and the self link.
      /// </summary>
      private int AV19ParmNroEnquete ;
      private GXBaseCollection<SdtSdtPerguntasEnquetes> AV25SdtRolPerguntasEnquetes ;
      private short AV7Grd1NroPergunta ;
      private short AV9Grd2NroPergunta ;
      private long GRIDRESPOSTAS_nFirstRecordOnPage ;
      private GXCombobox cmbavGrd1tipapresentacao ;
      private GXCombobox cmbavGrd2tippergunta ;
      private GXRadio radavGrd2tipradio ;
      private GXRadio radavGrd2tipradiohorizontal ;
      private GXCheckbox chkavGrd2tipcheck ;
      private int subGridperguntas_Allowcollapsing ;
      private int subGridperguntas_Islastpage ;
      private int subGridrespostas_Allowcollapsing ;
      private int subGridrespostas_Islastpage ;
      /// <summary>
      /// Last question index written. sendrow_292 uses it to avoid reusing an index, and WB4I0 uses
      /// it as the question count.
      /// </summary>
      private int nGXsfl_29_lastsent ;
      /// <summary>
      /// Set when S112 finds a stored answer, which decides between update and insert.
      /// </summary>
      private bool AV29IndAchouResposta ;
      /// <summary>
      /// The H004I8 buffers start with one element so that the row read can be stored at index 0.
      /// </summary>
      private int[] H004I8_A307EqtNroSequ = new int[1] ;
      private short[] H004I8_A310EqpNroSequ = new short[1] ;
      private short[] H004I8_A311EqvNroSequ = new short[1] ;
      private string[] H004I8_A787UsbCod = new string[] {""} ;
      private string[] H004I8_A1146EqrValResp = new string[] {""} ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private bool entryPointCalled ;
      private short initialized ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short nGotPars ;
      private short nGXWrapped ;
      private short gxajaxcallmode ;
      /// <summary>
      /// True once the heading and grid opening are written on this pass.
      /// </summary>
      private bool wbLoad ;
      private bool toggleJsOutput ;
   }
}
