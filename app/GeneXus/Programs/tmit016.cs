/*
 * Serves a session-backed web form for a record keyed by A52UsbCod. The form also holds a combo
 * box for A1005UsbIndSexo and related name, CPF, phone and date fields. Each request enters
 * webExecute, which builds the controls on first use and then runs INITTRN. INITTRN reads and
 * decrypts the first request parameter and dispatches on it. Named Ajax actions read their
 * arguments from the following parameters in a fixed order, copy them into fields, run their
 * handler and return, while event and plain requests fall through to the cookie and form setup.
 * webExecute then runs UserMain and Draw only for non-action requests, and for Ajax requests
 * answers with JSON or a redirect, so all steps share state through the instance fields and
 * INITTRN must run before UserMain and Draw.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
namespace GeneXus.Programs {
   public partial class tmit016 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Receives the return value of the SetCookie call that INITTRN makes when the GX_SESSION_ID
      /// cookie is missing.
      /// </summary>
      short gxcookieaux;
      /// <summary>
      /// Constructor for a top-level request: it builds its own context, loads the data stores
      /// before looking up "Default", marks the instance as main and applies the MultiAcervo theme.
      /// </summary>
      public tmit016( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for use inside another object's context: it reuses the caller's context, does
      /// not load data stores or set a theme here, and marks the instance as not main.
      /// </summary>
      public tmit016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Reached through execute; it clears isStatic and then runs the full request cycle in
      /// webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo box must exist before fix_multi_value_controls reads its ItemCount, which is
         // why webExecute calls this before anything else on first use.
         cmbUsbIndSexo = new GXCombobox();
      }

      public override void webExecute( )
      {
         // First-use guard: controls and initial values are built only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         // INITTRN may set GxWebError or switch to Ajax call mode, and the check below depends on
         // both, so it has to run before UserMain.
         INITTRN();
         // Ajax action calls have already been served and returned inside INITTRN, so only page
         // and event requests without an error reach UserMain and Draw.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            ValidateSpaRequest();
            UserMain();
            // HTML drawing is skipped in full-Ajax mode and when nDynComponent is nonzero.
            if ( ! isFullAjaxMode( ) && ( nDynComponent == 0 ) )
            {
               Draw();
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // An Ajax request is answered either with the JSON response or, when a redirect is
               // pending, with headers, the redirect to wjLoc and the queued Ajax commands.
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
                  // Headers are rendered before Redirect is issued and before DispatchAjaxCommands
                  // sends the commands.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, including when GxWebError was set.
         cleanup( );
      }

      /// <summary>
      /// Only when the combo has items is A1005UsbIndSexo replaced by the combo's getValidValue
      /// result, and the new value is pushed to the client; with an empty combo the value is left
      /// as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbUsbIndSexo.ItemCount > 0 )
         {
            A1005UsbIndSexo = cmbUsbIndSexo.getValidValue(A1005UsbIndSexo);
            AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         }
      }

      /// <summary>
      /// During Ajax requests output is disabled first, and nothing is drawn when gx_redirect
      /// reports a redirect. Otherwise the steps run in order: button and enablement state,
      /// caption, controls, then the combo value fix after the controls exist, and finally the
      /// closing form markup.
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
            RenderHtmlCloseForm6D19( ) ;
         }
      }
      #region GeneXus exclusive code
      /// <summary>
      /// Entry point with the record key: the key is stored in A52UsbCod before the request cycle
      /// runs.
      /// </summary>
      public void execute( string aP0_UsbCod )
      {
         this.A52UsbCod = aP0_UsbCod;
         executePrivate();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Resets properties and clears entryPointCalled, then reads the first parameter and keeps it
      /// raw in gxfirstwebparm_bkp before decrypting it for the comparisons below.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw copy matters because the plain-request branch restores it and uses it as the
         // key, not the decrypted value.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
         // For "dyncall", the call is validated and the next parameter is handed to dyncall;
         // nothing after this branch runs.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( ));
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0 )
         {
            // In every action branch the arguments are read and echoed to the client before
            // IsValidAjaxCall; if that check fails, GxWebError becomes 1 and the handler is not
            // run. Here the order is key, A56UsbNomSemA, then A58UsbNroCPF.
            this.A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            this.A56UsbNomSemA = GetNextPar( );
            AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
            // NumberUtil.Val parses with "." as the decimal point and the cast to long drops any
            // fraction, so "123.9" gives 123; the value is echoed left-trimmed in a width of 15
            // digits with no decimals.
            this.A58UsbNroCPF = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_13_6D19( A52UsbCod, A56UsbNomSemA, A58UsbNroCPF) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
         {
            // Action 22 takes a single argument, AV14ParIndNumeracaoSequencialLeitor.
            this.AV14ParIndNumeracaoSequencialLeitor = GetNextPar( );
            AssignAttri("", false, "AV14ParIndNumeracaoSequencialLeitor", AV14ParIndNumeracaoSequencialLeitor);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_22_6D19( AV14ParIndNumeracaoSequencialLeitor) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            // Action 23 takes only the key.
            this.A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_23_6D19( A52UsbCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
         {
            // Action 24 reads ten arguments in this fixed order: A53SetCod, date, key, fee, AV22,
            // AV23, due date, AV27, AV28 and AV29. n53SetCod is cleared together with the parsed
            // A53SetCod.
            this.A53SetCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
            n53SetCod = false;
            AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
            // Dates come in through ParseDateParm and are echoed in the 99/99/99 picture.
            this.Gx_date = context.localUtil.ParseDateParm( GetNextPar( ));
            AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
            this.A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            // AV18ValTaxaInscricao is kept as a decimal and echoed with two decimals in a width of
            // 10, so "15.5" is shown as 15.50.
            this.AV18ValTaxaInscricao = NumberUtil.Val( GetNextPar( ), ".");
            AssignAttri("", false, "AV18ValTaxaInscricao", StringUtil.LTrimStr( AV18ValTaxaInscricao, 10, 2));
            this.AV22CrcTipReceita = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "AV22CrcTipReceita", StringUtil.Str( (decimal)(AV22CrcTipReceita), 1, 0));
            this.AV23CrcNroSeq = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "AV23CrcNroSeq", StringUtil.LTrimStr( (decimal)(AV23CrcNroSeq), 7, 0));
            this.AV24CrcDatDevPrevista = context.localUtil.ParseDateParm( GetNextPar( ));
            AssignAttri("", false, "AV24CrcDatDevPrevista", context.localUtil.Format(AV24CrcDatDevPrevista, "99/99/99"));
            this.AV27CrcNroTombo = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "AV27CrcNroTombo", StringUtil.LTrimStr( (decimal)(AV27CrcNroTombo), 9, 0));
            this.AV28LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "AV28LocCod", StringUtil.LTrimStr( (decimal)(AV28LocCod), 3, 0));
            this.AV29UsuCod = GetNextPar( );
            AssignAttri("", false, "AV29UsuCod", AV29UsuCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_24_6D19( A53SetCod, Gx_date, A52UsbCod, AV18ValTaxaInscricao, AV22CrcTipReceita, AV23CrcNroSeq, AV24CrcDatDevPrevista, AV27CrcNroTombo, AV28LocCod, AV29UsuCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action25") == 0 )
         {
            // Action 25 takes only the key.
            this.A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_25_6D19( A52UsbCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action26") == 0 )
         {
            // Actions 26 through 29 take no arguments and only validate before running their
            // handlers.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_26_6D19( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action27") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_27_6D19( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action28") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_28_6D19( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action29") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_29_6D19( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_USBNOMSEMA") == 0 )
         {
            // The aggregate selection for USBNOMSEMA takes A888UsbNom as its single argument.
            this.A888UsbNom = GetNextPar( );
            AssignAttri("", false, "A888UsbNom", A888UsbNom);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX1ASAUSBNOMSEMA6D19( A888UsbNom) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_31") == 0 )
         {
            // gxLoad_31 is fed A51TiuCod.
            this.A51TiuCod = GetNextPar( );
            AssignAttri("", false, "A51TiuCod", A51TiuCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_31( A51TiuCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Ajax event: after validation the next parameter replaces gxfirstwebparm, and with no
            // return here the flow continues to the cookie and form setup below.
            this.setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full-Ajax event: validated like the others, but no call mode is set in this branch.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // Any other first parameter counts as a plain request, validated with false, and the
            // raw, undecrypted parameter is restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a plain request turns the first parameter into the key: for example, a request
         // whose first parameter is "ABC" sets A52UsbCod to "ABC".
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            A52UsbCod = (string)(gxfirstwebparm);
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
         }
         // A missing or blank GX_SESSION_ID cookie is created holding the encryption key encrypted
         // with the server key; GXKey is then decrypted from the cookie on every request that gets
         // this far.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // The generator and description meta items are added only to non-SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0);
            Form.Meta.addItem("description", "Cadastro do leitor - parte 1 de 3", 0);
         }
         // The redirect location, the user-return flag and the handled flag are reset on every
         // request before UserMain can set them.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus goes to the UsbNom field.
         GX_FocusControl = edtUsbNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("MultiAcervo");
         // When the client lacks local storage, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      #endregion
      /// <summary>
      /// Set to 1 whenever an Ajax call fails validation in INITTRN; any nonzero value stops
      /// webExecute from running UserMain and Draw.
      /// </summary>
      private short GxWebError ;
      private short AV22CrcTipReceita ;
      private short AV28LocCod ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While this is zero, webExecute calls createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short nDynComponent ;
      private short Gx_BScreen ;
      private short GX_JID ;
      private short RcdFound19 ;
      private short nIsDirty_19 ;
      private short GXt_int1 ;
      private int Z53SetCod ;
      private int O53SetCod ;
      private int A53SetCod ;
      private int AV23CrcNroSeq ;
      private int AV27CrcNroTombo ;
      private int trnEnded ;
      private int edtUsbCod_Visible ;
      private int edtUsbCod_Enabled ;
      private int edtUsbNom_Enabled ;
      private int edtUsbEndElet_Enabled ;
      private int edtSetCod_Enabled ;
      private int imgprompt_53_Visible ;
      private int edtTiuCod_Enabled ;
      private int imgprompt_51_Visible ;
      private int edtTiuDes_Enabled ;
      private int edtUsbDatNasc_Enabled ;
      private int edtUsbNroCPF_Enabled ;
      private int edtUsbNroCelu_Enabled ;
      private int edtUsbNroFone_Enabled ;
      private int edtUsbNroFonT_Enabled ;
      private int edtUsbNroRama_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int i53SetCod ;
      private int idxLst ;
      private int ZZ53SetCod ;
      private int ZO53SetCod ;
      /// <summary>
      /// A58UsbNroCPF is a long, echoed to the client with up to 15 digits.
      /// </summary>
      private long Z58UsbNroCPF ;
      private long A58UsbNroCPF ;
      private long ZZ58UsbNroCPF ;
      private decimal AV18ValTaxaInscricao ;
      private string sPrefix ;
      private string wcpOA52UsbCod ;
      private string Z52UsbCod ;
      private string Z56UsbNomSemA ;
      private string Z888UsbNom ;
      private string Z1005UsbIndSexo ;
      private string Z1003UsbEndElet ;
      private string Z1010UsbNroCelu ;
      private string Z1013UsbNroFone ;
      private string Z1014UsbNroFonT ;
      private string Z1017UsbNroRama ;
      private string Z1004UsbIndAtiv ;
      private string Z51TiuCod ;
      private string O51TiuCod ;
      private string O888UsbNom ;
      private string O1003UsbEndElet ;
      private string scmdbuf ;
      /// <summary>
      /// Starts as the decrypted first parameter; event branches overwrite it with the next
      /// parameter and the plain branch restores the raw value.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The record key, set from execute, from several Ajax actions or from the first parameter of
      /// a plain request.
      /// </summary>
      private string A52UsbCod ;
      private string A56UsbNomSemA ;
      private string AV14ParIndNumeracaoSequencialLeitor ;
      private string AV29UsuCod ;
      private string A888UsbNom ;
      private string A51TiuCod ;
      /// <summary>
      /// Taken from the decrypted GX_SESSION_ID cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtUsbNom_Internalname ;
      private string A1005UsbIndSexo ;
      private string divMaintable_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string divFormcontainer_Internalname ;
      private string edtUsbCod_Internalname ;
      private string edtUsbCod_Jsonclick ;
      private string TempTags ;
      private string edtUsbNom_Jsonclick ;
      private string cmbUsbIndSexo_Internalname ;
      private string cmbUsbIndSexo_Jsonclick ;
      private string edtUsbEndElet_Internalname ;
      private string A1003UsbEndElet ;
      private string edtUsbEndElet_Jsonclick ;
      private string edtSetCod_Internalname ;
      private string edtSetCod_Jsonclick ;
      private string sImgUrl ;
      private string imgprompt_53_Internalname ;
      private string imgprompt_53_Link ;
      private string edtTiuCod_Internalname ;
      private string edtTiuCod_Jsonclick ;
      private string imgprompt_51_Internalname ;
      private string imgprompt_51_Link ;
      private string edtTiuDes_Internalname ;
      private string A956TiuDes ;
      private string edtTiuDes_Jsonclick ;
      private string edtUsbDatNasc_Internalname ;
      private string edtUsbDatNasc_Jsonclick ;
      private string edtUsbNroCPF_Internalname ;
      private string edtUsbNroCPF_Jsonclick ;
      private string edtUsbNroCelu_Internalname ;
      private string A1010UsbNroCelu ;
      private string edtUsbNroCelu_Jsonclick ;
      private string edtUsbNroFone_Internalname ;
      private string A1013UsbNroFone ;
      private string edtUsbNroFone_Jsonclick ;
      private string edtUsbNroFonT_Internalname ;
      private string A1014UsbNroFonT ;
      private string edtUsbNroFonT_Jsonclick ;
      private string edtUsbNroRama_Internalname ;
      private string A1017UsbNroRama ;
      private string edtUsbNroRama_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string A1004UsbIndAtiv ;
      private string Gx_mode ;
      private string AV16IndOk ;
      private string AV17MsgDuplicidade ;
      private string AV8IndEmailObrigatorio ;
      private string AV34IndEnderecoObrigatorio ;
      private string A957TiuDesCamp ;
      private string AV35IndCpfCnpjObrigatorio ;
      private string hsh ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV11TipValidade ;
      private string AV9IndPermiteAutocadastro ;
      private string AV10IndPermiteEmailRepetido ;
      private string AV36IndObrigarRevisaoEssencial ;
      private string AV37IndRevisaoEssencialPorEmail ;
      private string AV38IndAutocadastroNoOperador ;
      private string AV31MsgTaxaInscricao ;
      private string AV33ValorTaxaInscricaoChr ;
      private string Gx_msg ;
      private string Z956TiuDes ;
      private string Z957TiuDesCamp ;
      private string sMode19 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i1004UsbIndAtiv ;
      private string i1005UsbIndSexo ;
      private string GXt_char2 ;
      private string ZZ52UsbCod ;
      private string ZZ56UsbNomSemA ;
      private string ZZ888UsbNom ;
      private string ZZ1005UsbIndSexo ;
      private string ZZ1003UsbEndElet ;
      private string ZZ51TiuCod ;
      private string ZZ1010UsbNroCelu ;
      private string ZZ1013UsbNroFone ;
      private string ZZ1014UsbNroFonT ;
      private string ZZ1017UsbNroRama ;
      private string ZZ1004UsbIndAtiv ;
      private string ZZ956TiuDes ;
      private string ZZ957TiuDesCamp ;
      private string ZO51TiuCod ;
      private string ZO888UsbNom ;
      private string ZO1003UsbEndElet ;
      private DateTime GXt_dtime3 ;
      private DateTime GXt_dtime4 ;
      private DateTime Z992UsbDatNasc ;
      private DateTime Z991UsbDatCada ;
      private DateTime Z990UsbDatAtua ;
      private DateTime Z996UsbDatVali ;
      /// <summary>
      /// Gx_date is set by action 24 from its second argument.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime AV24CrcDatDevPrevista ;
      private DateTime A992UsbDatNasc ;
      private DateTime A991UsbDatCada ;
      private DateTime A990UsbDatAtua ;
      private DateTime A996UsbDatVali ;
      private DateTime AV12UsbDatValidade ;
      private DateTime i996UsbDatVali ;
      private DateTime i991UsbDatCada ;
      private DateTime i990UsbDatAtua ;
      private DateTime ZZ992UsbDatNasc ;
      private DateTime ZZ991UsbDatCada ;
      private DateTime ZZ990UsbDatAtua ;
      private DateTime ZZ996UsbDatVali ;
      /// <summary>
      /// Cleared at the start of INITTRN; while it stays false, a plain request takes its key from
      /// the first parameter.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Cleared whenever action 24 supplies A53SetCod.
      /// </summary>
      private bool n53SetCod ;
      /// <summary>
      /// Holds the isJsOutputEnabled result read in INITTRN.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool AV15IndErroNumeracao ;
      private bool Gx_longc ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      /// <summary>
      /// The "Default" data store, taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects and read by fix_multi_value_controls to correct A1005UsbIndSexo.
      /// </summary>
      private GXCombobox cmbUsbIndSexo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays sharing a T006D prefix are named after this class's A fields, such as
      /// T006D5_A52UsbCod beside A52UsbCod, with one array for each field in the group.
      /// </summary>
      private string[] T006D5_A52UsbCod ;
      private string[] T006D5_A56UsbNomSemA ;
      private string[] T006D5_A888UsbNom ;
      private string[] T006D5_A1005UsbIndSexo ;
      private string[] T006D5_A1003UsbEndElet ;
      private int[] T006D5_A53SetCod ;
      private bool[] T006D5_n53SetCod ;
      private string[] T006D5_A956TiuDes ;
      private string[] T006D5_A957TiuDesCamp ;
      private DateTime[] T006D5_A992UsbDatNasc ;
      private long[] T006D5_A58UsbNroCPF ;
      private string[] T006D5_A1010UsbNroCelu ;
      private string[] T006D5_A1013UsbNroFone ;
      private string[] T006D5_A1014UsbNroFonT ;
      private string[] T006D5_A1017UsbNroRama ;
      private DateTime[] T006D5_A991UsbDatCada ;
      private DateTime[] T006D5_A990UsbDatAtua ;
      private string[] T006D5_A1004UsbIndAtiv ;
      private DateTime[] T006D5_A996UsbDatVali ;
      private string[] T006D5_A51TiuCod ;
      private string[] T006D4_A956TiuDes ;
      private string[] T006D4_A957TiuDesCamp ;
      private string[] T006D6_A956TiuDes ;
      private string[] T006D6_A957TiuDesCamp ;
      private string[] T006D7_A52UsbCod ;
      private string[] T006D3_A52UsbCod ;
      private string[] T006D3_A56UsbNomSemA ;
      private string[] T006D3_A888UsbNom ;
      private string[] T006D3_A1005UsbIndSexo ;
      private string[] T006D3_A1003UsbEndElet ;
      private int[] T006D3_A53SetCod ;
      private bool[] T006D3_n53SetCod ;
      private DateTime[] T006D3_A992UsbDatNasc ;
      private long[] T006D3_A58UsbNroCPF ;
      private string[] T006D3_A1010UsbNroCelu ;
      private string[] T006D3_A1013UsbNroFone ;
      private string[] T006D3_A1014UsbNroFonT ;
      private string[] T006D3_A1017UsbNroRama ;
      private DateTime[] T006D3_A991UsbDatCada ;
      private DateTime[] T006D3_A990UsbDatAtua ;
      private string[] T006D3_A1004UsbIndAtiv ;
      private DateTime[] T006D3_A996UsbDatVali ;
      private string[] T006D3_A51TiuCod ;
      private string[] T006D8_A52UsbCod ;
      private string[] T006D9_A52UsbCod ;
      private string[] T006D2_A52UsbCod ;
      private string[] T006D2_A56UsbNomSemA ;
      private string[] T006D2_A888UsbNom ;
      private string[] T006D2_A1005UsbIndSexo ;
      private string[] T006D2_A1003UsbEndElet ;
      private int[] T006D2_A53SetCod ;
      private bool[] T006D2_n53SetCod ;
      private DateTime[] T006D2_A992UsbDatNasc ;
      private long[] T006D2_A58UsbNroCPF ;
      private string[] T006D2_A1010UsbNroCelu ;
      private string[] T006D2_A1013UsbNroFone ;
      private string[] T006D2_A1014UsbNroFonT ;
      private string[] T006D2_A1017UsbNroRama ;
      private DateTime[] T006D2_A991UsbDatCada ;
      private DateTime[] T006D2_A990UsbDatAtua ;
      private string[] T006D2_A1004UsbIndAtiv ;
      private DateTime[] T006D2_A996UsbDatVali ;
      private string[] T006D2_A51TiuCod ;
      private string[] T006D13_A956TiuDes ;
      private string[] T006D13_A957TiuDesCamp ;
      /// <summary>
      /// From T006D14 on, most arrays name columns that have no matching field in this class;
      /// several of these groups also carry an A52UsbCod array.
      /// </summary>
      private int[] T006D14_A294RdoNroSequ ;
      private int[] T006D15_A207AssNro ;
      private string[] T006D15_A218RciCodLayo ;
      private short[] T006D15_A219RciNroSequ ;
      private int[] T006D16_A5DocNro ;
      private int[] T006D16_A213ResNroSeq ;
      private long[] T006D17_A97MgvNroSequ ;
      private int[] T006D18_A77CrcNroSeq ;
      private long[] T006D19_A61EptNroSequ ;
      private int[] T006D20_A307EqtNroSequ ;
      private short[] T006D20_A310EqpNroSequ ;
      private short[] T006D20_A311EqvNroSequ ;
      private string[] T006D20_A52UsbCod ;
      private string[] T006D21_A52UsbCod ;
      private string[] T006D21_A232RllTip ;
      private short[] T006D21_A233RllNroSequ ;
      private short[] T006D22_A186PexCod ;
      private string[] T006D22_A52UsbCod ;
      private string[] T006D23_A52UsbCod ;
      private short[] T006D23_A116DseNroSequ ;
      private string[] T006D24_A52UsbCod ;
      private string[] T006D24_A88UcpCodCamp ;
      private string[] T006D25_A52UsbCod ;
      private short[] T006D25_A59UsnNroSeq ;
      private string[] T006D26_A52UsbCod ;
   }
}
