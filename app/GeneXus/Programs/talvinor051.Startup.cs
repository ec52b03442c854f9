/*
 * Runs the startup step of a web panel and reads its posted form back into the AV variables.
 * STRUP5F0 first runs the stand-alone formulas and the E145F2 start event. On a POST it then reads
 * each field, checks numeric ranges and dates, and echoes each value through AssignAttri. Bad
 * input queues a message, moves focus to that control, sets wbErr, and resets the variable to 0 or
 * DateTime.MinValue. Requests other than POST only call dynload_actions. GXEnter runs the E135F2
 * event.
 */
using System;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class talvinor051 : GXDataArea, IRequiresSessionState {
		protected void STRUP5F0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 only while E145F2 runs and becomes 1 once it returns, so code
			// reading the flag can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			// The start event runs before any posted values are read, so on a POST the form reads
			// below overwrite any of these variables it sets.
			E145F2 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values to read; any other method skips straight to
			// dynload_actions.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Free-text fields are copied exactly as posted, with no check, and then echoed
				// under the variable's name.
				AV50NroTomboEditado = cgiGet( edtavNrotomboeditado_Internalname);
				AssignAttri("", false, "AV50NroTomboEditado", AV50NroTomboEditado);
				// The combo's CurrentValue and the variable both take the same posted value, so
				// the control and the variable agree.
				cmbavTidindmodopublicacao.CurrentValue = cgiGet( cmbavTidindmodopublicacao_Internalname);
				AV58TidIndModoPublicacao = cgiGet( cmbavTidindmodopublicacao_Internalname);
				AssignAttri("", false, "AV58TidIndModoPublicacao", AV58TidIndModoPublicacao);
				/* Read variables values. */
				if ( ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					// Reached when the posted text parses to a number outside 0..999999, for
					// example 1000000. The GXM_badnum message is tied to vDOCNRO, and the variable
					// falls back to 0 instead of keeping the bad value.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDOCNRO");
					GX_FocusControl = edtavDocnro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV21DocNro = 0;
					// LTrimStr with 6 digits and 0 decimals matches the 0..999999 range checked
					// above.
					AssignAttri("", false, "AV21DocNro", StringUtil.LTrimStr( (decimal)(AV21DocNro), 6, 0));
				}
				else
				{
					// The range check bounds the value, so the int cast cannot overflow. A
					// fractional input such as 12.7 is truncated by the cast to 12.
					AV21DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
					AssignAttri("", false, "AV21DocNro", StringUtil.LTrimStr( (decimal)(AV21DocNro), 6, 0));
				}
				AV47NroChamada = cgiGet( edtavNrochamada_Internalname);
				AssignAttri("", false, "AV47NroChamada", AV47NroChamada);
				AV57TidDes = cgiGet( edtavTiddes_Internalname);
				AssignAttri("", false, "AV57TidDes", AV57TidDes);
				AV20DocL1Titul = cgiGet( edtavDocl1titul_Internalname);
				AssignAttri("", false, "AV20DocL1Titul", AV20DocL1Titul);
				AV19DocL1Autor = cgiGet( edtavDocl1autor_Internalname);
				AssignAttri("", false, "AV19DocL1Autor", AV19DocL1Autor);
				if ( ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					// Same pattern for UndCod, with the range narrowed to 0..999.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCOD");
					GX_FocusControl = edtavUndcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV63UndCod = 0;
					AssignAttri("", false, "AV63UndCod", StringUtil.LTrimStr( (decimal)(AV63UndCod), 3, 0));
				}
				else
				{
					// The value 999 fits easily in a short, so after the range check this cast
					// cannot overflow.
					AV63UndCod = (short)(context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", "."));
					AssignAttri("", false, "AV63UndCod", StringUtil.LTrimStr( (decimal)(AV63UndCod), 3, 0));
				}
				AV29IdItem = cgiGet( edtavIditem_Internalname);
				AssignAttri("", false, "AV29IdItem", AV29IdItem);
				// The upper bound 999999999 is below int's maximum of 2147483647, so the int cast
				// below is bounded.
				if ( ( context.localUtil.CToN( cgiGet( edtavScrnrotomboreal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrnrotomboreal_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROTOMBOREAL");
					GX_FocusControl = edtavScrnrotomboreal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV54ScrNroTomboReal = 0;
					AssignAttri("", false, "AV54ScrNroTomboReal", StringUtil.LTrimStr( (decimal)(AV54ScrNroTomboReal), 9, 0));
				}
				else
				{
					AV54ScrNroTomboReal = (int)(context.localUtil.CToN( cgiGet( edtavScrnrotomboreal_Internalname), ",", "."));
					AssignAttri("", false, "AV54ScrNroTomboReal", StringUtil.LTrimStr( (decimal)(AV54ScrNroTomboReal), 9, 0));
				}
				AV12CaeNom = cgiGet( edtavCaenom_Internalname);
				AssignAttri("", false, "AV12CaeNom", AV12CaeNom);
				AV43LocNom = cgiGet( edtavLocnom_Internalname);
				AssignAttri("", false, "AV43LocNom", AV43LocNom);
				AV85ScrDscSituacaoEntreBibliotecas = cgiGet( edtavScrdscsituacaoentrebibliotecas_Internalname);
				AssignAttri("", false, "AV85ScrDscSituacaoEntreBibliotecas", AV85ScrDscSituacaoEntreBibliotecas);
				AV98ScrNroPatrimonio = cgiGet( edtavScrnropatrimonio_Internalname);
				AssignAttri("", false, "AV98ScrNroPatrimonio", AV98ScrNroPatrimonio);
				AV82Condicao = cgiGet( edtavCondicao_Internalname);
				AssignAttri("", false, "AV82Condicao", AV82Condicao);
				// VCDate returns 0 for text it cannot read as a date. A failed date becomes
				// DateTime.MinValue and is echoed with the "99/99/99" format.
				if ( context.localUtil.VCDate( cgiGet( edtavScrdthbaixa_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, "vSCRDTHBAIXA");
					GX_FocusControl = edtavScrdthbaixa_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV99ScrDthBaixa = DateTime.MinValue;
					AssignAttri("", false, "AV99ScrDthBaixa", context.localUtil.Format(AV99ScrDthBaixa, "99/99/99"));
				}
				else
				{
					AV99ScrDthBaixa = context.localUtil.CToD( cgiGet( edtavScrdthbaixa_Internalname), 2);
					AssignAttri("", false, "AV99ScrDthBaixa", context.localUtil.Format(AV99ScrDthBaixa, "99/99/99"));
				}
				AV100ScrIndMotivoBaixa = cgiGet( edtavScrindmotivobaixa_Internalname);
				AssignAttri("", false, "AV100ScrIndMotivoBaixa", AV100ScrIndMotivoBaixa);
				AV55Situacao = cgiGet( edtavSituacao_Internalname);
				AssignAttri("", false, "AV55Situacao", AV55Situacao);
				AV86ScrDscLeitorComEmprestimo = cgiGet( edtavScrdscleitorcomemprestimo_Internalname);
				AssignAttri("", false, "AV86ScrDscLeitorComEmprestimo", AV86ScrDscLeitorComEmprestimo);
				// Date-time fields use VCDateTime and CToT. Their echo uses TToC with "/" as the
				// date separator and ":" as the time separator.
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatretirad_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Retirada"}), 1, "vDATRETIRAD");
					GX_FocusControl = edtavDatretirad_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// On failure the stored value is DateTime.MinValue, not the unreadable text,
					// so later code sees a known empty date.
					AV17DatRetirad = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV17DatRetirad", context.localUtil.TToC( AV17DatRetirad, 10, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV17DatRetirad = context.localUtil.CToT( cgiGet( edtavDatretirad_Internalname));
					AssignAttri("", false, "AV17DatRetirad", context.localUtil.TToC( AV17DatRetirad, 10, 5, 0, 3, "/", ":", " "));
				}
				cmbavEpttipemprestimo.CurrentValue = cgiGet( cmbavEpttipemprestimo_Internalname);
				AV27EptTipEmprestimo = cgiGet( cmbavEpttipemprestimo_Internalname);
				AssignAttri("", false, "AV27EptTipEmprestimo", AV27EptTipEmprestimo);
				cmbavEpitipprazo.CurrentValue = cgiGet( cmbavEpitipprazo_Internalname);
				AV25EpiTipPrazo = cgiGet( cmbavEpitipprazo_Internalname);
				AssignAttri("", false, "AV25EpiTipPrazo", AV25EpiTipPrazo);
				// DatDevPrev follows the same date-time check and fallback as DatRetirad.
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatdevprev_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"DatDevPrev"}), 1, "vDATDEVPREV");
					GX_FocusControl = edtavDatdevprev_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15DatDevPrev = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV15DatDevPrev", context.localUtil.TToC( AV15DatDevPrev, 10, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV15DatDevPrev = context.localUtil.CToT( cgiGet( edtavDatdevprev_Internalname));
					AssignAttri("", false, "AV15DatDevPrev", context.localUtil.TToC( AV15DatDevPrev, 10, 5, 0, 3, "/", ":", " "));
				}
				// ScrDatDevolucaoPossivel follows the same date-time check and fallback as
				// DatRetirad.
				if ( context.localUtil.VCDateTime( cgiGet( edtavScrdatdevolucaopossivel_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução possível"}), 1, "vSCRDATDEVOLUCAOPOSSIVEL");
					GX_FocusControl = edtavScrdatdevolucaopossivel_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV93ScrDatDevolucaoPossivel = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV93ScrDatDevolucaoPossivel", context.localUtil.TToC( AV93ScrDatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV93ScrDatDevolucaoPossivel = context.localUtil.CToT( cgiGet( edtavScrdatdevolucaopossivel_Internalname));
					AssignAttri("", false, "AV93ScrDatDevolucaoPossivel", context.localUtil.TToC( AV93ScrDatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
				}
				// This is the only decimal field in the form. It is checked against 0..9999999.99
				// and kept without a cast, so the cents survive.
				if ( ( context.localUtil.CToN( cgiGet( edtavValmulta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavValmulta_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99M )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVALMULTA");
					GX_FocusControl = edtavValmulta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV72ValMulta = 0;
					// LTrimStr with width 10 and 2 decimals fits the largest allowed value:
					// 9999999.99 is exactly 10 characters.
					AssignAttri("", false, "AV72ValMulta", StringUtil.LTrimStr( AV72ValMulta, 10, 2));
				}
				else
				{
					AV72ValMulta = context.localUtil.CToN( cgiGet( edtavValmulta_Internalname), ",", ".");
					AssignAttri("", false, "AV72ValMulta", StringUtil.LTrimStr( AV72ValMulta, 10, 2));
				}
				AV81ScrDscQtdDiasAtraso = cgiGet( edtavScrdscqtddiasatraso_Internalname);
				AssignAttri("", false, "AV81ScrDscQtdDiasAtraso", AV81ScrDscQtdDiasAtraso);
				// GXKey is rebuilt on every POST by decrypting the GX_SESSION_ID cookie with the
				// server key. It is set only after all fields have been read.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				// Requests other than POST skip the field reads and only run dynload_actions.
				dynload_actions( ) ;
			}
		}

		public void GXEnter( )
		{
			// The Enter action delegates entirely to E135F2. returnInSub is checked right after
			// the call, so a subroutine inside the event can stop processing here.
			E135F2 ();
			if (returnInSub) return;
		}

	}
}
