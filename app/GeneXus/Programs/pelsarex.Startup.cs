/*
 * Builds the startup state of a page that handles either a renewal or a return, chosen by
 * AV14CodFuncao. STRUP5A0 runs the formulas and then the Start event E175A2, with
 * context.wbGlbDoneStart set to 0 during it and 1 after. On a POST it then reads the posted fields
 * back into the AV variables, and range or date errors set wbErr and move the focus. E175A2 looks
 * up the user and unit, reads configuration flags, and sets the default checkbox values, the
 * current date and time, and which password or biometric controls are visible.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Items;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Debugging;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelsarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The Start event runs before the posted values below are read, so it sees the values held
		/// at that moment. On a POST, every field read afterwards, including the checkboxes that
		/// E175A2 sets to defaults, is overwritten by what the browser sent.
		/// </summary>
		protected void STRUP5A0( )
		{
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E175A2 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values. Any other request method instead runs
			// dynload_actions.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_117 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_117"), ",", "."));
				// AV14CodFuncao is restored from a hidden field rather than an edit control. The
				// value "2" selects renewal throughout E175A2.
				AV14CodFuncao = cgiGet( "vCODFUNCAO");
				/* Read variables values. */
				AV77ImpComprovanteDevolucao = ((StringUtil.StrCmp(cgiGet( chkavImpcomprovantedevolucao_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV77ImpComprovanteDevolucao", AV77ImpComprovanteDevolucao);
				AV78ImpDocumentoCobranca = ((StringUtil.StrCmp(cgiGet( chkavImpdocumentocobranca_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV78ImpDocumentoCobranca", AV78ImpDocumentoCobranca);
				AV79ImpTiqueteReserva = ((StringUtil.StrCmp(cgiGet( chkavImptiquetereserva_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV79ImpTiqueteReserva", AV79ImpTiqueteReserva);
				AV84IndBaixaPenalidade = ((StringUtil.StrCmp(cgiGet( chkavIndbaixapenalidade_Internalname), "S")==0) ? "S" : "N");
				AssignAttri("", false, "AV84IndBaixaPenalidade", AV84IndBaixaPenalidade);
				// The sequence number must lie between 0 and 9999999999. For example, "-5" or
				// "12345678901" adds the bad-number message, moves focus to the field, sets wbErr
				// and stores 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEptnrosequencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEptnrosequencia_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEPTNROSEQUENCIA");
					GX_FocusControl = edtavEptnrosequencia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV51EptNroSequencia = 0;
					AssignAttri("", false, "AV51EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV51EptNroSequencia), 10, 0));
				}
				else
				{
					// The cast to long truncates any fraction toward zero, so 12.7 is stored as
					// 12.
					AV51EptNroSequencia = (long)(context.localUtil.CToN( cgiGet( edtavEptnrosequencia_Internalname), ",", "."));
					AssignAttri("", false, "AV51EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV51EptNroSequencia), 10, 0));
				}
				// The user code is uppercased here, which matches the uppercasing of the reader
				// code and operator password below.
				AV187UsuCodCorr = StringUtil.Upper( cgiGet( edtavUsucodcorr_Internalname));
				AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
				// A VCDateTime result of 0 means the text is not a valid date-time. In that case
				// the variable becomes DateTime.MinValue and the error is flagged.
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatdevolucaoefetiva_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Dat Devolucao Efetiva"}), 1, "vDATDEVOLUCAOEFETIVA");
					GX_FocusControl = edtavDatdevolucaoefetiva_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV32DatDevolucaoEfetiva = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV32DatDevolucaoEfetiva", context.localUtil.TToC( AV32DatDevolucaoEfetiva, 10, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV32DatDevolucaoEfetiva = context.localUtil.CToT( cgiGet( edtavDatdevolucaoefetiva_Internalname));
					AssignAttri("", false, "AV32DatDevolucaoEfetiva", context.localUtil.TToC( AV32DatDevolucaoEfetiva, 10, 5, 0, 3, "/", ":", " "));
				}
				// The unit code uses the same pattern as the sequence number but with the range 0
				// to 999, and it is stored as a short.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCOD");
					GX_FocusControl = edtavUndcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV179UndCod = 0;
					AssignAttri("", false, "AV179UndCod", StringUtil.LTrimStr( (decimal)(AV179UndCod), 3, 0));
				}
				else
				{
					AV179UndCod = (short)(context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", "."));
					AssignAttri("", false, "AV179UndCod", StringUtil.LTrimStr( (decimal)(AV179UndCod), 3, 0));
				}
				AV138NroTomboEditado = cgiGet( edtavNrotomboeditado_Internalname);
				AssignAttri("", false, "AV138NroTomboEditado", AV138NroTomboEditado);
				AV42DscMensagemAlerta = cgiGet( edtavDscmensagemalerta_Internalname);
				AssignAttri("", false, "AV42DscMensagemAlerta", AV42DscMensagemAlerta);
				AV158ScrCodLeitorBiometria = StringUtil.Upper( cgiGet( edtavScrcodleitorbiometria_Internalname));
				AssignAttri("", false, "AV158ScrCodLeitorBiometria", AV158ScrCodLeitorBiometria);
				// The reader password is the only one of these three biometric or password fields
				// that is kept exactly as typed, without uppercasing.
				AV159ScrValSenhaLeitor = cgiGet( edtavScrvalsenhaleitor_Internalname);
				AssignAttri("", false, "AV159ScrValSenhaLeitor", AV159ScrValSenhaLeitor);
				AV160ScrValSenhaOperador = StringUtil.Upper( cgiGet( edtavScrvalsenhaoperador_Internalname));
				AssignAttri("", false, "AV160ScrValSenhaOperador", AV160ScrValSenhaOperador);
				// GXKey is restored by decrypting the GX_SESSION_ID cookie with the server key
				// from Crypto.GetServerKey.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// This entry point runs only the Start event, without the POST field reading that STRUP5A0
		/// does.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E175A2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The Start event first resolves the current user through a right check. It uses "DIR0017"
		/// when AV14CodFuncao is "2" and "DIR0004" otherwise. The resolved user then determines the
		/// unit, the configuration, and the receipt output type.
		/// </summary>
		protected void E175A2( )
		{
			/* Start Routine */
			if ( StringUtil.StrCmp(AV14CodFuncao, "2") == 0 )
			{
				new validaacessoaodireito(context ).execute(  "DIR0017", out  AV187UsuCodCorr) ;
				AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
			}
			else
			{
				new validaacessoaodireito(context ).execute(  "DIR0004", out  AV187UsuCodCorr) ;
				AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
			}
			// pmip063 receives the user code by ref, so it may rewrite that code, and it returns
			// the unit code that pgsp226 uses below.
			new pmip063(context ).execute( ref  AV187UsuCodCorr, out  AV179UndCod) ;
			AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
			AssignAttri("", false, "AV179UndCod", StringUtil.LTrimStr( (decimal)(AV179UndCod), 3, 0));
			// The header caption and AV169TipFuncao follow the same "2" test as the right check.
			// Any other value, including empty, is treated as a return.
			if ( StringUtil.StrCmp(AV14CodFuncao, "2") == 0 )
			{
				lblCabecalhoaplicacao_textblock1_Caption = "Renovação";
				AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
				AV169TipFuncao = "RENOVACAO";
				AssignAttri("", false, "AV169TipFuncao", AV169TipFuncao);
			}
			else
			{
				lblCabecalhoaplicacao_textblock1_Caption = "Devolução";
				AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
				AV169TipFuncao = "DEVOLUCAO";
				AssignAttri("", false, "AV169TipFuncao", AV169TipFuncao);
			}
			// The alert message is cleared on every start, so a message from an earlier request is
			// not shown again.
			AV42DscMensagemAlerta = "";
			AssignAttri("", false, "AV42DscMensagemAlerta", AV42DscMensagemAlerta);
			new pgsp175(context ).execute( out  AV113IndReservaLib, out  AV98IndInformarReserva, out  AV81IndAgrupaUnidades, out  AV225IndExibirValidade) ;
			// GXt_char1 is used as a temporary because pgsp019 takes the configuration key by ref,
			// and a ref argument must be a variable.
			GXt_char1 = "DIALOG-DEV";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV13CfgValConteudo) ;
			AssignAttri("", false, "AV13CfgValConteudo", AV13CfgValConteudo);
			// Each flag is one character of the trimmed configuration string, read by 1-based
			// position and uppercased. For example, "snsSN" gives position 1 "S", position 2 "N",
			// position 3 "S", position 4 "S" and position 5 "N".
			AV85IndBaixMul = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV13CfgValConteudo), 1, 1));
			AV97IndImpComp = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV13CfgValConteudo), 2, 1));
			AV88IndDesaUsb = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV13CfgValConteudo), 3, 1));
			AV87IndCompDev = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV13CfgValConteudo), 4, 1));
			AV117IndTiquete = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV13CfgValConteudo), 5, 1));
			// Each flag sets its checkbox to "S" only when it equals "S", and to "N" for any other
			// value. Position 2 drives the billing-document checkbox, position 4 the return
			// receipt, position 5 the reservation ticket, and position 1 the penalty write-off.
			if ( StringUtil.StrCmp(AV97IndImpComp, "S") == 0 )
			{
				AV78ImpDocumentoCobranca = "S";
				AssignAttri("", false, "AV78ImpDocumentoCobranca", AV78ImpDocumentoCobranca);
			}
			else
			{
				AV78ImpDocumentoCobranca = "N";
				AssignAttri("", false, "AV78ImpDocumentoCobranca", AV78ImpDocumentoCobranca);
			}
			if ( StringUtil.StrCmp(AV87IndCompDev, "S") == 0 )
			{
				AV77ImpComprovanteDevolucao = "S";
				AssignAttri("", false, "AV77ImpComprovanteDevolucao", AV77ImpComprovanteDevolucao);
			}
			else
			{
				AV77ImpComprovanteDevolucao = "N";
				AssignAttri("", false, "AV77ImpComprovanteDevolucao", AV77ImpComprovanteDevolucao);
			}
			if ( StringUtil.StrCmp(AV117IndTiquete, "S") == 0 )
			{
				AV79ImpTiqueteReserva = "S";
				AssignAttri("", false, "AV79ImpTiqueteReserva", AV79ImpTiqueteReserva);
			}
			else
			{
				AV79ImpTiqueteReserva = "N";
				AssignAttri("", false, "AV79ImpTiqueteReserva", AV79ImpTiqueteReserva);
			}
			if ( StringUtil.StrCmp(AV85IndBaixMul, "S") == 0 )
			{
				AV84IndBaixaPenalidade = "S";
				AssignAttri("", false, "AV84IndBaixaPenalidade", AV84IndBaixaPenalidade);
			}
			else
			{
				AV84IndBaixaPenalidade = "N";
				AssignAttri("", false, "AV84IndBaixaPenalidade", AV84IndBaixaPenalidade);
			}
			// The effective return date-time defaults to the current server time, and the separate
			// time string is captured right after it.
			AV32DatDevolucaoEfetiva = DateTimeUtil.Now( context);
			AssignAttri("", false, "AV32DatDevolucaoEfetiva", context.localUtil.TToC( AV32DatDevolucaoEfetiva, 10, 5, 0, 3, "/", ":", " "));
			AV69HoraDev = context.localUtil.Time( );
			AssignAttri("", false, "AV69HoraDev", AV69HoraDev);
			// Focus goes to the item number field, both as a stored attribute and through
			// DoAjaxSetFocus for the client.
			GX_FocusControl = edtavNrotomboeditado_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
			new retornaconfiguracaopref_renov(context ).execute( out  AV111IndPrefRenov) ;
			AssignAttri("", false, "AV111IndPrefRenov", AV111IndPrefRenov);
			new pgsp226(context ).execute(  AV179UndCod, out  AV105IndPedeSenhaRenovacao) ;
			AssignAttri("", false, "AV105IndPedeSenhaRenovacao", AV105IndPedeSenhaRenovacao);
			// The reader code is cleared, and both the biometric image and the password panel are
			// hidden first. At most one of them is then shown again, because the two tests below
			// require different values ("S" or "B") of AV105IndPedeSenhaRenovacao.
			AV158ScrCodLeitorBiometria = "";
			AssignAttri("", false, "AV158ScrCodLeitorBiometria", AV158ScrCodLeitorBiometria);
			imgImgbiometria_Visible = 0;
			AssignProp("", false, imgImgbiometria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbiometria_Visible), 5, 0), true);
			divTabelasenhas_Visible = 0;
			AssignProp("", false, divTabelasenhas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTabelasenhas_Visible), 5, 0), true);
			// The password panel appears only when the renewal preference is "S", the unit asks
			// for a password ("S"), and the function is renewal ("2").
			if ( StringUtil.StrCmp(AV111IndPrefRenov, "S") == 0 && StringUtil.StrCmp(AV105IndPedeSenhaRenovacao, "S") == 0 && StringUtil.StrCmp(AV14CodFuncao, "2") == 0 )
			{
				divTabelasenhas_Visible = 1;
				AssignProp("", false, divTabelasenhas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTabelasenhas_Visible), 5, 0), true);
			}
			// The biometric image appears under the same renewal and preference conditions when
			// the unit's mode is "B".
			if ( StringUtil.StrCmp(AV111IndPrefRenov, "S") == 0 && StringUtil.StrCmp(AV105IndPedeSenhaRenovacao, "B") == 0 && StringUtil.StrCmp(AV14CodFuncao, "2") == 0 )
			{
				imgImgbiometria_Visible = 1;
				AssignProp("", false, imgImgbiometria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbiometria_Visible), 5, 0), true);
			}
			// GXt_char1 is first loaded with the current value, but the out parameter replaces it,
			// so the result comes only from the called procedure for this user.
			GXt_char1 = AV171TipSaidaComprovante;
			new retornaindicadorcomprovanteimpressoousomenteemail(context ).execute(  AV187UsuCodCorr, out  GXt_char1) ;
			AV171TipSaidaComprovante = GXt_char1;
			AssignAttri("", false, "AV171TipSaidaComprovante", AV171TipSaidaComprovante);
		}

		/// <summary>
		/// The Enter event, E135A2, runs when the user submits the form.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E135A2 ();
			if (returnInSub) return;
		}

	}
}
