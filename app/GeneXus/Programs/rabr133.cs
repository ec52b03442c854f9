/*
 * Selects the rows of one document number that pass a set of filters and returns them as parallel
 * arrays sorted by a composite text key. S111 first splits the caller's comma-separated lists into
 * fixed sets of code fields plus "S"/"N" all-flags. executePrivate passes these, with the unit
 * range, location, date and mode filters, to cursor 0. When a course list was given, each row is
 * also checked through cursor 1. Kept rows are counted, grouped into a run count by unit and
 * sequence, given an identifier by garnorex275, and stored with a sort key, and the arrays are
 * then sorted in place. Both entry points set the same fields and must call initialize before
 * executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// All working values live in instance fields shared by S111, executePrivate and initialize, so
	/// one instance serves a single run; executeSubmit builds a new instance for its background
	/// run.
	/// </summary>
	public class rabr133 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain set to true
		/// makes cleanup close that context's connections at the end.
		/// </summary>
		public rabr133( ) {
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Call from another program: reuses the caller's context and its connections, and IsMain
		/// set to false keeps cleanup from closing them.
		/// </summary>
		public rabr133( IGxContext context ) {
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The item arrays come back at a fixed length of 9999. Only the first
		/// QtdItens slots, at most 9998, hold data, and the remaining string slots hold "" rather
		/// than null.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 string aP1_TidIndModoPublicacao ,
							 short aP2_UndCodSele ,
							 short aP3_LocCod ,
							 string aP4_RolProprietario ,
							 string aP5_RolTipAquisicao ,
							 string aP6_RolCategoriaEmprestimo ,
							 string aP7_TipFiltroData ,
							 DateTime aP8_DatAquisIni ,
							 DateTime aP9_DatAquisFim ,
							 string aP10_IndIncluiBaixados ,
							 string aP11_RolCursos ,
							 string aP12_RolFornecedores ,
							 out int aP13_QtdItens ,
							 out short aP14_ParmQtdExemplares ,
							 out short[] aP15_VetUndCod ,
							 out short[] aP16_VetNroExemplar ,
							 out int[] aP17_VetNroItem ,
							 out int[] aP18_VetNroTombo ,
							 out string[] aP19_VetIdItem ,
							 out string[] aP20_VetCaeNom ,
							 out string[] aP21_VetLocNom ,
							 out string[] aP22_VetTemDescricao ,
							 string aP23_ParmTipUsuario )
		{
			// The output arrays are allocated fresh on each call with one slot more than the 9998
			// rows that can be stored, because index 9998 serves as the swap slot of the sort in
			// executePrivate.
			this.AV41QtdItens = 0 ;
			this.AV70ParmQtdExemplares = 0 ;
			this.AV66VetUndCod = new short [9999] ;
			this.AV61VetNroExemplar = new short [9999] ;
			this.AV62VetNroItem = new int [9999] ;
			this.AV63VetNroTombo = new int [9999] ;
			this.AV59VetIdItem = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV59VetIdItem[GX_I-1] = "";
			}
			GX_I = 1 ;
			this.AV58VetCaeNom = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV58VetCaeNom[GX_I-1] = "";
			}
			GX_I = 1 ;
			this.AV60VetLocNom = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV60VetLocNom[GX_I-1] = "";
			}
			GX_I = 1 ;
			this.AV64VetTemDescricao = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV64VetTemDescricao[GX_I-1] = "";
			}
			GX_I = 1 ;
			// Inputs are copied into fields because S111 and executePrivate read them from there,
			// not from parameters.
			this.AV97ParmTipUsuario = aP23_ParmTipUsuario;
			this.A5DocNro = aP0_DocNro;
			this.AV47TidIndModoPublicacao = aP1_TidIndModoPublicacao;
			this.AV57UndCodSele = aP2_UndCodSele;
			this.AV40LocCod = aP3_LocCod;
			this.AV44RolProprietario = aP4_RolProprietario;
			this.AV45RolTipAquisicao = aP5_RolTipAquisicao;
			this.AV43RolCategoriaEmprestimo = aP6_RolCategoriaEmprestimo;
			this.AV48TipFiltroData = aP7_TipFiltroData;
			this.AV21DatAquisIni = aP8_DatAquisIni;
			this.AV20DatAquisFim = aP9_DatAquisFim;
			this.AV69IndIncluiBaixados = aP10_IndIncluiBaixados;
			this.AV75RolCursos = aP11_RolCursos;
			this.AV76RolFornecedores = aP12_RolFornecedores;
			// initialize must come before executePrivate: it creates the row buffers and the
			// data-store provider that the cursors use.
			initialize();
			executePrivate();
			aP13_QtdItens=this.AV41QtdItens;
			aP14_ParmQtdExemplares=this.AV70ParmQtdExemplares;
			aP15_VetUndCod=this.AV66VetUndCod;
			aP16_VetNroExemplar=this.AV61VetNroExemplar;
			aP17_VetNroItem=this.AV62VetNroItem;
			aP18_VetNroTombo=this.AV63VetNroTombo;
			aP19_VetIdItem=this.AV59VetIdItem;
			aP20_VetCaeNom=this.AV58VetCaeNom;
			aP21_VetLocNom=this.AV60VetLocNom;
			aP22_VetTemDescricao=this.AV64VetTemDescricao;
		}

		/// <summary>
		/// Background entry: fills a new instance with the same inputs, queues its executePrivate
		/// on a thread-pool thread through executePrivateCatch, and returns without waiting for
		/// that run to end.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   string aP1_TidIndModoPublicacao ,
								   short aP2_UndCodSele ,
								   short aP3_LocCod ,
								   string aP4_RolProprietario ,
								   string aP5_RolTipAquisicao ,
								   string aP6_RolCategoriaEmprestimo ,
								   string aP7_TipFiltroData ,
								   DateTime aP8_DatAquisIni ,
								   DateTime aP9_DatAquisFim ,
								   string aP10_IndIncluiBaixados ,
								   string aP11_RolCursos ,
								   string aP12_RolFornecedores ,
								   out int aP13_QtdItens ,
								   out short aP14_ParmQtdExemplares ,
								   out short[] aP15_VetUndCod ,
								   out short[] aP16_VetNroExemplar ,
								   out int[] aP17_VetNroItem ,
								   out int[] aP18_VetNroTombo ,
								   out string[] aP19_VetIdItem ,
								   out string[] aP20_VetCaeNom ,
								   out string[] aP21_VetLocNom ,
								   out string[] aP22_VetTemDescricao ,
								   string aP23_ParmTipUsuario )
		{
			rabr133 objrabr133;
			objrabr133 = new rabr133();
			objrabr133.AV41QtdItens = 0 ;
			objrabr133.AV70ParmQtdExemplares = 0 ;
			objrabr133.AV66VetUndCod = new short [9999] ;
			objrabr133.AV61VetNroExemplar = new short [9999] ;
			objrabr133.AV62VetNroItem = new int [9999] ;
			objrabr133.AV63VetNroTombo = new int [9999] ;
			objrabr133.AV59VetIdItem = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				objrabr133.AV59VetIdItem[GX_I-1] = "";
			}
			GX_I = 1 ;
			objrabr133.AV58VetCaeNom = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				objrabr133.AV58VetCaeNom[GX_I-1] = "";
			}
			GX_I = 1 ;
			objrabr133.AV60VetLocNom = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				objrabr133.AV60VetLocNom[GX_I-1] = "";
			}
			GX_I = 1 ;
			objrabr133.AV64VetTemDescricao = new string [9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				objrabr133.AV64VetTemDescricao[GX_I-1] = "";
			}
			GX_I = 1 ;
			objrabr133.AV97ParmTipUsuario = aP23_ParmTipUsuario;
			objrabr133.A5DocNro = aP0_DocNro;
			objrabr133.AV47TidIndModoPublicacao = aP1_TidIndModoPublicacao;
			objrabr133.AV57UndCodSele = aP2_UndCodSele;
			objrabr133.AV40LocCod = aP3_LocCod;
			objrabr133.AV44RolProprietario = aP4_RolProprietario;
			objrabr133.AV45RolTipAquisicao = aP5_RolTipAquisicao;
			objrabr133.AV43RolCategoriaEmprestimo = aP6_RolCategoriaEmprestimo;
			objrabr133.AV48TipFiltroData = aP7_TipFiltroData;
			objrabr133.AV21DatAquisIni = aP8_DatAquisIni;
			objrabr133.AV20DatAquisFim = aP9_DatAquisFim;
			objrabr133.AV69IndIncluiBaixados = aP10_IndIncluiBaixados;
			objrabr133.AV75RolCursos = aP11_RolCursos;
			objrabr133.AV76RolFornecedores = aP12_RolFornecedores;
			// The new instance gets the caller's context through SetSubmitInitialConfig before
			// initialize and before it is queued on another thread.
			objrabr133.context.SetSubmitInitialConfig(context);
			objrabr133.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrabr133);
			aP13_QtdItens=this.AV41QtdItens;
			aP14_ParmQtdExemplares=this.AV70ParmQtdExemplares;
			aP15_VetUndCod=this.AV66VetUndCod;
			aP16_VetNroExemplar=this.AV61VetNroExemplar;
			aP17_VetNroItem=this.AV62VetNroItem;
			aP18_VetNroTombo=this.AV63VetNroTombo;
			aP19_VetIdItem=this.AV59VetIdItem;
			aP20_VetCaeNom=this.AV58VetCaeNom;
			aP21_VetLocNom=this.AV60VetLocNom;
			aP22_VetTemDescricao=this.AV64VetTemDescricao;
		}

		/// <summary>
		/// Thread-pool wrapper. The exception is written to the event log and not rethrown, since
		/// an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rabr133)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// DatNula is the empty date DateTime.MinValue; it goes to the cursor next to
			// DvoDatbaix and IndIncluiBaixados.
			AV22DatNula = DateTime.MinValue;
			/* Execute user event: S111 */
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			AV41QtdItens = 0;
			// A unit selection of 0 means every unit, giving the range 0 to 999; any other value
			// gives a one-unit range, so 12 gives 12 to 12.
			if ( 0 == AV57UndCodSele )
			{
				AV73UndCodInicial = 0;
				AV74UndCodFinal = 999;
			}
			else
			{
				AV73UndCodInicial = AV57UndCodSele;
				AV74UndCodFinal = AV57UndCodSele;
			}
			// dynParam hands the provider each filter value next to the column it is tested
			// against, with one integer per entry; the lists are positional, so adding or moving
			// an entry means changing the whole list.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV97ParmTipUsuario ,
												 A1236DvoIndDivu ,
												 A1052UndInd3 ,
												 n1052UndInd3 ,
												 A25LocCod ,
												 AV40LocCod ,
												 AV69IndIncluiBaixados ,
												 A542DvoDatbaix ,
												 AV22DatNula ,
												 AV47TidIndModoPublicacao ,
												 A546DvoIndSitu ,
												 AV48TipFiltroData ,
												 A28DvoDatEfet ,
												 AV21DatAquisIni ,
												 AV20DatAquisFim ,
												 A30DvoDatCada ,
												 AV39IndTodosTipoAquis ,
												 A19TpaCod ,
												 AV50TpaCod1 ,
												 AV51TpaCod2 ,
												 AV52TpaCod3 ,
												 AV53TpaCod4 ,
												 AV54TpaCod5 ,
												 AV55TpaCod6 ,
												 AV56TpaCod7 ,
												 AV38IndTodosProprietario ,
												 A522DoeCodProp ,
												 AV25DoeCodProprietario1 ,
												 AV26DoeCodProprietario2 ,
												 AV27DoeCodProprietario3 ,
												 AV28DoeCodProprietario4 ,
												 AV29DoeCodProprietario5 ,
												 AV30DoeCodProprietario6 ,
												 AV31DoeCodProprietario7 ,
												 AV37IndTodasCategoriaEmprestimo ,
												 A24CaeCod ,
												 AV9CaeCod1 ,
												 AV10CaeCod2 ,
												 AV11CaeCod3 ,
												 AV12CaeCod4 ,
												 AV13CaeCod5 ,
												 AV14CaeCod6 ,
												 AV15CaeCod7 ,
												 AV94IndTodosFornecedor ,
												 A18ForCod ,
												 n18ForCod ,
												 AV88ForCod1 ,
												 AV89ForCod2 ,
												 AV90ForCod3 ,
												 AV91ForCod4 ,
												 AV92ForCod5 ,
												 AV93ForCod6 ,
												 A5DocNro ,
												 AV73UndCodInicial ,
												 A16UndCod ,
												 AV74UndCodFinal } ,
												 new int[]{
												 7, 7, 7, 10, 2, 2, 7, 8, 8, 7, 2, 7, 8, 8, 8, 8, 7, 7, 7, 7,
												 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 2, 2, 2, 2, 2,
												 2, 2, 2, 7, 3, 10, 3, 3, 3, 3, 3, 3, 3, 2, 2, 2
												 }
			});
			/* Using cursor P008U2 */
			pr_default.execute(0, new Object[] {A5DocNro, AV73UndCodInicial, AV97ParmTipUsuario, AV40LocCod, AV40LocCod, AV69IndIncluiBaixados, AV22DatNula, AV47TidIndModoPublicacao, AV48TipFiltroData, AV48TipFiltroData, AV21DatAquisIni, AV20DatAquisFim, AV48TipFiltroData, AV21DatAquisIni, AV20DatAquisFim, AV39IndTodosTipoAquis, AV50TpaCod1, AV51TpaCod2, AV52TpaCod3, AV53TpaCod4, AV54TpaCod5, AV55TpaCod6, AV56TpaCod7, AV38IndTodosProprietario, AV25DoeCodProprietario1, AV26DoeCodProprietario2, AV27DoeCodProprietario3, AV28DoeCodProprietario4, AV29DoeCodProprietario5, AV30DoeCodProprietario6, AV31DoeCodProprietario7, AV37IndTodasCategoriaEmprestimo, AV9CaeCod1, AV10CaeCod2, AV11CaeCod3, AV12CaeCod4, AV13CaeCod5, AV14CaeCod6, AV15CaeCod7, AV94IndTodosFornecedor, AV88ForCod1, AV89ForCod2, AV90ForCod3, AV91ForCod4, AV92ForCod5, AV93ForCod6, AV74UndCodFinal});
			// Cursor 0 takes its parameters in the statement's positional order, with
			// TipFiltroData, LocCod and the date limits repeated; the loop reads rows until the
			// provider reports status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetched row's columns arrive in the one-element P008U2 buffers registered
				// in initialize and are copied into the A fields; some columns are copied twice,
				// with the same values.
				A25LocCod = P008U2_A25LocCod[0];
				A546DvoIndSitu = P008U2_A546DvoIndSitu[0];
				A19TpaCod = P008U2_A19TpaCod[0];
				A522DoeCodProp = P008U2_A522DoeCodProp[0];
				A24CaeCod = P008U2_A24CaeCod[0];
				A18ForCod = P008U2_A18ForCod[0];
				n18ForCod = P008U2_n18ForCod[0];
				A1236DvoIndDivu = P008U2_A1236DvoIndDivu[0];
				A1052UndInd3 = P008U2_A1052UndInd3[0];
				n1052UndInd3 = P008U2_n1052UndInd3[0];
				A27DvoNroTomb = P008U2_A27DvoNroTomb[0];
				A544DvoDesVolu = P008U2_A544DvoDesVolu[0];
				A17DoeNroSequ = P008U2_A17DoeNroSequ[0];
				A16UndCod = P008U2_A16UndCod[0];
				A542DvoDatbaix = P008U2_A542DvoDatbaix[0];
				A30DvoDatCada = P008U2_A30DvoDatCada[0];
				A28DvoDatEfet = P008U2_A28DvoDatEfet[0];
				A487DitNroVolu = P008U2_A487DitNroVolu[0];
				A486DitNroTomo = P008U2_A486DitNroTomo[0];
				A489DitValExte = P008U2_A489DitValExte[0];
				A483DitAnoEdic = P008U2_A483DitAnoEdic[0];
				A485DitNroEdic = P008U2_A485DitNroEdic[0];
				A190CaeNom = P008U2_A190CaeNom[0];
				A193LocNom = P008U2_A193LocNom[0];
				A22DvoNroVolu = P008U2_A22DvoNroVolu[0];
				A23DvoNroTomo = P008U2_A23DvoNroTomo[0];
				A1052UndInd3 = P008U2_A1052UndInd3[0];
				n1052UndInd3 = P008U2_n1052UndInd3[0];
				A193LocNom = P008U2_A193LocNom[0];
				A190CaeNom = P008U2_A190CaeNom[0];
				A19TpaCod = P008U2_A19TpaCod[0];
				A522DoeCodProp = P008U2_A522DoeCodProp[0];
				A18ForCod = P008U2_A18ForCod[0];
				n18ForCod = P008U2_n18ForCod[0];
				A487DitNroVolu = P008U2_A487DitNroVolu[0];
				A486DitNroTomo = P008U2_A486DitNroTomo[0];
				A489DitValExte = P008U2_A489DitValExte[0];
				A483DitAnoEdic = P008U2_A483DitAnoEdic[0];
				A485DitNroEdic = P008U2_A485DitNroEdic[0];
				// IndAchou decides whether this row is kept: it starts at "N" and becomes "S" at
				// once when no course list was given, or when cursor 1 returns any row.
				AV95IndAchou = "N";
				if ( StringUtil.StrCmp(AV77IndTodosCurso, "N") == 0 )
				{
					/* Using cursor P008U3 */
					pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV78CurCod1, AV79CurCod2, AV80CurCod3, AV81CurCod4, AV82CurCod5, AV83CurCod6, AV84CurCod7});
					// Cursor 1 gets this row's document, unit and sequence plus the seven course
					// codes; one row is enough, so the loop breaks after the first read and the
					// cursor is closed right away.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A108CurCod = P008U3_A108CurCod[0];
						A460DceTipBibl = P008U3_A460DceTipBibl[0];
						A109DcpNro = P008U3_A109DcpNro[0];
						AV95IndAchou = "S";
						if (true) break;
					}
					pr_default.close(1);
				}
				else
				{
					AV95IndAchou = "S";
				}
				if ( StringUtil.StrCmp(AV95IndAchou, "S") == 0 )
				{
					// QtdItens counts every accepted row, including rows beyond array capacity,
					// until the loop ends. It is also the 1-based slot index for storing the row.
					AV41QtdItens = (int)(AV41QtdItens+1);
					// ParmQtdExemplares counts runs of consecutive kept rows with the same unit
					// and sequence: it is 1 on the first row and grows when either value differs
					// from the previous row. Keys (1,5),(1,5),(1,6),(2,6) give 3; a key that comes
					// back after another counts again.
					if ( AV41QtdItens == 1 )
					{
						AV70ParmQtdExemplares = 1;
						AV71UndCodAnt = A16UndCod;
						AV72DoeNroSequenciaAnt = A17DoeNroSequ;
					}
					else
					{
						if ( ( A16UndCod != AV71UndCodAnt ) || ( A17DoeNroSequ != AV72DoeNroSequenciaAnt ) )
						{
							AV70ParmQtdExemplares = (short)(AV70ParmQtdExemplares+1);
							AV71UndCodAnt = A16UndCod;
							AV72DoeNroSequenciaAnt = A17DoeNroSequ;
						}
					}
					// Rows are stored only while QtdItens is below 9999, in indexes 0 to 9997;
					// later rows still raise both counters but their data is dropped.
					if ( AV41QtdItens < 9999 )
					{
						AV35IndImprimeNroItem = "N";
						AV68IndImprimePeriodo = "S";
						// garnorex275 gets the row's item data by ref and leaves the identifier in
						// AV34IdItem; QtdItens is passed by ref as well, so the slot index below
						// is the value the call leaves in it.
						garnorex275 garnorex275_instance = new garnorex275(context);
						garnorex275_instance.execute(ref  AV41QtdItens, ref  A17DoeNroSequ, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  AV47TidIndModoPublicacao, ref  AV34IdItem, ref  AV35IndImprimeNroItem, ref  AV68IndImprimePeriodo);
						AV66VetUndCod[AV41QtdItens-1] = A16UndCod;
						AV61VetNroExemplar[AV41QtdItens-1] = A17DoeNroSequ;
						AV62VetNroItem[AV41QtdItens-1] = A22DvoNroVolu;
						AV63VetNroTombo[AV41QtdItens-1] = A27DvoNroTomb;
						AV59VetIdItem[AV41QtdItens-1] = AV34IdItem;
						AV58VetCaeNom[AV41QtdItens-1] = A190CaeNom;
						AV60VetLocNom[AV41QtdItens-1] = A193LocNom;
						// The description flag is "N" when DvoDesVolu is empty or only trailing
						// blanks, otherwise "S".
						if ( StringUtil.StrCmp(StringUtil.RTrim( A544DvoDesVolu), "") == 0 )
						{
							AV64VetTemDescricao[AV41QtdItens-1] = "N";
						}
						else
						{
							AV64VetTemDescricao[AV41QtdItens-1] = "S";
						}
						// The sort key starts with the unit as 3 characters and the sequence as 4,
						// spaces turned into zeros: unit 5 and sequence 12 give "  5" and "  12",
						// then "0050012". Fixed widths make text order follow numeric order for
						// values that fit.
						AV18CampoAux4 = StringUtil.Str( (decimal)(A16UndCod), 3, 0) + StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0);
						AV18CampoAux4 = StringUtil.StringReplace( AV18CampoAux4, " ", "0");
						AV67VetValOrdenacao[AV41QtdItens-1] = AV18CampoAux4;
						// In publication mode "S" the key continues with edition year padded to 5,
						// volume to 5 and edition number to 12, then the extent text; any other
						// mode uses volume to 5 and tomo to 3, then the extent text.
						if ( StringUtil.StrCmp(AV47TidIndModoPublicacao, "S") == 0 )
						{
							AV19CampoAux5 = "";
							// Left-pads with zeros to width 5: year "1998" has length 4, so one
							// "0" is added, giving "01998". A value longer than 5 makes Dif
							// negative, the loop does not run, and the value is appended whole,
							// which shifts every later part of the key.
							AV46Tam = (int)(StringUtil.Len( StringUtil.Trim( A483DitAnoEdic)));
							AV23Dif = (int)(5-AV46Tam);
							AV32i = 1;
							while ( AV32i <= AV23Dif )
							{
								AV19CampoAux5 = StringUtil.Trim( AV19CampoAux5) + "0";
								AV32i = (int)(AV32i+1);
							}
							AV19CampoAux5 = StringUtil.Trim( AV19CampoAux5) + StringUtil.Trim( A483DitAnoEdic);
							AV67VetValOrdenacao[AV41QtdItens-1] = StringUtil.Trim( AV67VetValOrdenacao[AV41QtdItens-1]) + StringUtil.Trim( AV19CampoAux5);
							AV19CampoAux5 = "";
							AV46Tam = (int)(StringUtil.Len( StringUtil.Trim( A487DitNroVolu)));
							AV23Dif = (int)(5-AV46Tam);
							AV32i = 1;
							while ( AV32i <= AV23Dif )
							{
								AV19CampoAux5 = StringUtil.Trim( AV19CampoAux5) + "0";
								AV32i = (int)(AV32i+1);
							}
							AV19CampoAux5 = StringUtil.Trim( AV19CampoAux5) + StringUtil.Trim( A487DitNroVolu);
							AV67VetValOrdenacao[AV41QtdItens-1] = StringUtil.Trim( AV67VetValOrdenacao[AV41QtdItens-1]) + StringUtil.Trim( AV19CampoAux5);
							AV16CampoAux12 = "";
							AV46Tam = (int)(StringUtil.Len( StringUtil.Trim( A485DitNroEdic)));
							// Same padding at width 12: edition number "7" becomes eleven zeros
							// followed by "7".
							AV23Dif = (int)(12-AV46Tam);
							AV32i = 1;
							while ( AV32i <= AV23Dif )
							{
								AV16CampoAux12 = StringUtil.Trim( AV16CampoAux12) + "0";
								AV32i = (int)(AV32i+1);
							}
							AV16CampoAux12 = StringUtil.Trim( AV16CampoAux12) + StringUtil.Trim( A485DitNroEdic);
							AV67VetValOrdenacao[AV41QtdItens-1] = StringUtil.Trim( AV67VetValOrdenacao[AV41QtdItens-1]) + StringUtil.Trim( AV16CampoAux12);
							// ValExte is appended untrimmed, so its own blanks become part of the
							// key.
							AV67VetValOrdenacao[AV41QtdItens-1] = StringUtil.Trim( AV67VetValOrdenacao[AV41QtdItens-1]) + A489DitValExte;
						}
						else
						{
							// Same scheme as above: volume "3" becomes "00003", and tomo "2"
							// becomes "002" at width 3.
							AV19CampoAux5 = "";
							AV46Tam = (int)(StringUtil.Len( StringUtil.Trim( A487DitNroVolu)));
							AV23Dif = (int)(5-AV46Tam);
							AV32i = 1;
							while ( AV32i <= AV23Dif )
							{
								AV19CampoAux5 = StringUtil.Trim( AV19CampoAux5) + "0";
								AV32i = (int)(AV32i+1);
							}
							AV19CampoAux5 = StringUtil.Trim( AV19CampoAux5) + StringUtil.Trim( A487DitNroVolu);
							AV67VetValOrdenacao[AV41QtdItens-1] = StringUtil.Trim( AV67VetValOrdenacao[AV41QtdItens-1]) + StringUtil.Trim( AV19CampoAux5);
							AV17CampoAux3 = "";
							AV46Tam = (int)(StringUtil.Len( StringUtil.Trim( A486DitNroTomo)));
							AV23Dif = (int)(3-AV46Tam);
							AV32i = 1;
							while ( AV32i <= AV23Dif )
							{
								AV17CampoAux3 = StringUtil.Trim( AV17CampoAux3) + "0";
								AV32i = (int)(AV32i+1);
							}
							AV17CampoAux3 = StringUtil.Trim( AV17CampoAux3) + StringUtil.Trim( A486DitNroTomo);
							AV67VetValOrdenacao[AV41QtdItens-1] = StringUtil.Trim( AV67VetValOrdenacao[AV41QtdItens-1]) + StringUtil.Trim( AV17CampoAux3);
							AV67VetValOrdenacao[AV41QtdItens-1] = StringUtil.Trim( AV67VetValOrdenacao[AV41QtdItens-1]) + A489DitValExte;
						}
					}
				}
				// readNext ends each pass, so after the last row the while test sees status 101
				// and the loop stops.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The count handed back is that of the stored rows.
			if ( AV41QtdItens > 9998 )
			{
				AV41QtdItens = 9998;
			}
			// Exchange sort on the stored rows: each key is compared with the one before it; when
			// it is smaller, all nine parallel arrays swap the two rows through index 9998 and i
			// is set to 1, so after the increment the scan restarts at 2. Keys "B","A","C": at i=2
			// "A" is smaller, the swap gives "A","B","C", the scan restarts and ends without a
			// swap. Equal keys are never swapped, so they keep cursor order; with 0 or 1 rows the
			// loop does not run.
			AV32i = 2;
			while ( AV32i <= AV41QtdItens )
			{
				AV33iAnt = (short)(AV32i-1);
				if ( ( StringUtil.StrCmp(AV67VetValOrdenacao[AV32i-1], AV67VetValOrdenacao[AV33iAnt-1]) < 0 ) )
				{
					// Index 9998 is never a data slot, because at most 9998 rows are stored, so it
					// can hold one row during the swap; afterwards it keeps a copy of that row
					// past the returned count.
					AV66VetUndCod[9998] = AV66VetUndCod[AV32i-1];
					AV61VetNroExemplar[9998] = AV61VetNroExemplar[AV32i-1];
					AV62VetNroItem[9998] = AV62VetNroItem[AV32i-1];
					AV63VetNroTombo[9998] = AV63VetNroTombo[AV32i-1];
					AV59VetIdItem[9998] = AV59VetIdItem[AV32i-1];
					AV58VetCaeNom[9998] = AV58VetCaeNom[AV32i-1];
					AV60VetLocNom[9998] = AV60VetLocNom[AV32i-1];
					AV64VetTemDescricao[9998] = AV64VetTemDescricao[AV32i-1];
					AV67VetValOrdenacao[9998] = AV67VetValOrdenacao[AV32i-1];
					AV66VetUndCod[AV32i-1] = AV66VetUndCod[AV33iAnt-1];
					AV61VetNroExemplar[AV32i-1] = AV61VetNroExemplar[AV33iAnt-1];
					AV62VetNroItem[AV32i-1] = AV62VetNroItem[AV33iAnt-1];
					AV63VetNroTombo[AV32i-1] = AV63VetNroTombo[AV33iAnt-1];
					AV59VetIdItem[AV32i-1] = AV59VetIdItem[AV33iAnt-1];
					AV58VetCaeNom[AV32i-1] = AV58VetCaeNom[AV33iAnt-1];
					AV60VetLocNom[AV32i-1] = AV60VetLocNom[AV33iAnt-1];
					AV64VetTemDescricao[AV32i-1] = AV64VetTemDescricao[AV33iAnt-1];
					AV67VetValOrdenacao[AV32i-1] = AV67VetValOrdenacao[AV33iAnt-1];
					AV66VetUndCod[AV33iAnt-1] = AV66VetUndCod[9998];
					AV61VetNroExemplar[AV33iAnt-1] = AV61VetNroExemplar[9998];
					AV62VetNroItem[AV33iAnt-1] = AV62VetNroItem[9998];
					AV63VetNroTombo[AV33iAnt-1] = AV63VetNroTombo[9998];
					AV59VetIdItem[AV33iAnt-1] = AV59VetIdItem[9998];
					AV58VetCaeNom[AV33iAnt-1] = AV58VetCaeNom[9998];
					AV60VetLocNom[AV33iAnt-1] = AV60VetLocNom[9998];
					AV64VetTemDescricao[AV33iAnt-1] = AV64VetTemDescricao[9998];
					AV67VetValOrdenacao[AV33iAnt-1] = AV67VetValOrdenacao[9998];
					AV32i = 1;
				}
				AV32i = (int)(AV32i+1);
			}
			// cleanup runs on both ways out of executePrivate, closing the connections only for a
			// standalone instance.
			cleanup();
		}

		/// <summary>
		/// Turns the five filter lists into cursor parameters. A list that is blank after right
		/// trim sets its all-flag to "S"; otherwise the flag is "N" and pgsp060 splits the list on
		/// "," into VetTextos and a count. VetTextos is shared by every list, so each list's values
		/// are taken before the next call overwrites it.
		/// </summary>
		protected void S111( )
		{
			// The seven type codes start empty, so positions past the list's length stay "".
			AV50TpaCod1 = "";
			AV51TpaCod2 = "";
			AV52TpaCod3 = "";
			AV53TpaCod4 = "";
			AV54TpaCod5 = "";
			AV55TpaCod6 = "";
			AV56TpaCod7 = "";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV45RolTipAquisicao), "") == 0 )
			{
				AV39IndTodosTipoAquis = "S";
			}
			else
			{
				AV39IndTodosTipoAquis = "N";
				GXt_char3 = AV36IndRolComErro;
				new pgsp060(context ).execute(  AV45RolTipAquisicao,  ",", out AV65VetTextos, out AV42QtdTextos, out GXt_char3, out Gx_msg) ;
				AV36IndRolComErro = GXt_char3;
				AV32i = 1;
				// Takes at most the first seven entries, trimmed, in list order: "A, B" gives
				// TpaCod1 "A", TpaCod2 "B" and the rest "". The loop runs for the full count, but
				// entries past seven match no branch and are ignored.
				while ( AV32i <= AV42QtdTextos )
				{
					if ( AV32i == 1 )
					{
						AV50TpaCod1 = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					else if ( AV32i == 2 )
					{
						AV51TpaCod2 = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					else if ( AV32i == 3 )
					{
						AV52TpaCod3 = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					else if ( AV32i == 4 )
					{
						AV53TpaCod4 = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					else if ( AV32i == 5 )
					{
						AV54TpaCod5 = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					else if ( AV32i == 6 )
					{
						AV55TpaCod6 = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					else if ( AV32i == 7 )
					{
						AV56TpaCod7 = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					AV32i = (int)(AV32i+1);
				}
			}
			AV25DoeCodProprietario1 = "";
			AV26DoeCodProprietario2 = "";
			AV27DoeCodProprietario3 = "";
			AV28DoeCodProprietario4 = "";
			AV29DoeCodProprietario5 = "";
			AV30DoeCodProprietario6 = "";
			AV31DoeCodProprietario7 = "";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV44RolProprietario), "") == 0 )
			{
				AV38IndTodosProprietario = "S";
			}
			else
			{
				AV38IndTodosProprietario = "N";
				GXt_char3 = AV36IndRolComErro;
				new pgsp060(context ).execute(  AV44RolProprietario,  ",", out AV65VetTextos, out AV42QtdTextos, out GXt_char3, out Gx_msg) ;
				AV36IndRolComErro = GXt_char3;
				AV32i = 1;
				// The owner list fills all seven fields whatever its length: a slot with blank
				// text takes the first entry, so "X,Y" gives X, Y, X, X, X, X, X; entries past
				// seven are ignored.
				while ( AV32i <= 7 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV65VetTextos[AV32i-1]), "") != 0 )
					{
						AV24DoeCodProp = StringUtil.Trim( AV65VetTextos[AV32i-1]);
					}
					else
					{
						AV24DoeCodProp = StringUtil.Trim( AV65VetTextos[1-1]);
					}
					if ( AV32i == 1 )
					{
						AV25DoeCodProprietario1 = AV24DoeCodProp;
					}
					else if ( AV32i == 2 )
					{
						AV26DoeCodProprietario2 = AV24DoeCodProp;
					}
					else if ( AV32i == 3 )
					{
						AV27DoeCodProprietario3 = AV24DoeCodProp;
					}
					else if ( AV32i == 4 )
					{
						AV28DoeCodProprietario4 = AV24DoeCodProp;
					}
					else if ( AV32i == 5 )
					{
						AV29DoeCodProprietario5 = AV24DoeCodProp;
					}
					else if ( AV32i == 6 )
					{
						AV30DoeCodProprietario6 = AV24DoeCodProp;
					}
					else if ( AV32i == 7 )
					{
						AV31DoeCodProprietario7 = AV24DoeCodProp;
					}
					AV32i = (int)(AV32i+1);
				}
			}
			AV9CaeCod1 = 0;
			AV10CaeCod2 = 0;
			AV11CaeCod3 = 0;
			AV12CaeCod4 = 0;
			AV13CaeCod5 = 0;
			AV14CaeCod6 = 0;
			AV15CaeCod7 = 0;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV43RolCategoriaEmprestimo), "") == 0 )
			{
				AV37IndTodasCategoriaEmprestimo = "S";
			}
			else
			{
				AV37IndTodasCategoriaEmprestimo = "N";
				GXt_char3 = AV36IndRolComErro;
				new pgsp060(context ).execute(  AV43RolCategoriaEmprestimo,  ",", out AV65VetTextos, out AV42QtdTextos, out GXt_char3, out Gx_msg) ;
				AV36IndRolComErro = GXt_char3;
				AV32i = 1;
				// Category codes are read as numbers; an entry that does not come out greater than
				// zero takes the first entry's value, so "3,8" gives 3, 8, 3, 3, 3, 3, 3. The cast
				// to short drops any fraction, and a value outside the short range makes the cast
				// throw.
				while ( AV32i <= 7 )
				{
					if ( NumberUtil.Val( AV65VetTextos[AV32i-1], ".") > Convert.ToDecimal( 0 ) )
					{
						AV8CaeCod = (short)(NumberUtil.Val( AV65VetTextos[AV32i-1], "."));
					}
					else
					{
						AV8CaeCod = (short)(NumberUtil.Val( AV65VetTextos[1-1], "."));
					}
					if ( AV32i == 1 )
					{
						AV9CaeCod1 = AV8CaeCod;
					}
					else if ( AV32i == 2 )
					{
						AV10CaeCod2 = AV8CaeCod;
					}
					else if ( AV32i == 3 )
					{
						AV11CaeCod3 = AV8CaeCod;
					}
					else if ( AV32i == 4 )
					{
						AV12CaeCod4 = AV8CaeCod;
					}
					else if ( AV32i == 5 )
					{
						AV13CaeCod5 = AV8CaeCod;
					}
					else if ( AV32i == 6 )
					{
						AV14CaeCod6 = AV8CaeCod;
					}
					else if ( AV32i == 7 )
					{
						AV15CaeCod7 = AV8CaeCod;
					}
					AV32i = (int)(AV32i+1);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV75RolCursos), "") == 0 )
			{
				AV77IndTodosCurso = "S";
			}
			else
			{
				AV77IndTodosCurso = "N";
				// The course count comes back through GXt_int1 and is narrowed to short. Codes are
				// set only for the first min(count, 7) entries; CurCod fields past that are not
				// reset here and keep their value, 0 on a new instance.
				GXt_int1 = AV85QtdCursos;
				GXt_char3 = AV36IndRolComErro;
				new pgsp060(context ).execute(  AV75RolCursos,  ",", out AV65VetTextos, out GXt_int1, out GXt_char3, out Gx_msg) ;
				AV85QtdCursos = (short)(GXt_int1);
				AV36IndRolComErro = GXt_char3;
				AV32i = 1;
				while ( ( AV32i <= AV85QtdCursos ) && ( AV32i <= 7 ) )
				{
					AV86VetCurCod[AV32i-1] = (int)(NumberUtil.Val( AV65VetTextos[AV32i-1], "."));
					if ( AV32i == 1 )
					{
						AV78CurCod1 = AV86VetCurCod[AV32i-1];
					}
					else if ( AV32i == 2 )
					{
						AV79CurCod2 = AV86VetCurCod[AV32i-1];
					}
					else if ( AV32i == 3 )
					{
						AV80CurCod3 = AV86VetCurCod[AV32i-1];
					}
					else if ( AV32i == 4 )
					{
						AV81CurCod4 = AV86VetCurCod[AV32i-1];
					}
					else if ( AV32i == 5 )
					{
						AV82CurCod5 = AV86VetCurCod[AV32i-1];
					}
					else if ( AV32i == 6 )
					{
						AV83CurCod6 = AV86VetCurCod[AV32i-1];
					}
					else if ( AV32i == 7 )
					{
						AV84CurCod7 = AV86VetCurCod[AV32i-1];
					}
					AV32i = (int)(AV32i+1);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV76RolFornecedores), "") == 0 )
			{
				AV94IndTodosFornecedor = "S";
			}
			else
			{
				AV94IndTodosFornecedor = "N";
				GXt_char3 = AV36IndRolComErro;
				new pgsp060(context ).execute(  AV76RolFornecedores,  ",", out AV65VetTextos, out AV42QtdTextos, out GXt_char3, out Gx_msg) ;
				AV36IndRolComErro = GXt_char3;
				AV32i = 1;
				// The supplier list fills six fields, with a blank slot taking the first entry as
				// in the owner list: "10,20" gives 10, 20, 10, 10, 10, 10.
				while ( AV32i <= 6 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV65VetTextos[AV32i-1]), "") != 0 )
					{
						AV87VetCodFornecedor[AV32i-1] = (int)(NumberUtil.Val( AV65VetTextos[AV32i-1], "."));
					}
					else
					{
						AV87VetCodFornecedor[AV32i-1] = (int)(NumberUtil.Val( AV65VetTextos[1-1], "."));
					}
					if ( AV32i == 1 )
					{
						AV88ForCod1 = AV87VetCodFornecedor[AV32i-1];
					}
					else if ( AV32i == 2 )
					{
						AV89ForCod2 = AV87VetCodFornecedor[AV32i-1];
					}
					else if ( AV32i == 3 )
					{
						AV90ForCod3 = AV87VetCodFornecedor[AV32i-1];
					}
					else if ( AV32i == 4 )
					{
						AV91ForCod4 = AV87VetCodFornecedor[AV32i-1];
					}
					else if ( AV32i == 5 )
					{
						AV92ForCod5 = AV87VetCodFornecedor[AV32i-1];
					}
					else if ( AV32i == 6 )
					{
						AV93ForCod6 = AV87VetCodFornecedor[AV32i-1];
					}
					AV32i = (int)(AV32i+1);
				}
			}
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context (IsMain), then calls
		/// exitApplication.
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
		/// Sets every string field to "" and every date to MinValue, allocates the one-slot row
		/// buffers of both cursors and registers them with the DataStoreProvider. Each inner array
		/// lists the buffers in the column order the provider fills them, so it must match the
		/// cursor it belongs to.
		/// </summary>
		public override void initialize( )
		{
			AV22DatNula = DateTime.MinValue;
			scmdbuf = "";
			A1236DvoIndDivu = "";
			A1052UndInd3 = "";
			A542DvoDatbaix = DateTime.MinValue;
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			AV39IndTodosTipoAquis = "";
			A19TpaCod = "";
			AV50TpaCod1 = "";
			AV51TpaCod2 = "";
			AV52TpaCod3 = "";
			AV53TpaCod4 = "";
			AV54TpaCod5 = "";
			AV55TpaCod6 = "";
			AV56TpaCod7 = "";
			AV38IndTodosProprietario = "";
			A522DoeCodProp = "";
			AV25DoeCodProprietario1 = "";
			AV26DoeCodProprietario2 = "";
			AV27DoeCodProprietario3 = "";
			AV28DoeCodProprietario4 = "";
			AV29DoeCodProprietario5 = "";
			AV30DoeCodProprietario6 = "";
			AV31DoeCodProprietario7 = "";
			AV37IndTodasCategoriaEmprestimo = "";
			AV94IndTodosFornecedor = "";
			P008U2_A544DvoDesVolu = new string[] {""} ;
			P008U2_A5DocNro = new int[1] ;
			P008U2_A17DoeNroSequ = new short[1] ;
			P008U2_A16UndCod = new short[1] ;
			P008U2_A25LocCod = new short[1] ;
			P008U2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P008U2_A546DvoIndSitu = new short[1] ;
			P008U2_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			P008U2_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			P008U2_A19TpaCod = new string[] {""} ;
			P008U2_A522DoeCodProp = new string[] {""} ;
			P008U2_A24CaeCod = new short[1] ;
			P008U2_A18ForCod = new int[1] ;
			P008U2_n18ForCod = new bool[] {false} ;
			P008U2_A1236DvoIndDivu = new string[] {""} ;
			P008U2_A1052UndInd3 = new string[] {""} ;
			P008U2_n1052UndInd3 = new bool[] {false} ;
			P008U2_A487DitNroVolu = new string[] {""} ;
			P008U2_A486DitNroTomo = new string[] {""} ;
			P008U2_A489DitValExte = new string[] {""} ;
			P008U2_A483DitAnoEdic = new string[] {""} ;
			P008U2_A485DitNroEdic = new string[] {""} ;
			P008U2_A27DvoNroTomb = new int[1] ;
			P008U2_A190CaeNom = new string[] {""} ;
			P008U2_A193LocNom = new string[] {""} ;
			P008U2_A22DvoNroVolu = new int[1] ;
			P008U2_A23DvoNroTomo = new short[1] ;
			A544DvoDesVolu = "";
			A487DitNroVolu = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A190CaeNom = "";
			A193LocNom = "";
			AV95IndAchou = "";
			AV77IndTodosCurso = "";
			P008U3_A5DocNro = new int[1] ;
			P008U3_A16UndCod = new short[1] ;
			P008U3_A17DoeNroSequ = new short[1] ;
			P008U3_A108CurCod = new int[1] ;
			P008U3_A460DceTipBibl = new string[] {""} ;
			P008U3_A109DcpNro = new short[1] ;
			A460DceTipBibl = "";
			AV35IndImprimeNroItem = "";
			AV68IndImprimePeriodo = "";
			AV34IdItem = "";
			AV18CampoAux4 = "";
			// One sort key per stored row plus the swap slot, so it has the same 9999 slots as the
			// output arrays; VetTextos gets 100 slots for the split list entries.
			AV67VetValOrdenacao = new string[9999] ;
			for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV67VetValOrdenacao[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV19CampoAux5 = "";
			AV16CampoAux12 = "";
			AV17CampoAux3 = "";
			AV65VetTextos = new string [100] ;
			for ( GX_I = 1 ; GX_I <= 100 ; GX_I = (int)(GX_I+1) )
			{
				this.AV65VetTextos[GX_I-1] = "";
			}
			GX_I = 1 ;
			GXt_char3 = "";
			AV36IndRolComErro = "";
			Gx_msg = "";
			AV24DoeCodProp = "";
			AV86VetCurCod = new int[7] ;
			AV87VetCodFornecedor = new int[7] ;
			pr_default = new DataStoreProvider(context, new rabr133__default(),
				new Object[][] {
					new Object[] {
					P008U2_A544DvoDesVolu, P008U2_A5DocNro, P008U2_A17DoeNroSequ, P008U2_A16UndCod, P008U2_A25LocCod, P008U2_A542DvoDatbaix, P008U2_A546DvoIndSitu, P008U2_A30DvoDatCada, P008U2_A28DvoDatEfet, P008U2_A19TpaCod,
					P008U2_A522DoeCodProp, P008U2_A24CaeCod, P008U2_A18ForCod, P008U2_n18ForCod, P008U2_A1236DvoIndDivu, P008U2_A1052UndInd3, P008U2_n1052UndInd3, P008U2_A487DitNroVolu, P008U2_A486DitNroTomo, P008U2_A489DitValExte,
					P008U2_A483DitAnoEdic, P008U2_A485DitNroEdic, P008U2_A27DvoNroTomb, P008U2_A190CaeNom, P008U2_A193LocNom, P008U2_A22DvoNroVolu, P008U2_A23DvoNroTomo
					}
					, new Object[] {
					P008U3_A5DocNro, P008U3_A16UndCod, P008U3_A17DoeNroSequ, P008U3_A108CurCod, P008U3_A460DceTipBibl, P008U3_A109DcpNro
					}
				}
			);
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		private short AV57UndCodSele ;
		private short AV40LocCod ;
		/// <summary>
		/// Unit range sent to cursor 0: 0 to 999 for all units, or one unit at both ends.
		/// </summary>
		private short AV73UndCodInicial ;
		private short AV74UndCodFinal ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A24CaeCod ;
		private short AV9CaeCod1 ;
		private short AV10CaeCod2 ;
		private short AV11CaeCod3 ;
		private short AV12CaeCod4 ;
		private short AV13CaeCod5 ;
		private short AV14CaeCod6 ;
		private short AV15CaeCod7 ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		/// <summary>
		/// Run count of kept rows by unit and sequence, plus the unit and sequence of the previous
		/// kept row used to detect a change.
		/// </summary>
		private short AV70ParmQtdExemplares ;
		private short AV71UndCodAnt ;
		private short AV72DoeNroSequenciaAnt ;
		private short A23DvoNroTomo ;
		private short A109DcpNro ;
		private short AV33iAnt ;
		private short[] AV66VetUndCod ;
		private short[] AV61VetNroExemplar ;
		private short AV8CaeCod ;
		private short AV85QtdCursos ;
		private int GX_I ;
		/// <summary>
		/// Kept-row counter and 1-based slot index during the read; capped at 9998 before the sort.
		/// </summary>
		private int AV41QtdItens ;
		private int A5DocNro ;
		private int A18ForCod ;
		private int AV88ForCod1 ;
		private int AV89ForCod2 ;
		private int AV90ForCod3 ;
		private int AV91ForCod4 ;
		private int AV92ForCod5 ;
		private int AV93ForCod6 ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int AV78CurCod1 ;
		private int AV79CurCod2 ;
		private int AV80CurCod3 ;
		private int AV81CurCod4 ;
		private int AV82CurCod5 ;
		private int AV83CurCod6 ;
		private int AV84CurCod7 ;
		private int A108CurCod ;
		private int[] AV62VetNroItem ;
		private int[] AV63VetNroTombo ;
		private int AV46Tam ;
		private int AV23Dif ;
		private int AV32i ;
		private int AV42QtdTextos ;
		private int GXt_int1 ;
		private int[] P008U2_A5DocNro ;
		private int[] P008U2_A18ForCod ;
		private int[] P008U2_A27DvoNroTomb ;
		private int[] P008U2_A22DvoNroVolu ;
		private int[] P008U3_A5DocNro ;
		private int[] P008U3_A108CurCod ;
		private int[] AV86VetCurCod ;
		private int[] AV87VetCodFornecedor ;
		private string AV47TidIndModoPublicacao ;
		private string AV44RolProprietario ;
		private string AV45RolTipAquisicao ;
		private string AV43RolCategoriaEmprestimo ;
		private string AV48TipFiltroData ;
		private string AV69IndIncluiBaixados ;
		private string AV75RolCursos ;
		private string AV76RolFornecedores ;
		private string[] AV59VetIdItem ;
		private string[] AV58VetCaeNom ;
		private string[] AV60VetLocNom ;
		private string[] AV64VetTemDescricao ;
		private string AV97ParmTipUsuario ;
		private string scmdbuf ;
		private string A1236DvoIndDivu ;
		private string A1052UndInd3 ;
		private string AV39IndTodosTipoAquis ;
		private string A19TpaCod ;
		private string AV50TpaCod1 ;
		private string AV51TpaCod2 ;
		private string AV52TpaCod3 ;
		private string AV53TpaCod4 ;
		private string AV54TpaCod5 ;
		private string AV55TpaCod6 ;
		private string AV56TpaCod7 ;
		private string AV38IndTodosProprietario ;
		private string A522DoeCodProp ;
		private string AV25DoeCodProprietario1 ;
		private string AV26DoeCodProprietario2 ;
		private string AV27DoeCodProprietario3 ;
		private string AV28DoeCodProprietario4 ;
		private string AV29DoeCodProprietario5 ;
		private string AV30DoeCodProprietario6 ;
		private string AV31DoeCodProprietario7 ;
		private string AV37IndTodasCategoriaEmprestimo ;
		private string AV94IndTodosFornecedor ;
		private string A487DitNroVolu ;
		private string A486DitNroTomo ;
		private string A489DitValExte ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string A190CaeNom ;
		private string A193LocNom ;
		private string AV95IndAchou ;
		private string AV77IndTodosCurso ;
		private string A460DceTipBibl ;
		private string AV35IndImprimeNroItem ;
		private string AV68IndImprimePeriodo ;
		private string AV34IdItem ;
		private string AV18CampoAux4 ;
		/// <summary>
		/// Sort key of each stored row, built from unit, sequence and the item's edition or volume
		/// data.
		/// </summary>
		private string[] AV67VetValOrdenacao ;
		private string AV19CampoAux5 ;
		private string AV16CampoAux12 ;
		private string AV17CampoAux3 ;
		private string[] AV65VetTextos ;
		private string GXt_char3 ;
		private string AV36IndRolComErro ;
		private string Gx_msg ;
		private string AV24DoeCodProp ;
		private DateTime AV21DatAquisIni ;
		private DateTime AV20DatAquisFim ;
		private DateTime AV22DatNula ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		private bool returnInSub ;
		private bool n18ForCod ;
		private bool n1052UndInd3 ;
		private string A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills with the current row of cursor 0; the P008U3
		/// buffers below do the same for cursor 1.
		/// </summary>
		private string[] P008U2_A544DvoDesVolu ;
		private short[] P008U2_A17DoeNroSequ ;
		private short[] P008U2_A16UndCod ;
		private short[] P008U2_A25LocCod ;
		private DateTime[] P008U2_A542DvoDatbaix ;
		private short[] P008U2_A546DvoIndSitu ;
		private DateTime[] P008U2_A30DvoDatCada ;
		private DateTime[] P008U2_A28DvoDatEfet ;
		private string[] P008U2_A19TpaCod ;
		private string[] P008U2_A522DoeCodProp ;
		private short[] P008U2_A24CaeCod ;
		private string[] P008U2_A1236DvoIndDivu ;
		private string[] P008U2_A1052UndInd3 ;
		private bool[] P008U2_n1052UndInd3 ;
		private string[] P008U2_A487DitNroVolu ;
		private string[] P008U2_A486DitNroTomo ;
		private string[] P008U2_A489DitValExte ;
		private string[] P008U2_A483DitAnoEdic ;
		private string[] P008U2_A485DitNroEdic ;
		private string[] P008U2_A190CaeNom ;
		private string[] P008U2_A193LocNom ;
		private short[] P008U2_A23DvoNroTomo ;
		private bool[] P008U2_n18ForCod ;
		private short[] P008U3_A17DoeNroSequ ;
		private short[] P008U3_A16UndCod ;
		private short[] P008U3_A109DcpNro ;
		private string[] P008U3_A460DceTipBibl ;
		private int aP13_QtdItens ;
		private short aP14_ParmQtdExemplares ;
		private short[] aP15_VetUndCod ;
		private short[] aP16_VetNroExemplar ;
		private int[] aP17_VetNroItem ;
		private int[] aP18_VetNroTombo ;
		private string[] aP19_VetIdItem ;
		private string[] aP20_VetCaeNom ;
		private string[] aP21_VetLocNom ;
		private string[] aP22_VetTemDescricao ;
	}

}
