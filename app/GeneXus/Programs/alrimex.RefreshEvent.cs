/*
 * Handles the refresh event of the alrimex screen's paged document list. On a first load it runs
 * one of three searches, chosen by AV193TipPesquisa, which fill the result vectors, the record
 * count and an error flag, and it resets paging to page 1. Otherwise it moves the current page
 * forward by AV156QtdPaginasParaAvancar from the start of the current page group. Both paths then
 * work out the row range on show, a summary text in one of two languages, and the labels for a
 * ten-page navigation group. Each changed variable is pushed to the Ajax response right after it
 * is set, so the client sees the new value.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus;

namespace GeneXus.Programs {
   public partial class alrimex : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The event relies on state shared with the rest of the class. AV85IndPrimeiraCarga chooses
      /// between a new search and a page move. AV155QtdPaginas, AV122NroPaginaInicioGrupo and
      /// AV148QtdDocRecu carry over from earlier refreshes whenever no search runs.
      /// </summary>
      protected void E25EN2( )
      {
         // A new search runs only when the flag is "S". Any other value takes the page-move
         // branch, which uses the counts left by an earlier search.
         if ( StringUtil.StrCmp(AV85IndPrimeiraCarga, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV193TipPesquisa, "S") == 0 )
            {
               // Simple search. The vectors and the count are out parameters, so this call
               // replaces them. The ref filter values may be changed by the call, which is why
               // they are echoed back to the client below.
               new garnorex325(context ).execute( ref  AV178TidCod, ref  AV65IncluiPeriodico, ref  AV69IndDeveTerExemplar, ref  AV188TipCons1, ref  AV53Expressao1, ref  AV194TiuCod, ref  AV202UndCodFiltro, ref  AV97LocCodFiltro, ref  AV128ParTipForm, out  AV209VetDocNro, out  AV211VetNroFasciculo, out  AV210VetNroArtigo, out  AV148QtdDocRecu, ref  AV174TemErro, ref  Gx_msg) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV178TidCod", AV178TidCod);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65IncluiPeriodico", AV65IncluiPeriodico);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69IndDeveTerExemplar", AV69IndDeveTerExemplar);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV188TipCons1", AV188TipCons1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53Expressao1", AV53Expressao1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV202UndCodFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV202UndCodFiltro), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97LocCodFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV97LocCodFiltro), 3, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128ParTipForm", AV128ParTipForm);
            }
            else if ( StringUtil.StrCmp(AV193TipPesquisa, "A") == 0 )
            {
               // Advanced search with a second term and condition pair, AV14booleana, AV60IdiCod
               // and an edition-year range. Here the vectors and the count are passed by ref
               // rather than out.
               new garnorex261(context ).execute( ref  AV178TidCod, ref  AV65IncluiPeriodico, ref  AV69IndDeveTerExemplar, ref  AV60IdiCod, ref  AV8AnoEdicIni, ref  AV7AnoEdicFim, ref  AV188TipCons1, ref  AV53Expressao1, ref  AV189TipCons2, ref  AV54Expressao2, ref  AV14booleana, ref  AV194TiuCod, ref  AV128ParTipForm, ref  AV209VetDocNro, ref  AV211VetNroFasciculo, ref  AV210VetNroArtigo, ref  AV148QtdDocRecu, ref  AV174TemErro, ref  Gx_msg) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV178TidCod", AV178TidCod);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65IncluiPeriodico", AV65IncluiPeriodico);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69IndDeveTerExemplar", AV69IndDeveTerExemplar);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60IdiCod", AV60IdiCod);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8AnoEdicIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8AnoEdicIni), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7AnoEdicFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7AnoEdicFim), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV188TipCons1", AV188TipCons1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53Expressao1", AV53Expressao1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV189TipCons2", AV189TipCons2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54Expressao2", AV54Expressao2);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14booleana", AV14booleana);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128ParTipForm", AV128ParTipForm);
            }
            else if ( StringUtil.StrCmp(AV193TipPesquisa, "L") == 0 )
            {
               // For "L" only AV194TiuCod is passed, by value, so no filter fields need echoing.
               // For any other AV193TipPesquisa value no search runs, and the previous vectors and
               // count stay as they were.
               new garnorex363(context ).execute( AV194TiuCod, ref  AV209VetDocNro, ref  AV211VetNroFasciculo, ref  AV210VetNroArtigo, ref  AV148QtdDocRecu, ref  AV174TemErro, ref  Gx_msg) ;
            }
            // An error does not stop the event. The message is queued and paging still goes on
            // with whatever count came back.
            if ( StringUtil.StrCmp(AV174TemErro, "S") == 0 )
            {
               GX_msglist.addItem(Gx_msg);
            }
            // Rounds the page count up for partial pages: adding 0.4 before rounding to zero
            // decimals raises any remainder above a tenth of a page. For example, 23 records at 10
            // per page gives 2.3 + 0.4 = 2.7, which rounds to 3, while 20 records gives 2.4, which
            // rounds to 2. Zero records gives zero pages.
            AV155QtdPaginas = (short)(NumberUtil.Round( AV148QtdDocRecu/ (decimal)(AV152QtdLinhasPorPagina)+ (decimal)(.4), 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV155QtdPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV155QtdPaginas), 4, 0)));
            // A new search starts on page 1, with the navigation group also beginning at page 1.
            AV119NroPaginaAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119NroPaginaAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV119NroPaginaAtual), 4, 0)));
            AV122NroPaginaInicioGrupo = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122NroPaginaInicioGrupo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122NroPaginaInicioGrupo), 4, 0)));
            // S112 and S122 run in this order. If either sets returnInSub, the event ends here,
            // and the row range, summary and pager below keep their previous values.
            S112 ();
            if ( returnInSub )
            {
               return;
            }
            S122 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else
         {
            // Page move: the target is counted from the first page of the current group, not from
            // the current page. For example, group start 11 plus an advance of 3 gives page 14.
            AV119NroPaginaAtual = (short)(AV122NroPaginaInicioGrupo+AV156QtdPaginasParaAvancar);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119NroPaginaAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV119NroPaginaAtual), 4, 0)));
            // Clamps to the last page, so moving past the end lands on it. The clamped value is
            // pushed to the client a second time.
            if ( AV119NroPaginaAtual > AV155QtdPaginas )
            {
               AV119NroPaginaAtual = AV155QtdPaginas;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119NroPaginaAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV119NroPaginaAtual), 4, 0)));
            }
            // S132 runs only after the target page is fixed. As above, returnInSub ends the event
            // early.
            S132 ();
            if ( returnInSub )
            {
               return;
            }
         }
         // Row window for the current page, ten rows wide. Page 3 gives rows 21 to 30, and with 23
         // records the end is clamped to 23.
         AV116NroLinhaInicial = (int)(((AV119NroPaginaAtual-1)*10)+1);
         // Only the displayed start is clamped to the record count. With no records the summary
         // therefore reads 0 to 0 of 0 rather than 1 to 0.
         if ( AV116NroLinhaInicial > AV148QtdDocRecu )
         {
            AV117NroLinhaInicialAux = AV148QtdDocRecu;
         }
         else
         {
            AV117NroLinhaInicialAux = AV116NroLinhaInicial;
         }
         AV115NroLinhaFinal = (int)(AV116NroLinhaInicial+9);
         if ( AV115NroLinhaFinal > AV148QtdDocRecu )
         {
            AV115NroLinhaFinal = AV148QtdDocRecu;
         }
         // The summary is in English only when the reader language code is "ENG"; every other
         // value gets the Portuguese text. Counts are formatted to five digits and trimmed.
         if ( StringUtil.StrCmp(AV226CodIdiomaLeitor, "ENG") == 0 )
         {
            AV48DscResultadoExibido = "Showing "+StringUtil.Trim( StringUtil.Str( (decimal)(AV117NroLinhaInicialAux), 5, 0))+" to "+StringUtil.Trim( StringUtil.Str( (decimal)(AV115NroLinhaFinal), 5, 0))+" of "+StringUtil.Trim( StringUtil.Str( (decimal)(AV148QtdDocRecu), 5, 0))+" records. ";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48DscResultadoExibido", AV48DscResultadoExibido);
         }
         else
         {
            AV48DscResultadoExibido = "Lista "+StringUtil.Trim( StringUtil.Str( (decimal)(AV117NroLinhaInicialAux), 5, 0))+" a "+StringUtil.Trim( StringUtil.Str( (decimal)(AV115NroLinhaFinal), 5, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV148QtdDocRecu), 5, 0))+" recuperações. ";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48DscResultadoExibido", AV48DscResultadoExibido);
         }
         // The pager shows up to ten page numbers starting at the group start. It ends at group
         // start + 9 or at the last page, whichever is lower.
         AV120NroPaginaAux = AV122NroPaginaInicioGrupo;
         AV121NroPaginaFinalGrupo = (short)(AV122NroPaginaInicioGrupo+9);
         if ( AV121NroPaginaFinalGrupo > AV155QtdPaginas )
         {
            AV121NroPaginaFinalGrupo = AV155QtdPaginas;
         }
         AV58i = 1;
         // Fills the ten fixed slot variables in order, and slots past the group end show "_". For
         // example, group start 11 with 14 pages gives 11, 12, 13, 14 and six "_" slots. Page
         // numbers are not trimmed, so they keep the padding of a width-5 string.
         while ( AV58i <= 10 )
         {
            AV215DscPaginaAux = "";
            if ( AV120NroPaginaAux <= AV121NroPaginaFinalGrupo )
            {
               AV215DscPaginaAux = StringUtil.Str( (decimal)(AV120NroPaginaAux), 5, 0);
            }
            else
            {
               AV215DscPaginaAux = "_";
            }
            if ( AV58i == 1 )
            {
               AV216DscPaginaUmDogGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV216DscPaginaUmDogGrupo", AV216DscPaginaUmDogGrupo);
            }
            else if ( AV58i == 2 )
            {
               AV217DscPaginaDoisDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV217DscPaginaDoisDoGrupo", AV217DscPaginaDoisDoGrupo);
            }
            else if ( AV58i == 3 )
            {
               AV218DscPaginaTresDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV218DscPaginaTresDoGrupo", AV218DscPaginaTresDoGrupo);
            }
            else if ( AV58i == 4 )
            {
               AV219DscPaginaQuatroDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV219DscPaginaQuatroDoGrupo", AV219DscPaginaQuatroDoGrupo);
            }
            else if ( AV58i == 5 )
            {
               AV220DscPaginaCincoDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV220DscPaginaCincoDoGrupo", AV220DscPaginaCincoDoGrupo);
            }
            else if ( AV58i == 6 )
            {
               AV221DscPaginaSeisDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV221DscPaginaSeisDoGrupo", AV221DscPaginaSeisDoGrupo);
            }
            else if ( AV58i == 7 )
            {
               AV222DscPaginaSeteDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV222DscPaginaSeteDoGrupo", AV222DscPaginaSeteDoGrupo);
            }
            else if ( AV58i == 8 )
            {
               AV223DscPaginaOitoDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV223DscPaginaOitoDoGrupo", AV223DscPaginaOitoDoGrupo);
            }
            else if ( AV58i == 9 )
            {
               AV224DscPaginaNoveDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV224DscPaginaNoveDoGrupo", AV224DscPaginaNoveDoGrupo);
            }
            else if ( AV58i == 10 )
            {
               AV225DscPaginaDezDoGrupo = AV215DscPaginaAux;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV225DscPaginaDezDoGrupo", AV225DscPaginaDezDoGrupo);
            }
            AV120NroPaginaAux = (int)(AV120NroPaginaAux+1);
            AV58i = (int)(AV58i+1);
         }
         // The next-group label is enabled only when pages exist beyond this group's last page.
         // The Enabled property is pushed in both cases, so the client always shows the current
         // state.
         if ( AV121NroPaginaFinalGrupo >= AV155QtdPaginas )
         {
            lblProximogrupo_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblProximogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(lblProximogrupo_Enabled), 5, 0)));
         }
         else
         {
            lblProximogrupo_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblProximogrupo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(lblProximogrupo_Enabled), 5, 0)));
         }
      }
   }
}
