/*
 * Handles the Enter event of a page where a record's fields are edited in an outer grid and each
 * field's subfields in an inner grid nested in that field row. The routine walks the posted rows
 * of both grids twice. The first pass reads every row back from the request and validates the
 * entries, collecting errors in a shared flag and message. The second pass runs only when nothing
 * failed: it writes changed indicators and subfields through the pmap procedures and logs each
 * change. AV92ParmTipCampo ("DOC" for documents, "AUT" checked for authorities) chooses which
 * family of procedures each step calls, and a final status message reports success or the last
 * stored error.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.HttpClient;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   public partial class belroto : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// E131E2 runs the Enter routine. S162 first, then the validation pass, then the relationship
      /// check, then the save pass. Each later stage runs only if AV108TemErro is still "N" after
      /// the earlier ones, so a failing row stops every write.
      /// </summary>
      protected void E131E2( )
      {
         /* Enter Routine */
         S162 ();
         // S162 runs first. When it sets returnInSub, the event stops before any grid row is read
         // and before either flag below is reset.
         if (returnInSub) return;
         // Both flags are reset on every Enter. AV108TemErro gathers errors from all rows and
         // gates the relationship check and the save pass. AV122ValidacaoCampo1xx records whether
         // a non-blank 1XX subfield "a" has already been seen in this submission.
         AV108TemErro = "N";
         AV122ValidacaoCampo1xx = "N";
         // AV108TemErro was just set to "N", so the validation pass always runs. The same test is
         // repeated below, at points where the flag may have changed.
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // nRC_GXsfl_90 is the number of field rows the client posted back, parsed from the
            // hidden form value of that name. With zero rows the loop is skipped and the index
            // stays 0, which the reset after the loop handles.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
            nGXsfl_90_fel_idx = 0;
            while ( nGXsfl_90_fel_idx < nRC_GXsfl_90 )
            {
               // Row numbers start at 1. On the last page, once the next number would pass the
               // page size, the index wraps to 1; otherwise it simply advances. For example, with
               // 10 records per page and the index at 10 it becomes 1, while with the last-page
               // flag off it becomes 11.
               nGXsfl_90_fel_idx = ((subGridcampos_Islastpage==1)&&(nGXsfl_90_fel_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_fel_idx+1);
               // The row suffix is the index left-padded with zeros to four digits, so row 3 gives
               // "0003". The per-row control names are built from this suffix.
               sGXsfl_90_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_fel_idx), 4, 0), 4, "0");
               // Called after the suffix is set and before any cgiGet, so the internal-name fields
               // read below refer to this row's controls.
               SubsflControlProps_fel_902( ) ;
               // The text cells of the field row are copied straight from the request without any
               // checking.
               AV33Gr1NroEtiqueta = cgiGet( edtavGr1nroetiqueta_Internalname);
               AV31Gr1IndRepeticao = cgiGet( edtavGr1indrepeticao_Internalname);
               AV32Gr1NomCampo = cgiGet( edtavGr1nomcampo_Internalname);
               AV36Gr1ValIndicador1 = cgiGet( edtavGr1valindicador1_Internalname);
               AV37Gr1ValIndicador2 = cgiGet( edtavGr1valindicador2_Internalname);
               AV153Gr1ValAnteriorIndicadores = cgiGet( edtavGr1valanteriorindicadores_Internalname);
               // Each numeric cell is parsed from its posted text and range-checked. Outside
               // 0..9999, the GXM_badnum message is attached to the control, focus moves there,
               // wbErr is raised and the variable becomes 0. Inside the range, the value is cast
               // to short. The routine continues either way; this method never reads wbErr, and
               // only AV108TemErro gates the later stages.
               if ( ( context.localUtil.CToN( cgiGet( edtavGr1nroseqcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr1nroseqcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR1NROSEQCAMPO");
                  GX_FocusControl = edtavGr1nroseqcampo_Internalname;
                  wbErr = true;
                  AV35Gr1NroSeqCampo = 0;
               }
               else
               {
                  AV35Gr1NroSeqCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr1nroseqcampo_Internalname), ",", "."));
               }
               // The field repetition number allows 0..999, a narrower range than the 0..9999 of
               // the sequence number above.
               if ( ( context.localUtil.CToN( cgiGet( edtavGr1nrorepcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr1nrorepcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR1NROREPCAMPO");
                  GX_FocusControl = edtavGr1nrorepcampo_Internalname;
                  wbErr = true;
                  AV34Gr1NroRepCampo = 0;
               }
               else
               {
                  AV34Gr1NroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr1nrorepcampo_Internalname), ",", "."));
               }
               // The posted _ROW value of the subfield grid names a single subfield row of this
               // field. Its suffix is the padded inner index followed by the outer suffix, so
               // inner row 2 of field row 3 gives "00020003".
               nGXsfl_132_idx = (int)(context.localUtil.CToN( cgiGet( subGridsubcampos_Internalname+"_ROW"), ",", "."));
               sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_fel_idx;
               SubsflControlProps_1328( ) ;
               // When that index is 0, no single subfield row is read here and only the field-row
               // security check below runs.
               if ( nGXsfl_132_idx > 0 )
               {
                  // These are the same reads the inner loop makes, applied to the one row named by
                  // _ROW. Text cells are copied as posted, and numeric cells are checked against
                  // the ranges 0..99, 0..999, 0..9999, 0..9999 and 0..999 in the order they
                  // appear.
                  AV46Gr2LinkRepeticao = cgiGet( edtavGr2linkrepeticao_Internalname);
                  AV45Gr2IndRepeticao = cgiGet( edtavGr2indrepeticao_Internalname);
                  AV47Gr2NomSubcampo = cgiGet( edtavGr2nomsubcampo_Internalname);
                  AV49Gr2NroEtiqueta = cgiGet( edtavGr2nroetiqueta_Internalname);
                  AV41Gr2CodSubcampo = cgiGet( edtavGr2codsubcampo_Internalname);
                  AV56Gr2TipEntidade = cgiGet( edtavGr2tipentidade_Internalname);
                  AV42Gr2ImgAjuda = cgiGet( edtavGr2imgajuda_Internalname);
                  AV44Gr2IndFormaEntrada = cgiGet( edtavGr2indformaentrada_Internalname);
                  AV57Gr2ValEntrada = cgiGet( edtavGr2valentrada_Internalname);
                  AV131Gr2ImgPromptAT = cgiGet( edtavGr2imgpromptat_Internalname);
                  AV132Gr2ImgPromptED = cgiGet( edtavGr2imgprompted_Internalname);
                  AV133Gr2ImgPromptFU = cgiGet( edtavGr2imgpromptfu_Internalname);
                  AV134Gr2ImgPromptLP = cgiGet( edtavGr2imgpromptlp_Internalname);
                  AV135Gr2ImgPromptID = cgiGet( edtavGr2imgpromptid_Internalname);
                  AV136Gr2ImgPromptAR = cgiGet( edtavGr2imgpromptar_Internalname);
                  AV137Gr2ImgPromptDC = cgiGet( edtavGr2imgpromptdc_Internalname);
                  AV139Gr2ImgPromptNU1 = cgiGet( edtavGr2imgpromptnu1_Internalname);
                  AV140Gr2ImgPromptNU2 = cgiGet( edtavGr2imgpromptnu2_Internalname);
                  AV141Gr2ImgPromptNU3 = cgiGet( edtavGr2imgpromptnu3_Internalname);
                  AV142Gr2ImgPromptNU4 = cgiGet( edtavGr2imgpromptnu4_Internalname);
                  AV143Gr2ImgPromptNU5 = cgiGet( edtavGr2imgpromptnu5_Internalname);
                  AV144Gr2ImgPromptNU6 = cgiGet( edtavGr2imgpromptnu6_Internalname);
                  AV145Gr2ImgPromptNU7 = cgiGet( edtavGr2imgpromptnu7_Internalname);
                  AV152Gr2ImgPromptTC = cgiGet( edtavGr2imgprompttc_Internalname);
                  AV59Gr2ValSubcampo = cgiGet( edtavGr2valsubcampo_Internalname);
                  // The grouping number accepts only 0..99; anything outside that range is
                  // replaced by 0 after the message is raised.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROAGRUPAMENTO");
                     GX_FocusControl = edtavGr2nroagrupamento_Internalname;
                     wbErr = true;
                     AV48Gr2NroAgrupamento = 0;
                  }
                  else
                  {
                     AV48Gr2NroAgrupamento = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQSUBCAMPO");
                     GX_FocusControl = edtavGr2nroseqsubcampo_Internalname;
                     wbErr = true;
                     AV53Gr2NroSeqSubcampo = 0;
                  }
                  else
                  {
                     AV53Gr2NroSeqSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPSUBCAMPO");
                     GX_FocusControl = edtavGr2nrorepsubcampo_Internalname;
                     wbErr = true;
                     AV51Gr2NroRepSubcampo = 0;
                  }
                  else
                  {
                     AV51Gr2NroRepSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", "."));
                  }
                  AV40Gr2CodEntidadeAnterior = cgiGet( edtavGr2codentidadeanterior_Internalname);
                  AV60Gr2ValSubcampoAnterior = cgiGet( edtavGr2valsubcampoanterior_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQCAMPO");
                     GX_FocusControl = edtavGr2nroseqcampo_Internalname;
                     wbErr = true;
                     AV52Gr2NroSeqCampo = 0;
                  }
                  else
                  {
                     AV52Gr2NroSeqCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", "."));
                  }
                  AV20DisDscAjuda = cgiGet( edtavDisdscajuda_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPCAMPO");
                     GX_FocusControl = edtavGr2nrorepcampo_Internalname;
                     wbErr = true;
                     AV50Gr2NroRepCampo = 0;
                  }
                  else
                  {
                     AV50Gr2NroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", "."));
                  }
                  // CheckSecurityRow1E132 receives the combined suffix of this subfield row. A
                  // nonzero GxWebError afterwards makes the whole event return at once. No status
                  // message is added, and in this validation pass nothing has been written yet.
                  CheckSecurityRow1E132 ((string)(sGXsfl_132_idx)) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
               }
               // The field row is checked the same way, after its subfield row. A failure ends the
               // event here too.
               CheckSecurityRow1E90 ((string)(sGXsfl_90_fel_idx)) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Each field row posts its own subfield count in a hidden value named after the
               // outer suffix, for example "nRC_GXsfl_132_0003" for row 3. So the inner loop
               // length can differ from one field to the next.
               GXCCtl = "nRC_GXsfl_132_" + sGXsfl_90_fel_idx;
               nRC_GXsfl_132 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_132_fel_idx = 0;
               while ( nGXsfl_132_fel_idx < nRC_GXsfl_132 )
               {
                  // Same wrapping rule as the field grid, but using the subfield grid's last-page
                  // flag and page size.
                  nGXsfl_132_fel_idx = ((subGridsubcampos_Islastpage==1)&&(nGXsfl_132_fel_idx+1>subGridsubcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_fel_idx+1);
                  // The inner suffix again ends with the outer suffix, so subfield 1 of field 12
                  // is "00010012". This keeps control names distinct across the nested grids.
                  sGXsfl_132_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_fel_idx), 4, 0), 4, "0")+sGXsfl_90_fel_idx;
                  SubsflControlProps_fel_1328( ) ;
                  // Every cell of the subfield row is read into the same AV variables, replacing
                  // the previous row's values. Everything below in this iteration refers to the
                  // current row only.
                  AV46Gr2LinkRepeticao = cgiGet( edtavGr2linkrepeticao_Internalname);
                  AV45Gr2IndRepeticao = cgiGet( edtavGr2indrepeticao_Internalname);
                  AV47Gr2NomSubcampo = cgiGet( edtavGr2nomsubcampo_Internalname);
                  AV49Gr2NroEtiqueta = cgiGet( edtavGr2nroetiqueta_Internalname);
                  AV41Gr2CodSubcampo = cgiGet( edtavGr2codsubcampo_Internalname);
                  AV56Gr2TipEntidade = cgiGet( edtavGr2tipentidade_Internalname);
                  AV42Gr2ImgAjuda = cgiGet( edtavGr2imgajuda_Internalname);
                  AV44Gr2IndFormaEntrada = cgiGet( edtavGr2indformaentrada_Internalname);
                  AV57Gr2ValEntrada = cgiGet( edtavGr2valentrada_Internalname);
                  AV131Gr2ImgPromptAT = cgiGet( edtavGr2imgpromptat_Internalname);
                  AV132Gr2ImgPromptED = cgiGet( edtavGr2imgprompted_Internalname);
                  AV133Gr2ImgPromptFU = cgiGet( edtavGr2imgpromptfu_Internalname);
                  AV134Gr2ImgPromptLP = cgiGet( edtavGr2imgpromptlp_Internalname);
                  AV135Gr2ImgPromptID = cgiGet( edtavGr2imgpromptid_Internalname);
                  AV136Gr2ImgPromptAR = cgiGet( edtavGr2imgpromptar_Internalname);
                  AV137Gr2ImgPromptDC = cgiGet( edtavGr2imgpromptdc_Internalname);
                  AV139Gr2ImgPromptNU1 = cgiGet( edtavGr2imgpromptnu1_Internalname);
                  AV140Gr2ImgPromptNU2 = cgiGet( edtavGr2imgpromptnu2_Internalname);
                  AV141Gr2ImgPromptNU3 = cgiGet( edtavGr2imgpromptnu3_Internalname);
                  AV142Gr2ImgPromptNU4 = cgiGet( edtavGr2imgpromptnu4_Internalname);
                  AV143Gr2ImgPromptNU5 = cgiGet( edtavGr2imgpromptnu5_Internalname);
                  AV144Gr2ImgPromptNU6 = cgiGet( edtavGr2imgpromptnu6_Internalname);
                  AV145Gr2ImgPromptNU7 = cgiGet( edtavGr2imgpromptnu7_Internalname);
                  AV152Gr2ImgPromptTC = cgiGet( edtavGr2imgprompttc_Internalname);
                  AV59Gr2ValSubcampo = cgiGet( edtavGr2valsubcampo_Internalname);
                  // The same five numeric range checks as in the _ROW block, now applied to each
                  // subfield row in turn.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROAGRUPAMENTO");
                     GX_FocusControl = edtavGr2nroagrupamento_Internalname;
                     wbErr = true;
                     AV48Gr2NroAgrupamento = 0;
                  }
                  else
                  {
                     AV48Gr2NroAgrupamento = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQSUBCAMPO");
                     GX_FocusControl = edtavGr2nroseqsubcampo_Internalname;
                     wbErr = true;
                     AV53Gr2NroSeqSubcampo = 0;
                  }
                  else
                  {
                     AV53Gr2NroSeqSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPSUBCAMPO");
                     GX_FocusControl = edtavGr2nrorepsubcampo_Internalname;
                     wbErr = true;
                     AV51Gr2NroRepSubcampo = 0;
                  }
                  else
                  {
                     AV51Gr2NroRepSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", "."));
                  }
                  AV40Gr2CodEntidadeAnterior = cgiGet( edtavGr2codentidadeanterior_Internalname);
                  AV60Gr2ValSubcampoAnterior = cgiGet( edtavGr2valsubcampoanterior_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQCAMPO");
                     GX_FocusControl = edtavGr2nroseqcampo_Internalname;
                     wbErr = true;
                     AV52Gr2NroSeqCampo = 0;
                  }
                  else
                  {
                     AV52Gr2NroSeqCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", "."));
                  }
                  AV20DisDscAjuda = cgiGet( edtavDisdscajuda_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPCAMPO");
                     GX_FocusControl = edtavGr2nrorepcampo_Internalname;
                     wbErr = true;
                     AV50Gr2NroRepCampo = 0;
                  }
                  else
                  {
                     AV50Gr2NroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", "."));
                  }
                  // The security check now uses the loop's suffix. A failure returns mid-loop, and
                  // later rows are not validated.
                  CheckSecurityRow1E132 ((string)(sGXsfl_132_fel_idx)) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  // AV109TemErroNaLinha covers this row only. Each check below runs only while it
                  // is still "N", so the first failing check sets the message and the later checks
                  // are skipped.
                  AV109TemErroNaLinha = "N";
                  // Rows with entity type "NU" skip the entity checks entirely. For every other
                  // type, the entered text is treated as an entity code.
                  if ( StringUtil.StrCmp(AV56Gr2TipEntidade, "NU") != 0 )
                  {
                     // The trimmed code is pushed to the client with AssignAttri, as is every
                     // later change to AV94ScdCodEntidade.
                     AV94ScdCodEntidade = StringUtil.Trim( AV57Gr2ValEntrada);
                     AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                     // Codes are checked only when they differ from the previous code posted with
                     // the row and are not blank. Untouched rows and cleared rows pass these
                     // checks.
                     if ( ( StringUtil.StrCmp(AV94ScdCodEntidade, AV40Gr2CodEntidadeAnterior) != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV94ScdCodEntidade)) ) )
                     {
                        if ( StringUtil.StrCmp(AV56Gr2TipEntidade, "ID") == 0 )
                        {
                           // Codes of type "ID" are upper-cased before the existence lookup, so
                           // "ab12" is looked up as "AB12".
                           AV94ScdCodEntidade = StringUtil.Upper( AV94ScdCodEntidade);
                           AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                        }
                        if ( StringUtil.StrCmp(AV109TemErroNaLinha, "N") == 0 )
                        {
                           // Types other than "ID" must be numeric. Only the first 15 characters
                           // of the raw entry are passed to validaconteudonumerico, which answers
                           // "S" on failure.
                           if ( StringUtil.StrCmp(AV56Gr2TipEntidade, "ID") != 0 )
                           {
                              AV121ValConteudoParaConferir = StringUtil.Substring( AV57Gr2ValEntrada, 1, 15);
                              new validaconteudonumerico(context ).execute(  AV121ValConteudoParaConferir, out  AV109TemErroNaLinha) ;
                              if ( StringUtil.StrCmp(AV109TemErroNaLinha, "S") == 0 )
                              {
                                 // The message names the tag from the field row plus the subfield
                                 // code, for example "Campo 650a: Conteúdo ... deve ser numérico".
                                 AV77MsgDebug = "Campo "+AV33Gr1NroEtiqueta+AV41Gr2CodSubcampo+": Conteúdo "+AV121ValConteudoParaConferir+" deve ser numérico";
                                 AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
                              }
                           }
                        }
                        if ( StringUtil.StrCmp(AV109TemErroNaLinha, "N") == 0 )
                        {
                           // pmap055 receives the entity type and the possibly upper-cased code.
                           // An answer of "N" fails the row with a "sem cadastro" message naming
                           // the code.
                           new pmap055(context ).execute(  AV56Gr2TipEntidade,  AV94ScdCodEntidade, out  AV64IndEntidadeExiste) ;
                           if ( StringUtil.StrCmp(AV64IndEntidadeExiste, "N") == 0 )
                           {
                              AV109TemErroNaLinha = "S";
                              AV77MsgDebug = "Campo "+AV33Gr1NroEtiqueta+AV41Gr2CodSubcampo+": Entidade "+AV94ScdCodEntidade+" sem cadastro";
                              AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
                           }
                        }
                        if ( StringUtil.StrCmp(AV109TemErroNaLinha, "N") == 0 )
                        {
                           // This check applies only to documents and only to entity type "AT".
                           // The entry is converted to an integer with Val and checked by
                           // validausoautoridadesmarc against this tag and subfield. A false
                           // answer fails the row with the message the procedure returned.
                           if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
                           {
                              if ( StringUtil.StrCmp(AV56Gr2TipEntidade, "AT") == 0 )
                              {
                                 AV5AtdNro = (int)(NumberUtil.Val( StringUtil.Trim( AV57Gr2ValEntrada), "."));
                                 new validausoautoridadesmarc(context ).execute(  AV5AtdNro,  AV49Gr2NroEtiqueta,  AV41Gr2CodSubcampo, out  AV154IndRelacionamentoPermitido, out  AV155DscMensagemErroRelacionamento) ;
                                 if ( ! AV154IndRelacionamentoPermitido )
                                 {
                                    AV109TemErroNaLinha = "S";
                                    AV77MsgDebug = AV155DscMensagemErroRelacionamento;
                                    AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
                                 }
                              }
                           }
                        }
                     }
                  }
                  // For authorities ("AUT"), any non-blank entry is checked by
                  // validaautoridaderepetida against the record number, tag, subfield and value.
                  // "S" fails the row with the returned message. This check runs for "NU" rows
                  // too, whether or not the value changed.
                  if ( StringUtil.StrCmp(AV109TemErroNaLinha, "N") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV92ParmTipCampo, "AUT") == 0 )
                     {
                        if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV57Gr2ValEntrada)) ) )
                        {
                           new validaautoridaderepetida(context ).execute(  AV89ParmNroDocumento,  AV49Gr2NroEtiqueta,  AV41Gr2CodSubcampo,  AV57Gr2ValEntrada, out  AV146IndExisteAutoridade, out  AV147MsgAutoridadeRepetida) ;
                           if ( StringUtil.StrCmp(AV146IndExisteAutoridade, "S") == 0 )
                           {
                              AV109TemErroNaLinha = "S";
                              AV77MsgDebug = AV147MsgAutoridadeRepetida;
                              AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
                           }
                        }
                     }
                  }
                  if ( StringUtil.StrCmp(AV109TemErroNaLinha, "N") == 0 )
                  {
                     // Tags are compared as strings, so "100" to "190" covers tags such as "110"
                     // or "150" but not "195". The subfield code is lower-cased before the
                     // comparison, so "A" counts as "a".
                     if ( ( StringUtil.StrCmp(AV49Gr2NroEtiqueta, "100") >= 0 ) && ( StringUtil.StrCmp(AV49Gr2NroEtiqueta, "190") <= 0 ) && ( StringUtil.StrCmp(StringUtil.Lower( AV41Gr2CodSubcampo), "a") == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV57Gr2ValEntrada)) ) )
                     {
                        // AV122ValidacaoCampo1xx persists across every row of every field in this
                        // pass. The first non-blank 1XX subfield "a" is accepted; any second one
                        // fails with "Entrada principal (1XX) já informada".
                        if ( StringUtil.StrCmp(AV122ValidacaoCampo1xx, "N") == 0 )
                        {
                           AV122ValidacaoCampo1xx = "S";
                        }
                        else
                        {
                           AV109TemErroNaLinha = "S";
                           AV77MsgDebug = "Entrada principal (1XX) já informada";
                           AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
                        }
                     }
                  }
                  // A failing row marks the whole submission, but the loops still run through the
                  // remaining rows. AV77MsgDebug therefore ends up holding the message of the last
                  // failing row.
                  if ( StringUtil.StrCmp(AV109TemErroNaLinha, "S") == 0 )
                  {
                     AV108TemErro = "S";
                  }
               }
               // If this field's subfield grid posted no rows, the inner index is still 0. It is
               // then set to 1 and the control names are rebuilt for row 1 of this field.
               if ( nGXsfl_132_fel_idx == 0 )
               {
                  nGXsfl_132_idx = 1;
                  sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_fel_idx;
                  SubsflControlProps_1328( ) ;
               }
               // The inner index is set to 1 after each field row. The next field resets it to 0
               // before its own loop, so this value only matters after the last field.
               nGXsfl_132_fel_idx = 1;
            }
            // The same reset is applied to the field grid when no field rows were posted.
            if ( nGXsfl_90_fel_idx == 0 )
            {
               nGXsfl_90_idx = 1;
               sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
               SubsflControlProps_902( ) ;
            }
            nGXsfl_90_fel_idx = 1;
         }
         // This runs only if every row passed. validarelacionamentoassuntoprincipalcomsubdivisao
         // checks AV104SdtRolCampos and AV106SdtRolSubcampos as a whole. Its message overwrites
         // AV77MsgDebug even when it reports no error.
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            new validarelacionamentoassuntoprincipalcomsubdivisao(context ).execute(  AV104SdtRolCampos,  AV106SdtRolSubcampos, out  AV149IndRelacionamentoPossuiErro, out  AV77MsgDebug) ;
            AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
            if ( StringUtil.StrCmp(AV149IndRelacionamentoPossuiErro, "S") == 0 )
            {
               AV108TemErro = "S";
            }
         }
         // The save pass runs only when both validation stages left AV108TemErro at "N". Otherwise
         // nothing below is written.
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // Before any row is saved, documents call gravacodigofontecatalogadoraemnovodocumento
            // with the document, item and article numbers. Authorities call
            // gravacodigofontecatalogadoraemnovaautoridade with the record number only.
            if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
            {
               new gravacodigofontecatalogadoraemnovodocumento(context ).execute(  AV89ParmNroDocumento,  AV90ParmNroItem,  AV87ParmNroArtigo) ;
            }
            else
            {
               new gravacodigofontecatalogadoraemnovaautoridade(context ).execute(  AV89ParmNroDocumento) ;
            }
            // AV71IndMudouDocumento becomes "S" when any indicator or subfield change is written.
            // After the loop it decides whether the record-level updates run.
            AV71IndMudouDocumento = "N";
            // The grid rows are walked a second time with the same index logic, re-reading the
            // same posted values that were just validated.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
            nGXsfl_90_fel_idx = 0;
            while ( nGXsfl_90_fel_idx < nRC_GXsfl_90 )
            {
               nGXsfl_90_fel_idx = ((subGridcampos_Islastpage==1)&&(nGXsfl_90_fel_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_fel_idx+1);
               sGXsfl_90_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_902( ) ;
               AV33Gr1NroEtiqueta = cgiGet( edtavGr1nroetiqueta_Internalname);
               AV31Gr1IndRepeticao = cgiGet( edtavGr1indrepeticao_Internalname);
               AV32Gr1NomCampo = cgiGet( edtavGr1nomcampo_Internalname);
               AV36Gr1ValIndicador1 = cgiGet( edtavGr1valindicador1_Internalname);
               AV37Gr1ValIndicador2 = cgiGet( edtavGr1valindicador2_Internalname);
               AV153Gr1ValAnteriorIndicadores = cgiGet( edtavGr1valanteriorindicadores_Internalname);
               // Field sequence and repetition numbers are parsed again with the same ranges. They
               // form the key passed to atualizaindicadorescampodocumentoouautoridade below, so an
               // out-of-range entry reaches it as 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavGr1nroseqcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr1nroseqcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR1NROSEQCAMPO");
                  GX_FocusControl = edtavGr1nroseqcampo_Internalname;
                  wbErr = true;
                  AV35Gr1NroSeqCampo = 0;
               }
               else
               {
                  AV35Gr1NroSeqCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr1nroseqcampo_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavGr1nrorepcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr1nrorepcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR1NROREPCAMPO");
                  GX_FocusControl = edtavGr1nrorepcampo_Internalname;
                  wbErr = true;
                  AV34Gr1NroRepCampo = 0;
               }
               else
               {
                  AV34Gr1NroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr1nrorepcampo_Internalname), ",", "."));
               }
               // In this pass the _ROW subfield is read again only so that its security check
               // runs, as in the first pass.
               nGXsfl_132_idx = (int)(context.localUtil.CToN( cgiGet( subGridsubcampos_Internalname+"_ROW"), ",", "."));
               sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_fel_idx;
               SubsflControlProps_1328( ) ;
               if ( nGXsfl_132_idx > 0 )
               {
                  AV46Gr2LinkRepeticao = cgiGet( edtavGr2linkrepeticao_Internalname);
                  AV45Gr2IndRepeticao = cgiGet( edtavGr2indrepeticao_Internalname);
                  AV47Gr2NomSubcampo = cgiGet( edtavGr2nomsubcampo_Internalname);
                  AV49Gr2NroEtiqueta = cgiGet( edtavGr2nroetiqueta_Internalname);
                  AV41Gr2CodSubcampo = cgiGet( edtavGr2codsubcampo_Internalname);
                  AV56Gr2TipEntidade = cgiGet( edtavGr2tipentidade_Internalname);
                  AV42Gr2ImgAjuda = cgiGet( edtavGr2imgajuda_Internalname);
                  AV44Gr2IndFormaEntrada = cgiGet( edtavGr2indformaentrada_Internalname);
                  AV57Gr2ValEntrada = cgiGet( edtavGr2valentrada_Internalname);
                  AV131Gr2ImgPromptAT = cgiGet( edtavGr2imgpromptat_Internalname);
                  AV132Gr2ImgPromptED = cgiGet( edtavGr2imgprompted_Internalname);
                  AV133Gr2ImgPromptFU = cgiGet( edtavGr2imgpromptfu_Internalname);
                  AV134Gr2ImgPromptLP = cgiGet( edtavGr2imgpromptlp_Internalname);
                  AV135Gr2ImgPromptID = cgiGet( edtavGr2imgpromptid_Internalname);
                  AV136Gr2ImgPromptAR = cgiGet( edtavGr2imgpromptar_Internalname);
                  AV137Gr2ImgPromptDC = cgiGet( edtavGr2imgpromptdc_Internalname);
                  AV139Gr2ImgPromptNU1 = cgiGet( edtavGr2imgpromptnu1_Internalname);
                  AV140Gr2ImgPromptNU2 = cgiGet( edtavGr2imgpromptnu2_Internalname);
                  AV141Gr2ImgPromptNU3 = cgiGet( edtavGr2imgpromptnu3_Internalname);
                  AV142Gr2ImgPromptNU4 = cgiGet( edtavGr2imgpromptnu4_Internalname);
                  AV143Gr2ImgPromptNU5 = cgiGet( edtavGr2imgpromptnu5_Internalname);
                  AV144Gr2ImgPromptNU6 = cgiGet( edtavGr2imgpromptnu6_Internalname);
                  AV145Gr2ImgPromptNU7 = cgiGet( edtavGr2imgpromptnu7_Internalname);
                  AV152Gr2ImgPromptTC = cgiGet( edtavGr2imgprompttc_Internalname);
                  AV59Gr2ValSubcampo = cgiGet( edtavGr2valsubcampo_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROAGRUPAMENTO");
                     GX_FocusControl = edtavGr2nroagrupamento_Internalname;
                     wbErr = true;
                     AV48Gr2NroAgrupamento = 0;
                  }
                  else
                  {
                     AV48Gr2NroAgrupamento = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQSUBCAMPO");
                     GX_FocusControl = edtavGr2nroseqsubcampo_Internalname;
                     wbErr = true;
                     AV53Gr2NroSeqSubcampo = 0;
                  }
                  else
                  {
                     AV53Gr2NroSeqSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPSUBCAMPO");
                     GX_FocusControl = edtavGr2nrorepsubcampo_Internalname;
                     wbErr = true;
                     AV51Gr2NroRepSubcampo = 0;
                  }
                  else
                  {
                     AV51Gr2NroRepSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", "."));
                  }
                  AV40Gr2CodEntidadeAnterior = cgiGet( edtavGr2codentidadeanterior_Internalname);
                  AV60Gr2ValSubcampoAnterior = cgiGet( edtavGr2valsubcampoanterior_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQCAMPO");
                     GX_FocusControl = edtavGr2nroseqcampo_Internalname;
                     wbErr = true;
                     AV52Gr2NroSeqCampo = 0;
                  }
                  else
                  {
                     AV52Gr2NroSeqCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", "."));
                  }
                  AV20DisDscAjuda = cgiGet( edtavDisdscajuda_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPCAMPO");
                     GX_FocusControl = edtavGr2nrorepcampo_Internalname;
                     wbErr = true;
                     AV50Gr2NroRepCampo = 0;
                  }
                  else
                  {
                     AV50Gr2NroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", "."));
                  }
                  // A security failure here returns at once. Rows handled earlier in this pass
                  // keep whatever was already written for them.
                  CheckSecurityRow1E132 ((string)(sGXsfl_132_idx)) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
               }
               CheckSecurityRow1E90 ((string)(sGXsfl_90_fel_idx)) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // The two indicator characters are concatenated and compared with the previous pair
               // posted for the row. For example, "1" + "0" gives "10", and if the previous pair
               // was "00" the field's indicators are updated by sequence and repetition number and
               // the record is marked changed. AV123ValIndicador is set before the subfield loop
               // because the subfield writes below pass it to pmap003 and pmap048.
               AV123ValIndicador = AV36Gr1ValIndicador1+AV37Gr1ValIndicador2;
               if ( StringUtil.StrCmp(AV123ValIndicador, AV153Gr1ValAnteriorIndicadores) != 0 )
               {
                  new atualizaindicadorescampodocumentoouautoridade(context ).execute(  AV92ParmTipCampo,  AV89ParmNroDocumento,  AV90ParmNroItem,  AV87ParmNroArtigo,  AV35Gr1NroSeqCampo,  AV34Gr1NroRepCampo,  AV123ValIndicador) ;
                  AV71IndMudouDocumento = "S";
               }
               // The subfield count for this field row comes from the same hidden value used in
               // the first pass.
               GXCCtl = "nRC_GXsfl_132_" + sGXsfl_90_fel_idx;
               nRC_GXsfl_132 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_132_fel_idx = 0;
               while ( nGXsfl_132_fel_idx < nRC_GXsfl_132 )
               {
                  nGXsfl_132_fel_idx = ((subGridsubcampos_Islastpage==1)&&(nGXsfl_132_fel_idx+1>subGridsubcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_fel_idx+1);
                  sGXsfl_132_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_fel_idx), 4, 0), 4, "0")+sGXsfl_90_fel_idx;
                  SubsflControlProps_fel_1328( ) ;
                  // Each subfield row is re-read in full, so the AV variables again hold only the
                  // current row.
                  AV46Gr2LinkRepeticao = cgiGet( edtavGr2linkrepeticao_Internalname);
                  AV45Gr2IndRepeticao = cgiGet( edtavGr2indrepeticao_Internalname);
                  AV47Gr2NomSubcampo = cgiGet( edtavGr2nomsubcampo_Internalname);
                  AV49Gr2NroEtiqueta = cgiGet( edtavGr2nroetiqueta_Internalname);
                  AV41Gr2CodSubcampo = cgiGet( edtavGr2codsubcampo_Internalname);
                  AV56Gr2TipEntidade = cgiGet( edtavGr2tipentidade_Internalname);
                  AV42Gr2ImgAjuda = cgiGet( edtavGr2imgajuda_Internalname);
                  AV44Gr2IndFormaEntrada = cgiGet( edtavGr2indformaentrada_Internalname);
                  AV57Gr2ValEntrada = cgiGet( edtavGr2valentrada_Internalname);
                  AV131Gr2ImgPromptAT = cgiGet( edtavGr2imgpromptat_Internalname);
                  AV132Gr2ImgPromptED = cgiGet( edtavGr2imgprompted_Internalname);
                  AV133Gr2ImgPromptFU = cgiGet( edtavGr2imgpromptfu_Internalname);
                  AV134Gr2ImgPromptLP = cgiGet( edtavGr2imgpromptlp_Internalname);
                  AV135Gr2ImgPromptID = cgiGet( edtavGr2imgpromptid_Internalname);
                  AV136Gr2ImgPromptAR = cgiGet( edtavGr2imgpromptar_Internalname);
                  AV137Gr2ImgPromptDC = cgiGet( edtavGr2imgpromptdc_Internalname);
                  AV139Gr2ImgPromptNU1 = cgiGet( edtavGr2imgpromptnu1_Internalname);
                  AV140Gr2ImgPromptNU2 = cgiGet( edtavGr2imgpromptnu2_Internalname);
                  AV141Gr2ImgPromptNU3 = cgiGet( edtavGr2imgpromptnu3_Internalname);
                  AV142Gr2ImgPromptNU4 = cgiGet( edtavGr2imgpromptnu4_Internalname);
                  AV143Gr2ImgPromptNU5 = cgiGet( edtavGr2imgpromptnu5_Internalname);
                  AV144Gr2ImgPromptNU6 = cgiGet( edtavGr2imgpromptnu6_Internalname);
                  AV145Gr2ImgPromptNU7 = cgiGet( edtavGr2imgpromptnu7_Internalname);
                  AV152Gr2ImgPromptTC = cgiGet( edtavGr2imgprompttc_Internalname);
                  AV59Gr2ValSubcampo = cgiGet( edtavGr2valsubcampo_Internalname);
                  // These numbers form the subfield key for pmap001 and pmap049: grouping 0..99,
                  // subfield sequence 0..999 and subfield repetition 0..9999.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROAGRUPAMENTO");
                     GX_FocusControl = edtavGr2nroagrupamento_Internalname;
                     wbErr = true;
                     AV48Gr2NroAgrupamento = 0;
                  }
                  else
                  {
                     AV48Gr2NroAgrupamento = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroagrupamento_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQSUBCAMPO");
                     GX_FocusControl = edtavGr2nroseqsubcampo_Internalname;
                     wbErr = true;
                     AV53Gr2NroSeqSubcampo = 0;
                  }
                  else
                  {
                     AV53Gr2NroSeqSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqsubcampo_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPSUBCAMPO");
                     GX_FocusControl = edtavGr2nrorepsubcampo_Internalname;
                     wbErr = true;
                     AV51Gr2NroRepSubcampo = 0;
                  }
                  else
                  {
                     AV51Gr2NroRepSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepsubcampo_Internalname), ",", "."));
                  }
                  AV40Gr2CodEntidadeAnterior = cgiGet( edtavGr2codentidadeanterior_Internalname);
                  AV60Gr2ValSubcampoAnterior = cgiGet( edtavGr2valsubcampoanterior_Internalname);
                  // The field sequence and repetition used in the subfield writes come from these
                  // subfield-row cells, not from the Gr1 values of the field row.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROSEQCAMPO");
                     GX_FocusControl = edtavGr2nroseqcampo_Internalname;
                     wbErr = true;
                     AV52Gr2NroSeqCampo = 0;
                  }
                  else
                  {
                     AV52Gr2NroSeqCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nroseqcampo_Internalname), ",", "."));
                  }
                  AV20DisDscAjuda = cgiGet( edtavDisdscajuda_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGR2NROREPCAMPO");
                     GX_FocusControl = edtavGr2nrorepcampo_Internalname;
                     wbErr = true;
                     AV50Gr2NroRepCampo = 0;
                  }
                  else
                  {
                     AV50Gr2NroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavGr2nrorepcampo_Internalname), ",", "."));
                  }
                  // Same per-row security check as in the validation pass. A failure stops the
                  // save pass at this row.
                  CheckSecurityRow1E132 ((string)(sGXsfl_132_fel_idx)) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  // A subfield counts as changed when it differs from the previous value posted
                  // with the row. "NU" rows compare the raw entry with the previous subfield
                  // value; entity rows compare the trimmed code with the previous entity code. So
                  // " 123" against "123" is a change for an "NU" row but not for an entity row.
                  AV72IndMudouSubcampo = "N";
                  if ( StringUtil.StrCmp(AV56Gr2TipEntidade, "NU") == 0 )
                  {
                     // For "NU" rows the entity code is blanked, so the subfield is written with
                     // an empty code.
                     AV94ScdCodEntidade = "";
                     AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                     if ( StringUtil.StrCmp(AV57Gr2ValEntrada, AV60Gr2ValSubcampoAnterior) != 0 )
                     {
                        AV72IndMudouSubcampo = "S";
                     }
                  }
                  else
                  {
                     // For entity rows the trimmed entry becomes the code stored with the
                     // subfield.
                     AV94ScdCodEntidade = StringUtil.Trim( AV57Gr2ValEntrada);
                     AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                     if ( StringUtil.StrCmp(AV94ScdCodEntidade, AV40Gr2CodEntidadeAnterior) != 0 )
                     {
                        AV72IndMudouSubcampo = "S";
                     }
                  }
                  // Unchanged subfields are neither written nor logged.
                  if ( StringUtil.StrCmp(AV72IndMudouSubcampo, "S") == 0 )
                  {
                     // "ID" codes are upper-cased here as in validation, so the stored code
                     // matches the one that was looked up.
                     if ( StringUtil.StrCmp(AV56Gr2TipEntidade, "ID") == 0 )
                     {
                        AV94ScdCodEntidade = StringUtil.Upper( AV94ScdCodEntidade);
                        AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                     }
                     // Any changed subfield marks the record changed, even when the write below is
                     // a deletion.
                     AV71IndMudouDocumento = "S";
                     // Applies to an authority whose AV156IndJaExisteAutoridade is "N". The first
                     // changed subfield calls pmap057 with the record number by reference and
                     // pushes the possibly new number to the client. It then sets the flag to "S"
                     // so this happens only once, and logs an "INS" entry for the record.
                     if ( (StringUtil.StrCmp(AV92ParmTipCampo, "AUT")==0) && (StringUtil.StrCmp(AV156IndJaExisteAutoridade, "N")==0) )
                     {
                        new pmap057(context ).execute( ref  AV89ParmNroDocumento) ;
                        AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                        AV156IndJaExisteAutoridade = "S";
                        AV127HstDscLog = "Incluiu manualmente nova autoridade";
                        // pgsp054 takes every argument by reference, so the number text and the
                        // operation code go through GXt_char temporaries. The number is formatted
                        // with Str to 10 digits and then trimmed, so 123 becomes "123".
                        GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV89ParmNroDocumento), 10, 0));
                        GXt_char2 = "INS";
                        new pgsp054(context ).execute( ref  AV63HstTipEntidade, ref  GXt_char1, ref  AV120UsuCod, ref  GXt_char2, ref  AV62HstCodEstacao, ref  AV127HstDscLog) ;
                        AssignAttri("", false, "AV63HstTipEntidade", AV63HstTipEntidade);
                        AssignAttri("", false, "AV120UsuCod", AV120UsuCod);
                        AssignAttri("", false, "AV62HstCodEstacao", AV62HstCodEstacao);
                     }
                     // A non-blank entry is saved and a blank entry deletes the subfield.
                     // AV27DscAcaoLog records which of the two happened, for the log line.
                     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV57Gr2ValEntrada)) ) )
                     {
                        AV27DscAcaoLog = "Digitou";
                        if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
                        {
                           // Document path: verificasedevegravacampo008emartigos runs first with
                           // today's date from Gx_date. pmap003 then updates the field row with
                           // its indicators, and pmap001 inserts the subfield.
                           new verificasedevegravacampo008emartigos(context ).execute(  AV89ParmNroDocumento,  AV90ParmNroItem,  AV87ParmNroArtigo,  Gx_date,  " ") ;
                           GXt_char2 = "UPD";
                           new pmap003(context ).execute( ref  GXt_char2, ref  AV89ParmNroDocumento, ref  AV90ParmNroItem, ref  AV87ParmNroArtigo, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV123ValIndicador) ;
                           AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                           AssignAttri("", false, "AV90ParmNroItem", StringUtil.LTrimStr( (decimal)(AV90ParmNroItem), 6, 0));
                           AssignAttri("", false, "AV87ParmNroArtigo", StringUtil.LTrimStr( (decimal)(AV87ParmNroArtigo), 4, 0));
                           GXt_char1 = "INS";
                           // pmap001 receives the full key, the value, the entity code and the
                           // type, all by reference. The document, item, article and entity code
                           // are pushed back to the client afterwards.
                           new pmap001(context ).execute( ref  GXt_char1, ref  AV89ParmNroDocumento, ref  AV90ParmNroItem, ref  AV87ParmNroArtigo, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV48Gr2NroAgrupamento, ref  AV53Gr2NroSeqSubcampo, ref  AV51Gr2NroRepSubcampo, ref  AV57Gr2ValEntrada, ref  AV94ScdCodEntidade, ref  AV56Gr2TipEntidade) ;
                           AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                           AssignAttri("", false, "AV90ParmNroItem", StringUtil.LTrimStr( (decimal)(AV90ParmNroItem), 6, 0));
                           AssignAttri("", false, "AV87ParmNroArtigo", StringUtil.LTrimStr( (decimal)(AV87ParmNroArtigo), 4, 0));
                           AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                        }
                        else
                        {
                           // Authority path: pmap048 updates the field with its indicators, then
                           // pmap049 inserts the subfield by record number, field
                           // sequence/repetition and subfield sequence/repetition. Unlike the
                           // document path, no grouping number, entity code or type is passed.
                           GXt_char3 = "UPD";
                           new pmap048(context ).execute( ref  GXt_char3, ref  AV89ParmNroDocumento, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV123ValIndicador) ;
                           AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                           GXt_char4 = "INS";
                           new pmap049(context ).execute( ref  GXt_char4, ref  AV89ParmNroDocumento, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV53Gr2NroSeqSubcampo, ref  AV51Gr2NroRepSubcampo, ref  AV57Gr2ValEntrada) ;
                           AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                        }
                     }
                     else
                     {
                        // Blank entry on a document: pmap001 deletes the subfield.
                        // retornaquantidadesubcamposdeumcampo then counts what remains in that
                        // field, and when the count is 0 the field itself is removed through
                        // pmap003 with "DEL".
                        AV27DscAcaoLog = "Deletou";
                        if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
                        {
                           GXt_char4 = "DEL";
                           new pmap001(context ).execute( ref  GXt_char4, ref  AV89ParmNroDocumento, ref  AV90ParmNroItem, ref  AV87ParmNroArtigo, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV48Gr2NroAgrupamento, ref  AV53Gr2NroSeqSubcampo, ref  AV51Gr2NroRepSubcampo, ref  AV57Gr2ValEntrada, ref  AV94ScdCodEntidade, ref  AV56Gr2TipEntidade) ;
                           AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                           AssignAttri("", false, "AV90ParmNroItem", StringUtil.LTrimStr( (decimal)(AV90ParmNroItem), 6, 0));
                           AssignAttri("", false, "AV87ParmNroArtigo", StringUtil.LTrimStr( (decimal)(AV87ParmNroArtigo), 4, 0));
                           AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                           new retornaquantidadesubcamposdeumcampo(context ).execute(  AV89ParmNroDocumento,  AV90ParmNroItem,  AV87ParmNroArtigo,  AV52Gr2NroSeqCampo,  AV50Gr2NroRepCampo, out  AV93QtdSubcampos) ;
                           if ( 0 == AV93QtdSubcampos )
                           {
                              GXt_char4 = "DEL";
                              new pmap003(context ).execute( ref  GXt_char4, ref  AV89ParmNroDocumento, ref  AV90ParmNroItem, ref  AV87ParmNroArtigo, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV123ValIndicador) ;
                              AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                              AssignAttri("", false, "AV90ParmNroItem", StringUtil.LTrimStr( (decimal)(AV90ParmNroItem), 6, 0));
                              AssignAttri("", false, "AV87ParmNroArtigo", StringUtil.LTrimStr( (decimal)(AV87ParmNroArtigo), 4, 0));
                           }
                        }
                        else
                        {
                           // Blank entry on an authority: pmap049 deletes the subfield by the same
                           // key it uses for inserts.
                           GXt_char3 = "DEL";
                           new pmap049(context ).execute( ref  GXt_char3, ref  AV89ParmNroDocumento, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV53Gr2NroSeqSubcampo, ref  AV51Gr2NroRepSubcampo, ref  AV57Gr2ValEntrada) ;
                           AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                           // The authority branch counts the remaining subfields with the
                           // authority-specific procedure. When the field is empty it deletes
                           // the authority field row through pmap048.
                           new retornaqtdsubcamposdeumcampoautoridade(context ).execute(  AV89ParmNroDocumento,  AV52Gr2NroSeqCampo,  AV50Gr2NroRepCampo, out  AV93QtdSubcampos) ;
                           if ( 0 == AV93QtdSubcampos )
                           {
                              GXt_char4 = "DEL";
                              new pmap048(context ).execute( ref  GXt_char4, ref  AV89ParmNroDocumento, ref  AV52Gr2NroSeqCampo, ref  AV50Gr2NroRepCampo, ref  AV123ValIndicador) ;
                              AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                           }
                        }
                     }
                     // Item number 0 triggers extra work. Documents call pmap079 with the tag,
                     // subfield and entry. Authorities call pmap051 only for tags "100" through
                     // "190", compared as strings.
                     if ( 0 == AV90ParmNroItem )
                     {
                        if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
                        {
                           new pmap079(context ).execute(  AV89ParmNroDocumento,  AV49Gr2NroEtiqueta,  AV41Gr2CodSubcampo,  AV57Gr2ValEntrada) ;
                        }
                        else
                        {
                           if ( ( StringUtil.StrCmp(AV49Gr2NroEtiqueta, "100") >= 0 ) && ( StringUtil.StrCmp(AV49Gr2NroEtiqueta, "190") <= 0 ) )
                           {
                              new pmap051(context ).execute( ref  AV89ParmNroDocumento) ;
                              AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
                           }
                        }
                     }
                     // The log text is the trimmed action, a space, the tag and trimmed subfield
                     // code, then AV11DesItemLog, then the result of LVCharUtil.GetLineWrap on the
                     // entry with 1 and 50. For example, it starts with "Digitou 650a". It is
                     // written through pgsp054 with "UPD" for every changed subfield, whether that
                     // subfield was saved or deleted.
                     AV127HstDscLog = StringUtil.Trim( AV27DscAcaoLog)+" "+AV49Gr2NroEtiqueta+StringUtil.Trim( AV41Gr2CodSubcampo)+AV11DesItemLog+LVCharUtil.GetLineWrap( AV57Gr2ValEntrada, 1, 50);
                     GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV89ParmNroDocumento), 10, 0));
                     GXt_char3 = "UPD";
                     new pgsp054(context ).execute( ref  AV63HstTipEntidade, ref  GXt_char4, ref  AV120UsuCod, ref  GXt_char3, ref  AV62HstCodEstacao, ref  AV127HstDscLog) ;
                     AssignAttri("", false, "AV63HstTipEntidade", AV63HstTipEntidade);
                     AssignAttri("", false, "AV120UsuCod", AV120UsuCod);
                     AssignAttri("", false, "AV62HstCodEstacao", AV62HstCodEstacao);
                  }
               }
               // Same reset as in the first pass when this field posted no subfield rows.
               if ( nGXsfl_132_fel_idx == 0 )
               {
                  nGXsfl_132_idx = 1;
                  sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_fel_idx;
                  SubsflControlProps_1328( ) ;
               }
               nGXsfl_132_fel_idx = 1;
            }
            // Same reset for the field grid after the save loop.
            if ( nGXsfl_90_fel_idx == 0 )
            {
               nGXsfl_90_idx = 1;
               sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
               SubsflControlProps_902( ) ;
            }
            nGXsfl_90_fel_idx = 1;
            // Runs once after all rows. For a changed document, the entity type, code and tag
            // variables are cleared and pushed to the client, then passed blank to pmap070 with
            // "ALTERAR" (the article number goes in twice). gravacampo005nodocumento then receives
            // the current time from DateTimeUtil.Now. A changed authority goes through pmap054 and
            // then pmap050 with "MUDAR" instead.
            if ( StringUtil.StrCmp(AV71IndMudouDocumento, "S") == 0 )
            {
               if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
               {
                  AV95ScdTipEntidade = "";
                  AssignAttri("", false, "AV95ScdTipEntidade", AV95ScdTipEntidade);
                  AV94ScdCodEntidade = "";
                  AssignAttri("", false, "AV94ScdCodEntidade", AV94ScdCodEntidade);
                  AV14DicNroEtiqueta = "";
                  AssignAttri("", false, "AV14DicNroEtiqueta", AV14DicNroEtiqueta);
                  new pmap070(context ).execute(  AV89ParmNroDocumento,  AV90ParmNroItem,  AV87ParmNroArtigo,  AV87ParmNroArtigo,  "ALTERAR",  AV95ScdTipEntidade,  AV94ScdCodEntidade,  AV14DicNroEtiqueta) ;
                  new gravacampo005nodocumento(context ).execute(  AV89ParmNroDocumento,  AV90ParmNroItem,  AV87ParmNroArtigo,  DateTimeUtil.Now( context)) ;
               }
               else
               {
                  new pmap054(context ).execute( ref  AV89ParmNroDocumento) ;
                  GXt_char1 = "MUDAR"; new pmap050(context ).execute( ref  AV89ParmNroDocumento, ref  GXt_char1) ;
               }
            }
            // atualizaentradasanaliticasdeumamonografiapai runs only for a changed document whose
            // item number is 0.
            if ( ( StringUtil.StrCmp(AV71IndMudouDocumento, "S") == 0 ) && ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 ) && ( 0 == AV90ParmNroItem ) )
            {
               new atualizaentradasanaliticasdeumamonografiapai(context ).execute(  AV89ParmNroDocumento) ;
            }
            // AV98ScrIndPrimeiraVez is set to "S" and pushed to the client. The success message is
            // shown whenever validation passed, even if no row had changed.
            AV98ScrIndPrimeiraVez = "S";
            AssignAttri("", false, "AV98ScrIndPrimeiraVez", AV98ScrIndPrimeiraVez);
            GX_msglist.addItem("Processamento executado com sucesso.");
         }
         else
         {
            // Reached when any row check or the relationship check failed, in which case nothing
            // was written. The user sees AV77MsgDebug, the last message stored by those checks.
            GX_msglist.addItem(AV77MsgDebug);
         }
      }
   }
}
