/*
 * Shows a MARC dictionary control page (title "Controle de dicionário MARC") as a GeneXus web page
 * whose type comes from the first URL parameter and whose posts come back through the master page.
 * ExecuteStartEvent runs PAAY2 once per instance to set up the session key and controls. On a
 * non-Ajax request it then runs STARTAY2, which resets the drawing flags and reads the posted
 * values through STRUPAY0. On a POST, EVTAY2 turns the posted event name into START or ENTER and
 * runs that handler. WBAY0 draws the head once and closes the fields grid, while E16AY3 and
 * sendrow_783 write the nested subfield rows. The data helper copies each cursor's columns into
 * caller buffers by position.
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
   /// The members of the MARC dictionary control screen (talvinor322) that its pieces call but none holds:
   /// the page's entry (constructors, its combos and radios, the dictionary type taken from the URL), the
   /// page cycle (PA/START/WS/EVT/WE), the frame the master page calls, the form (the type, the tag range and
   /// the status filters, then the fields grid: one row per field of the dictionary the Load event sends, each
   /// with its nested grid of subfields filled by the subfields Load, E16AY3), the subfield row writer and the
   /// fields every piece uses.
   /// </summary>
   public partial class talvinor322 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and binds "Default" before
      /// anything reads data, and sets IsMain so this page owns the request.
      /// </summary>
      public talvinor322( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo", true);
      }

      /// <summary>
      /// Used when another object creates the page: it shares the caller's context and data stores
      /// instead of loading new ones, and IsMain is false.
      /// </summary>
      public talvinor322( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Sets the dictionary type and then runs the whole page cycle. INITWEB may still replace the
      /// type with the URL parameter when nGotPars is 0 on a non-Ajax request.
      /// </summary>
      public void execute( string aP0_ParmTipDicionario )
      {
         this.AV5ParmTipDicionario = aP0_ParmTipDicionario;
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two filter combos and the active-flag radio and combo of each grid. webExecute
      /// calls it only while initialized is 0, before WBAY0 and the row writers use these controls.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavScrindcamposativos = new GXCombobox();
         cmbavScrindsubcamposativos = new GXCombobox();
         radavGrd1indativo = new GXRadio();
         cmbavGrd1indativoantigo = new GXCombobox();
         radavGrd2indativo = new GXRadio();
         cmbavGrd2indativoantigo = new GXCombobox();
      }

      /// <summary>
      /// Reads the first URL parameter only when no parameters were taken yet. It keeps the raw
      /// text in gxfirstwebparm_bkp before DecryptAjaxCall may change it. Only a plain, non-Ajax
      /// request takes it as the dictionary type, and AssignAttri sends that value to the client.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV5ParmTipDicionario = gxfirstwebparm;
               AssignAttri("", false, "AV5ParmTipDicionario", AV5ParmTipDicionario);
            }
         }
      }

      /// <summary>
      /// Builds the controls once, reads the parameter, and then, except on Ajax calls, hands
      /// rendering to the master page. The master page calls back into this data area. On an Ajax
      /// request with no error it writes either the JSON response or, when a redirect is pending,
      /// the headers and redirect commands. cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page class is created by name with a new context that shares this
            // request's handle, data stores and HttpContext, and setDataArea links it back to this
            // page.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Output is turned back on here because WBAY0 turns it off during Ajax requests.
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
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax call mode and 0 otherwise. STARTAY2, and with it the reading of posted
      /// values, runs only for a non-Ajax request with no web error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAAY2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTAY2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// The nDonePA flag makes the setup run once per instance. When the GX_SESSION_ID cookie is
      /// empty after trimming, a new one is set holding the encryption key encrypted with the
      /// server key. GXKey is then read by decrypting the cookie with the server key.
      /// </summary>
      protected void PAAY2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", ((DateTime)(DateTime.MinValue)), "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // The initial-field box gets the focus only on full page loads, never on Ajax
               // requests.
               GX_FocusControl = edtavScrvalcampoinicial_Internalname;
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Clears wbLoad, wbEnd and wbStart so WBAY0 can draw again. It also resets the redirect
      /// location, the user-return flag and the handled flag that EVTAY2 checks, and only then
      /// reads the posted values through STRUPAY0.
      /// </summary>
      protected void STARTAY2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The description meta item is added only for full (non-SPA) requests.
            Form.Meta.addItem("description", "Controle de dicionário MARC", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPAY0( ) ;
      }

      /// <summary>
      /// STARTAY2 must come first: EVTAY2 returns early when STARTAY2 or STRUPAY0 has set wbErr.
      /// </summary>
      protected void WSAY2( )
      {
         STARTAY2( ) ;
         EVTAY2( ) ;
      }

      protected void EVTAY2( )
      {
         // Events run only on a POST with no pending redirect, no user return and no error. A GET
         // just renders the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr || ( GxWebError != 0 ) )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // A valid event name has at least 3 characters, begins with E and ends with a dot. For
         // example, the button's "EENTER." has 7 characters, and Substring from position 2 with
         // length 5 gives "ENTER".
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // The event is marked handled before dispatch, even when its name matches neither START
         // nor ENTER and no handler runs.
         context.wbHandled = 1;
         dynload_actions( ) ;
         if ( StringUtil.StrCmp(sEvt, "START") == 0 )
         {
            E13AY2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            GXEnter( ) ;
         }
      }

      /// <summary>
      /// Runs Refresh unless a redirect is pending, then checks again because Refresh itself may
      /// redirect. The form is closed here only when nGXWrapped is 1.
      /// </summary>
      protected void WEAY2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) && ( nGXWrapped == 1 ) )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }

      protected void dynload_actions( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, the optional BASE tag and the styles, adding the master page's styles
      /// only when the page is not wrapped. It then opens the body and a form that posts back to
      /// GetSelfLink, so the type stays in the URL.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" matches HasEnterEvent, which always returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three hidden fields start empty; client script fills them on an event, and EVTAY2
         // reads them on the next POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
      }

      /// <summary>The values STRUPAY0 reads back on a post besides the filters.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count is written as a whole number of up to 8 digits. The type is
         // right-trimmed, the same as in GetSelfLink.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_55", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_55), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPARMTIPDICIONARIO", StringUtil.RTrim( AV5ParmTipDicionario));
      }

      /// <summary>
      /// Writes the page's hiddens first, then the focus, key, token, component objects, server
      /// commands and state, before closing the form and adding the scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Body content is written only for a non-Ajax request with no web error. WEAY2 does the
         // refresh inside the wrapping div.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WEAY2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTAY2( ) ;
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
      /// Adds the right-trimmed, URL-encoded type as the query string. For example, type "BIB"
      /// gives the link formatLink returns for talvinor322.aspx, followed by "?BIB".
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("talvinor322.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV5ParmTipDicionario)) ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor322" ;
      }

      public override String GetPgmdesc( )
      {
         return "Controle de dicionário MARC" ;
      }

      /// <summary>
      /// The form. Called first by the first field row sent (the head: the type, the tag range and the filters,
      /// then the start of the fields grid), and again when a grid ends (wbEnd 55: the grid closed, then the
      /// hidden JSON of the dictionary the posts carry). The subfields grid is closed by its row writer, so
      /// its end (wbEnd 78) draws nothing.
      /// </summary>
      protected void WBAY0( )
      {
         // During Ajax requests output is switched off, so grid changes travel in the JSON
         // response and not as markup.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Once the fields grid has been closed, wbLoad is true and every later call draws nothing
         // until STARTAY2 clears it.
         if ( wbLoad )
         {
            return;
         }
         // wbHeadDrawn is set the first time, so the head and the grid's opening table are written
         // only once. STARTAY2 does not reset this flag.
         if ( ! wbHeadDrawn )
         {
            wbHeadDrawn = true;
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            // The button's event text "EENTER." is what EVTAY2 later turns into ENTER.
            GxWebStd.gx_button_ctrl( context, 1, bttButton5_Internalname, "Confirmar", "Confirmar", "", "", "BtnEnter", 1, 1, "", 5, bttButton5_Jsonclick, "EENTER.", "", "", "", "HLP_TalviNor322.htm");
            context.WriteHtmlText( "<table id=\""+tblTable4_Internalname+"\"><tbody>") ;
            // The type box has size 2 and each tag-range box has size 3. Edit uses the same number
            // for the box width and the length.
            Edit( "Tipo", edtavParmtipdicionario_Internalname, AV5ParmTipDicionario, 2, edtavParmtipdicionario_Enabled);
            Edit( "Campo inicial", edtavScrvalcampoinicial_Internalname, AV21ScrValCampoInicial, 3, edtavScrvalcampoinicial_Enabled);
            Edit( "Campo final", edtavScrvalcampofinal_Internalname, AV22ScrValCampoFinal, 3, edtavScrvalcampofinal_Enabled);
            context.WriteHtmlText( "<tr><td>Campos</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavScrindcamposativos, cmbavScrindcamposativos_Internalname, StringUtil.RTrim( AV26ScrIndCamposAtivos), 1, cmbavScrindcamposativos_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbavScrindcamposativos.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_TalviNor322.htm");
            context.WriteHtmlText( "</td></tr><tr><td>Subcampos</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavScrindsubcamposativos, cmbavScrindsubcamposativos_Internalname, StringUtil.RTrim( AV27ScrIndSubcamposAtivos), 1, cmbavScrindsubcamposativos_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbavScrindsubcamposativos.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_TalviNor322.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            /* Gridcampos: one row per field the Load event sends */
            context.WriteHtmlText( "<div id=\"GridcamposContainerDiv\"><table id=\""+subGridcampos_Internalname+"\" class=\""+subGridcampos_Class+"\">") ;
         }
         // The row count is one less than the index, because the index already points to the next
         // free row. For example, after 3 rows nGXsfl_55_idx is 4, so nRC_GXsfl_55 is 3.
         if ( wbEnd == 55 )
         {
            wbEnd = 0;
            nRC_GXsfl_55 = (int)(nGXsfl_55_idx-1);
            context.WriteHtmlText( "</table></div>") ;
            // The JSON text of the dictionary is sent as an edit box whose visibility and enabled
            // state come from its fields. That way it travels back with each post.
            GxWebStd.gx_single_line_edit( context, edtavScrvalrolmarcemjson_Internalname, StringUtil.RTrim( AV20ScrValRolMARCemJSON), "", 0, "char", edtavScrvalrolmarcemjson_Visible, "", 0, 0, edtavScrvalrolmarcemjson_Enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( AV20ScrValRolMARCemJSON), "", 0, "", "", 0, 0, 0, true, "left", "HLP_TalviNor322.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            wbLoad = true;
         }
         else if ( wbEnd == 78 )
         {
            // The subfields grid needs no markup here, because sendrow_783 closes each of its rows
            // as it goes.
            wbEnd = 0;
         }
      }

      /// <summary>
      /// Writes one table row with the HTML-encoded caption and a single-line edit of the
      /// right-trimmed value. Its onchange attribute sends each change to the client event handler.
      /// </summary>
      void Edit( string caption ,
                 string ctrl ,
                 string value ,
                 int size ,
                 int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, StringUtil.RTrim( value), "", size, "char", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( value), " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 0, 0, true, "left", "HLP_TalviNor322.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The subfields Load: the subfields of the field row being written (AV11SdtItemDicionarioMarc, set by
      /// the fields Load), each sent when the subfield status filter is T (Todos) or equals its active flag.
      /// </summary>
      protected void E16AY3( )
      {
         // Goes through the subfields by a 1-based position up to Count, so a field with no
         // subfields adds no rows.
         AV31GXV2 = 1;
         while ( AV31GXV2 <= AV11SdtItemDicionarioMarc.gxTpr_Subcampos.Count )
         {
            AV19SdtItemSubcamposMarc = ((SdtSdtDicionarioMarc_SubcamposItem)AV11SdtItemDicionarioMarc.gxTpr_Subcampos.Item(AV31GXV2));
            AV14Grd2NroSubcampo = AV19SdtItemSubcamposMarc.gxTpr_Disnrosequenciasubcampo;
            AV15Grd2CodSubcampo = AV19SdtItemSubcamposMarc.gxTpr_Discodsubcampo;
            AV16Grd2DscSubcampo = AV19SdtItemSubcamposMarc.gxTpr_Disnomsubcampo;
            AV17Grd2IndAtivo = AV19SdtItemSubcamposMarc.gxTpr_Disindativo;
            // The old flag starts equal to the current flag.
            AV18Grd2IndAtivoAntigo = AV19SdtItemSubcamposMarc.gxTpr_Disindativo;
            // With the filter at T every subfield is sent; with any other value only subfields
            // whose flag equals it exactly are sent. A skipped subfield still moves AV31GXV2
            // forward but not nGXsfl_78_idx, so row numbers stay in sequence.
            if ( ( StringUtil.StrCmp(AV27ScrIndSubcamposAtivos, "T") == 0 ) || ( StringUtil.StrCmp(AV27ScrIndSubcamposAtivos, AV17Grd2IndAtivo) == 0 ) )
            {
               sendrow_783( ) ;
               sendsecurityrow_783( ) ;
            }
            AV31GXV2 = (int)(AV31GXV2+1);
         }
      }

      /// <summary>
      /// Each control id ends with sGXsfl_78_idx, which holds the subfield index and the field
      /// row's suffix. This keeps ids unique across every nested grid on the page.
      /// </summary>
      protected void SubsflControlProps_783( )
      {
         edtavGrd2nrosubcampo_Internalname = "vGRD2NROSUBCAMPO_"+sGXsfl_78_idx;
         edtavGrd2codsubcampo_Internalname = "vGRD2CODSUBCAMPO_"+sGXsfl_78_idx;
         edtavGrd2dscsubcampo_Internalname = "vGRD2DSCSUBCAMPO_"+sGXsfl_78_idx;
         radavGrd2indativo_Internalname = "vGRD2INDATIVO_"+sGXsfl_78_idx;
         cmbavGrd2indativoantigo_Internalname = "vGRD2INDATIVOANTIGO_"+sGXsfl_78_idx;
      }

      /// <summary>A subfield row of the nested grid: its number, code, name and active flag, then the next index.</summary>
      protected void sendrow_783( )
      {
         // The ids are set from the current index before the row uses them.
         SubsflControlProps_783( ) ;
         GridsubcamposRow = GXWebRow.GetNew(context,GridsubcamposContainer);
         // Alternates the row style by index parity. For example, index 1 gives the class plus
         // "Odd" and index 2 gives the class plus "Even".
         subGridsubcampos_Linesclass = subGridsubcampos_Class+( ( ((int)((nGXsfl_78_idx) % (2))) == 0 ) ? "Even" : "Odd");
         GridsubcamposRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {subGridsubcampos_Internalname+"_"+sGXsfl_78_idx, subGridsubcampos_Linesclass});
         // The subfield number is written with up to 3 digits and no decimals, both as the value
         // and as its shown text.
         GridsubcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd2nrosubcampo_Internalname, StringUtil.LTrimStr( (decimal)(AV14Grd2NroSubcampo), 3, 0), StringUtil.LTrimStr( (decimal)(AV14Grd2NroSubcampo), 3, 0), "", "", ""});
         GridsubcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd2codsubcampo_Internalname, StringUtil.RTrim( AV15Grd2CodSubcampo), StringUtil.RTrim( AV15Grd2CodSubcampo), "", "", ""});
         GridsubcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrd2dscsubcampo_Internalname, StringUtil.RTrim( AV16Grd2DscSubcampo), StringUtil.RTrim( AV16Grd2DscSubcampo), "", "", ""});
         GridsubcamposRow.AddColumnProperties("radio", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(radavGrd2indativo), radavGrd2indativo_Internalname, StringUtil.RTrim( AV17Grd2IndAtivo)});
         GridsubcamposContainer.AddRow(GridsubcamposRow);
         // The row tag is closed right away, which is why WBAY0 has nothing to close for this
         // grid.
         GridsubcamposContainer.CloseTag("row");
         nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
         // The next index is padded to 4 digits and followed by the field row's suffix. For
         // example, index 3 with a field suffix of "0002" gives "00030002".
         sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0")+sGXsfl_55_idx;
         // Recomputed so the ids already match the next row before it is written.
         SubsflControlProps_783( ) ;
      }

      /// <summary>
      /// The master page that webExecute creates and that calls back into this page to render it.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// Set when WBAY0 first draws the head; it keeps the head from being drawn twice.
      /// </summary>
      private bool wbHeadDrawn ;
      /// <summary>
      /// True after the fields grid is closed; it makes WBAY0 return at once.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool toggleJsOutput ;
      private bool entryPointCalled ;
      private short nGotPars ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      /// <summary>
      /// Becomes 1 after PAAY2 has run, so its setup happens once per instance.
      /// </summary>
      private short nDonePA ;
      private IGxDataStore dsDefault ;
      private string wcpOAV5ParmTipDicionario ;
      /// <summary>
      /// The dictionary type. It comes from the URL or from execute, is shown in a box, is posted
      /// back as vPARMTIPDICIONARIO and is carried in the self link.
      /// </summary>
      private string AV5ParmTipDicionario ;
      private GXBaseCollection<SdtSdtDicionarioMarc> AV6SdtRolDicionarioMarc ;
      private short AV7Grd1NroCampo ;
      private short AV14Grd2NroSubcampo ;
      private int AV30GXV1 ;
      private int AV31GXV2 ;
      private long GRIDSUBCAMPOS_nFirstRecordOnPage ;
      private GXCombobox cmbavScrindcamposativos ;
      private GXCombobox cmbavScrindsubcamposativos ;
      private GXRadio radavGrd1indativo ;
      private GXCombobox cmbavGrd1indativoantigo ;
      private GXRadio radavGrd2indativo ;
      private GXCombobox cmbavGrd2indativoantigo ;
      /// <summary>
      /// Index of the next field row, starting at 1. Its 1-based value minus one gives the count of
      /// rows sent.
      /// </summary>
      private int nGXsfl_55_idx=1 ;
      /// <summary>
      /// Index of the next subfield row, starting at 1. sendrow_783 moves it up by one for each
      /// subfield it writes.
      /// </summary>
      private int nGXsfl_78_idx=1 ;
      /// <summary>
      /// Count of field rows sent, taken from nGXsfl_55_idx when the grid closes and posted back as
      /// nRC_GXsfl_55.
      /// </summary>
      private int nRC_GXsfl_55 ;
      private int nRC_GXsfl_78 ;
      private int subGridcampos_Allowcollapsing ;
      private int subGridcampos_Islastpage ;
      private int subGridsubcampos_Allowcollapsing ;
      private int subGridsubcampos_Allowhovering ;
      private int subGridsubcampos_Allowselection ;
      private int subGridsubcampos_Islastpage ;
      /// <summary>
      /// Signals a grid end to WBAY0: 55 for the fields grid and 78 for the subfields grid. WBAY0
      /// resets it to 0 after handling it.
      /// </summary>
      private int wbEnd ;
      private int wbStart ;
      private string tblTable4_Internalname ;
      /// <summary>
      /// The field row being written, whose subfield collection E16AY3 goes through.
      /// </summary>
      private SdtSdtDicionarioMarc AV11SdtItemDicionarioMarc ;
      private string AV12Grd1IndAtivo ;
      private string AV13Grd1IndAtivoAntigo ;
      private string AV15Grd2CodSubcampo ;
      private string AV16Grd2DscSubcampo ;
      private string AV17Grd2IndAtivo ;
      private string AV18Grd2IndAtivoAntigo ;
      private SdtSdtDicionarioMarc_SubcamposItem AV19SdtItemSubcamposMarc ;
      /// <summary>
      /// The dictionary as JSON text, sent in an edit box after the fields grid.
      /// </summary>
      private string AV20ScrValRolMARCemJSON ;
      private string AV21ScrValCampoInicial ;
      private string AV22ScrValCampoFinal ;
      private string AV24IndModificouAlgo ;
      private string AV25UsuCod ;
      /// <summary>
      /// Field status filter from the Campos combo.
      /// </summary>
      private string AV26ScrIndCamposAtivos ;
      /// <summary>
      /// Subfield status filter; T lets every subfield through in E16AY3.
      /// </summary>
      private string AV27ScrIndSubcamposAtivos ;
      private string AV8Grd1NroEtiqueta ;
      private string AV9Grd1DscCampo ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      /// <summary>
      /// Key read by decrypting the GX_SESSION_ID cookie in PAAY2.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char2 ;
      private GXWebColumn GridcamposColumn ;
      private GXWebGrid GridcamposContainer ;
      private GXWebRow GridcamposRow ;
      private GXWebColumn GridsubcamposColumn ;
      private GXWebGrid GridsubcamposContainer ;
      private GXWebRow GridsubcamposRow ;
      private short GxWebError ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private bool bGXsfl_55_Refreshing ;
      private bool bGXsfl_78_Refreshing ;
      private string bodyStyle ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string cmbavGrd1indativoantigo_Internalname ;
      private string cmbavGrd1indativoantigo_Jsonclick ;
      private string cmbavGrd2indativoantigo_Internalname ;
      private string cmbavGrd2indativoantigo_Jsonclick ;
      private string cmbavScrindcamposativos_Internalname ;
      private string cmbavScrindcamposativos_Jsonclick ;
      private string cmbavScrindsubcamposativos_Internalname ;
      private string cmbavScrindsubcamposativos_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable2_Internalname ;
      private string divTable3_Internalname ;
      private string divTable5_Internalname ;
      private string divTable6_Internalname ;
      private int edtavGrd1dsccampo_Enabled ;
      private string edtavGrd1dsccampo_Internalname ;
      private string edtavGrd1dsccampo_Jsonclick ;
      private int edtavGrd1dsccampo_Visible ;
      private int edtavGrd1nrocampo_Enabled ;
      private string edtavGrd1nrocampo_Internalname ;
      private string edtavGrd1nrocampo_Jsonclick ;
      private int edtavGrd1nrocampo_Visible ;
      private int edtavGrd1nroetiqueta_Enabled ;
      private string edtavGrd1nroetiqueta_Internalname ;
      private string edtavGrd1nroetiqueta_Jsonclick ;
      private int edtavGrd1nroetiqueta_Visible ;
      private int edtavGrd2codsubcampo_Enabled ;
      private string edtavGrd2codsubcampo_Internalname ;
      private string edtavGrd2codsubcampo_Jsonclick ;
      private int edtavGrd2codsubcampo_Visible ;
      private int edtavGrd2dscsubcampo_Enabled ;
      private string edtavGrd2dscsubcampo_Internalname ;
      private string edtavGrd2dscsubcampo_Jsonclick ;
      private int edtavGrd2dscsubcampo_Visible ;
      private int edtavGrd2nrosubcampo_Enabled ;
      private string edtavGrd2nrosubcampo_Internalname ;
      private string edtavGrd2nrosubcampo_Jsonclick ;
      private int edtavGrd2nrosubcampo_Visible ;
      private int edtavParmtipdicionario_Enabled ;
      private string edtavParmtipdicionario_Internalname ;
      private string edtavParmtipdicionario_Jsonclick ;
      private int edtavScrvalcampofinal_Enabled ;
      private string edtavScrvalcampofinal_Internalname ;
      private string edtavScrvalcampofinal_Jsonclick ;
      private int edtavScrvalcampoinicial_Enabled ;
      private string edtavScrvalcampoinicial_Internalname ;
      private string edtavScrvalcampoinicial_Jsonclick ;
      private int edtavScrvalrolmarcemjson_Enabled ;
      private string edtavScrvalrolmarcemjson_Internalname ;
      private int edtavScrvalrolmarcemjson_Visible ;
      private GXProperties forbiddenHiddens ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      /// <summary>
      /// When 1, WEAY2 closes the form itself and RenderHtmlOpenForm skips the master page's
      /// styles.
      /// </summary>
      private short nGXWrapped ;
      private string radavGrd1indativo_Internalname ;
      private string radavGrd1indativo_Jsonclick ;
      private string radavGrd2indativo_Internalname ;
      private string radavGrd2indativo_Jsonclick ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_55_fel_idx ;
      private string sGXsfl_55_idx ;
      /// <summary>
      /// Suffix for the subfield row controls: the 4-digit subfield index followed by the field
      /// row's suffix.
      /// </summary>
      private string sGXsfl_78_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private int subGridcampos_Allbackcolor ;
      private int subGridcampos_Backcolor ;
      private int subGridcampos_Backcolorstyle ;
      private int subGridcampos_Backstyle ;
      private int subGridcampos_Borderwidth ;
      private string subGridcampos_Class ;
      private string subGridcampos_Header ;
      private string subGridcampos_Internalname ;
      private string subGridcampos_Linesclass ;
      private int subGridsubcampos_Backcolorstyle ;
      private int subGridsubcampos_Borderwidth ;
      private string subGridsubcampos_Class ;
      private int subGridsubcampos_Collapsed ;
      private string subGridsubcampos_Header ;
      private int subGridsubcampos_Hoveringcolor ;
      private string subGridsubcampos_Internalname ;
      private string subGridsubcampos_Linesclass ;
      private int subGridsubcampos_Selectedindex ;
      private int subGridsubcampos_Selectioncolor ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
   }

   /// <summary>The reader of the dictionary's fields (P01F72) and of a field's subfields (P01F73), in their SELECT order.</summary>
   public partial class retornasdtcamposmarc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Copies the current row of the chosen cursor into the caller's buffers, column 1 into
      /// buf[0] and so on up to column 7. Each buf entry must already be an array of the matching
      /// type. Fixed-length strings are read with their lengths and varchar columns at any length.
      /// Other cursor numbers leave every buffer unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 2, 3 and 7 are fixed-length strings of 2, 1 and 3 characters, while
               // columns 4 and 5 are varchars.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 3);
                  return;
               // This cursor's fixed-length strings are columns 1, 4 and 7, of 2, 1 and 1
               // characters. Columns 2, 3 and 6 are shorts, and column 5 is a varchar.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  return;
         }
      }
   }
}
