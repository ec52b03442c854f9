/*
 * Handles the start of each web request for the timt060 page and decides whether it is a named
 * AJAX action, an AJAX event or a full page request. INITTRN reads the first request parameter and
 * decrypts it, then either dispatches to one action handler (dyncall, the XC_ methods, gxLoad_45,
 * gxLoad_46) or continues down the page path. Each action branch reads its parameters in a fixed
 * order with GetNextPar, stores them in page fields and echoes them to the client with
 * AssignAttri, and only then checks IsValidAjaxCall. webExecute runs setup, INITENV and INITTRN in
 * that order, and renders through a master page only if INITTRN flagged no error and the request
 * is not an AJAX call. execute lets another program run the page with a five-part key passed by
 * reference.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Data.SqlClient;
namespace GeneXus.Programs {
   public partial class timt060 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills page fields from the request and sets the request mode; any failed validity check
      /// sets GxWebError to 1 and returns at once, and webExecute reads that flag to skip all
      /// rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The flag starts false on each request, and the key parameters near the end of this
         // method are read only while it is still false.
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw parameter is kept before decryption because the plain page branch further down
         // restores it, so a normal request goes on with the value as it was sent.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
         // Each branch compares the decrypted first parameter with a fixed action name; GetNextPar
         // then consumes the rest in sequence, so the order of reads in a branch must match the
         // order the client sends them.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // Here the mode is set before the check; in the action branches below, the check
            // follows all parameter reads. A failure leaves GxWebError at 1 so no handler runs and
            // nothing is rendered.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            dyncall( GetNextPar( )) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action26") == 0 )
         {
            // Action26 takes a user code, a unit code and a date, in that order, and passes them
            // to XC_26_447.
            AV48UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
            // Numeric parameters are parsed with NumberUtil.Val using "." as the decimal separator
            // and then cast to the field type; the LTrimStr length and decimals only shape the
            // echoed text, so a unit code of 7 is sent back as "7".
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            // The date text is parsed into a date and echoed in the 99/99/9999 picture.
            A542DvoDatbaix = context.localUtil.ParseDateParm( GetNextPar( ));
            AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_26_447( AV48UsuCodCorr, A16UndCod, A542DvoDatbaix) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action28") == 0 )
         {
            // Action28 and Action30 read the same first four values in the same order; Action28
            // also reads the situation value and passes it on.
            A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            AV26IndErro = GetNextPar( );
            AssignAttri("", false, "AV26IndErro", AV26IndErro);
            Gx_msg = GetNextPar( );
            AssignAttri("", false, "Gx_msg", Gx_msg);
            A946TidIndNroT = GetNextPar( );
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
            A546DvoIndSitu = (short)(NumberUtil.Val( GetNextPar( ), "."));
            // The situation value is echoed with Str at length 1 and no trimming, so it goes back
            // as a single digit such as "2".
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_28_447( A27DvoNroTomb, AV26IndErro, Gx_msg, A946TidIndNroT, A546DvoIndSitu) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action30") == 0 )
         {
            A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            AV26IndErro = GetNextPar( );
            AssignAttri("", false, "AV26IndErro", AV26IndErro);
            Gx_msg = GetNextPar( );
            AssignAttri("", false, "Gx_msg", Gx_msg);
            A946TidIndNroT = GetNextPar( );
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_30_447( A27DvoNroTomb, AV26IndErro, Gx_msg, A946TidIndNroT) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action32") == 0 )
         {
            // Action32 and Action34 read the same ten parameters in the same order and differ only
            // in the handler they call.
            A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
            A23DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
            A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            // AV28IndMudou and AV30Mensagem come from the request as plain text, not from page
            // logic, before the call to the handler.
            AV28IndMudou = GetNextPar( );
            AssignAttri("", false, "AV28IndMudou", AV28IndMudou);
            AV30Mensagem = GetNextPar( );
            AssignAttri("", false, "AV30Mensagem", AV30Mensagem);
            A946TidIndNroT = GetNextPar( );
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
            A546DvoIndSitu = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_32_447( A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, AV28IndMudou, AV30Mensagem, A946TidIndNroT, A546DvoIndSitu) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action34") == 0 )
         {
            A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
            A23DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
            A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            AV28IndMudou = GetNextPar( );
            AssignAttri("", false, "AV28IndMudou", AV28IndMudou);
            AV30Mensagem = GetNextPar( );
            AssignAttri("", false, "AV30Mensagem", AV30Mensagem);
            A946TidIndNroT = GetNextPar( );
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
            A546DvoIndSitu = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_34_447( A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, AV28IndMudou, AV30Mensagem, A946TidIndNroT, A546DvoIndSitu) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action36") == 0 )
         {
            // Action36 and Action37 share their first nine parameters in the same order; Action37
            // also reads the effective date, CaeCod, the situation value and a second date.
            AV21HstTipEntidade = GetNextPar( );
            AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
            AV19HstCodEntidade = GetNextPar( );
            AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
            AV48UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
            // Gx_mode is overwritten from the request here, so the handler works with the mode the
            // client sent.
            Gx_mode = GetNextPar( );
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV20HstCodEstacao = GetNextPar( );
            AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
            A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_36_447( AV21HstTipEntidade, AV19HstCodEntidade, AV48UsuCodCorr, Gx_mode, AV20HstCodEstacao, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A27DvoNroTomb) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action37") == 0 )
         {
            AV21HstTipEntidade = GetNextPar( );
            AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
            AV19HstCodEntidade = GetNextPar( );
            AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
            AV48UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
            Gx_mode = GetNextPar( );
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV20HstCodEstacao = GetNextPar( );
            AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
            A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            A28DvoDatEfet = context.localUtil.ParseDateParm( GetNextPar( ));
            AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
            A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
            A546DvoIndSitu = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            A542DvoDatbaix = context.localUtil.ParseDateParm( GetNextPar( ));
            AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_37_447( AV21HstTipEntidade, AV19HstCodEntidade, AV48UsuCodCorr, Gx_mode, AV20HstCodEstacao, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A27DvoNroTomb, A28DvoDatEfet, A24CaeCod, A546DvoIndSitu, A542DvoDatbaix) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action38") == 0 )
         {
            // Action38 and Action39 each take only the document number.
            A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_38_447( A5DocNro) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action39") == 0 )
         {
            A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_39_447( A5DocNro) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action40") == 0 )
         {
            // Action40 reads the unit code, a text value, the tombo number, the situation value
            // and A946TidIndNroT, and passes them to XC_40_447 in that order.
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AV24IndAssumeTomboLivre = GetNextPar( );
            AssignAttri("", false, "AV24IndAssumeTomboLivre", AV24IndAssumeTomboLivre);
            A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
            A546DvoIndSitu = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            A946TidIndNroT = GetNextPar( );
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            XC_40_447( A16UndCod, AV24IndAssumeTomboLivre, A27DvoNroTomb, A546DvoIndSitu, A946TidIndNroT) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_45") == 0 )
         {
            // This load action takes a unit code and a location code; the one below takes only
            // CaeCod.
            A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            A25LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A25LocCod", StringUtil.LTrimStr( (decimal)(A25LocCod), 3, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            gxLoad_45( A16UndCod, A25LocCod) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_46") == 0 )
         {
            A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return;
            }
            gxLoad_46( A24CaeCod) ;
         }
         else
         {
            // For gxajaxEvt the event mode is set first, and the next parameter then takes the
            // place of the first one for the steps below.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // gxfullajaxEvt also shifts to the next parameter but sets no mode in this method.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain request is validated with false and goes on with the undecrypted first
               // parameter saved earlier.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The record key is read from the URL only on a full, non-AJAX request. With
            // parameters 15,2,1,3,4, A5DocNro becomes 15, then UndCod 2, DoeNroSequ 1, DvoNroVolu
            // 3 and DvoNroTomo 4.
            if ( ( ! entryPointCalled ) && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
            {
               // The document number is assigned before the viewer test, so it runs for any first
               // parameter; the other four key parts are read only when that parameter is not
               // viewer.
               A5DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                  A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
                  A23DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
               }
            }
            // When the request has no session cookie, one is set holding the encryption key
            // encrypted with the server key; the next line reads the cookie and decrypts it with
            // the server key into GXKey.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // The meta entries are added only on requests that are not single-page-app requests.
            if ( ! context.isSpaRequest( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
               Form.Meta.addItem("description", "Fascículos", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // Focus is set to the effective date field, and the choice is sent to the client with
            // the other echoed values.
            GX_FocusControl = edtDvoDatEfet_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = false;
            context.SetDefaultTheme("MultiAcervo");
            // The current URL is pushed only when the client does not support local storage.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Used when the page runs on its own: it builds its own context, loads the data stores,
      /// takes the Default store and marks itself as main.
      /// </summary>
      public timt060( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program hosts the page: it shares the caller's context instead of
      /// creating one and marks itself as not main.
      /// </summary>
      public timt060( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it releases nothing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Copies the five key values into page fields, runs the page, and then writes the fields
      /// back into the ref arguments, so the caller receives whatever key values the fields hold
      /// after the run.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ ,
                           ref int aP3_DvoNroVolu ,
                           ref short aP4_DvoNroTomo )
      {
         this.A5DocNro = aP0_DocNro;
         this.A16UndCod = aP1_UndCod;
         this.A17DoeNroSequ = aP2_DoeNroSequ;
         this.A22DvoNroVolu = aP3_DvoNroVolu;
         this.A23DvoNroTomo = aP4_DvoNroTomo;
         executePrivate();
         aP0_DocNro=this.A5DocNro;
         aP1_UndCod=this.A16UndCod;
         aP2_DoeNroSequ=this.A17DoeNroSequ;
         aP3_DvoNroVolu=this.A22DvoNroVolu;
         aP4_DvoNroTomo=this.A23DvoNroTomo;
      }

      /// <summary>
      /// Marks the run as not static and then goes through the full web request flow.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes that fix_multi_value_controls reads, so they must exist
      /// before any drawing.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTidIndNroT = new GXCombobox();
         cmbDitTipFasc = new GXCombobox();
         cmbDvoIndSitu = new GXCombobox();
         cmbDvoTipSitu = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Object creation and initialization are guarded by initialized and run only while it is
         // 0.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         // INITENV must come before INITTRN, and INITTRN before rendering, because the GxWebError
         // value it leaves decides whether the master page runs.
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) )
         {
            // The master page is loaded by class name through ClassLoader and given a new context
            // that shares this request's handle, data stores and HTTP context; setDataArea then
            // attaches this page to it.
            MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )}  );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an AJAX request is answered either with the JSON
            // response or with a redirect to context.wjLoc.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the JSON response is appended to the output; otherwise
               // headers are rendered, the redirect is issued and the queued AJAX commands are
               // dispatched.
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( )) ;
               }
               else
               {
                  if ( ! context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path through this method, including after INITTRN set an error.
         cleanup();
      }

      /// <summary>
      /// For each combo box that has items, the field value is replaced with the value
      /// getValidValue returns; a combo with no items leaves its field as it was. The situation
      /// value goes through text and back, so 3 becomes "3", is checked, and is parsed back into a
      /// short. Setting n34DvoTipSitu to false marks A34DvoTipSitu as holding a value.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTidIndNroT.ItemCount > 0 )
         {
            A946TidIndNroT = cmbTidIndNroT.getValidValue(A946TidIndNroT);
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         }
         if ( cmbDitTipFasc.ItemCount > 0 )
         {
            A488DitTipFasc = cmbDitTipFasc.getValidValue(A488DitTipFasc);
            AssignAttri("", false, "A488DitTipFasc", A488DitTipFasc);
         }
         if ( cmbDvoIndSitu.ItemCount > 0 )
         {
            A546DvoIndSitu = (short)(NumberUtil.Val( cmbDvoIndSitu.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0))), "."));
            AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
         }
         if ( cmbDvoTipSitu.ItemCount > 0 )
         {
            A34DvoTipSitu = cmbDvoTipSitu.getValidValue(A34DvoTipSitu);
            n34DvoTipSitu = false;
            AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
         }
      }

      /// <summary>
      /// Output is disabled for AJAX requests, and controls are drawn only when no redirect is
      /// pending; fix_multi_value_controls runs after DrawControls.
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
            /* Draw Controls */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

   }

}
