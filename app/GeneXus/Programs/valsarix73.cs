/*
 * A web page that filters records by period, operator, source and destination unit, movement type
 * and item number, collects the matches into a list, sorts it and shows it page by page in Grid1.
 * STRUP990 runs the start-up steps: it locks the grid columns, builds the prompt links and runs
 * E13992 to set default filters. On a POST it then reads and checks the posted filters and paging
 * state. E11992 runs the query and builds and sorts AV36SdtRolMovimentos. E14992 re-reads each
 * list entry, fills the grid variables and sends only the rows that fall inside the current page
 * window. The paging helpers share GRID1_nFirstRecordOnPage, GRID1_nEOF, subGrid1_Rows and
 * subGrid1_Islastpage with E14992, and CheckSecurityRow99108 verifies a posted hash for each grid
 * row.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class valsarix73 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the hidden values of one grid row, identified by sGXChecksfl_idx, and compares
		/// their encrypted hash with the posted field "hsh_108_&lt;idx&gt;". The salt holds both
		/// the row index and the literal page name, so a hash posted for one row does not match
		/// another row. The entry names, the format pictures and the order of the Add calls all
		/// shape the string that is hashed, so changing any of them breaks the match.
		/// </summary>
		protected void CheckSecurityRow99108( string sGXChecksfl_idx )
		{
			// The key is decrypted from the session cookie with the server key, so the check
			// depends on that cookie being present on the request.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_108_"+sGXChecksfl_idx+"ValsaRix73");
			forbiddenHiddens.Add("GrdNroSequencia", context.localUtil.Format( (decimal)(AV19GrdNroSequencia), "ZZZZZZZ9"));
			forbiddenHiddens.Add("GrdCodOperador", StringUtil.RTrim( context.localUtil.Format( AV40GrdCodOperador, "")));
			forbiddenHiddens.Add("GrdCodOrigemUnidadeDepositaria", context.localUtil.Format( (decimal)(AV41GrdCodOrigemUnidadeDepositaria), "ZZ9"));
			forbiddenHiddens.Add("GrdCodDestinoUnidadeDepositaria", context.localUtil.Format( (decimal)(AV39GrdCodDestinoUnidadeDepositaria), "ZZ9"));
			forbiddenHiddens.Add("GrdCodUnidade", context.localUtil.Format( (decimal)(AV10GrdCodUnidade), "ZZ9"));
			forbiddenHiddens.Add("GrdDscTitulo", StringUtil.RTrim( context.localUtil.Format( AV14GrdDscTitulo, "")));
			forbiddenHiddens.Add("GrdNomAutor", StringUtil.RTrim( context.localUtil.Format( AV16GrdNomAutor, "")));
			forbiddenHiddens.Add("GrdDscChamada", StringUtil.RTrim( context.localUtil.Format( AV13GrdDscChamada, "")));
			forbiddenHiddens.Add("GrdNroEdicao", StringUtil.RTrim( context.localUtil.Format( AV18GrdNroEdicao, "")));
			forbiddenHiddens.Add("GrdAnoEdicao", context.localUtil.Format( (decimal)(AV8GrdAnoEdicao), "ZZZ9"));
			forbiddenHiddens.Add("GrdNroDocumento", context.localUtil.Format( (decimal)(AV17GrdNroDocumento), "ZZZZZ9"));
			hsh = cgiGet( "hsh"+"_108_"+sGXChecksfl_idx) ;
			// On a mismatch the expected values are logged as JSON and a 403 page is written. The
			// method still returns normally, so the only lasting signal is GxWebError = 1.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("valsarix73:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Returns -1 because the total number of pages is never computed here.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			// Until a record count is known (0), reports one past the first record on the page.
			// For example, a first record of 32 gives 33.
			return (int)(subGrid1_Recordcount==0 ? GRID1_nFirstRecordOnPage+1 : subGrid1_Recordcount) ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			// A row limit of 0 or less means no paging, and -1 is returned in that case.
			if ( subGrid1_Rows > 0 )
			{
				return subGrid1_Rows ;
			}
			else
			{
				return -1 ;
			}
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			// When not on the last page, the page is Int(offset / perPage) + 1: offset 32 with 16
			// rows gives page 3. On the last page the decimal count / perPage is added to 1 when
			// there is a remainder. For example, 40 records gives 2.5 + 1 = 3.5, which the int
			// cast truncates to 3.
			return (int)(subGrid1_Islastpage==1 ? (decimal)(subGrid1_fnc_Recordcount())/ (decimal)(subGrid1_fnc_Recordsperpage( ))+(decimal)((subGrid1_fnc_Recordcount()%subGrid1_fnc_Recordsperpage( )==0) ? 0 : 1) : (decimal)(NumberUtil.Int( (long)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( )))))+1) ;
		}

		protected short subgrid1_firstpage( )
		{
			// Moves back to the first record and returns 0.
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		protected short subgrid1_nextpage( )
		{
			// GRID1_nEOF is 0 only when E14992 met a record past the current window. The offset
			// advances only in that case, and 2 is returned when the end has been reached.
			if ( GRID1_nEOF == 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
			}
			return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
		}

		protected short subgrid1_previouspage( )
		{
			// Steps back one page, for example from offset 16 to 0 with 16 rows. If the offset is
			// already inside the first page it is left unchanged and 2 is returned.
			if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		protected short subgrid1_lastpage( )
		{
			// Only sets the flag. E14992 then sends every row and moves the offset forward to the
			// last multiple of the page size.
			subGrid1_Islastpage = 1;
			return (short)(0) ;
		}

		protected int subgrid1_gotopage( int nPageNo )
		{
			// Page n maps to offset perPage * (n - 1): page 3 with 16 rows gives 32. A page number
			// of 0 or less gives 0.
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		protected void before_start_formulas( )
		{
			// Gx_date must be set before E13992 runs, because E13992 builds the default period
			// from it.
			Gx_date = DateTimeUtil.Today( context) ;
			context.Gx_err = 0;
			// All grid columns are made read-only.
			edtavGrddthmovimento_Enabled = 0;
			edtavGrdnrosequencia_Enabled = 0;
			cmbavGrdtipmovimento.Enabled = 0;
			edtavGrdcodoperador_Enabled = 0;
			edtavGrdcodorigemunidadedepositaria_Enabled = 0;
			edtavGrdcoddestinounidadedepositaria_Enabled = 0;
			edtavGrdcodunidade_Enabled = 0;
			edtavGrdnrotombo_Enabled = 0;
			edtavGrddsctitulo_Enabled = 0;
			edtavGrdnomautor_Enabled = 0;
			edtavGrddscchamada_Enabled = 0;
			edtavGrdnroedicao_Enabled = 0;
			edtavGrdanoedicao_Enabled = 0;
			edtavGrdnrodocumento_Enabled = 0;
			// Each link opens a prompt page whose output goes into the named filter field. Both
			// unit filters use the same prompt page.
			imgprompt_Scrcodoperador_Link = "javascript:gx.popup.openPrompt('"+"hzoper.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vSCRCODOPERADOR"+"'), id:'"+"vSCRCODOPERADOR"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
			imgprompt_Scrcodunidadedepositariade_Link = "javascript:gx.popup.openPrompt('"+"hzundep.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vSCRCODUNIDADEDEPOSITARIADE"+"'), id:'"+"vSCRCODUNIDADEDEPOSITARIADE"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
			imgprompt_Scrcodunidadedepositariapara_Link = "javascript:gx.popup.openPrompt('"+"hzundep.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vSCRCODUNIDADEDEPOSITARIAPARA"+"'), id:'"+"vSCRCODUNIDADEDEPOSITARIAPARA"+"'"+",IOType:'out'}"+"],"+"null"+",'', false,"+"false"+");";
		}

		protected void STRUP990( )
		{
			// before_start_formulas must run first so that Gx_date is ready when E13992 builds the
			// default period. wbGlbDoneStart stays 0 while the start event runs.
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			E13992 ();
			context.wbGlbDoneStart = 1;
			// Paging state comes back in hidden fields on a POST, so the paging helpers work on
			// the values from the previous response.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				nRC_GXsfl_108 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_108"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
				// The operator code is stored in upper case.
				AV23ScrCodOperador = StringUtil.Upper( cgiGet( edtavScrcodoperador_Internalname));
				AssignAttri("", false, "AV23ScrCodOperador", AV23ScrCodOperador);
				// An invalid date raises a message, takes focus, sets wbErr and replaces the value
				// with DateTime.MinValue instead of keeping the typed text.
				if ( context.localUtil.VCDateTime( cgiGet( edtavScrdthperiodoinicial_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Scr Dth Periodo Inicial"}), 1, "vSCRDTHPERIODOINICIAL");
					GX_FocusControl = edtavScrdthperiodoinicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV27ScrDthPeriodoInicial = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV27ScrDthPeriodoInicial", context.localUtil.TToC( AV27ScrDthPeriodoInicial, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV27ScrDthPeriodoInicial = context.localUtil.CToT( cgiGet( edtavScrdthperiodoinicial_Internalname));
					AssignAttri("", false, "AV27ScrDthPeriodoInicial", context.localUtil.TToC( AV27ScrDthPeriodoInicial, 8, 5, 0, 3, "/", ":", " "));
				}
				if ( context.localUtil.VCDateTime( cgiGet( edtavScrdthperiodofinal_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Scr Dth Periodo Final"}), 1, "vSCRDTHPERIODOFINAL");
					GX_FocusControl = edtavScrdthperiodofinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV26ScrDthPeriodoFinal = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV26ScrDthPeriodoFinal", context.localUtil.TToC( AV26ScrDthPeriodoFinal, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV26ScrDthPeriodoFinal = context.localUtil.CToT( cgiGet( edtavScrdthperiodofinal_Internalname));
					AssignAttri("", false, "AV26ScrDthPeriodoFinal", context.localUtil.TToC( AV26ScrDthPeriodoFinal, 8, 5, 0, 3, "/", ":", " "));
				}
				// Unit codes are accepted only between 0 and 999. A value out of that range is
				// reported and reset to 0. Each input is parsed twice, once for each bound.
				if ( ( context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositariade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositariade_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRCODUNIDADEDEPOSITARIADE");
					GX_FocusControl = edtavScrcodunidadedepositariade_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV24ScrCodUnidadeDepositariaDe = 0;
					AssignAttri("", false, "AV24ScrCodUnidadeDepositariaDe", StringUtil.LTrimStr( (decimal)(AV24ScrCodUnidadeDepositariaDe), 3, 0));
				}
				else
				{
					AV24ScrCodUnidadeDepositariaDe = (short)(context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositariade_Internalname), ",", "."));
					AssignAttri("", false, "AV24ScrCodUnidadeDepositariaDe", StringUtil.LTrimStr( (decimal)(AV24ScrCodUnidadeDepositariaDe), 3, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositariapara_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositariapara_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRCODUNIDADEDEPOSITARIAPARA");
					GX_FocusControl = edtavScrcodunidadedepositariapara_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV25ScrCodUnidadeDepositariaPara = 0;
					AssignAttri("", false, "AV25ScrCodUnidadeDepositariaPara", StringUtil.LTrimStr( (decimal)(AV25ScrCodUnidadeDepositariaPara), 3, 0));
				}
				else
				{
					AV25ScrCodUnidadeDepositariaPara = (short)(context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositariapara_Internalname), ",", "."));
					AssignAttri("", false, "AV25ScrCodUnidadeDepositariaPara", StringUtil.LTrimStr( (decimal)(AV25ScrCodUnidadeDepositariaPara), 3, 0));
				}
				// The row count uses the same 0–999 range. The item number allows up to 999999999
				// and is stored as an int.
				if ( ( context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRQTDLINHAS");
					GX_FocusControl = edtavScrqtdlinhas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV35ScrQtdLinhas = 0;
					AssignAttri("", false, "AV35ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV35ScrQtdLinhas), 3, 0));
				}
				else
				{
					AV35ScrQtdLinhas = (short)(context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", "."));
					AssignAttri("", false, "AV35ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV35ScrQtdLinhas), 3, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavScrnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROTOMBO");
					GX_FocusControl = edtavScrnrotombo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV32ScrNroTombo = 0;
					AssignAttri("", false, "AV32ScrNroTombo", StringUtil.LTrimStr( (decimal)(AV32ScrNroTombo), 9, 0));
				}
				else
				{
					AV32ScrNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavScrnrotombo_Internalname), ",", "."));
					AssignAttri("", false, "AV32ScrNroTombo", StringUtil.LTrimStr( (decimal)(AV32ScrNroTombo), 9, 0));
				}
				// Combo values are taken as posted, with no range or list check.
				cmbavScrtipclassificacao.Name = cmbavScrtipclassificacao_Internalname;
				cmbavScrtipclassificacao.CurrentValue = cgiGet( cmbavScrtipclassificacao_Internalname);
				AV34ScrTipClassificacao = cgiGet( cmbavScrtipclassificacao_Internalname);
				AssignAttri("", false, "AV34ScrTipClassificacao", AV34ScrTipClassificacao);
				cmbavScrtipmovimento.Name = cmbavScrtipmovimento_Internalname;
				cmbavScrtipmovimento.CurrentValue = cgiGet( cmbavScrtipmovimento_Internalname);
				AV28ScrTipMovimento = cgiGet( cmbavScrtipmovimento_Internalname);
				AssignAttri("", false, "AV28ScrTipMovimento", AV28ScrTipMovimento);
				// GXKey is refreshed here for the row hash checks made later in the request.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				// Any request that is not a POST only runs dynload_actions.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E13992 */
			E13992 ();
			// returnInSub lets a start routine stop further processing.
			if (returnInSub) return;
		}

		/// <summary>
		/// First calls validaacessoaodireito with "DIR0004", which writes AV31UsuCodCorr. It then
		/// sets the period to today from 00:00:00 to 23:59:00 and the row limit to 16.
		/// </summary>
		protected void E13992( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute(  "DIR0004", out  AV31UsuCodCorr) ;
			AV26ScrDthPeriodoFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( Gx_date)), (short)(DateTimeUtil.Month( Gx_date)), (short)(DateTimeUtil.Day( Gx_date)), 23, 59, 0);
			AssignAttri("", false, "AV26ScrDthPeriodoFinal", context.localUtil.TToC( AV26ScrDthPeriodoFinal, 8, 5, 0, 3, "/", ":", " "));
			AV27ScrDthPeriodoInicial = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( Gx_date)), (short)(DateTimeUtil.Month( Gx_date)), (short)(DateTimeUtil.Day( Gx_date)), 0, 0, 0);
			AssignAttri("", false, "AV27ScrDthPeriodoInicial", context.localUtil.TToC( AV27ScrDthPeriodoInicial, 8, 5, 0, 3, "/", ":", " "));
			AV35ScrQtdLinhas = 16;
			AssignAttri("", false, "AV35ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV35ScrQtdLinhas), 3, 0));
		}

		protected void E11992( )
		{
			// gx_refresh_fired is not reset in this method, so the query runs at most once per
			// page instance.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			// The list is cleared first, so results from an earlier refresh are not kept alongside
			// the new ones.
			AV36SdtRolMovimentos.Clear();
			/* Using cursor H00992 */
			pr_default.execute(0, new Object[] {AV27ScrDthPeriodoInicial, AV23ScrCodOperador, AV24ScrCodUnidadeDepositariaDe, AV25ScrCodUnidadeDepositariaPara, AV28ScrTipMovimento, AV32ScrNroTombo, AV26ScrDthPeriodoFinal});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A303MbiNroTomb = H00992_A303MbiNroTomb[0];
				n303MbiNroTomb = H00992_n303MbiNroTomb[0];
				A1147MbiTipMovi = H00992_A1147MbiTipMovi[0];
				n1147MbiTipMovi = H00992_n1147MbiTipMovi[0];
				A1146MbiCodDest = H00992_A1146MbiCodDest[0];
				n1146MbiCodDest = H00992_n1146MbiCodDest[0];
				A1145MbiCodOrig = H00992_A1145MbiCodOrig[0];
				n1145MbiCodOrig = H00992_n1145MbiCodOrig[0];
				A305MbiDthMovi = H00992_A305MbiDthMovi[0];
				n305MbiDthMovi = H00992_n305MbiDthMovi[0];
				A304MbiCodOper = H00992_A304MbiCodOper[0];
				n304MbiCodOper = H00992_n304MbiCodOper[0];
				A302MbiNroSequ = H00992_A302MbiNroSequ[0];
				/* Using cursor H00993 */
				pr_default.execute(1, new Object[] {n303MbiNroTomb, A303MbiNroTomb});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A27DvoNroTomb = H00993_A27DvoNroTomb[0];
					A5DocNro = H00993_A5DocNro[0];
					AV37NroDocumento = A5DocNro;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(1);
				// Each list entry carries three values: Numero1 holds the sequence, Numero2 the
				// document number and Conteudo the operator code. E14992 later uses Numero1 to
				// re-read the movement.
				AV33SdtItemMovimentos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
				AV33SdtItemMovimentos.gxTpr_Numero1 = A302MbiNroSequ;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SdtItemMovimentos", AV33SdtItemMovimentos);
				AV33SdtItemMovimentos.gxTpr_Numero2 = AV37NroDocumento;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SdtItemMovimentos", AV33SdtItemMovimentos);
				AV33SdtItemMovimentos.gxTpr_Conteudo = A304MbiCodOper;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SdtItemMovimentos", AV33SdtItemMovimentos);
				AV36SdtRolMovimentos.Add(AV33SdtItemMovimentos, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Sort codes: "A" sorts by Numero1, "B" passes the bracketed key "[Numero1]", "C"
			// sorts by Conteudo then Numero1, and "D" sorts by Numero2 then Numero1. Any other
			// value keeps the cursor order.
			if ( StringUtil.StrCmp(AV34ScrTipClassificacao, "A") == 0 )
			{
				AV36SdtRolMovimentos.Sort("Numero1");
			}
			else if ( StringUtil.StrCmp(AV34ScrTipClassificacao, "B") == 0 )
			{
				AV36SdtRolMovimentos.Sort("[Numero1]");
			}
			else if ( StringUtil.StrCmp(AV34ScrTipClassificacao, "C") == 0 )
			{
				AV36SdtRolMovimentos.Sort("Conteudo, Numero1");
			}
			else if ( StringUtil.StrCmp(AV34ScrTipClassificacao, "D") == 0 )
			{
				AV36SdtRolMovimentos.Sort("Numero2, Numero1");
			}
			// A filter value of 0 makes subGrid1_fnc_Recordsperpage return -1, which turns paging
			// off.
			subGrid1_Rows = AV35ScrQtdLinhas;
		}

		/// <summary>
		/// Walks the list with a 1-based index. For each entry, cursor 2 re-reads the movement by
		/// its sequence, and only the first row found is used. GRID1_nCurrentRecord counts only the
		/// entries that were found.
		/// </summary>
		private void E14992( )
		{
			/* Grid1_Load Routine */
			AV50GXV1 = 1;
			while ( AV50GXV1 <= AV36SdtRolMovimentos.Count )
			{
				AV33SdtItemMovimentos = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV36SdtRolMovimentos.Item(AV50GXV1));
				/* Using cursor H00994 */
				pr_default.execute(2, new Object[] {AV33SdtItemMovimentos.gxTpr_Numero1});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A303MbiNroTomb = H00994_A303MbiNroTomb[0];
					n303MbiNroTomb = H00994_n303MbiNroTomb[0];
					A302MbiNroSequ = H00994_A302MbiNroSequ[0];
					A1146MbiCodDest = H00994_A1146MbiCodDest[0];
					n1146MbiCodDest = H00994_n1146MbiCodDest[0];
					A304MbiCodOper = H00994_A304MbiCodOper[0];
					n304MbiCodOper = H00994_n304MbiCodOper[0];
					A1145MbiCodOrig = H00994_A1145MbiCodOrig[0];
					n1145MbiCodOrig = H00994_n1145MbiCodOrig[0];
					A305MbiDthMovi = H00994_A305MbiDthMovi[0];
					n305MbiDthMovi = H00994_n305MbiDthMovi[0];
					A1147MbiTipMovi = H00994_A1147MbiTipMovi[0];
					n1147MbiTipMovi = H00994_n1147MbiTipMovi[0];
					AV39GrdCodDestinoUnidadeDepositaria = A1146MbiCodDest;
					AV40GrdCodOperador = A304MbiCodOper;
					AV41GrdCodOrigemUnidadeDepositaria = A1145MbiCodOrig;
					AV42GrdDthMovimento = A305MbiDthMovi;
					AV19GrdNroSequencia = A302MbiNroSequ;
					AV20GrdNroTombo = A303MbiNroTomb;
					AV43GrdTipMovimento = A1147MbiTipMovi;
					AV44GrdImgComprovante = context.GetImagePath( "a5096ce2-113c-4b59-acb6-43b75dbe90a8", "", context.GetTheme( ));
					AV52Grdimgcomprovante_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a5096ce2-113c-4b59-acb6-43b75dbe90a8", "", context.GetTheme( )), null);
					// The document fields are reset before the lookup, so a row with no document
					// shows blanks and zeros rather than the values from the previous row.
					AV13GrdDscChamada = "";
					AV16GrdNomAutor = "";
					AV14GrdDscTitulo = "";
					AV8GrdAnoEdicao = 0;
					AV18GrdNroEdicao = "";
					AV17GrdNroDocumento = 0;
					AV10GrdCodUnidade = 0;
					/* Using cursor H00995 */
					pr_default.execute(3, new Object[] {n303MbiNroTomb, A303MbiNroTomb});
					// Cursor 3 reads every matching row, and each row overwrites the grid
					// variables, so the last row read wins.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A27DvoNroTomb = H00995_A27DvoNroTomb[0];
						A5DocNro = H00995_A5DocNro[0];
						A493DocAnoEdic = H00995_A493DocAnoEdic[0];
						A16UndCod = H00995_A16UndCod[0];
						A493DocAnoEdic = H00995_A493DocAnoEdic[0];
						new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV13GrdDscChamada) ;
						new garnorex308(context ).execute(  A5DocNro, "M", out  AV16GrdNomAutor) ;
						new retornatitulosubtitulodedocumento(context ).execute(  A5DocNro, out  AV14GrdDscTitulo) ;
						AV8GrdAnoEdicao = A493DocAnoEdic;
						// The two literal arguments are passed by reference, and the first output
						// becomes the edition shown in the grid.
						string GXt_etiq = "250", GXt_subc = "a"; new pmap023(context ).execute( ref  A5DocNro, ref  GXt_etiq, ref  GXt_subc, out  AV5CvdValConteudo, out  AV6DisTipEntidadeExterna, out  AV22ScdCodEntidade) ;
						AV18GrdNroEdicao = AV5CvdValConteudo;
						AV17GrdNroDocumento = A5DocNro;
						AV10GrdCodUnidade = A16UndCod;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// A row is skipped when the grid is not on its last page, paging is on, and
					// the record falls outside [first, first + perPage). With first = 16 and 16
					// rows, records 16 to 31 are sent. A row that is sent also sends its security
					// row and sets EOF to 1.
					if ( ( subGrid1_Islastpage != 1 ) && ( subGrid1_Rows != 0 ) && ( ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage ) || ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
					{
					}
					else
					{
						sendrow_1082( ) ;
						sendsecurityrow_1082( ) ;
						GRID1_nEOF = 1;
						// On the last page the offset follows each record index that is a multiple
						// of the page size. With 40 records and 16 rows it ends at 32.
						if ( subGrid1_Islastpage == 1 )
						{
							if ( (int)(GRID1_nCurrentRecord%subGrid1_fnc_Recordsperpage( )) == 0 )
							{
								GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
							}
						}
					}
					// A record beyond the window resets EOF to 0, which tells subgrid1_nextpage
					// that more rows exist.
					if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) )
					{
						GRID1_nEOF = 0;
					}
					GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(2);
				AV50GXV1 = (int)(AV50GXV1+1);
			}
		}

		/// <summary>
		/// Opens the listing page with the current filters passed as comma-separated, URL-encoded
		/// parameters. wjLocDisableFrm is then set to 2.
		/// </summary>
		protected void E12992( )
		{
			/* Imagemap2_Click Routine */
			CallWebObject(formatLink("alistagemdosmovimentosentrebibliotecas.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV23ScrCodOperador)) + "," + UrlEncode(DateTimeUtil.FormatDateTimeParm(AV27ScrDthPeriodoInicial)) + "," + UrlEncode(DateTimeUtil.FormatDateTimeParm(AV26ScrDthPeriodoFinal)) + "," + UrlEncode("" +AV24ScrCodUnidadeDepositariaDe) + "," + UrlEncode("" +AV25ScrCodUnidadeDepositariaPara) + "," + UrlEncode("" +AV32ScrNroTombo) + "," + UrlEncode(StringUtil.RTrim(AV28ScrTipMovimento)));
			context.wjLocDisableFrm = 2;
		}

		public void GXEnter( )
		{
			/* Execute user event: E15992 */
			E15992 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The Enter event does nothing, so pressing Enter changes no data.
		/// </summary>
		protected void E15992( )
		{
			/* Enter Routine */
		}

		/// <summary>
		/// Passes the clicked row's operator, origin unit, destination unit and sequence to the
		/// receipt page, with the sequence formatted to a width of 8.
		/// </summary>
		protected void E16992( )
		{
			/* Grdimgcomprovante_Click Routine */
			CallWebObject(formatLink("acomprovanteemprestimoentrebibliotecas.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV40GrdCodOperador)) + "," + UrlEncode("" +AV41GrdCodOrigemUnidadeDepositaria) + "," + UrlEncode("" +AV39GrdCodDestinoUnidadeDepositaria) + "," + UrlEncode(StringUtil.RTrim(StringUtil.Str( (decimal)(AV19GrdNroSequencia), 8, 0))));
			context.wjLocDisableFrm = 2;
		}
	}
}
