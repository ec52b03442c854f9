/*
               File: TALVINOR183
        Description: Retirada de Itens da Coleta Seletiva
*/
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public partial class talvinor183 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the withdraw action for the grid of collection items in stages, each gated on
      /// AV28TemErro still being "N". The stages are: check the withdrawal date, validate the
      /// reader code, scan the posted rows to require at least one ticked row with no collection
      /// date, then scan the rows again to write off each ticked item and record its donation data.
      /// The stage that sets the flag leaves its text in Gx_msg, which is shown at the end instead
      /// of the success message.
      /// </summary>
      protected void E13EM2( )
      {
         /* 'Retirar' Routine */
         AV28TemErro = "N";
         if ( StringUtil.StrCmp(AV28TemErro, "N") == 0 )
         {
            // DateTime.MinValue is the empty date here, so a blank withdrawal date stops the
            // action with a prompt before the reader is checked.
            if ( DateTime.MinValue == AV81DatRetirada )
            {
               AV28TemErro = "S";
               Gx_msg = "Informe a data da retirada";
            }
         }
         // The reader check runs only after a withdrawal date was given.
         if ( StringUtil.StrCmp(AV28TemErro, "N") == 0 )
         {
            // The reader code is passed by reference, so validaleitor may change it. The call also
            // overwrites both AV28TemErro and Gx_msg, which is why it runs only when the date
            // check passed.
            new GeneXus.Programs.validaleitor(context ).execute( ref  AV79UsbCod, out  AV28TemErro, out  Gx_msg) ;
            // Sends the possibly changed reader code back to the page so the field shows the value
            // that was validated.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79UsbCod", AV79UsbCod);
         }
         // The first scan checks every row before anything is written, so a missing or invalid
         // selection stops the action before any item is written off.
         if ( StringUtil.StrCmp(AV28TemErro, "N") == 0 )
         {
            // Cleared before the scan and set to "S" by any ticked row. It stays "N" when no row
            // is ticked or the grid has no rows.
            AV84IndSelecionou = "N";
            // The row count comes from the posted hidden field nRC_Grid1. It is parsed to a
            // number, rounded half to even and cast to short; a count of 0 means the loop body
            // never runs.
            nRC_Grid1 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."), 18, MidpointRounding.ToEven));
            // Starting at 0 makes the first step of the loop produce row index 1.
            nGXsfl_53_fel_idx = 0;
            while ( nGXsfl_53_fel_idx < nRC_Grid1 )
            {
               // Advances to the next row index. When the grid is on its last page and the next
               // index would pass subGrid1_Recordsperpage(), the index restarts at 1 instead. With
               // nRC_Grid1 of 3 on a page that is not the last, the indexes are 1, 2, 3, and the
               // loop stops once the index reaches 3.
               nGXsfl_53_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_53_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_53_fel_idx+1));
               // Builds the four-digit row suffix: index 7 gives Str "   7", which is trimmed to
               // "7" and left-padded with zeros to "0007".
               sGXsfl_53_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_53_fel_idx), 4, 0)), 4, "0");
               // Each control name is the column prefix plus the row suffix, for example
               // "vGRDINDSELECAO_0007", and cgiGet reads that row's posted value by this name.
               chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_fel_idx ;
               edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_fel_idx ;
               edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_fel_idx ;
               edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_fel_idx ;
               edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_fel_idx ;
               edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_fel_idx ;
               edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_fel_idx ;
               edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_fel_idx ;
               edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_fel_idx ;
               edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_fel_idx ;
               edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_fel_idx ;
               edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_fel_idx ;
               edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_fel_idx ;
               edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_fel_idx ;
               // Only the exact posted value "S" counts as ticked; any other value, including an
               // absent one, becomes "N".
               AV61GrdIndSelecao = (StringUtil.StrCmp(cgiGet( chkavGrdindselecao_Internalname), "S")==0 ? "S" : "N") ;
               // Each value read is pushed back to the client with ajax_rsp_assign_attri, so the
               // page shows the value as the server holds it after parsing.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdIndSelecao", AV61GrdIndSelecao);
               // The document number must lie from 0 to 999999, matching the six digits used when
               // it is formatted back. A value outside that range is rejected instead of being
               // cast.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  // A rejected value queues a message for the field, moves focus to that row's
                  // control, sets wbErr and stores 0. None of this changes AV28TemErro, so it does
                  // not by itself stop the withdrawal.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOCUMENTO");
                  GX_FocusControl = edtavGrdnrodocumento_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV62GrdNroDocumento = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62GrdNroDocumento), 6, 0)));
               }
               else
               {
                  // The range check above keeps the value inside int before the cast drops any
                  // fraction.
                  AV62GrdNroDocumento = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62GrdNroDocumento), 6, 0)));
               }
               AV67GrdDscTitulo = cgiGet( edtavGrddsctitulo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscTitulo", AV67GrdDscTitulo);
               // VCDate returning 0 marks the posted text as not a valid date in format 2. The
               // variable then becomes DateTime.MinValue, and the message names the
               // "Cadastramento" column.
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatcadastramento_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cadastramento"}), 1, "vGRDDATCADASTRAMENTO");
                  GX_FocusControl = edtavGrddatcadastramento_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV68GrdDatCadastramento = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68GrdDatCadastramento", context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
               }
               else
               {
                  // CToD parses the posted text with the same format 2 that VCDate just accepted.
                  AV68GrdDatCadastramento = context.localUtil.CToD( cgiGet( edtavGrddatcadastramento_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68GrdDatCadastramento", context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
               }
               // The reader code is upper-cased as it is read, so later comparisons see only
               // capitals.
               AV69GrdCodLeitor = StringUtil.Upper( cgiGet( edtavGrdcodleitor_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodLeitor", AV69GrdCodLeitor);
               AV70GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70GrdNomLeitor", AV70GrdNomLeitor);
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatreserva_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Reserva"}), 1, "vGRDDATRESERVA");
                  GX_FocusControl = edtavGrddatreserva_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV71GrdDatReserva = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71GrdDatReserva", context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
               }
               else
               {
                  AV71GrdDatReserva = context.localUtil.CToD( cgiGet( edtavGrddatreserva_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71GrdDatReserva", context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
               }
               // This date drives the already-withdrawn check below. A valid non-empty date on a
               // ticked row fails the action, while text that is not a valid date is stored as
               // DateTime.MinValue and so does not trigger that check.
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatretirada_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
                  GX_FocusControl = edtavGrddatretirada_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV73GrdDatRetirada = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73GrdDatRetirada", context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
               }
               else
               {
                  AV73GrdDatRetirada = context.localUtil.CToD( cgiGet( edtavGrddatretirada_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73GrdDatRetirada", context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
               }
               AV74GrdDscAnotacoes = cgiGet( edtavGrddscanotacoes_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74GrdDscAnotacoes", AV74GrdDscAnotacoes);
               // The unit code must lie from 0 to 999, three digits as formatted. It is one of the
               // five key columns that the second pass passes to baixaitem.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDCODUNIDADEDEPOSITARIA");
                  GX_FocusControl = edtavGrdcodunidadedepositaria_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV63GrdCodUnidadeDepositaria = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0)));
               }
               else
               {
                  // The range check keeps the value within short before the cast.
                  AV63GrdCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0)));
               }
               // The copy number must lie from 0 to 9999, four digits as formatted, before the
               // cast to short.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROEXEMPLAR");
                  GX_FocusControl = edtavGrdnroexemplar_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV64GrdNroExemplar = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64GrdNroExemplar), 4, 0)));
               }
               else
               {
                  AV64GrdNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64GrdNroExemplar), 4, 0)));
               }
               // The item number must lie from 0 to 999999, six digits as formatted, before the
               // cast to int.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROITEM");
                  GX_FocusControl = edtavGrdnroitem_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV65GrdNroItem = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65GrdNroItem), 6, 0)));
               }
               else
               {
                  AV65GrdNroItem = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65GrdNroItem), 6, 0)));
               }
               // The duplicate number must lie from 0 to 99, two digits as formatted.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODUPLICATA");
                  GX_FocusControl = edtavGrdnroduplicata_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV66GrdNroDuplicata = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66GrdNroDuplicata), 2, 0)));
               }
               else
               {
                  AV66GrdNroDuplicata = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66GrdNroDuplicata), 2, 0)));
               }
               // The row key is read as posted text with no check. The second pass uses it as the
               // key under which the donation content is stored.
               AV85GrdCodChave = cgiGet( edtavGrdcodchave_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85GrdCodChave", AV85GrdCodChave);
               if ( StringUtil.StrCmp(AV61GrdIndSelecao, "S") == 0 )
               {
                  // One ticked row is enough to meet the selection requirement checked after the
                  // loop.
                  AV84IndSelecionou = "S";
               }
               // A ticked row that already shows a collection date fails the whole action.
               // If several rows have one, the message names the last such document,
               // because each one overwrites Gx_msg.
               if ( ( StringUtil.StrCmp(AV61GrdIndSelecao, "S") == 0 ) && ( DateTime.MinValue != AV73GrdDatRetirada ) )
               {
                  // Setting the flag does not leave the loop, so every remaining row is still
                  // read.
                  AV28TemErro = "S";
                  Gx_msg = "Um item da seleção já foi retirado. Documento: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV62GrdNroDocumento), 6, 0));
               }
            }
            // When the loop never ran, the index is still 0. The control names are then set to the
            // row "0001" names instead of keeping whatever suffix they last held.
            if ( nGXsfl_53_fel_idx == 0 )
            {
               nGXsfl_53_idx = 1;
               sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)), 4, "0");
               chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_idx ;
               edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_idx ;
               edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_idx ;
               edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_idx ;
               edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_idx ;
               edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_idx ;
               edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_idx ;
               edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_idx ;
               edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_idx ;
               edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_idx ;
               edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_idx ;
               edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_idx ;
               edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_idx ;
               edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_idx ;
            }
            // The row index is left at 1 after the scan.
            nGXsfl_53_fel_idx = 1;
            // With no ticked row, the action stops here with a prompt to tick the items to
            // withdraw.
            if ( StringUtil.StrCmp(AV84IndSelecionou, "N") == 0 )
            {
               AV28TemErro = "S";
               Gx_msg = "Selecione os itens a serem retirados marcando na caixinha de seleção";
            }
         }
         // The second pass runs only when all earlier stages passed. It re-reads the same posted
         // rows, so the values it acts on are those the first pass checked.
         if ( StringUtil.StrCmp(AV28TemErro, "N") == 0 )
         {
            // The count is read again from nRC_Grid1, as in the first pass, so both passes walk
            // the same rows.
            nRC_Grid1 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_53_fel_idx = 0;
            while ( nGXsfl_53_fel_idx < nRC_Grid1 )
            {
               // Same wrap rule as the first pass: on the last page, an index past the page size
               // restarts at 1.
               nGXsfl_53_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_53_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_53_fel_idx+1));
               sGXsfl_53_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_53_fel_idx), 4, 0)), 4, "0");
               chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_fel_idx ;
               edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_fel_idx ;
               edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_fel_idx ;
               edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_fel_idx ;
               edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_fel_idx ;
               edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_fel_idx ;
               edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_fel_idx ;
               edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_fel_idx ;
               edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_fel_idx ;
               edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_fel_idx ;
               edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_fel_idx ;
               edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_fel_idx ;
               edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_fel_idx ;
               edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_fel_idx ;
               // Same reading and range checks as the first pass. They are repeated because each
               // row's values are held in single variables that every iteration overwrites.
               AV61GrdIndSelecao = (StringUtil.StrCmp(cgiGet( chkavGrdindselecao_Internalname), "S")==0 ? "S" : "N") ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdIndSelecao", AV61GrdIndSelecao);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOCUMENTO");
                  GX_FocusControl = edtavGrdnrodocumento_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected document number is stored as 0, and that 0 is the value passed to
                  // baixaitem if the row is ticked.
                  AV62GrdNroDocumento = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62GrdNroDocumento), 6, 0)));
               }
               else
               {
                  AV62GrdNroDocumento = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62GrdNroDocumento), 6, 0)));
               }
               AV67GrdDscTitulo = cgiGet( edtavGrddsctitulo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscTitulo", AV67GrdDscTitulo);
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatcadastramento_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cadastramento"}), 1, "vGRDDATCADASTRAMENTO");
                  GX_FocusControl = edtavGrddatcadastramento_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV68GrdDatCadastramento = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68GrdDatCadastramento", context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
               }
               else
               {
                  AV68GrdDatCadastramento = context.localUtil.CToD( cgiGet( edtavGrddatcadastramento_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68GrdDatCadastramento", context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
               }
               AV69GrdCodLeitor = StringUtil.Upper( cgiGet( edtavGrdcodleitor_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodLeitor", AV69GrdCodLeitor);
               AV70GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70GrdNomLeitor", AV70GrdNomLeitor);
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatreserva_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Reserva"}), 1, "vGRDDATRESERVA");
                  GX_FocusControl = edtavGrddatreserva_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV71GrdDatReserva = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71GrdDatReserva", context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
               }
               else
               {
                  AV71GrdDatReserva = context.localUtil.CToD( cgiGet( edtavGrddatreserva_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71GrdDatReserva", context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
               }
               // The row's own withdrawal date is read here, but the write-off below uses the
               // page-level date AV81DatRetirada.
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatretirada_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
                  GX_FocusControl = edtavGrddatretirada_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV73GrdDatRetirada = DateTime.MinValue;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73GrdDatRetirada", context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
               }
               else
               {
                  AV73GrdDatRetirada = context.localUtil.CToD( cgiGet( edtavGrddatretirada_Internalname), 2);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73GrdDatRetirada", context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
               }
               AV74GrdDscAnotacoes = cgiGet( edtavGrddscanotacoes_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74GrdDscAnotacoes", AV74GrdDscAnotacoes);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDCODUNIDADEDEPOSITARIA");
                  GX_FocusControl = edtavGrdcodunidadedepositaria_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV63GrdCodUnidadeDepositaria = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0)));
               }
               else
               {
                  AV63GrdCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0)));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROEXEMPLAR");
                  GX_FocusControl = edtavGrdnroexemplar_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV64GrdNroExemplar = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64GrdNroExemplar), 4, 0)));
               }
               else
               {
                  AV64GrdNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64GrdNroExemplar), 4, 0)));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROITEM");
                  GX_FocusControl = edtavGrdnroitem_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV65GrdNroItem = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65GrdNroItem), 6, 0)));
               }
               else
               {
                  AV65GrdNroItem = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65GrdNroItem), 6, 0)));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODUPLICATA");
                  GX_FocusControl = edtavGrdnroduplicata_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV66GrdNroDuplicata = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66GrdNroDuplicata), 2, 0)));
               }
               else
               {
                  AV66GrdNroDuplicata = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66GrdNroDuplicata), 2, 0)));
               }
               // This row key becomes AV86TgeCodChave, the key used when the donation content is
               // stored.
               AV85GrdCodChave = cgiGet( edtavGrdcodchave_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85GrdCodChave", AV85GrdCodChave);
               // Only ticked rows are written off; unticked rows are read and then overwritten by
               // the next row.
               if ( StringUtil.StrCmp(AV61GrdIndSelecao, "S") == 0 )
               {
                  // Every item written off in one action gets this same reason text and the same
                  // page-level withdrawal date.
                  AV87DscMotivoBaixa = "Doação via sistema";
                  // The five key values are passed by reference, so baixaitem may change them. The
                  // lines that follow push whatever values come back to the page.
                  new GeneXus.Programs.baixaitem(context ).execute( ref  AV62GrdNroDocumento, ref  AV63GrdCodUnidadeDepositaria, ref  AV64GrdNroExemplar, ref  AV65GrdNroItem, ref  AV66GrdNroDuplicata, AV81DatRetirada, AV87DscMotivoBaixa) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62GrdNroDocumento), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64GrdNroExemplar), 4, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65GrdNroItem), 6, 0)));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66GrdNroDuplicata), 2, 0)));
                  // AV81DatRetirada is passed by value and cannot change through the call; it is
                  // pushed back with the other values.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81DatRetirada", context.localUtil.Format(AV81DatRetirada, "99/99/9999"));
                  // Fills the donation fields. The registration and withdrawal dates both take the
                  // page's withdrawal date, and the interested reader is the code validated
                  // earlier. The reservation date is cleared to DateTime.MinValue, and the
                  // withdrawn flag is "S".
                  AV48GdcDatCadastramento = AV81DatRetirada;
                  AV47GdcCodLeitorInteressado = AV79UsbCod;
                  AV53GdcDatReserva = DateTime.MinValue;
                  AV54GdcIndFoiRetirado = "S";
                  AV49GdcDatRetirada = AV81DatRetirada;
                  // The notes come from the page-level withdrawal notes, not from the row's own
                  // notes column.
                  AV50GdcDscAnotacoes = AV82DscAnotacoesRetirada;
                  // With "MONTAR" the routine receives all six fields and AV51TgeValConteudo by
                  // reference. The content value it leaves is what the next call stores.
                  new GeneXus.Programs.trataconteudodoacao(context ).execute( "MONTAR", ref  AV48GdcDatCadastramento, ref  AV47GdcCodLeitorInteressado, ref  AV53GdcDatReserva, ref  AV54GdcIndFoiRetirado, ref  AV49GdcDatRetirada, ref  AV50GdcDscAnotacoes, ref  AV51TgeValConteudo) ;
                  // The function code "MUDAR##", the table code AV60TgeCodTabela, the row key and
                  // the built content go to pgrp001 by reference, with one call for each ticked
                  // row.
                  AV52TipFuncao = "MUDAR##";
                  AV86TgeCodChave = AV85GrdCodChave;
                  new GeneXus.Programs.pgrp001(context ).execute( ref  AV52TipFuncao, ref  AV60TgeCodTabela, ref  AV86TgeCodChave, ref  AV51TgeValConteudo) ;
               }
            }
            // As after the first pass, a grid with no rows leaves the index at 0, and the control
            // names are set to row "0001".
            if ( nGXsfl_53_fel_idx == 0 )
            {
               nGXsfl_53_idx = 1;
               sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)), 4, "0");
               chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_idx ;
               edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_idx ;
               edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_idx ;
               edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_idx ;
               edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_idx ;
               edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_idx ;
               edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_idx ;
               edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_idx ;
               edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_idx ;
               edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_idx ;
               edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_idx ;
               edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_idx ;
               edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_idx ;
               edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_idx ;
            }
            nGXsfl_53_fel_idx = 1;
            // Added once after the loop, regardless of what the calls above did; nothing in this
            // method reads a result from baixaitem, trataconteudodoacao or pgrp001 first.
            GX_msglist.addItem("Itens retirados com sucesso e baixados na base de dados");
         }
         else
         {
            // Shows the single text left in Gx_msg by the stage that set the flag. Row messages
            // from the range and date checks were already queued by their own addItem calls.
            GX_msglist.addItem(Gx_msg);
         }
      }

   }
}
