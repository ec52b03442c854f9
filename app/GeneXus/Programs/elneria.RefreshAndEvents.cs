/*
 * Builds the three grids and handles the user events of a web page centred on one document,
 * identified by AV44DocNro. STRUP8G0 runs first: it disables the display-only fields and runs the
 * Start event E198G2. That event loads settings, the current reader, the vote and comment
 * summaries, and builds the key AV223VncCodOrigem. On a POST, STRUP8G0 then reads the saved
 * variables back from the form. RF8G2 fills Grid2 from cursor H008G2 filtered by that key, while
 * RF8G3 and RF8G15 leave the rows of Grid1 and Grid4 to E238G3 and E228G15. The other E* methods
 * answer buttons by calling procedures and then reloading this page or opening a popup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class elneria : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds Grid2, whose controls carry the suffix 30. On an Ajax call the existing rows are
      /// cleared first, so the refresh replaces them rather than adding to them.
      /// </summary>
      protected void RF8G2( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid2Container.ClearRows();
         }
         wbStart = 30;
         E218G2 ();
         nGXsfl_30_idx = 1;
         // Row suffix as four digits padded with zeros: for index 1, LTrimStr gives "1" and PadL
         // turns it into "0001".
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_30_idx), 4, 0), 4, "0");
         SubsflControlProps_302( ) ;
         bGXsfl_30_Refreshing = true;
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Container.AddObjectProperty("Class", "Grid");
         // NToC formats 1 with up to 4 digits and no decimals, and LTrim removes the padding,
         // leaving "1". The other numeric properties are formatted the same way.
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Borderwidth), 4, 0, ".", "")));
         // Page size comes from subGrid2_fnc_Recordsperpage, which returns -1 here.
         Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
         // The flag is true only while fix_multi_value_controls runs and is cleared right after
         // it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are read only when the response will not redirect and nUserReturn is not 1.
         // Otherwise the cursor is never opened and WB8G0 is not called for this grid.
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_302( ) ;
            /* Using cursor H008G2 */
            pr_default.execute(0, new Object[] {AV223VncCodOrigem});
            // Status 101 ends the loop. Each pass copies the current row into the A* attributes,
            // sends it through E188G2 and then fetches the next row. An empty result sends no
            // rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1042VncIndRese = H008G2_A1042VncIndRese[0];
               A1043VncNomArqu = H008G2_A1043VncNomArqu[0];
               // The file name and file type of the edtVncValCont control follow the current row,
               // so they must be set before E188G2 sends that row.
               edtVncValCont_Filename = A1043VncNomArqu;
               A1041VncCodExte = H008G2_A1041VncCodExte[0];
               edtVncValCont_Filetype = A1041VncCodExte;
               A194VncNro = H008G2_A194VncNro[0];
               A195VncCodOrig = H008G2_A195VncCodOrig[0];
               A1044VncValCont = H008G2_A1044VncValCont[0];
               E188G2 ();
               pr_default.readNext(0);
            }
            // Cursor 0 is closed whether or not any row was read.
            pr_default.close(0);
            wbEnd = 30;
            WB8G0( ) ;
         }
         bGXsfl_30_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes8G2( )
      {
      }

      /// <summary>
      /// The row index argument is not used. The method only re-derives GXKey by decrypting the
      /// GX_SESSION_ID cookie with the server key, as do CheckSecurityRow8G35 and
      /// CheckSecurityRow8G57.
      /// </summary>
      protected void CheckSecurityRow8G30( String sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Rebuilds Grid1, whose controls carry the suffix 35. It sets the same container properties
      /// as RF8G2 but opens no cursor here; its rows are produced by E238G3.
      /// </summary>
      protected void RF8G3( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 35;
         nGXsfl_35_idx = 1;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         SubsflControlProps_353( ) ;
         bGXsfl_35_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Borderwidth), 4, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // This check reads Grid2's paging state even though Grid1 is being refreshed.
         if ( subGrid2_Islastpage != 0 )
         {
            // Both paging functions return -1, so the result is (-1) - (-1) = 0. That 0 is stored
            // in the hidden field and on Grid2's container.
            GRID2_nFirstRecordOnPage = (long)(subGrid2_fnc_Recordcount( ) - subGrid2_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid2Container.AddObjectProperty("GRID2_nFirstRecordOnPage", GRID2_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_353( ) ;
            E238G3 ();
            wbEnd = 35;
            WB8G0( ) ;
         }
         bGXsfl_35_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes8G3( )
      {
      }

      protected void CheckSecurityRow8G35( String sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Rebuilds Grid4, whose controls carry the suffix 57. It follows the same steps as RF8G3
      /// with a cell spacing of 3, and its rows come from E228G15.
      /// </summary>
      protected void RF8G15( )
      {
         if ( isAjaxCallMode( ) )
         {
            Grid4Container.ClearRows();
         }
         wbStart = 57;
         nGXsfl_57_idx = 1;
         sGXsfl_57_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_57_idx), 4, 0), 4, "0");
         SubsflControlProps_5715( ) ;
         bGXsfl_57_Refreshing = true;
         Grid4Container.AddObjectProperty("GridName", "Grid4");
         Grid4Container.AddObjectProperty("CmpContext", "");
         Grid4Container.AddObjectProperty("InMasterPage", "false");
         Grid4Container.AddObjectProperty("Class", "Grid");
         Grid4Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid4Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
         Grid4Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Backcolorstyle), 1, 0, ".", "")));
         Grid4Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid4_Borderwidth), 4, 0, ".", "")));
         Grid4Container.PageSize = subGrid4_fnc_Recordsperpage( );
         // As in RF8G3, the last-page check and the first-record value refer to Grid2, not to
         // Grid4.
         if ( subGrid2_Islastpage != 0 )
         {
            GRID2_nFirstRecordOnPage = (long)(subGrid2_fnc_Recordcount( ) - subGrid2_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid2Container.AddObjectProperty("GRID2_nFirstRecordOnPage", GRID2_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_5715( ) ;
            E228G15 ();
            wbEnd = 57;
            WB8G0( ) ;
         }
         bGXsfl_57_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes8G15( )
      {
      }

      protected void CheckSecurityRow8G57( String sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// All twelve paging functions for Grid1, Grid2 and Grid4 return -1. That value reaches
      /// PageSize and the first-record arithmetic in the RF8G* methods.
      /// </summary>
      protected int subGrid2_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid2_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGrid4_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid4_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid4_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid4_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Clears the error code and disables the display-only fields. Only the folksonomy, vote and
      /// comment-count fields are pushed to the client with AssignProp; the other fields are only
      /// set on the server.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavLinha_Enabled = 0;
         edtavDsctextofolksonomia_Enabled = 0;
         // LTrimStr(0, 5, 0) yields "0", the value sent for the Enabled property.
         AssignProp("", false, edtavDsctextofolksonomia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDsctextofolksonomia_Enabled), 5, 0), true);
         edtavRotulocampo_Enabled = 0;
         edtavDscavaliacoes_Enabled = 0;
         AssignProp("", false, edtavDscavaliacoes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscavaliacoes_Enabled), 5, 0), true);
         edtavCmtdthregistro_Enabled = 0;
         edtavCmtnomleitor_Enabled = 0;
         edtavCmtdsccomentario_Enabled = 0;
         edtavDscqtdcomentarios_Enabled = 0;
         AssignProp("", false, edtavDscqtdcomentarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscqtdcomentarios_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Runs the fixed start sequence: it disables the fields, runs the Start event, then either
      /// restores posted values on a POST or calls dynload_actions on any other request method.
      /// </summary>
      protected void STRUP8G0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and is set to 1 as soon as it finishes.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E198G2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_30 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_30"), ",", "."));
            // The posted grid counters are parsed with CToN and truncated to int. AV205UndCodSele
            // below is cast to short instead.
            nRC_GXsfl_35 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."));
            nRC_GXsfl_57 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_57"), ",", "."));
            AV191TidIndModoPublicacao = cgiGet( "vTIDINDMODOPUBLICACAO");
            AV205UndCodSele = (short)(context.localUtil.CToN( cgiGet( "vUNDCODSELE"), ",", "."));
            AV44DocNro = (int)(context.localUtil.CToN( cgiGet( "vDOCNRO"), ",", "."));
            AV136ParTipForm = cgiGet( "vPARTIPFORM");
            // The edited text is read from the control's internal name and echoed back with
            // AssignAttri, so server and client hold the same value.
            AV56DscTextoFolksonomia = cgiGet( edtavDsctextofolksonomia_Internalname);
            AssignAttri("", false, "AV56DscTextoFolksonomia", AV56DscTextoFolksonomia);
            AV49DscAvaliacoes = cgiGet( edtavDscavaliacoes_Internalname);
            AssignAttri("", false, "AV49DscAvaliacoes", AV49DscAvaliacoes);
            AV52DscNovoComentario = cgiGet( edtavDscnovocomentario_Internalname);
            AssignAttri("", false, "AV52DscNovoComentario", AV52DscNovoComentario);
            AV54DscQtdComentarios = cgiGet( edtavDscqtdcomentarios_Internalname);
            AssignAttri("", false, "AV54DscQtdComentarios", AV54DscQtdComentarios);
            // GXKey is re-derived from the session cookie on every POST.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Sends one row of Grid2. AV120NomArquivo joins the trimmed name and extension with a dot,
      /// so "manual " and "pdf " give "manual.pdf".
      /// </summary>
      private void E188G2( )
      {
         AV120NomArquivo = StringUtil.Trim( A1043VncNomArqu) + "." + StringUtil.Trim( A1041VncCodExte);
         // wbStart is put back to 30 unless it holds -1, which is left unchanged.
         if ( ! ( wbStart == -1 ) )
         {
            wbStart = 30;
         }
         sendrow_302( ) ;
         sendsecurityrow_302( ) ;
      }

      /// <summary>
      /// Passes "POSITIVA" to pgsp202 for the current document, then rereads the summary with
      /// pgsp201 so AV49DscAvaliacoes reflects the new vote. AV44DocNro is passed by reference, so
      /// it is sent to the client again after each call.
      /// </summary>
      protected void E118G2( )
      {
         new pgsp202(context ).execute( ref  AV44DocNro, "POSITIVA") ;
         AssignAttri("", false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
         new pgsp201(context ).execute( ref  AV44DocNro, out  AV49DscAvaliacoes) ;
         AssignAttri("", false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
         AssignAttri("", false, "AV49DscAvaliacoes", AV49DscAvaliacoes);
      }

      /// <summary>
      /// Does the same as E118G2 but passes "NEGATIVA" to pgsp202.
      /// </summary>
      protected void E128G2( )
      {
         new pgsp202(context ).execute( ref  AV44DocNro, "NEGATIVA") ;
         AssignAttri("", false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
         new pgsp201(context ).execute( ref  AV44DocNro, out  AV49DscAvaliacoes) ;
         AssignAttri("", false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
         AssignAttri("", false, "AV49DscAvaliacoes", AV49DscAvaliacoes);
      }

      /// <summary>
      /// A comment that is blank after RTrim is not saved and only shows a message. Otherwise
      /// pgsp204 stores it with the document and reader codes, and the page reloads itself.
      /// </summary>
      protected void E138G2( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52DscNovoComentario)) )
         {
            new pgsp204(context ).execute(  AV44DocNro,  AV206UsbCod,  AV52DscNovoComentario) ;
            // The six reload parameters are, in order, DocNro, ParTipForm, IndOrigem,
            // TidIndModoPublicacao, UndCodSele and IndModeloApresentacao. E158G2 and E168G2 use
            // the same order.
            CallWebObject(formatLink("elneria.aspx") + "?" + UrlEncode(""+AV44DocNro) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode(""+AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao)));
            // The form is disabled after CallWebObject so it cannot be submitted again while the
            // new page loads.
            context.wjLocDisableFrm = 1;
         }
         else
         {
            GX_msglist.addItem("Digite seu comentário");
         }
      }

      /// <summary>
      /// Runs the Start event and stops at once if a subroutine asked to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E198G2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event that loads everything the page shows before any grid is refreshed. It must run
      /// before RF8G2, because RF8G2 filters by AV223VncCodOrigem, which is set at the end of this
      /// method.
      /// </summary>
      protected void E198G2( )
      {
         new retornaquantidadeautoriaprincipal(context ).execute( out  AV147QtdAutPerm) ;
         AssignAttri("", false, "AV147QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV147QtdAutPerm), 3, 0));
         // GXt_char1 carries the key "LINGUAGEMW" into pgsp019 by reference. The result lands in
         // AV17CfgValCont and is copied to AV15CfgLinguagemWeb.
         GXt_char1 = "LINGUAGEMW";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV17CfgValCont) ;
         AssignAttri("", false, "AV17CfgValCont", AV17CfgValCont);
         AV15CfgLinguagemWeb = AV17CfgValCont;
         AssignAttri("", false, "AV15CfgLinguagemWeb", AV15CfgLinguagemWeb);
         new retornaleitorcorrente(context ).execute( ref  AV206UsbCod, ref  AV207UsbNom) ;
         AssignAttri("", false, "AV206UsbCod", AV206UsbCod);
         AssignAttri("", false, "AV207UsbNom", AV207UsbNom);
         // GXt_char1 receives two outputs that are both discarded, so only the other nine values
         // are kept.
         new pgsp186(context ).execute( out  AV196TipMailBiblioteca, out  AV89IndPedeSenhaLeitor, out  AV91IndRenovacaoLiberada, out  AV73IndDsiLiberado, out  GXt_char1, out  AV95IndVerConexao, out  AV90IndPodeMudarEmail, out  GXt_char1, out  AV70IndBibliogLiberada, out  AV154QtdMesesAquisicoes, out  AV75IndFolksonomiaLiberada) ;
         // The folksonomy field appears only when the setting is "S"; for any other value it is
         // hidden.
         if ( StringUtil.StrCmp(AV75IndFolksonomiaLiberada, "S") == 0 )
         {
            AV12CedNroItem = 0;
            AV10CedNroArtigo = 0;
            GXt_char1 = AV56DscTextoFolksonomia;
            new pgsp198(context ).execute( out  GXt_char1) ;
            AV56DscTextoFolksonomia = GXt_char1;
            AssignAttri("", false, "AV56DscTextoFolksonomia", AV56DscTextoFolksonomia);
            // With no reader code, the text gets a login notice appended. Otherwise the field
            // links to quariren079.aspx with DocNro, 0 and 0, opening in a new window.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206UsbCod)) )
            {
               AV56DscTextoFolksonomia = StringUtil.Trim( AV56DscTextoFolksonomia) + " (É necessário efetuar login)";
               AssignAttri("", false, "AV56DscTextoFolksonomia", AV56DscTextoFolksonomia);
            }
            else
            {
               edtavDsctextofolksonomia_Linktarget = "_Blank";
               AssignProp("", false, edtavDsctextofolksonomia_Internalname, "Linktarget", edtavDsctextofolksonomia_Linktarget, true);
               edtavDsctextofolksonomia_Link = formatLink("quariren079.aspx") + "?" + UrlEncode(""+AV44DocNro) + "," + UrlEncode(""+AV12CedNroItem) + "," + UrlEncode(""+AV10CedNroArtigo);
               AssignProp("", false, edtavDsctextofolksonomia_Internalname, "Link", edtavDsctextofolksonomia_Link, true);
            }
         }
         else
         {
            edtavDsctextofolksonomia_Visible = 0;
            AssignProp("", false, edtavDsctextofolksonomia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDsctextofolksonomia_Visible), 5, 0), true);
         }
         // Without a reader code the three image buttons for voting and commenting are disabled.
         // The vote and comment events themselves do not check this again.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206UsbCod)) )
         {
            imgGostei_Enabled = 0;
            AssignProp("", false, imgGostei_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgGostei_Enabled), 5, 0), true);
            imgNaogostei_Enabled = 0;
            AssignProp("", false, imgNaogostei_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgNaogostei_Enabled), 5, 0), true);
            imgComentar_Enabled = 0;
            AssignProp("", false, imgComentar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgComentar_Enabled), 5, 0), true);
         }
         new pgsp201(context ).execute( ref  AV44DocNro, out  AV49DscAvaliacoes) ;
         AssignAttri("", false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
         AssignAttri("", false, "AV49DscAvaliacoes", AV49DscAvaliacoes);
         new pgsp203(context ).execute( ref  AV44DocNro, out  AV156QtdTotalComentarios, out  AV226Vt1NroSeqComentarios, out  AV148QtdComentariosExibir) ;
         AssignAttri("", false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
         AssignAttri("", false, "AV148QtdComentariosExibir", StringUtil.LTrimStr( (decimal)(AV148QtdComentariosExibir), 3, 0));
         // For 12 comments, Str(12, 6, 0) gives "    12", which is trimmed, so the text becomes
         // "Ver 12 comentários".
         AV54DscQtdComentarios = "Ver " + StringUtil.Trim( StringUtil.Str( (decimal)(AV156QtdTotalComentarios), 6, 0)) + " comentários";
         AssignAttri("", false, "AV54DscQtdComentarios", AV54DscQtdComentarios);
         edtavDscqtdcomentarios_Linktarget = "_Blank";
         AssignProp("", false, edtavDscqtdcomentarios_Internalname, "Linktarget", edtavDscqtdcomentarios_Linktarget, true);
         edtavDscqtdcomentarios_Link = formatLink("quariren085.aspx") + "?" + UrlEncode(""+AV44DocNro);
         AssignProp("", false, edtavDscqtdcomentarios_Internalname, "Link", edtavDscqtdcomentarios_Link, true);
         new pgsp195(context ).execute( AV206UsbCod, out  AV107LinkAnexo) ;
         AssignAttri("", false, "AV107LinkAnexo", AV107LinkAnexo);
         new pmip092(context ).execute( "S", out  AV157QtdUndCod) ;
         AssignAttri("", false, "AV157QtdUndCod", StringUtil.LTrimStr( (decimal)(AV157QtdUndCod), 3, 0));
         /* Using cursor H008G3 */
         pr_default.execute(1);
         // Reads at most the first row and then breaks out. It takes one character starting at
         // position 6 of ParCampo1L.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A3ParCod = H008G3_A3ParCod[0];
            A715ParCampo1L = H008G3_A715ParCampo1L[0];
            AV74IndEstatAtivada = StringUtil.Substring( A715ParCampo1L, 6, 1);
            AssignAttri("", false, "AV74IndEstatAtivada", AV74IndEstatAtivada);
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
         // Any value other than "S", including the empty value left when cursor 1 returns no row,
         // becomes "N".
         if ( StringUtil.StrCmp(AV74IndEstatAtivada, "S") != 0 )
         {
            AV74IndEstatAtivada = "N";
            AssignAttri("", false, "AV74IndEstatAtivada", AV74IndEstatAtivada);
         }
         // The acquisition date range is widened to run from DateTime.MinValue to 4999-12-31, and
         // the type, location and owner filters are cleared.
         AV32DatAquisIni = DateTime.MinValue;
         AssignAttri("", false, "AV32DatAquisIni", context.localUtil.Format(AV32DatAquisIni, "99/99/99"));
         AV31DatAquisFim = context.localUtil.YMDToD( 4999, 12, 31);
         AssignAttri("", false, "AV31DatAquisFim", context.localUtil.Format(AV31DatAquisFim, "99/99/99"));
         AV197TpaCod = "";
         AssignAttri("", false, "AV197TpaCod", AV197TpaCod);
         AV108LocCod = 0;
         AssignAttri("", false, "AV108LocCod", StringUtil.LTrimStr( (decimal)(AV108LocCod), 3, 0));
         AV47DoeCodProp = "";
         AssignAttri("", false, "AV47DoeCodProp", AV47DoeCodProp);
         // Key used to filter cursor H008G2. For document 123, Str gives "   123", which is
         // trimmed and prefixed, producing "D123".
         AV223VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV44DocNro), 6, 0));
         AssignAttri("", false, "AV223VncCodOrigem", AV223VncCodOrigem);
      }

      /// <summary>
      /// Sets the presentation mode to "M" and reloads this page with the same parameters. E168G2
      /// does the same with "R".
      /// </summary>
      protected void E158G2( )
      {
         AV79IndModeloApresentacao = "M";
         AssignAttri("", false, "AV79IndModeloApresentacao", AV79IndModeloApresentacao);
         CallWebObject(formatLink("elneria.aspx") + "?" + UrlEncode(""+AV44DocNro) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode(""+AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao)));
         context.wjLocDisableFrm = 1;
      }

      protected void E168G2( )
      {
         AV79IndModeloApresentacao = "R";
         AssignAttri("", false, "AV79IndModeloApresentacao", AV79IndModeloApresentacao);
         CallWebObject(formatLink("elneria.aspx") + "?" + UrlEncode(""+AV44DocNro) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode(""+AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao)));
         context.wjLocDisableFrm = 1;
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E208G2 ();
         if (returnInSub) return;
      }

      protected void E208G2( )
      {
         /* Enter Routine */
      }

      /// <summary>
      /// Reads the current reader again before deciding which page to open. Without a reader, it
      /// opens quariren005.aspx with "USUARIO", "RESERVAR", DocNro and zero volume and article.
      /// With a reader, it opens quariren004.aspx and names three variables for the popup's return
      /// values.
      /// </summary>
      protected void E148G2( )
      {
         AV135NroVolume = 0;
         AV127NroArtigo = 0;
         new retornaleitorcorrente(context ).execute( ref  AV206UsbCod, ref  AV207UsbNom) ;
         AssignAttri("", false, "AV206UsbCod", AV206UsbCod);
         AssignAttri("", false, "AV207UsbNom", AV207UsbNom);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206UsbCod)) )
         {
            context.PopUp(formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("RESERVAR")) + "," + UrlEncode(""+AV44DocNro) + "," + UrlEncode(""+AV135NroVolume) + "," + UrlEncode(""+AV127NroArtigo), new Object[] {});
         }
         else
         {
            // AV129NroItem is passed as it stands; it is not assigned in this method.
            context.PopUp(formatLink("quariren004.aspx") + "?" + UrlEncode(""+AV44DocNro) + "," + UrlEncode(""+AV129NroItem) + "," + UrlEncode(""+AV127NroArtigo), new object[] {"AV44DocNro","AV129NroItem","AV127NroArtigo"});
         }
      }

      /// <summary>
      /// Opens quariren016.aspx with nine parameters, passing "elneria" as the caller and zero
      /// volume and article. All nine variable names are listed so the popup can return values into
      /// them.
      /// </summary>
      protected void E178G2( )
      {
         AV139PrgChamador = "elneria";
         AV135NroVolume = 0;
         AV127NroArtigo = 0;
         context.PopUp(formatLink("quariren016.aspx") + "?" + UrlEncode(""+AV44DocNro) + "," + UrlEncode(""+AV135NroVolume) + "," + UrlEncode(""+AV127NroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode(StringUtil.RTrim(AV139PrgChamador)) + "," + UrlEncode(""+AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao)), new object[] {"AV44DocNro","AV135NroVolume","AV127NroArtigo","AV136ParTipForm","AV88IndOrigem","AV191TidIndModoPublicacao","AV139PrgChamador","AV205UndCodSele","AV79IndModeloApresentacao"});
      }

   }

}
