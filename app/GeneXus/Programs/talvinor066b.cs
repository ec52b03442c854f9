/*
 * Renders a web form for starting an action on a user code and, on postback, turns the pressed
 * button into a redirect. The form has an action radio group, a code-handling choice, read-only
 * operator, unit, date and time fields, and a row of buttons. A request runs through webExecute,
 * or through setparameters followed by getresponse. PA282 prepares the controls, START282 and
 * STRUP280 run the Start routine and read the posted fields, EVT282 dispatches the posted event
 * name to an E-routine, and WE282 either redirects to context.wjLoc or renders the page through
 * WB280. The routines pass data to each other through instance fields and through context.wjLoc,
 * the pending redirect target.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// All state for one request lives in the instance fields declared at the end of the class.
   /// initialize resets them, so a fresh instance, or a call to initialize, is needed before each
   /// run.
   /// </summary>
   public class talvinor066b : GXHttpHandler
   {
      /// <summary>
      /// Creates and owns a new context and loads its data stores. IsMain is true, so cleanup
      /// closes that context's connections when the request ends.
      /// </summary>
      public talvinor066b( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Borrows the caller's context instead of creating one. IsMain is false, so cleanup leaves
      /// the connections open for the owner of that context to close.
      /// </summary>
      public talvinor066b( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the two ref arguments into AV45UsbCod and AV46MsgPar, runs the whole web cycle, and
      /// then writes the field values back into the same ref arguments.
      /// </summary>
      public void execute( ref string aP0_UsbCodParm ,
                           ref string aP1_MsgParm )
      {
         this.AV45UsbCod = aP0_UsbCodParm;
         this.AV46MsgPar = aP1_MsgParm;
         executePrivate();
         aP0_UsbCodParm=this.AV45UsbCod;
         aP1_MsgParm=this.AV46MsgPar;
      }

      /// <summary>
      /// Sets isStatic to false before the cycle starts, then hands control to webExecute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds fresh radio objects for the action choice and the code-handling choice. Both
      /// webExecute and setparameters call this before initialize; PA282 fills the items in later.
      /// </summary>
      protected override void createObjects( )
      {
         radavTipacao = new GXRadio();
         radavIndtratarcodigo = new GXRadio();
      }

      /// <summary>
      /// Reads the page parameters by position. nGotPars is 0 after initialize, so the first
      /// request parameter goes to AV45UsbCod and the second to AV46MsgPar. The form's action URL
      /// appends these same two values, so they are read again on every postback.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            AV45UsbCod = gxfirstwebparm;
            AV46MsgPar = GetNextPar( );
         }
      }

      /// <summary>
      /// Runs one full request in a fixed order: create controls, reset fields, read parameters,
      /// prepare controls once (PA282), run Start and events (WS282), then redirect or render
      /// (WE282). A nonzero gxajaxcallmode or GxWebError skips the later steps, but cleanup still
      /// runs.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA282( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               // The current time and date are taken here so the read-only Data and Hora fields
               // show the moment of the request. On a POST, STRUP280 overwrites them with the
               // values the page posted back.
               Gx_time = DateTimeUtil.Time( );
               Gx_date = DateTimeUtil.Today( ) ;
               context.Gx_err = 0 ;
               // PA282 has just run initialize_properties, which enables the operator and unit
               // fields. Zeroing all four flags here makes gx_single_line_edit2 render them as
               // hidden input plus text span instead of editable boxes. Their values still post
               // back through the hidden inputs.
               edtavUsucodcorr_Enabled = 0;
               edtavUsucoduniddepositaria_Enabled = 0;
               edtavToday_Enabled = 0;
               edtavTime_Enabled = 0;
               // WS282 runs the Start routine, reads posted fields and dispatches any posted
               // event. It may set context.wjLoc, which WE282 then honours.
               WS282( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  // WE282 decides between a redirect, a window close and a full page render.
                  WE282( ) ;
               }
            }
         }
         // Flushes the output and, for a self-owned context, closes its connections. It runs even
         // when an error stopped the earlier steps.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head. It sets the response type and no-cache header, writes every
      /// Form.Meta item as a meta tag, then handles http-equiv items. START282 must already have
      /// added the Generator, Version and Description items, because this method only writes what
      /// the collection holds at this point.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // The form collections are walked from index 1 through ItemCount inclusive, so a count of
         // 0 writes nothing.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            // The content goes through SendWebValue, while the name goes out with WriteHtmlText,
            // so only the content attribute is passed through the value-writing helper.
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // Looks for a Content-Type http-equiv item, compared case-insensitively after trimming
         // trailing spaces; for example "content-type  " matches. A matching item's text becomes
         // the response content type and suppresses the default UTF-8 meta written below.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd() == StringUtil.Lower( "Content-Type").TrimEnd() )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1);
         }
         // The default Content-Type meta is written only when no http-equiv item supplied one, so
         // the page never carries two.
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // A second pass writes every http-equiv item, including any Content-Type item that the
         // first pass only used to set the response type.
         idxLst = 1;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, optional base URL, styles and script includes, closes the head, opens
      /// the body with its key and load handlers, and starts the POST form with its hidden event
      /// fields.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Imh066b") ;
         WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty. getresponse sets sDynURL from its
         // argument, while initialize clears it, so output from webExecute carries no BASE tag.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Stylesheet and extra script includes go out before the fixed script list, so they load
         // first.
         define_styles( ) ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
         WriteHtmlText( "") ;
         WriteHtmlTextNl( "</head>") ;
         // These body handlers attach the page's load and key handling. They are stored in
         // FormProcess and appended to the body tag just below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         if ( StringUtil.RTrim( "") != "" )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page with the two start parameters appended,
         // URL-encoded and separated by a comma, in the order INITWEB reads them. For example,
         // AV45UsbCod "AB1" and an empty AV46MsgPar give an action ending in
         // "talvinor066b.aspx?AB1,".
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor066b.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV45UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV46MsgPar))+"\">") ;
         // The three hidden event fields start empty. On POST, EVT282 reads them back by these
         // exact names to learn which button raised the submit.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the page. The caller URL is stored in a hidden field so a later POST can recover it
      /// in START282 and STRUP280. The page scripts are emitted after the closing form tag, so the
      /// focus call inside them can reach the form's controls.
      /// </summary>
      protected void RenderHtmlCloseForm282( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Renders the page body once. While wbLoad is false it writes headers, opens the form and
      /// the title block, then starts the nested table chain. When wbLoad is already true it walks
      /// the same chain with false, which writes nothing but still ends by setting wbLoad.
      /// </summary>
      protected void WB280( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            /* Text block */
            ClassString = "Title";
            StyleString = "";
            // Labels here pass nJScriptCode 0 and an empty link URL. gx_label_ctrl then opens no
            // anchor, so the caption appears as plain text inside a span.
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Movimentação", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            // Starts a chain of calls. Each wb_tableN writes one table and then calls its matching
            // "e" method, which writes the markup after that table and starts the next one. The
            // order is: buttons table, message list, main table, operator table, image, date/time
            // table, user label, code table, and finally wb_table2_23_282e.
            wb_table1_7_282( true) ;
         }
         else
         {
            wb_table1_7_282( false) ;
         }
      }

      /// <summary>
      /// Runs after the button table. It writes the message area and then opens the main table of
      /// inputs. With wbgen false it only passes the call down the chain.
      /// </summary>
      protected void wb_table1_7_282e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Writes any queued messages, such as Enter validation errors or the AV46MsgPar text
            // added in Start. gx_msg_list2 empties the list after writing it, so each message is
            // shown once.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_23_282( true) ;
         }
         else
         {
            wb_table2_23_282( false) ;
         }
      }

      /// <summary>
      /// Last step of the render chain. It sets wbLoad to true whether or not anything was written,
      /// so later calls to WB280 take the silent path.
      /// </summary>
      protected void wb_table2_23_282e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Prepares the request before events run. Render flags are reset, page meta items are added
      /// for RenderHtmlHeaders, and the redirect target and user-return flag are cleared. Only
      /// routines run in this request can then set wjLoc. wbErr is cleared just before STRUP280 may
      /// set it again.
      /// </summary>
      protected void START282( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0);
         Form.Meta.addItem("Version", "9_0_6-875", 0);
         Form.Meta.addItem("Description", "Imh066b", 0);
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // A postback takes the caller URL from the hidden field that RenderHtmlCloseForm282
         // wrote. A first GET takes it from the HTTP Referer header instead. WE282 later uses this
         // URL when nUserReturn is 1.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         // STRUP280 runs the Start routine and then reads the posted field values.
         STRUP280( ) ;
      }

      /// <summary>
      /// Start and event handling always run in this order. Events see the posted values that
      /// STRUP280 has already read, and they see any wjLoc that Start has set.
      /// </summary>
      protected void WS282( )
      {
         START282( ) ;
         EVT282( ) ;
      }

      /// <summary>
      /// Reads the posted event name and runs the matching routine. A name is a type letter, the
      /// event, then a dot. For example, "E'DEVOLVER'." gives type "E", the remainder "'DEVOLVER'."
      /// ends in ".", and stripping the dot leaves "'DEVOLVER'", which runs E12282. Likewise
      /// "EENTER." runs E11282.
      /// </summary>
      protected void EVT282( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when Start has already set a redirect, when a user return is
            // pending, or when reading the fields flagged an error. For example, an operator
            // without the right checked in E21282 never reaches the event routines.
            if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Splits off the first character as the event type and keeps the rest. With
                  // "EENTER." this gives "E" and "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names whose last character is "." are dispatched; other names fall
                     // through with no routine run.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter runs only when STRUP280 raised no error. A unit value outside
                           // 0..999 sets wbErr, so Enter is skipped and the page shows the error
                           // instead.
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E11282 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DEVOLVER'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12282 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CADASTRO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E13282 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CORRIGIR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E14282 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GUARDA-VOLUMES'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E15282 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PREFERENCIAS IMPRESSAO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E16282 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'HOME'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E17282 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E18282 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DIGITAL'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E19282 ();
                        }
                     }
                  }
                  // wbHandled is set for every non-empty event name, whether or not it matched a
                  // routine.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request in one of four ways. A user return closes the window or goes back to
      /// the caller URL, a pending wjLoc redirects, and otherwise the page is rendered and then
      /// closed. The same checks are repeated after Refresh because the refresh step runs routine
      /// code before rendering.
      /// </summary>
      protected void WE282( )
      {
         // A pending user return writes a small self-closing page when no caller URL is known.
         // Otherwise it redirects to the caller URL.
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
               WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">" ) ;
               WriteHtmlText( "self.close();" ) ;
               WriteHtmlText( "</script>" ) ;
               WriteHtmlText( "</body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
         }
         else
         {
            // A redirect set by Start or by an event wins over rendering. The target is cleared
            // after redirecting, so it does not carry into a later request on the same context.
            if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // Refresh runs the Refresh routine and, if no redirect or return is pending,
               // renders the body with WB280.
               Rfr0gs = true;
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
                  {
                     WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
                     WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">" ) ;
                     WriteHtmlText( "self.close();" ) ;
                     WriteHtmlText( "</script>" ) ;
                     WriteHtmlText( "</body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL );
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
                  else
                  {
                     // The closing form and the scripts are written only when the page was
                     // actually rendered, not after a redirect.
                     RenderHtmlCloseForm282( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Prepares control metadata for the request. nDonePA keeps a second call from adding the
      /// radio items again, and initialize resets it to 0.
      /// </summary>
      protected void PA282( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock3_Name = "Textblock3";
            radavTipacao.Name = "_TIPACAO";
            radavTipacao.Height = 0;
            radavTipacao.WebTags = "";
            // Each item pairs a posted value with a shown caption. The value, for example
            // "RETIRADA", is what STRUP280 reads into AV22TipAca and what E11282 compares against.
            // The caption only appears next to the button.
            radavTipacao.addItem("RETIRADA", "Retirada", 0);
            radavTipacao.addItem("EMABERTO", "Em aberto", 0);
            radavTipacao.addItem("BX-PENAL", "Baixar penalidade", 0);
            radavTipacao.addItem("INSPENAL", "Incluir penalidade", 0);
            radavTipacao.addItem("FILAESPE", "Fila espera", 0);
            radavTipacao.addItem("REG-EMPR", "Comprovantes", 0);
            lblTextblock6_Name = "Textblock6";
            radavIndtratarcodigo.Name = "_INDTRATARCODIGO";
            radavIndtratarcodigo.Height = 0;
            radavIndtratarcodigo.WebTags = "";
            // "S" or "N" lands in AV28IndTra. E11282 runs the code transformation only when it
            // equals "S".
            radavIndtratarcodigo.addItem("S", "Sim", 0);
            radavIndtratarcodigo.addItem("N", "Não", 0);
            lblTextblock4_Name = "Textblock4";
            lblTextblock7_Name = "Textblock7";
            lblTextblock8_Name = "Textblock8";
            lblTextblock9_Name = "Textblock9";
            lblTextblock2_Name = "Textblock2";
            // Sets the internal control names. STRUP280 passes these names to cgiGet and the
            // renderers use them as element names. initialize blanks them, so this call must come
            // before WS282.
            initialize_properties( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Entry point for the refresh-and-render step used by WE282.
      /// </summary>
      protected void Refresh( )
      {
         RF282( ) ;
      }

      /// <summary>
      /// Runs the Refresh routine and renders the body, but only when no redirect or user return is
      /// pending. That condition keeps a redirecting request from also writing page markup.
      /// </summary>
      protected void RF282( )
      {
         if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Refresh */
            E20282 ();
            WB280( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine and then, on POST, reads every field back from the request. Start
      /// runs first, so the defaults it sets are replaced by the posted values on a postback and
      /// kept only on a first GET.
      /// </summary>
      protected void STRUP280( )
      {
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
         edtavUsucodcorr_Enabled = 0;
         edtavUsucoduniddepositaria_Enabled = 0;
         edtavToday_Enabled = 0;
         edtavTime_Enabled = 0;
         // wbGlbDoneStart is 0 while the Start routine runs and is set to 1 once it returns.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E21282 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // The prompt link is built after Start so it carries the origin value set there. With
         // AV21Origem "CO" it becomes javascript:HZUsb('CO',document.forms[0]._USBCOD);, and that
         // function is defined in include_jscripts.
         imgprompt_Usbcod_Link = "javascript:HZUsb('"+StringUtil.RTrim( AV21Origem)+"',document.forms[0]._USBCOD);";
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            /* Read variables values. */
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // Posted radio values replace the defaults set in Start. AV22TipAca chooses the action
            // and AV28IndTra chooses whether the code is transformed.
            AV22TipAca = cgiGet( radavTipacao_Internalname);
            AV28IndTra = cgiGet( radavIndtratarcodigo_Internalname);
            // The operator code posts back through the hidden field of its read-only control and
            // is upper-cased here.
            AV14UsuCod = StringUtil.Upper( cgiGet( edtavUsucodcorr_Internalname));
            // The unit value must lie in 0..999 to fit the three-digit field. For example "1500"
            // fails: a bad-number message is queued, focus moves to the unit field, wbErr blocks
            // Enter, and AV19UsuCod becomes 0. A value of "12" passes and is stored as 12.
            if ( ( NumberUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
               GX_FocusControl = edtavUsucoduniddepositaria_Internalname;
               wbErr = true;
               AV19UsuCod = 0;
            }
            else
            {
               AV19UsuCod = (short)(NumberUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), "", ""));
            }
            // Date and time come back from the hidden fields of their read-only controls,
            // replacing the values taken when the request started.
            Gx_date = DateTimeUtil.CToD( cgiGet( edtavToday_Internalname), 2);
            Gx_time = cgiGet( edtavTime_Internalname);
            // The typed user code is upper-cased on the server as well, matching the upper-casing
            // the input does in the browser on blur.
            AV20UsbCod = StringUtil.Upper( cgiGet( edtavUsbcod_Internalname));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Enter routine directly.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E11282 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Validates the typed code and chooses where to go. AV25TemErr starts at "N", and each step
      /// runs only while it is still "N". The first failing step sets it to "S" and leaves its text
      /// in Gx_msg, so later steps are skipped and the final else queues that message.
      /// </summary>
      protected void E11282( )
      {
         /* Enter Routine */
         AV25TemErr = "N";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            AV20UsbCod = StringUtil.RTrim( AV20UsbCod);
            // Both sides are right-trimmed, so a code made only of spaces counts as empty and
            // stops with the "Informe o código do usuário!" message.
            if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV20UsbCod)) == 0 )
            {
               AV25TemErr = "S";
               Gx_msg = "Informe o código do usuário!";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // The special code "DEV" sets a redirect, but processing continues. If a later step
            // assigns wjLoc again, that later target is the one WE282 redirects to.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV20UsbCod), StringUtil.RTrim( "DEV")) == 0 )
            {
               context.wjLoc = formatLink("pelsarex.aspx") ;
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // With code handling set to "S", pgsp068 supplies five values through its out
            // parameters. pgsp010 then takes the typed code with those values and writes the
            // result into AV34UsbCod. With "N" the typed code is used unchanged.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV28IndTra), StringUtil.RTrim( "S")) == 0 )
            {
               new pgsp068(context ).execute( out  AV29PosIni, out  AV30PosFim, out  AV31UsbTNu, out  AV32IgnDig, out  AV33IndEsp) ;
               new pgsp010(context ).execute( ref  AV20UsbCod, ref  AV33IndEsp, ref  AV29PosIni, ref  AV30PosFim, ref  AV32IgnDig, ref  AV31UsbTNu, ref  AV34UsbCod) ;
            }
            else
            {
               AV34UsbCod = AV20UsbCod;
            }
            // An empty result from either path is an error, and the message refers to the code
            // position parameters.
            if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV34UsbCod)) == 0 )
            {
               AV25TemErr = "S";
               Gx_msg = "Código incorreto. Verifique parâmetros para posição do código";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // Only the "RETIRADA" action runs this check. pmip049 receives the processed code and
            // fills AV37IndPod, a name, a type and Gx_msg. An AV37IndPod of "N" stops processing,
            // and the Gx_msg text pmip049 returned becomes the message shown.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TipAca), StringUtil.RTrim( "RETIRADA")) == 0 )
            {
               AV36IndChe = "S";
               new pmip049(context ).execute( ref  AV34UsbCod, out  AV37IndPod, out  AV38UsbNom, out  AV39TiuCod, out  Gx_msg) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV37IndPod), StringUtil.RTrim( "N")) == 0 )
               {
                  AV25TemErr = "S";
               }
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25TemErr), StringUtil.RTrim( "N")) == 0 )
         {
            // Spaces inside the code become "#" before it is placed in a redirect URL. For example
            // "AB 12" becomes "AB#12".
            AV34UsbCod = StringUtil.StringReplace( AV34UsbCod, " ", "#");
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TipAca), StringUtil.RTrim( "RETIRADA")) == 0 )
            {
               // The key goes through the GXt_char8 variable because pgsp019 takes it by ref, and
               // a string literal cannot be passed by ref.
               GXt_char8 = "VINCLOCUSU";
               new pgsp019(context ).execute( ref  GXt_char8, ref  AV16CfgVal) ;
               AV41IndVin = StringUtil.Upper( StringUtil.Trim( AV16CfgVal));
               // The upper-cased, trimmed value that pgsp019 wrote into AV16CfgVal travels as the
               // second URL parameter after the code.
               context.wjLoc = formatLink("talvinor067.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV34UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV41IndVin));
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TipAca), StringUtil.RTrim( "EMABERTO")) == 0 )
            {
               // Each action value maps to exactly one target page. The code is URL-encoded and
               // joined to other parameters with commas, in the same way as this page's own form
               // action.
               context.wjLoc = formatLink("quariren068.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV27Origem)) + "," + UrlEncode(StringUtil.RTrim(AV34UsbCod));
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TipAca), StringUtil.RTrim( "BX-PENAL")) == 0 )
            {
               context.wjLoc = formatLink("talvinor069.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV34UsbCod));
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TipAca), StringUtil.RTrim( "INSPENAL")) == 0 )
            {
               context.wjLoc = formatLink("talvinor070.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV34UsbCod));
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TipAca), StringUtil.RTrim( "FILAESPE")) == 0 )
            {
               AV42Origem = "EMPRESTI";
               // The waiting-list page receives the code followed by the fixed origin "EMPRESTI".
               context.wjLoc = formatLink("quariren057.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV34UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV42Origem));
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TipAca), StringUtil.RTrim( "REG-EMPR")) == 0 )
            {
               context.wjLoc = formatLink("talvinor068.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV34UsbCod));
            }
         }
         else
         {
            // Reached only when some step set AV25TemErr to "S". The message saved by that step is
            // queued and the page re-renders with it.
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void S1176( )
      {
      }

      /// <summary>
      /// Runs the Start routine directly, outside the STRUP280 sequence.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E21282 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the current operator, checks a right, and sets the form defaults. pmip046 fills
      /// AV14UsuCod, and pmip063 uses that code to fill AV19UsuCod. pgsp029 answers for right
      /// "DIR0004" in AV23IndLib. Any answer other than "S" sets a redirect to quariren049 carrying
      /// an explanatory message, which makes EVT282 skip every event.
      /// </summary>
      protected void E21282( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV14UsuCod) ;
         new pmip063(context ).execute( ref  AV14UsuCod, out  AV19UsuCod) ;
         /* Verifica se "operador" tem DIREITOS para realizar esse tipo de transacao */
         GXt_char8 = "DIR0004";
         new pgsp029(context ).execute( ref  AV14UsuCod, ref  GXt_char8, ref  AV23IndLib) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23IndLib), StringUtil.RTrim( "S")) != 0 )
         {
            Gx_msg = "Operador "+StringUtil.Trim( AV14UsuCod)+" sem direitos para executar empréstimos";
            context.wjLoc = formatLink("quariren049.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // These defaults hold on a first GET. AV21Origem feeds the prompt link built in STRUP280,
         // AV27Origem goes with the "EMABERTO" redirect, and the two radio defaults are replaced
         // by posted values on a postback.
         AV21Origem = "CO";
         AV27Origem = "EP";
         AV22TipAca = "RETIRADA";
         AV28IndTra = "S";
         // Focus starts on the user code input. STRUP280 moves it to the unit field when the unit
         // value is out of range.
         GX_FocusControl = edtavUsbcod_Internalname;
         AV44Texto = "alert('Chamei o leitor  cricricando no dedinho') ";
         // This text becomes the user click code of the "Digital" button. gx_on_js_event wraps it
         // in an if around the event-setting code.
         bttBt_leitor_Jsonclick = AV44Texto;
         // When no code was passed in, a non-empty message parameter is shown instead. A passed
         // code pre-fills the input, although on a postback STRUP280 then replaces it with the
         // posted value.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV45UsbCod), StringUtil.RTrim( "")) == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV46MsgPar), StringUtil.RTrim( "")) != 0 )
            {
               GX_msglist.addItem(AV46MsgPar);
            }
         }
         else
         {
            AV20UsbCod = AV45UsbCod;
         }
      }

      protected void E19282( )
      {
         /* 'Digital' Routine */
         GX_msglist.addItem(" teste bogo");
      }

      /// <summary>
      /// Sets a redirect to talvinor001.aspx with one empty parameter. E18282 below sets the same
      /// target.
      /// </summary>
      protected void E17282( )
      {
         /* 'Home' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      protected void E18282( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Sets a redirect to pelsarex.aspx, the same page that Enter targets for the code "DEV".
      /// </summary>
      protected void E12282( )
      {
         /* 'Devolver' Routine */
         context.wjLoc = formatLink("pelsarex.aspx") ;
      }

      /// <summary>
      /// Sets a redirect to talvinor074.aspx with no parameters.
      /// </summary>
      protected void E14282( )
      {
         /* 'Corrigir' Routine */
         context.wjLoc = formatLink("talvinor074.aspx") ;
      }

      /// <summary>
      /// Sets a redirect to talvinor104.aspx with the fixed key "PARAMETRO-GERAL" as its single
      /// parameter.
      /// </summary>
      protected void E16282( )
      {
         /* 'Preferencias Impressao' Routine */
         AV43TgeCod = "PARAMETRO-GERAL";
         context.wjLoc = formatLink("talvinor104.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV43TgeCod));
      }

      protected void E15282( )
      {
         /* 'Guarda-volumes' Routine */
         GX_msglist.addItem("Em desenvolvimento. Aguarde ...");
      }

      /// <summary>
      /// Sets a redirect to hzusb.aspx with origin "AD" and an empty code. This is the same page
      /// that the in-page prompt opens in a popup with origin "CO".
      /// </summary>
      protected void E13282( )
      {
         /* 'Cadastro' Routine */
         AV26Origem = "AD";
         AV24UsbCod = "";
         context.wjLoc = formatLink("hzusb.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV26Origem)) + "," + UrlEncode(StringUtil.RTrim(AV24UsbCod));
      }

      protected void nextLoad( )
      {
      }

      protected void E20282( )
      {
         /* Refresh Routine */
      }

      /// <summary>
      /// Writes the main input table: the action radio group, the code-handling radio group, and
      /// the operator label. It then opens the cell that holds the operator table.
      /// </summary>
      protected void wb_table2_23_282( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl23_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl23_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            // StringUtil.Str pads the number to width 10 and LTrim removes the padding. For
            // example 1 becomes "1", so the attribute reads cellpadding="1".
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Ação", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Radio button */
            ClassString = "Attribute";
            StyleString = "font-family:\'Verdana\'; font-size:11pt; font-weight:normal; font-style:normal";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 25,'',0)\"";
            // The radio button whose value equals AV22TipAca is written as checked. On a first GET
            // that is "RETIRADA", the default from Start; on a postback it is whatever was posted.
            gx_radio_ctrl2( radavTipacao, radavTipacao_Internalname, AV22TipAca, 1, 1, 0, 0, StyleString, ClassString, 0, radavTipacao_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(25);\"", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Tratar código", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Radio button */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"";
            // The code-handling group is written the same way and checked from AV28IndTra, whose
            // default "S" comes from Start.
            gx_radio_ctrl2( radavIndtratarcodigo, radavIndtratarcodigo_Internalname, AV28IndTra, 1, 1, 0, 0, StyleString, ClassString, 0, radavIndtratarcodigo_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(27);\"", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Operador", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            wb_table3_29_282( true) ;
         }
         else
         {
            wb_table3_29_282( false) ;
         }
      }

      /// <summary>
      /// Continues after the operator table with the image cell, then opens the cell that holds the
      /// date and time table.
      /// </summary>
      protected void wb_table3_29_282e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // nEnabled is 0 here, so gx_bitmap writes a plain img tag with no click handler and,
            // with an empty link URL, no surrounding anchor.
            gx_bitmap( imgImage1_Internalname, "", "emprestimos.jpg", 1, 0, "", "", 0, 0, 0, 0, 0, 0, "", "", 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            wb_table4_35_282( true) ;
         }
         else
         {
            wb_table4_35_282( false) ;
         }
      }

      /// <summary>
      /// Continues after the date and time table with the user label, then opens the cell that
      /// holds the code input table.
      /// </summary>
      protected void wb_table4_35_282e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Usuário", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            wb_table5_42_282( true) ;
         }
         else
         {
            wb_table5_42_282( false) ;
         }
      }

      /// <summary>
      /// Writes a spacer row and closes the main table, then hands off to wb_table2_23_282e, which
      /// ends the chain.
      /// </summary>
      protected void wb_table5_42_282e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "&nbsp;") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_23_282e( true) ;
         }
         else
         {
            wb_table2_23_282e( false) ;
         }
      }

      /// <summary>
      /// Writes the row that holds the "Digital" button, the user code input and its prompt image.
      /// </summary>
      protected void wb_table5_42_282( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl42_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl42_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            ClassString = "BtnEnter";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 43,'',0)\"";
            // The backslashes escape the quotes inside the single-quoted JavaScript argument, so
            // GX_setevent receives E'DIGITAL'. EVT282 later strips that to 'DIGITAL' and runs
            // E19282.
            gx_button_ctrl2( 1, bttBt_leitor_Internalname, "Digital", "", "", StyleString, ClassString, 1, 1, 5, bttBt_leitor_Jsonclick, "E\\'DIGITAL\\'.", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 44,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Renders an editable 14-character input for AV20UsbCod that upper-cases its value on
            // blur. Its value is read back by name in STRUP280 on postback.
            gx_single_line_edit2( edtavUsbcod_Internalname, StringUtil.RTrim( AV20UsbCod), 14, 14, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20UsbCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(44);\"", 0, edtavUsbcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor066b.htm'");
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // The prompt image sits inside an anchor whose href is the javascript: link built in
            // STRUP280. gx_bitmap uses that link because the image is passed with nEnabled 0.
            gx_bitmap( imgprompt_Usbcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Usbcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table5_42_282e( true) ;
         }
         else
         {
            wb_table5_42_282e( false) ;
         }
      }

      /// <summary>
      /// Writes the date and time row. Both edits use the enabled flags that STRUP280 zeroed, so
      /// they render as hidden value plus text.
      /// </summary>
      protected void wb_table4_35_282( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl35_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl35_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Data", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 37,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // The calendar wrapper, the trigger image and the setup script are written only when
            // the date field is enabled. STRUP280 sets edtavToday_Enabled to 0 before rendering,
            // so this block is skipped on both request paths.
            if ( edtavToday_Enabled == 1 )
            {
               WriteHtmlText( "<table id=\""+edtavToday_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            }
            // The date is written with the 99/99/99 picture, and on POST STRUP280 parses the
            // hidden value back with DateTimeUtil.CToD.
            gx_single_line_edit2( edtavToday_Internalname, StringUtil.Format(Gx_date, "99/99/99"), 8, 8, 1, 0, edtavToday_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format(Gx_date, "99/99/99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 8,0,0,0,'por',false,0);;GXOnBlur(37);\"", 0, edtavToday_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor066b.htm'");
            if ( edtavToday_Enabled == 1 )
            {
               WriteHtmlTextNl( "</td><td>") ;
               WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavToday_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background=\'red\';\" onmouseout=\"this.style.background=\'\'\"/>") ;
               WriteHtmlTextNl( "</td></tr></table>") ;
               // gxCalCtrlInc makes the calendar library scripts load once per page, even if
               // several date fields reach this point.
               if ( gxCalCtrlInc == 0 )
               {
                  gxCalCtrlInc = 1;
                  WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
                  WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
                  WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
               }
               WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
               WriteHtmlText( "Calendar.setup( {inputField:\""+edtavToday_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%y\",") ;
               WriteHtmlText( "button:\""+edtavToday_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavToday_Internalname+",") ;
               WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
               WriteHtmlText( "function dateChanged_"+edtavToday_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
               if ( edtavToday_Enabled == 1 )
               {
                  WriteHtmlText( " document.getElementById(\""+edtavToday_Internalname+"\").value=calendar.date.print(\"%d/%m/%y\");calendar.callCloseHandler();") ;
               }
               else
               {
                  WriteHtmlText( "calendar.parseDate( document.forms[0]."+edtavToday_Internalname+".value);calendar.callCloseHandler();") ;
               }
               WriteHtmlText( "}}") ;
               WriteHtmlTextNl( "gxAttachCtrl(\"_TODAY_dp_trigger\",{prefix:\"_\",grid:\"0\",wc:\"\",controls:[37]});") ;
               WriteHtmlTextNl( "</script>") ;
            }
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "- Hora", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 39,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // The time string is written trimmed. On POST STRUP280 copies the hidden value back
            // into Gx_time as it stands.
            gx_single_line_edit2( edtavTime_Internalname, StringUtil.RTrim( Gx_time), 8, 8, 1, 0, edtavTime_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( Gx_time, "XXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(39);\"", 0, edtavTime_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table4_35_282e( true) ;
         }
         else
         {
            wb_table4_35_282e( false) ;
         }
      }

      /// <summary>
      /// Writes the operator row: the operator code, the "Unidade depositária" label, and the unit
      /// number. Both values are read-only here, so each is written as a hidden field followed by a
      /// text span.
      /// </summary>
      protected void wb_table3_29_282( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl29_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl29_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 30,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            gx_single_line_edit2( edtavUsucodcorr_Internalname, StringUtil.RTrim( AV14UsuCod), 6, 6, 1, 0, edtavUsucodcorr_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV14UsuCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(30);\"", 0, edtavUsucodcorr_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Unidade depositária", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 32,'',0)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // The raw value is the unit number without padding, for example 12 becomes "12", and
            // STRUP280 checks it for the range 0..999. The visible text uses the ZZ9 picture.
            gx_single_line_edit2( edtavUsucoduniddepositaria_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19UsuCod), 3, 0, ",", "")), 3, 3, 1, 0, edtavUsucoduniddepositaria_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV19UsuCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,\'.\');;GXOnBlur(32);\"", 0, edtavUsucoduniddepositaria_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_29_282e( true) ;
         }
         else
         {
            wb_table3_29_282e( false) ;
         }
      }

      /// <summary>
      /// Writes the button row. Each button submits with an event name that EVT282 maps to one
      /// E-routine: Confirmar to Enter, and the others to their quoted names.
      /// </summary>
      protected void wb_table1_7_282( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl7_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl7_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // "EENTER." has no quotes, so EVT282 receives the event name ENTER and runs E11282.
            gx_button_ctrl2( 1, bttButton4_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "EENTER."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton5_Internalname, "Devolver", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'DEVOLVER\\'."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton6_Internalname, "Cadastro", "", "", StyleString, ClassString, 1, 1, 5, bttButton6_Jsonclick, "E\\'CADASTRO\\'."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton7_Internalname, "Corrigir", "", "", StyleString, ClassString, 1, 1, 5, bttButton7_Jsonclick, "E\\'CORRIGIR\\'."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton8_Internalname, "Guarda-volumes", "", "", StyleString, ClassString, 1, 1, 5, bttButton8_Jsonclick, "E\\'GUARDA-VOLUMES\\'."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton9_Internalname, "Preferências impressão", "", "", StyleString, ClassString, 1, 1, 5, bttButton9_Jsonclick, "E\\'PREFERENCIAS IMPRESSAO\\'."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // nReset 2 writes a plain BUTTON, so it does not submit the form. nJScriptCode 3 makes
            // its click call GX_help with this page's help name, and no server event is raised.
            gx_button_ctrl2( 2, bttButton1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton1_Jsonclick, "EHELP."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton2_Internalname, "Home", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'HOME\\'."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton3_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'VOLTAR\\'."+"", TempTags, "", "", "'HLP_TalviNor066b.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_7_282e( true) ;
         }
         else
         {
            wb_table1_7_282e( false) ;
         }
      }

      /// <summary>
      /// Alternative entry point used before getresponse. It builds the controls, resets all
      /// fields, and sets the two start values from the object array in position order. getresponse
      /// does not call initialize, so this call must come first.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV45UsbCod = (string)obj[0];
         AV46MsgPar = (string)obj[1];
      }

      /// <summary>
      /// Runs the page cycle and writes the output through the response, with no INITWEB and no
      /// ajax check. Messages are collected in LclMsgLst while the page runs, and the caller's list
      /// is restored afterwards. The returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // sDynURL set here makes RenderHtmlOpenForm emit a BASE tag pointing at the given URL.
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA282( ) ;
         WS282( ) ;
         WE282( ) ;
         cleanup();
         // Puts the caller's message list back, so messages queued by this page are not added to
         // it.
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links the stylesheet, then includes every script listed in Form.Jscriptsrc, walked from
      /// index 1 through Count.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the closing scripts. A number-format message is always written. The focus call and
      /// the prompt popup function are written only when no user return is pending. Four fixed
      /// script files follow.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            WriteHtmlTextNl( "var wHZUsb=null;") ;
            // Sets initial focus on the control named in GX_FocusControl: the user code input
            // after Start, or the unit field after an out-of-range value.
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
            WriteHtmlTextNl( "function onCloseHZUsb()") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "}") ;
            // Defines the prompt function used by the image link. It passes the origin and the
            // code input as two parameters, opens hzusb.aspx in a popup when none is open or the
            // last one was closed, and otherwise only focuses the existing popup.
            WriteHtmlTextNl( "function HZUsb(P0, P1)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_USBCOD', '_', 0, [44])) {return;}") ;
            WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
            WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};") ;
            WriteHtmlTextNl( "if (wHZUsb== null || wHZUsb.closed)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZUsb;") ;
            WriteHtmlTextNl( "sParms = \"?\";") ;
            WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
            WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));") ;
            WriteHtmlText( "wHZUsb=open(\"") ;
            WriteHtmlText( "hzusb.aspx") ;
            WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "wHZUsb.focus();") ;
            WriteHtmlTextNl( "}") ;
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxvdate.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor066b.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input on a new line. The name goes out with WriteHtmlText and the value
      /// through SendWebValue.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\"") ;
         WriteHtmlText( sCtrlName) ;
         WriteHtmlText( "\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes a label. nFormat 2 omits the span; otherwise the span carries the class and style.
      /// nVisible 0 adds display:none. When nEnabled is set, the caption is wrapped in a click
      /// anchor chosen by nJScriptCode. nFormat chooses how the caption text is written.
      /// </summary>
      private void gx_label_ctrl( string sInternalName ,
                                  int nVisible ,
                                  int nEnabled ,
                                  short nFormat ,
                                  string sCaption ,
                                  string sLinkURL ,
                                  string sLinkTarget ,
                                  int nJScriptCode ,
                                  string sUserOnClickCode ,
                                  string sEventName ,
                                  string sTags ,
                                  string sClassString ,
                                  string sCallerPgm )
      {
         string sOnClickCode ;
         // sTags is appended after the visibility style, so callers pass their style text in that
         // parameter. The calls here pass an empty StyleString, which leaves no style attribute.
         string sStyle = (nVisible != 0 ? "" : ";display:none;") + sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( sClassString) ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyle) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyle) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sOnClickCode = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickCode = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               // Code 3 builds a help call from the lower-cased caller name. With
               // "'HLP_TalviNor066b.htm'" this gives GX_help('./','hlp_talvinor066b.htm');.
               sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
            }
            else if ( nJScriptCode == 5 )
            {
               // Code 5 disables the form, records the event and submits. This is the same event
               // path the buttons use.
               sOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else
            {
               sOnClickCode = "";
            }
            gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sOnClickCode = "";
         }
         // Format 0 writes through SendWebValue, format 3 through SendWebValueSpace, and other
         // formats write the caption as raw HTML.
         if ( nFormat == 0 )
         {
            SendWebValue( sCaption) ;
         }
         else if ( nFormat == 3 )
         {
            SendWebValueSpace( sCaption) ;
         }
         else
         {
            WriteHtmlText( sCaption) ;
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Picks the anchor to open. A user click code and a built-in code are combined as "if (user)
      /// {built-in}", either one alone becomes the href script, and with neither the plain link
      /// helper decides. gx_end_js_anchor applies the same test so the closing tag matches.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:if( ") ;
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( ") {") ;
               WriteHtmlText( sGXOnClickCode) ;
               WriteHtmlText( "}\">") ;
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:") ;
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( "\">") ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:") ;
               WriteHtmlText( sGXOnClickCode) ;
               WriteHtmlText( "\">") ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget);
            }
         }
      }

      /// <summary>
      /// Opens an anchor only for a non-blank URL, adding a target attribute when one is given. A
      /// blank URL writes nothing, and gx_link_end then writes no closing tag either.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "<a href=\"") ;
            WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               WriteHtmlText( " target=\"") ;
               WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Mirrors gx_start_js_anchor. When both codes are blank, the link helper decides whether a
      /// closing tag is needed; otherwise a script anchor was opened and is closed here.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") == 0 ) )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Writes the closing anchor only when gx_link_start opened one, which it does for a
      /// non-blank URL.
      /// </summary>
      private void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes the queued messages inside a span, or nothing at all when the list is empty.
      /// bUseClasses wraps each message in an error or warning class according to its item type.
      /// The only caller here passes false.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int nIdx ;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( sClassString) ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
            // Display mode 2 writes the messages one per line with line breaks. Any other mode,
            // including the 1 set in initialize_properties, writes them as list items inside a
            // menu element.
            if ( nDisplayMode == 2 )
            {
               nIdx = 1;
               while ( nIdx <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nIdx) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  SendWebValue( context.GX_msglist.getItemText(nIdx)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
                  nIdx = (int)(nIdx+1);
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               nIdx = 1;
               while ( nIdx <= context.GX_msglist.ItemCount )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nIdx) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  SendWebValue( context.GX_msglist.getItemText(nIdx)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
                  nIdx = (int)(nIdx+1);
               }
               WriteHtmlText( "</menu>") ;
            }
            // The message list is emptied after writing, so a later render does not repeat the
            // same messages.
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      private void gx_radio_ctrl( GXRadio radRObjCtrl ,
                                  string sCtrlName ,
                                  string sValue ,
                                  int nVisible ,
                                  int nEnabled ,
                                  int nRadioColumns ,
                                  int nOrientation ,
                                  string sStyleString ,
                                  string sClassString ,
                                  string sTags )
      {
         int nIdx ;
         int nCol ;
         string sClass ;
         if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
         {
            sClass = "Readonly"+sClassString;
         }
         else
         {
            sClass = sClassString;
         }
         nIdx = 1;
         nCol = 0;
         sStyleString = sStyleString + (nVisible != 0 ? "" : ";display:none;");
         if ( nOrientation == 1 )
         {
            WriteHtmlText( "<table class=\""+sClass+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClass) > 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( sClass) ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         while ( nIdx <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               if ( nRadioColumns > 1 )
               {
                  nCol = (nCol+1) % nRadioColumns;
               }
               if ( nCol == 0 )
               {
                  WriteHtmlText( "<tr>") ;
               }
               WriteHtmlText( "<td>") ;
            }
            skipLines(1);
            WriteHtmlText( "<input type=radio") ;
            WriteHtmlText( " name=\"") ;
            WriteHtmlText( sCtrlName+"\"") ;
            WriteHtmlText( " value=\"") ;
            WriteHtmlText( radRObjCtrl.getItemValue(nIdx)) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sValue), StringUtil.RTrim( radRObjCtrl.getItemValue(nIdx))) == 0 )
            {
               WriteHtmlText( " checked") ;
            }
            WriteHtmlText( sTags) ;
            WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
            }
            SendWebValue( radRObjCtrl.getItemText(nIdx)) ;
            if ( nOrientation == 1 )
            {
               WriteHtmlText( "</td>") ;
               if ( nCol == 0 )
               {
                  WriteHtmlText( "</tr>") ;
               }
            }
            skipLines(1);
            nIdx = (int)(nIdx+1);
         }
         if ( nOrientation == 1 )
         {
            WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a radio group. A disabled group gets a "Readonly"-prefixed class and a disabling
      /// script per item. Orientation 1 lays the items out in a table; other values wrap them in a
      /// single span. Each item is an input named sCtrlName and is checked when its value equals
      /// sValue.
      /// </summary>
      private void gx_radio_ctrl2( GXRadio radRObjCtrl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nRadioColumns ,
                                   int nOrientation ,
                                   string sStyleString ,
                                   string sClassString ,
                                   int nJScriptCode ,
                                   string sUserOnClickCode ,
                                   string sEventName ,
                                   string sTags ,
                                   string sCallerPgm )
      {
         string sOnClickCode ;
         int nIdx ;
         int nCol ;
         string sClass ;
         // A disabled control with class "Attribute" becomes "ReadonlyAttribute". A class that
         // already starts with "Readonly", where StringSearch returns position 1, is left as it
         // is, so the prefix is never doubled.
         if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
         {
            sClass = "Readonly"+sClassString;
         }
         else
         {
            sClass = sClassString;
         }
         // The click code is built once, before the loop, and every item carries the same handler.
         if ( nJScriptCode == 1 )
         {
            sOnClickCode = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sOnClickCode = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            sOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else
         {
            sOnClickCode = "";
         }
         nIdx = 1;
         nCol = 0;
         sStyleString = sStyleString + (nVisible != 0 ? "" : ";display:none;");
         // Both groups here pass orientation 0, so their items sit inline in one span and the
         // table branches below are not taken.
         if ( nOrientation == 1 )
         {
            WriteHtmlText( "<table class=\""+sClass+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClass) > 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( sClass) ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         while ( nIdx <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               // nCol counts items within a row. With 0 or 1 columns it stays 0, so in table
               // layout every item opens and closes its own row.
               if ( nRadioColumns > 1 )
               {
                  nCol = (nCol+1) % nRadioColumns;
               }
               if ( nCol == 0 )
               {
                  WriteHtmlText( "<tr>") ;
               }
               WriteHtmlText( "<td>") ;
            }
            skipLines(1);
            WriteHtmlText( "<input type=radio") ;
            WriteHtmlText( " name=\"") ;
            WriteHtmlText( sCtrlName+"\"") ;
            WriteHtmlText( " value=\"") ;
            WriteHtmlText( radRObjCtrl.getItemValue(nIdx)) ;
            WriteHtmlText( "\"") ;
            // Values are compared after trimming trailing spaces, so a posted "RETIRADA " still
            // checks the RETIRADA item.
            if ( StringUtil.StrCmp(StringUtil.RTrim( sValue), StringUtil.RTrim( radRObjCtrl.getItemValue(nIdx))) == 0 )
            {
               WriteHtmlText( " checked") ;
            }
            WriteHtmlText( sTags) ;
            // For the groups here both the built-in code (nJScriptCode 0) and the user code are
            // empty, so gx_on_js_event adds no attribute and only sTags supplies the handlers.
            gx_on_js_event( "gxoch0", sOnClickCode, sUserOnClickCode);
            WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
            }
            SendWebValue( radRObjCtrl.getItemText(nIdx)) ;
            if ( nOrientation == 1 )
            {
               WriteHtmlText( "</td>") ;
               if ( nCol == 0 )
               {
                  WriteHtmlText( "</tr>") ;
               }
            }
            skipLines(1);
            nIdx = (int)(nIdx+1);
         }
         if ( nOrientation == 1 )
         {
            WriteHtmlTextNl( "</table>") ;
         }
         else
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes an image. When disabled, it is a plain img optionally wrapped in a link. When
      /// enabled, the browser type decides between a clickable input image and an img inside a "#"
      /// anchor. The remaining attributes (access key, id, spacing, alignment, border, alt, title,
      /// size, class, style, tags, usemap) are written only when given.
      /// </summary>
      private void gx_bitmap( string sInternalName ,
                              string sAccesskey ,
                              string sImageURL ,
                              int nVisible ,
                              int nEnabled ,
                              string sAlternateText ,
                              string sTooltipText ,
                              int nBorderWidth ,
                              int nAutoresize ,
                              int nWidth ,
                              int nHeight ,
                              int nVerticalSpace ,
                              int nHorizontalSpace ,
                              string sLinkURL ,
                              string sLinkTarget ,
                              int nJScriptCode ,
                              string sUserOnClickCode ,
                              string sEventName ,
                              string sStyleString ,
                              string sClassString ,
                              string sAlign ,
                              string sTags ,
                              string sUseMap ,
                              string sJsDynCode ,
                              string sCallerPgm )
      {
         string sOnClickCode = "";
         bool bInputImage ;
         // An access key found in the tooltip text is taken out and overrides any key passed in
         // sAccesskey. The tooltip then keeps only its caption part.
         string sKey = GXUtil.AccessKey( sTooltipText);
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") != 0 )
         {
            sAccesskey = sKey;
         }
         sStyleString = sStyleString + (nVisible != 0 ? "" : ";display:none;");
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sOnClickCode = "";
            }
         }
         // Both images here are passed with nEnabled 0 and take this path. Image1 has no link, so
         // it stays a bare img; the prompt image is wrapped in its javascript: link.
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget);
            WriteHtmlText( "<img src=\"") ;
            WriteHtmlText( convertURL( sImageURL)) ;
            WriteHtmlText( "\"") ;
         }
         else
         {
            // Browser type 5 gets an anchor-wrapped img. Type 2 gets an input image only when its
            // version string sorts ordinally above "5.0", so "6.0" qualifies. Every other type
            // gets an input image.
            if ( context.GetBrowserType( ) == 5 )
            {
               bInputImage = false;
            }
            else if ( context.GetBrowserType( ) == 2 )
            {
               bInputImage = ( string.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") > 0 );
            }
            else
            {
               bInputImage = true;
            }
            if ( ! bInputImage )
            {
               WriteHtmlText( "<a href=\"#\"") ;
               // In the anchor form, gxSubmit is appended unless nJScriptCode is 4, because a
               // plain anchor does not submit the form by itself the way an input image does.
               gx_on_js_event( "onclick", sOnClickCode+(nJScriptCode == 4 ? "" : "gxSubmit();"), sUserOnClickCode);
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\"") ;
               WriteHtmlText( convertURL( sImageURL)) ;
               WriteHtmlText( "\" name=\"") ;
               WriteHtmlText( sInternalName) ;
               WriteHtmlText( "\"") ;
            }
            else
            {
               WriteHtmlText( "<input type=\"image\" src=\"") ;
               WriteHtmlText( convertURL( sImageURL)) ;
               WriteHtmlText( "\" name=\"") ;
               WriteHtmlText( sInternalName) ;
               WriteHtmlText( "\"") ;
               gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
            }
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\"") ;
            WriteHtmlText( sAccesskey) ;
            WriteHtmlText( "\"") ;
         }
         WriteHtmlText( " id=\"") ;
         WriteHtmlText( sInternalName) ;
         WriteHtmlText( "\"") ;
         if ( nVerticalSpace != 0 )
         {
            WriteHtmlText( " vspace=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))) ;
            WriteHtmlText( "\"") ;
         }
         if ( nHorizontalSpace != 0 )
         {
            WriteHtmlText( " hspace=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))) ;
            WriteHtmlText( "\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
         {
            WriteHtmlText( " align=\"") ;
            WriteHtmlText( StringUtil.LTrim( sAlign)) ;
            WriteHtmlText( "\"") ;
         }
         // A border attribute is written when no class is given or when a positive width is
         // requested. With a class, the width is also added to the inline style. The images here
         // have class "Image" and width 0, so they get no border attribute.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            WriteHtmlText( " border=\"") ;
            WriteHtmlText( StringUtil.Str( (decimal)(nBorderWidth), 3, 0)) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString+";border-width: "+StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
         {
            WriteHtmlText( " alt=\"") ;
            WriteHtmlText( sAlternateText) ;
            WriteHtmlText( "\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
         {
            WriteHtmlText( " title=\"") ;
            WriteHtmlText( sTooltipText) ;
            WriteHtmlText( "\"") ;
         }
         // Width and height go into the inline style only when positive, so 0 leaves the image at
         // its natural size.
         if ( nWidth > 0 )
         {
            sStyleString = sStyleString+";width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString+";height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\"") ;
            WriteHtmlText( sClassString) ;
            WriteHtmlText( "\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\"") ;
            WriteHtmlText( sStyleString) ;
            WriteHtmlText( "\" ") ;
         }
         WriteHtmlText( sTags) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
         {
            WriteHtmlText( " usemap=\"") ;
            WriteHtmlText( sUseMap) ;
            WriteHtmlText( "\"") ;
         }
         WriteHtmlText( "/>") ;
         // The closing tag mirrors the opening choice. A disabled image closes its optional link,
         // and an enabled image recomputes the same browser test to close the anchor form.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            if ( context.GetBrowserType( ) == 5 )
            {
               bInputImage = false;
            }
            else if ( context.GetBrowserType( ) == 2 )
            {
               bInputImage = ( string.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") > 0 );
            }
            else
            {
               bInputImage = true;
            }
            if ( ! bInputImage )
            {
               WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Writes one event attribute. A user condition plus built-in code gives if( cond ) {code}
      /// else return false;, and a user condition alone gives if( !(cond)) return false;. Built-in
      /// code alone is written as it is, and with both empty no attribute is written.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( ") {") ;
               WriteHtmlText( sEventJsCode) ;
               WriteHtmlText( "} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!(") ;
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( ")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"") ;
            WriteHtmlText( sEventJsCode) ;
            WriteHtmlText( "\"") ;
         }
      }

      private void gx_button_ctrl( int nReset ,
                                   string sCtrlName ,
                                   string sCaption ,
                                   string sAccesskey ,
                                   string sStyleString ,
                                   string sClassString ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nJScriptCode ,
                                   string sUserOnClickCode ,
                                   string sEventName ,
                                   string sTags ,
                                   string sJsCode ,
                                   string sJsDynCode ,
                                   string sCallerPgm )
      {
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

      /// <summary>
      /// Writes a button input. nReset chooses the input type, the caption or tooltip may supply an
      /// access key, and the event name goes into a gxevent attribute. A disabled button gets
      /// DISABLED or a cancelling onclick depending on the browser. An enabled button gets the
      /// built-in click code chosen by nJScriptCode, with sJsCode in front.
      /// </summary>
      private void gx_button_ctrl2( int nReset ,
                                    string sCtrlName ,
                                    string sCaption ,
                                    string sTooltipText ,
                                    string sAccesskey ,
                                    string sStyleString ,
                                    string sClassString ,
                                    int nVisible ,
                                    int nEnabled ,
                                    int nJScriptCode ,
                                    string sUserOnClickCode ,
                                    string sEventName ,
                                    string sTags ,
                                    string sJsCode ,
                                    string sJsDynCode ,
                                    string sCallerPgm )
      {
         string sOnClickCode ;
         string sKey ;
         bool bNoDisabled ;
         sStyleString = sStyleString + (nVisible != 0 ? "" : ";display:none;");
         WriteHtmlText( "<input type=") ;
         // 1 writes SUBMIT and 0 writes RESET; any other value writes BUTTON, as the help button's
         // 2 does.
         if ( nReset == 1 )
         {
            WriteHtmlText( "SUBMIT") ;
         }
         else if ( nReset == 0 )
         {
            WriteHtmlText( "RESET") ;
         }
         else
         {
            WriteHtmlText( "BUTTON") ;
         }
         // The caption is checked for an access key first and the tooltip only when the caption
         // has none. A key found in either place overrides sAccesskey.
         sKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") == 0 )
         {
            sKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") != 0 )
         {
            sAccesskey = sKey;
         }
         WriteHtmlText( " name=\"") ;
         WriteHtmlText( sCtrlName) ;
         WriteHtmlText( "\"") ;
         WriteHtmlText( " value=\"") ;
         WriteHtmlText( sCaption) ;
         WriteHtmlText( "\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
         {
            WriteHtmlText( " title=\"") ;
            WriteHtmlText( sTooltipText) ;
            WriteHtmlText( "\"") ;
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\"") ;
            WriteHtmlText( sAccesskey) ;
            WriteHtmlText( "\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\"") ;
            WriteHtmlText( sClassString) ;
            WriteHtmlText( "\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\"") ;
            WriteHtmlText( sStyleString) ;
            WriteHtmlText( "\" ") ;
         }
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         // Browser type 1 gets the DISABLED attribute. Type 2 gets it only when its version sorts
         // at or above "5.0". Every other type gets onclick="return false;" instead.
         if ( nEnabled == 0 )
         {
            if ( context.GetBrowserType( ) == 1 )
            {
               bNoDisabled = false;
            }
            else if ( context.GetBrowserType( ) == 2 )
            {
               bNoDisabled = ( string.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") < 0 );
            }
            else
            {
               bNoDisabled = true;
            }
            if ( ! bNoDisabled )
            {
               WriteHtmlText( " DISABLED") ;
            }
            else
            {
               WriteHtmlText( " onclick=\"return false;\"") ;
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sOnClickCode = "";
            }
            // sJsCode runs before the event code. The buttons here pass an empty sJsCode, so
            // Confirmar's handler is just gxdisableformnvis();GX_setevent('EENTER.');, and the
            // submit itself comes from the SUBMIT input type.
            sOnClickCode = sJsCode+sOnClickCode;
            gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      private void gx_single_line_edit( string sCtrlName ,
                                        string sValue ,
                                        int nSize ,
                                        int nLength ,
                                        int nVisible ,
                                        int nEnabled ,
                                        int nRTEnabled ,
                                        short nIsPassword ,
                                        short nFormat ,
                                        string sLinkURL ,
                                        string sLinkTarget ,
                                        string sStyleString ,
                                        string sClassString ,
                                        string sROClassString ,
                                        string sFormatedValue ,
                                        string sTags ,
                                        int nJScriptCode ,
                                        string sUserOnClickCode ,
                                        string sEventName ,
                                        int nParentId ,
                                        short bHasTheme ,
                                        short nAutoComplete ,
                                        string sCallerPgm )
      {
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Writes a text edit in one of two forms. An enabled control becomes a text or password
      /// input; one that is invisible at run time becomes a hidden field plus an empty span. A
      /// disabled control becomes a hidden field holding the raw value plus a span showing the
      /// formatted value, optionally wrapped in a click anchor.
      /// </summary>
      private void gx_single_line_edit2( string sCtrlName ,
                                         string sValue ,
                                         int nSize ,
                                         int nLength ,
                                         int nVisible ,
                                         int nRTVisible ,
                                         int nEnabled ,
                                         int nRTEnabled ,
                                         short nIsPassword ,
                                         short nFormat ,
                                         string sLinkURL ,
                                         string sLinkTarget ,
                                         string sStyleString ,
                                         string sClassString ,
                                         string sROClassString ,
                                         string sFormatedValue ,
                                         string sTags ,
                                         int nJScriptCode ,
                                         string sUserOnClickCode ,
                                         string sEventName ,
                                         int nParentId ,
                                         short bHasTheme ,
                                         short nAutoComplete ,
                                         string sCallerPgm )
      {
         string sSpanStyle ;
         string sOnClickCode = "";
         string sSpanClass ;
         sSpanStyle = sStyleString;
         // display:none is added unless the control is visible and either enabled or not run-time
         // enabled. The span style keeps the original style, so this addition applies only to the
         // input.
         sStyleString = sStyleString + (( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;");
         // The input is skipped only when both the design-time and run-time enabled flags are 0.
         // The read-only operator, unit, date and time fields all pass 0 for both and fall through
         // to the hidden-field path.
         if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
         {
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               WriteHtmlText( "<input type=") ;
               if ( nIsPassword != 0 )
               {
                  WriteHtmlText( "\"password\"") ;
               }
               else
               {
                  WriteHtmlText( "\"text\"") ;
               }
               WriteHtmlText( " id=\"") ;
               WriteHtmlText( sCtrlName) ;
               WriteHtmlText( "\"") ;
               WriteHtmlText( " name=\"") ;
               WriteHtmlText( sCtrlName) ;
               WriteHtmlText( "\"") ;
               WriteHtmlText( " value=\"") ;
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               WriteHtmlText( " size=\"") ;
               WriteHtmlText( StringUtil.FormatLong( (long)(nSize))) ;
               WriteHtmlText( "\"") ;
               WriteHtmlText( " maxlength=\"") ;
               WriteHtmlText( StringUtil.FormatLong( (long)(nLength))) ;
               WriteHtmlText( "\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\"") ;
                  WriteHtmlText( sClassString) ;
                  WriteHtmlText( "\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  WriteHtmlText( " style=\"") ;
                  WriteHtmlText( sStyleString) ;
                  WriteHtmlText( "\" ") ;
               }
               WriteHtmlText( sTags) ;
               WriteHtmlText( ">") ;
            }
            else
            {
               // A control invisible in both senses still posts its value through a hidden field,
               // followed by an empty placeholder span.
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // For a read-only control the hidden field carries the raw value for STRUP280 to read on
         // postback. For the unit field, 12 posts "12". The span that follows only displays the
         // value.
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               // Without a theme the span keeps the given class. With a theme, a top-level control
               // (nParentId 0) prefixes its class with "Readonly" unless it already starts with
               // it; a nested one does the same with sROClassString.
               if ( bHasTheme == 0 )
               {
                  sSpanClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                  {
                     sSpanClass = sClassString;
                  }
                  else
                  {
                     sSpanClass = "Readonly"+sClassString;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
                  {
                     sSpanClass = sROClassString;
                  }
                  else
                  {
                     sSpanClass = "Readonly"+sROClassString;
                  }
               }
               if ( nFormat != 2 )
               {
                  sSpanStyle = sSpanStyle + (nVisible == 0 ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sSpanClass) > 0 )
                  {
                     WriteHtmlText( " class=\"") ;
                     WriteHtmlText( sSpanClass) ;
                     WriteHtmlText( "\"") ;
                  }
                  if ( StringUtil.Len( sSpanStyle) > 0 )
                  {
                     WriteHtmlText( " style=\"") ;
                     WriteHtmlText( sSpanStyle) ;
                     WriteHtmlText( "\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sOnClickCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sOnClickCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else
                  {
                     sOnClickCode = "";
                  }
                  gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Password values are never shown as text: the span holds nSize asterisks instead,
               // so size 6 gives "******".
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     SendWebValue( sFormatedValue) ;
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace( sFormatedValue) ;
                  }
                  else
                  {
                     WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
               }
               // The anchor and span are closed only when they were opened, which happens for
               // every format except 2.
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Sets the element names the renderers write and that STRUP280 reads back with cgiGet, plus
      /// the default click code and enabled flag of each control. webExecute then overrides the
      /// enabled flags it sets here, and the message display mode 1 makes gx_msg_list2 use the menu
      /// layout.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         bttButton4_Internalname = "BUTTON4";
         bttButton5_Internalname = "BUTTON5";
         bttButton6_Internalname = "BUTTON6";
         bttButton7_Internalname = "BUTTON7";
         bttButton8_Internalname = "BUTTON8";
         bttButton9_Internalname = "BUTTON9";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         tbltbl7_Internalname = "TBL7";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         radavTipacao_Internalname = "_TIPACAO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         radavIndtratarcodigo_Internalname = "_INDTRATARCODIGO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavUsucodcorr_Internalname = "_USUCODCORR";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavUsucoduniddepositaria_Internalname = "_USUCODUNIDDEPOSITARIA";
         tbltbl29_Internalname = "TBL29";
         imgImage1_Internalname = "IMAGE1";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavToday_Internalname = "_TODAY";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavTime_Internalname = "_TIME";
         tbltbl35_Internalname = "TBL35";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         bttBt_leitor_Internalname = "BT_LEITOR";
         edtavUsbcod_Internalname = "_USBCOD";
         tbltbl42_Internalname = "TBL42";
         tbltbl23_Internalname = "TBL23";
         Form.Internalname = "FORM";
         imgprompt_Usbcod_Internalname = "PROMPT_USBCOD";
         edtavUsucoduniddepositaria_Jsonclick = "";
         edtavUsucoduniddepositaria_Enabled = 1;
         edtavUsucodcorr_Jsonclick = "";
         edtavUsucodcorr_Enabled = 1;
         edtavTime_Jsonclick = "";
         edtavTime_Enabled = 0;
         edtavToday_Jsonclick = "";
         edtavToday_Enabled = 0;
         imgprompt_Usbcod_Link = "";
         edtavUsbcod_Jsonclick = "";
         radavIndtratarcodigo_Jsonclick = "";
         radavTipacao_Jsonclick = "";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Writes any buffered output and closes open cursors. Connections are closed only when this
      /// instance created its own context, because a borrowed context belongs to its caller.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Returns every field to its empty state, creates a new form object and message lists, and
      /// then takes the current time and date. nGotPars and nDonePA go back to 0, so INITWEB reads
      /// the parameters and PA282 prepares the controls again. All four read-only fields start
      /// disabled.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         Gx_time = "";
         Gx_date = DateTime.MinValue;
         edtavUsucodcorr_Enabled = 0;
         edtavUsucoduniddepositaria_Enabled = 0;
         edtavToday_Enabled = 0;
         edtavTime_Enabled = 0;
         wbTemp = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         FormProcess = "";
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock1_Name = "";
         lblTextblock3_Name = "";
         lblTextblock6_Name = "";
         lblTextblock4_Name = "";
         lblTextblock7_Name = "";
         lblTextblock8_Name = "";
         lblTextblock9_Name = "";
         lblTextblock2_Name = "";
         nDoneStart = 0;
         imgprompt_Usbcod_Link = "";
         AV21Origem = "";
         AV22TipAca = "";
         radavTipacao_Internalname = "";
         AV28IndTra = "";
         radavIndtratarcodigo_Internalname = "";
         AV14UsuCod = "";
         edtavUsucodcorr_Internalname = "";
         edtavUsucoduniddepositaria_Internalname = "";
         GX_FocusControl = "";
         AV19UsuCod = 0;
         edtavToday_Internalname = "";
         edtavTime_Internalname = "";
         AV20UsbCod = "";
         edtavUsbcod_Internalname = "";
         returnInSub = false;
         AV25TemErr = "";
         Gx_msg = "";
         AV29PosIni = 0;
         AV30PosFim = 0;
         AV31UsbTNu = "";
         AV32IgnDig = "";
         AV33IndEsp = "";
         AV34UsbCod = "";
         AV36IndChe = "";
         AV37IndPod = "";
         AV38UsbNom = "";
         AV39TiuCod = "";
         AV16CfgVal = "";
         AV41IndVin = "";
         AV27Origem = "";
         AV42Origem = "";
         AV23IndLib = "";
         AV44Texto = "";
         bttBt_leitor_Jsonclick = "";
         AV43TgeCod = "";
         AV26Origem = "";
         AV24UsbCod = "";
         tbltbl23_Internalname = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         TempTags = "";
         radavTipacao_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         radavIndtratarcodigo_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         imgImage1_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         tbltbl42_Internalname = "";
         bttBt_leitor_Internalname = "";
         edtavUsbcod_Jsonclick = "";
         imgprompt_Usbcod_Internalname = "";
         tbltbl35_Internalname = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         edtavToday_Jsonclick = "";
         gxCalCtrlInc = 0;
         GXt_char3 = "";
         lblTextblock9_Internalname = "";
         lblTextblock9_Jsonclick = "";
         edtavTime_Jsonclick = "";
         tbltbl29_Internalname = "";
         edtavUsucodcorr_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         edtavUsucoduniddepositaria_Jsonclick = "";
         tbltbl7_Internalname = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         bttButton6_Internalname = "";
         bttButton6_Jsonclick = "";
         bttButton7_Internalname = "";
         bttButton7_Jsonclick = "";
         bttButton8_Internalname = "";
         bttButton8_Jsonclick = "";
         bttButton9_Internalname = "";
         bttButton9_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         radRObjCtrl = new GXRadio();
         GXt_char8 = "";
         // The time and date are taken after the blanking above, so the fields hold the current
         // values even when no later step sets them.
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
         edtavUsucodcorr_Enabled = 0;
         edtavUsucoduniddepositaria_Enabled = 0;
         edtavToday_Enabled = 0;
         edtavTime_Enabled = 0;
      }

      private short gxajaxcallmode ;
      /// <summary>
      /// 0 after initialize; when 0, INITWEB reads the two page parameters from the request.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Unit number shown read-only in the form. STRUP280 accepts only 0..999 on postback and sets
      /// 0 when the value is out of range.
      /// </summary>
      private short AV19UsuCod ;
      private short AV29PosIni ;
      private short AV30PosFim ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 once PA282 has added the radio items and control names; initialize resets it to
      /// 0.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short nGXWrapped ;
      private int edtavUsucodcorr_Enabled ;
      private int edtavUsucoduniddepositaria_Enabled ;
      private int edtavToday_Enabled ;
      private int edtavTime_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Becomes 1 after the calendar scripts are written, so they are included at most once per
      /// page.
      /// </summary>
      private int gxCalCtrlInc ;
      private string gxfirstwebparm ;
      private string Gx_time ;
      /// <summary>
      /// First page parameter. A non-empty value pre-fills the user code input in the Start
      /// routine, and the form's action URL carries it into each postback.
      /// </summary>
      private string AV45UsbCod ;
      /// <summary>
      /// Second page parameter. It is shown as a message only when the first parameter is empty.
      /// </summary>
      private string AV46MsgPar ;
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string FormProcess ;
      private string sPrefix ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string GXSUBMITID ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string lblTextblock1_Name ;
      private string lblTextblock3_Name ;
      private string lblTextblock6_Name ;
      private string lblTextblock4_Name ;
      private string lblTextblock7_Name ;
      private string lblTextblock8_Name ;
      private string lblTextblock9_Name ;
      private string lblTextblock2_Name ;
      private string imgprompt_Usbcod_Link ;
      private string AV21Origem ;
      /// <summary>
      /// Chosen action value from the radio group. It decides the target page in E11282, and only
      /// "RETIRADA" triggers the pmip049 check.
      /// </summary>
      private string AV22TipAca ;
      private string radavTipacao_Internalname ;
      /// <summary>
      /// "S" makes E11282 transform the typed code through pgsp068 and pgsp010; any other value
      /// uses the code as typed.
      /// </summary>
      private string AV28IndTra ;
      private string radavIndtratarcodigo_Internalname ;
      private string AV14UsuCod ;
      private string edtavUsucodcorr_Internalname ;
      private string edtavUsucoduniddepositaria_Internalname ;
      private string GX_FocusControl ;
      private string edtavToday_Internalname ;
      private string edtavTime_Internalname ;
      /// <summary>
      /// User code as typed, upper-cased on read. E11282 trims it and checks it for blank and for
      /// "DEV".
      /// </summary>
      private string AV20UsbCod ;
      private string edtavUsbcod_Internalname ;
      /// <summary>
      /// Error flag for E11282. It starts at "N", and each step runs only while it is still "N";
      /// the first failing step sets it to "S".
      /// </summary>
      private string AV25TemErr ;
      /// <summary>
      /// Message text saved by the failing step, or returned by pmip049, and queued when AV25TemErr
      /// ends as "S". It also carries the rights message from Start into the redirect URL.
      /// </summary>
      private string Gx_msg ;
      private string AV31UsbTNu ;
      private string AV32IgnDig ;
      private string AV33IndEsp ;
      /// <summary>
      /// Code after optional transformation, with spaces replaced by "#". It is the value passed in
      /// every redirect URL built by E11282.
      /// </summary>
      private string AV34UsbCod ;
      private string AV36IndChe ;
      private string AV37IndPod ;
      private string AV38UsbNom ;
      private string AV39TiuCod ;
      private string AV16CfgVal ;
      private string AV41IndVin ;
      private string AV27Origem ;
      private string AV42Origem ;
      private string AV23IndLib ;
      private string AV44Texto ;
      private string bttBt_leitor_Jsonclick ;
      private string AV43TgeCod ;
      private string AV26Origem ;
      private string AV24UsbCod ;
      private string tbltbl23_Internalname ;
      private string sStyleString ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string TempTags ;
      private string radavTipacao_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string radavIndtratarcodigo_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string imgImage1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string tbltbl42_Internalname ;
      private string bttBt_leitor_Internalname ;
      private string edtavUsbcod_Jsonclick ;
      private string imgprompt_Usbcod_Internalname ;
      private string tbltbl35_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavToday_Jsonclick ;
      private string GXt_char3 ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtavTime_Jsonclick ;
      private string tbltbl29_Internalname ;
      private string edtavUsucodcorr_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavUsucoduniddepositaria_Jsonclick ;
      private string tbltbl7_Internalname ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      /// <summary>
      /// Holds string keys that are passed by ref to the called procedures, since a literal cannot
      /// be passed by ref.
      /// </summary>
      private string GXt_char8 ;
      private DateTime Gx_date ;
      private bool returnInSub ;
      private bool addContentType ;
      /// <summary>
      /// Becomes true at the end of the render chain, after which WB280 walks the chain without
      /// writing anything.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted field fails validation; it stops EVT282 from running Enter and any other
      /// event.
      /// </summary>
      private bool wbErr ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCodParm ;
      private string aP1_MsgParm ;
      private GXRadio radavTipacao ;
      private GXRadio radavIndtratarcodigo ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs, so it can be put back at the end.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// Message list used while getresponse runs, so that messages from this page stay separate
      /// from the caller's list.
      /// </summary>
      private msglist LclMsgLst ;
      private GXRadio radRObjCtrl ;
      private GxStringCollection Formheaderjscriptsrc ;
   }

}
