/*
 * Imports a set of semicolon-separated text exports from one folder into the catalogue database,
 * steered by the 'S' flags passed to execute or executeSubmit. executePrivate first reads the
 * lookup files (Editoras, Municipios, Autores, Assuntos, Area_conhecimento) into in-memory lists.
 * Each list maps a source number or code to the number that a trataimportacao procedure returns.
 * The later files (Obras, the three cross-reference files and Tombos) resolve their references
 * through those lists, so the flag blocks must run in the order written. Document fields go
 * through S111, documents and copies through S131 and S141 to S161, and every exit path ends in
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// All run state lives in instance fields: the parameters, the split line, the lookup lists and
	/// the A-prefixed row values handed to pr_default. The subroutines share data only through
	/// these fields.
	/// </summary>
	public class importarwae_procedimento : GXProcedure {
		/// <summary>
		/// Standalone entry point. It builds its own context, loads the data stores and sets
		/// IsMain, so cleanup also closes the connections this instance opened.
		/// </summary>
		public importarwae_procedimento( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Used when another program calls this one. It shares the caller's context and leaves
		/// IsMain false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public importarwae_procedimento( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the import on the calling thread. Each parameter is copied to its field, initialize
		/// builds the buffers and pr_default, and executePrivate does the work. The only value
		/// passed back is aP6_ParmIndTabExemplar, taken from AV98ParmIndTabExemplar.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
							 string aP1_ValEncoding ,
							 string aP2_ParmIndTabAutores ,
							 string aP3_ParmIndTabAssunto ,
							 string aP4_ParmIndTabEditora ,
							 string aP5_ParmIndTabTitulos ,
							 ref string aP6_ParmIndTabExemplar ,
							 string aP7_IndApagaAutoridades ,
							 short aP8_ParmCodUnidade )
		{
			this.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV142ValEncoding = aP1_ValEncoding;
			this.AV95ParmIndTabAutores = aP2_ParmIndTabAutores;
			this.AV94ParmIndTabAssunto = aP3_ParmIndTabAssunto;
			this.AV97ParmIndTabEditora = aP4_ParmIndTabEditora;
			this.AV99ParmIndTabTitulos = aP5_ParmIndTabTitulos;
			this.AV98ParmIndTabExemplar = aP6_ParmIndTabExemplar;
			this.AV83IndApagaAutoridades = aP7_IndApagaAutoridades;
			this.AV93ParmCodUnidade = aP8_ParmCodUnidade;
			initialize();
			executePrivate();
			aP6_ParmIndTabExemplar=this.AV98ParmIndTabExemplar;
		}

		/// <summary>
		/// Asynchronous variant. A fresh instance gets its own context, set up from this one by
		/// SetSubmitInitialConfig, and is filled with the parameters and initialized here. It is
		/// then queued on the thread pool, and this method returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
								   string aP1_ValEncoding ,
								   string aP2_ParmIndTabAutores ,
								   string aP3_ParmIndTabAssunto ,
								   string aP4_ParmIndTabEditora ,
								   string aP5_ParmIndTabTitulos ,
								   ref string aP6_ParmIndTabExemplar ,
								   string aP7_IndApagaAutoridades ,
								   short aP8_ParmCodUnidade )
		{
			importarwae_procedimento objimportarwae_procedimento;
			objimportarwae_procedimento = new importarwae_procedimento();
			objimportarwae_procedimento.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			objimportarwae_procedimento.AV142ValEncoding = aP1_ValEncoding;
			objimportarwae_procedimento.AV95ParmIndTabAutores = aP2_ParmIndTabAutores;
			objimportarwae_procedimento.AV94ParmIndTabAssunto = aP3_ParmIndTabAssunto;
			objimportarwae_procedimento.AV97ParmIndTabEditora = aP4_ParmIndTabEditora;
			objimportarwae_procedimento.AV99ParmIndTabTitulos = aP5_ParmIndTabTitulos;
			objimportarwae_procedimento.AV98ParmIndTabExemplar = aP6_ParmIndTabExemplar;
			objimportarwae_procedimento.AV83IndApagaAutoridades = aP7_IndApagaAutoridades;
			objimportarwae_procedimento.AV93ParmCodUnidade = aP8_ParmCodUnidade;
			objimportarwae_procedimento.context.SetSubmitInitialConfig(context);
			objimportarwae_procedimento.initialize();
			// The new instance is the state object that executePrivateCatch casts back and runs.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objimportarwae_procedimento);
			aP6_ParmIndTabExemplar=this.AV98ParmIndTabExemplar;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((importarwae_procedimento)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Drives the whole import. It checks for Obras.txt, seeds the fixed tables, then runs each
		/// flagged block in turn. Each block reads one or more files record by record and either
		/// fills a lookup list or writes rows through the subroutines.
		/// </summary>
		void executePrivate( )
		{
			// Gx_time was set in initialize, so this start message shows the time the instance was
			// initialized.
			GX_msglist.addItem("Início as "+Gx_time+". Titulos: "+AV99ParmIndTabTitulos+". Editoras: "+AV97ParmIndTabEditora+". Exemplares: "+AV98ParmIndTabExemplar);
			// The folder path is joined to the file name with nothing between them, so
			// AV71EndPastaArquivos must end with a separator: '/import/' gives
			// '/import/Obras.txt', while '/import' gives '/importObras.txt'. Obras.txt is checked
			// here even though only the AV99ParmIndTabTitulos block reads it. If it is missing,
			// AV128TemErro becomes 'S' and nothing is written.
			AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Obras.txt");
			AV12Arquivo.Source = AV70EndArquivo;
			if ( ! AV12Arquivo.Exists() )
			{
				AV128TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo Obras.txt não encontrado: "+StringUtil.Trim( AV70EndArquivo));
				cleanup();
				return  ;
			}
			else
			{
				// S201 must run first because it fills AV166VetNroDocumento, which the statement
				// pass and S211 read later. S171 then seeds the acquisition type codes that Tombos
				// rows are mapped to.
				S201 ();
				// Each subroutine call is followed by this check, so a subroutine that sets
				// returnInSub ends the run through cleanup.
				if (returnInSub) { cleanup(); return; }
				AV33DataNula = DateTime.MinValue;
				S121 ();
				if (returnInSub) { cleanup(); return; }
				S171 ();
				if (returnInSub) { cleanup(); return; }
				// With 'S', S181 works on MAT013 to MAT016 before any trataimportacaoautoridade
				// call of this run.
				if ( StringUtil.StrCmp(AV83IndApagaAutoridades, "S") == 0 )
				{
					S181 ();
					if (returnInSub) { cleanup(); return; }
				}
				// Only under this flag are the Editoras and Municipios lists filled. When it is
				// off, both lists stay empty, and the Obras pass finds no match for field 39 and
				// writes nothing for it.
				if ( StringUtil.StrCmp(AV97ParmIndTabEditora, "S") == 0 )
				{
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Editoras.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					// The read loop runs while dfrnext returns 0. dfrgtxt copies up to 5000
					// characters of the current record into AV143ValLinha.
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						// The line is handed to the splitter with ';' and '"'. The code then reads
						// fields by position from AV144VetTextos.
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						// Field 0 is the source number, field 1 the name cut to 100 characters,
						// and field 4 the municipality code.
						AV69EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
						AV67EdiNomCompleto = StringUtil.Substring( AV144VetTextos[1], 1, 100);
						AV148CodMunicipio = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[4]), "."));
						AV66EdiNomCida = "";
						AV65EdiCodUF = "";
						// Rows with a blank name are skipped, so their source numbers get no entry
						// and later lookups for them find nothing.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67EdiNomCompleto)) )
						{
							new trataimportacaoeditora(context ).execute(  AV67EdiNomCompleto, out  AV68EdiNro) ;
							AV119SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
							AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadede = AV69EdiNroOrigem;
							AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = AV68EdiNro;
							// The municipality code is kept as text in Valcomplemento: 4205
							// becomes '4205' after Str with width 5 and Trim. The Obras pass
							// parses it back with Val.
							AV119SdtRelacionamentoEditoras.gxTpr_Valcomplemento = StringUtil.Trim( StringUtil.Str( (decimal)(AV148CodMunicipio), 5, 0));
							AV126SdtRolRelacionamentoEditoras.Add(AV119SdtRelacionamentoEditoras, 0);
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
					// Municipios.txt is read only under the same flag. It builds a code-to-name
					// list, with the code in Nroentidadede and the name (up to 100 characters) in
					// Valcomplemento, used later to resolve the municipality stored with each
					// Editoras entry.
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Municipios.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV148CodMunicipio = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
						AV149NomMunicipio = StringUtil.Substring( AV144VetTextos[1], 1, 100);
						AV150SdtItemMunicipios = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV150SdtItemMunicipios.gxTpr_Nroentidadede = AV148CodMunicipio;
						AV150SdtItemMunicipios.gxTpr_Valcomplemento = AV149NomMunicipio;
						AV151SdtRolMunicipios.Add(AV150SdtItemMunicipios, 0);
					}
					AV104Ret = context.FileIOInstance.dfrclose();
				}
				// Maps each source author number in field 0 to the number
				// trataimportacaoautoridade returns. Autores_vs_obras later looks authors up by
				// that source number.
				if ( StringUtil.StrCmp(AV95ParmIndTabAutores, "S") == 0 )
				{
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Autores.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV16AtdNroOrigem = (int)(NumberUtil.Val( AV144VetTextos[0], "."));
						AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[1]);
						// A field 2 value of 'E' selects campo '110'; anything else, blank
						// included, selects '100'.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV144VetTextos[2]), "E") == 0 )
						{
							AV13AtdCodCampo = "110";
						}
						else
						{
							AV13AtdCodCampo = "100";
						}
						// Rows with a blank name are skipped, so their source numbers stay
						// unmapped.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
						{
							new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
							AV116SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
							AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV16AtdNroOrigem;
							AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV15AtdNro;
							AV124SdtRolRelacionamentoAutores.Add(AV116SdtItemRelacionamentoAutores, 0);
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
				}
				// Builds the Assuntos list from field 0 only, always with campo '150'.
				if ( StringUtil.StrCmp(AV94ParmIndTabAssunto, "S") == 0 )
				{
					AV87IndPrimeiraVez = "S";
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Assuntos.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV13AtdCodCampo = "150";
						AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[0]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
						{
							new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
							AV115SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
							// Subjects carry no source number. The entry stores 0 in Nroentidadede
							// and the trimmed description in Valcomplemento, and Assuntos_vs_obras
							// later matches on that text, the first equal entry winning.
							AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = 0;
							AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV15AtdNro;
							AV115SdtItemRelacionamentoAssuntos.gxTpr_Valcomplemento = AV14AtdDesIdentificacao;
							AV123SdtRolRelacionamentoAssuntos.Add(AV115SdtItemRelacionamentoAssuntos, 0);
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
				}
				// Everything that builds catalogue records sits under AV99ParmIndTabTitulos: type
				// codes, areas, the Obras pass and the three cross-reference files. Those passes
				// resolve through lists that are filled only when the Editora, Autores and Assunto
				// flags were also 'S'.
				if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
				{
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Tipo_obra.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV129TidCod = StringUtil.Trim( AV144VetTextos[0]);
						AV131TidDes = StringUtil.Trim( AV144VetTextos[1]);
						AV131TidDes = StringUtil.Substring( AV131TidDes, 1, 50);
						// Rows with a blank type code are skipped. Every other type is passed to
						// trataimportacaotipodocumentoprotocolomultiacervo with its description
						// cut to 50 characters, mode 'N' and tombo indicator 'S'.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129TidCod)) )
						{
							AV132TidIndModoPublicacao = "N";
							AV133TidIndNroTombo = "S";
							new trataimportacaotipodocumentoprotocolomultiacervo(context ).execute(  AV129TidCod,  AV131TidDes,  AV132TidIndModoPublicacao,  AV133TidIndNroTombo) ;
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
					new cargaalgunsidiomas(context ).execute() ;
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Area_conhecimento.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV152AcoCodOriginal = StringUtil.Trim( AV144VetTextos[0]);
						AV10AcoDes = StringUtil.Trim( AV144VetTextos[1]);
						// Field 2 gives the row kind: 0 for an area and 1 for a subarea. Any other
						// value is read but writes nothing.
						AV153TipRegistro = (short)(NumberUtil.Val( AV144VetTextos[2], "."));
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AcoDes)) )
						{
							// An area row sets AV11AcoNro, and the value stays set for the rows
							// that follow. Each subarea therefore attaches to the nearest area
							// above it: a file ordered A, A1, B, B1 puts A1 under A and B1 under
							// B.
							if ( AV153TipRegistro == 0 )
							{
								new trataimportacaoareadeconhecimento(context ).execute(  AV10AcoDes,  AV9AcoCod, out  AV11AcoNro) ;
								AV154SdtItemAreaSubareaConhecimento = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
								AV154SdtItemAreaSubareaConhecimento.gxTpr_Nroentidadepara = AV11AcoNro;
								AV154SdtItemAreaSubareaConhecimento.gxTpr_Valcomplemento = AV152AcoCodOriginal;
								AV155SdtRolAreaSubareaConhecimento.Add(AV154SdtItemAreaSubareaConhecimento, 0);
							}
							if ( AV153TipRegistro == 1 )
							{
								// Subarea rows go into the same list as areas, keyed by their own
								// original code, so area and subarea codes share one lookup table.
								AV156SacCodOriginal = AV152AcoCodOriginal;
								AV106SacNom = AV10AcoDes;
								new trataimportacaosubareaconhecimento(context ).execute(  AV11AcoNro,  AV106SacNom, out  AV107SacNro) ;
								AV154SdtItemAreaSubareaConhecimento = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
								AV154SdtItemAreaSubareaConhecimento.gxTpr_Nroentidadepara = AV107SacNro;
								AV154SdtItemAreaSubareaConhecimento.gxTpr_Valcomplemento = AV156SacCodOriginal;
								AV155SdtRolAreaSubareaConhecimento.Add(AV154SdtItemAreaSubareaConhecimento, 0);
							}
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
					// CedNroItem and CedNroArtigo stay 0 for every field written in this pass.
					// Both are part of the key S111 sends.
					AV21CedNroItem = 0;
					AV20CedNroArtigo = 0;
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Obras.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						// Every 'NULL' substring becomes empty before splitting, so
						// '12;NULL;Livro' becomes '12;;Livro' and NULL columns read as blank.
						AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
						AV129TidCod = StringUtil.Upper( StringUtil.Trim( AV144VetTextos[1]));
						// Field 21 holds a date in 'YYYY-MM-DD…' form. Its first 10 characters
						// with dashes removed give 'YYYYMMDD', which pgsp220 turns into
						// AV47DocDatInse.
						AV34DatChar10 = StringUtil.Substring( AV144VetTextos[21], 1, 10);
						AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
						new pgsp220(context ).execute(  AV34DatChar10, out  AV47DocDatInse) ;
						// Area and subarea are reset on every line, so an unmatched code gives 0
						// rather than the previous document's value.
						AV11AcoNro = 0;
						AV107SacNro = 0;
						AV152AcoCodOriginal = StringUtil.Trim( AV144VetTextos[49]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152AcoCodOriginal)) )
						{
							AV173GXV1 = 1;
							// The scan does not stop at a match, so when several entries share the
							// code the last one wins. The number is cast to short.
							while ( AV173GXV1 <= AV155SdtRolAreaSubareaConhecimento.Count )
							{
								AV154SdtItemAreaSubareaConhecimento = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV155SdtRolAreaSubareaConhecimento.Item(AV173GXV1));
								if ( StringUtil.StrCmp(StringUtil.Trim( AV154SdtItemAreaSubareaConhecimento.gxTpr_Valcomplemento), AV152AcoCodOriginal) == 0 )
								{
									AV11AcoNro = (short)(AV154SdtItemAreaSubareaConhecimento.gxTpr_Nroentidadepara);
								}
								AV173GXV1 = (int)(AV173GXV1+1);
							}
						}
						AV156SacCodOriginal = StringUtil.Trim( AV144VetTextos[50]);
						// Same full scan as for the area, matching field 50 against the shared
						// list.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156SacCodOriginal)) )
						{
							AV174GXV2 = 1;
							while ( AV174GXV2 <= AV155SdtRolAreaSubareaConhecimento.Count )
							{
								AV154SdtItemAreaSubareaConhecimento = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV155SdtRolAreaSubareaConhecimento.Item(AV174GXV2));
								if ( StringUtil.StrCmp(StringUtil.Trim( AV154SdtItemAreaSubareaConhecimento.gxTpr_Valcomplemento), AV156SacCodOriginal) == 0 )
								{
									AV107SacNro = (short)(AV154SdtItemAreaSubareaConhecimento.gxTpr_Nroentidadepara);
								}
								AV174GXV2 = (int)(AV174GXV2+1);
							}
						}
						// S131 inserts the document row before any field below is written for it.
						S131 ();
						if (returnInSub) { cleanup(); return; }
						// Each non-blank field below fills the S111 inputs and then calls it.
						// AV39DicNroSequencia is the field sequence and AV22CedNroRepC its
						// repetition. AV40DisNroSequenciaSubcampo is the subfield and
						// AV109ScdNroAgru/AV110ScdNroRepS the group and subfield repetition.
						// AV32CvdValCont is the text, and AV111ScdTipEnti/AV108ScdCodEnti form an
						// entity reference ('NU' with an empty code when there is none).
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[2]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 7;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV53DscTitulo = StringUtil.Trim( AV144VetTextos[3]);
						AV32CvdValCont = StringUtil.Trim( AV53DscTitulo);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 54;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						// Field 6 goes to the same sequence as field 3, but as subfield 2.
						AV53DscTitulo = StringUtil.Trim( AV144VetTextos[6]);
						AV32CvdValCont = StringUtil.Trim( AV53DscTitulo);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 54;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 2;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV81IdiDes = StringUtil.Trim( AV144VetTextos[19]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81IdiDes)) )
						{
							// The comparison is made on the upper-cased text, so 'Ingles' and
							// 'INGLES' both give 'ING'. Any other non-blank value gives 'POR'. The
							// code travels as entity type 'ID' with empty content.
							if ( StringUtil.StrCmp(StringUtil.Upper( AV81IdiDes), "INGLES") == 0 )
							{
								AV79IdiCod = "ING";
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
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						// A non-blank field 24 is written twice, first to sequence 41 and then to
						// sequence 180 subfield 1. Field 25 then goes to sequence 180 subfield 2.
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[24]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 41;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
							// Only the sequence and subfield change here. Repetition, group,
							// content and entity values carry over from the call just above.
							AV39DicNroSequencia = 180;
							AV40DisNroSequenciaSubcampo = 1;
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[25]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 180;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 2;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[26]);
						// A literal '0' counts as empty, so it writes nothing.
						if ( StringUtil.StrCmp(AV32CvdValCont, "0") == 0 )
						{
							AV32CvdValCont = "";
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 84;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 3;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[30]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							// The type code was upper-cased on read, so 'tcc' also selects
							// sequence 88. All other types use 85.
							if ( StringUtil.StrCmp(AV129TidCod, "TCC") == 0 )
							{
								AV39DicNroSequencia = 88;
							}
							else
							{
								AV39DicNroSequencia = 85;
							}
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[34]);
						if ( StringUtil.StrCmp(AV32CvdValCont, "0") == 0 )
						{
							AV32CvdValCont = "";
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							// A suffix is appended to the value, so '120' is written as '120 p.'.
							AV32CvdValCont = StringUtil.Trim( AV32CvdValCont)+" p.";
							AV39DicNroSequencia = 67;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						// Field 39 is a source number resolved through the Editoras list. The scan
						// stops at the first match by pushing the index past Count. The number
						// found becomes the code of an 'ED' reference in sequence 62 subfield 2,
						// and that entry's municipality code is recovered for the place lookup
						// below.
						AV157CodEditora = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[39]), "."));
						if ( AV157CodEditora > 0 )
						{
							AV39DicNroSequencia = 62;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 2;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValCont = "";
							AV111ScdTipEnti = "ED";
							AV108ScdCodEnti = "";
							// Reset so an unmatched entry does not reuse the municipality of an
							// earlier line.
							AV148CodMunicipio = 0;
							AV175GXV3 = 1;
							while ( AV175GXV3 <= AV126SdtRolRelacionamentoEditoras.Count )
							{
								AV119SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoEditoras.Item(AV175GXV3));
								if ( AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV157CodEditora )
								{
									AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadepara), 10, 0));
									AV148CodMunicipio = (int)(NumberUtil.Val( AV119SdtRelacionamentoEditoras.gxTpr_Valcomplemento, "."));
									AV175GXV3 = (int)(AV126SdtRolRelacionamentoEditoras.Count+1);
								}
								AV175GXV3 = (int)(AV175GXV3+1);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108ScdCodEnti)) )
							{
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
							// The Municipios scan does not stop at a match. Each entry with this
							// code has its name resolved by trataimportacaolocalpublicacao and is
							// written as an 'LP' reference in sequence 62 subfield 1.
							if ( AV148CodMunicipio > 0 )
							{
								AV176GXV4 = 1;
								while ( AV176GXV4 <= AV151SdtRolMunicipios.Count )
								{
									AV150SdtItemMunicipios = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV151SdtRolMunicipios.Item(AV176GXV4));
									if ( AV150SdtItemMunicipios.gxTpr_Nroentidadede == AV148CodMunicipio )
									{
										AV91LpuNom = AV150SdtItemMunicipios.gxTpr_Valcomplemento;
										new trataimportacaolocalpublicacao(context ).execute(  AV91LpuNom, out  AV90LpuCod) ;
										AV39DicNroSequencia = 62;
										AV22CedNroRepC = 1;
										AV40DisNroSequenciaSubcampo = 1;
										AV109ScdNroAgru = 1;
										AV110ScdNroRepS = 1;
										AV32CvdValCont = "";
										AV111ScdTipEnti = "LP";
										AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV90LpuCod), 5, 0));
										S111 ();
										if (returnInSub) { cleanup(); return; }
									}
									AV176GXV4 = (int)(AV176GXV4+1);
								}
							}
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[40]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 62;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 3;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[45]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV39DicNroSequencia = 57;
							AV22CedNroRepC = 1;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							AV32CvdValCont = StringUtil.Trim( AV32CvdValCont);
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
					AV21CedNroItem = 0;
					AV20CedNroArtigo = 0;
					// Only fields 0 and 6 are used. Field 6 is prefixed with 'Orientador(a): ' and
					// written to sequence 85, at the repetition
					// retornaproximarepeticaocampodocumento returns for that document and
					// sequence.
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Obras_vs_colaborador.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
						AV32CvdValCont = StringUtil.Trim( AV144VetTextos[6]);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
						{
							AV32CvdValCont = "Orientador(a): "+StringUtil.Trim( AV32CvdValCont);
							AV39DicNroSequencia = 85;
							new retornaproximarepeticaocampodocumento(context ).execute(  AV49DocNro,  AV21CedNroItem,  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV111ScdTipEnti = "NU";
							AV108ScdCodEnti = "";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Assuntos_vs_obras.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						// Field 1 is the subject text, matched against the Assuntos list. Lines
						// whose document number parses to 0, or whose subject has no match, write
						// nothing.
						AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
						AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[1]);
						AV15AtdNro = 0;
						AV177GXV5 = 1;
						while ( AV177GXV5 <= AV123SdtRolRelacionamentoAssuntos.Count )
						{
							AV115SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV123SdtRolRelacionamentoAssuntos.Item(AV177GXV5));
							if ( StringUtil.StrCmp(StringUtil.Trim( AV115SdtItemRelacionamentoAssuntos.gxTpr_Valcomplemento), StringUtil.Trim( AV14AtdDesIdentificacao)) == 0 )
							{
								AV15AtdNro = (int)(AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
								AV177GXV5 = (int)(AV123SdtRolRelacionamentoAssuntos.Count+1);
							}
							AV177GXV5 = (int)(AV177GXV5+1);
						}
						if ( ( AV49DocNro != 0 ) && ( 0 != AV15AtdNro ) )
						{
							AV39DicNroSequencia = 135;
							// The highest existing repetition of sequence 135 plus one is used: a
							// returned 2 gives repetition 3. The 'AT' code is the authority number
							// formatted by Str at width 6 and trimmed, so 1234 becomes '1234'.
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
							AV22CedNroRepC = (short)(AV22CedNroRepC+1);
							AV40DisNroSequenciaSubcampo = 1;
							AV109ScdNroAgru = 1;
							AV110ScdNroRepS = 1;
							AV32CvdValCont = "";
							AV111ScdTipEnti = "AT";
							AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Autores_vs_obras.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
						// Field 2 is the source author number, resolved through the Autores list
						// with a stop at the first match.
						AV163NroSequencia = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[1]), "."));
						AV16AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[2]), "."));
						AV15AtdNro = 0;
						AV178GXV6 = 1;
						while ( AV178GXV6 <= AV124SdtRolRelacionamentoAutores.Count )
						{
							AV116SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV124SdtRolRelacionamentoAutores.Item(AV178GXV6));
							if ( AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV16AtdNroOrigem )
							{
								AV15AtdNro = (int)(AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
								AV178GXV6 = (int)(AV124SdtRolRelacionamentoAutores.Count+1);
							}
							AV178GXV6 = (int)(AV178GXV6+1);
						}
						if ( ( AV49DocNro != 0 ) && ( 0 != AV15AtdNro ) )
						{
							// If sequence 45 returns 0, the author goes to sequence 45 with
							// repetition 0+1 = 1. Otherwise it goes to sequence 143 at that
							// sequence's highest repetition plus one. So for a given document the
							// first author lands in 45 and later ones in 143.
							AV39DicNroSequencia = 45;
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
							AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
				}
				// This pass runs for each of the 85 listed documents, whatever the flags.
				// Statements 0, 1 and 2 take the document number and mark T0060, T0050 and T0049
				// as changed for the smart cache; these are the tables S151, S161 and S141 write
				// to. It runs before the Tombos pass below.
				AV167k = 1;
				while ( AV167k <= 85 )
				{
					AV49DocNro = AV166VetNroDocumento[AV167k-1];
					pr_default.execute(0, new Object[] {AV49DocNro});
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
					pr_default.execute(1, new Object[] {AV49DocNro});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
					pr_default.execute(2, new Object[] {AV49DocNro});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
					AV167k = (short)(AV167k+1);
				}
				// Tombos lines are loaded only for documents in the S201 list. S211 flags them,
				// and any other document number is zeroed and skipped.
				if ( StringUtil.StrCmp(AV98ParmIndTabExemplar, "S") == 0 )
				{
					// Start of the renumbering counter. The first renumbered copy gets 50001 and
					// the next 50002, counting across the whole file.
					AV164NroTomboRenumerado = 50000;
					AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos)+StringUtil.Trim( "Tombos.txt");
					AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
					while ( ( context.FileIOInstance.dfrnext() == 0 ) )
					{
						GXt_int1 = context.FileIOInstance.dfrgtxt( out AV143ValLinha, 5000) ;
						AV104Ret = GXt_int1;
						new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
						AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[3]), "."));
						S211 ();
						if (returnInSub) { cleanup(); return; }
						if ( ! AV168IndDocumentoNecessitaCorrecao )
						{
							AV49DocNro = 0;
						}
						if ( AV49DocNro > 0 )
						{
							AV138TxtAux15 = StringUtil.RTrim( AV144VetTextos[1]);
							// Field 1 is renumbered when it starts with '00000' or its first
							// character sorts below '0' or above '9'. 'AB123' gets tombo 50001 and
							// keeps 'AB123' as patrimony number, while '12345' keeps tombo 12345
							// with an empty patrimony number.
							if ( ( StringUtil.StrCmp(StringUtil.Substring( AV138TxtAux15, 1, 5), "00000") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV138TxtAux15, 1, 1), "0") < 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV138TxtAux15, 1, 1), "9") > 0 ) )
							{
								AV164NroTomboRenumerado = (int)(AV164NroTomboRenumerado+1);
								AV61DvoNroTombo = AV164NroTomboRenumerado;
								AV60DvoNroPatrimonio = StringUtil.Trim( AV138TxtAux15);
							}
							else
							{
								AV61DvoNroTombo = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[1]), "."));
								AV60DvoNroPatrimonio = "";
							}
							// Field 24 gives the status-change date and field 4 the receipt date.
							// Both are cut to 10 characters and stripped of dashes before pgsp220.
							AV34DatChar10 = StringUtil.Substring( AV144VetTextos[24], 1, 10);
							AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
							new pgsp220(context ).execute(  AV34DatChar10, out  AV159DataMudancaSituacao) ;
							AV34DatChar10 = StringUtil.Substring( AV144VetTextos[4], 1, 10);
							AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
							new pgsp220(context ).execute(  AV34DatChar10, out  AV56DvoDatEfetivoRecebimento) ;
							// The receipt date falls back to the status-change date and then to a
							// fixed date, so AV56DvoDatEfetivoRecebimento is not left at
							// DateTime.MinValue.
							if ( AV56DvoDatEfetivoRecebimento == DateTime.MinValue )
							{
								AV56DvoDatEfetivoRecebimento = AV159DataMudancaSituacao;
							}
							if ( AV56DvoDatEfetivoRecebimento == DateTime.MinValue )
							{
								AV56DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2022, 5, 1);
							}
							// AV169DvoAnoEdicao keeps the first 5 characters of field 7 as text.
							// The publication year is the numeric value of the raw field only when
							// the text pgsp034 returns parses to at most 9999; otherwise it is 0.
							AV161TextoAuxiliar100 = StringUtil.Trim( AV144VetTextos[7]);
							AV169DvoAnoEdicao = StringUtil.Substring( StringUtil.Trim( AV161TextoAuxiliar100), 1, 5);
							new pgsp034(context ).execute(  AV161TextoAuxiliar100, out  AV161TextoAuxiliar100) ;
							if ( NumberUtil.Val( AV161TextoAuxiliar100, ".") <= Convert.ToDecimal(9999) )
							{
								AV160DvoAnoPublicacao = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[7]), "."));
							}
							else
							{
								AV160DvoAnoPublicacao = 0;
							}
							AV161TextoAuxiliar100 = StringUtil.Trim( AV144VetTextos[8]);
							// When field 8 is non-blank, AV54DvoDatBaix comes from field 15 and
							// AV57DvoDesMoti is field 8 cut to 25 characters. When it is blank,
							// the date stays at DateTime.MinValue and the text is empty.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV161TextoAuxiliar100)) )
							{
								AV54DvoDatBaix = DateTime.MinValue;
								AV57DvoDesMoti = "";
							}
							else
							{
								AV34DatChar10 = StringUtil.Substring( AV144VetTextos[15], 1, 10);
								AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
								new pgsp220(context ).execute(  AV34DatChar10, out  AV54DvoDatBaix) ;
								AV57DvoDesMoti = StringUtil.Substring( StringUtil.Trim( AV161TextoAuxiliar100), 1, 25);
							}
							// Unit and location are fixed at 1 for every line. AV63DvoNroVolu is
							// replaced further down by obtemnumeroitemviavolumetomoextensao.
							AV139UndCod = 1;
							AV140UndCodAux = AV139UndCod;
							AV63DvoNroVolu = 1;
							AV89LocCod = 1;
							// Field 9 gives the copy sequence, and 0 becomes 1.
							AV51DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[9]), "."));
							if ( 0 == AV51DoeNroSequ )
							{
								AV51DoeNroSequ = 1;
							}
							AV85IndExisteItem = "N";
							/* Using cursor P01QN5 */
							pr_default.execute(3, new Object[] {AV49DocNro, AV140UndCodAux});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A16UndCod = P01QN5_A16UndCod[0];
								A5DocNro = P01QN5_A5DocNro[0];
								A530DoeIndNovo = P01QN5_A530DoeIndNovo[0];
								A17DoeNroSequ = P01QN5_A17DoeNroSequ[0];
								if ( A17DoeNroSequ == AV51DoeNroSequ )
								{
									AV85IndExisteItem = "S";
								}
								AV165NroMaiorExemplar = A17DoeNroSequ;
								pr_default.readNext(3);
							}
							pr_default.close(3);
							if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
							{
								AV51DoeNroSequ = (short)(AV165NroMaiorExemplar+1);
								GX_msglist.addItem("Nova numeração de exemplar para "+StringUtil.Str( (decimal)(AV49DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV140UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV51DoeNroSequ), 4, 0));
							}
							AV44DitNroTomo = "";
							AV46DitValExtensaoPeriodo = "";
							// Field 31 passes through pgsp034, and a result of '0' becomes a
							// single space. Tomo and extension are always empty here.
							AV138TxtAux15 = StringUtil.Trim( AV144VetTextos[31]);
							GXt_char2 = AV45DitNroVolume;
							new pgsp034(context ).execute(  AV138TxtAux15, out  GXt_char2) ;
							AV45DitNroVolume = GXt_char2;
							if ( StringUtil.StrCmp(AV45DitNroVolume, "0") == 0 )
							{
								AV45DitNroVolume = " ";
							}
							new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV49DocNro,  AV45DitNroVolume,  AV44DitNroTomo,  AV46DitValExtensaoPeriodo, out  AV63DvoNroVolu) ;
							AV161TextoAuxiliar100 = StringUtil.Trim( AV144VetTextos[10]);
							// Field 10 maps '4' to 'R', '2' to 'D', and anything else to 'C'. All
							// three codes are among those S171 seeds.
							if ( StringUtil.StrCmp(StringUtil.Trim( AV161TextoAuxiliar100), "4") == 0 )
							{
								AV136TpaCod = "R";
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV161TextoAuxiliar100), "2") == 0 )
							{
								AV136TpaCod = "D";
							}
							else
							{
								AV136TpaCod = "C";
							}
							AV34DatChar10 = StringUtil.Substring( AV144VetTextos[25], 1, 10);
							AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
							new pgsp220(context ).execute(  AV34DatChar10, out  AV55DvoDatCadastramento) ;
							// The registration date from field 25 falls back to the status-change
							// date. Unlike the receipt date, it has no further fallback.
							if ( AV55DvoDatCadastramento == DateTime.MinValue )
							{
								AV55DvoDatCadastramento = AV159DataMudancaSituacao;
							}
							AV18CaeCod = 1;
							AV58DvoDesVolume = "";
							AV41DitAnoEdicao = "";
							AV138TxtAux15 = StringUtil.Trim( AV144VetTextos[12]);
							// Decimal commas become points before Val, so '12,50' gives 12.50.
							// With AV88IndSeriada false, the amount goes to AV52DoeValor and the
							// unit value is 0; with it true, the two swap.
							AV138TxtAux15 = StringUtil.StringReplace( AV138TxtAux15, ",", ".");
							if ( AV88IndSeriada )
							{
								AV64DvoValUnitario = NumberUtil.Val( AV138TxtAux15, ".");
								AV52DoeValor = 0;
							}
							else
							{
								AV64DvoValUnitario = 0;
								AV52DoeValor = NumberUtil.Val( AV138TxtAux15, ".");
							}
							AV59DvoNroDocumentoFiscal = "";
							// S141, S151 and S161 run in this order. The tombo row built by S161
							// carries the document, unit, sequence and volume keys that S141 and
							// S151 write.
							S141 ();
							if (returnInSub) { cleanup(); return; }
							S151 ();
							if (returnInSub) { cleanup(); return; }
							S161 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					AV104Ret = context.FileIOInstance.dfrclose();
				}
				// The closing messages are added only on this path. The early return for a missing
				// Obras.txt does not add them.
				GX_msglist.addItem(".");
				GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
				GX_msglist.addItem(".");
				GX_msglist.addItem("Importação efetuada com sucesso!");
				cleanup();
			}
		}

		/// <summary>
		/// Writes one field value for AV49DocNro from the instance fields the caller set. pmap003
		/// runs first with 'UPD' and an empty AV23CedValIndi, then pmap001 with 'INS' and the
		/// subfield values. Both take ref arguments, so any value they change is what the next
		/// caller starts from. GXt_char2 and GXt_char3 hold the literals because a literal cannot
		/// be passed by ref.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERE CAMPO' Routine */
			AV23CedValIndi = "";
			GXt_char2 = "UPD";
			new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
			GXt_char3 = "INS";
			new pmap001(context ).execute( ref  GXt_char3, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV109ScdNroAgru, ref  AV40DisNroSequenciaSubcampo, ref  AV110ScdNroRepS, ref  AV32CvdValCont, ref  AV108ScdCodEnti, ref  AV111ScdTipEnti) ;
		}

		/// <summary>
		/// Passes two fixed category names to trataimportacaocategoriaemprestimo. AV18CaeCod ends
		/// with the code returned for the second name.
		/// </summary>
		protected void S121( )
		{
			/* 'INSERE CATEGORIA DE EMPRESTIMO' Routine */
			AV19CaeNom = "Empréstimo geral";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV19CaeNom, out  AV18CaeCod) ;
			AV19CaeNom = "Consulta local";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV19CaeNom, out  AV18CaeCod) ;
		}

		/// <summary>
		/// Copies the current document values into the A-prefixed row fields and runs statement 4
		/// with them. The row gets an empty author name, route flag 'N', period and sequence 0,
		/// A1249DocIndDivu 'S', and the area and subarea found by the Obras lookup (0 when none
		/// matched). The n-prefixed flags set to false send those columns as non-null. A status of
		/// 1 sets Gx_err to 1 with the GXM_noupdate message; otherwise both are cleared.
		/// </summary>
		protected void S131( )
		{
			/* 'TRATA INSERE DOCUMENTO' Routine */
			A5DocNro = AV49DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV47DocDatInse;
			A15DocIndRote = "N";
			A1TidCod = AV129TidCod;
			A7AcoNro = AV11AcoNro;
			n7AcoNro = false;
			A8SacNro = AV107SacNro;
			n8SacNro = false;
			A9PerNro = 0;
			n9PerNro = false;
			A1249DocIndDivu = "S";
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			pr_default.execute(4, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			if ( (pr_default.getStatus(4) == 1) )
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
		/// Looks for a copy row with the same document, unit and sequence through cursor 5,
		/// stopping at the first hit. Only when none exists does it run statement 6 with that key,
		/// acquisition type AV136TpaCod, value AV52DoeValor and AV72ForCod, with all dates at
		/// DateTime.MinValue and all texts empty. An existing row is left as it is.
		/// </summary>
		protected void S141( )
		{
			/* 'TRATA INSERE EXEMPLAR' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01QN7 */
			pr_default.execute(5, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A17DoeNroSequ = P01QN7_A17DoeNroSequ[0];
				A16UndCod = P01QN7_A16UndCod[0];
				A5DocNro = P01QN7_A5DocNro[0];
				A530DoeIndNovo = P01QN7_A530DoeIndNovo[0];
				AV85IndExisteItem = "S";
				break;
			}
			pr_default.close(5);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") != 0 )
			{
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
				dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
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
		}

		/// <summary>
		/// Same check-then-write pattern, keyed on document and AV63DvoNroVolu. A new row gets
		/// volume text AV45DitNroVolume, A488DitTipFasc 'N', and the edition values held in
		/// AV41DitAnoEdicao, AV43DitNroEdicao and AV42DitDatPublicacao.
		/// </summary>
		protected void S151( )
		{
			/* 'TRATA INSERE NUMERO' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01QN9 */
			pr_default.execute(7, new Object[] {AV49DocNro, AV63DvoNroVolu});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A22DvoNroVolu = P01QN9_A22DvoNroVolu[0];
				A5DocNro = P01QN9_A5DocNro[0];
				A487DitNroVolu = P01QN9_A487DitNroVolu[0];
				AV85IndExisteItem = "S";
				break;
			}
			pr_default.close(7);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "N") == 0 )
			{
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
				dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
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
		}

		/// <summary>
		/// Checks cursor 9 for a row with the full key: document, unit, copy sequence, volume and
		/// AV62DvoNroTomo. If one is found, it only reports 'Falha: Duplicou item' with the key and
		/// tombo. Otherwise statement 10 writes the tombo number, dates,
		/// AV54DvoDatBaix/AV57DvoDesMoti, value, patrimony number, situation 2 and type 'G'.
		/// AV18CaeCod fills both category columns and the unit is copied into A33DvoCodUnid.
		/// </summary>
		protected void S161( )
		{
			/* 'TRATA INSERE ITEM TOMBO' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01QN11 */
			pr_default.execute(9, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ, AV63DvoNroVolu, AV62DvoNroTomo});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A23DvoNroTomo = P01QN11_A23DvoNroTomo[0];
				A22DvoNroVolu = P01QN11_A22DvoNroVolu[0];
				A17DoeNroSequ = P01QN11_A17DoeNroSequ[0];
				A16UndCod = P01QN11_A16UndCod[0];
				A5DocNro = P01QN11_A5DocNro[0];
				A27DvoNroTomb = P01QN11_A27DvoNroTomb[0];
				AV85IndExisteItem = "S";
				break;
			}
			pr_default.close(9);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
			{
				GX_msglist.addItem("Falha: Duplicou item para "+StringUtil.Str( (decimal)(AV49DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV140UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV51DoeNroSequ), 4, 0)+","+StringUtil.Str( (decimal)(AV63DvoNroVolu), 6, 0)+", tombo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV61DvoNroTombo), 9, 0)));
			}
			else
			{
				A5DocNro = AV49DocNro;
				A16UndCod = AV140UndCodAux;
				A17DoeNroSequ = AV51DoeNroSequ;
				A22DvoNroVolu = AV63DvoNroVolu;
				A23DvoNroTomo = AV62DvoNroTomo;
				A542DvoDatbaix = AV54DvoDatBaix;
				A543DvoDesMoti = AV57DvoDesMoti;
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
				A540DvoAnoEdic = AV169DvoAnoEdicao;
				A1238DvoAnoPubl = AV160DvoAnoPublicacao;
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
				pr_default.execute(10, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A540DvoAnoEdic, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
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
		/// Walks the six fixed acquisition types C, D, R, I, P and O. Each is looked up by code
		/// with cursor 11 and written by statement 12 only when absent, so repeated runs add no
		/// duplicates and leave existing descriptions as they are.
		/// </summary>
		protected void S171( )
		{
			/* 'TRATA INSERE TIPO DE AQUISICAO' Routine */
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
					AV136TpaCod = "R";
					AV137TpaDes = "Reposição";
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
				// AV84IndExisteAutoridade is reused here as the found flag for the acquisition
				// type.
				AV84IndExisteAutoridade = "N";
				/* Using cursor P01QN13 */
				pr_default.execute(11, new Object[] {AV136TpaCod});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A19TpaCod = P01QN13_A19TpaCod[0];
					A1063TpaDsc = P01QN13_A1063TpaDsc[0];
					n1063TpaDsc = P01QN13_n1063TpaDsc[0];
					AV84IndExisteAutoridade = "S";
					break;
				}
				pr_default.close(11);
				if ( StringUtil.StrCmp(AV84IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV136TpaCod;
					A1063TpaDsc = AV137TpaDes;
					n1063TpaDsc = false;
					pr_default.execute(12, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
					pr_default.close(12);
					dsDefault.SmartCacheProvider.SetUpdated("T0006") ;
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
				AV78i = (int)(AV78i+1);
			}
		}

		/// <summary>
		/// Handles MAT013, MAT014, MAT015 and MAT016 in turn. For each it takes an exclusive table
		/// lock with NOWAIT, so the command fails at once rather than waiting if another session
		/// holds a conflicting lock. It then runs the parameterless statement (13 to 16) for that
		/// table and marks the table changed in the smart cache. The error mask covers not-found
		/// and lock-loop errors on the lock command. The 'Limpei autoridades' message is added
		/// before any of this runs.
		/// </summary>
		protected void S181( )
		{
			/* 'LIMPA TABELAS AUTORIDADE' Routine */
			GX_msglist.addItem("Limpei autoridades");
			cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(13);
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
			cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(14);
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
			cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(15);
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
			cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(16);
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
		}

		/// <summary>
		/// Resolves AV31CurNom through checasecursoexiste. When it is not found, the routine
		/// creates the course and a discipline named AV37DcpNom; otherwise it uses discipline 1.
		/// Then, for each copy row of AV49DocNro read by cursor 17, it runs statement 18, linking
		/// document, unit and sequence to that course and discipline with type 'B'.
		/// </summary>
		protected void S191( )
		{
			/* 'INSERE CURSO E DISCIPLINA' Routine */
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
			/* Using cursor P01QN19 */
			pr_default.execute(17, new Object[] {AV49DocNro});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A17DoeNroSequ = P01QN19_A17DoeNroSequ[0];
				A16UndCod = P01QN19_A16UndCod[0];
				A5DocNro = P01QN19_A5DocNro[0];
				A527DoeDesMoed = P01QN19_A527DoeDesMoed[0];
				A108CurCod = AV30CurCod;
				A109DcpNro = AV38DcpNro;
				A460DceTipBibl = AV35DceTipBibliografia;
				pr_default.execute(18, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(18);
				dsDefault.SmartCacheProvider.SetUpdated("T0074") ;
				if ( (pr_default.getStatus(18) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(17);
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Fills the first 85 of the 200 slots of AV166VetNroDocumento with fixed document numbers.
		/// The statement pass in executePrivate and S211 both read exactly slots 0 to 84, so the
		/// list length and those loop bounds must change together.
		/// </summary>
		protected void S201( )
		{
			/* 'DOCUMENTOS DE USO RESTRITO NAO SERAO IMPORTADOS' Routine */
			AV166VetNroDocumento[0] = 327;
			AV166VetNroDocumento[1] = 521;
			AV166VetNroDocumento[2] = 820;
			AV166VetNroDocumento[3] = 821;
			AV166VetNroDocumento[4] = 827;
			AV166VetNroDocumento[5] = 1290;
			AV166VetNroDocumento[6] = 2289;
			AV166VetNroDocumento[7] = 2290;
			AV166VetNroDocumento[8] = 3850;
			AV166VetNroDocumento[9] = 4060;
			AV166VetNroDocumento[10] = 6068;
			AV166VetNroDocumento[11] = 8306;
			AV166VetNroDocumento[12] = 8307;
			AV166VetNroDocumento[13] = 8308;
			AV166VetNroDocumento[14] = 8309;
			AV166VetNroDocumento[15] = 8310;
			AV166VetNroDocumento[16] = 8311;
			AV166VetNroDocumento[17] = 8578;
			AV166VetNroDocumento[18] = 8974;
			AV166VetNroDocumento[19] = 8997;
			AV166VetNroDocumento[20] = 8998;
			AV166VetNroDocumento[21] = 9008;
			AV166VetNroDocumento[22] = 9009;
			AV166VetNroDocumento[23] = 9012;
			AV166VetNroDocumento[24] = 9013;
			AV166VetNroDocumento[25] = 9014;
			AV166VetNroDocumento[26] = 9016;
			AV166VetNroDocumento[27] = 9017;
			AV166VetNroDocumento[28] = 9018;
			AV166VetNroDocumento[29] = 9231;
			AV166VetNroDocumento[30] = 9232;
			AV166VetNroDocumento[31] = 9238;
			AV166VetNroDocumento[32] = 9368;
			AV166VetNroDocumento[33] = 9369;
			AV166VetNroDocumento[34] = 9370;
			AV166VetNroDocumento[35] = 9371;
			AV166VetNroDocumento[36] = 9592;
			AV166VetNroDocumento[37] = 9592;
			AV166VetNroDocumento[38] = 9593;
			AV166VetNroDocumento[39] = 9606;
			AV166VetNroDocumento[40] = 9627;
			AV166VetNroDocumento[41] = 9662;
			AV166VetNroDocumento[42] = 9663;
			AV166VetNroDocumento[43] = 9686;
			AV166VetNroDocumento[44] = 9694;
			AV166VetNroDocumento[45] = 9695;
			AV166VetNroDocumento[46] = 9746;
			AV166VetNroDocumento[47] = 9771;
			AV166VetNroDocumento[48] = 9772;
			AV166VetNroDocumento[49] = 9796;
			AV166VetNroDocumento[50] = 9797;
			AV166VetNroDocumento[51] = 9844;
			AV166VetNroDocumento[52] = 9845;
			AV166VetNroDocumento[53] = 9960;
			AV166VetNroDocumento[54] = 9960;
			AV166VetNroDocumento[55] = 10133;
			AV166VetNroDocumento[56] = 10243;
			AV166VetNroDocumento[57] = 10244;
			AV166VetNroDocumento[58] = 10479;
			AV166VetNroDocumento[59] = 10481;
			AV166VetNroDocumento[60] = 10486;
			AV166VetNroDocumento[61] = 10487;
			AV166VetNroDocumento[62] = 10488;
			AV166VetNroDocumento[63] = 10489;
			AV166VetNroDocumento[64] = 10518;
			AV166VetNroDocumento[65] = 10522;
			AV166VetNroDocumento[66] = 10561;
			AV166VetNroDocumento[67] = 10562;
			AV166VetNroDocumento[68] = 10563;
			AV166VetNroDocumento[69] = 10566;
			AV166VetNroDocumento[70] = 10567;
			AV166VetNroDocumento[71] = 10568;
			AV166VetNroDocumento[72] = 10569;
			AV166VetNroDocumento[73] = 10571;
			AV166VetNroDocumento[74] = 10588;
			AV166VetNroDocumento[75] = 10715;
			AV166VetNroDocumento[76] = 10716;
			AV166VetNroDocumento[77] = 10748;
			AV166VetNroDocumento[78] = 10988;
			AV166VetNroDocumento[79] = 10989;
			AV166VetNroDocumento[80] = 11203;
			AV166VetNroDocumento[81] = 11204;
			AV166VetNroDocumento[82] = 11335;
			AV166VetNroDocumento[83] = 11339;
			AV166VetNroDocumento[84] = 11459;
		}

		/// <summary>
		/// Linear search of the 85 listed numbers for AV49DocNro. On a match it sets the flag and
		/// moves AV167k to 85, so the following increment to 86 ends the loop. AV167k is shared
		/// with the statement pass, which has finished by the time S211 runs.
		/// </summary>
		protected void S211( )
		{
			/* 'IDENTIFICA DOCUMENTOS QUE NECESSITAM DE CORRECAO' Routine */
			AV168IndDocumentoNecessitaCorrecao = false;
			AV167k = 1;
			while ( AV167k <= 85 )
			{
				if ( AV49DocNro == AV166VetNroDocumento[AV167k-1] )
				{
					AV168IndDocumentoNecessitaCorrecao = true;
					AV167k = 85;
				}
				AV167k = (short)(AV167k+1);
			}
		}

		/// <summary>
		/// Every exit path of executePrivate ends here. It commits pr_default's work under this
		/// procedure's name, closes connections only for a standalone instance, and then calls
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importarwae_procedimento",pr_default);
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
		/// Must run before executePrivate. It gives every field its empty value, sizes
		/// AV144VetTextos and AV166VetNroDocumento to 200, and builds pr_default. The nineteen
		/// arrays passed to DataStoreProvider line up with statement numbers 0 to 18. Those holding
		/// P01QN buffers receive the rows of cursors 3, 5, 7, 9, 11 and 17; the empty ones belong
		/// to statements that return no columns.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV70EndArquivo = "";
			AV12Arquivo = new GxFile(context.GetPhysicalPath());
			AV128TemErro = "";
			AV33DataNula = DateTime.MinValue;
			AV143ValLinha = "";
			// 200 slots cover the highest position any file pass reads, which is 50.
			AV144VetTextos = new string[200] ;
			for (GX_I = 1; GX_I <= 200 ; GX_I = (int)(GX_I+1))
			{
				AV144VetTextos[GX_I-1] = "";
			}
			AV67EdiNomCompleto = "";
			AV66EdiNomCida = "";
			AV65EdiCodUF = "";
			AV119SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV126SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV149NomMunicipio = "";
			AV150SdtItemMunicipios = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV151SdtRolMunicipios = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV14AtdDesIdentificacao = "";
			AV13AtdCodCampo = "";
			AV116SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV124SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV87IndPrimeiraVez = "";
			AV115SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV123SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV129TidCod = "";
			AV131TidDes = "";
			AV132TidIndModoPublicacao = "";
			AV133TidIndNroTombo = "";
			AV152AcoCodOriginal = "";
			AV10AcoDes = "";
			AV9AcoCod = "";
			AV154SdtItemAreaSubareaConhecimento = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV155SdtRolAreaSubareaConhecimento = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV156SacCodOriginal = "";
			AV106SacNom = "";
			AV34DatChar10 = "";
			AV47DocDatInse = DateTime.MinValue;
			AV32CvdValCont = "";
			AV111ScdTipEnti = "";
			AV108ScdCodEnti = "";
			AV53DscTitulo = "";
			AV81IdiDes = "";
			AV79IdiCod = "";
			AV91LpuNom = "";
			AV166VetNroDocumento = new int[200] ;
			AV138TxtAux15 = "";
			AV60DvoNroPatrimonio = "";
			AV159DataMudancaSituacao = DateTime.MinValue;
			AV56DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV161TextoAuxiliar100 = "";
			AV169DvoAnoEdicao = "";
			AV54DvoDatBaix = DateTime.MinValue;
			AV57DvoDesMoti = "";
			AV85IndExisteItem = "";
			scmdbuf = "";
			// One-element buffers: the subroutines read the current row's columns from index 0
			// after each fetch.
			P01QN5_A16UndCod = new short[1] ;
			P01QN5_A5DocNro = new int[1] ;
			P01QN5_A530DoeIndNovo = new string[] {""} ;
			P01QN5_A17DoeNroSequ = new short[1] ;
			A530DoeIndNovo = "";
			AV44DitNroTomo = "";
			AV46DitValExtensaoPeriodo = "";
			AV45DitNroVolume = "";
			AV136TpaCod = "";
			AV55DvoDatCadastramento = DateTime.MinValue;
			AV58DvoDesVolume = "";
			AV41DitAnoEdicao = "";
			AV59DvoNroDocumentoFiscal = "";
			AV23CedValIndi = "";
			GXt_char2 = "";
			GXt_char3 = "";
			AV19CaeNom = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			A1TidCod = "";
			A1249DocIndDivu = "";
			Gx_emsg = "";
			P01QN7_A17DoeNroSequ = new short[1] ;
			P01QN7_A16UndCod = new short[1] ;
			P01QN7_A5DocNro = new int[1] ;
			P01QN7_A530DoeIndNovo = new string[] {""} ;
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
			P01QN9_A22DvoNroVolu = new int[1] ;
			P01QN9_A5DocNro = new int[1] ;
			P01QN9_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			AV43DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV42DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			A484DitCampo1L = "";
			P01QN11_A23DvoNroTomo = new short[1] ;
			P01QN11_A22DvoNroVolu = new int[1] ;
			P01QN11_A17DoeNroSequ = new short[1] ;
			P01QN11_A16UndCod = new short[1] ;
			P01QN11_A5DocNro = new int[1] ;
			P01QN11_A27DvoNroTomb = new int[1] ;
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
			AV137TpaDes = "";
			AV84IndExisteAutoridade = "";
			P01QN13_A19TpaCod = new string[] {""} ;
			P01QN13_A1063TpaDsc = new string[] {""} ;
			P01QN13_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			cmdBuffer = "";
			AV31CurNom = "";
			AV82IndAchou = "";
			AV29CurCampo1Livre = "";
			AV36DcpCampo1Livre = "";
			AV37DcpNom = "";
			AV35DceTipBibliografia = "";
			P01QN19_A17DoeNroSequ = new short[1] ;
			P01QN19_A16UndCod = new short[1] ;
			P01QN19_A5DocNro = new int[1] ;
			P01QN19_A527DoeDesMoed = new string[] {""} ;
			A460DceTipBibl = "";
			pr_default = new DataStoreProvider(context, new importarwae_procedimento__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01QN5_A16UndCod, P01QN5_A5DocNro, P01QN5_A530DoeIndNovo, P01QN5_A17DoeNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					P01QN7_A17DoeNroSequ, P01QN7_A16UndCod, P01QN7_A5DocNro, P01QN7_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01QN9_A22DvoNroVolu, P01QN9_A5DocNro, P01QN9_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01QN11_A23DvoNroTomo, P01QN11_A22DvoNroVolu, P01QN11_A17DoeNroSequ, P01QN11_A16UndCod, P01QN11_A5DocNro, P01QN11_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					P01QN13_A19TpaCod, P01QN13_A1063TpaDsc, P01QN13_n1063TpaDsc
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
					P01QN19_A17DoeNroSequ, P01QN19_A16UndCod, P01QN19_A5DocNro, P01QN19_A527DoeDesMoed
					}
					, new Object[] {
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV93ParmCodUnidade ;
		private short AV104Ret ;
		private short AV153TipRegistro ;
		private short AV11AcoNro ;
		private short AV107SacNro ;
		private short AV20CedNroArtigo ;
		private short AV39DicNroSequencia ;
		private short AV22CedNroRepC ;
		private short AV40DisNroSequenciaSubcampo ;
		private short AV109ScdNroAgru ;
		private short AV110ScdNroRepS ;
		private short AV163NroSequencia ;
		/// <summary>
		/// Loop index shared by the statement pass over the document list and by S211.
		/// </summary>
		private short AV167k ;
		private short GXt_int1 ;
		private short AV160DvoAnoPublicacao ;
		private short AV139UndCod ;
		private short AV140UndCodAux ;
		private short AV89LocCod ;
		private short AV51DoeNroSequ ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		/// <summary>
		/// Set from each row cursor 3 returns, and read only when a duplicate copy sequence was
		/// found.
		/// </summary>
		private short AV165NroMaiorExemplar ;
		private short AV18CaeCod ;
		private short A7AcoNro ;
		private short A8SacNro ;
		private short A532DoeQtdReno ;
		private short AV62DvoNroTomo ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A1238DvoAnoPubl ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV38DcpNro ;
		private short A109DcpNro ;
		private int AV103QtdTextos ;
		private int AV69EdiNroOrigem ;
		private int AV148CodMunicipio ;
		private int AV68EdiNro ;
		private int AV16AtdNroOrigem ;
		private int AV15AtdNro ;
		private int AV21CedNroItem ;
		private int AV49DocNro ;
		private int AV173GXV1 ;
		private int AV174GXV2 ;
		private int AV157CodEditora ;
		private int AV175GXV3 ;
		private int AV176GXV4 ;
		private int AV90LpuCod ;
		private int AV177GXV5 ;
		private int AV178GXV6 ;
		/// <summary>
		/// Renumbering counter for tombos, set to 50000 when the Tombos pass starts.
		/// </summary>
		private int AV164NroTomboRenumerado ;
		private int AV61DvoNroTombo ;
		private int AV63DvoNroVolu ;
		private int A5DocNro ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int A18ForCod ;
		private int AV72ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int AV78i ;
		private int AV30CurCod ;
		private int A108CurCod ;
		private int GX_I ;
		private string scmdbuf ;
		private decimal AV64DvoValUnitario ;
		private decimal AV52DoeValor ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private string AV71EndPastaArquivos ;
		private string AV142ValEncoding ;
		private string AV95ParmIndTabAutores ;
		private string AV94ParmIndTabAssunto ;
		private string AV97ParmIndTabEditora ;
		private string AV99ParmIndTabTitulos ;
		private string AV98ParmIndTabExemplar ;
		private string AV83IndApagaAutoridades ;
		private string Gx_time ;
		private string AV70EndArquivo ;
		private string AV128TemErro ;
		private string AV143ValLinha ;
		/// <summary>
		/// Fields of the current line by position, refilled on every split.
		/// </summary>
		private string[] AV144VetTextos ;
		private string AV67EdiNomCompleto ;
		private string AV66EdiNomCida ;
		private string AV65EdiCodUF ;
		private string AV149NomMunicipio ;
		private string AV14AtdDesIdentificacao ;
		private string AV13AtdCodCampo ;
		private string AV87IndPrimeiraVez ;
		private string AV129TidCod ;
		private string AV131TidDes ;
		private string AV132TidIndModoPublicacao ;
		private string AV133TidIndNroTombo ;
		private string AV152AcoCodOriginal ;
		private string AV10AcoDes ;
		private string AV9AcoCod ;
		private string AV156SacCodOriginal ;
		private string AV106SacNom ;
		private string AV34DatChar10 ;
		private string AV111ScdTipEnti ;
		private string AV108ScdCodEnti ;
		private string AV53DscTitulo ;
		private string AV81IdiDes ;
		private string AV79IdiCod ;
		private string AV91LpuNom ;
		private string AV138TxtAux15 ;
		private string AV60DvoNroPatrimonio ;
		private string AV161TextoAuxiliar100 ;
		private string AV169DvoAnoEdicao ;
		private string AV57DvoDesMoti ;
		private string AV85IndExisteItem ;
		private string A530DoeIndNovo ;
		private string AV44DitNroTomo ;
		private string AV46DitValExtensaoPeriodo ;
		private string AV45DitNroVolume ;
		private string AV136TpaCod ;
		private string AV41DitAnoEdicao ;
		private string AV59DvoNroDocumentoFiscal ;
		private string AV23CedValIndi ;
		/// <summary>
		/// Scratch variables for ref and out arguments, reused by S111 and by the volume text step.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string AV19CaeNom ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string A1TidCod ;
		private string A1249DocIndDivu ;
		private string Gx_emsg ;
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
		private string AV43DitNroEdicao ;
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
		private string AV137TpaDes ;
		private string AV84IndExisteAutoridade ;
		private string A1063TpaDsc ;
		private string cmdBuffer ;
		private string AV31CurNom ;
		private string AV82IndAchou ;
		private string AV29CurCampo1Livre ;
		private string AV36DcpCampo1Livre ;
		private string AV37DcpNom ;
		private string AV35DceTipBibliografia ;
		private string A460DceTipBibl ;
		private DateTime AV33DataNula ;
		private DateTime AV47DocDatInse ;
		private DateTime A10DocDatInse ;
		private DateTime AV159DataMudancaSituacao ;
		private DateTime AV56DvoDatEfetivoRecebimento ;
		private DateTime AV54DvoDatBaix ;
		private DateTime AV55DvoDatCadastramento ;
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
		private bool returnInSub ;
		/// <summary>
		/// Result of S211 for the current Tombos line.
		/// </summary>
		private bool AV168IndDocumentoNecessitaCorrecao ;
		private bool AV88IndSeriada ;
		/// <summary>
		/// Null indicators passed beside their values; false sends the value rather than a null.
		/// </summary>
		private bool n7AcoNro ;
		private bool n8SacNro ;
		private bool n9PerNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n1143DvoValUnit ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n1063TpaDsc ;
		private string AV32CvdValCont ;
		private string AV58DvoDesVolume ;
		private string A544DvoDesVolu ;
		private string aP6_ParmIndTabExemplar ;
		private IGxDataStore dsDefault ;
		private GxFile AV12Arquivo ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers bound to cursors in initialize; element 0 holds the current row.
		/// </summary>
		private short[] P01QN5_A16UndCod ;
		private int[] P01QN5_A5DocNro ;
		private string[] P01QN5_A530DoeIndNovo ;
		private short[] P01QN5_A17DoeNroSequ ;
		private short[] P01QN7_A17DoeNroSequ ;
		private short[] P01QN7_A16UndCod ;
		private int[] P01QN7_A5DocNro ;
		private string[] P01QN7_A530DoeIndNovo ;
		private int[] P01QN9_A22DvoNroVolu ;
		private int[] P01QN9_A5DocNro ;
		private string[] P01QN9_A487DitNroVolu ;
		private short[] P01QN11_A23DvoNroTomo ;
		private int[] P01QN11_A22DvoNroVolu ;
		private short[] P01QN11_A17DoeNroSequ ;
		private short[] P01QN11_A16UndCod ;
		private int[] P01QN11_A5DocNro ;
		private int[] P01QN11_A27DvoNroTomb ;
		private string[] P01QN13_A19TpaCod ;
		private string[] P01QN13_A1063TpaDsc ;
		private bool[] P01QN13_n1063TpaDsc ;
		/// <summary>
		/// The fixed document list from S201; only slots 0 to 84 are used.
		/// </summary>
		private int[] AV166VetNroDocumento ;
		private short[] P01QN19_A17DoeNroSequ ;
		private short[] P01QN19_A16UndCod ;
		private int[] P01QN19_A5DocNro ;
		private string[] P01QN19_A527DoeDesMoed ;
		/// <summary>
		/// Holds each LOCK TABLE command in S181 until it is dropped.
		/// </summary>
		private GxCommand RGZ ;
		/// <summary>
		/// Lookup lists built from the lookup files. Most entries map Nroentidadede (a source
		/// number) or Valcomplemento (a code or text) to Nroentidadepara (the number assigned in
		/// this run). The Municipios list instead pairs a code with a name.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV126SdtRolRelacionamentoEditoras ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV119SdtRelacionamentoEditoras ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV151SdtRolMunicipios ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV150SdtItemMunicipios ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV124SdtRolRelacionamentoAutores ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV116SdtItemRelacionamentoAutores ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV123SdtRolRelacionamentoAssuntos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV115SdtItemRelacionamentoAssuntos ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV155SdtRolAreaSubareaConhecimento ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV154SdtItemAreaSubareaConhecimento ;
	}

}
