/*
 * Runs the penalties list as a web page within the GXDataArea cycle. webExecute builds the
 * controls once per instance and runs the master page. ExecuteStartEvent does the setup of PA2D2
 * and START2D2, DispatchEvents runs the posted event, and RenderHtmlContent redraws the form
 * through WE2D2 and RF2D2. RF2D2 draws the form head with WB2D0, walks whichever cursor
 * OpenPenalties opened, copies each record into the A fields through ReadPenalty before the Load
 * event, then calls WB2D0 again to close the grid. The row index, the sent count and nCursor are
 * shared fields, so these steps must keep that order.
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
   /// The members of the penalties list (talvinor120) that its pieces call and none of them holds: its entry
   /// and fields, the page cycle under the operators' master page zenretia003 (start, the posted events, the
   /// drawing of the filters, the grid and the batch write-off fields), the grid refresh with its filters
   /// (the Refresh event, then the penalties of the emission period, written off or not, of the unit, the
   /// patron, the patron type, integrated or not and whose patron's name starts with the name given, read by
   /// name when one is given and by emission date otherwise, each row through the Load event), the grid's row
   /// names, writer and checks, and its paging. Events posted: ENTER (Ir para: the penalty typed, E132D2),
   /// 'RECEBER' (the ticked penalties to the receipt page, E142D2), 'BAIXAR EM LOTE' (E152D2), 'ELIMINAR'
   /// (E212D2), 'EXPORTAR' (E172D2), 'INTEGRAR' (E182D2), 'FILTROS' (E192D2, empty in its code) and the
   /// grid's page buttons.
   /// </summary>
   public partial class talvinor120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is requested on its own: it makes its own context, loads the data
      /// stores before taking "Default" from them, and marks itself as the main object.
      /// </summary>
      public talvinor120( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and takes "Default" from it as it stands, without loading the
      /// data stores again; IsMain is false here.
      /// </summary>
      public talvinor120( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears isStatic before running the full web cycle.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The radio, checkbox and combo objects that WB2D0 and sendrow_1122 draw; webExecute creates
      /// them only on the first run of an instance.
      /// </summary>
      protected override void createObjects( )
      {
         radavIndbaixadas = new GXRadio();
         radavScrindintegrados = new GXRadio();
         chkavScrindintegrartodas = new GXCheckbox();
         chkavOp = new GXCheckbox();
         cmbCrcTipRece = new GXCombobox();
         cmbavIndopcaobaixa = new GXCombobox();
         cmbavScrindabono = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// initialized makes createObjects and initialize run once per instance, while INITWEB runs
      /// on every call; cleanup runs whether or not the master page did.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         INITWEB( ) ;
         // On an ajax call no master page is created, so only the event and grid parts of the page
         // run.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name with this page's context and given this page as
            // its data area before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// PA2D2 always runs, but START2D2 only runs on a full request with no web error; the return
      /// is 1 for an ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2D2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2D2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, the master styles (left out when nGXWrapped is 1) and the body and form
      /// that post back to GetSelfLink.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter agrees with HasEnterEvent returning true, so Enter posts the ENTER event.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" action=\""+GetSelfLink( )+"\">") ;
         // The three hidden fields a button fills before posting; EVT2D2 reads them back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>The hidden values the post reads back: the grid's row count and paging, the filters as drawn.</summary>
      public override void RenderHtmlCloseForm( )
      {
         // nRC_GXsfl_112 carries the number of rows RF2D2 sent, up to 8 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_112", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_112), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Rows), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vINDFILTROSEXPANDIDOS", StringUtil.BoolToStr( AV92IndFiltrosExpandidos));
         GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV31IndOrigem));
         GxWebStd.gx_hidden_field( context, "vCRCNROSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CrcNroSeq), 7, 0, ",", "")));
         // Both emission dates go out in the 99/99/9999 mask of the context's locale utility, the
         // same mask the date edits use in WB2D0.
         GxWebStd.gx_hidden_field( context, "GXH_vDATEMISINI", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vDATEMISFIM", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vINDBAIXADAS", StringUtil.RTrim( AV25IndBaixadas));
         GxWebStd.gx_hidden_field( context, "GXH_vSCRCODUNIDADEDEPOSITARIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71ScrCodUnidadeDepositaria), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vNOMUSUARIO", StringUtil.RTrim( AV38NomUsuario));
         GxWebStd.gx_hidden_field( context, "GXH_vUSBCOD", StringUtil.RTrim( AV54UsbCod));
         GxWebStd.gx_hidden_field( context, "GXH_vTIUCOD", StringUtil.RTrim( AV51TiuCod));
         GxWebStd.gx_hidden_field( context, "GXH_vSCRINDINTEGRADOS", StringUtil.RTrim( AV76ScrIndIntegrados));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These calls run before the closing tag, so what they write lands inside the posted
         // form.
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// On an ajax call, or after a web error such as the 403 from CheckSecurityRow2D112, no
      /// content is drawn.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE2D2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2D2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Also serves as the form's action in RenderHtmlOpenForm, so every post returns to this
      /// page.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("talvinor120.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "TalviNor120" ;
      }

      public override string GetPgmdesc( )
      {
         return "Lista de penalidades" ;
      }

      /// <summary>
      /// nDonePA makes this run only once per instance.
      /// </summary>
      protected void PA2D2( )
      {
         if ( nDonePA == 0 )
         {
            // When no GX_SESSION_ID cookie exists, one is set holding the encryption key,
            // encrypted with the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            // GXKey is decrypted from the cookie with the server key; CheckSecurityRow2D112 reads
            // it again the same way to check row hashes.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Initial focus goes to the start date only on a non-ajax request.
               GX_FocusControl = edtavDatemisini_Internalname;
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Resets the drawing flags, so WB2D0 draws the form head again and the grid is not yet
      /// ended, then clears any pending redirect location and user return before STRUP2D0.
      /// </summary>
      protected void START2D2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Lista de penalidades", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2D0( ) ;
      }

      /// <summary>Runs the posted event by its name (the buttons of WB2D0 and the grid's page buttons).</summary>
      protected void EVT2D2( )
      {
         // Events are read only on a POST, and are skipped when a redirect is pending, the user
         // return is 1 or an error was raised.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event name is split as type plus body: "E'RECEBER'." gives type "E" and
                  // "'RECEBER'.", then the trailing "." is checked and removed, leaving
                  // "'RECEBER'".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // wbHandled is set before the name is matched, so a name with no branch
                        // here, such as the "REFRESH" of the Pesquisar button, is still marked
                        // handled and runs nothing in this method.
                        context.wbHandled = 1;
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           GXEnter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RECEBER'") == 0 )
                        {
                           E142D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BAIXAR EM LOTE'") == 0 )
                        {
                           E152D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                        {
                           E212D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
                        {
                           E172D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INTEGRAR'") == 0 )
                        {
                           E182D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FILTROS'") == 0 )
                        {
                           E192D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SUBFILE1_FIRSTPAGE") == 0 )
                        {
                           subsubfile1_firstpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SUBFILE1_PREVPAGE") == 0 )
                        {
                           subsubfile1_previouspage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SUBFILE1_NEXTPAGE") == 0 )
                        {
                           subsubfile1_nextpage( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SUBFILE1_LASTPAGE") == 0 )
                        {
                           subsubfile1_lastpage( ) ;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect was issued, the whole grid is rebuilt, along with the form around it.
      /// </summary>
      protected void WE2D2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
         }
      }

      protected void dynload_actions( )
      {
      }

      public void Refresh( )
      {
         RF2D2( ) ;
      }

      /// <summary>
      /// The grid refresh: the Refresh event (the page size), then each penalty the filters select through the
      /// Load event (which sends the rows of the current page), the form drawn around them.
      /// </summary>
      protected void RF2D2( )
      {
         // wbStart 112 marks that the grid, numbered 112 in its field and control names, is being
         // drawn before the Refresh event runs.
         wbStart = 112;
         /* Execute user event: Refresh */
         E162D2 ();
         // The first row's index is 1, padded to four digits as "0001" for the control names.
         nGXsfl_112_idx = 1;
         sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
         SubsflControlProps_1122( ) ;
         // The sent count must start at zero, because sendrow_1122 keeps index 1 for the first row
         // and only advances it once a row has been sent.
         nGXsfl_112_sent = 0;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WB2D0( ) ;
            SUBFILE1_nCurrentRecord = 0;
            SUBFILE1_nEOF = 0;
            OpenPenalties( ) ;
            // Reads until getStatus returns 101 for the open cursor; the Load event sees each
            // record after ReadPenalty has copied it.
            while ( pr_default.getStatus(nCursor) != 101 )
            {
               ReadPenalty( ) ;
               /* Execute user event: Load */
               E222D2 ();
               pr_default.readNext(nCursor);
            }
            pr_default.close(nCursor);
            // The rows actually sent are saved for RenderHtmlCloseForm's nRC_GXsfl_112.
            nRC_GXsfl_112 = nGXsfl_112_sent;
            // With wbEnd at 112, this second WB2D0 call skips the head (wbLoad is already true)
            // and draws only the grid's close and the controls below it.
            wbEnd = 112;
            WB2D0( ) ;
         }
      }

      /// <summary>Opens the penalties of the filters: by the patron's name when a name is given, else by emission date.</summary>
      protected void OpenPenalties( )
      {
         // The name is right-trimmed and padded with "%" to 35 characters: "ANA" becomes "ANA"
         // followed by 32 "%".
         lV38NomUsuario = StringUtil.PadR( StringUtil.RTrim( AV38NomUsuario), 35, "%");
         // nCursor 0 is the search by name and nCursor 1 the search by date; a blank name selects
         // 1.
         nCursor = (short)(String.IsNullOrEmpty(StringUtil.RTrim( AV38NomUsuario)) ? 1 : 0);
         // Both cursors get the same nine values in this order.
         pr_default.execute(nCursor, new Object[] {AV19DatEmisIni, AV18DatEmisFim, AV25IndBaixadas, AV20DatNula, AV71ScrCodUnidadeDepositaria, AV54UsbCod, AV51TiuCod, AV76ScrIndIntegrados, lV38NomUsuario});
      }

      /// <summary>The penalty the cursor stands on; its balance is what was charged less what was written off, never below zero.</summary>
      protected void ReadPenalty( )
      {
         // Must agree with the nCursor that OpenPenalties chose, because the record sits in
         // H002D2's buffers for cursor 0 and in H002D3's buffers for cursor 1.
         bool byName = ( nCursor == 0 );
         A51TiuCod = byName ? H002D2_A51TiuCod[0] : H002D3_A51TiuCod[0];
         A56UsbNomSemA = byName ? H002D2_A56UsbNomSemA[0] : H002D3_A56UsbNomSemA[0];
         A1183CrcIndInte = byName ? H002D2_A1183CrcIndInte[0] : H002D3_A1183CrcIndInte[0];
         A81CrcTipRece = byName ? H002D2_A81CrcTipRece[0] : H002D3_A81CrcTipRece[0];
         A441CrcCodUnid = byName ? H002D2_A441CrcCodUnid[0] : H002D3_A441CrcCodUnid[0];
         A52UsbCod = byName ? H002D2_A52UsbCod[0] : H002D3_A52UsbCod[0];
         A78CrcDatBaix = byName ? H002D2_A78CrcDatBaix[0] : H002D3_A78CrcDatBaix[0];
         A444CrcDesHist = byName ? H002D2_A444CrcDesHist[0] : H002D3_A444CrcDesHist[0];
         A888UsbNom = byName ? H002D2_A888UsbNom[0] : H002D3_A888UsbNom[0];
         A440CrcCodOper = byName ? H002D2_A440CrcCodOper[0] : H002D3_A440CrcCodOper[0];
         A79CrcDatEmis = byName ? H002D2_A79CrcDatEmis[0] : H002D3_A79CrcDatEmis[0];
         A77CrcNroSeq = byName ? H002D2_A77CrcNroSeq[0] : H002D3_A77CrcNroSeq[0];
         A445CrcValBaix = byName ? H002D2_A445CrcValBaix[0] : H002D3_A445CrcValBaix[0];
         A447CrcValRece = byName ? H002D2_A447CrcValRece[0] : H002D3_A447CrcValRece[0];
         // With 150.00 charged and 40.00 written off the balance is 110.00; with 200.00 written
         // off against 150.00 charged it is 0.
         A448CrcValSald = ( A447CrcValRece >= A445CrcValBaix ) ? A447CrcValRece-A445CrcValBaix : 0;
      }

      /// <summary>
      /// Returns the page size when subSubfile1_Rows is positive, and -1 when it is zero or
      /// negative.
      /// </summary>
      protected int subSubfile1_fnc_Recordsperpage( )
      {
         if ( subSubfile1_Rows > 0 )
         {
            return subSubfile1_Rows ;
         }
         return -1 ;
      }

      /// <summary>The number of penalties the filters select.</summary>
      protected int subSubfile1_fnc_Recordcount( )
      {
         int count = 0;
         OpenPenalties( ) ;
         while ( pr_default.getStatus(nCursor) != 101 )
         {
            count++;
            pr_default.readNext(nCursor);
         }
         pr_default.close(nCursor);
         return count ;
      }

      /// <summary>
      /// The form up to the grid's head on its first call: the header, the emission period with the written-off
      /// choice, the penalty to go to, the other filters (the TABELACAMPOS part), the buttons; with the grid ended
      /// (wbEnd 112) it closes the grid and draws the page buttons and the batch write-off fields.
      /// </summary>
      protected void WB2D0( )
      {
         // On an ajax request output is disabled before any drawing.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad limits the form head to one draw per START2D2, however often WB2D0 is called.
         if ( ! wbLoad )
         {
            wbLoad = true;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, "Lista de penalidades", "", "", "", 0, "", "", "", "MultiAcervo_TituloPainel", "");
            context.WriteHtmlText( "<table id=\""+tblTable4_Internalname+"\">") ;
            DrawLabel( "Emissão") ;
            GxWebStd.gx_single_line_edit( context, edtavDatemisini_Internalname, context.localUtil.Format(AV19DatEmisIni, "99/99/9999"), "", 10, "date", 1, "row", 10, 1, edtavDatemisini_Enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 1, -1, true, "right", "");
            context.WriteHtmlText( " a ") ;
            GxWebStd.gx_single_line_edit( context, edtavDatemisfim_Internalname, context.localUtil.Format(AV18DatEmisFim, "99/99/9999"), "", 10, "date", 1, "row", 10, 1, edtavDatemisfim_Enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 1, -1, true, "right", "");
            context.WriteHtmlText( "</td></tr>") ;
            DrawLabel( "Baixadas") ;
            GxWebStd.gx_radio_ctrl( context, radavIndbaixadas, radavIndbaixadas_Internalname, StringUtil.RTrim( AV25IndBaixadas), "", 1, 1, 0, 0, "", "Attribute", 0, "", "", "", "");
            context.WriteHtmlText( "</td></tr>") ;
            DrawLabel( "Penalidade") ;
            // A penalty number of 0 is drawn as an empty box.
            GxWebStd.gx_single_line_edit( context, edtavScrcodpenalidade_Internalname, ( AV91ScrCodPenalidade == 0 ) ? "" : StringUtil.LTrimStr( (decimal)(AV91ScrCodPenalidade), 7, 0), "", 7, "number", 1, "row", 7, 1, edtavScrcodpenalidade_Enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 1, -1, true, "right", "");
            DrawButton( bttIrpara_Internalname, "Ir para", "EENTER.", 1, 1) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            DrawButton( bttBtnfiltros_Internalname, bttBtnfiltros_Caption, "E'FILTROS'.", 1, 1) ;
            // The visibility of the TABELACAMPOS block comes from divTabelacampos_Visible.
            GxWebStd.gx_div_start( context, divTabelacampos_Internalname, divTabelacampos_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            context.WriteHtmlText( "<table>") ;
            DrawField( "Unidade depositária", edtavScrcodunidadedepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV71ScrCodUnidadeDepositaria), 3, 0), 3, edtavScrcodunidadedepositaria_Enabled) ;
            DrawField( "Linhas por página", edtavScrqtdlinhas_Internalname, StringUtil.LTrimStr( (decimal)(AV65ScrQtdLinhas), 3, 0), 3, edtavScrqtdlinhas_Enabled) ;
            DrawField( "Nome do usuário", edtavNomusuario_Internalname, StringUtil.RTrim( AV38NomUsuario), 35, edtavNomusuario_Enabled) ;
            DrawField( "Usuário", edtavUsbcod_Internalname, StringUtil.RTrim( AV54UsbCod), 14, edtavUsbcod_Enabled) ;
            DrawField( "Tipo de usuário", edtavTiucod_Internalname, StringUtil.RTrim( AV51TiuCod), 3, edtavTiucod_Enabled) ;
            DrawLabel( "Integradas") ;
            GxWebStd.gx_radio_ctrl( context, radavScrindintegrados, radavScrindintegrados_Internalname, StringUtil.RTrim( AV76ScrIndIntegrados), "", 1, 1, 0, 0, "", "Attribute", 0, "", "", "", "");
            context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavScrindintegrartodas_Internalname, StringUtil.RTrim( AV75ScrIndIntegrarTodas), "", "", 1, chkavScrindintegrartodas.Enabled, "S", chkavScrindintegrartodas.Caption, "", "Attribute", "", "", "");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            DrawButton( bttButton1_Internalname, "Pesquisar", "EREFRESH.", 1, 1) ;
            DrawButton( bttButton9_Internalname, "Receber", "E'RECEBER'.", 1, 1) ;
            DrawButton( bttButton10_Internalname, "Exportar", "E'EXPORTAR'.", 1, 1) ;
            DrawButton( bttButton11_Internalname, "Eliminar penalidades", "E'ELIMINAR'.", 1, 1) ;
            DrawButton( bttBtnintegrar_Internalname, "Integrar", "E'INTEGRAR'.", 1, 1) ;
            context.WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\" class=\""+subSubfile1_Class+"\"><tr>") ;
            // These 15 titles line up with the 15 cells sendrow_1122 writes per row, in the same
            // order: the tick box, the image, the 11 edit cells, the charge type combo and the
            // VerBaixas cell.
            foreach ( string title in new string[] {"", "", "Número", "Emissão", "Operador", "Saldo", "Nome", "Histórico", "Valor", "Baixa", "Usuário", "Unidade", "Integrada", "Tipo", ""} )
            {
               context.WriteHtmlText( "<th>"+GxWebStd.Html( title)+"</th>") ;
            }
            context.WriteHtmlText( "</tr>") ;
         }
         // RF2D2 sets wbEnd to 112 after its loop; clearing it here draws the grid's close and the
         // batch fields only once.
         if ( wbEnd == 112 )
         {
            wbEnd = 0;
            context.WriteHtmlText( "</table>") ;
            // Each page button posts an event name that EVT2D2 sends to its paging method.
            DrawButton( "SUBFILE1_FIRSTPAGE", "|<", "ESUBFILE1_FIRSTPAGE.", 1, 1) ;
            DrawButton( "SUBFILE1_PREVPAGE", "<", "ESUBFILE1_PREVPAGE.", 1, 1) ;
            DrawButton( "SUBFILE1_NEXTPAGE", ">", "ESUBFILE1_NEXTPAGE.", 1, 1) ;
            DrawButton( "SUBFILE1_LASTPAGE", ">|", "ESUBFILE1_LASTPAGE.", 1, 1) ;
            context.WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\">") ;
            DrawLabel( "Baixa em lote") ;
            context.WriteHtmlText( "</td></tr>") ;
            DrawCombo( "Opção", cmbavIndopcaobaixa, cmbavIndopcaobaixa_Internalname, StringUtil.RTrim( AV30IndOpcaoBaixa)) ;
            DrawCombo( "Abono", cmbavScrindabono, cmbavScrindabono_Internalname, StringUtil.BoolToStr( AV96ScrIndAbono)) ;
            DrawField( "Unidade depositária", edtavCrbcoduniddepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV5CrbCodUnidDepositaria), 3, 0), 3, edtavCrbcoduniddepositaria_Enabled) ;
            DrawField( "Histórico", edtavScrdschistorico_Internalname, StringUtil.RTrim( AV95ScrDscHistorico), 60, edtavScrdschistorico_Enabled) ;
            DrawLabel( "Senha") ;
            // The password box is always written with an empty value, so a typed password is never
            // sent back to the browser.
            context.WriteHtmlText( "<input type=\"password\" name=\""+edtavSenhadigitada_Internalname+"\" id=\""+edtavSenhadigitada_Internalname+"\" value=\"\" class=\"Attribute\"/></td></tr></table>") ;
            DrawButton( bttBaixaremlote_Internalname, "Baixar em lote", "E'BAIXAR EM LOTE'.", 1, 1) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>Names the controls of row sGXsfl_112_idx, e.g. row 0003 gives CRCNROSEQ_0003.</summary>
      protected void SubsflControlProps_1122( )
      {
         // Every name is rebuilt from sGXsfl_112_idx before each row, because sendrow_1122 and its
         // Cell calls read these fields.
         chkavOp_Internalname = "vOP_"+sGXsfl_112_idx;
         edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_112_idx;
         edtCrcNroSeq_Internalname = "CRCNROSEQ_"+sGXsfl_112_idx;
         edtCrcDatEmis_Internalname = "CRCDATEMIS_"+sGXsfl_112_idx;
         edtCrcCodOper_Internalname = "CRCCODOPER_"+sGXsfl_112_idx;
         edtCrcValSald_Internalname = "CRCVALSALD_"+sGXsfl_112_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_112_idx;
         edtCrcDesHist_Internalname = "CRCDESHIST_"+sGXsfl_112_idx;
         edtCrcValRece_Internalname = "CRCVALRECE_"+sGXsfl_112_idx;
         edtCrcDatBaix_Internalname = "CRCDATBAIX_"+sGXsfl_112_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_112_idx;
         edtCrcCodUnid_Internalname = "CRCCODUNID_"+sGXsfl_112_idx;
         edtavGrdindintegrado_Internalname = "vGRDINDINTEGRADO_"+sGXsfl_112_idx;
         cmbCrcTipRece_Internalname = "CRCTIPRECE_"+sGXsfl_112_idx;
         edtavVerbaixas_Internalname = "vVERBAIXAS_"+sGXsfl_112_idx;
      }

      /// <summary>
      /// A row of the grid: the penalty the Load has just set. The row takes the next index when one was already
      /// sent (the Load writes the row's hash after this, under the same index); each shown value also goes in a
      /// hidden field, so the events read the rows back from the post.
      /// </summary>
      protected void sendrow_1122( )
      {
         // The first row keeps the index 1 set by RF2D2; each later row advances it, so the third
         // row gets 3 and "0003".
         if ( nGXsfl_112_sent > 0 )
         {
            nGXsfl_112_idx = (int)(nGXsfl_112_idx+1);
            sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
         }
         SubsflControlProps_1122( ) ;
         Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
         // Row 1 gets the class plus "Odd" and row 2 the class plus "Even", alternating from
         // there.
         subSubfile1_Linesclass = subSubfile1_Class+( ( ( nGXsfl_112_idx % 2 ) == 0 ) ? "Even" : "Odd");
         context.WriteHtmlText( "<tr class=\""+subSubfile1_Linesclass+"\"><td>") ;
         Subfile1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavOp_Internalname, StringUtil.RTrim( AV101Op), "", "", 1, 1, "S"});
         context.WriteHtmlText( "</td><td>") ;
         // The edit image is wrapped in a link only when edtavImgeditar_Link holds a value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( edtavImgeditar_Link)) )
         {
            Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgeditar_Internalname, AV106Imgeditar_GXI});
         }
         else
         {
            context.WriteHtmlText( "<a href=\""+GxWebStd.Html( edtavImgeditar_Link)+"\">") ;
            Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgeditar_Internalname, AV106Imgeditar_GXI});
            context.WriteHtmlText( "</a>") ;
         }
         Cell( edtCrcNroSeq_Internalname, StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
         Cell( edtCrcDatEmis_Internalname, context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
         Cell( edtCrcCodOper_Internalname, StringUtil.RTrim( A440CrcCodOper));
         // The balance uses mask ZZZZZZ9.99 and is then left-trimmed, so 110 is shown as "110.00".
         Cell( edtCrcValSald_Internalname, StringUtil.LTrim( context.localUtil.Format( A448CrcValSald, "ZZZZZZ9.99")));
         Cell( edtUsbNom_Internalname, StringUtil.RTrim( A888UsbNom));
         Cell( edtCrcDesHist_Internalname, StringUtil.RTrim( A444CrcDesHist));
         Cell( edtCrcValRece_Internalname, StringUtil.LTrim( context.localUtil.Format( A447CrcValRece, "ZZZZZZ9.99")));
         Cell( edtCrcDatBaix_Internalname, context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
         Cell( edtUsbCod_Internalname, StringUtil.RTrim( A52UsbCod));
         Cell( edtCrcCodUnid_Internalname, StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0));
         Cell( edtavGrdindintegrado_Internalname, StringUtil.RTrim( AV93GrdIndIntegrado));
         context.WriteHtmlText( "</td><td>") ;
         cmbCrcTipRece.Name = cmbCrcTipRece_Internalname;
         // The charge type goes to the combo as a single-digit string.
         Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbCrcTipRece, cmbCrcTipRece_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0))});
         Cell( edtavVerbaixas_Internalname, StringUtil.RTrim( AV63VerBaixas));
         context.WriteHtmlText( "</td></tr>") ;
         // The row joins the grid container and is counted; RF2D2 then copies that count into
         // nRC_GXsfl_112.
         Subfile1Container.AddRow(Subfile1Row);
         nGXsfl_112_sent = (int)(nGXsfl_112_sent+1);
      }

      /// <summary>A read-only cell of the row (the grid posts its value back under the control's name).</summary>
      void Cell( string ctrl ,
                 string value )
      {
         // Each cell begins by closing the cell before it, so a Cell call needs an open cell ahead
         // of it.
         context.WriteHtmlText( "</td><td>") ;
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
      }

      /// <summary>
      /// A posted row whose balance, write-off date, patron or charge type differ from the hash sendsecurityrow_1122
      /// wrote for it gets a 403 and stops the event.
      /// </summary>
      protected void CheckSecurityRow2D112( string sGXChecksfl_idx )
      {
         // The key comes from the same cookie PA2D2 set, so the check uses this session's key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt holds the row index and program name, so row 0003 is salted with
         // "hsh_112_0003TalviNor120" and its hash cannot pass for another row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_112_"+sGXChecksfl_idx+"TalviNor120");
         // The four values must be formatted exactly as they were when the hash was written; any
         // other format makes every row fail.
         forbiddenHiddens.Add("CrcValSald", context.localUtil.Format( A448CrcValSald, "ZZZZZZ9.99"));
         forbiddenHiddens.Add("CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
         forbiddenHiddens.Add("UsbCod", StringUtil.RTrim( context.localUtil.Format( A52UsbCod, "@!")));
         forbiddenHiddens.Add("CrcTipRece", context.localUtil.Format( (decimal)(A81CrcTipRece), "9"));
         // The posted hash is read from the field named by the same row index, such as
         // "hsh_112_0003".
         hsh = cgiGet( "hsh"+"_112_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("talvinor120:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError 1 stops ExecuteStartEvent from running START2D2 and RenderHtmlContent
            // from drawing the form.
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXRadio radavIndbaixadas ;
      private GXRadio radavScrindintegrados ;
      private GXCheckbox chkavScrindintegrartodas ;
      private GXCheckbox chkavOp ;
      private GXCombobox cmbCrcTipRece ;
      private GXCombobox cmbavIndopcaobaixa ;
      private GXCombobox cmbavScrindabono ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      /// <summary>
      /// Set to 1 once PA2D2 has run.
      /// </summary>
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// 112 tells WB2D0 to close the grid; WB2D0 resets it to 0 after doing so.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Nonzero after a failed row check; it holds back the start event and the content drawing.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 0 when the penalties are read by name and 1 when read by date; OpenPenalties sets it, and
      /// ReadPenalty and the read loops follow it.
      /// </summary>
      private short nCursor ;
      private short SUBFILE1_nEOF ;
      private short AV42QtdBaixas ;
      private short AV59UsuCodUnidDepositaria ;
      private short AV5CrbCodUnidDepositaria ;
      private short AV37MbaCod ;
      private short AV65ScrQtdLinhas ;
      private short AV71ScrCodUnidadeDepositaria ;
      private short AV73QtdLinhasMarcadas ;
      /// <summary>
      /// The row index that the control names are built from; it starts at row 1.
      /// </summary>
      private int nGXsfl_112_idx=1 ;
      private int nGXsfl_112_fel_idx=1 ;
      /// <summary>The number of grid rows sent in this request.</summary>
      private int nGXsfl_112_sent ;
      /// <summary>
      /// The number of rows sent, written to the form for the post.
      /// </summary>
      private int nRC_GXsfl_112 ;
      private int subSubfile1_Islastpage ;
      private int AV13CrcNroSeq ;
      private int AV91ScrCodPenalidade ;
      private long SUBFILE1_nCurrentRecord ;
      private long SUBFILE1_nFirstRecordOnPage ;
      private long SUBFILE1_nRecordCount ;
      private decimal A445CrcValBaix ;
      private decimal A447CrcValRece ;
      /// <summary>
      /// Derived by ReadPenalty as the amount charged less the amount written off, floored at zero.
      /// </summary>
      private decimal A448CrcValSald ;
      private decimal AV10CrbValBaixa ;
      private decimal AV11CrbValDeducao ;
      private decimal AV9CrbValAcrescimo ;
      private decimal AV60ValDeducao ;
      private decimal AV61ValPago ;
      private decimal AV62ValReceb ;
      /// <summary>
      /// True once WB2D0 has drawn the form head in the current cycle.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      /// <summary>
      /// Set by WE2D2 just before it refreshes the grid.
      /// </summary>
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool AV92IndFiltrosExpandidos ;
      private string GX_FocusControl ;
      private string sDynURL ;
      private string scmdbuf ;
      /// <summary>
      /// The name filter padded with "%" to 35 characters by OpenPenalties.
      /// </summary>
      private string lV38NomUsuario ;
      private string bttButton1_Internalname ;
      private string bttButton9_Internalname ;
      private string bttButton10_Internalname ;
      private string bttButton11_Internalname ;
      private string edtavTiucod_Internalname ;
      private string imgprompt_Usbcod_Internalname ;
      private string imgprompt_Tiucod_Internalname ;
      private string subSubfile1_Internalname ;
   }
}
