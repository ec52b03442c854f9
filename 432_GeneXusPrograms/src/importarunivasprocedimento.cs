/*
 * Imports a folder of delimited text files into the catalog database, in a fixed order, one file
 * for each position of the import-flag string. executePrivate first requires the authors file to
 * exist. It then seeds fixed lookup rows through S161 and S171, and optionally runs S181 on four
 * tables before reading any file. The early files (authors, subjects, publishers, entities,
 * series, cities) fill in-memory collections that pair each source number with the number the
 * database assigned. The later files (title authors, title subjects, copies) search those
 * collections, so a later file finds no pairing when its source file was skipped in the same run.
 * All changes are committed once, by cleanup, after the last file or when a subroutine asks to
 * stop.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Every value passes between executePrivate and the subroutines through instance fields rather
   /// than parameters. A subroutine's result is only visible in the fields it sets, such as
   /// AV12AcoNro after S211 or AV215IndExisteAutoridade after a lookup, so the order of calls in
   /// executePrivate matters.
   /// </summary>
   public class importarunivasprocedimento : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and it sets
      /// IsMain to true so that cleanup also closes the database connections once the import ends.
      /// </summary>
      public importarunivasprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor used when another program calls this procedure with its own context. IsMain is
      /// false, so cleanup commits but leaves the shared connections open for the caller.
      /// </summary>
      public importarunivasprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The five arguments are copied into fields before initialize runs,
      /// and initialize must run before executePrivate because it creates the file object, the
      /// split array, the pairing collections and the pr_default cursors. The import-flag string is
      /// read one character per file. For example, "SSS" followed by eleven "N" imports authors,
      /// subjects and knowledge areas and skips the rest.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding ,
                           string aP2_IndTabelasImportar ,
                           string aP3_IndApagaAutoridades ,
                           string aP4_ParmNomUnidade )
      {
         this.AV184EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV428ValEncoding = aP1_ValEncoding;
         this.AV221IndTabelasImportar = aP2_IndTabelasImportar;
         this.AV208IndApagaAutoridades = aP3_IndApagaAutoridades;
         this.AV285ParmNomUnidade = aP4_ParmNomUnidade;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. It sets up a separate instance with its own context, copies the
      /// submit configuration from the caller's context, and queues that instance on the thread
      /// pool. The method returns before the import starts or ends, and the calling instance's own
      /// fields are not touched by the run.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding ,
                                 string aP2_IndTabelasImportar ,
                                 string aP3_IndApagaAutoridades ,
                                 string aP4_ParmNomUnidade )
      {
         importarunivasprocedimento objimportarunivasprocedimento;
         objimportarunivasprocedimento = new importarunivasprocedimento();
         objimportarunivasprocedimento.AV184EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarunivasprocedimento.AV428ValEncoding = aP1_ValEncoding;
         objimportarunivasprocedimento.AV221IndTabelasImportar = aP2_IndTabelasImportar;
         objimportarunivasprocedimento.AV208IndApagaAutoridades = aP3_IndApagaAutoridades;
         objimportarunivasprocedimento.AV285ParmNomUnidade = aP4_ParmNomUnidade;
         objimportarunivasprocedimento.context.SetSubmitInitialConfig(context);
         objimportarunivasprocedimento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarunivasprocedimento);
      }

      /// <summary>
      /// Thread-pool callback. The state object is the instance prepared by executeSubmit, so
      /// executePrivate runs on that instance's fields and context, not on the instance that queued
      /// it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importarunivasprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Gx_time is filled in initialize, so the logged time is the time initialize ran, not the
         // moment of this call.
         GX_msglist.addItem("entrei na procedure as "+Gx_time);
         // The folder and file name are joined with no separator added, so the folder parameter
         // must already end with a path separator. For example, a folder of "imp/" gives
         // "imp/autores_acervo_biblioteca.txt", while "imp" gives
         // "impautores_acervo_biblioteca.txt".
         AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "autores_acervo_biblioteca.txt");
         AV16Arquivo.Source = AV183EndArquivo;
         // The authors file is required even when flag 1 is not "S". Without it the run stops
         // here, before any seeding or import, and cleanup only commits an empty transaction.
         if ( ! AV16Arquivo.Exists() )
         {
            AV366TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo autores_acervo_biblioteca.txt não encontrado: "+StringUtil.Trim( AV183EndArquivo));
            this.cleanup();
            if (true) return;
         }
         AV72DataNula = DateTime.MinValue;
         /* Execute user subroutine: S161 */
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S171 */
         S171 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // S181 runs only when the parameter is exactly "S". It runs before any import, so the
         // four tables it touches are processed first and stay locked for the rest of the
         // transaction.
         if ( StringUtil.StrCmp(AV208IndApagaAutoridades, "S") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Flag positions are 1-based. Position 1 enables the authors file, position 2 subjects,
         // and so on up to position 14 for copies. Any character other than "S" skips that file.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 1, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "autores_acervo_biblioteca.txt");
            // The file is opened with a record length of 1024, an empty field delimiter, "#" as
            // string delimiter and the caller's encoding. Each line is then read as a single text
            // field of up to 2000 characters and split afterwards by
            // desfrangalhatextoentreaspasirregular.
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            // dfrnext returns 0 while another line is available, so the loop ends at end of file
            // or on a read error. The return codes stored in AV327Ret are not tested.
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               // The authors file is split with "&" and "@" as separators, while the other files
               // use "^". AV432VetTextos is overwritten for every line, so each line's columns are
               // valid only until the next read.
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "&",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               // Column 0 is the author's number in the source system and column 1 the name. Field
               // code "100" is passed to trataimportacaoautoridade, which returns the database
               // number in AV19AtdNro.
               AV17AtdCodCampo = "100";
               AV22AtdNroOrigem = (int)(NumberUtil.Val( AV432VetTextos[0], "."));
               AV18AtdDesIdentificacao = StringUtil.Trim( AV432VetTextos[1]);
               // Lines with a blank name are skipped entirely, so their source number gets no
               // pairing, and later title-author rows that refer to it find no match.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
               {
                  new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro);
                  // A fresh item is created for each line and added to AV357. The pair (source
                  // number, database number) is what the title-authors import at flag 11 searches
                  // by source number.
                  AV348SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV348SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV22AtdNroOrigem;
                  AV348SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV19AtdNro;
                  AV357SdtRolRelacionamentoAutores.Add(AV348SdtItemRelacionamentoAutores, 0);
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         // The subjects file uses the same pattern as authors, with field code "150" and "^" as
         // separator. Its pairings go to AV356, which the title-subjects import at flag 12 reads.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 2, 1), "S") == 0 )
         {
            AV220IndPrimeiraVez = "S";
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "assuntos_acervo_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               AV17AtdCodCampo = "150";
               AV22AtdNroOrigem = (int)(NumberUtil.Val( AV432VetTextos[0], "."));
               AV18AtdDesIdentificacao = StringUtil.Trim( AV432VetTextos[1]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
               {
                  new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro);
                  AV347SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV347SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = AV22AtdNroOrigem;
                  AV347SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV19AtdNro;
                  AV356SdtRolRelacionamentoAssuntos.Add(AV347SdtItemRelacionamentoAssuntos, 0);
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 3, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "areas_titulos_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               // Knowledge areas: the code is trimmed and cut to 10 characters and the description
               // to 50. No blank check is made, so every line inserts an area. Each new area
               // immediately gets one sub-area named "Geral" under the number
               // insereareaconhecimento returned.
               AV9AcoCod = StringUtil.Substring( StringUtil.Trim( AV432VetTextos[0]), 1, 10);
               AV11AcoDes = StringUtil.Substring( StringUtil.Trim( AV432VetTextos[1]), 1, 50);
               AV8AcoCampo1Livre = "";
               new insereareaconhecimento(context ).execute(  AV11AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV12AcoNro);
               AV333SacCampo1Livre = "";
               AV334SacNom = "Geral";
               new inseresubareaconhecimento(context ).execute(  AV12AcoNro,  AV334SacNom,  AV333SacCampo1Livre, out  AV335SacNro);
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 4, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "editoras_acervo_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               // Publishers: column 0 is the source number and column 1 the full name. City and
               // state are cleared but not passed to trataimportacaoeditora. The pairing goes to
               // AV359, which the copies import searches with column 6.
               AV182EdiNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[0]), "."));
               AV176EdiNomCompleto = StringUtil.Trim( AV432VetTextos[1]);
               AV175EdiNomCida = "";
               AV170EdiCodUF = "";
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176EdiNomCompleto)) )
               {
                  new trataimportacaoeditora(context ).execute(  AV176EdiNomCompleto, out  AV179EdiNro);
                  AV352SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV352SdtRelacionamentoEditoras.gxTpr_Nroentidadede = AV182EdiNroOrigem;
                  AV352SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = AV179EdiNro;
                  AV359SdtRolRelacionamentoEditoras.Add(AV352SdtRelacionamentoEditoras, 0);
                  // For each non-blank publisher, statement 0 of pr_default runs with the name and
                  // the database number. The smart cache is then told that pet002 changed, so
                  // cached reads of that table are refreshed.
                  pr_default.execute(0, new Object[] {AV176EdiNomCompleto, AV179EdiNro});
                  pr_default.close(0);
                  dsDefault.SmartCacheProvider.SetUpdated("pet002") ;
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 5, 1), "S") == 0 )
         {
            // Entities file, field code "110". Its pairings are stored in AV360, which is not
            // searched by any import below.
            AV220IndPrimeiraVez = "S";
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "entidades_titulos_bibliotecas.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               AV17AtdCodCampo = "110";
               AV22AtdNroOrigem = (int)(NumberUtil.Val( AV432VetTextos[0], "."));
               AV18AtdDesIdentificacao = StringUtil.Trim( AV432VetTextos[1]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
               {
                  new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro);
                  AV349SdtItemRelacionamentoEntidade = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV349SdtItemRelacionamentoEntidade.gxTpr_Nroentidadede = AV22AtdNroOrigem;
                  AV349SdtItemRelacionamentoEntidade.gxTpr_Nroentidadepara = AV19AtdNro;
                  AV360SdtRolRelacionamentoEntidade.Add(AV349SdtItemRelacionamentoEntidade, 0);
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 6, 1), "S") == 0 )
         {
            // Series file, field code "130". Its pairings in AV362 are searched by the copies
            // import with column 10 to attach a series entity at sequence 84.
            AV220IndPrimeiraVez = "S";
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "series_acervo_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               AV17AtdCodCampo = "130";
               AV22AtdNroOrigem = (int)(NumberUtil.Val( AV432VetTextos[0], "."));
               AV18AtdDesIdentificacao = StringUtil.Trim( AV432VetTextos[1]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18AtdDesIdentificacao)) )
               {
                  new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro);
                  AV350SdtItemRelacionamentoSerie = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV350SdtItemRelacionamentoSerie.gxTpr_Nroentidadede = AV22AtdNroOrigem;
                  AV350SdtItemRelacionamentoSerie.gxTpr_Nroentidadepara = AV19AtdNro;
                  AV362SdtRolRelacionamentoSerie.Add(AV350SdtItemRelacionamentoSerie, 0);
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 7, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "idiomas_titulos_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               // Languages: the code is cut to 3 characters and the description to 30, and only
               // lines with a non-blank description are handled. Cursor 1 looks up the code, and a
               // single row found is enough to mark it as existing.
               AV202IdiCod = StringUtil.Trim( AV432VetTextos[0]);
               AV204IdiDes = StringUtil.Trim( AV432VetTextos[1]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204IdiDes)) )
               {
                  AV202IdiCod = StringUtil.Substring( AV202IdiCod, 1, 3);
                  AV204IdiDes = StringUtil.Substring( AV204IdiDes, 1, 30);
                  AV215IndExisteAutoridade = "N";
                  /* Using cursor P01A73 */
                  pr_default.execute(1, new Object[] {AV202IdiCod});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A2IdiCod = P01A73_A2IdiCod[0];
                     n2IdiCod = P01A73_n2IdiCod[0];
                     A668IdiDes = P01A73_A668IdiDes[0];
                     AV215IndExisteAutoridade = "S";
                     break;
                  }
                  pr_default.close(1);
                  // A missing language is inserted into T0002 through statement 2, with an empty
                  // MARC code and free field. A status of 1 after the insert sets Gx_err and the
                  // GXM_noupdate message, and the loop continues with the next line.
                  if ( StringUtil.StrCmp(AV215IndExisteAutoridade, "N") == 0 )
                  {
                     /*
                        INSERT RECORD ON TABLE T0002

                     */
                     A2IdiCod = AV202IdiCod;
                     n2IdiCod = false;
                     A668IdiDes = AV204IdiDes;
                     A667IdiCodMarc = "";
                     A666IdiCampo1L = "";
                     pr_default.execute(2, new Object[] {n2IdiCod, A2IdiCod, A668IdiDes, A667IdiCodMarc, A666IdiCampo1L});
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("T0002") ;
                     if ( (pr_default.getStatus(2) == 1) )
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
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 8, 1), "S") == 0 )
         {
            // The configuration value is read once before the loop. S111 copies it into every
            // document-type row it inserts.
            new retornaconfiguracaoconfetqlom(context ).execute( out  AV387TidValConfigEtqLombada);
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "tipos_literatura_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               // Document types: the code comes from column 0 and the description is cut to 50
               // characters. Lines with a blank code are skipped, and S111 inserts only the codes
               // not already in T0001.
               AV370TidCod = StringUtil.Trim( AV432VetTextos[0]);
               AV381TidDes = StringUtil.Substring( StringUtil.Trim( AV432VetTextos[1]), 1, 50);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV370TidCod)) )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 9, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "titulos_acervo_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int1;
               // Titles are split with "^" and "%". Column 1 is the document number, column 2 the
               // title, column 4 the type, column 5 the language, column 6 the area code and
               // column 9 the insertion date.
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "%", out  AV432VetTextos, out  AV322QtdTextos);
               AV121DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[1]), "."));
               // The first 10 characters of the date column are taken and dashes removed before
               // pgsp220 converts them. For example, "YYYY-MM-DD hh:mm" becomes "YYYY-MM-DD" and
               // then "YYYYMMDD".
               AV73DatChar10 = StringUtil.Substring( AV432VetTextos[9], 1, 10);
               AV73DatChar10 = StringUtil.StringReplace( AV73DatChar10, "-", "");
               new pgsp220(context ).execute(  AV73DatChar10, out  AV99DocDatInse);
               AV370TidCod = StringUtil.Trim( AV432VetTextos[4]);
               AV299PerNro = 0;
               AV202IdiCod = StringUtil.Trim( AV432VetTextos[5]);
               // Type codes whose numeric value is 0 or above 10 are replaced by "?". For example,
               // "3" stays "3", while "0" or "12" becomes "?".
               if ( ( NumberUtil.Val( AV370TidCod, ".") == Convert.ToDecimal( 0 )) || ( NumberUtil.Val( AV370TidCod, ".") > Convert.ToDecimal( 10 )) )
               {
                  AV370TidCod = "?";
               }
               // S211 turns the area code into AV12AcoNro, or 0 when no area matches. The sub-area
               // is then 1 when an area was found and 0 otherwise.
               AV9AcoCod = StringUtil.Trim( AV432VetTextos[6]);
               /* Execute user subroutine: S211 */
               S211 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV335SacNro = 0;
               if ( AV12AcoNro > 0 )
               {
                  AV335SacNro = 1;
               }
               // A type of "7" creates a periodical from the title, cut to 20 and 50 characters,
               // with code "OUT", and its number goes into the document row. AV299PerNro is reset
               // to 0 on every line, so other types store 0.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV370TidCod), "7") == 0 )
               {
                  AV293PerDesAbrevTitulo = StringUtil.Substring( StringUtil.Trim( AV432VetTextos[2]), 1, 20);
                  AV296PerDesLongoTitulo = StringUtil.Substring( StringUtil.Trim( AV432VetTextos[2]), 1, 50);
                  AV306PrdCod = "OUT";
                  new incluiperiodico(context ).execute(  AV293PerDesAbrevTitulo,  AV296PerDesLongoTitulo,  AV306PrdCod,  AV303PerQtdDias, out  AV299PerNro);
               }
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: S191 */
               S191 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Each block below calls pmap003 with "UPD" and then pmap001 with "INS", for the
               // same document and sequence, to write one catalog field. The GXt temporaries exist
               // because both procedures take every argument by ref. This first pair uses sequence
               // 54 and the title text from column 2.
               GXt_char2 = "UPD";
               GXt_int3 = 0;
               GXt_int1 = 0;
               GXt_int4 = 54;
               GXt_int5 = 1;
               GXt_char6 = "";
               new pmap003(context ).execute( ref  GXt_char2, ref  AV121DocNro, ref  GXt_int3, ref  GXt_int1, ref  GXt_int4, ref  GXt_int5, ref  GXt_char6);
               GXt_char7 = "INS";
               GXt_int8 = 0;
               GXt_int9 = 0;
               GXt_int10 = 54;
               GXt_int11 = 1;
               GXt_int12 = 1;
               GXt_int13 = 1;
               GXt_int14 = 1;
               GXt_char15 = StringUtil.Trim( AV432VetTextos[2]);
               GXt_char16 = "";
               GXt_char17 = "NU";
               new pmap001(context ).execute( ref  GXt_char7, ref  AV121DocNro, ref  GXt_int8, ref  GXt_int9, ref  GXt_int10, ref  GXt_int11, ref  GXt_int12, ref  GXt_int13, ref  GXt_int14, ref  GXt_char15, ref  GXt_char16, ref  GXt_char17);
               // Second pair: sequence 180, subfield sequence 2, text from column 3.
               GXt_char18 = "UPD";
               GXt_int19 = 0;
               GXt_int20 = 0;
               GXt_int21 = 180;
               GXt_int22 = 1;
               GXt_char23 = "";
               new pmap003(context ).execute( ref  GXt_char18, ref  AV121DocNro, ref  GXt_int19, ref  GXt_int20, ref  GXt_int21, ref  GXt_int22, ref  GXt_char23);
               GXt_char24 = "INS";
               GXt_int25 = 0;
               GXt_int26 = 0;
               GXt_int27 = 180;
               GXt_int28 = 1;
               GXt_int29 = 1;
               GXt_int30 = 2;
               GXt_int31 = 1;
               GXt_char32 = StringUtil.Trim( AV432VetTextos[3]);
               GXt_char33 = "";
               GXt_char34 = "NU";
               new pmap001(context ).execute( ref  GXt_char24, ref  AV121DocNro, ref  GXt_int25, ref  GXt_int26, ref  GXt_int27, ref  GXt_int28, ref  GXt_int29, ref  GXt_int30, ref  GXt_int31, ref  GXt_char32, ref  GXt_char33, ref  GXt_char34);
               // Third pair: sequence 40 with the text from column 7.
               GXt_char35 = "UPD";
               GXt_int36 = 0;
               GXt_int37 = 0;
               GXt_int38 = 40;
               GXt_int39 = 1;
               GXt_char40 = "";
               new pmap003(context ).execute( ref  GXt_char35, ref  AV121DocNro, ref  GXt_int36, ref  GXt_int37, ref  GXt_int38, ref  GXt_int39, ref  GXt_char40);
               GXt_char41 = "INS";
               GXt_int42 = 0;
               GXt_int43 = 0;
               GXt_int44 = 40;
               GXt_int45 = 1;
               GXt_int46 = 1;
               GXt_int47 = 1;
               GXt_int48 = 1;
               GXt_char49 = StringUtil.Trim( AV432VetTextos[7]);
               GXt_char50 = "";
               GXt_char51 = "NU";
               new pmap001(context ).execute( ref  GXt_char41, ref  AV121DocNro, ref  GXt_int42, ref  GXt_int43, ref  GXt_int44, ref  GXt_int45, ref  GXt_int46, ref  GXt_int47, ref  GXt_int48, ref  GXt_char49, ref  GXt_char50, ref  GXt_char51);
               // Fourth pair: sequence 180 again, subfield sequence 1, text taken from column 7.
               GXt_char52 = "UPD";
               GXt_int53 = 0;
               GXt_int54 = 0;
               GXt_int55 = 180;
               GXt_int56 = 1;
               GXt_char57 = "";
               new pmap003(context ).execute( ref  GXt_char52, ref  AV121DocNro, ref  GXt_int53, ref  GXt_int54, ref  GXt_int55, ref  GXt_int56, ref  GXt_char57);
               GXt_char58 = "INS";
               GXt_int59 = 0;
               GXt_int60 = 0;
               GXt_int61 = 180;
               GXt_int62 = 1;
               GXt_int63 = 1;
               GXt_int64 = 1;
               GXt_int65 = 1;
               GXt_char66 = StringUtil.Trim( AV432VetTextos[7]);
               GXt_char67 = "";
               GXt_char68 = "NU";
               new pmap001(context ).execute( ref  GXt_char58, ref  AV121DocNro, ref  GXt_int59, ref  GXt_int60, ref  GXt_int61, ref  GXt_int62, ref  GXt_int63, ref  GXt_int64, ref  GXt_int65, ref  GXt_char66, ref  GXt_char67, ref  GXt_char68);
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 10, 1), "S") == 0 )
         {
            // Cities are imported as publication places. The name is cut to 30 characters and
            // passed to trataimportacaolocalpublicacao. The pairing in AV361 is searched by the
            // copies import with column 7.
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "cidades.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int65 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int65;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               AV254LpuCodOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[0]), "."));
               AV256LpuNom = StringUtil.Trim( AV432VetTextos[1]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256LpuNom)) )
               {
                  AV256LpuNom = StringUtil.Substring( AV256LpuNom, 1, 30);
                  new trataimportacaolocalpublicacao(context ).execute(  AV256LpuNom, out  AV252LpuCod);
                  AV353SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV353SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede = AV254LpuCodOrigem;
                  AV353SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara = AV252LpuCod;
                  AV361SdtRolRelacionamentoLocalPublicacao.Add(AV353SdtRelacionamentoLocalPublicacao, 0);
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 11, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "autores_titulo_acervo.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int65 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int65;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               // Title authors: column 1 is the document, column 2 the author's source number and
               // column 3 the author's position. Rows whose source number is 0 or less are
               // ignored.
               AV121DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[1]), "."));
               AV22AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[2]), "."));
               AV284Ordem = (short)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[3]), "."));
               if ( AV22AtdNroOrigem > 0 )
               {
                  // The first author goes to field "100", sequence 45, repetition 1. Every later
                  // author goes to field "700", sequence 143, with the position minus one as
                  // repetition. For example, position 3 gives field 700, repetition 2.
                  if ( AV284Ordem == 1 )
                  {
                     AV48CedNroRepC = AV284Ordem;
                     AV83DicNroSequencia = 45;
                     AV39Campo = "100";
                  }
                  else
                  {
                     AV83DicNroSequencia = 143;
                     AV48CedNroRepC = (short)(AV284Ordem-1);
                     AV39Campo = "700";
                  }
                  AV85DisNroSequenciaSubcampo = 1;
                  AV341ScdNroAgru = 1;
                  AV342ScdNroRepS = 1;
                  AV70CvdValCont = "";
                  AV340ScdCodEnti = "";
                  // Linear search of the author pairings, 1-based. The first pairing whose source
                  // number matches supplies the database number as a trimmed string. With no match
                  // the entity code stays empty and the field is still written.
                  AV462GXV1 = 1;
                  while ( AV462GXV1 <= AV357SdtRolRelacionamentoAutores.Count )
                  {
                     AV348SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV357SdtRolRelacionamentoAutores.Item(AV462GXV1));
                     if ( AV348SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV22AtdNroOrigem )
                     {
                        AV340ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV348SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara), 10, 0));
                        break;
                     }
                     AV462GXV1 = (int)(AV462GXV1+1);
                  }
                  AV344ScdTipEnti = "AT";
                  // pmap106 returns the current content of subfield "a" at that repetition. When
                  // it is not empty, only a message is logged, so rerunning the file does not
                  // write the author again at an occupied position.
                  new pmap106(context ).execute(  AV121DocNro,  AV39Campo,  "a",  AV48CedNroRepC, out  AV427ValConteudo250, out  AV86DisTipEntidade, out  AV59CodEntidade);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV427ValConteudo250)) )
                  {
                     GX_msglist.addItem("Já existe conteúdo no campo "+StringUtil.Trim( AV39Campo)+"a, de repetição "+StringUtil.Str( (decimal)(AV48CedNroRepC), 3, 0)+" do documento "+StringUtil.Str( (decimal)(AV121DocNro), 6, 0));
                  }
                  else
                  {
                     GXt_char68 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                     GXt_char67 = "INS";
                     new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
                  }
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 12, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "titulo_acervo_assunto.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int65 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int65;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               AV121DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[1]), "."));
               AV22AtdNroOrigem = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[2]), "."));
               AV48CedNroRepC = (short)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[3]), "."));
               if ( AV22AtdNroOrigem > 0 )
               {
                  // Title subjects always use sequence 135 and field "650". The repetition is
                  // column 3 taken as is, with no offset as in the author case.
                  AV83DicNroSequencia = 135;
                  AV85DisNroSequenciaSubcampo = 1;
                  AV341ScdNroAgru = 1;
                  AV342ScdNroRepS = 1;
                  AV70CvdValCont = "";
                  AV340ScdCodEnti = "";
                  AV463GXV2 = 1;
                  while ( AV463GXV2 <= AV356SdtRolRelacionamentoAssuntos.Count )
                  {
                     AV347SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV356SdtRolRelacionamentoAssuntos.Item(AV463GXV2));
                     if ( AV347SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV22AtdNroOrigem )
                     {
                        AV340ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV347SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara), 10, 0));
                        break;
                     }
                     AV463GXV2 = (int)(AV463GXV2+1);
                  }
                  AV344ScdTipEnti = "AT";
                  // Same occupancy check as for authors: an existing subfield "a" at that
                  // repetition is reported and left unchanged.
                  new pmap106(context ).execute(  AV121DocNro,  "650",  "a",  AV48CedNroRepC, out  AV427ValConteudo250, out  AV86DisTipEntidade, out  AV59CodEntidade);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV427ValConteudo250)) )
                  {
                     GX_msglist.addItem("Já existe conteúdo no campo 650a, de repetição "+StringUtil.Str( (decimal)(AV48CedNroRepC), 3, 0)+" do documento "+StringUtil.Str( (decimal)(AV121DocNro), 6, 0));
                  }
                  else
                  {
                     GXt_char68 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                     GXt_char67 = "INS";
                     new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
                  }
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 13, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "titulo_acervo_observacao.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int65 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int65;
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               AV121DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[1]), "."));
               // Observations: a non-blank column 2 is written as literal text (type "NU") at
               // sequence 85, repetition 1. No existing-content check is made.
               AV430ValOcorrencia = StringUtil.Trim( AV432VetTextos[2]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV430ValOcorrencia)) )
               {
                  AV83DicNroSequencia = 85;
                  AV48CedNroRepC = 1;
                  AV85DisNroSequenciaSubcampo = 1;
                  AV341ScdNroAgru = 1;
                  AV342ScdNroRepS = 1;
                  AV70CvdValCont = AV430ValOcorrencia;
                  AV340ScdCodEnti = "";
                  AV344ScdTipEnti = "NU";
                  GXt_char68 = "UPD";
                  new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                  GXt_char67 = "INS";
                  new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV221IndTabelasImportar, 14, 1), "S") == 0 )
         {
            AV183EndArquivo = StringUtil.Trim( AV184EndPastaArquivos) + StringUtil.Trim( "exemplares_acervo_biblioteca.txt");
            AV327Ret = context.FileIOInstance.dfropen( AV183EndArquivo, 1024, "", "#", AV428ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int65 = context.FileIOInstance.dfrgtxt( out  AV429ValLinha, 2000);
               AV327Ret = GXt_int65;
               // Every "NULL" in the raw line is removed before splitting, so columns exported as
               // NULL arrive as empty strings.
               AV429ValLinha = StringUtil.StringReplace( AV429ValLinha, "NULL", "");
               new desfrangalhatextoentreaspasirregular(context ).execute(  AV429ValLinha,  "^",  "@", out  AV432VetTextos, out  AV322QtdTextos);
               // Only rows whose column 0 is "1" are imported as copies. All other rows are read
               // and ignored.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV432VetTextos[0]), "1") == 0 )
               {
                  // The patrimony number is "01", then column 1 padded on the left to 2 digits,
                  // then column 2 padded to 6 digits. For example, "3" and "1234" give
                  // "0103001234".
                  AV165DvoNroPatrimonio = "01" + StringUtil.PadL( StringUtil.Trim( AV432VetTextos[1]), 2, "0") + StringUtil.PadL( StringUtil.Trim( AV432VetTextos[2]), 6, "0");
                  // garnorex106 supplies AV166DvoNroTomb, once per imported line; S151 stores it.
                  new garnorex106(context ).execute(  1, out  AV166DvoNroTomb,  "N");
                  AV121DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[3]), "."));
                  AV249LocCod = 1;
                  AV73DatChar10 = StringUtil.Trim( AV432VetTextos[11]);
                  // A blank receipt date falls back to a fixed date. Otherwise the dashes are
                  // removed and pgsp220 converts the text, as for titles.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV73DatChar10)) )
                  {
                     AV162DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2015, 8, 31);
                  }
                  else
                  {
                     AV73DatChar10 = StringUtil.StringReplace( AV73DatChar10, "-", "");
                     new pgsp220(context ).execute(  AV73DatChar10, out  AV162DvoDatEfetivoRecebimento);
                  }
                  // Column 17 equal to "S" selects loan category 1, and anything else selects 2.
                  // Both categories are ensured by S171 at the start of the run.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV432VetTextos[17]), "S") == 0 )
                  {
                     AV36CaeCod = 1;
                  }
                  else
                  {
                     AV36CaeCod = 2;
                  }
                  AV396TpaCod = StringUtil.Trim( AV432VetTextos[13]);
                  AV340ScdCodEnti = "";
                  // The publication place is matched by comparing numeric values, so a column 7 of
                  // "007" matches source number 7. A match writes the place entity (type "LP") at
                  // sequence 62, subfield 1.
                  AV464GXV3 = 1;
                  while ( AV464GXV3 <= AV361SdtRolRelacionamentoLocalPublicacao.Count )
                  {
                     AV353SdtRelacionamentoLocalPublicacao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV361SdtRolRelacionamentoLocalPublicacao.Item(AV464GXV3));
                     if ( Convert.ToDecimal( AV353SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadede ) == NumberUtil.Val( StringUtil.Trim( AV432VetTextos[7]), ".") )
                     {
                        AV340ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV353SdtRelacionamentoLocalPublicacao.gxTpr_Nroentidadepara), 10, 0));
                        break;
                     }
                     AV464GXV3 = (int)(AV464GXV3+1);
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV340ScdCodEnti)) )
                  {
                     AV83DicNroSequencia = 62;
                     AV48CedNroRepC = 1;
                     AV85DisNroSequenciaSubcampo = 1;
                     AV341ScdNroAgru = 1;
                     AV342ScdNroRepS = 1;
                     AV70CvdValCont = "";
                     AV344ScdTipEnti = "LP";
                     GXt_char68 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                     GXt_char67 = "INS";
                     new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
                  }
                  // Column 1 is compared with "7". For other values, column 8 becomes sequence 62
                  // subfield 3 text and column 30 gives the volume. For "7", column 8 is the
                  // edition year, column 5 the period extent, and the volume starts at 0.
                  AV127DocTipo = StringUtil.Trim( AV432VetTextos[1]);
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV127DocTipo), "7") != 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV432VetTextos[8])) )
                     {
                        AV83DicNroSequencia = 62;
                        AV48CedNroRepC = 1;
                        AV85DisNroSequenciaSubcampo = 3;
                        AV341ScdNroAgru = 1;
                        AV342ScdNroRepS = 1;
                        AV70CvdValCont = StringUtil.Trim( AV432VetTextos[8]);
                        AV340ScdCodEnti = "";
                        AV344ScdTipEnti = "NU";
                        GXt_char68 = "UPD";
                        new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                        GXt_char67 = "INS";
                        new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
                     }
                     AV87DitAnoEdicao = "";
                     AV94DitValExtensaoPeriodo = "";
                     AV168DvoNroVolu = (int)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[30]), "."));
                  }
                  else
                  {
                     AV87DitAnoEdicao = StringUtil.Trim( AV432VetTextos[8]);
                     AV94DitValExtensaoPeriodo = StringUtil.Trim( AV432VetTextos[5]);
                     AV168DvoNroVolu = 0;
                  }
                  // A volume of 0 (every periodical, or a blank or non-numeric index 30) is
                  // replaced by garnorex387's result for the document plus one. Example: a result of 4
                  // gives volume 5.
                  if ( 0 == AV168DvoNroVolu )
                  {
                     new garnorex387(context ).execute( ref  AV121DocNro, out  AV168DvoNroVolu);
                     AV168DvoNroVolu = (int)(AV168DvoNroVolu+1);
                  }
                  // Series are matched on column 10 against the series pairings, and a match is
                  // written as an authority entity at sequence 84.
                  AV340ScdCodEnti = "";
                  AV465GXV4 = 1;
                  while ( AV465GXV4 <= AV362SdtRolRelacionamentoSerie.Count )
                  {
                     AV350SdtItemRelacionamentoSerie = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV362SdtRolRelacionamentoSerie.Item(AV465GXV4));
                     if ( Convert.ToDecimal( AV350SdtItemRelacionamentoSerie.gxTpr_Nroentidadede ) == NumberUtil.Val( StringUtil.Trim( AV432VetTextos[10]), ".") )
                     {
                        AV340ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV350SdtItemRelacionamentoSerie.gxTpr_Nroentidadepara), 10, 0));
                        break;
                     }
                     AV465GXV4 = (int)(AV465GXV4+1);
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV340ScdCodEnti))) )
                  {
                     AV83DicNroSequencia = 84;
                     AV48CedNroRepC = 1;
                     AV85DisNroSequenciaSubcampo = 1;
                     AV341ScdNroAgru = 1;
                     AV342ScdNroRepS = 1;
                     AV70CvdValCont = "";
                     AV344ScdTipEnti = "AT";
                     GXt_char68 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                     GXt_char67 = "INS";
                     new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
                  }
                  // The publisher is matched on column 6. It goes to sequence 62, repetition 1,
                  // subfield 2, the same sequence and repetition used for the place (subfield 1)
                  // and the edition text (subfield 3).
                  AV340ScdCodEnti = "";
                  AV466GXV5 = 1;
                  while ( AV466GXV5 <= AV359SdtRolRelacionamentoEditoras.Count )
                  {
                     AV352SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV359SdtRolRelacionamentoEditoras.Item(AV466GXV5));
                     if ( Convert.ToDecimal( AV352SdtRelacionamentoEditoras.gxTpr_Nroentidadede ) == NumberUtil.Val( StringUtil.Trim( AV432VetTextos[6]), ".") )
                     {
                        AV340ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV352SdtRelacionamentoEditoras.gxTpr_Nroentidadepara), 10, 0));
                        break;
                     }
                     AV466GXV5 = (int)(AV466GXV5+1);
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV340ScdCodEnti)) )
                  {
                     AV83DicNroSequencia = 62;
                     AV48CedNroRepC = 1;
                     AV85DisNroSequenciaSubcampo = 2;
                     AV341ScdNroAgru = 1;
                     AV342ScdNroRepS = 1;
                     AV70CvdValCont = "";
                     AV340ScdCodEnti = StringUtil.Trim( AV340ScdCodEnti);
                     AV344ScdTipEnti = "ED";
                     GXt_char68 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                     GXt_char67 = "INS";
                     new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
                  }
                  // A non-blank column 9 is written as literal text at sequence 67.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV432VetTextos[9])) )
                  {
                     AV83DicNroSequencia = 67;
                     AV48CedNroRepC = 1;
                     AV85DisNroSequenciaSubcampo = 1;
                     AV341ScdNroAgru = 1;
                     AV342ScdNroRepS = 1;
                     AV70CvdValCont = StringUtil.Trim( AV432VetTextos[9]);
                     AV340ScdCodEnti = "";
                     AV344ScdTipEnti = "NU";
                     GXt_char68 = "UPD";
                     new pmap003(context ).execute( ref  GXt_char68, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi);
                     GXt_char67 = "INS";
                     new pmap001(context ).execute( ref  GXt_char67, ref  AV121DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV83DicNroSequencia, ref  AV48CedNroRepC, ref  AV341ScdNroAgru, ref  AV85DisNroSequenciaSubcampo, ref  AV342ScdNroRepS, ref  AV70CvdValCont, ref  AV340ScdCodEnti, ref  AV344ScdTipEnti);
                  }
                  // The copy sequence comes from column 20, and 0 (blank or non-numeric after
                  // "NULL" removal) becomes 1.
                  AV143DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV432VetTextos[20]), "."));
                  if ( 0 == AV143DoeNroSequ )
                  {
                     AV143DoeNroSequ = 1;
                  }
                  // Fixed values for every copy: unit 1, tome 0, blank volume and edition numbers.
                  // The publication date is set to the receipt date, and the cataloguing date to a
                  // fixed date.
                  AV92DitNroVolume = "";
                  AV167DvoNroTomo = 0;
                  AV402UndCodAux = 1;
                  AV90DitNroEdicao = "";
                  AV89DitDatPublicacao = AV162DvoDatEfetivoRecebimento;
                  AV164DvoDesVolume = "";
                  AV161DvoDatCadastramento = context.localUtil.YMDToD( 2015, 8, 31);
                  AV146DoeValor = NumberUtil.Val( StringUtil.Trim( AV432VetTextos[12]), ".");
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  /* Execute user subroutine: S151 */
                  S151 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            AV327Ret = context.FileIOInstance.dfrclose( );
         }
         // Normal end: cleanup commits the whole run as one transaction and, for a standalone run,
         // closes the connections.
         this.cleanup();
      }

      /// <summary>
      /// Looks up AV370TidCod through cursor 3 and inserts it into T0001 when absent. The new row
      /// gets fixed defaults, and publication mode is "S" only for code "7", which the titles
      /// import treats as a periodical. Codes already present are left unchanged.
      /// </summary>
      protected void S111( )
      {
         AV215IndExisteAutoridade = "N";
         /* Using cursor P01A75 */
         pr_default.execute(3, new Object[] {AV370TidCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1TidCod = P01A75_A1TidCod[0];
            A942TidDes = P01A75_A942TidDes[0];
            AV215IndExisteAutoridade = "S";
            break;
         }
         pr_default.close(3);
         if ( StringUtil.StrCmp(AV215IndExisteAutoridade, "N") == 0 )
         {
            /*
               INSERT RECORD ON TABLE T0001

            */
            if ( StringUtil.StrCmp(AV370TidCod, "7") == 0 )
            {
               AV383TidIndModoPublicacao = "S";
            }
            else
            {
               AV383TidIndModoPublicacao = "N";
            }
            A1TidCod = AV370TidCod;
            A942TidDes = AV381TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "MNT";
            A948TidQtdDias = 0;
            A952TidValConf = AV387TidValConfigEtqLombada;
            A941TidCodNive = "m";
            A940TidCodMate = "";
            A945TidIndModo = AV383TidIndModoPublicacao;
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            // This overwrites the empty value set for the same field a few lines earlier, so "000"
            // is what statement 4 stores.
            A936TidCampo1L = "000";
            A949TidQtdRese = 3;
            A943TidIndAnot = "N";
            pr_default.execute(4, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
            // After the insert, a status of 1 sets Gx_err and the GXM_noupdate message. The caller
            // does not test them, so the import goes on.
            if ( (pr_default.getStatus(4) == 1) )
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
      /// Inserts the document row into T0008 from the fields the titles loop set: number, insertion
      /// date, type, periodical, area and sub-area. The author name is empty and the routing flag
      /// is "N". Every null indicator is false, so a periodical, area or sub-area of 0 is stored as
      /// 0, not as null.
      /// </summary>
      protected void S121( )
      {
         A5DocNro = AV121DocNro;
         A11DocNomAuto = "";
         A10DocDatInse = AV99DocDatInse;
         A15DocIndRote = "N";
         A1TidCod = AV370TidCod;
         A9PerNro = AV299PerNro;
         n9PerNro = false;
         A7AcoNro = AV12AcoNro;
         n7AcoNro = false;
         A8SacNro = AV335SacNro;
         n8SacNro = false;
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         pr_default.execute(5, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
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
      }

      /// <summary>
      /// Inserts one acquisition row into T0049 for the current copy, with the acquisition type
      /// from column 13 and the value from column 12. Dates take the minimum date value, text
      /// fields are empty and the supplier is 0.
      /// </summary>
      protected void S131( )
      {
         A5DocNro = AV121DocNro;
         A16UndCod = AV402UndCodAux;
         A17DoeNroSequ = AV143DoeNroSequ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = AV396TpaCod;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = AV146DoeValor;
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
         pr_default.execute(6, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
         if ( (pr_default.getStatus(6) == 1) )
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
      /// Cursor 7 looks for a volume row with this document and volume. Only a missing pair is
      /// inserted into T0060. For example, two copies of document 10, volume 1 produce one volume
      /// row and two copy rows.
      /// </summary>
      protected void S141( )
      {
         AV216IndExisteItem = "N";
         /* Using cursor P01A79 */
         pr_default.execute(7, new Object[] {AV121DocNro, AV168DvoNroVolu});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A22DvoNroVolu = P01A79_A22DvoNroVolu[0];
            A5DocNro = P01A79_A5DocNro[0];
            A487DitNroVolu = P01A79_A487DitNroVolu[0];
            AV216IndExisteItem = "S";
            break;
         }
         pr_default.close(7);
         if ( StringUtil.StrCmp(AV216IndExisteItem, "N") == 0 )
         {
            /*
               INSERT RECORD ON TABLE T0060

            */
            A5DocNro = AV121DocNro;
            A22DvoNroVolu = AV168DvoNroVolu;
            A487DitNroVolu = AV92DitNroVolume;
            A483DitAnoEdic = AV87DitAnoEdicao;
            A485DitNroEdic = AV90DitNroEdicao;
            A105DitDatPubl = AV89DitDatPublicacao;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = AV94DitValExtensaoPeriodo;
            A484DitCampo1L = "";
            pr_default.execute(8, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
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
         }
      }

      /// <summary>
      /// Inserts the copy row into T0050. The copy number comes from garnorex106 and the patrimony
      /// number is built in the copies loop. The situation is 2, the location 1 and the tome 0, and
      /// the write-off date is the minimum date value.
      /// </summary>
      protected void S151( )
      {
         A5DocNro = AV121DocNro;
         A16UndCod = AV402UndCodAux;
         A17DoeNroSequ = AV143DoeNroSequ;
         A22DvoNroVolu = AV168DvoNroVolu;
         A23DvoNroTomo = AV167DvoNroTomo;
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = AV164DvoDesVolume;
         A27DvoNroTomb = AV166DvoNroTomb;
         A548DvoQtdReno = 0;
         A24CaeCod = AV36CaeCod;
         A28DvoDatEfet = AV162DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV161DvoDatCadastramento;
         A546DvoIndSitu = 2;
         A32DvoNroPatr = AV165DvoNroPatrimonio;
         n32DvoNroPatr = false;
         A25LocCod = 1;
         pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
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
      }

      /// <summary>
      /// Fills six rows of the relator table, each with a code, name, abbreviation and relation
      /// type "P" or "S". Each code from 1 to 6 is looked up through cursor 10, and only missing
      /// ones are inserted into T0040. The array has 15 rows, but only the first six are filled and
      /// read.
      /// </summary>
      protected void S161( )
      {
         AV450Vt6TermoRelacionador[0][0] = "1";
         AV450Vt6TermoRelacionador[0][1] = "Coordenador";
         AV450Vt6TermoRelacionador[0][2] = "coord.";
         AV450Vt6TermoRelacionador[0][3] = "P";
         AV450Vt6TermoRelacionador[1][0] = "2";
         AV450Vt6TermoRelacionador[1][1] = "Organizador";
         AV450Vt6TermoRelacionador[1][2] = "org.";
         AV450Vt6TermoRelacionador[1][3] = "P";
         AV450Vt6TermoRelacionador[2][0] = "3";
         AV450Vt6TermoRelacionador[2][1] = "Elaborador";
         AV450Vt6TermoRelacionador[2][2] = "elab.";
         AV450Vt6TermoRelacionador[2][3] = "P";
         AV450Vt6TermoRelacionador[3][0] = "4";
         AV450Vt6TermoRelacionador[3][1] = "Editor";
         AV450Vt6TermoRelacionador[3][2] = "ed.";
         AV450Vt6TermoRelacionador[3][3] = "S";
         AV450Vt6TermoRelacionador[4][0] = "5";
         AV450Vt6TermoRelacionador[4][1] = "Tradutor";
         AV450Vt6TermoRelacionador[4][2] = "trad.";
         AV450Vt6TermoRelacionador[4][3] = "S";
         AV450Vt6TermoRelacionador[5][0] = "6";
         AV450Vt6TermoRelacionador[5][1] = "Ilustrador";
         AV450Vt6TermoRelacionador[5][2] = "il.";
         AV450Vt6TermoRelacionador[5][3] = "S";
         AV198i = 1;
         while ( AV198i <= 6 )
         {
            // The loop counter is 1-based and the array 0-based, so AV198i-1 selects the row. For
            // example, AV198i = 4 reads row 3, code "4".
            AV193FunCod = (short)(NumberUtil.Val( AV450Vt6TermoRelacionador[AV198i-1][0], "."));
            AV215IndExisteAutoridade = "N";
            /* Using cursor P01A712 */
            pr_default.execute(10, new Object[] {AV193FunCod});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A42FunCod = P01A712_A42FunCod[0];
               A652FunDesAbre = P01A712_A652FunDesAbre[0];
               AV215IndExisteAutoridade = "S";
               break;
            }
            pr_default.close(10);
            if ( StringUtil.StrCmp(AV215IndExisteAutoridade, "N") == 0 )
            {
               /*
                  INSERT RECORD ON TABLE T0040

               */
               A42FunCod = AV193FunCod;
               A92FunNom = AV450Vt6TermoRelacionador[AV198i-1][1];
               A652FunDesAbre = AV450Vt6TermoRelacionador[AV198i-1][2];
               A653FunTipRela = AV450Vt6TermoRelacionador[AV198i-1][3];
               pr_default.execute(11, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("T0040") ;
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
            }
            AV198i = (int)(AV198i+1);
         }
      }

      protected void S171( )
      {
         // Five acquisition types are produced by the counter: 1 gives "C", 2 "D", 3 "PP", 4 "I",
         // 5 "P". Each is looked up through cursor 12 and inserted into T0006 only when missing.
         AV198i = 1;
         while ( AV198i <= 5 )
         {
            if ( AV198i == 1 )
            {
               AV396TpaCod = "C";
               AV398TpaDes = "Compra";
            }
            else if ( AV198i == 2 )
            {
               AV396TpaCod = "D";
               AV398TpaDes = "Doação";
            }
            else if ( AV198i == 3 )
            {
               AV396TpaCod = "PP";
               AV398TpaDes = "Pr.própria";
            }
            else if ( AV198i == 4 )
            {
               AV396TpaCod = "I";
               AV398TpaDes = "Ignorado";
            }
            else if ( AV198i == 5 )
            {
               AV396TpaCod = "P";
               AV398TpaDes = "Permuta";
            }
            AV215IndExisteAutoridade = "N";
            /* Using cursor P01A714 */
            pr_default.execute(12, new Object[] {AV396TpaCod});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A19TpaCod = P01A714_A19TpaCod[0];
               A1063TpaDsc = P01A714_A1063TpaDsc[0];
               n1063TpaDsc = P01A714_n1063TpaDsc[0];
               AV215IndExisteAutoridade = "S";
               break;
            }
            pr_default.close(12);
            if ( StringUtil.StrCmp(AV215IndExisteAutoridade, "N") == 0 )
            {
               /*
                  INSERT RECORD ON TABLE T0006

               */
               A19TpaCod = AV396TpaCod;
               A1063TpaDsc = AV398TpaDes;
               n1063TpaDsc = false;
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
            }
            AV198i = (int)(AV198i+1);
         }
         // pmip086 is called for loan category 1 and then 2. When it sets AV366TemErro to "S", the
         // category is inserted into ABT021 with a fixed name. This overwrites AV366TemErro, which
         // executePrivate also used for the missing-file case.
         AV36CaeCod = 1;
         new pmip086(context ).execute( ref  AV36CaeCod, ref  AV366TemErro, ref  Gx_msg) ;
         if ( StringUtil.StrCmp(AV366TemErro, "S") == 0 )
         {
            /*
               INSERT RECORD ON TABLE ABT021

            */
            A24CaeCod = AV36CaeCod;
            A190CaeNom = "Empréstimo normal";
            A394CaeIndVesp = "N";
            A390CaeCampo1L = "1,0";
            A1066CaeIndAcum = "S";
            n1066CaeIndAcum = false;
            pr_default.execute(14, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("abt021") ;
            if ( (pr_default.getStatus(14) == 1) )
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
         AV36CaeCod = 2;
         new pmip086(context ).execute( ref  AV36CaeCod, ref  AV366TemErro, ref  Gx_msg) ;
         if ( StringUtil.StrCmp(AV366TemErro, "S") == 0 )
         {
            /*
               INSERT RECORD ON TABLE ABT021

            */
            A24CaeCod = AV36CaeCod;
            A190CaeNom = "Consulta interna";
            A394CaeIndVesp = "N";
            A390CaeCampo1L = "1,0";
            A1066CaeIndAcum = "S";
            n1066CaeIndAcum = false;
            pr_default.execute(15, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(15);
            dsDefault.SmartCacheProvider.SetUpdated("abt021") ;
            if ( (pr_default.getStatus(15) == 1) )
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
      /// For MAT013 to MAT016 in turn, the table is locked in exclusive mode with NOWAIT and then
      /// statements 16 to 19 of pr_default run. With NOWAIT the lock request fails at once instead
      /// of waiting when another session holds the table. A table lock lasts until the transaction
      /// ends, so the four tables stay locked until cleanup commits at the end of the run.
      /// </summary>
      protected void S181( )
      {
         GX_msglist.addItem("Limpei autoridades");
         cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(16);
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
         cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(17);
         pr_default.close(17);
         dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
         cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(18);
         pr_default.close(18);
         dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
         cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(19);
         pr_default.close(19);
         dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
      }

      /// <summary>
      /// Runs statement 20 with the null flag n2IdiCod, the language code from column 5 and the
      /// document number, then marks T0008 as changed. It reads whatever n2IdiCod holds at that
      /// moment.
      /// </summary>
      protected void S191( )
      {
         pr_default.execute(20, new Object[] {n2IdiCod, AV202IdiCod, AV121DocNro});
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
      }

      /// <summary>
      /// Inserts knowledge area 100 with a fixed description and empty code into T0071, with the
      /// usual status check on the insert.
      /// </summary>
      protected void S201( )
      {
         A7AcoNro = 100;
         n7AcoNro = false;
         A337AcoCod = "";
         A192AcoDes = "Área conhecimento base inicial";
         A336AcoCampo1L = "";
         pr_default.execute(21, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
         pr_default.close(21);
         dsDefault.SmartCacheProvider.SetUpdated("T0071") ;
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
      }

      /// <summary>
      /// Reads every row of cursor 22 for AV9AcoCod and keeps the number of the last row read. With
      /// no row, AV12AcoNro stays 0, which makes the titles loop store sub-area 0.
      /// </summary>
      protected void S211( )
      {
         AV12AcoNro = 0;
         /* Using cursor P01A724 */
         pr_default.execute(22, new Object[] {AV9AcoCod});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A337AcoCod = P01A724_A337AcoCod[0];
            A7AcoNro = P01A724_A7AcoNro[0];
            n7AcoNro = P01A724_n7AcoNro[0];
            AV12AcoNro = A7AcoNro;
            pr_default.readNext(22);
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Commits all data stores under this procedure's name, then closes cursors. Connections are
      /// closed only when this instance created its own context (IsMain), before exitApplication
      /// ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarunivasprocedimento",pr_default);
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
      /// Resets every field and builds the objects executePrivate needs. This runs once per execute
      /// or executeSubmit call, so each run starts with empty pairing collections.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV183EndArquivo = "";
         AV16Arquivo = new GxFile(context.GetPhysicalPath());
         AV366TemErro = "";
         AV72DataNula = DateTime.MinValue;
         AV429ValLinha = "";
         // The split array has 100 slots, indices 0 to 99. The highest index read by the imports
         // is 30, in the copies file.
         AV432VetTextos = new string[100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV432VetTextos[GX_I-1] = "";
         }
         AV17AtdCodCampo = "";
         AV18AtdDesIdentificacao = "";
         AV348SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         // One collection per imported entity kind. Each holds pairs of source number and database
         // number, filled in file order and never cleared during the run.
         AV357SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV220IndPrimeiraVez = "";
         AV347SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV356SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV9AcoCod = "";
         AV11AcoDes = "";
         AV8AcoCampo1Livre = "";
         AV333SacCampo1Livre = "";
         AV334SacNom = "";
         AV176EdiNomCompleto = "";
         AV175EdiNomCida = "";
         AV170EdiCodUF = "";
         AV352SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV359SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV349SdtItemRelacionamentoEntidade = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV360SdtRolRelacionamentoEntidade = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV350SdtItemRelacionamentoSerie = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV362SdtRolRelacionamentoSerie = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV202IdiCod = "";
         AV204IdiDes = "";
         AV215IndExisteAutoridade = "";
         scmdbuf = "";
         P01A73_A2IdiCod = new string[] {""} ;
         P01A73_n2IdiCod = new bool[] {false} ;
         P01A73_A668IdiDes = new string[] {""} ;
         A2IdiCod = "";
         A668IdiDes = "";
         A667IdiCodMarc = "";
         AV203IdiCodMarc = "";
         A666IdiCampo1L = "";
         AV201IdiCampo1L = "";
         Gx_emsg = "";
         AV387TidValConfigEtqLombada = "";
         AV370TidCod = "";
         AV381TidDes = "";
         AV73DatChar10 = "";
         AV99DocDatInse = DateTime.MinValue;
         AV293PerDesAbrevTitulo = "";
         AV296PerDesLongoTitulo = "";
         AV306PrdCod = "";
         GXt_char2 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char23 = "";
         GXt_char24 = "";
         GXt_char32 = "";
         GXt_char33 = "";
         GXt_char34 = "";
         GXt_char35 = "";
         GXt_char40 = "";
         GXt_char41 = "";
         GXt_char49 = "";
         GXt_char50 = "";
         GXt_char51 = "";
         GXt_char52 = "";
         GXt_char57 = "";
         GXt_char58 = "";
         GXt_char66 = "";
         AV256LpuNom = "";
         AV353SdtRelacionamentoLocalPublicacao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV361SdtRolRelacionamentoLocalPublicacao = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV39Campo = "";
         AV70CvdValCont = "";
         AV340ScdCodEnti = "";
         AV344ScdTipEnti = "";
         AV427ValConteudo250 = "";
         AV86DisTipEntidade = "";
         AV59CodEntidade = "";
         AV50CedValIndi = "";
         AV430ValOcorrencia = "";
         AV165DvoNroPatrimonio = "";
         AV162DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV396TpaCod = "";
         AV127DocTipo = "";
         AV87DitAnoEdicao = "";
         AV94DitValExtensaoPeriodo = "";
         GXt_char68 = "";
         GXt_char67 = "";
         AV92DitNroVolume = "";
         AV90DitNroEdicao = "";
         AV89DitDatPublicacao = DateTime.MinValue;
         AV164DvoDesVolume = "";
         AV161DvoDatCadastramento = DateTime.MinValue;
         P01A75_A1TidCod = new string[] {""} ;
         P01A75_A942TidDes = new string[] {""} ;
         A1TidCod = "";
         A942TidDes = "";
         AV383TidIndModoPublicacao = "";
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
         A11DocNomAuto = "";
         A10DocDatInse = DateTime.MinValue;
         A15DocIndRote = "";
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV137DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         AV216IndExisteItem = "";
         P01A79_A22DvoNroVolu = new int[1] ;
         P01A79_A5DocNro = new int[1] ;
         P01A79_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         AV91DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A32DvoNroPatr = "";
         // Relator-term table of 15 rows by 4 columns (code, name, abbreviation, relation type),
         // all set to empty strings before S161 fills the first six rows.
         AV450Vt6TermoRelacionador = new string[15][] ;
         for ( GX_I = 0 ; GX_I < 15 ; GX_I++ )
         {
            AV450Vt6TermoRelacionador[GX_I] = new string[4] ;
         }
         for ( GX_I = 1 ; GX_I <= 15 ; GX_I++ )
         {
            for ( GX_J = 1 ; GX_J <= 4 ; GX_J++ )
            {
               AV450Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
            }
         }
         P01A712_A42FunCod = new short[1] ;
         P01A712_A652FunDesAbre = new string[] {""} ;
         A652FunDesAbre = "";
         A92FunNom = "";
         A653FunTipRela = "";
         AV398TpaDes = "";
         P01A714_A19TpaCod = new string[] {""} ;
         P01A714_A1063TpaDsc = new string[] {""} ;
         P01A714_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         Gx_msg = "";
         A190CaeNom = "";
         A394CaeIndVesp = "";
         A390CaeCampo1L = "";
         A1066CaeIndAcum = "";
         cmdBuffer = "";
         A337AcoCod = "";
         A192AcoDes = "";
         A336AcoCampo1L = "";
         P01A724_A337AcoCod = new string[] {""} ;
         P01A724_A7AcoNro = new short[1] ;
         P01A724_n7AcoNro = new bool[] {false} ;
         // The position of each inner array is the cursor number used with pr_default.execute.
         // Only cursors 1, 3, 7, 10, 12 and 22 have output buffers, and those buffers are the
         // P01A7... arrays the lookup loops read. The other positions are statements without
         // result columns.
         pr_default = new DataStoreProvider(context, new importarunivasprocedimento__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01A73_A2IdiCod, P01A73_A668IdiDes
               }
               , new Object[] {
               }
               , new Object[] {
               P01A75_A1TidCod, P01A75_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01A79_A22DvoNroVolu, P01A79_A5DocNro, P01A79_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01A712_A42FunCod, P01A712_A652FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               P01A714_A19TpaCod, P01A714_A1063TpaDsc, P01A714_n1063TpaDsc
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
               }
               , new Object[] {
               }
               , new Object[] {
               P01A724_A337AcoCod, P01A724_A7AcoNro
               }
            }
         );
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Receives the return codes of the file open, read and close calls. The loops themselves
      /// depend only on dfrnext.
      /// </summary>
      private short AV327Ret ;
      private short AV12AcoNro ;
      private short AV335SacNro ;
      private short AV303PerQtdDias ;
      private short GXt_int1 ;
      private short GXt_int4 ;
      private short GXt_int5 ;
      private short GXt_int9 ;
      private short GXt_int10 ;
      private short GXt_int11 ;
      private short GXt_int12 ;
      private short GXt_int13 ;
      private short GXt_int14 ;
      private short GXt_int20 ;
      private short GXt_int21 ;
      private short GXt_int22 ;
      private short GXt_int26 ;
      private short GXt_int27 ;
      private short GXt_int28 ;
      private short GXt_int29 ;
      private short GXt_int30 ;
      private short GXt_int31 ;
      private short GXt_int37 ;
      private short GXt_int38 ;
      private short GXt_int39 ;
      private short GXt_int43 ;
      private short GXt_int44 ;
      private short GXt_int45 ;
      private short GXt_int46 ;
      private short GXt_int47 ;
      private short GXt_int48 ;
      private short GXt_int54 ;
      private short GXt_int55 ;
      private short GXt_int56 ;
      private short GXt_int60 ;
      private short GXt_int61 ;
      private short GXt_int62 ;
      private short GXt_int63 ;
      private short GXt_int64 ;
      private short AV284Ordem ;
      private short AV48CedNroRepC ;
      private short AV83DicNroSequencia ;
      private short AV85DisNroSequenciaSubcampo ;
      private short AV341ScdNroAgru ;
      private short AV342ScdNroRepS ;
      private short AV46CedNroArtigo ;
      private short GXt_int65 ;
      private short AV249LocCod ;
      private short AV36CaeCod ;
      private short AV143DoeNroSequ ;
      private short AV167DvoNroTomo ;
      private short AV402UndCodAux ;
      private short A948TidQtdDias ;
      private short A949TidQtdRese ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A24CaeCod ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short AV193FunCod ;
      private short A42FunCod ;
      private int AV322QtdTextos ;
      private int AV22AtdNroOrigem ;
      private int AV19AtdNro ;
      private int AV182EdiNroOrigem ;
      private int AV179EdiNro ;
      private int GX_INS2 ;
      private int AV121DocNro ;
      private int AV299PerNro ;
      private int GXt_int3 ;
      private int GXt_int8 ;
      private int GXt_int19 ;
      private int GXt_int25 ;
      private int GXt_int36 ;
      private int GXt_int42 ;
      private int GXt_int53 ;
      private int GXt_int59 ;
      private int AV254LpuCodOrigem ;
      private int AV252LpuCod ;
      private int AV462GXV1 ;
      private int AV47CedNroItem ;
      private int AV463GXV2 ;
      private int AV166DvoNroTomb ;
      private int AV464GXV3 ;
      private int AV168DvoNroVolu ;
      private int AV465GXV4 ;
      private int AV466GXV5 ;
      private int GX_INS1 ;
      private int GX_INS5 ;
      private int A5DocNro ;
      private int A9PerNro ;
      private int A1319RpiNroSequ ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int AV198i ;
      private int GX_INS37 ;
      private int GX_INS98 ;
      private int GX_INS99 ;
      private int GX_INS101 ;
      private int GX_I ;
      private int GX_J ;
      private decimal AV146DoeValor ;
      private decimal A953TidValDiaA ;
      private decimal A403DoeValor ;
      private string AV184EndPastaArquivos ;
      private string AV428ValEncoding ;
      private string AV221IndTabelasImportar ;
      private string AV208IndApagaAutoridades ;
      private string AV285ParmNomUnidade ;
      private string Gx_time ;
      private string AV183EndArquivo ;
      private string AV366TemErro ;
      private string AV429ValLinha ;
      /// <summary>
      /// Columns of the line currently being processed. Every import reads it right after the
      /// split, and the next line overwrites it.
      /// </summary>
      private string[] AV432VetTextos ;
      private string AV17AtdCodCampo ;
      private string AV18AtdDesIdentificacao ;
      private string AV220IndPrimeiraVez ;
      private string AV9AcoCod ;
      private string AV11AcoDes ;
      private string AV8AcoCampo1Livre ;
      private string AV333SacCampo1Livre ;
      private string AV334SacNom ;
      private string AV176EdiNomCompleto ;
      private string AV175EdiNomCida ;
      private string AV170EdiCodUF ;
      private string AV202IdiCod ;
      private string AV204IdiDes ;
      /// <summary>
      /// One existence flag shared by the language, document-type, relator and acquisition-type
      /// lookups. Each lookup resets it to "N" before querying, so no value carries over between
      /// them.
      /// </summary>
      private string AV215IndExisteAutoridade ;
      private string scmdbuf ;
      private string A2IdiCod ;
      private string A668IdiDes ;
      private string A667IdiCodMarc ;
      private string AV203IdiCodMarc ;
      private string A666IdiCampo1L ;
      private string AV201IdiCampo1L ;
      private string Gx_emsg ;
      private string AV387TidValConfigEtqLombada ;
      private string AV370TidCod ;
      private string AV381TidDes ;
      private string AV73DatChar10 ;
      private string AV293PerDesAbrevTitulo ;
      private string AV296PerDesLongoTitulo ;
      private string AV306PrdCod ;
      private string GXt_char2 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char32 ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private string GXt_char35 ;
      private string GXt_char40 ;
      private string GXt_char41 ;
      private string GXt_char49 ;
      private string GXt_char50 ;
      private string GXt_char51 ;
      private string GXt_char52 ;
      private string GXt_char57 ;
      private string GXt_char58 ;
      private string GXt_char66 ;
      private string AV256LpuNom ;
      private string AV39Campo ;
      private string AV340ScdCodEnti ;
      private string AV344ScdTipEnti ;
      private string AV427ValConteudo250 ;
      private string AV86DisTipEntidade ;
      private string AV59CodEntidade ;
      private string AV50CedValIndi ;
      private string AV430ValOcorrencia ;
      private string AV165DvoNroPatrimonio ;
      private string AV396TpaCod ;
      private string AV127DocTipo ;
      private string AV87DitAnoEdicao ;
      private string AV94DitValExtensaoPeriodo ;
      private string GXt_char68 ;
      private string GXt_char67 ;
      private string AV92DitNroVolume ;
      private string AV90DitNroEdicao ;
      private string A1TidCod ;
      private string A942TidDes ;
      private string AV383TidIndModoPublicacao ;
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
      private string A11DocNomAuto ;
      private string A15DocIndRote ;
      private string A19TpaCod ;
      private string A528DoeDesMoti ;
      private string A527DoeDesMoed ;
      private string A529DoeDesObse ;
      private string A522DoeCodProp ;
      private string A521DoeCodCent ;
      private string A519DoeCampo1L ;
      private string A530DoeIndNovo ;
      private string A520DoeCodAssi ;
      private string AV216IndExisteItem ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string AV91DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string A543DvoDesMoti ;
      private string A32DvoNroPatr ;
      /// <summary>
      /// Relator terms indexed [row][column], with rows 0 to 14 and columns 0 to 3.
      /// </summary>
      private string[][] AV450Vt6TermoRelacionador ;
      private string A652FunDesAbre ;
      private string A92FunNom ;
      private string A653FunTipRela ;
      private string AV398TpaDes ;
      private string A1063TpaDsc ;
      private string Gx_msg ;
      private string A190CaeNom ;
      private string A394CaeIndVesp ;
      private string A390CaeCampo1L ;
      private string A1066CaeIndAcum ;
      private string cmdBuffer ;
      private string A337AcoCod ;
      private string A192AcoDes ;
      private string A336AcoCampo1L ;
      private DateTime AV72DataNula ;
      private DateTime AV99DocDatInse ;
      private DateTime AV162DvoDatEfetivoRecebimento ;
      private DateTime AV89DitDatPublicacao ;
      private DateTime AV161DvoDatCadastramento ;
      private DateTime A10DocDatInse ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV137DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      /// <summary>
      /// Tested after every subroutine call in executePrivate. When true, cleanup commits the work
      /// done so far and the run stops.
      /// </summary>
      private bool returnInSub ;
      private bool n2IdiCod ;
      private bool n1100TidTipAcer ;
      private bool n1101TidInd1 ;
      private bool n9PerNro ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private bool n1319RpiNroSequ ;
      private bool n18ForCod ;
      private bool n32DvoNroPatr ;
      private bool n1063TpaDsc ;
      private bool n1066CaeIndAcum ;
      private string AV70CvdValCont ;
      private string AV164DvoDesVolume ;
      private string A544DvoDesVolu ;
      /// <summary>
      /// Default data store. Used for the raw LOCK TABLE commands in S181 and for the smart-cache
      /// notices after each write.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize. Every query and insert in the procedure goes through
      /// it by cursor number, and each statement is closed right after it runs.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P01A73_A2IdiCod ;
      private bool[] P01A73_n2IdiCod ;
      private string[] P01A73_A668IdiDes ;
      private string[] P01A75_A1TidCod ;
      private string[] P01A75_A942TidDes ;
      private int[] P01A79_A22DvoNroVolu ;
      private int[] P01A79_A5DocNro ;
      private string[] P01A79_A487DitNroVolu ;
      private short[] P01A712_A42FunCod ;
      private string[] P01A712_A652FunDesAbre ;
      private string[] P01A714_A19TpaCod ;
      private string[] P01A714_A1063TpaDsc ;
      private bool[] P01A714_n1063TpaDsc ;
      /// <summary>
      /// Command object rebuilt for each LOCK TABLE statement in S181 and dropped after it runs.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private string[] P01A724_A337AcoCod ;
      private short[] P01A724_A7AcoNro ;
      private bool[] P01A724_n7AcoNro ;
      /// <summary>
      /// Author pairings from the authors file (flag 1), searched by the title-authors import (flag
      /// 11).
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV357SdtRolRelacionamentoAutores ;
      /// <summary>
      /// Subject pairings from flag 2, searched by the title-subjects import (flag 12).
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV356SdtRolRelacionamentoAssuntos ;
      /// <summary>
      /// Publisher pairings from flag 4, matched against column 6 of the copies file.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV359SdtRolRelacionamentoEditoras ;
      private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV360SdtRolRelacionamentoEntidade ;
      /// <summary>
      /// Series pairings from flag 6, matched against column 10 of the copies file.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV362SdtRolRelacionamentoSerie ;
      /// <summary>
      /// Publication-place pairings from the cities file (flag 10), matched against column 7 of the
      /// copies file.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV361SdtRolRelacionamentoLocalPublicacao ;
      /// <summary>
      /// File object used only for the existence check of the authors file before any work starts.
      /// </summary>
      private GxFile AV16Arquivo ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV348SdtItemRelacionamentoAutores ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV347SdtItemRelacionamentoAssuntos ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV352SdtRelacionamentoEditoras ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV349SdtItemRelacionamentoEntidade ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV350SdtItemRelacionamentoSerie ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV353SdtRelacionamentoLocalPublicacao ;
   }

}
