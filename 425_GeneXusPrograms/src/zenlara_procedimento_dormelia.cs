/*
 * Imports library catalog data from tab-separated files in a caller-supplied folder into the
 * default data store. execute runs on the calling thread, while executeSubmit queues a fresh
 * instance on the thread pool; both call initialize before executePrivate. executePrivate first
 * seeds reference rows: loan categories, author roles, acquisition types, document types and
 * languages. It then optionally reads Acervo.tsv, turning each line into a document plus catalog
 * fields, and optionally reads Exemplares.tsv, adding item, volume and copy rows. The subroutines
 * share state only through instance fields, so each caller sets the document, field, repetition
 * and subfield fields before calling S111. Each exit from executePrivate goes through cleanup,
 * which commits and ends the program.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// All working values, cursor buffers and the data-store provider are instance fields that
	/// every subroutine reads and writes, so one instance carries one import run at a time.
	/// </summary>
	public class zenlara_procedimento_dormelia : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, which is what executeSubmit relies on
		/// for a run on another thread. Setting IsMain to true makes cleanup close this context's
		/// connections.
		/// </summary>
		public zenlara_procedimento_dormelia()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context and data store. IsMain is false, so cleanup commits but
		/// leaves the caller's connections open.
		/// </summary>
		public zenlara_procedimento_dormelia(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Does nothing; this procedure holds no resources that need an explicit release.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The folder is used as a raw prefix for file names, the encoding
		/// is passed to the delimited-file reader, and the two flags choose which spreadsheets are
		/// read.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
							 string aP1_ValEncoding ,
							 bool aP2_ParmIndPlanilhaLivros ,
							 bool aP3_ParmIndImportarExemplares )
		{
			this.AV91EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV169ValEncoding = aP1_ValEncoding;
			this.AV118ParmIndPlanilhaLivros = aP2_ParmIndPlanilhaLivros;
			this.AV177ParmIndImportarExemplares = aP3_ParmIndImportarExemplares;
			// initialize must run first: it creates pr_default and the 250-slot text arrays that
			// executePrivate and its subroutines use.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point that returns at once. A new instance with its own context takes
		/// the parameters and the submit configuration copied from this context, so the caller gets
		/// no result and no exception back.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
								   string aP1_ValEncoding ,
								   bool aP2_ParmIndPlanilhaLivros ,
								   bool aP3_ParmIndImportarExemplares )
		{
			zenlara_procedimento_dormelia objzenlara_procedimento_dormelia;
			objzenlara_procedimento_dormelia = new zenlara_procedimento_dormelia();
			objzenlara_procedimento_dormelia.AV91EndPastaArquivos = aP0_EndPastaArquivos;
			objzenlara_procedimento_dormelia.AV169ValEncoding = aP1_ValEncoding;
			objzenlara_procedimento_dormelia.AV118ParmIndPlanilhaLivros = aP2_ParmIndPlanilhaLivros;
			objzenlara_procedimento_dormelia.AV177ParmIndImportarExemplares = aP3_ParmIndImportarExemplares;
			objzenlara_procedimento_dormelia.context.SetSubmitInitialConfig(context);
			objzenlara_procedimento_dormelia.initialize();
			// The new instance is passed as the work-item state, so executePrivateCatch runs that
			// instance and not this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objzenlara_procedimento_dormelia);
		}

		/// <summary>
		/// Thread-pool callback that casts the state back to the queued instance and runs its
		/// import.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((zenlara_procedimento_dormelia)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Drives the whole import in a fixed order: file check, reference seeding, the optional
		/// Acervo pass, then the optional Exemplares pass. Each subroutine call is followed by a
		/// returnInSub check that ends the run through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Writes a start message with the time captured in initialize and both import flags as
			// text.
			GX_msglist.addItem("Início as "+Gx_time+". Planilhas: "+StringUtil.BoolToStr( AV118ParmIndPlanilhaLivros)+". "+StringUtil.BoolToStr( AV177ParmIndImportarExemplares));
			// The folder and file name are concatenated with no separator, so the folder must
			// already end with one; for example "/dados/" gives "/dados/Acervo.tsv".
			AV90EndArquivo = StringUtil.Trim( AV91EndPastaArquivos) + StringUtil.Trim( "Acervo.tsv");
			AV12Arquivo.Source = AV90EndArquivo;
			// Acervo.tsv must exist even when only the Exemplares import is requested; without it
			// nothing is seeded or imported.
			if ( ! AV12Arquivo.Exists() )
			{
				// Marks the run as failed and reports the missing path before ending.
				AV155TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo Acervo.tsv não foi encontrado: "+StringUtil.Trim( AV90EndArquivo));
				cleanup();
				// cleanup commits and calls exitApplication; the return keeps any later step from
				// running.
				if (true) return;
			}
			AV53DataNula = DateTime.MinValue;
			/* Execute user subroutine: 'POPULAR.AUTORIDADES' */
			S141 ();
			// Returns here only when a subroutine has set returnInSub; the same check follows
			// every subroutine call below.
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'POPULAR.AUTORIDADES.EXTRAS' */
			S151 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'POPULAR.INFORMACOES.NIVEL' */
			S201 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'POPULAR.INFORMACOES.TIPO' */
			S131 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'POPULAR.INFORMACOES.IDIOMA' */
			S121 ();
			if (returnInSub)
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'LIMPAR.DADOS.AUTORIDAES' */
			if ( StringUtil.StrCmp(AV103IndApagaAutoridades, "S") == 0 )
			{
				// Runs the table-clearing subroutine only when AV103IndApagaAutoridades equals
				// "S".
				S211 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
			}
			// Item and article numbers stay 0 for the whole run and are passed to every
			// catalog-field call, so all fields are written at the document level.
			AV21CedNroItem = 0;
			AV20CedNroArtigo = 0;
			// Chr(9) is the tab character that splits each line into columns.
			AV186CaracterSeparador = StringUtil.Chr( 9);
			// S221 checks this name to decide whether to map the split columns to the Acervo
			// column fields.
			AV114NomeArquivo = "Acervo.tsv";
			if ( AV118ParmIndPlanilhaLivros )
			{
				AV109IndPrimeiraVez = "S";
				AV90EndArquivo = StringUtil.Trim( AV91EndPastaArquivos) + StringUtil.Trim( AV114NomeArquivo);
				// Opens the sheet with record length 1024 and the caller's encoding; the status in
				// AV130Ret is kept but not checked.
				AV130Ret = context.FileIOInstance.dfropen( AV90EndArquivo, 1024, "", "#", AV169ValEncoding);
				// dfrnext returns 0 while a record was read, so the loop ends at end of file or on
				// a read error.
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					// Reads the whole line as text of up to 2000 characters; the tab split is done
					// by the next call, not by the reader.
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV170ValLinha, 2000) ; AV130Ret = GXt_int1;
					// Splits the line on tabs into AV171VetTextos, with the count in
					// AV129QtdTextos; the column mapping reads fixed indexes regardless of the
					// count.
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV170ValLinha,  AV186CaracterSeparador, out  AV171VetTextos, out  AV129QtdTextos, out  AV155TemErro, out  Gx_msg) ;
					/* Execute user subroutine: 'INICIALIZA.VARIAVEIS.CTLIMPORTACAO' */
					S221 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'PROCESSAR.LINHA' */
					S241 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				// Closes the Acervo sheet before the Exemplares sheet is opened with the same
				// reader.
				AV130Ret = context.FileIOInstance.dfrclose();
			}
			if ( AV177ParmIndImportarExemplares )
			{
				// Changing the file name also keeps S221 from remapping columns, although S221 is
				// not called in this loop.
				AV114NomeArquivo = "Exemplares.tsv";
				AV90EndArquivo = StringUtil.Trim( AV91EndPastaArquivos) + StringUtil.Trim( AV114NomeArquivo);
				// Opens the copies sheet with the same record length and encoding as the Acervo
				// sheet.
				AV130Ret = context.FileIOInstance.dfropen( AV90EndArquivo, 1024, "", "#", AV169ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV170ValLinha, 2000) ; AV130Ret = GXt_int1;
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV170ValLinha,  AV186CaracterSeparador, out  AV171VetTextos, out  AV129QtdTextos, out  AV155TemErro, out  Gx_msg) ;
					// Columns 0 to 2 give the document number, the accession number and the item
					// sequence; for example "15" becomes 15 and "2" becomes sequence 2.
					AV69DocNro = (int)(NumberUtil.Val( AV171VetTextos[0], "."));
					AV81DvoNroTombo = (int)(NumberUtil.Val( AV171VetTextos[1], "."));
					AV71DoeNroSequ = (short)(NumberUtil.Val( AV171VetTextos[2], "."));
					// Column 3 is upper-cased and trimmed before comparison, so " dicio " matches
					// "DICIO" and sets type "DIC". MULT maps to "MUL" and VID to "VID"; any other
					// text leaves the document's type unchanged.
					if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV171VetTextos[3])), "DICIO") == 0 )
					{
						AV156TidCod = "DIC";
						/* Execute user subroutine: 'REGISTRAR.DOCUMENTO' */
						S251 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV171VetTextos[3])), "MULT") == 0 )
					{
						AV156TidCod = "MUL";
						/* Execute user subroutine: 'REGISTRAR.DOCUMENTO' */
						S251 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					else if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV171VetTextos[3])), "VID") == 0 )
					{
						AV156TidCod = "VID";
						/* Execute user subroutine: 'REGISTRAR.DOCUMENTO' */
						S251 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
					}
					// Column 4 holds the edition number as text.
					AV38ColunaNroEdicao = AV171VetTextos[4];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38ColunaNroEdicao)) )
					{
						// Field 57 is written only when its highest repetition is 0, so a second
						// copy of the same document does not add another edition entry.
						AV59DicNroSequencia = 57;
						// AV22CedNroRepC receives the highest existing repetition of field 57 for
						// this document.
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV69DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV59DicNroSequencia, out  AV22CedNroRepC) ;
						if ( AV22CedNroRepC == 0 )
						{
							AV52CvdValConteudo = StringUtil.Trim( AV38ColunaNroEdicao);
							AV22CedNroRepC = 1;
							AV60DisNroSequenciaSubcampo = 1;
							AV135ScdNroAgru = 1;
							AV136ScdNroRepS = 1;
							AV137ScdTipEnti = "NU";
							AV134ScdCodEnti = "";
							// The edition text gains a suffix; for example "2" becomes "2. ed.".
							AV52CvdValConteudo = StringUtil.Trim( AV52CvdValConteudo)+". ed.";
							/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// Column 5 is the volume number; 0 or text that is not a number skips the
					// volume subfield.
					AV42ColunaNroVolume = (short)(NumberUtil.Val( AV171VetTextos[5], "."));
					if ( AV42ColunaNroVolume > 0 )
					{
						AV59DicNroSequencia = 54;
						AV60DisNroSequenciaSubcampo = 8;
						// Checks whether subfield 8 of field 54 already exists for this document.
						// The call also fills the entity and content fields, which the branch
						// below overwrites.
						new retornaindicadordeexistenciadesubcampo(context ).execute(  AV69DocNro,  AV21CedNroItem,  AV20CedNroArtigo,  AV59DicNroSequencia,  AV60DisNroSequenciaSubcampo, out  AV107IndExisteItem, out  AV137ScdTipEnti, out  AV134ScdCodEnti, out  AV52CvdValConteudo) ;
						if ( StringUtil.StrCmp(AV107IndExisteItem, "N") == 0 )
						{
							AV52CvdValConteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV42ColunaNroVolume), 4, 0));
							AV22CedNroRepC = 1;
							AV135ScdNroAgru = 1;
							AV136ScdNroRepS = 1;
							AV137ScdTipEnti = "NU";
							AV134ScdCodEnti = "";
							// The number is formatted in a 4-wide field and trimmed, then
							// prefixed; for example 3 becomes "v. 3".
							AV52CvdValConteudo = "v. "+ StringUtil.Trim( AV52CvdValConteudo);
							/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
							S111 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// Fixed defaults for every copy: volume 1, unit 1, location 1, loan category
					// 1, acquisition type "I" and zero values.
					AV83DvoNroVolume = 1;
					AV65DitNroVolume = "";
					AV80DvoNroPatrimonio = "";
					AV166UndCod = 1;
					AV111LocCod = 1;
					AV18CaeCod = 1;
					AV78DvoDesVolume = "";
					// AV167UndCodAux is the unit used as part of the key in S171 and S191.
					AV167UndCodAux = AV166UndCod;
					AV61DitAnoEdicao = "";
					AV84DvoValUnitario = 0;
					AV72DoeValor = 0;
					AV79DvoNroDocumentoFiscal = "";
					AV163TpaCod = "I";
					AV92ForCod = 0;
					// Receipt and registration dates use one fixed calendar date for every copy,
					// while the write-off date is left at the null date.
					AV76DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2023, 9, 21);
					AV75DvoDatCadastramento = context.localUtil.YMDToD( 2023, 9, 21);
					AV74DvoDatBaix = DateTime.MinValue;
					AV77DvoDesMoti = "";
					/* Execute user subroutine: 'REGISTRAR.DADOS.EXEMPLARES' */
					S171 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'REGISTRAR.ARQUIVO.EXEMPLARES' */
					S181 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'REGISTRAR.EXEMPLAR.FINAL' */
					S191 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
				}
				AV130Ret = context.FileIOInstance.dfrclose();
			}
			// Reached after both optional passes finish; per-row insert failures only set
			// context.Gx_err and do not stop these messages.
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Writes one catalog value: pmap003 is called with "UPD" and then pmap001 with "INS", both
		/// using the document, item, article, field and repetition numbers. pmap001 also takes the
		/// grouping, subfield, subfield repetition, content and entity code and type. Callers set
		/// all of these fields first. The literal operation codes go through GXt_char2 and
		/// GXt_char3 because the calls take them by reference.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRAR.DADOS.PLANILHA' Routine */
			GXt_char2 = "UPD";
			new pmap003(context ).execute( ref  GXt_char2, ref  AV69DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV59DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
			GXt_char3 = "INS";
			new pmap001(context ).execute( ref  GXt_char3, ref  AV69DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV59DicNroSequencia, ref  AV22CedNroRepC, ref  AV135ScdNroAgru, ref  AV60DisNroSequenciaSubcampo, ref  AV136ScdNroRepS, ref  AV52CvdValConteudo, ref  AV134ScdCodEnti, ref  AV137ScdTipEnti) ;
		}

		/// <summary>
		/// Registers a fixed list of languages by internal code, description and three-letter MARC
		/// code through trataimportacaoidioma.
		/// </summary>
		protected void S121( )
		{
			/* 'POPULAR.INFORMACOES.IDIOMA' Routine */
			AV99IdiCod = "POR";
			AV101IdiDes = "Português";
			AV100IdiCodMarc = "por";
			new trataimportacaoidioma(context ).execute(  AV99IdiCod,  AV101IdiDes,  AV100IdiCodMarc) ;
			AV99IdiCod = "ESP";
			AV101IdiDes = "Espanhol";
			AV100IdiCodMarc = "spa";
			new trataimportacaoidioma(context ).execute(  AV99IdiCod,  AV101IdiDes,  AV100IdiCodMarc) ;
			AV99IdiCod = "FRA";
			AV101IdiDes = "Francês";
			AV100IdiCodMarc = "fre";
			new trataimportacaoidioma(context ).execute(  AV99IdiCod,  AV101IdiDes,  AV100IdiCodMarc) ;
			AV99IdiCod = "ING";
			AV101IdiDes = "Inglês";
			AV100IdiCodMarc = "eng";
			new trataimportacaoidioma(context ).execute(  AV99IdiCod,  AV101IdiDes,  AV100IdiCodMarc) ;
			AV99IdiCod = "ITA";
			AV101IdiDes = "Italiano";
			AV100IdiCodMarc = "ita";
			new trataimportacaoidioma(context ).execute(  AV99IdiCod,  AV101IdiDes,  AV100IdiCodMarc) ;
			new trataimportacaoidioma(context ).execute(  AV99IdiCod,  AV101IdiDes,  AV100IdiCodMarc) ;
			AV99IdiCod = "MUL";
			AV101IdiDes = "Multilíngue";
			AV100IdiCodMarc = "mul";
			new trataimportacaoidioma(context ).execute(  AV99IdiCod,  AV101IdiDes,  AV100IdiCodMarc) ;
		}

		/// <summary>
		/// Ensures the seven document types exist. For each index 1 to 7 it picks a code and
		/// description, looks the code up through cursor 0, and inserts a row with default settings
		/// only when none is found. Existing rows are left untouched, so rerunning the import adds
		/// nothing.
		/// </summary>
		protected void S131( )
		{
			/* 'POPULAR.INFORMACOES.TIPO' Routine */
			AV98i = 1;
			while ( AV98i <= 7 )
			{
				if ( AV98i == 1 )
				{
					AV156TidCod = "LIV";
					AV158TidDes = "Livros";
				}
				else if ( AV98i == 2 )
				{
					AV156TidCod = "DIC";
					AV158TidDes = "Dicionário";
				}
				else if ( AV98i == 3 )
				{
					AV156TidCod = "MUL";
					AV158TidDes = "Mult";
				}
				else if ( AV98i == 4 )
				{
					AV156TidCod = "VID";
					AV158TidDes = "VID";
				}
				else if ( AV98i == 5 )
				{
					AV156TidCod = "REF";
					AV158TidDes = "Referência";
				}
				else if ( AV98i == 6 )
				{
					AV156TidCod = "TAC";
					AV158TidDes = "Trabalhos acadêmicos";
				}
				else if ( AV98i == 7 )
				{
					AV156TidCod = "PER";
					AV158TidDes = "Periódicos";
				}
				AV106IndExisteAutoridade = "N";
				/* Using cursor P01VB2 */
				pr_default.execute(0, new Object[] {AV156TidCod});
				// Status 101 ends the loop when no row matches; the break keeps only the first row
				// found.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1TidCod = P01VB2_A1TidCod[0];
					A942TidDes = P01VB2_A942TidDes[0];
					AV106IndExisteAutoridade = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( StringUtil.StrCmp(AV106IndExisteAutoridade, "N") == 0 )
				{
					// Only the "PER" type gets publication mode "S"; every other type gets "N".
					if ( StringUtil.StrCmp(AV156TidCod, "PER") == 0 )
					{
						AV159TidIndModoPublicacao = "S";
					}
					else
					{
						AV159TidIndModoPublicacao = "N";
					}
					A1TidCod = AV156TidCod;
					A942TidDes = AV158TidDes;
					A944TidIndForm = "MNT";
					A946TidIndNroT = "S";
					A953TidValDiaA = 0;
					A936TidCampo1L = "";
					A939TidCodDici = "MNT";
					A948TidQtdDias = 0;
					// AV161TidValConfigEtqLombada is set to an empty string in initialize and
					// never changed, so this column is written empty.
					A952TidValConf = AV161TidValConfigEtqLombada;
					A941TidCodNive = "m";
					A940TidCodMate = "";
					A945TidIndModo = AV159TidIndModoPublicacao;
					A1100TidTipAcer = "B";
					n1100TidTipAcer = false;
					A947TidIndRecu = "S";
					A1101TidInd1 = "S";
					n1101TidInd1 = false;
					// A936TidCampo1L was set to an empty string a few lines up; this later
					// assignment is the value that gets inserted.
					A936TidCampo1L = "000";
					A949TidQtdRese = 3;
					A943TidIndAnot = "N";
					A1102TidInd2 = "S";
					n1102TidInd2 = false;
					A1107TidNroDocu = 0;
					n1107TidNroDocu = false;
					A1196TidIndExig = "S";
					/* Using cursor P01VB3 */
					pr_default.execute(1, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig});
					// The insert cursor is closed before its status is read; status 1 sets Gx_err
					// to 1 and the GXM_noupdate message, and the loop goes on to the next type.
					pr_default.close(1);
					// Marks the table as changed in the smart cache so cached reads of it are
					// refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("T0001");
					if ( (pr_default.getStatus(1) == 1) )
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
				AV98i = (short)(AV98i+1);
			}
		}

		/// <summary>
		/// Registers two loan categories by name; the returned code in AV17CaeAux is overwritten
		/// and not used afterwards.
		/// </summary>
		protected void S141( )
		{
			/* 'POPULAR.AUTORIDADES' Routine */
			AV19CaeNom = "Empréstimo Normal";
			new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
			AV19CaeNom = "Consulta local";
			new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
		}

		/// <summary>
		/// Registers two authorship roles with their abbreviations and the type "P"; the returned
		/// code is discarded the same way.
		/// </summary>
		protected void S151( )
		{
			/* 'POPULAR.AUTORIDADES.EXTRAS' Routine */
			new trataimportacaofuncaoautoria(context ).execute(  "Organizador",  "org.",  "P", out  AV94FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Coordenador",  "coord.",  "P", out  AV94FunCod) ;
		}

		/// <summary>
		/// Inserts the document row keyed by AV69DocNro with type AV156TidCod and insertion date
		/// AV67DocDatInsercao. There is no existence check: if the insert returns status 1, Gx_err
		/// is set and the line's fields are still written.
		/// </summary>
		protected void S161( )
		{
			/* 'INSERIR.DOCUMENTO' Routine */
			A5DocNro = AV69DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV67DocDatInsercao;
			A15DocIndRote = "N";
			A1TidCod = AV156TidCod;
			A9PerNro = 0;
			n9PerNro = false;
			A1249DocIndDivu = "S";
			// The acervo code is stored as text through a 10-digit Str and a trim; for example
			// 4521 becomes "4521".
			A1252DocCampo1L = StringUtil.Trim( StringUtil.Str( (decimal)(AV31ColunaCodAcervo), 10, 0));
			A7AcoNro = 0;
			n7AcoNro = false;
			A8SacNro = 0;
			n8SacNro = false;
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			/* Using cursor P01VB4 */
			pr_default.execute(2, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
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

		/// <summary>
		/// Ensures an item row exists for the document, unit and sequence. Cursor 3 looks it up,
		/// and a missing row is inserted with null dates, empty texts and the acquisition type and
		/// value set by the Exemplares loop.
		/// </summary>
		protected void S171( )
		{
			/* 'REGISTRAR.DADOS.EXEMPLARES' Routine */
			AV107IndExisteItem = "N";
			/* Using cursor P01VB5 */
			pr_default.execute(3, new Object[] {AV69DocNro, AV167UndCodAux, AV71DoeNroSequ});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A17DoeNroSequ = P01VB5_A17DoeNroSequ[0];
				A16UndCod = P01VB5_A16UndCod[0];
				A5DocNro = P01VB5_A5DocNro[0];
				A530DoeIndNovo = P01VB5_A530DoeIndNovo[0];
				AV107IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			// When the item already exists nothing is written, so several copies of one sequence
			// share a single item row.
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
				/* Using cursor P01VB6 */
				pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("T0049");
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
		}

		/// <summary>
		/// Ensures a volume row exists for the document and volume number, inserting it through
		/// cursor 6 with the edition and publication fields from the working fields when cursor 5
		/// finds none.
		/// </summary>
		protected void S181( )
		{
			/* 'REGISTRAR.ARQUIVO.EXEMPLARES' Routine */
			AV107IndExisteItem = "N";
			/* Using cursor P01VB7 */
			pr_default.execute(5, new Object[] {AV69DocNro, AV83DvoNroVolume});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A22DvoNroVolu = P01VB7_A22DvoNroVolu[0];
				A5DocNro = P01VB7_A5DocNro[0];
				A487DitNroVolu = P01VB7_A487DitNroVolu[0];
				AV107IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
			if ( StringUtil.StrCmp(AV107IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV69DocNro;
				A22DvoNroVolu = AV83DvoNroVolume;
				A487DitNroVolu = AV65DitNroVolume;
				A483DitAnoEdic = AV61DitAnoEdicao;
				A485DitNroEdic = AV63DitNroEdicao;
				A105DitDatPubl = AV62DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = AV66DitValExtensaoPeriodo;
				A484DitCampo1L = "";
				/* Using cursor P01VB8 */
				pr_default.execute(6, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( (pr_default.getStatus(6) == 1) )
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
		/// Inserts the copy row keyed by document, unit, sequence, volume and tome, with the
		/// accession number from column 1. If cursor 7 already finds that key, it adds a failure
		/// message instead of inserting.
		/// </summary>
		protected void S191( )
		{
			/* 'REGISTRAR.EXEMPLAR.FINAL' Routine */
			AV107IndExisteItem = "N";
			/* Using cursor P01VB9 */
			pr_default.execute(7, new Object[] {AV69DocNro, AV167UndCodAux, AV71DoeNroSequ, AV83DvoNroVolume, AV82DvoNroTomo});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A23DvoNroTomo = P01VB9_A23DvoNroTomo[0];
				A22DvoNroVolu = P01VB9_A22DvoNroVolu[0];
				A17DoeNroSequ = P01VB9_A17DoeNroSequ[0];
				A16UndCod = P01VB9_A16UndCod[0];
				A5DocNro = P01VB9_A5DocNro[0];
				A27DvoNroTomb = P01VB9_A27DvoNroTomb[0];
				AV107IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(7);
			if ( StringUtil.StrCmp(AV107IndExisteItem, "S") == 0 )
			{
				// Str pads each number to its width, so document 15, unit 1, sequence 2 and volume
				// 1 print as space-padded values separated by commas. The acervo code here is
				// whatever the last Acervo line left in AV31ColunaCodAcervo, or 0 when that pass
				// did not run.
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
				A1236DvoIndDivu = "S";
				A1237DvoIndApre = "S";
				A1143DvoValUnit = AV84DvoValUnitario;
				n1143DvoValUnit = false;
				A1233DvoNroDocu = AV79DvoNroDocumentoFiscal;
				A28DvoDatEfet = AV76DvoDatEfetivoRecebimento;
				A30DvoDatCada = AV75DvoDatCadastramento;
				// Every imported copy gets situation 2 and situation type "G". The unit and
				// category columns repeat the key unit and the loan category.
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
				/* Using cursor P01VB10 */
				pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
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
		}

		protected void S201( )
		{
			/* 'POPULAR.INFORMACOES.NIVEL' Routine */
			AV98i = 1;
			while ( AV98i <= 4 )
			{
				if ( AV98i == 1 )
				{
					AV163TpaCod = "C";
					AV164TpaDes = "Compra";
				}
				else if ( AV98i == 2 )
				{
					AV163TpaCod = "D";
					AV164TpaDes = "Doação";
				}
				else if ( AV98i == 3 )
				{
					AV163TpaCod = "I";
					AV164TpaDes = "Ignorado";
				}
				else if ( AV98i == 4 )
				{
					AV163TpaCod = "P";
					AV164TpaDes = "Permuta";
				}
				AV106IndExisteAutoridade = "N";
				/* Using cursor P01VB11 */
				pr_default.execute(9, new Object[] {AV163TpaCod});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A19TpaCod = P01VB11_A19TpaCod[0];
					A1063TpaDsc = P01VB11_A1063TpaDsc[0];
					n1063TpaDsc = P01VB11_n1063TpaDsc[0];
					AV106IndExisteAutoridade = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
				if ( StringUtil.StrCmp(AV106IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV163TpaCod;
					A1063TpaDsc = AV164TpaDes;
					n1063TpaDsc = false;
					/* Using cursor P01VB12 */
					pr_default.execute(10, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("T0006");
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
				AV98i = (short)(AV98i+1);
			}
		}

		/// <summary>
		/// Locks four tables one after another and, after each lock, runs the cursor tied to that
		/// table. NOWAIT makes each lock request fail at once instead of waiting if another session
		/// holds the table.
		/// </summary>
		protected void S211( )
		{
			/* 'LIMPAR.DADOS.AUTORIDAES' Routine */
			GX_msglist.addItem("Limpei autoridades");
			// The lock statement is sent as raw SQL text through a GxCommand, not through a cursor
			// of the data-store provider.
			cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT " ;
			RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			// Drop discards the lock command; the lock itself is held by the open transaction
			// until cleanup commits.
			RGZ.Drop();
			/* Using cursor P01VB13 */
			pr_default.execute(11);
			pr_default.close(11);
			// Each table is marked as changed in the smart cache after its cursor runs.
			dsDefault.SmartCacheProvider.SetUpdated("MAT013");
			cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT " ;
			RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P01VB14 */
			pr_default.execute(12);
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014");
			cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT " ;
			RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P01VB15 */
			pr_default.execute(13);
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015");
			cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT " ;
			RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P01VB16 */
			pr_default.execute(14);
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016");
		}

		/// <summary>
		/// Prepares the column fields for one line: S231 clears them first. Then, for Acervo.tsv
		/// only, columns 0 to 14 map in order to code, title, subtitle, classification, cutter,
		/// author, city, publisher, notes, pages, ISBN, subjects, keywords, general observation and
		/// summary.
		/// </summary>
		protected void S221( )
		{
			/* 'INICIALIZA.VARIAVEIS.CTLIMPORTACAO' Routine */
			/* Execute user subroutine: 'LIMPA.VARIAVEIS.CTLIMPORTACAO' */
			S231 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV114NomeArquivo, "Acervo.tsv") == 0 )
			{
				// The code column is parsed with "." as decimal point and cast to long; for
				// example "1024" gives 1024.
				AV31ColunaCodAcervo = (long)(NumberUtil.Val( AV171VetTextos[0], "."));
				AV178ColunaTitulo = AV171VetTextos[1];
				AV179ColunaSubtitulo = AV171VetTextos[2];
				AV30ColunaClassificacao = AV171VetTextos[3];
				AV32ColunaCutter = AV171VetTextos[4];
				AV180ColunaAutor = AV171VetTextos[5];
				AV34ColunaNomCidade = AV171VetTextos[6];
				AV36ColunaNomEditora = AV171VetTextos[7];
				AV181ColunaNotas = AV171VetTextos[8];
				AV43ColunaQtdPaginas = AV171VetTextos[9];
				AV40ColunaNroIsbn = AV171VetTextos[10];
				AV182ColunaAssuntos = AV171VetTextos[11];
				AV183ColunaPalavrasChave = AV171VetTextos[12];
				AV184ColunaObservacaoGeral = AV171VetTextos[13];
				AV185ColunaResumo = AV171VetTextos[14];
			}
			// A cell holding the text "#NOME?", compared after trim and upper-casing, is treated
			// as an empty observation.
			if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV184ColunaObservacaoGeral)), "#NOME?") == 0 )
			{
				AV184ColunaObservacaoGeral = "";
			}
		}

		/// <summary>
		/// Clears every column field, including ones that no mapping fills, so no value from a
		/// previous line carries over into the next.
		/// </summary>
		protected void S231( )
		{
			/* 'LIMPA.VARIAVEIS.CTLIMPORTACAO' Routine */
			AV30ColunaClassificacao = "";
			AV32ColunaCutter = "";
			AV31ColunaCodAcervo = 0;
			AV39ColunaNroExemplar = 0;
			AV41ColunaNroTombo = 0;
			AV48ColunaTituloSubtitulo = "";
			AV178ColunaTitulo = "";
			AV179ColunaSubtitulo = "";
			AV180ColunaAutor = "";
			AV38ColunaNroEdicao = "";
			AV34ColunaNomCidade = "";
			AV36ColunaNomEditora = "";
			AV181ColunaNotas = "";
			AV29ColunaAnoPublicacao = "";
			AV42ColunaNroVolume = 0;
			AV47ColunaTipEmprestimo = "";
			AV43ColunaQtdPaginas = "";
			AV40ColunaNroIsbn = "";
			AV182ColunaAssuntos = "";
			AV183ColunaPalavrasChave = "";
			AV184ColunaObservacaoGeral = "";
			AV185ColunaResumo = "";
		}

		/// <summary>
		/// Writes one Acervo line: inserts the document, then each non-empty column as a catalog
		/// field, in a fixed order. The order matters where fields share a number: notes and
		/// observation both use field 85, and subjects and keywords both use field 135.
		/// </summary>
		protected void S241( )
		{
			/* 'PROCESSAR.LINHA' Routine */
			AV173IndDebug = false;
			if ( AV173IndDebug )
			{
				Gx_msg = "vou processar linha para CodAcervo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31ColunaCodAcervo), 10, 0))+". Arquivo: "+StringUtil.Trim( AV114NomeArquivo);
				GX_msglist.addItem(Gx_msg);
			}
			// The acervo code becomes the document number, so the Exemplares sheet's column 0 must
			// use the same code to reach these documents.
			AV69DocNro = (int)(AV31ColunaCodAcervo);
			AV156TidCod = "LIV";
			AV67DocDatInsercao = context.localUtil.YMDToD( 2023, 9, 21);
			/* Execute user subroutine: 'INSERIR.DOCUMENTO' */
			S161 ();
			if (returnInSub) return;
			/* Titulo */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV178ColunaTitulo)) )
			{
				// A blank title is replaced by a placeholder, so every document gets field 54
				// subfield 1.
				AV178ColunaTitulo = "Título não informado";
			}
			AV52CvdValConteudo = StringUtil.Trim( AV178ColunaTitulo);
			// The title goes to subfield 1 of field 54 and the subtitle to subfield 2 of the same
			// repetition.
			AV59DicNroSequencia = 54;
			AV22CedNroRepC = 1;
			AV60DisNroSequenciaSubcampo = 1;
			AV135ScdNroAgru = 1;
			AV136ScdNroRepS = 1;
			AV137ScdTipEnti = "NU";
			AV134ScdCodEnti = "";
			/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
			S111 ();
			if (returnInSub) return;
			/* Subtítulo */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179ColunaSubtitulo)) )
			{
				AV52CvdValConteudo = StringUtil.Trim( AV179ColunaSubtitulo);
				AV59DicNroSequencia = 54;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 2;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV137ScdTipEnti = "NU";
				AV134ScdCodEnti = "";
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Classificação */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ColunaClassificacao)) )
			{
				AV52CvdValConteudo = StringUtil.Trim( AV30ColunaClassificacao);
				// The classification is written twice: to field 41 and to subfield 1 of field 180;
				// the cutter then fills subfield 2 of field 180.
				AV59DicNroSequencia = 41;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 1;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV137ScdTipEnti = "NU";
				AV134ScdCodEnti = "";
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
				AV59DicNroSequencia = 180;
				AV60DisNroSequenciaSubcampo = 1;
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Cutter */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ColunaCutter)) )
			{
				AV52CvdValConteudo = StringUtil.Trim( AV32ColunaCutter);
				AV59DicNroSequencia = 180;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 2;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV137ScdTipEnti = "NU";
				AV134ScdCodEnti = "";
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Autor */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180ColunaAutor)) )
			{
				// Authors are split on ";" and each one is registered as an authority with field
				// code "100". The first author goes to field 45 and the rest are appended to field
				// 143. For example, the first author finds 0 repetitions of field 45 and is
				// written there as repetition 1. The second finds 1 and, with field 143 empty,
				// becomes repetition 1 of field 143; the third becomes repetition 2 of field 143.
				new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV180ColunaAutor,  ";", out  AV187Vt2Textos, out  AV188QtdTextos2, out  AV155TemErro, out  Gx_msg) ;
				AV98i = 1;
				while ( AV98i <= AV188QtdTextos2 )
				{
					// The split array is 0-based while the counter starts at 1, hence the minus
					// one.
					AV14AtdDesIdentificacao = AV187Vt2Textos[AV98i - 1];
					AV13AtdCodCampo = "100";
					new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
					AV59DicNroSequencia = 45;
					new retornamaiorrepeticaodocampo(context ).execute(  ref  AV69DocNro,  ref  AV21CedNroItem,  ref  AV20CedNroArtigo,  AV59DicNroSequencia, out  AV22CedNroRepC) ;
					if ( AV22CedNroRepC > 0 )
					{
						AV59DicNroSequencia = 143;
						new retornamaiorrepeticaodocampo(context ).execute(  ref  AV69DocNro,  ref  AV21CedNroItem,  ref  AV20CedNroArtigo,  AV59DicNroSequencia, out  AV22CedNroRepC) ;
					}
					AV22CedNroRepC = (short)(AV22CedNroRepC+1);
					AV60DisNroSequenciaSubcampo = 1;
					AV135ScdNroAgru = 1;
					AV136ScdNroRepS = 1;
					AV52CvdValConteudo = "";
					AV137ScdTipEnti = "AT";
					// The field stores a reference to the authority, entity type "AT", and not the
					// name; the number is formatted 6 wide and trimmed.
					AV134ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
					/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
					S111 ();
					if (returnInSub) return;
					AV98i = (short)(AV98i+1);
				}
			}
			/* Cidade de publicacao */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34ColunaNomCidade)) )
			{
				AV52CvdValConteudo = StringUtil.Trim( AV34ColunaNomCidade);
				// The city is cut to its first 30 characters before lookup, and the place code is
				// stored as entity type "LP" in subfield 1 of field 62.
				AV113LpuNom = StringUtil.Substring( AV52CvdValConteudo, 1, 30);
				new trataimportacaolocalpublicacao(context ).execute(  AV113LpuNom, out  AV112LpuCod) ;
				AV59DicNroSequencia = 62;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 1;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV52CvdValConteudo = "";
				AV137ScdTipEnti = "LP";
				AV134ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV112LpuCod), 5, 0));
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Editora */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ColunaNomEditora)) )
			{
				// The publisher name is cut to 100 characters and stored as entity type "ED" in
				// subfield 2 of field 62, next to the city.
				AV87EdiNomCompleto = StringUtil.Substring( StringUtil.Trim( AV36ColunaNomEditora), 1, 100);
				AV86EdiNomCida = "";
				AV85EdiCodUF = "";
				new trataimportacaoeditora(context ).execute(  AV87EdiNomCompleto, out  AV88EdiNro) ;
				AV59DicNroSequencia = 62;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 2;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV52CvdValConteudo = "";
				AV137ScdTipEnti = "ED";
				AV134ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV88EdiNro), 5, 0));
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Notas */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181ColunaNotas)) )
			{
				// Notes take repetition 1 of field 85; the observation below is appended after the
				// highest existing repetition, so with notes present it becomes repetition 2.
				AV52CvdValConteudo = StringUtil.Trim( AV181ColunaNotas);
				AV59DicNroSequencia = 85;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 1;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV137ScdTipEnti = "NU";
				AV134ScdCodEnti = "";
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Quantidade de páginas */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43ColunaQtdPaginas)) )
			{
				AV52CvdValConteudo = StringUtil.Trim( AV43ColunaQtdPaginas);
				// A page count of "0" counts as empty and writes nothing.
				if ( StringUtil.StrCmp(AV52CvdValConteudo, "0") == 0 )
				{
					AV52CvdValConteudo = "";
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52CvdValConteudo)) )
				{
					AV52CvdValConteudo = StringUtil.Trim( AV52CvdValConteudo);
					AV59DicNroSequencia = 67;
					AV22CedNroRepC = 1;
					AV60DisNroSequenciaSubcampo = 1;
					AV135ScdNroAgru = 1;
					AV136ScdNroRepS = 1;
					AV137ScdTipEnti = "NU";
					AV134ScdCodEnti = "";
					/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
					S111 ();
					if (returnInSub) return;
				}
			}
			/* NroIsbn */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40ColunaNroIsbn)) )
			{
				AV52CvdValConteudo = StringUtil.Trim( AV40ColunaNroIsbn);
				AV59DicNroSequencia = 7;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 1;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV137ScdTipEnti = "NU";
				AV134ScdCodEnti = "";
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Assuntos */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182ColunaAssuntos)) )
			{
				// The whole subjects column, cut to 200 characters, becomes one authority with
				// field code "150". It is written as repetition 1 of field 135 only when the
				// returned authority number is not 0.
				AV13AtdCodCampo = "150";
				AV14AtdDesIdentificacao = StringUtil.Substring( StringUtil.Trim( AV182ColunaAssuntos), 1, 200);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
				{
					new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
					if ( AV15AtdNro != 0 )
					{
						AV59DicNroSequencia = 135;
						AV22CedNroRepC = 1;
						AV60DisNroSequenciaSubcampo = 1;
						AV135ScdNroAgru = 1;
						AV136ScdNroRepS = 1;
						AV52CvdValConteudo = "";
						AV137ScdTipEnti = "AT";
						AV134ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
						/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
						S111 ();
						if (returnInSub) return;
					}
				}
			}
			/* PalavrasChave */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183ColunaPalavrasChave)) )
			{
				// Keywords are split on "," and each becomes an authority with field code "150"
				// appended to field 135. For example, a subject plus keywords "a,b" gives
				// repetitions 1, 2 and 3; blank items and items whose authority number comes back
				// as 0 are skipped.
				new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV183ColunaPalavrasChave,  ",", out  AV187Vt2Textos, out  AV188QtdTextos2, out  AV155TemErro, out  Gx_msg) ;
				AV98i = 1;
				while ( AV98i <= AV188QtdTextos2 )
				{
					AV13AtdCodCampo = "150";
					AV14AtdDesIdentificacao = AV187Vt2Textos[AV98i - 1];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
						if ( AV15AtdNro != 0 )
						{
							AV59DicNroSequencia = 135;
							new retornamaiorrepeticaodocampo(context ).execute(  ref  AV69DocNro,  ref  AV21CedNroItem,  ref  AV20CedNroArtigo,  AV59DicNroSequencia, out  AV22CedNroRepC) ;
							AV22CedNroRepC = (short)(AV22CedNroRepC+1);
							AV60DisNroSequenciaSubcampo = 1;
							AV135ScdNroAgru = 1;
							AV136ScdNroRepS = 1;
							AV52CvdValConteudo = "";
							AV137ScdTipEnti = "AT";
							AV134ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
							/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
							S111 ();
							if (returnInSub) return;
						}
					}
					AV98i = (short)(AV98i+1);
				}
			}
			/* Observacao */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184ColunaObservacaoGeral)) )
			{
				AV52CvdValConteudo = StringUtil.Trim( AV184ColunaObservacaoGeral);
				AV59DicNroSequencia = 85;
				new retornamaiorrepeticaodocampo(context ).execute(  ref  AV69DocNro,  ref  AV21CedNroItem,  ref  AV20CedNroArtigo,  AV59DicNroSequencia, out  AV22CedNroRepC) ;
				AV22CedNroRepC = (short)(AV22CedNroRepC+1);
				AV60DisNroSequenciaSubcampo = 1;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV137ScdTipEnti = "NU";
				AV134ScdCodEnti = "";
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
			/* Resumo */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185ColunaResumo)) )
			{
				// The summary is written as repetition 1 of field 100.
				AV52CvdValConteudo = StringUtil.Trim( AV185ColunaResumo);
				AV59DicNroSequencia = 100;
				AV22CedNroRepC = 1;
				AV60DisNroSequenciaSubcampo = 1;
				AV135ScdNroAgru = 1;
				AV136ScdNroRepS = 1;
				AV137ScdTipEnti = "NU";
				AV134ScdCodEnti = "";
				/* Execute user subroutine: 'REGISTRAR.DADOS.PLANILHA' */
				S111 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Runs cursor 15 with the type code and document number, then marks the same document
		/// table that S161 inserts into as changed in the smart cache.
		/// </summary>
		protected void S251( )
		{
			/* 'REGISTRAR.DOCUMENTO' Routine */
			/* Using cursor P01VB17 */
			pr_default.execute(15, new Object[] {AV156TidCod, AV69DocNro});
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
		}

		/// <summary>
		/// Commits all work of the run, closes connections only when this instance created its own
		/// context, then ends through exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("zenlara_procedimento_dormelia",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has nothing to do: each cursor is closed right after use in its subroutine.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every field, fills both 250-slot text arrays with empty strings, and builds
		/// pr_default. Gx_time is then captured for the start message.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV90EndArquivo = "";
			AV12Arquivo = new GxFile(context.GetPhysicalPath());
			AV155TemErro = "";
			AV53DataNula = DateTime.MinValue;
			AV103IndApagaAutoridades = "";
			AV186CaracterSeparador = "";
			AV114NomeArquivo = "";
			AV109IndPrimeiraVez = "";
			AV170ValLinha = "";
			// 250 slots bound the column indexes the mapping code can read; every slot starts as
			// an empty string.
			AV171VetTextos = new string [250] ;
			GX_I = 1;
			while ( GX_I <= 250 )
			{
				AV171VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			Gx_msg = "";
			AV156TidCod = "";
			AV38ColunaNroEdicao = "";
			AV52CvdValConteudo = "";
			AV137ScdTipEnti = "";
			AV134ScdCodEnti = "";
			AV107IndExisteItem = "";
			AV65DitNroVolume = "";
			AV80DvoNroPatrimonio = "";
			AV78DvoDesVolume = "";
			AV61DitAnoEdicao = "";
			AV79DvoNroDocumentoFiscal = "";
			AV163TpaCod = "";
			AV76DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV75DvoDatCadastramento = DateTime.MinValue;
			AV74DvoDatBaix = DateTime.MinValue;
			AV77DvoDesMoti = "";
			GXt_char2 = "";
			AV23CedValIndi = "";
			GXt_char3 = "";
			AV99IdiCod = "";
			AV101IdiDes = "";
			AV100IdiCodMarc = "";
			AV158TidDes = "";
			AV106IndExisteAutoridade = "";
			scmdbuf = "";
			P01VB2_A1TidCod = new string[] {""} ;
			P01VB2_A942TidDes = new string[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			AV159TidIndModoPublicacao = "";
			A944TidIndForm = "";
			A946TidIndNroT = "";
			A936TidCampo1L = "";
			A939TidCodDici = "";
			A952TidValConf = "";
			AV161TidValConfigEtqLombada = "";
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
			A10DocDatInse = DateTime.MinValue;
			AV67DocDatInsercao = DateTime.MinValue;
			A15DocIndRote = "";
			A1249DocIndDivu = "";
			A1252DocCampo1L = "";
			P01VB5_A17DoeNroSequ = new short[1] ;
			P01VB5_A16UndCod = new short[1] ;
			P01VB5_A5DocNro = new int[1] ;
			P01VB5_A530DoeIndNovo = new string[] {""} ;
			A530DoeIndNovo = "";
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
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
			P01VB7_A22DvoNroVolu = new int[1] ;
			P01VB7_A5DocNro = new int[1] ;
			P01VB7_A487DitNroVolu = new string[] {""} ;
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
			P01VB9_A23DvoNroTomo = new short[1] ;
			P01VB9_A22DvoNroVolu = new int[1] ;
			P01VB9_A17DoeNroSequ = new short[1] ;
			P01VB9_A16UndCod = new short[1] ;
			P01VB9_A5DocNro = new int[1] ;
			P01VB9_A27DvoNroTomb = new int[1] ;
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
			AV164TpaDes = "";
			P01VB11_A19TpaCod = new string[] {""} ;
			P01VB11_A1063TpaDsc = new string[] {""} ;
			P01VB11_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			cmdBuffer = "";
			AV178ColunaTitulo = "";
			AV179ColunaSubtitulo = "";
			AV30ColunaClassificacao = "";
			AV32ColunaCutter = "";
			AV180ColunaAutor = "";
			AV34ColunaNomCidade = "";
			AV36ColunaNomEditora = "";
			AV181ColunaNotas = "";
			AV43ColunaQtdPaginas = "";
			AV40ColunaNroIsbn = "";
			AV182ColunaAssuntos = "";
			AV183ColunaPalavrasChave = "";
			AV184ColunaObservacaoGeral = "";
			AV185ColunaResumo = "";
			AV48ColunaTituloSubtitulo = "";
			AV29ColunaAnoPublicacao = "";
			AV47ColunaTipEmprestimo = "";
			AV187Vt2Textos = new string [250] ;
			GX_I = 1;
			while ( GX_I <= 250 )
			{
				AV187Vt2Textos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV14AtdDesIdentificacao = "";
			AV13AtdCodCampo = "";
			AV113LpuNom = "";
			AV87EdiNomCompleto = "";
			AV86EdiNomCida = "";
			AV85EdiCodUF = "";
			// The buffer arrays are registered by cursor index: 0, 3, 5, 7 and 9 have output
			// buffers that the lookups read, and the other indexes have none. This order must
			// match the index numbers passed to pr_default.execute.
			pr_default = new DataStoreProvider(context, new zenlara_procedimento_dormelia__default(),
				new Object[][] {
					new Object[] {
					P01VB2_A1TidCod, P01VB2_A942TidDes
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01VB5_A17DoeNroSequ, P01VB5_A16UndCod, P01VB5_A5DocNro, P01VB5_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01VB7_A22DvoNroVolu, P01VB7_A5DocNro, P01VB7_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01VB9_A23DvoNroTomo, P01VB9_A22DvoNroVolu, P01VB9_A17DoeNroSequ, P01VB9_A16UndCod, P01VB9_A5DocNro, P01VB9_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					P01VB11_A19TpaCod, P01VB11_A1063TpaDsc, P01VB11_n1063TpaDsc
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
				}
			);
			// The time is read after the provider is built, and this value appears in the start
			// message.
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV20CedNroArtigo ;
		private short AV130Ret ;
		private short GXt_int1 ;
		private short AV71DoeNroSequ ;
		private short AV59DicNroSequencia ;
		/// <summary>
		/// Repetition number passed to S111; it is set either to 1 or to one more than the highest
		/// existing repetition.
		/// </summary>
		private short AV22CedNroRepC ;
		private short AV60DisNroSequenciaSubcampo ;
		private short AV135ScdNroAgru ;
		private short AV136ScdNroRepS ;
		private short AV42ColunaNroVolume ;
		private short AV166UndCod ;
		private short AV111LocCod ;
		private short AV18CaeCod ;
		private short AV167UndCodAux ;
		private short A948TidQtdDias ;
		private short A949TidQtdRese ;
		private short AV17CaeAux ;
		private short AV94FunCod ;
		private short A7AcoNro ;
		private short A8SacNro ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A532DoeQtdReno ;
		private short AV82DvoNroTomo ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private int GX_INS1 ;
		private int GX_INS6 ;
		private int GX_INS45 ;
		private int GX_INS7 ;
		private int GX_INS98 ;
		/// <summary>
		/// Stays 0 during the run, like AV20CedNroArtigo, which keeps every catalog field at the
		/// document level.
		/// </summary>
		private int AV21CedNroItem ;
		private int AV129QtdTextos ;
		/// <summary>
		/// Current document number shared by all subroutines; it comes from the acervo code or from
		/// column 0 of the copies sheet.
		/// </summary>
		private int AV69DocNro ;
		private int AV81DvoNroTombo ;
		private int AV83DvoNroVolume ;
		private int AV92ForCod ;
		private int AV98i ;
		private int GX_INS5 ;
		private int A5DocNro ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int A1107TidNroDocu ;
		private int AV188QtdTextos2 ;
		private int AV15AtdNro ;
		private int AV112LpuCod ;
		private int AV88EdiNro ;
		private int GX_I ;
		private long AV31ColunaCodAcervo ;
		private long AV39ColunaNroExemplar ;
		private long AV41ColunaNroTombo ;
		private decimal AV84DvoValUnitario ;
		private decimal AV72DoeValor ;
		private decimal A953TidValDiaA ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private string AV91EndPastaArquivos ;
		private string AV169ValEncoding ;
		private string Gx_time ;
		private string AV90EndArquivo ;
		private string AV155TemErro ;
		private string AV103IndApagaAutoridades ;
		private string AV186CaracterSeparador ;
		private string AV114NomeArquivo ;
		private string AV109IndPrimeiraVez ;
		private string AV170ValLinha ;
		/// <summary>
		/// Holds the tab-separated columns of the current line; its size is fixed at 250 by
		/// initialize.
		/// </summary>
		private string[] AV171VetTextos ;
		private string Gx_msg ;
		private string AV156TidCod ;
		private string AV38ColunaNroEdicao ;
		private string AV137ScdTipEnti ;
		private string AV134ScdCodEnti ;
		/// <summary>
		/// Shared "S"/"N" flag that each existence check resets to "N" before looking up a row.
		/// </summary>
		private string AV107IndExisteItem ;
		private string AV65DitNroVolume ;
		private string AV80DvoNroPatrimonio ;
		private string AV61DitAnoEdicao ;
		private string AV79DvoNroDocumentoFiscal ;
		private string AV163TpaCod ;
		private string AV77DvoDesMoti ;
		private string GXt_char2 ;
		private string AV23CedValIndi ;
		private string GXt_char3 ;
		private string AV99IdiCod ;
		private string AV101IdiDes ;
		private string AV100IdiCodMarc ;
		private string AV158TidDes ;
		private string AV106IndExisteAutoridade ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A942TidDes ;
		private string AV159TidIndModoPublicacao ;
		private string A944TidIndForm ;
		private string A946TidIndNroT ;
		private string A936TidCampo1L ;
		private string A939TidCodDici ;
		private string A952TidValConf ;
		private string AV161TidValConfigEtqLombada ;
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
		private string AV63DitNroEdicao ;
		private string A486DitNroTomo ;
		private string AV64DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string AV66DitValExtensaoPeriodo ;
		private string A484DitCampo1L ;
		private string A543DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A1233DvoNroDocu ;
		private string A32DvoNroPatr ;
		private string A34DvoTipSitu ;
		private string AV164TpaDes ;
		private string A1063TpaDsc ;
		private string cmdBuffer ;
		private string AV178ColunaTitulo ;
		private string AV179ColunaSubtitulo ;
		private string AV30ColunaClassificacao ;
		private string AV32ColunaCutter ;
		private string AV180ColunaAutor ;
		private string AV34ColunaNomCidade ;
		private string AV36ColunaNomEditora ;
		private string AV181ColunaNotas ;
		private string AV43ColunaQtdPaginas ;
		private string AV40ColunaNroIsbn ;
		private string AV182ColunaAssuntos ;
		private string AV183ColunaPalavrasChave ;
		private string AV184ColunaObservacaoGeral ;
		private string AV185ColunaResumo ;
		private string AV48ColunaTituloSubtitulo ;
		private string AV29ColunaAnoPublicacao ;
		private string AV47ColunaTipEmprestimo ;
		private string[] AV187Vt2Textos ;
		private string AV14AtdDesIdentificacao ;
		private string AV13AtdCodCampo ;
		private string AV113LpuNom ;
		private string AV87EdiNomCompleto ;
		private string AV86EdiNomCida ;
		private string AV85EdiCodUF ;
		private DateTime AV53DataNula ;
		private DateTime AV76DvoDatEfetivoRecebimento ;
		private DateTime AV75DvoDatCadastramento ;
		private DateTime AV74DvoDatBaix ;
		private DateTime A10DocDatInse ;
		private DateTime AV67DocDatInsercao ;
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
		private bool AV118ParmIndPlanilhaLivros ;
		private bool AV177ParmIndImportarExemplares ;
		/// <summary>
		/// Checked after every subroutine call; a true value ends the run through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n1100TidTipAcer ;
		private bool n1101TidInd1 ;
		private bool n1102TidInd2 ;
		private bool n1107TidNroDocu ;
		private bool n9PerNro ;
		private bool n7AcoNro ;
		private bool n8SacNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n1143DvoValUnit ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n1063TpaDsc ;
		private bool AV173IndDebug ;
		/// <summary>
		/// Content text passed to S111; it is left empty when the field stores an entity reference
		/// instead of text.
		/// </summary>
		private string AV52CvdValConteudo ;
		private string AV78DvoDesVolume ;
		private string A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs every cursor by index; it is created in initialize, so no cursor can
		/// run before initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P01VB2_A1TidCod ;
		private string[] P01VB2_A942TidDes ;
		private short[] P01VB5_A17DoeNroSequ ;
		private short[] P01VB5_A16UndCod ;
		private int[] P01VB5_A5DocNro ;
		private string[] P01VB5_A530DoeIndNovo ;
		private int[] P01VB7_A22DvoNroVolu ;
		private int[] P01VB7_A5DocNro ;
		private string[] P01VB7_A487DitNroVolu ;
		private short[] P01VB9_A23DvoNroTomo ;
		private int[] P01VB9_A22DvoNroVolu ;
		private short[] P01VB9_A17DoeNroSequ ;
		private short[] P01VB9_A16UndCod ;
		private int[] P01VB9_A5DocNro ;
		private int[] P01VB9_A27DvoNroTomb ;
		private string[] P01VB11_A19TpaCod ;
		private string[] P01VB11_A1063TpaDsc ;
		private bool[] P01VB11_n1063TpaDsc ;
		/// <summary>
		/// Command object reused for each raw lock statement in S211 and dropped after it runs.
		/// </summary>
		private GeneXus.Data.ADO.GxCommand RGZ ;
		/// <summary>
		/// File handle used only to check that Acervo.tsv exists before anything runs.
		/// </summary>
		private GxFile AV12Arquivo ;
	}

}
