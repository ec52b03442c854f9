/*
 * Imports subfield values from a caret-separated text file named ocorrencias_c.txt, which must sit
 * in the folder passed to execute. Each line is split into a document number, a field number, an
 * occurrence number, a subfield code and a value. Lines for field 30 with subfield A, B, F or G,
 * in any letter case, produce two calls with fixed sequence numbers: pmap003 with "UPD", then
 * pmap001 with "INS". All other lines are skipped. The file is read by executePrivate, which runs
 * either on the caller's thread through execute or on a pool thread through executeSubmit;
 * initialize must run first in both cases.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class importarsabiocomplementarchamadalocal : GXProcedure
   {
      /// <summary>
      /// Builds and owns a new context and loads its data stores; IsMain is true, so cleanup also
      /// closes that context's connections.
      /// </summary>
      public importarsabiocomplementarchamadalocal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open.
      /// </summary>
      public importarsabiocomplementarchamadalocal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import synchronously on this instance after initialize resets every work
      /// variable.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV162EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV370ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the import on a separate, fresh instance and returns at once, without waiting for
      /// the file to be read.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         importarsabiocomplementarchamadalocal objimportarsabiocomplementarchamadalocal;
         objimportarsabiocomplementarchamadalocal = new importarsabiocomplementarchamadalocal();
         objimportarsabiocomplementarchamadalocal.AV162EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarsabiocomplementarchamadalocal.AV370ValEncoding = aP1_ValEncoding;
         // The new instance built its own context in its constructor, and the caller's context is
         // passed to it here before initialize runs.
         objimportarsabiocomplementarchamadalocal.context.SetSubmitInitialConfig(context);
         objimportarsabiocomplementarchamadalocal.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objimportarsabiocomplementarchamadalocal);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((importarsabiocomplementarchamadalocal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Gx_time was filled by initialize, so the message holds the time the run was set up.
         GX_msglist.addItem( "entrei na procedure as "+Gx_time );
         // The folder and file name are concatenated with no separator added, so the folder must
         // end with one; "/dados/" gives "/dados/ocorrencias_c.txt".
         AV161EndArquivo = StringUtil.Trim( AV162EndPastaArquivos) + StringUtil.Trim( "ocorrencias_c.txt");
         AV15Arquivo.Source = AV161EndArquivo;
         if ( ! AV15Arquivo.Exists() )
         {
            AV312TemErro = "S";
            GX_msglist.addItem( "Processamento não executado pois o arquivo ocorrencias_c.txt não encontrado: "+StringUtil.Trim( AV161EndArquivo));
            cleanup();
            return;
         }
         AV60DataNula = DateTime.MinValue;
         AV161EndArquivo = StringUtil.Trim( AV162EndPastaArquivos) + StringUtil.Trim( "ocorrencias_c.txt");
         // Opens the file as a delimited file with record length 1024, using the encoding passed
         // by the caller; dfrnext then moves record by record until it returns nonzero.
         AV291Ret = context.FileIOInstance.dfropen(AV161EndArquivo, 1024, "", "#", AV370ValEncoding);
         while ( (context.FileIOInstance.dfrnext()==0) )
         {
            // Takes up to 2000 characters of the current record as one text; the fields are split
            // out by the next call and not by the reader.
            GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV371ValLinha, 2000);
            AV291Ret = GXt_int1;
            // Splits the line with the "^" and "@" arguments into AV373VetTextos and a count; only
            // the first five entries are read below.
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV371ValLinha,  "^",  "@", out  AV373VetTextos, out  AV286QtdTextos) ;
            // If the splitter yields 123, 30, 2, b and Texto, this gives document 123, field 30,
            // occurrence 2, subfield "b" and value "Texto".
            AV108DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV373VetTextos[0]), "."));
            AV235NroCampo = (short)(NumberUtil.Val( StringUtil.Trim( AV373VetTextos[1]), "."));
            AV244NroOcorrencia = (short)(NumberUtil.Val( StringUtil.Trim( AV373VetTextos[2]), "."));
            AV51CodSubcampo = StringUtil.Trim( AV373VetTextos[3]);
            AV372ValOcorrencia = StringUtil.Trim( AV373VetTextos[4]);
            // Reset on every line so a line that matches no branch cannot be written with flags or
            // keys left from the line before; item, article and indicator stay 0, 0 and "" for
            // every call below.
            AV189IndCampoIdentificado = "N";
            AV190IndDeveGravar = "N";
            AV41CedNroItem = 0;
            AV40CedNroArtigo = 0;
            AV44CedValIndi = "";
            // The four field-30 branches differ only in the subfield sequence: A gives 1, B gives
            // 2, F gives 3, G gives 4. The sample line with "b" therefore writes sequence 180,
            // repetition 2, subfield sequence 2.
            if ( AV235NroCampo == 30 )
            {
               if ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV190IndDeveGravar = "S";
                  AV70DicNroSequencia = 180;
                  AV42CedNroRepC = AV244NroOcorrencia;
                  AV72DisNroSequenciaSubcampo = 1;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV372ValOcorrencia;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
               }
            }
            if ( AV235NroCampo == 30 )
            {
               if ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "B") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV190IndDeveGravar = "S";
                  AV70DicNroSequencia = 180;
                  AV42CedNroRepC = AV244NroOcorrencia;
                  AV72DisNroSequenciaSubcampo = 2;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV372ValOcorrencia;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
               }
            }
            if ( AV235NroCampo == 30 )
            {
               if ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "F") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV190IndDeveGravar = "S";
                  AV70DicNroSequencia = 180;
                  AV42CedNroRepC = AV244NroOcorrencia;
                  AV72DisNroSequenciaSubcampo = 3;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV372ValOcorrencia;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
               }
            }
            if ( AV235NroCampo == 30 )
            {
               if ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "G") == 0 )
               {
                  AV189IndCampoIdentificado = "S";
                  AV190IndDeveGravar = "S";
                  AV70DicNroSequencia = 180;
                  AV42CedNroRepC = AV244NroOcorrencia;
                  AV72DisNroSequenciaSubcampo = 4;
                  AV305ScdNroAgru = 1;
                  AV306ScdNroRepS = 1;
                  AV58CvdValCont = AV372ValOcorrencia;
                  AV304ScdCodEnti = "";
                  AV308ScdTipEnti = "NU";
               }
            }
            // The sequence and grouping values read below are set only in the branches that also
            // set this flag to "S", so they always belong to the current line.
            if ( StringUtil.StrCmp(AV190IndDeveGravar, "S") == 0 )
            {
               GXt_char2 = "UPD";
               new pmap003(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
               GXt_char3 = "INS";
               // pmap003 runs first for each matching line, and pmap001 then receives the same
               // document, item, article, sequence and repetition keys.
               new pmap001(context ).execute( ref  GXt_char3, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV305ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV306ScdNroRepS, ref  AV58CvdValCont, ref  AV304ScdCodEnti, ref  AV308ScdTipEnti) ;
            }
         }
         // The success message is added even when the file had no lines or none matched.
         AV291Ret = context.FileIOInstance.dfrclose();
         GX_msglist.addItem( "Importação efetuada com sucesso !");
         cleanup();
      }

      /// <summary>
      /// Runs on both exits from executePrivate, so the message list and the connection handling
      /// are the same for a missing file and a finished import.
      /// </summary>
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

      /// <summary>
      /// Must run before executePrivate: it creates the file object over the physical path and
      /// fills the 100-slot text array with empty strings.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV161EndArquivo = "";
         AV15Arquivo = new GxFile(context.GetPhysicalPath());
         AV312TemErro = "";
         AV60DataNula = DateTime.MinValue;
         AV371ValLinha = "";
         AV373VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV373VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV51CodSubcampo = "";
         AV372ValOcorrencia = "";
         AV189IndCampoIdentificado = "";
         AV190IndDeveGravar = "";
         AV44CedValIndi = "";
         AV58CvdValCont = "";
         AV304ScdCodEnti = "";
         AV308ScdTipEnti = "";
         GXt_char2 = "";
         GXt_char3 = "";
         // The time is taken here, so the message logged at the start of executePrivate shows when
         // initialize ran.
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV291Ret ;
      private short GXt_int1 ;
      private short AV235NroCampo ;
      private short AV244NroOcorrencia ;
      private short AV40CedNroArtigo ;
      private short AV70DicNroSequencia ;
      private short AV42CedNroRepC ;
      private short AV72DisNroSequenciaSubcampo ;
      private short AV305ScdNroAgru ;
      private short AV306ScdNroRepS ;
      private int AV286QtdTextos ;
      private int AV108DocNro ;
      private int AV41CedNroItem ;
      private int GX_I ;
      private string AV162EndPastaArquivos ;
      private string AV370ValEncoding ;
      private string Gx_time ;
      private string AV161EndArquivo ;
      private string AV312TemErro ;
      private string AV371ValLinha ;
      /// <summary>
      /// Filled by the splitter on each line; only indexes 0 to 4 are read.
      /// </summary>
      private string[] AV373VetTextos ;
      private string AV51CodSubcampo ;
      private string AV372ValOcorrencia ;
      private string AV189IndCampoIdentificado ;
      private string AV190IndDeveGravar ;
      private string AV44CedValIndi ;
      private string AV304ScdCodEnti ;
      private string AV308ScdTipEnti ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private DateTime AV60DataNula ;
      private string AV58CvdValCont ;
      private GxFile AV15Arquivo ;
   }

}
