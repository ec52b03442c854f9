/*
 * Serves a pop-up web page that lists the subfields of one dictionary field, chosen by material
 * type and tag, in a grid of 15 rows per page. The user can pick one subfield, whose code goes
 * back to the caller, and an authorised user can save changes to each row's active flag. A request
 * enters through webExecute or execute, or through setparameters and getresponse when embedded.
 * INITWEB reads the positional parameters or routes AJAX calls, PA5U2 sets up the session key
 * cookie and the combo items, WS5U2 runs the Start event and dispatches posted events, and WE5U2
 * refreshes the grid and closes the form. RF5U2 opens cursor H005U2 and walks it together with the
 * Load routine E145U2, which filters and counts matches and hands the rows on the requested page
 * to sendrow_542. Each sent row carries a keyed hash that CheckSecurityRow5U54 checks before row
 * events or the update loop use posted values, and the paging state round-trips through hidden
 * fields.
 */
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   using System;
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Http;
   /// <summary>
   /// Holds all page state in instance fields, so one instance serves one request. The loaders, the
   /// renderers and the event handlers share these fields instead of passing values as parameters.
   /// </summary>
   public class hzsubcampos : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// 1 when the last load exhausted the cursor, so the current page is the final one. It is
      /// written to a hidden field and read back on POST, where subsubfile1_nextpage uses it to
      /// refuse moving on.
      /// </summary>
      private short SUBFILE1_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set to 1 by getresponse so INITWEB skips URL parsing. Parameters for an embedded page
      /// arrive through setparameters instead.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any nonzero value stops processing. It is set when an AJAX call fails validation or a row
      /// hash does not match.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Field sequence resolved by E135U2 from the material type and tag. E145U2 compares each
      /// cursor row's DicNroSequ with it, so a wrong value shows an empty grid.
      /// </summary>
      private short AV9DicNroSequencia ;
      /// <summary>
      /// webExecute creates the controls and resets the fields while this is 0.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// RF5U2 sets this to the grid number 54 once loading is done. WB5U0 then closes and
      /// serialises the grid and resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private short subSubfile1_Allowselection ;
      private short subSubfile1_Allowhovering ;
      private short subSubfile1_Allowcollapsing ;
      private short subSubfile1_Collapsed ;
      /// <summary>
      /// PA5U2 runs its setup only while this is 0, so cookie and combo setup happen once per
      /// instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// 1 only when the page is embedded through getresponse. In that case the grid writes inline
      /// HTML rows and the body is not hidden with opacity.
      /// </summary>
      private short nGXWrapped ;
      private short subSubfile1_Backstyle ;
      /// <summary>
      /// Number of grid rows sent to the client. It is written to a hidden field and read back on
      /// POST, where E125U2 uses it to bound its loop over posted rows.
      /// </summary>
      private int nRC_GXsfl_54 ;
      /// <summary>
      /// 1-based index of the grid row being rendered or read. sGXsfl_54_idx holds the same number
      /// zero-padded to four digits, and that string becomes the suffix of every row control name.
      /// </summary>
      private int nGXsfl_54_idx=1 ;
      /// <summary>
      /// Row index used only by the E125U2 update loop. It names controls through
      /// SubsflControlProps_fel_542, so nGXsfl_54_idx keeps its own value.
      /// </summary>
      private int nGXsfl_54_fel_idx=1 ;
      /// <summary>
      /// Page size sent with grid refresh requests. initialize_properties sets it to 15, the same
      /// value subSubfile1_fnc_Recordsperpage returns.
      /// </summary>
      private int subSubfile1_Rows ;
      private int edtavDictipmaterial_Enabled ;
      private int edtavDicnroetiqueta_Enabled ;
      private int edtavDicnomcampo_Enabled ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Selectedindex ;
      private int subSubfile1_Selectioncolor ;
      private int subSubfile1_Hoveringcolor ;
      /// <summary>
      /// Set to 1 by subsubfile1_lastpage. While it is 1, E145U2 sends every match instead of one
      /// window, and the row index wraps back to 1 after 15.
      /// </summary>
      private int subSubfile1_Islastpage ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int edtavGrdimgajuda_Enabled ;
      private int edtavGrdimgajuda_Visible ;
      /// <summary>
      /// Zero-based position of the first row of the current page within the filtered list. For
      /// example, page 3 starts at 30.
      /// </summary>
      private long SUBFILE1_nFirstRecordOnPage ;
      /// <summary>
      /// Running count of filter matches seen during one load. It is compared with
      /// SUBFILE1_nFirstRecordOnPage to choose which matches are sent.
      /// </summary>
      private long SUBFILE1_nCurrentRecord ;
      /// <summary>
      /// Material type from the first URL parameter or from setparameters. It is signed into a
      /// hidden hash field with picture "@!" and used as the filter for every cursor row.
      /// </summary>
      private string AV10DicTipMaterial ;
      /// <summary>
      /// Tag from the second parameter, signed with picture "999". E135U2 uses it to resolve
      /// AV9DicNroSequencia.
      /// </summary>
      private string AV8DicNroEtiqueta ;
      private string wcpOAV10DicTipMaterial ;
      private string wcpOAV8DicNroEtiqueta ;
      private string gxfirstwebparm ;
      private string sGXsfl_54_idx="0001" ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Active-state filter from the vINDVERINATIVOS combo. E135U2 sets it to "T" and the posted
      /// combo value replaces it on POST.
      /// </summary>
      private string AV17IndVerInativos ;
      /// <summary>
      /// Session key, decrypted from the GX_SESSION_ID cookie with the server key. It keys every
      /// row hash both when hashes are written and when they are checked.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Subfield code returned to the caller. E155U2 fills it from the selected row, and execute
      /// hands it back through its out parameter.
      /// </summary>
      private string AV11DisCodSubcampo ;
      private string edtavDictipmaterial_Internalname ;
      private string edtavDicnroetiqueta_Internalname ;
      private string edtavDicnomcampo_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string divTable2_Internalname ;
      private string sStyleString ;
      private string subSubfile1_Internalname ;
      private string subSubfile1_Class ;
      private string subSubfile1_Linesclass ;
      private string subSubfile1_Header ;
      /// <summary>
      /// Value of the per-row Ativo radio. E145U2 starts it equal to the stored DisIndAtiv, so
      /// E125U2 writes only when the posted value differs.
      /// </summary>
      private string AV12GrdIndAtivo ;
      private string A198DicTipMate ;
      private string A203DisCodSubc ;
      private string edtDisCodSubc_Link ;
      private string A479DisNomSubc ;
      private string edtDisNomSubc_Link ;
      private string A478DisIndSubc ;
      private string A205DisIndObri ;
      private string A204DisTipEnti ;
      private string A476DisIndRecu ;
      private string A477DisIndRest ;
      private string A475DisIndAtiv ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sGXsfl_54_fel_idx="0001" ;
      private string edtDicNroSequ_Internalname ;
      private string radavGrdindativo_Internalname ;
      private string edtDicTipMate_Internalname ;
      private string edtDisNroSequ_Internalname ;
      private string edtDisCodSubc_Internalname ;
      private string edtDisNomSubc_Internalname ;
      private string cmbDisIndSubc_Internalname ;
      private string cmbDisIndObri_Internalname ;
      private string cmbDisTipEnti_Internalname ;
      private string cmbDisIndRecu_Internalname ;
      private string cmbDisIndRest_Internalname ;
      private string cmbDisIndAtiv_Internalname ;
      private string edtavGrdimgajuda_Internalname ;
      private string scmdbuf ;
      private string hsh ;
      private string AV7DicNomCampo ;
      private string cmbavIndverinativos_Internalname ;
      private string AV26TemErro ;
      private string AV27UsuCodCorr ;
      private string GXt_char1 ;
      private string AV15IndLiber ;
      private string Gx_msg ;
      private string tblTable3_Internalname ;
      private string cmbavIndverinativos_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavDictipmaterial_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavDicnroetiqueta_Jsonclick ;
      private string edtavDicnomcampo_Jsonclick ;
      private string tblCabecalhopopup_Internalname ;
      private string tblCabecalhopopup_table1_Internalname ;
      private string bttCabecalhopopup_voltar_Internalname ;
      private string bttCabecalhopopup_voltar_Jsonclick ;
      private string bttCabecalhopopup_help_Internalname ;
      private string bttCabecalhopopup_help_Jsonclick ;
      private string bttCabecalhopopup_refresh_Internalname ;
      private string bttCabecalhopopup_refresh_Jsonclick ;
      private string ROClassString ;
      private string edtDicNroSequ_Jsonclick ;
      private string GXCCtl ;
      private string radavGrdindativo_Jsonclick ;
      private string edtDicTipMate_Jsonclick ;
      private string edtDisNroSequ_Jsonclick ;
      private string edtDisCodSubc_Jsonclick ;
      private string edtDisNomSubc_Jsonclick ;
      private string cmbDisIndSubc_Jsonclick ;
      private string cmbDisIndObri_Jsonclick ;
      private string cmbDisTipEnti_Jsonclick ;
      private string cmbDisIndRecu_Jsonclick ;
      private string cmbDisIndRest_Jsonclick ;
      private string cmbDisIndAtiv_Jsonclick ;
      private string sImgUrl ;
      private string edtavGrdimgajuda_Jsonclick ;
      /// <summary>
      /// Cleared before parameters are read. The plain-GET branch of INITWEB reads parameters only
      /// while it is false.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until WB5U0 has written the page once in this request. Later calls then skip the
      /// markup and only close the grid.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// False only around the Enter handler in EVT5U2 and true once WE5U2 starts its refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n205DisIndObri ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// True while RF5U2 rebuilds the grid. sendrow_542 then asks AssignProp not to push every
      /// row's combo values to the client.
      /// </summary>
      private bool bGXsfl_54_Refreshing=false ;
      /// <summary>
      /// Set by E145U2 after it has called readNext itself. RF5U2 checks it so the cursor is not
      /// advanced twice for one row.
      /// </summary>
      private bool BRK5U2 ;
      /// <summary>
      /// Set by E155U2 after it closes the cursor. GXStart and GXEnter check it and close the
      /// cursor again before returning.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set the first time E115U2 runs, and only checked there.
      /// </summary>
      private bool gx_refresh_fired ;
      private bool AV28GrdImgAjuda_IsBlob ;
      private string AV32Grdimgajuda_GXI ;
      private string AV28GrdImgAjuda ;
      /// <summary>
      /// Name and value pairs that make up one row's hash input. It is rebuilt from scratch for
      /// every row, both when the hash is written and when it is checked.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXWebColumn Subfile1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Data store provider that runs cursor 0 (H005U2). It fills the H005U2_* buffers as it reads
      /// rows.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavIndverinativos ;
      private GXRadio radavGrdindativo ;
      private GXCombobox cmbDisIndSubc ;
      private GXCombobox cmbDisIndObri ;
      private GXCombobox cmbDisTipEnti ;
      private GXCombobox cmbDisIndRecu ;
      private GXCombobox cmbDisIndRest ;
      private GXCombobox cmbDisIndAtiv ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst is in use. gxgrSubfile1_refresh and
      /// getresponse swap the two and restore them when done.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// One-element buffers that receive the current cursor row. RF5U2 and E145U2 read index 0
      /// after every execute or readNext.
      /// </summary>
      private short[] H005U2_A202DisNroSequ ;
      private string[] H005U2_A475DisIndAtiv ;
      private short[] H005U2_A199DicNroSequ ;
      private string[] H005U2_A198DicTipMate ;
      private string[] H005U2_A477DisIndRest ;
      private string[] H005U2_A476DisIndRecu ;
      private string[] H005U2_A204DisTipEnti ;
      private string[] H005U2_A205DisIndObri ;
      /// <summary>
      /// Null indicator for DisIndObri in the current cursor row. It is copied into n205DisIndObri.
      /// </summary>
      private bool[] H005U2_n205DisIndObri ;
      private string[] H005U2_A478DisIndSubc ;
      private string[] H005U2_A479DisNomSubc ;
      private string[] H005U2_A203DisCodSubc ;
      private string aP2_DisCodSubcampo ;
      /// <summary>
      /// Builds and owns its own context and default data store, and sets IsMain, so cleanup closes
      /// the connections when the request ends.
      /// </summary>
      public hzsubcampos( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         // Applies the MultiAcervo theme. initialize_properties sets the same theme again on every
         // request.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// A caller that supplies a context keeps ownership of its connections. IsMain = false stops
      /// cleanup from closing them.
      /// </summary>
      public hzsubcampos( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public  void release( )
      {
      }

      /// <summary>
      /// Entry point when the pop-up is called as a procedure. The selected subfield code comes
      /// back in aP2_DisCodSubcampo, and it is empty when nothing was chosen.
      /// </summary>
      public void execute( string aP0_DicTipMaterial ,
                           string aP1_DicNroEtiqueta ,
                           out string aP2_DisCodSubcampo )
      {
         this.AV10DicTipMaterial = aP0_DicTipMaterial;
         this.AV8DicNroEtiqueta = aP1_DicNroEtiqueta;
         // Cleared before the page runs, so the caller gets an empty code unless E155U2 stores
         // one.
         this.AV11DisCodSubcampo = "" ;
         executePrivate();
         // Read only after webExecute has returned, so it holds whatever E155U2 stored during this
         // request.
         aP2_DisCodSubcampo=this.AV11DisCodSubcampo;
      }

      private void executePrivate( )
      {
         // Marks the run as dynamic before webExecute runs the whole page cycle.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Creates the filter combo, the row radio and the six row combos. These must exist before
      /// init_web_controls fills them and before setparameters or webExecute use them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavIndverinativos = new GXCombobox();
         radavGrdindativo = new GXRadio();
         cmbDisIndSubc = new GXCombobox();
         cmbDisIndObri = new GXCombobox();
         cmbDisTipEnti = new GXCombobox();
         cmbDisIndRecu = new GXCombobox();
         cmbDisIndRest = new GXCombobox();
         cmbDisIndAtiv = new GXCombobox();
      }

      /// <summary>
      /// Reads the request parameters once, unless getresponse already supplied them. AJAX requests
      /// are answered here and return early, while plain requests only store their parameters for
      /// the page cycle.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            // The first parameter is read in its raw form. DecryptAjaxCall turns AJAX markers into
            // readable form, and the raw copy is kept for plain requests.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The first URL parameter selects the kind of request. It is either an AJAX marker or,
            // on a plain GET, the material type.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Every AJAX branch validates the call before acting. A failure sets GxWebError and
               // returns, so no handler or refresh runs.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // The next parameter names the dynamic call. Returning right after it keeps the
               // normal page cycle from also running.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // Skips the event marker, so the next parameter is read as the first real one.
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
            {
               // A new-row request carries the expected row count, then the starting index, then
               // the padded index, in that order.
               nRC_GXsfl_54 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_54_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               // The padded form is taken as sent, so it must already be four digits to match the
               // row control names.
               sGXsfl_54_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // Sends the extra rows and returns without rendering the rest of the page.
               gxnrSubfile1_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Subfile1") == 0 )
            {
               // The order of the grid-refresh parameters must match the order in which the client
               // sends them: rows, material type, field sequence, filter, tag.
               subSubfile1_Rows = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AV10DicTipMaterial = GetNextPar( );
               AV9DicNroSequencia = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV17IndVerInativos = GetNextPar( );
               AV8DicNroEtiqueta = GetNextPar( );
               // Call mode is set only after all parameters are read.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // Rebuilds the grid from the parameters just read. The response is JSON, not a
               // page.
               gxgrSubfile1_refresh( subSubfile1_Rows, AV10DicTipMaterial, AV9DicNroSequencia, AV17IndVerInativos, AV8DicNroEtiqueta) ;
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               send_integrity_footer_hashes( ) ;
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // Writes the JSON response built during the refresh and ends handling here.
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // A plain request is still validated, as a non-AJAX call.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // Restores the raw first parameter, because a plain GET uses it as the material
               // type rather than the decrypted form.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only plain page loads take positional parameters. AJAX event posts keep the values
            // already held in the form.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               // On a plain GET the parameters are positional: material type, tag, then subfield
               // code. A first parameter of "viewer" stops reading after the first value.
               AV10DicTipMaterial = gxfirstwebparm;
               AssignAttri("", false, "AV10DicTipMaterial", AV10DicTipMaterial);
               // The signed token binds the material type to the session, so a changed value is
               // detected later on the server.
               GxWebStd.gx_hidden_field( context, "gxhash_vDICTIPMATERIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10DicTipMaterial, "@!")), context));
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Tag and subfield code are read only when the first value is not "viewer". With
                  // "viewer", both keep their earlier values.
                  AV8DicNroEtiqueta = GetNextPar( );
                  AssignAttri("", false, "AV8DicNroEtiqueta", AV8DicNroEtiqueta);
                  // The tag is signed with the same "999" picture that wb_table3_32_5U2 uses to
                  // display it.
                  GxWebStd.gx_hidden_field( context, "gxhash_vDICNROETIQUETA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8DicNroEtiqueta, "999")), context));
                  // The subfield code is stored without a hash token, unlike the material type and
                  // the tag.
                  AV11DisCodSubcampo = GetNextPar( );
                  AssignAttri("", false, "AV11DisCodSubcampo", AV11DisCodSubcampo);
               }
            }
         }
         // When the client has no local storage, the current URL is kept on the server instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one whole request. INITWEB reads parameters or answers AJAX, PA5U2 prepares controls,
      /// WS5U2 runs Start and the posted events, WE5U2 refreshes and closes the form, and cleanup
      /// always runs last.
      /// </summary>
      public override void webExecute( )
      {
         // Controls and field defaults are created on the first call of this instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // Checks the request for single-page-app use, which IsSpaSupported turns off.
            ValidateSpaRequest();
            PA5U2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               // The material type, tag and field name edits are made read-only for this request.
               // This overrides initialize_properties, which leaves the field name edit enabled.
               edtavDictipmaterial_Enabled = 0;
               AssignProp("", false, edtavDictipmaterial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDictipmaterial_Enabled), 5, 0), true);
               edtavDicnroetiqueta_Enabled = 0;
               AssignProp("", false, edtavDicnroetiqueta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDicnroetiqueta_Enabled), 5, 0), true);
               edtavDicnomcampo_Enabled = 0;
               AssignProp("", false, edtavDicnomcampo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDicnomcampo_Enabled), 5, 0), true);
               // Start event, restore of posted values and event dispatch all happen inside WS5U2.
               WS5U2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // The refresh and form close run only if the request is still not in AJAX call
                  // mode after the events.
                  WE5U2( ) ;
               }
            }
            // For AJAX requests the result goes out as JSON, or as a redirect when an event asked
            // for one.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including early error returns from INITWEB. It closes the cursor
         // and, for an owned context, the connections.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head from the form's meta items, which START5U2 fills.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, the style and script references and the opening form tag. The form
      /// action repeats the three parameters, so a POST reaches the same data.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Lista de seleção dos subcampos do dicionário Marc") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. An embedded page therefore gets a BASE tag and a
         // standalone page does not.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // json2.js is added only for browser type 1 or 5 that reports version "7.0". jquery.js
         // and gxgral.js are always added.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713221293", false, true);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "";
         // A standalone page starts with an invisible body. The embedded (wrapped) page keeps an
         // empty body style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action URL lists material type, tag and subfield code, comma-separated and
         // URL-encoded, in the same order INITWEB reads them.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 " + " class=\"form-horizontal Form\"" + " data-gx-class=\"form-horizontal Form\"" + " novalidate action=\"" + formatLink("hzsubcampos.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV10DicTipMaterial)) + "," + UrlEncode(StringUtil.RTrim(AV8DicNroEtiqueta)) + "," + UrlEncode(StringUtil.RTrim(AV11DisCodSubcampo)) +"\">") ;
         // Empty event fields that the client fills before posting. EVT5U2 reads them to choose
         // the handler.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input written right after the event fields.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( ) ;
      }

      /// <summary>
      /// Reloads GXKey from the session cookie and sends nothing else.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the state that STRUP5U0 reads back on the next POST: the row count, the paging
      /// offset and the EOF flag. The return code and the signed field sequence go with them.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_54", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_54), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDISCODSUBCAMPO", StringUtil.RTrim( AV11DisCodSubcampo));
         GxWebStd.gx_hidden_field( context, "vDICNROSEQUENCIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9DicNroSequencia), 4, 0, ",", "")));
         // The field sequence is signed with picture "ZZZ9", the same format E135U2 uses when it
         // signs it.
         GxWebStd.gx_hidden_field( context, "gxhash_vDICNROSEQUENCIA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9DicNroSequencia), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUBFILE1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: hidden state, focus control, encryption key, security
      /// token, component objects, server commands and client state, then the form end tag and the
      /// scripts.
      /// </summary>
      protected void RenderHtmlCloseForm5U2( )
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
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override string GetPgmname( )
      {
         return "HZSubcampos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Lista de seleção dos subcampos do dicionário Marc" ;
      }

      /// <summary>
      /// Renders the page. The first call in a request writes all markup down to the grid header.
      /// Later calls, for example one per row from sendrow_542, pass false through the same table
      /// chain, so nothing is written again. They still reach the grid-closing code in
      /// wb_table2_29_5U2e once wbEnd is 54.
      /// </summary>
      protected void WB5U0( )
      {
         // AJAX requests produce no HTML from here on.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "WWAdvancedContainer", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The page is built by a chain of table methods: table1, table4 for the buttons, then
            // table2 and table3 for the filters. The chain ends in wb_table2_29_5U2e, which writes
            // the grid.
            wb_table1_6_5U2( true) ;
         }
         else
         {
            wb_table1_6_5U2( false) ;
         }
      }

      /// <summary>
      /// Closes the header table divs, writes the Atualizar toolbar button and opens the filter
      /// area before table2 starts.
      /// </summary>
      protected void wb_table1_6_5U2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "gx-action-group ActionGroup", "left", "top", " data-gx-actiongroup-type=\"toolbar\" ", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "gx-button", "left", "top", "", "", "div");
            /* Text block */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = "MultiAcervo_Botao";
            StyleString = "";
            // The button posts the event "E'ATUALIZAR'.". EVT5U2 strips the leading E and the
            // trailing dot and dispatches the rest to E125U2.
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Atualizar", bttButton3_Jsonclick, 5, "Atualizar os dados exibidos na tela", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'ATUALIZAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HZSubcampos.htm");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "MultiAcervo_FormContainer", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
            wb_table2_29_5U2( true) ;
         }
         else
         {
            wb_table2_29_5U2( false) ;
         }
      }

      /// <summary>
      /// Writes the grid header, and closes the grid once loading is done. In wrapped mode the
      /// header is an HTML table row. Otherwise the grid is described as a GXWebGrid object with
      /// one column entry per row cell.
      /// </summary>
      protected void wb_table2_29_5U2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The wrapped flag decides the markup for both the header and every row that
            // sendrow_542 writes later.
            Subfile1Container.SetWrapped(nGXWrapped);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"Subfile1ContainerDivS\" data-gxgridid=\"54\">");
               sStyleString = "";
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "MultiAcervo_GridListagem", 0, "", "", 3, 3, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // With Backcolorstyle 0 (the initialize_properties value) the title class becomes
               // "MultiAcervo_GridListagemTitle".
               if ( subSubfile1_Backcolorstyle == 0 )
               {
                  subSubfile1_Titlebackstyle = 0 ;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
               else
               {
                  subSubfile1_Titlebackstyle = 1 ;
                  if ( subSubfile1_Backcolorstyle == 1 )
                  {
                     subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor ;
                     if ( StringUtil.Len( subSubfile1_Class) > 0 )
                     {
                        subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subSubfile1_Class) > 0 )
                     {
                        subSubfile1_Linesclass = subSubfile1_Class+"Title";
                     }
                  }
               }
               // The first column, the field sequence, is hidden with display:none, and so is its
               // cell in each row.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 119, 4, 0)+"px"+" class=\""+"MultiAcervo_AtributoSemBorda"+"\"  style=\"display:none;\""+" >") ;
               context.SendWebValue( "Sequência de campo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 100, 4, 0)+"px"+" class=\""+"MultiAcervo_AtributoSemBorda"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Ativo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 59, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Subcampo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Nome") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 58, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Repetitivo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 62, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Obrigatório") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 153, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 59, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Recuperar") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 48, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Restrito") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 83, 4, 0)+"px"+" class=\""+"Attribute"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "Ativo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( 41, 4, 0)+"px"+" class=\""+"Image"+"\"  style=\""+""+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               // An AJAX call gets a new grid object. A full page clears the existing one, so
               // columns are not added twice.
               if ( isAjaxCallMode( ) )
               {
                  Subfile1Container = new GXWebGrid( context);
               }
               else
               {
                  Subfile1Container.Clear();
               }
               Subfile1Container.SetWrapped(nGXWrapped);
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Header", subSubfile1_Header);
               Subfile1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
               Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("CmpContext", "");
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               // The 13 columns are added in the same order as the 13 cells sendrow_542 adds to
               // each row. Adding, removing or reordering one here means doing the same there.
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A199DicNroSequ), 4, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV12GrdIndAtivo));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A198DicTipMate));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A202DisNroSequ), 3, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A203DisCodSubc));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtDisCodSubc_Link));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A479DisNomSubc));
               Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtDisNomSubc_Link));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A478DisIndSubc));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A205DisIndObri));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A204DisTipEnti));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A476DisIndRecu));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A477DisIndRest));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( A475DisIndAtiv));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", context.convertURL( AV28GrdImgAjuda));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               // Selection, hovering and collapsing flags are sent as numbers.
               // initialize_properties sets selection and collapsing to 0.
               Subfile1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectedindex), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowselection), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowhovering), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowcollapsing), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 1, 0, ".", "")));
            }
         }
         // wbEnd reaches 54 only after RF5U2 has finished reading the cursor. The grid is then
         // closed and its data serialised.
         if ( wbEnd == 54 )
         {
            wbEnd = 0;
            // The index points one past the last row sent, so the row count is one less. For
            // example, 15 rows leave the index at 16.
            nRC_GXsfl_54 = (int)(nGXsfl_54_idx-1);
            // In wrapped mode the table is simply closed. Otherwise the grid goes to the client as
            // data, and the client builds the rows itself.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
               Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"Subfile1ContainerDiv\" "+sStyleString+"></div>") ;
               // Registers the grid with the AJAX response under the name "_Subfile1".
               context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  // A full page carries the grid definition in a hidden field. AJAX and SPA
                  // responses send only the row values.
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               }
               if ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Lista de seleção dos subcampos do dicionário Marc", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "ActionText", 0, "", 1, 1, 0, "HLP_HZSubcampos.htm");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // These end tags close the divs opened for the grid area and the page sections in
            // WB5U0 and wb_table1_6_5U2e.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         if ( wbEnd == 54 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( Subfile1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
                  Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"Subfile1ContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
                  }
                  if ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Marks the page as written, so later calls in this request skip the markup.
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the render flags and the return state, adds the page meta items, and then runs
      /// STRUP5U0 for the Start event and the posted values.
      /// </summary>
      protected void START5U2( )
      {
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         if ( ! context.isSpaRequest( ) )
         {
            // The meta items are added only for non-SPA requests.
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Lista de seleção dos subcampos do dicionário Marc", 0) ;
         }
         // Clears any redirect target and user return left from earlier, so a new event starts
         // clean.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr is cleared here. EVT5U2 and the Enter branch check it before running handlers.
         wbErr = false ;
         STRUP5U0( ) ;
      }

      /// <summary>
      /// Start always runs before the posted events are dispatched.
      /// </summary>
      protected void WS5U2( )
      {
         START5U2( ) ;
         EVT5U2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event to its handler. Only POST requests carry events, and nothing
      /// runs once a redirect, a user return or an error is pending.
      /// </summary>
      protected void EVT5U2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( context.WillRedirect( ) == false ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // A POST with an empty event name runs no handler. WE5U2 still refreshes the grid
               // afterwards.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character must be "E" for any handler to run.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Posted event names have the form "E<name>." for form events. Grid events end
                  // with a 4-digit row number, for example "ESTART.0003".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // After the "E" is removed, a trailing dot marks a form event. Anything else
                     // is a grid event with a 4-digit row suffix.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR and LSCR run only the empty dynload step. The real reload happens in
                        // the refresh that WE5U2 starts.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           // The Refresh handler only records that it fired. The grid itself is
                           // rebuilt later in WE5U2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E115U2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ATUALIZAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // Runs the permission check and the update loop for the posted rows.
                           E125U2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SUBFILE1PAGING") == 0 )
                        {
                           context.wbHandled = 1;
                           // The paging direction comes from its own posted field. Only the offset
                           // or the last-page flag changes here, and WE5U2 then loads that page.
                           sEvt = cgiGet( "SUBFILE1PAGING");
                           if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                           {
                              subsubfile1_firstpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                           {
                              subsubfile1_previouspage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                           {
                              subsubfile1_nextpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                           {
                              subsubfile1_lastpage( ) ;
                           }
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        // Only Start, Load and Enter are accepted as row events. Any other row
                        // event is ignored.
                        if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                        {
                           nGXsfl_54_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           // The event suffix carries the row number, which is padded to four
                           // digits to match the control names.
                           sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
                           SubsflControlProps_542( ) ;
                           // The posted row values are loaded into the attribute fields before the
                           // hash check, because CheckSecurityRow5U54 hashes these fields.
                           A199DicNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDicNroSequ_Internalname), ",", "."));
                           AV12GrdIndAtivo = cgiGet( radavGrdindativo_Internalname);
                           // The material type is upper-cased to match the "@!" picture used when
                           // its hash was made.
                           A198DicTipMate = StringUtil.Upper( cgiGet( edtDicTipMate_Internalname));
                           A202DisNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDisNroSequ_Internalname), ",", "."));
                           A203DisCodSubc = cgiGet( edtDisCodSubc_Internalname);
                           A479DisNomSubc = cgiGet( edtDisNomSubc_Internalname);
                           cmbDisIndSubc.Name = cmbDisIndSubc_Internalname;
                           cmbDisIndSubc.CurrentValue = cgiGet( cmbDisIndSubc_Internalname);
                           A478DisIndSubc = cgiGet( cmbDisIndSubc_Internalname);
                           cmbDisIndObri.Name = cmbDisIndObri_Internalname;
                           cmbDisIndObri.CurrentValue = cgiGet( cmbDisIndObri_Internalname);
                           A205DisIndObri = cgiGet( cmbDisIndObri_Internalname);
                           // The null indicator is cleared because the posted value always
                           // supplies DisIndObri.
                           n205DisIndObri = false ;
                           cmbDisTipEnti.Name = cmbDisTipEnti_Internalname;
                           cmbDisTipEnti.CurrentValue = cgiGet( cmbDisTipEnti_Internalname);
                           A204DisTipEnti = cgiGet( cmbDisTipEnti_Internalname);
                           cmbDisIndRecu.Name = cmbDisIndRecu_Internalname;
                           cmbDisIndRecu.CurrentValue = cgiGet( cmbDisIndRecu_Internalname);
                           A476DisIndRecu = cgiGet( cmbDisIndRecu_Internalname);
                           cmbDisIndRest.Name = cmbDisIndRest_Internalname;
                           cmbDisIndRest.CurrentValue = cgiGet( cmbDisIndRest_Internalname);
                           A477DisIndRest = cgiGet( cmbDisIndRest_Internalname);
                           cmbDisIndAtiv.Name = cmbDisIndAtiv_Internalname;
                           cmbDisIndAtiv.CurrentValue = cgiGet( cmbDisIndAtiv_Internalname);
                           A475DisIndAtiv = cgiGet( cmbDisIndAtiv_Internalname);
                           AV28GrdImgAjuda = cgiGet( edtavGrdimgajuda_Internalname);
                           // Row events are verified before any handler runs. On failure the
                           // request ends with 403 and no handler runs.
                           CheckSecurityRow5U54( (String)(sGXsfl_54_idx)) ;
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           // With the row suffix gone, for example "START.0003" leaving "START.",
                           // the name must end with a dot to match a row event.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E135U2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E145U2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 context.wbHandled = 1;
                                 // The Enter handler runs before dynload_actions. Because E155U2
                                 // sets nUserReturn, no later refresh takes place.
                                 if ( ! wbErr )
                                 {
                                    // Rfr0gs is cleared just before, so the Enter handler always
                                    // runs here.
                                    Rfr0gs = false ;
                                    if ( ! Rfr0gs )
                                    {
                                       E155U2 ();
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                     }
                  }
                  // Marks the event as handled even when the name matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the refresh and closes the form, unless an event has already asked for a redirect.
      /// </summary>
      protected void WE5U2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Flags that the automatic refresh is running.
            Rfr0gs = true ;
            // Rebuilds the grid for the current offset, filter and last-page flag, which events
            // may have just changed.
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm5U2( ) ;
            }
         }
      }

      /// <summary>
      /// Prepares the page once per instance. It makes sure the session cookie exists, loads the
      /// key, fills the combos and sets the initial focus.
      /// </summary>
      protected void PA5U2( )
      {
         if ( nDonePA == 0 )
         {
            // The session key cookie is created once, on the first visit. All later row hashes are
            // keyed by its decrypted value.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie value is the encryption key, encrypted with the server key. It is
               // passed DateTime.MinValue as its expiry argument.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( ) ;
            // Fills all combo and radio items before any value is checked against them.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load the focus goes to the field name edit.
               GX_FocusControl = edtavDicnomcampo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Prevents a second run, for example when getresponse calls PA5U2 and webExecute runs
            // later.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no actions. Callers invoke it at fixed points in the event order.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Answers a new-row AJAX request by sending rows from the current field values. No cursor is
      /// opened here. The rows and their hashes go back as the grid container's JSON.
      /// </summary>
      protected void gxnrSubfile1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_542( ) ;
         // This resends rows from the client's current index up to the expected count, using the
         // same wrap rule as sendrow_542.
         while ( nGXsfl_54_idx <= nRC_GXsfl_54 )
         {
            sendrow_542( ) ;
            sendsecurityrow_542( ) ;
            nGXsfl_54_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_54_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_54_idx+1);
            sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
            SubsflControlProps_542( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Subfile1Container));
      }

      /// <summary>
      /// The message list is swapped for a local one during the refresh and restored afterwards, so
      /// messages from the caller's context are not mixed into the grid response.
      /// </summary>
      protected void gxgrSubfile1_refresh( int subSubfile1_Rows ,
                                           string AV10DicTipMaterial ,
                                           short AV9DicNroSequencia ,
                                           string AV17IndVerInativos ,
                                           string AV8DicNroEtiqueta )
      {
         // Keeps the header edits read-only during an AJAX grid refresh as well.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         /* Execute user event: Refresh */
         E115U2 ();
         // Counting starts from 0 on every refresh, because the page offset is compared with this
         // counter.
         SUBFILE1_nCurrentRecord = 0 ;
         // Loads the page for the offset and filter held in the fields that INITWEB just set.
         RF5U2( ) ;
         context.GX_msglist = BackMsgLst;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Replaces a filter value that is not one of the combo items with a valid one, so E145U2
      /// always compares rows against a known filter.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavIndverinativos.ItemCount > 0 )
         {
            AV17IndVerInativos = cmbavIndverinativos.getValidValue(AV17IndVerInativos);
            AssignAttri("", false, "AV17IndVerInativos", AV17IndVerInativos);
         }
      }

      /// <summary>
      /// Rebuilds the grid without running events. It is called by WE5U2 after events have been
      /// handled.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF5U2( ) ;
         // In full AJAX mode the key is reloaded after the rows are written.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the three header edits to read-only and publishes that state, the same way
      /// before_start_formulas does.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         context.Gx_err = 0;
         edtavDictipmaterial_Enabled = 0;
         AssignProp("", false, edtavDictipmaterial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDictipmaterial_Enabled), 5, 0), true);
         edtavDicnroetiqueta_Enabled = 0;
         AssignProp("", false, edtavDicnroetiqueta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDicnroetiqueta_Enabled), 5, 0), true);
         edtavDicnomcampo_Enabled = 0;
         AssignProp("", false, edtavDicnomcampo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDicnomcampo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid for the current page. In AJAX mode old rows are cleared first, so a
      /// refresh does not append to stale rows.
      /// </summary>
      protected void RF5U2( )
      {
         if ( isAjaxCallMode( ) )
         {
            Subfile1Container.ClearRows();
         }
         // Marks the grid as started before any row is sent.
         wbStart = 54 ;
         E115U2 ();
         // Each rebuild numbers rows from 1, so the first row's controls end in "_0001".
         nGXsfl_54_idx = 1;
         sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
         SubsflControlProps_542( ) ;
         // While this is true, sendrow_542 does not push each row's combo values to the client.
         bGXsfl_54_Refreshing = true;
         Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         Subfile1Container.AddObjectProperty("CmpContext", "");
         Subfile1Container.AddObjectProperty("InMasterPage", "false");
         Subfile1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
         Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
         // The grid's page size is taken from the same function that bounds the loading loops.
         Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // The filter is made valid before the cursor is read.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Loading is skipped when Enter has already returned a selection or a redirect is
         // pending. A closing pop-up therefore does not read the table again.
         if ( ( context.WillRedirect( ) == false ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_542( ) ;
            /* Using cursor H005U2 */
            pr_default.execute(0);
            nGXsfl_54_idx = 1;
            sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
            SubsflControlProps_542( ) ;
            // Starts as "more rows may exist". E145U2 and the end of this method decide the final
            // value.
            SUBFILE1_nEOF = 0;
            // The outer scan stops at end of cursor (status 101). It also stops once
            // SUBFILE1_nCurrentRecord reaches the end of the requested page. With 15 rows per page
            // and nFirstRecordOnPage = 30, rows stop being read after matching record 44.
            while ( (pr_default.getStatus(0) != 101) && ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage + subSubfile1_fnc_Recordsperpage( ) ) )
            {
               // Cleared before each row so the check after E145U2 shows whether E145U2 advanced
               // the cursor.
               BRK5U2 = false ;
               // Copies the current cursor row into the attribute fields. E145U2 compares its key
               // columns with the next buffered rows.
               A202DisNroSequ = H005U2_A202DisNroSequ[0] ;
               A475DisIndAtiv = H005U2_A475DisIndAtiv[0] ;
               A199DicNroSequ = H005U2_A199DicNroSequ[0] ;
               A198DicTipMate = H005U2_A198DicTipMate[0] ;
               A477DisIndRest = H005U2_A477DisIndRest[0] ;
               A476DisIndRecu = H005U2_A476DisIndRecu[0] ;
               A204DisTipEnti = H005U2_A204DisTipEnti[0] ;
               A205DisIndObri = H005U2_A205DisIndObri[0] ;
               n205DisIndObri = H005U2_n205DisIndObri[0] ;
               A478DisIndSubc = H005U2_A478DisIndSubc[0] ;
               A479DisNomSubc = H005U2_A479DisNomSubc[0] ;
               A203DisCodSubc = H005U2_A203DisCodSubc[0] ;
               /* Execute user event: Load */
               E145U2 ();
               // Advance only if E145U2 did not already read past the current row. Otherwise a
               // record would be lost between the two loops.
               if ( ! BRK5U2 )
               {
                  BRK5U2 = true ;
                  // Advances the cursor only when E145U2 did not, so each cursor row is read
                  // exactly once.
                  pr_default.readNext(0);
               }
            }
            // The page is flagged as last only when the cursor is exhausted. subsubfile1_nextpage
            // reads this flag and refuses to move past the end.
            SUBFILE1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // Tells WB5U0 that loading is over, so it closes and serialises the grid.
            wbEnd = 54;
            // When no row was sent, this is the first WB5U0 call of the request, so the page
            // markup is written here.
            WB5U0( ) ;
         }
         bGXsfl_54_Refreshing = true ;
      }

      protected void send_integrity_lvl_hashes5U2( )
      {
      }

      /// <summary>
      /// This recomputes the row's integrity hash from the posted key columns and the active flag,
      /// and compares it with the hash sent when the row was rendered. Any change to these values
      /// on the client makes the request fail with 403. The fields and formats must stay identical
      /// to those in sendsecurityrow_542.
      /// </summary>
      protected void CheckSecurityRow5U54( string sGXChecksfl_idx )
      {
         // The key is always read from the cookie. A changed or missing cookie therefore fails
         // every row.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The row index is part of the salt, so a valid row hash cannot be moved onto another row
         // number.
         forbiddenHiddens.Add("hshsalt", "hsh_54_"+sGXChecksfl_idx+"HZSubcampos");
         // The fields, names, order and pictures here must match sendsecurityrow_542 exactly, or
         // the posted row never matches.
         forbiddenHiddens.Add("DicNroSequ", context.localUtil.Format( (decimal)(A199DicNroSequ), "ZZZ9"));
         forbiddenHiddens.Add("DicTipMate", StringUtil.RTrim( context.localUtil.Format( A198DicTipMate, "@!")));
         forbiddenHiddens.Add("DisNroSequ", context.localUtil.Format( (decimal)(A202DisNroSequ), "ZZ9"));
         forbiddenHiddens.Add("DisCodSubc", StringUtil.RTrim( context.localUtil.Format( A203DisCodSubc, "")));
         forbiddenHiddens.Add("DisIndAtiv", StringUtil.RTrim( context.localUtil.Format( A475DisIndAtiv, "@!")));
         // The posted hash is read under the row's own name, for example "hsh_54_0003".
         hsh = cgiGet( "hsh_54_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            // The logged message lists the recomputed values, so a mismatch can be traced.
            GXUtil.WriteLogError("hzsubcampos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError makes EVT5U2 and E125U2 return right away, so no handler and no update
            // runs for this or later rows.
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = "403";
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// -1 means the page count is unknown, because rows are filtered while they are read.
      /// </summary>
      protected int subSubfile1_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// The total is not known, so this reports only the current offset plus one.
      /// </summary>
      protected int subSubfile1_fnc_Recordcount( )
      {
         return (int)(SUBFILE1_nFirstRecordOnPage+1) ;
      }

      /// <summary>
      /// The page size is fixed at 15 and must agree with subSubfile1_Rows, which is set in
      /// initialize_properties.
      /// </summary>
      protected int subSubfile1_fnc_Recordsperpage( )
      {
         return 15;
      }

      /// <summary>
      /// For example, with an offset of 30 and 15 rows per page: 30/15 = 2, plus 1 gives page 3.
      /// </summary>
      protected int subSubfile1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(SUBFILE1_nFirstRecordOnPage)/(decimal)(subSubfile1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Always moves to offset 0 and returns 0. The next refresh loads the first 15 matches.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0 ;
         return 0 ;
      }

      /// <summary>
      /// Returns 2 and leaves the page unchanged when the current page was already the last one.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( SUBFILE1_nEOF == 0 )
         {
            // For example, offset 15 becomes 30, and the next load sends matches 30 to 44.
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage+subSubfile1_fnc_Recordsperpage( ));
         }
         return (short)((SUBFILE1_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Returns 2 when already on the first page. With 15 rows per page, an offset below 15 cannot
      /// go back.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_fnc_Recordsperpage( ) )
         {
            // For example, offset 30 becomes 15. An offset of 20 would become 5.
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage-subSubfile1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Only sets the flag. The row positions are found during the next load, as the rows are
      /// counted.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         subSubfile1_Islastpage = 1;
         return 0 ;
      }

      /// <summary>
      /// Pages are 1-based. For example, page 3 starts at offset 30. Zero or negative page numbers
      /// go to offset 0.
      /// </summary>
      protected int subsubfile1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(subSubfile1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Runs before Start on every page cycle and sets the three header edits to read-only.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas */
         context.Gx_err = 0;
         edtavDictipmaterial_Enabled = 0;
         AssignProp("", false, edtavDictipmaterial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDictipmaterial_Enabled), 5, 0), true);
         edtavDicnroetiqueta_Enabled = 0;
         AssignProp("", false, edtavDicnroetiqueta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDicnroetiqueta_Enabled), 5, 0), true);
         edtavDicnomcampo_Enabled = 0;
         AssignProp("", false, edtavDicnomcampo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDicnomcampo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Runs Start, then reads back the values saved in the form on a POST. Because of this order,
      /// posted values override what Start set.
      /// </summary>
      protected void STRUP5U0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag is 0 while the Start event runs and 1 afterwards.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E135U2 ();
         context.wbGlbDoneStart = 1 ;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            /* Read saved values. */
            nRC_GXsfl_54 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_54"), ",", "."));
            // Paging state round-trips through hidden fields. A missing or blank value parses as
            // 0, which means the first page and not at EOF.
            SUBFILE1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."));
            SUBFILE1_nEOF = (short)(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."));
            // The posted field name replaces the one E135U2 just resolved.
            AV7DicNomCampo = cgiGet( edtavDicnomcampo_Internalname);
            AssignAttri("", false, "AV7DicNomCampo", AV7DicNomCampo);
            cmbavIndverinativos.Name = cmbavIndverinativos_Internalname;
            cmbavIndverinativos.CurrentValue = cgiGet( cmbavIndverinativos_Internalname);
            // The posted filter replaces the "T" default that E135U2 set.
            AV17IndVerInativos = cgiGet( cmbavIndverinativos_Internalname);
            AssignAttri("", false, "AV17IndVerInativos", AV17IndVerInativos);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            // On a GET there are no saved values to read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event. When the handler has already ended the request, the cursor is closed
      /// and control returns.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E135U2 ();
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// This resolves the field's sequence number and name from the material type and tag. It runs
      /// on every request, before posted values are read. That order lets the filter posted in
      /// STRUP5U0 override the "T" default set here.
      /// </summary>
      protected void E135U2( )
      {
         /* Start Routine */
         new retornanumeromaisnomedeumcampododicionario(context ).execute(  AV10DicTipMaterial,  AV8DicNroEtiqueta, out  AV9DicNroSequencia, out  AV7DicNomCampo) ;
         AssignAttri("", false, "AV9DicNroSequencia", StringUtil.LTrimStr( (decimal)(AV9DicNroSequencia), 4, 0));
         // Signs the resolved sequence with the same "ZZZ9" picture that SendCloseFormHiddens uses
         // for its hash field.
         GxWebStd.gx_hidden_field( context, "gxhash_vDICNROSEQUENCIA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9DicNroSequencia), "ZZZ9"), context));
         AssignAttri("", false, "AV7DicNomCampo", AV7DicNomCampo);
         // The default filter is "T", which shows subfields in every active state.
         AV17IndVerInativos = "T";
         AssignAttri("", false, "AV17IndVerInativos", AV17IndVerInativos);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// The Load routine. RF5U2 calls it after copying a cursor row, and it consumes every
      /// following row with the same key. Each row is checked against the material type, the field
      /// sequence and the active filter, and each match is counted. Matches that fall on the
      /// requested page are sent, and the cursor position is handed back through BRK5U2.
      /// </summary>
      private void E145U2( )
      {
         /* Load Routine */
         SUBFILE1_nEOF = 0 ;
         // This inner loop consumes cursor rows for as long as the key (material type, field
         // sequence, subfield sequence) matches the row the outer loop in RF5U2 just loaded. It
         // also stops once the page has enough rows.
         while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(H005U2_A198DicTipMate[0], A198DicTipMate) == 0 ) && ( H005U2_A199DicNroSequ[0] == A199DicNroSequ ) && ( H005U2_A202DisNroSequ[0] == A202DisNroSequ ) && ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage + subSubfile1_fnc_Recordsperpage( ) ) )
         {
            // Cleared before the body and set again before readNext, so RF5U2 knows this loop
            // moved the cursor.
            BRK5U2 = false ;
            A475DisIndAtiv = H005U2_A475DisIndAtiv[0] ;
            A477DisIndRest = H005U2_A477DisIndRest[0] ;
            A476DisIndRecu = H005U2_A476DisIndRecu[0] ;
            A204DisTipEnti = H005U2_A204DisTipEnti[0] ;
            A205DisIndObri = H005U2_A205DisIndObri[0] ;
            n205DisIndObri = H005U2_n205DisIndObri[0] ;
            A478DisIndSubc = H005U2_A478DisIndSubc[0] ;
            A479DisNomSubc = H005U2_A479DisNomSubc[0] ;
            A203DisCodSubc = H005U2_A203DisCodSubc[0] ;
            // A row is shown only when it belongs to the requested material and field sequence and
            // its active flag passes the filter. The filter passes every row when
            // AV17IndVerInativos is "T". Otherwise the row's DisIndAtiv must equal the filter
            // exactly: "S", "N" or "O".
            if ( ( StringUtil.StrCmp(A198DicTipMate, AV10DicTipMaterial) == 0 ) && ( A199DicNroSequ == AV9DicNroSequencia ) && ! ( ( StringUtil.StrCmp(A475DisIndAtiv, AV17IndVerInativos) != 0 ) && ! ( StringUtil.StrCmp(AV17IndVerInativos, "T") == 0 ) ) )
            {
               // Every matching row gets the same help image, resolved for the current theme. The
               // URL form is kept for the image cell.
               AV28GrdImgAjuda = context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( ));
               AV32Grdimgajuda_GXI = GXDbFile.PathToUrl( context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( )));
               // The radio starts with the stored active flag. E125U2 then writes only the rows
               // where the user changed it.
               AV12GrdIndAtivo = A475DisIndAtiv;
               // On a normal page, only matching records numbered nFirstRecordOnPage up to
               // nFirstRecordOnPage+14 are sent. Earlier matches are counted and skipped. On the
               // last page every match is sent, because the row index wraps.
               if ( ( subSubfile1_Islastpage == 1 ) || ( ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage ) && ( SUBFILE1_nCurrentRecord < SUBFILE1_nFirstRecordOnPage + subSubfile1_fnc_Recordsperpage( ) ) ) )
               {
                  // For example, with offset 15 the matches numbered 0 to 14 are only counted, and
                  // matches 15 to 29 are sent as rows 1 to 15.
                  sendrow_542( ) ;
                  sendsecurityrow_542( ) ;
                  // Sending a row marks the page as possibly final. The check below clears the
                  // mark again when a record beyond the page is reached.
                  SUBFILE1_nEOF = 1;
                  // On the last page, the page start moves to every multiple of 15 that is
                  // reached. It therefore ends at the start of the final page. For example, with
                  // 37 matches the start is left at 30, which covers records 30 to 36.
                  if ( (0==SUBFILE1_nCurrentRecord%subSubfile1_fnc_Recordsperpage( )) && (subSubfile1_Islastpage==1) )
                  {
                     SUBFILE1_nFirstRecordOnPage = SUBFILE1_nCurrentRecord ;
                  }
               }
               if ( SUBFILE1_nCurrentRecord >= SUBFILE1_nFirstRecordOnPage + subSubfile1_fnc_Recordsperpage( ) )
               {
                  SUBFILE1_nEOF = 0;
               }
               // SUBFILE1_nCurrentRecord counts only rows that passed the filter. Paging offsets
               // are therefore positions in the filtered list, not in the table.
               SUBFILE1_nCurrentRecord = (long)(SUBFILE1_nCurrentRecord+1) ;
            }
            // BRK5U2 tells the outer loop in RF5U2 that this loop already advanced the cursor.
            // Without it the outer loop would call readNext again and silently skip one row.
            BRK5U2 = true ;
            // Moves to the next cursor row. The loop condition then checks whether it still has
            // the same key.
            pr_default.readNext(0);
         }
         // The final EOF flag is decided only by whether the cursor is exhausted. This value
         // overrides the per-row guesses made above.
         SUBFILE1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
      }

      /// <summary>
      /// Runs the Enter event. When the handler has ended the request, the cursor is closed and
      /// control returns.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E155U2 ();
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Selecting a row returns its subfield code to the caller and closes the pop-up. nUserReturn
      /// = 1 makes EVT5U2 skip further event handling and stops the grid from being rendered again.
      /// </summary>
      protected void E155U2( )
      {
         /* Enter Routine */
         AV11DisCodSubcampo = A203DisCodSubc;
         AssignAttri("", false, "AV11DisCodSubcampo", AV11DisCodSubcampo);
         // Hands the code back to the page that opened the pop-up, together with the name of the
         // variable it came from.
         context.setWebReturnParms(new Object[] {(string)AV11DisCodSubcampo});
         context.setWebReturnParmsMetadata(new Object[] {"AV11DisCodSubcampo"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         // The cursor is closed because no grid will be loaded after a selection.
         pr_default.close(0);
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// The Refresh routine. It only records that refresh has fired and performs no other work.
      /// </summary>
      protected void E115U2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
         }
         else
         {
            gx_refresh_fired = true;
         }
      }

      /// <summary>
      /// The 'Atualizar' action saves changes to the Ativo radio of each row on the posted page.
      /// Only users whose check for "DIR0018" returns IndLiber = "S" may save. Anyone else gets the
      /// permission message and nothing is written.
      /// </summary>
      protected void E125U2( )
      {
         /* 'Atualizar' Routine */
         AV26TemErro = "N";
         if ( StringUtil.StrCmp(AV26TemErro, "N") == 0 )
         {
            // Fills AV27UsuCodCorr by reference. It is the user argument of the permission check
            // below.
            new pmip046(context ).execute( ref  AV27UsuCodCorr) ;
            AssignAttri("", false, "AV27UsuCodCorr", AV27UsuCodCorr);
            // The permission code goes through a temporary, because pgsp029 takes all its
            // arguments by reference.
            GXt_char1 = "DIR0018";
            // Returns AV15IndLiber for this user and permission code. Any value other than "S"
            // blocks the save.
            new pgsp029(context ).execute( ref  AV27UsuCodCorr, ref  GXt_char1, ref  AV15IndLiber) ;
            AssignAttri("", false, "AV27UsuCodCorr", AV27UsuCodCorr);
            AssignAttri("", false, "AV15IndLiber", AV15IndLiber);
            if ( StringUtil.StrCmp(AV15IndLiber, "S") != 0 )
            {
               AV26TemErro = "S";
               // The message is added to the message list in the else branch at the end of this
               // method.
               Gx_msg = "Você não possui direitos para modificar estrutura de campos";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV26TemErro, "N") == 0 )
         {
            // The row count comes from the hidden field written when the page was rendered. It is
            // not taken from the database, so only rows the user actually saw are processed.
            nRC_GXsfl_54 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_54"), ",", "."));
            // The index starts at 0 and is raised before use, so the first row read is 1. For
            // example, with nRC_GXsfl_54 = 3, rows "0001", "0002" and "0003" are processed.
            nGXsfl_54_fel_idx = 0;
            while ( nGXsfl_54_fel_idx < nRC_GXsfl_54 )
            {
               // Row indexes start at 1. On the last page the index wraps back to 1 after 15, the
               // same way the rows were numbered when they were sent.
               nGXsfl_54_fel_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_54_fel_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_54_fel_idx+1);
               sGXsfl_54_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_fel_idx), 4, 0), 4, "0");
               // Names the row controls with the loop index instead of nGXsfl_54_idx.
               SubsflControlProps_fel_542( ) ;
               // Row values are read into the same attribute fields that the hash check uses.
               A199DicNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDicNroSequ_Internalname), ",", "."));
               AV12GrdIndAtivo = cgiGet( radavGrdindativo_Internalname);
               A198DicTipMate = StringUtil.Upper( cgiGet( edtDicTipMate_Internalname));
               A202DisNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDisNroSequ_Internalname), ",", "."));
               A203DisCodSubc = cgiGet( edtDisCodSubc_Internalname);
               A479DisNomSubc = cgiGet( edtDisNomSubc_Internalname);
               cmbDisIndSubc.Name = cmbDisIndSubc_Internalname;
               cmbDisIndSubc.CurrentValue = cgiGet( cmbDisIndSubc_Internalname);
               A478DisIndSubc = cgiGet( cmbDisIndSubc_Internalname);
               cmbDisIndObri.Name = cmbDisIndObri_Internalname;
               cmbDisIndObri.CurrentValue = cgiGet( cmbDisIndObri_Internalname);
               A205DisIndObri = cgiGet( cmbDisIndObri_Internalname);
               n205DisIndObri = false ;
               cmbDisTipEnti.Name = cmbDisTipEnti_Internalname;
               cmbDisTipEnti.CurrentValue = cgiGet( cmbDisTipEnti_Internalname);
               A204DisTipEnti = cgiGet( cmbDisTipEnti_Internalname);
               cmbDisIndRecu.Name = cmbDisIndRecu_Internalname;
               cmbDisIndRecu.CurrentValue = cgiGet( cmbDisIndRecu_Internalname);
               A476DisIndRecu = cgiGet( cmbDisIndRecu_Internalname);
               cmbDisIndRest.Name = cmbDisIndRest_Internalname;
               cmbDisIndRest.CurrentValue = cgiGet( cmbDisIndRest_Internalname);
               A477DisIndRest = cgiGet( cmbDisIndRest_Internalname);
               cmbDisIndAtiv.Name = cmbDisIndAtiv_Internalname;
               cmbDisIndAtiv.CurrentValue = cgiGet( cmbDisIndAtiv_Internalname);
               A475DisIndAtiv = cgiGet( cmbDisIndAtiv_Internalname);
               AV28GrdImgAjuda = cgiGet( edtavGrdimgajuda_Internalname);
               // Each row is verified before its value is used. One tampered row aborts the whole
               // loop, so rows after it are not saved.
               CheckSecurityRow5U54( (String)(sGXsfl_54_fel_idx)) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // The update runs only when the radio differs from the stored DisIndAtiv. Unchanged
               // rows cause no write.
               if ( StringUtil.StrCmp(AV12GrdIndAtivo, A475DisIndAtiv) != 0 )
               {
                  // Updates the row identified by the header material type, the row's field
                  // sequence and its subfield sequence, and passes the posted radio value as the
                  // new flag.
                  new alterardisindativo(context ).execute(  AV10DicTipMaterial,  A199DicNroSequ,  A202DisNroSequ,  AV12GrdIndAtivo) ;
               }
            }
            // The counter is still 0 only when the page had no rows. In that case the grid control
            // names are reset to the first row.
            if ( nGXsfl_54_fel_idx == 0 )
            {
               nGXsfl_54_idx = 1;
               sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
               SubsflControlProps_542( ) ;
            }
            // The loop index is left at 1 after the update loop.
            nGXsfl_54_fel_idx = 1;
         }
         else
         {
            // Adds the permission message to the message list. The message list control in the
            // pop-up header displays it.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Opens the filter table and renders the header fields through table3. The active-state
      /// combo goes in the row after them.
      /// </summary>
      protected void wb_table2_29_5U2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_32_5U2( true) ;
         }
         else
         {
            wb_table3_32_5U2( false) ;
         }
      }

      protected void wb_table3_32_5U2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "form-group gx-form-group gx-default-form-group", "left", "top", " data-gx-for=\""+cmbavIndverinativos_Internalname+"\"", "", "div");
            // The filter combo is labelled "Mostrar subcampos" and takes 75% of the row.
            GxWebStd.gx_label_element( context, cmbavIndverinativos_Internalname, "Mostrar subcampos", "gx-form-item AttributeLabel", 1, true, "width: 25%;");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 75, "%", 0, "px", "gx-form-item gx-attribute", "left", "top", "", "", "div");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 51,'',false,'"+sGXsfl_54_idx+"',0)\"";
            // Changing the combo fires the client's change handler. The new value reaches
            // AV17IndVerInativos on the next POST.
            GxWebStd.gx_combobox_ctrl1( context, cmbavIndverinativos, cmbavIndverinativos_Internalname, StringUtil.RTrim( AV17IndVerInativos), 1, cmbavIndverinativos_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavIndverinativos.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,51);\"", "", true, "HLP_HZSubcampos.htm");
            cmbavIndverinativos.CurrentValue = StringUtil.RTrim( AV17IndVerInativos);
            // Publishes the combo's item list so the client shows the same options as the server.
            AssignProp("", false, cmbavIndverinativos_Internalname, "Values", (String)(cmbavIndverinativos.ToJavascriptSource()), true);
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_29_5U2e( true) ;
         }
         else
         {
            wb_table2_29_5U2e( false) ;
         }
      }

      /// <summary>
      /// Writes the header fields: material type, tag and field name. The enabled flags from the
      /// formulas make all three read-only.
      /// </summary>
      protected void wb_table3_32_5U2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Dicionário", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HZSubcampos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavDictipmaterial_Internalname, "Dic Tip Material", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            // The material type is shown with the "@!" picture, the same one used for its hash
            // token.
            GxWebStd.gx_single_line_edit( context, edtavDictipmaterial_Internalname, StringUtil.RTrim( AV10DicTipMaterial), StringUtil.RTrim( context.localUtil.Format( AV10DicTipMaterial, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDictipmaterial_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDictipmaterial_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HZSubcampos.htm");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Campo", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HZSubcampos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavDicnroetiqueta_Internalname, "Dic Nro Etiqueta", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            // The tag is shown with the "999" picture, the same one used for its hash token.
            GxWebStd.gx_single_line_edit( context, edtavDicnroetiqueta_Internalname, StringUtil.RTrim( AV8DicNroEtiqueta), StringUtil.RTrim( context.localUtil.Format( AV8DicNroEtiqueta, "999")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDicnroetiqueta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDicnroetiqueta_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HZSubcampos.htm");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavDicnomcampo_Internalname, "Dic Nom Campo", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 46,'',false,'"+sGXsfl_54_idx+"',0)\"";
            // The field name edit is 70 characters wide and reports focus, change and blur to the
            // client.
            GxWebStd.gx_single_line_edit( context, edtavDicnomcampo_Internalname, StringUtil.RTrim( AV7DicNomCampo), StringUtil.RTrim( context.localUtil.Format( AV7DicNomCampo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,46);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDicnomcampo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDicnomcampo_Enabled, 0, "text", "", 70, "chr", 1, "row", 70, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HZSubcampos.htm");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_32_5U2e( true) ;
         }
         else
         {
            wb_table3_32_5U2e( false) ;
         }
      }

      /// <summary>
      /// Opens the pop-up header table and continues through table4, which writes the buttons.
      /// </summary>
      protected void wb_table1_6_5U2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhopopup_Internalname, tblCabecalhopopup_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            wb_table4_9_5U2( true) ;
         }
         else
         {
            wb_table4_9_5U2( false) ;
         }
      }

      protected void wb_table4_9_5U2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_5U2e( true) ;
         }
         else
         {
            wb_table1_6_5U2e( false) ;
         }
      }

      /// <summary>
      /// Writes the header buttons and the message list: Fechar, Ajuda, Recarregar, then the
      /// messages.
      /// </summary>
      protected void wb_table4_9_5U2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhopopup_table1_Internalname, tblCabecalhopopup_table1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "MultiAcervo_Voltar";
            StyleString = "";
            // Fechar posts the event "ECANCEL.".
            GxWebStd.gx_button_ctrl( context, bttCabecalhopopup_voltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Fechar", bttCabecalhopopup_voltar_Jsonclick, 1, "Fechar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_HZSubcampos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "MultiAcervo_Ajuda";
            StyleString = "";
            // Ajuda is written with no event to post.
            GxWebStd.gx_button_ctrl( context, bttCabecalhopopup_help_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Ajuda", bttCabecalhopopup_help_Jsonclick, 0, "Ajuda", "", StyleString, ClassString, 1, 0, "standard", "'',false,''", TempTags, "", context.GetButtonType( ), "HLP_HZSubcampos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "MultiAcervo_Refresh";
            StyleString = "";
            // Recarregar posts "EREFRESH.", which EVT5U2 sends to E115U2 before the refresh in
            // WE5U2.
            GxWebStd.gx_button_ctrl( context, bttCabecalhopopup_refresh_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(54), 2, 0)+",null);", "Recarregar", bttCabecalhopopup_refresh_Jsonclick, 8, "Atualizar os dados exibidos na tela", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_HZSubcampos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Shows the page's message list, including any message added by E125U2.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_9_5U2e( true) ;
         }
         else
         {
            wb_table4_9_5U2e( false) ;
         }
      }

      /// <summary>
      /// Sets the parameters for an embedded call, in the same positional order as the URL:
      /// material type, tag, subfield code.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         // Controls and field defaults are created here, because an embedded call does not go
         // through webExecute's own setup.
         createObjects();
         initialize();
         AV10DicTipMaterial = (string)getParm(obj,0);
         AssignAttri("", false, "AV10DicTipMaterial", AV10DicTipMaterial);
         // The material type and tag are signed with the same pictures as on a plain GET, so later
         // checks treat both entry paths alike.
         GxWebStd.gx_hidden_field( context, "gxhash_vDICTIPMATERIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10DicTipMaterial, "@!")), context));
         AV8DicNroEtiqueta = (string)getParm(obj,1);
         AssignAttri("", false, "AV8DicNroEtiqueta", AV8DicNroEtiqueta);
         GxWebStd.gx_hidden_field( context, "gxhash_vDICNROETIQUETA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8DicNroEtiqueta, "999")), context));
         AV11DisCodSubcampo = (string)getParm(obj,2);
         AssignAttri("", false, "AV11DisCodSubcampo", AV11DisCodSubcampo);
      }

      /// <summary>
      /// Renders the page embedded in another page. The wrapped flag switches the grid to writing
      /// inline HTML, and the caller's message list is restored at the end.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Stops INITWEB from reading URL parameters, because setparameters has already set them.
         nGotPars = 1;
         // Switches the grid to inline HTML rows and keeps the body visible.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA5U2( ) ;
         WS5U2( ) ;
         WE5U2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // The page is written to the context output, so the returned string is always empty.
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet and every script listed in the form's script list.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // The script list is read with 1-based indexes, up to and including its Count.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441713221346", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message texts script and the page's own client script after the form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hzsubcampos.js", "?202441713221346", false, true);
      }

      protected void SubsflControlProps_542( )
      {
         // Each grid control is named with the 4-digit, zero-padded row index, so row 7 becomes
         // "DICNROSEQU_0007". Postback and hash lookup depend on this scheme.
         edtDicNroSequ_Internalname = "DICNROSEQU_"+sGXsfl_54_idx;
         radavGrdindativo_Internalname = "vGRDINDATIVO_"+sGXsfl_54_idx;
         edtDicTipMate_Internalname = "DICTIPMATE_"+sGXsfl_54_idx;
         edtDisNroSequ_Internalname = "DISNROSEQU_"+sGXsfl_54_idx;
         edtDisCodSubc_Internalname = "DISCODSUBC_"+sGXsfl_54_idx;
         edtDisNomSubc_Internalname = "DISNOMSUBC_"+sGXsfl_54_idx;
         cmbDisIndSubc_Internalname = "DISINDSUBC_"+sGXsfl_54_idx;
         cmbDisIndObri_Internalname = "DISINDOBRI_"+sGXsfl_54_idx;
         cmbDisTipEnti_Internalname = "DISTIPENTI_"+sGXsfl_54_idx;
         cmbDisIndRecu_Internalname = "DISINDRECU_"+sGXsfl_54_idx;
         cmbDisIndRest_Internalname = "DISINDREST_"+sGXsfl_54_idx;
         cmbDisIndAtiv_Internalname = "DISINDATIV_"+sGXsfl_54_idx;
         edtavGrdimgajuda_Internalname = "vGRDIMGAJUDA_"+sGXsfl_54_idx;
      }

      /// <summary>
      /// Same naming scheme as SubsflControlProps_542, but suffixed with sGXsfl_54_fel_idx. The
      /// E125U2 loop can then read any row without moving nGXsfl_54_idx.
      /// </summary>
      protected void SubsflControlProps_fel_542( )
      {
         edtDicNroSequ_Internalname = "DICNROSEQU_"+sGXsfl_54_fel_idx;
         radavGrdindativo_Internalname = "vGRDINDATIVO_"+sGXsfl_54_fel_idx;
         edtDicTipMate_Internalname = "DICTIPMATE_"+sGXsfl_54_fel_idx;
         edtDisNroSequ_Internalname = "DISNROSEQU_"+sGXsfl_54_fel_idx;
         edtDisCodSubc_Internalname = "DISCODSUBC_"+sGXsfl_54_fel_idx;
         edtDisNomSubc_Internalname = "DISNOMSUBC_"+sGXsfl_54_fel_idx;
         cmbDisIndSubc_Internalname = "DISINDSUBC_"+sGXsfl_54_fel_idx;
         cmbDisIndObri_Internalname = "DISINDOBRI_"+sGXsfl_54_fel_idx;
         cmbDisTipEnti_Internalname = "DISTIPENTI_"+sGXsfl_54_fel_idx;
         cmbDisIndRecu_Internalname = "DISINDRECU_"+sGXsfl_54_fel_idx;
         cmbDisIndRest_Internalname = "DISINDREST_"+sGXsfl_54_fel_idx;
         cmbDisIndAtiv_Internalname = "DISINDATIV_"+sGXsfl_54_fel_idx;
         edtavGrdimgajuda_Internalname = "vGRDIMGAJUDA_"+sGXsfl_54_fel_idx;
      }

      /// <summary>
      /// Adds one grid row from the current attribute fields, writes its hash and moves the index
      /// to the next row. The cell order must match the column order set in wb_table2_29_5U2e.
      /// </summary>
      protected void sendrow_542( )
      {
         SubsflControlProps_542( ) ;
         // On the first row of a request this writes the page and grid header, so the grid exists
         // before rows are added. Later calls write nothing.
         WB5U0( ) ;
         // Rows beyond the page size are not added to the grid. The cursor loops may still count
         // them.
         if ( nGXsfl_54_idx <= subSubfile1_fnc_Recordsperpage( ) )
         {
            Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
            // The row class depends on the back-color style. Style 3 alternates "Even" and "Odd"
            // by row index, and both use white.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               // With style 0, every row gets the class "MultiAcervo_GridListagemOdd".
               subSubfile1_Backstyle = 0 ;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               subSubfile1_Backstyle = 0 ;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor ;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               subSubfile1_Backstyle = 1 ;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xFFFFFF) ;
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               subSubfile1_Backstyle = 1 ;
               if ( ( nGXsfl_54_idx % 2 ) == 0 )
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               // In wrapped mode each row is a plain HTML row tagged with its padded index in a
               // gxrow attribute.
               context.WriteHtmlText( "<tr "+" class=\"MultiAcervo_GridListagem\" style=\"\""+" gxrow=\""+sGXsfl_54_idx+"\">") ;
            }
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            ROClassString = "MultiAcervo_AtributoSemBorda";
            // The field sequence cell is read-only and hidden. It is still posted, because the
            // hash and the update need it.
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDicNroSequ_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A199DicNroSequ), 4, 0, ",", "")),context.localUtil.Format( (decimal)(A199DicNroSequ), "ZZZ9"),"","'"+""+"'"+",false,"+"''","","","","",edtDicNroSequ_Jsonclick,(short)0,"MultiAcervo_AtributoSemBorda","",ROClassString,"","",(short)0,(short)0,(short)0,"number","1",(short)119,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,true,"","right",false,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ClassString = "MultiAcervo_AtributoSemBorda";
            StyleString = "";
            TempTags = " "+( ((radavGrdindativo.Enabled==0) || (radavGrdindativo.Visible==0) ) ? " " : " onfocus=\"gx.evt.onfocus(this, 56,'',false,'"+sGXsfl_54_idx+"',54)\"");
            // In AJAX mode the radio options are added only if the control is still empty, so the
            // items are not duplicated on each row.
            if ( radavGrdindativo.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "vGRDINDATIVO_" + sGXsfl_54_idx;
               radavGrdindativo.Name = GXCCtl;
               radavGrdindativo.WebTags = "";
               radavGrdindativo.addItem("S", "Sim", 0);
               radavGrdindativo.addItem("N", "Não", 0);
               radavGrdindativo.addItem("O", "Obsoleto", 0);
            }
            /* ComboBox */
            Subfile1Row.AddColumnProperties("radio", 2, isAjaxCallMode( ), new Object[] {(GXRadio)radavGrdindativo,(string)radavGrdindativo_Internalname,StringUtil.RTrim( AV12GrdIndAtivo),"",(short)-1,(short)1,(short)0,(short)0,StyleString,ClassString,"","",(short)0,radavGrdindativo_Jsonclick,"'"+""+"'"+",false,"+"''",TempTags+" onclick=\"gx.evt.onchange(this, event);\""+((radavGrdindativo.Enabled==0) || (radavGrdindativo.Visible==0) ? " " : " onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,56);\"")});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDicTipMate_Internalname,StringUtil.RTrim( A198DicTipMate),StringUtil.RTrim( context.localUtil.Format( A198DicTipMate, "@!")),"","'"+""+"'"+",false,"+"''","","","","",edtDicTipMate_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)31,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDisNroSequ_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A202DisNroSequ), 3, 0, ",", "")),context.localUtil.Format( (decimal)(A202DisNroSequ), "ZZ9"),"","'"+""+"'"+",false,"+"''","","","","",edtDisNroSequ_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"number","1",(short)31,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,true,"","right",false,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // Clicking the code calls the client return function with the code, encoded as a
            // JavaScript constant.
            edtDisCodSubc_Link = "javascript:gx.popup.gxReturn(['"+GXUtil.EncodeJSConstant( StringUtil.RTrim( A203DisCodSubc))+"']);";
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDisCodSubc_Internalname,StringUtil.RTrim( A203DisCodSubc),"","","'"+""+"'"+",false,"+"''",edtDisCodSubc_Link,"","","",edtDisCodSubc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)59,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            ROClassString = "Attribute";
            // The name cell returns the code too, not the name, so both links select the same
            // value.
            edtDisNomSubc_Link = "javascript:gx.popup.gxReturn(['"+GXUtil.EncodeJSConstant( StringUtil.RTrim( A203DisCodSubc))+"']);";
            Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDisNomSubc_Internalname,StringUtil.RTrim( A479DisNomSubc),"","","'"+""+"'"+",false,"+"''",edtDisNomSubc_Link,"","","",edtDisNomSubc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)75,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* ComboBox */
            if ( cmbDisIndSubc.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "DISINDSUBC_" + sGXsfl_54_idx;
               cmbDisIndSubc.Name = GXCCtl;
               cmbDisIndSubc.WebTags = "";
               cmbDisIndSubc.addItem("R", "Sim", 0);
               cmbDisIndSubc.addItem("NR", "Não", 0);
               if ( cmbDisIndSubc.ItemCount > 0 )
               {
                  // A stored value outside the combo items is replaced with a valid one before the
                  // row is shown.
                  A478DisIndSubc = cmbDisIndSubc.getValidValue(A478DisIndSubc);
               }
            }
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndSubc,(string)cmbDisIndSubc_Internalname,StringUtil.RTrim( A478DisIndSubc),(short)1,cmbDisIndSubc_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)58,"px",(short)0,"px","","Attribute","","","","",true});
            cmbDisIndSubc.CurrentValue = StringUtil.RTrim( A478DisIndSubc);
            // During a grid refresh the combo values are not pushed to the client for every row.
            AssignProp("", false, cmbDisIndSubc_Internalname, "Values", (String)(cmbDisIndSubc.ToJavascriptSource()), !bGXsfl_54_Refreshing);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* ComboBox */
            if ( cmbDisIndObri.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "DISINDOBRI_" + sGXsfl_54_idx;
               cmbDisIndObri.Name = GXCCtl;
               cmbDisIndObri.WebTags = "";
               cmbDisIndObri.addItem("S", "Sim", 0);
               cmbDisIndObri.addItem("N", "Não", 0);
               if ( cmbDisIndObri.ItemCount > 0 )
               {
                  A205DisIndObri = cmbDisIndObri.getValidValue(A205DisIndObri);
                  n205DisIndObri = false ;
               }
            }
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndObri,(string)cmbDisIndObri_Internalname,StringUtil.RTrim( A205DisIndObri),(short)1,cmbDisIndObri_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)62,"px",(short)0,"px","","Attribute","","","","",true});
            cmbDisIndObri.CurrentValue = StringUtil.RTrim( A205DisIndObri);
            AssignProp("", false, cmbDisIndObri_Internalname, "Values", (String)(cmbDisIndObri.ToJavascriptSource()), !bGXsfl_54_Refreshing);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* ComboBox */
            if ( cmbDisTipEnti.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "DISTIPENTI_" + sGXsfl_54_idx;
               cmbDisTipEnti.Name = GXCCtl;
               cmbDisTipEnti.WebTags = "";
               cmbDisTipEnti.addItem("NU", "Digitação", 0);
               cmbDisTipEnti.addItem("AT", "Autoridade", 0);
               cmbDisTipEnti.addItem("AU", "Autor", 0);
               cmbDisTipEnti.addItem("ED", "Editora", 0);
               cmbDisTipEnti.addItem("FU", "Função", 0);
               cmbDisTipEnti.addItem("ID", "Idioma", 0);
               cmbDisTipEnti.addItem("LP", "Local publicação", 0);
               cmbDisTipEnti.addItem("PC", "Palavra-chave", 0);
               cmbDisTipEnti.addItem("PE", "Periódico", 0);
               cmbDisTipEnti.addItem("AR", "Agrupar reserva", 0);
               cmbDisTipEnti.addItem("ES", "Estendido", 0);
               cmbDisTipEnti.addItem("T1", "Tab.complementar 1", 0);
               cmbDisTipEnti.addItem("T2", "Tab.complementar 2", 0);
               cmbDisTipEnti.addItem("T3", "Tab.complementar 3", 0);
               cmbDisTipEnti.addItem("T4", "Tab.complementar 4", 0);
               cmbDisTipEnti.addItem("T5", "Tab.complementar 5", 0);
               cmbDisTipEnti.addItem("T6", "Tab.complementar 6", 0);
               cmbDisTipEnti.addItem("T7", "Tab.complementar 7", 0);
               cmbDisTipEnti.addItem("T8", "Tab.complementar 8", 0);
               cmbDisTipEnti.addItem("T9", "Tab.complementar 9", 0);
               cmbDisTipEnti.addItem("TA", "Tab.complementar A", 0);
               cmbDisTipEnti.addItem("TB", "Tab.complementar B", 0);
               cmbDisTipEnti.addItem("TC", "Tab.complementar C", 0);
               cmbDisTipEnti.addItem("TE", "Tab.complementar E", 0);
               cmbDisTipEnti.addItem("TF", "Tab.complementar F", 0);
               cmbDisTipEnti.addItem("DC", "Documento", 0);
               if ( cmbDisTipEnti.ItemCount > 0 )
               {
                  A204DisTipEnti = cmbDisTipEnti.getValidValue(A204DisTipEnti);
               }
            }
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisTipEnti,(string)cmbDisTipEnti_Internalname,StringUtil.RTrim( A204DisTipEnti),(short)1,cmbDisTipEnti_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)153,"px",(short)0,"px","","Attribute","","","","",true});
            cmbDisTipEnti.CurrentValue = StringUtil.RTrim( A204DisTipEnti);
            AssignProp("", false, cmbDisTipEnti_Internalname, "Values", (String)(cmbDisTipEnti.ToJavascriptSource()), !bGXsfl_54_Refreshing);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* ComboBox */
            if ( cmbDisIndRecu.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "DISINDRECU_" + sGXsfl_54_idx;
               cmbDisIndRecu.Name = GXCCtl;
               cmbDisIndRecu.WebTags = "";
               cmbDisIndRecu.addItem("S", "Sim", 0);
               cmbDisIndRecu.addItem("N", "Não", 0);
               if ( cmbDisIndRecu.ItemCount > 0 )
               {
                  A476DisIndRecu = cmbDisIndRecu.getValidValue(A476DisIndRecu);
               }
            }
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndRecu,(string)cmbDisIndRecu_Internalname,StringUtil.RTrim( A476DisIndRecu),(short)1,cmbDisIndRecu_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)59,"px",(short)0,"px","","Attribute","","","","",true});
            cmbDisIndRecu.CurrentValue = StringUtil.RTrim( A476DisIndRecu);
            AssignProp("", false, cmbDisIndRecu_Internalname, "Values", (String)(cmbDisIndRecu.ToJavascriptSource()), !bGXsfl_54_Refreshing);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* ComboBox */
            if ( cmbDisIndRest.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "DISINDREST_" + sGXsfl_54_idx;
               cmbDisIndRest.Name = GXCCtl;
               cmbDisIndRest.WebTags = "";
               cmbDisIndRest.addItem("S", "Sim", 0);
               cmbDisIndRest.addItem("N", "Não", 0);
               if ( cmbDisIndRest.ItemCount > 0 )
               {
                  A477DisIndRest = cmbDisIndRest.getValidValue(A477DisIndRest);
               }
            }
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndRest,(string)cmbDisIndRest_Internalname,StringUtil.RTrim( A477DisIndRest),(short)1,cmbDisIndRest_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)48,"px",(short)0,"px","","Attribute","","","","",true});
            cmbDisIndRest.CurrentValue = StringUtil.RTrim( A477DisIndRest);
            AssignProp("", false, cmbDisIndRest_Internalname, "Values", (String)(cmbDisIndRest.ToJavascriptSource()), !bGXsfl_54_Refreshing);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* ComboBox */
            if ( cmbDisIndAtiv.ItemCount == 0 && isAjaxCallMode( ) )
            {
               GXCCtl = "DISINDATIV_" + sGXsfl_54_idx;
               cmbDisIndAtiv.Name = GXCCtl;
               cmbDisIndAtiv.WebTags = "";
               cmbDisIndAtiv.addItem("S", "Sim", 0);
               cmbDisIndAtiv.addItem("N", "Não", 0);
               cmbDisIndAtiv.addItem("O", "Obsoleto", 0);
               if ( cmbDisIndAtiv.ItemCount > 0 )
               {
                  A475DisIndAtiv = cmbDisIndAtiv.getValidValue(A475DisIndAtiv);
               }
            }
            Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDisIndAtiv,(string)cmbDisIndAtiv_Internalname,StringUtil.RTrim( A475DisIndAtiv),(short)1,cmbDisIndAtiv_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)0,(short)0,(short)0,(short)83,"px",(short)0,"px","","Attribute","","","","",true});
            cmbDisIndAtiv.CurrentValue = StringUtil.RTrim( A475DisIndAtiv);
            AssignProp("", false, cmbDisIndAtiv_Internalname, "Values", (String)(cmbDisIndAtiv.ToJavascriptSource()), !bGXsfl_54_Refreshing);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " "+( ((edtavGrdimgajuda_Enabled==0) || (edtavGrdimgajuda_Visible==0) ) ? " " : " onfocus=\"gx.evt.onfocus(this, 67,'',false,'',54)\"");
            ClassString = "Image";
            StyleString = "";
            // The image is treated as a stored file unless only the resolved URL (_GXI) is set.
            AV28GrdImgAjuda_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV28GrdImgAjuda)) && String.IsNullOrEmpty(StringUtil.RTrim( AV32Grdimgajuda_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV28GrdImgAjuda));
            // An empty file value falls back to the resolved URL kept in AV32Grdimgajuda_GXI.
            // Otherwise the file path is made relative.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV28GrdImgAjuda)) ? AV32Grdimgajuda_GXI : context.PathToRelativeUrl( AV28GrdImgAjuda));
            Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavGrdimgajuda_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,"","Clique aqui para informar uma ajuda para esse subcampo",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)7,edtavGrdimgajuda_Jsonclick,"'"+""+"'"+",false,"+"'"+"e165u2_client"+"'",StyleString,ClassString,"","","","",TempTags+"","","",(short)1,AV28GrdImgAjuda_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            send_integrity_lvl_hashes5U2( ) ;
            // The row joins the grid only after all 13 cells are added.
            Subfile1Container.AddRow(Subfile1Row);
            // The hash is written under the current row index, before the index moves on.
            sendsecurityrow_542( ) ;
            // Moves to the next row index and renames the per-row controls, so the next row posts
            // its fields under its own numbered names.
            nGXsfl_54_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_54_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_54_idx+1);
            sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
            SubsflControlProps_542( ) ;
         }
      }

      /// <summary>
      /// This writes the per-row hash that CheckSecurityRow5U54 verifies on postback. The field
      /// list, the order and the picture formats ("ZZZ9", "@!", "ZZ9") must match exactly, or every
      /// posted row fails.
      /// </summary>
      protected void sendsecurityrow_542( )
      {
         // Hashes the row's key columns and its stored active flag with the session key, salted
         // with the row index. The result goes into a hidden field named after the row.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_54_"+sGXsfl_54_idx+"HZSubcampos");
         forbiddenHiddens.Add("DicNroSequ", context.localUtil.Format( (decimal)(A199DicNroSequ), "ZZZ9"));
         forbiddenHiddens.Add("DicTipMate", StringUtil.RTrim( context.localUtil.Format( A198DicTipMate, "@!")));
         forbiddenHiddens.Add("DisNroSequ", context.localUtil.Format( (decimal)(A202DisNroSequ), "ZZ9"));
         forbiddenHiddens.Add("DisCodSubc", StringUtil.RTrim( context.localUtil.Format( A203DisCodSubc, "")));
         forbiddenHiddens.Add("DisIndAtiv", StringUtil.RTrim( context.localUtil.Format( A475DisIndAtiv, "@!")));
         // The hidden field name, for example "hsh_54_0001", is the name CheckSecurityRow5U54
         // reads back.
         GxWebStd.gx_hidden_field( context, "hsh_54_"+sGXsfl_54_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed values, so a later mismatch can be compared with what was sent.
         GXUtil.WriteLogInfo("hzsubcampos:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the filter combo, the row radio and every row combo with their fixed items. Each
      /// current value is then checked against its items.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavIndverinativos.Name = "vINDVERINATIVOS";
         cmbavIndverinativos.WebTags = "";
         // Filter values: "T" for all, "S" for active, "N" for inactive and "O" for obsolete. A
         // value outside this list is replaced with a valid one.
         cmbavIndverinativos.addItem("T", "Todos", 0);
         cmbavIndverinativos.addItem("S", "Ativos", 0);
         cmbavIndverinativos.addItem("N", "Inativos", 0);
         cmbavIndverinativos.addItem("O", "Obsoleto", 0);
         if ( cmbavIndverinativos.ItemCount > 0 )
         {
            AV17IndVerInativos = cmbavIndverinativos.getValidValue(AV17IndVerInativos);
            AssignAttri("", false, "AV17IndVerInativos", AV17IndVerInativos);
         }
         // Row controls are named with the current row index, which is "0001" before any row is
         // sent.
         GXCCtl = "vGRDINDATIVO_" + sGXsfl_54_idx;
         radavGrdindativo.Name = GXCCtl;
         radavGrdindativo.WebTags = "";
         // The radio options match the DisIndAtiv combo items, so the flag the user picks is one
         // of the stored values.
         radavGrdindativo.addItem("S", "Sim", 0);
         radavGrdindativo.addItem("N", "Não", 0);
         radavGrdindativo.addItem("O", "Obsoleto", 0);
         GXCCtl = "DISINDSUBC_" + sGXsfl_54_idx;
         cmbDisIndSubc.Name = GXCCtl;
         cmbDisIndSubc.WebTags = "";
         // The repeatable indicator uses "R" and "NR" as values, unlike the "S"/"N" values of the
         // other yes/no combos.
         cmbDisIndSubc.addItem("R", "Sim", 0);
         cmbDisIndSubc.addItem("NR", "Não", 0);
         if ( cmbDisIndSubc.ItemCount > 0 )
         {
            A478DisIndSubc = cmbDisIndSubc.getValidValue(A478DisIndSubc);
         }
         GXCCtl = "DISINDOBRI_" + sGXsfl_54_idx;
         cmbDisIndObri.Name = GXCCtl;
         cmbDisIndObri.WebTags = "";
         cmbDisIndObri.addItem("S", "Sim", 0);
         cmbDisIndObri.addItem("N", "Não", 0);
         if ( cmbDisIndObri.ItemCount > 0 )
         {
            A205DisIndObri = cmbDisIndObri.getValidValue(A205DisIndObri);
            n205DisIndObri = false ;
         }
         GXCCtl = "DISTIPENTI_" + sGXsfl_54_idx;
         cmbDisTipEnti.Name = GXCCtl;
         cmbDisTipEnti.WebTags = "";
         cmbDisTipEnti.addItem("NU", "Digitação", 0);
         cmbDisTipEnti.addItem("AT", "Autoridade", 0);
         cmbDisTipEnti.addItem("AU", "Autor", 0);
         cmbDisTipEnti.addItem("ED", "Editora", 0);
         cmbDisTipEnti.addItem("FU", "Função", 0);
         cmbDisTipEnti.addItem("ID", "Idioma", 0);
         cmbDisTipEnti.addItem("LP", "Local publicação", 0);
         cmbDisTipEnti.addItem("PC", "Palavra-chave", 0);
         cmbDisTipEnti.addItem("PE", "Periódico", 0);
         cmbDisTipEnti.addItem("AR", "Agrupar reserva", 0);
         cmbDisTipEnti.addItem("ES", "Estendido", 0);
         cmbDisTipEnti.addItem("T1", "Tab.complementar 1", 0);
         cmbDisTipEnti.addItem("T2", "Tab.complementar 2", 0);
         cmbDisTipEnti.addItem("T3", "Tab.complementar 3", 0);
         cmbDisTipEnti.addItem("T4", "Tab.complementar 4", 0);
         cmbDisTipEnti.addItem("T5", "Tab.complementar 5", 0);
         cmbDisTipEnti.addItem("T6", "Tab.complementar 6", 0);
         cmbDisTipEnti.addItem("T7", "Tab.complementar 7", 0);
         cmbDisTipEnti.addItem("T8", "Tab.complementar 8", 0);
         cmbDisTipEnti.addItem("T9", "Tab.complementar 9", 0);
         cmbDisTipEnti.addItem("TA", "Tab.complementar A", 0);
         cmbDisTipEnti.addItem("TB", "Tab.complementar B", 0);
         cmbDisTipEnti.addItem("TC", "Tab.complementar C", 0);
         cmbDisTipEnti.addItem("TE", "Tab.complementar E", 0);
         cmbDisTipEnti.addItem("TF", "Tab.complementar F", 0);
         cmbDisTipEnti.addItem("DC", "Documento", 0);
         if ( cmbDisTipEnti.ItemCount > 0 )
         {
            A204DisTipEnti = cmbDisTipEnti.getValidValue(A204DisTipEnti);
         }
         GXCCtl = "DISINDRECU_" + sGXsfl_54_idx;
         cmbDisIndRecu.Name = GXCCtl;
         cmbDisIndRecu.WebTags = "";
         cmbDisIndRecu.addItem("S", "Sim", 0);
         cmbDisIndRecu.addItem("N", "Não", 0);
         if ( cmbDisIndRecu.ItemCount > 0 )
         {
            A476DisIndRecu = cmbDisIndRecu.getValidValue(A476DisIndRecu);
         }
         GXCCtl = "DISINDREST_" + sGXsfl_54_idx;
         cmbDisIndRest.Name = GXCCtl;
         cmbDisIndRest.WebTags = "";
         cmbDisIndRest.addItem("S", "Sim", 0);
         cmbDisIndRest.addItem("N", "Não", 0);
         if ( cmbDisIndRest.ItemCount > 0 )
         {
            A477DisIndRest = cmbDisIndRest.getValidValue(A477DisIndRest);
         }
         GXCCtl = "DISINDATIV_" + sGXsfl_54_idx;
         cmbDisIndAtiv.Name = GXCCtl;
         cmbDisIndAtiv.WebTags = "";
         cmbDisIndAtiv.addItem("S", "Sim", 0);
         cmbDisIndAtiv.addItem("N", "Não", 0);
         cmbDisIndAtiv.addItem("O", "Obsoleto", 0);
         if ( cmbDisIndAtiv.ItemCount > 0 )
         {
            A475DisIndAtiv = cmbDisIndAtiv.getValidValue(A475DisIndAtiv);
         }
      }

      /// <summary>
      /// Sets the base control names. SubsflControlProps_542 later gives each grid control a row
      /// suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhopopup_voltar_Internalname = "CABECALHOPOPUP_VOLTAR";
         bttCabecalhopopup_help_Internalname = "CABECALHOPOPUP_HELP";
         bttCabecalhopopup_refresh_Internalname = "CABECALHOPOPUP_REFRESH";
         tblCabecalhopopup_table1_Internalname = "CABECALHOPOPUP_TABLE1";
         tblCabecalhopopup_Internalname = "CABECALHOPOPUP";
         bttButton3_Internalname = "BUTTON3";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavDictipmaterial_Internalname = "vDICTIPMATERIAL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavDicnroetiqueta_Internalname = "vDICNROETIQUETA";
         edtavDicnomcampo_Internalname = "vDICNOMCAMPO";
         tblTable1_Internalname = "TABLE1";
         cmbavIndverinativos_Internalname = "vINDVERINATIVOS";
         tblTable3_Internalname = "TABLE3";
         edtDicNroSequ_Internalname = "DICNROSEQU";
         radavGrdindativo_Internalname = "vGRDINDATIVO";
         edtDicTipMate_Internalname = "DICTIPMATE";
         edtDisNroSequ_Internalname = "DISNROSEQU";
         edtDisCodSubc_Internalname = "DISCODSUBC";
         edtDisNomSubc_Internalname = "DISNOMSUBC";
         cmbDisIndSubc_Internalname = "DISINDSUBC";
         cmbDisIndObri_Internalname = "DISINDOBRI";
         cmbDisTipEnti_Internalname = "DISTIPENTI";
         cmbDisIndRecu_Internalname = "DISINDRECU";
         cmbDisIndRest_Internalname = "DISINDREST";
         cmbDisIndAtiv_Internalname = "DISINDATIV";
         edtavGrdimgajuda_Internalname = "vGRDIMGAJUDA";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         divTable2_Internalname = "TABLE2";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Resets the theme, names, click handlers, enabled flags and grid appearance at the start of
      /// every request and embedded render.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         edtavGrdimgajuda_Jsonclick = "";
         // The help image cell starts with visibility -1 and enabled.
         edtavGrdimgajuda_Visible = -1;
         edtavGrdimgajuda_Enabled = 1;
         cmbDisIndAtiv_Jsonclick = "";
         cmbDisIndRest_Jsonclick = "";
         cmbDisIndRecu_Jsonclick = "";
         cmbDisTipEnti_Jsonclick = "";
         cmbDisIndObri_Jsonclick = "";
         cmbDisIndSubc_Jsonclick = "";
         edtDisNomSubc_Jsonclick = "";
         edtDisCodSubc_Jsonclick = "";
         edtDisNroSequ_Jsonclick = "";
         edtDicTipMate_Jsonclick = "";
         radavGrdindativo_Jsonclick = "";
         radavGrdindativo.Visible = -1;
         radavGrdindativo.Enabled = 1;
         edtDicNroSequ_Jsonclick = "";
         edtavDicnomcampo_Jsonclick = "";
         // The field name edit is enabled here, but the formulas run later in the request set it
         // to read-only.
         edtavDicnomcampo_Enabled = 1;
         edtavDicnroetiqueta_Jsonclick = "";
         edtavDicnroetiqueta_Enabled = 0;
         edtavDictipmaterial_Jsonclick = "";
         edtavDictipmaterial_Enabled = 0;
         cmbavIndverinativos_Jsonclick = "";
         cmbavIndverinativos.Enabled = 1;
         subSubfile1_Allowcollapsing = 0;
         subSubfile1_Allowselection = 0;
         edtDisNomSubc_Link = "";
         edtDisCodSubc_Link = "";
         subSubfile1_Header = "";
         subSubfile1_Class = "MultiAcervo_GridListagem";
         // Style 0 gives every row the same "Odd" class and the title row the "Title" class.
         subSubfile1_Backcolorstyle = 0;
         // 15 rows matches subSubfile1_fnc_Recordsperpage.
         subSubfile1_Rows = 15;
         // Sets the message list display mode to 1 before any message is added.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The page never runs as a single-page-app view.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers the client validation handlers for the row fields, all with empty input and
      /// output lists. Each handler's metadata is given in two calls, the first opening the object
      /// and the second closing it.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_DICNROSEQU","{handler:'Valid_Dicnrosequ',iparms:[]");
         setEventMetadata("VALID_DICNROSEQU",",oparms:[]}");
         setEventMetadata("VALIDV_GRDINDATIVO","{handler:'Validv_Grdindativo',iparms:[]");
         setEventMetadata("VALIDV_GRDINDATIVO",",oparms:[]}");
         setEventMetadata("VALID_DICTIPMATE","{handler:'Valid_Dictipmate',iparms:[]");
         setEventMetadata("VALID_DICTIPMATE",",oparms:[]}");
         setEventMetadata("VALID_DISNROSEQU","{handler:'Valid_Disnrosequ',iparms:[]");
         setEventMetadata("VALID_DISNROSEQU",",oparms:[]}");
         setEventMetadata("VALID_DISINDATIV","{handler:'Valid_Disindativ',iparms:[]");
         setEventMetadata("VALID_DISINDATIV",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Grdimgajuda',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Connections are closed only when this object owns its context, that is, when it was built
      /// by the parameterless constructor.
      /// </summary>
      public override void cleanup( )
      {
         // Buffered output is flushed before the cursor and the connections close.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursor 0. This holds whether or not a load opened it in this request.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
      }

      /// <summary>
      /// Resets all string fields to empty, creates the grid, form and message objects, and binds
      /// the cursor buffers to the data store.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV10DicTipMaterial = "";
         wcpOAV8DicNroEtiqueta = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV17IndVerInativos = "";
         GXKey = "";
         AV11DisCodSubcampo = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton3_Jsonclick = "";
         // The grid object is created here. wb_table2_29_5U2e replaces it in AJAX call mode.
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         Subfile1Column = new GXWebColumn();
         AV12GrdIndAtivo = "";
         A198DicTipMate = "";
         A203DisCodSubc = "";
         A479DisNomSubc = "";
         A478DisIndSubc = "";
         A205DisIndObri = "";
         A204DisTipEnti = "";
         A476DisIndRecu = "";
         A477DisIndRest = "";
         A475DisIndAtiv = "";
         AV28GrdImgAjuda = "";
         lblTextblock1_Jsonclick = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         scmdbuf = "";
         // Each buffer has one slot, because the data store writes the current row into index 0.
         H005U2_A202DisNroSequ = new short[1] ;
         H005U2_A475DisIndAtiv = new string[] {""} ;
         H005U2_A199DicNroSequ = new short[1] ;
         H005U2_A198DicTipMate = new string[] {""} ;
         H005U2_A477DisIndRest = new string[] {""} ;
         H005U2_A476DisIndRecu = new string[] {""} ;
         H005U2_A204DisTipEnti = new string[] {""} ;
         H005U2_A205DisIndObri = new string[] {""} ;
         H005U2_n205DisIndObri = new bool[] {false} ;
         H005U2_A478DisIndSubc = new string[] {""} ;
         H005U2_A479DisNomSubc = new string[] {""} ;
         H005U2_A203DisCodSubc = new string[] {""} ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV7DicNomCampo = "";
         AV32Grdimgajuda_GXI = "";
         AV26TemErro = "";
         AV27UsuCodCorr = "";
         GXt_char1 = "";
         AV15IndLiber = "";
         Gx_msg = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         bttCabecalhopopup_voltar_Jsonclick = "";
         bttCabecalhopopup_help_Jsonclick = "";
         bttCabecalhopopup_refresh_Jsonclick = "";
         Subfile1Row = new GXWebRow();
         ROClassString = "";
         GXCCtl = "";
         sImgUrl = "";
         // Binds cursor 0 of hzsubcampos__default to the buffers in this order. RF5U2 and E145U2
         // read the columns by these buffers.
         pr_default = new DataStoreProvider(context, new hzsubcampos__default(),
            new Object[][] {
                new Object[] {
               H005U2_A202DisNroSequ, H005U2_A475DisIndAtiv, H005U2_A199DicNroSequ, H005U2_A198DicTipMate, H005U2_A477DisIndRest, H005U2_A476DisIndRecu, H005U2_A204DisTipEnti, H005U2_A205DisIndObri, H005U2_n205DisIndObri, H005U2_A478DisIndSubc,
               H005U2_A479DisNomSubc, H005U2_A203DisCodSubc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The header edits start out read-only, the same state the formulas set later in the
         // request.
         edtavDictipmaterial_Enabled = 0;
         edtavDicnroetiqueta_Enabled = 0;
         edtavDicnomcampo_Enabled = 0;
      }

   }

}
