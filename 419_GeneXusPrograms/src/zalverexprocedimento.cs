/*
 * Loads a series of text files from one folder into the database in a fixed order. First come
 * TABLOCALIZACAO.txt and the two AV37CaeCod rows, then optional code tables, types and languages,
 * then ACERVO.txt lines with their catalog values, then their ASSUNTOS and AUTORES links, then
 * EXEMPLARESACERVO.txt and loan files. The Parm… flags, compared with "S", choose which groups
 * run. Earlier groups fill in-memory collections that map file codes to numbers assigned in the
 * database, and later groups search them, so the group order in executePrivate must be kept. Early
 * returns and the normal end both pass through cleanup, which commits.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using System.Threading;

namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in instance fields, not locals: executePrivate sets fields such as
	/// AV134DocNro, AV95DicNroSequencia and AV79CvdValCont, and the S-numbered subroutines read
	/// them. Two concurrent calls on one instance would therefore overwrite each other's values.
	/// </summary>
	public class zalverexprocedimento : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup closes the
		/// database connections at the end. executeSubmit uses this constructor for the instance it
		/// runs in the background.
		/// </summary>
		public zalverexprocedimento( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside the caller's context and connections. IsMain is false, so cleanup commits
		/// but leaves the connections open for the caller.
		/// </summary>
		public zalverexprocedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// Synchronous entry point: copies the parameters into fields, then runs initialize and
		/// executePrivate in that order. initialize creates the collections, the file object and
		/// the cursor provider, and sets Gx_date and Gx_time, all of which executePrivate reads. A
		/// flag turns its group on only when it compares equal to "S"; any other value, empty
		/// included, leaves the group out.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding ,
                           string aP2_ParmIndTabColecao ,
                           string aP3_ParmIndTabAutores ,
                           string aP4_ParmIndTabAssunto ,
                           string aP5_ParmIndTabColecao_serie ,
                           string aP6_ParmIndTabEditora ,
                           string aP7_ParmIndTabLocal_de_publicacao ,
                           string aP8_ParmIndTabTitulos ,
                           string aP9_ParmIndTabExemplar ,
                           string aP10_IndApagaAutoridades ,
                           short aP11_ParmCodUnidade ,
                           string aP12_ParmIndEmprestimo )
		{
			AV198EndPastaArquivos = aP0_EndPastaArquivos;
			AV469ValEncoding = aP1_ValEncoding;
			AV308ParmIndTabColecao = aP2_ParmIndTabColecao;
			AV307ParmIndTabAutores = aP3_ParmIndTabAutores;
			AV306ParmIndTabAssunto = aP4_ParmIndTabAssunto;
			AV309ParmIndTabColecao_serie = aP5_ParmIndTabColecao_serie;
			AV310ParmIndTabEditora = aP6_ParmIndTabEditora;
			AV312ParmIndTabLocal_de_publicacao = aP7_ParmIndTabLocal_de_publicacao;
			AV313ParmIndTabTitulos = aP8_ParmIndTabTitulos;
			AV311ParmIndTabExemplar = aP9_ParmIndTabExemplar;
			AV222IndApagaAutoridades = aP10_IndApagaAutoridades;
			AV305ParmCodUnidade = aP11_ParmCodUnidade;
			AV527ParmIndEmprestimo = aP12_ParmIndEmprestimo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point. A fresh instance with its own context receives the parameters
		/// and takes the submitting context's configuration. It is initialized here on the calling
		/// thread, and executePrivate then runs on a thread pool thread. This method returns before
		/// the import has finished.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding ,
                                 string aP2_ParmIndTabColecao ,
                                 string aP3_ParmIndTabAutores ,
                                 string aP4_ParmIndTabAssunto ,
                                 string aP5_ParmIndTabColecao_serie ,
                                 string aP6_ParmIndTabEditora ,
                                 string aP7_ParmIndTabLocal_de_publicacao ,
                                 string aP8_ParmIndTabTitulos ,
                                 string aP9_ParmIndTabExemplar ,
                                 string aP10_IndApagaAutoridades ,
                                 short aP11_ParmCodUnidade ,
                                 string aP12_ParmIndEmprestimo )
		{
			zalverexprocedimento objzalverexprocedimento;
			objzalverexprocedimento = new zalverexprocedimento();
			objzalverexprocedimento.AV198EndPastaArquivos = aP0_EndPastaArquivos;
			objzalverexprocedimento.AV469ValEncoding = aP1_ValEncoding;
			objzalverexprocedimento.AV308ParmIndTabColecao = aP2_ParmIndTabColecao;
			objzalverexprocedimento.AV307ParmIndTabAutores = aP3_ParmIndTabAutores;
			objzalverexprocedimento.AV306ParmIndTabAssunto = aP4_ParmIndTabAssunto;
			objzalverexprocedimento.AV309ParmIndTabColecao_serie = aP5_ParmIndTabColecao_serie;
			objzalverexprocedimento.AV310ParmIndTabEditora = aP6_ParmIndTabEditora;
			objzalverexprocedimento.AV312ParmIndTabLocal_de_publicacao = aP7_ParmIndTabLocal_de_publicacao;
			objzalverexprocedimento.AV313ParmIndTabTitulos = aP8_ParmIndTabTitulos;
			objzalverexprocedimento.AV311ParmIndTabExemplar = aP9_ParmIndTabExemplar;
			objzalverexprocedimento.AV222IndApagaAutoridades = aP10_IndApagaAutoridades;
			objzalverexprocedimento.AV305ParmCodUnidade = aP11_ParmCodUnidade;
			objzalverexprocedimento.AV527ParmIndEmprestimo = aP12_ParmIndEmprestimo;
			// Copies configuration from the submitting context into the new instance's context
			// before initialize builds the cursor provider on it.
			objzalverexprocedimento.context.SetSubmitInitialConfig(context);
			objzalverexprocedimento.initialize();
			// The prepared instance travels as the state object, and the callback is wrapped by
			// PropagateCulture before it is queued.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objzalverexprocedimento);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((zalverexprocedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs the whole import in one pass, with one pattern per group. It builds the path from
		/// the trimmed folder and a fixed name, opens it with dfropen and reads lines while dfrnext
		/// returns 0. Each line is split by desfrangalhatextoentreaspasirregular into
		/// AV473VetTextos, columns are picked by index, and dfrclose closes the file. Values are
		/// written either by pr_default cursor inserts or by called procedures.
		/// </summary>
		void executePrivate( )
		{
			// Gx_time was set by initialize, so the time shown is when the instance was
			// initialized; the message also echoes the ACERVO and EXEMPLAR flags.
			GX_msglist.addItem( "Início as "+Gx_time+". Titulos: "+AV313ParmIndTabTitulos+". Exemplar: "+AV311ParmIndTabExemplar);
			// No separator is inserted between folder and name, so the folder parameter must end
			// with one: "/imp/" gives "/imp/TABLOCALIZACAO.txt", while "/imp" gives
			// "/impTABLOCALIZACAO.txt".
			AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "TABLOCALIZACAO.txt");
			AV17Arquivo.Source = AV197EndArquivo;
			// Only this file is tested for existence. When it is absent, the run stops with
			// AV405TemErro set to "S" and a message naming the path. Nothing has been written at
			// that point, because S131 and S231 come after the test.
			if ( ! AV17Arquivo.Exists() )
			{
				AV405TemErro = "S";
				GX_msglist.addItem( "Processamento não executado pois o arquivo TABLOCALIZACAO.txt não encontrado: "+StringUtil.Trim( AV197EndArquivo));
				cleanup();
				if (true) return;
			}
			AV83DataNula = DateTime.MinValue;
			// S131 makes sure AV37CaeCod rows 1 and 2 exist before any EXEMPLARESACERVO.txt line
			// is inserted, because that group always assigns one of those two codes.
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// When AV222IndApagaAutoridades is "S", S231 runs its table statements before any of
			// the authority groups below import anything.
			if ( StringUtil.StrCmp(AV222IndApagaAutoridades, "S") == 0 )
			{
				S231 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "TABLOCALIZACAO.txt");
			// The file is opened again, this time to read its lines. The arguments are the path,
			// 1024, an empty string, "#" and the encoding parameter passed through unchanged.
			// dfrnext returns 0 while a line is available, which drives this loop and every later
			// read loop.
			AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				// dfrgtxt copies the current line's text into AV470ValLinha, with 2000 passed as
				// the length argument; its return code lands in AV356Ret.
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
				AV356Ret = GXt_int1;
				// The line is passed together with "|" and "\"" as arguments. The result is the
				// array AV473VetTextos, read below by zero-based index, and its element count goes
				// to AV351QtdTextos.
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
				// Column 0 is trimmed, loses its first character and keeps the next five before
				// conversion. For example, "L00042" gives "00042" and then 42. ACERVO.txt column 6
				// gets the same first-character drop, and that number later becomes the location
				// of EXEMPLARESACERVO.txt lines.
				AV269LocCod = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Trim( AV473VetTextos[0]), 2, 5), ".")) ;
				// Keeps the code of the line just read, whatever its size, so after the loop it
				// holds the last line's code. EXEMPLARESACERVO.txt lines fall back to it when
				// their DocNro row has no location.
				AV535MaiorLocCod = AV269LocCod;
				// The name joins trimmed column 1, a single space and at most the first 43
				// characters of trimmed column 2.
				AV8LocNom = StringUtil.Trim( AV473VetTextos[1])+" "+StringUtil.Substring( StringUtil.Trim( AV473VetTextos[2]), 1, 43);
				// Lines whose code converts to 0 are skipped, so no location 0 row is written.
				if ( 0 != AV269LocCod )
				{
					// Every location is written under unit 1, with empty responsible, address,
					// e-mail, phone and free-field values.
					A16UndCod = 1;
					A25LocCod = AV269LocCod;
					A193LocNom = AV8LocNom;
					A690LocNomResp = "";
					A689LocDesEnde = "";
					A688LocCodEmai = "";
					A691LocNroFone = "";
					A687LocCampo1L = "";
					// Cursor 0 inserts the row. A status of 1 afterwards sets context.Gx_err to 1
					// with the GXM_noupdate message; otherwise both are cleared. The loop goes on
					// either way, so one rejected line does not stop the import. Most cursor
					// writes below follow the same status pattern.
					pr_default.execute(0, new Object[] {A16UndCod, A25LocCod, A193LocNom, A690LocNomResp, A689LocDesEnde, A688LocCodEmai, A691LocNroFone, A687LocCampo1L});
					pr_default.close(0);
					// Marks the table as updated in the data store's smart cache; later writes do
					// the same for their own tables.
					dsDefault.SmartCacheProvider.SetUpdated("T0052");
					if ( (pr_default.getStatus(0) == 1) )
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
			AV356Ret = context.FileIOInstance.dfrclose();
			// Builds AV393SdtRolRelacionamentoAssuntos, which pairs each code in column 0 with the
			// number trataimportacaoautoridade returns. ASSUNTOSACERVO.txt is later resolved
			// through it. With the flag off, the collection stays empty, and the same flag also
			// skips that later group.
			if ( StringUtil.StrCmp(AV306ParmIndTabAssunto, "S") == 0 )
			{
				AV239IndPrimeiraVez = "S";
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "ASSUNTOS.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					// Field code "150", the text from column 1 and a two-space argument go to
					// trataimportacaoautoridade. Lines with empty text add no mapping, so their
					// code is never matched later.
					AV18AtdCodCampo = "150";
					AV23AtdNroOrigem = (int)(NumberUtil.Val( AV473VetTextos[0], ".")) ;
					AV19AtdDesIdentificacao = StringUtil.Trim( AV473VetTextos[1]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV18AtdCodCampo,  AV19AtdDesIdentificacao,  "  ", out  AV20AtdNro) ;
						AV379SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV379SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = (long)(AV23AtdNroOrigem);
						AV379SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = (long)(AV20AtdNro);
						AV393SdtRolRelacionamentoAssuntos.Add(AV379SdtItemRelacionamentoAssuntos, 0);
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Same as the ASSUNTOS.txt group, but with field code "100", the text from column 2,
			// and its first 100 characters kept in Valcomplemento. AUTORESACERVO.txt later takes
			// the first three upper-cased letters of that text.
			if ( StringUtil.StrCmp(AV307ParmIndTabAutores, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "AUTORES.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV18AtdCodCampo = "100";
					AV23AtdNroOrigem = (int)(NumberUtil.Val( AV473VetTextos[0], ".")) ;
					AV19AtdDesIdentificacao = StringUtil.Trim( AV473VetTextos[2]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV18AtdCodCampo,  AV19AtdDesIdentificacao,  "  ", out  AV20AtdNro) ;
						AV380SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV380SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = (long)(AV23AtdNroOrigem);
						AV380SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = (long)(AV20AtdNro);
						AV380SdtItemRelacionamentoAutores.gxTpr_Valcomplemento = StringUtil.Substring( AV19AtdDesIdentificacao, 1, 100);
						AV394SdtRolRelacionamentoAutores.Add(AV380SdtItemRelacionamentoAutores, 0);
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Uses field code "130" and the text from column 1. The ACERVO.txt group searches this
			// mapping when column 3 holds a code.
			if ( StringUtil.StrCmp(AV308ParmIndTabColecao, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "TABCOLECAO.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV18AtdCodCampo = "130";
					AV23AtdNroOrigem = (int)(NumberUtil.Val( AV473VetTextos[0], ".")) ;
					AV19AtdDesIdentificacao = StringUtil.Trim( AV473VetTextos[1]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV18AtdCodCampo,  AV19AtdDesIdentificacao,  "  ", out  AV20AtdNro) ;
						AV381SdtItemRelacionamentoColecao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV381SdtItemRelacionamentoColecao.gxTpr_Nroentidadede = (long)(AV23AtdNroOrigem);
						AV381SdtItemRelacionamentoColecao.gxTpr_Nroentidadepara = (long)(AV20AtdNro);
						AV395SdtRolRelacionamentoColecao.Add(AV381SdtItemRelacionamentoColecao, 0);
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Column 0 is the old code, column 3 the name (first 100 characters) and column 7 a
			// place (first 30). S211 stores the new number together with that place, and the
			// ACERVO.txt group writes both.
			if ( StringUtil.StrCmp(AV310ParmIndTabEditora, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "FORNECEDORES.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV196EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					AV190EdiNomCompleto = StringUtil.Substring( AV473VetTextos[3], 1, 100);
					AV530LocalPublicacao = StringUtil.Substring( AV473VetTextos[7], 1, 30);
					AV189EdiNomCida = StringUtil.Trim( AV530LocalPublicacao);
					AV184EdiCodUF = "";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190EdiNomCompleto)) )
					{
						// Only lines with a non-empty name reach S211.
						S211 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Runs regardless of the flags. Column 0 is the old code and column 1 the name cut to
			// 30 characters, with a 12-character abbreviation taken from that; S281 records the
			// old-to-new pair.
			AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "TABTIPOAUTOR.txt");
			AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
				AV356Ret = GXt_int1;
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
				AV494FunCodAntigo = (short)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
				AV209FunNom = StringUtil.Substring( AV473VetTextos[1], 1, 30);
				AV496FunDesAbreviatura = StringUtil.Substring( AV209FunNom, 1, 12);
				AV495FunTipRelacionamento = "S";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209FunNom)) )
				{
					S281 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			AV356Ret = context.FileIOInstance.dfrclose();
			// Must come before the TABTIPOACERVO.txt loop, because S121 copies
			// AV426TidValConfigEtqLombada into every new row it inserts.
			new retornaconfiguracaoconfetqlom(context ).execute( out  AV426TidValConfigEtqLombada) ;
			AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "TABTIPOACERVO.txt");
			AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
				AV356Ret = GXt_int1;
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
				AV417TidCodOriginal = StringUtil.Trim( AV473VetTextos[0]);
				// The code is trimmed, upper-cased and cut to three characters, so "abcd" becomes
				// "ABC". The original text and the short code are both kept in
				// AV401SdtRolTipoDocumento.
				AV409TidCod = StringUtil.Substring( StringUtil.Trim( StringUtil.Upper( AV417TidCodOriginal)), 1, 3);
				AV420TidDes = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[1]), 1, 50);
				// S121 inserts only when no row with the short code exists, so two original codes
				// that shorten to the same three letters share one row.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV409TidCod)) )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV384SdtItemTipoDocumento = new SdtSdtTabelaGenerica(context);
					AV384SdtItemTipoDocumento.gxTpr_Valchave = AV417TidCodOriginal;
					AV384SdtItemTipoDocumento.gxTpr_Valconteudo = AV409TidCod;
					AV401SdtRolTipoDocumento.Add(AV384SdtItemTipoDocumento, 0);
				}
			}
			AV356Ret = context.FileIOInstance.dfrclose();
			// Runs regardless of the flags. The code (cut to 3 characters), the description (cut
			// to 30) and an empty AV217IdiCodMarc go to trataimportacaoidioma.
			AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "IDIOMAS.txt");
			AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
				AV356Ret = GXt_int1;
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
				AV216IdiCod = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[0]), 1, 3);
				AV218IdiDes = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[1]), 1, 30);
				AV217IdiCodMarc = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216IdiCod)) )
				{
					new trataimportacaoidioma(context ).execute(  AV216IdiCod,  AV218IdiDes,  AV217IdiCodMarc) ;
				}
			}
			AV356Ret = context.FileIOInstance.dfrclose();
			// Tied to the ACERVO flag. Fills AV510SdtRolRelacionamentoPeriodico with column 0
			// mapped to the long text (first 50 characters), which the ACERVO.txt group writes
			// under sequence 50.
			if ( StringUtil.StrCmp(AV313ParmIndTabTitulos, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "PERIODICOS.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV508PeriodicoOriginal = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					AV325PerDesLongoTitulo = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[1]), 1, 50);
					AV322PerDesAbrevTitulo = StringUtil.Substring( AV325PerDesLongoTitulo, 1, 20);
					// The 20-character short form serves only as the emptiness test; only
					// Nroentidadede and the long text are stored.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322PerDesAbrevTitulo)) )
					{
						AV509SdtItemRelacionamentoPeriodico = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV509SdtItemRelacionamentoPeriodico.gxTpr_Nroentidadede = (long)(AV508PeriodicoOriginal);
						AV509SdtItemRelacionamentoPeriodico.gxTpr_Valcomplemento = AV325PerDesLongoTitulo;
						AV510SdtRolRelacionamentoPeriodico.Add(AV509SdtItemRelacionamentoPeriodico, 0);
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// These three stay 0 for every ACERVO.txt line of the run. S111, S151 and
			// retornamaiorrepeticaodocampo all receive them.
			AV49CedNroItem = 0;
			AV48CedNroArtigo = 0;
			AV328PerNro = 0;
			if ( StringUtil.StrCmp(AV313ParmIndTabTitulos, "S") == 0 )
			{
				// One ACERVO.txt line per DocNro. S151 first inserts the DocNro row, then a series
				// of S111 calls writes values, each after setting AV95DicNroSequencia,
				// AV50CedNroRepC, AV97DisNroSequenciaSubcampo, AV370ScdNroAgru, AV371ScdNroRepS,
				// AV79CvdValCont, AV373ScdTipEnti and AV369ScdCodEnti. A field not set again keeps
				// its previous value, so a new write needs the full set of assignments.
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "ACERVO.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					// Every occurrence of the text NULL is removed from the line, including inside
					// real values: "NULL|x" becomes "|x", and a text containing that word loses it
					// too.
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV134DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					AV409TidCod = StringUtil.Trim( AV473VetTextos[2]);
					AV126DocIndExcluido = "0";
					AV530LocalPublicacao = "";
					AV84DatChar10 = "";
					// Column 32 holds a date. Its first ten characters, with dashes removed, go to
					// pgsp220; a DateTime.MinValue result falls back to Gx_date, the run's current
					// date.
					AV84DatChar10 = StringUtil.Substring( AV473VetTextos[32], 1, 10);
					AV84DatChar10 = StringUtil.StringReplace( AV84DatChar10, "-", "");
					new pgsp220(context ).execute( AV84DatChar10, out  AV111DocDatInse) ;
					if ( DateTime.MinValue == AV111DocDatInse )
					{
						AV111DocDatInse = Gx_date;
					}
					// Column 6 is trimmed, loses its first character and keeps up to 19 more. S151
					// stores the result in DocCampo1L, and the EXEMPLARESACERVO.txt group reads it
					// back as the location code.
					AV531CodLocalPublicacao = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[6]), 2, 19);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV531CodLocalPublicacao)) )
					{
						AV531CodLocalPublicacao = "";
					}
					AV533Volume = "";
					// The column 17 text is kept only when column 2 is exactly "L". S151 stores it
					// in DocDesNotG, and the EXEMPLARESACERVO.txt group reads it back to choose
					// between volume and extension.
					if ( StringUtil.StrCmp(AV409TidCod, "L") == 0 )
					{
						AV533Volume = StringUtil.Trim( AV473VetTextos[17]);
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV533Volume)) )
						{
							AV533Volume = "";
						}
					}
					// The DocNro row must exist before the S111 calls below refer to AV134DocNro.
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Column 1 code. The linear search stops at the first item whose Nroentidadede
					// matches, taking the new number and the place stored by S211. With no match,
					// or with the FORNECEDORES flag off, AV369ScdCodEnti stays empty and S111
					// still writes the "ED" value.
					AV63CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[1]), ".")) ;
					if ( AV63CodEntidade > 0 )
					{
						AV95DicNroSequencia = 62;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 2;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV373ScdTipEnti = "ED";
						AV369ScdCodEnti = "";
						AV540GXV1 = 1;
						while ( AV540GXV1 <= AV397SdtRolRelacionamentoEditoras.Count )
						{
							AV386SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV397SdtRolRelacionamentoEditoras.Item(AV540GXV1));
							if ( AV386SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV63CodEntidade )
							{
								AV369ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV386SdtRelacionamentoEditoras.gxTpr_Nroentidadepara), 10, 0));
								AV530LocalPublicacao = StringUtil.Trim( AV386SdtRelacionamentoEditoras.gxTpr_Valcomplemento);
								if (true) break;
							}
							AV540GXV1 = (int)(AV540GXV1+1);
						}
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// A non-empty place is turned into a number by
						// trataimportacaolocalpublicacao and written as an "LP" entity. It goes
						// under the same sequence 62 but subfield 1, while the "ED" value above
						// used subfield 2.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV530LocalPublicacao)) )
						{
							new trataimportacaolocalpublicacao(context ).execute(  AV530LocalPublicacao, out  AV272LpuCod) ;
							AV369ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV272LpuCod), 5, 0));
							AV79CvdValCont = "";
							AV95DicNroSequencia = 62;
							AV50CedNroRepC = 1;
							AV97DisNroSequenciaSubcampo = 1;
							AV370ScdNroAgru = 1;
							AV371ScdNroRepS = 1;
							AV373ScdTipEnti = "LP";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// Column 3 code. The matching item gives AV20AtdNro and pmap089 returns its
					// name. Two values are written: the name as text under sequence 84, and the
					// number as an "AT" entity under sequence 169.
					AV234IndGravouColecao = "N";
					AV63CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[3]), ".")) ;
					if ( AV63CodEntidade > 0 )
					{
						AV234IndGravouColecao = "S";
						AV541GXV2 = 1;
						while ( AV541GXV2 <= AV395SdtRolRelacionamentoColecao.Count )
						{
							AV381SdtItemRelacionamentoColecao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV395SdtRolRelacionamentoColecao.Item(AV541GXV2));
							if ( AV381SdtItemRelacionamentoColecao.gxTpr_Nroentidadede == AV63CodEntidade )
							{
								AV20AtdNro = (int)(AV381SdtItemRelacionamentoColecao.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV541GXV2 = (int)(AV541GXV2+1);
						}
						new pmap089(context ).execute(  AV20AtdNro, out  AV490NomAutoridade, out  AV61CodCampoPrincipal) ;
						AV95DicNroSequencia = 84;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV79CvdValCont = StringUtil.Trim( AV490NomAutoridade);
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV95DicNroSequencia = 169;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV373ScdTipEnti = "AT";
						AV369ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV20AtdNro), 6, 0));
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 7 holds the title. S271 removes one trailing ":" only, so "Title:"
					// becomes "Title". The untrimmed title is kept in AV170DscTitulo for garnorex085
					// below.
					AV170DscTitulo = StringUtil.Trim( AV473VetTextos[7]);
					AV79CvdValCont = StringUtil.Trim( AV170DscTitulo);
					AV43CaracterParaRetirar = ":";
					S271 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// The stripped text from column 7 goes to sequence 54, subfield 1; column 8
					// below goes to the same sequence with subfield 2.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV234IndGravouColecao = "S";
						AV95DicNroSequencia = 54;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV79CvdValCont = StringUtil.Trim( AV473VetTextos[8]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV234IndGravouColecao = "S";
						AV95DicNroSequencia = 54;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 2;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 19, where "0" counts as empty. For AV409TidCod "L" or "R", " p." is
					// appended, so "120" is written as "120 p."; other values of AV409TidCod write
					// "120".
					AV79CvdValCont = StringUtil.Trim( AV473VetTextos[19]);
					if ( StringUtil.StrCmp(AV79CvdValCont, "0") == 0 )
					{
						AV79CvdValCont = "";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( AV409TidCod), "L") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV409TidCod), "R") == 0 ) )
						{
							AV79CvdValCont = StringUtil.Trim( AV79CvdValCont)+" p.";
						}
						AV95DicNroSequencia = 67;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 18. When the first character converts to a positive number and the
					// text has no "ed" anywhere, ". ed." is appended: "2" becomes "2. ed.", while
					// "2 ed" is kept as it is. The pattern is "%ed" padded with "%", which matches
					// "ed" in any position.
					AV79CvdValCont = StringUtil.Trim( AV473VetTextos[18]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						if ( NumberUtil.Val( StringUtil.Substring( AV79CvdValCont, 1, 1), ".") > Convert.ToDecimal( 0) )
						{
							if ( ! StringUtil.Like(AV79CvdValCont, StringUtil.PadR( "%ed", 36864, "%"), ' ') )
							{
								AV79CvdValCont = StringUtil.Trim( AV79CvdValCont)+". ed.";
							}
						}
						AV95DicNroSequencia = 57;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 5 is written as an "ID" entity code, with empty text, under sequence
					// 21.
					AV369ScdCodEnti = StringUtil.Trim( AV473VetTextos[5]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV369ScdCodEnti)) )
					{
						AV95DicNroSequencia = 21;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV373ScdTipEnti = "ID";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 17 is written for any AV409TidCod under sequence 54, subfield 8, even
					// though AV533Volume kept it only for "L".
					AV79CvdValCont = StringUtil.Trim( AV473VetTextos[17]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV95DicNroSequencia = 54;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 8;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 16 is written twice: first under sequence 62 subfield 3, then under
					// 180 subfield 4. The second call reuses the fields set for the first and
					// changes only sequence and subfield.
					AV79CvdValCont = StringUtil.Trim( AV473VetTextos[16]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV95DicNroSequencia = 62;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 3;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV95DicNroSequencia = 180;
						AV97DisNroSequenciaSubcampo = 4;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 15 goes to sequence 7, subfield 1.
					AV79CvdValCont = StringUtil.Trim( AV473VetTextos[15]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV95DicNroSequencia = 7;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Column 14 is written under sequence 40 and again under 180 subfield 1,
					// reusing the other fields in the same way as column 16.
					AV79CvdValCont = StringUtil.Trim( AV473VetTextos[14]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV95DicNroSequencia = 40;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV95DicNroSequencia = 180;
						AV97DisNroSequenciaSubcampo = 1;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// garnorex085 receives the full text kept in AV170DscTitulo; only the first
					// three characters of its result are written, under sequence 180 subfield 3.
					new garnorex085(context ).execute(  AV170DscTitulo, out  AV528TituloFormatado) ;
					AV79CvdValCont = StringUtil.Substring( AV528TituloFormatado, 1, 3);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV95DicNroSequencia = 180;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 3;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV325PerDesLongoTitulo = "";
					// Column 29 code, where 0 skips the search. A matching item supplies the long
					// text written under sequence 50. AV325PerDesLongoTitulo is cleared above, so
					// a value from the previous line is not carried over.
					AV511Periodico = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[29]), ".")) ;
					if ( ! ( 0 == AV511Periodico ) )
					{
						AV542GXV3 = 1;
						while ( AV542GXV3 <= AV510SdtRolRelacionamentoPeriodico.Count )
						{
							AV509SdtItemRelacionamentoPeriodico = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV510SdtRolRelacionamentoPeriodico.Item(AV542GXV3));
							if ( AV509SdtItemRelacionamentoPeriodico.gxTpr_Nroentidadede == AV511Periodico )
							{
								AV325PerDesLongoTitulo = AV509SdtItemRelacionamentoPeriodico.gxTpr_Valcomplemento;
								if (true) break;
							}
							AV542GXV3 = (int)(AV542GXV3+1);
						}
					}
					AV79CvdValCont = StringUtil.Trim( AV325PerDesLongoTitulo);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
					{
						AV95DicNroSequencia = 50;
						AV50CedNroRepC = 1;
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV373ScdTipEnti = "NU";
						AV369ScdCodEnti = "";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Column 0 is the DocNro and column 1 the old code, resolved through
			// AV393SdtRolRelacionamentoAssuntos. AV20AtdNro is reset to 0 first, so an unmapped
			// code writes nothing.
			if ( StringUtil.StrCmp(AV306ParmIndTabAssunto, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "ASSUNTOSACERVO.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV134DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					AV63CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[1]), ".")) ;
					AV20AtdNro = 0;
					AV543GXV4 = 1;
					while ( AV543GXV4 <= AV393SdtRolRelacionamentoAssuntos.Count )
					{
						AV379SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV393SdtRolRelacionamentoAssuntos.Item(AV543GXV4));
						if ( AV379SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV63CodEntidade )
						{
							AV20AtdNro = (int)(AV379SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV543GXV4 = (int)(AV543GXV4+1);
					}
					if ( AV20AtdNro > 0 )
					{
						AV95DicNroSequencia = 135;
						// retornamaiorrepeticaodocampo returns the highest repetition already
						// stored for sequence 135 of this DocNro. Adding 1 places the new value
						// after it, so with two stored, the next is written as repetition 3.
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV134DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo,  AV95DicNroSequencia, out  AV50CedNroRepC) ;
						AV50CedNroRepC = (short)(AV50CedNroRepC+1);
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV373ScdTipEnti = "AT";
						AV369ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV20AtdNro), 6, 0));
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Column 0 is the DocNro, column 1 the old code and column 2 AV70CodTipAutoria. The
			// match in AV394SdtRolRelacionamentoAutores gives the new number and the first three
			// upper-cased letters of the stored text, kept in AV529Cutter.
			if ( StringUtil.StrCmp(AV307ParmIndTabAutores, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "AUTORESACERVO.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV134DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					AV63CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[1]), ".")) ;
					AV70CodTipAutoria = (short)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[2]), ".")) ;
					AV20AtdNro = 0;
					AV544GXV5 = 1;
					while ( AV544GXV5 <= AV394SdtRolRelacionamentoAutores.Count )
					{
						AV380SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV394SdtRolRelacionamentoAutores.Item(AV544GXV5));
						if ( AV380SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV63CodEntidade )
						{
							AV20AtdNro = (int)(AV380SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
							AV529Cutter = StringUtil.Substring( StringUtil.Upper( AV380SdtItemRelacionamentoAutores.gxTpr_Valcomplemento), 1, 3);
							if (true) break;
						}
						AV544GXV5 = (int)(AV544GXV5+1);
					}
					if ( AV20AtdNro > 0 )
					{
						// If sequence 45 already has a repetition of 1 or more, the value goes to
						// the next repetition of 143. Otherwise AV529Cutter is written under 180
						// subfield 2 and the repetition restarts at 0 for 45. For example, if the
						// procedure reports 0 for an empty sequence, the first link goes to 45 rep
						// 1, the second to 143 rep 1 and the third to 143 rep 2.
						AV95DicNroSequencia = 45;
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV134DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo,  AV95DicNroSequencia, out  AV50CedNroRepC) ;
						if ( ! ( AV50CedNroRepC < 1 ) )
						{
							AV95DicNroSequencia = 143;
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV134DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo,  AV95DicNroSequencia, out  AV50CedNroRepC) ;
						}
						else
						{
							AV79CvdValCont = AV529Cutter;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CvdValCont)) )
							{
								AV95DicNroSequencia = 180;
								AV50CedNroRepC = 1;
								AV97DisNroSequenciaSubcampo = 2;
								AV370ScdNroAgru = 1;
								AV371ScdNroRepS = 1;
								AV373ScdTipEnti = "NU";
								AV369ScdCodEnti = "";
								S111 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							AV95DicNroSequencia = 45;
							AV50CedNroRepC = 0;
						}
						AV50CedNroRepC = (short)(AV50CedNroRepC+1);
						AV97DisNroSequenciaSubcampo = 1;
						AV370ScdNroAgru = 1;
						AV371ScdNroRepS = 1;
						AV79CvdValCont = "";
						AV373ScdTipEnti = "AT";
						AV369ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV20AtdNro), 6, 0));
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// Values of AV70CodTipAutoria above 1 add an "FU" entity carrying that
						// code, at the same sequence and repetition as the link. The subfield is
						// 15 under 45 and 22 under 143 for codes 3 and 5, and 5 for any other
						// code; code 1 adds nothing.
						if ( AV70CodTipAutoria > 1 )
						{
							AV369ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV70CodTipAutoria), 4, 0));
							if ( AV95DicNroSequencia == 45 )
							{
								if ( ( AV70CodTipAutoria == 3 ) || ( AV70CodTipAutoria == 5 ) )
								{
									AV97DisNroSequenciaSubcampo = 15;
								}
								else
								{
									AV97DisNroSequenciaSubcampo = 5;
								}
							}
							else
							{
								if ( ( AV70CodTipAutoria == 3 ) || ( AV70CodTipAutoria == 5 ) )
								{
									AV97DisNroSequenciaSubcampo = 22;
								}
								else
								{
									AV97DisNroSequenciaSubcampo = 5;
								}
							}
							AV370ScdNroAgru = 1;
							AV371ScdNroRepS = 1;
							AV79CvdValCont = "";
							AV373ScdTipEnti = "FU";
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// The 3-character code and the 25-character text go to trataimportacaotipoaquisicao,
			// and the code pair is added to AV392SdtRolRelacionamentoAquisicoes.
			if ( StringUtil.StrCmp(AV311ParmIndTabExemplar, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "TABTIPAQUISICAO.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV499CodAquisicao = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[0]), 1, 3);
					AV500ConteudoAquisicao = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[1]), 1, 25);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV499CodAquisicao)) )
					{
						new trataimportacaotipoaquisicao(context ).execute(  AV500ConteudoAquisicao, out  AV437TpaCod) ;
						AV378SdtItemRelacionamentoAquisicoes = new SdtSdtTabelaGenerica(context);
						AV378SdtItemRelacionamentoAquisicoes.gxTpr_Valchave = AV499CodAquisicao;
						AV378SdtItemRelacionamentoAquisicoes.gxTpr_Valconteudo = AV437TpaCod;
						AV392SdtRolRelacionamentoAquisicoes.Add(AV378SdtItemRelacionamentoAquisicoes, 0);
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Column 0 sequence is paired with the number from trataimportacaosituacaodoexemplar
			// and the trimmed text. The EXEMPLARESACERVO.txt group uses both to choose AV37CaeCod
			// and as the DvoDesMoti text.
			if ( StringUtil.StrCmp(AV311ParmIndTabExemplar, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "TABINDISPON.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV501SteNroSequenciaOriginal = (short)(NumberUtil.Val( AV473VetTextos[0], ".")) ;
					AV502SteDscSituacao = StringUtil.Substring( StringUtil.Trim( AV473VetTextos[1]), 1, 25);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV502SteDscSituacao)) )
					{
						new trataimportacaosituacaodoexemplar(context ).execute(  AV502SteDscSituacao, out  AV503SteNroSequencia) ;
						AV504SdtItemRelacionamentoSituacaoExemplar = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV504SdtItemRelacionamentoSituacaoExemplar.gxTpr_Nroentidadede = (long)(AV501SteNroSequenciaOriginal);
						AV504SdtItemRelacionamentoSituacaoExemplar.gxTpr_Nroentidadepara = (long)(AV503SteNroSequencia);
						AV504SdtItemRelacionamentoSituacaoExemplar.gxTpr_Valcomplemento = StringUtil.Trim( AV502SteDscSituacao);
						AV505SdtRolRelacionamentoSituacaoExemplar.Add(AV504SdtItemRelacionamentoSituacaoExemplar, 0);
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Column 2 is the DocNro, column 1 a status code, column 0 the tombo, column 6 the
			// sequence, and columns 4, 8 and 16 dates. Location and volume text are read back from
			// the DocNro row, so they are found only when that row was written by ACERVO.txt in
			// this run or earlier.
			if ( StringUtil.StrCmp(AV311ParmIndTabExemplar, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "EXEMPLARESACERVO.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV178DvoDesVolume = "";
					AV134DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[2]), ".")) ;
					AV269LocCod = 0;
					AV534NumVolume = "";
					// Cursor 1 reads the DocNro row and uses only its first result, taking the
					// location from DocCampo1L and the volume text from DocDesNotG. A DocNro with
					// no row keeps location 0 and empty volume text.
					pr_default.execute(1, new Object[] {AV134DocNro});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A5DocNro = P01WA3_A5DocNro[0];
						A1252DocCampo1L = P01WA3_A1252DocCampo1L[0];
						A502DocDesNotG = P01WA3_A502DocDesNotG[0];
						AV269LocCod = (short)(NumberUtil.Val( A1252DocCampo1L, "."));
						AV534NumVolume = StringUtil.Trim( A502DocDesNotG);
						if (true) break;
					}
					pr_default.close(1);
					// Falls back to AV535MaiorLocCod, which is 0 when TABLOCALIZACAO.txt had no
					// lines or its last line's code was 0.
					if ( 0 == AV269LocCod )
					{
						AV269LocCod = AV535MaiorLocCod;
					}
					// AV409TidCod is re-read from the database for this DocNro, replacing whatever
					// the earlier groups left in it.
					new retornatipodedocumento(context ).execute(  AV134DocNro, out  AV409TidCod) ;
					AV229IndExemplarAceito = true;
					AV506SituacaoExemplar = (short)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[1]), ".")) ;
					AV532SituacaoExemplarAcervo = "";
					AV507IndExisteIndisponibilidade = false;
					// A non-zero status found in AV505SdtRolRelacionamentoSituacaoExemplar
					// supplies its text and sets the flag. The flag then picks AV37CaeCod 1, and 2
					// otherwise; these are the two rows S131 names "Consulta interna" and
					// "Empréstimo normal".
					if ( ! ( 0 == AV506SituacaoExemplar ) )
					{
						AV546GXV6 = 1;
						while ( AV546GXV6 <= AV505SdtRolRelacionamentoSituacaoExemplar.Count )
						{
							AV504SdtItemRelacionamentoSituacaoExemplar = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV505SdtRolRelacionamentoSituacaoExemplar.Item(AV546GXV6));
							if ( AV504SdtItemRelacionamentoSituacaoExemplar.gxTpr_Nroentidadede == AV506SituacaoExemplar )
							{
								AV532SituacaoExemplarAcervo = AV504SdtItemRelacionamentoSituacaoExemplar.gxTpr_Valcomplemento;
								AV507IndExisteIndisponibilidade = true;
								if (true) break;
							}
							AV546GXV6 = (int)(AV546GXV6+1);
						}
					}
					if ( AV507IndExisteIndisponibilidade )
					{
						AV37CaeCod = 1;
					}
					else
					{
						AV37CaeCod = 2;
					}
					AV179DvoNroPatrimonio = "";
					// A column 0 value above 999999999 is written as 999999999, and a message
					// names the DocNro, the original value and column 7.
					if ( NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".") > Convert.ToDecimal( 999999999) )
					{
						AV180DvoNroTomb = 999999999;
						GX_msglist.addItem( "Tombo excedeu tamanho: Titulo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV134DocNro), 6, 0))+", registro "+StringUtil.Trim( AV473VetTextos[0])+", ex. "+StringUtil.Trim( AV473VetTextos[7]));
					}
					else
					{
						AV180DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					}
					// The unit is fixed at 1 for both the key (AV443UndCodAux) and AV442UndCod.
					AV442UndCod = 1;
					AV443UndCodAux = 1;
					AV155DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[6]), ".")) ;
					AV182DvoNroVolu = 0;
					AV103DitNroTomo = "";
					AV104DitNroVolume = " ";
					AV106DitValExtensaoPeriodo = "";
					// Volume text longer than five characters, or reported as "S" by
					// verificatextoalfanumerico, goes to the extension field; anything else
					// becomes the volume. "12" becomes volume "12", while "Vol. 12" (seven
					// characters) becomes an extension. Without text, the volume stays a single
					// space and the extension stays empty.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV534NumVolume)) )
					{
						if ( (StringUtil.Len( AV534NumVolume)>5) || ( StringUtil.StrCmp(new verificatextoalfanumerico(context).executeUdp( AV534NumVolume), "S") == 0 ) )
						{
							AV106DitValExtensaoPeriodo = StringUtil.Trim( AV534NumVolume);
						}
						else
						{
							AV104DitNroVolume = StringUtil.Trim( AV534NumVolume);
						}
					}
					// Turns volume, tomo and extension into AV182DvoNroVolu, which S171 and S181
					// use as part of their keys.
					new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV134DocNro,  AV104DitNroVolume,  AV103DitNroTomo,  AV106DitValExtensaoPeriodo, out  AV182DvoNroVolu) ;
					// Every line gets AV437TpaCod "COM" and AV158DoeValor 0 for S161.
					AV437TpaCod = "COM";
					AV84DatChar10 = "";
					// Column 4 date. Without one, a fixed date set in code is used, and the column
					// 16 date falls back to this value below. The column 8 date may stay
					// DateTime.MinValue.
					AV84DatChar10 = StringUtil.Substring( AV473VetTextos[4], 1, 10);
					AV84DatChar10 = StringUtil.StringReplace( AV84DatChar10, "-", "");
					new pgsp220(context ).execute( AV84DatChar10, out  AV176DvoDatEfetivoRecebimento) ;
					if ( DateTime.MinValue == AV176DvoDatEfetivoRecebimento )
					{
						AV176DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2024, 3, 26);
					}
					AV84DatChar10 = "";
					AV84DatChar10 = StringUtil.Substring( AV473VetTextos[8], 1, 10);
					AV84DatChar10 = StringUtil.StringReplace( AV84DatChar10, "-", "");
					new pgsp220(context ).execute( AV84DatChar10, out  AV174DvoDatBaix) ;
					if ( DateTime.MinValue == AV174DvoDatBaix )
					{
						AV174DvoDatBaix = DateTime.MinValue;
					}
					AV84DatChar10 = "";
					AV84DatChar10 = StringUtil.Substring( AV473VetTextos[16], 1, 10);
					AV84DatChar10 = StringUtil.StringReplace( AV84DatChar10, "-", "");
					new pgsp220(context ).execute( AV84DatChar10, out  AV175DvoDatCadastramento) ;
					if ( DateTime.MinValue == AV175DvoDatCadastramento )
					{
						AV175DvoDatCadastramento = AV176DvoDatEfetivoRecebimento;
					}
					AV177DvoDesMoti = "";
					AV158DoeValor = 0;
					// Writes S161, then S171 if the item is absent, then S181. The three share
					// DocNro, unit, sequence and AV182DvoNroVolu as key parts.
					if ( AV229IndExemplarAceito )
					{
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
						S181 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Column 0 is the sequence, column 1 a user code and column 2 a date-time.
			// gravaemprestimosrecebendonumeracao receives them with an empty AV516UsuCod and
			// AV517EptHorRetirada.
			if ( StringUtil.StrCmp(AV527ParmIndEmprestimo, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "EMPRESTIMOS.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV202EptNroSequencia = (long)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					AV445UsbCod = StringUtil.Trim( AV473VetTextos[1]);
					AV514DateTimeString = StringUtil.Trim( AV473VetTextos[2]);
					// Every non-digit is stripped before pgsp223, so dashes, colons and spaces
					// vanish and only the digits are passed on.
					new pgsp223(context ).execute(  GxRegex.Replace(AV514DateTimeString, "[^0-9]", ""), out  AV515EptDatRetirada) ;
					AV516UsuCod = "";
					AV517EptHorRetirada = "";
					new gravaemprestimosrecebendonumeracao(context ).execute(  AV202EptNroSequencia,  AV515EptDatRetirada,  AV445UsbCod,  AV516UsuCod,  AV517EptHorRetirada) ;
				}
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// Each line is resolved to a key by garnorex372 and joined with the row cursor 2 finds
			// for the column 0 sequence, then inserted by cursor 3. When cursor 2 finds no row,
			// the user code stays empty and the date stays DateTime.MinValue.
			if ( StringUtil.StrCmp(AV527ParmIndEmprestimo, "S") == 0 )
			{
				AV197EndArquivo = StringUtil.Trim( AV198EndPastaArquivos)+StringUtil.Trim( "EXEMPLARESEMPRESTIMO.txt");
				AV356Ret = context.FileIOInstance.dfropen( AV197EndArquivo, 1024, "", "#", AV469ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV470ValLinha, (short)(2000));
					AV356Ret = GXt_int1;
					AV470ValLinha = StringUtil.StringReplace( AV470ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV470ValLinha,  "|",  "\"", out  AV473VetTextos, out  AV351QtdTextos) ;
					AV202EptNroSequencia = (long)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[0]), ".")) ;
					// Column 1 is the copy's registration number. garnorex372 resolves it to the full
					// copy key: document, unit, acquisition sequence, volume and tomo.
					AV518EpiNroSequencia = (int)(NumberUtil.Val( StringUtil.Trim( AV473VetTextos[1]), ".")) ;
					AV514DateTimeString = "";
					AV514DateTimeString = StringUtil.Trim( AV473VetTextos[2]);
					new pgsp223(context ).execute(  GxRegex.Replace(AV514DateTimeString, "[^0-9]", ""), out  AV200EpiDatDevPrev) ;
					AV514DateTimeString = "";
					AV514DateTimeString = StringUtil.Trim( AV473VetTextos[3]);
					new pgsp223(context ).execute(  GxRegex.Replace(AV514DateTimeString, "[^0-9]", ""), out  AV199EpiDatDevEfetiva) ;
					AV519EpiDesDadosDevolucao = "";
					AV520EpiIndDevolvido = "N";
					// AV520EpiIndDevolvido becomes "S" only when the column 3 text converted to a
					// real date; otherwise it stays "N".
					if ( ! (DateTime.MinValue==AV199EpiDatDevEfetiva) )
					{
						AV520EpiIndDevolvido = "S";
					}
					AV521EpiTipPrazo = "";
					AV522EpiTipEmprestimo = "";
					// Returns DocNro, unit, sequence, volume and tomo for the column 1 number. The
					// unit also becomes AV525EpiCodUnidadeMovimentacao and A1152EpiCodUnid.
					new garnorex372(context ).execute(  AV518EpiNroSequencia, out  AV134DocNro, out  AV442UndCod, out  AV523DoeNroSequencia, out  AV524DvoNroVolume, out  AV181DvoNroTomo, out  AV405TemErro, out  Gx_msg) ;
					AV525EpiCodUnidadeMovimentacao = AV442UndCod;
					AV526EpiCodBibUsuario = "";
					AV201EpiDatRetirada = DateTime.MinValue;
					// Only the first row of cursor 2 is used.
					pr_default.execute(2, new Object[] {AV202EptNroSequencia});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A61EptNroSequ = P01WA4_A61EptNroSequ[0];
						A584EptTipEmpr = P01WA4_A584EptTipEmpr[0];
						A52UsbCod = P01WA4_A52UsbCod[0];
						A62EptDatReti = P01WA4_A62EptDatReti[0];
						AV526EpiCodBibUsuario = A52UsbCod;
						AV201EpiDatRetirada = A62EptDatReti;
						if (true) break;
					}
					pr_default.close(2);
					// Key and values for cursor 3. The n-prefixed flags set to false mark
					// EpiTipEmpr and EpiCodUnid as non-null.
					A61EptNroSequ = AV202EptNroSequencia;
					A63EpiNroTomb = AV518EpiNroSequencia;
					A5DocNro = AV134DocNro;
					A16UndCod = AV442UndCod;
					A17DoeNroSequ = AV523DoeNroSequencia;
					A22DvoNroVolu = AV524DvoNroVolume;
					A23DvoNroTomo = AV181DvoNroTomo;
					A579EpiDatDevP = AV200EpiDatDevPrev;
					A67EpiDatDevE = AV199EpiDatDevEfetiva;
					A66EpiIndDevo = AV520EpiIndDevolvido;
					A65EpiDatReti = AV201EpiDatRetirada;
					A580EpiDesDado = AV519EpiDesDadosDevolucao;
					A64EpiCodBibU = AV526EpiCodBibUsuario;
					A581EpiTipPraz = AV521EpiTipPrazo;
					A1131EpiTipEmpr = AV522EpiTipEmprestimo;
					n1131EpiTipEmpr = false;
					A1152EpiCodUnid = AV442UndCod;
					n1152EpiCodUnid = false;
					pr_default.execute(3, new Object[] {A61EptNroSequ, A63EpiNroTomb, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A579EpiDatDevP, A67EpiDatDevE, A65EpiDatReti, A580EpiDesDado, A64EpiCodBibU, A66EpiIndDevo, A581EpiTipPraz, n1131EpiTipEmpr, A1131EpiTipEmpr, n1152EpiCodUnid, A1152EpiCodUnid});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("Abt019");
					if ( (pr_default.getStatus(3) == 1) )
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
				AV356Ret = context.FileIOInstance.dfrclose();
			}
			// These messages, ending with the success text, are added whenever this point is
			// reached, even if inserts along the way set Gx_err.
			GX_msglist.addItem( ".");
			GX_msglist.addItem( "Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem( ".");
			GX_msglist.addItem( "Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Writes one value from the fields the caller set. pmap003 is called with "UPD" on the
		/// sequence level (DocNro, item, article, sequence, repetition, AV52CedValIndi). pmap001
		/// then gets "INS" with group, subfield, subfield repetition, text, entity code and entity
		/// type. Both take these fields by ref, so any change they make carries into the next
		/// write.
		/// </summary>
		protected void S111( )
		{
			GXt_char2 = "UPD";
			new pmap003(context ).execute( ref  GXt_char2, ref  AV134DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV95DicNroSequencia, ref  AV50CedNroRepC, ref  AV52CedValIndi) ;
			// Keeps at most two characters of the entity type: "ED" stays "ED", and a longer value
			// keeps its first two.
			AV373ScdTipEnti = StringUtil.Substring( StringUtil.Trim( AV373ScdTipEnti), 1, 2);
			GXt_char2 = "INS";
			new pmap001(context ).execute( ref  GXt_char2, ref  AV134DocNro, ref  AV49CedNroItem, ref  AV48CedNroArtigo, ref  AV95DicNroSequencia, ref  AV50CedNroRepC, ref  AV370ScdNroAgru, ref  AV97DisNroSequenciaSubcampo, ref  AV371ScdNroRepS, ref  AV79CvdValCont, ref  AV369ScdCodEnti, ref  AV373ScdTipEnti) ;
		}

		/// <summary>
		/// Cursor 4 looks up AV409TidCod and stops at the first row. When none exists, a row is
		/// inserted with the text from the file, AV426TidValConfigEtqLombada and fixed defaults.
		/// </summary>
		protected void S121( )
		{
			AV231IndExisteAutoridade = "N";
			pr_default.execute(4, new Object[] {AV409TidCod});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1TidCod = P01WA6_A1TidCod[0];
				A942TidDes = P01WA6_A942TidDes[0];
				AV231IndExisteAutoridade = "S";
				if (true) break;
			}
			pr_default.close(4);
			if ( StringUtil.StrCmp(AV231IndExisteAutoridade, "N") == 0 )
			{
				// Only "PER" gets "S" in TidIndModo; every other code gets "N".
				if ( StringUtil.StrCmp(AV409TidCod, "PER") == 0 )
				{
					AV422TidIndModoPublicacao = "S";
				}
				else
				{
					AV422TidIndModoPublicacao = "N";
				}
				A1TidCod = AV409TidCod;
				A942TidDes = AV420TidDes;
				A944TidIndForm = "MNT";
				A946TidIndNroT = "S";
				A953TidValDiaA = 0;
				A936TidCampo1L = "";
				A939TidCodDici = "MNT";
				A948TidQtdDias = 0;
				A952TidValConf = AV426TidValConfigEtqLombada;
				A941TidCodNive = "m";
				A940TidCodMate = "";
				A945TidIndModo = AV422TidIndModoPublicacao;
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
				pr_default.execute(5, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("T0001");
				if ( (pr_default.getStatus(5) == 1) )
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
		/// Runs S141 for code 1 and then code 2, each with its name set just before the call.
		/// </summary>
		protected void S131( )
		{
			AV37CaeCod = 1;
			AV39CaeNom = "Consulta interna";
			S141 ();
			if (returnInSub) return;
			AV37CaeCod = 2;
			AV39CaeNom = "Empréstimo normal";
			S141 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Cursor 6 checks whether AV37CaeCod exists. If not, it is inserted with AV39CaeNom and
		/// defaults such as 3 renewals and factor 1; an existing row is left unchanged, name
		/// included.
		/// </summary>
		protected void S141( )
		{
			AV233IndExisteLocalizacao = false;
			pr_default.execute(6, new Object[] {AV37CaeCod});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A24CaeCod = P01WA8_A24CaeCod[0];
				A190CaeNom = P01WA8_A190CaeNom[0];
				AV233IndExisteLocalizacao = true;
				if (true) break;
			}
			pr_default.close(6);
			if ( ! AV233IndExisteLocalizacao )
			{
				A24CaeCod = AV37CaeCod;
				A190CaeNom = AV39CaeNom;
				A394CaeIndVesp = "N";
				A390CaeCampo1L = "";
				A1066CaeIndAcum = "S";
				n1066CaeIndAcum = false;
				A392CaeDesText = "";
				A393CaeIndDevo = "N";
				A1148CaeQtdReno = 3;
				n1148CaeQtdReno = false;
				A1065CaeValFato = 1;
				n1065CaeValFato = false;
				pr_default.execute(7, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, A392CaeDesText, A393CaeIndDevo, n1065CaeValFato, A1065CaeValFato, n1066CaeIndAcum, A1066CaeIndAcum, n1148CaeQtdReno, A1148CaeQtdReno});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("abt021");
				if ( (pr_default.getStatus(7) == 1) )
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
		/// Inserts the DocNro row for the current ACERVO.txt line from fields the loop set.
		/// DocCampo1L and DocDesNotG carry the location code and volume text that cursor 1 reads
		/// back for EXEMPLARESACERVO.txt.
		/// </summary>
		protected void S151( )
		{
			A5DocNro = AV134DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV111DocDatInse;
			A15DocIndRote = "N";
			A1TidCod = AV409TidCod;
			A9PerNro = AV328PerNro;
			n9PerNro = false;
			// The ACERVO.txt loop sets AV126DocIndExcluido to "0" before every call, so DocTipClas
			// is written as "N" there.
			if ( StringUtil.StrCmp(AV126DocIndExcluido, "1") == 0 )
			{
				A517DocTipClas = "S";
			}
			else
			{
				A517DocTipClas = "N";
			}
			A1249DocIndDivu = "S";
			A1252DocCampo1L = StringUtil.Trim( AV531CodLocalPublicacao);
			A502DocDesNotG = StringUtil.Trim( AV533Volume);
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			pr_default.execute(8, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A502DocDesNotG, A517DocTipClas, A15DocIndRote, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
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
		/// Inserts the row for the current EXEMPLARESACERVO.txt line: DocNro, unit AV443UndCodAux,
		/// sequence from column 6, AV437TpaCod and AV158DoeValor. Text fields are empty and dates
		/// DateTime.MinValue, and no lookup comes first.
		/// </summary>
		protected void S161( )
		{
			A5DocNro = AV134DocNro;
			A16UndCod = AV443UndCodAux;
			A17DoeNroSequ = AV155DoeNroSequ;
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = AV437TpaCod;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A403DoeValor = AV158DoeValor;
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
			pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
			if ( (pr_default.getStatus(9) == 1) )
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
		/// Cursor 10 looks for DocNro plus AV182DvoNroVolu, and the insert runs only when nothing
		/// is found. The row stores the volume and extension chosen by the calling loop.
		/// </summary>
		protected void S171( )
		{
			AV232IndExisteItem = "N";
			pr_default.execute(10, new Object[] {AV134DocNro, AV182DvoNroVolu});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A22DvoNroVolu = P01WA12_A22DvoNroVolu[0];
				A5DocNro = P01WA12_A5DocNro[0];
				A487DitNroVolu = P01WA12_A487DitNroVolu[0];
				AV232IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(10);
			if ( StringUtil.StrCmp(AV232IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV134DocNro;
				A22DvoNroVolu = AV182DvoNroVolu;
				A487DitNroVolu = AV104DitNroVolume;
				A483DitAnoEdic = AV99DitAnoEdicao;
				A485DitNroEdic = AV102DitNroEdicao;
				A105DitDatPubl = AV101DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = AV106DitValExtensaoPeriodo;
				A484DitCampo1L = "";
				pr_default.execute(11, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( (pr_default.getStatus(11) == 1) )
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
		/// Cursor 12 checks the full key. An existing row is not overwritten: for a positive
		/// DocNro, a "Falha: Duplicou item" message lists the key and tombo. Otherwise the row is
		/// inserted with AV37CaeCod, location, dates, status text, situation 2 and type "G".
		/// </summary>
		protected void S181( )
		{
			AV232IndExisteItem = "N";
			pr_default.execute(12, new Object[] {AV134DocNro, AV443UndCodAux, AV155DoeNroSequ, AV182DvoNroVolu, AV181DvoNroTomo});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A23DvoNroTomo = P01WA14_A23DvoNroTomo[0];
				A22DvoNroVolu = P01WA14_A22DvoNroVolu[0];
				A17DoeNroSequ = P01WA14_A17DoeNroSequ[0];
				A16UndCod = P01WA14_A16UndCod[0];
				A5DocNro = P01WA14_A5DocNro[0];
				A27DvoNroTomb = P01WA14_A27DvoNroTomb[0];
				AV232IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(12);
			if ( StringUtil.StrCmp(AV232IndExisteItem, "S") == 0 )
			{
				if ( AV134DocNro > 0 )
				{
					GX_msglist.addItem( "Falha: Duplicou item para "+StringUtil.Str( (decimal)(AV134DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV443UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV155DoeNroSequ), 4, 0)+","+StringUtil.Str( (decimal)(AV182DvoNroVolu), 6, 0)+", tombo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV180DvoNroTomb), 9, 0)));
				}
			}
			else
			{
				A5DocNro = AV134DocNro;
				A16UndCod = AV443UndCodAux;
				A17DoeNroSequ = AV155DoeNroSequ;
				A22DvoNroVolu = AV182DvoNroVolu;
				A23DvoNroTomo = AV181DvoNroTomo;
				A542DvoDatbaix = AV174DvoDatBaix;
				A543DvoDesMoti = StringUtil.Trim( AV532SituacaoExemplarAcervo);
				A544DvoDesVolu = AV178DvoDesVolume;
				A27DvoNroTomb = AV180DvoNroTomb;
				A548DvoQtdReno = 0;
				A24CaeCod = AV37CaeCod;
				A1236DvoIndDivu = "S";
				A1237DvoIndApre = "S";
				A28DvoDatEfet = AV176DvoDatEfetivoRecebimento;
				A30DvoDatCada = AV175DvoDatCadastramento;
				A546DvoIndSitu = 2;
				// Cut to 12 characters; the calling loop sets it to empty.
				A32DvoNroPatr = StringUtil.Substring( StringUtil.Trim( AV179DvoNroPatrimonio), 1, 12);
				n32DvoNroPatr = false;
				A25LocCod = AV269LocCod;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV443UndCodAux;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV37CaeCod;
				n1144DvoCodCate = false;
				pr_default.execute(13, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A1236DvoIndDivu, A1237DvoIndApre});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("T0050");
				if ( (pr_default.getStatus(13) == 1) )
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

		protected void S191( )
		{
			new checaseareaconhecimentoexiste(context ).execute(  AV12AcoDes, out  AV13AcoNro, out  AV221IndAchou) ;
			if ( StringUtil.StrCmp(AV221IndAchou, "N") == 0 )
			{
				AV9AcoCampo1Livre = "";
				AV10AcoCod = "";
				new insereareaconhecimento(context ).execute(  AV12AcoDes,  AV10AcoCod,  AV9AcoCampo1Livre, out  AV13AcoNro) ;
				AV362SacCampo1Livre = "";
				AV363SacNom = "Geral";
				new inseresubareaconhecimento(context ).execute(  AV13AcoNro,  AV363SacNom,  AV362SacCampo1Livre, out  AV364SacNro) ;
			}
			else
			{
				AV364SacNro = 1;
			}
			pr_default.execute(14, new Object[] {n8SacNro, AV364SacNro, n7AcoNro, AV13AcoNro, AV134DocNro});
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
		}

		protected void S201( )
		{
			AV483Vt6TermoRelacionador[0][0] = "1";
			AV483Vt6TermoRelacionador[0][1] = "Autor";
			AV483Vt6TermoRelacionador[0][2] = "au.";
			AV483Vt6TermoRelacionador[0][3] = "S";
			AV483Vt6TermoRelacionador[1][0] = "2";
			AV483Vt6TermoRelacionador[1][1] = "Tradutor";
			AV483Vt6TermoRelacionador[1][2] = "trad.";
			AV483Vt6TermoRelacionador[1][3] = "S";
			AV483Vt6TermoRelacionador[2][0] = "3";
			AV483Vt6TermoRelacionador[2][1] = "coordenador";
			AV483Vt6TermoRelacionador[2][2] = "coord.";
			AV483Vt6TermoRelacionador[2][3] = "S";
			AV483Vt6TermoRelacionador[3][0] = "4";
			AV483Vt6TermoRelacionador[3][1] = "Ilustrador";
			AV483Vt6TermoRelacionador[3][2] = "il.";
			AV483Vt6TermoRelacionador[3][3] = "S";
			AV483Vt6TermoRelacionador[4][0] = "5";
			AV483Vt6TermoRelacionador[4][1] = "Organizador";
			AV483Vt6TermoRelacionador[4][2] = "org.";
			AV483Vt6TermoRelacionador[4][3] = "P";
			AV212i = 1;
			while ( AV212i <= 5 )
			{
				AV207FunCod = (short)(NumberUtil.Val( AV483Vt6TermoRelacionador[AV212i-1][0], "."));
				AV231IndExisteAutoridade = "N";
				pr_default.execute(15, new Object[] {AV207FunCod});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A42FunCod = P01WA17_A42FunCod[0];
					A652FunDesAbre = P01WA17_A652FunDesAbre[0];
					AV231IndExisteAutoridade = "S";
					if (true) break;
				}
				pr_default.close(15);
				if ( StringUtil.StrCmp(AV231IndExisteAutoridade, "N") == 0 )
				{
					A42FunCod = AV207FunCod;
					A92FunNom = AV483Vt6TermoRelacionador[AV212i-1][1];
					A652FunDesAbre = AV483Vt6TermoRelacionador[AV212i-1][2];
					A653FunTipRela = AV483Vt6TermoRelacionador[AV212i-1][3];
					pr_default.execute(16, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
					pr_default.close(16);
					dsDefault.SmartCacheProvider.SetUpdated("T0040");
					if ( (pr_default.getStatus(16) == 1) )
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
				AV212i = (int)(AV212i+1);
			}
		}

		protected void S211( )
		{
			new trataimportacaoeditora(context ).execute(  AV190EdiNomCompleto, out  AV193EdiNro) ;
			AV386SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV386SdtRelacionamentoEditoras.gxTpr_Nroentidadede = (long)(AV196EdiNroOrigem);
			AV386SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = (long)(AV193EdiNro);
			AV386SdtRelacionamentoEditoras.gxTpr_Valcomplemento = AV530LocalPublicacao;
			AV397SdtRolRelacionamentoEditoras.Add(AV386SdtRelacionamentoEditoras, 0);
		}

		protected void S221( )
		{
			AV212i = 1;
			while ( AV212i <= 6 )
			{
				if ( AV212i == 1 )
				{
					AV437TpaCod = "C";
					AV439TpaDes = "Compra";
				}
				else if ( AV212i == 2 )
				{
					AV437TpaCod = "D";
					AV439TpaDes = "Doação";
				}
				else if ( AV212i == 3 )
				{
					AV437TpaCod = "PP";
					AV439TpaDes = "Pr.própria";
				}
				else if ( AV212i == 4 )
				{
					AV437TpaCod = "I";
					AV439TpaDes = "Ignorado";
				}
				else if ( AV212i == 5 )
				{
					AV437TpaCod = "P";
					AV439TpaDes = "Permuta";
				}
				else if ( AV212i == 6 )
				{
					AV437TpaCod = "O";
					AV439TpaDes = "Outras";
				}
				AV231IndExisteAutoridade = "N";
				pr_default.execute(17, new Object[] {AV437TpaCod});
				while ( (pr_default.getStatus(17) != 101) )
				{
					A19TpaCod = P01WA19_A19TpaCod[0];
					A1063TpaDsc = P01WA19_A1063TpaDsc[0];
					n1063TpaDsc = P01WA19_n1063TpaDsc[0];
					AV231IndExisteAutoridade = "S";
					if (true) break;
				}
				pr_default.close(17);
				if ( StringUtil.StrCmp(AV231IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV437TpaCod;
					A1063TpaDsc = AV439TpaDes;
					n1063TpaDsc = false;
					pr_default.execute(18, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
					pr_default.close(18);
					dsDefault.SmartCacheProvider.SetUpdated("T0006");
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
				}
				AV212i = (int)(AV212i+1);
			}
		}

		/// <summary>
		/// Adds its message first, then handles MAT013, MAT014, MAT015 and MAT016 in that order.
		/// Each table gets an exclusive NOWAIT lock, the matching parameterless statement (19 to
		/// 22) and a smart-cache update. With NOWAIT, a lock already held elsewhere makes the lock
		/// statement fail at once instead of waiting.
		/// </summary>
		protected void S231( )
		{
			GX_msglist.addItem( "Limpei autoridades");
			cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(19);
			pr_default.close(19);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013");
			cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(20);
			pr_default.close(20);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014");
			cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(21);
			pr_default.close(21);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015");
			cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(22);
			pr_default.close(22);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016");
		}

		protected void S241( )
		{
			pr_default.execute(23, new Object[] {AV409TidCod, AV134DocNro});
			pr_default.close(23);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
		}

		protected void S251( )
		{
			A7AcoNro = 100;
			n7AcoNro = false;
			A337AcoCod = "";
			A192AcoDes = "Área conhecimento base inicial";
			A336AcoCampo1L = "";
			pr_default.execute(24, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
			pr_default.close(24);
			dsDefault.SmartCacheProvider.SetUpdated("T0071");
			if ( (pr_default.getStatus(24) == 1) )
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

		protected void S261( )
		{
			new checasecursoexiste(context ).execute(  AV77CurNom, out  AV76CurCod, out  AV221IndAchou) ;
			if ( StringUtil.StrCmp(AV221IndAchou, "N") == 0 )
			{
				AV75CurCampo1Livre = "";
				new inserecurso(context ).execute(  AV77CurNom,  AV75CurCampo1Livre, out  AV76CurCod) ;
				AV89DcpCampo1Livre = "";
				new inseredisciplina(context ).execute(  AV76CurCod,  AV90DcpNom,  AV89DcpCampo1Livre, out  AV91DcpNro) ;
			}
			else
			{
				AV91DcpNro = 1;
			}
			AV88DceTipBibliografia = "B";
			pr_default.execute(25, new Object[] {AV134DocNro});
			while ( (pr_default.getStatus(25) != 101) )
			{
				A17DoeNroSequ = P01WA27_A17DoeNroSequ[0];
				A16UndCod = P01WA27_A16UndCod[0];
				A5DocNro = P01WA27_A5DocNro[0];
				A527DoeDesMoed = P01WA27_A527DoeDesMoed[0];
				A108CurCod = AV76CurCod;
				A109DcpNro = AV91DcpNro;
				A460DceTipBibl = AV88DceTipBibliografia;
				pr_default.execute(26, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(26);
				dsDefault.SmartCacheProvider.SetUpdated("T0074");
				if ( (pr_default.getStatus(26) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(25);
			}
			pr_default.close(25);
		}

		/// <summary>
		/// Removes one trailing AV43CaracterParaRetirar from AV79CvdValCont: "A::" becomes "A:",
		/// and a value not ending in the character is left as is.
		/// </summary>
		protected void S271( )
		{
			AV404Tamanho = (int)(StringUtil.Len( AV79CvdValCont));
			AV41Caracter = StringUtil.Substring( AV79CvdValCont, AV404Tamanho, 1);
			if ( StringUtil.StrCmp(AV41Caracter, AV43CaracterParaRetirar) == 0 )
			{
				AV404Tamanho = (int)(AV404Tamanho-1);
				AV79CvdValCont = StringUtil.Substring( AV79CvdValCont, 1, AV404Tamanho);
			}
		}

		/// <summary>
		/// trataimportacaofuncaoautoria returns the new code for the name, abbreviation and type
		/// "S"; the old-to-new pair is added to AV498SdtRolRelacionamentoFuncaoAutoria.
		/// </summary>
		protected void S281( )
		{
			new trataimportacaofuncaoautoria(context ).execute(  AV209FunNom,  AV496FunDesAbreviatura,  AV495FunTipRelacionamento, out  AV207FunCod) ;
			AV497SdtRelacionamentoFuncaoAutoria = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV497SdtRelacionamentoFuncaoAutoria.gxTpr_Nroentidadede = (long)(AV494FunCodAntigo);
			AV497SdtRelacionamentoFuncaoAutoria.gxTpr_Nroentidadepara = (long)(AV207FunCod);
			AV498SdtRolRelacionamentoFuncaoAutoria.Add(AV497SdtRelacionamentoFuncaoAutoria, 0);
		}

		/// <summary>
		/// Commits whatever was written so far, including on early returns. Connections are closed
		/// only when this instance created its own context, and exitApplication ends the run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "zalverexprocedimento",pr_default);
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
		/// Resets the fields to empty or DateTime.MinValue, creates the collections, the GxFile
		/// used for the existence test and the cursor provider, and sets Gx_date and Gx_time.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV197EndArquivo = "";
			AV17Arquivo = new GxFile(context.GetPhysicalPath());
			AV405TemErro = "";
			AV83DataNula = DateTime.MinValue;
			AV470ValLinha = "";
			// The array starts with 200 empty entries; the splitter hands it back through an out
			// argument, and the highest index read is 32, in ACERVO.txt.
			AV473VetTextos = new string[200] ;
			for ( GX_I = 1 ; GX_I <= 200 ; GX_I++ )
			{
				AV473VetTextos[GX_I-1] = "";
			}
			AV8LocNom = "";
			A193LocNom = "";
			A690LocNomResp = "";
			A689LocDesEnde = "";
			A688LocCodEmai = "";
			A691LocNroFone = "";
			A687LocCampo1L = "";
			Gx_emsg = "";
			AV239IndPrimeiraVez = "";
			AV18AtdCodCampo = "";
			AV19AtdDesIdentificacao = "";
			AV379SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV393SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV380SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV394SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV381SdtItemRelacionamentoColecao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV395SdtRolRelacionamentoColecao = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV190EdiNomCompleto = "";
			AV530LocalPublicacao = "";
			AV189EdiNomCida = "";
			AV184EdiCodUF = "";
			AV209FunNom = "";
			AV496FunDesAbreviatura = "";
			AV495FunTipRelacionamento = "";
			AV426TidValConfigEtqLombada = "";
			AV417TidCodOriginal = "";
			AV409TidCod = "";
			AV420TidDes = "";
			AV384SdtItemTipoDocumento = new SdtSdtTabelaGenerica(context);
			AV401SdtRolTipoDocumento = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
			AV216IdiCod = "";
			AV218IdiDes = "";
			AV217IdiCodMarc = "";
			AV325PerDesLongoTitulo = "";
			AV322PerDesAbrevTitulo = "";
			AV509SdtItemRelacionamentoPeriodico = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV510SdtRolRelacionamentoPeriodico = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV126DocIndExcluido = "";
			AV84DatChar10 = "";
			AV111DocDatInse = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV531CodLocalPublicacao = "";
			AV533Volume = "";
			AV79CvdValCont = "";
			AV373ScdTipEnti = "";
			AV369ScdCodEnti = "";
			AV397SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV386SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV234IndGravouColecao = "";
			AV490NomAutoridade = "";
			AV61CodCampoPrincipal = "";
			AV170DscTitulo = "";
			AV43CaracterParaRetirar = "";
			AV528TituloFormatado = "";
			AV529Cutter = "";
			AV499CodAquisicao = "";
			AV500ConteudoAquisicao = "";
			AV437TpaCod = "";
			AV378SdtItemRelacionamentoAquisicoes = new SdtSdtTabelaGenerica(context);
			AV392SdtRolRelacionamentoAquisicoes = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
			AV502SteDscSituacao = "";
			AV504SdtItemRelacionamentoSituacaoExemplar = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV505SdtRolRelacionamentoSituacaoExemplar = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV178DvoDesVolume = "";
			AV534NumVolume = "";
			scmdbuf = "";
			P01WA3_A5DocNro = new int[1] ;
			P01WA3_A1252DocCampo1L = new string[] {""} ;
			P01WA3_A502DocDesNotG = new string[] {""} ;
			A1252DocCampo1L = "";
			A502DocDesNotG = "";
			AV532SituacaoExemplarAcervo = "";
			AV179DvoNroPatrimonio = "";
			AV103DitNroTomo = "";
			AV104DitNroVolume = "";
			AV106DitValExtensaoPeriodo = "";
			AV176DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV174DvoDatBaix = DateTime.MinValue;
			AV175DvoDatCadastramento = DateTime.MinValue;
			AV177DvoDesMoti = "";
			AV445UsbCod = "";
			AV514DateTimeString = "";
			AV515EptDatRetirada = DateTime.MinValue;
			AV516UsuCod = "";
			AV517EptHorRetirada = "";
			AV200EpiDatDevPrev = DateTime.MinValue;
			AV199EpiDatDevEfetiva = DateTime.MinValue;
			AV519EpiDesDadosDevolucao = "";
			AV520EpiIndDevolvido = "";
			AV521EpiTipPrazo = "";
			AV522EpiTipEmprestimo = "";
			Gx_msg = "";
			P01WA4_A61EptNroSequ = new long[1] ;
			P01WA4_A584EptTipEmpr = new string[] {""} ;
			P01WA4_A52UsbCod = new string[] {""} ;
			P01WA4_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
			A584EptTipEmpr = "";
			A52UsbCod = "";
			A62EptDatReti = DateTime.MinValue;
			AV526EpiCodBibUsuario = "";
			AV201EpiDatRetirada = DateTime.MinValue;
			A579EpiDatDevP = DateTime.MinValue;
			A67EpiDatDevE = DateTime.MinValue;
			A66EpiIndDevo = "";
			A65EpiDatReti = DateTime.MinValue;
			A580EpiDesDado = "";
			A64EpiCodBibU = "";
			A581EpiTipPraz = "";
			A1131EpiTipEmpr = "";
			AV52CedValIndi = "";
			GXt_char2 = "";
			AV231IndExisteAutoridade = "";
			P01WA6_A1TidCod = new string[] {""} ;
			P01WA6_A942TidDes = new string[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			AV422TidIndModoPublicacao = "";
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
			A1102TidInd2 = "";
			A1196TidIndExig = "";
			AV39CaeNom = "";
			P01WA8_A24CaeCod = new short[1] ;
			P01WA8_A190CaeNom = new string[] {""} ;
			A190CaeNom = "";
			A394CaeIndVesp = "";
			A390CaeCampo1L = "";
			A1066CaeIndAcum = "";
			A392CaeDesText = "";
			A393CaeIndDevo = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			A517DocTipClas = "";
			A1249DocIndDivu = "";
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV149DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			AV232IndExisteItem = "";
			P01WA12_A22DvoNroVolu = new int[1] ;
			P01WA12_A5DocNro = new int[1] ;
			P01WA12_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			AV99DitAnoEdicao = "";
			A485DitNroEdic = "";
			AV102DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV101DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			A484DitCampo1L = "";
			P01WA14_A23DvoNroTomo = new short[1] ;
			P01WA14_A22DvoNroVolu = new int[1] ;
			P01WA14_A17DoeNroSequ = new short[1] ;
			P01WA14_A16UndCod = new short[1] ;
			P01WA14_A5DocNro = new int[1] ;
			P01WA14_A27DvoNroTomb = new int[1] ;
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A32DvoNroPatr = "";
			A34DvoTipSitu = "";
			AV12AcoDes = "";
			AV221IndAchou = "";
			AV9AcoCampo1Livre = "";
			AV10AcoCod = "";
			AV362SacCampo1Livre = "";
			AV363SacNom = "";
			AV483Vt6TermoRelacionador = new string[15][];
			for ( GX_I = 0; GX_I < 15; GX_I++) AV483Vt6TermoRelacionador[GX_I] = new string[4] ;
			for ( GX_I = 1 ; GX_I <= 15 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 4 ; GX_J++ )
				{
					AV483Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
				}
			}
			P01WA17_A42FunCod = new short[1] ;
			P01WA17_A652FunDesAbre = new string[] {""} ;
			A652FunDesAbre = "";
			A92FunNom = "";
			A653FunTipRela = "";
			AV439TpaDes = "";
			P01WA19_A19TpaCod = new string[] {""} ;
			P01WA19_A1063TpaDsc = new string[] {""} ;
			P01WA19_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			cmdBuffer = "";
			A337AcoCod = "";
			A192AcoDes = "";
			A336AcoCampo1L = "";
			AV77CurNom = "";
			AV75CurCampo1Livre = "";
			AV89DcpCampo1Livre = "";
			AV90DcpNom = "";
			AV88DceTipBibliografia = "";
			P01WA27_A17DoeNroSequ = new short[1] ;
			P01WA27_A16UndCod = new short[1] ;
			P01WA27_A5DocNro = new int[1] ;
			P01WA27_A527DoeDesMoed = new string[] {""} ;
			A460DceTipBibl = "";
			AV41Caracter = "";
			AV497SdtRelacionamentoFuncaoAutoria = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV498SdtRolRelacionamentoFuncaoAutoria = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			// The position in this array is the cursor number used with pr_default. Position 1
			// binds P01WA3, 2 binds P01WA4, 4 P01WA6, 6 P01WA8, 10 P01WA12, 12 P01WA14, 15
			// P01WA17, 17 P01WA19 and 25 P01WA27. Empty entries belong to statements that return
			// no columns, so reordering entries breaks that link.
			pr_default = new DataStoreProvider(context, new zalverexprocedimento__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01WA3_A5DocNro, P01WA3_A1252DocCampo1L, P01WA3_A502DocDesNotG
					}
					, new Object[] {
					P01WA4_A61EptNroSequ, P01WA4_A584EptTipEmpr, P01WA4_A52UsbCod, P01WA4_A62EptDatReti
					}
					, new Object[] {
					}
					, new Object[] {
					P01WA6_A1TidCod, P01WA6_A942TidDes
					}
					, new Object[] {
					}
					, new Object[] {
					P01WA8_A24CaeCod, P01WA8_A190CaeNom
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01WA12_A22DvoNroVolu, P01WA12_A5DocNro, P01WA12_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01WA14_A23DvoNroTomo, P01WA14_A22DvoNroVolu, P01WA14_A17DoeNroSequ, P01WA14_A16UndCod, P01WA14_A5DocNro, P01WA14_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01WA17_A42FunCod, P01WA17_A652FunDesAbre
					}
					, new Object[] {
					}
					, new Object[] {
					P01WA19_A19TpaCod, P01WA19_A1063TpaDsc, P01WA19_n1063TpaDsc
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
					}
					, new Object[] {
					P01WA27_A17DoeNroSequ, P01WA27_A16UndCod, P01WA27_A5DocNro, P01WA27_A527DoeDesMoed
					}
					, new Object[] {
					}
				}
			);
			// Gx_date is the fallback when an ACERVO.txt line has no column 32 date.
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV305ParmCodUnidade ;
		/// <summary>
		/// Receives the return codes of dfropen, dfrgtxt and dfrclose.
		/// </summary>
		private short AV356Ret ;
		private short AV269LocCod ;
		/// <summary>
		/// Code of the last TABLOCALIZACAO.txt line read; fallback location for
		/// EXEMPLARESACERVO.txt lines.
		/// </summary>
		private short AV535MaiorLocCod ;
		private short A16UndCod ;
		private short A25LocCod ;
		private short AV494FunCodAntigo ;
		private short AV48CedNroArtigo ;
		/// <summary>
		/// Sequence for the next S111 call. Together with AV50CedNroRepC,
		/// AV97DisNroSequenciaSubcampo, AV370ScdNroAgru and AV371ScdNroRepS, it forms the position
		/// S111 writes to.
		/// </summary>
		private short AV95DicNroSequencia ;
		private short AV50CedNroRepC ;
		private short AV97DisNroSequenciaSubcampo ;
		private short AV370ScdNroAgru ;
		private short AV371ScdNroRepS ;
		private short AV70CodTipAutoria ;
		private short AV501SteNroSequenciaOriginal ;
		private short AV503SteNroSequencia ;
		private short AV506SituacaoExemplar ;
		private short AV37CaeCod ;
		private short AV442UndCod ;
		private short AV443UndCodAux ;
		private short AV155DoeNroSequ ;
		private short GXt_int1 ;
		private int AV518EpiNroSequencia ;
		private short AV523DoeNroSequencia ;
		private short AV181DvoNroTomo ;
		private short AV525EpiCodUnidadeMovimentacao ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A1152EpiCodUnid ;
		private short A948TidQtdDias ;
		private short A949TidQtdRese ;
		private short A24CaeCod ;
		private short A1148CaeQtdReno ;
		private short A532DoeQtdReno ;
		private short A548DvoQtdReno ;
		private short A546DvoIndSitu ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV13AcoNro ;
		private short AV364SacNro ;
		private short A8SacNro ;
		private short A7AcoNro ;
		private short AV207FunCod ;
		private short A42FunCod ;
		private short AV91DcpNro ;
		private short A109DcpNro ;
		private int AV351QtdTextos ;
		private int GX_INS102 ;
		private int AV23AtdNroOrigem ;
		/// <summary>
		/// Number shared by the TABCOLECAO, ASSUNTOS and AUTORES steps; the two link groups reset
		/// it to 0 before searching.
		/// </summary>
		private int AV20AtdNro ;
		private int AV196EdiNroOrigem ;
		private int AV508PeriodicoOriginal ;
		private int AV49CedNroItem ;
		private int AV328PerNro ;
		private int AV134DocNro ;
		private int AV63CodEntidade ;
		private int AV540GXV1 ;
		private int AV272LpuCod ;
		private int AV541GXV2 ;
		private int AV511Periodico ;
		private int AV542GXV3 ;
		private int AV543GXV4 ;
		private int AV544GXV5 ;
		private int A5DocNro ;
		private int AV546GXV6 ;
		private int AV180DvoNroTomb ;
		private int AV182DvoNroVolu ;
		private int AV524DvoNroVolume ;
		private int GX_INS22 ;
		private int A63EpiNroTomb ;
		private int A22DvoNroVolu ;
		private int GX_INS1 ;
		private int A1107TidNroDocu ;
		private int GX_INS99 ;
		private int GX_INS5 ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int GX_INS45 ;
		private int A27DvoNroTomb ;
		private int GX_INS7 ;
		private int AV212i ;
		private int GX_INS37 ;
		private int AV193EdiNro ;
		private int GX_INS98 ;
		private int GX_INS101 ;
		private int AV76CurCod ;
		private int GX_INS48 ;
		private int A108CurCod ;
		private int AV404Tamanho ;
		private int GX_I ;
		private int GX_J ;
		private long AV202EptNroSequencia ;
		private long A61EptNroSequ ;
		private decimal AV158DoeValor ;
		private decimal A953TidValDiaA ;
		private decimal A1065CaeValFato ;
		private decimal A403DoeValor ;
		private String AV198EndPastaArquivos ;
		private String AV469ValEncoding ;
		private String AV308ParmIndTabColecao ;
		private String AV307ParmIndTabAutores ;
		private String AV306ParmIndTabAssunto ;
		private String AV309ParmIndTabColecao_serie ;
		private String AV310ParmIndTabEditora ;
		private String AV312ParmIndTabLocal_de_publicacao ;
		private String AV313ParmIndTabTitulos ;
		private String AV311ParmIndTabExemplar ;
		private String AV222IndApagaAutoridades ;
		private String AV527ParmIndEmprestimo ;
		private String Gx_time ;
		private String AV197EndArquivo ;
		private String AV405TemErro ;
		private String AV470ValLinha ;
		/// <summary>
		/// Columns of the line being processed, replaced by the splitter for each line.
		/// </summary>
		private String[] AV473VetTextos ;
		private String AV8LocNom ;
		private String A193LocNom ;
		private String A690LocNomResp ;
		private String A689LocDesEnde ;
		private String A688LocCodEmai ;
		private String A691LocNroFone ;
		private String A687LocCampo1L ;
		private String Gx_emsg ;
		private String AV239IndPrimeiraVez ;
		private String AV18AtdCodCampo ;
		private String AV19AtdDesIdentificacao ;
		private String AV190EdiNomCompleto ;
		private String AV530LocalPublicacao ;
		private String AV189EdiNomCida ;
		private String AV184EdiCodUF ;
		private String AV209FunNom ;
		private String AV496FunDesAbreviatura ;
		private String AV495FunTipRelacionamento ;
		private String AV426TidValConfigEtqLombada ;
		private String AV417TidCodOriginal ;
		private String AV409TidCod ;
		private String AV420TidDes ;
		private String AV216IdiCod ;
		private String AV218IdiDes ;
		private String AV217IdiCodMarc ;
		private String AV325PerDesLongoTitulo ;
		private String AV322PerDesAbrevTitulo ;
		private String AV126DocIndExcluido ;
		private String AV84DatChar10 ;
		private String AV531CodLocalPublicacao ;
		private String AV533Volume ;
		private String AV373ScdTipEnti ;
		private String AV369ScdCodEnti ;
		private String AV234IndGravouColecao ;
		private String AV490NomAutoridade ;
		private String AV61CodCampoPrincipal ;
		private String AV170DscTitulo ;
		private String AV43CaracterParaRetirar ;
		private String AV528TituloFormatado ;
		private String AV529Cutter ;
		private String AV499CodAquisicao ;
		private String AV500ConteudoAquisicao ;
		private String AV437TpaCod ;
		private String AV502SteDscSituacao ;
		private String AV534NumVolume ;
		private String scmdbuf ;
		private String A1252DocCampo1L ;
		private String A502DocDesNotG ;
		private String AV532SituacaoExemplarAcervo ;
		private String AV179DvoNroPatrimonio ;
		private String AV103DitNroTomo ;
		private String AV104DitNroVolume ;
		private String AV106DitValExtensaoPeriodo ;
		private String AV177DvoDesMoti ;
		private String AV445UsbCod ;
		private String AV514DateTimeString ;
		private String AV516UsuCod ;
		private String AV517EptHorRetirada ;
		private String AV519EpiDesDadosDevolucao ;
		private String AV520EpiIndDevolvido ;
		private String AV521EpiTipPrazo ;
		private String AV522EpiTipEmprestimo ;
		private String Gx_msg ;
		private String A584EptTipEmpr ;
		private String A52UsbCod ;
		private String AV526EpiCodBibUsuario ;
		private String A66EpiIndDevo ;
		private String A580EpiDesDado ;
		private String A64EpiCodBibU ;
		private String A581EpiTipPraz ;
		private String A1131EpiTipEmpr ;
		private String AV52CedValIndi ;
		private String GXt_char2 ;
		private String AV231IndExisteAutoridade ;
		private String A1TidCod ;
		private String A942TidDes ;
		private String AV422TidIndModoPublicacao ;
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
		private String A1102TidInd2 ;
		private String A1196TidIndExig ;
		private String AV39CaeNom ;
		private String A190CaeNom ;
		private String A394CaeIndVesp ;
		private String A390CaeCampo1L ;
		private String A1066CaeIndAcum ;
		private String A392CaeDesText ;
		private String A393CaeIndDevo ;
		private String A11DocNomAuto ;
		private String A15DocIndRote ;
		private String A517DocTipClas ;
		private String A1249DocIndDivu ;
		private String A19TpaCod ;
		private String A528DoeDesMoti ;
		private String A527DoeDesMoed ;
		private String A529DoeDesObse ;
		private String A522DoeCodProp ;
		private String A521DoeCodCent ;
		private String A519DoeCampo1L ;
		private String A530DoeIndNovo ;
		private String A520DoeCodAssi ;
		private String AV232IndExisteItem ;
		private String A487DitNroVolu ;
		private String A483DitAnoEdic ;
		private String AV99DitAnoEdicao ;
		private String A485DitNroEdic ;
		private String AV102DitNroEdicao ;
		private String A486DitNroTomo ;
		private String A488DitTipFasc ;
		private String A489DitValExte ;
		private String A484DitCampo1L ;
		private String A543DvoDesMoti ;
		private String A1236DvoIndDivu ;
		private String A1237DvoIndApre ;
		private String A32DvoNroPatr ;
		private String A34DvoTipSitu ;
		private String AV12AcoDes ;
		private String AV221IndAchou ;
		private String AV9AcoCampo1Livre ;
		private String AV10AcoCod ;
		private String AV362SacCampo1Livre ;
		private String AV363SacNom ;
		private String[][] AV483Vt6TermoRelacionador ;
		private String A652FunDesAbre ;
		private String A92FunNom ;
		private String A653FunTipRela ;
		private String AV439TpaDes ;
		private String A1063TpaDsc ;
		private String cmdBuffer ;
		private String A337AcoCod ;
		private String A192AcoDes ;
		private String A336AcoCampo1L ;
		private String AV77CurNom ;
		private String AV75CurCampo1Livre ;
		private String AV89DcpCampo1Livre ;
		private String AV90DcpNom ;
		private String AV88DceTipBibliografia ;
		private String A460DceTipBibl ;
		private String AV41Caracter ;
		private DateTime AV515EptDatRetirada ;
		private DateTime AV200EpiDatDevPrev ;
		private DateTime AV199EpiDatDevEfetiva ;
		private DateTime A62EptDatReti ;
		private DateTime AV201EpiDatRetirada ;
		private DateTime A579EpiDatDevP ;
		private DateTime A67EpiDatDevE ;
		private DateTime A65EpiDatReti ;
		private DateTime AV83DataNula ;
		private DateTime AV111DocDatInse ;
		private DateTime Gx_date ;
		private DateTime AV176DvoDatEfetivoRecebimento ;
		private DateTime AV174DvoDatBaix ;
		private DateTime AV175DvoDatCadastramento ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV149DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV101DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		private bool returnInSub ;
		private bool AV229IndExemplarAceito ;
		private bool AV507IndExisteIndisponibilidade ;
		private bool n1131EpiTipEmpr ;
		private bool n1152EpiCodUnid ;
		private bool n1100TidTipAcer ;
		private bool n1101TidInd1 ;
		private bool n1102TidInd2 ;
		private bool n1107TidNroDocu ;
		private bool AV233IndExisteLocalizacao ;
		private bool n1066CaeIndAcum ;
		private bool n1148CaeQtdReno ;
		private bool n1065CaeValFato ;
		private bool n9PerNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n8SacNro ;
		private bool n7AcoNro ;
		private bool n1063TpaDsc ;
		/// <summary>
		/// Text of the next S111 value; S271 trims its trailing character in place.
		/// </summary>
		private String AV79CvdValCont ;
		private String AV178DvoDesVolume ;
		private String A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize; the cursor numbers passed to it index the buffer
		/// array built there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P01WA3_A5DocNro ;
		private String[] P01WA3_A1252DocCampo1L ;
		private String[] P01WA3_A502DocDesNotG ;
		private long[] P01WA4_A61EptNroSequ ;
		private String[] P01WA4_A584EptTipEmpr ;
		private String[] P01WA4_A52UsbCod ;
		private DateTime[] P01WA4_A62EptDatReti ;
		private String[] P01WA6_A1TidCod ;
		private String[] P01WA6_A942TidDes ;
		private short[] P01WA8_A24CaeCod ;
		private String[] P01WA8_A190CaeNom ;
		private int[] P01WA12_A22DvoNroVolu ;
		private int[] P01WA12_A5DocNro ;
		private String[] P01WA12_A487DitNroVolu ;
		private short[] P01WA14_A23DvoNroTomo ;
		private int[] P01WA14_A22DvoNroVolu ;
		private short[] P01WA14_A17DoeNroSequ ;
		private short[] P01WA14_A16UndCod ;
		private int[] P01WA14_A5DocNro ;
		private int[] P01WA14_A27DvoNroTomb ;
		private short[] P01WA17_A42FunCod ;
		private String[] P01WA17_A652FunDesAbre ;
		private String[] P01WA19_A19TpaCod ;
		private String[] P01WA19_A1063TpaDsc ;
		private bool[] P01WA19_n1063TpaDsc ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private short[] P01WA27_A17DoeNroSequ ;
		private short[] P01WA27_A16UndCod ;
		private int[] P01WA27_A5DocNro ;
		private String[] P01WA27_A527DoeDesMoed ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV401SdtRolTipoDocumento ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV392SdtRolRelacionamentoAquisicoes ;
		/// <summary>
		/// Mapping collections filled by the earlier groups and searched linearly by the later
		/// ones; the first item with a matching Nroentidadede wins, so a duplicated old code keeps
		/// its first mapping.
		/// </summary>
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV393SdtRolRelacionamentoAssuntos ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV394SdtRolRelacionamentoAutores ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV395SdtRolRelacionamentoColecao ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV510SdtRolRelacionamentoPeriodico ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV397SdtRolRelacionamentoEditoras ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV505SdtRolRelacionamentoSituacaoExemplar ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV498SdtRolRelacionamentoFuncaoAutoria ;
		private GxFile AV17Arquivo ;
		private SdtSdtTabelaGenerica AV384SdtItemTipoDocumento ;
		private SdtSdtTabelaGenerica AV378SdtItemRelacionamentoAquisicoes ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV379SdtItemRelacionamentoAssuntos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV380SdtItemRelacionamentoAutores ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV381SdtItemRelacionamentoColecao ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV509SdtItemRelacionamentoPeriodico ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV386SdtRelacionamentoEditoras ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV504SdtItemRelacionamentoSituacaoExemplar ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV497SdtRelacionamentoFuncaoAutoria ;
	}

}
