/*
 * Reads the file exemplares.txt from a folder given by the caller and, for each line, inserts rows
 * into tables T0049, T0060 and T0050. executePrivate splits each line on semicolons through
 * pgsp060 and finds a document number in T0048 by a zero-padded code. It converts two date fields
 * through pgsp225 and gets a number from garnorex106, then calls S111, S121 and S131 in that
 * order. Values pass between these methods only through the class's AV and A fields, so each
 * routine depends on what the loop set just before it. aimportarexemplaresprocedimento__default
 * holds the SQL of the five cursors that pr_default runs by index, and cleanup commits the work
 * and ends the run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object that runs the import once per execute or executeSubmit call; all working
   /// values live in instance fields, so one instance must not run two imports at the same time.
   /// </summary>
   public class aimportarexemplaresprocedimento : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the "Default" data store. IsMain is
      /// true, so cleanup also closes the connections this context opened.
      /// </summary>
      public aimportarexemplaresprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used when another program calls this one: it shares the caller's context and data
      /// store. IsMain is false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public aimportarexemplaresprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: stores the folder path and the encoding name, resets every field in
      /// initialize, then processes the whole file before returning.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV190EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV440ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: a new instance with its own context copies the caller's submit settings
      /// through SetSubmitInitialConfig. It then runs on a thread-pool thread with the current
      /// culture carried over, so this call returns before any line is read.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         aimportarexemplaresprocedimento objaimportarexemplaresprocedimento;
         objaimportarexemplaresprocedimento = new aimportarexemplaresprocedimento();
         objaimportarexemplaresprocedimento.AV190EndPastaArquivos = aP0_EndPastaArquivos;
         objaimportarexemplaresprocedimento.AV440ValEncoding = aP1_ValEncoding;
         objaimportarexemplaresprocedimento.context.SetSubmitInitialConfig(context);
         objaimportarexemplaresprocedimento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objaimportarexemplaresprocedimento);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aimportarexemplaresprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Main loop: checks that the file exists, reads it line by line, and writes one set of rows
      /// per line; cleanup runs on every exit path.
      /// </summary>
      void executePrivate( )
      {
         // Gx_time was captured in initialize, so the message shows the time the run was set up
         // rather than the time of this line.
         GX_msglist.addItem("entrei na procedure as "+Gx_time);
         // The folder path is trimmed and joined directly to the file name, so the caller must
         // pass a path that already ends with a separator; for example "C:\dados\" gives
         // "C:\dados\exemplares.txt".
         AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "exemplares.txt");
         AV16Arquivo.Source = AV189EndArquivo;
         // A missing file ends the run here; cleanup still commits (nothing has been written) and
         // closes the run.
         if ( ! AV16Arquivo.Exists() )
         {
            AV377TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo exemplares.txt não encontrado: "+StringUtil.Trim( AV189EndArquivo));
            cleanup();
         }
         else
         {
            AV77DataNula = DateTime.MinValue;
            // Rebuilds the same path as above, so the file opened is the one whose existence was
            // just checked.
            AV189EndArquivo = StringUtil.Trim( AV190EndPastaArquivos) + StringUtil.Trim( "exemplares.txt");
            // Opens the file with a length of 1024, an empty field separator, "#" as the string
            // delimiter and the caller's encoding; the encoding name is passed through unchanged.
            AV338Ret = context.FileIOInstance.dfropen( AV189EndArquivo, 1024, "", "#", AV440ValEncoding);
            // dfrnext returns 0 while another record can be read, so the loop ends at end of file
            // or on a read error.
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               // Reads the current record as one text of at most 2000 characters; the result code
               // goes into AV338Ret and is not checked.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out AV441ValLinha, 2000);
               AV338Ret = GXt_int1;
               // Every occurrence of the text NULL is removed, including inside longer values,
               // before splitting; for example "A;NULL;B" becomes "A;;B".
               AV441ValLinha = StringUtil.StringReplace( AV441ValLinha, "NULL", "");
               // pgsp060 gets the line and ";" as the separator. The code below reads its text
               // array by position: 0, 1, 4, 5, 6, 7 and 10. Positions 2, 3, 8 and 9 are not used.
               new pgsp060(context ).execute(  AV441ValLinha,  ";", out  AV503VetTextos, out  AV333QtdTextos, out  AV377TemErro, out  Gx_msg) ;
               AV170DvoDesVolume = StringUtil.Trim( AV503VetTextos[0]);
               AV496CodPublicacaoExterna = StringUtil.Trim( AV503VetTextos[1]);
               // Left-pads the code with zeros to seven characters, so "123" becomes "0000123"; a
               // code already seven or more characters long is passed on as it is. The lookup
               // compares against the Char(10) column DocCampo1L.
               AV496CodPublicacaoExterna = StringUtil.PadL( AV496CodPublicacaoExterna, 7, "0");
               // Reset for each line so that a failed lookup leaves 0 and does not carry over the
               // previous line's document number.
               AV127DocNro = 0;
               /* Using cursor P01IH2 */
               pr_default.execute(0, new Object[] {AV496CodPublicacaoExterna});
               // Status 101 marks the end of the result set; the loop copies only the first
               // matching row and then breaks, so duplicate codes in T0048 resolve to the
               // lowest-sorted match.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1252DocCampo1L = P01IH2_A1252DocCampo1L[0];
                  A5DocNro = P01IH2_A5DocNro[0];
                  AV127DocNro = A5DocNro ;
                  if (true) break;
               }
               pr_default.close(0);
               // When no document matched, only a warning is added; the line is still processed
               // and its rows are written with DocNro 0.
               if ( 0 == AV127DocNro )
               {
                  GX_msglist.addItem("Atenção: Código de publicação não encontrado = "+AV496CodPublicacaoExterna);
               }
               // Unit and location are fixed to 1 for every imported line.
               AV413UndCod = 1;
               AV257LocCod = 1;
               AV171DvoNroPatrimonio = StringUtil.Trim( AV503VetTextos[4]);
               // Takes characters 1 to 10 of field 5 (StringUtil.Substring is 1-based) and passes
               // them to pgsp225; its output becomes the effective-receipt date.
               AV78DatChar10 = StringUtil.Substring( AV503VetTextos[5], 1, 10);
               // GXt_date2 is a shared temporary for the out parameter; it is loaded before each
               // call and copied back after, so the two conversions do not mix.
               GXt_date2 = AV168DvoDatEfetivoRecebimento;
               new pgsp225(context ).execute(  AV78DatChar10, out  GXt_date2) ;
               AV168DvoDatEfetivoRecebimento = GXt_date2;
               // Same conversion for field 6; its result becomes the registration date and,
               // further down, also the publication date sent to T0060.
               AV78DatChar10 = StringUtil.Substring( AV503VetTextos[6], 1, 10);
               GXt_date2 = AV167DvoDatCadastramento;
               new pgsp225(context ).execute(  AV78DatChar10, out  GXt_date2) ;
               AV167DvoDatCadastramento = GXt_date2;
               AV173DvoNroTomo = 0;
               // Field 7 is parsed with "." as the decimal separator and cast to short; a value
               // that parses to 0 is replaced by 1, so for example "0" becomes sequence 1 and "3"
               // stays 3.
               AV148DoeNroSequ = (short)(NumberUtil.Val( AV503VetTextos[7], "."));
               if ( 0 == AV148DoeNroSequ )
               {
                  AV148DoeNroSequ = 1;
               }
               // garnorex106 is called for unit 1 with "N" and its output fills AV172DvoNroTomb,
               // which is written to T0050 and used as the value below.
               new garnorex106(context ).execute(  AV413UndCod, out  AV172DvoNroTomb,  "N") ;
               AV499CodigoEmprestimo = StringUtil.Trim( AV503VetTextos[10]);
               // Only when field 10 has non-blank text is pgrp001 called, with table "TOMBO-ETIQ",
               // that text as the key and the number from garnorex106 as the value. Str with 9
               // digits and Trim turn, for example, 4521 into "4521".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV499CodigoEmprestimo)) )
               {
                  AV500TgeCodTabela = "TOMBO-ETIQ";
                  AV501TgeCodChave = AV499CodigoEmprestimo;
                  AV502TgeValConteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV172DvoNroTomb), 9, 0));
                  // The first argument is passed by ref, so it is reset before each call in case
                  // pgrp001 changed it.
                  GXt_char3 = "MUDAR##";
                  new pgrp001(context ).execute( ref  GXt_char3, ref  AV500TgeCodTabela, ref  AV501TgeCodChave, ref  AV502TgeValConteudo) ;
               }
               // Fixed defaults for fields not taken from the file: category 1, type "I", value 0,
               // empty write-off date and reason, volume number 1, and empty volume, edition and
               // extension texts.
               AV36CaeCod = 1;
               AV408TpaCod = "I";
               AV152DoeValor = 0;
               AV166DvoDatBaix = DateTime.MinValue;
               AV169DvoDesMoti = "";
               AV100DitValExtensaoPeriodo = "";
               AV174DvoNroVolu = 1;
               AV98DitNroVolume = "";
               AV95DitDatPublicacao = AV167DvoDatCadastramento;
               AV96DitNroEdicao = "";
               AV93DitAnoEdicao = "";
               // S111, S121 and S131 must run in this order, because each one reuses the DocNro,
               // UndCod, DoeNroSequ and volume values set above. After each call, returnInSub set
               // to true would commit through cleanup and stop the loop.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // Closes the file only after the loop; the inserts from all lines are committed
            // together later by cleanup.
            AV338Ret = context.FileIOInstance.dfrclose( );
            GX_msglist.addItem(".");
            GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
            GX_msglist.addItem(".");
            GX_msglist.addItem("Importação efetuada com sucesso !");
            cleanup();
         }
      }

      /// <summary>
      /// Inserts one T0049 row from the line's document number, unit, sequence, type and value,
      /// with every other column blank, zero or the minimum date.
      /// </summary>
      protected void S111( )
      {
         A5DocNro = AV127DocNro;
         A16UndCod = AV413UndCod;
         A17DoeNroSequ = AV148DoeNroSequ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = AV408TpaCod;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = AV152DoeValor;
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A18ForCod = 0;
         // False means ForCod is sent as the value 0; setParameters reads this flag to choose
         // between NULL and the value.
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
         /* Using cursor P01IH3 */
         pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
         pr_default.close(1);
         // Marks T0049 as changed for the smart cache, so cached reads of that table are not
         // reused after this insert.
         dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
         // Status 1 from the insert cursor sets Gx_err to 1 and loads the GXM_noupdate message;
         // otherwise both are cleared.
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

      /// <summary>
      /// Adds a T0060 row for the document and volume 1 only when none exists yet. Several lines
      /// with the same publication code therefore produce just one such row.
      /// </summary>
      protected void S121( )
      {
         /* 'ADICOES' Routine */
         AV222IndExisteItem = "N";
         /* Using cursor P01IH4 */
         pr_default.execute(2, new Object[] {AV127DocNro, AV174DvoNroVolu});
         // UPDLOCK on the lookup locks the matching row until commit; only whether a row exists is
         // used, and the first match ends the loop.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A22DvoNroVolu = P01IH4_A22DvoNroVolu[0];
            A5DocNro = P01IH4_A5DocNro[0];
            A487DitNroVolu = P01IH4_A487DitNroVolu[0];
            AV222IndExisteItem = "S";
            if (true) break;
         }
         pr_default.close(2);
         if ( StringUtil.StrCmp(AV222IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV127DocNro;
            A22DvoNroVolu = AV174DvoNroVolu;
            // Each text is cut to its column width (5, 5, 12 and 20 characters, matching the Char
            // sizes in cursor P01IH5) before the insert.
            A487DitNroVolu = StringUtil.Substring( AV98DitNroVolume, 1, 5);
            A483DitAnoEdic = StringUtil.Substring( AV93DitAnoEdicao, 1, 5);
            A485DitNroEdic = StringUtil.Substring( AV96DitNroEdicao, 1, 12);
            A105DitDatPubl = AV95DitDatPublicacao;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = StringUtil.Substring( AV100DitValExtensaoPeriodo, 1, 20);
            A484DitCampo1L = "";
            /* Using cursor P01IH5 */
            pr_default.execute(3, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(3);
            // Smart-cache mark for T0060, done only when a row was actually inserted.
            dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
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
      }

      /// <summary>
      /// Inserts the T0050 row for the line, combining values from the file (volume text, patrimony
      /// number, both dates), the number from garnorex106 and the fixed defaults.
      /// </summary>
      protected void S131( )
      {
         /* 'DADOSEXEMPLAR' Routine */
         A5DocNro = AV127DocNro;
         A16UndCod = AV413UndCod;
         A17DoeNroSequ = AV148DoeNroSequ;
         A22DvoNroVolu = AV174DvoNroVolu;
         A23DvoNroTomo = AV173DvoNroTomo;
         A542DvoDatbaix = AV166DvoDatBaix;
         A543DvoDesMoti = AV169DvoDesMoti;
         A544DvoDesVolu = AV170DvoDesVolume;
         A27DvoNroTomb = AV172DvoNroTomb;
         // DvoIndSitu is always 2 and DvoTipSitu always "G"; category and unit are stored twice,
         // in CaeCod and DvoCodCate and in UndCod and DvoCodUnid.
         A548DvoQtdReno = 0;
         A24CaeCod = AV36CaeCod;
         A28DvoDatEfet = AV168DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV167DvoDatCadastramento;
         A546DvoIndSitu = 2;
         A32DvoNroPatr = AV171DvoNroPatrimonio;
         // Each n flag set to false makes setParameters send the value instead of NULL; a
         // patrimony field that is blank in the file is therefore stored as empty text, not NULL.
         n32DvoNroPatr = false;
         A25LocCod = AV257LocCod;
         A1144DvoCodCate = AV36CaeCod;
         n1144DvoCodCate = false;
         A33DvoCodUnid = AV413UndCod;
         n33DvoCodUnid = false;
         A34DvoTipSitu = "G";
         n34DvoTipSitu = false;
         /* Using cursor P01IH6 */
         pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu});
         pr_default.close(4);
         // Marks T0050 as changed in the smart cache; the status check below works the same way as
         // in S111.
         dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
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

      /// <summary>
      /// Commits all open work on the default store under this procedure's name, then closes
      /// connections only for a standalone run and ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "importarexemplaresprocedimento",pr_default);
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
      /// Resets every field to empty text, 0 or the minimum date before a run, then builds the
      /// cursor provider and records the start time.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV189EndArquivo = "";
         AV16Arquivo = new GxFile(context.GetPhysicalPath());
         AV377TemErro = "";
         AV77DataNula = DateTime.MinValue;
         AV441ValLinha = "";
         // A fixed 100-slot array of empty strings; the loop uses 1-based GX_I, so slot GX_I-1 is
         // set.
         AV503VetTextos = new string[100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV503VetTextos[GX_I-1] = "";
         }
         Gx_msg = "";
         AV170DvoDesVolume = "";
         AV496CodPublicacaoExterna = "";
         scmdbuf = "";
         P01IH2_A1252DocCampo1L = new string[] {""} ;
         P01IH2_A5DocNro = new int[1] ;
         A1252DocCampo1L = "";
         AV171DvoNroPatrimonio = "";
         AV78DatChar10 = "";
         AV168DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV167DvoDatCadastramento = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         AV499CodigoEmprestimo = "";
         AV500TgeCodTabela = "";
         AV501TgeCodChave = "";
         AV502TgeValConteudo = "";
         GXt_char3 = "";
         AV408TpaCod = "";
         AV166DvoDatBaix = DateTime.MinValue;
         AV169DvoDesMoti = "";
         AV100DitValExtensaoPeriodo = "";
         AV98DitNroVolume = "";
         AV95DitDatPublicacao = DateTime.MinValue;
         AV96DitNroEdicao = "";
         AV93DitAnoEdicao = "";
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A543DvoDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV142DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         Gx_emsg = "";
         AV222IndExisteItem = "";
         P01IH4_A22DvoNroVolu = new int[1] ;
         P01IH4_A5DocNro = new int[1] ;
         P01IH4_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         AV97DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A544DvoDesVolu = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A32DvoNroPatr = "";
         A34DvoTipSitu = "";
         // The buffer groups must follow cursor order 0 to 4: getResults writes row values into
         // slot 0 of these same arrays, which executePrivate and S121 then read. Insert cursors
         // get empty groups.
         pr_default = new DataStoreProvider(context, new aimportarexemplaresprocedimento__default(),
            new Object[][] {
                new Object[] {
               P01IH2_A1252DocCampo1L, P01IH2_A5DocNro
               }
               , new Object[] {
               }
               , new Object[] {
               P01IH4_A22DvoNroVolu, P01IH4_A5DocNro, P01IH4_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Captured once per run; the start message in executePrivate shows this value.
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV338Ret ;
      private short GXt_int1 ;
      private short AV413UndCod ;
      private short AV257LocCod ;
      private short AV173DvoNroTomo ;
      private short AV148DoeNroSequ ;
      private short AV36CaeCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A24CaeCod ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A1144DvoCodCate ;
      private short A33DvoCodUnid ;
      private int AV333QtdTextos ;
      private int AV127DocNro ;
      private int A5DocNro ;
      private int AV172DvoNroTomb ;
      private int AV174DvoNroVolu ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int GX_I ;
      private decimal AV152DoeValor ;
      private decimal A403DoeValor ;
      private string AV190EndPastaArquivos ;
      private string AV440ValEncoding ;
      private string Gx_time ;
      private string AV189EndArquivo ;
      private string AV377TemErro ;
      private string AV441ValLinha ;
      /// <summary>
      /// Holds the split fields of the current line, read by fixed position in executePrivate.
      /// </summary>
      private string[] AV503VetTextos ;
      private string Gx_msg ;
      private string AV496CodPublicacaoExterna ;
      private string scmdbuf ;
      private string A1252DocCampo1L ;
      private string AV171DvoNroPatrimonio ;
      private string AV78DatChar10 ;
      private string AV499CodigoEmprestimo ;
      private string AV500TgeCodTabela ;
      private string AV501TgeCodChave ;
      private string AV502TgeValConteudo ;
      private string GXt_char3 ;
      private string AV408TpaCod ;
      private string AV169DvoDesMoti ;
      private string AV100DitValExtensaoPeriodo ;
      private string AV98DitNroVolume ;
      private string AV96DitNroEdicao ;
      private string AV93DitAnoEdicao ;
      private string A19TpaCod ;
      private string A528DoeDesMoti ;
      private string A543DvoDesMoti ;
      private string A527DoeDesMoed ;
      private string A529DoeDesObse ;
      private string A522DoeCodProp ;
      private string A521DoeCodCent ;
      private string A519DoeCampo1L ;
      private string A530DoeIndNovo ;
      private string A520DoeCodAssi ;
      private string Gx_emsg ;
      private string AV222IndExisteItem ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string AV97DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string A32DvoNroPatr ;
      private string A34DvoTipSitu ;
      private DateTime AV77DataNula ;
      private DateTime AV168DvoDatEfetivoRecebimento ;
      private DateTime AV167DvoDatCadastramento ;
      private DateTime GXt_date2 ;
      private DateTime AV166DvoDatBaix ;
      private DateTime AV95DitDatPublicacao ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV142DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      /// <summary>
      /// Checked after each of S111, S121 and S131; true would end the loop and the run.
      /// </summary>
      private bool returnInSub ;
      private bool n18ForCod ;
      private bool n32DvoNroPatr ;
      private bool n1144DvoCodCate ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private string AV170DvoDesVolume ;
      private string A544DvoDesVolu ;
      /// <summary>
      /// The "Default" data store, used here for smart-cache change marks; pr_default runs the
      /// cursors and cleanup commits it.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers filled by cursor 0 (P01IH2) and cursor 2 (P01IH4) through getResults;
      /// index 0 always holds the current row.
      /// </summary>
      private string[] P01IH2_A1252DocCampo1L ;
      private int[] P01IH2_A5DocNro ;
      private int[] P01IH4_A22DvoNroVolu ;
      private int[] P01IH4_A5DocNro ;
      private string[] P01IH4_A487DitNroVolu ;
      private GxFile AV16Arquivo ;
   }

   /// <summary>
   /// SQL and parameter binding for the five cursors, indexed exactly as pr_default.execute calls
   /// them: 0 and 2 are queries, 1, 3 and 4 are inserts.
   /// </summary>
   public class aimportarexemplaresprocedimento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array order fixes cursor numbers, so inserting or reordering entries would shift every
      /// execute, getStatus and close index in the procedure.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance afterwards.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01IH2 ;
            // Each entry gives name, SQL type, size and scale, in the same order as the @
            // placeholders in the matching SQL text.
            prmP01IH2 = new Object[] {
            new Object[] {"@AV496CodPublicacaoExterna",SqlDbType.Char,10,0}
            } ;
            Object[] prmP01IH3 ;
            prmP01IH3 = new Object[] {
            new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DoeDatAqui",SqlDbType.DateTime,8,0} ,
            new Object[] {"@TpaCod",SqlDbType.Char,1,0} ,
            new Object[] {"@DoeDatBaix",SqlDbType.DateTime,8,0} ,
            new Object[] {"@DoeDesMoti",SqlDbType.Char,60,0} ,
            new Object[] {"@DoeValor",SqlDbType.Decimal,12,2} ,
            new Object[] {"@DoeDesMoed",SqlDbType.Char,10,0} ,
            new Object[] {"@DoeDesObse",SqlDbType.VarChar,200,0} ,
            new Object[] {"@ForCod",SqlDbType.Int,6,0} ,
            new Object[] {"@DoeDatLimi",SqlDbType.DateTime,8,0} ,
            new Object[] {"@DoeDatVali",SqlDbType.DateTime,8,0} ,
            new Object[] {"@DoeCodProp",SqlDbType.Char,20,0} ,
            new Object[] {"@DoeCodCent",SqlDbType.Char,20,0} ,
            new Object[] {"@DoeQtdReno",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DoeIndNovo",SqlDbType.Char,1,0} ,
            new Object[] {"@DoeCampo1L",SqlDbType.Char,10,0} ,
            new Object[] {"@DoeCodAssi",SqlDbType.Char,20,0} ,
            new Object[] {"@DoeNroAssi",SqlDbType.Int,9,0}
            } ;
            Object[] prmP01IH4 ;
            prmP01IH4 = new Object[] {
            new Object[] {"@AV127DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@AV174DvoNroVolu",SqlDbType.Int,6,0}
            } ;
            Object[] prmP01IH5 ;
            prmP01IH5 = new Object[] {
            new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,
            new Object[] {"@DitNroVolu",SqlDbType.Char,5,0} ,
            new Object[] {"@DitNroTomo",SqlDbType.Char,5,0} ,
            new Object[] {"@DitValExte",SqlDbType.Char,20,0} ,
            new Object[] {"@DitAnoEdic",SqlDbType.Char,5,0} ,
            new Object[] {"@DitNroEdic",SqlDbType.Char,12,0} ,
            new Object[] {"@DitDatPubl",SqlDbType.DateTime,8,0} ,
            new Object[] {"@DitTipFasc",SqlDbType.Char,1,0} ,
            new Object[] {"@DitCampo1L",SqlDbType.Char,10,0}
            } ;
            Object[] prmP01IH6 ;
            prmP01IH6 = new Object[] {
            new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
            new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,
            new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,
            new Object[] {"@DvoDesVolu",SqlDbType.VarChar,200,0} ,
            new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,
            new Object[] {"@DvoDesMoti",SqlDbType.Char,60,0} ,
            new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,
            new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@LocCod",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DvoIndSitu",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@DvoDatCada",SqlDbType.DateTime,8,0} ,
            new Object[] {"@DvoNroPatr",SqlDbType.Char,20,0} ,
            new Object[] {"@DvoCodCate",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DvoCodUnid",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@DvoTipSitu",SqlDbType.Char,1,0}
            } ;
            // P01IH2 reads T0048 without locks, P01IH4 reads T0060 with UPDLOCK, and the other
            // three are plain inserts; "OPTION (FAST 1)" asks the server to return the first row
            // quickly, since only one row is read.
            def= new CursorDef[] {
                new CursorDef("P01IH2", "SELECT [DocCampo1L], [DocNro] FROM [T0048] WITH (NOLOCK) WHERE [DocCampo1L] = @AV496CodPublicacaoExterna ORDER BY [DocCampo1L]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY, false, this,prmP01IH2,1,0,false,true )
               ,new CursorDef("P01IH3", "INSERT INTO [T0049]([DocNro], [UndCod], [DoeNroSequ], [DoeDatAqui], [TpaCod], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [ForCod], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi)", GxErrorMask.GX_NOMASK,prmP01IH3)
               ,new CursorDef("P01IH4", "SELECT [DvoNroVolu], [DocNro], [DitNroVolu] FROM [T0060] WITH (UPDLOCK) WHERE [DocNro] = @AV127DocNro and [DvoNroVolu] = @AV174DvoNroVolu ORDER BY [DocNro], [DvoNroVolu], [DitNroVolu]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY, false, this,prmP01IH4,1,0,false,true )
               ,new CursorDef("P01IH5", "INSERT INTO [T0060]([DocNro], [DvoNroVolu], [DitNroVolu], [DitNroTomo], [DitValExte], [DitAnoEdic], [DitNroEdic], [DitDatPubl], [DitTipFasc], [DitCampo1L]) VALUES(@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01IH5)
               ,new CursorDef("P01IH6", "INSERT INTO [T0050]([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [CaeCod], [LocCod], [DvoIndSitu], [DvoDatCada], [DvoNroPatr], [DvoCodCate], [DvoCodUnid], [DvoTipSitu]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoIndSitu, @DvoDatCada, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu)", GxErrorMask.GX_NOMASK,prmP01IH6)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers given in initialize; only the two query cursors
      /// have cases, and the string lengths 10 and 5 match the Char column sizes.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     return;
               case 2 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 5);
                     return;
         }
      }

      /// <summary>
      /// Binds values positionally from the Object[] passed to pr_default.execute; each cast must
      /// match the type at that index in the caller's array.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (decimal)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  // For cursor 1, parms[10] is the null flag for ForCod and parms[11] its value,
                  // so the array has one more entry than there are SQL parameters.
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 11 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(11, (int)parms[11]);
                  }
                  stmt.SetParameter(12, (DateTime)parms[12]);
                  stmt.SetParameter(13, (DateTime)parms[13]);
                  stmt.SetParameter(14, (string)parms[14]);
                  stmt.SetParameter(15, (string)parms[15]);
                  stmt.SetParameter(16, (short)parms[16]);
                  stmt.SetParameter(17, (string)parms[17]);
                  stmt.SetParameter(18, (string)parms[18]);
                  stmt.SetParameter(19, (string)parms[19]);
                  stmt.SetParameter(20, (int)parms[20]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (short)parms[9]);
                  stmt.SetParameter(11, (DateTime)parms[10]);
                  stmt.SetParameter(12, (short)parms[11]);
                  stmt.SetParameter(13, (short)parms[12]);
                  stmt.SetParameter(14, (short)parms[13]);
                  stmt.SetParameter(15, (DateTime)parms[14]);
                  // Four flag/value pairs shift the indexes: parameter 16 reads parms[16], 17
                  // reads parms[18], 18 reads parms[20] and 19 reads parms[22], each sent as NULL
                  // when its preceding flag is true.
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 16 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 17 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(17, (short)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 18 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(18, (short)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 19 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(19, (string)parms[22]);
                  }
                  return;
         }
      }
   }

}
