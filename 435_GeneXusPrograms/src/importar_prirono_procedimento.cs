/*
 * Imports a library catalogue from tab-separated files in one folder. The files are loaded in a
 * fixed order: subjects, languages, publishers, document types, titles, title authors and copies.
 * Before that, acquisition types, functions and loan categories are seeded, and authorities can be
 * wiped. Each title becomes a new document, and its columns become dictionary field rows through
 * S111. The author and copy passes reach those documents only through an in-memory map, from
 * source title id to new document number, that the titles pass of the same run builds. Early stops
 * and the normal end both go through cleanup, which commits.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Procedure class. Callers run it through execute or executeSubmit. Both fill the AV parameter
	/// fields, call initialize and then executePrivate.
	/// </summary>
	public class importar_prirono_procedimento : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context and default data store and sets IsMain,
		/// so cleanup will also close the connections.
		/// </summary>
		public importar_prirono_procedimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// dsDefault is used to mark tables as changed in the smart cache and to run S181's
			// lock statements.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: shares the caller's context and leaves
		/// IsMain false, so cleanup commits but leaves the connections open for the caller.
		/// </summary>
		public importar_prirono_procedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the import synchronously on this instance. Each flag parameter is compared with
		/// "S", and any other value skips that part. Only aP6 is passed by ref; after the run it
		/// gets back the value of its field.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
                             string aP1_ValEncoding ,
                             string aP2_ParmIndTabAutores ,
                             string aP3_ParmIndTabAssunto ,
                             string aP4_ParmIndTabEditora ,
                             string aP5_ParmIndTabTitulos ,
                             ref string aP6_ParmIndTabExemplar ,
                             string aP7_IndApagaAutoridades )
		{
			this.AV98EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV205ValEncoding = aP1_ValEncoding;
			this.AV136ParmIndTabAutores = aP2_ParmIndTabAutores;
			this.AV135ParmIndTabAssunto = aP3_ParmIndTabAssunto;
			this.AV138ParmIndTabEditora = aP4_ParmIndTabEditora;
			this.AV140ParmIndTabTitulos = aP5_ParmIndTabTitulos;
			this.AV139ParmIndTabExemplar = aP6_ParmIndTabExemplar;
			this.AV111IndApagaAutoridades = aP7_IndApagaAutoridades;
			// initialize must run before executePrivate, because it creates the file object, the
			// collections, the column arrays and the cursor provider that executePrivate uses.
			initialize();
			executePrivate();
			aP6_ParmIndTabExemplar=this.AV139ParmIndTabExemplar;
		}

		/// <summary>
		/// Starts the import in the background. A fresh instance gets copies of the arguments and
		/// an initial configuration taken from this context. It then runs on a thread-pool thread
		/// while this call returns at once.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
                                   string aP1_ValEncoding ,
                                   string aP2_ParmIndTabAutores ,
                                   string aP3_ParmIndTabAssunto ,
                                   string aP4_ParmIndTabEditora ,
                                   string aP5_ParmIndTabTitulos ,
                                   ref string aP6_ParmIndTabExemplar ,
                                   string aP7_IndApagaAutoridades )
		{
			importar_prirono_procedimento objimportar_prirono_procedimento;
			objimportar_prirono_procedimento = new importar_prirono_procedimento();
			objimportar_prirono_procedimento.AV98EndPastaArquivos = aP0_EndPastaArquivos;
			objimportar_prirono_procedimento.AV205ValEncoding = aP1_ValEncoding;
			objimportar_prirono_procedimento.AV136ParmIndTabAutores = aP2_ParmIndTabAutores;
			objimportar_prirono_procedimento.AV135ParmIndTabAssunto = aP3_ParmIndTabAssunto;
			objimportar_prirono_procedimento.AV138ParmIndTabEditora = aP4_ParmIndTabEditora;
			objimportar_prirono_procedimento.AV140ParmIndTabTitulos = aP5_ParmIndTabTitulos;
			objimportar_prirono_procedimento.AV139ParmIndTabExemplar = aP6_ParmIndTabExemplar;
			objimportar_prirono_procedimento.AV111IndApagaAutoridades = aP7_IndApagaAutoridades;
			// The new instance built its own context in its constructor; SetSubmitInitialConfig
			// brings the caller's submit settings into that context before initialize runs.
			objimportar_prirono_procedimento.context.SetSubmitInitialConfig(context);
			objimportar_prirono_procedimento.initialize();
			// The queued instance is passed as the state object, so executePrivateCatch runs the
			// import on that instance and not on this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportar_prirono_procedimento);
			aP6_ParmIndTabExemplar=this.AV139ParmIndTabExemplar;
		}

		/// <summary>
		/// Thread-pool entry point: casts the state back to the instance queued by executeSubmit
		/// and runs its import.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importar_prirono_procedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Main flow. Assuntos.tsv must exist even when subjects are not imported. Seeding runs
		/// next, then each file is read line by line. Flags equal to "S" choose the optional files;
		/// Idiomas.tsv and Tipos.tsv are read on every run that gets past seeding.
		/// </summary>
		void executePrivate( )
		{
			// Logs the start time captured at the end of initialize and the three flags as they
			// were passed.
			base.GX_msglist.addItem("Horário de início "+Gx_time+". Titulos: "+AV140ParmIndTabTitulos+". Editoras: "+AV138ParmIndTabEditora+". Exemplares: "+AV139ParmIndTabExemplar);
			AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "Assuntos.tsv");
			AV13Arquivo.Source = AV97EndArquivo;
			// A missing subjects file stops the run before any write. AV185TemErro is set to "S",
			// and cleanup still commits and ends the application.
			if ( ! AV13Arquivo.Exists() )
			{
				AV185TemErro = "S";
				base.GX_msglist.addItem("Processamento não executado pois arquivo assunto.tsv não encontrado: "+StringUtil.Trim( AV97EndArquivo));
				cleanup();
				if (true) return;
			}
			AV43DataNula = DateTime.MinValue;
			// Seeding comes before the files because copies later refer to acquisition type "C",
			// and contributor rows to function codes 2 and 3.
			S171 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			S221 ();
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
			// Authorities are wiped only when the last parameter is exactly "S". This happens
			// after seeding and before any file pass creates new authorities.
			if ( StringUtil.StrCmp(AV111IndApagaAutoridades, "S") == 0 )
			{
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Character 9 is the tab, the column separator for every file below. Semicolons split
			// multi-name cells later.
			AV222CaracterSeparador = StringUtil.Chr( 9);
			if ( StringUtil.StrCmp(AV135ParmIndTabAssunto, "S") == 0 )
			{
				AV119IndPrimeiraVez = "S";
				AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "Assuntos.tsv");
				// dfropen opens the file with the caller's encoding. The loop runs while dfrnext
				// returns 0, and dfrgtxt reads up to 5000 characters of the line into
				// AV206ValLinha.
				AV148Ret = context.FileIOInstance.dfropen( AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV206ValLinha, 5000) ;
					AV148Ret = GXt_int1;
					// The line is split with the tab separator; the columns are then read by
					// zero-based position from AV208VetTextos.
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV206ValLinha, AV222CaracterSeparador, out AV208VetTextos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
					// Subject rows: column 1 is the subject code and column 0 its text. The text
					// goes through eliminacaracterespecialdoiniciodastring with number removal on,
					// and rows whose text is then blank are dropped.
					AV14AtdCodCampo = "150";
					AV223CodAssuntoChr12 = StringUtil.Trim( AV208VetTextos[1]);
					AV15AtdDesIdentificacao = StringUtil.Trim( AV208VetTextos[0]);
					AV224IndRetiraNumeros = true;
					new eliminacaracterespecialdoiniciodastring(context ).execute(  AV224IndRetiraNumeros, ref  AV15AtdDesIdentificacao) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AtdDesIdentificacao)) )
					{
						// The subject is registered as an authority of field "150", and its number
						// comes back in AV16AtdNro. The pair of code and authority number is kept
						// in AV178, so the titles pass can resolve column 31 without another
						// lookup.
						new trataimportacaoautoridade(context ).execute(  AV14AtdCodCampo,  AV15AtdDesIdentificacao,  "  ", out  AV16AtdNro) ;
						AV165SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV165SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = 0;
						AV165SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = (long)(AV16AtdNro);
						AV165SdtItemRelacionamentoAssuntos.gxTpr_Valcomplemento = AV223CodAssuntoChr12;
						AV178SdtRolRelacionamentoAssuntos.Add(AV165SdtItemRelacionamentoAssuntos, 0);
					}
				}
				AV148Ret = context.FileIOInstance.dfrclose( );
			}
			// Languages: column 1 is the code and column 0 the description. Rows with a blank
			// description are skipped, and the MARC code is passed empty.
			AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "Idiomas.tsv");
			AV148Ret = context.FileIOInstance.dfropen( AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV206ValLinha, 5000) ;
				AV148Ret = GXt_int1;
				new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV206ValLinha, AV222CaracterSeparador, out AV208VetTextos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
				AV106IdiCod = StringUtil.Trim( AV208VetTextos[1]);
				AV108IdiDes = StringUtil.Trim( AV208VetTextos[0]);
				AV107IdiCodMarc = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108IdiDes)) )
				{
					new trataimportacaoidioma(context ).execute(  AV106IdiCod,  AV108IdiDes,  AV107IdiCodMarc) ;
				}
			}
			AV148Ret = context.FileIOInstance.dfrclose( );
			// Publishers, only with the flag. Double quotes are stripped from the whole line
			// before splitting. Column 1 is the name, and its first 100 characters are what gets
			// registered.
			if ( StringUtil.StrCmp(AV138ParmIndTabEditora, "S") == 0 )
			{
				AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "ListaEditora.tsv");
				AV148Ret = context.FileIOInstance.dfropen( AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV206ValLinha, 5000) ;
					AV148Ret = GXt_int1;
					AV206ValLinha = StringUtil.StringReplace( AV206ValLinha, "\"", "");
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV206ValLinha, AV222CaracterSeparador, out AV208VetTextos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
					AV96EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV208VetTextos[0]), "."));
					AV92EdiNomAbreviado = StringUtil.Substring( AV208VetTextos[1], 1, 70);
					AV94EdiNomCompleto = StringUtil.Substring( AV208VetTextos[1], 1, 100);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94EdiNomCompleto)) )
					{
						new trataimportacaoeditora(context ).execute(  AV94EdiNomCompleto, out  AV95EdiNro) ;
					}
				}
				AV148Ret = context.FileIOInstance.dfrclose( );
			}
			// Document types: column 1 is the type code and column 0 its description, cut to 50
			// characters. Each type is passed with publication-mode flag "N" and tombo flag "S",
			// and rows with a blank code are skipped.
			AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "Tipos.tsv");
			AV148Ret = context.FileIOInstance.dfropen( AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV206ValLinha, 5000) ;
				AV148Ret = GXt_int1;
				new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV206ValLinha, AV222CaracterSeparador, out AV208VetTextos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
				AV190TidCod = StringUtil.Trim( AV208VetTextos[1]);
				AV192TidDes = StringUtil.Trim( AV208VetTextos[0]);
				AV192TidDes = StringUtil.Substring( AV192TidDes, 1, 50);
				AV194TidIndNroTombo = "S";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190TidCod)) )
				{
					AV193TidIndModoPublicacao = "N";
					new trataimportacaotipodocumentoprotocolomultiacervo(context ).execute(  AV190TidCod,  AV192TidDes,  AV193TidIndModoPublicacao,  AV194TidIndNroTombo) ;
					/* Using cursor P01UU2 */
					pr_default.execute(0, new Object[] {AV190TidCod});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1TidCod = P01UU2_A1TidCod[0];
						A942TidDes = P01UU2_A942TidDes[0];
						A938TidCodArti = P01UU2_A938TidCodArti[0];
						A940TidCodMate = P01UU2_A940TidCodMate[0];
						// Type "PE" gets the codes "APP" and "PER"; every other type gets "ANM"
						// and "LIV". Example: a row with code "LV" is updated to "ANM" and "LIV".
						if ( StringUtil.StrCmp(AV190TidCod, "PE") == 0 )
						{
							A938TidCodArti = "APP";
							A940TidCodMate = "PER";
						}
						else
						{
							A938TidCodArti = "ANM";
							A940TidCodMate = "LIV";
						}
						pr_default.execute(1, new Object[] {A938TidCodArti, A940TidCodMate, A1TidCod});
						pr_default.close(1);
						// SetUpdated marks the table as changed for the smart cache, so cached
						// reads of it are not reused after this write.
						dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
				}
			}
			AV148Ret = context.FileIOInstance.dfrclose( );
			// AV23CedNroItem and AV22CedNroArtigo start at 0 here. They are passed by ref,
			// together with the document number, into every field write and every repetition
			// lookup.
			AV23CedNroItem = 0;
			AV22CedNroArtigo = 0;
			// acertamaiordocumentonosparametros runs once before the titles are inserted and again
			// after them.
			new acertamaiordocumentonosparametros(context ).execute(  ) ;
			// Titles, only with the flag. This pass also fills AV181, the map from source title id
			// to new document number. With the flag off, the map stays empty: the copies pass
			// accepts no row, and the authors pass looks for document number 0.
			if ( StringUtil.StrCmp(AV140ParmIndTabTitulos, "S") == 0 )
			{
				AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "Titulos.tsv");
				AV148Ret = context.FileIOInstance.dfropen( AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV206ValLinha, 5000) ;
					AV148Ret = GXt_int1;
					// Every occurrence of the text NULL is removed from the line before splitting,
					// so such cells arrive blank and fail the emptiness checks below.
					AV206ValLinha = StringUtil.StringReplace( AV206ValLinha, "NULL", "");
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV206ValLinha, AV222CaracterSeparador, out AV208VetTextos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
					AV63DocNro = 0;
					AV60DocCampo1Livre = StringUtil.Trim( AV208VetTextos[0]);
					// Type lookup: "***" stays when no type has the upper-cased description from
					// column 3. Cursor 2 walks all matching rows, and the last row read wins.
					AV190TidCod = "***";
					AV192TidDes = StringUtil.Upper( StringUtil.Trim( AV208VetTextos[3]));
					/* Using cursor P01UU4 */
					pr_default.execute(2, new Object[] {AV192TidDes});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A942TidDes = P01UU4_A942TidDes[0];
						A1TidCod = P01UU4_A1TidCod[0];
						AV190TidCod = A1TidCod;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					AV11AcoNro = 0;
					AV152SacNro = 0;
					// Every imported title gets the same fixed insertion date, with acquisition
					// and section numbers 0.
					AV61DocDatInse = context.localUtil.YMDToD( 2023, 8, 1);
					// S131 obtains a new document number into AV63DocNro and inserts the document
					// row. The field rows written below use that number.
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV168SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
					// Column 0 is parsed as the source id. Example: source id "1234" inserted as
					// document 57 adds the pair 1234 to 57. Rows with id 1234 in TituloAutor.tsv
					// and Exemplares.tsv then resolve to document 57.
					AV168SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede = (long)(NumberUtil.Val( AV208VetTextos[0], "."));
					AV168SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara = (long)(AV63DocNro);
					AV181SdtRolRelacionamentoDocumentos.Add(AV168SdtItemRelacionamentoDocumentos, 0);
					// Each optional column below follows one pattern. If the cell is not blank,
					// the code sets sequence, repetition, subfield, group and subfield repetition,
					// puts the text in AV41CvdValCont with entity type "NU" and an empty entity
					// code, and calls S111. Columns 8, 9 and 10 go to sequences 7, 40 and 41.
					AV41CvdValCont = StringUtil.Trim( AV208VetTextos[8]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 7;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = StringUtil.Trim( AV208VetTextos[9]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 40;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = StringUtil.Trim( AV208VetTextos[10]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 41;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 13 is trimmed and handed to S211, which does the emptiness check
					// itself and writes sequence 54, subfield 1.
					AV72DscTitulo = StringUtil.Trim( AV208VetTextos[13]);
					AV41CvdValCont = StringUtil.Trim( AV72DscTitulo);
					S211 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Column 14 goes to the same sequence 54, in subfield 2 of repetition 1.
					AV72DscTitulo = AV208VetTextos[14];
					AV41CvdValCont = StringUtil.Trim( AV72DscTitulo);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 54;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 2;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 15 is a place name. It is registered through
					// trataimportacaolocalpublicacao and written as an entity reference of type
					// "LP" with empty content, carrying the returned code as text.
					AV126LpuNom = StringUtil.Trim( AV208VetTextos[15]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126LpuNom)) )
					{
						new trataimportacaolocalpublicacao(context ).execute(  AV126LpuNom, out  AV124LpuCod) ;
						AV52DicNroSequencia = 62;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV41CvdValCont = "";
						AV158ScdTipEnti = "LP";
						// Str with length 5 and no decimals pads the number with leading spaces,
						// and Trim removes them. Example: code 42 becomes "42".
						AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV124LpuCod), 5, 0));
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Columns 16, 17 and 18 are skipped when blank or when they are exactly "0"
					// after trimming, so a zero is never stored.
					AV41CvdValCont = AV208VetTextos[16];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) && ( StringUtil.StrCmp(StringUtil.Trim( AV41CvdValCont), "0") != 0 ) )
					{
						AV52DicNroSequencia = 180;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 4;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = AV208VetTextos[17];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) && ( StringUtil.StrCmp(StringUtil.Trim( AV41CvdValCont), "0") != 0 ) )
					{
						// Column 17 is stored with the prefix "n. " and column 18 with "tomo ".
						// Example: "3" becomes "n. 3". Both go to sequence 54, in subfields 8 and
						// 9.
						AV41CvdValCont = "n. " + StringUtil.Trim( AV41CvdValCont);
						AV52DicNroSequencia = 54;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 8;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = AV208VetTextos[18];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) && ( StringUtil.StrCmp(StringUtil.Trim( AV41CvdValCont), "0") != 0 ) )
					{
						AV41CvdValCont = "tomo " + StringUtil.Trim( AV41CvdValCont);
						AV52DicNroSequencia = 54;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 9;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = AV208VetTextos[19];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						// Column 19 holds several names separated by ";". Each name becomes an
						// authority of field "100" and takes the next free repetition of sequence
						// 143 for this document.
						AV226TextoAux1000 = StringUtil.Trim( AV41CvdValCont);
						new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV226TextoAux1000, ";", out AV225Vt2Textos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
						AV105i = 1;
						while ( AV105i <= AV146QtdTextos )
						{
							AV15AtdDesIdentificacao = AV225Vt2Textos[AV105i - 1];
							AV14AtdCodCampo = "100";
							new trataimportacaoautoridade(context ).execute(  AV14AtdCodCampo,  AV15AtdDesIdentificacao,  "  ", out  AV16AtdNro) ;
							AV52DicNroSequencia = 143;
							// retornamaiorrepeticaodocampo returns the highest repetition already
							// stored, and adding 1 gives the next one. Example: if two earlier
							// names sit at repetitions 1 and 2 of sequence 143, this name is
							// written at 3.
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo,  AV52DicNroSequencia, out  AV24CedNroRepC) ;
							AV24CedNroRepC = (short)(AV24CedNroRepC+1);
							AV53DisNroSequenciaSubcampo = 1;
							AV156ScdNroAgru = 1;
							AV157ScdNroRepS = 1;
							AV41CvdValCont = "";
							AV158ScdTipEnti = "AT";
							AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
							// First the authority reference is written in subfield 1: type "AT",
							// with the authority number formatted to at most 6 digits.
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// Then subfield 5 of the same repetition gets a function reference of
							// type "FU" with code 2, which S221 registers as "Ilustrador".
							AV101FunCod = 2;
							AV53DisNroSequenciaSubcampo = 5;
							AV157ScdNroRepS = 1;
							AV41CvdValCont = "";
							AV158ScdTipEnti = "FU";
							AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV101FunCod), 4, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV105i = (int)(AV105i+1);
						}
					}
					// Columns 20 and 21 are publishers. AV228 counts the non-blank ones, so each
					// gets its own repetition of sequence 62 in S231. Example: both filled give
					// repetitions 1 and 2; only column 21 filled gives repetition 1.
					AV228NroRepeticaoCampoEditora = 0;
					AV41CvdValCont = AV208VetTextos[20];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV228NroRepeticaoCampoEditora = (short)(AV228NroRepeticaoCampoEditora+1);
						S231 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = AV208VetTextos[21];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV228NroRepeticaoCampoEditora = (short)(AV228NroRepeticaoCampoEditora+1);
						S231 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = AV208VetTextos[22];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) && ( StringUtil.StrCmp(StringUtil.Trim( AV41CvdValCont), "0") != 0 ) )
					{
						// Column 22 gets the suffix " p." and is written to sequence 67. Example:
						// "120" becomes "120 p.".
						AV41CvdValCont = StringUtil.Trim( AV41CvdValCont) + " p.";
						AV52DicNroSequencia = 67;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = StringUtil.Trim( AV208VetTextos[23]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) && ( StringUtil.StrCmp(StringUtil.Trim( AV41CvdValCont), "0") != 0 ) )
					{
						AV52DicNroSequencia = 57;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						// Column 23 gets the suffix ".ed." after trimming and is written to
						// sequence 57. Example: "2" becomes "2.ed.". The suffix is added after the
						// placement fields are set, just before S111.
						AV41CvdValCont = StringUtil.Trim( AV41CvdValCont) + ".ed.";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 24 is converted by pgsp069 into a date. Only its year, as text, is
					// written to sequence 62, subfield 3.
					AV44DatChar10 = StringUtil.Trim( AV208VetTextos[24]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44DatChar10)) )
					{
						new pgsp069(context ).execute(  AV44DatChar10, out  AV227DataAuxiliar) ;
						AV41CvdValCont = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV227DataAuxiliar)), 10, 0));
						AV52DicNroSequencia = 62;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 3;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 31 is a subject code resolved through AV178, which the subjects pass
					// built. The search stops at the first entry with the same code; if none
					// matches, AV16AtdNro stays 0 and nothing is written. With the subjects flag
					// off, the map is empty and no subject is linked.
					AV223CodAssuntoChr12 = StringUtil.Trim( AV208VetTextos[31]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223CodAssuntoChr12)) )
					{
						AV16AtdNro = 0;
						AV236GXV1 = 1;
						while ( AV236GXV1 <= AV178SdtRolRelacionamentoAssuntos.Count )
						{
							AV165SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV178SdtRolRelacionamentoAssuntos.Item(AV236GXV1));
							if ( StringUtil.StrCmp(AV165SdtItemRelacionamentoAssuntos.gxTpr_Valcomplemento, AV223CodAssuntoChr12) == 0 )
							{
								AV16AtdNro = (int)(AV165SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV236GXV1 = (int)(AV236GXV1+1);
						}
						if ( 0 != AV16AtdNro )
						{
							AV52DicNroSequencia = 135;
							AV24CedNroRepC = 1;
							AV53DisNroSequenciaSubcampo = 1;
							AV156ScdNroAgru = 1;
							AV157ScdNroRepS = 1;
							AV41CvdValCont = "";
							AV158ScdTipEnti = "AT";
							AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// Column 35 is written twice. It goes as text to sequence 84, repetition 1. If
					// it resolves to an authority of field "130", it also goes as a reference to
					// sequence 169, repetition 1.
					AV15AtdDesIdentificacao = StringUtil.Trim( AV208VetTextos[35]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AtdDesIdentificacao)) )
					{
						AV52DicNroSequencia = 84;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV41CvdValCont = AV15AtdDesIdentificacao;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV14AtdCodCampo = "130";
						new trataimportacaoautoridade(context ).execute(  AV14AtdCodCampo,  AV15AtdDesIdentificacao,  "  ", out  AV16AtdNro) ;
						if ( 0 != AV16AtdNro )
						{
							AV52DicNroSequencia = 169;
							AV24CedNroRepC = 1;
							AV53DisNroSequenciaSubcampo = 1;
							AV156ScdNroAgru = 1;
							AV157ScdNroRepS = 1;
							AV41CvdValCont = "";
							AV158ScdTipEnti = "AT";
							AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// Column 36 is handled like column 35, but each write takes the next free
					// repetition of its sequence instead of 1, so it lands after column 35's
					// entries.
					AV15AtdDesIdentificacao = StringUtil.Trim( AV208VetTextos[36]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AtdDesIdentificacao)) )
					{
						AV52DicNroSequencia = 84;
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo,  AV52DicNroSequencia, out  AV24CedNroRepC) ;
						AV24CedNroRepC = (short)(AV24CedNroRepC+1);
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV41CvdValCont = AV15AtdDesIdentificacao;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV14AtdCodCampo = "130";
						new trataimportacaoautoridade(context ).execute(  AV14AtdCodCampo,  AV15AtdDesIdentificacao,  "  ", out  AV16AtdNro) ;
						if ( 0 != AV16AtdNro )
						{
							AV52DicNroSequencia = 169;
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo,  AV52DicNroSequencia, out  AV24CedNroRepC) ;
							AV24CedNroRepC = (short)(AV24CedNroRepC+1);
							AV53DisNroSequenciaSubcampo = 1;
							AV156ScdNroAgru = 1;
							AV157ScdNroRepS = 1;
							AV41CvdValCont = "";
							AV158ScdTipEnti = "AT";
							AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// Column 37 goes to sequence 55, and column 38 is a language code written as
					// an "ID" entity reference at sequence 21.
					AV72DscTitulo = AV208VetTextos[37];
					AV41CvdValCont = StringUtil.Trim( AV72DscTitulo);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 55;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV106IdiCod = AV208VetTextos[38];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106IdiCod)) )
					{
						AV52DicNroSequencia = 21;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV41CvdValCont = "";
						AV158ScdTipEnti = "ID";
						AV155ScdCodEnti = AV106IdiCod;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Columns 39 and 40 are merged into one ";"-separated list. Both filled and
					// different give "A;B"; both equal give "A"; only column 40 filled gives its
					// value.
					AV41CvdValCont = AV208VetTextos[39];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208VetTextos[40])) && ( StringUtil.StrCmp(StringUtil.Trim( AV208VetTextos[39]), StringUtil.Trim( AV208VetTextos[40])) != 0 ) )
						{
							AV41CvdValCont = StringUtil.Trim( AV41CvdValCont) + ";" + AV208VetTextos[40];
						}
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208VetTextos[40])) )
						{
							AV41CvdValCont = AV208VetTextos[40];
						}
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV226TextoAux1000 = StringUtil.Trim( AV41CvdValCont);
						// Each name in the merged list is written like the names of column 19, at
						// the next repetition of sequence 143, but with function code 3, which
						// S221 registers as "Tradutor".
						new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV226TextoAux1000, ";", out AV225Vt2Textos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
						AV105i = 1;
						while ( AV105i <= AV146QtdTextos )
						{
							AV15AtdDesIdentificacao = AV225Vt2Textos[AV105i - 1];
							AV14AtdCodCampo = "100";
							new trataimportacaoautoridade(context ).execute(  AV14AtdCodCampo,  AV15AtdDesIdentificacao,  "  ", out  AV16AtdNro) ;
							AV52DicNroSequencia = 143;
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo,  AV52DicNroSequencia, out  AV24CedNroRepC) ;
							AV24CedNroRepC = (short)(AV24CedNroRepC+1);
							AV53DisNroSequenciaSubcampo = 1;
							AV156ScdNroAgru = 1;
							AV157ScdNroRepS = 1;
							AV41CvdValCont = "";
							AV158ScdTipEnti = "AT";
							AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV101FunCod = 3;
							AV53DisNroSequenciaSubcampo = 5;
							AV157ScdNroRepS = 1;
							AV41CvdValCont = "";
							AV158ScdTipEnti = "FU";
							AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV101FunCod), 4, 0));
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV105i = (int)(AV105i+1);
						}
					}
					// Column 41 goes to sequence 85. Columns 50 and 52 go to sequence 180,
					// subfields 3 and 4; column 16 also targets sequence 180, subfield 4.
					AV41CvdValCont = StringUtil.Trim( AV208VetTextos[41]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 85;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = StringUtil.Trim( AV208VetTextos[50]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 180;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 3;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV41CvdValCont = StringUtil.Trim( AV208VetTextos[52]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
					{
						AV52DicNroSequencia = 180;
						AV24CedNroRepC = 1;
						AV53DisNroSequenciaSubcampo = 4;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV158ScdTipEnti = "NU";
						AV155ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				// After the last title the file is closed, and acertamaiordocumentonosparametros
				// runs again now that the new documents exist.
				context.FileIOInstance.dfrclose();
				new acertamaiordocumentonosparametros(context ).execute(  ) ;
			}
			// Title authors, only with the flag. Column 0 is the source title id and column 1 the
			// author name.
			if ( StringUtil.StrCmp(AV136ParmIndTabAutores, "S") == 0 )
			{
				AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "TituloAutor.tsv");
				AV148Ret = context.FileIOInstance.dfropen( AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV206ValLinha, 5000) ;
					AV148Ret = GXt_int1;
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV206ValLinha, AV222CaracterSeparador, out AV208VetTextos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
					AV229NroDocumentoOriginal = (int)(NumberUtil.Val( AV208VetTextos[0], "."));
					AV15AtdDesIdentificacao = StringUtil.Trim( AV208VetTextos[1]);
					AV63DocNro = 0;
					AV237GXV2 = 1;
					// Linear search of AV181: the first pair with the same source id gives the
					// document number; otherwise AV63DocNro stays 0.
					while ( AV237GXV2 <= AV181SdtRolRelacionamentoDocumentos.Count )
					{
						AV168SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV181SdtRolRelacionamentoDocumentos.Item(AV237GXV2));
						if ( (AV168SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV229NroDocumentoOriginal) )
						{
							AV63DocNro = (int)(AV168SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV237GXV2 = (int)(AV237GXV2+1);
					}
					AV110IndAchou = "N";
					AV190TidCod = "";
					/* Using cursor P01UU5 */
					pr_default.execute(3, new Object[] {AV63DocNro});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A5DocNro = P01UU5_A5DocNro[0];
						A506DocInd1 = P01UU5_A506DocInd1[0];
						A1TidCod = P01UU5_A1TidCod[0];
						AV190TidCod = A1TidCod;
						AV110IndAchou = "S";
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
					AV109IndAceitarRegistro = true;
					// A row is refused when its document was not found or has type "PE".
					if ( ( StringUtil.StrCmp(AV110IndAchou, "N") == 0 ) || ( StringUtil.StrCmp(AV190TidCod, "PE") == 0 ) )
					{
						AV109IndAceitarRegistro = false;
					}
					if ( AV109IndAceitarRegistro )
					{
						AV14AtdCodCampo = "100";
						new trataimportacaoautoridade(context ).execute(  AV14AtdCodCampo,  AV15AtdDesIdentificacao,  "  ", out  AV16AtdNro) ;
						// Author placement. If sequence 45 has no repetition yet for this
						// document, the author goes to 45, repetition 1. Otherwise AV52 becomes
						// 143, and the author takes the repetition after the highest one there.
						// Example: 45 already used and 143 at 2 give sequence 143, repetition 3.
						AV52DicNroSequencia = 45;
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo,  AV52DicNroSequencia, out  AV24CedNroRepC) ;
						if ( AV24CedNroRepC > 0 )
						{
							AV52DicNroSequencia = 143;
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo,  AV52DicNroSequencia, out  AV24CedNroRepC) ;
						}
						AV24CedNroRepC = (short)(AV24CedNroRepC+1);
						AV53DisNroSequenciaSubcampo = 1;
						AV156ScdNroAgru = 1;
						AV157ScdNroRepS = 1;
						AV41CvdValCont = "";
						AV158ScdTipEnti = "AT";
						AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV16AtdNro), 6, 0));
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				context.FileIOInstance.dfrclose();
			}
			// Every copy is written to unit 1.
			AV201UndCod = 1;
			// Copies, only with the flag. Column 0 is the patrimony number, 1 the source title id,
			// 2 the sequence, 3 the tombo number and 17 the receipt date.
			if ( StringUtil.StrCmp(AV139ParmIndTabExemplar, "S") == 0 )
			{
				AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "Exemplares.tsv");
				AV148Ret = context.FileIOInstance.dfropen( AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV206ValLinha, 5000) ;
					AV148Ret = GXt_int1;
					AV206ValLinha = StringUtil.StringReplace( AV206ValLinha, "NULL", "");
					new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV206ValLinha, AV222CaracterSeparador, out AV208VetTextos, out AV146QtdTextos, out AV185TemErro, out Gx_msg) ;
					AV85DvoNroPatrimonio = StringUtil.Trim( AV208VetTextos[0]);
					AV229NroDocumentoOriginal = (int)(NumberUtil.Val( AV208VetTextos[1], "."));
					// When the source title id is not in the map, AV63DocNro stays 0 and the
					// row is not accepted, so no copy rows are written for it.
					AV63DocNro = 0;
					AV239GXV3 = 1;
					while ( AV239GXV3 <= AV181SdtRolRelacionamentoDocumentos.Count )
					{
						AV168SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV181SdtRolRelacionamentoDocumentos.Item(AV239GXV3));
						if ( (AV168SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV229NroDocumentoOriginal) )
						{
							AV63DocNro = (int)(AV168SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV239GXV3 = (int)(AV239GXV3+1);
					}
					AV65DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV208VetTextos[2]), "."));
					AV86DvoNroTombo = (int)(NumberUtil.Val( StringUtil.Trim( AV208VetTextos[3]), "."));
					// The first 10 characters of column 17 have their dashes removed before
					// pgsp069 converts them, so a YYYY-MM-DD prefix becomes YYYYMMDD.
					AV44DatChar10 = StringUtil.Substring( AV208VetTextos[17], 1, 10);
					AV44DatChar10 = StringUtil.StringReplace( AV44DatChar10, "-", "");
					new pgsp069(context ).execute(  AV44DatChar10, out  AV81DvoDatEfetivoRecebimento) ;
					AV109IndAceitarRegistro = ( AV63DocNro != 0 );
					if ( AV109IndAceitarRegistro )
					{
						// A sequence of 0 is stored as 1.
						if ( 0 == AV65DoeNroSequ )
						{
							AV65DoeNroSequ = 1;
						}
					}
					if ( AV109IndAceitarRegistro )
					{
						AV80DvoDatCadastramento = AV81DvoDatEfetivoRecebimento;
						// When no receipt date was obtained, the registration date falls back to
						// the same fixed date used for titles.
						if ( DateTime.MinValue == AV80DvoDatCadastramento )
						{
							AV80DvoDatCadastramento = context.localUtil.YMDToD( 2023, 8, 1);
						}
						AV79DvoDatbaixa = DateTime.MinValue;
						AV82DvoDesMoti = "";
						AV202UndCodAux = AV201UndCod;
						AV88DvoNroVolume = 1;
						AV59DitValExtensaoPeriodo = "";
						AV57DitNroTomo = "";
						AV58DitNroVolume = "";
						AV114IndExisteItem = "N";
						/* Using cursor P01UU6 */
						pr_default.execute(4, new Object[] {AV63DocNro, AV202UndCodAux, AV65DoeNroSequ});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A17DoeNroSequ = P01UU6_A17DoeNroSequ[0];
							A16UndCod = P01UU6_A16UndCod[0];
							A5DocNro = P01UU6_A5DocNro[0];
							A530DoeIndNovo = P01UU6_A530DoeIndNovo[0];
							AV114IndExisteItem = "S";
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(4);
						if ( StringUtil.StrCmp(AV114IndExisteItem, "S") == 0 )
						{
							// For an existing row, the key text "document;unit;sequence" is
							// counted in AV214. Example: the first row for document 15, unit 1,
							// sequence 1 finds nothing and gets volume 1. The second finds that
							// row and becomes "Rep.1", the third "Rep.2".
							AV215ValChaveRepeticaoExemplar = StringUtil.Trim( StringUtil.Str( (decimal)(AV63DocNro), 6, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV201UndCod), 3, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV65DoeNroSequ), 4, 0));
							AV216IndExisteNumeracaoParaExemplar = false;
							AV241GXV4 = 1;
							while ( AV241GXV4 <= AV214SdtRolRepeticaoExemplar.Count )
							{
								AV213SdtItemRepeticaoExemplar = ((SdtSdtTrabalhoComEntidadesSimples)AV214SdtRolRepeticaoExemplar.Item(AV241GXV4));
								if ( StringUtil.StrCmp(AV213SdtItemRepeticaoExemplar.gxTpr_Conteudo, AV215ValChaveRepeticaoExemplar) == 0 )
								{
									AV213SdtItemRepeticaoExemplar.gxTpr_Numero = AV213SdtItemRepeticaoExemplar.gxTpr_Numero + 1;
									AV217NroRepeticaoExemplar = (short)(AV213SdtItemRepeticaoExemplar.gxTpr_Numero);
									AV216IndExisteNumeracaoParaExemplar = true;
									if (true) break;
								}
								AV241GXV4 = (int)(AV241GXV4+1);
							}
							if ( ! AV216IndExisteNumeracaoParaExemplar )
							{
								AV213SdtItemRepeticaoExemplar = new SdtSdtTrabalhoComEntidadesSimples(context);
								AV213SdtItemRepeticaoExemplar.gxTpr_Conteudo = AV215ValChaveRepeticaoExemplar;
								AV213SdtItemRepeticaoExemplar.gxTpr_Numero = 1;
								AV214SdtRolRepeticaoExemplar.Add(AV213SdtItemRepeticaoExemplar, 0);
								AV217NroRepeticaoExemplar = 1;
							}
							AV59DitValExtensaoPeriodo = "Rep." + StringUtil.Trim( StringUtil.Str( (decimal)(AV217NroRepeticaoExemplar), 4, 0));
							// obtemnumeroitemviavolumetomoextensao maps the "Rep.N" extension to
							// the volume number stored in AV88DvoNroVolume. Volume and tomo texts
							// are passed empty.
							new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV63DocNro,  AV58DitNroVolume,  AV57DitNroTomo,  AV59DitValExtensaoPeriodo, out  AV88DvoNroVolume) ;
						}
						else
						{
							AV88DvoNroVolume = 1;
						}
						// Defaults written into every copy: acquisition type "C", location 1, loan
						// category 1, zero values and tomo 0.
						AV54DitAnoEdicao = "";
						AV198TpaCod = "C";
						AV123LocCod = 1;
						AV18CaeCod = 1;
						AV83DvoDesVolume = "";
						AV66DoeValor = 0.00m;
						AV89DvoValUnitario = 0.00m;
						AV76DvoAnoEdicao = "";
						AV84DvoNroDocumentoFiscal = "";
						AV77DvoAnoPublicacao = 0;
						AV87DvoNroTomo = 0;
						// The acquisition row is inserted only when cursor 4 found none. The item
						// (S151) and the copy (S161) are then tried for every accepted row.
						if ( StringUtil.StrCmp(AV114IndExisteItem, "N") == 0 )
						{
							/* Execute user subroutine: 'INSERE.EXEMPLAR.DOCUMENTO' */
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						S161 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				context.FileIOInstance.dfrclose();
			}
			// The closing messages are added after all passes; cleanup then commits.
			base.GX_msglist.addItem(".");
			base.GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			base.GX_msglist.addItem(".");
			base.GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Field-write routine used by the title, author and publisher steps. It reads the shared
		/// AV fields set just before each call: document, item, article, sequence, repetition,
		/// group, subfield, subfield repetition, content, entity code and entity type.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERE.ITEMDICIONARIO' Routine */
			AV25CedValIndi = "";
			// The mode strings go through temporaries because both procedures take every argument
			// by ref. Any change they make to the AV fields is still visible after S111 returns.
			// pmap003 is called with "UPD" and an empty value, then pmap001 with "INS".
			GXt_char2 = "UPD";
			new pmap003(context ).execute( ref  GXt_char2, ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo, ref  AV52DicNroSequencia, ref  AV24CedNroRepC, ref  AV25CedValIndi) ;
			GXt_char3 = "INS";
			new pmap001(context ).execute( ref  GXt_char3, ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo, ref  AV52DicNroSequencia, ref  AV24CedNroRepC, ref  AV156ScdNroAgru, ref  AV53DisNroSequenciaSubcampo, ref  AV157ScdNroRepS, ref  AV41CvdValCont, ref  AV155ScdCodEnti, ref  AV158ScdTipEnti) ;
		}

		/// <summary>
		/// Makes sure two loan categories exist by name; the code returned for the second one is
		/// left in AV18CaeCod.
		/// </summary>
		protected void S121( )
		{
			/* 'TRATA.CATEGORIA.EMPRESTIMO' Routine */
			AV19CaeNom = "Empréstimo geral";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV19CaeNom, out  AV18CaeCod) ;
			AV19CaeNom = "Consulta local";
			new trataimportacaocategoriaemprestimo(context ).execute(  AV19CaeNom, out  AV18CaeCod) ;
		}

		/// <summary>
		/// Inserts the title's document row. garnorex004 receives AV63DocNro by ref, starting from
		/// 0, and returns the number used for the insert.
		/// </summary>
		protected void S131( )
		{
			/* 'INSERE.DOCUMENTO' Routine */
			AV63DocNro = 0;
			new garnorex004(context ).execute( ref  AV63DocNro) ;
			// The A fields hold the column values for the insert at cursor 5. Each n flag is set
			// false so its column gets the value, zero included, and not NULL.
			A5DocNro = AV63DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV61DocDatInse;
			A15DocIndRote = "N";
			// The type code is cut to 3 characters, which the "***" placeholder fits.
			A1TidCod = StringUtil.Substring( AV190TidCod, 1, 3);
			A7AcoNro = AV11AcoNro;
			n7AcoNro = false;
			A8SacNro = AV152SacNro;
			n8SacNro = false;
			A9PerNro = 0;
			n9PerNro = false;
			A1249DocIndDivu = "S";
			A1252DocCampo1L = StringUtil.Substring( AV60DocCampo1Livre, 1, 20);
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			/*
				INSERT RECORD ON TABLE T0008

			*/
			pr_default.execute(5, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			// Status 1 after the insert is recorded in context.Gx_err and Gx_emsg, and the run
			// goes on.
			if ( (pr_default.getStatus(5) == 1) )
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

		/// <summary>
		/// Inserts the acquisition row for document, unit and sequence unless cursor 6 finds it
		/// already. AV114IndExisteItem is reset first, so a value left from a previous check cannot
		/// skip the insert.
		/// </summary>
		protected void S141( )
		{
			/* 'INSERE.EXEMPLAR.DOCUMENTO' Routine */
			AV114IndExisteItem = "N";
			/* Using cursor P01UU8 */
			pr_default.execute(6, new Object[] {AV63DocNro, AV202UndCodAux, AV65DoeNroSequ});
			// First-row check: the loop sets the flag and breaks, so at most one row is read.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A17DoeNroSequ = P01UU8_A17DoeNroSequ[0];
				A16UndCod = P01UU8_A16UndCod[0];
				A5DocNro = P01UU8_A5DocNro[0];
				A530DoeIndNovo = P01UU8_A530DoeIndNovo[0];
				AV114IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(6);
			if ( StringUtil.StrCmp(AV114IndExisteItem, "S") != 0 )
			{
				A5DocNro = AV63DocNro;
				A16UndCod = AV202UndCodAux;
				A17DoeNroSequ = AV65DoeNroSequ;
				// The acquisition type comes from AV198TpaCod, which is set to "C" before the
				// call. The new-item flag is stored as "N".
				A19TpaCod = AV198TpaCod;
				A20DoeDatAqui = AV46DatInicioAssinatura;
				A523DoeDatBaix = AV45DatFimAssinatura;
				A528DoeDesMoti = StringUtil.Substring( AV51DesSituacaoAssinatura, 1, 25);
				A403DoeValor = AV66DoeValor;
				A527DoeDesMoed = "";
				A529DoeDesObse = "";
				A18ForCod = AV99ForCod;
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
				/*
					INSERT RECORD ON TABLE T0049

				*/
				pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
				if ( (pr_default.getStatus(7) == 1) )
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
		/// Inserts the item row for document and volume when cursor 8 finds none. Its extension
		/// text is the "Rep.N" value cut to 20 characters, or empty.
		/// </summary>
		protected void S151( )
		{
			AV114IndExisteItem = "N";
			/* Using cursor P01UU10 */
			pr_default.execute(8, new Object[] {AV63DocNro, AV88DvoNroVolume});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A22DvoNroVolu = P01UU10_A22DvoNroVolu[0];
				A5DocNro = P01UU10_A5DocNro[0];
				A487DitNroVolu = P01UU10_A487DitNroVolu[0];
				AV114IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(8);
			if ( StringUtil.StrCmp(AV114IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV63DocNro;
				A22DvoNroVolu = AV88DvoNroVolume;
				A487DitNroVolu = StringUtil.Trim( StringUtil.Substring( AV58DitNroVolume, 1, 5));
				A483DitAnoEdic = StringUtil.Trim( StringUtil.Substring( AV54DitAnoEdicao, 1, 5));
				A485DitNroEdic = StringUtil.Trim( StringUtil.Substring( AV56DitNroEdicao, 1, 12));
				A105DitDatPubl = AV55DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = StringUtil.Trim( StringUtil.Substring( AV59DitValExtensaoPeriodo, 1, 20));
				A484DitCampo1L = "";
				/*
					INSERT RECORD ON TABLE T0060

				*/
				pr_default.execute(9, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
				if ( (pr_default.getStatus(9) == 1) )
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
		/// Inserts the copy row unless one already exists for document, unit, sequence, volume and
		/// tomo. A duplicate is reported through the message list with its key and tombo, and
		/// nothing is written.
		/// </summary>
		protected void S161( )
		{
			AV114IndExisteItem = "N";
			/* Using cursor P01UU12 */
			pr_default.execute(10, new Object[] {AV63DocNro, AV202UndCodAux, AV65DoeNroSequ, AV88DvoNroVolume, AV87DvoNroTomo});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A23DvoNroTomo = P01UU12_A23DvoNroTomo[0];
				A22DvoNroVolu = P01UU12_A22DvoNroVolu[0];
				A17DoeNroSequ = P01UU12_A17DoeNroSequ[0];
				A16UndCod = P01UU12_A16UndCod[0];
				A5DocNro = P01UU12_A5DocNro[0];
				A27DvoNroTomb = P01UU12_A27DvoNroTomb[0];
				AV114IndExisteItem = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(10);
			if ( StringUtil.StrCmp(AV114IndExisteItem, "S") == 0 )
			{
				base.GX_msglist.addItem("Falha: Duplicou item para " + StringUtil.Str( (decimal)(AV63DocNro), 6, 0) + "," + StringUtil.Str( (decimal)(AV202UndCodAux), 3, 0) + "," + StringUtil.Str( (decimal)(AV65DoeNroSequ), 4, 0) + "," + StringUtil.Str( (decimal)(AV88DvoNroVolume), 6, 0) + ", tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV86DvoNroTombo), 9, 0)));
			}
			else
			{
				A5DocNro = AV63DocNro;
				A16UndCod = AV202UndCodAux;
				A17DoeNroSequ = AV65DoeNroSequ;
				A22DvoNroVolu = AV88DvoNroVolume;
				A23DvoNroTomo = AV87DvoNroTomo;
				A542DvoDatbaix = AV79DvoDatbaixa;
				A543DvoDesMoti = "";
				A544DvoDesVolu = AV83DvoDesVolume;
				A27DvoNroTomb = AV86DvoNroTombo;
				A548DvoQtdReno = 0;
				A24CaeCod = AV18CaeCod;
				A26SteNroSequ = 0;
				n26SteNroSequ = false;
				A1236DvoIndDivu = "S";
				A1237DvoIndApre = "S";
				A1143DvoValUnit = AV89DvoValUnitario;
				n1143DvoValUnit = false;
				A1233DvoNroDocu = StringUtil.Substring( AV84DvoNroDocumentoFiscal, 1, 12);
				A28DvoDatEfet = AV81DvoDatEfetivoRecebimento;
				A30DvoDatCada = AV80DvoDatCadastramento;
				A540DvoAnoEdic = StringUtil.Substring( AV76DvoAnoEdicao, 1, 5);
				A1238DvoAnoPubl = AV77DvoAnoPublicacao;
				// Fixed copy values: situation 2, situation type "G", and both divulgation and
				// presentation flags "S". The unit is repeated in the unit-code column and the
				// loan category in the category column.
				A546DvoIndSitu = 2;
				A32DvoNroPatr = StringUtil.Substring( AV85DvoNroPatrimonio, 1, 12);
				n32DvoNroPatr = false;
				A25LocCod = AV123LocCod;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV202UndCodAux;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV18CaeCod;
				n1144DvoCodCate = false;
				/*
					INSERT RECORD ON TABLE T0050

				*/
				pr_default.execute(11, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A540DvoAnoEdic, A546DvoIndSitu, A30DvoDatCada, n26SteNroSequ, A26SteNroSequ, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
				if ( (pr_default.getStatus(11) == 1) )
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
		/// Creates the six acquisition types C, D, R, I, P and O if missing: one lookup per code
		/// with cursor 12, and an insert with cursor 13 when none is found.
		/// </summary>
		protected void S171( )
		{
			AV105i = 1;
			while ( AV105i <= 6 )
			{
				if ( AV105i == 1 )
				{
					AV198TpaCod = "C";
					AV199TpaDes = "Compra";
				}
				else if ( AV105i == 2 )
				{
					AV198TpaCod = "D";
					AV199TpaDes = "Doação";
				}
				else if ( AV105i == 3 )
				{
					AV198TpaCod = "R";
					AV199TpaDes = "Reposição";
				}
				else if ( AV105i == 4 )
				{
					AV198TpaCod = "I";
					AV199TpaDes = "Ignorado";
				}
				else if ( AV105i == 5 )
				{
					AV198TpaCod = "P";
					AV199TpaDes = "Permuta";
				}
				else if ( AV105i == 6 )
				{
					AV198TpaCod = "O";
					AV199TpaDes = "Outras";
				}
				AV113IndExisteAutoridade = "N";
				/* Using cursor P01UU14 */
				pr_default.execute(12, new Object[] {AV198TpaCod});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A19TpaCod = P01UU14_A19TpaCod[0];
					A1063TpaDsc = P01UU14_A1063TpaDsc[0];
					n1063TpaDsc = P01UU14_n1063TpaDsc[0];
					AV113IndExisteAutoridade = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(12);
				if ( StringUtil.StrCmp(AV113IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV198TpaCod;
					A1063TpaDsc = AV199TpaDes;
					n1063TpaDsc = false;
					/*
						INSERT RECORD ON TABLE T0006

					*/
					pr_default.execute(13, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
					pr_default.close(13);
					dsDefault.SmartCacheProvider.SetUpdated("T0006") ;
					if ( (pr_default.getStatus(13) == 1) )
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
				AV105i = (int)(AV105i+1);
			}
		}

		/// <summary>
		/// Empties the four MAT tables in order. Each table is first locked exclusively with
		/// NOWAIT, which fails at once instead of waiting when another session holds a conflicting
		/// lock. Then its delete cursor runs, and the table is marked changed in the cache.
		/// </summary>
		protected void S181( )
		{
			/* 'LIMPA.AUTORIDADES' Routine */
			base.GX_msglist.addItem("Limpei autoridades");
			cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
			// Each lock statement runs through its own command on the default data store's
			// connection, and the command is dropped right after execution.
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Optimized DELETE. */
			pr_default.execute(14);
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
			/* End optimized DELETE. */
			cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Optimized DELETE. */
			pr_default.execute(15);
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
			/* End optimized DELETE. */
			cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Optimized DELETE. */
			pr_default.execute(16);
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
			/* End optimized DELETE. */
			cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Optimized DELETE. */
			pr_default.execute(17);
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
			/* End optimized DELETE. */
		}

		protected void S191( )
		{
			new checasecursoexiste(context ).execute(  AV40CurNom, out  AV39CurCod, out  AV110IndAchou) ;
			if ( StringUtil.StrCmp(AV110IndAchou, "N") == 0 )
			{
				AV38CurCampo1Livre = "";
				new inserecurso(context ).execute(  AV40CurNom,  AV38CurCampo1Livre, out  AV39CurCod) ;
				AV48DcpCampo1Livre = "";
				new inseredisciplina(context ).execute(  AV39CurCod,  AV49DcpNom,  AV48DcpCampo1Livre, out  AV50DcpNro) ;
			}
			else
			{
				AV50DcpNro = 1;
			}
			AV47DceTipBibliografia = "B";
			/* Using cursor P01UU20 */
			pr_default.execute(18, new Object[] {AV63DocNro});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A17DoeNroSequ = P01UU20_A17DoeNroSequ[0];
				A16UndCod = P01UU20_A16UndCod[0];
				A5DocNro = P01UU20_A5DocNro[0];
				A527DoeDesMoed = P01UU20_A527DoeDesMoed[0];
				A108CurCod = AV39CurCod;
				A109DcpNro = AV50DcpNro;
				A460DceTipBibl = AV47DceTipBibliografia;
				/*
					INSERT RECORD ON TABLE T0074

				*/
				pr_default.execute(19, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(19);
				dsDefault.SmartCacheProvider.SetUpdated("T0074") ;
				if ( (pr_default.getStatus(19) == 1) )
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
				pr_default.readNext(18);
			}
			pr_default.close(18);
		}

		protected void S201( )
		{
			/* 'VERIFICA.DOCUMENTO.NECESSITA.CORRECAO' Routine */
			AV112IndDocumentoNecessitaCorrecao = false;
			AV122k = 1;
			while ( AV122k <= 85 )
			{
				if ( AV63DocNro == AV207VetNroDocumento[AV122k - 1] )
				{
					AV112IndDocumentoNecessitaCorrecao = true;
					AV122k = 85;
				}
				AV122k = (short)(AV122k+1);
			}
		}

		/// <summary>
		/// Writes the text in AV41CvdValCont, column 13 of the title, to sequence 54, subfield 1,
		/// repetition 1 when it is not blank.
		/// </summary>
		protected void S211( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
			{
				AV52DicNroSequencia = 54;
				AV24CedNroRepC = 1;
				AV53DisNroSequenciaSubcampo = 1;
				AV156ScdNroAgru = 1;
				AV157ScdNroRepS = 1;
				AV158ScdTipEnti = "NU";
				AV155ScdCodEnti = "";
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Creates functions 1 "Org.", 2 "Il." and 3 "Trad." if missing. The titles pass writes
		/// codes 2 and 3 into subfield 5.
		/// </summary>
		protected void S221( )
		{
			/* 'INSERE.FUNCAO' Routine */
			AV104FunTipRela = "S";
			AV105i = 1;
			while ( AV105i <= 3 )
			{
				if ( AV105i == 1 )
				{
					AV101FunCod = 1;
					AV102FunDesAbre = "Org.";
					AV103FunNom = "Organizador";
				}
				else if ( AV105i == 2 )
				{
					AV101FunCod = 2;
					AV102FunDesAbre = "Il.";
					AV103FunNom = "Ilustrador";
				}
				else if ( AV105i == 3 )
				{
					AV101FunCod = 3;
					AV102FunDesAbre = "Trad.";
					AV103FunNom = "Tradutor";
				}
				AV110IndAchou = "N";
				/* Using cursor P01UU22 */
				pr_default.execute(20, new Object[] {AV101FunCod});
				while ( (pr_default.getStatus(20) != 101) )
				{
					A42FunCod = P01UU22_A42FunCod[0];
					A652FunDesAbre = P01UU22_A652FunDesAbre[0];
					AV110IndAchou = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(20);
				if ( StringUtil.StrCmp(AV110IndAchou, "N") == 0 )
				{
					A42FunCod = AV101FunCod;
					A92FunNom = StringUtil.Substring( AV103FunNom, 1, 30);
					A652FunDesAbre = StringUtil.Substring( AV102FunDesAbre, 1, 12);
					A653FunTipRela = AV104FunTipRela;
					/*
						INSERT RECORD ON TABLE T0040

					*/
					pr_default.execute(21, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
					pr_default.close(21);
					dsDefault.SmartCacheProvider.SetUpdated("T0040") ;
					if ( (pr_default.getStatus(21) == 1) )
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
				AV105i = (int)(AV105i+1);
			}
		}

		/// <summary>
		/// Registers the publisher named in AV41CvdValCont, cut to 100 characters, and writes it at
		/// sequence 62, subfield 2, with the repetition counted in AV228. AV41CvdValCont is cleared
		/// before S111 because the reference travels in the entity code.
		/// </summary>
		protected void S231( )
		{
			/* 'TRATA.EDITORA' Routine */
			AV94EdiNomCompleto = StringUtil.Substring( StringUtil.Trim( AV41CvdValCont), 1, 100);
			new trataimportacaoeditora(context ).execute(  AV94EdiNomCompleto, out  AV95EdiNro) ;
			AV52DicNroSequencia = 62;
			AV24CedNroRepC = AV228NroRepeticaoCampoEditora;
			AV53DisNroSequenciaSubcampo = 2;
			AV156ScdNroAgru = 1;
			AV157ScdNroRepS = 1;
			AV41CvdValCont = "";
			AV158ScdTipEnti = "ED";
			AV155ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV95EdiNro), 5, 0));
			S111 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Ends every run, normal or early. It commits pr_default's data stores, closes connections
		/// only when this instance created its own context, and calls exitApplication. It holds
		/// this class's only commit, so writes made before an early stop are committed too.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "importar_prirono_procedimento",pr_default);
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
		/// Resets every field for a run and builds the cursor provider. Gx_time is taken last.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV97EndArquivo = "";
			// The file object is used only to check that Assuntos.tsv exists; reading goes through
			// FileIOInstance.
			AV13Arquivo = new GxFile(context.GetPhysicalPath());
			AV185TemErro = "";
			AV43DataNula = DateTime.MinValue;
			AV222CaracterSeparador = "";
			AV119IndPrimeiraVez = "";
			AV206ValLinha = "";
			// Both column arrays start with 250 empty strings before the split procedure returns
			// its results.
			AV208VetTextos = new String [250] ;
			GX_I = 1;
			while ( GX_I <= 250 )
			{
				AV208VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			Gx_msg = "";
			AV14AtdCodCampo = "";
			AV223CodAssuntoChr12 = "";
			AV15AtdDesIdentificacao = "";
			AV165SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV178SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV106IdiCod = "";
			AV108IdiDes = "";
			AV107IdiCodMarc = "";
			AV92EdiNomAbreviado = "";
			AV94EdiNomCompleto = "";
			AV190TidCod = "";
			AV192TidDes = "";
			AV194TidIndNroTombo = "";
			AV193TidIndModoPublicacao = "";
			scmdbuf = "";
			P01UU2_A1TidCod = new String[] {""} ;
			P01UU2_A942TidDes = new String[] {""} ;
			P01UU2_A938TidCodArti = new String[] {""} ;
			P01UU2_A940TidCodMate = new String[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			A938TidCodArti = "";
			A940TidCodMate = "";
			AV60DocCampo1Livre = "";
			P01UU4_A942TidDes = new String[] {""} ;
			P01UU4_A1TidCod = new String[] {""} ;
			AV61DocDatInse = DateTime.MinValue;
			AV168SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV181SdtRolRelacionamentoDocumentos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV41CvdValCont = "";
			AV158ScdTipEnti = "";
			AV155ScdCodEnti = "";
			AV72DscTitulo = "";
			AV126LpuNom = "";
			AV226TextoAux1000 = "";
			AV225Vt2Textos = new String [250] ;
			GX_I = 1;
			while ( GX_I <= 250 )
			{
				AV225Vt2Textos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV44DatChar10 = "";
			AV227DataAuxiliar = DateTime.MinValue;
			AV110IndAchou = "";
			P01UU5_A5DocNro = new int[1] ;
			P01UU5_A506DocInd1 = new String[] {""} ;
			P01UU5_A1TidCod = new String[] {""} ;
			A506DocInd1 = "";
			AV85DvoNroPatrimonio = "";
			AV81DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV80DvoDatCadastramento = DateTime.MinValue;
			AV79DvoDatbaixa = DateTime.MinValue;
			AV82DvoDesMoti = "";
			AV59DitValExtensaoPeriodo = "";
			AV57DitNroTomo = "";
			AV58DitNroVolume = "";
			AV114IndExisteItem = "";
			P01UU6_A17DoeNroSequ = new short[1] ;
			P01UU6_A16UndCod = new short[1] ;
			P01UU6_A5DocNro = new int[1] ;
			P01UU6_A530DoeIndNovo = new String[] {""} ;
			A530DoeIndNovo = "";
			AV215ValChaveRepeticaoExemplar = "";
			AV214SdtRolRepeticaoExemplar = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
			AV213SdtItemRepeticaoExemplar = new SdtSdtTrabalhoComEntidadesSimples(context);
			AV54DitAnoEdicao = "";
			AV198TpaCod = "";
			AV83DvoDesVolume = "";
			AV76DvoAnoEdicao = "";
			AV84DvoNroDocumentoFiscal = "";
			AV25CedValIndi = "";
			GXt_char2 = "";
			GXt_char3 = "";
			AV19CaeNom = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			A1249DocIndDivu = "";
			A1252DocCampo1L = "";
			Gx_emsg = "";
			P01UU8_A17DoeNroSequ = new short[1] ;
			P01UU8_A16UndCod = new short[1] ;
			P01UU8_A5DocNro = new int[1] ;
			P01UU8_A530DoeIndNovo = new String[] {""} ;
			A19TpaCod = "";
			A20DoeDatAqui = DateTime.MinValue;
			AV46DatInicioAssinatura = DateTime.MinValue;
			A523DoeDatBaix = DateTime.MinValue;
			AV45DatFimAssinatura = DateTime.MinValue;
			A528DoeDesMoti = "";
			AV51DesSituacaoAssinatura = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV64DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A520DoeCodAssi = "";
			P01UU10_A22DvoNroVolu = new int[1] ;
			P01UU10_A5DocNro = new int[1] ;
			P01UU10_A487DitNroVolu = new String[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			AV56DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV55DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			A484DitCampo1L = "";
			P01UU12_A23DvoNroTomo = new short[1] ;
			P01UU12_A22DvoNroVolu = new int[1] ;
			P01UU12_A17DoeNroSequ = new short[1] ;
			P01UU12_A16UndCod = new short[1] ;
			P01UU12_A5DocNro = new int[1] ;
			P01UU12_A27DvoNroTomb = new int[1] ;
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
			AV199TpaDes = "";
			AV113IndExisteAutoridade = "";
			P01UU14_A19TpaCod = new String[] {""} ;
			P01UU14_A1063TpaDsc = new String[] {""} ;
			P01UU14_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			cmdBuffer = "";
			AV40CurNom = "";
			AV38CurCampo1Livre = "";
			AV48DcpCampo1Livre = "";
			AV49DcpNom = "";
			AV47DceTipBibliografia = "";
			P01UU20_A17DoeNroSequ = new short[1] ;
			P01UU20_A16UndCod = new short[1] ;
			P01UU20_A5DocNro = new int[1] ;
			P01UU20_A527DoeDesMoed = new String[] {""} ;
			A460DceTipBibl = "";
			AV207VetNroDocumento = new int [200] ;
			AV104FunTipRela = "";
			AV102FunDesAbre = "";
			AV103FunNom = "";
			P01UU22_A42FunCod = new short[1] ;
			P01UU22_A652FunDesAbre = new String[] {""} ;
			A652FunDesAbre = "";
			A92FunNom = "";
			A653FunTipRela = "";
			// The provider gets one buffer group per cursor in cursor-number order: the position
			// in this list is the number passed to pr_default.execute. Cursors that return no
			// columns, such as inserts, updates and deletes, get an empty group. Each buffer has
			// one slot, read at index 0 after a fetch.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.importar_prirono_procedimento__default(),
				new Object[][] {
				    new Object[] {
				   P01UU2_A1TidCod, P01UU2_A942TidDes, P01UU2_A938TidCodArti, P01UU2_A940TidCodMate
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P01UU4_A942TidDes, P01UU4_A1TidCod
				   }
				   , new Object[] {
				   P01UU5_A5DocNro, P01UU5_A506DocInd1, P01UU5_A1TidCod
				   }
				   , new Object[] {
				   P01UU6_A17DoeNroSequ, P01UU6_A16UndCod, P01UU6_A5DocNro, P01UU6_A530DoeIndNovo
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P01UU8_A17DoeNroSequ, P01UU8_A16UndCod, P01UU8_A5DocNro, P01UU8_A530DoeIndNovo
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P01UU10_A22DvoNroVolu, P01UU10_A5DocNro, P01UU10_A487DitNroVolu
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P01UU12_A23DvoNroTomo, P01UU12_A22DvoNroVolu, P01UU12_A17DoeNroSequ, P01UU12_A16UndCod, P01UU12_A5DocNro, P01UU12_A27DvoNroTomb
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P01UU14_A19TpaCod, P01UU14_A1063TpaDsc, P01UU14_n1063TpaDsc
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
				   P01UU20_A17DoeNroSequ, P01UU20_A16UndCod, P01UU20_A5DocNro, P01UU20_A527DoeDesMoed
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P01UU22_A42FunCod, P01UU22_A652FunDesAbre
				   }
				   , new Object[] {
				   }
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV148Ret ;
		private short AV22CedNroArtigo ;
		private short AV11AcoNro ;
		private short AV152SacNro ;
		/// <summary>
		/// These five fields give the placement of one field write, and they are set before each
		/// S111 call.
		/// </summary>
		private short AV52DicNroSequencia ;
		private short AV24CedNroRepC ;
		private short AV53DisNroSequenciaSubcampo ;
		private short AV156ScdNroAgru ;
		private short AV157ScdNroRepS ;
		private short AV101FunCod ;
		/// <summary>
		/// Repetition counter for the two publisher columns of one title, reset to 0 for each
		/// title.
		/// </summary>
		private short AV228NroRepeticaoCampoEditora ;
		private short AV201UndCod ;
		private short GXt_int1 ;
		private short AV65DoeNroSequ ;
		private short AV202UndCodAux ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short AV217NroRepeticaoExemplar ;
		private short AV123LocCod ;
		private short AV18CaeCod ;
		private short AV77DvoAnoPublicacao ;
		private short AV87DvoNroTomo ;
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
		private short AV50DcpNro ;
		private short A109DcpNro ;
		private short AV122k ;
		private short A42FunCod ;
		private int AV146QtdTextos ;
		private int AV16AtdNro ;
		private int AV96EdiNroOrigem ;
		private int AV95EdiNro ;
		private int AV23CedNroItem ;
		/// <summary>
		/// Current document number. It is set by S131 or by the map lookups, and read by S111 and
		/// by every cursor keyed by document.
		/// </summary>
		private int AV63DocNro ;
		private int AV124LpuCod ;
		private int AV105i ;
		private int AV236GXV1 ;
		private int AV229NroDocumentoOriginal ;
		private int AV237GXV2 ;
		private int A5DocNro ;
		private int AV239GXV3 ;
		private int AV86DvoNroTombo ;
		private int AV88DvoNroVolume ;
		private int AV241GXV4 ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int A18ForCod ;
		private int AV99ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int AV39CurCod ;
		private int A108CurCod ;
		private int GX_I ;
		private decimal AV66DoeValor ;
		private decimal AV89DvoValUnitario ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private String Gx_time ;
		private String AV97EndArquivo ;
		private String AV185TemErro ;
		private String AV222CaracterSeparador ;
		private String AV119IndPrimeiraVez ;
		private String AV206ValLinha ;
		/// <summary>
		/// Columns of the current line after splitting, zero-based.
		/// </summary>
		private String [] AV208VetTextos ;
		private String Gx_msg ;
		private String AV14AtdCodCampo ;
		private String AV223CodAssuntoChr12 ;
		private String AV15AtdDesIdentificacao ;
		private String AV106IdiCod ;
		private String AV108IdiDes ;
		private String AV107IdiCodMarc ;
		private String AV92EdiNomAbreviado ;
		private String AV94EdiNomCompleto ;
		private String AV190TidCod ;
		private String AV192TidDes ;
		private String AV194TidIndNroTombo ;
		private String AV193TidIndModoPublicacao ;
		private String scmdbuf ;
		private String A1TidCod ;
		private String A942TidDes ;
		private String A938TidCodArti ;
		private String A940TidCodMate ;
		private String AV60DocCampo1Livre ;
		private String AV158ScdTipEnti ;
		private String AV155ScdCodEnti ;
		private String AV72DscTitulo ;
		private String AV126LpuNom ;
		private String AV226TextoAux1000 ;
		private String [] AV225Vt2Textos ;
		private String AV44DatChar10 ;
		private String AV110IndAchou ;
		private String A506DocInd1 ;
		private String AV85DvoNroPatrimonio ;
		private String AV82DvoDesMoti ;
		private String AV59DitValExtensaoPeriodo ;
		private String AV57DitNroTomo ;
		private String AV58DitNroVolume ;
		private String AV114IndExisteItem ;
		private String A530DoeIndNovo ;
		private String AV215ValChaveRepeticaoExemplar ;
		private String AV54DitAnoEdicao ;
		private String AV198TpaCod ;
		private String AV76DvoAnoEdicao ;
		private String AV84DvoNroDocumentoFiscal ;
		private String AV25CedValIndi ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String AV19CaeNom ;
		private String A11DocNomAuto ;
		private String A15DocIndRote ;
		private String A1249DocIndDivu ;
		private String A1252DocCampo1L ;
		private String Gx_emsg ;
		private String A19TpaCod ;
		private String A528DoeDesMoti ;
		private String AV51DesSituacaoAssinatura ;
		private String A527DoeDesMoed ;
		private String A529DoeDesObse ;
		private String A522DoeCodProp ;
		private String A521DoeCodCent ;
		private String A519DoeCampo1L ;
		private String A520DoeCodAssi ;
		private String A487DitNroVolu ;
		private String A483DitAnoEdic ;
		private String A485DitNroEdic ;
		private String AV56DitNroEdicao ;
		private String A486DitNroTomo ;
		private String A488DitTipFasc ;
		private String A489DitValExte ;
		private String A484DitCampo1L ;
		private String A543DvoDesMoti ;
		private String A1236DvoIndDivu ;
		private String A1237DvoIndApre ;
		private String A1233DvoNroDocu ;
		private String A540DvoAnoEdic ;
		private String A32DvoNroPatr ;
		private String A34DvoTipSitu ;
		private String AV199TpaDes ;
		private String AV113IndExisteAutoridade ;
		private String A1063TpaDsc ;
		private String cmdBuffer ;
		private String AV40CurNom ;
		private String AV38CurCampo1Livre ;
		private String AV48DcpCampo1Livre ;
		private String AV49DcpNom ;
		private String AV47DceTipBibliografia ;
		private String A460DceTipBibl ;
		private String AV104FunTipRela ;
		private String AV102FunDesAbre ;
		private String AV103FunNom ;
		private String A652FunDesAbre ;
		private String A92FunNom ;
		private String A653FunTipRela ;
		/// <summary>
		/// Content text for S111. It is empty when an entity reference is written instead.
		/// </summary>
		private String AV41CvdValCont ;
		private String AV83DvoDesVolume ;
		private String A544DvoDesVolu ;
		private DateTime AV43DataNula ;
		private DateTime AV61DocDatInse ;
		private DateTime AV227DataAuxiliar ;
		private DateTime AV81DvoDatEfetivoRecebimento ;
		private DateTime AV80DvoDatCadastramento ;
		private DateTime AV79DvoDatbaixa ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime AV46DatInicioAssinatura ;
		private DateTime A523DoeDatBaix ;
		private DateTime AV45DatFimAssinatura ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV64DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV55DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// Checked after each subroutine call; when it is true, executePrivate calls cleanup and
		/// returns.
		/// </summary>
		private bool returnInSub ;
		private bool AV224IndRetiraNumeros ;
		private bool AV109IndAceitarRegistro ;
		private bool AV216IndExisteNumeracaoParaExemplar ;
		/// <summary>
		/// When an n-prefixed flag is false, the matching A column is written with its value rather
		/// than NULL.
		/// </summary>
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
		private bool AV112IndDocumentoNecessitaCorrecao ;
		private String AV98EndPastaArquivos ;
		private String AV205ValEncoding ;
		private String AV136ParmIndTabAutores ;
		private String AV135ParmIndTabAssunto ;
		private String AV138ParmIndTabEditora ;
		private String AV140ParmIndTabTitulos ;
		private String AV139ParmIndTabExemplar ;
		private String AV111IndApagaAutoridades ;
		private String aP6_ParmIndTabExemplar ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider; its buffer order is fixed in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P01UU2_A1TidCod ;
		private String[] P01UU2_A942TidDes ;
		private String[] P01UU2_A938TidCodArti ;
		private String[] P01UU2_A940TidCodMate ;
		private String[] P01UU4_A942TidDes ;
		private String[] P01UU4_A1TidCod ;
		private int[] P01UU5_A5DocNro ;
		private String[] P01UU5_A506DocInd1 ;
		private String[] P01UU5_A1TidCod ;
		private short[] P01UU6_A17DoeNroSequ ;
		private short[] P01UU6_A16UndCod ;
		private int[] P01UU6_A5DocNro ;
		private String[] P01UU6_A530DoeIndNovo ;
		private short[] P01UU8_A17DoeNroSequ ;
		private short[] P01UU8_A16UndCod ;
		private int[] P01UU8_A5DocNro ;
		private String[] P01UU8_A530DoeIndNovo ;
		private int[] P01UU10_A22DvoNroVolu ;
		private int[] P01UU10_A5DocNro ;
		private String[] P01UU10_A487DitNroVolu ;
		private short[] P01UU12_A23DvoNroTomo ;
		private int[] P01UU12_A22DvoNroVolu ;
		private short[] P01UU12_A17DoeNroSequ ;
		private short[] P01UU12_A16UndCod ;
		private int[] P01UU12_A5DocNro ;
		private int[] P01UU12_A27DvoNroTomb ;
		private String[] P01UU14_A19TpaCod ;
		private String[] P01UU14_A1063TpaDsc ;
		private bool[] P01UU14_n1063TpaDsc ;
		private GxCommand RGZ ;
		private short[] P01UU20_A17DoeNroSequ ;
		private short[] P01UU20_A16UndCod ;
		private int[] P01UU20_A5DocNro ;
		private String[] P01UU20_A527DoeDesMoed ;
		private short[] P01UU22_A42FunCod ;
		private String[] P01UU22_A652FunDesAbre ;
		private int[] AV207VetNroDocumento ;
		/// <summary>
		/// Pairs of subject code and authority number, built by the subjects pass and searched for
		/// title column 31.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV178SdtRolRelacionamentoAssuntos ;
		/// <summary>
		/// Pairs of source title id and new document number, built by the titles pass. This map is
		/// the only link the authors and copies passes have to the inserted documents.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV181SdtRolRelacionamentoDocumentos ;
		/// <summary>
		/// Count per repeated acquisition key in the copies pass, used to build the "Rep.N"
		/// extension.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV214SdtRolRepeticaoExemplar ;
		private GxFile AV13Arquivo ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV165SdtItemRelacionamentoAssuntos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV168SdtItemRelacionamentoDocumentos ;
		private SdtSdtTrabalhoComEntidadesSimples AV213SdtItemRepeticaoExemplar ;
	}

}
