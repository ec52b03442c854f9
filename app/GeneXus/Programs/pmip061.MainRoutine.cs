/*
 * Runs the main body of procedure pmip061. AV20IndOrdemLeitura selects one of thirteen reading
 * orders, each walking pr_default cursors over documents and their copies. Any row that leaves
 * AV131RegAceito at "S" after S161 and, where called, S151 is loaded into AV fields and handed to
 * S121 and S171. Most orders first walk a driving list (classification codes, acquisition types,
 * document types, suppliers, loan categories, knowledge areas or courses) and then nested document
 * and copy cursors. AV11QtdItens counts accepted copies, and AV200IndPrimeiraVez lets S121 and
 * S171 run once per document however many copies pass. Any subroutine can stop the run through
 * returnInSub, and a final adjacent-swap pass calls S111 before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pmip061 : GXProcedure
   {
	/// <summary>
	/// Takes no arguments and returns nothing; all input and output goes through instance fields.
	/// It reads the filter fields (the IndTodos flags, the seven-slot code lists, date and document
	/// ranges) and fills AV11QtdItens and the per-row AV fields. Every early exit goes through
	/// cleanup() after closing the cursor in use. The nested if/else chain below is a string switch
	/// on AV20IndOrdemLeitura. When no branch matches, no cursor runs and only the reorder pass at
	/// the end executes.
	/// </summary>
	private void executePrivate( )
	{
		// S141 runs before anything else. If it sets returnInSub, the procedure ends without
		// opening a cursor and without resetting the counters below.
		S141( ) ;
		// returnInSub is the shared abort flag. It is tested after every subroutine call in this
		// method, and a true value always leads to cleanup() and return.
		if ( returnInSub )
		{
			cleanup();
			return;
		}
		// Only the "TITULO###" display order fetches AV184NroSeqCampoEditora and
		// AV185NroSeqSubcampoEditora. pmap092 gets the literal arguments "GER", "260" and "b". For
		// every other display order these two fields keep whatever value they already had.
		if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TITULO###") == 0 )
		{
			new pmap092(context ).execute(  "GER",  "260",  "b", out  AV184NroSeqCampoEditora, out  AV185NroSeqSubcampoEditora) ;
		}
		// AV141DataNula holds DateTime.MinValue and is passed as an argument to every copy-level
		// cursor, so each query can compare its date columns against that empty-date value.
		AV141DataNula = DateTime.MinValue;
		// Both counters start at zero on each run. AV15QtdDoctos bounds the reorder pass at the
		// end of the method. AV11QtdItens is raised once for each accepted copy in the branches
		// below.
		AV15QtdDoctos = 0;
		AV11QtdItens = 0;
		// The DATA-AQUIS order uses a single cursor (0) that returns copy rows together with their
		// document columns. Acceptance is decided per copy, so S121 and S171 can run once for
		// every accepted copy rather than once per document.
		if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATA-AQUIS") == 0 )
		{
			/* Using cursor P00U72 */
			pr_default.execute(0, new Object[] {AV10DatAquisIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV207ParmDocFinal});
			// Row loop pattern used by every cursor here: execute, keep reading while getStatus
			// differs from 101, call readNext at the bottom of the body, then close after the
			// loop. An early return inside the body closes this cursor first.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column of the current row is taken from element 0 of its cursor buffer. The
				// n-prefixed flags read next to A2IdiCod, A18ForCod, A7AcoNro and A8SacNro are
				// later passed to other cursors beside those values.
				A13DocCodAssu = P00U72_A13DocCodAssu[0];
				A2IdiCod = P00U72_A2IdiCod[0];
				n2IdiCod = P00U72_n2IdiCod[0];
				A19TpaCod = P00U72_A19TpaCod[0];
				A18ForCod = P00U72_A18ForCod[0];
				n18ForCod = P00U72_n18ForCod[0];
				A522DoeCodProp = P00U72_A522DoeCodProp[0];
				A30DvoDatCada = P00U72_A30DvoDatCada[0];
				A25LocCod = P00U72_A25LocCod[0];
				A24CaeCod = P00U72_A24CaeCod[0];
				A542DvoDatbaix = P00U72_A542DvoDatbaix[0];
				A28DvoDatEfet = P00U72_A28DvoDatEfet[0];
				A16UndCod = P00U72_A16UndCod[0];
				A17DoeNroSequ = P00U72_A17DoeNroSequ[0];
				A1TidCod = P00U72_A1TidCod[0];
				A12DocDesTitu = P00U72_A12DocDesTitu[0];
				A11DocNomAuto = P00U72_A11DocNomAuto[0];
				A7AcoNro = P00U72_A7AcoNro[0];
				n7AcoNro = P00U72_n7AcoNro[0];
				A8SacNro = P00U72_A8SacNro[0];
				n8SacNro = P00U72_n8SacNro[0];
				A645ForNomAbre = P00U72_A645ForNomAbre[0];
				A5DocNro = P00U72_A5DocNro[0];
				A22DvoNroVolu = P00U72_A22DvoNroVolu[0];
				A23DvoNroTomo = P00U72_A23DvoNroTomo[0];
				A13DocCodAssu = P00U72_A13DocCodAssu[0];
				A2IdiCod = P00U72_A2IdiCod[0];
				n2IdiCod = P00U72_n2IdiCod[0];
				A1TidCod = P00U72_A1TidCod[0];
				A12DocDesTitu = P00U72_A12DocDesTitu[0];
				A11DocNomAuto = P00U72_A11DocNomAuto[0];
				A7AcoNro = P00U72_A7AcoNro[0];
				n7AcoNro = P00U72_n7AcoNro[0];
				A8SacNro = P00U72_A8SacNro[0];
				n8SacNro = P00U72_n8SacNro[0];
				A19TpaCod = P00U72_A19TpaCod[0];
				A18ForCod = P00U72_A18ForCod[0];
				n18ForCod = P00U72_n18ForCod[0];
				A522DoeCodProp = P00U72_A522DoeCodProp[0];
				A645ForNomAbre = P00U72_A645ForNomAbre[0];
				// The document number, unit code and copy sequence go into AV fields before S151
				// runs. The key of the copy under test is therefore in place when the check
				// starts.
				AV91DocNro = A5DocNro;
				AV8UndCod = A16UndCod;
				AV133DoeNroSequencia = A17DoeNroSequ;
				// S151 runs first in this branch. The code after it goes on only while
				// AV131RegAceito holds "S".
				S151( ) ;
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// S161 runs only for copies that passed S151. AV164iCampoInicial is set to 1 just
				// before the call; the SUB-CAMPOS order sets it to 2 instead.
				if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
				{
					AV164iCampoInicial = 1;
					S161( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				// Tested again because S161 ran in between. A copy goes on to S121 and S171 only
				// when AV131RegAceito is still "S" after both checks.
				if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
				{
					// One is added for each copy accepted by both checks. In this branch every
					// accepted copy also reaches S121 and S171.
					AV11QtdItens = (int)(AV11QtdItens+1);
					// S121 runs before AV95TidCod, the title, author, subject code, area numbers
					// and supplier name are refreshed below. Only S171 is certain to see this
					// row's values in those fields.
					S121( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					AV95TidCod = A1TidCod;
					AV96DocDesTituloSemAcento = A12DocDesTitu;
					AV97DocNomAutorSemAcento = A11DocNomAuto;
					// GXt_char1 is a temporary for the out argument. The value copied in from
					// AV98DocCodAssunto is always replaced, because an out parameter must be
					// assigned by retornachamadadedocumento before it returns.
					GXt_char1 = AV98DocCodAssunto;
					new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
					AV98DocCodAssunto = GXt_char1;
					AV123AcoNro = A7AcoNro;
					AV124SacNro = A8SacNro;
					// Supplier name is upper-cased before S171 sees it. In document-level branches
					// where the type's A1196TidIndExig is "N", this field is set to an empty
					// string instead.
					AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
					// S171 is the last step for an accepted copy. Like every subroutine call here,
					// it is followed by the returnInSub test.
					S171( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				// readNext advances cursor 0. Getting here without a return means all three
				// subroutines left returnInSub false.
				pr_default.readNext(0);
			}
			// Closed only after all rows are read. The early-return paths above close it
			// themselves.
			pr_default.close(0);
		}
		else
		{
			// DATA-CADAS passes exactly the argument list of the DATA-AQUIS cursor to cursor 1,
			// and its per-row handling is the same. Any difference in the rows or their order
			// comes from cursor 1 itself.
			if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATA-CADAS") == 0 )
			{
				/* Using cursor P00U73 */
				pr_default.execute(1, new Object[] {AV10DatAquisIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV207ParmDocFinal});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A13DocCodAssu = P00U73_A13DocCodAssu[0];
					A2IdiCod = P00U73_A2IdiCod[0];
					n2IdiCod = P00U73_n2IdiCod[0];
					A19TpaCod = P00U73_A19TpaCod[0];
					A18ForCod = P00U73_A18ForCod[0];
					n18ForCod = P00U73_n18ForCod[0];
					A522DoeCodProp = P00U73_A522DoeCodProp[0];
					A28DvoDatEfet = P00U73_A28DvoDatEfet[0];
					A25LocCod = P00U73_A25LocCod[0];
					A24CaeCod = P00U73_A24CaeCod[0];
					A542DvoDatbaix = P00U73_A542DvoDatbaix[0];
					A30DvoDatCada = P00U73_A30DvoDatCada[0];
					A16UndCod = P00U73_A16UndCod[0];
					A17DoeNroSequ = P00U73_A17DoeNroSequ[0];
					A1TidCod = P00U73_A1TidCod[0];
					A12DocDesTitu = P00U73_A12DocDesTitu[0];
					A11DocNomAuto = P00U73_A11DocNomAuto[0];
					A7AcoNro = P00U73_A7AcoNro[0];
					n7AcoNro = P00U73_n7AcoNro[0];
					A8SacNro = P00U73_A8SacNro[0];
					n8SacNro = P00U73_n8SacNro[0];
					A645ForNomAbre = P00U73_A645ForNomAbre[0];
					A5DocNro = P00U73_A5DocNro[0];
					A22DvoNroVolu = P00U73_A22DvoNroVolu[0];
					A23DvoNroTomo = P00U73_A23DvoNroTomo[0];
					A13DocCodAssu = P00U73_A13DocCodAssu[0];
					A2IdiCod = P00U73_A2IdiCod[0];
					n2IdiCod = P00U73_n2IdiCod[0];
					A1TidCod = P00U73_A1TidCod[0];
					A12DocDesTitu = P00U73_A12DocDesTitu[0];
					A11DocNomAuto = P00U73_A11DocNomAuto[0];
					A7AcoNro = P00U73_A7AcoNro[0];
					n7AcoNro = P00U73_n7AcoNro[0];
					A8SacNro = P00U73_A8SacNro[0];
					n8SacNro = P00U73_n8SacNro[0];
					A19TpaCod = P00U73_A19TpaCod[0];
					A18ForCod = P00U73_A18ForCod[0];
					n18ForCod = P00U73_n18ForCod[0];
					A522DoeCodProp = P00U73_A522DoeCodProp[0];
					A645ForNomAbre = P00U73_A645ForNomAbre[0];
					AV91DocNro = A5DocNro;
					AV8UndCod = A16UndCod;
					AV133DoeNroSequencia = A17DoeNroSequ;
					// Same per-copy sequence as the DATA-AQUIS branch: S151, then S161 with
					// AV164iCampoInicial at 1, then the counter, S121, the field loads and S171.
					S151( ) ;
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
					{
						AV164iCampoInicial = 1;
						S161( ) ;
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
					{
						AV11QtdItens = (int)(AV11QtdItens+1);
						S121( ) ;
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						AV95TidCod = A1TidCod;
						AV96DocDesTituloSemAcento = A12DocDesTitu;
						AV97DocNomAutorSemAcento = A11DocNomAuto;
						GXt_char1 = AV98DocCodAssunto;
						new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
						AV98DocCodAssunto = GXt_char1;
						AV123AcoNro = A7AcoNro;
						AV124SacNro = A8SacNro;
						AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
						S171( ) ;
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else
			{
				// DATAINSDOC filters documents by insertion date rather than acquisition date. It
				// walks document types (cursor 2), then that type's documents (cursor 3), then,
				// when the type calls for it, the document's copies (cursor 4).
				if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATAINSDOC") == 0 )
				{
					// The user's date range is moved into the insertion-date fields. For example,
					// a range from Ini to Fim becomes AV142DocDatInsercaoIni and
					// AV143DocDatInsercaoFim, and those two values bound cursor 3.
					AV142DocDatInsercaoIni = AV10DatAquisIni;
					AV143DocDatInsercaoFim = AV9DatAquisFim;
					// The acquisition range is then widened, from DateTime.MinValue to a date 1000
					// years after Gx_date, before cursor 4 receives it. These overwritten values
					// stay in AV10DatAquisIni and AV9DatAquisFim for the rest of the run,
					// including any later subroutine call.
					AV10DatAquisIni = DateTime.MinValue;
					AV9DatAquisFim = DateTimeUtil.AddYr( Gx_date, 1000);
					/* Using cursor P00U74 */
					pr_default.execute(2, new Object[] {AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7});
					// Cursor 2 is filtered only by the document-type selection
					// (AV33IndTodosTipoDoc and the seven AV63 to AV69 codes). Each type row opens
					// a fresh cursor 3 below.
					while ( (pr_default.getStatus(2) != 101) )
					{
						// A1196TidIndExig comes from the type row. It applies to every document
						// read for this type and decides below whether copies are read at all.
						A1196TidIndExig = P00U74_A1196TidIndExig[0];
						A1TidCod = P00U74_A1TidCod[0];
						A942TidDes = P00U74_A942TidDes[0];
						/* Using cursor P00U75 */
						pr_default.execute(3, new Object[] {A1TidCod, AV142DocDatInsercaoIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV207ParmDocFinal, AV143DocDatInsercaoFim});
						// Cursor 3 takes the current A1TidCod, the insertion-date range and the
						// classification, area, language and subarea filters. Copy-level filters
						// are not applied here; they are applied in cursor 4.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A5DocNro = P00U75_A5DocNro[0];
							A13DocCodAssu = P00U75_A13DocCodAssu[0];
							A2IdiCod = P00U75_A2IdiCod[0];
							n2IdiCod = P00U75_n2IdiCod[0];
							A10DocDatInse = P00U75_A10DocDatInse[0];
							A506DocInd1 = P00U75_A506DocInd1[0];
							A12DocDesTitu = P00U75_A12DocDesTitu[0];
							A11DocNomAuto = P00U75_A11DocNomAuto[0];
							A7AcoNro = P00U75_A7AcoNro[0];
							n7AcoNro = P00U75_n7AcoNro[0];
							A8SacNro = P00U75_A8SacNro[0];
							n8SacNro = P00U75_n8SacNro[0];
							// Only the document number is set here. AV8UndCod and
							// AV133DoeNroSequencia are not set until a copy row is read, so S161
							// runs with whatever copy key the previous row left.
							AV91DocNro = A5DocNro;
							AV164iCampoInicial = 1;
							S161( ) ;
							if ( returnInSub )
							{
								pr_default.close(3);
								cleanup();
								return;
							}
							// At document level only S161 decides acceptance. S151 is applied
							// later, per copy, and only on the copy-reading path.
							if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
							{
								AV95TidCod = A1TidCod;
								AV96DocDesTituloSemAcento = A12DocDesTitu;
								AV97DocNomAutorSemAcento = A11DocNomAuto;
								GXt_char1 = AV98DocCodAssunto;
								new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
								AV98DocCodAssunto = GXt_char1;
								AV123AcoNro = A7AcoNro;
								AV124SacNro = A8SacNro;
								// Cleared first so that, on the path that reads no copies, S171
								// runs with no supplier name. The copy path sets it again from the
								// first accepted copy.
								AV156NomFornecedor = "";
								// When A1196TidIndExig is "N", the document goes to S121 and S171
								// once, without reading copies. AV11QtdItens is not raised on this
								// path.
								if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
								{
									S121( ) ;
									if ( returnInSub )
									{
										pr_default.close(3);
										cleanup();
										return;
									}
									S171( ) ;
									if ( returnInSub )
									{
										pr_default.close(3);
										cleanup();
										return;
									}
								}
								else
								{
									// AV200IndPrimeiraVez is reset for each document. Only the
									// first copy that passes S151 triggers S121 and S171. If no
									// copy passes, the document never reaches them.
									AV200IndPrimeiraVez = "S";
									/* Using cursor P00U76 */
									pr_default.execute(4, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
									// Cursor 4 reads the copies of A5DocNro that match the
									// acquisition type, supplier, owner, acquisition date, unit,
									// location and category filters.
									while ( (pr_default.getStatus(4) != 101) )
									{
										A19TpaCod = P00U76_A19TpaCod[0];
										A18ForCod = P00U76_A18ForCod[0];
										n18ForCod = P00U76_n18ForCod[0];
										A522DoeCodProp = P00U76_A522DoeCodProp[0];
										A30DvoDatCada = P00U76_A30DvoDatCada[0];
										A25LocCod = P00U76_A25LocCod[0];
										A24CaeCod = P00U76_A24CaeCod[0];
										A542DvoDatbaix = P00U76_A542DvoDatbaix[0];
										A28DvoDatEfet = P00U76_A28DvoDatEfet[0];
										A645ForNomAbre = P00U76_A645ForNomAbre[0];
										A22DvoNroVolu = P00U76_A22DvoNroVolu[0];
										A17DoeNroSequ = P00U76_A17DoeNroSequ[0];
										A16UndCod = P00U76_A16UndCod[0];
										A23DvoNroTomo = P00U76_A23DvoNroTomo[0];
										A19TpaCod = P00U76_A19TpaCod[0];
										A18ForCod = P00U76_A18ForCod[0];
										n18ForCod = P00U76_n18ForCod[0];
										A522DoeCodProp = P00U76_A522DoeCodProp[0];
										A645ForNomAbre = P00U76_A645ForNomAbre[0];
										AV8UndCod = A16UndCod;
										AV133DoeNroSequencia = A17DoeNroSequ;
										// The copy key was just set from the row, so S151 sees
										// this copy. AV91DocNro still holds the document number
										// from cursor 3.
										S151( ) ;
										if ( returnInSub )
										{
											pr_default.close(4);
											cleanup();
											return;
										}
										if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
										{
											// Counted before the first-time test, so every
											// accepted copy is counted. For example, a document
											// with three copies of which two pass S151 adds 2
											// here, while S121 and S171 run only once.
											AV11QtdItens = (int)(AV11QtdItens+1);
											// The flag switches to "N" before S121 is called, so
											// even a returnInSub exit leaves it set for this
											// document.
											if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
											{
												AV200IndPrimeiraVez = "N";
												S121( ) ;
												if ( returnInSub )
												{
													pr_default.close(4);
													cleanup();
													return;
												}
												// The supplier name here comes from the first
												// accepted copy; suppliers of later copies of the
												// same document are never passed on.
												AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
												S171( ) ;
												if ( returnInSub )
												{
													pr_default.close(4);
													cleanup();
													return;
												}
											}
										}
										pr_default.readNext(4);
									}
									pr_default.close(4);
								}
							}
							// A new cursor 3 is opened for every type row. Cursor 3 is closed
							// right after its loop, before cursor 2 advances.
							pr_default.readNext(3);
						}
						// Closing cursor 3 before readNext(2) is what lets the next type row run
						// execute(3) again with a new A1TidCod.
						pr_default.close(3);
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				else
				{
					// CLASSIFICA walks the classification codes held in AV48VetCodClassificacao.
					// For each code it opens one document cursor over a subject range.
					if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CLASSIFICA") == 0 )
					{
						// AV14i counts from 1, so every array read below subtracts 1. With
						// AV52QtdClassificacao at 0 the loop body never runs.
						AV14i = 1;
						while ( AV14i <= AV52QtdClassificacao )
						{
							// pgsp061 receives all three fields by ref and turns the current code
							// into AV54CodAssuntoIni and AV53CodAssuntoFim. Because
							// AV49CodAssuntoAux is also passed by ref, it may come back changed.
							AV49CodAssuntoAux = AV48VetCodClassificacao[AV14i-1];
							new pgsp061(context ).execute( ref  AV49CodAssuntoAux, ref  AV54CodAssuntoIni, ref  AV53CodAssuntoFim) ;
							/* Using cursor P00U77 */
							pr_default.execute(5, new Object[] {AV54CodAssuntoIni, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV208ParmDocInicial, AV207ParmDocFinal, AV53CodAssuntoFim});
							// Cursor 5 is bounded by AV54CodAssuntoIni and AV53CodAssuntoFim as
							// computed for this code. The type indicator A1196TidIndExig is read
							// with each document row, not from a separate type cursor.
							while ( (pr_default.getStatus(5) != 101) )
							{
								A5DocNro = P00U77_A5DocNro[0];
								A2IdiCod = P00U77_A2IdiCod[0];
								n2IdiCod = P00U77_n2IdiCod[0];
								A13DocCodAssu = P00U77_A13DocCodAssu[0];
								A506DocInd1 = P00U77_A506DocInd1[0];
								A1TidCod = P00U77_A1TidCod[0];
								A12DocDesTitu = P00U77_A12DocDesTitu[0];
								A11DocNomAuto = P00U77_A11DocNomAuto[0];
								A7AcoNro = P00U77_A7AcoNro[0];
								n7AcoNro = P00U77_n7AcoNro[0];
								A8SacNro = P00U77_A8SacNro[0];
								n8SacNro = P00U77_n8SacNro[0];
								A1196TidIndExig = P00U77_A1196TidIndExig[0];
								A14DocCodAuto = P00U77_A14DocCodAuto[0];
								A1196TidIndExig = P00U77_A1196TidIndExig[0];
								// A document whose subject falls in two of the listed ranges is
								// returned by both cursor runs, and each run handles it
								// separately.
								AV91DocNro = A5DocNro;
								AV164iCampoInicial = 1;
								S161( ) ;
								if ( returnInSub )
								{
									pr_default.close(5);
									cleanup();
									return;
								}
								if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
								{
									AV95TidCod = A1TidCod;
									AV96DocDesTituloSemAcento = A12DocDesTitu;
									AV97DocNomAutorSemAcento = A11DocNomAuto;
									GXt_char1 = AV98DocCodAssunto;
									new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
									AV98DocCodAssunto = GXt_char1;
									AV123AcoNro = A7AcoNro;
									AV124SacNro = A8SacNro;
									AV156NomFornecedor = "";
									// Same split as DATAINSDOC: a type marked "N" sends the
									// document straight to S121 and S171. Any other value reads
									// copies through cursor 6.
									if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
									{
										S121( ) ;
										if ( returnInSub )
										{
											pr_default.close(5);
											cleanup();
											return;
										}
										S171( ) ;
										if ( returnInSub )
										{
											pr_default.close(5);
											cleanup();
											return;
										}
									}
									else
									{
										// Cursor 6 takes the same copy filter list as cursor 4.
										// AV10DatAquisIni and AV9DatAquisFim still hold their
										// values as given, since only DATAINSDOC overwrites them.
										AV200IndPrimeiraVez = "S";
										/* Using cursor P00U78 */
										pr_default.execute(6, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
										while ( (pr_default.getStatus(6) != 101) )
										{
											A19TpaCod = P00U78_A19TpaCod[0];
											A18ForCod = P00U78_A18ForCod[0];
											n18ForCod = P00U78_n18ForCod[0];
											A522DoeCodProp = P00U78_A522DoeCodProp[0];
											A30DvoDatCada = P00U78_A30DvoDatCada[0];
											A25LocCod = P00U78_A25LocCod[0];
											A24CaeCod = P00U78_A24CaeCod[0];
											A542DvoDatbaix = P00U78_A542DvoDatbaix[0];
											A28DvoDatEfet = P00U78_A28DvoDatEfet[0];
											A645ForNomAbre = P00U78_A645ForNomAbre[0];
											A22DvoNroVolu = P00U78_A22DvoNroVolu[0];
											A17DoeNroSequ = P00U78_A17DoeNroSequ[0];
											A16UndCod = P00U78_A16UndCod[0];
											A23DvoNroTomo = P00U78_A23DvoNroTomo[0];
											A19TpaCod = P00U78_A19TpaCod[0];
											A18ForCod = P00U78_A18ForCod[0];
											n18ForCod = P00U78_n18ForCod[0];
											A522DoeCodProp = P00U78_A522DoeCodProp[0];
											A645ForNomAbre = P00U78_A645ForNomAbre[0];
											AV8UndCod = A16UndCod;
											AV133DoeNroSequencia = A17DoeNroSequ;
											S151( ) ;
											if ( returnInSub )
											{
												pr_default.close(6);
												cleanup();
												return;
											}
											if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
											{
												// Every copy accepted by S151 raises AV11QtdItens.
												// Only the first one triggers S121 and S171 for this
												// document.
												AV11QtdItens = (int)(AV11QtdItens+1);
												if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
												{
													AV200IndPrimeiraVez = "N";
													S121( ) ;
													if ( returnInSub )
													{
														pr_default.close(6);
														cleanup();
														return;
													}
													AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
													S171( ) ;
													if ( returnInSub )
													{
														pr_default.close(6);
														cleanup();
														return;
													}
												}
											}
											pr_default.readNext(6);
										}
										pr_default.close(6);
									}
								}
								pr_default.readNext(5);
							}
							pr_default.close(5);
							// The next classification code is read only after cursor 5 is closed,
							// because the next pass calls execute(5) again.
							AV14i = (int)(AV14i+1);
						}
					}
					else
					{
						// TIPO-AQUIS walks the acquisition-type codes in AV44VetTpaCod. For each
						// code it reads copy rows through cursor 8 and then reloads the matching
						// copy's details through cursor 9.
						if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "TIPO-AQUIS") == 0 )
						{
							AV14i = 1;
							while ( AV14i <= AV93QtdTipAquisicao )
							{
								// AV14i is 1-based and bounded by AV93QtdTipAquisicao; the array
								// index is AV14i-1.
								AV45TpaCodAux = AV44VetTpaCod[AV14i-1];
								/* Using cursor P00U79 */
								pr_default.execute(7, new Object[] {AV45TpaCodAux, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7});
								// Cursor 7 receives the single code from the array together with
								// the user's acquisition-type selection, so a code outside that
								// selection can give no row.
								while ( (pr_default.getStatus(7) != 101) )
								{
									A19TpaCod = P00U79_A19TpaCod[0];
									A1063TpaDsc = P00U79_A1063TpaDsc[0];
									n1063TpaDsc = P00U79_n1063TpaDsc[0];
									/* Using cursor P00U710 */
									pr_default.execute(8, new Object[] {A19TpaCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
									// Cursor 8 rows are copies: A16UndCod, A17DoeNroSequ and
									// A5DocNro are read per row, with document columns and
									// supplier data alongside.
									while ( (pr_default.getStatus(8) != 101) )
									{
										A13DocCodAssu = P00U710_A13DocCodAssu[0];
										A2IdiCod = P00U710_A2IdiCod[0];
										n2IdiCod = P00U710_n2IdiCod[0];
										A1TidCod = P00U710_A1TidCod[0];
										A12DocDesTitu = P00U710_A12DocDesTitu[0];
										A11DocNomAuto = P00U710_A11DocNomAuto[0];
										A7AcoNro = P00U710_A7AcoNro[0];
										n7AcoNro = P00U710_n7AcoNro[0];
										A8SacNro = P00U710_A8SacNro[0];
										n8SacNro = P00U710_n8SacNro[0];
										A645ForNomAbre = P00U710_A645ForNomAbre[0];
										A17DoeNroSequ = P00U710_A17DoeNroSequ[0];
										A16UndCod = P00U710_A16UndCod[0];
										A5DocNro = P00U710_A5DocNro[0];
										A18ForCod = P00U710_A18ForCod[0];
										n18ForCod = P00U710_n18ForCod[0];
										A522DoeCodProp = P00U710_A522DoeCodProp[0];
										A527DoeDesMoed = P00U710_A527DoeDesMoed[0];
										A13DocCodAssu = P00U710_A13DocCodAssu[0];
										A2IdiCod = P00U710_A2IdiCod[0];
										n2IdiCod = P00U710_n2IdiCod[0];
										A1TidCod = P00U710_A1TidCod[0];
										A12DocDesTitu = P00U710_A12DocDesTitu[0];
										A11DocNomAuto = P00U710_A11DocNomAuto[0];
										A7AcoNro = P00U710_A7AcoNro[0];
										n7AcoNro = P00U710_n7AcoNro[0];
										A8SacNro = P00U710_A8SacNro[0];
										n8SacNro = P00U710_n8SacNro[0];
										A645ForNomAbre = P00U710_A645ForNomAbre[0];
										// S161 runs per copy row of cursor 8. AV164iCampoInicial
										// is set to 1 first, as in every order except SUB-CAMPOS.
										AV91DocNro = A5DocNro;
										AV164iCampoInicial = 1;
										S161( ) ;
										if ( returnInSub )
										{
											pr_default.close(8);
											cleanup();
											return;
										}
										if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
										{
											// AV200IndPrimeiraVez is reset for every cursor 8 row.
											// Because those rows are copies, S121 and S171 can run
											// once per copy row here, not once per document.
											AV200IndPrimeiraVez = "S";
											/* Using cursor P00U711 */
											pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
											// Cursor 9 is keyed by A5DocNro, A16UndCod and
											// A17DoeNroSequ and restates the classification, type,
											// area, language and subarea filters using the current
											// row's values. It adds the acquisition date, location
											// and category filters that cursor 8 did not receive.
											while ( (pr_default.getStatus(9) != 101) )
											{
												A30DvoDatCada = P00U711_A30DvoDatCada[0];
												A25LocCod = P00U711_A25LocCod[0];
												A24CaeCod = P00U711_A24CaeCod[0];
												A542DvoDatbaix = P00U711_A542DvoDatbaix[0];
												A28DvoDatEfet = P00U711_A28DvoDatEfet[0];
												A22DvoNroVolu = P00U711_A22DvoNroVolu[0];
												A23DvoNroTomo = P00U711_A23DvoNroTomo[0];
												// The copy key comes from the cursor 8 row, since
												// cursor 9 reads only date, location, category,
												// volume and tome columns.
												AV8UndCod = A16UndCod;
												AV133DoeNroSequencia = A17DoeNroSequ;
												S151( ) ;
												if ( returnInSub )
												{
													pr_default.close(9);
													cleanup();
													return;
												}
												if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
												{
													// Counted once per cursor 9 row that S151 accepts.
													AV11QtdItens = (int)(AV11QtdItens+1);
													if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
													{
														AV200IndPrimeiraVez = "N";
														S121( ) ;
														if ( returnInSub )
														{
															pr_default.close(9);
															cleanup();
															return;
														}
														// Here the document fields are filled after S121,
														// and only for the first accepted row. AV91DocNro
														// still holds the number set from cursor 8.
														AV95TidCod = A1TidCod;
														AV96DocDesTituloSemAcento = A12DocDesTitu;
														AV97DocNomAutorSemAcento = A11DocNomAuto;
														GXt_char1 = AV98DocCodAssunto;
														new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
														AV98DocCodAssunto = GXt_char1;
														AV123AcoNro = A7AcoNro;
														AV124SacNro = A8SacNro;
														AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
														S171( ) ;
														if ( returnInSub )
														{
															pr_default.close(9);
															cleanup();
															return;
														}
													}
												}
												pr_default.readNext(9);
											}
											pr_default.close(9);
										}
										// After cursor 9 is closed, cursor 8 moves to the next
										// copy, which goes through S161 again.
										pr_default.readNext(8);
									}
									pr_default.close(8);
									// The break ends the cursor 7 loop after its first row, so
									// each array code drives at most one cursor 8 pass. close(7)
									// below runs whether or not a row was found.
									break;
								}
								// Cursor 7 is closed on every path before AV14i advances, so the
								// next code can call execute(7) again.
								pr_default.close(7);
								AV14i = (int)(AV14i+1);
							}
						}
						else
						{
							// TIPO-DOCTO walks the document-type codes in AV46VetTidCod. For each
							// type it reads documents (cursor 11) and, depending on the type,
							// their copies (cursor 12).
							if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "TIPO-DOCTO") == 0 )
							{
								AV14i = 1;
								while ( AV14i <= AV94QtdTipDocumento )
								{
									AV47TidCodAux = AV46VetTidCod[AV14i-1];
									/* Using cursor P00U712 */
									pr_default.execute(10, new Object[] {AV47TidCodAux, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7});
									while ( (pr_default.getStatus(10) != 101) )
									{
										A1TidCod = P00U712_A1TidCod[0];
										// The type indicator comes from the type row and governs
										// every document of that type below.
										A1196TidIndExig = P00U712_A1196TidIndExig[0];
										A942TidDes = P00U712_A942TidDes[0];
										/* Using cursor P00U713 */
										pr_default.execute(11, new Object[] {A1TidCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV208ParmDocInicial, AV207ParmDocFinal});
										while ( (pr_default.getStatus(11) != 101) )
										{
											A5DocNro = P00U713_A5DocNro[0];
											A13DocCodAssu = P00U713_A13DocCodAssu[0];
											A2IdiCod = P00U713_A2IdiCod[0];
											n2IdiCod = P00U713_n2IdiCod[0];
											A506DocInd1 = P00U713_A506DocInd1[0];
											A12DocDesTitu = P00U713_A12DocDesTitu[0];
											A11DocNomAuto = P00U713_A11DocNomAuto[0];
											A7AcoNro = P00U713_A7AcoNro[0];
											n7AcoNro = P00U713_n7AcoNro[0];
											A8SacNro = P00U713_A8SacNro[0];
											n8SacNro = P00U713_n8SacNro[0];
											AV91DocNro = A5DocNro;
											AV164iCampoInicial = 1;
											S161( ) ;
											if ( returnInSub )
											{
												pr_default.close(11);
												cleanup();
												return;
											}
											if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
											{
												AV95TidCod = A1TidCod;
												AV96DocDesTituloSemAcento = A12DocDesTitu;
												AV97DocNomAutorSemAcento = A11DocNomAuto;
												GXt_char1 = AV98DocCodAssunto;
												new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
												AV98DocCodAssunto = GXt_char1;
												AV123AcoNro = A7AcoNro;
												AV124SacNro = A8SacNro;
												AV156NomFornecedor = "";
												if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
												{
													S121( ) ;
													if ( returnInSub )
													{
														pr_default.close(11);
														cleanup();
														return;
													}
													S171( ) ;
													if ( returnInSub )
													{
														pr_default.close(11);
														cleanup();
														return;
													}
												}
												else
												{
													AV200IndPrimeiraVez = "S";
													/* Using cursor P00U714 */
													pr_default.execute(12, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
													while ( (pr_default.getStatus(12) != 101) )
													{
														A19TpaCod = P00U714_A19TpaCod[0];
														A18ForCod = P00U714_A18ForCod[0];
														n18ForCod = P00U714_n18ForCod[0];
														A522DoeCodProp = P00U714_A522DoeCodProp[0];
														A30DvoDatCada = P00U714_A30DvoDatCada[0];
														A25LocCod = P00U714_A25LocCod[0];
														A24CaeCod = P00U714_A24CaeCod[0];
														A542DvoDatbaix = P00U714_A542DvoDatbaix[0];
														A28DvoDatEfet = P00U714_A28DvoDatEfet[0];
														A645ForNomAbre = P00U714_A645ForNomAbre[0];
														A22DvoNroVolu = P00U714_A22DvoNroVolu[0];
														A17DoeNroSequ = P00U714_A17DoeNroSequ[0];
														A16UndCod = P00U714_A16UndCod[0];
														A23DvoNroTomo = P00U714_A23DvoNroTomo[0];
														A19TpaCod = P00U714_A19TpaCod[0];
														A18ForCod = P00U714_A18ForCod[0];
														n18ForCod = P00U714_n18ForCod[0];
														A522DoeCodProp = P00U714_A522DoeCodProp[0];
														A645ForNomAbre = P00U714_A645ForNomAbre[0];
														AV8UndCod = A16UndCod;
														AV133DoeNroSequencia = A17DoeNroSequ;
														S151( ) ;
														if ( returnInSub )
														{
															pr_default.close(12);
															cleanup();
															return;
														}
														if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
														{
															AV11QtdItens = (int)(AV11QtdItens+1);
															if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
															{
																AV200IndPrimeiraVez = "N";
																S121( ) ;
																if ( returnInSub )
																{
																	pr_default.close(12);
																	cleanup();
																	return;
																}
																AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																S171( ) ;
																if ( returnInSub )
																{
																	pr_default.close(12);
																	cleanup();
																	return;
																}
															}
														}
														pr_default.readNext(12);
													}
													pr_default.close(12);
												}
											}
											pr_default.readNext(11);
										}
										pr_default.close(11);
										// The break leaves cursor 10 after its first row, so each
										// array code is handled once. close(10) follows on every
										// path.
										break;
									}
									pr_default.close(10);
									AV14i = (int)(AV14i+1);
								}
							}
							else
							{
								// FORNECEDOR walks supplier codes from AV152VetCodFornecedor,
								// bounded by AV153QtdFornecedor. For each supplier it reads copies
								// (cursor 14) and reloads each copy's details (cursor 15).
								if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "FORNECEDOR") == 0 )
								{
									AV14i = 1;
									while ( AV14i <= AV153QtdFornecedor )
									{
										// The code at AV14i-1 is passed to cursor 13 together with
										// the user's supplier selection of six slots, AV146ForCod1
										// to AV151ForCod6.
										AV154ForCodAux = AV152VetCodFornecedor[AV14i-1];
										/* Using cursor P00U715 */
										pr_default.execute(13, new Object[] {AV154ForCodAux, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6});
										while ( (pr_default.getStatus(13) != 101) )
										{
											A645ForNomAbre = P00U715_A645ForNomAbre[0];
											A18ForCod = P00U715_A18ForCod[0];
											n18ForCod = P00U715_n18ForCod[0];
											/* Using cursor P00U716 */
											pr_default.execute(14, new Object[] {n18ForCod, A18ForCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
											// Cursor 14 receives n18ForCod before A18ForCod, the
											// same flag-then-value pairing used for A7AcoNro,
											// A2IdiCod and A8SacNro in the copy cursors.
											while ( (pr_default.getStatus(14) != 101) )
											{
												A13DocCodAssu = P00U716_A13DocCodAssu[0];
												A2IdiCod = P00U716_A2IdiCod[0];
												n2IdiCod = P00U716_n2IdiCod[0];
												A1TidCod = P00U716_A1TidCod[0];
												A12DocDesTitu = P00U716_A12DocDesTitu[0];
												A11DocNomAuto = P00U716_A11DocNomAuto[0];
												A7AcoNro = P00U716_A7AcoNro[0];
												n7AcoNro = P00U716_n7AcoNro[0];
												A8SacNro = P00U716_A8SacNro[0];
												n8SacNro = P00U716_n8SacNro[0];
												A17DoeNroSequ = P00U716_A17DoeNroSequ[0];
												A16UndCod = P00U716_A16UndCod[0];
												A5DocNro = P00U716_A5DocNro[0];
												A19TpaCod = P00U716_A19TpaCod[0];
												A522DoeCodProp = P00U716_A522DoeCodProp[0];
												A527DoeDesMoed = P00U716_A527DoeDesMoed[0];
												A13DocCodAssu = P00U716_A13DocCodAssu[0];
												A2IdiCod = P00U716_A2IdiCod[0];
												n2IdiCod = P00U716_n2IdiCod[0];
												A1TidCod = P00U716_A1TidCod[0];
												A12DocDesTitu = P00U716_A12DocDesTitu[0];
												A11DocNomAuto = P00U716_A11DocNomAuto[0];
												A7AcoNro = P00U716_A7AcoNro[0];
												n7AcoNro = P00U716_n7AcoNro[0];
												A8SacNro = P00U716_A8SacNro[0];
												n8SacNro = P00U716_n8SacNro[0];
												AV91DocNro = A5DocNro;
												AV164iCampoInicial = 1;
												S161( ) ;
												if ( returnInSub )
												{
													pr_default.close(14);
													cleanup();
													return;
												}
												if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
												{
													// As in TIPO-AQUIS, the first-time flag is reset per
													// copy row of cursor 14. S121 and S171 may therefore
													// run for every such row that gets past S161 and
													// S151.
													AV200IndPrimeiraVez = "S";
													/* Using cursor P00U717 */
													pr_default.execute(15, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
													while ( (pr_default.getStatus(15) != 101) )
													{
														A30DvoDatCada = P00U717_A30DvoDatCada[0];
														A25LocCod = P00U717_A25LocCod[0];
														A24CaeCod = P00U717_A24CaeCod[0];
														A542DvoDatbaix = P00U717_A542DvoDatbaix[0];
														A28DvoDatEfet = P00U717_A28DvoDatEfet[0];
														A22DvoNroVolu = P00U717_A22DvoNroVolu[0];
														A23DvoNroTomo = P00U717_A23DvoNroTomo[0];
														AV8UndCod = A16UndCod;
														AV133DoeNroSequencia = A17DoeNroSequ;
														S151( ) ;
														if ( returnInSub )
														{
															pr_default.close(15);
															cleanup();
															return;
														}
														if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
														{
															AV11QtdItens = (int)(AV11QtdItens+1);
															if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
															{
																AV200IndPrimeiraVez = "N";
																S121( ) ;
																if ( returnInSub )
																{
																	pr_default.close(15);
																	cleanup();
																	return;
																}
																AV95TidCod = A1TidCod;
																AV96DocDesTituloSemAcento = A12DocDesTitu;
																AV97DocNomAutorSemAcento = A11DocNomAuto;
																GXt_char1 = AV98DocCodAssunto;
																new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																AV98DocCodAssunto = GXt_char1;
																AV123AcoNro = A7AcoNro;
																AV124SacNro = A8SacNro;
																AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																S171( ) ;
																if ( returnInSub )
																{
																	pr_default.close(15);
																	cleanup();
																	return;
																}
															}
														}
														pr_default.readNext(15);
													}
													pr_default.close(15);
												}
												pr_default.readNext(14);
											}
											pr_default.close(14);
											// Only the first supplier row of cursor 13 is used
											// before its loop is left; cursor 13 is closed below
											// on every path.
											break;
										}
										pr_default.close(13);
										AV14i = (int)(AV14i+1);
									}
								}
								else
								{
									// CATEG-EMPR walks loan-category codes from
									// AV174VetCodCategoriaEmprestimo. For each category, cursor 17
									// returns copy rows with their document columns in one pass.
									if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CATEG-EMPR") == 0 )
									{
										AV14i = 1;
										while ( AV14i <= AV183QtdCategoriaEmprestimo )
										{
											AV175CaeCodAux = AV174VetCodCategoriaEmprestimo[AV14i-1];
											/* Using cursor P00U718 */
											pr_default.execute(16, new Object[] {AV175CaeCodAux, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7});
											while ( (pr_default.getStatus(16) != 101) )
											{
												A24CaeCod = P00U718_A24CaeCod[0];
												A190CaeNom = P00U718_A190CaeNom[0];
												/* Using cursor P00U719 */
												pr_default.execute(17, new Object[] {A24CaeCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV141DataNula, AV208ParmDocInicial, AV207ParmDocFinal});
												// Cursor 17 receives the category code A24CaeCod
												// plus every other filter, including acquisition
												// dates, location and AV141DataNula. No separate
												// copy cursor is needed.
												while ( (pr_default.getStatus(17) != 101) )
												{
													A13DocCodAssu = P00U719_A13DocCodAssu[0];
													A2IdiCod = P00U719_A2IdiCod[0];
													n2IdiCod = P00U719_n2IdiCod[0];
													A19TpaCod = P00U719_A19TpaCod[0];
													A18ForCod = P00U719_A18ForCod[0];
													n18ForCod = P00U719_n18ForCod[0];
													A522DoeCodProp = P00U719_A522DoeCodProp[0];
													A30DvoDatCada = P00U719_A30DvoDatCada[0];
													A28DvoDatEfet = P00U719_A28DvoDatEfet[0];
													A25LocCod = P00U719_A25LocCod[0];
													A542DvoDatbaix = P00U719_A542DvoDatbaix[0];
													A27DvoNroTomb = P00U719_A27DvoNroTomb[0];
													A5DocNro = P00U719_A5DocNro[0];
													A16UndCod = P00U719_A16UndCod[0];
													A17DoeNroSequ = P00U719_A17DoeNroSequ[0];
													A1TidCod = P00U719_A1TidCod[0];
													A12DocDesTitu = P00U719_A12DocDesTitu[0];
													A11DocNomAuto = P00U719_A11DocNomAuto[0];
													A7AcoNro = P00U719_A7AcoNro[0];
													n7AcoNro = P00U719_n7AcoNro[0];
													A8SacNro = P00U719_A8SacNro[0];
													n8SacNro = P00U719_n8SacNro[0];
													A645ForNomAbre = P00U719_A645ForNomAbre[0];
													A22DvoNroVolu = P00U719_A22DvoNroVolu[0];
													A23DvoNroTomo = P00U719_A23DvoNroTomo[0];
													A13DocCodAssu = P00U719_A13DocCodAssu[0];
													A2IdiCod = P00U719_A2IdiCod[0];
													n2IdiCod = P00U719_n2IdiCod[0];
													A1TidCod = P00U719_A1TidCod[0];
													A12DocDesTitu = P00U719_A12DocDesTitu[0];
													A11DocNomAuto = P00U719_A11DocNomAuto[0];
													A7AcoNro = P00U719_A7AcoNro[0];
													n7AcoNro = P00U719_n7AcoNro[0];
													A8SacNro = P00U719_A8SacNro[0];
													n8SacNro = P00U719_n8SacNro[0];
													A19TpaCod = P00U719_A19TpaCod[0];
													A18ForCod = P00U719_A18ForCod[0];
													n18ForCod = P00U719_n18ForCod[0];
													A522DoeCodProp = P00U719_A522DoeCodProp[0];
													A645ForNomAbre = P00U719_A645ForNomAbre[0];
													AV91DocNro = A5DocNro;
													AV164iCampoInicial = 1;
													// This branch runs S161 before S151, the reverse of
													// DATA-AQUIS and DATA-CADAS. A copy reaches S151
													// only after its document passed S161.
													S161( ) ;
													if ( returnInSub )
													{
														pr_default.close(17);
														cleanup();
														return;
													}
													if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
													{
														AV8UndCod = A16UndCod;
														AV133DoeNroSequencia = A17DoeNroSequ;
														// AV131RegAceito is tested again after S151. Every
														// copy that passes both checks is counted and sent
														// to S121 and S171.
														S151( ) ;
														if ( returnInSub )
														{
															pr_default.close(17);
															cleanup();
															return;
														}
														if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
														{
															AV11QtdItens = (int)(AV11QtdItens+1);
															S121( ) ;
															if ( returnInSub )
															{
																pr_default.close(17);
																cleanup();
																return;
															}
															AV95TidCod = A1TidCod;
															AV96DocDesTituloSemAcento = A12DocDesTitu;
															AV97DocNomAutorSemAcento = A11DocNomAuto;
															GXt_char1 = AV98DocCodAssunto;
															new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
															AV98DocCodAssunto = GXt_char1;
															AV123AcoNro = A7AcoNro;
															AV124SacNro = A8SacNro;
															AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
															S171( ) ;
															if ( returnInSub )
															{
																pr_default.close(17);
																cleanup();
																return;
															}
														}
													}
													pr_default.readNext(17);
												}
												pr_default.close(17);
												// The category lookup reads a single row per array
												// code; cursor 16 is closed after the break.
												break;
											}
											pr_default.close(16);
											AV14i = (int)(AV14i+1);
										}
									}
									else
									{
										// AREA-CONHE walks knowledge areas from AV104VetAcoNro. It
										// goes through four nested levels: area (18), its subareas
										// (19), documents in area and subarea (20) and copies
										// (21).
										if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "AREA-CONHE") == 0 )
										{
											AV14i = 1;
											while ( AV14i <= AV122QtdAreaConhecimento )
											{
												AV105AcoNroAux = AV104VetAcoNro[AV14i-1];
												/* Using cursor P00U720 */
												pr_default.execute(18, new Object[] {AV105AcoNroAux, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7});
												// Cursor 18 checks the area code against the user's
												// area selection. The break further down keeps only
												// its first row.
												while ( (pr_default.getStatus(18) != 101) )
												{
													A7AcoNro = P00U720_A7AcoNro[0];
													n7AcoNro = P00U720_n7AcoNro[0];
													A337AcoCod = P00U720_A337AcoCod[0];
													/* Using cursor P00U721 */
													pr_default.execute(19, new Object[] {n7AcoNro, A7AcoNro, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7});
													// Unlike the single-row lookups, cursor 19 is walked
													// in full. Every subarea of the area that passes the
													// subarea selection gets its own cursor 20 pass.
													while ( (pr_default.getStatus(19) != 101) )
													{
														A8SacNro = P00U721_A8SacNro[0];
														n8SacNro = P00U721_n8SacNro[0];
														A127SacNom = P00U721_A127SacNom[0];
														/* Using cursor P00U722 */
														pr_default.execute(20, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV208ParmDocInicial, AV207ParmDocFinal});
														// Cursor 20 is keyed by area and subarea, each
														// passed with its flag. A document is therefore
														// found once per matching subarea pass.
														while ( (pr_default.getStatus(20) != 101) )
														{
															A5DocNro = P00U722_A5DocNro[0];
															A13DocCodAssu = P00U722_A13DocCodAssu[0];
															A2IdiCod = P00U722_A2IdiCod[0];
															n2IdiCod = P00U722_n2IdiCod[0];
															A506DocInd1 = P00U722_A506DocInd1[0];
															A1TidCod = P00U722_A1TidCod[0];
															A12DocDesTitu = P00U722_A12DocDesTitu[0];
															A11DocNomAuto = P00U722_A11DocNomAuto[0];
															// The type indicator is read from the document row
															// here, and decides the same "N" versus copy-reading
															// split as in the other document-level orders.
															A1196TidIndExig = P00U722_A1196TidIndExig[0];
															A1196TidIndExig = P00U722_A1196TidIndExig[0];
															AV91DocNro = A5DocNro;
															AV164iCampoInicial = 1;
															S161( ) ;
															if ( returnInSub )
															{
																pr_default.close(20);
																cleanup();
																return;
															}
															if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
															{
																AV95TidCod = A1TidCod;
																AV96DocDesTituloSemAcento = A12DocDesTitu;
																AV97DocNomAutorSemAcento = A11DocNomAuto;
																GXt_char1 = AV98DocCodAssunto;
																new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																AV98DocCodAssunto = GXt_char1;
																AV123AcoNro = A7AcoNro;
																AV124SacNro = A8SacNro;
																AV156NomFornecedor = "";
																// On the "N" path, S171 receives an empty supplier
																// name and AV11QtdItens stays unchanged.
																if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
																{
																	S121( ) ;
																	if ( returnInSub )
																	{
																		pr_default.close(20);
																		cleanup();
																		return;
																	}
																	S171( ) ;
																	if ( returnInSub )
																	{
																		pr_default.close(20);
																		cleanup();
																		return;
																	}
																}
																else
																{
																	AV200IndPrimeiraVez = "S";
																	/* Using cursor P00U723 */
																	pr_default.execute(21, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
																	while ( (pr_default.getStatus(21) != 101) )
																	{
																		A19TpaCod = P00U723_A19TpaCod[0];
																		A18ForCod = P00U723_A18ForCod[0];
																		n18ForCod = P00U723_n18ForCod[0];
																		A522DoeCodProp = P00U723_A522DoeCodProp[0];
																		A30DvoDatCada = P00U723_A30DvoDatCada[0];
																		A25LocCod = P00U723_A25LocCod[0];
																		A24CaeCod = P00U723_A24CaeCod[0];
																		A542DvoDatbaix = P00U723_A542DvoDatbaix[0];
																		A28DvoDatEfet = P00U723_A28DvoDatEfet[0];
																		A645ForNomAbre = P00U723_A645ForNomAbre[0];
																		A22DvoNroVolu = P00U723_A22DvoNroVolu[0];
																		A17DoeNroSequ = P00U723_A17DoeNroSequ[0];
																		A16UndCod = P00U723_A16UndCod[0];
																		A23DvoNroTomo = P00U723_A23DvoNroTomo[0];
																		A19TpaCod = P00U723_A19TpaCod[0];
																		A18ForCod = P00U723_A18ForCod[0];
																		n18ForCod = P00U723_n18ForCod[0];
																		A522DoeCodProp = P00U723_A522DoeCodProp[0];
																		A645ForNomAbre = P00U723_A645ForNomAbre[0];
																		AV8UndCod = A16UndCod;
																		AV133DoeNroSequencia = A17DoeNroSequ;
																		S151( ) ;
																		if ( returnInSub )
																		{
																			pr_default.close(21);
																			cleanup();
																			return;
																		}
																		if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																		{
																			AV11QtdItens = (int)(AV11QtdItens+1);
																			if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																			{
																				AV200IndPrimeiraVez = "N";
																				S121( ) ;
																				if ( returnInSub )
																				{
																					pr_default.close(21);
																					cleanup();
																					return;
																				}
																				AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																				S171( ) ;
																				if ( returnInSub )
																				{
																					pr_default.close(21);
																					cleanup();
																					return;
																				}
																			}
																		}
																		pr_default.readNext(21);
																	}
																	pr_default.close(21);
																}
															}
															pr_default.readNext(20);
														}
														pr_default.close(20);
														// Cursor 20 is closed before the next subarea row,
														// because the next subarea opens cursor 20 again
														// with new keys.
														pr_default.readNext(19);
													}
													pr_default.close(19);
													// After the subarea walk for the first area row, the
													// loop over cursor 18 ends and close(18) follows.
													break;
												}
												pr_default.close(18);
												AV14i = (int)(AV14i+1);
											}
										}
										else
										{
											// LOCALIZACA runs one pass over cursor 22, with no
											// driving array. Each copy row is re-read through
											// cursor 23 with the location, category and date
											// filters.
											if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "LOCALIZACA") == 0 )
											{
												/* Using cursor P00U724 */
												pr_default.execute(22, new Object[] {AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
												while ( (pr_default.getStatus(22) != 101) )
												{
													A13DocCodAssu = P00U724_A13DocCodAssu[0];
													A2IdiCod = P00U724_A2IdiCod[0];
													n2IdiCod = P00U724_n2IdiCod[0];
													A1TidCod = P00U724_A1TidCod[0];
													A12DocDesTitu = P00U724_A12DocDesTitu[0];
													A11DocNomAuto = P00U724_A11DocNomAuto[0];
													A7AcoNro = P00U724_A7AcoNro[0];
													n7AcoNro = P00U724_n7AcoNro[0];
													A8SacNro = P00U724_A8SacNro[0];
													n8SacNro = P00U724_n8SacNro[0];
													A645ForNomAbre = P00U724_A645ForNomAbre[0];
													A17DoeNroSequ = P00U724_A17DoeNroSequ[0];
													A5DocNro = P00U724_A5DocNro[0];
													A16UndCod = P00U724_A16UndCod[0];
													A19TpaCod = P00U724_A19TpaCod[0];
													A18ForCod = P00U724_A18ForCod[0];
													n18ForCod = P00U724_n18ForCod[0];
													A522DoeCodProp = P00U724_A522DoeCodProp[0];
													A527DoeDesMoed = P00U724_A527DoeDesMoed[0];
													A13DocCodAssu = P00U724_A13DocCodAssu[0];
													A2IdiCod = P00U724_A2IdiCod[0];
													n2IdiCod = P00U724_n2IdiCod[0];
													A1TidCod = P00U724_A1TidCod[0];
													A12DocDesTitu = P00U724_A12DocDesTitu[0];
													A11DocNomAuto = P00U724_A11DocNomAuto[0];
													A7AcoNro = P00U724_A7AcoNro[0];
													n7AcoNro = P00U724_n7AcoNro[0];
													A8SacNro = P00U724_A8SacNro[0];
													n8SacNro = P00U724_n8SacNro[0];
													A645ForNomAbre = P00U724_A645ForNomAbre[0];
													AV91DocNro = A5DocNro;
													AV164iCampoInicial = 1;
													S161( ) ;
													if ( returnInSub )
													{
														pr_default.close(22);
														cleanup();
														return;
													}
													if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
													{
														// The first-time flag is reset per copy row of
														// cursor 22, so S121 and S171 can run for each
														// accepted copy row.
														AV200IndPrimeiraVez = "S";
														/* Using cursor P00U725 */
														pr_default.execute(23, new Object[] {A16UndCod, A5DocNro, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
														// Cursor 23 receives A16UndCod before A5DocNro, an
														// order that differs from cursors 9 and 15. The
														// argument order must match cursor 23's own
														// parameter list.
														while ( (pr_default.getStatus(23) != 101) )
														{
															A30DvoDatCada = P00U725_A30DvoDatCada[0];
															A24CaeCod = P00U725_A24CaeCod[0];
															A542DvoDatbaix = P00U725_A542DvoDatbaix[0];
															A28DvoDatEfet = P00U725_A28DvoDatEfet[0];
															A22DvoNroVolu = P00U725_A22DvoNroVolu[0];
															A25LocCod = P00U725_A25LocCod[0];
															A23DvoNroTomo = P00U725_A23DvoNroTomo[0];
															AV8UndCod = A16UndCod;
															AV133DoeNroSequencia = A17DoeNroSequ;
															S151( ) ;
															if ( returnInSub )
															{
																pr_default.close(23);
																cleanup();
																return;
															}
															if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
															{
																AV11QtdItens = (int)(AV11QtdItens+1);
																if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																{
																	AV200IndPrimeiraVez = "N";
																	S121( ) ;
																	if ( returnInSub )
																	{
																		pr_default.close(23);
																		cleanup();
																		return;
																	}
																	AV95TidCod = A1TidCod;
																	AV96DocDesTituloSemAcento = A12DocDesTitu;
																	AV97DocNomAutorSemAcento = A11DocNomAuto;
																	GXt_char1 = AV98DocCodAssunto;
																	new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																	AV98DocCodAssunto = GXt_char1;
																	AV123AcoNro = A7AcoNro;
																	AV124SacNro = A8SacNro;
																	AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																	S171( ) ;
																	if ( returnInSub )
																	{
																		pr_default.close(23);
																		cleanup();
																		return;
																	}
																}
															}
															pr_default.readNext(23);
														}
														pr_default.close(23);
													}
													pr_default.readNext(22);
												}
												pr_default.close(22);
											}
											else
											{
												// CURSO##### works in two phases. It first gathers
												// the distinct copy keys accepted for all listed
												// courses into AV204SdtRolExemplaresDoCurso, then
												// reads each gathered copy once.
												if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CURSO#####") == 0 )
												{
													// The collection is emptied first so that keys from
													// an earlier run never carry over into this one.
													AV204SdtRolExemplaresDoCurso.Clear();
													AV14i = 1;
													while ( AV14i <= AV130QtdCursos )
													{
														AV129CurCodAux = AV128VetCurCod[AV14i-1];
														/* Using cursor P00U726 */
														pr_default.execute(24, new Object[] {AV129CurCodAux});
														// Cursor 24 looks up the course code AV129CurCodAux.
														// Only its first row is used, through the break
														// after cursor 25 is closed.
														while ( (pr_default.getStatus(24) != 101) )
														{
															A108CurCod = P00U726_A108CurCod[0];
															A125CurNom = P00U726_A125CurNom[0];
															/* Using cursor P00U727 */
															pr_default.execute(25, new Object[] {A108CurCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
															// Cursor 25 returns copy rows linked to course
															// A108CurCod, filtered on everything except
															// acquisition dates, location and category. Those
															// three filters are applied in phase two.
															while ( (pr_default.getStatus(25) != 101) )
															{
																A13DocCodAssu = P00U727_A13DocCodAssu[0];
																A1TidCod = P00U727_A1TidCod[0];
																A7AcoNro = P00U727_A7AcoNro[0];
																n7AcoNro = P00U727_n7AcoNro[0];
																A2IdiCod = P00U727_A2IdiCod[0];
																n2IdiCod = P00U727_n2IdiCod[0];
																A8SacNro = P00U727_A8SacNro[0];
																n8SacNro = P00U727_n8SacNro[0];
																A19TpaCod = P00U727_A19TpaCod[0];
																A18ForCod = P00U727_A18ForCod[0];
																n18ForCod = P00U727_n18ForCod[0];
																A522DoeCodProp = P00U727_A522DoeCodProp[0];
																A460DceTipBibl = P00U727_A460DceTipBibl[0];
																A17DoeNroSequ = P00U727_A17DoeNroSequ[0];
																A16UndCod = P00U727_A16UndCod[0];
																A5DocNro = P00U727_A5DocNro[0];
																A109DcpNro = P00U727_A109DcpNro[0];
																A13DocCodAssu = P00U727_A13DocCodAssu[0];
																A1TidCod = P00U727_A1TidCod[0];
																A7AcoNro = P00U727_A7AcoNro[0];
																n7AcoNro = P00U727_n7AcoNro[0];
																A2IdiCod = P00U727_A2IdiCod[0];
																n2IdiCod = P00U727_n2IdiCod[0];
																A8SacNro = P00U727_A8SacNro[0];
																n8SacNro = P00U727_n8SacNro[0];
																A19TpaCod = P00U727_A19TpaCod[0];
																A18ForCod = P00U727_A18ForCod[0];
																n18ForCod = P00U727_n18ForCod[0];
																A522DoeCodProp = P00U727_A522DoeCodProp[0];
																AV91DocNro = A5DocNro;
																AV164iCampoInicial = 1;
																S161( ) ;
																if ( returnInSub )
																{
																	pr_default.close(25);
																	cleanup();
																	return;
																}
																// In this phase acceptance is decided by S161 alone;
																// S151 is not called anywhere in the CURSO#####
																// branch.
																if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																{
																	// AV205IndExisteExemplar starts at "N" and turns to
																	// "S" only when the same document, unit and sequence
																	// triple is already stored.
																	AV205IndExisteExemplar = "N";
																	AV238GXV1 = 1;
																	// Linear search over the collection with a 1-based
																	// index, from 1 through Count. Its cost grows with
																	// the number of copies already gathered.
																	while ( AV238GXV1 <= AV204SdtRolExemplaresDoCurso.Count )
																	{
																		AV203SdtItemExemplaresDoCurso = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV204SdtRolExemplaresDoCurso.Item(AV238GXV1));
																		if ( ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero1 == A5DocNro ) && ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero2 == A16UndCod ) && ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero3 == A17DoeNroSequ ) )
																		{
																			AV205IndExisteExemplar = "S";
																			// Leaves the search at the first match; one match is
																			// enough to skip the add.
																			if (true) break;
																		}
																		AV238GXV1 = (int)(AV238GXV1+1);
																	}
																	// Adding only unseen triples keeps the list
																	// distinct. For example, a copy linked to two listed
																	// courses is stored once and read once in phase two.
																	if ( StringUtil.StrCmp(AV205IndExisteExemplar, "N") == 0 )
																	{
																		AV203SdtItemExemplaresDoCurso = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
																		AV203SdtItemExemplaresDoCurso.gxTpr_Numero1 = A5DocNro;
																		AV203SdtItemExemplaresDoCurso.gxTpr_Numero2 = A16UndCod;
																		AV203SdtItemExemplaresDoCurso.gxTpr_Numero3 = A17DoeNroSequ;
																		// The new item is added with the second argument 0.
																		// The three numbers stored are the document number,
																		// unit code and copy sequence from this row.
																		AV204SdtRolExemplaresDoCurso.Add(AV203SdtItemExemplaresDoCurso, 0);
																	}
																}
																pr_default.readNext(25);
															}
															pr_default.close(25);
															// Only the first course row from cursor 24 is used
															// per array entry before close(24) runs.
															break;
														}
														pr_default.close(24);
														AV14i = (int)(AV14i+1);
													}
													// Phase two walks the gathered triples in the order
													// they were added, again with a 1-based index.
													AV239GXV2 = 1;
													while ( AV239GXV2 <= AV204SdtRolExemplaresDoCurso.Count )
													{
														AV203SdtItemExemplaresDoCurso = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV204SdtRolExemplaresDoCurso.Item(AV239GXV2));
														// The flag is reset per triple. Each triple is a
														// single copy, so S121 and S171 run at most once for
														// each gathered copy.
														AV200IndPrimeiraVez = "S";
														/* Using cursor P00U728 */
														pr_default.execute(26, new Object[] {AV203SdtItemExemplaresDoCurso.gxTpr_Numero1, AV203SdtItemExemplaresDoCurso.gxTpr_Numero2, AV203SdtItemExemplaresDoCurso.gxTpr_Numero3, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV208ParmDocInicial, AV207ParmDocFinal});
														// Cursor 26 is keyed by the stored triple and also
														// receives the full filter list, including
														// acquisition dates, location, category and
														// AV141DataNula. A gathered copy that fails these
														// filters returns no row.
														while ( (pr_default.getStatus(26) != 101) )
														{
															A13DocCodAssu = P00U728_A13DocCodAssu[0];
															A2IdiCod = P00U728_A2IdiCod[0];
															n2IdiCod = P00U728_n2IdiCod[0];
															A19TpaCod = P00U728_A19TpaCod[0];
															A18ForCod = P00U728_A18ForCod[0];
															n18ForCod = P00U728_n18ForCod[0];
															A522DoeCodProp = P00U728_A522DoeCodProp[0];
															A30DvoDatCada = P00U728_A30DvoDatCada[0];
															A25LocCod = P00U728_A25LocCod[0];
															A24CaeCod = P00U728_A24CaeCod[0];
															A542DvoDatbaix = P00U728_A542DvoDatbaix[0];
															A17DoeNroSequ = P00U728_A17DoeNroSequ[0];
															A16UndCod = P00U728_A16UndCod[0];
															A5DocNro = P00U728_A5DocNro[0];
															A28DvoDatEfet = P00U728_A28DvoDatEfet[0];
															A1TidCod = P00U728_A1TidCod[0];
															A12DocDesTitu = P00U728_A12DocDesTitu[0];
															A11DocNomAuto = P00U728_A11DocNomAuto[0];
															A7AcoNro = P00U728_A7AcoNro[0];
															n7AcoNro = P00U728_n7AcoNro[0];
															A8SacNro = P00U728_A8SacNro[0];
															n8SacNro = P00U728_n8SacNro[0];
															A645ForNomAbre = P00U728_A645ForNomAbre[0];
															A22DvoNroVolu = P00U728_A22DvoNroVolu[0];
															A23DvoNroTomo = P00U728_A23DvoNroTomo[0];
															A13DocCodAssu = P00U728_A13DocCodAssu[0];
															A2IdiCod = P00U728_A2IdiCod[0];
															n2IdiCod = P00U728_n2IdiCod[0];
															A1TidCod = P00U728_A1TidCod[0];
															A12DocDesTitu = P00U728_A12DocDesTitu[0];
															A11DocNomAuto = P00U728_A11DocNomAuto[0];
															A7AcoNro = P00U728_A7AcoNro[0];
															n7AcoNro = P00U728_n7AcoNro[0];
															A8SacNro = P00U728_A8SacNro[0];
															n8SacNro = P00U728_n8SacNro[0];
															A19TpaCod = P00U728_A19TpaCod[0];
															A18ForCod = P00U728_A18ForCod[0];
															n18ForCod = P00U728_n18ForCod[0];
															A522DoeCodProp = P00U728_A522DoeCodProp[0];
															A645ForNomAbre = P00U728_A645ForNomAbre[0];
															AV91DocNro = A5DocNro;
															// Every row of cursor 26 is counted without an S151
															// call, so AV11QtdItens here counts rows returned by
															// the cursor, not copies checked by S151.
															AV11QtdItens = (int)(AV11QtdItens+1);
															// Document fields are filled after S121 returns, as
															// in the TIPO-AQUIS, FORNECEDOR and LOCALIZACA
															// orders.
															if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
															{
																AV200IndPrimeiraVez = "N";
																S121( ) ;
																if ( returnInSub )
																{
																	pr_default.close(26);
																	cleanup();
																	return;
																}
																AV95TidCod = A1TidCod;
																AV96DocDesTituloSemAcento = A12DocDesTitu;
																AV97DocNomAutorSemAcento = A11DocNomAuto;
																GXt_char1 = AV98DocCodAssunto;
																new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																AV98DocCodAssunto = GXt_char1;
																AV123AcoNro = A7AcoNro;
																AV124SacNro = A8SacNro;
																AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																S171( ) ;
																if ( returnInSub )
																{
																	pr_default.close(26);
																	cleanup();
																	return;
																}
															}
															pr_default.readNext(26);
														}
														pr_default.close(26);
														AV239GXV2 = (int)(AV239GXV2+1);
													}
												}
												else
												{
													// SUB-CAMPOS finds documents whose stored subfield
													// text contains a search value. It uses only the
													// first entry of each AV160, AV161 and AV163 array.
													if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "SUB-CAMPOS") == 0 )
													{
														// AV201NroDocumentoAnterior starts at 0. It holds
														// the last document that had an accepted copy, so
														// that later rows of that document can be skipped.
														AV201NroDocumentoAnterior = 0;
														// The leading "%" lets the search value match
														// anywhere in a line. For example, a value of ABC
														// becomes "%ABC", and the padding below fills it out
														// to 254 characters with "%".
														AV165ValConteudo = "%" + AV163Vt3ValConteudo[0];
														// The field and subfield sequence numbers come from
														// the first entry of their arrays and select the
														// subfield that cursor 27 reads.
														AV166DicNroSequencia = AV160Vt3NroSeqCampo[0];
														AV167DisNroSequenciaSubcampo = AV161Vt3NroSeqSubcampo[0];
														/* Using cursor P00U729 */
														pr_default.execute(27, new Object[] {AV208ParmDocInicial, AV166DicNroSequencia, AV167DisNroSequenciaSubcampo, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV207ParmDocFinal});
														while ( (pr_default.getStatus(27) != 101) )
														{
															A5DocNro = P00U729_A5DocNro[0];
															A13DocCodAssu = P00U729_A13DocCodAssu[0];
															A2IdiCod = P00U729_A2IdiCod[0];
															n2IdiCod = P00U729_n2IdiCod[0];
															A246ScdNroSeqS = P00U729_A246ScdNroSeqS[0];
															A243CedNroSeqC = P00U729_A243CedNroSeqC[0];
															A242CedNroArti = P00U729_A242CedNroArti[0];
															A241CedNroItem = P00U729_A241CedNroItem[0];
															A248ScdTipEnti = P00U729_A248ScdTipEnti[0];
															A249ScdCodEnti = P00U729_A249ScdCodEnti[0];
															A1TidCod = P00U729_A1TidCod[0];
															A12DocDesTitu = P00U729_A12DocDesTitu[0];
															A11DocNomAuto = P00U729_A11DocNomAuto[0];
															A7AcoNro = P00U729_A7AcoNro[0];
															n7AcoNro = P00U729_n7AcoNro[0];
															A8SacNro = P00U729_A8SacNro[0];
															n8SacNro = P00U729_n8SacNro[0];
															A1196TidIndExig = P00U729_A1196TidIndExig[0];
															A244CedNroRepC = P00U729_A244CedNroRepC[0];
															A245ScdNroAgru = P00U729_A245ScdNroAgru[0];
															A247ScdNroRepS = P00U729_A247ScdNroRepS[0];
															A13DocCodAssu = P00U729_A13DocCodAssu[0];
															A2IdiCod = P00U729_A2IdiCod[0];
															n2IdiCod = P00U729_n2IdiCod[0];
															A1TidCod = P00U729_A1TidCod[0];
															A12DocDesTitu = P00U729_A12DocDesTitu[0];
															A11DocNomAuto = P00U729_A11DocNomAuto[0];
															A7AcoNro = P00U729_A7AcoNro[0];
															n7AcoNro = P00U729_n7AcoNro[0];
															A8SacNro = P00U729_A8SacNro[0];
															n8SacNro = P00U729_n8SacNro[0];
															A1196TidIndExig = P00U729_A1196TidIndExig[0];
															// A row is skipped only when its document equals the
															// last one with an accepted copy. Since
															// AV201NroDocumentoAnterior changes only inside the
															// copy loop, documents handled on the "N" path are
															// never skipped this way.
															if ( A5DocNro != AV201NroDocumentoAnterior )
															{
																AV132IndAchou = "N";
																// pmap025 returns the subfield content for the
																// entity type and code of this row in
																// AV171ValConteudoSubcampo.
																new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV171ValConteudoSubcampo) ;
																// The content is wrapped at a width of 250, and each
																// wrapped line is tested on its own. For example,
																// 600 characters give at least three lines, and text
																// split across two lines is not found.
																AV168QtdLinhas = LVCharUtil.LinesWrap( AV171ValConteudoSubcampo, 250);
																AV169k = 1;
																// AV169k is 1-based and runs from 1 to
																// AV168QtdLinhas. With empty content and zero lines,
																// AV132IndAchou stays "N".
																while ( AV169k <= AV168QtdLinhas )
																{
																	AV170ValLinha = LVCharUtil.GetLineWrap( AV171ValConteudoSubcampo, AV169k, 250);
																	GXt_char1 = AV170ValLinha;
																	// pmip050 receives the line and the temporary by
																	// ref; the result placed in GXt_char1 becomes the
																	// line that is matched.
																	new pmip050(context ).execute( ref  AV170ValLinha, ref  GXt_char1) ;
																	AV170ValLinha = GXt_char1;
																	// Only the line is upper-cased, not the pattern. A
																	// match therefore ignores case only when the stored
																	// search value is already upper case. The last
																	// argument is a blank character.
																	if ( StringUtil.Like( StringUtil.Upper( AV170ValLinha), StringUtil.PadR( AV165ValConteudo, 254, "%"), ' ') )
																	{
																		AV132IndAchou = "S";
																		// Setting AV169k to the line count makes the
																		// increment below step past it, ending the loop at
																		// the first matching line.
																		AV169k = AV168QtdLinhas;
																	}
																	AV169k = (int)(AV169k+1);
																}
																if ( StringUtil.StrCmp(AV132IndAchou, "S") == 0 )
																{
																	AV91DocNro = A5DocNro;
																	// This is the only call site that sets
																	// AV164iCampoInicial to 2 before S161; every other
																	// order uses 1.
																	AV164iCampoInicial = 2;
																	S161( ) ;
																	if ( returnInSub )
																	{
																		pr_default.close(27);
																		cleanup();
																		return;
																	}
																	if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																	{
																		AV95TidCod = A1TidCod;
																		AV96DocDesTituloSemAcento = A12DocDesTitu;
																		AV97DocNomAutorSemAcento = A11DocNomAuto;
																		GXt_char1 = AV98DocCodAssunto;
																		new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																		AV98DocCodAssunto = GXt_char1;
																		AV123AcoNro = A7AcoNro;
																		AV124SacNro = A8SacNro;
																		AV156NomFornecedor = "";
																		// Same "N" split as the other document-level orders:
																		// no copies are read and AV201NroDocumentoAnterior
																		// keeps its previous value.
																		if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
																		{
																			S121( ) ;
																			if ( returnInSub )
																			{
																				pr_default.close(27);
																				cleanup();
																				return;
																			}
																			S171( ) ;
																			if ( returnInSub )
																			{
																				pr_default.close(27);
																				cleanup();
																				return;
																			}
																		}
																		else
																		{
																			AV200IndPrimeiraVez = "S";
																			/* Using cursor P00U730 */
																			pr_default.execute(28, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
																			while ( (pr_default.getStatus(28) != 101) )
																			{
																				A19TpaCod = P00U730_A19TpaCod[0];
																				A18ForCod = P00U730_A18ForCod[0];
																				n18ForCod = P00U730_n18ForCod[0];
																				A522DoeCodProp = P00U730_A522DoeCodProp[0];
																				A30DvoDatCada = P00U730_A30DvoDatCada[0];
																				A25LocCod = P00U730_A25LocCod[0];
																				A24CaeCod = P00U730_A24CaeCod[0];
																				A542DvoDatbaix = P00U730_A542DvoDatbaix[0];
																				A28DvoDatEfet = P00U730_A28DvoDatEfet[0];
																				A645ForNomAbre = P00U730_A645ForNomAbre[0];
																				A22DvoNroVolu = P00U730_A22DvoNroVolu[0];
																				A17DoeNroSequ = P00U730_A17DoeNroSequ[0];
																				A16UndCod = P00U730_A16UndCod[0];
																				A23DvoNroTomo = P00U730_A23DvoNroTomo[0];
																				A19TpaCod = P00U730_A19TpaCod[0];
																				A18ForCod = P00U730_A18ForCod[0];
																				n18ForCod = P00U730_n18ForCod[0];
																				A522DoeCodProp = P00U730_A522DoeCodProp[0];
																				A645ForNomAbre = P00U730_A645ForNomAbre[0];
																				AV8UndCod = A16UndCod;
																				AV133DoeNroSequencia = A17DoeNroSequ;
																				S151( ) ;
																				if ( returnInSub )
																				{
																					pr_default.close(28);
																					cleanup();
																					return;
																				}
																				if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																				{
																					AV11QtdItens = (int)(AV11QtdItens+1);
																					// Recorded at the first accepted copy and again at
																					// each later one, so a later cursor 27 row of this
																					// document is skipped by the test above.
																					AV201NroDocumentoAnterior = A5DocNro;
																					if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																					{
																						AV200IndPrimeiraVez = "N";
																						S121( ) ;
																						if ( returnInSub )
																						{
																							pr_default.close(28);
																							cleanup();
																							return;
																						}
																						AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																						S171( ) ;
																						if ( returnInSub )
																						{
																							pr_default.close(28);
																							cleanup();
																							return;
																						}
																					}
																				}
																				pr_default.readNext(28);
																			}
																			pr_default.close(28);
																		}
																	}
																}
															}
															pr_default.readNext(27);
														}
														pr_default.close(27);
													}
													else
													{
														// DOCUMENTO# reads documents through cursor 29,
														// bounded by AV208ParmDocInicial and
														// AV207ParmDocFinal together with the document-level
														// filters. Copies are read through cursor 30.
														if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DOCUMENTO#") == 0 )
														{
															/* Using cursor P00U731 */
															pr_default.execute(29, new Object[] {AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV207ParmDocFinal});
															while ( (pr_default.getStatus(29) != 101) )
															{
																A5DocNro = P00U731_A5DocNro[0];
																A2IdiCod = P00U731_A2IdiCod[0];
																n2IdiCod = P00U731_n2IdiCod[0];
																A13DocCodAssu = P00U731_A13DocCodAssu[0];
																A1TidCod = P00U731_A1TidCod[0];
																A12DocDesTitu = P00U731_A12DocDesTitu[0];
																A11DocNomAuto = P00U731_A11DocNomAuto[0];
																A7AcoNro = P00U731_A7AcoNro[0];
																n7AcoNro = P00U731_n7AcoNro[0];
																A8SacNro = P00U731_A8SacNro[0];
																n8SacNro = P00U731_n8SacNro[0];
																A1196TidIndExig = P00U731_A1196TidIndExig[0];
																A1196TidIndExig = P00U731_A1196TidIndExig[0];
																// S161 decides acceptance for the document before
																// any copy is read, with AV164iCampoInicial at 1.
																AV91DocNro = A5DocNro;
																AV164iCampoInicial = 1;
																S161( ) ;
																if ( returnInSub )
																{
																	pr_default.close(29);
																	cleanup();
																	return;
																}
																if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																{
																	AV95TidCod = A1TidCod;
																	AV96DocDesTituloSemAcento = A12DocDesTitu;
																	AV97DocNomAutorSemAcento = A11DocNomAuto;
																	GXt_char1 = AV98DocCodAssunto;
																	new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																	AV98DocCodAssunto = GXt_char1;
																	AV123AcoNro = A7AcoNro;
																	AV124SacNro = A8SacNro;
																	AV156NomFornecedor = "";
																	if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
																	{
																		S121( ) ;
																		if ( returnInSub )
																		{
																			pr_default.close(29);
																			cleanup();
																			return;
																		}
																		S171( ) ;
																		if ( returnInSub )
																		{
																			pr_default.close(29);
																			cleanup();
																			return;
																		}
																	}
																	else
																	{
																		AV200IndPrimeiraVez = "S";
																		/* Using cursor P00U732 */
																		pr_default.execute(30, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
																		while ( (pr_default.getStatus(30) != 101) )
																		{
																			A19TpaCod = P00U732_A19TpaCod[0];
																			A18ForCod = P00U732_A18ForCod[0];
																			n18ForCod = P00U732_n18ForCod[0];
																			A522DoeCodProp = P00U732_A522DoeCodProp[0];
																			A30DvoDatCada = P00U732_A30DvoDatCada[0];
																			A25LocCod = P00U732_A25LocCod[0];
																			A24CaeCod = P00U732_A24CaeCod[0];
																			A542DvoDatbaix = P00U732_A542DvoDatbaix[0];
																			A28DvoDatEfet = P00U732_A28DvoDatEfet[0];
																			A645ForNomAbre = P00U732_A645ForNomAbre[0];
																			A22DvoNroVolu = P00U732_A22DvoNroVolu[0];
																			A17DoeNroSequ = P00U732_A17DoeNroSequ[0];
																			A16UndCod = P00U732_A16UndCod[0];
																			A23DvoNroTomo = P00U732_A23DvoNroTomo[0];
																			A19TpaCod = P00U732_A19TpaCod[0];
																			A18ForCod = P00U732_A18ForCod[0];
																			n18ForCod = P00U732_n18ForCod[0];
																			A522DoeCodProp = P00U732_A522DoeCodProp[0];
																			A645ForNomAbre = P00U732_A645ForNomAbre[0];
																			// AV91DocNro is set again from the same A5DocNro, so
																			// it still holds this document's number when S151
																			// and S121 run.
																			AV91DocNro = A5DocNro;
																			AV8UndCod = A16UndCod;
																			AV133DoeNroSequencia = A17DoeNroSequ;
																			S151( ) ;
																			if ( returnInSub )
																			{
																				pr_default.close(30);
																				cleanup();
																				return;
																			}
																			if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																			{
																				AV11QtdItens = (int)(AV11QtdItens+1);
																				if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																				{
																					AV200IndPrimeiraVez = "N";
																					S121( ) ;
																					if ( returnInSub )
																					{
																						pr_default.close(30);
																						cleanup();
																						return;
																					}
																					AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																					S171( ) ;
																					if ( returnInSub )
																					{
																						pr_default.close(30);
																						cleanup();
																						return;
																					}
																				}
																			}
																			pr_default.readNext(30);
																		}
																		pr_default.close(30);
																	}
																}
																pr_default.readNext(29);
															}
															pr_default.close(29);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Reorder pass over AV13VetValOrdem and AV12VetNroDocumento, both 1-based by counter and
		// 0-based by index. With AV15QtdDoctos at 0 or 1 the loop body never runs.
		AV14i = 2;
		while ( AV14i <= AV15QtdDoctos )
		{
			AV17iAnt = (int)(AV14i-1);
			// Each entry is compared with the one before it using StrCmp. A swap happens only when
			// the later value sorts strictly lower, so equal values keep their order.
			if ( StringUtil.StrCmp(AV13VetValOrdem[AV14i-1], AV13VetValOrdem[AV17iAnt-1]) < 0 )
			{
				// AV91DocNro and AV99ValOrdemAux serve as swap temporaries, so AV91DocNro holds
				// the moved document number when S111 runs.
				AV91DocNro = AV12VetNroDocumento[AV14i-1];
				AV99ValOrdemAux = AV13VetValOrdem[AV14i-1];
				// Both arrays are swapped at the same positions, keeping each document number
				// paired with its order value.
				AV12VetNroDocumento[AV14i-1] = AV12VetNroDocumento[AV17iAnt-1];
				AV13VetValOrdem[AV14i-1] = AV13VetValOrdem[AV17iAnt-1];
				AV12VetNroDocumento[AV17iAnt-1] = AV91DocNro;
				AV13VetValOrdem[AV17iAnt-1] = AV99ValOrdemAux;
				// S111 runs once per swap. The pass makes a single forward sweep: for values B, C,
				// A it swaps only the last pair, giving B, A, C, with one S111 call.
				S111( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV14i = (int)(AV14i+1);
		}
		// Normal end of the run; every early exit above also calls cleanup() before returning.
		cleanup();
	}
}
}
