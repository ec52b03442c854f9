/*
 * Records audit entries for changed fields and prepares the combo-box controls and screen state of
 * the timt012 web form. Each of the four XC_ handlers compares a field's current value (A prefix)
 * with its old value (O prefix). When they differ, it writes a gravalog entry keyed by A51TiuCod
 * and AV15UsuCodCorr. It then answers the request with the fixed body "[[],101]".
 * init_web_controls fills each combo's items and then defaults or validates its bound value, and
 * AfterKeyLoadScreen resets confirmation and focus before running the standalone routines. The
 * IsIns/IsDlt/IsUpd/IsDsp helpers test Gx_mode against its four-letter mode codes.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class timt012 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Audits the first anonymous-pattern flag. A958TiuInd1 is compared with its old copy
		/// O958TiuInd1, so nothing is logged when the value is unchanged.
		/// </summary>
		protected void XC_24_2Z17( )
		{
			if ( ! ( StringUtil.StrCmp(A958TiuInd1, O958TiuInd1) == 0 ) )
			{
				// The message embeds old then new, e.g. "S" changed to "N" logs "Padrão anônimo: S
				// para N", always tagged "H" and "UPD" with 0 in the third argument.
				new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Padrão anônimo: "+O958TiuInd1+" para "+A958TiuInd1) ;
			}
			// The four AddString calls concatenate to "[[],101]", an empty list plus the number
			// 101, and this reply is sent whether or not a log entry was written.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.AddString( "[[");
			context.AddString( "]");
			context.AddString( ",");
			context.AddString( "101");
			context.AddString( "]");
		}

		protected void XC_25_2Z17( )
		{
			// A decimal equality test, unlike the string comparisons in the sibling handlers.
			if ( ! (A967TiuValMult == O967TiuValMult) )
			{
				// Both values are formatted with the "9.99" picture, so 1.5 changed to 2 is logged
				// as "1.50 para 2.00".
				new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Multiplicador de recurso: "+context.localUtil.Format( O967TiuValMult, "9.99")+" para "+context.localUtil.Format( A967TiuValMult, "9.99")) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.AddString( "[[");
			context.AddString( "]");
			context.AddString( ",");
			context.AddString( "101");
			context.AddString( "]");
		}

		protected void XC_26_2Z17( )
		{
			// Same audit pattern for the can-suggest-acquisition flag A1248TiuIndPode.
			if ( ! ( StringUtil.StrCmp(A1248TiuIndPode, O1248TiuIndPode) == 0 ) )
			{
				new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Pode sugerir aquisição: "+O1248TiuIndPode+" para "+A1248TiuIndPode) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.AddString( "[[");
			context.AddString( "]");
			context.AddString( ",");
			context.AddString( "101");
			context.AddString( "]");
		}

		protected void XC_27_2Z17( )
		{
			// Same audit pattern for the eBook access flag A965TiuTipPerm.
			if ( ! ( StringUtil.StrCmp(A965TiuTipPerm, O965TiuTipPerm) == 0 ) )
			{
				new gravalog(context ).execute(  "H",  A51TiuCod,  0,  AV15UsuCodCorr,  "UPD",  "Acesso eBook: "+O965TiuTipPerm+" para "+A965TiuTipPerm) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.AddString( "[[");
			context.AddString( "]");
			context.AddString( ",");
			context.AddString( "101");
			context.AddString( "]");
		}

		/// <summary>
		/// For each combo, this sets the control name and items, then settles its bound value.
		/// ItemCount is always above zero right after the addItem calls, so the default branch
		/// always runs.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbTiuIndPaga.Name = "TIUINDPAGA";
			cmbTiuIndPaga.WebTags = "";
			cmbTiuIndPaga.addItem("S", "Sim", 0);
			cmbTiuIndPaga.addItem("N", "Não", 0);
			if ( cmbTiuIndPaga.ItemCount > 0 )
			{
				// Only a value that is empty after RTrim is replaced, so an existing "N" survives.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A960TiuIndPaga)) )
				{
					A960TiuIndPaga = "S";
					AssignAttri("", false, "A960TiuIndPaga", A960TiuIndPaga);
				}
			}
			cmbavScrinddispensaautenticacao.Name = "vSCRINDDISPENSAAUTENTICACAO";
			cmbavScrinddispensaautenticacao.WebTags = "";
			cmbavScrinddispensaautenticacao.addItem("S", "Sim", 0);
			cmbavScrinddispensaautenticacao.addItem("N", "Não", 0);
			if ( cmbavScrinddispensaautenticacao.ItemCount > 0 )
			{
				// Screen variables (AV prefix) are not defaulted but passed through getValidValue,
				// which keeps the value within the combo's item list.
				AV9ScrIndDispensaAutenticacao = cmbavScrinddispensaautenticacao.getValidValue(AV9ScrIndDispensaAutenticacao);
				AssignAttri("", false, "AV9ScrIndDispensaAutenticacao", AV9ScrIndDispensaAutenticacao);
			}
			cmbTiuTipAute.Name = "TIUTIPAUTE";
			cmbTiuTipAute.WebTags = "";
			cmbTiuTipAute.addItem("I", "Interna", 0);
			cmbTiuTipAute.addItem("L", "LDAP", 0);
			if ( cmbTiuTipAute.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1064TiuTipAute)) )
				{
					A1064TiuTipAute = "I";
					// This attribute alone also clears its companion n1064 flag when it receives
					// its default "I".
					n1064TiuTipAute = false;
					AssignAttri("", false, "A1064TiuTipAute", A1064TiuTipAute);
				}
			}
			cmbTiuInd2.Name = "TIUIND2";
			cmbTiuInd2.WebTags = "";
			cmbTiuInd2.addItem("S", "Sim", 0);
			cmbTiuInd2.addItem("N", "Não", 0);
			if ( cmbTiuInd2.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A959TiuInd2)) )
				{
					A959TiuInd2 = "S";
					AssignAttri("", false, "A959TiuInd2", A959TiuInd2);
				}
			}
			cmbavScrindopcaoemail.Name = "vSCRINDOPCAOEMAIL";
			cmbavScrindopcaoemail.WebTags = "";
			cmbavScrindopcaoemail.addItem("P", "Email principal", 0);
			cmbavScrindopcaoemail.addItem("S", "Email secundário", 0);
			cmbavScrindopcaoemail.addItem("A", "Ambos os emails", 0);
			if ( cmbavScrindopcaoemail.ItemCount > 0 )
			{
				AV33ScrIndOpcaoEmail = cmbavScrindopcaoemail.getValidValue(AV33ScrIndOpcaoEmail);
				AssignAttri("", false, "AV33ScrIndOpcaoEmail", AV33ScrIndOpcaoEmail);
			}
			cmbTiuTipPerm.Name = "TIUTIPPERM";
			cmbTiuTipPerm.WebTags = "";
			cmbTiuTipPerm.addItem("S", "Pode acessar biblioteca virtual", 0);
			cmbTiuTipPerm.addItem("N", "Não pode acessar biblioteca virtual", 0);
			if ( cmbTiuTipPerm.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A965TiuTipPerm)) )
				{
					A965TiuTipPerm = "S";
					AssignAttri("", false, "A965TiuTipPerm", A965TiuTipPerm);
				}
			}
			cmbavScrindpodeatualizarviaws.Name = "vSCRINDPODEATUALIZARVIAWS";
			cmbavScrindpodeatualizarviaws.WebTags = "";
			cmbavScrindpodeatualizarviaws.addItem("S", "Sim", 0);
			cmbavScrindpodeatualizarviaws.addItem("N", "Não", 0);
			if ( cmbavScrindpodeatualizarviaws.ItemCount > 0 )
			{
				AV28ScrIndPodeAtualizarViaWs = cmbavScrindpodeatualizarviaws.getValidValue(AV28ScrIndPodeAtualizarViaWs);
				AssignAttri("", false, "AV28ScrIndPodeAtualizarViaWs", AV28ScrIndPodeAtualizarViaWs);
			}
			cmbTiuTipCalc.Name = "TIUTIPCALC";
			cmbTiuTipCalc.WebTags = "";
			cmbTiuTipCalc.addItem("1", "Diretamente proporcional aos dias de atraso", 0);
			cmbTiuTipCalc.addItem("2", "Multiplicação gradativa para cada dia de atraso", 0);
			cmbTiuTipCalc.addItem("0", "Não se aplica", 0);
			if ( cmbTiuTipCalc.ItemCount > 0 )
			{
				// The short is turned into a one-digit string, validated against the items "1",
				// "2" and "0", and parsed back. For example, 2 becomes "2", is accepted, and
				// returns as 2.
				A964TiuTipCalc = (short)(NumberUtil.Val( cmbTiuTipCalc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0))), "."));
				// The value is published as its one-digit string form.
				AssignAttri("", false, "A964TiuTipCalc", StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0));
			}
			cmbTiuInd1.Name = "TIUIND1";
			cmbTiuInd1.WebTags = "";
			cmbTiuInd1.addItem("S", "Sim", 0);
			cmbTiuInd1.addItem("N", "Não", 0);
			if ( cmbTiuInd1.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A958TiuInd1)) )
				{
					A958TiuInd1 = "S";
					AssignAttri("", false, "A958TiuInd1", A958TiuInd1);
				}
			}
			cmbavScrinddisponivelparaautocadastro.Name = "vSCRINDDISPONIVELPARAAUTOCADASTRO";
			cmbavScrinddisponivelparaautocadastro.WebTags = "";
			cmbavScrinddisponivelparaautocadastro.addItem("S", "Sim", 0);
			cmbavScrinddisponivelparaautocadastro.addItem("N", "Não", 0);
			if ( cmbavScrinddisponivelparaautocadastro.ItemCount > 0 )
			{
				AV32ScrIndDisponivelParaAutocadastro = cmbavScrinddisponivelparaautocadastro.getValidValue(AV32ScrIndDisponivelParaAutocadastro);
				AssignAttri("", false, "AV32ScrIndDisponivelParaAutocadastro", AV32ScrIndDisponivelParaAutocadastro);
			}
			cmbTiuIndPode.Name = "TIUINDPODE";
			cmbTiuIndPode.WebTags = "";
			cmbTiuIndPode.addItem("S", "Sim", 0);
			cmbTiuIndPode.addItem("N", "Não", 0);
			if ( cmbTiuIndPode.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1248TiuIndPode)) )
				{
					// Unlike the other S/N flags, this one defaults to "N".
					A1248TiuIndPode = "N";
					AssignAttri("", false, "A1248TiuIndPode", A1248TiuIndPode);
				}
			}
			cmbTiuTipReti.Name = "TIUTIPRETI";
			cmbTiuTipReti.WebTags = "";
			cmbTiuTipReti.addItem("S", "Pode retirar, simultaneamente, vários exemplares do mesmo documento", 0);
			cmbTiuTipReti.addItem("N", "Pode retirar, simultaneamente, só 1 exemplar do mesmo documento", 0);
			cmbTiuTipReti.addItem("H", "Pode retirar, simultaneamente, só 1 exemplar do mesmo documento e ainda verifica histórico e pede confirmação", 0);
			// An empty code is a listed item, yet the check below still replaces an empty
			// A966TiuTipReti with "N", so "Sem informação" is never kept as a default.
			cmbTiuTipReti.addItem("", "Sem informação", 0);
			if ( cmbTiuTipReti.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A966TiuTipReti)) )
				{
					A966TiuTipReti = "N";
					AssignAttri("", false, "A966TiuTipReti", A966TiuTipReti);
				}
			}
		}

		/// <summary>
		/// Runs after a record key has been loaded and resets the screen.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Clears any pending confirmation, so a new key must be confirmed again before the
			// next action.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			// Focus moves to the TiuDes field after the key is loaded.
			GX_FocusControl = edtTiuDes_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// Non-modal standalone logic runs before the modal part, keeping this order.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected bool IsIns( )
		{
			// An exact comparison against "INS". IsDlt, IsUpd and IsDsp do the same against "DLT",
			// "UPD" and "DSP".
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}
	}
}
