/*
 * Runs the return-or-renew step for one lent item, as the event routine E135A2 of the partial page
 * class pelsarex. The routine is a chain of guarded blocks that share the flag AV164TemErro. Most
 * blocks run only while the flag is "N". The first block to set "S" leaves its text in Gx_msg,
 * which is shown at the end. Data comes from the posted form and grid rows and from cursors H005A2
 * and H005A3. It passes through procedure calls that give delay, fine and suspension, then into
 * penalty and loan records, the informational messages and slot 0 of the Vet arrays, and finally
 * to S112.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web;
using System.Security.Principal;
namespace GeneXus.Programs
{
	public partial class pelsarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works on class fields that must already hold the entered values:
		/// AV32DatDevolucaoEfetiva, AV138NroTomboEditado, AV179UndCod and AV187UsuCodCorr, plus the
		/// flags AV14CodFuncao, AV169TipFuncao, AV111IndPrefRenov and AV105IndPedeSenhaRenovacao.
		/// Each later block tests AV164TemErro, so a check added in the middle must follow the same
		/// pattern or it will run after a failure.
		/// </summary>
		protected void E135A2( )
		{
			/* 'PermiteDevolucao' Routine */
			AV164TemErro = "N";
			AV104IndLimparGrid = "N";
			AV42DscMensagemAlerta = "";
			AssignAttri("", false, "AV42DscMensagemAlerta", AV42DscMensagemAlerta);
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// AV179UndCod is passed by reference and may be rewritten; the new value is echoed
				// to the form. The returned flag and message are the chain's first possible
				// failure.
				new validaunidadedepositaria(context ).execute( ref  AV179UndCod, ref  AV164TemErro, ref  Gx_msg) ;
				AssignAttri("", false, "AV179UndCod", StringUtil.LTrimStr( (decimal)(AV179UndCod), 3, 0));
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// Checks the operator against the unit now held in AV179UndCod; the out parameters
				// overwrite AV164TemErro and Gx_msg, so this call alone can stop the chain.
				new validaacessooperadorunidadedepositaria(context ).execute(  AV187UsuCodCorr,  AV179UndCod, out  AV164TemErro, out  Gx_msg) ;
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// A date later than the server's current time is rejected outright.
				if ( AV32DatDevolucaoEfetiva > DateTimeUtil.Now( context) )
				{
					AV164TemErro = "S";
					Gx_msg = "Data/hora da devolução superior a data/hora corrente";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				AV45DthAlteracaoTolerada = DateTimeUtil.Now( context);
				// TAdd subtracts 300 seconds, giving a five-minute tolerance before now. Example:
				// now 10:00:00 gives 09:55:00; a date of 09:56 passes without further checks,
				// while 09:54 needs the permission tested below.
				AV45DthAlteracaoTolerada = DateTimeUtil.TAdd( AV45DthAlteracaoTolerada, -(300));
				if ( AV32DatDevolucaoEfetiva < AV45DthAlteracaoTolerada )
				{
					GXt_char1 = "DIR0005";
					// pgsp029 receives the operator and a fixed code and returns AV103IndLiber;
					// any value other than "S" refuses the back-dated operation, with a message
					// naming the operator.
					new pgsp029(context ).execute( ref  AV187UsuCodCorr, ref  GXt_char1, ref  AV103IndLiber) ;
					AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
					AssignAttri("", false, "AV103IndLiber", AV103IndLiber);
					if ( StringUtil.StrCmp(AV103IndLiber, "S") != 0 )
					{
						Gx_msg = "Operador " + StringUtil.Trim( AV187UsuCodCorr) + " não possui a permissão: Executar empréstimos especiais";
						AssignAttri("", false, "Gx_msg", Gx_msg);
						AV164TemErro = "S";
					}
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// Converts the typed text into the numeric AV137NroTombo; a result of 0 is treated
				// as no item entered in the next block.
				new tratanrotomboeditado(context ).execute(  AV138NroTomboEditado, out  AV137NroTombo) ;
				AssignAttri("", false, "AV137NroTombo", StringUtil.LTrimStr( (decimal)(AV137NroTombo), 9, 0));
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				if ( (0==AV137NroTombo) )
				{
					AV164TemErro = "S";
					Gx_msg = "Informe o número do tombo";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// Scans the rows already posted in grid 117 to catch a repeated item number and to
				// learn the reader of the rows shown; AV102IndJaTemTombo ends "S" when at least
				// one row was read.
				AV102IndJaTemTombo = "N";
				AssignAttri("", false, "AV102IndJaTemTombo", AV102IndJaTemTombo);
				// The row count comes from the hidden form value nRC_GXsfl_117; a count of 0 skips
				// the loop body.
				nRC_GXsfl_117 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_117"), ",", "."));
				nGXsfl_117_fel_idx = 0;
				while ( nGXsfl_117_fel_idx < nRC_GXsfl_117 )
				{
					// The row index normally increments; on the last page (subGrid1_Islastpage 1)
					// it wraps to 1 once it would pass the page size. Example: with page size 10,
					// index 10 becomes 1 instead of 11.
					nGXsfl_117_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_117_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_117_fel_idx+1);
					// Left-pads the index to four digits, e.g. 7 becomes "0007";
					// SubsflControlProps_fel_1172 uses it to build the row's control names read
					// below.
					sGXsfl_117_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1172( ) ;
					// Each numeric cell is range-checked before conversion. An out-of-range value
					// adds a bad-number message, moves focus to the field, sets wbErr and stores
					// 0. For example, 1000000000 is rejected here while 999999999 is accepted. The
					// other numeric cells follow the same pattern.
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROTOMBO");
						GX_FocusControl = edtavGrdnrotombo_Internalname;
						wbErr = true;
						AV62GrdNroTombo = 0;
					}
					else
					{
						AV62GrdNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", "."));
					}
					AV57GrdDscTituloMensagem = cgiGet( edtavGrddsctitulomensagem_Internalname);
					AV53GrdCodUsuario = StringUtil.Upper( cgiGet( edtavGrdcodusuario_Internalname));
					AV58GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
					// VCDateTime returning 0 marks an unreadable date; the variable then gets
					// DateTime.MinValue instead of a parsed value.
					if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatretirada_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
						GX_FocusControl = edtavGrddatretirada_Internalname;
						wbErr = true;
						AV55GrdDatRetirada = (DateTime)(DateTime.MinValue);
					}
					else
					{
						AV55GrdDatRetirada = context.localUtil.CToT( cgiGet( edtavGrddatretirada_Internalname));
					}
					if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatdevolucaoprevista_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução"}), 1, "vGRDDATDEVOLUCAOPREVISTA");
						GX_FocusControl = edtavGrddatdevolucaoprevista_Internalname;
						wbErr = true;
						AV54GrdDatDevolucaoPrevista = (DateTime)(DateTime.MinValue);
					}
					else
					{
						AV54GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
					}
					AV56GrdDscAvisoReservado = cgiGet( edtavGrddscavisoreservado_Internalname);
					cmbavGrdtipemprestimo.Name = cmbavGrdtipemprestimo_Internalname;
					cmbavGrdtipemprestimo.CurrentValue = cgiGet( cmbavGrdtipemprestimo_Internalname);
					AV65GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDATRASO");
						GX_FocusControl = edtavGrdqtdatraso_Internalname;
						wbErr = true;
						AV63GrdQtdAtraso = 0;
					}
					else
					{
						AV63GrdQtdAtraso = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", "."));
					}
					AV66GrdTipPrazo = cgiGet( edtavGrdtipprazo_Internalname);
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") > 9999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALMULTA");
						GX_FocusControl = edtavGrdvalmulta_Internalname;
						wbErr = true;
						AV67GrdValMulta = 0;
					}
					else
					{
						AV67GrdValMulta = context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".");
					}
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDDIASSUSPENSAO");
						GX_FocusControl = edtavGrdqtddiassuspensao_Internalname;
						wbErr = true;
						AV64GrdQtdDiasSuspensao = 0;
					}
					else
					{
						AV64GrdQtdDiasSuspensao = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", "."));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") > 9999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALUNITARIO");
						GX_FocusControl = edtavGrdvalunitario_Internalname;
						wbErr = true;
						AV68GrdValUnitario = 0;
					}
					else
					{
						AV68GrdValUnitario = context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".");
					}
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQUENCIAEPT");
						GX_FocusControl = edtavGrdnrosequenciaept_Internalname;
						wbErr = true;
						AV61GrdNroSequenciaEpt = 0;
					}
					else
					{
						AV61GrdNroSequenciaEpt = (long)(context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", "."));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdnropenalidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnropenalidade_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROPENALIDADE");
						GX_FocusControl = edtavGrdnropenalidade_Internalname;
						wbErr = true;
						AV59GrdNroPenalidade = 0;
					}
					else
					{
						AV59GrdNroPenalidade = (int)(context.localUtil.CToN( cgiGet( edtavGrdnropenalidade_Internalname), ",", "."));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroseqreserva_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroseqreserva_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQRESERVA");
						GX_FocusControl = edtavGrdnroseqreserva_Internalname;
						wbErr = true;
						AV60GrdNroSeqReserva = 0;
					}
					else
					{
						AV60GrdNroSeqReserva = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroseqreserva_Internalname), ",", "."));
					}
					// Row-level security check; if it raises GxWebError the routine returns at
					// once, before any later block and before the closing error message.
					CheckSecurityRow5A117( sGXsfl_117_fel_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
					// A posted row with the same item number sets the error, but the loop keeps
					// reading the remaining rows.
					if ( AV137NroTombo == AV62GrdNroTombo )
					{
						AV164TemErro = "S";
						Gx_msg = "Tombo já informado";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					// Overwritten on every row, so AV183UsbCodAnterior ends with the reader code
					// of the last row read; the loan's reader is compared with it later.
					AV183UsbCodAnterior = AV53GrdCodUsuario;
					AssignAttri("", false, "AV183UsbCodAnterior", AV183UsbCodAnterior);
					AV102IndJaTemTombo = "S";
					AssignAttri("", false, "AV102IndJaTemTombo", AV102IndJaTemTombo);
				}
				// An index still at 0 means no row was read; the main grid index is then set to
				// "0001" and its control names prepared.
				if ( nGXsfl_117_fel_idx == 0 )
				{
					nGXsfl_117_idx = 1;
					sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
					SubsflControlProps_1172( ) ;
				}
				// Leaves the row index at 1 whatever the scan did.
				nGXsfl_117_fel_idx = 1;
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// From here AV62GrdNroTombo holds the current item, not a grid value; it is the
				// number written to the penalty and loan records and to the first Vet slot.
				AV62GrdNroTombo = AV137NroTombo;
				// Resolves the item number into document number, origin unit, sequence, volume and
				// tomo. The call may also report its own error with AV126Mensagem.
				new garnorex372(context ).execute(  AV137NroTombo, out  AV37Docnro, out  AV16CodUnidadeDepositariaOrigem, out  AV39DoeNroSeq, out  AV49DvoNroVolume, out  AV48DvoNroTomo, out  AV164TemErro, out  AV126Mensagem) ;
				AssignAttri("", false, "AV37Docnro", StringUtil.LTrimStr( (decimal)(AV37Docnro), 6, 0));
				AssignAttri("", false, "AV16CodUnidadeDepositariaOrigem", StringUtil.LTrimStr( (decimal)(AV16CodUnidadeDepositariaOrigem), 3, 0));
				AssignAttri("", false, "AV39DoeNroSeq", StringUtil.LTrimStr( (decimal)(AV39DoeNroSeq), 4, 0));
				AssignAttri("", false, "AV49DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV49DvoNroVolume), 6, 0));
				AssignAttri("", false, "AV48DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV48DvoNroTomo), 2, 0));
				if ( StringUtil.StrCmp(AV164TemErro, "S") == 0 )
				{
					Gx_msg = AV126Mensagem;
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				else
				{
					// Yields AV36DocDesL1Titulo for the document; only its first 50 characters are
					// kept in AV203VetDscTitulo.
					new garnorex053(context ).execute( ref  AV37Docnro, ref  AV36DocDesL1Titulo) ;
					AssignAttri("", false, "AV37Docnro", StringUtil.LTrimStr( (decimal)(AV37Docnro), 6, 0));
					AssignAttri("", false, "AV36DocDesL1Titulo", AV36DocDesL1Titulo);
					/* Using cursor H005A2 */
					pr_default.execute(0, new Object[] {AV37Docnro, AV16CodUnidadeDepositariaOrigem, AV39DoeNroSeq, AV49DvoNroVolume, AV48DvoNroTomo});
					// The cursor is keyed by the five values above and only its first row is read
					// (the break). With no row, none of the fields below change and they keep
					// their earlier values.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A23DvoNroTomo = H005A2_A23DvoNroTomo[0];
						A22DvoNroVolu = H005A2_A22DvoNroVolu[0];
						A17DoeNroSequ = H005A2_A17DoeNroSequ[0];
						A16UndCod = H005A2_A16UndCod[0];
						A5DocNro = H005A2_A5DocNro[0];
						A27DvoNroTomb = H005A2_A27DvoNroTomb[0];
						A24CaeCod = H005A2_A24CaeCod[0];
						A390CaeCampo1L = H005A2_A390CaeCampo1L[0];
						A25LocCod = H005A2_A25LocCod[0];
						A548DvoQtdReno = H005A2_A548DvoQtdReno[0];
						A394CaeIndVesp = H005A2_A394CaeIndVesp[0];
						A33DvoCodUnid = H005A2_A33DvoCodUnid[0];
						n33DvoCodUnid = H005A2_n33DvoCodUnid[0];
						A34DvoTipSitu = H005A2_A34DvoTipSitu[0];
						n34DvoTipSitu = H005A2_n34DvoTipSitu[0];
						A390CaeCampo1L = H005A2_A390CaeCampo1L[0];
						A394CaeIndVesp = H005A2_A394CaeIndVesp[0];
						AV5CaeCod = A24CaeCod;
						AssignAttri("", false, "AV5CaeCod", StringUtil.LTrimStr( (decimal)(AV5CaeCod), 3, 0));
						// Splits the category free text A390CaeCampo1L into a multiplier and
						// several flags. AV6CaeFatMult and AV7CaeIndArredondar feed the fine
						// calculation, AV12CaeIndZeraRenovacaoNaBiblioteca decides the reset after
						// renewal, and AV11CaeIndVesperaRecesso "S" later skips the reservation
						// handling.
						new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  A390CaeCampo1L, out  AV6CaeFatMult, out  AV9CaeIndPedeConfirmacaoNoEmprestimo, out  AV7CaeIndArredondar, out  AV10CaeIndPodeReservar, out  AV8CaeIndDispensaAutenticacao, out  AV12CaeIndZeraRenovacaoNaBiblioteca, out  AV224CaeIndQuarentena) ;
						AssignAttri("", false, "AV6CaeFatMult", StringUtil.LTrimStr( AV6CaeFatMult, 3, 1));
						AssignAttri("", false, "AV7CaeIndArredondar", AV7CaeIndArredondar);
						AssignAttri("", false, "AV12CaeIndZeraRenovacaoNaBiblioteca", AV12CaeIndZeraRenovacaoNaBiblioteca);
						AV123LocCod = A25LocCod;
						AssignAttri("", false, "AV123LocCod", StringUtil.LTrimStr( (decimal)(AV123LocCod), 3, 0));
						AV147QtdRenoEfe = A548DvoQtdReno;
						AV11CaeIndVesperaRecesso = A394CaeIndVesp;
						AssignAttri("", false, "AV11CaeIndVesperaRecesso", AV11CaeIndVesperaRecesso);
						AV46DvoCodUnidadeDepositariaAtual = A33DvoCodUnid;
						AssignAttri("", false, "AV46DvoCodUnidadeDepositariaAtual", StringUtil.LTrimStr( (decimal)(AV46DvoCodUnidadeDepositariaAtual), 3, 0));
						AV50DvoTipSituacaoEntreBibliotecas = A34DvoTipSitu;
						AssignAttri("", false, "AV50DvoTipSituacaoEntreBibliotecas", AV50DvoTipSituacaoEntreBibliotecas);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// The item must currently be in AV179UndCod; otherwise the message names the unit
				// it is in, formatted to three digits and trimmed.
				if ( AV46DvoCodUnidadeDepositariaAtual != AV179UndCod )
				{
					AV164TemErro = "S";
					Gx_msg = "Item atualmente se encontra na unidade depositária " + StringUtil.Trim( StringUtil.Str( (decimal)(AV46DvoCodUnidadeDepositariaAtual), 3, 0));
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// Situation "T" blocks the operation with the in-transit message.
				if ( StringUtil.StrCmp(AV50DvoTipSituacaoEntreBibliotecas, "T") == 0 )
				{
					AV164TemErro = "S";
					Gx_msg = "Item se encontra \"Em trânsito\"";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// AV53GrdCodUsuario and AV93IndEmprestado are cleared before the loan lookup, so a
				// reader code left by the grid scan cannot pass as the item's current reader.
				AV53GrdCodUsuario = "";
				AV33DatNula = DateTime.MinValue;
				AssignAttri("", false, "AV33DatNula", context.localUtil.Format(AV33DatNula, "99/99/99"));
				AV93IndEmprestado = "N";
				/* Using cursor H005A3 */
				pr_default.execute(1, new Object[] {AV16CodUnidadeDepositariaOrigem, AV137NroTombo});
				// Reads loan rows for the origin unit and item number. Every row overwrites the
				// same variables, so with several rows the last one read wins. No row leaves
				// AV93IndEmprestado at "N", which becomes the not-lent error.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A66EpiIndDevo = H005A3_A66EpiIndDevo[0];
					A16UndCod = H005A3_A16UndCod[0];
					A63EpiNroTomb = H005A3_A63EpiNroTomb[0];
					A52UsbCod = H005A3_A52UsbCod[0];
					A888UsbNom = H005A3_A888UsbNom[0];
					A960TiuIndPaga = H005A3_A960TiuIndPaga[0];
					A964TiuTipCalc = H005A3_A964TiuTipCalc[0];
					A579EpiDatDevP = H005A3_A579EpiDatDevP[0];
					A65EpiDatReti = H005A3_A65EpiDatReti[0];
					A51TiuCod = H005A3_A51TiuCod[0];
					A61EptNroSequ = H005A3_A61EptNroSequ[0];
					A1131EpiTipEmpr = H005A3_A1131EpiTipEmpr[0];
					n1131EpiTipEmpr = H005A3_n1131EpiTipEmpr[0];
					A581EpiTipPraz = H005A3_A581EpiTipPraz[0];
					A53SetCod = H005A3_A53SetCod[0];
					n53SetCod = H005A3_n53SetCod[0];
					A52UsbCod = H005A3_A52UsbCod[0];
					A888UsbNom = H005A3_A888UsbNom[0];
					A51TiuCod = H005A3_A51TiuCod[0];
					A53SetCod = H005A3_A53SetCod[0];
					n53SetCod = H005A3_n53SetCod[0];
					A960TiuIndPaga = H005A3_A960TiuIndPaga[0];
					A964TiuTipCalc = H005A3_A964TiuTipCalc[0];
					// AV182UsbCod, the loan's reader, drives the reader-change check, the password
					// and biometric checks, the next-working-day calculation and the renewal.
					AV182UsbCod = A52UsbCod;
					AssignAttri("", false, "AV182UsbCod", AV182UsbCod);
					AV53GrdCodUsuario = A52UsbCod;
					AV58GrdNomLeitor = A888UsbNom;
					AV175TiuIndPaga = A960TiuIndPaga;
					AssignAttri("", false, "AV175TiuIndPaga", AV175TiuIndPaga);
					AV176TiuTipCalculoSuspensao = A964TiuTipCalc;
					AV54GrdDatDevolucaoPrevista = A579EpiDatDevP;
					AV55GrdDatRetirada = A65EpiDatReti;
					AV172TiuCod = A51TiuCod;
					AssignAttri("", false, "AV172TiuCod", AV172TiuCod);
					AV93IndEmprestado = "S";
					AV61GrdNroSequenciaEpt = A61EptNroSequ;
					AV65GrdTipEmprestimo = A1131EpiTipEmpr;
					AV66GrdTipPrazo = A581EpiTipPraz;
					AV161SetCod = A53SetCod;
					AssignAttri("", false, "AV161SetCod", StringUtil.LTrimStr( (decimal)(AV161SetCod), 6, 0));
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( StringUtil.StrCmp(AV93IndEmprestado, "N") == 0 )
				{
					AV164TemErro = "S";
					Gx_msg = "Este tombo não está emprestado !";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(AV102IndJaTemTombo, "S") == 0 )
				{
					// Applies only when the grid already held rows and the loan's reader differs
					// from the last row's reader. With AV77ImpComprovanteDevolucao "S" and
					// function "1" this is an error; otherwise it is only a red warning.
					if ( StringUtil.StrCmp(AV182UsbCod, AV183UsbCodAnterior) != 0 )
					{
						if ( ( StringUtil.StrCmp(AV77ImpComprovanteDevolucao, "S") == 0 ) && ( StringUtil.StrCmp(AV14CodFuncao, "1") == 0 ) )
						{
							AV164TemErro = "S";
							Gx_msg = "Leitor desta operação é diferente do informado anteriormente !";
							AssignAttri("", false, "Gx_msg", Gx_msg);
						}
						else
						{
							AV42DscMensagemAlerta = "Atenção: Mudou leitor !";
							AssignAttri("", false, "AV42DscMensagemAlerta", AV42DscMensagemAlerta);
							edtavDscmensagemalerta_Forecolor = (int)(GXUtil.RGB( 255, 0, 0));
							AssignProp("", false, edtavDscmensagemalerta_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavDscmensagemalerta_Forecolor), 9, 0), true);
							// Setting "S" here prevents the S112 call at the end.
							// AV51EptNroSequencia reset to 0 makes the renewal write a new header
							// with "S". The biometric code is cleared, so it must be captured
							// again.
							AV104IndLimparGrid = "S";
							AV51EptNroSequencia = 0;
							AssignAttri("", false, "AV51EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV51EptNroSequencia), 10, 0));
							AV158ScrCodLeitorBiometria = "";
							AssignAttri("", false, "AV158ScrCodLeitorBiometria", AV158ScrCodLeitorBiometria);
						}
					}
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				AV109IndPrecisaCompararSenhas = "N";
				AssignAttri("", false, "AV109IndPrecisaCompararSenhas", AV109IndPrecisaCompararSenhas);
				// Password mode applies only when AV111IndPrefRenov is "S",
				// AV105IndPedeSenhaRenovacao is "S" and AV14CodFuncao is "2";
				// AV109IndPrecisaCompararSenhas carries this to the next block.
				if ( ( StringUtil.StrCmp(AV111IndPrefRenov, "S") == 0 ) && ( StringUtil.StrCmp(AV105IndPedeSenhaRenovacao, "S") == 0 ) && ( StringUtil.StrCmp(AV14CodFuncao, "2") == 0 ) )
				{
					AV109IndPrecisaCompararSenhas = "S";
					AssignAttri("", false, "AV109IndPrecisaCompararSenhas", AV109IndPrecisaCompararSenhas);
					// Both passwords filled is an error, so exactly one may be given. RTrim plus
					// IsNullOrEmpty treats an all-blank field as empty.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV159ScrValSenhaLeitor)) || String.IsNullOrEmpty(StringUtil.RTrim( AV160ScrValSenhaOperador)) ) )
					{
						AV164TemErro = "S";
						Gx_msg = "Informe apenas uma senha, do leitor OU do operador";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				if ( StringUtil.StrCmp(AV109IndPrecisaCompararSenhas, "S") == 0 )
				{
					// Neither password given is an error. Both filled was already rejected, so
					// exactly one branch below runs.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV159ScrValSenhaLeitor)) && String.IsNullOrEmpty(StringUtil.RTrim( AV160ScrValSenhaOperador)) )
					{
						AV164TemErro = "S";
						Gx_msg = "Informe a senha do leitor ou do operador";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159ScrValSenhaLeitor)) )
						{
							AV114IndSenhaJaCriptografada = "N";
							// The reader password goes in as typed, with indicator "N", together
							// with the loan's reader code; the call sets AV164TemErro and Gx_msg
							// directly.
							new validasenhaleitor(context ).execute(  AV182UsbCod,  AV159ScrValSenhaLeitor,  AV114IndSenhaJaCriptografada, out  AV164TemErro, out  Gx_msg) ;
							AssignAttri("", false, "Gx_msg", Gx_msg);
						}
						else
						{
							new pgsp227(context ).execute(  AV187UsuCodCorr, out  AV190UsuDesSenha) ;
							// The typed operator password is upper-cased and compared with the
							// stored value trimmed; for example, typed "abc" matches stored "ABC
							// ".
							if ( StringUtil.StrCmp(StringUtil.Upper( AV160ScrValSenhaOperador), StringUtil.Trim( AV190UsuDesSenha)) != 0 )
							{
								AV164TemErro = "S";
								Gx_msg = "Senha incorreta. Informe sua senha de operador.";
								AssignAttri("", false, "Gx_msg", Gx_msg);
							}
						}
					}
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// Biometric mode uses the same three conditions but with
				// AV105IndPedeSenhaRenovacao "B". With no code captured, the operation stops and
				// valsarix06.aspx opens in a popup with AV161SetCod. The popup's result returns
				// into AV158ScrCodLeitorBiometria for the next attempt.
				if ( ( StringUtil.StrCmp(AV111IndPrefRenov, "S") == 0 ) && ( StringUtil.StrCmp(AV105IndPedeSenhaRenovacao, "B") == 0 ) && ( StringUtil.StrCmp(AV14CodFuncao, "2") == 0 ) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158ScrCodLeitorBiometria)) )
					{
						AV164TemErro = "S";
						Gx_msg = "Biometria não informada";
						AssignAttri("", false, "Gx_msg", Gx_msg);
						context.PopUp(formatLink("valsarix06.aspx") + "?" + UrlEncode("" +AV161SetCod) + "," + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV158ScrCodLeitorBiometria"});
					}
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				if ( ( StringUtil.StrCmp(AV111IndPrefRenov, "S") == 0 ) && ( StringUtil.StrCmp(AV105IndPedeSenhaRenovacao, "B") == 0 ) && ( StringUtil.StrCmp(AV14CodFuncao, "2") == 0 ) )
				{
					// The captured code must equal the loan's reader code.
					if ( StringUtil.StrCmp(AV158ScrCodLeitorBiometria, AV182UsbCod) != 0 )
					{
						AV164TemErro = "S";
						Gx_msg = "Leitor não confere com a biometria";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// DateTime.MinValue is the empty date; it stops the chain here, before the
				// due-date calculation uses it.
				if ( DateTime.MinValue == AV54GrdDatDevolucaoPrevista )
				{
					AV164TemErro = "S";
					Gx_msg = "Data da devolução prevista está nula. Por favor corrija este campo !";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				GXt_dtime2 = AV229DatDevolucaoPossivel;
				// AV229DatDevolucaoPossivel is derived from the predicted date, origin unit and
				// reader. Lateness is measured against this value, not against the predicted date
				// itself. GXt_dtime2 is only a temporary for the out parameter.
				new retornaproximodiahorautil(context ).execute(  AV54GrdDatDevolucaoPrevista,  AV16CodUnidadeDepositariaOrigem,  AV182UsbCod, out  GXt_dtime2) ;
				AV229DatDevolucaoPossivel = GXt_dtime2;
				AssignAttri("", false, "AV229DatDevolucaoPossivel", context.localUtil.TToC( AV229DatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
				// Fine and delay restart at 0, so an on-time return records neither, whatever the
				// grid held.
				AV67GrdValMulta = 0;
				AV63GrdQtdAtraso = 0;
				if ( AV32DatDevolucaoEfetiva > AV229DatDevolucaoPossivel )
				{
					// When the reader type has AV175TiuIndPaga "S", garnorex055 returns days late,
					// fine, unit value and AV127MsgAtraso. It uses the category multiplier, the
					// rounding flag and the reader category parsed from the type's free text.
					// Otherwise pgsp167 gives only the day count and the fine stays 0.
					if ( StringUtil.StrCmp(AV175TiuIndPaga, "S") == 0 )
					{
						new retornacampolivretipoleitor(context ).execute(  AV172TiuCod, out  AV174TiuDesCampo1Livre) ;
						new desfrangalhacampolivretipoleitor(context ).execute(  AV174TiuDesCampo1Livre, out  AV131NroCategoriaLeitor, out  AV90IndDispensaAutenticacao, out  AV219IndPodeAtualizarLeitorViaWS, out  AV226IndDisponivelParaAutocadastro, out  AV237IndOpcaoEmail) ;
						GXt_int3 = AV63GrdQtdAtraso;
						new garnorex055(context ).execute( ref  AV37Docnro,  AV179UndCod,  AV131NroCategoriaLeitor, ref  AV6CaeFatMult, ref  AV7CaeIndArredondar, ref  AV229DatDevolucaoPossivel, ref  AV32DatDevolucaoEfetiva, ref  AV66GrdTipPrazo, out  GXt_int3, out  AV67GrdValMulta, out  AV68GrdValUnitario, out  AV127MsgAtraso) ;
						AV63GrdQtdAtraso = Convert.ToInt16( GXt_int3);
						AssignAttri("", false, "AV37Docnro", StringUtil.LTrimStr( (decimal)(AV37Docnro), 6, 0));
						AssignAttri("", false, "AV6CaeFatMult", StringUtil.LTrimStr( AV6CaeFatMult, 3, 1));
						AssignAttri("", false, "AV7CaeIndArredondar", AV7CaeIndArredondar);
						AssignAttri("", false, "AV229DatDevolucaoPossivel", context.localUtil.TToC( AV229DatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "));
						AssignAttri("", false, "AV32DatDevolucaoEfetiva", context.localUtil.TToC( AV32DatDevolucaoEfetiva, 10, 5, 0, 3, "/", ":", " "));
						AssignAttri("", false, "AV127MsgAtraso", AV127MsgAtraso);
					}
					else
					{
						GXt_int3 = AV63GrdQtdAtraso;
						new pgsp167(context ).execute(  AV32DatDevolucaoEfetiva,  AV229DatDevolucaoPossivel, out  GXt_int3) ;
						AV63GrdQtdAtraso = (short)(GXt_int3);
					}
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				AV64GrdQtdDiasSuspensao = 0;
				// Suspension is computed only for term types "D", "C" or "R", and only when late;
				// any other type leaves 0 days.
				if ( ( StringUtil.StrCmp(AV66GrdTipPrazo, "D") == 0 ) || ( StringUtil.StrCmp(AV66GrdTipPrazo, "C") == 0 ) || ( StringUtil.StrCmp(AV66GrdTipPrazo, "R") == 0 ) )
				{
					if ( AV32DatDevolucaoEfetiva > AV229DatDevolucaoPossivel )
					{
						GXt_int3 = AV64GrdQtdDiasSuspensao;
						new calculasuspensaodoleitorporatraso(context ).execute(  AV179UndCod,  AV172TiuCod,  AV5CaeCod,  AV32DatDevolucaoEfetiva,  AV229DatDevolucaoPossivel, out  GXt_int3, out  AV230MsgSuspensao) ;
						AV64GrdQtdDiasSuspensao = Convert.ToInt16( GXt_int3);
						AssignAttri("", false, "AV230MsgSuspensao", AV230MsgSuspensao);
					}
				}
			}
			if ( ( StringUtil.StrCmp(AV164TemErro, "N") == 0 ) && ( StringUtil.StrCmp(AV169TipFuncao, "RENOVACAO") == 0 ) )
			{
				// Renewal is refused when any delay was computed. pmip049 runs whether or not that
				// check failed; its out parameters replace AV182UsbCod, AV172TiuCod and Gx_msg,
				// and AV106IndPodeEmprestar "N" also stops the renewal.
				if ( AV63GrdQtdAtraso > 0 )
				{
					AV164TemErro = "S";
					Gx_msg = "Renovação não efetuada, pois o material está em atraso";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				new pmip049(context ).execute( ref  AV182UsbCod, out  AV106IndPodeEmprestar, out  AV185UsbNomAux, out  AV172TiuCod, out  Gx_msg) ;
				AssignAttri("", false, "AV182UsbCod", AV182UsbCod);
				AssignAttri("", false, "AV172TiuCod", AV172TiuCod);
				AssignAttri("", false, "Gx_msg", Gx_msg);
				if ( StringUtil.StrCmp(AV106IndPodeEmprestar, "N") == 0 )
				{
					AV164TemErro = "S";
				}
				if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
				{
					// Before the renewal call, pgsp187 supplies AV120IndVinculaLocal. GXt_dtime2
					// carries AV32DatDevolucaoEfetiva in and back out. GXt_dtime5 starts as today
					// without time and its result becomes Gx_date. AV66GrdTipPrazo is replaced by
					// the returned term type.
					AV170TipProcess = "LOCAL#";
					GXt_char1 = AV120IndVinculaLocal;
					new pgsp187(context ).execute( out  GXt_char1) ;
					AV120IndVinculaLocal = GXt_char1;
					GXt_dtime2 = AV32DatDevolucaoEfetiva;
					GXt_char4 = "N";
					GXt_dtime5 = DateTimeUtil.ResetTime( Gx_date ) ;
					GXt_char6 = "RENOVAR#";
					new garnorex035(context ).execute( ref  AV137NroTombo, ref  AV16CodUnidadeDepositariaOrigem, ref  AV170TipProcess, ref  AV182UsbCod, ref  AV172TiuCod, ref  GXt_dtime2, ref  AV54GrdDatDevolucaoPrevista, ref  AV37Docnro, ref  AV39DoeNroSeq, ref  AV49DvoNroVolume, ref  AV48DvoNroTomo, ref  Gx_date, ref  AV120IndVinculaLocal, ref  AV187UsuCodCorr, ref  GXt_char4, ref  GXt_dtime5, ref  GXt_char6, out  AV66GrdTipPrazo, ref  AV164TemErro, ref  Gx_msg) ;
					AV32DatDevolucaoEfetiva = GXt_dtime2;
					Gx_date = DateTimeUtil.ResetTime(GXt_dtime5);
					AssignAttri("", false, "AV137NroTombo", StringUtil.LTrimStr( (decimal)(AV137NroTombo), 9, 0));
					AssignAttri("", false, "AV16CodUnidadeDepositariaOrigem", StringUtil.LTrimStr( (decimal)(AV16CodUnidadeDepositariaOrigem), 3, 0));
					AssignAttri("", false, "AV182UsbCod", AV182UsbCod);
					AssignAttri("", false, "AV172TiuCod", AV172TiuCod);
					AssignAttri("", false, "AV32DatDevolucaoEfetiva", context.localUtil.TToC( AV32DatDevolucaoEfetiva, 10, 5, 0, 3, "/", ":", " "));
					AssignAttri("", false, "AV37Docnro", StringUtil.LTrimStr( (decimal)(AV37Docnro), 6, 0));
					AssignAttri("", false, "AV39DoeNroSeq", StringUtil.LTrimStr( (decimal)(AV39DoeNroSeq), 4, 0));
					AssignAttri("", false, "AV49DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV49DvoNroVolume), 6, 0));
					AssignAttri("", false, "AV48DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV48DvoNroTomo), 2, 0));
					AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
					AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
					AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// When late, the message starts from AV127MsgAtraso and adds the fine (picture
				// "ZZZZ,ZZ9.99") and the suspension text, each only when positive, then goes to
				// the message list.
				if ( AV63GrdQtdAtraso > 0 )
				{
					Gx_msg = AV127MsgAtraso;
					AssignAttri("", false, "Gx_msg", Gx_msg);
					if ( AV67GrdValMulta > Convert.ToDecimal(0) )
					{
						Gx_msg = StringUtil.Trim( Gx_msg) + ". Valor multa: " + context.localUtil.Format( AV67GrdValMulta, "ZZZZ,ZZ9.99");
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					if ( AV64GrdQtdDiasSuspensao > 0 )
					{
						Gx_msg = StringUtil.Trim( Gx_msg) + ". " + StringUtil.Trim( AV230MsgSuspensao);
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					GX_msglist.addItem(Gx_msg);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// garnorex031 receives document, volume, tomo, item and reader; when its indicator
				// comes back "S", its text is shown as an extra message.
				new garnorex031(context ).execute(  AV37Docnro,  AV49DvoNroVolume,  AV48DvoNroTomo,  AV137NroTombo,  AV53GrdCodUsuario, out  AV108IndPossuiOutroItem, out  AV43DscMensagemItem) ;
				if ( StringUtil.StrCmp(AV108IndPossuiOutroItem, "S") == 0 )
				{
					GX_msglist.addItem(AV43DscMensagemItem);
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// From here records are written. AV221DatDevolucaoPrevista is the predicted date
				// with the time cleared, passed to both penalty records.
				AV221DatDevolucaoPrevista = DateTimeUtil.ResetTime( AV54GrdDatDevolucaoPrevista ) ;
				AV222IndEnviouParaQuarentena = false;
				if ( StringUtil.StrCmp(AV169TipFuncao, "DEVOLUCAO") == 0 )
				{
					// Only for "DEVOLUCAO" may the item go to quarantine; if it does, a message is
					// added and the reservation handling below is skipped.
					new enviaexemplarparaquarentena(context ).execute(  AV37Docnro,  AV16CodUnidadeDepositariaOrigem,  AV39DoeNroSeq,  AV49DvoNroVolume,  AV48DvoNroTomo, out  AV222IndEnviouParaQuarentena) ;
					if ( AV222IndEnviouParaQuarentena )
					{
						GX_msglist.addItem("Enviado para Quarentena");
					}
				}
				// A positive fine is recorded through garnorex094 with AV27CrcTipReceita 1, the
				// fine as amount and the unit value as daily value. The emission date is the
				// return date with the time cleared. The returned AV135NroSeqMulta is what the
				// first Vet slot stores as penalty number.
				if ( AV67GrdValMulta > Convert.ToDecimal(0) )
				{
					AV41DscHistorico = "Multa atraso tombo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV137NroTombo), 9, 0));
					AV29CrcValReceber = AV67GrdValMulta;
					AV24CrcDatEmissao = DateTimeUtil.ResetTime(AV32DatDevolucaoEfetiva);
					AV27CrcTipReceita = 1;
					AV28CrcValDiario = AV68GrdValUnitario;
					new garnorex094(context ).execute( ref  AV179UndCod, ref  AV24CrcDatEmissao, ref  AV53GrdCodUsuario, ref  AV29CrcValReceber, ref  AV41DscHistorico, ref  AV27CrcTipReceita, ref  AV135NroSeqMulta, ref  AV221DatDevolucaoPrevista, ref  AV28CrcValDiario, ref  AV62GrdNroTombo, ref  AV123LocCod,  AV187UsuCodCorr) ;
					AssignAttri("", false, "AV179UndCod", StringUtil.LTrimStr( (decimal)(AV179UndCod), 3, 0));
					AssignAttri("", false, "AV135NroSeqMulta", StringUtil.LTrimStr( (decimal)(AV135NroSeqMulta), 7, 0));
					AssignAttri("", false, "AV123LocCod", StringUtil.LTrimStr( (decimal)(AV123LocCod), 3, 0));
				}
				// Suspension uses the same call with AV27CrcTipReceita 6, the day count as amount
				// and a daily value of 0. Example: 4 days records AV29CrcValReceber = 4. Its
				// sequence, AV136NroSeqSuspensao, is not stored in the Vet arrays.
				if ( AV64GrdQtdDiasSuspensao > 0 )
				{
					AV41DscHistorico = "Suspensão atr tombo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV137NroTombo), 9, 0));
					AV29CrcValReceber = AV64GrdQtdDiasSuspensao;
					AV24CrcDatEmissao = DateTimeUtil.ResetTime(AV32DatDevolucaoEfetiva);
					AV27CrcTipReceita = 6;
					AV28CrcValDiario = 0;
					new garnorex094(context ).execute( ref  AV179UndCod, ref  AV24CrcDatEmissao, ref  AV53GrdCodUsuario, ref  AV29CrcValReceber, ref  AV41DscHistorico, ref  AV27CrcTipReceita, ref  AV136NroSeqSuspensao, ref  AV221DatDevolucaoPrevista, ref  AV28CrcValDiario, ref  AV62GrdNroTombo, ref  AV123LocCod,  AV187UsuCodCorr) ;
					AssignAttri("", false, "AV179UndCod", StringUtil.LTrimStr( (decimal)(AV179UndCod), 3, 0));
					AssignAttri("", false, "AV136NroSeqSuspensao", StringUtil.LTrimStr( (decimal)(AV136NroSeqSuspensao), 7, 0));
					AssignAttri("", false, "AV123LocCod", StringUtil.LTrimStr( (decimal)(AV123LocCod), 3, 0));
				}
				// Receives loan sequence, item, return date and operator, and fills AV69HoraDev
				// and AV101IndJaDevolvido; AV69HoraDev is passed again to the renewal write.
				new garnorex027(context ).execute( ref  AV61GrdNroSequenciaEpt, ref  AV62GrdNroTombo, ref  AV32DatDevolucaoEfetiva, ref  AV187UsuCodCorr, ref  AV69HoraDev, ref  AV101IndJaDevolvido) ;
				AssignAttri("", false, "AV32DatDevolucaoEfetiva", context.localUtil.TToC( AV32DatDevolucaoEfetiva, 10, 5, 0, 3, "/", ":", " "));
				AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
				AssignAttri("", false, "AV69HoraDev", AV69HoraDev);
				AssignAttri("", false, "AV101IndJaDevolvido", AV101IndJaDevolvido);
				// The success wording depends on AV14CodFuncao ("2" gives the renewal text), while
				// quarantine and reservations depend on AV169TipFuncao. Example: item 123 returned
				// early reads "Tombo 123. Devolução efetuada com sucesso. / ATENÇÃO: *  Devolução
				// Antecipada  *".
				AV129MsgInformativa = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV62GrdNroTombo), 9, 0)) + ".";
				if ( StringUtil.StrCmp(AV14CodFuncao, "2") == 0 )
				{
					AV129MsgInformativa = StringUtil.Trim( AV129MsgInformativa) + " Renovação efetuada com sucesso.";
				}
				else
				{
					AV129MsgInformativa = StringUtil.Trim( AV129MsgInformativa) + " Devolução efetuada com sucesso.";
				}
				if ( AV32DatDevolucaoEfetiva < AV229DatDevolucaoPossivel )
				{
					AV129MsgInformativa = StringUtil.Trim( AV129MsgInformativa) + " / ATENÇÃO: *  Devolução Antecipada  *";
				}
				// AV150ResNroSeq starts at 0, so the reservation texts appear only when pmip081
				// reports a reservation.
				AV150ResNroSeq = 0;
				AssignAttri("", false, "AV150ResNroSeq", StringUtil.LTrimStr( (decimal)(AV150ResNroSeq), 6, 0));
				AV83IndAvisou = "N";
				if ( StringUtil.StrCmp(AV169TipFuncao, "DEVOLUCAO") == 0 )
				{
					if ( ! ( AV222IndEnviouParaQuarentena ) )
					{
						AV130MsgReserva = "";
						AssignAttri("", false, "AV130MsgReserva", AV130MsgReserva);
						// With AV11CaeIndVesperaRecesso "S", no reservation lookup runs and only
						// an explanatory suffix is prepared. Otherwise pmip081, with operator
						// notice "S", returns the grouping document and the reservation sequence.
						if ( StringUtil.StrCmp(AV11CaeIndVesperaRecesso, "S") == 0 )
						{
							if ( StringUtil.StrCmp(AV11CaeIndVesperaRecesso, "S") == 0 )
							{
								AV130MsgReserva = " / Procedimentos referentes a reserva não são executados para categoria fim de semana.";
								AssignAttri("", false, "AV130MsgReserva", AV130MsgReserva);
							}
						}
						else
						{
							AV82IndAvisarOperador = "S";
							new pmip081(context ).execute(  AV37Docnro,  AV49DvoNroVolume,  AV48DvoNroTomo,  AV179UndCod, out  AV38DocNroPrincipalAgrupador, out  AV150ResNroSeq,  AV82IndAvisarOperador) ;
							AssignAttri("", false, "AV38DocNroPrincipalAgrupador", StringUtil.LTrimStr( (decimal)(AV38DocNroPrincipalAgrupador), 6, 0));
							AssignAttri("", false, "AV150ResNroSeq", StringUtil.LTrimStr( (decimal)(AV150ResNroSeq), 6, 0));
						}
					}
				}
				AV56GrdDscAvisoReservado = "";
				// With a reservation, the grid notice and a detail text are prepared. A non-empty
				// detail is appended and marks AV83IndAvisou "S"; otherwise the generic suffix in
				// AV130MsgReserva is appended. Its leading " / " serves as the separator after the
				// trimmed text.
				if ( AV150ResNroSeq > 0 )
				{
					new preparatextosexplicativossobreumareserva(context ).execute(  AV38DocNroPrincipalAgrupador,  AV150ResNroSeq, out  AV56GrdDscAvisoReservado, out  AV223DscDadosDaReserva) ;
					AV130MsgReserva = " / Aviso: Existem reservas para este documento !";
					AssignAttri("", false, "AV130MsgReserva", AV130MsgReserva);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223DscDadosDaReserva)) )
					{
						AV129MsgInformativa = StringUtil.Trim( AV129MsgInformativa) + " / " + StringUtil.Trim( AV223DscDadosDaReserva);
						AV83IndAvisou = "S";
					}
				}
				if ( StringUtil.StrCmp(AV83IndAvisou, "N") == 0 )
				{
					AV129MsgInformativa = StringUtil.Trim( AV129MsgInformativa) + AV130MsgReserva;
				}
				GX_msglist.addItem(AV129MsgInformativa);
				AV115IndTemOutrosTombos = "N";
				GXt_int7 = (short)(AV149QtdTombosEmprestados);
				// Returns whether the reader has other items, their numbers and predicted dates in
				// the Vt3 arrays, and their count through the short temporary GXt_int7.
				new garnorex177(context ).execute( ref  AV53GrdCodUsuario, ref  AV115IndTemOutrosTombos, ref  AV217Vt3NroTombosEmprestados, ref  AV216Vt3DatDevPrevista, ref  GXt_int7) ;
				AV149QtdTombosEmprestados = (int)(GXt_int7);
				AssignAttri("", false, "AV149QtdTombosEmprestados", StringUtil.LTrimStr( (decimal)(AV149QtdTombosEmprestados), 5, 0));
				if ( StringUtil.StrCmp(AV115IndTemOutrosTombos, "S") == 0 )
				{
					AV129MsgInformativa = "Leitor possui mais " + StringUtil.Trim( StringUtil.Str( (decimal)(AV149QtdTombosEmprestados), 3, 0)) + " tombo(s) emprestado(s).";
					GX_msglist.addItem(AV129MsgInformativa);
				}
				AV218x = 1;
				// The loop is 1-based and reads element AV218x-1; a count of 3 reads indexes 0, 1
				// and 2, and a count of 0 skips the loop. Each item adds one message line with its
				// date, formatted by pgsp070, and its title.
				while ( AV218x <= AV149QtdTombosEmprestados )
				{
					AV40DscDevolucaoPrevista = "";
					AssignAttri("", false, "AV40DscDevolucaoPrevista", AV40DscDevolucaoPrevista);
					AV44DscTitulo = "";
					AssignAttri("", false, "AV44DscTitulo", AV44DscTitulo);
					AV47DvoNroTombo = AV217Vt3NroTombosEmprestados[AV218x-1];
					GXt_char6 = AV40DscDevolucaoPrevista;
					new pgsp070(context ).execute(  AV216Vt3DatDevPrevista[AV218x-1], out  GXt_char6) ;
					AV40DscDevolucaoPrevista = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV47DvoNroTombo), 9, 0)) + " emprestado até " + GXt_char6;
					AssignAttri("", false, "AV40DscDevolucaoPrevista", AV40DscDevolucaoPrevista);
					// garnorex372 is reused only for the document number. Its error flag lands in
					// the scratch GXt_char6, which is reassigned on the next line, and its message
					// overwrites Gx_msg.
					new garnorex372(context ).execute(  AV47DvoNroTombo, out  AV133NroDocumentoTambemEmprestado, out  AV140NroUnidadeTambemEmprestada, out  AV134NroExemplarTambemEmprestado, out  AV141NroVolumeTambemEmprestado, out  AV139NroTomoTambemEmprestado, out  GXt_char6, out  Gx_msg) ;
					AssignAttri("", false, "Gx_msg", Gx_msg);
					// pmap023 is called twice with "245", first with "a" and then with "b". Each
					// result is cut to 120 characters, and the second is appended only when it is
					// not blank.
					GXt_char4 = "245"; GXt_char6 = "a";
					new pmap023(context ).execute( ref  AV133NroDocumentoTambemEmprestado, ref  GXt_char4, ref  GXt_char6, out  AV30CvdValConteudo, out  AV35DisTipEntidadeExterna, out  AV157ScdCodEntidade) ;
					AV44DscTitulo = StringUtil.Trim( AV40DscDevolucaoPrevista) + ": " + StringUtil.Substring( AV30CvdValConteudo, 1, 120);
					AssignAttri("", false, "AV44DscTitulo", AV44DscTitulo);
					GXt_char4 = "245"; GXt_char6 = "b";
					new pmap023(context ).execute( ref  AV133NroDocumentoTambemEmprestado, ref  GXt_char4, ref  GXt_char6, out  AV30CvdValConteudo, out  AV35DisTipEntidadeExterna, out  AV157ScdCodEntidade) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30CvdValConteudo)) )
					{
						AV44DscTitulo = StringUtil.Trim( AV44DscTitulo) + ": " + StringUtil.Trim( StringUtil.Substring( AV30CvdValConteudo, 1, 120));
						AssignAttri("", false, "AV44DscTitulo", AV44DscTitulo);
					}
					GX_msglist.addItem(StringUtil.Trim( AV44DscTitulo));
					AV218x = (short)(AV218x+1);
				}
				// Returns the reader's open fine total and suspension flag. The total is shown
				// when positive; the suspension text is shown only when no fine is open.
				new garnorex236(context ).execute(  AV53GrdCodUsuario, out  AV192ValAbertoMultas, out  AV116IndTemSuspensao, out  AV230MsgSuspensao) ;
				AssignAttri("", false, "AV230MsgSuspensao", AV230MsgSuspensao);
				if ( AV192ValAbertoMultas > Convert.ToDecimal(0) )
				{
					Gx_msg = "Valor total das penalidades em aberto: " + context.localUtil.Format( AV192ValAbertoMultas, "Z,ZZZ,ZZ9.99");
					AssignAttri("", false, "Gx_msg", Gx_msg);
					GX_msglist.addItem(Gx_msg);
				}
				else
				{
					if ( StringUtil.StrCmp(AV116IndTemSuspensao, "S") == 0 )
					{
						GX_msglist.addItem(AV230MsgSuspensao);
					}
				}
			}
			if ( ( StringUtil.StrCmp(AV164TemErro, "N") == 0 ) && ( StringUtil.StrCmp(AV169TipFuncao, "RENOVACAO") == 0 ) )
			{
				// AV96IndGravaCabecalhoEmprestimo is "S" only while AV51EptNroSequencia is 0.
				// garnorex127 receives both by reference and its sequence value is echoed to the
				// form; a reader change resets the sequence to 0.
				if ( ! (0==AV51EptNroSequencia) )
				{
					AV96IndGravaCabecalhoEmprestimo = "N";
				}
				else
				{
					AV96IndGravaCabecalhoEmprestimo = "S";
				}
				GXt_dtime5 = AV54GrdDatDevolucaoPrevista;
				// GXt_dtime5 carries the predicted date in and the renewed predicted date back
				// into AV54GrdDatDevolucaoPrevista, which then goes into the Vet slot.
				new garnorex127(context ).execute( ref  AV137NroTombo, ref  AV182UsbCod, ref  GXt_dtime5, ref  AV37Docnro, ref  AV16CodUnidadeDepositariaOrigem, ref  AV39DoeNroSeq, ref  AV49DvoNroVolume, ref  AV48DvoNroTomo, ref  AV51EptNroSequencia, ref  AV96IndGravaCabecalhoEmprestimo, ref  AV187UsuCodCorr, ref  AV69HoraDev, ref  AV66GrdTipPrazo) ;
				AV54GrdDatDevolucaoPrevista = GXt_dtime5;
				AssignAttri("", false, "AV137NroTombo", StringUtil.LTrimStr( (decimal)(AV137NroTombo), 9, 0));
				AssignAttri("", false, "AV182UsbCod", AV182UsbCod);
				AssignAttri("", false, "AV37Docnro", StringUtil.LTrimStr( (decimal)(AV37Docnro), 6, 0));
				AssignAttri("", false, "AV16CodUnidadeDepositariaOrigem", StringUtil.LTrimStr( (decimal)(AV16CodUnidadeDepositariaOrigem), 3, 0));
				AssignAttri("", false, "AV39DoeNroSeq", StringUtil.LTrimStr( (decimal)(AV39DoeNroSeq), 4, 0));
				AssignAttri("", false, "AV49DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV49DvoNroVolume), 6, 0));
				AssignAttri("", false, "AV48DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV48DvoNroTomo), 2, 0));
				AssignAttri("", false, "AV51EptNroSequencia", StringUtil.LTrimStr( (decimal)(AV51EptNroSequencia), 10, 0));
				AssignAttri("", false, "AV187UsuCodCorr", AV187UsuCodCorr);
				AssignAttri("", false, "AV69HoraDev", AV69HoraDev);
				// With AV12CaeIndZeraRenovacaoNaBiblioteca "S", garnorex224 is called with "ZERA"
				// and 0 for this item and origin unit.
				if ( StringUtil.StrCmp(AV12CaeIndZeraRenovacaoNaBiblioteca, "S") == 0 )
				{
					GXt_char6 = "ZERA";
					GXt_int7 = 0;
					new garnorex224(context ).execute( ref  AV137NroTombo, ref  AV16CodUnidadeDepositariaOrigem, ref  GXt_char6, ref  GXt_int7) ;
					AssignAttri("", false, "AV137NroTombo", StringUtil.LTrimStr( (decimal)(AV137NroTombo), 9, 0));
					AssignAttri("", false, "AV16CodUnidadeDepositariaOrigem", StringUtil.LTrimStr( (decimal)(AV16CodUnidadeDepositariaOrigem), 3, 0));
				}
			}
			if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
			{
				// On success the item fills index 0 of the parallel Vet arrays, addressed through
				// AV73i = 1; on any error AV73i is 0. Every array uses the same index, so a new
				// array must be filled here too.
				AV73i = 1;
				AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
				AV208VetNroTombo[AV73i-1] = AV62GrdNroTombo;
				// Substring is 1-based: characters 1 to 50 of the title.
				AV203VetDscTitulo[AV73i-1] = StringUtil.Substring( AV36DocDesL1Titulo, 1, 50);
				AV198VetCodUsuario[AV73i-1] = AV53GrdCodUsuario;
				AV204VetNomLeitor[AV73i-1] = AV58GrdNomLeitor;
				AV200VetDatRetirada[AV73i-1] = AV55GrdDatRetirada;
				AV199VetDatDevolucaoPrevista[AV73i-1] = AV54GrdDatDevolucaoPrevista;
				AV211VetTipEmprestimo[AV73i-1] = AV65GrdTipEmprestimo;
				AV209VetQtdDiasAtraso[AV73i-1] = AV63GrdQtdAtraso;
				AV213VetValMulta[AV73i-1] = AV67GrdValMulta;
				AV214VetValUnitario[AV73i-1] = AV68GrdValUnitario;
				AV210VetQtdDiasSuspensao[AV73i-1] = AV64GrdQtdDiasSuspensao;
				AV207VetNroSequenciaEpt[AV73i-1] = AV61GrdNroSequenciaEpt;
				// The penalty number stored is the fine sequence; a suspension's sequence is not
				// kept here.
				AV205VetNroPenalidade[AV73i-1] = AV135NroSeqMulta;
				AV206VetNroSeqReserva[AV73i-1] = AV150ResNroSeq;
				AV212VetTipPrazo[AV73i-1] = AV66GrdTipPrazo;
				AV202VetDscReservado[AV73i-1] = AV56GrdDscAvisoReservado;
			}
			else
			{
				AV73i = 0;
				AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
			}
			// S112 runs for any non-zero item number, even after an error, unless a reader change
			// requested that the grid be cleared. If S112 sets returnInSub, the routine returns at
			// once and the closing error message is not added.
			if ( 0 != AV137NroTombo )
			{
				if ( StringUtil.StrCmp(AV104IndLimparGrid, "N") == 0 )
				{
					/* Execute user subroutine: 'EXPELE' */
					S112 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			// The failing block's Gx_msg reaches the message list only here, so error paths that
			// return earlier show no text.
			if ( StringUtil.StrCmp(AV164TemErro, "S") == 0 )
			{
				GX_msglist.addItem(Gx_msg);
			}
		}
	}
}
