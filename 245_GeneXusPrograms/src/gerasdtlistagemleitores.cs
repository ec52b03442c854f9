/*
 * Builds a list of reader keys from the database and stores it as JSON in the web session under
 * "Listagem_Leitores". execute runs the work on the caller's thread and hands the neighbourhood
 * filter back through its ref parameter, while executeSubmit copies the same parameters into a
 * fresh instance and runs that instance on a thread pool thread. executePrivate scans cursor 0 and
 * passes each row through text, e-mail, operator, validity-date and paging filters in turn. Each
 * accepted row gets a sort key chosen by the ordering parameter, and the collection is then sorted
 * and saved. initialize must run before executePrivate, because it creates the fetch buffers, the
 * collection, the session and the data store provider that the scan uses.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Web;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public class gerasdtlistagemleitores : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns a new context and loads its data stores. It
		/// sets IsMain so that cleanup also closes this context's connections.
		/// </summary>
		public gerasdtlistagemleitores( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			 context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context and leaves IsMain false, so cleanup
		/// does not close connections the caller still owns.
		/// </summary>
		public gerasdtlistagemleitores( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance. Every parameter is copied into a field, initialize
		/// builds the working state, and executePrivate does the scan. The value of AV13NomBairro
		/// after the run is then written back to the ref parameter.
		/// </summary>
		public void execute( string aP0_TiuCodSele ,
							 short aP1_UndCodSele ,
							 int aP2_LtrNroSele ,
							 string aP3_NomTurma ,
							 string aP4_NomCidade ,
							 ref string aP5_NomBairro ,
							 string aP6_IndImprimirEndereco ,
							 string aP7_TipAbrangencia ,
							 short aP8_ParmIndOrdemApresentacao ,
							 string aP9_ParmIndEmail ,
							 DateTime aP10_ParmDatInicialValidade ,
							 DateTime aP11_ParmDatFinalValidade ,
							 DateTime aP12_ParmDatInicialCadastro ,
							 DateTime aP13_ParmDatFinalCadastro ,
							 DateTime aP14_ParmDatInicialAtualizacao ,
							 DateTime aP15_ParmDatFinalAtualizacao ,
							 string aP16_ParmCodOperadorResponsavel ,
							 short aP17_ParmNroLeitoresPorLote ,
							 short aP18_ParmNroLote ,
							 string aP19_ParmIndExibicao )
		{
			this.AV8TiuCodSele = aP0_TiuCodSele;
			this.AV9UndCodSele = aP1_UndCodSele;
			this.AV10LtrNroSele = aP2_LtrNroSele;
			this.AV11NomTurma = aP3_NomTurma;
			this.AV12NomCidade = aP4_NomCidade;
			this.AV13NomBairro = aP5_NomBairro;
			this.AV14IndImprimirEndereco = aP6_IndImprimirEndereco;
			this.AV16TipAbrangencia = aP7_TipAbrangencia;
			this.AV73ParmIndOrdemApresentacao = aP8_ParmIndOrdemApresentacao;
			this.AV75ParmIndEmail = aP9_ParmIndEmail;
			this.AV76ParmDatInicialValidade = aP10_ParmDatInicialValidade;
			this.AV77ParmDatFinalValidade = aP11_ParmDatFinalValidade;
			this.AV90ParmDatInicialCadastro = aP12_ParmDatInicialCadastro;
			this.AV88ParmDatFinalCadastro = aP13_ParmDatFinalCadastro;
			this.AV89ParmDatInicialAtualizacao = aP14_ParmDatInicialAtualizacao;
			this.AV87ParmDatFinalAtualizacao = aP15_ParmDatFinalAtualizacao;
			this.AV91ParmCodOperadorResponsavel = aP16_ParmCodOperadorResponsavel;
			this.AV80ParmNroLeitoresPorLote = aP17_ParmNroLeitoresPorLote;
			this.AV81ParmNroLote = aP18_ParmNroLote;
			this.AV86ParmIndExibicao = aP19_ParmIndExibicao;
			initialize();
			executePrivate();
			aP5_NomBairro=this.AV13NomBairro;
		}

		/// <summary>
		/// Returns without waiting for the work to finish. A new instance with its own context
		/// receives copies of the parameters, takes the submit settings from this context, and is
		/// initialized before it is queued. PropagateCulture wraps the callback so the pool thread
		/// can run under the caller's culture settings.
		/// </summary>
		public void executeSubmit( string aP0_TiuCodSele ,
								   short aP1_UndCodSele ,
								   int aP2_LtrNroSele ,
								   string aP3_NomTurma ,
								   string aP4_NomCidade ,
								   ref string aP5_NomBairro ,
								   string aP6_IndImprimirEndereco ,
								   string aP7_TipAbrangencia ,
								   short aP8_ParmIndOrdemApresentacao ,
								   string aP9_ParmIndEmail ,
								   DateTime aP10_ParmDatInicialValidade ,
								   DateTime aP11_ParmDatFinalValidade ,
								   DateTime aP12_ParmDatInicialCadastro ,
								   DateTime aP13_ParmDatFinalCadastro ,
								   DateTime aP14_ParmDatInicialAtualizacao ,
								   DateTime aP15_ParmDatFinalAtualizacao ,
								   string aP16_ParmCodOperadorResponsavel ,
								   short aP17_ParmNroLeitoresPorLote ,
								   short aP18_ParmNroLote ,
								   string aP19_ParmIndExibicao )
		{
			gerasdtlistagemleitores objgerasdtlistagemleitores;
			objgerasdtlistagemleitores = new gerasdtlistagemleitores();
			objgerasdtlistagemleitores.AV8TiuCodSele = aP0_TiuCodSele;
			objgerasdtlistagemleitores.AV9UndCodSele = aP1_UndCodSele;
			objgerasdtlistagemleitores.AV10LtrNroSele = aP2_LtrNroSele;
			objgerasdtlistagemleitores.AV11NomTurma = aP3_NomTurma;
			objgerasdtlistagemleitores.AV12NomCidade = aP4_NomCidade;
			objgerasdtlistagemleitores.AV13NomBairro = aP5_NomBairro;
			objgerasdtlistagemleitores.AV14IndImprimirEndereco = aP6_IndImprimirEndereco;
			objgerasdtlistagemleitores.AV16TipAbrangencia = aP7_TipAbrangencia;
			objgerasdtlistagemleitores.AV73ParmIndOrdemApresentacao = aP8_ParmIndOrdemApresentacao;
			objgerasdtlistagemleitores.AV75ParmIndEmail = aP9_ParmIndEmail;
			objgerasdtlistagemleitores.AV76ParmDatInicialValidade = aP10_ParmDatInicialValidade;
			objgerasdtlistagemleitores.AV77ParmDatFinalValidade = aP11_ParmDatFinalValidade;
			objgerasdtlistagemleitores.AV90ParmDatInicialCadastro = aP12_ParmDatInicialCadastro;
			objgerasdtlistagemleitores.AV88ParmDatFinalCadastro = aP13_ParmDatFinalCadastro;
			objgerasdtlistagemleitores.AV89ParmDatInicialAtualizacao = aP14_ParmDatInicialAtualizacao;
			objgerasdtlistagemleitores.AV87ParmDatFinalAtualizacao = aP15_ParmDatFinalAtualizacao;
			objgerasdtlistagemleitores.AV91ParmCodOperadorResponsavel = aP16_ParmCodOperadorResponsavel;
			objgerasdtlistagemleitores.AV80ParmNroLeitoresPorLote = aP17_ParmNroLeitoresPorLote;
			objgerasdtlistagemleitores.AV81ParmNroLote = aP18_ParmNroLote;
			objgerasdtlistagemleitores.AV86ParmIndExibicao = aP19_ParmIndExibicao;
			objgerasdtlistagemleitores.context.SetSubmitInitialConfig(context);
			objgerasdtlistagemleitores.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgerasdtlistagemleitores);
			aP5_NomBairro=this.AV13NomBairro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gerasdtlistagemleitores)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// A lot number of 0 is treated as lot 1. With lot 3 and 50 readers per lot, the window is
		/// (3-1)*50+1 = 101 through 3*50 = 150.
		/// </summary>
		void executePrivate( )
		{
			if ( (0==AV81ParmNroLote) )
			{
				AV85NroLote = 1;
			}
			else
			{
				AV85NroLote = AV81ParmNroLote;
			}
			AV84NroSequenciaInicial = (short)((AV85NroLote-1)*AV80ParmNroLeitoresPorLote+1);
			AV83NroSequenciaFinal = (int)(AV85NroLote*AV80ParmNroLeitoresPorLote);
			// The counter starts at zero and rises by one for every row that passes the city,
			// neighbourhood and class filters. It rises before the e-mail, operator and date
			// checks, so rows those checks reject still use up positions in the paging window.
			AV82NroSequenciaLeitura = 0;
			/* Using cursor P01JP2 */
			pr_default.execute(0, new Object[] {AV8TiuCodSele, AV9UndCodSele, AV10LtrNroSele, AV90ParmDatInicialCadastro, AV88ParmDatFinalCadastro, AV89ParmDatInicialAtualizacao, AV87ParmDatFinalAtualizacao, AV16TipAbrangencia});
			// Status 101 ends the loop. Each readNext refills element 0 of the P01JP2 buffer
			// arrays, and the loop copies those values into the A fields.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1004UsbIndAtiv = P01JP2_A1004UsbIndAtiv[0];
				A1019UsbTurma = P01JP2_A1019UsbTurma[0];
				A1006UsbNomBair = P01JP2_A1006UsbNomBair[0];
				A1007UsbNomCida = P01JP2_A1007UsbNomCida[0];
				A990UsbDatAtua = P01JP2_A990UsbDatAtua[0];
				A991UsbDatCada = P01JP2_A991UsbDatCada[0];
				A54LtrNro = P01JP2_A54LtrNro[0];
				n54LtrNro = P01JP2_n54LtrNro[0];
				A53SetCod = P01JP2_A53SetCod[0];
				n53SetCod = P01JP2_n53SetCod[0];
				A51TiuCod = P01JP2_A51TiuCod[0];
				A996UsbDatVali = P01JP2_A996UsbDatVali[0];
				A55SltNro = P01JP2_A55SltNro[0];
				n55SltNro = P01JP2_n55SltNro[0];
				A888UsbNom = P01JP2_A888UsbNom[0];
				A56UsbNomSemA = P01JP2_A56UsbNomSemA[0];
				A52UsbCod = P01JP2_A52UsbCod[0];
				// The pattern is "%" plus the parameter, padded with "%" to 254 characters, so a
				// row matches when its uppercased value contains the parameter text. Because the
				// parameter itself is not uppercased, lowercase input cannot match. An empty
				// parameter gives a pattern made only of "%", which accepts every row. The
				// neighbourhood and class checks below follow the same rule.
				if ( StringUtil.Like( StringUtil.Upper( A1007UsbNomCida) , StringUtil.PadR( StringUtil.Concat( "%", AV12NomCidade, "") , 254 , "%"),  ' ' ) )
				{
					if ( StringUtil.Like( StringUtil.Upper( A1006UsbNomBair) , StringUtil.PadR( StringUtil.Concat( "%", AV13NomBairro, "") , 254 , "%"),  ' ' ) )
					{
						if ( StringUtil.Like( StringUtil.Upper( A1019UsbTurma) , StringUtil.PadR( StringUtil.Concat( "%", AV11NomTurma, "") , 254 , "%"),  ' ' ) )
						{
							GXt_char1 = A1273UsbValEmai;
							// The e-mail that the filters below test comes from this procedure
							// call, keyed by the reader code, rather than from cursor 0.
							new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
							A1273UsbValEmai = GXt_char1;
							AV82NroSequenciaLeitura = (int)(AV82NroSequenciaLeitura+1);
							// Acceptance starts true, and each later block runs only while the
							// flag is still true. The first failing check therefore settles the
							// outcome and skips the remaining checks, including the cursor 1
							// query.
							AV78IndLeitorAceito = true;
							if ( AV78IndLeitorAceito )
							{
								// With "C" a reader is kept only if it has an e-mail. With "S" it
								// is kept only if it has none. Any other value applies no e-mail
								// filter.
								if ( StringUtil.StrCmp(AV75ParmIndEmail, "C") == 0 )
								{
									if ( StringUtil.StrCmp(A1273UsbValEmai, "") == 0 )
									{
										AV78IndLeitorAceito = false;
									}
								}
							}
							if ( AV78IndLeitorAceito )
							{
								if ( StringUtil.StrCmp(AV75ParmIndEmail, "S") == 0 )
								{
									if ( StringUtil.StrCmp(A1273UsbValEmai, "") != 0 )
									{
										AV78IndLeitorAceito = false;
									}
								}
							}
							if ( AV78IndLeitorAceito )
							{
								// When an operator code is given, the reader starts out rejected.
								// It is accepted again only if cursor 1, opened with the reader
								// code and that operator code, returns at least one row. The loop
								// reads every row, but one row is enough to set the flag.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91ParmCodOperadorResponsavel)) )
								{
									AV78IndLeitorAceito = false;
									/* Using cursor P01JP3 */
									pr_default.execute(1, new Object[] {A52UsbCod, AV91ParmCodOperadorResponsavel});
									while ( (pr_default.getStatus(1) != 101) )
									{
										A177HstCodEnti = P01JP3_A177HstCodEnti[0];
										A181HstCodUsua = P01JP3_A181HstCodUsua[0];
										A1232HstDscLog = P01JP3_A1232HstDscLog[0];
										A665HstTipOcor = P01JP3_A665HstTipOcor[0];
										A176HstTipEnti = P01JP3_A176HstTipEnti[0];
										A178HstDatOcor = P01JP3_A178HstDatOcor[0];
										A175HstNroSequ = P01JP3_A175HstNroSequ[0];
										AV78IndLeitorAceito = true;
										pr_default.readNext(1);
									}
									pr_default.close(1);
								}
							}
							if ( AV78IndLeitorAceito )
							{
								// DateTime.MinValue stands for an unset bound. When a bound is
								// set, the validity date must fall on or inside it: a date equal
								// to either bound is kept.
								if ( ! (DateTime.MinValue==AV76ParmDatInicialValidade) )
								{
									if ( A996UsbDatVali < AV76ParmDatInicialValidade )
									{
										AV78IndLeitorAceito = false;
									}
								}
							}
							if ( AV78IndLeitorAceito )
							{
								if ( ! (DateTime.MinValue==AV77ParmDatFinalValidade) )
								{
									if ( A996UsbDatVali > AV77ParmDatFinalValidade )
									{
										AV78IndLeitorAceito = false;
									}
								}
							}
							if ( AV78IndLeitorAceito )
							{
								// The paging window applies only when the display mode is "Q". In
								// any other mode, every reader that passes the earlier filters is
								// listed, whatever the lot parameters are.
								if ( StringUtil.StrCmp(AV86ParmIndExibicao, "Q") == 0 )
								{
									if ( ! ( ( AV82NroSequenciaLeitura >= AV84NroSequenciaInicial ) && ( AV82NroSequenciaLeitura <= AV83NroSequenciaFinal ) ) )
									{
										AV78IndLeitorAceito = false;
									}
								}
							}
							if ( AV78IndLeitorAceito )
							{
								AV43LtrNro = A54LtrNro;
								AV56SltNro = A55SltNro;
								AV70ValChaveAux = A52UsbCod;
								// A new item is created for each accepted reader, so no item in
								// the collection is reused. The reader code always becomes the
								// item's key, whatever ordering is chosen.
								AV54RolChavesLeitoresItem = new SdtRolChavesLeitores(context);
								AV54RolChavesLeitoresItem.gxTpr_Chaveleitor = AV70ValChaveAux;
								// The ordering parameter selects which value goes into the field
								// the collection is later sorted on. Options 1 to 7 each set a
								// value; any other number leaves that field as the new item holds
								// it.
								if ( AV73ParmIndOrdemApresentacao == 1 )
								{
									AV54RolChavesLeitoresItem.gxTpr_Conteudovariavelc200 = A52UsbCod;
								}
								else if ( AV73ParmIndOrdemApresentacao == 2 )
								{
									AV54RolChavesLeitoresItem.gxTpr_Conteudovariavelc200 = A888UsbNom;
								}
								else if ( AV73ParmIndOrdemApresentacao == 3 )
								{
									AV54RolChavesLeitoresItem.gxTpr_Conteudovariavelc200 = A1019UsbTurma;
								}
								else if ( AV73ParmIndOrdemApresentacao == 4 )
								{
									// Composite key: type code, then set code as a fixed
									// 6-character number, reader number as a fixed 5-character
									// number, the first 15 characters of the name field, and the
									// reader code. The fixed widths keep each part at the same
									// position in every key, so the text sort groups by each part
									// in order.
									AV54RolChavesLeitoresItem.gxTpr_Conteudovariavelc200 = A51TiuCod+StringUtil.Str( (decimal)(A53SetCod), 6, 0)+StringUtil.Str( (decimal)(AV43LtrNro), 5, 0)+StringUtil.Substring( A56UsbNomSemA, 1, 15)+A52UsbCod;
								}
								else if ( AV73ParmIndOrdemApresentacao == 5 )
								{
									AV54RolChavesLeitoresItem.gxTpr_Conteudovariavelc200 = A1007UsbNomCida;
								}
								else if ( AV73ParmIndOrdemApresentacao == 6 )
								{
									AV54RolChavesLeitoresItem.gxTpr_Conteudovariavelc200 = A1006UsbNomBair;
								}
								else if ( AV73ParmIndOrdemApresentacao == 7 )
								{
									AV54RolChavesLeitoresItem.gxTpr_Conteudovariavelc200 = StringUtil.Str( (decimal)(AV43LtrNro), 5, 0);
								}
								// The 0 index argument is the collection's own convention for
								// appending at the end.
								AV53RolChavesLeitores.Add(AV54RolChavesLeitoresItem, 0);
							}
						}
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The sort runs after the scan, so the ordering comes from the key chosen above and
			// not from the cursor's row order.
			AV53RolChavesLeitores.Sort("ConteudoVariavelC200");
			// The key is removed and then set again, so a list left by an earlier run is always
			// replaced, even when this run accepts no readers and stores an empty list.
			AV79WebSession.Remove("Listagem_Leitores");
			AV79WebSession.Set("Listagem_Leitores", AV53RolChavesLeitores.ToJSonString(false));
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate, so both execute and the pooled run pass through it.
		/// Connections are closed only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the working state that executePrivate needs; without it, the buffers, collection
		/// and session would be null.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01JP2_A1004UsbIndAtiv = new string[] {""} ;
			P01JP2_A1019UsbTurma = new string[] {""} ;
			P01JP2_A1006UsbNomBair = new string[] {""} ;
			P01JP2_A1007UsbNomCida = new string[] {""} ;
			P01JP2_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
			P01JP2_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
			P01JP2_A54LtrNro = new int[1] ;
			P01JP2_n54LtrNro = new bool[] {false} ;
			P01JP2_A53SetCod = new int[1] ;
			P01JP2_n53SetCod = new bool[] {false} ;
			P01JP2_A51TiuCod = new string[] {""} ;
			P01JP2_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			P01JP2_A55SltNro = new short[1] ;
			P01JP2_n55SltNro = new bool[] {false} ;
			P01JP2_A888UsbNom = new string[] {""} ;
			P01JP2_A56UsbNomSemA = new string[] {""} ;
			P01JP2_A52UsbCod = new string[] {""} ;
			A1004UsbIndAtiv = "";
			A1019UsbTurma = "";
			A1006UsbNomBair = "";
			A1007UsbNomCida = "";
			A990UsbDatAtua = DateTime.MinValue;
			A991UsbDatCada = DateTime.MinValue;
			A51TiuCod = "";
			A996UsbDatVali = DateTime.MinValue;
			A888UsbNom = "";
			A56UsbNomSemA = "";
			A52UsbCod = "";
			A1273UsbValEmai = "";
			GXt_char1 = "";
			P01JP3_A177HstCodEnti = new string[] {""} ;
			P01JP3_A181HstCodUsua = new string[] {""} ;
			P01JP3_A1232HstDscLog = new string[] {""} ;
			P01JP3_A665HstTipOcor = new string[] {""} ;
			P01JP3_A176HstTipEnti = new string[] {""} ;
			P01JP3_A178HstDatOcor = new DateTime[] {DateTime.MinValue} ;
			P01JP3_A175HstNroSequ = new long[1] ;
			A177HstCodEnti = "";
			A181HstCodUsua = "";
			A1232HstDscLog = "";
			A665HstTipOcor = "";
			A176HstTipEnti = "";
			A178HstDatOcor = DateTime.MinValue;
			AV70ValChaveAux = "";
			AV54RolChavesLeitoresItem = new SdtRolChavesLeitores(context);
			AV53RolChavesLeitores = new GXBaseCollection<SdtRolChavesLeitores>( context, "RolChavesLeitores", "Multiacervo");
			AV79WebSession = context.GetSession();
			// Each cursor delivers its fetched columns into element 0 of these one-slot arrays.
			// Cursor 0 fills the P01JP2 arrays and cursor 1 fills the P01JP3 arrays, and the order
			// inside each inner array must match that cursor's column order.
			pr_default = new DataStoreProvider(context, new gerasdtlistagemleitores__default(),
				new Object[][] {
					new Object[] {
					P01JP2_A1004UsbIndAtiv, P01JP2_A1019UsbTurma, P01JP2_A1006UsbNomBair, P01JP2_A1007UsbNomCida, P01JP2_A990UsbDatAtua, P01JP2_A991UsbDatCada, P01JP2_A54LtrNro, P01JP2_n54LtrNro, P01JP2_A53SetCod, P01JP2_n53SetCod,
					P01JP2_A51TiuCod, P01JP2_A996UsbDatVali, P01JP2_A55SltNro, P01JP2_n55SltNro, P01JP2_A888UsbNom, P01JP2_A56UsbNomSemA, P01JP2_A52UsbCod
					}
					, new Object[] {
					P01JP3_A177HstCodEnti, P01JP3_A181HstCodUsua, P01JP3_A1232HstDscLog, P01JP3_A665HstTipOcor, P01JP3_A176HstTipEnti, P01JP3_A178HstDatOcor, P01JP3_A175HstNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9UndCodSele ;
		private short AV73ParmIndOrdemApresentacao ;
		private short AV80ParmNroLeitoresPorLote ;
		private short AV81ParmNroLote ;
		private short AV85NroLote ;
		/// <summary>
		/// First and last positions of the paging window, in the count kept by
		/// AV82NroSequenciaLeitura. The start is stored as a short.
		/// </summary>
		private short AV84NroSequenciaInicial ;
		private short A55SltNro ;
		private short AV56SltNro ;
		private int AV10LtrNroSele ;
		private int AV83NroSequenciaFinal ;
		/// <summary>
		/// Running count of rows that passed the three text filters, compared with the window when
		/// the display mode is "Q".
		/// </summary>
		private int AV82NroSequenciaLeitura ;
		private int A54LtrNro ;
		private int A53SetCod ;
		private int AV43LtrNro ;
		private long A175HstNroSequ ;
		private string AV8TiuCodSele ;
		private string AV11NomTurma ;
		private string AV12NomCidade ;
		private string AV13NomBairro ;
		private string AV14IndImprimirEndereco ;
		private string AV16TipAbrangencia ;
		private string AV75ParmIndEmail ;
		private string AV91ParmCodOperadorResponsavel ;
		private string AV86ParmIndExibicao ;
		private string scmdbuf ;
		private string A1004UsbIndAtiv ;
		private string A1019UsbTurma ;
		private string A1006UsbNomBair ;
		private string A1007UsbNomCida ;
		private string A51TiuCod ;
		private string A888UsbNom ;
		private string A56UsbNomSemA ;
		private string A52UsbCod ;
		private string A1273UsbValEmai ;
		private string GXt_char1 ;
		private string A177HstCodEnti ;
		private string A181HstCodUsua ;
		private string A665HstTipOcor ;
		private string A176HstTipEnti ;
		private string AV70ValChaveAux ;
		private DateTime AV76ParmDatInicialValidade ;
		private DateTime AV77ParmDatFinalValidade ;
		private DateTime AV90ParmDatInicialCadastro ;
		private DateTime AV88ParmDatFinalCadastro ;
		private DateTime AV89ParmDatInicialAtualizacao ;
		private DateTime AV87ParmDatFinalAtualizacao ;
		private DateTime A990UsbDatAtua ;
		private DateTime A991UsbDatCada ;
		private DateTime A996UsbDatVali ;
		private DateTime A178HstDatOcor ;
		/// <summary>
		/// Null indicators paired with the nullable cursor columns LtrNro, SetCod and SltNro,
		/// filled in the same fetch as the values they describe.
		/// </summary>
		private bool n54LtrNro ;
		private bool n53SetCod ;
		private bool n55SltNro ;
		/// <summary>
		/// Flag passed through the chain of filters for the current row. It decides whether that
		/// row is added to the collection.
		/// </summary>
		private bool AV78IndLeitorAceito ;
		private string A1232HstDscLog ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01JP2_A1004UsbIndAtiv ;
		private string[] P01JP2_A1019UsbTurma ;
		private string[] P01JP2_A1006UsbNomBair ;
		private string[] P01JP2_A1007UsbNomCida ;
		private DateTime[] P01JP2_A990UsbDatAtua ;
		private DateTime[] P01JP2_A991UsbDatCada ;
		private int[] P01JP2_A54LtrNro ;
		private bool[] P01JP2_n54LtrNro ;
		private int[] P01JP2_A53SetCod ;
		private bool[] P01JP2_n53SetCod ;
		private string[] P01JP2_A51TiuCod ;
		private DateTime[] P01JP2_A996UsbDatVali ;
		private short[] P01JP2_A55SltNro ;
		private bool[] P01JP2_n55SltNro ;
		private string[] P01JP2_A888UsbNom ;
		private string[] P01JP2_A56UsbNomSemA ;
		private string[] P01JP2_A52UsbCod ;
		private string[] P01JP3_A177HstCodEnti ;
		private string[] P01JP3_A181HstCodUsua ;
		private string[] P01JP3_A1232HstDscLog ;
		private string[] P01JP3_A665HstTipOcor ;
		private string[] P01JP3_A176HstTipEnti ;
		private DateTime[] P01JP3_A178HstDatOcor ;
		private long[] P01JP3_A175HstNroSequ ;
		private string aP5_NomBairro ;
		/// <summary>
		/// The session that receives the JSON list. It is taken from the context during initialize.
		/// </summary>
		private IGxSession AV79WebSession ;
		/// <summary>
		/// The result list, filled during the scan, sorted by ConteudoVariavelC200 and then saved
		/// to the session as JSON.
		/// </summary>
		private GXBaseCollection<SdtRolChavesLeitores> AV53RolChavesLeitores ;
		private SdtRolChavesLeitores AV54RolChavesLeitoresItem ;
	}

}
