/*
 * Runs the server side of a form that edits one record keyed by A51TiuCod. UserMain calls
 * standaloneStartup, which runs the start event and then branches on the request. A POST restores
 * values from hidden fields, reads and range-checks the on-screen inputs, and checks a signed hash
 * over one hidden value. Any other request loads the record, in display mode when the first
 * parameter is "viewer". Process then dispatches the posted event name. All steps share state
 * through class fields, and AnyError and wbErr record failures that later steps and rendering see.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class timt012 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         /* GeneXus formulas. */
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-AJAX entry: the environment and transaction are set up first, the form logic runs,
      /// and only then does Draw render, so the page shows the values loaded or posted in this
      /// request.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The order matters: the start event and request reading fill the fields and may set
      /// AnyError, and only after that are control states pushed, enabling rules applied and the
      /// posted event dispatched.
      /// </summary>
      protected void standaloneStartup( )
      {
         // On a failed hash check this returns early after writing the 403 response.
         standaloneStartupServer( ) ;
         // Sends the current Enabled state of five screen-variable controls to the client.
         disable_std_buttons( ) ;
         /* GeneXus formulas. */
         enableDisable();
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while the start event runs and is set to 1 once it has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         /* Execute user event: E162Z2 */
         E162Z2 ();
         context.wbGlbDoneStart = 1 ;
         // Defaults are applied after the start event, so they do not undo what E162Z2 set.
         assign_properties_default( ) ;
         // The whole request-reading block is skipped if an error is already recorded.
         if ( AnyError == 0 )
         {
            // On a postback, values sent out with the page come back as hidden fields, and the
            // screen inputs are read again.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z51TiuCod = cgiGet( "Z51TiuCod");
               Z957TiuDesCamp = cgiGet( "Z957TiuDesCamp");
               Z956TiuDes = cgiGet( "Z956TiuDes");
               Z960TiuIndPaga = cgiGet( "Z960TiuIndPaga");
               // Numeric hidden fields are parsed with CToN using "," and "." as separators and
               // then cast to short. For example, "12" becomes 12.
               Z962TiuQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z962TiuQtdReno"), ",", "."));
               Z966TiuTipReti = cgiGet( "Z966TiuTipReti");
               Z963TiuQtdRese = (short)(context.localUtil.CToN( cgiGet( "Z963TiuQtdRese"), ",", "."));
               Z967TiuValMult = context.localUtil.CToN( cgiGet( "Z967TiuValMult"), ",", ".");
               Z964TiuTipCalc = (short)(context.localUtil.CToN( cgiGet( "Z964TiuTipCalc"), ",", "."));
               Z965TiuTipPerm = cgiGet( "Z965TiuTipPerm");
               Z958TiuInd1 = cgiGet( "Z958TiuInd1");
               Z959TiuInd2 = cgiGet( "Z959TiuInd2");
               Z1064TiuTipAute = cgiGet( "Z1064TiuTipAute");
               // n1064TiuTipAute is true when A1064TiuTipAute is empty or holds only trailing
               // spaces.
               n1064TiuTipAute = (String.IsNullOrEmpty(StringUtil.RTrim( A1064TiuTipAute)) ? true : false);
               Z1248TiuIndPode = cgiGet( "Z1248TiuIndPode");
               A957TiuDesCamp = cgiGet( "Z957TiuDesCamp");
               // The O fields come from their own hidden fields ("O..."), separate from the Z set
               // read above.
               O956TiuDes = cgiGet( "O956TiuDes");
               O960TiuIndPaga = cgiGet( "O960TiuIndPaga");
               O957TiuDesCamp = cgiGet( "O957TiuDesCamp");
               O1064TiuTipAute = cgiGet( "O1064TiuTipAute");
               n1064TiuTipAute = (String.IsNullOrEmpty(StringUtil.RTrim( A1064TiuTipAute)) ? true : false);
               O959TiuInd2 = cgiGet( "O959TiuInd2");
               O964TiuTipCalc = (short)(context.localUtil.CToN( cgiGet( "O964TiuTipCalc"), ",", "."));
               O962TiuQtdReno = (short)(context.localUtil.CToN( cgiGet( "O962TiuQtdReno"), ",", "."));
               O963TiuQtdRese = (short)(context.localUtil.CToN( cgiGet( "O963TiuQtdRese"), ",", "."));
               O958TiuInd1 = cgiGet( "O958TiuInd1");
               O967TiuValMult = context.localUtil.CToN( cgiGet( "O967TiuValMult"), ",", ".");
               O1248TiuIndPode = cgiGet( "O1248TiuIndPode");
               O965TiuTipPerm = cgiGet( "O965TiuTipPerm");
               // IsConfirmed and IsModified feed later steps such as set_caption, and Gx_mode
               // selects insert, delete or display behaviour.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               AV30EvtCodOrigem = cgiGet( "vEVTCODORIGEM");
               AV29EvtTipOrigem = cgiGet( "vEVTTIPORIGEM");
               Gx_msg = cgiGet( "vMSG");
               AV11TemErro = cgiGet( "vTEMERRO");
               // A957TiuDesCamp is read again from "TIUDESCAMP", replacing the value taken from
               // "Z957TiuDesCamp". This is the value that goes into the hash check below.
               A957TiuDesCamp = cgiGet( "TIUDESCAMP");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV15UsuCodCorr = cgiGet( "vUSUCODCORR");
               /* Read variables values. */
               A51TiuCod = StringUtil.Upper( cgiGet( edtTiuCod_Internalname));
               AssignAttri("", false, "A51TiuCod", A51TiuCod);
               GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
               A956TiuDes = cgiGet( edtTiuDes_Internalname);
               AssignAttri("", false, "A956TiuDes", A956TiuDes);
               // For each combo box, the control's CurrentValue and the attribute are both taken
               // from the same request field, and AssignAttri sends the value back to the client.
               cmbTiuIndPaga.CurrentValue = cgiGet( cmbTiuIndPaga_Internalname);
               A960TiuIndPaga = cgiGet( cmbTiuIndPaga_Internalname);
               AssignAttri("", false, "A960TiuIndPaga", A960TiuIndPaga);
               cmbavScrinddispensaautenticacao.CurrentValue = cgiGet( cmbavScrinddispensaautenticacao_Internalname);
               AV9ScrIndDispensaAutenticacao = cgiGet( cmbavScrinddispensaautenticacao_Internalname);
               AssignAttri("", false, "AV9ScrIndDispensaAutenticacao", AV9ScrIndDispensaAutenticacao);
               cmbTiuTipAute.CurrentValue = cgiGet( cmbTiuTipAute_Internalname);
               A1064TiuTipAute = cgiGet( cmbTiuTipAute_Internalname);
               // The null flag is first cleared and then recomputed from the posted value. For
               // example, "  " trims to empty and gives true.
               n1064TiuTipAute = false;
               AssignAttri("", false, "A1064TiuTipAute", A1064TiuTipAute);
               n1064TiuTipAute = (String.IsNullOrEmpty(StringUtil.RTrim( A1064TiuTipAute)) ? true : false);
               cmbTiuInd2.CurrentValue = cgiGet( cmbTiuInd2_Internalname);
               A959TiuInd2 = cgiGet( cmbTiuInd2_Internalname);
               AssignAttri("", false, "A959TiuInd2", A959TiuInd2);
               cmbavScrindopcaoemail.CurrentValue = cgiGet( cmbavScrindopcaoemail_Internalname);
               AV33ScrIndOpcaoEmail = cgiGet( cmbavScrindopcaoemail_Internalname);
               AssignAttri("", false, "AV33ScrIndOpcaoEmail", AV33ScrIndOpcaoEmail);
               cmbTiuTipPerm.CurrentValue = cgiGet( cmbTiuTipPerm_Internalname);
               A965TiuTipPerm = cgiGet( cmbTiuTipPerm_Internalname);
               AssignAttri("", false, "A965TiuTipPerm", A965TiuTipPerm);
               cmbavScrindpodeatualizarviaws.CurrentValue = cgiGet( cmbavScrindpodeatualizarviaws_Internalname);
               AV28ScrIndPodeAtualizarViaWs = cgiGet( cmbavScrindpodeatualizarviaws_Internalname);
               AssignAttri("", false, "AV28ScrIndPodeAtualizarViaWs", AV28ScrIndPodeAtualizarViaWs);
               cmbTiuTipCalc.CurrentValue = cgiGet( cmbTiuTipCalc_Internalname);
               // Parsed with Val using "." and cast to short, then shown with width 1.
               A964TiuTipCalc = (short)(NumberUtil.Val( cgiGet( cmbTiuTipCalc_Internalname), "."));
               AssignAttri("", false, "A964TiuTipCalc", StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0));
               // Accepts 0 to 99 inclusive, checked on the parsed decimal before the cast. "150"
               // fails: it raises GXM_badnum, sets AnyError and wbErr, moves focus here and stores
               // 0. "98.9" passes and is truncated to 98.
               if ( ( context.localUtil.CToN( cgiGet( edtTiuQtdReno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTiuQtdReno_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIUQTDRENO");
                  AnyError = 1;
                  GX_FocusControl = edtTiuQtdReno_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A962TiuQtdReno = 0;
                  AssignAttri("", false, "A962TiuQtdReno", StringUtil.LTrimStr( (decimal)(A962TiuQtdReno), 2, 0));
               }
               else
               {
                  A962TiuQtdReno = (short)(context.localUtil.CToN( cgiGet( edtTiuQtdReno_Internalname), ",", "."));
                  AssignAttri("", false, "A962TiuQtdReno", StringUtil.LTrimStr( (decimal)(A962TiuQtdReno), 2, 0));
               }
               // Same handling with the range 0 to 999. For example, "1000" is rejected and stored
               // as 0.
               if ( ( context.localUtil.CToN( cgiGet( edtTiuQtdRese_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTiuQtdRese_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIUQTDRESE");
                  AnyError = 1;
                  GX_FocusControl = edtTiuQtdRese_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A963TiuQtdRese = 0;
                  AssignAttri("", false, "A963TiuQtdRese", StringUtil.LTrimStr( (decimal)(A963TiuQtdRese), 3, 0));
               }
               else
               {
                  A963TiuQtdRese = (short)(context.localUtil.CToN( cgiGet( edtTiuQtdRese_Internalname), ",", "."));
                  AssignAttri("", false, "A963TiuQtdRese", StringUtil.LTrimStr( (decimal)(A963TiuQtdRese), 3, 0));
               }
               // Same check for the screen variable, 0 to 999. On failure the variable is reset to
               // 0 and focus moves to its field.
               if ( ( context.localUtil.CToN( cgiGet( edtavScrnrocategorialeitor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrnrocategorialeitor_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROCATEGORIALEITOR");
                  AnyError = 1;
                  GX_FocusControl = edtavScrnrocategorialeitor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV10ScrNroCategoriaLeitor = 0;
                  AssignAttri("", false, "AV10ScrNroCategoriaLeitor", StringUtil.LTrimStr( (decimal)(AV10ScrNroCategoriaLeitor), 3, 0));
               }
               else
               {
                  AV10ScrNroCategoriaLeitor = (short)(context.localUtil.CToN( cgiGet( edtavScrnrocategorialeitor_Internalname), ",", "."));
                  AssignAttri("", false, "AV10ScrNroCategoriaLeitor", StringUtil.LTrimStr( (decimal)(AV10ScrNroCategoriaLeitor), 3, 0));
               }
               cmbTiuInd1.CurrentValue = cgiGet( cmbTiuInd1_Internalname);
               A958TiuInd1 = cgiGet( cmbTiuInd1_Internalname);
               AssignAttri("", false, "A958TiuInd1", A958TiuInd1);
               cmbavScrinddisponivelparaautocadastro.CurrentValue = cgiGet( cmbavScrinddisponivelparaautocadastro_Internalname);
               AV32ScrIndDisponivelParaAutocadastro = cgiGet( cmbavScrinddisponivelparaautocadastro_Internalname);
               AssignAttri("", false, "AV32ScrIndDisponivelParaAutocadastro", AV32ScrIndDisponivelParaAutocadastro);
               cmbTiuIndPode.CurrentValue = cgiGet( cmbTiuIndPode_Internalname);
               A1248TiuIndPode = cgiGet( cmbTiuIndPode_Internalname);
               AssignAttri("", false, "A1248TiuIndPode", A1248TiuIndPode);
               // Accepts 0 to 9.99 and keeps the decimal without a cast, shown with 4 digits and 2
               // decimals. "9.99" passes and "10" fails and is stored as 0.
               if ( ( context.localUtil.CToN( cgiGet( edtTiuValMult_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTiuValMult_Internalname), ",", ".") > 9.99M ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIUVALMULT");
                  AnyError = 1;
                  GX_FocusControl = edtTiuValMult_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A967TiuValMult = 0;
                  AssignAttri("", false, "A967TiuValMult", StringUtil.LTrimStr( A967TiuValMult, 4, 2));
               }
               else
               {
                  A967TiuValMult = context.localUtil.CToN( cgiGet( edtTiuValMult_Internalname), ",", ".");
                  AssignAttri("", false, "A967TiuValMult", StringUtil.LTrimStr( A967TiuValMult, 4, 2));
               }
               cmbTiuTipReti.CurrentValue = cgiGet( cmbTiuTipReti_Internalname);
               A966TiuTipReti = cgiGet( cmbTiuTipReti_Internalname);
               AssignAttri("", false, "A966TiuTipReti", A966TiuTipReti);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The salt and the formatted TiuDesCamp are serialized and compared against the
               // posted "hsh" under GXKey. A TIUDESCAMP changed on the client makes the check
               // fail.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTImt012");
               forbiddenHiddens.Add("TiuDesCamp", StringUtil.RTrim( context.localUtil.Format( A957TiuDesCamp, "")));
               hsh = cgiGet( "hsh");
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  // On a mismatch the failing properties are logged, a 403 page is written and
                  // AnyError is set. The early return skips standaloneNotModal.
                  GXUtil.WriteLogError("timt012:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Reached only when the hash matches.
               standaloneNotModal( ) ;
            }
            else
            {
               // Non-POST requests apply the non-modal rules before the key is read from the URL.
               standaloneNotModal( ) ;
               // In viewer mode the key comes from the next URL parameter and the record is
               // loaded. Gx_mode is set to "DSP" again after the load, before buttons are hidden
               // and modal rules run.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A51TiuCod = GetNextPar( );
                  AssignAttri("", false, "A51TiuCod", A51TiuCod);
                  GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  /* Try to fetch all GXValues from database */
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Only a POST with a non-empty _EventName is dispatched. The first character is the event
      /// type, and events of type "M" are not handled here.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // For example, "ESTART." splits into type "E" and "START.". The trailing "." marks
               // a user event and is removed, leaving "START", which runs E162Z2.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // dynload_actions runs before each user event handler.
                           dynload_actions( ) ;
                           /* Execute user event: E162Z2 */
                           E162Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E172Z2 */
                           E172Z2 ();
                           // After 'ELIMINAR' runs E172Z2, nKeyPressed is set to 3.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER and GET go to the standard button handlers, and LSCR goes to
                           // AfterKeyLoadScreen.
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
                  // Any event not of type "M" is marked handled, even when its name matches no
                  // branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended, and clearing trnEnded keeps it to once per
      /// transaction. The form rules are re-applied, and in insert mode all fields are reset with
      /// InitAll2Z17 and the rules applied again for the next entry.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               InitAll2Z17( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         // No content info is provided, so callers get null.
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Changes no control itself; it only sends each control's current Enabled value, formatted
      /// as a number, to the client.
      /// </summary>
      protected void disable_std_buttons( )
      {
         AssignProp("", false, cmbavScrinddispensaautenticacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrinddispensaautenticacao.Enabled), 5, 0), true);
         AssignProp("", false, cmbavScrindopcaoemail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindopcaoemail.Enabled), 5, 0), true);
         AssignProp("", false, cmbavScrindpodeatualizarviaws_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindpodeatualizarviaws.Enabled), 5, 0), true);
         AssignProp("", false, edtavScrnrocategorialeitor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnrocategorialeitor_Enabled), 5, 0), true);
         AssignProp("", false, cmbavScrinddisponivelparaautocadastro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrinddisponivelparaautocadastro.Enabled), 5, 0), true);
      }

      /// <summary>
      /// The refresh button is always hidden here. Button13 is hidden only when the mode is
      /// display, and then the attributes are disabled.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttCabecalhoaplicacao_refresh_Visible = 0;
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         if ( IsDsp() )
         {
            bttButton13_Visible = 0;
            AssignProp("", false, bttButton13_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton13_Visible), 5, 0), true);
         }
         DisableAttributes2Z17( ) ;
      }

      /// <summary>
      /// A message is added only when the user has confirmed and no error is recorded. Delete mode
      /// gets GXM_confdelete and every other mode GXM_mustconfirm.
      /// </summary>
      protected void set_caption( )
      {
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

      protected void ResetCaption2Z0( )
      {
      }

      /// <summary>
      /// Start event, run during startup and on a posted START. It first checks access for
      /// "DIR0007", which returns AV15UsuCodCorr. It then fetches the free-text field for A51TiuCod
      /// and splits it into five screen variables, so the fetch must come before the split.
      /// </summary>
      protected void E162Z2( )
      {
         /* Start Routine */
         /* 'ValidaAcessoPrograma' Routine */
         new validaacessoaodireito(context ).execute(  "DIR0007", out  AV15UsuCodCorr) ;
         AssignAttri("", false, "AV15UsuCodCorr", AV15UsuCodCorr);
         // "P" is sent to the client first. Because AV33ScrIndOpcaoEmail is an out argument of the
         // split below, the procedure assigns it again, and that is the value sent at the end.
         AV33ScrIndOpcaoEmail = "P";
         AssignAttri("", false, "AV33ScrIndOpcaoEmail", AV33ScrIndOpcaoEmail);
         new retornacampolivretipoleitor(context ).execute(  A51TiuCod, out  AV13TiuDesCampo1Livre) ;
         AssignAttri("", false, "AV13TiuDesCampo1Livre", AV13TiuDesCampo1Livre);
         new desfrangalhacampolivretipoleitor(context ).execute(  AV13TiuDesCampo1Livre, out  AV10ScrNroCategoriaLeitor, out  AV9ScrIndDispensaAutenticacao, out  AV28ScrIndPodeAtualizarViaWs, out  AV32ScrIndDisponivelParaAutocadastro, out  AV33ScrIndOpcaoEmail) ;
         AssignAttri("", false, "AV10ScrNroCategoriaLeitor", StringUtil.LTrimStr( (decimal)(AV10ScrNroCategoriaLeitor), 3, 0));
         AssignAttri("", false, "AV9ScrIndDispensaAutenticacao", AV9ScrIndDispensaAutenticacao);
         AssignAttri("", false, "AV28ScrIndPodeAtualizarViaWs", AV28ScrIndPodeAtualizarViaWs);
         AssignAttri("", false, "AV32ScrIndDisponivelParaAutocadastro", AV32ScrIndDisponivelParaAutocadastro);
         AssignAttri("", false, "AV33ScrIndOpcaoEmail", AV33ScrIndOpcaoEmail);
      }

      /// <summary>
      /// Deletes the reader type through garnorex383; on "S" the returned message is shown and the form
      /// stays, otherwise the user is sent to valsarix46.aspx and this form is disabled.
      /// </summary>
      protected void E172Z2( )
      {
         /* 'Eliminar' Routine */
         new garnorex383(context ).execute(  A51TiuCod, out  AV11TemErro, out  Gx_msg) ;
         // The returned message is sent to the client in both outcomes.
         AssignAttri("", false, "Gx_msg", Gx_msg);
         if ( StringUtil.StrCmp(AV11TemErro, "S") == 0 )
         {
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            CallWebObject(formatLink("valsarix46.aspx")) ;
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Fills the Z fields. For GX_JID 28 or 0 they come from the first fetched row of T002Z3
      /// unless in insert mode, where they copy the current values. The key is left alone in that
      /// branch. GX_JID -28 copies every current value, key included, and any other value changes
      /// nothing.
      /// </summary>
      protected void ZM2Z17( short GX_JID )
      {
         if ( ( GX_JID == 28 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z957TiuDesCamp = T002Z3_A957TiuDesCamp[0];
               Z956TiuDes = T002Z3_A956TiuDes[0];
               Z960TiuIndPaga = T002Z3_A960TiuIndPaga[0];
               Z962TiuQtdReno = T002Z3_A962TiuQtdReno[0];
               Z966TiuTipReti = T002Z3_A966TiuTipReti[0];
               Z963TiuQtdRese = T002Z3_A963TiuQtdRese[0];
               Z967TiuValMult = T002Z3_A967TiuValMult[0];
               Z964TiuTipCalc = T002Z3_A964TiuTipCalc[0];
               Z965TiuTipPerm = T002Z3_A965TiuTipPerm[0];
               Z958TiuInd1 = T002Z3_A958TiuInd1[0];
               Z959TiuInd2 = T002Z3_A959TiuInd2[0];
               Z1064TiuTipAute = T002Z3_A1064TiuTipAute[0];
               Z1248TiuIndPode = T002Z3_A1248TiuIndPode[0];
            }
            else
            {
               Z957TiuDesCamp = A957TiuDesCamp;
               Z956TiuDes = A956TiuDes;
               Z960TiuIndPaga = A960TiuIndPaga;
               Z962TiuQtdReno = A962TiuQtdReno;
               Z966TiuTipReti = A966TiuTipReti;
               Z963TiuQtdRese = A963TiuQtdRese;
               Z967TiuValMult = A967TiuValMult;
               Z964TiuTipCalc = A964TiuTipCalc;
               Z965TiuTipPerm = A965TiuTipPerm;
               Z958TiuInd1 = A958TiuInd1;
               Z959TiuInd2 = A959TiuInd2;
               Z1064TiuTipAute = A1064TiuTipAute;
               Z1248TiuIndPode = A1248TiuIndPode;
            }
         }
         if ( GX_JID == -28 )
         {
            Z51TiuCod = A51TiuCod;
            Z957TiuDesCamp = A957TiuDesCamp;
            Z956TiuDes = A956TiuDes;
            Z960TiuIndPaga = A960TiuIndPaga;
            Z962TiuQtdReno = A962TiuQtdReno;
            Z966TiuTipReti = A966TiuTipReti;
            Z963TiuQtdRese = A963TiuQtdRese;
            Z967TiuValMult = A967TiuValMult;
            Z964TiuTipCalc = A964TiuTipCalc;
            Z965TiuTipPerm = A965TiuTipPerm;
            Z958TiuInd1 = A958TiuInd1;
            Z959TiuInd2 = A959TiuInd2;
            Z1064TiuTipAute = A1064TiuTipAute;
            Z1248TiuIndPode = A1248TiuIndPode;
         }
      }

      /// <summary>
      /// The key field is always disabled and Gx_BScreen is reset to 0. In display mode the prompt
      /// link is empty; otherwise it opens talvinor303.aspx, which writes its result into
      /// vSCRNROCATEGORIALEITOR.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtTiuCod_Enabled = 0;
         AssignProp("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuCod_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgprompt_Scrnrocategorialeitor_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"talvinor303.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vSCRNROCATEGORIALEITOR"+"'), id:'"+"vSCRNROCATEGORIALEITOR"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
         edtTiuCod_Enabled = 0;
         AssignProp("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuCod_Enabled), 5, 0), true);
         // An empty or blank key adds an error message and sets AnyError.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A51TiuCod)) )
         {
            GX_msglist.addItem("Tipo de usuário não pode ser nulo", 1, "");
            AnyError = 1;
         }
      }
   }
}
