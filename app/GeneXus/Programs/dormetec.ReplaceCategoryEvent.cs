/*
 * Reassigns the item records behind the checked grid rows from one category code to another, in
 * stages that each run only while the error flag AV18TemErro is still "N". A first pass over the
 * posted grid rows finds out whether any row's checkbox is set. Then the source and target
 * category codes are each passed through pmip086. A second pass re-reads every row. For each
 * checked row it runs cursor H00I73 to gather the matching records into AV26SdtRolTombos, calls
 * gravacategoriaparaemprestimonoitem on each with the target code, and writes one history entry
 * per record through pgsp054. A count message and one closing summary history entry finish the
 * run, while any failed stage shows Gx_msg instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Programs;
using GeneXus.XML;

namespace GeneXus.Programs {
   public partial class dormetec : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads all grid values straight from the posted form with cgiGet, so it relies on the
      /// control names built here from the row index matching the names the grid rendered. Every
      /// value read is also mirrored back to the client through ajax_rsp_assign_attri, so the
      /// client sees the values as they were last assigned.
      /// </summary>
      protected void E13I72( )
      {
         // "N" means no error so far. Every later block checks this flag, and once it becomes "S"
         // (set here, or changed by ref inside pmip086) the final else shows Gx_msg instead of
         // doing any update.
         AV18TemErro = "N";
         if ( StringUtil.StrCmp(AV18TemErro, "N") == 0 )
         {
            // Becomes "S" as soon as one checked row is found. If it is still "N" after the scan,
            // it turns into the no-selection error below.
            AV19IndTemSelecionado = "N";
            // The row count comes from the posted hidden field nRC_Grid1, so the loop covers the
            // rows the client sent back rather than any count kept on the server.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            nGXsfl_64_fel_idx = 0;
            while ( nGXsfl_64_fel_idx < nRC_Grid1 )
            {
               // Steps to the next row number, but on the last page it wraps back to 1 once it
               // passes the page size. For example, with 10 records per page on the last page,
               // index 10 would step to 11, and since 11 > 10 it becomes 1.
               nGXsfl_64_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_64_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_64_fel_idx+1));
               // Formats the row number as four digits with leading zeros, so 7 becomes "0007".
               // That text is the suffix of every cell's control name in the row.
               sGXsfl_64_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_fel_idx), 4, 0)), 4, "0");
               // Each cell name is rebuilt for every row because cgiGet reads by the full suffixed
               // name, such as "vGRDNRODOC_0007".
               chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_fel_idx;
               edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_fel_idx;
               edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_fel_idx;
               edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_fel_idx;
               edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_fel_idx;
               edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_fel_idx;
               edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_fel_idx;
               edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_fel_idx;
               edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_fel_idx;
               // The checkbox counts as checked only when its posted value is exactly "S". Any
               // other value, including an empty one, is mapped to "N".
               AV5GrdIndDeletar = ((StringUtil.StrCmp(cgiGet( chkavGrdinddeletar_Internalname), "S")==0) ? "S" : "N");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5GrdIndDeletar", AV5GrdIndDeletar);
               // The document number must lie between 0 and 999999. A posted 1000000 fails: it
               // adds GXM_badnum against vGRDNRODOC, moves focus to the cell, sets wbErr and
               // stores 0. Reading of the row then carries on with that 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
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
                  // In range, the parsed value is cast to int, and the check above keeps it within
                  // six digits.
                  AV21GrdNroDoc = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
               }
               // Same check for the unit number, with range 0 to 999 and a short result. For
               // example, 1000 is replaced by 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) )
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
               // Same check for the copy number, with range 0 to 9999.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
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
               // The four text cells are copied exactly as posted, with no range or format check.
               AV6GrdDscTituloSubtitulo = cgiGet( edtavGrddsctitulosubtitulo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6GrdDscTituloSubtitulo", AV6GrdDscTituloSubtitulo);
               AV7GrdNomAutor = cgiGet( edtavGrdnomautor_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7GrdNomAutor", AV7GrdNomAutor);
               AV8GrdNomEditora = cgiGet( edtavGrdnomeditora_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8GrdNomEditora", AV8GrdNomEditora);
               AV11GrdAnoDocumento = cgiGet( edtavGrdanodocumento_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11GrdAnoDocumento", AV11GrdAnoDocumento);
               // Same check for the item quantity, with range 0 to 9999.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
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
               // Selection depends only on the checkbox. The numeric checks above add messages but
               // do not change whether a row counts as selected.
               if ( StringUtil.StrCmp(AV5GrdIndDeletar, "S") == 0 )
               {
                  AV19IndTemSelecionado = "S";
                  // One checked row is enough to pass the selection check, so the scan stops at
                  // the first one it finds.
                  if (true) break;
               }
            }
            // An index of 0 means the loop body never ran, because nRC_Grid1 was 0 or less. The
            // control names are then set to those of row 0001.
            if ( nGXsfl_64_fel_idx == 0 )
            {
               nGXsfl_64_idx = 1;
               sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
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
            // Sets the per-row index to 1 after the scan, whichever row the scan stopped on.
            nGXsfl_64_fel_idx = 1;
            // No checked row was found, so the flag is set and Gx_msg gets the text that the final
            // else will show.
            if ( StringUtil.StrCmp(AV19IndTemSelecionado, "N") == 0 )
            {
               AV18TemErro = "S";
               Gx_msg = "Selecione ao menos um exemplar.";
            }
         }
         if ( StringUtil.StrCmp(AV18TemErro, "N") == 0 )
         {
            // The source category code, the error flag and the message are all passed by ref, so
            // pmip086 may change any of them. The code is echoed to the client afterwards with
            // width 3.
            new GeneXus.Programs.pmip086(context ).execute( ref  AV22ScrCodCategoriaDe, ref  AV18TemErro, ref  Gx_msg) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ScrCodCategoriaDe", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22ScrCodCategoriaDe), 3, 0)));
         }
         if ( StringUtil.StrCmp(AV18TemErro, "N") == 0 )
         {
            // The target category code goes through the same call only if the source code passed.
            // This way Gx_msg carries the first failure rather than a later one.
            new GeneXus.Programs.pmip086(context ).execute( ref  AV23ScrCodCategoriaPara, ref  AV18TemErro, ref  Gx_msg) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23ScrCodCategoriaPara", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23ScrCodCategoriaPara), 3, 0)));
         }
         if ( StringUtil.StrCmp(AV18TemErro, "N") == 0 )
         {
            // Counts item records sent to the update across all checked rows, not the checked rows
            // themselves. One row can match several records or none.
            AV20QtdExemplares = 0;
            // The second pass re-reads every row from the form with the same naming and checks as
            // the first, because the first pass kept no per-row values and stopped at the first
            // checked row.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            nGXsfl_64_fel_idx = 0;
            while ( nGXsfl_64_fel_idx < nRC_Grid1 )
            {
               // Same row stepping as the first pass, including the wrap to 1 past the page size
               // on the last page.
               nGXsfl_64_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_64_fel_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_64_fel_idx+1));
               sGXsfl_64_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_fel_idx), 4, 0)), 4, "0");
               chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_fel_idx;
               edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_fel_idx;
               edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_fel_idx;
               edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_fel_idx;
               edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_fel_idx;
               edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_fel_idx;
               edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_fel_idx;
               edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_fel_idx;
               edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_fel_idx;
               // The same "S" test as before decides which rows are processed in this pass.
               AV5GrdIndDeletar = ((StringUtil.StrCmp(cgiGet( chkavGrdinddeletar_Internalname), "S")==0) ? "S" : "N");
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5GrdIndDeletar", AV5GrdIndDeletar);
               // Out-of-range numbers are again replaced by 0. The cursor below is then run with
               // that 0 as a filter value.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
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
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) )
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
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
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
               if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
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
               // For a checked row, every matching record is collected first and updated
               // afterwards. Cursor 1 is closed before any update procedure is called.
               if ( StringUtil.StrCmp(AV5GrdIndDeletar, "S") == 0 )
               {
                  // The list is cleared for each row, so it holds only the matches of the current
                  // row.
                  AV26SdtRolTombos.Clear();
                  /* Using cursor H00I73 */
                  pr_default.execute(1, new Object[] {AV21GrdNroDoc, AV9GrdNroUnidade, AV10GrdNroExemplar, AV22ScrCodCategoriaDe});
                  // Cursor 1 was opened with the document, unit and copy numbers and the source
                  // category code. The loop ends when the status is 101, and each readNext refills
                  // the H00I73_ buffers that are read at index 0.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A79CaeCod = H00I73_A79CaeCod[0];
                     // Each column is echoed to the client as it is read, so after the loop the
                     // response holds the last record's values.
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
                     A281DoeNroSequ = H00I73_A281DoeNroSequ[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
                     A922UndCod = H00I73_A922UndCod[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
                     A258DocNro = H00I73_A258DocNro[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     A315DvoNroTomb = H00I73_A315DvoNroTomb[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
                     A317DvoNroVolu = H00I73_A317DvoNroVolu[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
                     A316DvoNroTomo = H00I73_A316DvoNroTomo[0];
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
                     // Creates a new item object for each record. A258DocNro fills Nrodocumento,
                     // A922UndCod fills Nrounidadedepositaria, A281DoeNroSequ fills Nroexemplar,
                     // A317DvoNroVolu fills Nroitem, A316DvoNroTomo fills Nroduplicata and
                     // A315DvoNroTomb fills Nrotombo.
                     AV25SdtItemTombos = new SdtSdtItemDeDocumento(context);
                     AV25SdtItemTombos.gxTpr_Nrodocumento = A258DocNro;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     AV25SdtItemTombos.gxTpr_Nrounidadedepositaria = A922UndCod;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     AV25SdtItemTombos.gxTpr_Nroexemplar = A281DoeNroSequ;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     AV25SdtItemTombos.gxTpr_Nroitem = A317DvoNroVolu;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     AV25SdtItemTombos.gxTpr_Nroduplicata = A316DvoNroTomo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     AV25SdtItemTombos.gxTpr_Nrotombo = A315DvoNroTomb;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     AV26SdtRolTombos.Add(AV25SdtItemTombos, 0);
                     pr_default.readNext(1);
                  }
                  // Releases cursor 1 before the update loop starts, which lets the same cursor
                  // number be opened again for the next checked row.
                  pr_default.close(1);
                  // The collection is walked with a 1-based index, from 1 up to and including
                  // Count.
                  AV43GXV1 = 1;
                  while ( AV43GXV1 <= AV26SdtRolTombos.Count )
                  {
                     AV25SdtItemTombos = ((SdtSdtItemDeDocumento)AV26SdtRolTombos.Item(AV43GXV1));
                     // Sets the target category on one record, identified by its document, unit,
                     // copy, item and duplicate numbers. Nrotombo is not passed and is used only
                     // in the history text.
                     new GeneXus.Programs.gravacategoriaparaemprestimonoitem(context ).execute(  AV25SdtItemTombos.gxTpr_Nrodocumento,  AV25SdtItemTombos.gxTpr_Nrounidadedepositaria,  AV25SdtItemTombos.gxTpr_Nroexemplar,  AV25SdtItemTombos.gxTpr_Nroitem,  AV25SdtItemTombos.gxTpr_Nroduplicata,  AV23ScrCodCategoriaPara) ;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SdtItemTombos", AV25SdtItemTombos);
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23ScrCodCategoriaPara", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23ScrCodCategoriaPara), 3, 0)));
                     AV27HstCodEntidade = AV25SdtItemTombos.gxTpr_Nrodocumento;
                     // Only slot 0 of the history array is used per record. Tombo 12345 gives text
                     // ending in "tombo 12345", because Trim removes the padding that Str adds.
                     AV33VetDesAtualizacao[0] = "Alterou categ.empréstimo tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV25SdtItemTombos.gxTpr_Nrotombo), 9, 0));
                     // The document number is passed as text, formatted with width 10 and trimmed,
                     // so 4521 becomes "4521". It is held in GXt_char1 because pgsp054 takes every
                     // argument by ref, a literal included.
                     GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV27HstCodEntidade), 10, 0)); new GeneXus.Programs.pgsp054(context ).execute( ref  AV29HstTipEntidade, ref  GXt_char1, ref  AV14UsuCod, ref  AV30HstTipOcorrencia, ref  AV28HstCodEstacao, ref  AV33VetDesAtualizacao[0]) ;
                     // Increments once per record sent to the update, whatever the update
                     // procedure did with it.
                     AV20QtdExemplares = (short)(AV20QtdExemplares+1);
                     AV43GXV1 = (int)(AV43GXV1+1);
                  }
               }
            }
            // Same reset as after the first pass: if the second loop never ran, the control names
            // are set to those of row 0001.
            if ( nGXsfl_64_fel_idx == 0 )
            {
               nGXsfl_64_idx = 1;
               sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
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
            // The count uses Str with width 4 and no trim, so 3 is shown with leading spaces. The
            // history texts below trim their numbers instead.
            GX_msglist.addItem("Qtd. itens alterados: " + StringUtil.Str( (decimal)(AV20QtdExemplares), 4, 0));
            AV33VetDesAtualizacao[0] = "Alterou categoria para empréstimo.";
            // Course is formatted with width 5 and discipline with width 4, both trimmed. For
            // example, course 12 and discipline 3 give "Curso: 12 Disciplina: 3.".
            AV33VetDesAtualizacao[1] = "Curso: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ParmNroCurso), 5, 0)) + " Disciplina: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParmNroDisciplina), 4, 0)) + ".";
            AV33VetDesAtualizacao[2] = "Qtd. exemplares alterados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20QtdExemplares), 4, 0));
            // The summary entry is logged with entity code 0, sent as the text "0", rather than a
            // document number. Its description joins the three array slots with single spaces.
            AV27HstCodEntidade = 0;
            GXt_char1 = "0"; GXt_char2 = AV33VetDesAtualizacao[0]+" "+AV33VetDesAtualizacao[1]+" "+AV33VetDesAtualizacao[2]; new GeneXus.Programs.pgsp054(context ).execute( ref  AV29HstTipEntidade, ref  GXt_char1, ref  AV14UsuCod, ref  AV30HstTipOcorrencia, ref  AV28HstCodEstacao, ref  GXt_char2) ;
         }
         else
         {
            // Reached when any stage left the flag other than "N". It shows the message from the
            // no-selection check or whatever pmip086 put in Gx_msg, and no record is changed.
            GX_msglist.addItem(Gx_msg);
         }
      }
   }
}
