/*
 * Shows the article numbers and titles of one document volume in a paged grid, with buttons that
 * add an article, delete an article by number, or go back. A request enters through webExecute or
 * getresponse, and INITWEB reads the four key values from the URL unless the request is one of the
 * Ajax call kinds. The master page then runs ExecuteStartEvent, whose START262 and STRUP260 run
 * the Start event and read posted fields, followed by DispatchEvents, where EVT262 routes the
 * posted event name to a handler, and RenderHtmlContent. RenderHtmlContent reaches Load (E15262)
 * through WE262, Refresh and RF262, and Load emits each row through sendrow_242, which drives the
 * WB260 layout writer. The key values, the grid row index and the paging fields live in instance
 * fields and go back to the browser in the form URL and in hidden fields. Database reads go
 * through pr_default, whose three cursors fill the H0026x buffer arrays.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState is how ASP.NET knows to give this handler read and write
   /// access to session state; it adds no members of its own.
   /// </summary>
   public class hlartigo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a standalone request. It builds its own context, loads the data stores and
      /// sets IsMain to true, so cleanup closes the database connections at the end of the request.
      /// </summary>
      public hlartigo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Constructor for use inside another object's context. It shares the caller's context and
      /// data stores, and IsMain is false so cleanup leaves the caller's connections open.
      /// </summary>
      public hlartigo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Lets the panel be called like a procedure. It copies the four ref arguments into fields,
      /// runs the whole web cycle, and then copies the fields back. Load passes AV14DocNro and
      /// AV15DvoNroVolume by ref to pmap043, and on a POST STRUP260 reloads all four from hidden
      /// fields, so the caller may get back values that differ from what it passed.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCodAux ,
                           ref short aP2_DoeNroSequenciaAux ,
                           ref int aP3_DvoNroVolume )
      {
         this.AV14DocNro = aP0_DocNro;
         this.AV25UndCodAux = aP1_UndCodAux;
         this.AV26DoeNroSequenciaAux = aP2_DoeNroSequenciaAux;
         this.AV15DvoNroVolume = aP3_DvoNroVolume;
         executePrivate();
         aP0_DocNro=this.AV14DocNro;
         aP1_UndCodAux=this.AV25UndCodAux;
         aP2_DoeNroSequenciaAux=this.AV26DoeNroSequenciaAux;
         aP3_DvoNroVolume=this.AV15DvoNroVolume;
      }

      void executePrivate( )
      {
         // isStatic is cleared before webExecute so the request takes the dynamic rendering path.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Decides which kind of request this is from the first URL parameter, then reads the key
      /// values. The whole parsing block runs only while nGotPars is 0. getresponse sets nGotPars
      /// to 1, so a wrapped call keeps whatever values setparameters assigned.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // Each Ajax branch checks the call before acting. On failure GxWebError is set to 1
               // and INITWEB returns at once, so no key values are read and ExecuteStartEvent
               // later skips START262.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A dynamic call is answered entirely by dyncall and returns before the key values
               // are read.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For an Ajax event the marker is consumed, and the next parameter takes its place
               // as the value later parsed as the document number.
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
            {
               // A new-row request carries three values in order: the row count, the starting row
               // index, and that index as a zero-padded string. gxnrSubfile1_newrow answers it and
               // INITWEB returns.
               nRC_Subfile1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_24_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_24_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrSubfile1_newrow( nRC_Subfile1, nGXsfl_24_idx, sGXsfl_24_idx) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // NumberUtil.Val turns the URL text into a number, which is then cast, so the URL
               // "hlartigo.aspx?123,4,5,6" gives document 123, unit 4, sequence 5 and volume 6.
               // Every assignment is also echoed to the Ajax response with its display width.
               AV14DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14DocNro), 6, 0)));
               // When the first parameter is the literal text "viewer", the other three values are
               // not read and keep their current values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV25UndCodAux = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25UndCodAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25UndCodAux), 3, 0)));
                  AV26DoeNroSequenciaAux = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26DoeNroSequenciaAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26DoeNroSequenciaAux), 4, 0)));
                  AV15DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15DvoNroVolume), 6, 0)));
               }
            }
         }
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Runs createObjects and initialize while initialized is 0, and then INITWEB. Outside Ajax
      /// call mode, the master page is loaded by name and handed this panel as its data area; its
      /// webExecute drives the start, event and render methods below. cleanup runs on every path,
      /// including after an INITWEB error.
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
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001", "GeneXus.Programs.zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An Ajax request gets a JSON response only when no event has set a redirect
               // location in wjLoc. Otherwise the client is redirected and the queued Ajax
               // commands are sent.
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
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax call mode and 0 otherwise. START262 runs only for a non-Ajax request
      /// with no INITWEB error, so an invalid Ajax call never reads posted fields or runs the Start
      /// event.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA262( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START262( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head and the opening body and form. The base href is written only when
      /// getresponse has supplied sDynURL. Each script list ends with gxcfg.js, and smart devices
      /// get their own set of scripts before it. The body starts with opacity 0.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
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
         context.CloseHtmlHeader();
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with the four key values in the query string, so a
         // POST reaches INITWEB with the same keys. With document 123, unit 4, sequence 5 and
         // volume 6 the action is "hlartigo.aspx?123,4,5,6", the same link GetSelfLink builds.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("hlartigo.aspx") + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV25UndCodAux) + "," + UrlEncode(""+AV26DoeNroSequenciaAux) + "," + UrlEncode(""+AV15DvoNroVolume)+"\" class=\"Form\">") ;
         // These three hidden fields receive the event name, grid id and row id that EVT262 reads
         // when the form is posted.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the page state into hidden fields just before the form closes. Numbers are
      /// formatted with NToC at fixed widths, for example six digits for the document number. On a
      /// POST, STRUP260 reads back seven of these fields: nRC_Subfile1, the four key values, and
      /// the two paging fields. 'Apagar artigo' reads nRC_Subfile1 again.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // nRC_Subfile1 is the number of grid rows that were rendered, set when the grid is
         // closed. 'Apagar artigo' uses it as the count of posted row fields it scans.
         GxWebStd.gx_hidden_field( context, "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUNDCODAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25UndCodAux), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOENROSEQUENCIAAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26DoeNroSequenciaAux), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDVONROVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15DvoNroVolume), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDESTILOCATALOGACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31IndEstiloCatalogacao), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CVDVALCONT", A172CvdValCont);
         GxWebStd.gx_hidden_field( context, "SCDCODENTI", StringUtil.RTrim( A764ScdCodEnti));
         GxWebStd.gx_hidden_field( context, "SCDNROREPS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A766ScdNroRepS), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SCDNROSEQS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A767ScdNroSeqS), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SCDNROAGRU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A765ScdNroAgru), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CEDNROREPC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A114CedNroRepC), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CEDNROSEQC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A115CedNroSeqC), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CEDNROARTI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A112CedNroArti), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CEDNROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A113CedNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")));
         // The paging fields go back to the client so the next POST can resume from the same first
         // record and end-of-data flag.
         GxWebStd.gx_hidden_field( context, "vQTDARTIGOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22QtdArtigos), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state are all written before
         // the form is closed, so they are posted with it.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Content is rendered only for a non-Ajax request without an INITWEB error, matching the
         // check in ExecuteStartEvent.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WE262( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT262( ) ;
      }

      /// <summary>
      /// Returning true tells the framework that the panel handles the Enter event, which EVT262
      /// routes to E11262.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "HLArtigo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Lista de artigos do fascículo" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same URL as the form action, for example "hlartigo.aspx?123,4,5,6", so a link
      /// back to this panel keeps the current document, unit, sequence and volume.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("hlartigo.aspx") + "?" + UrlEncode(""+AV14DocNro) + "," + UrlEncode(""+AV25UndCodAux) + "," + UrlEncode(""+AV26DoeNroSequenciaAux) + "," + UrlEncode(""+AV15DvoNroVolume) ;
      }

      /// <summary>
      /// Renders the panel layout. sendrow_242 calls it before every row, so wbLoad decides what it
      /// does: on the first call it writes the button table, the message list and the grid header,
      /// and on later calls it only passes false down, which closes the grid once wbEnd is 24. In
      /// wrapped mode it writes the page head and opening form itself, and for Ajax requests output
      /// is turned off.
      /// </summary>
      protected void WB260( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            context.WriteHtmlText( "<pre>") ;
            wb_table1_3_262( true) ;
         }
         else
         {
            wb_table1_3_262( false) ;
         }
      }

      /// <summary>
      /// Writes the message list and then opens the grid. A wrapped container is written as a plain
      /// HTML table with a title row. Otherwise the grid is described through container and column
      /// properties that the client script renders.
      /// </summary>
      protected void wb_table1_3_262e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</pre>") ;
            context.WriteHtmlText( "<pre>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</pre>") ;
            context.WriteHtmlText( "<pre>") ;
            Subfile1Container.SetWrapped(nGXWrapped);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               sStyleString = "";
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "Grid", 0, "", "", 1, 3, sStyleString, "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title row class comes from the background style and the grid class. With the
               // defaults (class "Grid", style 3) the style is neither 0 nor 1, so the class is
               // "GridTitle". Style 1 would give "GridUniformTitle" and copy the overall
               // background color to the title.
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
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Nro") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Título") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Class", "Grid");
               Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("CmpContext", "");
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               // Describes two columns for the client grid: the 4-digit article number, and the
               // title with its link and tooltip. The Enabled values come from fields that
               // STRUP260 sets to 0, so both columns render read-only.
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20NroArtigo), 4, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNroartigo_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV17DesTitulo));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDestitulo_Enabled), 5, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavDestitulo_Link));
               Subfile1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavDestitulo_Tooltiptext));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Container.AddObjectProperty("Allowselection", "false");
               Subfile1Container.AddObjectProperty("Allowcollapsing", "false");
               Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 9, 0, ".", "")));
            }
         }
         // RF262 sets wbEnd to 24 after Load, which marks the end of the grid. It is cleared right
         // away so later calls do not close the grid twice. The row count is the next index minus
         // one: after three rows the index is 4, so nRC_Subfile1 is 3.
         if ( wbEnd == 24 )
         {
            wbEnd = 0;
            nRC_Subfile1 = (short)(nGXsfl_24_idx-1);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
            }
            else
            {
               // In the unwrapped form the paging state and the row data travel inside the
               // container. An Ajax request gets the row values as a hidden field, and a full page
               // writes them in an input whose value is in single quotes.
               Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
               Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Subfile1"+"ContainerDiv\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Subfile1", Subfile1Container);
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Subfile1ContainerDataV"+"\" value='"+Subfile1Container.GridValuesHidden()+"'>") ;
               }
            }
            context.WriteHtmlText( "</pre>") ;
            context.WriteHtmlText( "<pre>") ;
            // The second table, which holds the hidden highest-article field, is rendered only
            // after the grid is finished.
            wb_table2_29_262( true) ;
         }
         else
         {
            wb_table2_29_262( false) ;
         }
      }

      protected void wb_table2_29_262e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</pre>") ;
         }
         // wbLoad is set at the end of the first full layout pass, so the calls that sendrow_242
         // makes afterwards skip the layout and write only rows.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request flags before anything else runs. wjLoc is cleared so that no
      /// earlier redirect leaks in, and nUserReturn, wbHandled and wbErr are cleared as well. It
      /// also adds the page meta tags and then calls STRUP260, which runs the Start event and reads
      /// posted values.
      /// </summary>
      protected void START262( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Lista de artigos do fascículo", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP260( ) ;
      }

      /// <summary>
      /// Runs the start step and then event dispatch in one call. getresponse uses it where the
      /// master page would otherwise call them separately.
      /// </summary>
      protected void WS262( )
      {
         START262( ) ;
         EVT262( ) ;
      }

      /// <summary>
      /// Routes a posted event name to its handler. It acts only on a POST with no redirect
      /// pending, no user return and no input error. The first character is the event type, and
      /// names of type "M" are ignored. For type "E", a name ending in "." is a panel event:
      /// "E'NOVO'." becomes "'NOVO'" and runs E12262.
      /// </summary>
      protected void EVT262( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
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
                              if ( ! wbErr )
                              {
                                 // Enter clears Rfr0gs before it runs E11262; WE262 sets it again
                                 // before refreshing.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E11262 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Novo' */
                              E12262 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'APAGAR ARTIGO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Apagar artigo' */
                              E13262 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Voltar' */
                              E14262 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                           {
                              context.wbHandled = 1;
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
                           // A name that does not end in "." carries a 4-digit row suffix.
                           // "ELOAD.0003" splits into the suffix "0003" and "LOAD.", so row 3's
                           // fields are read before the LOAD branch runs. Only names starting with
                           // LOAD, START or CANCEL are handled this way.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The row number is parsed from the suffix and padded back to four
                              // digits, so the internal names become "vNROARTIGO_0003" and
                              // "vDESTITULO_0003" and cgiGet reads that row's posted fields.
                              nGXsfl_24_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
                              edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_idx;
                              edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_idx;
                              // The posted article number must fall between 0 and 9999, matching
                              // the 4-digit field. A value out of range adds the GXM_badnum
                              // message, moves focus to the field, sets wbErr and stores 0
                              // instead.
                              if ( ( context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNROARTIGO");
                                 GX_FocusControl = edtavNroartigo_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV20NroArtigo = 0;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20NroArtigo), 4, 0)));
                              }
                              else
                              {
                                 AV20NroArtigo = (short)(context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", "."));
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20NroArtigo), 4, 0)));
                              }
                              AV17DesTitulo = cgiGet( edtavDestitulo_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DesTitulo", AV17DesTitulo);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Load */
                                    E15262 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E16262 ();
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
                           }
                        }
                     }
                     // Every event type other than "M" is marked handled, including names that
                     // match no branch, such as the help button's "EHELP.".
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Does nothing if an event has already set a redirect. Otherwise it sets Rfr0gs and
      /// refreshes, which reloads and renders the grid, and then closes the form in wrapped mode if
      /// Refresh did not itself set a redirect.
      /// </summary>
      protected void WE262( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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
      /// Runs once per instance, guarded by nDonePA, and puts the initial focus on the field that
      /// holds the article number to delete.
      /// </summary>
      protected void PA262( )
      {
         if ( nDonePA == 0 )
         {
            GX_FocusControl = edtavNroartigoapagar_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers the new-row Ajax request by sending rows from the given index up to the given
      /// count, then appending the grid as JavaScript source. The parameters share their names with
      /// fields, so the loop bound and counter here are the passed values, while sendrow_242 reads
      /// and advances the field index.
      /// </summary>
      protected void gxnrSubfile1_newrow( short nRC_Subfile1 ,
                                          short nGXsfl_24_idx ,
                                          String sGXsfl_24_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_idx;
         edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_idx;
         while ( nGXsfl_24_idx <= nRC_Subfile1 )
         {
            sendrow_242( ) ;
            // Advances the row index. On the last page an index that would pass 15 restarts at 1;
            // otherwise it simply goes up by one. So index 15 becomes 1 on the last page and 16 on
            // any other page.
            nGXsfl_24_idx = (short)(((subSubfile1_Islastpage==1)&&(nGXsfl_24_idx+1>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_24_idx+1));
            sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
            edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_idx;
            edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_idx;
         }
         context.GX_webresponse.AddString(Subfile1Container.ToJavascriptSource());
      }

      protected void Refresh( )
      {
         RF262( ) ;
      }

      /// <summary>
      /// Sets the page size to 15 and restarts the row index at 1 with the string "0001". Load and
      /// the final WB260 call run only when no redirect is pending and no user return is set.
      /// Setting wbEnd to 24 just before WB260 is what makes that call close the grid.
      /// </summary>
      protected void RF262( )
      {
         Subfile1Container.PageSize = subSubfile1_Recordsperpage( );
         wbStart = 24;
         nGXsfl_24_idx = 1;
         sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
         edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_idx;
         edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_idx;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_idx;
            edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_idx;
            /* Execute user event: Load */
            E15262 ();
            wbEnd = 24;
            WB260( ) ;
         }
      }

      /// <summary>
      /// Returning -1 here and from Recordcount and Currentpage reports the value as unknown; only
      /// the page size, 15, is fixed.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         return -1 ;
      }

      protected int subSubfile1_Recordcount( )
      {
         return -1 ;
      }

      protected int subSubfile1_Recordsperpage( )
      {
         return 15 ;
      }

      protected int subSubfile1_Currentpage( )
      {
         return -1 ;
      }

      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances by one page only when SUBFILE1_nEOF is 0, that is, when Load saw records past the
      /// current page. From a first record of 0 the next page starts at 15.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( SUBFILE1_nEOF == 0 )
         {
            SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
         }
         return 0 ;
      }

      /// <summary>
      /// Moves back one page only if at least a full page lies before the current one. With a first
      /// record of 15 it moves to 0. With a first record of 10 it changes nothing and returns 2.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
         {
            SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Sets the last-page flag and returns 3. Load then sends every record it reaches and moves
      /// the first record forward to each multiple of 15 it passes.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         subSubfile1_Islastpage = 1;
         return 3 ;
      }

      /// <summary>
      /// Converts a 1-based page number to a first-record offset: page 3 gives 30, and any page
      /// number of 0 or less gives 0.
      /// </summary>
      protected int subsubfile1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            SUBFILE1_nFirstRecordOnPage = (int)(subSubfile1_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         return (int)(0) ;
      }

      /// <summary>
      /// Disables the three edit fields and runs the Start event between the wbGlbDoneStart
      /// markers. Only on a POST does it then read the fields. Because Start runs first, the
      /// highest-article number it resets to 0 is replaced by the posted hidden field, which is the
      /// value 'Novo' adds one to.
      /// </summary>
      protected void STRUP260( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavNroartigo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNroartigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNroartigo_Enabled), 5, 0)));
         edtavDestitulo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDestitulo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDestitulo_Enabled), 5, 0)));
         edtavNromaiorartigo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNromaiorartigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNromaiorartigo_Enabled), 5, 0)));
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E16262 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtavNroartigoapagar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNroartigoapagar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNROARTIGOAPAGAR");
               GX_FocusControl = edtavNroartigoapagar_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27NroArtigoApagar = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27NroArtigoApagar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27NroArtigoApagar), 4, 0)));
            }
            else
            {
               AV27NroArtigoApagar = (short)(context.localUtil.CToN( cgiGet( edtavNroartigoapagar_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27NroArtigoApagar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27NroArtigoApagar), 4, 0)));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavNromaiorartigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNromaiorartigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNROMAIORARTIGO");
               GX_FocusControl = edtavNromaiorartigo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19NroMaiorArtigo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19NroMaiorArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19NroMaiorArtigo), 4, 0)));
            }
            else
            {
               AV19NroMaiorArtigo = (short)(context.localUtil.CToN( cgiGet( edtavNromaiorartigo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19NroMaiorArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19NroMaiorArtigo), 4, 0)));
            }
            /* Read saved values. */
            nRC_Subfile1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Subfile1"), ",", "."));
            AV14DocNro = (int)(context.localUtil.CToN( cgiGet( "vDOCNRO"), ",", "."));
            AV25UndCodAux = (short)(context.localUtil.CToN( cgiGet( "vUNDCODAUX"), ",", "."));
            AV26DoeNroSequenciaAux = (short)(context.localUtil.CToN( cgiGet( "vDOENROSEQUENCIAAUX"), ",", "."));
            AV15DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( "vDVONROVOLUME"), ",", "."));
            SUBFILE1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."));
            SUBFILE1_nEOF = (short)(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E11262 ();
         if (returnInSub) return;
      }

      protected void E11262( )
      {
         /* Enter Routine */
      }

      /// <summary>
      /// Fills the grid. pmap043, called with format "M", returns the article numbers in
      /// AV21VetNroArtigo and their count in AV22QtdArtigos, and may update the document and
      /// volume, which are passed by ref. For each article, cursor 0 finds its first matching row
      /// and cursor 1 finds a text for the title, with "?" kept when nothing matches. The row then
      /// gets its link and is sent if it falls on the current page.
      /// </summary>
      protected void E15262( )
      {
         /* Load Routine */
         AV29ParTipFormatoCatalogacao = "M";
         new pmap043(context ).execute(  AV29ParTipFormatoCatalogacao, ref  AV14DocNro, ref  AV15DvoNroVolume, ref  AV21VetNroArtigo, ref  AV22QtdArtigos) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15DvoNroVolume), 6, 0)));
         AV23i = 1;
         // AV23i counts from 1, while the array is read at AV23i - 1, so a count of 3 reads
         // positions 0, 1 and 2.
         while ( AV23i <= AV22QtdArtigos )
         {
            AV24CedNroArtigo = AV21VetNroArtigo[AV23i - 1];
            AV18TxtAux100 = "?";
            /* Using cursor H00262 */
            pr_default.execute(0, new Object[] {AV14DocNro, AV15DvoNroVolume, AV24CedNroArtigo});
            // Cursors are read while their status is not 101, the value these loops treat as no
            // more rows. Both inner loops leave after the first row, so only the first matching
            // row of each cursor is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A766ScdNroRepS = H00262_A766ScdNroRepS[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ScdNroRepS", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ScdNroRepS), 4, 0)));
               A767ScdNroSeqS = H00262_A767ScdNroSeqS[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A767ScdNroSeqS", StringUtil.LTrim( StringUtil.Str( (decimal)(A767ScdNroSeqS), 3, 0)));
               A765ScdNroAgru = H00262_A765ScdNroAgru[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A765ScdNroAgru", StringUtil.LTrim( StringUtil.Str( (decimal)(A765ScdNroAgru), 2, 0)));
               A114CedNroRepC = H00262_A114CedNroRepC[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114CedNroRepC", StringUtil.LTrim( StringUtil.Str( (decimal)(A114CedNroRepC), 3, 0)));
               A115CedNroSeqC = H00262_A115CedNroSeqC[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115CedNroSeqC", StringUtil.LTrim( StringUtil.Str( (decimal)(A115CedNroSeqC), 4, 0)));
               A112CedNroArti = H00262_A112CedNroArti[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A112CedNroArti", StringUtil.LTrim( StringUtil.Str( (decimal)(A112CedNroArti), 4, 0)));
               A113CedNroItem = H00262_A113CedNroItem[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113CedNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A113CedNroItem), 6, 0)));
               A258DocNro = H00262_A258DocNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               A764ScdCodEnti = H00262_A764ScdCodEnti[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A764ScdCodEnti", A764ScdCodEnti);
               // The highest-article field takes the number of each article that cursor 0 finds.
               // After the loop it holds the number of the last such article in list order, and
               // 'Novo' adds one to it.
               AV19NroMaiorArtigo = A112CedNroArti;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19NroMaiorArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19NroMaiorArtigo), 4, 0)));
               // The entity code text is turned into a number with NumberUtil.Val and used as the
               // key for cursor 1.
               AV16CvdNro = (int)(NumberUtil.Val( A764ScdCodEnti, "."));
               /* Using cursor H00263 */
               pr_default.execute(1, new Object[] {AV16CvdNro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A172CvdValCont = H00263_A172CvdValCont[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A172CvdValCont", A172CvdValCont);
                  A171CvdNro = H00263_A171CvdNro[0];
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A171CvdNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A171CvdNro), 8, 0)));
                  edtavNroartigo_Enabled = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNroartigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNroartigo_Enabled), 5, 0)));
                  edtavDestitulo_Enabled = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDestitulo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDestitulo_Enabled), 5, 0)));
                  edtavNromaiorartigo_Enabled = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNromaiorartigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNromaiorartigo_Enabled), 5, 0)));
                  AV18TxtAux100 = LVCharUtil.GetLineWrap( A172CvdValCont, 1, (short)(100));
                  /* Exiting from a For First loop. */
                  break;
               }
               // Cursor 1 is closed inside the loop of cursor 0 because the outer loop also ends
               // after its first row.
               pr_default.close(1);
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(0);
            AV20NroArtigo = AV24CedNroArtigo;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20NroArtigo), 4, 0)));
            // Substring counts from position 1, so a 120-character text is cut to its first 80
            // characters for the title column.
            AV17DesTitulo = StringUtil.Substring( AV18TxtAux100, 1, 80);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DesTitulo", AV17DesTitulo);
            // Catalogue style 2 opens the record in belroto with an extra "DOC" parameter. Any
            // other style uses melrilor. The same choice is made in 'Novo'.
            if ( AV31IndEstiloCatalogacao == 2 )
            {
               edtavDestitulo_Link = formatLink("belroto.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV25UndCodAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV26DoeNroSequenciaAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV15DvoNroVolume)) + "," + UrlEncode(StringUtil.RTrim(""+AV20NroArtigo)) + "," + UrlEncode(StringUtil.RTrim("DOC"));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDestitulo_Internalname, "Link", edtavDestitulo_Link);
            }
            else
            {
               edtavDestitulo_Link = formatLink("melrilor.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV25UndCodAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV26DoeNroSequenciaAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV15DvoNroVolume)) + "," + UrlEncode(StringUtil.RTrim(""+AV20NroArtigo));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDestitulo_Internalname, "Link", edtavDestitulo_Link);
            }
            // Every row gets the same tooltip whichever editor page the link opens.
            edtavDestitulo_Tooltiptext = "Acesso ao registro bibliográfico Marc";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDestitulo_Internalname, "Tooltiptext", edtavDestitulo_Tooltiptext);
            // A record is sent when the last-page flag is set or when its position lies in the
            // current page. With a first record of 15, records 15 to 29 are sent. Sending a record
            // sets the end flag to 1. On the last page, reaching a multiple of 15 moves the first
            // record there: record 15 makes it 15.
            if ( ( subSubfile1_Islastpage == 1 ) || ( ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage ) && ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) ) ) )
            {
               sendrow_242( ) ;
               SUBFILE1_nEOF = 1;
               if ( ( subSubfile1_Islastpage == 1 ) && ( ((int)((SUBFILE1_nCurrentRecord) % (subSubfile1_Recordsperpage( )))) == 0 ) )
               {
                  SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nCurrentRecord);
               }
            }
            // Any record at or past the end of the page clears the end flag, so Next is allowed.
            // With 20 articles and a first record of 0, record 15 clears it. With a first record
            // of 15 the flag stays 1.
            if ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) )
            {
               SUBFILE1_nEOF = 0;
            }
            SUBFILE1_nCurrentRecord = (int)(SUBFILE1_nCurrentRecord+1);
            AV23i = (int)(AV23i+1);
         }
      }

      /// <summary>
      /// The new article number is the highest number plus one, so 7 gives 8. The redirect passes
      /// the four keys and that number to the editor page chosen by catalogue style, as in Load.
      /// </summary>
      protected void E12262( )
      {
         /* 'Novo' Routine */
         AV19NroMaiorArtigo = (short)(AV19NroMaiorArtigo+1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19NroMaiorArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19NroMaiorArtigo), 4, 0)));
         if ( AV31IndEstiloCatalogacao == 2 )
         {
            context.wjLoc = formatLink("belroto.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV25UndCodAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV26DoeNroSequenciaAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV15DvoNroVolume)) + "," + UrlEncode(StringUtil.RTrim(""+AV19NroMaiorArtigo)) + "," + UrlEncode(StringUtil.RTrim("DOC"));
         }
         else
         {
            context.wjLoc = formatLink("melrilor.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV25UndCodAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV26DoeNroSequenciaAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV15DvoNroVolume)) + "," + UrlEncode(StringUtil.RTrim(""+AV19NroMaiorArtigo));
         }
      }

      /// <summary>
      /// Looks for the number to delete among the grid rows that were posted. It reads nRC_Subfile1
      /// rows with the same index advance and range check as EVT262, and a row whose number equals
      /// AV27NroArtigoApagar sets AV5TemErro back to "N". If no row matches, AV5TemErro stays "S"
      /// and the message "Artigo não informado ou não existente na lista" is shown.
      /// </summary>
      protected void E13262( )
      {
         /* 'Apagar artigo' Routine */
         AV5TemErro = "N";
         if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
         {
            AV5TemErro = "S";
            Gx_msg = "Artigo não informado ou não existente na lista";
            nRC_Subfile1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Subfile1"), ",", "."));
            nGXsfl_24_fel_idx = 0;
            // The index goes up before it is used, so with nRC_Subfile1 = 3 the loop reads rows
            // "0001", "0002" and "0003" and then stops.
            while ( nGXsfl_24_fel_idx < nRC_Subfile1 )
            {
               nGXsfl_24_fel_idx = (short)(((subSubfile1_Islastpage==1)&&(nGXsfl_24_fel_idx+1>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_24_fel_idx+1));
               sGXsfl_24_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_fel_idx), 4, 0)), 4, "0");
               edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_fel_idx;
               edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_fel_idx;
               if ( ( context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNROARTIGO");
                  GX_FocusControl = edtavNroartigo_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV20NroArtigo = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20NroArtigo), 4, 0)));
               }
               else
               {
                  AV20NroArtigo = (short)(context.localUtil.CToN( cgiGet( edtavNroartigo_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20NroArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20NroArtigo), 4, 0)));
               }
               AV17DesTitulo = cgiGet( edtavDestitulo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17DesTitulo", AV17DesTitulo);
               if ( AV20NroArtigo == AV27NroArtigoApagar )
               {
                  AV5TemErro = "N";
               }
            }
            // When no rows were scanned, the grid index and the internal names are reset to row 1.
            if ( nGXsfl_24_fel_idx == 0 )
            {
               nGXsfl_24_idx = 1;
               sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
               edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_idx;
               edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_idx;
            }
            nGXsfl_24_fel_idx = 1;
         }
         // For a match, cursor 2 visits every row for the document, volume and article, unlike the
         // single-row reads in Load. It hands each row's five key values by ref to pmap073, echoes
         // them back to the client, and then redirects to this panel with the four keys so the
         // list reloads.
         if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
         {
            /* Using cursor H00264 */
            pr_default.execute(2, new Object[] {AV14DocNro, AV15DvoNroVolume, AV27NroArtigoApagar});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A112CedNroArti = H00264_A112CedNroArti[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A112CedNroArti", StringUtil.LTrim( StringUtil.Str( (decimal)(A112CedNroArti), 4, 0)));
               A113CedNroItem = H00264_A113CedNroItem[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113CedNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A113CedNroItem), 6, 0)));
               A258DocNro = H00264_A258DocNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               A116CedVal1Ind = H00264_A116CedVal1Ind[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A116CedVal1Ind", A116CedVal1Ind);
               A114CedNroRepC = H00264_A114CedNroRepC[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114CedNroRepC", StringUtil.LTrim( StringUtil.Str( (decimal)(A114CedNroRepC), 3, 0)));
               A115CedNroSeqC = H00264_A115CedNroSeqC[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115CedNroSeqC", StringUtil.LTrim( StringUtil.Str( (decimal)(A115CedNroSeqC), 4, 0)));
               new pmap073(context ).execute( ref  A258DocNro, ref  A113CedNroItem, ref  A112CedNroArti, ref  A115CedNroSeqC, ref  A114CedNroRepC) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A113CedNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A113CedNroItem), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A112CedNroArti", StringUtil.LTrim( StringUtil.Str( (decimal)(A112CedNroArti), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115CedNroSeqC", StringUtil.LTrim( StringUtil.Str( (decimal)(A115CedNroSeqC), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114CedNroRepC", StringUtil.LTrim( StringUtil.Str( (decimal)(A114CedNroRepC), 3, 0)));
               pr_default.readNext(2);
            }
            pr_default.close(2);
            context.wjLoc = formatLink("hlartigo.aspx")  + "?" + UrlEncode(StringUtil.RTrim(""+AV14DocNro)) + "," + UrlEncode(StringUtil.RTrim(""+AV25UndCodAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV26DoeNroSequenciaAux)) + "," + UrlEncode(StringUtil.RTrim(""+AV15DvoNroVolume));
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E16262 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs on every request from STRUP260. It clears and hides the highest-article field, gets
      /// the operator's catalogue style into AV31IndEstiloCatalogacao for Load and 'Novo' to use,
      /// and sets the Novo tooltip.
      /// </summary>
      protected void E16262( )
      {
         /* Start Routine */
         AV19NroMaiorArtigo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19NroMaiorArtigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19NroMaiorArtigo), 4, 0)));
         edtavNromaiorartigo_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNromaiorartigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNromaiorartigo_Visible), 5, 0)));
         new retornaestilocatalogacaodooperador(context ).execute( out  AV31IndEstiloCatalogacao) ;
         bttBtnnovo_Tooltiptext = "Incluir artigo";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnnovo_Internalname, "Tooltiptext", bttBtnnovo_Tooltiptext);
      }

      /// <summary>
      /// Builds the current-document item from the document number, unit and sequence, with item
      /// and duplicate set to 0. Each property change is echoed to the client. The item is passed
      /// to gravadocumentocorrente, and the request then redirects to pelvavia.aspx.
      /// </summary>
      protected void E14262( )
      {
         /* 'Voltar' Routine */
         AV30SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         AV30SdtItemDeDocumento.gxTpr_Nrodocumento = AV14DocNro;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SdtItemDeDocumento", AV30SdtItemDeDocumento);
         AV30SdtItemDeDocumento.gxTpr_Nrounidadedepositaria = AV25UndCodAux;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SdtItemDeDocumento", AV30SdtItemDeDocumento);
         AV30SdtItemDeDocumento.gxTpr_Nroexemplar = AV26DoeNroSequenciaAux;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SdtItemDeDocumento", AV30SdtItemDeDocumento);
         AV30SdtItemDeDocumento.gxTpr_Nroitem = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SdtItemDeDocumento", AV30SdtItemDeDocumento);
         AV30SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SdtItemDeDocumento", AV30SdtItemDeDocumento);
         new gravadocumentocorrente(context ).execute(  AV30SdtItemDeDocumento) ;
         context.wjLoc = formatLink("pelvavia.aspx") ;
      }

      /// <summary>
      /// Renders the highest-article edit field in its own table. Start sets its Visible value to
      /// 0, but it still belongs to the form, so it is posted back and STRUP260 reads it for
      /// 'Novo'.
      /// </summary>
      protected void wb_table2_29_262( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_24_idx+"',0)\"";
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "background:transparent";
            GxWebStd.gx_single_line_edit( context, edtavNromaiorartigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19NroMaiorArtigo), 4, 0, ",", "")), "", 4, "chr", 1, "row", 4, edtavNromaiorartigo_Visible, edtavNromaiorartigo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV19NroMaiorArtigo), "ZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(32);\"", 0, edtavNromaiorartigo_Jsonclick, "", 0, 1, 1, true, "right", "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of Table body */
            wb_table2_29_262e( true) ;
         }
         else
         {
            wb_table2_29_262e( false) ;
         }
      }

      /// <summary>
      /// Renders the button row, the field for the number to delete, and the caption. Each button's
      /// event string is what EVT262 later reads from _EventName: "EENTER." runs Enter and
      /// "E\'NOVO\'." runs 'Novo'. The quotes are escaped because the string is placed in
      /// JavaScript.
      /// </summary>
      protected void wb_table1_3_262( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 6,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttBtn_enter1_Internalname, "Ok", "Ok", "", StyleString, ClassString, 1, 1, "standard", 5, bttBtn_enter1_Jsonclick, "EENTER.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(24), 3, 0)+",null);", "", "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttBtnnovo_Internalname, "Novo", bttBtnnovo_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", 5, bttBtnnovo_Jsonclick, "E\\'NOVO\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(24), 3, 0)+",null);", "", "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, 2, bttBtn_help2_Internalname, "Ajuda", "Ajuda", "", StyleString, ClassString, 1, 1, "standard", 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(24), 3, 0)+",null);", "", "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton2_Internalname, "Voltar", "Voltar", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton2_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(24), 3, 0)+",null);", "", "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton3_Internalname, "Apagar artigo", "Apagar artigo", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton3_Jsonclick, "E\\'APAGAR ARTIGO\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(24), 3, 0)+",null);", "", "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'"+sGXsfl_24_idx+"',0)\"";
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // Unlike the grid columns and the highest-article field, this field is always passed
            // as visible and enabled (1, 1), so the user can type the number to delete.
            GxWebStd.gx_single_line_edit( context, edtavNroartigoapagar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27NroArtigoApagar), 4, 0, ",", "")), "", 4, "chr", 1, "row", 4, 1, 1, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV27NroArtigoApagar), "ZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(16);\"", 0, edtavNroartigoapagar_Jsonclick, "", 0, 1, -1, true, "right", "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td title=\"Função para apagar o artigo informado no campo logo a direita\" >") ;
            /* Text block */
            ClassString = "SubTitle";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "Lista de artigos do fascículo", "", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "HLP_HLArtigo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of Table body */
            wb_table1_3_262e( true) ;
         }
         else
         {
            wb_table1_3_262e( false) ;
         }
      }

      /// <summary>
      /// Sets the four key values from an object array for an embedded call, running createObjects
      /// and initialize first so the fields exist. Each value is converted to the field's own
      /// integer width and echoed to the client.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV14DocNro = Convert.ToInt32(getParm(obj,0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14DocNro), 6, 0)));
         AV25UndCodAux = Convert.ToInt16(getParm(obj,1));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25UndCodAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25UndCodAux), 3, 0)));
         AV26DoeNroSequenciaAux = Convert.ToInt16(getParm(obj,2));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26DoeNroSequenciaAux", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26DoeNroSequenciaAux), 4, 0)));
         AV15DvoNroVolume = Convert.ToInt32(getParm(obj,3));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15DvoNroVolume), 6, 0)));
      }

      /// <summary>
      /// Runs the panel inside another page's output. It swaps in a local message list and restores
      /// the caller's list afterwards. nGotPars = 1 keeps INITWEB from parsing the URL. PA, WS and
      /// WE then run in order with wrapping turned on. The method returns an empty string because
      /// the HTML has already been written to the response buffer.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA262( ) ;
         WS262( ) ;
         WE262( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and each script listed in Form.Jscriptsrc, whose items are
      /// numbered from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?963371");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("hlartigo.js", "?963371");
         /* End function include_jscripts */
      }

      /// <summary>
      /// Adds the current record as one grid row. WB260 runs first so the layout and grid header
      /// come before the first row. Rows are added only while the index is at most 15. Then the
      /// index advances, wrapping to 1 on the last page, and the internal names follow it.
      /// </summary>
      protected void sendrow_242( )
      {
         WB260( ) ;
         if ( nGXsfl_24_idx <= subSubfile1_Recordsperpage( ) )
         {
            Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subSubfile1_Backstyle = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subSubfile1_Backstyle = 0;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subSubfile1_Backstyle = 1;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xF0F0F0);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subSubfile1_Backstyle = 1;
               // With the default style 3, rows alternate by index: even rows get 0xE5E5E5 and
               // class "GridEven", and odd rows get 0xF0F0F0 and "GridOdd". So row 2 is even and
               // row 3 is odd.
               if ( ( nGXsfl_24_idx % 2 ) == 0 )
               {
                  subSubfile1_Backcolor = (int)(0xE5E5E5);
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xF0F0F0);
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subSubfile1_Linesclass+"\""+" style=\""+""+"\"") ;
               context.WriteHtmlText( ">") ;
            }
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Subfile cell */
            /* Single line edit */
            TempTags = " "+((edtavNroartigo_Enabled!=0)&&(edtavNroartigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_24_idx+"',24)\"" : " ");
            ROClassString = "ReadonlyAttribute";
            StyleString = "";
            ClassString = ROClassString;
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavNroartigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20NroArtigo), 4, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)4,(short)-1,edtavNroartigo_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(AV20NroArtigo), "ZZZ9"),TempTags+((edtavNroartigo_Enabled!=0)&&(edtavNroartigo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavNroartigo_Enabled!=0)&&(edtavNroartigo_Visible!=0) ? " onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(25);\"" : " "),(short)0,edtavNroartigo_Jsonclick,"",(short)24,(short)1,(short)1,true,"right"});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            TempTags = " "+((edtavDestitulo_Enabled!=0)&&(edtavDestitulo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_24_idx+"',24)\"" : " ");
            ROClassString = "ReadonlyAttribute";
            StyleString = "";
            ClassString = ROClassString;
            // The title cell carries the link and tooltip set by Load, so clicking a title opens
            // that article in the editor page chosen by catalogue style.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavDestitulo_Internalname,StringUtil.RTrim( AV17DesTitulo),edtavDestitulo_Tooltiptext,(short)0,"px",(short)17,"px",(short)85,(short)-1,edtavDestitulo_Enabled,(short)0,(short)0,(short)0,edtavDestitulo_Link,"",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV17DesTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+((edtavDestitulo_Enabled!=0)&&(edtavDestitulo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavDestitulo_Enabled!=0)&&(edtavDestitulo_Visible!=0) ? " onblur=\";gx.evt.onblur(26);\"" : " "),(short)0,edtavDestitulo_Jsonclick,"",(short)24,(short)1,(short)1,true,"left"});
            Subfile1Container.AddRow(Subfile1Row);
            nGXsfl_24_idx = (short)(((subSubfile1_Islastpage==1)&&(nGXsfl_24_idx+1>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_24_idx+1));
            sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
            edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_24_idx;
            edtavDestitulo_Internalname = "vDESTITULO_"+sGXsfl_24_idx;
         }
         /* End function sendrow_242 */
      }

      /// <summary>
      /// Sets the control ids. The edit ids double as posted field names: cgiGet reads
      /// "vNROARTIGOAPAGAR" and "vNROMAIORARTIGO", and the grid fields get a 4-digit row suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttBtnnovo_Internalname = "BTNNOVO";
         bttBtn_help2_Internalname = "BTN_HELP2";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         edtavNroartigoapagar_Internalname = "vNROARTIGOAPAGAR";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         edtavNromaiorartigo_Internalname = "vNROMAIORARTIGO";
         tblTable2_Internalname = "TABLE2";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Sets the default control properties on each request. The grid uses class "Grid" with
      /// background style 3, which produces the Even/Odd row classes. The three edit fields start
      /// enabled here, but STRUP260 later disables them.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavDestitulo_Jsonclick = "";
         edtavDestitulo_Visible = -1;
         edtavNroartigo_Jsonclick = "";
         edtavNroartigo_Visible = -1;
         edtavNroartigoapagar_Jsonclick = "";
         edtavNromaiorartigo_Jsonclick = "";
         edtavNromaiorartigo_Enabled = 1;
         bttBtnnovo_Tooltiptext = "Acesso ao registro bibliográfico Marc";
         edtavNromaiorartigo_Visible = 1;
         edtavDestitulo_Tooltiptext = "";
         edtavDestitulo_Link = "";
         edtavDestitulo_Enabled = 1;
         edtavNroartigo_Enabled = 1;
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Lista de artigos do fascículo";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Flushes the output and closes cursors. Connections are closed only when this instance owns
      /// its context, so an embedded panel leaves them to the caller.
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

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         A172CvdValCont = "";
         A764ScdCodEnti = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         GXt_char1 = "";
         Subfile1Column = new GXWebColumn();
         AV17DesTitulo = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavNroartigo_Internalname = "";
         edtavDestitulo_Internalname = "";
         AV29ParTipFormatoCatalogacao = "";
         // Holds up to 999 article numbers from pmap043, which Load reads at positions 0 to
         // AV22QtdArtigos - 1.
         AV21VetNroArtigo = new short [999] ;
         AV18TxtAux100 = "";
         scmdbuf = "";
         H00262_A766ScdNroRepS = new short[1] ;
         H00262_A767ScdNroSeqS = new short[1] ;
         H00262_A765ScdNroAgru = new short[1] ;
         H00262_A114CedNroRepC = new short[1] ;
         H00262_A115CedNroSeqC = new short[1] ;
         H00262_A112CedNroArti = new short[1] ;
         H00262_A113CedNroItem = new int[1] ;
         H00262_A258DocNro = new int[1] ;
         H00262_A764ScdCodEnti = new string[] {""} ;
         H00263_A172CvdValCont = new string[] {""} ;
         H00263_A171CvdNro = new int[1] ;
         AV5TemErro = "";
         Gx_msg = "";
         H00264_A112CedNroArti = new short[1] ;
         H00264_A113CedNroItem = new int[1] ;
         H00264_A258DocNro = new int[1] ;
         H00264_A116CedVal1Ind = new string[] {""} ;
         H00264_A114CedNroRepC = new short[1] ;
         H00264_A115CedNroSeqC = new short[1] ;
         A116CedVal1Ind = "";
         AV30SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         TempTags = "";
         bttBtn_enter1_Jsonclick = "";
         bttBtnnovo_Jsonclick = "";
         bttBtn_help2_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Subfile1Row = new GXWebRow();
         ROClassString = "";
         GXt_char2 = "";
         GXt_char3 = "";
         // Binds the cursors to their result buffers: cursor 0 to the H00262 arrays, cursor 1 to
         // H00263 and cursor 2 to H00264. Load and 'Apagar artigo' read the current row of each
         // cursor from index 0 of these arrays, so the arrays must stay allocated with at least
         // one slot.
         pr_default = new DataStoreProvider(context, new hlartigo__default(),
            new Object[][] {
                new Object[] {
               H00262_A766ScdNroRepS, H00262_A767ScdNroSeqS, H00262_A765ScdNroAgru, H00262_A114CedNroRepC, H00262_A115CedNroSeqC, H00262_A112CedNroArti, H00262_A113CedNroItem, H00262_A258DocNro, H00262_A764ScdCodEnti
               }
               , new Object[] {
               H00263_A172CvdValCont, H00263_A171CvdNro
               }
               , new Object[] {
               H00264_A112CedNroArti, H00264_A113CedNroItem, H00264_A258DocNro, H00264_A116CedVal1Ind, H00264_A114CedNroRepC, H00264_A115CedNroSeqC
               }
            }
         );
         context.Gx_err = 0;
         edtavNroartigo_Enabled = 0;
         edtavDestitulo_Enabled = 0;
         edtavNromaiorartigo_Enabled = 0;
      }

      private short AV25UndCodAux ;
      private short AV26DoeNroSequenciaAux ;
      private short wcpOAV25UndCodAux ;
      private short wcpOAV26DoeNroSequenciaAux ;
      private short nGotPars ;
      private short GxWebError ;
      private short nRC_Subfile1 ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when Load found no record past the current page, 0 when more records follow. nextpage
      /// advances only while it is 0.
      /// </summary>
      private short SUBFILE1_nEOF ;
      /// <summary>
      /// The operator's catalogue style, set by Start. A value of 2 sends links and new articles to
      /// belroto with an extra "DOC" parameter; any other value uses melrilor.
      /// </summary>
      private short AV31IndEstiloCatalogacao ;
      private short A766ScdNroRepS ;
      private short A767ScdNroSeqS ;
      private short A765ScdNroAgru ;
      private short A114CedNroRepC ;
      private short A115CedNroSeqC ;
      private short A112CedNroArti ;
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short AV20NroArtigo ;
      private short subSubfile1_Collapsed ;
      private short nDonePA ;
      private short AV27NroArtigoApagar ;
      /// <summary>
      /// The number that 'Novo' adds one to. Load sets it, it travels in the hidden field, and
      /// STRUP260 reads it back before the event runs.
      /// </summary>
      private short AV19NroMaiorArtigo ;
      private short[] AV21VetNroArtigo ;
      private short AV24CedNroArtigo ;
      private short nGXWrapped ;
      private short subSubfile1_Backstyle ;
      /// <summary>
      /// Document number and volume; together with the unit and sequence fields above they form the
      /// four key values. These travel in the URL, the form action and hidden fields, and they
      /// identify the volume whose articles are listed.
      /// </summary>
      private int AV14DocNro ;
      private int AV15DvoNroVolume ;
      private int wcpOAV14DocNro ;
      private int wcpOAV15DvoNroVolume ;
      /// <summary>
      /// Zero-based position of the first record on the current grid page; the paging methods move
      /// it by 15.
      /// </summary>
      private int SUBFILE1_nFirstRecordOnPage ;
      private int A113CedNroItem ;
      private int A258DocNro ;
      private int AV22QtdArtigos ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Allbackcolor ;
      private int edtavNroartigo_Enabled ;
      private int edtavDestitulo_Enabled ;
      /// <summary>
      /// Set to 1 only by lastpage. It makes Load send every record and lets the row index wrap to
      /// 1 after 15.
      /// </summary>
      private int subSubfile1_Islastpage ;
      private int edtavNromaiorartigo_Enabled ;
      private int AV23i ;
      private int AV16CvdNro ;
      private int A171CvdNro ;
      /// <summary>
      /// Zero-based position of the record Load is handling, compared against the page range to
      /// decide whether a row is sent.
      /// </summary>
      private int SUBFILE1_nCurrentRecord ;
      private int edtavNromaiorartigo_Visible ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int edtavNroartigo_Visible ;
      private int edtavDestitulo_Visible ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string A764ScdCodEnti ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string subSubfile1_Internalname ;
      private string subSubfile1_Class ;
      private string subSubfile1_Linesclass ;
      private string GXt_char1 ;
      private string AV17DesTitulo ;
      private string edtavDestitulo_Link ;
      private string edtavDestitulo_Tooltiptext ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavNroartigo_Internalname ;
      private string edtavDestitulo_Internalname ;
      private string edtavNroartigoapagar_Internalname ;
      private string edtavNromaiorartigo_Internalname ;
      private string AV29ParTipFormatoCatalogacao ;
      private string AV18TxtAux100 ;
      private string scmdbuf ;
      private string AV5TemErro ;
      private string Gx_msg ;
      private string A116CedVal1Ind ;
      private string bttBtnnovo_Tooltiptext ;
      private string bttBtnnovo_Internalname ;
      private string tblTable2_Internalname ;
      private string TempTags ;
      private string edtavNromaiorartigo_Jsonclick ;
      private string tblTable1_Internalname ;
      private string bttBtn_enter1_Internalname ;
      private string bttBtn_enter1_Jsonclick ;
      private string bttBtnnovo_Jsonclick ;
      private string bttBtn_help2_Internalname ;
      private string bttBtn_help2_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string edtavNroartigoapagar_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string ROClassString ;
      private string edtavNroartigo_Jsonclick ;
      private string GXt_char2 ;
      private string edtavDestitulo_Jsonclick ;
      private string GXt_char3 ;
      private bool entryPointCalled ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private string A172CvdValCont ;
      private GXMasterPage MasterPageObj ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXWebColumn Subfile1Column ;
      private IGxDataStore dsDefault ;
      private GXWebForm Form ;
      private int aP0_DocNro ;
      private short aP1_UndCodAux ;
      private short aP2_DoeNroSequenciaAux ;
      private int aP3_DvoNroVolume ;
      private IDataStoreProvider pr_default ;
      private short[] H00262_A766ScdNroRepS ;
      private short[] H00262_A767ScdNroSeqS ;
      private short[] H00262_A765ScdNroAgru ;
      private short[] H00262_A114CedNroRepC ;
      private short[] H00262_A115CedNroSeqC ;
      private short[] H00262_A112CedNroArti ;
      private int[] H00262_A113CedNroItem ;
      private int[] H00262_A258DocNro ;
      private string[] H00262_A764ScdCodEnti ;
      private string[] H00263_A172CvdValCont ;
      private int[] H00263_A171CvdNro ;
      private short[] H00264_A112CedNroArti ;
      private int[] H00264_A113CedNroItem ;
      private int[] H00264_A258DocNro ;
      private string[] H00264_A116CedVal1Ind ;
      private short[] H00264_A114CedNroRepC ;
      private short[] H00264_A115CedNroSeqC ;
      private SdtSdtItemDeDocumento AV30SdtItemDeDocumento ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The 1-based grid row index, kept in step with its 4-digit padded string, which names each
      /// row's posted fields. For example, index 12 pairs with "0012".
      /// </summary>
      private short nGXsfl_24_idx=1 ;
      /// <summary>
      /// Separate index and string used only by 'Apagar artigo' to scan the posted rows, so the
      /// scan does not move the rendering index.
      /// </summary>
      private short nGXsfl_24_fel_idx=1 ;
      private string sGXsfl_24_idx="0001" ;
      private string sGXsfl_24_fel_idx="0001" ;
   }

}
