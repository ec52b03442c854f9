/*
 * Handles the server side of a web form that edits one record, keyed by the short A24CaeCod.
 * Startup runs the start event first. On a POST it then rebuilds the record, its saved Z and O
 * values and the screen-only AV variables from the posted fields, and checks a hash over the
 * fields the user cannot edit. On a GET it loads the record by key, in display mode when the first
 * parameter is "viewer". Process then reads the posted event name and sends it to a user event or
 * to the standard enter, get or delete handlers. Each change is echoed to the client through
 * AssignAttri or AssignProp.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class timt009 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Does no work itself and only starts the fixed startup sequence; the full-ajax entry below
      /// wraps it with setup and drawing.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Environment and transaction state must be set up before UserMain reads the request, and
      /// Draw and the closing hidden fields come after it, so the response carries the state the
      /// events left behind.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The order matters: the server step sets the mode and field values that disable_std_buttons
      /// tests through IsIns, and Process runs last so the event handlers see the values already
      /// read from the post.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the start event E142W2 runs and is set to 1 right after
         // it.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E142W2 */
         E142W2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If the start event or the default properties set AnyError, nothing is read from the
         // request and neither branch runs.
         if ( AnyError == 0 )
         {
            // A POST is a submission of the form, so values come from posted fields rather than
            // from a load by key.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z24CaeCod = (short)(context.localUtil.CToN( cgiGet( "Z24CaeCod"), ",", "."));
               Z390CaeCampo1L = cgiGet( "Z390CaeCampo1L");
               Z190CaeNom = cgiGet( "Z190CaeNom");
               Z394CaeIndVesp = cgiGet( "Z394CaeIndVesp");
               Z392CaeDesText = cgiGet( "Z392CaeDesText");
               Z393CaeIndDevo = cgiGet( "Z393CaeIndDevo");
               Z391CaeDatdevo = context.localUtil.CToD( cgiGet( "Z391CaeDatdevo"), 0);
               Z1065CaeValFato = context.localUtil.CToN( cgiGet( "Z1065CaeValFato"), ",", ".");
               // In these n flags a zero number or a blank string counts as null; for example,
               // CaeValFato 0 gives n1065CaeValFato true.
               n1065CaeValFato = (Convert.ToDecimal(0)==A1065CaeValFato) ? true : false;
               Z1066CaeIndAcum = cgiGet( "Z1066CaeIndAcum");
               n1066CaeIndAcum = (String.IsNullOrEmpty(StringUtil.RTrim( A1066CaeIndAcum)) ? true : false);
               Z1148CaeQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z1148CaeQtdReno"), ",", "."));
               n1148CaeQtdReno = (A1148CaeQtdReno==0) ? true : false;
               // These three fields have no input control in this step; they are read from hidden
               // fields, and the last reads below win before they go into the hash check.
               A390CaeCampo1L = cgiGet( "Z390CaeCampo1L");
               A393CaeIndDevo = cgiGet( "Z393CaeIndDevo");
               A1065CaeValFato = context.localUtil.CToN( cgiGet( "Z1065CaeValFato"), ",", ".");
               n1065CaeValFato = false;
               n1065CaeValFato = (Convert.ToDecimal(0)==A1065CaeValFato) ? true : false;
               O190CaeNom = cgiGet( "O190CaeNom");
               O1066CaeIndAcum = cgiGet( "O1066CaeIndAcum");
               n1066CaeIndAcum = (String.IsNullOrEmpty(StringUtil.RTrim( A1066CaeIndAcum)) ? true : false);
               O392CaeDesText = cgiGet( "O392CaeDesText");
               O390CaeCampo1L = cgiGet( "O390CaeCampo1L");
               O1148CaeQtdReno = (short)(context.localUtil.CToN( cgiGet( "O1148CaeQtdReno"), ",", "."));
               n1148CaeQtdReno = (A1148CaeQtdReno==0) ? true : false;
               O394CaeIndVesp = cgiGet( "O394CaeIndVesp");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A390CaeCampo1L = cgiGet( "CAECAMPO1L");
               AV11UsuCodCorr = cgiGet( "vUSUCODCORR");
               A393CaeIndDevo = cgiGet( "CAEINDDEVO");
               A1065CaeValFato = context.localUtil.CToN( cgiGet( "CAEVALFATO"), ",", ".");
               n1065CaeValFato = (Convert.ToDecimal(0)==A1065CaeValFato) ? true : false;
               // Editable controls are read by their internal names, and each parsed value is
               // echoed back; for example, a key of 7 is sent as "7", at most 3 digits and no
               // decimals.
               A24CaeCod = (short)(context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", "."));
               AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
               A190CaeNom = cgiGet( edtCaeNom_Internalname);
               AssignAttri("", false, "A190CaeNom", A190CaeNom);
               // Setting CurrentValue keeps the combo's selection when the form is drawn again.
               cmbCaeIndAcum.CurrentValue = cgiGet( cmbCaeIndAcum_Internalname);
               A1066CaeIndAcum = cgiGet( cmbCaeIndAcum_Internalname);
               n1066CaeIndAcum = false;
               AssignAttri("", false, "A1066CaeIndAcum", A1066CaeIndAcum);
               n1066CaeIndAcum = (String.IsNullOrEmpty(StringUtil.RTrim( A1066CaeIndAcum)) ? true : false);
               A392CaeDesText = cgiGet( edtCaeDesText_Internalname);
               AssignAttri("", false, "A392CaeDesText", A392CaeDesText);
               cmbavCaeindpedeconfirmacaonoemprestimo.CurrentValue = cgiGet( cmbavCaeindpedeconfirmacaonoemprestimo_Internalname);
               AV8CaeIndPedeConfirmacaoNoEmprestimo = cgiGet( cmbavCaeindpedeconfirmacaonoemprestimo_Internalname);
               AssignAttri("", false, "AV8CaeIndPedeConfirmacaoNoEmprestimo", AV8CaeIndPedeConfirmacaoNoEmprestimo);
               cmbavScrindpodereservar.CurrentValue = cgiGet( cmbavScrindpodereservar_Internalname);
               AV16ScrIndPodeReservar = cgiGet( cmbavScrindpodereservar_Internalname);
               AssignAttri("", false, "AV16ScrIndPodeReservar", AV16ScrIndPodeReservar);
               cmbavCaeinddispensaautenticacao.CurrentValue = cgiGet( cmbavCaeinddispensaautenticacao_Internalname);
               AV17CaeIndDispensaAutenticacao = cgiGet( cmbavCaeinddispensaautenticacao_Internalname);
               AssignAttri("", false, "AV17CaeIndDispensaAutenticacao", AV17CaeIndDispensaAutenticacao);
               // CaeQtdReno must lie between 0 and 999. Input of 1000 adds the GXM_badnum message
               // for CAEQTDRENO, moves focus there, sets AnyError and resets the value to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtCaeQtdReno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCaeQtdReno_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEQTDRENO");
                  AnyError = 1;
                  GX_FocusControl = edtCaeQtdReno_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1148CaeQtdReno = 0;
                  n1148CaeQtdReno = false;
                  AssignAttri("", false, "A1148CaeQtdReno", StringUtil.LTrimStr( (decimal)(A1148CaeQtdReno), 3, 0));
               }
               else
               {
                  A1148CaeQtdReno = (short)(context.localUtil.CToN( cgiGet( edtCaeQtdReno_Internalname), ",", "."));
                  n1148CaeQtdReno = false;
                  AssignAttri("", false, "A1148CaeQtdReno", StringUtil.LTrimStr( (decimal)(A1148CaeQtdReno), 3, 0));
               }
               // After either branch a value of zero is flagged null, so a valid input of 0 also
               // ends with n1148CaeQtdReno true.
               n1148CaeQtdReno = (A1148CaeQtdReno==0) ? true : false;
               cmbavScrindzerarenovacao.CurrentValue = cgiGet( cmbavScrindzerarenovacao_Internalname);
               AV18ScrIndZeraRenovacao = cgiGet( cmbavScrindzerarenovacao_Internalname);
               AssignAttri("", false, "AV18ScrIndZeraRenovacao", AV18ScrIndZeraRenovacao);
               cmbavScrindquarentena.CurrentValue = cgiGet( cmbavScrindquarentena_Internalname);
               AV20ScrIndQuarentena = cgiGet( cmbavScrindquarentena_Internalname);
               AssignAttri("", false, "AV20ScrIndQuarentena", AV20ScrIndQuarentena);
               // ValFatMult must lie between 0 and 9.9 and is shown with one decimal. For example,
               // 2.5 is kept and shown as "2.5", while 10 is rejected and reset to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavValfatmult_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavValfatmult_Internalname), ",", ".") > Convert.ToDecimal( 9.9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVALFATMULT");
                  AnyError = 1;
                  GX_FocusControl = edtavValfatmult_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV14ValFatMult = 0;
                  AssignAttri("", false, "AV14ValFatMult", StringUtil.LTrimStr( AV14ValFatMult, 3, 1));
               }
               else
               {
                  AV14ValFatMult = context.localUtil.CToN( cgiGet( edtavValfatmult_Internalname), ",", ".");
                  AssignAttri("", false, "AV14ValFatMult", StringUtil.LTrimStr( AV14ValFatMult, 3, 1));
               }
               cmbavCaeindarredondar.CurrentValue = cgiGet( cmbavCaeindarredondar_Internalname);
               AV15CaeIndArredondar = cgiGet( cmbavCaeindarredondar_Internalname);
               AssignAttri("", false, "AV15CaeIndArredondar", AV15CaeIndArredondar);
               cmbCaeIndVesp.CurrentValue = cgiGet( cmbCaeIndVesp_Internalname);
               A394CaeIndVesp = cgiGet( cmbCaeIndVesp_Internalname);
               AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
               // The date is parsed from its control and echoed in the 99/99/99 format, the same
               // format used for it in the hash string below.
               A391CaeDatdevo = context.localUtil.CToD( cgiGet( edtCaeDatdevo_Internalname), 2);
               AssignAttri("", false, "A391CaeDatdevo", context.localUtil.Format(A391CaeDatdevo, "99/99/99"));
               // The hash key comes from decrypting the GX_SESSION_ID cookie with the server key,
               // so the check is tied to this session.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The string built here must equal the one that was hashed when the form was sent
               // out, so the salt, the order of the Add calls and each format (such as "9.9" for
               // CaeValFato) all have to stay in step.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTImt009");
               A391CaeDatdevo = context.localUtil.CToD( cgiGet( edtCaeDatdevo_Internalname), 2);
               AssignAttri("", false, "A391CaeDatdevo", context.localUtil.Format(A391CaeDatdevo, "99/99/99"));
               forbiddenHiddens.Add("CaeDatdevo", context.localUtil.Format(A391CaeDatdevo, "99/99/99"));
               forbiddenHiddens.Add("CaeCampo1L", StringUtil.RTrim( context.localUtil.Format( A390CaeCampo1L, "")));
               forbiddenHiddens.Add("CaeIndDevo", StringUtil.RTrim( context.localUtil.Format( A393CaeIndDevo, "@!")));
               forbiddenHiddens.Add("CaeValFato", context.localUtil.Format( A1065CaeValFato, "9.9"));
               hsh = cgiGet( "hsh");
               // On a mismatch the request gets a 403 page, the posted values are logged, and the
               // method returns before standaloneNotModal, so no further screen state is set.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("timt009:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // On a GET the mode-independent settings are applied first, before any record is
               // loaded.
               standaloneNotModal( ) ;
               // The "viewer" parameter opens the record read-only. Gx_mode is set to DSP both
               // before and after getEqualNoModal, so display mode holds once the load is done.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The key is the next URL parameter; for example, "12" gives A24CaeCod 12.
                  A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without "viewer" the record for the current key is loaded and the
                  // mode-dependent settings follow.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Acts only on POST. The first character of _EventName gives the event type: events of type
      /// "M" are skipped, and events of type "E" are handled only when the name ends in a dot.
      /// </summary>
      protected void /* Start of Process interface event */ Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read Web page. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // For example, "E'LIMPAR'." gives type "E" and "'LIMPAR'."; the trailing dot is
               // then dropped, leaving "'LIMPAR'", which runs E152W2.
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
                           // Each user event calls dynload_actions before its handler, while the
                           // standard ENTER, GET, DELETE and LSCR events go straight to their
                           // routines.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E142W2 */
                           E142W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LIMPAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E152W2 */
                           E152W2 ();
                           // Only the 'LIMPAR' and 'DOCUMENTOS' events set nKeyPressed to 3.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E162W2 */
                           E162W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCUMENTOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E172W2 */
                           E172W2 ();
                           nKeyPressed = 3;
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
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                     }
                  }
                  // Every event not of type "M" is marked handled here, even when its name matched
                  // none of the cases above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only when trnEnded is 1 and resets it, so one ended transaction is handled once. In
      /// insert mode the fields are cleared and the settings applied again, so the defaults in
      /// standaloneModal (such as CaeCampo1L "1,0") refill the blank form.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll2W99( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// In insert mode the delete button is disabled. The Enabled state of the screen-variable
      /// combos and of ValFatMult is then sent to the client as it stands, without being changed.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            bttBotaoeliminar_Enabled = 0;
            AssignProp("", false, bttBotaoeliminar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Enabled), 5, 0), true);
         }
         AssignProp("", false, cmbavCaeindpedeconfirmacaonoemprestimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaeindpedeconfirmacaonoemprestimo.Enabled), 5, 0), true);
         AssignProp("", false, cmbavScrindpodereservar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindpodereservar.Enabled), 5, 0), true);
         AssignProp("", false, cmbavCaeinddispensaautenticacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaeinddispensaautenticacao.Enabled), 5, 0), true);
         AssignProp("", false, cmbavScrindzerarenovacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindzerarenovacao.Enabled), 5, 0), true);
         AssignProp("", false, cmbavScrindquarentena_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindquarentena.Enabled), 5, 0), true);
         AssignProp("", false, edtavValfatmult_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavValfatmult_Enabled), 5, 0), true);
         AssignProp("", false, cmbavCaeindarredondar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCaeindarredondar.Enabled), 5, 0), true);
      }

      /// <summary>
      /// For display mode the delete and refresh buttons are hidden, Button9 is hidden as well when
      /// IsDsp holds, and all attributes are disabled through DisableAttributes2W99.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBotaoeliminar_Visible = 0;
         AssignProp("", false, bttBotaoeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Visible), 5, 0), true);
         bttCabecalhoaplicacao_refresh_Visible = 0;
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
         bttBotaoeliminar_Visible = 0;
         AssignProp("", false, bttBotaoeliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Visible), 5, 0), true);
         if ( IsDsp() )
         {
            bttButton9_Visible = 0;
            AssignProp("", false, bttButton9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton9_Visible), 5, 0), true);
         }
         DisableAttributes2W99( ) ;
      }

      /// <summary>
      /// A message is added only when the user has confirmed and there is no error: the delete
      /// confirmation in delete mode, and the must-confirm message in any other mode.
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

      protected void ResetCaption2W0( )
      {
      }

      /// <summary>
      /// The start event runs on every request from standaloneStartupServer, and again when a
      /// posted START event arrives. It stores the output of validaacessoaodireito for "DIR0003" in
      /// AV11UsuCodCorr, hides the date field and fills the screen variables from the record's free
      /// field.
      /// </summary>
      protected void E142W2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0003", out  AV11UsuCodCorr) ;
         AssignAttri("", false, "AV11UsuCodCorr", AV11UsuCodCorr);
         edtCaeDatdevo_Visible = 0;
         AssignProp("", false, edtCaeDatdevo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCaeDatdevo_Visible), 5, 0), true);
         // The key is passed by ref, so the call may change it; the key and the free-field text
         // are both echoed to the client afterwards.
         new retornacampolivredacategoriaparaemprestimo(context ).execute( ref  A24CaeCod, ref  AV7CaeCampo1Livre) ;
         AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
         AssignAttri("", false, "AV7CaeCampo1Livre", AV7CaeCampo1Livre);
         // The free-field text is split into ValFatMult and six indicator variables. These are the
         // combos and the edit field that are read back on POST.
         new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  AV7CaeCampo1Livre, out  AV14ValFatMult, out  AV8CaeIndPedeConfirmacaoNoEmprestimo, out  AV15CaeIndArredondar, out  AV16ScrIndPodeReservar, out  AV17CaeIndDispensaAutenticacao, out  AV18ScrIndZeraRenovacao, out  AV20ScrIndQuarentena) ;
         AssignAttri("", false, "AV14ValFatMult", StringUtil.LTrimStr( AV14ValFatMult, 3, 1));
         AssignAttri("", false, "AV8CaeIndPedeConfirmacaoNoEmprestimo", AV8CaeIndPedeConfirmacaoNoEmprestimo);
         AssignAttri("", false, "AV15CaeIndArredondar", AV15CaeIndArredondar);
         AssignAttri("", false, "AV16ScrIndPodeReservar", AV16ScrIndPodeReservar);
         AssignAttri("", false, "AV17CaeIndDispensaAutenticacao", AV17CaeIndDispensaAutenticacao);
         AssignAttri("", false, "AV18ScrIndZeraRenovacao", AV18ScrIndZeraRenovacao);
         AssignAttri("", false, "AV20ScrIndQuarentena", AV20ScrIndQuarentena);
         // The delete button's client click runs a browser confirm prompt before it acts.
         bttBotaoeliminar_Jsonclick = "confirm( 'Confirma a eliminação da categoria para empréstimo?')";
         AssignProp("", false, bttBotaoeliminar_Internalname, "Jsonclick", bttBotaoeliminar_Jsonclick, true);
      }

      /// <summary>
      /// Opens timt009.aspx again with the current key as its only parameter; wjLocDisableFrm is
      /// set to 1 after the call.
      /// </summary>
      protected void E162W2( )
      {
         /* 'Get Pensa-B' Routine */
         CallWebObject(formatLink("timt009.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+A24CaeCod)));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Opens talvinor030.aspx in a popup with the current key in the URL and A24CaeCod named in
      /// the popup's parameter array.
      /// </summary>
      protected void E172W2( )
      {
         /* 'DOCUMENTOS' Routine */
         context.PopUp(formatLink("talvinor030.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+A24CaeCod)), new Object[] {"A24CaeCod"});
      }

      /// <summary>
      /// Passes only the current key to pgsp230.
      /// </summary>
      protected void E152W2( )
      {
         /* 'Limpar' Routine */
         new pgsp230(context ).execute(  A24CaeCod) ;
      }

      /// <summary>
      /// For GX_JID 22 or 0: outside insert mode the Z fields take the first row of the T002W3
      /// buffers, and in insert mode they take the current A values. GX_JID -22 copies every field
      /// from A, including the key. Any other value changes nothing.
      /// </summary>
      protected void ZM2W99( short GX_JID )
      {
         if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z390CaeCampo1L = T002W3_A390CaeCampo1L[0];
               Z190CaeNom = T002W3_A190CaeNom[0];
               Z394CaeIndVesp = T002W3_A394CaeIndVesp[0];
               Z392CaeDesText = T002W3_A392CaeDesText[0];
               Z393CaeIndDevo = T002W3_A393CaeIndDevo[0];
               Z391CaeDatdevo = T002W3_A391CaeDatdevo[0];
               Z1065CaeValFato = T002W3_A1065CaeValFato[0];
               Z1066CaeIndAcum = T002W3_A1066CaeIndAcum[0];
               Z1148CaeQtdReno = T002W3_A1148CaeQtdReno[0];
            }
            else
            {
               Z390CaeCampo1L = A390CaeCampo1L;
               Z190CaeNom = A190CaeNom;
               Z394CaeIndVesp = A394CaeIndVesp;
               Z392CaeDesText = A392CaeDesText;
               Z393CaeIndDevo = A393CaeIndDevo;
               Z391CaeDatdevo = A391CaeDatdevo;
               Z1065CaeValFato = A1065CaeValFato;
               Z1066CaeIndAcum = A1066CaeIndAcum;
               Z1148CaeQtdReno = A1148CaeQtdReno;
            }
         }
         if ( GX_JID == -22 )
         {
            Z24CaeCod = A24CaeCod;
            Z390CaeCampo1L = A390CaeCampo1L;
            Z190CaeNom = A190CaeNom;
            Z394CaeIndVesp = A394CaeIndVesp;
            Z392CaeDesText = A392CaeDesText;
            Z393CaeIndDevo = A393CaeIndDevo;
            Z391CaeDatdevo = A391CaeDatdevo;
            Z1065CaeValFato = A1065CaeValFato;
            Z1066CaeIndAcum = A1066CaeIndAcum;
            Z1148CaeQtdReno = A1148CaeQtdReno;
         }
      }

      /// <summary>
      /// The return date is always disabled (it is set twice here). Gx_BScreen is reset to 0, which
      /// lets standaloneModal apply its insert defaults.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtCaeDatdevo_Enabled = 0;
         AssignProp("", false, edtCaeDatdevo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCaeDatdevo_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtCaeDatdevo_Enabled = 0;
         AssignProp("", false, edtCaeDatdevo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCaeDatdevo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// The refresh button is enabled in every mode except insert, and the delete button in every
      /// mode except INS. Button9 is enabled in every mode except DSP.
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
         // The integrity call runs in every mode, because it comes first in the condition. A
         // delete is blocked with an error only when the call returns true.
         if ( new validaintegridadereferencialcategoriaemprestimo(context).executeUdp(  A24CaeCod) && IsDlt() )
         {
            GX_msglist.addItem("Eliminação não permitida. Existem referências a esta categoria nos exemplares ou nas configurações para empréstimo", 1, "");
            AnyError = 1;
         }
         // In insert mode, blank fields get their defaults only while Gx_BScreen is 0: CaeCampo1L
         // "1,0", CaeIndVesp "N" and CaeIndAcum "S"; for CaeIndAcum the null flag is also cleared.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A390CaeCampo1L)) && ( Gx_BScreen == 0 ) )
         {
            A390CaeCampo1L = "1,0";
            AssignAttri("", false, "A390CaeCampo1L", A390CaeCampo1L);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A394CaeIndVesp)) && ( Gx_BScreen == 0 ) )
         {
            A394CaeIndVesp = "N";
            AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1066CaeIndAcum)) && ( Gx_BScreen == 0 ) )
         {
            A1066CaeIndAcum = "S";
            n1066CaeIndAcum = false;
            AssignAttri("", false, "A1066CaeIndAcum", A1066CaeIndAcum);
         }
         // Here the mode string is compared directly instead of through IsIns, so only a Gx_mode
         // of exactly "INS" disables the delete button.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBotaoeliminar_Enabled = 0;
            AssignProp("", false, bttBotaoeliminar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Enabled), 5, 0), true);
         }
         else
         {
            bttBotaoeliminar_Enabled = 1;
            AssignProp("", false, bttBotaoeliminar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBotaoeliminar_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton9_Enabled = 0;
            AssignProp("", false, bttButton9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton9_Enabled), 5, 0), true);
         }
         else
         {
            bttButton9_Enabled = 1;
            AssignProp("", false, bttButton9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton9_Enabled), 5, 0), true);
         }
      }
   }

}
