/*
 * Serves a web page for one record keyed by A52UsbCod, and answers many AJAX calls that arrive on
 * the same URL. webExecute is the entry point. On first use it builds the two combo boxes and
 * initializes, then runs INITENV and INITTRN. INITTRN decrypts the first request parameter and
 * looks for a known action name. When it finds one, it reads that action's parameters into fields,
 * validates the call, hands off to the matching handler and returns. Otherwise it prepares the
 * session cookie, key, controls, metadata and focus, and webExecute renders through a master page.
 * GxWebError is shared state: once it is set to 1, rendering is skipped.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before INITTRN in webExecute. Its body only tests GxWebError and returns, so it
      /// changes no state whether or not an error is set.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request using its first parameter. Each recognised action name consumes its own
      /// parameters from GetNextPar in a fixed order, so the order of reads here must match what
      /// the client sends. A request that matches no action name falls through to the page setup at
      /// the end.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw parameter is saved before decryption because a plain page request restores it
         // further down. For such a request, the undecrypted value is what becomes A52UsbCod.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // A "dyncall" request is validated, and the next parameter is passed to dyncall. The
         // method then returns without any page setup.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // Every branch uses this pattern: a failed IsValidAjaxCall sets GxWebError to 1 and
            // returns. With that flag set, webExecute skips the master page and response handling
            // and goes straight to cleanup.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         // Reads three values in order: A52UsbCod, then A56UsbNomSemA, then A58UsbNroCPF. Each one
         // is assigned and echoed through AssignAttri before the call is validated, so the fields
         // hold the new values even when validation then fails.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action27") == 0 )
         {
            A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            A56UsbNomSemA = GetNextPar( );
            AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
            // The text is parsed with "." as the decimal separator and cast to long. It is echoed
            // with LTrimStr using 15 digits and no decimals, so a parameter "12345678901" becomes
            // 12345678901 and is echoed as "12345678901".
            A58UsbNroCPF = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_27_4719( A52UsbCod, A56UsbNomSemA, A58UsbNroCPF) ;
            return  ;
         }
         // Takes a single string parameter, stores it in AV55ParIndNumeracaoSequencialLeitor, and
         // passes it to XC_36_4719.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action36") == 0 )
         {
            AV55ParIndNumeracaoSequencialLeitor = GetNextPar( );
            AssignAttri("", false, "AV55ParIndNumeracaoSequencialLeitor", AV55ParIndNumeracaoSequencialLeitor);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_36_4719( AV55ParIndNumeracaoSequencialLeitor) ;
            return  ;
         }
         // Reads A52UsbCod and then AV75UsuCodCorr, in that order, and passes both to XC_37_4719.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action37") == 0 )
         {
            A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            AV75UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV75UsuCodCorr", AV75UsuCodCorr);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_37_4719( A52UsbCod, AV75UsuCodCorr) ;
            return  ;
         }
         // This branch and each branch for actions 39 through 72 read no parameters. Each one only
         // sets AJAX call mode, validates, calls its own XC_ handler and returns.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action38") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_38_4719( ) ;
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
            XC_39_4719( ) ;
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
            XC_40_4719( ) ;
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
            XC_41_4719( ) ;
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
            XC_42_4719( ) ;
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
            XC_43_4719( ) ;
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
            XC_44_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action45") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_45_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action46") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_46_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action47") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_47_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action48") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_48_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action49") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_49_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action50") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_50_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action51") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_51_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action52") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_52_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action53") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_53_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action54") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_54_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action55") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_55_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action56") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_56_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action57") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_57_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action58") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_58_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action59") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_59_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action60") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_60_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action61") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_61_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action62") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_62_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action63") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_63_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action64") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_64_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action65") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_65_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action66") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_66_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action67") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_67_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action68") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_68_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action69") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_69_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action70") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_70_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action71") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_71_4719( ) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action72") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_72_4719( ) ;
            return  ;
         }
         // The three AggSel branches each read one key value into a field before validating. This
         // one reads A52UsbCod for GX1ASAUSBVALEMAI4719.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_USBVALEMAI") == 0 )
         {
            A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX1ASAUSBVALEMAI4719( A52UsbCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel3_USBDSCEDIT") == 0 )
         {
            // Parsed the same way as in the Action27 branch: a "." decimal separator, a cast to
            // long, and a 15-digit echo.
            A58UsbNroCPF = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX3ASAUSBDSCEDIT4719( A58UsbNroCPF) ;
            return  ;
         }
         // Reads A888UsbNom as plain text, with no numeric conversion, for GX4ASAUSBNOMSEMA4719.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_USBNOMSEMA") == 0 )
         {
            A888UsbNom = GetNextPar( );
            AssignAttri("", false, "A888UsbNom", A888UsbNom);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GX4ASAUSBNOMSEMA4719( A888UsbNom) ;
            return  ;
         }
         // Reads A51TiuCod as text and passes it to gxLoad_74.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_74") == 0 )
         {
            A51TiuCod = GetNextPar( );
            AssignAttri("", false, "A51TiuCod", A51TiuCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_74( A51TiuCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_75") == 0 )
         {
            // Parsed as int and echoed with 5 digits. Setting n54LtrNro to false marks A54LtrNro
            // as holding a value rather than being null.
            A54LtrNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            n54LtrNro = false;
            AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_75( A54LtrNro) ;
            return  ;
         }
         // Reads two keys in order, A54LtrNro and then A55SltNro, and clears both null flags.
         // A55SltNro is cast to short and echoed with 4 digits, so "12" becomes 12 and is echoed
         // as "12".
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_76") == 0 )
         {
            A54LtrNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            n54LtrNro = false;
            AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
            A55SltNro = (short)(NumberUtil.Val( GetNextPar( ), "."));
            n55SltNro = false;
            AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_76( A54LtrNro, A55SltNro) ;
            return  ;
         }
         // Unlike the action branches, an event request does not return here. After validation,
         // the next parameter replaces gxfirstwebparm, and the method goes on to the common setup
         // below.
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
            // A full AJAX event is validated the same way, but without calling setAjaxEventMode.
            // It also replaces gxfirstwebparm with the next parameter.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // A plain page request is validated with false instead of true. The saved undecrypted
            // parameter is then restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // entryPointCalled was reset to false at the start of this method. So this holds exactly
         // on a request that is in neither AJAX nor full-AJAX mode. For example, if the first
         // parameter X matches no action name, A52UsbCod ends up as X, replacing any value set
         // earlier by execute.
         if ( ! (entryPointCalled || isAjaxCallMode() || isFullAjaxMode()) )
         {
            A52UsbCod = gxfirstwebparm;
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
         }
         // Creates the GX_SESSION_ID cookie only when it is missing or blank. Its content is the
         // encryption key, encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         // Reads the cookie back and decrypts it with the same server key to obtain GXKey, which
         // the rest of the page then uses.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // The generator and description meta tags are added only when the request is not an SPA
         // request.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Leitores (Usuários da Biblioteca)", 0) ;
         }
         // Resets the context's redirect location and its user-return and handled flags before any
         // event processing.
         context.wjLoc = "";
         context.nUserReturn = (short)(0);
         context.wbHandled = (short)(0);
         // Initial focus goes to the control named by edtUsbNom_Internalname, and AssignAttri
         // passes that choice to the client.
         GX_FocusControl = edtUsbNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("MultiAcervo");
         // When the client lacks local storage support, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone constructor: it creates its own GxContext, loads the data stores into it, takes
      /// the "Default" store, and marks the instance as main.
      /// </summary>
      public tmit015( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor used when called from another object: it shares the caller's context, takes
      /// the "Default" store from it, and is not main.
      /// </summary>
      public tmit015( IGxContext context )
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
      /// Stores the key and runs the page. On a plain, non-AJAX request, INITTRN later overwrites
      /// A52UsbCod with the first request parameter.
      /// </summary>
      public void execute( string aP0_UsbCod )
      {
         this.A52UsbCod = aP0_UsbCod;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic before handing control to webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two combo boxes. They must exist before initialize and
      /// fix_multi_value_controls use them, which is why webExecute calls this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbUsbIndSexo = new GXCombobox();
         cmbUsbIndAtiv = new GXCombobox();
      }

      /// <summary>
      /// Drives the whole request. After the routing in INITTRN, page rendering happens only when
      /// no error was flagged and the request was not answered as an AJAX action.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is tested so that the objects are built and initialize runs only while it
         // is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // Loads the master page class by name through ClassLoader. It receives a new GxContext
            // built from this context's handle, data stores and HttpContext. This page is then
            // registered as its data area before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Reached only for AJAX requests with no error. The output is either the context's
            // JSON response or, when a redirect is pending, a redirect.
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
                  // Redirect path: output is disabled for AJAX, HTML headers are rendered, the
                  // redirect goes to context.wjLoc, and the queued AJAX commands are dispatched.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path through webExecute, including after GxWebError is set or after an
         // AJAX action has been handled.
         cleanup();
      }

      /// <summary>
      /// Replaces each combo-bound value with whatever getValidValue returns for it. A combo with
      /// no items is skipped, so its value is left exactly as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbUsbIndSexo.ItemCount > 0 )
         {
            A1005UsbIndSexo = cmbUsbIndSexo.getValidValue(A1005UsbIndSexo);
            AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         }
         if ( cmbUsbIndAtiv.ItemCount > 0 )
         {
            A1004UsbIndAtiv = cmbUsbIndAtiv.getValidValue(A1004UsbIndAtiv);
            AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
         }
      }

   }

}
