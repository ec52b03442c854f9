/*
 * Runs one request of the image panel in a fixed order. webExecute creates the combo and runs
 * initialize while initialized is 0, and INITWEB reads the address. Unless the request is an ajax
 * call, the galtetix master page is then built with this page as its data area and executed. The
 * fields carry state across the cycle: wbLoad and wbEnd steer WBQT0 between drawing the head and
 * closing the grid, gridRowCount and nGXsfl_49_idx carry the row count between the form and a
 * new-row request, and AV25ParmNroRepositorio feeds the self link.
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
   /// The members of the institutional repository's visual panel (ElementImageScreen, whose help, script and log
   /// name is riv) that its pieces call but none holds: the page's entry (constructors, its combo, the element
   /// number taken from the address, the grid's new-row request), the page cycle's start and its pairing of start
   /// and events (STARTQT2, WSQT2), the frame the master page calls (open and close of the form, with the signed
   /// element number STRUPQT0 checks on a post), the form (the breadcrumb of the element's repository, community,
   /// sub-community and collection as links, its description, the search bar wb_table1_30_QT2 draws, then the grid
   /// of image tiles the rows fill, closed once the Load has ended) and the fields every piece uses.
   /// </summary>
   public partial class ElementImageScreen : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: makes its own context, loads the data stores, takes the Default one and
      /// sets the EltaRix theme.
      /// </summary>
      public ElementImageScreen( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context, sets IsMain false and leaves the theme as it
      /// is.
      /// </summary>
      public ElementImageScreen( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the element number, clears isStatic and runs the same cycle as a web request.
      /// </summary>
      public void execute( int aP0_ParmNroRepositorio )
      {
         this.AV25ParmNroRepositorio = aP0_ParmNroRepositorio;
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Called from webExecute ahead of initialize, so the combo exists before initialize runs.
         cmbavScrtipconsulta = new GXCombobox();
      }

      /// <summary>The element comes from the address (riv.aspx?element); a request for new grid rows is answered alone.</summary>
      protected void INITWEB( )
      {
         // Runs on every request, before any parameter is read.
         initialize_properties( ) ;
         // The address is read only when no parameters have been taken yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept so that, after the decrypted copy has picked the
            // branch, the element number is parsed from the text as received.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A new-row request reads three more parameters in this order: the row count, the
            // current row index and the row index text. It then answers only the new row, and the
            // element number is not parsed.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // NumberUtil.Val takes "." as the decimal point.
               gridRowCount = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_49_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               gridRowIndexText = GetNextPar( );
               setAjaxCallMode();
               // A call that fails validation sets GxWebError 1 and returns without drawing a row;
               // webExecute then skips the master page because the call mode is ajax.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrid1_newrow( ) ;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
            if ( ! entryPointCalled )
            {
               // Worked example: an address query of 125 gives 125, which AssignAttri sends back
               // as the text 125 (left-trimmed, 5 digits, no decimals).
               AV25ParmNroRepositorio = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "AV25ParmNroRepositorio", StringUtil.LTrimStr( (decimal)(AV25ParmNroRepositorio), 5, 0));
            }
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, before INITWEB reads the
         // request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In ajax call mode, such as a new-row request, nothing else is rendered here; cleanup
         // still runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context sharing this one's handle, data stores and
            // HttpContext; setDataArea hands it this page before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request without error the output is re-enabled and filled with the JSON
            // response, or, on a redirect, replaced by the headers and a redirect command.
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
         // Reached on every path, including the new-row answer and a failed ajax check.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PrepareSession( ) ;
         // STARTQT2 runs only for a non-ajax request with no error; the mode is returned either
         // way.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTQT2( ) ;
         }
         return gxajaxcallmode ;
      }

      protected void STARTQT2( )
      {
         // Resetting these makes WBQT0 draw the head on its next call and keeps it from closing
         // the grid until wbEnd is set.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The description meta is added only on full page requests, not single-page ones.
            Form.Meta.addItem("description", "Repositório institucional com painel visual", 0) ;
         }
         // Clears the redirect target and the handled flags before STRUPQT0 reads the request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPQT0( ) ;
      }

      protected void WSQT2( )
      {
         // The start, including STRUPQT0's check of the request, comes before the event handling.
         STARTQT2( ) ;
         HandleEvent( ) ;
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
         // A BASE tag is written only when sDynURL is set, so relative links resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // In wrapped mode the master page's styles are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // HasEnter true matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         // The form posts back to GetSelfLink, so the element number rides in the address of every
         // post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Records whether script output is on when the form opens.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The form's signed value that STRUPQT0 checks on a post: the element number (salt hshriv, picture ZZZ9).</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The key comes from the session cookie decrypted with the server key, which ties the
         // hash to this session's key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"riv");
         // ZZZ9 suppresses leading zeros but always shows the last digit, so an element number of
         // 0 still hashes as a digit.
         forbiddenHiddens.Add("ScrNroElemento", context.localUtil.Format( (decimal)(AV39ScrNroElemento), "ZZZ9"));
         // Only the hash goes into the page; the element number itself is not in this field.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString( ), GXKey));
      }

      /// <summary>Closes the form with the values STRUPQT0 reads back: the grid's row count, the origin module and the signed element number.</summary>
      public override void RenderHtmlCloseForm( )
      {
         // The hash is taken first, from the element number as it stands when the form closes.
         send_integrity_footer_hashes( ) ;
         // Worked example: with 12 rows, gridRowCount is 12 and the field holds "12" (8 digits, no
         // decimals, left-trimmed).
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_49", StringUtil.LTrim( StringUtil.NToC( (decimal)(gridRowCount), 8, 0, ",", "")));
         // RTrim drops trailing spaces from the module code.
         GxWebStd.gx_hidden_field( context, "vCODMODULOORIGEM", StringUtil.RTrim( AV101CodModuloOrigem));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // The form is closed before the scripts are written after it.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Content is drawn only for a full request without error; an ajax call gets nothing from
         // here.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            RenderForm( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         HandleEvent( ) ;
      }

      /// <summary>
      /// Matches the data-HasEnter="true" attribute written on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Worked example: with element 125 the link is the formatted ElementImageScreen.aspx plus
      /// ?125, so a post keeps the same element.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("ElementImageScreen.aspx") + "?" + UrlEncode(""+AV25ParmNroRepositorio) ;
      }

      /// <summary>
      /// The same name salts the integrity hash (hshriv) and names the help file HLP_riv.htm.
      /// </summary>
      public override String GetPgmname( )
      {
         return "riv" ;
      }

      public override String GetPgmdesc( )
      {
         return "Repositório institucional com painel visual" ;
      }

      /// <summary>
      /// The form. The first call (the first row sent, or the end of the Load) draws the head: the breadcrumb of the
      /// element (repository, community, sub-community and collection as links to their own panels), its description,
      /// the search bar, then opens the grid of tiles; the call at the end of the Load (wbEnd 49) closes the grid.
      /// </summary>
      protected void WBQT0( )
      {
         // During an ajax request output is off, so the HTML below does not mix into the JSON
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is set at the end of this block, which keeps later calls from drawing the head
         // again.
         if ( ! wbLoad )
         {
            // When wrapped, this method writes the headers and the opening form itself.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // Opens divMaintable, which stays open until the grid is closed.
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            // divTable3 holds the breadcrumb and the description and is closed right after them.
            GxWebStd.gx_div_start( context, divTable3_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // The crumbs are drawn in order: repository, community, sub-community, collection,
            // each with its own link, visibility and enabled flag.
            Crumb( edtavScrnomrepositorioinstitucional_Internalname, AV37ScrNomRepositorioInstitucional, edtavScrnomrepositorioinstitucional_Link, edtavScrnomrepositorioinstitucional_Visible, edtavScrnomrepositorioinstitucional_Enabled);
            Crumb( edtavScrnomcomunidade_Internalname, AV36ScrNomComunidade, edtavScrnomcomunidade_Link, edtavScrnomcomunidade_Visible, edtavScrnomcomunidade_Enabled);
            Crumb( edtavScrnomsubcomunidade_Internalname, AV38ScrNomSubcomunidade, edtavScrnomsubcomunidade_Link, edtavScrnomsubcomunidade_Visible, edtavScrnomsubcomunidade_Enabled);
            Crumb( edtavScrnomcolecao_Internalname, AV35ScrNomColecao, edtavScrnomcolecao_Link, edtavScrnomcolecao_Visible, edtavScrnomcolecao_Enabled);
            // The description is shown 80 chr wide and 4 rows high.
            GxWebStd.gx_html_textarea( context, edtavScrdscelemento_Internalname, AV34ScrDscElemento, "", "", 0, 1, edtavScrdscelemento_Enabled, 0, 80, "chr", 4, "row", StyleString, "Attribute", "", "", "4000", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_riv.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // The search bar sits between the head and the grid.
            wb_table1_30_QT2( true) ;
            // divTable2 holds the grid and stays open until wbEnd reaches 49.
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // Freestyle, so each row is laid out as tiles rather than columns.
            Grid1Container.SetIsFreestyle(true);
            Grid1Container.SetWrapped(nGXWrapped);
            // Wrapped grids write their table tag directly; otherwise the grid is sent as data
            // when it closes.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+subGrid1_Internalname+"ContainerDiv\"><table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\">") ;
            }
            wbLoad = true;
         }
         if ( wbEnd == 49 )
         {
            // Cleared so a later call does not close the grid twice.
            wbEnd = 0;
            // The count is the row index minus 1: an index of 13 gives 12 rows, and the starting
            // index of 1 gives 0.
            gridRowCount = (int)(nGXsfl_49_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table></div>") ;
            }
            else
            {
               // Unwrapped grids go out both in the ajax response and as the Grid1ContainerData
               // hidden field.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container);
               GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
            }
            // These two ends close divTable2 and divMaintable from the head, so the head and the
            // close must both run for the markup to balance.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>One part of the breadcrumb: the element's name as a link to its own panel, when shown.</summary>
      void Crumb( string ctrl ,
                  string value ,
                  string link ,
                  int visible ,
                  int enabled )
      {
         // The name is right-trimmed for both the value and the shown text, and is drawn 80 chr
         // wide on one row.
         GxWebStd.gx_single_line_edit( context, ctrl, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "'"+""+"'"+",false,"+"'"+""+"'", link, "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_riv.htm");
      }

      /// <summary>The search bar's table has been written; the form goes on under it.</summary>
      protected void wb_table1_30_QT2e( bool wbgen )
      {
      }

      private string AV100TipImagem ;
      /// <summary>
      /// Sent back as the hidden vCODMODULOORIGEM field when the form closes.
      /// </summary>
      private string AV101CodModuloOrigem ;
      private string AV108Grdendimagem1_GXI ;
      private string AV109Grdendimagem2_GXI ;
      private string AV110Grdendimagem3_GXI ;
      private string AV111Grdendimagem4_GXI ;
      private string AV17IncluiPeriodico ;
      private bool AV18IndDeveExibirDocumentos ;
      private string AV19IndDeveTerExemplar ;
      private bool AV20IndExecutouEvento ;
      private bool AV21IndExisteSubcomunidade ;
      private string AV33RpiTipElemento ;
      private string AV34ScrDscElemento ;
      private string AV35ScrNomColecao ;
      private string AV36ScrNomComunidade ;
      private string AV37ScrNomRepositorioInstitucional ;
      private string AV38ScrNomSubcomunidade ;
      private string AV44ScrTipConsulta ;
      private string AV45ScrValExpressao ;
      private SdtSdtElementosRepositorioInstitucional AV46SdtItemElementoRepositorioInstitucional ;
      private string AV48TemErro ;
      private string AV49TemLiberacao ;
      private string AV51TidTipAcervo ;
      private string AV52TipoFiltroRI ;
      private string AV53TipOrdenacao ;
      private int[] AV56VetDocNro ;
      private short[] AV57VetNroArtigo ;
      private int[] AV58VetNroFasciculo ;
      private string AV62UsbCod ;
      private string AV63UsbNom ;
      private string AV74TipoPainelRepositorioInstitucional ;
      private string AV75GrdEndImagem1 ;
      private string AV76GrdEndImagem2 ;
      private string AV77GrdEndImagem3 ;
      private string AV78GrdEndImagem4 ;
      private string AV79GrdNomImagem1 ;
      private string AV80GrdNomImagem2 ;
      private string AV81GrdNomImagem3 ;
      private string AV82GrdNomImagem4 ;
      private string AV83NomImagem ;
      private string AV84EndImagem ;
      private bool AV87IndDeveDarLoad ;
      private string AV88TipFiltro ;
      private string AV96GrdTipImagem1 ;
      private string AV97GrdTipImagem2 ;
      private string AV98GrdTipImagem3 ;
      private string AV99GrdTipImagem4 ;
      private GeneXus.Application.msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      /// <summary>
      /// Session-derived key used for the integrity hash.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      /// <summary>
      /// Nonzero after a failed ajax check; blocks the start event and the content.
      /// </summary>
      private short GxWebError ;
      private string Gx_msg ;
      private GeneXus.Application.msglist LclMsgLst ;
      private string ROClassString ;
      private string SecurityHash ;
      private string StyleString ;
      private string TempTags ;
      private string DocumentTypeCode ;
      private string ReaderTypeCode ;
      private bool bGXsfl_49_Refreshing ;
      private string bodyStyle ;
      private string cmbavScrtipconsulta_Internalname ;
      private string cmbavScrtipconsulta_Jsonclick ;
      private string divGrid1table_Internalname ;
      private string divMaintable_Internalname ;
      private string divTable2_Internalname ;
      private string divTable3_Internalname ;
      private int edtavGrdendimagem1_Enabled ;
      private string edtavGrdendimagem1_Internalname ;
      private string edtavGrdendimagem1_Jsonclick ;
      private string edtavGrdendimagem1_Tooltiptext ;
      private int edtavGrdendimagem1_Visible ;
      private int edtavGrdendimagem2_Enabled ;
      private string edtavGrdendimagem2_Internalname ;
      private string edtavGrdendimagem2_Jsonclick ;
      private string edtavGrdendimagem2_Tooltiptext ;
      private int edtavGrdendimagem2_Visible ;
      private int edtavGrdendimagem3_Enabled ;
      private string edtavGrdendimagem3_Internalname ;
      private string edtavGrdendimagem3_Jsonclick ;
      private string edtavGrdendimagem3_Tooltiptext ;
      private int edtavGrdendimagem3_Visible ;
      private int edtavGrdendimagem4_Enabled ;
      private string edtavGrdendimagem4_Internalname ;
      private string edtavGrdendimagem4_Jsonclick ;
      private string edtavGrdendimagem4_Tooltiptext ;
      private int edtavGrdendimagem4_Visible ;
      private int edtavGrdnomimagem1_Enabled ;
      private string edtavGrdnomimagem1_Internalname ;
      private string edtavGrdnomimagem1_Jsonclick ;
      private string edtavGrdnomimagem1_Tooltiptext ;
      private int edtavGrdnomimagem1_Visible ;
      private int edtavGrdnomimagem2_Enabled ;
      private string edtavGrdnomimagem2_Internalname ;
      private string edtavGrdnomimagem2_Jsonclick ;
      private string edtavGrdnomimagem2_Tooltiptext ;
      private int edtavGrdnomimagem2_Visible ;
      private int edtavGrdnomimagem3_Enabled ;
      private string edtavGrdnomimagem3_Internalname ;
      private string edtavGrdnomimagem3_Jsonclick ;
      private string edtavGrdnomimagem3_Tooltiptext ;
      private int edtavGrdnomimagem3_Visible ;
      private int edtavGrdnomimagem4_Enabled ;
      private string edtavGrdnomimagem4_Internalname ;
      private string edtavGrdnomimagem4_Jsonclick ;
      private string edtavGrdnomimagem4_Tooltiptext ;
      private int edtavGrdnomimagem4_Visible ;
      private int edtavGrdnroimagem1_Enabled ;
      private string edtavGrdnroimagem1_Internalname ;
      private string edtavGrdnroimagem1_Jsonclick ;
      private int edtavGrdnroimagem1_Visible ;
      private int edtavGrdnroimagem2_Enabled ;
      private string edtavGrdnroimagem2_Internalname ;
      private string edtavGrdnroimagem2_Jsonclick ;
      private int edtavGrdnroimagem2_Visible ;
      private int edtavGrdnroimagem3_Enabled ;
      private string edtavGrdnroimagem3_Internalname ;
      private string edtavGrdnroimagem3_Jsonclick ;
      private int edtavGrdnroimagem3_Visible ;
      private int edtavGrdnroimagem4_Enabled ;
      private string edtavGrdnroimagem4_Internalname ;
      private string edtavGrdnroimagem4_Jsonclick ;
      private int edtavGrdnroimagem4_Visible ;
      private int edtavGrdtipimagem1_Enabled ;
      private string edtavGrdtipimagem1_Internalname ;
      private string edtavGrdtipimagem1_Jsonclick ;
      private int edtavGrdtipimagem1_Visible ;
      private int edtavGrdtipimagem2_Enabled ;
      private string edtavGrdtipimagem2_Internalname ;
      private string edtavGrdtipimagem2_Jsonclick ;
      private int edtavGrdtipimagem2_Visible ;
      private int edtavGrdtipimagem3_Enabled ;
      private string edtavGrdtipimagem3_Internalname ;
      private string edtavGrdtipimagem3_Jsonclick ;
      private int edtavGrdtipimagem3_Visible ;
      private int edtavGrdtipimagem4_Enabled ;
      private string edtavGrdtipimagem4_Internalname ;
      private string edtavGrdtipimagem4_Jsonclick ;
      private int edtavGrdtipimagem4_Visible ;
      private int edtavScrdscelemento_Enabled ;
      private string edtavScrdscelemento_Internalname ;
      private int edtavScrnomcolecao_Enabled ;
      private string edtavScrnomcolecao_Internalname ;
      private string edtavScrnomcolecao_Jsonclick ;
      private string edtavScrnomcolecao_Link ;
      private int edtavScrnomcolecao_Visible ;
      private int edtavScrnomcomunidade_Enabled ;
      private string edtavScrnomcomunidade_Internalname ;
      private string edtavScrnomcomunidade_Jsonclick ;
      private string edtavScrnomcomunidade_Link ;
      private int edtavScrnomcomunidade_Visible ;
      private int edtavScrnomrepositorioinstitucional_Enabled ;
      private string edtavScrnomrepositorioinstitucional_Internalname ;
      private string edtavScrnomrepositorioinstitucional_Jsonclick ;
      private string edtavScrnomrepositorioinstitucional_Link ;
      private int edtavScrnomrepositorioinstitucional_Visible ;
      private int edtavScrnomsubcomunidade_Enabled ;
      private string edtavScrnomsubcomunidade_Internalname ;
      private string edtavScrnomsubcomunidade_Jsonclick ;
      private string edtavScrnomsubcomunidade_Link ;
      private int edtavScrnomsubcomunidade_Visible ;
      private int edtavScrnroelemento_Enabled ;
      private string edtavScrnroelemento_Internalname ;
      private string edtavScrnroelemento_Jsonclick ;
      private int edtavScrnroelemento_Visible ;
      private int edtavScrvalexpressao_Enabled ;
      private string edtavScrvalexpressao_Internalname ;
      private string edtavScrvalexpressao_Jsonclick ;
      private string eventName ;
      private GXProperties forbiddenHiddens ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private short nDonePA ;
      /// <summary>
      /// 1 when the page is wrapped: WBQT0 then writes the headers and the form itself, and the
      /// master styles are skipped.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Starts at 1 so that an empty grid closes with gridRowCount 0.
      /// </summary>
      private int nGXsfl_49_idx = 1 ;
      private bool refreshPending ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvtType ;
      private string sGXsfl_49_fel_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Backstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private short wbStart ;
      private int AV112GXV4 ;
      /// <summary>
      /// Element number from the address or from execute; GetSelfLink puts it in the post address.
      /// </summary>
      private int AV25ParmNroRepositorio ;
      private int AV26QtdDocRecu ;
      private int AV27QtdDocumentos ;
      private GxSimpleCollection<int> AV28RolColecoes ;
      private GxSimpleCollection<int> AV30RolDocumentosRecuperados ;
      private int AV32RpiNroSequencia ;
      /// <summary>
      /// The signed element number, hashed with the picture ZZZ9.
      /// </summary>
      private short AV39ScrNroElemento ;
      private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV47SdtRolElementosRepositorioInstitucional ;
      private int AV5DocNro ;
      private bool AV75GrdEndImagem1_IsBlob ;
      private bool AV76GrdEndImagem2_IsBlob ;
      private bool AV77GrdEndImagem3_IsBlob ;
      private bool AV78GrdEndImagem4_IsBlob ;
      private short AV85NroColunaMontada ;
      private short AV86QtdColunasNoPainel ;
      private int AV89NroImagem ;
      private int AV92GrdNroImagem1 ;
      private int AV93GrdNroImagem2 ;
      private int AV94GrdNroImagem3 ;
      private int AV95GrdNroImagem4 ;
      private int DocumentLoopIndex ;
      private int ElementLoopIndex ;
      private int ParentLoopIndex ;
      private int ItemIndex ;
      private long GRID1_nFirstRecordOnPage ;
      private short LocationCode ;
      private short UnitCode ;
      private GXCombobox cmbavScrtipconsulta ;
      private short cookieAux ;
      /// <summary>
      /// Set from a new-row request and when the grid closes, and sent as nRC_GXsfl_49.
      /// </summary>
      private int gridRowCount ;
      private string gridRowIndexText ;
      /// <summary>
      /// While 0, INITWEB reads the address parameters.
      /// </summary>
      private short nGotPars ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Islastpage ;
      /// <summary>
      /// 49 makes WBQT0 close the grid; STARTQT2 resets it to 0, and so does the close itself.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// False makes WBQT0 draw the head; STARTQT2 clears it and WBQT0 sets it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// While 0, webExecute runs createObjects and initialize.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in ajax call mode, set by ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      private bool entryPointCalled ;
      /// <summary>
      /// Built per non-ajax request in webExecute; RenderHtmlOpenForm asks it for its styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
   }
}
