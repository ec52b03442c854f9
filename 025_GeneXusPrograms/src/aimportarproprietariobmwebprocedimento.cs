using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// aimportarproprietariobmwebprocedimento
	/// </summary>
	public class aimportarproprietariobmwebprocedimento : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup will also close the connections when the run ends.
		/// </summary>
		public aimportarproprietariobmwebprocedimento( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor used when another program calls this one: it shares the caller's context,
		/// and IsMain stays false so cleanup leaves the caller's connections open.
		/// </summary>
		public aimportarproprietariobmwebprocedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Nothing is held between runs, so there is nothing to release here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole import on the calling thread. aP0 is glued directly in front of each file
		/// name after trimming, so it must end with a path separator; for example "C:\dados\" gives
		/// "C:\dados\assuntos.txt". aP1 is the encoding given to every file open. In aP2, character
		/// n set to "S" enables stage n; for example "SSNNNNNNNNNN" runs only the subject and
		/// author stages.
		/// </summary>
		public void execute( String aP0_EndPastaArquivos ,
				     String aP1_ValEncoding ,
				     String aP2_IndTabelasImportar )
		{
			this.AV206EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV477ValEncoding = aP1_ValEncoding;
			this.AV248IndTabelasImportar = aP2_IndTabelasImportar;
			// initialize must run before executePrivate: it creates the collections, the split
			// arrays and the data store provider, and sets Gx_date and Gx_time, which the stages
			// use as defaults.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the import on the thread pool and returns at once. The caller gets no result and
		/// sees no error, because executePrivateCatch sends any exception to the event log.
		/// </summary>
		public void executeSubmit( String aP0_EndPastaArquivos ,
					   String aP1_ValEncoding ,
					   String aP2_IndTabelasImportar )
		{
			aimportarproprietariobmwebprocedimento objaimportarproprietariobmwebprocedimento;
			// A fresh instance is built with the parameterless constructor, so the queued run has
			// its own context and data stores and cleanup treats it as main.
			objaimportarproprietariobmwebprocedimento = new aimportarproprietariobmwebprocedimento();
			objaimportarproprietariobmwebprocedimento.AV206EndPastaArquivos = aP0_EndPastaArquivos;
			objaimportarproprietariobmwebprocedimento.AV477ValEncoding = aP1_ValEncoding;
			objaimportarproprietariobmwebprocedimento.AV248IndTabelasImportar = aP2_IndTabelasImportar;
			// The new instance's context is set up from the caller's context before initialize, so
			// the settings are in place when the provider and dates are created.
			objaimportarproprietariobmwebprocedimento.context.SetSubmitInitialConfig(context);
			objaimportarproprietariobmwebprocedimento.initialize();
			// The delegate is bound to this instance, but the work runs on the new object passed
			// as the state argument; executePrivateCatch casts that argument back and calls
			// executePrivate on it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objaimportarproprietariobmwebprocedimento));
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((aimportarproprietariobmwebprocedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Gx_time was filled by initialize, so this message shows when the run started.
			GX_msglist.addItem("entrei na procedure as "+Gx_time);
			// Only the subjects file is checked up front, and it is checked even when stage 1 is
			// switched off. If it is missing the run writes nothing and ends through cleanup. The
			// other files are opened later without a check.
			AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "assuntos.txt");
			AV18Arquivo.Source = AV205EndArquivo;
			if ( ! AV18Arquivo.Exists() )
			{
				AV412TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo assuntos.txt não encontrado: "+StringUtil.Trim( AV205EndArquivo));
				// Every early exit in this method goes through cleanup first, so commit,
				// connection handling and exit always happen; the `if (true) return` pattern ends
				// the method right after.
				cleanup();
				if (true) return;
			}
			AV84DataNula = DateTime.MinValue;
			// The label configuration value is read once per run; S111 copies it into every new
			// T0001 row.
			new retornaconfiguracaoconfetqlom(context ).execute( out  AV433TidValConfigEtqLombada) ;
			/* Execute user subroutine: S211 */
			S211 ();
			// returnInSub is checked after every subroutine call; when it is set, the run ends
			// through cleanup at that point.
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
			// Stage 1, subjects. StringUtil.Substring is 1-based, so position 1 of the flags
			// string controls this stage, position 2 the next, and so on up to 12.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 1, 1), "S") == 0 )
			{
				GX_msglist.addItem("Assuntos...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "assuntos.txt");
				// Opens the file for delimited reading in the given encoding. dfrnext returns 0
				// while there is a line to read, and dfrgtxt reads it as a single text of up to
				// 4000 characters, which pgsp060 then splits on ";".
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int1;
					// pgsp060 fills AV484VetTextos (100 slots, set up in initialize), and columns
					// are read from it by zero-based index. Its error flag and message are
					// overwritten on every line and never checked inside this loop.
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					// Subjects use authority field code "150". Column 0 holds the source id and
					// column 4 the description. trataimportacaoautoridade returns the authority
					// number for that description in AV21AtdNro.
					AV19AtdCodCampo = "150";
					AV24AtdNroOrigem = (int)(NumberUtil.Val( AV484VetTextos[0], "."));
					AV20AtdDesIdentificacao = StringUtil.Trim( AV484VetTextos[4]);
					new trataimportacaoautoridade(context ).execute(  AV19AtdCodCampo,  AV20AtdDesIdentificacao,  "  ", out  AV21AtdNro) ;
					// Each subject appends a pair (source id, new authority number) to AV398.
					// Stage 9 searches this list to turn a source subject id into an authority
					// number.
					AV385SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
					AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = AV24AtdNroOrigem;
					AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV21AtdNro;
					AV398SdtRolRelacionamentoAssuntos.Add(AV385SdtItemRelacionamentoAssuntos, 0);
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 2, authors. The display name joins columns 1 and 2 with ", " and skips any
			// part that reads "NULL". For example "Silva" and "Joao" give "Silva, Joao", and NULL
			// plus "Joao" gives "Joao".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 2, 1), "S") == 0 )
			{
				GX_msglist.addItem("Autores...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "autores.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int1;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV24AtdNroOrigem = (int)(NumberUtil.Val( AV484VetTextos[0], "."));
					AV20AtdDesIdentificacao = "";
					if ( StringUtil.StrCmp(StringUtil.Trim( AV484VetTextos[1]), "NULL") != 0 )
					{
						AV20AtdDesIdentificacao = StringUtil.Trim( AV484VetTextos[1]);
					}
					if ( StringUtil.StrCmp(StringUtil.Trim( AV484VetTextos[2]), "NULL") != 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AtdDesIdentificacao)) )
						{
							AV20AtdDesIdentificacao = StringUtil.Trim( AV20AtdDesIdentificacao)+", ";
						}
						AV20AtdDesIdentificacao += StringUtil.Trim( AV484VetTextos[2]);
					}
					// Column 4 holds the author type and column 3 an optional date text, which is
					// kept as is.
					AV511TipoAutor = StringUtil.Trim( AV484VetTextos[4]);
					AV512DscDataAutor = StringUtil.Trim( AV484VetTextos[3]);
					// Type decides the authority field code: "PF" gives 100, "PJ" gives 110, "EV"
					// gives 111, and any other value, including "NULL", falls back to 100.
					if ( StringUtil.StrCmp(AV511TipoAutor, "PF") == 0 )
					{
						AV19AtdCodCampo = "100";
					}
					else if ( StringUtil.StrCmp(AV511TipoAutor, "PJ") == 0 )
					{
						AV19AtdCodCampo = "110";
					}
					else if ( StringUtil.StrCmp(AV511TipoAutor, "EV") == 0 )
					{
						AV19AtdCodCampo = "111";
					}
					else
					{
						AV19AtdCodCampo = "100";
					}
					new trataimportacaoautoridade(context ).execute(  AV19AtdCodCampo,  AV20AtdDesIdentificacao,  "  ", out  AV21AtdNro) ;
					// The pair (source author id, new authority number) goes into AV399, which
					// stage 10 searches to link documents to authors.
					AV386SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
					AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV24AtdNroOrigem;
					AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV21AtdNro;
					AV399SdtRolRelacionamentoAutores.Add(AV386SdtItemRelacionamentoAutores, 0);
					// When the date column is not "NULL", pmap092 returns the sequence and
					// subfield numbers for "AUT", the chosen field code and subfield "d", and
					// pmap049 inserts the date text on that authority. The constants go through
					// GXt temporaries because pmap049 takes every argument by ref.
					if ( StringUtil.StrCmp(AV512DscDataAutor, "NULL") != 0 )
					{
						new pmap092(context ).execute(  "AUT",  AV19AtdCodCampo,  "d", out  AV99DicNroSequencia, out  AV101DisNroSequenciaSubcampo) ;
						GXt_char2 = "INS";
						GXt_int1 = 1;
						GXt_int3 = 1;
						new pmap049(context ).execute( ref  GXt_char2, ref  AV21AtdNro, ref  AV99DicNroSequencia, ref  GXt_int1, ref  AV101DisNroSequenciaSubcampo, ref  GXt_int3, ref  AV512DscDataAutor) ;
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 3, document types. Column 1 is the type code, column 2 the description cut to
			// 50 characters to match the T0001 column, and each row goes to S111, which inserts it
			// only when the code is not already in T0001.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 3, 1), "S") == 0 )
			{
				GX_msglist.addItem("Tipos de documento...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "tipos_documento.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV24AtdNroOrigem = (int)(NumberUtil.Val( AV484VetTextos[0], "."));
					AV20AtdDesIdentificacao = StringUtil.Trim( AV484VetTextos[4]);
					AV416TidCod = StringUtil.Trim( AV484VetTextos[1]);
					AV427TidDes = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[2]), 1, 50);
					// This "N" is only an initial value: S111 sets the mode itself and makes it
					// "S" only for the code "P".
					AV429TidIndModoPublicacao = "N";
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 4, documents. These lines are split on "¢" by a different routine into the
			// 250-slot AV520VetTextos250, because each row carries up to twenty columns of long
			// text.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 4, 1), "S") == 0 )
			{
				GX_msglist.addItem("Acervo...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "acervo.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV478ValLinha,  "¢",  out AV520VetTextos250,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV520VetTextos250[0]), "."));
					// A zero document number, which also results from an empty or non-numeric
					// column, becomes 1 and is reported, so every such row is written under
					// document 1.
					if ( AV137DocNro == 0 )
					{
						AV137DocNro = 1;
						GX_msglist.addItem("Doc 0: "+StringUtil.Trim( AV520VetTextos250[0]));
					}
					// Only the first three characters of the type code are kept, matching the
					// 3-character TidCod of T0001.
					AV416TidCod = StringUtil.Substring( StringUtil.Trim( AV520VetTextos250[1]), 1, 3);
					AV442Titulo = "";
					// The title joins columns 2 and 3 with one space and skips any part that reads
					// "NULL"; for example "Dom" and "Casmurro" give "Dom Casmurro".
					if ( StringUtil.StrCmp(StringUtil.Trim( AV520VetTextos250[2]), "NULL") != 0 )
					{
						AV442Titulo = StringUtil.Trim( AV520VetTextos250[2]);
					}
					if ( StringUtil.StrCmp(StringUtil.Trim( AV520VetTextos250[3]), "NULL") != 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV442Titulo)) )
						{
							AV442Titulo = StringUtil.Trim( AV442Titulo)+" ";
						}
						AV442Titulo += StringUtil.Trim( AV520VetTextos250[3]);
					}
					AV409Subtitulo = StringUtil.Trim( AV520VetTextos250[4]);
					AV513TituloUniforme = StringUtil.Trim( AV520VetTextos250[5]);
					AV188Edicao = StringUtil.Trim( AV520VetTextos250[6]);
					AV249ISBN = StringUtil.Trim( AV520VetTextos250[7]);
					// Column 8 is used as the ISBN only when column 7 is literally "NULL" and
					// column 8 is not.
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV520VetTextos250[8]), "NULL") != 0 ) && ( StringUtil.StrCmp(AV249ISBN, "NULL") == 0 ) )
					{
						AV249ISBN = StringUtil.Trim( AV520VetTextos250[8]);
					}
					// The place of publication is cut to 30 characters and turned into a code by
					// trataimportacaolocalpublicacao. A code of 0 means no place and suppresses
					// the place field below.
					AV286LpuNom = StringUtil.Substring( StringUtil.Trim( AV520VetTextos250[9]), 1, 30);
					AV282LpuCod = 0;
					if ( StringUtil.StrCmp(AV286LpuNom, "NULL") != 0 )
					{
						new trataimportacaolocalpublicacao(context ).execute(  AV286LpuNom, out  AV282LpuCod) ;
					}
					AV514DataPublicacao = StringUtil.Trim( AV520VetTextos250[10]);
					AV515Colacao = StringUtil.Trim( AV520VetTextos250[11]);
					AV516Anexo = StringUtil.Trim( AV520VetTextos250[12]);
					AV517Serie = StringUtil.Trim( AV520VetTextos250[13]);
					// The series joins columns 13 and 14 with a space, and "NULL" parts are
					// dropped. A non-empty series becomes an authority with field code "130", and
					// its number is linked to the document further down.
					if ( StringUtil.StrCmp(AV517Serie, "NULL") == 0 )
					{
						AV517Serie = "";
					}
					if ( StringUtil.StrCmp(StringUtil.Trim( AV520VetTextos250[14]), "NULL") != 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV517Serie)) )
						{
							AV517Serie = StringUtil.Trim( AV517Serie)+" ";
						}
						AV517Serie += StringUtil.Trim( AV520VetTextos250[14]);
					}
					AV522AtdNroSerie = 0;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV517Serie)) )
					{
						AV19AtdCodCampo = "130";
						AV20AtdDesIdentificacao = StringUtil.Trim( AV517Serie);
						new trataimportacaoautoridade(context ).execute(  AV19AtdCodCampo,  AV20AtdDesIdentificacao,  "  ", out  AV522AtdNroSerie) ;
					}
					AV292Notas = StringUtil.Trim( AV520VetTextos250[15]);
					AV518Resumo = StringUtil.Trim( AV520VetTextos250[16]);
					AV519NotasConteudo = StringUtil.Trim( AV520VetTextos250[17]);
					// Contents notes join columns 17 and 18 in the same way as the series, so
					// either column may be "NULL" on its own.
					if ( StringUtil.StrCmp(AV519NotasConteudo, "NULL") == 0 )
					{
						AV519NotasConteudo = "";
					}
					if ( StringUtil.StrCmp(StringUtil.Trim( AV520VetTextos250[18]), "NULL") != 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV519NotasConteudo)) )
						{
							AV519NotasConteudo = StringUtil.Trim( AV519NotasConteudo)+" ";
						}
						AV519NotasConteudo += StringUtil.Trim( AV520VetTextos250[18]);
					}
					AV521TituloEquivalente = StringUtil.Trim( AV520VetTextos250[19]);
					// These four values are zeroed for every document. S121 writes them into T0008
					// with their null flags set to false, so zero is stored rather than a null.
					AV336PerNro = 0;
					AV12AcoNro = 0;
					AV372SacNro = 0;
					AV111DocAnoEdic = 0;
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					// Each value that is neither empty nor "NULL" becomes one field through S191,
					// with repetition, group and subfield repetition all 1. Text values use entity
					// type "NU" with an empty entity code. Title goes to sequence 54 subfield 1,
					// subtitle to 54 subfield 2, uniform title to 51, edition to 57 and ISBN to 7.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV442Titulo)) && ( StringUtil.StrCmp(AV442Titulo, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 54;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = AV442Titulo;
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV409Subtitulo)) && ( StringUtil.StrCmp(AV409Subtitulo, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 54;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 2;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV409Subtitulo);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV513TituloUniforme)) && ( StringUtil.StrCmp(AV513TituloUniforme, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 51;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV513TituloUniforme);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Edicao)) && ( StringUtil.StrCmp(AV188Edicao, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 57;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV188Edicao);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249ISBN)) && ( StringUtil.StrCmp(AV249ISBN, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 7;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV249ISBN);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					// Links are written as entity references rather than text: the content stays
					// empty and the code goes in AV377ScdCodEnti. Str(n,5,0) pads to five
					// characters and Trim removes the padding, so a place code of 123 is written
					// as "123".
					if ( AV282LpuCod != 0 )
					{
						AV99DicNroSequencia = 62;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV282LpuCod), 5, 0));
						AV381ScdTipEnti = "LP";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					// Publication date text goes to sequence 62 subfield 3, next to the place in
					// subfield 1. Collation goes to 67 subfield 1 and annex to 67 subfield 4.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV514DataPublicacao)) && ( StringUtil.StrCmp(AV514DataPublicacao, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 62;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 3;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV514DataPublicacao);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV515Colacao)) && ( StringUtil.StrCmp(AV515Colacao, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 67;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV515Colacao);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV516Anexo)) && ( StringUtil.StrCmp(AV516Anexo, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 67;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 4;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV516Anexo);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					// Notes go to sequence 85, abstract to 100, contents notes to 89 and
					// equivalent title to 55, all as subfield 1.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Notas)) && ( StringUtil.StrCmp(AV292Notas, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 85;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV292Notas);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV518Resumo)) && ( StringUtil.StrCmp(AV518Resumo, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 100;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV518Resumo);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV519NotasConteudo)) && ( StringUtil.StrCmp(AV519NotasConteudo, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 89;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV519NotasConteudo);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV521TituloEquivalente)) && ( StringUtil.StrCmp(AV521TituloEquivalente, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 55;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV521TituloEquivalente);
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					// The series link is only written when stage 4 created a series authority for
					// this row. Its number is formatted six wide before trimming, and it is stored
					// as entity type "AT" at sequence 84.
					if ( AV522AtdNroSerie != 0 )
					{
						AV99DicNroSequencia = 84;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV522AtdNroSerie), 6, 0));
						AV381ScdTipEnti = "AT";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 5, classification. Here the document number comes from column 1, not column 0.
			// Column 3 holds the classification and column 4 the cutter.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 5, 1), "S") == 0 )
			{
				GX_msglist.addItem("Classificação do Acervo...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "classificacao_acervo.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
					if ( AV137DocNro == 0 )
					{
						AV137DocNro = 1;
						GX_msglist.addItem("Doc 0: "+StringUtil.Trim( AV484VetTextos[1]));
					}
					AV510Classficacao = StringUtil.Trim( AV484VetTextos[3]);
					AV523Cutter = StringUtil.Trim( AV484VetTextos[4]);
					// The same classification text is written twice, first to sequence 41 and then
					// to sequence 180 subfield 1. The cutter goes to sequence 180 subfield 2, so
					// both parts share one field.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV510Classficacao)) && ( StringUtil.StrCmp(AV510Classficacao, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 41;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = AV510Classficacao;
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV510Classficacao)) && ( StringUtil.StrCmp(AV510Classficacao, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 180;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = AV510Classficacao;
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV523Cutter)) && ( StringUtil.StrCmp(AV523Cutter, "NULL") != 0 ) )
					{
						AV99DicNroSequencia = 180;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 2;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = AV523Cutter;
						AV377ScdCodEnti = "";
						AV381ScdTipEnti = "NU";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 6, publishers. Column 0 is the source id and column 3 the full name, cut to
			// 100 characters. The abbreviated name is the first 70 characters of that, and the
			// city is left empty before S171 runs.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 6, 1), "S") == 0 )
			{
				GX_msglist.addItem("Editora...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "editoras.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV204EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
					AV198EdiNomCompleto = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[3]), 1, 100);
					AV197EdiNomCida = "";
					AV194EdiNomAbre = StringUtil.Substring( AV198EdiNomCompleto, 1, 70);
					/* Execute user subroutine: S171 */
					S171 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 7, items. Each row builds one exemplar, item and volume. Column 0 is the tombo
			// number (0 becomes 1 and is reported), column 1 the document, column 4 the receipt
			// date, column 5 the value and columns 6 and 7 tome and volume.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 7, 1), "S") == 0 )
			{
				GX_msglist.addItem("Itens...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "itens.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV184DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
					if ( AV184DvoNroTomb == 0 )
					{
						AV184DvoNroTomb = 1;
						GX_msglist.addItem("Tombo: "+StringUtil.Trim( AV484VetTextos[0]));
					}
					AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
					// Date texts keep their first 10 characters with "-" turned into "/", so a
					// "yyyy-mm-dd hh:mm" text becomes "yyyy/mm/dd", and pgsp225 converts that. A
					// "NULL" column or a conversion that gives DateTime.MinValue falls back to
					// today's date.
					AV86DatChar10 = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[4]), 1, 10);
					AV180DvoDatEfetivoRecebimento = DateTime.MinValue;
					if ( StringUtil.StrCmp(AV86DatChar10, "NULL") != 0 )
					{
						AV86DatChar10 = StringUtil.StringReplace( AV86DatChar10, "-", "/");
						new pgsp225(context ).execute(  AV86DatChar10, out  AV180DvoDatEfetivoRecebimento) ;
					}
					if ( DateTime.MinValue == AV180DvoDatEfetivoRecebimento )
					{
						AV180DvoDatEfetivoRecebimento = Gx_date;
					}
					// The value column is read with "," as decimal separator, so "12,50" becomes
					// 12.50.
					AV163DoeValor = NumberUtil.Val( StringUtil.Trim( AV484VetTextos[5]), ",");
					AV107DitNroTomo = "";
					if ( StringUtil.StrCmp(StringUtil.Trim( AV484VetTextos[6]), "NULL") != 0 )
					{
						AV107DitNroTomo = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[6]), 1, 3);
					}
					AV108DitNroVolume = "";
					AV110DitValExtensaoPeriodo = "";
					// Column 7 is read by length. More than five characters is stored as a period
					// extension and leaves the volume empty, for example "jan./jun."; five or
					// fewer is stored as the volume, for example "v.2".
					if ( StringUtil.StrCmp(StringUtil.Trim( AV484VetTextos[7]), "NULL") != 0 )
					{
						if ( StringUtil.Len( StringUtil.Trim( AV484VetTextos[7])) > 5 )
						{
							AV110DitValExtensaoPeriodo = StringUtil.Trim( AV484VetTextos[7]);
						}
						else
						{
							AV108DitNroVolume = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[7]), 1, 5);
						}
					}
					// The patrimony number keeps 12 characters and the volume description keeps
					// column 11; the text "NULL" becomes empty in both.
					AV183DvoNroPatrimonio = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[10]), 1, 12);
					if ( StringUtil.StrCmp(AV183DvoNroPatrimonio, "NULL") == 0 )
					{
						AV183DvoNroPatrimonio = "";
					}
					AV182DvoDesVolume = StringUtil.Trim( AV484VetTextos[11]);
					if ( StringUtil.StrCmp(AV182DvoDesVolume, "NULL") == 0 )
					{
						AV182DvoDesVolume = "";
					}
					AV178DvoDatBaix = DateTime.MinValue;
					AV181DvoDesMoti = "";
					// Only the exact text "1" in column 12 marks the copy as written off. The
					// write-off date then comes from column 13 by the same date rule and the
					// reason from column 30; otherwise the date stays MinValue and the reason
					// stays empty.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV484VetTextos[12]), "1") == 0 )
					{
						AV86DatChar10 = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[13]), 1, 10);
						AV86DatChar10 = StringUtil.StringReplace( AV86DatChar10, "-", "/");
						new pgsp225(context ).execute(  AV86DatChar10, out  AV178DvoDatBaix) ;
						AV181DvoDesMoti = StringUtil.Trim( AV484VetTextos[30]);
					}
					AV185DvoNroTomo = 0;
					AV159DoeNroSequ = 0;
					AV300NroExemplarChar = StringUtil.Trim( AV484VetTextos[14]);
					if ( StringUtil.StrCmp(AV300NroExemplarChar, "NULL") == 0 )
					{
						AV300NroExemplarChar = "";
					}
					// The copy number is cleaned before parsing. "ex." and ". ed" are removed and
					// the text trimmed, and when the third character is "/" only the first two are
					// kept. So "2 ex." gives 2 and "01/03" gives 1, while an empty or non-numeric
					// text gives 0, which becomes 1.
					AV300NroExemplarChar = StringUtil.StringReplace( AV300NroExemplarChar, "ex.", "");
					AV300NroExemplarChar = StringUtil.StringReplace( AV300NroExemplarChar, ". ed", "");
					AV300NroExemplarChar = StringUtil.Trim( AV300NroExemplarChar);
					if ( StringUtil.StrCmp(StringUtil.Substring( AV300NroExemplarChar, 3, 1), "/") == 0 )
					{
						AV300NroExemplarChar = StringUtil.Substring( AV300NroExemplarChar, 1, 2);
					}
					AV159DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV300NroExemplarChar), "."));
					if ( AV159DoeNroSequ == 0 )
					{
						AV159DoeNroSequ = 1;
					}
					// The registration date comes from column 21. Unlike the receipt date it is
					// not checked for "NULL" first, so such rows rely on the MinValue fallback to
					// get today's date.
					AV86DatChar10 = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[21]), 1, 10);
					AV86DatChar10 = StringUtil.StringReplace( AV86DatChar10, "-", "/");
					new pgsp225(context ).execute(  AV86DatChar10, out  AV179DvoDatCadastramento) ;
					if ( DateTime.MinValue == AV179DvoDatCadastramento )
					{
						AV179DvoDatCadastramento = Gx_date;
					}
					// Acquisition type comes from column 25, and "0" is used when that column is
					// "NULL" or empty. The code doubles as its own description when S181 has to
					// create it.
					AV445TpaCod = "0";
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV484VetTextos[25]), "NULL") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV484VetTextos[25]), "") != 0 ) )
					{
						AV445TpaCod = StringUtil.Trim( AV484VetTextos[25]);
					}
					AV447TpaDes = AV445TpaCod;
					/* Execute user subroutine: S181 */
					S181 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					// The volume number is reused from an item row that has the same document,
					// volume, tome and period extension. If several rows match, the lowest volume
					// number comes first. With no match, garnorex245 is asked for a number.
					AV186DvoNroVolu = 0;
					/* Using cursor P01FW2 */
					pr_default.execute(0, new Object[] {AV137DocNro, AV108DitNroVolume, AV107DitNroTomo, AV110DitValExtensaoPeriodo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A489DitValExte = P01FW2_A489DitValExte[0];
						A486DitNroTomo = P01FW2_A486DitNroTomo[0];
						A487DitNroVolu = P01FW2_A487DitNroVolu[0];
						A5DocNro = P01FW2_A5DocNro[0];
						A22DvoNroVolu = P01FW2_A22DvoNroVolu[0];
						AV186DvoNroVolu = A22DvoNroVolu;
						if (true) break;
					}
					pr_default.close(0);
					if ( AV186DvoNroVolu == 0 )
					{
						new garnorex245(context ).execute( ref  AV137DocNro, ref  AV186DvoNroVolu) ;
					}
					// Every item gets the same defaults: edition year and number empty, unit 1,
					// publication date today, location 1 and loan category 1, which S201 inserted
					// at the start.
					AV103DitAnoEdicao = "";
					AV106DitNroEdicao = "";
					AV451UndCodAux = 1;
					AV105DitDatPublicacao = Gx_date;
					AV279LocCod = 1;
					AV38CaeCod = 1;
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: S141 */
					S141 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: S151 */
					S151 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 8, authorship functions. Column 0 is the numeric code (0 becomes 1 and is
			// reported), column 1 the abbreviation cut to 12 and column 2 the name cut to 30;
			// every function gets relation type "P". S161 inserts it only if the code is new.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 8, 1), "S") == 0 )
			{
				GX_msglist.addItem("Funções de autoria...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "funções_autoria.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV216FunCod = (short)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
					AV525FunDesAbreviatura = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[1]), 1, 12);
					AV218FunNom = StringUtil.Substring( StringUtil.Trim( AV484VetTextos[2]), 1, 30);
					AV526FunTipRelacionamento = "P";
					if ( AV216FunCod == 0 )
					{
						AV216FunCod = 1;
						GX_msglist.addItem("Função: "+StringUtil.Trim( AV484VetTextos[0]));
					}
					/* Execute user subroutine: S161 */
					S161 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 9, document to subject. Column 0 is the document and column 1 the source
			// subject id, which is looked up in the AV398 list built by stage 1 of this run. A row
			// whose id is not in that list writes nothing.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 9, 1), "S") == 0 )
			{
				GX_msglist.addItem("Acervo (documento) x Assunto...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "acervo_assunto.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
					AV24AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
					AV21AtdNro = 0;
					if ( AV137DocNro == 0 )
					{
						AV137DocNro = 1;
						GX_msglist.addItem("Doc. Assunto: "+StringUtil.Trim( AV484VetTextos[0]));
					}
					AV533GXV1 = 1;
					// The search stops at the first pair with a matching source id, so if stage 1
					// gave one id twice, the first authority number wins. GXBaseCollection.Item is
					// used with 1-based indexes here.
					while ( AV533GXV1 <= AV398SdtRolRelacionamentoAssuntos.Count )
					{
						AV385SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV398SdtRolRelacionamentoAssuntos.Item(AV533GXV1));
						if ( AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV24AtdNroOrigem )
						{
							AV21AtdNro = (int)(AV385SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV533GXV1 = (int)(AV533GXV1+1);
					}
					if ( AV21AtdNro != 0 )
					{
						// AV401 keeps one entry per document, with Numero1 holding the document
						// and Numero2 a running count. When a matching entry is found its count is
						// raised and used as the field repetition; an entry with count 1 is
						// appended whenever AV230IndAchou is still "N" after the search.
						AV230IndAchou = "N";
						AV50CedNroRepC = 1;
						AV534GXV2 = 1;
						while ( AV534GXV2 <= AV401SdtRolRelacionamentoDocumentoAssuntos.Count )
						{
							AV387SdtItemRelacionamentoDocumentoAssuntos = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV401SdtRolRelacionamentoDocumentoAssuntos.Item(AV534GXV2));
							if ( AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero1 == AV137DocNro )
							{
								AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2 = (long)(AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2+1);
								AV50CedNroRepC = (short)(AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2);
								if (true) break;
							}
							AV534GXV2 = (int)(AV534GXV2+1);
						}
						if ( StringUtil.StrCmp(AV230IndAchou, "N") == 0 )
						{
							AV387SdtItemRelacionamentoDocumentoAssuntos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
							AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero1 = (long)(AV137DocNro);
							AV387SdtItemRelacionamentoDocumentoAssuntos.gxTpr_Numero2 = 1;
							AV401SdtRolRelacionamentoDocumentoAssuntos.Add(AV387SdtItemRelacionamentoDocumentoAssuntos, 0);
						}
						// Subjects are written at sequence 135 as entity type "AT", with the
						// authority number formatted six wide and trimmed as the entity code.
						AV99DicNroSequencia = 135;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV21AtdNro), 6, 0));
						AV381ScdTipEnti = "AT";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 10, document to author, translated through AV399 from stage 2. The first
			// author of a document goes to sequence 45 with repetition 1; later ones go to
			// sequence 143, using the count before it is raised. For document 10: first author
			// gives 45 rep 1 and count 1; second gives 143 rep 1 and count 2; third gives 143 rep
			// 2.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 10, 1), "S") == 0 )
			{
				GX_msglist.addItem("Acervo (documento) x Autores...");
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "acervo_autor.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
					AV24AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
					if ( AV137DocNro == 0 )
					{
						AV137DocNro = 1;
						GX_msglist.addItem("Doc. Autor: "+StringUtil.Trim( AV484VetTextos[0]));
					}
					AV21AtdNro = 0;
					AV535GXV3 = 1;
					while ( AV535GXV3 <= AV399SdtRolRelacionamentoAutores.Count )
					{
						AV386SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV399SdtRolRelacionamentoAutores.Item(AV535GXV3));
						if ( AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV24AtdNroOrigem )
						{
							AV21AtdNro = (int)(AV386SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV535GXV3 = (int)(AV535GXV3+1);
					}
					if ( AV21AtdNro != 0 )
					{
						AV230IndAchou = "N";
						AV50CedNroRepC = 1;
						AV536GXV4 = 1;
						while ( AV536GXV4 <= AV402SdtRolRelacionamentoDocumentoAutores.Count )
						{
							AV388SdtItemRelacionamentoDocumentoAutores = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV402SdtRolRelacionamentoDocumentoAutores.Item(AV536GXV4));
							if ( AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 == AV137DocNro )
							{
								AV230IndAchou = "S";
								AV50CedNroRepC = (short)(AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2);
								AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = (long)(AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2+1);
								if (true) break;
							}
							AV536GXV4 = (int)(AV536GXV4+1);
						}
						if ( StringUtil.StrCmp(AV230IndAchou, "S") == 0 )
						{
							AV99DicNroSequencia = 143;
						}
						else
						{
							AV99DicNroSequencia = 45;
							AV388SdtItemRelacionamentoDocumentoAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
							AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 = (long)(AV137DocNro);
							AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = 1;
							AV402SdtRolRelacionamentoDocumentoAutores.Add(AV388SdtItemRelacionamentoDocumentoAutores, 0);
						}
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV379ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV21AtdNro), 6, 0));
						AV381ScdTipEnti = "AT";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 11, document to publisher. AV402 is cleared so the author counts from stage 10
			// do not carry over, and it then counts publishers per document. Column 1 is written
			// as the publisher code without translation.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 11, 1), "S") == 0 )
			{
				GX_msglist.addItem("Acervo (documento) x Editoras...");
				AV402SdtRolRelacionamentoDocumentoAutores.Clear();
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "acervo_editora.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
					AV201EdiNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
					if ( AV137DocNro == 0 )
					{
						AV137DocNro = 1;
						GX_msglist.addItem("Doc. Editora: "+StringUtil.Trim( AV484VetTextos[0]));
					}
					if ( AV201EdiNro != 0 )
					{
						AV230IndAchou = "N";
						// Here the count drives the subfield repetition, not the field repetition,
						// which stays 1. The first publisher of a document gets 1, and the second
						// finds the entry, raises it to 2 and gets 2, all inside sequence 62
						// subfield 2 with entity type "ED".
						AV379ScdNroRepS = 1;
						AV537GXV5 = 1;
						while ( AV537GXV5 <= AV402SdtRolRelacionamentoDocumentoAutores.Count )
						{
							AV388SdtItemRelacionamentoDocumentoAutores = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV402SdtRolRelacionamentoDocumentoAutores.Item(AV537GXV5));
							if ( AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 == AV137DocNro )
							{
								AV230IndAchou = "S";
								AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = (long)(AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2+1);
								AV379ScdNroRepS = (short)(AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2);
								if (true) break;
							}
							AV537GXV5 = (int)(AV537GXV5+1);
						}
						if ( StringUtil.StrCmp(AV230IndAchou, "N") == 0 )
						{
							AV388SdtItemRelacionamentoDocumentoAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
							AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 = (long)(AV137DocNro);
							AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = 1;
							AV402SdtRolRelacionamentoDocumentoAutores.Add(AV388SdtItemRelacionamentoDocumentoAutores, 0);
						}
						AV99DicNroSequencia = 62;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 2;
						AV378ScdNroAgru = 1;
						AV79CvdValCont = "";
						AV377ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV201EdiNro), 5, 0));
						AV381ScdTipEnti = "ED";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// Stage 12, document to language. AV402 is cleared again and counts languages per
			// document. Column 0 is the numeric language code and column 1 the document, the
			// reverse of the column order in stages 9 to 11.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV248IndTabelasImportar, 12, 1), "S") == 0 )
			{
				GX_msglist.addItem("Acervo (documento) x Idiomas...");
				AV402SdtRolRelacionamentoDocumentoAutores.Clear();
				AV205EndArquivo = StringUtil.Trim( AV206EndPastaArquivos)+StringUtil.Trim( "acervo_idioma.txt");
				AV364Ret = context.FileIOInstance.dfropen(AV205EndArquivo, 1024, "", "#", AV477ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int3 = context.FileIOInstance.dfrgtxt( out AV478ValLinha, 4000);
					AV364Ret = GXt_int3;
					new pgsp060(context ).execute(  AV478ValLinha,  ";",  out AV484VetTextos,  out AV359QtdTextos,  out AV412TemErro,  out Gx_msg) ;
					AV524CodIdioma = (short)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[0]), "."));
					AV137DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV484VetTextos[1]), "."));
					if ( AV137DocNro == 0 )
					{
						AV137DocNro = 1;
						GX_msglist.addItem("Doc. Idioma: "+StringUtil.Trim( AV484VetTextos[1]));
					}
					/* Execute user subroutine: S221 */
					S221 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225IdiCod)) )
					{
						AV230IndAchou = "N";
						AV379ScdNroRepS = 1;
						AV538GXV6 = 1;
						while ( AV538GXV6 <= AV402SdtRolRelacionamentoDocumentoAutores.Count )
						{
							AV388SdtItemRelacionamentoDocumentoAutores = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV402SdtRolRelacionamentoDocumentoAutores.Item(AV538GXV6));
							if ( AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 == AV137DocNro )
							{
								AV230IndAchou = "S";
								AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = (long)(AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2+1);
								AV379ScdNroRepS = (short)(AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2);
								if (true) break;
							}
							AV538GXV6 = (int)(AV538GXV6+1);
						}
						if ( StringUtil.StrCmp(AV230IndAchou, "N") == 0 )
						{
							AV388SdtItemRelacionamentoDocumentoAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
							AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero1 = (long)(AV137DocNro);
							AV388SdtItemRelacionamentoDocumentoAutores.gxTpr_Numero2 = 1;
							AV402SdtRolRelacionamentoDocumentoAutores.Add(AV388SdtItemRelacionamentoDocumentoAutores, 0);
						}
						// Languages go to sequence 21 subfield 1 as entity type "ID". As in stage
						// 11, the per-document count becomes the subfield repetition, so a
						// document's second language is written with subfield repetition 2.
						AV99DicNroSequencia = 21;
						AV50CedNroRepC = 1;
						AV101DisNroSequenciaSubcampo = 1;
						AV378ScdNroAgru = 1;
						AV79CvdValCont = "";
						AV377ScdCodEnti = StringUtil.Trim( AV225IdiCod);
						AV381ScdTipEnti = "ID";
						/* Execute user subroutine: S191 */
						S191 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV364Ret = context.FileIOInstance.dfrclose();
			}
			// After the final messages, cleanup commits all work and ends the program.
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso !");
			cleanup();
		}

		/// <summary>
		/// Creates a document type in T0001 unless the code in AV416TidCod already exists. The code
		/// treats cursor status 101 as no row found. The new row gets fixed defaults, with the
		/// label configuration read at the start of the run and publication mode "S" only for code
		/// "P".
		/// </summary>
		protected void S111( )
		{
			/* Optimized group. */
			/* Using cursor P01FW3 */
			pr_default.execute(1, new Object[] {AV416TidCod});
			if ( (pr_default.getStatus(1) == 101) )
			{
				AV239IndExisteAutoridade = "N";
			}
			else
			{
				A1TidCod = P01FW3_A1TidCod[0];
				A942TidDes = P01FW3_A942TidDes[0];
				AV239IndExisteAutoridade = "S";
			}
			pr_default.close(1);
			/* End optimized group. */
			if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
			{
				if ( StringUtil.StrCmp(AV416TidCod, "P") == 0 )
				{
					AV429TidIndModoPublicacao = "S";
				}
				else
				{
					AV429TidIndModoPublicacao = "N";
				}
				/*
				   INSERT RECORD ON TABLE T0001

				*/
				A1TidCod = AV416TidCod;
				A942TidDes = AV427TidDes;
				A944TidIndForm = "MNT";
				A946TidIndNroT = "S";
				A953TidValDiaA = 0;
				A936TidCampo1L = "";
				A939TidCodDici = "MNT";
				A948TidQtdDias = 0;
				A952TidValConf = AV433TidValConfigEtqLombada;
				A941TidCodNive = "m";
				A940TidCodMate = "";
				A945TidIndModo = AV429TidIndModoPublicacao;
				A1100TidTipAcer = "B";
				n1100TidTipAcer = false;
				A947TidIndRecu = "S";
				A1101TidInd1 = "S";
				n1101TidInd1 = false;
				// This second assignment replaces the empty value set a few lines above, so "000"
				// is what gets inserted.
				A936TidCampo1L = "000";
				A949TidQtdRese = 3;
				A943TidIndAnot = "N";
				/* Using cursor P01FW4 */
				pr_default.execute(2, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1});
				pr_default.close(2);
				// SetUpdated marks T0001 as changed in the data store's smart cache right after
				// the insert, whatever its outcome.
				dsDefault.SmartCacheProvider.SetUpdated("T0001");
				// Status 1 after the insert marks a failed write, and the failure is only kept in
				// context.Gx_err and Gx_emsg. The run goes on either way, and the next write
				// resets both values.
				if ( (pr_default.getStatus(2) == 1) )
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
		/// Inserts the T0008 document row with no existence check. It takes the number and type
		/// from the current stage 4 row, sets the insertion date to today, leaves the author name
		/// empty and writes "N" to DocIndRote; RpiNroSequ is written as 0 with its null flag
		/// cleared.
		/// </summary>
		protected void S121( )
		{
			A5DocNro = AV137DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = Gx_date;
			A15DocIndRote = "N";
			A1TidCod = AV416TidCod;
			A9PerNro = AV336PerNro;
			n9PerNro = false;
			A7AcoNro = AV12AcoNro;
			n7AcoNro = false;
			A8SacNro = AV372SacNro;
			n8SacNro = false;
			A493DocAnoEdic = AV111DocAnoEdic;
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			/*
			   INSERT RECORD ON TABLE T0008

			*/
			/* Using cursor P01FW5 */
			pr_default.execute(3, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A493DocAnoEdic, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
			if ( (pr_default.getStatus(3) == 1) )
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
		/// Creates the exemplar in T0049 keyed by document, unit and copy number unless that key
		/// already exists. When it exists, the message gives document, copy and tombo padded to 6,
		/// 4 and 9 characters, and nothing is inserted here.
		/// </summary>
		protected void S131( )
		{
			/* Optimized group. */
			/* Using cursor P01FW6 */
			pr_default.execute(4, new Object[] {AV137DocNro, AV451UndCodAux, AV159DoeNroSequ});
			if ( (pr_default.getStatus(4) == 101) )
			{
				AV237IndExiste = "N";
			}
			else
			{
				A17DoeNroSequ = P01FW6_A17DoeNroSequ[0];
				A16UndCod = P01FW6_A16UndCod[0];
				A5DocNro = P01FW6_A5DocNro[0];
				AV237IndExiste = "S";
			}
			pr_default.close(4);
			/* End optimized group. */
			if ( StringUtil.StrCmp(AV237IndExiste, "S") == 0 )
			{
				GX_msglist.addItem("Tombo não importado, pois o exemplar já existia. Doc.: "+StringUtil.Str( (decimal)(AV137DocNro), 6, 0)+" - Ex.: "+StringUtil.Str( (decimal)(AV159DoeNroSequ), 4, 0)+" - Tombo: "+StringUtil.Str( (decimal)(AV184DvoNroTomb), 9, 0));
			}
			else
			{
				/*
				   INSERT RECORD ON TABLE T0049

				*/
				A5DocNro = AV137DocNro;
				A16UndCod = AV451UndCodAux;
				A17DoeNroSequ = AV159DoeNroSequ;
				// The acquisition and validity dates are stored as DateTime.MinValue. The value
				// comes from column 5 of the items file and the acquisition type from column 25;
				// the remaining text fields are stored empty.
				A20DoeDatAqui = DateTime.MinValue;
				A19TpaCod = AV445TpaCod;
				A523DoeDatBaix = DateTime.MinValue;
				A528DoeDesMoti = "";
				A403DoeValor = AV163DoeValor;
				A527DoeDesMoed = "";
				A529DoeDesObse = "";
				A18ForCod = 0;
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
				/* Using cursor P01FW7 */
				pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("T0049");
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
		}

		/// <summary>
		/// Creates the item row in T0060 for the document and volume number unless a row with both
		/// already exists. Only the first matching row is read before the loop breaks.
		/// </summary>
		protected void S141( )
		{
			AV240IndExisteItem = "N";
			/* Using cursor P01FW8 */
			pr_default.execute(6, new Object[] {AV137DocNro, AV186DvoNroVolu});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A22DvoNroVolu = P01FW8_A22DvoNroVolu[0];
				A5DocNro = P01FW8_A5DocNro[0];
				A487DitNroVolu = P01FW8_A487DitNroVolu[0];
				AV240IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(6);
			if ( StringUtil.StrCmp(AV240IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV137DocNro;
				A22DvoNroVolu = AV186DvoNroVolu;
				// Texts are cut to the widths of the P01FW9 parameters (volume 5, edition year 5,
				// edition number 12, period extension 20). The tome was already cut to 3 when it
				// was read, so it is passed unchanged.
				A487DitNroVolu = StringUtil.Substring( AV108DitNroVolume, 1, 5);
				A483DitAnoEdic = StringUtil.Substring( AV103DitAnoEdicao, 1, 5);
				A485DitNroEdic = StringUtil.Substring( AV106DitNroEdicao, 1, 12);
				A105DitDatPubl = AV105DitDatPublicacao;
				A486DitNroTomo = AV107DitNroTomo;
				A488DitTipFasc = "N";
				A489DitValExte = StringUtil.Substring( AV110DitValExtensaoPeriodo, 1, 20);
				A484DitCampo1L = "";
				/*
				   INSERT RECORD ON TABLE T0060

				*/
				/* Using cursor P01FW9 */
				pr_default.execute(7, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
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
		}

		/// <summary>
		/// Inserts the T0050 volume row for every item line, with no existence check. Unit and
		/// category each go to two columns, situation is 2 with type "G", renewals start at 0 and
		/// the tome number is always 0.
		/// </summary>
		protected void S151( )
		{
			A5DocNro = AV137DocNro;
			A16UndCod = AV451UndCodAux;
			A17DoeNroSequ = AV159DoeNroSequ;
			A22DvoNroVolu = AV186DvoNroVolu;
			A23DvoNroTomo = AV185DvoNroTomo;
			A542DvoDatbaix = AV178DvoDatBaix;
			A543DvoDesMoti = AV181DvoDesMoti;
			A544DvoDesVolu = AV182DvoDesVolume;
			A27DvoNroTomb = AV184DvoNroTomb;
			A548DvoQtdReno = 0;
			A24CaeCod = AV38CaeCod;
			A28DvoDatEfet = AV180DvoDatEfetivoRecebimento;
			A30DvoDatCada = AV179DvoDatCadastramento;
			A546DvoIndSitu = 2;
			A32DvoNroPatr = AV183DvoNroPatrimonio;
			n32DvoNroPatr = false;
			A25LocCod = AV279LocCod;
			A1144DvoCodCate = AV38CaeCod;
			n1144DvoCodCate = false;
			A33DvoCodUnid = AV451UndCodAux;
			n33DvoCodUnid = false;
			A34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			/*
			   INSERT RECORD ON TABLE T0050

			*/
			/* Using cursor P01FW10 */
			pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0050");
			if ( (pr_default.getStatus(8) == 1) )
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
		/// Creates an authorship function in T0040 unless the code in AV216FunCod already exists,
		/// following the same look-up-then-insert steps as S111.
		/// </summary>
		protected void S161( )
		{
			/* Optimized group. */
			/* Using cursor P01FW11 */
			pr_default.execute(9, new Object[] {AV216FunCod});
			if ( (pr_default.getStatus(9) == 101) )
			{
				AV239IndExisteAutoridade = "N";
			}
			else
			{
				A42FunCod = P01FW11_A42FunCod[0];
				A652FunDesAbre = P01FW11_A652FunDesAbre[0];
				AV239IndExisteAutoridade = "S";
			}
			pr_default.close(9);
			/* End optimized group. */
			if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
			{
				/*
				   INSERT RECORD ON TABLE T0040

				*/
				A42FunCod = AV216FunCod;
				A92FunNom = AV218FunNom;
				A652FunDesAbre = AV525FunDesAbreviatura;
				A653FunTipRela = AV526FunTipRelacionamento;
				/* Using cursor P01FW12 */
				pr_default.execute(10, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("T0040");
				if ( (pr_default.getStatus(10) == 1) )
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
		/// Resolves the publisher name to a number through trataimportacaoeditora and records the
		/// pair (source id, number) in AV403. It then updates that publisher's pet002 row by
		/// number.
		/// </summary>
		protected void S171( )
		{
			new trataimportacaoeditora(context ).execute(  AV198EdiNomCompleto, out  AV201EdiNro) ;
			AV393SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV393SdtRelacionamentoEditoras.gxTpr_Nroentidadede = AV204EdiNroOrigem;
			AV393SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = AV201EdiNro;
			AV403SdtRolRelacionamentoEditoras.Add(AV393SdtRelacionamentoEditoras, 0);
			/* Using cursor P01FW13 */
			pr_default.execute(11, new Object[] {AV193EdiDesURL, AV189EdiCodEMail, AV203EdiNroFone, AV202EdiNroCEP, AV190EdiCodUF, AV197EdiNomCida, AV196EdiNomBairro, AV192EdiDesEndereco, AV194EdiNomAbre, AV201EdiNro});
			pr_default.close(11);
			dsDefault.SmartCacheProvider.SetUpdated("pet002");
		}

		/// <summary>
		/// Creates the acquisition type in T0006 unless the code exists. P01FW14 reads with
		/// UPDLOCK, so the row it finds stays locked until the commit in cleanup.
		/// </summary>
		protected void S181( )
		{
			/* Optimized group. */
			/* Using cursor P01FW14 */
			pr_default.execute(12, new Object[] {AV445TpaCod});
			if ( (pr_default.getStatus(12) == 101) )
			{
				AV239IndExisteAutoridade = "N";
			}
			else
			{
				A19TpaCod = P01FW14_A19TpaCod[0];
				A1063TpaDsc = P01FW14_A1063TpaDsc[0];
				n1063TpaDsc = P01FW14_n1063TpaDsc[0];
				AV239IndExisteAutoridade = "S";
			}
			pr_default.close(12);
			/* End optimized group. */
			if ( StringUtil.StrCmp(AV239IndExisteAutoridade, "N") == 0 )
			{
				/*
				   INSERT RECORD ON TABLE T0006

				*/
				A19TpaCod = AV445TpaCod;
				A1063TpaDsc = AV447TpaDes;
				n1063TpaDsc = false;
				/* Using cursor P01FW15 */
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
		}

		/// <summary>
		/// Writes one catalogue field for AV137DocNro: pmap003 runs with "UPD" on the field header
		/// (sequence and repetition), then pmap001 runs with "INS" on the subfield content or
		/// entity reference. All arguments are passed by ref, so values the calls write back into
		/// AV49CedNroItem, AV48CedNroArtigo or AV52CedValIndi carry into later calls.
		/// </summary>
		protected void S191( )
		{
			GXt_char2 = "UPD";
			new pmap003(context ).execute( ref  GXt_char2, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepC, ref  AV52CedValIndi) ;
			GXt_char4 = "INS";
			new pmap001(context ).execute( ref  GXt_char4, ref  AV137DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV99DicNroSequencia, ref  AV50CedNroRepC, ref  AV378ScdNroAgru, ref  AV101DisNroSequenciaSubcampo, ref  AV379ScdNroRepS, ref  AV79CvdValCont, ref  AV377ScdCodEnti, ref  AV381ScdTipEnti) ;
		}

		/// <summary>
		/// Inserts loan category 1 without checking whether it exists. If the insert fails, for
		/// example because the row is already there, Gx_err is set and the run continues.
		/// </summary>
		protected void S201( )
		{
			A24CaeCod = 1;
			A190CaeNom = "Empréstimo normal";
			A394CaeIndVesp = "N";
			A390CaeCampo1L = "1,0";
			A1066CaeIndAcum = "S";
			n1066CaeIndAcum = false;
			/* Using cursor P01FW16 */
			pr_default.execute(14, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("abt021");
			if ( (pr_default.getStatus(14) == 1) )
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
		/// Registers the seven language codes that S221 can return, each with a name and a second
		/// code; "BIO" has an empty second code.
		/// </summary>
		protected void S211( )
		{
			new insereidioma(context ).execute(  "POR",  "Português",  "POR") ;
			new insereidioma(context ).execute(  "FRA",  "Francês",  "FRE") ;
			new insereidioma(context ).execute(  "ING",  "Inglês",  "ENG") ;
			new insereidioma(context ).execute(  "ESP",  "Espanhol",  "SPA") ;
			new insereidioma(context ).execute(  "ITA",  "Italiano",  "ITA") ;
			new insereidioma(context ).execute(  "ALE",  "Alemão",  "GER") ;
			new insereidioma(context ).execute(  "BIO",  "Biography",  "") ;
		}

		/// <summary>
		/// Maps the numeric language code from stage 12 to the codes registered in S211, in the
		/// same order. 1 to 7 give POR, FRA, ING, ESP, ITA, ALE and BIO; any other value, including
		/// 0 from a bad column, gives "POR". For example 3 gives "ING".
		/// </summary>
		protected void S221( )
		{
			if ( AV524CodIdioma == 1 )
			{
				AV225IdiCod = "POR";
			}
			else if ( AV524CodIdioma == 2 )
			{
				AV225IdiCod = "FRA";
			}
			else if ( AV524CodIdioma == 3 )
			{
				AV225IdiCod = "ING";
			}
			else if ( AV524CodIdioma == 4 )
			{
				AV225IdiCod = "ESP";
			}
			else if ( AV524CodIdioma == 5 )
			{
				AV225IdiCod = "ITA";
			}
			else if ( AV524CodIdioma == 6 )
			{
				AV225IdiCod = "ALE";
			}
			else if ( AV524CodIdioma == 7 )
			{
				AV225IdiCod = "BIO";
			}
			else
			{
				AV225IdiCod = "POR";
			}
		}

		/// <summary>
		/// Commits the data stores under this program's name, closes connections only when this
		/// instance owns its context (IsMain), and then exits. Every return path of executePrivate
		/// passes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importarproprietariobmwebprocedimento",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// There is nothing to close here because each cursor is closed right after its use in the
		/// subroutines.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Puts every field into a known state before a run: strings empty, dates MinValue,
		/// collections empty, and the split arrays filled with empty strings. It also builds the
		/// data store provider, and only then reads the current time and date.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV205EndArquivo = "";
			AV18Arquivo = new GxFile(context.GetPhysicalPath( ));
			AV412TemErro = "";
			AV84DataNula = DateTime.MinValue;
			AV433TidValConfigEtqLombada = "";
			AV478ValLinha = "";
			// Both split arrays are pre-filled so that a position the splitter does not fill reads
			// as "" instead of null. The sizes cap the column indexes the stages may read: 100 for
			// pgsp060 and 250 for stage 4.
			AV484VetTextos = new String [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV484VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			Gx_msg = "";
			AV19AtdCodCampo = "";
			AV20AtdDesIdentificacao = "";
			AV385SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV398SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV511TipoAutor = "";
			AV512DscDataAutor = "";
			AV386SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV399SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV416TidCod = "";
			AV427TidDes = "";
			AV429TidIndModoPublicacao = "";
			AV520VetTextos250 = new String [250] ;
			GX_I = 1;
			while ( GX_I <= 250 )
			{
				AV520VetTextos250[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV442Titulo = "";
			AV409Subtitulo = "";
			AV513TituloUniforme = "";
			AV188Edicao = "";
			AV249ISBN = "";
			AV286LpuNom = "";
			AV514DataPublicacao = "";
			AV515Colacao = "";
			AV516Anexo = "";
			AV517Serie = "";
			AV292Notas = "";
			AV518Resumo = "";
			AV519NotasConteudo = "";
			AV521TituloEquivalente = "";
			AV79CvdValCont = "";
			AV377ScdCodEnti = "";
			AV381ScdTipEnti = "";
			AV510Classficacao = "";
			AV523Cutter = "";
			AV198EdiNomCompleto = "";
			AV197EdiNomCida = "";
			AV194EdiNomAbre = "";
			AV86DatChar10 = "";
			AV180DvoDatEfetivoRecebimento = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV107DitNroTomo = "";
			AV108DitNroVolume = "";
			AV110DitValExtensaoPeriodo = "";
			AV183DvoNroPatrimonio = "";
			AV182DvoDesVolume = "";
			AV178DvoDatBaix = DateTime.MinValue;
			AV181DvoDesMoti = "";
			AV300NroExemplarChar = "";
			AV179DvoDatCadastramento = DateTime.MinValue;
			AV445TpaCod = "";
			AV447TpaDes = "";
			scmdbuf = "";
			P01FW2_A489DitValExte = new String[] {""} ;
			P01FW2_A486DitNroTomo = new String[] {""} ;
			P01FW2_A487DitNroVolu = new String[] {""} ;
			P01FW2_A5DocNro = new int[1] ;
			P01FW2_A22DvoNroVolu = new int[1] ;
			A489DitValExte = "";
			A486DitNroTomo = "";
			A487DitNroVolu = "";
			AV103DitAnoEdicao = "";
			AV106DitNroEdicao = "";
			AV105DitDatPublicacao = DateTime.MinValue;
			AV525FunDesAbreviatura = "";
			AV218FunNom = "";
			AV526FunTipRelacionamento = "";
			AV230IndAchou = "";
			AV401SdtRolRelacionamentoDocumentoAssuntos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			AV387SdtItemRelacionamentoDocumentoAssuntos = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			AV402SdtRolRelacionamentoDocumentoAutores = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			AV388SdtItemRelacionamentoDocumentoAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			AV225IdiCod = "";
			AV239IndExisteAutoridade = "";
			P01FW3_A1TidCod = new String[] {""} ;
			P01FW3_A942TidDes = new String[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			A944TidIndForm = "";
			A946TidIndNroT = "";
			A936TidCampo1L = "";
			A939TidCodDici = "";
			A952TidValConf = "";
			A941TidCodNive = "";
			A940TidCodMate = "";
			A945TidIndModo = "";
			A1100TidTipAcer = "";
			A947TidIndRecu = "";
			A1101TidInd1 = "";
			A943TidIndAnot = "";
			Gx_emsg = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			AV237IndExiste = "";
			P01FW6_A17DoeNroSequ = new short[1] ;
			P01FW6_A16UndCod = new short[1] ;
			P01FW6_A5DocNro = new int[1] ;
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A543DvoDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV153DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			AV240IndExisteItem = "";
			P01FW8_A22DvoNroVolu = new int[1] ;
			P01FW8_A5DocNro = new int[1] ;
			P01FW8_A487DitNroVolu = new String[] {""} ;
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A105DitDatPubl = DateTime.MinValue;
			A488DitTipFasc = "";
			A484DitCampo1L = "";
			A542DvoDatbaix = DateTime.MinValue;
			A544DvoDesVolu = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A32DvoNroPatr = "";
			A34DvoTipSitu = "";
			P01FW11_A42FunCod = new short[1] ;
			P01FW11_A652FunDesAbre = new String[] {""} ;
			A652FunDesAbre = "";
			A92FunNom = "";
			A653FunTipRela = "";
			AV393SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV403SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV193EdiDesURL = "";
			AV189EdiCodEMail = "";
			AV203EdiNroFone = "";
			AV202EdiNroCEP = "";
			AV190EdiCodUF = "";
			AV196EdiNomBairro = "";
			AV192EdiDesEndereco = "";
			A556EdiDesUrl = "";
			A552EdiCodEMai = "";
			A564EdiNroFone = "";
			A563EdiNroCEP = "";
			A553EdiCodUF = "";
			A560EdiNomCida = "";
			A559EdiNomBair = "";
			A555EdiDesEnde = "";
			A558EdiNomAbre = "";
			P01FW14_A19TpaCod = new String[] {""} ;
			P01FW14_A1063TpaDsc = new String[] {""} ;
			P01FW14_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			GXt_char2 = "";
			AV52CedValIndi = "";
			GXt_char4 = "";
			A190CaeNom = "";
			A394CaeIndVesp = "";
			A390CaeCampo1L = "";
			A1066CaeIndAcum = "";
			// The provider gets the cursor helper and one buffer list per cursor, in the same
			// index order as getCursors. The lists are empty for inserts and updates; for selects,
			// getResults writes the row into slot 0 of each array, which is why the P01FW arrays
			// have one element.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.aimportarproprietariobmwebprocedimento__default(),
				new Object[][] {
					new Object[] {
					P01FW2_A489DitValExte, P01FW2_A486DitNroTomo, P01FW2_A487DitNroVolu, P01FW2_A5DocNro, P01FW2_A22DvoNroVolu
					}
					, new Object[] {
					P01FW3_A1TidCod, P01FW3_A942TidDes
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01FW6_A17DoeNroSequ, P01FW6_A16UndCod, P01FW6_A5DocNro
					}
					, new Object[] {
					}
					, new Object[] {
					P01FW8_A22DvoNroVolu, P01FW8_A5DocNro, P01FW8_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01FW11_A42FunCod, P01FW11_A652FunDesAbre
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01FW14_A19TpaCod, P01FW14_A1063TpaDsc, P01FW14_n1063TpaDsc
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			// Today's date is the fallback for every date that cannot be read from the files and
			// the default publication date of items. It is computed once here and is not refreshed
			// during a run.
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold values read from the files or worked out by the stages, A fields hold the
		/// column values of the row being inserted, and n fields are null flags, where false means
		/// the value is written rather than a null.
		/// </summary>
		private short AV364Ret ;
		private short AV99DicNroSequencia ;
		private short AV101DisNroSequenciaSubcampo ;
		private short GXt_int1 ;
		private short AV12AcoNro ;
		private short AV372SacNro ;
		private short AV111DocAnoEdic ;
		private short AV50CedNroRepC ;
		private short AV378ScdNroAgru ;
		private short AV379ScdNroRepS ;
		private short AV185DvoNroTomo ;
		private short AV159DoeNroSequ ;
		private short AV451UndCodAux ;
		private short AV279LocCod ;
		private short AV38CaeCod ;
		private short AV216FunCod ;
		private short GXt_int3 ;
		private short AV524CodIdioma ;
		private short A948TidQtdDias ;
		private short A949TidQtdRese ;
		private short A7AcoNro ;
		private short A8SacNro ;
		private short A493DocAnoEdic ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A532DoeQtdReno ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A1144DvoCodCate ;
		private short A33DvoCodUnid ;
		private short A42FunCod ;
		private short AV48CedNroArtigo ;
		private int AV359QtdTextos ;
		private int AV24AtdNroOrigem ;
		private int AV21AtdNro ;
		private int AV137DocNro ;
		private int AV282LpuCod ;
		private int AV522AtdNroSerie ;
		private int AV336PerNro ;
		private int AV204EdiNroOrigem ;
		private int AV184DvoNroTomb ;
		private int AV186DvoNroVolu ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private int AV533GXV1 ;
		private int AV534GXV2 ;
		private int AV535GXV3 ;
		private int AV536GXV4 ;
		private int AV201EdiNro ;
		private int AV537GXV5 ;
		private int AV538GXV6 ;
		private int GX_INS1 ;
		private int GX_INS5 ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int GX_INS45 ;
		private int GX_INS7 ;
		private int A27DvoNroTomb ;
		private int GX_INS37 ;
		private int GX_INS98 ;
		private int AV49CedNroItem ;
		private int GX_INS99 ;
		private int GX_I ;
		private decimal AV163DoeValor ;
		private decimal A953TidValDiaA ;
		private decimal A403DoeValor ;
		private String AV206EndPastaArquivos ;
		private String AV477ValEncoding ;
		private String AV248IndTabelasImportar ;
		private String Gx_time ;
		private String AV205EndArquivo ;
		private String AV412TemErro ;
		private String AV433TidValConfigEtqLombada ;
		private String AV478ValLinha ;
		private String[] AV484VetTextos ;
		private String Gx_msg ;
		private String AV19AtdCodCampo ;
		private String AV20AtdDesIdentificacao ;
		private String AV511TipoAutor ;
		private String AV512DscDataAutor ;
		private String AV416TidCod ;
		private String AV427TidDes ;
		private String AV429TidIndModoPublicacao ;
		private String[] AV520VetTextos250 ;
		private String AV442Titulo ;
		private String AV409Subtitulo ;
		private String AV513TituloUniforme ;
		private String AV188Edicao ;
		private String AV249ISBN ;
		private String AV286LpuNom ;
		private String AV514DataPublicacao ;
		private String AV515Colacao ;
		private String AV516Anexo ;
		private String AV517Serie ;
		private String AV521TituloEquivalente ;
		private String AV377ScdCodEnti ;
		private String AV381ScdTipEnti ;
		private String AV510Classficacao ;
		private String AV523Cutter ;
		private String AV198EdiNomCompleto ;
		private String AV197EdiNomCida ;
		private String AV194EdiNomAbre ;
		private String AV86DatChar10 ;
		private String AV107DitNroTomo ;
		private String AV108DitNroVolume ;
		private String AV110DitValExtensaoPeriodo ;
		private String AV183DvoNroPatrimonio ;
		private String AV181DvoDesMoti ;
		private String AV300NroExemplarChar ;
		private String AV445TpaCod ;
		private String AV447TpaDes ;
		private String scmdbuf ;
		private String A489DitValExte ;
		private String A486DitNroTomo ;
		private String A487DitNroVolu ;
		private String AV103DitAnoEdicao ;
		private String AV106DitNroEdicao ;
		private String AV525FunDesAbreviatura ;
		private String AV218FunNom ;
		private String AV526FunTipRelacionamento ;
		private String AV230IndAchou ;
		private String AV225IdiCod ;
		private String AV239IndExisteAutoridade ;
		private String A1TidCod ;
		private String A942TidDes ;
		private String A944TidIndForm ;
		private String A946TidIndNroT ;
		private String A936TidCampo1L ;
		private String A939TidCodDici ;
		private String A952TidValConf ;
		private String A941TidCodNive ;
		private String A940TidCodMate ;
		private String A945TidIndModo ;
		private String A1100TidTipAcer ;
		private String A947TidIndRecu ;
		private String A1101TidInd1 ;
		private String A943TidIndAnot ;
		private String Gx_emsg ;
		private String A11DocNomAuto ;
		private String A15DocIndRote ;
		private String AV237IndExiste ;
		private String A19TpaCod ;
		private String A528DoeDesMoti ;
		private String A543DvoDesMoti ;
		private String A527DoeDesMoed ;
		private String A529DoeDesObse ;
		private String A522DoeCodProp ;
		private String A521DoeCodCent ;
		private String A519DoeCampo1L ;
		private String A530DoeIndNovo ;
		private String A520DoeCodAssi ;
		private String AV240IndExisteItem ;
		private String A483DitAnoEdic ;
		private String A485DitNroEdic ;
		private String A488DitTipFasc ;
		private String A484DitCampo1L ;
		private String A32DvoNroPatr ;
		private String A34DvoTipSitu ;
		private String A652FunDesAbre ;
		private String A92FunNom ;
		private String A653FunTipRela ;
		private String AV193EdiDesURL ;
		private String AV189EdiCodEMail ;
		private String AV203EdiNroFone ;
		private String AV202EdiNroCEP ;
		private String AV190EdiCodUF ;
		private String AV196EdiNomBairro ;
		private String AV192EdiDesEndereco ;
		private String A556EdiDesUrl ;
		private String A552EdiCodEMai ;
		private String A564EdiNroFone ;
		private String A563EdiNroCEP ;
		private String A553EdiCodUF ;
		private String A560EdiNomCida ;
		private String A559EdiNomBair ;
		private String A555EdiDesEnde ;
		private String A558EdiNomAbre ;
		private String A1063TpaDsc ;
		private String GXt_char2 ;
		private String AV52CedValIndi ;
		private String GXt_char4 ;
		private String A190CaeNom ;
		private String A394CaeIndVesp ;
		private String A390CaeCampo1L ;
		private String A1066CaeIndAcum ;
		private DateTime AV84DataNula ;
		private DateTime AV180DvoDatEfetivoRecebimento ;
		private DateTime Gx_date ;
		private DateTime AV178DvoDatBaix ;
		private DateTime AV179DvoDatCadastramento ;
		private DateTime AV105DitDatPublicacao ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV153DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// returnInSub is read after every subroutine call but is not set anywhere in the shown
		/// code.
		/// </summary>
		private bool returnInSub ;
		private bool n1100TidTipAcer ;
		private bool n1101TidInd1 ;
		private bool n9PerNro ;
		private bool n7AcoNro ;
		private bool n8SacNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n32DvoNroPatr ;
		private bool n1144DvoCodCate ;
		private bool n33DvoCodUnid ;
		private bool n34DvoTipSitu ;
		private bool n1063TpaDsc ;
		private bool n1066CaeIndAcum ;
		private String AV292Notas ;
		private String AV518Resumo ;
		private String AV519NotasConteudo ;
		private String AV79CvdValCont ;
		private String AV182DvoDesVolume ;
		private String A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element result buffers filled by getResults for cursors 0, 1, 4, 6, 9 and 12. A
		/// subroutine copies slot 0 into its A fields right after execute.
		/// </summary>
		private String[] P01FW2_A489DitValExte ;
		private String[] P01FW2_A486DitNroTomo ;
		private String[] P01FW2_A487DitNroVolu ;
		private int[] P01FW2_A5DocNro ;
		private int[] P01FW2_A22DvoNroVolu ;
		private String[] P01FW3_A1TidCod ;
		private String[] P01FW3_A942TidDes ;
		private short[] P01FW6_A17DoeNroSequ ;
		private short[] P01FW6_A16UndCod ;
		private int[] P01FW6_A5DocNro ;
		private int[] P01FW8_A22DvoNroVolu ;
		private int[] P01FW8_A5DocNro ;
		private String[] P01FW8_A487DitNroVolu ;
		private short[] P01FW11_A42FunCod ;
		private String[] P01FW11_A652FunDesAbre ;
		private String[] P01FW14_A19TpaCod ;
		private String[] P01FW14_A1063TpaDsc ;
		private bool[] P01FW14_n1063TpaDsc ;
		/// <summary>
		/// In-memory maps kept for the whole run: source id to new number for subjects, authors and
		/// publishers, and per-document counters that the link stages use for repetition numbers.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV398SdtRolRelacionamentoAssuntos ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV399SdtRolRelacionamentoAutores ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV403SdtRolRelacionamentoEditoras ;
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV401SdtRolRelacionamentoDocumentoAssuntos ;
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV402SdtRolRelacionamentoDocumentoAutores ;
		private GxFile AV18Arquivo ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV385SdtItemRelacionamentoAssuntos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV386SdtItemRelacionamentoAutores ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV393SdtRelacionamentoEditoras ;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV387SdtItemRelacionamentoDocumentoAssuntos ;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV388SdtItemRelacionamentoDocumentoAutores ;
	}

	/// <summary>
	/// Holds the SQL, parameter definitions and result readers for the fifteen cursors used by the
	/// procedure. The position of a cursor in getCursors is the index passed to pr_default.execute.
	/// </summary>
	public class aimportarproprietariobmwebprocedimento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Selects become ForEachCursor and inserts or updates become UpdateCursor. The order must
		/// match def and the buffer lists built in initialize, since all three are matched by
		/// index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new ForEachCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new ForEachCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
			};
		}

		/// <summary>
		/// def is static, so it is shared by every instance; cursorDefinitions rebuilds it on each
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
				 def = new CursorDef[15];
			// Each parameter list gives name, type and length in SQL order. For nullable
			// parameters the execute calls pass the null flag followed by the value, so the object
			// arrays can be longer than the lists; P01FW5 has 10 parameters but receives 14
			// objects.
			Object[] prmP01FW2;
			prmP01FW2 = new Object[] {
			new ParDef("@AV137DocNro",GXType.Int32,6,0) ,
			new ParDef("@AV108DitNroVolume",GXType.VarChar,5,0) ,
			new ParDef("@AV107DitNroTomo",GXType.VarChar,3,0) ,
			new ParDef("@AV110DitValExtensaoPeriodo",GXType.VarChar,20,0)
			};
			Object[] prmP01FW3;
			prmP01FW3 = new Object[] {
			new ParDef("@AV416TidCod",GXType.VarChar,3,0)
			};
			Object[] prmP01FW4;
			prmP01FW4 = new Object[] {
			new ParDef("@TidCod",GXType.Char,3,0) ,
			new ParDef("@TidDes",GXType.Char,50,0) ,
			new ParDef("@TidIndForm",GXType.Char,3,0) ,
			new ParDef("@TidIndNroT",GXType.Char,1,0) ,
			new ParDef("@TidValDiaA",GXType.Decimal,2,0) ,
			new ParDef("@TidQtdDias",GXType.Int16,3,0) ,
			new ParDef("@TidCampo1L",GXType.Char,3,0) ,
			new ParDef("@TidCodDici",GXType.Char,3,0) ,
			new ParDef("@TidValConf",GXType.Char,1000,0) ,
			new ParDef("@TidCodNive",GXType.Char,1,0) ,
			new ParDef("@TidCodMate",GXType.Char,1,0) ,
			new ParDef("@TidIndModo",GXType.Char,1,0) ,
			new ParDef("@TidIndRecu",GXType.Char,1,0) ,
			new ParDef("@TidIndAnot",GXType.Char,1,0) ,
			new ParDef("@TidQtdRese",GXType.Int16,3,0) ,
			new ParDef("@TidTipAcer",GXType.Char,1,0){Nullable=true} ,
			new ParDef("@TidInd1",GXType.Char,1,0){Nullable=true}
			};
			Object[] prmP01FW5;
			prmP01FW5 = new Object[] {
			new ParDef("@DocNro",GXType.Int32,6,0) ,
			new ParDef("@TidCod",GXType.Char,3,0) ,
			new ParDef("@DocNomAuto",GXType.Char,70,0) ,
			new ParDef("@PerNro",GXType.Int32,6,0){Nullable=true} ,
			new ParDef("@DocDatInse",GXType.Date,8,0) ,
			new ParDef("@DocAnoEdic",GXType.Int16,2,0) ,
			new ParDef("@AcoNro",GXType.Int16,4,0){Nullable=true} ,
			new ParDef("@SacNro",GXType.Int16,4,0){Nullable=true} ,
			new ParDef("@DocIndRote",GXType.Char,1,0) ,
			new ParDef("@RpiNroSequ",GXType.Int32,4,0){Nullable=true}
			};
			Object[] prmP01FW6;
			prmP01FW6 = new Object[] {
			new ParDef("@AV137DocNro",GXType.Int32,6,0) ,
			new ParDef("@AV451UndCodAux",GXType.Int16,4,0) ,
			new ParDef("@AV159DoeNroSequ",GXType.Int16,2,0)
			};
			Object[] prmP01FW7;
			prmP01FW7 = new Object[] {
			new ParDef("@DocNro",GXType.Int32,6,0) ,
			new ParDef("@UndCod",GXType.Int16,4,0) ,
			new ParDef("@DoeNroSequ",GXType.Int16,2,0) ,
			new ParDef("@DoeDatAqui",GXType.Date,8,0) ,
			new ParDef("@TpaCod",GXType.Char,3,0) ,
			new ParDef("@DoeDatBaix",GXType.Date,8,0) ,
			new ParDef("@DoeDesMoti",GXType.Char,60,0) ,
			new ParDef("@DoeValor",GXType.Decimal,10,2) ,
			new ParDef("@DoeDesMoed",GXType.Char,20,0) ,
			new ParDef("@DoeDesObse",GXType.Char,70,0) ,
			new ParDef("@ForCod",GXType.Int32,6,0){Nullable=true} ,
			new ParDef("@DoeDatLimi",GXType.Date,8,0) ,
			new ParDef("@DoeDatVali",GXType.Date,8,0) ,
			new ParDef("@DoeCodProp",GXType.Char,20,0) ,
			new ParDef("@DoeCodCent",GXType.Char,20,0) ,
			new ParDef("@DoeQtdReno",GXType.Int16,3,0) ,
			new ParDef("@DoeIndNovo",GXType.Char,1,0) ,
			new ParDef("@DoeCampo1L",GXType.Char,300,0) ,
			new ParDef("@DoeCodAssi",GXType.Char,20,0) ,
			new ParDef("@DoeNroAssi",GXType.Int32,6,0)
			};
			Object[] prmP01FW8;
			prmP01FW8 = new Object[] {
			new ParDef("@AV137DocNro",GXType.Int32,6,0) ,
			new ParDef("@AV186DvoNroVolu",GXType.Int32,6,0)
			};
			Object[] prmP01FW9;
			prmP01FW9 = new Object[] {
			new ParDef("@DocNro",GXType.Int32,6,0) ,
			new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
			new ParDef("@DitNroVolu",GXType.Char,5,0) ,
			new ParDef("@DitNroTomo",GXType.Char,3,0) ,
			new ParDef("@DitValExte",GXType.Char,20,0) ,
			new ParDef("@DitAnoEdic",GXType.Char,5,0) ,
			new ParDef("@DitNroEdic",GXType.Char,12,0) ,
			new ParDef("@DitDatPubl",GXType.Date,8,0) ,
			new ParDef("@DitTipFasc",GXType.Char,1,0) ,
			new ParDef("@DitCampo1L",GXType.Char,300,0)
			};
			Object[] prmP01FW10;
			prmP01FW10 = new Object[] {
			new ParDef("@DocNro",GXType.Int32,6,0) ,
			new ParDef("@UndCod",GXType.Int16,4,0) ,
			new ParDef("@DoeNroSequ",GXType.Int16,2,0) ,
			new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
			new ParDef("@DvoNroTomo",GXType.Int16,3,0) ,
			new ParDef("@DvoNroTomb",GXType.Int32,9,0) ,
			new ParDef("@DvoDesVolu",GXType.Char,50,0) ,
			new ParDef("@DvoDatbaix",GXType.Date,8,0) ,
			new ParDef("@DvoDesMoti",GXType.Char,60,0) ,
			new ParDef("@DvoQtdReno",GXType.Int16,3,0) ,
			new ParDef("@DvoDatEfet",GXType.Date,8,0) ,
			new ParDef("@CaeCod",GXType.Int16,3,0) ,
			new ParDef("@LocCod",GXType.Int16,2,0) ,
			new ParDef("@DvoIndSitu",GXType.Int16,1,0) ,
			new ParDef("@DvoDatCada",GXType.Date,8,0) ,
			new ParDef("@DvoNroPatr",GXType.Char,12,0){Nullable=true} ,
			new ParDef("@DvoCodCate",GXType.Int16,3,0){Nullable=true} ,
			new ParDef("@DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,
			new ParDef("@DvoTipSitu",GXType.Char,1,0){Nullable=true}
			};
			Object[] prmP01FW11;
			prmP01FW11 = new Object[] {
			new ParDef("@AV216FunCod",GXType.Int16,4,0)
			};
			Object[] prmP01FW12;
			prmP01FW12 = new Object[] {
			new ParDef("@FunCod",GXType.Int16,4,0) ,
			new ParDef("@FunNom",GXType.Char,30,0) ,
			new ParDef("@FunDesAbre",GXType.Char,12,0) ,
			new ParDef("@FunTipRela",GXType.Char,1,0)
			};
			Object[] prmP01FW13;
			prmP01FW13 = new Object[] {
			new ParDef("@AV193EdiDesURL",GXType.VarChar,200,0) ,
			new ParDef("@AV189EdiCodEMail",GXType.VarChar,40,0) ,
			new ParDef("@AV203EdiNroFone",GXType.VarChar,15,0) ,
			new ParDef("@AV202EdiNroCEP",GXType.VarChar,9,0) ,
			new ParDef("@AV190EdiCodUF",GXType.VarChar,2,0) ,
			new ParDef("@AV197EdiNomCida",GXType.VarChar,40,0) ,
			new ParDef("@AV196EdiNomBairro",GXType.VarChar,40,0) ,
			new ParDef("@AV192EdiDesEndereco",GXType.VarChar,80,0) ,
			new ParDef("@AV194EdiNomAbre",GXType.VarChar,70,0) ,
			new ParDef("@AV201EdiNro",GXType.Int32,5,0)
			};
			Object[] prmP01FW14;
			prmP01FW14 = new Object[] {
			new ParDef("@AV445TpaCod",GXType.Char,3,0)
			};
			Object[] prmP01FW15;
			prmP01FW15 = new Object[] {
			new ParDef("@TpaCod",GXType.Char,3,0) ,
			new ParDef("@TpaDsc",GXType.Char,50,0){Nullable=true}
			};
			Object[] prmP01FW16;
			prmP01FW16 = new Object[] {
			new ParDef("@CaeCod",GXType.Int16,3,0) ,
			new ParDef("@CaeNom",GXType.Char,30,0) ,
			new ParDef("@CaeIndVesp",GXType.Char,1,0) ,
			new ParDef("@CaeCampo1L",GXType.Char,3,0) ,
			new ParDef("@CaeIndAcum",GXType.Char,1,0){Nullable=true}
			};
			// The SQL uses SQL Server syntax. NOLOCK reads may see uncommitted rows, and UPDLOCK
			// on P01FW2 and P01FW14 holds update locks on the rows they read until the transaction
			// ends. The insert column order matches each parameter list.
			def= new CursorDef[] {
				new CursorDef("P01FW2", "SELECT [DitValExte], [DitNroTomo], [DitNroVolu], [DocNro], [DvoNroVolu] FROM [T0060] WITH (UPDLOCK) WHERE ([DocNro] = @AV137DocNro and [DitNroVolu] = @AV108DitNroVolume) AND ([DitNroTomo] = @AV107DitNroTomo) AND ([DitValExte] = @AV110DitValExtensaoPeriodo) ORDER BY [DocNro], [DvoNroVolu], [DitNroVolu] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01FW2,1,0,true,true)
				,new CursorDef("P01FW3", "SELECT [TidCod], [TidDes] FROM [T0001] WITH (NOLOCK) WHERE [TidCod] = @AV416TidCod ORDER BY [TidCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01FW3,1,0,true,false)
				,new CursorDef("P01FW4", "INSERT INTO [T0001]([TidCod], [TidDes], [TidIndForm], [TidIndNroT], [TidValDiaA], [TidQtdDias], [TidCampo1L], [TidCodDici], [TidValConf], [TidCodNive], [TidCodMate], [TidIndModo], [TidIndRecu], [TidIndAnot], [TidQtdRese], [TidTipAcer], [TidInd1]) VALUES(@TidCod, @TidDes, @TidIndForm, @TidIndNroT, @TidValDiaA, @TidQtdDias, @TidCampo1L, @TidCodDici, @TidValConf, @TidCodNive, @TidCodMate, @TidIndModo, @TidIndRecu, @TidIndAnot, @TidQtdRese, @TidTipAcer, @TidInd1)", GxErrorMask.GX_NOMASK,prmP01FW4)
				,new CursorDef("P01FW5", "INSERT INTO [T0008]([DocNro], [TidCod], [DocNomAuto], [PerNro], [DocDatInse], [DocAnoEdic], [AcoNro], [SacNro], [DocIndRote], [RpiNroSequ]) VALUES(@DocNro, @TidCod, @DocNomAuto, @PerNro, @DocDatInse, @DocAnoEdic, @AcoNro, @SacNro, @DocIndRote, @RpiNroSequ)", GxErrorMask.GX_NOMASK,prmP01FW5)
				,new CursorDef("P01FW6", "SELECT [DoeNroSequ], [UndCod], [DocNro] FROM [T0049] WITH (NOLOCK) WHERE [DocNro] = @AV137DocNro and [UndCod] = @AV451UndCodAux and [DoeNroSequ] = @AV159DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01FW6,1,0,true,false)
				,new CursorDef("P01FW7", "INSERT INTO [T0049]([DocNro], [UndCod], [DoeNroSequ], [DoeDatAqui], [TpaCod], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [ForCod], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi)", GxErrorMask.GX_NOMASK,prmP01FW7)
				,new CursorDef("P01FW8", "SELECT [DvoNroVolu], [DocNro], [DitNroVolu] FROM [T0060] WITH (NOLOCK) WHERE [DocNro] = @AV137DocNro and [DvoNroVolu] = @AV186DvoNroVolu ORDER BY [DocNro], [DvoNroVolu], [DitNroVolu] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01FW8,1,0,true,false)
				,new CursorDef("P01FW9", "INSERT INTO [T0060]([DocNro], [DvoNroVolu], [DitNroVolu], [DitNroTomo], [DitValExte], [DitAnoEdic], [DitNroEdic], [DitDatPubl], [DitTipFasc], [DitCampo1L]) VALUES(@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01FW9)
				,new CursorDef("P01FW10", "INSERT INTO [T0050]([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [CaeCod], [LocCod], [DvoIndSitu], [DvoDatCada], [DvoNroPatr], [DvoCodCate], [DvoCodUnid], [DvoTipSitu]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoIndSitu, @DvoDatCada, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu)", GxErrorMask.GX_NOMASK,prmP01FW10)
				,new CursorDef("P01FW11", "SELECT [FunCod], [FunDesAbre] FROM [T0040] WITH (NOLOCK) WHERE [FunCod] = @AV216FunCod ORDER BY [FunCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01FW11,1,0,true,false)
				,new CursorDef("P01FW12", "INSERT INTO [T0040]([FunCod], [FunNom], [FunDesAbre], [FunTipRela]) VALUES(@FunCod, @FunNom, @FunDesAbre, @FunTipRela)", GxErrorMask.GX_NOMASK,prmP01FW12)
				,new CursorDef("P01FW13", "UPDATE [pet002] SET [EdiDesURL]=@AV193EdiDesURL, [EdiCodEMail]=@AV189EdiCodEMail, [EdiNroFone]=@AV203EdiNroFone, [EdiNroCEP]=@AV202EdiNroCEP, [EdiCodUF]=@AV190EdiCodUF, [EdiNomCida]=@AV197EdiNomCida, [EdiNomBair]=@AV196EdiNomBairro, [EdiDesEnde]=@AV192EdiDesEndereco, [EdiNomAbre]=@AV194EdiNomAbre  WHERE [EdiNro] = @AV201EdiNro", GxErrorMask.GX_NOMASK,prmP01FW13)
				,new CursorDef("P01FW14", "SELECT [TpaCod], [TpaDsc] FROM [T0006] WITH (UPDLOCK) WHERE [TpaCod] = @AV445TpaCod ORDER BY [TpaCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01FW14,1,0,true,true)
				,new CursorDef("P01FW15", "INSERT INTO [T0006]([TpaCod], [TpaDsc]) VALUES(@TpaCod, @TpaDsc)", GxErrorMask.GX_NOMASK,prmP01FW15)
				,new CursorDef("P01FW16", "INSERT INTO [Abt021]([CaeCod], [CaeNom], [CaeIndVesp], [CaeCampo1L], [CaeIndAcum]) VALUES(@CaeCod, @CaeNom, @CaeIndVesp, @CaeCampo1L, @CaeIndAcum)", GxErrorMask.GX_NOMASK,prmP01FW16)
			};
		}

		/// <summary>
		/// Copies the current row of a select cursor into slot 0 of that cursor's buffers. Column
		/// numbers are 1-based and string lengths match the column widths. Insert and update
		/// cursors have no case here.
		/// </summary>
		public void getResults( int cursor ,
				     IFieldGetter rslt ,
				     Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 20);
					((String[]) buf[1])[0] = rslt.getString(2, 3);
					((String[]) buf[2])[0] = rslt.getString(3, 5);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 50);
					return;
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 5);
					return;
				case 9 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					return;
				// Cursor 12 also records whether TpaDsc came back as a database null, and stores
				// that in the buffer that feeds n1063TpaDsc.
				case 12 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 50);
					((bool[]) buf[2])[0] = rslt.wasNull();
					return;
			}
		}

	}

}
