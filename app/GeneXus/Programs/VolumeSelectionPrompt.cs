/*
 * Shows a paged pick list of rows read through cursor 0 of pr_default for fixed values of
 * A68DocNro, A109UndCod and A110DoeNro, narrowed by four filter fields, and hands the chosen
 * A111DvoNro and A182DvoNro back to the opener window. A request enters through webExecute or
 * getresponse, then runs PrepareForm, START7A2 and STRUP7A0 to read posted filters and paging
 * state, HandleEvent to apply paging buttons, and RespondAfterEvent, which closes, redirects or
 * calls RefreshGrid to write rows. The wb_table methods and their "e" partners call each other to
 * emit nested HTML around the grid. Paging state travels between requests in hidden fields.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all per-request state in instance fields that initialize resets, so an instance serves
   /// one request at a time. The HTML writers read whatever the event and load steps left in these
   /// fields.
   /// </summary>
   public class VolumeSelectionPrompt : GXHttpHandler
   {
      /// <summary>
      /// Key value bound to the UNDCOD control. It is the second parameter of both cursors and is
      /// written back as hidden fields, so it survives a post.
      /// </summary>
      private short A109UndCod ;
      /// <summary>
      /// Key value bound to the DOENROSEQU control. It is the third parameter of both cursors and
      /// is round-tripped the same way as A109UndCod.
      /// </summary>
      private short A110DoeNro ;
      /// <summary>
      /// INITWEB and initialize set this to 0. webExecute only goes on to the form and event steps
      /// while it stays 0.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// When 0, INITWEB pulls the five values from the request; getresponse sets it to 1.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Second output, filled from A182DvoNro by ReturnSelectedVolume and handed out through aP4
      /// by execute.
      /// </summary>
      private short AV10pDvoNr ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Filter read from the _CDVONROTOMO field. STRUP7A0 accepts 0..99 and stores 0 with an error
      /// otherwise. It is the fifth cursor parameter.
      /// </summary>
      private short AV6cDvoNro ;
      /// <summary>
      /// Number of rows the last render put in the grid, computed as nGXsfl_26_idx-1 when the grid
      /// closes and posted back. subgrid1_nextpage only advances when it reached a full page of 10.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// Set to 1 when the last RefreshGrid drained cursor 0 (status 101), else 0. Posted back, it
      /// stops subgrid1_nextpage from moving past the last rows.
      /// </summary>
      private short Grid1_nEOF ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guard so PrepareForm assigns control names only once per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Selects the row styling branch in SendGridRow and the grid header (0 none, 1 uniform, 2
      /// header, 3 report). initialize_properties sets 2.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// Column of the current cursor row shown in the DVONROTOMO cell. It is returned as the
      /// second value by GX_js_return and by ReturnSelectedVolume.
      /// </summary>
      private short A182DvoNro ;
      /// <summary>
      /// Set to 1 by STRUP7A0.
      /// </summary>
      private short nDoneStart ;
      private short subGrid1_Titlebackstyle ;
      private short nGXWrapped ;
      /// <summary>
      /// Key value bound to the DOCNRO control. It is the first parameter of both cursors and is
      /// part of the postback URL built in RenderHtmlOpenForm.
      /// </summary>
      private int A68DocNro ;
      /// <summary>
      /// First output, filled from A111DvoNro by ReturnSelectedVolume. It is also carried in the
      /// form action URL so it survives posts.
      /// </summary>
      private int AV9pDvoNro ;
      private int idxLst ;
      /// <summary>
      /// Filter read from the _CDVONROVOLUME field, range 0..999999. It is the fourth cursor
      /// parameter.
      /// </summary>
      private int AV5cDvoNro ;
      /// <summary>
      /// Filter read from the _CDVONROTOMBO field, range 0..999999. It is the sixth cursor
      /// parameter.
      /// </summary>
      private int AV7cDvoNro ;
      /// <summary>
      /// Zero-based index of the first cursor row to display. Paging routines move it in steps of
      /// 10, and a change in any filter resets it to 0.
      /// </summary>
      private int Grid1_nFirstRecordOnPage ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      /// <summary>
      /// Column of the current cursor row shown in the DVONROVOLU cell. Its value is placed in that
      /// cell's link, which returns the selection.
      /// </summary>
      private int A111DvoNro ;
      private int A341DvoNro ;
      /// <summary>
      /// Becomes 1 after the calendar script files are written, so they are included once per page.
      /// </summary>
      private int gxCalCtrlInc ;
      private int A348DvoNro ;
      private int Grid1_nRecordCount ;
      /// <summary>
      /// Count of cursor rows seen so far in RefreshGrid. E157A2 compares it with the page window
      /// to decide which rows are sent.
      /// </summary>
      private int Grid1_nCurrentRecord ;
      private int subGrid1_Titlebackcolor ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string FormProcess ;
      private string sPrefix ;
      private string GXSUBMITID ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string lblTextblock1_Name ;
      private string lblTextblock2_Name ;
      private string lblTextblock3_Name ;
      private string lblTextblock4_Name ;
      private string lblTextblock5_Name ;
      private string lblTextblock6_Name ;
      private string lblTextblock7_Name ;
      private string GX_FocusControl ;
      private string edtavCdvonrovolume_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string sClassString ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string edtDvoNroVolu_Link ;
      private string edtDvoNroVolu_Internalname ;
      private string edtDvoNroVolu_Jsonclick ;
      private string edtDvoNroTomo_Internalname ;
      private string edtDvoNroTomo_Jsonclick ;
      private string edtDvoNroTomb_Internalname ;
      private string edtDvoNroTomb_Jsonclick ;
      private string edtDvoDatbaix_Internalname ;
      private string edtDvoDatbaix_Jsonclick ;
      private string GXCCtl ;
      private string edtDvoNroEdic_Internalname ;
      private string edtDvoNroEdic_Jsonclick ;
      private string scmdbuf ;
      private string edtDocNro_Internalname ;
      private string edtUndCod_Internalname ;
      private string edtDoeNroSequ_Internalname ;
      private string edtavCdvonrotomo_Internalname ;
      private string edtavCdvonrotombo_Internalname ;
      private string edtavCdvodatbaixa_Internalname ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtDocNro_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtUndCod_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtDoeNroSequ_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavCdvonrovolume_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavCdvonrotomo_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavCdvonrotombo_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavCdvodatbaixa_Jsonclick ;
      private string GXt_char3 ;
      private string bttBtn_refresh_Internalname ;
      private string bttBtn_refresh_Jsonclick ;
      private string subGrid1_Internalname ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char8 ;
      /// <summary>
      /// Date filter read from the _CDVODATBAIXA field. It is the seventh cursor parameter, and
      /// DateTime.MinValue is stored when the posted text fails the date check.
      /// </summary>
      private DateTime AV8cDvoDat ;
      private DateTime A344DvoDat ;
      /// <summary>
      /// True until a Metaequiv entry named content-type is found, in which case the default UTF-8
      /// content-type meta tag is not written.
      /// </summary>
      private bool addContentType ;
      /// <summary>
      /// False until the first RenderPage has written the page prefix and grid header. Later
      /// RenderPage calls then only emit the grid's closing part.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n348DvoNro ;
      private bool n344DvoDat ;
      private bool n341DvoNro ;
      /// <summary>
      /// Set by ReturnSelectedVolume so GXEnter stops after it.
      /// </summary>
      private bool returnInSub ;
      private GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataReader H007A2 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that pr_default fills for cursor 0, in the column order given in
      /// initialize. RefreshGrid copies index 0 into the A fields after each read.
      /// </summary>
      private int[] H007A2_A68DocNro ;
      private short[] H007A2_A109UndCod ;
      private short[] H007A2_A110DoeNro ;
      private int[] H007A2_A348DvoNro ;
      /// <summary>
      /// Null indicators paired with the value buffers, copied into the n flags alongside their
      /// values.
      /// </summary>
      private bool[] H007A2_n348DvoNro ;
      private DateTime[] H007A2_A344DvoDat ;
      private bool[] H007A2_n344DvoDat ;
      private int[] H007A2_A341DvoNro ;
      private bool[] H007A2_n341DvoNro ;
      private short[] H007A2_A182DvoNro ;
      private int[] H007A2_A111DvoNro ;
      private IDataReader H007A3 ;
      /// <summary>
      /// One-element buffer that receives the row count from cursor 1.
      /// </summary>
      private int[] H007A3_AGrid1_nRe ;
      /// <summary>
      /// getresponse parks the context's message list here and installs LclMsgLst, restoring the
      /// original at the end.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int aP3_pDvoNroVolume ;
      private short aP4_pDvoNroTomo ;
      /// <summary>
      /// One-based number of the next grid row. sGXsfl_26_idx is its four-digit zero-padded text (7
      /// becomes "0007"), used as the suffix of every per-row control name.
      /// </summary>
      private short nGXsfl_26_idx=1 ;
      private string sGXsfl_26_idx="0001" ;

      /// <summary>
      /// Standalone entry: builds its own context and loads data stores. IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public VolumeSelectionPrompt( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false leaves connection closing to
      /// the caller.
      /// </summary>
      public VolumeSelectionPrompt( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Call form of the prompt: stores the three key values, runs the web cycle, and returns the
      /// two selected values. Both outputs stay 0 unless a row was chosen.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           out int aP3_pDvoNroVolume ,
                           out short aP4_pDvoNroTomo )
      {
         this.A68DocNro = aP0_DocNro;
         this.A109UndCod = aP1_UndCod;
         this.A110DoeNro = aP2_DoeNroSequ;
         // Cleared before the run so a caller that made no selection gets zeros back.
         this.AV9pDvoNro = 0 ;
         this.AV10pDvoNr = 0 ;
         executePrivate();
         aP3_pDvoNroVolume=this.AV9pDvoNro;
         aP4_pDvoNroTomo=this.AV10pDvoNr;
      }

      /// <summary>
      /// isStatic false before webExecute; the full request cycle then runs on this instance.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads positional URL parameters in a fixed order that must match the query string
      /// RenderHtmlOpenForm puts in the form action: key values first, then the two outputs.
      /// </summary>
      protected void INITWEB( )
      {
         initpars() ;
         gxajaxcallmode = 0;
         if ( ( nGotPars == 0 ) )
         {
            gxfirstwebparm = GetNextPar( );
            // NumberUtil.Val converts the text; the cast narrows to the field's type.
            this.A68DocNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
            this.A109UndCod = (short)(NumberUtil.Val( GetNextPar( ), ""));
            this.A110DoeNro = (short)(NumberUtil.Val( GetNextPar( ), ""));
            this.AV9pDvoNro = (int)(NumberUtil.Val( GetNextPar( ), ""));
            this.AV10pDvoNr = (short)(NumberUtil.Val( GetNextPar( ), ""));
         }
      }

      /// <summary>
      /// Request pipeline. The order matters: initialize creates Form and pr_default before INITWEB
      /// and PrepareForm use them, and RespondAfterEvent runs only after events have adjusted
      /// paging. cleanup always runs at the end.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PrepareForm( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               // Clears the error code before START7A2 begins reading the posted values.
               context.Gx_err = 0;
               StartAndHandleEvents( ) ;
               if ( ( gxajaxcallmode == 0 ) )
               {
                  RespondAfterEvent( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sets the response to text/html with no-cache, then writes one meta tag per Form.Meta
      /// entry. The lists are 1-based, so idxLst runs from 1 through ItemCount.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType("text/html");
         wbTemp = context.SetHeader("pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         while ( idxLst <= ((GXWebListControl)Form.Meta).ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // First pass over Metaequiv: a content-type entry, compared trimmed and lowercased,
         // overrides the response content type and suppresses the default meta tag below.
         while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
         {
            if ( StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd(' ') == "content-type" )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType(((GXWebListControl)Form.Metaequiv).getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1);
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Second pass writes every Metaequiv entry, including any content-type one found above.
         idxLst = 1;
         while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, an optional base href, stylesheets and script includes, opens the body
      /// with keyboard handlers, and starts MAINFORM.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Lista de Seleção Volumes") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is only non-empty on the getresponse path, which passes it in.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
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
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( (int)(0xFFFFFF))+"\"") ;
         WriteHtmlText( FormProcess+">") ;
         skipLines(1);
         // The form posts back to hgx0153.aspx with the five values comma-separated in INITWEB's
         // order. For example, A68DocNro=123, A109UndCod=5, A110DoeNro=12 and no selection give
         // "?123,5,12,0,0".
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hgx0153.aspx")+"?"+UrlEncode(""+StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0)))+","+UrlEncode(""+StringUtil.Trim( StringUtil.Str( (decimal)(A109UndCod), 3, 0)))+","+UrlEncode(""+StringUtil.Trim( StringUtil.Str( (decimal)(A110DoeNro), 4, 0)))+","+UrlEncode(""+StringUtil.Trim( StringUtil.Str( (decimal)(AV9pDvoNro), 6, 0)))+","+UrlEncode(""+StringUtil.Trim( StringUtil.Str( (decimal)(AV10pDvoNr), 2, 0)))+"\">") ;
         // Empty event slots that the page script fills before submit. HandleEvent reads them back
         // as _EventName, _EventGridId and _EventRowId.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form after writing the state the next post needs. It is only reached from
      /// RespondAfterEvent after a refresh that neither redirected nor returned.
      /// </summary>
      protected void RenderHtmlCloseForm7A2( )
      {
         /* Send hidden variables. */
         gx_hidden_field( "GXH__CDVONROVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5cDvoNro), 6, 0, ",", "")));
         // The GXH__ fields keep the filter values this page was built with. HandleEvent compares
         // them with the current filters to detect a change.
         gx_hidden_field( "GXH__CDVONROTOMO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6cDvoNro), 2, 0, ",", "")));
         gx_hidden_field( "GXH__CDVONROTOMBO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7cDvoNro), 6, 0, ",", "")));
         gx_hidden_field( "GXH__CDVODATBAIXA", StringUtil.Format(AV8cDvoDat, "99/99/9999"));
         gx_hidden_field( "DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A68DocNro), 6, 0, ",", "")));
         gx_hidden_field( "UNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")));
         gx_hidden_field( "DOENROSEQU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A110DoeNro), 4, 0, ",", "")));
         // Paging state (row count, first record, EOF flag) that STRUP7A0 reads back on the next
         // POST.
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "Grid1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid1_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Grid1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid1_nEOF), 1, 0, ",", "")));
         /* End of hidden variables. */
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Called once from each SendGridRow and once more at the end of RefreshGrid. With no rows,
      /// the single call writes the whole page. Otherwise the first call writes headers, the filter
      /// table and grid header, middle calls write nothing, and the last closes the grid and the
      /// page.
      /// </summary>
      protected void RenderPage( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<BODY class=Form>") ;
            // The chain through wb_table2_5_7A2 ends in wb_table1_3_7A2e, which sets wbLoad, so
            // the headers are never repeated.
            wb_table1_3_7A2( true) ;
         }
         else
         {
            wb_table1_3_7A2( false) ;
         }
      }

      /// <summary>
      /// Closing hook of the outer table. It always sets wbLoad, even when no markup was written on
      /// this pass.
      /// </summary>
      protected void wb_table1_3_7A2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</BODY>") ;
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Resets render flags, adds the three meta entries, and records where to return. On a POST
      /// the caller URL comes from the hidden sCallerURL field, otherwise from the Referer header.
      /// </summary>
      protected void START7A2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Description", "Lista de Seleção Volumes", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( context.GetRequestMethod().TrimEnd(' ') == "POST" )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         // STRUP7A0 must run before HandleEvent, because it loads the filters and paging state
         // that the event checks compare against.
         STRUP7A0( ) ;
      }

      /// <summary>
      /// START7A2 loads posted state, then HandleEvent applies the chosen paging action.
      /// </summary>
      protected void StartAndHandleEvents( )
      {
         START7A2( ) ;
         HandleEvent( ) ;
      }

      /// <summary>
      /// Only acts on POSTs with no pending redirect, no return, and no input error from STRUP7A0.
      /// Input errors therefore cancel paging buttons for that post.
      /// </summary>
      protected void HandleEvent( )
      {
         if ( context.GetRequestMethod().TrimEnd(' ') == "POST" )
         {
            if ( ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') == "" ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Grid Response from the Browser */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Splits the event code: the first character is its type and the rest its name.
                  // For example, a posted "E'GXM_NEXT'." gives type "E" and "'GXM_NEXT'.". The
                  // trailing dot is then removed before the name is matched.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Any filter that differs from the value it was rendered with sends paging back
                  // to the first row. This runs before the paging routines, so a paging button
                  // pressed after a filter change moves from row 0.
                  if ( ( NumberUtil.CToN( cgiGet( "GXH__CDVONROVOLUME"), "", "") != Convert.ToDecimal( AV5cDvoNro) ) )
                  {
                     Grid1_nFirstRecordOnPage = 0;
                  }
                  if ( ( NumberUtil.CToN( cgiGet( "GXH__CDVONROTOMO"), "", "") != Convert.ToDecimal( AV6cDvoNro) ) )
                  {
                     Grid1_nFirstRecordOnPage = 0;
                  }
                  if ( ( NumberUtil.CToN( cgiGet( "GXH__CDVONROTOMBO"), "", "") != Convert.ToDecimal( AV7cDvoNro) ) )
                  {
                     Grid1_nFirstRecordOnPage = 0;
                  }
                  if ( ( DateTimeUtil.CToD( cgiGet( "GXH__CDVODATBAIXA"), 2) != AV8cDvoDat ) )
                  {
                     Grid1_nFirstRecordOnPage = 0;
                  }
                  // Events of type "E" ending in "." are matched by name. RFR and REFRESH only
                  // mark the event handled, because the grid itself is reloaded later in
                  // RespondAfterEvent.
                  if ( sEvtType.TrimEnd(' ') == "E" )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( sEvtType.TrimEnd(' ') == "." )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( sEvt.TrimEnd(' ') == "RFR" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( sEvt.TrimEnd(' ') == "REFRESH" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( sEvt.TrimEnd(' ') == "'GXM_FIRST'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'GXM_FIRST' */
                           OnFirstPage ();
                        }
                        else if ( sEvt.TrimEnd(' ') == "'GXM_PREVIOUS'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'GXM_PREVIOUS' */
                           OnPreviousPage ();
                        }
                        else if ( sEvt.TrimEnd(' ') == "'GXM_NEXT'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'GXM_NEXT' */
                           OnNextPage ();
                        }
                        else if ( sEvt.TrimEnd(' ') == "'GXM_LAST'" )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'GXM_LAST' */
                           OnLastPage ();
                        }
                     }
                     else
                     {
                        // Names without a trailing dot are split into a four-character suffix and
                        // the remaining name, and are not dispatched further here.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Marks any non-empty event handled, whether or not a branch matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Chooses the response. After a return (nUserReturn 1) it closes the popup or goes back to
      /// sCallerURL. A pending wjLoc redirects. Otherwise it reloads the grid and, unless that
      /// triggered a return or redirect, closes the form.
      /// </summary>
      protected void RespondAfterEvent( )
      {
         if ( context.nUserReturn == 1 )
         {
            // Redirects only to an address IsLocalURL accepts. An empty or foreign caller URL gets
            // a small page whose script closes the window.
            if ( ( StringUtil.RTrim( context.sCallerURL).TrimEnd(' ') == "" ) || ! IsLocalURL( context.sCallerURL) )
            {
               WriteHtmlText( "<html>") ;
               WriteHtmlText( "<head><title>Close window</title></head>") ;
               WriteHtmlText( "<body>") ;
               WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
               WriteHtmlText( "self.close();") ;
               WriteHtmlText( "</script>") ;
               WriteHtmlText( "</body>") ;
               WriteHtmlText( "</html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL);
            }
         }
         else
         {
            if ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') != "" )
            {
               context.Redirect( context.wjLoc);
               context.wjLoc = "";
            }
            else
            {
               // Rfr0gs is only set here. Refresh then loads and writes the grid, which can itself
               // change nUserReturn or wjLoc, so both are checked again.
               Rfr0gs = true;
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( ( StringUtil.RTrim( context.sCallerURL).TrimEnd(' ') == "" ) || ! IsLocalURL( context.sCallerURL) )
                  {
                     WriteHtmlText( "<html>") ;
                     WriteHtmlText( "<head><title>Close window</title></head>") ;
                     WriteHtmlText( "<body>") ;
                     WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
                     WriteHtmlText( "self.close();") ;
                     WriteHtmlText( "</script>") ;
                     WriteHtmlText( "</body>") ;
                     WriteHtmlText( "</html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL);
                  }
               }
               else
               {
                  if ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') != "" )
                  {
                     context.Redirect( context.wjLoc);
                     context.wjLoc = "";
                  }
                  else
                  {
                     // Only this path writes the hidden state and closing script, so a page that
                     // redirected or closed carries no form state.
                     RenderHtmlCloseForm7A2( ) ;
                  }
               }
            }
         }
      }

      private bool IsLocalURL( string sURL )
      {
         string sTrimmed = StringUtil.RTrim( sURL).Trim();
         Uri oURL;
         foreach ( char c in sTrimmed )
         {
            if ( c < ' ' )
            {
               return false;
            }
         }
         if ( sTrimmed.StartsWith( "//") || sTrimmed.StartsWith( "\\") || sTrimmed.StartsWith( "/\\") )
         {
            return false;
         }
         if ( ! Uri.TryCreate( sTrimmed, UriKind.RelativeOrAbsolute, out oURL) )
         {
            return false;
         }
         if ( ! oURL.IsAbsoluteUri )
         {
            return true;
         }
         if ( ( oURL.Scheme != Uri.UriSchemeHttp ) && ( oURL.Scheme != Uri.UriSchemeHttps ) )
         {
            return false;
         }
         System.Web.HttpContext oHttp = System.Web.HttpContext.Current;
         // Without a current HttpContext, an absolute URL is rejected.
         return ( oHttp != null ) && ( string.Compare( oURL.Host, oHttp.Request.Url.Host, StringComparison.OrdinalIgnoreCase) == 0 );
      }

      /// <summary>
      /// Assigns control names and the default focus once. It must run before STRUP7A0, which reads
      /// posted fields by these internal names.
      /// </summary>
      protected void PrepareForm( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            lblTextblock4_Name = "Textblock4";
            lblTextblock5_Name = "Textblock5";
            lblTextblock6_Name = "Textblock6";
            lblTextblock7_Name = "Textblock7";
            // Internal names start out empty from initialize. Any cgiGet or render before this
            // call would use blank control names.
            initialize_properties( ) ;
            GX_FocusControl = edtavCdvonrovolume_Internalname;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body. HandleEvent and STRUP7A0 call it at fixed points.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row for the current cursor values. Row styles, five read-only cells, and
      /// hidden key fields all use the current suffix, which then advances. Rows past the tenth are
      /// ignored.
      /// </summary>
      protected void SendGridRow( )
      {
         // Lets the first row trigger the page prefix and grid header before its own markup.
         RenderPage( ) ;
         if ( nGXsfl_26_idx <= subGrid1_Recordsperpage( ) )
         {
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF) ;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               // Report style alternates the class by row parity, with the same color either way.
               // Row 2 gets class "GridEven" and row 3 "GridOdd" when subGrid1_Class is "Grid".
               if ( ((int)((nGXsfl_26_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            sClassString = subGrid1_Linesclass;
            // Only the none style (0) makes the row background transparent.
            sStyleString = (subGrid1_Backcolorstyle==0 ? "background:transparent;" : "");
            WriteHtmlText( "<tr") ;
            if ( StringUtil.Len( sClassString) > 0)
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0)
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
            if ( StringUtil.Len( sStyleString) > 0)
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            ClassString = "Attribute";
            StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "");
            ROClassString = ClassString;
            /* Subfile cell */
            edtDvoNroVolu_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A111DvoNro), 6, 0, ",", "")))+"', '"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A182DvoNro), 2, 0, ",", "")))+"')";
            // With enabled and runtime-enabled both 0, gx_single_line_edit2 writes a hidden input
            // plus a span. The span holds the anchor built from edtDvoNroVolu_Link, and its class
            // resolves to "ReadonlyAttribute" because nParentId is 26 and ROClassString is
            // "Attribute".
            gx_single_line_edit2( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A111DvoNro), 6, 0, ",", "")), 7, 6, 1, 0, 0, 0, 0, 0, edtDvoNroVolu_Link, "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A111DvoNro), "ZZZZZ9"), "", 0, edtDvoNroVolu_Jsonclick, "", 26, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlTextNl( "</td>") ;
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
            if ( StringUtil.Len( sStyleString) > 0)
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            ClassString = "Attribute";
            StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "");
            ROClassString = ClassString;
            /* Subfile cell */
            gx_single_line_edit2( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A182DvoNro), 2, 0, ",", "")), 2, 2, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A182DvoNro), "Z9"), "", 0, edtDvoNroTomo_Jsonclick, "", 26, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlTextNl( "</td>") ;
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
            if ( StringUtil.Len( sStyleString) > 0)
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            ClassString = "Attribute";
            StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "");
            ROClassString = ClassString;
            /* Subfile cell */
            gx_single_line_edit2( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A341DvoNro), 6, 0, ",", "")), 7, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A341DvoNro), "ZZZZZ9"), "", 0, edtDvoNroTomb_Jsonclick, "", 26, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlTextNl( "</td>") ;
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
            if ( StringUtil.Len( sStyleString) > 0)
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            ClassString = "Attribute";
            StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "");
            ROClassString = ClassString;
            /* Subfile cell */
            gx_single_line_edit2( edtDvoDatbaix_Internalname, StringUtil.Format( A344DvoDat, "99/99/9999"), 11, 10, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A344DvoDat, "99/99/9999"), "", 0, edtDvoDatbaix_Jsonclick, "", 26, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlTextNl( "</td>") ;
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
            if ( StringUtil.Len( sStyleString) > 0)
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            ClassString = "Attribute";
            StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "");
            ROClassString = ClassString;
            /* Subfile cell */
            gx_single_line_edit2( edtDvoNroEdic_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A348DvoNro), 5, 0, ",", "")), 6, 5, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A348DvoNro), "ZZZZ9"), "", 0, edtDvoNroEdic_Jsonclick, "", 26, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlTextNl( "</td>") ;
            WriteHtmlTextNl( "</tr>") ;
            // Hidden fields named with the row suffix, such as DOCNRO_0003, repeat the key values
            // once per row.
            GXCCtl = "DOCNRO_" + sGXsfl_26_idx;
            gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A68DocNro), 6, 0, ",", "")));
            GXCCtl = "UNDCOD_" + sGXsfl_26_idx;
            gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")));
            GXCCtl = "DOENROSEQU_" + sGXsfl_26_idx;
            gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A110DoeNro), 4, 0, ",", "")));
            // Advancing the suffix and renaming the five cell controls must happen after the row
            // is written, so the next row gets unique names such as DVONROVOLU_0004.
            nGXsfl_26_idx = (short)(nGXsfl_26_idx+1);
            sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
            edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_26_idx;
            edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_26_idx;
            edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_26_idx;
            edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_26_idx;
            edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_26_idx;
         }
      }

      /// <summary>
      /// Refresh simply reloads the grid.
      /// </summary>
      protected void Refresh( )
      {
         RefreshGrid( ) ;
      }

      /// <summary>
      /// Loads cursor 0 with the key values and filters, then skips rows before
      /// Grid1_nFirstRecordOnPage and sends up to 10. wbStart=26 before the loop makes the first
      /// RenderPage emit the grid header, and wbEnd=26 after it makes the last RenderPage close it.
      /// </summary>
      protected void RefreshGrid( )
      {
         wbStart = 26;
         nGXsfl_26_idx = 1;
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)), 4, "0");
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_26_idx;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_26_idx;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_26_idx;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_26_idx;
         edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_26_idx;
         // No rows are read when a redirect or return is already pending.
         if ( ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') == "" ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H007A2 */
            pr_default.execute(0, new Object[] {A68DocNro, A109UndCod, A110DoeNro, AV5cDvoNro, AV6cDvoNro, AV7cDvoNro, AV8cDvoDat});
            nGXsfl_26_idx = 1;
            Grid1_nEOF = 0;
            // Stops at status 101 or once 10 rows were sent. nGXsfl_26_idx only grows in
            // SendGridRow, so skipped rows do not count. With Grid1_nFirstRecordOnPage 20, rows
            // 0-19 are read and skipped, rows 20-29 are sent, and the loop ends when the index
            // reaches 11.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( nGXsfl_26_idx <= subGrid1_Recordsperpage( ) ) ) )
            {
               A348DvoNro = H007A2_A348DvoNro[0];
               n348DvoNro = H007A2_n348DvoNro[0];
               A344DvoDat = H007A2_A344DvoDat[0];
               n344DvoDat = H007A2_n344DvoDat[0];
               A341DvoNro = H007A2_A341DvoNro[0];
               n341DvoNro = H007A2_n341DvoNro[0];
               A182DvoNro = H007A2_A182DvoNro[0];
               A111DvoNro = H007A2_A111DvoNro[0];
               /* Execute user event: Grid1_Load */
               E157A2 ();
               pr_default.readNext(0);
            }
            // Status is tested after the last readNext, so a page that takes exactly the final
            // rows still sets Grid1_nEOF.
            if ( (pr_default.getStatus(0) == 101) )
            {
               Grid1_nEOF = 1;
            }
            pr_default.close(0);
            wbEnd = 26;
            // This final RenderPage closes the grid table and the page, because wbEnd is now 26.
            RenderPage( ) ;
         }
      }

      /// <summary>
      /// Pages needed for all matching rows, rounding up. For example, 25 rows give 25%10=5, so
      /// 2+1=3 pages, and 20 rows give 2.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         Grid1_nRecordCount = subGrid1_Recordcount( );
         if ( ((int)((Grid1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Grid1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(Grid1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs cursor 1 with the same parameters as cursor 0 and returns its single count value.
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         /* Using cursor H007A3 */
         pr_default.execute(1, new Object[] {A68DocNro, A109UndCod, A110DoeNro, AV5cDvoNro, AV6cDvoNro, AV7cDvoNro, AV8cDvoDat});
         Grid1_nRecordCount = H007A3_AGrid1_nRe[0];
         pr_default.close(1);
         return Grid1_nRecordCount ;
      }

      /// <summary>
      /// Page size used by every paging computation and by the row loop.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Moves to row 0. The return value is not used by OnFirstPage.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         Grid1_nFirstRecordOnPage = 0;
         return 0;
      }

      /// <summary>
      /// Advances by 10 only if the last page was full and the cursor was not exhausted, otherwise
      /// returns 2 unchanged. For example, nRC_Grid1 10 with Grid1_nEOF 0 moves 0 to 10, while
      /// nRC_Grid1 7 leaves it at 0.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         if ( ( nRC_Grid1 >= subGrid1_Recordsperpage( ) ) && ( Grid1_nEOF == 0 ) )
         {
            Grid1_nFirstRecordOnPage = (int)(Grid1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0;
      }

      /// <summary>
      /// Steps back 10 when at least 10 rows precede the page, otherwise returns 2. For example, 20
      /// goes to 10, and 5 stays at 5.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( Grid1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
         {
            Grid1_nFirstRecordOnPage = (int)(Grid1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0;
      }

      /// <summary>
      /// Places the window on the last page using cursor 1's count. For example, 25 rows start at
      /// 25-5=20, 30 rows at 30-10=20, and 8 rows at 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         Grid1_nRecordCount = subGrid1_Recordcount( );
         if ( Grid1_nRecordCount > subGrid1_Recordsperpage( ) )
         {
            if ( ((int)((Grid1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
            {
               Grid1_nFirstRecordOnPage = (int)(Grid1_nRecordCount-subGrid1_Recordsperpage( ));
            }
            else
            {
               Grid1_nFirstRecordOnPage = (int)(Grid1_nRecordCount-((Grid1_nRecordCount) % (subGrid1_Recordsperpage( ))));
            }
         }
         else
         {
            Grid1_nFirstRecordOnPage = 0;
         }
         return 0;
      }

      /// <summary>
      /// On POST, restores paging state, the caller URL and the key values, and reads the three
      /// numeric filters with range checks and the date filter with a date check. A GET only calls
      /// dynload_actions, so the filters keep their initialize defaults.
      /// </summary>
      protected void STRUP7A0( )
      {
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( context.GetRequestMethod().TrimEnd(' ') == "POST" )
         {
            /* Read saved values. */
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            Grid1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Grid1_nFirstRecordOnPage"), "", ""));
            Grid1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Grid1_nEOF"), "", ""));
            /* Read variables values. */
            A68DocNro = (int)(NumberUtil.CToN( cgiGet( edtDocNro_Internalname), "", ""));
            A109UndCod = (short)(NumberUtil.CToN( cgiGet( edtUndCod_Internalname), "", ""));
            A110DoeNro = (short)(NumberUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), "", ""));
            // A value below 0 or above 999999 adds the "badnum" message, moves focus to the field
            // and stores 0. wbErr then makes HandleEvent skip the posted event.
            if ( ( NumberUtil.CToN( cgiGet( edtavCdvonrovolume_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCdvonrovolume_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCdvonrovolume_Internalname;
               wbErr = true;
               AV5cDvoNro = 0;
            }
            else
            {
               AV5cDvoNro = (int)(NumberUtil.CToN( cgiGet( edtavCdvonrovolume_Internalname), "", ""));
            }
            // The same rule with a 0..99 range, matching the two-digit field.
            if ( ( NumberUtil.CToN( cgiGet( edtavCdvonrotomo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCdvonrotomo_Internalname), "", "") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCdvonrotomo_Internalname;
               wbErr = true;
               AV6cDvoNro = 0;
            }
            else
            {
               AV6cDvoNro = (short)(NumberUtil.CToN( cgiGet( edtavCdvonrotomo_Internalname), "", ""));
            }
            if ( ( NumberUtil.CToN( cgiGet( edtavCdvonrotombo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCdvonrotombo_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCdvonrotombo_Internalname;
               wbErr = true;
               AV7cDvoNro = 0;
            }
            else
            {
               AV7cDvoNro = (int)(NumberUtil.CToN( cgiGet( edtavCdvonrotombo_Internalname), "", ""));
            }
            // A failed date check adds the "faildate" message naming "Data da baixa" and stores
            // DateTime.MinValue instead.
            if ( DateTimeUtil.VCDate( cgiGet( edtavCdvodatbaixa_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new   object[]  {"Data da baixa"}), 1);
               GX_FocusControl = edtavCdvodatbaixa_Internalname;
               wbErr = true;
               AV8cDvoDat = DateTime.MinValue;
            }
            else
            {
               AV8cDvoDat = DateTimeUtil.CToD( cgiGet( edtavCdvodatbaixa_Internalname), 2);
            }
            /* Read hidden variables. */
            A68DocNro = (int)(NumberUtil.CToN( cgiGet( "DOCNRO"), "", ""));
            A109UndCod = (short)(NumberUtil.CToN( cgiGet( "UNDCOD"), "", ""));
            A110DoeNro = (short)(NumberUtil.CToN( cgiGet( "DOENROSEQU"), "", ""));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Enter routine; returnInSub signals that it finished with a return.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         ReturnSelectedVolume ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies the current row's A111DvoNro and A182DvoNro into the outputs. nUserReturn 1 makes
      /// RespondAfterEvent close or redirect, and makes include_jscripts emit the opener script.
      /// </summary>
      protected void ReturnSelectedVolume( )
      {
         AV9pDvoNro = A111DvoNro;
         AV10pDvoNr = A182DvoNro;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Paging button handlers that only move Grid1_nFirstRecordOnPage. RespondAfterEvent then
      /// reloads the grid at the new position.
      /// </summary>
      protected void OnFirstPage( )
      {
         /* 'GXM_First' Routine */
         subgrid1_firstpage( ) ;
      }

      protected void OnPreviousPage( )
      {
         /* 'GXM_Previous' Routine */
         subgrid1_previouspage( ) ;
      }

      protected void OnNextPage( )
      {
         /* 'GXM_Next' Routine */
         subgrid1_nextpage( ) ;
      }

      protected void OnLastPage( )
      {
         /* 'GXM_Last' Routine */
         subgrid1_lastpage( ) ;
      }

      /// <summary>
      /// Sends the row only if its index lies in [Grid1_nFirstRecordOnPage,
      /// Grid1_nFirstRecordOnPage+10), then counts it. With a first record of 10, rows 10 through
      /// 19 are sent.
      /// </summary>
      private void E157A2( )
      {
         /* Grid1_Load Routine */
         if ( ( Grid1_nCurrentRecord >= Grid1_nFirstRecordOnPage ) && ( Grid1_nCurrentRecord < Grid1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) )
         {
            SendGridRow( ) ;
         }
         Grid1_nCurrentRecord = (int)(Grid1_nCurrentRecord+1);
      }

      /// <summary>
      /// Opens the outer table and the message row, then hands over to the inner table. With wbgen
      /// false it writes nothing and only passes the call along the chain.
      /// </summary>
      protected void wb_table1_3_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable1_Internalname).TrimEnd(' ') != "" )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            WriteHtmlText( " class=\"Table\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD colspan=2>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Messages queued by STRUP7A0 appear here above the filters, and gx_msg_list2 clears
            // them once written.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD colspan=2>") ;
            wb_table2_5_7A2( true) ;
         }
         else
         {
            wb_table2_5_7A2( false) ;
         }
      }

      /// <summary>
      /// After the grid closes, writes the paging, close and help buttons, closes the outer table,
      /// and calls wb_table1_3_7A2e to finish the body.
      /// </summary>
      protected void wb_table2_5_7A2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 28,'',26)\"";
            ClassString = "BtnFirst";
            StyleString = "";
            // A submit button whose click first calls GX_setgridevent with grid 26 and the current
            // row index, then GX_setevent with the first-page event that HandleEvent matches as
            // 'GXM_FIRST'.
            gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'GXM_FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(26), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)+");", "", "'HLP_HGx0153.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',26)\"";
            ClassString = "BtnPrevious";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'GXM_PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(26), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)+");", "", "'HLP_HGx0153.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 30,'',26)\"";
            ClassString = "BtnNext";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'GXM_NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(26), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)+");", "", "'HLP_HGx0153.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',26)\"";
            ClassString = "BtnLast";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'GXM_LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(26), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)+");", "", "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD align=right>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 32,'',26)\"";
            ClassString = "BtnCancel";
            StyleString = "";
            // Code 1 makes the click run GX_js_close and return false, so the form is not posted
            // for this button.
            gx_button_ctrl2( 1, bttBtn_cancel_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttBtn_cancel_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(26), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)+");", "", "'HLP_HGx0153.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',26)\"";
            ClassString = "BtnHelp";
            StyleString = "";
            // A plain button (nReset 2) whose code 3 opens help with the lowercased caller string,
            // giving 'hlp_hgx0153.htm'.
            gx_button_ctrl2( 2, bttBtn_help_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(26), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)+");", "", "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_7A2e( true) ;
         }
         else
         {
            wb_table1_3_7A2e( false) ;
         }
      }

      /// <summary>
      /// Writes the filter table: three read-only key rows, four editable filters with labels, the
      /// date picker and the search button. It opens the grid's cell and, depending on wbStart and
      /// wbEnd, writes the grid header or closes the grid.
      /// </summary>
      protected void wb_table2_5_7A2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable2_Internalname).TrimEnd(' ') != "" )
            {
               WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
            }
            sStyleString = "";
            WriteHtmlText( " class=\"Table\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Documento", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // Enabled and runtime-enabled 0 make this a read-only span plus a hidden DOCNRO input.
            // With nParentId 0 the span class becomes "ReadonlyAttribute".
            gx_single_line_edit2( edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A68DocNro), 6, 0, ",", "")), 6, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), "", 0, edtDocNro_Jsonclick, "", 0, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Unidade depositária", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "background:transparent";
            gx_single_line_edit2( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")), 3, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), "", 0, edtUndCod_Jsonclick, "", 0, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Nro seqüência exemplar", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "background:transparent";
            gx_single_line_edit2( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A110DoeNro), 4, 0, ",", "")), 4, 4, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A110DoeNro), "ZZZ9"), "", 0, edtDoeNroSequ_Jsonclick, "", 0, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Número do item", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            // The tags carry gxctx, the current row suffix and a focus handler for the input that
            // follows.
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 13,'',26)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Enabled 1 renders a text input. Its onBlur runs valid_integer before GXOnBlur, and
            // STRUP7A0 still applies its own range check on the server.
            gx_single_line_edit2( edtavCdvonrovolume_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5cDvoNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV5cDvoNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(13);\"", 0, edtavCdvonrovolume_Jsonclick, "", 0, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Número do tomo", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 15,'',26)\"";
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavCdvonrotomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6cDvoNro), 2, 0, ",", "")), 2, 2, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV6cDvoNro), "Z9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(15);\"", 0, edtavCdvonrotomo_Jsonclick, "", 0, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Número tombo", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 17,'',26)\"";
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavCdvonrotombo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7cDvoNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV7cDvoNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(17);\"", 0, edtavCdvonrotombo_Jsonclick, "", 0, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Data da baixa", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_26_idx+"\" onFocus=\"gxonfocus2(this, 19,'',26)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Wraps the date input and its trigger image in a small table. Their ids derive from
            // the input name, such as "_CDVODATBAIXA_dp_trigger".
            WriteHtmlText( "<table id=\""+edtavCdvodatbaixa_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavCdvodatbaixa_Internalname, StringUtil.Format( AV8cDvoDat, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV8cDvoDat, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(19);\"", 0, edtavCdvodatbaixa_Jsonclick, "", 0, 1, 1, "'HLP_HGx0153.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavCdvodatbaixa_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            // The calendar libraries load only on the first pass; the setup script below is
            // written each time this table is generated.
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            // Binds the picker to the date input with day/month/year output, matching the
            // "99/99/9999" value format used for this field.
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavCdvodatbaixa_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavCdvodatbaixa_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavCdvodatbaixa_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            // Defines the onSelect handler named after the field, dateChanged__CDVODATBAIXA. On a
            // real click it writes the picked date into the input and closes the picker.
            WriteHtmlText( "function dateChanged_"+edtavCdvodatbaixa_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavCdvodatbaixa_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD align=right>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',26)\"";
            ClassString = "BtnRefresh";
            StyleString = "";
            // Posts the REFRESH event. HandleEvent only marks it handled, and the grid is reloaded
            // with the new filters in RespondAfterEvent.
            gx_button_ctrl2( 1, bttBtn_refresh_Internalname, "Procurar", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_refresh_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(26), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_26_idx), 4, 0)+");", "", "'HLP_HGx0153.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD colspan=3>") ;
         }
         // Set only by RefreshGrid, and reset to -1 right away, so the grid header is written once
         // per refresh.
         if ( wbStart == 26 )
         {
            wbStart = -1;
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF) ;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( ((int)((nGXsfl_26_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            WriteHtmlText( " class=\"Grid\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            WriteHtmlText( " rules=\"all\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // The header row class follows the row style: "Title", or "UniformTitle" for uniform
            // style. Only style 0 makes it transparent.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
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
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
            }
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            // The five header cells are written with empty captions.
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // Closes the grid and records the rows sent. For example, 7 rows leave nGXsfl_26_idx at
         // 8, so nRC_Grid1 becomes 7 and the next-page check refuses to advance.
         if ( wbEnd == 26 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_26_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_5_7A2e( true) ;
         }
         else
         {
            wb_table2_5_7A2e( false) ;
         }
      }

      /// <summary>
      /// Runs initialize and then stores the five values, so it must come before getresponse, which
      /// expects Form and pr_default to exist.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         this.A68DocNro = Convert.ToInt32(obj[0]);
         this.A109UndCod = Convert.ToInt16(obj[1]);
         this.A110DoeNro = Convert.ToInt16(obj[2]);
         this.AV9pDvoNro = Convert.ToInt32(obj[3]);
         this.AV10pDvoNr = Convert.ToInt16(obj[4]);
      }

      /// <summary>
      /// Renders the page into the shared context and returns an empty string, with the output
      /// going through the write methods. A local message list is swapped in and the caller's list
      /// is restored at the end.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PrepareForm( ) ;
         StartAndHandleEvents( ) ;
         RespondAfterEvent( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links Default.css and one script tag per Form.Jscriptsrc entry, from index 1 through
      /// Count.
      /// </summary>
      protected void define_styles( )
      {
         /* Linking CSS stylesheet. */
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Default.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= ((System.Collections.Specialized.StringCollection)(Form.Jscriptsrc)).Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes GX_js_return, which sets opener prompt fields 3 and 4 and either resubmits the
      /// opener with EGET or refocuses it before closing. On a normal render it also sets focus;
      /// after a return (nUserReturn 1) it drives the opener directly and closes the window.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "function GX_js_return( pDvoNroVolume, pDvoNroTomo) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
         WriteHtmlTextNl( "GXAssignPromptField(3,pDvoNroVolume);") ;
         WriteHtmlTextNl( "GXAssignPromptField(4,pDvoNroTomo);") ;
         WriteHtmlTextNl( "if (opener.GXISGET) {") ;
         WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
         WriteHtmlTextNl( "} else {") ;
         WriteHtmlTextNl( "if (opener.GXPARAMETERS[3].Ctrl.type != 'hidden') {") ;
         WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[3]); }") ;
         WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
         WriteHtmlTextNl( "} } self.close();} }") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.RTrim( GX_FocusControl).TrimEnd(' ') != "" )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         else
         {
            WriteHtmlTextNl( "if (opener != null)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "if (opener.GXPARAMETERS != null)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "if (opener.GXISGET)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "else") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "opener.GXPARAMETERS[0].Ctrl.focus();") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
            WriteHtmlTextNl( "self.close();") ;
            WriteHtmlTextNl( "}") ;
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxvdate.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hgx0153.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input whose value goes through SendWebValue; the name is written as given.
      /// </summary>
      protected void gx_hidden_field( string sCtrlName ,
                                      string sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\"") ;
         SendWebValue( sValue  );
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Same as gx_single_line_edit2 with nRTVisible fixed at 1.
      /// </summary>
      protected void gx_single_line_edit( string sCtrlName ,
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
      /// Renders an edit as an input when enabled, or as a hidden field plus a formatted span when
      /// disabled. Visibility, enablement, format and theme decide the markup.
      /// </summary>
      protected void gx_single_line_edit2( string sCtrlName ,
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
         string sGXOnClickCode;
         string sGXPasswordClass;
         string sSpanClass;
         sGXOnClickCode = "";
         sGXPasswordClass = sStyleString;
         // Hides the control unless it is visible and either enabled or not runtime-enabled. For
         // example, visible 1, enabled 0 and rtEnabled 0 stays shown, while enabled 0 with
         // rtEnabled 1 gets ";display:none;".
         sStyleString = sStyleString + (((nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1))) ? "" : ";display:none;");
         if ( ((nRTEnabled!=0) || (nEnabled!=0)) )
         {
            if ( ((nVisible!=0) || (nRTVisible!=0)) )
            {
               WriteHtmlText( "<input type=");
               if ( nIsPassword != 0 )
               {
                  WriteHtmlText( "\"password\"");
               }
               else
               {
                  WriteHtmlText( "\"text\"");
               }
               WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               WriteHtmlText( " value=\"");
               SendWebValue( sValue );
               WriteHtmlText( "\"");
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off");
               }
               WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"");
               WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"");
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\""+sClassString+"\"");
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  WriteHtmlText( " style=\""+sStyleString+"\" ");
               }
               WriteHtmlText( sTags);
               WriteHtmlText( ">");
            }
            else
            {
               // Enabled but not visible: the value still posts through a hidden field, and an
               // invisible placeholder keeps the layout.
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // Disabled controls post their value through a hidden field only when runtime enabling is
         // also 0.
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ((nVisible!=0) || (nRTVisible!=0)) )
            {
               // The span class gets a "Readonly" prefix when a theme is used, unless the chosen
               // class is empty or already starts with "Readonly".
               if ( bHasTheme == 0 )
               {
                  sSpanClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( (StringUtil.Len( sClassString)==0) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) )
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
                  if ( (StringUtil.Len( sROClassString)==0) || (StringUtil.StringSearch( sROClassString, "Readonly", 1)==1) )
                  {
                     sSpanClass = sROClassString;
                  }
                  else
                  {
                     sSpanClass = "Readonly"+sROClassString;
                  }
               }
               // Format 2 writes the bare value with no span or anchor around it.
               if ( nFormat != 2 )
               {
                  sGXPasswordClass = sGXPasswordClass + ((nVisible==0) ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"");
                  if ( StringUtil.Len( sSpanClass) > 0 )
                  {
                     WriteHtmlText( " class=\""+sSpanClass+"\"");
                  }
                  if ( StringUtil.Len( sGXPasswordClass) > 0 )
                  {
                     WriteHtmlText( " style=\""+sGXPasswordClass+"\" ");
                  }
                  WriteHtmlText( ">");
                  if ( nJScriptCode == 1 )
                  {
                     sGXOnClickCode = "GX_js_close();" ;
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sGXOnClickCode = "ClearForm( this.form);" ;
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
                  }
                  else
                  {
                     sGXOnClickCode = "" ;
                  }
                  gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Format 0 sends the value through SendWebValue, format 3 through
               // SendWebValueSpace, and other formats write it raw. Passwords show nSize asterisks
               // instead.
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     SendWebValue( sFormatedValue );
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace( sFormatedValue );
                  }
                  else
                  {
                     WriteHtmlText( sFormatedValue);
                  }
               }
               else
               {
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*") );
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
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
      /// Opens an anchor only for a non-blank URL, adding a target if one is given; gx_link_end
      /// closes it under the same test.
      /// </summary>
      protected void gx_link_start( string sLinkURL ,
                                    string sTargetWnd )
      {
         if ( StringUtil.RTrim( sLinkURL).TrimEnd(' ') != "" )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"");
            if ( StringUtil.RTrim( sTargetWnd).TrimEnd(' ') != "" )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"");
            }
            WriteHtmlText( ">");
         }
      }

      protected void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.RTrim( sLinkURL).TrimEnd(' ') != "" )
         {
            WriteHtmlText( "</a>");
         }
      }

      protected void gx_msg_list( string sCtrlName ,
                                  int nDisplayMode ,
                                  string sStyleString ,
                                  string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes queued messages, as lines with &lt;br/&gt; in mode 2 or as a &lt;menu&gt; list
      /// otherwise, and then empties the list. Nothing is written when the list is empty.
      /// </summary>
      protected void gx_msg_list2( string sCtrlName ,
                                   int nDisplayMode ,
                                   string sStyleString ,
                                   string sClassString ,
                                   bool bUseClasses )
      {
         int GXEvt ;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               GXEvt = 1;
               while ( GXEvt <= context.GX_msglist.ItemCount )
               {
                  // With bUseClasses, type 1 items are wrapped as ErrorMessages and all others as
                  // WarningMessages.
                  if ( bUseClasses && ( context.GX_msglist.getItemType(GXEvt) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(GXEvt)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
                  GXEvt = (int)(GXEvt+1);
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               GXEvt = 1;
               while ( GXEvt <= context.GX_msglist.ItemCount )
               {
                  WriteHtmlText( "<li>");
                  if ( bUseClasses && ( context.GX_msglist.getItemType(GXEvt) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(GXEvt)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>");
                  GXEvt = (int)(GXEvt+1);
               }
               WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      protected void gx_button_ctrl( int nReset ,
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
      /// Writes a SUBMIT, RESET or BUTTON input, chosen by nReset 1, 0 or other. The access key
      /// comes from the caption, or from the tooltip if the caption has none. The gxevent attribute
      /// carries the event name.
      /// </summary>
      protected void gx_button_ctrl2( int nReset ,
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
         string sGXOnClickCode;
         string sCACCKey;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         WriteHtmlText( "<input type=");
         if ( nReset == 1 )
         {
            WriteHtmlText( "SUBMIT");
         }
         else if ( nReset == 0 )
         {
            WriteHtmlText( "RESET");
         }
         else
         {
            WriteHtmlText( "BUTTON");
         }
         sCACCKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.RTrim( sCACCKey).TrimEnd(' ') == "" )
         {
            sCACCKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.RTrim( sCACCKey).TrimEnd(' ') != "" )
         {
            sAccesskey = sCACCKey;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.RTrim( sTooltipText).TrimEnd(' ') != "" )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"");
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"");
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         WriteHtmlText( " gxevent=\"" + sEventName + "\" ");
         // A disabled button gets DISABLED for browser type 1, or type 2 with a version string
         // ordinally at least "5.0". Other browsers get an onclick that returns false.
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType() == 1 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion().TrimEnd(' '), "5.0") >= 0 ) ) )
            {
               WriteHtmlText( " DISABLED");
            }
            else
            {
               WriteHtmlText( " onclick=\"return false;\"");
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            // sJsCode runs first. For the paging buttons the click sets the grid event, then
            // disables the form and records the named event.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event("onclick", sGXOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// User code acts as a guard. With both codes set, the result is onclick="if( user) {gx} else
      /// return false;". With only user code it returns false when the user code is falsy. With
      /// only generated code, that code is written as is.
      /// </summary>
      protected void gx_on_js_event( string sEventName ,
                                     string sEventJsCode ,
                                     string sUserOnClickCode )
      {
         if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ') != "" )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ");
            if ( StringUtil.RTrim( sEventJsCode).TrimEnd(' ') != "" )
            {
               WriteHtmlText( sUserOnClickCode);
               WriteHtmlText( ") {"+sEventJsCode+"} else return false;\"");
            }
            else
            {
               WriteHtmlText( "!("+sUserOnClickCode);
               WriteHtmlText( ")) return false;\"");
            }
         }
         else
         {
            if ( StringUtil.RTrim( sEventJsCode).TrimEnd(' ') != "" )
            {
               WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"");
            }
         }
      }

      /// <summary>
      /// Writes a label span with optional click anchor. sTags is appended after the visibility
      /// style, and the calls in this class pass their StyleString there.
      /// </summary>
      protected void gx_label_ctrl( string sInternalName ,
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
         string sGXOnClickCode;
         string sLabelStyle;
         sLabelStyle = (nVisible != 0 ? "" : ";display:none;")+sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"");
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"");
            }
            if ( StringUtil.Len( sLabelStyle) > 0 )
            {
               WriteHtmlText( " style=\""+sLabelStyle+"\" ");
            }
            WriteHtmlText( ">");
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sGXOnClickCode = "";
         }
         if ( nFormat == 0 )
         {
            SendWebValue( sCaption );
         }
         else if ( nFormat == 3 )
         {
            SendWebValueSpace( sCaption );
         }
         else
         {
            WriteHtmlText( sCaption);
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Anchor priority is user code (guarding generated code if both exist), then generated code,
      /// then a plain link. gx_end_js_anchor closes whichever was opened using the same blank
      /// tests.
      /// </summary>
      protected void gx_start_js_anchor( string sGXOnClickCode ,
                                         string sUserOnClickCode ,
                                         string sLinkURL ,
                                         string sLinkTarget )
      {
         if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ') != "" )
         {
            if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ') != "" )
            {
               WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode);
               WriteHtmlText( ") {"+sGXOnClickCode+"}\">");
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode);
               WriteHtmlText( "\">");
            }
         }
         else if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ') != "" )
         {
            WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode);
            WriteHtmlText( "\">");
         }
         else
         {
            gx_link_start(sLinkURL, sLinkTarget);
         }
      }

      protected void gx_end_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL )
      {
         if ( (StringUtil.RTrim( "")==StringUtil.RTrim( sGXOnClickCode)) && (StringUtil.RTrim( "")==StringUtil.RTrim( sUserOnClickCode)) )
         {
            gx_link_end(sLinkURL);
         }
         else
         {
            WriteHtmlText( "</a>");
         }
      }

      /// <summary>
      /// Assigns the fixed control names that rendering and cgiGet share. It also sets header row
      /// style 2 with class "Grid" and message display mode 1 (list form).
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtDocNro_Internalname = "DOCNRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtUndCod_Internalname = "UNDCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtDoeNroSequ_Internalname = "DOENROSEQU";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCdvonrovolume_Internalname = "_CDVONROVOLUME";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCdvonrotomo_Internalname = "_CDVONROTOMO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavCdvonrotombo_Internalname = "_CDVONROTOMBO";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavCdvodatbaixa_Internalname = "_CDVODATBAIXA";
         bttBtn_refresh_Internalname = "BTN_REFRESH";
         tblTable2_Internalname = "TABLE2";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
         subGrid1_Titlebackstyle = 1;
         edtavCdvodatbaixa_Jsonclick = "";
         edtavCdvonrotombo_Jsonclick = "";
         edtavCdvonrotomo_Jsonclick = "";
         edtavCdvonrovolume_Jsonclick = "";
         edtDoeNroSequ_Jsonclick = "";
         edtUndCod_Jsonclick = "";
         edtDocNro_Jsonclick = "";
         edtDvoNroEdic_Jsonclick = "";
         edtDvoDatbaix_Jsonclick = "";
         edtDvoNroTomb_Jsonclick = "";
         edtDvoNroTomo_Jsonclick = "";
         edtDvoNroVolu_Jsonclick = "";
         subGrid1_Backstyle = 1;
         edtDvoNroVolu_Link = "";
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 2;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Flushes output, then closes connections only when this instance built its own context.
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
      /// Resets every field and allocates the buffers, Form and message lists. It then builds
      /// pr_default, binding cursor 0 to the H007A2 buffers in column order and cursor 1 to the
      /// count buffer, with statements from hgx0153__default.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         AV9pDvoNro = 0 ;
         AV10pDvoNr = 0 ;
         GxWebError = 0;
         wbTemp = 0;
         idxLst = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         FormProcess = "";
         AV5cDvoNro = 0 ;
         AV6cDvoNro = 0 ;
         AV7cDvoNro = 0 ;
         AV8cDvoDat = DateTime.MinValue;
         nRC_Grid1 = 0;
         Grid1_nFirstRecordOnPage = 0;
         Grid1_nEOF = 0;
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
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         lblTextblock5_Name = "";
         lblTextblock6_Name = "";
         lblTextblock7_Name = "";
         GX_FocusControl = "";
         edtavCdvonrovolume_Internalname = "";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0;
         subGrid1_Allbackcolor = 0;
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         edtDvoNroVolu_Link = "";
         A111DvoNro = 0 ;
         A182DvoNro = 0 ;
         edtDvoNroVolu_Internalname = "";
         edtDvoNroVolu_Jsonclick = "";
         edtDvoNroTomo_Internalname = "";
         edtDvoNroTomo_Jsonclick = "";
         edtDvoNroTomb_Internalname = "";
         A341DvoNro = 0 ;
         edtDvoNroTomb_Jsonclick = "";
         edtDvoDatbaix_Internalname = "";
         A344DvoDat = DateTime.MinValue;
         edtDvoDatbaix_Jsonclick = "";
         gxCalCtrlInc = 0;
         GXCCtl = "";
         edtDvoNroEdic_Internalname = "";
         A348DvoNro = 0 ;
         edtDvoNroEdic_Jsonclick = "";
         scmdbuf = "";
         H007A2_A68DocNro = new int[1] ;
         H007A2_A109UndCod = new short[1] ;
         H007A2_A110DoeNro = new short[1] ;
         H007A2_A348DvoNro = new int[1] ;
         H007A2_n348DvoNro = new bool[] {false} ;
         H007A2_A344DvoDat = new DateTime[] {DateTime.MinValue} ;
         H007A2_n344DvoDat = new bool[] {false} ;
         H007A2_A341DvoNro = new int[1] ;
         H007A2_n341DvoNro = new bool[] {false} ;
         H007A2_A182DvoNro = new short[1] ;
         H007A2_A111DvoNro = new int[1] ;
         n348DvoNro = false;
         n344DvoDat = false;
         n341DvoNro = false;
         Grid1_nRecordCount = 0;
         H007A3_AGrid1_nRe = new int[1] ;
         nDoneStart = 0;
         edtDocNro_Internalname = "";
         edtUndCod_Internalname = "";
         edtDoeNroSequ_Internalname = "";
         edtavCdvonrotomo_Internalname = "";
         edtavCdvonrotombo_Internalname = "";
         edtavCdvodatbaixa_Internalname = "";
         returnInSub = false;
         Grid1_nCurrentRecord = 0;
         tblTable1_Internalname = "";
         TempTags = "";
         bttBtn_first_Internalname = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Internalname = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Internalname = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Internalname = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_cancel_Internalname = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_help_Internalname = "";
         bttBtn_help_Jsonclick = "";
         tblTable2_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         edtDocNro_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtUndCod_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtDoeNroSequ_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavCdvonrovolume_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         edtavCdvonrotomo_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         edtavCdvonrotombo_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         edtavCdvodatbaixa_Jsonclick = "";
         GXt_char3 = "";
         bttBtn_refresh_Internalname = "";
         bttBtn_refresh_Jsonclick = "";
         subGrid1_Internalname = "";
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char8 = "";
         // Buffer order here fixes which array receives each column; RefreshGrid reads them by
         // name, so the two must stay in step.
         pr_default = new DataStoreProvider(context, new hgx0153__default(),
            new Object[][] {
                new Object[] {
               H007A2_A68DocNro, H007A2_A109UndCod, H007A2_A110DoeNro, H007A2_A348DvoNro, H007A2_n348DvoNro, H007A2_A344DvoDat, H007A2_n344DvoDat, H007A2_A341DvoNro, H007A2_n341DvoNro, H007A2_A182DvoNro,
               H007A2_A111DvoNro
               }
               , new Object[] {
               H007A3_AGrid1_nRe
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
   }

}
