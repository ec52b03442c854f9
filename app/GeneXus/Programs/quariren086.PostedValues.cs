/*
 * Runs a paged search-results screen. STRUPAA0 marks several fields as display-only and runs the
 * Start event. On a POST it then reads back the current row of grid 49 and the paging fields,
 * range-checks each number and records errors. E28AA2 either runs one of three search procedures
 * and restarts at page 1, or moves to another page inside the current group. It then rebuilds the
 * "Lista X a Y de N" caption and the ten page-number labels. Both methods share the paging fields
 * AV246NroPa, AV247QtdPa and AV249NroPa and the result count AV72QtdDoc.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class quariren086 : GXDataArea {
      protected void STRUPAA0( )
      {
         // Clears the error count and sets these fields not editable before the Start event runs,
         // so E30AA2 can still change any of them.
         context.Gx_err = 0;
         edtavLinha_Enabled = 0;
         edtavChamada_Enabled = 0;
         edtavTiddes_Enabled = 0;
         edtavNropaginaatual_Enabled = 0;
         edtavQtdpaginas_Enabled = 0;
         edtavNropaginainiciogrupo_Enabled = 0;
         edtavNrolinhaexibida_Enabled = 0;
         edtavDscedicaoanopublicacao_Enabled = 0;
         edtavDocnro_Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         edtavNroartigo_Enabled = 0;
         edtavRolnrodocumento_Enabled = 0;
         edtavRolnrofasciculo_Enabled = 0;
         edtavRolnroartigo_Enabled = 0;
         // wbGlbDoneStart stays 0 while E30AA2 runs and becomes 1 after it; nDoneStart also
         // records that the Start event has already run.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E30AA2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // Posted values are read back only on a POST; any other request method goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp( context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_Subfile = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // The posted row index is zero-padded to four digits, so row 7 gives "0007" and cell
            // names such as "_LINHA_0007", matching the names the grid rendered.
            nGXsfl_49_idx = (short)(NumberUtil.CToN( cgiGet( subSubfile_Internalname+"_ROW"), ",", "."));
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
            chkavIndlinhaselecionada_Internalname = "_INDLINHASELECIONADA_"+sGXsfl_49_idx;
            edtavNrolinhaexibida_Internalname = "_NROLINHAEXIBIDA_"+sGXsfl_49_idx;
            edtavImagemvinculos_Internalname = "_IMAGEMVINCULOS_"+sGXsfl_49_idx;
            edtavImagemparalinks_Internalname = "_IMAGEMPARALINKS_"+sGXsfl_49_idx;
            edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_49_idx;
            edtavLinha_Internalname = "_LINHA_"+sGXsfl_49_idx;
            edtavDscedicaoanopublicacao_Internalname = "_DSCEDICAOANOPUBLICACAO_"+sGXsfl_49_idx;
            edtavTiddes_Internalname = "_TIDDES_"+sGXsfl_49_idx;
            edtavDocnro_Internalname = "_DOCNRO_"+sGXsfl_49_idx;
            edtavDvonrovolume_Internalname = "_DVONROVOLUME_"+sGXsfl_49_idx;
            edtavNroartigo_Internalname = "_NROARTIGO_"+sGXsfl_49_idx;
            // Row cells are read only when a row index above zero was posted; otherwise the row
            // variables keep their earlier values.
            if ( nGXsfl_49_idx > 0 )
            {
               // The checkbox counts as selected only when its posted value parses to 1; a missing
               // or other value gives "N".
               AV223IndLi = ( NumberUtil.CToN( cgiGet( chkavIndlinhaselecionada_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? "S" : "N";
               // Each numeric field follows the same rule. Outside 0..9999 it adds the "badnum"
               // message, moves focus to the field, sets wbErr and stores 0. Inside the range, the
               // cast to short drops any fraction, so 12.7 becomes 12.
               if ( ( NumberUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
                  GX_FocusControl = edtavNrolinhaexibida_Internalname;
                  wbErr = true;
                  AV256NroLi = 0;
               }
               else
               {
                  AV256NroLi = (short)(NumberUtil.CToN( cgiGet( edtavNrolinhaexibida_Internalname), "", ""));
               }
               // Image cells are read from keys carrying the "GXimg" prefix, not from the control
               // name itself.
               AV233Image = cgiGet( "GXimg"+edtavImagemvinculos_Internalname);
               AV267Image = cgiGet( "GXimg"+edtavImagemparalinks_Internalname);
               // Text cells pass through ValueDecode before they are stored.
               AV10Chamad = GXUtil.ValueDecode( cgiGet( edtavChamada_Internalname));
               AV23Linha = GXUtil.ValueDecode( cgiGet( edtavLinha_Internalname));
               AV227DscEd = GXUtil.ValueDecode( cgiGet( edtavDscedicaoanopublicacao_Internalname));
               AV158TidDe = GXUtil.ValueDecode( cgiGet( edtavTiddes_Internalname));
               // Document and volume numbers allow the wider range 0..999999 and are stored as
               // int.
               if ( ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
                  GX_FocusControl = edtavDocnro_Internalname;
                  wbErr = true;
                  AV70DocNro = 0;
               }
               else
               {
                  AV70DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", ""));
               }
               if ( ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
                  GX_FocusControl = edtavDvonrovolume_Internalname;
                  wbErr = true;
                  AV169DvoNr = 0;
               }
               else
               {
                  AV169DvoNr = (int)(NumberUtil.CToN( cgiGet( edtavDvonrovolume_Internalname), "", ""));
               }
               if ( ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
                  GX_FocusControl = edtavNroartigo_Internalname;
                  wbErr = true;
                  AV218NroAr = 0;
               }
               else
               {
                  AV218NroAr = (short)(NumberUtil.CToN( cgiGet( edtavNroartigo_Internalname), "", ""));
               }
            }
            // Fields outside the grid are read whatever the row index is. This expression and the
            // three Rol values at the end are stored without ValueDecode.
            AV237Expre = cgiGet( edtavExpressaonovabusca_Internalname);
            // The current page, page count and group-start page are all limited to 0..9999, like
            // the row fields.
            if ( ( NumberUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavNropaginaatual_Internalname;
               wbErr = true;
               AV246NroPa = 0;
            }
            else
            {
               AV246NroPa = (short)(NumberUtil.CToN( cgiGet( edtavNropaginaatual_Internalname), "", ""));
            }
            if ( ( NumberUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavQtdpaginas_Internalname;
               wbErr = true;
               AV247QtdPa = 0;
            }
            else
            {
               AV247QtdPa = (short)(NumberUtil.CToN( cgiGet( edtavQtdpaginas_Internalname), "", ""));
            }
            if ( ( NumberUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavNropaginainiciogrupo_Internalname;
               wbErr = true;
               AV249NroPa = 0;
            }
            else
            {
               AV249NroPa = (short)(NumberUtil.CToN( cgiGet( edtavNropaginainiciogrupo_Internalname), "", ""));
            }
            AV242RolNr = cgiGet( edtavRolnrodocumento_Internalname);
            AV243RolNr = cgiGet( edtavRolnrofasciculo_Internalname);
            AV244RolNr = cgiGet( edtavRolnroartigo_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void E28AA2( )
      {
         // When AV240IndPr is "S", a new search runs and paging restarts. Any other value keeps
         // the results and moves to another page of the current group.
         if ( StringUtil.StrCmp( AV240IndPr, "S") == 0 )
         {
            // AV187TipPe picks the procedure: "S", "A" or "L". Any other value runs none of them,
            // so AV72QtdDoc and the three result vectors keep their previous contents.
            if ( StringUtil.StrCmp( AV187TipPe, "S") == 0 )
            {
               // In this call the three vectors and the count are out parameters, so they are
               // replaced. The "A" and "L" calls pass them by ref.
               new garnorex325(context ).execute( ref AV154TidCo, ref AV178Inclu, ref AV222IndDe, ref AV83TipCon, ref AV172Expre, ref AV215TiuCo, ref AV200UndCo, ref AV201LocCo, ref AV155ParTi, out AV162VetDo, out AV164VetNr, out AV217VetNr, out AV72QtdDoc, ref AV173TemEr, ref Gx_msg) ;
            }
            else if ( StringUtil.StrCmp( AV187TipPe, "A") == 0 )
            {
               new garnorex261(context ).execute( ref AV154TidCo, ref AV178Inclu, ref AV222IndDe, ref AV183IdiCo, ref AV180AnoEd, ref AV179AnoEd, ref AV83TipCon, ref AV172Expre, ref AV84TipCon, ref AV182Expre, ref AV181boole, ref AV215TiuCo, ref AV155ParTi, ref AV162VetDo, ref AV164VetNr, ref AV217VetNr, ref AV72QtdDoc, ref AV173TemEr, ref Gx_msg) ;
            }
            else if ( StringUtil.StrCmp( AV187TipPe, "L") == 0 )
            {
               new garnorex363(context ).execute(  AV215TiuCo, ref AV162VetDo, ref AV164VetNr, ref AV217VetNr, ref AV72QtdDoc, ref AV173TemEr, ref Gx_msg) ;
            }
            // An error reported by the procedure is only added to the message list; paging still
            // goes on with whatever count came back.
            if ( StringUtil.StrCmp( AV173TemEr, "S") == 0 )
            {
               GX_msglist.addItem(Gx_msg);
            }
            // Adding 0.4 before rounding to whole pages rounds a remainder up. For example, 25
            // documents at 10 per page gives 2.5 + 0.4 = 2.9, which becomes 3 pages, while 20
            // documents gives 2.4, which becomes 2.
            AV247QtdPa = (short)(NumberUtil.Round( (decimal)(AV72QtdDoc) / (decimal)(AV248QtdLi) + 0.4m, 0));
            // A new search always shows the first page of the first group.
            AV246NroPa = 1;
            AV249NroPa = 1;
            S112 ();
            // If S112 sets returnInSub, the event stops here and the captions and labels below are
            // not rebuilt.
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else
         {
            // The target page is the group start plus AV255QtdPa; for example, group start 11 plus
            // 3 gives page 14.
            AV246NroPa = (short)(AV249NroPa+AV255QtdPa);
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         AV252NroLi = (int)((AV246NroPa-1)*10+1);
         // Only the displayed start is clamped to the document count. AV252NroLi keeps its
         // unclamped value, and the end line is computed from it.
         if ( AV252NroLi > AV72QtdDoc )
         {
            AV259NroLi = AV72QtdDoc;
         }
         else
         {
            AV259NroLi = AV252NroLi;
         }
         AV253NroLi = (int)(AV252NroLi+9);
         if ( AV253NroLi > AV72QtdDoc )
         {
            AV253NroLi = AV72QtdDoc;
         }
         // Each number is formatted to five digits and trimmed, so counts above 99999 do not fit
         // this caption.
         lblExibicao_resultado_Caption = "Lista "+StringUtil.Trim( StringUtil.Str( (decimal)(AV259NroLi), 5, 0))+" a "+StringUtil.Trim( StringUtil.Str( (decimal)(AV253NroLi), 5, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV72QtdDoc), 5, 0))+" recuperações. ";
         // A group covers up to ten consecutive pages, starting at AV249NroPa. The last page is
         // clamped to the page count, so with start 11 and 14 pages the group shows pages 11 to
         // 14.
         AV254NroPa = AV249NroPa;
         AV250NroPa = (short)(AV249NroPa+9);
         if ( AV250NroPa > AV247QtdPa )
         {
            AV250NroPa = AV247QtdPa;
         }
         // Slot i shows page (group start + i - 1) while that page is within the group. Each later
         // slot is disabled and blanked. With zero pages, all ten slots are disabled.
         AV12i = 1;
         while ( AV12i <= 10 )
         {
            // This branch only sets the caption. A slot disabled on an earlier pass is not
            // re-enabled here.
            if ( AV254NroPa <= AV250NroPa )
            {
               if ( AV12i == 1 )
               {
                  lblPaginaumdogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 2 )
               {
                  lblPaginadoisdogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 3 )
               {
                  lblPaginatresdogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 4 )
               {
                  lblPaginaquatrodogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 5 )
               {
                  lblPaginacincodogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 6 )
               {
                  lblPaginaseisdogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 7 )
               {
                  lblPaginasetedogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 8 )
               {
                  lblPaginaoitodogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 9 )
               {
                  lblPaginanovedogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
               else if ( AV12i == 10 )
               {
                  lblPaginadezdogrupo_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV254NroPa), 5, 0));
               }
            }
            else
            {
               if ( AV12i == 1 )
               {
                  lblPaginaumdogrupo_Enabled = 0;
                  lblPaginaumdogrupo_Caption = "";
               }
               else if ( AV12i == 2 )
               {
                  lblPaginadoisdogrupo_Enabled = 0;
                  lblPaginadoisdogrupo_Caption = "";
               }
               else if ( AV12i == 3 )
               {
                  lblPaginatresdogrupo_Enabled = 0;
                  lblPaginatresdogrupo_Caption = "";
               }
               else if ( AV12i == 4 )
               {
                  lblPaginaquatrodogrupo_Enabled = 0;
                  lblPaginaquatrodogrupo_Caption = "";
               }
               else if ( AV12i == 5 )
               {
                  lblPaginacincodogrupo_Enabled = 0;
                  lblPaginacincodogrupo_Caption = "";
               }
               else if ( AV12i == 6 )
               {
                  lblPaginaseisdogrupo_Enabled = 0;
                  lblPaginaseisdogrupo_Caption = "";
               }
               else if ( AV12i == 7 )
               {
                  lblPaginasetedogrupo_Enabled = 0;
                  lblPaginasetedogrupo_Caption = "";
               }
               else if ( AV12i == 8 )
               {
                  lblPaginaoitodogrupo_Enabled = 0;
                  lblPaginaoitodogrupo_Caption = "";
               }
               else if ( AV12i == 9 )
               {
                  lblPaginanovedogrupo_Enabled = 0;
                  lblPaginanovedogrupo_Caption = "";
               }
               else if ( AV12i == 10 )
               {
                  lblPaginadezdogrupo_Enabled = 0;
                  lblPaginadezdogrupo_Caption = "";
               }
            }
            // The page counter and the slot counter advance together, so slot i always pairs with
            // page group start + i - 1.
            AV254NroPa = (int)(AV254NroPa+1);
            AV12i = (int)(AV12i+1);
         }
         // The previous-group link is disabled when the group starts at page 1.
         if ( AV249NroPa == 1 )
         {
            lblGrupoanterior_Enabled = 0;
         }
         // The next-group link is disabled when the group's last page is the final page; this
         // includes a page count of 0, because the clamped end also becomes 0.
         if ( AV250NroPa == AV247QtdPa )
         {
            lblProximogrupo_Enabled = 0;
         }
      }
   }
}
