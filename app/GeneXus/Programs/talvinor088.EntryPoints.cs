/*
 * Runs the request cycle of the purchase requests list page. webExecute creates the controls once
 * and then draws the page through the master page, except on ajax calls. ExecuteStartEvent
 * prepares the request, RenderHtmlContent refreshes the content, and EVT312 sends a posted ENTER
 * on to GXEnter. Each grid row goes through sendrow_1192, which calls WB310 first, so the form
 * head is written only once per request. sendrow_1192 then names the row's controls by a
 * four-digit index. The number of rows sent goes back in a hidden field, and E15312 loops over
 * exactly that many posted rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the purchase requests list (talvinor088) that its pieces call and none of them holds: its
   /// entry and fields, the page cycle under the operators' master page zenretia003 (start, the posted events,
   /// the drawing of the filters and of the grid of requests, each row sent by the Load), the grid's row names
   /// and writer, and the events no piece holds: Refresh (E16312: the title and requester filters as the
   /// cursors' LIKE patterns, contained anywhere, the requester in upper case as the cursors compare it), Enter
   /// (E15312: to the request typed in the navigation number, as the Load's edit link opens it; else, for an
   /// action other than Listar, the ticked requests go in the session under "RolSC" and Aprovar, Reprovar and
   /// Cotar com open the pages the request screen timt034 opens for them) and the subroutine S112 the Start
   /// runs (nothing says what it does: it is empty).
   /// </summary>
   public partial class talvinor088 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: it owns a new context, loads the data stores and keeps the Default one.
      /// IsMain true lets cleanup close this context's connections.
      /// </summary>
      public talvinor088( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context and still takes its Default data store.
      /// IsMain false keeps the caller's connections open.
      /// </summary>
      public talvinor088( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The radio, combo and checkbox objects must exist before WB310 and sendrow_1192 draw them.
      /// That is why webExecute calls this before initialize on the first run.
      /// </summary>
      protected override void createObjects( )
      {
         radavScrtipo = new GXRadio();
         cmbavIndsituacao = new GXCombobox();
         radavTipacao = new GXRadio();
         chkavIndselecao = new GXCheckbox();
         cmbSlcIndTemC = new GXCombobox();
         cmbSlcIndSitu = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run once per instance, guarded by initialized.
         // initialize_properties runs on every request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         initialize_properties( ) ;
         // On an ajax call no master page is loaded. Otherwise setDataArea hands this page to
         // zenretia003 before its webExecute draws it.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// PA312 always runs first. START312 runs only for a full request with no web error. The
      /// return value is 1 in ajax mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA312( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START312( ) ;
         }
         return gxajaxcallmode ;
      }

      protected void START312( )
      {
         // Resetting wbLoad makes WB310 write the form head again on this request, and wbEnd 0
         // keeps the grid open.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Listagem de solicitações", 0) ;
         }
         // Clears the redirect location and the handled and user-return flags. Without this,
         // EVT312 would skip events when nUserReturn is still 1 from an earlier step.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP310( ) ;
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
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These attributes tell the client that the form has an Enter event that is not skipped.
         // They match HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         // The form posts back to its own link, talvinor088.aspx, and EVT312 handles that post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" action=\""+GetSelfLink( )+"\">") ;
         // The client fills _EventName before posting, and EVT312 compares it with "EENTER.".
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey comes from the GX_SESSION_ID cookie, decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      public override void RenderHtmlCloseForm( )
      {
         send_integrity_footer_hashes( ) ;
         // Sends the grid's row count as plain digits with no separators, for example 12 rows
         // become "12". E15312 reads it back with CToN to know how many rows to loop over.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_119", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_119), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // In ajax mode, or after a web error, nothing is written here. Refresh runs only when no
         // redirect is pending.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               Refresh( ) ;
            }
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT312( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("talvinor088.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "TalviNor088" ;
      }

      public override string GetPgmdesc( )
      {
         return "Listagem de solicitações" ;
      }

      /// <summary>Runs the posted event: ENTER (E15312); any other post draws the page again with the filters posted.</summary>
      protected void EVT312( )
      {
         // Only POST requests dispatch an event, and none does while a redirect is pending,
         // nUserReturn is 1 or wbErr is set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               // The match is exact, trailing dot included. It is the event name that the Ir para
               // and Confirmar buttons carry in WB310.
               if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
               {
                  context.wbHandled = 1;
                  GXEnter( ) ;
               }
            }
         }
      }

      /// <summary>The Refresh event: the title and requester filters become the cursors' LIKE patterns.</summary>
      protected void E16312( )
      {
         // Only a leading % is added, after trimming. For example, a title filter of " tese "
         // becomes "%tese" and a requester of " ana" becomes "%ANA".
         AV30TituloCond = "%" + StringUtil.Trim( AV31TituloScr);
         AV42FiltroSolicitante = "%" + StringUtil.Upper( StringUtil.Trim( AV40ScrCodLeitor));
      }

      /// <summary>The subroutine the Start runs after its defaults; nothing in the screen says what it does.</summary>
      protected void S112( )
      {
      }

      /// <summary>
      /// Enter: with a navigation number, the request it names (as the Load's edit link opens it); else, for an
      /// action other than Listar, the ticked requests of the grid go in the session ("RolSC", as timt034 hands
      /// them on) and Aprovar, Reprovar and Cotar com open the pages timt034 opens for these actions.
      /// </summary>
      protected void E15312( )
      {
         // A navigation number takes priority over the action and over any ticks. A nonzero number
         // opens timt034 with the number as its query and leaves before any row is read.
         if ( AV25SlcNroNavegar != 0 )
         {
            CallWebObject(formatLink("timt034.aspx") + "?" + UrlEncode("" +AV25SlcNroNavegar));
            context.wjLocDisableFrm = 1;
            return  ;
         }
         // The Listar action leaves the ticks unread and stores nothing in the session.
         if ( StringUtil.StrCmp(AV28TipAcao, "LISTAR") == 0 )
         {
            return  ;
         }
         // The flags and the collection are reset, so ticks from an earlier Enter cannot carry
         // over into this one.
         AV27TemErro = "N";
         AV11IndHouveSelecao = "N";
         AV18RolScSelecionadas.Clear();
         // Reads the posted row count, then walks indexes 1 to n. Each index is padded to four
         // digits, so 7 becomes "0007", and SubsflControlProps_1192 then names that row's posted
         // controls.
         nRC_GXsfl_119 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_119"), ",", "."));
         nGXsfl_119_idx = 1;
         while ( nGXsfl_119_idx <= nRC_GXsfl_119 )
         {
            sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
            SubsflControlProps_1192( ) ;
            // A row counts as ticked only when its posted checkbox value is exactly "S". Any other
            // value is taken as "N".
            AV14IndSelecao = ((StringUtil.StrCmp(cgiGet( chkavIndselecao_Internalname), "S")==0) ? "S" : "N");
            A147SlcNro = (int)(context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", "."));
            A221SlcNroDocu = (int)(context.localUtil.CToN( cgiGet( edtSlcNroDocu_Internalname), ",", "."));
            A222SlcIndSitu = cgiGet( cmbSlcIndSitu_Internalname);
            // When the row check leaves GxWebError nonzero, Enter stops at once, with no message,
            // no session write and no popup.
            CheckSecurityRow31119( sGXsfl_119_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            if ( StringUtil.StrCmp(AV14IndSelecao, "S") == 0 )
            {
               AV11IndHouveSelecao = "S";
               // Each ticked row adds its request number to the collection that goes into the
               // session.
               AV18RolScSelecionadas.Add(A147SlcNro, 0);
            }
            nGXsfl_119_idx = (int)(nGXsfl_119_idx+1);
         }
         // With nothing ticked, the message goes to the message list and the action is not carried
         // out.
         if ( StringUtil.StrCmp(AV11IndHouveSelecao, "N") == 0 )
         {
            AV27TemErro = "S";
            Gx_msg = "Selecione ao menos uma solicitação";
         }
         if ( StringUtil.StrCmp(AV27TemErro, "N") == 0 )
         {
            // The selection is stored under "RolSC" as XML before any popup opens, so the opened
            // page can read it. Aprovar passes "A" to talvinor098, Reprovar passes "N" and Cotar
            // com opens talvinor093 with no parameter. Any other action stores the selection but
            // opens nothing.
            AV19Sessao.Set("RolSC", AV18RolScSelecionadas.ToXml(false, true, "Collection", ""));
            if ( StringUtil.StrCmp(AV28TipAcao, "APROVAR") == 0 )
            {
               context.PopUp(formatLink("talvinor098.aspx") + "?" + UrlEncode(StringUtil.RTrim("A")), new Object[] {});
            }
            else if ( StringUtil.StrCmp(AV28TipAcao, "REPROVAR") == 0 )
            {
               context.PopUp(formatLink("talvinor098.aspx") + "?" + UrlEncode(StringUtil.RTrim("N")), new Object[] {});
            }
            else if ( StringUtil.StrCmp(AV28TipAcao, "COTAR_COM") == 0 )
            {
               context.PopUp(formatLink("talvinor093.aspx") , new Object[] {});
            }
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// The form up to the grid's head on its first call (the first request sent, or the end when none is): the
      /// navigation number, the type, situation and action choices, the period, unit, requester, order, title and
      /// expected receipt filters, the buttons; with the grid ended (wbEnd 119) it closes the grid.
      /// </summary>
      protected void WB310( )
      {
         // On an ajax request the HTML output is switched off while the page state is still built.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the head, from the filters to the grid's header row, appear once per
         // request, whether the first sendrow_1192 or the closing call gets here first.
         if ( ! wbLoad )
         {
            wbLoad = true;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, "Listagem de solicitações", "", "", "", 0, "", "", "", "MultiAcervo_TituloPainel", "");
            context.WriteHtmlText( "<table id=\""+tblTable5_Internalname+"\">") ;
            DrawLabel( "Solicitação") ;
            // A navigation number of zero shows as an empty box rather than "0".
            GxWebStd.gx_single_line_edit( context, edtavSlcnronavegar_Internalname, ( AV25SlcNroNavegar == 0 ) ? "" : StringUtil.LTrimStr( (decimal)(AV25SlcNroNavegar), 6, 0), "", 6, "number", 1, "row", 6, 1, edtavSlcnronavegar_Enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 1, -1, true, "right", "");
            DrawButton( bttButton3_Internalname, "Ir para", "EENTER.", 1, 1) ;
            context.WriteHtmlText( "</td></tr>") ;
            DrawLabel( "Tipo") ;
            GxWebStd.gx_radio_ctrl( context, radavScrtipo, radavScrtipo_Internalname, StringUtil.RTrim( AV43ScrTipo), "", 1, 1, 0, 0, "", "Attribute", 0, "", "", "", "");
            context.WriteHtmlText( "</td></tr>") ;
            DrawCombo( "Situação", cmbavIndsituacao, cmbavIndsituacao_Internalname, StringUtil.RTrim( AV15IndSituacao)) ;
            DrawLabel( "Ação") ;
            GxWebStd.gx_radio_ctrl( context, radavTipacao, radavTipacao_Internalname, StringUtil.RTrim( AV28TipAcao), "", 1, 1, 0, 0, "", "Attribute", 0, "", "", "", "");
            context.WriteHtmlText( "</td></tr>") ;
            DrawLabel( "Período de solicitação") ;
            DateField( edtavDatini_Internalname, AV7DatIni, edtavDatini_Enabled) ;
            context.WriteHtmlText( " a ") ;
            DateField( edtavDatfim_Internalname, AV36DatFim, edtavDatfim_Enabled) ;
            context.WriteHtmlText( "</td></tr>") ;
            DrawField( "Unidade depositária", edtavUndcod_Internalname, StringUtil.LTrimStr( (decimal)(AV32UndCod), 3, 0), 3, edtavUndcod_Enabled) ;
            DrawField( "Solicitante", edtavScrcodleitor_Internalname, StringUtil.RTrim( AV40ScrCodLeitor), 25, edtavScrcodleitor_Enabled) ;
            DrawField( "Pedido", edtavPednro_Internalname, ( AV17PedNro == 0 ) ? "" : StringUtil.LTrimStr( (decimal)(AV17PedNro), 6, 0), 6, edtavPednro_Enabled) ;
            DrawField( "Título", edtavTituloscr_Internalname, StringUtil.RTrim( AV31TituloScr), 40, edtavTituloscr_Enabled) ;
            DrawLabel( "Recebimento previsto") ;
            DateField( edtavDatrecebimentoprevistoinicial_Internalname, AV38DatRecebimentoPrevistoInicial, edtavDatrecebimentoprevistoinicial_Enabled) ;
            context.WriteHtmlText( " a ") ;
            DateField( edtavDatrecebimentoprevistofinal_Internalname, AV39DatRecebimentoPrevistoFinal, edtavDatrecebimentoprevistofinal_Enabled) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            // Pesquisar posts EREFRESH. and Confirmar posts EENTER., the event that EVT312
            // handles.
            DrawButton( bttButton9_Internalname, "Pesquisar", "EREFRESH.", 1, 1) ;
            DrawButton( bttButton1_Internalname, "Confirmar", "EENTER.", 1, 1) ;
            context.WriteHtmlText( "<table id=\""+subGrid2_Internalname+"\" class=\""+subGrid2_Class+"\"><tr>") ;
            // There are 15 header cells, in the same order as the 15 cells sendrow_1192 writes:
            // the checkbox, the edit link, the twelve data columns and the link column. Adding a
            // column means changing both places.
            foreach ( string title in new string[] {"", "", "Data", "SC", "Título", "Documento", "Solicitante", "Tem cotação", "Situação", "Unidade", "Recebimento previsto", "Quantidade", "Valor unitário", "Pedido", ""} )
            {
               context.WriteHtmlText( "<th>"+GxWebStd.Html( title)+"</th>") ;
            }
            context.WriteHtmlText( "</tr>") ;
         }
         // Closing the grid copies the count of rows sent into nRC_GXsfl_119. This happens before
         // RenderHtmlCloseForm writes that count to the hidden field.
         if ( wbEnd == 119 )
         {
            wbEnd = 0;
            nRC_GXsfl_119 = nGXsfl_119_sent;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      void DateField( string ctrl ,
                      DateTime value ,
                      int enabled )
      {
         // Dates are shown in the 99/99/9999 mask, ten characters wide.
         GxWebStd.gx_single_line_edit( context, ctrl, context.localUtil.Format(value, "99/99/9999"), "", 10, "date", 1, "row", 10, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 1, -1, true, "right", "");
      }

      /// <summary>Names the controls of row sGXsfl_119_idx, e.g. row 0003 gives SLCNRO_0003.</summary>
      protected void SubsflControlProps_1192( )
      {
         // E15312 reads the posted values back with cgiGet under these names. Changing a prefix
         // breaks the reading of rows on Enter.
         chkavIndselecao_Internalname = "vINDSELECAO_"+sGXsfl_119_idx;
         edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_119_idx;
         edtSlcDatSoli_Internalname = "SLCDATSOLI_"+sGXsfl_119_idx;
         edtSlcNro_Internalname = "SLCNRO_"+sGXsfl_119_idx;
         edtavDsctitulo_Internalname = "vDSCTITULO_"+sGXsfl_119_idx;
         edtSlcNroDocu_Internalname = "SLCNRODOCU_"+sGXsfl_119_idx;
         edtSlcNomSoli_Internalname = "SLCNOMSOLI_"+sGXsfl_119_idx;
         cmbSlcIndTemC_Internalname = "SLCINDTEMC_"+sGXsfl_119_idx;
         cmbSlcIndSitu_Internalname = "SLCINDSITU_"+sGXsfl_119_idx;
         edtSlcCodUnid_Internalname = "SLCCODUNID_"+sGXsfl_119_idx;
         edtSlcDatPreR_Internalname = "SLCDATPRER_"+sGXsfl_119_idx;
         edtSlcQuantid_Internalname = "SLCQUANTID_"+sGXsfl_119_idx;
         edtSlcValUnit_Internalname = "SLCVALUNIT_"+sGXsfl_119_idx;
         edtSlcNroPedi_Internalname = "SLCNROPEDI_"+sGXsfl_119_idx;
         edtavGrdlink_Internalname = "vGRDLINK_"+sGXsfl_119_idx;
      }

      /// <summary>
      /// A row of the grid: the request the Load has just set. The row takes the next index when one was already
      /// sent (the Load writes the row's hash after this, under the same index); the number and the document go
      /// in hidden fields too, so Enter reads the rows back from the post.
      /// </summary>
      protected void sendrow_1192( )
      {
         WB310( ) ;
         // The first row keeps the current index, which starts at 1 or "0001", and each later row
         // moves it up by one. The third row sent therefore gets 3, or "0003".
         if ( nGXsfl_119_sent > 0 )
         {
            nGXsfl_119_idx = (int)(nGXsfl_119_idx+1);
            sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
         }
         SubsflControlProps_1192( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         // Row classes alternate by index: row 1 gets Odd and row 2 gets Even.
         subGrid2_Linesclass = subGrid2_Class+( ( ( nGXsfl_119_idx % 2 ) == 0 ) ? "Even" : "Odd");
         context.WriteHtmlText( "<tr class=\""+subGrid2_Linesclass+"\"><td>") ;
         Grid2Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavIndselecao_Internalname, StringUtil.RTrim( AV14IndSelecao), "", "", 1, 1, "S"});
         context.WriteHtmlText( "</td><td><a href=\""+GxWebStd.Html( edtavImgeditar_Link)+"\">") ;
         Grid2Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgeditar_Internalname, AV50Imgeditar_GXI});
         context.WriteHtmlText( "</a>") ;
         Cell( edtSlcDatSoli_Internalname, context.localUtil.Format(A220SlcDatSoli, "99/99/9999"));
         Cell( edtSlcNro_Internalname, StringUtil.LTrimStr( (decimal)(A147SlcNro), 6, 0));
         Cell( edtavDsctitulo_Internalname, StringUtil.RTrim( AV8DscTitulo));
         Cell( edtSlcNroDocu_Internalname, StringUtil.LTrimStr( (decimal)(A221SlcNroDocu), 7, 0));
         Cell( edtSlcNomSoli_Internalname, StringUtil.RTrim( A909SlcNomSoli));
         context.WriteHtmlText( "</td><td>") ;
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbSlcIndTemC, cmbSlcIndTemC_Internalname, StringUtil.RTrim( A906SlcIndTemC)});
         context.WriteHtmlText( "</td><td>") ;
         Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbSlcIndSitu, cmbSlcIndSitu_Internalname, StringUtil.RTrim( A222SlcIndSitu)});
         Cell( edtSlcCodUnid_Internalname, StringUtil.LTrimStr( (decimal)(A899SlcCodUnid), 3, 0));
         Cell( edtSlcDatPreR_Internalname, context.localUtil.Format(A900SlcDatPreR, "99/99/9999"));
         Cell( edtSlcQuantid_Internalname, StringUtil.LTrimStr( (decimal)(A912SlcQuantid), 6, 0));
         Cell( edtSlcValUnit_Internalname, StringUtil.LTrim( context.localUtil.Format( A914SlcValUnit, "ZZZZZZ9.99")));
         // An order number of zero is shown as an empty cell.
         Cell( edtSlcNroPedi_Internalname, ( A910SlcNroPedi == 0 ) ? "" : StringUtil.LTrimStr( (decimal)(A910SlcNroPedi), 6, 0));
         Cell( edtavGrdlink_Internalname, StringUtil.RTrim( AV44GrdLink));
         context.WriteHtmlText( "</td></tr>") ;
         Grid2Container.AddRow(Grid2Row);
         // The count goes up only after the row is added. It decides whether the next row moves
         // the index forward, and it becomes the posted row count.
         nGXsfl_119_sent = (int)(nGXsfl_119_sent+1);
      }

      /// <summary>A read-only cell of the row (the grid posts its value back, for Enter to read).</summary>
      void Cell( string ctrl ,
                 string value )
      {
         context.WriteHtmlText( "</td><td>") ;
         // The value is passed twice, once as the shown text and once as the posted value.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
      }

      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXRadio radavScrtipo ;
      private GXRadio radavTipacao ;
      private GXCombobox cmbavIndsituacao ;
      private GXCheckbox chkavIndselecao ;
      /// <summary>
      /// 1 during an ajax call and 0 otherwise, as set by ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private short nGXWrapped ;
      /// <summary>
      /// WB310 closes the grid when this is 119 and then sets it back to 0.
      /// </summary>
      private short wbEnd ;
      private short AV35UsuCodUnidDepositaria ;
      private short AV32UndCod ;
      private short A899SlcCodUnid ;
      private int initialized ;
      /// <summary>The number of grid rows sent in this request.</summary>
      private int nGXsfl_119_sent ;
      private int subGrid2_Islastpage ;
      private int subGrid2_Allowcollapsing ;
      private int subGrid2_Allowselection ;
      private int A147SlcNro ;
      private int A221SlcNroDocu ;
      private int A910SlcNroPedi ;
      private int A912SlcQuantid ;
      private int AV17PedNro ;
      /// <summary>
      /// Zero means no request to jump to, so Enter goes on to the chosen action.
      /// </summary>
      private int AV25SlcNroNavegar ;
      private int AV26SlcNroSugestao ;
      private long GRID2_nCurrentRecord ;
      private long GRID2_nRecordCount ;
      private decimal A914SlcValUnit ;
      /// <summary>
      /// True once the form head has been written in this request.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// The request numbers ticked on Enter. The collection is cleared at the start of each Enter
      /// and stored in the session under "RolSC".
      /// </summary>
      private GxSimpleCollection<int> AV18RolScSelecionadas ;
      private IGxSession AV19Sessao ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV46SdtRolSC ;
      private string A1045SlcCodLeit ;
      private string A1046SlcNomLeit ;
      private string A1207SlcTipSitu ;
      private DateTime A220SlcDatSoli ;
      private string A222SlcIndSitu ;
      private DateTime A900SlcDatPreR ;
      private string A902SlcDesL1Ti ;
      private string A904SlcDscTitu ;
      private string A906SlcIndTemC ;
      private string A909SlcNomSoli ;
      private string AV10ImgEditar ;
      private string AV11IndHouveSelecao ;
      private string AV12IndInformaWeb ;
      private string AV14IndSelecao ;
      private string AV15IndSituacao ;
      private DateTime AV20SlcDatFim ;
      private DateTime AV21SlcDatIni ;
      private string AV27TemErro ;
      /// <summary>
      /// The chosen action, compared with LISTAR, APROVAR, REPROVAR and COTAR_COM in E15312.
      /// </summary>
      private string AV28TipAcao ;
      private string AV30TituloCond ;
      private string AV31TituloScr ;
      private string AV33UsuCodCorr ;
      private string AV34TipSelecaoRegistros ;
      private DateTime AV36DatFim ;
      private DateTime AV38DatRecebimentoPrevistoInicial ;
      private DateTime AV39DatRecebimentoPrevistoFinal ;
      private string AV40ScrCodLeitor ;
      private string AV41OrigemLista ;
      /// <summary>
      /// The requester pattern from E16312: a leading % followed by the trimmed code in upper case.
      /// </summary>
      private string AV42FiltroSolicitante ;
      private string AV43ScrTipo ;
      private string AV44GrdLink ;
      private SdtSdtTrabalhoComEntidadesSimples AV45SdtItemSC ;
      private string AV50Imgeditar_GXI ;
      private DateTime AV6DatAnalise ;
      private DateTime AV7DatIni ;
      private string AV8DscTitulo ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private GXWebColumn Grid2Column ;
      private GXWebGrid Grid2Container ;
      private GXWebRow Grid2Row ;
      private short GxWebError ;
      private DateTime Gx_date ;
      private string Gx_msg ;
      private string[] H00312_A1045SlcCodLeit ;
      private string[] H00312_A1046SlcNomLeit ;
      private string[] H00312_A1207SlcTipSitu ;
      private int[] H00312_A147SlcNro ;
      private DateTime[] H00312_A220SlcDatSoli ;
      private int[] H00312_A221SlcNroDocu ;
      private string[] H00312_A222SlcIndSitu ;
      private string[] H00312_A52UsbCod ;
      private int[] H00312_A5DocNro ;
      private short[] H00312_A899SlcCodUnid ;
      private DateTime[] H00312_A900SlcDatPreR ;
      private string[] H00312_A902SlcDesL1Ti ;
      private string[] H00312_A904SlcDscTitu ;
      private string[] H00312_A906SlcIndTemC ;
      private string[] H00312_A909SlcNomSoli ;
      private int[] H00312_A910SlcNroPedi ;
      private int[] H00312_A912SlcQuantid ;
      private decimal[] H00312_A914SlcValUnit ;
      private bool[] H00312_n1045SlcCodLeit ;
      private bool[] H00312_n1046SlcNomLeit ;
      private bool[] H00312_n904SlcDscTitu ;
      private string[] H00313_A1045SlcCodLeit ;
      private string[] H00313_A1046SlcNomLeit ;
      private string[] H00313_A1207SlcTipSitu ;
      private int[] H00313_A147SlcNro ;
      private DateTime[] H00313_A220SlcDatSoli ;
      private int[] H00313_A221SlcNroDocu ;
      private string[] H00313_A222SlcIndSitu ;
      private string[] H00313_A52UsbCod ;
      private int[] H00313_A5DocNro ;
      private short[] H00313_A899SlcCodUnid ;
      private DateTime[] H00313_A900SlcDatPreR ;
      private string[] H00313_A902SlcDesL1Ti ;
      private string[] H00313_A904SlcDscTitu ;
      private string[] H00313_A906SlcIndTemC ;
      private string[] H00313_A909SlcNomSoli ;
      private int[] H00313_A910SlcNroPedi ;
      private int[] H00313_A912SlcQuantid ;
      private decimal[] H00313_A914SlcValUnit ;
      private bool[] H00313_n1045SlcCodLeit ;
      private bool[] H00313_n1046SlcNomLeit ;
      private bool[] H00313_n904SlcDscTitu ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private bool bGXsfl_119_Refreshing ;
      private string bodyStyle ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton11_Internalname ;
      private string bttButton11_Jsonclick ;
      private string bttButton12_Internalname ;
      private string bttButton12_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string chkavIndselecao_Internalname ;
      private GXCombobox cmbSlcIndSitu ;
      private string cmbSlcIndSitu_Internalname ;
      private string cmbSlcIndSitu_Jsonclick ;
      private GXCombobox cmbSlcIndTemC ;
      private string cmbSlcIndTemC_Internalname ;
      private string cmbSlcIndTemC_Jsonclick ;
      private string cmbavIndsituacao_Internalname ;
      private string cmbavIndsituacao_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable2_Internalname ;
      private string divTable4_Internalname ;
      private string divTable7_Internalname ;
      private string edtSlcCodUnid_Internalname ;
      private string edtSlcCodUnid_Jsonclick ;
      private string edtSlcDatPreR_Internalname ;
      private string edtSlcDatPreR_Jsonclick ;
      private string edtSlcDatSoli_Internalname ;
      private string edtSlcDatSoli_Jsonclick ;
      private string edtSlcNomSoli_Internalname ;
      private string edtSlcNomSoli_Jsonclick ;
      private string edtSlcNroDocu_Internalname ;
      private string edtSlcNroDocu_Jsonclick ;
      private string edtSlcNroPedi_Internalname ;
      private string edtSlcNroPedi_Jsonclick ;
      private string edtSlcNro_Internalname ;
      private string edtSlcNro_Jsonclick ;
      private string edtSlcQuantid_Internalname ;
      private string edtSlcQuantid_Jsonclick ;
      private string edtSlcValUnit_Internalname ;
      private string edtSlcValUnit_Jsonclick ;
      private int edtavDatfim_Enabled ;
      private string edtavDatfim_Internalname ;
      private string edtavDatfim_Jsonclick ;
      private int edtavDatini_Enabled ;
      private string edtavDatini_Internalname ;
      private string edtavDatini_Jsonclick ;
      private int edtavDatrecebimentoprevistofinal_Enabled ;
      private string edtavDatrecebimentoprevistofinal_Internalname ;
      private string edtavDatrecebimentoprevistofinal_Jsonclick ;
      private int edtavDatrecebimentoprevistoinicial_Enabled ;
      private string edtavDatrecebimentoprevistoinicial_Internalname ;
      private string edtavDatrecebimentoprevistoinicial_Jsonclick ;
      private int edtavDsctitulo_Enabled ;
      private string edtavDsctitulo_Internalname ;
      private string edtavDsctitulo_Jsonclick ;
      private int edtavDsctitulo_Visible ;
      private int edtavGrdlink_Enabled ;
      private string edtavGrdlink_Internalname ;
      private string edtavGrdlink_Jsonclick ;
      private int edtavGrdlink_Visible ;
      private string edtavImgeditar_Internalname ;
      private string edtavImgeditar_Link ;
      private int edtavPednro_Enabled ;
      private string edtavPednro_Internalname ;
      private string edtavPednro_Jsonclick ;
      private int edtavScrcodleitor_Enabled ;
      private string edtavScrcodleitor_Internalname ;
      private string edtavScrcodleitor_Jsonclick ;
      private int edtavSlcnronavegar_Enabled ;
      private string edtavSlcnronavegar_Internalname ;
      private string edtavSlcnronavegar_Jsonclick ;
      private int edtavTituloscr_Enabled ;
      private string edtavTituloscr_Internalname ;
      private string edtavTituloscr_Jsonclick ;
      private int edtavUndcod_Enabled ;
      private string edtavUndcod_Internalname ;
      private string edtavUndcod_Jsonclick ;
      private GXProperties forbiddenHiddens ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string imgprompt_Scrcodleitor_Internalname ;
      private string imgprompt_Scrcodleitor_Link ;
      private string imgprompt_Undcod_Internalname ;
      private string imgprompt_Undcod_Link ;
      private string lV30TituloCond ;
      private string lV42FiltroSolicitante ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblSugestaoleitor_Internalname ;
      private string lblSugestaoleitor_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private bool n1045SlcCodLeit ;
      private bool n1046SlcNomLeit ;
      private bool n904SlcDscTitu ;
      private short nDonePA ;
      /// <summary>
      /// Index of the current grid row. It must stay in step with sGXsfl_119_idx, its four-digit
      /// form, which starts at "0001".
      /// </summary>
      private int nGXsfl_119_idx = 1 ;
      /// <summary>
      /// The number of rows the grid holds. It is read from the post in E15312 and set from the
      /// rows sent when WB310 closes the grid.
      /// </summary>
      private int nRC_GXsfl_119 ;
      private IDataStoreProvider pr_default ;
      private string radavScrtipo_Internalname ;
      private string radavScrtipo_Jsonclick ;
      private string radavTipacao_Internalname ;
      private string radavTipacao_Jsonclick ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_119_idx = "0001" ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid2_Backcolorstyle ;
      private string subGrid2_Class ;
      private string subGrid2_Header ;
      private string subGrid2_Internalname ;
      private string subGrid2_Linesclass ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private bool toggleJsOutput ;
      /// <summary>
      /// While set, EVT312 dispatches no posted event.
      /// </summary>
      private bool wbErr ;
      private short wbStart ;
   }
}
