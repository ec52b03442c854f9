/*
 * Reads the posted form for one subscription record, keyed by document number, unit code and
 * sequence number, checks it, and then runs the user event the browser named. UserMainFullajax and
 * UserMain lead to standaloneStartup. It runs the Start handler, reads previous values, field
 * values and hidden variables into the class's shared fields, validates the dates and ForCod, and
 * checks a keyed hash over the read-only values before Process dispatches the event. On a GET it
 * loads the record instead, in display mode when the first parameter is "viewer". AnyError,
 * Gx_mode and the A, Z, O and AV fields are shared by every method here, so all reading finishes
 * before any event handler runs.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class timt059 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters. The environment and transaction are set up first. UserMain then reads
      /// the request and runs the event, Draw renders the resulting state, and the hidden fields
      /// that close the form are sent last.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The server-side startup reads all posted values before Process dispatches the event, so
      /// the handlers see the current field values and key. Button and enable state are set in
      /// between.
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
         // wbGlbDoneStart stays 0 while the Start handler E14432 runs and is set to 1 once it
         // returns.
         context.wbGlbDoneStart = 0;
         /* Execute user event Start */
         E14432 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Nothing is read or loaded when the Start handler or the default property assignment has
         // already set AnyError.
         if ( AnyError == 0 )
         {
            // POST branch: the values are rebuilt from the request. A GET goes to the else branch,
            // which loads the record.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z-prefixed values are the previous values, read back from hidden fields with the
               // same names. Numbers are parsed with CToN and cast to the field's type, and dates
               // are parsed with CToD.
               Z5DocNro = (int)(context.localUtil.CToN( cgiGet( "Z5DocNro"), ",", "."));
               Z16UndCod = (short)(context.localUtil.CToN( cgiGet( "Z16UndCod"), ",", "."));
               Z17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z17DoeNroSequ"), ",", "."));
               Z20DoeDatAqui = context.localUtil.CToD( cgiGet( "Z20DoeDatAqui"), 0);
               Z523DoeDatBaix = context.localUtil.CToD( cgiGet( "Z523DoeDatBaix"), 0);
               Z528DoeDesMoti = cgiGet( "Z528DoeDesMoti");
               Z403DoeValor = context.localUtil.CToN( cgiGet( "Z403DoeValor"), ",", ".");
               Z527DoeDesMoed = cgiGet( "Z527DoeDesMoed");
               Z529DoeDesObse = cgiGet( "Z529DoeDesObse");
               Z524DoeDatLimi = context.localUtil.CToD( cgiGet( "Z524DoeDatLimi"), 0);
               Z526DoeDatVali = context.localUtil.CToD( cgiGet( "Z526DoeDatVali"), 0);
               Z522DoeCodProp = cgiGet( "Z522DoeCodProp");
               Z521DoeCodCent = cgiGet( "Z521DoeCodCent");
               Z532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z532DoeQtdReno"), ",", "."));
               Z530DoeIndNovo = cgiGet( "Z530DoeIndNovo");
               Z519DoeCampo1L = cgiGet( "Z519DoeCampo1L");
               Z520DoeCodAssi = cgiGet( "Z520DoeCodAssi");
               Z21DoeNroAssi = (int)(context.localUtil.CToN( cgiGet( "Z21DoeNroAssi"), ",", "."));
               Z19TpaCod = cgiGet( "Z19TpaCod");
               Z18ForCod = (int)(context.localUtil.CToN( cgiGet( "Z18ForCod"), ",", "."));
               n18ForCod = ((0==A18ForCod) ? true : false);
               // Several A-prefixed values are first taken from their Z hiddens and then
               // overwritten further down by their own hiddens, such as DOEVALOR and DOEDESMOED.
               // The later read is the value that remains.
               A403DoeValor = context.localUtil.CToN( cgiGet( "Z403DoeValor"), ",", ".");
               A527DoeDesMoed = cgiGet( "Z527DoeDesMoed");
               A524DoeDatLimi = context.localUtil.CToD( cgiGet( "Z524DoeDatLimi"), 0);
               A526DoeDatVali = context.localUtil.CToD( cgiGet( "Z526DoeDatVali"), 0);
               A521DoeCodCent = cgiGet( "Z521DoeCodCent");
               A532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z532DoeQtdReno"), ",", "."));
               A530DoeIndNovo = cgiGet( "Z530DoeIndNovo");
               A519DoeCampo1L = cgiGet( "Z519DoeCampo1L");
               O20DoeDatAqui = context.localUtil.CToD( cgiGet( "O20DoeDatAqui"), 0);
               O523DoeDatBaix = context.localUtil.CToD( cgiGet( "O523DoeDatBaix"), 0);
               O19TpaCod = cgiGet( "O19TpaCod");
               O18ForCod = (int)(context.localUtil.CToN( cgiGet( "O18ForCod"), ",", "."));
               n18ForCod = ((0==A18ForCod) ? true : false);
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV42UsuCodCorr = cgiGet( "vUSUCODCORR");
               AV16IndAcessoPermitido = cgiGet( "vINDACESSOPERMITIDO");
               AV28MsgErroPermissao = cgiGet( "vMSGERROPERMISSAO");
               A403DoeValor = context.localUtil.CToN( cgiGet( "DOEVALOR"), ",", ".");
               AV11DvoNroItem = (int)(context.localUtil.CToN( cgiGet( "vDVONROITEM"), ",", "."));
               AV13HstCodEstacao = cgiGet( "vHSTCODESTACAO");
               AV12HstCodEntidade = cgiGet( "vHSTCODENTIDADE");
               AV14HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
               A527DoeDesMoed = cgiGet( "DOEDESMOED");
               A524DoeDatLimi = context.localUtil.CToD( cgiGet( "DOEDATLIMI"), 0);
               A526DoeDatVali = context.localUtil.CToD( cgiGet( "DOEDATVALI"), 0);
               A521DoeCodCent = cgiGet( "DOECODCENT");
               A532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "DOEQTDRENO"), ",", "."));
               A530DoeIndNovo = cgiGet( "DOEINDNOVO");
               A519DoeCampo1L = cgiGet( "DOECAMPO1L");
               A13DocCodAssu = cgiGet( "DOCCODASSU");
               A516DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "DOCQTDVOLU"), ",", "."));
               A1TidCod = cgiGet( "TIDCOD");
               A9PerNro = (int)(context.localUtil.CToN( cgiGet( "PERNRO"), ",", "."));
               n9PerNro = false;
               A987UndNomComp = cgiGet( "UNDNOMCOMP");
               A988UndNomSigl = cgiGet( "UNDNOMSIGL");
               A969TpaDes = cgiGet( "TPADES");
               A942TidDes = cgiGet( "TIDDES");
               A946TidIndNroT = cgiGet( "TIDINDNROT");
               A266PrdCod = cgiGet( "PRDCOD");
               n266PrdCod = false;
               A795PerDesLong = cgiGet( "PERDESLONG");
               // The key fields and the editable fields come from their controls' internal names.
               // Each is echoed back to the client with AssignAttri, with numbers trimmed to their
               // width. For example, DocNro 123 is sent as "123" with width 6 and no decimals.
               A5DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               A16UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               A17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));
               AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
               A826PrdDes = cgiGet( edtPrdDes_Internalname);
               AssignAttri("", false, "A826PrdDes", A826PrdDes);
               // VCDate returning 0 means the text is not a valid date. The field is reported,
               // AnyError and wbErr are set, focus moves to the control, and the date is reset to
               // DateTime.MinValue so no half-parsed value remains.
               if ( context.localUtil.VCDate( cgiGet( edtDoeDatAqui_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data início assinatura"}), 1, "DOEDATAQUI");
                  AnyError = 1;
                  GX_FocusControl = edtDoeDatAqui_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A20DoeDatAqui = DateTime.MinValue;
                  AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
               }
               else
               {
                  A20DoeDatAqui = context.localUtil.CToD( cgiGet( edtDoeDatAqui_Internalname), 2);
                  AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
               }
               // Same check for the end date, so both dates are validated and both errors can be
               // listed in one request.
               if ( context.localUtil.VCDate( cgiGet( edtDoeDatBaix_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data baixa / Fim assinatura"}), 1, "DOEDATBAIX");
                  AnyError = 1;
                  GX_FocusControl = edtDoeDatBaix_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A523DoeDatBaix = DateTime.MinValue;
                  AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
               }
               else
               {
                  A523DoeDatBaix = context.localUtil.CToD( cgiGet( edtDoeDatBaix_Internalname), 2);
                  AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
               }
               A528DoeDesMoti = cgiGet( edtDoeDesMoti_Internalname);
               AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
               // TpaCod and DoeCodProp are upper-cased as they are read, so later comparisons and
               // the echoed value use capitals.
               A19TpaCod = StringUtil.Upper( cgiGet( edtTpaCod_Internalname));
               AssignAttri("", false, "A19TpaCod", A19TpaCod);
               A1063TpaDsc = cgiGet( edtTpaDsc_Internalname);
               n1063TpaDsc = false;
               AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
               A522DoeCodProp = StringUtil.Upper( cgiGet( edtDoeCodProp_Internalname));
               AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
               // ForCod must lie between 0 and 999999 inclusive. For example, 1000000 or -1 adds
               // "GXM_badnum" and stores 0 in place of the posted number.
               if ( ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORCOD");
                  AnyError = 1;
                  GX_FocusControl = edtForCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A18ForCod = 0;
                  n18ForCod = false;
                  AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
               }
               else
               {
                  A18ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
                  n18ForCod = false;
                  AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
               }
               // The null flag follows the final value: ForCod 0 is marked null, and any other
               // value is not.
               n18ForCod = ((0==A18ForCod) ? true : false);
               A68ForNomComp = cgiGet( edtForNomComp_Internalname);
               AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
               A520DoeCodAssi = cgiGet( edtDoeCodAssi_Internalname);
               AssignAttri("", false, "A520DoeCodAssi", A520DoeCodAssi);
               A529DoeDesObse = cgiGet( edtDoeDesObse_Internalname);
               AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
               // The deletion confirmation checkbox is converted to a bool here. E16432 refuses to
               // delete while it is false.
               AV59ScrIndConfirmaEliminacao = StringUtil.StrToBool( cgiGet( chkavScrindconfirmaeliminacao_Internalname));
               AssignAttri("", false, "AV59ScrIndConfirmaEliminacao", AV59ScrIndConfirmaEliminacao);
               A21DoeNroAssi = (int)(context.localUtil.CToN( cgiGet( edtDoeNroAssi_Internalname), ",", "."));
               AssignAttri("", false, "A21DoeNroAssi", StringUtil.LTrimStr( (decimal)(A21DoeNroAssi), 5, 0));
               // The hash key comes from the GX_SESSION_ID cookie, decrypted with the server key,
               // so the hash only matches within the session that issued it.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hashed text is a salt plus the nine values the user cannot edit, each
               // formatted with a fixed picture. Changing a picture or the order changes the text
               // and therefore the hash.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTImt059");
               forbiddenHiddens.Add("DoeValor", context.localUtil.Format( A403DoeValor, "ZZZ,ZZZ,ZZ9.99"));
               forbiddenHiddens.Add("DoeDesMoed", StringUtil.RTrim( context.localUtil.Format( A527DoeDesMoed, "")));
               forbiddenHiddens.Add("DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
               forbiddenHiddens.Add("DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
               forbiddenHiddens.Add("DoeCodCent", StringUtil.RTrim( context.localUtil.Format( A521DoeCodCent, "@!")));
               forbiddenHiddens.Add("DoeQtdReno", context.localUtil.Format( (decimal)(A532DoeQtdReno), "Z9"));
               forbiddenHiddens.Add("DoeIndNovo", StringUtil.RTrim( context.localUtil.Format( A530DoeIndNovo, "@!")));
               forbiddenHiddens.Add("DoeCampo1L", StringUtil.RTrim( context.localUtil.Format( A519DoeCampo1L, "")));
               hsh = cgiGet( "hsh");
               // When the posted "hsh" does not match, the values are logged, status 403 is set
               // with a short HTML body, AnyError is set, and the method returns before
               // standaloneNotModal.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("timt059:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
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
               // GET branch: the non-modal defaults are applied before any key is read or any
               // record is loaded.
               standaloneNotModal( ) ;
               // With "viewer" as the first parameter, the next three URL parameters give DocNro,
               // UndCod and DoeNroSequ in that order. The record is loaded in display mode, DSP is
               // set again after the load, and the buttons and attributes are disabled.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                  A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without "viewer", the record is loaded from whatever key is already in the
                  // fields, and the modal defaults are applied.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      protected void Process( )
      {
         // Only a POST carries an event, so a GET returns without dispatching anything.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // An empty _EventName dispatches nothing.
         if ( StringUtil.Len( sEvt) > 0 )
         {
            // The first character is the event type and the rest is the name. For example,
            // "E'APAGA'." gives type "E" and "'APAGA'.". The trailing "." is then checked and
            // stripped, leaving "'APAGA'", which runs E16432.
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            // Type "M" events are skipped entirely, and wbHandled is not set for them.
            if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
            {
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Names are compared with StrCmp against these literals, accented letters
                     // included. dynload_actions runs before each custom handler and before START.
                     // Most custom events then set nKeyPressed to 3; START and 'RENUMERAR CONTROLE
                     // ASSINATURA' do not.
                     if ( StringUtil.StrCmp(sEvt, "'FASCíCULOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E15432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E14432 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'APAGA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E16432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'CRIAR CONTROLE ASSINATURA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E17432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'RENUMERAR CONTROLE ASSINATURA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E18432 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'EXERCíCIOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E19432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E20432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E21432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E22432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'LISTAVINCULOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E23432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'RELACIONAMENTO ACADêMICO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E24432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E25432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'EXPURGO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E26432 ();
                        nKeyPressed = 3;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        context.wbHandled = 1;
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // Every event whose type is not "M" is marked handled here, including an "E" event
               // with no trailing "." or an unknown name.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // Runs only once a transaction has ended, and clears the flag so a second call does
         // nothing.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, the fields are cleared and the defaults applied again, so the form
            // is ready for the next new record.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll436( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string for every instance.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // Returns no content info, as a null cast to GxContentInfo.
         return (GeneXus.Utils.GxContentInfo) null;
      }

      /// <summary>
      /// Sends the current Enabled value of the deletion confirmation checkbox to the client as a
      /// number string.
      /// </summary>
      protected void disable_std_buttons( )
      {
         AssignProp("", false, chkavScrindconfirmaeliminacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavScrindconfirmaeliminacao.Enabled), 5, 0), true);
      }

      protected void disable_std_buttons_dsp( )
      {
         // In display mode button 16 is hidden. DisableAttributes436 runs in every mode.
         if ( IsDsp( ) )
         {
            bttButton16_Visible = 0;
            AssignProp("", false, bttButton16_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton16_Visible), 5, 0), true);
         }
         DisableAttributes436( ) ;
      }

      protected void set_caption( )
      {
         // A message is added only when IsConfirmed is 1 and no error occurred. Delete mode gets
         // the delete confirmation text, and every other mode gets the must-confirm text.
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

      protected void ResetCaption430( )
      {
      }

      protected void E14432( )
      {
         // Start handler. The access check for "DIR0012" returns the user code that later goes
         // into the history entry written by E16432.
         new validaacessoaodireito(context ).execute(  "DIR0012", out  AV42UsuCodCorr) ;
         AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
         // The history context is set for an entity of type "D" with occurrence "UPD". The entity
         // code is the trimmed document number, so DocNro 4711 gives "4711".
         AV14HstTipEntidade = "D";
         AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
         AV15HstTipOcorrencia = "UPD";
         AssignAttri("", false, "AV15HstTipOcorrencia", AV15HstTipOcorrencia);
         AV12HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 10, 0));
         AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
         GXt_char1 = AV25IpStation;
         new pgsp071(context ).execute( out  GXt_char1) ;
         AV25IpStation = GXt_char1;
         AssignAttri("", false, "AV25IpStation", AV25IpStation);
         // Only the first 15 characters of the value returned by pgsp071 are kept as the station
         // code. A 20-character value is cut to its first 15.
         AV13HstCodEstacao = StringUtil.Substring( AV25IpStation, 1, 15);
         AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
         AV11DvoNroItem = 0;
         AssignAttri("", false, "AV11DvoNroItem", StringUtil.LTrimStr( (decimal)(AV11DvoNroItem), 6, 0));
         // The delete button gets a browser confirm dialog, so the posted 'APAGA' event only
         // arrives after the user accepts it.
         bttApaga_Jsonclick = "confirm( 'Confirma a eliminação da assinatura e dos seus fascículos ?')";
         AssignProp("", false, bttApaga_Internalname, "Jsonclick", bttApaga_Jsonclick, true);
         // pimp030 takes the three key fields and AV46VncCodOrigem by reference. All four are
         // echoed back afterwards, since they may change.
         new pimp030(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV46VncCodOrigem) ;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         AssignAttri("", false, "AV46VncCodOrigem", AV46VncCodOrigem);
      }

      /// <summary>
      /// Deletes the subscription only if the confirmation box is ticked and garnorex166 reports no
      /// error; each step runs only while AV37TemErro is still "N".
      /// </summary>
      protected void E16432( )
      {
         // The error flag is reset on every call, so an error from an earlier request cannot block
         // this one.
         AV37TemErro = "N";
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            if ( ! AV59ScrIndConfirmaEliminacao )
            {
               // This message is shown by the final else branch, as are the messages garnorex166
               // returns.
               Gx_msg = "Clique na caixinha de confirmação da eliminação";
               AssignAttri("", false, "Gx_msg", Gx_msg);
               AV37TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // garnorex166 may set AV37TemErro to "S" and put its reason in Gx_msg, which is then shown
            // in place of the success message.
            new garnorex166(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV37TemErro, ref  Gx_msg) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         if ( StringUtil.StrCmp(AV37TemErro, "N") == 0 )
         {
            // The log text is built before garnorex045 runs, from the key values as they stand, e.g.
            // sequence 2, unit 15 gives "Apagou assinatura 2 unid.15".
            AV48HstDscLog = "Apagou assinatura " + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + " unid." + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
            new garnorex045(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ) ;
            // The history entry is written only after garnorex045 has run, so a failed validation
            // leaves no audit record.
            new pgsp054(context ).execute( ref  AV14HstTipEntidade, ref  AV12HstCodEntidade, ref  AV42UsuCodCorr, ref  AV15HstTipOcorrencia, ref  AV13HstCodEstacao, ref  AV48HstDscLog) ;
            // pgsp054 receives its arguments by reference, so each is echoed back to the client
            // after the call.
            AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
            AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
            AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
            AssignAttri("", false, "AV15HstTipOcorrencia", AV15HstTipOcorrencia);
            AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
            GX_msglist.addItem("Assinatura eliminada com sucesso");
         }
         else
         {
            // Shows either the checkbox message or the reason garnorex166 put in Gx_msg, and
            // nothing is deleted or logged.
            GX_msglist.addItem(Gx_msg);
         }
      }

   }

}
