/*
 * Processes a batch return of items, one per posted grid row, and keeps the result as a JSON list
 * that later events reuse. E137X2 reads each row and checks its numeric and date fields. It then
 * confirms through cursor H007X5 that the item is on loan to the row's user. If so, it calls
 * procedures that record the return, may send the item to quarantine, post fines or suspensions
 * and look up reservations. Every row, failed or not, becomes a SdtSdtExemplaresDevolucao item in
 * AV68SdtRolTombos, which is serialized into AV66ScrValSdtJSON. E177X2 and E147X2 rebuild the list
 * from that string to remove an entry or to open the receipt page. Once
 * AV63ScrIndExecutouDevolucao is "S", running E137X2 again only reloads the stored list.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class valsarix62 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Processes the rows only while AV63ScrIndExecutouDevolucao is "N"; otherwise it restores
      /// the earlier result from AV66ScrValSdtJSON. Both paths end by writing the list back into
      /// AV66ScrValSdtJSON, which the other events read.
      /// </summary>
      protected void E137X2( )
      {
         // The list and both reservation strings start empty so nothing from an earlier call mixes
         // with this run's rows, which append to them below.
         AV68SdtRolTombos.Clear() ;
         AV62RolTombosReservados = "" ;
         AssignAttri("", false, "AV62RolTombosReservados", AV62RolTombosReservados);
         AV61RolSeqReservas = "" ;
         AssignAttri("", false, "AV61RolSeqReservas", AV61RolSeqReservas);
         if ( StringUtil.StrCmp(AV63ScrIndExecutouDevolucao, "N") == 0 )
         {
            // Number of rows the client grid posted, parsed with "," as the thousands separator
            // and "." as the decimal separator.
            nRC_GXsfl_42 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_42"), ",", ".")) ;
            nGXsfl_42_fel_idx = 0;
            while ( nGXsfl_42_fel_idx < nRC_GXsfl_42 )
            {
               // Moves to the next 1-based row index. When the grid is on its last page and the
               // next index would pass the records-per-page count, the index wraps to 1; with 10
               // per page, index 10 becomes 1 instead of 11.
               nGXsfl_42_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_42_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_fel_idx+1);
               // Pads the index to four digits, so 7 becomes "0007". SubsflControlProps_fel_422
               // uses this to build the internal names of the row's controls read below.
               sGXsfl_42_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_422( ) ;
               AV33GrdImgRemover = cgiGet( edtavGrdimgremover_Internalname);
               // Accepts 0 or a value from 1 to 999999999. Anything else, such as a negative
               // number, queues a bad-number message, moves focus to the field, sets wbErr and
               // uses 0. The row is still processed with that 0. The numeric fields below follow
               // the same pattern with their own upper bounds.
               if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".")) || ((Convert.ToDecimal(0)<context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".")) && (Convert.ToDecimal(999999999)>=context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".")))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROTOMBO");
                  GX_FocusControl = edtavGrdnrotombo_Internalname;
                  wbErr = true;
                  AV39GrdNroTombo = 0 ;
               }
               else
               {
                  AV39GrdNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", "."));
               }
               AV32GrdDscTituloMensagem = cgiGet( edtavGrddsctitulomensagem_Internalname);
               // The user code is upper-cased before the comparison with AV6UsbCod from the cursor
               // further down.
               AV28GrdCodUsuario = StringUtil.Upper( cgiGet( edtavGrdcodusuario_Internalname));
               AV35GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
               if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".")) || ((Convert.ToDecimal(0)<context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".")) && (Convert.ToDecimal(999)>=context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".")))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROUNIDADE");
                  GX_FocusControl = edtavGrdnrounidade_Internalname;
                  wbErr = true;
                  AV40GrdNroUnidade = 0 ;
               }
               else
               {
                  AV40GrdNroUnidade = (short)(context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", "."));
               }
               // VCDateTime returning 0 means the text is not a valid date-time. The field then
               // gets DateTime.MinValue and the row carries on.
               if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatretirada_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
                  GX_FocusControl = edtavGrddatretirada_Internalname;
                  wbErr = true;
                  AV30GrdDatRetirada = (DateTime)(DateTime.MinValue) ;
               }
               else
               {
                  AV30GrdDatRetirada = context.localUtil.CToT( cgiGet( edtavGrddatretirada_Internalname));
               }
               if ( context.localUtil.VCDateTime( cgiGet( edtavGrddatdevolucaoprevista_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução"}), 1, "vGRDDATDEVOLUCAOPREVISTA");
                  GX_FocusControl = edtavGrddatdevolucaoprevista_Internalname;
                  wbErr = true;
                  AV29GrdDatDevolucaoPrevista = (DateTime)(DateTime.MinValue) ;
               }
               else
               {
                  AV29GrdDatDevolucaoPrevista = context.localUtil.CToT( cgiGet( edtavGrddatdevolucaoprevista_Internalname));
               }
               // The combo gets the posted value as its current value so it renders with that
               // option selected; the same text goes into AV43GrdTipEmprestimo.
               cmbavGrdtipemprestimo.Name = cmbavGrdtipemprestimo_Internalname ;
               cmbavGrdtipemprestimo.CurrentValue = cgiGet( cmbavGrdtipemprestimo_Internalname);
               AV43GrdTipEmprestimo = cgiGet( cmbavGrdtipemprestimo_Internalname);
               if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".")) || ((Convert.ToDecimal(0)<context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".")) && (Convert.ToDecimal(9999)>=context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", ".")))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDATRASO");
                  GX_FocusControl = edtavGrdqtdatraso_Internalname;
                  wbErr = true;
                  AV41GrdQtdAtraso = 0 ;
               }
               else
               {
                  AV41GrdQtdAtraso = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtdatraso_Internalname), ",", "."));
               }
               AV44GrdTipPrazo = cgiGet( edtavGrdtipprazo_Internalname);
               // Money fields allow up to 9999999.99 and keep the full decimal value, without the
               // integer casts used for the count fields.
               if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".")) || ((Convert.ToDecimal(0)<context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".")) && (9999999.99m>=context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".")))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALMULTA");
                  GX_FocusControl = edtavGrdvalmulta_Internalname;
                  wbErr = true;
                  AV45GrdValMulta = 0 ;
               }
               else
               {
                  AV45GrdValMulta = context.localUtil.CToN( cgiGet( edtavGrdvalmulta_Internalname), ",", ".");
               }
               if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".")) || ((Convert.ToDecimal(0)<context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".")) && (Convert.ToDecimal(9999)>=context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", ".")))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDDIASSUSPENSAO");
                  GX_FocusControl = edtavGrdqtddiassuspensao_Internalname;
                  wbErr = true;
                  AV42GrdQtdDiasSuspensao = 0 ;
               }
               else
               {
                  AV42GrdQtdDiasSuspensao = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtddiassuspensao_Internalname), ",", "."));
               }
               if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".")) || ((Convert.ToDecimal(0)<context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".")) && (9999999.99m>=context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".")))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALUNITARIO");
                  GX_FocusControl = edtavGrdvalunitario_Internalname;
                  wbErr = true;
                  AV46GrdValUnitario = 0 ;
               }
               else
               {
                  AV46GrdValUnitario = context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".");
               }
               // The loan sequence allows up to ten digits, which is why the result is cast to
               // long.
               if ( ! ( (Convert.ToDecimal(0)==context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".")) || ((Convert.ToDecimal(0)<context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".")) && (Convert.ToDecimal(9999999999L)>=context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", ".")))) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQUENCIAEPT");
                  GX_FocusControl = edtavGrdnrosequenciaept_Internalname;
                  wbErr = true;
                  AV38GrdNroSequenciaEpt = 0 ;
               }
               else
               {
                  AV38GrdNroSequenciaEpt = (long)(context.localUtil.CToN( cgiGet( edtavGrdnrosequenciaept_Internalname), ",", "."));
               }
               AV34GrdMsgSituacao = cgiGet( edtavGrdmsgsituacao_Internalname);
               // Per-row security check. A web error ends the whole event here, before
               // AV66ScrValSdtJSON is rewritten at the end, although earlier rows are already in
               // AV68SdtRolTombos.
               CheckSecurityRow7X42( sGXsfl_42_fel_idx) ;
               if ( ( GxWebError != 0 ) )
               {
                  return  ;
               }
               // AV69TemErro holds the row's error state as "N" or "S". It is set to "N" here, so
               // the lookup right after always runs.
               AV69TemErro = "N" ;
               if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
               {
                  AV50IndEmprestado = "N" ;
                  /* Using cursor H007X5 */
                  pr_default.execute(3, new Object[] {AV39GrdNroTombo});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A61EptNroSequ = H007X5_A61EptNroSequ[0] ;
                     A5DocNro = H007X5_A5DocNro[0] ;
                     A17DoeNroSequ = H007X5_A17DoeNroSequ[0] ;
                     A22DvoNroVolu = H007X5_A22DvoNroVolu[0] ;
                     A23DvoNroTomo = H007X5_A23DvoNroTomo[0] ;
                     A24CaeCod = H007X5_A24CaeCod[0] ;
                     A66EpiIndDevo = H007X5_A66EpiIndDevo[0] ;
                     A63EpiNroTomb = H007X5_A63EpiNroTomb[0] ;
                     A579EpiDatDevP = H007X5_A579EpiDatDevP[0] ;
                     A52UsbCod = H007X5_A52UsbCod[0] ;
                     A25LocCod = H007X5_A25LocCod[0] ;
                     A394CaeIndVesp = H007X5_A394CaeIndVesp[0] ;
                     A16UndCod = H007X5_A16UndCod[0] ;
                     A52UsbCod = H007X5_A52UsbCod[0] ;
                     A24CaeCod = H007X5_A24CaeCod[0] ;
                     A25LocCod = H007X5_A25LocCod[0] ;
                     A394CaeIndVesp = H007X5_A394CaeIndVesp[0] ;
                     AV6UsbCod = A52UsbCod;
                     AssignAttri("", false, "AV6UsbCod", AV6UsbCod);
                     AV50IndEmprestado = "S" ;
                     AV5LocCod = A25LocCod;
                     AssignAttri("", false, "AV5LocCod", StringUtil.LTrimStr( (decimal)(AV5LocCod), 3, 0));
                     AV13CaeIndVesperaRecesso = A394CaeIndVesp;
                     AssignAttri("", false, "AV13CaeIndVesperaRecesso", AV13CaeIndVesperaRecesso);
                     pr_default.readNext(3);
                  }
                  // The cursor is closed before the procedures below run.
                  pr_default.close(3);
                  // No record came back, so the row is flagged with the not-on-loan message and
                  // every later step for it is skipped.
                  if ( ( StringUtil.StrCmp(AV50IndEmprestado, "N") == 0 ) )
                  {
                     AV69TemErro = "S" ;
                     Gx_msg = "Tombo não está emprestado!" ;
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
               if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
               {
                  // The borrower found by the cursor must equal the user code posted in the row; a
                  // mismatch stops the row with its own message.
                  if ( StringUtil.StrCmp(AV6UsbCod, AV28GrdCodUsuario) != 0 )
                  {
                     AV69TemErro = "S" ;
                     Gx_msg = "Tombo está emprestado para um usuário diferente!" ;
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
               // Reset for each row so a row that fails reports penalty number 0 and returned flag
               // "N", not values left from the previous row.
               AV55NroMulta = 0 ;
               AV48IndDevolvido = "N" ;
               if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
               {
                  // garnorex372 returns the document, unit, sequence, volume and tomo keys for the
                  // item. It can also set AV69TemErro and Gx_msg itself, and the inner check stops
                  // the row if it does. These keys feed the quarantine and reservation calls.
                  new garnorex372(context ).execute(  AV39GrdNroTombo, out  AV22DocNro, out  AV74UndCod, out  AV24DoeNroSequencia, out  AV27DvoNroVolume, out  AV26DvoNroTomo, out  AV69TemErro, out  Gx_msg) ;
                  AssignAttri("", false, "AV22DocNro", StringUtil.LTrimStr( (decimal)(AV22DocNro), 6, 0));
                  AssignAttri("", false, "AV74UndCod", StringUtil.LTrimStr( (decimal)(AV74UndCod), 3, 0));
                  AssignAttri("", false, "AV24DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV24DoeNroSequencia), 4, 0));
                  AssignAttri("", false, "AV27DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV27DvoNroVolume), 6, 0));
                  AssignAttri("", false, "AV26DvoNroTomo", StringUtil.LTrimStr( (decimal)(AV26DvoNroTomo), 2, 0));
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
                  {
                  // AV82IndEnviouParaQuarentena comes back true when the item went to quarantine.
                  // That flag later skips the reservation lookup and picks the final message.
                  new enviaexemplarparaquarentena(context ).execute(  AV22DocNro,  AV74UndCod,  AV24DoeNroSequencia,  AV27DvoNroVolume,  AV26DvoNroTomo, out  AV82IndEnviouParaQuarentena) ;
                  // Fines and suspensions go through the same garnorex094 call and differ only in the
                  // arguments. A fine uses type 1, the fine amount and the daily rate. A
                  // suspension uses type 6, puts the number of days in the value field and a daily
                  // rate of 0. A row can get both.
                  if ( AV45GrdValMulta > 0 )
                  {
                     // For item 1234 the history text is "Multa atraso tombo: 1234"; Str formats
                     // it nine wide and Trim drops the padding.
                     AV25DscHistorico = "Multa atraso tombo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39GrdNroTombo), 9, 0)) ;
                     AV18CrcValReceber = AV45GrdValMulta;
                     // The issue date is today with the time cleared.
                     AV15CrcDatEmissao = DateTimeUtil.ResetTime( DateTimeUtil.Now( context));
                     AV16CrcTipReceita = 1;
                     AV17CrcValDiario = AV46GrdValUnitario;
                     // The due date is passed by reference with its time cleared. Whatever garnorex094
                     // leaves in it is copied back, so the receipt item shows that returned date.
                     GXt_date6 = DateTimeUtil.ResetTime(AV29GrdDatDevolucaoPrevista) ;
                     // AV55NroMulta comes back as the penalty number stored in the row's list
                     // item. When both a fine and a suspension are posted, it ends up with
                     // whatever the second call leaves. AV5LocCod can also change and is pushed to
                     // the client after each call.
                     new garnorex094(context ).execute( ref  AV40GrdNroUnidade, ref  AV15CrcDatEmissao, ref  AV28GrdCodUsuario, ref  AV18CrcValReceber, ref  AV25DscHistorico, ref  AV16CrcTipReceita, ref  AV55NroMulta, ref  GXt_date6, ref  AV17CrcValDiario, ref  AV39GrdNroTombo, ref  AV5LocCod, AV75UsuCodCorr) ;
                     AV29GrdDatDevolucaoPrevista = DateTimeUtil.ResetTime(GXt_date6) ;
                     AssignAttri("", false, "AV55NroMulta", StringUtil.LTrimStr( (decimal)(AV55NroMulta), 7, 0));
                     AssignAttri("", false, "AV5LocCod", StringUtil.LTrimStr( (decimal)(AV5LocCod), 3, 0));
                  }
                  if ( AV42GrdQtdDiasSuspensao > 0 )
                  {
                     AV25DscHistorico = "Suspensão atraso tombo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39GrdNroTombo), 9, 0)) ;
                     AV18CrcValReceber = AV42GrdQtdDiasSuspensao;
                     AV15CrcDatEmissao = DateTimeUtil.ResetTime( DateTimeUtil.Now( context));
                     AV16CrcTipReceita = 6;
                     AV17CrcValDiario = 0;
                     GXt_date6 = DateTimeUtil.ResetTime(AV29GrdDatDevolucaoPrevista) ;
                     new garnorex094(context ).execute( ref  AV40GrdNroUnidade, ref  AV15CrcDatEmissao, ref  AV28GrdCodUsuario, ref  AV18CrcValReceber, ref  AV25DscHistorico, ref  AV16CrcTipReceita, ref  AV55NroMulta, ref  GXt_date6, ref  AV17CrcValDiario, ref  AV39GrdNroTombo, ref  AV5LocCod, AV75UsuCodCorr) ;
                     AV29GrdDatDevolucaoPrevista = DateTimeUtil.ResetTime(GXt_date6) ;
                     AssignAttri("", false, "AV55NroMulta", StringUtil.LTrimStr( (decimal)(AV55NroMulta), 7, 0));
                     AssignAttri("", false, "AV5LocCod", StringUtil.LTrimStr( (decimal)(AV5LocCod), 3, 0));
                  }
                  // The current date-time and the current time text are passed with the loan
                  // sequence and item number. garnorex027 fills AV75UsuCodCorr and
                  // AV51IndJaDevolvido, which are sent to the client.
                  GXt_dtime2 = DateTimeUtil.Now( context);
                  GXt_char7 = context.localUtil.Time( );
                  new garnorex027(context ).execute( ref  AV38GrdNroSequenciaEpt, ref  AV39GrdNroTombo, ref  GXt_dtime2, ref  AV75UsuCodCorr, ref  GXt_char7, ref  AV51IndJaDevolvido) ;
                  AssignAttri("", false, "AV75UsuCodCorr", AV75UsuCodCorr);
                  AssignAttri("", false, "AV51IndJaDevolvido", AV51IndJaDevolvido);
                  // Reset so a row that skips pmip081 does not reuse the previous row's
                  // reservation sequence.
                  AV23DocNroPrincipalAgrupador = 0;
                  AV60ResNroSeq = 0;
                  // pmip081 runs only when AV13CaeIndVesperaRecesso is "N" and the item was not
                  // quarantined. A reservation sequence above 0 in AV60ResNroSeq means the item
                  // has a reservation.
                  if ( StringUtil.StrCmp(AV13CaeIndVesperaRecesso, "N") == 0 )
                  {
                     if ( ! AV82IndEnviouParaQuarentena )
                     {
                        AV47IndAvisarOperador = "S";
                        new pmip081(context ).execute(  AV22DocNro,  AV27DvoNroVolume,  AV26DvoNroTomo,  AV74UndCod, out  AV23DocNroPrincipalAgrupador, out  AV60ResNroSeq,  AV47IndAvisarOperador) ;
                     }
                  }
                  // Reservations build two parallel comma lists whose positions match. Items 10
                  // and 25 with reservations 3 and 7 give "10,25" and "3,7". The empty check
                  // avoids a leading comma.
                  if ( AV60ResNroSeq > 0 )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV62RolTombosReservados)) )
                     {
                        AV62RolTombosReservados = StringUtil.Trim( StringUtil.Str( (decimal)(AV39GrdNroTombo), 9, 0)) ;
                        AssignAttri("", false, "AV62RolTombosReservados", AV62RolTombosReservados);
                        AV61RolSeqReservas = StringUtil.Trim( StringUtil.Str( (decimal)(AV60ResNroSeq), 6, 0)) ;
                        AssignAttri("", false, "AV61RolSeqReservas", AV61RolSeqReservas);
                     }
                     else
                     {
                        AV62RolTombosReservados = AV62RolTombosReservados + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV39GrdNroTombo), 9, 0)) ;
                        AssignAttri("", false, "AV62RolTombosReservados", AV62RolTombosReservados);
                        AV61RolSeqReservas = AV61RolSeqReservas + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV60ResNroSeq), 6, 0)) ;
                        AssignAttri("", false, "AV61RolSeqReservas", AV61RolSeqReservas);
                     }
                  }
                  if ( AV82IndEnviouParaQuarentena )
                  {
                     Gx_msg = "Enviado para Quarentena" ;
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     Gx_msg = "Devolução efetuada com sucesso" ;
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  // The row counts as returned only after all the calls above have run. E147X2
                  // needs at least one item marked "S".
                  AV48IndDevolvido = "S";
                  }
               }
               // A new item is built for every row, including rows that stopped on an error.
               // Campolivre gets the row's last Gx_msg, so each entry carries its own outcome.
               // Each property assignment is followed by an Ajax push of the whole object.
               AV67SdtItemTombos = new SdtSdtExemplaresDevolucao(context);
               AV67SdtItemTombos.gxTpr_Codusuario = AV28GrdCodUsuario;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Datdevolucao = AV29GrdDatDevolucaoPrevista;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Datretirada = AV30GrdDatRetirada;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Dsctitulo = AV32GrdDscTituloMensagem;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nomleitor = AV35GrdNomLeitor;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nroseqemprestimo = AV38GrdNroSequenciaEpt;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nrotombo = AV39GrdNroTombo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Qtdatraso = AV41GrdQtdAtraso;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Qtddiassuspensao = AV42GrdQtdDiasSuspensao;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Tipemprestimo = AV43GrdTipEmprestimo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Tipprazo = AV44GrdTipPrazo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Valmulta = AV45GrdValMulta;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Valdiario = AV46GrdValUnitario;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nrounidade = AV40GrdNroUnidade;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Campolivre = Gx_msg;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Nropenalidade = AV55NroMulta;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV67SdtItemTombos.gxTpr_Inddevolvido = AV48IndDevolvido;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV67SdtItemTombos", AV67SdtItemTombos);
               AV68SdtRolTombos.Add(AV67SdtItemTombos, 0);
            }
            // When no rows were posted the index is still 0, so the regular grid row properties
            // are set up for row "0001".
            if ( nGXsfl_42_fel_idx == 0 )
            {
               nGXsfl_42_idx = 1;
               sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
               SubsflControlProps_422( ) ;
            }
            nGXsfl_42_fel_idx = 1;
            // The screen is marked as executed only when at least one row was processed, so an
            // empty submit can be run again.
            if ( AV68SdtRolTombos.Count > 0 )
            {
               AV63ScrIndExecutouDevolucao = "S";
               AssignAttri("", false, "AV63ScrIndExecutouDevolucao", AV63ScrIndExecutouDevolucao);
            }
            // A non-empty list of reserved items adds a notice that reservation tickets are
            // pending.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62RolTombosReservados)) )
            {
               GX_msglist.addItem("Existem reservas para emissão de ticket");
            }
            // This message is added whatever happened to the rows; each row's own result is in its
            // list item.
            GX_msglist.addItem("Processamento executado com sucesso");
         }
         else
         {
            // On a repeat run the stored JSON is loaded instead of processing the rows again, so
            // the returns are not posted twice.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66ScrValSdtJSON)) )
            {
               AV68SdtRolTombos.FromJSonString(AV66ScrValSdtJSON, null);
            }
            GX_msglist.addItem("Procedimento já executado");
         }
         // Serializing here keeps the hidden JSON value in step with the list that E177X2 and
         // E147X2 rebuild from.
         AV66ScrValSdtJSON = AV68SdtRolTombos.ToJSonString(false);
         AssignAttri("", false, "AV66ScrValSdtJSON", AV66ScrValSdtJSON);
      }

      /// <summary>
      /// Removes from the stored list the entry whose item number equals AV39GrdNroTombo. AV80x
      /// counts 1-based positions until the match, so with that item second in a list of three,
      /// AV80x is 2 and RemoveItem(2) drops it. The shorter list is then serialized back.
      /// </summary>
      protected void E177X2( )
      {
         /* 'Remover' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV66ScrValSdtJSON))) )
         {
            AV68SdtRolTombos.FromJSonString(StringUtil.Trim( AV66ScrValSdtJSON), null);
         }
         AV80x = 0;
         AV97GXV2 = 1;
         while ( AV97GXV2 <= AV68SdtRolTombos.Count )
         {
            AV67SdtItemTombos = ((SdtSdtExemplaresDevolucao)AV68SdtRolTombos.Item(AV97GXV2));
            AV80x = (1) + (AV80x);
            if ( AV67SdtItemTombos.gxTpr_Nrotombo == AV39GrdNroTombo )
            {
               if (true) break;
            }
            AV97GXV2 = (int)(AV97GXV2+1);
         }
         AV68SdtRolTombos.RemoveItem((int)(AV80x));
         AV66ScrValSdtJSON = AV68SdtRolTombos.ToJSonString(false);
         AssignAttri("", false, "AV66ScrValSdtJSON", AV66ScrValSdtJSON);
      }

      /// <summary>
      /// Confirm action. It rebuilds the list from the JSON and looks for the first entry whose
      /// returned flag is "S". AV69TemErro starts as "S" and becomes "N" only when such an entry is
      /// found.
      /// </summary>
      protected void E147X2( )
      {
         /* 'Confirmar' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV66ScrValSdtJSON))) )
         {
            AV68SdtRolTombos.FromJSonString(StringUtil.Trim( AV66ScrValSdtJSON), null);
         }
         AV69TemErro = "S";
         AV98GXV3 = 1;
         while ( AV98GXV3 <= AV68SdtRolTombos.Count )
         {
            AV67SdtItemTombos = ((SdtSdtExemplaresDevolucao)AV68SdtRolTombos.Item(AV98GXV3));
            if ( StringUtil.StrCmp(AV67SdtItemTombos.gxTpr_Inddevolvido, "S") == 0 )
            {
               AV69TemErro = "N" ;
               if (true) break;
            }
            AV98GXV3 = (int)(AV98GXV3+1);
         }
         if ( StringUtil.StrCmp(AV69TemErro, "N") == 0 )
         {
            // Opens the receipt page in an 800 by 700 window. The right-trimmed JSON is
            // URL-encoded and passed whole as the query string, so the page gets every entry,
            // including failed ones.
            AV79Window.Url = formatLink("agerenciaemissaocomprovantedevolucaoemlote.aspx") + "?" +UrlEncode(StringUtil.RTrim(AV66ScrValSdtJSON));
            AV79Window.SetReturnParms(new Object[] {});
            AV79Window.Width = 800;
            AV79Window.Height = 700;
            context.NewWindow(AV79Window);
         }
         else
         {
            GX_msglist.addItem("Nenhum tombo foi devolvido corretamente ainda");
         }
      }

      /// <summary>
      /// When wbgen is true, writes the opening of the header table, its row and a left-aligned,
      /// top-aligned cell, then nests wb_table2_9_7X2 inside that cell. When false, it only
      /// forwards false so the nested routine runs without this wrapper being written.
      /// </summary>
      protected void wb_table1_6_7X2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            wb_table2_9_7X2( true) ;
         }
         else
         {
            wb_table2_9_7X2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell, row and table that wb_table1_6_7X2 opened, then calls wb_table1_6_7X2e.
      /// The closing tags have to follow the nested content for the HTML to stay well formed. With
      /// wbgen false, nothing is written and only the flag is passed on.
      /// </summary>
      protected void wb_table2_9_7X2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_7X2e( true) ;
         }
         else
         {
            wb_table1_6_7X2e( false) ;
         }
         return  ;
      }
   }
}
