/*
 * Serves a web page that lists document types from the database in a grid of twelve rows, filtered
 * by a description the user types. The page either hands a chosen type code back to its caller or,
 * in origin mode "M", offers links to edit existing types and create new ones. A request enters
 * through webExecute, where INITWEB reads the origin indicator and the code from the URL, and then
 * runs the start phase (PA1F2, START1F2, STRUP1F0 and the Start routine E141F2), then event
 * dispatch in EVT1F2, then rendering in WE1F2, in the order getresponse shows. Rendering calls
 * RF1F2, whose Load routine E161F2 walks the cursor, filters each row and passes the rows inside
 * the current page window to sendrow_262. WB1F0 writes the page around the grid and closes the
 * grid once RF1F2 has set wbEnd to 26. The origin, the code and the paging offsets travel between
 * posts in hidden fields, written by RenderHtmlCloseForm and read back by STRUP1F0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Web data area for the document type list. Implementing IRequiresSessionState makes ASP.NET
   /// give this handler read and write access to session state. Nearly all of its behaviour rests
   /// on instance fields shared across the phase methods, so one instance serves one request.
   /// </summary>
   public class hztpdoc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This constructor is for a standalone page. It builds its own context and data stores, and
      /// IsMain is true, so cleanup later closes the connections.
      /// </summary>
      public hztpdoc( )
      {
         context = new GxContext( ) ;
         // The data stores must be loaded into the new context before GetDataStore can find the
         // "Default" store on the next line.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true;
         // The theme is set here and again at the end of INITWEB, so rendering uses GeneXusX
         // whichever entry path was taken.
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// This constructor is for a page run inside another object's context. It reuses the caller's
      /// stores and sets IsMain false, so cleanup leaves the connections to the owner.
      /// </summary>
      public hztpdoc( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = false;
      }

      /// <summary>
      /// Nothing is held that needs explicit release, so this is empty.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// execute runs the page with the origin indicator and returns the chosen type code. The code
      /// is empty unless a row was picked or Back returned it.
      /// </summary>
      public void execute( string aP0_IndOrigem ,
                           out string aP1_TidCod )
      {
         // The origin indicator decides the mode. E141F2 upper-cases it into
         // AV19IndOrigemRecebida, and "M" selects the edit mode.
         this.AV18IndOrigem = aP0_IndOrigem;
         // The code is cleared before the run so that, if nothing sets it, the caller gets an
         // empty string.
         this.AV20TidCod = "" ;
         executePrivate();
         // The value is read back only after the whole page cycle has finished. Enter and Back
         // write AV20TidCod during event handling, and the Load routine also overwrites it.
         aP1_TidCod=this.AV20TidCod;
      }

      /// <summary>
      /// This path is used by execute. It marks the page as non-static and runs the same webExecute
      /// a browser request would.
      /// </summary>
      void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two combo boxes must exist before initialize_properties, initialize, PA1F2 or
      /// sendrow_262 set their names, items, Visible or Enabled properties. For that reason
      /// webExecute and setparameters call this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavGrdindmodopublicacao = new GXCombobox();
         cmbavGrdtipacervo = new GXCombobox();
      }

      /// <summary>
      /// Reads the request parameters and sorts the request into one of three kinds: an Ajax
      /// dynamic call, an Ajax event or new-row request, or a plain page request carrying the
      /// origin and the code.
      /// </summary>
      protected void INITWEB( )
      {
         /* Initialize Context variables. */
         initialize_properties( ) ;
         // Parameters are parsed only when they did not already come in through setparameters or
         // getresponse.
         if ( nGotPars == 0 )
         {
            // entryPointCalled is cleared before any branch runs, so the origin and code
            // assignments below take place unless a branch returns first.
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( ) ;
            // The raw value is kept because DecryptAjaxCall may change gxfirstwebparm. The plain
            // page branch needs the original text back.
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter is decrypted to detect Ajax modes. If none applies, the plain
            // value is restored from the backup and used as the origin indicator.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            // A dynamic call is handled entirely by dyncall with the next parameter, and the
            // method returns without reading the origin or code.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               this.setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  dyncall( GetNextPar( )) ;
               }
               else
               {
                  // GxWebError set to 1 makes ExecuteStartEvent and RenderHtmlContent skip their
                  // work, so an invalid Ajax call produces no page.
                  GxWebError = 1;
               }
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an Ajax event, the parameter after the marker replaces gxfirstwebparm.
               // Because this branch does not return, that value then becomes the origin indicator
               // below.
               this.setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
            {
               // A new-row request sends, in order, the row count, start index, start suffix,
               // three column visibilities and the label text. Changing the client order breaks
               // this.
               nRC_Subfile1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_26_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_26_idx = GetNextPar( );
               edtavImgeditar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               // Each visibility read from the request is echoed into the Ajax response under the
               // column's internal name. The client grid then hides or shows the same columns for
               // the new rows.
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavImgeditar_Visible), 5, 0)));
               edtavGrdcodtipodocumento_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumento_Visible), 5, 0)));
               edtavGrdcodtipodocumentoreturn_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumentoreturn_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumentoreturn_Visible), 5, 0)));
               AV24ValLinkEtiquetas = GetNextPar( );
               // The label text is echoed as an attribute so the client keeps the same "Etiquetas"
               // or empty text that E141F2 set on the full page.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24ValLinkEtiquetas", AV24ValLinkEtiquetas);
               this.setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  // The rebuilt rows are written as JavaScript source by gxnrSubfile1_newrow, and
                  // then the method returns. No origin or code is read for this request kind.
                  gxnrSubfile1_newrow( nRC_Subfile1, nGXsfl_26_idx, sGXsfl_26_idx, AV24ValLinkEtiquetas) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            else
            {
               // A plain page request is checked with IsValidAjaxCall(false). A failure stops the
               // request before any parameter is taken as the origin.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // None of the Ajax markers matched, so the undecrypted first parameter is used as
               // the origin indicator.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // The origin is echoed to the client as well as stored. The form action and
               // GetSelfLink rebuild the URL from this field.
               AV18IndOrigem = gxfirstwebparm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18IndOrigem", AV18IndOrigem);
               // When the first parameter is "viewer", no code parameter is read.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Without a second parameter the code stays as initialize left it, which is the
                  // empty string.
                  AV20TidCod = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20TidCod", AV20TidCod);
               }
            }
         }
         // The theme is set again after parameter parsing, so a context passed in from outside
         // still renders with GeneXusX.
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Entry point for each request. It sets up objects once, parses parameters, renders through
      /// the master page outside Ajax call mode, and always finishes with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is tested before createObjects and initialize so that an instance already
         // prepared, as setparameters does, is not reset and keeps the parameters it was given.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page renders around this data area. On an Ajax request, only the JSON
            // response or a redirect is written.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001","GeneXus.Programs.zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // The master page is told that this object is its data area, so the master page's
            // rendering can include this page's content.
            MasterPageObj.setDataArea(this,false);
            ((GXHttpHandler)MasterPageObj).webExecute();
            // A request can be an Ajax request without being in Ajax call mode. After the master
            // page has run, such a request is answered with the context's JSON response, or with a
            // redirect when an event set wjLoc.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  // A non-empty wjLoc comes from the Back routine in mode "M" or from New. The
                  // redirect replaces the page output, and the pending Ajax commands are
                  // dispatched after it.
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs after every path, including Ajax and error returns from INITWEB. The
         // output buffer is flushed and, for a main instance, connections are closed.
         cleanup();
      }

      /// <summary>
      /// Runs the start phase. PA1F2 prepares the combo items on every call. START1F2, which reads
      /// posted values and runs the Start routine, runs only for a non-Ajax request without a
      /// parameter error. The return is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1F2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1F2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta entries. It is called directly only
      /// when the page is wrapped, from WB1F0.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the document head and opens the body and the main form. The action URL carries the
      /// origin and the code, so a postback keeps the same mode.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. When present, it becomes a BASE element so relative
         // links resolve against the caller's URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // A wrapped page has no master page object around it, so the master styles are included
         // only when nGXWrapped is not 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // Smart devices get their own set of script files. Every other client gets the two
         // general scripts.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxgral.js", "?46473");
            context.AddJavascriptSource("gxcfg.js", "?46473");
         }
         else
         {
            context.AddJavascriptSource("gxapiSD.js", "?46473");
            context.AddJavascriptSource("gxfxSD.js", "?46473");
            context.AddJavascriptSource("gxtypesSD.js", "?46473");
            context.AddJavascriptSource("gxpopupSD.js", "?46473");
            context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
            context.AddJavascriptSource("gxgridSD.js", "?46473");
            context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
            context.AddJavascriptSource("rijndaelSD.js", "?46473");
            context.AddJavascriptSource("gxgralSD.js", "?46473");
            context.AddJavascriptSource("gxcfg.js", "?46473");
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // The key handlers are kept in FormProcess and appended to the body tag two steps later,
         // so keyboard events reach the client event layer.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         // The body opens with opacity 0 in its inline style. The form's background colour is
         // converted to HTML by BuildHTMLColor.
         context.WriteHtmlText( " class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to itself with the origin and code in the query, so a postback
         // keeps the mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("hztpdoc.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV18IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV20TidCod))+"\""+" class=\"Form\">") ;
         // The three hidden fields start empty. EVT1F2 reads them on the next post to find the
         // event name, grid and row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden state fields, the Ajax encryption key, component objects, server
      /// commands and state, then closes the form and adds this page's scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // These hidden fields carry page state between posts. STRUP1F0 reads them back by the
         // same names.
         GxWebStd.gx_hidden_field( context, "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDORIGEMRECEBIDA", StringUtil.RTrim( AV19IndOrigemRecebida));
         GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV18IndOrigem));
         GxWebStd.gx_hidden_field( context, "vTIDCOD", StringUtil.RTrim( AV20TidCod));
         // The TID fields hold the values of the last cursor row that E161F2 read. They are
         // written to the form, but STRUP1F0 does not read them back.
         GxWebStd.gx_hidden_field( context, "TIDNRODOCU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1066TidNroDocu), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TIDVALHORA", StringUtil.LTrim( StringUtil.NToC( A880TidValHora, 11, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "TIDVALDIAA", StringUtil.LTrim( StringUtil.NToC( A879TidValDiaA, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "TIDTIPACER", StringUtil.RTrim( A1058TidTipAcer));
         GxWebStd.gx_hidden_field( context, "TIDINDFORM", StringUtil.RTrim( A870TidIndForm));
         GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A871TidIndModo));
         GxWebStd.gx_hidden_field( context, "TIDCODDICI", StringUtil.RTrim( A865TidCodDici));
         GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A868TidDes));
         GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A863TidCod));
         // The paging offset and the end-of-data flag go round trip through the form. This lets
         // subsubfile1_nextpage and subsubfile1_previouspage work from the values of the previous
         // response.
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are added after the form is closed, so they see the complete form when the
         // browser loads them.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Renders only for a non-Ajax request without a parameter error. WE1F2 refreshes the grid
      /// and, when wrapped, closes the form.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WE1F2( ) ;
         }
      }

      /// <summary>
      /// Event dispatch lives entirely in EVT1F2, which acts only on POST requests.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT1F2( ) ;
      }

      /// <summary>
      /// Returning true tells the framework this page has an Enter event, handled by E151F2 through
      /// the ENTER branch of EVT1F2.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         // This program name matches the help page names "HLP_HZTpdoc.htm" used by the controls.
         return "HZTpdoc" ;
      }

      public override String GetPgmdesc( )
      {
         return "Lista de tipos de documentos" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the same URL as the form action: the page with the trimmed and URL-encoded
         // origin and code, separated by a comma.
         return formatLink("hztpdoc.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV18IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV20TidCod)) ;
      }

      /// <summary>
      /// Writes the page body. Because wbLoad becomes true at the end, only the first call writes
      /// the message list, the button table and the grid header. Later calls only reach the grid
      /// close check in wb_table2_20_1F2e.
      /// </summary>
      protected void WB1F0( )
      {
         // On an Ajax request, HTML output is switched off, so only the Ajax response values reach
         // the client.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // When wrapped there is no master page to write headers or open the form, so this page
            // writes them itself.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<p>") ;
            // With true, the button table, the filter table and the grid header are written. With
            // false, the same chain runs but only checks whether the grid must be closed.
            wb_table1_3_1F2( true) ;
         }
         else
         {
            wb_table1_3_1F2( false) ;
         }
      }

      /// <summary>
      /// This continuation is called by the button table once it has been written. It closes the
      /// paragraph and moves on to the filter table.
      /// </summary>
      protected void wb_table1_3_1F2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            wb_table2_20_1F2( true) ;
         }
         else
         {
            wb_table2_20_1F2( false) ;
         }
      }

      /// <summary>
      /// Writes the grid header. In HTML mode this is the header row of the table; otherwise it
      /// describes the grid and its column properties for the client script.
      /// </summary>
      protected void wb_table2_20_1F2e( bool wbgen )
      {
         if ( wbgen )
         {
            Subfile1Container.SetWrapped(nGXWrapped);
            // A wrapped grid is rendered as a plain HTML table. An unwrapped grid is rendered by
            // the client from container properties.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               sStyleString = "";
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "Grid", 0, "", "Clique para selecionar. 'Esc'para sair.", 2, 4, sStyleString, "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title class comes from the back colour style. With style 3 and class "Grid",
               // as initialize_properties sets them, the else branch applies and the class becomes
               // "GridTitle".
               if ( subSubfile1_Backcolorstyle == 0 )
               {
                  subSubfile1_Titlebackstyle = 0;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
               else
               {
                  subSubfile1_Titlebackstyle = 1;
                  if ( subSubfile1_Backcolorstyle == 1 )
                  {
                     subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
                     if ( StringUtil.Len( subSubfile1_Class) > 0 )
                     {
                        subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subSubfile1_Class) > 0 )
                     {
                        subSubfile1_Linesclass = subSubfile1_Class+"Title";
                     }
                  }
               }
               // A header cell gets display:none when its column's Visible is 0. E141F2 sets that
               // for the image and plain code columns outside mode "M", and for the return column
               // in mode "M".
               context.WriteHtmlText( "<th align=\""+""+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+((edtavImgeditar_Visible==0) ? "display:none;" : "")+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+((edtavGrdcodtipodocumento_Visible==0) ? "display:none;" : "")+"\""+" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+((edtavGrdcodtipodocumentoreturn_Visible==0) ? "display:none;" : "")+"\""+" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Descrição") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Dicionário") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Publicação") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Exibição") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Tipo acervo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Multa diária") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Multa hora") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "Documento padrão") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // The grid name is set here as well as in the unwrapped branch, so both renderings
               // report it to the client.
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Class", "Grid");
               // Cell padding 2 and spacing 4 match the values gx_table_start uses for the wrapped
               // table above.
               Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(4), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Borderwidth), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Tooltiptext", StringUtil.RTrim( subSubfile1_Tooltiptext));
               Subfile1Container.AddObjectProperty("CmpContext", "");
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               // One column object is added per grid column, in the same order as the cells
               // written by sendrow_262. Changing the order in one place and not the other puts
               // values under the wrong heading.
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", context.convertURL( AV21ImgEditar));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgeditar_Link));
               Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgeditar_Visible), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV25GrdCodTipoDocumento));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcodtipodocumento_Enabled), 5, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcodtipodocumento_Visible), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV26GrdCodTipoDocumentoReturn));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcodtipodocumentoreturn_Enabled), 5, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavGrdcodtipodocumentoreturn_Link));
               Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcodtipodocumentoreturn_Visible), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV27GrdDscTipoDocumento));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddsctipodocumento_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV28GrdCodDicionarioMarc));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcoddicionariomarc_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV29GrdIndModoPublicacao));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrdindmodopublicacao.Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV30GrdIndFormaExibicao));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdindformaexibicao_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV31GrdTipAcervo));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGrdtipacervo.Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV32GrdValDiaAtraso, 14, 2, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdvaldiaatraso_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV33GrdValHoraAtraso, 13, 2, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdvalhoraatraso_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34GrdNroDocumentoPadrao), 7, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdnrodocumentopadrao_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV24ValLinkEtiquetas));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVallinketiquetas_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               // Selection and hover are enabled, with the colours set in initialize_properties.
               // Collapsing is turned off.
               Subfile1Container.AddObjectProperty("Allowselection", "true");
               Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowhover", "true");
               Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowcollapsing", "false");
               Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 9, 0, ".", "")));
            }
         }
         // wbEnd is 26 only after RF1F2 sets it, just before its last WB1F0 call. This block
         // therefore closes the grid once per refresh, after all rows were sent.
         if ( wbEnd == 26 )
         {
            wbEnd = 0;
            // The row index points one past the last row written, so 5 rows leave it at 6 and
            // nRC_Subfile1 at 5.
            nRC_Subfile1 = (short)(nGXsfl_26_idx-1);
            // A wrapped grid only needs its table tag closed. Otherwise the paging state and the
            // grid data go to the client as hidden fields and as a grid in the Ajax response.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
            }
            else
            {
               Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
               Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
               sStyleString = " style=\"display:none;\"";
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               // The grid is assigned in the Ajax response under "_Subfile1", so an Ajax refresh
               // replaces the client grid with the rows just loaded.
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Subfile1", Subfile1Container);
               GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               // On an Ajax request the row values go through gx_hidden_field. On a full page they
               // are written as a raw input element with single-quoted value.
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Subfile1ContainerDataV\""+" value='"+Subfile1Container.GridValuesHidden()+"'>") ;
               }
            }
         }
         // After the first pass the page structure is not written again. Later WB1F0 calls go
         // through the false branches only.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request flags, adds the page meta entries, clears any pending redirect or
      /// return, and then runs STRUP1F0.
      /// </summary>
      protected void START1F2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Version", "10_1_6-46473", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Description", "Lista de tipos de documentos", 0) ;
         // wjLoc, nUserReturn and wbHandled are cleared so that a redirect or return set on an
         // earlier pass does not block this request's events.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr starts false. STRUP1F0 sets it when a posted number is out of range, which then
         // stops Enter in EVT1F2.
         wbErr = false;
         STRUP1F0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch, as used by getresponse. The master page path calls the
      /// same two methods through ExecuteStartEvent and DispatchEvents.
      /// </summary>
      protected void WS1F2( )
      {
         START1F2( ) ;
         EVT1F2( ) ;
      }

      /// <summary>
      /// Reads the posted event name and runs the matching handler. Plain events carry a final "."
      /// and row events carry a four-digit row number.
      /// </summary>
      protected void EVT1F2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events run only when no redirect is pending, no return has been made and no input
            // error was found.
            if ( ! ( ! (String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 )) || wbErr ) )
            {
               // The three values come from the hidden fields written in RenderHtmlOpenForm,
               // filled by the client before it posts.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character gives the event type. "M" events are skipped. For "E"
                  // events, a final "." marks a plain event. Otherwise the last four characters
                  // are the grid row number, as in "ENTER.0003".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // The leading type letter is removed, so "EREFRESH." becomes "REFRESH." before
                  // the checks below.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR and LSCR are recognised and marked handled, but no user routine
                           // runs for them. The grid is still reloaded later by WE1F2.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E111F2 */
                              E111F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E121F2 */
                              E121F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E131F2 */
                              E131F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // The paging direction comes from the SUBFILE1PAGING field. An
                              // unknown value leaves the offset unchanged, and the return codes of
                              // the paging methods are not used here.
                              sEvt = cgiGet( "SUBFILE1PAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subsubfile1_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subsubfile1_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subsubfile1_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subsubfile1_lastpage( ) ;
                              }
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only START, ENTER, LOAD and CANCEL row events go further. Any other
                           // name with a row suffix is marked handled without running anything.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The 4-digit suffix chooses the grid row whose posted values are
                              // read before the event runs.
                              nGXsfl_26_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              // The posted number is padded back to four digits, so "0003" becomes
                              // 3 and then "0003" again. The control names below point at that
                              // row.
                              sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
                              edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_26_idx;
                              edtavGrdcodtipodocumento_Internalname = "vGRDCODTIPODOCUMENTO_"+sGXsfl_26_idx;
                              edtavGrdcodtipodocumentoreturn_Internalname = "vGRDCODTIPODOCUMENTORETURN_"+sGXsfl_26_idx;
                              edtavGrddsctipodocumento_Internalname = "vGRDDSCTIPODOCUMENTO_"+sGXsfl_26_idx;
                              edtavGrdcoddicionariomarc_Internalname = "vGRDCODDICIONARIOMARC_"+sGXsfl_26_idx;
                              cmbavGrdindmodopublicacao_Internalname = "vGRDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
                              edtavGrdindformaexibicao_Internalname = "vGRDINDFORMAEXIBICAO_"+sGXsfl_26_idx;
                              cmbavGrdtipacervo_Internalname = "vGRDTIPACERVO_"+sGXsfl_26_idx;
                              edtavGrdvaldiaatraso_Internalname = "vGRDVALDIAATRASO_"+sGXsfl_26_idx;
                              edtavGrdvalhoraatraso_Internalname = "vGRDVALHORAATRASO_"+sGXsfl_26_idx;
                              edtavGrdnrodocumentopadrao_Internalname = "vGRDNRODOCUMENTOPADRAO_"+sGXsfl_26_idx;
                              edtavVallinketiquetas_Internalname = "vVALLINKETIQUETAS_"+sGXsfl_26_idx;
                              // The image value is posted under the control name with a "GXimg"
                              // prefix, not under the plain control name.
                              AV21ImgEditar = cgiGet( "GXimg"+edtavImgeditar_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Bitmap", context.convertURL( AV21ImgEditar));
                              // Both code columns are upper-cased as they are read, matching the
                              // "@!" picture they are shown with.
                              AV25GrdCodTipoDocumento = StringUtil.Upper( cgiGet( edtavGrdcodtipodocumento_Internalname));
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25GrdCodTipoDocumento", AV25GrdCodTipoDocumento);
                              AV26GrdCodTipoDocumentoReturn = StringUtil.Upper( cgiGet( edtavGrdcodtipodocumentoreturn_Internalname));
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26GrdCodTipoDocumentoReturn", AV26GrdCodTipoDocumentoReturn);
                              AV27GrdDscTipoDocumento = cgiGet( edtavGrddsctipodocumento_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27GrdDscTipoDocumento", AV27GrdDscTipoDocumento);
                              AV28GrdCodDicionarioMarc = cgiGet( edtavGrdcoddicionariomarc_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28GrdCodDicionarioMarc", AV28GrdCodDicionarioMarc);
                              // A combo box's name and current value are set from the posted row
                              // before its value is copied, so the combo and its variable agree.
                              cmbavGrdindmodopublicacao.Name = cmbavGrdindmodopublicacao_Internalname;
                              cmbavGrdindmodopublicacao.CurrentValue = cgiGet( cmbavGrdindmodopublicacao_Internalname);
                              AV29GrdIndModoPublicacao = cgiGet( cmbavGrdindmodopublicacao_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29GrdIndModoPublicacao", AV29GrdIndModoPublicacao);
                              AV30GrdIndFormaExibicao = cgiGet( edtavGrdindformaexibicao_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30GrdIndFormaExibicao", AV30GrdIndFormaExibicao);
                              cmbavGrdtipacervo.Name = cmbavGrdtipacervo_Internalname;
                              cmbavGrdtipacervo.CurrentValue = cgiGet( cmbavGrdtipacervo_Internalname);
                              AV31GrdTipAcervo = cgiGet( cmbavGrdtipacervo_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31GrdTipAcervo", AV31GrdTipAcervo);
                              // These range checks repeat the ones in STRUP1F0, for the row named
                              // in the event.
                              if ( ( context.localUtil.CToN( cgiGet( edtavGrdvaldiaatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvaldiaatraso_Internalname), ",", ".") > 999999999.99m ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDVALDIAATRASO");
                                 GX_FocusControl = edtavGrdvaldiaatraso_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 // An out-of-range value is replaced by 0 and echoed, so the
                                 // client shows 0 beside the error message rather than the
                                 // rejected text.
                                 AV32GrdValDiaAtraso = 0;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32GrdValDiaAtraso", StringUtil.LTrim( StringUtil.Str( AV32GrdValDiaAtraso, 12, 2)));
                              }
                              else
                              {
                                 AV32GrdValDiaAtraso = context.localUtil.CToN( cgiGet( edtavGrdvaldiaatraso_Internalname), ",", ".");
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32GrdValDiaAtraso", StringUtil.LTrim( StringUtil.Str( AV32GrdValDiaAtraso, 12, 2)));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalhoraatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalhoraatraso_Internalname), ",", ".") > 99999999.99m ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDVALHORAATRASO");
                                 GX_FocusControl = edtavGrdvalhoraatraso_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV33GrdValHoraAtraso = 0;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33GrdValHoraAtraso", StringUtil.LTrim( StringUtil.Str( AV33GrdValHoraAtraso, 11, 2)));
                              }
                              else
                              {
                                 AV33GrdValHoraAtraso = context.localUtil.CToN( cgiGet( edtavGrdvalhoraatraso_Internalname), ",", ".");
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33GrdValHoraAtraso", StringUtil.LTrim( StringUtil.Str( AV33GrdValHoraAtraso, 11, 2)));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumentopadrao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumentopadrao_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOCUMENTOPADRAO");
                                 GX_FocusControl = edtavGrdnrodocumentopadrao_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV34GrdNroDocumentoPadrao = 0;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34GrdNroDocumentoPadrao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34GrdNroDocumentoPadrao), 7, 0)));
                              }
                              else
                              {
                                 AV34GrdNroDocumentoPadrao = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodocumentopadrao_Internalname), ",", "."));
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34GrdNroDocumentoPadrao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34GrdNroDocumentoPadrao), 7, 0)));
                              }
                              AV24ValLinkEtiquetas = cgiGet( edtavVallinketiquetas_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24ValLinkEtiquetas", AV24ValLinkEtiquetas);
                              // With the row suffix removed, the remaining name must end in "." to
                              // be a plain row event. Anything else falls into the empty branch
                              // and does nothing.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    // A START row event runs the Start routine again, which resets
                                    // the label text and the column visibilities from
                                    // AV19IndOrigemRecebida.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E141F2 */
                                    E141F2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // Enter is dropped if any posted number was out of range.
                                    if ( ! wbErr )
                                    {
                                       // Rfr0gs is cleared just before the test, so E151F2 runs
                                       // here whenever Enter passes the wbErr check.
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          /* Execute user event: E151F2 */
                                          E151F2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    // A LOAD row event runs the Load routine directly, outside the
                                    // RF1F2 refresh, so rows are sent without the setup RF1F2 does
                                    // first.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E161F2 */
                                    E161F2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Every event whose type letter is not "M" ends marked handled, whether or
                     // not a branch above matched it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes the grid and, for a wrapped page, closes the form. A redirect set before or
      /// during the refresh skips the rest, so no HTML follows a redirect.
      /// </summary>
      protected void WE1F2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh. EVT1F2 clears it for Enter, and this method sets it
            // for the grid load.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Prepares the two grid combo boxes with their items and defaults, and gives the type code
      /// field the initial focus. nDonePA makes it run once per instance.
      /// </summary>
      protected void PA1F2( )
      {
         if ( nDonePA == 0 )
         {
            // The combo is named for the current row suffix, which is "0001" on a fresh instance.
            // sendrow_262 later gives it each row's name.
            GXCCtl = "vGRDINDMODOPUBLICACAO_" + sGXsfl_26_idx;
            cmbavGrdindmodopublicacao.Name = GXCCtl;
            cmbavGrdindmodopublicacao.WebTags = "";
            cmbavGrdindmodopublicacao.addItem("S", "Seriada", 0);
            cmbavGrdindmodopublicacao.addItem("N", "Não seriada", 0);
            // getItemValue is 1-based here, so an empty publication mode becomes "S".
            if ( ( cmbavGrdindmodopublicacao.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV29GrdIndModoPublicacao)) )
            {
               AV29GrdIndModoPublicacao = cmbavGrdindmodopublicacao.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29GrdIndModoPublicacao", AV29GrdIndModoPublicacao);
            }
            GXCCtl = "vGRDTIPACERVO_" + sGXsfl_26_idx;
            cmbavGrdtipacervo.Name = GXCCtl;
            cmbavGrdtipacervo.WebTags = "";
            cmbavGrdtipacervo.addItem("B", "Bibliográfico", 0);
            cmbavGrdtipacervo.addItem("A", "Arquivos", 0);
            cmbavGrdtipacervo.addItem("T", "Técnico", 0);
            // An empty collection type becomes "B", the first item.
            if ( ( cmbavGrdtipacervo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV31GrdTipAcervo)) )
            {
               AV31GrdTipAcervo = cmbavGrdtipacervo.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31GrdTipAcervo", AV31GrdTipAcervo);
            }
            // Focus goes to the type code field here. The Start routine runs later in START1F2 and
            // moves it to the description field, so the description field wins on a full request.
            GX_FocusControl = edtavTidcodparm_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            // nDonePA keeps the combo items from being added twice when both getresponse and
            // ExecuteStartEvent call this.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// This hook has no work for this page. It is called before most events and on GET requests
      /// in STRUP1F0.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers a new-row Ajax request by sending rows again from the given start index up to the
      /// row count, then writing the grid as JavaScript source. The parameters have the same names
      /// as fields and hide them inside this method, so the loop counter and the suffix used here
      /// are the parameters.
      /// </summary>
      protected void gxnrSubfile1_newrow( short nRC_Subfile1 ,
                                          short nGXsfl_26_idx ,
                                          string sGXsfl_26_idx ,
                                          string AV24ValLinkEtiquetas )
      {
         // Headers are set explicitly because this reply bypasses the normal page headers and
         // body.
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_26_idx;
         edtavGrdcodtipodocumento_Internalname = "vGRDCODTIPODOCUMENTO_"+sGXsfl_26_idx;
         edtavGrdcodtipodocumentoreturn_Internalname = "vGRDCODTIPODOCUMENTORETURN_"+sGXsfl_26_idx;
         edtavGrddsctipodocumento_Internalname = "vGRDDSCTIPODOCUMENTO_"+sGXsfl_26_idx;
         edtavGrdcoddicionariomarc_Internalname = "vGRDCODDICIONARIOMARC_"+sGXsfl_26_idx;
         cmbavGrdindmodopublicacao_Internalname = "vGRDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
         edtavGrdindformaexibicao_Internalname = "vGRDINDFORMAEXIBICAO_"+sGXsfl_26_idx;
         cmbavGrdtipacervo_Internalname = "vGRDTIPACERVO_"+sGXsfl_26_idx;
         edtavGrdvaldiaatraso_Internalname = "vGRDVALDIAATRASO_"+sGXsfl_26_idx;
         edtavGrdvalhoraatraso_Internalname = "vGRDVALHORAATRASO_"+sGXsfl_26_idx;
         edtavGrdnrodocumentopadrao_Internalname = "vGRDNRODOCUMENTOPADRAO_"+sGXsfl_26_idx;
         edtavVallinketiquetas_Internalname = "vVALLINKETIQUETAS_"+sGXsfl_26_idx;
         // This rebuilds rows from nGXsfl_26_idx up to nRC_Subfile1 for a new-row Ajax request.
         // The control names for the start row are set first so sendrow_262 writes to the right
         // row.
         while ( nGXsfl_26_idx <= nRC_Subfile1 )
         {
            sendrow_262( ) ;
            // The index moves to the next row. On the last page it returns to 1 after row 12, the
            // same rule sendrow_262 applies.
            nGXsfl_26_idx = (short)(((subSubfile1_Islastpage==1)&&(nGXsfl_26_idx+1>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_26_idx+1));
            sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
            edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumento_Internalname = "vGRDCODTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumentoreturn_Internalname = "vGRDCODTIPODOCUMENTORETURN_"+sGXsfl_26_idx;
            edtavGrddsctipodocumento_Internalname = "vGRDDSCTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcoddicionariomarc_Internalname = "vGRDCODDICIONARIOMARC_"+sGXsfl_26_idx;
            cmbavGrdindmodopublicacao_Internalname = "vGRDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
            edtavGrdindformaexibicao_Internalname = "vGRDINDFORMAEXIBICAO_"+sGXsfl_26_idx;
            cmbavGrdtipacervo_Internalname = "vGRDTIPACERVO_"+sGXsfl_26_idx;
            edtavGrdvaldiaatraso_Internalname = "vGRDVALDIAATRASO_"+sGXsfl_26_idx;
            edtavGrdvalhoraatraso_Internalname = "vGRDVALHORAATRASO_"+sGXsfl_26_idx;
            edtavGrdnrodocumentopadrao_Internalname = "vGRDNRODOCUMENTOPADRAO_"+sGXsfl_26_idx;
            edtavVallinketiquetas_Internalname = "vVALLINKETIQUETAS_"+sGXsfl_26_idx;
         }
         // The whole container goes back as JavaScript source, so the client receives the grid
         // with the rows just sent.
         context.GX_webresponse.AddString(Subfile1Container.ToJavascriptSource());
      }

      /// <summary>
      /// A refresh is a full grid reload through RF1F2. Nothing else is recomputed here.
      /// </summary>
      protected void Refresh( )
      {
         RF1F2( ) ;
      }

      /// <summary>
      /// This is a full grid refresh: it starts at row 1, runs the Load routine, then closes the
      /// grid with wbEnd 26. If the Refresh event set a redirect or a return, the load is skipped.
      /// </summary>
      protected void RF1F2( )
      {
         // The container's page size is the fixed 12 from subSubfile1_Recordsperpage, so client
         // paging agrees with the server window in E161F2.
         Subfile1Container.PageSize = subSubfile1_Recordsperpage( );
         // 26 is the grid's number, checked as wbEnd in wb_table2_20_1F2e to close the grid and
         // record the row count.
         wbStart = 26;
         // Rows are numbered from 1 on every refresh, so the first row sent is always named with
         // suffix "0001".
         nGXsfl_26_idx = 1;
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
         edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_26_idx;
         edtavGrdcodtipodocumento_Internalname = "vGRDCODTIPODOCUMENTO_"+sGXsfl_26_idx;
         edtavGrdcodtipodocumentoreturn_Internalname = "vGRDCODTIPODOCUMENTORETURN_"+sGXsfl_26_idx;
         edtavGrddsctipodocumento_Internalname = "vGRDDSCTIPODOCUMENTO_"+sGXsfl_26_idx;
         edtavGrdcoddicionariomarc_Internalname = "vGRDCODDICIONARIOMARC_"+sGXsfl_26_idx;
         cmbavGrdindmodopublicacao_Internalname = "vGRDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
         edtavGrdindformaexibicao_Internalname = "vGRDINDFORMAEXIBICAO_"+sGXsfl_26_idx;
         cmbavGrdtipacervo_Internalname = "vGRDTIPACERVO_"+sGXsfl_26_idx;
         edtavGrdvaldiaatraso_Internalname = "vGRDVALDIAATRASO_"+sGXsfl_26_idx;
         edtavGrdvalhoraatraso_Internalname = "vGRDVALHORAATRASO_"+sGXsfl_26_idx;
         edtavGrdnrodocumentopadrao_Internalname = "vGRDNRODOCUMENTOPADRAO_"+sGXsfl_26_idx;
         edtavVallinketiquetas_Internalname = "vVALLINKETIQUETAS_"+sGXsfl_26_idx;
         /* Execute user event: E131F2 */
         E131F2 ();
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 )) )
         {
            // The names are set again before the load, still pointing at row 1. E161F2 and
            // sendrow_262 depend on these names when they send the first row.
            edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumento_Internalname = "vGRDCODTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumentoreturn_Internalname = "vGRDCODTIPODOCUMENTORETURN_"+sGXsfl_26_idx;
            edtavGrddsctipodocumento_Internalname = "vGRDDSCTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcoddicionariomarc_Internalname = "vGRDCODDICIONARIOMARC_"+sGXsfl_26_idx;
            cmbavGrdindmodopublicacao_Internalname = "vGRDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
            edtavGrdindformaexibicao_Internalname = "vGRDINDFORMAEXIBICAO_"+sGXsfl_26_idx;
            cmbavGrdtipacervo_Internalname = "vGRDTIPACERVO_"+sGXsfl_26_idx;
            edtavGrdvaldiaatraso_Internalname = "vGRDVALDIAATRASO_"+sGXsfl_26_idx;
            edtavGrdvalhoraatraso_Internalname = "vGRDVALHORAATRASO_"+sGXsfl_26_idx;
            edtavGrdnrodocumentopadrao_Internalname = "vGRDNRODOCUMENTOPADRAO_"+sGXsfl_26_idx;
            edtavVallinketiquetas_Internalname = "vVALLINKETIQUETAS_"+sGXsfl_26_idx;
            /* Execute user event: E161F2 */
            E161F2 ();
            // wbEnd is set only after every row has been sent, so the WB1F0 call that follows
            // closes the grid and records the row count.
            wbEnd = 26;
            WB1F0( ) ;
         }
      }

      /// <summary>
      /// -1 means unknown: the count is not computed, because paging is done while loading.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// The record count is also reported as unknown, for the same reason as the page count.
      /// </summary>
      protected int subSubfile1_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Twelve rows per page is used everywhere: the container page size, the paging methods, the
      /// Load window and the row cap in sendrow_262.
      /// </summary>
      protected int subSubfile1_Recordsperpage( )
      {
         return 12 ;
      }

      /// <summary>
      /// The current page is not tracked. Paging works only with the first record offset.
      /// </summary>
      protected int subSubfile1_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Going to the first page resets the offset to 0. The end-of-data flag is left alone and is
      /// recomputed on the next load.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// The page moves forward by 12 only while SUBFILE1_nEOF is 0, meaning rows remain past the
      /// current page.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( SUBFILE1_nEOF == 0 )
         {
            // The offset moves by 12, so repeated Next goes 0, 12, 24 while more rows follow.
            SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nFirstRecordOnPage+subSubfile1_Recordsperpage());
         }
         return 0 ;
      }

      /// <summary>
      /// Returns 2, without moving, when already on the first page, for example when the first
      /// record is 5 and the page size is 12.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
         {
            // From offset 24, Previous moves to 12. From any offset below 12, the else branch
            // returns 2 without change.
            SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nFirstRecordOnPage-subSubfile1_Recordsperpage());
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// This sets only a flag. The Load routine then places the last page, which begins at a
      /// multiple of 12.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         // The offset is not changed here. E161F2 moves it to the last multiple of 12 while it
         // counts the matching rows.
         subSubfile1_Islastpage = 1;
         return 3 ;
      }

      /// <summary>
      /// Page numbers are 1-based: page 3 starts at record 24. Zero or a negative number goes to
      /// the first page.
      /// </summary>
      protected int subsubfile1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            // Page numbers are turned into offsets by (page - 1) times 12, so page 1 starts at 0.
            SUBFILE1_nFirstRecordOnPage = (int)(subSubfile1_Recordsperpage()*(nPageNo-1));
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Before the Start routine, all grid columns are made read-only, so the grid is
      /// display-only. Then Start runs. Then, on a POST, the filter fields, hidden state and the
      /// posted current row are read back.
      /// </summary>
      protected void STRUP1F0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // Each grid column is disabled and the state is sent to the client under the column's
         // current internal name, so rows are shown read-only.
         edtavGrdcodtipodocumento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumento_Enabled), 5, 0)));
         edtavGrdcodtipodocumentoreturn_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumentoreturn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumentoreturn_Enabled), 5, 0)));
         edtavGrddsctipodocumento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddsctipodocumento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrddsctipodocumento_Enabled), 5, 0)));
         edtavGrdcoddicionariomarc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcoddicionariomarc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcoddicionariomarc_Enabled), 5, 0)));
         cmbavGrdindmodopublicacao.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdindmodopublicacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGrdindmodopublicacao.Enabled), 5, 0)));
         edtavGrdindformaexibicao_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdindformaexibicao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdindformaexibicao_Enabled), 5, 0)));
         cmbavGrdtipacervo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdtipacervo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGrdtipacervo.Enabled), 5, 0)));
         edtavGrdvaldiaatraso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdvaldiaatraso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdvaldiaatraso_Enabled), 5, 0)));
         edtavGrdvalhoraatraso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdvalhoraatraso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdvalhoraatraso_Enabled), 5, 0)));
         edtavGrdnrodocumentopadrao_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrodocumentopadrao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnrodocumentopadrao_Enabled), 5, 0)));
         edtavVallinketiquetas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavVallinketiquetas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavVallinketiquetas_Enabled), 5, 0)));
         // wbGlbDoneStart is 0 while Start runs and 1 after it.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E141F2 */
         E141F2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The filter fields are read only on POST. The type code is upper-cased to match the
            // "@!" picture of its field.
            AV15TidCodParm = StringUtil.Upper( cgiGet( edtavTidcodparm_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15TidCodParm", AV15TidCodParm);
            AV23NomeContendo = cgiGet( edtavNomecontendo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23NomeContendo", AV23NomeContendo);
            /* Read saved values. */
            nRC_Subfile1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Subfile1"), ",", "."));
            // The Start routine chose column visibility and label text from the URL value. The
            // event handlers that run after this use the posted mode read here.
            AV19IndOrigemRecebida = cgiGet( "vINDORIGEMRECEBIDA");
            AV18IndOrigem = cgiGet( "vINDORIGEM");
            AV20TidCod = cgiGet( "vTIDCOD");
            // Restoring the offset and the end-of-data flag before EVT1F2 lets the paging events
            // move from where the previous response left off.
            SUBFILE1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."));
            SUBFILE1_nEOF = (short)(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."));
            // The posted current row picks which row's controls are read. At 0, no row is read.
            nGXsfl_26_idx = (short)(context.localUtil.CToN( cgiGet( subSubfile1_Internalname+"_ROW"), ",", "."));
            sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
            edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumento_Internalname = "vGRDCODTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumentoreturn_Internalname = "vGRDCODTIPODOCUMENTORETURN_"+sGXsfl_26_idx;
            edtavGrddsctipodocumento_Internalname = "vGRDDSCTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcoddicionariomarc_Internalname = "vGRDCODDICIONARIOMARC_"+sGXsfl_26_idx;
            cmbavGrdindmodopublicacao_Internalname = "vGRDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
            edtavGrdindformaexibicao_Internalname = "vGRDINDFORMAEXIBICAO_"+sGXsfl_26_idx;
            cmbavGrdtipacervo_Internalname = "vGRDTIPACERVO_"+sGXsfl_26_idx;
            edtavGrdvaldiaatraso_Internalname = "vGRDVALDIAATRASO_"+sGXsfl_26_idx;
            edtavGrdvalhoraatraso_Internalname = "vGRDVALHORAATRASO_"+sGXsfl_26_idx;
            edtavGrdnrodocumentopadrao_Internalname = "vGRDNRODOCUMENTOPADRAO_"+sGXsfl_26_idx;
            edtavVallinketiquetas_Internalname = "vVALLINKETIQUETAS_"+sGXsfl_26_idx;
            if ( nGXsfl_26_idx > 0 )
            {
               // The image value is taken from the "GXimg" field and, unlike the other columns, is
               // not echoed to the Ajax response here.
               AV21ImgEditar = cgiGet( "GXimg"+edtavImgeditar_Internalname);
               AV25GrdCodTipoDocumento = StringUtil.Upper( cgiGet( edtavGrdcodtipodocumento_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25GrdCodTipoDocumento", AV25GrdCodTipoDocumento);
               AV26GrdCodTipoDocumentoReturn = StringUtil.Upper( cgiGet( edtavGrdcodtipodocumentoreturn_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26GrdCodTipoDocumentoReturn", AV26GrdCodTipoDocumentoReturn);
               AV27GrdDscTipoDocumento = cgiGet( edtavGrddsctipodocumento_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27GrdDscTipoDocumento", AV27GrdDscTipoDocumento);
               AV28GrdCodDicionarioMarc = cgiGet( edtavGrdcoddicionariomarc_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28GrdCodDicionarioMarc", AV28GrdCodDicionarioMarc);
               cmbavGrdindmodopublicacao.Name = cmbavGrdindmodopublicacao_Internalname;
               cmbavGrdindmodopublicacao.CurrentValue = cgiGet( cmbavGrdindmodopublicacao_Internalname);
               AV29GrdIndModoPublicacao = cgiGet( cmbavGrdindmodopublicacao_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29GrdIndModoPublicacao", AV29GrdIndModoPublicacao);
               AV30GrdIndFormaExibicao = cgiGet( edtavGrdindformaexibicao_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30GrdIndFormaExibicao", AV30GrdIndFormaExibicao);
               cmbavGrdtipacervo.Name = cmbavGrdtipacervo_Internalname;
               cmbavGrdtipacervo.CurrentValue = cgiGet( cmbavGrdtipacervo_Internalname);
               AV31GrdTipAcervo = cgiGet( cmbavGrdtipacervo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31GrdTipAcervo", AV31GrdTipAcervo);
               // The daily fine must lie from 0 to 999,999,999.99. Outside that range it is set to
               // 0, the message goes on the field and wbErr blocks Enter.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvaldiaatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvaldiaatraso_Internalname), ",", ".") > 999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDVALDIAATRASO");
                  GX_FocusControl = edtavGrdvaldiaatraso_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV32GrdValDiaAtraso = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32GrdValDiaAtraso", StringUtil.LTrim( StringUtil.Str( AV32GrdValDiaAtraso, 12, 2)));
               }
               else
               {
                  AV32GrdValDiaAtraso = context.localUtil.CToN( cgiGet( edtavGrdvaldiaatraso_Internalname), ",", ".");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32GrdValDiaAtraso", StringUtil.LTrim( StringUtil.Str( AV32GrdValDiaAtraso, 12, 2)));
               }
               // The hourly fine must lie from 0 to 99,999,999.99.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalhoraatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalhoraatraso_Internalname), ",", ".") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDVALHORAATRASO");
                  GX_FocusControl = edtavGrdvalhoraatraso_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV33GrdValHoraAtraso = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33GrdValHoraAtraso", StringUtil.LTrim( StringUtil.Str( AV33GrdValHoraAtraso, 11, 2)));
               }
               else
               {
                  AV33GrdValHoraAtraso = context.localUtil.CToN( cgiGet( edtavGrdvalhoraatraso_Internalname), ",", ".");
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33GrdValHoraAtraso", StringUtil.LTrim( StringUtil.Str( AV33GrdValHoraAtraso, 11, 2)));
               }
               // The default document number must lie from 0 to 9,999,999, its seven digits.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumentopadrao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumentopadrao_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOCUMENTOPADRAO");
                  GX_FocusControl = edtavGrdnrodocumentopadrao_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV34GrdNroDocumentoPadrao = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34GrdNroDocumentoPadrao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34GrdNroDocumentoPadrao), 7, 0)));
               }
               else
               {
                  AV34GrdNroDocumentoPadrao = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodocumentopadrao_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34GrdNroDocumentoPadrao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34GrdNroDocumentoPadrao), 7, 0)));
               }
               AV24ValLinkEtiquetas = cgiGet( edtavVallinketiquetas_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24ValLinkEtiquetas", AV24ValLinkEtiquetas);
            }
         }
         else
         {
            // On GET there are no posted values, and the filter fields keep what initialize set,
            // which is empty.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine alone, then checks returnInSub, which only the Enter and Back
      /// routines set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E141F2 */
         E141F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The Start routine runs before any posted values are read. It upper-cases the origin
      /// indicator, so "m" and "M" act the same. "M" shows the edit column and the label column but
      /// hides the return link. Any other value hides the edit image and the plain code column, and
      /// leaves the return link as the only way to pick a type.
      /// </summary>
      protected void E141F2( )
      {
         /* Start Routine */
         AV19IndOrigemRecebida = StringUtil.Upper( AV18IndOrigem);
         // Focus is placed on the description filter so the user can type a search first.
         GX_FocusControl = edtavNomecontendo_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The label column text is "Etiquetas" only in mode "M" and empty otherwise.
         if ( StringUtil.StrCmp(AV19IndOrigemRecebida, "M") == 0 )
         {
            AV24ValLinkEtiquetas = "Etiquetas";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24ValLinkEtiquetas", AV24ValLinkEtiquetas);
         }
         else
         {
            AV24ValLinkEtiquetas = "";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24ValLinkEtiquetas", AV24ValLinkEtiquetas);
         }
         // In mode "M" the return link column is hidden, since a type is edited from the image
         // column rather than returned.
         if ( StringUtil.StrCmp(AV19IndOrigemRecebida, "M") == 0 )
         {
            edtavGrdcodtipodocumentoreturn_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumentoreturn_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumentoreturn_Visible), 5, 0)));
         }
         else
         {
            // Outside mode "M" the image and plain code columns are hidden. The code is shown
            // through the return link column.
            edtavGrdcodtipodocumento_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumento_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumento_Visible), 5, 0)));
            edtavImgeditar_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavImgeditar_Visible), 5, 0)));
         }
      }

      /// <summary>
      /// Public entry to the Enter routine. It stops after E151F2 because that routine sets
      /// returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E151F2 */
         E151F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter returns the code from the posted row's return field to the caller and ends the page.
      /// returnInSub stops GXEnter from going on after it.
      /// </summary>
      protected void E151F2( )
      {
         /* Enter Routine */
         AV20TidCod = AV26GrdCodTipoDocumentoReturn;
         // The chosen code is echoed to the client before the return parameters are set.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20TidCod", AV20TidCod);
         // The one return parameter is the chosen type code. It reaches the caller through
         // execute's out parameter or through the popup return.
         context.setWebReturnParms(new Object[] {(string)AV20TidCod});
         // nUserReturn 1 tells RF1F2 and the EVT1F2 guard that the page has returned, so no grid
         // load or further event runs.
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      private void E161F2( )
      {
         /* Load Routine */
         AV38DescricaoParaFiltro = AV23NomeContendo;
         // Any '*' the user typed is dropped, and a leading '%' is added so the description can
         // match anywhere.
         AV38DescricaoParaFiltro = StringUtil.StringReplace( AV38DescricaoParaFiltro, "*", "");
         // A "%" is put before the text, so "liv" becomes "%liv" and an empty filter becomes "%".
         AV38DescricaoParaFiltro = StringUtil.Concat( "%", AV38DescricaoParaFiltro, "");
         GXt_char13 = AV38DescricaoParaFiltro;
         // The length argument is a separate variable set just before each call: 50 for
         // descriptions and 3 for codes.
         GXt_int14 = 50;
         // garnorex016 takes the text and a length of 50. The filter is taken back
         // from the third argument, as is done for each row below.
         new garnorex016(context ).execute(  AV38DescricaoParaFiltro,  GXt_int14, out  GXt_char13) ;
         AV38DescricaoParaFiltro = GXt_char13;
         /* Using cursor H001F2 */
         pr_default.execute(0);
         // Status 101 means the cursor is past its last row. The loop reads every row and filters
         // here, not in the query.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider puts each fetched row into element 0 of the buffer arrays bound in
            // initialize, so each value is copied out before readNext replaces it.
            A868TidDes = H001F2_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A865TidCodDici = H001F2_A865TidCodDici[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A865TidCodDici", A865TidCodDici);
            A871TidIndModo = H001F2_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            A870TidIndForm = H001F2_A870TidIndForm[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A870TidIndForm", A870TidIndForm);
            A1058TidTipAcer = H001F2_A1058TidTipAcer[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1058TidTipAcer", A1058TidTipAcer);
            // The null indicator is kept next to the value for the collection type and the default
            // document number, which can come back as null.
            n1058TidTipAcer = H001F2_n1058TidTipAcer[0];
            A879TidValDiaA = H001F2_A879TidValDiaA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A879TidValDiaA", StringUtil.LTrim( StringUtil.Str( A879TidValDiaA, 12, 2)));
            A880TidValHora = H001F2_A880TidValHora[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A880TidValHora", StringUtil.LTrim( StringUtil.Str( A880TidValHora, 11, 2)));
            A1066TidNroDocu = H001F2_A1066TidNroDocu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1066TidNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A1066TidNroDocu), 7, 0)));
            n1066TidNroDocu = H001F2_n1066TidNroDocu[0];
            A863TidCod = H001F2_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            // Columns are disabled again for every row read, so each row is sent read-only
            // whatever state an event left behind.
            edtavGrdcodtipodocumento_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumento_Enabled), 5, 0)));
            edtavGrdcodtipodocumentoreturn_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumentoreturn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodtipodocumentoreturn_Enabled), 5, 0)));
            edtavGrddsctipodocumento_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddsctipodocumento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrddsctipodocumento_Enabled), 5, 0)));
            edtavGrdcoddicionariomarc_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcoddicionariomarc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcoddicionariomarc_Enabled), 5, 0)));
            cmbavGrdindmodopublicacao.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdindmodopublicacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGrdindmodopublicacao.Enabled), 5, 0)));
            edtavGrdindformaexibicao_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdindformaexibicao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdindformaexibicao_Enabled), 5, 0)));
            cmbavGrdtipacervo.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdtipacervo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavGrdtipacervo.Enabled), 5, 0)));
            edtavGrdvaldiaatraso_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdvaldiaatraso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdvaldiaatraso_Enabled), 5, 0)));
            edtavGrdvalhoraatraso_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdvalhoraatraso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdvalhoraatraso_Enabled), 5, 0)));
            edtavGrdnrodocumentopadrao_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrodocumentopadrao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnrodocumentopadrao_Enabled), 5, 0)));
            edtavVallinketiquetas_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavVallinketiquetas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavVallinketiquetas_Enabled), 5, 0)));
            // Each row's description and code are put through garnorex016, with lengths 50 and 3,
            // before the Like test, so both sides of the comparison are shaped the same way as the
            // filter.
            GXt_char13 = AV35TidDes;
            GXt_int14 = 50;
            new garnorex016(context ).execute(  A868TidDes,  GXt_int14, out  GXt_char13) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            AV35TidDes = GXt_char13;
            // AV20TidCod is overwritten on every row read here, so after a load it holds the last
            // row's code and not the value passed in.
            GXt_char13 = AV20TidCod;
            GXt_int14 = 3;
            new garnorex016(context ).execute(  A863TidCod,  GXt_int14, out  GXt_char13) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            AV20TidCod = GXt_char13;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20TidCod", AV20TidCod);
            // A row is kept when its description, trimmed by garnorex016 to 50, matches the filter
            // padded with '%' to 50, or its code, trimmed to 3, matches the filter padded to 41.
            // The filter was stripped of '*' and given a leading '%', so "liv" becomes "%liv%%%…"
            // and matches any description containing "liv". An empty filter becomes "%" and keeps
            // every row.
            if ( ( StringUtil.Like( AV35TidDes , StringUtil.PadR( AV38DescricaoParaFiltro, 50, "%"))) || ( StringUtil.Like( AV20TidCod , StringUtil.PadR( AV38DescricaoParaFiltro, 41, "%"))) )
            {
               // The grid variables are filled only for rows that pass the filter. The plain and
               // return code columns get the same code.
               AV25GrdCodTipoDocumento = A863TidCod;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25GrdCodTipoDocumento", AV25GrdCodTipoDocumento);
               AV26GrdCodTipoDocumentoReturn = A863TidCod;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26GrdCodTipoDocumentoReturn", AV26GrdCodTipoDocumentoReturn);
               AV27GrdDscTipoDocumento = A868TidDes;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27GrdDscTipoDocumento", AV27GrdDscTipoDocumento);
               AV28GrdCodDicionarioMarc = A865TidCodDici;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28GrdCodDicionarioMarc", AV28GrdCodDicionarioMarc);
               AV29GrdIndModoPublicacao = A871TidIndModo;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29GrdIndModoPublicacao", AV29GrdIndModoPublicacao);
               AV30GrdIndFormaExibicao = A870TidIndForm;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30GrdIndFormaExibicao", AV30GrdIndFormaExibicao);
               AV31GrdTipAcervo = A1058TidTipAcer;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31GrdTipAcervo", AV31GrdTipAcervo);
               AV32GrdValDiaAtraso = A879TidValDiaA;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32GrdValDiaAtraso", StringUtil.LTrim( StringUtil.Str( AV32GrdValDiaAtraso, 12, 2)));
               AV33GrdValHoraAtraso = A880TidValHora;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33GrdValHoraAtraso", StringUtil.LTrim( StringUtil.Str( AV33GrdValHoraAtraso, 11, 2)));
               AV34GrdNroDocumentoPadrao = A1066TidNroDocu;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34GrdNroDocumentoPadrao", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34GrdNroDocumentoPadrao), 7, 0)));
               // Only in mode "M" does a row get the pencil image and a link to tmit010.aspx with
               // the row's code. In other modes that column was hidden at start.
               if ( StringUtil.StrCmp(AV19IndOrigemRecebida, "M") == 0 )
               {
                  AV21ImgEditar = "lapis.gif";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Bitmap", context.convertURL( AV21ImgEditar));
                  // The edit link passes the row code, trimmed and URL-encoded, as the query of
                  // tmit010.aspx.
                  edtavImgeditar_Link = formatLink("tmit010.aspx") + "?" + UrlEncode(StringUtil.RTrim(A863TidCod));
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgeditar_Internalname, "Link", edtavImgeditar_Link);
               }
               // Paging is done here in memory, not in the query. Every matching row is counted in
               // SUBFILE1_nCurrentRecord, but only rows from SUBFILE1_nFirstRecordOnPage up to
               // that value plus 12 are sent. On the last page the window check is skipped and
               // every row goes to sendrow_262.
               if ( ( subSubfile1_Islastpage != 1 ) && ( ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage ) || ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) ) ) )
               {
               }
               else
               {
                  sendrow_262( ) ;
                  // SUBFILE1_nEOF is set to 1 for each row sent and put back to 0 below once a row
                  // lies past the page. It stays 1 only when no matching row follows the page, and
                  // it then stops subsequent paging in subsubfile1_nextpage.
                  SUBFILE1_nEOF = 1;
                  // On the last page the first record moves to each multiple of 12. With 30
                  // matching rows it ends at 24, so the page shows rows 24 to 29.
                  if ( ( subSubfile1_Islastpage == 1 ) && ( ((int)((SUBFILE1_nCurrentRecord) % (subSubfile1_Recordsperpage()))) == 0 ) )
                  {
                     SUBFILE1_nFirstRecordOnPage = SUBFILE1_nCurrentRecord;
                  }
               }
               if ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) )
               {
                  // A matching row at or past the end of the window shows more data follows, so
                  // Next will move again.
                  SUBFILE1_nEOF = 0;
               }
               // The counter grows only for rows that pass the filter, so page offsets count
               // filtered rows and not cursor rows.
               SUBFILE1_nCurrentRecord = (int)(SUBFILE1_nCurrentRecord+1);
            }
            // Reading continues until the cursor reports status 101, so every cursor row is
            // examined even after the page is full.
            pr_default.readNext(0);
         }
         // The cursor is closed once the loop ends, before rendering goes on.
         pr_default.close(0);
      }

      /// <summary>
      /// In mode "M", Back goes to the main menu page with "CATAL". In any other mode it returns to
      /// the caller with the current AV20TidCod.
      /// </summary>
      protected void E111F2( )
      {
         /* 'Voltar' Routine */
         if ( StringUtil.StrCmp(AV19IndOrigemRecebida, "M") == 0 )
         {
            // The redirect goes to talvinor001.aspx with "CATAL" as its parameter. EVT1F2 and
            // WE1F2 stop once wjLoc is set.
            context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("CATAL"));
         }
         else
         {
            // The code returned is whatever AV20TidCod holds at that moment, which after a grid
            // load is the code of the last row read.
            context.setWebReturnParms(new Object[] {(string)AV20TidCod});
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// New works only in mode "M" and needs a code typed in the 3-character field. It then opens
      /// tmit010.aspx with that code to edit or create the type.
      /// </summary>
      protected void E121F2( )
      {
         /* 'Novo' Routine */
         if ( StringUtil.StrCmp(AV19IndOrigemRecebida, "M") == 0 )
         {
            // A blank or all-space code gives a message and does not navigate.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15TidCodParm)) )
            {
               // This message is added to the page's message list, and no redirect is set, so the
               // page is drawn again.
               GX_msglist.addItem("Informe o código do tipo de documento");
            }
            else
            {
               // The typed code is trimmed and URL-encoded into the query of tmit010.aspx.
               context.wjLoc = formatLink("tmit010.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV15TidCodParm));
            }
         }
         else
         {
            // Outside mode "M" New only shows this message, because the page was opened to choose
            // a type.
            GX_msglist.addItem("Função disponível somente quando inicia pelo menu principal");
         }
      }

      /// <summary>
      /// The Refresh routine has no statements. RF1F2 still calls it before the load, and EVT1F2
      /// calls it for REFRESH.
      /// </summary>
      protected void E131F2( )
      {
      }

      /// <summary>
      /// Writes the filter table: the "Descrição" label and a 40-character edit bound to
      /// AV23NomeContendo. Then it moves on to the grid header.
      /// </summary>
      protected void wb_table2_20_1F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"width:1px\">") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, 1, 1, 0, "Descrição", "", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"width:3px\">") ;
            // The focus handler carries the current row suffix, so the client knows which grid row
            // was active when the filter got focus.
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_26_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The picture of 40 "X" characters allows any 40 characters, the same length as the
            // edit control.
            GxWebStd.gx_single_line_edit( context, edtavNomecontendo_Internalname, StringUtil.RTrim( AV23NomeContendo), "", 40, "chr", 1, "row", 40, 1, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV23NomeContendo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+""+";gx.evt.onblur(25);\"", 0, edtavNomecontendo_Jsonclick, "", 0, 1, -1, true, "left", "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_20_1F2e( true) ;
         }
         else
         {
            wb_table2_20_1F2e( false) ;
         }
      }

      /// <summary>
      /// Writes the top table: the OK, De / Para, Ajuda and Voltar buttons, the type code field,
      /// the New button and the subtitle. Then it moves on to the filter table.
      /// </summary>
      protected void wb_table1_3_1F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 6,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The OK button fires REFRESH, which runs RF1F2 and applies the description filter
            // again.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton6_Internalname, "OK", "OK", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton6_Jsonclick, "EREFRESH.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(26), 3, 0)+",null);", "", "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // De / Para runs the client event e171f1_client. EVT1F2 has no branch for it, so it
            // does not post a server event from this page.
            GxWebStd.gx_button_ctrl( context, 2, bttButton2_Internalname, "De / Para", "Substituir tipo de documento nos documentos", "", StyleString, ClassString, 1, 1, "standard", 7, bttButton2_Jsonclick, "'"+""+"'"+",false,"+"'"+"e171f1_client"+"'", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(26), 3, 0)+",null);", "", "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Ajuda posts "EHELP.", and EVT1F2 has no HELP branch, so the server only marks it
            // handled.
            GxWebStd.gx_button_ctrl( context, 2, bttBtn_help1_Internalname, "Ajuda", "Ajuda", "", StyleString, ClassString, 1, 1, "standard", 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(26), 3, 0)+",null);", "", "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Voltar posts "E'VOLTAR'.", escaped here for the JavaScript string, which EVT1F2
            // sends to E111F2.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton1_Internalname, "Voltar", "Voltar", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(26), 3, 0)+",null);", "", "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 14,'',false,'"+sGXsfl_26_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The type code field is upper-cased on blur and on the server, so codes are compared
            // in capitals.
            GxWebStd.gx_single_line_edit( context, edtavTidcodparm_Internalname, StringUtil.RTrim( AV15TidCodParm), "", 3, "chr", 1, "row", 3, 1, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV15TidCodParm, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(14);\"", 0, edtavTidcodparm_Jsonclick, "", 0, 1, -1, true, "left", "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            // The tooltip tells the user to type a code on the left and press New to edit or
            // insert it.
            context.WriteHtmlText( "<td title=\"Digite a esquerda o tipo e clique neste botão para editá-lo ou inseri-lo.\" >") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // New posts "E'NOVO'.", which EVT1F2 sends to E121F2 along with the posted type code.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttBtn_help2_Internalname, "Novo", "Novo", "", StyleString, ClassString, 1, 1, "standard", 5, bttBtn_help2_Jsonclick, "E\\'NOVO\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(26), 3, 0)+",null);", "", "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "SubTitle";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "Lista de tipos de documento", "", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "HLP_HZTpdoc.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_1F2e( true) ;
         }
         else
         {
            wb_table1_3_1F2e( false) ;
         }
      }

      /// <summary>
      /// Receives the origin and the code from a caller that embeds this page. Objects are created
      /// and initialized here, so they exist before getresponse runs.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Parameter 0 is the origin and parameter 1 is the code, the same order as the URL and
         // execute.
         AV18IndOrigem = (string)getParm(obj,0);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18IndOrigem", AV18IndOrigem);
         AV20TidCod = (string)getParm(obj,1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20TidCod", AV20TidCod);
      }

      /// <summary>
      /// getresponse renders the page wrapped for embedding. It swaps in a local message list and
      /// restores the old one afterward, so the caller's messages are not mixed in.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         // Properties are initialized again here because this path does not go through INITWEB,
         // which does that for a browser request.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 marks the parameters as already received through setparameters.
         nGotPars = (short)(1);
         // With nGXWrapped 1 this page writes its own headers and form in WB1F0 and closes the
         // form in WE1F2, since no master page surrounds it.
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // The phases run in the same order as a browser request: combo setup, start and events,
         // then rendering.
         PA1F2( ) ;
         WS1F2( ) ;
         WE1F2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // The HTML has been written to the context during the phases, so the returned string is
         // empty.
         return "" ;
      }

      /// <summary>
      /// This page has no static response, so this does nothing.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The theme style sheet is added first, then every script the form lists, walking
         // Form.Jscriptsrc from item 1.
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?942639");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The Portuguese message file and this page's own script are added after the form.
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("hztpdoc.js", "?942639");
      }

      /// <summary>
      /// Sends one grid row with the current grid variables and the current row index, then moves
      /// the index and the control names on to the next row.
      /// </summary>
      protected void sendrow_262( )
      {
         // WB1F0 runs before each row. On the first row it writes the page top and the grid
         // header, so the header comes before any row.
         WB1F0( ) ;
         // Rows past 12 on one page are skipped, so the grid never has more than the page size.
         if ( nGXsfl_26_idx <= subSubfile1_Recordsperpage( ) )
         {
            Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
            // With back colour style 3, the row's colour and class depend on whether its index is
            // even. Row 2 gets class "GridEven" and row 3 gets "GridOdd".
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Backstyle = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else
            {
               if ( subSubfile1_Backcolorstyle == 1 )
               {
                  subSubfile1_Backstyle = 0;
                  subSubfile1_Backcolor = subSubfile1_Allbackcolor;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
                  }
               }
               else
               {
                  if ( subSubfile1_Backcolorstyle == 2 )
                  {
                     subSubfile1_Backstyle = 1;
                     if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                     {
                        subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                     }
                     subSubfile1_Backcolor = 15790320;
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                  }
                  else
                  {
                     if ( subSubfile1_Backcolorstyle == 3 )
                     {
                        subSubfile1_Backstyle = 1;
                        // Even rows take the second colour and odd rows the first, going by the
                        // row index.
                        if ( ( nGXsfl_26_idx % 2 ) == 0 )
                        {
                           subSubfile1_Backcolor = 15066597;
                           context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                           if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                           {
                              subSubfile1_Linesclass = subSubfile1_Class+"Even";
                           }
                        }
                        else
                        {
                           subSubfile1_Backcolor = 15790320;
                           context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                           if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                           {
                              subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                           }
                        }
                     }
                  }
               }
            }
            // For a wrapped grid each row and cell is written as HTML. Otherwise only the row
            // object passed to AddRow carries the cells to the client.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subSubfile1_Linesclass+"\""+" style=\""+""+"\""+">") ;
            }
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               // The image cell is hidden with display:none when its column's Visible is 0,
               // matching the header cell.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+((edtavImgeditar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            ClassString = "Image";
            StyleString = "";
            // The image cell shows AV21ImgEditar, which is "lapis.gif" in mode "M", with the edit
            // link set in the Load routine.
            Subfile1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(string)edtavImgeditar_Internalname,(string)"",(string)AV21ImgEditar,(string)"GeneXusX",(int)edtavImgeditar_Visible,(short)1,(string)"",(string)"",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(string)edtavImgeditar_Link,(string)"",(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"''",(string)""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+((edtavGrdcodtipodocumento_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrdcodtipodocumento_Enabled!=0)&&(edtavGrdcodtipodocumento_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 28,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The plain code column is three characters wide and uses the "@!" picture, which
            // shows it in capitals.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdcodtipodocumento_Internalname,StringUtil.RTrim( AV25GrdCodTipoDocumento),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(int)edtavGrdcodtipodocumento_Visible,(int)edtavGrdcodtipodocumento_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( AV25GrdCodTipoDocumento, "@!")),TempTags+((edtavGrdcodtipodocumento_Enabled!=0)&&(edtavGrdcodtipodocumento_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcodtipodocumento_Enabled!=0)&&(edtavGrdcodtipodocumento_Visible!=0) ? " onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(28);\"" : " "),(short)0,(string)edtavGrdcodtipodocumento_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"left"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+((edtavGrdcodtipodocumentoreturn_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrdcodtipodocumentoreturn_Enabled!=0)&&(edtavGrdcodtipodocumentoreturn_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 29,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The return link passes this row's code to gx.popup.gxReturn. The code is escaped as
            // a JavaScript constant, because it goes inside a quoted string in the link.
            edtavGrdcodtipodocumentoreturn_Link = "javascript:gx.popup.gxReturn(['"+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV26GrdCodTipoDocumentoReturn))+"']);";
            // The link is also sent as a property for the row's internal name, so an Ajax response
            // updates the link on that row.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodtipodocumentoreturn_Internalname, "Link", edtavGrdcodtipodocumentoreturn_Link);
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdcodtipodocumentoreturn_Internalname,StringUtil.RTrim( AV26GrdCodTipoDocumentoReturn),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(int)edtavGrdcodtipodocumentoreturn_Visible,(int)edtavGrdcodtipodocumentoreturn_Enabled,(short)0,(short)0,(short)0,(string)edtavGrdcodtipodocumentoreturn_Link,(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( AV26GrdCodTipoDocumentoReturn, "@!")),TempTags+((edtavGrdcodtipodocumentoreturn_Enabled!=0)&&(edtavGrdcodtipodocumentoreturn_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcodtipodocumentoreturn_Enabled!=0)&&(edtavGrdcodtipodocumentoreturn_Visible!=0) ? " onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(29);\"" : " "),(short)0,(string)edtavGrdcodtipodocumentoreturn_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"left"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrddsctipodocumento_Enabled!=0)&&(edtavGrddsctipodocumento_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 30,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The description column passes -1 for Visible and has no visibility field of its own,
            // so the mode never hides it.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrddsctipodocumento_Internalname,StringUtil.RTrim( AV27GrdDscTipoDocumento),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)50,(short)-1,(int)edtavGrddsctipodocumento_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( AV27GrdDscTipoDocumento, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+((edtavGrddsctipodocumento_Enabled!=0)&&(edtavGrddsctipodocumento_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrddsctipodocumento_Enabled!=0)&&(edtavGrddsctipodocumento_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(30);\"" : " "),(short)0,(string)edtavGrddsctipodocumento_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"left"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrdcoddicionariomarc_Enabled!=0)&&(edtavGrdcoddicionariomarc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdcoddicionariomarc_Internalname,StringUtil.RTrim( AV28GrdCodDicionarioMarc),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)-1,(int)edtavGrdcoddicionariomarc_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( AV28GrdCodDicionarioMarc, "XXX")),TempTags+((edtavGrdcoddicionariomarc_Enabled!=0)&&(edtavGrdcoddicionariomarc_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcoddicionariomarc_Enabled!=0)&&(edtavGrdcoddicionariomarc_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(31);\"" : " "),(short)0,(string)edtavGrdcoddicionariomarc_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"left"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " "+((cmbavGrdindmodopublicacao.Enabled!=0)&&(cmbavGrdindmodopublicacao.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            // On an Ajax call the combo items are added again for row 1 only. PA1F2, which fills
            // them on a full request, has not run for this object yet.
            if ( ( nGXsfl_26_idx == 1 ) && ( this.isAjaxCallMode( ) ) )
            {
               GXCCtl = "vGRDINDMODOPUBLICACAO_" + sGXsfl_26_idx;
               cmbavGrdindmodopublicacao.Name = GXCCtl;
               cmbavGrdindmodopublicacao.WebTags = "";
               cmbavGrdindmodopublicacao.addItem("S", "Seriada", 0);
               cmbavGrdindmodopublicacao.addItem("N", "Não seriada", 0);
               if ( ( cmbavGrdindmodopublicacao.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV29GrdIndModoPublicacao)) )
               {
                  // An empty mode value defaults to the first item, "S".
                  AV29GrdIndModoPublicacao = cmbavGrdindmodopublicacao.getItemValue(1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29GrdIndModoPublicacao", AV29GrdIndModoPublicacao);
               }
            }
            // The same combo object serves every row. Its current value is set from the row's
            // variable after the cell is added, and its values are echoed under the row's name.
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGrdindmodopublicacao,(string)cmbavGrdindmodopublicacao_Internalname,(string)AV29GrdIndModoPublicacao,(string)"",(string)"char",(short)-1,cmbavGrdindmodopublicacao.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbavGrdindmodopublicacao_Jsonclick,(string)"",(string)TempTags+((cmbavGrdindmodopublicacao.Enabled!=0)&&(cmbavGrdindmodopublicacao.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavGrdindmodopublicacao.Enabled!=0)&&(cmbavGrdindmodopublicacao.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(32);\"" : " "),(bool)true});
            cmbavGrdindmodopublicacao.CurrentValue = AV29GrdIndModoPublicacao;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdindmodopublicacao_Internalname, "Values", cmbavGrdindmodopublicacao.ToJavascriptSource());
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrdindformaexibicao_Enabled!=0)&&(edtavGrdindformaexibicao_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdindformaexibicao_Internalname,StringUtil.RTrim( AV30GrdIndFormaExibicao),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)-1,(int)edtavGrdindformaexibicao_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( AV30GrdIndFormaExibicao, "XXX")),TempTags+((edtavGrdindformaexibicao_Enabled!=0)&&(edtavGrdindformaexibicao_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdindformaexibicao_Enabled!=0)&&(edtavGrdindformaexibicao_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(33);\"" : " "),(short)0,(string)edtavGrdindformaexibicao_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"left"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " "+((cmbavGrdtipacervo.Enabled!=0)&&(cmbavGrdtipacervo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 34,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            if ( ( nGXsfl_26_idx == 1 ) && ( this.isAjaxCallMode( ) ) )
            {
               GXCCtl = "vGRDTIPACERVO_" + sGXsfl_26_idx;
               cmbavGrdtipacervo.Name = GXCCtl;
               cmbavGrdtipacervo.WebTags = "";
               cmbavGrdtipacervo.addItem("B", "Bibliográfico", 0);
               cmbavGrdtipacervo.addItem("A", "Arquivos", 0);
               cmbavGrdtipacervo.addItem("T", "Técnico", 0);
               if ( ( cmbavGrdtipacervo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV31GrdTipAcervo)) )
               {
                  // An empty collection type defaults to the first item, "B".
                  AV31GrdTipAcervo = cmbavGrdtipacervo.getItemValue(1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31GrdTipAcervo", AV31GrdTipAcervo);
               }
            }
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGrdtipacervo,(string)cmbavGrdtipacervo_Internalname,(string)AV31GrdTipAcervo,(string)"",(string)"char",(short)-1,cmbavGrdtipacervo.Enabled,(short)0,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,(string)"",(short)0,(string)cmbavGrdtipacervo_Jsonclick,(string)"",(string)TempTags+((cmbavGrdtipacervo.Enabled!=0)&&(cmbavGrdtipacervo.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavGrdtipacervo.Enabled!=0)&&(cmbavGrdtipacervo.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(34);\"" : " "),(bool)true});
            cmbavGrdtipacervo.CurrentValue = AV31GrdTipAcervo;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavGrdtipacervo_Internalname, "Values", cmbavGrdtipacervo.ToJavascriptSource());
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrdvaldiaatraso_Enabled!=0)&&(edtavGrdvaldiaatraso_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The daily fine is sent with comma as decimal separator, 14 positions and 2 decimals,
            // and displayed with the "ZZZ,ZZZ,ZZ9.99" picture.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdvaldiaatraso_Internalname,StringUtil.LTrim( StringUtil.NToC( AV32GrdValDiaAtraso, 14, 2, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)14,(short)-1,(int)edtavGrdvaldiaatraso_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)context.localUtil.Format( AV32GrdValDiaAtraso, "ZZZ,ZZZ,ZZ9.99"),TempTags+((edtavGrdvaldiaatraso_Enabled!=0)&&(edtavGrdvaldiaatraso_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdvaldiaatraso_Enabled!=0)&&(edtavGrdvaldiaatraso_Visible!=0) ? " onblur=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(35);\"" : " "),(short)0,(string)edtavGrdvaldiaatraso_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"right"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrdvalhoraatraso_Enabled!=0)&&(edtavGrdvalhoraatraso_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 36,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The hourly fine uses 13 positions and the "ZZ,ZZZ,ZZ9.99" picture, one digit group
            // less than the daily fine, matching its smaller range.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdvalhoraatraso_Internalname,StringUtil.LTrim( StringUtil.NToC( AV33GrdValHoraAtraso, 13, 2, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)13,(short)-1,(int)edtavGrdvalhoraatraso_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)context.localUtil.Format( AV33GrdValHoraAtraso, "ZZ,ZZZ,ZZ9.99"),TempTags+((edtavGrdvalhoraatraso_Enabled!=0)&&(edtavGrdvalhoraatraso_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdvalhoraatraso_Enabled!=0)&&(edtavGrdvalhoraatraso_Visible!=0) ? " onblur=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(36);\"" : " "),(short)0,(string)edtavGrdvalhoraatraso_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"right"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavGrdnrodocumentopadrao_Enabled!=0)&&(edtavGrdnrodocumentopadrao_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 37,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The default document number is an integer of up to seven digits shown with
            // "ZZZZZZ9", matching the 9,999,999 limit checked on post.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdnrodocumentopadrao_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34GrdNroDocumentoPadrao), 7, 0, ",", "")),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)7,(short)-1,(int)edtavGrdnrodocumentopadrao_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)context.localUtil.Format( (decimal)(AV34GrdNroDocumentoPadrao), "ZZZZZZ9"),TempTags+((edtavGrdnrodocumentopadrao_Enabled!=0)&&(edtavGrdnrodocumentopadrao_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdnrodocumentopadrao_Enabled!=0)&&(edtavGrdnrodocumentopadrao_Visible!=0) ? " onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(37);\"" : " "),(short)0,(string)edtavGrdnrodocumentopadrao_Jsonclick,(string)"",(short)26,(short)1,(short)1,(bool)true,(string)"right"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            TempTags = " "+((edtavVallinketiquetas_Enabled!=0)&&(edtavVallinketiquetas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 38,'',false,'"+sGXsfl_26_idx+"',26)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            // The label column shows AV24ValLinkEtiquetas, which is "Etiquetas" in mode "M" and
            // empty otherwise. Its click runs the client event e181f2_client.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavVallinketiquetas_Internalname,StringUtil.RTrim( AV24ValLinkEtiquetas),(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)9,(short)-1,(int)edtavVallinketiquetas_Enabled,(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)ROClassString,(string)StringUtil.RTrim( context.localUtil.Format( AV24ValLinkEtiquetas, "XXXXXXXXX")),TempTags+((edtavVallinketiquetas_Enabled!=0)&&(edtavVallinketiquetas_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavVallinketiquetas_Enabled!=0)&&(edtavVallinketiquetas_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(38);\"" : " "),(short)7,(string)edtavVallinketiquetas_Jsonclick,(string)"''"+",false,"+"'"+"e181f2_client"+"'",(short)26,(short)1,(short)1,(bool)true,(string)"left"});
            // The row is added to the container only after all its cells, so a wrapped and an
            // unwrapped grid hold the same cells in the same order.
            Subfile1Container.AddRow(Subfile1Row);
            // On the last page the index wraps back to 1 after 12, so row control names repeat
            // "0001" to "0012" and never go past the page size.
            nGXsfl_26_idx = (short)(((subSubfile1_Islastpage==1)&&(nGXsfl_26_idx+1>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_26_idx+1));
            // Control names end with the row index padded to 4 digits, so row 3 becomes "0003", as
            // in "vGRDCODTIPODOCUMENTO_0003". The posted values are read back under these names.
            sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
            edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumento_Internalname = "vGRDCODTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcodtipodocumentoreturn_Internalname = "vGRDCODTIPODOCUMENTORETURN_"+sGXsfl_26_idx;
            edtavGrddsctipodocumento_Internalname = "vGRDDSCTIPODOCUMENTO_"+sGXsfl_26_idx;
            edtavGrdcoddicionariomarc_Internalname = "vGRDCODDICIONARIOMARC_"+sGXsfl_26_idx;
            cmbavGrdindmodopublicacao_Internalname = "vGRDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
            edtavGrdindformaexibicao_Internalname = "vGRDINDFORMAEXIBICAO_"+sGXsfl_26_idx;
            cmbavGrdtipacervo_Internalname = "vGRDTIPACERVO_"+sGXsfl_26_idx;
            edtavGrdvaldiaatraso_Internalname = "vGRDVALDIAATRASO_"+sGXsfl_26_idx;
            edtavGrdvalhoraatraso_Internalname = "vGRDVALHORAATRASO_"+sGXsfl_26_idx;
            edtavGrdnrodocumentopadrao_Internalname = "vGRDNRODOCUMENTOPADRAO_"+sGXsfl_26_idx;
            edtavVallinketiquetas_Internalname = "vVALLINKETIQUETAS_"+sGXsfl_26_idx;
         }
         /* End function sendrow_262 */
      }

      /// <summary>
      /// These internal names are the form field names read back through cgiGet. Renaming one here
      /// would break reading its posted value.
      /// </summary>
      protected void init_default_properties( )
      {
         bttButton6_Internalname = "BUTTON6";
         bttButton2_Internalname = "BUTTON2";
         bttBtn_help1_Internalname = "BTN_HELP1";
         bttButton1_Internalname = "BUTTON1";
         edtavTidcodparm_Internalname = "vTIDCODPARM";
         bttBtn_help2_Internalname = "BTN_HELP2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavNomecontendo_Internalname = "vNOMECONTENDO";
         tblTable2_Internalname = "TABLE2";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Resets the default look and state of the controls. It runs on each browser request through
      /// INITWEB and on each getresponse call.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavVallinketiquetas_Jsonclick = "";
         // A Visible of -1 counts as shown, because the header and cell checks hide a column only
         // when Visible is 0.
         edtavVallinketiquetas_Visible = -1;
         edtavGrdnrodocumentopadrao_Jsonclick = "";
         edtavGrdnrodocumentopadrao_Visible = -1;
         edtavGrdvalhoraatraso_Jsonclick = "";
         edtavGrdvalhoraatraso_Visible = -1;
         edtavGrdvaldiaatraso_Jsonclick = "";
         edtavGrdvaldiaatraso_Visible = -1;
         cmbavGrdtipacervo_Jsonclick = "";
         cmbavGrdtipacervo.Visible = -1;
         edtavGrdindformaexibicao_Jsonclick = "";
         edtavGrdindformaexibicao_Visible = -1;
         cmbavGrdindmodopublicacao_Jsonclick = "";
         cmbavGrdindmodopublicacao.Visible = -1;
         edtavGrdcoddicionariomarc_Jsonclick = "";
         edtavGrdcoddicionariomarc_Visible = -1;
         edtavGrddsctipodocumento_Jsonclick = "";
         edtavGrddsctipodocumento_Visible = -1;
         edtavGrdcodtipodocumentoreturn_Jsonclick = "";
         edtavGrdcodtipodocumento_Jsonclick = "";
         edtavTidcodparm_Jsonclick = "";
         edtavNomecontendo_Jsonclick = "";
         // Hover and selection colours are given here in hexadecimal and passed to the client
         // through the container properties.
         subSubfile1_Hoveringcolor = (int)(0xC0C0);
         subSubfile1_Selectioncolor = (int)(0x80FFFF);
         edtavVallinketiquetas_Enabled = 1;
         edtavGrdnrodocumentopadrao_Enabled = 1;
         edtavGrdvalhoraatraso_Enabled = 1;
         edtavGrdvaldiaatraso_Enabled = 1;
         cmbavGrdtipacervo.Enabled = 1;
         edtavGrdindformaexibicao_Enabled = 1;
         cmbavGrdindmodopublicacao.Enabled = 1;
         edtavGrdcoddicionariomarc_Enabled = 1;
         edtavGrddsctipodocumento_Enabled = 1;
         edtavGrdcodtipodocumentoreturn_Link = "";
         edtavGrdcodtipodocumentoreturn_Enabled = 1;
         edtavGrdcodtipodocumento_Enabled = 1;
         // The grid tooltip matches the one written on the wrapped table by gx_table_start.
         subSubfile1_Tooltiptext = "Clique para selecionar. 'Esc'para sair.";
         subSubfile1_Borderwidth = 0;
         subSubfile1_Class = "Grid";
         // Style 3 alternates row colours by row index in sendrow_262.
         subSubfile1_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         // The caption becomes the HTML title in RenderHtmlOpenForm.
         Form.Caption = "Lista de tipos de documentos";
         edtavImgeditar_Link = "";
         edtavGrdcodtipodocumentoreturn_Visible = -1;
         edtavGrdcodtipodocumento_Visible = -1;
         // The three columns that E141F2 can hide start visible, so only the Start routine decides
         // which are hidden.
         edtavImgeditar_Visible = -1;
      }

      /// <summary>
      /// Connections are closed only by the main instance. An instance built with a shared context
      /// leaves them open for its owner.
      /// </summary>
      protected void cleanup( )
      {
         // Output is flushed before the cursors and connections are dealt with, so nothing written
         // is lost.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// No cursors are kept open across calls. E161F2 closes its cursor itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string field an initial value and builds the form, grid, message lists and
      /// data provider. It must run after createObjects.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV18IndOrigem = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         edtavImgeditar_Internalname = "";
         edtavGrdcodtipodocumento_Internalname = "";
         edtavGrdcodtipodocumentoreturn_Internalname = "";
         AV24ValLinkEtiquetas = "";
         AV20TidCod = "";
         sDynURL = "";
         FormProcess = "";
         AV19IndOrigemRecebida = "";
         A1058TidTipAcer = "";
         A870TidIndForm = "";
         A871TidIndModo = "";
         A865TidCodDici = "";
         A868TidDes = "";
         A863TidCod = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         // The grid container is built with the page's context, so it must be created after
         // context is set in a constructor.
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         Subfile1Column = new GXWebColumn();
         AV21ImgEditar = "";
         AV25GrdCodTipoDocumento = "";
         AV26GrdCodTipoDocumentoReturn = "";
         AV27GrdDscTipoDocumento = "";
         AV28GrdCodDicionarioMarc = "";
         AV29GrdIndModoPublicacao = "";
         AV30GrdIndFormaExibicao = "";
         AV31GrdTipAcervo = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavGrddsctipodocumento_Internalname = "";
         edtavGrdcoddicionariomarc_Internalname = "";
         cmbavGrdindmodopublicacao_Internalname = "";
         edtavGrdindformaexibicao_Internalname = "";
         cmbavGrdtipacervo_Internalname = "";
         edtavGrdvaldiaatraso_Internalname = "";
         edtavGrdvalhoraatraso_Internalname = "";
         edtavGrdnrodocumentopadrao_Internalname = "";
         edtavVallinketiquetas_Internalname = "";
         GXCCtl = "";
         AV15TidCodParm = "";
         AV23NomeContendo = "";
         AV38DescricaoParaFiltro = "";
         scmdbuf = "";
         // Each buffer is a one-element array. The provider refills element 0 on each execute and
         // readNext, and E161F2 reads element 0.
         H001F2_A868TidDes = new string[] {""} ;
         H001F2_A865TidCodDici = new string[] {""} ;
         H001F2_A871TidIndModo = new string[] {""} ;
         H001F2_A870TidIndForm = new string[] {""} ;
         H001F2_A1058TidTipAcer = new string[] {""} ;
         H001F2_n1058TidTipAcer = new bool[] {false} ;
         H001F2_A879TidValDiaA = new decimal[1] ;
         H001F2_A880TidValHora = new decimal[1] ;
         H001F2_A1066TidNroDocu = new int[1] ;
         H001F2_n1066TidNroDocu = new bool[] {false} ;
         H001F2_A863TidCod = new string[] {""} ;
         AV35TidDes = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         bttButton6_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttBtn_help1_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttBtn_help2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         // Two message lists are kept. getresponse swaps in LclMsgLst and puts the caller's list
         // back from BackMsgLst afterwards.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Subfile1Row = new GXWebRow();
         ROClassString = "";
         GXt_char12 = "";
         GXt_char11 = "";
         GXt_char13 = "";
         // The provider ties the buffer arrays to cursor 0. The arrays are grouped in one inner
         // array because this page uses a single cursor.
         pr_default = new DataStoreProvider(context, new hztpdoc__default(),
            new Object[][] {
                new Object[] {
               H001F2_A868TidDes, H001F2_A865TidCodDici, H001F2_A871TidIndModo, H001F2_A870TidIndForm, H001F2_A1058TidTipAcer, H001F2_n1058TidTipAcer, H001F2_A879TidValDiaA, H001F2_A880TidValHora, H001F2_A1066TidNroDocu, H001F2_n1066TidNroDocu,
               H001F2_A863TidCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Grid columns start read-only. STRUP1F0 and the Load routine set this again on each
         // request.
         edtavGrdcodtipodocumento_Enabled = 0;
         edtavGrdcodtipodocumentoreturn_Enabled = 0;
         edtavGrddsctipodocumento_Enabled = 0;
         edtavGrdcoddicionariomarc_Enabled = 0;
         cmbavGrdindmodopublicacao.Enabled = 0;
         edtavGrdindformaexibicao_Enabled = 0;
         cmbavGrdtipacervo.Enabled = 0;
         edtavGrdvaldiaatraso_Enabled = 0;
         edtavGrdvalhoraatraso_Enabled = 0;
         edtavGrdnrodocumentopadrao_Enabled = 0;
         edtavVallinketiquetas_Enabled = 0;
      }

      /// <summary>
      /// Set to 1 by getresponse to mark parameters as already given. INITWEB parses URL parameters
      /// only while it is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 for an invalid Ajax call. The start and render phases then do nothing.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Number of grid rows last sent. wb_table2_20_1F2e sets it, the form keeps it, and new-row
      /// requests use it as the upper bound.
      /// </summary>
      private short nRC_Subfile1 ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when no matching row follows the current page, 0 when more remain. subsubfile1_nextpage
      /// moves only at 0.
      /// </summary>
      private short SUBFILE1_nEOF ;
      /// <summary>
      /// 26 means the grid is complete and must be closed. It is set by RF1F2 and cleared once the
      /// grid is closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short subSubfile1_Borderwidth ;
      private short subSubfile1_Collapsed ;
      /// <summary>
      /// Keeps PA1F2 from adding the combo items a second time in the same instance.
      /// </summary>
      private short nDonePA ;
      private short GXt_int14 ;
      /// <summary>
      /// 1 when the page renders without a master page, as in getresponse. The page then writes its
      /// own headers and form.
      /// </summary>
      private short nGXWrapped ;
      private short subSubfile1_Backstyle ;
      /// <summary>
      /// Current grid row, starting at 1. Each row control name ends with this number padded to
      /// four digits.
      /// </summary>
      private short nGXsfl_26_idx=1 ;
      private int edtavImgeditar_Visible ;
      private int edtavGrdcodtipodocumento_Visible ;
      private int edtavGrdcodtipodocumentoreturn_Visible ;
      /// <summary>
      /// Offset, counted in filtered rows, of the first row on the current page: 0, 12, 24 and so
      /// on.
      /// </summary>
      private int SUBFILE1_nFirstRecordOnPage ;
      private int A1066TidNroDocu ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Allbackcolor ;
      private int edtavGrdcodtipodocumento_Enabled ;
      private int edtavGrdcodtipodocumentoreturn_Enabled ;
      private int edtavGrddsctipodocumento_Enabled ;
      private int edtavGrdcoddicionariomarc_Enabled ;
      private int edtavGrdindformaexibicao_Enabled ;
      private int edtavGrdvaldiaatraso_Enabled ;
      private int edtavGrdvalhoraatraso_Enabled ;
      private int AV34GrdNroDocumentoPadrao ;
      private int edtavGrdnrodocumentopadrao_Enabled ;
      private int edtavVallinketiquetas_Enabled ;
      private int subSubfile1_Selectioncolor ;
      private int subSubfile1_Hoveringcolor ;
      /// <summary>
      /// Set to 1 by Last. It changes the window check and the index wrap in E161F2 and
      /// sendrow_262.
      /// </summary>
      private int subSubfile1_Islastpage ;
      /// <summary>
      /// Running count of rows that passed the filter during a load. It is compared with the page
      /// offset to choose which rows are sent.
      /// </summary>
      private int SUBFILE1_nCurrentRecord ;
      private int idxLst ;
      private int edtavGrddsctipodocumento_Visible ;
      private int edtavGrdcoddicionariomarc_Visible ;
      private int edtavGrdindformaexibicao_Visible ;
      private int edtavGrdvaldiaatraso_Visible ;
      private int edtavGrdvalhoraatraso_Visible ;
      private int edtavGrdnrodocumentopadrao_Visible ;
      private int edtavVallinketiquetas_Visible ;
      private int subSubfile1_Backcolor ;
      private decimal A880TidValHora ;
      private decimal A879TidValDiaA ;
      private decimal AV32GrdValDiaAtraso ;
      private decimal AV33GrdValHoraAtraso ;
      /// <summary>
      /// Origin indicator as received from the URL, execute or setparameters. It is kept in the
      /// form so postbacks preserve it.
      /// </summary>
      private string AV18IndOrigem ;
      private string wcpOAV18IndOrigem ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Four-digit form of nGXsfl_26_idx, used as the suffix of every row control name.
      /// </summary>
      private string sGXsfl_26_idx="0001" ;
      private string edtavImgeditar_Internalname ;
      private string edtavGrdcodtipodocumento_Internalname ;
      private string edtavGrdcodtipodocumentoreturn_Internalname ;
      private string AV24ValLinkEtiquetas ;
      /// <summary>
      /// Code returned to the caller through execute, Enter or Back. The Load routine also
      /// overwrites it with each row's shaped code.
      /// </summary>
      private string AV20TidCod ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// Upper-cased origin. Every mode test compares it with "M".
      /// </summary>
      private string AV19IndOrigemRecebida ;
      private string A1058TidTipAcer ;
      private string A870TidIndForm ;
      private string A871TidIndModo ;
      private string A865TidCodDici ;
      private string A868TidDes ;
      private string A863TidCod ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string subSubfile1_Internalname ;
      private string subSubfile1_Class ;
      private string subSubfile1_Linesclass ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private string subSubfile1_Tooltiptext ;
      private string edtavImgeditar_Link ;
      private string AV25GrdCodTipoDocumento ;
      private string AV26GrdCodTipoDocumentoReturn ;
      private string edtavGrdcodtipodocumentoreturn_Link ;
      private string AV27GrdDscTipoDocumento ;
      private string AV28GrdCodDicionarioMarc ;
      private string AV29GrdIndModoPublicacao ;
      private string AV30GrdIndFormaExibicao ;
      private string AV31GrdTipAcervo ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavGrddsctipodocumento_Internalname ;
      private string edtavGrdcoddicionariomarc_Internalname ;
      private string cmbavGrdindmodopublicacao_Internalname ;
      private string edtavGrdindformaexibicao_Internalname ;
      private string cmbavGrdtipacervo_Internalname ;
      private string edtavGrdvaldiaatraso_Internalname ;
      private string edtavGrdvalhoraatraso_Internalname ;
      private string edtavGrdnrodocumentopadrao_Internalname ;
      private string edtavVallinketiquetas_Internalname ;
      private string GXCCtl ;
      private string edtavTidcodparm_Internalname ;
      /// <summary>
      /// Type code typed in the top field. New uses it to open tmit010.aspx.
      /// </summary>
      private string AV15TidCodParm ;
      /// <summary>
      /// Description text typed in the filter field. The Load routine turns it into the Like
      /// pattern.
      /// </summary>
      private string AV23NomeContendo ;
      private string edtavNomecontendo_Internalname ;
      /// <summary>
      /// Like pattern built by the Load routine from the typed description.
      /// </summary>
      private string AV38DescricaoParaFiltro ;
      private string scmdbuf ;
      private string AV35TidDes ;
      private string tblTable2_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string TempTags ;
      private string edtavNomecontendo_Jsonclick ;
      private string tblTable1_Internalname ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttBtn_help1_Internalname ;
      private string bttBtn_help1_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string edtavTidcodparm_Jsonclick ;
      private string bttBtn_help2_Internalname ;
      private string bttBtn_help2_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string ROClassString ;
      private string edtavGrdcodtipodocumento_Jsonclick ;
      private string edtavGrdcodtipodocumentoreturn_Jsonclick ;
      private string edtavGrddsctipodocumento_Jsonclick ;
      private string edtavGrdcoddicionariomarc_Jsonclick ;
      private string cmbavGrdindmodopublicacao_Jsonclick ;
      private string edtavGrdindformaexibicao_Jsonclick ;
      private string cmbavGrdtipacervo_Jsonclick ;
      private string edtavGrdvaldiaatraso_Jsonclick ;
      private string edtavGrdvalhoraatraso_Jsonclick ;
      private string edtavGrdnrodocumentopadrao_Jsonclick ;
      private string GXt_char12 ;
      private string edtavVallinketiquetas_Jsonclick ;
      private string GXt_char11 ;
      private string GXt_char13 ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set by Enter and Back after they prepare the return, so GXEnter and GXStart stop at once.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// False until the first WB1F0 pass has written the page structure, then true for the rest of
      /// the request.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// True when a posted number is out of range. EVT1F2 then ignores Enter and its guard stops
      /// events.
      /// </summary>
      private bool wbErr ;
      private bool n1058TidTipAcer ;
      private bool n1066TidNroDocu ;
      private string AV21ImgEditar ;
      private string aP1_TidCod ;
      private GXMasterPage MasterPageObj ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXWebColumn Subfile1Column ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavGrdindmodopublicacao ;
      private GXCombobox cmbavGrdtipacervo ;
      /// <summary>
      /// Data provider that runs cursor 0 and fills the buffer arrays for the Load routine.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] H001F2_A868TidDes ;
      private string[] H001F2_A865TidCodDici ;
      private string[] H001F2_A871TidIndModo ;
      private string[] H001F2_A870TidIndForm ;
      private string[] H001F2_A1058TidTipAcer ;
      private bool[] H001F2_n1058TidTipAcer ;
      private decimal[] H001F2_A879TidValDiaA ;
      private decimal[] H001F2_A880TidValHora ;
      private int[] H001F2_A1066TidNroDocu ;
      private bool[] H001F2_n1066TidNroDocu ;
      private string[] H001F2_A863TidCod ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs with LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// Local message list used while this page renders inside getresponse.
      /// </summary>
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

}
