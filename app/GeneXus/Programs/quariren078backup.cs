/*
 * Serves a web page that lists the documents of one document type whose titles fall in a range
 * built from a typed prefix, showing title, author, call mark and document number for at most
 * twelve accepted documents per load, with first-page and next-page buttons. getresponse shows the
 * order of one request: PADZ2 fills the type combo, STARTDZ2 runs the Start routine E14DZ2 and
 * then reads the posted values, EVTDZ2 dispatches the posted event, and WEDZ2 refreshes, which
 * sets the title bounds in E12DZ2, loads rows in E15DZ2 and writes the HTML through WBDZ0. Paging
 * state travels between requests in hidden fields: the next-page event reads back the last posted
 * row, makes its title the new lower bound and excludes its document number.
 * quariren078backup__default defines the three SQL cursors and copies each fetched row into the
 * one-element buffers the page reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Xml;
namespace GeneXus.Programs
{
   /// <summary>
   /// Page object. Its fields hold both the screen variables and the rendering state of a single
   /// request, so the methods below must run in the order described in the overview; calling a
   /// render method on its own sees whatever an earlier step left in these fields.
   /// </summary>
   public class quariren078backup : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and data stores and sets IsMain, so
      /// cleanup closes the database connections when the request ends.
      /// </summary>
      public quariren078backup( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another object hosts this page. It shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public quariren078backup( IGxContext context )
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
      /// Clears isStatic before running the normal web cycle in webExecute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates both combo boxes. This must run before initialize and before PADZ2 or E14DZ2 touch
      /// cmbavUndcod and dynavTidcod, which is why both webExecute and setparameters call it first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavUndcod = new GXCombobox();
         dynavTidcod = new GXCombobox();
      }

      /// <summary>
      /// Sorts the request into one of four modes by its first parameter. Any mode whose
      /// IsValidAjaxCall check fails sets GxWebError to 1, and ExecuteStartEvent and
      /// RenderHtmlContent then skip all page work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is kept raw in gxfirstwebparm_bkp because the value is decrypted
            // in place on the next line; a plain page request is restored from that copy.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode( );
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode( );
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
            {
               // New-row requests carry three more parameters in this order: the last row number
               // to send, the row number to start at, and the same start row as a four-digit
               // padded string such as "0005".
               nRC_Subfile1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_37_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_37_idx = GetNextPar( );
               setAjaxCallMode( );
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrSubfile1_newrow( nRC_Subfile1, nGXsfl_37_idx, sGXsfl_37_idx) ;
               return  ;
            }
            else
            {
               // Any other first parameter is a normal page request. It is still validated, and
               // then the undecrypted value is restored so later parameter reads see it unchanged.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Renders the page through the galtetix master page, which calls back into this data area.
      /// For AJAX requests, the JSON response or a redirect is written instead.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so the combos, grid and
         // cursor provider are built before INITWEB resets the control properties.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB();
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is given a fresh context over the same handle, data stores and HTTP
            // context, and then registers this object as its data area so it can call the
            // overrides below.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("galtetix", "GeneXus.Programs.galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // An empty wjLoc means no redirect was requested during the request, so the
               // collected JSON response is written; otherwise the browser is sent to wjLoc and
               // any queued AJAX commands follow.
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
         // Runs for every request mode, including AJAX, so the output is flushed and, for a
         // standalone page, connections are closed.
         cleanup();
      }

      /// <summary>
      /// Called back for the start phase. PADZ2 runs in every mode so the type combo has its items,
      /// but the Start routine and the reading of posted values run only outside AJAX mode and when
      /// INITWEB reported no error. The returned 1 or 0 tells the caller whether AJAX mode is
      /// active.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PADZ2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTDZ2 ();
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse; when it is present, a BASE element makes the page's
         // relative links resolve against the caller's URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // Smart devices get their own script set; every other browser gets only the two general
         // scripts listed here.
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
         context.CloseHtmlHeader( ) ;
         // Keyboard handlers attached to the body element so that the client script sees every key
         // event on the page.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. If client validation throws, the submit still
         // goes ahead because the catch returns true.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("quariren078backup.aspx")+"\" class=\"Form\">") ;
         // These three hidden fields are filled by the client before submit; EVTDZ2 reads
         // _EventName to decide which routine to run, while the grid and row ids are read but not
         // used here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // Every value STRUPDZ0 and E11DZ2 read on the next POST is written here as a hidden
         // field: the row count nRC_Subfile1 and, a few lines below, the paging state. Without
         // them the next-page event would find no rows to read back.
         GxWebStd.gx_hidden_field( context, "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDMODELOAPRESENTACAO", StringUtil.RTrim( AV33IndModeloApresentacao));
         GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A871TidIndModo));
         GxWebStd.gx_hidden_field( context, "DOCDESL1TI", StringUtil.RTrim( A242DocDesL1Ti));
         GxWebStd.gx_hidden_field( context, "vPARTIPFORM", StringUtil.RTrim( AV14ParTipForm));
         GxWebStd.gx_hidden_field( context, "DOCCODAUTO", StringUtil.RTrim( A235DocCodAuto));
         GxWebStd.gx_hidden_field( context, "DOCCODASSU", StringUtil.RTrim( A234DocCodAssu));
         GxWebStd.gx_hidden_field( context, "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOCDESTITU", StringUtil.RTrim( A249DocDesTitu));
         // Paging state for the grid, read back in STRUPDZ0. The numbers are written with NToC and
         // read with CToN using the same separators, so the round trip keeps the value.
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state must be written before
         // the form element closes so that they post back with it.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Body rendering is skipped in AJAX mode and after a validation failure in INITWEB; in the
      /// normal case WEDZ2 refreshes the data and writes the page.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WEDZ2( ) ;
         }
      }

      /// <summary>
      /// Event dispatch for the posted _EventName; see EVTDZ2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTDZ2 ();
      }

      /// <summary>
      /// Reports that the page has an Enter event; its routine E16DZ2 is empty, so ENTER only leads
      /// to the normal refresh.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "QuariRen078backup" ;
      }

      public override String GetPgmdesc( )
      {
         return "Listagem do acervo via Módulo Leitor" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("quariren078backup.aspx") ;
      }

      /// <summary>
      /// Writes the page layout. It is called once per grid row through sendrow_372 and once more
      /// at the end of RFDZ2, and wbLoad makes only the first call write the upper tables. Later
      /// calls pass false down the same chain, which skips the markup but still reaches the
      /// grid-closing block in wb_table2_13_DZ2e.
      /// </summary>
      protected void WBDZ0( )
      {
         // For AJAX requests the HTML writes are suppressed; the row and property data still reach
         // the client through the AJAX response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped mode, set by getresponse, no master page supplies the document head, so
            // it is written here before the first content.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<p align=\"left\">") ;
            wb_table1_3_DZ2( true) ;
         }
         else
         {
            wb_table1_3_DZ2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the button table: opens the next paragraph and renders the filter
      /// table, passing the same wbgen flag along.
      /// </summary>
      protected void wb_table1_3_DZ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p align=\"left\">") ;
            wb_table2_13_DZ2( true) ;
         }
         else
         {
            wb_table2_13_DZ2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the filter table. With wbgen true it writes the grid header;
      /// independent of wbgen, once RFDZ2 has set wbEnd to 37 it closes the grid and writes the
      /// three help labels.
      /// </summary>
      protected void wb_table2_13_DZ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p align=\"left\">") ;
            // The grid follows the page's wrapped flag. Wrapped output writes a plain HTML table
            // with header cells; otherwise the grid is described as an object whose properties and
            // rows are sent to the client script.
            Subfile1Container.SetWrapped(nGXWrapped);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               sStyleString = "";
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "Grid", 0, "", "", 3, 2, sStyleString, "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title class depends on the background style. With the initial values, style 0
               // and class "Grid", the header class becomes "GridTitle"; style 1 gives
               // "GridUniformTitle" and copies the shared background colour into the title.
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
               // Column widths in pixels are 410 for title, 410 for author, 160 for call mark and
               // 46 for the document number, matching the widths sendrow_372 gives each cell.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(410), 4, 0))+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Título") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(410), 4, 0))+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Autor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(160), 4, 0))+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Chamada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( (decimal)(46), 4, 0))+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Doc") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               // Non-wrapped grid: the client builds the table from these properties, so padding,
               // spacing, style and border are sent as values instead of HTML attributes.
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Class", "Grid");
               Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Borderwidth), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("CmpContext", "");
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               // One column definition per grid column, in the same order as the header and as the
               // cells sendrow_372 adds: title with its link, author, call mark and document
               // number.
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV11DocDesTitulo));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDocdestitulo_Enabled), 5, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavDocdestitulo_Link));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV27NomAutor));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNomautor_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV26Chamada));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavChamada_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18DocNro), 6, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDocnro_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               // Rows can be selected and highlighted on hover with the colours set in
               // initialize_properties, and the grid cannot be collapsed.
               Subfile1Container.AddObjectProperty("Allowselection", "true");
               Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowhover", "true");
               Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowcollapsing", "false");
               Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 9, 0, ".", "")));
            }
         }
         // RFDZ2 sets wbEnd to 37 just before its final WBDZ0 call, so this block closes the grid
         // only once, after all rows were sent; wbEnd is cleared first so a later call cannot
         // close it again.
         if ( wbEnd == 37 )
         {
            wbEnd = 0;
            // nGXsfl_37_idx points at the next free row, so the row count is one less. After three
            // rows were sent the index is 4 and nRC_Subfile1 becomes 3; with no rows it stays 1
            // and the count is 0.
            nRC_Subfile1 = (short)(nGXsfl_37_idx-1);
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
               // The grid content is added both to the AJAX response and to hidden fields, so a
               // full page load and a partial refresh carry the same data to the client script.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container);
               GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               // On AJAX requests the values go through gx_hidden_field; on a full page they are
               // written as a raw input element whose value is wrapped in single quotes.
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Subfile1ContainerDataV"+"\" value='"+Subfile1Container.GridValuesHidden()+"'"+">");
               }
            }
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p align=\"left\">") ;
            // The three help labels show the captions set in E14DZ2, which replace the placeholder
            // captions from initialize_properties.
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblMensagem1_Internalname, 1, 1, (short)(0), lblMensagem1_Caption, "", "", "", 0, lblMensagem1_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "<br>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblMensagem2_Internalname, 1, 1, (short)(0), lblMensagem2_Caption, "", "", "", 0, lblMensagem2_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "<br>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblMensagem3_Internalname, 1, 1, (short)(0), lblMensagem3_Caption, "", "", "", 0, lblMensagem3_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</p>") ;
         }
         // Set whether or not wbgen was true, so later WBDZ0 calls in the same request skip the
         // upper tables.
         wbLoad = true;
      }

      /// <summary>
      /// Start phase: resets the render counters and the redirect and return flags, adds the page
      /// metadata, then runs STRUPDZ0, which calls the Start routine and reads the posted values.
      /// </summary>
      protected void STARTDZ2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Listagem do acervo via Módulo Leitor", 0) ;
         // Clearing wjLoc and nUserReturn here is what lets EVTDZ2, RFDZ2 and webExecute treat a
         // non-empty wjLoc or nUserReturn of 1 as set during this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPDZ0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch; getresponse uses this pair, while the master page path
      /// calls STARTDZ2 and EVTDZ2 through ExecuteStartEvent and DispatchEvents.
      /// </summary>
      protected void WSDZ2( )
      {
         STARTDZ2 ();
         EVTDZ2 ();
      }

      /// <summary>
      /// Decodes _EventName on POST requests. Nothing is dispatched after a redirect, after a user
      /// return, or when STRUPDZ0 set wbErr for a bad document number. The first character gives
      /// the kind; for "E" events a trailing dot marks a page-level event, and otherwise the last
      /// four characters are the grid row number.
      /// </summary>
      protected void EVTDZ2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name leaves wbHandled at 0; the refresh in WEDZ2 still runs.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: the next-page button posts E'PROXIMA'. so the kind is "E" and the
                  // remainder is 'PROXIMA'. with its trailing dot.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of kind "M" are skipped entirely; every other kind ends with wbHandled
                  // set to 1 below, even when the name matches no branch.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing dot means a page-level event. Example: "'PROXIMA'." loses its
                        // dot and matches the 'PROXIMA' branch, which runs E11DZ2.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMA'") == 0 )
                           {
                              // Next page: E11DZ2 reads the posted rows and switches to PROX mode;
                              // the actual reload happens later in WEDZ2 through Refresh.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11DZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              // REFRESH is posted by the arrow image in the filter table. E12DZ2
                              // runs here and again inside RFDZ2 during WEDZ2, so both runs work
                              // from the same posted filter values.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12DZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRA'") == 0 )
                           {
                              // First page: E13DZ2 puts the mode back to INIC, so the refresh that
                              // follows starts again from the typed prefix.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13DZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                           {
                              // Grid paging moves only the paging state read from hidden fields;
                              // the direction comes from a separate SUBFILE1PAGING field.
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
                           // A grid event ends in a four-digit row number. Example: "LOAD.0003"
                           // splits into row "0003" and "LOAD.", and the dot is then removed to
                           // give "LOAD".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only START, LOAD, ENTER and CANCEL grid events load that row's posted
                           // values; any other name falls through and is only marked handled.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The row number selects which posted controls to read, since each
                              // grid control name ends in the padded row number, for example
                              // vDOCNRO_0003.
                              nGXsfl_37_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
                              edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
                              edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
                              edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
                              edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
                              AV11DocDesTitulo = cgiGet( edtavDocdestitulo_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DocDesTitulo", AV11DocDesTitulo);
                              AV27NomAutor = cgiGet( edtavNomautor_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27NomAutor", AV27NomAutor);
                              AV26Chamada = cgiGet( edtavChamada_Internalname);
                              context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Chamada", AV26Chamada);
                              // The document number must parse to 0 through 999999. Outside that
                              // range a GXM_badnum message is added, focus moves to the field,
                              // wbErr is set and the value becomes 0, which blocks the ENTER
                              // branch below.
                              if ( ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vDOCNRO");
                                 GX_FocusControl = edtavDocnro_Internalname;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV18DocNro = 0;
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18DocNro), 6, 0)));
                              }
                              else
                              {
                                 AV18DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
                                 context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18DocNro), 6, 0)));
                              }
                              // After the four row digits are removed, the event name still
                              // carries its trailing dot, which is checked and stripped here
                              // before the names are compared.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E14DZ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E15DZ2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // ENTER runs only when the posted document number was valid.
                                    // Rfr0gs is cleared just before, so E16DZ2 is reached here.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          E16DZ2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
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
                     // Marks every non-"M" event as handled, including names that matched no
                     // branch above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// End phase: refreshes and writes the grid, then closes the form in wrapped mode. It returns
      /// early both before and after Refresh when a redirect is pending, so no page content is
      /// written after a redirect has been set.
      /// </summary>
      protected void WEDZ2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Set before Refresh so that the refresh path is recognised as a refresh and not as the
         // ENTER branch in EVTDZ2, which clears it.
         Rfr0gs = true;
         Refresh( ) ;
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         if ( nGXWrapped == 1 )
         {
            RenderHtmlCloseForm( ) ;
         }
      }

      /// <summary>
      /// Fills the combos once per page object; nDonePA stops a second pass when both the master
      /// page path and getresponse would reach here.
      /// </summary>
      protected void PADZ2( )
      {
         if ( nDonePA == 0 )
         {
            cmbavUndcod.Name = "vUNDCOD";
            cmbavUndcod.WebTags = "";
            // If the unit combo already has items and no unit is chosen, the first item's value
            // becomes the selection. On a fresh object the combo is empty here, because E14DZ2
            // fills it later.
            if ( ( cmbavUndcod.ItemCount > 0 ) && (0==AV34UndCod) )
            {
               AV34UndCod = (short)(NumberUtil.Val( cmbavUndcod.getItemValue(1), "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34UndCod), 3, 0)));
            }
            // The type combo is rebuilt from cursor H00DZ2, every document type ordered by code,
            // with the code as value and the description as text.
            dynavTidcod.Name = "vTIDCOD";
            dynavTidcod.WebTags = "";
            dynavTidcod.removeAllItems();
            /* Using cursor H00DZ2 */
            pr_default.execute(0);
            // Each readNext overwrites element 0 of the buffer arrays, so the loop reads index 0
            // until the cursor status reads 101, which ends the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               dynavTidcod.addItem(H00DZ2_A863TidCod[0], H00DZ2_A868TidDes[0], 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // When no type was chosen yet, the first type in code order becomes the default, so
            // H00DZ4 always has a type to filter on when at least one type exists.
            if ( ( dynavTidcod.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV12TidCod)) )
            {
               AV12TidCod = dynavTidcod.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12TidCod", AV12TidCod);
            }
            GX_FocusControl = cmbavUndcod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            // Marks the combos as filled for this object.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers a new-row AJAX request by sending rows starting at nGXsfl_37_idx up to and
      /// including nRC_Subfile1, then writing the grid as script. The parameters shadow the fields
      /// of the same names, so the loop index is local and the field value stays as it was.
      /// </summary>
      protected void gxnrSubfile1_newrow( short nRC_Subfile1 ,
                                         short nGXsfl_37_idx ,
                                         String sGXsfl_37_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
         edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
         edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
         // Example: called with start 3 and count 5, rows 3, 4 and 5 are sent, then the grid
         // script is written once.
         while ( nGXsfl_37_idx <= nRC_Subfile1 )
         {
            sendrow_372( ) ;
            // The index wraps back to 1 only when the last page flag is set and the next index
            // would pass the 40 rows per page; otherwise it grows by one.
            nGXsfl_37_idx = (short)(((subSubfile1_Islastpage==1)&&((nGXsfl_37_idx+1)>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_37_idx+1));
            sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
            edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
            edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
         }
         // The grid is written as JavaScript source directly into the response, because this
         // request has no page to render around it.
         context.GX_webresponse.AddString(Subfile1Container.ToJavascriptSource());
         /* End function gxnrSubfile1_newrow */
      }

      /// <summary>
      /// Refresh goes through RFDZ2 only.
      /// </summary>
      protected void Refresh( )
      {
         RFDZ2( ) ;
      }

      /// <summary>
      /// Rebuilds the grid from row 1: sets the page size to 40, resets the row index and control
      /// names, computes the title bounds in E12DZ2, loads rows in E15DZ2 and finally closes the
      /// grid through WBDZ0 with wbEnd set to 37.
      /// </summary>
      protected void RFDZ2( )
      {
         // The page size comes from subSubfile1_Recordsperpage, so changing that method changes
         // the grid size and every paging step together.
         Subfile1Container.PageSize = subSubfile1_Recordsperpage( );
         wbStart = 37;
         nGXsfl_37_idx = (short)(1);
         sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
         edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
         edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
         edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
         /* Execute user event: Refresh */
         E12DZ2 ();
         // Skips loading and rendering if E12DZ2 or an earlier step set a redirect or a user
         // return.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
            edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
            /* Execute user event: Load */
            E15DZ2 ();
            // Must be set before this WBDZ0 call, which is the call that writes the grid's closing
            // markup and hidden data and the help labels.
            wbEnd = 37;
            WBDZ0( ) ;
         }
      }

      /// <summary>
      /// Page count, record count and current page are not computed for this grid; each of these
      /// methods returns -1.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         return -1 ;
      }

      protected int subSubfile1_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Rows per page. Used by every paging method, by the row wrap check and by sendrow_372,
      /// which refuses rows past this number.
      /// </summary>
      protected int subSubfile1_Recordsperpage( )
      {
         return 40 ;
      }

      protected int subSubfile1_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// First page: the first record goes back to 0.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Next page moves forward by 40 records only while SUBFILE1_nEOF is 0, which E15DZ2 sets
      /// when records exist beyond the current page. Example: 0 becomes 40.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( SUBFILE1_nEOF == 0 )
         {
            SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Previous page steps back 40 records when possible. Example: 80 becomes 40; with 10 the
      /// position is unchanged and 2 is returned.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
         {
            SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Last page only raises the last page flag, which changes how E15DZ2 picks rows and how the
      /// row index wraps; it returns 3.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         subSubfile1_Islastpage = 1;
         return (short)(3) ;
      }

      /// <summary>
      /// Page numbers start at 1. Example: page 3 puts the first record at 40 times 2, which is 80;
      /// zero or a negative number goes back to record 0.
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
         return 0 ;
      }

      /// <summary>
      /// Start processing for each request. It disables the four grid columns, runs the Start
      /// routine E14DZ2, and only then reads the posted values, so the user's selections replace
      /// the defaults E14DZ2 set instead of being overwritten by them.
      /// </summary>
      protected void STRUPDZ0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // The four grid columns are disabled here and again in E14DZ2, after
         // initialize_properties enabled them in INITWEB, so the list is always shown read-only
         // and sendrow_372 writes no event handlers for it.
         edtavDocdestitulo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocdestitulo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocdestitulo_Enabled), 5, 0)));
         edtavNomautor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNomautor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNomautor_Enabled), 5, 0)));
         edtavChamada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavChamada_Enabled), 5, 0)));
         edtavDocnro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocnro_Enabled), 5, 0)));
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E14DZ2 ();
         // Marks the Start routine as done for this request.
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Subfile1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Subfile1"), ",", "."));
            // Paging state written by RenderHtmlCloseForm on the previous response; a missing
            // field parses as 0.
            SUBFILE1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."));
            SUBFILE1_nEOF = (short)(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."));
            /* Read variables values. */
            cmbavUndcod.Name = cmbavUndcod_Internalname;
            // The combo's current value is set after E14DZ2 rebuilt its items, so the posted unit
            // stays selected. The unit code is parsed with NumberUtil.Val, so the padded value "
            // 5" gives 5.
            cmbavUndcod.CurrentValue = cgiGet( cmbavUndcod_Internalname);
            AV34UndCod = (short)(NumberUtil.Val( cgiGet( cmbavUndcod_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34UndCod), 3, 0)));
            dynavTidcod.Name = dynavTidcod_Internalname;
            dynavTidcod.CurrentValue = cgiGet( dynavTidcod_Internalname);
            AV12TidCod = cgiGet( dynavTidcod_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12TidCod", AV12TidCod);
            AV13DscTituloInicial = cgiGet( edtavDsctituloinicial_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DscTituloInicial", AV13DscTituloInicial);
            /* Read subfile selected row values. */
            nGXsfl_37_idx = (short)(context.localUtil.CToN( cgiGet( subSubfile1_Internalname+"_ROW"), ",", "."));
            // The selected row number comes from the SUBFILE1_ROW field and is padded to four
            // digits; row 7 gives "0007" and control names such as vDOCNRO_0007.
            sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
            edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
            edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
            // A row is read only when a row number above 0 was posted. The same 0 to 999999 check
            // as in EVTDZ2 applies, and a failure here sets wbErr, which stops EVTDZ2 from
            // dispatching any event.
            if ( nGXsfl_37_idx > 0 )
            {
               AV11DocDesTitulo = cgiGet( edtavDocdestitulo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DocDesTitulo", AV11DocDesTitulo);
               AV27NomAutor = cgiGet( edtavNomautor_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27NomAutor", AV27NomAutor);
               AV26Chamada = cgiGet( edtavChamada_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Chamada", AV26Chamada);
               if ( ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vDOCNRO");
                  GX_FocusControl = edtavDocnro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV18DocNro = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18DocNro), 6, 0)));
               }
               else
               {
                  AV18DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18DocNro), 6, 0)));
               }
            }
         }
         else
         {
            // On GET there are no posted values to read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public entry to the Start routine E14DZ2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E14DZ2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, run at the start of every request through STRUPDZ0. It resets the form type
      /// to "M", loads the presentation model, sets the help captions, rebuilds the unit combo and
      /// puts the mode back to INIC, so PROX mode exists only when E11DZ2 sets it later in the same
      /// request.
      /// </summary>
      protected void E14DZ2( )
      {
         /* Start Routine */
         AV14ParTipForm = "M";
         // garnorex185 supplies the presentation model, which is carried in a hidden field and in each
         // detail link.
         new pgsp185(context ).execute( out  AV33IndModeloApresentacao) ;
         // These captions replace the placeholder texts from initialize_properties and are pushed
         // to the client as properties so AJAX responses update them too.
         lblMensagem1_Caption = "Selecione o tipo de documento desejado, informe o início do título (ou * para todos) e clique na seta";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensagem1_Internalname, "Caption", lblMensagem1_Caption);
         lblMensagem2_Caption = "Use o botão |< para retornar a primeira página e > para avançar para a próxima";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensagem2_Internalname, "Caption", lblMensagem2_Caption);
         lblMensagem3_Caption = "Para detalhar, clique no título. Mantenha pressionado a tecla Shift se desejar abrir nova janela";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensagem3_Internalname, "Caption", lblMensagem3_Caption);
         // The unit combo is rebuilt on every request; STRUPDZ0 restores the posted selection
         // after this.
         cmbavUndcod.removeAllItems();
         // The first entry has value "  0", the three-character form of 0, and stands for all
         // units; E15DZ2 treats unit 0 as the whole range instead of a single unit.
         cmbavUndcod.addItem("  0", "Todas", 0);
         /* Using cursor H00DZ3 */
         pr_default.execute(1);
         // Cursor H00DZ3 returns every unit ordered by its full name. Each unit is added with its
         // code formatted to three characters, for example "  5", as value and its full name as
         // text.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A922UndCod = H00DZ3_A922UndCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A925UndNomComp = H00DZ3_A925UndNomComp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
            edtavDocdestitulo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocdestitulo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocdestitulo_Enabled), 5, 0)));
            edtavNomautor_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavNomautor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavNomautor_Enabled), 5, 0)));
            edtavChamada_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavChamada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavChamada_Enabled), 5, 0)));
            edtavDocnro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDocnro_Enabled), 5, 0)));
            // The value format here, Str with 3 digits, must match the format wb_table2_13_DZ2
            // uses for the current value, or the saved selection would not be found among the
            // items.
            cmbavUndcod.addItem(StringUtil.Str( (decimal)(A922UndCod), 3, 0), A925UndNomComp, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // INIC makes E12DZ2 use the typed prefix as the lower bound and clears the excluded
         // document number.
         AV36TipApresentacao = "INIC";
         GX_FocusControl = edtavDsctituloinicial_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>
      /// Load routine. It reads the documents of the chosen type between the two title bounds,
      /// ordered by title, and skips the excluded number. For each document it asks garnorex110 for
      /// a count, keeps only documents with a count above 0, builds the row values and link, and
      /// sends the row when its position lies on the current page. It stops after twelve accepted
      /// rows.
      /// </summary>
      private void E15DZ2( )
      {
         /* Load Routine */
         AV38QtdLinhas = 0;
         /* Using cursor H00DZ4 */
         pr_default.execute(2, new Object[] {AV12TidCod, AV32DscIniTitulo, AV37DocNroIgnorar, AV31DscFimTitulo});
         // Cursor H00DZ4 gets the type, lower title bound, excluded document number and upper
         // title bound, in that order, matching the parameter list in cursorDefinitions.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A258DocNro = H00DZ4_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A863TidCod = H00DZ4_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A249DocDesTitu = H00DZ4_A249DocDesTitu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249DocDesTitu", A249DocDesTitu);
            A235DocCodAuto = H00DZ4_A235DocCodAuto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
            A234DocCodAssu = H00DZ4_A234DocCodAssu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
            A242DocDesL1Ti = H00DZ4_A242DocDesL1Ti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
            A871TidIndModo = H00DZ4_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            A871TidIndModo = H00DZ4_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            // Unit 0 (all units) passes the range 0 to 999; a chosen unit passes its own code as
            // both ends. The count returned through the out parameter is stored in
            // AV40QtdExemplares.
            if ( AV34UndCod == 0 )
            {
               GXt_int6 = (short)(AV40QtdExemplares);
               new garnorex110(context ).execute( ref  A258DocNro,  0,  999, out  GXt_int6) ;
               AV40QtdExemplares = GXt_int6;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            }
            else if ( AV34UndCod > 0 )
            {
               GXt_int6 = (short)(AV40QtdExemplares);
               new garnorex110(context ).execute( ref  A258DocNro,  AV34UndCod,  AV34UndCod, out  GXt_int6) ;
               AV40QtdExemplares = GXt_int6;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34UndCod), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34UndCod), 3, 0)));
            }
            // Only a positive count accepts the document; a document with count 0 still costs a
            // garnorex110 call but adds no row.
            if ( AV40QtdExemplares > 0 )
            {
               AV39IndDocAceito = "S";
            }
            else
            {
               AV39IndDocAceito = "N";
            }
            // Checked before a row is counted, so once twelve accepted rows were counted, the next
            // fetched document, accepted or not, ends the loop. Example: after the 12th accepted
            // row the following fetch breaks out without sending anything.
            if ( AV38QtdLinhas >= 12 )
            {
               if (true) break;
            }
            // From here on only accepted documents count toward the twelve-row limit and get a
            // row.
            if ( StringUtil.StrCmp(AV39IndDocAceito, "S") == 0 )
            {
               AV38QtdLinhas = (int)(AV38QtdLinhas+1);
               AV16UndCodAux = 0;
               // The call mark joins the two trimmed codes with a space. When both are empty the
               // result is a single space, which trims to empty, so the document number is shown
               // instead; for example document 1234 then shows "1234".
               AV26Chamada = StringUtil.Trim( A234DocCodAssu) + " " + StringUtil.Trim( A235DocCodAuto);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Chamada", AV26Chamada);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26Chamada)) )
               {
                  AV26Chamada = StringUtil.Trim( StringUtil.Str( (decimal)(A258DocNro), 6, 0));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Chamada", AV26Chamada);
               }
               // The author text for the row comes from garnorex308, given the document number and
               // the form type "M" set in E14DZ2.
               new garnorex308(context ).execute( A258DocNro, AV14ParTipForm, out  AV27NomAutor) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27NomAutor", AV27NomAutor);
               AV18DocNro = A258DocNro;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18DocNro), 6, 0)));
               // The title column shows the first 80 characters of the stored title, matching the
               // 80-character edit in sendrow_372.
               AV11DocDesTitulo = StringUtil.Substring( A242DocDesL1Ti, 1, 80);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DocDesTitulo", AV11DocDesTitulo);
               // Each row's title links to elneria.aspx with six comma-separated, URL-encoded
               // values: document number, form type, "ACERVO#", the type's mode flag, unit 0 and
               // the presentation model. Example: document 1234 gives
               // elneria.aspx?1234,M,ACERVO%23,S,0, followed by the model.
               edtavDocdestitulo_Link = formatLink("elneria.aspx") + "?" + UrlEncode("" +A258DocNro) + "," + UrlEncode(StringUtil.RTrim(AV14ParTipForm)) + "," + UrlEncode(StringUtil.RTrim("ACERVO#")) + "," + UrlEncode(StringUtil.RTrim(A871TidIndModo)) + "," + UrlEncode("" +AV16UndCodAux) + "," + UrlEncode(StringUtil.RTrim(AV33IndModeloApresentacao));
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDocdestitulo_Internalname, "Link", edtavDocdestitulo_Link);
               // A row is sent when the last page flag is set or its position falls in the current
               // page. With first record 40 and 40 rows per page, positions 40 through 79 are
               // sent.
               if ( ( subSubfile1_Islastpage == 1 ) || ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage ) && ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( )) )
               {
                  sendrow_372( ) ;
                  // Sending a row marks SUBFILE1_nEOF as 1; a record past the page sets it back to
                  // 0 below, which is what lets subsubfile1_nextpage move forward.
                  SUBFILE1_nEOF = 1;
                  if ( ( subSubfile1_Islastpage == 1 ) && ( ((int)((SUBFILE1_nCurrentRecord) % (subSubfile1_Recordsperpage( )))) == 0 ) )
                  {
                     SUBFILE1_nFirstRecordOnPage = (int)(SUBFILE1_nCurrentRecord);
                  }
               }
               // A record at or past the end of the current page means more records exist, so
               // SUBFILE1_nEOF goes to 0.
               if ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) )
               {
                  SUBFILE1_nEOF = 0;
               }
               // Counts accepted documents only, so page positions refer to accepted rows and not
               // to every fetched document.
               SUBFILE1_nCurrentRecord = (int)(SUBFILE1_nCurrentRecord+1);
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Next-page routine. It sets PROX mode and walks the rows posted from the previous response,
      /// keeping the last row's title and document number. E12DZ2 then starts the next load at that
      /// title and H00DZ4 excludes that document, so it is not shown again.
      /// </summary>
      protected void E11DZ2( )
      {
         /* 'Proxima' Routine */
         AV36TipApresentacao = "PROX";
         // If no rows were posted, the loop below never runs and the last title stays this run of
         // Z characters, so the next lower bound is built from it.
         AV41DscUltimoTitulo = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
         // The row count written by RenderHtmlCloseForm; it sets how many posted rows are read
         // back.
         nRC_Subfile1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Subfile1"), ",", "."));
         nGXsfl_37_fel_idx = 0;
         // Example: with nRC_Subfile1 at 12, rows 1 to 12 are read and the values of row 12 remain
         // in the variables. The index wraps to 1 only when the last page flag is set and it would
         // pass 40.
         while ( nGXsfl_37_fel_idx < nRC_Subfile1 )
         {
            nGXsfl_37_fel_idx = (short)(((subSubfile1_Islastpage==1)&&((nGXsfl_37_fel_idx+1)>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_37_fel_idx+1));
            sGXsfl_37_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_fel_idx), 4, 0)), 4, "0");
            edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_fel_idx;
            edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_fel_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_fel_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_fel_idx;
            AV11DocDesTitulo = cgiGet( edtavDocdestitulo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DocDesTitulo", AV11DocDesTitulo);
            AV27NomAutor = cgiGet( edtavNomautor_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27NomAutor", AV27NomAutor);
            AV26Chamada = cgiGet( edtavChamada_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Chamada", AV26Chamada);
            // Each posted document number goes through the same 0 to 999999 check as in EVTDZ2; a
            // bad one sets wbErr and becomes 0, but the walk continues.
            if ( ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vDOCNRO");
               GX_FocusControl = edtavDocnro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18DocNro = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18DocNro), 6, 0)));
            }
            else
            {
               AV18DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV18DocNro), 6, 0)));
            }
            // Overwritten on each pass, so after the loop these hold the title and number of the
            // last posted row.
            AV41DscUltimoTitulo = AV11DocDesTitulo;
            AV37DocNroIgnorar = AV18DocNro;
         }
         // With no posted rows the loop index is still 0, so the current row index and the grid
         // control names are reset to row 1 for the refresh that follows.
         if ( nGXsfl_37_fel_idx == 0 )
         {
            nGXsfl_37_idx = 1;
            sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
            edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
            edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
         }
         // Leaves the walk index at 1 after the routine.
         nGXsfl_37_fel_idx = 1;
      }

      /// <summary>
      /// First-page routine: only puts the mode back to INIC, so the refresh restarts at the typed
      /// prefix and clears the excluded number.
      /// </summary>
      protected void E13DZ2( )
      {
         /* 'Primeira' Routine */
         AV36TipApresentacao = "INIC";
      }

      /// <summary>
      /// Sets the two title bounds and the excluded number for H00DZ4 from the typed text and the
      /// mode. An empty text clears both bounds; "*" keeps the upper bound at the Z run; any other
      /// text has its asterisks removed and is used as a prefix. INIC mode starts at the prefix and
      /// PROX mode starts at the last title from E11DZ2.
      /// </summary>
      protected void E12DZ2( )
      {
         /* Refresh Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13DscTituloInicial)) )
         {
            // With an empty search box both bounds are empty, so H00DZ4 is bounded above and below
            // by the empty string.
            AV32DscIniTitulo = "";
            AV31DscFimTitulo = "";
         }
         else
         {
            // Only a text that is exactly "*" lists the whole type; a text such as "hist*" is
            // handled as the prefix "hist" in the branch below.
            if ( StringUtil.StrCmp(AV13DscTituloInicial, "*") == 0 )
            {
               if ( StringUtil.StrCmp(AV36TipApresentacao, "INIC") == 0 )
               {
                  AV32DscIniTitulo = "";
               }
               if ( StringUtil.StrCmp(AV36TipApresentacao, "PROX") == 0 )
               {
                  // In "PROX" mode the last shown title goes through garnorex085 and is upper-cased
                  // before it becomes the lower bound. The stored titles are compared in that
                  // form.
                  GXt_char5 = AV32DscIniTitulo;
                  new garnorex085(context ).execute( ref  AV41DscUltimoTitulo, ref  GXt_char5) ;
                  AV32DscIniTitulo = StringUtil.Upper( GXt_char5);
               }
               // With "*" the upper bound is a run of Z characters, so the listing goes from the
               // lower bound to the end of the type in title order.
               AV31DscFimTitulo = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }
            else
            {
               // Asterisks are removed and the result is written back to the search box, so the
               // user sees the text that was actually used.
               AV13DscTituloInicial = StringUtil.StringReplace( AV13DscTituloInicial, "*", "");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DscTituloInicial", AV13DscTituloInicial);
               // garnorex085 takes the text by reference and returns its result through the second
               // reference, which is then upper-cased and stored back into the search text.
               GXt_char5 = AV13DscTituloInicial;
               new garnorex085(context ).execute( ref  AV13DscTituloInicial, ref  GXt_char5) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DscTituloInicial", AV13DscTituloInicial);
               // The prefix is upper-cased after garnorex085 so that it compares the same way as the
               // last-title bound in "PROX" mode.
               AV13DscTituloInicial = StringUtil.Upper( GXt_char5);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13DscTituloInicial", AV13DscTituloInicial);
               // In INIC mode the processed prefix itself is the lower bound.
               if ( StringUtil.StrCmp(AV36TipApresentacao, "INIC") == 0 )
               {
                  AV32DscIniTitulo = AV13DscTituloInicial;
               }
               // In PROX mode the lower bound comes from the last title shown, not from the
               // prefix, while the upper bound below still comes from the prefix, so paging stays
               // inside titles that begin with it.
               if ( StringUtil.StrCmp(AV36TipApresentacao, "PROX") == 0 )
               {
                  GXt_char5 = AV32DscIniTitulo;
                  new garnorex085(context ).execute( ref  AV41DscUltimoTitulo, ref  GXt_char5) ;
                  AV32DscIniTitulo = StringUtil.Upper( GXt_char5);
               }
               // The upper bound is the prefix followed by Z characters, cut to 58 characters.
               // Example: prefix "HIST" gives "HIST" and then Z characters up to 58 in total, so
               // it admits titles that begin with HIST.
               AV31DscFimTitulo = StringUtil.Trim( AV13DscTituloInicial) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
               AV31DscFimTitulo = StringUtil.Substring( AV31DscFimTitulo, 1, 58);
            }
         }
         // INIC resets the excluded number to 0; in PROX mode it keeps the number set by E11DZ2.
         if ( StringUtil.StrCmp(AV36TipApresentacao, "INIC") == 0 )
         {
            AV37DocNroIgnorar = 0;
         }
      }

      /// <summary>
      /// Public entry to the Enter routine E16DZ2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E16DZ2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine; it has no statements, so ENTER changes nothing before the refresh.
      /// </summary>
      protected void E16DZ2( )
      {
         /* Enter Routine */
      }

      /// <summary>
      /// Writes the filter table: unit combo, type combo, title prefix box with its hint, and an
      /// arrow image whose click posts the REFRESH event handled in EVTDZ2. With wbgen false
      /// nothing is written, but the chain still goes on to the grid section.
      /// </summary>
      protected void wb_table2_13_DZ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableGrid", 0, "", "", 2, 3, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, (short)(0), "Unidade depositária", "", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Attribute";
            StyleString = "";
            // The onfocus handler carries the control number and the current grid row, so the
            // client script can tell which control got focus.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'"+sGXsfl_37_idx+"',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavUndcod, cmbavUndcod_Internalname, StringUtil.Str( (decimal)(AV34UndCod), 3, 0), "", "int", 1, 1, 0, 1, (short)(0), 3, "chr", 0, "", StyleString, ClassString, "", 0, cmbavUndcod_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(18);\"", true, "HLP_QuariRen078backup.htm");
            // The combo's current value uses the same three-character format as the item values
            // from E14DZ2, so the saved unit shows as selected.
            cmbavUndcod.CurrentValue = StringUtil.Str( (decimal)(AV34UndCod), 3, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavUndcod_Internalname, "Values", (String)(cmbavUndcod.ToJavascriptSource()));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, 1, 1, (short)(0), "Tipo de documento", "", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Attribute";
            StyleString = "";
            // The type combo is sized for 50 characters, the same length getResults reads for a
            // type description.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'"+sGXsfl_37_idx+"',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, dynavTidcod, dynavTidcod_Internalname, AV12TidCod, "", "char", 1, 1, 0, 1, (short)(0), 50, "chr", 0, "", StyleString, ClassString, "", 0, dynavTidcod_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(24);\"", true, "HLP_QuariRen078backup.htm");
            dynavTidcod.CurrentValue = AV12TidCod;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, dynavTidcod_Internalname, "Values", (String)(dynavTidcod.ToJavascriptSource()));
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, 1, 1, (short)(0), "Início do título", "", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'"+sGXsfl_37_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The prefix box takes up to 45 characters; its value is read back in STRUPDZ0 and
            // processed by E12DZ2.
            GxWebStd.gx_single_line_edit( context, edtavDsctituloinicial_Internalname, StringUtil.RTrim( AV13DscTituloInicial), "", 45, "chr", 1, "row", 45, 1, 1, 0, (short)(0), (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV13DscTituloInicial, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(30);\"", 0, edtavDsctituloinicial_Jsonclick, "", 0, (short)(1), (short)(-1), true, "left", "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, 1, 1, (short)(0), "( Informe * para recuperar todos ", "", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            // The image carries the event string "EREFRESH.", which EVTDZ2 decodes as the
            // page-level REFRESH event.
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, "", context.GetImagePath( "610bd77b-9e6e-4d6e-94e9-fd6bc190a0a6", "", "GeneXusX"), "GeneXusX", 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgImage1_Jsonclick, "EREFRESH.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_13_DZ2e( true) ;
         }
         else
         {
            wb_table2_13_DZ2e( false) ;
         }
      }

      /// <summary>
      /// Writes the top table: first-page and next-page buttons and the page caption, then
      /// continues through wb_table1_3_DZ2e to the filter table and the grid.
      /// </summary>
      protected void wb_table1_3_DZ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "TableTransparente", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 6,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The button posts "E'PRIMEIRA'."; the backslashes escape the quotes inside the client
            // script, and EVTDZ2 receives 'PRIMEIRA' with the dot. setGridEvt links the click to
            // grid 37.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttBtn_first_Internalname, "|<", "|<", "", StyleString, ClassString, 1, 1, "rounded", 5, bttBtn_first_Jsonclick, "E\\'PRIMEIRA\\'."+"", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(37), 3, 0)+",null);", "", "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The next-page button posts "E'PROXIMA'.", which runs E11DZ2 before the refresh.
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttBtn_next_Internalname, ">", ">", "", StyleString, ClassString, 1, 1, "rounded", 5, bttBtn_next_Jsonclick, "E\\'PROXIMA\\'."+"", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(37), 3, 0)+",null);", "", "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Label";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, 1, 1, (short)(0), "Listagem do acervo por tipo de documento", "", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen078backup.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_DZ2e( true) ;
         }
         else
         {
            wb_table1_3_DZ2e( false) ;
         }
      }

      /// <summary>
      /// Builds the combos and the page state when this page is started by another object; the
      /// parameters are not used.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page without a master page. It sets wrapped mode, swaps in a local message
      /// list, and runs PADZ2, WSDZ2 and WEDZ2 in that order. The original message list is put back
      /// at the end. The HTML is written to the response and an empty string is returned.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // Wrapped mode makes WBDZ0 write the head and open the form itself, and WEDZ2 close the
         // form.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PADZ2( ) ;
         WSDZ2( ) ;
         WEDZ2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         idxLst = 1;
         // Form.Jscriptsrc is read from index 1 up to its count, so every script the form lists is
         // added once.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?1045118");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and the page script last, after the form has been closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("quariren078backup.js", "?1045118");
      }

      /// <summary>
      /// Adds one grid row from the current values of title, author, call mark and document number.
      /// It first calls WBDZ0 so the page top and grid header exist before the first row. Rows past
      /// 40 on a page are ignored. After adding a row it moves to the next row index and renames
      /// the controls to match.
      /// </summary>
      protected void sendrow_372( )
      {
         WBDZ0( ) ;
         if ( nGXsfl_37_idx <= subSubfile1_Recordsperpage( ) )
         {
            Subfile1Row = GXWebRow.GetNew(context, Subfile1Container);
            // Background style 0 gives the class "GridOdd" with the initial values. Style 3
            // alternates by row parity, so row 4 gets "GridEven" and row 5 gets "GridOdd".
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
               subSubfile1_Backcolor = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subSubfile1_Backstyle = 1;
               if ( ((int)((nGXsfl_37_idx) % (2))) == 0 )
               {
                  subSubfile1_Backcolor = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Subfile1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile1_Backcolor), 9, 0)));
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            // Only wrapped output writes the row and cell tags directly; otherwise the row data
            // goes into the grid object only.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\"" + subSubfile1_Linesclass + "\"" + " style=\"\"") ;
               context.WriteHtmlText( ">") ;
            }
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\"") ;
               context.WriteHtmlText( " style=\""+""+"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavDocdestitulo_Enabled!=0)&&(edtavDocdestitulo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 38,'',false,'"+sGXsfl_37_idx+"',37)\"" : " ");
            ClassString = "ReadonlyAttribute";
            StyleString = "";
            ROClassString = ClassString;
            // The title edit shows 80 characters at 410 px and carries the elneria.aspx link built
            // in E15DZ2.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDocdestitulo_Internalname,StringUtil.RTrim( AV11DocDesTitulo),(String)"",(short)410,(String)"px",(short)17,(String)"px",(short)80,(short)-1,edtavDocdestitulo_Enabled,(short)0,(short)0,(short)0,(String)edtavDocdestitulo_Link,(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV11DocDesTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+((edtavDocdestitulo_Enabled!=0)&&(edtavDocdestitulo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavDocdestitulo_Enabled!=0)&&(edtavDocdestitulo_Visible!=0) ? " onblur=\";gx.evt.onblur(38);\"" : " "),(short)0,(String)edtavDocdestitulo_Jsonclick,(String)"",(short)37,(short)1,(short)1,(Boolean)true,(String)"left"});
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\"") ;
               context.WriteHtmlText( " style=\""+""+"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavNomautor_Enabled!=0)&&(edtavNomautor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 39,'',false,'"+sGXsfl_37_idx+"',37)\"" : " ");
            ClassString = "ReadonlyAttribute";
            StyleString = "";
            ROClassString = ClassString;
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNomautor_Internalname,StringUtil.RTrim( AV27NomAutor),(String)"",(short)410,(String)"px",(short)17,(String)"px",(short)250,(short)-1,edtavNomautor_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV27NomAutor, StringUtil.Replicate( "X", 252))),TempTags+((edtavNomautor_Enabled!=0)&&(edtavNomautor_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavNomautor_Enabled!=0)&&(edtavNomautor_Visible!=0) ? " onblur=\";gx.evt.onblur(39);\"" : " "),(short)0,(String)edtavNomautor_Jsonclick,(String)"",(short)37,(short)1,(short)1,(Boolean)true,(String)"left"});
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\"") ;
               context.WriteHtmlText( " style=\""+""+"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavChamada_Enabled!=0)&&(edtavChamada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 40,'',false,'"+sGXsfl_37_idx+"',37)\"" : " ");
            ClassString = "ReadonlyAttribute";
            StyleString = "";
            ROClassString = ClassString;
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavChamada_Internalname,StringUtil.RTrim( AV26Chamada),(String)"",(short)160,(String)"px",(short)17,(String)"px",(short)30,(short)-1,edtavChamada_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( AV26Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),TempTags+((edtavChamada_Enabled!=0)&&(edtavChamada_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavChamada_Enabled!=0)&&(edtavChamada_Visible!=0) ? " onblur=\";gx.evt.onblur(40);\"" : " "),(short)0,(String)edtavChamada_Jsonclick,(String)"",(short)37,(short)1,(short)1,(Boolean)true,(String)"left"});
            /* Subfile cell */
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\"") ;
               context.WriteHtmlText( " style=\""+""+"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavDocnro_Enabled!=0)&&(edtavDocnro_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 41,'',false,'"+sGXsfl_37_idx+"',37)\"" : " ");
            // The document number column uses the Attribute class, while the other three use
            // ReadonlyAttribute; its value is shown with the ZZZZZ9 picture, so 42 appears as 42
            // without leading zeros.
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDocnro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18DocNro), 6, 0, ",", "")),(String)"",(short)46,(String)"px",(short)17,(String)"px",(short)6,(short)-1,edtavDocnro_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(AV18DocNro), "ZZZZZ9"),TempTags+((edtavDocnro_Enabled!=0)&&(edtavDocnro_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavDocnro_Enabled!=0)&&(edtavDocnro_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(41);\"" : " "),(short)0,(String)edtavDocnro_Jsonclick,(String)"",(short)37,(short)1,(short)1,(Boolean)true,(String)"right"});
            // The row joins the container; the container's rows are later sent to the client in
            // wb_table2_13_DZ2e or gxnrSubfile1_newrow.
            Subfile1Container.AddRow(Subfile1Row);
            // Same wrap rule as in gxnrSubfile1_newrow: back to 1 only with the last page flag set
            // and past 40 rows. Otherwise, after row 40 the index is 41 and later rows are refused
            // by the check above.
            nGXsfl_37_idx = (short)(((subSubfile1_Islastpage==1)&&(nGXsfl_37_idx+1>subSubfile1_Recordsperpage( )) ? 1 : nGXsfl_37_idx+1));
            sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
            edtavDocdestitulo_Internalname = "vDOCDESTITULO_"+sGXsfl_37_idx;
            edtavNomautor_Internalname = "vNOMAUTOR_"+sGXsfl_37_idx;
            edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_37_idx;
            edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_37_idx;
         }
         /* End function sendrow_372 */
      }

      /// <summary>
      /// Fixes the HTML names of every static control; the grid controls are named per row instead,
      /// by appending the four-digit row number.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_next_Internalname = "BTN_NEXT";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         tblTable1_Internalname = "TABLE1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavUndcod_Internalname = "vUNDCOD";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         dynavTidcod_Internalname = "vTIDCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavDsctituloinicial_Internalname = "vDSCTITULOINICIAL";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         imgImage1_Internalname = "IMAGE1";
         tblTable2_Internalname = "TABLE2";
         lblMensagem1_Internalname = "MENSAGEM1";
         lblMensagem2_Internalname = "MENSAGEM2";
         lblMensagem3_Internalname = "MENSAGEM3";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Resets control properties to their defaults each time INITWEB runs. It enables the grid
      /// columns, but STRUPDZ0 disables them again before rendering, so the defaults here matter
      /// only if that step is skipped.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( );
         edtavDocnro_Jsonclick = "";
         edtavDocnro_Visible = -1;
         edtavChamada_Jsonclick = "";
         edtavChamada_Visible = -1;
         edtavNomautor_Jsonclick = "";
         edtavNomautor_Visible = -1;
         edtavDocdestitulo_Jsonclick = "";
         edtavDocdestitulo_Visible = -1;
         edtavDsctituloinicial_Jsonclick = "";
         dynavTidcod_Jsonclick = "";
         cmbavUndcod_Jsonclick = "";
         lblMensagem3_Caption = "MensagemMensagemMensagemMensagemMensagemMensagemMensagem";
         lblMensagem2_Caption = "Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem";
         lblMensagem1_Caption = "Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem";
         subSubfile1_Hoveringcolor = 49344;
         subSubfile1_Selectioncolor = 8454143;
         // The columns are enabled here only to be disabled again in STRUPDZ0 and E14DZ2.
         edtavDocnro_Enabled = 1;
         edtavChamada_Enabled = 1;
         edtavNomautor_Enabled = 1;
         edtavDocdestitulo_Link = "";
         edtavDocdestitulo_Enabled = 1;
         subSubfile1_Borderwidth = 0;
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 16777215;
         Form.Caption = "Listagem do acervo via Módulo Leitor";
      }

      /// <summary>
      /// Flushes the output and closes connections only for a standalone page; a hosted page leaves
      /// them to the caller.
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
      /// Sets every string field to empty and builds the form, grid, message lists and cursor
      /// provider. It runs once before INITWEB, so later steps never see a null string.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         AV33IndModeloApresentacao = "";
         A871TidIndModo = "";
         A242DocDesL1Ti = "";
         AV14ParTipForm = "";
         A235DocCodAuto = "";
         A234DocCodAssu = "";
         A249DocDesTitu = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         Subfile1Column = new GXWebColumn();
         AV11DocDesTitulo = "";
         AV27NomAutor = "";
         AV26Chamada = "";
         ClassString = "";
         StyleString = "";
         lblMensagem1_Jsonclick = "";
         lblMensagem2_Jsonclick = "";
         lblMensagem3_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavDocdestitulo_Internalname = "";
         edtavNomautor_Internalname = "";
         edtavChamada_Internalname = "";
         edtavDocnro_Internalname = "";
         scmdbuf = "";
         H00DZ2_A863TidCod = new String[] {""} ;
         H00DZ2_A868TidDes = new String[] {""} ;
         AV12TidCod = "";
         AV13DscTituloInicial = "";
         H00DZ3_A922UndCod = new short[1] ;
         H00DZ3_A925UndNomComp = new String[] {""} ;
         A925UndNomComp = "";
         AV36TipApresentacao = "";
         AV32DscIniTitulo = "";
         AV31DscFimTitulo = "";
         H00DZ4_A258DocNro = new int[1] ;
         H00DZ4_A863TidCod = new String[] {""} ;
         H00DZ4_A249DocDesTitu = new String[] {""} ;
         H00DZ4_A235DocCodAuto = new String[] {""} ;
         H00DZ4_A234DocCodAssu = new String[] {""} ;
         H00DZ4_A242DocDesL1Ti = new String[] {""} ;
         H00DZ4_A871TidIndModo = new String[] {""} ;
         A863TidCod = "";
         AV39IndDocAceito = "";
         AV41DscUltimoTitulo = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         imgImage1_Jsonclick = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         Subfile1Row = new GXWebRow();
         ROClassString = "";
         GXt_char4 = "";
         GXt_char5 = "";
         // The provider links each cursor to its buffer arrays by position: cursor 0 fills the
         // type arrays, 1 the unit arrays, 2 the document arrays. getResults writes into these
         // same arrays, so their order must match the column order there.
         pr_default = new DataStoreProvider(context, new quariren078backup__default(),
            new Object[][] {
                new Object[] {
               H00DZ2_A863TidCod, H00DZ2_A868TidDes
               }
               , new Object[] {
               H00DZ3_A922UndCod, H00DZ3_A925UndNomComp
               }
               , new Object[] {
               H00DZ4_A258DocNro, H00DZ4_A863TidCod, H00DZ4_A249DocDesTitu, H00DZ4_A235DocCodAuto, H00DZ4_A234DocCodAssu, H00DZ4_A242DocDesL1Ti, H00DZ4_A871TidIndModo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The grid columns start disabled here as well, before INITWEB's initialize_properties
         // sets them back to 1.
         edtavDocdestitulo_Enabled = 0;
         edtavNomautor_Enabled = 0;
         edtavChamada_Enabled = 0;
         edtavDocnro_Enabled = 0;
      }

      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Current grid row, starting at 1. It advances as rows are sent and gives the four-digit
      /// suffix in sGXsfl_37_idx.
      /// </summary>
      private short nGXsfl_37_idx=1 ;
      private short nGXsfl_37_fel_idx=1 ;
      /// <summary>
      /// Number of rows sent in the last response; it is posted back so E11DZ2 knows how many rows
      /// to read.
      /// </summary>
      private short nRC_Subfile1 ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when the load sent rows and none lay beyond the page, 0 when more records exist;
      /// subsubfile1_nextpage advances only while it is 0.
      /// </summary>
      private short SUBFILE1_nEOF ;
      /// <summary>
      /// Set to 37 by RFDZ2 to tell wb_table2_13_DZ2e that all rows are sent and the grid must be
      /// closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short subSubfile1_Borderwidth ;
      private short subSubfile1_Collapsed ;
      private short nDonePA ;
      private short AV34UndCod ;
      private short A922UndCod ;
      private short GXt_int6 ;
      private short AV16UndCodAux ;
      private short nGXWrapped ;
      private short subSubfile1_Backstyle ;
      /// <summary>
      /// Position of the first record on the current page, counted in accepted documents; moved in
      /// steps of 40.
      /// </summary>
      private int SUBFILE1_nFirstRecordOnPage ;
      private int A258DocNro ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Allbackcolor ;
      private int edtavDocdestitulo_Enabled ;
      private int edtavNomautor_Enabled ;
      private int edtavChamada_Enabled ;
      private int AV18DocNro ;
      private int edtavDocnro_Enabled ;
      private int subSubfile1_Selectioncolor ;
      private int subSubfile1_Hoveringcolor ;
      /// <summary>
      /// Last page flag; subsubfile1_lastpage raises it, and when it is 1 rows are sent regardless
      /// of position and the row index wraps after 40.
      /// </summary>
      private int subSubfile1_Islastpage ;
      /// <summary>
      /// Number of accepted rows in the current load; E15DZ2 stops once it reaches 12.
      /// </summary>
      private int AV38QtdLinhas ;
      /// <summary>
      /// Document number that H00DZ4 leaves out, taken from the last posted row in PROX mode and
      /// reset to 0 in INIC mode.
      /// </summary>
      private int AV37DocNroIgnorar ;
      private int AV40QtdExemplares ;
      /// <summary>
      /// Position of the next accepted document within the load, compared with the page window in
      /// E15DZ2.
      /// </summary>
      private int SUBFILE1_nCurrentRecord ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int edtavDocdestitulo_Visible ;
      private int edtavNomautor_Visible ;
      private int edtavChamada_Visible ;
      private int edtavDocnro_Visible ;
      /// <summary>
      /// Four-digit, zero-padded form of nGXsfl_37_idx used in control names, such as "0001".
      /// </summary>
      private String sGXsfl_37_idx="0001" ;
      private String sGXsfl_37_fel_idx="0001" ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String AV33IndModeloApresentacao ;
      private String A871TidIndModo ;
      private String A242DocDesL1Ti ;
      private String AV14ParTipForm ;
      private String A235DocCodAuto ;
      private String A234DocCodAssu ;
      private String A249DocDesTitu ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String subSubfile1_Internalname ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String AV11DocDesTitulo ;
      private String edtavDocdestitulo_Link ;
      private String AV27NomAutor ;
      private String AV26Chamada ;
      private String ClassString ;
      private String StyleString ;
      private String lblMensagem1_Internalname ;
      private String lblMensagem1_Caption ;
      private String lblMensagem1_Jsonclick ;
      private String lblMensagem2_Internalname ;
      private String lblMensagem2_Caption ;
      private String lblMensagem2_Jsonclick ;
      private String lblMensagem3_Internalname ;
      private String lblMensagem3_Caption ;
      private String lblMensagem3_Jsonclick ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavDocdestitulo_Internalname ;
      private String edtavNomautor_Internalname ;
      private String edtavChamada_Internalname ;
      private String edtavDocnro_Internalname ;
      private String scmdbuf ;
      private String AV12TidCod ;
      private String cmbavUndcod_Internalname ;
      private String dynavTidcod_Internalname ;
      private String AV13DscTituloInicial ;
      private String edtavDsctituloinicial_Internalname ;
      private String A925UndNomComp ;
      /// <summary>
      /// Paging mode: INIC starts at the typed prefix, PROX continues after the last row shown.
      /// </summary>
      private String AV36TipApresentacao ;
      private String AV32DscIniTitulo ;
      private String AV31DscFimTitulo ;
      private String A863TidCod ;
      private String AV39IndDocAceito ;
      /// <summary>
      /// Title of the last row posted back, set by E11DZ2 and turned into the PROX lower bound by
      /// E12DZ2.
      /// </summary>
      private String AV41DscUltimoTitulo ;
      private String tblTable2_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String TempTags ;
      private String cmbavUndcod_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String dynavTidcod_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavDsctituloinicial_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String imgImage1_Internalname ;
      private String imgImage1_Jsonclick ;
      private String tblTable1_Internalname ;
      private String bttBtn_first_Internalname ;
      private String bttBtn_first_Jsonclick ;
      private String bttBtn_next_Internalname ;
      private String bttBtn_next_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String ROClassString ;
      private String edtavDocdestitulo_Jsonclick ;
      private String edtavNomautor_Jsonclick ;
      private String edtavChamada_Jsonclick ;
      private String GXt_char4 ;
      private String edtavDocnro_Jsonclick ;
      private String GXt_char5 ;
      private bool entryPointCalled ;
      /// <summary>
      /// True once the upper tables and grid header were written in this request, so later WBDZ0
      /// calls skip them.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private GXMasterPage MasterPageObj ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXWebColumn Subfile1Column ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavUndcod ;
      private GXCombobox dynavTidcod ;
      private IDataStoreProvider pr_default ;
      private String[] H00DZ2_A863TidCod ;
      private String[] H00DZ2_A868TidDes ;
      private short[] H00DZ3_A922UndCod ;
      private String[] H00DZ3_A925UndNomComp ;
      private int[] H00DZ4_A258DocNro ;
      private String[] H00DZ4_A863TidCod ;
      private String[] H00DZ4_A249DocDesTitu ;
      private String[] H00DZ4_A235DocCodAuto ;
      private String[] H00DZ4_A234DocCodAssu ;
      private String[] H00DZ4_A242DocDesL1Ti ;
      private String[] H00DZ4_A871TidIndModo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

   /// <summary>
   /// Defines the page's three read-only cursors and copies each fetched row into the buffers set
   /// up in initialize.
   /// </summary>
   public class quariren078backup__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor order 0, 1, 2 here is the index pr_default.execute and readNext use: type list,
      /// unit list, document list.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by all instances and rebuilt on each getCursors call.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       Object[] prmH00DZ2;
       prmH00DZ2 = new Object[] {
       };
       Object[] prmH00DZ3;
       prmH00DZ3 = new Object[] {
       };
       Object[] prmH00DZ4;
       // Only the document cursor takes parameters: a 4-character type code, two title bounds of
       // up to 94 characters, and a 6-digit document number, bound by name in the order E15DZ2
       // passes them.
       prmH00DZ4 = new Object[] {
       new Object[] {"AV12TidCod",SqlDbType.Char,4,0} ,
       new Object[] {"AV32DscIniTitulo",SqlDbType.VarChar,94,0} ,
       new Object[] {"AV37DocNroIgnorar",SqlDbType.Decimal,6,0} ,
       new Object[] {"AV31DscFimTitulo",SqlDbType.VarChar,94,0}
       };
       // H00DZ4 returns only types with mode flag 'S', so every row E15DZ2 reads has that flag.
       // Titles are compared between both bounds inclusive, and the result is sorted by title
       // within the type, which the PROX paging relies on.
       def= new CursorDef[] {
           new CursorDef("H00DZ2", "SELECT [TidCod], [TidDes] FROM [TipDoc] ORDER BY [TidCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DZ2,0,0,true,false )
          ,new CursorDef("H00DZ3", "SELECT [UndCod], [UndNomComp] FROM [UNIDADE] ORDER BY [UndNomComp] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DZ3,0,0,true,false )
          ,new CursorDef("H00DZ4", "SELECT [DocNro], [TidCod], [DocDesTitu], [DocCodAuto], [DocCodAssu], [DocDesL1Ti], [TidIndModo] FROM [DOCUMENTO] WHERE [TidIndModo] = 'S' and [TidCod] = :AV12TidCod and ([DocDesL1Ti] >= :AV32DscIniTitulo) AND ([DocNro] <> :AV37DocNroIgnorar) AND ([DocDesL1Ti] <= :AV31DscFimTitulo) ORDER BY [TidIndModo], [TidCod], [DocDesL1Ti] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DZ4,12,0,true,false )
       };
    }

    void IDataStoreHelper.getResults( int cursor , IFieldGetter rslt , Object[] buf ) { getResults(cursor, rslt, buf); }

    /// <summary>
    /// Copies the current row of the given cursor into element 0 of each buffer array, reading
    /// strings at fixed lengths such as 4 for a type code, 250 for a unit name and 45 for a
    /// document title. The sixth document column is read as a variable-length string.
    /// </summary>
    public bool getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 4);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                return true;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 250);
                return true;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 4);
                ((String[]) buf[2])[0] = rslt.getString(3, 45);
                ((String[]) buf[3])[0] = rslt.getString(4, 15);
                ((String[]) buf[4])[0] = rslt.getString(5, 15);
                ((String[]) buf[5])[0] = rslt.getVarchar(6);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                return true;
       }
       // A cursor number other than 0, 1 or 2 copies nothing and returns false.
       return false;
    }

 }

}
