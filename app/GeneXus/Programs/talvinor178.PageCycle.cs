/*
 * Serves one request of a web form through a fixed cycle. PA1G2 sets up the session key and the
 * controls once, START1G2 resets the drawing flags and reads the post back through STRUP1G0, and
 * EVT1G2 turns the posted event name into a handler call. WE1G2 then runs the Refresh handler and
 * draws the form through RF1G2 and WB1G0. RenderHtmlOpenForm writes the head and opens the form
 * with empty event fields for the client to fill, and RenderHtmlCloseForm writes the hidden values
 * a later post reads back. sendrow_1252 advances nGXsfl_125_sent as it writes rows; after E181G2,
 * wb_table4_115_1G2 copies that count into nRC_GXsfl_125, which goes out as a hidden field for the
 * next post and the ajax row request.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the copies screen (talvinor178) that its pieces call but none holds: the page cycle
   /// (PA/START/WS/EVT/WE/RF: the posted event dispatched to its handler, the Refresh and Load events run
   /// before the form is drawn), the frame the master page calls, the form (the copy being entered, the
   /// document's header and the grid of its items, one row per item the Load event sends), the grid's
   /// row writer and the hidden values the post reads back. The buttons and grid images post these events:
   /// ENTER (Confirmar, E131G2), 'CATALOGAR' (new copy catalogued, E161G2), 'NOVO ITEM' (an item of the
   /// current copy, E151G2), VIMGREPLICAR.CLICK (E201G2), VGRDIMGLINKEXEMPLAR.CLICK (E191G2),
   /// VGRDIMGLINKCENTROCUSTO.CLICK (E211G2) and VGRDIMGLINKACADEMICO.CLICK (E221G2).
   /// </summary>
   public partial class talvinor178 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used only when the page is not wrapped (nGXWrapped other than 1), to add the master page's
      /// styles in RenderHtmlOpenForm.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      /// <summary>The index of the last grid row sent in this request.</summary>
      private int nGXsfl_125_sent ;

      protected void PA1G2( )
      {
         // nDonePA makes the setup run once. It is set to 1 only after the cookie, key, controls
         // and focus are done.
         if ( nDonePA == 0 )
         {
            // With no session cookie, a new one is created from the encryption key encrypted under
            // the server key. The next line decrypts the cookie back into GXKey, which signs the
            // hidden hash in send_integrity_footer_hashes.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", ((DateTime)(DateTime.MinValue)), "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            /* The row of a row's image posted (_EventRowId) is the grid's current row, which STRUP1G0 reads. */
            if ( StringUtil.Len( cgiGet( "_EventRowId")) > 0 )
            {
               ChangePostValue( subGrid1_Internalname+"_ROW", cgiGet( "_EventRowId"));
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // Focus goes to the unit field only on full page loads, so an ajax post leaves
               // focus where the user has it.
               GX_FocusControl = edtavUsrcodunidadedepositaria_Internalname;
            }
            nDonePA = 1;
         }
      }

      protected void START1G2( )
      {
         // Clearing wbLoad lets WB1G0 draw, and clearing wbErr lets EVT1G2 dispatch unless reading
         // the post sets it again. Both must be reset before STRUP1G0 runs.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The description meta tag is added only when context.isSpaRequest() is false.
            Form.Meta.addItem("description", "Exemplares", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1G0( ) ;
      }

      protected void WS1G2( )
      {
         // The post is read back in START1G2 before EVT1G2 dispatches, so each handler sees the
         // values the user sent.
         START1G2( ) ;
         EVT1G2( ) ;
      }

      protected void EVT1G2( )
      {
         // Events run only on a POST with no redirect pending, no user return and no error; a GET
         // just draws the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr || ( GxWebError != 0 ) )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The name must have at least three characters, start with 'E' and end with '.'. The
         // 1-based Substring below drops both ends: "EENTER." (7 characters) gives the 5
         // characters from position 2, "ENTER", and "EVIMGREPLICAR.CLICK." gives
         // "VIMGREPLICAR.CLICK".
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         context.wbHandled = 1;
         dynload_actions( ) ;
         if ( StringUtil.StrCmp(sEvt, "START") == 0 )
         {
            E171G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
         {
            E141G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            // Rfr0gs is cleared for the Enter handler and set again in WE1G2 just before the
            // refresh that follows.
            Rfr0gs = false;
            GXEnter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "'CATALOGAR'") == 0 )
         {
            E161G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'NOVO ITEM'") == 0 )
         {
            E151G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VIMGREPLICAR.CLICK") == 0 )
         {
            E201G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VGRDIMGLINKEXEMPLAR.CLICK") == 0 )
         {
            E191G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VGRDIMGLINKCENTROCUSTO.CLICK") == 0 )
         {
            E211G2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VGRDIMGLINKACADEMICO.CLICK") == 0 )
         {
            E221G2 ();
         }
      }

      protected void WE1G2( )
      {
         // Nothing is refreshed or drawn once a redirect is pending. The form is closed here only
         // when nGXWrapped is 1, through RenderHtmlCloseForm, which writes the hidden values and
         // the closing tag.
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

      public void Refresh( )
      {
         RF1G2( ) ;
      }

      /// <summary>The Refresh event, then the form drawn with the grid the Load event fills.</summary>
      protected void RF1G2( )
      {
         // Rows are cleared first, so a refresh in the same request starts the grid empty instead
         // of adding to rows already queued.
         Grid1Container.ClearRows();
         wbStart = 125;
         E141G2 ();
         // The form is drawn only if the Refresh handler did not ask for a redirect or a user
         // return.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WB1G0( ) ;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The rows of an ajax request for new grid rows, sent as the grid's JSON.</summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1252( ) ;
         // Sends each row from the current index up to nRC_GXsfl_125, the count the page reported.
         // The index string is zero-padded to four digits (7 becomes "0007"), and
         // SubsflControlProps_1252 runs after each change so the controls take the new suffix.
         while ( nGXsfl_125_idx <= nRC_GXsfl_125 )
         {
            sendrow_1252( ) ;
            sendsecurityrow_1252( ) ;
            nGXsfl_125_idx = (int)(nGXsfl_125_idx+1);
            sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0");
            SubsflControlProps_1252( ) ;
         }
         // The rows are sent as the grid's JavaScript source only after the loop, so one response
         // carries all of them.
         AddString( Grid1Container.ToJavascriptSource( )) ;
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is set, and relative links then resolve against
         // it.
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
         // data-HasEnter agrees with HasEnterEvent, which returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three fields start empty. The client fills them when a button or grid image
         // posts, and EVT1G2 and PA1G2 read them back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is read again from the cookie, so the hash uses the key of the session in force
         // when the form closes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* The function shown closed: its signed value is what the post checks (STRUP1G0). */
         forbiddenHiddens = new GXProperties();
         // The salt and the formatted UsrDscFuncao are joined and encrypted into "hsh", so
         // changing the salt or the formatting here changes every hash written.
         forbiddenHiddens.Add("hshsalt", "hshTalviNor178");
         forbiddenHiddens.Add("UsrDscFuncao", StringUtil.RTrim( context.localUtil.Format( AV89UsrDscFuncao, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>The values STRUP1G0 reads back on a post besides the fields.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Numbers go out left-trimmed with no thousands separator, so an AV81UndCod of 5 is
         // written as "5". nRC_GXsfl_125 carries the count of grid rows drawn.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_125", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_125), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOENROSEQUENCIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5DoeNroSequencia), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "vTIDINDNROTOMBO", StringUtil.RTrim( AV77TidIndNroTombo));
         GxWebStd.gx_hidden_field( context, "vTEMERRO", StringUtil.RTrim( AV75TemErro));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden values are written before "</form>", so they sit inside the form and go back
         // with the post.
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

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // Only a non-ajax request without a web error draws the body; otherwise nothing is
         // written here.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE1G2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Dispatching from outside runs the same EVT1G2 that WS1G2 runs.
         EVT1G2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("talvinor178.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor178" ;
      }

      public override String GetPgmdesc( )
      {
         return "Exemplares" ;
      }

      /// <summary>The form: messages, the buttons, the copy being entered, then the document with its items.</summary>
      protected void WB1G0( )
      {
         // On ajax requests, output is turned off before drawing.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When wbLoad is true, nothing is drawn; START1G2 clears it.
         if ( wbLoad )
         {
            return;
         }
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // Each button's event string has the "E...." form that EVT1G2 strips, so "E'CATALOGAR'."
         // reaches the 'CATALOGAR' branch and E161G2.
         GxWebStd.gx_button_ctrl( context, 1, bttButton1_Internalname, "Confirmar", "Confirmar", "", "", "BtnEnter", 1, 1, "", 5, bttButton1_Jsonclick, "EENTER.", "", "", "", "HLP_TalviNor178.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttButton4_Internalname, "Catalogar exemplar", "Catalogar exemplar", "", "", "BtnDefault", 1, 1, "", 5, bttButton4_Jsonclick, "E'CATALOGAR'.", "", "", "", "HLP_TalviNor178.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttButton5_Internalname, "Novo item", "Novo item", "", "", "BtnDefault", 1, 1, "", 5, bttButton5_Jsonclick, "E'NOVO ITEM'.", "", "", "", "HLP_TalviNor178.htm");
         context.WriteHtmlText( "<table id=\""+tblTable7_Internalname+"\"><tbody>") ;
         // The function field is passed with enabled 0. Its value is the one signed in
         // send_integrity_footer_hashes.
         Edit( "Função", edtavUsrdscfuncao_Internalname, AV89UsrDscFuncao, 10, 0, 1);
         Edit( "Unidade", edtavUsrcodunidadedepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0), 3, edtavUsrcodunidadedepositaria_Enabled, 1);
         Edit( "Exemplar", edtavUsrnroexemplar_Internalname, StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0), 4, edtavUsrnroexemplar_Enabled, 1);
         Edit( "Volume", edtavUsrnrovolume_Internalname, AV94UsrNroVolume, 10, edtavUsrnrovolume_Enabled, 1);
         Edit( "Tomo", edtavUsrnrotomo_Internalname, AV93UsrNroTomo, 10, edtavUsrnrotomo_Enabled, 1);
         Edit( "Extensão", edtavUsrvalextensao_Internalname, AV96UsrValExtensao, 20, edtavUsrvalextensao_Enabled, 1);
         Edit( "Tombo", edtavUsrnrotombo_Internalname, StringUtil.LTrimStr( (decimal)(AV92UsrNroTombo), 9, 0), 9, edtavUsrnrotombo_Enabled, 1);
         Edit( "Data de aquisição", edtavUsrdataquisicao_Internalname, context.localUtil.Format(AV88UsrDatAquisicao, "99/99/9999"), 10, edtavUsrdataquisicao_Enabled, 1);
         Edit( "Tipo de aquisição", edtavUsrcodtipaquisicao_Internalname, AV86UsrCodTipAquisicao, 3, edtavUsrcodtipaquisicao_Enabled, 1);
         Edit( "Localização", edtavUsrcodlocalizacao_Internalname, StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0), 3, edtavUsrcodlocalizacao_Enabled, 1);
         Edit( "Categoria de empréstimo", edtavUsrcodcategoriaemprestimo_Internalname, StringUtil.LTrimStr( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0), 3, edtavUsrcodcategoriaemprestimo_Enabled, 1);
         // The item field alone takes its visibility from a variable; when that is 0, Edit also
         // blanks its caption.
         Edit( "Item", edtavUsrnroitem_Internalname, StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0), 6, edtavUsrnroitem_Enabled, edtavUsrnroitem_Visible);
         context.WriteHtmlText( "<tr><td></td><td>") ;
         // The box counts as checked when AV53IndAssumeTomboLivre is "S".
         GxWebStd.gx_checkbox_ctrl( context, chkavIndassumetombolivre_Internalname, StringUtil.RTrim( AV53IndAssumeTomboLivre), "", 1, chkavIndassumetombolivre.Enabled, "S", chkavIndassumetombolivre.Caption, "", "Attribute", "");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table3_112_1G2( true) ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>The document's header, then the grid of its items and their count; closes the table wb_table3_112_1G2 opened.</summary>
      protected void wb_table4_115_1G2( bool wbgen )
      {
         if ( ! wbgen )
         {
            return;
         }
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblDocumento_Internalname, 1, 1, 0, lblDocumento_Caption, "", "", "", 0, "", "", "", "TextBlock", "");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblChamada_Internalname, 1, 1, 0, lblChamada_Caption, "", "", "", 0, "", "", "", "TextBlock", "");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblQtdexemplar_Internalname, 1, 1, 0, lblQtdexemplar_Caption, "", "", "", 0, "", "", "", "TextBlock", "");
         context.WriteHtmlText( "</td></tr></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         /* Grid1: one row for each item the Load event reads */
         context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\"><tr>") ;
         // Twenty-four titles, in the order of the cells sendrow_1252 adds: three image columns,
         // eighteen values and three link images.
         foreach ( string title in new string[] {"", "", "", "Unidade", "Exemplar", "Volume", "Tomo", "Extensão", "Suporte", "Localização", "Item", "Tombo", "Cadastro", "Aquisição", "Tipo de aquisição", "Categoria", "Valor unitário", "Situação", "Baixa", "Motivo da baixa", "Empréstimo", "", "", ""} )
         {
            context.WriteHtmlText( "<th>"+GxWebStd.Html( title)+"</th>") ;
         }
         context.WriteHtmlText( "</tr>") ;
         // The index restarts at 1 ("0001") and the sent count at 0 before E181G2, so each drawing
         // numbers its rows from the first.
         nGXsfl_125_idx = 1;
         sGXsfl_125_idx = "0001";
         SubsflControlProps_1252( ) ;
         GRID1_nCurrentRecord = 0;
         nGXsfl_125_sent = 0;
         E181G2 ();
         // After E181G2, the count of rows sent becomes nRC_GXsfl_125: with three items it is 3,
         // which SendCloseFormHiddens writes out for the next post.
         nRC_GXsfl_125 = nGXsfl_125_sent;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblQtditens_Internalname, 1, 1, 0, lblQtditens_Caption, "", "", "", 0, "", "", "", "TextBlock", "");
         context.WriteHtmlText( "</td></tr></table>") ;
         context.WriteHtmlText( "</td></tr></table>") ;
      }

      /// <summary>A row of the grid: the item the Load event has just read, under the index after the last row sent.</summary>
      protected void sendrow_1252( )
      {
         if ( nGXsfl_125_idx <= nGXsfl_125_sent )
         {
            /* The Load event sends rows one after another: the next one takes the next index. */
            nGXsfl_125_idx = (int)(nGXsfl_125_sent+1);
            sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0");
            SubsflControlProps_1252( ) ;
         }
         // Recording the index as sent moves the next call on: after row 3, an index still at 3 or
         // lower jumps to 4.
         nGXsfl_125_sent = nGXsfl_125_idx;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // The row class alternates with the index's parity: row 2 gets subGrid1_Class plus
         // "Even", row 3 gets it plus "Odd".
         subGrid1_Linesclass = subGrid1_Class+( ( ((int)((nGXsfl_125_idx) % (2))) == 0 ) ? "Even" : "Odd");
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {subGrid1_Internalname+"_"+sGXsfl_125_idx, subGrid1_Linesclass});
         Cell( "bitmap", edtavImgeditar_Internalname, AV143Imgeditar_GXI, 1, edtavImgeditar_Link);
         Cell( "bitmap", edtavImgexcluir_Internalname, AV144Imgexcluir_GXI, 1, edtavImgexcluir_Link);
         // The replicate image shows only when edtavImgreplicar_Enabled is 1; otherwise its value
         // is empty.
         ImageCell( edtavImgreplicar_Internalname, ( edtavImgreplicar_Enabled == 1 ) ? AV145Imgreplicar_GXI : "", edtavImgreplicar_Visible, "Replicar exemplar", "EVIMGREPLICAR.CLICK.");
         Cell( "edit", edtavGrdcodunidadedepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV22GrdCodUnidadeDepositaria), 3, 0), edtavGrdcodunidadedepositaria_Visible, "");
         Cell( "edit", edtavGrdnroexemplar_Internalname, StringUtil.LTrimStr( (decimal)(AV38GrdNroExemplar), 4, 0), edtavGrdnroexemplar_Visible, "");
         Cell( "edit", edtavGrdnrovolume_Internalname, StringUtil.RTrim( AV42GrdNroVolume), edtavGrdnrovolume_Visible, "");
         Cell( "edit", edtavGrdnrotomo_Internalname, StringUtil.RTrim( AV41GrdNroTomo), edtavGrdnrotomo_Visible, "");
         Cell( "edit", edtavGrddscextensao_Internalname, StringUtil.RTrim( AV28GrdDscExtensao), edtavGrddscextensao_Visible, "");
         Cell( "edit", edtavGrdnomtiposuporte_Internalname, StringUtil.RTrim( AV125GrdNomTipoSuporte), edtavGrdnomtiposuporte_Visible, "");
         Cell( "edit", edtavGrdnomlocalizacao_Internalname, StringUtil.RTrim( AV37GrdNomLocalizacao), edtavGrdnomlocalizacao_Visible, "");
         Cell( "edit", edtavGrdnroitem_Internalname, StringUtil.LTrimStr( (decimal)(AV39GrdNroItem), 6, 0), edtavGrdnroitem_Visible, "");
         Cell( "edit", edtavGrdnrotombo_Internalname, StringUtil.LTrimStr( (decimal)(AV40GrdNroTombo), 9, 0), edtavGrdnrotombo_Visible, "");
         Cell( "edit", edtavGrddatcadastramento_Internalname, context.localUtil.Format(AV25GrdDatCadastramento, "99/99/9999"), edtavGrddatcadastramento_Visible, "");
         Cell( "edit", edtavGrddataquisicao_Internalname, context.localUtil.Format(AV23GrdDatAquisicao, "99/99/9999"), edtavGrddataquisicao_Visible, "");
         Cell( "edit", edtavGrdtipaquisicao_Internalname, StringUtil.RTrim( AV43GrdTipAquisicao), edtavGrdtipaquisicao_Visible, "");
         Cell( "edit", edtavGrddsccategoriaemprestimo_Internalname, StringUtil.RTrim( AV27GrdDscCategoriaEmprestimo), edtavGrddsccategoriaemprestimo_Visible, "");
         // The value is formatted with two decimals, a comma as the decimal separator and no
         // thousands separator.
         Cell( "edit", edtavGrdvalunitario_Internalname, StringUtil.LTrim( StringUtil.NToC( AV124GrdValUnitario, 11, 2, ",", "")), edtavGrdvalunitario_Visible, "");
         Cell( "edit", edtavGrddscsituacao_Internalname, StringUtil.RTrim( AV30GrdDscSituacao), edtavGrddscsituacao_Visible, "");
         Cell( "edit", edtavGrddatbaixa_Internalname, context.localUtil.Format(AV24GrdDatBaixa, "99/99/9999"), edtavGrddatbaixa_Visible, "");
         Cell( "edit", edtavGrddscmotivobaixa_Internalname, StringUtil.RTrim( AV29GrdDscMotivoBaixa), edtavGrddscmotivobaixa_Visible, "");
         Cell( "edit", edtavGrddscsituacaotombo_Internalname, StringUtil.RTrim( AV31GrdDscSituacaoTombo), edtavGrddscsituacaotombo_Visible, "");
         ImageCell( edtavGrdimglinkexemplar_Internalname, AV146Grdimglinkexemplar_GXI, edtavGrdimglinkexemplar_Visible, edtavGrdimglinkexemplar_Tooltiptext, "EVGRDIMGLINKEXEMPLAR.CLICK.");
         ImageCell( edtavGrdimglinkcentrocusto_Internalname, AV147Grdimglinkcentrocusto_GXI, edtavGrdimglinkcentrocusto_Visible, edtavGrdimglinkcentrocusto_Tooltiptext, "EVGRDIMGLINKCENTROCUSTO.CLICK.");
         ImageCell( edtavGrdimglinkacademico_Internalname, AV148Grdimglinkacademico_GXI, edtavGrdimglinkacademico_Visible, edtavGrdimglinkacademico_Tooltiptext, "EVGRDIMGLINKACADEMICO.CLICK.");
         // AV35GrdIndPodeAcessar goes into the row without the surrounding cell that Cell and
         // ImageCell open around their controls.
         Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {edtavGrdindpodeacessar_Internalname, StringUtil.RTrim( AV35GrdIndPodeAcessar), StringUtil.RTrim( AV35GrdIndPodeAcessar)});
         // The row is added and then its tag is closed, so every column must be added before this
         // line.
         Grid1Container.AddRow(Grid1Row);
         Grid1Container.CloseTag("row");
      }

      /// <summary>One cell of a grid row; a hidden column (visible 0) keeps its value and draws nothing.</summary>
      void Cell( string type ,
                 string ctrl ,
                 string value ,
                 int visible ,
                 string link )
      {
         if ( visible == 0 )
         {
            return;
         }
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {ctrl});
         // The anchor wraps a bitmap only when it has a link and the output is not an ajax call.
         // The same test at the closing tag keeps the two tags paired.
         if ( StringUtil.StrCmp(type, "bitmap") == 0 && ( StringUtil.Len( link) > 0 ) && ! isAjaxCallMode( ) )
         {
            context.WriteHtmlText( "<a href=\""+GXUtil.EncodeJSConstant( link)+"\">") ;
         }
         if ( StringUtil.StrCmp(type, "bitmap") == 0 )
         {
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {ctrl, value});
         }
         else
         {
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
         }
         if ( StringUtil.StrCmp(type, "bitmap") == 0 && ( StringUtil.Len( link) > 0 ) && ! isAjaxCallMode( ) )
         {
            context.WriteHtmlText( "</a>") ;
         }
         Grid1Container.CloseTag("cell");
      }

      /// <summary>An image cell that posts its event for its row, with its title; with no image, an empty cell.</summary>
      void ImageCell( string ctrl ,
                      string value ,
                      int visible ,
                      string tooltip ,
                      string evt )
      {
         if ( visible == 0 )
         {
            return;
         }
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {ctrl});
         // The event string becomes the image's click action. For example,
         // "EVGRDIMGLINKEXEMPLAR.CLICK." posts as _EventName, and EVT1G2 strips it to
         // "VGRDIMGLINKEXEMPLAR.CLICK", the branch that calls E191G2; the row goes in _EventRowId.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {ctrl, value, "", "", "", "", 1, 1, "", tooltip, 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'',false,'"+evt+"'"});
         Grid1Container.CloseTag("cell");
      }

      /// <summary>
      /// Writes one labelled row of the entry table. size serves as both the display width and the
      /// maximum length, the value is right-trimmed, and with visible 0 the caption cell is left
      /// empty.
      /// </summary>
      void Edit( string caption ,
                 string ctrl ,
                 string value ,
                 int size ,
                 int enabled ,
                 int visible )
      {
         context.WriteHtmlText( "<tr><td>"+( ( visible == 0 ) ? "" : GxWebStd.Html( caption))+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, StringUtil.RTrim( value), "", size, "char", visible, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( value), " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 0, 0, true, "left", "HLP_TalviNor178.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
