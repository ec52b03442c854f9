/*
 * Runs the server-side startup of a data-entry form page. On a POST it rebuilds the form from the
 * posted fields: the Z-prefixed values sent back unchanged, the current A-prefixed values and the
 * page state. It validates the supplier code and one date, then compares a keyed hash over
 * selected read-only values with the posted hash, and answers 403 when they differ. On any other
 * request it calls getEqualNoModal and standaloneModal, switching to display mode first when the
 * first parameter is "viewer". UserMainFullajax does environment and transaction setup before
 * UserMain, then draws the page.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Programs
{
	/// <summary>
	/// timt093
	/// </summary>
	public partial class timt093 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// The order matters here: INITENV and INITTRN run before UserMain, and Draw and
		/// SendCloseFormHiddens run after it, so the page is drawn from the state that startup has
		/// just read.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV();
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens();
		}

		protected void standaloneStartup( )
		{
			// Server startup comes first, so the button and enable steps and Process act on the
			// values and mode it has set.
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process();
		}

		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while E125J2 runs and is set to 1 right after it, so the flag
			// marks whether that start event has finished.
			context.wbGlbDoneStart = 0;
			E125J2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// If any earlier step has set AnyError, none of the request reading below happens.
			if (AnyError == 0)
			{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Z fields hold the values as the page sent them back; numbers are parsed by CToN
				// with the separator arguments "," and "." and then cast to the field's integer
				// type.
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
				Z19TpaCod = cgiGet( "Z19TpaCod");
				Z18ForCod = (int)(context.localUtil.CToN( cgiGet( "Z18ForCod"), ",", "."));
				n18ForCod = ((0==A18ForCod) ? true : false);
				// These A fields are seeded from the Z hidden fields here, but they are read again
				// further down from the DOEDATAQUI..DOECAMPO1L hidden fields, and those later
				// reads win.
				A20DoeDatAqui = context.localUtil.CToD( cgiGet( "Z20DoeDatAqui"), 0);
				A528DoeDesMoti = cgiGet( "Z528DoeDesMoti");
				A403DoeValor = context.localUtil.CToN( cgiGet( "Z403DoeValor"), ",", ".");
				A521DoeCodCent = cgiGet( "Z521DoeCodCent");
				A532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "Z532DoeQtdReno"), ",", "."));
				A530DoeIndNovo = cgiGet( "Z530DoeIndNovo");
				A519DoeCampo1L = cgiGet( "Z519DoeCampo1L");
				// The confirmation flag, the modified flag, the mode and the grid row count
				// nRC_GXsfl_107 restore the page's state from the previous round trip.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				nRC_GXsfl_107 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_107"), ",", "."));
				AV60UsuCodCorr = cgiGet( "vUSUCODCORR");
				AV23IndAcessoPermitido = cgiGet( "vINDACESSOPERMITIDO");
				AV41MsgErroPermissao = cgiGet( "vMSGERROPERMISSAO");
				AV19HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
				A20DoeDatAqui = context.localUtil.CToD( cgiGet( "DOEDATAQUI"), 0);
				A528DoeDesMoti = cgiGet( "DOEDESMOTI");
				A403DoeValor = context.localUtil.CToN( cgiGet( "DOEVALOR"), ",", ".");
				A521DoeCodCent = cgiGet( "DOECODCENT");
				A532DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( "DOEQTDRENO"), ",", "."));
				A530DoeIndNovo = cgiGet( "DOEINDNOVO");
				A519DoeCampo1L = cgiGet( "DOECAMPO1L");
				A1TidCod = cgiGet( "TIDCOD");
				A987UndNomComp = cgiGet( "UNDNOMCOMP");
				A988UndNomSigl = cgiGet( "UNDNOMSIGL");
				A969TpaDes = cgiGet( "TPADES");
				A942TidDes = cgiGet( "TIDDES");
				A1100TidTipAcer = cgiGet( "TIDTIPACER");
				// Setting an n-prefixed flag to false marks the matching attribute as not null.
				n1100TidTipAcer = false;
				Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
				A31DvoQtdAnos = (short)(context.localUtil.CToN( cgiGet( "DVOQTDANOS"), ",", "."));
				n31DvoQtdAnos = false;
				// A quantity of zero counts as null: a posted "0" gives A31DvoQtdAnos = 0 and
				// n31DvoQtdAnos = true.
				n31DvoQtdAnos = ((0==A31DvoQtdAnos) ? true : false);
				A1104DvoDatLimi = context.localUtil.CToD( cgiGet( "DVODATLIMI"), 0);
				AV68IndPodeBaixar = cgiGet( "vINDPODEBAIXAR");
				AV69MsgErroBaixaExemplares = cgiGet( "vMSGERROBAIXAEXEMPLARES");
				AV26IndEmprest = cgiGet( "vINDEMPREST");
				AV38LocCodAnt = (short)(context.localUtil.CToN( cgiGet( "vLOCCODANT"), ",", "."));
				AV35IndVincLocal = cgiGet( "vINDVINCLOCAL");
				AV28IndErroLocal = cgiGet( "vINDERROLOCAL");
				AV40Mensagem = cgiGet( "vMENSAGEM");
				AV18HstCodEstacao = cgiGet( "vHSTCODESTACAO");
				AV17HstCodEntidade = cgiGet( "vHSTCODENTIDADE");
				A1128DvoInd1 = cgiGet( "DVOIND1");
				n1128DvoInd1 = false;
				// A value that is empty or all spaces after RTrim is marked null, so a posted "
				// " sets n1128DvoInd1 to true.
				n1128DvoInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1128DvoInd1)) ? true : false);
				A1137DvoInd2 = cgiGet( "DVOIND2");
				n1137DvoInd2 = false;
				n1137DvoInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1137DvoInd2)) ? true : false);
				A1234DvoInd3 = cgiGet( "DVOIND3");
				A1235DvoInd4 = cgiGet( "DVOIND4");
				A1316DvoDatSitu = context.localUtil.CToD( cgiGet( "DVODATSITU"), 0);
				A487DitNroVolu = cgiGet( "DITNROVOLU");
				A486DitNroTomo = cgiGet( "DITNROTOMO");
				A489DitValExte = cgiGet( "DITVALEXTE");
				/* Read variables values. */
				A5DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				A16UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				A17DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
				// The code is upper-cased before use, so a posted "ab" is stored as "AB".
				A19TpaCod = StringUtil.Upper( cgiGet( edtTpaCod_Internalname));
				AssignAttri("", false, "A19TpaCod", A19TpaCod);
				A1063TpaDsc = cgiGet( edtTpaDsc_Internalname);
				n1063TpaDsc = false;
				AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
				// The supplier code must lie between 0 and 999999. A posted 1000000 adds the
				// GXM_badnum message on FORCOD, sets AnyError and wbErr, moves focus to the
				// control and resets the value to 0.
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
				// Whichever branch ran, a supplier code of 0 ends up flagged as null, including
				// the 0 set after a range error.
				n18ForCod = ((0==A18ForCod) ? true : false);
				A68ForNomComp = cgiGet( edtForNomComp_Internalname);
				AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
				A522DoeCodProp = StringUtil.Upper( cgiGet( edtDoeCodProp_Internalname));
				AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
				A527DoeDesMoed = cgiGet( edtDoeDesMoed_Internalname);
				AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
				// When VCDate returns 0 for the posted date, the GXM_faildate message is shown
				// with the field label, and the date becomes DateTime.MinValue so that a value is
				// still assigned.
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
				// These two dates are parsed without a validity check, unlike the limit date
				// above.
				A523DoeDatBaix = context.localUtil.CToD( cgiGet( edtDoeDatBaix_Internalname), 2);
				AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
				A526DoeDatVali = context.localUtil.CToD( cgiGet( edtDoeDatVali_Internalname), 2);
				AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
				// GXKey is decrypted from the GX_SESSION_ID cookie with the server key, so the
				// hash check below is bound to the session.
				GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The string that is hashed is built from a salt and each protected value,
				// formatted with a fixed picture and added in a fixed order. Changing a picture or
				// the order of the Add calls changes the string that is compared with hsh.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshTImt093");
				A523DoeDatBaix = context.localUtil.CToD( cgiGet( edtDoeDatBaix_Internalname), 2);
				AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
				forbiddenHiddens.Add("DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
				A526DoeDatVali = context.localUtil.CToD( cgiGet( edtDoeDatVali_Internalname), 2);
				AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
				forbiddenHiddens.Add("DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
				forbiddenHiddens.Add("DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
				forbiddenHiddens.Add("DoeDesMoti", StringUtil.RTrim( context.localUtil.Format( A528DoeDesMoti, "")));
				forbiddenHiddens.Add("DoeValor", context.localUtil.Format( A403DoeValor, "ZZZ,ZZZ,ZZ9.99"));
				forbiddenHiddens.Add("DoeCodCent", StringUtil.RTrim( context.localUtil.Format( A521DoeCodCent, "@!")));
				forbiddenHiddens.Add("DoeQtdReno", context.localUtil.Format( (decimal)(A532DoeQtdReno), "Z9"));
				forbiddenHiddens.Add("DoeIndNovo", StringUtil.RTrim( context.localUtil.Format( A530DoeIndNovo, "@!")));
				forbiddenHiddens.Add("DoeCampo1L", StringUtil.RTrim( context.localUtil.Format( A519DoeCampo1L, "")));
				hsh = cgiGet( "hsh");
				// On a mismatch the code logs the protected values, sets status 403, writes a
				// short error page, sets AnyError and returns before standaloneNotModal runs.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("timt093:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					AnyError = 1 ;
					return  ;
				}
				standaloneNotModal( ) ;
			}
			else
			{
				// On a non-POST request standaloneNotModal runs before any record is fetched.
				standaloneNotModal( ) ;
				// In viewer mode the next three URL parameters are taken in order as DocNro,
				// UndCod and DoeNroSequ. Gx_mode is set to "DSP" again after getEqualNoModal, so
				// display mode holds whatever that call leaves in it.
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
					getEqualNoModal( ) ;
					standaloneModal( ) ;
				}
			}
			}
		}
	}
}
