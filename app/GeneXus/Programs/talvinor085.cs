/*
 * Renders a web page titled "Log geral": a filter form (date range, entity type and code, operator
 * code, occurrence type) above a grid of history rows. Each request runs PA2Q2 to fill the combo
 * boxes, START2Q2 and STRUP2Q0 to run the start event and read and check the posted filters,
 * EVT2Q2 to dispatch the posted event, and WE2Q2 to redirect or refresh the grid. A refresh runs
 * cursor 0 with the filter values. For each row, cursor 1 builds a short description before the
 * row is written. Hidden GXH__ fields carry the rendered filters back so that Enter can tell
 * whether they changed.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// Page object that the master page hosts as its data area. The master page calls back into the
   /// render and event overrides below. The grid is numbered 37 throughout, in the wbStart/wbEnd
   /// markers, the row index fields and the client focus handlers.
   /// </summary>
   public class talvinor085 : GXDataArea
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads every data store. IsMain is
      /// true, so cleanup closes the connections when the request ends.
      /// </summary>
      public talvinor085( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded entry point. It reuses the caller's context and its data stores. IsMain is false,
      /// so cleanup leaves closing the connections to the owner of that context.
      /// </summary>
      public talvinor085( IGxContext context )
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
         executePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic before the full render pipeline in webExecute starts.
      /// </summary>
      void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes. The two filter combos (entity type and occurrence type) and
      /// the two grid-column combos must exist before PA2Q2 fills them with items. The render and
      /// read steps also expect them to exist.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavHsttipentidadesele = new GXCombobox();
         cmbavHsttipocorrenciasele = new GXCombobox();
         cmbHstTipEnti = new GXCombobox();
         cmbHstTipOcor = new GXCombobox();
      }

      /// <summary>
      /// Resets the parameter state for a normal, non-AJAX request. The first web parameter is
      /// pulled from the request only when nGotPars is 0. getresponse sets nGotPars to 1 when the
      /// page is driven from another object.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
      }

      /// <summary>
      /// Pipeline order is createObjects, initialize, INITWEB, then the master page render. The
      /// master page calls back ExecuteStartEvent, the RenderHtml* methods and RenderHtmlContent.
      /// cleanup runs at the end even if an error code stopped the master page render, so buffered
      /// output is still flushed.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page is loaded by name at runtime. It gets a new context that shares this
            // request's handle, data stores and HTTP context, so both objects write to the same
            // response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PA2Q2( ) ;
         if ( GxWebError == 0 )
         {
            START2Q2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the document head. Form.Meta items become name/content meta tags, and
      /// Form.Metaequiv items become http-equiv tags. Item collections are indexed from 1.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache") ;
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            context.WriteHtmlText( "<meta name=\"" + StringUtil.RTrim( Form.Meta.getItemValue(idxLst)) + "\" content=\"");
            context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst)));
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         // addContentType starts true. It is cleared when any http-equiv item is named
         // content-type in any letter case. That item's text also replaces the response content
         // type, so the default UTF-8 meta tag below is skipped and no second content type is
         // written.
         addContentType = true;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1);
         }
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Second pass writes every http-equiv item, including a content-type item that the first
         // pass only inspected.
         idxLst = 1;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            context.WriteHtmlText( "<meta http-equiv=\"" + StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst)) + "\" content=\"");
            context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst)));
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, styles and client script includes, then opens the body and the MAINFORM
      /// form. Everything the data area renders afterwards lands inside this form, so every input
      /// is posted back to this page.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when getresponse supplied a dynamic URL. A normal request
         // leaves sDynURL empty, so relative links resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>");
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlTextNl( "</head>") ;
         // Body handlers tie the form's keyboard handling and page-load logic to the client
         // scripts included just above.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The background attribute is written only for a non-blank image name. The background
         // color is always written, using Form.Backcolor.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( Form.Background)) != 0 )
         {
            context.WriteHtmlText( " background=\"" + context.convertURL( Form.Background) + "\"");
         }
         context.WriteHtmlText( " bgcolor=\"") ;
         context.WriteHtmlText( context.BuildHTMLColor( Form.Backcolor)) ;
         context.WriteHtmlText( "\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page. If GXValidForm throws, the catch returns true,
         // so the submit still goes through.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\""+"try{return GXValidForm()}catch(e){return true;}"+"\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor085.aspx")+"\">") ;
         // These three hidden fields start empty. Client script fills them when a button is
         // pressed, and EVT2Q2 reads them on the next POST to find the event name.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes the closing part of the form. The GXH__ hidden fields record the filter values
      /// exactly as rendered, so EVT2Q2 can compare them with the values the user posts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "GXH__DATLOGINI", StringUtil.Format( AV15DatLog, "99/99/9999"));
         gx_hidden_field( "GXH__DATLOGFIM", StringUtil.Format( AV16DatLog, "99/99/9999"));
         gx_hidden_field( "GXH__HSTTIPENTIDADESELE", StringUtil.RTrim( AV23HstTip));
         // The entity code is written as plain digits with no thousands separator, 7 digits wide
         // and left-trimmed. For example, 42 is written as "42", which NumberUtil.CToN reads back
         // as 42 in EVT2Q2.
         gx_hidden_field( "GXH__HSTCODENTIDADE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26HstCod), 7, 0, ",", "")));
         gx_hidden_field( "GXH__HSTCODUSUARIOSELE", StringUtil.RTrim( AV18HstCod));
         gx_hidden_field( "GXH__HSTTIPOCORRENCIASELE", StringUtil.RTrim( AV17HstTip));
         // Number of grid rows written on this response, computed when the grid closes. STRUP2Q0
         // reads it back from the next POST.
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         // Server date at render time. The format uses "/" as the separator.
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
         context.WriteHtmlTextNl( "</form>") ;
         // Page scripts come after the form closes. The focus call they contain can then find the
         // form's controls.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Content is produced only when no web error was flagged. WE2Q2 decides between redirecting
      /// and rendering the grid.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( GxWebError == 0 )
         {
            WE2Q2( ) ;
         }
      }

      /// <summary>
      /// Event dispatch is the same routine WS2Q2 uses: it parses _EventName from the POST.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT2Q2( ) ;
      }

      /// <summary>
      /// Tells the framework that this page handles an Enter event, which EVT2Q2 dispatches under
      /// the name ENTER.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor085" ;
      }

      public override String GetPgmdesc( )
      {
         return "Log geral" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Entry to the chain of nested table writers. wbLoad is false until the chain has run once.
      /// The first call writes the message list, the filter tables and, while wbStart is 37, the
      /// grid header. Later calls pass false, which writes nothing but still walks the chain so the
      /// grid-end check runs. sendrow_372 calls this before every row, so the header is emitted
      /// once, before the first row.
      /// </summary>
      protected void WB2Q0( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2("", context.GX_msglist.DisplayMode, "", "", false);
            context.WriteHtmlText( "<P>") ;
            /* Table start */
            wb_table1_3_2Q2( true) ;
         }
         else
         {
            wb_table1_3_2Q2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the paragraph opened around the button table, then moves on to the filter table.
      /// With wbgen false it only forwards the flag.
      /// </summary>
      protected void wb_table1_3_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
            wb_table2_10_2Q2( true) ;
         }
         else
         {
            wb_table2_10_2Q2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// End of the chain. Setting wbLoad here means that every later WB2Q0 call takes the silent
      /// path.
      /// </summary>
      protected void wb_table2_10_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render markers and per-request context flags, and adds the page meta items. It
      /// then records where to return to: the posted sCallerURL on a POST, otherwise the HTTP
      /// Referer. WE2Q2 redirects there when nUserReturn becomes 1. wbErr is cleared before
      /// STRUP2Q0 because validation in STRUP2Q0 may set it again.
      /// </summary>
      protected void START2Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Log geral", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         STRUP2Q0( ) ;
      }

      /// <summary>
      /// Start-then-dispatch sequence used by getresponse, which drives the page without the master
      /// page.
      /// </summary>
      protected void WS2Q2( )
      {
         START2Q2( ) ;
         EVT2Q2( ) ;
      }

      /// <summary>
      /// Parses the posted event name. The first character is the event type, and for type "E" a
      /// trailing "." marks a named event. For example, "EENTER." becomes type "E" and rest
      /// "ENTER.", and dropping the dot gives "ENTER". "E'VOLTAR'." gives "'VOLTAR'". Dispatch is
      /// skipped when a redirect is already pending, when the user has returned, or when STRUP2Q0
      /// flagged a validation error.
      /// </summary>
      protected void EVT2Q2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 )
            {
               if ( ( context.nUserReturn != 1 ) && ! wbErr )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Splits off the one-character type and keeps the rest of the name in sEvt.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only marks the event handled. The grid is reloaded afterwards by
                           // Refresh in WE2Q2 with the filter values just read.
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
                                 // Rfr0gs is set when any posted filter differs from the value
                                 // recorded in its GXH__ field at render time. For example, if the
                                 // page rendered entity code 0 and the user typed 42 before
                                 // pressing OK, the code differs, so the Enter user event is
                                 // skipped. The response then shows the grid for the new filters
                                 // instead.
                                 Rfr0gs = false;
                                 // Dates are parsed from the hidden field with the same format
                                 // code STRUP2Q0 uses for the visible date inputs, so the values
                                 // compare like for like.
                                 if ( DateTimeUtil.CToD( cgiGet( "GXH__DATLOGINI"), 2) != AV15DatLog )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( DateTimeUtil.CToD( cgiGet( "GXH__DATLOGFIM"), 2) != AV16DatLog )
                                 {
                                    Rfr0gs = true;
                                 }
                                 // String filters are compared after right-trimming both sides, so
                                 // trailing blanks never count as a change.
                                 if ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__HSTTIPENTIDADESELE")), StringUtil.RTrim( AV23HstTip)) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( NumberUtil.CToN( cgiGet( "GXH__HSTCODENTIDADE"), "", "") != Convert.ToDecimal( AV26HstCod ) )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__HSTCODUSUARIOSELE")), StringUtil.RTrim( AV18HstCod)) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__HSTTIPOCORRENCIASELE")), StringUtil.RTrim( AV17HstTip)) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: E112Q2 */
                                    E112Q2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E'VOLTAR' */
                              E122Q2 ();
                           }
                        }
                        else
                        {
                           // Names without a trailing dot lose their last four characters into
                           // sEvtType. No handler follows for them here.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        }
                     }
                     // Any non-empty posted event name is marked handled, whether or not one of
                     // the named branches matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Chooses the response. If the user has returned, it redirects to the caller URL, or writes
      /// a tiny page that closes the window when no caller is known. If a redirect is pending in
      /// wjLoc, from the start event or Voltar, it follows that redirect. Otherwise it refreshes
      /// the grid, which writes the whole form, and then repeats the return and redirect checks, in
      /// case the refresh code set them.
      /// </summary>
      protected void WE2Q2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc) ;
               // wjLoc is cleared after redirecting so the later checks and the grid query do not
               // see a stale target.
               context.wjLoc = "";
            }
            else
            {
               // Rfr0gs is set before the refresh so the grid load is treated as a refresh. This
               // is the same state EVT2Q2 produces when it detects changed filters.
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "";
                  }
               }
            }
         }
      }

      /// <summary>
      /// Fills the combo boxes once per object, guarded by nDonePA. The two filter combos and the
      /// two grid-column combos hold the same one-letter entity codes and three-letter occurrence
      /// codes. This ensures the grid shows the same descriptions as the filters. The "all" items
      /// are added later by the start event, so they come after these fixed items.
      /// </summary>
      protected void PA2Q2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock6_Name = "Textblock6";
            lblTextblock3_Name = "Textblock3";
            cmbavHsttipentidadesele.Name = "_HSTTIPENTIDADESELE";
            cmbavHsttipentidadesele.Height = 1;
            cmbavHsttipentidadesele.WebTags = "";
            cmbavHsttipentidadesele.addItem("A", "Autoridade", 0);
            cmbavHsttipentidadesele.addItem("V", "Avisos", 0);
            cmbavHsttipentidadesele.addItem("D", "Documento", 0);
            cmbavHsttipentidadesele.addItem("O", "Editora", 0);
            cmbavHsttipentidadesele.addItem("E", "Exemplar", 0);
            cmbavHsttipentidadesele.addItem("I", "Integração", 0);
            cmbavHsttipentidadesele.addItem("B", "Local publicação", 0);
            cmbavHsttipentidadesele.addItem("P", "Parâmetro", 0);
            cmbavHsttipentidadesele.addItem("C", "Pedido compra", 0);
            cmbavHsttipentidadesele.addItem("R", "Receita", 0);
            cmbavHsttipentidadesele.addItem("S", "Sistema", 0);
            cmbavHsttipentidadesele.addItem("L", "Solic.compra", 0);
            cmbavHsttipentidadesele.addItem("U", "Usuário", 0);
            lblTextblock7_Name = "Textblock7";
            lblTextblock5_Name = "Textblock5";
            lblTextblock4_Name = "Textblock4";
            cmbavHsttipocorrenciasele.Name = "_HSTTIPOCORRENCIASELE";
            cmbavHsttipocorrenciasele.Height = 1;
            cmbavHsttipocorrenciasele.WebTags = "";
            cmbavHsttipocorrenciasele.addItem("ACS", "Acesso", 0);
            cmbavHsttipocorrenciasele.addItem("UPD", "Atualização", 0);
            cmbavHsttipocorrenciasele.addItem("BXA", "Baixa", 0);
            cmbavHsttipocorrenciasele.addItem("CTR", "Controle", 0);
            cmbavHsttipocorrenciasele.addItem("DEL", "Eliminação", 0);
            cmbavHsttipocorrenciasele.addItem("EST", "Estorno", 0);
            cmbavHsttipocorrenciasele.addItem("INS", "Inserção", 0);
            cmbavHsttipocorrenciasele.addItem("OUT", "Outras receitas", 0);
            // Grid combos are named with the current row suffix. At this point the suffix is still
            // "0001", the initial index value.
            GXCCtl = "HSTTIPENTI_" + sGXsfl_37_idx;
            cmbHstTipEnti.Name = GXCCtl;
            cmbHstTipEnti.Height = 1;
            cmbHstTipEnti.WebTags = "";
            cmbHstTipEnti.addItem("A", "Autoridade", 0);
            cmbHstTipEnti.addItem("V", "Avisos", 0);
            cmbHstTipEnti.addItem("D", "Documento", 0);
            cmbHstTipEnti.addItem("O", "Editora", 0);
            cmbHstTipEnti.addItem("E", "Exemplar", 0);
            cmbHstTipEnti.addItem("I", "Integração", 0);
            cmbHstTipEnti.addItem("B", "Local publicação", 0);
            cmbHstTipEnti.addItem("P", "Parâmetro", 0);
            cmbHstTipEnti.addItem("C", "Pedido compra", 0);
            cmbHstTipEnti.addItem("R", "Receita", 0);
            cmbHstTipEnti.addItem("S", "Sistema", 0);
            cmbHstTipEnti.addItem("L", "Solic.compra", 0);
            cmbHstTipEnti.addItem("U", "Usuário", 0);
            GXCCtl = "HSTTIPOCOR_" + sGXsfl_37_idx;
            cmbHstTipOcor.Name = GXCCtl;
            cmbHstTipOcor.Height = 1;
            cmbHstTipOcor.WebTags = "";
            cmbHstTipOcor.addItem("ACS", "Acesso", 0);
            cmbHstTipOcor.addItem("UPD", "Atualização", 0);
            cmbHstTipOcor.addItem("BXA", "Baixa", 0);
            cmbHstTipOcor.addItem("CTR", "Controle", 0);
            cmbHstTipOcor.addItem("DEL", "Eliminação", 0);
            cmbHstTipOcor.addItem("EST", "Estorno", 0);
            cmbHstTipOcor.addItem("INS", "Inserção", 0);
            cmbHstTipOcor.addItem("OUT", "Outras receitas", 0);
            // Initial focus goes to the start date. STRUP2Q0 moves it to the last field that fails
            // validation.
            GX_FocusControl = edtavDatlogini_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes one grid row for the record currently held in the A fields and the description in
      /// AV14HdeDes. It first calls WB2Q0 so that the form and grid header are written before the
      /// first row. Row style depends on subGrid1_Backcolorstyle. For example, with class "Grid",
      /// style 0 gives every row class "GridOdd" and a transparent background.
      /// </summary>
      protected void sendrow_372( )
      {
         WB2Q0( ) ;
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            subGrid1_Backstyle = 1;
            if ( ( nGXsfl_37_idx % 2 ) == 0 )
            {
               subGrid1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         sClassString = subGrid1_Linesclass;
         // Only style 0 writes an inline transparent background on the row. The other styles rely
         // on the class.
         sStyleString = (subGrid1_Backcolorstyle == 0 ? "background:transparent;" : "");
         context.WriteHtmlText( "<tr"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         // Grid cells are passed as enabled 0 and runtime-enabled 0. gx_single_line_edit2
         // therefore writes no input, only a read-only span with the formatted value. This date is
         // shown with a 99/99/9999 picture.
         gx_single_line_edit2( edtHstDatOcor_Internalname, StringUtil.Format( A586HstDat, "99/99/9999"), 11, 10, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A586HstDat, "99/99/9999"), "", 0, edtHstDatOcor_Jsonclick, "", 37, 1, 1, "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         gx_single_line_edit2( edtHstHorOcor_Internalname, StringUtil.RTrim( A587HstHor), 19, 8, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A587HstHor, "XXXXXXXX")), "", 0, edtHstHorOcor_Jsonclick, "", 37, 1, 1, "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Combobox */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         // The combo's current value is set to the row's stored code before the call. Because the
         // combo is passed with enabled 0, gx_combobox_ctrl writes its Description in a span plus
         // a hidden field, not a select.
         cmbHstTipEnti.CurrentValue = A116HstTip;
         gx_combobox_ctrl( cmbHstTipEnti, cmbHstTipEnti_Internalname, A116HstTip, "char", 1, 0, 1, 2, StyleString, ClassString, "", 0, cmbHstTipEnti_Jsonclick, "", "", "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The entity code is sent as plain digits and displayed with the ZZZZZZ9 picture, which
         // allows up to 7 digits.
         gx_single_line_edit2( edtHstCodEnti_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A114HstCod), 7, 0, ",", "")), 9, 7, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A114HstCod), "ZZZZZZ9"), "", 0, edtHstCodEnti_Jsonclick, "", 37, 1, 1, "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The operator code uses the @! picture, the same upper-case picture as the operator
         // filter field.
         gx_single_line_edit2( edtHstCodUsua_Internalname, StringUtil.RTrim( A585HstCod), 14, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A585HstCod, "@!")), "", 0, edtHstCodUsua_Jsonclick, "", 37, 1, 1, "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Combobox */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         cmbHstTipOcor.CurrentValue = A257HstTip;
         gx_combobox_ctrl( cmbHstTipOcor, cmbHstTipOcor_Internalname, A257HstTip, "char", 1, 0, 1, 2, StyleString, ClassString, "", 0, cmbHstTipOcor_Jsonclick, "", "", "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         gx_single_line_edit2( edtHstCodEsta_Internalname, StringUtil.RTrim( A115HstCod), 14, 15, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A115HstCod, "XXXXXXXXXXXXXXX")), "", 0, edtHstCodEsta_Jsonclick, "", 37, 1, 1, "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         context.WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         // Focus and change handlers carry the row suffix, so client code can tell which row's
         // description cell is involved.
         TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_37_idx + "\" onFocus=\"gxonfocus2(this, 36,'',37)\"";
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = (subGrid1_Backstyle == 0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The description cell's enabled flag comes from edtavHdedesatualizacao_Enabled. STRUP2Q0
         // sets it to 0, so the text appears as a read-only span. Its size is 79 and its maximum
         // length 500.
         gx_single_line_edit2( edtavHdedesatualizacao_Internalname, StringUtil.RTrim( AV14HdeDes), 79, 500, 1, 0, edtavHdedesatualizacao_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV14HdeDes, "")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+""+";GXOnBlur(36);\"", 0, edtavHdedesatualizacao_Jsonclick, "", 37, 1, 1, "'HLP_TalviNor085.htm'");
         context.WriteHtmlTextNl( "</td>") ;
         context.WriteHtmlTextNl( "</tr>") ;
         // Advances the row index and rebuilds the zero-padded suffix: row 1 becomes "0001" and
         // row 12 becomes "0012". Every control name gets the new suffix, so the next row's inputs
         // have distinct names such as "HSTDATOCOR_0002".
         nGXsfl_37_idx = (short)(nGXsfl_37_idx+1);
         sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
         edtHstDatOcor_Internalname = "HSTDATOCOR_"+sGXsfl_37_idx;
         edtHstHorOcor_Internalname = "HSTHOROCOR_"+sGXsfl_37_idx;
         cmbHstTipEnti_Internalname = "HSTTIPENTI_"+sGXsfl_37_idx;
         edtHstCodEnti_Internalname = "HSTCODENTI_"+sGXsfl_37_idx;
         edtHstCodUsua_Internalname = "HSTCODUSUA_"+sGXsfl_37_idx;
         cmbHstTipOcor_Internalname = "HSTTIPOCOR_"+sGXsfl_37_idx;
         edtHstCodEsta_Internalname = "HSTCODESTA_"+sGXsfl_37_idx;
         edtavHdedesatualizacao_Internalname = "_HDEDESATUALIZACAO_"+sGXsfl_37_idx;
      }

      protected void Refresh( )
      {
         RF2Q2( ) ;
      }

      /// <summary>
      /// Reloads the grid. wbStart = 37 asks the table chain to write the grid header on the next
      /// WB2Q0 call, and the row index restarts at 1. The query runs only when no redirect is
      /// pending and the user has not returned. In that case nothing of the form is written.
      /// </summary>
      protected void RF2Q2( )
      {
         wbStart = 37;
         /* Execute user event: E132Q2 */
         E132Q2 ();
         nGXsfl_37_idx = 1;
         sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
         edtHstDatOcor_Internalname = "HSTDATOCOR_"+sGXsfl_37_idx;
         edtHstHorOcor_Internalname = "HSTHOROCOR_"+sGXsfl_37_idx;
         cmbHstTipEnti_Internalname = "HSTTIPENTI_"+sGXsfl_37_idx;
         edtHstCodEnti_Internalname = "HSTCODENTI_"+sGXsfl_37_idx;
         edtHstCodUsua_Internalname = "HSTCODUSUA_"+sGXsfl_37_idx;
         cmbHstTipOcor_Internalname = "HSTTIPOCOR_"+sGXsfl_37_idx;
         edtHstCodEsta_Internalname = "HSTCODESTA_"+sGXsfl_37_idx;
         edtavHdedesatualizacao_Internalname = "_HDEDESATUALIZACAO_"+sGXsfl_37_idx;
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H002Q2 */
            pr_default.execute(0, new Object[] {AV15DatLog, AV17HstTip, AV23HstTip, AV18HstCod, AV26HstCod, AV16DatLog});
            // Status 101 is what this loop treats as "no more rows". Each pass copies the
            // single-element buffers filled by readNext into the A fields, together with their
            // null flags. E142Q2 then builds the description and writes the row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A589HstNro = H002Q2_A589HstNro[0];
               A115HstCod = H002Q2_A115HstCod[0];
               n115HstCod = H002Q2_n115HstCod[0];
               A257HstTip = H002Q2_A257HstTip[0];
               n257HstTip = H002Q2_n257HstTip[0];
               A585HstCod = H002Q2_A585HstCod[0];
               n585HstCod = H002Q2_n585HstCod[0];
               A114HstCod = H002Q2_A114HstCod[0];
               n114HstCod = H002Q2_n114HstCod[0];
               A116HstTip = H002Q2_A116HstTip[0];
               n116HstTip = H002Q2_n116HstTip[0];
               A587HstHor = H002Q2_A587HstHor[0];
               n587HstHor = H002Q2_n587HstHor[0];
               A586HstDat = H002Q2_A586HstDat[0];
               n586HstDat = H002Q2_n586HstDat[0];
               /* Execute user event: E142Q2 */
               E142Q2 ();
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // wbEnd = 37 tells the chain to close the grid. With zero rows, this WB2Q0 call is the
            // first one, so it writes the full form, the header and the closing tags in a single
            // pass.
            wbEnd = 37;
            WB2Q0( ) ;
         }
      }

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
         return -1 ;
      }

      /// <summary>
      /// Prepares the request. It sets today's date, makes the grid description read-only and runs
      /// the start event, whose defaults hold on a GET. On a POST every filter is then overwritten
      /// by the posted value. An invalid value adds a message, moves focus to that field, sets
      /// wbErr so EVT2Q2 dispatches nothing, and resets the value. Focus goes to the last failing
      /// field, checked in this order: start date, end date, entity code.
      /// </summary>
      protected void STRUP2Q0( )
      {
         /* Before Start, stand alone formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0;
         edtavHdedesatualizacao_Enabled = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E152Q2 */
         E152Q2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Row count rendered by the previous response, taken from the hidden nRC_Grid1 field.
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // VCDate returning 0 marks text that is not a valid date for this format. The filter
            // is then set to DateTime.MinValue, and the page shows the faildate message naming the
            // field.
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatlogini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"Dat Log Ini"}), 1);
               GX_FocusControl = edtavDatlogini_Internalname;
               wbErr = true;
               AV15DatLog = DateTime.MinValue;
            }
            else
            {
               AV15DatLog = DateTimeUtil.CToD( cgiGet( edtavDatlogini_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatlogfim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"Dat Log Fim"}), 1);
               GX_FocusControl = edtavDatlogfim_Internalname;
               wbErr = true;
               AV16DatLog = DateTime.MinValue;
            }
            else
            {
               AV16DatLog = DateTimeUtil.CToD( cgiGet( edtavDatlogfim_Internalname), 2);
            }
            // The combo's name and current value are updated from the post, so the combo
            // re-renders with the user's choice selected.
            cmbavHsttipentidadesele.Name = cmbavHsttipentidadesele_Internalname;
            cmbavHsttipentidadesele.CurrentValue = cgiGet( cmbavHsttipentidadesele_Internalname);
            AV23HstTip = cgiGet( cmbavHsttipentidadesele_Internalname);
            // The entity code must lie between 0 and 9999999, the range of its 7-digit field. For
            // example, "123" is accepted as 123, while "-5" or "10000000" adds the badnum message
            // and resets the code to 0.
            if ( ( NumberUtil.CToN( cgiGet( edtavHstcodentidade_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavHstcodentidade_Internalname), "", "") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavHstcodentidade_Internalname;
               wbErr = true;
               AV26HstCod = 0;
            }
            else
            {
               AV26HstCod = (int)(NumberUtil.CToN( cgiGet( edtavHstcodentidade_Internalname), "", ""));
            }
            // The operator code is upper-cased on the server as well as by the field's onBlur
            // script. Values typed with scripts off still end up upper case.
            AV18HstCod = StringUtil.Upper( cgiGet( edtavHstcodusuariosele_Internalname));
            cmbavHsttipocorrenciasele.Name = cmbavHsttipocorrenciasele_Internalname;
            cmbavHsttipocorrenciasele.CurrentValue = cgiGet( cmbavHsttipocorrenciasele_Internalname);
            AV17HstTip = cgiGet( cmbavHsttipocorrenciasele_Internalname);
         }
         else
         {
            // On a GET the defaults set by the start event are kept.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event on its own. Afterwards it checks returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         /* Execute user event: E152Q2 */
         E152Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. pmip046 fills AV19UsuCod, and pgsp029 takes that code and the fixed key in
      /// GXt_char8 and fills AV22IndLib. Any value other than "S" sets wjLoc to quariren049.aspx,
      /// with an encoded message naming the operator as lacking rights to configure the system.
      /// WE2Q2 then redirects there, the grid query is skipped, and the posted Enter event is not
      /// dispatched. The filter defaults are set in both cases.
      /// </summary>
      protected void E152Q2( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV19UsuCod) ;
         GXt_char8 = "DIR0001";
         new pgsp029(context ).execute( ref  AV19UsuCod, ref  GXt_char8, ref  AV22IndLib) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV22IndLib), "S") != 0 )
         {
            Gx_msg = "Operador " + StringUtil.Trim( AV19UsuCod) + " sem direitos para configurar o sistema";
            // The message travels in the query string, URL-encoded after right-trimming.
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // Both dates default to today, so the first GET covers a single day.
         AV15DatLog = Gx_date;
         AV16DatLog = Gx_date;
         cmbavHsttipocorrenciasele.addItem("ALL", "Todos", 0);
         AV17HstTip = "ALL";
         cmbavHsttipentidadesele.addItem("T", "Todos", 0);
         AV23HstTip = "T";
      }

      /// <summary>
      /// Row load event. It reads, through cursor 1, the detail rows for the current record number
      /// A589HstNro. It counts all of them but appends only the first 9 to AV14HdeDes, each
      /// preceded by a space. For example, 12 detail rows give a count of 12 and a text of 9 parts
      /// that starts with a space. It then writes the grid row.
      /// </summary>
      private void E142Q2( )
      {
         /* Load Routine */
         AV24QtdDet = 0;
         AV14HdeDes = "";
         /* Using cursor H002Q3 */
         pr_default.execute(1, new Object[] {A589HstNro});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A117HdeDes = H002Q3_A117HdeDes[0];
            n117HdeDes = H002Q3_n117HdeDes[0];
            AV24QtdDet = (short)(AV24QtdDet+1);
            if ( AV24QtdDet <= 9 )
            {
               AV14HdeDes = AV14HdeDes + " " + A117HdeDes;
            }
            pr_default.readNext(1);
         }
         // Cursor 1 is closed before sendrow_372 writes the row, so it can be reopened for the
         // next record.
         pr_default.close(1);
         sendrow_372( ) ;
      }

      protected void E162Q2( )
      {
         AV7TemErro = "N";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
         {
            if ( (DateTime.MinValue==AV16DatLog) || (AV16DatLog < AV15DatLog) )
            {
               AV7TemErro = "S";
               Gx_msg = "Período incorreto";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
         {
            if ( AV15DatLog >= DateTimeUtil.AddMth( Gx_date, -6) )
            {
               AV7TemErro = "S";
               Gx_msg = "Data final deve ser inferior a data de hoje menos 6 meses";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV18HstCod), "") != 0 )
            {
               AV7TemErro = "S";
               Gx_msg = "Código do operador deve estar em branco";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17HstTip), "ALL") != 0 )
            {
               AV7TemErro = "S";
               Gx_msg = "O tipo de atualização deve ser igual a Todos";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
         {
            Gx_msg = "Esta operação apagará os históricos do período " + DateTimeUtil.DToC( AV15DatLog, 2, "/") + " a " + DateTimeUtil.DToC( AV16DatLog, 2, "/");
            GX_msglist.addItem(Gx_msg);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
         {
            new pgsp055(context ).execute( ref  AV19UsuCod, ref  AV15DatLog, ref  AV16DatLog) ;
            GX_msglist.addItem("Processamento executado com sucesso");
            context.wjLoc = formatLink("talvinor085.aspx") ;
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E172Q2( )
      {
      }

      /// <summary>
      /// Voltar sets a pending redirect to talvinor001.aspx with a fixed query value. WE2Q2 follows
      /// it and skips the grid.
      /// </summary>
      protected void E122Q2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("MANS"));
      }

      /// <summary>
      /// Runs the Enter user event directly, then checks returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E112Q2 */
         E112Q2 ();
         if (returnInSub) return;
      }

      protected void E112Q2( )
      {
      }

      protected void E132Q2( )
      {
      }

      /// <summary>
      /// Outer filter table. It writes the "Período" label, then hands off to the date table. Each
      /// table writer calls its matching "e" method, which writes the next row and calls the next
      /// writer. The grid header and footer are handled at the end of that chain. With wbgen false
      /// nothing is written, but the chain is still walked so that the grid checks run.
      /// </summary>
      protected void wb_table2_10_2Q2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            // An id attribute is written only when an internal name is set. initialize_properties
            // gives this table "TBL10".
            if ( StringUtil.StrCmp(tbltbl10_Internalname, "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            context.WriteHtmlText( ((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Período", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            wb_table3_12_2Q2( true) ;
         }
         else
         {
            wb_table3_12_2Q2( false) ;
         }
      }

      /// <summary>
      /// After the date table, it closes that cell and row and writes the "Tipo" row with the
      /// entity filters.
      /// </summary>
      protected void wb_table3_12_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Tipo", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            wb_table4_18_2Q2( true) ;
         }
         else
         {
            wb_table4_18_2Q2( false) ;
         }
      }

      /// <summary>
      /// After the entity table, it writes the "Operador" row with the operator and occurrence
      /// filters.
      /// </summary>
      protected void wb_table4_18_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>&nbsp;") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Operador", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            wb_table5_24_2Q2( true) ;
         }
         else
         {
            wb_table5_24_2Q2( false) ;
         }
      }

      /// <summary>
      /// Writes the cell that holds the grid. This runs on every WB2Q0 call, but the header is
      /// written only while wbStart is 37 and the footer only while wbEnd is 37. Each marker is
      /// reset as soon as it is used, so the header and footer each appear once per refresh.
      /// </summary>
      protected void wb_table5_24_2Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlTextNl( "<TD></TD>") ;
            context.WriteHtmlText( "<TD>") ;
         }
         if ( wbStart == 37 )
         {
            // wbStart is set to -1 so later row calls do not repeat the header.
            wbStart = -1;
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               subGrid1_Backstyle = 1;
               if ( ( nGXsfl_37_idx % 2 ) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // The grid table uses class "Grid" and rules="all", with cell padding 1 and no cell
            // spacing.
            context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            context.WriteHtmlText( " class=\""+"Grid"+"\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            context.WriteHtmlText( " rules=\""+"all"+"\"") ;
            context.WriteHtmlTextNl( ((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Header class follows the row style: style 0 gives "<class>Title" with a transparent
            // background, style 1 gives "<class>UniformTitle", and other styles give
            // "<class>Title". The title background flag is set to 1 for every style except 0.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Titlebackstyle = 0;
               if ( StringUtil.Len(subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title";
               }
            }
            else
            {
               subGrid1_Titlebackstyle = 1;
               if ( subGrid1_Backcolorstyle == 1 )
               {
                  subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
                  if ( StringUtil.Len(subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len(subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
            }
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            // Header captions in column order: date, time, entity type, entity code (right-aligned
            // like its cells), operator, action, station, description.
            context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Data") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Hora") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Entidade") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Operador") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Ação") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Estação") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( "Descrição") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         if ( wbEnd == 37 )
         {
            wbEnd = 0;
            // The index points one past the last row written, so 5 rows leave it at 6 and give
            // nRC_Grid1 = 5. That count is posted back in the hidden field.
            nRC_Grid1 = (short)(nGXsfl_37_idx-1);
            // Closes the grid, then the last cell and row of the outer filter table, which hosts
            // the grid.
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_2Q2e( true) ;
         }
         else
         {
            wb_table2_10_2Q2e( false) ;
         }
      }

      /// <summary>
      /// Operator and action table. It holds the operator code input, 6 characters with
      /// upper-casing on blur, the "Ação" label and the occurrence-type combo, enabled so that it
      /// renders as a select.
      /// </summary>
      protected void wb_table5_24_2Q2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(tbltbl24_Internalname, "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl24_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            context.WriteHtmlText( ((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            // The focus handler's arguments tie this input to its form position and grid 37 on the
            // client side.
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_37_idx + "\" onFocus=\"gxonfocus2(this, 25,'',37)\"";
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavHstcodusuariosele_Internalname, StringUtil.RTrim( AV18HstCod), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV18HstCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+"this.value=this.value.toUpperCase();"+";GXOnBlur(25);\"", 0, edtavHstcodusuariosele_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Ação", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_37_idx + "\" onFocus=\"gxonfocus2(this, 27,'',37)\"";
            cmbavHsttipocorrenciasele.CurrentValue = AV17HstTip;
            gx_combobox_ctrl( cmbavHsttipocorrenciasele, cmbavHsttipocorrenciasele_Internalname, AV17HstTip, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavHsttipocorrenciasele_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+""+";GXOnBlur(27);\"", "'HLP_TalviNor085.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_24_2Q2e( true) ;
         }
         else
         {
            wb_table5_24_2Q2e( false) ;
         }
      }

      /// <summary>
      /// Entity table. It holds the entity-type combo, the "Código" label and the entity code
      /// input, whose onBlur runs valid_integer. This is the client-side counterpart of the
      /// 0..9999999 check in STRUP2Q0.
      /// </summary>
      protected void wb_table4_18_2Q2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(tbltbl18_Internalname, "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl18_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            context.WriteHtmlText( ((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_37_idx + "\" onFocus=\"gxonfocus2(this, 19,'',37)\"";
            cmbavHsttipentidadesele.CurrentValue = AV23HstTip;
            gx_combobox_ctrl( cmbavHsttipentidadesele, cmbavHsttipentidadesele_Internalname, AV23HstTip, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavHsttipentidadesele_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+""+";GXOnBlur(19);\"", "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Código", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_37_idx + "\" onFocus=\"gxonfocus2(this, 21,'',37)\"";
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavHstcodentidade_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26HstCod), 7, 0, ",", "")), 7, 7, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV26HstCod), "ZZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(21);\"", 0, edtavHstcodentidade_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor085.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_18_2Q2e( true) ;
         }
         else
         {
            wb_table4_18_2Q2e( false) ;
         }
      }

      /// <summary>
      /// Date table. It writes the start and end date inputs, each wrapped with a calendar button
      /// and a Calendar.setup call. The setup uses day/month/year format, matching the 99/99/9999
      /// value shown in the input.
      /// </summary>
      protected void wb_table3_12_2Q2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(tbltbl12_Internalname, "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl12_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            context.WriteHtmlText( ((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_37_idx + "\" onFocus=\"gxonfocus2(this, 13,'',37)\"";
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            /* ---------- Using Data Picker ---------- */
            context.WriteHtmlText( "<table id=\""+edtavDatlogini_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>");
            gx_single_line_edit2( edtavDatlogini_Internalname, StringUtil.Format( AV15DatLog, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV15DatLog, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);"+";GXOnBlur(13);\"", 0, edtavDatlogini_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</td><td>");
            context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavDatlogini_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" "+"title=\""+"Date selector"+"\""+" onmouseover=\""+"this.style.background='red';"+"\""+" onmouseout=\""+"this.style.background=''"+"\""+"/>");
            context.WriteHtmlTextNl( "</td></tr></table>");
            // gxCalCtrlInc makes the calendar script files load once per page. The start date
            // includes them, and the end date finds the flag already set and skips them.
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
            }
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            // The onSelect handler is named after the input. The function declaration follows in
            // the same script block, and JavaScript hoists function declarations, so the name
            // already exists when setup runs.
            context.WriteHtmlTextNl( "Calendar.setup( {inputField:\""+edtavDatlogini_Internalname+"\",showsTime: false ,weekNumbers: true ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\",button:\""+edtavDatlogini_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatlogini_Internalname+",align:\"Bl\",singleClick:true});") ;
            context.WriteHtmlText( "function dateChanged_"+edtavDatlogini_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
            // On a click, the chosen date is written into the input in the same day/month/year
            // format and the calendar closes.
            context.WriteHtmlText( " document.getElementById(\""+edtavDatlogini_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
            context.WriteHtmlText( "}}") ;
            context.WriteHtmlTextNl( "</script>") ;
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_37_idx + "\" onFocus=\"gxonfocus2(this, 15,'',37)\"";
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            /* ---------- Using Data Picker ---------- */
            context.WriteHtmlText( "<table id=\""+edtavDatlogfim_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>");
            gx_single_line_edit2( edtavDatlogfim_Internalname, StringUtil.Format( AV16DatLog, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV16DatLog, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);"+";GXOnBlur(15);\"", 0, edtavDatlogfim_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</td><td>");
            context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavDatlogfim_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" "+"title=\""+"Date selector"+"\""+" onmouseover=\""+"this.style.background='red';"+"\""+" onmouseout=\""+"this.style.background=''"+"\""+"/>");
            context.WriteHtmlTextNl( "</td></tr></table>");
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
            }
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            context.WriteHtmlTextNl( "Calendar.setup( {inputField:\""+edtavDatlogfim_Internalname+"\",showsTime: false ,weekNumbers: true ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\",button:\""+edtavDatlogfim_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatlogfim_Internalname+",align:\"Bl\",singleClick:true});") ;
            context.WriteHtmlText( "function dateChanged_"+edtavDatlogfim_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
            context.WriteHtmlText( " document.getElementById(\""+edtavDatlogfim_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
            context.WriteHtmlText( "}}") ;
            context.WriteHtmlTextNl( "</script>") ;
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_12_2Q2e( true) ;
         }
         else
         {
            wb_table3_12_2Q2e( false) ;
         }
      }

      /// <summary>
      /// Button bar. OK and Voltar are submit buttons whose event names "EENTER." and "E'VOLTAR'."
      /// are what EVT2Q2 parses. Ajuda is a plain button wired to the help script. The page title
      /// label follows. Each button's script first records grid 37 and the current row index
      /// through GX_setgridevent.
      /// </summary>
      protected void wb_table1_3_2Q2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(tbltbl3_Internalname, "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            context.WriteHtmlText( ((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',37)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER."+"", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(37), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)+");", "", "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',37)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP."+"", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(37), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)+");", "", "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',37)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The quotes are backslash-escaped because the event name ends up inside the
            // single-quoted GX_setevent argument. The client then posts E'VOLTAR'., which matches
            // the Voltar branch.
            gx_button_ctrl2( 1, bttButton5_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'"+"VOLTAR"+"\\'."+"", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(37), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)+");", "", "'HLP_TalviNor085.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextTable" ;
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Log geral", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor085.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_2Q2e( true) ;
         }
         else
         {
            wb_table1_3_2Q2e( false) ;
         }
      }

      /// <summary>
      /// Used when another object drives this page: it prepares the combos and state, as webExecute
      /// would.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page for a caller without the master page. The context message list is swapped
      /// for a local one during the run, so messages raised here do not mix with the caller's, and
      /// the caller's list is restored afterwards. nGotPars = 1 marks the parameters as already
      /// supplied. The markup goes to the shared response, and the return value is an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA2Q2( ) ;
         WS2Q2( ) ;
         WE2Q2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links the theme stylesheet, then every script source registered on the form, in collection
      /// order starting at 1.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the page scripts. The bad-number message and the focus call are emitted inline.
      /// GXPARAMETERS and the focus call are skipped once the user has returned, because the page
      /// is then being closed or redirected.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         context.WriteHtmlTextNl( "</script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxvdate.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "std_messages.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "talvinor085.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes one hidden input. Every hidden field starts on its own output line.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines(1);
         context.WriteHtmlText( "<input type=\"hidden\""+" name=\""+sCtrlName+"\" value=\"") ;
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes pending messages, or nothing when the list is empty. Display mode 2 separates
      /// messages with line breaks, and other modes use a menu of list items. WB2Q0 passes
      /// bUseClasses false, so there are no error or warning spans. All items are removed after
      /// writing, so each message is shown once.
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
                                 int nDisplayMode ,
                                 String sStyleString ,
                                 String sClassString ,
                                 bool bUseClasses )
      {
         if ( context.GX_msglist.ItemCount > 0 )
         {
            context.WriteHtmlText( "<span"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            if ( nDisplayMode == 2 )
            {
               for ( int idx = 1; idx <= context.GX_msglist.ItemCount; idx++ )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(idx) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">");
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">");
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(idx));
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>");
                  }
                  context.WriteHtmlText( "<br/>");
               }
            }
            else
            {
               context.WriteHtmlText( "<menu>");
               for ( int idx = 1; idx <= context.GX_msglist.ItemCount; idx++ )
               {
                  context.WriteHtmlText( "<li>");
                  if ( bUseClasses && ( context.GX_msglist.getItemType(idx) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">");
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">");
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(idx));
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>");
                  }
                  context.WriteHtmlText( "</li>");
               }
               context.WriteHtmlText( "</menu>");
            }
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>");
         }
      }

      private void gx_single_line_edit( String sCtrlName ,
                                        String sValue ,
                                        int nSize ,
                                        int nLength ,
                                        int nVisible ,
                                        int nEnabled ,
                                        int nRTEnabled ,
                                        short nIsPassword ,
                                        short nFormat ,
                                        String sLinkURL ,
                                        String sLinkTarget ,
                                        String sStyleString ,
                                        String sClassString ,
                                        String sROClassString ,
                                        String sFormatedValue ,
                                        String sTags ,
                                        int nJScriptCode ,
                                        String sUserOnClickCode ,
                                        String sEventName ,
                                        int nParentId ,
                                        short bHasTheme ,
                                        short nAutoComplete ,
                                        String sCallerPgm )
      {
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
      }

      /// <summary>
      /// Writes a text field. An enabled field, or one enabled at runtime, becomes an input if
      /// visible, otherwise a hidden field with a placeholder. A disabled field becomes a read-only
      /// span showing sFormatedValue, preceded by a hidden field only when runtime-enabled. Grid
      /// cells pass enabled 0 and runtime-enabled 0, so they get only the span.
      /// </summary>
      private void gx_single_line_edit2( String sCtrlName ,
                                         String sValue ,
                                         int nSize ,
                                         int nLength ,
                                         int nVisible ,
                                         int nRTVisible ,
                                         int nEnabled ,
                                         int nRTEnabled ,
                                         short nIsPassword ,
                                         short nFormat ,
                                         String sLinkURL ,
                                         String sLinkTarget ,
                                         String sStyleString ,
                                         String sClassString ,
                                         String sROClassString ,
                                         String sFormatedValue ,
                                         String sTags ,
                                         int nJScriptCode ,
                                         String sUserOnClickCode ,
                                         String sEventName ,
                                         int nParentId ,
                                         short bHasTheme ,
                                         short nAutoComplete ,
                                         String sCallerPgm )
      {
         String sJScriptCode = "";
         String sTmpStyleString = sStyleString ;
         // The input is hidden only when it is invisible, or when it is disabled and
         // runtime-enabled is exactly 1. A grid cell, visible with both flags 0, keeps no
         // display:none.
         sStyleString = sStyleString + (((nVisible!=0)&&((nEnabled!=0)||(nRTEnabled!=1))) ? "" : ";display:none;") ;
         if ( ( nRTEnabled != 0 ) ||  ( nEnabled != 0 ) )
         {
            if ( nVisible != 0 || nRTVisible != 0 )
            {
               context.WriteHtmlText( "<input type="+(nIsPassword==0 ? "\"text\"" : "\"password\"")+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\""+" value=\"");
               context.SendWebValue( sValue) ;
               context.WriteHtmlText( "\""+((nAutoComplete==0) ? " autocomplete=off" : "" )+" size=\""+StringUtil.FormatLong( nSize)+"\""+" maxlength=\""+StringUtil.FormatLong( nLength)+"\""+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+sTags+">");
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue);
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled != 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( nVisible != 0 || nRTVisible != 0 )
            {
               // Read-only class selection: with themes on and a parent grid, the given read-only
               // class gets a "Readonly" prefix unless it already starts with one. For example, a
               // grid cell passing "Attribute" gets "ReadonlyAttribute".
               if ( bHasTheme == 0 )
               {
                  sROClassString = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                  {
                     sROClassString = "Readonly"+sClassString;
                  }
                  else
                  {
                     sROClassString = sClassString;
                  }
               }
               else if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
               {
                  sROClassString = "Readonly"+sROClassString;
               }
               // Format 2 writes the value with no span or anchor. The other formats wrap it in a
               // span and an optional anchor, whose script comes from nJScriptCode.
               if ( nFormat != 2 )
               {
                  sTmpStyleString = sTmpStyleString + (nVisible==0 ? ";display:none;" : "") ;
                  context.WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\""+((StringUtil.Len(sROClassString)>0) ? " class=\""+sROClassString+"\"" : "")+((StringUtil.Len(sTmpStyleString)>0) ? " style=\""+sTmpStyleString+"\" " : "")+">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sJScriptCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sJScriptCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sJScriptCode = "GX_help('./'," + StringUtil.Lower(sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else
                  {
                     sJScriptCode = "";
                  }
                  gx_start_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Password fields show as many asterisks as the field size instead of the value.
               // Format 0 sends the value through SendWebValue, format 3 through
               // SendWebValueSpace, and other formats write it raw.
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     context.SendWebValue( sFormatedValue) ;
                  }
                  else if ( nFormat == 3 )
                  {
                     context.SendWebValueSpace( sFormatedValue) ;
                  }
                  else
                  {
                     context.WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL) ;
                  context.WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
            }
         }
      }

      /// <summary>
      /// Opens an anchor only for a non-blank URL. A target attribute is added only when a target
      /// window is given.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "<a href=\"") ;
            context.WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
            context.WriteHtmlText( "\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               context.WriteHtmlText( " target=\"") ;
               context.WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
               context.WriteHtmlText( "\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Closes the anchor under the same non-blank URL test as gx_link_start, so the tags always
      /// pair up.
      /// </summary>
      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      private void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
                                      String sCtrlName ,
                                      String sValue ,
                                      String sType ,
                                      int nVisible ,
                                      int nEnabled ,
                                      int nRows ,
                                      short nFormat ,
                                      String sStyleString ,
                                      String sClassString ,
                                      String sFormatedValue ,
                                      int nJScriptCode ,
                                      String sUserOnClickCode ,
                                      String sEventName ,
                                      String sTags ,
                                      String sCallerPgm )
      {
         int idx ;
         String sJScriptCode ;
         String sROClassString ;
         idx = 1;
         sStyleString += (nVisible!=0 ? "" : ";display:none;");
         String sTmpStyleString = sStyleString ;
         sStyleString += ((nVisible!=0) && (nEnabled==0) ? ";display:none;" : "");
         if ( nJScriptCode == 1 )
         {
            sJScriptCode = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sJScriptCode = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sJScriptCode = "GX_help('./'," + StringUtil.Lower(sCallerPgm) + ");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
         }
         else
         {
            sJScriptCode = "";
         }
         context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\""+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+sTags);
         gx_on_js_event("gxoch0",sJScriptCode, sUserOnClickCode);
         context.WriteHtmlTextNl( ">") ;
         while ( idx <= cmbCObjCtrl.ItemCount )
         {
            if ( StringUtil.StrCmp(sType, "int") == 0 )
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(idx))+"\"");
            }
            else
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(idx))+"\"");
            }
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(idx)), StringUtil.LTrim( sValue)) == 0 )
            {
               context.WriteHtmlText( " selected ");
            }
            context.WriteHtmlText( ">");
            if ( nFormat == 0 )
            {
               context.SendWebValue( cmbCObjCtrl.getItemText(idx)) ;
            }
            else if ( nFormat == 3 )
            {
               context.SendWebValueSpace( cmbCObjCtrl.getItemText(idx)) ;
            }
            else
            {
               context.WriteHtmlText( cmbCObjCtrl.getItemText(idx)) ;
            }
            skipLines(1);
            idx = (int)(idx+1);
         }
         context.WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sROClassString = "Readonly"+sClassString;
            }
            else
            {
               sROClassString = sClassString;
            }
            context.WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\""+((StringUtil.Len(sROClassString)>0) ? " class=\""+sROClassString+"\"" : "")+((StringUtil.Len(sTmpStyleString)>0) ? " style=\""+sTmpStyleString+"\" " : "")+">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a combo. When enabled (1) it is a select whose options are the item values. The
      /// option whose value equals sValue, ignoring leading blanks, is marked selected. Otherwise
      /// it is a read-only span showing the combo's Description, followed by a hidden field with
      /// the value, so the value is still posted. Grid columns use the read-only form, and the
      /// filter combos use the select.
      /// </summary>
      private void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
                                     String sCtrlName ,
                                     String sValue ,
                                     String sType ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nRows ,
                                     short nFormat ,
                                     String sStyleString ,
                                     String sClassString ,
                                     String sFormatedValue ,
                                     int nJScriptCode ,
                                     String sUserOnClickCode ,
                                     String sEventName ,
                                     String sTags ,
                                     String sCallerPgm )
      {
         int idx ;
         String sJScriptCode ;
         idx = 1;
         sStyleString += (nVisible!=0 ? "" : ";display:none;");
         String sROClassString ;
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sJScriptCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJScriptCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJScriptCode = "GX_help('./'," + StringUtil.Lower(sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sJScriptCode = "";
            }
            context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\""+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+sTags);
            gx_on_js_event("gxoch0",sJScriptCode, sUserOnClickCode);
            context.WriteHtmlTextNl( ">") ;
            while ( idx <= cmbCObjCtrl.ItemCount )
            {
               if ( StringUtil.StrCmp(sType, "int") == 0 )
               {
                  // For "int" combos the value is trimmed on both sides. For other types only
                  // trailing blanks are removed.
                  context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(idx))+"\"");
               }
               else
               {
                  context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(idx))+"\"");
               }
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(idx)), StringUtil.LTrim( sValue)) == 0 )
               {
                  context.WriteHtmlText( " selected ");
               }
               context.WriteHtmlText( ">");
               if ( nFormat == 0 )
               {
                  context.SendWebValue( cmbCObjCtrl.getItemText(idx)) ;
               }
               else if ( nFormat == 3 )
               {
                  context.SendWebValueSpace( cmbCObjCtrl.getItemText(idx)) ;
               }
               else
               {
                  context.WriteHtmlText( cmbCObjCtrl.getItemText(idx)) ;
               }
               skipLines(1);
               idx = (int)(idx+1);
            }
            context.WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sROClassString = "Readonly"+sClassString;
            }
            else
            {
               sROClassString = sClassString;
            }
            context.WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\""+((StringUtil.Len(sROClassString)>0) ? " class=\""+sROClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// Builds an inline event attribute. With both user code and framework code the result is:
      /// if( user ) {framework} else return false. With only user code: if( !(user)) return false.
      /// With only framework code, that code alone is written. With neither, no attribute is
      /// written.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Writes a caption in a span. This page passes its style string in sTags, which becomes the
      /// span's style. Anchor logic matches the text field. With no script codes and an empty URL,
      /// gx_start_js_anchor writes no anchor, so the labels here are plain spans.
      /// </summary>
      private void gx_label_ctrl( String sInternalName ,
                                  int nVisible ,
                                  int nEnabled ,
                                  short nFormat ,
                                  String sCaption ,
                                  String sLinkURL ,
                                  String sLinkTarget ,
                                  int nJScriptCode ,
                                  String sUserOnClickCode ,
                                  String sEventName ,
                                  String sTags ,
                                  String sClassString ,
                                  String sCallerPgm )
      {
         String sJScriptCode ;
         String sTmpStyleString = (nVisible!=0 ? "" : ";display:none;")+sTags;
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\""+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sTmpStyleString)>0) ? " style=\""+sTmpStyleString+"\" " : "")+">") ;
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sJScriptCode = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sJScriptCode = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sJScriptCode = "GX_help('./'," + StringUtil.Lower(sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 5 )
            {
               sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sJScriptCode = "";
            }
            gx_start_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sJScriptCode = "";
         }
         if ( nFormat == 0 )
         {
            context.SendWebValue( sCaption) ;
         }
         else if ( nFormat == 3 )
         {
            context.SendWebValueSpace( sCaption) ;
         }
         else
         {
            context.WriteHtmlText( sCaption) ;
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor(sJScriptCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the opening anchor. Both codes give a javascript: URL that runs the framework code
      /// when the user code returns true. One code alone gives a javascript: URL with that code.
      /// With neither code, a plain link is opened only if sLinkURL is set.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
         }
         else
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
         }
      }

      /// <summary>
      /// Closes whatever gx_start_js_anchor opened, using the same tests: either script code
      /// present means an anchor is closed, otherwise the plain link rules apply.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ||  StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      private void gx_button_ctrl( int nReset ,
                                   String sCtrlName ,
                                   String sCaption ,
                                   String sAccesskey ,
                                   String sStyleString ,
                                   String sClassString ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nJScriptCode ,
                                   String sUserOnClickCode ,
                                   String sEventName ,
                                   String sTags ,
                                   String sJsCode ,
                                   String sJsDynCode ,
                                   String sCallerPgm )
      {
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
      }

      /// <summary>
      /// Writes a button input. nReset 1 gives SUBMIT, 0 gives RESET and any other value gives
      /// BUTTON. An access key marked in the caption is extracted, and the tooltip is tried when
      /// the caption has none. A found key replaces sAccesskey. gxevent carries the event name for
      /// the client.
      /// </summary>
      private void gx_button_ctrl2( int nReset ,
                                    String sCtrlName ,
                                    String sCaption ,
                                    String sTooltipText ,
                                    String sAccesskey ,
                                    String sStyleString ,
                                    String sClassString ,
                                    int nVisible ,
                                    int nEnabled ,
                                    int nJScriptCode ,
                                    String sUserOnClickCode ,
                                    String sEventName ,
                                    String sTags ,
                                    String sJsCode ,
                                    String sJsDynCode ,
                                    String sCallerPgm )
      {
         sStyleString += (nVisible!=0 ? "" : ";display:none;");
         context.WriteHtmlText( "<input type="+( (nReset==1) ? "SUBMIT" : ((nReset==0) ? "RESET" : "BUTTON") ));
         String sJScriptCode ;
         String sAccessKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKey), "") == 0 )
         {
            sAccessKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKey), "") != 0 )
         {
            sAccesskey = sAccessKey;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\""+" value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         if ( nEnabled == 0 )
         {
            // For a disabled button: && binds tighter than ||, so browser type 1 always gets
            // DISABLED, type 2 only when its version string compares at or above "5.0", and every
            // other browser gets onclick="return false;" instead.
            if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") >= 0 ) )
            {
               context.WriteHtmlText( " DISABLED") ;
            }
            else
            {
               context.WriteHtmlText( " onclick=\"return false;\"") ;
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sJScriptCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJScriptCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJScriptCode = "GX_help('./'," + StringUtil.Lower(sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               // Code 5 only records the event, without gxSubmit, because these buttons are submit
               // inputs and post the form themselves. Help (code 3) returns false so the click
               // does not submit.
               sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else
            {
               sJScriptCode = "";
            }
            // Caller-supplied script runs first. For this page that is the GX_setgridevent call,
            // which happens before the event is recorded.
            sJScriptCode = sJsCode + sJScriptCode;
            gx_on_js_event("onclick",sJScriptCode, sUserOnClickCode);
         }
         context.WriteHtmlText( " "+sTags+">");
      }

      /// <summary>
      /// Sets the control names used as HTML ids and posted field names. STRUP2Q0 reads the posted
      /// values by these same names, so changing a name here alone breaks reading it back. Grid row
      /// controls get their names from the row suffix instead.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton5_Internalname = "BUTTON5";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tbltbl3_Internalname = "TBL3";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavDatlogini_Internalname = "_DATLOGINI";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavDatlogfim_Internalname = "_DATLOGFIM";
         tbltbl12_Internalname = "TBL12";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavHsttipentidadesele_Internalname = "_HSTTIPENTIDADESELE";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavHstcodentidade_Internalname = "_HSTCODENTIDADE";
         tbltbl18_Internalname = "TBL18";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavHstcodusuariosele_Internalname = "_HSTCODUSUARIOSELE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cmbavHsttipocorrenciasele_Internalname = "_HSTTIPOCORRENCIASELE";
         tbltbl24_Internalname = "TBL24";
         tbltbl10_Internalname = "TBL10";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
         edtavDatlogfim_Jsonclick = "";
         edtavDatlogini_Jsonclick = "";
         edtavHstcodentidade_Jsonclick = "";
         cmbavHsttipentidadesele_Jsonclick = "";
         cmbavHsttipocorrenciasele_Jsonclick = "";
         edtavHstcodusuariosele_Jsonclick = "";
         subGrid1_Titlebackstyle = 1;
         edtavHdedesatualizacao_Jsonclick = "";
         edtavHdedesatualizacao_Enabled = 0;
         edtHstCodEsta_Jsonclick = "";
         cmbHstTipOcor_Jsonclick = "";
         edtHstCodUsua_Jsonclick = "";
         edtHstCodEnti_Jsonclick = "";
         cmbHstTipEnti_Jsonclick = "";
         edtHstHorOcor_Jsonclick = "";
         edtHstDatOcor_Jsonclick = "";
         // Grid defaults: class "Grid" with back-color style 0, which gives rows class "GridOdd"
         // and transparent backgrounds.
         subGrid1_Backstyle = 1;
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Log geral";
      }

      /// <summary>
      /// Flushes buffered output, then closes cursors. Connections are closed only by the
      /// standalone instance that created its own context.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to its empty value before a request. It also creates the result buffers
      /// and the data provider.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         wbTemp = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         FormProcess = "";
         AV15DatLog = DateTime.MinValue;
         AV16DatLog = DateTime.MinValue;
         AV23HstTip = "";
         AV26HstCod = 0;
         AV18HstCod = "";
         AV17HstTip = "";
         nRC_Grid1 = 0;
         Gx_date = DateTime.MinValue;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock6_Name = "";
         lblTextblock3_Name = "";
         lblTextblock7_Name = "";
         lblTextblock5_Name = "";
         lblTextblock4_Name = "";
         GXCCtl = "";
         GX_FocusControl = "";
         edtavDatlogini_Internalname = "";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0;
         subGrid1_Allbackcolor = 0;
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         edtHstDatOcor_Internalname = "";
         A586HstDat = DateTime.MinValue;
         edtHstDatOcor_Jsonclick = "";
         gxCalCtrlInc = 0;
         edtHstHorOcor_Internalname = "";
         A587HstHor = "";
         edtHstHorOcor_Jsonclick = "";
         A116HstTip = "";
         cmbHstTipEnti_Internalname = "";
         cmbHstTipEnti_Jsonclick = "";
         edtHstCodEnti_Internalname = "";
         A114HstCod = 0;
         edtHstCodEnti_Jsonclick = "";
         edtHstCodUsua_Internalname = "";
         A585HstCod = "";
         edtHstCodUsua_Jsonclick = "";
         A257HstTip = "";
         cmbHstTipOcor_Internalname = "";
         cmbHstTipOcor_Jsonclick = "";
         edtHstCodEsta_Internalname = "";
         A115HstCod = "";
         edtHstCodEsta_Jsonclick = "";
         TempTags = "";
         edtavHdedesatualizacao_Internalname = "";
         AV14HdeDes = "";
         edtavHdedesatualizacao_Enabled = 0;
         edtavHdedesatualizacao_Jsonclick = "";
         scmdbuf = "";
         // Each result buffer is a one-element array. The provider writes the current row into
         // element 0 on execute and readNext, and RF2Q2 and E142Q2 copy it from there.
         H002Q2_A589HstNro = new long[1] ;
         H002Q2_A115HstCod = new String[] {""} ;
         H002Q2_n115HstCod = new bool[] {false} ;
         H002Q2_A257HstTip = new String[] {""} ;
         H002Q2_n257HstTip = new bool[] {false} ;
         H002Q2_A585HstCod = new String[] {""} ;
         H002Q2_n585HstCod = new bool[] {false} ;
         H002Q2_A114HstCod = new int[1] ;
         H002Q2_n114HstCod = new bool[] {false} ;
         H002Q2_A116HstTip = new String[] {""} ;
         H002Q2_n116HstTip = new bool[] {false} ;
         H002Q2_A587HstHor = new String[] {""} ;
         H002Q2_n587HstHor = new bool[] {false} ;
         H002Q2_A586HstDat = new DateTime[] {DateTime.MinValue} ;
         H002Q2_n586HstDat = new bool[] {false} ;
         A589HstNro = 0;
         n115HstCod = false;
         n257HstTip = false;
         n585HstCod = false;
         n114HstCod = false;
         n116HstTip = false;
         n587HstHor = false;
         n586HstDat = false;
         nDoneStart = 0;
         edtavDatlogfim_Internalname = "";
         cmbavHsttipentidadesele_Internalname = "";
         edtavHstcodentidade_Internalname = "";
         edtavHstcodusuariosele_Internalname = "";
         cmbavHsttipocorrenciasele_Internalname = "";
         returnInSub = false;
         AV19UsuCod = "";
         AV22IndLib = "";
         Gx_msg = "";
         AV24QtdDet = 0;
         H002Q3_A590HdeNro = new short[1] ;
         H002Q3_A589HstNro = new long[1] ;
         H002Q3_A117HdeDes = new String[] {""} ;
         H002Q3_n117HdeDes = new bool[] {false} ;
         A117HdeDes = "";
         n117HdeDes = false;
         AV7TemErro = "";
         tbltbl10_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         subGrid1_Internalname = "";
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
         tbltbl24_Internalname = "";
         edtavHstcodusuariosele_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         cmbavHsttipocorrenciasele_Jsonclick = "";
         tbltbl18_Internalname = "";
         cmbavHsttipentidadesele_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         edtavHstcodentidade_Jsonclick = "";
         tbltbl12_Internalname = "";
         edtavDatlogini_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         edtavDatlogfim_Jsonclick = "";
         GXt_char3 = "";
         tbltbl3_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "";
         GXt_char8 = "";
         Gx_date = DateTimeUtil.Today( ) ;
         // The provider is built with one buffer group per cursor, in cursor number order: group 0
         // for the main history query and group 1 for the detail query. Within a group, the buffer
         // order must match the column order that talvinor085__default declares for that cursor.
         pr_default = new DataStoreProvider(context, new talvinor085__default(),
            new Object[][] {
                new Object[] {
               H002Q2_A589HstNro, H002Q2_A115HstCod, H002Q2_n115HstCod, H002Q2_A257HstTip, H002Q2_n257HstTip, H002Q2_A585HstCod, H002Q2_n585HstCod, H002Q2_A114HstCod, H002Q2_n114HstCod, H002Q2_A116HstTip,
               H002Q2_n116HstTip, H002Q2_A587HstHor, H002Q2_n587HstHor, H002Q2_A586HstDat, H002Q2_n586HstDat
               }
               , new Object[] {
               H002Q3_A590HdeNro, H002Q3_A589HstNro, H002Q3_A117HdeDes, H002Q3_n117HdeDes
               }
            }
         );
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Request mode. 0 means a full page render rather than an AJAX call.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by getresponse, so INITWEB does not read parameters from the request again.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Grid row count: computed when the grid closes, written to a hidden field and read back on
      /// POST.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// Set to 37 just before the final WB2Q0 call so the grid is closed. It is reset to 0 once
      /// the footer is written.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Set to 37 by RF2Q2 to request the grid header, then -1 once the header has been written.
      /// </summary>
      private short wbStart ;
      /// <summary>
      /// Guards PA2Q2 so the combo items are added only once per object.
      /// </summary>
      private short nDonePA ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short nDoneStart ;
      /// <summary>
      /// Number of detail rows read for the current record. Only the first 9 are appended to the
      /// description.
      /// </summary>
      private short AV24QtdDet ;
      private short subGrid1_Titlebackstyle ;
      private short nGXWrapped ;
      private int idxLst ;
      /// <summary>
      /// Entity code filter, from 0 to 9999999. It is reset to 0 when the posted text is out of
      /// range.
      /// </summary>
      private int AV26HstCod ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      /// <summary>
      /// Set once the calendar scripts have been written, so the second date field does not include
      /// them again.
      /// </summary>
      private int gxCalCtrlInc ;
      private int A114HstCod ;
      private int edtavHdedesatualizacao_Enabled ;
      private int subGrid1_Titlebackcolor ;
      /// <summary>
      /// Number of the current history record. It is the parameter for the detail cursor in E142Q2.
      /// </summary>
      private long A589HstNro ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String FormProcess ;
      private String AV23HstTip ;
      private String AV18HstCod ;
      private String AV17HstTip ;
      private String sPrefix ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock6_Name ;
      private String lblTextblock3_Name ;
      private String lblTextblock7_Name ;
      private String lblTextblock5_Name ;
      private String lblTextblock4_Name ;
      private String GXCCtl ;
      private String GX_FocusControl ;
      private String edtavDatlogini_Internalname ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String sClassString ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String ROClassString ;
      private String edtHstDatOcor_Internalname ;
      private String edtHstDatOcor_Jsonclick ;
      private String edtHstHorOcor_Internalname ;
      private String A587HstHor ;
      private String edtHstHorOcor_Jsonclick ;
      private String A116HstTip ;
      private String cmbHstTipEnti_Internalname ;
      private String cmbHstTipEnti_Jsonclick ;
      private String edtHstCodEnti_Internalname ;
      private String edtHstCodEnti_Jsonclick ;
      private String edtHstCodUsua_Internalname ;
      private String A585HstCod ;
      private String edtHstCodUsua_Jsonclick ;
      private String A257HstTip ;
      private String cmbHstTipOcor_Internalname ;
      private String cmbHstTipOcor_Jsonclick ;
      private String edtHstCodEsta_Internalname ;
      private String A115HstCod ;
      private String edtHstCodEsta_Jsonclick ;
      private String TempTags ;
      private String edtavHdedesatualizacao_Internalname ;
      /// <summary>
      /// Description shown in the grid: up to 9 detail texts, each preceded by a space.
      /// </summary>
      private String AV14HdeDes ;
      private String edtavHdedesatualizacao_Jsonclick ;
      private String scmdbuf ;
      private String edtavDatlogfim_Internalname ;
      private String cmbavHsttipentidadesele_Internalname ;
      private String edtavHstcodentidade_Internalname ;
      private String edtavHstcodusuariosele_Internalname ;
      private String cmbavHsttipocorrenciasele_Internalname ;
      private String AV19UsuCod ;
      private String AV22IndLib ;
      private String Gx_msg ;
      private String A117HdeDes ;
      private String AV7TemErro ;
      private String tbltbl10_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String subGrid1_Internalname ;
      private String tbltbl24_Internalname ;
      private String edtavHstcodusuariosele_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String cmbavHsttipocorrenciasele_Jsonclick ;
      private String tbltbl18_Internalname ;
      private String cmbavHsttipentidadesele_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String edtavHstcodentidade_Jsonclick ;
      private String tbltbl12_Internalname ;
      private String edtavDatlogini_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String edtavDatlogfim_Jsonclick ;
      private String GXt_char3 ;
      private String tbltbl3_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      /// <summary>
      /// Start and end of the date range. Both default to today in the start event and are read
      /// from the post in STRUP2Q0.
      /// </summary>
      private DateTime AV15DatLog ;
      private DateTime AV16DatLog ;
      private DateTime Gx_date ;
      private DateTime A586HstDat ;
      private bool addContentType ;
      /// <summary>
      /// False until the table chain has run once. After that, WB2Q0 walks the chain without
      /// writing.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set when a posted filter differs from its rendered hidden copy. The Enter user event is
      /// then skipped. WE2Q2 also sets it before every refresh.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUP2Q0 when a posted date or entity code is invalid. EVT2Q2 then dispatches no
      /// event.
      /// </summary>
      private bool wbErr ;
      private bool n115HstCod ;
      private bool n257HstTip ;
      private bool n585HstCod ;
      private bool n114HstCod ;
      private bool n116HstTip ;
      private bool n587HstHor ;
      private bool n586HstDat ;
      private bool returnInSub ;
      private bool n117HdeDes ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavHsttipentidadesele ;
      private GXCombobox cmbavHsttipocorrenciasele ;
      private GXCombobox cmbHstTipEnti ;
      private GXCombobox cmbHstTipOcor ;
      private IDataReader H002Q2 ;
      /// <summary>
      /// Data provider holding cursor 0 (main history rows) and cursor 1 (detail texts for one
      /// record).
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H002Q2_A589HstNro ;
      private String[] H002Q2_A115HstCod ;
      private bool[] H002Q2_n115HstCod ;
      private String[] H002Q2_A257HstTip ;
      private bool[] H002Q2_n257HstTip ;
      private String[] H002Q2_A585HstCod ;
      private bool[] H002Q2_n585HstCod ;
      private int[] H002Q2_A114HstCod ;
      private bool[] H002Q2_n114HstCod ;
      private String[] H002Q2_A116HstTip ;
      private bool[] H002Q2_n116HstTip ;
      private String[] H002Q2_A587HstHor ;
      private bool[] H002Q2_n587HstHor ;
      private DateTime[] H002Q2_A586HstDat ;
      private bool[] H002Q2_n586HstDat ;
      private IDataReader H002Q3 ;
      private short[] H002Q3_A590HdeNro ;
      private long[] H002Q3_A589HstNro ;
      private String[] H002Q3_A117HdeDes ;
      private bool[] H002Q3_n117HdeDes ;
      /// <summary>
      /// The caller's message list, kept aside while getresponse runs with LclMsgLst in its place.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
      private GXWebForm Form ;
      /// <summary>
      /// Index of the next grid row to write. It starts at 1 and rises by one per written row.
      /// </summary>
      private short nGXsfl_37_idx=1 ;
      /// <summary>
      /// Index formatted as a four-digit, zero-padded suffix for control names, such as "0001".
      /// </summary>
      private String sGXsfl_37_idx="0001" ;
   }

}
