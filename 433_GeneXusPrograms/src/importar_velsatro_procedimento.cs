/*
 * Imports a library catalogue from a folder of pipe-delimited text exports into the database. It
 * covers subjects, authors, editors, languages, functions, places of publication, document types,
 * periodicals and their issues, publications, electronic addresses, subject and author links, and
 * copies. Each input file is read line by line and split into columns, and its records go either
 * to other procedures or to numbered statements of pr_default. The S subroutines take their inputs
 * and give their results through shared instance fields, not parameters. Export source numbers are
 * mapped to the numbers assigned here through in-memory collections of pairs, so files read later
 * depend on earlier steps having run in the same call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// All working state lives in instance fields, so one instance serves one import run. execute
	/// or executeSubmit must set the parameter fields before initialize and executePrivate run.
	/// </summary>
	public class importar_velsatro_procedimento : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain =
		/// true makes cleanup close the connections at the end of the run.
		/// </summary>
		public importar_velsatro_procedimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context. IsMain =
		/// false leaves the connections open for the caller when cleanup runs.
		/// </summary>
		public importar_velsatro_procedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Each flag parameter is compared with "S": aP2 authors, aP3
		/// subjects, aP4 editors, aP5 periodicals, publications and their link files, aP6 copies,
		/// and aP7 runs S191 first. aP0 is joined directly to each file name, so it must end with
		/// the path separator. aP9 becomes the document number of the first imported periodical.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
		                     string aP1_ValEncoding ,
		                     string aP2_ParmIndTabAutores ,
		                     string aP3_ParmIndTabAssunto ,
		                     string aP4_ParmIndTabEditora ,
		                     string aP5_ParmIndTabTitulos ,
		                     ref string aP6_ParmIndTabExemplar ,
		                     string aP7_IndApagaAutoridades ,
		                     short aP8_ParmCodUnidade ,
		                     int aP9_ParmNroPrimeiroPeriodico )
		{
			this.AV70EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV148ValEncoding = aP1_ValEncoding;
			this.AV95ParmIndTabAutores = aP2_ParmIndTabAutores;
			this.AV94ParmIndTabAssunto = aP3_ParmIndTabAssunto;
			this.AV97ParmIndTabEditora = aP4_ParmIndTabEditora;
			this.AV99ParmIndTabTitulos = aP5_ParmIndTabTitulos;
			this.AV98ParmIndTabExemplar = aP6_ParmIndTabExemplar;
			this.AV82IndApagaAutoridades = aP7_IndApagaAutoridades;
			this.AV93ParmCodUnidade = aP8_ParmCodUnidade;
			this.AV204ParmNroPrimeiroPeriodico = aP9_ParmNroPrimeiroPeriodico;
			// initialize must come after the fields are set and before executePrivate. It clears
			// the working fields, builds the collections and the statement provider, and captures
			// Gx_time for the start message.
			initialize();
			executePrivate();
			// The ref parameter receives the field's value as it stands after the run.
			aP6_ParmIndTabExemplar=this.AV98ParmIndTabExemplar;
		}

		/// <summary>
		/// Asynchronous entry point. A fresh instance receives copies of the parameters and the
		/// caller's submit configuration and is initialized on this thread. executePrivate then
		/// runs on a thread-pool thread through executePrivateCatch, so this method returns before
		/// the import finishes.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
		                           string aP1_ValEncoding ,
		                           string aP2_ParmIndTabAutores ,
		                           string aP3_ParmIndTabAssunto ,
		                           string aP4_ParmIndTabEditora ,
		                           string aP5_ParmIndTabTitulos ,
		                           ref string aP6_ParmIndTabExemplar ,
		                           string aP7_IndApagaAutoridades ,
		                           short aP8_ParmCodUnidade ,
		                           int aP9_ParmNroPrimeiroPeriodico )
		{
			importar_velsatro_procedimento objimportar_velsatro_procedimento;
			objimportar_velsatro_procedimento = new importar_velsatro_procedimento();
			objimportar_velsatro_procedimento.AV70EndPastaArquivos = aP0_EndPastaArquivos;
			objimportar_velsatro_procedimento.AV148ValEncoding = aP1_ValEncoding;
			objimportar_velsatro_procedimento.AV95ParmIndTabAutores = aP2_ParmIndTabAutores;
			objimportar_velsatro_procedimento.AV94ParmIndTabAssunto = aP3_ParmIndTabAssunto;
			objimportar_velsatro_procedimento.AV97ParmIndTabEditora = aP4_ParmIndTabEditora;
			objimportar_velsatro_procedimento.AV99ParmIndTabTitulos = aP5_ParmIndTabTitulos;
			objimportar_velsatro_procedimento.AV98ParmIndTabExemplar = aP6_ParmIndTabExemplar;
			objimportar_velsatro_procedimento.AV82IndApagaAutoridades = aP7_IndApagaAutoridades;
			objimportar_velsatro_procedimento.AV93ParmCodUnidade = aP8_ParmCodUnidade;
			objimportar_velsatro_procedimento.AV204ParmNroPrimeiroPeriodico = aP9_ParmNroPrimeiroPeriodico;
			objimportar_velsatro_procedimento.context.SetSubmitInitialConfig(context);
			objimportar_velsatro_procedimento.initialize();
			// The new instance is passed as the state object, and executePrivateCatch casts it
			// back before running it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objimportar_velsatro_procedimento);
			aP6_ParmIndTabExemplar=this.AV98ParmIndTabExemplar;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importar_velsatro_procedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Later steps look numbers up in collections filled by earlier ones, so the order below
		/// matters. Subjects and authors come before publications and link tables, editors and
		/// places before periodicals, and periodicals before fasc.txt and the link files. After
		/// every subroutine a true returnInSub leads to cleanup and return, which commits whatever
		/// has been written by then.
		/// </summary>
		void executePrivate( )
		{
			// Gx_time was set by initialize. The message records the start time and the titles,
			// editors and copies flags.
			GX_msglist.addItem("Horário de início "+Gx_time+". Titulos: "+AV99ParmIndTabTitulos+". Editoras: "+AV97ParmIndTabEditora+". Exemplares: "+AV98ParmIndTabExemplar);
			// The presence of assunto.txt is checked even when the subjects flag is off. Without
			// that file nothing is imported: AV133TemErro becomes "S", a message names the missing
			// path, and cleanup ends the run.
			AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "assunto.txt");
			AV12Arquivo.Source = AV69EndArquivo;
			if ( ! AV12Arquivo.Exists() )
			{
				AV133TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois arquivo assunto.txt não encontrado: "+StringUtil.Trim( AV69EndArquivo));
				cleanup();
				if (true) return;
			}
			AV32DataNula = DateTime.MinValue;
			// S181 makes sure all six acquisition types exist before any acquisition row refers to
			// one. S151 later writes rows with C, D, P or I.
			S181 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Only the exact value "S" runs S191. Any other value, lowercase included, skips it.
			if ( StringUtil.StrCmp(AV82IndApagaAutoridades, "S") == 0 )
			{
				S191 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Subjects step. assunto.txt is split with "^" as the quote character. Column 0 is the
			// source number, column 1 the heading, and columns 2 to 4 hold optional texts for the
			// authority record.
			if ( StringUtil.StrCmp(AV94ParmIndTabAssunto, "S") == 0 )
			{
				AV86IndPrimeiraVez = "S";
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "assunto.txt");
				// Every file step uses the same read loop. dfropen opens the file with the
				// caller's encoding, dfrnext returns 0 while a line is available, and dfrgtxt
				// copies up to 5000 characters of that line into AV149ValLinha.
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					// desfrangalhatextoentreaspasirregular writes the columns into AV150VetTextos
					// starting at index 0 and puts the column count in AV103QtdTextos.
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "^", out AV150VetTextos, out AV103QtdTextos) ;
					AV13AtdCodCampo = "150";
					// The field code is set again on each line because pmap089 in the vocabulary
					// steps overwrites AV13AtdCodCampo.
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV150VetTextos[0], "."));
					AV14AtdDesIdentificacao = StringUtil.Trim( AV150VetTextos[1]);
					// A blank heading is skipped entirely. It gets no mapping pair, so any later
					// reference to its source number resolves to 0 and is dropped.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
					{
						// trataimportacaoautoridade returns in AV15AtdNro the authority number for
						// this heading under field code 150. The pair below maps the source number
						// to that number.
						new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out AV15AtdNro) ;
						AV118SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = AV16AtdNroOrigem;
						AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV15AtdNro;
						AV118SdtItemRelacionamentoAssuntos.gxTpr_Valcomplemento = "";
						// AV128 holds source number to new number for subjects. vocabass.txt and
						// tabass.txt search it linearly and take the first match, so a repeated
						// source number resolves to its first heading.
						AV128SdtRolRelacionamentoAssuntos.Add(AV118SdtItemRelacionamentoAssuntos, 0);
						// The change flag is cleared for each heading so that pmap050 runs only
						// for authorities that received at least one subfield here.
						AV222IndMudouAutoridade = false;
						AV166SatValSubcampo = StringUtil.Trim( AV150VetTextos[2]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
						{
							// S121 reads AV15AtdNro, AV38DicNroSequencia, AV21CedNroRepC,
							// AV39DisNroSequenciaSubcampo, AV111ScdNroRepS and AV166SatValSubcampo
							// as they stand. Column 2 therefore goes to sequence 70, repetition 1,
							// subfield 1.
							AV38DicNroSequencia = 70;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV222IndMudouAutoridade = true;
						}
						AV166SatValSubcampo = StringUtil.Trim( AV150VetTextos[3]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
						{
							// Column 3 goes to sequence 141, with all other coordinates at 1.
							AV38DicNroSequencia = 141;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV222IndMudouAutoridade = true;
						}
						AV166SatValSubcampo = StringUtil.Trim( AV150VetTextos[4]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
						{
							AV38DicNroSequencia = 70;
							// Column 4 also targets sequence 70. Its repetition comes from
							// retornaproximarepeticaocampoautoridade rather than 1, so it lands in
							// a separate occurrence from column 2's text.
							new retornaproximarepeticaocampoautoridade(context ).execute(  AV15AtdNro,  AV38DicNroSequencia, out AV21CedNroRepC) ;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV222IndMudouAutoridade = true;
						}
						if ( AV222IndMudouAutoridade )
						{
							// pmap050 is called with the authority number and "MUDAR" once per
							// heading, after all of its subfields are written.
							new pmap050(context ).execute(  AV15AtdNro,  "MUDAR") ;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// vocabass.txt lists relations between subjects and uses '"' as the quote
				// character. Column 1 is the source subject, column 2 the relation code, and
				// column 3 the related source subject.
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "vocabass.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV13AtdCodCampo = "150";
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV150VetTextos[1], "."));
					AV231CodRelacao = StringUtil.Trim( AV150VetTextos[2]);
					AV232CodAutoridadeRelacionadaDe = (int)(NumberUtil.Val( AV150VetTextos[3], "."));
					AV15AtdNro = 0;
					// Codes TA and TE leave AV15AtdNro at 0, so the check below drops those lines
					// without a lookup.
					if ( ( StringUtil.StrCmp(AV231CodRelacao, "TA") == 0 ) || ( StringUtil.StrCmp(AV231CodRelacao, "TE") == 0 ) )
					{
						AV15AtdNro = 0;
					}
					else
					{
						AV15AtdNro = 0;
						AV238GXV1 = 1;
						// Linear search of the subject pairs for the line's source subject. If
						// nothing matches, AV15AtdNro stays 0 and the line is dropped.
						while ( AV238GXV1 <= AV128SdtRolRelacionamentoAssuntos.Count )
						{
							AV118SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV128SdtRolRelacionamentoAssuntos.Item(AV238GXV1));
							if ( AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV16AtdNroOrigem )
							{
								AV15AtdNro = (int)(AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV238GXV1 = (int)(AV238GXV1+1);
						}
					}
					if ( AV15AtdNro > 0 )
					{
						AV234CodAutoridadeRelacionadaPara = 0;
						AV239GXV2 = 1;
						// Second search, this time for the related subject. Only when both ends
						// resolve does pmap089 fetch the related authority's description and field
						// code.
						while ( AV239GXV2 <= AV128SdtRolRelacionamentoAssuntos.Count )
						{
							AV118SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV128SdtRolRelacionamentoAssuntos.Item(AV239GXV2));
							if ( AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV232CodAutoridadeRelacionadaDe )
							{
								AV234CodAutoridadeRelacionadaPara = (int)(AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV239GXV2 = (int)(AV239GXV2+1);
						}
						if ( AV234CodAutoridadeRelacionadaPara > 0 )
						{
							// pmap089 overwrites AV14AtdDesIdentificacao and AV13AtdCodCampo, and
							// the description becomes the subfield text below.
							new pmap089(context ).execute(  AV234CodAutoridadeRelacionadaPara, out AV14AtdDesIdentificacao, out AV13AtdCodCampo) ;
							// UP writes the related heading at sequence 41. US writes it at
							// sequence 67 prefixed with "ATENÇÃO: Use ". TG writes it at sequence
							// 52, and other codes write nothing. Example: a US line whose related
							// subject resolves to "Botânica" stores "ATENÇÃO: Use Botânica".
							if ( StringUtil.StrCmp(AV231CodRelacao, "UP") == 0 )
							{
								AV222IndMudouAutoridade = false;
								AV166SatValSubcampo = StringUtil.Trim( AV14AtdDesIdentificacao);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
								{
									AV38DicNroSequencia = 41;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 1;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV112ScdTipEnti = "NU";
									AV109ScdCodEnti = "";
									S121 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV222IndMudouAutoridade = true;
								}
							}
							if ( StringUtil.StrCmp(AV231CodRelacao, "US") == 0 )
							{
								AV222IndMudouAutoridade = false;
								AV166SatValSubcampo = "ATENÇÃO: Use "+StringUtil.Trim( AV14AtdDesIdentificacao);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
								{
									AV38DicNroSequencia = 67;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 1;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV112ScdTipEnti = "NU";
									AV109ScdCodEnti = "";
									S121 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV222IndMudouAutoridade = true;
								}
							}
							if ( StringUtil.StrCmp(AV231CodRelacao, "TG") == 0 )
							{
								AV222IndMudouAutoridade = false;
								AV166SatValSubcampo = StringUtil.Trim( AV14AtdDesIdentificacao);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
								{
									AV38DicNroSequencia = 52;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 1;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV112ScdTipEnti = "NU";
									AV109ScdCodEnti = "";
									S121 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV222IndMudouAutoridade = true;
								}
							}
						}
						if ( AV222IndMudouAutoridade )
						{
							new pmap050(context ).execute(  AV15AtdNro,  "MUDAR") ;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// Authors step. It has the same shape as the subjects step, using autor.txt split with
			// "^" and vocabaut.txt split with '"'.
			if ( StringUtil.StrCmp(AV95ParmIndTabAutores, "S") == 0 )
			{
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "autor.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "^", out AV150VetTextos, out AV103QtdTextos) ;
					// Columns of autor.txt: 0 is the source number, 1 the name, 2 the author type,
					// 3 an extra text for personal authors, and 5 an extra text.
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV150VetTextos[0], "."));
					AV14AtdDesIdentificacao = StringUtil.Trim( AV150VetTextos[1]);
					// Column 2 selects the authority field code: Coletivo gives 110, Eventos 111,
					// Uniforme 130, and anything else, blank included, gives 100.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV150VetTextos[2]), "Coletivo") == 0 )
					{
						AV13AtdCodCampo = "110";
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( AV150VetTextos[2]), "Eventos") == 0 )
					{
						AV13AtdCodCampo = "111";
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( AV150VetTextos[2]), "Uniforme") == 0 )
					{
						AV13AtdCodCampo = "130";
					}
					else
					{
						AV13AtdCodCampo = "100";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out AV15AtdNro) ;
						AV119SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV16AtdNroOrigem;
						AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV15AtdNro;
						// The type text is kept as Valcomplemento. The publica.txt and tabaut.txt
						// steps read it back to pick the field sequence of the author entry.
						AV119SdtItemRelacionamentoAutores.gxTpr_Valcomplemento = StringUtil.Trim( AV150VetTextos[2]);
						AV129SdtRolRelacionamentoAutores.Add(AV119SdtItemRelacionamentoAutores, 0);
						// This applies only to Pessoal authors with a non-blank column 3, whose
						// text goes to sequence 24, subfield 4. S121 does not read
						// AV110ScdNroAgru, AV112ScdTipEnti or AV109ScdCodEnti, so they are not set
						// here.
						if ( ( StringUtil.StrCmp(StringUtil.Trim( AV150VetTextos[2]), "Pessoal") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150VetTextos[3])) )
						{
							AV166SatValSubcampo = AV150VetTextos[3];
							AV38DicNroSequencia = 24;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 4;
							AV111ScdNroRepS = 1;
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV222IndMudouAutoridade = true;
						}
						// Column 5 goes to sequence 70, subfield 1, repetition 1.
						AV166SatValSubcampo = StringUtil.Trim( AV150VetTextos[5]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
						{
							AV38DicNroSequencia = 70;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV111ScdNroRepS = 1;
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV222IndMudouAutoridade = true;
						}
						if ( AV222IndMudouAutoridade )
						{
							new pmap050(context ).execute(  AV15AtdNro,  "MUDAR") ;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// vocabaut.txt has the same relation layout as vocabass.txt but is resolved
				// against the author pairs. UP writes at sequence 37 and US at 67, and there is no
				// TG case.
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "vocabaut.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV13AtdCodCampo = "100";
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV150VetTextos[1], "."));
					AV231CodRelacao = StringUtil.Trim( AV150VetTextos[2]);
					AV232CodAutoridadeRelacionadaDe = (int)(NumberUtil.Val( AV150VetTextos[3], "."));
					AV15AtdNro = 0;
					// As for subjects, TA and TE lines are dropped by leaving AV15AtdNro at 0.
					if ( ( StringUtil.StrCmp(AV231CodRelacao, "TA") == 0 ) || ( StringUtil.StrCmp(AV231CodRelacao, "TE") == 0 ) )
					{
						AV15AtdNro = 0;
					}
					else
					{
						AV15AtdNro = 0;
						AV240GXV3 = 1;
						while ( AV240GXV3 <= AV129SdtRolRelacionamentoAutores.Count )
						{
							AV119SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV129SdtRolRelacionamentoAutores.Item(AV240GXV3));
							if ( AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV16AtdNroOrigem )
							{
								AV15AtdNro = (int)(AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV240GXV3 = (int)(AV240GXV3+1);
						}
					}
					if ( AV15AtdNro > 0 )
					{
						AV234CodAutoridadeRelacionadaPara = 0;
						AV241GXV4 = 1;
						while ( AV241GXV4 <= AV129SdtRolRelacionamentoAutores.Count )
						{
							AV119SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV129SdtRolRelacionamentoAutores.Item(AV241GXV4));
							if ( AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV232CodAutoridadeRelacionadaDe )
							{
								AV234CodAutoridadeRelacionadaPara = (int)(AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV241GXV4 = (int)(AV241GXV4+1);
						}
						if ( AV234CodAutoridadeRelacionadaPara > 0 )
						{
							new pmap089(context ).execute(  AV234CodAutoridadeRelacionadaPara, out AV14AtdDesIdentificacao, out AV13AtdCodCampo) ;
							if ( StringUtil.StrCmp(AV231CodRelacao, "UP") == 0 )
							{
								AV222IndMudouAutoridade = false;
								AV166SatValSubcampo = StringUtil.Trim( AV14AtdDesIdentificacao);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
								{
									AV38DicNroSequencia = 37;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 1;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV112ScdTipEnti = "NU";
									AV109ScdCodEnti = "";
									S121 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV222IndMudouAutoridade = true;
								}
							}
							if ( StringUtil.StrCmp(AV231CodRelacao, "US") == 0 )
							{
								AV222IndMudouAutoridade = false;
								AV166SatValSubcampo = "ATENÇÃO: Use "+StringUtil.Trim( AV14AtdDesIdentificacao);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166SatValSubcampo)) )
								{
									AV38DicNroSequencia = 67;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 1;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV112ScdTipEnti = "NU";
									AV109ScdCodEnti = "";
									S121 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV222IndMudouAutoridade = true;
								}
							}
						}
						if ( AV222IndMudouAutoridade )
						{
							new pmap050(context ).execute(  AV15AtdNro,  "MUDAR") ;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// Editors step. Double quotes are stripped from the line before splitting, so no
			// column is treated as quoted.
			if ( StringUtil.StrCmp(AV97ParmIndTabEditora, "S") == 0 )
			{
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "editor.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "\"", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					// Columns: 0 source number, 1 abbreviated name (first 70 characters), 2
					// contact (35), 3 full name (100), 4 city (35), 5 state code (2).
					AV68EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[0]), "."));
					AV167EdiNomAbreviado = StringUtil.Substring( AV150VetTextos[1], 1, 70);
					AV66EdiNomCompleto = StringUtil.Substring( AV150VetTextos[3], 1, 100);
					// A blank full name falls back to the abbreviated name, so a line carrying
					// only column 1 still imports.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66EdiNomCompleto)) )
					{
						AV66EdiNomCompleto = AV167EdiNomAbreviado;
					}
					AV168EdiNom1Contato = StringUtil.Substring( AV150VetTextos[2], 1, 35);
					AV169EdiNomCidade = StringUtil.Substring( AV150VetTextos[4], 1, 35);
					AV64EdiCodUF = StringUtil.Substring( AV150VetTextos[5], 1, 2);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66EdiNomCompleto)) )
					{
						// The editor is found or created by its full name. The returned AV67EdiNro
						// is paired with the source number in AV131, which S241 and the periodical
						// supplier lookup search.
						new trataimportacaoeditora(context ).execute(  AV66EdiNomCompleto, out AV67EdiNro) ;
						AV122SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV122SdtRelacionamentoEditoras.gxTpr_Nroentidadede = AV68EdiNroOrigem;
						AV122SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = AV67EdiNro;
						AV131SdtRolRelacionamentoEditoras.Add(AV122SdtRelacionamentoEditoras, 0);
						// Statement 0 writes state, city, contact and abbreviated name for editor
						// AV67EdiNro. SetUpdated then marks pet002 as changed for the smart cache.
						pr_default.execute(0, new Object[] {AV64EdiCodUF, AV169EdiNomCidade, AV168EdiNom1Contato, AV167EdiNomAbreviado, AV67EdiNro});
						pr_default.close(0);
						dsDefault.SmartCacheProvider.SetUpdated("pet002");
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// idioma.txt is read whatever the flags are. Columns: 0 language code, 1 description,
			// 2 MARC code. Lines with a blank description are skipped.
			AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "idioma.txt");
			AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
				AV104Ret = GXt_int1;
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
				AV78IdiCod = StringUtil.Trim( AV150VetTextos[0]);
				AV80IdiDes = StringUtil.Trim( AV150VetTextos[1]);
				AV79IdiCodMarc = StringUtil.Trim( AV150VetTextos[2]);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80IdiDes)) )
				{
					new trataimportacaoidioma(context ).execute(  AV78IdiCod,  AV80IdiDes,  AV79IdiCodMarc) ;
				}
			}
			AV104Ret = context.FileIOInstance.dfrclose();
			// qualif.txt is also read unconditionally. Column 0 is the function code, 1 the
			// abbreviation, 2 the name, and lines with a blank abbreviation are skipped.
			AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "qualif.txt");
			AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
				AV104Ret = GXt_int1;
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
				AV73FunCod = (short)(NumberUtil.Val( AV150VetTextos[0], "."));
				AV74FunDesAbre = StringUtil.Trim( AV150VetTextos[1]);
				AV75FunNom = StringUtil.Trim( AV150VetTextos[2]);
				AV76FunTipRela = "S";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74FunDesAbre)) )
				{
					AV81IndAchou = "N";
					// Statement 1 looks the code up, and the loop takes at most one row. Status
					// 101 means no row, which leaves AV81IndAchou at "N".
					pr_default.execute(1, new Object[] {AV73FunCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A42FunCod = P01TN3_A42FunCod[0];
						A652FunDesAbre = P01TN3_A652FunDesAbre[0];
						AV81IndAchou = "S";
						if (true) break;
					}
					pr_default.close(1);
					// A function is inserted only when the code was not found, so a rerun adds no
					// duplicate and an existing row keeps its values.
					if ( StringUtil.StrCmp(AV81IndAchou, "N") == 0 )
					{
						A42FunCod = AV73FunCod;
						// The name is cut to 30 characters and the abbreviation to 12 before
						// statement 2 inserts them. The relation type is fixed at "S".
						A92FunNom = StringUtil.Substring( AV75FunNom, 1, 30);
						A652FunDesAbre = StringUtil.Substring( AV74FunDesAbre, 1, 12);
						A653FunTipRela = AV76FunTipRela;
						pr_default.execute(2, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("T0040");
						// A status of 1 after the insert sets context.Gx_err to 1 with the
						// GXM_noupdate message. Either way the loop continues with the next line.
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			AV104Ret = context.FileIOInstance.dfrclose();
			// local.txt: column 0 is the source number and column 1 the place name. Each non-blank
			// name is found or created, and its number is paired with the source number in AV171,
			// which S261 searches.
			AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "local.txt");
			AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
				AV104Ret = GXt_int1;
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
				AV172LpuCodOrigem = (int)(NumberUtil.Val( AV150VetTextos[0], "."));
				AV90LpuNom = StringUtil.Trim( AV150VetTextos[1]);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90LpuNom)) )
				{
					new trataimportacaolocalpublicacao(context ).execute(  AV90LpuNom, out AV89LpuCod) ;
					AV170SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
					AV170SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede = AV172LpuCodOrigem;
					AV170SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara = AV89LpuCod;
					AV171SdtRolRelacionamentoLocalPublicacao.Add(AV170SdtRelacionamentoLocalPublicacao, 0);
				}
			}
			AV104Ret = context.FileIOInstance.dfrclose();
			// tipo.txt: column 0 is the type code and column 1 the description, cut to 50
			// characters. Column 2 equal to "Sim" sets the tombo flag to "S", otherwise "N".
			AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "tipo.txt");
			AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
				AV104Ret = GXt_int1;
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
				AV134TidCod = StringUtil.Trim( AV150VetTextos[0]);
				AV136TidDes = StringUtil.Trim( AV150VetTextos[1]);
				AV136TidDes = StringUtil.Substring( AV136TidDes, 1, 50);
				if ( StringUtil.StrCmp(StringUtil.Trim( AV150VetTextos[2]), "Sim") == 0 )
				{
					AV138TidIndNroTombo = "S";
				}
				else
				{
					AV138TidIndNroTombo = "N";
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134TidCod)) )
				{
					// Only code PER gets publication mode "S". The same test picks its article and
					// material codes below.
					if ( StringUtil.StrCmp(AV134TidCod, "PER") == 0 )
					{
						AV137TidIndModoPublicacao = "S";
					}
					else
					{
						AV137TidIndModoPublicacao = "N";
					}
					new trataimportacaotipodocumentoprotocolomultiacervo(context ).execute(  AV134TidCod,  AV136TidDes,  AV137TidIndModoPublicacao,  AV138TidIndNroTombo) ;
					// Once the type is found or created, statement 3 reads its row and statement 4
					// sets the article and material codes: APP and PER for PER, ANM and LIV for
					// every other type. Only the first row read is updated.
					pr_default.execute(3, new Object[] {AV134TidCod});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1TidCod = P01TN5_A1TidCod[0];
						A942TidDes = P01TN5_A942TidDes[0];
						A938TidCodArti = P01TN5_A938TidCodArti[0];
						A940TidCodMate = P01TN5_A940TidCodMate[0];
						if ( StringUtil.StrCmp(AV134TidCod, "PER") == 0 )
						{
							A938TidCodArti = "APP";
							A940TidCodMate = "PER";
						}
						else
						{
							A938TidCodArti = "ANM";
							A940TidCodMate = "LIV";
						}
						pr_default.execute(4, new Object[] {A938TidCodArti, A940TidCodMate, A1TidCod});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("T0001");
						if (true) break;
					}
					pr_default.close(3);
				}
			}
			AV104Ret = context.FileIOInstance.dfrclose();
			// Item and article 0 address a document's own fields. AV48DocNro starts at the
			// caller's first periodical number.
			AV20CedNroItem = 0;
			AV19CedNroArtigo = 0;
			AV48DocNro = AV204ParmNroPrimeiroPeriodico;
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				// S281 runs before period.txt is read.
				S281 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "period.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					// Every occurrence of the text NULL in the line is removed before splitting,
					// which turns exported NULL values into empty columns.
					AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV100PerNro = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[0]), "."));
					// A periodical whose column 0 parses to 0 is skipped and does not consume a
					// document number.
					if ( 0 == AV100PerNro )
					{
						AV182IndAceitarRegistro = false;
					}
					else
					{
						AV182IndAceitarRegistro = true;
					}
					if ( AV182IndAceitarRegistro )
					{
						AV134TidCod = "PER";
						// The insertion date comes from the first 10 characters of column 15 with
						// hyphens removed (yyyy-mm-dd becomes yyyymmdd), converted by pgsp220. If
						// that date is later than Gx_date, column 16 is converted the same way
						// instead.
						AV33DatChar10 = StringUtil.Substring( AV150VetTextos[15], 1, 10);
						AV33DatChar10 = StringUtil.StringReplace( AV33DatChar10, "-", "");
						new pgsp220(context ).execute(  AV33DatChar10, out AV46DocDatInse) ;
						if ( AV46DocDatInse > Gx_date )
						{
							AV33DatChar10 = StringUtil.Substring( AV150VetTextos[16], 1, 10);
							AV33DatChar10 = StringUtil.StringReplace( AV33DatChar10, "-", "");
							new pgsp220(context ).execute(  AV33DatChar10, out AV46DocDatInse) ;
						}
						AV11AcoNro = 0;
						AV108SacNro = 0;
						// The source number is kept as text: Str pads it to width 5 and Trim
						// removes the padding, so 42 becomes "42". S141 then inserts the document
						// AV48DocNro with type PER and that text.
						AV184DocCampo1Livre = StringUtil.Trim( StringUtil.Str( (decimal)(AV100PerNro), 5, 0));
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV193SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede = AV100PerNro;
						AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara = AV48DocNro;
						// AV194 maps the periodical's source number to its new document number.
						// fasc.txt, enderelet.txt and tabass.txt resolve PERIOD references through
						// it.
						AV194SdtRolRelacionamentoDocumentos.Add(AV193SdtItemRelacionamentoDocumentos, 0);
						// Column 3 is the unit code. S271 turns it into AV145UndCod and
						// AV88LocCod, and S291 writes it to sequences 189 and 20.
						AV213CodUnidade = StringUtil.Trim( AV150VetTextos[3]);
						AV225CodUnidadeOrigem = AV213CodUnidade;
						S271 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						S291 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// Column 2 is the title, written by S221 at sequence 54.
						AV52DscTitulo = StringUtil.Trim( AV150VetTextos[2]);
						AV31CvdValCont = StringUtil.Trim( AV52DscTitulo);
						S221 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// Column 4 is written twice, at sequence 41 and at sequence 180, both as
						// subfield 1. The second call reuses the coordinates left by the first.
						AV31CvdValCont = StringUtil.Trim( AV150VetTextos[4]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 41;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV38DicNroSequencia = 180;
							AV39DisNroSequenciaSubcampo = 1;
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 5 is lowercased and trimmed, then mapped to a one-letter
						// periodicity code. For example, "Mensal" becomes "mensal" and then "m".
						AV187DscPeriodicidade = StringUtil.Lower( StringUtil.Trim( AV150VetTextos[5]));
						if ( StringUtil.StrCmp(AV187DscPeriodicidade, "bimestral") == 0 )
						{
							AV188CodPeriodicidade = "b";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "quadrimestral") == 0 )
						{
							AV188CodPeriodicidade = "z";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "semanal") == 0 )
						{
							AV188CodPeriodicidade = "w";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "anual") == 0 )
						{
							AV188CodPeriodicidade = "a";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "irregular") == 0 )
						{
							AV188CodPeriodicidade = "u";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "semestral") == 0 )
						{
							AV188CodPeriodicidade = "f";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "quinzenal") == 0 )
						{
							AV188CodPeriodicidade = "e";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "mensal") == 0 )
						{
							AV188CodPeriodicidade = "m";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "trimestral") == 0 )
						{
							AV188CodPeriodicidade = "q";
						}
						else if ( StringUtil.StrCmp(AV187DscPeriodicidade, "diario") == 0 )
						{
							AV188CodPeriodicidade = "d";
						}
						else
						{
							// Any periodicity text not listed above, blank included, gives "|".
							AV188CodPeriodicidade = "|";
						}
						// atualizaperiodicidadeemcampo008dedocumento receives the document number
						// and the periodicity code.
						new atualizaperiodicidadeemcampo008dedocumento(context ).execute(  AV48DocNro,  AV188CodPeriodicidade) ;
						// Column 6 is the editor's source number. S231 resolves it and writes it
						// at sequence 62.
						AV68EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[6]), "."));
						S231 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// Column 7 is the language code, written by S251.
						AV78IdiCod = StringUtil.Trim( AV150VetTextos[7]);
						S251 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// Column 8 goes to sequence 8, subfield 1.
						AV31CvdValCont = StringUtil.Trim( AV150VetTextos[8]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 8;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 9 is written at sequence 62, subfield 3. It is also split on "-"
						// below to derive the subscription dates.
						AV144TxtAux15 = StringUtil.Trim( AV150VetTextos[9]);
						AV31CvdValCont = AV144TxtAux15;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 62;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 3;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// pgsp060 splits column 9 on "-" into AV175Vt1Textos. A positive first
						// part becomes January 1 of that year, and a positive second part December
						// 31 of that year. A part that parses to 0 gives DateTime.MinValue.
						new pgsp060(context ).execute(  AV144TxtAux15, "-", out AV175Vt1Textos, out AV174QtdTextosTabela1, out AV133TemErro, out Gx_msg) ;
						AV191Ano = (short)(NumberUtil.Val( AV175Vt1Textos[0], "."));
						if ( AV191Ano > 0 )
						{
							AV189DatInicioAssinatura = context.localUtil.YMDToD( AV191Ano, 1, 1);
						}
						else
						{
							AV189DatInicioAssinatura = DateTime.MinValue;
						}
						AV191Ano = (short)(NumberUtil.Val( AV175Vt1Textos[1], "."));
						if ( AV191Ano > 0 )
						{
							AV190DatFimAssinatura = context.localUtil.YMDToD( AV191Ano, 12, 31);
						}
						else
						{
							AV190DatFimAssinatura = DateTime.MinValue;
						}
						// Column 10 is the place source number, resolved and written by S261.
						AV172LpuCodOrigem = (int)(NumberUtil.Val( AV150VetTextos[10], "."));
						S261 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// Column 11 goes to sequence 72.
						AV31CvdValCont = StringUtil.Trim( AV150VetTextos[11]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 72;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 12 is an editor source number used as the supplier. AV71ForCod
						// takes the first matching editor pair's new number, or 0, and S151 stores
						// it on the acquisition row.
						AV68EdiNroOrigem = (int)(NumberUtil.Val( AV150VetTextos[12], "."));
						AV71ForCod = 0;
						AV247GXV5 = 1;
						while ( AV247GXV5 <= AV131SdtRolRelacionamentoEditoras.Count )
						{
							AV122SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV131SdtRolRelacionamentoEditoras.Item(AV247GXV5));
							if ( AV122SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV68EdiNroOrigem )
							{
								AV71ForCod = (int)(AV122SdtRelacionamentoEditoras.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV247GXV5 = (int)(AV247GXV5+1);
						}
						// Column 13 maps to the acquisition type: Compra and Assinatura give C,
						// Doacao and Doação give D, Permuta gives P, and anything else gives I.
						// S181 ensures all of these codes exist.
						AV144TxtAux15 = StringUtil.Trim( AV150VetTextos[13]);
						if ( StringUtil.StrCmp(AV144TxtAux15, "Compra") == 0 )
						{
							AV142TpaCod = "C";
						}
						else if ( StringUtil.StrCmp(AV144TxtAux15, "Doacao") == 0 )
						{
							AV142TpaCod = "D";
						}
						else if ( StringUtil.StrCmp(AV144TxtAux15, "Assinatura") == 0 )
						{
							AV142TpaCod = "C";
						}
						else if ( StringUtil.StrCmp(AV144TxtAux15, "Permuta") == 0 )
						{
							AV142TpaCod = "P";
						}
						else if ( StringUtil.StrCmp(AV144TxtAux15, "Doação") == 0 )
						{
							AV142TpaCod = "D";
						}
						else
						{
							AV142TpaCod = "I";
						}
						AV144TxtAux15 = StringUtil.Trim( AV150VetTextos[13]);
						// Column 14 is the situation text. S151 keeps its first 25 characters as
						// the acquisition's reason.
						AV192DesSituacaoAssinatura = StringUtil.Trim( AV150VetTextos[14]);
						// Column 17 equal to C or T becomes the text Científico or Técnico at
						// sequence 89. Other values write nothing.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV150VetTextos[17]), "C") == 0 )
						{
							AV31CvdValCont = "Científico";
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV150VetTextos[17]), "T") == 0 )
						{
							AV31CvdValCont = "Técnico";
						}
						else
						{
							AV31CvdValCont = "";
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 89;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// Column 18 goes to sequence 85.
						AV31CvdValCont = StringUtil.Trim( AV150VetTextos[18]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 85;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 1;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// The acquisition row for this periodical uses sequence 1 and value 0.
						// S151 inserts it only if no row with that document, unit and sequence
						// exists.
						AV146UndCodAux = AV145UndCod;
						AV50DoeNroSequ = 1;
						AV51DoeValor = 0;
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// pnpp001 receives the document number, unit and sequence by reference.
						// The number is then advanced: with a first number of 5000, the first
						// accepted periodical gets 5000 and the next 5001, as long as pnpp001
						// returns AV48DocNro unchanged.
						new pnpp001(context ).execute( ref  AV48DocNro, ref  AV145UndCod, ref  AV50DoeNroSequ) ;
						AV48DocNro = (int)(AV48DocNro+1);
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// fascdesc.txt holds issue descriptions keyed by a code. Columns 1 to 5 and the
				// month from the first two characters of column 6 are joined with "|". For
				// example, code 17 with year A, extension B, volume C, edition D, no supplement
				// and month 3 is stored under key "17" as "A|B|C|D||3".
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "fascdesc.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "\"", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV195CodEspecificacaoFasciculo = (int)(NumberUtil.Val( AV150VetTextos[0], "."));
					AV40DitAnoEdicao = StringUtil.Trim( AV150VetTextos[1]);
					AV45DitValExtensaoPeriodo = StringUtil.Trim( AV150VetTextos[2]);
					AV44DitNroVolume = StringUtil.Trim( AV150VetTextos[3]);
					AV42DitNroEdicao = StringUtil.Trim( AV150VetTextos[4]);
					AV196DscSuplemento = StringUtil.Trim( AV150VetTextos[5]);
					AV197DscNroMes = (short)(NumberUtil.Val( StringUtil.Substring( AV150VetTextos[6], 1, 2), "."));
					AV198SdtItemEspecificacaoFasciculo = new SdtSdtTrabalhoGenericoCampoLongo(context);
					AV198SdtItemEspecificacaoFasciculo.gxTpr_Valchave = StringUtil.Trim( StringUtil.Str( (decimal)(AV195CodEspecificacaoFasciculo), 6, 0));
					AV198SdtItemEspecificacaoFasciculo.gxTpr_Valconteudo = StringUtil.Trim( AV40DitAnoEdicao)+"|"+StringUtil.Trim( AV45DitValExtensaoPeriodo)+"|"+StringUtil.Trim( AV44DitNroVolume)+"|"+StringUtil.Trim( AV42DitNroEdicao)+"|"+StringUtil.Trim( AV196DscSuplemento)+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV197DscNroMes), 2, 0));
					AV199SdtRolEspecificacaoFasciculo.Add(AV198SdtItemEspecificacaoFasciculo, 0);
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// AV60DvoNroTombo is set to 0 here and not changed during fasc.txt, so items
				// created in that step carry tombo 0.
				AV60DvoNroTombo = 0;
				// fasc.txt: column 0 is the patrimony number, 1 the periodical source number, 2
				// the issue description code, 3 the unit code, 4 the receipt date, 5 the loan
				// code. Quotes are stripped before splitting.
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "fasc.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "\"", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV100PerNro = (int)(NumberUtil.Val( AV150VetTextos[1], "."));
					// The periodical is resolved through AV194. With no match AV48DocNro stays 0,
					// the inner loop below does not run, and the issue is dropped.
					AV48DocNro = 0;
					AV248GXV6 = 1;
					while ( AV248GXV6 <= AV194SdtRolRelacionamentoDocumentos.Count )
					{
						AV193SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV194SdtRolRelacionamentoDocumentos.Item(AV248GXV6));
						if ( AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV100PerNro )
						{
							AV48DocNro = (int)(AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV248GXV6 = (int)(AV248GXV6+1);
					}
					AV195CodEspecificacaoFasciculo = (int)(NumberUtil.Val( AV150VetTextos[2], "."));
					AV249GXV7 = 1;
					// Every description item whose key equals the code is processed. The loop has
					// no break, so a code listed twice in fascdesc.txt is handled twice for the
					// same line.
					while ( ( AV48DocNro > 0 ) && ( AV249GXV7 <= AV199SdtRolEspecificacaoFasciculo.Count ) )
					{
						AV198SdtItemEspecificacaoFasciculo = ((SdtSdtTrabalhoGenericoCampoLongo)AV199SdtRolEspecificacaoFasciculo.Item(AV249GXV7));
						if ( StringUtil.StrCmp(AV198SdtItemEspecificacaoFasciculo.gxTpr_Valchave, StringUtil.Trim( StringUtil.Str( (decimal)(AV195CodEspecificacaoFasciculo), 6, 0))) == 0 )
						{
							AV153TextoAuxiliar100 = StringUtil.Trim( AV198SdtItemEspecificacaoFasciculo.gxTpr_Valconteudo);
							// The stored content is split back on "|", and indexes 0 to 5 give
							// year, extension, volume, edition, supplement and month.
							new pgsp060(context ).execute(  AV153TextoAuxiliar100,  "|", out AV175Vt1Textos, out AV174QtdTextosTabela1, out AV133TemErro, out Gx_msg) ;
							AV40DitAnoEdicao = StringUtil.Trim( AV175Vt1Textos[0]);
							AV45DitValExtensaoPeriodo = StringUtil.Trim( AV175Vt1Textos[1]);
							AV44DitNroVolume = StringUtil.Trim( AV175Vt1Textos[2]);
							AV42DitNroEdicao = StringUtil.Trim( AV175Vt1Textos[3]);
							AV196DscSuplemento = StringUtil.Trim( AV175Vt1Textos[4]);
							AV197DscNroMes = (short)(NumberUtil.Val( AV175Vt1Textos[5], "."));
							// Only the first four characters of the year text become the year.
							// Together with the stored month and day 1 they form the publication
							// date passed to S161.
							AV191Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV40DitAnoEdicao, 1, 4), "."));
							AV41DitDatPublicacao = context.localUtil.YMDToD( AV191Ano, AV197DscNroMes, 1);
							// Patrimony and unit come from the fasc.txt line itself, not from the
							// description, so issues sharing a description can differ in unit and
							// location.
							AV59DvoNroPatrimonio = StringUtil.Trim( AV150VetTextos[0]);
							AV213CodUnidade = StringUtil.Trim( AV150VetTextos[3]);
							S271 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV146UndCodAux = AV145UndCod;
							AV33DatChar10 = StringUtil.Substring( AV150VetTextos[4], 1, 10);
							AV33DatChar10 = StringUtil.StringReplace( AV33DatChar10, "-", "");
							new pgsp220(context ).execute(  AV33DatChar10, out AV55DvoDatEfetivoRecebimento) ;
							AV50DoeNroSequ = 1;
							AV17CaeCod = 1;
							AV57DvoDesVolume = AV196DscSuplemento;
							// checafasciculoexistente compares document, year, volume, edition and
							// extension. It returns the item number in AV62DvoNroVolume and an S/N
							// existence flag.
							new checafasciculoexistente(context ).execute(  AV48DocNro,  AV40DitAnoEdicao,  AV44DitNroVolume,  AV42DitNroEdicao,  AV45DitValExtensaoPeriodo, out AV62DvoNroVolume, out AV201IndFasciculoExistente) ;
							if ( StringUtil.StrCmp(AV201IndFasciculoExistente, "N") == 0 )
							{
								// For a new issue, garnorex245 updates AV48DocNro and
								// AV62DvoNroVolume by reference. The fields below reset values
								// that earlier lines may have left, and then S161 creates the
								// volume row and S171 the item row.
								new garnorex245(context ).execute( ref  AV48DocNro, ref  AV62DvoNroVolume) ;
								AV61DvoNroTomo = 0;
								AV200DvoDatbaixa = DateTime.MinValue;
								AV63DvoValUnitario = 0;
								AV58DvoNroDocumentoFiscal = "";
								// The registration date is the same as the receipt date from
								// column 4.
								AV54DvoDatCadastramento = AV55DvoDatEfetivoRecebimento;
								AV160DvoAnoEdicao = "";
								AV152DvoAnoPublicacao = 0;
								S161 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								S171 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// The loan code from column 5 is linked to the item through the
								// code that formacodigoitemparatabelagenerica builds from
								// document, unit, sequence, volume and tome.
								AV215CodEmprestimo = StringUtil.Trim( AV150VetTextos[5]);
								GXt_char2 = AV223CpeCodEntidade;
								new formacodigoitemparatabelagenerica(context ).execute(  AV48DocNro,  AV146UndCodAux,  AV50DoeNroSequ,  AV62DvoNroVolume,  AV61DvoNroTomo, out  GXt_char2) ;
								AV223CpeCodEntidade = GXt_char2;
								new gravacodigoemprestimodoexemplar(context ).execute(  AV215CodEmprestimo,  AV223CpeCodEntidade) ;
							}
							else
							{
								// An issue that already exists gets a duplicate copy through
								// incluiduplicatadefasciculo, with tombo numbering turned off.
								AV138TidIndNroTombo = "N";
								new incluiduplicatadefasciculo(context ).execute(  AV48DocNro,  AV145UndCod,  AV50DoeNroSequ,  AV62DvoNroVolume,  AV55DvoDatEfetivoRecebimento,  AV17CaeCod,  AV88LocCod,  AV60DvoNroTombo,  AV138TidIndNroTombo) ;
							}
						}
						AV249GXV7 = (int)(AV249GXV7+1);
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// These subscription values are cleared so that acquisition rows written later by S151
			// in the copies step do not inherit the last periodical's dates, supplier or
			// situation.
			AV189DatInicioAssinatura = DateTime.MinValue;
			AV190DatFimAssinatura = DateTime.MinValue;
			AV71ForCod = 0;
			AV192DesSituacaoAssinatura = "";
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				// publica.txt is read twice. Pass 1 accepts only records whose parent code in
				// column 36 is 0, and pass 2 only records with a positive parent, so every parent
				// document exists before its children are handled.
				AV183iPublica = 1;
				while ( AV183iPublica <= 2 )
				{
					AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "publica.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
					while ( context.FileIOInstance.dfrnext() == 0 )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "NULL", "");
						// This file uses "^" as the quote character, like assunto.txt and
						// autor.txt. NULL text is removed first, as in period.txt.
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "^", out AV150VetTextos, out AV103QtdTextos) ;
						// The source number in column 0 becomes the document number directly.
						// Column 1, uppercased, is the type code, and column 29 gives the
						// insertion date as in period.txt.
						AV48DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[0]), "."));
						AV134TidCod = StringUtil.Upper( StringUtil.Trim( AV150VetTextos[1]));
						AV33DatChar10 = StringUtil.Substring( AV150VetTextos[29], 1, 10);
						AV33DatChar10 = StringUtil.StringReplace( AV33DatChar10, "-", "");
						new pgsp220(context ).execute(  AV33DatChar10, out AV46DocDatInse) ;
						// A record whose column 0 parses to 0 is rejected before the pass rule is
						// applied.
						if ( 0 == AV48DocNro )
						{
							AV182IndAceitarRegistro = false;
						}
						else
						{
							AV182IndAceitarRegistro = true;
						}
						if ( AV182IndAceitarRegistro )
						{
							AV177CodPublicacaoPai = (int)(NumberUtil.Val( AV150VetTextos[36], "."));
							AV184DocCampo1Livre = StringUtil.Trim( AV150VetTextos[36]);
							AV20CedNroItem = 0;
							AV19CedNroArtigo = 0;
							// The accept flag is cleared and then decided only by the pass rule
							// below. A record with a parent is therefore ignored in pass 1, and
							// one without a parent in pass 2.
							AV182IndAceitarRegistro = false;
							AV214IndNovoDocumento = false;
							if ( ( AV183iPublica == 1 ) && ( AV177CodPublicacaoPai == 0 ) )
							{
								AV182IndAceitarRegistro = true;
								AV214IndNovoDocumento = true;
							}
							if ( ( AV183iPublica == 2 ) && ( AV177CodPublicacaoPai > 0 ) )
							{
								AV182IndAceitarRegistro = true;
								// For type APE the parent is looked up by patrimony number,
								// meaning the parent code as trimmed text (42 becomes "42"). If it
								// is found, the record becomes an article of that document, in the
								// item equal to the returned volume and at the next article
								// number. If it is not found, the record becomes a new document
								// with its own number.
								if ( StringUtil.StrCmp(AV134TidCod, "APE") == 0 )
								{
									AV59DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV177CodPublicacaoPai), 6, 0));
									new retornadocumentovianumeropatrimonio(context ).execute(  AV59DvoNroPatrimonio, out AV48DocNro, out AV62DvoNroVolume) ;
									if ( 0 == AV48DocNro )
									{
										AV48DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[0]), "."));
										AV182IndAceitarRegistro = true;
										AV214IndNovoDocumento = true;
									}
									else
									{
										AV20CedNroItem = AV62DvoNroVolume;
										new retornaproximonumeroartigo(context ).execute(  AV48DocNro,  AV20CedNroItem, out AV19CedNroArtigo) ;
										AV78IdiCod = StringUtil.Trim( AV150VetTextos[13]);
										new retornacodigomarcdeidioma(context ).execute(  AV78IdiCod, out AV79IdiCodMarc) ;
										// For an article, the MARC language code derived from
										// column 13 and the insertion date go to
										// verificasedevegravacampo008emartigos.
										new verificasedevegravacampo008emartigos(context ).execute(  AV48DocNro,  AV62DvoNroVolume,  AV19CedNroArtigo,  AV46DocDatInse,  AV79IdiCodMarc) ;
									}
								}
								else
								{
									// A child whose type is not APE always becomes a new document
									// of its own.
									AV214IndNovoDocumento = true;
								}
							}
							// Acquisition number and the second number are 0 for every S141 insert
							// in this step.
							AV11AcoNro = 0;
							AV108SacNro = 0;
						}
						if ( AV182IndAceitarRegistro )
						{
							// New documents are inserted by S141, receive an empty value through
							// gravacampo008emdocumento, and get the unit fields from column 37
							// through S291. Articles skip all of this.
							if ( AV214IndNovoDocumento )
							{
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								AV224ValCampo008 = "";
								new gravacampo008emdocumento(context ).execute(  AV48DocNro,  AV224ValCampo008) ;
								AV225CodUnidadeOrigem = StringUtil.Trim( AV150VetTextos[37]);
								S291 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// The title is column 6, a space and column 2, written by S221 at
							// sequence 54, subfield 1. Column 8 goes to subfield 2.
							AV52DscTitulo = StringUtil.Trim( AV150VetTextos[6])+" "+StringUtil.Trim( AV150VetTextos[2]);
							AV31CvdValCont = StringUtil.Trim( AV52DscTitulo);
							S221 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV52DscTitulo = AV150VetTextos[8];
							AV31CvdValCont = StringUtil.Trim( AV52DscTitulo);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 54;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 2;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Column 3 is the place source number, handled by S261, and column 4
							// is the editor source number, handled by S231.
							AV172LpuCodOrigem = (int)(NumberUtil.Val( AV150VetTextos[3], "."));
							S261 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV68EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[4]), "."));
							S231 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[5]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 62;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 3;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Column 7 is the main author's source number. Its pair gives the new
							// number and the type text, which picks the sequence: Coletivo 46,
							// Eventos 47, Uniforme 48, and anything else 45.
							AV16AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[7]), "."));
							AV15AtdNro = 0;
							if ( AV16AtdNroOrigem > 0 )
							{
								AV250GXV8 = 1;
								while ( AV250GXV8 <= AV129SdtRolRelacionamentoAutores.Count )
								{
									AV119SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV129SdtRolRelacionamentoAutores.Item(AV250GXV8));
									if ( AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV16AtdNroOrigem )
									{
										AV15AtdNro = (int)(AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
										AV173DscTipoAutor = StringUtil.Trim( AV119SdtItemRelacionamentoAutores.gxTpr_Valcomplemento);
										if (true) break;
									}
									AV250GXV8 = (int)(AV250GXV8+1);
								}
							}
							if ( ! ( 0 == AV15AtdNro ) )
							{
								if ( StringUtil.StrCmp(AV173DscTipoAutor, "Coletivo") == 0 )
								{
									AV38DicNroSequencia = 46;
								}
								else if ( StringUtil.StrCmp(AV173DscTipoAutor, "Eventos") == 0 )
								{
									AV38DicNroSequencia = 47;
								}
								else if ( StringUtil.StrCmp(AV173DscTipoAutor, "Uniforme") == 0 )
								{
									AV38DicNroSequencia = 48;
								}
								else
								{
									AV38DicNroSequencia = 45;
								}
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV31CvdValCont = "";
								AV112ScdTipEnti = "AT";
								// The authority is stored as entity AT with its number as trimmed
								// text, so 315 becomes "315". The text value is left empty.
								AV109ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[9]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 57;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								AV31CvdValCont = StringUtil.Trim( AV31CvdValCont);
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Columns 10 and 11 joined by a space form a uniform title. It is
							// found or created as an authority under field code 130 and linked at
							// sequence 169, subfield 1.
							AV14AtdDesIdentificacao = StringUtil.Trim( AV150VetTextos[10])+" "+StringUtil.Trim( AV150VetTextos[11]);
							AV14AtdDesIdentificacao = StringUtil.Trim( AV14AtdDesIdentificacao);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
							{
								AV13AtdCodCampo = "130";
								new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out AV15AtdNro) ;
								if ( ! ( 0 == AV15AtdNro ) )
								{
									AV38DicNroSequencia = 169;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 1;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV31CvdValCont = "";
									AV112ScdTipEnti = "AT";
									AV109ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
							}
							// Column 12 goes to sequence 169, subfield 15, unless it is blank or
							// exactly "0".
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[12]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) && ( StringUtil.StrCmp(AV31CvdValCont, "0") != 0 ) )
							{
								AV38DicNroSequencia = 169;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 15;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								AV31CvdValCont = StringUtil.Trim( AV31CvdValCont);
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// The language from column 13 is written only for new documents. For
							// articles it was passed as a MARC code above.
							if ( AV214IndNovoDocumento )
							{
								AV78IdiCod = StringUtil.Trim( AV150VetTextos[13]);
								S251 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Column 14 is an advisor's source number. When it is positive, the
							// name is fetched by pmap089, its order is inverted by
							// invertenomesobrenomedeautor, and "Orientação de " plus the name goes
							// to sequence 87, subfield 7.
							AV16AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[14]), "."));
							AV15AtdNro = 0;
							if ( AV16AtdNroOrigem > 0 )
							{
								AV14AtdDesIdentificacao = "";
								AV251GXV9 = 1;
								while ( AV251GXV9 <= AV129SdtRolRelacionamentoAutores.Count )
								{
									AV119SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV129SdtRolRelacionamentoAutores.Item(AV251GXV9));
									if ( AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV16AtdNroOrigem )
									{
										AV15AtdNro = (int)(AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
										AV173DscTipoAutor = StringUtil.Lower( StringUtil.Trim( AV119SdtItemRelacionamentoAutores.gxTpr_Valcomplemento));
										if (true) break;
									}
									AV251GXV9 = (int)(AV251GXV9+1);
								}
								new pmap089(context ).execute(  AV15AtdNro, out AV14AtdDesIdentificacao, out AV13AtdCodCampo) ;
								new invertenomesobrenomedeautor(context ).execute(  AV14AtdDesIdentificacao, out AV14AtdDesIdentificacao) ;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
								{
									AV38DicNroSequencia = 87;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 7;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV112ScdTipEnti = "NU";
									AV109ScdCodEnti = "";
									AV31CvdValCont = "Orientação de "+StringUtil.Trim( AV14AtdDesIdentificacao);
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								// Inside the advisor branch the editor from column 4 is resolved
								// again. Its abbreviated name from obtemnomeeditora goes to
								// sequence 87, subfield 5, and column 5 goes to 87, subfield 6.
								AV68EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[4]), "."));
								S241 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								if ( AV67EdiNro > 0 )
								{
									new obtemnomeeditora(context ).execute(  AV67EdiNro, out AV167EdiNomAbreviado, out AV66EdiNomCompleto) ;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167EdiNomAbreviado)) )
									{
										AV38DicNroSequencia = 87;
										AV21CedNroRepC = 1;
										AV39DisNroSequenciaSubcampo = 5;
										AV110ScdNroAgru = 1;
										AV111ScdNroRepS = 1;
										AV112ScdTipEnti = "NU";
										AV109ScdCodEnti = "";
										AV31CvdValCont = StringUtil.Trim( AV167EdiNomAbreviado);
										S111 ();
										if ( returnInSub )
										{
											cleanup();
											if (true) return;
										}
									}
								}
								AV31CvdValCont = StringUtil.Trim( AV150VetTextos[5]);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
								{
									AV38DicNroSequencia = 87;
									AV21CedNroRepC = 1;
									AV39DisNroSequenciaSubcampo = 6;
									AV110ScdNroAgru = 1;
									AV111ScdNroRepS = 1;
									AV112ScdTipEnti = "NU";
									AV109ScdCodEnti = "";
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
							}
							// Column 15 goes to sequence 87, subfield 1, and column 17 goes to
							// sequence 7.
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[15]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 87;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								AV31CvdValCont = StringUtil.Trim( AV31CvdValCont);
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[17]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 7;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Subfield 1 of sequence 67 is built from column 18 (a value of "0"
							// counts as blank), then column 25 after a space, then column 24 in
							// parentheses. For example, "120", "p." and "il." give "120 p. (il.)".
							AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV150VetTextos[18]);
							if ( StringUtil.StrCmp(AV176ValConteudoDescricaoFisica, "0") == 0 )
							{
								AV176ValConteudoDescricaoFisica = "";
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150VetTextos[25])) )
							{
								AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV176ValConteudoDescricaoFisica)+" "+StringUtil.Trim( AV150VetTextos[25]);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150VetTextos[24])) )
							{
								AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV176ValConteudoDescricaoFisica)+" ("+StringUtil.Trim( AV150VetTextos[24])+")";
							}
							AV31CvdValCont = StringUtil.Trim( AV176ValConteudoDescricaoFisica);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV31CvdValCont = StringUtil.Trim( AV31CvdValCont);
								AV38DicNroSequencia = 67;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Subfield 2 is built from column 26, then ", " and column 28, then a
							// space and column 30.
							AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV150VetTextos[26]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150VetTextos[28])) )
							{
								AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV176ValConteudoDescricaoFisica)+", "+StringUtil.Trim( AV150VetTextos[28]);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150VetTextos[30])) )
							{
								AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV176ValConteudoDescricaoFisica)+" "+StringUtil.Trim( AV150VetTextos[30]);
							}
							AV31CvdValCont = StringUtil.Trim( AV176ValConteudoDescricaoFisica);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 67;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 2;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Subfield 3 is column 27, a space and column 34. The outer Trim
							// removes the space when either column is blank.
							AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV150VetTextos[27]);
							AV176ValConteudoDescricaoFisica = StringUtil.Trim( AV176ValConteudoDescricaoFisica)+" "+StringUtil.Trim( AV150VetTextos[34]);
							AV31CvdValCont = StringUtil.Trim( AV176ValConteudoDescricaoFisica);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 67;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 3;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Column 19 goes to sequence 85, column 20 to 87 subfield 4, columns
							// 21 and 22 both to 67 subfield 4 with the same repetition, and column
							// 23 to sequence 79.
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[19]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 85;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[20]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 87;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 4;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[21]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 67;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 4;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[22]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 67;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 4;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[23]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 79;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV31CvdValCont = StringUtil.Trim( AV150VetTextos[31]);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 85;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								// Column 31 also targets sequence 85.
								// retornaproximarepeticaosubcampodocumento supplies the next free
								// subfield repetition so it does not collide with column 19's
								// entry.
								new retornaproximarepeticaosubcampodocumento(context ).execute(  AV48DocNro,  AV20CedNroItem,  AV19CedNroArtigo,  AV38DicNroSequencia,  AV21CedNroRepC,  AV110ScdNroAgru,  AV39DisNroSequenciaSubcampo, out AV111ScdNroRepS) ;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Column 32 goes to sequence 55, subfield 1.
							AV52DscTitulo = AV150VetTextos[32];
							AV31CvdValCont = StringUtil.Trim( AV52DscTitulo);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 55;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 1;
								AV110ScdNroAgru = 1;
								AV111ScdNroRepS = 1;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Children that are not APE are recorded against their parent through
							// gravaentradas773paraanaliticamonografia, using the current item and
							// article numbers.
							if ( ( AV177CodPublicacaoPai > 0 ) && ( StringUtil.StrCmp(AV134TidCod, "APE") != 0 ) )
							{
								new gravaentradas773paraanaliticamonografia(context ).execute(  AV177CodPublicacaoPai,  AV48DocNro,  AV20CedNroItem,  AV19CedNroArtigo) ;
							}
							// Column 35 goes to sequence 200, subfield 19, at the next free
							// repetition. pmap101 then runs once for the document.
							AV31CvdValCont = AV150VetTextos[35];
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
							{
								AV38DicNroSequencia = 200;
								AV21CedNroRepC = 1;
								AV39DisNroSequenciaSubcampo = 19;
								AV110ScdNroAgru = 1;
								new retornaproximarepeticaosubcampodocumento(context ).execute(  AV48DocNro,  AV20CedNroItem,  AV19CedNroArtigo,  AV38DicNroSequencia,  AV21CedNroRepC,  AV110ScdNroAgru,  AV39DisNroSequenciaSubcampo, out AV111ScdNroRepS) ;
								AV112ScdTipEnti = "NU";
								AV109ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							new pmap101(context ).execute(  AV48DocNro) ;
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
					AV183iPublica = (short)(AV183iPublica+1);
				}
				// acertamaiordocumentonosparametros runs once, after both passes are finished.
				new acertamaiordocumentonosparametros(context ).execute( ) ;
			}
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				// enderelet.txt: column 1 is the owner code, 2 the owner table, 3 a description
				// and 4 a nickname.
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "enderelet.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV177CodPublicacaoPai = (int)(NumberUtil.Val( AV150VetTextos[1], "."));
					AV207NomTabela = StringUtil.Trim( AV150VetTextos[2]);
					AV52DscTitulo = StringUtil.Trim( AV150VetTextos[3]);
					AV209DscApelido = StringUtil.Trim( AV150VetTextos[4]);
					AV182IndAceitarRegistro = true;
					AV48DocNro = 0;
					// PERIOD owners are resolved through AV194, and PUBLICA owners use the code as
					// the document number. FASC owners are handled entirely by pgsp160 and skip
					// the writes below. Any other table leaves the document at 0, and the line is
					// dropped.
					if ( StringUtil.StrCmp(AV207NomTabela, "PERIOD") == 0 )
					{
						AV20CedNroItem = 0;
						AV19CedNroArtigo = 0;
						AV252GXV10 = 1;
						while ( AV252GXV10 <= AV194SdtRolRelacionamentoDocumentos.Count )
						{
							AV193SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV194SdtRolRelacionamentoDocumentos.Item(AV252GXV10));
							if ( AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV177CodPublicacaoPai )
							{
								AV48DocNro = (int)(AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV252GXV10 = (int)(AV252GXV10+1);
						}
					}
					else if ( StringUtil.StrCmp(AV207NomTabela, "PUBLICA") == 0 )
					{
						AV20CedNroItem = 0;
						AV19CedNroArtigo = 0;
						AV48DocNro = AV177CodPublicacaoPai;
					}
					else if ( StringUtil.StrCmp(AV207NomTabela, "FASC") == 0 )
					{
						// The FASC path runs from patrimony number to tombo, then through
						// garnorex372 from tombo to document, unit, sequence, volume and tome,
						// then through garnorex180 to a link number. pgsp160 stores the
						// description and nickname with file type "09" and repository 0.
						AV59DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV177CodPublicacaoPai), 6, 0));
						new retornatombovianumeropatrimonio(context ).execute(  AV59DvoNroPatrimonio, out AV60DvoNroTombo) ;
						new garnorex372(context ).execute(  AV60DvoNroTombo, out AV48DocNro, out AV145UndCod, out AV50DoeNroSequ, out AV62DvoNroVolume, out AV61DvoNroTomo, out AV133TemErro, out Gx_msg) ;
						AV20CedNroItem = AV62DvoNroVolume;
						AV19CedNroArtigo = 0;
						new garnorex180(context ).execute( ref  AV48DocNro, ref  AV62DvoNroVolume, ref  AV210DviNroVinculo) ;
						AV211DviTipArquivo = "09";
						AV212DviNroRepositorioDigital = 0;
						new pgsp160(context ).execute(  AV48DocNro,  AV62DvoNroVolume,  AV210DviNroVinculo,  AV52DscTitulo,  AV211DviTipArquivo,  AV209DscApelido,  AV212DviNroRepositorioDigital) ;
						AV182IndAceitarRegistro = false;
					}
					else
					{
						AV48DocNro = 0;
					}
					if ( 0 == AV48DocNro )
					{
						AV182IndAceitarRegistro = false;
					}
					// The description goes to sequence 200, subfield 19, at the next free
					// repetition. The nickname goes to 200, subfield 23, repetition 1.
					if ( AV182IndAceitarRegistro )
					{
						AV31CvdValCont = StringUtil.Trim( AV52DscTitulo);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 200;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 19;
							AV110ScdNroAgru = 1;
							new retornaproximarepeticaosubcampodocumento(context ).execute(  AV48DocNro,  AV20CedNroItem,  AV19CedNroArtigo,  AV38DicNroSequencia,  AV21CedNroRepC,  AV110ScdNroAgru,  AV39DisNroSequenciaSubcampo, out AV111ScdNroRepS) ;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						AV31CvdValCont = StringUtil.Trim( AV209DscApelido);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
						{
							AV38DicNroSequencia = 200;
							AV21CedNroRepC = 1;
							AV39DisNroSequenciaSubcampo = 23;
							AV110ScdNroAgru = 1;
							AV111ScdNroRepS = 1;
							AV112ScdTipEnti = "NU";
							AV109ScdCodEnti = "";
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
			}
			// The link tables address document-level fields, so item and article numbers go back
			// to 0.
			AV20CedNroItem = 0;
			AV19CedNroArtigo = 0;
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				// tabass.txt: column 1 is the owner table, 2 the owner code, 3 the subject source
				// number.
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "tabass.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV207NomTabela = StringUtil.Trim( AV150VetTextos[1]);
					AV177CodPublicacaoPai = (int)(NumberUtil.Val( AV150VetTextos[2], "."));
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV150VetTextos[3], "."));
					AV182IndAceitarRegistro = true;
					// Owners in USUARIO or EDITOR are rejected, as are lines whose subject has no
					// pair in AV128.
					if ( ( StringUtil.StrCmp(AV207NomTabela, "USUARIO") == 0 ) || ( StringUtil.StrCmp(AV207NomTabela, "EDITOR") == 0 ) )
					{
						AV182IndAceitarRegistro = false;
					}
					if ( AV182IndAceitarRegistro )
					{
						AV15AtdNro = 0;
						AV253GXV11 = 1;
						while ( AV253GXV11 <= AV128SdtRolRelacionamentoAssuntos.Count )
						{
							AV118SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV128SdtRolRelacionamentoAssuntos.Item(AV253GXV11));
							if ( AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV16AtdNroOrigem )
							{
								AV15AtdNro = (int)(AV118SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV253GXV11 = (int)(AV253GXV11+1);
						}
						if ( 0 == AV15AtdNro )
						{
							AV182IndAceitarRegistro = false;
						}
					}
					// PUBLICA owners use the code directly, and PERIOD owners go through AV194.
					// Other tables give 0, which rejects the line.
					if ( StringUtil.StrCmp(AV207NomTabela, "PUBLICA") == 0 )
					{
						AV48DocNro = AV177CodPublicacaoPai;
					}
					else if ( StringUtil.StrCmp(AV207NomTabela, "PERIOD") == 0 )
					{
						AV48DocNro = 0;
						AV254GXV12 = 1;
						while ( AV254GXV12 <= AV194SdtRolRelacionamentoDocumentos.Count )
						{
							AV193SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV194SdtRolRelacionamentoDocumentos.Item(AV254GXV12));
							if ( AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV177CodPublicacaoPai )
							{
								AV48DocNro = (int)(AV193SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV254GXV12 = (int)(AV254GXV12+1);
						}
					}
					else
					{
						AV48DocNro = 0;
					}
					if ( 0 == AV48DocNro )
					{
						AV182IndAceitarRegistro = false;
					}
					if ( AV182IndAceitarRegistro )
					{
						AV20CedNroItem = 0;
						AV19CedNroArtigo = 0;
						AV38DicNroSequencia = 135;
						// The subject is added as a new occurrence of sequence 135, at the largest
						// existing repetition plus one. A document that already has two
						// occurrences gets repetition 3. It is stored as entity AT with the
						// subject's new number.
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV48DocNro, ref  AV20CedNroItem, ref  AV19CedNroArtigo,  AV38DicNroSequencia, out AV21CedNroRepC) ;
						AV21CedNroRepC = (short)(AV21CedNroRepC+1);
						AV39DisNroSequenciaSubcampo = 1;
						AV110ScdNroAgru = 1;
						AV111ScdNroRepS = 1;
						AV31CvdValCont = "";
						AV112ScdTipEnti = "AT";
						AV109ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
				// tabaut.txt: column 1 is the document number, 2 the author source number, 3 the
				// owner table, 4 the function code. NULL text is removed first.
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "tabaut.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV177CodPublicacaoPai = (int)(NumberUtil.Val( AV150VetTextos[1], "."));
					AV16AtdNroOrigem = (int)(NumberUtil.Val( AV150VetTextos[2], "."));
					AV207NomTabela = StringUtil.Trim( AV150VetTextos[3]);
					AV73FunCod = (short)(NumberUtil.Val( AV150VetTextos[4], "."));
					AV182IndAceitarRegistro = true;
					if ( AV182IndAceitarRegistro )
					{
						// Only PUBLICA owners are accepted, and the author must resolve through
						// AV129.
						if ( StringUtil.StrCmp(AV207NomTabela, "PUBLICA") != 0 )
						{
							AV182IndAceitarRegistro = false;
						}
					}
					if ( AV182IndAceitarRegistro )
					{
						AV15AtdNro = 0;
						AV255GXV13 = 1;
						while ( AV255GXV13 <= AV129SdtRolRelacionamentoAutores.Count )
						{
							AV119SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV129SdtRolRelacionamentoAutores.Item(AV255GXV13));
							if ( AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV16AtdNroOrigem )
							{
								AV15AtdNro = (int)(AV119SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
								AV173DscTipoAutor = StringUtil.Trim( AV119SdtItemRelacionamentoAutores.gxTpr_Valcomplemento);
								if (true) break;
							}
							AV255GXV13 = (int)(AV255GXV13+1);
						}
						if ( 0 == AV15AtdNro )
						{
							AV182IndAceitarRegistro = false;
						}
					}
					if ( AV182IndAceitarRegistro )
					{
						// The author type picks the sequence: Coletivo 144, Eventos 145, and
						// anything else, Uniforme included, 143. The repetition is the largest
						// existing one plus one.
						if ( StringUtil.StrCmp(AV173DscTipoAutor, "Coletivo") == 0 )
						{
							AV38DicNroSequencia = 144;
						}
						else if ( StringUtil.StrCmp(AV173DscTipoAutor, "Eventos") == 0 )
						{
							AV38DicNroSequencia = 145;
						}
						else
						{
							AV38DicNroSequencia = 143;
						}
						AV20CedNroItem = 0;
						AV19CedNroArtigo = 0;
						AV48DocNro = AV177CodPublicacaoPai;
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV48DocNro, ref  AV20CedNroItem, ref  AV19CedNroArtigo,  AV38DicNroSequencia, out AV21CedNroRepC) ;
						AV21CedNroRepC = (short)(AV21CedNroRepC+1);
						AV39DisNroSequenciaSubcampo = 1;
						AV110ScdNroAgru = 1;
						AV111ScdNroRepS = 1;
						AV31CvdValCont = "";
						AV112ScdTipEnti = "AT";
						AV109ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// A nonzero function code goes into the same field occurrence, because
						// AV21CedNroRepC keeps the value just computed. It is written at subfield
						// 21 for Coletivo, 18 for Eventos and 22 otherwise, as entity FU with the
						// code as text.
						if ( ! ( 0 == AV73FunCod ) )
						{
							AV48DocNro = AV177CodPublicacaoPai;
							if ( StringUtil.StrCmp(AV173DscTipoAutor, "Coletivo") == 0 )
							{
								AV39DisNroSequenciaSubcampo = 21;
							}
							else if ( StringUtil.StrCmp(AV173DscTipoAutor, "Eventos") == 0 )
							{
								AV39DisNroSequenciaSubcampo = 18;
							}
							else
							{
								AV39DisNroSequenciaSubcampo = 22;
							}
							AV111ScdNroRepS = 1;
							AV31CvdValCont = "";
							AV112ScdTipEnti = "FU";
							AV109ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV73FunCod), 4, 0));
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
			}
			// Copies step. registro.txt: column 0 is the patrimony number, 1 the document number,
			// 2 the unit code, 3 the tombo, 4 the receipt date, 5 the acquisition sequence, 6 the
			// loan code, 7 an other-sources code.
			if ( StringUtil.StrCmp(AV98ParmIndTabExemplar, "S") == 0 )
			{
				AV69EndArquivo = StringUtil.Trim( AV70EndPastaArquivos) + StringUtil.Trim( "registro.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV69EndArquivo, 1024, "", "#", AV148ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt(out AV149ValLinha, 5000) ;
					AV104Ret = GXt_int1;
					AV149ValLinha = StringUtil.StringReplace( AV149ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV149ValLinha,  "|",  "\"", out AV150VetTextos, out AV103QtdTextos) ;
					AV60DvoNroTombo = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[3]), "."));
					AV177CodPublicacaoPai = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[1]), "."));
					AV213CodUnidade = StringUtil.Trim( AV150VetTextos[2]);
					AV59DvoNroPatrimonio = StringUtil.Trim( AV150VetTextos[0]);
					AV33DatChar10 = StringUtil.Substring( AV150VetTextos[4], 1, 10);
					AV33DatChar10 = StringUtil.StringReplace( AV33DatChar10, "-", "");
					new pgsp220(context ).execute(  AV33DatChar10, out AV55DvoDatEfetivoRecebimento) ;
					AV50DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[5]), "."));
					AV215CodEmprestimo = StringUtil.Trim( AV150VetTextos[6]);
					AV216CodOutrasFontes = (int)(NumberUtil.Val( StringUtil.Trim( AV150VetTextos[7]), "."));
					AV182IndAceitarRegistro = true;
					if ( AV182IndAceitarRegistro )
					{
						// An acquisition sequence of 0 becomes 1.
						if ( 0 == AV50DoeNroSequ )
						{
							AV50DoeNroSequ = 1;
						}
					}
					if ( AV182IndAceitarRegistro )
					{
						// A positive column 7 rejects the line.
						if ( AV216CodOutrasFontes > 0 )
						{
							AV182IndAceitarRegistro = false;
						}
					}
					if ( AV182IndAceitarRegistro )
					{
						// The document number is taken directly from column 1, which matches the
						// numbers given to publica.txt records.
						AV48DocNro = AV177CodPublicacaoPai;
						S271 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// The registration date is the receipt date. When that conversion gave
						// DateTime.MinValue, a fixed date is used instead.
						AV54DvoDatCadastramento = AV55DvoDatEfetivoRecebimento;
						if ( DateTime.MinValue == AV54DvoDatCadastramento )
						{
							AV54DvoDatCadastramento = context.localUtil.YMDToD( 2023, 5, 15);
						}
						AV200DvoDatbaixa = DateTime.MinValue;
						AV56DvoDesMoti = "";
						AV146UndCodAux = AV145UndCod;
						AV62DvoNroVolume = 1;
						AV45DitValExtensaoPeriodo = "";
						AV43DitNroTomo = "";
						AV44DitNroVolume = "";
						AV84IndExisteItem = "N";
						// Statement 5 checks for an acquisition with this document, unit and
						// sequence, and the result decides whether this copy is a repetition.
						pr_default.execute(5, new Object[] {AV48DocNro, AV146UndCodAux, AV50DoeNroSequ});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A17DoeNroSequ = P01TN7_A17DoeNroSequ[0];
							A16UndCod = P01TN7_A16UndCod[0];
							A5DocNro = P01TN7_A5DocNro[0];
							A530DoeIndNovo = P01TN7_A530DoeIndNovo[0];
							AV84IndExisteItem = "S";
							if (true) break;
						}
						pr_default.close(5);
						if ( StringUtil.StrCmp(AV84IndExisteItem, "S") == 0 )
						{
							// Repeated copies are numbered per "doc;unit;seq" key in AV227. For
							// example, take three lines for key "1234;2;1" with no earlier
							// acquisition. The first creates the acquisition and uses volume 1,
							// the second finds it and gets "Rep.1", and the third gets "Rep.2".
							AV228ValChaveRepeticaoExemplar = StringUtil.Trim( StringUtil.Str( (decimal)(AV48DocNro), 6, 0))+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV145UndCod), 3, 0))+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV50DoeNroSequ), 4, 0));
							AV229IndExisteNumeracaoParaExemplar = false;
							AV257GXV14 = 1;
							while ( AV257GXV14 <= AV227SdtRolRepeticaoExemplar.Count )
							{
								AV226SdtItemRepeticaoExemplar = ((SdtSdtTrabalhoComEntidadesSimples)AV227SdtRolRepeticaoExemplar.Item(AV257GXV14));
								if ( StringUtil.StrCmp(AV226SdtItemRepeticaoExemplar.gxTpr_Conteudo, AV228ValChaveRepeticaoExemplar) == 0 )
								{
									AV226SdtItemRepeticaoExemplar.gxTpr_Numero = AV226SdtItemRepeticaoExemplar.gxTpr_Numero+1;
									AV230NroRepeticaoExemplar = (short)(AV226SdtItemRepeticaoExemplar.gxTpr_Numero);
									AV229IndExisteNumeracaoParaExemplar = true;
									if (true) break;
								}
								AV257GXV14 = (int)(AV257GXV14+1);
							}
							if ( ! AV229IndExisteNumeracaoParaExemplar )
							{
								AV226SdtItemRepeticaoExemplar = new SdtSdtTrabalhoComEntidadesSimples(context);
								AV226SdtItemRepeticaoExemplar.gxTpr_Conteudo = AV228ValChaveRepeticaoExemplar;
								AV226SdtItemRepeticaoExemplar.gxTpr_Numero = 1;
								AV227SdtRolRepeticaoExemplar.Add(AV226SdtItemRepeticaoExemplar, 0);
								AV230NroRepeticaoExemplar = 1;
							}
							AV45DitValExtensaoPeriodo = "Rep."+StringUtil.Trim( StringUtil.Str( (decimal)(AV230NroRepeticaoExemplar), 4, 0));
							// obtemnumeroitemviavolumetomoextensao returns the item number for the
							// empty volume and tome and the "Rep." extension. S161 then creates
							// that volume row if it is missing.
							new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV48DocNro,  AV44DitNroVolume,  AV43DitNroTomo,  AV45DitValExtensaoPeriodo, out AV62DvoNroVolume) ;
						}
						else
						{
							// A copy without an existing acquisition goes into item 1.
							AV62DvoNroVolume = 1;
						}
						AV40DitAnoEdicao = "";
						AV142TpaCod = "C";
						AV17CaeCod = 1;
						AV57DvoDesVolume = "";
						AV51DoeValor = 0;
						AV63DvoValUnitario = 0;
						AV58DvoNroDocumentoFiscal = "";
						AV61DvoNroTomo = 0;
						// S151 runs only when no acquisition existed. It uses type C, value 0, and
						// the subscription fields cleared before the publications step.
						if ( StringUtil.StrCmp(AV84IndExisteItem, "N") == 0 )
						{
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// S161 and S171 run for every accepted line. S171 reports a message
						// instead of inserting when the item key is already taken.
						S161 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						S171 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						GXt_char2 = AV223CpeCodEntidade;
						// The loan code is linked through the same item code scheme used for
						// issues in fasc.txt.
						new formacodigoitemparatabelagenerica(context ).execute(  AV48DocNro,  AV146UndCodAux,  AV50DoeNroSequ,  AV62DvoNroVolume,  AV61DvoNroTomo, out  GXt_char2) ;
						AV223CpeCodEntidade = GXt_char2;
						new gravacodigoemprestimodoexemplar(context ).execute(  AV215CodEmprestimo,  AV223CpeCodEntidade) ;
					}
				}
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// The closing messages are added whatever steps were skipped. cleanup then commits and
			// ends the run.
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Writes one document subfield from the shared fields. pmap003 runs in "UPD" mode for the
		/// field occurrence (document, item, article, sequence, repetition) with empty indicators.
		/// pmap001 then runs in "INS" mode to add the subfield at group AV110ScdNroAgru, subfield
		/// AV39DisNroSequenciaSubcampo and repetition AV111ScdNroRepS. The value is the text in
		/// AV31CvdValCont or an entity in AV112ScdTipEnti and AV109ScdCodEnti, where NU means no
		/// entity.
		/// </summary>
		protected void S111( )
		{
			AV22CedValIndi = "";
			// The mode strings pass through GXt_char2 and GXt_char3 because the called procedures
			// take every argument by reference. Any field they change is what the caller sees
			// next.
			GXt_char2 = "UPD";
			new pmap003(context ).execute( ref  GXt_char2, ref  AV48DocNro, ref  AV20CedNroItem, ref  AV19CedNroArtigo, ref  AV38DicNroSequencia, ref  AV21CedNroRepC, ref  AV22CedValIndi) ;
			GXt_char3 = "INS";
			new pmap001(context ).execute( ref  GXt_char3, ref  AV48DocNro, ref  AV20CedNroItem, ref  AV19CedNroArtigo, ref  AV38DicNroSequencia, ref  AV21CedNroRepC, ref  AV110ScdNroAgru, ref  AV39DisNroSequenciaSubcampo, ref  AV111ScdNroRepS, ref  AV31CvdValCont, ref  AV109ScdCodEnti, ref  AV112ScdTipEnti) ;
		}

		/// <summary>
		/// Authority counterpart of S111. pmap048 in "UPD" mode covers authority AV15AtdNro at
		/// sequence AV38DicNroSequencia and repetition AV21CedNroRepC with empty indicators.
		/// pmap049 in "INS" mode then adds subfield AV39DisNroSequenciaSubcampo, repetition
		/// AV111ScdNroRepS, with text AV166SatValSubcampo.
		/// </summary>
		protected void S121( )
		{
			AV220CatValIndicadores = "";
			GXt_char3 = "UPD";
			new pmap048(context ).execute( ref  GXt_char3, ref  AV15AtdNro, ref  AV38DicNroSequencia, ref  AV21CedNroRepC, ref  AV220CatValIndicadores) ;
			GXt_char2 = "INS";
			new pmap049(context ).execute( ref  GXt_char2, ref  AV15AtdNro, ref  AV38DicNroSequencia, ref  AV21CedNroRepC, ref  AV39DisNroSequenciaSubcampo, ref  AV111ScdNroRepS, ref  AV166SatValSubcampo) ;
		}

		protected void S131( )
		{
			AV18CaeNom = "Empréstimo geral";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV18CaeNom, out AV17CaeCod) ;
			AV18CaeNom = "Consulta local";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV18CaeNom, out AV17CaeCod) ;
		}

		/// <summary>
		/// Inserts the document row for AV48DocNro through statement 6. It uses AV46DocDatInse, the
		/// first three characters of AV134TidCod, AV11AcoNro, AV108SacNro and the first 20
		/// characters of AV184DocCampo1Livre. The author name is empty, the flags are N and S, and
		/// the period number and sequence are 0.
		/// </summary>
		protected void S141( )
		{
			A5DocNro = AV48DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV46DocDatInse;
			A15DocIndRote = "N";
			A1TidCod = StringUtil.Substring( AV134TidCod, 1, 3);
			A7AcoNro = AV11AcoNro;
			// Each n-prefixed flag sits before its value in the statement's argument list. Setting
			// it to false passes the value itself.
			n7AcoNro = false;
			A8SacNro = AV108SacNro;
			n8SacNro = false;
			A9PerNro = 0;
			n9PerNro = false;
			A1249DocIndDivu = "S";
			A1252DocCampo1L = StringUtil.Substring( AV184DocCampo1Livre, 1, 20);
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			pr_default.execute(6, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
			// A status of 1 is recorded in context.Gx_err with the GXM_noupdate message. The
			// import then goes on with the next step.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Makes sure the acquisition row keyed by AV48DocNro, AV146UndCodAux and AV50DoeNroSequ
		/// exists. Statement 7 looks for it, and the method returns at once if it is found.
		/// </summary>
		protected void S151( )
		{
			AV84IndExisteItem = "N";
			pr_default.execute(7, new Object[] {AV48DocNro, AV146UndCodAux, AV50DoeNroSequ});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A17DoeNroSequ = P01TN9_A17DoeNroSequ[0];
				A16UndCod = P01TN9_A16UndCod[0];
				A5DocNro = P01TN9_A5DocNro[0];
				A530DoeIndNovo = P01TN9_A530DoeIndNovo[0];
				AV84IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(7);
			if ( StringUtil.StrCmp(AV84IndExisteItem, "S") == 0 )
			{
				return  ;
			}
			// Statement 8 inserts the row with type AV142TpaCod, dates from
			// AV189DatInicioAssinatura and AV190DatFimAssinatura, the first 25 characters of
			// AV192DesSituacaoAssinatura, value AV51DoeValor and supplier AV71ForCod. The
			// remaining columns get empty strings, 0, DateTime.MinValue and new-flag N.
			A5DocNro = AV48DocNro;
			A16UndCod = AV146UndCodAux;
			A17DoeNroSequ = AV50DoeNroSequ;
			A19TpaCod = AV142TpaCod;
			A20DoeDatAqui = AV189DatInicioAssinatura;
			A523DoeDatBaix = AV190DatFimAssinatura;
			A528DoeDesMoti = StringUtil.Substring( AV192DesSituacaoAssinatura, 1, 25);
			A403DoeValor = AV51DoeValor;
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A18ForCod = AV71ForCod;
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
			pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Makes sure the volume row for AV48DocNro and AV62DvoNroVolume exists. Statement 9 looks
		/// for it, and only when none is found does statement 10 insert one.
		/// </summary>
		protected void S161( )
		{
			AV84IndExisteItem = "N";
			pr_default.execute(9, new Object[] {AV48DocNro, AV62DvoNroVolume});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A22DvoNroVolu = P01TN11_A22DvoNroVolu[0];
				A5DocNro = P01TN11_A5DocNro[0];
				A487DitNroVolu = P01TN11_A487DitNroVolu[0];
				AV84IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(9);
			if ( StringUtil.StrCmp(AV84IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV48DocNro;
				A22DvoNroVolu = AV62DvoNroVolume;
				// Volume, year, edition and extension are cut to 5, 5, 12 and 20 characters and
				// then trimmed. The tome is empty and the issue type is N.
				A487DitNroVolu = StringUtil.Trim( StringUtil.Substring( AV44DitNroVolume, 1, 5));
				A483DitAnoEdic = StringUtil.Trim( StringUtil.Substring( AV40DitAnoEdicao, 1, 5));
				A485DitNroEdic = StringUtil.Trim( StringUtil.Substring( AV42DitNroEdicao, 1, 12));
				A105DitDatPubl = AV41DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = StringUtil.Trim( StringUtil.Substring( AV45DitValExtensaoPeriodo, 1, 20));
				A484DitCampo1L = "";
				pr_default.execute(10, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( (pr_default.getStatus(10) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Creates the item row keyed by document, unit, sequence, volume and tome. If statement 11
		/// finds that key, nothing is written and a "Falha: Duplicou item" message lists the key
		/// and tombo, for example document 1234, unit 2, sequence 1, volume 1.
		/// </summary>
		protected void S171( )
		{
			AV84IndExisteItem = "N";
			pr_default.execute(11, new Object[] {AV48DocNro, AV146UndCodAux, AV50DoeNroSequ, AV62DvoNroVolume, AV61DvoNroTomo});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A23DvoNroTomo = P01TN13_A23DvoNroTomo[0];
				A22DvoNroVolu = P01TN13_A22DvoNroVolu[0];
				A17DoeNroSequ = P01TN13_A17DoeNroSequ[0];
				A16UndCod = P01TN13_A16UndCod[0];
				A5DocNro = P01TN13_A5DocNro[0];
				A27DvoNroTomb = P01TN13_A27DvoNroTomb[0];
				AV84IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(11);
			if ( StringUtil.StrCmp(AV84IndExisteItem, "S") == 0 )
			{
				GX_msglist.addItem("Falha: Duplicou item para "+StringUtil.Str( (decimal)(AV48DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV146UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV50DoeNroSequ), 4, 0)+","+StringUtil.Str( (decimal)(AV62DvoNroVolume), 6, 0)+", tombo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV60DvoNroTombo), 9, 0)));
			}
			else
			{
				// Statement 12 inserts the item with tombo AV60DvoNroTombo, category AV17CaeCod,
				// location AV88LocCod, the receipt and registration dates, situation 2 and type G.
				// Patrimony and fiscal document are cut to 12 characters, and the unit also fills
				// the item's own unit code.
				A5DocNro = AV48DocNro;
				A16UndCod = AV146UndCodAux;
				A17DoeNroSequ = AV50DoeNroSequ;
				A22DvoNroVolu = AV62DvoNroVolume;
				A23DvoNroTomo = AV61DvoNroTomo;
				A542DvoDatbaix = AV200DvoDatbaixa;
				A543DvoDesMoti = "";
				A544DvoDesVolu = AV57DvoDesVolume;
				A27DvoNroTomb = AV60DvoNroTombo;
				A548DvoQtdReno = 0;
				A24CaeCod = AV17CaeCod;
				A26SteNroSequ = 0;
				n26SteNroSequ = false;
				A1236DvoIndDivu = "S";
				A1237DvoIndApre = "S";
				A1143DvoValUnit = AV63DvoValUnitario;
				n1143DvoValUnit = false;
				A1233DvoNroDocu = StringUtil.Substring( AV58DvoNroDocumentoFiscal, 1, 12);
				A28DvoDatEfet = AV55DvoDatEfetivoRecebimento;
				A30DvoDatCada = AV54DvoDatCadastramento;
				A540DvoAnoEdic = StringUtil.Substring( AV160DvoAnoEdicao, 1, 5);
				A1238DvoAnoPubl = AV152DvoAnoPublicacao;
				A546DvoIndSitu = 2;
				A32DvoNroPatr = StringUtil.Substring( AV59DvoNroPatrimonio, 1, 12);
				n32DvoNroPatr = false;
				A25LocCod = AV88LocCod;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV146UndCodAux;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV17CaeCod;
				n1144DvoCodCate = false;
				pr_default.execute(12, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A540DvoAnoEdic, A546DvoIndSitu, A30DvoDatCada, n26SteNroSequ, A26SteNroSequ, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("T0050");
				if ( (pr_default.getStatus(12) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Seeds the acquisition types C Compra, D Doação, R Reposição, I Ignorado, P Permuta and O
		/// Outras. For i from 1 to 6, statement 13 looks the code up and statement 14 inserts it
		/// only when it is missing, so existing descriptions stay unchanged.
		/// </summary>
		protected void S181( )
		{
			AV77i = 1;
			while ( AV77i <= 6 )
			{
				if ( AV77i == 1 )
				{
					AV142TpaCod = "C";
					AV143TpaDes = "Compra";
				}
				else if ( AV77i == 2 )
				{
					AV142TpaCod = "D";
					AV143TpaDes = "Doação";
				}
				else if ( AV77i == 3 )
				{
					AV142TpaCod = "R";
					AV143TpaDes = "Reposição";
				}
				else if ( AV77i == 4 )
				{
					AV142TpaCod = "I";
					AV143TpaDes = "Ignorado";
				}
				else if ( AV77i == 5 )
				{
					AV142TpaCod = "P";
					AV143TpaDes = "Permuta";
				}
				else if ( AV77i == 6 )
				{
					AV142TpaCod = "O";
					AV143TpaDes = "Outras";
				}
				AV83IndExisteAutoridade = "N";
				pr_default.execute(13, new Object[] {AV142TpaCod});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A19TpaCod = P01TN15_A19TpaCod[0];
					A1063TpaDsc = P01TN15_A1063TpaDsc[0];
					n1063TpaDsc = P01TN15_n1063TpaDsc[0];
					AV83IndExisteAutoridade = "S";
					if (true) break;
				}
				pr_default.close(13);
				if ( StringUtil.StrCmp(AV83IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV142TpaCod;
					A1063TpaDsc = AV143TpaDes;
					n1063TpaDsc = false;
					pr_default.execute(14, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
					pr_default.close(14);
					dsDefault.SmartCacheProvider.SetUpdated("T0006");
					if ( (pr_default.getStatus(14) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV77i = (int)(AV77i+1);
			}
		}

		/// <summary>
		/// Handles MAT013, MAT014, MAT015 and MAT016 in that order. For each table it takes an
		/// exclusive table lock with NOWAIT through a one-off GxCommand, runs the matching
		/// statement 15 to 18, and marks the table as changed for the smart cache.
		/// </summary>
		protected void S191( )
		{
			GX_msglist.addItem("Limpei autoridades");
			// NOWAIT asks the database to fail the lock at once rather than wait for another
			// session that holds the table.
			cmdBuffer = " LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(15);
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013");
			cmdBuffer = " LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(16);
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014");
			cmdBuffer = " LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(17);
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015");
			cmdBuffer = " LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(18);
			pr_default.close(18);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016");
		}

		protected void S201( )
		{
			new checasecursoexiste(context ).execute(  AV30CurNom, out AV29CurCod, out AV81IndAchou) ;
			if ( StringUtil.StrCmp(AV81IndAchou, "N") == 0 )
			{
				AV28CurCampo1Livre = "";
				new inserecurso(context ).execute(  AV30CurNom,  AV28CurCampo1Livre, out AV29CurCod) ;
				AV35DcpCampo1Livre = "";
				new inseredisciplina(context ).execute(  AV29CurCod,  AV36DcpNom,  AV35DcpCampo1Livre, out AV37DcpNro) ;
			}
			else
			{
				AV37DcpNro = 1;
			}
			AV34DceTipBibliografia = "B";
			pr_default.execute(19, new Object[] {AV48DocNro});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A17DoeNroSequ = P01TN21_A17DoeNroSequ[0];
				A16UndCod = P01TN21_A16UndCod[0];
				A5DocNro = P01TN21_A5DocNro[0];
				A527DoeDesMoed = P01TN21_A527DoeDesMoed[0];
				A108CurCod = AV29CurCod;
				A109DcpNro = AV37DcpNro;
				A460DceTipBibl = AV34DceTipBibliografia;
				pr_default.execute(20, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("T0074");
				if ( (pr_default.getStatus(20) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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

		protected void S211( )
		{
			AV159IndDocumentoNecessitaCorrecao = false;
			AV158k = 1;
			while ( AV158k <= 85 )
			{
				if ( AV48DocNro == AV157VetNroDocumento[AV158k-1] )
				{
					AV159IndDocumentoNecessitaCorrecao = true;
					AV158k = 85;
				}
				AV158k = (short)(AV158k+1);
			}
		}

		/// <summary>
		/// Writes AV31CvdValCont, when it is not blank, as the title at sequence 54, subfield 1,
		/// repetition 1, with no entity.
		/// </summary>
		protected void S221( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CvdValCont)) )
			{
				AV38DicNroSequencia = 54;
				AV21CedNroRepC = 1;
				AV39DisNroSequenciaSubcampo = 1;
				AV110ScdNroAgru = 1;
				AV111ScdNroRepS = 1;
				AV112ScdTipEnti = "NU";
				AV109ScdCodEnti = "";
				S111 ();
				if ( returnInSub )
				{
					return  ;
				}
			}
		}

		/// <summary>
		/// S241 resolves AV68EdiNroOrigem. A found editor is written at sequence 62, subfield 2, as
		/// entity ED, with its number as text (Str width 5, trimmed). An unmatched source writes
		/// nothing.
		/// </summary>
		protected void S231( )
		{
			S241 ();
			if (returnInSub) return;
			if ( AV67EdiNro > 0 )
			{
				AV38DicNroSequencia = 62;
				AV21CedNroRepC = 1;
				AV39DisNroSequenciaSubcampo = 2;
				AV110ScdNroAgru = 1;
				AV111ScdNroRepS = 1;
				AV31CvdValCont = "";
				AV112ScdTipEnti = "ED";
				AV109ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV67EdiNro), 5, 0));
				S111 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Linear search of AV131 for AV68EdiNroOrigem. AV67EdiNro receives the first match's new
		/// number, or 0 when there is none.
		/// </summary>
		protected void S241( )
		{
			AV67EdiNro = 0;
			AV267GXV15 = 1;
			while ( AV267GXV15 <= AV131SdtRolRelacionamentoEditoras.Count )
			{
				AV122SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV131SdtRolRelacionamentoEditoras.Item(AV267GXV15));
				if ( AV122SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV68EdiNroOrigem )
				{
					AV67EdiNro = (int)(AV122SdtRelacionamentoEditoras.gxTpr_Nroentidadepara);
					if (true) break;
				}
				AV267GXV15 = (int)(AV267GXV15+1);
			}
		}

		/// <summary>
		/// Code 53P is rewritten as POR. Any non-blank code is then written at sequence 21 as
		/// entity ID, using the code itself.
		/// </summary>
		protected void S251( )
		{
			if ( StringUtil.StrCmp(AV78IdiCod, "53P") == 0 )
			{
				AV78IdiCod = "POR";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78IdiCod)) )
			{
				AV38DicNroSequencia = 21;
				AV21CedNroRepC = 1;
				AV39DisNroSequenciaSubcampo = 1;
				AV110ScdNroAgru = 1;
				AV111ScdNroRepS = 1;
				AV31CvdValCont = "";
				AV112ScdTipEnti = "ID";
				AV109ScdCodEnti = AV78IdiCod;
				S111 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// For a nonzero AV172LpuCodOrigem, finds the place pair in AV171 and writes sequence 62,
		/// subfield 1, as entity LP. When no pair matches, AV89LpuCod stays 0 and the entity code
		/// written is "0". A zero source writes nothing.
		/// </summary>
		protected void S261( )
		{
			AV89LpuCod = 0;
			if ( ! ( 0 == AV172LpuCodOrigem ) )
			{
				AV268GXV16 = 1;
				while ( AV268GXV16 <= AV171SdtRolRelacionamentoLocalPublicacao.Count )
				{
					AV170SdtRelacionamentoLocalPublicacao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV171SdtRolRelacionamentoLocalPublicacao.Item(AV268GXV16));
					if ( AV170SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede == AV172LpuCodOrigem )
					{
						AV89LpuCod = (int)(AV170SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara);
						if (true) break;
					}
					AV268GXV16 = (int)(AV268GXV16+1);
				}
				AV38DicNroSequencia = 62;
				AV21CedNroRepC = 1;
				AV39DisNroSequenciaSubcampo = 1;
				AV110ScdNroAgru = 1;
				AV111ScdNroRepS = 1;
				AV31CvdValCont = "";
				AV112ScdTipEnti = "LP";
				AV109ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV89LpuCod), 5, 0));
				S111 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Maps the unit code text to unit AV145UndCod and location AV88LocCod through a fixed
		/// table. "BH" gives unit 2, location 2, and "BSA" gives 3, 1. Matching is exact, so an
		/// unknown or differently cased code falls back to 1, 1.
		/// </summary>
		protected void S271( )
		{
			if ( StringUtil.StrCmp(AV213CodUnidade, "BC") == 0 )
			{
				AV145UndCod = 1;
				AV88LocCod = 1;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BC-IBGE") == 0 )
			{
				AV145UndCod = 1;
				AV88LocCod = 2;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BMCC") == 0 )
			{
				AV145UndCod = 1;
				AV88LocCod = 3;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BD") == 0 )
			{
				AV145UndCod = 1;
				AV88LocCod = 4;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BNJ") == 0 )
			{
				AV145UndCod = 1;
				AV88LocCod = 5;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BS") == 0 )
			{
				AV145UndCod = 2;
				AV88LocCod = 1;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BH") == 0 )
			{
				AV145UndCod = 2;
				AV88LocCod = 2;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BP") == 0 )
			{
				AV145UndCod = 2;
				AV88LocCod = 3;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BFM") == 0 )
			{
				AV145UndCod = 2;
				AV88LocCod = 4;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "LAC") == 0 )
			{
				AV145UndCod = 2;
				AV88LocCod = 5;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "LANAT") == 0 )
			{
				AV145UndCod = 2;
				AV88LocCod = 6;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BSA") == 0 )
			{
				AV145UndCod = 3;
				AV88LocCod = 1;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BSAC") == 0 )
			{
				AV145UndCod = 3;
				AV88LocCod = 2;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BSP") == 0 )
			{
				AV145UndCod = 4;
				AV88LocCod = 1;
			}
			else if ( StringUtil.StrCmp(AV213CodUnidade, "BSI") == 0 )
			{
				AV145UndCod = 5;
				AV88LocCod = 1;
			}
			else
			{
				AV145UndCod = 1;
				AV88LocCod = 1;
			}
		}

		/// <summary>
		/// Runs statement 21 once and marks cpt005 as changed for the smart cache.
		/// </summary>
		protected void S281( )
		{
			pr_default.execute(21);
			pr_default.close(21);
			dsDefault.SmartCacheProvider.SetUpdated("cpt005");
		}

		/// <summary>
		/// Writes the unit from AV225CodUnidadeOrigem twice: prefixed with "BRINFMN" at sequence
		/// 189, then alone at sequence 20, both as subfield 1, repetition 1. Unit "BS" gives
		/// "BRINFMNBS" and "BS".
		/// </summary>
		protected void S291( )
		{
			AV31CvdValCont = "BRINFMN"+StringUtil.Trim( AV225CodUnidadeOrigem);
			AV38DicNroSequencia = 189;
			AV21CedNroRepC = 1;
			AV39DisNroSequenciaSubcampo = 1;
			AV110ScdNroAgru = 1;
			AV111ScdNroRepS = 1;
			AV112ScdTipEnti = "NU";
			AV109ScdCodEnti = "";
			S111 ();
			if ( returnInSub )
			{
				return  ;
			}
			AV31CvdValCont = StringUtil.Trim( AV225CodUnidadeOrigem);
			AV38DicNroSequencia = 20;
			AV21CedNroRepC = 1;
			AV39DisNroSequenciaSubcampo = 1;
			AV110ScdNroAgru = 1;
			AV111ScdNroRepS = 1;
			AV112ScdTipEnti = "NU";
			AV109ScdCodEnti = "";
			S111 ();
			if ( returnInSub )
			{
				return  ;
			}
		}

		/// <summary>
		/// Commits all data store work of the run under this procedure's name and closes
		/// connections only for a standalone instance. It then calls exitApplication. Every exit
		/// path of executePrivate goes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importar_velsatro_procedimento",pr_default);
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
		/// Prepares the state for one run: strings empty, dates DateTime.MinValue, fresh
		/// collections. A second run on the same instance therefore starts with no mapping pairs.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV69EndArquivo = "";
			AV12Arquivo = new GxFile(context.GetPhysicalPath());
			AV133TemErro = "";
			AV32DataNula = (DateTime)(DateTime.MinValue);
			AV86IndPrimeiraVez = "";
			AV149ValLinha = "";
			// 200 slots cover the highest column index read, which is 37 in publica.txt. Every
			// slot starts as an empty string.
			AV150VetTextos = new string[200] ;
			GX_I = 1;
			while ( GX_I <= 200 )
			{
				AV150VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV13AtdCodCampo = "";
			AV14AtdDesIdentificacao = "";
			AV118SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV128SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV166SatValSubcampo = "";
			AV112ScdTipEnti = "";
			AV109ScdCodEnti = "";
			AV231CodRelacao = "";
			AV119SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV129SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV167EdiNomAbreviado = "";
			AV66EdiNomCompleto = "";
			AV168EdiNom1Contato = "";
			AV169EdiNomCidade = "";
			AV64EdiCodUF = "";
			AV122SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV131SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			A553EdiCodUF = "";
			A560EdiNomCida = "";
			A557EdiNom1Con = "";
			A558EdiNomAbre = "";
			AV78IdiCod = "";
			AV80IdiDes = "";
			AV79IdiCodMarc = "";
			AV74FunDesAbre = "";
			AV75FunNom = "";
			AV76FunTipRela = "";
			AV81IndAchou = "";
			scmdbuf = "";
			P01TN3_A42FunCod = new short[1] ;
			P01TN3_A652FunDesAbre = new string[] {""} ;
			A652FunDesAbre = "";
			A92FunNom = "";
			A653FunTipRela = "";
			Gx_emsg = "";
			AV90LpuNom = "";
			AV170SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV171SdtRolRelacionamentoLocalPublicacao = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV134TidCod = "";
			AV136TidDes = "";
			AV138TidIndNroTombo = "";
			AV137TidIndModoPublicacao = "";
			P01TN5_A1TidCod = new string[] {""} ;
			P01TN5_A942TidDes = new string[] {""} ;
			P01TN5_A938TidCodArti = new string[] {""} ;
			P01TN5_A940TidCodMate = new string[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			A938TidCodArti = "";
			A940TidCodMate = "";
			AV33DatChar10 = "";
			AV46DocDatInse = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV184DocCampo1Livre = "";
			AV193SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV194SdtRolRelacionamentoDocumentos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV213CodUnidade = "";
			AV225CodUnidadeOrigem = "";
			AV52DscTitulo = "";
			AV31CvdValCont = "";
			AV187DscPeriodicidade = "";
			AV188CodPeriodicidade = "";
			AV144TxtAux15 = "";
			// pgsp060 results land here. Only indexes 0 to 5 are read.
			AV175Vt1Textos = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV175Vt1Textos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			Gx_msg = "";
			AV189DatInicioAssinatura = DateTime.MinValue;
			AV190DatFimAssinatura = DateTime.MinValue;
			AV142TpaCod = "";
			AV192DesSituacaoAssinatura = "";
			AV40DitAnoEdicao = "";
			AV45DitValExtensaoPeriodo = "";
			AV44DitNroVolume = "";
			AV42DitNroEdicao = "";
			AV196DscSuplemento = "";
			AV198SdtItemEspecificacaoFasciculo = new SdtSdtTrabalhoGenericoCampoLongo(context);
			AV199SdtRolEspecificacaoFasciculo = new GXBaseCollection<SdtSdtTrabalhoGenericoCampoLongo>( context, "SdtTrabalhoGenericoCampoLongo", "Multiacervo");
			AV153TextoAuxiliar100 = "";
			AV41DitDatPublicacao = DateTime.MinValue;
			AV59DvoNroPatrimonio = "";
			AV55DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV57DvoDesVolume = "";
			AV201IndFasciculoExistente = "";
			AV200DvoDatbaixa = DateTime.MinValue;
			AV58DvoNroDocumentoFiscal = "";
			AV54DvoDatCadastramento = DateTime.MinValue;
			AV160DvoAnoEdicao = "";
			AV215CodEmprestimo = "";
			AV223CpeCodEntidade = "";
			AV224ValCampo008 = "";
			AV173DscTipoAutor = "";
			AV176ValConteudoDescricaoFisica = "";
			AV207NomTabela = "";
			AV209DscApelido = "";
			AV211DviTipArquivo = "";
			AV56DvoDesMoti = "";
			AV43DitNroTomo = "";
			AV84IndExisteItem = "";
			P01TN7_A17DoeNroSequ = new short[1] ;
			P01TN7_A16UndCod = new short[1] ;
			P01TN7_A5DocNro = new int[1] ;
			P01TN7_A530DoeIndNovo = new string[] {""} ;
			A530DoeIndNovo = "";
			AV228ValChaveRepeticaoExemplar = "";
			AV227SdtRolRepeticaoExemplar = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
			AV226SdtItemRepeticaoExemplar = new SdtSdtTrabalhoComEntidadesSimples(context);
			AV22CedValIndi = "";
			AV220CatValIndicadores = "";
			GXt_char3 = "";
			GXt_char2 = "";
			AV18CaeNom = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			A1249DocIndDivu = "";
			A1252DocCampo1L = "";
			P01TN9_A17DoeNroSequ = new short[1] ;
			P01TN9_A16UndCod = new short[1] ;
			P01TN9_A5DocNro = new int[1] ;
			P01TN9_A530DoeIndNovo = new string[] {""} ;
			A19TpaCod = "";
			A20DoeDatAqui = DateTime.MinValue;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV49DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A520DoeCodAssi = "";
			P01TN11_A22DvoNroVolu = new int[1] ;
			P01TN11_A5DocNro = new int[1] ;
			P01TN11_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A105DitDatPubl = DateTime.MinValue;
			A486DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			A484DitCampo1L = "";
			P01TN13_A23DvoNroTomo = new short[1] ;
			P01TN13_A22DvoNroVolu = new int[1] ;
			P01TN13_A17DoeNroSequ = new short[1] ;
			P01TN13_A16UndCod = new short[1] ;
			P01TN13_A5DocNro = new int[1] ;
			P01TN13_A27DvoNroTomb = new int[1] ;
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A1233DvoNroDocu = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A540DvoAnoEdic = "";
			A32DvoNroPatr = "";
			A34DvoTipSitu = "";
			AV143TpaDes = "";
			AV83IndExisteAutoridade = "";
			P01TN15_A19TpaCod = new string[] {""} ;
			P01TN15_A1063TpaDsc = new string[] {""} ;
			P01TN15_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			cmdBuffer = "";
			AV30CurNom = "";
			AV28CurCampo1Livre = "";
			AV35DcpCampo1Livre = "";
			AV36DcpNom = "";
			AV34DceTipBibliografia = "";
			P01TN21_A17DoeNroSequ = new short[1] ;
			P01TN21_A16UndCod = new short[1] ;
			P01TN21_A5DocNro = new int[1] ;
			P01TN21_A527DoeDesMoed = new string[] {""} ;
			A460DceTipBibl = "";
			AV157VetNroDocumento = new int[200] ;
			// pr_default binds result buffers by position: the index in this array is the
			// statement number given to execute. Index 1 holds the P01TN3 arrays that statement 1
			// fills for the qualif.txt lookup. Empty entries are for statements whose rows are not
			// read back here.
			pr_default = new DataStoreProvider(context, new importar_velsatro_procedimento__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01TN3_A42FunCod, P01TN3_A652FunDesAbre
					}
					, new Object[] {
					}
					, new Object[] {
					P01TN5_A1TidCod, P01TN5_A942TidDes, P01TN5_A938TidCodArti, P01TN5_A940TidCodMate
					}
					, new Object[] {
					}
					, new Object[] {
					P01TN7_A17DoeNroSequ, P01TN7_A16UndCod, P01TN7_A5DocNro, P01TN7_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01TN9_A17DoeNroSequ, P01TN9_A16UndCod, P01TN9_A5DocNro, P01TN9_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01TN11_A22DvoNroVolu, P01TN11_A5DocNro, P01TN11_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01TN13_A23DvoNroTomo, P01TN13_A22DvoNroVolu, P01TN13_A17DoeNroSequ, P01TN13_A16UndCod, P01TN13_A5DocNro, P01TN13_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					P01TN15_A19TpaCod, P01TN15_A1063TpaDsc, P01TN15_n1063TpaDsc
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
					P01TN21_A17DoeNroSequ, P01TN21_A16UndCod, P01TN21_A5DocNro, P01TN21_A527DoeDesMoed
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context) ;
			// Today's date and time are captured once per run. Gx_time appears in the start
			// message, and Gx_date is the limit for periodical insertion dates.
			Gx_time = context.localUtil.Time( ) ;
			Gx_date = DateTimeUtil.Today( context) ;
			Gx_time = context.localUtil.Time( ) ;
			context.Gx_err = 0;
		}

		private short AV93ParmCodUnidade ;
		/// <summary>
		/// Status codes returned by the file reader calls.
		/// </summary>
		private short AV104Ret ;
		/// <summary>
		/// AV38DicNroSequencia through AV111ScdNroRepS, together with AV31CvdValCont,
		/// AV112ScdTipEnti and AV109ScdCodEnti, are the shared argument block of S111 and S121.
		/// Every write sets them just before the call.
		/// </summary>
		private short AV38DicNroSequencia ;
		private short AV21CedNroRepC ;
		private short AV39DisNroSequenciaSubcampo ;
		private short AV110ScdNroAgru ;
		private short AV111ScdNroRepS ;
		private short AV73FunCod ;
		private short A42FunCod ;
		private short AV19CedNroArtigo ;
		private short AV11AcoNro ;
		private short AV108SacNro ;
		private short AV191Ano ;
		private short AV146UndCodAux ;
		/// <summary>
		/// Unit and location from S271. AV146UndCodAux copies the unit for acquisition and item
		/// keys.
		/// </summary>
		private short AV145UndCod ;
		private short AV50DoeNroSequ ;
		private short AV197DscNroMes ;
		private short AV17CaeCod ;
		private short AV61DvoNroTomo ;
		private short AV152DvoAnoPublicacao ;
		private short AV88LocCod ;
		/// <summary>
		/// Pass number over publica.txt, 1 or 2.
		/// </summary>
		private short AV183iPublica ;
		private short AV210DviNroVinculo ;
		private short GXt_int1 ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short AV230NroRepeticaoExemplar ;
		private short A7AcoNro ;
		private short A8SacNro ;
		private short A532DoeQtdReno ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A26SteNroSequ ;
		private short A1238DvoAnoPubl ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV37DcpNro ;
		private short A109DcpNro ;
		private short AV158k ;
		private int AV204ParmNroPrimeiroPeriodico ;
		private int AV103QtdTextos ;
		private int AV16AtdNroOrigem ;
		private int AV15AtdNro ;
		private int AV232CodAutoridadeRelacionadaDe ;
		private int AV238GXV1 ;
		private int AV234CodAutoridadeRelacionadaPara ;
		private int AV239GXV2 ;
		private int AV240GXV3 ;
		private int AV241GXV4 ;
		private int AV68EdiNroOrigem ;
		private int AV67EdiNro ;
		private int GX_INS37 ;
		private int AV172LpuCodOrigem ;
		private int AV89LpuCod ;
		private int AV20CedNroItem ;
		/// <summary>
		/// Target document of every S111 write and insert. Each step and line reassigns it.
		/// </summary>
		private int AV48DocNro ;
		private int AV100PerNro ;
		private int AV174QtdTextosTabela1 ;
		private int AV71ForCod ;
		private int AV247GXV5 ;
		private int AV195CodEspecificacaoFasciculo ;
		private int AV60DvoNroTombo ;
		private int AV248GXV6 ;
		private int AV249GXV7 ;
		private int AV62DvoNroVolume ;
		private int AV177CodPublicacaoPai ;
		private int AV250GXV8 ;
		private int AV251GXV9 ;
		private int AV252GXV10 ;
		private int AV212DviNroRepositorioDigital ;
		private int AV253GXV11 ;
		private int AV254GXV12 ;
		private int AV255GXV13 ;
		private int AV216CodOutrasFontes ;
		private int A5DocNro ;
		private int AV257GXV14 ;
		private int GX_INS5 ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int GX_INS45 ;
		private int A27DvoNroTomb ;
		private int GX_INS7 ;
		private int AV77i ;
		private int GX_INS98 ;
		private int AV29CurCod ;
		private int GX_INS48 ;
		private int A108CurCod ;
		private int[] AV157VetNroDocumento ;
		private int AV267GXV15 ;
		private int AV268GXV16 ;
		private int GX_I ;
		private decimal AV51DoeValor ;
		private decimal AV63DvoValUnitario ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private string AV70EndPastaArquivos ;
		private string AV148ValEncoding ;
		private string AV95ParmIndTabAutores ;
		private string AV94ParmIndTabAssunto ;
		private string AV97ParmIndTabEditora ;
		private string AV99ParmIndTabTitulos ;
		private string AV98ParmIndTabExemplar ;
		private string AV82IndApagaAutoridades ;
		private string Gx_time ;
		private string AV69EndArquivo ;
		private string AV133TemErro ;
		private string AV86IndPrimeiraVez ;
		private string AV149ValLinha ;
		/// <summary>
		/// Columns of the current line, reused by every file step.
		/// </summary>
		private string[] AV150VetTextos ;
		private string AV13AtdCodCampo ;
		private string AV14AtdDesIdentificacao ;
		private string AV112ScdTipEnti ;
		private string AV109ScdCodEnti ;
		private string AV231CodRelacao ;
		private string AV167EdiNomAbreviado ;
		private string AV66EdiNomCompleto ;
		private string AV168EdiNom1Contato ;
		private string AV169EdiNomCidade ;
		private string AV64EdiCodUF ;
		private string A553EdiCodUF ;
		private string A560EdiNomCida ;
		private string A557EdiNom1Con ;
		private string A558EdiNomAbre ;
		private string AV78IdiCod ;
		private string AV80IdiDes ;
		private string AV79IdiCodMarc ;
		private string AV74FunDesAbre ;
		private string AV75FunNom ;
		private string AV76FunTipRela ;
		private string AV81IndAchou ;
		private string scmdbuf ;
		private string A652FunDesAbre ;
		private string A92FunNom ;
		private string A653FunTipRela ;
		private string Gx_emsg ;
		private string AV90LpuNom ;
		private string AV134TidCod ;
		private string AV136TidDes ;
		private string AV138TidIndNroTombo ;
		private string AV137TidIndModoPublicacao ;
		private string A1TidCod ;
		private string A942TidDes ;
		private string A938TidCodArti ;
		private string A940TidCodMate ;
		private string AV33DatChar10 ;
		private string AV184DocCampo1Livre ;
		private string AV213CodUnidade ;
		private string AV225CodUnidadeOrigem ;
		private string AV52DscTitulo ;
		private string AV187DscPeriodicidade ;
		private string AV188CodPeriodicidade ;
		private string AV144TxtAux15 ;
		private string[] AV175Vt1Textos ;
		private string Gx_msg ;
		private string AV142TpaCod ;
		private string AV192DesSituacaoAssinatura ;
		private string AV40DitAnoEdicao ;
		private string AV45DitValExtensaoPeriodo ;
		private string AV44DitNroVolume ;
		private string AV42DitNroEdicao ;
		private string AV196DscSuplemento ;
		private string AV153TextoAuxiliar100 ;
		private string AV59DvoNroPatrimonio ;
		private string AV201IndFasciculoExistente ;
		private string AV58DvoNroDocumentoFiscal ;
		private string AV160DvoAnoEdicao ;
		private string AV215CodEmprestimo ;
		private string AV223CpeCodEntidade ;
		private string AV224ValCampo008 ;
		private string AV173DscTipoAutor ;
		private string AV176ValConteudoDescricaoFisica ;
		private string AV207NomTabela ;
		private string AV209DscApelido ;
		private string AV211DviTipArquivo ;
		private string AV56DvoDesMoti ;
		private string AV43DitNroTomo ;
		private string AV84IndExisteItem ;
		private string A530DoeIndNovo ;
		private string AV228ValChaveRepeticaoExemplar ;
		private string AV22CedValIndi ;
		private string AV220CatValIndicadores ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string AV18CaeNom ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string A1249DocIndDivu ;
		private string A1252DocCampo1L ;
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
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string A484DitCampo1L ;
		private string A543DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A1233DvoNroDocu ;
		private string A540DvoAnoEdic ;
		private string A32DvoNroPatr ;
		private string A34DvoTipSitu ;
		private string AV143TpaDes ;
		private string AV83IndExisteAutoridade ;
		private string A1063TpaDsc ;
		private string cmdBuffer ;
		private string AV30CurNom ;
		private string AV28CurCampo1Livre ;
		private string AV35DcpCampo1Livre ;
		private string AV36DcpNom ;
		private string AV34DceTipBibliografia ;
		private string A460DceTipBibl ;
		private DateTime AV32DataNula ;
		private DateTime AV46DocDatInse ;
		private DateTime Gx_date ;
		private DateTime AV189DatInicioAssinatura ;
		private DateTime AV190DatFimAssinatura ;
		private DateTime AV41DitDatPublicacao ;
		private DateTime AV55DvoDatEfetivoRecebimento ;
		private DateTime AV200DvoDatbaixa ;
		private DateTime AV54DvoDatCadastramento ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV49DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// Checked after each subroutine call. When it is true the run ends through cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set when an authority received a subfield, so that pmap050 runs for it.
		/// </summary>
		private bool AV222IndMudouAutoridade ;
		/// <summary>
		/// Per-line accept flag. Lines that leave it false are skipped.
		/// </summary>
		private bool AV182IndAceitarRegistro ;
		/// <summary>
		/// True when the current publica.txt record is inserted as a new document rather than added
		/// as an article.
		/// </summary>
		private bool AV214IndNovoDocumento ;
		private bool AV229IndExisteNumeracaoParaExemplar ;
		private bool n7AcoNro ;
		private bool n8SacNro ;
		private bool n9PerNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n26SteNroSequ ;
		private bool n1143DvoValUnit ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n1063TpaDsc ;
		private bool AV159IndDocumentoNecessitaCorrecao ;
		private string AV166SatValSubcampo ;
		private string AV31CvdValCont ;
		private string AV57DvoDesVolume ;
		private string A544DvoDesVolu ;
		private string aP6_ParmIndTabExemplar ;
		private IGxDataStore dsDefault ;
		private GxFile AV12Arquivo ;
		/// <summary>
		/// Runs the numbered statements. Every execute is followed by close on the same number.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P01TN3_A42FunCod ;
		private string[] P01TN3_A652FunDesAbre ;
		private string[] P01TN5_A1TidCod ;
		private string[] P01TN5_A942TidDes ;
		private string[] P01TN5_A938TidCodArti ;
		private string[] P01TN5_A940TidCodMate ;
		private short[] P01TN7_A17DoeNroSequ ;
		private short[] P01TN7_A16UndCod ;
		private int[] P01TN7_A5DocNro ;
		private string[] P01TN7_A530DoeIndNovo ;
		private short[] P01TN9_A17DoeNroSequ ;
		private short[] P01TN9_A16UndCod ;
		private int[] P01TN9_A5DocNro ;
		private string[] P01TN9_A530DoeIndNovo ;
		private int[] P01TN11_A22DvoNroVolu ;
		private int[] P01TN11_A5DocNro ;
		private string[] P01TN11_A487DitNroVolu ;
		private short[] P01TN13_A23DvoNroTomo ;
		private int[] P01TN13_A22DvoNroVolu ;
		private short[] P01TN13_A17DoeNroSequ ;
		private short[] P01TN13_A16UndCod ;
		private int[] P01TN13_A5DocNro ;
		private int[] P01TN13_A27DvoNroTomb ;
		private string[] P01TN15_A19TpaCod ;
		private string[] P01TN15_A1063TpaDsc ;
		private bool[] P01TN15_n1063TpaDsc ;
		/// <summary>
		/// Reused for each lock statement in S191 and dropped after each one.
		/// </summary>
		private GxCommand RGZ ;
		private short[] P01TN21_A17DoeNroSequ ;
		private short[] P01TN21_A16UndCod ;
		private int[] P01TN21_A5DocNro ;
		private string[] P01TN21_A527DoeDesMoed ;
		/// <summary>
		/// Pairs from export source numbers (Nroentidadede) to the numbers assigned here
		/// (Nroentidadepara). Subjects, authors (with type text), editors, places and documents
		/// each have their own collection, and all of them live only for this run.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV128SdtRolRelacionamentoAssuntos ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV129SdtRolRelacionamentoAutores ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV131SdtRolRelacionamentoEditoras ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV171SdtRolRelacionamentoLocalPublicacao ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV194SdtRolRelacionamentoDocumentos ;
		/// <summary>
		/// Issue descriptions from fascdesc.txt, keyed by code as text, with the fields joined by
		/// "|".
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoGenericoCampoLongo> AV199SdtRolEspecificacaoFasciculo ;
		/// <summary>
		/// Counter of repeated copies per "doc;unit;seq" key. Conteudo holds the key and Numero the
		/// last number used.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV227SdtRolRepeticaoExemplar ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV118SdtItemRelacionamentoAssuntos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV119SdtItemRelacionamentoAutores ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV122SdtRelacionamentoEditoras ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV170SdtRelacionamentoLocalPublicacao ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV193SdtItemRelacionamentoDocumentos ;
		private SdtSdtTrabalhoGenericoCampoLongo AV198SdtItemEspecificacaoFasciculo ;
		private SdtSdtTrabalhoComEntidadesSimples AV226SdtItemRepeticaoExemplar ;
	}

}
