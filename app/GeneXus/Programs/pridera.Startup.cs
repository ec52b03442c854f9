/*
 * Runs the startup phase of a paged web panel. STRUP820 first makes the counter and page-link
 * fields read-only, then runs the Start routine E25822, and only after that reads posted values
 * back on a POST. E25822 picks a caller path, loads one configuration value and a permitted-author
 * count, fills two parallel unit arrays from a cursor, and sets the first-load paging defaults. On
 * a POST, the posted numeric fields are range-checked, and an encrypted hash over three read-only
 * counters is verified; a mismatch ends the request with a 403 page. GXStart runs the same Start
 * routine again.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webpanels;
using GeneXus.WebServices;
using GeneXus.WebServices.REST;
using GeneXus.WebServices.SDT;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class pridera : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets Enabled to 0 on each paging and counter field and sends that property to the client
		/// through AssignProp, so these fields render read-only; the values shown come from the
		/// server, not from typing.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Clears the context error code so errors left from an earlier step don't carry into
			// this request.
			context.Gx_err = 0;
			edtavQtddoctos_Enabled = 0;
			AssignProp("", false, edtavQtddoctos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavQtddoctos_Enabled), 5, 0), true);
			edtavQtdtotalitens_Enabled = 0;
			AssignProp("", false, edtavQtdtotalitens_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavQtdtotalitens_Enabled), 5, 0), true);
			edtavQtddocumentosporpagina_Enabled = 0;
			AssignProp("", false, edtavQtddocumentosporpagina_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavQtddocumentosporpagina_Enabled), 5, 0), true);
			edtavNropaginaatual_Enabled = 0;
			AssignProp("", false, edtavNropaginaatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNropaginaatual_Enabled), 5, 0), true);
			edtavQtdpaginas_Enabled = 0;
			AssignProp("", false, edtavQtdpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavQtdpaginas_Enabled), 5, 0), true);
			edtavSelecaoblocoanterior_Enabled = 0;
			AssignProp("", false, edtavSelecaoblocoanterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSelecaoblocoanterior_Enabled), 5, 0), true);
			edtavDscpaginaumdoggrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginaumdoggrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaumdoggrupo_Enabled), 5, 0), true);
			edtavDscpaginadoisdogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginadoisdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginadoisdogrupo_Enabled), 5, 0), true);
			edtavDscpaginatresdogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginatresdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginatresdogrupo_Enabled), 5, 0), true);
			edtavDscpaginaquatrodogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginaquatrodogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaquatrodogrupo_Enabled), 5, 0), true);
			edtavDscpaginacincodogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginacincodogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginacincodogrupo_Enabled), 5, 0), true);
			edtavDscpaginaseisdogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginaseisdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaseisdogrupo_Enabled), 5, 0), true);
			edtavDscpaginasetedogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginasetedogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginasetedogrupo_Enabled), 5, 0), true);
			edtavDscpaginaoitodogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginaoitodogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginaoitodogrupo_Enabled), 5, 0), true);
			edtavDscpaginanovedogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginanovedogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginanovedogrupo_Enabled), 5, 0), true);
			edtavDscpaginadezdogrupo_Enabled = 0;
			AssignProp("", false, edtavDscpaginadezdogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscpaginadezdogrupo_Enabled), 5, 0), true);
			edtavSelecaoproximobloco_Enabled = 0;
			AssignProp("", false, edtavSelecaoproximobloco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSelecaoproximobloco_Enabled), 5, 0), true);
			edtavNropaginainiciogrupo_Enabled = 0;
			AssignProp("", false, edtavNropaginainiciogrupo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNropaginainiciogrupo_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Order matters: read-only flags first, then the Start event, then the posted values. The
		/// Start event therefore sees whatever the variables held before this request's input is
		/// read.
		/// </summary>
		protected void STRUP820( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, marking the event
			// as finished.
			context.wbGlbDoneStart = 0;
			E25822 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values to read back; any other method goes to
			// dynload_actions instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."));
				// Caller indicator from a hidden field; E25822 compares it with "USB" to pick its
				// branch.
				AV60IndChamador = cgiGet( "vINDCHAMADOR");
				/* Read variables values. */
				if ( ( context.localUtil.CToN( cgiGet( edtavQtddoctos_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavQtddoctos_Internalname), ",", ".") > Convert.ToDecimal( 9999999 ) ) )
				{
					// Out-of-range input, such as -1 or 10000000 against the 0..9999999 limit,
					// adds a bad-number message tied to vQTDDOCTOS, moves focus to the field, sets
					// wbErr and stores 0 instead of the value.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDDOCTOS");
					GX_FocusControl = edtavQtddoctos_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV126QtdDoctos = 0;
					AssignAttri("", false, "AV126QtdDoctos", StringUtil.LTrimStr( (decimal)(AV126QtdDoctos), 7, 0));
				}
				else
				{
					// In range, so the parsed number is cast to int and echoed back to the client.
					AV126QtdDoctos = (int)(context.localUtil.CToN( cgiGet( edtavQtddoctos_Internalname), ",", "."));
					AssignAttri("", false, "AV126QtdDoctos", StringUtil.LTrimStr( (decimal)(AV126QtdDoctos), 7, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavQtdtotalitens_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavQtdtotalitens_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDTOTALITENS");
					GX_FocusControl = edtavQtdtotalitens_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV133QtdTotalItens = 0;
					AssignAttri("", false, "AV133QtdTotalItens", StringUtil.LTrimStr( (decimal)(AV133QtdTotalItens), 6, 0));
				}
				else
				{
					AV133QtdTotalItens = (int)(context.localUtil.CToN( cgiGet( edtavQtdtotalitens_Internalname), ",", "."));
					AssignAttri("", false, "AV133QtdTotalItens", StringUtil.LTrimStr( (decimal)(AV133QtdTotalItens), 6, 0));
				}
				// Documents per page is read with no range check and cast to short, unlike the
				// counters around it.
				AV128QtdDocumentosPorPagina = (short)(context.localUtil.CToN( cgiGet( edtavQtddocumentosporpagina_Internalname), ",", "."));
				AssignAttri("", false, "AV128QtdDocumentosPorPagina", StringUtil.LTrimStr( (decimal)(AV128QtdDocumentosPorPagina), 4, 0));
				if ( ( context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNROPAGINAATUAL");
					GX_FocusControl = edtavNropaginaatual_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV115NroPaginaAtual = 0;
					AssignAttri("", false, "AV115NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV115NroPaginaAtual), 6, 0));
				}
				else
				{
					AV115NroPaginaAtual = (int)(context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", "."));
					AssignAttri("", false, "AV115NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV115NroPaginaAtual), 6, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDPAGINAS");
					GX_FocusControl = edtavQtdpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV130QtdPaginas = 0;
					AssignAttri("", false, "AV130QtdPaginas", StringUtil.LTrimStr( (decimal)(AV130QtdPaginas), 6, 0));
				}
				else
				{
					AV130QtdPaginas = (int)(context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", "."));
					AssignAttri("", false, "AV130QtdPaginas", StringUtil.LTrimStr( (decimal)(AV130QtdPaginas), 6, 0));
				}
				// The block-selection and page-label fields are plain text, copied as posted with
				// no check.
				AV152SelecaoBlocoAnterior = cgiGet( edtavSelecaoblocoanterior_Internalname);
				AssignAttri("", false, "AV152SelecaoBlocoAnterior", AV152SelecaoBlocoAnterior);
				AV42DscPaginaUmDogGrupo = cgiGet( edtavDscpaginaumdoggrupo_Internalname);
				AssignAttri("", false, "AV42DscPaginaUmDogGrupo", AV42DscPaginaUmDogGrupo);
				AV35DscPaginaDoisDoGrupo = cgiGet( edtavDscpaginadoisdogrupo_Internalname);
				AssignAttri("", false, "AV35DscPaginaDoisDoGrupo", AV35DscPaginaDoisDoGrupo);
				AV41DscPaginaTresDoGrupo = cgiGet( edtavDscpaginatresdogrupo_Internalname);
				AssignAttri("", false, "AV41DscPaginaTresDoGrupo", AV41DscPaginaTresDoGrupo);
				AV38DscPaginaQuatroDoGrupo = cgiGet( edtavDscpaginaquatrodogrupo_Internalname);
				AssignAttri("", false, "AV38DscPaginaQuatroDoGrupo", AV38DscPaginaQuatroDoGrupo);
				AV33DscPaginaCincoDoGrupo = cgiGet( edtavDscpaginacincodogrupo_Internalname);
				AssignAttri("", false, "AV33DscPaginaCincoDoGrupo", AV33DscPaginaCincoDoGrupo);
				AV39DscPaginaSeisDoGrupo = cgiGet( edtavDscpaginaseisdogrupo_Internalname);
				AssignAttri("", false, "AV39DscPaginaSeisDoGrupo", AV39DscPaginaSeisDoGrupo);
				AV40DscPaginaSeteDoGrupo = cgiGet( edtavDscpaginasetedogrupo_Internalname);
				AssignAttri("", false, "AV40DscPaginaSeteDoGrupo", AV40DscPaginaSeteDoGrupo);
				AV37DscPaginaOitoDoGrupo = cgiGet( edtavDscpaginaoitodogrupo_Internalname);
				AssignAttri("", false, "AV37DscPaginaOitoDoGrupo", AV37DscPaginaOitoDoGrupo);
				AV36DscPaginaNoveDoGrupo = cgiGet( edtavDscpaginanovedogrupo_Internalname);
				AssignAttri("", false, "AV36DscPaginaNoveDoGrupo", AV36DscPaginaNoveDoGrupo);
				AV34DscPaginaDezDoGrupo = cgiGet( edtavDscpaginadezdogrupo_Internalname);
				AssignAttri("", false, "AV34DscPaginaDezDoGrupo", AV34DscPaginaDezDoGrupo);
				AV153SelecaoProximoBloco = cgiGet( edtavSelecaoproximobloco_Internalname);
				AssignAttri("", false, "AV153SelecaoProximoBloco", AV153SelecaoProximoBloco);
				if ( ( context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNROPAGINAINICIOGRUPO");
					GX_FocusControl = edtavNropaginainiciogrupo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV118NroPaginaInicioGrupo = 0;
					AssignAttri("", false, "AV118NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV118NroPaginaInicioGrupo), 6, 0));
				}
				else
				{
					AV118NroPaginaInicioGrupo = (int)(context.localUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), ",", "."));
					AssignAttri("", false, "AV118NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV118NroPaginaInicioGrupo), 6, 0));
				}
				// Break key carried between requests in a field that E25822 hides.
				AV15ChaveQuebraAnt = cgiGet( edtavChavequebraant_Internalname);
				AssignAttri("", false, "AV15ChaveQuebraAnt", AV15ChaveQuebraAnt);
				// The key for the hash check comes from decrypting the GX_SESSION_ID cookie with
				// the server key, so the hash is tied to this session.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// The property set starts with a fixed salt entry. The string it produces must
				// equal the one "hsh" was computed over, so the keys, their order and their
				// pictures cannot change here alone.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshPrideRa");
				// Reads QtdDoctos again, overwriting the zero the range check may have set. The
				// hash is therefore checked against the posted value, formatted with picture
				// ZZZZZZ9.
				AV126QtdDoctos = (int)(context.localUtil.CToN( cgiGet( edtavQtddoctos_Internalname), ",", "."));
				AssignAttri("", false, "AV126QtdDoctos", StringUtil.LTrimStr( (decimal)(AV126QtdDoctos), 7, 0));
				forbiddenHiddens.Add("QtdDoctos", context.localUtil.Format( (decimal)(AV126QtdDoctos), "ZZZZZZ9"));
				// Current page number joins the hashed set with picture ZZZZZ9.
				AV115NroPaginaAtual = (int)(context.localUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), ",", "."));
				AssignAttri("", false, "AV115NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV115NroPaginaAtual), 6, 0));
				forbiddenHiddens.Add("NroPaginaAtual", context.localUtil.Format( (decimal)(AV115NroPaginaAtual), "ZZZZZ9"));
				// Total page count is the last hashed value, also with picture ZZZZZ9.
				AV130QtdPaginas = (int)(context.localUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), ",", "."));
				AssignAttri("", false, "AV130QtdPaginas", StringUtil.LTrimStr( (decimal)(AV130QtdPaginas), 6, 0));
				forbiddenHiddens.Add("QtdPaginas", context.localUtil.Format( (decimal)(AV130QtdPaginas), "ZZZZZ9"));
				hsh = cgiGet( "hsh");
				// A mismatch means the three read-only counters differ from the signed values. The
				// request is logged with the values as JSON, marked with GxWebError = 1, and
				// answered with status 403 and a minimal HTML body.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("pridera:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString()  ;
					context.HttpContext.Response.StatusCode = 403  ;
					context.WriteHtmlText( "<title>403 Forbidden</title>")  ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>")  ;
					context.WriteHtmlText( "<p /><hr />")  ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// Non-POST requests skip reading values and the hash check.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event outside STRUP820. It returns early if the routine flagged
		/// returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E25822 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine. It picks the caller path, loads settings, counts units into arrays, and
		/// sets first-load paging state.
		/// </summary>
		protected void E25822( )
		{
			/* Start Routine */
			if ( StringUtil.StrCmp(AV60IndChamador, "USB") == 0 )
			{
				// USB caller: retornaleitorcorrente fills the current reader's code and name
				// through its ref parameters.
				new retornaleitorcorrente(context ).execute( ref  AV183UsbCodAux, ref  AV184UsbNomAux) ;
				AssignAttri("", false, "AV183UsbCodAux", AV183UsbCodAux);
				AssignAttri("", false, "AV184UsbNomAux", AV184UsbNomAux);
				// A blank reader code while AV98IndVerConexao is "S" ends the session. The user is
				// sent to quariren049.aspx with "L" and the message as URL-encoded arguments, and
				// the form is disabled.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV183UsbCodAux)) && ( StringUtil.StrCmp(AV98IndVerConexao, "S") == 0 ) )
				{
					Gx_msg = "Conexão foi encerrada";
					CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("L")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)));
					context.wjLocDisableFrm = 1;
				}
			}
			else
			{
				// Any other caller goes through validaacessoaodireito with right "DIR0010", which
				// returns a user code in AV185UsuCodCorr.
				new validaacessoaodireito(context ).execute( "DIR0010",  out  AV185UsuCodCorr) ;
			}
			// Catalog format parameter fixed to "M".
			AV122ParTipFormatoCatalogacao = "M";
			// The key "CONSU-NMCD" is passed by ref through the temporary GXt_char1, so a literal
			// is never passed by ref; pgsp019 returns the setting in AV13CfgValConteudo.
			GXt_char1 = "CONSU-NMCD";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV13CfgValConteudo) ;
			AssignAttri("", false, "AV13CfgValConteudo", AV13CfgValConteudo);
			// Trimming and upper-casing lets later comparisons ignore the case and spacing of the
			// stored setting.
			AV71IndNomeCodigo = StringUtil.Trim( StringUtil.Upper( AV13CfgValConteudo));
			AssignAttri("", false, "AV71IndNomeCodigo", AV71IndNomeCodigo);
			// A signed token of the value goes in a hidden field so the posted copy can be checked
			// against it later.
			GxWebStd.gx_hidden_field( context, "gxhash_vINDNOMECODIGO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71IndNomeCodigo, "")), context));
			// Permitted-author count, echoed with picture ZZ9 and signed like the setting above.
			new retornaquantidadeautoriaprincipal(context ).execute( out  AV124QtdAutPerm) ;
			AssignAttri("", false, "AV124QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV124QtdAutPerm), 3, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV124QtdAutPerm), "ZZ9"), context));
			// Count resets to 0 before the cursor loop; it is also the fill position in the unit
			// arrays.
			AV134QtdUnidades = 0;
			AssignAttri("", false, "AV134QtdUnidades", StringUtil.LTrimStr( (decimal)(AV134QtdUnidades), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vQTDUNIDADES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134QtdUnidades), "ZZZ9"), context));
			/* Using cursor H00822 */
			pr_default.execute(0);
			// The loop reads rows until the cursor status is 101; readNext at the bottom moves to
			// the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row's columns out of the cursor buffers at index 0.
				A988UndNomSigl = H00822_A988UndNomSigl[0];
				A987UndNomComp = H00822_A987UndNomComp[0];
				A16UndCod = H00822_A16UndCod[0];
				// The count is incremented before use, and count-1 is the array index. The first
				// row goes to index 0, and the third row gives count 3 and index 2.
				AV134QtdUnidades = (short)(AV134QtdUnidades+1);
				AssignAttri("", false, "AV134QtdUnidades", StringUtil.LTrimStr( (decimal)(AV134QtdUnidades), 4, 0));
				// The hidden token is re-signed on each row, so after the loop it matches the
				// final count.
				GxWebStd.gx_hidden_field( context, "gxhash_vQTDUNIDADES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134QtdUnidades), "ZZZ9"), context));
				// Code and full name go into two arrays at the same index, so position i in one
				// matches position i in the other.
				AV201Vt2CodUnidade[AV134QtdUnidades-1] = A16UndCod;
				AV202Vt2NomUnidade[AV134QtdUnidades-1] = A987UndNomComp;
				pr_default.readNext(0);
			}
			// Closes cursor 0 after the loop, whether or not it returned rows.
			pr_default.close(0);
			// Zero means no page size is set yet, as on a first GET; it then defaults to 2
			// documents per page.
			if ( 0 == AV128QtdDocumentosPorPagina )
			{
				AV128QtdDocumentosPorPagina = 2;
				AssignAttri("", false, "AV128QtdDocumentosPorPagina", StringUtil.LTrimStr( (decimal)(AV128QtdDocumentosPorPagina), 4, 0));
			}
			// Group start page and break key stay on the page as hidden fields; STRUP820 still
			// reads them on POST.
			edtavNropaginainiciogrupo_Visible = 0;
			AssignProp("", false, edtavNropaginainiciogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNropaginainiciogrupo_Visible), 5, 0), true);
			edtavChavequebraant_Visible = 0;
			AssignProp("", false, edtavChavequebraant_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavChavequebraant_Visible), 5, 0), true);
			// Marks the first load ("S"), sets page 1 as the page to show, and clears the break
			// key so grouping starts fresh.
			AV74IndPrimeiraCarga = "S";
			AssignAttri("", false, "AV74IndPrimeiraCarga", AV74IndPrimeiraCarga);
			AV114NroPaginaAExibir = 1;
			AV15ChaveQuebraAnt = "";
			AssignAttri("", false, "AV15ChaveQuebraAnt", AV15ChaveQuebraAnt);
		}
	}

}
