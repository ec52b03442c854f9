/*
 * Recomputes the paging state of a document listing on each refresh. On a first load, when
 * AV74IndPrimeiraCarga is "S", it runs pmip061 with every filter variable, pushes the returned
 * values to the client, derives the page count, resets to page 1 and runs S112. On later refreshes
 * it moves to the group start plus the pages to advance, clamped to the last page. Both paths then
 * derive the row range of the current page, run S122, fill ten page-number labels for the current
 * group and map the date-filter indicator to a filter type. The returnInSub flag lets a subroutine
 * end the handler before the remaining steps.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
    public partial class pridera : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        protected void E11822( )
        {
            // The gx_refresh_fired flag makes the body run at most once while the flag stays set;
            // a second call returns without touching any state.
            if ( gx_refresh_fired )
            {
               return  ;
            }
            gx_refresh_fired = true;
            // The first-load path is taken only for an exact "S". Any other value, including
            // empty, takes the page-advance path, which relies on AV130QtdPaginas and
            // AV118NroPaginaInicioGrupo set by an earlier load.
            if ( StringUtil.StrCmp(AV74IndPrimeiraCarga, "S") == 0 )
            {
               // Every filter variable is passed by ref, so whatever pmip061 writes replaces the
               // page's current values. The document count and total item count come back through
               // the two out parameters.
               new pmip061(context ).execute(  ref AV85IndTodosAquis,  ref AV25DatAquisIni,  ref AV24DatAquisFim,  ref AV95IndTodosTipoAquis,  ref AV147RolTipAquisicao,  ref AV96IndTodosTipoDoc,  ref AV148RolTipDocumento,  ref AV87IndTodosClassificacao,  ref AV139RolClassificacao,  ref AV91IndTodosIdiomas,  ref AV144RolIdioma,  ref AV97IndTodosUnidades,  ref AV181UndCodSele,  ref AV92IndTodosLocalizacao,  ref AV104LocCodSele,  ref AV90IndTodosFornecedor,  ref AV143RolFornecedor,  ref AV93IndTodosProprietario,  ref AV145RolProprietario,  ref AV86IndTodosAreaConhecimento,  ref AV137RolAreaConhecimento,  ref AV94IndTodosSubAreaConhecimento,  ref AV146RolSubAreaConhecimento,  ref AV89IndTodosCurso,  ref AV141RolCurso,  ref AV66IndIgnoraCurso,  ref AV88IndTodosConteudos,  ref AV140RolConteudoSubcampo,  ref AV84IndTodasCategorias,  ref AV138RolCategoriaEmprestimo,  ref AV73IndOrdemLeitura,  ref AV72IndOrdemExibicao,  ref AV209NroDocInicial,  ref AV210NroDocFinal,  ref AV192VetNroDocumento,  out AV126QtdDoctos,  out AV133QtdTotalItens) ;
               // Each AssignAttri that follows sends the possibly changed value back to the
               // client. Dates are formatted "99/99/99", and numbers become left-trimmed strings
               // of a fixed width.
               AssignAttri("", false, "AV85IndTodosAquis", AV85IndTodosAquis);
               AssignAttri("", false, "AV25DatAquisIni", context.localUtil.Format(AV25DatAquisIni, "99/99/99"));
               AssignAttri("", false, "AV24DatAquisFim", context.localUtil.Format(AV24DatAquisFim, "99/99/99"));
               AssignAttri("", false, "AV95IndTodosTipoAquis", AV95IndTodosTipoAquis);
               AssignAttri("", false, "AV147RolTipAquisicao", AV147RolTipAquisicao);
               AssignAttri("", false, "AV96IndTodosTipoDoc", AV96IndTodosTipoDoc);
               AssignAttri("", false, "AV148RolTipDocumento", AV148RolTipDocumento);
               AssignAttri("", false, "AV87IndTodosClassificacao", AV87IndTodosClassificacao);
               AssignAttri("", false, "AV139RolClassificacao", AV139RolClassificacao);
               AssignAttri("", false, "AV91IndTodosIdiomas", AV91IndTodosIdiomas);
               AssignAttri("", false, "AV144RolIdioma", AV144RolIdioma);
               AssignAttri("", false, "AV97IndTodosUnidades", AV97IndTodosUnidades);
               AssignAttri("", false, "AV181UndCodSele", StringUtil.LTrimStr( (decimal)(AV181UndCodSele), 3, 0));
               AssignAttri("", false, "AV92IndTodosLocalizacao", AV92IndTodosLocalizacao);
               AssignAttri("", false, "AV104LocCodSele", StringUtil.LTrimStr( (decimal)(AV104LocCodSele), 3, 0));
               AssignAttri("", false, "AV90IndTodosFornecedor", AV90IndTodosFornecedor);
               AssignAttri("", false, "AV143RolFornecedor", AV143RolFornecedor);
               AssignAttri("", false, "AV93IndTodosProprietario", AV93IndTodosProprietario);
               AssignAttri("", false, "AV145RolProprietario", AV145RolProprietario);
               AssignAttri("", false, "AV86IndTodosAreaConhecimento", AV86IndTodosAreaConhecimento);
               AssignAttri("", false, "AV137RolAreaConhecimento", AV137RolAreaConhecimento);
               AssignAttri("", false, "AV94IndTodosSubAreaConhecimento", AV94IndTodosSubAreaConhecimento);
               AssignAttri("", false, "AV146RolSubAreaConhecimento", AV146RolSubAreaConhecimento);
               AssignAttri("", false, "AV89IndTodosCurso", AV89IndTodosCurso);
               AssignAttri("", false, "AV141RolCurso", AV141RolCurso);
               AssignAttri("", false, "AV66IndIgnoraCurso", AV66IndIgnoraCurso);
               AssignAttri("", false, "AV88IndTodosConteudos", AV88IndTodosConteudos);
               AssignAttri("", false, "AV140RolConteudoSubcampo", AV140RolConteudoSubcampo);
               AssignAttri("", false, "AV84IndTodasCategorias", AV84IndTodasCategorias);
               AssignAttri("", false, "AV138RolCategoriaEmprestimo", AV138RolCategoriaEmprestimo);
               AssignAttri("", false, "AV73IndOrdemLeitura", AV73IndOrdemLeitura);
               AssignAttri("", false, "AV72IndOrdemExibicao", AV72IndOrdemExibicao);
               AssignAttri("", false, "AV209NroDocInicial", StringUtil.LTrimStr( (decimal)(AV209NroDocInicial), 6, 0));
               AssignAttri("", false, "AV210NroDocFinal", StringUtil.LTrimStr( (decimal)(AV210NroDocFinal), 6, 0));
               AssignAttri("", false, "AV126QtdDoctos", StringUtil.LTrimStr( (decimal)(AV126QtdDoctos), 7, 0));
               AssignAttri("", false, "AV133QtdTotalItens", StringUtil.LTrimStr( (decimal)(AV133QtdTotalItens), 6, 0));
               // Adding .499 before rounding to zero decimals rounds the quotient up for typical
               // remainders. With 25 documents at 10 per page, 2.5 + .499 = 2.999 rounds to 3
               // pages. With 20 documents, 2.0 + .499 = 2.499 rounds to 2.
               // AV128QtdDocumentosPorPagina must be non-zero, since decimal division by zero
               // throws.
               AV130QtdPaginas = (int)(NumberUtil.Round( (decimal)(AV126QtdDoctos) / (decimal)(AV128QtdDocumentosPorPagina) + .499m, 0));
               AssignAttri("", false, "AV130QtdPaginas", StringUtil.LTrimStr( (decimal)(AV130QtdPaginas), 6, 0));
               // A fresh load always starts on page 1, with the page group also starting at page
               // 1.
               AV115NroPaginaAtual = 1;
               AssignAttri("", false, "AV115NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV115NroPaginaAtual), 6, 0));
               AV118NroPaginaInicioGrupo = 1;
               AssignAttri("", false, "AV118NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV118NroPaginaInicioGrupo), 6, 0));
               S112 ();
               // When S112 sets returnInSub, the handler stops here, and the row range, labels and
               // filter type are not recomputed.
               if ( returnInSub )
               {
                  return;
               }
            }
            else
            {
               // The target page is the group start plus the pages to advance. For example, a
               // group start of 11 with an advance of 3 gives page 14.
               AV115NroPaginaAtual = (int)(AV118NroPaginaInicioGrupo+AV131QtdPaginasParaAvancar);
               AssignAttri("", false, "AV115NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV115NroPaginaAtual), 6, 0));
               // The clamp keeps the current page at most at the page count. For example, an
               // advance to page 14 with only 12 pages lands on page 12.
               if ( AV115NroPaginaAtual > AV130QtdPaginas )
               {
                  AV115NroPaginaAtual = AV130QtdPaginas;
                  AssignAttri("", false, "AV115NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV115NroPaginaAtual), 6, 0));
               }
            }
            // The rows run from (page - 1) * pageSize + 1 to that start plus pageSize - 1. Page 3
            // at 10 per page gives rows 21 to 30.
            AV112NroLinhaInicial = (int)(((AV115NroPaginaAtual-1)*AV128QtdDocumentosPorPagina)+1);
            AssignAttri("", false, "AV112NroLinhaInicial", StringUtil.LTrimStr( (decimal)(AV112NroLinhaInicial), 7, 0));
            // The formatted row number is written together with a signed token as a hidden field.
            // The token for the final row is written again at 92 after clamping, so it always
            // matches the value that is kept.
            GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV112NroLinhaInicial), "ZZZZZZ9"), context));
            AV111NroLinhaFinal = (int)(AV112NroLinhaInicial+(AV128QtdDocumentosPorPagina-1));
            AssignAttri("", false, "AV111NroLinhaFinal", StringUtil.LTrimStr( (decimal)(AV111NroLinhaFinal), 7, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV111NroLinhaFinal), "ZZZZZZ9"), context));
            // The last page may be partial. With 25 documents, page 3 gives rows 21 to 30, and the
            // final row is cut to 25.
            if ( AV111NroLinhaFinal > AV126QtdDoctos )
            {
               AV111NroLinhaFinal = AV126QtdDoctos;
               AssignAttri("", false, "AV111NroLinhaFinal", StringUtil.LTrimStr( (decimal)(AV111NroLinhaFinal), 7, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV111NroLinhaFinal), "ZZZZZZ9"), context));
            }
            // S122 runs only after the row range is final, and its returnInSub can end the handler
            // before the labels are built.
            S122 ();
            if ( returnInSub )
            {
               return;
            }
            // A group covers up to ten pages starting at AV118NroPaginaInicioGrupo. Its last page
            // is start + 9, cut to the page count.
            AV116NroPaginaAux = AV118NroPaginaInicioGrupo;
            AV117NroPaginaFinalGrupo = (int)(AV118NroPaginaInicioGrupo+9);
            if ( AV117NroPaginaFinalGrupo > AV130QtdPaginas )
            {
               AV117NroPaginaFinalGrupo = AV130QtdPaginas;
            }
            AV54i = 1;
            // Exactly ten label slots are filled, one per iteration. Slot i shows page start + i -
            // 1, or "_" once that page is beyond the group end. With a group start of 21 and 23
            // pages, slots 1 to 3 read "21", "22" and "23", and slots 4 to 10 read "_".
            while ( AV54i <= 10 )
            {
               // The scratch label is cleared on every iteration, so no slot inherits the text of
               // the previous one.
               AV32DscPaginaAux = "";
               if ( AV116NroPaginaAux > AV117NroPaginaFinalGrupo )
               {
                  AV32DscPaginaAux = "_";
               }
               else
               {
                  // Str pads the number to width 6, and Trim removes that padding, so page 7
                  // becomes "7".
                  AV32DscPaginaAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV116NroPaginaAux), 6, 0));
               }
               // The if-chain routes the scratch label to the one variable bound to slot AV54i.
               // Only the ten values 1 to 10 that the loop produces are handled.
               if ( AV54i == 1 )
               {
                  AV42DscPaginaUmDogGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV42DscPaginaUmDogGrupo", AV42DscPaginaUmDogGrupo);
               }
               else if ( AV54i == 2 )
               {
                  AV35DscPaginaDoisDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV35DscPaginaDoisDoGrupo", AV35DscPaginaDoisDoGrupo);
               }
               else if ( AV54i == 3 )
               {
                  AV41DscPaginaTresDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV41DscPaginaTresDoGrupo", AV41DscPaginaTresDoGrupo);
               }
               else if ( AV54i == 4 )
               {
                  AV38DscPaginaQuatroDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV38DscPaginaQuatroDoGrupo", AV38DscPaginaQuatroDoGrupo);
               }
               else if ( AV54i == 5 )
               {
                  AV33DscPaginaCincoDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV33DscPaginaCincoDoGrupo", AV33DscPaginaCincoDoGrupo);
               }
               else if ( AV54i == 6 )
               {
                  AV39DscPaginaSeisDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV39DscPaginaSeisDoGrupo", AV39DscPaginaSeisDoGrupo);
               }
               else if ( AV54i == 7 )
               {
                  AV40DscPaginaSeteDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV40DscPaginaSeteDoGrupo", AV40DscPaginaSeteDoGrupo);
               }
               else if ( AV54i == 8 )
               {
                  AV37DscPaginaOitoDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV37DscPaginaOitoDoGrupo", AV37DscPaginaOitoDoGrupo);
               }
               else if ( AV54i == 9 )
               {
                  AV36DscPaginaNoveDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV36DscPaginaNoveDoGrupo", AV36DscPaginaNoveDoGrupo);
               }
               else if ( AV54i == 10 )
               {
                  AV34DscPaginaDezDoGrupo = AV32DscPaginaAux;
                  AssignAttri("", false, "AV34DscPaginaDezDoGrupo", AV34DscPaginaDezDoGrupo);
               }
               // The page number and the slot index advance together, so slot positions and page
               // numbers stay aligned.
               AV116NroPaginaAux = (int)(AV116NroPaginaAux+1);
               AV54i = (int)(AV54i+1);
            }
            // Both block-navigation selectors are reset to "..." on every refresh, whichever path
            // was taken.
            AV152SelecaoBlocoAnterior = "...";
            AssignAttri("", false, "AV152SelecaoBlocoAnterior", AV152SelecaoBlocoAnterior);
            AV153SelecaoProximoBloco = "...";
            AssignAttri("", false, "AV153SelecaoProximoBloco", AV153SelecaoProximoBloco);
            if ( StringUtil.StrCmp(AV85IndTodosAquis, "S") == 0 )
            {
               AV175TipFiltroData = "TODOS";
               AssignAttri("", false, "AV175TipFiltroData", AV175TipFiltroData);
               // The signed token is built from the right-trimmed formatted filter type. It is
               // emitted in each branch right after the value it covers is set.
               GxWebStd.gx_hidden_field( context, "gxhash_vTIPFILTRODATA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175TipFiltroData, "")), context));
            }
            else if ( StringUtil.StrCmp(AV85IndTodosAquis, "N") == 0 )
            {
               AV175TipFiltroData = "AQUIS";
               AssignAttri("", false, "AV175TipFiltroData", AV175TipFiltroData);
               GxWebStd.gx_hidden_field( context, "gxhash_vTIPFILTRODATA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175TipFiltroData, "")), context));
            }
            else if ( StringUtil.StrCmp(AV85IndTodosAquis, "D") == 0 )
            {
               AV175TipFiltroData = "CADAS";
               AssignAttri("", false, "AV175TipFiltroData", AV175TipFiltroData);
               GxWebStd.gx_hidden_field( context, "gxhash_vTIPFILTRODATA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175TipFiltroData, "")), context));
            }
         }

   }
}
