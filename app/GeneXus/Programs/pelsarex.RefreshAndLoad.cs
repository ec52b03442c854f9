/*
 * Backs a loan screen's refresh and grid-load events, with the action chosen by AV169TipFuncao:
 * "DEVOLUCAO" (return) or "RENOVACAO" (renewal). On a return, the refresh handler reads every
 * posted grid row, builds asterisk-delimited lists of loans, tombos, penalties and reservations,
 * and settles penalties through garnorex328 and garnorex333. It then either emails a receipt or
 * redirects to a print page. On a renewal, it prints or emails the receipt for
 * AV51EptNroSequencia. The load handler fills the grid from parallel AV2xxVet arrays. Both
 * handlers share the AV73i counter and the AVnnGrd row fields, which each of them overwrites.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class pelsarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. AV164TemErro works as an "N"/"S" error flag that gates every later block,
      /// and Gx_msg holds the error text that is shown at the end. Validation, the return
      /// processing and the renewal processing run in that order.
      /// </summary>
      protected void E145A2( )
      {
         /* Refresh_Routine */
         AV73i = 0;
         AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
         // S112 runs before anything else. If it sets returnInSub, the handler exits at once, with
         // no validation, printing or emailing.
         S112 ();
         if (returnInSub) return;
         // The flag was just set to "N", so the check that follows always passes.
         AV164TemErro = "N";
         if ( StringUtil.StrCmp(AV164TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV169TipFuncao, "DEVOLUCAO") == 0 )
            {
               // A return needs at least one option chosen. When all four options equal "N", the
               // flag becomes "S" and the message is stored for display at the end.
               if ( (StringUtil.StrCmp(AV77ImpComprovanteDevolucao, "N")==0) && (StringUtil.StrCmp(AV78ImpDocumentoCobranca, "N")==0) && (StringUtil.StrCmp(AV79ImpTiqueteReserva, "N")==0) && (StringUtil.StrCmp(AV84IndBaixaPenalidade, "N")==0) )
               {
                  AV164TemErro = "S";
                  Gx_msg = "Ao menos uma opção para impressão deve estar selecionada";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
            if ( StringUtil.StrCmp(AV169TipFuncao, "RENOVACAO") == 0 )
            {
               // A renewal receipt needs a loan sequence. A value of zero means there is no loan
               // to print.
               if ( 0 == AV51EptNroSequencia )
               {
                  AV164TemErro = "S";
                  Gx_msg = "Não existe registro de empréstimo para se imprimir comprovante";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( ( StringUtil.StrCmp(AV164TemErro, "N") == 0 ) && ( StringUtil.StrCmp(AV169TipFuncao, "DEVOLUCAO") == 0 ) )
         {
            // Each Rol… string below starts empty and grows as trimmed numbers, each followed by
            // "*". For example, penalties 12 and 305 produce "12*305*".
            AV95IndEstaNaDevolucao = "S";
            AV110IndPrecisaImprimir = "N";
            AV153RolMultasComprovante = "";
            AssignAttri("", false, "AV153RolMultasComprovante", AV153RolMultasComprovante);
            AV151RolEmprestimos = "";
            AssignAttri("", false, "AV151RolEmprestimos", AV151RolEmprestimos);
            AV155RolTombos = "";
            AssignAttri("", false, "AV155RolTombos", AV155RolTombos);
            AV156RolTombosReservados = "";
            AssignAttri("", false, "AV156RolTombosReservados", AV156RolTombosReservados);
            AV154RolSeqReservas = "";
            AssignAttri("", false, "AV154RolSeqReservas", AV154RolSeqReservas);
            AV152RolMultasBaixa = "";
            AssignAttri("", false, "AV152RolMultasBaixa", AV152RolMultasBaixa);
            // Running totals for penalties settled during this pass. They are only sent on the
            // print redirect.
            AV194ValPago = 0;
            AV195ValReceb = 0;
            AV193ValDeducao = 0;
            // The row count comes from the posted hidden field, so the loop reads exactly the rows
            // the client sent back.
            nRC_GXsfl_117 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_117"), ",", "."));
            nGXsfl_117_fel_idx = 0;
            while ( nGXsfl_117_fel_idx < nRC_GXsfl_117 )
            {
               // The index wraps to 1 when this is the last page and the next index would exceed
               // the records per page. Otherwise it moves up by one. With 10 per page, index 10 on
               // the last page becomes 1.
               nGXsfl_117_fel_idx = (int)(((subGrid1_Islastpage==1)&&(nGXsfl_117_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_117_fel_idx+1));
               // Zero-pads the index to four characters, so 3 becomes "0003".
               // SubsflControlProps_fel_1172 is called next, before any of this row's fields are
               // read.
               sGXsfl_117_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1172( ) ;
               // Every numeric field uses the same pattern. A value outside its range adds
               // GXM_badnum, focuses that control, sets wbErr and stores 0. A penalty or
               // reservation stored as 0 then fails the "> 0" tests below, so that row adds
               // nothing to those lists.
               if ( context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 ) )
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
               // The reader code is upper-cased. The last row's value later becomes AV182UsbCod.
               AV53GrdCodUsuario = StringUtil.Upper( cgiGet( edtavGrdcodusuario_Internalname));
               AV58GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
               // When VCDateTime returns 0, the posted text is not a valid date-time, and
               // DateTime.MinValue is stored instead.
               if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatretirada_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
                  GX_FocusControl = edtavGrddatretirada_Internalname;
                  wbErr = true;
                  AV55GrdDatRetirada = DateTime.MinValue;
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
                  AV54GrdDatDevolucaoPrevista = DateTime.MinValue;
               }
               else
               {
                  AV54GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
               }
               AV56GrdDscAvisoReservado = cgiGet( edtavGrddscavisoreservado_Internalname);
               // Restores the combo's current value from the post before the raw value is copied
               // into AV65GrdTipEmprestimo.
               cmbavGrdtipemprestimo.Name = cmbavGrdtipemprestimo_Internalname;
               cmbavGrdtipemprestimo.CurrentValue = cgiGet( cmbavGrdtipemprestimo_Internalname);
               AV65GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
               if ( context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) )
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
               if ( context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99 ) )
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
               if ( context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) )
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
               if ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99 ) )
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
               // The upper bound of 9999999999 exceeds the int range, which is why this field is
               // read as a long.
               if ( context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) )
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
               if ( context.localUtil.CToN( cgiGet( edtavGrdnropenalidade_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdnropenalidade_Internalname), ",", ".") > Convert.ToDecimal( 9999999 ) )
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
               if ( context.localUtil.CToN( cgiGet( edtavGrdnroseqreserva_Internalname), ",", ".") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtavGrdnroseqreserva_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) )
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
               // Per-row security check. If it sets GxWebError, the handler returns immediately,
               // leaving the lists partly built and printing or emailing nothing.
               CheckSecurityRow5A117( sGXsfl_117_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // A row's penalty goes on the receipt list when either the charge document or the
               // return receipt is selected, but only if the row actually has a penalty.
               if ( (StringUtil.StrCmp(AV78ImpDocumentoCobranca, "S")==0) || (StringUtil.StrCmp(AV77ImpComprovanteDevolucao, "S")==0) )
               {
                  if ( AV59GrdNroPenalidade > 0 )
                  {
                     AV153RolMultasComprovante = StringUtil.Trim( AV153RolMultasComprovante) + StringUtil.Trim( StringUtil.Str( (decimal)(AV59GrdNroPenalidade), 7, 0)) + "*";
                     AssignAttri("", false, "AV153RolMultasComprovante", AV153RolMultasComprovante);
                     AV110IndPrecisaImprimir = "S";
                  }
               }
               // The return receipt lists every row's loan sequence and tombo, whether or not the
               // row has a penalty. The two lists therefore stay aligned entry by entry.
               if ( StringUtil.StrCmp(AV77ImpComprovanteDevolucao, "S") == 0 )
               {
                  AV151RolEmprestimos = StringUtil.Trim( AV151RolEmprestimos) + StringUtil.Trim( StringUtil.Str( (decimal)(AV61GrdNroSequenciaEpt), 10, 0)) + "*";
                  AssignAttri("", false, "AV151RolEmprestimos", AV151RolEmprestimos);
                  AV155RolTombos = StringUtil.Trim( AV155RolTombos) + StringUtil.Trim( StringUtil.Str( (decimal)(AV62GrdNroTombo), 9, 0)) + "*";
                  AssignAttri("", false, "AV155RolTombos", AV155RolTombos);
                  AV110IndPrecisaImprimir = "S";
               }
               // The reserved tombo and its reservation sequence are appended together, so the nth
               // entry in each list comes from the same row.
               if ( StringUtil.StrCmp(AV79ImpTiqueteReserva, "S") == 0 )
               {
                  if ( AV60GrdNroSeqReserva > 0 )
                  {
                     AV156RolTombosReservados = StringUtil.Trim( AV156RolTombosReservados) + StringUtil.Trim( StringUtil.Str( (decimal)(AV62GrdNroTombo), 9, 0)) + "*";
                     AssignAttri("", false, "AV156RolTombosReservados", AV156RolTombosReservados);
                     AV154RolSeqReservas = StringUtil.Trim( AV154RolSeqReservas) + StringUtil.Trim( StringUtil.Str( (decimal)(AV60GrdNroSeqReserva), 6, 0)) + "*";
                     AssignAttri("", false, "AV154RolSeqReservas", AV154RolSeqReservas);
                     AV110IndPrecisaImprimir = "S";
                  }
               }
               // Settlement. garnorex328 reports through AV100IndJaBaixada, and only "N"
               // continues. garnorex333 then receives the current time, the row's full fine, zero
               // deduction and surcharge, code 0, an empty description, the acting user and the
               // unit.
               if ( StringUtil.StrCmp(AV84IndBaixaPenalidade, "S") == 0 )
               {
                  if ( AV59GrdNroPenalidade > 0 )
                  {
                     new garnorex328(context ).execute( ref  AV59GrdNroPenalidade, ref  AV100IndJaBaixada) ;
                     AssignAttri("", false, "AV100IndJaBaixada", AV100IndJaBaixada);
                     if ( StringUtil.StrCmp(AV100IndJaBaixada, "N") == 0 )
                     {
                        AV19CrbDatBaixa = DateTimeUtil.Now( context);
                        AV21CrbValAcrescimo = 0;
                        AV23CrbValDeducao = 0;
                        AV125MbaCod = 0;
                        AV20CrbDscBaixa = "";
                        AssignAttri("", false, "AV20CrbDscBaixa", AV20CrbDscBaixa);
                        AV18CrbCodUsuario = AV187UsuCodCorr;
                        AV17CrbCodUnidDepositaria = AV179UndCod;
                        AV89IndDeveIntegrar = "S";
                        new garnorex333(context ).execute( ref  AV59GrdNroPenalidade, ref  AV19CrbDatBaixa, ref  AV67GrdValMulta, ref  AV23CrbValDeducao, ref  AV21CrbValAcrescimo, ref  AV125MbaCod, ref  AV20CrbDscBaixa, ref  AV18CrbCodUsuario, ref  AV17CrbCodUnidDepositaria, ref  AV89IndDeveIntegrar) ;
                        AssignAttri("", false, "AV20CrbDscBaixa", AV20CrbDscBaixa);
                        AV152RolMultasBaixa = StringUtil.Trim( AV152RolMultasBaixa) + StringUtil.Trim( StringUtil.Str( (decimal)(AV59GrdNroPenalidade), 7, 0)) + "*";
                        AssignAttri("", false, "AV152RolMultasBaixa", AV152RolMultasBaixa);
                        // Each settled fine adds its full value to both received and paid, while
                        // deduction stays 0. Fines of 5.00 and 7.50 make both totals 12.50.
                        AV195ValReceb = (decimal)(AV195ValReceb+AV67GrdValMulta);
                        AV194ValPago = (decimal)(AV194ValPago+AV67GrdValMulta);
                        AV193ValDeducao = 0;
                        AV110IndPrecisaImprimir = "S";
                     }
                  }
               }
               // This is overwritten on every row, so after the loop it holds the last row's
               // reader code. When no rows were posted, it keeps its earlier value.
               AV182UsbCod = AV53GrdCodUsuario;
               AssignAttri("", false, "AV182UsbCod", AV182UsbCod);
            }
            // An index still at 0 means no rows were posted. The grid index is reset to the first
            // row so the row properties point at a valid row.
            if ( nGXsfl_117_fel_idx == 0 )
            {
               nGXsfl_117_idx = 1;
               sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
               SubsflControlProps_1172( ) ;
            }
            nGXsfl_117_fel_idx = 1;
            if ( StringUtil.StrCmp(AV110IndPrecisaImprimir, "S") == 0 )
            {
               // An emailed receipt is switched to printed output when there are reservations, or
               // when the charge document is selected and penalties exist. The email call below
               // passes only loans, tombos and penalties.
               if ( StringUtil.StrCmp(AV171TipSaidaComprovante, "E-MAIL") == 0 )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154RolSeqReservas)) )
                  {
                     AV171TipSaidaComprovante = "IMPRESSA";
                     AssignAttri("", false, "AV171TipSaidaComprovante", AV171TipSaidaComprovante);
                  }
                  if ( (StringUtil.StrCmp(AV78ImpDocumentoCobranca, "S")==0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153RolMultasComprovante)) )
                  {
                     AV171TipSaidaComprovante = "IMPRESSA";
                     AssignAttri("", false, "AV171TipSaidaComprovante", AV171TipSaidaComprovante);
                  }
               }
               if ( StringUtil.StrCmp(AV171TipSaidaComprovante, "E-MAIL") == 0 )
               {
                  new enviaemailcomprovantedevolucao(context ).execute(  AV182UsbCod,  AV187UsuCodCorr,  AV151RolEmprestimos,  AV155RolTombos,  AV153RolMultasComprovante, "ONLINE", out  AV227IndEnviouComSucesso) ;
               }
               else
               {
                  // Opens the print page with fourteen comma-separated, URL-encoded values in a
                  // fixed order: six lists, then three totals formatted as Str(value, 10, 2), then
                  // the reader code, acting user, unit and two flags. The receiving page depends
                  // on this order.
                  CallWebObject(formatLink("lorvevex016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV153RolMultasComprovante)) + "," + UrlEncode(StringUtil.RTrim(AV156RolTombosReservados)) + "," + UrlEncode(StringUtil.RTrim(AV154RolSeqReservas)) + "," + UrlEncode(StringUtil.RTrim(AV151RolEmprestimos)) + "," + UrlEncode(StringUtil.RTrim(AV155RolTombos)) + "," + UrlEncode(StringUtil.RTrim(AV152RolMultasBaixa)) + "," + UrlEncode(StringUtil.Str(AV195ValReceb, 10, 2)) + "," + UrlEncode(StringUtil.Str(AV194ValPago, 10, 2)) + "," + UrlEncode(StringUtil.Str(AV193ValDeducao, 10, 2)) + "," + UrlEncode(StringUtil.RTrim(AV182UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV187UsuCodCorr)) + "," + UrlEncode(""+AV179UndCod) + "," + UrlEncode(StringUtil.RTrim(AV95IndEstaNaDevolucao)) + "," + UrlEncode(StringUtil.RTrim(AV78ImpDocumentoCobranca)));
                  context.wjLocDisableFrm = 2;
               }
            }
            else
            {
               // Reached when no row added anything to any list. For example, only the reservation
               // ticket was selected and none of the rows has a reservation.
               GX_msglist.addItem("Não foram encontrados tombos para o(s) comprovante(s) selecionado(s).");
            }
         }
         // Renewal output. "IMPRESSA" opens the print page with the loan sequence and acting user,
         // and "E-MAIL" sends the receipt. Any other value sets the error flag.
         if ( ( StringUtil.StrCmp(AV164TemErro, "N") == 0 ) && ( StringUtil.StrCmp(AV169TipFuncao, "RENOVACAO") == 0 ) )
         {
            if ( StringUtil.StrCmp(AV171TipSaidaComprovante, "IMPRESSA") == 0 )
            {
               CallWebObject(formatLink("lorvevex012.aspx") + "?" + UrlEncode(""+AV51EptNroSequencia) + "," + UrlEncode(StringUtil.RTrim(AV187UsuCodCorr)));
               context.wjLocDisableFrm = 2;
            }
            else
            {
               if ( StringUtil.StrCmp(AV171TipSaidaComprovante, "E-MAIL") == 0 )
               {
                  // The success flag returned in AV227IndEnviouComSucesso is not examined in this
                  // handler.
                  new enviaemailcomprovanteemprestimo(context ).execute(  AV51EptNroSequencia,  AV187UsuCodCorr, "ONLINE", out  AV227IndEnviouComSucesso) ;
               }
               else
               {
                  AV164TemErro = "S";
                  Gx_msg = "Comprovante não impresso pois as preferências de impressão não indicam qtd. vias nem e-mail";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         // At most one stored message is shown here, because the two validation branches depend on
         // different AV169TipFuncao values. Messages added inside the row loop are already in
         // GX_msglist.
         if ( StringUtil.StrCmp(AV164TemErro, "S") == 0 )
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Grid load. Walks positions 1 to 99 of the parallel arrays, using index AV73i-1 because the
      /// arrays are zero-based, and sends one grid row per entry. The first entry whose tombo is 0
      /// ends the walk.
      /// </summary>
      private void E185A2( )
      {
         /* Grd_Load Routine */
         AV73i = 1;
         AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
         while ( AV73i <= 99 )
         {
            if ( AV208VetNroTombo[AV73i-1] == 0 )
            {
               // Setting the counter to 99 lets the increment below make it 100, which ends the
               // loop. Entries after the first zero tombo are never shown, even if they are
               // non-zero.
               AV73i = 99;
               AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
            }
            else
            {
               // Copies sixteen values from the same array position into the row fields that
               // sendrow_1172 uses. All the arrays must therefore have their entries in the same
               // order.
               AV62GrdNroTombo = AV208VetNroTombo[AV73i-1];
               AV53GrdCodUsuario = AV198VetCodUsuario[AV73i-1];
               AV58GrdNomLeitor = AV204VetNomLeitor[AV73i-1];
               AV55GrdDatRetirada = AV200VetDatRetirada[AV73i-1];
               AV54GrdDatDevolucaoPrevista = AV199VetDatDevolucaoPrevista[AV73i-1];
               AV56GrdDscAvisoReservado = AV202VetDscReservado[AV73i-1];
               AV65GrdTipEmprestimo = AV211VetTipEmprestimo[AV73i-1];
               // The delay in days is cast to short. This matches the 0 to 9999 range accepted
               // when rows are posted back.
               AV63GrdQtdAtraso = (short)(AV209VetQtdDiasAtraso[AV73i-1]);
               AV67GrdValMulta = AV213VetValMulta[AV73i-1];
               AV64GrdQtdDiasSuspensao = AV210VetQtdDiasSuspensao[AV73i-1];
               AV57GrdDscTituloMensagem = AV203VetDscTitulo[AV73i-1];
               AV68GrdValUnitario = AV214VetValUnitario[AV73i-1];
               AV61GrdNroSequenciaEpt = AV207VetNroSequenciaEpt[AV73i-1];
               AV59GrdNroPenalidade = AV205VetNroPenalidade[AV73i-1];
               AV60GrdNroSeqReserva = AV206VetNroSeqReserva[AV73i-1];
               AV66GrdTipPrazo = AV212VetTipPrazo[AV73i-1];
               // The grid row is sent first, then its security row, once for each non-zero tombo.
               sendrow_1172( ) ;
               sendsecurityrow_1172( ) ;
            }
            // The incremented counter is sent to the page on every pass, including the final value
            // of 100.
            AV73i = (short)(AV73i+1);
            AssignAttri("", false, "AV73i", StringUtil.LTrimStr( (decimal)(AV73i), 4, 0));
         }
      }

   }

}
