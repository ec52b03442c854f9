/*
 * Runs the server-side page cycle for a record keyed by A43EdiNro, from reading the request
 * through event dispatch. UserMain runs standaloneStartup, which loads state and then hands posted
 * events to Process. A POST rebuilds the old (Z/O) and current (A) values from hidden fields and
 * controls and checks a posted hash before anything else runs. A GET loads the record by key,
 * optionally in display mode. Event handlers share the A, AV and control-property fields, and each
 * change is pushed to the client through AssignAttri or AssignProp.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class tmit006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-AJAX entry: the environment and transaction setup must run before UserMain reads the
      /// request, and the form is drawn only after events have been processed, so the hidden fields
      /// sent at close reflect the final state.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Order matters here: server state is loaded first, then control enablement is pushed, and
      /// only then are posted events dispatched, so handlers see the restored field values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Restores page state from the request. A POST reads the old values, current values and
      /// control contents, validates the date and checks the hash, returning early with a 403 on
      /// mismatch. A GET loads the record through getEqualNoModal.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The start handler runs with wbGlbDoneStart at 0 and the flag is raised right after, so
         // later code can tell the start routine has already run this request.
         context.wbGlbDoneStart = 0;
         E164P2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( (0==AnyError) )
         {
            // Only a POST carries the hidden fields and control values read below; any other
            // method takes the GET branch that loads the record by key.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z values are the record as it was when the page was sent. The O values hold
               // earlier values of two fields, kept alongside the current ones.
               Z43EdiNro = (int)(context.localUtil.CToN( cgiGet( "Z43EdiNro"), ",", "."));
               Z265EdiNomSemA = cgiGet( "Z265EdiNomSemA");
               Z560EdiNomCida = cgiGet( "Z560EdiNomCida");
               Z555EdiDesEnde = cgiGet( "Z555EdiDesEnde");
               Z559EdiNomBair = cgiGet( "Z559EdiNomBair");
               Z553EdiCodUF = cgiGet( "Z553EdiCodUF");
               Z558EdiNomAbre = cgiGet( "Z558EdiNomAbre");
               Z561EdiNomComp = cgiGet( "Z561EdiNomComp");
               Z563EdiNroCEP = cgiGet( "Z563EdiNroCEP");
               Z564EdiNroFone = cgiGet( "Z564EdiNroFone");
               Z557EdiNom1Con = cgiGet( "Z557EdiNom1Con");
               Z562EdiNro1Fon = cgiGet( "Z562EdiNro1Fon");
               Z552EdiCodEMai = cgiGet( "Z552EdiCodEMai");
               Z556EdiDesUrl = cgiGet( "Z556EdiDesUrl");
               Z554EdiDatAtua = context.localUtil.CToD( cgiGet( "Z554EdiDatAtua"), 0);
               // A265EdiNomSemA is first taken from the Z hidden field and then overwritten from
               // "EDINOMSEMA" further down, so the later field is the one that counts.
               A265EdiNomSemA = cgiGet( "Z265EdiNomSemA");
               O561EdiNomComp = cgiGet( "O561EdiNomComp");
               O558EdiNomAbre = cgiGet( "O558EdiNomAbre");
               // IsConfirmed and IsModified come back as numbers and feed set_caption and the
               // confirm flow.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               AV29EvtCodOrigem = cgiGet( "vEVTCODORIGEM");
               AV28EvtTipOrigem = cgiGet( "vEVTTIPORIGEM");
               AV31ScdCodEntidade = cgiGet( "vSCDCODENTIDADE");
               // Gx_mode was already read from "Mode"; this later read of "vMODE" wins.
               Gx_mode = cgiGet( "vMODE");
               A265EdiNomSemA = cgiGet( "EDINOMSEMA");
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV7IndEdiDupl = cgiGet( "vINDEDIDUPL");
               AV17MsgEditora = cgiGet( "vMSGEDITORA");
               AV15HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
               AV8UsuCodCorr = cgiGet( "vUSUCODCORR");
               // Current control contents go into the A and AV fields, and each is echoed to the
               // client with AssignAttri so both sides agree.
               A43EdiNro = (int)(context.localUtil.CToN( cgiGet( edtEdiNro_Internalname), ",", "."));
               n43EdiNro = false;
               AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
               A558EdiNomAbre = cgiGet( edtEdiNomAbre_Internalname);
               AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
               A561EdiNomComp = cgiGet( edtEdiNomComp_Internalname);
               AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
               // The code, phone and state fields are upper-cased on read, so mixed-case input is
               // stored upper-case.
               A563EdiNroCEP = StringUtil.Upper( cgiGet( edtEdiNroCEP_Internalname));
               AssignAttri("", false, "A563EdiNroCEP", A563EdiNroCEP);
               AV25EdiDesEndereco = cgiGet( edtavEdidesendereco_Internalname);
               AssignAttri("", false, "AV25EdiDesEndereco", AV25EdiDesEndereco);
               AV26EdiNomBairro = cgiGet( edtavEdinombairro_Internalname);
               AssignAttri("", false, "AV26EdiNomBairro", AV26EdiNomBairro);
               AV24EdiNomCidade = cgiGet( edtavEdinomcidade_Internalname);
               AssignAttri("", false, "AV24EdiNomCidade", AV24EdiNomCidade);
               AV27EdiCodUF = StringUtil.Upper( cgiGet( edtavEdicoduf_Internalname));
               AssignAttri("", false, "AV27EdiCodUF", AV27EdiCodUF);
               A564EdiNroFone = StringUtil.Upper( cgiGet( edtEdiNroFone_Internalname));
               AssignAttri("", false, "A564EdiNroFone", A564EdiNroFone);
               A557EdiNom1Con = cgiGet( edtEdiNom1Con_Internalname);
               AssignAttri("", false, "A557EdiNom1Con", A557EdiNom1Con);
               A562EdiNro1Fon = StringUtil.Upper( cgiGet( edtEdiNro1Fon_Internalname));
               AssignAttri("", false, "A562EdiNro1Fon", A562EdiNro1Fon);
               A552EdiCodEMai = cgiGet( edtEdiCodEMai_Internalname);
               AssignAttri("", false, "A552EdiCodEMai", A552EdiCodEMai);
               A556EdiDesUrl = cgiGet( edtEdiDesUrl_Internalname);
               AssignAttri("", false, "A556EdiDesUrl", A556EdiDesUrl);
               // VCDate returning 0 marks the posted text as an invalid date. The error is queued,
               // focus moves to the date control, and the date is reset to DateTime.MinValue so
               // later defaulting logic sees it as empty.
               if ( context.localUtil.VCDate( cgiGet( edtEdiDatAtua_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da atualização"}), 1, "EDIDATATUA");
                  AnyError = 1;
                  GX_FocusControl = edtEdiDatAtua_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A554EdiDatAtua = DateTime.MinValue;
                  AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
               }
               else
               {
                  A554EdiDatAtua = context.localUtil.CToD( cgiGet( edtEdiDatAtua_Internalname), 2);
                  AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
               }
               A555EdiDesEnde = cgiGet( edtEdiDesEnde_Internalname);
               AssignAttri("", false, "A555EdiDesEnde", A555EdiDesEnde);
               A559EdiNomBair = cgiGet( edtEdiNomBair_Internalname);
               AssignAttri("", false, "A559EdiNomBair", A559EdiNomBair);
               A560EdiNomCida = cgiGet( edtEdiNomCida_Internalname);
               AssignAttri("", false, "A560EdiNomCida", A560EdiNomCida);
               A553EdiCodUF = StringUtil.Upper( cgiGet( edtEdiCodUF_Internalname));
               AssignAttri("", false, "A553EdiCodUF", A553EdiCodUF);
               // The key for the integrity check is decrypted from the GX_SESSION_ID cookie with
               // the server key. The hash covers a fixed salt plus the right-trimmed
               // A265EdiNomSemA, so changing that value on the client makes the check fail.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTMit006");
               forbiddenHiddens.Add("EdiNomSemA", StringUtil.RTrim( context.localUtil.Format( A265EdiNomSemA, "")));
               hsh = cgiGet( "hsh");
               // On mismatch the error is logged and a bare 403 page is written. AnyError is set
               // and the method returns, so standaloneNotModal is skipped and the later steps see
               // the error.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  GXUtil.WriteLogError("tmit006:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // On a GET the defaults (date, screen flag) are set first, so the loaded record and
               // the modal rules below can depend on them.
               standaloneNotModal( ) ;
               // A first parameter of "viewer" opens the record read-only: the key comes from the
               // next URL parameter. The mode is set to "DSP" both before and after loading, so
               // the page stays in display mode whatever the load does. The display-only button
               // rules are then applied.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The key is parsed with NumberUtil.Val using "." as the decimal separator; for
                  // example, parameter "42" gives A43EdiNro = 42.
                  A43EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  n43EdiNro = false;
                  AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without "viewer", the record is loaded by the current key and the
                  // mode-dependent button rules follow.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Dispatches a posted event by name. The first character of _EventName gives its type and
      /// the rest the name, and an "E" event must end with ".". For example, "EENTER." gives type
      /// "E" and name "ENTER." which becomes "ENTER" and calls btn_enter.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means nothing to dispatch; a plain POST with no event does
            // nothing here.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are skipped entirely and leave wbHandled unchanged; every
               // other type ends with wbHandled = 1, even when no name matches.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending with "." are dispatched; an "E" event without the
                     // trailing dot matches nothing.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E164P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA EDITORA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E174P2 ();
                           // The delete and return events also set nKeyPressed to 3, which the
                           // other events leave untouched.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E184P2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCA CEP'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E194P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "EDINROCEP.CONTROLVALUECHANGED") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E204P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E214P2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_get( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once a transaction has finished, the flag is cleared and the defaults and mode rules are
      /// reapplied.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the fields are reinitialized and the defaults applied again, so the
            // form is ready for another new entry.
            if ( IsIns( )  )
            {
               InitAll4P143( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null; this page supplies no content info.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Pushes the current Enabled values of the four address variable controls to the client; the
      /// values themselves are set elsewhere.
      /// </summary>
      protected void disable_std_buttons( )
      {
         AssignProp("", false, edtavEdidesendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEdidesendereco_Enabled), 5, 0), true);
         AssignProp("", false, edtavEdinombairro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEdinombairro_Enabled), 5, 0), true);
         AssignProp("", false, edtavEdinomcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEdinomcidade_Enabled), 5, 0), true);
         AssignProp("", false, edtavEdicoduf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEdicoduf_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Display-mode lockdown: the refresh button is always hidden, Button3 is hidden only when
      /// the mode is display, and then all attribute controls are disabled.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttCabecalhoaplicacao_refresh_Visible = 0;
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         if ( IsDsp() )
         {
            bttButton3_Visible = 0;
            AssignProp("", false, bttButton3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton3_Visible), 5, 0), true);
         }
         DisableAttributes4P143( ) ;
      }

      /// <summary>
      /// Queues a confirmation message only after the user has confirmed without errors: the delete
      /// text in delete mode, the generic must-confirm text otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption4P0( )
      {
      }

      /// <summary>
      /// Start routine, run both during startup and for a posted "START" event. It checks access
      /// right "DIR0009" and gets AV8UsuCodCorr back, then records the station value, sets the
      /// delete button's confirm prompt and the initial focus, loads the address variables for
      /// A43EdiNro and hides divTableinvisivel.
      /// </summary>
      protected void E164P2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0009", out  AV8UsuCodCorr) ;
         AssignAttri("", false, "AV8UsuCodCorr", AV8UsuCodCorr);
         AV15HstTipEntidade = "O";
         AssignAttri("", false, "AV15HstTipEntidade", AV15HstTipEntidade);
         // GXt_char1 is a scratch buffer for the out parameter; the result is copied into
         // AV16IpStation.
         GXt_char1 = AV16IpStation;
         new pgsp071(context ).execute( out  GXt_char1) ;
         AV16IpStation = GXt_char1;
         AssignAttri("", false, "AV16IpStation", AV16IpStation);
         // Substring is 1-based, so this keeps at most the first 15 characters; a 20-character
         // value is cut to 15.
         AV14HstCodEstacao = StringUtil.Substring( AV16IpStation, 1, 15);
         AssignAttri("", false, "AV14HstCodEstacao", AV14HstCodEstacao);
         // The browser confirm runs on click, so declining the prompt stops the delete event
         // before it is posted.
         bttApaga_Jsonclick = "confirm( 'Confirma a eliminação da editora ?')";
         AssignProp("", false, bttApaga_Internalname, "Jsonclick", bttApaga_Jsonclick, true);
         GX_FocusControl = edtEdiNro_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // Fills the address variables from the record with key A43EdiNro; on startup this key may
         // not yet be set.
         new retornaenderecoeditora(context ).execute(  A43EdiNro, out  AV25EdiDesEndereco, out  AV24EdiNomCidade, out  AV26EdiNomBairro, out  AV27EdiCodUF) ;
         AssignAttri("", false, "AV25EdiDesEndereco", AV25EdiDesEndereco);
         AssignAttri("", false, "AV24EdiNomCidade", AV24EdiNomCidade);
         AssignAttri("", false, "AV26EdiNomBairro", AV26EdiNomBairro);
         AssignAttri("", false, "AV27EdiCodUF", AV27EdiCodUF);
         divTableinvisivel_Visible = 0;
         AssignProp("", false, divTableinvisivel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableinvisivel_Visible), 5, 0), true);
      }

      /// <summary>
      /// Delete handler. A first call to garnorex225 in "VERIFICA" mode reports through
      /// AV11TemRegist and AV12DocNro whether a document still refers to this key. "S" blocks the
      /// delete and names that document number. Otherwise a second call in "ELIMINA#" mode runs and
      /// a success message is queued.
      /// </summary>
      protected void E174P2( )
      {
         /* 'Apaga Editora' Routine */
         GXt_char1 = "M";
         GXt_char2 = "ED";
         GXt_char3 = "VERIFICA";
         new garnorex225(context ).execute( ref  GXt_char1, ref  A43EdiNro, ref  GXt_char2, ref  GXt_char3, ref  AV11TemRegist, ref  AV12DocNro) ;
         AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
         AssignAttri("", false, "AV11TemRegist", AV11TemRegist);
         AssignAttri("", false, "AV12DocNro", StringUtil.LTrimStr( (decimal)(AV12DocNro), 6, 0));
         // The document number is formatted to 6 digits and trimmed; for example, 1234 appears as
         // "1234" in the message.
         if ( StringUtil.StrCmp(AV11TemRegist, "S") == 0 )
         {
            Gx_msg = "Eliminação bloqueada. Existe registro ao menos no documento "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12DocNro), 6, 0));
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            // The scratch buffers are reassigned because the first call took them by ref and may
            // have changed them.
            GXt_char3 = "ED";
            GXt_char2 = "ELIMINA#";
            new garnorex225(context ).execute( ref  AV10ParTipForm, ref  A43EdiNro, ref  GXt_char3, ref  GXt_char2, ref  AV11TemRegist, ref  AV12DocNro) ;
            AssignAttri("", false, "AV10ParTipForm", AV10ParTipForm);
            AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
            AssignAttri("", false, "AV11TemRegist", AV11TemRegist);
            AssignAttri("", false, "AV12DocNro", StringUtil.LTrimStr( (decimal)(AV12DocNro), 6, 0));
            GX_msglist.addItem("Processamento executado com sucesso");
         }
      }

      /// <summary>
      /// Return handler: hands A43EdiNro back to the caller as the return parameter, disables the
      /// form and sets returnInSub so later steps in the same subroutine stop.
      /// </summary>
      protected void E184P2( )
      {
         /* 'Voltar' Routine */
         context.setWebReturnParms(new Object[] {(int)A43EdiNro});
         context.setWebReturnParmsMetadata(new Object[] {"A43EdiNro"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Reloads this same page with the current key as its only query parameter. For example, key
      /// 42 gives "tmit006.aspx?42", which the GET branch reads as the first parameter.
      /// </summary>
      protected void E214P2( )
      {
         /* 'Get Pensa-B' Routine */
         CallWebObject(formatLink("tmit006.aspx") + "?" + UrlEncode(""+A43EdiNro));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Both this button event and the code control's value-changed event run S112; the
      /// returnInSub check stops anything after it once a return has been requested.
      /// </summary>
      protected void E194P2( )
      {
         /* 'Busca CEP' Routine */
         /* Execute user subroutine: 'CONECTA CEP' */
         S112 ();
         if (returnInSub) return;
      }

      protected void E204P2( )
      {
         /* Edinrocep_Controlvaluechanged Routine */
         /* Execute user subroutine: 'CONECTA CEP' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Looks up an address for the code in A563EdiNroCEP through an HTTP GET to a JSON web
      /// service and fills the four address variables from the reply.
      /// </summary>
      protected void S112( )
      {
         /* 'CONECTA CEP' Routine */
         AV20ValCep = StringUtil.PadL( StringUtil.StringReplace( A563EdiNroCEP, "-", ""), 8, "0");
         AV21Url = "https://viacep.com.br/ws/"+StringUtil.Trim( AV20ValCep)+"/json/";
         AV23HttpClient.AddHeader("Content-Type", "application/json");
         AV23HttpClient.Execute("GET", StringUtil.Trim( AV21Url));
         AV22SdtBuscaCEP = new SdtSdtBuscaCEP(context);
         // The reply body is parsed into a new SdtSdtBuscaCEP; a reply without the expected fields
         // leaves them empty and ends in the not-found branch.
         AV22SdtBuscaCEP.FromJSonString(AV23HttpClient.ToString(), null);
         // A non-blank street field is taken as a successful lookup; otherwise none of the address
         // variables are touched and only a message is shown.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22SdtBuscaCEP.gxTpr_Logradouro)) )
         {
            // Each value is cut to its control width: 40, 15, 35 and 2 characters. For example, a
            // 50-character street keeps its first 40.
            AV25EdiDesEndereco = StringUtil.Substring( AV22SdtBuscaCEP.gxTpr_Logradouro, 1, 40);
            AssignAttri("", false, "AV25EdiDesEndereco", AV25EdiDesEndereco);
            AV26EdiNomBairro = StringUtil.Substring( AV22SdtBuscaCEP.gxTpr_Bairro, 1, 15);
            AssignAttri("", false, "AV26EdiNomBairro", AV26EdiNomBairro);
            AV24EdiNomCidade = StringUtil.Substring( AV22SdtBuscaCEP.gxTpr_Localidade, 1, 35);
            AssignAttri("", false, "AV24EdiNomCidade", AV24EdiNomCidade);
            AV27EdiCodUF = StringUtil.Substring( AV22SdtBuscaCEP.gxTpr_Uf, 1, 2);
            AssignAttri("", false, "AV27EdiCodUF", AV27EdiCodUF);
         }
         else
         {
            GX_msglist.addItem("Não foi possível localizar o endereço pelo CEP informado");
         }
      }

      /// <summary>
      /// Keeps the Z (old-value) fields in step for the given event id. For 17 or 0 they are taken
      /// from the first row of cursor T004P3 when the record already exists, or from the current A
      /// values on insert. For -17 every Z field, the key included, is copied from A.
      /// </summary>
      protected void ZM4P143( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the old values must come from the stored row, so later updates
            // can be checked against what was read.
            if ( ! IsIns( )  )
            {
               Z265EdiNomSemA = T004P3_A265EdiNomSemA[0];
               Z560EdiNomCida = T004P3_A560EdiNomCida[0];
               Z555EdiDesEnde = T004P3_A555EdiDesEnde[0];
               Z559EdiNomBair = T004P3_A559EdiNomBair[0];
               Z553EdiCodUF = T004P3_A553EdiCodUF[0];
               Z558EdiNomAbre = T004P3_A558EdiNomAbre[0];
               Z561EdiNomComp = T004P3_A561EdiNomComp[0];
               Z563EdiNroCEP = T004P3_A563EdiNroCEP[0];
               Z564EdiNroFone = T004P3_A564EdiNroFone[0];
               Z557EdiNom1Con = T004P3_A557EdiNom1Con[0];
               Z562EdiNro1Fon = T004P3_A562EdiNro1Fon[0];
               Z552EdiCodEMai = T004P3_A552EdiCodEMai[0];
               Z556EdiDesUrl = T004P3_A556EdiDesUrl[0];
               Z554EdiDatAtua = T004P3_A554EdiDatAtua[0];
            }
            else
            {
               Z265EdiNomSemA = A265EdiNomSemA;
               Z560EdiNomCida = A560EdiNomCida;
               Z555EdiDesEnde = A555EdiDesEnde;
               Z559EdiNomBair = A559EdiNomBair;
               Z553EdiCodUF = A553EdiCodUF;
               Z558EdiNomAbre = A558EdiNomAbre;
               Z561EdiNomComp = A561EdiNomComp;
               Z563EdiNroCEP = A563EdiNroCEP;
               Z564EdiNroFone = A564EdiNroFone;
               Z557EdiNom1Con = A557EdiNom1Con;
               Z562EdiNro1Fon = A562EdiNro1Fon;
               Z552EdiCodEMai = A552EdiCodEMai;
               Z556EdiDesUrl = A556EdiDesUrl;
               Z554EdiDatAtua = A554EdiDatAtua;
            }
         }
         // Only -17 copies the key Z43EdiNro; cases 17 and 0 leave it alone.
         if ( GX_JID == -17 )
         {
            Z43EdiNro = A43EdiNro;
            Z265EdiNomSemA = A265EdiNomSemA;
            Z560EdiNomCida = A560EdiNomCida;
            Z555EdiDesEnde = A555EdiDesEnde;
            Z559EdiNomBair = A559EdiNomBair;
            Z553EdiCodUF = A553EdiCodUF;
            Z558EdiNomAbre = A558EdiNomAbre;
            Z561EdiNomComp = A561EdiNomComp;
            Z563EdiNroCEP = A563EdiNroCEP;
            Z564EdiNroFone = A564EdiNroFone;
            Z557EdiNom1Con = A557EdiNom1Con;
            Z562EdiNro1Fon = A562EdiNro1Fon;
            Z552EdiCodEMai = A552EdiCodEMai;
            Z556EdiDesUrl = A556EdiDesUrl;
            Z554EdiDatAtua = A554EdiDatAtua;
         }
      }

      /// <summary>
      /// Resets the screen flag to 0 and sets Gx_date to today; standaloneModal relies on both to
      /// default the update date.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
      }

      /// <summary>
      /// Applies the mode-dependent button states: refresh is disabled only on insert, and Button3
      /// is disabled only in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         // The update date defaults to today only on insert, while it is still empty
         // (DateTime.MinValue) and the screen flag is 0; a date already entered or restored is
         // kept.
         if ( IsIns( ) && (DateTime.MinValue==A554EdiDatAtua) && ( Gx_BScreen == 0 ) )
         {
            A554EdiDatAtua = Gx_date;
            AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
         }
         // Display mode is checked by comparing Gx_mode with "DSP" directly, while the refresh
         // rule above uses IsIns.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton3_Enabled = 0;
            AssignProp("", false, bttButton3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton3_Enabled), 5, 0), true);
         }
         else
         {
            bttButton3_Enabled = 1;
            AssignProp("", false, bttButton3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton3_Enabled), 5, 0), true);
         }
      }


   }
}
