/*
 * Counts, for each distinct copy, the rows returned by one database cursor, then orders those
 * copies by a chosen text key. The cursor takes an acquisition date range, acquisition-type and
 * document-type lists, a unit and a supplier as parameters. The caller's four parallel arrays
 * (document number, unit, copy number, item count) are filled in place. The number of distinct
 * copies comes back in the last ref argument, or as the return value of executeUdp. S141 first
 * turns the two comma-separated type lists into cursor parameters; S121 and S131 then merge each
 * row and build its sort key, and an insertion sort (the main loop plus S111) reorders all arrays
 * together.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
#pragma warning disable 219
	/// <summary>
	/// All procedure state lives in fields, so one instance cannot serve two runs at once;
	/// executeSubmit builds a fresh instance for its background run.
	/// </summary>
	public class pmip067 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads its data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public pmip067( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false leaves its connections open in
		/// cleanup.
		/// </summary>
		public pmip067( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, runs, then writes every field back; the four array
		/// arguments are the same objects the procedure fills. They need room for every distinct
		/// copy found, up to 49999. The incoming copy count has no effect, since executePrivate
		/// resets it to zero.
		/// </summary>
		public void execute( ref DateTime aP0_DatAquisIni ,
							 ref DateTime aP1_DatAquisFim ,
							 ref string aP2_IndTodosTipoAquis ,
							 ref string aP3_RolTipAquisicao ,
							 ref string aP4_IndTodosTipoDoc ,
							 ref string aP5_RolTipDocumento ,
							 ref string aP6_IndTodosUnidades ,
							 ref short aP7_UndCodSele ,
							 ref int aP8_ForCod ,
							 ref string aP9_IndOrdemExibicao ,
							 ref int[] aP10_VetNroDocumento ,
							 ref short[] aP11_VetUndCod ,
							 ref short[] aP12_VetNroexemplar ,
							 ref int[] aP13_VetQtdItens ,
							 ref int aP14_QtdExemplares )
		{
			this.AV10DatAquisIni = aP0_DatAquisIni;
			this.AV9DatAquisFim = aP1_DatAquisFim;
			this.AV32IndTodosTipoAquis = aP2_IndTodosTipoAquis;
			this.AV37RolTipAquisicao = aP3_RolTipAquisicao;
			this.AV33IndTodosTipoDoc = aP4_IndTodosTipoDoc;
			this.AV38RolTipDocumento = aP5_RolTipDocumento;
			this.AV34IndTodosUnidades = aP6_IndTodosUnidades;
			this.AV39UndCodSele = aP7_UndCodSele;
			this.AV102ForCod = aP8_ForCod;
			this.AV51IndOrdemExibicao = aP9_IndOrdemExibicao;
			this.AV12VetNroDocumento = aP10_VetNroDocumento;
			this.AV97VetUndCod = aP11_VetUndCod;
			this.AV99VetNroexemplar = aP12_VetNroexemplar;
			this.AV101VetQtdItens = aP13_VetQtdItens;
			this.AV15QtdExemplares = aP14_QtdExemplares;
			// initialize must come before executePrivate: it allocates the sort keys, the row
			// buffers and the cursor provider.
			initialize();
			executePrivate();
			aP0_DatAquisIni=this.AV10DatAquisIni;
			aP1_DatAquisFim=this.AV9DatAquisFim;
			aP2_IndTodosTipoAquis=this.AV32IndTodosTipoAquis;
			aP3_RolTipAquisicao=this.AV37RolTipAquisicao;
			aP4_IndTodosTipoDoc=this.AV33IndTodosTipoDoc;
			aP5_RolTipDocumento=this.AV38RolTipDocumento;
			aP6_IndTodosUnidades=this.AV34IndTodosUnidades;
			aP7_UndCodSele=this.AV39UndCodSele;
			aP8_ForCod=this.AV102ForCod;
			aP9_IndOrdemExibicao=this.AV51IndOrdemExibicao;
			aP10_VetNroDocumento=this.AV12VetNroDocumento;
			aP11_VetUndCod=this.AV97VetUndCod;
			aP12_VetNroexemplar=this.AV99VetNroexemplar;
			aP13_VetQtdItens=this.AV101VetQtdItens;
			aP14_QtdExemplares=this.AV15QtdExemplares;
		}

		/// <summary>
		/// Same as execute but without the count argument; the count is returned instead, and the
		/// class field aP14_QtdExemplares stands in for the missing ref argument.
		/// </summary>
		public int executeUdp( ref DateTime aP0_DatAquisIni ,
							   ref DateTime aP1_DatAquisFim ,
							   ref string aP2_IndTodosTipoAquis ,
							   ref string aP3_RolTipAquisicao ,
							   ref string aP4_IndTodosTipoDoc ,
							   ref string aP5_RolTipDocumento ,
							   ref string aP6_IndTodosUnidades ,
							   ref short aP7_UndCodSele ,
							   ref int aP8_ForCod ,
							   ref string aP9_IndOrdemExibicao ,
							   ref int[] aP10_VetNroDocumento ,
							   ref short[] aP11_VetUndCod ,
							   ref short[] aP12_VetNroexemplar ,
							   ref int[] aP13_VetQtdItens )
		{
			execute(ref aP0_DatAquisIni, ref aP1_DatAquisFim, ref aP2_IndTodosTipoAquis, ref aP3_RolTipAquisicao, ref aP4_IndTodosTipoDoc, ref aP5_RolTipDocumento, ref aP6_IndTodosUnidades, ref aP7_UndCodSele, ref aP8_ForCod, ref aP9_IndOrdemExibicao, ref aP10_VetNroDocumento, ref aP11_VetUndCod, ref aP12_VetNroexemplar, ref aP13_VetQtdItens, ref aP14_QtdExemplares);
			return AV15QtdExemplares ;
		}

		/// <summary>
		/// Runs the procedure on a thread pool thread through a new instance that gets the argument
		/// values; the arrays are shared references, so that instance fills the caller's arrays
		/// after this method may have returned. The values written back to the ref arguments come
		/// from this instance's fields, not from the queued one.
		/// </summary>
		public void executeSubmit( ref DateTime aP0_DatAquisIni ,
								   ref DateTime aP1_DatAquisFim ,
								   ref string aP2_IndTodosTipoAquis ,
								   ref string aP3_RolTipAquisicao ,
								   ref string aP4_IndTodosTipoDoc ,
								   ref string aP5_RolTipDocumento ,
								   ref string aP6_IndTodosUnidades ,
								   ref short aP7_UndCodSele ,
								   ref int aP8_ForCod ,
								   ref string aP9_IndOrdemExibicao ,
								   ref int[] aP10_VetNroDocumento ,
								   ref short[] aP11_VetUndCod ,
								   ref short[] aP12_VetNroexemplar ,
								   ref int[] aP13_VetQtdItens ,
								   ref int aP14_QtdExemplares )
		{
			pmip067 objpmip067;
			objpmip067 = new pmip067();
			objpmip067.AV10DatAquisIni = aP0_DatAquisIni;
			objpmip067.AV9DatAquisFim = aP1_DatAquisFim;
			objpmip067.AV32IndTodosTipoAquis = aP2_IndTodosTipoAquis;
			objpmip067.AV37RolTipAquisicao = aP3_RolTipAquisicao;
			objpmip067.AV33IndTodosTipoDoc = aP4_IndTodosTipoDoc;
			objpmip067.AV38RolTipDocumento = aP5_RolTipDocumento;
			objpmip067.AV34IndTodosUnidades = aP6_IndTodosUnidades;
			objpmip067.AV39UndCodSele = aP7_UndCodSele;
			objpmip067.AV102ForCod = aP8_ForCod;
			objpmip067.AV51IndOrdemExibicao = aP9_IndOrdemExibicao;
			objpmip067.AV12VetNroDocumento = aP10_VetNroDocumento;
			objpmip067.AV97VetUndCod = aP11_VetUndCod;
			objpmip067.AV99VetNroexemplar = aP12_VetNroexemplar;
			objpmip067.AV101VetQtdItens = aP13_VetQtdItens;
			objpmip067.AV15QtdExemplares = aP14_QtdExemplares;
			// The new instance, built by the parameterless constructor, has its own context, which
			// is set up here from this one for a submitted run.
			objpmip067.context.SetSubmitInitialConfig(context);
			objpmip067.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmip067);
			aP0_DatAquisIni=this.AV10DatAquisIni;
			aP1_DatAquisFim=this.AV9DatAquisFim;
			aP2_IndTodosTipoAquis=this.AV32IndTodosTipoAquis;
			aP3_RolTipAquisicao=this.AV37RolTipAquisicao;
			aP4_IndTodosTipoDoc=this.AV33IndTodosTipoDoc;
			aP5_RolTipDocumento=this.AV38RolTipDocumento;
			aP6_IndTodosUnidades=this.AV34IndTodosUnidades;
			aP7_UndCodSele=this.AV39UndCodSele;
			aP8_ForCod=this.AV102ForCod;
			aP9_IndOrdemExibicao=this.AV51IndOrdemExibicao;
			aP10_VetNroDocumento=this.AV12VetNroDocumento;
			aP11_VetUndCod=this.AV97VetUndCod;
			aP12_VetNroexemplar=this.AV99VetNroexemplar;
			aP13_VetQtdItens=this.AV101VetQtdItens;
			aP14_QtdExemplares=this.AV15QtdExemplares;
		}

		/// <summary>
		/// Pool thread entry point: the state object is the instance to run, and any exception goes
		/// to the event log instead of leaving the thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip067)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// S141 fills the seven TpaCod and seven TidCod fields used as cursor parameters, so it
			// has to run before the cursor opens.
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV96DataNula = DateTime.MinValue;
			// The count restarts at zero, so entries already in the caller's arrays are
			// overwritten rather than merged.
			AV15QtdExemplares = 0;
			/* Using cursor P00WW2 */
			pr_default.execute(0, new Object[] {AV10DatAquisIni, AV33IndTodosTipoDoc, AV59TidCod1, AV60TidCod2, AV61TidCod3, AV62TidCod4, AV63TidCod5, AV64TidCod6, AV65TidCod7, AV32IndTodosTipoAquis, AV52TpaCod1, AV53TpaCod2, AV54TpaCod3, AV55TpaCod4, AV56TpaCod5, AV57TpaCod6, AV58TpaCod7, AV34IndTodosUnidades, AV39UndCodSele, AV96DataNula, AV102ForCod, AV9DatAquisFim});
			// Status 101 marks that no row remains; readNext at the end of each pass fetches the
			// next row into the buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A19TpaCod = P00WW2_A19TpaCod[0];
				A542DvoDatbaix = P00WW2_A542DvoDatbaix[0];
				A18ForCod = P00WW2_A18ForCod[0];
				n18ForCod = P00WW2_n18ForCod[0];
				A28DvoDatEfet = P00WW2_A28DvoDatEfet[0];
				A16UndCod = P00WW2_A16UndCod[0];
				A17DoeNroSequ = P00WW2_A17DoeNroSequ[0];
				A1TidCod = P00WW2_A1TidCod[0];
				A12DocDesTitu = P00WW2_A12DocDesTitu[0];
				A5DocNro = P00WW2_A5DocNro[0];
				A22DvoNroVolu = P00WW2_A22DvoNroVolu[0];
				A23DvoNroTomo = P00WW2_A23DvoNroTomo[0];
				A1TidCod = P00WW2_A1TidCod[0];
				A12DocDesTitu = P00WW2_A12DocDesTitu[0];
				A19TpaCod = P00WW2_A19TpaCod[0];
				A18ForCod = P00WW2_A18ForCod[0];
				n18ForCod = P00WW2_n18ForCod[0];
				// A copy is identified by document number, unit and copy sequence; these, with the
				// type code and title, are the values S121 and S131 read.
				AV80DocNro = A5DocNro;
				AV8UndCod = A16UndCod;
				AV95DoeNroSequencia = A17DoeNroSequ;
				AV84TidCod = A1TidCod;
				AV85DocDesTituloSemAcento = A12DocDesTitu;
				// Builds an eight-character date text: four places for the year, then two each for
				// month and day, each right-aligned by Str. An effective date of 2021-11-25 gives
				// "20211125"; because each part has a fixed width, these texts sort by date.
				AV100DataAquisicaoChr = StringUtil.Str( (decimal)(DateTimeUtil.Year( A28DvoDatEfet)), 4, 0) + StringUtil.Str( (decimal)(DateTimeUtil.Month( A28DvoDatEfet)), 2, 0) + StringUtil.Str( (decimal)(DateTimeUtil.Day( A28DvoDatEfet)), 2, 0);
				// Merges this row into the arrays: a copy already listed gets its item count
				// raised, a new one is appended with count 1.
				S121 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Insertion sort over the filled entries, keyed by AV13VetValOrdem, moving all five
			// parallel arrays together. With zero or one entry the loop does not run. If the order
			// option matched none in S131, every key is "" and nothing moves, so cursor order
			// stays.
			AV14i = 2;
			while ( AV14i <= AV15QtdExemplares )
			{
				AV17iAnt = (int)(AV14i-1);
				// A swap is made only when entry i sorts below its predecessor; S111 then carries
				// the moved entry further down.
				if ( StringUtil.StrCmp(AV13VetValOrdem[AV14i-1], AV13VetValOrdem[AV17iAnt-1]) < 0 )
				{
					// The row variables and AV11QtdItens and AV87ValOrdemAux serve as swap
					// temporaries here; their row values are no longer needed after the cursor
					// loop.
					AV80DocNro = AV12VetNroDocumento[AV14i-1];
					AV8UndCod = AV97VetUndCod[AV14i-1];
					AV95DoeNroSequencia = AV99VetNroexemplar[AV14i-1];
					AV11QtdItens = AV101VetQtdItens[AV14i-1];
					AV87ValOrdemAux = AV13VetValOrdem[AV14i-1];
					AV12VetNroDocumento[AV14i-1] = AV12VetNroDocumento[AV17iAnt-1];
					AV97VetUndCod[AV14i-1] = AV97VetUndCod[AV17iAnt-1];
					AV99VetNroexemplar[AV14i-1] = AV99VetNroexemplar[AV17iAnt-1];
					AV101VetQtdItens[AV14i-1] = AV101VetQtdItens[AV17iAnt-1];
					AV13VetValOrdem[AV14i-1] = AV13VetValOrdem[AV17iAnt-1];
					AV12VetNroDocumento[AV17iAnt-1] = AV80DocNro;
					AV97VetUndCod[AV17iAnt-1] = AV8UndCod;
					AV99VetNroexemplar[AV17iAnt-1] = AV95DoeNroSequencia;
					AV101VetQtdItens[AV17iAnt-1] = AV11QtdItens;
					AV13VetValOrdem[AV17iAnt-1] = AV87ValOrdemAux;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV14i = (int)(AV14i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Keeps sinking the entry now at AV17iAnt, swapping it with its predecessor while its key
		/// is smaller. At the first key that is not smaller, g is set to 2 so the decrement makes
		/// it 1 and ends the loop. Example: keys B, C, A at i=3; the main loop swaps to B, A, C,
		/// then here g=2 compares A with B and gives A, B, C.
		/// </summary>
		protected void S111( )
		{
			// Position 1 has no predecessor, so nothing is left to do when the swapped entry is
			// already first.
			if ( AV17iAnt >= 2 )
			{
				AV18g = AV17iAnt;
				while ( AV18g >= 2 )
				{
					AV19gAnt = (int)(AV18g-1);
					if ( StringUtil.StrCmp(AV13VetValOrdem[AV18g-1], AV13VetValOrdem[AV19gAnt-1]) < 0 )
					{
						AV80DocNro = AV12VetNroDocumento[AV18g-1];
						AV8UndCod = AV97VetUndCod[AV18g-1];
						AV95DoeNroSequencia = AV99VetNroexemplar[AV18g-1];
						AV11QtdItens = AV101VetQtdItens[AV18g-1];
						AV87ValOrdemAux = AV13VetValOrdem[AV18g-1];
						AV12VetNroDocumento[AV18g-1] = AV12VetNroDocumento[AV19gAnt-1];
						AV97VetUndCod[AV18g-1] = AV97VetUndCod[AV19gAnt-1];
						AV99VetNroexemplar[AV18g-1] = AV99VetNroexemplar[AV19gAnt-1];
						AV101VetQtdItens[AV18g-1] = AV101VetQtdItens[AV19gAnt-1];
						AV13VetValOrdem[AV18g-1] = AV13VetValOrdem[AV19gAnt-1];
						AV12VetNroDocumento[AV19gAnt-1] = AV80DocNro;
						AV97VetUndCod[AV19gAnt-1] = AV8UndCod;
						AV99VetNroexemplar[AV19gAnt-1] = AV95DoeNroSequencia;
						AV101VetQtdItens[AV19gAnt-1] = AV11QtdItens;
						AV13VetValOrdem[AV19gAnt-1] = AV87ValOrdemAux;
					}
					else
					{
						AV18g = 2;
					}
					AV18g = (int)(AV18g+-1);
				}
			}
		}

		/// <summary>
		/// Linear search of the filled entries for the same document, unit and copy number. On a
		/// match the item count rises by one and g jumps to the count so the loop ends. With no
		/// match and fewer than 49999 entries, a new entry is appended with count 1 and S131 sets
		/// its key. Once 49999 entries exist, new copies are not recorded, though matches still
		/// count.
		/// </summary>
		protected void S121( )
		{
			/* 'PESQUISAR NO VETOR' Routine */
			AV16JaSalvou = "N";
			AV18g = 1;
			while ( AV18g <= AV15QtdExemplares )
			{
				if ( ( AV12VetNroDocumento[AV18g-1] == AV80DocNro ) && ( AV97VetUndCod[AV18g-1] == AV8UndCod ) && ( AV99VetNroexemplar[AV18g-1] == AV95DoeNroSequencia ) )
				{
					// AV81iExemplar tells S131 which entry's key to set; on a match S131 is not
					// called, so a copy keeps the key built from its first row.
					AV81iExemplar = AV18g;
					AV101VetQtdItens[AV18g-1] = AV101VetQtdItens[AV18g-1]+1;
					AV18g = AV15QtdExemplares;
					AV16JaSalvou = "S";
				}
				AV18g = (int)(AV18g+1);
			}
			if ( StringUtil.StrCmp(AV16JaSalvou, "N") == 0 )
			{
				// The cap matches the 49999-element key array allocated in initialize.
				if ( AV15QtdExemplares < 49999 )
				{
					AV15QtdExemplares = (int)(AV15QtdExemplares+1);
					AV12VetNroDocumento[AV15QtdExemplares-1] = AV80DocNro;
					AV97VetUndCod[AV15QtdExemplares-1] = AV8UndCod;
					AV99VetNroexemplar[AV15QtdExemplares-1] = AV95DoeNroSequencia;
					AV101VetQtdItens[AV15QtdExemplares-1] = 1;
					AV81iExemplar = AV15QtdExemplares;
					S131 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Builds the sort key of entry AV81iExemplar from the current row by the order option:
		/// date then document number; type code, date and number; type code and the first 22 title
		/// characters; or the first 25 title characters alone. The number takes six places, so
		/// document 1234 on 2021-11-25 under DATA-AQUIS gives "20211125" followed by 1234
		/// right-aligned in six places. Any other option sets no key, leaving "".
		/// </summary>
		protected void S131( )
		{
			if ( StringUtil.StrCmp(AV51IndOrdemExibicao, "DATA-AQUIS") == 0 )
			{
				AV13VetValOrdem[AV81iExemplar-1] = AV100DataAquisicaoChr+StringUtil.Str( (decimal)(AV80DocNro), 6, 0);
			}
			else if ( StringUtil.StrCmp(AV51IndOrdemExibicao, "TPDOC-DATA") == 0 )
			{
				AV13VetValOrdem[AV81iExemplar-1] = AV84TidCod+AV100DataAquisicaoChr+StringUtil.Str( (decimal)(AV80DocNro), 6, 0);
			}
			else if ( StringUtil.StrCmp(AV51IndOrdemExibicao, "TPDOC-TITU") == 0 )
			{
				AV13VetValOrdem[AV81iExemplar-1] = AV84TidCod+StringUtil.Substring( AV85DocDesTituloSemAcento, 1, 22);
			}
			else if ( StringUtil.StrCmp(AV51IndOrdemExibicao, "TITULO####") == 0 )
			{
				AV13VetValOrdem[AV81iExemplar-1] = StringUtil.Substring( AV85DocDesTituloSemAcento, 1, 25);
			}
		}

		/// <summary>
		/// Passes the acquisition-type list and then the document-type list to pgsp060 with a comma
		/// separator, trims each returned text and copies positions 1 to 7 into the TpaCod and
		/// TidCod fields that the cursor receives. Fields for positions not present keep "" from
		/// initialize. Both calls reuse AV40VetTextos and AV36QtdTextos, so the first count is
		/// saved in AV82QtdTipAquisicao before the second call overwrites it.
		/// </summary>
		protected void S141( )
		{
			/* 'MONTAR VETOR TIPO AQUIS.' Routine */
			GX_I = 1;
			while ( GX_I <= 7 )
			{
				AV42VetTpaCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			new pgsp060(context ).execute(  AV37RolTipAquisicao,  ",", out  AV40VetTextos, out  AV36QtdTextos, out  AV41IndRolComErro, out  Gx_msg) ;
			AV14i = 1;
			while ( AV14i <= AV36QtdTextos )
			{
				AV42VetTpaCod[AV14i-1] = StringUtil.Trim( AV40VetTextos[AV14i-1]);
				if ( AV14i == 1 )
				{
					AV52TpaCod1 = AV42VetTpaCod[AV14i-1];
				}
				else if ( AV14i == 2 )
				{
					AV53TpaCod2 = AV42VetTpaCod[AV14i-1];
				}
				else if ( AV14i == 3 )
				{
					AV54TpaCod3 = AV42VetTpaCod[AV14i-1];
				}
				else if ( AV14i == 4 )
				{
					AV55TpaCod4 = AV42VetTpaCod[AV14i-1];
				}
				else if ( AV14i == 5 )
				{
					AV56TpaCod5 = AV42VetTpaCod[AV14i-1];
				}
				else if ( AV14i == 6 )
				{
					AV57TpaCod6 = AV42VetTpaCod[AV14i-1];
				}
				else if ( AV14i == 7 )
				{
					AV58TpaCod7 = AV42VetTpaCod[AV14i-1];
				}
				AV14i = (int)(AV14i+1);
			}
			AV82QtdTipAquisicao = AV36QtdTextos;
			GX_I = 1;
			while ( GX_I <= 7 )
			{
				AV44VetTidCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			new pgsp060(context ).execute(  AV38RolTipDocumento,  ",", out  AV40VetTextos, out  AV36QtdTextos, out  AV41IndRolComErro, out  Gx_msg) ;
			AV14i = 1;
			while ( AV14i <= AV36QtdTextos )
			{
				AV44VetTidCod[AV14i-1] = StringUtil.Trim( AV40VetTextos[AV14i-1]);
				if ( AV14i == 1 )
				{
					AV59TidCod1 = AV44VetTidCod[AV14i-1];
				}
				else if ( AV14i == 2 )
				{
					AV60TidCod2 = AV44VetTidCod[AV14i-1];
				}
				else if ( AV14i == 3 )
				{
					AV61TidCod3 = AV44VetTidCod[AV14i-1];
				}
				else if ( AV14i == 4 )
				{
					AV62TidCod4 = AV44VetTidCod[AV14i-1];
				}
				else if ( AV14i == 5 )
				{
					AV63TidCod5 = AV44VetTidCod[AV14i-1];
				}
				else if ( AV14i == 6 )
				{
					AV64TidCod6 = AV44VetTidCod[AV14i-1];
				}
				else if ( AV14i == 7 )
				{
					AV65TidCod7 = AV44VetTidCod[AV14i-1];
				}
				AV14i = (int)(AV14i+1);
			}
			AV83QtdTipDocumento = AV36QtdTextos;
		}

		/// <summary>
		/// Adds one fixed-width line per entry to the message list: document number in six places,
		/// unit in three, copy number in four and item count in six.
		/// </summary>
		protected void S151( )
		{
			/* 'CONFERENCIA DE RESULTADOS' Routine */
			AV14i = 1;
			while ( AV14i <= AV15QtdExemplares )
			{
				Gx_msg = StringUtil.Str( (decimal)(AV12VetNroDocumento[AV14i-1]), 6, 0) + StringUtil.Str( (decimal)(AV97VetUndCod[AV14i-1]), 3, 0) + StringUtil.Str( (decimal)(AV99VetNroexemplar[AV14i-1]), 4, 0) + StringUtil.Str( (decimal)(AV101VetQtdItens[AV14i-1]), 6, 0) ;
				GX_msglist.addItem(Gx_msg);
				AV14i = (int)(AV14i+1);
			}
		}

		/// <summary>
		/// Every exit from executePrivate passes through here; connections close only for a
		/// standalone instance, then exitApplication ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field to an empty value and allocates buffers for one run. The
		/// one-element P00WW2 arrays become the provider's output buffers for cursor 0, refilled
		/// with each fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV96DataNula = DateTime.MinValue;
			scmdbuf = "";
			AV59TidCod1 = "";
			AV60TidCod2 = "";
			AV61TidCod3 = "";
			AV62TidCod4 = "";
			AV63TidCod5 = "";
			AV64TidCod6 = "";
			AV65TidCod7 = "";
			AV52TpaCod1 = "";
			AV53TpaCod2 = "";
			AV54TpaCod3 = "";
			AV55TpaCod4 = "";
			AV56TpaCod5 = "";
			AV57TpaCod6 = "";
			AV58TpaCod7 = "";
			P00WW2_A19TpaCod = new string[] {""} ;
			P00WW2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P00WW2_A18ForCod = new int[1] ;
			P00WW2_n18ForCod = new bool[] {false} ;
			P00WW2_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			P00WW2_A16UndCod = new short[1] ;
			P00WW2_A17DoeNroSequ = new short[1] ;
			P00WW2_A1TidCod = new string[] {""} ;
			P00WW2_A12DocDesTitu = new string[] {""} ;
			P00WW2_A5DocNro = new int[1] ;
			P00WW2_A22DvoNroVolu = new int[1] ;
			P00WW2_A23DvoNroTomo = new short[1] ;
			A19TpaCod = "";
			A542DvoDatbaix = DateTime.MinValue;
			A28DvoDatEfet = DateTime.MinValue;
			A1TidCod = "";
			A12DocDesTitu = "";
			AV84TidCod = "";
			AV85DocDesTituloSemAcento = "";
			AV100DataAquisicaoChr = "";
			// A new array on each run, so keys from an earlier run never carry over; its size
			// matches the cap in S121.
			AV13VetValOrdem = new string[49999];
			GX_I = 1;
			while ( GX_I <= 49999 )
			{
				AV13VetValOrdem[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV87ValOrdemAux = "";
			AV16JaSalvou = "";
			AV42VetTpaCod = new string[7];
			GX_I = 1;
			while ( GX_I <= 7 )
			{
				AV42VetTpaCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV43TpaCodAux = "";
			// Receives the texts returned by pgsp060, up to 100 slots.
			AV40VetTextos = new string[100];
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV40VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV41IndRolComErro = "";
			Gx_msg = "";
			AV44VetTidCod = new string[7];
			GX_I = 1;
			while ( GX_I <= 7 )
			{
				AV44VetTidCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV45TidCodAux = "";
			pr_default = new DataStoreProvider(context, new pmip067__default(),
				new Object[][ ] {
					new Object[] {
					P00WW2_A19TpaCod, P00WW2_A542DvoDatbaix, P00WW2_A18ForCod, P00WW2_n18ForCod, P00WW2_A28DvoDatEfet, P00WW2_A16UndCod, P00WW2_A17DoeNroSequ, P00WW2_A1TidCod, P00WW2_A12DocDesTitu, P00WW2_A5DocNro,
					P00WW2_A22DvoNroVolu, P00WW2_A23DvoNroTomo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV39UndCodSele ;
		private short[] AV97VetUndCod ;
		private short[] AV99VetNroexemplar ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short AV8UndCod ;
		private short AV95DoeNroSequencia ;
		private int AV102ForCod ;
		private int[] AV12VetNroDocumento ;
		private int[] AV101VetQtdItens ;
		private int AV15QtdExemplares ;
		private int A18ForCod ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private int AV80DocNro ;
		private int AV14i ;
		private int AV17iAnt ;
		private int AV11QtdItens ;
		private int AV18g ;
		private int AV19gAnt ;
		private int AV81iExemplar ;
		private int GX_I ;
		private int AV36QtdTextos ;
		private int AV82QtdTipAquisicao ;
		private int AV83QtdTipDocumento ;
		private string AV32IndTodosTipoAquis ;
		private string AV37RolTipAquisicao ;
		private string AV33IndTodosTipoDoc ;
		private string AV38RolTipDocumento ;
		private string AV34IndTodosUnidades ;
		private string AV51IndOrdemExibicao ;
		private string scmdbuf ;
		private string AV59TidCod1 ;
		private string AV60TidCod2 ;
		private string AV61TidCod3 ;
		private string AV62TidCod4 ;
		private string AV63TidCod5 ;
		private string AV64TidCod6 ;
		private string AV65TidCod7 ;
		private string AV52TpaCod1 ;
		private string AV53TpaCod2 ;
		private string AV54TpaCod3 ;
		private string AV55TpaCod4 ;
		private string AV56TpaCod5 ;
		private string AV57TpaCod6 ;
		private string AV58TpaCod7 ;
		private string A19TpaCod ;
		private string A1TidCod ;
		private string A12DocDesTitu ;
		private string AV84TidCod ;
		private string AV85DocDesTituloSemAcento ;
		private string AV100DataAquisicaoChr ;
		/// <summary>
		/// Sort keys, parallel to the caller's four arrays and indexed the same way, entry n at
		/// index n-1.
		/// </summary>
		private string[] AV13VetValOrdem ;
		private string AV87ValOrdemAux ;
		/// <summary>
		/// "S" when S121 found the current copy already listed, "N" otherwise.
		/// </summary>
		private string AV16JaSalvou ;
		private string[] AV42VetTpaCod ;
		private string AV43TpaCodAux ;
		private string[] AV40VetTextos ;
		private string AV41IndRolComErro ;
		private string Gx_msg ;
		private string[] AV44VetTidCod ;
		private string AV45TidCodAux ;
		private DateTime AV10DatAquisIni ;
		private DateTime AV9DatAquisFim ;
		private DateTime AV96DataNula ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		/// <summary>
		/// Checked after each routine call; when true, execution leaves through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n18ForCod ;
		private IGxDataStore dsDefault ;
		private DateTime aP0_DatAquisIni ;
		private DateTime aP1_DatAquisFim ;
		private string aP2_IndTodosTipoAquis ;
		private string aP3_RolTipAquisicao ;
		private string aP4_IndTodosTipoDoc ;
		private string aP5_RolTipDocumento ;
		private string aP6_IndTodosUnidades ;
		private short aP7_UndCodSele ;
		private int aP8_ForCod ;
		private string aP9_IndOrdemExibicao ;
		private int[] aP10_VetNroDocumento ;
		private short[] aP11_VetUndCod ;
		private short[] aP12_VetNroexemplar ;
		private int[] aP13_VetQtdItens ;
		private int aP14_QtdExemplares ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers holding the current row's columns from cursor 0.
		/// </summary>
		private string[] P00WW2_A19TpaCod ;
		private DateTime[] P00WW2_A542DvoDatbaix ;
		private int[] P00WW2_A18ForCod ;
		private bool[] P00WW2_n18ForCod ;
		private DateTime[] P00WW2_A28DvoDatEfet ;
		private short[] P00WW2_A16UndCod ;
		private short[] P00WW2_A17DoeNroSequ ;
		private string[] P00WW2_A1TidCod ;
		private string[] P00WW2_A12DocDesTitu ;
		private int[] P00WW2_A5DocNro ;
		private int[] P00WW2_A22DvoNroVolu ;
		private short[] P00WW2_A23DvoNroTomo ;
	}

}
