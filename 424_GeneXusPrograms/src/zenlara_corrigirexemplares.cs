/*
 * Copies item rows into the database from two semicolon-separated text files found in a given
 * folder. The first pass reads CorrigirExemplares.txt: each line's collection code is matched to a
 * document number through a map loaded from the document table. The first line seen for each
 * document runs S111 on that document number. Every matched line then runs S121, S131 and S141, in
 * that order, to insert an item, a volume and a per-number row when none exists. The second pass
 * reads PLANILHA-EXEMPLARES.txt and rewrites the acquisition type code of every item row whose
 * number matches. cleanup commits all of this at the end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// All state lives in instance fields shared by executePrivate and the S1xx subroutines, so an
	/// instance runs one import at a time and is not meant to be reused concurrently.
	/// </summary>
	public class zenlara_corrigirexemplares : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
		/// cleanup will also close the connections it opened.
		/// </summary>
		public zenlara_corrigirexemplares( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and data store, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public zenlara_corrigirexemplares( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default and the cursor
		/// buffers that executePrivate reads.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
		                     string aP1_ValEncoding )
		{
			this.AV91EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV169ValEncoding = aP1_ValEncoding;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the import in the background on a fresh instance and returns at once; the caller
		/// gets no result or error back.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
		                           string aP1_ValEncoding )
		{
			zenlara_corrigirexemplares objzenlara_corrigirexemplares;
			objzenlara_corrigirexemplares = new zenlara_corrigirexemplares();
			objzenlara_corrigirexemplares.AV91EndPastaArquivos = aP0_EndPastaArquivos;
			objzenlara_corrigirexemplares.AV169ValEncoding = aP1_ValEncoding;
			// The new instance has its own context, so the caller's configuration is copied into
			// it before it is initialized.
			objzenlara_corrigirexemplares.context.SetSubmitInitialConfig(context);
			objzenlara_corrigirexemplares.initialize();
			// PropagateCulture carries the current culture onto the pool thread; the instance
			// travels as the state object and is cast back in executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objzenlara_corrigirexemplares);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((zenlara_corrigirexemplares)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV173IndDebug = false;
			GX_msglist.addItem("Início as "+Gx_time);
			// The folder and file name are joined with no separator in between, so the folder
			// argument must already end with one.
			AV90EndArquivo = StringUtil.Trim( AV91EndPastaArquivos) + StringUtil.Trim( "CorrigirExemplares.txt");
			AV12Arquivo.Source = AV90EndArquivo;
			// When the first file is missing, only the flag and the message are set and both
			// passes are skipped; cleanup still runs below.
			if ( ! AV12Arquivo.Exists() )
			{
				AV155TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo CorrigirExemplares.txt não encontrado: "+StringUtil.Trim( AV90EndArquivo));
			}
			else
			{
				AV53DataNula = DateTime.MinValue;
				/* Using cursor P01PK2 */
				pr_default.execute(0);
				// Status 101 marks end of data for the cursor, so this loads every row of cursor 0
				// into the in-memory map.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1252DocCampo1L = P01PK2_A1252DocCampo1L[0];
					A5DocNro = P01PK2_A5DocNro[0];
					// Rows with a blank code are left out of the map, so lines carrying such a
					// code can never match one.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1252DocCampo1L)) )
					{
						AV140SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						// The code text is parsed as a number with "." as decimal point and
						// truncated to long, so "123" and "123.0" both map to 123.
						AV140SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede = (long)(NumberUtil.Val( A1252DocCampo1L, "."));
						AV140SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara = A5DocNro;
						AV148SdtRolRelacionamentoDocumentos.Add(AV140SdtItemRelacionamentoDocumentos, 0);
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				AV114NomeArquivo = "CorrigirExemplares.txt";
				AV90EndArquivo = StringUtil.Trim( AV91EndPastaArquivos) + StringUtil.Trim( AV114NomeArquivo);
				// Each record is taken as a whole line and split afterwards by the called
				// procedure, rather than by the file reader.
				AV130Ret = context.FileIOInstance.dfropen( AV90EndArquivo, 1024, "", "#", AV169ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					AV130Ret = context.FileIOInstance.dfrgtxt( out  AV170ValLinha, 2000);
					// The line is split on semicolons, with the double quote passed as the quote
					// character; the pieces land in AV171VetTextos.
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV170ValLinha,  ";",  "\"", out  AV171VetTextos, out  AV129QtdTextos) ;
					// Columns 0 to 3 are code, item sequence, item number and volume; any other
					// columns on the line are ignored.
					AV31ColunaCodAcervo = (long)(NumberUtil.Val( AV171VetTextos[0], "."));
					AV39ColunaNroExemplar = (long)(NumberUtil.Val( AV171VetTextos[1], "."));
					AV41ColunaNroTombo = (long)(NumberUtil.Val( AV171VetTextos[2], "."));
					AV42ColunaNroVolume = (short)(NumberUtil.Val( AV171VetTextos[3], "."));
					if ( AV173IndDebug )
					{
						GX_msglist.addItem("Linha: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31ColunaCodAcervo), 10, 0))+" ; "+StringUtil.Trim( StringUtil.Str( (decimal)(AV39ColunaNroExemplar), 10, 0))+" ; "+StringUtil.Trim( StringUtil.Str( (decimal)(AV41ColunaNroTombo), 10, 0)));
					}
					AV179IndContinua = true;
					if ( AV179IndContinua )
					{
						AV69DocNro = 0;
						AV184GXV1 = 1;
						// Linear search of the map; the first entry with the same code wins, so if
						// two documents share a code only the first one loaded is used.
						while ( AV184GXV1 <= AV148SdtRolRelacionamentoDocumentos.Count )
						{
							AV140SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV148SdtRolRelacionamentoDocumentos.Item(AV184GXV1));
							if ( AV140SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV31ColunaCodAcervo )
							{
								AV69DocNro = (int)(AV140SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV184GXV1 = (int)(AV184GXV1+1);
						}
						// Zero doubles as "not found": the line is reported and skipped, and
						// nothing is inserted for it.
						if ( AV69DocNro == 0 )
						{
							AV179IndContinua = false;
							GX_msglist.addItem("O código acervo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31ColunaCodAcervo), 10, 0))+", tombo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV41ColunaNroTombo), 10, 0))+" não foi localizado na base de dados");
						}
					}
					if ( AV179IndContinua )
					{
						AV105IndAcervoJaProcessado = false;
						AV185GXV2 = 1;
						// AV152SdtRolAcervosProcessados records each code already handled in this
						// run, so S111 runs at most once per code.
						while ( AV185GXV2 <= AV152SdtRolAcervosProcessados.Count )
						{
							AV145SdtItemAcervoProcessado = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV152SdtRolAcervosProcessados.Item(AV185GXV2));
							if ( AV145SdtItemAcervoProcessado.gxTpr_Nroentidadede == AV31ColunaCodAcervo )
							{
								AV105IndAcervoJaProcessado = true;
								if (true) break;
							}
							AV185GXV2 = (int)(AV185GXV2+1);
						}
						if ( ! AV105IndAcervoJaProcessado )
						{
							// The code is added to the processed list before S111 runs, so later
							// lines with the same code go straight to the inserts.
							AV145SdtItemAcervoProcessado = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
							AV145SdtItemAcervoProcessado.gxTpr_Nroentidadede = AV31ColunaCodAcervo;
							AV152SdtRolAcervosProcessados.Add(AV145SdtItemAcervoProcessado, 0);
							/* Execute user subroutine: S111 */
							S111 ();
							// returnInSub would stop the whole import mid-file; cleanup still
							// commits whatever was already written.
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// S121, S131 and S141 build on each other (item, then volume, then per-number
					// row) and all use the same key values set just below, so their order is kept.
					if ( AV179IndContinua )
					{
						// The long columns are narrowed to the key field types: the sequence to
						// short, the number to int.
						AV71DoeNroSequ = (short)(AV39ColunaNroExemplar);
						AV81DvoNroTombo = (int)(AV41ColunaNroTombo);
						AV83DvoNroVolume = AV42ColunaNroVolume;
						// A volume of 0 becomes volume 1 with an empty label; for example 3 stays
						// 3 with label "3".
						if ( 0 == AV83DvoNroVolume )
						{
							AV83DvoNroVolume = 1;
							AV65DitNroVolume = "";
						}
						else
						{
							AV65DitNroVolume = StringUtil.Trim( StringUtil.Str( (decimal)(AV83DvoNroVolume), 6, 0));
						}
						// Values the file does not carry get fixed defaults: unit, location and
						// category 1, zero amounts, and a fixed receipt and registration date.
						AV80DvoNroPatrimonio = "";
						AV166UndCod = 1;
						AV111LocCod = 1;
						AV18CaeCod = 1;
						// "I" is only a starting type for new rows; the second pass replaces it
						// from the spreadsheet's acquisition column.
						AV163TpaCod = "I";
						AV78DvoDesVolume = "";
						AV167UndCodAux = AV166UndCod;
						AV61DitAnoEdicao = "";
						AV84DvoValUnitario = 0;
						AV72DoeValor = 0;
						AV79DvoNroDocumentoFiscal = "";
						AV93ForNomComp = "";
						AV76DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2021, 8, 20);
						AV75DvoDatCadastramento = context.localUtil.YMDToD( 2021, 8, 20);
						AV74DvoDatBaix = DateTime.MinValue;
						AV77DvoDesMoti = "";
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						/* Execute user subroutine: S141 */
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				// The first file must be closed before the second one is opened through the same
				// reader.
				AV130Ret = context.FileIOInstance.dfrclose();
				// AV109IndPrimeiraVez is set here but never read afterwards.
				AV114NomeArquivo = "PLANILHA-EXEMPLARES.txt";
				AV109IndPrimeiraVez = "S";
				AV90EndArquivo = StringUtil.Trim( AV91EndPastaArquivos) + StringUtil.Trim( AV114NomeArquivo);
				AV130Ret = context.FileIOInstance.dfropen( AV90EndArquivo, 1024, "", "#", AV169ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					AV130Ret = context.FileIOInstance.dfrgtxt( out  AV170ValLinha, 2000);
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV170ValLinha,  ";",  "\"", out  AV171VetTextos, out  AV129QtdTextos) ;
					// In this file only column 6 (item number) and column 9 (acquisition text) are
					// used.
					AV41ColunaNroTombo = (long)(NumberUtil.Val( AV171VetTextos[6], "."));
					AV174ColunaTipAquisicao = AV171VetTextos[9];
					// The comparison is on the upper-cased text, so "doação" and "DOAÇÃO" both
					// give "D"; any text not listed, including an empty one, gives "I".
					if ( StringUtil.StrCmp(StringUtil.Upper( AV174ColunaTipAquisicao), "COMPRA") == 0 )
					{
						AV163TpaCod = "C";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV174ColunaTipAquisicao), "DOAÇÃO") == 0 )
					{
						AV163TpaCod = "D";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV174ColunaTipAquisicao), "MULTA") == 0 )
					{
						AV163TpaCod = "M";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV174ColunaTipAquisicao), "PERMUTA") == 0 )
					{
						AV163TpaCod = "P";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV174ColunaTipAquisicao), "REPOSIÇÃO") == 0 )
					{
						AV163TpaCod = "R";
					}
					else
					{
						AV163TpaCod = "I";
					}
					/* Using cursor P01PK3 */
					pr_default.execute(1, new Object[] {AV41ColunaNroTombo});
					// Every item row carrying this number is updated, so a number present on
					// several documents changes all of them.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A5DocNro = P01PK3_A5DocNro[0];
						A16UndCod = P01PK3_A16UndCod[0];
						A17DoeNroSequ = P01PK3_A17DoeNroSequ[0];
						A27DvoNroTomb = P01PK3_A27DvoNroTomb[0];
						A22DvoNroVolu = P01PK3_A22DvoNroVolu[0];
						A23DvoNroTomo = P01PK3_A23DvoNroTomo[0];
						/* Using cursor P01PK4 */
						pr_default.execute(2, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
						// Cursor 2 fetches the current code by the row's key, but the value is
						// replaced at once by the code derived from the spreadsheet before cursor
						// 3 writes it.
						A19TpaCod = P01PK4_A19TpaCod[0];
						A19TpaCod = AV163TpaCod;
						pr_default.execute(3, new Object[] {A19TpaCod, A5DocNro, A16UndCod, A17DoeNroSequ});
						pr_default.close(3);
						// Marks the cached table as changed so smart-cache readers don't serve the
						// old type.
						dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
						pr_default.readNext(1);
					}
					// Cursor 2 is opened once per row read but closed only after the loop ends.
					pr_default.close(1);
					pr_default.close(2);
				}
				AV130Ret = context.FileIOInstance.dfrclose();
				// The success message is added whenever the second pass ends, even if lines were
				// skipped or reported as failures.
				GX_msglist.addItem("Importação efetuada com sucesso!");
			}
			cleanup();
		}

		/// <summary>
		/// Runs statements 4, 5 and 6 with the document number, and marks as changed the tables
		/// that S141, S131 and S121 write, in that order. It runs before any insert for the
		/// document, so the inserts that follow add rows after it.
		/// </summary>
		protected void S111( )
		{
			/* 'EXCLUIRDOCUMENTOSEXEMPLARES' Routine */
			if ( AV173IndDebug )
			{
				GX_msglist.addItem("Vou apagar os exemplares do documento "+StringUtil.Trim( StringUtil.Str( (decimal)(AV69DocNro), 6, 0)));
			}
			pr_default.execute(4, new Object[] {AV69DocNro});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
			pr_default.execute(5, new Object[] {AV69DocNro});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
			pr_default.execute(6, new Object[] {AV69DocNro});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
		}

		/// <summary>
		/// Inserts the item row keyed by document, unit and sequence unless one already exists; an
		/// existing row is left unchanged.
		/// </summary>
		protected void S121( )
		{
			/* 'INCLUIREXEMPLAR' Routine */
			AV107IndExisteItem = "N";
			/* Using cursor P01PK9 */
			pr_default.execute(7, new Object[] {AV69DocNro, AV167UndCodAux, AV71DoeNroSequ});
			// Only the first matching row matters: the loop breaks right away, so readNext is
			// never reached.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A17DoeNroSequ = P01PK9_A17DoeNroSequ[0];
				A16UndCod = P01PK9_A16UndCod[0];
				A5DocNro = P01PK9_A5DocNro[0];
				A530DoeIndNovo = P01PK9_A530DoeIndNovo[0];
				AV107IndExisteItem = "S";
				if (true) break;
				pr_default.readNext(7);
			}
			pr_default.close(7);
			// Existing item: nothing is done, and the volume and per-number steps still run for
			// it.
			if ( StringUtil.StrCmp(AV107IndExisteItem, "S") == 0 )
			{
			}
			else
			{
				A5DocNro = AV69DocNro;
				A16UndCod = AV167UndCodAux;
				A17DoeNroSequ = AV71DoeNroSequ;
				A20DoeDatAqui = DateTime.MinValue;
				A19TpaCod = AV163TpaCod;
				A523DoeDatBaix = DateTime.MinValue;
				A528DoeDesMoti = "";
				A403DoeValor = AV72DoeValor;
				A527DoeDesMoed = "";
				A529DoeDesObse = "";
				// AV92ForCod is never assigned in this procedure, so it holds 0; n18ForCod false
				// sends it as a value, not as null.
				A18ForCod = AV92ForCod;
				n18ForCod = false;
				A524DoeDatLimi = DateTime.MinValue;
				A526DoeDatVali = DateTime.MinValue;
				A522DoeCodProp = "";
				A521DoeCodCent = "";
				A519DoeCampo1L = "";
				A532DoeQtdReno = 0;
				A530DoeIndNovo = "N";
				A520DoeCodAssi = "";
				A21DoeNroAssi = 0;
				// Field order in the parameter array must match what statement 8 expects; the
				// n-flags go just before the values they govern.
				pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
				// Status 1 after the insert sets Gx_err and the standard message; the import goes
				// on either way.
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
		}

		/// <summary>
		/// Inserts the volume row for the document unless that volume number already exists, using
		/// the label chosen in executePrivate.
		/// </summary>
		protected void S131( )
		{
			/* 'INCLUIRVOLUME' Routine */
			AV107IndExisteItem = "N";
			/* Using cursor P01PK11 */
			pr_default.execute(9, new Object[] {AV69DocNro, AV83DvoNroVolume});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A22DvoNroVolu = P01PK11_A22DvoNroVolu[0];
				A5DocNro = P01PK11_A5DocNro[0];
				A487DitNroVolu = P01PK11_A487DitNroVolu[0];
				AV107IndExisteItem = "S";
				if (true) break;
				pr_default.readNext(9);
			}
			pr_default.close(9);
			// Here the test is for "N" (no row found), the opposite form of the test in S121; both
			// insert only when nothing matched.
			if ( StringUtil.StrCmp(AV107IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV69DocNro;
				A22DvoNroVolu = AV83DvoNroVolume;
				// Edition, publication date and period fields come from AV variables that keep the
				// empty or minimum values set in initialize.
				A487DitNroVolu = AV65DitNroVolume;
				A483DitAnoEdic = AV61DitAnoEdicao;
				A485DitNroEdic = AV63DitNroEdicao;
				A105DitDatPubl = AV62DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = AV66DitValExtensaoPeriodo;
				A484DitCampo1L = "";
				pr_default.execute(10, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
				if ( (pr_default.getStatus(10) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
		}

		/// <summary>
		/// Inserts the most detailed row, keyed by document, unit, sequence, volume and the value
		/// in AV82DvoNroTomo, with the item number from the file.
		/// </summary>
		protected void S141( )
		{
			/* 'INCLUIRTOMO' Routine */
			if ( AV173IndDebug )
			{
				GX_msglist.addItem("Vou inserir item para "+StringUtil.Str( (decimal)(AV69DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV167UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV71DoeNroSequ), 4, 0)+","+StringUtil.Str( (decimal)(AV83DvoNroVolume), 6, 0)+". Cod.acervo = "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31ColunaCodAcervo), 10, 0))+". Tombo "+StringUtil.Str( (decimal)(AV81DvoNroTombo), 9, 0));
			}
			AV107IndExisteItem = "N";
			/* Using cursor P01PK13 */
			pr_default.execute(11, new Object[] {AV69DocNro, AV167UndCodAux, AV71DoeNroSequ, AV83DvoNroVolume, AV82DvoNroTomo});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A23DvoNroTomo = P01PK13_A23DvoNroTomo[0];
				A22DvoNroVolu = P01PK13_A22DvoNroVolu[0];
				A17DoeNroSequ = P01PK13_A17DoeNroSequ[0];
				A16UndCod = P01PK13_A16UndCod[0];
				A5DocNro = P01PK13_A5DocNro[0];
				A27DvoNroTomb = P01PK13_A27DvoNroTomb[0];
				AV107IndExisteItem = "S";
				if (true) break;
				pr_default.readNext(11);
			}
			pr_default.close(11);
			// An existing row is reported as a duplicate with its whole key and the code and
			// number from the file, and is not inserted again.
			if ( StringUtil.StrCmp(AV107IndExisteItem, "S") == 0 )
			{
				Gx_msg = "Falha: Duplicou item para "+StringUtil.Str( (decimal)(AV69DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV167UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV71DoeNroSequ), 4, 0)+","+StringUtil.Str( (decimal)(AV83DvoNroVolume), 6, 0)+". Cod.acervo = "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31ColunaCodAcervo), 10, 0))+". Tombo "+StringUtil.Str( (decimal)(AV81DvoNroTombo), 9, 0);
				GX_msglist.addItem(Gx_msg);
			}
			else
			{
				A5DocNro = AV69DocNro;
				A16UndCod = AV167UndCodAux;
				A17DoeNroSequ = AV71DoeNroSequ;
				A22DvoNroVolu = AV83DvoNroVolume;
				A23DvoNroTomo = AV82DvoNroTomo;
				A542DvoDatbaix = AV74DvoDatBaix;
				A543DvoDesMoti = "";
				A544DvoDesVolu = AV78DvoDesVolume;
				A27DvoNroTomb = AV81DvoNroTombo;
				A548DvoQtdReno = 0;
				A24CaeCod = AV18CaeCod;
				// Rows get fixed flags and state: both indicators "S", situation 2, type "G"; unit
				// and category repeat the key unit and category.
				A1236DvoIndDivu = "S";
				A1237DvoIndApre = "S";
				A1143DvoValUnit = AV84DvoValUnitario;
				// The n-flags set to false make the matching nullable columns be written as
				// values, not as null.
				n1143DvoValUnit = false;
				A1233DvoNroDocu = AV79DvoNroDocumentoFiscal;
				A28DvoDatEfet = AV76DvoDatEfetivoRecebimento;
				A30DvoDatCada = AV75DvoDatCadastramento;
				A546DvoIndSitu = 2;
				A32DvoNroPatr = AV80DvoNroPatrimonio;
				n32DvoNroPatr = false;
				A25LocCod = AV111LocCod;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV167UndCodAux;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV18CaeCod;
				n1144DvoCodCate = false;
				// The argument order follows statement 12's column order; it is not the order the
				// fields are assigned above.
				pr_default.execute(12, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
				if ( (pr_default.getStatus(12) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
		}

		/// <summary>
		/// Commits every change made in the run in one call, then closes connections only when this
		/// instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("zenlara_corrigirexemplares",pr_default);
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
		/// Resets every field and creates the cursor buffers; pr_default must be built after the
		/// buffer arrays it binds.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV90EndArquivo = "";
			AV12Arquivo = new GxFile(context.GetPhysicalPath());
			AV155TemErro = "";
			AV53DataNula = DateTime.MinValue;
			scmdbuf = "";
			P01PK2_A1252DocCampo1L = new string[] {""} ;
			P01PK2_A5DocNro = new int[1] ;
			A1252DocCampo1L = "";
			AV140SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV148SdtRolRelacionamentoDocumentos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV114NomeArquivo = "";
			AV170ValLinha = "";
			// The array is pre-filled with empty strings, so indexing it never yields null before
			// the first split.
			AV171VetTextos = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV171VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV152SdtRolAcervosProcessados = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV145SdtItemAcervoProcessado = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV65DitNroVolume = "";
			AV80DvoNroPatrimonio = "";
			AV163TpaCod = "";
			AV78DvoDesVolume = "";
			AV61DitAnoEdicao = "";
			AV79DvoNroDocumentoFiscal = "";
			AV93ForNomComp = "";
			AV76DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV75DvoDatCadastramento = DateTime.MinValue;
			AV74DvoDatBaix = DateTime.MinValue;
			AV77DvoDesMoti = "";
			AV109IndPrimeiraVez = "";
			AV174ColunaTipAquisicao = "";
			P01PK3_A5DocNro = new int[1] ;
			P01PK3_A16UndCod = new short[1] ;
			P01PK3_A17DoeNroSequ = new short[1] ;
			P01PK3_A27DvoNroTomb = new int[1] ;
			P01PK3_A22DvoNroVolu = new int[1] ;
			P01PK3_A23DvoNroTomo = new short[1] ;
			P01PK4_A19TpaCod = new string[] {""} ;
			A19TpaCod = "";
			AV107IndExisteItem = "";
			P01PK9_A17DoeNroSequ = new short[1] ;
			P01PK9_A16UndCod = new short[1] ;
			P01PK9_A5DocNro = new int[1] ;
			P01PK9_A530DoeIndNovo = new string[] {""} ;
			A530DoeIndNovo = "";
			A20DoeDatAqui = DateTime.MinValue;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV70DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A520DoeCodAssi = "";
			Gx_emsg = "";
			P01PK11_A22DvoNroVolu = new int[1] ;
			P01PK11_A5DocNro = new int[1] ;
			P01PK11_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			AV63DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV62DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			AV64DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			AV66DitValExtensaoPeriodo = "";
			A484DitCampo1L = "";
			P01PK13_A23DvoNroTomo = new short[1] ;
			P01PK13_A22DvoNroVolu = new int[1] ;
			P01PK13_A17DoeNroSequ = new short[1] ;
			P01PK13_A16UndCod = new short[1] ;
			P01PK13_A5DocNro = new int[1] ;
			P01PK13_A27DvoNroTomb = new int[1] ;
			Gx_msg = "";
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A1233DvoNroDocu = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A32DvoNroPatr = "";
			A34DvoTipSitu = "";
			// Each inner array binds output buffers to the cursor whose number is its position, 0
			// through 12; cursors with empty arrays return no rows. Reordering them would send
			// fetched values into the wrong fields.
			pr_default = new DataStoreProvider(context, new zenlara_corrigirexemplares__default(),
				new Object[][] {
					new Object[] {
					P01PK2_A1252DocCampo1L, P01PK2_A5DocNro
					}
					, new Object[] {
					P01PK3_A5DocNro, P01PK3_A16UndCod, P01PK3_A17DoeNroSequ, P01PK3_A27DvoNroTomb, P01PK3_A22DvoNroVolu, P01PK3_A23DvoNroTomo
					}
					, new Object[] {
					P01PK4_A19TpaCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01PK9_A17DoeNroSequ, P01PK9_A16UndCod, P01PK9_A5DocNro, P01PK9_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01PK11_A22DvoNroVolu, P01PK11_A5DocNro, P01PK11_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01PK13_A23DvoNroTomo, P01PK13_A22DvoNroVolu, P01PK13_A17DoeNroSequ, P01PK13_A16UndCod, P01PK13_A5DocNro, P01PK13_A27DvoNroTomb
					}
					, new Object[] {
					}
				}
			);
			// The start time is captured here for the message executePrivate adds when it begins.
			Gx_time = context.localUtil.Time( );
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV130Ret ;
		private short AV42ColunaNroVolume ;
		private short AV71DoeNroSequ ;
		private short AV166UndCod ;
		private short AV111LocCod ;
		private short AV18CaeCod ;
		private short AV167UndCodAux ;
		private short GXt_int1 ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A532DoeQtdReno ;
		private short AV82DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private int A5DocNro ;
		private int AV129QtdTextos ;
		private int AV69DocNro ;
		private int AV184GXV1 ;
		private int AV185GXV2 ;
		private int AV81DvoNroTombo ;
		private int AV83DvoNroVolume ;
		private int A27DvoNroTomb ;
		private int A22DvoNroVolu ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int AV92ForCod ;
		private int A21DoeNroAssi ;
		private int GX_INS45 ;
		private int GX_INS7 ;
		private int GX_I ;
		private long AV31ColunaCodAcervo ;
		private long AV39ColunaNroExemplar ;
		private long AV41ColunaNroTombo ;
		private decimal AV84DvoValUnitario ;
		private decimal AV72DoeValor ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private string AV91EndPastaArquivos ;
		private string AV169ValEncoding ;
		private string Gx_time ;
		private string AV90EndArquivo ;
		private string AV155TemErro ;
		private string scmdbuf ;
		private string A1252DocCampo1L ;
		private string AV114NomeArquivo ;
		private string AV170ValLinha ;
		private string[] AV171VetTextos ;
		private string AV65DitNroVolume ;
		private string AV80DvoNroPatrimonio ;
		private string AV163TpaCod ;
		private string AV61DitAnoEdicao ;
		private string AV79DvoNroDocumentoFiscal ;
		private string AV93ForNomComp ;
		private string AV77DvoDesMoti ;
		private string AV109IndPrimeiraVez ;
		private string AV174ColunaTipAquisicao ;
		private string A19TpaCod ;
		private string AV107IndExisteItem ;
		private string A530DoeIndNovo ;
		private string A528DoeDesMoti ;
		private string A527DoeDesMoed ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A520DoeCodAssi ;
		private string Gx_emsg ;
		private string A487DitNroVolu ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string AV63DitNroEdicao ;
		private string A486DitNroTomo ;
		private string AV64DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string AV66DitValExtensaoPeriodo ;
		private string A484DitCampo1L ;
		private string Gx_msg ;
		private string A543DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A1233DvoNroDocu ;
		private string A32DvoNroPatr ;
		private string A34DvoTipSitu ;
		private DateTime AV53DataNula ;
		private DateTime AV76DvoDatEfetivoRecebimento ;
		private DateTime AV75DvoDatCadastramento ;
		private DateTime AV74DvoDatBaix ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV70DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV62DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// AV173IndDebug is set false at the start of executePrivate, which switches off all the
		/// "Linha:", deletion and insertion trace messages.
		/// </summary>
		private bool AV173IndDebug ;
		/// <summary>
		/// AV179IndContinua carries a line's status from the lookup step to the later steps; once
		/// false, the rest of that line is skipped.
		/// </summary>
		private bool AV179IndContinua ;
		private bool AV105IndAcervoJaProcessado ;
		/// <summary>
		/// returnInSub is read after each subroutine call but is not set anywhere in this class.
		/// </summary>
		private bool returnInSub ;
		private bool n18ForCod ;
		private bool n1143DvoValUnit ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private string AV78DvoDesVolume ;
		private string A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// pr_default runs every numbered statement, and the P01PK arrays receive each fetched
		/// row's columns at index 0.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P01PK2_A1252DocCampo1L ;
		private int[] P01PK2_A5DocNro ;
		private int[] P01PK3_A5DocNro ;
		private short[] P01PK3_A16UndCod ;
		private short[] P01PK3_A17DoeNroSequ ;
		private int[] P01PK3_A27DvoNroTomb ;
		private int[] P01PK3_A22DvoNroVolu ;
		private short[] P01PK3_A23DvoNroTomo ;
		private string[] P01PK4_A19TpaCod ;
		private short[] P01PK9_A17DoeNroSequ ;
		private short[] P01PK9_A16UndCod ;
		private int[] P01PK9_A5DocNro ;
		private string[] P01PK9_A530DoeIndNovo ;
		private int[] P01PK11_A22DvoNroVolu ;
		private int[] P01PK11_A5DocNro ;
		private string[] P01PK11_A487DitNroVolu ;
		private short[] P01PK13_A23DvoNroTomo ;
		private int[] P01PK13_A22DvoNroVolu ;
		private short[] P01PK13_A17DoeNroSequ ;
		private short[] P01PK13_A16UndCod ;
		private int[] P01PK13_A5DocNro ;
		private int[] P01PK13_A27DvoNroTomb ;
		private GxFile AV12Arquivo ;
		/// <summary>
		/// Pairs of code (Nroentidadede) and document number (Nroentidadepara) loaded once from
		/// cursor 0 and searched for every line of the first file.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV148SdtRolRelacionamentoDocumentos ;
		/// <summary>
		/// Only Nroentidadede is filled in these entries; it holds the codes already handled by
		/// S111 in this run.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV152SdtRolAcervosProcessados ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV140SdtItemRelacionamentoDocumentos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV145SdtItemAcervoProcessado ;
	}

}
