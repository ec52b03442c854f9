/*
 * Updates article and document records from two '|'-separated export files in a given folder, and
 * stops at once if fasc.txt is missing there. The first pass reads publica.txt. Each record of
 * type APE with non-zero publication and parent codes is looked up in DOCVOLUME to find the
 * document and volume whose patrimony number is the parent code. The volume's articles are then
 * listed, and for every article whose title equals the record's title, the publication's MAT011
 * and MAT012 rows marked 'UP' are copied onto that article's matching rows. The second pass reads
 * outrasfontes.txt and, for each line whose document exists, writes up to three joined field
 * values as subfields of sequence 158 at document level through S111, then calls pmap070. All
 * steps share instance fields and the single pr_default provider, whose cursor indexes come from
 * the helper class; initialize must run before executePrivate, and cleanup performs the commit.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every step reads and writes instance fields rather than locals: AV fields hold working
   /// values, A fields hold the current cursor row, P01UA arrays receive rows from pr_default, and
   /// W fields keep a row's values while they are swapped out for an update.
   /// </summary>
   public class importar_velsatro_corrigir_assuntos_artigos : GXProcedure
   {
      /// <summary>
      /// Runs inside a caller's context and uses its Default data store; IsMain false means cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public importar_velsatro_corrigir_assuntos_artigos( IGxContext context )
      {
         this.context = context;
         dsDefault = this.context.GetDataStore("Default");
         IsMain = false;
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public importar_velsatro_corrigir_assuntos_artigos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Parameters are stored in fields first because initialize and executePrivate take no
      /// arguments; initialize must come first since it creates pr_default and the buffers the
      /// cursors fill. The folder is used as a plain prefix, so it must already end with its
      /// separator for names like publica.txt to join correctly.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV98EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV205ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance with its own context receives the parameters and the caller's submit
      /// configuration and is initialized on this thread; executePrivate then runs on a thread-pool
      /// thread through executePrivateCatch, and this call returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         importar_velsatro_corrigir_assuntos_artigos objimportar_velsatro_corrigir_assuntos_artigos;
         objimportar_velsatro_corrigir_assuntos_artigos = new importar_velsatro_corrigir_assuntos_artigos();
         objimportar_velsatro_corrigir_assuntos_artigos.AV98EndPastaArquivos = aP0_EndPastaArquivos;
         objimportar_velsatro_corrigir_assuntos_artigos.AV205ValEncoding = aP1_ValEncoding;
         objimportar_velsatro_corrigir_assuntos_artigos.context.SetSubmitInitialConfig(context);
         objimportar_velsatro_corrigir_assuntos_artigos.initialize();
         // The new instance travels as the state object, which executePrivateCatch casts back in
         // order to run it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportar_velsatro_corrigir_assuntos_artigos);
      }

      /// <summary>
      /// Thread-pool entry used by executeSubmit; stateInfo is the instance built there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importar_velsatro_corrigir_assuntos_artigos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Two passes in order: publica.txt drives the copying of marked MAT011 and MAT012 rows to
      /// matching articles, then outrasfontes.txt drives the document-level subfield writes; each
      /// return path goes through cleanup, which commits.
      /// </summary>
      void executePrivate( )
      {
         // Gx_time was captured by initialize, so the logged start time is when the instance was
         // initialized, which for executeSubmit happens on the calling thread.
         GX_msglist.addItem("Horário de início "+Gx_time+". Incluir assuntos nos artigos.");
         AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "fasc.txt");
         AV13Arquivo.Source = AV97EndArquivo;
         // Guard: when fasc.txt is missing, AV185TemErro is set to S, a message is added and the
         // run ends through cleanup before either input file is opened.
         if ( ! AV13Arquivo.Exists() )
         {
            AV185TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois arquivo fasc.txt não encontrado: "+StringUtil.Trim( AV97EndArquivo));
            cleanup();
            return;
         }
         // AV97EndArquivo is reused and now names publica.txt, the file the first loop reads.
         AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "publica.txt");
         // Opens the delimited reader on the shared FileIOInstance with the caller's encoding; the
         // loop below runs while dfrnext returns 0.
         AV148Ret = context.FileIOInstance.dfropen(AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
         while ( context.FileIOInstance.dfrnext()==0 )
         {
            // dfrgtxt copies up to 5000 characters of the current record into AV206ValLinha; its
            // status passes through GXt_int1 into AV148Ret.
            GXt_int1 = context.FileIOInstance.dfrgtxt( out AV206ValLinha, 5000) ;
            AV148Ret = GXt_int1;
            // Every occurrence of the text NULL is removed wherever it appears in the line, before
            // splitting, so an exported NULL becomes an empty field; e.g. 12|NULL|x becomes 12||x.
            AV206ValLinha = StringUtil.StringReplace( AV206ValLinha, "NULL", "");
            // Called with '|' and '^' as markers; the pieces come back zero-based in
            // AV208VetTextos with their count in AV146QtdTextos, and the fixed indexes used below
            // (0, 1, 2, 6, 36) follow the publica.txt column layout.
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV206ValLinha,  "|",  "^", out  AV208VetTextos, out  AV146QtdTextos) ;
            // Field 0 is the publication code, parsed with '.' as decimal point and cast to int,
            // so ' 123 ' gives 123 and a blank field gives 0, which rejects the record below.
            AV222CodPublicacao = (int)(NumberUtil.Val( StringUtil.Trim( AV208VetTextos[0]), "."));
            // Trimmed and upper-cased so a field such as 'ape ' still matches APE below.
            AV190TidCod = StringUtil.Upper( StringUtil.Trim( AV208VetTextos[1]));
            // Title is field 6, a space, then field 2, trimmed as a whole; e.g. 'The' and 'Sea'
            // give 'The Sea', and an empty field 6 gives just 'Sea'. It must equal an article
            // title exactly, case included, for any copy to happen.
            AV72DscTitulo = StringUtil.Trim( AV208VetTextos[6]) + " " + StringUtil.Trim( AV208VetTextos[2]);
            AV72DscTitulo = StringUtil.Trim( AV72DscTitulo);
            // Acceptance chain: each rule runs only while the flag is still true, so the first
            // failing rule rejects the record and the later lookups are skipped.
            AV109IndAceitarRegistro = true;
            if ( AV109IndAceitarRegistro )
            {
               // Rule 1: a zero publication code rejects the record.
               if ( 0 == AV222CodPublicacao )
               {
                  AV109IndAceitarRegistro = false;
               }
            }
            if ( AV109IndAceitarRegistro )
            {
               // Rule 2: only type APE is kept; every other type is skipped.
               if ( StringUtil.StrCmp(AV190TidCod, "APE") != 0 )
               {
                  AV109IndAceitarRegistro = false;
               }
            }
            if ( AV109IndAceitarRegistro )
            {
               // Rule 3: field 36, parsed without trimming, is the parent publication code; zero
               // rejects the record.
               AV34CodPublicacaoPai = (int)(NumberUtil.Val( AV208VetTextos[36], "."));
               if ( 0 == AV34CodPublicacaoPai )
               {
                  AV109IndAceitarRegistro = false;
               }
            }
            if ( AV109IndAceitarRegistro )
            {
               // Reset so that values from a previous record cannot survive when no volume row is
               // found.
               AV63DocNro = 0;
               AV88DvoNroVolume = 0;
               // The parent code is turned into text to match DvoNroPatr: Str right-aligns it in 6
               // positions and Trim removes the padding, e.g. 4521 becomes '4521'.
               AV85DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV34CodPublicacaoPai), 6, 0));
               /* Using cursor P01UA2 */
               pr_default.execute(0, new Object[] {AV85DvoNroPatrimonio});
               // Cursor P01UA2 selects DOCVOLUME rows whose DvoNroPatr equals that text; only the
               // first row is used, taking its DocNro and DvoNroVolu, and the loop breaks at once,
               // so later matches are ignored.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A5DocNro = P01UA2_A5DocNro[0];
                  A32DvoNroPatr = P01UA2_A32DvoNroPatr[0];
                  n32DvoNroPatr = P01UA2_n32DvoNroPatr[0];
                  A1128DvoInd1 = P01UA2_A1128DvoInd1[0];
                  n1128DvoInd1 = P01UA2_n1128DvoInd1[0];
                  A22DvoNroVolu = P01UA2_A22DvoNroVolu[0];
                  A16UndCod = P01UA2_A16UndCod[0];
                  A17DoeNroSequ = P01UA2_A17DoeNroSequ[0];
                  A23DvoNroTomo = P01UA2_A23DvoNroTomo[0];
                  AV63DocNro = A5DocNro;
                  AV88DvoNroVolume = A22DvoNroVolu;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               // Closing after the break releases cursor 0 before it is opened again for the next
               // record.
               pr_default.close(0);
            }
            if ( AV109IndAceitarRegistro )
            {
               // Rule 4: both document and volume numbers must be non-zero, which also rejects
               // records whose patrimony number found no volume.
               if ( AV63DocNro == 0 || 0 == AV88DvoNroVolume )
               {
                  AV109IndAceitarRegistro = false;
               }
            }
            if ( AV109IndAceitarRegistro )
            {
               // Returns the article numbers linked to this document and volume in
               // AV210Vt2NroArtigo, with their count in AV143QtdArtigos; a count of zero means no
               // article is checked.
               new relacionaanaliticasdofasciculooudocumento(context ).execute(  AV63DocNro,  AV88DvoNroVolume, out  AV210Vt2NroArtigo, out  AV143QtdArtigos) ;
               AV105i = 1;
               // AV105i counts from 1 while the array is zero-based, hence AV105i-1; e.g. a count
               // of 3 reads entries 0, 1 and 2.
               while ( AV105i <= AV143QtdArtigos )
               {
                  AV223NroArtigo = AV210Vt2NroArtigo[AV105i-1];
                  // Fills AV224DscTituloArtigo and AV225NomAutor for the document, volume and
                  // article; all arguments are passed by ref, and only the title is used
                  // afterwards.
                  new garnorex326(context ).execute( ref  AV63DocNro, ref  AV88DvoNroVolume, ref  AV223NroArtigo, ref  AV224DscTituloArtigo, ref  AV225NomAutor) ;
                  // Exact, case-sensitive match; if several articles share the title, each
                  // receives the copies. The source rows are selected by AV222CodPublicacao, the
                  // publication code, not by the article's document.
                  if ( StringUtil.StrCmp(AV72DscTitulo, AV224DscTituloArtigo) == 0 )
                  {
                     /* Using cursor P01UA3 */
                     pr_default.execute(1, new Object[] {AV222CodPublicacao});
                     // For each MAT011 row of the publication at article 0 with CedNroSeqC 125,
                     // CedNroRepC 1 and CedVal1Ind 'UP' (cursor P01UA3, opened FOR UPDATE), its
                     // indicators and CedCampo1L are written onto the row with the same CedNroSeqC
                     // and CedNroRepC under the target document, volume and article.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A417CedVal1Ind = P01UA3_A417CedVal1Ind[0];
                        A242CedNroArti = P01UA3_A242CedNroArti[0];
                        A241CedNroItem = P01UA3_A241CedNroItem[0];
                        A5DocNro = P01UA3_A5DocNro[0];
                        A416CedCampo1L = P01UA3_A416CedCampo1L[0];
                        A418CedVal2Ind = P01UA3_A418CedVal2Ind[0];
                        n418CedVal2Ind = P01UA3_n418CedVal2Ind[0];
                        A244CedNroRepC = P01UA3_A244CedNroRepC[0];
                        A243CedNroSeqC = P01UA3_A243CedNroSeqC[0];
                        // The W fields keep the current row's keys and indicator so they can be
                        // restored after the A fields are pointed at the target row.
                        W5DocNro = A5DocNro;
                        AV226CedVal1Indicador = A417CedVal1Ind;
                        W5DocNro = A5DocNro;
                        W241CedNroItem = A241CedNroItem;
                        W242CedNroArti = A242CedNroArti;
                        W417CedVal1Ind = A417CedVal1Ind;
                        // The A fields now address the target: DocNro becomes the article's
                        // document, CedNroItem the volume and CedNroArti the article, while
                        // CedNroSeqC and CedNroRepC keep the source row's values.
                        A5DocNro = AV63DocNro;
                        A241CedNroItem = AV88DvoNroVolume;
                        A242CedNroArti = AV223NroArtigo;
                        A417CedVal1Ind = AV226CedVal1Indicador;
                        /* Using cursor P01UA8 */
                        pr_default.execute(2, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L});
                        // P01UA8 is an UPDATE keyed on all five columns, so it changes only a
                        // target row that already exists; an article without that row is left as
                        // it was.
                        pr_default.close(2);
                        // Marks MAT011 as changed in the data store's smart cache so cached reads
                        // of that table are not reused.
                        dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
                        // Status 1 from the update cursor sets Gx_err to 1 with the GXM_noupdate
                        // message; otherwise both are cleared, and the loop continues in either
                        // case.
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
                        // Restores the source row's values before reading on, so the A fields
                        // again describe the cursor's current row.
                        A5DocNro = W5DocNro;
                        A241CedNroItem = W241CedNroItem;
                        A242CedNroArti = W242CedNroArti;
                        A417CedVal1Ind = W417CedVal1Ind;
                        A5DocNro = W5DocNro;
                        // Advances cursor 1; status 101 at the loop test ends the loop.
                        pr_default.readNext(1);
                     }
                     // Releases the MAT011 cursor before the MAT012 rows are processed.
                     pr_default.close(1);
                     /* Using cursor P01UA5 */
                     pr_default.execute(3, new Object[] {AV222CodPublicacao});
                     // Same copy for MAT012 through cursor P01UA5 (FOR UPDATE): the publication's
                     // subfield rows at article 0, CedNroSeqC 125 and CedNroRepC 1 whose
                     // ScdCodEnti is 'UP'. P01UA9 then sets ScdTipEnti, ScdCodEnti, ScdCampo1L and
                     // ScdValRecu on the target row keyed by the same sequence, repetition, group,
                     // subfield sequence and subfield repetition.
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A248ScdTipEnti = P01UA5_A248ScdTipEnti[0];
                        A242CedNroArti = P01UA5_A242CedNroArti[0];
                        A241CedNroItem = P01UA5_A241CedNroItem[0];
                        A5DocNro = P01UA5_A5DocNro[0];
                        A1302ScdValRecu = P01UA5_A1302ScdValRecu[0];
                        A250ScdCampo1L = P01UA5_A250ScdCampo1L[0];
                        A249ScdCodEnti = P01UA5_A249ScdCodEnti[0];
                        A247ScdNroRepS = P01UA5_A247ScdNroRepS[0];
                        A246ScdNroSeqS = P01UA5_A246ScdNroSeqS[0];
                        A245ScdNroAgru = P01UA5_A245ScdNroAgru[0];
                        A244CedNroRepC = P01UA5_A244CedNroRepC[0];
                        A243CedNroSeqC = P01UA5_A243CedNroSeqC[0];
                        // Saves the row's keys and ScdTipEnti; ScdTipEnti is not in the update's
                        // WHERE clause but is swapped and restored with the keys.
                        W5DocNro = A5DocNro;
                        AV227ScdTipEntidade = A248ScdTipEnti;
                        W5DocNro = A5DocNro;
                        W241CedNroItem = A241CedNroItem;
                        W242CedNroArti = A242CedNroArti;
                        W248ScdTipEnti = A248ScdTipEnti;
                        A5DocNro = AV63DocNro;
                        A241CedNroItem = AV88DvoNroVolume;
                        A242CedNroArti = AV223NroArtigo;
                        A248ScdTipEnti = AV227ScdTipEntidade;
                        /* Using cursor P01UA9 */
                        pr_default.execute(4, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS, A248ScdTipEnti, A249ScdCodEnti, A250ScdCampo1L, A1302ScdValRecu});
                        // As with MAT011, only an existing target row is updated, and the status
                        // check matches the one above.
                        pr_default.close(4);
                        dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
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
                        // Restores the source row's values before cursor 3 reads its next row.
                        A5DocNro = W5DocNro;
                        A241CedNroItem = W241CedNroItem;
                        A242CedNroArti = W242CedNroArti;
                        A248ScdTipEnti = W248ScdTipEnti;
                        A5DocNro = W5DocNro;
                        pr_default.readNext(3);
                     }
                     pr_default.close(3);
                  }
                  // Next article of the volume.
                  AV105i = (int)(AV105i+1);
               }
            }
         }
         // Closes publica.txt so the same FileIOInstance can open the second file.
         AV148Ret = context.FileIOInstance.dfrclose();
         // Item and article are 0 for the whole second pass, so S111 and pmap070 address the
         // document itself rather than a volume or article.
         AV23CedNroItem = 0;
         AV22CedNroArtigo = 0;
         // Second input; its columns follow a different layout from publica.txt.
         AV97EndArquivo = StringUtil.Trim( AV98EndPastaArquivos) + StringUtil.Trim( "outrasfontes.txt");
         AV148Ret = context.FileIOInstance.dfropen(AV97EndArquivo, 1024, "", "#", AV205ValEncoding);
         while ( context.FileIOInstance.dfrnext()==0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out AV206ValLinha, 5000) ;
            AV148Ret = GXt_int1;
            // Same NULL removal and split as in the first pass; here field 1 holds the document
            // number.
            AV206ValLinha = StringUtil.StringReplace( AV206ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV206ValLinha,  "|",  "^", out  AV208VetTextos, out  AV146QtdTextos) ;
            AV63DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV208VetTextos[1]), "."));
            // AV110IndAchou becomes S only when DOCUMENTO has a row with that DocNro; lines for
            // documents not found are skipped entirely.
            AV110IndAchou = "N";
            /* Using cursor P01UA7 */
            pr_default.execute(5, new Object[] {AV63DocNro});
            // P01UA7 reads at most one DOCUMENTO row, and only its existence is used.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1TidCod = P01UA7_A1TidCod[0];
               A5DocNro = P01UA7_A5DocNro[0];
               A1249DocIndDivu = P01UA7_A1249DocIndDivu[0];
               AV110IndAchou = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            pr_default.close(5);
            if ( StringUtil.StrCmp(AV110IndAchou, "S") == 0 )
            {
               // First value: field 9 alone, written as subfield 14 of sequence 158 when it is not
               // empty.
               AV41CvdValCont = StringUtil.Trim( AV208VetTextos[9]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
               {
                  AV52DicNroSequencia = 158;
                  AV24CedNroRepC = 1;
                  AV53DisNroSequenciaSubcampo = 14;
                  AV156ScdNroAgru = 1;
                  AV157ScdNroRepS = 1;
                  AV158ScdTipEnti = "NU";
                  AV155ScdCodEnti = "";
                  // S111 takes all its inputs from the AV fields assigned just above, so they must
                  // be set before each call.
                  S111 ();
                  // When returnInSub is set, the run ends through cleanup, which commits the work
                  // done so far.
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Second value: fields 12, 13 and 14 joined with ', ', skipping empty ones; e.g.
               // 'Rio', '' and 'BR' give 'Rio, BR', and '', '', 'BR' give 'BR'.
               AV41CvdValCont = StringUtil.Trim( AV208VetTextos[12]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208VetTextos[13])) )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
                  {
                     AV41CvdValCont = StringUtil.Trim( AV41CvdValCont) + ", " + StringUtil.Trim( AV208VetTextos[13]);
                  }
                  else
                  {
                     AV41CvdValCont = StringUtil.Trim( AV208VetTextos[13]);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208VetTextos[14])) )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
                  {
                     AV41CvdValCont = StringUtil.Trim( AV41CvdValCont) + ", " + StringUtil.Trim( AV208VetTextos[14]);
                  }
                  else
                  {
                     AV41CvdValCont = StringUtil.Trim( AV208VetTextos[14]);
                  }
               }
               // Written as subfield 4 only when at least one of the three fields was non-empty.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
               {
                  AV52DicNroSequencia = 158;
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
                     return;
                  }
               }
               // Third value: fields 17 and 18 joined the same way, written as subfield 3 when
               // non-empty.
               AV41CvdValCont = StringUtil.Trim( AV208VetTextos[17]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208VetTextos[18])) )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
                  {
                     AV41CvdValCont = StringUtil.Trim( AV41CvdValCont) + ", " + StringUtil.Trim( AV208VetTextos[18]);
                  }
                  else
                  {
                     AV41CvdValCont = StringUtil.Trim( AV208VetTextos[18]);
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41CvdValCont)) )
               {
                  AV52DicNroSequencia = 158;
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
                     return;
                  }
               }
               // Entity type, code and label are cleared before pmap070, which gets the document
               // with item 0, article 0 passed twice and the ALTERAR action; it runs for every
               // document found, even when none of the three values was written.
               AV158ScdTipEnti = "";
               AV155ScdCodEnti = "";
               AV229DicNroEtiqueta = "";
               new pmap070(context ).execute(  AV63DocNro,  AV23CedNroItem,  AV22CedNroArtigo,  AV22CedNroArtigo,  "ALTERAR",  AV158ScdTipEnti,  AV155ScdCodEnti,  AV229DicNroEtiqueta) ;
            }
         }
         AV148Ret = context.FileIOInstance.dfrclose();
         // Reached only after both files have been read; cleanup then commits.
         GX_msglist.addItem("Importação efetuada com sucesso!");
         cleanup();
      }

      /// <summary>
      /// Writes one subfield value. pmap003 with action UPD acts on the field occurrence given by
      /// document, item, article, AV52DicNroSequencia and AV24CedNroRepC, with an empty
      /// AV25CedValIndi. pmap001 with action INS then adds subfield AV53DisNroSequenciaSubcampo
      /// with group, repetition, content AV41CvdValCont and the entity code and type. Because every
      /// argument is passed by ref, the callees can change these AV fields.
      /// </summary>
      protected void S111( )
      {
         AV25CedValIndi = "";
         // The action literals go through GXt_char2 and GXt_char3 because a ref parameter needs a
         // variable.
         GXt_char2 = "UPD";
         new pmap003(context ).execute( ref  GXt_char2, ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo, ref  AV52DicNroSequencia, ref  AV24CedNroRepC, ref  AV25CedValIndi) ;
         GXt_char3 = "INS";
         new pmap001(context ).execute( ref  GXt_char3, ref  AV63DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo, ref  AV52DicNroSequencia, ref  AV24CedNroRepC, ref  AV156ScdNroAgru, ref  AV53DisNroSequenciaSubcampo, ref  AV157ScdNroRepS, ref  AV41CvdValCont, ref  AV155ScdCodEnti, ref  AV158ScdTipEnti) ;
      }

      /// <summary>
      /// Commits every change made through pr_default in one step, the only commit in this
      /// procedure, then closes cursors, closes connections only for a standalone run, and exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importar_velsatro_corrigir_assuntos_artigos",pr_default);
         CloseOpenCursors();
         if (IsMain) {   context.CloseConnections();   }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the working fields, allocates one-element result buffers and builds pr_default. The
      /// Object[][] given to DataStoreProvider is indexed like the cursors in getCursors, so the
      /// update cursors 2 and 4 get empty buffer lists and getResults fills the others by position.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV97EndArquivo = "";
         // File object rooted at the physical path; its Source is set to fasc.txt before the
         // existence check.
         AV13Arquivo = new GxFile(context.GetPhysicalPath());
         AV185TemErro = "";
         AV206ValLinha = "";
         // 200 slots, all set to empty, so the fixed indexes read later (up to 36) exist before
         // the first split.
         AV208VetTextos = new string[200] ;
         GX_I = 1;
         while ( GX_I <= 200 )
         {
            AV208VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV190TidCod = "";
         AV72DscTitulo = "";
         AV85DvoNroPatrimonio = "";
         scmdbuf = "";
         P01UA2_A5DocNro = new int[1] ;
         P01UA2_A32DvoNroPatr = new string[] {""} ;
         P01UA2_n32DvoNroPatr = new bool[] {false} ;
         P01UA2_A1128DvoInd1 = new string[] {""} ;
         P01UA2_n1128DvoInd1 = new bool[] {false} ;
         P01UA2_A22DvoNroVolu = new int[1] ;
         P01UA2_A16UndCod = new short[1] ;
         P01UA2_A17DoeNroSequ = new short[1] ;
         P01UA2_A23DvoNroTomo = new short[1] ;
         A32DvoNroPatr = "";
         A1128DvoInd1 = "";
         AV210Vt2NroArtigo = new short[999] ;
         AV224DscTituloArtigo = "";
         AV225NomAutor = "";
         P01UA3_A417CedVal1Ind = new string[] {""} ;
         P01UA3_A242CedNroArti = new short[1] ;
         P01UA3_A241CedNroItem = new int[1] ;
         P01UA3_A5DocNro = new int[1] ;
         P01UA3_A416CedCampo1L = new string[] {""} ;
         P01UA3_A418CedVal2Ind = new string[] {""} ;
         P01UA3_n418CedVal2Ind = new bool[] {false} ;
         P01UA3_A244CedNroRepC = new short[1] ;
         P01UA3_A243CedNroSeqC = new short[1] ;
         A417CedVal1Ind = "";
         A416CedCampo1L = "";
         A418CedVal2Ind = "";
         AV226CedVal1Indicador = "";
         W417CedVal1Ind = "";
         Gx_emsg = "";
         P01UA5_A248ScdTipEnti = new string[] {""} ;
         P01UA5_A242CedNroArti = new short[1] ;
         P01UA5_A241CedNroItem = new int[1] ;
         P01UA5_A5DocNro = new int[1] ;
         P01UA5_A1302ScdValRecu = new string[] {""} ;
         P01UA5_A250ScdCampo1L = new string[] {""} ;
         P01UA5_A249ScdCodEnti = new string[] {""} ;
         P01UA5_A247ScdNroRepS = new short[1] ;
         P01UA5_A246ScdNroSeqS = new short[1] ;
         P01UA5_A245ScdNroAgru = new short[1] ;
         P01UA5_A244CedNroRepC = new short[1] ;
         P01UA5_A243CedNroSeqC = new short[1] ;
         A248ScdTipEnti = "";
         A1302ScdValRecu = "";
         A250ScdCampo1L = "";
         A249ScdCodEnti = "";
         AV227ScdTipEntidade = "";
         W248ScdTipEnti = "";
         AV110IndAchou = "";
         P01UA7_A1TidCod = new string[] {""} ;
         P01UA7_A5DocNro = new int[1] ;
         P01UA7_A1249DocIndDivu = new string[] {""} ;
         A1TidCod = "";
         A1249DocIndDivu = "";
         AV41CvdValCont = "";
         AV158ScdTipEnti = "";
         AV155ScdCodEnti = "";
         AV229DicNroEtiqueta = "";
         AV25CedValIndi = "";
         GXt_char2 = "";
         GXt_char3 = "";
         pr_default = new DataStoreProvider(context, new importar_velsatro_corrigir_assuntos_artigos__default(),
            new Object[][] {
                new Object[] {
               P01UA2_A5DocNro, P01UA2_A32DvoNroPatr, P01UA2_n32DvoNroPatr, P01UA2_A1128DvoInd1, P01UA2_n1128DvoInd1, P01UA2_A22DvoNroVolu, P01UA2_A16UndCod, P01UA2_A17DoeNroSequ, P01UA2_A23DvoNroTomo
               }
               , new Object[] {
               P01UA3_A417CedVal1Ind, P01UA3_A242CedNroArti, P01UA3_A241CedNroItem, P01UA3_A5DocNro, P01UA3_A416CedCampo1L, P01UA3_A418CedVal2Ind, P01UA3_n418CedVal2Ind, P01UA3_A244CedNroRepC, P01UA3_A243CedNroSeqC
               }
               , new Object[] {
               }
               , new Object[] {
               P01UA5_A248ScdTipEnti, P01UA5_A242CedNroArti, P01UA5_A241CedNroItem, P01UA5_A5DocNro, P01UA5_A1302ScdValRecu, P01UA5_A250ScdCampo1L, P01UA5_A249ScdCodEnti, P01UA5_A247ScdNroRepS, P01UA5_A246ScdNroSeqS, P01UA5_A245ScdNroAgru,
               P01UA5_A244CedNroRepC, P01UA5_A243CedNroSeqC
               }
               , new Object[] {
               }
               , new Object[] {
               P01UA7_A1TidCod, P01UA7_A5DocNro, P01UA7_A1249DocIndDivu
               }
            }
         );
         // Time shown in the start message.
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      protected string Gx_time ;
      protected string AV97EndArquivo ;
      protected string AV205ValEncoding ;
      protected string Gx_emsg ;
      protected string scmdbuf ;
      protected string GXt_char2 ;
      protected string GXt_char3 ;
      protected string AV98EndPastaArquivos ;
      protected string AV185TemErro ;
      protected string AV206ValLinha ;
      protected string AV25CedValIndi ;
      /// <summary>
      /// Acceptance flag for the current publica.txt line; set to true at the start of each line.
      /// </summary>
      protected bool AV109IndAceitarRegistro ;
      protected bool n32DvoNroPatr ;
      protected bool n1128DvoInd1 ;
      protected bool n418CedVal2Ind ;
      /// <summary>
      /// Checked after each S111 call; when true, the run ends through cleanup.
      /// </summary>
      protected bool returnInSub ;
      protected short AV148Ret ;
      protected short A16UndCod ;
      protected short A17DoeNroSequ ;
      protected short A23DvoNroTomo ;
      /// <summary>
      /// Article numbers for the current volume, read from index 0 up to the returned count minus
      /// one.
      /// </summary>
      protected short[] AV210Vt2NroArtigo ;
      protected short AV223NroArtigo ;
      protected short A242CedNroArti ;
      protected short A244CedNroRepC ;
      protected short A243CedNroSeqC ;
      protected short W242CedNroArti ;
      protected short A247ScdNroRepS ;
      protected short A246ScdNroSeqS ;
      protected short A245ScdNroAgru ;
      protected short AV22CedNroArtigo ;
      protected short GXt_int1 ;
      protected short AV52DicNroSequencia ;
      protected short AV24CedNroRepC ;
      protected short AV53DisNroSequenciaSubcampo ;
      protected short AV156ScdNroAgru ;
      protected short AV157ScdNroRepS ;
      protected int AV146QtdTextos ;
      protected int AV222CodPublicacao ;
      protected int AV34CodPublicacaoPai ;
      protected int AV63DocNro ;
      protected int AV88DvoNroVolume ;
      protected int A5DocNro ;
      protected int A22DvoNroVolu ;
      protected int AV143QtdArtigos ;
      protected int AV105i ;
      protected int A241CedNroItem ;
      /// <summary>
      /// W fields hold a cursor row's values while the matching A fields address the update target.
      /// </summary>
      protected int W5DocNro ;
      protected int GX_INS134 ;
      protected int W241CedNroItem ;
      protected int GX_INS135 ;
      protected int AV23CedNroItem ;
      protected int GX_I ;
      protected string A32DvoNroPatr ;
      protected string A1128DvoInd1 ;
      protected string AV224DscTituloArtigo ;
      protected string AV225NomAutor ;
      protected string A417CedVal1Ind ;
      protected string A416CedCampo1L ;
      protected string A418CedVal2Ind ;
      protected string AV226CedVal1Indicador ;
      protected string W417CedVal1Ind ;
      protected string A248ScdTipEnti ;
      protected string A1302ScdValRecu ;
      protected string A250ScdCampo1L ;
      protected string A249ScdCodEnti ;
      protected string AV227ScdTipEntidade ;
      protected string W248ScdTipEnti ;
      protected string AV110IndAchou ;
      protected string A1TidCod ;
      protected string A1249DocIndDivu ;
      /// <summary>
      /// Split fields of the current input line, zero-based.
      /// </summary>
      protected string[] AV208VetTextos ;
      protected string AV190TidCod ;
      protected string AV72DscTitulo ;
      protected string AV41CvdValCont ;
      protected string AV85DvoNroPatrimonio ;
      protected string AV158ScdTipEnti ;
      protected string AV155ScdCodEnti ;
      protected string AV229DicNroEtiqueta ;
      protected IGxDataStore dsDefault ;
      protected GxFile AV13Arquivo ;
      /// <summary>
      /// Provider for the six cursors of importar_velsatro_corrigir_assuntos_artigos__default,
      /// addressed by index.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      protected int[] P01UA2_A5DocNro ;
      protected string[] P01UA2_A32DvoNroPatr ;
      protected bool[] P01UA2_n32DvoNroPatr ;
      protected string[] P01UA2_A1128DvoInd1 ;
      protected bool[] P01UA2_n1128DvoInd1 ;
      protected int[] P01UA2_A22DvoNroVolu ;
      protected short[] P01UA2_A16UndCod ;
      protected short[] P01UA2_A17DoeNroSequ ;
      protected short[] P01UA2_A23DvoNroTomo ;
      protected string[] P01UA3_A417CedVal1Ind ;
      protected short[] P01UA3_A242CedNroArti ;
      protected int[] P01UA3_A241CedNroItem ;
      protected int[] P01UA3_A5DocNro ;
      protected string[] P01UA3_A416CedCampo1L ;
      protected string[] P01UA3_A418CedVal2Ind ;
      protected bool[] P01UA3_n418CedVal2Ind ;
      protected short[] P01UA3_A244CedNroRepC ;
      protected short[] P01UA3_A243CedNroSeqC ;
      protected string[] P01UA5_A248ScdTipEnti ;
      protected short[] P01UA5_A242CedNroArti ;
      protected int[] P01UA5_A241CedNroItem ;
      protected int[] P01UA5_A5DocNro ;
      protected string[] P01UA5_A1302ScdValRecu ;
      protected string[] P01UA5_A250ScdCampo1L ;
      protected string[] P01UA5_A249ScdCodEnti ;
      protected short[] P01UA5_A247ScdNroRepS ;
      protected short[] P01UA5_A246ScdNroSeqS ;
      protected short[] P01UA5_A245ScdNroAgru ;
      protected short[] P01UA5_A244CedNroRepC ;
      protected short[] P01UA5_A243CedNroSeqC ;
      protected string[] P01UA7_A1TidCod ;
      protected int[] P01UA7_A5DocNro ;
      protected string[] P01UA7_A1249DocIndDivu ;
   }

   /// <summary>
   /// Holds the SQL for the six cursors and copies each selected row into the procedure's buffers.
   /// </summary>
   public class importar_velsatro_corrigir_assuntos_artigos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the number passed to pr_default: 0 volume lookup, 1 MAT011 select, 2
      /// MAT011 update, 3 MAT012 select, 4 MAT012 update, 5 document lookup.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01UA2;
          // Patrimony number is bound as NVarChar of length 6, matching the trimmed six-position
          // text built in the procedure.
          prmP01UA2 = new Object[] {
          new ParDef("AV85DvoNroPatrimonio",GXType.NVarChar,6,0)
          };
          Object[] prmP01UA3;
          prmP01UA3 = new Object[] {
          new ParDef("AV222CodPublicacao",GXType.Int32,6,0)
          };
          Object[] prmP01UA5;
          prmP01UA5 = new Object[] {
          new ParDef("AV222CodPublicacao",GXType.Int32,6,0)
          };
          Object[] prmP01UA7;
          prmP01UA7 = new Object[] {
          new ParDef("AV63DocNro",GXType.Int32,6,0)
          };
          Object[] prmP01UA8;
          prmP01UA8 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("CedNroItem",GXType.Int32,9,0) ,
          new ParDef("CedNroArti",GXType.Int16,4,0) ,
          new ParDef("CedNroSeqC",GXType.Int16,3,0) ,
          new ParDef("CedNroRepC",GXType.Int16,3,0) ,
          new ParDef("CedVal1Ind",GXType.NVarChar,50,0) ,
          new ParDef("CedVal2Ind",GXType.NVarChar,50,0){Nullable=true} ,
          new ParDef("CedCampo1L",GXType.NVarChar,2048,0)
          };
          Object[] prmP01UA9;
          prmP01UA9 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("CedNroItem",GXType.Int32,9,0) ,
          new ParDef("CedNroArti",GXType.Int16,4,0) ,
          new ParDef("CedNroSeqC",GXType.Int16,3,0) ,
          new ParDef("CedNroRepC",GXType.Int16,3,0) ,
          new ParDef("ScdNroAgru",GXType.Int16,3,0) ,
          new ParDef("ScdNroSeqS",GXType.Int16,3,0) ,
          new ParDef("ScdNroRepS",GXType.Int16,3,0) ,
          new ParDef("ScdTipEnti",GXType.NVarChar,2,0) ,
          new ParDef("ScdCodEnti",GXType.NVarChar,380,0) ,
          new ParDef("ScdCampo1L",GXType.NVarChar,2048,0){Nullable=true} ,
          new ParDef("ScdValRecu",GXType.NVarChar,2048,0)
          };
          // The two SELECTs that feed updates end with FOR UPDATE, so their rows stay locked until
          // the transaction ends at cleanup's commit.
          def= new CursorDef[] {
              new CursorDef("P01UA2", "SELECT DocNro, DvoNroPatr, DvoInd1, DvoNroVolu, UndCod, DoeNroSequ, DvoNroTomo FROM DOCVOLUME WHERE DvoNroPatr = ( :AV85DvoNroPatrimonio) ORDER BY DvoNroPatr ",false, GxErrorMask.GX_NOMASK | GxDbAccess.TIX_NO, false, this,prmP01UA2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01UA3", "SELECT CedVal1Ind, CedNroArti, CedNroItem, DocNro, CedCampo1L, CedVal2Ind, CedNroRepC, CedNroSeqC FROM MAT011 WHERE DocNro = ( :AV222CodPublicacao) and CedNroArti = 0 and CedNroSeqC = 125 and CedNroRepC = 1 and CedVal1Ind = 'U" +
                "P' ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC  FOR UPDATE OF MAT" +
                "011",true, GxErrorMask.GX_NOMASK | GxDbAccess.TIX_NO, false, this,prmP01UA3,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01UA8", "UPDATE MAT011 SET CedVal1Ind=:CedVal1Ind, CedVal2Ind=:CedVal2Ind, CedCampo1L=:CedCampo1L  WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC", GxErrorMask.GX_NOMASK + GxDbAccess.TIX_NO, prmP01UA8)
             ,new CursorDef("P01UA5", "SELECT ScdTipEnti, CedNroArti, CedNroItem, DocNro, ScdValRecu, ScdCampo1L, ScdCodEnti, ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC FROM MAT012 WHERE DocNro = ( :AV222CodPublicacao) and CedNroArti = 0 and CedNroSeqC = 125 and CedNroRepC = 1 and ScdCodEnti =" +
                " 'UP' ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, S" +
                "cdNroSeqS, ScdNroRepS, ScdTipEnti  FOR UPDATE OF MAT012",true, GxErrorMask.GX_NOMASK | GxDbAccess.TIX_NO, false, this,prmP01UA5,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01UA9", "UPDATE MAT012 SET ScdTipEnti=:ScdTipEnti, ScdCodEnti=:ScdCodEnti, ScdCampo1L=:ScdCampo1L, ScdValRecu=:ScdValRecu  WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", GxErrorMask.GX_NOMASK + GxDbAccess.TIX_NO, prmP01UA9)
             ,new CursorDef("P01UA7", "SELECT TidCod, DocNro, DocIndDivu FROM DOCUMENTO WHERE DocNro = ( :AV63DocNro) ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxDbAccess.TIX_NO, true, this,prmP01UA7,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a select cursor into the buffers given at construction. Case
    /// numbers are cursor indexes; the update cursors 2 and 4 return no rows and have no case.
    /// Column numbers are 1-based and follow the SELECT list order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // DOCVOLUME row: the lengths 25 and 100 bound the string reads, and each wasNull call
             // right after a column records whether that column was null.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 100);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((int[]) buf[5])[0] = rslt.getInt(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                return;
             // MAT011 row: CedVal2Ind's null flag goes to buf[6] and is later bound into the
             // update as n418CedVal2Ind.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 50);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                return;
             // MAT012 row: twelve columns in SELECT order, from ScdTipEnti to CedNroSeqC.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 1000);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((short[]) buf[10])[0] = rslt.getShort(11);
                ((short[]) buf[11])[0] = rslt.getShort(12);
                return;
             // DOCUMENTO row; only its presence matters to the procedure.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                return;
       }
    }

 }

}
