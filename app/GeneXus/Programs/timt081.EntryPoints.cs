/*
 * Handles web requests for the timt081 page and renders its layout. INITTRN reads the first URL
 * parameter and decrypts it, then routes the request to an AJAX handler (dyncall, the XC_ actions,
 * the gxLoad_ loads or a new grid row). For a plain page request it instead parses the positional
 * key parameters and prepares the DVITIPARQU combo. webExecute drives each request: one-time
 * object creation, then INITENV and INITTRN, then master-page rendering only when no error was
 * flagged and the request is not in AJAX call mode. execute copies its seven ref arguments into
 * fields, runs the page and copies the fields back out. Draw and the wb_table methods write the
 * HTML table layout piece by piece, with the "e" methods continuing what the earlier calls opened.
 */
using System;
using System.ComponentModel;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web;
using System.Data.OleDb;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Storage;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class timt081 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Environment hook that webExecute calls before INITTRN on every request; it sets nothing
      /// up.
      /// </summary>
      protected void INITENV( )
      {
      }

      /// <summary>
      /// Each AJAX branch below follows the same order: read the parameters, echo them into the
      /// AJAX response, set the call mode, validate, then call the handler. A failed validation
      /// sets GxWebError to 1 and returns, and webExecute then skips rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Cleared on every request so that the key parsing further down runs for plain page
         // requests.
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw value is kept because the decrypted value replaces gxfirstwebparm; the
         // plain-request branch restores the raw value before parsing keys.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // The first parameter selects the branch. Every later GetNextPar call consumes the next
         // positional parameter, so the read order must match the order in which the client sends
         // them.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action5") == 0 )
         {
            // NumberUtil.Val parses the text with "." as the decimal separator, and the int cast
            // drops any fraction; for example "123" becomes 123.
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            // Echoes the parsed key to the client as text. Str with width 6 and 0 decimals pads on
            // the left, and LTrim strips that padding, so 123 is sent as "123".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            // The key is parsed and echoed before validation runs, so the field already holds the
            // new value even when the call is rejected.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_5_435( A258DocNro) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action6") == 0 )
         {
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_6_435( A258DocNro) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action7") == 0 )
         {
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_7_435( A258DocNro) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0 )
         {
            // Action13 takes a three-part key: DocNro, DviNroItem and then DviNroVinc, in that
            // order.
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A301DviNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
            // DviNroVinc is a short and is echoed with width 3, while the int keys use width 6.
            A302DviNroVinc = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_13_4353( A258DocNro, A301DviNroItem, A302DviNroVinc) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
         {
            // Action14 takes a different pair: a related document number and a file-type code. The
            // code is passed through as a raw string, not parsed as a number.
            AV37DocNroRelacionado = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37DocNroRelacionado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37DocNroRelacionado), 6, 0)));
            A303DviTipArqu = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_14_4353( AV37DocNroRelacionado, A303DviTipArqu) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
         {
            // gxLoad_19 and gxLoad_20 read the same five positional values in the same order and
            // differ only in the handler they call.
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A301DviNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
            A302DviNroVinc = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
            A303DviTipArqu = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
            // A1080DviNroRepo is echoed with width 5, unlike the other int keys.
            A1080DviNroRepo = (int)(NumberUtil.Val( GetNextPar( ), "."));
            // The companion flag n1080DviNroRepo is paired with A1080DviNroRepo, just as the
            // T-buffers pair their n-arrays with value arrays; it is cleared because a value was
            // just read.
            n1080DviNroRepo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1080DviNroRepo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1080DviNroRepo), 5, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_19( A258DocNro, A301DviNroItem, A302DviNroVinc, A303DviTipArqu, A1080DviNroRepo) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_20") == 0 )
         {
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A301DviNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
            A302DviNroVinc = (short)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
            A303DviTipArqu = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
            A1080DviNroRepo = (int)(NumberUtil.Val( GetNextPar( ), "."));
            n1080DviNroRepo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1080DviNroRepo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1080DviNroRepo), 5, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_20( A258DocNro, A301DviNroItem, A302DviNroVinc, A303DviTipArqu, A1080DviNroRepo) ;
         }
         else
         {
            // In AJAX event mode the next parameter becomes the working first parameter, so the
            // key parsing below starts from the parameter after the event marker.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
            {
               // A new grid row arrives as a row count and a row index, the index sent both as a
               // number and as its padded string form (for example 1 and "0001").
               nRC_Grid = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_34_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_34_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrid_newrow( nRC_Grid, nGXsfl_34_idx, sGXsfl_34_idx) ;
               // Returns right away, so the combo setup and form metadata below are not run for a
               // new-row request.
               return  ;
            }
            else
            {
               // Any other first parameter is treated as a plain page request and validated with
               // false rather than true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted first parameter, so the key parsing below reads the
               // value exactly as it arrived.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( ! entryPointCalled )
            {
               // The first parameter carries DocNro for a plain page request.
               A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               // When the first parameter is "viewer", no further parameters are read, and
               // DviNroItem and the AV fields keep whatever values they already held.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // The remaining keys are read in the same order as execute's parameters:
                  // DviNroItem, Chamador, UndCod, DoeNroSequencia, DvoNroVolume, DvoNroTomo.
                  A301DviNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
                  AV32Chamador = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32Chamador", AV32Chamador);
                  AV33UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33UndCod), 3, 0)));
                  AV34DoeNroSequencia = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34DoeNroSequencia", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34DoeNroSequencia), 4, 0)));
                  AV35DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35DvoNroVolume", StringUtil.LTrim( StringUtil.Str( (decimal)(AV35DvoNroVolume), 6, 0)));
                  AV36DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36DvoNroTomo), 2, 0)));
               }
            }
            // The combo's control name carries the current grid row suffix, for example
            // "DVITIPARQU_0001" for the default row index.
            GXCCtl = "DVITIPARQU_" + sGXsfl_34_idx;
            cmbDviTipArqu.Name = GXCCtl;
            cmbDviTipArqu.WebTags = "";
            // The item codes "08", "09" and "10" are the values that A303DviTipArqu holds; the
            // second argument of each item is its display text.
            cmbDviTipArqu.addItem("08", "Repositório digital", 0);
            cmbDviTipArqu.addItem("09", "URL absoluta", 0);
            cmbDviTipArqu.addItem("10", "Documento da base", 0);
            // An empty or all-blank type code defaults to "09". RTrim makes a value of only spaces
            // count as empty, and ItemCount is 3 at this point, so only the blank test decides.
            if ( ( cmbDviTipArqu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A303DviTipArqu)) )
            {
               A303DviTipArqu = "09";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
            }
            // These meta items are added to the page form for each non-AJAX-call request that
            // reaches this point.
            Form.Meta.addItem("Generator", "GeneXus C#", 0);
            Form.Meta.addItem("Version", "10_1_6-46473", 0);
            Form.Meta.addItem("Description", "Vínculos de documentos e itens", 0);
            // Resets the per-request context state. An empty wjLoc makes webExecute write the JSON
            // response instead of redirecting.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            wbErr = false;
            context.SetTheme("GeneXusX");
         }
      }

      /// <summary>
      /// Standalone construction creates its own context and loads the data stores itself, and
      /// marks the page as the main object.
      /// </summary>
      public timt081( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Embedded construction shares the caller's context and does not load data stores; it takes
      /// the "Default" store from the context it is given.
      /// </summary>
      public timt081( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The seven ref arguments map, in order, onto the same fields that a plain page request
      /// fills from URL parameters. They are copied back after the run, so the caller sees any
      /// value changed during request handling.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref int aP1_DviNroItem ,
                           ref string aP2_Chamador ,
                           ref short aP3_UndCod ,
                           ref short aP4_DoeNroSequencia ,
                           ref int aP5_DvoNroVolume ,
                           ref short aP6_DvoNroTomo )
      {
         this.A258DocNro = aP0_DocNro;
         this.A301DviNroItem = aP1_DviNroItem;
         this.AV32Chamador = aP2_Chamador;
         this.AV33UndCod = aP3_UndCod;
         this.AV34DoeNroSequencia = aP4_DoeNroSequencia;
         this.AV35DvoNroVolume = aP5_DvoNroVolume;
         this.AV36DvoNroTomo = aP6_DvoNroTomo;
         executePrivate();
         aP0_DocNro=this.A258DocNro;
         aP1_DviNroItem=this.A301DviNroItem;
         aP2_Chamador=this.AV32Chamador;
         aP3_UndCod=this.AV33UndCod;
         aP4_DoeNroSequencia=this.AV34DoeNroSequencia;
         aP5_DvoNroVolume=this.AV35DvoNroVolume;
         aP6_DvoNroTomo=this.AV36DvoNroTomo;
      }

      /// <summary>
      /// Clears isStatic and then runs the full web request cycle.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo must exist before INITTRN sets its name and items; webExecute guarantees this by
      /// calling createObjects first whenever initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbDviTipArqu = new GXCombobox();
      }

      public override void webExecute( )
      {
         // One-time setup is guarded by initialized, so a page object reused for another request
         // skips object creation and initialization.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Rendering is skipped when a handler flagged an error or ran in AJAX call mode, because
         // those handlers write their own response.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name through ClassLoader. It gets a new GxContext
            // that shares this context's handle, data stores and HttpContext, and setDataArea then
            // hands this page to it as its content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001","GeneXus.Programs.zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // With no redirect target set, the accumulated JSON response is written; otherwise
               // the client is redirected and the queued AJAX commands are sent.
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
         // Runs on every path, including requests stopped by a failed validation.
         cleanup();
      }

      protected void Draw( )
      {
         // AJAX requests turn output off before drawing, so no HTML markup is written for them.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Layout is drawn only when no redirect is pending. Button states, enablement and
         // captions are set before any markup is written.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            context.WriteHtmlText( "<p>") ;
            // Opens the paragraph and starts the layout; the matching closing tag is written by
            // wb_table1_3_435e.
            wb_table1_3_435( true) ;
         }
         return  ;
      }

      protected void wb_table1_3_435e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
         }
      }

      protected void wb_table1_3_435( bool wbgen )
      {
         if ( wbgen )
         {
            /*  Table start */
            sStyleString = "";
            // Starts the outer table using its internal name both as the table id and as its name,
            // with the "Table" class and the style string that was just reset to empty.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            /* Table body */
            context.WriteHtmlText( "<tbody>") ;
            // The first row holds only a non-breaking space.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "&nbsp; ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The second row's cell is left open here, and the nested table2 is written into it.
            wb_table2_8_435( true) ;
         }
      }

      protected void wb_table2_8_435e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the cell opened by wb_table1_3_435, then opens a third row and cell and
            // writes table3 into it.
            context.WriteHtmlText( "&nbsp; ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_20_435( true) ;
         }
      }

      private short nIsMod_53 ;
      private short wcpOAV33UndCod ;
      private short wcpOAV34DoeNroSequencia ;
      private short wcpOAV36DvoNroTomo ;
      /// <summary>
      /// Set to 1 by any failed AJAX validation; a nonzero value makes webExecute skip page
      /// rendering.
      /// </summary>
      private short GxWebError ;
      private short A302DviNroVinc ;
      private short nRC_Grid ;
      /// <summary>
      /// Current grid row index, kept alongside its zero-padded string form sGXsfl_34_idx; both
      /// start at the first row.
      /// </summary>
      private short nGXsfl_34_idx=1 ;
      private short AV33UndCod ;
      private short AV34DoeNroSequencia ;
      private short AV36DvoNroTomo ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short subGrid_Backcolorstyle ;
      private short subGrid_Borderwidth ;
      private short subGrid_Collapsed ;
      private short nBlankRcdCount53 ;
      private short nRcdExists_53 ;
      private short RcdFound53 ;
      private short nBlankRcdUsr53 ;
      private short Gx_BScreen ;
      private short nRcdDeleted_53 ;
      private short Z302DviNroVinc ;
      private short GX_JID ;
      private short RcdFound5 ;
      private short subGrid_Backstyle ;
      private short gxajaxcallmode ;
      private int wcpOA258DocNro ;
      private int wcpOA301DviNroItem ;
      private int wcpOAV35DvoNroVolume ;
      /// <summary>
      /// Document key, filled from URL parameters, from execute arguments or from AJAX calls.
      /// </summary>
      private int A258DocNro ;
      private int A301DviNroItem ;
      private int AV37DocNroRelacionado ;
      private int A1080DviNroRepo ;
      private int AV35DvoNroVolume ;
      private int trnEnded ;
      private int edtDviNroVinc_Enabled ;
      private int edtDviNomArqu_Enabled ;
      private int edtDviDesVinc_Enabled ;
      private int edtDviNroRepo_Enabled ;
      private int edtavImgabrir_Enabled ;
      private int edtavImgabrir_Visible ;
      private int fRowAdded ;
      private int edtDocNro_Enabled ;
      private int edtDviNroItem_Enabled ;
      private int bttButton2_Visible ;
      private int bttButton2_Enabled ;
      private int bttButton1_Visible ;
      private int bttButton1_Enabled ;
      private int bttVoltar_Visible ;
      private int bttButton5_Visible ;
      private int Z258DocNro ;
      private int GRID_nFirstRecordOnPage ;
      private int Z1080DviNroRepo ;
      private int Z301DviNroItem ;
      private int subGrid_Backcolor ;
      private int subGrid_Allbackcolor ;
      private int imgprompt_1080_Visible ;
      private int defedtDviNroVinc_Enabled ;
      private int idxLst ;
      private String sPrefix ;
      private String wcpOAV32Chamador ;
      private String scmdbuf ;
      /// <summary>
      /// Working first parameter: the decrypted value on AJAX paths, or the restored raw value on
      /// plain requests.
      /// </summary>
      private String gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter as received, before decryption.
      /// </summary>
      private String gxfirstwebparm_bkp ;
      /// <summary>
      /// File-type code; it takes one of the combo codes and defaults to "09" when blank.
      /// </summary>
      private String A303DviTipArqu ;
      /// <summary>
      /// Zero-padded string form of nGXsfl_34_idx, used as the suffix in per-row control names.
      /// </summary>
      private String sGXsfl_34_idx="0001" ;
      private String AV32Chamador ;
      private String GXCCtl ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String sStyleString ;
      private String tblTable1_Internalname ;
      private String A300DviNomArqu ;
      private String A299DviDesVinc ;
      private String edtavImgabrir_Link ;
      private String edtavImgabrir_Linktarget ;
      private String Gx_mode ;
      private String sMode53 ;
      private String edtDviNroVinc_Internalname ;
      private String edtDviNomArqu_Internalname ;
      private String edtDviDesVinc_Internalname ;
      private String cmbDviTipArqu_Internalname ;
      private String edtDviNroRepo_Internalname ;
      private String edtavImgabrir_Internalname ;
      private String imgprompt_1080_Link ;
      private String GX_FocusControl ;
      private String tblTable2_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtDocNro_Internalname ;
      private String edtDocNro_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtDviNroItem_Internalname ;
      private String edtDviNroItem_Jsonclick ;
      private String TempTags ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String tblTable3_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttVoltar_Internalname ;
      private String bttVoltar_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String Z252DocNomApli ;
      private String A252DocNomApli ;
      private String A1081DviDscURL ;
      private String AV31Link ;
      private String AV38TemErroRelacionamento ;
      private String AV39MsgRelacionamento ;
      private String A298DviCampo1L ;
      private String A1082DviDscCami ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String Z303DviTipArqu ;
      private String Z300DviNomArqu ;
      private String Z299DviDesVinc ;
      private String Z298DviCampo1L ;
      private String AV23UsuCodCorr ;
      private String sMode5 ;
      private String imgprompt_1080_Internalname ;
      private String subGrid_Class ;
      private String subGrid_Linesclass ;
      private String ROClassString ;
      private String edtDviNroVinc_Jsonclick ;
      private String edtDviNomArqu_Jsonclick ;
      private String edtDviDesVinc_Jsonclick ;
      private String cmbDviTipArqu_Jsonclick ;
      private String edtDviNroRepo_Jsonclick ;
      private String GXt_char10 ;
      private String GXt_char9 ;
      private String GXt_char8 ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char11 ;
      private String GXt_char12 ;
      private String GXt_char13 ;
      private String GXt_char14 ;
      private String GXt_char15 ;
      private String GXt_char16 ;
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char18 ;
      private String GXt_char17 ;
      private String i303DviTipArqu ;
      private String subGrid_Internalname ;
      private String GXt_char19 ;
      /// <summary>
      /// Reset at the start of INITTRN; while false, plain page requests parse the positional keys.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Companion flag of A1080DviNroRepo, cleared whenever a value for it is read from the
      /// request.
      /// </summary>
      private bool n1080DviNroRepo ;
      private bool wbErr ;
      private bool n1081DviDscURL ;
      private bool n1082DviDscCami ;
      private bool returnInSub ;
      private String AV30ImgAbrir ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Master page that renders this page as its data area; it is created anew for each rendered
      /// request.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GXWebColumn GridColumn ;
      /// <summary>
      /// The "Default" data store taken from the context by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private int aP1_DviNroItem ;
      private String aP2_Chamador ;
      private short aP3_UndCod ;
      private short aP4_DoeNroSequencia ;
      private int aP5_DvoNroVolume ;
      private short aP6_DvoNroTomo ;
      /// <summary>
      /// File-type combo; it is created in createObjects and renamed for each grid row in INITTRN.
      /// </summary>
      private GXCombobox cmbDviTipArqu ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers: each array receives one column of a query row, and a bool array with the n
      /// prefix accompanies a value array that may be empty.
      /// </summary>
      private int[] T004312_A258DocNro ;
      private String[] T004312_A252DocNomApli ;
      private int[] T004313_A258DocNro ;
      private int[] T004311_A258DocNro ;
      private String[] T004311_A252DocNomApli ;
      private int[] T004314_A258DocNro ;
      private int[] T004315_A258DocNro ;
      private int[] T004316_A258DocNro ;
      private String[] T004316_A252DocNomApli ;
      private int[] T004320_A258DocNro ;
      private int[] T004320_A113CedNroItem ;
      private short[] T004320_A112CedNroArti ;
      private short[] T004320_A115CedNroSeqC ;
      private short[] T004320_A114CedNroRepC ;
      private int[] T004321_A258DocNro ;
      private int[] T004321_A135CmtNroSequ ;
      private int[] T004322_A258DocNro ;
      private int[] T004322_A317DvoNroVolu ;
      private int[] T004323_A258DocNro ;
      private short[] T004323_A922UndCod ;
      private short[] T004323_A281DoeNroSequ ;
      private int[] T004324_A258DocNro ;
      private String[] T004324_A130CmdCodSist ;
      private int[] T004325_A258DocNro ;
      private short[] T004325_A231DntNroSequ ;
      private int[] T004326_A258DocNro ;
      private short[] T004326_A180DavNroSeq ;
      private int[] T004327_A258DocNro ;
      private int[] T004327_A334EdiNro ;
      private int[] T004328_A258DocNro ;
      private String[] T004328_A682PlrTip ;
      private int[] T004328_A681PlrNro ;
      private int[] T004329_A258DocNro ;
      private int[] T004329_A727ResNroSeq ;
      private int[] T004330_A258DocNro ;
      private short[] T004330_A289DpcNroSeq ;
      private int[] T004331_A258DocNro ;
      private short[] T004331_A288DonNroSeq ;
      private int[] T004332_A258DocNro ;
      private short[] T004332_A176DauNroSequ ;
      private int[] T004333_A258DocNro ;
      private int[] T004334_A258DocNro ;
      private int[] T004334_A301DviNroItem ;
      private short[] T004334_A302DviNroVinc ;
      private String[] T004334_A303DviTipArqu ;
      private String[] T004334_A300DviNomArqu ;
      private String[] T004334_A299DviDesVinc ;
      private String[] T004334_A298DviCampo1L ;
      private int[] T004334_A1080DviNroRepo ;
      private bool[] T004334_n1080DviNroRepo ;
      private String[] T00436_A1081DviDscURL ;
      private bool[] T00436_n1081DviDscURL ;
      private String[] T00439_A1082DviDscCami ;
      private bool[] T00439_n1082DviDscCami ;
      private String[] T004337_A1081DviDscURL ;
      private bool[] T004337_n1081DviDscURL ;
      private String[] T004340_A1082DviDscCami ;
      private bool[] T004340_n1082DviDscCami ;
      private int[] T004341_A258DocNro ;
      private int[] T004341_A301DviNroItem ;
      private short[] T004341_A302DviNroVinc ;
      private int[] T00433_A258DocNro ;
      private int[] T00433_A301DviNroItem ;
      private short[] T00433_A302DviNroVinc ;
      private String[] T00433_A303DviTipArqu ;
      private String[] T00433_A300DviNomArqu ;
      private String[] T00433_A299DviDesVinc ;
      private String[] T00433_A298DviCampo1L ;
      private int[] T00433_A1080DviNroRepo ;
      private bool[] T00433_n1080DviNroRepo ;
      private int[] T00432_A258DocNro ;
      private int[] T00432_A301DviNroItem ;
      private short[] T00432_A302DviNroVinc ;
      private String[] T00432_A303DviTipArqu ;
      private String[] T00432_A300DviNomArqu ;
      private String[] T00432_A299DviDesVinc ;
      private String[] T00432_A298DviCampo1L ;
      private int[] T00432_A1080DviNroRepo ;
      private bool[] T00432_n1080DviNroRepo ;
      private String[] T004347_A1081DviDscURL ;
      private bool[] T004347_n1081DviDscURL ;
      private String[] T004350_A1082DviDscCami ;
      private bool[] T004350_n1082DviDscCami ;
      private int[] T004351_A258DocNro ;
      private int[] T004351_A301DviNroItem ;
      private short[] T004351_A302DviNroVinc ;
      private int[] T004310_A258DocNro ;
      private String[] T004310_A252DocNomApli ;
      /// <summary>
      /// Page form whose Meta collection receives the generator and description items during
      /// INITTRN.
      /// </summary>
      private GXWebForm Form ;
   }
}
