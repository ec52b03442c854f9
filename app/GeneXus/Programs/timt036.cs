/*
 * Serves a web data-entry page for one record with a detail grid named Grid1, running as a
 * GXDataArea with session state. webExecute is the entry point: on first use it creates the three
 * combo boxes and initializes, then calls INITENV and INITTRN. INITTRN reads the first request
 * parameter; for an ajax action, lookup or new-row marker it parses the following parameters into
 * attribute fields, calls that handler and returns early, while gxajaxEvt and gxfullajaxEvt only
 * advance to the next parameter and fall through. After a fall-through, INITTRN sets up the
 * session cookie and key, form metadata, focus and theme, and webExecute renders the page through
 * a master page, writing a JSON answer or a redirect for ajax requests. Draw lays out the controls
 * and fix_multi_value_controls keeps combo-bound attributes in line with their item lists.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
 namespace GeneXus.Programs { public partial class timt036 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
                /// <summary>
                /// Does no work whether or not GxWebError is set; because webExecute calls it
                /// before INITTRN, any setup placed here would run ahead of parameter dispatch.
                /// </summary>
                protected void INITENV( )
                {
                   if ( GxWebError != 0 )
                   {
                      return  ;
                   }
                   return  ;
                }
         
                /// <summary>
                /// Reads request parameters strictly in sequence through GetNextPar, so each branch
                /// must consume exactly the parameters the client sent for it, in that order;
                /// reading one too few or too many shifts every later value. Each branch that
                /// returns first sets ajax call mode, and that flag is what makes webExecute skip
                /// master-page rendering, so the cookie, key, focus and theme setup further down is
                /// left undone for those calls.
                /// </summary>
                protected void INITTRN( )
                {
                   // Runs before the first GetNextPar call, so every branch below starts from the
                   // properties it sets.
                   initialize_properties( ) ;
                   entryPointCalled = false;
                   // The first parameter selects the mode; for example, parameters
                   // "gxJX_Action24", "15", "3" set A147SlcNro to 15 and AV7CdpCodSele to 3 and
                   // end in XC_24_4070(15, 3).
                   gxfirstwebparm = GetNextPar( );
                   // The next parameter names the dynamic call target, and nothing else in this
                   // method runs for this request.
                   if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
                   {
                      this.setAjaxCallMode();
                      dyncall( GetNextPar( ));
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action6") == 0 )
                   {
                      // NumberUtil.Val parses with "." as the decimal separator and the int cast
                      // truncates toward zero, so "12.9" becomes 12; AssignAttri then echoes the
                      // value to the client, formatted by LTrimStr with length 6 and no decimals.
                      A150PedNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      AssignAttri("", false, "A150PedNro", StringUtil.LTrimStr( (decimal)(A150PedNro), 6, 0));
                      this.setAjaxCallMode();
                      // The handler receives the parsed number, not the raw text; a parameter of
                      // "42" leads to XC_6_4069(42).
                      XC_6_4069( A150PedNro) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
                   {
                      // Unlike the gxJX_Action6 branch, the parsed number is not echoed with
                      // AssignAttri; only the handler receives it.
                      A147SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      this.setAjaxCallMode();
                      XC_23_4070( A147SlcNro) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
                   {
                      A147SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      // The second parameter is read after A147SlcNro and cast to short, so a
                      // value outside -32768 to 32767 can't be held in AV7CdpCodSele.
                      AV7CdpCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
                      AssignAttri("", false, "AV7CdpCodSele", StringUtil.LTrimStr( (decimal)(AV7CdpCodSele), 3, 0));
                      this.setAjaxCallMode();
                      XC_24_4070( A147SlcNro, AV7CdpCodSele) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_28") == 0 )
                   {
                      // Each gxajaxExecAct_gxLoad_N branch reads one key, stores it in the
                      // matching attribute field and passes it to gxLoad_N.
                      A152PedCodForn = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      AssignAttri("", false, "A152PedCodForn", StringUtil.LTrimStr( (decimal)(A152PedCodForn), 6, 0));
                      this.setAjaxCallMode();
                      gxLoad_28( A152PedCodForn) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_27") == 0 )
                   {
                      A149CdpCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                      // The paired n-flag is cleared once A149CdpCod receives a value from the
                      // request; the A18ForCod branch below does the same with n18ForCod, while
                      // the int keys without an n-field have nothing to clear.
                      n149CdpCod = false;
                      AssignAttri("", false, "A149CdpCod", StringUtil.LTrimStr( (decimal)(A149CdpCod), 3, 0));
                      this.setAjaxCallMode();
                      gxLoad_27( A149CdpCod) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_30") == 0 )
                   {
                      // As in the gxJX_Action23 branch, A147SlcNro is not echoed back to the
                      // client here.
                      A147SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      this.setAjaxCallMode();
                      gxLoad_30( A147SlcNro) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_32") == 0 )
                   {
                      // A221SlcNroDocu goes to gxLoad_32 without an AssignAttri echo.
                      A221SlcNroDocu = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      this.setAjaxCallMode();
                      gxLoad_32( A221SlcNroDocu) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_31") == 0 )
                   {
                      A18ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      n18ForCod = false;
                      AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
                      this.setAjaxCallMode();
                      gxLoad_31( A18ForCod) ;
                      return  ;
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
                   {
                      // The marker is consumed and the next parameter becomes gxfirstwebparm; no
                      // return follows, so the full setup below still runs for an event request.
                      this.setAjaxEventMode();
                      gxfirstwebparm = GetNextPar( );
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
                   {
                      // Same as gxajaxEvt except that ajax event mode is not switched on.
                      gxfirstwebparm = GetNextPar( );
                   }
                   else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
                   {
                      // A new grid row needs four parameters in order: the row count, the numeric
                      // row index, the same index as text, and the mode; for example, "3", "4",
                      // "0004" give nRC_GXsfl_126 3, nGXsfl_126_idx 4 and sGXsfl_126_idx "0004".
                      nRC_GXsfl_126 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      nGXsfl_126_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                      sGXsfl_126_idx = GetNextPar( );
                      Gx_mode = GetNextPar( );
                      this.setAjaxCallMode();
                      gxnrGrid1_newrow( ) ;
                      return  ;
                   }
                   // RTrim makes a cookie of only trailing spaces count as empty, so both an
                   // absent and a blank GX_SESSION_ID get a new cookie holding the encryption key
                   // encrypted with the server key.
                   if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
                   {
                      gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
                   }
                   // Reverses the encryption above with the same server key, so a cookie written
                   // by that step decrypts back to the encryption key.
                   GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
                   toggleJsOutput = isJsOutputEnabled( );
                   init_web_controls( ) ;
                   if ( toggleJsOutput )
                   {
                   }
                   // Meta items are written only for full page loads; single-page-application
                   // requests skip them.
                   if ( ! context.isSpaRequest( ) )
                   {
                      Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
                      Form.Meta.addItem("description", "Pedidos de compra", 0) ;
                   }
                   // Resets the redirect location, user return code and handled flag on the shared
                   // context before events run; webExecute later redirects to context.wjLoc when a
                   // redirect is pending.
                   context.wjLoc = "";
                   context.nUserReturn = 0;
                   context.wbHandled = 0;
                   if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
                   {
                   }
                   // Initial focus goes to the edtPedNro control, and AssignAttri sends that
                   // choice to the client as GX_FocusControl.
                   GX_FocusControl = edtPedNro_Internalname ;
                   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                   wbErr = false;
                   // The theme is set both here and in the standalone constructor, so an instance
                   // built with a caller's context gets it only once INITTRN reaches this line.
                   context.SetDefaultTheme("MultiAcervo");
                   // The current URL is pushed on the context only when local storage is reported
                   // as unsupported.
                   if ( ! context.IsLocalStorageSupported( ) )
                   {
                      context.PushCurrentUrl();
                   }
                }

                /// <summary>
                /// Current Grid1 row index, as a number and as zero-padded four-character text;
                /// both start at row 1 and are set together from the request by the
                /// gxajaxNewRow_Grid1 branch, so they must stay in step.
                /// </summary>
                private int nGXsfl_126_idx=1 ;
                private string sGXsfl_126_idx="0001" ;
                private string sGXsfl_126_fel_idx="0001" ;
                private bool bGXsfl_126_Refreshing=false ;

                /// <summary>
                /// Standalone constructor: creates its own GxContext, loads the data stores into
                /// it, takes the "Default" store and marks the page as main.
                /// </summary>
                public timt036( )
                {
                   context = new GxContext(  );
                   DataStoreUtil.LoadDataStores( context);
                   dsDefault = context.GetDataStore("Default");
                   IsMain = true;
                   context.SetDefaultTheme("MultiAcervo");
                }

                /// <summary>
                /// Constructor for use inside another object: it reuses the caller's context and is
                /// not main, so it neither loads data stores nor sets the theme itself.
                /// </summary>
                public timt036( IGxContext context )
                {
                   this.context = context;
                   IsMain = false;
                   dsDefault = context.GetDataStore("Default");
                }

                public void release( )
                {
                }

                /// <summary>
                /// Sets isStatic to false before webExecute, so execute always takes the dynamic
                /// request path.
                /// </summary>
                public void execute( )
                {
                   executePrivate();
                }

                void executePrivate( )
                {
                   isStatic = false;
                   webExecute();
                }

                /// <summary>
                /// Creates the three combo boxes that fix_multi_value_controls reads; webExecute
                /// calls it only while initialized is 0.
                /// </summary>
                protected override void createObjects( )
                {
                   cmbPedIndImpr = new GXCombobox();
                   cmbPedIndCanc = new GXCombobox();
                   cmbPedCampo1L = new GXCombobox();
                }

                /// <summary>
                /// Handles one request end to end: one-time setup, parameter dispatch, optional
                /// rendering and cleanup.
                /// </summary>
                public override void webExecute( )
                {
                   // Objects are created only on first use of this instance, while initialized is
                   // still 0.
                   if ( initialized == 0 )
                   {
                      createObjects();
                      initialize();
                   }
                   // Order matters: INITTRN needs the objects created above, and the check below
                   // depends on the call mode INITTRN may set.
                   INITENV( ) ;
                   INITTRN( ) ;
                   // Rendering is skipped when an error is pending or when INITTRN switched to
                   // ajax call mode before returning from a dispatched call.
                   if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
                   {
                      // The page renders through master page "zenretia003" in a new context that
                      // shares this handle, data stores and HTTP context. Without that sharing,
                      // both pages would not see the same transaction.
                      MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
                      // The master page receives this page as its data area before it executes, so
                      // its webExecute can include this content.
                      MasterPageObj.setDataArea(this,false);
                      ValidateSpaRequest();
                      MasterPageObj.webExecute();
                      // For ajax requests that ran without error, either the JSON response is
                      // appended or, when a redirect is pending, headers are rendered, the client
                      // is sent to context.wjLoc and queued ajax commands are dispatched.
                      if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
                      {
                         // Output may have been turned off during drawing, since Draw disables it
                         // for ajax requests, so it is turned back on before the response is
                         // written.
                         enableOutput();
                         if ( ! context.isAjaxRequest( ) )
                         {
                            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
                         }
                         if ( ! context.WillRedirect( ) )
                         {
                            AddString( context.getJSONResponse( )) ;
                         }
                         else
                         {
                            if ( context.isAjaxRequest( ) )
                            {
                               disableOutput();
                            }
                            RenderHtmlHeaders( ) ;
                            context.Redirect( context.wjLoc );
                            context.DispatchAjaxCommands();
                         }
                      }
                   }
                   // cleanup runs on every path, including errors and dispatched ajax calls.
                   cleanup();
                }

                /// <summary>
                /// For each combo that has items, replaces its bound attribute with the
                /// getValidValue result and echoes it to the client; a combo with no items leaves
                /// its attribute as it is.
                /// </summary>
                protected void fix_multi_value_controls( )
                {
                   if ( cmbPedIndImpr.ItemCount > 0 )
                   {
                      A778PedIndImpr = cmbPedIndImpr.getValidValue(A778PedIndImpr);
                      AssignAttri("", false, "A778PedIndImpr", A778PedIndImpr);
                   }
                   if ( cmbPedIndCanc.ItemCount > 0 )
                   {
                      A777PedIndCanc = cmbPedIndCanc.getValidValue(A777PedIndCanc);
                      AssignAttri("", false, "A777PedIndCanc", A777PedIndCanc);
                   }
                   if ( cmbPedCampo1L.ItemCount > 0 )
                   {
                      A773PedCampo1L = cmbPedCampo1L.getValidValue(A773PedCampo1L);
                      AssignAttri("", false, "A773PedCampo1L", A773PedCampo1L);
                   }
                }

                /// <summary>
                /// Output is disabled for ajax requests, and controls are drawn only when no
                /// redirect is pending, in a fixed order ending with the combo value fix after
                /// DrawControls.
                /// </summary>
                protected void Draw( )
                {
                   if ( context.isAjaxRequest( ) )
                   {
                      disableOutput();
                   }
                   if ( ! GxWebStd.gx_redirect( context) )
                   {
                      disable_std_buttons( ) ;
                      enableDisable( ) ;
                      set_caption( ) ;
                      DrawControls( ) ;
                      fix_multi_value_controls( ) ;
                   }
                }

                private short nIsMod_70 ;
                private short Z774PedCodUnid ;
                private short Z149CdpCod ;
                private short nRcdDeleted_70 ;
                private short nRcdExists_70 ;
                /// <summary>
                /// A non-zero value stops webExecute from rendering the master page and from
                /// writing the ajax response.
                /// </summary>
                private short GxWebError ;
                /// <summary>
                /// Set from the second gxJX_Action24 parameter and echoed with three digits and no
                /// decimals.
                /// </summary>
                private short AV7CdpCodSele ;
                private short A149CdpCod ;
                private short gxcookieaux ;
                private short IsConfirmed ;
                private short IsModified ;
                private short AnyError ;
                private short nKeyPressed ;
                private short initialized ;
                private short A774PedCodUnid ;
                private short subGrid1_Backcolorstyle ;
                private short subGrid1_Allowselection ;
                private short subGrid1_Allowhovering ;
                private short subGrid1_Allowcollapsing ;
                private short subGrid1_Collapsed ;
                private short nBlankRcdCount70 ;
                private short RcdFound70 ;
                private short nBlankRcdUsr70 ;
                private short Gx_BScreen ;
                private short GX_JID ;
                private short RcdFound69 ;
                private short nIsDirty_69 ;
                private short nIsDirty_70 ;
                private short subGrid1_Backstyle ;
                private short gxajaxcallmode ;
                private short ZZ774PedCodUnid ;
                private short ZZ149CdpCod ;
                private short ZV7CdpCodSele ;
                private int Z150PedNro ;
                private int Z152PedCodForn ;
                /// <summary>
                /// Grid1 row count, read from the first gxajaxNewRow_Grid1 parameter.
                /// </summary>
                private int nRC_GXsfl_126 ;
                private int Z147SlcNro ;
                private int Z910SlcNroPedi ;
                private int Z912SlcQuantid ;
                private int Z221SlcNroDocu ;
                private int Z18ForCod ;
                /// <summary>
                /// A150PedNro, A147SlcNro, A152PedCodForn, A221SlcNroDocu and A18ForCod are the int
                /// attributes INITTRN fills from request parameters before calling the matching
                /// handler.
                /// </summary>
                private int A150PedNro ;
                private int A147SlcNro ;
                private int A152PedCodForn ;
                private int A221SlcNroDocu ;
                private int A18ForCod ;
                private int trnEnded ;
                /// <summary>
                /// Visibility and enabled states for buttons, edits and prompt images, held as
                /// ints.
                /// </summary>
                private int bttCabecalhoaplicacao_voltar_Visible ;
                private int bttCabecalhoaplicacao_help_Visible ;
                private int bttCabecalhoaplicacao_refresh_Visible ;
                private int bttCabecalhoaplicacao_refresh_Enabled ;
                private int bttButton6_Visible ;
                private int bttButton11_Visible ;
                private int bttButton12_Visible ;
                private int bttButton13_Visible ;
                private int bttButton14_Visible ;
                private int bttButton14_Enabled ;
                private int bttButton15_Visible ;
                private int bttButton16_Visible ;
                private int edtPedNro_Enabled ;
                private int edtPedDat_Enabled ;
                private int edtPedCodUnid_Enabled ;
                private int edtPedCodForn_Enabled ;
                private int imgprompt_152_Visible ;
                private int edtPedNomForn_Enabled ;
                private int edtCdpCod_Enabled ;
                private int imgprompt_149_Visible ;
                private int edtCdpDes_Enabled ;
                private int edtPedDesTran_Enabled ;
                private int edtPedPraEntr_Enabled ;
                private int edtPedValFret_Enabled ;
                private int edtPedValOutr_Enabled ;
                private int edtPedDesPaga_Enabled ;
                private int edtSlcNro_Enabled ;
                private int edtSlcNroDocu_Enabled ;
                private int edtSlcDscTitu_Enabled ;
                private int edtSlcDatSoli_Enabled ;
                private int edtSlcDatPreR_Enabled ;
                private int A912SlcQuantid ;
                private int edtSlcQuantid_Enabled ;
                private int edtSlcValUnit_Enabled ;
                private int subGrid1_Selectedindex ;
                private int subGrid1_Selectioncolor ;
                private int subGrid1_Hoveringcolor ;
                private int fRowAdded ;
                private int A910SlcNroPedi ;
                private int subGrid1_Backcolor ;
                private int subGrid1_Allbackcolor ;
                private int imgprompt_147_Visible ;
                private int defedtSlcValUnit_Enabled ;
                private int defedtSlcQuantid_Enabled ;
                private int defedtSlcDatPreR_Enabled ;
                private int defedtSlcDatSoli_Enabled ;
                private int defedtSlcDscTitu_Enabled ;
                private int defedtSlcNroDocu_Enabled ;
                private int defedtSlcNro_Enabled ;
                private int idxLst ;
                private int ZZ150PedNro ;
                private int ZZ152PedCodForn ;
                private long GRID1_nFirstRecordOnPage ;
                private decimal Z783PedValTota ;
                private decimal Z781PedValFret ;
                private decimal Z782PedValOutr ;
                private decimal Z914SlcValUnit ;
                private decimal A781PedValFret ;
                private decimal A782PedValOutr ;
                private decimal A914SlcValUnit ;
                private decimal A783PedValTota ;
                private decimal A913SlcValTota ;
                private decimal ZZ783PedValTota ;
                private decimal ZZ781PedValFret ;
                private decimal ZZ782PedValOutr ;
                private decimal Z913SlcValTota ;
                private string sPrefix ;
                private string Z775PedDesPaga ;
                private string Z776PedDesTran ;
                private string Z778PedIndImpr ;
                private string Z780PedPraEntr ;
                private string Z777PedIndCanc ;
                private string Z773PedCampo1L ;
                private string Z902SlcDesL1Ti ;
                private string Z908SlcNomL1Au ;
                private string Z222SlcIndSitu ;
                private string scmdbuf ;
                /// <summary>
                /// Holds the first request parameter, or the one after it when that first one is
                /// gxajaxEvt or gxfullajaxEvt.
                /// </summary>
                private string gxfirstwebparm ;
                /// <summary>
                /// Set from the fourth gxajaxNewRow_Grid1 parameter.
                /// </summary>
                private string Gx_mode ;
                /// <summary>
                /// Key decrypted from the GX_SESSION_ID cookie in INITTRN.
                /// </summary>
                private string GXKey ;
                private string PreviousTooltip ;
                private string PreviousCaption ;
                /// <summary>
                /// Name of the control given focus at start, sent to the client in INITTRN.
                /// </summary>
                private string GX_FocusControl ;
                private string edtPedNro_Internalname ;
                /// <summary>
                /// These three attributes are bound to the combo boxes, and
                /// fix_multi_value_controls may replace them with getValidValue results.
                /// </summary>
                private string A778PedIndImpr ;
                private string A777PedIndCanc ;
                private string A773PedCampo1L ;
                private string divMaintable_Internalname ;
                private string sStyleString ;
                private string tblCabecalhoaplicacao_Internalname ;
                private string tblCabecalhoaplicacao_table1_Internalname ;
                private string TempTags ;
                private string ClassString ;
                private string StyleString ;
                private string bttCabecalhoaplicacao_voltar_Internalname ;
                private string bttCabecalhoaplicacao_voltar_Jsonclick ;
                private string bttCabecalhoaplicacao_help_Internalname ;
                private string bttCabecalhoaplicacao_help_Jsonclick ;
                private string bttCabecalhoaplicacao_refresh_Internalname ;
                private string bttCabecalhoaplicacao_refresh_Jsonclick ;
                private string lblCabecalhoaplicacao_textblock1_Internalname ;
                private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
                private string bttButton6_Internalname ;
                private string bttButton6_Jsonclick ;
                private string bttButton11_Internalname ;
                private string bttButton11_Jsonclick ;
                private string bttButton12_Internalname ;
                private string bttButton12_Jsonclick ;
                private string bttButton13_Internalname ;
                private string bttButton13_Jsonclick ;
                private string bttButton14_Internalname ;
                private string bttButton14_Jsonclick ;
                private string bttButton15_Internalname ;
                private string bttButton15_Jsonclick ;
                private string bttButton16_Internalname ;
                private string bttButton16_Jsonclick ;
                private string divTable2_Internalname ;
                private string edtPedNro_Jsonclick ;
                private string lblTextblock3_Internalname ;
                private string lblTextblock3_Jsonclick ;
                private string tblTable3_Internalname ;
                private string edtPedDat_Internalname ;
                private string edtPedDat_Jsonclick ;
                private string lblTextblock4_Internalname ;
                private string lblTextblock4_Jsonclick ;
                private string cmbPedIndImpr_Internalname ;
                private string cmbPedIndImpr_Jsonclick ;
                private string lblTextblock12_Internalname ;
                private string lblTextblock12_Jsonclick ;
                private string cmbPedIndCanc_Internalname ;
                private string cmbPedIndCanc_Jsonclick ;
                private string lblTextblock14_Internalname ;
                private string lblTextblock14_Jsonclick ;
                private string cmbPedCampo1L_Internalname ;
                private string cmbPedCampo1L_Jsonclick ;
                private string edtPedCodUnid_Internalname ;
                private string edtPedCodUnid_Jsonclick ;
                private string lblTextblock6_Internalname ;
                private string lblTextblock6_Jsonclick ;
                private string tblTable4_Internalname ;
                private string edtPedCodForn_Internalname ;
                private string edtPedCodForn_Jsonclick ;
                private string sImgUrl ;
                private string imgprompt_152_Internalname ;
                private string imgprompt_152_Link ;
                private string edtPedNomForn_Internalname ;
                private string A779PedNomForn ;
                private string edtPedNomForn_Jsonclick ;
                private string lblTextblock5_Internalname ;
                private string lblTextblock5_Jsonclick ;
                private string tblTable5_Internalname ;
                private string edtCdpCod_Internalname ;
                private string edtCdpCod_Jsonclick ;
                private string imgprompt_149_Internalname ;
                private string imgprompt_149_Link ;
                private string edtCdpDes_Internalname ;
                private string A406CdpDes ;
                private string edtCdpDes_Jsonclick ;
                private string edtPedDesTran_Internalname ;
                private string A776PedDesTran ;
                private string edtPedDesTran_Jsonclick ;
                private string edtPedPraEntr_Internalname ;
                private string A780PedPraEntr ;
                private string edtPedPraEntr_Jsonclick ;
                private string edtPedValFret_Internalname ;
                private string edtPedValFret_Jsonclick ;
                private string edtPedValOutr_Internalname ;
                private string edtPedValOutr_Jsonclick ;
                private string edtPedDesPaga_Internalname ;
                private string A775PedDesPaga ;
                private string edtPedDesPaga_Jsonclick ;
                private string subGrid1_Header ;
                private string A904SlcDscTitu ;
                private string sMode70 ;
                private string edtSlcNro_Internalname ;
                private string A222SlcIndSitu ;
                private string A902SlcDesL1Ti ;
                private string A908SlcNomL1Au ;
                private string A645ForNomAbre ;
                private string hsh ;
                private string sEvt ;
                private string EvtGridId ;
                private string EvtRowId ;
                private string sEvtType ;
                private string GXCCtl ;
                private string edtSlcNroDocu_Internalname ;
                private string edtSlcDscTitu_Internalname ;
                private string edtSlcDatSoli_Internalname ;
                private string edtSlcDatPreR_Internalname ;
                private string edtSlcQuantid_Internalname ;
                private string edtSlcValUnit_Internalname ;
                private string AV8UsuCodCorr ;
                private string AV10IndOrigem ;
                private string AV12HstTipEntidade ;
                private string AV11TemErro ;
                private string Gx_msg ;
                private string Z779PedNomForn ;
                private string Z406CdpDes ;
                private string sMode69 ;
                private string Z904SlcDscTitu ;
                private string Z645ForNomAbre ;
                private string imgprompt_147_Internalname ;
                private string subGrid1_Class ;
                private string subGrid1_Linesclass ;
                private string imgprompt_147_Link ;
                private string ROClassString ;
                private string edtSlcNro_Jsonclick ;
                private string edtSlcNroDocu_Jsonclick ;
                private string edtSlcDscTitu_Jsonclick ;
                private string edtSlcDatSoli_Jsonclick ;
                private string edtSlcDatPreR_Jsonclick ;
                private string edtSlcQuantid_Jsonclick ;
                private string edtSlcValUnit_Jsonclick ;
                private string sDynURL ;
                private string FormProcess ;
                private string bodyStyle ;
                private string i778PedIndImpr ;
                private string i777PedIndCanc ;
                private string subGrid1_Internalname ;
                private string ZZ775PedDesPaga ;
                private string ZZ776PedDesTran ;
                private string ZZ778PedIndImpr ;
                private string ZZ780PedPraEntr ;
                private string ZZ777PedIndCanc ;
                private string ZZ773PedCampo1L ;
                private string ZZ779PedNomForn ;
                private string ZZ406CdpDes ;
                private DateTime Z151PedDat ;
                private DateTime Z220SlcDatSoli ;
                private DateTime Z900SlcDatPreR ;
                private DateTime Z901SlcDatRece ;
                private DateTime A151PedDat ;
                private DateTime A220SlcDatSoli ;
                private DateTime A900SlcDatPreR ;
                private DateTime Gx_date ;
                private DateTime A901SlcDatRece ;
                private DateTime i151PedDat ;
                private DateTime ZZ151PedDat ;
                /// <summary>
                /// Reset to false at the start of INITTRN, before any parameter is read.
                /// </summary>
                private bool entryPointCalled ;
                /// <summary>
                /// Cleared in INITTRN whenever A149CdpCod or A18ForCod is read from the request.
                /// </summary>
                private bool n149CdpCod ;
                private bool n18ForCod ;
                /// <summary>
                /// Taken from isJsOutputEnabled during INITTRN setup.
                /// </summary>
                private bool toggleJsOutput ;
                private bool wbErr ;
                private bool n779PedNomForn ;
                private bool Gx_longc ;
                private bool n904SlcDscTitu ;
                private IDataStoreProvider pr_default ;
                /// <summary>
                /// Column arrays grouped under a T0040 prefix and a column name, one array per
                /// column; some columns have a matching bool array with an n-prefixed name beside
                /// them.
                /// </summary>
                private int[] T004012_A18ForCod ;
                private bool[] T004012_n18ForCod ;
                private int[] T004012_A150PedNro ;
                private string[] T004012_A775PedDesPaga ;
                private string[] T004012_A776PedDesTran ;
                private decimal[] T004012_A783PedValTota ;
                private decimal[] T004012_A781PedValFret ;
                private decimal[] T004012_A782PedValOutr ;
                private string[] T004012_A778PedIndImpr ;
                private DateTime[] T004012_A151PedDat ;
                private string[] T004012_A780PedPraEntr ;
                private string[] T004012_A777PedIndCanc ;
                private int[] T004012_A152PedCodForn ;
                private string[] T004012_A773PedCampo1L ;
                private short[] T004012_A774PedCodUnid ;
                private string[] T004012_A406CdpDes ;
                private short[] T004012_A149CdpCod ;
                private bool[] T004012_n149CdpCod ;
                private string[] T004012_A779PedNomForn ;
                private bool[] T004012_n779PedNomForn ;
                private string[] T004011_A779PedNomForn ;
                private bool[] T004011_n779PedNomForn ;
                private string[] T004010_A406CdpDes ;
                private string[] T004013_A779PedNomForn ;
                private bool[] T004013_n779PedNomForn ;
                private string[] T004014_A406CdpDes ;
                private int[] T004015_A150PedNro ;
                private int[] T00409_A150PedNro ;
                private string[] T00409_A775PedDesPaga ;
                private string[] T00409_A776PedDesTran ;
                private decimal[] T00409_A783PedValTota ;
                private decimal[] T00409_A781PedValFret ;
                private decimal[] T00409_A782PedValOutr ;
                private string[] T00409_A778PedIndImpr ;
                private DateTime[] T00409_A151PedDat ;
                private string[] T00409_A780PedPraEntr ;
                private string[] T00409_A777PedIndCanc ;
                private int[] T00409_A152PedCodForn ;
                private string[] T00409_A773PedCampo1L ;
                private short[] T00409_A774PedCodUnid ;
                private short[] T00409_A149CdpCod ;
                private bool[] T00409_n149CdpCod ;
                private int[] T004016_A150PedNro ;
                private int[] T004017_A150PedNro ;
                private int[] T00408_A150PedNro ;
                private string[] T00408_A775PedDesPaga ;
                private string[] T00408_A776PedDesTran ;
                private decimal[] T00408_A783PedValTota ;
                private decimal[] T00408_A781PedValFret ;
                private decimal[] T00408_A782PedValOutr ;
                private string[] T00408_A778PedIndImpr ;
                private DateTime[] T00408_A151PedDat ;
                private string[] T00408_A780PedPraEntr ;
                private string[] T00408_A777PedIndCanc ;
                private int[] T00408_A152PedCodForn ;
                private string[] T00408_A773PedCampo1L ;
                private short[] T00408_A774PedCodUnid ;
                private short[] T00408_A149CdpCod ;
                private bool[] T00408_n149CdpCod ;
                private string[] T004021_A779PedNomForn ;
                private bool[] T004021_n779PedNomForn ;
                private string[] T004022_A406CdpDes ;
                private int[] T004023_A150PedNro ;
                private int[] T004024_A5DocNro ;
                private int[] T004024_A150PedNro ;
                private int[] T004024_A910SlcNroPedi ;
                private string[] T004024_A902SlcDesL1Ti ;
                private string[] T004024_A908SlcNomL1Au ;
                private DateTime[] T004024_A220SlcDatSoli ;
                private DateTime[] T004024_A900SlcDatPreR ;
                private DateTime[] T004024_A901SlcDatRece ;
                private int[] T004024_A912SlcQuantid ;
                private decimal[] T004024_A914SlcValUnit ;
                private string[] T004024_A645ForNomAbre ;
                private int[] T004024_A221SlcNroDocu ;
                private string[] T004024_A222SlcIndSitu ;
                private int[] T004024_A147SlcNro ;
                private int[] T004024_A18ForCod ;
                private bool[] T004024_n18ForCod ;
                private string[] T004024_A904SlcDscTitu ;
                private bool[] T004024_n904SlcDscTitu ;
                private int[] T00405_A910SlcNroPedi ;
                private string[] T00405_A902SlcDesL1Ti ;
                private string[] T00405_A908SlcNomL1Au ;
                private DateTime[] T00405_A220SlcDatSoli ;
                private DateTime[] T00405_A900SlcDatPreR ;
                private DateTime[] T00405_A901SlcDatRece ;
                private int[] T00405_A912SlcQuantid ;
                private decimal[] T00405_A914SlcValUnit ;
                private int[] T00405_A221SlcNroDocu ;
                private string[] T00405_A222SlcIndSitu ;
                private int[] T00405_A18ForCod ;
                private bool[] T00405_n18ForCod ;
                private string[] T00407_A904SlcDscTitu ;
                private bool[] T00407_n904SlcDscTitu ;
                private string[] T00406_A645ForNomAbre ;
                private int[] T004025_A910SlcNroPedi ;
                private string[] T004025_A902SlcDesL1Ti ;
                private string[] T004025_A908SlcNomL1Au ;
                private DateTime[] T004025_A220SlcDatSoli ;
                private DateTime[] T004025_A900SlcDatPreR ;
                private DateTime[] T004025_A901SlcDatRece ;
                private int[] T004025_A912SlcQuantid ;
                private decimal[] T004025_A914SlcValUnit ;
                private int[] T004025_A221SlcNroDocu ;
                private string[] T004025_A222SlcIndSitu ;
                private int[] T004025_A18ForCod ;
                private bool[] T004025_n18ForCod ;
                private string[] T004026_A904SlcDscTitu ;
                private bool[] T004026_n904SlcDscTitu ;
                private string[] T004027_A645ForNomAbre ;
                private int[] T004028_A150PedNro ;
                private int[] T004028_A147SlcNro ;
                private int[] T00403_A150PedNro ;
                private int[] T00403_A147SlcNro ;
                private int[] T00402_A150PedNro ;
                private int[] T00402_A147SlcNro ;
                private int[] T00404_A910SlcNroPedi ;
                private string[] T00404_A902SlcDesL1Ti ;
                private string[] T00404_A908SlcNomL1Au ;
                private DateTime[] T00404_A220SlcDatSoli ;
                private DateTime[] T00404_A900SlcDatPreR ;
                private DateTime[] T00404_A901SlcDatRece ;
                private int[] T00404_A912SlcQuantid ;
                private decimal[] T00404_A914SlcValUnit ;
                private int[] T00404_A221SlcNroDocu ;
                private string[] T00404_A222SlcIndSitu ;
                private int[] T00404_A18ForCod ;
                private bool[] T00404_n18ForCod ;
                private int[] T004031_A910SlcNroPedi ;
                private string[] T004031_A902SlcDesL1Ti ;
                private string[] T004031_A908SlcNomL1Au ;
                private DateTime[] T004031_A220SlcDatSoli ;
                private DateTime[] T004031_A900SlcDatPreR ;
                private DateTime[] T004031_A901SlcDatRece ;
                private int[] T004031_A912SlcQuantid ;
                private decimal[] T004031_A914SlcValUnit ;
                private int[] T004031_A221SlcNroDocu ;
                private string[] T004031_A222SlcIndSitu ;
                private int[] T004031_A18ForCod ;
                private bool[] T004031_n18ForCod ;
                private string[] T004032_A904SlcDscTitu ;
                private bool[] T004032_n904SlcDscTitu ;
                private string[] T004033_A645ForNomAbre ;
                private int[] T004035_A150PedNro ;
                private int[] T004035_A147SlcNro ;
                /// <summary>
                /// The "Default" data store, taken from the context in both constructors.
                /// </summary>
                private IGxDataStore dsDefault ;
                /// <summary>
                /// Page form whose generator and description meta items INITTRN adds on requests
                /// that aren't single-page-application requests.
                /// </summary>
                private GXWebForm Form ;
                private GXWebRow Grid1Row ;
                private GXWebColumn Grid1Column ;
                private GXProperties forbiddenHiddens ;
                private GXWebGrid Grid1Container ;
                /// <summary>
                /// Created by createObjects and read by fix_multi_value_controls.
                /// </summary>
                private GXCombobox cmbPedIndImpr ;
                private GXCombobox cmbPedIndCanc ;
                private GXCombobox cmbPedCampo1L ;
          }
}
