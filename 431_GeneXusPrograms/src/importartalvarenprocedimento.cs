/*
 * Imports a library catalogue into the Default data store from pipe-separated text files in one
 * folder, one file per entity, read in a fixed order. The run first seeds fixed reference rows and
 * can optionally run the S241 pass over four tables. It then reads the authority-like files and
 * keeps, for each entity kind, an in-memory collection of pairs mapping a source number to the
 * number returned for it. The title pass creates one document per line and writes its values
 * through S111. Later passes attach subjects, authors, notes and copies by looking source numbers
 * up in those collections. All state lives in instance fields shared by executePrivate and the
 * S-routines, and cleanup commits and ends the run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs as a GXProcedure. Callers use execute on an instance to run in the same thread, or
	/// executeSubmit to run in the background. Both copy the twelve parameters into fields and call
	/// initialize before executePrivate. executePrivate depends on the buffers, collections and
	/// pr_default that initialize creates.
	/// </summary>
	public class importartalvarenprocedimento : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds its own GxContext and loads its data stores, so IsMain
		/// is true and cleanup closes the connections this instance opened. The MultiAcervo theme
		/// is set on that new context.
		/// </summary>
		public importartalvarenprocedimento( )
		{
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
                        context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another GeneXus object. It shares the caller's context and
		/// Default data store. IsMain is false, so cleanup commits but leaves the caller's
		/// connections open.
		/// </summary>
		public importartalvarenprocedimento( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Holds nothing to release; closing and committing happen in cleanup.
		/// </summary>
		public void release( )
      {
      }
		/// <summary>
		/// Synchronous entry point. Each flag parameter enables its pass only when it is exactly
		/// "S"; any other value, including empty, turns that pass off. aP0 is joined to the file
		/// names with no separator added, so it must end with one. For example, "/import/" +
		/// "bib_autores.txt" gives "/import/bib_autores.txt".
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
                           short aP11_ParmCodUnidade )
		{
			this.AV188EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV447ValEncoding = aP1_ValEncoding;
			this.AV293ParmIndTabColecao = aP2_ParmIndTabColecao;
			this.AV292ParmIndTabAutores = aP3_ParmIndTabAutores;
			this.AV291ParmIndTabAssunto = aP4_ParmIndTabAssunto;
			this.AV294ParmIndTabColecao_serie = aP5_ParmIndTabColecao_serie;
			this.AV295ParmIndTabEditora = aP6_ParmIndTabEditora;
			this.AV297ParmIndTabLocal_de_publicacao = aP7_ParmIndTabLocal_de_publicacao;
			this.AV298ParmIndTabTitulos = aP8_ParmIndTabTitulos;
			this.AV296ParmIndTabExemplar = aP9_ParmIndTabExemplar;
			this.AV212IndApagaAutoridades = aP10_IndApagaAutoridades;
			this.AV290ParmCodUnidade = aP11_ParmCodUnidade;
			// initialize must run before executePrivate: it creates the file object, the field
			// array, the pair collections and pr_default with its result buffers.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point. A fresh instance is built with the parameterless constructor,
		/// so it has its own context and IsMain true, and it receives the same twelve parameters.
		/// The call returns as soon as the work item is queued, before any file is read. Results
		/// appear only in the database and in the new context's message list.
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
                                 short aP11_ParmCodUnidade )
      {
         importartalvarenprocedimento objimportartalvarenprocedimento;
         objimportartalvarenprocedimento = new importartalvarenprocedimento();
         objimportartalvarenprocedimento.AV188EndPastaArquivos = aP0_EndPastaArquivos;
         objimportartalvarenprocedimento.AV447ValEncoding = aP1_ValEncoding;
         objimportartalvarenprocedimento.AV293ParmIndTabColecao = aP2_ParmIndTabColecao;
         objimportartalvarenprocedimento.AV292ParmIndTabAutores = aP3_ParmIndTabAutores;
         objimportartalvarenprocedimento.AV291ParmIndTabAssunto = aP4_ParmIndTabAssunto;
         objimportartalvarenprocedimento.AV294ParmIndTabColecao_serie = aP5_ParmIndTabColecao_serie;
         objimportartalvarenprocedimento.AV295ParmIndTabEditora = aP6_ParmIndTabEditora;
         objimportartalvarenprocedimento.AV297ParmIndTabLocal_de_publicacao = aP7_ParmIndTabLocal_de_publicacao;
         objimportartalvarenprocedimento.AV298ParmIndTabTitulos = aP8_ParmIndTabTitulos;
         objimportartalvarenprocedimento.AV296ParmIndTabExemplar = aP9_ParmIndTabExemplar;
         objimportartalvarenprocedimento.AV212IndApagaAutoridades = aP10_IndApagaAutoridades;
         objimportartalvarenprocedimento.AV290ParmCodUnidade = aP11_ParmCodUnidade;
         // The submitting context's configuration is copied to the new instance's context before
         // initialize builds its file object from that context's physical path.
         objimportartalvarenprocedimento.context.SetSubmitInitialConfig(context);
         objimportartalvarenprocedimento.initialize();
         // The new instance travels as the thread-pool state object, and executePrivateCatch casts
         // it back. The callback goes through GXProcedure.PropagateCulture before it is queued.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objimportartalvarenprocedimento);
      }

      /// <summary>
      /// Runs on the pool thread. stateInfo is the instance built by executeSubmit, not this one,
      /// so every field the import touches belongs to that instance.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((importartalvarenprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

		/// <summary>
		/// Drives the whole import. Each pass opens one file on context.FileIOInstance, reads it
		/// line by line and closes it before the next pass opens another file, because the dfr
		/// calls carry no file handle. The order matters: reference seeding and the subject,
		/// author, collection, series, publisher, place, classification and genre maps must be
		/// complete before bib_titulos.txt is read. The subject, author and note passes then add
		/// repetitions to the documents the title pass wrote. Every S-routine call is followed by a
		/// returnInSub check that cleans up and leaves.
		/// </summary>
		void executePrivate()
		{
         // Gx_time was captured in initialize, so this message carries the start time of the run
         // together with the title and copy flags.
         GX_msglist.addItem("Início as " + Gx_time + ". Titulos: " + AV298ParmIndTabTitulos + ". Exemplar: " + AV296ParmIndTabExemplar );
			// Only bib_autores.txt is tested for existence, whatever the author flag says. When it
			// is absent the run ends here, through cleanup, before any database work.
			AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_autores.txt");
			AV16Arquivo.Source = AV187EndArquivo;
			if ( ! AV16Arquivo.Exists() )
			{
				AV384TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo bib_autores.txt não encontrado: " + StringUtil.Trim( AV187EndArquivo));
				cleanup();
				return  ;
			}
			AV76DataNula = DateTime.MinValue;
			// Seeding order is S201 (relationship function terms), then S231 (acquisition types),
			// then S131 (collection characteristics). Each routine inserts only the codes it does
			// not find, so a second run leaves existing rows as they are.
			S201( ) ;
			if (returnInSub) { cleanup(); return; }
			S231( ) ;
			if (returnInSub) { cleanup(); return; }
			S131( ) ;
			if (returnInSub) { cleanup(); return; }
			// S241 runs only when the flag is exactly "S". Its exclusive NOWAIT locks do not wait
			// for other sessions that hold those tables.
			if (StringUtil.StrCmp(AV212IndApagaAutoridades, "S") == 0)
			{
				S241( ) ;
				if (returnInSub) { cleanup(); return; }
			}
			// Subjects pass. Each line gives a source number in field 0 and text in field 1. The
			// text goes to trataimportacaoautoridade with field code "150", and the pair (source
			// number, returned AtdNro) is appended to AV373 for the bib_titulos_assuntos.txt pass.
			// Lines whose text is blank add nothing.
			if (StringUtil.StrCmp(AV291ParmIndTabAssunto, "S") == 0)
			{
				AV225IndPrimeiraVez = "S";
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_assuntos.txt");
				// dfropen gets record length 1024, an empty field delimiter, "#" and the caller's
				// encoding, so each record arrives whole and field splitting is done below.
				// AV341Ret only receives the status; how many lines are read is decided by the
				// loop condition alone.
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				// The loop continues while dfrnext returns 0. dfrgtxt then copies up to 2000
				// characters of the current line into AV448ValLinha.
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					// The callee receives the line, the "|" separator and the double quote, and
					// returns AV451VetTextos and its count. The fields are then read by position,
					// and an index beyond the returned array's length would throw.
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV17AtdCodCampo = "150";
					// Val parses with "." as the decimal point, and the cast to int drops any
					// fraction, so "12.9" becomes 12.
					AV22AtdNroOrigem = (int)(NumberUtil.Val( AV451VetTextos[0], "."));
					AV18AtdDesIdentificacao = StringUtil.Trim( AV451VetTextos[1]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
					{
						// The returned AtdNro is the right-hand side of the pair, and the later
						// link passes write it as the entity code.
						new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
						AV362SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV362SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = (long)(AV22AtdNroOrigem);
						AV362SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = (long)(AV19AtdNro);
						AV373SdtRolRelacionamentoAssuntos.Add(AV362SdtItemRelacionamentoAssuntos, 0);
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Authors pass. Field 4 chooses the field code: 1 gives "100", 2 gives "110", 3 gives
			// "111", and any other value, including 0, gives "100". The pairs go to AV374 for the
			// bib_titulos_autores.txt pass.
			if (StringUtil.StrCmp(AV292ParmIndTabAutores, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_autores.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV408TipAutor = (short)(NumberUtil.Val( AV451VetTextos[4], "."));
					if ( AV408TipAutor == 1 )
					{
						AV17AtdCodCampo = "100";
					}
					else
					{
						if ( AV408TipAutor == 2 )
						{
							AV17AtdCodCampo = "110";
						}
						else
						{
							if ( AV408TipAutor == 3 )
							{
								AV17AtdCodCampo = "111";
							}
							else
							{
								AV17AtdCodCampo = "100";
							}
						}
					}
					AV22AtdNroOrigem = (int)(NumberUtil.Val( AV451VetTextos[0], "."));
					// The name is field 3, a comma and a space, then field 2. For example, "Maria"
					// in field 2 and "Silva" in field 3 give "Silva, Maria".
					AV18AtdDesIdentificacao = StringUtil.Trim( AV451VetTextos[3]) + ", " + StringUtil.Trim( AV451VetTextos[2]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
						AV363SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV363SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = (long)(AV22AtdNroOrigem);
						AV363SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = (long)(AV19AtdNro);
						AV374SdtRolRelacionamentoAutores.Add(AV363SdtItemRelacionamentoAutores, 0);
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Collections pass. Field 0 is the source number and field 1 the text, sent with field
			// code "130". The pairs go to AV375, which the title pass reads through field 6.
			if (StringUtil.StrCmp(AV293ParmIndTabColecao, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_colecoes.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV17AtdCodCampo = "130";
					AV22AtdNroOrigem = (int)(NumberUtil.Val( AV451VetTextos[0], "."));
					AV18AtdDesIdentificacao = StringUtil.Trim( AV451VetTextos[1]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
						AV364SdtItemRelacionamentoColecao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV364SdtItemRelacionamentoColecao.gxTpr_Nroentidadede = (long)(AV22AtdNroOrigem);
						AV364SdtItemRelacionamentoColecao.gxTpr_Nroentidadepara = (long)(AV19AtdNro);
						AV375SdtRolRelacionamentoColecao.Add(AV364SdtItemRelacionamentoColecao, 0);
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Series pass. It uses the same field code "130" as collections, but its pairs go to
			// AV380. A series and a collection with the same source number therefore resolve
			// separately when the title pass reads fields 3 and 6.
			if (StringUtil.StrCmp(AV294ParmIndTabColecao_serie, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_series.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV17AtdCodCampo = "130";
					AV22AtdNroOrigem = (int)(NumberUtil.Val( AV451VetTextos[0], "."));
					AV18AtdDesIdentificacao = StringUtil.Trim( AV451VetTextos[1]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
					{
						new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
						AV366SdtItemRelacionamentoSerie = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
						AV366SdtItemRelacionamentoSerie.gxTpr_Nroentidadede = (long)(AV22AtdNroOrigem);
						AV366SdtItemRelacionamentoSerie.gxTpr_Nroentidadepara = (long)(AV19AtdNro);
						AV380SdtRolRelacionamentoSerie.Add(AV366SdtItemRelacionamentoSerie, 0);
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Classification pass. It runs on every import, regardless of flags, and writes
			// nothing to the database. The key is the first 30 characters of field 0 and the value
			// is field 1 unchanged. The title pass compares field 25 with the key, so a code
			// longer than 30 characters cannot match.
			AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_classificacoes.txt");
			AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
				AV341Ret = (short)(GXt_int1);
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
				AV360SdtItemClassificacoes = new SdtSdtTabelaGenerica(context);
				AV360SdtItemClassificacoes.gxTpr_Valchave = StringUtil.Substring( AV451VetTextos[0], 1, 30);
				AV360SdtItemClassificacoes.gxTpr_Valconteudo = AV451VetTextos[1];
				AV371SdtRolClassificacoes.Add(AV360SdtItemClassificacoes, 0);
			}
			AV341Ret = context.FileIOInstance.dfrclose();
			// Publishers pass. Field 0 is the source number and the name is the first 100
			// characters of field 1. S211 sends the name to trataimportacaoeditora and appends
			// (source number, returned EdiNro) to AV377.
			if (StringUtil.StrCmp(AV295ParmIndTabEditora, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_editoras.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV186EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[0]), "."));
					AV180EdiNomCompleto = StringUtil.Substring( AV451VetTextos[1], 1, 100);
					AV179EdiNomCida = "";
					AV174EdiCodUF = "";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180EdiNomCompleto)) )
					{
						S211( ) ;
						if (returnInSub) { cleanup(); return; }
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Places pass. The name is trimmed and cut to 30 characters. garnorex016 receives it
			// with width 30 and its result is kept in AV263LpuNomSemA. S221 then records (field 0
			// source code, returned LpuCod) in AV378.
			if (StringUtil.StrCmp(AV297ParmIndTabLocal_de_publicacao, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_imprenta_locais.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV260LpuCodOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[0]), "."));
					AV262LpuNom = StringUtil.Trim( AV451VetTextos[1]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262LpuNom)) )
					{
						AV262LpuNom = StringUtil.Substring( AV262LpuNom, 1, 30);
						GXt_char2 = AV263LpuNomSemA;
						new garnorex016(context ).execute(  AV262LpuNom,  30, out  GXt_char2) ;
						AV263LpuNomSemA = GXt_char2;
						S221( ) ;
						if (returnInSub) { cleanup(); return; }
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// The value from retornaconfiguracaoconfetqlom is read once here. S121 copies it into
			// A952TidValConf for each document type it creates.
			new retornaconfiguracaoconfetqlom(context ).execute( out  AV405TidValConfigEtqLombada) ;
			// Genres pass. It runs regardless of flags. The type code is field 3 when that field
			// is non-blank, otherwise field 0, trimmed, upper-cased and cut to 3 characters. For
			// example, a blank field 3 and "liv " in field 0 give "LIV". S121 creates the type
			// when it is missing, and (field 0, type code) then joins AV477 for the title pass.
			AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_generos.txt");
			AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
				AV341Ret = (short)(GXt_int1);
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV451VetTextos[3])) )
				{
					AV396TidCodOriginal = StringUtil.Trim( AV451VetTextos[0]);
				}
				else
				{
					AV396TidCodOriginal = StringUtil.Trim( AV451VetTextos[3]);
				}
				AV388TidCod = StringUtil.Substring( StringUtil.Trim( StringUtil.Upper( AV396TidCodOriginal)), 1, 3);
				AV399TidDes = StringUtil.Trim( AV451VetTextos[1]);
				// The description is capped at 50 characters before S121 stores it in A942TidDes.
				AV399TidDes = StringUtil.Substring( AV399TidDes, 1, 50);
				// A line whose code comes out blank neither creates a type nor adds a map entry,
				// so titles with that genre keep the "LIV" default.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV388TidCod)) )
				{
					S121( ) ;
					if (returnInSub) { cleanup(); return; }
					AV476SdtItemTipoDocumento = new SdtSdtTabelaGenerica(context);
					AV476SdtItemTipoDocumento.gxTpr_Valchave = StringUtil.Trim( AV451VetTextos[0]);
					AV476SdtItemTipoDocumento.gxTpr_Valconteudo = AV388TidCod;
					AV477SdtRolTipoDocumento.Add(AV476SdtItemTipoDocumento, 0);
				}
			}
			AV341Ret = context.FileIOInstance.dfrclose();
			// Languages pass. It runs regardless of flags. Field 0 is the code, field 2 the
			// description, and field 3 is lower-cased before all three go to
			// trataimportacaoidioma. Lines with a blank code are skipped.
			AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "nu_idiomas.txt");
			AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
				AV341Ret = (short)(GXt_int1);
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
				AV206IdiCod = StringUtil.Trim( AV451VetTextos[0]);
				AV208IdiDes = StringUtil.Trim( AV451VetTextos[2]);
				AV207IdiCodMarc = StringUtil.Lower( StringUtil.Trim( AV451VetTextos[3]));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206IdiCod)) )
				{
					new trataimportacaoidioma(context ).execute(  AV206IdiCod,  AV208IdiDes,  AV207IdiCodMarc) ;
				}
			}
			AV341Ret = context.FileIOInstance.dfrclose();
			// Item and article numbers start at 0 for all catalogue writes below. They are passed
			// by reference, so after each call they hold whatever the called procedures leave in
			// them.
			AV47CedNroItem = 0;
			AV46CedNroArtigo = 0;
			// Titles pass. Each line becomes one document. S151 inserts it, and then each
			// non-blank field is written by setting the position fields, the text or entity code
			// and the entity type before calling S111. The position fields are sequence,
			// repetition, subfield, group and subfield repetition. The repetitions used for
			// sequences 84 and 169 depend on whether the collection step ran first for the same
			// line.
			if (StringUtil.StrCmp(AV298ParmIndTabTitulos, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_titulos.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					// NULL is removed wherever it appears in the raw line, before splitting, so a
					// field holding only NULL becomes empty.
					AV448ValLinha = StringUtil.StringReplace( AV448ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV126DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[0]), "."));
					AV478CodGenero = StringUtil.Trim( AV451VetTextos[1]);
					// The document type defaults to "LIV". The scan has no break, so when several
					// genre entries share a key the last one wins. For example, with an entry
					// ("7", "PER"), genre "7" gives "PER", while a genre absent from
					// bib_generos.txt keeps "LIV".
					AV388TidCod = "LIV";
					AV506GXV1 = 1;
					while ( AV506GXV1 <= AV477SdtRolTipoDocumento.Count )
					{
						AV476SdtItemTipoDocumento = ((SdtSdtTabelaGenerica)AV477SdtRolTipoDocumento.Item(AV506GXV1));
						if ( StringUtil.StrCmp(AV476SdtItemTipoDocumento.gxTpr_Valchave, AV478CodGenero) == 0 )
						{
							AV388TidCod = StringUtil.Trim( AV476SdtItemTipoDocumento.gxTpr_Valconteudo);
						}
						AV506GXV1 = (int)(AV506GXV1+1);
					}
					// The first 10 characters of field 9 lose their dashes, so "YYYY-MM-DD"
					// becomes "YYYYMMDD", which pgsp220 turns into the insertion date.
					AV77DatChar10 = StringUtil.Substring( AV451VetTextos[9], 1, 10);
					AV77DatChar10 = StringUtil.StringReplace( AV77DatChar10, "-", "");
					new pgsp220(context ).execute(  AV77DatChar10, out  AV104DocDatInse) ;
					// Field 40 is read on every title line, so the returned array must hold at
					// least 41 entries for this file.
					AV482DocIndExcluido = StringUtil.Trim( AV451VetTextos[40]);
					// S151 inserts the document row before any S111 write for it, using
					// AV126DocNro, the insertion date, the resolved type and the field 40 flag.
					S151( ) ;
					if (returnInSub) { cleanup(); return; }
					// Publisher step. A positive field 2 is looked up in the publisher pairs, and
					// the first match's returned number, formatted at width 10, becomes the entity
					// code with type "ED". Nothing is written when no pair matches, which always
					// happens when the publisher pass was off.
					AV479CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[2]), "."));
					if ( AV479CodEntidade > 0 )
					{
						AV88DicNroSequencia = 62;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 2;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV72CvdValCont = "";
						AV358ScdTipEnti = "ED";
						AV354ScdCodEnti = "";
						AV507GXV2 = 1;
						while ( AV507GXV2 <= AV377SdtRolRelacionamentoEditoras.Count )
						{
							AV368SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV377SdtRolRelacionamentoEditoras.Item(AV507GXV2));
							if ( AV368SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV479CodEntidade )
							{
								AV354ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV368SdtRelacionamentoEditoras.gxTpr_Nroentidadepara), 10, 0));
								if (true) break;
							}
							AV507GXV2 = (int)(AV507GXV2+1);
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354ScdCodEnti)) )
						{
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
						}
					}
					// This flag is reset for each title. The series step reads it to choose
					// repetition 2 when a collection was written first.
					AV480IndGravouColecao = "N";
					AV479CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[6]), "."));
					if ( AV479CodEntidade > 0 )
					{
						// Collection step. AtdNro is cleared and then set from the first pair
						// whose source number equals field 6. When nothing matches it stays 0 and
						// both writes are skipped.
						AV19AtdNro = 0;
						AV508GXV3 = 1;
						while ( AV508GXV3 <= AV375SdtRolRelacionamentoColecao.Count )
						{
							AV364SdtItemRelacionamentoColecao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV375SdtRolRelacionamentoColecao.Item(AV508GXV3));
							if ( AV364SdtItemRelacionamentoColecao.gxTpr_Nroentidadede == AV479CodEntidade )
							{
								AV19AtdNro = (int)(AV364SdtItemRelacionamentoColecao.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV508GXV3 = (int)(AV508GXV3+1);
						}
						if ( AV19AtdNro > 0 )
						{
							AV480IndGravouColecao = "S";
							// pmap089 returns the authority's text for AtdNro. That text is
							// written as plain text (type "NU") at sequence 84, subfield 1, and
							// the same authority is then written by number (type "AT", width 6) at
							// sequence 169, subfield 1.
							new pmap089(context ).execute(  AV19AtdNro, out  AV500NomAutoridade, out  AV59CodCampoPrincipal) ;
							AV88DicNroSequencia = 84;
							AV48CedNroRepC = 1;
							AV90DisNroSequenciaSubcampo = 1;
							AV355ScdNroAgru = 1;
							AV356ScdNroRepS = 1;
							AV72CvdValCont = StringUtil.Trim( AV500NomAutoridade);
							AV358ScdTipEnti = "NU";
							AV354ScdCodEnti = "";
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
							AV88DicNroSequencia = 169;
							AV48CedNroRepC = 1;
							AV90DisNroSequenciaSubcampo = 1;
							AV355ScdNroAgru = 1;
							AV356ScdNroRepS = 1;
							AV72CvdValCont = "";
							AV358ScdTipEnti = "AT";
							AV354ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
						}
					}
					// A field 4 value of "0" counts as empty. A non-empty value is written as text
					// twice: at sequence 84 subfield 3 and at sequence 169 subfield 15, both at
					// repetition 1.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[4]);
					if ( StringUtil.StrCmp(AV72CvdValCont, "0") == 0 )
					{
						AV72CvdValCont = "";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 84;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 3;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
						AV88DicNroSequencia = 169;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 15;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Series step. It makes the same two writes as the collection step but draws
					// on the series pairs through field 3. When a collection was written for this
					// title, the repetition becomes 2: for example, the collection goes to 84/1
					// and the series to 84/2. Otherwise the series takes repetition 1.
					AV479CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[3]), "."));
					if ( AV479CodEntidade > 0 )
					{
						AV19AtdNro = 0;
						AV509GXV4 = 1;
						while ( AV509GXV4 <= AV380SdtRolRelacionamentoSerie.Count )
						{
							AV366SdtItemRelacionamentoSerie = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV380SdtRolRelacionamentoSerie.Item(AV509GXV4));
							if ( AV366SdtItemRelacionamentoSerie.gxTpr_Nroentidadede == AV479CodEntidade )
							{
								AV19AtdNro = (int)(AV366SdtItemRelacionamentoSerie.gxTpr_Nroentidadepara);
								if (true) break;
							}
							AV509GXV4 = (int)(AV509GXV4+1);
						}
						if ( AV19AtdNro > 0 )
						{
							new pmap089(context ).execute(  AV19AtdNro, out  AV500NomAutoridade, out  AV59CodCampoPrincipal) ;
							AV88DicNroSequencia = 84;
							if ( StringUtil.StrCmp(AV480IndGravouColecao, "S") == 0 )
							{
								AV48CedNroRepC = 2;
							}
							else
							{
								AV48CedNroRepC = 1;
							}
							AV90DisNroSequenciaSubcampo = 1;
							AV355ScdNroAgru = 1;
							AV356ScdNroRepS = 1;
							AV72CvdValCont = AV500NomAutoridade;
							AV358ScdTipEnti = "NU";
							AV354ScdCodEnti = "";
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
							AV88DicNroSequencia = 169;
							if ( StringUtil.StrCmp(AV480IndGravouColecao, "S") == 0 )
							{
								AV48CedNroRepC = 2;
							}
							else
							{
								AV48CedNroRepC = 1;
							}
							AV90DisNroSequenciaSubcampo = 1;
							AV355ScdNroAgru = 1;
							AV356ScdNroRepS = 1;
							AV72CvdValCont = "";
							AV358ScdTipEnti = "AT";
							AV354ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
						}
					}
					// The article (field 20) and the title (field 7) are joined with a space and
					// trimmed, and S301 then drops one trailing ":". For example, "O" and
					// "Guarani:" give "O Guarani", and a blank article leaves "Guarani".
					AV498DscTitulo = StringUtil.Trim( AV451VetTextos[7]);
					AV497DscArtigo = StringUtil.Trim( AV451VetTextos[20]);
					AV72CvdValCont = StringUtil.Trim( AV497DscArtigo) + " " + StringUtil.Trim( AV498DscTitulo);
					AV72CvdValCont = StringUtil.Trim( AV72CvdValCont);
					AV499CaracterParaRetirar = ":";
					S301( ) ;
					if (returnInSub) { cleanup(); return; }
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV480IndGravouColecao = "S";
						AV88DicNroSequencia = 54;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 8 goes to sequence 54 subfield 2, next to the title at subfield 1.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[8]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV480IndGravouColecao = "S";
						AV88DicNroSequencia = 54;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 2;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// A field 10 value of "0" counts as empty. For the genre numbers tested below,
					// " p." is appended, so "120" with genre 2 becomes "120 p."; other genres keep
					// the bare value. The value goes to sequence 67, subfield 1.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[10]);
					if ( StringUtil.StrCmp(AV72CvdValCont, "0") == 0 )
					{
						AV72CvdValCont = "";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						// The genre text is parsed as a number only for this test, so a genre such
						// as "02" also counts as 2.
						AV269NroAux = (int)(NumberUtil.Val( AV478CodGenero, "."));
						if ( ( AV269NroAux == 2 ) || ( AV269NroAux == 3 ) || ( AV269NroAux == 4 ) || ( AV269NroAux == 10 ) || ( AV269NroAux == 11 ) || ( AV269NroAux == 12 ) || ( AV269NroAux == 13 ) || ( AV269NroAux == 14 ) || ( AV269NroAux == 15 ) || ( AV269NroAux == 16 ) || ( AV269NroAux == 17 ) || ( AV269NroAux == 18 ) || ( AV269NroAux == 19 ) || ( AV269NroAux == 20 ) || ( AV269NroAux == 21 ) || ( AV269NroAux == 22 ) )
						{
							AV72CvdValCont = StringUtil.Trim( AV72CvdValCont) + " p.";
						}
						AV88DicNroSequencia = 67;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 11 goes to sequence 57, subfield 1, possibly with a suffix added.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[11]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						// ". ed." is appended only when the first character evaluates above zero
						// and the text does not match "%ed" padded with "%" characters, that is,
						// does not contain "ed". For example, "2" becomes "2. ed.", while "2a ed"
						// and "Rev." stay as they are.
						if ( NumberUtil.Val( StringUtil.Substring( AV72CvdValCont, 1, 1), ".") > Convert.ToDecimal( 0) )
						{
							if ( ! ( StringUtil.Like( AV72CvdValCont, StringUtil.PadR( "%ed", 36864, "%"), ' ')) )
							{
								AV72CvdValCont = StringUtil.Trim( AV72CvdValCont) + ". ed.";
							}
						}
						AV88DicNroSequencia = 57;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 12 goes to sequence 57, subfield 2, as plain text.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[12]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 57;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 2;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 13 is sent as the entity code, not as text, with entity type "ID" at
					// sequence 21, subfield 1.
					AV354ScdCodEnti = StringUtil.Trim( AV451VetTextos[13]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354ScdCodEnti)) )
					{
						AV88DicNroSequencia = 21;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV72CvdValCont = "";
						AV358ScdTipEnti = "ID";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 14 goes to sequence 54, subfield 8, as plain text.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[14]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 54;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 8;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Place step. For any positive field 18, S111 writes sequence 62, subfield 1,
					// with type "LP". The entity code is the first matching place pair's returned
					// code, formatted at width 10.
					AV479CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[18]), "."));
					if ( AV479CodEntidade > 0 )
					{
						AV88DicNroSequencia = 62;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV72CvdValCont = "";
						AV358ScdTipEnti = "LP";
						AV510GXV5 = 1;
						while ( AV510GXV5 <= AV378SdtRolRelacionamentoLocalPublicacao.Count )
						{
							AV369SdtRelacionamentoLocalPublicacao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV378SdtRolRelacionamentoLocalPublicacao.Item(AV510GXV5));
							if ( AV369SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede == AV479CodEntidade )
							{
								AV354ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV369SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara), 10, 0));
								if (true) break;
							}
							AV510GXV5 = (int)(AV510GXV5+1);
						}
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 19 goes to sequence 62, subfield 3, as plain text, alongside the place
					// and publisher entries at subfields 1 and 2.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[19]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 62;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 3;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 17 goes to sequence 100, subfield 1, as plain text.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[17]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 100;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 21 goes to sequence 67, subfield 3, as plain text.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[21]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 67;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 3;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 22 goes to sequence 7, subfield 1, as plain text.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[22]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 7;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 24 goes to sequence 55, subfield 1, as plain text.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[24]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 55;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					AV72CvdValCont = "";
					// The classification text comes from the classification pairs, not from the
					// title line: the first entry whose key equals field 25 supplies it. A code
					// with no entry writes nothing.
					AV481CodClassificacao = StringUtil.Trim( AV451VetTextos[25]);
					AV511GXV6 = 1;
					while ( AV511GXV6 <= AV371SdtRolClassificacoes.Count )
					{
						AV360SdtItemClassificacoes = ((SdtSdtTabelaGenerica)AV371SdtRolClassificacoes.Item(AV511GXV6));
						if ( StringUtil.StrCmp(AV360SdtItemClassificacoes.gxTpr_Valchave, AV481CodClassificacao) == 0 )
						{
							AV72CvdValCont = AV360SdtItemClassificacoes.gxTpr_Valconteudo;
							if (true) break;
						}
						AV511GXV6 = (int)(AV511GXV6+1);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 41;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
						// The second write sets only sequence and subfield. Repetition, group,
						// subfield repetition, text, entity code and type are whatever the first
						// S111 call left in those fields, since all of them are passed by
						// reference.
						AV88DicNroSequencia = 180;
						AV90DisNroSequenciaSubcampo = 1;
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 26 goes to sequence 180, subfield 2, next to the classification text
					// at subfield 1.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[26]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 180;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 2;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
					// Field 28 goes to sequence 67, subfield 2, as plain text.
					AV72CvdValCont = StringUtil.Trim( AV451VetTextos[28]);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 67;
						AV48CedNroRepC = 1;
						AV90DisNroSequenciaSubcampo = 2;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Title subjects. Field 1 is the document number and field 2 the subject's source
			// number. Only subjects found in AV373 are written, each as an "AT" entity at sequence
			// 135, subfield 1. The repetition is the value returned for sequence 135 plus one: for
			// example, 2 gives 3, so each subject of a title gets its own repetition.
			if (StringUtil.StrCmp(AV298ParmIndTabTitulos, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_titulos_assuntos.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					AV448ValLinha = StringUtil.StringReplace( AV448ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV126DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[1]), "."));
					AV479CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[2]), "."));
					AV19AtdNro = 0;
					AV512GXV7 = 1;
					while ( AV512GXV7 <= AV373SdtRolRelacionamentoAssuntos.Count )
					{
						AV362SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV373SdtRolRelacionamentoAssuntos.Item(AV512GXV7));
						if ( AV362SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV479CodEntidade )
						{
							AV19AtdNro = (int)(AV362SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV512GXV7 = (int)(AV512GXV7+1);
					}
					if ( AV19AtdNro > 0 )
					{
						AV88DicNroSequencia = 135;
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV126DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo,  AV88DicNroSequencia, out  AV48CedNroRepC) ;
						AV48CedNroRepC = (short)(AV48CedNroRepC+1);
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV72CvdValCont = "";
						AV358ScdTipEnti = "AT";
						AV354ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Title authors. Field 1 is the document, field 2 the author's source number, resolved
			// through AV374, and field 3 the authorship type.
			if (StringUtil.StrCmp(AV298ParmIndTabTitulos, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_titulos_autores.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					AV448ValLinha = StringUtil.StringReplace( AV448ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV126DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[1]), "."));
					AV479CodEntidade = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[2]), "."));
					AV485CodTipAutoria = (short)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[3]), "."));
					AV19AtdNro = 0;
					AV513GXV8 = 1;
					while ( AV513GXV8 <= AV374SdtRolRelacionamentoAutores.Count )
					{
						AV363SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV374SdtRolRelacionamentoAutores.Item(AV513GXV8));
						if ( AV363SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV479CodEntidade )
						{
							AV19AtdNro = (int)(AV363SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV513GXV8 = (int)(AV513GXV8+1);
					}
					if ( AV19AtdNro > 0 )
					{
						// The repetition base comes from sequence 45; when that returns 1, the
						// value for sequence 143 is used instead. AV88DicNroSequencia keeps
						// whichever sequence was queried last, so the write goes to 45 or 143 to
						// match. For example, 45 returning 3 writes repetition 4 at 45, while 45
						// returning 1 and 143 returning 0 writes repetition 1 at 143.
						AV88DicNroSequencia = 45;
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV126DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo,  AV88DicNroSequencia, out  AV48CedNroRepC) ;
						if ( AV48CedNroRepC == 1 )
						{
							AV88DicNroSequencia = 143;
							new retornamaiorrepeticaodocampo(context ).execute( ref  AV126DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo,  AV88DicNroSequencia, out  AV48CedNroRepC) ;
						}
						AV48CedNroRepC = (short)(AV48CedNroRepC+1);
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV72CvdValCont = "";
						AV358ScdTipEnti = "AT";
						AV354ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
						// Authorship types above 1 add a second subfield with entity type "FU" and
						// the type number as its code, using the position that the first write
						// left. Types 3 and 5 go to subfield 22 and the others to subfield 5; type
						// 1 adds nothing.
						if ( AV485CodTipAutoria > 1 )
						{
							AV354ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV485CodTipAutoria), 4, 0));
							if ( ( AV485CodTipAutoria == 3 ) || ( AV485CodTipAutoria == 5 ) )
							{
								AV90DisNroSequenciaSubcampo = 22;
							}
							else
							{
								AV90DisNroSequenciaSubcampo = 5;
							}
							AV355ScdNroAgru = 1;
							AV356ScdNroRepS = 1;
							AV72CvdValCont = "";
							AV358ScdTipEnti = "FU";
							S111( ) ;
							if (returnInSub) { cleanup(); return; }
						}
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Title notes. Field 1 is the document and field 3 the note, and S301 removes one
			// trailing ".": "Inclui índice." becomes "Inclui índice". Each non-blank note goes to
			// sequence 85 at the returned repetition plus one, so several notes for a title stack
			// up.
			if (StringUtil.StrCmp(AV298ParmIndTabTitulos, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_titulos_notas.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					AV448ValLinha = StringUtil.StringReplace( AV448ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV126DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[1]), "."));
					AV159DscObservacoes = StringUtil.Trim( AV451VetTextos[3]);
					AV72CvdValCont = AV159DscObservacoes;
					AV499CaracterParaRetirar = ".";
					S301( ) ;
					if (returnInSub) { cleanup(); return; }
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValCont)) )
					{
						AV88DicNroSequencia = 85;
						new retornamaiorrepeticaodocampo(context ).execute( ref  AV126DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo,  AV88DicNroSequencia, out  AV48CedNroRepC) ;
						AV48CedNroRepC = (short)(AV48CedNroRepC+1);
						AV90DisNroSequenciaSubcampo = 1;
						AV355ScdNroAgru = 1;
						AV356ScdNroRepS = 1;
						AV358ScdTipEnti = "NU";
						AV354ScdCodEnti = "";
						S111( ) ;
						if (returnInSub) { cleanup(); return; }
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Acquisitions. Field 0 (acquisition number) and field 1 (acquisition type) are kept
			// as pairs in AV493 for the copy pass; nothing is written to the database here.
			if (StringUtil.StrCmp(AV296ParmIndTabExemplar, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_aquisicoes.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					AV448ValLinha = StringUtil.StringReplace( AV448ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV494NroAquisicao = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[0]), "."));
					AV495TipAquisicao = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[1]), "."));
					AV492SdtItemRelacionamentoAquisicoes = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
					AV492SdtItemRelacionamentoAquisicoes.gxTpr_Nroentidadede = (long)(AV494NroAquisicao);
					AV492SdtItemRelacionamentoAquisicoes.gxTpr_Nroentidadepara = (long)(AV495TipAquisicao);
					AV493SdtRolRelacionamentoAquisicoes.Add(AV492SdtItemRelacionamentoAquisicoes, 0);
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// Copies. Each line of bib_titulos_exemplares.txt becomes an acquisition row, an item
			// row when one is missing, and a volume row, all for the document in field 1.
			if (StringUtil.StrCmp(AV296ParmIndTabExemplar, "S") == 0)
			{
				AV187EndArquivo = StringUtil.Trim( AV188EndPastaArquivos) + StringUtil.Trim( "bib_titulos_exemplares.txt");
				AV341Ret = context.FileIOInstance.dfropen( AV187EndArquivo, 1024, "", "#", AV447ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out AV448ValLinha, 2000);
					AV341Ret = (short)(GXt_int1);
					AV448ValLinha = StringUtil.StringReplace( AV448ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV448ValLinha,  "|",  "\"", out  AV451VetTextos, out  AV336QtdTextos) ;
					AV168DvoDesVolume = StringUtil.Trim( AV451VetTextos[0]);
					AV126DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[1]), "."));
					// The type stored for the document decides how field 7 is read. For "PER" the
					// sequence is fixed at 1; otherwise field 7 is the sequence, with 0 changed to
					// 1.
					new retornatipodedocumento(context ).execute(  AV126DocNro, out  AV388TidCod) ;
					AV496IndExemplarAceito = true;
					AV255LocCod = 1;
					// Field 3 is mapped onto the characteristic codes seeded by S131: 0 gives 2, 1
					// to 5 are kept as they are, 6 gives 5, and any other value gives 1.
					AV486CodModalidade = (short)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[3]), "."));
					if ( 0 == AV486CodModalidade )
					{
						AV36CaeCod = 2;
					}
					else
					{
						if ( AV486CodModalidade == 1 )
						{
							AV36CaeCod = 1;
						}
						else if ( AV486CodModalidade == 2 )
						{
							AV36CaeCod = 2;
						}
						else if ( AV486CodModalidade == 3 )
						{
							AV36CaeCod = 3;
						}
						else if ( AV486CodModalidade == 4 )
						{
							AV36CaeCod = 4;
						}
						else if ( AV486CodModalidade == 5 )
						{
							AV36CaeCod = 5;
						}
						else if ( AV486CodModalidade == 6 )
						{
							AV36CaeCod = 5;
						}
						else
						{
							AV36CaeCod = 1;
						}
					}
					AV169DvoNroPatrimonio = StringUtil.Trim( AV451VetTextos[5]);
					// Values above 999999999 are capped at that number and reported with the
					// title, field 0 and field 7, and the copy is still written with the capped
					// value.
					if ( NumberUtil.Val( StringUtil.Trim( AV451VetTextos[6]), ".") > Convert.ToDecimal( 999999999) )
					{
						AV170DvoNroTomb = 999999999;
						GX_msglist.addItem("Tombo excedeu tamanho: Titulo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV126DocNro), 6, 0)) + ", registro " + StringUtil.Trim( AV451VetTextos[0]) + ", ex. " + StringUtil.Trim( AV451VetTextos[7]));
					}
					else
					{
						AV170DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[6]), "."));
					}
					// Unit 1 is the unit key for S161 and S181, and location 1 is set above for
					// S181, for every copy.
					AV420UndCod = 1;
					AV421UndCodAux = 1;
					if ( StringUtil.StrCmp(AV388TidCod, "PER") == 0 )
					{
						AV147DoeNroSequ = 1;
						AV172DvoNroVolu = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[7]), "."));
					}
					else
					{
						AV147DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[7]), "."));
						if ( 0 == AV147DoeNroSequ )
						{
							AV147DoeNroSequ = 1;
						}
					}
					AV97DitNroVolume = StringUtil.Trim( AV451VetTextos[8]);
					AV96DitNroTomo = "";
					AV99DitValExtensaoPeriodo = "";
					// A volume of "0" is sent as a single blank, both to the item-number lookup
					// and as the item volume text in S171.
					if ( StringUtil.StrCmp(AV97DitNroVolume, "0") == 0 )
					{
						AV97DitNroVolume = " ";
					}
					// The out value replaces AV172DvoNroVolu and is the item number that S171 and
					// S181 key on.
					new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV126DocNro,  AV97DitNroVolume,  AV96DitNroTomo,  AV99DitValExtensaoPeriodo, out  AV172DvoNroVolu) ;
					// Field 9 is looked up in the acquisition pairs, and type 1 is kept when no
					// pair matches. Type 1 maps to "C" and any other type to "D": for example,
					// type 2 gives "D".
					AV494NroAquisicao = (int)(NumberUtil.Val( StringUtil.Trim( AV451VetTextos[9]), "."));
					AV495TipAquisicao = 1;
					AV514GXV9 = 1;
					while ( AV514GXV9 <= AV493SdtRolRelacionamentoAquisicoes.Count )
					{
						AV492SdtItemRelacionamentoAquisicoes = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV493SdtRolRelacionamentoAquisicoes.Item(AV514GXV9));
						if ( AV492SdtItemRelacionamentoAquisicoes.gxTpr_Nroentidadede == AV494NroAquisicao )
						{
							AV495TipAquisicao = (int)(AV492SdtItemRelacionamentoAquisicoes.gxTpr_Nroentidadepara);
							if (true) break;
						}
						AV514GXV9 = (int)(AV514GXV9+1);
					}
					if ( AV495TipAquisicao == 1 )
					{
						AV415TpaCod = "C";
					}
					else
					{
						AV415TpaCod = "D";
					}
					// The receipt date follows the same dash removal as the title date. When
					// pgsp220 returns the empty date, a fixed date is used instead, and the
					// registration date always equals the receipt date.
					AV77DatChar10 = StringUtil.Substring( AV451VetTextos[11], 1, 10);
					AV77DatChar10 = StringUtil.StringReplace( AV77DatChar10, "-", "");
					new pgsp220(context ).execute(  AV77DatChar10, out  AV166DvoDatEfetivoRecebimento) ;
					if ( DateTime.MinValue == AV166DvoDatEfetivoRecebimento )
					{
						AV166DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2021, 6, 15);
					}
					AV165DvoDatCadastramento = AV166DvoDatEfetivoRecebimento;
					// When the first character of field 13 is "0", the write-off date stays empty.
					// Any other value, including an empty field, sets a fixed write-off date.
					AV487IndExcluido = StringUtil.Substring( AV451VetTextos[13], 1, 1);
					if ( StringUtil.StrCmp(AV487IndExcluido, "0") == 0 )
					{
						AV164DvoDatBaix = DateTime.MinValue;
					}
					else
					{
						AV164DvoDatBaix = context.localUtil.YMDToD( 2023, 1, 15);
					}
					AV167DvoDesMoti = "";
					AV150DoeValor = NumberUtil.Val( AV451VetTextos[14], ".");
					if ( AV496IndExemplarAceito )
					{
						// S161, S171 and S181 run in this order for each copy: the acquisition
						// record, then the item if missing, then the volume copy if missing.
						S161( ) ;
						if (returnInSub) { cleanup(); return; }
						S171( ) ;
						if (returnInSub) { cleanup(); return; }
						S181( ) ;
						if (returnInSub) { cleanup(); return; }
					}
				}
				AV341Ret = context.FileIOInstance.dfrclose();
			}
			// These messages are added only when every pass finished; cleanup then commits.
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Writes one catalogue value at the position held in the shared fields. pmap003 is called
		/// with mode "UPD" and then pmap001 with "INS", both through temporary variables because
		/// the mode is a ref parameter. Every position field is also passed by reference, so
		/// callers set each one before the call and must expect it changed afterwards.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERE ITEM' Routine */
			GXt_char2 = "UPD";
			new pmap003(context ).execute( ref  GXt_char2, ref  AV126DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV88DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
			GXt_char3 = "INS";
			new pmap001(context ).execute( ref  GXt_char3, ref  AV126DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV88DicNroSequencia, ref  AV48CedNroRepC, ref  AV355ScdNroAgru, ref  AV90DisNroSequenciaSubcampo, ref  AV356ScdNroRepS, ref  AV72CvdValCont, ref  AV354ScdCodEnti, ref  AV358ScdTipEnti) ;
		}

		/// <summary>
		/// Ensures that document type AV388TidCod exists. When it is missing, a row is inserted
		/// with AV399TidDes as its description, the configuration value read in executePrivate, and
		/// fixed defaults.
		/// </summary>
		protected void S121( )
		{
			/* 'INSERE AUTORIDADE TIPODOC' Routine */
			AV219IndExisteAutoridade = "N";
			// The break leaves the loop after the first row, so the flag records only whether
			// statement 0 returned any row before status 101.
			pr_default.execute(0, new Object[] {AV388TidCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P01DC2_A1TidCod[0];
				A942TidDes = P01DC2_A942TidDes[0];
				AV219IndExisteAutoridade = "S";
				if (true) break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV219IndExisteAutoridade, "N") == 0 )
			{
				// Only "PER" gets "S" as its publication-mode flag; every other type gets "N".
				if ( StringUtil.StrCmp(AV388TidCod, "PER") == 0 )
				{
					AV401TidIndModoPublicacao = "S";
				}
				else
				{
					AV401TidIndModoPublicacao = "N";
				}
				A1TidCod = AV388TidCod;
				A942TidDes = AV399TidDes;
				A944TidIndForm = "MNT";
				A946TidIndNroT = "S";
				A953TidValDiaA = 0;
				A936TidCampo1L = "";
				A939TidCodDici = "MNT";
				A948TidQtdDias = 0;
				A952TidValConf = AV405TidValConfigEtqLombada;
				A941TidCodNive = "m";
				A940TidCodMate = "";
				A945TidIndModo = AV401TidIndModoPublicacao;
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
				pr_default.execute(1, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig});
				pr_default.close(1);
				// The table is marked as changed for the smart cache after the write, whatever
				// status the write returned.
				dsDefault.SmartCacheProvider.SetUpdated("T0001");
				// A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
				// message; any other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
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
		/// Seeds collection characteristics 1 to 5 through S141. The copy pass maps field 3 onto
		/// these same codes, so they must exist before copies are written.
		/// </summary>
		protected void S131( )
		{
			/* 'INSERE CARACTERISTICAS PARA ALTERACOES' Routine */
			AV36CaeCod = 1;
			AV38CaeNom = "Coleção geral";
			S141( ) ;
			if (returnInSub) return;
			AV36CaeCod = 2;
			AV38CaeNom = "Coleção reserva";
			S141( ) ;
			if (returnInSub) return;
			AV36CaeCod = 3;
			AV38CaeNom = "Coleção Ensino Médio";
			S141( ) ;
			if (returnInSub) return;
			AV36CaeCod = 4;
			AV38CaeNom = "Coleção Perda";
			S141( ) ;
			if (returnInSub) return;
			AV36CaeCod = 5;
			AV38CaeNom = "Coleção descarte";
			S141( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Inserts characteristic AV36CaeCod named AV38CaeNom unless statement 2 finds it, using
		/// fixed defaults for the other columns.
		/// </summary>
		protected void S141( )
		{
			/* 'INSERE CARACTERISTICA' Routine */
			AV489IndExisteLocalizacao = false;
			pr_default.execute(2, new Object[] {AV36CaeCod});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A24CaeCod = P01DC4_A24CaeCod[0];
				A190CaeNom = P01DC4_A190CaeNom[0];
				AV489IndExisteLocalizacao = true;
				if (true) break;
			}
			pr_default.close(2);
			if ( ! AV489IndExisteLocalizacao )
			{
				A24CaeCod = AV36CaeCod;
				A190CaeNom = AV38CaeNom;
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
				pr_default.execute(3, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, A392CaeDesText, A393CaeIndDevo, n1065CaeValFato, A1065CaeValFato, n1066CaeIndAcum, A1066CaeIndAcum, n1148CaeQtdReno, A1148CaeQtdReno});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("abt021");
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
		}

		/// <summary>
		/// Inserts the document row for AV126DocNro. A field 40 value of "1" gives a class flag of
		/// "S"; anything else gives "N".
		/// </summary>
		protected void S151( )
		{
			/* 'INSERE NO DOCUMENTO' Routine */
			A5DocNro = AV126DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV104DocDatInse;
			A15DocIndRote = "N";
			A1TidCod = AV388TidCod;
			A9PerNro = AV313PerNro;
			n9PerNro = false;
			if ( StringUtil.StrCmp(AV482DocIndExcluido, "1") == 0 )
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
		/// Inserts the acquisition row keyed by document, unit 1 and the copy's sequence. It
		/// carries the acquisition code and value from the line, and empty dates and texts
		/// elsewhere.
		/// </summary>
		protected void S161( )
		{
			/* 'INSERE NO DOCUMENTO ACERVO' Routine */
			A5DocNro = AV126DocNro;
			A16UndCod = AV421UndCodAux;
			A17DoeNroSequ = AV147DoeNroSequ;
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = AV415TpaCod;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A403DoeValor = AV150DoeValor;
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
			pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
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

		/// <summary>
		/// Inserts the item for this document and volume number only when statement 6 finds none.
		/// Several copies of the same volume therefore share one item row.
		/// </summary>
		protected void S171( )
		{
			/* 'INSERE NO DOCUMENTO ITEM' Routine */
			AV220IndExisteItem = "N";
			pr_default.execute(6, new Object[] {AV126DocNro, AV172DvoNroVolu});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A22DvoNroVolu = P01DC8_A22DvoNroVolu[0];
				A5DocNro = P01DC8_A5DocNro[0];
				A487DitNroVolu = P01DC8_A487DitNroVolu[0];
				AV220IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(6);
			if ( StringUtil.StrCmp(AV220IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV126DocNro;
				A22DvoNroVolu = AV172DvoNroVolu;
				A487DitNroVolu = AV97DitNroVolume;
				A483DitAnoEdic = AV92DitAnoEdicao;
				A485DitNroEdic = AV95DitNroEdicao;
				A105DitDatPubl = AV94DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = AV99DitValExtensaoPeriodo;
				A484DitCampo1L = "";
				pr_default.execute(7, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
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
		/// Writes the copy's volume row, keyed by document, unit, sequence, volume and tomo. When
		/// statement 8 already finds that key, a "Falha: Duplicou item" message with the key and
		/// accession number is added instead, and the line adds no volume row.
		/// </summary>
		protected void S181( )
		{
			/* 'INSERE NO DOCUMENTO VOLUME' Routine */
			AV220IndExisteItem = "N";
			pr_default.execute(8, new Object[] {AV126DocNro, AV421UndCodAux, AV147DoeNroSequ, AV172DvoNroVolu, AV171DvoNroTomo});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A23DvoNroTomo = P01DC10_A23DvoNroTomo[0];
				A22DvoNroVolu = P01DC10_A22DvoNroVolu[0];
				A17DoeNroSequ = P01DC10_A17DoeNroSequ[0];
				A16UndCod = P01DC10_A16UndCod[0];
				A5DocNro = P01DC10_A5DocNro[0];
				A27DvoNroTomb = P01DC10_A27DvoNroTomb[0];
				AV220IndExisteItem = "S";
				if (true) break;
			}
			pr_default.close(8);
			if ( StringUtil.StrCmp(AV220IndExisteItem, "S") == 0 )
			{
				GX_msglist.addItem("Falha: Duplicou item para " + StringUtil.Str( (decimal)(AV126DocNro), 6, 0) + "," + StringUtil.Str( (decimal)(AV421UndCodAux), 3, 0) + "," + StringUtil.Str( (decimal)(AV147DoeNroSequ), 4, 0) + "," + StringUtil.Str( (decimal)(AV172DvoNroVolu), 6, 0) + ", tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV170DvoNroTomb), 9, 0)));
			}
			else
			{
				A5DocNro = AV126DocNro;
				A16UndCod = AV421UndCodAux;
				A17DoeNroSequ = AV147DoeNroSequ;
				A22DvoNroVolu = AV172DvoNroVolu;
				A23DvoNroTomo = AV171DvoNroTomo;
				A542DvoDatbaix = AV164DvoDatBaix;
				A543DvoDesMoti = "";
				A544DvoDesVolu = AV168DvoDesVolume;
				A27DvoNroTomb = AV170DvoNroTomb;
				A548DvoQtdReno = 0;
				A24CaeCod = AV36CaeCod;
				A1236DvoIndDivu = "S";
				A1237DvoIndApre = "S";
				A28DvoDatEfet = AV166DvoDatEfetivoRecebimento;
				A30DvoDatCada = AV165DvoDatCadastramento;
				A546DvoIndSitu = 2;
				// The patrimony number is trimmed and cut to 12 characters.
				A32DvoNroPatr = StringUtil.Substring( StringUtil.Trim( AV169DvoNroPatrimonio), 1, 12);
				n32DvoNroPatr = false;
				A25LocCod = AV255LocCod;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV421UndCodAux;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV36CaeCod;
				n1144DvoCodCate = false;
				pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A1236DvoIndDivu, A1237DvoIndApre});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0050");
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
		}

		/// <summary>
		/// Finds or creates knowledge area AV11AcoDes. A new area also gets a subarea named
		/// "Geral"; an existing area uses subarea 1. Statement 10 then stores both numbers against
		/// the document.
		/// </summary>
		protected void S191( )
		{
			/* 'ATRIBUI AREA CONHECIMENTO E SUBAREA CONHECIMENTO' Routine */
			new checaseareaconhecimentoexiste(context ).execute(  AV11AcoDes, out  AV12AcoNro, out  AV211IndAchou) ;
			if ( StringUtil.StrCmp(AV211IndAchou, "N") == 0 )
			{
				AV8AcoCampo1Livre = "";
				AV9AcoCod = "";
				new insereareaconhecimento(context ).execute(  AV11AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV12AcoNro) ;
				AV347SacCampo1Livre = "";
				AV348SacNom = "Geral";
				new inseresubareaconhecimento(context ).execute(  AV12AcoNro,  AV348SacNom,  AV347SacCampo1Livre, out  AV349SacNro) ;
			}
			else
			{
				AV349SacNro = 1;
			}
			pr_default.execute(10, new Object[] {n8SacNro, AV349SacNro, n7AcoNro, AV12AcoNro, AV126DocNro});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
		}

		/// <summary>
		/// Fills five rows of the 15-by-4 term table (code, name, abbreviation, type) and inserts
		/// each function code that statement 11 does not find. Row i-1 serves loop value i, so i
		/// runs from 1 to 5.
		/// </summary>
		protected void S201( )
		{
			/* 'INSERE RELACIONADOR' Routine */
			AV469Vt6TermoRelacionador[0][0] = "1";
			AV469Vt6TermoRelacionador[0][1] = "Autor";
			AV469Vt6TermoRelacionador[0][2] = "au.";
			AV469Vt6TermoRelacionador[0][3] = "S";
			AV469Vt6TermoRelacionador[1][0] = "2";
			AV469Vt6TermoRelacionador[1][1] = "Tradutor";
			AV469Vt6TermoRelacionador[1][2] = "trad.";
			AV469Vt6TermoRelacionador[1][3] = "S";
			AV469Vt6TermoRelacionador[2][0] = "3";
			AV469Vt6TermoRelacionador[2][1] = "coordenador";
			AV469Vt6TermoRelacionador[2][2] = "coord.";
			AV469Vt6TermoRelacionador[2][3] = "S";
			AV469Vt6TermoRelacionador[3][0] = "4";
			AV469Vt6TermoRelacionador[3][1] = "Ilustrador";
			AV469Vt6TermoRelacionador[3][2] = "il.";
			AV469Vt6TermoRelacionador[3][3] = "S";
			AV469Vt6TermoRelacionador[4][0] = "5";
			AV469Vt6TermoRelacionador[4][1] = "Organizador";
			AV469Vt6TermoRelacionador[4][2] = "org.";
			AV469Vt6TermoRelacionador[4][3] = "P";
			AV202i = 1;
			while ( AV202i <= 5 )
			{
				AV197FunCod = (short)(NumberUtil.Val( AV469Vt6TermoRelacionador[AV202i-1][0], "."));
				AV219IndExisteAutoridade = "N";
				pr_default.execute(11, new Object[] {AV197FunCod});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A42FunCod = P01DC13_A42FunCod[0];
					A652FunDesAbre = P01DC13_A652FunDesAbre[0];
					AV219IndExisteAutoridade = "S";
					if (true) break;
				}
				pr_default.close(11);
				if ( StringUtil.StrCmp(AV219IndExisteAutoridade, "N") == 0 )
				{
					A42FunCod = AV197FunCod;
					A92FunNom = AV469Vt6TermoRelacionador[AV202i-1][1];
					A652FunDesAbre = AV469Vt6TermoRelacionador[AV202i-1][2];
					A653FunTipRela = AV469Vt6TermoRelacionador[AV202i-1][3];
					pr_default.execute(12, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
					pr_default.close(12);
					dsDefault.SmartCacheProvider.SetUpdated("T0040");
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
				AV202i = (int)(AV202i+1);
			}
		}

		/// <summary>
		/// Records the publisher pair: source number from the line and the number returned by
		/// trataimportacaoeditora.
		/// </summary>
		protected void S211( )
		{
			/* 'INSERE EDITORA' Routine */
			new trataimportacaoeditora(context ).execute(  AV180EdiNomCompleto, out  AV183EdiNro) ;
			AV368SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV368SdtRelacionamentoEditoras.gxTpr_Nroentidadede = (long)(AV186EdiNroOrigem);
			AV368SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = (long)(AV183EdiNro);
			AV377SdtRolRelacionamentoEditoras.Add(AV368SdtRelacionamentoEditoras, 0);
		}

		/// <summary>
		/// Records the place pair: source code from the line and the code returned by
		/// trataimportacaolocalpublicacao for the 30-character name.
		/// </summary>
		protected void S221( )
		{
			/* 'INSERE LOCAL DE PUBLICACAO' Routine */
			new trataimportacaolocalpublicacao(context ).execute(  AV262LpuNom, out  AV258LpuCod) ;
			AV369SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV369SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede = (long)(AV260LpuCodOrigem);
			AV369SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara = (long)(AV258LpuCod);
			AV378SdtRolRelacionamentoLocalPublicacao.Add(AV369SdtRelacionamentoLocalPublicacao, 0);
		}

		/// <summary>
		/// Seeds six acquisition types in turn. "C" and "D" are the two codes the copy pass uses,
		/// so they must exist before acquisition rows are written.
		/// </summary>
		protected void S231( )
		{
			/* 'INSERE TIPO DE AQUISICAO' Routine */
			AV202i = 1;
			while ( AV202i <= 6 )
			{
				if ( AV202i == 1 )
				{
					AV415TpaCod = "C";
					AV417TpaDes = "Compra";
				}
				else if ( AV202i == 2 )
				{
					AV415TpaCod = "D";
					AV417TpaDes = "Doação";
				}
				else if ( AV202i == 3 )
				{
					AV415TpaCod = "PP";
					AV417TpaDes = "Pr.própria";
				}
				else if ( AV202i == 4 )
				{
					AV415TpaCod = "I";
					AV417TpaDes = "Ignorado";
				}
				else if ( AV202i == 5 )
				{
					AV415TpaCod = "P";
					AV417TpaDes = "Permuta";
				}
				else if ( AV202i == 6 )
				{
					AV415TpaCod = "O";
					AV417TpaDes = "Outras";
				}
				AV219IndExisteAutoridade = "N";
				pr_default.execute(13, new Object[] {AV415TpaCod});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A19TpaCod = P01DC15_A19TpaCod[0];
					A1063TpaDsc = P01DC15_A1063TpaDsc[0];
					n1063TpaDsc = P01DC15_n1063TpaDsc[0];
					AV219IndExisteAutoridade = "S";
					if (true) break;
				}
				pr_default.close(13);
				if ( StringUtil.StrCmp(AV219IndExisteAutoridade, "N") == 0 )
				{
					A19TpaCod = AV415TpaCod;
					A1063TpaDsc = AV417TpaDes;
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
				AV202i = (int)(AV202i+1);
			}
		}

		/// <summary>
		/// For each of the four tables in order, an exclusive NOWAIT lock is taken, one data-store
		/// statement runs, and the table is marked changed in the smart cache.
		/// </summary>
		protected void S241( )
		{
			/* 'LIMPA AUTORIDADES' Routine */
			GX_msglist.addItem("Limpei autoridades");
			cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(15);
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013");
			cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(16);
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014");
			cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(17);
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015");
			cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db,cmdBuffer,dsDefault,0, true, false, null );
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			pr_default.execute(18);
			pr_default.close(18);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016");
		}

		/// <summary>
		/// Runs statement 19 with the type code and document number, then marks the document table
		/// changed.
		/// </summary>
		protected void S251( )
		{
			/* 'ATRIBUI TIPODOC EMPTY' Routine */
			pr_default.execute(19, new Object[] {AV388TidCod, AV126DocNro});
			pr_default.close(19);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
		}

		/// <summary>
		/// Inserts knowledge area 100 with a fixed description and status handling like the other
		/// inserts.
		/// </summary>
		protected void S261( )
		{
			/* 'RETORNA SUBAREA CONHECIMENTO BASE INICIAL' Routine */
			A7AcoNro = 100;
			n7AcoNro = false;
			A337AcoCod = "";
			A192AcoDes = "Área conhecimento base inicial";
			A336AcoCampo1L = "";
			pr_default.execute(20, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
			pr_default.close(20);
			dsDefault.SmartCacheProvider.SetUpdated("T0071");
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
		}

		/// <summary>
		/// Finds or creates course AV70CurNom. A new course also gets discipline AV83DcpNom, while
		/// an existing course uses discipline 1. Statement 22 then runs once for every acquisition
		/// row that statement 21 returns for the document.
		/// </summary>
		protected void S271( )
		{
			/* 'INSERE CAMPO CURSO DISCIPLINA' Routine */
			new checasecursoexiste(context ).execute(  AV70CurNom, out  AV69CurCod, out  AV211IndAchou) ;
			if ( StringUtil.StrCmp(AV211IndAchou, "N") == 0 )
			{
				AV68CurCampo1Livre = "";
				new inserecurso(context ).execute(  AV70CurNom,  AV68CurCampo1Livre, out  AV69CurCod) ;
				AV82DcpCampo1Livre = "";
				new inseredisciplina(context ).execute(  AV69CurCod,  AV83DcpNom,  AV82DcpCampo1Livre, out  AV84DcpNro) ;
			}
			else
			{
				AV84DcpNro = 1;
			}
			AV81DceTipBibliografia = "B";
			pr_default.execute(21, new Object[] {AV126DocNro});
			while ( (pr_default.getStatus(21) != 101) )
			{
				A17DoeNroSequ = P01DC23_A17DoeNroSequ[0];
				A16UndCod = P01DC23_A16UndCod[0];
				A5DocNro = P01DC23_A5DocNro[0];
				A527DoeDesMoed = P01DC23_A527DoeDesMoed[0];
				A108CurCod = AV69CurCod;
				A109DcpNro = AV84DcpNro;
				A460DceTipBibl = AV81DceTipBibliografia;
				pr_default.execute(22, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(22);
				dsDefault.SmartCacheProvider.SetUpdated("T0074");
				if ( (pr_default.getStatus(22) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(21);
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Resolves a characteristic code from AV38CaeNom. The scan has no break, so the last
		/// matching row wins. With no row, the name is mapped through the list below, and any
		/// unlisted name falls back to 1.
		/// </summary>
		protected void S281( )
		{
			/* 'INSERE COLECAO' Routine */
			AV36CaeCod = 0;
			pr_default.execute(23, new Object[] {AV38CaeNom});
			while ( (pr_default.getStatus(23) != 101) )
			{
				A190CaeNom = P01DC25_A190CaeNom[0];
				A24CaeCod = P01DC25_A24CaeCod[0];
				AV36CaeCod = A24CaeCod;
				pr_default.readNext(23);
			}
			pr_default.close(23);
			if ( AV36CaeCod == 0 )
			{
				if ( StringUtil.StrCmp(AV38CaeNom, "AMPLI") == 0 )
				{
					AV36CaeCod = 1;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "BRA") == 0 )
				{
					AV36CaeCod = 2;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "CDROM") == 0 )
				{
					AV36CaeCod = 3;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "CG") == 0 )
				{
					AV36CaeCod = 4;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "CR") == 0 )
				{
					AV36CaeCod = 5;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "D") == 0 )
				{
					AV36CaeCod = 6;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "DVD") == 0 )
				{
					AV36CaeCod = 7;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "J") == 0 )
				{
					AV36CaeCod = 8;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "LBRAI") == 0 )
				{
					AV36CaeCod = 9;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "LD") == 0 )
				{
					AV36CaeCod = 10;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "LEI") == 0 )
				{
					AV36CaeCod = 11;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "M") == 0 )
				{
					AV36CaeCod = 12;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "MP3") == 0 )
				{
					AV36CaeCod = 13;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "P") == 0 )
				{
					AV36CaeCod = 14;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "PBRAI") == 0 )
				{
					AV36CaeCod = 15;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "PERI") == 0 )
				{
					AV36CaeCod = 16;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "RE") == 0 )
				{
					AV36CaeCod = 17;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "RR") == 0 )
				{
					AV36CaeCod = 18;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "SEM") == 0 )
				{
					AV36CaeCod = 19;
				}
				else if ( StringUtil.StrCmp(AV38CaeNom, "VF") == 0 )
				{
					AV36CaeCod = 20;
				}
				else
				{
					AV36CaeCod = 1;
				}
			}
		}

		/// <summary>
		/// Ensures locations 1 and 2 exist for unit 1, naming a missing location by its number.
		/// </summary>
		protected void S291( )
		{
			/* 'INSERE UNIDADE' Routine */
			AV202i = 1;
			while ( AV202i <= 2 )
			{
				AV489IndExisteLocalizacao = false;
				pr_default.execute(24, new Object[] {AV202i});
				while ( (pr_default.getStatus(24) != 101) )
				{
					A25LocCod = P01DC26_A25LocCod[0];
					A16UndCod = P01DC26_A16UndCod[0];
					A193LocNom = P01DC26_A193LocNom[0];
					AV489IndExisteLocalizacao = true;
					if (true) break;
				}
				pr_default.close(24);
				if ( ! AV489IndExisteLocalizacao )
				{
					if ( AV202i == 1 )
					{
						AV490LocNom = "Acervo Sede Exemplo";
					}
					else
					{
						AV490LocNom = "Acervo Anexo Exemplo";
					}
					A16UndCod = 1;
					A25LocCod = (short)(AV202i);
					A193LocNom = AV490LocNom;
					pr_default.execute(25, new Object[] {A16UndCod, A25LocCod, A193LocNom});
					pr_default.close(25);
					dsDefault.SmartCacheProvider.SetUpdated("T0052");
					if ( (pr_default.getStatus(25) == 1) )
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
				AV202i = (int)(AV202i+1);
			}
		}

		/// <summary>
		/// Removes one trailing character from AV72CvdValCont when it equals
		/// AV499CaracterParaRetirar. Only a single character goes, so "a::" becomes "a:".
		/// </summary>
		protected void S301( )
		{
			/* 'RETIRA CARACTER DE DESC' Routine */
			AV383Tamanho = (int)(StringUtil.Len( AV72CvdValCont));
			AV40Caracter = StringUtil.Substring( AV72CvdValCont, AV383Tamanho, 1);
			if ( StringUtil.StrCmp(AV40Caracter, AV499CaracterParaRetirar) == 0 )
			{
				AV383Tamanho = (int)(AV383Tamanho-1);
				AV72CvdValCont = StringUtil.Substring( AV72CvdValCont, 1, AV383Tamanho);
			}
		}

		/// <summary>
		/// Commits the work done under this procedure's name and closes connections only for a
		/// standalone run. It is called on every exit path of executePrivate.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importartalvarenprocedimento",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Each routine closes its statement right after use, so nothing is left open for this
		/// hook.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			Gx_time = "";
			AV187EndArquivo = "";

			AV16Arquivo = new GxFile(context.GetPhysicalPath());
			AV384TemErro = "";
			AV76DataNula = DateTime.MinValue;
			AV225IndPrimeiraVez = "";
			AV448ValLinha = "";
			// 200 empty entries are the starting field array; each split replaces it with the
			// array the callee returns.
			AV451VetTextos = new string [200] ;
			GX_I = 1;
			while ( GX_I <= 200 )
			{
				AV451VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV17AtdCodCampo = "";
			AV18AtdDesIdentificacao = "";
			AV362SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV373SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV363SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV374SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV364SdtItemRelacionamentoColecao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV375SdtRolRelacionamentoColecao = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV366SdtItemRelacionamentoSerie = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV380SdtRolRelacionamentoSerie = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV360SdtItemClassificacoes = new SdtSdtTabelaGenerica(context);
			AV371SdtRolClassificacoes = new GXBaseCollection<SdtSdtTabelaGenerica> ( context, "SdtTabelaGenerica", "Multiacervo");
			AV180EdiNomCompleto = "";
			AV179EdiNomCida = "";
			AV174EdiCodUF = "";
			AV262LpuNom = "";
			AV263LpuNomSemA = "";
			AV405TidValConfigEtqLombada = "";
			AV396TidCodOriginal = "";
			AV388TidCod = "";
			AV399TidDes = "";
			AV476SdtItemTipoDocumento = new SdtSdtTabelaGenerica(context);
			AV477SdtRolTipoDocumento = new GXBaseCollection<SdtSdtTabelaGenerica> ( context, "SdtTabelaGenerica", "Multiacervo");
			AV206IdiCod = "";
			AV208IdiDes = "";
			AV207IdiCodMarc = "";
			AV478CodGenero = "";
			AV77DatChar10 = "";
			AV104DocDatInse = DateTime.MinValue;
			AV482DocIndExcluido = "";
			AV72CvdValCont = "";
			AV358ScdTipEnti = "";
			AV377SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV368SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV354ScdCodEnti = "";
			AV480IndGravouColecao = "";
			AV500NomAutoridade = "";
			AV59CodCampoPrincipal = "";
			AV498DscTitulo = "";
			AV497DscArtigo = "";
			AV499CaracterParaRetirar = "";
			AV378SdtRolRelacionamentoLocalPublicacao = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV369SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV481CodClassificacao = "";
			AV159DscObservacoes = "";
			AV492SdtItemRelacionamentoAquisicoes = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
			AV493SdtRolRelacionamentoAquisicoes = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> ( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
			AV168DvoDesVolume = "";
			AV169DvoNroPatrimonio = "";
			AV97DitNroVolume = "";
			AV96DitNroTomo = "";
			AV99DitValExtensaoPeriodo = "";
			AV415TpaCod = "";
			AV166DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV165DvoDatCadastramento = DateTime.MinValue;
			AV487IndExcluido = "";
			AV164DvoDatBaix = DateTime.MinValue;
			AV167DvoDesMoti = "";
			GXt_char2 = "";
			AV50CedValIndi = "";
			GXt_char3 = "";
			AV219IndExisteAutoridade = "";
			scmdbuf = "";
			P01DC2_A1TidCod = new string[] {""} ;
			P01DC2_A942TidDes = new string[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			AV401TidIndModoPublicacao = "";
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
			Gx_emsg = "";
			AV38CaeNom = "";
			P01DC4_A24CaeCod = new short[1] ;
			P01DC4_A190CaeNom = new string[] {""} ;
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
			AV141DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			AV220IndExisteItem = "";
			P01DC8_A22DvoNroVolu = new int[1] ;
			P01DC8_A5DocNro = new int[1] ;
			P01DC8_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			AV92DitAnoEdicao = "";
			A485DitNroEdic = "";
			AV95DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV94DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			A484DitCampo1L = "";
			P01DC10_A23DvoNroTomo = new short[1] ;
			P01DC10_A22DvoNroVolu = new int[1] ;
			P01DC10_A17DoeNroSequ = new short[1] ;
			P01DC10_A16UndCod = new short[1] ;
			P01DC10_A5DocNro = new int[1] ;
			P01DC10_A27DvoNroTomb = new int[1] ;
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A32DvoNroPatr = "";
			A34DvoTipSitu = "";
			AV11AcoDes = "";
			AV211IndAchou = "";
			AV8AcoCampo1Livre = "";
			AV9AcoCod = "";
			AV347SacCampo1Livre = "";
			AV348SacNom = "";
			// Only the first five rows of this 15-by-4 table are filled, by S201.
			AV469Vt6TermoRelacionador = new string [15] [] ;
			for ( GX_I = 0; GX_I < 15; GX_I++ )
				AV469Vt6TermoRelacionador[GX_I] = new String[4];
			GX_I = 1;
			GX_I = 1;
			while ( GX_I <= 15 )
			{
				GX_J = 1;
				while ( GX_J <= 4 )
				{
					AV469Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			P01DC13_A42FunCod = new short[1] ;
			P01DC13_A652FunDesAbre = new string[] {""} ;
			A652FunDesAbre = "";
			A92FunNom = "";
			A653FunTipRela = "";
			AV417TpaDes = "";
			P01DC15_A19TpaCod = new string[] {""} ;
			P01DC15_A1063TpaDsc = new string[] {""} ;
			P01DC15_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			cmdBuffer = "";
			A337AcoCod = "";
			A192AcoDes = "";
			A336AcoCampo1L = "";
			AV70CurNom = "";
			AV68CurCampo1Livre = "";
			AV82DcpCampo1Livre = "";
			AV83DcpNom = "";
			AV81DceTipBibliografia = "";
			P01DC23_A17DoeNroSequ = new short[1] ;
			P01DC23_A16UndCod = new short[1] ;
			P01DC23_A5DocNro = new int[1] ;
			P01DC23_A527DoeDesMoed = new string[] {""} ;
			A460DceTipBibl = "";
			P01DC25_A190CaeNom = new string[] {""} ;
			P01DC25_A24CaeCod = new short[1] ;
			P01DC26_A25LocCod = new short[1] ;
			P01DC26_A16UndCod = new short[1] ;
			P01DC26_A193LocNom = new string[] {""} ;
			A193LocNom = "";
			AV490LocNom = "";
			AV40Caracter = "";
			// The position of each inner array matches the statement index given to
			// pr_default.execute. Read statements get the buffers they fill, such as P01DC2 for
			// index 0 and P01DC26 for index 24, and write statements get empty arrays. Each buffer
			// holds one element, which the loops read at [0].
			pr_default = new DataStoreProvider(context, new importartalvarenprocedimento__default(),
                new Object[][] {
                    new Object[] {
               P01DC2_A1TidCod, P01DC2_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               P01DC4_A24CaeCod, P01DC4_A190CaeNom
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DC8_A22DvoNroVolu, P01DC8_A5DocNro, P01DC8_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               P01DC10_A23DvoNroTomo, P01DC10_A22DvoNroVolu, P01DC10_A17DoeNroSequ, P01DC10_A16UndCod, P01DC10_A5DocNro, P01DC10_A27DvoNroTomb
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01DC13_A42FunCod, P01DC13_A652FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               P01DC15_A19TpaCod, P01DC15_A1063TpaDsc, P01DC15_n1063TpaDsc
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
               P01DC23_A17DoeNroSequ, P01DC23_A16UndCod, P01DC23_A5DocNro, P01DC23_A527DoeDesMoed
               }
               , new Object[] {
               }
               , new Object[] {
               P01DC25_A190CaeNom, P01DC25_A24CaeCod
               }
               , new Object[] {
               P01DC26_A25LocCod, P01DC26_A16UndCod, P01DC26_A193LocNom
               }
               , new Object[] {
               }
            }
         );
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		/// <summary>
		/// Position fields shared by S111 and its callers follow: sequence, repetition, subfield,
		/// group and subfield repetition, all short.
		/// </summary>
		private short AV290ParmCodUnidade ;
		private short AV341Ret ;
		private short AV408TipAutor ;
		private short AV46CedNroArtigo ;
		private short AV88DicNroSequencia ;
		private short AV48CedNroRepC ;
		private short AV90DisNroSequenciaSubcampo ;
		private short AV355ScdNroAgru ;
		private short AV356ScdNroRepS ;
		private short AV485CodTipAutoria ;
		private short GXt_int1 ;
		private short AV255LocCod ;
		private short AV486CodModalidade ;
		private short AV36CaeCod ;
		private short AV420UndCod ;
		private short AV421UndCodAux ;
		private short AV147DoeNroSequ ;
		private short A948TidQtdDias ;
		private short A949TidQtdRese ;
		private short A24CaeCod ;
		private short A1148CaeQtdReno ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A532DoeQtdReno ;
		private short AV171DvoNroTomo ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV12AcoNro ;
		private short AV349SacNro ;
		private short A8SacNro ;
		private short A7AcoNro ;
		private short AV197FunCod ;
		private short A42FunCod ;
		private short AV84DcpNro ;
		private short A109DcpNro ;
		private int AV336QtdTextos ;
		private int AV22AtdNroOrigem ;
		private int AV19AtdNro ;
		private int AV186EdiNroOrigem ;
		private int AV260LpuCodOrigem ;
		private int AV47CedNroItem ;
		private int AV126DocNro ;
		private int AV506GXV1 ;
		private int AV479CodEntidade ;
		private int AV507GXV2 ;
		private int AV508GXV3 ;
		private int AV509GXV4 ;
		private int AV269NroAux ;
		private int AV510GXV5 ;
		private int AV511GXV6 ;
		private int AV512GXV7 ;
		private int AV513GXV8 ;
		private int AV494NroAquisicao ;
		private int AV495TipAquisicao ;
		private int AV170DvoNroTomb ;
		private int AV172DvoNroVolu ;
		private int AV514GXV9 ;
		private int GX_INS1 ;
		private int A1107TidNroDocu ;
		private int GX_INS99 ;
		private int GX_INS5 ;
		private int A5DocNro ;
		private int A9PerNro ;
		private int AV313PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int GX_INS45 ;
		private int A27DvoNroTomb ;
		private int GX_INS7 ;
		private int AV202i ;
		private int GX_INS37 ;
		private int AV183EdiNro ;
		private int AV258LpuCod ;
		private int GX_INS98 ;
		private int GX_INS101 ;
		private int AV69CurCod ;
		private int GX_INS48 ;
		private int A108CurCod ;
		private int GX_INS102 ;
		private int AV383Tamanho ;
		private int GX_I ;
		private int GX_J ;
		private decimal AV150DoeValor ;
		private decimal A953TidValDiaA ;
		private decimal A1065CaeValFato ;
		private decimal A403DoeValor ;
		private string AV188EndPastaArquivos ;
		private string AV447ValEncoding ;
		private string AV293ParmIndTabColecao ;
		private string AV292ParmIndTabAutores ;
		private string AV291ParmIndTabAssunto ;
		private string AV294ParmIndTabColecao_serie ;
		private string AV295ParmIndTabEditora ;
		private string AV297ParmIndTabLocal_de_publicacao ;
		private string AV298ParmIndTabTitulos ;
		private string AV296ParmIndTabExemplar ;
		private string AV212IndApagaAutoridades ;
		private string Gx_time ;
		private string AV187EndArquivo ;
		private string AV384TemErro ;
		private string AV225IndPrimeiraVez ;
		private string AV448ValLinha ;
		/// <summary>
		/// Current line's fields by position, replaced on every split.
		/// </summary>
		private string[] AV451VetTextos ;
		private string AV17AtdCodCampo ;
		private string AV18AtdDesIdentificacao ;
		private string AV180EdiNomCompleto ;
		private string AV179EdiNomCida ;
		private string AV174EdiCodUF ;
		private string AV262LpuNom ;
		private string AV263LpuNomSemA ;
		private string AV405TidValConfigEtqLombada ;
		private string AV396TidCodOriginal ;
		private string AV388TidCod ;
		private string AV399TidDes ;
		private string AV206IdiCod ;
		private string AV208IdiDes ;
		private string AV207IdiCodMarc ;
		private string AV478CodGenero ;
		private string AV77DatChar10 ;
		private string AV482DocIndExcluido ;
		private string AV358ScdTipEnti ;
		private string AV354ScdCodEnti ;
		private string AV480IndGravouColecao ;
		private string AV500NomAutoridade ;
		private string AV59CodCampoPrincipal ;
		private string AV498DscTitulo ;
		private string AV497DscArtigo ;
		private string AV499CaracterParaRetirar ;
		private string AV481CodClassificacao ;
		private string AV159DscObservacoes ;
		private string AV169DvoNroPatrimonio ;
		private string AV97DitNroVolume ;
		private string AV96DitNroTomo ;
		private string AV99DitValExtensaoPeriodo ;
		private string AV415TpaCod ;
		private string AV487IndExcluido ;
		private string AV167DvoDesMoti ;
		private string GXt_char2 ;
		private string AV50CedValIndi ;
		private string GXt_char3 ;
		private string AV219IndExisteAutoridade ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A942TidDes ;
		private string AV401TidIndModoPublicacao ;
		private string A944TidIndForm ;
		private string A946TidIndNroT ;
		private string A936TidCampo1L ;
		private string A939TidCodDici ;
		private string A952TidValConf ;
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
		private string AV38CaeNom ;
		private string A190CaeNom ;
		private string A394CaeIndVesp ;
		private string A390CaeCampo1L ;
		private string A1066CaeIndAcum ;
		private string A392CaeDesText ;
		private string A393CaeIndDevo ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string A517DocTipClas ;
		private string A1249DocIndDivu ;
		private string A19TpaCod ;
		private string A528DoeDesMoti ;
		private string A527DoeDesMoed ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A530DoeIndNovo ;
		private string A520DoeCodAssi ;
		private string AV220IndExisteItem ;
		private string A487DitNroVolu ;
		private string A483DitAnoEdic ;
		private string AV92DitAnoEdicao ;
		private string A485DitNroEdic ;
		private string AV95DitNroEdicao ;
		private string A486DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string A484DitCampo1L ;
		private string A543DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A32DvoNroPatr ;
		private string A34DvoTipSitu ;
		private string AV11AcoDes ;
		private string AV211IndAchou ;
		private string AV8AcoCampo1Livre ;
		private string AV9AcoCod ;
		private string AV347SacCampo1Livre ;
		private string AV348SacNom ;
		private string[][] AV469Vt6TermoRelacionador ;
		private string A652FunDesAbre ;
		private string A92FunNom ;
		private string A653FunTipRela ;
		private string AV417TpaDes ;
		private string A1063TpaDsc ;
		private string cmdBuffer ;
		private string A337AcoCod ;
		private string A192AcoDes ;
		private string A336AcoCampo1L ;
		private string AV70CurNom ;
		private string AV68CurCampo1Livre ;
		private string AV82DcpCampo1Livre ;
		private string AV83DcpNom ;
		private string AV81DceTipBibliografia ;
		private string A460DceTipBibl ;
		private string A193LocNom ;
		private string AV490LocNom ;
		private string AV40Caracter ;
		private DateTime AV76DataNula ;
		private DateTime AV104DocDatInse ;
		private DateTime AV166DvoDatEfetivoRecebimento ;
		private DateTime AV165DvoDatCadastramento ;
		private DateTime AV164DvoDatBaix ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV141DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV94DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// Checked after every S-routine call in executePrivate to end the run through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool AV496IndExemplarAceito ;
		private bool n1100TidTipAcer ;
		private bool n1101TidInd1 ;
		private bool n1102TidInd2 ;
		private bool n1107TidNroDocu ;
		private bool AV489IndExisteLocalizacao ;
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
		/// Text value that S111 writes and S301 trims; an empty value goes with an entity code
		/// instead.
		/// </summary>
		private string AV72CvdValCont ;
		private string AV168DvoDesVolume ;
		private string A544DvoDesVolu ;
		private GxFile AV16Arquivo ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the numbered statements on the Default data store.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P01DC2_A1TidCod ;
		private string[] P01DC2_A942TidDes ;
		private short[] P01DC4_A24CaeCod ;
		private string[] P01DC4_A190CaeNom ;
		private int[] P01DC8_A22DvoNroVolu ;
		private int[] P01DC8_A5DocNro ;
		private string[] P01DC8_A487DitNroVolu ;
		private short[] P01DC10_A23DvoNroTomo ;
		private int[] P01DC10_A22DvoNroVolu ;
		private short[] P01DC10_A17DoeNroSequ ;
		private short[] P01DC10_A16UndCod ;
		private int[] P01DC10_A5DocNro ;
		private int[] P01DC10_A27DvoNroTomb ;
		private short[] P01DC13_A42FunCod ;
		private string[] P01DC13_A652FunDesAbre ;
		private string[] P01DC15_A19TpaCod ;
		private string[] P01DC15_A1063TpaDsc ;
		private bool[] P01DC15_n1063TpaDsc ;
		private GxCommand RGZ ;
		private short[] P01DC23_A17DoeNroSequ ;
		private short[] P01DC23_A16UndCod ;
		private int[] P01DC23_A5DocNro ;
		private string[] P01DC23_A527DoeDesMoed ;
		private string[] P01DC25_A190CaeNom ;
		private short[] P01DC25_A24CaeCod ;
		private short[] P01DC26_A25LocCod ;
		private short[] P01DC26_A16UndCod ;
		private string[] P01DC26_A193LocNom ;
		/// <summary>
		/// Lookup maps filled by the early passes and scanned linearly by the title, link and copy
		/// passes; they live only for this run.
		/// </summary>
		private GXBaseCollection<SdtSdtTabelaGenerica> AV371SdtRolClassificacoes ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV477SdtRolTipoDocumento ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV373SdtRolRelacionamentoAssuntos ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV374SdtRolRelacionamentoAutores ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV375SdtRolRelacionamentoColecao ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV380SdtRolRelacionamentoSerie ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV377SdtRolRelacionamentoEditoras ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV378SdtRolRelacionamentoLocalPublicacao ;
		private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV493SdtRolRelacionamentoAquisicoes ;
		private SdtSdtTabelaGenerica AV360SdtItemClassificacoes ;
		private SdtSdtTabelaGenerica AV476SdtItemTipoDocumento ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV362SdtItemRelacionamentoAssuntos ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV363SdtItemRelacionamentoAutores ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV364SdtItemRelacionamentoColecao ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV366SdtItemRelacionamentoSerie ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV368SdtRelacionamentoEditoras ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV369SdtRelacionamentoLocalPublicacao ;
		private SdtSdtRelacionamentoEntreEntidadesSimples AV492SdtItemRelacionamentoAquisicoes ;
	}

}
