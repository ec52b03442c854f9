/*
 * Handles a form request for a record keyed by DocNro, UndCod and DoeNroSequ: it runs the Start
 * event, then either reads and checks the posted values or, on GET, loads the record, and finally
 * turns the posted event name into a handler call. In the full-ajax path, UserMainFullajax calls
 * INITENV, INITTRN and UserMain, which runs standaloneStartup, and then draws the page.
 * standaloneStartup runs standaloneStartupServer to fill the state, pushes control Enabled flags,
 * runs enableDisable, and then Process. All these methods share the A, Z and AV fields, Gx_mode
 * and the AnyError flag, which stops later steps once set. A posted request is rejected with 403
 * when the hash over the read-only fields does not match.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class timt063 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Server entry point. All the work happens in standaloneStartup, which reads or loads the
      /// data and then dispatches the posted event.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // The order matters: the environment and transaction are set up before UserMain reads
         // values, and Draw runs only after events have changed the state, so the page shows the
         // result. The closing hidden fields are sent last.
         INITENV( ) ;
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // Values must be read or loaded before the Enabled flags and enableDisable run, and
         // Process runs last so event handlers see the fully read state.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is held at 0 while the Start event runs and set to 1 afterwards, marking
         // the Start event as done.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E133A2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If the Start event or the default properties raised an error, nothing is read from the
         // request or loaded.
         if ( AnyError == 0 )
         {
            // On a POST the state comes back from hidden and visible inputs. On any other method
            // the record is fetched by key.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5DocNro = (int)(context.localUtil.CToN( cgiGet( "Z5DocNro"), ",", ".")) ;
               // The Z fields are read from hidden inputs named after them. CToN parses numbers
               // using "," and "." as the separators passed in, and each cast narrows the result
               // to the field's type.
               Z16UndCod = (short)(context.localUtil.CToN( cgiGet( "Z16UndCod"), ",", ".")) ;
               Z17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z17DoeNroSequ"), ",", ".")) ;
               Z20DoeDatAqui = context.localUtil.CToD( cgiGet( "Z20DoeDatAqui"), 0) ;
               Z523DoeDatBaix = context.localUtil.CToD( cgiGet( "Z523DoeDatBaix"), 0) ;
               Z528DoeDesMoti = cgiGet( "Z528DoeDesMoti") ;
               Z403DoeValor = context.localUtil.CToN( cgiGet( "Z403DoeValor"), ",", ".") ;
               Z527DoeDesMoed = cgiGet( "Z527DoeDesMoed") ;
               Z529DoeDesObse = cgiGet( "Z529DoeDesObse") ;
               Z524DoeDatLimi = context.localUtil.CToD( cgiGet( "Z524DoeDatLimi"), 0) ;
               Z526DoeDatVali = context.localUtil.CToD( cgiGet( "Z526DoeDatVali"), 0) ;
               Z522DoeCodProp = cgiGet( "Z522DoeCodProp") ;
               Z521DoeCodCent = cgiGet( "Z521DoeCodCent") ;
               Z532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z532DoeQtdReno"), ",", ".")) ;
               Z530DoeIndNovo = cgiGet( "Z530DoeIndNovo") ;
               Z519DoeCampo1L = cgiGet( "Z519DoeCampo1L") ;
               Z19TpaCod = cgiGet( "Z19TpaCod") ;
               Z18ForCod = (int)(context.localUtil.CToN( cgiGet( "Z18ForCod"), ",", ".")) ;
               n18ForCod = (bool)((0==A18ForCod) ? true : false) ;
               // These A attributes are first seeded from the matching Z hidden inputs. The
               // variables section below reads them again from inputs named after the attribute,
               // and those later values are the ones kept.
               A20DoeDatAqui = context.localUtil.CToD( cgiGet( "Z20DoeDatAqui"), 0) ;
               A528DoeDesMoti = cgiGet( "Z528DoeDesMoti") ;
               A521DoeCodCent = cgiGet( "Z521DoeCodCent") ;
               A532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z532DoeQtdReno"), ",", ".")) ;
               A530DoeIndNovo = cgiGet( "Z530DoeIndNovo") ;
               A519DoeCampo1L = cgiGet( "Z519DoeCampo1L") ;
               /* Read variables values. */
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
               // Gx_mode comes from the posted "Mode" input, so the transaction mode persists
               // between requests through the page.
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_138 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_138"), ",", ".")) ;
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
               AV62UsuCodCorr = cgiGet( "vUSUCODCORR") ;
               AV25IndAcessoPermitido = cgiGet( "vINDACESSOPERMITIDO") ;
               AV42MsgErroPermissao = cgiGet( "vMSGERROPERMISSAO") ;
               A20DoeDatAqui = context.localUtil.CToD( cgiGet( "DOEDATAQUI"), 0) ;
               A528DoeDesMoti = cgiGet( "DOEDESMOTI") ;
               A521DoeCodCent = cgiGet( "DOECODCENT") ;
               A532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "DOEQTDRENO"), ",", ".")) ;
               A530DoeIndNovo = cgiGet( "DOEINDNOVO") ;
               A519DoeCampo1L = cgiGet( "DOECAMPO1L") ;
               A13DocCodAssu = cgiGet( "DOCCODASSU") ;
               A516DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "DOCQTDVOLU"), ",", ".")) ;
               A1TidCod = cgiGet( "TIDCOD") ;
               A987UndNomComp = cgiGet( "UNDNOMCOMP") ;
               A988UndNomSigl = cgiGet( "UNDNOMSIGL") ;
               A969TpaDes = cgiGet( "TPADES") ;
               A942TidDes = cgiGet( "TIDDES") ;
               A946TidIndNroT = cgiGet( "TIDINDNROT") ;
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               A545DvoIndFasc = cgiGet( "DVOINDFASC") ;
               AV39LocCodAnt = (short)(context.localUtil.CToN( cgiGet( "vLOCCODANT"), ",", ".")) ;
               AV27IndEmprest = cgiGet( "vINDEMPREST") ;
               Gx_msg = cgiGet( "vMSG") ;
               AV28IndErro = cgiGet( "vINDERRO") ;
               AV41Mensagem = cgiGet( "vMENSAGEM") ;
               AV33IndMudou = cgiGet( "vINDMUDOU") ;
               AV29IndErroLocal = cgiGet( "vINDERROLOCAL") ;
               AV36IndVincLocal = cgiGet( "vINDVINCLOCAL") ;
               AV20HstCodEstacao = cgiGet( "vHSTCODESTACAO") ;
               AV19HstCodEntidade = cgiGet( "vHSTCODENTIDADE") ;
               AV21HstTipEntidade = cgiGet( "vHSTTIPENTIDADE") ;
               A548DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( "DVOQTDRENO"), ",", ".")) ;
               A1137DvoInd2 = cgiGet( "DVOIND2") ;
               n1137DvoInd2 = false ;
               // n1137DvoInd2 marks the value as null when it is blank after trimming trailing
               // spaces. For example, a posted "  " gives true and "S" gives false.
               n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false) ;
               A26SteNroSequ = (short)(context.localUtil.CToN( cgiGet( "STENROSEQU"), ",", ".")) ;
               n26SteNroSequ = false ;
               // A zero sequence is treated as null: a posted "0" sets n26SteNroSequ to true, and
               // any other number sets it to false.
               n26SteNroSequ = (bool)((0==A26SteNroSequ) ? true : false) ;
               A105DitDatPubl = context.localUtil.CToD( cgiGet( "DITDATPUBL"), 0) ;
               A190CaeNom = cgiGet( "CAENOM") ;
               /* Read hidden variables. */
               if ( ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCOD");
                  AnyError = 1;
                  GX_FocusControl = edtavUndcod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV56UndCod = 0;
                  // LTrimStr formats to the given width and decimals and trims leading spaces, so
                  // 42 with width 3 is sent to the client as "42".
                  AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
               }
               else
               {
                  AV56UndCod = (short)(context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", "."));
                  AssignAttri("", false, "AV56UndCod", StringUtil.LTrimStr( (decimal)(AV56UndCod), 3, 0));
               }
               // The range 0 to 9999 matches the width of 4 used when the value is echoed back to
               // the client.
               if ( ( context.localUtil.CToN( cgiGet( edtavDoenrosequencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDoenrosequencia_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDOENROSEQUENCIA");
                  AnyError = 1;
                  GX_FocusControl = edtavDoenrosequencia_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV13DoeNroSequencia = 0;
                  AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
               }
               else
               {
                  AV13DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( edtavDoenrosequencia_Internalname), ",", "."));
                  AssignAttri("", false, "AV13DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV13DoeNroSequencia), 4, 0));
               }
               // The checkbox yields "S" only when the posted value is exactly "S". An absent or
               // any other value gives "N".
               AV26IndAssumeTomboLivre = ((StringUtil.StrCmp(cgiGet( chkavIndassumetombolivre_Internalname), "S")==0) ? "S" : "N");
               AssignAttri("", false, "AV26IndAssumeTomboLivre", AV26IndAssumeTomboLivre);
               A5DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".")) ;
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               A16UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".")) ;
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               A17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".")) ;
               AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
               AV15DscChamada = cgiGet( edtavDscchamada_Internalname);
               AssignAttri("", false, "AV15DscChamada", AV15DscChamada);
               A523DoeDatBaix = context.localUtil.CToD( cgiGet( edtDoeDatBaix_Internalname), 2);
               // DoeDatBaix is echoed with a four-digit year picture, while DoeDatVali just below
               // uses a two-digit year picture.
               AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
               A526DoeDatVali = context.localUtil.CToD( cgiGet( edtDoeDatVali_Internalname), 2);
               AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
               // The code values TpaCod and DoeCodProp are stored in upper case whatever case was
               // typed.
               A19TpaCod = StringUtil.Upper( cgiGet( edtTpaCod_Internalname));
               AssignAttri("", false, "A19TpaCod", A19TpaCod);
               A1063TpaDsc = cgiGet( edtTpaDsc_Internalname);
               // TpaDsc is never marked null on a post, even when it is empty.
               n1063TpaDsc = false;
               AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
               A522DoeCodProp = StringUtil.Upper( cgiGet( edtDoeCodProp_Internalname));
               AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
               // The supplier code accepts 0 to 999999, six digits, matching the width of 6 in the
               // echo below.
               if ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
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
               // After either branch, a supplier code of 0 marks the attribute as null. A posted
               // "0" gives n18ForCod true and "15" gives false. An out-of-range value, reset to 0,
               // ends up null as well.
               n18ForCod = (bool)((0==A18ForCod) ? true : false);
               A68ForNomComp = cgiGet( edtForNomComp_Internalname);
               AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
               // The upper bound 999999999.99 has nine integer digits and two decimals, which
               // fills exactly the width of 12 (9 + point + 2) used by LTrimStr below.
               if ( ( context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".") > 999999999.99M ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DOEVALOR");
                  AnyError = 1;
                  GX_FocusControl = edtDoeValor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A403DoeValor = 0;
                  AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr( A403DoeValor, 12, 2));
               }
               else
               {
                  A403DoeValor = context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".");
                  AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr( A403DoeValor, 12, 2));
               }
               A527DoeDesMoed = cgiGet( edtDoeDesMoed_Internalname);
               AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
               // VCDate returns 0 when the text is not a valid date. Then GXM_faildate is shown
               // with the field caption "Limite para pesquisa", and the date is reset to
               // DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtDoeDatLimi_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Limite para pesquisa"}), 1, "DOEDATLIMI");
                  AnyError = 1;
                  GX_FocusControl = edtDoeDatLimi_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A524DoeDatLimi = DateTime.MinValue;
                  AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
               }
               else
               {
                  A524DoeDatLimi = context.localUtil.CToD( cgiGet( edtDoeDatLimi_Internalname), 2);
                  AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
               }
               A529DoeDesObse = cgiGet( edtDoeDesObse_Internalname);
               AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
               // Same range rule as the supplier code: 0 to 999999, echoed with a width of 6.
               if ( ( context.localUtil.CToN( cgiGet( edtavDvonrovolumeapagar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDvonrovolumeapagar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDVONROVOLUMEAPAGAR");
                  AnyError = 1;
                  GX_FocusControl = edtavDvonrovolumeapagar_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV18DvoNroVolumeApagar = 0;
                  AssignAttri("", false, "AV18DvoNroVolumeApagar", StringUtil.LTrimStr( (decimal)(AV18DvoNroVolumeApagar), 6, 0));
               }
               else
               {
                  AV18DvoNroVolumeApagar = (int)(context.localUtil.CToN( cgiGet( edtavDvonrovolumeapagar_Internalname), ",", "."));
                  AssignAttri("", false, "AV18DvoNroVolumeApagar", StringUtil.LTrimStr( (decimal)(AV18DvoNroVolumeApagar), 6, 0));
               }
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               // forbiddenHiddens collects a fixed salt plus the formatted values of fields the
               // user must not change. Its string form is what gets compared with the posted
               // "hsh".
               forbiddenHiddens.Add("hshsalt", "hshTImt063");
               A523DoeDatBaix = context.localUtil.CToD( cgiGet( edtDoeDatBaix_Internalname), 2);
               AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
               // Each value is added in the same picture it is shown in. Changing a picture here
               // changes the hashed string, so it would no longer match a hash built with the old
               // picture.
               forbiddenHiddens.Add("DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
               A526DoeDatVali = context.localUtil.CToD( cgiGet( edtDoeDatVali_Internalname), 2);
               AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
               forbiddenHiddens.Add("DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
               // DoeDatAqui and the attributes after it come from the hidden inputs read above,
               // not from editable controls.
               forbiddenHiddens.Add("DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
               forbiddenHiddens.Add("DoeDesMoti", StringUtil.RTrim( context.localUtil.Format( A528DoeDesMoti, "")));
               forbiddenHiddens.Add("DoeCodCent", StringUtil.RTrim( context.localUtil.Format( A521DoeCodCent, "@!")));
               forbiddenHiddens.Add("DoeQtdReno", context.localUtil.Format( (decimal)(A532DoeQtdReno), "Z9"));
               forbiddenHiddens.Add("DoeIndNovo", StringUtil.RTrim( context.localUtil.Format( A530DoeIndNovo, "@!")));
               forbiddenHiddens.Add("DoeCampo1L", StringUtil.RTrim( context.localUtil.Format( A519DoeCampo1L, "")));
               hsh = cgiGet( "hsh") ;
               // A mismatch means one of the protected values or the hash was altered. The request
               // is logged, answered with 403 and an error page, AnyError is set, and the method
               // returns without running standaloneNotModal.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  GXUtil.WriteLogError("timt063:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               // GET path: the non-modal defaults are set up first, then the record is fetched.
               standaloneNotModal( ) ;
               // In "viewer" mode the next three URL parameters are read in key order, DocNro,
               // UndCod and DoeNroSequ, and the record is loaded read-only.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // NumberUtil.Val parses with "." as the decimal separator. The result is cast to
                  // the key's type, int for DocNro and short for the others.
                  A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                  A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                  getEqualNoModal( ) ;
                  // The mode is set to "DSP" again after getEqualNoModal, so display mode holds
                  // whatever the load left in Gx_mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Hides the action button and disables all attributes before standaloneModal
                  // runs in display mode.
                  disable_std_buttons_dsp( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Without the viewer parameter, the record is loaded using the key currently
                  // held in the A fields.
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
            }
         }
      }

      protected void Process( )
      {
         // Events are dispatched only on POST. A GET request only renders.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // The grid and row identifiers are read here but are not used by the dispatch below.
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character of _EventName is the event type, and the rest is the name.
               // "M" events are not dispatched here.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For "E" events, a trailing "." marks a plain event. For example,
                     // "E'PROXIMO'." becomes the type "E" and the name "'PROXIMO'.", and after the
                     // dot is removed "'PROXIMO'" selects E223A2.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Each user event marks the request as handled and calls dynload_actions
                        // before its handler. Most also set nKeyPressed to 3. START and
                        // 'LISTAVINCULOS' do not, and neither do ENTER or LSCR.
                        if ( StringUtil.StrCmp(sEvt, "'REGISTRO MARC'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E143A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E133A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA EXEMPLAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E153A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'APAGA ITEM'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E163A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INSERçãO EM LOTE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E173A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REPLICAR EXEMPLAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E183A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'CENTROS DE CUSTO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E193A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'RELACIONAMENTO ACADêMICO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E203A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E213A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E223A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E233A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LISTAVINCULOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E243A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IRPARA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E253A2 ();
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER goes to btn_enter, with no dynload_actions call first.
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // LSCR reloads the screen after a key change through
                           // AfterKeyLoadScreen.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // Without a trailing dot, the last four characters are split off as a
                        // suffix. For example, "FOO0001" leaves "FOO" with the suffix "0001". No
                        // handler is called for that form in this method.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event whose type is not "M" ends up marked as handled, whether or not a
                  // handler matched its name.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the follow-up for a finished transaction only once, because trnEnded is reset before
      /// the work. In insert mode the fields are cleared and the defaults recomputed, so the screen
      /// is ready for another insert.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll3A6( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string, not a description of the record.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null, so callers get no content information from this class.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Despite its name, this sends the current Enabled value of five variable controls to the
      /// client, formatted with a width of 5. It does not change the values themselves.
      /// </summary>
      protected void disable_std_buttons( )
      {
         AssignProp("", false, edtavUndcod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUndcod_Enabled), 5, 0), true);
         AssignProp("", false, edtavDoenrosequencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDoenrosequencia_Enabled), 5, 0), true);
         AssignProp("", false, chkavIndassumetombolivre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIndassumetombolivre.Enabled), 5, 0), true);
         AssignProp("", false, edtavDscchamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscchamada_Enabled), 5, 0), true);
         AssignProp("", false, edtavDvonrovolumeapagar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDvonrovolumeapagar_Enabled), 5, 0), true);
      }

      /// <summary>
      /// In display mode the action button is hidden. All attributes are disabled whatever the
      /// mode.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         if ( IsDsp( ) )
         {
            bttButton1_Visible = 0;
            AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
         }
         DisableAttributes3A6( ) ;
      }

      /// <summary>
      /// Adds a confirmation prompt only for a confirmed request with no errors. Delete mode gets
      /// GXM_confdelete and every other mode gets GXM_mustconfirm.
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

   }

}
