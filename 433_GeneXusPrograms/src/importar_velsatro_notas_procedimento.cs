/*
 * Imports text exports from a folder into document records, in one of three modes chosen by the
 * third parameter. In "Notas" and "Conteudo" modes it reads notas.txt or conteudo.txt line by
 * line. Each line that starts with "MultiAcervo|" is grouped with the continuation lines after it
 * into one text per document number, and each finished text goes to S121 or S131, which write it
 * through S111 as field sequence 85 or 100. In "Doacao" mode it reads notas.txt and runs statement
 * 0 for each document whose description matches a fixed list of donation phrases. The current
 * document number and text live in fields shared by executePrivate and the subroutines, and
 * cleanup commits and ends the run on every exit path.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.Programs {
	public class importar_velsatro_notas_procedimento : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and sets IsMain so cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public importar_velsatro_notas_procedimento()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program: reuses the caller's context and leaves IsMain false, so
		/// cleanup commits but does not close the caller's connections.
		/// </summary>
		public importar_velsatro_notas_procedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: stores the folder, encoding and mode, then calls initialize before
		/// executePrivate, since initialize creates the file object, the cursor buffers and the
		/// data store provider.
		/// </summary>
		public void execute( String aP0_EndPastaArquivos ,
                           String aP1_ValEncoding ,
                           String aP2_ParmTipTabela )
		{
			this.AV89EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV189ValEncoding = aP1_ValEncoding;
			this.AV212ParmTipTabela = aP2_ParmTipTabela;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the import on a thread-pool thread against a fresh instance, so the caller returns
		/// at once and gets no result; the new instance copies this context's submit settings
		/// before its initialize.
		/// </summary>
		public void executeSubmit( String aP0_EndPastaArquivos ,
                                 String aP1_ValEncoding ,
                                 String aP2_ParmTipTabela )
		{
			importar_velsatro_notas_procedimento objimportar_velsatro_notas_procedimento;
			objimportar_velsatro_notas_procedimento = new importar_velsatro_notas_procedimento();
			objimportar_velsatro_notas_procedimento.AV89EndPastaArquivos = aP0_EndPastaArquivos;
			objimportar_velsatro_notas_procedimento.AV189ValEncoding = aP1_ValEncoding;
			objimportar_velsatro_notas_procedimento.AV212ParmTipTabela = aP2_ParmTipTabela;
			objimportar_velsatro_notas_procedimento.context.SetSubmitInitialConfig(context);
			objimportar_velsatro_notas_procedimento.initialize();
			// The new object is passed as the state argument; executePrivateCatch casts it back
			// and runs that object, not this instance.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objimportar_velsatro_notas_procedimento);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((importar_velsatro_notas_procedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
         GX_msglist.addItem("Início as "+Gx_time);
         // The existence check is made against notas.txt in every mode, including "Conteudo".
         AV88EndArquivo = StringUtil.Trim( AV89EndPastaArquivos)+StringUtil.Trim( "notas.txt");
         AV14Arquivo.Source = AV88EndArquivo;
         if ( ! ( AV14Arquivo.Exists() ) )
         {
            AV172TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois arquivo notas.txt não encontrado: "+StringUtil.Trim( AV88EndArquivo));
            cleanup();
            if (true) return;
         }
         // Modes are compared exactly and case-sensitively; a value matching none of the three
         // skips every block and still reports success.
         if ( StringUtil.StrCmp(AV212ParmTipTabela, "Notas") == 0 )
         {
            // "S" means no record has been started yet, so the first marker line has nothing to
            // flush. Item and article numbers stay 0 and are passed to every write.
            AV108IndPrimeiraVez = "S";
            AV23CedNroItem = 0;
            AV22CedNroArtigo = 0;
            AV88EndArquivo = StringUtil.Trim( AV89EndPastaArquivos)+StringUtil.Trim( "notas.txt");
            // dfrnext returns 0 while another line is available, and dfrgtxt reads that line into
            // AV190ValLinha, up to 5000 characters.
            AV135Ret = context.FileIOInstance.dfropen(AV88EndArquivo, 1024, "", "#", AV189ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out AV190ValLinha, 5000) ;
               AV135Ret = GXt_int1;
               // Every "NULL" substring is removed wherever it appears: "NULL" alone becomes
               // empty, and "ANULLB" becomes "AB".
               AV190ValLinha = StringUtil.StringReplace( AV190ValLinha, "NULL", "");
               // Substring is 1-based, so characters 1 to 12 are compared with "MultiAcervo|",
               // which marks the start of a new record.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV190ValLinha, 1, 12), "MultiAcervo|") == 0 )
               {
                  // Splits the line on "|", with "^" as the other argument, into AV192VetTextos
                  // and its count AV133QtdTextos.
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV190ValLinha,  "|",  "^", out  AV192VetTextos, out  AV133QtdTextos) ;
                  // Each marker after the first writes the record built so far before the lines
                  // below overwrite the document number and text.
                  if ( StringUtil.StrCmp(AV108IndPrimeiraVez, "S") == 0 )
                  {
                     AV108IndPrimeiraVez = "N";
                  }
                  else
                  {
                     /* Execute user subroutine: 'GRAVAR TEXTO NOTAS' */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  // Element 1 is parsed as the document number and element 2 starts the text; with
                  // elements "MultiAcervo", "12", "abc" the document is 12 and the text is "abc".
                  AV59DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV192VetTextos[1]), "."));
                  AV37CvdValCont = StringUtil.Trim( AV192VetTextos[2]);
               }
               else
               {
                  // Continuation lines are joined with one space: "abc" followed by the line " def
                  // " gives "abc def".
                  AV37CvdValCont = StringUtil.Trim( AV37CvdValCont)+" "+StringUtil.Trim( AV190ValLinha);
               }
            }
            AV135Ret = context.FileIOInstance.dfrclose();
            /* Execute user subroutine: 'GRAVAR TEXTO NOTAS' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Donation mode tests each line on its own and builds no multi-line text.
         if ( StringUtil.StrCmp(AV212ParmTipTabela, "Doacao") == 0 )
         {
            AV88EndArquivo = StringUtil.Trim( AV89EndPastaArquivos)+StringUtil.Trim( "notas.txt");
            AV135Ret = context.FileIOInstance.dfropen(AV88EndArquivo, 1024, "", "#", AV189ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out AV190ValLinha, 5000) ;
               AV135Ret = GXt_int1;
               AV190ValLinha = StringUtil.StringReplace( AV190ValLinha, "NULL", "");
               if ( StringUtil.StrCmp(StringUtil.Substring( AV190ValLinha, 1, 12), "MultiAcervo|") == 0 )
               {
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV190ValLinha,  "|",  "^", out  AV192VetTextos, out  AV133QtdTextos) ;
                  AV59DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV192VetTextos[1]), "."));
                  AV213DscCompra = StringUtil.Trim( AV192VetTextos[2]);
               }
               else
               {
                  // A continuation line replaces the description but keeps the document number
                  // from the last marker line, so it too can trigger the statement for that
                  // document.
                  AV213DscCompra = StringUtil.Trim( AV190ValLinha);
               }
               // Compares the trimmed, lowercased description with fixed phrases: "Doação"
               // matches, but "doação." or a description with extra inner spaces does not.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "aquisicao : do") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "doacao") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "doação") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "doaçao") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "aquisição: doação") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "aquisicao: doação") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "doacao / fefisa") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "doacao - fefisa") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV213DscCompra)), "doação / fefisa") == 0 ) )
               {
                  // Statement 0 has no result buffers in initialize, so it runs only for its
                  // effect on document AV59DocNro and is closed at once. It can run several times
                  // for one document if several lines match.
                  pr_default.execute(0, new Object[] {AV59DocNro});
                  pr_default.close(0);
                  // Marks table T0049 as changed in the smart cache so that later cached reads of
                  // it are refreshed.
                  dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
               }
            }
            AV135Ret = context.FileIOInstance.dfrclose();
         }
         // Same accumulation as the "Notas" block, but it reads conteudo.txt and writes through
         // S131.
         if ( StringUtil.StrCmp(AV212ParmTipTabela, "Conteudo") == 0 )
         {
            AV108IndPrimeiraVez = "S";
            AV23CedNroItem = 0;
            AV22CedNroArtigo = 0;
            AV88EndArquivo = StringUtil.Trim( AV89EndPastaArquivos)+StringUtil.Trim( "conteudo.txt");
            AV135Ret = context.FileIOInstance.dfropen(AV88EndArquivo, 1024, "", "#", AV189ValEncoding);
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out AV190ValLinha, 5000) ;
               AV135Ret = GXt_int1;
               AV190ValLinha = StringUtil.StringReplace( AV190ValLinha, "NULL", "");
               if ( StringUtil.StrCmp(StringUtil.Substring( AV190ValLinha, 1, 12), "MultiAcervo|") == 0 )
               {
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV190ValLinha,  "|",  "^", out  AV192VetTextos, out  AV133QtdTextos) ;
                  if ( StringUtil.StrCmp(AV108IndPrimeiraVez, "S") == 0 )
                  {
                     AV108IndPrimeiraVez = "N";
                  }
                  else
                  {
                     /* Execute user subroutine: 'GRAVAR TEXTO CONTEUDO' */
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV59DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV192VetTextos[1]), "."));
                  AV37CvdValCont = StringUtil.Trim( AV192VetTextos[2]);
               }
               else
               {
                  AV37CvdValCont = StringUtil.Trim( AV37CvdValCont)+" "+StringUtil.Trim( AV190ValLinha);
               }
            }
            AV135Ret = context.FileIOInstance.dfrclose();
            /* Execute user subroutine: 'GRAVAR TEXTO CONTEUDO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Reached after the chosen mode finishes, or when no mode matched.
         GX_msglist.addItem("Importação efetuada com sucesso!");
         cleanup();
      }

		/// <summary>
		/// Writes one field value in two calls, pmap003 with "UPD" and then pmap001 with "INS",
		/// using the document, item, article, sequence and repetition set by the caller. The
		/// operation codes go through GXt_char2 and GXt_char3 because ref arguments must be
		/// variables.
		/// </summary>
		protected void S111( )
		{
         // Cleared so pmap003 gets no value left over from an earlier record.
         AV25CedValIndi = "";
         GXt_char2 = "UPD";
         new pmap003(context ).execute( ref  GXt_char2, ref  AV59DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo, ref  AV48DicNroSequencia, ref  AV24CedNroRepC, ref  AV25CedValIndi) ;
         GXt_char3 = "INS";
         new pmap001(context ).execute( ref  GXt_char3, ref  AV59DocNro, ref  AV23CedNroItem, ref  AV22CedNroArtigo, ref  AV48DicNroSequencia, ref  AV24CedNroRepC, ref  AV143ScdNroAgru, ref  AV49DisNroSequenciaSubcampo, ref  AV144ScdNroRepS, ref  AV37CvdValCont, ref  AV142ScdCodEnti, ref  AV145ScdTipEnti) ;
		}

		/// <summary>
		/// Writes the accumulated text for AV59DocNro as field sequence 85, but only when cursor 1
		/// finds the document and the trimmed text is not empty; otherwise the text is dropped
		/// without a message.
		/// </summary>
		protected void S121( )
		{
         AV211IndRegistroAceito = false;
         /* Using cursor P01TQ3 */
         pr_default.execute(1, new Object[] {AV59DocNro});
         // Status 101 means no more rows. The loop breaks after the first row, so it serves only
         // as an existence test.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A5DocNro = P01TQ3_A5DocNro[0];
            A506DocInd1 = P01TQ3_A506DocInd1[0];
            AV211IndRegistroAceito = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Using cursor P01TQ3 */
            pr_default.readNext(1);
         }
         pr_default.close(1);
         if ( AV211IndRegistroAceito )
         {
            // Trims in place so the stored text has no leading or trailing spaces.
            AV37CvdValCont = StringUtil.Trim( AV37CvdValCont);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37CvdValCont)) )
            {
               AV48DicNroSequencia = 85;
               // The repetition number AV24CedNroRepC comes from
               // retornaproximarepeticaocampodocumento for this document, item, article and
               // sequence 85.
               new retornaproximarepeticaocampodocumento(context ).execute(  AV59DocNro,  AV23CedNroItem,  AV22CedNroArtigo,  AV48DicNroSequencia, out  AV24CedNroRepC) ;
               // Subfield, group and subfield repetition are fixed at 1, with entity type "NU" and
               // an empty entity code.
               AV49DisNroSequenciaSubcampo = 1;
               AV143ScdNroAgru = 1;
               AV144ScdNroRepS = 1;
               AV145ScdTipEnti = "NU";
               AV142ScdCodEnti = "";
               /* Execute user subroutine: 'GRAVAR LINHA SIGILOSA' */
               S111 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
		}

		/// <summary>
		/// Same as S121 for conteudo.txt records: the existence check uses cursor 2 and the text is
		/// written as field sequence 100.
		/// </summary>
		protected void S131( )
		{
         AV211IndRegistroAceito = false;
         /* Using cursor P01TQ4 */
         pr_default.execute(2, new Object[] {AV59DocNro});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A5DocNro = P01TQ4_A5DocNro[0];
            A506DocInd1 = P01TQ4_A506DocInd1[0];
            AV211IndRegistroAceito = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            /* Using cursor P01TQ4 */
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( AV211IndRegistroAceito )
         {
            AV37CvdValCont = StringUtil.Trim( AV37CvdValCont);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37CvdValCont)) )
            {
               AV48DicNroSequencia = 100;
               new retornaproximarepeticaocampodocumento(context ).execute(  AV59DocNro,  AV23CedNroItem,  AV22CedNroArtigo,  AV48DicNroSequencia, out  AV24CedNroRepC) ;
               AV49DisNroSequenciaSubcampo = 1;
               AV143ScdNroAgru = 1;
               AV144ScdNroRepS = 1;
               AV145ScdTipEnti = "NU";
               AV142ScdCodEnti = "";
               /* Execute user subroutine: 'GRAVAR LINHA SIGILOSA' */
               S111 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
		}

		/// <summary>
		/// Called on every exit of executePrivate, including the missing-file case. It commits the
		/// work done through pr_default and closes connections only when this instance created its
		/// own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "importar_velsatro_notas_procedimento", pr_default);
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
		/// Resets the working fields and creates the file object at the context's physical path. It
		/// also builds the provider with three cursors: 0 has no output buffers, while 1 and 2 each
		/// fill a one-element document-number and indicator buffer that S121 and S131 read.
		/// </summary>
		public override void initialize( )
		{
         Gx_time = "";
         AV88EndArquivo = "";
         AV14Arquivo = new GxFile(context.GetPhysicalPath());
         AV172TemErro = "";
         AV108IndPrimeiraVez = "";
         AV190ValLinha = "";
         // All 200 slots are set to "", so positions the split does not fill read as empty rather
         // than null.
         AV192VetTextos = new String [200] ;
         GX_I = 1;
         while ( GX_I <= 200 )
         {
            AV192VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV37CvdValCont = "";
         AV213DscCompra = "";
         AV25CedValIndi = "";
         GXt_char2 = "";
         GXt_char3 = "";
         AV142ScdCodEnti = "";
         AV145ScdTipEnti = "";
         scmdbuf = "";
         P01TQ3_A5DocNro = new int[1] ;
         P01TQ3_A506DocInd1 = new String[] {""} ;
         A506DocInd1 = "";
         P01TQ4_A5DocNro = new int[1] ;
         P01TQ4_A506DocInd1 = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new importar_velsatro_notas_procedimento__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01TQ3_A5DocNro, P01TQ3_A506DocInd1
               }
               , new Object[] {
               P01TQ4_A5DocNro, P01TQ4_A506DocInd1
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Captures the start time used in the opening message of executePrivate.
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV22CedNroArtigo ;
      private short AV135Ret ;
      private short GXt_int1 ;
      private short AV48DicNroSequencia ;
      private short AV24CedNroRepC ;
      private short AV143ScdNroAgru ;
      private short AV49DisNroSequenciaSubcampo ;
      private short AV144ScdNroRepS ;
      private int AV23CedNroItem ;
      private int AV133QtdTextos ;
      /// <summary>
      /// Document number of the record being built, shared by the read loops and the subroutines.
      /// </summary>
      private int AV59DocNro ;
      private int A5DocNro ;
      private int GX_I ;
      private string AV89EndPastaArquivos ;
      private string AV189ValEncoding ;
      private string AV212ParmTipTabela ;
      private string Gx_time ;
      private string AV88EndArquivo ;
      private string AV172TemErro ;
      /// <summary>
      /// "S" until the first marker line has been seen, then "N".
      /// </summary>
      private string AV108IndPrimeiraVez ;
      private string AV190ValLinha ;
      private string[] AV192VetTextos ;
      private string AV213DscCompra ;
      private string AV25CedValIndi ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string AV142ScdCodEnti ;
      private string AV145ScdTipEnti ;
      private string scmdbuf ;
      private string A506DocInd1 ;
      private bool returnInSub ;
      /// <summary>
      /// Set by S121 or S131 when its cursor returns a row for the current document.
      /// </summary>
      private bool AV211IndRegistroAceito ;
      /// <summary>
      /// Text of the current record, built up across its marker line and the continuation lines
      /// after it.
      /// </summary>
      private string AV37CvdValCont ;
      private GxFile AV14Arquivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01TQ3_A5DocNro ;
      private string[] P01TQ3_A506DocInd1 ;
      private int[] P01TQ4_A5DocNro ;
      private string[] P01TQ4_A506DocInd1 ;
   }

}
