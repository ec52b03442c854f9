/*
 * Runs the purchase-order generation screen through its web page cycle. webExecute builds the
 * controls once per instance and hands the request to the zenretia003 master page.
 * ExecuteStartEvent runs PAB02, which sets up the session key and the initial focus, and then
 * STARTB02, which resets the drawing flags. On a POST, EVTB02 decodes the _EventName field and
 * runs the matching user event. RenderHtmlContent then calls WEB02, and its Refresh runs RFB02,
 * which writes the form and grid 85 through two WBB00 passes around the Load event. The grid's
 * rows share the nGXsfl_85 counters and the per-row control names set by the two
 * SubsflControlProps methods.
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
   /// The members of talvinor105 (purchase orders from the chosen quotations of the requests) that its pieces
   /// call and none of them holds: its fields, the page cycle under the operators' master page zenretia003
   /// (start, the posted events, the drawing of the filters, the confirmation fields and the grid of requests
   /// grouped by supplier and payment term), the grid's row names and checks. Events: Enter (nothing of its
   /// own: the page is drawn again with the filters posted) and 'GERAR' (the Generate button: one order for
   /// each ticked group). Each drawing runs the Refresh routine (filter checks and the reading of the requests,
   /// paqp003) and the grid load.
   /// </summary>
   public partial class talvinor105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the page when it serves the request itself: it makes its own context, loads the
      /// data stores, takes the Default one and sets the MultiAcervo theme.
      /// </summary>
      public talvinor105( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Builds the page inside a caller's context. It neither loads data stores nor sets a theme,
      /// so the caller's context must already provide a Default data store.
      /// </summary>
      public talvinor105( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the page as a program call; executePrivate clears isStatic before running the full
      /// web cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two checkboxes must exist before WBB00 reads chkavIndconfirmageracao's Enabled and
      /// Caption.
      /// </summary>
      protected override void createObjects( )
      {
         chkavIndconfirmageracao = new GXCheckbox();
         chkavGrdindselecao = new GXCheckbox();
      }

      /// <summary>
      /// Resets the control properties on every request, even though the objects themselves are
      /// built only once.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The current URL is pushed only when the context reports no local storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The initialized flag makes createObjects and initialize run only on the first
         // webExecute of an instance; later requests on the same object reuse those objects.
         if ( ! ( initialized != 0 ) )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         INITWEB( ) ;
         // Ajax calls skip the master page entirely, so no header, form or layout is written for
         // them.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on both paths, Ajax or not.
         cleanup();
      }

      /// <summary>
      /// Returns 1 for an Ajax call and 0 otherwise. STARTB02 runs only on a normal request with no
      /// web error, so a failed row check (GxWebError 1) leaves the drawing flags untouched.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAB02( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTB02( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head and the opening of the body and form. The master page's styles are skipped
      /// only when nGXWrapped is 1.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL has text, so relative links resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter agrees with HasEnterEvent, which returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, and the three hidden fields after it carry the
         // event name, grid and row that EVTB02 reads.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("talvinor105.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Closes the form. It first writes the grid's row count, the focus control, the Ajax key,
      /// the security token and the page state, so all of them post back with the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // The row count is written with 8 digits and no decimals, left-trimmed; for example, 12
         // rows gives "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_85", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Uses the same Ajax and web-error guard as ExecuteStartEvent. With an empty Form.Class the
      /// wrapper class comes out as "gx-ct-body form-horizontal Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEB02( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTB02( ) ;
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
         return formatLink("talvinor105.aspx") ;
      }

      /// <summary>
      /// This name is also part of the row hash salt in CheckSecurityRowB085, so changing it
      /// invalidates the hashes of rows already on screen.
      /// </summary>
      public override string GetPgmname( )
      {
         return "TalviNor105" ;
      }

      public override string GetPgmdesc( )
      {
         return "Gerar pedidos de compra" ;
      }

      protected void define_styles( )
      {
      }

      protected void include_jscripts( )
      {
      }

      /// <summary>
      /// Draws the form once (wbLoad): the header, the unit, period, supplier and payment term filters with the
      /// Enter button, the carrier, confirmation and notes with the Generate button, and the grid's head; the rows
      /// come from sendrow_852, and the call with wbEnd 85 closes the grid.
      /// </summary>
      protected void WBB00( )
      {
         // For Ajax requests the HTML is suppressed and only the grid data goes out, through the
         // non-wrapped branch at the end.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The layout is written only once per drawing; STARTB02 sets wbLoad back to false, and
         // the second WBB00 call in RFB02 skips to the closing part.
         if ( ! wbLoad )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, "Gerar pedidos de compra", "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_TalviNor105.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Unidade depositária", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor105.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The unit code is shown through the ZZ9 picture, so 7 appears without leading zeros
            // and at most 3 digits fit.
            GxWebStd.gx_single_line_edit( context, edtavUndcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14UndCod), 3, 0, ",", "")), context.localUtil.Format( (decimal)(AV14UndCod), "ZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUndcod_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavUndcod_Enabled, 0, "number", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TalviNor105.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Período de solicitação", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor105.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Both period dates use the 99/99/9999 picture for display and value alike.
            GxWebStd.gx_single_line_edit( context, edtavSlcdatsolicitacaoinicial_Internalname, context.localUtil.Format(AV15SlcDatSolicitacaoInicial, "99/99/9999"), context.localUtil.Format( AV15SlcDatSolicitacaoInicial, "99/99/9999"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavSlcdatsolicitacaoinicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavSlcdatsolicitacaoinicial_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TalviNor105.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "a", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor105.htm");
            GxWebStd.gx_single_line_edit( context, edtavSlcdatsolicitacaofinal_Internalname, context.localUtil.Format(AV16SlcDatSolicitacaoFinal, "99/99/9999"), context.localUtil.Format( AV16SlcDatSolicitacaoFinal, "99/99/9999"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavSlcdatsolicitacaofinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavSlcdatsolicitacaofinal_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TalviNor105.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_div_start( context, divTable4_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavForcod_Internalname, "Fornecedor", "", 1, true, "");
            GxWebStd.gx_single_line_edit( context, edtavForcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5ForCod), 6, 0, ",", "")), context.localUtil.Format( (decimal)(AV5ForCod), "ZZZZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavForcod_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavForcod_Enabled, 0, "number", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TalviNor105.htm");
            GxWebStd.gx_label_element( context, edtavCdpcod_Internalname, "Condição de pagamento", "", 1, true, "");
            GxWebStd.gx_single_line_edit( context, edtavCdpcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CdpCod), 3, 0, ",", "")), context.localUtil.Format( (decimal)(AV9CdpCod), "ZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCdpcod_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCdpcod_Enabled, 0, "number", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TalviNor105.htm");
            // The button posts "EENTER.". EVTB02 strips the leading E and the trailing dot, which
            // leaves ENTER.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Consultar", bttButton1_Jsonclick, 5, "Consultar", "", StyleString, "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_TalviNor105.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Transportadora", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor105.htm");
            GxWebStd.gx_single_line_edit( context, edtavTransp_Internalname, StringUtil.RTrim( AV7transp), StringUtil.RTrim( context.localUtil.Format( AV7transp, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTransp_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTransp_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TalviNor105.htm");
            // The confirmation checkbox counts as checked when its value is "S".
            GxWebStd.gx_checkbox_ctrl( context, chkavIndconfirmageracao_Internalname, StringUtil.RTrim( AV41IndConfirmaGeracao), "", "", 1, chkavIndconfirmageracao.Enabled, "S", chkavIndconfirmageracao.Caption, "", "Attribute", "", "", "");
            GxWebStd.gx_html_textarea( context, edtavDesobservacoes_Internalname, StringUtil.RTrim( AV10DesObservacoes), "", "", 0, 1, edtavDesobservacoes_Enabled, 0, 80, "chr", 3, "row", StyleString, "Attribute", "", "", "200", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_TalviNor105.htm");
            // The posted name "E'GERAR'." decodes in EVTB02 to 'GERAR', with the quotes kept as
            // part of the name.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Gerar pedidos", bttButton2_Jsonclick, 5, "Gerar pedidos", "", StyleString, "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\'GERAR\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_TalviNor105.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /*  Grid Control  */
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // A wrapped grid gets a static header row of 13 titles, one for each row control named
            // in SubsflControlProps_852; the blank first title sits over the selection checkbox.
            if ( Grid2Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"Grid2ContainerDivS\" data-gxgridid=\"85\">") ;
               GxWebStd.gx_table_start( context, subGrid2_Internalname, subGrid2_Internalname, "", "MultiAcervo_GridListagem", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr>") ;
               foreach ( string title in new string[] {"", "Seq.", "Fornecedor", "Condição de pagamento", "SC", "Unidade", "Título", "Exemplares", "Preço unitário", "Preço do item", "Valor acumulado", "Cód. fornecedor", "Cód. condição"} )
               {
                  context.WriteHtmlText( "<th class=\""+"Attribute"+"\">") ;
                  context.SendWebValue( title) ;
                  context.WriteHtmlTextNl( "</th>") ;
               }
               context.WriteHtmlTextNl( "</tr>") ;
            }
            Grid2Container.AddObjectProperty("GridName", "Grid2");
            Grid2Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
            // Marks the layout as written, so the closing call does not write it again.
            wbLoad = true;
         }
         // The closing pass runs only after RFB02 sets wbEnd to 85 following the Load event, and
         // it resets wbEnd so a later call does not close the grid twice.
         if ( wbEnd == 85 )
         {
            wbEnd = 0;
            // The row count is the row index minus one: an index of 6 gives 5, and the starting
            // index 1 gives 0.
            nRC_GXsfl_85 = (int)(nGXsfl_85_idx-1);
            if ( Grid2Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // A non-wrapped grid is sent as Ajax data, plus a hidden field with its values,
               // instead of the closing table tags.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid2", Grid2Container);
               GxWebStd.gx_hidden_field( context, "Grid2ContainerDataV", Grid2Container.GridValuesHidden());
            }
            // These three closes match the Section, main table and Table1 divs opened above;
            // Table4 and Table5 were already closed.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>
      /// Resets the drawing state for this request so the next WBB00 writes the whole layout. It
      /// also clears the redirect location, the user-return flag, the handled flag and wbErr before
      /// STRUPB00.
      /// </summary>
      protected void STARTB02( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The meta description is added only on full page loads, not on SPA requests.
            Form.Meta.addItem("description", "Gerar pedidos de compra", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPB00( ) ;
      }

      /// <summary>Runs the posted event: ENTER (E14B02) or 'GERAR' (E13B02).</summary>
      protected void EVTB02( )
      {
         // Events are read only from POSTs; a GET just draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched once a redirect is pending, the user has returned, or an error
            // is flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event name is split into a one-character type and the rest. For example,
                  // "E'GERAR'." gives type E and "'GERAR'.", and dropping the trailing dot leaves
                  // "'GERAR'".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR only calls dynload_actions, which is empty; the redraw that follows
                        // comes from WEB02.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // Rfr0gs is cleared before Enter runs; WEB02 sets it again when the
                              // page is redrawn.
                              Rfr0gs = false;
                              /* Execute user event: Enter */
                              E14B02 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GERAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E13B02 ();
                        }
                     }
                  }
                  // Any non-empty event name is marked as handled, even one that matches none of
                  // the names above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEB02( )
      {
         // Refresh runs only when gx_redirect reports no redirect, so a redirect skips the
         // drawing.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
         }
      }

      protected void PAB02( )
      {
         // nDonePA limits this setup to once per instance.
         if ( nDonePA == 0 )
         {
            // With no GX_SESSION_ID cookie, one is created that holds the encryption key encrypted
            // under the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            // GXKey is recovered from that cookie, and CheckSecurityRowB085 checks row hashes
            // against it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // The initial focus on the unit field is set only for full requests.
               GX_FocusControl = edtavUndcod_Internalname;
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Public entry for redrawing; all the work is in RFB02.
      /// </summary>
      public void Refresh( )
      {
         RFB02( ) ;
      }

      /// <summary>The Refresh routine (the filters' checks and the requests they select), then the grid load.</summary>
      protected void RFB02( )
      {
         // On Ajax calls the existing rows are cleared first, so the refreshed grid does not
         // append to the old one.
         if ( isAjaxCallMode( ) )
         {
            Grid2Container.ClearRows();
         }
         wbStart = 85;
         /* Execute user event: Refresh */
         E12B02 ();
         // Row numbering restarts at 1, and the suffix is zero-padded to four digits: index 1
         // gives "0001", index 12 gives "0012".
         nGXsfl_85_idx = 1;
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
         bGXsfl_85_Refreshing = true;
         // The page size comes from subGrid2_fnc_Recordsperpage, which returns -1.
         Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
         // If the Refresh event set a redirect or a user return, neither the form nor the grid is
         // written.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The first pass writes the layout and the grid head, E16B02 then loads the rows, and
            // the second pass, with wbEnd at 85, closes the grid and records the row count.
            WBB00( ) ;
            /* Execute user event: Load */
            E16B02 ();
            wbEnd = 85;
            WBB00( ) ;
         }
         bGXsfl_85_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesB02( )
      {
      }

      /// <summary>
      /// A posted row whose supplier name, payment term, title, running total or codes differ from the hash
      /// sendsecurityrow_852 wrote for it gets a 403 and stops the event.
      /// </summary>
      protected void CheckSecurityRowB085( string sGXChecksfl_idx )
      {
         // The key is read from the session cookie again, so the check depends on the same cookie
         // that PAB02 set.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt carries the row suffix and the program name. Row "0003" hashes under
         // "hsh_85_0003TalviNor105", so a hash taken from one row does not match another.
         forbiddenHiddens.Add("hshsalt", "hsh_85_"+sGXChecksfl_idx+"TalviNor105");
         forbiddenHiddens.Add("GrdNomFornecedor", StringUtil.RTrim( context.localUtil.Format( AV19GrdNomFornecedor, "")));
         forbiddenHiddens.Add("GrdDscCondicaoPagamento", StringUtil.RTrim( context.localUtil.Format( AV20GrdDscCondicaoPagamento, "")));
         forbiddenHiddens.Add("GrdDscTitulo", StringUtil.RTrim( context.localUtil.Format( AV22GrdDscTitulo, "")));
         // Each value is formatted with the same picture used when it was displayed; changing a
         // picture on one side only makes every row fail the check.
         forbiddenHiddens.Add("GrdValAcumulado", context.localUtil.Format( AV28GrdValAcumulado, "ZZ,ZZZ,ZZ9.99"));
         forbiddenHiddens.Add("GrdCodFornecedor", context.localUtil.Format( (decimal)(AV23GrdCodFornecedor), "ZZZZZ9"));
         forbiddenHiddens.Add("GrdCodCondicaoPagamento", context.localUtil.Format( (decimal)(AV24GrdCodCondicaoPagamento), "ZZ9"));
         // The expected hash is the one posted with the row under the matching hsh_85_ name.
         hsh = cgiGet( "hsh_85_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("talvinor105:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError 1 makes ExecuteStartEvent and RenderHtmlContent skip STARTB02 and WEB02,
            // so the 403 text is the whole response.
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Returns -1, and RFB02 passes that straight to Grid2Container.PageSize.
      /// </summary>
      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>The names of the grid row's controls for the row being written (nGXsfl_85_idx).</summary>
      protected void SubsflControlProps_852( )
      {
         // Each row control's name is its base name plus the four-digit suffix, so row 3's
         // checkbox is "vGRDINDSELECAO_0003".
         chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_85_idx;
         edtavGrdnrosequencia_Internalname = "vGRDNROSEQUENCIA_"+sGXsfl_85_idx;
         edtavGrdnomfornecedor_Internalname = "vGRDNOMFORNECEDOR_"+sGXsfl_85_idx;
         edtavGrddsccondicaopagamento_Internalname = "vGRDDSCCONDICAOPAGAMENTO_"+sGXsfl_85_idx;
         edtavGrdnrosc_Internalname = "vGRDNROSC_"+sGXsfl_85_idx;
         edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_85_idx;
         edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_85_idx;
         edtavGrdqtdexemplares_Internalname = "vGRDQTDEXEMPLARES_"+sGXsfl_85_idx;
         edtavGrdprdunitario_Internalname = "vGRDPRDUNITARIO_"+sGXsfl_85_idx;
         edtavGrdpreitem_Internalname = "vGRDPREITEM_"+sGXsfl_85_idx;
         edtavGrdvalacumulado_Internalname = "vGRDVALACUMULADO_"+sGXsfl_85_idx;
         edtavGrdcodfornecedor_Internalname = "vGRDCODFORNECEDOR_"+sGXsfl_85_idx;
         edtavGrdcodcondicaopagamento_Internalname = "vGRDCODCONDICAOPAGAMENTO_"+sGXsfl_85_idx;
      }

      /// <summary>The same names for the posted row being read (nGXsfl_85_fel_idx).</summary>
      protected void SubsflControlProps_fel_852( )
      {
         // This writes the same fields as SubsflControlProps_852, so whichever ran last decides
         // the names in use; reading a posted row after writing rows needs this call first.
         chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_85_fel_idx;
         edtavGrdnrosequencia_Internalname = "vGRDNROSEQUENCIA_"+sGXsfl_85_fel_idx;
         edtavGrdnomfornecedor_Internalname = "vGRDNOMFORNECEDOR_"+sGXsfl_85_fel_idx;
         edtavGrddsccondicaopagamento_Internalname = "vGRDDSCCONDICAOPAGAMENTO_"+sGXsfl_85_fel_idx;
         edtavGrdnrosc_Internalname = "vGRDNROSC_"+sGXsfl_85_fel_idx;
         edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_85_fel_idx;
         edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_85_fel_idx;
         edtavGrdqtdexemplares_Internalname = "vGRDQTDEXEMPLARES_"+sGXsfl_85_fel_idx;
         edtavGrdprdunitario_Internalname = "vGRDPRDUNITARIO_"+sGXsfl_85_fel_idx;
         edtavGrdpreitem_Internalname = "vGRDPREITEM_"+sGXsfl_85_fel_idx;
         edtavGrdvalacumulado_Internalname = "vGRDVALACUMULADO_"+sGXsfl_85_fel_idx;
         edtavGrdcodfornecedor_Internalname = "vGRDCODFORNECEDOR_"+sGXsfl_85_fel_idx;
         edtavGrdcodcondicaopagamento_Internalname = "vGRDCODCONDICAOPAGAMENTO_"+sGXsfl_85_fel_idx;
      }

      /// <summary>
      /// Provider for the Default data store.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] H00B02_A899SlcCodUnid ;
      private string[] H00B02_A904SlcDscTitu ;
      private int[] H00B02_A5DocNro ;
      private bool[] H00B02_n904SlcDscTitu ;
      private int[] H00B02_A221SlcNroDocu ;
      private int[] H00B02_A147SlcNro ;
      private int[] H00B02_A912SlcQuantid ;
      private string[] H00B02_A222SlcIndSitu ;
      private bool[] H00B03_n878SctCodForn ;
      private int[] H00B03_A147SlcNro ;
      private short[] H00B03_A149CdpCod ;
      private bool[] H00B03_n149CdpCod ;
      /// <summary>
      /// The current date is kept as a field alongside the page's other state.
      /// </summary>
      private DateTime Gx_date ;
      private int edtavGrdnrosequencia_Enabled ;
      private int edtavGrdnomfornecedor_Enabled ;
      private int edtavGrddsccondicaopagamento_Enabled ;
      private int edtavGrdnrosc_Enabled ;
      private int edtavGrdcodunidadedepositaria_Enabled ;
      private int edtavGrddsctitulo_Enabled ;
      private int edtavGrdqtdexemplares_Enabled ;
      private int edtavGrdprdunitario_Enabled ;
      private int edtavGrdpreitem_Enabled ;
      private int edtavGrdvalacumulado_Enabled ;
      private int edtavGrdcodfornecedor_Enabled ;
      private int edtavGrdcodcondicaopagamento_Enabled ;
      private String imgprompt_Undcod_Link ;
      private String imgprompt_Forcod_Link ;
      private string imgprompt_Cdpcod_Link ;
      private GXWebRow Grid2Row ;
      private string GXCCtl ;
      private string ROClassString ;
      private string GXKey ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// These six row values are the ones covered by the row hash in CheckSecurityRowB085.
      /// </summary>
      private string AV19GrdNomFornecedor ;
      private string AV20GrdDscCondicaoPagamento ;
      private string AV22GrdDscTitulo ;
      private decimal AV28GrdValAcumulado ;
      private int AV23GrdCodFornecedor ;
      private short AV24GrdCodCondicaoPagamento ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtavGrdcodcondicaopagamento_Jsonclick ;
      private int edtavGrdcodcondicaopagamento_Visible ;
      private string edtavGrdcodfornecedor_Jsonclick ;
      private int edtavGrdcodfornecedor_Visible ;
      private string edtavGrdvalacumulado_Jsonclick ;
      private string sDynURL ;
      private int edtavGrdvalacumulado_Visible ;
      private string edtavGrdpreitem_Jsonclick ;
      private int edtavGrdpreitem_Visible ;
      private string edtavGrdprdunitario_Jsonclick ;
      private int edtavGrdprdunitario_Visible ;
      private string edtavGrdqtdexemplares_Jsonclick ;
      private int edtavGrdqtdexemplares_Visible ;
      private string edtavGrddsctitulo_Jsonclick ;
      private int edtavGrddsctitulo_Visible ;
      private string edtavGrdcodunidadedepositaria_Jsonclick ;
      private string FormProcess ;
      private int edtavGrdcodunidadedepositaria_Visible ;
      private string edtavGrdnrosc_Jsonclick ;
      private int edtavGrdnrosc_Visible ;
      private string edtavGrddsccondicaopagamento_Jsonclick ;
      private int edtavGrddsccondicaopagamento_Visible ;
      private string edtavGrdnomfornecedor_Jsonclick ;
      private int edtavGrdnomfornecedor_Visible ;
      private string edtavGrdnrosequencia_Jsonclick ;
      private int edtavGrdnrosequencia_Visible ;
      private string bodyStyle ;
      private string edtavSlcdatsolicitacaofinal_Jsonclick ;
      private int edtavSlcdatsolicitacaofinal_Enabled ;
      private string edtavSlcdatsolicitacaoinicial_Jsonclick ;
      private int edtavSlcdatsolicitacaoinicial_Enabled ;
      private short subGrid2_Allowcollapsing ;
      private short subGrid2_Allowselection ;
      private int edtavGrdnrosequencia_Forecolor ;
      private string subGrid2_Header ;
      private string Gx_msg ;
      private String subGrid2_Class ;
      private short subGrid2_Backcolorstyle ;
      private string edtavDesobservacoes_Jsonclick ;
      private int edtavDesobservacoes_Enabled ;
      private string edtavTransp_Jsonclick ;
      private int edtavTransp_Enabled ;
      private string AV30UsuTipAcesso ;
      private string edtavCdpcod_Jsonclick ;
      private int edtavCdpcod_Enabled ;
      private String edtavForcod_Jsonclick ;
      private int edtavForcod_Enabled ;
      private String edtavUndcod_Jsonclick ;
      private int edtavUndcod_Enabled ;
      private GXWebForm Form ;
      private string AV39ForRazSoci ;
      private string A222SlcIndSitu ;
      private string chkavIndconfirmageracao_Internalname ;
      /// <summary>
      /// Holds the confirmation checkbox value; "S" means checked.
      /// </summary>
      private string AV41IndConfirmaGeracao ;
      private string A904SlcDscTitu ;
      private string AV18GrdIndSelecao ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string A880SctIndSele ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblCabecalhoaplicacao_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton2_Internalname ;
      private string lblTextblock11_Internalname ;
      private String edtavUndcod_Internalname ;
      private string lblTextblock9_Internalname ;
      private DateTime A879SctDatCota ;
      private string edtavSlcdatsolicitacaoinicial_Internalname ;
      private string lblTextblock10_Internalname ;
      private string edtavSlcdatsolicitacaofinal_Internalname ;
      private string tblTable2_Internalname ;
      private String edtavForcod_Internalname ;
      private string edtavCdpcod_Internalname ;
      private string divTable4_Internalname ;
      private string lblTextblock12_Internalname ;
      private string edtavTransp_Internalname ;
      private string GX_FocusControl ;
      private string edtavDesobservacoes_Internalname ;
      private string divTable5_Internalname ;
      private string chkavGrdindselecao_Internalname ;
      private string edtavGrdnrosequencia_Internalname ;
      private string edtavGrdnomfornecedor_Internalname ;
      private string edtavGrddsccondicaopagamento_Internalname ;
      private string edtavGrdnrosc_Internalname ;
      private string edtavGrdcodunidadedepositaria_Internalname ;
      private string edtavGrddsctitulo_Internalname ;
      private string edtavGrdqtdexemplares_Internalname ;
      private string edtavGrdprdunitario_Internalname ;
      private string edtavGrdpreitem_Internalname ;
      private string edtavGrdvalacumulado_Internalname ;
      private string edtavGrdcodfornecedor_Internalname ;
      private string edtavGrdcodcondicaopagamento_Internalname ;
      private string divTable1_Internalname ;
      private string divMaintable_Internalname ;
      private String imgprompt_Undcod_Internalname ;
      private String imgprompt_Forcod_Internalname ;
      private string sPrefix ;
      private string imgprompt_Cdpcod_Internalname ;
      private String subGrid2_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Jsonclick ;
      private string lblTextblock11_Jsonclick ;
      private string sImgUrl ;
      private string lblTextblock12_Jsonclick ;
      private string AV7transp ;
      private string AV10DesObservacoes ;
      private GXWebGrid Grid2Container ;
      private string sStyleString ;
      private String subGrid2_Linesclass ;
      private GXWebColumn Grid2Column ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      /// <summary>
      /// The request period filter bounds, displayed with the 99/99/9999 picture.
      /// </summary>
      private DateTime AV15SlcDatSolicitacaoInicial ;
      private DateTime AV16SlcDatSolicitacaoFinal ;
      private string AV8TemErro ;
      private string AV31IndExiste ;
      private string AV12UsuCodCorr ;
      private string AV42IndSelecionouPedido ;
      private string scmdbuf ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock10_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private bool wbErr ;
      private int AV25GrdQtdExemplares ;
      private decimal AV26GrdPrdUnitario ;
      private decimal AV27GrdPreItem ;
      /// <summary>
      /// Set to 1 by a failed row hash check, after which the start and content drawing are
      /// skipped.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Index of the posted row being read, as opposed to nGXsfl_85_idx, the row being written;
      /// both start at 1.
      /// </summary>
      private int nGXsfl_85_fel_idx=1 ;
      private int nGXsfl_85_idx=1 ;
      /// <summary>
      /// Row count of the last drawing, written back as the nRC_GXsfl_85 hidden field.
      /// </summary>
      private int nRC_GXsfl_85 ;
      private int subGrid2_Islastpage ;
      private short AV17GrdNroSequencia ;
      private int AV21GrdNroSC ;
      private short AV40GrdCodUnidadeDepositaria ;
      private short AV29UsuCodUnidDepositaria ;
      private int AV43PedNro ;
      private int AV37ForCodAnt ;
      private short AV38CdpCodAnt ;
      private int AV35i ;
      private int AV36QtdRegistros ;
      private int A221SlcNroDocu ;
      private int A147SlcNro ;
      private int A912SlcQuantid ;
      private short A899SlcCodUnid ;
      private bool n904SlcDscTitu ;
      private short A149CdpCod ;
      private bool n149CdpCod ;
      private int A878SctCodForn ;
      private bool n878SctCodForn ;
      private decimal A882SctPctDesc ;
      private decimal A885SctValDesc ;
      private decimal A883SctPreBrut ;
      private decimal A884SctPreLiqu ;
      private short subGrid2_Backstyle ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Allbackcolor ;
      /// <summary>
      /// The supplier and payment term filters, shown through the ZZZZZ9 and ZZ9 pictures.
      /// </summary>
      private int AV5ForCod ;
      private short AV9CdpCod ;
      private bool gx_refresh_fired ;
      /// <summary>
      /// The unit filter, where the focus starts on full requests.
      /// </summary>
      private short AV14UndCod ;
      private bool returnInSub ;
      private int[] H00B03_A878SctCodForn ;
      private short[] H00B03_A148SctNro ;
      private DateTime[] H00B03_A879SctDatCota ;
      private decimal[] H00B03_A882SctPctDesc ;
      private decimal[] H00B03_A885SctValDesc ;
      private string[] H00B03_A880SctIndSele ;
      private decimal[] H00B03_A883SctPreBrut ;
      private int[] AV32Vt1CodFornecedor ;
      private short[] AV33Vt1CodCondicaoPagamento ;
      private int[] AV34Vt1NroSC ;
      /// <summary>
      /// The suffix strings start as "0001" to match the indexes' starting value of 1.
      /// </summary>
      private string sGXsfl_85_idx="0001" ;
      private string sGXsfl_85_fel_idx="0001" ;
      private GXCheckbox chkavIndconfirmageracao ;
      private GXCheckbox chkavGrdindselecao ;
      private GXMasterPage MasterPageObj ;
      private short nGXWrapped ;
      /// <summary>
      /// Stays at 1 after the first PAB02, so the cookie and focus setup is not repeated.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private bool toggleJsOutput ;
      /// <summary>
      /// wbLoad marks the layout as written, wbEnd set to 85 asks WBB00 to close the grid, and
      /// wbStart is set to 85 in RFB02; STARTB02 resets all three.
      /// </summary>
      private bool wbLoad ;
      private short wbEnd ;
      private short wbStart ;
      private bool Rfr0gs ;
      private bool bGXsfl_85_Refreshing ;
      private short gxajaxcallmode ;
      private short nGotPars ;
      /// <summary>
      /// Becomes 1 after the first webExecute has built the objects.
      /// </summary>
      private short initialized ;
      private IGxDataStore dsDefault ;
   }
}
