/*
 * bravano (Lista de penalidades), the members its pieces call and none holds: the constructors and the page
 * cycle (webExecute, INITWEB, createObjects, STRUP6P0 reading the posted filters), the form (WB6P0 with the
 * title, the buttons' table, the filters' tables before the penalties grid that wb_table2_21_6P2e draws; the
 * hidden fields of RenderHtmlCloseForm6P2), the label and hidden-field writers, the seven events of its
 * dispatch and the field declarations.
 * Events: 'FIRST', 'LAST', 'NEXT' move the grid page; Refresh gives the filters their first values (emission
 * dates today, settled "Ambas", as the newer list of penalties talvinor120 starts) and turns the settled choice
 * into the settlement date range the grid's cursor takes; Load writes the row. 'BAIXAR' checks the operator's
 * typed password (pgsp049) and settles, through garnorex095, each unsettled row marked (or every row, with
 * "Todas"), as talvinor120's batch settlement does; 'DOCUMENTO COBRANCA' prints the collection document of the
 * marked penalties through rimr016, whose variables this screen holds.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class bravano : GXHttpHandler
   {
      /// <summary>
      /// Standalone entry: makes its own context, loads the data stores into it and takes "Default"
      /// from there; IsMain is true here and false in the constructor that receives a context.
      /// </summary>
      public bravano( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context; no data stores are loaded here, so "Default" comes from
      /// whatever that context already holds.
      /// </summary>
      public bravano( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The checkbox, the two combos and the radio must exist before the page reads or writes
      /// them, which is why webExecute calls this first.
      /// </summary>
      protected override void createObjects( )
      {
         chkavOp = new GXCheckbox();
         cmbavIndbaixadas = new GXCombobox();
         radavIndopcaobaixa = new GeneXus.WebControls.GXRadio();
         cmbCrcTipRece = new GXCombobox();
      }

      /// <summary>
      /// With no parameters taken yet (nGotPars 0), the first URL parameter becomes AV22CrcNro,
      /// parsed with '.' as decimal separator and cast to int, so "15.7" gives 15.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0 ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            AV22CrcNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
         }
      }

      /// <summary>
      /// Runs the page cycle in order: PA6P2, then WS6P2 with the error count cleared, then WE6P2.
      /// An ajax call mode or a web error stops the cycle before the next stage, and cleanup runs
      /// whichever stages ran.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA6P2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0;
               WS6P2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE6P2( ) ;
               }
            }
         }
         cleanup();
      }

      protected new void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader("pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         // Form.Meta items are 1-based, hence the loop from 1 to ItemCount inclusive; each item's
         // value becomes the meta name and its text the content.
         for ( idxLst = 1 ; idxLst <= ((GXWebListControl)Form.Meta).ItemCount ; idxLst++ )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
      }

      protected new void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Lista de penalidades") ;
         WriteHtmlTextNl( "</title>") ;
         // With a dynamic URL set, the page's relative links resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
         WriteHtmlTextNl( "</head>") ;
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\"" ;
         WriteHtmlText( "<body bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to bravano.aspx with AV22CrcNro in the query string, so INITWEB
         // reads the same number on every post; Str pads to width 7 and LTrim removes the padding,
         // e.g. 42 gives "42".
         WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("bravano.aspx")+"?"+UrlEncode(StringUtil.LTrim( StringUtil.Str( (decimal)(AV22CrcNro), 7, 0)))+"\">") ;
         // These three fields carry the fired event, its grid and its row on the post; they start
         // empty here.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      protected void RenderHtmlCloseForm6P2( )
      {
         // nRC_Subfile1 tells the next post how many grid rows to read back, and E156P2 and E166P2
         // loop from 1 to it. NToC writes it without a thousands separator, so STRUP6P0 can read
         // it back with CToN.
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         // Paging state goes out here and STRUP6P0 reads it back on the next post, so the grid's
         // position survives between requests.
         gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
         /* The filters as shown, so that a changed filter starts the grid at its first page. */
         gx_hidden_field( "GXH__DATEMISINI", StringUtil.Format( AV24DatEmi, "99/99/9999"));
         gx_hidden_field( "GXH__DATEMISFIM", StringUtil.Format( AV23DatEmi, "99/99/9999"));
         gx_hidden_field( "GXH__USBCOD", StringUtil.RTrim( AV25UsbCod));
         gx_hidden_field( "GXH__TIUCOD", StringUtil.RTrim( AV39TiuCod));
         WriteHtmlTextNl( "</form>") ;
         // The scripts come after </form> and before </body>, so the form is already in the page
         // when they run.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         // GX_js_return hands a CrcNro to the opener's first prompt field and closes this window,
         // but only when an opener exists and has GXPARAMETERS.
         WriteHtmlTextNl( "function GX_js_return( CrcNro) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
         WriteHtmlTextNl( "GXAssignPromptField(0,CrcNro);") ;
         WriteHtmlTextNl( "} self.close();} }") ;
         // Focus moves only when a control name was set.
         if ( StringUtil.RTrim( GX_FocusControl) != "" )
         {
            WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
         }
         WriteHtmlTextNl( "</script>") ;
      }

      protected void WB6P0( )
      {
         // On a load-only pass (wbLoad true) only wb_table2_21_6P2e(false) runs, with no headers,
         // form, buttons or filters; otherwise the whole page is written.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            ClassString = "Title" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Lista de penalidades", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_4_6P2( ) ;
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlText( "</P>") ;
            wb_table2_21_6P2( true) ;
         }
         else
         {
            wb_table2_21_6P2( false) ;
         }
      }

      /* The buttons (grid pages, refresh, collection document, close, help) and the typed password with 'Baixar'. */
      protected void wb_table1_4_6P2( )
      {
         WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\" class=\"Table\" cellpadding=\"1\" cellspacing=\"2\">") ;
         WriteHtmlText( "<TBODY><TR><TD>") ;
         // Every button except help carries the same grid event, built from grid 48 and the
         // current row: Str pads 48 to width 3 and the row to width 4, e.g. "GX_setgridevent( 48,
         // 1);".
         string sGridEvt = "GX_setgridevent("+StringUtil.Str( (decimal)(48), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_48_idx), 4, 0)+");" ;
         ClassString = "BtnEnter" ;
         StyleString = "" ;
         gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'LAST\\'.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         WriteHtmlText( "</TD><TD>") ;
         gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EREFRESH.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         gx_button_ctrl2( 1, bttButton2_Internalname, "Documento de cobrança", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'DOCUMENTO COBRANCA\\'.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         gx_button_ctrl2( 1, bttButton3_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton3_Jsonclick, "ECANCEL.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         WriteHtmlText( "</TD><TD>") ;
         ClassString = "TextBlock" ;
         gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Senha", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
         ClassString = "Attribute" ;
         // Shows AV46SenhaD, which STRUP6P0 reads back on each post and 'BAIXAR' passes to
         // pgsp049.
         gx_single_line_edit( edtavSenhadigitada_Internalname, StringUtil.RTrim( AV46SenhaD), 10, 10, 1, 1, 1, 1, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( AV46SenhaD), "", 0, edtavSenhadigitada_Jsonclick, "", 0, 1, 0, "'HLP_BravaNo.htm'");
         ClassString = "BtnEnter" ;
         gx_button_ctrl2( 1, bttButton1_Internalname, "Baixar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'BAIXAR\\'.", "", sGridEvt, "", "'HLP_BravaNo.htm'");
         // Help uses button type 2 and carries no grid event, unlike the other buttons.
         gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", "", "", "", "'HLP_BravaNo.htm'");
         WriteHtmlText( "</TD></TR></TBODY></table>") ;
      }

      /* The filters: the emission dates (table 2), then settled, reader, reader type and the settlement option. */
      protected void wb_table2_21_6P2( bool wbgen )
      {
         // wbgen false skips the filters and goes straight to wb_table2_21_6P2e, matching the
         // load-only pass of WB6P0.
         if ( wbgen )
         {
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+tbltbl21_Internalname+"\" class=\"Table\" cellpadding=\"1\" cellspacing=\"2\"><TBODY>") ;
            WriteHtmlText( "<TR><TD colspan=\"2\">") ;
            WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\" class=\"Table\"><TBODY><TR><TD>") ;
            ClassString = "TextBlock" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Emissão de", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD><TD>") ;
            ClassString = "Attribute" ;
            // Both emission dates use the picture 99/99/9999, the same one the GXH__ hidden fields
            // use.
            gx_single_line_edit( edtavDatemisini_Internalname, StringUtil.Format( AV24DatEmi, "99/99/9999"), 10, 10, 1, 1, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV24DatEmi, "99/99/9999"), "", 0, edtavDatemisini_Jsonclick, "", 0, 1, 1, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD><TD>") ;
            ClassString = "TextBlock" ;
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "até", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD><TD>") ;
            ClassString = "Attribute" ;
            gx_single_line_edit( edtavDatemisfim_Internalname, StringUtil.Format( AV23DatEmi, "99/99/9999"), 10, 10, 1, 1, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV23DatEmi, "99/99/9999"), "", 0, edtavDatemisfim_Jsonclick, "", 0, 1, 1, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD></TR></TBODY></table>") ;
            WriteHtmlText( "</TD></TR><TR><TD>") ;
            ClassString = "TextBlock" ;
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Baixadas", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD><TD>") ;
            ClassString = "Attribute" ;
            // Shows AV40IndBai; E146P2 turns "N", "S" and any other value into the settlement date
            // range.
            gx_combobox_ctrl( cmbavIndbaixadas, cmbavIndbaixadas_Internalname, StringUtil.RTrim( AV40IndBai), "char", 1, 1, 1, 0, StyleString, ClassString, "", 0, cmbavIndbaixadas_Jsonclick, "", "", "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD></TR><TR><TD>") ;
            ClassString = "TextBlock" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Usuário", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD><TD>") ;
            ClassString = "Attribute" ;
            gx_single_line_edit( edtavUsbcod_Internalname, StringUtil.RTrim( AV25UsbCod), 14, 14, 1, 1, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( AV25UsbCod), "", 0, edtavUsbcod_Jsonclick, "", 0, 1, 1, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD></TR><TR><TD>") ;
            ClassString = "TextBlock" ;
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Tipo de usuário", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD><TD>") ;
            ClassString = "Attribute" ;
            gx_single_line_edit( edtavTiucod_Internalname, StringUtil.RTrim( AV39TiuCod), 3, 3, 1, 1, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( AV39TiuCod), "", 0, edtavTiucod_Jsonclick, "", 0, 1, 1, "'HLP_BravaNo.htm'");
            // Prompt image beside the reader-type edit; imgprompt_Tiucod_Link is its target.
            gx_bitmap( imgprompt_Tiucod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Tiucod_Link, "", 0, "", "", StyleString, "", "", "", "", "", "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD></TR><TR><TD>") ;
            ClassString = "TextBlock" ;
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Opção para baixa", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_BravaNo.htm'");
            WriteHtmlText( "</TD><TD>") ;
            ClassString = "Attribute" ;
            // Holds AV43IndOpc, whose default "DEFINIR" makes 'BAIXAR' stop until another option
            // is chosen.
            gx_radio_ctrl( radavIndopcaobaixa, radavIndopcaobaixa_Internalname, StringUtil.RTrim( AV43IndOpc), 1, 1, 0, 0, StyleString, ClassString, "");
            WriteHtmlText( "</TD></TR></TBODY></table>") ;
            wb_table2_21_6P2e( true) ;
         }
         else
         {
            wb_table2_21_6P2e( false) ;
         }
      }

      /// <summary>
      /// Marks the start as done. On a POST it restores the grid's saved state from the hidden
      /// fields and the filters and password from their edits; any other method runs
      /// dynload_actions instead.
      /// </summary>
      protected void STRUP6P0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
            Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
            /* Read variables values. */
            AV46SenhaD = cgiGet( edtavSenhadigitada_Internalname);
            // Both dates are parsed with the same CToD mode that readrow_482 uses for the
            // settlement date.
            AV24DatEmi = DateTimeUtil.CToD( cgiGet( edtavDatemisini_Internalname), 2);
            AV23DatEmi = DateTimeUtil.CToD( cgiGet( edtavDatemisfim_Internalname), 2);
            AV40IndBai = cgiGet( cmbavIndbaixadas_Internalname);
            // The reader code is upper-cased as it is read, so the value kept and redrawn is
            // always upper case.
            AV25UsbCod = StringUtil.Upper( cgiGet( edtavUsbcod_Internalname));
            AV39TiuCod = cgiGet( edtavTiucod_Internalname);
            AV43IndOpc = cgiGet( radavIndopcaobaixa_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /* Names of the grid row's controls for row nGXsfl_48_idx, and the row's posted values. */
      protected void readrow_482( )
      {
         // Row names end in the row index padded to four digits: row 3 gives "0003" and the
         // checkbox "_OP_0003". The posted values are looked up under these names, so
         // nGXsfl_48_idx must be set before the call.
         sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_48_idx), 4, 0)), 4, "0");
         chkavOp_Internalname = "_OP_"+sGXsfl_48_idx;
         edtCrcNroSeq_Internalname = "CRCNROSEQ_"+sGXsfl_48_idx;
         edtCrcValRece_Internalname = "CRCVALRECE_"+sGXsfl_48_idx;
         edtCrcDatBaix_Internalname = "CRCDATBAIX_"+sGXsfl_48_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_48_idx;
         // Any non-empty posted value counts as ticked: AV52Op becomes "S", otherwise "N".
         AV52Op = ( ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( chkavOp_Internalname)), "") != 0 ) ? "S" : "N") ;
         // Row values come from the posted form, not from the database, so the events act on what
         // the page showed.
         A256CrcNro = (int)(NumberUtil.CToN( cgiGet( edtCrcNroSeq_Internalname), ",", ""));
         A243CrcVal = NumberUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", "");
         A245CrcDat = DateTimeUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
         A70UsbCod = cgiGet( edtUsbCod_Internalname);
      }

      protected void E116P2( )
      {
         /* 'First' Routine */
         subsubfile1_firstpage( ) ;
      }

      protected void E126P2( )
      {
         /* 'Last' Routine */
         subsubfile1_lastpage( ) ;
      }

      protected void E136P2( )
      {
         /* 'Next' Routine */
         subsubfile1_nextpage( ) ;
      }

      /// <summary>
      /// Only an empty value is replaced, so a date or choice the user posted stays as it was.
      /// </summary>
      protected void E146P2( )
      {
         /* Refresh Routine */
         if ( DateTime.MinValue == AV24DatEmi )
         {
            AV24DatEmi = Gx_date;
         }
         if ( DateTime.MinValue == AV23DatEmi )
         {
            AV23DatEmi = Gx_date;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV40IndBai), "") == 0 )
         {
            AV40IndBai = "A";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV43IndOpc), "") == 0 )
         {
            AV43IndOpc = "DEFINIR";
         }
         /* Not settled: the empty settlement date; settled: any date after it; both: the whole range. */
         if ( StringUtil.StrCmp(AV40IndBai, "N") == 0 )
         {
            AV41DatBai = DateTime.MinValue;
            AV42DatBai = DateTime.MinValue;
         }
         else if ( StringUtil.StrCmp(AV40IndBai, "S") == 0 )
         {
            // MinValue plus one day is the first date above the empty one, and MaxValue.Date drops
            // the time of day, so "S" covers every date except the empty settlement date.
            AV41DatBai = DateTime.MinValue.AddDays( 1);
            AV42DatBai = DateTime.MaxValue.Date;
         }
         else
         {
            // Any value other than "N" or "S", the default "A" included, takes both ends, so the
            // empty date is inside the range.
            AV41DatBai = DateTime.MinValue;
            AV42DatBai = DateTime.MaxValue.Date;
         }
      }

      /// <summary>
      /// Builds the list of marked penalties and the first marked row's reader, then passes them to
      /// rimr016; nothing is printed when no row is marked.
      /// </summary>
      protected void E156P2( )
      {
         /* 'Documento cobranca' Routine */
         AV28RolMul = "";
         // AV32Primei stays "S" until the first marked row, so AV33UsbCod takes that row's reader
         // and later rows leave it alone.
         AV32Primei = "S";
         // Walks the posted rows 1 to nRC_Subfile1; with no rows posted the list stays empty and
         // the check below stops the event.
         nGXsfl_48_idx = 1;
         while ( nGXsfl_48_idx <= nRC_Subfile1 )
         {
            readrow_482( ) ;
            if ( StringUtil.StrCmp(AV52Op, "S") == 0 )
            {
               // Appends each marked number followed by "*": rows 12 and 45 give "12*" and then
               // "12*45*".
               AV28RolMul = StringUtil.Trim( AV28RolMul) + StringUtil.Trim( StringUtil.Str( (decimal)(A256CrcNro), 7, 0)) + "*";
               if ( StringUtil.StrCmp(AV32Primei, "S") == 0 )
               {
                  AV33UsbCod = A70UsbCod;
                  AV32Primei = "N";
               }
            }
            nGXsfl_48_idx = (short)(nGXsfl_48_idx+1);
         }
         // With nothing marked the message is shown and no other program is called.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV28RolMul), "") == 0 )
         {
            GX_msglist.addItem("Selecione ao menos uma penalidade");
            return ;
         }
         // AV34UsuCod goes by ref to pmip046, then to pmip063 with AV35UsuCod as out, and both go
         // on to rimr016.
         new pmip046(context ).execute( ref  AV34UsuCod) ;
         new pmip063(context ).execute( ref  AV34UsuCod, out  AV35UsuCod) ;
         /* The document takes a deduction too (rimr016's ninth parameter), which this screen has no variable for. */
         decimal valDeducao = 0;
         // The arguments are positional: valDeducao sits between AV37ValPag and AV33UsbCod, so any
         // added or moved argument has to keep this order.
         new rimr016(context ).execute( ref  AV28RolMul, ref  AV31RolTom, ref  AV29RolSeq, ref  AV27RolEmp, ref  AV30RolTom, ref  AV36RolMul, ref  AV38ValRec, ref  AV37ValPag, ref  valDeducao, ref  AV33UsbCod, ref  AV34UsuCod, ref  AV35UsuCod) ;
      }

      /// <summary>
      /// AV26TemErr gates each step: "N" lets the next step run, and "S" skips the settlement and
      /// shows Gx_msg instead. The default option "DEFINIR" is refused before the password is
      /// checked.
      /// </summary>
      protected void E166P2( )
      {
         /* 'Baixar' Routine */
         AV26TemErr = "N";
         if ( StringUtil.StrCmp(AV43IndOpc, "DEFINIR") == 0 )
         {
            AV26TemErr = "S";
            Gx_msg = "Escolha a opção para baixa";
         }
         if ( StringUtil.StrCmp(AV26TemErr, "N") == 0 )
         {
            new pmip046(context ).execute( ref  AV34UsuCod) ;
            // pgsp049 gets the operator code and the typed password by ref, with AV26TemErr and
            // Gx_msg. AV26TemErr is tested right after, so an error set there skips the settlement
            // loop.
            new pgsp049(context ).executeUdp( ref  AV34UsuCod, ref  AV46SenhaD, ref  AV26TemErr, ref  Gx_msg) ;
         }
         if ( StringUtil.StrCmp(AV26TemErr, "N") == 0 )
         {
            // Counts the settlements of this run for the message below: three rows give
            // "Quantidade de baixas efetuadas: 3", since Str pads to width 4 and Trim removes the
            // spaces.
            AV48QtdBai = 0;
            nGXsfl_48_idx = 1;
            while ( nGXsfl_48_idx <= nRC_Subfile1 )
            {
               readrow_482( ) ;
               // A row must have an empty settlement date, so a marked row that is already settled
               // is passed over and not counted.
               if ( ( ( StringUtil.StrCmp(AV52Op, "S") == 0 ) || ( StringUtil.StrCmp(AV43IndOpc, "TODAS##") == 0 ) ) && ( DateTime.MinValue == A245CrcDat ) )
               {
                  // Fresh values for each row, because garnorex095 takes them by ref; A256CrcNro
                  // and Gx_date go by ref too, with today as the date given.
                  AV49CrcVal = A243CrcVal;
                  AV47CrcDes = "";
                  new garnorex095(context ).execute( ref  A256CrcNro, ref  Gx_date, ref  AV49CrcVal, ref  AV47CrcDes, ref  AV34UsuCod) ;
                  AV48QtdBai = (short)(AV48QtdBai+1);
               }
               nGXsfl_48_idx = (short)(nGXsfl_48_idx+1);
            }
            GX_msglist.addItem("Quantidade de baixas efetuadas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV48QtdBai), 4, 0)));
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      private void E176P2( )
      {
         /* Load Routine */
         sendrow_482( ) ;
         // Counts the rows sent to the grid, one for each Load.
         Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
      }

      /// <summary>
      /// Writes one hidden input on its own line; the name is written as given and the value
      /// through SendWebValue.
      /// </summary>
      private void gx_hidden_field( string sCtrlName, string sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /* A label; the labels of this screen run no script (nJScriptCode 0), so only a link can wrap the caption. */
      private void gx_label_ctrl( string sInternalName, int nVisible, int nEnabled, short nFormat, string sCaption, string sLinkURL, string sLinkTarget, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sClassString, string sCallerPgm )
      {
         WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         // A hidden label is still written with its id, only styled display:none.
         if ( nVisible == 0 )
         {
            WriteHtmlText( " style=\"display:none;\"") ;
         }
         WriteHtmlText( ">") ;
         gx_start_js_anchor( "", sUserOnClickCode, sLinkURL, sLinkTarget) ;
         SendWebValue( sCaption) ;
         gx_end_js_anchor( "", sUserOnClickCode, sLinkURL) ;
         WriteHtmlText( "</span>") ;
      }

      private string A144TiuCod ;
      private string A147UsbNom ;
      private DateTime A242CrcDat ;
      private string A244CrcDes ;
      private DateTime A245CrcDat ;
      private string A70UsbCod ;
      /// <summary>
      /// End of the emission range (the "até" edit); AV24DatEmi is its start.
      /// </summary>
      private DateTime AV23DatEmi ;
      private DateTime AV24DatEmi ;
      /// <summary>
      /// Reader filter, kept upper case by STRUP6P0.
      /// </summary>
      private string AV25UsbCod ;
      /// <summary>
      /// "S" or "N", set by 'BAIXAR' itself and through pgsp049.
      /// </summary>
      private string AV26TemErr ;
      private string AV27RolEmp ;
      /// <summary>
      /// Marked penalty numbers, each followed by "*", built by E156P2.
      /// </summary>
      private string AV28RolMul ;
      private string AV29RolSeq ;
      private string AV30RolTom ;
      private string AV31RolTom ;
      /// <summary>
      /// First-row flag of E156P2: "S" until a marked row is met.
      /// </summary>
      private string AV32Primei ;
      private string AV33UsbCod ;
      private string AV34UsuCod ;
      private string AV36RolMul ;
      private string AV39TiuCod ;
      /// <summary>
      /// Settled filter: "N", "S", or any other value for both; set to "A" by E146P2 when empty.
      /// </summary>
      private string AV40IndBai ;
      /// <summary>
      /// Lower bound of the settlement date range that E146P2 derives from AV40IndBai; AV42DatBai
      /// is the upper bound.
      /// </summary>
      private DateTime AV41DatBai ;
      private DateTime AV42DatBai ;
      /// <summary>
      /// Settlement option from the radio; "DEFINIR" until the user picks another.
      /// </summary>
      private string AV43IndOpc ;
      private string AV46SenhaD ;
      private string AV47CrcDes ;
      /// <summary>
      /// Mark of one row, "S" or "N", overwritten by each readrow_482 call.
      /// </summary>
      private string AV52Op ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private GxStringCollection Formheaderjscriptsrc ;
      private string GXCCtl ;
      private string GXSUBMITID ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private short GxWebError ;
      /// <summary>
      /// Used as the default for empty emission dates and as the settlement date given to
      /// garnorex095.
      /// </summary>
      private DateTime Gx_date ;
      private string Gx_msg ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      private bool Rfr0gs ;
      private string StyleString ;
      private string TempTags ;
      private bool addContentType ;
      private string bttBtn_enter1_Internalname ;
      private string bttBtn_enter1_Jsonclick ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_help1_Internalname ;
      private string bttBtn_help1_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string chkavOp_Internalname ;
      private GxDbCommand cmH006P2 ;
      private GxDbCommand cmH006P3 ;
      private GXCombobox cmbCObjCtrl ;
      private GXCombobox cmbCrcTipRece ;
      private string cmbCrcTipRece_Internalname ;
      private string cmbCrcTipRece_Jsonclick ;
      private string cmbavIndbaixadas_Internalname ;
      private string cmbavIndbaixadas_Jsonclick ;
      private IGxDataStore dsDefault ;
      private string edtCrcCodUnid_Internalname ;
      private string edtCrcCodUnid_Jsonclick ;
      private string edtCrcDatBaix_Internalname ;
      private string edtCrcDatBaix_Jsonclick ;
      private string edtCrcDatEmis_Internalname ;
      private string edtCrcDatEmis_Jsonclick ;
      private string edtCrcDatEmis_Link ;
      private string edtCrcDesHist_Internalname ;
      private string edtCrcDesHist_Jsonclick ;
      private string edtCrcNroSeq_Internalname ;
      private string edtCrcNroSeq_Jsonclick ;
      private string edtCrcNroSeq_Link ;
      private string edtCrcValRece_Internalname ;
      private string edtCrcValRece_Jsonclick ;
      private string edtUsbCod_Internalname ;
      private string edtUsbCod_Jsonclick ;
      private string edtUsbNom_Internalname ;
      private string edtUsbNom_Jsonclick ;
      private string edtavDatemisfim_Internalname ;
      private string edtavDatemisfim_Jsonclick ;
      private string edtavDatemisini_Internalname ;
      private string edtavDatemisini_Jsonclick ;
      private string edtavSenhadigitada_Internalname ;
      private string edtavSenhadigitada_Jsonclick ;
      private string edtavTiucod_Internalname ;
      private string edtavTiucod_Jsonclick ;
      private string edtavUsbcod_Internalname ;
      private string edtavUsbcod_Jsonclick ;
      private short gxajaxcallmode ;
      private string gxfirstwebparm ;
      private string imgprompt_Tiucod_Internalname ;
      private string imgprompt_Tiucod_Link ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock1_Name ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock2_Name ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock3_Name ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock4_Name ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock5_Name ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock6_Name ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock7_Name ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock8_Name ;
      private bool n144TiuCod ;
      private bool n147UsbNom ;
      private bool n242CrcDat ;
      private bool n243CrcVal ;
      private bool n244CrcDes ;
      private bool n245CrcDat ;
      private bool n252CrcTip ;
      private bool n253CrcCod ;
      private bool n70UsbCod ;
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// Current grid row, 1-based; readrow_482 builds the row's control names from it.
      /// </summary>
      private short nGXsfl_48_idx ;
      /// <summary>
      /// Count of grid rows, carried between requests in a hidden field.
      /// </summary>
      private short nRC_Subfile1 ;
      private GeneXus.WebControls.GXRadio radRObjCtrl ;
      private string radavIndopcaobaixa_Internalname ;
      private string radavIndopcaobaixa_Jsonclick ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_48_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Backcolorstyle ;
      private int subSubfile1_Backstyle ;
      private string subSubfile1_Class ;
      private string subSubfile1_Internalname ;
      private string subSubfile1_Linesclass ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Titlebackstyle ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tbltbl21_Internalname ;
      private bool wbErr ;
      private bool wbLoad ;
      private short wbStart ;
      private decimal A243CrcVal ;
      private short A252CrcTip ;
      private short A253CrcCod ;
      private int A256CrcNro ;
      /// <summary>
      /// Number from the first URL parameter, written back into the form's action.
      /// </summary>
      private int AV22CrcNro ;
      private short AV35UsuCod ;
      private decimal AV37ValPag ;
      private decimal AV38ValRec ;
      /// <summary>
      /// Rows settled by the last 'BAIXAR'.
      /// </summary>
      private short AV48QtdBai ;
      private decimal AV49CrcVal ;
      private IDataReader H006P2 ;
      private IDataReader H006P3 ;
      private int Subfile1_nCurrentRecord ;
      private short Subfile1_nEOF ;
      /// <summary>
      /// First record of the current grid page, sent out and restored with Subfile1_nEOF through
      /// the hidden fields.
      /// </summary>
      private int Subfile1_nFirstRecordOnPage ;
      private int Subfile1_nRecordCount ;
      private GXCheckbox chkavOp ;
      private GXCombobox cmbavIndbaixadas ;
      private short gxCalCtrlInc ;
      private short nDoneStart ;
      private short nGotPars ;
      private GeneXus.WebControls.GXRadio radavIndopcaobaixa ;
      private string sClassString ;
      private short wbEnd ;
      private short wbTemp ;
      private int idxLst ;
   }
}
