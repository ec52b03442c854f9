/*
 * Builds a list of tombo entries from cursor 0 and stores it as JSON in the web session. The
 * parameters are copied into fields, initialize creates the collection and the one-element row
 * buffers bound to the cursor, and executePrivate reads the rows one by one. For each row it
 * compares the tombo number with the previous row's to mark repeats, decides from the selection
 * mode whether to list the row, and calls S111 to add an item whose sort key depends on the order
 * mode. The previous row's values are kept in the Anterior fields, so the first row of a repeated
 * run can be added late. execute runs on the calling thread, while executeSubmit runs a fresh
 * instance on a pool thread.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class retornasdtcomrelacaodetombos : GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own: it creates and owns its context and data
		/// stores, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public retornasdtcomrelacaodetombos( ) {
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and since
		/// IsMain is false, cleanup leaves the caller's connections open.
		/// </summary>
		public retornasdtcomrelacaodetombos( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole listing on the calling thread and returns nothing; the only result is the
		/// session entry written at the end of executePrivate. initialize must run before
		/// executePrivate, because it creates the collection and the cursor buffers that
		/// executePrivate uses.
		/// </summary>
		public void execute( short aP0_UndCodPadr ,
						 string aP1_TidCod ,
						 int aP2_NrTomboIni ,
						 int aP3_NrTomboFim ,
						 DateTime aP4_DatIniPeriodo ,
						 DateTime aP5_DatFimPeriodo ,
						 string aP6_IndSituacaoTombos ,
						 string aP7_TipSelecao ,
						 int aP8_ForCod ,
						 string aP9_TpaCod ,
						 short aP10_ParmCodCategoriaEmprestimo ,
						 short aP11_CodLocal ,
						 string aP12_ParmCodClassificacaoInicial ,
						 string aP13_ParmCodClassificacaoFinal ,
						 short aP14_ParmTipSuporte ,
						 string aP15_TipOrdem )
		{
			this.AV79UndCodPadr = aP0_UndCodPadr;
			this.AV70TidCod = aP1_TidCod;
			this.AV56NrTomboIni = aP2_NrTomboIni;
			this.AV55NrTomboFim = aP3_NrTomboFim;
			this.AV21DatIniPeriodo = aP4_DatIniPeriodo;
			this.AV20DatFimPeriodo = aP5_DatFimPeriodo;
			this.AV48IndSituacaoTombos = aP6_IndSituacaoTombos;
			this.AV71TipSelecao = aP7_TipSelecao;
			this.AV33ForCod = aP8_ForCod;
			this.AV76TpaCod = aP9_TpaCod;
			this.AV98ParmCodCategoriaEmprestimo = aP10_ParmCodCategoriaEmprestimo;
			this.AV82CodLocal = aP11_CodLocal;
			this.AV93ParmCodClassificacaoInicial = aP12_ParmCodClassificacaoInicial;
			this.AV92ParmCodClassificacaoFinal = aP13_ParmCodClassificacaoFinal;
			this.AV117ParmTipSuporte = aP14_ParmTipSuporte;
			this.AV94TipOrdem = aP15_TipOrdem;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fire-and-forget variant: a new instance with its own context receives the parameters and
		/// runs on a thread pool thread, so the caller returns before the list is built.
		/// SetSubmitInitialConfig hands this instance's context to the new one before initialize.
		/// </summary>
		public void executeSubmit( short aP0_UndCodPadr ,
							   string aP1_TidCod ,
							   int aP2_NrTomboIni ,
							   int aP3_NrTomboFim ,
							   DateTime aP4_DatIniPeriodo ,
							   DateTime aP5_DatFimPeriodo ,
							   string aP6_IndSituacaoTombos ,
							   string aP7_TipSelecao ,
							   int aP8_ForCod ,
							   string aP9_TpaCod ,
							   short aP10_ParmCodCategoriaEmprestimo ,
							   short aP11_CodLocal ,
							   string aP12_ParmCodClassificacaoInicial ,
							   string aP13_ParmCodClassificacaoFinal ,
							   short aP14_ParmTipSuporte ,
							   string aP15_TipOrdem )
		{
			retornasdtcomrelacaodetombos objretornasdtcomrelacaodetombos;
			objretornasdtcomrelacaodetombos = new retornasdtcomrelacaodetombos();
			objretornasdtcomrelacaodetombos.AV79UndCodPadr = aP0_UndCodPadr;
			objretornasdtcomrelacaodetombos.AV70TidCod = aP1_TidCod;
			objretornasdtcomrelacaodetombos.AV56NrTomboIni = aP2_NrTomboIni;
			objretornasdtcomrelacaodetombos.AV55NrTomboFim = aP3_NrTomboFim;
			objretornasdtcomrelacaodetombos.AV21DatIniPeriodo = aP4_DatIniPeriodo;
			objretornasdtcomrelacaodetombos.AV20DatFimPeriodo = aP5_DatFimPeriodo;
			objretornasdtcomrelacaodetombos.AV48IndSituacaoTombos = aP6_IndSituacaoTombos;
			objretornasdtcomrelacaodetombos.AV71TipSelecao = aP7_TipSelecao;
			objretornasdtcomrelacaodetombos.AV33ForCod = aP8_ForCod;
			objretornasdtcomrelacaodetombos.AV76TpaCod = aP9_TpaCod;
			objretornasdtcomrelacaodetombos.AV98ParmCodCategoriaEmprestimo = aP10_ParmCodCategoriaEmprestimo;
			objretornasdtcomrelacaodetombos.AV82CodLocal = aP11_CodLocal;
			objretornasdtcomrelacaodetombos.AV93ParmCodClassificacaoInicial = aP12_ParmCodClassificacaoInicial;
			objretornasdtcomrelacaodetombos.AV92ParmCodClassificacaoFinal = aP13_ParmCodClassificacaoFinal;
			objretornasdtcomrelacaodetombos.AV117ParmTipSuporte = aP14_ParmTipSuporte;
			objretornasdtcomrelacaodetombos.AV94TipOrdem = aP15_TipOrdem;
			objretornasdtcomrelacaodetombos.context.SetSubmitInitialConfig(context);
			objretornasdtcomrelacaodetombos.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornasdtcomrelacaodetombos);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornasdtcomrelacaodetombos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// These values are reset on each run. AV19DataNula goes to the cursor as
			// DateTime.MinValue, and the collection is emptied so a reused instance does not keep
			// the rows of an earlier run.
			AV19DataNula = DateTime.MinValue;
			AV61QtdAchada = 0;
			AV54NroTombAnt = 0;
			AV95SdtRolTombos.Clear();
			// Opens cursor 0 with the fifteen filter values; they are positional, so their order
			// in this array matters.
			pr_default.execute(0, new Object[] {AV56NrTomboIni, AV79UndCodPadr, AV82CodLocal, AV70TidCod, AV93ParmCodClassificacaoInicial, AV92ParmCodClassificacaoFinal, AV117ParmTipSuporte, AV33ForCod, AV76TpaCod, AV98ParmCodCategoriaEmprestimo, AV48IndSituacaoTombos, AV21DatIniPeriodo, AV20DatFimPeriodo, AV19DataNula, AV55NrTomboFim});
			// Status 101 ends the loop. Each pass reads the current row from element 0 of the
			// buffers and then advances with readNext at the bottom.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the fetched row out of the buffers into the A fields; the n fields carry
				// the null flags of the sequence and ForCod columns.
				A544DvoDesVolu = P01IJ2_A544DvoDesVolu[0];
				A25LocCod = P01IJ2_A25LocCod[0];
				A1TidCod = P01IJ2_A1TidCod[0];
				A13DocCodAssu = P01IJ2_A13DocCodAssu[0];
				A1340SupNroSequ = P01IJ2_A1340SupNroSequ[0];
				n1340SupNroSequ = P01IJ2_n1340SupNroSequ[0];
				A18ForCod = P01IJ2_A18ForCod[0];
				n18ForCod = P01IJ2_n18ForCod[0];
				A19TpaCod = P01IJ2_A19TpaCod[0];
				A24CaeCod = P01IJ2_A24CaeCod[0];
				A1236DvoIndDivu = P01IJ2_A1236DvoIndDivu[0];
				A542DvoDatbaix = P01IJ2_A542DvoDatbaix[0];
				A28DvoDatEfet = P01IJ2_A28DvoDatEfet[0];
				A17DoeNroSequ = P01IJ2_A17DoeNroSequ[0];
				A22DvoNroVolu = P01IJ2_A22DvoNroVolu[0];
				A23DvoNroTomo = P01IJ2_A23DvoNroTomo[0];
				A12DocDesTitu = P01IJ2_A12DocDesTitu[0];
				A16UndCod = P01IJ2_A16UndCod[0];
				A27DvoNroTomb = P01IJ2_A27DvoNroTomb[0];
				A5DocNro = P01IJ2_A5DocNro[0];
				A1TidCod = P01IJ2_A1TidCod[0];
				A13DocCodAssu = P01IJ2_A13DocCodAssu[0];
				A12DocDesTitu = P01IJ2_A12DocDesTitu[0];
				A18ForCod = P01IJ2_A18ForCod[0];
				n18ForCod = P01IJ2_n18ForCod[0];
				A19TpaCod = P01IJ2_A19TpaCod[0];
				GXt_char1 = A1272DocDscCham;
				// Fetches the document's call description into GXt_char1, which is stored in
				// A1272DocDscCham and later trimmed into AV114DscChamada.
				new retornachamadadedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
				A1272DocDscCham = GXt_char1;
				// Each row starts as not listed. The branches below set the print flag and the
				// repeat mark AV46IndRepete, which S111 copies into the item's status.
				AV43IndImprime = "N";
				// A tombo number of zero is always listed and never counts as a repeat. After it
				// AV54NroTombAnt becomes 0, so the next non-zero number counts as new.
				if ( A27DvoNroTomb == 0 )
				{
					AV46IndRepete = " ";
					AV43IndImprime = "S";
				}
				else
				{
					// A number above the previous row's starts a new run and clears the flag that
					// records whether the run's first row has been added. Any number not above the
					// previous one counts as a repeat. Example: 5, 7, 7 gives 5 new, 7 new, 7
					// repeated.
					if ( A27DvoNroTomb > AV54NroTombAnt )
					{
						AV46IndRepete = " ";
						AV113IndIncluiuPrimeiroRepetido = false;
						// Only the selection "TODOS", with or without trailing blanks, lists a
						// non-repeated row. Repeated rows are listed under every selection.
						if ( StringUtil.StrCmp(AV71TipSelecao, "TODOS") == 0 )
						{
							AV43IndImprime = "S";
						}
					}
					else
					{
						AV46IndRepete = "*";
						AV43IndImprime = "S";
						// Under DUPLICADOS, the first row of a run was skipped as non-repeated, so
						// it is added here from the saved previous values, once per run and before
						// the current row. Example: 7, 7, 7 adds the first 7 when the second
						// arrives, then each later 7. That makes three items, all marked with an
						// asterisk, since AV46IndRepete is already set when S111 runs.
						if ( StringUtil.StrCmp(AV71TipSelecao, "DUPLICADOS") == 0 )
						{
							if ( ! ( AV113IndIncluiuPrimeiroRepetido ) )
							{
								// S111 reads only the Auxiliar fields, so the previous row is
								// loaded into them. AV114DscChamada and AV116DscChamadaOrdenacao
								// still hold the previous row's values here, because they are
								// reassigned only further down.
								AV99DocNroAuxiliar = AV106DocNroAnterior;
								AV100UndCodAuxiliar = AV112UndCodAnterior;
								AV101DoeNroSequenciaAuxiliar = AV107DoeNroSequenciaAnterior;
								AV102DvoNroVolumeAuxiliar = AV111DvoNroVolumeAnterior;
								AV103DvoNroTomoAuxiliar = AV110DvoNroTomoAnterior;
								AV104DvoNroTomboAuxiliar = AV54NroTombAnt;
								AV105DscTituloAuxiliar = AV108DscTituloAnterior;
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									this.cleanup();
									if (true) return;
								}
								AV113IndIncluiuPrimeiroRepetido = true;
							}
						}
					}
				}
				// The current row overwrites the Auxiliar fields whether or not it is listed,
				// since they also become the saved previous values at the end of the pass.
				AV99DocNroAuxiliar = A5DocNro;
				AV100UndCodAuxiliar = A16UndCod;
				AV101DoeNroSequenciaAuxiliar = A17DoeNroSequ;
				AV102DvoNroVolumeAuxiliar = A22DvoNroVolu;
				AV103DvoNroTomoAuxiliar = A23DvoNroTomo;
				AV104DvoNroTomboAuxiliar = A27DvoNroTomb;
				// Title sort key: the trimmed title followed by the tombo number formatted to nine
				// characters, so equal titles sort by tombo. S111 keeps only the first 40
				// characters, so a title longer than 31 characters loses part or all of the
				// number.
				AV105DscTituloAuxiliar = StringUtil.Trim( A12DocDesTitu) + StringUtil.PadL( StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0), 9, "0");
				AV114DscChamada = StringUtil.Trim( A1272DocDscCham);
				// Same scheme for the call description, used by the CHAMADA order.
				AV116DscChamadaOrdenacao = StringUtil.Trim( AV114DscChamada) + StringUtil.PadL( StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0), 9, "0");
				if ( StringUtil.StrCmp(AV43IndImprime, "S") == 0 )
				{
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						if (true) return;
					}
				}
				// Saves the current row as the previous one for the next pass. This must come
				// after the repeat test and S111, which both read the old values.
				AV54NroTombAnt = A27DvoNroTomb;
				AV106DocNroAnterior = AV99DocNroAuxiliar;
				AV112UndCodAnterior = AV100UndCodAuxiliar;
				AV107DoeNroSequenciaAnterior = AV101DoeNroSequenciaAuxiliar;
				AV111DvoNroVolumeAnterior = AV102DvoNroVolumeAuxiliar;
				AV110DvoNroTomoAnterior = AV103DvoNroTomoAuxiliar;
				AV108DscTituloAnterior = AV105DscTituloAuxiliar;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Under TOMBOS the items keep the order in which they were read. Any other order sorts
			// by DscEspecificacao, and for an unknown order every key is a single space.
			if ( StringUtil.StrCmp(AV94TipOrdem, "TOMBOS") != 0 )
			{
				AV95SdtRolTombos.Sort("DscEspecificacao");
			}
			// The only output of the procedure: the list is serialized to JSON and stored in the
			// web session under Listagem_Livro_Tombo.
			AV97WebSession.Set("Listagem_Livro_Tombo", AV95SdtRolTombos.ToJSonString(false));
			this.cleanup();
		}

		/// <summary>
		/// Adds one item built from the Auxiliar fields, the current repeat mark and the current
		/// call description, creating a new item object on each call. DscEspecificacao carries the
		/// sort key for the chosen order.
		/// </summary>
		protected void S111( )
		{
			/* 'EXPORTA' Routine */
			AV96SdtItemTombos = new SdtSdtItemDeDocumentoParaOrdenacao(context);
			AV96SdtItemTombos.gxTpr_Nrodocumento = AV99DocNroAuxiliar;
			AV96SdtItemTombos.gxTpr_Nrounidadedepositaria = AV100UndCodAuxiliar;
			AV96SdtItemTombos.gxTpr_Nroexemplar = AV101DoeNroSequenciaAuxiliar;
			AV96SdtItemTombos.gxTpr_Nroitem = AV102DvoNroVolumeAuxiliar;
			AV96SdtItemTombos.gxTpr_Nroduplicata = AV103DvoNroTomoAuxiliar;
			AV96SdtItemTombos.gxTpr_Indstatus = AV46IndRepete;
			AV96SdtItemTombos.gxTpr_Dscchamada = AV114DscChamada;
			if ( StringUtil.StrCmp(AV94TipOrdem, "TOMBOS") == 0 )
			{
				// TOMBOS: the trimmed number without padding, e.g. 42 gives "42"; this order is
				// not sorted afterwards.
				AV96SdtItemTombos.gxTpr_Dscespecificacao = StringUtil.Trim( StringUtil.Str( (decimal)(AV104DvoNroTomboAuxiliar), 9, 0));
			}
			else
			{
				if ( StringUtil.StrCmp(AV94TipOrdem, "TITULO") == 0 )
				{
					AV96SdtItemTombos.gxTpr_Dscespecificacao = StringUtil.Substring( AV105DscTituloAuxiliar, 1, 40);
				}
				else
				{
					if ( StringUtil.StrCmp(AV94TipOrdem, "CHAMADA") == 0 )
					{
						AV96SdtItemTombos.gxTpr_Dscespecificacao = StringUtil.Substring( AV116DscChamadaOrdenacao, 1, 40);
					}
					else
					{
						if ( StringUtil.StrCmp(AV94TipOrdem, "DOCUMENTO") == 0 )
						{
							// DOCUMENTO: the document number in six characters followed by the
							// tombo in nine, so items sort by document and then by tombo.
							AV96SdtItemTombos.gxTpr_Dscespecificacao = StringUtil.PadL( StringUtil.Str( (decimal)(AV99DocNroAuxiliar), 6, 0), 6, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(AV104DvoNroTomboAuxiliar), 9, 0), 9, "0");
						}
						else
						{
							// Any other order value gives a blank key.
							AV96SdtItemTombos.gxTpr_Dscespecificacao = " ";
						}
					}
				}
			}
			AV95SdtRolTombos.Add(AV96SdtItemTombos, 0);
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context; an instance that
		/// shares the caller's context leaves them open.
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

		public override void initialize( )
		{
			AV19DataNula = DateTime.MinValue;
			// The collection is created here, which is why initialize must run before
			// executePrivate.
			AV95SdtRolTombos = new GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo");
			scmdbuf = "";
			// Each buffer has one element: the provider writes the current row into element 0, and
			// the loop copies it out on each pass.
			P01IJ2_A544DvoDesVolu = new string[] {""} ;
			P01IJ2_A25LocCod = new short[1] ;
			P01IJ2_A1TidCod = new string[] {""} ;
			P01IJ2_A13DocCodAssu = new string[] {""} ;
			P01IJ2_A1340SupNroSequ = new short[1] ;
			P01IJ2_n1340SupNroSequ = new bool[] {false} ;
			P01IJ2_A18ForCod = new int[1] ;
			P01IJ2_n18ForCod = new bool[] {false} ;
			P01IJ2_A19TpaCod = new string[] {""} ;
			P01IJ2_A24CaeCod = new short[1] ;
			P01IJ2_A1236DvoIndDivu = new string[] {""} ;
			P01IJ2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P01IJ2_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			P01IJ2_A17DoeNroSequ = new short[1] ;
			P01IJ2_A22DvoNroVolu = new int[1] ;
			P01IJ2_A23DvoNroTomo = new short[1] ;
			P01IJ2_A12DocDesTitu = new string[] {""} ;
			P01IJ2_A16UndCod = new short[1] ;
			P01IJ2_A27DvoNroTomb = new int[1] ;
			P01IJ2_A5DocNro = new int[1] ;
			A544DvoDesVolu = "";
			A1TidCod = "";
			A13DocCodAssu = "";
			A19TpaCod = "";
			A1236DvoIndDivu = "";
			A542DvoDatbaix = DateTime.MinValue;
			A28DvoDatEfet = DateTime.MinValue;
			A12DocDesTitu = "";
			A1272DocDscCham = "";
			GXt_char1 = "";
			AV43IndImprime = "";
			AV46IndRepete = "";
			AV105DscTituloAuxiliar = "";
			AV108DscTituloAnterior = "";
			AV114DscChamada = "";
			AV116DscChamadaOrdenacao = "";
			AV97WebSession = context.GetSession();
			AV96SdtItemTombos = new SdtSdtItemDeDocumentoParaOrdenacao(context);
			// Binds the buffer arrays to cursor 0 of the helper class, in the same order as the
			// row fields. The arrays must exist before this call.
			pr_default = new DataStoreProvider(context, new retornasdtcomrelacaodetombos__default(),
				new Object[][] {
					new Object[] {
					P01IJ2_A544DvoDesVolu, P01IJ2_A25LocCod, P01IJ2_A1TidCod, P01IJ2_A13DocCodAssu, P01IJ2_A1340SupNroSequ, P01IJ2_n1340SupNroSequ, P01IJ2_A18ForCod, P01IJ2_n18ForCod, P01IJ2_A19TpaCod, P01IJ2_A24CaeCod,
					P01IJ2_A1236DvoIndDivu, P01IJ2_A542DvoDatbaix, P01IJ2_A28DvoDatEfet, P01IJ2_A17DoeNroSequ, P01IJ2_A22DvoNroVolu, P01IJ2_A23DvoNroTomo, P01IJ2_A12DocDesTitu, P01IJ2_A16UndCod, P01IJ2_A27DvoNroTomb, P01IJ2_A5DocNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV79UndCodPadr ;
		private short AV98ParmCodCategoriaEmprestimo ;
		private short AV82CodLocal ;
		private short AV117ParmTipSuporte ;
		private short A25LocCod ;
		private short A1340SupNroSequ ;
		private short A24CaeCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A16UndCod ;
		private short AV100UndCodAuxiliar ;
		private short AV112UndCodAnterior ;
		private short AV101DoeNroSequenciaAuxiliar ;
		private short AV107DoeNroSequenciaAnterior ;
		private short AV103DvoNroTomoAuxiliar ;
		private short AV110DvoNroTomoAnterior ;
		private int AV56NrTomboIni ;
		private int AV55NrTomboFim ;
		private int AV33ForCod ;
		/// <summary>
		/// Tombo number of the previous row; starts at 0 on each run.
		/// </summary>
		private int AV54NroTombAnt ;
		private int A18ForCod ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int A5DocNro ;
		/// <summary>
		/// The Auxiliar fields are the input of S111. Before each call they are filled from either
		/// the previous or the current row.
		/// </summary>
		private int AV99DocNroAuxiliar ;
		/// <summary>
		/// The Anterior fields hold the previous row's values, so the first row of a repeated run
		/// can be added late under DUPLICADOS.
		/// </summary>
		private int AV106DocNroAnterior ;
		private int AV102DvoNroVolumeAuxiliar ;
		private int AV111DvoNroVolumeAnterior ;
		private int AV104DvoNroTomboAuxiliar ;
		private long AV61QtdAchada ;
		private string AV70TidCod ;
		private string AV48IndSituacaoTombos ;
		private string AV71TipSelecao ;
		private string AV76TpaCod ;
		private string AV93ParmCodClassificacaoInicial ;
		private string AV92ParmCodClassificacaoFinal ;
		private string AV94TipOrdem ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A13DocCodAssu ;
		private string A19TpaCod ;
		private string A1236DvoIndDivu ;
		private string A12DocDesTitu ;
		private string A1272DocDscCham ;
		private string GXt_char1 ;
		private string AV43IndImprime ;
		private string AV46IndRepete ;
		private string AV105DscTituloAuxiliar ;
		private string AV108DscTituloAnterior ;
		private string AV114DscChamada ;
		private string AV116DscChamadaOrdenacao ;
		private DateTime AV21DatIniPeriodo ;
		private DateTime AV20DatFimPeriodo ;
		private DateTime AV19DataNula ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private bool n1340SupNroSequ ;
		private bool n18ForCod ;
		/// <summary>
		/// True once the first row of the current repeated run has been added; cleared when a
		/// number above the previous one starts a new run.
		/// </summary>
		private bool AV113IndIncluiuPrimeiroRepetido ;
		private bool returnInSub ;
		private string A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		private IGxSession AV97WebSession ;
		private GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> AV95SdtRolTombos ;
		private SdtSdtItemDeDocumentoParaOrdenacao AV96SdtItemTombos ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers that the provider fills for cursor 0, one element each.
		/// </summary>
		private string[] P01IJ2_A544DvoDesVolu ;
		private short[] P01IJ2_A25LocCod ;
		private string[] P01IJ2_A1TidCod ;
		private string[] P01IJ2_A13DocCodAssu ;
		private short[] P01IJ2_A1340SupNroSequ ;
		private bool[] P01IJ2_n1340SupNroSequ ;
		private int[] P01IJ2_A18ForCod ;
		private bool[] P01IJ2_n18ForCod ;
		private string[] P01IJ2_A19TpaCod ;
		private short[] P01IJ2_A24CaeCod ;
		private string[] P01IJ2_A1236DvoIndDivu ;
		private DateTime[] P01IJ2_A542DvoDatbaix ;
		private DateTime[] P01IJ2_A28DvoDatEfet ;
		private short[] P01IJ2_A17DoeNroSequ ;
		private int[] P01IJ2_A22DvoNroVolu ;
		private short[] P01IJ2_A23DvoNroTomo ;
		private string[] P01IJ2_A12DocDesTitu ;
		private short[] P01IJ2_A16UndCod ;
		private int[] P01IJ2_A27DvoNroTomb ;
		private int[] P01IJ2_A5DocNro ;
	}

}
