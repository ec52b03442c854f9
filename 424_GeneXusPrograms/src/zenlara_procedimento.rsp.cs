/*
 * Imports a library catalogue from semicolon-separated text exports in one folder into the
 * application's tables. It first seeds lookup tables for loan categories, authorship functions,
 * acquisition types, document types and languages. It then reads the book sheet and the other
 * collection sheets selected by the flags. Each row either creates a document or reuses one
 * already created in this run, then adds a copy, volume and register number beneath it. The
 * optional complementary sheets add language, subject and author fields and update acquisition
 * types, and they can only reach documents mapped earlier in the same run. Routines share their
 * inputs through instance fields rather than parameters, so each field must be set before the
 * routine that reads it is called.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Rows are handed between routines only through fields: a routine such as S111 takes no
	/// arguments and reads whatever AV49DocNro, AV39DicNroSequencia, AV22CedNroRepC and the
	/// subfield fields hold at the moment of the call.
	/// </summary>
	public class zenlara_procedimento : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it builds its own context, loads the data
		/// stores and sets IsMain, so cleanup will also close the connections it opened.
		/// </summary>
		public zenlara_procedimento( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves IsMain
		/// false, so cleanup commits but does not close the caller's connections.
		/// </summary>
		public zenlara_procedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance: the five arguments are copied into fields before
		/// initialize, because initialize resets the other working fields but not these five.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
							 string aP1_ValEncoding ,
							 bool aP2_ParmIndPlanilhaLivros ,
							 bool aP3_ParmIndDemaisPlanilhas ,
							 bool aP4_ParmIndTabelasComplementares )
		{
			this.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV142ValEncoding = aP1_ValEncoding;
			this.AV146ParmIndPlanilhaLivros = aP2_ParmIndPlanilhaLivros;
			this.AV166ParmIndDemaisPlanilhas = aP3_ParmIndDemaisPlanilhas;
			this.AV168ParmIndTabelasComplementares = aP4_ParmIndTabelasComplementares;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the import in the background on a fresh instance, so the caller's instance and its
		/// fields are left untouched.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
								   string aP1_ValEncoding ,
								   bool aP2_ParmIndPlanilhaLivros ,
								   bool aP3_ParmIndDemaisPlanilhas ,
								   bool aP4_ParmIndTabelasComplementares )
		{
			zenlara_procedimento objzenlara_procedimento;
			objzenlara_procedimento = new zenlara_procedimento();
			objzenlara_procedimento.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			objzenlara_procedimento.AV142ValEncoding = aP1_ValEncoding;
			objzenlara_procedimento.AV146ParmIndPlanilhaLivros = aP2_ParmIndPlanilhaLivros;
			objzenlara_procedimento.AV166ParmIndDemaisPlanilhas = aP3_ParmIndDemaisPlanilhas;
			objzenlara_procedimento.AV168ParmIndTabelasComplementares = aP4_ParmIndTabelasComplementares;
			// Gives the new instance the submit configuration of the current context before
			// initialize builds its data store provider.
			objzenlara_procedimento.context.SetSubmitInitialConfig(context);
			objzenlara_procedimento.initialize();
			// The work item receives the new instance as its state; executePrivateCatch casts it
			// back and runs that instance's executePrivate, not this one's.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objzenlara_procedimento);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((zenlara_procedimento)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		/// <summary>
		/// Main flow: a file check, then lookup seeding, then up to three blocks of sheets chosen
		/// by the flags, then the final messages. After each routine, a set returnInSub ends the
		/// run through cleanup, so data written so far is still committed.
		/// </summary>
		void executePrivate( )
		{
			// Reports the start time captured in initialize and the three flags as text.
			GX_msglist.addItem("Início as " + Gx_time + ". Planilhas: " + StringUtil.BoolToStr( AV146ParmIndPlanilhaLivros) + ". " + StringUtil.BoolToStr( AV166ParmIndDemaisPlanilhas) + ". " + StringUtil.BoolToStr( AV168ParmIndTabelasComplementares));
			// The folder path is concatenated without adding a separator, so AV71EndPastaArquivos
			// must already end with one.
			AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "ACERVO-LIVROS.txt");
			AV12Arquivo.Source = AV70EndArquivo;
			// The book sheet is required even when the book flag is false; if it is missing,
			// nothing is written at all, not even the lookup tables.
			if ( ! AV12Arquivo.Exists() )
			{
				AV128TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo ACERVO-LIVROS.txt não encontrado: "+StringUtil.Trim( AV70EndArquivo));
				cleanup();
				if (true) return;
			}
			// Kept as the "no date" value for the write-off dates of copies and register numbers.
			AV33DataNula = DateTime.MinValue;
			// Categories, authorship functions, acquisition types, document types and languages
			// are seeded before any sheet is read, so the codes used later by the row routines
			// already exist.
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			S151 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			S201 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The routine that clears the four MAT tables runs only when this field holds "S".
			if ( StringUtil.StrCmp(AV83IndApagaAutoridades, "S") == 0 )
			{
				S211 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// These two by-reference values are zeroed once here and then passed unchanged into
			// every field write and repetition lookup.
			AV21CedNroItem = 0;
			AV20CedNroArtigo = 0;
			AV147NomeArquivo = "ACERVO-LIVROS.txt";
			// Book sheet: every line is split into columns, mapped by S221 according to
			// AV147NomeArquivo, and processed by S251.
			if ( AV146ParmIndPlanilhaLivros )
			{
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				// Opens the sheet with the chosen encoding; the return code kept in AV104Ret is
				// not checked.
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				// dfrnext returns 0 while another line is available, so the loop ends at the end
				// of the file or on a read error.
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					// Reads the whole line as a single text of up to 2000 characters; the column
					// splitting is done by the next call, not by the file reader.
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					// Passes the raw line with ";" and "\"" and receives the column texts in
					// AV144VetTextos, indexed from 0, together with their count.
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					// S221 must run before S251 because it fills the column fields and AV129TidCod
					// that S251 and S161 read.
					S221 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S251 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// The file is closed before the next sheet is opened, because all sheets share the
				// one reader in context.FileIOInstance.
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// Six further sheets are read in a fixed order with the same loop. AV147NomeArquivo is
			// set before each open because S221 picks the column layout by that name.
			if ( AV166ParmIndDemaisPlanilhas )
			{
				AV147NomeArquivo = "ACERVO-OBRAS-RARAS.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					S221 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S251 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				AV147NomeArquivo = "ACERVO-REFERENCIAS.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					S221 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S251 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				AV147NomeArquivo = "ACERVO-DISSERTACOES.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					S221 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S251 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				AV147NomeArquivo = "ACERVO-TCC.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					S221 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S251 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				AV147NomeArquivo = "ACERVO-FOLHETOS.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					S221 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S251 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				AV147NomeArquivo = "ACERVO-MONOGRAFIAS.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					S221 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S251 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// Complementary sheets attach extra fields to documents created by the sheet blocks
			// above. The code-to-document map starts empty for each run, so with both sheet flags
			// false no row here finds a document and only the subject and author authority calls
			// take effect.
			if ( AV168ParmIndTabelasComplementares )
			{
				AV147NomeArquivo = "ACERVO-IDIOMA.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					// Column 1 holds the collection code and column 4 the language name, which is
					// trimmed and uppercased before matching.
					AV151ColunaCodAcervo = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
					AV169ColunaNomIdioma = AV144VetTextos[4];
					AV169ColunaNomIdioma = StringUtil.Upper( StringUtil.Trim( AV169ColunaNomIdioma));
					// Matching is exact on the accented uppercase form; for example "Inglês"
					// becomes "INGLÊS" and maps to "ING", while "INGLES" without the accent falls
					// to "DEF".
					if ( StringUtil.StrCmp(AV169ColunaNomIdioma, "PORTUGUÊS") == 0 )
					{
						AV79IdiCod = "POR";
					}
					else if ( StringUtil.StrCmp(AV169ColunaNomIdioma, "ESPANHOL") == 0 )
					{
						AV79IdiCod = "ESP";
					}
					else if ( StringUtil.StrCmp(AV169ColunaNomIdioma, "FRANCÊS") == 0 )
					{
						AV79IdiCod = "FRA";
					}
					else if ( StringUtil.StrCmp(AV169ColunaNomIdioma, "INGLÊS") == 0 )
					{
						AV79IdiCod = "ING";
					}
					else if ( StringUtil.StrCmp(AV169ColunaNomIdioma, "ITALIANO") == 0 )
					{
						AV79IdiCod = "ITA";
					}
					else
					{
						AV79IdiCod = "DEF";
					}
					// Linear search of the code-to-document map; the first entry whose source code
					// equals the row's code supplies AV49DocNro.
					AV163IndDocumentoJaCadastrado = false;
					AV184GXV1 = 1;
					while ( AV184GXV1 <= AV126SdtRolRelacionamentoDocumento.Count )
					{
						AV119SdtRelacionamentoDocumento = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoDocumento.Item(AV184GXV1));
						if ( AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadede == AV151ColunaCodAcervo )
						{
							AV49DocNro = (int)(AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadepara);
							AV163IndDocumentoJaCadastrado = true;
							if (true) break;
						}
						AV184GXV1 = (int)(AV184GXV1+1);
					}
					if ( AV163IndDocumentoJaCadastrado )
					{
						// The repetition is fixed at 1, so a second language row for the same
						// document is written to repetition 1 again rather than to a new one.
						AV39DicNroSequencia = 21;
						AV22CedNroRepC = 1;
						AV40DisNroSequenciaSubcampo = 1;
						AV109ScdNroAgru = 1;
						AV110ScdNroRepS = 1;
						AV32CvdValConteudo = "";
						AV111ScdTipEnti = "ID";
						AV108ScdCodEnti = AV79IdiCod;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// Subject sheet: column 1 is the collection code and column 3 the subject text;
				// rows with a blank subject are skipped entirely.
				AV147NomeArquivo = "ACERVO-ASSUNTO.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV151ColunaCodAcervo = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
					AV170ColunaNomAssunto = AV144VetTextos[3];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170ColunaNomAssunto)) )
					{
						AV13AtdCodCampo = "150";
						AV14AtdDesIdentificacao = StringUtil.Trim( AV170ColunaNomAssunto);
						// Registers or finds the subject authority under field code "150" and
						// returns its number in AV15AtdNro; this happens even when no document
						// matches the row.
						new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
						AV163IndDocumentoJaCadastrado = false;
						AV185GXV2 = 1;
						while ( AV185GXV2 <= AV126SdtRolRelacionamentoDocumento.Count )
						{
							AV119SdtRelacionamentoDocumento = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoDocumento.Item(AV185GXV2));
							if ( AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadede == AV151ColunaCodAcervo )
							{
								AV49DocNro = (int)(AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadepara);
								AV163IndDocumentoJaCadastrado = true;
								if (true) break;
							}
							AV185GXV2 = (int)(AV185GXV2+1);
						}
						if ( AV163IndDocumentoJaCadastrado )
						{
							AV39DicNroSequencia = 135;
							// The subject goes into one past the repetition number returned for
							// sequence 135, so several subjects on one document get 1, 2, 3 and so
							// on.
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro,  ref  AV21CedNroItem,  ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
							AV22CedNroRepC = (short)(AV22CedNroRepC+1);
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValConteudo = "";
							AV111ScdTipEnti = "AT";
							// The authority number is formatted to width 6 and trimmed, so 42 is
							// written as "42".
							AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// Author sheet: column 3 holds the surname, column 4 the given name and column 5
				// the relation term; a blank given name skips the row even if a surname is
				// present.
				AV147NomeArquivo = "ACERVO-AUTOR.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV151ColunaCodAcervo = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
					AV171ColunaSobrenome = AV144VetTextos[3];
					AV172ColunaNome = AV144VetTextos[4];
					AV173ColunaTermoRelacionador = AV144VetTextos[5];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172ColunaNome)) )
					{
						// With no surname the entry is treated as non-personal under code "110"
						// with the name alone; otherwise it is personal under code "100".
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV171ColunaSobrenome)) )
						{
							AV13AtdCodCampo = "110";
							AV14AtdDesIdentificacao = StringUtil.Trim( AV172ColunaNome);
							AV174IndAutorPessoal = false;
						}
						else
						{
							AV13AtdCodCampo = "100";
							AV176IndTratarExcecoes = false;
							GXt_char2 = AV175SobrenomeConvertido;
							// The surname is first passed through pgsp065 with the flag false, and
							// the converted text is what is stored.
							new pgsp065(context ).execute(  AV176IndTratarExcecoes,  AV171ColunaSobrenome, out  GXt_char2) ;
							AV175SobrenomeConvertido = GXt_char2;
							// For example, surname "Silva" and name "Ana" give the converted
							// surname, then ", ", then "Ana".
							AV14AtdDesIdentificacao = StringUtil.Trim( AV175SobrenomeConvertido) + ", " + StringUtil.Trim( AV172ColunaNome);
							AV174IndAutorPessoal = true;
						}
						new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
						AV163IndDocumentoJaCadastrado = false;
						AV186GXV3 = 1;
						while ( AV186GXV3 <= AV126SdtRolRelacionamentoDocumento.Count )
						{
							AV119SdtRelacionamentoDocumento = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoDocumento.Item(AV186GXV3));
							if ( AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadede == AV151ColunaCodAcervo )
							{
								AV49DocNro = (int)(AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadepara);
								AV163IndDocumentoJaCadastrado = true;
								if (true) break;
							}
							AV186GXV3 = (int)(AV186GXV3+1);
						}
						if ( AV163IndDocumentoJaCadastrado )
						{
							// Only a "PRINCIPAL" author can take sequence 45 (personal) or 46
							// (non-personal), and only while that sequence still returns 0; a
							// second principal author on the same document falls to 143 or 144.
							if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV173ColunaTermoRelacionador)), "PRINCIPAL") == 0 )
							{
								if ( AV174IndAutorPessoal )
								{
									AV39DicNroSequencia = 45;
								}
								else
								{
									AV39DicNroSequencia = 46;
								}
								// A nonzero repetition means the principal sequence is already
								// used on this document, so the author moves to the added-entry
								// sequence.
								new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro,  ref  AV21CedNroItem,  ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
								if ( ! ( 0 == AV22CedNroRepC ) )
								{
									if ( AV174IndAutorPessoal )
									{
										AV39DicNroSequencia = 143;
									}
									else
									{
										AV39DicNroSequencia = 144;
									}
								}
							}
							else
							{
								if ( AV174IndAutorPessoal )
								{
									AV39DicNroSequencia = 143;
								}
								else
								{
									AV39DicNroSequencia = 144;
								}
							}
							// Asked again for the chosen sequence so the author is written one
							// repetition past the current one; for example a first principal
							// author gets 45, repetition 1.
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro,  ref  AV21CedNroItem,  ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
							AV22CedNroRepC = (short)(AV22CedNroRepC+1);
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValConteudo = "";
							AV111ScdTipEnti = "AT";
							AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// Organizer and coordinator add subfield 5 of type "FU" to the same
							// sequence and repetition as the author entry just written, with
							// literal codes "1" and "2".
							if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV173ColunaTermoRelacionador)), "ORGANIZADOR") == 0 )
							{
								AV108ScdCodEnti = "1";
								AV40DisNroSequenciaSubcampo = 5;
								AV109ScdNroAgru = 1;
								AV110ScdNroRepS = 1;
								AV32CvdValConteudo = "";
								AV111ScdTipEnti = "FU";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV173ColunaTermoRelacionador)), "COORDENADOR") == 0 )
							{
								AV108ScdCodEnti = "2";
								AV40DisNroSequenciaSubcampo = 5;
								AV109ScdNroAgru = 1;
								AV110ScdNroRepS = 1;
								AV32CvdValConteudo = "";
								AV111ScdTipEnti = "FU";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// Copies sheet: no new rows are created here; the acquisition type of existing
				// copies is rewritten for every copy matching the register number in column 6.
				AV147NomeArquivo = "PLANILHA-EXEMPLARES.txt";
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( AV147NomeArquivo);
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, (short)(1024), "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000);
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					// Column 6 is the register number and column 9 the acquisition type, which is
					// uppercased but not trimmed before comparison.
					AV153ColunaNroTombo = (long)(NumberUtil.Val( AV144VetTextos[6], "."));
					AV179ColunaTipAquisicao = AV144VetTextos[9];
					// For example "Doação" uppercases to "DOAÇÃO" and maps to "D"; anything not
					// listed, including an empty cell, becomes "I".
					if ( StringUtil.StrCmp(StringUtil.Upper( AV179ColunaTipAquisicao), "COMPRA") == 0 )
					{
						AV136TpaCod = "C";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV179ColunaTipAquisicao), "DOAÇÃO") == 0 )
					{
						AV136TpaCod = "D";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV179ColunaTipAquisicao), "MULTA") == 0 )
					{
						AV136TpaCod = "M";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV179ColunaTipAquisicao), "PERMUTA") == 0 )
					{
						AV136TpaCod = "P";
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( AV179ColunaTipAquisicao), "REPOSIÇÃO") == 0 )
					{
						AV136TpaCod = "R";
					}
					else
					{
						AV136TpaCod = "I";
					}
					/* Using cursor P01PF2 */
					pr_default.execute(0, new Object[] {AV153ColunaNroTombo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A5DocNro = P01PF2_A5DocNro[0] ;
						A16UndCod = P01PF2_A16UndCod[0] ;
						A17DoeNroSequ = P01PF2_A17DoeNroSequ[0] ;
						A27DvoNroTomb = P01PF2_A27DvoNroTomb[0] ;
						A22DvoNroVolu = P01PF2_A22DvoNroVolu[0] ;
						A23DvoNroTomo = P01PF2_A23DvoNroTomo[0] ;
						/* Using cursor P01PF3 */
						pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
						A19TpaCod = P01PF3_A19TpaCod[0] ;
						A19TpaCod = AV136TpaCod;
						// Statement 2 receives the new type with the document, unit and sequence
						// keys of the row, and is closed at once so it can run again for the next
						// row.
						pr_default.execute(2, new Object[] {A19TpaCod, A5DocNro, A16UndCod, A17DoeNroSequ});
						pr_default.close(2);
						// Marks T0049, the table S171 inserts copies into, as changed in the smart
						// cache.
						dsDefault.SmartCacheProvider.SetUpdated("T0049");
						pr_default.readNext(0);
					}
					pr_default.close(0);
					pr_default.close(1);
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// These messages are added even when some register numbers were reported as duplicates
			// by S191.
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Writes one subfield value through two calls, first with mode "UPD" and then with mode
		/// "INS". The literal modes are stored in variables first because the parameters are passed
		/// by reference.
		/// </summary>
		protected void S111( )
		{
			/* 'ATUALIZA-VALOR-CAMPO' Routine */
			GXt_char2 = "UPD";
			// Receives the document, item, article, sequence and repetition fields by reference,
			// so it can change them for the caller.
			new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
			GXt_char3 = "INS";
			// Receives grouping AV109ScdNroAgru, subfield AV40DisNroSequenciaSubcampo, subfield
			// repetition AV110ScdNroRepS, the text AV32CvdValConteudo and the entity code and
			// type. Plain text goes with type "NU" and an empty code; linked entities pass an
			// empty text and their code.
			new pmap001(context ).execute( ref  GXt_char3, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV109ScdNroAgru, ref  AV40DisNroSequenciaSubcampo, ref  AV110ScdNroRepS, ref  AV32CvdValConteudo, ref  AV108ScdCodEnti, ref  AV111ScdTipEnti) ;
		}

		/// <summary>
		/// Registers five languages, each with a code, a description and a three-letter lowercase
		/// code; the five codes are the ones the language sheet maps names to.
		/// </summary>
		protected void S121( )
		{
			/* 'CARREGA-TABELAS-AUXILIARES' Routine */
			AV79IdiCod = "POR";
			AV81IdiDes = "Português";
			AV80IdiCodMarc = "por";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "ESP";
			AV81IdiDes = "Espanhol";
			AV80IdiCodMarc = "spa";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "FRA";
			AV81IdiDes = "Francês";
			AV80IdiCodMarc = "fre";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "ING";
			AV81IdiDes = "Inglês";
			AV80IdiCodMarc = "eng";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "ITA";
			AV81IdiDes = "Italiano";
			AV80IdiCodMarc = "ita";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
		}

		/// <summary>
		/// Seeds the document type table with thirteen fixed codes, inserting only the codes not
		/// found by cursor 3, so running the import again adds no duplicates.
		/// </summary>
		protected void S131( )
		{
			AV78i = 1;
			// AV78i selects one code and description per pass; codes 1 to 13 run from "LIV" to
			// "PER".
			while ( AV78i <= 13 )
			{
				if ( AV78i == 1 )
				{
					AV129TidCod = "LIV";
					AV131TidDes = "Livros";
				}
				else if ( AV78i == 2 )
				{
					AV129TidCod = "FIT";
					AV131TidDes = "Fita de vídeo";
				}
				else if ( AV78i == 3 )
				{
					AV129TidCod = "OBR";
					AV131TidDes = "Obra rara";
				}
				else if ( AV78i == 4 )
				{
					AV129TidCod = "PRE";
					AV131TidDes = "Projeto educacional";
				}
				else if ( AV78i == 5 )
				{
					AV129TidCod = "VID";
					AV131TidDes = "Vídeo";
				}
				else if ( AV78i == 6 )
				{
					AV129TidCod = "DIS";
					AV131TidDes = "Dissertação";
				}
				else if ( AV78i == 7 )
				{
					AV129TidCod = "FOL";
					AV131TidDes = "Folheto";
				}
				else if ( AV78i == 8 )
				{
					AV129TidCod = "MNG";
					AV131TidDes = "Monografia";
				}
				else if ( AV78i == 9 )
				{
					AV129TidCod = "TSE";
					AV131TidDes = "Tese";
				}
				else if ( AV78i == 10 )
				{
					AV129TidCod = "REF";
					AV131TidDes = "Referência";
				}
				else if ( AV78i == 11 )
				{
					AV129TidCod = "TCC";
					AV131TidDes = "Trabalhos acadêmicos (TCC)";
				}
				else if ( AV78i == 12 )
				{
					AV129TidCod = "TAD";
					AV131TidDes = "Trabalhos acadêmicos (TCC-DVD)";
				}
				else if ( AV78i == 13 )
				{
					AV129TidCod = "PER";
					AV131TidDes = "Periódicos";
				}
				// Cursor 3 is used only as an existence test: reading one row sets the flag to "S"
				// and leaves the loop.
				AV84IndExisteAutoridade = "N";
				/* Using cursor P01PF5 */
				pr_default.execute(3, new Object[] {AV129TidCod});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1TidCod = P01PF5_A1TidCod[0] ;
					A942TidDes = P01PF5_A942TidDes[0] ;
					AV84IndExisteAutoridade = "S";
					if (true) break;
				}
				pr_default.close(3);
				if ( StringUtil.StrCmp(AV84IndExisteAutoridade, "N") == 0 )
				{
					// Only "PER" is inserted with publication mode "S"; every other type gets "N".
					if ( StringUtil.StrCmp(AV129TidCod, "PER") == 0 )
					{
						AV132TidIndModoPublicacao = "S";
					}
					else
					{
						AV132TidIndModoPublicacao = "N";
					}
					// The remaining columns take fixed defaults; A936TidCampo1L is assigned twice
					// and the later "000" is the value inserted.
					A1TidCod = AV129TidCod;
					A942TidDes = AV131TidDes;
					A944TidIndForm = "MNT";
					A946TidIndNroT = "S";
					A953TidValDiaA = 0;
					A936TidCampo1L = "";
					A939TidCodDici = "MNT";
					A948TidQtdDias = 0;
					A952TidValConf = AV134TidValConfigEtqLombada;
					A941TidCodNive = "m";
					A940TidCodMate = "";
					A945TidIndModo = AV132TidIndModoPublicacao;
					A1100TidTipAcer = "B";
					n1100TidTipAcer = false;
					A947TidIndRecu = "S";
					A1101TidInd1 = "S";
					n1101TidInd1 = false;
					A936TidCampo1L = "000";
					A949TidQtdRese = 3;
					A943TidIndAnot = "N";
					A1102TidInd2 = "S";
					n1102TidInd2 = false;
					A1107TidNroDocu = 0;
					n1107TidNroDocu = false;
					A1196TidIndExig = "S";
					/*
						INSERT RECORD ON TABLE T0001

					*/
					pr_default.execute(4, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("T0001");
					// A status of 1 from the insert is recorded in context.Gx_err and Gx_emsg; the
					// loop continues with the next code either way.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV78i = (int)(AV78i+1);
			}
		}

		/// <summary>
		/// Registers four loan categories by name; S251 later selects categories with the literal
		/// codes 1 to 3.
		/// </summary>
		protected void S141( )
		{
			/* 'CARREGAR-TABELA-CATEGORIAS' Routine */
			AV19CaeNom = "Normal";
			new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
			AV19CaeNom = "Consulta local";
			new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
			AV19CaeNom = "Diário";
			new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
			AV19CaeNom = "Inter-setorial";
			new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
		}

		/// <summary>
		/// Registers the "Organizador" and "Coordenador" authorship functions; the returned code in
		/// AV74FunCod is overwritten by the second call.
		/// </summary>
		protected void S151( )
		{
			/* 'CARREGAR-FUNCAO-DE-AUTORIA' Routine */
			new trataimportacaofuncaoautoria(context ).execute(  "Organizador",  "org.",  "P", out  AV74FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Coordenador",  "coord.",  "P", out  AV74FunCod) ;
		}

		/// <summary>
		/// Inserts the document row into T0008 using the number in AV49DocNro and the type in
		/// AV129TidCod, so S251 must obtain the number and S221 the type beforehand.
		/// </summary>
		protected void S161( )
		{
			/* 'CRIA-NOVO-DOCUMENTO' Routine */
			A5DocNro = AV49DocNro;
			A11DocNomAuto = "";
			// The insertion date is a fixed literal, not the current date.
			A10DocDatInse = context.localUtil.YMDToD( 2021, 8, 20);
			A15DocIndRote = "N";
			A1TidCod = AV129TidCod;
			A9PerNro = 0;
			n9PerNro = false;
			A1249DocIndDivu = "S";
			// Keeps the source collection code as text of up to 10 digits, trimmed, for example
			// 1234 becomes "1234".
			A1252DocCampo1L = StringUtil.Trim( StringUtil.Str( (decimal)(AV151ColunaCodAcervo), 10, 0));
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			/*
				INSERT RECORD ON TABLE T0008

			*/
			pr_default.execute(5, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A15DocIndRote, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Adds a copy row to T0049 for the document, unit and sequence held in the fields, unless
		/// cursor 6 finds one already.
		/// </summary>
		protected void S171( )
		{
			/* 'CRIA-EXEMPLAR' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01PF8 */
			pr_default.execute(6, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A17DoeNroSequ = P01PF8_A17DoeNroSequ[0] ;
				A16UndCod = P01PF8_A16UndCod[0] ;
				A5DocNro = P01PF8_A5DocNro[0] ;
				A530DoeIndNovo = P01PF8_A530DoeIndNovo[0] ;
				AV85IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(6);
			// Returning early when the copy exists lets many sheet rows of the same copy share one
			// row while S181 and S191 still run.
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
			{
				if (true) return;
			}
			A5DocNro = AV49DocNro;
			A16UndCod = AV140UndCodAux;
			A17DoeNroSequ = AV51DoeNroSequ;
			A20DoeDatAqui = (DateTime)(DateTime.MinValue);
			// AV136TpaCod is set to "I" by S251 just before, so new copies always start with that
			// type; the copies sheet may change it later.
			A19TpaCod = AV136TpaCod;
			A523DoeDatBaix = AV33DataNula;
			A528DoeDesMoti = "";
			A403DoeValor = AV52DoeValor;
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A18ForCod = AV72ForCod;
			n18ForCod = false;
			A524DoeDatLimi = (DateTime)(DateTime.MinValue);
			A526DoeDatVali = (DateTime)(DateTime.MinValue);
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A532DoeQtdReno = 0;
			A530DoeIndNovo = "N";
			A520DoeCodAssi = "";
			A21DoeNroAssi = 0;
			/*
				INSERT RECORD ON TABLE T0049

			*/
			pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Adds a volume row to T0060 for the document and volume number, unless cursor 8 finds
		/// that pair already.
		/// </summary>
		protected void S181( )
		{
			/* 'CRIA-VOLUME' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01PF10 */
			pr_default.execute(8, new Object[] {AV49DocNro, AV63DvoNroVolume});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A22DvoNroVolu = P01PF10_A22DvoNroVolu[0] ;
				A5DocNro = P01PF10_A5DocNro[0] ;
				A487DitNroVolu = P01PF10_A487DitNroVolu[0] ;
				AV85IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(8);
			// On insert, the volume text comes from S251: empty when the sheet gave no volume,
			// otherwise the number as text.
			if ( StringUtil.StrCmp(AV85IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV49DocNro;
				A22DvoNroVolu = AV63DvoNroVolume;
				A487DitNroVolu = AV45DitNroVolume;
				A483DitAnoEdic = AV41DitAnoEdicao;
				A485DitNroEdic = AV43DitNroEdicao;
				A105DitDatPubl = AV42DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = AV46DitValExtensaoPeriodo;
				A484DitCampo1L = "";
				/*
					INSERT RECORD ON TABLE T0060

				*/
				pr_default.execute(9, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( (pr_default.getStatus(9) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Adds a register row to T0050 keyed by document, unit, copy sequence, volume and tome; if
		/// cursor 10 finds that key, it only reports the duplicate.
		/// </summary>
		protected void S191( )
		{
			/* 'CRIA-TOMBO' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01PF12 */
			pr_default.execute(10, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ, AV63DvoNroVolume, AV62DvoNroTomo});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A23DvoNroTomo = P01PF12_A23DvoNroTomo[0] ;
				A22DvoNroVolu = P01PF12_A22DvoNroVolu[0] ;
				A17DoeNroSequ = P01PF12_A17DoeNroSequ[0] ;
				A16UndCod = P01PF12_A16UndCod[0] ;
				A5DocNro = P01PF12_A5DocNro[0] ;
				A27DvoNroTomb = P01PF12_A27DvoNroTomb[0] ;
				AV85IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(10);
			// Str pads each number to the given width, so the keys appear right-aligned in the
			// message, followed by the collection code and register number.
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
			{
				Gx_msg = "Falha: Duplicou item para " + StringUtil.Str( (decimal)(AV49DocNro), 6, 0) + "," + StringUtil.Str( (decimal)(AV140UndCodAux), 3, 0) + "," + StringUtil.Str( (decimal)(AV51DoeNroSequ), 4, 0) + "," + StringUtil.Str( (decimal)(AV63DvoNroVolume), 6, 0) + ". Cod.acervo = " +StringUtil.Trim( StringUtil.Str( (decimal)(AV151ColunaCodAcervo), 10, 0)) + ". Tombo " + StringUtil.Str( (decimal)(AV61DvoNroTombo), 9, 0);
				GX_msglist.addItem(Gx_msg);
			}
			else
			{
				// The tome comes from AV62DvoNroTomo and is not assigned by S251, so it keeps its
				// value across rows; situation 2, type "G" and unit, location and category from
				// S251 are stored.
				A5DocNro = AV49DocNro;
				A16UndCod = AV140UndCodAux;
				A17DoeNroSequ = AV51DoeNroSequ;
				A22DvoNroVolu = AV63DvoNroVolume;
				A23DvoNroTomo = AV62DvoNroTomo;
				A542DvoDatbaix = AV54DvoDatBaix;
				A543DvoDesMoti = "";
				A544DvoDesVolu = AV58DvoDesVolume;
				A27DvoNroTomb = AV61DvoNroTombo;
				A548DvoQtdReno = 0;
				A24CaeCod = AV18CaeCod;
				A1236DvoIndDivu = "S";
				A1237DvoIndApre = "S";
				A1143DvoValUnit = AV64DvoValUnitario;
				n1143DvoValUnit = false;
				A1233DvoNroDocu = AV59DvoNroDocumentoFiscal;
				A28DvoDatEfet = AV56DvoDatEfetivoRecebimento;
				A30DvoDatCada = AV55DvoDatCadastramento;
				A546DvoIndSitu = 2;
				A32DvoNroPatr = AV60DvoNroPatrimonio;
				n32DvoNroPatr = false;
				A25LocCod = AV89LocCod;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV140UndCodAux;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV18CaeCod;
				n1144DvoCodCate = false;
				/*
					INSERT RECORD ON TABLE T0050

				*/
				pr_default.execute(11, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("T0050");
				if ( (pr_default.getStatus(11) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Seeds the acquisition type table with seven codes, inserting only the codes cursor 12
		/// does not find.
		/// </summary>
		protected void S201( )
		{
			/* 'CARREGA-TABELA-TIPOAQUISICAO' Routine */
			AV78i = 1;
			// The list also includes "PP", which the copies sheet mapping does not produce.
			while ( AV78i <= 7 )
			{
				if ( AV78i == 1 )
				{
					AV136TpaCod = "C";
					AV137TpaDes = "Compra";
				}
				else if ( AV78i == 2 )
				{
					AV136TpaCod = "D";
					AV137TpaDes = "Doação";
				}
				else if ( AV78i == 3 )
				{
					AV136TpaCod = "PP";
					AV137TpaDes = "Produção própria";
				}
				else if ( AV78i == 4 )
				{
					AV136TpaCod = "I";
					AV137TpaDes = "Ignorado";
				}
				else if ( AV78i == 5 )
				{
					AV136TpaCod = "P";
					AV137TpaDes = "Permuta";
				}
				else if ( AV78i == 6 )
				{
					AV136TpaCod = "M";
					AV137TpaDes = "Multa";
				}
				else if ( AV78i == 7 )
				{
					AV136TpaCod = "R";
					AV137TpaDes = "Reposição";
				}
				AV84IndExisteAutoridade = "N";
				/* Using cursor P01PF14 */
				pr_default.execute(12, new Object[] {AV136TpaCod});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A19TpaCod = P01PF14_A19TpaCod[0] ;
					A1063TpaDsc = P01PF14_A1063TpaDsc[0] ;
					n1063TpaDsc = P01PF14_n1063TpaDsc[0] ;
					AV84IndExisteAutoridade = "S";
					if (true) break;
				}
				pr_default.close(12);
				if ( StringUtil.StrCmp(AV84IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV136TpaCod;
					A1063TpaDsc = AV137TpaDes;
					n1063TpaDsc = false;
					/*
						INSERT RECORD ON TABLE T0006

					*/
					pr_default.execute(13, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
					pr_default.close(13);
					dsDefault.SmartCacheProvider.SetUpdated("T0006");
					if ( (pr_default.getStatus(13) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV78i = (int)(AV78i+1);
			}
		}

		/// <summary>
		/// Runs four pairs of steps, one for each of the tables MAT013 to MAT016: an exclusive lock
		/// with no wait, a parameterless statement from 14 to 17, and a cache update mark.
		/// </summary>
		protected void S211( )
		{
			/* 'ELIMINA-TODOS-OS-AUTORES' Routine */
			base.GX_msglist.addItem("Limpei autoridades");
			// The lock text is run as a direct command; NOWAIT means it does not wait for other
			// sessions holding the table.
			cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT "
				;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null );
			// The error mask is set before executing so the not-found and loop-lock conditions are
			// masked for this command.
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(14);
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013");
			cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT "
				;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(15);
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014");
			cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT "
				;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(16);
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015");
			cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT "
				;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(17);
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016");
		}

		/// <summary>
		/// Fills the column fields from AV144VetTextos, choosing the column positions by the
		/// current file name. Fields not set by a layout keep the empty values from S231.
		/// </summary>
		protected void S221( )
		{
			/* 'CARREGA-VARIAVEIS' Routine */
			S231 ();
			if (returnInSub) return;
			// Book layout: collection code at 4, copy at 5, register at 6, title at 7, edition at
			// 9, city at 10, publisher at 12, year at 13, volume at 14, loan at 17, pages at 19,
			// ISBN at 20; the type is fixed to "LIV".
			if ( StringUtil.StrCmp(AV147NomeArquivo, "ACERVO-LIVROS.txt") == 0 )
			{
				AV149ColunaClassificacao = AV144VetTextos[2];
				AV150ColunaCutter = AV144VetTextos[3];
				AV151ColunaCodAcervo = (long)(NumberUtil.Val( AV144VetTextos[4], "."));
				AV152ColunaNroExemplar = (long)(NumberUtil.Val( AV144VetTextos[5], "."));
				AV153ColunaNroTombo = (long)(NumberUtil.Val( AV144VetTextos[6], "."));
				AV154ColunaTituloSubtitulo = AV144VetTextos[7];
				AV155ColunaNroEdicao = AV144VetTextos[9];
				AV156ColunaNomCidade = AV144VetTextos[10];
				AV157ColunaNomEditora = AV144VetTextos[12];
				AV158ColunaAnoPublicacao = AV144VetTextos[13];
				AV159ColunaNroVolume = (short)(NumberUtil.Val( AV144VetTextos[14], "."));
				AV129TidCod = "LIV";
				AV165ColunaTipEmprestimo = AV144VetTextos[17];
				AV160ColunaQtdPaginas = AV144VetTextos[19];
				AV161ColunaNroIsbn = AV144VetTextos[20];
				// A non-blank page count gets " p." appended, so "120" becomes "120 p.".
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160ColunaQtdPaginas)) )
				{
					AV160ColunaQtdPaginas = StringUtil.Trim( AV160ColunaQtdPaginas) + " p.";
				}
			}
			// Rare works and references use the book columns up to title, then one position
			// further on; column 16 gives the document type, converted by S241.
			if ( StringUtil.StrCmp(AV147NomeArquivo, "ACERVO-OBRAS-RARAS.txt") == 0 || StringUtil.StrCmp(AV147NomeArquivo, "ACERVO-REFERENCIAS.txt") == 0 )
			{
				AV149ColunaClassificacao = AV144VetTextos[2];
				AV150ColunaCutter = AV144VetTextos[3];
				AV151ColunaCodAcervo = (long)(NumberUtil.Val( AV144VetTextos[4], "."));
				AV152ColunaNroExemplar = (long)(NumberUtil.Val( AV144VetTextos[5], "."));
				AV153ColunaNroTombo = (long)(NumberUtil.Val( AV144VetTextos[6], "."));
				AV154ColunaTituloSubtitulo = AV144VetTextos[7];
				AV155ColunaNroEdicao = AV144VetTextos[10];
				AV156ColunaNomCidade = AV144VetTextos[11];
				AV157ColunaNomEditora = AV144VetTextos[13];
				AV158ColunaAnoPublicacao = AV144VetTextos[14];
				AV159ColunaNroVolume = (short)(NumberUtil.Val( AV144VetTextos[15], "."));
				AV167ColunaTipAcervo = AV144VetTextos[16];
				S241 ();
				if (returnInSub) return;
				AV165ColunaTipEmprestimo = AV144VetTextos[18];
				AV160ColunaQtdPaginas = AV144VetTextos[20];
				AV161ColunaNroIsbn = AV144VetTextos[21];
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160ColunaQtdPaginas)) )
				{
					AV160ColunaQtdPaginas = StringUtil.Trim( AV160ColunaQtdPaginas) + " p.";
				}
			}
			// These four sheets start at column 0, have no volume or ISBN column, and always use
			// the loan type "Local".
			if ( StringUtil.StrCmp(AV147NomeArquivo, "ACERVO-DISSERTACOES.txt") == 0 || StringUtil.StrCmp(AV147NomeArquivo, "ACERVO-TCC.txt") == 0 || StringUtil.StrCmp(AV147NomeArquivo, "ACERVO-FOLHETOS.txt") == 0 || StringUtil.StrCmp(AV147NomeArquivo, "ACERVO-MONOGRAFIAS.txt") == 0 )
			{
				AV149ColunaClassificacao = AV144VetTextos[0];
				AV150ColunaCutter = AV144VetTextos[1];
				AV151ColunaCodAcervo = (long)(NumberUtil.Val( AV144VetTextos[2], "."));
				AV152ColunaNroExemplar = (long)(NumberUtil.Val( AV144VetTextos[3], "."));
				AV153ColunaNroTombo = (long)(NumberUtil.Val( AV144VetTextos[4], "."));
				AV154ColunaTituloSubtitulo = AV144VetTextos[5];
				AV155ColunaNroEdicao = AV144VetTextos[7];
				AV156ColunaNomCidade = AV144VetTextos[8];
				AV157ColunaNomEditora = AV144VetTextos[9];
				AV158ColunaAnoPublicacao = AV144VetTextos[10];
				AV167ColunaTipAcervo = AV144VetTextos[11];
				S241 ();
				if (returnInSub) return;
				AV165ColunaTipEmprestimo = "Local";
				AV160ColunaQtdPaginas = AV144VetTextos[14];
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160ColunaQtdPaginas)) )
				{
					AV160ColunaQtdPaginas = StringUtil.Trim( AV160ColunaQtdPaginas) + " p.";
				}
			}
			// Removes one trailing dot from the classification: "869.3." has length 6, its sixth
			// character is ".", so the first 5 characters "869.3" are kept; "869.3.." would keep
			// one dot.
			AV149ColunaClassificacao = StringUtil.Trim( AV149ColunaClassificacao);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149ColunaClassificacao)) )
			{
				AV180Tamanho = (short)(StringUtil.Len( AV149ColunaClassificacao));
				if ( StringUtil.StrCmp(StringUtil.Substring( AV149ColunaClassificacao, AV180Tamanho, 1), ".") == 0 )
				{
					AV180Tamanho = (short)(AV180Tamanho-1);
					AV149ColunaClassificacao = StringUtil.Substring( AV149ColunaClassificacao, 1, (int)(AV180Tamanho));
				}
			}
		}

		/// <summary>
		/// Clears the column fields before each row so values from the previous line cannot leak
		/// into sheets that lack a column.
		/// </summary>
		protected void S231( )
		{
			/* 'INICIAR-COLUNAS' Routine */
			AV149ColunaClassificacao = "";
			AV150ColunaCutter = "";
			AV151ColunaCodAcervo = 0;
			AV152ColunaNroExemplar = 0;
			AV153ColunaNroTombo = 0;
			AV154ColunaTituloSubtitulo = "";
			AV155ColunaNroEdicao = "";
			AV156ColunaNomCidade = "";
			AV157ColunaNomEditora = "";
			AV158ColunaAnoPublicacao = "";
			AV159ColunaNroVolume = (short)(0);
			AV165ColunaTipEmprestimo = "";
			AV160ColunaQtdPaginas = "";
			AV161ColunaNroIsbn = "";
		}

		/// <summary>
		/// Processes one row: finds or creates the document for the collection code, writes its
		/// bibliographic fields only when created, then adds the copy, volume and register entries.
		/// </summary>
		protected void S251( )
		{
			/* 'PROCESSA-LINHA' Routine */
			AV177IndDebug = false;
			if ( AV177IndDebug )
			{
				Gx_msg = "vou processar linha para CodAcervo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV151ColunaCodAcervo), 10, 0)) + ". Arquivo: " + StringUtil.Trim( AV147NomeArquivo);
				GX_msglist.addItem(Gx_msg);
			}
			// Linear search of the map filled below; the first entry with the row's collection
			// code gives the document number.
			AV163IndDocumentoJaCadastrado = false;
			AV198GXV4 = 1;
			while ( AV198GXV4 <= AV126SdtRolRelacionamentoDocumento.Count )
			{
				AV119SdtRelacionamentoDocumento = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoDocumento.Item(AV198GXV4));
				if ( AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadede == AV151ColunaCodAcervo )
				{
					AV49DocNro = (int)(AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadepara);
					AV163IndDocumentoJaCadastrado = true;
					if (true) break;
				}
				AV198GXV4 = (int)(AV198GXV4+1);
			}
			if ( AV177IndDebug )
			{
				Gx_msg = "Resultado do teste para verificar se o documento já foi cadastrado: " + StringUtil.BoolToStr( AV163IndDocumentoJaCadastrado);
				GX_msglist.addItem(Gx_msg);
			}
			// Only the first row of a collection code creates a document and writes its fields;
			// later rows with the same code add copies to that document without changing its
			// fields.
			if ( ! AV163IndDocumentoJaCadastrado )
			{
				AV49DocNro = 0;
				// AV49DocNro is zeroed and passed by reference; the number left in it becomes the
				// new document's key.
				new garnorex004(context ).execute( ref  AV49DocNro) ;
				S161 ();
				if (returnInSub) return;
				AV119SdtRelacionamentoDocumento = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
				AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadede = AV151ColunaCodAcervo;
				AV119SdtRelacionamentoDocumento.gxTpr_Nroentidadepara = (long)(AV49DocNro);
				// The map entry is added right after the insert, so later rows and the
				// complementary sheets find this document.
				AV126SdtRolRelacionamentoDocumento.Add(AV119SdtRelacionamentoDocumento, 0);
				// The classification is written under sequence 41 and again as subfield 1 of
				// sequence 180; the second write reuses every other subfield field from the first.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149ColunaClassificacao)) )
				{
					AV32CvdValConteudo = StringUtil.Trim( AV149ColunaClassificacao);
					AV39DicNroSequencia = 41;
					AV22CedNroRepC = 1;
					AV40DisNroSequenciaSubcampo = 1;
					AV109ScdNroAgru = 1;
					AV110ScdNroRepS = 1;
					AV111ScdTipEnti = "NU";
					AV108ScdCodEnti = "";
					S111 ();
					if (returnInSub) return;
					AV39DicNroSequencia = 180;
					AV40DisNroSequenciaSubcampo = 1;
					S111 ();
					if (returnInSub) return;
				}
				// The Cutter code goes into subfield 2 of sequence 180, next to the classification
				// written above.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150ColunaCutter)) )
				{
					AV32CvdValConteudo = StringUtil.Trim( AV150ColunaCutter);
					AV39DicNroSequencia = 180;
					AV22CedNroRepC = 1;
					AV40DisNroSequenciaSubcampo = 2;
					AV109ScdNroAgru = 1;
					AV110ScdNroRepS = 1;
					AV111ScdTipEnti = "NU";
					AV108ScdCodEnti = "";
					S111 ();
					if (returnInSub) return;
				}
				// An empty title is replaced by a fixed text so sequence 54 is always written.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV154ColunaTituloSubtitulo)) )
				{
					AV154ColunaTituloSubtitulo = "Título não informado";
				}
				AV32CvdValConteudo = StringUtil.Trim( AV154ColunaTituloSubtitulo);
				AV39DicNroSequencia = 54;
				AV22CedNroRepC = 1;
				AV40DisNroSequenciaSubcampo = 1;
				AV109ScdNroAgru = 1;
				AV110ScdNroRepS = 1;
				AV111ScdTipEnti = "NU";
				AV108ScdCodEnti = "";
				S111 ();
				if (returnInSub) return;
				// ". ed." is appended to the edition, so "2" is written as "2. ed.".
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155ColunaNroEdicao)) )
				{
					AV32CvdValConteudo = StringUtil.Trim( AV155ColunaNroEdicao);
					AV39DicNroSequencia = 57;
					AV22CedNroRepC = 1;
					AV40DisNroSequenciaSubcampo = 1;
					AV109ScdNroAgru = 1;
					AV110ScdNroRepS = 1;
					AV111ScdTipEnti = "NU";
					AV108ScdCodEnti = "";
					AV32CvdValConteudo = StringUtil.Trim( AV32CvdValConteudo) + ". ed.";
					S111 ();
					if (returnInSub) return;
				}
				// The city is cut to its first 30 characters, registered as a place, and linked by
				// code under sequence 62, subfield 1.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156ColunaNomCidade)) )
				{
					AV32CvdValConteudo = StringUtil.Trim( AV156ColunaNomCidade);
					AV91LpuNom = StringUtil.Substring( AV32CvdValConteudo, 1, 30);
					new trataimportacaolocalpublicacao(context ).execute(  AV91LpuNom, out  AV90LpuCod) ;
					AV39DicNroSequencia = 62;
					AV22CedNroRepC = 1;
					AV40DisNroSequenciaSubcampo = 1;
					AV109ScdNroAgru = 1;
					AV110ScdNroRepS = 1;
					AV32CvdValConteudo = "";
					AV111ScdTipEnti = "LP";
					AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV90LpuCod), 5, 0));
					S111 ();
					if (returnInSub) return;
				}
				// The publisher is trimmed and cut to 100 characters, registered, and linked under
				// sequence 62, subfield 2.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157ColunaNomEditora)) )
				{
					AV67EdiNomCompleto = StringUtil.Substring( StringUtil.Trim( AV157ColunaNomEditora), 1, 100);
					AV66EdiNomCida = "";
					AV65EdiCodUF = "";
					new trataimportacaoeditora(context ).execute(  AV67EdiNomCompleto, out  AV68EdiNro) ;
					AV39DicNroSequencia = 62;
					AV22CedNroRepC = 1;
					AV40DisNroSequenciaSubcampo = 2;
					AV109ScdNroAgru = 1;
					AV110ScdNroRepS = 1;
					AV32CvdValConteudo = "";
					AV111ScdTipEnti = "ED";
					AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV68EdiNro), 5, 0));
					S111 ();
					if (returnInSub) return;
				}
				// The year is stored as plain text in subfield 3 of the same sequence 62.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158ColunaAnoPublicacao)) )
				{
					AV32CvdValConteudo = StringUtil.Trim( AV158ColunaAnoPublicacao);
					AV39DicNroSequencia = 62;
					AV22CedNroRepC = 1;
					AV40DisNroSequenciaSubcampo = 3;
					AV109ScdNroAgru = 1;
					AV110ScdNroRepS = 1;
					AV111ScdTipEnti = "NU";
					AV108ScdCodEnti = "";
					S111 ();
					if (returnInSub) return;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160ColunaQtdPaginas)) )
				{
					AV32CvdValConteudo = StringUtil.Trim( AV160ColunaQtdPaginas);
					if ( StringUtil.StrCmp(AV32CvdValConteudo, "0") == 0 )
					{
						AV32CvdValConteudo = "";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValConteudo)) )
					{
						AV32CvdValConteudo = StringUtil.Trim( AV32CvdValConteudo);
						AV39DicNroSequencia = 67;
						AV22CedNroRepC = 1;
						AV40DisNroSequenciaSubcampo = 1;
						AV109ScdNroAgru = 1;
						AV110ScdNroRepS = 1;
						AV111ScdTipEnti = "NU";
						AV108ScdCodEnti = "";
						S111 ();
						if (returnInSub) return;
					}
				}
				// The ISBN is written only for layouts that read it; the four academic sheets
				// leave it empty from S231.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161ColunaNroIsbn)) )
				{
					AV32CvdValConteudo = StringUtil.Trim( AV161ColunaNroIsbn);
					AV39DicNroSequencia = 7;
					AV22CedNroRepC = 1;
					AV40DisNroSequenciaSubcampo = 1;
					AV109ScdNroAgru = 1;
					AV110ScdNroRepS = 1;
					AV111ScdTipEnti = "NU";
					AV108ScdCodEnti = "";
					S111 ();
					if (returnInSub) return;
				}
			}
			// The copy number and register number are narrowed to short and int, and these fields
			// become the keys used by S171, S181 and S191.
			AV51DoeNroSequ = (short)(AV152ColunaNroExemplar);
			AV61DvoNroTombo = (int)(AV153ColunaNroTombo);
			AV63DvoNroVolume = AV159ColunaNroVolume;
			// A volume of 0 is stored as volume 1 with an empty volume text; volume 3 is stored as
			// 3 with the text "3".
			if ( 0 == AV63DvoNroVolume )
			{
				AV63DvoNroVolume = 1;
				AV45DitNroVolume = "";
			}
			else
			{
				AV45DitNroVolume = StringUtil.Trim( StringUtil.Str( (decimal)(AV63DvoNroVolume), 6, 0));
			}
			AV60DvoNroPatrimonio = "";
			// Unit and location are always 1; AV140UndCodAux carries the unit into the copy and
			// register keys.
			AV139UndCod = 1;
			AV89LocCod = 1;
			// Compared trimmed and uppercased: "Normal" gives 1, "Local" gives 2, "Diário" gives
			// 3, and any other value, including empty, gives 1.
			if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV165ColunaTipEmprestimo)), "NORMAL") == 0 )
			{
				AV18CaeCod = 1;
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV165ColunaTipEmprestimo)), "LOCAL") == 0 )
			{
				AV18CaeCod = 2;
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV165ColunaTipEmprestimo)), "DIÁRIO") == 0 )
			{
				AV18CaeCod = 3;
			}
			else
			{
				AV18CaeCod = 1;
			}
			AV58DvoDesVolume = "";
			AV140UndCodAux = AV139UndCod;
			AV41DitAnoEdicao = "";
			AV64DvoValUnitario = 0;
			AV52DoeValor = 0;
			AV59DvoNroDocumentoFiscal = "";
			AV136TpaCod = "I";
			AV73ForNomComp = "";
			AV56DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2021, 8, 20);
			AV55DvoDatCadastramento = context.localUtil.YMDToD( 2021, 8, 20);
			AV54DvoDatBaix = AV33DataNula;
			AV57DvoDesMoti = "";
			// Copy, then volume, then register: the register row depends on the copy and volume
			// keys set up by the two calls before it.
			S171 ();
			if (returnInSub) return;
			S181 ();
			if (returnInSub) return;
			S191 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Maps the type column of the rare-works, reference and academic layouts to a document
		/// type code; an unknown text gives "DEF" and a message naming it.
		/// </summary>
		protected void S241( )
		{
			/* 'CONVERTE-TIPO-ACERVO' Routine */
			AV167ColunaTipAcervo = StringUtil.Trim( StringUtil.Upper( AV167ColunaTipAcervo));
			// Matching is exact after trim and uppercase, so "FITA DE VIDEO" must come without an
			// accent while "VÍDEO" and "REFERÊNCIA" must keep theirs.
			if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "FITA DE VIDEO") == 0 )
			{
				AV129TidCod = "FIT";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "OBRA RARA") == 0 )
			{
				AV129TidCod = "OBR";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "PROJETO EDUCACIONAL") == 0 )
			{
				AV129TidCod = "PRE";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "VÍDEO") == 0 )
			{
				AV129TidCod = "VID";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "REFERÊNCIA") == 0 )
			{
				AV129TidCod = "REF";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "DISSERTAÇÃO") == 0 )
			{
				AV129TidCod = "DIS";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "TCC") == 0 )
			{
				AV129TidCod = "TCC";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "TCC-DVD") == 0 )
			{
				AV129TidCod = "TAD";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "TESE") == 0 )
			{
				AV129TidCod = "TSE";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "MONOGRAFIA") == 0 )
			{
				AV129TidCod = "MNG";
			}
			else if ( StringUtil.StrCmp(AV167ColunaTipAcervo, "FOLHETO") == 0 )
			{
				AV129TidCod = "FOL";
			}
			else
			{
				AV129TidCod = "DEF";
				base.GX_msglist.addItem("Tipo de documento nao previsto: "+AV167ColunaTipAcervo);
			}
		}

		/// <summary>
		/// Reached on every exit path, including early ones, so the work done so far is committed
		/// before the connections close and the program exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "zenlara_procedimento", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working fields and builds the data store provider; it must run after the
		/// parameters are copied and before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV70EndArquivo = "";
			AV12Arquivo = new GxFile(context.GetPhysicalPath());
			AV128TemErro = "";
			AV33DataNula = (DateTime)(DateTime.MinValue);
			AV83IndApagaAutoridades = "";
			AV147NomeArquivo = "";
			AV87IndPrimeiraVez = "";
			AV143ValLinha = "";
			// The column array has 100 empty entries, so before the first split any index from 0
			// to 99 reads as empty.
			AV144VetTextos = new string [100] ;
			GX_I = 1;
			while ( ! (GX_I>100))
			{
				AV144VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV169ColunaNomIdioma = "";
			AV79IdiCod = "";
			// The map from collection code to document number starts empty in every run and is
			// only filled by S251.
			AV126SdtRolRelacionamentoDocumento = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV119SdtRelacionamentoDocumento = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV32CvdValConteudo = "";
			AV111ScdTipEnti = "";
			AV108ScdCodEnti = "";
			AV170ColunaNomAssunto = "";
			AV13AtdCodCampo = "";
			AV14AtdDesIdentificacao = "";
			AV171ColunaSobrenome = "";
			AV172ColunaNome = "";
			AV173ColunaTermoRelacionador = "";
			AV175SobrenomeConvertido = "";
			AV179ColunaTipAquisicao = "";
			AV136TpaCod = "";
			scmdbuf = "";
			P01PF2_A5DocNro = new int[1] ;
			P01PF2_A16UndCod = new short[1] ;
			P01PF2_A17DoeNroSequ = new short[1] ;
			P01PF2_A27DvoNroTomb = new int[1] ;
			P01PF2_A22DvoNroVolu = new int[1] ;
			P01PF2_A23DvoNroTomo = new short[1] ;
			P01PF3_A19TpaCod = new string[] {""} ;
			A19TpaCod = "";
			GXt_char2 = "";
			AV23CedValIndi = "";
			GXt_char3 = "";
			AV81IdiDes = "";
			AV80IdiCodMarc = "";
			AV129TidCod = "";
			AV131TidDes = "";
			AV84IndExisteAutoridade = "";
			P01PF5_A1TidCod = new string[] {""} ;
			P01PF5_A942TidDes = new string[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			AV132TidIndModoPublicacao = "";
			A944TidIndForm = "";
			A946TidIndNroT = "";
			A936TidCampo1L = "";
			A939TidCodDici = "";
			A952TidValConf = "";
			AV134TidValConfigEtqLombada = "";
			A941TidCodNive = "";
			A940TidCodMate = "";
			A945TidIndModo = "";
			A1100TidTipAcer = "";
			A947TidIndRecu = "";
			A1101TidInd1 = "";
			A943TidIndAnot = "";
			A1102TidInd2 = "";
			A1196TidIndExig = "";
			Gx_emsg = "";
			AV19CaeNom = "";
			A11DocNomAuto = "";
			A10DocDatInse = (DateTime)(DateTime.MinValue);
			A15DocIndRote = "";
			A1249DocIndDivu = "";
			A1252DocCampo1L = "";
			AV85IndExisteItem = "";
			P01PF8_A17DoeNroSequ = new short[1] ;
			P01PF8_A16UndCod = new short[1] ;
			P01PF8_A5DocNro = new int[1] ;
			P01PF8_A530DoeIndNovo = new string[] {""} ;
			A530DoeIndNovo = "";
			A20DoeDatAqui = (DateTime)(DateTime.MinValue);
			A523DoeDatBaix = (DateTime)(DateTime.MinValue);
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = (DateTime)(DateTime.MinValue);
			AV50DoeDatLimi = (DateTime)(DateTime.MinValue);
			A526DoeDatVali = (DateTime)(DateTime.MinValue);
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A520DoeCodAssi = "";
			P01PF10_A22DvoNroVolu = new int[1] ;
			P01PF10_A5DocNro = new int[1] ;
			P01PF10_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			AV45DitNroVolume = "";
			A483DitAnoEdic = "";
			AV41DitAnoEdicao = "";
			A485DitNroEdic = "";
			AV43DitNroEdicao = "";
			A105DitDatPubl = (DateTime)(DateTime.MinValue);
			AV42DitDatPublicacao = (DateTime)(DateTime.MinValue);
			A486DitNroTomo = "";
			AV44DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			AV46DitValExtensaoPeriodo = "";
			A484DitCampo1L = "";
			P01PF12_A23DvoNroTomo = new short[1] ;
			P01PF12_A22DvoNroVolu = new int[1] ;
			P01PF12_A17DoeNroSequ = new short[1] ;
			P01PF12_A16UndCod = new short[1] ;
			P01PF12_A5DocNro = new int[1] ;
			P01PF12_A27DvoNroTomb = new int[1] ;
			Gx_msg = "";
			A542DvoDatbaix = (DateTime)(DateTime.MinValue);
			AV54DvoDatBaix = (DateTime)(DateTime.MinValue);
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			AV58DvoDesVolume = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A1233DvoNroDocu = "";
			AV59DvoNroDocumentoFiscal = "";
			A28DvoDatEfet = (DateTime)(DateTime.MinValue);
			AV56DvoDatEfetivoRecebimento = (DateTime)(DateTime.MinValue);
			A30DvoDatCada = (DateTime)(DateTime.MinValue);
			AV55DvoDatCadastramento = (DateTime)(DateTime.MinValue);
			A32DvoNroPatr = "";
			AV60DvoNroPatrimonio = "";
			A34DvoTipSitu = "";
			AV137TpaDes = "";
			P01PF14_A19TpaCod = new string[] {""} ;
			P01PF14_A1063TpaDsc = new string[] {""} ;
			P01PF14_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			cmdBuffer = "";
			AV149ColunaClassificacao = "";
			AV150ColunaCutter = "";
			AV154ColunaTituloSubtitulo = "";
			AV155ColunaNroEdicao = "";
			AV156ColunaNomCidade = "";
			AV157ColunaNomEditora = "";
			AV158ColunaAnoPublicacao = "";
			AV165ColunaTipEmprestimo = "";
			AV160ColunaQtdPaginas = "";
			AV161ColunaNroIsbn = "";
			AV167ColunaTipAcervo = "";
			AV91LpuNom = "";
			AV67EdiNomCompleto = "";
			AV66EdiNomCida = "";
			AV65EdiCodUF = "";
			AV73ForNomComp = "";
			AV57DvoDesMoti = "";
			// Binds one-element output buffers to each statement; the position of each inner array
			// is the statement number passed to pr_default.execute, from 0 to 17, and an empty
			// array marks a statement that returns no columns.
			pr_default = new DataStoreProvider(context, new zenlara_procedimento__default(),
				new Object[][] {
					new Object[] {
					P01PF2_A5DocNro, P01PF2_A16UndCod, P01PF2_A17DoeNroSequ, P01PF2_A27DvoNroTomb, P01PF2_A22DvoNroVolu, P01PF2_A23DvoNroTomo
					}
					, new Object[] {
					P01PF3_A19TpaCod
					}
					, new Object[] {
					}
					, new Object[] {
					P01PF5_A1TidCod, P01PF5_A942TidDes
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01PF8_A17DoeNroSequ, P01PF8_A16UndCod, P01PF8_A5DocNro, P01PF8_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01PF10_A22DvoNroVolu, P01PF10_A5DocNro, P01PF10_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01PF12_A23DvoNroTomo, P01PF12_A22DvoNroVolu, P01PF12_A17DoeNroSequ, P01PF12_A16UndCod, P01PF12_A5DocNro, P01PF12_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					P01PF14_A19TpaCod, P01PF14_A1063TpaDsc, P01PF14_n1063TpaDsc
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
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV20CedNroArtigo ;
		private short AV104Ret ;
		/// <summary>
		/// Sequence number of the field that S111 writes; set by each caller just before the call.
		/// </summary>
		private short AV39DicNroSequencia ;
		private short AV22CedNroRepC ;
		private short AV40DisNroSequenciaSubcampo ;
		private short AV109ScdNroAgru ;
		private short AV110ScdNroRepS ;
		private short GXt_int1 ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A948TidQtdDias ;
		private short A949TidQtdRese ;
		private short AV17CaeAux ;
		private short AV74FunCod ;
		private short AV140UndCodAux ;
		private short AV51DoeNroSequ ;
		private short A532DoeQtdReno ;
		private short AV62DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short AV18CaeCod ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short AV89LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV159ColunaNroVolume ;
		private short AV180Tamanho ;
		private short AV139UndCod ;
		private int AV21CedNroItem ;
		private int AV103QtdTextos ;
		private int AV184GXV1 ;
		/// <summary>
		/// Document number shared by S111, S161 and the copy routines; set by the map lookup or by
		/// garnorex004.
		/// </summary>
		private int AV49DocNro ;
		private int AV15AtdNro ;
		private int AV185GXV2 ;
		private int AV186GXV3 ;
		private int A5DocNro ;
		private int A27DvoNroTomb ;
		private int A22DvoNroVolu ;
		private int AV78i ;
		private int GX_INS1 ;
		private int A1107TidNroDocu ;
		private int GX_INS5 ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int AV72ForCod ;
		private int A21DoeNroAssi ;
		private int AV63DvoNroVolume ;
		private int GX_INS45 ;
		private int AV61DvoNroTombo ;
		private int GX_INS7 ;
		private int GX_INS98 ;
		private int AV198GXV4 ;
		private int AV90LpuCod ;
		private int AV68EdiNro ;
		private int GX_I ;
		private long AV151ColunaCodAcervo ;
		private long AV153ColunaNroTombo ;
		private long AV152ColunaNroExemplar ;
		private decimal A953TidValDiaA ;
		private decimal A403DoeValor ;
		private decimal AV52DoeValor ;
		private decimal A1143DvoValUnit ;
		private decimal AV64DvoValUnitario ;
		private string AV71EndPastaArquivos ;
		private string AV142ValEncoding ;
		private string Gx_time ;
		private string AV70EndArquivo ;
		private string AV128TemErro ;
		private string AV83IndApagaAutoridades ;
		/// <summary>
		/// Name of the sheet being read; S221 uses it to choose the column layout.
		/// </summary>
		private string AV147NomeArquivo ;
		private string AV87IndPrimeiraVez ;
		private string AV143ValLinha ;
		/// <summary>
		/// Column texts of the current line, indexed from 0; replaced by each split call.
		/// </summary>
		private string[] AV144VetTextos ;
		private string AV169ColunaNomIdioma ;
		private string AV79IdiCod ;
		private string AV111ScdTipEnti ;
		private string AV108ScdCodEnti ;
		private string AV170ColunaNomAssunto ;
		private string AV13AtdCodCampo ;
		private string AV14AtdDesIdentificacao ;
		private string AV171ColunaSobrenome ;
		private string AV172ColunaNome ;
		private string AV173ColunaTermoRelacionador ;
		private string AV175SobrenomeConvertido ;
		private string AV179ColunaTipAquisicao ;
		private string AV136TpaCod ;
		private string scmdbuf ;
		private string A19TpaCod ;
		private string GXt_char2 ;
		private string AV23CedValIndi ;
		private string GXt_char3 ;
		private string AV81IdiDes ;
		private string AV80IdiCodMarc ;
		private string AV129TidCod ;
		private string AV131TidDes ;
		private string AV84IndExisteAutoridade ;
		private string A1TidCod ;
		private string A942TidDes ;
		private string AV132TidIndModoPublicacao ;
		private string A944TidIndForm ;
		private string A946TidIndNroT ;
		private string A936TidCampo1L ;
		private string A939TidCodDici ;
		private string A952TidValConf ;
		private string AV134TidValConfigEtqLombada ;
		private string A941TidCodNive ;
		private string A940TidCodMate ;
		private string A945TidIndModo ;
		private string A1100TidTipAcer ;
		private string A947TidIndRecu ;
		private string A1101TidInd1 ;
		private string A943TidIndAnot ;
		private string A1102TidInd2 ;
		private string A1196TidIndExig ;
		private string Gx_emsg ;
		private string AV19CaeNom ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string A1249DocIndDivu ;
		private string A1252DocCampo1L ;
		private string AV85IndExisteItem ;
		private string A530DoeIndNovo ;
		private string A528DoeDesMoti ;
		private string A527DoeDesMoed ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A520DoeCodAssi ;
		private string A487DitNroVolu ;
		private string AV45DitNroVolume ;
		private string A483DitAnoEdic ;
		private string AV41DitAnoEdicao ;
		private string A485DitNroEdic ;
		private string AV43DitNroEdicao ;
		private string A486DitNroTomo ;
		private string AV44DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string AV46DitValExtensaoPeriodo ;
		private string A484DitCampo1L ;
		private string Gx_msg ;
		private string A543DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A1233DvoNroDocu ;
		private string AV59DvoNroDocumentoFiscal ;
		private string A32DvoNroPatr ;
		private string AV60DvoNroPatrimonio ;
		private string A34DvoTipSitu ;
		private string AV137TpaDes ;
		private string A1063TpaDsc ;
		private string cmdBuffer ;
		private string AV149ColunaClassificacao ;
		private string AV150ColunaCutter ;
		private string AV154ColunaTituloSubtitulo ;
		private string AV155ColunaNroEdicao ;
		private string AV156ColunaNomCidade ;
		private string AV157ColunaNomEditora ;
		private string AV158ColunaAnoPublicacao ;
		private string AV165ColunaTipEmprestimo ;
		private string AV160ColunaQtdPaginas ;
		private string AV161ColunaNroIsbn ;
		private string AV167ColunaTipAcervo ;
		private string AV91LpuNom ;
		private string AV67EdiNomCompleto ;
		private string AV66EdiNomCida ;
		private string AV65EdiCodUF ;
		private string AV73ForNomComp ;
		private string AV57DvoDesMoti ;
		private DateTime AV33DataNula ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV50DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV42DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime AV54DvoDatBaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime AV56DvoDatEfetivoRecebimento ;
		private DateTime A30DvoDatCada ;
		private DateTime AV55DvoDatCadastramento ;
		private bool AV146ParmIndPlanilhaLivros ;
		private bool AV166ParmIndDemaisPlanilhas ;
		private bool AV168ParmIndTabelasComplementares ;
		/// <summary>
		/// Checked after every routine call; when true, the caller stops and returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True once the map search has found the row's collection code.
		/// </summary>
		private bool AV163IndDocumentoJaCadastrado ;
		private bool AV174IndAutorPessoal ;
		private bool AV176IndTratarExcecoes ;
		private bool n1100TidTipAcer ;
		private bool n1101TidInd1 ;
		private bool n1102TidInd2 ;
		private bool n1107TidNroDocu ;
		private bool n9PerNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n1143DvoValUnit ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n1063TpaDsc ;
		private bool AV177IndDebug ;
		private string AV32CvdValConteudo ;
		private string A544DvoDesVolu ;
		private string AV58DvoDesVolume ;
		private GxFile AV12Arquivo ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the numbered cursors and statements 0 to 17 defined for this procedure.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private int[] P01PF2_A5DocNro ;
		private short[] P01PF2_A16UndCod ;
		private short[] P01PF2_A17DoeNroSequ ;
		private int[] P01PF2_A27DvoNroTomb ;
		private int[] P01PF2_A22DvoNroVolu ;
		private short[] P01PF2_A23DvoNroTomo ;
		private string[] P01PF3_A19TpaCod ;
		private string[] P01PF5_A1TidCod ;
		private string[] P01PF5_A942TidDes ;
		private short[] P01PF8_A17DoeNroSequ ;
		private short[] P01PF8_A16UndCod ;
		private int[] P01PF8_A5DocNro ;
		private string[] P01PF8_A530DoeIndNovo ;
		private int[] P01PF10_A22DvoNroVolu ;
		private int[] P01PF10_A5DocNro ;
		private string[] P01PF10_A487DitNroVolu ;
		private short[] P01PF12_A23DvoNroTomo ;
		private int[] P01PF12_A22DvoNroVolu ;
		private short[] P01PF12_A17DoeNroSequ ;
		private short[] P01PF12_A16UndCod ;
		private int[] P01PF12_A5DocNro ;
		private int[] P01PF12_A27DvoNroTomb ;
		private string[] P01PF14_A19TpaCod ;
		private string[] P01PF14_A1063TpaDsc ;
		private bool[] P01PF14_n1063TpaDsc ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		/// <summary>
		/// Map of collection code (Nroentidadede) to document number (Nroentidadepara), built as
		/// documents are created.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV126SdtRolRelacionamentoDocumento ;
		/// <summary>
		/// Current map entry; a new object is created for each added entry so earlier entries are
		/// not overwritten.
		/// </summary>
		private SdtSdtRelacionamentoEntreEntidadesSimples AV119SdtRelacionamentoDocumento ;
	}

}
