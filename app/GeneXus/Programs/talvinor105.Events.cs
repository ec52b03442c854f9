/*
 * Handles two grid events of a page that turns selected grid rows into purchase orders. E16B02
 * fills the grid from parallel arrays of supplier codes, payment-condition codes and request
 * numbers. It starts a new numbered group whenever the supplier or payment condition changes, and
 * it prices each row from matching quote records. E13B02 runs on submit: it checks a confirmation
 * flag, then reads every posted grid row to see whether any row is selected. A second pass then
 * creates an order for each selected row and links the rows of that group to the new order number.
 * The "N"/"S" flag AV8TemErro gates each stage in turn.
 */
using System;
using System.Web.SessionState;
using System.Web;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Mime;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Secure;
using GeneXus.Configuration;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class talvinor105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Submit handler. Each stage runs only while AV8TemErro is still "N". The first failure
      /// stores its text in Gx_msg and skips the remaining stages, which ends in the final else
      /// branch that shows that message.
      /// </summary>
      protected void E13B02( )
      {
         AV8TemErro = "N";
         if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
         {
            // Generation is refused when the confirmation field holds "N". The message is pushed
            // to the client through AssignAttri and shown later by the final else branch.
            if ( StringUtil.StrCmp(AV41IndConfirmaGeracao, "N") == 0 )
            {
               AV8TemErro = "S";
               Gx_msg = "Para gerar os pedidos de compra, marque o campo de confirmação";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
         {
            // This first pass only detects whether at least one row is selected and creates
            // nothing, so a missing selection is reported before any order exists.
            AV42IndSelecionouPedido = "N";
            // Row count posted by the client for grid 85. The loop below runs that many times, and
            // a count of zero skips it entirely.
            nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
            nGXsfl_85_fel_idx = 0;
            while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
            {
               // Advances the posted-row index, wrapping back to 1 when the grid is on its last
               // page and the next index would pass the page size; otherwise it adds 1.
               nGXsfl_85_fel_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
               // The index becomes a four-digit zero-padded suffix, e.g. 7 becomes "0007", which
               // identifies this row's controls.
               sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
               // Called after the suffix is set, so the control internal names read below refer to
               // this row.
               SubsflControlProps_fel_852( ) ;
               // Any checkbox value other than "S", including an empty one, counts as not
               // selected.
               AV18GrdIndSelecao = (StringUtil.StrCmp(cgiGet( chkavGrdindselecao_Internalname), "S")==0 ? "S" : "N");
               // Each numeric cell is range checked against its field's limits, here 0 to 999. An
               // out-of-range value adds a bad-number message, moves focus to that cell, sets
               // wbErr and stores 0 instead of the typed value.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrosequencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrosequencia_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQUENCIA");
                  GX_FocusControl = edtavGrdnrosequencia_Internalname;
                  wbErr = true;
                  AV17GrdNroSequencia = 0;
               }
               else
               {
                  AV17GrdNroSequencia = (short)(context.localUtil.CToN( cgiGet( edtavGrdnrosequencia_Internalname), ",", "."));
               }
               // Text cells are taken as posted, with no range check.
               AV19GrdNomFornecedor = cgiGet( edtavGrdnomfornecedor_Internalname);
               AV20GrdDscCondicaoPagamento = cgiGet( edtavGrddsccondicaopagamento_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrosc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrosc_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSC");
                  GX_FocusControl = edtavGrdnrosc_Internalname;
                  wbErr = true;
                  AV21GrdNroSC = 0;
               }
               else
               {
                  AV21GrdNroSC = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrosc_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCODUNIDADEDEPOSITARIA");
                  GX_FocusControl = edtavGrdcodunidadedepositaria_Internalname;
                  wbErr = true;
                  AV40GrdCodUnidadeDepositaria = 0;
               }
               else
               {
                  AV40GrdCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", "."));
               }
               AV22GrdDscTitulo = cgiGet( edtavGrddsctitulo_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtdexemplares_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtdexemplares_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDEXEMPLARES");
                  GX_FocusControl = edtavGrdqtdexemplares_Internalname;
                  wbErr = true;
                  AV25GrdQtdExemplares = 0;
               }
               else
               {
                  AV25GrdQtdExemplares = (int)(context.localUtil.CToN( cgiGet( edtavGrdqtdexemplares_Internalname), ",", "."));
               }
               // Monetary cells allow two decimals. Unit price and accumulated value go up to
               // 99999999.99, while the item price allows one digit less, 9999999.99.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdprdunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdprdunitario_Internalname), ",", ".") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDPRDUNITARIO");
                  GX_FocusControl = edtavGrdprdunitario_Internalname;
                  wbErr = true;
                  AV26GrdPrdUnitario = 0;
               }
               else
               {
                  AV26GrdPrdUnitario = context.localUtil.CToN( cgiGet( edtavGrdprdunitario_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdpreitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdpreitem_Internalname), ",", ".") > 9999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDPREITEM");
                  GX_FocusControl = edtavGrdpreitem_Internalname;
                  wbErr = true;
                  AV27GrdPreItem = 0;
               }
               else
               {
                  AV27GrdPreItem = context.localUtil.CToN( cgiGet( edtavGrdpreitem_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalacumulado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalacumulado_Internalname), ",", ".") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALACUMULADO");
                  GX_FocusControl = edtavGrdvalacumulado_Internalname;
                  wbErr = true;
                  AV28GrdValAcumulado = 0;
               }
               else
               {
                  AV28GrdValAcumulado = context.localUtil.CToN( cgiGet( edtavGrdvalacumulado_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodfornecedor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodfornecedor_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCODFORNECEDOR");
                  GX_FocusControl = edtavGrdcodfornecedor_Internalname;
                  wbErr = true;
                  AV23GrdCodFornecedor = 0;
               }
               else
               {
                  AV23GrdCodFornecedor = (int)(context.localUtil.CToN( cgiGet( edtavGrdcodfornecedor_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodcondicaopagamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodcondicaopagamento_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCODCONDICAOPAGAMENTO");
                  GX_FocusControl = edtavGrdcodcondicaopagamento_Internalname;
                  wbErr = true;
                  AV24GrdCodCondicaoPagamento = 0;
               }
               else
               {
                  AV24GrdCodCondicaoPagamento = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodcondicaopagamento_Internalname), ",", "."));
               }
               // Per-row check. If it sets GxWebError, the whole event stops at once, and in this
               // pass no order has been created yet.
               CheckSecurityRowB085( sGXsfl_85_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // One selected row is enough. The loop keeps reading the rest, but the flag never
               // goes back to "N".
               if ( StringUtil.StrCmp(AV18GrdIndSelecao, "S") == 0 )
               {
                  AV42IndSelecionouPedido = "S";
               }
            }
            // When no rows were posted, the index is still 0, so the control properties for row 1
            // are set up as the current row.
            if ( nGXsfl_85_fel_idx == 0 )
            {
               nGXsfl_85_idx = 1;
               sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
               SubsflControlProps_852( ) ;
            }
            nGXsfl_85_fel_idx = 1;
            // Reached only after confirmation passed, so this is the message for a confirmed
            // request with nothing selected.
            if ( StringUtil.StrCmp(AV42IndSelecionouPedido, "N") == 0 )
            {
               AV8TemErro = "S";
               Gx_msg = "Selecione os pedidos a serem gerados";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV8TemErro, "N") == 0 )
         {
            // Sequence number of the group whose order was created most recently. Its start value
            // of -1 matches no row, because E16B02 numbers groups from 1, so no linking happens
            // before the first order.
            short nSeqPedidoGerado = -1;
            // The second pass re-reads every posted row with the same index walk and range checks
            // as the first pass, and this time acts on the values.
            nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
            nGXsfl_85_fel_idx = 0;
            while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
            {
               nGXsfl_85_fel_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
               sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_852( ) ;
               AV18GrdIndSelecao = (StringUtil.StrCmp(cgiGet( chkavGrdindselecao_Internalname), "S")==0 ? "S" : "N");
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrosequencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrosequencia_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSEQUENCIA");
                  GX_FocusControl = edtavGrdnrosequencia_Internalname;
                  wbErr = true;
                  AV17GrdNroSequencia = 0;
               }
               else
               {
                  AV17GrdNroSequencia = (short)(context.localUtil.CToN( cgiGet( edtavGrdnrosequencia_Internalname), ",", "."));
               }
               AV19GrdNomFornecedor = cgiGet( edtavGrdnomfornecedor_Internalname);
               AV20GrdDscCondicaoPagamento = cgiGet( edtavGrddsccondicaopagamento_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrosc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrosc_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROSC");
                  GX_FocusControl = edtavGrdnrosc_Internalname;
                  wbErr = true;
                  AV21GrdNroSC = 0;
               }
               else
               {
                  AV21GrdNroSC = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrosc_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCODUNIDADEDEPOSITARIA");
                  GX_FocusControl = edtavGrdcodunidadedepositaria_Internalname;
                  wbErr = true;
                  AV40GrdCodUnidadeDepositaria = 0;
               }
               else
               {
                  AV40GrdCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", "."));
               }
               AV22GrdDscTitulo = cgiGet( edtavGrddsctitulo_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtdexemplares_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtdexemplares_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDQTDEXEMPLARES");
                  GX_FocusControl = edtavGrdqtdexemplares_Internalname;
                  wbErr = true;
                  AV25GrdQtdExemplares = 0;
               }
               else
               {
                  AV25GrdQtdExemplares = (int)(context.localUtil.CToN( cgiGet( edtavGrdqtdexemplares_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdprdunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdprdunitario_Internalname), ",", ".") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDPRDUNITARIO");
                  GX_FocusControl = edtavGrdprdunitario_Internalname;
                  wbErr = true;
                  AV26GrdPrdUnitario = 0;
               }
               else
               {
                  AV26GrdPrdUnitario = context.localUtil.CToN( cgiGet( edtavGrdprdunitario_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdpreitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdpreitem_Internalname), ",", ".") > 9999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDPREITEM");
                  GX_FocusControl = edtavGrdpreitem_Internalname;
                  wbErr = true;
                  AV27GrdPreItem = 0;
               }
               else
               {
                  AV27GrdPreItem = context.localUtil.CToN( cgiGet( edtavGrdpreitem_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdvalacumulado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdvalacumulado_Internalname), ",", ".") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALACUMULADO");
                  GX_FocusControl = edtavGrdvalacumulado_Internalname;
                  wbErr = true;
                  AV28GrdValAcumulado = 0;
               }
               else
               {
                  AV28GrdValAcumulado = context.localUtil.CToN( cgiGet( edtavGrdvalacumulado_Internalname), ",", ".");
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodfornecedor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodfornecedor_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCODFORNECEDOR");
                  GX_FocusControl = edtavGrdcodfornecedor_Internalname;
                  wbErr = true;
                  AV23GrdCodFornecedor = 0;
               }
               else
               {
                  AV23GrdCodFornecedor = (int)(context.localUtil.CToN( cgiGet( edtavGrdcodfornecedor_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodcondicaopagamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodcondicaopagamento_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCODCONDICAOPAGAMENTO");
                  GX_FocusControl = edtavGrdcodcondicaopagamento_Internalname;
                  wbErr = true;
                  AV24GrdCodCondicaoPagamento = 0;
               }
               else
               {
                  AV24GrdCodCondicaoPagamento = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodcondicaopagamento_Internalname), ",", "."));
               }
               // Same check as in the first pass. Here, though, returning leaves in place any
               // orders already created for earlier selected rows.
               CheckSecurityRowB085( sGXsfl_85_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               if ( StringUtil.StrCmp(AV18GrdIndSelecao, "S") == 0 )
               {
                  // Creates one order from the row's supplier and payment condition plus
                  // page-level values (AV7transp, Gx_date, the user's depositary unit and the
                  // observations). The new order number comes back in AV43PedNro.
                  new paqp035(context ).execute(  AV23GrdCodFornecedor,  AV24GrdCodCondicaoPagamento,  AV7transp,  Gx_date,  AV29UsuCodUnidDepositaria,  AV10DesObservacoes, out  AV43PedNro) ;
                  // Remembers the group of the new order, so this row and the following rows
                  // carrying the same sequence number are linked to it below.
                  nSeqPedidoGerado = AV17GrdNroSequencia;
                  AssignAttri("", false, "AV43PedNro", StringUtil.LTrimStr( (decimal)(AV43PedNro), 6, 0));
                  // The order number is formatted to six digits and trimmed, so 123 prints as
                  // "123". Each created order also gets its own entry in the message list.
                  Gx_msg = "Gerado pedido de compra nr. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV43PedNro), 6, 0)) + " para " + StringUtil.Trim( AV19GrdNomFornecedor) + ", cond.pagamento " + StringUtil.Trim( AV20GrdDscCondicaoPagamento);
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  GX_msglist.addItem(Gx_msg);
               }
               // This runs only for rows of the group whose order was just created, and passes the
               // row's request number together with that group's AV43PedNro.
               if ( AV17GrdNroSequencia == nSeqPedidoGerado )
               {
                  // Both arguments are passed by ref, so AV43PedNro is sent to the client again
                  // afterwards to reflect any change the call made.
                  new paqp016(context ).execute( ref  AV21GrdNroSC, ref  AV43PedNro) ;
                  AssignAttri("", false, "AV43PedNro", StringUtil.LTrimStr( (decimal)(AV43PedNro), 6, 0));
               }
            }
            // Same empty-grid fallback as in the first pass.
            if ( nGXsfl_85_fel_idx == 0 )
            {
               nGXsfl_85_idx = 1;
               sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
               SubsflControlProps_852( ) ;
            }
            nGXsfl_85_fel_idx = 1;
         }
         else
         {
            // Shows the message of whichever stage failed: either the missing confirmation or the
            // missing selection.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Grid load. AV35i runs from 1 to AV36QtdRegistros over the arrays, which are read at
      /// AV35i-1, and one grid row is sent per entry.
      /// </summary>
      private void E16B02( )
      {
         // The previous-row supplier and payment condition start at 0. The AV35i == 1 test below
         // opens a group on the first entry regardless.
         AV37ForCodAnt = 0;
         AV38CdpCodAnt = 0;
         AV17GrdNroSequencia = 0;
         AV35i = 1;
         while ( AV35i <= AV36QtdRegistros )
         {
            // A new group starts on the first entry, or when the supplier or payment condition
            // differs from the previous entry. Example: entries (supplier 5, cond 1), (5, 1), (7,
            // 1) get sequence 1, 1, 2, and the first and third entries are group heads.
            if ( ( AV35i == 1 ) || ( ( AV35i > 1 ) && ( ( AV32Vt1CodFornecedor[AV35i-1] != AV37ForCodAnt ) || ( AV33Vt1CodCondicaoPagamento[AV35i-1] != AV38CdpCodAnt ) ) ) )
            {
               // Group heads get the next sequence number shown in red, are preselected with an
               // enabled checkbox, and reset the running total to 0, so AV28GrdValAcumulado sums
               // only this group.
               AV17GrdNroSequencia = (short)(AV17GrdNroSequencia+1);
               edtavGrdnrosequencia_Forecolor = (int)(GXUtil.RGB( 255, 0, 0));
               AV18GrdIndSelecao = "S";
               chkavGrdindselecao.Enabled = 1;
               AV28GrdValAcumulado = 0;
            }
            else
            {
               // Later rows of a group show the sequence number in green, start unselected and
               // have their checkbox disabled.
               edtavGrdnrosequencia_Forecolor = (int)(GXUtil.RGB( 0, 255, 0));
               AV18GrdIndSelecao = "N";
               chkavGrdindselecao.Enabled = 0;
            }
            // These values serve as the comparison for the next entry and also as this row's
            // supplier and payment condition.
            AV37ForCodAnt = AV32Vt1CodFornecedor[AV35i-1];
            AV38CdpCodAnt = AV33Vt1CodCondicaoPagamento[AV35i-1];
            AV23GrdCodFornecedor = AV37ForCodAnt;
            AV24GrdCodCondicaoPagamento = AV38CdpCodAnt;
            AV21GrdNroSC = AV34Vt1NroSC[AV35i-1];
            // Looks up the supplier by code, filling AV39ForRazSoci and the supplier name shown in
            // the grid.
            new ppep032(context ).execute( ref  AV37ForCodAnt, ref  AV39ForRazSoci, ref  AV19GrdNomFornecedor) ;
            AssignAttri("", false, "AV39ForRazSoci", AV39ForRazSoci);
            // Writes a signed token of the trimmed, formatted AV39ForRazSoci into the hidden field
            // gxhash_vFORRAZSOCI.
            GxWebStd.gx_hidden_field( context, "gxhash_vFORRAZSOCI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39ForRazSoci, "")), context));
            // Fills the payment-condition description shown in the row.
            new paqp034(context ).execute(  AV38CdpCodAnt, out  AV20GrdDscCondicaoPagamento) ;
            // Cleared first, so a request number with no matching record leaves the title empty
            // instead of carrying over the previous row's title.
            AV22GrdDscTitulo = "";
            /* Using cursor H00B02 */
            pr_default.execute(0, new Object[] {AV21GrdNroSC});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A221SlcNroDocu = H00B02_A221SlcNroDocu[0];
               A147SlcNro = H00B02_A147SlcNro[0];
               A912SlcQuantid = H00B02_A912SlcQuantid[0];
               A222SlcIndSitu = H00B02_A222SlcIndSitu[0];
               A899SlcCodUnid = H00B02_A899SlcCodUnid[0];
               A904SlcDscTitu = H00B02_A904SlcDscTitu[0];
               n904SlcDscTitu = H00B02_n904SlcDscTitu[0];
               A904SlcDscTitu = H00B02_A904SlcDscTitu[0];
               n904SlcDscTitu = H00B02_n904SlcDscTitu[0];
               AV40GrdCodUnidadeDepositaria = A899SlcCodUnid;
               // The title is cut to its first 50 characters for the grid.
               AV22GrdDscTitulo = StringUtil.Substring( A904SlcDscTitu, 1, 50);
               AV25GrdQtdExemplares = A912SlcQuantid;
               /* Using cursor H00B03 */
               pr_default.execute(1, new Object[] {A147SlcNro, AV23GrdCodFornecedor, AV24GrdCodCondicaoPagamento});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A880SctIndSele = H00B03_A880SctIndSele[0];
                  A149CdpCod = H00B03_A149CdpCod[0];
                  n149CdpCod = H00B03_n149CdpCod[0];
                  A878SctCodForn = H00B03_A878SctCodForn[0];
                  n878SctCodForn = H00B03_n878SctCodForn[0];
                  A879SctDatCota = H00B03_A879SctDatCota[0];
                  A882SctPctDesc = H00B03_A882SctPctDesc[0];
                  A885SctValDesc = H00B03_A885SctValDesc[0];
                  A883SctPreBrut = H00B03_A883SctPreBrut[0];
                  // A positive fixed discount value takes precedence over the percentage. Example:
                  // gross 50.00 with a discount value of 5.00 gives 45.00. With a discount value
                  // of 0 and 10 percent, it gives 50.00 × 90/100 = 45.00, rounded to two decimals.
                  if ( A885SctValDesc > Convert.ToDecimal( 0 ) )
                  {
                     A884SctPreLiqu = (decimal)(A883SctPreBrut-A885SctValDesc);
                     AssignAttri("", false, "A884SctPreLiqu", StringUtil.LTrimStr( A884SctPreLiqu, 11, 2));
                  }
                  else
                  {
                     A884SctPreLiqu = NumberUtil.Round( A883SctPreBrut*((100-A882SctPctDesc)/ (decimal)(100)), 2);
                     AssignAttri("", false, "A884SctPreLiqu", StringUtil.LTrimStr( A884SctPreLiqu, 11, 2));
                  }
                  // Item price is the net unit price times the requested quantity, rounded to two
                  // decimals, e.g. 45.00 × 3 = 135.00, and it is added to the group's running
                  // total. When several quotes match, each one adds to the total, and the last one
                  // sets the unit and item prices shown.
                  AV26GrdPrdUnitario = A884SctPreLiqu;
                  AV27GrdPreItem = NumberUtil.Round( A884SctPreLiqu*A912SlcQuantid, 2);
                  AV28GrdValAcumulado = (decimal)(AV28GrdValAcumulado+AV27GrdPreItem);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Leaves the request loop after its first record.
               break;
            }
            pr_default.close(0);
            // Emits the row with the values set above, followed by its security data.
            sendrow_852( ) ;
            sendsecurityrow_852( ) ;
            AV35i = (int)(AV35i+1);
         }
      }

   }
}
