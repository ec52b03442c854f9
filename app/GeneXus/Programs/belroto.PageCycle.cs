/*
 * Drives the request cycle of a web page with two nested grids: an outer grid (container 90) and a
 * subgrid (container 132) whose row ids carry the outer row's id as a suffix. PA1E2 runs once per
 * request to make sure a session cookie exists and to derive from it the key used for row hash
 * checks. STRUP1E0 makes the display fields read-only, runs the Start event, builds the prompt
 * links and, on POST, reads back the posted values. Refresh, RF1E2 and RF1E8 rebuild the grid
 * containers, run the refresh events and write the page through WB1E0. The CheckSecurityRow
 * methods recompute a keyed hash over each row's read-only values and answer 403 when it does not
 * match the posted one.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public partial class belroto : GeneXus.Http.GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Guarded by nDonePA, so the cookie handling, control setup and focus assignment run at most
      /// once even if this method is called again in the same cycle.
      /// </summary>
      protected void PA1E2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie is created only when it is missing or blank, holding the encryption
               // key encrypted with the server key; an existing cookie is left as it is.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            // GXKey is the decrypted cookie value, and it is the key the row hash checks verify
            // against.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Initial focus is set only on full page loads; an Ajax request keeps whatever focus
            // the client already has.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavScrindprimeiravez_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the outer grid rows, from the current index up to the posted row count
      /// nRC_GXsfl_90, each followed by its security row, and then appends the grid container as
      /// JSON to the Ajax response.
      /// </summary>
      protected void gxnrGridcampos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_902( ) ;
         while ( nGXsfl_90_idx <= nRC_GXsfl_90 )
         {
            sendrow_902( ) ;
            sendsecurityrow_902( ) ;
            // When the grid is on its last page and the next index would pass the records per
            // page, the index goes back to 1; otherwise it just advances by one.
            nGXsfl_90_idx = (subGridcampos_Islastpage==1)&&(nGXsfl_90_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_idx+1;
            // The row id is the index zero-padded to four digits, so index 7 becomes "0007";
            // control names for the row are built from this string.
            sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
            SubsflControlProps_902( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridcamposContainer)) ;
         /* End function gxnrGridcampos_newrow */
      }

      protected void gxnrGridsubcampos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1328( ) ;
         while ( nGXsfl_132_idx <= nRC_GXsfl_132 )
         {
            sendrow_1328( ) ;
            sendsecurityrow_1328( ) ;
            nGXsfl_132_idx = (subGridsubcampos_Islastpage==1)&&(nGXsfl_132_idx+1>subGridsubcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_idx+1;
            // A subgrid row id is its own four-digit index followed by the outer row id, so subrow
            // 3 under outer row 12 becomes "00030012", which keeps subgrid control names unique
            // across outer rows.
            sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_idx;
            SubsflControlProps_1328( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridsubcamposContainer)) ;
         /* End function gxnrGridsubcampos_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only an Ajax request re-runs the dynamic load actions and the start formulas here, which
      /// disables the display fields again for the partial response.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Normalizes the confirmation checkbox to exactly "S" or "N": after trailing spaces are
         // trimmed, "S  " stays "S", while an empty value or any other text becomes "N".
         AV97ScrIndConfirmacao = StringUtil.StrCmp(StringUtil.RTrim( AV97ScrIndConfirmacao), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV97ScrIndConfirmacao", AV97ScrIndConfirmacao);
      }

      /// <summary>
      /// The integrity hash calls in this file have empty bodies, so the work is RF1E2; footer
      /// hashes are sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1E2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the date, clears the error code and sets every display field's Enabled flag to 0.
      /// Only the four top-level fields are pushed to the client with AssignProp; the grid column
      /// flags are only stored in their fields.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0;
         edtavScrindprimeiravez_Enabled = 0;
         AssignProp("", false, edtavScrindprimeiravez_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrindprimeiravez_Enabled), 5, 0), true);
         edtavParmnrodocumento_Enabled = 0;
         AssignProp("", false, edtavParmnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnrodocumento_Enabled), 5, 0), true);
         edtavParmnroitem_Enabled = 0;
         AssignProp("", false, edtavParmnroitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnroitem_Enabled), 5, 0), true);
         edtavParmnroartigo_Enabled = 0;
         AssignProp("", false, edtavParmnroartigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnroartigo_Enabled), 5, 0), true);
         edtavGr1nroetiqueta_Enabled = 0;
         edtavGr1indrepeticao_Enabled = 0;
         edtavGr1nomcampo_Enabled = 0;
         edtavGr1valanteriorindicadores_Enabled = 0;
         edtavGr1nroseqcampo_Enabled = 0;
         edtavGr1nrorepcampo_Enabled = 0;
         edtavGr2indrepeticao_Enabled = 0;
         edtavGr2nomsubcampo_Enabled = 0;
         edtavGr2nroetiqueta_Enabled = 0;
         edtavGr2codsubcampo_Enabled = 0;
         edtavGr2tipentidade_Enabled = 0;
         edtavGr2imgajuda_Enabled = 0;
         edtavGr2indformaentrada_Enabled = 0;
         edtavGr2valsubcampo_Enabled = 0;
         edtavGr2nroagrupamento_Enabled = 0;
         edtavGr2nroseqsubcampo_Enabled = 0;
         edtavGr2nrorepsubcampo_Enabled = 0;
         edtavGr2codentidadeanterior_Enabled = 0;
         edtavGr2valsubcampoanterior_Enabled = 0;
         edtavGr2nroseqcampo_Enabled = 0;
         edtavDisdscajuda_Enabled = 0;
         edtavGr2nrorepcampo_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds the outer grid. On an Ajax call the old rows are cleared first, so they are not
      /// sent a second time.
      /// </summary>
      protected void RF1E2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridcamposContainer.ClearRows();
         }
         wbStart = 90;
         /* Execute user event: Refresh */
         E331E2 ();
         nGXsfl_90_idx = 1;
         sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
         SubsflControlProps_902( ) ;
         bGXsfl_90_Refreshing = true;
         GridcamposContainer.AddObjectProperty("GridName", "Gridcampos");
         GridcamposContainer.AddObjectProperty("CmpContext", "");
         GridcamposContainer.AddObjectProperty("InMasterPage", "false");
         GridcamposContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         GridcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridcamposContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GridcamposContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GridcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)subGridcampos_Backcolorstyle, 1, 0, ".", "")));
         GridcamposContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)subGridcampos_Borderwidth, 4, 0, ".", "")));
         // Recordsperpage returns -1, and that value becomes the container's page size.
         GridcamposContainer.PageSize = subGridcampos_fnc_Recordsperpage( );
         if ( subGridsubcampos_Islastpage != 0 )
         {
            // The first record of the last page is the record count minus the page size; with both
            // functions returning -1 this gives -1 - (-1) = 0.
            GRIDSUBCAMPOS_nFirstRecordOnPage = (long)(subGridsubcampos_fnc_Recordcount( )-subGridsubcampos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDSUBCAMPOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDSUBCAMPOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("GRIDSUBCAMPOS_nFirstRecordOnPage", GRIDSUBCAMPOS_nFirstRecordOnPage);
         }
         // The flag is true only while fix_multi_value_controls runs, marking that refresh for
         // whatever reads it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are written only when no redirect is pending and nUserReturn is not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_902( ) ;
            /* Refresh method*/
            E341E2 ();
            wbEnd = 90;
            WB1E0( ) ;
         }
         bGXsfl_90_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1E2( )
      {
      }

      /// <summary>
      /// Checks one posted outer grid row. The string that gets hashed is a salt made from the row
      /// id plus each read-only row value in a fixed format and order, so changing a format
      /// picture, the salt or the order of the Add calls changes that string.
      /// </summary>
      protected void CheckSecurityRow1E90( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_90_" + sGXChecksfl_idx + "BelroTo");
         forbiddenHiddens.Add("Gr1NroEtiqueta", StringUtil.RTrim( context.localUtil.Format( AV33Gr1NroEtiqueta, "999")));
         forbiddenHiddens.Add("Gr1IndRepeticao", StringUtil.RTrim( context.localUtil.Format( AV31Gr1IndRepeticao, "")));
         forbiddenHiddens.Add("Gr1NomCampo", StringUtil.RTrim( context.localUtil.Format( AV32Gr1NomCampo, "")));
         forbiddenHiddens.Add("Gr1ValAnteriorIndicadores", StringUtil.RTrim( context.localUtil.Format( AV153Gr1ValAnteriorIndicadores, "")));
         forbiddenHiddens.Add("Gr1NroSeqCampo", context.localUtil.Format( (decimal)(AV35Gr1NroSeqCampo), "ZZZ9"));
         forbiddenHiddens.Add("Gr1NroRepCampo", context.localUtil.Format( (decimal)(AV34Gr1NroRepCampo), "ZZ9"));
         // The expected hash arrives in the hidden field named "hsh_90_" plus the row id, for
         // example "hsh_90_0007".
         hsh = cgiGet( "hsh_90_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            // The log entry lists, as JSON, the values that went into the recomputed hash.
            GXUtil.WriteLogError("belroto:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            // The return only leaves this method; GxWebError = 1 and the 403 status are what
            // remain set afterwards.
            return  ;
         }
      }

      /// <summary>
      /// Rebuilds the subgrid of the current outer row. Its row ids and its hidden first-record
      /// field both carry the current outer row id (sGXsfl_90_idx), so that id must be set before
      /// this runs.
      /// </summary>
      protected void RF1E8( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridsubcamposContainer.ClearRows();
         }
         wbStart = 132;
         nGXsfl_132_idx = 1;
         sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_idx;
         SubsflControlProps_1328( ) ;
         bGXsfl_132_Refreshing = true;
         GridsubcamposContainer.AddObjectProperty("GridName", "Gridsubcampos");
         GridsubcamposContainer.AddObjectProperty("CmpContext", "");
         GridsubcamposContainer.AddObjectProperty("InMasterPage", "false");
         GridsubcamposContainer.AddObjectProperty("Class", "");
         GridsubcamposContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridsubcamposContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridsubcamposContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)subGridsubcampos_Backcolorstyle, 1, 0, ".", "")));
         GridsubcamposContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubcampos_Sortable), 1, 0, ".", "")));
         GridsubcamposContainer.PageSize = subGridsubcampos_fnc_Recordsperpage( );
         // The hidden field name gets the outer row id as a suffix, for example
         // "GRIDSUBCAMPOS_nFirstRecordOnPage_0012", so each outer row keeps its own value.
         GXCCtl = "GRIDSUBCAMPOS_nFirstRecordOnPage_" + sGXsfl_90_idx;
         if ( subGridsubcampos_Islastpage != 0 )
         {
            GRIDSUBCAMPOS_nFirstRecordOnPage = (long)(subGridsubcampos_fnc_Recordcount( )-subGridsubcampos_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDSUBCAMPOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GridsubcamposContainer.AddObjectProperty("GRIDSUBCAMPOS_nFirstRecordOnPage", GRIDSUBCAMPOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1328( ) ;
            /* Refresh method*/
            E361E8 ();
            wbEnd = 132;
            WB1E0( ) ;
         }
         bGXsfl_132_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1E8( )
      {
      }

      /// <summary>
      /// Same check as CheckSecurityRow1E90, but for a subgrid row: a salt "hsh_132_" plus row id,
      /// then the row's read-only values, compared with the posted "hsh_132_" field.
      /// </summary>
      protected void CheckSecurityRow1E132( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_132_" + sGXChecksfl_idx + "BelroTo");
         forbiddenHiddens.Add("Gr2IndRepeticao", StringUtil.RTrim( context.localUtil.Format( AV45Gr2IndRepeticao, "")));
         forbiddenHiddens.Add("Gr2NomSubcampo", StringUtil.RTrim( context.localUtil.Format( AV47Gr2NomSubcampo, "")));
         forbiddenHiddens.Add("Gr2NroEtiqueta", StringUtil.RTrim( context.localUtil.Format( AV49Gr2NroEtiqueta, "999")));
         forbiddenHiddens.Add("Gr2CodSubcampo", StringUtil.RTrim( context.localUtil.Format( AV41Gr2CodSubcampo, "")));
         // The two value fields are added as they are, without formatting or trimming, so any
         // trailing spaces count in the hash.
         forbiddenHiddens.Add("Gr2ValSubcampo", AV59Gr2ValSubcampo);
         forbiddenHiddens.Add("Gr2CodEntidadeAnterior", StringUtil.RTrim( context.localUtil.Format( AV40Gr2CodEntidadeAnterior, "")));
         forbiddenHiddens.Add("Gr2ValSubcampoAnterior", AV60Gr2ValSubcampoAnterior);
         forbiddenHiddens.Add("DisDscAjuda", StringUtil.RTrim( context.localUtil.Format( AV20DisDscAjuda, "")));
         hsh = cgiGet( "hsh_132_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("belroto:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// Each paging function for both grids returns -1; those values feed the page size, the
      /// last-page index reset and the first-record arithmetic above.
      /// </summary>
      protected int subGridcampos_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcampos_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridcampos_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcampos_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridsubcampos_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridsubcampos_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridsubcampos_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridsubcampos_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Same steps as initialize_formulas. It is called from STRUP1E0 and, for Ajax requests, from
      /// clear_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0;
         edtavScrindprimeiravez_Enabled = 0;
         AssignProp("", false, edtavScrindprimeiravez_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrindprimeiravez_Enabled), 5, 0), true);
         edtavParmnrodocumento_Enabled = 0;
         AssignProp("", false, edtavParmnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnrodocumento_Enabled), 5, 0), true);
         edtavParmnroitem_Enabled = 0;
         AssignProp("", false, edtavParmnroitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnroitem_Enabled), 5, 0), true);
         edtavParmnroartigo_Enabled = 0;
         AssignProp("", false, edtavParmnroartigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnroartigo_Enabled), 5, 0), true);
         edtavGr1nroetiqueta_Enabled = 0;
         edtavGr1indrepeticao_Enabled = 0;
         edtavGr1nomcampo_Enabled = 0;
         edtavGr1valanteriorindicadores_Enabled = 0;
         edtavGr1nroseqcampo_Enabled = 0;
         edtavGr1nrorepcampo_Enabled = 0;
         edtavGr2indrepeticao_Enabled = 0;
         edtavGr2nomsubcampo_Enabled = 0;
         edtavGr2nroetiqueta_Enabled = 0;
         edtavGr2codsubcampo_Enabled = 0;
         edtavGr2tipentidade_Enabled = 0;
         edtavGr2imgajuda_Enabled = 0;
         edtavGr2indformaentrada_Enabled = 0;
         edtavGr2valsubcampo_Enabled = 0;
         edtavGr2nroagrupamento_Enabled = 0;
         edtavGr2nroseqsubcampo_Enabled = 0;
         edtavGr2nrorepsubcampo_Enabled = 0;
         edtavGr2codentidadeanterior_Enabled = 0;
         edtavGr2valsubcampoanterior_Enabled = 0;
         edtavGr2nroseqcampo_Enabled = 0;
         edtavDisdscajuda_Enabled = 0;
         edtavGr2nrorepcampo_Enabled = 0;
      }

      /// <summary>
      /// Start phase. The formulas run first, then the Start event inside the wbGlbDoneStart 0/1
      /// bracket, then the prompt links, and last the posted values are read.
      /// </summary>
      protected void STRUP1E0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E321E2 ();
         context.wbGlbDoneStart = 1;
         // The prompt opens hzcampos.aspx with AV26DocTipMaterial as a quoted argument. The value
         // is right-trimmed, each single quote becomes \' (so O'X becomes O\'X) and the result is
         // passed to ValueEncode before it goes into the JavaScript string; vSCRNROCAMPO is the
         // output control.
         imgprompt_Scrnrocampo_Link = "javascript:gx.popup.openPrompt('"+"hzcampos.aspx"+"',["+"'"+GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( AV26DocTipMaterial), "'", "\\'"))+"'"+",{Ctrl:gx.dom.el('vSCRNROCAMPO'), id:'vSCRNROCAMPO',IOType:'out'}],null,'', false,false);";
         // This second prompt sends vSCRNROCAMPO as input and fills vSCRCODSUBCAMPO, so the
         // subfield lookup depends on the field number already chosen.
         imgprompt_Scrcodsubcampo_Link = "javascript:gx.popup.openPrompt('"+"hzsubcampos.aspx"+"',["+"'"+GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( AV26DocTipMaterial), "'", "\\'"))+"'"+",{Ctrl:gx.dom.el('vSCRNROCAMPO'), id:'vSCRNROCAMPO',IOType:'in'}"+",{Ctrl:gx.dom.el('vSCRCODSUBCAMPO'), id:'vSCRCODSUBCAMPO',IOType:'out'}],null,'', false,false);";
         /* Read saved SDTs. */
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The posted outer row count, parsed with "," and "." as separators; it is the loop
            // bound in gxnrGridcampos_newrow.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
            AV114TipEntidadeC003 = cgiGet( "vTIPENTIDADEC003");
            AV92ParmTipCampo = cgiGet( "vPARMTIPCAMPO");
            AV88ParmNroAssinatura = (short)(context.localUtil.CToN( cgiGet( "vPARMNROASSINATURA"), ",", "."));
            AV91ParmNroUnidadeDepositariaFasciculo = (short)(context.localUtil.CToN( cgiGet( "vPARMNROUNIDADEDEPOSITARIAFASCICULO"), ",", "."));
            AV98ScrIndPrimeiraVez = cgiGet( edtavScrindprimeiravez_Internalname);
            AssignAttri("", false, "AV98ScrIndPrimeiraVez", AV98ScrIndPrimeiraVez);
            AV99ScrNroCampo = cgiGet( edtavScrnrocampo_Internalname);
            AssignAttri("", false, "AV99ScrNroCampo", AV99ScrNroCampo);
            AV96ScrCodSubcampo = cgiGet( edtavScrcodsubcampo_Internalname);
            AssignAttri("", false, "AV96ScrCodSubcampo", AV96ScrCodSubcampo);
            // The checkbox counts as checked only when the posted value is exactly "S"; an absent
            // field gives "N".
            AV97ScrIndConfirmacao = StringUtil.StrCmp(cgiGet( chkavScrindconfirmacao_Internalname), "S")==0 ? "S" : "N";
            AssignAttri("", false, "AV97ScrIndConfirmacao", AV97ScrIndConfirmacao);
            // The key is derived again from the cookie so later hash checks in this POST use the
            // current cookie value.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // A request that is not a POST only runs dynload_actions, whose body is empty.
            dynload_actions( ) ;
         }
      }
      #region GeneratedEvents

      /// <summary>
      /// Runs the Start event on its own; the returnInSub check comes after it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E321E2 ();
         if (returnInSub) return;
      }

      #endregion
   }

}
