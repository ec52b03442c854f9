/*
 * Event handlers for a catalog-entry web page that share the page's AV variables and push each
 * changed value back to the browser with AssignAttri. The "repeat" handler reads the posted rows
 * of a nested grid (outer rows keyed by a four-digit suffix, inner rows by the inner suffix plus
 * the outer one). It finds the highest repetition of the selected subfield within the selected
 * field occurrence, then calls S134. The field-entry handler looks up dictionary sequence numbers
 * through pmap092 and calls S134 once per matching field in a list. Most handlers use an "N"/"S"
 * flag in AV108TemErro to gate their steps, and after each S-routine call they return at once if
 * returnInSub is set. The remaining handlers open other pages or popups, or mark the document as
 * the default after a confirmation checkbox.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Http;
   using GeneXus.Utils;

   public partial class belroto : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles a repeat request for the subfield currently selected in AV45/AV49/AV50/AV52/AV53.
      /// It validates that the subfield may repeat and copies its keys into the Dic/Ced/Dis
      /// variables. It then walks the posted grids to find the largest repetition number already
      /// used for that subfield and stores it in AV81NroMaiorRepeticao. Finally it calls S162 and,
      /// when there is no error, marks the event "REPETIR" and calls S134.
      /// </summary>
      protected void E371E2( )
      {
         // The flag starts at "N" and each check below either leaves it alone or sets it to "S".
         // Later steps run only while it is still "N".
         AV108TemErro = "N";
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // This reads AV45Gr2IndRepeticao as it stood before this handler ran, because the grid
            // loop below overwrites it. The value "NR" blocks the repeat, and the message is shown
            // at the end.
            if ( StringUtil.StrCmp(AV45Gr2IndRepeticao, "NR") == 0 )
            {
               AV77MsgDebug = "Subcampo não repetitivo";
               AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
               AV108TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // These copies are the search keys for the loops below. The field sequence and field
            // repetition pick the outer row, and the subfield sequence picks the inner rows. They
            // are taken before the loop because the loop reloads the Gr2 variables from every
            // posted row.
            AV14DicNroEtiqueta = AV49Gr2NroEtiqueta;
            AssignAttri("", false, "AV14DicNroEtiqueta", AV14DicNroEtiqueta);
            AV17DicNroSequencia = AV52Gr2NroSeqCampo;
            AssignAttri("", false, "AV17DicNroSequencia", StringUtil.LTrimStr( (decimal)(AV17DicNroSequencia), 4, 0));
            AV7CedNroRepCampo = AV50Gr2NroRepCampo;
            AssignAttri("", false, "AV7CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV7CedNroRepCampo), 3, 0));
            AV24DisNroSequenciaSubcampo = AV53Gr2NroSeqSubcampo;
            AssignAttri("", false, "AV24DisNroSequenciaSubcampo", StringUtil.LTrimStr( (decimal)(AV24DisNroSequenciaSubcampo), 3, 0));
            // The maximum is reset on every request, so only rows posted in this request count
            // toward it.
            AV81NroMaiorRepeticao = 0;
            AssignAttri("", false, "AV81NroMaiorRepeticao", StringUtil.LTrimStr( (decimal)(AV81NroMaiorRepeticao), 4, 0));
            // The number of outer-grid rows comes from a hidden posted value. A missing or
            // non-numeric value leads to a count the loop will not pass, so no rows are read.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
            nGXsfl_90_fel_idx = 0;
            while ( nGXsfl_90_fel_idx < nRC_GXsfl_90 )
            {
               // This advances to the next row number. On the last page, a step past the
               // records-per-page count wraps back to 1. With 10 records per page and the index at
               // 10, the next value would be 11, which is greater than 10, so it becomes 1.
               nGXsfl_90_fel_idx = ((subGridcampos_Islastpage==1)&&(nGXsfl_90_fel_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_fel_idx+1);
               // The row number becomes a four-digit zero-padded suffix, so row 7 gives "0007".
               // The control-properties call that follows runs only after this suffix is set.
               sGXsfl_90_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_902( ) ;
               AV33Gr1NroEtiqueta = cgiGet( edtavGr1nroetiqueta_Internalname);
               AV31Gr1IndRepeticao = cgiGet( edtavGr1indrepeticao_Internalname);
               AV32Gr1NomCampo = cgiGet( edtavGr1nomcampo_Internalname);
               AV36Gr1ValIndicador1 = cgiGet( edtavGr1valindicador1_Internalname);
               AV37Gr1ValIndicador2 = cgiGet( edtavGr1valindicador2_Internalname);
               AV153Gr1ValAnteriorIndicadores = cgiGet( edtavGr1valanteriorindicadores_Internalname);
               // Every numeric cell is handled the same way. A value outside its allowed range (0
               // to 9999 here) adds a GXM_badnum message tied to the field, moves focus to that
               // control, sets wbErr and stores 0. A value in range is cast to short.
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
               // The field repetition number is limited to 0 to 999.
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
               // This is the inner grid's current row number as posted for this outer row. Its
               // suffix is the inner row's four digits followed by the outer row's four. For inner
               // row 3 of outer row 2, that gives "00030002".
               nGXsfl_132_idx = (int)(context.localUtil.CToN( cgiGet( subGridsubcampos_Internalname+"_ROW"), ",", "."));
               sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0") + sGXsfl_90_fel_idx;
               SubsflControlProps_1328( ) ;
               // Inner-row values are read only when a current inner row was posted. A row number
               // of 0 skips this block and leaves the Gr2 variables as they were.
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
                  // Grouping number: 0 to 99.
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
                  // Subfield sequence: 0 to 999.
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
                  // Subfield repetition: 0 to 9999.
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
                  // Field sequence: 0 to 9999.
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
                  // Field repetition: 0 to 999.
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
                  // Each posted row passes a row security check. A web error ends the whole
                  // handler at once, skipping S162, S134 and every message.
                  CheckSecurityRow1E132( sGXsfl_132_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
               }
               // The outer row gets the same check after its inner current row has been read.
               CheckSecurityRow1E90( sGXsfl_90_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Only the outer row whose sequence and repetition equal the selected field
               // occurrence has its inner rows scanned. Other outer rows are read and checked, but
               // they do not affect the maximum.
               if ( ( AV35Gr1NroSeqCampo == AV17DicNroSequencia ) && ( AV34Gr1NroRepCampo == AV7CedNroRepCampo ) )
               {
                  // Each outer row posts its own inner row count under a key that ends with the
                  // outer row's suffix, for example "nRC_GXsfl_132_0002".
                  GXCCtl = "nRC_GXsfl_132_" + sGXsfl_90_fel_idx ;
                  nRC_GXsfl_132 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                  nGXsfl_132_fel_idx = 0;
                  while ( nGXsfl_132_fel_idx < nRC_GXsfl_132 )
                  {
                     // This uses the same wrap-to-1 rule as the outer loop, based on the inner
                     // grid's page state. The suffix again joins the inner and outer row numbers.
                     nGXsfl_132_fel_idx = ((subGridsubcampos_Islastpage==1)&&(nGXsfl_132_fel_idx+1>subGridsubcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_fel_idx+1);
                     sGXsfl_132_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_fel_idx), 4, 0), 4, "0") + sGXsfl_90_fel_idx;
                     SubsflControlProps_fel_1328( ) ;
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
                     CheckSecurityRow1E132( sGXsfl_132_fel_idx) ;
                     if ( GxWebError != 0 )
                     {
                        return  ;
                     }
                     // Only inner rows with the selected subfield sequence count. Their repetition
                     // numbers raise the running maximum, so repetitions 1, 3 and 2 leave 3. If no
                     // row matches, the maximum stays 0.
                     if ( ( AV53Gr2NroSeqSubcampo == AV24DisNroSequenciaSubcampo ) )
                     {
                        if ( ( AV51Gr2NroRepSubcampo > AV81NroMaiorRepeticao ) )
                        {
                           AV81NroMaiorRepeticao = AV51Gr2NroRepSubcampo;
                           AssignAttri("", false, "AV81NroMaiorRepeticao", StringUtil.LTrimStr( (decimal)(AV81NroMaiorRepeticao), 4, 0));
                        }
                     }
                  }
                  // When the inner grid had no rows, the current inner index is set to row 1 of
                  // this outer row so later control access has a valid row.
                  if ( nGXsfl_132_fel_idx == 0 )
                  {
                     nGXsfl_132_idx = 1;
                     sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0") + sGXsfl_90_fel_idx;
                     SubsflControlProps_1328( ) ;
                  }
                  // The scan index is left at 1 after the loop, whether or not any rows were read.
                  nGXsfl_132_fel_idx = 1;
               }
            }
            // This is the same fallback for the outer grid when no outer rows were posted.
            if ( nGXsfl_90_fel_idx == 0 )
            {
               nGXsfl_90_idx = 1;
               sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
               SubsflControlProps_902( ) ;
            }
            nGXsfl_90_fel_idx = 1;
         }
         // S162 runs whether or not an error was found. A returnInSub from it stops the handler
         // before the error message is shown.
         S162 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // On success the field sequence becomes the current one, the event type is "REPETIR"
            // and grouping starts at 1. All three are assigned before S134 is called.
            AV8CedNroSeqCampo = AV17DicNroSequencia;
            AssignAttri("", false, "AV8CedNroSeqCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroSeqCampo), 4, 0));
            AV117TipEvento = "REPETIR";
            AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
            AV79NroAgrupamentoSubcampo = 1;
            AssignAttri("", false, "AV79NroAgrupamentoSubcampo", StringUtil.LTrimStr( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0));
            S134 ();
            if (returnInSub) return;
         }
         else
         {
            // On error only the message is shown. No S134 call and no event type change happen.
            GX_msglist.addItem(AV77MsgDebug);
         }
      }

      /// <summary>
      /// Handles entry of a field number typed on screen (AV99ScrNroCampo). It resolves the field
      /// and subfield against the dictionary and requires the field number to be at least "010". It
      /// then calls S134 once for every field in the S142-built list whose sequence matches. S162
      /// runs first, so its returnInSub can stop the handler before any lookup.
      /// </summary>
      protected void E141E2( )
      {
         S162 ();
         if (returnInSub) return;
         AV108TemErro = "N";
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // pmap092 takes the material type, field number and subfield code and returns the
            // dictionary field sequence and subfield sequence through out parameters.
            new GeneXus.Programs.pmap092(context ).execute(  AV26DocTipMaterial, AV99ScrNroCampo, AV96ScrCodSubcampo, out  AV17DicNroSequencia, out  AV24DisNroSequenciaSubcampo) ;
            AssignAttri("", false, "AV17DicNroSequencia", StringUtil.LTrimStr( (decimal)(AV17DicNroSequencia), 4, 0));
            AssignAttri("", false, "AV24DisNroSequenciaSubcampo", StringUtil.LTrimStr( (decimal)(AV24DisNroSequenciaSubcampo), 3, 0));
            // A subfield sequence of 0 means the lookup found nothing, so the handler reports that
            // the field is not in the dictionary.
            if ( 0 == AV24DisNroSequenciaSubcampo )
            {
               AV108TemErro = "S";
               AV77MsgDebug = "Campo não encontrado no dicionário";
               AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
            }
         }
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // This is a string comparison, not a numeric one. "008" is less than "010", so it is
            // rejected. "245" is not, so it passes. "9" also passes, because the character '9'
            // sorts after '0'.
            if ( StringUtil.StrCmp(AV99ScrNroCampo, "010") < 0 )
            {
               AV108TemErro = "S";
               AV77MsgDebug = "A entrada para este campo dever ser feita através dos respectivos botões";
               AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
            }
         }
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // The event type is "INICIAL" and the etiqueta is the typed field number. Both are set
            // before S142 runs.
            AV117TipEvento = "INICIAL";
            AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
            AV14DicNroEtiqueta = AV99ScrNroCampo;
            AssignAttri("", false, "AV14DicNroEtiqueta", AV14DicNroEtiqueta);
            S142 ();
            if (returnInSub) return;
            // The list is indexed from 1 to Count.
            AV200GXV12 = 1;
            while ( AV200GXV12 <= AV104SdtRolCampos.Count )
            {
               AV100SdtItemCampos = ((SdtSdtCamposParaCatalogacaoDocumentos)AV104SdtRolCampos.Item(AV200GXV12));
               // Every item with a matching sequence triggers its own S134 call with that item's
               // repetition number. Two matching items give two calls, with grouping reset to 1
               // each time. No match gives no call and no message.
               if ( AV100SdtItemCampos.gxTpr_Nrosequencia == AV17DicNroSequencia )
               {
                  AV8CedNroSeqCampo = AV17DicNroSequencia;
                  AssignAttri("", false, "AV8CedNroSeqCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroSeqCampo), 4, 0));
                  AV7CedNroRepCampo = AV100SdtItemCampos.gxTpr_Nrorepeticao;
                  AssignAttri("", false, "AV7CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV7CedNroRepCampo), 3, 0));
                  AV79NroAgrupamentoSubcampo = 1;
                  AssignAttri("", false, "AV79NroAgrupamentoSubcampo", StringUtil.LTrimStr( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0));
                  S134 ();
                  if (returnInSub) return;
               }
               AV200GXV12 = (int)(AV200GXV12+1);
            }
         }
         else
         {
            // This shows either the dictionary-lookup message or the field-number message,
            // whichever set the flag.
            GX_msglist.addItem(AV77MsgDebug);
         }
      }

      /// <summary>
      /// Leaves the page for one of two destinations chosen by AV113TidIndModoPublicacao. Each
      /// parameter is right-trimmed, URL-encoded and joined with commas after "?".
      /// </summary>
      protected void E151E2( )
      {
         if ( StringUtil.StrCmp(AV113TidIndModoPublicacao, "N") == 0 )
         {
            // For mode "N", the call passes document, depositary unit and subscription, followed
            // by the literals "0" and "INS". It sets wjLocDisableFrm to 2 instead of the 1 used on
            // the other branch.
            CallWebObject(formatLink("anavegacaoexemplares.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+AV89ParmNroDocumento)) + "," + UrlEncode(StringUtil.RTrim(""+AV91ParmNroUnidadeDepositariaFasciculo)) + "," + UrlEncode(StringUtil.RTrim(""+AV88ParmNroAssinatura)) + "," + UrlEncode(StringUtil.RTrim("0")) + "," + UrlEncode(StringUtil.RTrim("INS")));
            context.wjLocDisableFrm = (short)(2);
         }
         else
         {
            // Any other mode value, including empty, sends only the document number.
            CallWebObject(formatLink("talvinor180.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+AV89ParmNroDocumento)));
            context.wjLocDisableFrm = (short)(1);
         }
      }

      /// <summary>
      /// Opens talvinor049 with the five document-position parameters in this order: document,
      /// unit, subscription, item, article.
      /// </summary>
      protected void E301E2( )
      {
         CallWebObject(formatLink("talvinor049.aspx") + "?" + UrlEncode(StringUtil.RTrim(""+AV89ParmNroDocumento)) + "," + UrlEncode(StringUtil.RTrim(""+AV91ParmNroUnidadeDepositariaFasciculo)) + "," + UrlEncode(StringUtil.RTrim(""+AV88ParmNroAssinatura)) + "," + UrlEncode(StringUtil.RTrim(""+AV90ParmNroItem)) + "," + UrlEncode(StringUtil.RTrim(""+AV87ParmNroArtigo)));
         context.wjLocDisableFrm = (short)(1);
      }

      /// <summary>
      /// Runs S162, then opens talvinor008 in a popup with the material type. The empty object
      /// array ties no page variable to the popup.
      /// </summary>
      protected void E161E2( )
      {
         S162 ();
         if (returnInSub) return;
         context.PopUp(formatLink("talvinor008.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV26DocTipMaterial)), new Object[] {});
      }

      /// <summary>
      /// Runs S162, then stores AV111TidCod in the web session under "AplicarDicionario" before
      /// opening the hmaw019 popup.
      /// </summary>
      protected void E171E2( )
      {
         S162 ();
         if (returnInSub) return;
         AV126WebSession.Set("AplicarDicionario", AV111TidCod);
         // The popup gets an empty parameter. Unlike the talvinor008 popup, its object array names
         // AV18DicTipMaterialAux as the variable tied to the call.
         context.PopUp(formatLink("hmaw019.aspx") + "?" + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV18DicTipMaterialAux"});
      }

      /// <summary>
      /// Marks the current document as the default for its document type, but only after the
      /// on-screen confirmation checkbox holds "S". S162 runs first and can end the handler through
      /// returnInSub.
      /// </summary>
      protected void E181E2( )
      {
         S162 ();
         if (returnInSub) return;
         AV108TemErro = "N";
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // Any value other than "S", including empty or "N", stops the update and shows the
            // instruction held in Gx_msg.
            if ( StringUtil.StrCmp(AV97ScrIndConfirmacao, "S") != 0 )
            {
               AV108TemErro = "S";
               Gx_msg = "Clique na caixinha de confirmação existente na parte inferior da tela";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // setardocumentocomopadrao receives only the document number.
            new setardocumentocomopadrao(context ).execute(  AV89ParmNroDocumento) ;
            // The confirmation is cleared to "N" after a successful run, so repeating the action
            // needs a new confirmation.
            AV97ScrIndConfirmacao = "N";
            AssignAttri("", false, "AV97ScrIndConfirmacao", AV97ScrIndConfirmacao);
            GX_msglist.addItem("Documento setado, com sucesso, como padrão para o tipo de documento referenciado");
         }
         else
         {
            // This shows the instruction set by the confirmation check.
            GX_msglist.addItem(Gx_msg);
         }
      }

   }

}
