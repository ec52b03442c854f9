/*
 * Handles two pieces of a grid-based cataloguing screen in the partial class belroto. S158 picks
 * which single prompt image to show for a subfield, based on its entity type and, for type NU, on
 * entry and validation types looked up from the document material, field and subfield numbers.
 * E351E2 handles a repeat request. It rejects a field whose repetition flag is NR. Otherwise it
 * walks every posted row of the field grid and its nested subfield grid, validating numeric cells
 * and tracking the highest repetition number of the chosen field. It then calls S162 and, if no
 * error was flagged, S142 and S134 once per matching subfield item.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Printer;

namespace GeneXus.Programs {
	public partial class belroto : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Hides all fifteen prompt images and then turns on at most one, chosen from
      /// AV56Gr2TipEntidade. The exact codes AT, ED, FU, LP, ID, AR and DC each map to their own
      /// image. Any code that StringUtil.StrCmp places between T1 and TF inclusive shows the TC
      /// image. NU goes through further lookups. Any other value, including an empty one, leaves
      /// everything hidden and adds a message to the message list. The caller must set
      /// AV26DocTipMaterial, AV52Gr2NroSeqCampo and AV53Gr2NroSeqSubcampo beforehand, because the
      /// NU branch passes them to the lookup procedures.
      /// </summary>
      protected void S158( )
      {
         // Every image starts hidden, so a previous row's choice cannot stay visible next to the
         // new one.
         edtavGr2imgpromptat_Visible = 0;
         edtavGr2imgprompted_Visible = 0;
         edtavGr2imgpromptfu_Visible = 0;
         edtavGr2imgpromptlp_Visible = 0;
         edtavGr2imgpromptid_Visible = 0;
         edtavGr2imgpromptar_Visible = 0;
         edtavGr2imgpromptdc_Visible = 0;
         edtavGr2imgpromptnu1_Visible = 0;
         edtavGr2imgpromptnu2_Visible = 0;
         edtavGr2imgpromptnu3_Visible = 0;
         edtavGr2imgpromptnu4_Visible = 0;
         edtavGr2imgpromptnu5_Visible = 0;
         edtavGr2imgpromptnu6_Visible = 0;
         edtavGr2imgpromptnu7_Visible = 0;
         edtavGr2imgprompttc_Visible = 0;
         // The entity type is copied into AV115TipEntidadeSalvar, and every branch below compares
         // that copy rather than AV56Gr2TipEntidade.
         AV115TipEntidadeSalvar = AV56Gr2TipEntidade;
         if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "AT") == 0 )
         {
            edtavGr2imgpromptat_Visible = 1;
         }
         else if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "ED") == 0 )
         {
            edtavGr2imgprompted_Visible = 1;
         }
         else if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "FU") == 0 )
         {
            edtavGr2imgpromptfu_Visible = 1;
         }
         else if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "LP") == 0 )
         {
            edtavGr2imgpromptlp_Visible = 1;
         }
         else if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "ID") == 0 )
         {
            edtavGr2imgpromptid_Visible = 1;
         }
         else if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "AR") == 0 )
         {
            edtavGr2imgpromptar_Visible = 1;
         }
         else if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "DC") == 0 )
         {
            edtavGr2imgpromptdc_Visible = 1;
         }
         else if ( ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "T1") >= 0 ) && ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "TF") <= 0 ) )
         {
            edtavGr2imgprompttc_Visible = 1;
         }
         else if ( StringUtil.StrCmp(AV115TipEntidadeSalvar, "NU") == 0 )
         {
            // For NU, the subfield's entry type decides the image. C selects image 1, S selects
            // image 2, and anything else falls through to a second lookup of the validation type.
            new retornatipoentradadesubcampo(context ).execute(  AV26DocTipMaterial,  AV52Gr2NroSeqCampo,  AV53Gr2NroSeqSubcampo, out  AV25DisTipEntrada) ;
            if ( StringUtil.StrCmp(AV25DisTipEntrada, "C") == 0 )
            {
               edtavGr2imgpromptnu1_Visible = 1;
            }
            else if ( StringUtil.StrCmp(AV25DisTipEntrada, "S") == 0 )
            {
               edtavGr2imgpromptnu2_Visible = 1;
            }
            else
            {
               // This second lookup runs only when the entry type is neither C nor S. Its result a
               // selects image 3 and b selects image 4.
               new retornatipovalidacaodesubcampo(context ).execute(  AV26DocTipMaterial,  AV52Gr2NroSeqCampo,  AV53Gr2NroSeqSubcampo, out  AV116TipEntradaSubcampo) ;
               if ( StringUtil.StrCmp(AV116TipEntradaSubcampo, "a") == 0 )
               {
                  edtavGr2imgpromptnu3_Visible = 1;
               }
               else if ( StringUtil.StrCmp(AV116TipEntradaSubcampo, "b") == 0 )
               {
                  edtavGr2imgpromptnu4_Visible = 1;
               }
               else
               {
                  // When neither lookup decides, field 181 gets special handling: subfield 1 shows
                  // image 5 and subfield 2 shows image 6. Every other field or subfield shows
                  // image 7, so for NU exactly one of the seven images ends up visible.
                  if ( ( AV52Gr2NroSeqCampo == 181 ) && ( ( AV53Gr2NroSeqSubcampo == 1 ) || ( AV53Gr2NroSeqSubcampo == 2 ) ) )
                  {
                     if ( AV53Gr2NroSeqSubcampo == 1 )
                     {
                        edtavGr2imgpromptnu5_Visible = 1;
                     }
                     else
                     {
                        edtavGr2imgpromptnu6_Visible = 1;
                     }
                  }
                  else
                  {
                     edtavGr2imgpromptnu7_Visible = 1;
                  }
               }
            }
         }
         else
         {
            base.GX_msglist.addItem("Campo não previsto");
         }
      }

      /// <summary>
      /// Repeat-field event handler. AV108TemErro carries the outcome as N (no error) or S (error).
      /// In the code shown, only the NR check sets it to S. Any early return caused by a security
      /// check or by returnInSub skips all of the remaining steps.
      /// </summary>
      protected void E351E2( )
      {
         AV108TemErro = "N";
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // This check reads AV31Gr1IndRepeticao before the grid loop runs. It therefore sees
            // the value held from earlier processing, not one re-read from the posted rows.
            if ( StringUtil.StrCmp(AV31Gr1IndRepeticao, "NR") == 0 )
            {
               AV77MsgDebug = "Campo não repetitivo";
               AssignAttri("", false, "AV77MsgDebug", AV77MsgDebug);
               AV108TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // The field sequence is captured here because the loop below overwrites
            // AV35Gr1NroSeqCampo with each row's value. AV17DicNroSequencia keeps the original
            // target for the comparisons and for the later steps.
            AV17DicNroSequencia = AV35Gr1NroSeqCampo;
            AssignAttri("", false, "AV17DicNroSequencia", StringUtil.LTrimStr( (decimal)(AV17DicNroSequencia), 4, 0));
            AV81NroMaiorRepeticao = 0;
            AssignAttri("", false, "AV81NroMaiorRepeticao", StringUtil.LTrimStr( (decimal)(AV81NroMaiorRepeticao), 4, 0));
            // The number of posted rows in grid 90 comes from a hidden form value and bounds the
            // loop.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
            nGXsfl_90_fel_idx = 0;
            while ( nGXsfl_90_fel_idx < nRC_GXsfl_90 )
            {
               // The row index normally steps by one. On the last page, an index that would pass
               // the records-per-page count wraps back to 1.
               nGXsfl_90_fel_idx = (int)(((subGridcampos_Islastpage==1)&&(nGXsfl_90_fel_idx+1>subGridcampos_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_fel_idx+1));
               // The row suffix is the index padded to four digits, so row 7 becomes 0007.
               sGXsfl_90_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_902( ) ;
               AV33Gr1NroEtiqueta = cgiGet( edtavGr1nroetiqueta_Internalname);
               AV31Gr1IndRepeticao = cgiGet( edtavGr1indrepeticao_Internalname);
               AV32Gr1NomCampo = cgiGet( edtavGr1nomcampo_Internalname);
               AV36Gr1ValIndicador1 = cgiGet( edtavGr1valindicador1_Internalname);
               AV37Gr1ValIndicador2 = cgiGet( edtavGr1valindicador2_Internalname);
               AV153Gr1ValAnteriorIndicadores = cgiGet( edtavGr1valanteriorindicadores_Internalname);
               // Each numeric cell is range-checked before it is converted to short. A value
               // outside 0–9999 adds the badnum message for that control, moves focus to it, sets
               // wbErr and stores 0 instead of the value.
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
               // The repetition number of the field accepts 0–999 and uses the same error handling
               // as above.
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
               // The nested subfield grid reports its current row through the posted _ROW value.
               // Its suffix joins that row, padded to four digits, with the outer suffix, so inner
               // row 3 of outer row 0002 becomes 00030002.
               nGXsfl_132_idx = (int)(context.localUtil.CToN( cgiGet( subGridsubcampos_Internalname+"_ROW"), ",", "."));
               sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0")+sGXsfl_90_fel_idx;
               SubsflControlProps_1328( ) ;
               // The subfield cells are read only when the nested grid reports a row above zero.
               // Otherwise the Gr2 variables keep their earlier values.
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
                  // The grouping number accepts 0–99, the subfield sequence 0–999 and the subfield
                  // repetition 0–9999. Each out-of-range value is replaced by 0 and wbErr is set.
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
                  // A nonzero GxWebError after the row security check ends the handler at once,
                  // without processing the remaining rows or any later step.
                  CheckSecurityRow1E132( sGXsfl_132_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
               }
               CheckSecurityRow1E90( sGXsfl_90_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Only rows belonging to the captured field count toward the maximum. For example,
               // rows of that field with repetitions 1, 2 and 3 leave AV81NroMaiorRepeticao at 3.
               // Rows of other fields are ignored.
               if ( AV35Gr1NroSeqCampo == AV17DicNroSequencia )
               {
                  if ( AV34Gr1NroRepCampo > AV81NroMaiorRepeticao )
                  {
                     AV81NroMaiorRepeticao = AV34Gr1NroRepCampo;
                     AssignAttri("", false, "AV81NroMaiorRepeticao", StringUtil.LTrimStr( (decimal)(AV81NroMaiorRepeticao), 4, 0));
                  }
               }
            }
            // When the posted grid had no rows, the index stays 0. In that case the grid 90 index
            // is set to 1 before SubsflControlProps_902 is called.
            if ( nGXsfl_90_fel_idx == 0 )
            {
               nGXsfl_90_idx = 1;
               sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
               SubsflControlProps_902( ) ;
            }
            nGXsfl_90_fel_idx = 1;
         }
         // S162 runs whether or not the NR check flagged an error. Its returnInSub result can stop
         // the handler here.
         S162 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
         {
            // The event type is REPETIR while S142 runs and is reset to INICIAL afterwards, so
            // S142 sees REPETIR and the later S134 calls see INICIAL.
            AV117TipEvento = "REPETIR";
            AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
            S142 ();
            if (returnInSub) return;
            AV8CedNroSeqCampo = AV17DicNroSequencia;
            AssignAttri("", false, "AV8CedNroSeqCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroSeqCampo), 4, 0));
            // AV82NroRepCampo is not assigned anywhere in this method. Its value comes from
            // whatever state exists once S142 has run.
            AV7CedNroRepCampo = AV82NroRepCampo;
            AssignAttri("", false, "AV7CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV7CedNroRepCampo), 3, 0));
            AV117TipEvento = "INICIAL";
            AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
            // The subfield collection is 1-based. Each item whose field sequence equals the
            // captured field sets the subfield number, resets the grouping to 1 and calls S134. If
            // no item matches, S134 is never called.
            AV197GXV11 = 1;
            while ( AV197GXV11 <= AV106SdtRolSubcampos.Count )
            {
               AV102SdtItemSubcampos = ((SdtSdtSubcamposParaCatalogacaoDocumentos)AV106SdtRolSubcampos.Item(AV197GXV11));
               if ( AV102SdtItemSubcampos.gxTpr_Nroseqcampo == AV17DicNroSequencia )
               {
                  AV24DisNroSequenciaSubcampo = AV102SdtItemSubcampos.gxTpr_Nroseqsubcampo;
                  AssignAttri("", false, "AV24DisNroSequenciaSubcampo", StringUtil.LTrimStr( (decimal)(AV24DisNroSequenciaSubcampo), 3, 0));
                  AV79NroAgrupamentoSubcampo = 1;
                  AssignAttri("", false, "AV79NroAgrupamentoSubcampo", StringUtil.LTrimStr( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0));
                  S134 ();
                  if (returnInSub) return;
               }
               AV197GXV11 = (int)(AV197GXV11+1);
            }
         }
         else
         {
            // This branch is reached when the error flag is S, which in the code shown happens
            // only for the NR case. It adds the stored debug message to the message list.
            GX_msglist.addItem(AV77MsgDebug);
         }
      }
   }
}
