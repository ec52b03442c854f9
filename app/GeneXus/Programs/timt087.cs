/*
 * Serves a web page for one record identified by A16UndCod and A51TiuCod, with a grid (Grid1) of
 * detail rows, rendered inside the zenretia003 master page. A request enters through webExecute,
 * either directly or through execute, which first stores the two keys. INITTRN reads the first
 * request parameter to pick a path. Named ajax actions read their remaining parameters in a fixed
 * order, call a handler and return early. A plain request takes both keys from the URL instead.
 * Fields such as A16UndCod, A51TiuCod, A420CeuQtdMaxI and GxWebError are shared across these
 * steps, and any nonzero GxWebError makes webExecute skip rendering.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;

namespace GeneXus.Programs
{
    public partial class timt087 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: builds a fresh GxContext, loads every data store into it and
      /// keeps the "Default" store, and sets IsMain to true so the page runs as the main object of
      /// the request.
      /// </summary>
      public timt087()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded construction: reuses the caller's context instead of creating one and loads no
      /// data stores, so the caller's context must already hold a "Default" store. IsMain is false
      /// because another object owns the request.
      /// </summary>
      public timt087( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the two keys in the same fields that INITTRN fills from the request, then runs the
      /// page. INITTRN sets entryPointCalled to false, so on a plain (non-ajax) request it reads
      /// both keys from the request parameters again and overwrites these values.
      /// </summary>
      public void execute( short aP0_UndCod ,
                           string aP1_TiuCod )
      {
         this.A16UndCod = aP0_UndCod;
         this.A51TiuCod = aP1_TiuCod;
         executePrivate();
      }

      /// <summary>
      /// Marks the page as non-static before running the full web cycle, because execute always
      /// needs the dynamic request path.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo boxes. webExecute calls this only while initialized is zero, and
      /// always before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbCaeIndAcum = new GXCombobox();
         cmbCecTipPraz = new GXCombobox();
         cmbCecNroDiaS = new GXCombobox();
      }

      public override void webExecute( )
      {
         // One-time setup: objects are created and initialized only while initialized is still
         // zero, and createObjects must come first.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV does nothing further, and INITTRN then reads the request and may set GxWebError
         // or end early after handling an ajax action.
         INITENV();
         INITTRN();
         // Rendering through the master page happens only when INITTRN raised no error and did not
         // already answer the request as a direct ajax call.
         if ( ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) ) )
         {
            // The master page is loaded by name through ClassLoader and given a new GxContext that
            // shares this request's handle, data stores and HttpContext, so both objects work on
            // the same request and connections.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[]{new GxContext( context.handle, context.DataStores, context.HttpContext)}) ;
            // Links this page to the master page as its content area before the master page
            // executes.
            MasterPageObj.setDataArea(this, false);
            // Validated before the master page runs, so an SPA request is checked before any
            // output is produced.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an ajax request without an error is answered with
            // JSON or with a redirect instead of a full HTML page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // A pending redirect replaces the JSON body, so the two outputs are never mixed in
               // one response.
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // Headers are written first, then the redirect to context.wjLoc, then any queued
                  // ajax commands are sent to the client.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( ) ;
               }
            }
         }
         // Runs on every path, including errors and early returns from INITTRN, so cleanup happens
         // once per request.
         cleanup();
      }

      #region Init Routines

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Decides how the request is handled from its first parameter. Each named ajax action reads
      /// its own parameters, runs a handler and returns. The "gxajaxEvt" and "gxfullajaxEvt" events
      /// move on to the next parameter and continue. Anything else is treated as a plain page
      /// request with the keys in the URL. Every branch checks IsValidAjaxCall, and on failure sets
      /// GxWebError to 1 and returns, which stops webExecute from rendering.
      /// </summary>
      protected void INITTRN( )
      {
         // Properties are reset before any parameter is read, so values assigned below are not
         // overwritten.
         initialize_properties( ) ;
         entryPointCalled = false ;
         // The raw first parameter is kept in gxfirstwebparm_bkp because it is about to be
         // replaced by its decrypted form. The plain-request branch restores it.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Each ajax branch reads its parameters with GetNextPar, which consumes them one at a
         // time, so the order of reads must match the order the client sends.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // Ajax call mode is set before validation. isAjaxCallMode then stays true, which also
            // keeps the URL-key parsing further down from running.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action2") == 0 )
         {
            // Action 2 reads AV13UsuCodCorr, A16UndCod and A420CeuQtdMaxI in that order, echoes
            // each to the client with AssignAttri, then calls XC_2_4C128 with them.
            AV13UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV13UsuCodCorr", AV13UsuCodCorr);
            // The text is parsed with "." as the decimal separator and cast to short. LTrimStr
            // then formats it to 3 digits with no decimals and trims the left, so a value of 5 is
            // sent back as "5".
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            // A signed token of A16UndCod, formatted with the ZZ9 picture, goes into the hidden
            // field gxhash_UNDCOD. Any check against that token must format the value with the
            // same picture.
            GxWebStd.gx_hidden_field( context, "gxhash_UNDCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A16UndCod), "ZZ9"), context));
            // A420CeuQtdMaxI is echoed with a width of 4 digits, where A16UndCod uses 3.
            A420CeuQtdMaxI = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The handler runs only after validation succeeds, so it never sees parameters from a
            // rejected call.
            XC_2_4C128( AV13UsuCodCorr, A16UndCod, A420CeuQtdMaxI) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action3") == 0 )
         {
            // Action 3 reads five values in this order: A16UndCod, A51TiuCod, A420CeuQtdMaxI,
            // AV12TemErro and Gx_msg. XC_3_4C128 receives them in the same order.
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_UNDCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A16UndCod), "ZZ9"), context));
            A51TiuCod = GetNextPar( );
            AssignAttri("", false, "A51TiuCod", A51TiuCod);
            // A51TiuCod is signed after formatting with the "@!" picture and removing trailing
            // spaces, so its token depends on that exact text.
            GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
            A420CeuQtdMaxI = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
            // AV12TemErro and Gx_msg come straight from the client as text, with no parsing or
            // signing here.
            AV12TemErro = GetNextPar( );
            AssignAttri("", false, "AV12TemErro", AV12TemErro);
            Gx_msg = GetNextPar( );
            AssignAttri("", false, "Gx_msg", Gx_msg);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_3_4C128( A16UndCod, A51TiuCod, A420CeuQtdMaxI, AV12TemErro, Gx_msg) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action5") == 0 )
         {
            // Actions 5 and 6 read the same two parameters, A16UndCod and then AV13UsuCodCorr, and
            // differ only in the handler they call.
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_UNDCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A16UndCod), "ZZ9"), context));
            AV13UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV13UsuCodCorr", AV13UsuCodCorr);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_5_4C128( A16UndCod, AV13UsuCodCorr) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action6") == 0 )
         {
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_UNDCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A16UndCod), "ZZ9"), context));
            AV13UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV13UsuCodCorr", AV13UsuCodCorr);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_6_4C128( A16UndCod, AV13UsuCodCorr) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
         {
            // Actions 17 to 25 take no parameters. Their handlers work only with the page state
            // already held in fields.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_17_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_18_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_19_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_20_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_21_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_22_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_23_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_24_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action25") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_25_4C129( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_30") == 0 )
         {
            // The grid load reads only A24CaeCod and, unlike the other keys, does not echo it with
            // AssignAttri or sign it before passing it to gxLoad_30.
            A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_30( A24CaeCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event requests switch to ajax event mode and take the next parameter as the new
            // first parameter. They do not return here but continue with the rest of INITTRN.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The full ajax event sets no mode here and, like "gxajaxEvt", continues with the next
            // parameter in gxfirstwebparm.
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // A new Grid1 row needs, in order: the current row count, the numeric row index, its
            // text form (for example "0003"), Gx_BScreen and Gx_mode.
            nRC_GXsfl_51 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_51_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_51_idx = GetNextPar( );
            Gx_BScreen = (short)(NumberUtil.Val( GetNextPar( ), "."));
            Gx_mode = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGrid1_newrow( ) ;
            return  ;
         }
         else
         {
            // A plain request is validated with false, where every ajax branch above passes true.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // The undecrypted first parameter is restored, because a plain request carries the key
            // in clear text in the URL.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a plain page request (not an entry-point call, ajax call or full ajax request)
         // reads the keys from the URL. The first parameter becomes A16UndCod and is echoed and
         // signed as in the ajax branches.
         if ( ! ( ( entryPointCalled ) || ( ( isAjaxCallMode( )) || ( isFullAjaxMode( )) ) ) )
         {
            A16UndCod = (short)(NumberUtil.Val( gxfirstwebparm, "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_UNDCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A16UndCod), "ZZ9"), context));
            // When the first parameter is "viewer", A51TiuCod is not read. A16UndCod has still
            // been parsed from that same text above.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A51TiuCod = GetNextPar( );
               AssignAttri("", false, "A51TiuCod", A51TiuCod);
               GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
            }
         }
         // If the request has no GX_SESSION_ID cookie, or only blanks, one is set holding the
         // encryption key encrypted with the server key, with no expiry date.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         // GXKey is recovered from the GX_SESSION_ID cookie with the server key, so it depends on
         // the cookie set or found above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // The generator and description meta tags are added only for full, non-SPA page loads.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Configurações dos empréstimos por unidade depositária", 0) ;
         }
         // The redirect target and the return and handled flags are cleared before any event
         // processing, so a redirect is issued only if set during this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The initial focus goes to the CeuQtdMaxI edit field, and AssignAttri also sends this
         // choice to the client.
         GX_FocusControl = edtCeuQtdMaxI_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("MultiAcervo");
         // The current URL is pushed into the context only when the client has no local storage.
         if ( ! ( context.IsLocalStorageSupported( ) ) )
         {
            context.PushCurrentUrl();
         }
      }

      #endregion

      /// <summary>
      /// State for the page, its Grid1 rows and its data access, shared by the routines of this
      /// class. Values assigned with AssignAttri are also echoed to the client.
      /// </summary>
      private short nIsMod_129 ;
      private short wcpOA16UndCod ;
      private short Z16UndCod ;
      private short Z420CeuQtdMaxI ;
      private short O420CeuQtdMaxI ;
      private short Z24CaeCod ;
      private short Z409CecHorSema ;
      private short Z1125CecNroDiaS ;
      private short Z413CecQtdPraz ;
      private short Z412CecQtdMaxI ;
      private short Z414CecQtdSusp ;
      private short Z411CecMinSema ;
      private short Z410CecMinSaba ;
      private short Z408CecHorSaba ;
      private short O412CecQtdMaxI ;
      private short O413CecQtdPraz ;
      private short O1125CecNroDiaS ;
      private short O409CecHorSema ;
      private short O411CecMinSema ;
      private short O414CecQtdSusp ;
      private short nRcdDeleted_129 ;
      private short nRcdExists_129 ;
      /// <summary>
      /// Zero means no error. INITTRN sets it to 1 when IsValidAjaxCall fails, and webExecute then
      /// skips the master page.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// The record key, set by execute or parsed from the request in INITTRN, and signed into
      /// gxhash_UNDCOD each time it is read from the request.
      /// </summary>
      private short A16UndCod ;
      private short A420CeuQtdMaxI ;
      private short A24CaeCod ;
      private short Gx_BScreen ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Checked for zero in webExecute to run createObjects and initialize only once.
      /// </summary>
      private short initialized ;
      private short subGrid1_Backcolorstyle ;
      private short A412CecQtdMaxI ;
      private short A413CecQtdPraz ;
      private short A1125CecNroDiaS ;
      private short A409CecHorSema ;
      private short A411CecMinSema ;
      private short A414CecQtdSusp ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount129 ;
      private short RcdFound129 ;
      private short B420CeuQtdMaxI ;
      private short nBlankRcdUsr129 ;
      private short A410CecMinSaba ;
      private short A408CecHorSaba ;
      private short T412CecQtdMaxI ;
      private short T413CecQtdPraz ;
      private short T1125CecNroDiaS ;
      private short T409CecHorSema ;
      private short T411CecMinSema ;
      private short T414CecQtdSusp ;
      private short GX_JID ;
      private short RcdFound128 ;
      private short nIsDirty_128 ;
      private short nIsDirty_129 ;
      private short subGrid1_Backstyle ;
      private short gxajaxcallmode ;
      private short i409CecHorSema ;
      private short i1125CecNroDiaS ;
      private short ZZ16UndCod ;
      private short ZZ420CeuQtdMaxI ;
      private short ZO420CeuQtdMaxI ;
      /// <summary>
      /// Row count of Grid1, taken from the request for "gxajaxNewRow_Grid1".
      /// </summary>
      private int nRC_GXsfl_51 ;
      /// <summary>
      /// The Grid1 row index starts at 1, and its text form sGXsfl_51_idx starts at "0001", so the
      /// two must stay in step.
      /// </summary>
      private int nGXsfl_51_idx=1 ;
      private int trnEnded ;
      private int bttCabecalhopopup_table1_voltar_Visible ;
      private int bttCabecalhopopup_table1_help_Visible ;
      private int bttCabecalhopopup_table1_refresh_Visible ;
      private int bttCabecalhopopup_table1_refresh_Enabled ;
      private int bttButton2_Visible ;
      private int bttButton2_Enabled ;
      private int bttBotaoeliminar_Visible ;
      private int bttBotaoeliminar_Enabled ;
      private int edtUndCod_Enabled ;
      private int edtTiuCod_Enabled ;
      private int edtCeuQtdMaxI_Enabled ;
      private int edtCaeCod_Enabled ;
      private int edtCaeNom_Enabled ;
      private int edtCecQtdMaxI_Enabled ;
      private int edtCecQtdPraz_Enabled ;
      private int edtCecHorSema_Enabled ;
      private int edtCecMinSema_Enabled ;
      private int edtCecQtdSusp_Enabled ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int fRowAdded ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgprompt_24_Visible ;
      private int defcmbCaeIndAcum_Enabled ;
      private int defedtCaeNom_Enabled ;
      private int defedtCaeCod_Enabled ;
      private int idxLst ;
      private long GRID1_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOA51TiuCod ;
      private string Z51TiuCod ;
      private string Z419CeuCampo1L ;
      private string Z415CecTipPraz ;
      private string Z407CecCampo1L ;
      private string Z1126CecInd1 ;
      private string Z1127CedInd2 ;
      private string O415CecTipPraz ;
      private string scmdbuf ;
      /// <summary>
      /// The first request parameter, after decryption. gxfirstwebparm_bkp holds the raw value for
      /// plain requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// AV13UsuCodCorr is filled only by actions 2, 5 and 6, and is passed on unchanged to their
      /// handlers.
      /// </summary>
      private string AV13UsuCodCorr ;
      private string A51TiuCod ;
      /// <summary>
      /// Four-digit, zero-padded text form of nGXsfl_51_idx, as sent with a new-row request.
      /// </summary>
      private string sGXsfl_51_idx="0001" ;
      private string AV12TemErro ;
      private string Gx_msg ;
      private string Gx_mode ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtCeuQtdMaxI_Internalname ;
      private string divMaintable_Internalname ;
      private string sStyleString ;
      private string tblCabecalhopopup_Internalname ;
      private string tblCabecalhopopup_table1_Internalname ;
      private string tblCabecalhopopup_table1_table1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttCabecalhopopup_table1_voltar_Internalname ;
      private string bttCabecalhopopup_table1_voltar_Jsonclick ;
      private string bttCabecalhopopup_table1_help_Internalname ;
      private string bttCabecalhopopup_table1_help_Jsonclick ;
      private string bttCabecalhopopup_table1_refresh_Internalname ;
      private string bttCabecalhopopup_table1_refresh_Jsonclick ;
      private string lblCabecalhopopup_table1_textblock1_Internalname ;
      private string lblCabecalhopopup_table1_textblock1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttBotaoeliminar_Internalname ;
      private string bttBotaoeliminar_Jsonclick ;
      private string divTable1_Internalname ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private string edtTiuCod_Internalname ;
      private string edtTiuCod_Jsonclick ;
      private string edtCeuQtdMaxI_Jsonclick ;
      private string subGrid1_Header ;
      private string A190CaeNom ;
      private string A1066CaeIndAcum ;
      private string A415CecTipPraz ;
      private string sMode129 ;
      private string imgprompt_24_Link ;
      private string edtCaeCod_Internalname ;
      private string A419CeuCampo1L ;
      private string AV8IndAcessoPermitido ;
      private string AV11MsgErroPermissao ;
      private string AV7HstAlterouTipo ;
      private string A394CaeIndVesp ;
      private string A407CecCampo1L ;
      private string A1126CecInd1 ;
      private string A1127CedInd2 ;
      private string hsh ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sGXsfl_51_fel_idx="0001" ;
      private string GXCCtl ;
      private string edtCaeNom_Internalname ;
      private string cmbCaeIndAcum_Internalname ;
      private string edtCecQtdMaxI_Internalname ;
      private string cmbCecTipPraz_Internalname ;
      private string edtCecQtdPraz_Internalname ;
      private string cmbCecNroDiaS_Internalname ;
      private string edtCecHorSema_Internalname ;
      private string edtCecMinSema_Internalname ;
      private string edtCecQtdSusp_Internalname ;
      private string T415CecTipPraz ;
      private string AV10MsgErro ;
      private string sMode128 ;
      private string Z190CaeNom ;
      private string Z1066CaeIndAcum ;
      private string Z394CaeIndVesp ;
      private string imgprompt_24_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtCaeCod_Jsonclick ;
      private string sImgUrl ;
      private string edtCaeNom_Jsonclick ;
      private string cmbCaeIndAcum_Jsonclick ;
      private string edtCecQtdMaxI_Jsonclick ;
      private string cmbCecTipPraz_Jsonclick ;
      private string edtCecQtdPraz_Jsonclick ;
      private string cmbCecNroDiaS_Jsonclick ;
      private string edtCecHorSema_Jsonclick ;
      private string edtCecMinSema_Jsonclick ;
      private string edtCecQtdSusp_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i415CecTipPraz ;
      private string subGrid1_Internalname ;
      private string ZZ51TiuCod ;
      private string ZZ419CeuCampo1L ;
      private string ZV7HstAlterouTipo ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Starts false, and nothing shown here sets it.
      /// </summary>
      private bool bGXsfl_51_Refreshing=false ;
      private bool n1126CecInd1 ;
      private bool n1127CedInd2 ;
      private bool n1125CecNroDiaS ;
      private bool n1066CaeIndAcum ;
      private bool Gx_longc ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// The "Default" data store, taken from the context by either constructor.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The combo boxes are null until createObjects runs during the first webExecute.
      /// </summary>
      private GXCombobox cmbCaeIndAcum ;
      private GXCombobox cmbCecTipPraz ;
      private GXCombobox cmbCecNroDiaS ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each array below is declared here with a T004C prefix followed by the name of a record
      /// field.
      /// </summary>
      private short[] T004C7_A16UndCod ;
      private string[] T004C8_A51TiuCod ;
      private short[] T004C9_A420CeuQtdMaxI ;
      private string[] T004C9_A419CeuCampo1L ;
      private short[] T004C9_A16UndCod ;
      private string[] T004C9_A51TiuCod ;
      private short[] T004C10_A16UndCod ;
      private string[] T004C10_A51TiuCod ;
      private short[] T004C6_A420CeuQtdMaxI ;
      private string[] T004C6_A419CeuCampo1L ;
      private short[] T004C6_A16UndCod ;
      private string[] T004C6_A51TiuCod ;
      private short[] T004C11_A16UndCod ;
      private string[] T004C11_A51TiuCod ;
      private short[] T004C12_A16UndCod ;
      private string[] T004C12_A51TiuCod ;
      private short[] T004C5_A420CeuQtdMaxI ;
      private string[] T004C5_A419CeuCampo1L ;
      private short[] T004C5_A16UndCod ;
      private string[] T004C5_A51TiuCod ;
      private short[] T004C16_A16UndCod ;
      private string[] T004C16_A51TiuCod ;
      private short[] T004C17_A16UndCod ;
      private string[] T004C17_A51TiuCod ;
      private string[] T004C17_A415CecTipPraz ;
      private short[] T004C17_A409CecHorSema ;
      private short[] T004C17_A1125CecNroDiaS ;
      private bool[] T004C17_n1125CecNroDiaS ;
      private string[] T004C17_A190CaeNom ;
      private string[] T004C17_A1066CaeIndAcum ;
      private bool[] T004C17_n1066CaeIndAcum ;
      private string[] T004C17_A394CaeIndVesp ;
      private short[] T004C17_A413CecQtdPraz ;
      private short[] T004C17_A412CecQtdMaxI ;
      private short[] T004C17_A414CecQtdSusp ;
      private short[] T004C17_A411CecMinSema ;
      private short[] T004C17_A410CecMinSaba ;
      private short[] T004C17_A408CecHorSaba ;
      private string[] T004C17_A407CecCampo1L ;
      private string[] T004C17_A1126CecInd1 ;
      private bool[] T004C17_n1126CecInd1 ;
      private string[] T004C17_A1127CedInd2 ;
      private bool[] T004C17_n1127CedInd2 ;
      private short[] T004C17_A24CaeCod ;
      private string[] T004C4_A190CaeNom ;
      private string[] T004C4_A1066CaeIndAcum ;
      private bool[] T004C4_n1066CaeIndAcum ;
      private string[] T004C4_A394CaeIndVesp ;
      private string[] T004C18_A190CaeNom ;
      private string[] T004C18_A1066CaeIndAcum ;
      private bool[] T004C18_n1066CaeIndAcum ;
      private string[] T004C18_A394CaeIndVesp ;
      private short[] T004C19_A16UndCod ;
      private string[] T004C19_A51TiuCod ;
      private short[] T004C19_A24CaeCod ;
      private short[] T004C3_A16UndCod ;
      private string[] T004C3_A51TiuCod ;
      private string[] T004C3_A415CecTipPraz ;
      private short[] T004C3_A409CecHorSema ;
      private short[] T004C3_A1125CecNroDiaS ;
      private bool[] T004C3_n1125CecNroDiaS ;
      private short[] T004C3_A413CecQtdPraz ;
      private short[] T004C3_A412CecQtdMaxI ;
      private short[] T004C3_A414CecQtdSusp ;
      private short[] T004C3_A411CecMinSema ;
      private short[] T004C3_A410CecMinSaba ;
      private short[] T004C3_A408CecHorSaba ;
      private string[] T004C3_A407CecCampo1L ;
      private string[] T004C3_A1126CecInd1 ;
      private bool[] T004C3_n1126CecInd1 ;
      private string[] T004C3_A1127CedInd2 ;
      private bool[] T004C3_n1127CedInd2 ;
      private short[] T004C3_A24CaeCod ;
      private short[] T004C2_A16UndCod ;
      private string[] T004C2_A51TiuCod ;
      private string[] T004C2_A415CecTipPraz ;
      private short[] T004C2_A409CecHorSema ;
      private short[] T004C2_A1125CecNroDiaS ;
      private bool[] T004C2_n1125CecNroDiaS ;
      private short[] T004C2_A413CecQtdPraz ;
      private short[] T004C2_A412CecQtdMaxI ;
      private short[] T004C2_A414CecQtdSusp ;
      private short[] T004C2_A411CecMinSema ;
      private short[] T004C2_A410CecMinSaba ;
      private short[] T004C2_A408CecHorSaba ;
      private string[] T004C2_A407CecCampo1L ;
      private string[] T004C2_A1126CecInd1 ;
      private bool[] T004C2_n1126CecInd1 ;
      private string[] T004C2_A1127CedInd2 ;
      private bool[] T004C2_n1127CedInd2 ;
      private short[] T004C2_A24CaeCod ;
      private string[] T004C23_A190CaeNom ;
      private string[] T004C23_A1066CaeIndAcum ;
      private bool[] T004C23_n1066CaeIndAcum ;
      private string[] T004C23_A394CaeIndVesp ;
      private short[] T004C24_A16UndCod ;
      private string[] T004C24_A51TiuCod ;
      private short[] T004C24_A24CaeCod ;
      private short[] T004C25_A16UndCod ;
      private string[] T004C26_A51TiuCod ;
      /// <summary>
      /// The page form whose Meta collection receives the generator and description items on
      /// non-SPA requests.
      /// </summary>
      private GXWebForm Form ;
   }
}
