/*
 * Reads documents and their copy rows in one of thirteen orders, chosen by the text in
 * AV20IndOrdemLeitura, and each order opens its own chain of numbered cursors on pr_default with a
 * long list of filter parameters. For each row, S161 runs once AV91DocNro is set and S151 runs
 * once the unit and sequence fields are also set, and the row goes on only if AV131RegAceito then
 * holds "S". Accepted rows raise AV11QtdItens and reach S121 and S171. All of these routines share
 * state through class fields, so each field must be set before the call that reads it. A
 * returnInSub set by any subroutine closes the cursor being read and ends the run through cleanup.
 * A final pass of adjacent swaps over AV13VetValOrdem and AV12VetNroDocumento calls S111 after
 * each swap.
 */
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class pmip061 : GXProcedure
	{
		/// <summary>
		/// Runs the whole selection in three steps: S141 first, then one branch of the long if-else
		/// chain on AV20IndOrdemLeitura, then the adjacent-swap pass. If AV20IndOrdemLeitura
		/// matches none of the thirteen literals tested, no cursor is opened, AV11QtdItens stays 0
		/// and only the final pass runs. Every exit path ends in cleanup, either from a returnInSub
		/// check or at the bottom.
		/// </summary>
		private void executePrivate()
		{
			// S141 runs before anything else and can stop the run: when it leaves returnInSub set,
			// cleanup is called before any cursor is opened and before the counters below are
			// reset.
			S141();
			if (returnInSub)
			{
				this.cleanup();
				return  ;
			}
			// pmap092 is called only when AV55IndOrdemExibicao equals "TITULO###", with the fixed
			// arguments "GER", "260" and "b". Its two out values land in AV184NroSeqCampoEditora
			// and AV185NroSeqSubcampoEditora. For any other display order those two fields keep
			// whatever values they already held.
			if ( StringUtil.StrCmp(AV55IndOrdemExibicao, "TITULO###") == 0 )
			{
				new pmap092(context ).execute(  "GER",  "260",  "b", out  AV184NroSeqCampoEditora, out  AV185NroSeqSubcampoEditora) ;
			}
			// AV141DataNula is set to DateTime.MinValue here and is then passed as a parameter to
			// many of the cursors below, so it must be assigned before the first execute call.
			AV141DataNula = DateTime.MinValue;
			// Both counters start at zero on each run. AV15QtdDoctos bounds the final swap pass,
			// and AV11QtdItens is raised in the branches below as rows are accepted.
			AV15QtdDoctos = 0;
			AV11QtdItens = 0;
			 // Acquisition-date order uses a single cursor, index 0. It receives every selection
			 // parameter, including the bounds AV10DatAquisIni and AV9DatAquisFim and the document
			 // range AV208ParmDocInicial to AV207ParmDocFinal. Each row it returns carries both
			 // document and copy columns, so no nested cursor is needed.
			 if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATA-AQUIS") == 0 )
			{
				/* Using cursor P00U72 */
				pr_default.execute(0, new Object[] {AV10DatAquisIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV207ParmDocFinal});
				// The loop ends when getStatus reports 101 for cursor 0, which every scan in this
				// method treats as "no more rows". Each pass handles one row and must reach
				// readNext, or the loop would not advance.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The row's columns are copied from the cursor's single-element output buffers
					// into the A fields. Each n field is copied with its A field and goes with it.
					// The subroutines and the later assignments work from these fields, not from
					// the buffers.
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
					// S151 and S161 take no arguments, so the document number, unit and copy
					// sequence are copied into these shared fields for each row before either
					// subroutine is called.
					AV91DocNro = A5DocNro;
					AV8UndCod = A16UndCod;
					AV133DoeNroSequencia = A17DoeNroSequ;
					// In this branch S151 runs first. If it sets returnInSub, cursor 0 is closed
					// before cleanup and the method returns without counting this row.
					S151();
					if (returnInSub)
					{
						pr_default.close(0);
						this.cleanup();
						return  ;
					}
					// Only a row still marked "S" goes on to S161, with AV164iCampoInicial set to
					// 1 first. The sub-field order sets it to 2 instead, so this value must be
					// assigned before every S161 call.
					if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
					{
						AV164iCampoInicial = 1;
						S161();
						if (returnInSub)
						{
							pr_default.close(0);
							this.cleanup();
							return  ;
						}
					}
					// AV131RegAceito is tested again because S161 ran in between. A row passes
					// only if the flag is "S" after both calls. If S151 accepts the row but the
					// flag is anything else after S161, the row gets no count and no S121 or S171.
					if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
					{
						// Each accepted row adds one to AV11QtdItens. The cast back to short means
						// that, in C#'s default unchecked arithmetic, the count wraps to a
						// negative value after 32767.
						AV11QtdItens = (short)(AV11QtdItens+1);
						// S121 runs before the AV fields below are loaded from this row, so any of
						// them it reads still hold the previous accepted row's values. In this
						// branch S121 is called once for every accepted row, not once per
						// document.
						S121();
						if (returnInSub)
						{
							pr_default.close(0);
							this.cleanup();
							return  ;
						}
						// The document type, title, author, subject, area, sub-area and supplier
						// fields are loaded from the current row here, so they are current when
						// S171 runs.
						AV95TidCod = A1TidCod;
						AV96DocDesTituloSemAcento = A12DocDesTitu;
						AV97DocNomAutorSemAcento = A11DocNomAuto;
						GXt_char1 = AV98DocCodAssunto;
						// retornachamadadedocumento receives the document number and writes its
						// out value into GXt_char1, which is then copied to AV98DocCodAssunto.
						// Copying AV98DocCodAssunto into GXt_char1 first does not affect the call,
						// because C# does not let a method read an out parameter before assigning
						// it.
						new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
						AV98DocCodAssunto = GXt_char1;
						AV123AcoNro = A7AcoNro;
						AV124SacNro = A8SacNro;
						// The supplier short name is upper-cased before S171, so
						// AV156NomFornecedor holds capitals in this branch; for example "papel"
						// becomes "PAPEL".
						AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
						S171();
						if (returnInSub)
						{
							pr_default.close(0);
							this.cleanup();
							return  ;
						}
					}
					// Cursor 0 moves to its next row only after every subroutine for the current
					// row has returned.
					pr_default.readNext(0);
				}
				// On the normal path, cursor 0 is closed here once status 101 ends the loop. Each
				// early exit above closes it itself.
				pr_default.close(0);
			}
			else
			{
				// Registration-date order repeats the acquisition-date steps on cursor 1, with the
				// same parameter list and the same S151, S161, S121, S171 sequence. Only the
				// cursor index differs, so a change to how one of these two branches handles rows
				// normally has to be copied into the other.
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
						// The columns arrive from cursor 1 in a slightly different order than from
						// cursor 0, but the same A fields are filled before the subroutines run.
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
						// As in the acquisition-date branch, the key fields are set first and S151
						// decides on the row before S161 is consulted.
						S151();
						if (returnInSub)
						{
							pr_default.close(1);
							this.cleanup();
							return  ;
						}
						if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
						{
							AV164iCampoInicial = 1;
							S161();
							if (returnInSub)
							{
								pr_default.close(1);
								this.cleanup();
								return  ;
							}
						}
						if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
						{
							// As in the first branch, the count rises and S121 runs for every
							// accepted row, even when several rows share a document number.
							AV11QtdItens = (short)(AV11QtdItens+1);
							S121();
							if (returnInSub)
							{
								pr_default.close(1);
								this.cleanup();
								return  ;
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
							S171();
							if (returnInSub)
							{
								pr_default.close(1);
								this.cleanup();
								return  ;
							}
						}
						pr_default.readNext(1);
					}
					// Closed on the normal path; each early exit in this loop closes cursor 1
					// itself before cleanup.
					pr_default.close(1);
				}
				else
				{
					// Insertion-date order reads document types from cursor 2, then each type's
					// documents from cursor 3, then, depending on the type flag, the copies from
					// cursor 4. The date bounds the user entered go to cursor 3 as the
					// insertion-date pair.
					if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "DATAINSDOC") == 0 )
					{
						// The entered bounds are moved to AV142DocDatInsercaoIni and
						// AV143DocDatInsercaoFim. The acquisition bounds are widened to
						// DateTime.MinValue and to a date 1000 years after Gx_date, so copy cursor
						// 4, which still receives AV10DatAquisIni and AV9DatAquisFim, gets a range
						// that realistic dates fall inside. The widened values are not restored
						// later in the run.
						AV142DocDatInsercaoIni = AV10DatAquisIni;
						AV143DocDatInsercaoFim = AV9DatAquisFim;
						AV10DatAquisIni = DateTime.MinValue;
						AV9DatAquisFim = DateTimeUtil.AddYr( Gx_date, 1000);
						/* Using cursor P00U74 */
						pr_default.execute(2, new Object[] {AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7});
						// This loop over cursor 2 has no break, unlike the list-driven orders
						// below, so every document type the cursor returns is processed in turn
						// and each opens cursor 3 for its documents.
						while ( (pr_default.getStatus(2) != 101) )
						{
							// A1196TidIndExig comes from the type row. It decides below, for every
							// document of this type, whether copies are read at all.
							A1196TidIndExig = P00U74_A1196TidIndExig[0];
							A1TidCod = P00U74_A1TidCod[0];
							A942TidDes = P00U74_A942TidDes[0];
							/* Using cursor P00U75 */
							pr_default.execute(3, new Object[] {A1TidCod, AV142DocDatInsercaoIni, AV208ParmDocInicial, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV207ParmDocFinal, AV143DocDatInsercaoFim});
							// Cursor 3 takes the current type A1TidCod together with the
							// insertion-date bounds and the document-level filters. It is nested
							// inside cursor 2, so it must be closed before cursor 2 moves to its
							// next type.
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
								// Only the document number is refreshed before S161 here.
								// AV8UndCod and AV133DoeNroSequencia still hold the last copy
								// handled earlier in the run, if any, because this path checks the
								// document before any copy is read.
								AV91DocNro = A5DocNro;
								AV164iCampoInicial = 1;
								S161();
								if (returnInSub)
								{
									pr_default.close(3);
									this.cleanup();
									return  ;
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
									// AV156NomFornecedor is cleared so that, when no copy is read,
									// S171 runs with an empty supplier name instead of one left
									// over from an earlier document.
									AV156NomFornecedor = "";
									// When the type flag is "N", S121 and S171 run once for the
									// document without reading any copy: S151 is not called and
									// AV11QtdItens is not raised. Any other flag value takes the
									// copy path in the else branch.
									if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
									{
										S121();
										if (returnInSub)
										{
											pr_default.close(3);
											this.cleanup();
											return  ;
										}
										S171();
										if (returnInSub)
										{
											pr_default.close(3);
											this.cleanup();
											return  ;
										}
									}
									else
									{
										// AV200IndPrimeiraVez is set to "S" before the copy scan
										// so that S121 and S171 run only for the first accepted
										// copy of this document; later accepted copies are only
										// counted. For example, with three copies where the second
										// and third are accepted, the count rises by 2 and S121
										// and S171 run once, while the second copy is handled.
										AV200IndPrimeiraVez = "S";
										/* Using cursor P00U76 */
										pr_default.execute(4, new Object[] {A5DocNro, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
										// Cursor 4 takes the document number and the copy-level
										// filter lists: acquisition type, supplier, owner, dates,
										// unit, location and category. The acquisition dates it
										// gets are the widened bounds set above.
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
											// Unit and sequence are refreshed from each copy row
											// before S151. AV91DocNro still holds this document's
											// number from the cursor 3 row.
											AV8UndCod = A16UndCod;
											AV133DoeNroSequencia = A17DoeNroSequ;
											S151();
											if (returnInSub)
											{
												pr_default.close(4);
												this.cleanup();
												return  ;
											}
											if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
											{
												// Every accepted copy is counted, including those
												// after the first.
												AV11QtdItens = (short)(AV11QtdItens+1);
												// The flag is switched to "N" before S121 is called,
												// so any later copy of the same document that
												// reaches this test skips S121 and S171.
												if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
												{
													AV200IndPrimeiraVez = "N";
													S121();
													if (returnInSub)
													{
														pr_default.close(4);
														this.cleanup();
														return  ;
													}
													// The supplier name comes from the first accepted
													// copy, set after S121 and just before S171. The
													// document-level fields were loaded before the copy
													// scan began.
													AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
													S171();
													if (returnInSub)
													{
														pr_default.close(4);
														this.cleanup();
														return  ;
													}
												}
											}
											pr_default.readNext(4);
										}
										pr_default.close(4);
									}
								}
								pr_default.readNext(3);
							}
							// Cursor 3 is closed before cursor 2 advances, so the next type starts
							// a new document scan.
							pr_default.close(3);
							pr_default.readNext(2);
						}
						// After the last type, cursor 2 is closed; AV10DatAquisIni and
						// AV9DatAquisFim keep their widened values.
						pr_default.close(2);
					}
					else
					{
						// Classification order walks the first AV52QtdClassificacao entries of
						// AV48VetCodClassificacao. The counter AV14i starts at 1 while the array
						// is 0-based, so entry i is read at index i - 1, and the count must not
						// exceed the array length or the read throws.
						if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CLASSIFICA") == 0 )
						{
							AV14i = 1;
							while ( AV14i <= AV52QtdClassificacao )
							{
								AV49CodAssuntoAux = AV48VetCodClassificacao[AV14i - 1];
								// pgsp061 receives the classification entry and the two range
								// fields by ref and fills AV54CodAssuntoIni and AV53CodAssuntoFim,
								// which become the first and last parameters of cursor 5. Because
								// they are passed by ref, the callee sees the values left from the
								// previous entry when it starts.
								new pgsp061(context ).execute( ref  AV49CodAssuntoAux, ref  AV54CodAssuntoIni, ref  AV53CodAssuntoFim) ;
								/* Using cursor P00U77 */
								pr_default.execute(5, new Object[] {AV54CodAssuntoIni, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV208ParmDocInicial, AV207ParmDocFinal, AV53CodAssuntoFim});
								// For each classification range, cursor 5 returns documents with
								// their type flag A1196TidIndExig in the same row. The copy
								// decision below therefore uses this row's flag, with no separate
								// type lookup.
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
									AV91DocNro = A5DocNro;
									AV164iCampoInicial = 1;
									S161();
									if (returnInSub)
									{
										pr_default.close(5);
										this.cleanup();
										return  ;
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
										// Same split as in the insertion-date order: flag "N"
										// calls S121 and S171 once per document, with no copy read
										// and no count. Otherwise cursor 6 scans the copies.
										if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
										{
											S121();
											if (returnInSub)
											{
												pr_default.close(5);
												this.cleanup();
												return  ;
											}
											S171();
											if (returnInSub)
											{
												pr_default.close(5);
												this.cleanup();
												return  ;
											}
										}
										else
										{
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
												S151();
												if (returnInSub)
												{
													pr_default.close(6);
													this.cleanup();
													return  ;
												}
												if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
												{
													// Copies are counted, and the first-copy rule works
													// as it does with cursor 4 above.
													AV11QtdItens = (short)(AV11QtdItens+1);
													if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
													{
														AV200IndPrimeiraVez = "N";
														S121();
														if (returnInSub)
														{
															pr_default.close(6);
															this.cleanup();
															return  ;
														}
														AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
														S171();
														if (returnInSub)
														{
															pr_default.close(6);
															this.cleanup();
															return  ;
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
								// Cursor 5 is closed before the next classification entry, because
								// the same cursor index is reopened with new bounds on the next
								// pass.
								AV14i = (short)(AV14i+1);
							}
						}
						else
						{
							// Acquisition-type order walks AV44VetTpaCod for AV93QtdTipAquisicao
							// entries, with the same 1-based counter and index i - 1 as the
							// classification order.
							if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "TIPO-AQUIS") == 0 )
							{
								AV14i = 1;
								while ( AV14i <= AV93QtdTipAquisicao )
								{
									AV45TpaCodAux = AV44VetTpaCod[AV14i - 1];
									/* Using cursor P00U79 */
									pr_default.execute(7, new Object[] {AV45TpaCodAux, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7});
									// Cursor 7 receives the array code and the acquisition-type
									// filter list. Its row supplies the A19TpaCod used to key
									// cursor 8.
									while ( (pr_default.getStatus(7) != 101) )
									{
										A19TpaCod = P00U79_A19TpaCod[0];
										A1063TpaDsc = P00U79_A1063TpaDsc[0];
										n1063TpaDsc = P00U79_n1063TpaDsc[0];
										/* Using cursor P00U710 */
										pr_default.execute(8, new Object[] {A19TpaCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
										// Cursor 8 takes the type code from cursor 7 plus the
										// document-level and several copy-level filter lists. Each
										// of its rows carries a document number together with a
										// unit and a sequence.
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
											AV91DocNro = A5DocNro;
											AV164iCampoInicial = 1;
											// In this branch S161 checks the document first, and
											// only if it accepts is cursor 9 opened for copy
											// details. The acquisition-date order does the
											// reverse, with S151 before S161.
											S161();
											if (returnInSub)
											{
												pr_default.close(8);
												this.cleanup();
												return  ;
											}
											if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
											{
												// The first-copy flag is reset for every row of
												// cursor 8, so S121 and S171 can run again when the
												// same document number returns on a later row.
												AV200IndPrimeiraVez = "S";
												/* Using cursor P00U711 */
												pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
												// The cursor 9 opened above is narrowed to the exact
												// document, unit and sequence of the cursor 8 row.
												// It also receives that row's subject, type, area,
												// language and sub-area with their n fields, and
												// yields the remaining copy columns: dates,
												// location, category, volume and tome.
												while ( (pr_default.getStatus(9) != 101) )
												{
													A30DvoDatCada = P00U711_A30DvoDatCada[0];
													A25LocCod = P00U711_A25LocCod[0];
													A24CaeCod = P00U711_A24CaeCod[0];
													A542DvoDatbaix = P00U711_A542DvoDatbaix[0];
													A28DvoDatEfet = P00U711_A28DvoDatEfet[0];
													A22DvoNroVolu = P00U711_A22DvoNroVolu[0];
													A23DvoNroTomo = P00U711_A23DvoNroTomo[0];
													// AV8UndCod and AV133DoeNroSequencia are taken from
													// the cursor 8 row, because cursor 9 does not return
													// those columns.
													AV8UndCod = A16UndCod;
													AV133DoeNroSequencia = A17DoeNroSequ;
													S151();
													if (returnInSub)
													{
														pr_default.close(9);
														this.cleanup();
														return  ;
													}
													if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
													{
														AV11QtdItens = (short)(AV11QtdItens+1);
														if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
														{
															AV200IndPrimeiraVez = "N";
															S121();
															if (returnInSub)
															{
																pr_default.close(9);
																this.cleanup();
																return  ;
															}
															// Here the document fields are loaded only for the
															// first accepted copy, after S121 and just before
															// S171, so S121 runs with the values left from the
															// previous document.
															AV95TidCod = A1TidCod;
															AV96DocDesTituloSemAcento = A12DocDesTitu;
															AV97DocNomAutorSemAcento = A11DocNomAuto;
															GXt_char1 = AV98DocCodAssunto;
															new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
															AV98DocCodAssunto = GXt_char1;
															AV123AcoNro = A7AcoNro;
															AV124SacNro = A8SacNro;
															AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
															S171();
															if (returnInSub)
															{
																pr_default.close(9);
																this.cleanup();
																return  ;
															}
														}
													}
													pr_default.readNext(9);
												}
												pr_default.close(9);
											}
											pr_default.readNext(8);
										}
										pr_default.close(8);
										// The break leaves the cursor 7 loop after its first row,
										// so each array entry drives at most one scan of cursor 8,
										// even if cursor 7 could return more rows.
										break;
									}
									// Cursor 7 is closed here on the normal path, including after
									// the break, before the next code is taken from the array.
									pr_default.close(7);
									AV14i = (short)(AV14i+1);
								}
							}
							else
							{
								// Document-type order walks AV46VetTidCod for AV94QtdTipDocumento
								// entries. Cursor 10 supplies each type's A1196TidIndExig, which
								// then decides, for every document of that type, whether copies
								// are read.
								if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "TIPO-DOCTO") == 0 )
								{
									AV14i = 1;
									while ( AV14i <= AV94QtdTipDocumento )
									{
										AV47TidCodAux = AV46VetTidCod[AV14i - 1];
										/* Using cursor P00U712 */
										pr_default.execute(10, new Object[] {AV47TidCodAux, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7});
										while ( (pr_default.getStatus(10) != 101) )
										{
											A1TidCod = P00U712_A1TidCod[0];
											A1196TidIndExig = P00U712_A1196TidIndExig[0];
											A942TidDes = P00U712_A942TidDes[0];
											/* Using cursor P00U713 */
											pr_default.execute(11, new Object[] {A1TidCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV208ParmDocInicial, AV207ParmDocFinal});
											// Cursor 11 is keyed by the type code and receives
											// only document-level filters and the document range.
											// The copy-level filters reach the database only
											// through cursor 12.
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
												S161();
												if (returnInSub)
												{
													pr_default.close(11);
													this.cleanup();
													return  ;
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
														S121();
														if (returnInSub)
														{
															pr_default.close(11);
															this.cleanup();
															return  ;
														}
														S171();
														if (returnInSub)
														{
															pr_default.close(11);
															this.cleanup();
															return  ;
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
															S151();
															if (returnInSub)
															{
																pr_default.close(12);
																this.cleanup();
																return  ;
															}
															if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
															{
																// Every accepted copy is counted, and the first
																// accepted copy triggers S121 and S171, as in the
																// other branches driven by the type flag.
																AV11QtdItens = (short)(AV11QtdItens+1);
																if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																{
																	AV200IndPrimeiraVez = "N";
																	S121();
																	if (returnInSub)
																	{
																		pr_default.close(12);
																		this.cleanup();
																		return  ;
																	}
																	AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																	S171();
																	if (returnInSub)
																	{
																		pr_default.close(12);
																		this.cleanup();
																		return  ;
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
											// Because of this break, only the first row of cursor
											// 10 is used for each array entry.
											break;
										}
										pr_default.close(10);
										AV14i = (short)(AV14i+1);
									}
								}
								else
								{
									// Supplier order walks AV152VetCodFornecedor for
									// AV153QtdFornecedor entries. Cursor 13 supplies the supplier
									// code and short name, cursor 14 the matching document and
									// copy keys, and cursor 15 the remaining copy columns.
									if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "FORNECEDOR") == 0 )
									{
										AV14i = 1;
										while ( AV14i <= AV153QtdFornecedor )
										{
											AV154ForCodAux = AV152VetCodFornecedor[AV14i - 1];
											/* Using cursor P00U715 */
											pr_default.execute(13, new Object[] {AV154ForCodAux, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6});
											while ( (pr_default.getStatus(13) != 101) )
											{
												A645ForNomAbre = P00U715_A645ForNomAbre[0];
												A18ForCod = P00U715_A18ForCod[0];
												n18ForCod = P00U715_n18ForCod[0];
												/* Using cursor P00U716 */
												pr_default.execute(14, new Object[] {n18ForCod, A18ForCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
												// Cursor 14 receives the supplier code together with
												// n18ForCod, both read from cursor 13, and then the
												// document-level and copy-level filter lists.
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
													S161();
													if (returnInSub)
													{
														pr_default.close(14);
														this.cleanup();
														return  ;
													}
													if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
													{
														AV200IndPrimeiraVez = "S";
														/* Using cursor P00U717 */
														pr_default.execute(15, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
														// The cursor 15 opened above is narrowed to the
														// exact document, unit and sequence from cursor 14,
														// in the same way cursor 9 is in the
														// acquisition-type order.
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
															S151();
															if (returnInSub)
															{
																pr_default.close(15);
																this.cleanup();
																return  ;
															}
															if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
															{
																AV11QtdItens = (short)(AV11QtdItens+1);
																if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																{
																	AV200IndPrimeiraVez = "N";
																	S121();
																	if (returnInSub)
																	{
																		pr_default.close(15);
																		this.cleanup();
																		return  ;
																	}
																	AV95TidCod = A1TidCod;
																	AV96DocDesTituloSemAcento = A12DocDesTitu;
																	AV97DocNomAutorSemAcento = A11DocNomAuto;
																	GXt_char1 = AV98DocCodAssunto;
																	new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																	AV98DocCodAssunto = GXt_char1;
																	AV123AcoNro = A7AcoNro;
																	AV124SacNro = A8SacNro;
																	// A645ForNomAbre still holds the name read from
																	// cursor 13 for the current supplier, because
																	// cursors 14 and 15 do not load that column again.
																	AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																	S171();
																	if (returnInSub)
																	{
																		pr_default.close(15);
																		this.cleanup();
																		return  ;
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
												// Only the first row of cursor 13 is used for each
												// supplier code in the array.
												break;
											}
											pr_default.close(13);
											AV14i = (short)(AV14i+1);
										}
									}
									else
									{
										// Category order walks AV174VetCodCategoriaEmprestimo for
										// AV183QtdCategoriaEmprestimo entries. Cursor 17 returns
										// rows with both document and copy columns for the
										// category from cursor 16, so no third cursor is opened.
										if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CATEG-EMPR") == 0 )
										{
											AV14i = 1;
											while ( AV14i <= AV183QtdCategoriaEmprestimo )
											{
												AV175CaeCodAux = AV174VetCodCategoriaEmprestimo[AV14i - 1];
												/* Using cursor P00U718 */
												pr_default.execute(16, new Object[] {AV175CaeCodAux, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7});
												while ( (pr_default.getStatus(16) != 101) )
												{
													A24CaeCod = P00U718_A24CaeCod[0];
													A190CaeNom = P00U718_A190CaeNom[0];
													/* Using cursor P00U719 */
													pr_default.execute(17, new Object[] {A24CaeCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV141DataNula, AV208ParmDocInicial, AV207ParmDocFinal});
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
														// Here S161 runs before S151, and both must leave
														// AV131RegAceito as "S" for the row to count.
														// AV8UndCod and AV133DoeNroSequencia are set only
														// after S161, so S161 runs with the previous row's
														// unit and sequence.
														S161();
														if (returnInSub)
														{
															pr_default.close(17);
															this.cleanup();
															return  ;
														}
														if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
														{
															AV8UndCod = A16UndCod;
															AV133DoeNroSequencia = A17DoeNroSequ;
															S151();
															if (returnInSub)
															{
																pr_default.close(17);
																this.cleanup();
																return  ;
															}
															if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
															{
																AV11QtdItens = (short)(AV11QtdItens+1);
																// This branch has no first-copy flag, so S121 and
																// S171 run for every accepted row, even when several
																// rows share a document number.
																S121();
																if (returnInSub)
																{
																	pr_default.close(17);
																	this.cleanup();
																	return  ;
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
																S171();
																if (returnInSub)
																{
																	pr_default.close(17);
																	this.cleanup();
																	return  ;
																}
															}
														}
														pr_default.readNext(17);
													}
													pr_default.close(17);
													// Only the first row of cursor 16 is used for each
													// category code in the array.
													break;
												}
												pr_default.close(16);
												AV14i = (short)(AV14i+1);
											}
										}
										else
										{
											// Area order walks AV104VetAcoNro for
											// AV122QtdAreaConhecimento entries. For each area it
											// reads every sub-area from cursor 19, then the
											// documents matching both from cursor 20. Only the
											// cursor 18 loop is cut short by a break.
											if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "AREA-CONHE") == 0 )
											{
												AV14i = 1;
												while ( AV14i <= AV122QtdAreaConhecimento )
												{
													AV105AcoNroAux = AV104VetAcoNro[AV14i - 1];
													/* Using cursor P00U720 */
													pr_default.execute(18, new Object[] {AV105AcoNroAux, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7});
													while ( (pr_default.getStatus(18) != 101) )
													{
														A7AcoNro = P00U720_A7AcoNro[0];
														n7AcoNro = P00U720_n7AcoNro[0];
														A337AcoCod = P00U720_A337AcoCod[0];
														/* Using cursor P00U721 */
														pr_default.execute(19, new Object[] {n7AcoNro, A7AcoNro, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7});
														while ( (pr_default.getStatus(19) != 101) )
														{
															A8SacNro = P00U721_A8SacNro[0];
															n8SacNro = P00U721_n8SacNro[0];
															A127SacNom = P00U721_A127SacNom[0];
															/* Using cursor P00U722 */
															pr_default.execute(20, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV208ParmDocInicial, AV207ParmDocFinal});
															// Cursor 20 is keyed by both the area and the
															// sub-area, each with its n field, and also receives
															// the document-level filters and the document range.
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
																A1196TidIndExig = P00U722_A1196TidIndExig[0];
																A1196TidIndExig = P00U722_A1196TidIndExig[0];
																AV91DocNro = A5DocNro;
																AV164iCampoInicial = 1;
																S161();
																if (returnInSub)
																{
																	pr_default.close(20);
																	this.cleanup();
																	return  ;
																}
																if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																{
																	AV95TidCod = A1TidCod;
																	AV96DocDesTituloSemAcento = A12DocDesTitu;
																	AV97DocNomAutorSemAcento = A11DocNomAuto;
																	GXt_char1 = AV98DocCodAssunto;
																	new retornachamadadedocumento(context ).execute(  AV91DocNro, out  GXt_char1) ;
																	AV98DocCodAssunto = GXt_char1;
																	// AV123AcoNro and AV124SacNro come from the cursor
																	// 18 and cursor 19 rows, because cursor 20 does not
																	// load the area or sub-area again.
																	AV123AcoNro = A7AcoNro;
																	AV124SacNro = A8SacNro;
																	AV156NomFornecedor = "";
																	// Whether copies are read follows the type flag
																	// loaded from cursor 20, as in the classification
																	// order.
																	if ( StringUtil.StrCmp(A1196TidIndExig, "N") == 0 )
																	{
																		S121();
																		if (returnInSub)
																		{
																			pr_default.close(20);
																			this.cleanup();
																			return  ;
																		}
																		S171();
																		if (returnInSub)
																		{
																			pr_default.close(20);
																			this.cleanup();
																			return  ;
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
																			S151();
																			if (returnInSub)
																			{
																				pr_default.close(21);
																				this.cleanup();
																				return  ;
																			}
																			if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																			{
																				AV11QtdItens = (short)(AV11QtdItens+1);
																				if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																				{
																					AV200IndPrimeiraVez = "N";
																					S121();
																					if (returnInSub)
																					{
																						pr_default.close(21);
																						this.cleanup();
																						return  ;
																					}
																					AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																					S171();
																					if (returnInSub)
																					{
																						pr_default.close(21);
																						this.cleanup();
																						return  ;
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
															// Cursor 20 is closed before cursor 19 moves on, so
															// each sub-area starts a new document scan.
															pr_default.readNext(19);
														}
														pr_default.close(19);
														break;
													}
													pr_default.close(18);
													AV14i = (short)(AV14i+1);
												}
											}
											else
											{
												// Location order uses no code array. Cursor 22 runs
												// once with the document-level filters plus the
												// acquisition-type, supplier, owner and unit
												// filters, and each accepted document's copy is then
												// completed through cursor 23.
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
														S161();
														if (returnInSub)
														{
															pr_default.close(22);
															this.cleanup();
															return  ;
														}
														if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
														{
															// The first-copy flag is reset for each cursor 22
															// row. Cursor 23, opened just below, takes the unit
															// first and then the document number and sequence,
															// unlike cursors 9 and 15, so the values in its
															// parameter array must follow this cursor's own
															// order.
															AV200IndPrimeiraVez = "S";
															/* Using cursor P00U725 */
															pr_default.execute(23, new Object[] {A16UndCod, A5DocNro, A17DoeNroSequ, AV29IndTodosClassificacao, A13DocCodAssu, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, A1TidCod, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, n7AcoNro, A7AcoNro, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, n2IdiCod, A2IdiCod, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, n8SacNro, A8SacNro, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula});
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
																S151();
																if (returnInSub)
																{
																	pr_default.close(23);
																	this.cleanup();
																	return  ;
																}
																if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																{
																	AV11QtdItens = (short)(AV11QtdItens+1);
																	if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																	{
																		AV200IndPrimeiraVez = "N";
																		S121();
																		if (returnInSub)
																		{
																			pr_default.close(23);
																			this.cleanup();
																			return  ;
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
																		S171();
																		if (returnInSub)
																		{
																			pr_default.close(23);
																			this.cleanup();
																			return  ;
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
													// Course order works in two phases. First it
													// collects distinct copies, as document, unit and
													// sequence, for the courses in AV128VetCurCod. Then
													// it reads each collected copy once through cursor
													// 26. Collecting first stops a copy linked to
													// several courses from being handled more than once.
													if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "CURSO#####") == 0 )
													{
														// The collection is cleared at the start, so items
														// from an earlier call of this object do not carry
														// over into this run.
														AV204SdtRolExemplaresDoCurso.Clear();
														AV14i = 1;
														while ( AV14i <= AV130QtdCursos )
														{
															AV129CurCodAux = AV128VetCurCod[AV14i - 1];
															/* Using cursor P00U726 */
															pr_default.execute(24, new Object[] {AV129CurCodAux});
															while ( (pr_default.getStatus(24) != 101) )
															{
																A108CurCod = P00U726_A108CurCod[0];
																A125CurNom = P00U726_A125CurNom[0];
																/* Using cursor P00U727 */
																pr_default.execute(25, new Object[] {A108CurCod, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV34IndTodosUnidades, AV41UndCodSele, AV208ParmDocInicial, AV207ParmDocFinal});
																// Cursor 25 is keyed by the course code from cursor
																// 24 and returns document and copy keys. In this
																// phase S161 is the only check applied to its rows.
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
																	S161();
																	if (returnInSub)
																	{
																		pr_default.close(25);
																		this.cleanup();
																		return  ;
																	}
																	if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																	{
																		// The collected list is searched linearly for the
																		// same three numbers. For example, with (10,1,1)
																		// already held, a row for (10,1,1) sets the flag to
																		// "S" and is skipped, while (10,1,2) is added. The
																		// search costs one pass over the list per row.
																		AV205IndExisteExemplar = "N";
																		AV238GXV1 = 1;
																		while ( AV238GXV1 <= AV204SdtRolExemplaresDoCurso.Count )
																		{
																			// Each item is cast back to
																			// SdtSdtTrabalhoComEntidadesContendo3Chaves.
																			// Numero1, Numero2 and Numero3 hold the document,
																			// unit and sequence, in the order they are set when
																			// items are added below.
																			AV203SdtItemExemplaresDoCurso = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV204SdtRolExemplaresDoCurso.Item(AV238GXV1));
																			if ( ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero1 == A5DocNro ) && ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero2 == A16UndCod ) && ( AV203SdtItemExemplaresDoCurso.gxTpr_Numero3 == A17DoeNroSequ ) )
																			{
																				AV205IndExisteExemplar = "S";
																				break;
																			}
																			AV238GXV1 = (int)(AV238GXV1+1);
																		}
																		if ( StringUtil.StrCmp(AV205IndExisteExemplar, "N") == 0 )
																		{
																			// A new item object is created for each addition, so
																			// the list never holds the same object twice.
																			AV203SdtItemExemplaresDoCurso = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
																			AV203SdtItemExemplaresDoCurso.gxTpr_Numero1 = A5DocNro;
																			AV203SdtItemExemplaresDoCurso.gxTpr_Numero2 = A16UndCod;
																			AV203SdtItemExemplaresDoCurso.gxTpr_Numero3 = A17DoeNroSequ;
																			AV204SdtRolExemplaresDoCurso.Add(AV203SdtItemExemplaresDoCurso, 0);
																		}
																	}
																	pr_default.readNext(25);
																}
																pr_default.close(25);
																// As in the other list-driven orders, only the first
																// row of cursor 24 is used for each course code.
																break;
															}
															pr_default.close(24);
															AV14i = (short)(AV14i+1);
														}
														// Second phase: each collected copy is read through
														// cursor 26 with the full filter set, including the
														// location, category and date filters that cursor 25
														// did not receive.
														AV239GXV2 = 1;
														while ( AV239GXV2 <= AV204SdtRolExemplaresDoCurso.Count )
														{
															AV203SdtItemExemplaresDoCurso = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV204SdtRolExemplaresDoCurso.Item(AV239GXV2));
															// The first-copy flag is reset for each collected
															// copy. S121 and S171 therefore run once for each
															// collected copy for which cursor 26 returns at
															// least one row.
															AV200IndPrimeiraVez = "S";
															/* Using cursor P00U728 */
															pr_default.execute(26, new Object[] {AV203SdtItemExemplaresDoCurso.gxTpr_Numero1, AV203SdtItemExemplaresDoCurso.gxTpr_Numero2, AV203SdtItemExemplaresDoCurso.gxTpr_Numero3, AV29IndTodosClassificacao, AV70DocCodAssuntoIni1, AV77DocCodAssuntoFim1, AV71DocCodAssuntoIni2, AV78DocCodAssuntoFim2, AV72DocCodAssuntoIni3, AV80DocCodAssuntoFim3, AV73DocCodAssuntoIni4, AV79DocCodAssuntoFim4, AV74DocCodAssuntoIni5, AV81DocCodAssuntoFim5, AV75DocCodAssuntoIni6, AV82DocCodAssuntoFim6, AV76DocCodAssuntoIni7, AV83DocCodAssuntoFim7, AV33IndTodosTipoDoc, AV63TidCod1, AV64TidCod2, AV65TidCod3, AV66TidCod4, AV67TidCod5, AV68TidCod6, AV69TidCod7, AV100IndTodosAreaConhecimento, AV106AcoNro1, AV107AcoNro2, AV108AcoNro3, AV109AcoNro4, AV110AcoNro5, AV111AcoNro6, AV112AcoNro7, AV188IndTodosIdiomas, AV192IdiCod1, AV193IdiCod2, AV194IdiCod3, AV195IdiCod4, AV196IdiCod5, AV197IdiCod6, AV198IdiCod7, AV101IndTodosSubAreaConhecimento, AV113SacNro1, AV114SacNro2, AV115SacNro3, AV116SacNro4, AV117SacNro5, AV118SacNro6, AV119SacNro7, AV32IndTodosTipoAquis, AV56TpaCod1, AV57TpaCod2, AV58TpaCod3, AV59TpaCod4, AV60TpaCod5, AV61TpaCod6, AV62TpaCod7, AV144IndTodosFornecedor, AV146ForCod1, AV147ForCod2, AV148ForCod3, AV149ForCod4, AV150ForCod5, AV151ForCod6, AV31IndTodosProprietario, AV84DoeCodProprietario1, AV85DoeCodProprietario2, AV86DoeCodProprietario3, AV87DoeCodProprietario4, AV88DoeCodProprietario5, AV89DoeCodProprietario6, AV90DoeCodProprietario7, AV28IndTodosAquis, AV10DatAquisIni, AV9DatAquisFim, AV34IndTodosUnidades, AV41UndCodSele, AV30IndTodosLocalizacao, AV35LocCodSele, AV172IndTodasCategorias, AV176CaeCod1, AV177CaeCod2, AV178CaeCod3, AV179CaeCod4, AV180CaeCod5, AV181CaeCod6, AV182CaeCod7, AV141DataNula, AV208ParmDocInicial, AV207ParmDocFinal});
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
																// No S151 or S161 call is made in this phase: every
																// row cursor 26 returns is counted. The rows rely on
																// the S161 check from phase one and on the cursor's
																// own parameters.
																AV11QtdItens = (short)(AV11QtdItens+1);
																if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																{
																	AV200IndPrimeiraVez = "N";
																	S121();
																	if (returnInSub)
																	{
																		pr_default.close(26);
																		this.cleanup();
																		return  ;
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
																	S171();
																	if (returnInSub)
																	{
																		pr_default.close(26);
																		this.cleanup();
																		return  ;
																	}
																}
																pr_default.readNext(26);
															}
															// Cursor 26 is closed after each item so the same
															// cursor index can be reopened for the next
															// collected copy.
															pr_default.close(26);
															AV239GXV2 = (int)(AV239GXV2+1);
														}
													}
													else
													{
														// Sub-field order scans sub-field rows from cursor
														// 27 for one field sequence and one sub-field
														// sequence. It fetches each row's text and keeps the
														// documents whose text matches a pattern built from
														// AV163Vt3ValConteudo.
														if ( StringUtil.StrCmp(AV20IndOrdemLeitura, "SUB-CAMPOS") == 0 )
														{
															// AV201NroDocumentoAnterior starts at 0 and is later
															// set to the last document for which a copy was
															// accepted, so that the following rows of that same
															// document are skipped.
															AV201NroDocumentoAnterior = 0;
															// Only the first entry of each Vt3 array is used. A
															// % is put in front of the value so the LIKE-style
															// match can begin anywhere in a line; for example
															// "ABC" becomes "%ABC".
															AV165ValConteudo = "%" + AV163Vt3ValConteudo[0];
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
																// A row is examined only when its document differs
																// from the last one remembered. A document that took
																// the "N" path, or whose copies were all rejected,
																// is not remembered, so its later rows are examined
																// again.
																if ( ! ( A5DocNro == AV201NroDocumentoAnterior ) )
																{
																	AV132IndAchou = "N";
																	// pmap025 receives the sub-field row's
																	// A248ScdTipEnti and A249ScdCodEnti and returns, in
																	// AV171ValConteudoSubcampo, the text searched below.
																	new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV171ValConteudoSubcampo) ;
																	// The text is wrapped at 250 characters and
																	// AV168QtdLinhas gets the number of lines; for
																	// example, a 600-character text yields at least 3
																	// lines.
																	AV168QtdLinhas = (short)(LVCharUtil.LinesWrap( AV171ValConteudoSubcampo, 250));
																	AV169k = 1;
																	while ( AV169k <= AV168QtdLinhas )
																	{
																		// Each wrapped line is read by its 1-based index and
																		// passed through pmip050, whose out value replaces
																		// the line before the match test.
																		AV170ValLinha = LVCharUtil.GetLineWrap( AV171ValConteudoSubcampo, AV169k, 250);
																		GXt_char1 = AV170ValLinha;
																		new pmip050(context ).execute(  AV170ValLinha, out  GXt_char1) ;
																		AV170ValLinha = GXt_char1;
																		// The line is upper-cased and matched against the
																		// pattern, padded on the right with % up to 254
																		// characters so that any text may follow the value.
																		// For example, "%ABC" becomes "%ABC%%…", which
																		// matches "XX ABC YY". Only the line is upper-cased;
																		// the pattern is used as given.
																		if ( StringUtil.Like( StringUtil.Upper( AV170ValLinha), StringUtil.PadR( AV165ValConteudo, 254, "%"), ' ') )
																		{
																			AV132IndAchou = "S";
																			AV169k = AV168QtdLinhas;
																		}
																		AV169k = (short)(AV169k+1);
																	}
																	if ( StringUtil.StrCmp(AV132IndAchou, "S") == 0 )
																	{
																		AV91DocNro = A5DocNro;
																		// S161 is called with AV164iCampoInicial set to 2
																		// only in this branch; every other S161 call sets it
																		// to 1.
																		AV164iCampoInicial = 2;
																		S161();
																		if (returnInSub)
																		{
																			pr_default.close(27);
																			this.cleanup();
																			return  ;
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
																				S121();
																				if (returnInSub)
																				{
																					pr_default.close(27);
																					this.cleanup();
																					return  ;
																				}
																				S171();
																				if (returnInSub)
																				{
																					pr_default.close(27);
																					this.cleanup();
																					return  ;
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
																					S151();
																					if (returnInSub)
																					{
																						pr_default.close(28);
																						this.cleanup();
																						return  ;
																					}
																					if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																					{
																						AV11QtdItens = (short)(AV11QtdItens+1);
																						// The document is remembered only when one of its
																						// copies is accepted, and that lets the check at the
																						// top of the loop skip the remaining sub-field rows
																						// of the same document.
																						AV201NroDocumentoAnterior = (int)(A5DocNro);
																						if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																						{
																							AV200IndPrimeiraVez = "N";
																							S121();
																							if (returnInSub)
																							{
																								pr_default.close(28);
																								this.cleanup();
																								return  ;
																							}
																							AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																							S171();
																							if (returnInSub)
																							{
																								pr_default.close(28);
																								this.cleanup();
																								return  ;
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
															// Document order runs cursor 29 once over the range
															// AV208ParmDocInicial to AV207ParmDocFinal with the
															// document-level filters. It then reads copies
															// through cursor 30 when the type flag is not "N".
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
																	AV91DocNro = A5DocNro;
																	AV164iCampoInicial = 1;
																	S161();
																	if (returnInSub)
																	{
																		pr_default.close(29);
																		this.cleanup();
																		return  ;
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
																			S121();
																			if (returnInSub)
																			{
																				pr_default.close(29);
																				this.cleanup();
																				return  ;
																			}
																			S171();
																			if (returnInSub)
																			{
																				pr_default.close(29);
																				this.cleanup();
																				return  ;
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
																				AV91DocNro = A5DocNro;
																				AV8UndCod = A16UndCod;
																				AV133DoeNroSequencia = A17DoeNroSequ;
																				S151();
																				if (returnInSub)
																				{
																					pr_default.close(30);
																					this.cleanup();
																					return  ;
																				}
																				if ( StringUtil.StrCmp(AV131RegAceito, "S") == 0 )
																				{
																					// Every accepted copy is counted, while the
																					// first-copy flag limits S121 and S171 to one call
																					// per cursor 29 row.
																					AV11QtdItens = (short)(AV11QtdItens+1);
																					if ( StringUtil.StrCmp(AV200IndPrimeiraVez, "S") == 0 )
																					{
																						AV200IndPrimeiraVez = "N";
																						S121();
																						if (returnInSub)
																						{
																							pr_default.close(30);
																							this.cleanup();
																							return  ;
																						}
																						AV156NomFornecedor = StringUtil.Upper( A645ForNomAbre);
																						S171();
																						if (returnInSub)
																						{
																							pr_default.close(30);
																							this.cleanup();
																							return  ;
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
			// After the selection, one forward pass of adjacent compare-and-swap runs over the
			// first AV15QtdDoctos entries of AV13VetValOrdem and moves AV12VetNroDocumento in
			// step. When AV15QtdDoctos is below 2, the loop body never runs.
			AV14i = 2;
			while ( AV14i <= AV15QtdDoctos )
			{
				// AV17iAnt is the 1-based position just before AV14i. Both become 0-based indexes
				// through the - 1 used on each array read.
				AV17iAnt = (short)(AV14i-1);
				// A StrCmp result below 0 means the current entry sorts before the previous one,
				// so the pair is swapped. For example, with ["B","C","A"]: at i=2, "C" is compared
				// with "B" and the pair stays; at i=3, "A" is compared with "C" and they swap,
				// giving ["B","A","C"].
				if ( StringUtil.StrCmp(AV13VetValOrdem[AV14i - 1], AV13VetValOrdem[AV17iAnt - 1]) < 0 )
				{
					// AV91DocNro and AV99ValOrdemAux hold the current entry during the swap, so
					// AV91DocNro ends up holding the document that moved one place left, and it
					// still holds it when S111 runs.
					AV91DocNro = AV12VetNroDocumento[AV14i - 1];
					AV99ValOrdemAux = AV13VetValOrdem[AV14i - 1];
					AV12VetNroDocumento[AV14i - 1] = AV12VetNroDocumento[AV17iAnt - 1];
					AV13VetValOrdem[AV14i - 1] = AV13VetValOrdem[AV17iAnt - 1];
					AV12VetNroDocumento[AV17iAnt - 1] = AV91DocNro;
					AV13VetValOrdem[AV17iAnt - 1] = AV99ValOrdemAux;
					// S111 runs after each swap, with both arrays already exchanged. If it sets
					// returnInSub, the pass stops and cleanup runs.
					S111();
					if (returnInSub)
					{
						this.cleanup();
						return  ;
					}
				}
				AV14i = (short)(AV14i+1);
			}
			// cleanup is the normal end for every branch, including the case where no order
			// literal matched.
			this.cleanup();
		}

	}
}
