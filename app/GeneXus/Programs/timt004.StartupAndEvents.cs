/*
 * Runs the server side of a web form that shows and edits one record keyed by A18ForCod. On every
 * request it runs the OnStart routine first. A POST then reads back the posted Z copies, the field
 * values and the screen variables, checks a hash over four fields the form must not change, and
 * has Process dispatch the posted event by name. A GET loads the record by key instead, in display
 * mode when the first parameter is "viewer". The methods share the class fields: A current values,
 * Z prior values, n null flags, AV variables, Gx_mode and AnyError.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class timt004 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         // The whole request runs from this call: reading values, setting button state and then
         // dispatching events.
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // Environment and transaction setup come before UserMain, and Draw and the closing hidden
         // fields come after it, so the page renders only once all events have run.
         INITENV( ) ;
         INITTRN( ) ;
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      protected void standaloneStartup( )
      {
         // The order matters. Values must be loaded before the buttons and attributes are enabled
         // or disabled for the current mode, and Process dispatches events only after that.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // The flag is 0 only while OnStart runs. Note that E142R2 runs before any posted value
         // below is read, so it sees AV15IndOrigem and A18ForCod as they stand at that moment.
         context.wbGlbDoneStart = 0;
         E142R2( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // A failure inside OnStart or the default property setup skips reading the request
         // entirely.
         if ( AnyError == 0 )
         {
            // A POST is a round trip of an already drawn form. Any other method is a first load,
            // which goes to the else branch.
            if ( ( GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               /* Read saved values. */
               Z18ForCod = (int)(context.localUtil.CToN( cgiGet( "Z18ForCod"), ",", ".")) ;
               // The Z fields come back from hidden inputs so that each round trip keeps the
               // values the record had when it was loaded.
               Z640ForDesEnde = cgiGet( "Z640ForDesEnde") ;
               Z639ForDesCida = cgiGet( "Z639ForDesCida") ;
               Z641ForDesEsta = cgiGet( "Z641ForDesEsta") ;
               Z646ForNomBair = cgiGet( "Z646ForNomBair") ;
               Z645ForNomAbre = cgiGet( "Z645ForNomAbre") ;
               Z68ForNomComp = cgiGet( "Z68ForNomComp") ;
               Z649ForNroCep = cgiGet( "Z649ForNroCep") ;
               Z651ForNroFone = cgiGet( "Z651ForNroFone") ;
               Z650ForNroFax = cgiGet( "Z650ForNroFax") ;
               Z647ForNomCont = cgiGet( "Z647ForNomCont") ;
               Z637ForCodEMai = cgiGet( "Z637ForCodEMai") ;
               Z642ForDesObse = cgiGet( "Z642ForDesObse") ;
               Z638ForCodUrl = cgiGet( "Z638ForCodUrl") ;
               Z648ForNomDepa = cgiGet( "Z648ForNomDepa") ;
               Z644ForIndEnvi = cgiGet( "Z644ForIndEnvi") ;
               Z1047ForInd1 = cgiGet( "Z1047ForInd1") ;
               n1047ForInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1047ForInd1)) ? true : false) ;
               Z1048ForInd2 = cgiGet( "Z1048ForInd2") ;
               n1048ForInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1048ForInd2)) ? true : false) ;
               Z1246ForInd3 = cgiGet( "Z1246ForInd3") ;
               Z1049ForCampo1L = cgiGet( "Z1049ForCampo1L") ;
               n1049ForCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1049ForCampo1L)) ? true : false) ;
               Z1122ForNroCnpj = (long)(context.localUtil.CToN( cgiGet( "Z1122ForNroCnpj"), ",", ".")) ;
               n1122ForNroCnpj = ((0==A1122ForNroCnpj) ? true : false) ;
               Z1247ForTipEnti = cgiGet( "Z1247ForTipEnti") ;
               // These A fields are first set from their Z copies. The reads of FORIND1, FORIND2,
               // FORIND3 and FORCAMPO1L further down overwrite them, so those later values are the
               // ones used.
               A1047ForInd1 = cgiGet( "Z1047ForInd1") ;
               n1047ForInd1 = false ;
               n1047ForInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1047ForInd1)) ? true : false) ;
               A1048ForInd2 = cgiGet( "Z1048ForInd2") ;
               n1048ForInd2 = false ;
               n1048ForInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1048ForInd2)) ? true : false) ;
               A1246ForInd3 = cgiGet( "Z1246ForInd3") ;
               A1049ForCampo1L = cgiGet( "Z1049ForCampo1L") ;
               n1049ForCampo1L = false ;
               n1049ForCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1049ForCampo1L)) ? true : false) ;
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
               // Gx_mode is read twice. The later read of "vMODE" replaces the value from "Mode".
               Gx_mode = cgiGet( "Mode") ;
               AV25EvtCodOrigem = cgiGet( "vEVTCODORIGEM") ;
               AV24EvtTipOrigem = cgiGet( "vEVTTIPORIGEM") ;
               Gx_mode = cgiGet( "vMODE") ;
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
               AV14IndCodigoCorreto = cgiGet( "vINDCODIGOCORRETO") ;
               AV12ForCodAux = (int)(context.localUtil.CToN( cgiGet( "vFORCODAUX"), ",", ".")) ;
               AV13JaTemFornecedor = cgiGet( "vJATEMFORNECEDOR") ;
               AV15IndOrigem = cgiGet( "vINDORIGEM") ;
               A1047ForInd1 = cgiGet( "FORIND1") ;
               n1047ForInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1047ForInd1)) ? true : false) ;
               A1048ForInd2 = cgiGet( "FORIND2") ;
               n1048ForInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1048ForInd2)) ? true : false) ;
               A1246ForInd3 = cgiGet( "FORIND3") ;
               A1049ForCampo1L = cgiGet( "FORCAMPO1L") ;
               n1049ForCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1049ForCampo1L)) ? true : false) ;
               /* Read variables values. */
               A18ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".")) ;
               n18ForCod = false ;
               AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
               // The key goes out again as a signed token of its six-position formatted value, so
               // the next POST carries a fresh signature for the current key.
               GxWebStd.gx_hidden_field( context, "gxhash_FORCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"), context));
               A645ForNomAbre = cgiGet( edtForNomAbre_Internalname) ;
               AssignAttri("", false, "A645ForNomAbre", A645ForNomAbre);
               A68ForNomComp = cgiGet( edtForNomComp_Internalname) ;
               AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
               A1247ForTipEnti = cgiGet( edtForTipEnti_Internalname) ;
               AssignAttri("", false, "A1247ForTipEnti", A1247ForTipEnti);
               // The CNPJ field must parse to a value from 0 to 999999999999999, the 15-digit
               // maximum. For example, "-5" or a 16-digit number adds the bad-number message,
               // focuses the field, sets AnyError and stores 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtForNroCnpj_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtForNroCnpj_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORNROCNPJ");
                  AnyError = 1;
                  GX_FocusControl = edtForNroCnpj_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1122ForNroCnpj = 0 ;
                  n1122ForNroCnpj = false ;
                  AssignAttri("", false, "A1122ForNroCnpj", StringUtil.LTrimStr( (decimal)(A1122ForNroCnpj), 15, 0));
               }
               else
               {
                  A1122ForNroCnpj = (long)(context.localUtil.CToN( cgiGet( edtForNroCnpj_Internalname), ",", ".")) ;
                  n1122ForNroCnpj = false ;
                  AssignAttri("", false, "A1122ForNroCnpj", StringUtil.LTrimStr( (decimal)(A1122ForNroCnpj), 15, 0));
               }
               // This overrides both branches above: a CNPJ of 0, whether entered or forced by a
               // range error, is flagged as null.
               n1122ForNroCnpj = ((0==A1122ForNroCnpj) ? true : false) ;
               A1123ForNroEdit = cgiGet( edtForNroEdit_Internalname) ;
               AssignAttri("", false, "A1123ForNroEdit", A1123ForNroEdit);
               A649ForNroCep = cgiGet( edtForNroCep_Internalname) ;
               AssignAttri("", false, "A649ForNroCep", A649ForNroCep);
               AV20ScrDesEndereco = cgiGet( edtavScrdesendereco_Internalname) ;
               AssignAttri("", false, "AV20ScrDesEndereco", AV20ScrDesEndereco);
               AV21ScrNomBairro = cgiGet( edtavScrnombairro_Internalname) ;
               AssignAttri("", false, "AV21ScrNomBairro", AV21ScrNomBairro);
               AV22ScrNomCidade = cgiGet( edtavScrnomcidade_Internalname) ;
               AssignAttri("", false, "AV22ScrNomCidade", AV22ScrNomCidade);
               AV23ScrDesUF = cgiGet( edtavScrdesuf_Internalname) ;
               AssignAttri("", false, "AV23ScrDesUF", AV23ScrDesUF);
               A651ForNroFone = cgiGet( edtForNroFone_Internalname) ;
               AssignAttri("", false, "A651ForNroFone", A651ForNroFone);
               A650ForNroFax = cgiGet( edtForNroFax_Internalname) ;
               AssignAttri("", false, "A650ForNroFax", A650ForNroFax);
               A647ForNomCont = cgiGet( edtForNomCont_Internalname) ;
               AssignAttri("", false, "A647ForNomCont", A647ForNomCont);
               A637ForCodEMai = cgiGet( edtForCodEMai_Internalname) ;
               AssignAttri("", false, "A637ForCodEMai", A637ForCodEMai);
               A648ForNomDepa = cgiGet( edtForNomDepa_Internalname) ;
               AssignAttri("", false, "A648ForNomDepa", A648ForNomDepa);
               A638ForCodUrl = cgiGet( edtForCodUrl_Internalname) ;
               AssignAttri("", false, "A638ForCodUrl", A638ForCodUrl);
               A642ForDesObse = cgiGet( edtForDesObse_Internalname) ;
               AssignAttri("", false, "A642ForDesObse", A642ForDesObse);
               // The combo keeps its own current value as well as the A field, so both must be set
               // from the same posted value.
               cmbForIndEnvi.CurrentValue = cgiGet( cmbForIndEnvi_Internalname);
               A644ForIndEnvi = cgiGet( cmbForIndEnvi_Internalname);
               AssignAttri("", false, "A644ForIndEnvi", A644ForIndEnvi);
               A640ForDesEnde = cgiGet( edtForDesEnde_Internalname) ;
               AssignAttri("", false, "A640ForDesEnde", A640ForDesEnde);
               A639ForDesCida = cgiGet( edtForDesCida_Internalname) ;
               AssignAttri("", false, "A639ForDesCida", A639ForDesCida);
               A646ForNomBair = cgiGet( edtForNomBair_Internalname) ;
               AssignAttri("", false, "A646ForNomBair", A646ForNomBair);
               A641ForDesEsta = cgiGet( edtForDesEsta_Internalname) ;
               AssignAttri("", false, "A641ForDesEsta", A641ForDesEsta);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               // The salted set holds the form name and the four indicator fields read above. A
               // browser-side change to any of them makes the posted "hsh" fail the check.
               forbiddenHiddens.Add("hshsalt", "hsh"+"TImt004");
               forbiddenHiddens.Add("ForInd1", StringUtil.RTrim( context.localUtil.Format( A1047ForInd1, "")));
               forbiddenHiddens.Add("ForInd2", StringUtil.RTrim( context.localUtil.Format( A1048ForInd2, "")));
               forbiddenHiddens.Add("ForInd3", StringUtil.RTrim( context.localUtil.Format( A1246ForInd3, "")));
               forbiddenHiddens.Add("ForCampo1L", StringUtil.RTrim( context.localUtil.Format( A1049ForCampo1L, "")));
               hsh = cgiGet( "hsh") ;
               // On a mismatch the request ends with a 403 page and AnyError set. The return skips
               // standaloneNotModal, and Process finds no event handling to do.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
               {
                  GXUtil.WriteLogError("timt004:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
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
               standaloneNotModal( ) ;
               // "viewer" as the first URL parameter opens the record read-only. The next
               // parameter is parsed as the key, so a missing or non-numeric value gives whatever
               // NumberUtil.Val returns for it.
               if ( ( GeneXus.Utils.StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A18ForCod = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
                  n18ForCod = false ;
                  AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_FORCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"), context));
                  getEqualNoModal( ) ;
                  // DSP is assigned again after getEqualNoModal, so the button hiding and
                  // standaloneModal that follow run in display mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without "viewer" the record is looked up with the current key and mode, and
                  // the display-only button hiding is skipped.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      protected void Process( )
      {
         // Events come only from POSTs. A first-load GET has no "_EventName" and nothing is
         // dispatched.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            sEvt = cgiGet( "_EventName") ;
            EvtGridId = cgiGet( "_EventGridId") ;
            EvtRowId = cgiGet( "_EventRowId") ;
            if ( ( StringUtil.Len( sEvt) > 0 ) )
            {
               // The first character is the event type and the rest is the name. For example,
               // "EENTER." gives type "E" and name "ENTER."; the trailing "." is checked and
               // stripped below, leaving "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1) ;
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
               // Type "M" events are ignored here and do not set wbHandled. Every other type is
               // marked handled at the end, even if no name matched.
               if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvtType, "M") != 0 ) )
               {
                  if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvtType, "E") == 0 ) )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1) ;
                     // Only names ending in "." are dispatched. Without the dot, no handler runs.
                     if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvtType, ".") == 0 ) )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                        if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "START") == 0 ) )
                        {
                           // The quoted names such as "'VOLTAR'" must match including their single
                           // quotes.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E142R2 ();
                        }
                        else if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 ) )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E152R2 ();
                           // After the 'Voltar' routine, nKeyPressed is set to 3.
                           nKeyPressed = 3;
                        }
                        else if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "'BUSCA CEP'") == 0 ) )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E162R2 ();
                        }
                        else if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "FORNROCEP.CONTROLVALUECHANGED") == 0 ) )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E172R2 ();
                        }
                        else if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "GET") == 0 ) )
                        {
                           context.wbHandled = 1;
                           btn_get( ) ;
                        }
                        else if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "DELETE") == 0 ) )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( ( GeneXus.Utils.StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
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

      protected void AfterTrn( )
      {
         // The post-transaction reset runs only once, because trnEnded goes back to 0 at once.
         // Without a completed transaction this method does nothing.
         if ( ( trnEnded == 1 ) )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll2R23( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         // Returns an empty string, not any record data.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      protected void disable_std_buttons( )
      {
         // The button is disabled only in insert mode. In other modes its Enabled property is not
         // touched here.
         if ( IsIns( )  )
         {
            bttButton6_Enabled = 0;
            AssignProp("", false, bttButton6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton6_Enabled), 5, 0), true);
         }
         // The four screen address fields always get their Enabled property pushed to the client,
         // using their current Enabled values.
         AssignProp("", false, edtavScrdesendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesendereco_Enabled), 5, 0), true);
         AssignProp("", false, edtavScrnombairro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnombairro_Enabled), 5, 0), true);
         AssignProp("", false, edtavScrnomcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcidade_Enabled), 5, 0), true);
         AssignProp("", false, edtavScrdesuf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesuf_Enabled), 5, 0), true);
      }

      protected void disable_std_buttons_dsp( )
      {
         // In display mode bttButton6 and the refresh button are always hidden, while bttButton7
         // is hidden only when IsDsp is true. DisableAttributes2R23 then runs for all modes.
         bttButton6_Visible = 0;
         AssignProp("", false, bttButton6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton6_Visible), 5, 0), true);
         bttCabecalhoaplicacao_refresh_Visible = 0;
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         bttButton6_Visible = 0;
         AssignProp("", false, bttButton6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton6_Visible), 5, 0), true);
         if ( IsDsp( ) )
         {
            bttButton7_Visible = 0;
            AssignProp("", false, bttButton7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton7_Visible), 5, 0), true);
         }
         DisableAttributes2R23( ) ;
      }

      protected void set_caption( )
      {
         // A message appears only once the user has confirmed and there are no errors. A delete
         // gets the confirm-delete text, and every other mode gets the must-confirm text.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption2R0( )
      {
      }

      protected void E142R2( )
      {
         /* 'OnStart' Routine */
         new validaacessoaodireito(context ).execute( "DIR0003", out  AV7UsuCodCorr) ;
         AssignAttri("", false, "AV7UsuCodCorr", AV7UsuCodCorr);
         // When the form was opened from origin "HZ", the bttCarta button is disabled.
         if ( StringUtil.StrCmp(AV15IndOrigem, "HZ") == 0 )
         {
            bttCarta_Enabled = 0;
            AssignProp("", false, bttCarta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCarta_Enabled), 5, 0), true);
         }
         // The four address screen variables are filled from the procedure for the current
         // A18ForCod. On a POST this happens before the key is read from the request.
         new retornaenderecofornecedor(context ).execute( A18ForCod, out  AV20ScrDesEndereco, out  AV22ScrNomCidade, out  AV23ScrDesUF, out  AV21ScrNomBairro) ;
         AssignAttri("", false, "AV20ScrDesEndereco", AV20ScrDesEndereco);
         AssignAttri("", false, "AV22ScrNomCidade", AV22ScrNomCidade);
         AssignAttri("", false, "AV23ScrDesUF", AV23ScrDesUF);
         AssignAttri("", false, "AV21ScrNomBairro", AV21ScrNomBairro);
         // The divTableinvisivel container is always hidden at start.
         divTableinvisivel_Visible = 0;
         AssignProp("", false, divTableinvisivel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableinvisivel_Visible), 5, 0), true);
      }

      /// <summary>
      /// Going back from origin "HZ" returns to the calling object with no parameters. Any other
      /// origin opens talvinor321.aspx.
      /// </summary>
      protected void E152R2( )
      {
         /* 'Voltar' Routine */
         if ( StringUtil.StrCmp(AV15IndOrigem, "HZ") != 0 )
         {
            CallWebObject(formatLink("talvinor321.aspx") );
            // Both branches disable the form (wjLocDisableFrm = 1) while control leaves the page.
            context.wjLocDisableFrm = 1;
         }
         else
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            // Setting returnInSub makes callers that check it stop after this routine.
            returnInSub = true;
         }
      }

      protected void E162R2( )
      {
         /* 'Busca CEP' Routine */
         S112 ();
         // The button event and the field change event share the same lookup routine, so both give
         // the same result for the same CEP value.
         if (returnInSub) return;
      }

      protected void E172R2( )
      {
         /* Fornrocep_Controlvaluechanged Routine */
         S112 ();
         if (returnInSub) return;
      }

      protected void S112( )
      {
         /* 'BUSCA CEP' Routine */
         AV16ValCep = StringUtil.PadL( StringUtil.StringReplace( A649ForNroCep, "-", ""), 8, "0");
         // The cleaned value goes into the path of the public lookup URL, which is then fetched
         // with a GET request that asks for a JSON reply.
         AV17Url = "https://viacep.com.br/ws/" + StringUtil.Trim( AV16ValCep) + "/json/";
         AV18HttpClient.AddHeader("Content-Type", "application/json");
         AV18HttpClient.Execute("GET", StringUtil.Trim( AV17Url));
         AV19SdtBuscaCEP = new SdtSdtBuscaCEP(context);
         // The reply body is parsed into SdtBuscaCEP. An empty or unparsable body leaves
         // Logradouro empty, which leads to the not-found message below.
         AV19SdtBuscaCEP.FromJSonString(AV18HttpClient.ToString(), null);
         // The fields are filled only when a street came back. Each value is cut to its screen
         // length: street 40, neighbourhood 15, city 35 and state 2 characters.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19SdtBuscaCEP.gxTpr_Logradouro)) )
         {
            AV20ScrDesEndereco = StringUtil.Substring( AV19SdtBuscaCEP.gxTpr_Logradouro, 1, 40);
            AssignAttri("", false, "AV20ScrDesEndereco", AV20ScrDesEndereco);
            AV21ScrNomBairro = StringUtil.Substring( AV19SdtBuscaCEP.gxTpr_Bairro, 1, 15);
            AssignAttri("", false, "AV21ScrNomBairro", AV21ScrNomBairro);
            AV22ScrNomCidade = StringUtil.Substring( AV19SdtBuscaCEP.gxTpr_Localidade, 1, 35);
            AssignAttri("", false, "AV22ScrNomCidade", AV22ScrNomCidade);
            AV23ScrDesUF = StringUtil.Substring( AV19SdtBuscaCEP.gxTpr_Uf, 1, 2);
            AssignAttri("", false, "AV23ScrDesUF", AV23ScrDesUF);
         }
         else
         {
            // The message says the address could not be found for the given CEP. The screen fields
            // keep their previous values.
            GX_msglist.addItem("Não foi possível localizar o endereço pelo CEP informado");
         }
      }

      protected void ZM2R23( short GX_JID )
      {
         // For JID 15 or 0, a record that is not being inserted takes its Z values from the first
         // row fetched into the T002R3 buffers. An insert has no stored row, so it copies the
         // current A values instead.
         if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z640ForDesEnde = T002R3_A640ForDesEnde[0];
               Z639ForDesCida = T002R3_A639ForDesCida[0];
               Z641ForDesEsta = T002R3_A641ForDesEsta[0];
               Z646ForNomBair = T002R3_A646ForNomBair[0];
               Z645ForNomAbre = T002R3_A645ForNomAbre[0];
               Z68ForNomComp = T002R3_A68ForNomComp[0];
               Z649ForNroCep = T002R3_A649ForNroCep[0];
               Z651ForNroFone = T002R3_A651ForNroFone[0];
               Z650ForNroFax = T002R3_A650ForNroFax[0];
               Z647ForNomCont = T002R3_A647ForNomCont[0];
               Z637ForCodEMai = T002R3_A637ForCodEMai[0];
               Z642ForDesObse = T002R3_A642ForDesObse[0];
               Z638ForCodUrl = T002R3_A638ForCodUrl[0];
               Z648ForNomDepa = T002R3_A648ForNomDepa[0];
               Z644ForIndEnvi = T002R3_A644ForIndEnvi[0];
               Z1047ForInd1 = T002R3_A1047ForInd1[0];
               Z1048ForInd2 = T002R3_A1048ForInd2[0];
               Z1246ForInd3 = T002R3_A1246ForInd3[0];
               Z1049ForCampo1L = T002R3_A1049ForCampo1L[0];
               Z1122ForNroCnpj = T002R3_A1122ForNroCnpj[0];
               Z1247ForTipEnti = T002R3_A1247ForTipEnti[0];
            }
            else
            {
               Z640ForDesEnde = A640ForDesEnde;
               Z639ForDesCida = A639ForDesCida;
               Z641ForDesEsta = A641ForDesEsta;
               Z646ForNomBair = A646ForNomBair;
               Z645ForNomAbre = A645ForNomAbre;
               Z68ForNomComp = A68ForNomComp;
               Z649ForNroCep = A649ForNroCep;
               Z651ForNroFone = A651ForNroFone;
               Z650ForNroFax = A650ForNroFax;
               Z647ForNomCont = A647ForNomCont;
               Z637ForCodEMai = A637ForCodEMai;
               Z642ForDesObse = A642ForDesObse;
               Z638ForCodUrl = A638ForCodUrl;
               Z648ForNomDepa = A648ForNomDepa;
               Z644ForIndEnvi = A644ForIndEnvi;
               Z1047ForInd1 = A1047ForInd1;
               Z1048ForInd2 = A1048ForInd2;
               Z1246ForInd3 = A1246ForInd3;
               Z1049ForCampo1L = A1049ForCampo1L;
               Z1122ForNroCnpj = A1122ForNroCnpj;
               Z1247ForTipEnti = A1247ForTipEnti;
            }
         }
         // JID -15 copies every A value into Z, including the key A18ForCod, which the other
         // branch never sets.
         if ( GX_JID == -15 )
         {
            Z18ForCod = A18ForCod;
            Z640ForDesEnde = A640ForDesEnde;
            Z639ForDesCida = A639ForDesCida;
            Z641ForDesEsta = A641ForDesEsta;
            Z646ForNomBair = A646ForNomBair;
            Z645ForNomAbre = A645ForNomAbre;
            Z68ForNomComp = A68ForNomComp;
            Z649ForNroCep = A649ForNroCep;
            Z651ForNroFone = A651ForNroFone;
            Z650ForNroFax = A650ForNroFax;
            Z647ForNomCont = A647ForNomCont;
            Z637ForCodEMai = A637ForCodEMai;
            Z642ForDesObse = A642ForDesObse;
            Z638ForCodUrl = A638ForCodUrl;
            Z648ForNomDepa = A648ForNomDepa;
            Z644ForIndEnvi = A644ForIndEnvi;
            Z1047ForInd1 = A1047ForInd1;
            Z1048ForInd2 = A1048ForInd2;
            Z1246ForInd3 = A1246ForInd3;
            Z1049ForCampo1L = A1049ForCampo1L;
            Z1122ForNroCnpj = A1122ForNroCnpj;
            Z1247ForTipEnti = A1247ForTipEnti;
         }
      }

      protected void standaloneNotModal( )
      {
         // Gx_BScreen is reset to 0 and sent as a one-digit value. Every load path and the
         // post-transaction reset call this method.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

   }

}
