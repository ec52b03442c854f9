/*
 * Drives a web form whose fields are a unit code (AV14UndCod), AV5ForCod, AV9CdpCod, a date range,
 * AV7transp, a confirmation flag and observations. E15B02 loads the operator's unit and access
 * type and sets defaults. On a POST, STRUPB00 then reads and range-checks each posted field,
 * replacing those defaults. E12B02 runs a chain of checks, each gated on AV8TemErro still being
 * "N", and ends either with paqp003 returning a record count or with the count zeroed and the
 * message shown. Values go back to the client through AssignAttri, and a few are also signed into
 * hidden gxhash fields.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;


namespace GeneXus.Programs
{
	public partial class talvinor105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the start event before any posted value is read, so on a POST the posted fields
		/// overwrite the defaults that E15B02 sets. Each invalid field adds a message, moves focus
		/// to that control, sets wbErr and resets the variable, and reading then continues with the
		/// next field, so several errors can be reported at once.
		/// </summary>
		protected void STRUPB00( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 only while E15B02 runs and is set to 1 once it returns.
			context.wbGlbDoneStart = 0;
			this.E15B02 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
				/* Read variables values. */
				if ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") < Convert.ToDecimal( 0 ) )
				{
					// A negative code is replaced by 0. In E12B02 a zero code skips the unit
					// validation call, but the access check against the operator's unit still
					// runs.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCOD");
					GX_FocusControl = edtavUndcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14UndCod = 0;
					AssignAttri("", false, "AV14UndCod", StringUtil.LTrimStr( (decimal)(AV14UndCod), 3, 0));
				}
				else if ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") > Convert.ToDecimal( 999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCOD");
					GX_FocusControl = edtavUndcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14UndCod = 0;
					AssignAttri("", false, "AV14UndCod", StringUtil.LTrimStr( (decimal)(AV14UndCod), 3, 0));
				}
				else
				{
					// The value lies in 0..999 here, so it fits the short. LTrimStr with length 3
					// and no decimals formats it, e.g. 42 becomes "42".
					AV14UndCod = (short)(context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", "."));
					AssignAttri("", false, "AV14UndCod", StringUtil.LTrimStr( (decimal)(AV14UndCod), 3, 0));
				}
				// An unreadable initial date is stored as DateTime.MinValue rather than left with
				// its previous value.
				if ( context.localUtil.VCDate( cgiGet( edtavSlcdatsolicitacaoinicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Solicitação inicial"}), 1, "vSLCDATSOLICITACAOINICIAL");
					GX_FocusControl = edtavSlcdatsolicitacaoinicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15SlcDatSolicitacaoInicial = DateTime.MinValue;
					AssignAttri("", false, "AV15SlcDatSolicitacaoInicial", context.localUtil.Format(AV15SlcDatSolicitacaoInicial, "99/99/9999"));
				}
				else
				{
					AV15SlcDatSolicitacaoInicial = context.localUtil.CToD( cgiGet( edtavSlcdatsolicitacaoinicial_Internalname), 2);
					AssignAttri("", false, "AV15SlcDatSolicitacaoInicial", context.localUtil.Format(AV15SlcDatSolicitacaoInicial, "99/99/9999"));
				}
				// An unreadable final date becomes DateTime.MinValue, which E12B02 reports as
				// "Período de emissão incorreto".
				if ( context.localUtil.VCDate( cgiGet( edtavSlcdatsolicitacaofinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Solicitacao final"}), 1, "vSLCDATSOLICITACAOFINAL");
					GX_FocusControl = edtavSlcdatsolicitacaofinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16SlcDatSolicitacaoFinal = DateTime.MinValue;
					AssignAttri("", false, "AV16SlcDatSolicitacaoFinal", context.localUtil.Format(AV16SlcDatSolicitacaoFinal, "99/99/9999"));
				}
				else
				{
					AV16SlcDatSolicitacaoFinal = context.localUtil.CToD( cgiGet( edtavSlcdatsolicitacaofinal_Internalname), 2);
					AssignAttri("", false, "AV16SlcDatSolicitacaoFinal", context.localUtil.Format(AV16SlcDatSolicitacaoFinal, "99/99/9999"));
				}
				// This code accepts 0..999999, so it is held in an int and formatted with length
				// 6, unlike the two 3-digit codes.
				if ( context.localUtil.CToN( cgiGet( edtavForcod_Internalname), ",", ".") < Convert.ToDecimal( 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFORCOD");
					GX_FocusControl = edtavForcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV5ForCod = 0;
					AssignAttri("", false, "AV5ForCod", StringUtil.LTrimStr( (decimal)(AV5ForCod), 6, 0));
				}
				else if ( context.localUtil.CToN( cgiGet( edtavForcod_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFORCOD");
					GX_FocusControl = edtavForcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV5ForCod = 0;
					AssignAttri("", false, "AV5ForCod", StringUtil.LTrimStr( (decimal)(AV5ForCod), 6, 0));
				}
				else
				{
					AV5ForCod = (int)(context.localUtil.CToN( cgiGet( edtavForcod_Internalname), ",", "."));
					AssignAttri("", false, "AV5ForCod", StringUtil.LTrimStr( (decimal)(AV5ForCod), 6, 0));
				}
				if ( context.localUtil.CToN( cgiGet( edtavCdpcod_Internalname), ",", ".") < Convert.ToDecimal( 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCDPCOD");
					GX_FocusControl = edtavCdpcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9CdpCod = 0;
					AssignAttri("", false, "AV9CdpCod", StringUtil.LTrimStr( (decimal)(AV9CdpCod), 3, 0));
				}
				else if ( context.localUtil.CToN( cgiGet( edtavCdpcod_Internalname), ",", ".") > Convert.ToDecimal( 999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCDPCOD");
					GX_FocusControl = edtavCdpcod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9CdpCod = 0;
					AssignAttri("", false, "AV9CdpCod", StringUtil.LTrimStr( (decimal)(AV9CdpCod), 3, 0));
				}
				else
				{
					AV9CdpCod = (short)(context.localUtil.CToN( cgiGet( edtavCdpcod_Internalname), ",", "."));
					AssignAttri("", false, "AV9CdpCod", StringUtil.LTrimStr( (decimal)(AV9CdpCod), 3, 0));
				}
				AV7transp = cgiGet( edtavTransp_Internalname);
				AssignAttri("", false, "AV7transp", AV7transp);
				// Any checkbox value other than exactly "S", including an absent one, is stored as
				// "N".
				AV41IndConfirmaGeracao = StringUtil.StrCmp(cgiGet( chkavIndconfirmageracao_Internalname), "S") == 0 ? "S" : "N";
				AssignAttri("", false, "AV41IndConfirmaGeracao", AV41IndConfirmaGeracao);
				AV10DesObservacoes = cgiGet( edtavDesobservacoes_Internalname);
				AssignAttri("", false, "AV10DesObservacoes", AV10DesObservacoes);
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// On a GET no field is read, so the form keeps the values set by E15B02.
				dynload_actions( ) ;
			}
		}

		protected void E12B02( )
		{
			// gx_refresh_fired makes the checks and the paqp003 call run at most once while the
			// flag stays set.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			AV8TemErro = "N";
			if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
			{
				// A zero unit code skips validaunidadedepositaria. Because the code is passed by
				// ref, it is re-published afterwards in case the call changed it.
				if ( 0 != AV14UndCod )
				{
					new validaunidadedepositaria(context ).execute( ref  AV14UndCod, ref  AV8TemErro, ref  Gx_msg) ;
					AssignAttri("", false, "AV14UndCod", StringUtil.LTrimStr( (decimal)(AV14UndCod), 3, 0));
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
			{
				// The unit code must equal the operator's own unit unless the access type is "T".
				// For example, an operator of unit 5 with access type "A" who asks for unit 7 gets
				// this error, while access type "T" allows any unit.
				if ( AV14UndCod != AV29UsuCodUnidDepositaria && StringUtil.StrCmp(AV30UsuTipAcesso, "T") != 0 )
				{
					AV8TemErro = "S";
					Gx_msg = "Operador sem permissão de acesso a esta unidade depositária !";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
			{
				if ( 0 != AV5ForCod )
				{
					// Only AV31IndExiste equal to "N" sets the error flag. Gx_msg is still
					// overwritten, but it is shown only if a later step fails.
					new validafornecedor(context ).execute( AV5ForCod, out  AV31IndExiste, out  Gx_msg) ;
					AssignAttri("", false, "Gx_msg", Gx_msg);
					if ( StringUtil.StrCmp(AV31IndExiste, "N") == 0 )
					{
						AV8TemErro = "S";
					}
				}
			}
			// This step runs only while AV8TemErro is "N". paqp033 writes AV8TemErro as an out value,
			// so it is not called after an error from the unit or supplier checks. Keep
			// this call ahead of the date check and the count, or those steps read a stale error
			// flag.
			if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 && 0 != AV9CdpCod )
			{
				new paqp033(context ).execute( AV9CdpCod, out  AV8TemErro, out  Gx_msg) ;
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
			{
				// Fails when the final date is DateTime.MinValue (blank or unreadable) or earlier
				// than the initial date. Equal dates pass.
				if ( AV16SlcDatSolicitacaoFinal == DateTime.MinValue || AV16SlcDatSolicitacaoFinal < AV15SlcDatSolicitacaoInicial )
				{
					AV8TemErro = "S";
					Gx_msg = "Período de emissão incorreto";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
			{
				// All five filters are passed by ref and re-published after the call, because the
				// procedure may change them. The other four outputs are the procedure's results.
				new paqp003(context ).execute(  ref AV14UndCod,  ref AV5ForCod,  ref AV9CdpCod,  ref AV15SlcDatSolicitacaoInicial,  ref AV16SlcDatSolicitacaoFinal, out  AV36QtdRegistros, out  AV32Vt1CodFornecedor, out  AV33Vt1CodCondicaoPagamento, out  AV34Vt1NroSC) ;
				AssignAttri("", false, "AV14UndCod", StringUtil.LTrimStr( (decimal)(AV14UndCod), 3, 0));
				AssignAttri("", false, "AV5ForCod", StringUtil.LTrimStr( (decimal)(AV5ForCod), 6, 0));
				AssignAttri("", false, "AV9CdpCod", StringUtil.LTrimStr( (decimal)(AV9CdpCod), 3, 0));
				AssignAttri("", false, "AV15SlcDatSolicitacaoInicial", context.localUtil.Format(AV15SlcDatSolicitacaoInicial, "99/99/9999"));
				AssignAttri("", false, "AV16SlcDatSolicitacaoFinal", context.localUtil.Format(AV16SlcDatSolicitacaoFinal, "99/99/9999"));
				AssignAttri("", false, "AV36QtdRegistros", StringUtil.LTrimStr( (decimal)(AV36QtdRegistros), 5, 0));
				// Signs the count as formatted with the five-digit "ZZZZ9" picture and stores it
				// in a hidden field next to the displayed value.
				GxWebStd.gx_hidden_field( context, "gxhash_vQTDREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36QtdRegistros), "ZZZZ9"), context));
			}
			else
			{
				// On any error the count is zeroed and its hidden signed token is rewritten, so
				// the token matches the 0 shown. The message from whichever step failed is then
				// added to the message list.
				AV36QtdRegistros = 0;
				AssignAttri("", false, "AV36QtdRegistros", StringUtil.LTrimStr( (decimal)(AV36QtdRegistros), 5, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vQTDREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36QtdRegistros), "ZZZZ9"), context));
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// The Enter event runs E14B02, which has no statements, so pressing Enter triggers no
		/// processing in this code.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E14B02 */
			E14B02 ();
			if (returnInSub) return;
		}

		protected void E14B02( )
		{
			/* Enter Routine */
		}

		protected void GXStart( )
		{
			/* Execute user event: E15B02 */
			E15B02 ();
			if (returnInSub) return;
		}

		protected void E15B02( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute( "DIR0016", out  AV12UsuCodCorr) ;
			// Gets the operator's unit and access type from the code returned by
			// validaacessoaodireito. E12B02's access check compares the requested unit against
			// these two values.
			new pmip044(context ).execute(  AV12UsuCodCorr, out  AV29UsuCodUnidDepositaria, out  AV30UsuTipAcesso) ;
			AssignAttri("", false, "AV29UsuCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV29UsuCodUnidDepositaria), 3, 0));
			// The operator's unit and access type are also signed into hidden gxhash fields, each
			// formatted with its display picture.
			GxWebStd.gx_hidden_field( context, "gxhash_vUSUCODUNIDDEPOSITARIA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29UsuCodUnidDepositaria), "ZZ9"), context));
			AssignAttri("", false, "AV30UsuTipAcesso", AV30UsuTipAcesso);
			GxWebStd.gx_hidden_field( context, "gxhash_vUSUTIPACESSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30UsuTipAcesso, "@!")), context));
			// The unit code defaults to the operator's own unit, so the access check in E12B02
			// passes unless the field is changed.
			AV14UndCod = AV29UsuCodUnidDepositaria;
			AssignAttri("", false, "AV14UndCod", StringUtil.LTrimStr( (decimal)(AV14UndCod), 3, 0));
			// Produces the first day of the current month. For a current date on the 15th,
			// stepping back one month gives the 15th of the previous month, its month end is that
			// month's last day, and adding one day gives the 1st of the current month.
			AV15SlcDatSolicitacaoInicial = DateTimeUtil.DAdd( DateTimeUtil.DateEndOfMonth( DateTimeUtil.AddMth( Gx_date, -1)), 1);
			AssignAttri("", false, "AV15SlcDatSolicitacaoInicial", context.localUtil.Format(AV15SlcDatSolicitacaoInicial, "99/99/9999"));
			AV16SlcDatSolicitacaoFinal = Gx_date;
			AssignAttri("", false, "AV16SlcDatSolicitacaoFinal", context.localUtil.Format(AV16SlcDatSolicitacaoFinal, "99/99/9999"));
			// The confirmation flag starts as "N", matching the value an unticked checkbox yields
			// on a POST.
			AV41IndConfirmaGeracao = "N";
			AssignAttri("", false, "AV41IndConfirmaGeracao", AV41IndConfirmaGeracao);
		}

	}

}
