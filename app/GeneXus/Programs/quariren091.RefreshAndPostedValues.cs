/*
 * Rebuilds the Gridresultado grid on refresh and reads the values posted back by the page. RF4T2
 * clears rows in Ajax mode, runs user event E294T2, resets the grid-98 row index and writes the
 * grid's display and paging properties. Unless a redirect or user return is pending, it then runs
 * E304T2 and WB4T0. STRUP4T0 first disables the read-only fields through before_start_formulas and
 * runs the start event E284T2. On a POST it then copies hidden fields and control values into the
 * AV variables and range-checks three numeric fields; on other requests it calls dynload_actions.
 * CheckSecurityRow4T98 compares a keyed hash of one row's hidden values with the hash posted for
 * that row and answers 403 when they differ.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Controls;
   using GeneXus.Data;
   using GeneXus.Db;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.WebControls;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Encryption;

   public partial class quariren091 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void RF4T2( )
      {
         // Rows are cleared only in Ajax call mode; on other requests the container keeps whatever
         // rows it already holds.
         if ( isAjaxCallMode( ) )
         {
            GridresultadoContainer.ClearRows();
         }
         // wbStart here and wbEnd below are both set to 98, the same number used in every
         // nGXsfl_98 and sGXsfl_98 name for this grid.
         wbStart = 98;
         /* Execute user event: E294T2 */
         E294T2 ();
         // The row index restarts at 1 for each refresh.
         nGXsfl_98_idx = 1;
         // LTrimStr gives the index as digits without padding, and PadL left-fills it with zeros
         // to four characters, so 1 becomes "0001" and 12 becomes "0012".
         sGXsfl_98_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_98_idx), 4, 0), 4, "0");
         // Called after the index is reset, so it works from the row "0001" value set just above.
         SubsflControlProps_982( ) ;
         bGXsfl_98_Refreshing = true;
         GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
         GridresultadoContainer.AddObjectProperty("CmpContext", "");
         GridresultadoContainer.AddObjectProperty("InMasterPage", "false");
         GridresultadoContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         // NToC formats 0 in a width of 4 with no decimals, and LTrim strips the leading blanks,
         // so the property value sent is "0".
         GridresultadoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( 100, 9, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         // Class is added a second time with the same "FreeStyleGrid" value. Borderwidth and Width
         // are likewise added again below, this time from subGridresultado_Borderwidth and
         // subGridresultado_Width instead of the constants 0 and 100.
         GridresultadoContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GridresultadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Backcolorstyle), 1, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Borderwidth), 4, 0, ".", "")));
         GridresultadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Width), 9, 0, ".", "")));
         // Page size comes from subGridresultado_fnc_Recordsperpage, which in this class always
         // returns -1.
         GridresultadoContainer.PageSize = subGridresultado_fnc_Recordsperpage( );
         // Any nonzero value of subGridresultado_Islastpage counts as being on the last page.
         if ( subGridresultado_Islastpage != 0 )
         {
            // First record equals record count minus records per page. Both functions return -1
            // here, so the result is -1 - (-1) = 0.
            GRIDRESULTADO_nFirstRecordOnPage = (long)(subGridresultado_fnc_Recordcount( )-subGridresultado_fnc_Recordsperpage( ));
            // The offset is written both as a hidden form field (up to 15 digits, no decimals) and
            // as a container property. This lets the page and the grid both carry it to the next
            // request.
            GxWebStd.gx_hidden_field( context, "GRIDRESULTADO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRESULTADO_nFirstRecordOnPage), 15, 0, ".", "")));
            GridresultadoContainer.AddObjectProperty("GRIDRESULTADO_nFirstRecordOnPage", GRIDRESULTADO_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls and
         // is set back to false right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rendering and event E304T2 are skipped when the context is about to redirect or when
         // nUserReturn is 1.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            // Row control properties are set again before E304T2 runs, after the user event E294T2
            // and the property writes above.
            SubsflControlProps_982( ) ;
            /* Execute user event: E304T2 */
            E304T2 ();
            wbEnd = 98;
            WB4T0( ) ;
         }
         bGXsfl_98_Refreshing = true;
      }

      /// <summary>
      /// The body is empty, so a call to it has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes4T2( )
      {
      }

      /// <summary>
      /// The per-row salt is "hsh_98_" plus the row index plus "QuariRen091". For row "0003" the
      /// salt is "hsh_98_0003QuariRen091" and the posted field read is "hsh_98_0003". Any change to
      /// the values added to forbiddenHiddens changes the string that is hashed.
      /// </summary>
      protected void CheckSecurityRow4T98( string sGXChecksfl_idx)
      {
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key, the same
         // derivation STRUP4T0 uses at the end of a POST.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_98_"+sGXChecksfl_idx+"QuariRen091");
         forbiddenHiddens.Add("Linha", AV77Linha);
         // Combo and text values are formatted with localUtil.Format and right-trimmed, so
         // trailing blanks do not change the hashed string. TipoDocumento uses the "@!" picture
         // instead of an empty one.
         forbiddenHiddens.Add("TidTipAcervo", StringUtil.RTrim( context.localUtil.Format( AV144TidTipAcervo, "")));
         forbiddenHiddens.Add("VncCodOrigemArtigo", StringUtil.RTrim( context.localUtil.Format( AV204VncCodOrigemArtigo, "")));
         forbiddenHiddens.Add("TipoDocumento", StringUtil.RTrim( context.localUtil.Format( AV209TipoDocumento, "@!")));
         hsh = cgiGet( "hsh"+"_98_"+sGXChecksfl_idx);
         // A mismatch logs the row values as JSON, sets GxWebError to 1, sets both the status code
         // and the status description to 403, and writes a minimal HTML error body.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("quariren091:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Returns the constant -1; the record count, records-per-page and current-page functions
      /// below do the same.
      /// </summary>
      protected int subGridresultado_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF4T2 uses this value when computing the first record on the last page.
      /// </summary>
      protected int subGridresultado_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// RF4T2 uses this value both for the container PageSize and in the last-page offset.
      /// </summary>
      protected int subGridresultado_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridresultado_fnc_Currentpage( )
      {
         return -1 ;
      }



      /// <summary>
      /// Clears context.Gx_err and sets Enabled to 0 on the display fields, so STRUP4T0 must call
      /// it before the start event.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavGrupoanterior_Enabled = 0;
         // AssignProp also sends the flag to the client as text; LTrimStr(0, 5, 0) yields "0".
         AssignProp("", false, edtavGrupoanterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrupoanterior_Enabled), 5, 0), true);
         edtavDscpaginaumdoggrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginaumdoggrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaumdoggrupo_Enabled), 5, 0), true);
         edtavDscpaginadoisdogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginadoisdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginadoisdogrupo_Enabled), 5, 0), true);
         edtavDscpaginatresdogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginatresdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginatresdogrupo_Enabled), 5, 0), true);
         edtavDscpaginaquatrodogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginaquatrodogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaquatrodogrupo_Enabled), 5, 0), true);
         edtavDscpaginacincodogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginacincodogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginacincodogrupo_Enabled), 5, 0), true);
         edtavDscpaginaseisdogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginaseisdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaseisdogrupo_Enabled), 5, 0), true);
         edtavDscpaginasetedogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginasetedogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginasetedogrupo_Enabled), 5, 0), true);
         edtavDscpaginaoitodogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginaoitodogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaoitodogrupo_Enabled), 5, 0), true);
         edtavDscpaginanovedogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginanovedogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginanovedogrupo_Enabled), 5, 0), true);
         edtavDscpaginadezdogrupo_Enabled = 0;
         AssignProp("", false, edtavDscpaginadezdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginadezdogrupo_Enabled), 5, 0), true);
         edtavProximogrupo_Enabled = 0;
         AssignProp("", false, edtavProximogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProximogrupo_Enabled), 5, 0), true);
         edtavNropaginainiciogrupo_Enabled = 0;
         AssignProp("", false, edtavNropaginainiciogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNropaginainiciogrupo_Enabled), 5, 0), true);
         // These per-row grid fields only have their variables set to 0, with no AssignProp call,
         // unlike the fields above and below.
         edtavNrolinhaexibida_Enabled = 0;
         edtavTitulosubtitulo_Enabled = 0;
         edtavTipomaterial_Enabled = 0;
         edtavStatusassinatura_Enabled = 0;
         edtavLinha_Enabled = 0;
         edtavDscquadroexemplares_Enabled = 0;
         edtavDocnro_Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         // The two combo boxes are disabled through the Enabled property of their control objects
         // rather than through an edtav variable.
         cmbavTidtipacervo.Enabled = 0;
         cmbavTidindmodopublicacao.Enabled = 0;
         edtavVnccodorigemartigo_Enabled = 0;
         edtavTipodocumento_Enabled = 0;
         edtavGrupoanterior2_Enabled = 0;
         AssignProp("", false, edtavGrupoanterior2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGrupoanterior2_Enabled), 5, 0), true);
         edtavDscpaginaumdoggrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginaumdoggrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaumdoggrupo1_Enabled), 5, 0), true);
         edtavDscpaginadoisdogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginadoisdogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginadoisdogrupo1_Enabled), 5, 0), true);
         edtavDscpaginatresdogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginatresdogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginatresdogrupo1_Enabled), 5, 0), true);
         edtavDscpaginaquatrodogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginaquatrodogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaquatrodogrupo1_Enabled), 5, 0), true);
         edtavDscpaginacincodogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginacincodogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginacincodogrupo1_Enabled), 5, 0), true);
         edtavDscpaginaseisdogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginaseisdogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaseisdogrupo1_Enabled), 5, 0), true);
         edtavDscpaginasetedogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginasetedogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginasetedogrupo1_Enabled), 5, 0), true);
         edtavDscpaginaoitodogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginaoitodogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaoitodogrupo1_Enabled), 5, 0), true);
         edtavDscpaginanovedogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginanovedogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginanovedogrupo1_Enabled), 5, 0), true);
         edtavDscpaginadezdogrupo1_Enabled = 0;
         AssignProp("", false, edtavDscpaginadezdogrupo1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginadezdogrupo1_Enabled), 5, 0), true);
         edtavProximogrupo2_Enabled = 0;
         AssignProp("", false, edtavProximogrupo2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProximogrupo2_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Order matters here: fields are disabled first, then the start event runs with
      /// wbGlbDoneStart at 0, and the flag is set to 1 once it finishes.
      /// </summary>
      protected void STRUP4T0( )
      {
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E284T2 */
         E284T2 ();
         context.wbGlbDoneStart = 1;
         /* After result processing. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved variables. */
            nRC_GXsfl_98 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_98"), ",", "."));
            AV160UndCodFiltro = (short)(context.localUtil.CToN( cgiGet( "vUNDCODFILTRO"), ",", "."));
            // Read as raw text with no parsing or check.
            AV213IndProximoDestino = cgiGet( "vINDPROXIMODESTINO");
            /* Read variables values. */
            cmbavScrtidcod.Name = cmbavScrtidcod_Internalname;
            // The posted combo value is stored both as the control's CurrentValue and in
            // AV119ScrTidCod, and AssignAttri echoes it back.
            cmbavScrtidcod.CurrentValue = cgiGet( cmbavScrtidcod_Internalname);
            AV119ScrTidCod = cgiGet( cmbavScrtidcod_Internalname);
            AssignAttri("", false, "AV119ScrTidCod", AV119ScrTidCod);
            AV52ExpressaoNovaBusca = cgiGet( edtavExpressaonovabusca_Internalname);
            AssignAttri("", false, "AV52ExpressaoNovaBusca", AV52ExpressaoNovaBusca);
            AV196GrupoAnterior = cgiGet( edtavGrupoanterior_Internalname);
            AssignAttri("", false, "AV196GrupoAnterior", AV196GrupoAnterior);
            AV42DscPaginaUmDogGrupo = cgiGet( edtavDscpaginaumdoggrupo_Internalname);
            AssignAttri("", false, "AV42DscPaginaUmDogGrupo", AV42DscPaginaUmDogGrupo);
            AV35DscPaginaDoisDoGrupo = cgiGet( edtavDscpaginadoisdogrupo_Internalname);
            AssignAttri("", false, "AV35DscPaginaDoisDoGrupo", AV35DscPaginaDoisDoGrupo);
            AV41DscPaginaTresDoGrupo = cgiGet( edtavDscpaginatresdogrupo_Internalname);
            AssignAttri("", false, "AV41DscPaginaTresDoGrupo", AV41DscPaginaTresDoGrupo);
            AV38DscPaginaQuatroDoGrupo = cgiGet( edtavDscpaginaquatrodogrupo_Internalname);
            AssignAttri("", false, "AV38DscPaginaQuatroDoGrupo", AV38DscPaginaQuatroDoGrupo);
            AV33DscPaginaCincoDoGrupo = cgiGet( edtavDscpaginacincodogrupo_Internalname);
            AssignAttri("", false, "AV33DscPaginaCincoDoGrupo", AV33DscPaginaCincoDoGrupo);
            AV39DscPaginaSeisDoGrupo = cgiGet( edtavDscpaginaseisdogrupo_Internalname);
            AssignAttri("", false, "AV39DscPaginaSeisDoGrupo", AV39DscPaginaSeisDoGrupo);
            AV40DscPaginaSeteDoGrupo = cgiGet( edtavDscpaginasetedogrupo_Internalname);
            AssignAttri("", false, "AV40DscPaginaSeteDoGrupo", AV40DscPaginaSeteDoGrupo);
            AV37DscPaginaOitoDoGrupo = cgiGet( edtavDscpaginaoitodogrupo_Internalname);
            AssignAttri("", false, "AV37DscPaginaOitoDoGrupo", AV37DscPaginaOitoDoGrupo);
            AV36DscPaginaNoveDoGrupo = cgiGet( edtavDscpaginanovedogrupo_Internalname);
            AssignAttri("", false, "AV36DscPaginaNoveDoGrupo", AV36DscPaginaNoveDoGrupo);
            AV34DscPaginaDezDoGrupo = cgiGet( edtavDscpaginadezdogrupo_Internalname);
            AssignAttri("", false, "AV34DscPaginaDezDoGrupo", AV34DscPaginaDezDoGrupo);
            AV197ProximoGrupo = cgiGet( edtavProximogrupo_Internalname);
            AssignAttri("", false, "AV197ProximoGrupo", AV197ProximoGrupo);
            // Accepts only 0 to 9999. A posted "12000" adds the GXM_badnum message for
            // vNROPAGINAINICIOGRUPO, moves focus to that field, sets wbErr and stores 0, while
            // "15" is stored as 15.
            if ( ( context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNROPAGINAINICIOGRUPO");
               GX_FocusControl = edtavNropaginainiciogrupo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV99NroPaginaInicioGrupo = 0;
               AssignAttri("", false, "AV99NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV99NroPaginaInicioGrupo), 4, 0));
            }
            else
            {
               // The cast to short cannot overflow here because the range check above caps the
               // value at 9999.
               AV99NroPaginaInicioGrupo = (short)(context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", "."));
               AssignAttri("", false, "AV99NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV99NroPaginaInicioGrupo), 4, 0));
            }
            // The current page number follows the same 0 to 9999 rule. Out-of-range input gives
            // the same error handling and a stored value of 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNROPAGINAATUAL");
               GX_FocusControl = edtavNropaginaatual_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV96NroPaginaAtual = 0;
               AssignAttri("", false, "AV96NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV96NroPaginaAtual), 4, 0));
            }
            else
            {
               AV96NroPaginaAtual = (short)(context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", "."));
               AssignAttri("", false, "AV96NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV96NroPaginaAtual), 4, 0));
            }
            // The page count follows the same 0 to 9999 rule, reported against vQTDPAGINAS.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDPAGINAS");
               GX_FocusControl = edtavQtdpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV111QtdPaginas = 0;
               AssignAttri("", false, "AV111QtdPaginas", StringUtil.LTrimStr( (decimal)(AV111QtdPaginas), 4, 0));
            }
            else
            {
               AV111QtdPaginas = (short)(context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV111QtdPaginas", StringUtil.LTrimStr( (decimal)(AV111QtdPaginas), 4, 0));
            }
            // Read as text with no validation, unlike the three numeric fields above.
            AV73IndPrimeiraCarga = cgiGet( edtavIndprimeiracarga_Internalname);
            AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
            AV198GrupoAnterior2 = cgiGet( edtavGrupoanterior2_Internalname);
            AssignAttri("", false, "AV198GrupoAnterior2", AV198GrupoAnterior2);
            AV182DscPaginaUmDogGrupo1 = cgiGet( edtavDscpaginaumdoggrupo1_Internalname);
            AssignAttri("", false, "AV182DscPaginaUmDogGrupo1", AV182DscPaginaUmDogGrupo1);
            AV175DscPaginaDoisDoGrupo1 = cgiGet( edtavDscpaginadoisdogrupo1_Internalname);
            AssignAttri("", false, "AV175DscPaginaDoisDoGrupo1", AV175DscPaginaDoisDoGrupo1);
            AV181DscPaginaTresDoGrupo1 = cgiGet( edtavDscpaginatresdogrupo1_Internalname);
            AssignAttri("", false, "AV181DscPaginaTresDoGrupo1", AV181DscPaginaTresDoGrupo1);
            AV178DscPaginaQuatroDoGrupo1 = cgiGet( edtavDscpaginaquatrodogrupo1_Internalname);
            AssignAttri("", false, "AV178DscPaginaQuatroDoGrupo1", AV178DscPaginaQuatroDoGrupo1);
            AV173DscPaginaCincoDoGrupo1 = cgiGet( edtavDscpaginacincodogrupo1_Internalname);
            AssignAttri("", false, "AV173DscPaginaCincoDoGrupo1", AV173DscPaginaCincoDoGrupo1);
            AV179DscPaginaSeisDoGrupo1 = cgiGet( edtavDscpaginaseisdogrupo1_Internalname);
            AssignAttri("", false, "AV179DscPaginaSeisDoGrupo1", AV179DscPaginaSeisDoGrupo1);
            AV180DscPaginaSeteDoGrupo1 = cgiGet( edtavDscpaginasetedogrupo1_Internalname);
            AssignAttri("", false, "AV180DscPaginaSeteDoGrupo1", AV180DscPaginaSeteDoGrupo1);
            AV177DscPaginaOitoDoGrupo1 = cgiGet( edtavDscpaginaoitodogrupo1_Internalname);
            AssignAttri("", false, "AV177DscPaginaOitoDoGrupo1", AV177DscPaginaOitoDoGrupo1);
            AV176DscPaginaNoveDoGrupo1 = cgiGet( edtavDscpaginanovedogrupo1_Internalname);
            AssignAttri("", false, "AV176DscPaginaNoveDoGrupo1", AV176DscPaginaNoveDoGrupo1);
            AV174DscPaginaDezDoGrupo1 = cgiGet( edtavDscpaginadezdogrupo1_Internalname);
            AssignAttri("", false, "AV174DscPaginaDezDoGrupo1", AV174DscPaginaDezDoGrupo1);
            AV199ProximoGrupo2 = cgiGet( edtavProximogrupo2_Internalname);
            AssignAttri("", false, "AV199ProximoGrupo2", AV199ProximoGrupo2);
            // GXKey is derived again from the session cookie after all posted values are read. It
            // is the key CheckSecurityRow4T98 uses for its hash check.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Requests other than POST read no posted values and only run dynload_actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event E284T2 by itself, without before_start_formulas or any reading of
      /// posted values.
      /// </summary>
      protected void GXStart( )
      {
         E284T2 ();
         if (returnInSub) return;
      }

   }

}
