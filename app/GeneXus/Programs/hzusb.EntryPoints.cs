/*
 * A web page that shows a list of readers (its program description is "Lista de leitores") and can
 * return a selected reader code to its caller. A caller uses execute with an origin value and gets
 * AV6UsbCod back. A direct request uses webExecute, which reads the same two values from the URL
 * in INITWEB and then hands rendering to the zenretia001 master page, with this object set as its
 * data area. The overrides below write the HTML head, the opening and closing of the form, the
 * page content and event dispatch. Filter values and paging state go out as hidden fields when the
 * form closes, so they come back on the next post.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class hzusb : GXDataArea
   {
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Written to the page as a number of at most 3 digits in the hidden field GXH__UNDCODSELE.
      /// </summary>
      private short AV15UndCod ;
      /// <summary>
      /// Posted back in the hidden field nRC_Subfile1, formatted to at most 4 digits.
      /// </summary>
      private short nRC_Subfile1 ;
      /// <summary>
      /// Posted back as a single digit in the hidden field Subfile1_nEOF.
      /// </summary>
      private short Subfile1_nEOF ;
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short nDonePA ;
      private short nDoneStart ;
      private short GXt_int9 ;
      private short GXt_int10 ;
      private short nGXWrapped ;
      private int idxLst ;
      /// <summary>
      /// Posted back in a hidden field of at most 6 digits, so this paging position survives a
      /// round trip to the server.
      /// </summary>
      private int Subfile1_nFirstRecordOnPage ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      private int A177SetCod ;
      private int gxCalCtrlInc ;
      private int Subfile1_nRecordCount ;
      private int AV21QtdLid ;
      private int Subfile1_nCurrentRecord ;
      /// <summary>
      /// Written to the hidden field GXH__USBNROCPF with at most 13 digits and no decimals.
      /// </summary>
      private long AV27UsbNro ;
      private long A990UsbNro ;
      private long AV25CodLei ;
      private String AV18Origem ;
      private String gxfirstwebparm ;
      private String AV6UsbCod ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String FormProcess ;
      private String AV10NomCon ;
      private String AV14TiuCod ;
      private String AV20IndAti ;
      private String A148UsbNom ;
      private String sPrefix ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String subSubfile1_Internalname ;
      private String sStyleString ;
      private String sClassString ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock8_Name ;
      private String lblTextblock3_Name ;
      private String lblTb_analise_Name ;
      private String lblTextblock4_Name ;
      private String lblTextblock6_Name ;
      private String lblTextblock7_Name ;
      private String lblTextblock5_Name ;
      private String GXCCtl ;
      private String lblTipo_numeracao_Name ;
      private String lblTb_qtdlida_Name ;
      private String GX_FocusControl ;
      private String edtavNomcont_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String ROClassString ;
      private String edtUsbCod_Link ;
      private String A70UsbCod ;
      private String edtUsbCod_Internalname ;
      private String edtUsbCod_Jsonclick ;
      private String edtUsbNom_Internalname ;
      private String A147UsbNom ;
      private String edtUsbNom_Link ;
      private String edtUsbNom_Jsonclick ;
      private String edtTiuCod_Internalname ;
      private String A144TiuCod ;
      private String edtTiuCod_Jsonclick ;
      private String edtSetCod_Internalname ;
      private String edtSetCod_Jsonclick ;
      private String edtUsbTurma_Internalname ;
      private String A166UsbTur ;
      private String edtUsbTurma_Jsonclick ;
      private String edtUsbDatVali_Internalname ;
      private String edtUsbDatVali_Jsonclick ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String edtUsbDesEnde_Internalname ;
      private String A152UsbDes ;
      private String edtUsbDesEnde_Jsonclick ;
      private String edtUsbNomBair_Internalname ;
      private String A153UsbNom ;
      private String edtUsbNomBair_Jsonclick ;
      private String edtUsbNomCida_Internalname ;
      private String A154UsbNom ;
      private String edtUsbNomCida_Jsonclick ;
      private String edtUsbNroCPF_Internalname ;
      private String edtUsbNroCPF_Jsonclick ;
      private String A161UsbInd ;
      private String cmbUsbIndAtiv_Internalname ;
      private String cmbUsbIndAtiv_Jsonclick ;
      private String scmdbuf ;
      private String AV17UsbNom ;
      private String AV16UsbNom ;
      private String imgprompt_Tiucodsele_Link ;
      private String imgprompt_Undcodsele_Link ;
      private String edtavUsbnrocpf_Internalname ;
      private String edtavTiucodsele_Internalname ;
      private String cmbavIndativo_Internalname ;
      private String AV5UsbNomI ;
      private String edtavUsbnominiscr_Internalname ;
      private String edtavUndcodsele_Internalname ;
      private String AV19UsbCod ;
      private String edtavUsbcodaux_Internalname ;
      private String lblTb_analise_Linktarget ;
      private String lblTb_analise_Link ;
      private String AV26ParInd ;
      private String lblTipo_numeracao_Caption ;
      private String lblTb_qtdlida_Caption ;
      private String AV23TemErr ;
      private String Gx_msg ;
      private String tbltbl55_Internalname ;
      private String lblTipo_numeracao_Internalname ;
      private String lblTipo_numeracao_Jsonclick ;
      private String lblTb_qtdlida_Internalname ;
      private String lblTb_qtdlida_Jsonclick ;
      private String tbltbl15_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String TempTags ;
      private String edtavNomcont_Jsonclick ;
      private String cmbavIndativo_Jsonclick ;
      private String lblTb_analise_Internalname ;
      private String lblTb_analise_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtavUsbnominiscr_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String tbltbl36_Internalname ;
      private String edtavUsbcodaux_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String tbltbl31_Internalname ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String edtavUndcodsele_Jsonclick ;
      private String imgprompt_Undcodsele_Internalname ;
      private String tbltbl22_Internalname ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavTiucodsele_Jsonclick ;
      private String imgprompt_Tiucodsele_Internalname ;
      private String tbltbl18_Internalname ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String edtavUsbnrocpf_Jsonclick ;
      private String tblTable1_Internalname ;
      private String bttBtn_first_Internalname ;
      private String bttBtn_first_Jsonclick ;
      private String bttBtn_previous_Internalname ;
      private String bttBtn_previous_Jsonclick ;
      private String bttBtn_next_Internalname ;
      private String bttBtn_next_Jsonclick ;
      private String bttBtn_last_Internalname ;
      private String bttBtn_last_Jsonclick ;
      private String bttBtn_enter1_Internalname ;
      private String bttBtn_enter1_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String bttBtn_help1_Internalname ;
      private String bttBtn_help1_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private DateTime A162UsbDat ;
      private bool addContentType ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n148UsbNom ;
      private bool n161UsbInd ;
      private bool n990UsbNro ;
      private bool n154UsbNom ;
      private bool n153UsbNom ;
      private bool n152UsbDes ;
      private bool n162UsbDat ;
      private bool n166UsbTur ;
      private bool n177SetCod ;
      private bool n144TiuCod ;
      private bool n147UsbNom ;
      private bool returnInSub ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavIndativo ;
      private GXCombobox cmbUsbIndAtiv ;
      /// <summary>
      /// Reader for the H006W2 query. Every value array that follows it is paired with a bool array
      /// that has the same name plus an n prefix; A70UsbCod is the only column without one.
      /// </summary>
      private IDataReader H006W2 ;
      private IDataStoreProvider pr_default ;
      private String[] H006W2_A148UsbNom ;
      private bool[] H006W2_n148UsbNom ;
      private String[] H006W2_A161UsbInd ;
      private bool[] H006W2_n161UsbInd ;
      private long[] H006W2_A990UsbNro ;
      private bool[] H006W2_n990UsbNro ;
      private String[] H006W2_A154UsbNom ;
      private bool[] H006W2_n154UsbNom ;
      private String[] H006W2_A153UsbNom ;
      private bool[] H006W2_n153UsbNom ;
      private String[] H006W2_A152UsbDes ;
      private bool[] H006W2_n152UsbDes ;
      private DateTime[] H006W2_A162UsbDat ;
      private bool[] H006W2_n162UsbDat ;
      private String[] H006W2_A166UsbTur ;
      private bool[] H006W2_n166UsbTur ;
      private int[] H006W2_A177SetCod ;
      private bool[] H006W2_n177SetCod ;
      private String[] H006W2_A144TiuCod ;
      private bool[] H006W2_n144TiuCod ;
      private String[] H006W2_A147UsbNom ;
      private bool[] H006W2_n147UsbNom ;
      private String[] H006W2_A70UsbCod ;
      /// <summary>
      /// Second reader; its only result array is the int array H006W3_ASubfile1_.
      /// </summary>
      private IDataReader H006W3 ;
      private int[] H006W3_ASubfile1_ ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
      private String aP1_UsbCod ;
      private GXWebForm Form ;
      /// <summary>
      /// Row index for grid 53. It starts at 1, and the string below holds the same index as four
      /// zero-padded digits, so both must be kept in step.
      /// </summary>
      private short nGXsfl_53_idx=1 ;
      private String sGXsfl_53_idx="0001" ;

      /// <summary>
      /// Standalone construction. It builds its own context and loads the data stores before asking
      /// for "Default", because GetDataStore needs a context that already exists. IsMain is set to
      /// true.
      /// </summary>
      public hzusb( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Construction inside a caller's context. It shares that context and its "Default" data
      /// store, and sets IsMain to false.
      /// </summary>
      public hzusb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for programmatic callers. AV6UsbCod is cleared before the run, so the out
      /// value is an empty string unless the page assigns a code while it executes.
      /// </summary>
      public void execute( String aP0_Origem ,
                           out String aP1_UsbCod )
      {
         this.AV18Origem = aP0_Origem;
         this.AV6UsbCod = "" ;
         executePrivate();
         aP1_UsbCod=this.AV6UsbCod;
      }

      /// <summary>
      /// Clears isStatic before running the web lifecycle for the call.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates both combo boxes. webExecute calls this before initialize and INITWEB, so the
      /// controls exist before any later step uses them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavIndativo = new GXCombobox();
         cmbUsbIndAtiv = new GXCombobox();
      }

      /// <summary>
      /// Resets gxajaxcallmode to 0. When nGotPars is zero it reads two positional parameters:
      /// first the origin, then the reader code. This is the same order the form action URL in
      /// RenderHtmlOpenForm writes them.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            AV18Origem = gxfirstwebparm;
            AV6UsbCod = GetNextPar( );
         }
      }

      /// <summary>
      /// Runs the request in a fixed order: create the controls, initialize, then read the
      /// parameters. The master page is built only when gxajaxcallmode is still 0 and GxWebError is
      /// 0, and cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page gets a new GxContext built from this request's handle, data stores
            // and HttpContext, so it works against the same request.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Runs PA6W2 first and START6W2 only if GxWebError is still 0 afterwards. It returns the
      /// current gxajaxcallmode to the caller.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA6W2( ) ;
         if ( GxWebError == 0 )
         {
            START6W2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the document head in three passes over 1-based collections. The first pass writes
      /// the named meta items. The second only looks for a content-type entry. The third writes
      /// every http-equiv item, including any content-type entry found by the second pass.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         context.ResponseContentType("text/html") ;
         context.SetHeader("pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            // The key is lowered and trailing spaces are cut before comparing. For example,
            // "Content-Type  " becomes "content-type" and matches, so the form's own content type
            // is used and the default UTF-8 meta tag is not written.
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' ') == "content-type") {
               addContentType = false;
               context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
            }
            idxLst = (int)(idxLst+1);
         }
         // Written only when no http-equiv item supplied a content type, so the page never gets
         // two Content-Type declarations from this method.
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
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
      /// Writes the title, an optional base URL, the styles and the shared client scripts. It then
      /// closes the head and opens the body and the POST form that posts back to this page.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty; otherwise relative links
         // resolve against the page's own URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetContextPath( )+"gxtypes.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetContextPath( )+"gxballoon.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetContextPath( )+"gxfwddcl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetContextPath( )+"gxfrmutl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetContextPath( )+"gxcallrpc.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetContextPath( )+"gxautosuggest.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetContextPath( )+"setevent.js")+"\"></script>") ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These handlers wire the client script to page load and to key events.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // A background attribute is added only when Form.Background is not blank after trailing
         // spaces are trimmed.
         if ( StringUtil.RTrim( Form.Background) != "")
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+" "+FormProcess+">") ;
         this.skipLines(1);
         // The action carries the origin and the code, comma-separated and URL-encoded. The origin
         // is only right-trimmed, while the code is trimmed on both sides. For example, origin "A
         // " and code " 12 " give "?A,12", which INITWEB reads back in the same order.
         context.WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("FRMHZUSB.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV18Origem)) + "," + UrlEncode(StringUtil.Trim(AV6UsbCod))+"\">") ;
         context.WriteHtmlTextNl( "<input name=\"GXProcessed\" type=\"hidden\" value=\"1\" />") ;
         // These event fields are sent empty; they exist so the client can fill in which event,
         // grid and row a post refers to.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"_EventGridId\" value=\"\" />") ;
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"_EventRowId\" value=\"\" />") ;
      }

      /// <summary>
      /// Writes the hidden state fields, then closes the form, adds the scripts, and closes the
      /// body and the document. The fields must be written before "&lt;/form&gt;" so that they are
      /// posted with it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "GXH__NOMCONT", StringUtil.RTrim( AV10NomCon));
         // NToC formats the number to a fixed width with zero decimals, and LTrim strips the
         // leading padding. For example, a value of 7 in a 13-digit field becomes "7".
         gx_hidden_field( "GXH__USBNROCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27UsbNro), 13, 0, ",", "")));
         gx_hidden_field( "GXH__TIUCODSELE", StringUtil.RTrim( AV14TiuCod));
         gx_hidden_field( "GXH__INDATIVO", StringUtil.RTrim( AV20IndAti));
         gx_hidden_field( "GXH__UNDCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15UndCod), 3, 0, ",", "")));
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         // Paging state is written back so the next post can continue from the same page of the
         // grid.
         gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
         gx_hidden_field( "USBNOMSEMA", StringUtil.RTrim( A148UsbNom));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Writes the page body through WE6W2 only when no web error has been raised.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( GxWebError == 0 )
         {
            WE6W2( ) ;
         }
      }

      /// <summary>
      /// Passes posted events on to EVT6W2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT6W2 ();
      }

      /// <summary>
      /// Always reports that this page has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true;
      }

      /// <summary>
      /// Program name used by the framework for this page.
      /// </summary>
      public override String GetPgmname( )
      {
         return "HZUsb" ;
      }

      /// <summary>
      /// Human-readable description of the page.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Lista de leitores" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form  ;
      }

      /// <summary>
      /// When wbLoad is false, it writes the message list and an opening "&lt;P&gt;" and then
      /// builds table1 with generation turned on. When wbLoad is true, it asks table1 to run
      /// without generating anything here.
      /// </summary>
      protected void WB6W0( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P>") ;
            wb_table1_3_6W2( true) ;
         }
         else
         {
            wb_table1_3_6W2( false) ;
         }
      }

      /// <summary>
      /// Finishes table1 and moves on to table2 with the same flag. When the flag is true it first
      /// writes the "&lt;/P&gt;" that matches the "&lt;P&gt;" WB6W0 opens when wbLoad is false.
      /// </summary>
      protected void wb_table1_3_6W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            wb_table2_15_6W2( true) ;
         }
         else
         {
            wb_table2_15_6W2( false) ;
         }
      }

   }
}
