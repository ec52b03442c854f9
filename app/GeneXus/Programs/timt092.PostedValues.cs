/*
 * Reads a posted or first-loaded form for timt092, restores its field values, and then dispatches
 * the posted event. UserMain and UserMainFullajax both go through standaloneStartup. On a POST,
 * standaloneStartupServer reads the Z-, O- and A-prefixed attribute values and their n flags from
 * hidden and visible fields. It checks the port range and compares a hash of three hidden-only
 * values with the posted one before going on. On other requests it fetches the record, in DSP mode
 * when the first parameter is "viewer"; Process then maps the event name to a handler, and
 * AfterTrn resets the form after a transaction ends.
 */
namespace GeneXus.Programs {
	using System;
	using System.Diagnostics;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Search;
	using GeneXus.Utils;
	using GeneXus.Web.Controls;
	using GeneXus.WebControls;
	using GeneXus.Web.PAR;
	using GeneXus.Http;
	using System.Security;
	using System.Web;
	using GeneXus.SoapWsdl;
	using System.Xml.Serialization;
	using GeneXus.XML;
	using System.Xml.Xsl;
	using GeneXus.Encryption;
	using GeneXus.Http.Client;
	using GeneXus.Data.ADO;
	public partial class timt092 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void UserMain()
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Environment and transaction state are set up before UserMain reads the request. Draw
		/// runs afterwards so the page shows the values and messages that UserMain produced, and
		/// the closing hidden fields go out last.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV();
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Order matters here. The server step reads values and the mode first, button state is set
		/// from that mode, and only then does Process run the posted event.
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
			// wbGlbDoneStart is 0 while the start event E133W2 runs and is set to 1 once it
			// returns, before the defaults are assigned.
			context.wbGlbDoneStart = 0 ;
			E133W2( ) ;
			context.wbGlbDoneStart = 1 ;
			assign_properties_default( ) ;
			// An error raised by the start event or by the defaults skips all request reading, on
			// both the POST and non-POST paths.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
				{
					// Z values come back from hidden fields of the same name. Each numeric one is
					// parsed by CToN and cast to the attribute's type.
					Z290IaeTipInte = (short)(context.localUtil.CToN( cgiGet( "Z290IaeTipInte"), ",", "."));
					Z1076IaeCampo1L = cgiGet( "Z1076IaeCampo1L");
					// Each n flag is true when its A text is empty or only trailing spaces; for
					// numeric attributes it is true when the value is 0.
					n1076IaeCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1076IaeCampo1L)) ? true : false);
					Z1067IaeNomApli = cgiGet( "Z1067IaeNomApli");
					n1067IaeNomApli = (String.IsNullOrEmpty(StringUtil.RTrim( A1067IaeNomApli)) ? true : false);
					Z1068IaeNomServ = cgiGet( "Z1068IaeNomServ");
					n1068IaeNomServ = (String.IsNullOrEmpty(StringUtil.RTrim( A1068IaeNomServ)) ? true : false);
					Z1069IaeNroPort = (int)(context.localUtil.CToN( cgiGet( "Z1069IaeNroPort"), ",", "."));
					n1069IaeNroPort = ((0==A1069IaeNroPort) ? true : false);
					Z1070IaeValBase = cgiGet( "Z1070IaeValBase");
					n1070IaeValBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1070IaeValBase)) ? true : false);
					Z1071IaeIndProt = cgiGet( "Z1071IaeIndProt");
					n1071IaeIndProt = (String.IsNullOrEmpty(StringUtil.RTrim( A1071IaeIndProt)) ? true : false);
					Z1072IaeIndRequ = cgiGet( "Z1072IaeIndRequ");
					n1072IaeIndRequ = (String.IsNullOrEmpty(StringUtil.RTrim( A1072IaeIndRequ)) ? true : false);
					Z1073IaeCodUsua = cgiGet( "Z1073IaeCodUsua");
					n1073IaeCodUsua = (String.IsNullOrEmpty(StringUtil.RTrim( A1073IaeCodUsua)) ? true : false);
					Z1074IaeValSenh = cgiGet( "Z1074IaeValSenh");
					n1074IaeValSenh = (String.IsNullOrEmpty(StringUtil.RTrim( A1074IaeValSenh)) ? true : false);
					Z1075IaeTipMeto = cgiGet( "Z1075IaeTipMeto");
					n1075IaeTipMeto = (String.IsNullOrEmpty(StringUtil.RTrim( A1075IaeTipMeto)) ? true : false);
					Z1077IaeCampo2L = cgiGet( "Z1077IaeCampo2L");
					n1077IaeCampo2L = (String.IsNullOrEmpty(StringUtil.RTrim( A1077IaeCampo2L)) ? true : false);
					Z1078IaeInd1Liv = cgiGet( "Z1078IaeInd1Liv");
					n1078IaeInd1Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1078IaeInd1Liv)) ? true : false);
					Z1079IaeInd2Liv = cgiGet( "Z1079IaeInd2Liv");
					n1079IaeInd2Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1079IaeInd2Liv)) ? true : false);
					Z1167IaeDscIden = cgiGet( "Z1167IaeDscIden");
					n1167IaeDscIden = (String.IsNullOrEmpty(StringUtil.RTrim( A1167IaeDscIden)) ? true : false);
					Z1168IaeInd3Liv = cgiGet( "Z1168IaeInd3Liv");
					n1168IaeInd3Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1168IaeInd3Liv)) ? true : false);
					Z1169IaeInd4Liv = cgiGet( "Z1169IaeInd4Liv");
					n1169IaeInd4Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1169IaeInd4Liv)) ? true : false);
					Z1289IaeDscEnde = cgiGet( "Z1289IaeDscEnde");
					// These three A values are first taken from their Z hidden fields. The later
					// reads from IAECAMPO1L, IAEIND4LIV and IAEDSCENDE replace them, and the hash
					// check is built from those later values.
					A1076IaeCampo1L = cgiGet( "Z1076IaeCampo1L");
					n1076IaeCampo1L = false;
					n1076IaeCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1076IaeCampo1L)) ? true : false);
					A1169IaeInd4Liv = cgiGet( "Z1169IaeInd4Liv");
					n1169IaeInd4Liv = false;
					n1169IaeInd4Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1169IaeInd4Liv)) ? true : false);
					A1289IaeDscEnde = cgiGet( "Z1289IaeDscEnde");
					// O values are restored from hidden fields of the same name, and the n flags
					// are recomputed from the current A values.
					O1067IaeNomApli = cgiGet( "O1067IaeNomApli");
					n1067IaeNomApli = (String.IsNullOrEmpty(StringUtil.RTrim( A1067IaeNomApli)) ? true : false);
					O1167IaeDscIden = cgiGet( "O1167IaeDscIden");
					n1167IaeDscIden = (String.IsNullOrEmpty(StringUtil.RTrim( A1167IaeDscIden)) ? true : false);
					O1068IaeNomServ = cgiGet( "O1068IaeNomServ");
					n1068IaeNomServ = (String.IsNullOrEmpty(StringUtil.RTrim( A1068IaeNomServ)) ? true : false);
					O1069IaeNroPort = (int)(context.localUtil.CToN( cgiGet( "O1069IaeNroPort"), ",", "."));
					n1069IaeNroPort = ((0==A1069IaeNroPort) ? true : false);
					O1070IaeValBase = cgiGet( "O1070IaeValBase");
					n1070IaeValBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1070IaeValBase)) ? true : false);
					O1071IaeIndProt = cgiGet( "O1071IaeIndProt");
					n1071IaeIndProt = (String.IsNullOrEmpty(StringUtil.RTrim( A1071IaeIndProt)) ? true : false);
					O1072IaeIndRequ = cgiGet( "O1072IaeIndRequ");
					n1072IaeIndRequ = (String.IsNullOrEmpty(StringUtil.RTrim( A1072IaeIndRequ)) ? true : false);
					O1073IaeCodUsua = cgiGet( "O1073IaeCodUsua");
					n1073IaeCodUsua = (String.IsNullOrEmpty(StringUtil.RTrim( A1073IaeCodUsua)) ? true : false);
					O1074IaeValSenh = cgiGet( "O1074IaeValSenh");
					n1074IaeValSenh = (String.IsNullOrEmpty(StringUtil.RTrim( A1074IaeValSenh)) ? true : false);
					O1075IaeTipMeto = cgiGet( "O1075IaeTipMeto");
					n1075IaeTipMeto = (String.IsNullOrEmpty(StringUtil.RTrim( A1075IaeTipMeto)) ? true : false);
					O1078IaeInd1Liv = cgiGet( "O1078IaeInd1Liv");
					n1078IaeInd1Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1078IaeInd1Liv)) ? true : false);
					O1079IaeInd2Liv = cgiGet( "O1079IaeInd2Liv");
					n1079IaeInd2Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1079IaeInd2Liv)) ? true : false);
					O1168IaeInd3Liv = cgiGet( "O1168IaeInd3Liv");
					n1168IaeInd3Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1168IaeInd3Liv)) ? true : false);
					O1077IaeCampo2L = cgiGet( "O1077IaeCampo2L");
					n1077IaeCampo2L = (String.IsNullOrEmpty(StringUtil.RTrim( A1077IaeCampo2L)) ? true : false);
					// IsConfirmed is parsed as a number, and set_caption later tests it for 1.
					// Gx_mode is restored from the Mode field, so the mode from the previous
					// render carries into this post.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					AV7DesAssunto = cgiGet( "vDESASSUNTO");
					A1076IaeCampo1L = cgiGet( "IAECAMPO1L");
					n1076IaeCampo1L = (String.IsNullOrEmpty(StringUtil.RTrim( A1076IaeCampo1L)) ? true : false);
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					AV20IndAcessoLiberado = StringUtil.StrToBool( cgiGet( "vINDACESSOLIBERADO"));
					AV22MsgErroTipoDocumento = cgiGet( "vMSGERROTIPODOCUMENTO");
					AV21IndJaExisteTipoDocumento = StringUtil.StrToBool( cgiGet( "vINDJAEXISTETIPODOCUMENTO"));
					AV23HstTipEntidade = cgiGet( "vHSTTIPENTIDADE");
					AV11UsuCodCorr = cgiGet( "vUSUCODCORR");
					A1169IaeInd4Liv = cgiGet( "IAEIND4LIV");
					n1169IaeInd4Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1169IaeInd4Liv)) ? true : false);
					A1289IaeDscEnde = cgiGet( "IAEDSCENDE");
					// The key is read from its visible field and echoed to the client. A signed
					// token of its "ZZ9"-formatted text is then written as the hidden field
					// gxhash_IAETIPINTE, and the 3 in LTrimStr matches the three digit places of
					// that mask.
					A290IaeTipInte = (short)(context.localUtil.CToN( cgiGet( edtIaeTipInte_Internalname), ",", "."));
					AssignAttri("", false, "A290IaeTipInte", StringUtil.LTrimStr( (decimal)(A290IaeTipInte), 3, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_IAETIPINTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A290IaeTipInte), "ZZ9"), context));
					A1278IaeDscTipo = cgiGet( edtIaeDscTipo_Internalname);
					AssignAttri("", false, "A1278IaeDscTipo", A1278IaeDscTipo);
					// Upper stores the value in upper case whatever was typed, so "app1" becomes
					// "APP1".
					A1067IaeNomApli = StringUtil.Upper( cgiGet( edtIaeNomApli_Internalname));
					// The flag is cleared and then recomputed from the right-trimmed value, so an
					// all-blank input ends with the flag true.
					n1067IaeNomApli = false;
					AssignAttri("", false, "A1067IaeNomApli", A1067IaeNomApli);
					n1067IaeNomApli = (String.IsNullOrEmpty(StringUtil.RTrim( A1067IaeNomApli)) ? true : false);
					A1167IaeDscIden = cgiGet( edtIaeDscIden_Internalname);
					n1167IaeDscIden = false;
					AssignAttri("", false, "A1167IaeDscIden", A1167IaeDscIden);
					n1167IaeDscIden = (String.IsNullOrEmpty(StringUtil.RTrim( A1167IaeDscIden)) ? true : false);
					A1068IaeNomServ = cgiGet( edtIaeNomServ_Internalname);
					n1068IaeNomServ = false;
					AssignAttri("", false, "A1068IaeNomServ", A1068IaeNomServ);
					n1068IaeNomServ = (String.IsNullOrEmpty(StringUtil.RTrim( A1068IaeNomServ)) ? true : false);
					// The port text is parsed twice for the range test. Below 0 or above 99999
					// adds GXM_badnum on IAENROPORT, sets AnyError and wbErr, moves focus to the
					// port field and stores 0. For example, 123456 is rejected and becomes 0,
					// while 8080 is kept.
					if ( ( ( context.localUtil.CToN( cgiGet( edtIaeNroPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtIaeNroPort_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IAENROPORT");
						AnyError = 1;
						GX_FocusControl = edtIaeNroPort_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1069IaeNroPort = 0;
						n1069IaeNroPort = false;
						AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0));
					}
					else
					{
						A1069IaeNroPort = (int)(context.localUtil.CToN( cgiGet( edtIaeNroPort_Internalname), ",", "."));
						n1069IaeNroPort = false;
						AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0));
					}
					// This runs after both branches, so a port of 0, including the 0 stored on a
					// range error, ends with its null flag set.
					n1069IaeNroPort = ((0==A1069IaeNroPort) ? true : false);
					A1070IaeValBase = cgiGet( edtIaeValBase_Internalname);
					n1070IaeValBase = false;
					AssignAttri("", false, "A1070IaeValBase", A1070IaeValBase);
					n1070IaeValBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1070IaeValBase)) ? true : false);
					A1071IaeIndProt = cgiGet( radIaeIndProt_Internalname);
					n1071IaeIndProt = false;
					AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
					n1071IaeIndProt = (String.IsNullOrEmpty(StringUtil.RTrim( A1071IaeIndProt)) ? true : false);
					A1072IaeIndRequ = cgiGet( radIaeIndRequ_Internalname);
					n1072IaeIndRequ = false;
					AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
					n1072IaeIndRequ = (String.IsNullOrEmpty(StringUtil.RTrim( A1072IaeIndRequ)) ? true : false);
					A1073IaeCodUsua = cgiGet( edtIaeCodUsua_Internalname);
					n1073IaeCodUsua = false;
					AssignAttri("", false, "A1073IaeCodUsua", A1073IaeCodUsua);
					n1073IaeCodUsua = (String.IsNullOrEmpty(StringUtil.RTrim( A1073IaeCodUsua)) ? true : false);
					A1074IaeValSenh = cgiGet( edtIaeValSenh_Internalname);
					n1074IaeValSenh = false;
					AssignAttri("", false, "A1074IaeValSenh", A1074IaeValSenh);
					n1074IaeValSenh = (String.IsNullOrEmpty(StringUtil.RTrim( A1074IaeValSenh)) ? true : false);
					// Combo boxes get CurrentValue as well as the attribute, so the control is
					// redrawn with the posted choice.
					cmbIaeTipMeto.CurrentValue = cgiGet( cmbIaeTipMeto_Internalname);
					A1075IaeTipMeto = cgiGet( cmbIaeTipMeto_Internalname);
					n1075IaeTipMeto = false;
					AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
					n1075IaeTipMeto = (String.IsNullOrEmpty(StringUtil.RTrim( A1075IaeTipMeto)) ? true : false);
					cmbIaeInd1Liv.CurrentValue = cgiGet( cmbIaeInd1Liv_Internalname);
					A1078IaeInd1Liv = cgiGet( cmbIaeInd1Liv_Internalname);
					n1078IaeInd1Liv = false;
					AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
					n1078IaeInd1Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1078IaeInd1Liv)) ? true : false);
					A1079IaeInd2Liv = StringUtil.Upper( cgiGet( edtIaeInd2Liv_Internalname));
					n1079IaeInd2Liv = false;
					AssignAttri("", false, "A1079IaeInd2Liv", A1079IaeInd2Liv);
					n1079IaeInd2Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1079IaeInd2Liv)) ? true : false);
					cmbIaeInd3Liv.CurrentValue = cgiGet( cmbIaeInd3Liv_Internalname);
					A1168IaeInd3Liv = cgiGet( cmbIaeInd3Liv_Internalname);
					n1168IaeInd3Liv = false;
					AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
					n1168IaeInd3Liv = (String.IsNullOrEmpty(StringUtil.RTrim( A1168IaeInd3Liv)) ? true : false);
					// AV12ScrIndPermiteBaixaBiblioteca is a variable rather than an attribute, so
					// it has no n flag to maintain.
					cmbavScrindpermitebaixabiblioteca.CurrentValue = cgiGet( cmbavScrindpermitebaixabiblioteca_Internalname);
					AV12ScrIndPermiteBaixaBiblioteca = cgiGet( cmbavScrindpermitebaixabiblioteca_Internalname);
					AssignAttri("", false, "AV12ScrIndPermiteBaixaBiblioteca", AV12ScrIndPermiteBaixaBiblioteca);
					A1077IaeCampo2L = cgiGet( edtIaeCampo2L_Internalname);
					n1077IaeCampo2L = false;
					AssignAttri("", false, "A1077IaeCampo2L", A1077IaeCampo2L);
					n1077IaeCampo2L = (String.IsNullOrEmpty(StringUtil.RTrim( A1077IaeCampo2L)) ? true : false);
					// The key for the hash check is obtained by decrypting the GX_SESSION_ID
					// cookie with the server key.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// The list holds a fixed salt plus the right-trimmed formatted values of the
					// three attributes posted only as hidden fields. Its string form is compared
					// with the posted hsh, so changing which values go into this list changes what
					// the check accepts.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshTImt092");
					forbiddenHiddens.Add("IaeCampo1L", StringUtil.RTrim( context.localUtil.Format( A1076IaeCampo1L, "")));
					forbiddenHiddens.Add("IaeInd4Liv", StringUtil.RTrim( context.localUtil.Format( A1169IaeInd4Liv, "")));
					forbiddenHiddens.Add("IaeDscEnde", StringUtil.RTrim( context.localUtil.Format( A1289IaeDscEnde, "")));
					hsh = cgiGet( "hsh");
					// On a mismatch, the values are logged and a 403 status with a short HTML body
					// is written. AnyError is set and the method returns without running
					// standaloneNotModal.
					if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						GXUtil.WriteLogError("timt092:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
					// On non-POST requests, standaloneNotModal runs before the record is fetched.
					standaloneNotModal( ) ;
					// With "viewer" as the first parameter, the next parameter is parsed as the
					// key and the record is fetched by getEqualNoModal. DSP is assigned again
					// after the fetch, so that mode is in force for the button hiding and
					// standaloneModal that follow.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A290IaeTipInte = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "A290IaeTipInte", StringUtil.LTrimStr( (decimal)(A290IaeTipInte), 3, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_IAETIPINTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A290IaeTipInte), "ZZ9"), context));
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Otherwise the fetch runs without a key being parsed here, and the mode
						// is left as it already stands.
						getEqualNoModal( ) ;
						standaloneModal( ) ;
					}
				}
			}
		}
		#pragma warning disable 162

		/// <summary>
		/// Event names arrive as a one-letter type followed by the name, and only type E names
		/// ending in "." reach a handler. For example, "EENTER." becomes type E with "ENTER."; the
		/// dot is stripped and btn_enter runs. Type M leaves wbHandled untouched, while any other
		/// non-empty name sets it.
		/// </summary>
		protected void Process( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// Taking the rightmost length-1 characters drops the type letter from the
					// front.
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused to hold the last character, which must be "." for
							// dispatch.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E133W2( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
								{
									// Each quoted button event calls dynload_actions before its
									// handler and then sets nKeyPressed to 3, as START does not.
									context.wbHandled = 1;
									dynload_actions( ) ;
									E143W2( ) ;
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'TESTAR CONEXãO'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E153W2( ) ;
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'TESTAR AUTENTICAçãO'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E163W2( ) ;
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "'CARGA'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E173W2( ) ;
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
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Work happens only when a transaction has ended, and trnEnded is reset to 0 first so a
		/// repeat call does nothing. The standalone rules are reapplied, and in insert mode
		/// InitAll3W121 clears the fields before the rules run again for a fresh entry.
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
					InitAll3W121( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Returns an empty string, not a description of the form or its data.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns null, so callers get no content information from this form.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// In insert mode the delete button is disabled. The combo's current Enabled value is sent
		/// to the client in every mode.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsIns( ) )
			{
				bttBtndeletar_Enabled = 0;
				AssignProp("", false, bttBtndeletar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtndeletar_Enabled), 5, 0), true);
			}
			AssignProp("", false, cmbavScrindpermitebaixabiblioteca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindpermitebaixabiblioteca.Enabled), 5, 0), true);
		}

		/// <summary>
		/// The delete and refresh buttons are hidden whenever this runs, Button1 only in DSP mode,
		/// and then the attributes are disabled.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			bttBtndeletar_Visible = 0;
			AssignProp("", false, bttBtndeletar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtndeletar_Visible), 5, 0), true);
			bttCabecalhoaplicacao_refresh_Visible = 0;
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Visible), 5, 0), true);
			bttBtndeletar_Visible = 0;
			AssignProp("", false, bttBtndeletar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtndeletar_Visible), 5, 0), true);
			if ( IsDsp( ) )
			{
				bttButton1_Visible = 0;
				AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			}
			DisableAttributes3W121( ) ;
		}

		/// <summary>
		/// A message is added only when the post was confirmed and no error occurred:
		/// GXM_confdelete in delete mode, GXM_mustconfirm otherwise.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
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

		protected void ResetCaption3W0( )
		{
		}
	}
}
