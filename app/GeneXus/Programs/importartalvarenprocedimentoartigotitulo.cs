/*
 * Reads bib_titulos.txt from a given folder line by line. For each record whose field 20 is not
 * blank, it sends field 20 followed by field 7 to pmap001 as an "UPD" call, then runs pmip056 for
 * that record's number. The folder path and file encoding come from execute or executeSubmit, and
 * initialize resets all state before executePrivate does the work. cleanup closes connections only
 * when this object built its own context. If the file is missing, the run ends with a message and
 * no record is touched.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class importartalvarenprocedimentoartigotitulo : GXProcedure
   {
      /// <summary>
      /// Used when run as the main program: it builds its own context and loads the data stores,
      /// and IsMain makes cleanup close the connections.
      /// </summary>
      public importartalvarenprocedimentoartigotitulo( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false leaves those connections open at cleanup.
      /// </summary>
      public importartalvarenprocedimentoartigotitulo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV195EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV461ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the import on a pool thread through a fresh instance whose context takes the caller's
      /// submit settings, so the call returns at once and this instance's fields stay untouched.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         importartalvarenprocedimentoartigotitulo objimportartalvarenprocedimentoartigotitulo;
         objimportartalvarenprocedimentoartigotitulo = new importartalvarenprocedimentoartigotitulo();
         objimportartalvarenprocedimentoartigotitulo.AV195EndPastaArquivos = aP0_EndPastaArquivos;
         objimportartalvarenprocedimentoartigotitulo.AV461ValEncoding = aP1_ValEncoding;
         objimportartalvarenprocedimentoartigotitulo.context.SetSubmitInitialConfig(context);
         objimportartalvarenprocedimentoartigotitulo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objimportartalvarenprocedimentoartigotitulo);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importartalvarenprocedimentoartigotitulo)stateInfo).executePrivate();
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
         GX_msglist.addItem("Início correcao artigo dos títulos as "+Gx_time);
         // The trimmed folder path is joined directly to the file name, so it must end with its
         // own separator; "dir/" gives "dir/bib_titulos.txt".
         AV194EndArquivo = StringUtil.Trim( AV195EndPastaArquivos) + StringUtil.Trim( "bib_titulos.txt");
         AV17Arquivo.Source = AV194EndArquivo;
         if ( ! ( AV17Arquivo.Exists() ) )
         {
            AV398TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo bib_titulos.txt não encontrado: "+StringUtil.Trim( AV194EndArquivo));
            // cleanup runs before the early return, so connections close and the application exit
            // still happens when the file is missing.
            cleanup();
            if (true) return;
         }
         // Item and article numbers start at zero and are passed by reference, so any value
         // pmap001 writes back is what the next record sends.
         AV48CedNroItem = 0;
         AV47CedNroArtigo = 0;
         AV235IndPrimeiraVez = "S";
         AV194EndArquivo = StringUtil.Trim( AV195EndPastaArquivos) + StringUtil.Trim( "bib_titulos.txt");
         AV351Ret = (short)(context.FileIOInstance.dfropen( AV194EndArquivo, 1024, "", "#", AV461ValEncoding));
         // The loop stops once dfrnext returns anything other than zero, and the file is closed
         // after it.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            // Each line is read as one text of at most 2000 characters and split afterwards.
            GXt_int1 = context.FileIOInstance.dfrgtxt( out AV462ValLinha, 2000);
            AV351Ret = GXt_int1;
            // Every occurrence of NULL is removed, including inside longer words, so null markers
            // become empty fields.
            AV462ValLinha = StringUtil.StringReplace( AV462ValLinha, "NULL", "");
            // Splits the line using ";" and "^" as the delimiter arguments, filling the array and
            // the field count.
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV462ValLinha,  ";",  "^", out  AV465VetTextos, out  AV346QtdTextos) ;
            // Field 0 is parsed with "." as the decimal separator and cast to int, so "123"
            // becomes 123.
            AV133DocNro = (int)(NumberUtil.Val( AV465VetTextos[0], "."));
            AV497DscTitulo = StringUtil.Trim( AV465VetTextos[7]);
            AV498DscArtigo = StringUtil.Trim( AV465VetTextos[20]);
            // Records with a blank field 20 are skipped, so neither pmap001 nor pmip056 runs for
            // them.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV498DscArtigo)) )
            {
               // These fixed values are the same for every record; only the document number and
               // the text change per line.
               AV94DicNroSequencia = 54;
               AV49CedNroRepC = 1;
               AV96DisNroSequenciaSubcampo = 1;
               AV365ScdNroAgru = 1;
               AV366ScdNroRepS = 1;
               AV368ScdTipEnti = "NU";
               AV364ScdCodEnti = "";
               // Field 20 "The" and field 7 "Sea" give "The Sea".
               AV78CvdValCont = StringUtil.Trim( AV498DscArtigo) + " " + StringUtil.Trim( AV497DscTitulo);
               // The operation code goes through a temporary because pmap001 takes it by
               // reference.
               GXt_char2 = "UPD";
               new pmap001(context ).execute( ref  GXt_char2, ref  AV133DocNro, ref  AV48CedNroItem, ref  AV47CedNroArtigo, ref  AV94DicNroSequencia, ref  AV49CedNroRepC, ref  AV365ScdNroAgru, ref  AV96DisNroSequenciaSubcampo, ref  AV366ScdNroRepS, ref  AV78CvdValCont, ref  AV364ScdCodEnti, ref  AV368ScdTipEnti) ;
               // pmip056 runs right after each update, for the same document number.
               new pmip056(context ).execute(  AV133DocNro) ;
            }
         }
         AV351Ret = (short)(context.FileIOInstance.dfrclose());
         cleanup();
      }

      public override void cleanup( )
      {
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

      public override void initialize( )
      {
         Gx_time = "";
         AV194EndArquivo = "";
         AV17Arquivo = new GxFile(context.GetPhysicalPath());
         AV398TemErro = "";
         AV235IndPrimeiraVez = "";
         AV462ValLinha = "";
         // The array holds 100 empty strings: the loop counts 1 to 100 and writes index GX_I-1, so
         // slots 0 to 99 are set.
         AV465VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV465VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV497DscTitulo = "";
         AV498DscArtigo = "";
         AV368ScdTipEnti = "";
         AV364ScdCodEnti = "";
         AV78CvdValCont = "";
         GXt_char2 = "";
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( ) ;
         Gx_time = context.localUtil.Time( ) ;
         context.Gx_err = 0;
      }

      private short AV47CedNroArtigo ;
      private short AV351Ret ;
      private short GXt_int1 ;
      private short AV94DicNroSequencia ;
      private short AV49CedNroRepC ;
      private short AV96DisNroSequenciaSubcampo ;
      private short AV365ScdNroAgru ;
      private short AV366ScdNroRepS ;
      private int AV48CedNroItem ;
      private int AV346QtdTextos ;
      private int AV133DocNro ;
      private int GX_I ;
      private string AV195EndPastaArquivos ;
      private string AV461ValEncoding ;
      private string Gx_time ;
      private string AV194EndArquivo ;
      private string AV398TemErro ;
      private string AV235IndPrimeiraVez ;
      private string AV462ValLinha ;
      private string[] AV465VetTextos ;
      private string AV497DscTitulo ;
      private string AV498DscArtigo ;
      private string AV368ScdTipEnti ;
      private string AV364ScdCodEnti ;
      private string GXt_char2 ;
      private string AV78CvdValCont ;
      private GxFile AV17Arquivo ;
   }

}
