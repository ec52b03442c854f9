/*
 * Imports a library catalogue, exported as pipe-delimited text files in one folder, into the
 * database in a fixed order. Lookup rows (loan categories, languages, acquisition types and,
 * optionally, publication types) come first, then publishers and places, publications with their
 * catalogue fields, subjects, authors with their roles, and finally physical copies. Each
 * reference file first builds an in-memory list that pairs the number used in the export with the
 * number the database assigned, and later files translate their references through those lists, so
 * a later step only resolves references when the step that fills its list ran in the same call.
 * Catalogue field entries all go through S111, which reads shared fields that each caller sets
 * just before the call. Document, item, volume and copy rows are inserted only when a lookup
 * cursor finds no existing row, and everything is committed once in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One instance carries out one import run. The AV fields are run-wide working state shared by
	/// executePrivate and the S subroutines. The A fields are the column buffers handed to the data
	/// store provider for inserts, and the P01PV arrays receive the rows that the lookup cursors
	/// read.
	/// </summary>
	public class importartotus_procedimento : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it builds a fresh context and loads the data
		/// stores, and IsMain set to true makes cleanup close the connections at the end.
		/// </summary>
		public importartotus_procedimento( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another object calls the procedure: it shares the caller's context and its
		/// Default data store, and IsMain set to false keeps cleanup from closing connections that
		/// belong to the caller.
		/// </summary>
		public importartotus_procedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// There is nothing to release here; commit and connection handling happen in cleanup.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole import synchronously on the caller's thread. The folder string is trimmed
		/// and joined directly to each file name, so it has to end with a path separator. The
		/// encoding is passed to every file open. The six flags switch the optional steps of
		/// executePrivate on or off.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
		                     string aP1_ValEncoding ,
		                     bool aP2_ParmIndTiposPublicacao ,
		                     bool aP3_ParmIndEditoraLocal ,
		                     bool aP4_ParmIndPublicacoes ,
		                     bool aP5_ParmIndAssuntos ,
		                     bool aP6_ParmIndAutores ,
		                     bool aP7_ParmIndExemplares ,
		                     short aP8_ParmCodUnidade )
		{
			this.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV142ValEncoding = aP1_ValEncoding;
			this.AV167ParmIndTiposPublicacao = aP2_ParmIndTiposPublicacao;
			this.AV148ParmIndEditoraLocal = aP3_ParmIndEditoraLocal;
			this.AV150ParmIndPublicacoes = aP4_ParmIndPublicacoes;
			this.AV146ParmIndAssuntos = aP5_ParmIndAssuntos;
			this.AV147ParmIndAutores = aP6_ParmIndAutores;
			this.AV149ParmIndExemplares = aP7_ParmIndExemplares;
			this.AV93ParmCodUnidade = aP8_ParmCodUnidade;
			// initialize has to run before executePrivate, because it creates the file object, the
			// mapping collections, the 200-slot token array and the data store provider that every
			// routine uses.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same import on a thread-pool thread with a new instance, so the call returns
		/// before the import starts. No result or exception reaches the caller; failures go to the
		/// event log through executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
		                           string aP1_ValEncoding ,
		                           bool aP2_ParmIndTiposPublicacao ,
		                           bool aP3_ParmIndEditoraLocal ,
		                           bool aP4_ParmIndPublicacoes ,
		                           bool aP5_ParmIndAssuntos ,
		                           bool aP6_ParmIndAutores ,
		                           bool aP7_ParmIndExemplares ,
		                           short aP8_ParmCodUnidade )
		{
			importartotus_procedimento objimportartotus_procedimento;
			objimportartotus_procedimento = new importartotus_procedimento();
			objimportartotus_procedimento.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			objimportartotus_procedimento.AV142ValEncoding = aP1_ValEncoding;
			objimportartotus_procedimento.AV167ParmIndTiposPublicacao = aP2_ParmIndTiposPublicacao;
			objimportartotus_procedimento.AV148ParmIndEditoraLocal = aP3_ParmIndEditoraLocal;
			objimportartotus_procedimento.AV150ParmIndPublicacoes = aP4_ParmIndPublicacoes;
			objimportartotus_procedimento.AV146ParmIndAssuntos = aP5_ParmIndAssuntos;
			objimportartotus_procedimento.AV147ParmIndAutores = aP6_ParmIndAutores;
			objimportartotus_procedimento.AV149ParmIndExemplares = aP7_ParmIndExemplares;
			objimportartotus_procedimento.AV93ParmCodUnidade = aP8_ParmCodUnidade;
			// Copies the submitting context's configuration into the new instance's context before
			// initialize builds that instance's data store provider on it.
			objimportartotus_procedimento.context.SetSubmitInitialConfig(context);
			objimportartotus_procedimento.initialize();
			// The new instance is passed as the work-item state, and executePrivateCatch casts it
			// back and runs it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objimportartotus_procedimento);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importartotus_procedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Drives the import. Each step opens one file from the folder and reads it with dfrnext
		/// until that call returns non-zero. dfrgtxt takes up to 2000 characters of the line, and
		/// the splitter cuts it on "|" with double quotes as text quotes into AV144VetTextos, whose
		/// columns are then read by zero-based index. After every subroutine call, a true
		/// returnInSub commits through cleanup and leaves.
		/// </summary>
		void executePrivate( )
		{
			// The start message reports four of the six flags, and Gx_time is the time captured at
			// the end of initialize.
			GX_msglist.addItem("Início as "+Gx_time+". Publicacoes: "+StringUtil.BoolToStr( AV150ParmIndPublicacoes)+". Editoras: "+StringUtil.BoolToStr( AV148ParmIndEditoraLocal)+". Exemplares: "+StringUtil.BoolToStr( AV149ParmIndExemplares)+". Assuntos: "+StringUtil.BoolToStr( AV146ParmIndAssuntos));
			// leditora.txt is checked even when the publisher step is switched off. Without it no
			// data file is read, and the run ends through cleanup after only the start and error
			// messages.
			AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "leditora.txt");
			AV12Arquivo.Source = AV70EndArquivo;
			if ( ! ( AV12Arquivo.Exists() ) )
			{
				AV128TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo leditora.txt não encontrado: "+StringUtil.Trim( AV70EndArquivo));
				cleanup();
				if (true) return;
			}
			AV33DataNula = DateTime.MinValue;
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: S201 */
			S201 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: S191 */
			S191 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			// With the flag set to "N" just here, the comparison below is false and the S211
			// branch is not entered.
			AV83IndApagaAutoridades = "N";
			if ( StringUtil.StrCmp(AV83IndApagaAutoridades, "S") == 0 )
			{
				/* Execute user subroutine: S211 */
				S211 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
			}
			// In tipos_publicacao.txt, column 0 is the type code and column 1 its description, cut
			// to its first 50 characters. Lines with a blank code are skipped, and S121 adds each
			// code that is not already stored.
			if ( AV167ParmIndTiposPublicacao )
			{
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "tipos_publicacao.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					// The read status goes into AV104Ret through GXt_int1. The loop itself stops
					// only on dfrnext's result.
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					// The splitter fills AV144VetTextos and sets the token count in
					// AV103QtdTextos. The code below reads fixed column positions without
					// comparing them with that count.
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV129TidCod = StringUtil.Trim( AV144VetTextos[0]);
					AV131TidDes = StringUtil.Trim( StringUtil.Substring( AV144VetTextos[1], 1, 50));
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV129TidCod), "") != 0 )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// Builds the publisher and place lists that lpublic.txt columns 13 and 12 are later
			// translated through. With this flag off, both lists stay empty for the rest of the
			// run.
			if ( AV148ParmIndEditoraLocal )
			{
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "leditora.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					// Column 0 is the publisher number used in the export, parsed with "." as the
					// decimal point and cast to int.
					AV69EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
					// GeneXus substrings are 1-based, so this keeps the first 100 characters of
					// the name. A name that is blank after trimming skips the line.
					AV67EdiNomCompleto = StringUtil.Substring( AV144VetTextos[1], 1, 100);
					AV66EdiNomCida = "";
					AV65EdiCodUF = "";
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV67EdiNomCompleto), "") != 0 )
					{
						// trataimportacaoeditora returns the database number for the name. The
						// pair (export number, database number) is appended to
						// AV126SdtRolRelacionamentoEditoras, and later searches take the first
						// pair whose export number matches.
						new trataimportacaoeditora(context ).execute(  AV67EdiNomCompleto, out  AV68EdiNro) ;
						AV119SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadede = AV69EdiNroOrigem;
						AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = AV68EdiNro;
						AV126SdtRolRelacionamentoEditoras.Add(AV119SdtRelacionamentoEditoras, 0);
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// llocalpub.txt is handled the same way for places of publication, with names cut
				// to 30 characters, filling AV155SdtRolRelacionamentoLocalPublicacao.
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "llocalpub.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV153LpuCodOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
					AV91LpuNom = StringUtil.Substring( AV144VetTextos[1], 1, 30);
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV91LpuNom), "") != 0 )
					{
						new trataimportacaolocalpublicacao(context ).execute(  AV91LpuNom, out  AV90LpuCod) ;
						AV154SdtItemRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV154SdtItemRelacionamentoLocalPublicacao.gxTpr_Nroentidadede = AV153LpuCodOrigem;
						AV154SdtItemRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara = AV90LpuCod;
						AV155SdtRolRelacionamentoLocalPublicacao.Add(AV154SdtItemRelacionamentoLocalPublicacao, 0);
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// The item and article numbers are zeroed before the publication step. They are then
			// passed by reference to every S111 call and to retornamaiorrepeticaodocampo as part
			// of the field key.
			AV21CedNroItem = 0;
			AV20CedNroArtigo = 0;
			AV61DvoNroTombo = 0;
			// lpublic.txt holds one publication per line. Each line may create the document row
			// (S141) and then writes one catalogue field entry per non-blank column through S111.
			if ( AV150ParmIndPublicacoes )
			{
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "lpublic.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					// Every occurrence of the text NULL is removed from the whole line before
					// splitting, so an exported NULL becomes an empty column. The same letters
					// inside a title or note are removed as well.
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					// Column 1 is the document number, and a line whose number comes out as 0 is
					// skipped entirely. Column 8 gives the publication type code stored on a new
					// document row.
					AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[1]), "."));
					if ( ! ( (0==AV49DocNro) ) )
					{
						AV129TidCod = StringUtil.Trim( AV144VetTextos[8]);
						// Column 118 holds the insertion date. Its first ten characters with the
						// dashes removed, eight digits for a yyyy-mm-dd value, are given to
						// pgsp220, which produces AV47DocDatInse.
						AV34DatChar10 = StringUtil.Substring( AV144VetTextos[118], 1, 10);
						AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
						new pgsp220(context ).execute(  AV34DatChar10, out  AV47DocDatInse) ;
						/* Execute user subroutine: S141 */
						S141 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
						AV53DscTitulo = StringUtil.Trim( AV144VetTextos[2]);
						AV169Tamanho = (short)(StringUtil.Len( AV53DscTitulo));
						// A trailing colon is dropped from the title. For example "Historia:" has
						// length 9 and character 9 is ":", so the length becomes 8 and the title
						// becomes "Historia".
						if ( StringUtil.StrCmp(StringUtil.Substring( AV53DscTitulo, AV169Tamanho, 1), ":") == 0 )
						{
							AV169Tamanho = (short)(AV169Tamanho-1);
							AV53DscTitulo = StringUtil.Substring( AV53DscTitulo, 1, AV169Tamanho);
						}
						AV32CvdValCont = StringUtil.Trim( AV53DscTitulo);
						// Every block below follows the same pattern: take one column, skip it
						// when blank, set the field sequence, repetition, subfield, grouping and
						// subfield repetition, and call S111. Plain text is written with entity
						// type "NU" and an empty entity code.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 54;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 4 goes into the same field 54 as the title, as subfield 2.
						AV53DscTitulo = StringUtil.Trim( AV144VetTextos[4]);
						AV32CvdValCont = StringUtil.Trim( AV53DscTitulo);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 54;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 2;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 3 becomes field 55, subfield 1.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[3]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 55;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[5]);
						// Column 121 chooses the field for the classification in column 5,
						// compared in upper case: CDD gives 41, CDU gives 40, and anything else,
						// blank included, gives 42.
						AV156TipoClassificacao = StringUtil.Trim( AV144VetTextos[121]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.Upper( AV156TipoClassificacao), "CDD") == 0 )
							{
								AV39DicNroSequencia = 41;
							}
							else if ( StringUtil.StrCmp(StringUtil.Upper( AV156TipoClassificacao), "CDU") == 0 )
							{
								AV39DicNroSequencia = 40;
							}
							else
							{
								AV39DicNroSequencia = 42;
							}
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
							// The same classification value is written a second time, to field 180
							// subfield 1. The repetition and grouping values set for the first
							// call are reused.
							AV39DicNroSequencia = 180;
							AV40DisNroSequenciaSubcampo = 1;
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 11 becomes field 7, subfield 1.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[11]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 7;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 12 is the export place number, typed LP in field 62 subfield 1.
						// It is translated through the place list, and when no pair matches the
						// export number itself, trimmed, stays as the entity code.
						AV90LpuCod = (int)(NumberUtil.Val( AV144VetTextos[12], "."));
						if ( ! ( (0==AV90LpuCod) ) )
						{
							AV39DicNroSequencia = 62;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValCont = "";
							AV111ScdTipEnti = "LP";
							AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( AV90LpuCod, 5, 0));
							// The search is 1-based and linear, and the first pair with a matching
							// export number ends it.
							AV173GXV1 = 1;
							while ( AV173GXV1 <= AV155SdtRolRelacionamentoLocalPublicacao.Count )
							{
								AV154SdtItemRelacionamentoLocalPublicacao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV155SdtRolRelacionamentoLocalPublicacao.Item(AV173GXV1));
								if ( AV154SdtItemRelacionamentoLocalPublicacao.gxTpr_Nroentidadede == AV90LpuCod )
								{
									AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( AV154SdtItemRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara, 10, 0));
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								AV173GXV1 = (int)(AV173GXV1+1);
							}
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 13 is the export publisher number, typed ED in field 62 subfield
						// 2. When no pair matches, the entity code stays empty and S111 is still
						// called.
						AV25CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[13]), "."));
						if ( AV25CodEntidade > 0 )
						{
							AV39DicNroSequencia = 62;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 2;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValCont = "";
							AV111ScdTipEnti = "ED";
							AV108ScdCodEnti = "";
							AV174GXV2 = 1;
							while ( AV174GXV2 <= AV126SdtRolRelacionamentoEditoras.Count )
							{
								AV119SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoEditoras.Item(AV174GXV2));
								if ( AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV25CodEntidade )
								{
									AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadepara, 10, 0));
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								AV174GXV2 = (int)(AV174GXV2+1);
							}
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 14 fills subfield 3 of field 62, so the place, publisher and this
						// text share repetition 1 of that field.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[14]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 62;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 3;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// A value of exactly "0" in column 15 counts as blank. Any other non-blank
						// value goes to field 67, subfield 1.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[15]);
						if ( StringUtil.StrCmp(AV32CvdValCont, "0") == 0 )
						{
							AV32CvdValCont = "";
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV32CvdValCont = StringUtil.Trim( AV32CvdValCont);
							AV39DicNroSequencia = 67;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[16]);
						// Column 16 acts as a flag: only "1" writes the fixed text "il." to field
						// 67 subfield 2, and any other value writes nothing.
						if ( StringUtil.StrCmp(AV32CvdValCont, "1") == 0 )
						{
							AV32CvdValCont = "il.";
							AV39DicNroSequencia = 67;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 2;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 20 carries a numeric language code: 2 gives ING, 3 ESP, 4 LAT, 6
						// MUL, and any other non-blank value, such as 1 or 5, gives POR. The code
						// is written as an ID entity in field 21, matching the rows that S201
						// created.
						AV161IdiCodAuxiliar = StringUtil.Trim( AV144VetTextos[20]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV161IdiCodAuxiliar), "") != 0 )
						{
							if ( StringUtil.StrCmp(AV161IdiCodAuxiliar, "2") == 0 )
							{
								AV79IdiCod = "ING";
							}
							else if ( StringUtil.StrCmp(AV161IdiCodAuxiliar, "3") == 0 )
							{
								AV79IdiCod = "ESP";
							}
							else if ( StringUtil.StrCmp(AV161IdiCodAuxiliar, "4") == 0 )
							{
								AV79IdiCod = "LAT";
							}
							else if ( StringUtil.StrCmp(AV161IdiCodAuxiliar, "6") == 0 )
							{
								AV79IdiCod = "MUL";
							}
							else
							{
								AV79IdiCod = "POR";
							}
							AV39DicNroSequencia = 21;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValCont = "";
							AV111ScdTipEnti = "ID";
							AV108ScdCodEnti = AV79IdiCod;
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 85 becomes field 84, subfield 3.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[85]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 84;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 3;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 122 becomes field 180 subfield 2, next to the classification copy
						// in subfield 1.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[122]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 180;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 2;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 53 becomes field 87, subfield 1. Columns 140 and 138 below add
						// subfields 6 and 5 of the same repetition.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[53]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 87;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[140]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							// Only the first four characters of column 140 are kept, so "1998
							// rev." becomes "1998".
							AV32CvdValCont = StringUtil.Substring( AV32CvdValCont, 1, 4);
							AV39DicNroSequencia = 87;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 6;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[138]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 87;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 5;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[163]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							// Column 163 is prefixed with "orientador: " and stored as field 54
							// subfield 3, next to the title subfields.
							AV32CvdValCont = "orientador: "+StringUtil.Trim( AV32CvdValCont);
							AV39DicNroSequencia = 54;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 3;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
			}
			// This close call runs whether or not the publication step ran.
			AV104Ret = context.FileIOInstance.dfrclose();
			// lassunto.txt builds the subject list. Column 1 is the export number and column 2 the
			// heading, which trataimportacaoautoridade finds or creates under field code 150.
			if ( AV146ParmIndAssuntos )
			{
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "lassunto.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV13AtdCodCampo = "150";
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV144VetTextos[1], "."));
					AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[2]);
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV14AtdDesIdentificacao), "") != 0 )
					{
						new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
						AV115SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = AV16AtdNroOrigem;
						AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV15AtdNro;
						AV123SdtRolRelacionamentoAssuntos.Add(AV115SdtItemRelacionamentoAssuntos, 0);
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// lassuntopub.txt links documents to subjects. Column 1 is the document number and
				// column 2 the export subject number, translated through the list built just
				// above.
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "lassuntopub.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[1]), "."));
					AV25CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[2]), "."));
					// Reset for every line, so that a miss in the search leaves 0 rather than the
					// previous line's match.
					AV15AtdNro = 0;
					AV175GXV3 = 1;
					while ( AV175GXV3 <= AV123SdtRolRelacionamentoAssuntos.Count )
					{
						AV115SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV123SdtRolRelacionamentoAssuntos.Item(AV175GXV3));
						if ( AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV25CodEntidade )
						{
							AV15AtdNro = (int)(AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						AV175GXV3 = (int)(AV175GXV3+1);
					}
					// Rows where the document number is 0, or where the subject was not found in
					// the list, are skipped.
					if ( ! ( (0==AV49DocNro) ) && ! ( (0==AV15AtdNro) ) )
					{
						AV39DicNroSequencia = 135;
						// The repetition number comes from column 4, so each subject of a document
						// gets its own repetition of field 135. The entity is typed AT and carries
						// the authority number formatted to six digits and trimmed.
						AV22CedNroRepC = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[4]), "."));
						AV40DisNroSequenciaSubcampo = 1;
						AV109ScdNroAgru = 1;
						AV110ScdNroRepS = 1;
						AV32CvdValCont = "";
						AV111ScdTipEnti = "AT";
						AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( AV15AtdNro, 6, 0));
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// Authors need three files in order: lautorfunc.txt builds the role list, lautor.txt
			// the author list, and itemautor.txt links documents to both.
			if ( AV147ParmIndAutores )
			{
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "lautorfunc.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					// Column 0 is the export role number, read as a short. Column 1 is the role
					// name, and its first 12 characters serve as the abbreviation, with relation
					// type "S".
					AV162FunCodOriginal = (short)(NumberUtil.Val( AV144VetTextos[0], "."));
					AV76FunNom = StringUtil.Trim( AV144VetTextos[1]);
					AV75FunDesAbre = StringUtil.Substring( AV76FunNom, 1, 12);
					AV77FunTipRela = "S";
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV76FunNom), "") != 0 )
					{
						new trataimportacaofuncaoautoria(context ).execute(  AV76FunNom,  AV75FunDesAbre,  AV77FunTipRela, out  AV74FunCod) ;
						AV113SdtItemFuncaoAutoria = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV113SdtItemFuncaoAutoria.gxTpr_Nroentidadede = AV162FunCodOriginal;
						AV113SdtItemFuncaoAutoria.gxTpr_Nroentidadepara = AV74FunCod;
						AV121SdtRolFuncaoAutoria.Add(AV113SdtItemFuncaoAutoria, 0);
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// In lautor.txt, column 1 is the export author number and column 2 the heading.
				// Column 15 equal to "I" files the heading under field code 110, and anything else
				// under 100.
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "lautor.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV144VetTextos[1], "."));
					AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[2]);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV144VetTextos[15]), "I") == 0 )
					{
						AV13AtdCodCampo = "110";
					}
					else
					{
						AV13AtdCodCampo = "100";
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV14AtdDesIdentificacao), "") != 0 )
					{
						new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
						AV116SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV16AtdNroOrigem;
						AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV15AtdNro;
						AV124SdtRolRelacionamentoAutores.Add(AV116SdtItemRelacionamentoAutores, 0);
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// itemautor.txt has the same NULL removal. Column 1 is the document number and
				// column 2 the export author number, translated through the author list.
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "itemautor.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[1]), "."));
					AV25CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[2]), "."));
					// Reset for every line, so a miss in the search leaves 0 and the link is
					// skipped.
					AV15AtdNro = 0;
					AV176GXV4 = 1;
					while ( AV176GXV4 <= AV124SdtRolRelacionamentoAutores.Count )
					{
						AV116SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV124SdtRolRelacionamentoAutores.Item(AV176GXV4));
						if ( AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV25CodEntidade )
						{
							AV15AtdNro = (int)(AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						AV176GXV4 = (int)(AV176GXV4+1);
					}
					// Column 4 holds the export role number for this author link.
					AV162FunCodOriginal = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[4]), "."));
					if ( ! ( (0==AV49DocNro) ) && ! ( (0==AV15AtdNro) ) )
					{
						AV39DicNroSequencia = 45;
						// retornamaiorrepeticaodocampo reports a repetition count for field 45 of
						// the document. When it is at least 1, field 143 is queried instead and
						// replaces both the sequence and the count. Suppose a document has no
						// author yet and the call reports 0: the author goes to field 45
						// repetition 1. A second author then gets 1 back for 45, 0 for 143, and
						// goes to field 143 repetition 1. A third author gets repetition 2 in
						// field 143.
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
						if ( ! ( AV22CedNroRepC < 1 ) )
						{
							AV39DicNroSequencia = 143;
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
						}
						AV22CedNroRepC = (short)(AV22CedNroRepC+1);
						AV40DisNroSequenciaSubcampo = 1;
						AV109ScdNroAgru = 1;
						AV110ScdNroRepS = 1;
						AV32CvdValCont = "";
						AV111ScdTipEnti = "AT";
						AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( AV15AtdNro, 6, 0));
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
						// The role is written only when column 4 is positive. It is added as
						// subfield 5, typed FU, to the field sequence and repetition left in the
						// shared fields by the author's S111 call.
						if ( AV162FunCodOriginal > 0 )
						{
							// Reset, so that a role number missing from the list is written as
							// entity code "0".
							AV74FunCod = 0;
							AV177GXV5 = 1;
							while ( AV177GXV5 <= AV121SdtRolFuncaoAutoria.Count )
							{
								AV113SdtItemFuncaoAutoria = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV121SdtRolFuncaoAutoria.Item(AV177GXV5));
								if ( AV113SdtItemFuncaoAutoria.gxTpr_Nroentidadede == AV162FunCodOriginal )
								{
									AV74FunCod = (short)(AV113SdtItemFuncaoAutoria.gxTpr_Nroentidadepara);
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								AV177GXV5 = (int)(AV177GXV5+1);
							}
							AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( AV74FunCod, 4, 0));
							AV40DisNroSequenciaSubcampo = 5;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValCont = "";
							AV111ScdTipEnti = "FU";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// lexemplar.txt holds one physical copy per line. Each line gathers values into shared
			// fields, then S151, S161 and S171 create the item, volume and copy rows in that
			// order.
			if ( AV149ParmIndExemplares )
			{
				AV87IndPrimeiraVez = "S";
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "lexemplar.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000) ;
					AV104Ret = GXt_int1;
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  "|",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV49DocNro = (int)(NumberUtil.Val( AV144VetTextos[1], "."));
					AV138TxtAux15 = StringUtil.Trim( AV144VetTextos[11]);
					GXt_char2 = "";
					// pgsp034 derives a text from column 11, and that text is parsed as the item
					// sequence. A result of 0 becomes 1.
					new pgsp034(context ).execute(  AV138TxtAux15, out  GXt_char2) ;
					AV51DoeNroSequ = (short)(NumberUtil.Val( GXt_char2, "."));
					if ( 0 == AV51DoeNroSequ )
					{
						AV51DoeNroSequ = 1;
					}
					// The location and the unit are fixed to 1 for every copy.
					AV89LocCod = 1;
					AV139UndCod = 1;
					AV60DvoNroPatrimonio = StringUtil.Trim( AV144VetTextos[2]);
					// Columns 4, 5 and 26 are the registration, write-off and receipt dates, each
					// cut to ten characters with dashes removed before pgsp220 converts it.
					AV34DatChar10 = StringUtil.Substring( AV144VetTextos[4], 1, 10);
					AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
					new pgsp220(context ).execute(  AV34DatChar10, out  AV55DvoDatCadastramento) ;
					AV34DatChar10 = StringUtil.Substring( AV144VetTextos[5], 1, 10);
					AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
					new pgsp220(context ).execute(  AV34DatChar10, out  AV54DvoDatBaix) ;
					AV34DatChar10 = StringUtil.Substring( AV144VetTextos[26], 1, 10);
					AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
					new pgsp220(context ).execute(  AV34DatChar10, out  AV56DvoDatEfetivoRecebimento) ;
					// A receipt date that comes back as DateTime.MinValue falls back to the
					// registration date.
					if ( (DateTime.MinValue==AV56DvoDatEfetivoRecebimento) )
					{
						AV56DvoDatEfetivoRecebimento = AV55DvoDatCadastramento;
					}
					AV135TipAquisicao = StringUtil.Trim( AV144VetTextos[9]);
					// Any acquisition code other than C, D or P, blank included, becomes I. Codes
					// PP and O, which S191 creates, are therefore never assigned here.
					if ( StringUtil.StrCmp(AV135TipAquisicao, "C") != 0 && StringUtil.StrCmp(AV135TipAquisicao, "D") != 0 && StringUtil.StrCmp(AV135TipAquisicao, "P") != 0 )
					{
						AV135TipAquisicao = "I";
					}
					AV136TpaCod = StringUtil.Trim( AV135TipAquisicao);
					AV82IndAchou = "N";
					// retornatipodedocumento reads the stored type of the document. Type "4" marks
					// a serial, the same code for which S121 sets the publication mode to "S".
					new retornatipodedocumento(context ).execute(  AV49DocNro, out  AV129TidCod) ;
					if ( StringUtil.StrCmp(AV129TidCod, "4") == 0 )
					{
						AV88IndSeriada = true;
					}
					else
					{
						AV88IndSeriada = false;
					}
					AV138TxtAux15 = StringUtil.Trim( AV144VetTextos[10]);
					// A comma in the value becomes a decimal point, so "12,50" parses as 12.50. A
					// serial stores it as the copy's unit value with an item value of 0, while any
					// other document stores it as the item value with a unit value of 0.
					AV138TxtAux15 = StringUtil.StringReplace( AV138TxtAux15, ",", ".");
					if ( AV88IndSeriada )
					{
						AV64DvoValUnitario = NumberUtil.Val( AV138TxtAux15, ".");
						AV52DoeValor = (decimal)(0);
					}
					else
					{
						AV64DvoValUnitario = (decimal)(0);
						AV52DoeValor = NumberUtil.Val( AV138TxtAux15, ".");
					}
					AV166DoeDesMoeda = StringUtil.Trim( AV144VetTextos[12]);
					AV57DvoDesMotivoBaixa = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[13]), 1, 25);
					// Column 15 equal to "F" gives loan category 1, and anything else gives 2.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV144VetTextos[15]), "F") == 0 )
					{
						AV18CaeCod = 1;
					}
					else
					{
						AV18CaeCod = 2;
					}
					AV59DvoNroDocumentoFiscal = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[27]), 1, 12);
					AV58DvoDesVolume = StringUtil.Trim( AV144VetTextos[28]);
					AV61DvoNroTombo = (int)(NumberUtil.Val( AV144VetTextos[31], "."));
					// The volume label is a single space for every copy.
					AV45DitNroVolume = " ";
					AV138TxtAux15 = StringUtil.Trim( AV144VetTextos[23]);
					// The edition year is the first four characters of column 23. The edition
					// number and period extent come from columns 39 and 40, cut to 12 and 20
					// characters.
					AV41DitAnoEdicao = StringUtil.Trim( StringUtil.Substring( AV138TxtAux15, 1, 4));
					AV43DitNroEdicao = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[39]), 1, 12);
					AV46DitValExtensaoPeriodo = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[40]), 1, 20);
					if ( AV88IndSeriada )
					{
						// For a serial, column 25 is written as field 57, subfield 1, of the
						// document.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[25]);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV32CvdValCont), "") != 0 )
						{
							AV39DicNroSequencia = 57;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
					AV140UndCodAux = AV139UndCod;
					// A serial always uses item sequence 1. Each serial copy gets a volume number
					// derived from the existing rows, while any other copy uses volume 1.
					if ( AV88IndSeriada )
					{
						AV51DoeNroSequ = 1;
						AV63DvoNroVolu = 0;
						/* Using cursor P01PV2 */
						pr_default.execute(0, new Object[] {AV49DocNro, AV139UndCod, AV51DoeNroSequ});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A17DoeNroSequ = P01PV2_A17DoeNroSequ[0];
							A16UndCod = P01PV2_A16UndCod[0];
							A5DocNro = P01PV2_A5DocNro[0];
							A27DvoNroTomb = P01PV2_A27DvoNroTomb[0];
							A22DvoNroVolu = P01PV2_A22DvoNroVolu[0];
							A23DvoNroTomo = P01PV2_A23DvoNroTomo[0];
							AV63DvoNroVolu = A22DvoNroVolu;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(0);
						AV63DvoNroVolu = (int)(AV63DvoNroVolu+1);
					}
					else
					{
						AV63DvoNroVolu = 1;
					}
					/* Execute user subroutine: S151 */
					S151 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: S161 */
					S161 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: S171 */
					S171 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// The success message is added whatever the individual inserts reported through
			// Gx_err. Only S171 adds a message of its own, for duplicates.
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Writes one catalogue field entry from shared state. Before the call, the caller sets
		/// AV39DicNroSequencia, AV22CedNroRepC, AV40DisNroSequenciaSubcampo, AV109ScdNroAgru,
		/// AV110ScdNroRepS, AV32CvdValCont, AV108ScdCodEnti and AV111ScdTipEnti. AV49DocNro,
		/// AV21CedNroItem and AV20CedNroArtigo complete the key.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERTDADOSCAMPOVINCULADO' Routine */
			GXt_char2 = "UPD";
			// The mode "UPD" travels through GXt_char2 because the parameter is passed by
			// reference. pmap003 receives the field-level key (document, item, article, field
			// sequence, repetition) and AV23CedValIndi.
			new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
			GXt_char3 = "INS";
			// pmap001 then receives, in "INS" mode, the subfield-level data for the same field and
			// repetition: grouping, subfield, subfield repetition, text value, entity code and
			// entity type.
			new pmap001(context ).execute( ref  GXt_char3, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV109ScdNroAgru, ref  AV40DisNroSequenciaSubcampo, ref  AV110ScdNroRepS, ref  AV32CvdValCont, ref  AV108ScdCodEnti, ref  AV111ScdTipEnti) ;
		}

		/// <summary>
		/// Adds a publication type row for AV129TidCod when none exists. Existing types are left
		/// unchanged, so their description from an earlier run stays.
		/// </summary>
		protected void S121( )
		{
			/* 'INSERETIPODOCUMENTO' Routine */
			AV84IndExisteAutoridade = "N";
			/* Using cursor P01PV3 */
			pr_default.execute(1, new Object[] {AV129TidCod});
			// This is a For First loop: at most one row is read and only the found flag is set.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1TidCod = P01PV3_A1TidCod[0];
				A942TidDes = P01PV3_A942TidDes[0];
				AV84IndExisteAutoridade = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			if ( StringUtil.StrCmp(AV84IndExisteAutoridade, "N") == 0 )
			{
				// Type code "4" gets publication mode "S", the same code the copy step treats as a
				// serial.
				if ( StringUtil.StrCmp(AV129TidCod, "4") == 0 )
				{
					AV132TidIndModoPublicacao = "S";
				}
				else
				{
					AV132TidIndModoPublicacao = "N";
				}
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
				// This second assignment is the value written; the empty string set above it is
				// replaced.
				A936TidCampo1L = "000";
				A949TidQtdRese = 3;
				A943TidIndAnot = "N";
				A1102TidInd2 = "S";
				n1102TidInd2 = false;
				A1107TidNroDocu = 0;
				n1107TidNroDocu = false;
				A1196TidIndExig = "S";
				// Statement 2 inserts the new row with the constant defaults above. Each n flag
				// set to false marks its paired column as not null.
				pr_default.execute(2, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig});
				pr_default.close(2);
				// Tells the smart cache that table T0001 changed, so cached reads of it are
				// refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("T0001");
				// Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message text.
				// The import does not stop on it, and the next line is processed.
				if ( pr_default.getStatus(2) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Makes sure the two loan categories exist by name. The code returned into AV18CaeCod is
		/// replaced per copy later, where category codes 1 and 2 are assigned directly.
		/// </summary>
		protected void S131( )
		{
			/* 'INSERECATEGORIAEMPRESTIMO' Routine */
			AV19CaeNom = "Empréstimo normal";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV19CaeNom, out  AV18CaeCod) ;
			AV19CaeNom = "Consulta local";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV19CaeNom, out  AV18CaeCod) ;
		}

		/// <summary>
		/// Creates the document row for AV49DocNro only when the lookup on statement 3 finds none.
		/// An existing document is not updated.
		/// </summary>
		protected void S141( )
		{
			/* 'INSEREDOCUMENTO' Routine */
			AV82IndAchou = "N";
			/* Using cursor P01PV5 */
			pr_default.execute(3, new Object[] {AV49DocNro});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A5DocNro = P01PV5_A5DocNro[0];
				A506DocInd1 = P01PV5_A506DocInd1[0];
				AV82IndAchou = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
			{
				// A new document gets an empty author name, routine flag "N", the insertion date
				// and type code taken from the current line, and the period number in AV100PerNro.
				A5DocNro = AV49DocNro;
				A11DocNomAuto = "";
				A10DocDatInse = AV47DocDatInse;
				A15DocIndRote = "N";
				A1TidCod = AV129TidCod;
				A9PerNro = AV100PerNro;
				n9PerNro = false;
				// The classification type is "S" only when AV48DocIndExcluido is "1", and "N"
				// otherwise.
				if ( StringUtil.StrCmp(AV48DocIndExcluido, "1") == 0 )
				{
					A517DocTipClas = "S";
				}
				else
				{
					A517DocTipClas = "N";
				}
				A1249DocIndDivu = "S";
				A1319RpiNroSequ = 0;
				n1319RpiNroSequ = false;
				pr_default.execute(4, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A517DocTipClas, A15DocIndRote, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("T0008");
				if ( pr_default.getStatus(4) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Creates the item row keyed by document, unit and item sequence. When the row exists,
		/// nothing changes, so the acquisition type and value from the first copy with that key
		/// stay stored.
		/// </summary>
		protected void S151( )
		{
			/* 'INSEREDOCUMENTOITEM' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01PV7 */
			pr_default.execute(5, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A17DoeNroSequ = P01PV7_A17DoeNroSequ[0];
				A16UndCod = P01PV7_A16UndCod[0];
				A5DocNro = P01PV7_A5DocNro[0];
				A530DoeIndNovo = P01PV7_A530DoeIndNovo[0];
				AV85IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
			{
			}
			else
			{
				// A new item takes the acquisition code and item value from the current copy line
				// and the supplier code in AV72ForCod. Its dates are DateTime.MinValue and its
				// texts are empty.
				A5DocNro = AV49DocNro;
				A16UndCod = AV140UndCodAux;
				A17DoeNroSequ = AV51DoeNroSequ;
				A20DoeDatAqui = DateTime.MinValue;
				A19TpaCod = AV136TpaCod;
				A523DoeDatBaix = DateTime.MinValue;
				A528DoeDesMoti = "";
				A403DoeValor = AV52DoeValor;
				A527DoeDesMoed = "";
				A529DoeDesObse = "";
				A18ForCod = AV72ForCod;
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
				pr_default.execute(6, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("T0049");
				if ( pr_default.getStatus(6) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Creates the volume row keyed by document and volume number only, so copies on other
		/// units or sequences share one volume row per volume number.
		/// </summary>
		protected void S161( )
		{
			/* 'INSEREDOCUMENTOITEMVOLUME' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01PV9 */
			pr_default.execute(7, new Object[] {AV49DocNro, AV63DvoNroVolu});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A22DvoNroVolu = P01PV9_A22DvoNroVolu[0];
				A5DocNro = P01PV9_A5DocNro[0];
				A487DitNroVolu = P01PV9_A487DitNroVolu[0];
				AV85IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(7);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "N") == 0 )
			{
				// A new volume takes the edition year, edition number and period extent gathered
				// from the copy line, and the publication date in AV42DitDatPublicacao.
				A5DocNro = AV49DocNro;
				A22DvoNroVolu = AV63DvoNroVolu;
				A487DitNroVolu = AV45DitNroVolume;
				A483DitAnoEdic = AV41DitAnoEdicao;
				A485DitNroEdic = AV43DitNroEdicao;
				A105DitDatPubl = AV42DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = AV46DitValExtensaoPeriodo;
				A484DitCampo1L = "";
				pr_default.execute(8, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( pr_default.getStatus(8) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Creates the copy row keyed by document, unit, item sequence, volume and AV62DvoNroTomo.
		/// A copy whose full key already exists is reported and not inserted.
		/// </summary>
		protected void S171( )
		{
			/* 'INSEREDOCUMENTOITEMVOLUMETOMBO' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01PV11 */
			pr_default.execute(9, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ, AV63DvoNroVolu, AV62DvoNroTomo});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A23DvoNroTomo = P01PV11_A23DvoNroTomo[0];
				A22DvoNroVolu = P01PV11_A22DvoNroVolu[0];
				A17DoeNroSequ = P01PV11_A17DoeNroSequ[0];
				A16UndCod = P01PV11_A16UndCod[0];
				A5DocNro = P01PV11_A5DocNro[0];
				A27DvoNroTomb = P01PV11_A27DvoNroTomb[0];
				AV85IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(9);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
			{
				// Str pads to a fixed width, so document 42, unit 1, sequence 1, volume 1 and
				// tombo 123 appear as "Falha: Duplicou item para     42,  1,   1,     1. Tombo
				// 123".
				Gx_msg = "Falha: Duplicou item para "+StringUtil.Str( (decimal)(AV49DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV140UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV51DoeNroSequ), 4, 0)+","+StringUtil.Str( (decimal)(AV63DvoNroVolu), 6, 0)+". Tombo "+StringUtil.Str( (decimal)(AV61DvoNroTombo), 9, 0);
				GX_msglist.addItem(Gx_msg);
			}
			else
			{
				// A new copy takes all values gathered from its line. The situation is 0 with type
				// "G", the owning unit is the same unit as the key, and the category is written
				// both to A24CaeCod and to A1144DvoCodCate.
				A5DocNro = AV49DocNro;
				A16UndCod = AV140UndCodAux;
				A17DoeNroSequ = AV51DoeNroSequ;
				A22DvoNroVolu = AV63DvoNroVolu;
				A23DvoNroTomo = AV62DvoNroTomo;
				A542DvoDatbaix = AV54DvoDatBaix;
				A543DvoDesMoti = AV57DvoDesMotivoBaixa;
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
				A546DvoIndSitu = 0;
				A32DvoNroPatr = AV60DvoNroPatrimonio;
				n32DvoNroPatr = false;
				A25LocCod = AV89LocCod;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV140UndCodAux;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV18CaeCod;
				n1144DvoCodCate = false;
				pr_default.execute(10, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("T0050");
				if ( pr_default.getStatus(10) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Finds a knowledge area by the description in AV10AcoDes. When it is new, the area is
		/// created together with a subarea named "Geral". When it exists, subarea number 1 is used.
		/// Statement 11 then writes the subarea and area numbers onto document AV49DocNro.
		/// </summary>
		protected void S181( )
		{
			/* 'CHECAAREAS' Routine */
			new checaseareaconhecimentoexiste(context ).execute(  AV10AcoDes, out  AV11AcoNro, out  AV82IndAchou) ;
			if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
			{
				AV8AcoCampo1Livre = "";
				AV9AcoCod = "";
				new insereareaconhecimento(context ).execute(  AV10AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV11AcoNro) ;
				AV105SacCampo1Livre = "";
				AV106SacNom = "Geral";
				new inseresubareaconhecimento(context ).execute(  AV11AcoNro,  AV106SacNom,  AV105SacCampo1Livre, out  AV107SacNro) ;
			}
			else
			{
				AV107SacNro = 1;
			}
			pr_default.execute(11, new Object[] {n8SacNro, AV107SacNro, n7AcoNro, AV11AcoNro, AV49DocNro});
			pr_default.close(11);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
		}

		/// <summary>
		/// Loops six times, once per fixed acquisition type (C, D, PP, I, P, O). Each code is
		/// inserted through statement 13 only when statement 12 finds no row for it.
		/// </summary>
		protected void S191( )
		{
			/* 'INSERETIPOSAQUISICAO' Routine */
			AV78i = 1;
			while ( AV78i <= 6 )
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
					AV137TpaDes = "Pr.própria";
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
					AV136TpaCod = "O";
					AV137TpaDes = "Outras";
				}
				AV84IndExisteAutoridade = "N";
				/* Using cursor P01PV14 */
				pr_default.execute(12, new Object[] {AV136TpaCod});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A19TpaCod = P01PV14_A19TpaCod[0];
					A1063TpaDsc = P01PV14_A1063TpaDsc[0];
					n1063TpaDsc = P01PV14_n1063TpaDsc[0];
					AV84IndExisteAutoridade = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(12);
				if ( StringUtil.StrCmp(AV84IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV136TpaCod;
					A1063TpaDsc = AV137TpaDes;
					n1063TpaDsc = false;
					pr_default.execute(13, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
					pr_default.close(13);
					dsDefault.SmartCacheProvider.SetUpdated("T0006");
					if ( pr_default.getStatus(13) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
		/// Passes five fixed languages to trataimportacaoidioma, each with its internal code,
		/// description and three-letter MARC code. The internal codes are those that the
		/// publication step assigns from column 20.
		/// </summary>
		protected void S201( )
		{
			/* 'INSEREIDIOMAS' Routine */
			AV79IdiCod = "POR";
			AV81IdiDes = "Português";
			AV80IdiCodMarc = "por";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "ING";
			AV81IdiDes = "Inglês";
			AV80IdiCodMarc = "eng";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "ESP";
			AV81IdiDes = "Espanhol";
			AV80IdiCodMarc = "spa";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "LAT";
			AV81IdiDes = "Latim";
			AV80IdiCodMarc = "lat";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV79IdiCod = "MUL";
			AV81IdiDes = "Multilíngue";
			AV80IdiCodMarc = "mul";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
		}

		/// <summary>
		/// Handles tables MAT013 to MAT016 in turn. Each is locked in exclusive mode, where NOWAIT
		/// makes the database fail at once instead of waiting when another session holds a lock.
		/// The statement with the matching index then runs, and the table's cache entry is marked
		/// updated.
		/// </summary>
		protected void S211( )
		{
			/* 'APAGAAUTORIDADES' Routine */
			GX_msglist.addItem("Limpei autoridades");
			cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
			// The error mask ignores not-found and object-exists errors from the lock statement.
			// Other errors are not masked.
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			pr_default.execute(14);
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013");
			cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			pr_default.execute(15);
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014");
			cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			pr_default.execute(16);
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015");
			cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			pr_default.execute(17);
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016");
		}

		/// <summary>
		/// Inserts knowledge area number 100 with a fixed description and empty code, and sets
		/// Gx_err from the insert status.
		/// </summary>
		protected void S221( )
		{
			/* 'INSEREAREAGERAL' Routine */
			A7AcoNro = 100;
			n7AcoNro = false;
			A337AcoCod = "";
			A192AcoDes = "Área conhecimento base inicial";
			A336AcoCampo1L = "";
			pr_default.execute(18, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
			pr_default.close(18);
			dsDefault.SmartCacheProvider.SetUpdated("T0071");
			if ( pr_default.getStatus(18) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Finds the course named in AV31CurNom. When it is new, it creates the course and a
		/// discipline named AV37DcpNom. When it exists, discipline number 1 is used.
		/// </summary>
		protected void S231( )
		{
			/* 'INSERECURSO' Routine */
			new checasecursoexiste(context ).execute(  AV31CurNom, out  AV30CurCod, out  AV82IndAchou) ;
			if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
			{
				AV29CurCampo1Livre = "";
				new inserecurso(context ).execute(  AV31CurNom,  AV29CurCampo1Livre, out  AV30CurCod) ;
				AV36DcpCampo1Livre = "";
				new inseredisciplina(context ).execute(  AV30CurCod,  AV37DcpNom,  AV36DcpCampo1Livre, out  AV38DcpNro) ;
			}
			else
			{
				AV38DcpNro = 1;
			}
			AV35DceTipBibliografia = "B";
			/* Using cursor P01PV21 */
			pr_default.execute(19, new Object[] {AV49DocNro});
			// Unlike the For First lookups elsewhere, this loop walks every item of the document
			// with readNext. It inserts one bibliography link of type "B" per item through
			// statement 20.
			while ( (pr_default.getStatus(19) != 101) )
			{
				A17DoeNroSequ = P01PV21_A17DoeNroSequ[0];
				A16UndCod = P01PV21_A16UndCod[0];
				A5DocNro = P01PV21_A5DocNro[0];
				A527DoeDesMoed = P01PV21_A527DoeDesMoed[0];
				A108CurCod = AV30CurCod;
				A109DcpNro = AV38DcpNro;
				A460DceTipBibl = AV35DceTipBibliografia;
				pr_default.execute(20, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("T0074");
				if ( pr_default.getStatus(20) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(19);
			}
			pr_default.close(19);
		}

		/// <summary>
		/// Commits all changes of the run in one call, whether the run finished or left early.
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importartotus_procedimento",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Ends the procedure; callers must not expect further work on this instance.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Prepares all working state before executePrivate: empty strings, DateTime.MinValue
		/// dates, the file object on the physical path, the five mapping collections and the data
		/// store provider.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV70EndArquivo = "";
			AV12Arquivo = new GxFile(context.GetPhysicalPath());
			AV128TemErro = "";
			AV33DataNula = DateTime.MinValue;
			AV83IndApagaAutoridades = "";
			AV143ValLinha = "";
			// The token array has 200 slots, all set to empty. The highest column read in the
			// shown steps is 163.
			AV144VetTextos = new string[200] ;
			GX_I = 1;
			while ( GX_I <= 200 )
			{
				AV144VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV129TidCod = "";
			AV131TidDes = "";
			AV67EdiNomCompleto = "";
			AV66EdiNomCida = "";
			AV65EdiCodUF = "";
			AV119SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV126SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV91LpuNom = "";
			AV154SdtItemRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV155SdtRolRelacionamentoLocalPublicacao = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV34DatChar10 = "";
			AV47DocDatInse = DateTime.MinValue;
			AV53DscTitulo = "";
			AV32CvdValCont = "";
			AV111ScdTipEnti = "";
			AV108ScdCodEnti = "";
			AV156TipoClassificacao = "";
			AV161IdiCodAuxiliar = "";
			AV79IdiCod = "";
			AV87IndPrimeiraVez = "";
			AV13AtdCodCampo = "";
			AV14AtdDesIdentificacao = "";
			AV115SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV123SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV76FunNom = "";
			AV75FunDesAbre = "";
			AV77FunTipRela = "";
			AV113SdtItemFuncaoAutoria = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV121SdtRolFuncaoAutoria = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV116SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV124SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV138TxtAux15 = "";
			AV60DvoNroPatrimonio = "";
			AV55DvoDatCadastramento = DateTime.MinValue;
			AV54DvoDatBaix = DateTime.MinValue;
			AV56DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV135TipAquisicao = "";
			AV136TpaCod = "";
			AV82IndAchou = "";
			AV166DoeDesMoeda = "";
			AV57DvoDesMotivoBaixa = "";
			AV59DvoNroDocumentoFiscal = "";
			AV58DvoDesVolume = "";
			AV45DitNroVolume = "";
			AV41DitAnoEdicao = "";
			AV43DitNroEdicao = "";
			AV46DitValExtensaoPeriodo = "";
			scmdbuf = "";
			// Each cursor buffer holds one element, because the lookups read one row at a time
			// into index 0.
			P01PV2_A17DoeNroSequ = new short[1] ;
			P01PV2_A16UndCod = new short[1] ;
			P01PV2_A5DocNro = new int[1] ;
			P01PV2_A27DvoNroTomb = new int[1] ;
			P01PV2_A22DvoNroVolu = new int[1] ;
			P01PV2_A23DvoNroTomo = new short[1] ;
			GXt_char2 = "";
			AV23CedValIndi = "";
			GXt_char3 = "";
			AV84IndExisteAutoridade = "";
			P01PV3_A1TidCod = new string[] {""} ;
			P01PV3_A942TidDes = new string[] {""} ;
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
			P01PV5_A5DocNro = new int[1] ;
			P01PV5_A506DocInd1 = new string[] {""} ;
			A506DocInd1 = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			AV48DocIndExcluido = "";
			A517DocTipClas = "";
			A1249DocIndDivu = "";
			AV85IndExisteItem = "";
			P01PV7_A17DoeNroSequ = new short[1] ;
			P01PV7_A16UndCod = new short[1] ;
			P01PV7_A5DocNro = new int[1] ;
			P01PV7_A530DoeIndNovo = new string[] {""} ;
			A530DoeIndNovo = "";
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV50DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A520DoeCodAssi = "";
			P01PV9_A22DvoNroVolu = new int[1] ;
			P01PV9_A5DocNro = new int[1] ;
			P01PV9_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A105DitDatPubl = DateTime.MinValue;
			AV42DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			AV44DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			A484DitCampo1L = "";
			P01PV11_A23DvoNroTomo = new short[1] ;
			P01PV11_A22DvoNroVolu = new int[1] ;
			P01PV11_A17DoeNroSequ = new short[1] ;
			P01PV11_A16UndCod = new short[1] ;
			P01PV11_A5DocNro = new int[1] ;
			P01PV11_A27DvoNroTomb = new int[1] ;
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
			AV10AcoDes = "";
			AV8AcoCampo1Livre = "";
			AV9AcoCod = "";
			AV105SacCampo1Livre = "";
			AV106SacNom = "";
			AV137TpaDes = "";
			P01PV14_A19TpaCod = new string[] {""} ;
			P01PV14_A1063TpaDsc = new string[] {""} ;
			P01PV14_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			AV81IdiDes = "";
			AV80IdiCodMarc = "";
			cmdBuffer = "";
			A337AcoCod = "";
			A192AcoDes = "";
			A336AcoCampo1L = "";
			AV31CurNom = "";
			AV29CurCampo1Livre = "";
			AV36DcpCampo1Livre = "";
			AV37DcpNom = "";
			AV35DceTipBibliografia = "";
			P01PV21_A17DoeNroSequ = new short[1] ;
			P01PV21_A16UndCod = new short[1] ;
			P01PV21_A5DocNro = new int[1] ;
			P01PV21_A527DoeDesMoed = new string[] {""} ;
			A460DceTipBibl = "";
			// The provider's array of buffer sets follows statement indices 0 to 20. Lookup
			// statements 0, 1, 3, 5, 7, 9, 12 and 19 have buffers, and the empty entries belong to
			// statements that return no columns.
			pr_default = new DataStoreProvider(context, new importartotus_procedimento__default(),
				new Object[][] {
					new Object[] {
					P01PV2_A17DoeNroSequ, P01PV2_A16UndCod, P01PV2_A5DocNro, P01PV2_A27DvoNroTomb, P01PV2_A22DvoNroVolu, P01PV2_A23DvoNroTomo
					}
					, new Object[] {
					P01PV3_A1TidCod, P01PV3_A942TidDes
					}
					, new Object[] {
					}
					, new Object[] {
					P01PV5_A5DocNro, P01PV5_A506DocInd1
					}
					, new Object[] {
					}
					, new Object[] {
					P01PV7_A17DoeNroSequ, P01PV7_A16UndCod, P01PV7_A5DocNro, P01PV7_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01PV9_A22DvoNroVolu, P01PV9_A5DocNro, P01PV9_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01PV11_A23DvoNroTomo, P01PV11_A22DvoNroVolu, P01PV11_A17DoeNroSequ, P01PV11_A16UndCod, P01PV11_A5DocNro, P01PV11_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01PV14_A19TpaCod, P01PV14_A1063TpaDsc, P01PV14_n1063TpaDsc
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
					, new Object[] {
					}
					, new Object[] {
					P01PV21_A17DoeNroSequ, P01PV21_A16UndCod, P01PV21_A5DocNro, P01PV21_A527DoeDesMoed
					}
					, new Object[] {
					}
				}
			);
			// The time captured here is what the start message in executePrivate reports.
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV93ParmCodUnidade ;
		/// <summary>
		/// Receives the status of each file call. The read loops stop on dfrnext's result instead.
		/// </summary>
		private short AV104Ret ;
		private short AV20CedNroArtigo ;
		private short AV169Tamanho ;
		private short AV39DicNroSequencia ;
		private short AV22CedNroRepC ;
		private short AV40DisNroSequenciaSubcampo ;
		private short AV109ScdNroAgru ;
		private short AV110ScdNroRepS ;
		private short AV162FunCodOriginal ;
		private short AV74FunCod ;
		private short GXt_int1 ;
		private short AV51DoeNroSequ ;
		private short AV89LocCod ;
		private short AV139UndCod ;
		private short AV18CaeCod ;
		private short AV140UndCodAux ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A23DvoNroTomo ;
		private short A948TidQtdDias ;
		private short A949TidQtdRese ;
		private short A532DoeQtdReno ;
		private short AV62DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV11AcoNro ;
		private short AV107SacNro ;
		private short A8SacNro ;
		private short A7AcoNro ;
		private short AV38DcpNro ;
		private short A109DcpNro ;
		private int AV103QtdTextos ;
		private int AV69EdiNroOrigem ;
		private int AV68EdiNro ;
		private int AV153LpuCodOrigem ;
		private int AV90LpuCod ;
		private int AV21CedNroItem ;
		private int AV61DvoNroTombo ;
		private int AV49DocNro ;
		private int AV173GXV1 ;
		private int AV25CodEntidade ;
		private int AV174GXV2 ;
		private int AV16AtdNroOrigem ;
		private int AV15AtdNro ;
		private int AV175GXV3 ;
		private int AV176GXV4 ;
		private int AV177GXV5 ;
		private int AV63DvoNroVolu ;
		private int A5DocNro ;
		private int A27DvoNroTomb ;
		private int A22DvoNroVolu ;
		private int GX_INS1 ;
		private int A1107TidNroDocu ;
		private int GX_INS5 ;
		private int A9PerNro ;
		private int AV100PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int AV72ForCod ;
		private int A21DoeNroAssi ;
		private int GX_INS45 ;
		private int AV168DvoNroVolume ;
		private int GX_INS7 ;
		private int AV78i ;
		private int GX_INS98 ;
		private int GX_INS101 ;
		private int AV30CurCod ;
		private int GX_INS48 ;
		private int A108CurCod ;
		private int GX_I ;
		private decimal AV64DvoValUnitario ;
		private decimal AV52DoeValor ;
		private decimal A953TidValDiaA ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private string AV71EndPastaArquivos ;
		private string AV142ValEncoding ;
		private string Gx_time ;
		private string AV70EndArquivo ;
		private string AV128TemErro ;
		private string AV83IndApagaAutoridades ;
		private string AV143ValLinha ;
		/// <summary>
		/// Tokens of the current line. Each split replaces the array, so columns from a previous
		/// line are not kept once the next line is split.
		/// </summary>
		private string[] AV144VetTextos ;
		private string AV129TidCod ;
		private string AV131TidDes ;
		private string AV67EdiNomCompleto ;
		private string AV66EdiNomCida ;
		private string AV65EdiCodUF ;
		private string AV91LpuNom ;
		private string AV34DatChar10 ;
		private string AV53DscTitulo ;
		private string AV111ScdTipEnti ;
		private string AV108ScdCodEnti ;
		private string AV156TipoClassificacao ;
		private string AV161IdiCodAuxiliar ;
		private string AV79IdiCod ;
		private string AV87IndPrimeiraVez ;
		private string AV13AtdCodCampo ;
		private string AV14AtdDesIdentificacao ;
		private string AV76FunNom ;
		private string AV75FunDesAbre ;
		private string AV77FunTipRela ;
		private string AV138TxtAux15 ;
		private string AV60DvoNroPatrimonio ;
		private string AV135TipAquisicao ;
		private string AV136TpaCod ;
		private string AV82IndAchou ;
		private string AV166DoeDesMoeda ;
		private string AV57DvoDesMotivoBaixa ;
		private string AV59DvoNroDocumentoFiscal ;
		private string AV45DitNroVolume ;
		private string AV41DitAnoEdicao ;
		private string AV43DitNroEdicao ;
		private string AV46DitValExtensaoPeriodo ;
		private string scmdbuf ;
		/// <summary>
		/// Shared temporary: it takes pgsp034's output in the copy step and the "UPD" mode in S111.
		/// </summary>
		private string GXt_char2 ;
		private string AV23CedValIndi ;
		private string GXt_char3 ;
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
		private string A506DocInd1 ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string AV48DocIndExcluido ;
		private string A517DocTipClas ;
		private string A1249DocIndDivu ;
		private string AV85IndExisteItem ;
		private string A530DoeIndNovo ;
		private string A19TpaCod ;
		private string A528DoeDesMoti ;
		private string A527DoeDesMoed ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A520DoeCodAssi ;
		private string A487DitNroVolu ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string A486DitNroTomo ;
		private string AV44DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string A484DitCampo1L ;
		private string Gx_msg ;
		private string A543DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A1233DvoNroDocu ;
		private string A32DvoNroPatr ;
		private string A34DvoTipSitu ;
		private string AV10AcoDes ;
		private string AV8AcoCampo1Livre ;
		private string AV9AcoCod ;
		private string AV105SacCampo1Livre ;
		private string AV106SacNom ;
		private string AV137TpaDes ;
		private string A1063TpaDsc ;
		private string AV81IdiDes ;
		private string AV80IdiCodMarc ;
		private string cmdBuffer ;
		private string A337AcoCod ;
		private string A192AcoDes ;
		private string A336AcoCampo1L ;
		private string AV31CurNom ;
		private string AV29CurCampo1Livre ;
		private string AV36DcpCampo1Livre ;
		private string AV37DcpNom ;
		private string AV35DceTipBibliografia ;
		private string A460DceTipBibl ;
		private DateTime AV33DataNula ;
		private DateTime AV47DocDatInse ;
		private DateTime AV55DvoDatCadastramento ;
		private DateTime AV54DvoDatBaix ;
		private DateTime AV56DvoDatEfetivoRecebimento ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV50DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV42DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		private bool AV167ParmIndTiposPublicacao ;
		private bool AV148ParmIndEditoraLocal ;
		private bool AV150ParmIndPublicacoes ;
		private bool AV146ParmIndAssuntos ;
		private bool AV147ParmIndAutores ;
		private bool AV149ParmIndExemplares ;
		/// <summary>
		/// Checked after every subroutine call: when true, executePrivate commits through cleanup
		/// and returns at once.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True when the current copy's document has type "4". It chooses the value fields, the
		/// field 57 entry and the volume numbering.
		/// </summary>
		private bool AV88IndSeriada ;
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
		private bool n8SacNro ;
		private bool n7AcoNro ;
		private bool n1063TpaDsc ;
		private string AV32CvdValCont ;
		private string AV58DvoDesVolume ;
		private string A544DvoDesVolu ;
		/// <summary>
		/// The Default data store. Its smart cache is told about each table the routines change.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the numbered statements of this procedure. The index passed to execute, close and
		/// getStatus selects the statement and its buffer set.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P01PV2_A17DoeNroSequ ;
		private short[] P01PV2_A16UndCod ;
		private int[] P01PV2_A5DocNro ;
		private int[] P01PV2_A27DvoNroTomb ;
		private int[] P01PV2_A22DvoNroVolu ;
		private short[] P01PV2_A23DvoNroTomo ;
		private string[] P01PV3_A1TidCod ;
		private string[] P01PV3_A942TidDes ;
		private int[] P01PV5_A5DocNro ;
		private string[] P01PV5_A506DocInd1 ;
		private short[] P01PV7_A17DoeNroSequ ;
		private short[] P01PV7_A16UndCod ;
		private int[] P01PV7_A5DocNro ;
		private string[] P01PV7_A530DoeIndNovo ;
		private int[] P01PV9_A22DvoNroVolu ;
		private int[] P01PV9_A5DocNro ;
		private string[] P01PV9_A487DitNroVolu ;
		private short[] P01PV11_A23DvoNroTomo ;
		private int[] P01PV11_A22DvoNroVolu ;
		private short[] P01PV11_A17DoeNroSequ ;
		private short[] P01PV11_A16UndCod ;
		private int[] P01PV11_A5DocNro ;
		private int[] P01PV11_A27DvoNroTomb ;
		private string[] P01PV14_A19TpaCod ;
		private string[] P01PV14_A1063TpaDsc ;
		private bool[] P01PV14_n1063TpaDsc ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private short[] P01PV21_A17DoeNroSequ ;
		private short[] P01PV21_A16UndCod ;
		private int[] P01PV21_A5DocNro ;
		private string[] P01PV21_A527DoeDesMoed ;
		/// <summary>
		/// Export publisher number to database publisher number. It is filled only when the
		/// publisher step runs and is searched by lpublic.txt column 13.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV126SdtRolRelacionamentoEditoras ;
		/// <summary>
		/// Export place number to database place number, searched by lpublic.txt column 12.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV155SdtRolRelacionamentoLocalPublicacao ;
		/// <summary>
		/// Export subject number to authority number, filled from lassunto.txt and read by
		/// lassuntopub.txt.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV123SdtRolRelacionamentoAssuntos ;
		/// <summary>
		/// Export role number to database role code, filled from lautorfunc.txt and read by
		/// itemautor.txt column 4.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV121SdtRolFuncaoAutoria ;
		/// <summary>
		/// Export author number to authority number, filled from lautor.txt and read by
		/// itemautor.txt column 2.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV124SdtRolRelacionamentoAutores ;
		private GxFile AV12Arquivo ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV119SdtRelacionamentoEditoras ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV154SdtItemRelacionamentoLocalPublicacao ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV115SdtItemRelacionamentoAssuntos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV113SdtItemFuncaoAutoria ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV116SdtItemRelacionamentoAutores ;
	}

}
