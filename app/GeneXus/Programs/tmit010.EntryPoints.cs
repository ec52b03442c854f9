/*
 * Handles web requests for a record keyed by A1TidCod. webExecute builds the combo controls once,
 * then runs INITENV and INITTRN. INITTRN decrypts the first request parameter and uses it to pick
 * a path. On "dyncall" or a "gxJX_ActionNN" name it reads any extra parameters, checks that the
 * call is valid, runs the matching XC_ handler and returns. Otherwise it treats the parameter as
 * the record key and prepares the session cookie, focus and theme. webExecute renders through a
 * master page only if GxWebError is still 0 and the request is not an ajax call, and cleanup runs
 * on every path.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Data.Engine;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tmit010 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameters are consumed strictly in order through GetNextPar, so each branch must read
      /// exactly as many values as the client sends, in the same sequence. Each action branch
      /// returns right after its handler, so it skips the cookie, focus and theme setup further
      /// down.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw value is kept because decryption may change it. The plain-request branch
         // restores this copy before it is used as the record key.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Dynamic calls are validated like the action branches. Only the single next parameter is
         // handed to dyncall.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         // This action takes six values after its name: the key, four strings and a decimal. They
         // are assigned to attributes before validation, so the client-side values are updated
         // even when the call is then rejected.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            A1TidCod = GetNextPar( );
            // Clearing the n flag marks A1TidCod as non-null now that it holds a value from the
            // request.
            n1TidCod = false;
            AssignAttri("", false, "A1TidCod", A1TidCod);
            AV20TidIndExibirUrl = GetNextPar( );
            AssignAttri("", false, "AV20TidIndExibirUrl", AV20TidIndExibirUrl);
            AV16TidCod1CampoAExibir = GetNextPar( );
            AssignAttri("", false, "AV16TidCod1CampoAExibir", AV16TidCod1CampoAExibir);
            AV17TidCod2CampoAExibir = GetNextPar( );
            AssignAttri("", false, "AV17TidCod2CampoAExibir", AV17TidCod2CampoAExibir);
            AV21TidTipColunaChamada = GetNextPar( );
            AssignAttri("", false, "AV21TidTipColunaChamada", AV21TidTipColunaChamada);
            // The value is parsed with "." as the decimal separator and cast to decimal. For
            // example "1234.5" becomes 1234.5, and LTrimStr with length 10 and 2 decimals sends it
            // back as "1234.50".
            AV23TidValLocacao = (decimal)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "AV23TidValLocacao", StringUtil.LTrimStr( AV23TidValLocacao, 10, 2));
            setAjaxCallMode();
            // If validation fails, GxWebError is set to 1 and the handler is skipped. webExecute
            // then also skips rendering because the error flag is non-zero.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The handler receives the parsed values directly rather than reading them back from
            // the attributes.
            XC_23_4T1( A1TidCod, AV20TidIndExibirUrl, AV16TidCod1CampoAExibir, AV17TidCod2CampoAExibir, AV21TidTipColunaChamada, AV23TidValLocacao) ;
            return  ;
         }
         // Actions 24 and 25 read the same two values, the key and AV26UsuCodCorr, and differ only
         // in the handler they call.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
         {
            A1TidCod = GetNextPar( );
            n1TidCod = false;
            AssignAttri("", false, "A1TidCod", A1TidCod);
            AV26UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV26UsuCodCorr", AV26UsuCodCorr);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_24_4T1( A1TidCod, AV26UsuCodCorr) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action25") == 0 )
         {
            A1TidCod = GetNextPar( );
            n1TidCod = false;
            AssignAttri("", false, "A1TidCod", A1TidCod);
            AV26UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV26UsuCodCorr", AV26UsuCodCorr);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_25_4T1( A1TidCod, AV26UsuCodCorr) ;
            return  ;
         }
         // From action 26 through 44, each branch reads no extra parameters. It only validates the
         // call and runs its parameterless handler.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action26") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_26_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action27") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_27_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action28") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_28_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action29") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_29_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action30") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_30_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action31") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_31_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action32") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_32_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action33") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_33_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action34") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_34_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action35") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_35_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action36") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_36_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action37") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_37_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action38") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_38_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action39") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_39_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action40") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_40_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action41") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_41_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action42") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_42_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action43") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_43_4T1( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action44") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_44_4T1( ) ;
            return  ;
         }
         // For an event request, the action name has already been read, so the next parameter
         // takes the place of gxfirstwebparm.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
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
            // Full-ajax events are validated and advance to the next parameter in the same way,
            // but they do not switch the call mode here.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // Plain page requests are validated with false instead of true. The undecrypted first
            // parameter is then restored so that its raw value can become the key.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a plain request, meaning no entry point, no ajax call mode and no full-ajax mode,
         // copies the first parameter into A1TidCod. For example, a request whose first parameter
         // is a document code opens that record.
         if ( ! ( ( entryPointCalled ) || ( isAjaxCallMode( ) ) || ( isFullAjaxMode() ) ) )
         {
            A1TidCod = gxfirstwebparm;
            n1TidCod = false;
            AssignAttri("", false, "A1TidCod", A1TidCod);
         }
         // An empty or whitespace-only cookie counts as missing. The cookie is then created to
         // hold the encryption key, encrypted with the server key.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         // GXKey is obtained by decrypting the cookie value with the server key, which reverses
         // the encryption done when the cookie was set.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta items are added only for full page loads. SPA requests skip them.
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebForm)Form).Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            ((GXWebForm)Form).Meta.addItem("description", "Tipo de documentos", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the description field and is sent to the client through
         // AssignAttri.
         GX_FocusControl = edtTidDes_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("MultiAcervo");
         // When the client cannot use local storage, the current URL is pushed onto the context so
         // that it can be returned to later.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The standalone constructor owns a new context, loads every data store into it and marks
      /// the page as the main object.
      /// </summary>
      public tmit010( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// The embedded constructor reuses the caller's context and data stores and marks the page as
      /// not main.
      /// </summary>
      public tmit010(IGxContext context)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The key is passed in by reference and copied back after execution, so the caller sees any
      /// change the request made to A1TidCod.
      /// </summary>
      public void execute( ref string aP0_TidCod )
      {
         this.A1TidCod = aP0_TidCod;
         executePrivate();
         aP0_TidCod=this.A1TidCod;
      }

      void executePrivate( )
      {
         // Clearing isStatic before webExecute makes this call run as a dynamic page execution.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// These combos must exist before fix_multi_value_controls runs, because that method reads
      /// their ItemCount.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTidIndModo = new GXCombobox();
         cmbTidIndNroT = new GXCombobox();
         cmbTidTipAcer = new GXCombobox();
         cmbTidInd2 = new GXCombobox();
         cmbTidInd1 = new GXCombobox();
         cmbTidTipExte = new GXCombobox();
         cmbTidIndAnot = new GXCombobox();
         cmbTidIndRecu = new GXCombobox();
         cmbavTidindexibirurl = new GXCombobox();
         cmbavTidtipcolunachamada = new GXCombobox();
         cmbTidIndExig = new GXCombobox();
         cmbTidCodNive = new GXCombobox();
         cmbTidCodMate = new GXCombobox();
         cmbTidCampo1L = new GXCombobox();
      }

      public override void webExecute()
      {
         // The initialized flag ensures that controls are created and initialize runs only once
         // per instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN();
         // Action branches and failed validations stop here, so only a valid, non-ajax-call
         // request builds the master page and renders.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader. It receives a new GxContext
            // that shares this request's handle, data stores and HttpContext, and setDataArea
            // attaches this page as its content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request without errors is answered with JSON or
            // a redirect instead of a normal page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON response is appended. Otherwise headers are
               // rendered, the client is redirected to wjLoc, and queued ajax commands are
               // dispatched.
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
         // Cleanup runs on every path, including the early returns that set GxWebError.
         cleanup();
      }

      /// <summary>
      /// For each combo that has items, the stored value is replaced with the combo's getValidValue
      /// result and sent to the client. A combo with zero items leaves its value untouched. The
      /// three nullable fields, TidTipAcer, TidInd2 and TidInd1, also have their n flags cleared.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTidIndModo.ItemCount > 0 )
         {
            A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
            AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
         }
         if ( cmbTidIndNroT.ItemCount > 0 )
         {
            A946TidIndNroT = cmbTidIndNroT.getValidValue(A946TidIndNroT);
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         }
         if ( cmbTidTipAcer.ItemCount > 0 )
         {
            A1100TidTipAcer = cmbTidTipAcer.getValidValue(A1100TidTipAcer);
            n1100TidTipAcer = false;
            AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
         }
         if ( cmbTidInd2.ItemCount > 0 )
         {
            A1102TidInd2 = cmbTidInd2.getValidValue(A1102TidInd2);
            n1102TidInd2 = false;
            AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
         }
         if ( cmbTidInd1.ItemCount > 0 )
         {
            A1101TidInd1 = cmbTidInd1.getValidValue(A1101TidInd1);
            n1101TidInd1 = false;
            AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
         }
         if ( cmbTidTipExte.ItemCount > 0 )
         {
            A950TidTipExte = cmbTidTipExte.getValidValue(A950TidTipExte);
            AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
         }
         if ( cmbTidIndAnot.ItemCount > 0 )
         {
            A943TidIndAnot = cmbTidIndAnot.getValidValue(A943TidIndAnot);
            AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
         }
         if ( cmbTidIndRecu.ItemCount > 0 )
         {
            A947TidIndRecu = cmbTidIndRecu.getValidValue(A947TidIndRecu);
            AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
         }
         if ( cmbavTidindexibirurl.ItemCount > 0 )
         {
            AV20TidIndExibirUrl = cmbavTidindexibirurl.getValidValue(AV20TidIndExibirUrl);
            AssignAttri("", false, "AV20TidIndExibirUrl", AV20TidIndExibirUrl);
         }
         if ( cmbavTidtipcolunachamada.ItemCount > 0 )
         {
            AV21TidTipColunaChamada = cmbavTidtipcolunachamada.getValidValue(AV21TidTipColunaChamada);
            AssignAttri("", false, "AV21TidTipColunaChamada", AV21TidTipColunaChamada);
         }
         if ( cmbTidIndExig.ItemCount > 0 )
         {
            A1196TidIndExig = cmbTidIndExig.getValidValue(A1196TidIndExig);
            AssignAttri("", false, "A1196TidIndExig", A1196TidIndExig);
         }
         if ( cmbTidCodNive.ItemCount > 0 )
         {
            A941TidCodNive = cmbTidCodNive.getValidValue(A941TidCodNive);
            AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
         }
         if ( cmbTidCodMate.ItemCount > 0 )
         {
            A940TidCodMate = cmbTidCodMate.getValidValue(A940TidCodMate);
            AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
         }
         if ( cmbTidCampo1L.ItemCount > 0 )
         {
            A936TidCampo1L = cmbTidCampo1L.getValidValue(A936TidCampo1L);
            AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
         }
      }

      /// <summary>
      /// Output is disabled for ajax requests so that drawing produces no HTML in the response.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Controls are drawn only when no redirect is pending. The combo values are normalized
         // after DrawControls, so they are checked against the combo items as drawing left them.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   }

}
