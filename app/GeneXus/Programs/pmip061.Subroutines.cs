/*
 * Subroutines of procedure pmip061 that work on its shared fields. S121 adds the document number
 * in AV91DocNro to AV12VetNroDocumento unless it is already there; S131 does the lookup for it,
 * and both report the 1-based position in AV92iDocto. S111 moves the entry at position AV17iAnt
 * down into its place by AV13VetValOrdem, keeping the two arrays aligned. S141 splits each
 * comma-separated filter list with pgsp060 into the shared buffers AV42VetTextos and
 * AV36QtdTextos, then copies the pieces into per-list arrays and numbered scalar slots. S111 and
 * S131 share AV18g as their loop counter, and S111 also uses AV91DocNro as swap space.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class pmip061 : GXProcedure
	{
		/// <summary>
		/// Insertion step: assumes positions 1 to AV17iAnt-1 are already ordered by AV13VetValOrdem
		/// and sinks the entry at AV17iAnt by swapping it with its predecessor until the
		/// predecessor is not greater.
		/// </summary>
		protected void S111( )
		{
			/* 'ORDENA' Routine */
			if ( AV17iAnt >= 2 )
			{
				// With one entry or none (AV17iAnt below 2) there is nothing to compare, so the
				// loop is skipped.
				AV18g = (int)(AV17iAnt) ;
				while ( AV18g >= 2 )
				{
					AV19gAnt = (int)(AV18g-1) ;
					// Example: values B, D, C with AV17iAnt 3. C is less than D, so the two swap
					// to give B, C, D and g becomes 2. C is not less than B, so g is set to 2 and
					// then decremented to 1, and the loop ends.
					if ( StringUtil.StrCmp(AV13VetValOrdem[AV18g-1], AV13VetValOrdem[AV19gAnt-1]) < 0 )
					{
						// Both parallel arrays are swapped together so each document number stays
						// with its order value. AV91DocNro holds the swap temp, so its earlier
						// value is lost after any swap.
						AV91DocNro = AV12VetNroDocumento[AV18g-1] ;
						AV99ValOrdemAux = AV13VetValOrdem[AV18g-1] ;
						AV12VetNroDocumento[AV18g-1] = AV12VetNroDocumento[AV19gAnt-1] ;
						AV13VetValOrdem[AV18g-1] = AV13VetValOrdem[AV19gAnt-1] ;
						AV12VetNroDocumento[AV19gAnt-1] = AV91DocNro ;
						AV13VetValOrdem[AV19gAnt-1] = AV99ValOrdemAux ;
					}
					else
					{
						// Stops at the first predecessor that is not greater; the decrement below
						// takes g to 1 and exits. Equal values are never swapped, so they keep
						// their insertion order.
						AV18g = 2 ;
					}
					AV18g = (int)(AV18g-1) ;
				}
			}
		}

		/// <summary>
		/// Adds AV91DocNro to the document list once. On return AV92iDocto holds its position,
		/// whether it was just added or already present.
		/// </summary>
		protected void S121( )
		{
			/* 'CONSIDERADOC' Routine */
			S131( ) ;
			// Honors an early-exit request raised inside S131 before the list is touched.
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV16JaSalvou, "N") == 0 )
			{
				// Appends only while the count is below 49999. Past that the document is not
				// stored and AV92iDocto keeps its earlier value.
				if ( AV15QtdDoctos < 49999 )
				{
					AV15QtdDoctos = (int)(AV15QtdDoctos+1) ;
					AV12VetNroDocumento[AV15QtdDoctos-1] = AV91DocNro ;
					// The new entry goes at the end. Its order value is not written here, and the
					// list is not reordered.
					AV92iDocto = AV15QtdDoctos ;
				}
			}
		}

		/// <summary>
		/// Linear search of the first AV15QtdDoctos entries for AV91DocNro. It sets AV16JaSalvou to
		/// "S" and AV92iDocto to the first matching position, or leaves AV16JaSalvou at "N".
		/// </summary>
		protected void S131( )
		{
			/* 'VERIFICADOCJASALVO' Routine */
			AV16JaSalvou = "N" ;
			AV18g = 1 ;
			while ( AV18g <= AV15QtdDoctos )
			{
				if ( AV12VetNroDocumento[AV18g-1] == AV91DocNro )
				{
					AV92iDocto = AV18g ;
					// Setting g to the count makes the increment below end the loop, so later
					// duplicates are not visited.
					AV18g = AV15QtdDoctos ;
					AV16JaSalvou = "S" ;
				}
				AV18g = (int)(AV18g+1) ;
			}
		}

		/// <summary>
		/// Builds the filter slots from each list field. Acquisition types, document types, courses
		/// and loan categories fill only as many slots as the list has entries. Classification,
		/// language, area, subarea, supplier and owner always fill every slot, and any blank
		/// position repeats the list's first entry.
		/// </summary>
		protected void S141( )
		{
			/* 'CARREGARROLE' Routine */
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV44VetTpaCod[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			// pgsp060 splits the list on commas into AV42VetTextos and returns the count in
			// AV36QtdTextos. Every list below reuses these buffers, so each count must be saved
			// before the next call.
			new pgsp060(context ).execute(  AV39RolTipAquisicao,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= AV36QtdTextos )
			{
				// Trimming, padding with two spaces and keeping the first three characters gives a
				// fixed three-character code. "AB" becomes "AB " and "X" becomes "X  ".
				AV44VetTpaCod[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1])+StringUtil.Space( 2) ;
				AV44VetTpaCod[AV14i-1] = StringUtil.Substring( AV44VetTpaCod[AV14i-1], 1, 3) ;
				if ( AV14i == 1 )
				{
					AV56TpaCod1 = AV44VetTpaCod[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV57TpaCod2 = AV44VetTpaCod[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV58TpaCod3 = AV44VetTpaCod[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV59TpaCod4 = AV44VetTpaCod[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV60TpaCod5 = AV44VetTpaCod[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV61TpaCod6 = AV44VetTpaCod[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV62TpaCod7 = AV44VetTpaCod[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			// Keep this list's count before AV36QtdTextos is overwritten by the next split.
			AV93QtdTipAquisicao = AV36QtdTextos ;
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV46VetTidCod[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV40RolTipDocumento,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= AV36QtdTextos )
			{
				AV46VetTidCod[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1])+StringUtil.Space( 2) ;
				AV46VetTidCod[AV14i-1] = StringUtil.Substring( AV46VetTidCod[AV14i-1], 1, 3) ;
				if ( AV14i == 1 )
				{
					AV63TidCod1 = AV46VetTidCod[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV64TidCod2 = AV46VetTidCod[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV65TidCod3 = AV46VetTidCod[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV66TidCod4 = AV46VetTidCod[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV67TidCod5 = AV46VetTidCod[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV68TidCod6 = AV46VetTidCod[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV69TidCod7 = AV46VetTidCod[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			AV94QtdTipDocumento = AV36QtdTextos ;
			// Prefilled with the current AV49CodAssuntoAux, but the loop below overwrites all
			// seven slots.
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV48VetCodClassificacao[GX_I-1] = AV49CodAssuntoAux ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV37RolClassificacao,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= 7 )
			{
				// Fixed seven-slot loop. The list "A,B" yields A, B, A, A, A, A, A, so a filter
				// over all seven slots only admits codes that were listed.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
				{
					AV48VetCodClassificacao[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1]) ;
				}
				else
				{
					AV48VetCodClassificacao[AV14i-1] = StringUtil.Trim( AV42VetTextos[1-1]) ;
				}
				AV49CodAssuntoAux = AV48VetCodClassificacao[AV14i-1] ;
				// pgsp061 turns the classification code into a start and end subject code, and
				// these are stored in the numbered Ini and Fim pair for this slot.
				// AV49CodAssuntoAux is passed by ref and is reassigned on every pass.
				new pgsp061(context ).execute( ref  AV49CodAssuntoAux, ref  AV54CodAssuntoIni, ref  AV53CodAssuntoFim) ;
				if ( AV14i == 1 )
				{
					AV70DocCodAssuntoIni1 = AV54CodAssuntoIni ;
					AV77DocCodAssuntoFim1 = AV53CodAssuntoFim ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV71DocCodAssuntoIni2 = AV54CodAssuntoIni ;
						AV78DocCodAssuntoFim2 = AV53CodAssuntoFim ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV72DocCodAssuntoIni3 = AV54CodAssuntoIni ;
							AV80DocCodAssuntoFim3 = AV53CodAssuntoFim ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV73DocCodAssuntoIni4 = AV54CodAssuntoIni ;
								AV79DocCodAssuntoFim4 = AV53CodAssuntoFim ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV74DocCodAssuntoIni5 = AV54CodAssuntoIni ;
									AV81DocCodAssuntoFim5 = AV53CodAssuntoFim ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV75DocCodAssuntoIni6 = AV54CodAssuntoIni ;
										AV82DocCodAssuntoFim6 = AV53CodAssuntoFim ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV76DocCodAssuntoIni7 = AV54CodAssuntoIni ;
											AV83DocCodAssuntoFim7 = AV53CodAssuntoFim ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			// This holds the real entry count, not seven, even though all seven slots were filled.
			AV52QtdClassificacao = AV36QtdTextos ;
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV190VetIdiCod[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV189RolIdioma,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= 7 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
				{
					// Language entries are not trimmed before padding, so a leading space stays
					// inside the three-character code.
					AV190VetIdiCod[AV14i-1] = AV42VetTextos[AV14i-1]+StringUtil.Space( 2) ;
				}
				else
				{
					AV190VetIdiCod[AV14i-1] = AV42VetTextos[1-1]+StringUtil.Space( 2) ;
				}
				AV190VetIdiCod[AV14i-1] = StringUtil.Substring( AV190VetIdiCod[AV14i-1], 1, 3) ;
				if ( AV14i == 1 )
				{
					AV192IdiCod1 = AV190VetIdiCod[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV193IdiCod2 = AV190VetIdiCod[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV194IdiCod3 = AV190VetIdiCod[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV195IdiCod4 = AV190VetIdiCod[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV196IdiCod5 = AV190VetIdiCod[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV197IdiCod6 = AV190VetIdiCod[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV198IdiCod7 = AV190VetIdiCod[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			AV199QtdIdiomas = (short)(AV36QtdTextos) ;
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV104VetAcoNro[GX_I-1] = 0 ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV102RolAreaConhecimento,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= 7 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
				{
					// NumberUtil.Val parses the text with "." as the decimal separator, and the
					// result is cast to short.
					AV104VetAcoNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], ".")) ;
				}
				else
				{
					AV104VetAcoNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[1-1], ".")) ;
				}
				if ( AV14i == 1 )
				{
					AV106AcoNro1 = AV104VetAcoNro[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV107AcoNro2 = AV104VetAcoNro[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV108AcoNro3 = AV104VetAcoNro[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV109AcoNro4 = AV104VetAcoNro[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV110AcoNro5 = AV104VetAcoNro[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV111AcoNro6 = AV104VetAcoNro[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV112AcoNro7 = AV104VetAcoNro[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			// The subarea list that follows gets no stored count.
			AV122QtdAreaConhecimento = AV36QtdTextos ;
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV121VetSacNro[GX_I-1] = 0 ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV103RolSubAreaConhecimento,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= 7 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
				{
					AV121VetSacNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], ".")) ;
				}
				else
				{
					AV121VetSacNro[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[1-1], ".")) ;
				}
				if ( AV14i == 1 )
				{
					AV113SacNro1 = AV121VetSacNro[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV114SacNro2 = AV121VetSacNro[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV115SacNro3 = AV121VetSacNro[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV116SacNro4 = AV121VetSacNro[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV117SacNro5 = AV121VetSacNro[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV118SacNro6 = AV121VetSacNro[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV119SacNro7 = AV121VetSacNro[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			GX_I = 1 ;
			// The supplier list has six slots, and its values are kept as int.
			while ( GX_I <= 6 )
			{
				AV152VetCodFornecedor[GX_I-1] = 0 ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV145RolFornecedor,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= 6 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
				{
					AV152VetCodFornecedor[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[AV14i-1], ".")) ;
				}
				else
				{
					AV152VetCodFornecedor[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[1-1], ".")) ;
				}
				if ( AV14i == 1 )
				{
					AV146ForCod1 = AV152VetCodFornecedor[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV147ForCod2 = AV152VetCodFornecedor[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV148ForCod3 = AV152VetCodFornecedor[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV149ForCod4 = AV152VetCodFornecedor[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV150ForCod5 = AV152VetCodFornecedor[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV151ForCod6 = AV152VetCodFornecedor[AV14i-1] ;
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			AV153QtdFornecedor = (short)(AV36QtdTextos) ;
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				// Owner slots start from AV51DoeCodProprietario; the loop then replaces each one
				// with a listed code or with the first entry.
				AV50VetCodProprietario[GX_I-1] = AV51DoeCodProprietario ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV38RolProprietario,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= 7 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42VetTextos[AV14i-1])) )
				{
					AV50VetCodProprietario[AV14i-1] = StringUtil.Trim( AV42VetTextos[AV14i-1]) ;
				}
				else
				{
					AV50VetCodProprietario[AV14i-1] = StringUtil.Trim( AV42VetTextos[1-1]) ;
				}
				if ( AV14i == 1 )
				{
					AV84DoeCodProprietario1 = AV50VetCodProprietario[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV85DoeCodProprietario2 = AV50VetCodProprietario[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV86DoeCodProprietario3 = AV50VetCodProprietario[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV87DoeCodProprietario4 = AV50VetCodProprietario[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV88DoeCodProprietario5 = AV50VetCodProprietario[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV89DoeCodProprietario6 = AV50VetCodProprietario[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV90DoeCodProprietario7 = AV50VetCodProprietario[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV128VetCurCod[GX_I-1] = 0 ;
				GX_I = (int)(GX_I+1) ;
			}
			new pgsp060(context ).execute(  AV127RolCurso,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			// Course codes are read only up to the list count, so positions beyond it keep the
			// zero set just above.
			while ( AV14i <= AV36QtdTextos )
			{
				AV128VetCurCod[AV14i-1] = (int)(NumberUtil.Val( AV42VetTextos[AV14i-1], ".")) ;
				if ( AV14i == 1 )
				{
					AV134CurCod1 = AV128VetCurCod[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV135CurCod2 = AV128VetCurCod[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV136CurCod3 = AV128VetCurCod[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV137CurCod4 = AV128VetCurCod[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV138CurCod5 = AV128VetCurCod[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV139CurCod6 = AV128VetCurCod[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV140CurCod7 = AV128VetCurCod[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			AV130QtdCursos = AV36QtdTextos ;
			// pgsp173 splits the subfield-content list into parallel arrays of field sequence,
			// subfield sequence, entity type and value, with their count in AV159QtdCampos.
			new pgsp173(context ).execute(  AV158RolConteudoSubcampo, out  AV160Vt3NroSeqCampo, out  AV161Vt3NroSeqSubcampo, out  AV162Vt3TipEntidade, out  AV163Vt3ValConteudo, out  AV159QtdCampos, out  AV43IndRolComErro, out  Gx_msg) ;
			GX_I = 1 ;
			while ( GX_I <= 7 )
			{
				AV174VetCodCategoriaEmprestimo[GX_I-1] = 0 ;
				GX_I = (int)(GX_I+1) ;
			}
			// Loan categories follow the count-bounded pattern: zeroed first, filled only up to
			// the list count, and stored as short.
			new pgsp060(context ).execute(  AV173RolCategoriaEmprestimo,  ",", out  AV42VetTextos, out  AV36QtdTextos, out  AV43IndRolComErro, out  Gx_msg) ;
			AV14i = 1 ;
			while ( AV14i <= AV36QtdTextos )
			{
				AV174VetCodCategoriaEmprestimo[AV14i-1] = (short)(NumberUtil.Val( AV42VetTextos[AV14i-1], ".")) ;
				if ( AV14i == 1 )
				{
					AV176CaeCod1 = AV174VetCodCategoriaEmprestimo[AV14i-1] ;
				}
				else
				{
					if ( AV14i == 2 )
					{
						AV177CaeCod2 = AV174VetCodCategoriaEmprestimo[AV14i-1] ;
					}
					else
					{
						if ( AV14i == 3 )
						{
							AV178CaeCod3 = AV174VetCodCategoriaEmprestimo[AV14i-1] ;
						}
						else
						{
							if ( AV14i == 4 )
							{
								AV179CaeCod4 = AV174VetCodCategoriaEmprestimo[AV14i-1] ;
							}
							else
							{
								if ( AV14i == 5 )
								{
									AV180CaeCod5 = AV174VetCodCategoriaEmprestimo[AV14i-1] ;
								}
								else
								{
									if ( AV14i == 6 )
									{
										AV181CaeCod6 = AV174VetCodCategoriaEmprestimo[AV14i-1] ;
									}
									else
									{
										if ( AV14i == 7 )
										{
											AV182CaeCod7 = AV174VetCodCategoriaEmprestimo[AV14i-1] ;
										}
									}
								}
							}
						}
					}
				}
				AV14i = (int)(AV14i+1) ;
			}
			// The count is narrowed to short to match the field it is stored in.
			AV183QtdCategoriaEmprestimo = (short)(AV36QtdTextos) ;
		}

	}
}
