/*
 * Deletes, on user request, the link between ticked copies in a grid and a course and discipline,
 * after checking that a confirmation box was ticked. The handler makes two passes over the grid
 * rows posted with the request. The first pass only learns whether any row is ticked and stops at
 * the first one. The second pass repeats the same reads and calls the delete procedure once per
 * ticked row. AV18TemErro carries the outcome from stage to stage: once it is "S", later stages
 * are skipped and only Gx_msg is shown. Each pass overwrites the shared row variables and control
 * names as it goes.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Sql;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class dormetec : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
	  /// <summary>
	  /// Runs three guarded stages in order: the confirmation check, the "any row ticked" check and
	  /// the deletion pass. Each stage runs only while AV18TemErro is still "N", so the user gets
	  /// exactly one outcome message.
	  /// </summary>
	  protected void E12I72( )
	  {
		 // Starts clean on every call, so an error flag left over from an earlier request cannot
		 // block this one.
		 AV18TemErro = "N";
		 // Only the literal "N" counts as unconfirmed here; any other value lets the handler go
		 // on.
		 if ( StringUtil.StrCmp(AV17ScrIndConfirmar, "N") == 0 )
		 {
			AV18TemErro = "S";
			Gx_msg = "Clique na caixinha para confirmar a operação.";
		 }
		 // Skipped when confirmation failed, so no row is read at all in that case.
		 if ( StringUtil.StrCmp(AV18TemErro, "N") == 0 )
		 {
			// Set to "S" only when a ticked row is found; it stays "N" for an empty grid as well.
			AV19IndTemSelecionado = "N";
			// The row count comes from the posted "nRC_Grid1" value, not from the grid on the
			// server, so it reflects what the client rendered. If it is 0 or negative, the loop
			// body never runs.
			nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
			nGXsfl_64_fel_idx = 0;
			while ( nGXsfl_64_fel_idx < nRC_Grid1 )
			{
			   // Advances to the next row number, normally 1, 2, … up to nRC_Grid1. When the last
			   // page flag is 1 and the next number would pass the records per page, the number
			   // wraps back to 1. For example, with 10 records per page, index 10 becomes 1
			   // instead of 11.
			   nGXsfl_64_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_64_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_64_fel_idx+1));
			   // Row numbers are left-padded to four digits, so row 7 becomes "0007". That is the
			   // suffix of every control name in the row.
			   sGXsfl_64_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_fel_idx), 4, 0), 4, "0");
			   // Each row's controls are posted under their base name plus the row suffix, for
			   // example "vGRDINDDELETAR_0007". These assignments point the reads below at the
			   // current row.
			   chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_fel_idx;
			   edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_fel_idx;
			   edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_fel_idx;
			   edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_fel_idx;
			   edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_fel_idx;
			   edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_fel_idx;
			   edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_fel_idx;
			   edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_fel_idx;
			   edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_fel_idx;
			   // Only a posted value of exactly "S" marks the row as ticked. An absent or other
			   // value reads as "N".
			   AV5GrdIndDeletar = ((StringUtil.StrCmp(cgiGet( chkavGrdinddeletar_Internalname), "S")==0) ? "S" : "N");
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5GrdIndDeletar", AV5GrdIndDeletar);
			   // The document number must lie between 0 and 999999. The same pattern follows for
			   // unit (0–999), copy (0–9999) and quantity (0–9999). An out-of-range value queues
			   // the "GXM_badnum" message for that field, moves focus to it, sets wbErr and stores
			   // 0 instead.
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOC");
				  GX_FocusControl = edtavGrdnrodoc_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV21GrdNroDoc = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
			   }
			   else
			   {
				  // Within range, the parsed value is truncated to an int; each assignment is
				  // echoed into the AJAX response.
				  AV21GrdNroDoc = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
			   }
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROUNIDADE");
				  GX_FocusControl = edtavGrdnrounidade_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV9GrdNroUnidade = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
			   }
			   else
			   {
				  AV9GrdNroUnidade = (short)(context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
			   }
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROEXEMPLAR");
				  GX_FocusControl = edtavGrdnroexemplar_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV10GrdNroExemplar = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
			   }
			   else
			   {
				  AV10GrdNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
			   }
			   // Title, author, publisher and year are taken as posted text without any check.
			   AV6GrdDscTituloSubtitulo = cgiGet( edtavGrddsctitulosubtitulo_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6GrdDscTituloSubtitulo", AV6GrdDscTituloSubtitulo);
			   AV7GrdNomAutor = cgiGet( edtavGrdnomautor_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7GrdNomAutor", AV7GrdNomAutor);
			   AV8GrdNomEditora = cgiGet( edtavGrdnomeditora_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8GrdNomEditora", AV8GrdNomEditora);
			   AV11GrdAnoDocumento = cgiGet( edtavGrdanodocumento_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11GrdAnoDocumento", AV11GrdAnoDocumento);
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDQTDITENS");
				  GX_FocusControl = edtavGrdqtditens_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV24GrdQtdItens = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24GrdQtdItens", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24GrdQtdItens), 4, 0)));
			   }
			   else
			   {
				  AV24GrdQtdItens = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24GrdQtdItens", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24GrdQtdItens), 4, 0)));
			   }
			   // Stops at the first ticked row. Rows after it are neither read nor validated in
			   // this pass; the second pass reads them.
			   if ( StringUtil.StrCmp(AV5GrdIndDeletar, "S") == 0 )
			   {
				  AV19IndTemSelecionado = "S";
				  break;
			   }
			}
			// An index still at 0 means the loop never ran because the grid had no rows. The
			// control names are then aimed at row 1 so later code still finds valid names.
			if ( nGXsfl_64_fel_idx == 0 )
			{
			   nGXsfl_64_idx = 1;
			   sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
			   chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx;
			   edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx;
			   edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx;
			   edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx;
			   edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx;
			   edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx;
			   edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx;
			   edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx;
			   edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx;
			}
			// Resets the index so grid code that runs later starts from row 1.
			nGXsfl_64_fel_idx = 1;
			// An empty grid also lands here, because no row could set the flag.
			if ( StringUtil.StrCmp(AV19IndTemSelecionado, "N") == 0 )
			{
			   AV18TemErro = "S";
			   Gx_msg = "Selecione ao menos um exemplar.";
			}
		 }
		 // Reached only with confirmation given and at least one row ticked.
		 if ( StringUtil.StrCmp(AV18TemErro, "N") == 0 )
		 {
			// Counts the relationships deleted, for the closing message.
			AV20QtdExemplares = 0;
			// Reads the row count again and restarts from row 0. This pass repeats the first
			// pass's per-row reads and range checks, this time over every row.
			nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
			nGXsfl_64_fel_idx = 0;
			while ( nGXsfl_64_fel_idx < nRC_Grid1 )
			{
			   // Uses the same wrapping index rule as the first pass, so both passes visit rows in
			   // the same order.
			   nGXsfl_64_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_64_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_64_fel_idx+1));
			   sGXsfl_64_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_fel_idx), 4, 0), 4, "0");
			   chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_fel_idx;
			   edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_fel_idx;
			   edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_fel_idx;
			   edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_fel_idx;
			   edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_fel_idx;
			   edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_fel_idx;
			   edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_fel_idx;
			   edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_fel_idx;
			   edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_fel_idx;
			   // The ticked state is read again here, not kept from the first pass; the call below
			   // uses this value.
			   AV5GrdIndDeletar = ((StringUtil.StrCmp(cgiGet( chkavGrdinddeletar_Internalname), "S")==0) ? "S" : "N");
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5GrdIndDeletar", AV5GrdIndDeletar);
			   // A marked row whose key field was out of range still reaches the delete call, with
			   // 0 in place of that field, because wbErr does not stop the loop.
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOC");
				  GX_FocusControl = edtavGrdnrodoc_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV21GrdNroDoc = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
			   }
			   else
			   {
				  AV21GrdNroDoc = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
			   }
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROUNIDADE");
				  GX_FocusControl = edtavGrdnrounidade_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV9GrdNroUnidade = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
			   }
			   else
			   {
				  AV9GrdNroUnidade = (short)(context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
			   }
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROEXEMPLAR");
				  GX_FocusControl = edtavGrdnroexemplar_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV10GrdNroExemplar = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
			   }
			   else
			   {
				  AV10GrdNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
			   }
			   AV6GrdDscTituloSubtitulo = cgiGet( edtavGrddsctitulosubtitulo_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6GrdDscTituloSubtitulo", AV6GrdDscTituloSubtitulo);
			   AV7GrdNomAutor = cgiGet( edtavGrdnomautor_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7GrdNomAutor", AV7GrdNomAutor);
			   AV8GrdNomEditora = cgiGet( edtavGrdnomeditora_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8GrdNomEditora", AV8GrdNomEditora);
			   AV11GrdAnoDocumento = cgiGet( edtavGrdanodocumento_Internalname);
			   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11GrdAnoDocumento", AV11GrdAnoDocumento);
			   if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			   {
				  GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDQTDITENS");
				  GX_FocusControl = edtavGrdqtditens_Internalname;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				  wbErr = true;
				  AV24GrdQtdItens = 0;
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24GrdQtdItens", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24GrdQtdItens), 4, 0)));
			   }
			   else
			   {
				  AV24GrdQtdItens = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", "."));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24GrdQtdItens", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24GrdQtdItens), 4, 0)));
			   }
			   // Every ticked row is processed; there is no early exit in this loop.
			   if ( StringUtil.StrCmp(AV5GrdIndDeletar, "S") == 0 )
			   {
				  // Deletes one relationship, keyed by document, unit and copy from the row and by
				  // the page-level course and discipline numbers. The course and discipline
				  // numbers are the same for every row.
				  new deletarelacionamentoexemplarcursodisciplina(context ).execute( AV21GrdNroDoc, AV9GrdNroUnidade, AV10GrdNroExemplar, AV12ParmNroCurso, AV13ParmNroDisciplina) ;
				  // The keys and parameters are echoed back after the call, so the response
				  // carries whatever values they hold once the procedure returns.
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ParmNroCurso", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12ParmNroCurso), 5, 0)));
				  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ParmNroDisciplina", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13ParmNroDisciplina), 4, 0)));
				  // The count goes up once per call made, whatever the procedure did inside.
				  AV20QtdExemplares = (short)(AV20QtdExemplares+1);
			   }
			}
			// Same fallback as after the first pass: with no rows, the control names point at row
			// 1.
			if ( nGXsfl_64_fel_idx == 0 )
			{
			   nGXsfl_64_idx = 1;
			   sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
			   chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx;
			   edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx;
			   edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx;
			   edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx;
			   edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx;
			   edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx;
			   edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx;
			   edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx;
			   edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx;
			}
			nGXsfl_64_fel_idx = 1;
			// Clears the confirmation box on both server and client, so a further deletion needs a
			// fresh tick.
			AV17ScrIndConfirmar = "N";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ScrIndConfirmar", AV17ScrIndConfirmar);
			// Chooses the plural text only above one. Both 0 and 1 use the singular form, for
			// example "1 relacionamento foi eliminado". The number is formatted with width 4 and
			// no decimals.
			if ( AV20QtdExemplares > 1 )
			{
			   GX_msglist.addItem( StringUtil.Str( (decimal)(AV20QtdExemplares), 4, 0)+" relacionamentos foram eliminados");
			}
			else
			{
			   GX_msglist.addItem( StringUtil.Str( (decimal)(AV20QtdExemplares), 4, 0)+" relacionamento foi eliminado");
			}
		 }
		 else
		 {
			// Shows whichever error message the failed stage stored: the missing confirmation or
			// no row ticked.
			GX_msglist.addItem(Gx_msg);
		 }
	  }

   }

}
