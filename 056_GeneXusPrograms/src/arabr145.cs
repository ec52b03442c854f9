/*
 * Prints labels for the items whose keys (document, holding unit, copy, item and duplicate
 * numbers) were stored as JSON in the web session under "EmissaoEtiquetas". executePrivate sets up
 * file output, reads the organisation and company names, then, for each listed item, fills shared
 * AV fields from a list of name/value pairs and reads the matching copy row through cursor 1. The
 * label type in AV108IndTamEtiqueta and the per-kind selection flags decide which label kinds are
 * printed and how many copies of each. Printing, line building and upload are done by subroutines
 * that work on those same shared fields. If any subroutine sets returnInSub, the open cursor is
 * closed, cleanup runs and the method returns, and the finally block still ends the document.
 */
using GeneXus;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public partial class arabr145 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the whole label job in one pass. When any step stops early, or the printer cannot
		/// be opened, the finally block still ends the page and the document and calls endPrinter.
		/// </summary>
		private void executePrivate( )
		{
			/* Using report object wrapper to provide compatibility with Report Handler. */
			M_top = 0 ;
			M_bot = 0 ;
			// With M_bot at 0 this gives 66 lines. It is only a starting value, because P_lines is
			// replaced by gxYPage once the printer has been set up.
			P_lines = (int)(66-M_bot) ;
			getPrinter().GxClearAttris() ;
			add_metrics( ) ;
			lineHeight = 15 ;
			PrtOffset = 0 ;
			// gxXPage and gxYPage are passed to initPrinter by value, so they are still 100 when
			// gxYPage is used as the page length below.
			gxXPage = 100 ;
			gxYPage = 100 ;
			getPrinter().GxSetDocName("") ;
			try
			{
				try
				{
					Gx_out = "FIL" ;
					// If the printer cannot be initialised, the job ends here without reading
					// anything. The return runs through the finally block, so endPrinter is still
					// called.
					if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", (int)(2), (int)(1), (int)(256), (int)(16834), (int)(12038), (int)(0), (int)(1), (int)(1), (int)(0), (int)(1), (int)(1)) )
					{
						cleanup();
						return;
					}
					getPrinter().setModal(false) ;
					// gxYPage is 100, so a page holds 100 lines and Gx_line starts at 101, one
					// past the last line.
					P_lines = (int)(gxYPage) ;
					Gx_line = (int)(P_lines+1) ;
					getPrinter().setPageLines(P_lines);
					getPrinter().setLineHeight(lineHeight);
					getPrinter().setM_top(M_top);
					getPrinter().setM_bot(M_bot);
					new retornaconfiguracaotam_etq_in(context ).execute( out  AV198TamanhoEtiquetaIndividual) ;
					AV138ParTipForm = "M" ;
					// The organisation name, the trade name and three further values come back
					// through ref parameters. Of these, only the organisation name is used again
					// in this method, where it is shortened on the next line.
					new pcop031(context ).execute( ref  AV153StpNom50Organizacao, ref  AV68EmpNomFant, ref  AV110IndViolado, ref  AV168TipValid, ref  AV29DatUltUpgr) ;
					// Keeps at most the first 45 characters of the organisation name. For example,
					// a 50-character name loses its last 5 characters.
					AV152StpNom45Organizacao = StringUtil.Substring( AV153StpNom50Organizacao, 1, 45) ;
					AV95IndNovoPeriodico = "S" ;
					AV24DataNula = DateTime.MinValue ;
					AV142QtdEtqImpr = 0 ;
					AV79ImprEtqBrancas = "N" ;
					// The starting column defaults to 1. Only a requested column of 1, 2 or 3 is
					// taken, so a value of 0 or 4 leaves it at 1.
					AV116Loop = 1 ;
					if ( (AV123NroColIni >= 1) && (AV123NroColIni <= 3) )
					{
						AV116Loop = AV123NroColIni ;
					}
					/* Using cursor P012W2 */
					pr_default.execute(0);
					// The body ends with an unconditional break, so at most the first row is read.
					// If the cursor returns no row (status 101), AV69EmpNomRazS keeps whatever
					// value it already had.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A163EmpCod = P012W2_A163EmpCod[0];
						A574EmpNomFant = P012W2_A574EmpNomFant[0];
						A578EmpRazSoci = P012W2_A578EmpRazSoci[0];
						// The company name is trimmed first and then cut to 30 characters, so
						// leading spaces do not use up the 30.
						AV69EmpNomRazS = StringUtil.Substring( StringUtil.Trim( A578EmpRazSoci), 1, 30) ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// Cursor 0 must be closed here; cursor 1 is opened and closed once for every
					// item in the loop below.
					pr_default.close(0);
					// Loads the list of items to label from the session. Every entry is cast below
					// to SdtSdtItemDeDocumentoParaOrdenacao, so an entry of any other type throws
					// InvalidCastException.
					AV202SdtRolTombosParaEtiquetas.FromJSonString(AV200WebSession.Get("EmissaoEtiquetas"), null);
					AV252GXV1 = 1;
					// The collection is 1-based, so the index runs from 1 to Count. An empty list
					// prints no item labels, only the trailing filler labels and the final eject.
					while ( AV252GXV1 <= AV202SdtRolTombosParaEtiquetas.Count )
					{
						AV201SdtItemTomboParaEtiquetas = ((SdtSdtItemDeDocumentoParaOrdenacao)AV202SdtRolTombosParaEtiquetas.Item(AV252GXV1));
						AV42DocNroAux = AV201SdtItemTomboParaEtiquetas.gxTpr_Nrodocumento;
						AV173UndCodAux = AV201SdtItemTomboParaEtiquetas.gxTpr_Nrounidadedepositaria;
						AV47DoeNroSeqAux = AV201SdtItemTomboParaEtiquetas.gxTpr_Nroexemplar;
						AV125NroDuplicataAux = AV201SdtItemTomboParaEtiquetas.gxTpr_Nroduplicata;
						AV126NroItemAux = AV201SdtItemTomboParaEtiquetas.gxTpr_Nroitem;
						// Returns the label data for this item as a list of entries. In each
						// entry, gxTpr_Valcampolivre names the field and gxTpr_Valdemaisdados
						// holds its text.
						new retornadadosparaetiquetalombada(context ).execute(  AV42DocNroAux,  AV173UndCodAux,  AV47DoeNroSeqAux,  AV126NroItemAux,  AV125NroDuplicataAux, out  AV247SdtRolDadosEtiquetasLombada) ;
						AV253GXV2 = 1;
						// Each entry is matched by exact string comparison against the names below
						// and stored trimmed in its own field. Names that match nothing are
						// ignored. None of these fields is reset for each item, so a name missing
						// from this item's list leaves the value set by an earlier item.
						while ( AV253GXV2 <= AV247SdtRolDadosEtiquetasLombada.Count )
						{
							AV248SdtItemDadosEtiquetasLombada = ((SdtSdtTemporarioGeral)AV247SdtRolDadosEtiquetasLombada.Item(AV253GXV2));
							if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número tombo regular") == 0 )
							{
								// Converts the text to a number using "." as the decimal
								// separator, then casts it to int. For example, "1234" gives 1234,
								// and any fractional part is dropped by the cast.
								AV131NroTombo = (int)(NumberUtil.Val( StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados), ".")) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número tombo barras") == 0 )
							{
								// The bar-code form of the number is kept as text. The asterisks
								// are removed from it later when no detail layout is chosen.
								AV130NroTombChr = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número patrimônio") == 0 )
							{
								AV196NroPatrimonio = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Sigla unidade depositária") == 0 )
							{
								AV175UndNomSigla = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Nome unidade depositária") == 0 )
							{
								AV174UndNomCompleto = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Nome tipo suporte") == 0 )
							{
								AV234NomTipoSuporte = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Chamada") == 0 )
							{
								AV48DscChamada = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Código assunto") == 0 )
							{
								AV231DocCodAssunto = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Complemento chamada") == 0 )
							{
								AV232DocDscComplemento = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Outras indicações chamada") == 0 )
							{
								AV233DocDscOutrasIndicacoes = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Código assunto e autor") == 0 )
							{
								AV15CodAssuntoAutor = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Especificação item") == 0 )
							{
								AV193IdItem = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Nome autor") == 0 )
							{
								AV118NomAutor = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição documento") == 0 )
							{
								AV57EaqNroDocumento = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição tombo") == 0 )
							{
								AV58EaqNroTombo = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição tipo aquisição") == 0 )
							{
								AV59EaqTipAquisicao = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição proprietário") == 0 )
							{
								AV54EaqCodProprietario = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição fornecedor") == 0 )
							{
								AV56EaqNomFornecedor = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição valor unitário") == 0 )
							{
								AV60EaqValAquisicao = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Aquisição data aquisição") == 0 )
							{
								AV55EaqDatAquisicao = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Título com 70 caracteres") == 0 )
							{
								AV41DocDscTitulo70 = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Título com 33 caracteres") == 0 )
							{
								AV39DocDesTitu = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Título com 37 caracteres") == 0 )
							{
								AV40DocDesTitulo33 = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Empresa com 30 caracteres") == 0 )
							{
								AV119NomEmpresa30 = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Empresa com 40 caracteres") == 0 )
							{
								AV120NomEmpresa45 = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Texto tipo de documento") == 0 )
							{
								AV171TxtTipDoct = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Código proprietário") == 0 )
							{
								AV45DoeCodProprietario = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número exemplar") == 0 )
							{
								AV46DoeNroExem = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo livre 1") == 0 )
							{
								AV181ValSubcampo1 = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo livre 2") == 0 )
							{
								AV182ValSubcampo2 = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Ano edição") == 0 )
							{
								AV36DocAnoEdic = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número edição") == 0 )
							{
								AV38DocDesEdic = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subdivisao CDU") == 0 )
							{
								AV12CduSubdivisao = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090a") == 0 )
							{
								AV177ValSubcampo090a = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090b") == 0 )
							{
								AV178ValSubcampo090b = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090c") == 0 )
							{
								AV179ValSubcampo090c = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Subcampo 090d") == 0 )
							{
								AV180ValSubcampo090d = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número volume e tomo") == 0 )
							{
								AV35DevNroVol = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Extensão") == 0 )
							{
								AV53DvoValExtensao = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Especificação item") == 0 )
							{
								AV51DvoDscEspecificacao = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Texto categoria empréstimo") == 0 )
							{
								AV10CaeTxtEtiq = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Descrição volume") == 0 )
							{
								AV31DesExemp = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Descrição fascículo") == 0 )
							{
								AV128NroPeri = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Período fascículo") == 0 )
							{
								AV33DesPeriodoFasc = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Ano fascículo") == 0 )
							{
								AV30DesAnoFasciculo = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Volume fascículo") == 0 )
							{
								AV34DesVolumeFasciculo = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Número fascículo") == 0 )
							{
								AV32DesNroFasciculo = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							else if ( StringUtil.StrCmp(AV248SdtItemDadosEtiquetasLombada.gxTpr_Valcampolivre, "Duplicata fascículo") == 0 )
							{
								AV49DscNroDuplicata = StringUtil.Trim( AV248SdtItemDadosEtiquetasLombada.gxTpr_Valdemaisdados) ;
							}
							// Moves to the next name/value entry. The inner loop runs over the
							// whole list before the copy row is read.
							AV253GXV2 = (int)(AV253GXV2+1);
						}
						/* Using cursor P012W3 */
						pr_default.execute(1, new Object[] {AV42DocNroAux, AV173UndCodAux, AV47DoeNroSeqAux, AV126NroItemAux, AV125NroDuplicataAux});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A23DvoNroTomo = P012W3_A23DvoNroTomo[0];
							A22DvoNroVolu = P012W3_A22DvoNroVolu[0];
							A17DoeNroSequ = P012W3_A17DoeNroSequ[0];
							A16UndCod = P012W3_A16UndCod[0];
							A5DocNro = P012W3_A5DocNro[0];
							A1TidCod = P012W3_A1TidCod[0];
							A952TidValConf = P012W3_A952TidValConf[0];
							A27DvoNroTomb = P012W3_A27DvoNroTomb[0];
							A1TidCod = P012W3_A1TidCod[0];
							A952TidValConf = P012W3_A952TidValConf[0];
							AV159TidCod = A1TidCod ;
							// Keeps the first 50 characters of the document-type configuration.
							// This value and the type code are set just before the subroutine call
							// that follows.
							AV23Configura = StringUtil.Substring( A952TidValConf, 1, 50) ;
							/* Execute user subroutine: 'CARREGA VARIAVEIS CONFIGURACAO ETIQUETA' */
							S141 ();
							// Every subroutine call in this loop is followed by the same check.
							// When returnInSub is set, cursor 1 is closed and cleanup runs before
							// returning, and the finally block then closes the printer output.
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
							new retornaconfiguracoesetiquetabarrasdotipodocumento(context ).execute(  AV159TidCod, out  AV206ValLinha1NivelB, out  AV207ValLinha2NivelB, out  AV208ValLinha3NivelB, out  AV209ValLinha4NivelB, out  AV210ValLinha5NivelB) ;
							new retornamargemesquerdaetiquetasdaunidadedepositaria(context ).execute(  AV173UndCodAux, out  AV220ValMargemEsquerda) ;
							// The blank filler labels are printed only once per job: the flag
							// switches from "N" to "S" on the first item with a copy row. The loop
							// calls the subroutine AV143QtdEtqSalt times, so a value of 0 or less
							// prints no filler.
							if ( StringUtil.StrCmp(AV79ImprEtqBrancas, "N") == 0 )
							{
								AV79ImprEtqBrancas = "S" ;
								AV78iBrancos = 1 ;
								while ( AV78iBrancos <= AV143QtdEtqSalt )
								{
									/* Execute user subroutine: 'IMPRIME ETIQUETAS BRANCAS NAO UTILIZADAS' */
									S131 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
									AV78iBrancos = (short)(AV78iBrancos+1);
								}
							}
							// Clears the label-kind flags and the detail text for this copy. Each
							// branch below then sets exactly one flag to "S" before it prints.
							AV102IndOkEtqLombadaIndiv = "N" ;
							AV101IndOKEtqIdentifIndiv = "N" ;
							AV100IndOkEtqBolsoIndiv = "N" ;
							AV98IndOkEtqAquisicao = "N" ;
							AV97IndOkEtqAgrupadas = "N" ;
							AV99IndOkEtqArquivos = "N" ;
							AV194DscDetalheItem = "" ;
							// Layout "A" gives the bar-code number, four spaces, then the trimmed
							// subject/author code. Layout "B" gives the item specification, the
							// tombo number between asterisks, then the document number; for
							// example "v.2", 1234 and 56 give "v.2  *1234*  56". Layout "C" gives
							// the bar-code number, four spaces, then the first 30 characters of
							// the call number. Any other value leaves the text empty.
							if ( AV211EtiquetaIndividualComDetalhesBarrasNoMeio )
							{
								if ( StringUtil.StrCmp(AV162TipComplementoEtiqueta, "A") == 0 )
								{
									AV194DscDetalheItem = AV130NroTombChr+"    "+StringUtil.Trim( AV15CodAssuntoAutor) ;
								}
								else if ( StringUtil.StrCmp(AV162TipComplementoEtiqueta, "B") == 0 )
								{
									AV194DscDetalheItem = StringUtil.Trim( AV193IdItem)+"  *"+StringUtil.Trim( StringUtil.Str( (decimal)(AV131NroTombo), 9, 0))+"*  "+StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) ;
								}
								else if ( StringUtil.StrCmp(AV162TipComplementoEtiqueta, "C") == 0 )
								{
									AV194DscDetalheItem = AV130NroTombChr+"    "+StringUtil.Substring( AV48DscChamada, 1, 30) ;
								}
							}
							else
							{
								// Without the detail layout, the bar-code number is used with its
								// asterisks removed, so "*1234*" becomes "1234".
								AV194DscDetalheItem = StringUtil.StringReplace( AV130NroTombChr, "*", "") ;
							}
							// The detail text is trimmed and then limited to 50 characters,
							// whichever branch produced it.
							AV194DscDetalheItem = StringUtil.Substring( StringUtil.Trim( AV194DscDetalheItem), 1, 50) ;
							// Each label line is built the same way: put the line's configuration
							// in AV214ValConfiguracao, call the subroutine, then copy the first 50
							// characters of AV215TextoLinhaEtqB. This order matters because every
							// call overwrites AV215TextoLinhaEtqB.
							AV214ValConfiguracao = AV206ValLinha1NivelB;
							/* Execute user subroutine: 'MONTA LINHA ETIQUETA NIVEL B' */
							S151 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
							AV216TextoLinha1EtqB = StringUtil.Substring( AV215TextoLinhaEtqB, 1, 50);
							AV214ValConfiguracao = AV207ValLinha2NivelB;
							/* Execute user subroutine: 'MONTA LINHA ETIQUETA NIVEL B' */
							S151 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
							AV217TextoLinha2EtqB = StringUtil.Substring( AV215TextoLinhaEtqB, 1, 50);
							AV214ValConfiguracao = AV208ValLinha3NivelB;
							/* Execute user subroutine: 'MONTA LINHA ETIQUETA NIVEL B' */
							S151 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
							AV218TextoLinha3EtqB = StringUtil.Substring( AV215TextoLinhaEtqB, 1, 50);
							// The fifth line is built straight after the third, from
							// AV210ValLinha5NivelB.
							AV214ValConfiguracao = AV210ValLinha5NivelB;
							/* Execute user subroutine: 'MONTA LINHA ETIQUETA NIVEL B' */
							S151 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
							AV219TextoLinha5EtqB = StringUtil.Substring( AV215TextoLinhaEtqB, 1, 50);
							AV82IndAceito = "N" ;
							// The INDIVIDUAL checks are separate if statements, so spine,
							// identification, pocket and acquisition labels can all be printed for
							// the same copy. A spine label is printed once and is refused for
							// tombo number 0 only when AV81ImpTomNulo is "N".
							if ( (StringUtil.StrCmp(AV108IndTamEtiqueta, "INDIVIDUAL") == 0) && (StringUtil.StrCmp(AV107IndSelLombadaIndiv, "S") == 0) )
							{
								AV82IndAceito = "S" ;
								if ( (0 == A27DvoNroTomb) && ( StringUtil.StrCmp(AV81ImpTomNulo, "N") == 0 ) )
								{
									AV82IndAceito = "N" ;
								}
								if ( StringUtil.StrCmp(AV82IndAceito, "S") == 0 )
								{
									AV102IndOkEtqLombadaIndiv = "S" ;
									AV101IndOKEtqIdentifIndiv = "N" ;
									AV100IndOkEtqBolsoIndiv = "N" ;
									AV98IndOkEtqAquisicao = "N" ;
									AV97IndOkEtqAgrupadas = "N" ;
									AV99IndOkEtqArquivos = "N" ;
									/* Execute user subroutine: 'MONTA DETALHE ITEM' */
									S121 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
									/* Execute user subroutine: 'IMPRIME ETIQUETAS' */
									S111 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
									// Counts every label printed, across all items and all label
									// kinds.
									AV142QtdEtqImpr = (short)(AV142QtdEtqImpr+1);
									/* Execute user subroutine: 'TRANSFERE ETIQUETA PARA ARQUIVO UPLOAD' */
									S161 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
								}
							}
							// An identification label is refused whenever the tombo number is 0,
							// whatever AV81ImpTomNulo holds. Unlike the spine branch, this branch
							// does not build the item detail before printing.
							if ( (StringUtil.StrCmp(AV108IndTamEtiqueta, "INDIVIDUAL") == 0) && (StringUtil.StrCmp(AV106IndSelIdentIndiv, "S") == 0) )
							{
								AV82IndAceito = "S" ;
								if ( 0 == A27DvoNroTomb )
								{
									AV82IndAceito = "N" ;
								}
								if ( StringUtil.StrCmp(AV82IndAceito, "S") == 0 )
								{
									AV102IndOkEtqLombadaIndiv = "N" ;
									AV101IndOKEtqIdentifIndiv = "S" ;
									AV100IndOkEtqBolsoIndiv = "N" ;
									AV98IndOkEtqAquisicao = "N" ;
									AV97IndOkEtqAgrupadas = "N" ;
									AV99IndOkEtqArquivos = "N" ;
									AV136NroVezes = 1 ;
									// Prints AV141QtdCopiasIdent copies. A count of 0 or less
									// prints none.
									while ( AV136NroVezes <= AV141QtdCopiasIdent )
									{
										/* Execute user subroutine: 'IMPRIME ETIQUETAS' */
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(1);
											cleanup();
											return;
										}
										AV142QtdEtqImpr = (short)(AV142QtdEtqImpr+1);
										/* Execute user subroutine: 'TRANSFERE ETIQUETA PARA ARQUIVO UPLOAD' */
										S161 ();
										if ( returnInSub )
										{
											pr_default.close(1);
											cleanup();
											return;
										}
										AV136NroVezes = (short)(AV136NroVezes+1);
									}
								}
							}
							// The pocket label follows the same rules as the identification label:
							// it is refused for tombo number 0, and it prints AV140QtdCopiasBolso
							// copies.
							if ( (StringUtil.StrCmp(AV108IndTamEtiqueta, "INDIVIDUAL") == 0) && (StringUtil.StrCmp(AV105IndSelBolsoIndiv, "S") == 0) )
							{
								AV82IndAceito = "S" ;
								if ( 0 == A27DvoNroTomb )
								{
									AV82IndAceito = "N" ;
								}
								if ( StringUtil.StrCmp(AV82IndAceito, "S") == 0 )
								{
									AV102IndOkEtqLombadaIndiv = "N" ;
									AV101IndOKEtqIdentifIndiv = "N" ;
									AV100IndOkEtqBolsoIndiv = "S" ;
									AV98IndOkEtqAquisicao = "N" ;
									AV97IndOkEtqAgrupadas = "N" ;
									AV99IndOkEtqArquivos = "N" ;
									AV136NroVezes = 1 ;
									while ( AV136NroVezes <= AV140QtdCopiasBolso )
									{
										/* Execute user subroutine: 'IMPRIME ETIQUETAS' */
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(1);
											cleanup();
											return;
										}
										AV142QtdEtqImpr = (short)(AV142QtdEtqImpr+1);
										/* Execute user subroutine: 'TRANSFERE ETIQUETA PARA ARQUIVO UPLOAD' */
										S161 ();
										if ( returnInSub )
										{
											pr_default.close(1);
											cleanup();
											return;
										}
										AV136NroVezes = (short)(AV136NroVezes+1);
									}
								}
							}
							// The acceptance flag is set to "S" and then tested straight away, so
							// this branch does not check the tombo number at all.
							if ( (StringUtil.StrCmp(AV108IndTamEtiqueta, "INDIVIDUAL") == 0) && (StringUtil.StrCmp(AV104IndSelAquisicaoIndividual, "S") == 0) )
							{
								AV82IndAceito = "S" ;
								if ( StringUtil.StrCmp(AV82IndAceito, "S") == 0 )
								{
									AV102IndOkEtqLombadaIndiv = "N" ;
									AV101IndOKEtqIdentifIndiv = "N" ;
									AV100IndOkEtqBolsoIndiv = "N" ;
									AV98IndOkEtqAquisicao = "S" ;
									AV97IndOkEtqAgrupadas = "N" ;
									AV99IndOkEtqArquivos = "N" ;
									AV136NroVezes = 1 ;
									// The number of copies is taken from AV140QtdCopiasBolso, the
									// same count used by the pocket branch.
									while ( AV136NroVezes <= AV140QtdCopiasBolso )
									{
										/* Execute user subroutine: 'IMPRIME ETIQUETAS' */
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(1);
											cleanup();
											return;
										}
										AV142QtdEtqImpr = (short)(AV142QtdEtqImpr+1);
										/* Execute user subroutine: 'TRANSFERE ETIQUETA PARA ARQUIVO UPLOAD' */
										S161 ();
										if ( returnInSub )
										{
											pr_default.close(1);
											cleanup();
											return;
										}
										AV136NroVezes = (short)(AV136NroVezes+1);
									}
								}
							}
							// The comparison is exact, including the trailing "#". Because
							// AV108IndTamEtiqueta holds a single value, this branch never runs
							// together with the INDIVIDUAL branches.
							if ( StringUtil.StrCmp(AV108IndTamEtiqueta, "AGRUPADAS#") == 0 )
							{
								AV82IndAceito = "S" ;
								if ( (0 == A27DvoNroTomb) && ( StringUtil.StrCmp(AV81ImpTomNulo, "N") == 0 ) )
								{
									AV82IndAceito = "N" ;
								}
								if ( StringUtil.StrCmp(AV82IndAceito, "S") == 0 )
								{
									AV102IndOkEtqLombadaIndiv = "N" ;
									AV101IndOKEtqIdentifIndiv = "N" ;
									AV100IndOkEtqBolsoIndiv = "N" ;
									AV98IndOkEtqAquisicao = "N" ;
									AV97IndOkEtqAgrupadas = "S" ;
									AV99IndOkEtqArquivos = "N" ;
									/* Execute user subroutine: 'MONTA DETALHE ITEM' */
									S121 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
									/* Execute user subroutine: 'IMPRIME ETIQUETAS' */
									S111 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
									AV142QtdEtqImpr = (short)(AV142QtdEtqImpr+1);
									/* Execute user subroutine: 'TRANSFERE ETIQUETA PARA ARQUIVO UPLOAD' */
									S161 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
								}
							}
							// The files layout follows the same rules as the grouped one. Zero
							// tombo numbers are accepted unless AV81ImpTomNulo is "N", and the
							// detail is built before one label is printed.
							if ( StringUtil.StrCmp(AV108IndTamEtiqueta, "ARQUIVOS##") == 0 )
							{
								AV82IndAceito = "S" ;
								if ( (0 == A27DvoNroTomb) && ( StringUtil.StrCmp(AV81ImpTomNulo, "N") == 0 ) )
								{
									AV82IndAceito = "N" ;
								}
								if ( StringUtil.StrCmp(AV82IndAceito, "S") == 0 )
								{
									AV102IndOkEtqLombadaIndiv = "N" ;
									AV101IndOKEtqIdentifIndiv = "N" ;
									AV100IndOkEtqBolsoIndiv = "N" ;
									AV98IndOkEtqAquisicao = "N" ;
									AV97IndOkEtqAgrupadas = "N" ;
									AV99IndOkEtqArquivos = "S" ;
									/* Execute user subroutine: 'MONTA DETALHE ITEM' */
									S121 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
									/* Execute user subroutine: 'IMPRIME ETIQUETAS' */
									S111 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
									AV142QtdEtqImpr = (short)(AV142QtdEtqImpr+1);
									/* Execute user subroutine: 'TRANSFERE ETIQUETA PARA ARQUIVO UPLOAD' */
									S161 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
								}
							}
							// Runs for every copy row found, whether or not any label was printed.
							// The five row keys are passed by ref.
							new garnorex134(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu, ref  A23DvoNroTomo) ;
							// Runs for every copy row found, with the copy's tombo number, even
							// when that number is 0.
							new trocalocalizacaodeexemplar(context ).execute(  A27DvoNroTomb) ;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// Cursor 1 is closed after every item so that it can be opened again with
						// the next item's keys.
						pr_default.close(1);
						AV252GXV1 = (int)(AV252GXV1+1);
					}
					// When the job started at column 2 or 3, the subroutine is run once more after
					// all items have been labelled.
					if ( AV116Loop > 1 )
					{
						/* Execute user subroutine: 'IMPRIME ETIQUETAS BRANCAS NAO UTILIZADAS' */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// ToSkip is set one past the page length, to 101, before the final eject call.
					if ( true )
					{
						/* Skipping unconditional page break at end of procedure */
						ToSkip = (int)(P_lines+1) ;
						/* Eject command */
						H12W0( true, 0) ;
					}
				}
				catch ( ProcessInterruptedException )
				{
				}
			}
			finally
			{
				// An interruption while ending the page or the document is ignored, so endPrinter
				// always runs.
				try
				{
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument() ;
				}
				catch ( ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			// If the context has been marked for redirect, it is sent to wjLoc and wjLoc is then
			// cleared.
			if ( context.WillRedirect() )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// Called on normal completion. Each early return above calls cleanup itself before
			// returning.
			cleanup();
		}
	}
}
