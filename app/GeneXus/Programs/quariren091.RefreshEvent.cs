/*
 * Runs the refresh event of a search results page with a numbered pager. On a first load
 * (AV73IndPrimeiraCarga is "S") it runs one of four searches chosen by AV151TipPesquisa, which
 * fill the result arrays and the hit count AV109QtdDocRecu, then resets to page 1. On any other
 * refresh it moves to a page derived from the current group start and an advance count. Either way
 * it then works out the row window, writes an English or Portuguese caption, and rebuilds two rows
 * of ten page-number fields with their previous-group and next-group buttons. Changed values go to
 * the client through AssignAttri or AssignProp, and S122 or S132 can stop the event early through
 * returnInSub.
 */
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Application;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Security;
using GeneXus.Services;
using GeneXus.Programs;
using System.Data.Common;
namespace GeneXus.Programs {
	public partial class quariren091 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does the search (first load) or the page move (later refresh), then derives every pager
		/// value the page shows from the AV109QtdDocRecu, AV96NroPaginaAtual and
		/// AV99NroPaginaInicioGrupo it ends with.
		/// </summary>
		protected void E294T2( )
		{
			// Once gx_refresh_fired is set, a later call returns at once. The search and the pager
			// rebuild therefore run at most once while the flag stays true.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			if ( StringUtil.StrCmp(AV73IndPrimeiraCarga, "S") == 0 )
			{
				// "S" is the simple search. Only the first expression is passed to garnorex325, and
				// the rule for each term depends on the comprehensive-search parameter.
				if ( StringUtil.StrCmp(AV151TipPesquisa, "S") == 0 )
				{
					// Both the comprehensive and the plain branch act only when AV149TipCons2 is
					// "S". In either case, if AV149TipCons2 is anything else, AV50Expressao1
					// reaches garnorex325 unchanged.
					if ( StringUtil.StrCmp(AV219ParIndUsarPesquisaAbrangente, "S") == 0 )
					{
						if ( StringUtil.StrCmp(AV149TipCons2, "S") == 0 )
						{
							// GXt_char1 is a scratch buffer shared by every call of this helper in
							// the method. The helper writes its result there, and the next line
							// copies it back into the expression. The value is then sent to the
							// client, so the form shows the expression that was actually searched.
							GXt_char1 = AV50Expressao1;
							new inserecaracternofinaldecadatermodaexpressao(context ).execute( "*", AV50Expressao1, out  GXt_char1) ;
							AV50Expressao1 = GXt_char1;
							AssignAttri("", false, "AV50Expressao1", AV50Expressao1);
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV149TipCons2, "S") == 0 )
						{
							GXt_char1 = AV50Expressao1;
							new inserecaracternofinaldecadatermodaexpressao(context ).execute( "?", AV50Expressao1, out  GXt_char1) ;
							AV50Expressao1 = GXt_char1;
							AssignAttri("", false, "AV50Expressao1", AV50Expressao1);
						}
					}
					// The simple search clears the RI filter mode and the collection list; the built
					// garnorex325 takes neither (nor the holdings type), and sorts by the ordering
					// parameter in their place.
					AV216TipoFiltroRI = "Ignora";
					AV215RolColecoes.Clear() ;
					new garnorex325(context ).execute( ref  AV138TidCod, ref  AV62IncluiPeriodico, ref  AV64IndDeveTerExemplar, ref  AV148TipCons1, ref  AV50Expressao1, ref  AV153TiuCod, ref  AV160UndCodFiltro, ref  AV81LocCodFiltro, ref  AV203ParmTipOrdenacao, out  AV166VetDocNro, out  AV168VetNroFasciculo, out  AV167VetNroArtigo, out  AV109QtdDocRecu, ref  AV133TemErro, ref  Gx_msg) ;
					// AssignAttri sends the new hit count to the client. The next line also writes
					// a signed token of the same value, formatted with the five-digit picture
					// ZZZZ9, into the gxhash_vQTDDOCRECU hidden field. Every branch that sets the
					// count repeats this pair.
					AssignAttri("", false, "AV109QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV109QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109QtdDocRecu), "ZZZZ9"), context));
					AssignAttri("", false, "AV133TemErro", AV133TemErro);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV133TemErro, "")), context));
					AssignAttri("", false, "Gx_msg", Gx_msg);
					GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
				}
				else if ( StringUtil.StrCmp(AV151TipPesquisa, "A") == 0 )
				{
					// Only when comprehensive search is on is "*" passed for both expressions.
					// Unlike the simple branch, this does not depend on AV149TipCons2. When
					// comprehensive search is off, both expressions go to garnorex261 as typed.
					if ( StringUtil.StrCmp(AV219ParIndUsarPesquisaAbrangente, "S") == 0 )
					{
						GXt_char1 = AV50Expressao1;
						new inserecaracternofinaldecadatermodaexpressao(context ).execute( "*", AV50Expressao1, out  GXt_char1) ;
						AV50Expressao1 = GXt_char1;
						AssignAttri("", false, "AV50Expressao1", AV50Expressao1);
						GXt_char1 = AV51Expressao2;
						new inserecaracternofinaldecadatermodaexpressao(context ).execute( "*", AV51Expressao2, out  GXt_char1) ;
						AV51Expressao2 = GXt_char1;
						AssignAttri("", false, "AV51Expressao2", AV51Expressao2);
					}
					// garnorex261 takes every filter by ref and may change any of them, so all of them
					// are pushed back to the client afterwards and the form shows the values the
					// search actually used. The built copy takes no holdings type, unit, location or
					// link filter, and takes the ordering parameter as its form type.
					new garnorex261(context ).execute( ref  AV138TidCod, ref  AV62IncluiPeriodico, ref  AV64IndDeveTerExemplar, ref  AV56IdiCod, ref  AV7AnoEdicIni, ref  AV6AnoEdicFim, ref  AV148TipCons1, ref  AV50Expressao1, ref  AV149TipCons2, ref  AV51Expressao2, ref  AV8booleana, ref  AV153TiuCod, ref  AV203ParmTipOrdenacao, ref  AV166VetDocNro, ref  AV168VetNroFasciculo, ref  AV167VetNroArtigo, ref  AV109QtdDocRecu, ref  AV133TemErro, ref  Gx_msg) ;
					AssignAttri("", false, "AV138TidCod", AV138TidCod);
					AssignAttri("", false, "AV62IncluiPeriodico", AV62IncluiPeriodico);
					// AV147TipAcervo, AV160UndCodFiltro, AV81LocCodFiltro and
					// AV194IndDeveTerVinculo are pushed back even though they are not arguments of
					// the call above. The client therefore gets the server's current values for
					// them too.
					AssignAttri("", false, "AV147TipAcervo", AV147TipAcervo);
					AssignAttri("", false, "AV64IndDeveTerExemplar", AV64IndDeveTerExemplar);
					AssignAttri("", false, "AV56IdiCod", AV56IdiCod);
					AssignAttri("", false, "AV7AnoEdicIni", StringUtil.LTrimStr( (decimal)(AV7AnoEdicIni), 4, 0));
					AssignAttri("", false, "AV6AnoEdicFim", StringUtil.LTrimStr( (decimal)(AV6AnoEdicFim), 4, 0));
					AssignAttri("", false, "AV148TipCons1", AV148TipCons1);
					AssignAttri("", false, "AV50Expressao1", AV50Expressao1);
					AssignAttri("", false, "AV149TipCons2", AV149TipCons2);
					AssignAttri("", false, "AV51Expressao2", AV51Expressao2);
					AssignAttri("", false, "AV8booleana", AV8booleana);
					AssignAttri("", false, "AV153TiuCod", AV153TiuCod);
					// AV153TiuCod is the only filter here that also gets a signed gxhash_ token.
					// Its token is built with the @! picture.
					GxWebStd.gx_hidden_field( context, "gxhash_vTIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV153TiuCod, "@!")), context));
					AssignAttri("", false, "AV160UndCodFiltro", StringUtil.LTrimStr( (decimal)(AV160UndCodFiltro), 3, 0));
					AssignAttri("", false, "AV81LocCodFiltro", StringUtil.LTrimStr( (decimal)(AV81LocCodFiltro), 3, 0));
					AssignAttri("", false, "AV203ParmTipOrdenacao", AV203ParmTipOrdenacao);
					AssignAttri("", false, "AV109QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV109QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109QtdDocRecu), "ZZZZ9"), context));
					AssignAttri("", false, "AV133TemErro", AV133TemErro);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV133TemErro, "")), context));
					AssignAttri("", false, "Gx_msg", Gx_msg);
					GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
					AssignAttri("", false, "AV194IndDeveTerVinculo", AV194IndDeveTerVinculo);
				}
				else if ( StringUtil.StrCmp(AV151TipPesquisa, "L") == 0 )
				{
					// Unlike the other searches, garnorex363 takes only AV153TiuCod as input. It
					// receives the result arrays, count, error flag and message by ref.
					new garnorex363(context ).execute( AV153TiuCod, ref  AV166VetDocNro, ref  AV168VetNroFasciculo, ref  AV167VetNroArtigo, ref  AV109QtdDocRecu, ref  AV133TemErro, ref  Gx_msg) ;
					AssignAttri("", false, "AV109QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV109QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109QtdDocRecu), "ZZZZ9"), context));
					AssignAttri("", false, "AV133TemErro", AV133TemErro);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEMERRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV133TemErro, "")), context));
					AssignAttri("", false, "Gx_msg", Gx_msg);
					GxWebStd.gx_hidden_field( context, "gxhash_vMSG", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
				}
				else if ( StringUtil.StrCmp(AV151TipPesquisa, "C") == 0 )
				{
					// This search returns no error flag or message. AV133TemErro and Gx_msg keep
					// whatever values they held before, and the check below runs on those.
					new pesquisadocumentosporcategoriadeassunto(context ).execute( AV50Expressao1, AV138TidCod, out  AV166VetDocNro, out  AV168VetNroFasciculo, out  AV167VetNroArtigo, out  AV109QtdDocRecu) ;
					AssignAttri("", false, "AV109QtdDocRecu", StringUtil.LTrimStr( (decimal)(AV109QtdDocRecu), 5, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDDOCRECU", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109QtdDocRecu), "ZZZZ9"), context));
				}
				// A search error is shown in the message list only when its text differs from the
				// fixed no-records message. A search that simply finds nothing adds no message. If
				// AV151TipPesquisa matches none of the four branches, no search runs and this
				// check and the page count use the earlier values.
				if ( ( StringUtil.StrCmp(AV133TemErro, "S") == 0 ) && ( StringUtil.StrCmp(Gx_msg, "Não foram encontrados registros que satisfaçam esta expressão.") != 0 ) )
				{
					GX_msglist.addItem(Gx_msg);
				}
				// Adding 0.4 before rounding to whole pages makes a partial last page count as a
				// page. With 10 rows per page, 25 hits give 2.5 + 0.4 = 2.9, so 3 pages; 20 hits
				// give 2.4, so 2 pages; 0 hits give 0.4, so 0 pages. AV110QtdLinhasPorPagina must
				// be non-zero, because decimal division by zero throws.
				AV111QtdPaginas = (short)(NumberUtil.Round( (decimal)(AV109QtdDocRecu) / (decimal)(AV110QtdLinhasPorPagina) + 0.4m, 0));
				AssignAttri("", false, "AV111QtdPaginas", StringUtil.LTrimStr( (decimal)(AV111QtdPaginas), 4, 0));
				// A new search always starts on page 1, with the group of page links starting at
				// page 1.
				AV96NroPaginaAtual = 1;
				AssignAttri("", false, "AV96NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV96NroPaginaAtual), 4, 0));
				AV99NroPaginaInicioGrupo = 1;
				AssignAttri("", false, "AV99NroPaginaInicioGrupo", StringUtil.LTrimStr( (decimal)(AV99NroPaginaInicioGrupo), 4, 0));
				// If S122 sets returnInSub, the event ends here. None of the row window, caption
				// or page links below is recomputed for this request.
				S122( ) ;
				if (returnInSub) return;
			}
			else
			{
				// On a refresh that is not the first load, the target page is the first page of
				// the current group plus the advance count. For example, group start 11 plus
				// advance 3 gives page 14.
				AV96NroPaginaAtual = (short)(AV99NroPaginaInicioGrupo+AV112QtdPaginasParaAvancar);
				AssignAttri("", false, "AV96NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV96NroPaginaAtual), 4, 0));
				// The page is capped at the last page. With 12 pages, the 14 above becomes 12.
				// There is no lower bound, so with 0 pages the current page becomes 0.
				if ( AV96NroPaginaAtual > AV111QtdPaginas )
				{
					AV96NroPaginaAtual = AV111QtdPaginas;
					AssignAttri("", false, "AV96NroPaginaAtual", StringUtil.LTrimStr( (decimal)(AV96NroPaginaAtual), 4, 0));
				}
				// As with S122, returnInSub set by S132 skips everything below.
				S132 ();
				if (returnInSub) return;
			}
			// The row window assumes ten rows per page, whatever AV110QtdLinhasPorPagina holds.
			// Page 3 starts at row (3 - 1) * 10 + 1 = 21 and ends at row 30.
			AV93NroLinhaInicial = (int)(((AV96NroPaginaAtual-1)*10)+1);
			AssignAttri("", false, "AV93NroLinhaInicial", StringUtil.LTrimStr( (decimal)(AV93NroLinhaInicial), 5, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV93NroLinhaInicial), "ZZZZ9"), context));
			// AV94NroLinhaInicialAux is used only for the caption. It keeps the shown start row
			// from passing the hit count, while AV93NroLinhaInicial and its signed token keep the
			// unclamped value. With 0 hits, the start row 1 is shown as 0.
			if ( AV93NroLinhaInicial > AV109QtdDocRecu )
			{
				AV94NroLinhaInicialAux = AV109QtdDocRecu;
			}
			else
			{
				AV94NroLinhaInicialAux = AV93NroLinhaInicial;
			}
			AV92NroLinhaFinal = (int)(AV93NroLinhaInicial+9);
			AssignAttri("", false, "AV92NroLinhaFinal", StringUtil.LTrimStr( (decimal)(AV92NroLinhaFinal), 5, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV92NroLinhaFinal), "ZZZZ9"), context));
			// The end row is capped at the hit count. Page 3 of 25 hits shows rows 21 to 25. With
			// 0 hits, the end row 10 becomes 0, so the caption reads 0 to 0 of 0.
			if ( AV92NroLinhaFinal > AV109QtdDocRecu )
			{
				AV92NroLinhaFinal = AV109QtdDocRecu;
				AssignAttri("", false, "AV92NroLinhaFinal", StringUtil.LTrimStr( (decimal)(AV92NroLinhaFinal), 5, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vNROLINHAFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV92NroLinhaFinal), "ZZZZ9"), context));
			}
			// The caption is in English only when the reader's language code is exactly "ENG". Any
			// other value, including empty, gives the Portuguese text.
			if ( StringUtil.StrCmp(AV20CodIdiomaLeitor, "ENG") == 0 )
			{
				// Row and hit counts are trimmed, but the page numbers come from Str with width 4
				// and are not trimmed inside the sentence. The outer Trim below removes only
				// leading and trailing spaces.
				AV45DscResultadoExibido = "Showing " + StringUtil.Trim( StringUtil.Str( (decimal)(AV94NroLinhaInicialAux), 5, 0)) + " to " + StringUtil.Trim( StringUtil.Str( (decimal)(AV92NroLinhaFinal), 5, 0)) + " of " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109QtdDocRecu), 5, 0)) + " records.  Page " + StringUtil.Str( (decimal)(AV96NroPaginaAtual), 4, 0) + " of " + StringUtil.Str( (decimal)(AV111QtdPaginas), 4, 0);
			}
			else
			{
				AV45DscResultadoExibido = "Lista " + StringUtil.Trim( StringUtil.Str( (decimal)(AV94NroLinhaInicialAux), 5, 0)) + " a " + StringUtil.Trim( StringUtil.Str( (decimal)(AV92NroLinhaFinal), 5, 0)) + " de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV109QtdDocRecu), 5, 0)) + " recuperações.  Pág. " + StringUtil.Str( (decimal)(AV96NroPaginaAtual), 4, 0) + " de " + StringUtil.Str( (decimal)(AV111QtdPaginas), 4, 0);
			}
			// The same caption text goes to both pagination labels, so the two always show the
			// same line.
			lblTextopaginacao_Caption = StringUtil.Trim( AV45DscResultadoExibido);
			AssignProp("", false, lblTextopaginacao_Internalname, "Caption", lblTextopaginacao_Caption, true);
			lblTextopaginacao2_Caption = StringUtil.Trim( AV45DscResultadoExibido);
			AssignProp("", false, lblTextopaginacao2_Internalname, "Caption", lblTextopaginacao2_Caption, true);
			// With no hits, the lower pagination table is hidden. No branch in this method sets it
			// visible.
			if ( AV109QtdDocRecu == 0 )
			{
				tblTablepaginacaodown_Visible = 0;
				AssignProp("", false, tblTablepaginacaodown_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepaginacaodown_Visible), 5, 0), true);
			}
			// The link group covers up to ten pages from the group start, capped at the page
			// count. With start 11 and 14 pages, the group is pages 11 to 14.
			AV97NroPaginaAux = AV99NroPaginaInicioGrupo;
			AV98NroPaginaFinalGrupo = (short)(AV99NroPaginaInicioGrupo+9);
			if ( AV98NroPaginaFinalGrupo > AV111QtdPaginas )
			{
				AV98NroPaginaFinalGrupo = AV111QtdPaginas;
			}
			// All twenty page-number fields start hidden. These are one set of ten and a second
			// set with the "1" suffix that mirrors it. The loop below shows only the slots that
			// get a page, so slots from an earlier, longer group do not stay visible.
			edtavDscpaginaumdoggrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginaumdoggrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaumdoggrupo_Visible), 5, 0), true);
			edtavDscpaginadoisdogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginadoisdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadoisdogrupo_Visible), 5, 0), true);
			edtavDscpaginatresdogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginatresdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginatresdogrupo_Visible), 5, 0), true);
			edtavDscpaginaquatrodogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginaquatrodogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaquatrodogrupo_Visible), 5, 0), true);
			edtavDscpaginacincodogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginacincodogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginacincodogrupo_Visible), 5, 0), true);
			edtavDscpaginaseisdogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginaseisdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaseisdogrupo_Visible), 5, 0), true);
			edtavDscpaginasetedogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginasetedogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginasetedogrupo_Visible), 5, 0), true);
			edtavDscpaginaoitodogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginaoitodogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaoitodogrupo_Visible), 5, 0), true);
			edtavDscpaginanovedogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginanovedogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginanovedogrupo_Visible), 5, 0), true);
			edtavDscpaginadezdogrupo_Visible = 0;
			AssignProp("", false, edtavDscpaginadezdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadezdogrupo_Visible), 5, 0), true);
			edtavDscpaginaumdoggrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginaumdoggrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaumdoggrupo1_Visible), 5, 0), true);
			edtavDscpaginadoisdogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginadoisdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadoisdogrupo1_Visible), 5, 0), true);
			edtavDscpaginatresdogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginatresdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginatresdogrupo1_Visible), 5, 0), true);
			edtavDscpaginaquatrodogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginaquatrodogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaquatrodogrupo1_Visible), 5, 0), true);
			edtavDscpaginacincodogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginacincodogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginacincodogrupo1_Visible), 5, 0), true);
			edtavDscpaginaseisdogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginaseisdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaseisdogrupo1_Visible), 5, 0), true);
			edtavDscpaginasetedogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginasetedogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginasetedogrupo1_Visible), 5, 0), true);
			edtavDscpaginaoitodogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginaoitodogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaoitodogrupo1_Visible), 5, 0), true);
			edtavDscpaginanovedogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginanovedogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginanovedogrupo1_Visible), 5, 0), true);
			edtavDscpaginadezdogrupo1_Visible = 0;
			AssignProp("", false, edtavDscpaginadezdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadezdogrupo1_Visible), 5, 0), true);
			// Links are built only when the group's last page is above 1. A single page, or no
			// pages, leaves every page-number field hidden.
			if ( AV98NroPaginaFinalGrupo > 1 )
			{
				AV54i = 1;
				// Slot i (1 to 10) holds page start + i - 1. A slot is filled and shown only while
				// that page is within the group's last page. The page counter still advances for
				// unused slots.
				while ( AV54i <= 10 )
				{
					// The text is cleared on every pass. A slot past the group end is skipped, so
					// its field keeps its old value but stays hidden.
					AV32DscPaginaAux = "";
					if ( AV97NroPaginaAux <= AV98NroPaginaFinalGrupo )
					{
						// The page number is trimmed and then left-padded with spaces to width
						// five, so page 7 becomes four spaces followed by 7. Each slot writes this
						// same text to both its field and its "1"-suffixed twin.
						AV32DscPaginaAux = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV97NroPaginaAux), 10, 0)), 5, " ");
						if ( AV54i == 1 )
						{
							AV42DscPaginaUmDogGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV42DscPaginaUmDogGrupo", AV42DscPaginaUmDogGrupo);
							edtavDscpaginaumdoggrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginaumdoggrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaumdoggrupo_Visible), 5, 0), true);
							AV182DscPaginaUmDogGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV182DscPaginaUmDogGrupo1", AV182DscPaginaUmDogGrupo1);
							edtavDscpaginaumdoggrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginaumdoggrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaumdoggrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 2 )
						{
							AV35DscPaginaDoisDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV35DscPaginaDoisDoGrupo", AV35DscPaginaDoisDoGrupo);
							edtavDscpaginadoisdogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginadoisdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadoisdogrupo_Visible), 5, 0), true);
							AV175DscPaginaDoisDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV175DscPaginaDoisDoGrupo1", AV175DscPaginaDoisDoGrupo1);
							edtavDscpaginadoisdogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginadoisdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadoisdogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 3 )
						{
							AV41DscPaginaTresDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV41DscPaginaTresDoGrupo", AV41DscPaginaTresDoGrupo);
							edtavDscpaginatresdogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginatresdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginatresdogrupo_Visible), 5, 0), true);
							AV181DscPaginaTresDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV181DscPaginaTresDoGrupo1", AV181DscPaginaTresDoGrupo1);
							edtavDscpaginatresdogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginatresdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginatresdogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 4 )
						{
							AV38DscPaginaQuatroDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV38DscPaginaQuatroDoGrupo", AV38DscPaginaQuatroDoGrupo);
							edtavDscpaginaquatrodogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginaquatrodogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaquatrodogrupo_Visible), 5, 0), true);
							AV178DscPaginaQuatroDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV178DscPaginaQuatroDoGrupo1", AV178DscPaginaQuatroDoGrupo1);
							edtavDscpaginaquatrodogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginaquatrodogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaquatrodogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 5 )
						{
							AV33DscPaginaCincoDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV33DscPaginaCincoDoGrupo", AV33DscPaginaCincoDoGrupo);
							edtavDscpaginacincodogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginacincodogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginacincodogrupo_Visible), 5, 0), true);
							AV173DscPaginaCincoDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV173DscPaginaCincoDoGrupo1", AV173DscPaginaCincoDoGrupo1);
							edtavDscpaginacincodogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginacincodogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginacincodogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 6 )
						{
							AV39DscPaginaSeisDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV39DscPaginaSeisDoGrupo", AV39DscPaginaSeisDoGrupo);
							edtavDscpaginaseisdogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginaseisdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaseisdogrupo_Visible), 5, 0), true);
							AV179DscPaginaSeisDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV179DscPaginaSeisDoGrupo1", AV179DscPaginaSeisDoGrupo1);
							edtavDscpaginaseisdogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginaseisdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaseisdogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 7 )
						{
							AV40DscPaginaSeteDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV40DscPaginaSeteDoGrupo", AV40DscPaginaSeteDoGrupo);
							edtavDscpaginasetedogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginasetedogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginasetedogrupo_Visible), 5, 0), true);
							AV180DscPaginaSeteDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV180DscPaginaSeteDoGrupo1", AV180DscPaginaSeteDoGrupo1);
							edtavDscpaginasetedogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginasetedogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginasetedogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 8 )
						{
							AV37DscPaginaOitoDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV37DscPaginaOitoDoGrupo", AV37DscPaginaOitoDoGrupo);
							edtavDscpaginaoitodogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginaoitodogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaoitodogrupo_Visible), 5, 0), true);
							AV177DscPaginaOitoDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV177DscPaginaOitoDoGrupo1", AV177DscPaginaOitoDoGrupo1);
							edtavDscpaginaoitodogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginaoitodogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginaoitodogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 9 )
						{
							AV36DscPaginaNoveDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV36DscPaginaNoveDoGrupo", AV36DscPaginaNoveDoGrupo);
							edtavDscpaginanovedogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginanovedogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginanovedogrupo_Visible), 5, 0), true);
							AV176DscPaginaNoveDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV176DscPaginaNoveDoGrupo1", AV176DscPaginaNoveDoGrupo1);
							edtavDscpaginanovedogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginanovedogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginanovedogrupo1_Visible), 5, 0), true);
						}
						else if ( AV54i == 10 )
						{
							AV34DscPaginaDezDoGrupo = AV32DscPaginaAux;
							AssignAttri("", false, "AV34DscPaginaDezDoGrupo", AV34DscPaginaDezDoGrupo);
							edtavDscpaginadezdogrupo_Visible = 1;
							AssignProp("", false, edtavDscpaginadezdogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadezdogrupo_Visible), 5, 0), true);
							AV174DscPaginaDezDoGrupo1 = AV32DscPaginaAux;
							AssignAttri("", false, "AV174DscPaginaDezDoGrupo1", AV174DscPaginaDezDoGrupo1);
							edtavDscpaginadezdogrupo1_Visible = 1;
							AssignProp("", false, edtavDscpaginadezdogrupo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDscpaginadezdogrupo1_Visible), 5, 0), true);
						}
					}
					// Both counters move together, which keeps the page number equal to the group
					// start plus the slot index minus one.
					AV97NroPaginaAux = (short)(AV97NroPaginaAux+1);
					AV54i = (short)(AV54i+1);
				}
			}
			// Both previous-group buttons are hidden only while the group starts at page 1. Any
			// other start, even one set directly by a refresh, shows them.
			if ( AV99NroPaginaInicioGrupo == 1 )
			{
				edtavGrupoanterior_Visible = 0;
				AssignProp("", false, edtavGrupoanterior_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGrupoanterior_Visible), 5, 0), true);
				edtavGrupoanterior2_Visible = 0;
				AssignProp("", false, edtavGrupoanterior2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGrupoanterior2_Visible), 5, 0), true);
			}
			else
			{
				edtavGrupoanterior_Visible = 1;
				AssignProp("", false, edtavGrupoanterior_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGrupoanterior_Visible), 5, 0), true);
				edtavGrupoanterior2_Visible = 1;
				AssignProp("", false, edtavGrupoanterior2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGrupoanterior2_Visible), 5, 0), true);
			}
			// Both next-group buttons are hidden once the group reaches the last page. With 14
			// pages and group 11 to 14 they hide; with 0 pages the group end is 0, which also
			// hides them.
			if ( AV98NroPaginaFinalGrupo >= AV111QtdPaginas )
			{
				edtavProximogrupo_Visible = 0;
				AssignProp("", false, edtavProximogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProximogrupo_Visible), 5, 0), true);
				edtavProximogrupo2_Visible = 0;
				AssignProp("", false, edtavProximogrupo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProximogrupo2_Visible), 5, 0), true);
			}
			else
			{
				edtavProximogrupo_Visible = 1;
				AssignProp("", false, edtavProximogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProximogrupo_Visible), 5, 0), true);
				edtavProximogrupo2_Visible = 1;
				AssignProp("", false, edtavProximogrupo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProximogrupo2_Visible), 5, 0), true);
			}
		}
	}
}
