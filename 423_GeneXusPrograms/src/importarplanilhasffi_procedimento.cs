/*
 * Imports two semicolon-separated text files from a folder into the database through the GeneXus
 * data-store layer. Documentos.txt rows each create a document row and a series of field entries.
 * Exemplares.txt rows create copy, item and volume rows, and each of those is inserted only when a
 * cursor finds no existing row with the same key. While a Documentos.txt line is processed, its
 * handler fills a fixed set of shared fields (field sequence, repetition, subfield, group, entity
 * type, entity code and content), and S111 passes them to pmap003 and then pmap001 to store one
 * entry. execute runs the import on the calling thread; executeSubmit runs it on a pool thread in
 * a fresh instance. cleanup commits, and it closes connections only when the instance owns its
 * context.
 */
using System;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.IO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure whose AV-prefixed fields hold procedure variables and whose A-prefixed
   /// fields are column buffers for inserts. The P01VI-prefixed arrays are one-row result buffers
   /// that initialize binds to the cursors of pr_default.
   /// </summary>
   public class importarplanilhasffi_procedimento : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup later closes the connections this instance opened.
      /// </summary>
      public importarplanilhasffi_procedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves IsMain false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public importarplanilhasffi_procedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import synchronously. The four parameters are stored before initialize, and
      /// initialize does not reset them, so they survive into executePrivate.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding ,
                           bool aP2_ParmIndPlanilhaLivros ,
                           bool aP3_ParmIndImportarExemplares )
      {
         this.AV101EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV183ValEncoding = aP1_ValEncoding;
         this.AV131ParmIndPlanilhaLivros = aP2_ParmIndPlanilhaLivros;
         this.AV130ParmIndImportarExemplares = aP3_ParmIndImportarExemplares;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the import and returns at once. The work runs on a new instance with its own
      /// context, which SetSubmitInitialConfig seeds from this one. Failures reach only the event
      /// log through executePrivateCatch, so the caller gets no result or error back.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding ,
                                 bool aP2_ParmIndPlanilhaLivros ,
                                 bool aP3_ParmIndImportarExemplares )
      {
         importarplanilhasffi_procedimento objimportarplanilhasffi_procedimento;
         objimportarplanilhasffi_procedimento = new importarplanilhasffi_procedimento();
         objimportarplanilhasffi_procedimento.AV101EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarplanilhasffi_procedimento.AV183ValEncoding = aP1_ValEncoding;
         objimportarplanilhasffi_procedimento.AV131ParmIndPlanilhaLivros = aP2_ParmIndPlanilhaLivros;
         objimportarplanilhasffi_procedimento.AV130ParmIndImportarExemplares = aP3_ParmIndImportarExemplares;
         objimportarplanilhasffi_procedimento.context.SetSubmitInitialConfig(context);
         objimportarplanilhasffi_procedimento.initialize();
         // The new instance is passed as the callback state, so executePrivateCatch runs
         // executePrivate on that copy and not on this object, even though the delegate is bound
         // to this instance.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objimportarplanilhasffi_procedimento);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((importarplanilhasffi_procedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Drives the whole import. It checks that Documentos.txt exists, then runs the book pass
      /// when AV131ParmIndPlanilhaLivros is set and the copy pass when
      /// AV130ParmIndImportarExemplares is set, in that order. Every exit goes through cleanup,
      /// including the early returns taken when a subroutine sets returnInSub.
      /// </summary>
      void executePrivate( )
      {
         // Gx_time was captured in initialize, so the start message shows the time the instance
         // was initialized rather than the moment this line runs.
         GX_msglist.addItem( "Início as "+Gx_time+". Planilhas: "+StringUtil.BoolToStr( AV131ParmIndPlanilhaLivros)+". "+StringUtil.BoolToStr( AV130ParmIndImportarExemplares));
         // No separator is inserted between folder and file name, so the folder parameter must
         // already end with one. For example, a folder of "C:\imp\" gives "C:\imp\Documentos.txt",
         // while "C:\imp" gives "C:\impDocumentos.txt" and the existence check fails.
         AV100EndArquivo = StringUtil.Trim( AV101EndPastaArquivos) + StringUtil.Trim( "Documentos.txt");
         AV12Arquivo.Source = AV100EndArquivo;
         // The check on Documentos.txt gates both passes, so a run that only imports
         // Exemplares.txt still needs Documentos.txt to be present in the folder.
         if ( ! ( AV12Arquivo.Exists() ) )
         {
            // On a missing file, only the flag and a message are set. Control falls through to
            // cleanup at the end without opening any file.
            AV169TemErro = "S";
            GX_msglist.addItem( "Processamento não executado pois o arquivo Documentos.txt não foi encontrado: " + StringUtil.Trim( AV100EndArquivo));
         }
         else
         {
            AV115IndDebug = false;
            AV63DataNula = DateTime.MinValue;
            // S201 runs only when AV113IndApagaAutoridades equals "S", and it runs before any row
            // is read.
            if ( StringUtil.StrCmp(AV113IndApagaAutoridades, "S") == 0 )
            {
               /* Execute user subroutine: S201 */
               S201 ();
               // Subroutines signal an abort through returnInSub. The caller then commits through
               // cleanup and leaves, and the same pattern follows every subroutine call below.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // Item and article numbers stay zero for the whole run. Together with AV79DocNro they
            // form the key passed to every field-entry write and every repetition lookup.
            AV22CedNroItem = 0;
            AV21CedNroArtigo = 0;
            // Columns in both files are split on this semicolon. The "#" used later for subjects
            // is a second-level separator inside one column.
            AV20CaracterSeparador = ";";
            AV126NomeArquivo = "Documentos.txt";
            if ( AV131ParmIndPlanilhaLivros )
            {
               AV120IndPrimeiraVez = "S";
               AV100EndArquivo = StringUtil.Trim( AV101EndPastaArquivos) + StringUtil.Trim( AV126NomeArquivo);
               // Opens the file with the encoding the caller passed. Each record is then read
               // whole as text of up to 2000 characters and split into columns separately, rather
               // than being read field by field through the delimited-file API.
               AV143Ret = (short)(context.FileIOInstance.dfropen(AV100EndArquivo, 1024, "", "#", AV183ValEncoding));
               // dfrnext returns 0 while another record is available, so the loop runs once per
               // line of the file.
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out  AV184ValLinha, 2000));
                  AV143Ret = GXt_int1;
                  // Splits the line on ";" into AV185VetTextos. Columns are then read by fixed
                  // position: 0 document number, 1 type code, 2 classification, 3 cutter, 4 title,
                  // 5 edition, 6 city, 7 publisher, 8 year, 9 subjects, and 10 to 17
                  // author/relator-term pairs.
                  new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV184ValLinha,  AV20CaracterSeparador, out  AV185VetTextos, out  AV142QtdTextos, out  AV169TemErro, out  Gx_msg) ;
                  if ( AV115IndDebug )
                  {
                     Gx_msg = "vou processar linha para CodAcervo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV34ColunaCodAcervo), 10, 0))+". Arquivo: "+StringUtil.Trim( AV126NomeArquivo);
                     GX_msglist.addItem(Gx_msg);
                  }
                  /* Execute user subroutine: S211 */
                  S211 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Column 0 is parsed with "." as the decimal separator. It becomes the document
                  // number (AV79DocNro) used as the key for every write made for this line.
                  AV34ColunaCodAcervo = (long)(NumberUtil.Val( AV185VetTextos[0], "."));
                  AV170TidCod = StringUtil.Trim( AV185VetTextos[1]);
                  // Every document gets the same insertion date, built from constant year, month
                  // and day values rather than from the current date.
                  AV77DocDatInsercao = context.localUtil.YMDToD( 2023, 11, 1);
                  AV79DocNro = (int)(AV34ColunaCodAcervo);
                  /* Execute user subroutine: S151 */
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // A non-blank classification is written twice: once to field sequence 41,
                  // subfield 1, and once to field sequence 180, subfield 1. Repetition 1 and group
                  // 1 apply to both writes.
                  AV33ColunaClassificacao = AV185VetTextos[2];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33ColunaClassificacao)) )
                  {
                     AV62CvdValConteudo = StringUtil.Trim( AV33ColunaClassificacao);
                     AV69DicNroSequencia = 41;
                     AV23CedNroRepC = 1;
                     AV70DisNroSequenciaSubcampo = 1;
                     AV148ScdNroAgru = 1;
                     AV149ScdNroRepS = 1;
                     AV150ScdTipEnti = "NU";
                     AV147ScdCodEnti = "";
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // The second write reuses the content, repetition, group and entity values
                     // set above, and changes only the field sequence and subfield.
                     AV69DicNroSequencia = 180;
                     AV70DisNroSequenciaSubcampo = 1;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  // The cutter goes to sequence 180, subfield 2, in the same repetition 1 as the
                  // classification's second copy, so both share one occurrence of that field.
                  AV35ColunaCutter = AV185VetTextos[3];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ColunaCutter)) )
                  {
                     AV62CvdValConteudo = StringUtil.Trim( AV35ColunaCutter);
                     AV69DicNroSequencia = 180;
                     AV23CedNroRepC = 1;
                     AV70DisNroSequenciaSubcampo = 2;
                     AV148ScdNroAgru = 1;
                     AV149ScdNroRepS = 1;
                     AV150ScdTipEnti = "NU";
                     AV147ScdCodEnti = "";
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV57ColunaTitulo = AV185VetTextos[4];
                  // Blank titles are replaced with a fixed placeholder, so field 54 subfield 1 is
                  // written for every line.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57ColunaTitulo)) )
                  {
                     AV57ColunaTitulo = "Título não informado";
                  }
                  // pgsp060 splits the title on ":". Element 0 becomes the title and element 1 the
                  // subtitle. If the split yields ["A", " B", " C"], the title is "A", the
                  // subtitle becomes "B" after trimming, and "C" is not used.
                  new pgsp060(context ).execute(  AV57ColunaTitulo,  ":", out  AV189Vt2Textos, out  AV187QtdTextos2, out  AV169TemErro, out  Gx_msg) ;
                  AV57ColunaTitulo = AV189Vt2Textos[0];
                  if ( AV187QtdTextos2 > 1 )
                  {
                     AV52ColunaSubtitulo = AV189Vt2Textos[1];
                  }
                  else
                  {
                     AV52ColunaSubtitulo = "";
                  }
                  // The title is stored in field 54, subfield 1, and a non-blank subtitle in
                  // subfield 2 of the same repetition 1.
                  AV62CvdValConteudo = StringUtil.Trim( AV57ColunaTitulo);
                  AV69DicNroSequencia = 54;
                  AV23CedNroRepC = 1;
                  AV70DisNroSequenciaSubcampo = 1;
                  AV148ScdNroAgru = 1;
                  AV149ScdNroRepS = 1;
                  AV150ScdTipEnti = "NU";
                  AV147ScdCodEnti = "";
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52ColunaSubtitulo)) )
                  {
                     AV62CvdValConteudo = StringUtil.Trim( AV52ColunaSubtitulo);
                     AV69DicNroSequencia = 54;
                     AV23CedNroRepC = 1;
                     AV70DisNroSequenciaSubcampo = 2;
                     AV148ScdNroAgru = 1;
                     AV149ScdNroRepS = 1;
                     AV150ScdTipEnti = "NU";
                     AV147ScdCodEnti = "";
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV42ColunaNroEdicao = AV185VetTextos[5];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42ColunaNroEdicao)) )
                  {
                     AV69DicNroSequencia = 57;
                     // Asks for the current repetition of field 57 for this document. The edition
                     // is written, as repetition 1, only when the returned value is 0, so a
                     // document that already has field 57 gets no further edition entry.
                     new retornamaiorrepeticaodocampo(context ).execute( ref  AV79DocNro, ref  AV22CedNroItem, ref  AV21CedNroArtigo,  AV69DicNroSequencia, out  AV23CedNroRepC) ;
                     if ( AV23CedNroRepC == 0 )
                     {
                        AV62CvdValConteudo = StringUtil.Trim( AV42ColunaNroEdicao);
                        AV23CedNroRepC = 1;
                        AV70DisNroSequenciaSubcampo = 1;
                        AV148ScdNroAgru = 1;
                        AV149ScdNroRepS = 1;
                        AV150ScdTipEnti = "NU";
                        AV147ScdCodEnti = "";
                        AV62CvdValConteudo = StringUtil.Trim( AV62CvdValConteudo);
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  AV37ColunaNomCidade = AV185VetTextos[6];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ColunaNomCidade)) )
                  {
                     AV62CvdValConteudo = StringUtil.Trim( AV37ColunaNomCidade);
                     // The city name is cut to its first 30 characters, because Substring here
                     // takes a 1-based start and a length. trataimportacaolocalpublicacao then
                     // turns the name into a numeric code.
                     AV125LpuNom = StringUtil.Substring( AV62CvdValConteudo, 1, 30);
                     new trataimportacaolocalpublicacao(context ).execute(  AV125LpuNom, out  AV124LpuCod) ;
                     AV69DicNroSequencia = 62;
                     AV23CedNroRepC = 1;
                     AV70DisNroSequenciaSubcampo = 1;
                     AV148ScdNroAgru = 1;
                     AV149ScdNroRepS = 1;
                     // City, publisher and year all go to field sequence 62, repetition 1, as
                     // subfields 1, 2 and 3. City and publisher are stored as entity references
                     // (type "LP" or "ED" with the code as text, for example code 42 becomes "42")
                     // with empty content, while the year is stored as plain content.
                     AV62CvdValConteudo = "";
                     AV150ScdTipEnti = "LP";
                     AV147ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV124LpuCod), 5, 0));
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV39ColunaNomEditora = AV185VetTextos[7];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ColunaNomEditora)) )
                  {
                     // The publisher name is trimmed and cut to 100 characters before
                     // trataimportacaoeditora resolves it to a number.
                     AV97EdiNomCompleto = StringUtil.Substring( StringUtil.Trim( AV39ColunaNomEditora), 1, 100);
                     AV96EdiNomCida = "";
                     AV95EdiCodUF = "";
                     new trataimportacaoeditora(context ).execute(  AV97EdiNomCompleto, out  AV98EdiNro) ;
                     AV69DicNroSequencia = 62;
                     AV23CedNroRepC = 1;
                     AV70DisNroSequenciaSubcampo = 2;
                     AV148ScdNroAgru = 1;
                     AV149ScdNroRepS = 1;
                     AV62CvdValConteudo = "";
                     AV150ScdTipEnti = "ED";
                     AV147ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV98EdiNro), 5, 0));
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV30ColunaAnoPublicacao = AV185VetTextos[8];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30ColunaAnoPublicacao)) )
                  {
                     AV62CvdValConteudo = StringUtil.Trim( AV30ColunaAnoPublicacao);
                     AV69DicNroSequencia = 62;
                     AV23CedNroRepC = 1;
                     AV70DisNroSequenciaSubcampo = 3;
                     AV148ScdNroAgru = 1;
                     AV149ScdNroRepS = 1;
                     AV150ScdTipEnti = "NU";
                     AV147ScdCodEnti = "";
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV31ColunaAssuntos = AV185VetTextos[9];
                  // Subjects in column 9 are split on "#". For example, "History#Brazil" yields
                  // two parts, and each non-blank part becomes its own repetition of field 135.
                  new pgsp060(context ).execute(  AV31ColunaAssuntos,  "#", out  AV189Vt2Textos, out  AV187QtdTextos2, out  AV169TemErro, out  Gx_msg) ;
                  AV108i = 1;
                  // The loop counter is 1-based while the array is 0-based, hence index AV108i-1.
                  while ( AV108i <= AV187QtdTextos2 )
                  {
                     AV13AtdCodCampo = "150";
                     AV14AtdDesIdentificacao = AV189Vt2Textos[AV108i-1];
                     // Each subject is trimmed and cut to 200 characters, then resolved as an
                     // authority under code "150".
                     AV14AtdDesIdentificacao = StringUtil.Substring( StringUtil.Trim( AV14AtdDesIdentificacao), 1, 200);
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
                     {
                        new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
                        // A returned authority number of 0 skips the subject. Otherwise
                        // retornaproximarepeticaocampodocumento supplies the repetition to use for
                        // field 135, and the entry stores type "AT" with the number as text.
                        if ( 0 != AV15AtdNro )
                        {
                           AV69DicNroSequencia = 135;
                           new retornaproximarepeticaocampodocumento(context ).execute(  AV79DocNro,  AV22CedNroItem,  AV21CedNroArtigo,  AV69DicNroSequencia, out  AV23CedNroRepC) ;
                           AV70DisNroSequenciaSubcampo = 1;
                           AV148ScdNroAgru = 1;
                           AV149ScdNroRepS = 1;
                           AV62CvdValConteudo = "";
                           AV150ScdTipEnti = "AT";
                           AV147ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
                           /* Execute user subroutine: S111 */
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     AV108i = (int)(AV108i+1);
                  }
                  // Column 10 is the main author and column 11 its relator term. Both are
                  // processed even when blank, because S221 and S231 each skip a blank value
                  // themselves.
                  AV32ColunaAutor = AV185VetTextos[10];
                  AV13AtdCodCampo = "100";
                  AV190IndAutorPrincipalOuSecundario = "P";
                  /* Execute user subroutine: S221 */
                  S221 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV53ColunaTermoRelacionador = AV185VetTextos[11];
                  // S231 must run right after the matching S221. For the main author it reuses the
                  // repetition that S221 left in AV23CedNroRepC.
                  AV190IndAutorPrincipalOuSecundario = "P";
                  /* Execute user subroutine: S231 */
                  S231 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Columns 12/13, 14/15 and 16/17 are up to three secondary authors with their
                  // terms. A pair is processed only when its author column is non-blank.
                  AV32ColunaAutor = AV185VetTextos[12];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ColunaAutor)) )
                  {
                     AV13AtdCodCampo = "100";
                     AV190IndAutorPrincipalOuSecundario = "S";
                     /* Execute user subroutine: S221 */
                     S221 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV53ColunaTermoRelacionador = AV185VetTextos[13];
                     AV190IndAutorPrincipalOuSecundario = "S";
                     /* Execute user subroutine: S231 */
                     S231 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV32ColunaAutor = AV185VetTextos[14];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ColunaAutor)) )
                  {
                     AV13AtdCodCampo = "100";
                     AV190IndAutorPrincipalOuSecundario = "S";
                     /* Execute user subroutine: S221 */
                     S221 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV53ColunaTermoRelacionador = AV185VetTextos[15];
                     AV190IndAutorPrincipalOuSecundario = "S";
                     /* Execute user subroutine: S231 */
                     S231 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV32ColunaAutor = AV185VetTextos[16];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ColunaAutor)) )
                  {
                     AV13AtdCodCampo = "100";
                     AV190IndAutorPrincipalOuSecundario = "S";
                     /* Execute user subroutine: S221 */
                     S221 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV53ColunaTermoRelacionador = AV185VetTextos[17];
                     AV190IndAutorPrincipalOuSecundario = "S";
                     /* Execute user subroutine: S231 */
                     S231 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               // Closes Documentos.txt before the copy pass opens Exemplares.txt through the same
               // FileIOInstance.
               AV143Ret = (short)(context.FileIOInstance.dfrclose());
            }
            if ( AV130ParmIndImportarExemplares )
            {
               AV126NomeArquivo = "Exemplares.txt";
               AV100EndArquivo = StringUtil.Trim( AV101EndPastaArquivos) + StringUtil.Trim( AV126NomeArquivo);
               AV143Ret = (short)(context.FileIOInstance.dfropen(AV100EndArquivo, 1024, "", "#", AV183ValEncoding));
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out  AV184ValLinha, 2000));
                  AV143Ret = GXt_int1;
                  new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV184ValLinha,  AV20CaracterSeparador, out  AV185VetTextos, out  AV142QtdTextos, out  AV169TemErro, out  Gx_msg) ;
                  // The accept flag is reset for every line. A line whose first column parses to 0
                  // is skipped entirely, with no rows written for it.
                  AV197IndAceitarRegistro = true;
                  if ( AV197IndAceitarRegistro )
                  {
                     AV79DocNro = (int)(NumberUtil.Val( AV185VetTextos[0], "."));
                     if ( 0 == AV79DocNro )
                     {
                        AV197IndAceitarRegistro = false;
                     }
                  }
                  if ( AV197IndAceitarRegistro )
                  {
                     // Columns 1 to 8 of Exemplares.txt are, in order: unit, sequence within the
                     // unit, tombo number, registration date, effective receipt date, acquisition
                     // type code, location and category.
                     AV180UndCod = (short)(NumberUtil.Val( AV185VetTextos[1], "."));
                     AV81DoeNroSequ = (short)(NumberUtil.Val( AV185VetTextos[2], "."));
                     AV91DvoNroTombo = (int)(NumberUtil.Val( AV185VetTextos[3], "."));
                     // Only the first 10 characters are kept and the slashes are removed, so a
                     // dd/mm/aaaa value becomes ddmmaaaa before convertestringddmmaaaaemdata
                     // parses it.
                     AV64DatChar10 = StringUtil.Substring( AV185VetTextos[4], 1, 10);
                     AV64DatChar10 = StringUtil.StringReplace( AV64DatChar10, "/", "");
                     new convertestringddmmaaaaemdata(context ).execute(  AV64DatChar10, out  AV85DvoDatCadastramento) ;
                     AV64DatChar10 = StringUtil.Substring( AV185VetTextos[5], 1, 10);
                     AV64DatChar10 = StringUtil.StringReplace( AV64DatChar10, "/", "");
                     new convertestringddmmaaaaemdata(context ).execute(  AV64DatChar10, out  AV86DvoDatEfetivoRecebimento) ;
                     AV177TpaCod = StringUtil.Trim( AV185VetTextos[6]);
                     AV123LocCod = (short)(NumberUtil.Val( AV185VetTextos[7], "."));
                     AV18CaeCod = (short)(NumberUtil.Val( AV185VetTextos[8], "."));
                     // Every copy starts as volume 1, with blank volume/tomo text and zero values.
                     // The volume number may be replaced below when the copy key repeats.
                     AV93DvoNroVolume = 1;
                     AV75DitNroVolume = "";
                     AV74DitNroTomo = "";
                     AV90DvoNroPatrimonio = "";
                     AV88DvoDesVolume = "";
                     // S161 and S181 use this copy of the unit code as part of their keys.
                     AV181UndCodAux = AV180UndCod;
                     AV71DitAnoEdicao = "";
                     AV94DvoValUnitario = 0;
                     AV82DoeValor = 0;
                     AV89DvoNroDocumentoFiscal = "";
                     AV102ForCod = 0;
                     AV84DvoDatBaix = DateTime.MinValue;
                     AV87DvoDesMoti = "";
                     AV118IndExisteItem = "N";
                     /* Using cursor P01VI2 */
                     pr_default.execute(0, new Object[] {AV79DocNro, AV180UndCod, AV81DoeNroSequ});
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A17DoeNroSequ = P01VI2_A17DoeNroSequ[0];
                        A16UndCod = P01VI2_A16UndCod[0];
                        A5DocNro = P01VI2_A5DocNro[0];
                        A530DoeIndNovo = P01VI2_A530DoeIndNovo[0];
                        AV118IndExisteItem = "S";
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(0);
                     // A copy key seen before means a repeated copy line, and it gets its own
                     // numbered extension. With document 123, unit 1 and sequence 2, the key is
                     // "123;1;2". The first repeat gets "Rep.1" and the next one "Rep.2".
                     if ( StringUtil.StrCmp(AV118IndExisteItem, "S") == 0 )
                     {
                        AV193ValChaveRepeticaoExemplar = StringUtil.Trim( StringUtil.Str( (decimal)(AV79DocNro), 6, 0))+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV180UndCod), 3, 0))+";"+StringUtil.Trim( StringUtil.Str( (decimal)(AV81DoeNroSequ), 4, 0));
                        AV194IndExisteNumeracaoParaExemplar = false;
                        AV203GXV1 = 1;
                        // AV192SdtRolRepeticaoExemplar keeps one counter per key for the lifetime
                        // of this instance. The counter is not stored in the database, so
                        // numbering starts again at 1 on each run.
                        while ( AV203GXV1 <= AV192SdtRolRepeticaoExemplar.Count )
                        {
                           AV191SdtItemRepeticaoExemplar = ((SdtSdtTrabalhoComEntidadesSimples)AV192SdtRolRepeticaoExemplar.Item(AV203GXV1));
                           if ( StringUtil.StrCmp(AV191SdtItemRepeticaoExemplar.gxTpr_Conteudo, AV193ValChaveRepeticaoExemplar) == 0 )
                           {
                              AV191SdtItemRepeticaoExemplar.gxTpr_Numero = AV191SdtItemRepeticaoExemplar.gxTpr_Numero + 1;
                              AV195NroRepeticaoExemplar = (short)(AV191SdtItemRepeticaoExemplar.gxTpr_Numero);
                              AV194IndExisteNumeracaoParaExemplar = true;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           AV203GXV1 = (int)(AV203GXV1+1);
                        }
                        // A key not yet in the collection is added with counter 1, so the first
                        // repeat of that key gets repetition 1.
                        if ( ! AV194IndExisteNumeracaoParaExemplar )
                        {
                           AV191SdtItemRepeticaoExemplar = new SdtSdtTrabalhoComEntidadesSimples(context);
                           AV191SdtItemRepeticaoExemplar.gxTpr_Conteudo = AV193ValChaveRepeticaoExemplar;
                           AV191SdtItemRepeticaoExemplar.gxTpr_Numero = 1;
                           AV192SdtRolRepeticaoExemplar.Add(AV191SdtItemRepeticaoExemplar, 0);
                           AV195NroRepeticaoExemplar = 1;
                        }
                        AV76DitValExtensaoPeriodo = "Rep."+StringUtil.Trim( StringUtil.Str( (decimal)(AV195NroRepeticaoExemplar), 4, 0));
                        // Resolves the volume number for this document from the blank volume and
                        // tomo text plus the "Rep.n" extension. Each repeat therefore gets its own
                        // item and volume row instead of colliding with volume 1.
                        new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV79DocNro,  AV75DitNroVolume,  AV74DitNroTomo,  AV76DitValExtensaoPeriodo, out  AV93DvoNroVolume) ;
                     }
                     else
                     {
                        AV93DvoNroVolume = 1;
                        AV76DitValExtensaoPeriodo = "";
                     }
                     /* Execute user subroutine: S161 */
                     S161 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: S171 */
                     S171 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: S181 */
                     S181 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               // Closes Exemplares.txt. This close is reached only when the copy pass ran, because
               // it sits inside that branch.
               AV143Ret = (short)(context.FileIOInstance.dfrclose());
            }
            GX_msglist.addItem( ".");
            GX_msglist.addItem( "Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
            GX_msglist.addItem( ".");
            // Added whenever Documentos.txt was found. Errors recorded in Gx_err for individual
            // inserts do not change this message.
            GX_msglist.addItem( "Importação efetuada com sucesso!");
         }
         // The single normal exit. cleanup commits everything written by both passes in one call
         // at the end.
         cleanup();
      }

      /// <summary>
      /// Stores one field entry from the shared fields. pmap003 runs with "UPD" on the document,
      /// item, article, field sequence and repetition, then pmap001 runs with "INS" adding group,
      /// subfield, subfield repetition, content, entity code and entity type. All arguments are
      /// ref, so callers must set every shared field before calling. The operation codes go through
      /// GXt_char2 and GXt_char3 because a literal cannot be passed by ref.
      /// </summary>
      protected void S111( )
      {
         GXt_char2 = "UPD";
         new pmap003(context ).execute( ref  GXt_char2, ref  AV79DocNro, ref  AV22CedNroItem, ref  AV21CedNroArtigo, ref  AV69DicNroSequencia, ref  AV23CedNroRepC, ref  AV24CedValIndi) ;
         GXt_char3 = "INS";
         new pmap001(context ).execute( ref  GXt_char3, ref  AV79DocNro, ref  AV22CedNroItem, ref  AV21CedNroArtigo, ref  AV69DicNroSequencia, ref  AV23CedNroRepC, ref  AV148ScdNroAgru, ref  AV70DisNroSequenciaSubcampo, ref  AV149ScdNroRepS, ref  AV62CvdValConteudo, ref  AV147ScdCodEnti, ref  AV150ScdTipEnti) ;
      }

      /// <summary>
      /// Registers a fixed list of languages through trataimportacaoidioma. Each call passes an
      /// internal code, a display name and a lower-case three-letter code in AV110IdiCodMarc.
      /// </summary>
      protected void S121( )
      {
         AV109IdiCod = "POR";
         AV111IdiDes = "Português";
         AV110IdiCodMarc = "por";
         new trataimportacaoidioma(context ).execute(  AV109IdiCod,  AV111IdiDes,  AV110IdiCodMarc) ;
         AV109IdiCod = "ESP";
         AV111IdiDes = "Espanhol";
         AV110IdiCodMarc = "spa";
         new trataimportacaoidioma(context ).execute(  AV109IdiCod,  AV111IdiDes,  AV110IdiCodMarc) ;
         AV109IdiCod = "FRA";
         AV111IdiDes = "Francês";
         AV110IdiCodMarc = "fre";
         new trataimportacaoidioma(context ).execute(  AV109IdiCod,  AV111IdiDes,  AV110IdiCodMarc) ;
         AV109IdiCod = "ING";
         AV111IdiDes = "Inglês";
         AV110IdiCodMarc = "eng";
         new trataimportacaoidioma(context ).execute(  AV109IdiCod,  AV111IdiDes,  AV110IdiCodMarc) ;
         AV109IdiCod = "ITA";
         AV111IdiDes = "Italiano";
         AV110IdiCodMarc = "ita";
         new trataimportacaoidioma(context ).execute(  AV109IdiCod,  AV111IdiDes,  AV110IdiCodMarc) ;
         new trataimportacaoidioma(context ).execute(  AV109IdiCod,  AV111IdiDes,  AV110IdiCodMarc) ;
         AV109IdiCod = "MUL";
         AV111IdiDes = "Multilíngue";
         AV110IdiCodMarc = "mul";
         new trataimportacaoidioma(context ).execute(  AV109IdiCod,  AV111IdiDes,  AV110IdiCodMarc) ;
      }

      /// <summary>
      /// Makes sure seven document-type codes exist. For each one, cursor 1 checks the code, and an
      /// insert with fixed defaults runs only when the code is missing. AV117IndExisteAutoridade is
      /// reused here as a plain found/not-found flag.
      /// </summary>
      protected void S131( )
      {
         AV108i = 1;
         while ( AV108i <= 7 )
         {
            if ( AV108i == 1 )
            {
               AV170TidCod = "LIV";
               AV172TidDes = "Livros";
            }
            else if ( AV108i == 2 )
            {
               AV170TidCod = "DIC";
               AV172TidDes = "Dicionário";
            }
            else if ( AV108i == 3 )
            {
               AV170TidCod = "MUL";
               AV172TidDes = "Mult";
            }
            else if ( AV108i == 4 )
            {
               AV170TidCod = "VID";
               AV172TidDes = "VID";
            }
            else if ( AV108i == 5 )
            {
               AV170TidCod = "REF";
               AV172TidDes = "Referência";
            }
            else if ( AV108i == 6 )
            {
               AV170TidCod = "TAC";
               AV172TidDes = "Trabalhos acadêmicos";
            }
            else if ( AV108i == 7 )
            {
               AV170TidCod = "PER";
               AV172TidDes = "Periódicos";
            }
            AV117IndExisteAutoridade = "N";
            /* Using cursor P01VI3 */
            pr_default.execute(1, new Object[] {AV170TidCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1TidCod = P01VI3_A1TidCod[0];
               A942TidDes = P01VI3_A942TidDes[0];
               AV117IndExisteAutoridade = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            if ( StringUtil.StrCmp(AV117IndExisteAutoridade, "N") == 0 )
            {
               // Only "PER" gets publication mode "S"; the six other types get "N".
               if ( StringUtil.StrCmp(AV170TidCod, "PER") == 0 )
               {
                  AV173TidIndModoPublicacao = "S";
               }
               else
               {
                  AV173TidIndModoPublicacao = "N";
               }
               A1TidCod = AV170TidCod;
               A942TidDes = AV172TidDes;
               A944TidIndForm = "MNT";
               A946TidIndNroT = "S";
               A953TidValDiaA = 0;
               // A936TidCampo1L is assigned twice, and the value "000" set further down is the one
               // inserted.
               A936TidCampo1L = "";
               A939TidCodDici = "MNT";
               A948TidQtdDias = 0;
               A952TidValConf = AV175TidValConfigEtqLombada;
               A941TidCodNive = "m";
               A940TidCodMate = "";
               A945TidIndModo = AV173TidIndModoPublicacao;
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
               // Statement 2 inserts the type row. The n-prefixed flags are passed next to their
               // values and are all false here, so the values are sent as set.
               pr_default.execute(2, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig});
               pr_default.close(2);
               // Marks the table as updated in the smart cache so that cached reads of it are
               // refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("T0001");
               // A status of 1 after the insert sets Gx_err to 1 with the "GXM_noupdate" message.
               // Any other status clears both, and the loop continues either way.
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
            AV108i = (int)(AV108i+1);
         }
      }

      /// <summary>
      /// Registers two loan categories through inserecategoriaparaemprestimo. The returned codes go
      /// into AV17CaeAux and are overwritten by the next call.
      /// </summary>
      protected void S141( )
      {
         AV19CaeNom = "Empréstimo Normal";
         new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
         AV19CaeNom = "Consulta local";
         new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
      }

      /// <summary>
      /// Inserts the document row for AV79DocNro with the type from AV170TidCod and the fixed
      /// insertion date. Unlike the copy inserts, no existence check runs first. If the insert
      /// reports status 1, only Gx_err and Gx_emsg change, and the caller goes on writing field
      /// entries for the same document number.
      /// </summary>
      protected void S151( )
      {
         A5DocNro = AV79DocNro;
         A11DocNomAuto = "";
         A10DocDatInse = AV77DocDatInsercao;
         A15DocIndRote = "N";
         A1TidCod = AV170TidCod;
         A9PerNro = 0;
         n9PerNro = false;
         A1249DocIndDivu = "S";
         A1252DocCampo1L = "";
         A7AcoNro = 0;
         n7AcoNro = false;
         A8SacNro = 0;
         n8SacNro = false;
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         pr_default.execute(3, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A15DocIndRote, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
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

      /// <summary>
      /// Inserts the copy row keyed by document, unit and sequence, unless cursor 4 already finds
      /// one, in which case it returns without changes. Dates left empty use DateTime.MinValue, and
      /// the acquisition type comes from column 6 of the line.
      /// </summary>
      protected void S161( )
      {
         AV118IndExisteItem = "N";
         /* Using cursor P01VI6 */
         pr_default.execute(4, new Object[] {AV79DocNro, AV181UndCodAux, AV81DoeNroSequ});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A17DoeNroSequ = P01VI6_A17DoeNroSequ[0];
            A16UndCod = P01VI6_A16UndCod[0];
            A5DocNro = P01VI6_A5DocNro[0];
            A530DoeIndNovo = P01VI6_A530DoeIndNovo[0];
            AV118IndExisteItem = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         if ( StringUtil.StrCmp(AV118IndExisteItem, "S") == 0 )
         {
            // Returning early keeps the existing copy row as it is. S171 and S181 still run for
            // the line.
            if (true) return;
         }
         else
         {
            A5DocNro = AV79DocNro;
            A16UndCod = AV181UndCodAux;
            A17DoeNroSequ = AV81DoeNroSequ;
            A20DoeDatAqui = DateTime.MinValue;
            A19TpaCod = AV177TpaCod;
            A523DoeDatBaix = DateTime.MinValue;
            A528DoeDesMoti = "";
            A403DoeValor = AV82DoeValor;
            A527DoeDesMoed = "";
            A529DoeDesObse = "";
            A18ForCod = AV102ForCod;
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
      /// Inserts the item row for the document and AV93DvoNroVolume when cursor 6 finds none. The
      /// "Rep.n" extension is stored in A489DitValExte, which keeps repeated copies apart.
      /// </summary>
      protected void S171( )
      {
         AV118IndExisteItem = "N";
         /* Using cursor P01VI8 */
         pr_default.execute(6, new Object[] {AV79DocNro, AV93DvoNroVolume});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A22DvoNroVolu = P01VI8_A22DvoNroVolu[0];
            A5DocNro = P01VI8_A5DocNro[0];
            A487DitNroVolu = P01VI8_A487DitNroVolu[0];
            AV118IndExisteItem = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         if ( StringUtil.StrCmp(AV118IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV79DocNro;
            A22DvoNroVolu = AV93DvoNroVolume;
            A487DitNroVolu = AV75DitNroVolume;
            A483DitAnoEdic = AV71DitAnoEdicao;
            A485DitNroEdic = AV73DitNroEdicao;
            A105DitDatPubl = AV72DitDatPublicacao;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = AV76DitValExtensaoPeriodo;
            A484DitCampo1L = "";
            pr_default.execute(7, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("T0060");
            if ( (pr_default.getStatus(7) == 1) )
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
      /// Inserts the volume row keyed by document, unit, sequence, volume number and tomo.
      /// AV92DvoNroTomo is not assigned in this class, so it holds its default of 0 for every line.
      /// When the key already exists, a message is added and nothing is inserted.
      /// </summary>
      protected void S181( )
      {
         AV118IndExisteItem = "N";
         /* Using cursor P01VI10 */
         pr_default.execute(8, new Object[] {AV79DocNro, AV181UndCodAux, AV81DoeNroSequ, AV93DvoNroVolume, AV92DvoNroTomo});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A23DvoNroTomo = P01VI10_A23DvoNroTomo[0];
            A22DvoNroVolu = P01VI10_A22DvoNroVolu[0];
            A17DoeNroSequ = P01VI10_A17DoeNroSequ[0];
            A16UndCod = P01VI10_A16UndCod[0];
            A5DocNro = P01VI10_A5DocNro[0];
            A27DvoNroTomb = P01VI10_A27DvoNroTomb[0];
            AV118IndExisteItem = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(8);
         if ( StringUtil.StrCmp(AV118IndExisteItem, "S") == 0 )
         {
            // Str pads each number to the given width (6, 3, 4, 6 and 9) and is not trimmed here,
            // so the message shows the numbers space-aligned.
            Gx_msg = "Falha: Duplicou item para "+StringUtil.Str( (decimal)(AV79DocNro), 6, 0)+","+StringUtil.Str( (decimal)(AV181UndCodAux), 3, 0)+","+StringUtil.Str( (decimal)(AV81DoeNroSequ), 4, 0)+","+StringUtil.Str( (decimal)(AV93DvoNroVolume), 6, 0)+". Tombo "+StringUtil.Str( (decimal)(AV91DvoNroTombo), 9, 0);
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            A5DocNro = AV79DocNro;
            A16UndCod = AV181UndCodAux;
            A17DoeNroSequ = AV81DoeNroSequ;
            A22DvoNroVolu = AV93DvoNroVolume;
            A23DvoNroTomo = AV92DvoNroTomo;
            A542DvoDatbaix = AV84DvoDatBaix;
            A543DvoDesMoti = "";
            A544DvoDesVolu = AV88DvoDesVolume;
            A27DvoNroTomb = AV91DvoNroTombo;
            A548DvoQtdReno = 0;
            A24CaeCod = AV18CaeCod;
            A1236DvoIndDivu = "S";
            A1237DvoIndApre = "S";
            A1143DvoValUnit = AV94DvoValUnitario;
            n1143DvoValUnit = false;
            A1233DvoNroDocu = AV89DvoNroDocumentoFiscal;
            A28DvoDatEfet = AV86DvoDatEfetivoRecebimento;
            A30DvoDatCada = AV85DvoDatCadastramento;
            // New volume rows always get situation 2, situation type "G" and "S" for both
            // indicator flags. Unit and category are copied into the extra code columns as well.
            A546DvoIndSitu = 2;
            A32DvoNroPatr = AV90DvoNroPatrimonio;
            n32DvoNroPatr = false;
            A25LocCod = AV123LocCod;
            A34DvoTipSitu = "G";
            n34DvoTipSitu = false;
            A33DvoCodUnid = AV181UndCodAux;
            n33DvoCodUnid = false;
            A1144DvoCodCate = AV18CaeCod;
            n1144DvoCodCate = false;
            pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("T0050");
            if ( (pr_default.getStatus(9) == 1) )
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
      /// Makes sure four acquisition-type codes (C, D, I, P) exist, using the same
      /// check-then-insert pattern as S131 with cursor 10 and statement 11.
      /// </summary>
      protected void S191( )
      {
         AV108i = 1;
         while ( AV108i <= 4 )
         {
            if ( AV108i == 1 )
            {
               AV177TpaCod = "C";
               AV178TpaDes = "Compra";
            }
            else if ( AV108i == 2 )
            {
               AV177TpaCod = "D";
               AV178TpaDes = "Doação";
            }
            else if ( AV108i == 3 )
            {
               AV177TpaCod = "I";
               AV178TpaDes = "Ignorado";
            }
            else if ( AV108i == 4 )
            {
               AV177TpaCod = "P";
               AV178TpaDes = "Permuta";
            }
            AV117IndExisteAutoridade = "N";
            /* Using cursor P01VI12 */
            pr_default.execute(10, new Object[] {AV177TpaCod});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A19TpaCod = P01VI12_A19TpaCod[0];
               A1063TpaDsc = P01VI12_A1063TpaDsc[0];
               n1063TpaDsc = P01VI12_n1063TpaDsc[0];
               AV117IndExisteAutoridade = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(10);
            if ( StringUtil.StrCmp(AV117IndExisteAutoridade, "N") == 0 )
            {
               A19TpaCod = AV177TpaCod;
               A1063TpaDsc = AV178TpaDes;
               n1063TpaDsc = false;
               pr_default.execute(11, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("T0006");
               if ( (pr_default.getStatus(11) == 1) )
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
            AV108i = (int)(AV108i+1);
         }
      }

      /// <summary>
      /// For each of four tables, in turn, takes an exclusive lock with NOWAIT, so the statement
      /// fails at once if another session holds a lock. It then runs the matching parameterless
      /// statement (12 to 15) and marks the table as updated in the smart cache. The message is
      /// added before any of this runs.
      /// </summary>
      protected void S201( )
      {
         GX_msglist.addItem( "Limpei autoridades");
         cmdBuffer = " LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         // The error mask decides which errors from the lock statement are reported.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(12);
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("MAT013");
         cmdBuffer = " LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(13);
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("MAT014");
         cmdBuffer = " LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(14);
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("MAT015");
         cmdBuffer = " LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(15);
         pr_default.close(15);
         dsDefault.SmartCacheProvider.SetUpdated("MAT016");
      }

      /// <summary>
      /// Resets every column variable to empty or zero at the start of each Documentos.txt line.
      /// </summary>
      protected void S211( )
      {
         AV33ColunaClassificacao = "";
         AV35ColunaCutter = "";
         AV34ColunaCodAcervo = 0;
         AV43ColunaNroExemplar = 0;
         AV45ColunaNroTombo = 0;
         AV58ColunaTituloSubtitulo = "";
         AV57ColunaTitulo = "";
         AV52ColunaSubtitulo = "";
         AV32ColunaAutor = "";
         AV42ColunaNroEdicao = "";
         AV37ColunaNomCidade = "";
         AV39ColunaNomEditora = "";
         AV41ColunaNotas = "";
         AV30ColunaAnoPublicacao = "";
         AV46ColunaNroVolume = 0;
         AV56ColunaTipEmprestimo = "";
         AV49ColunaQtdPaginas = "";
         AV44ColunaNroIsbn = "";
         AV31ColunaAssuntos = "";
         AV48ColunaPalavrasChave = "";
         AV47ColunaObservacaoGeral = "";
         AV50ColunaResumo = "";
      }

      /// <summary>
      /// Writes one author entry when AV32ColunaAutor is non-blank. The name is resolved to an
      /// authority number with the code in AV13AtdCodCampo, and the number is stored as entity type
      /// "AT". The main author goes to field 45, repetition 0+1=1. A secondary author goes to field
      /// 143, one past the repetition returned by retornamaiorrepeticaodocampo: if that returns 0
      /// for the first secondary author and 1 after it is written, the second one gets repetition
      /// 2.
      /// </summary>
      protected void S221( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ColunaAutor)) )
         {
            AV14AtdDesIdentificacao = AV32ColunaAutor;
            new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
            if ( StringUtil.StrCmp(AV190IndAutorPrincipalOuSecundario, "P") == 0 )
            {
               AV69DicNroSequencia = 45;
               AV23CedNroRepC = 0;
            }
            else
            {
               AV69DicNroSequencia = 143;
               new retornamaiorrepeticaodocampo(context ).execute( ref  AV79DocNro, ref  AV22CedNroItem, ref  AV21CedNroArtigo,  AV69DicNroSequencia, out  AV23CedNroRepC) ;
            }
            AV23CedNroRepC = (short)(AV23CedNroRepC+1);
            AV70DisNroSequenciaSubcampo = 1;
            AV148ScdNroAgru = 1;
            AV149ScdNroRepS = 1;
            AV62CvdValConteudo = "";
            AV150ScdTipEnti = "AT";
            AV147ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Writes the relator term as a function reference (type "FU"). trataimportacaofuncaoautoria
      /// returns its code, and the content is cleared so only the entity code is stored. The main
      /// author's term goes to field 45, subfield 15, with the repetition S221 left behind. A
      /// secondary author's term goes to field 143, subfield 22, using the returned repetition
      /// without +1, so it joins the occurrence the preceding S221 just created.
      /// </summary>
      protected void S231( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53ColunaTermoRelacionador)) )
         {
            AV106FunNom = StringUtil.Trim( AV53ColunaTermoRelacionador);
            AV105FunDesAbre = StringUtil.Trim( AV53ColunaTermoRelacionador);
            new trataimportacaofuncaoautoria(context ).execute(  AV106FunNom,  AV105FunDesAbre,  "P", out  AV104FunCod) ;
            AV62CvdValConteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV104FunCod), 4, 0));
            if ( StringUtil.StrCmp(AV190IndAutorPrincipalOuSecundario, "P") == 0 )
            {
               AV69DicNroSequencia = 45;
               AV70DisNroSequenciaSubcampo = 15;
            }
            else
            {
               AV69DicNroSequencia = 143;
               new retornamaiorrepeticaodocampo(context ).execute( ref  AV79DocNro, ref  AV22CedNroItem, ref  AV21CedNroArtigo,  AV69DicNroSequencia, out  AV23CedNroRepC) ;
               AV70DisNroSequenciaSubcampo = 22;
            }
            AV148ScdNroAgru = 1;
            AV149ScdNroRepS = 1;
            AV62CvdValConteudo = "";
            AV150ScdTipEnti = "FU";
            AV147ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV104FunCod), 4, 0));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Commits under this procedure's name, closes cursors, and closes connections only for the
      /// standalone instance, then calls exitApplication. It runs once per call on every path out
      /// of executePrivate.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarplanilhasffi_procedimento",pr_default);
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
         AV100EndArquivo = "";
         // The file object is rooted at the context's physical path, but Source is later set to
         // the full folder-plus-name path.
         AV12Arquivo = new GxFile(context.GetPhysicalPath());
         AV169TemErro = "";
         AV63DataNula = DateTime.MinValue;
         AV113IndApagaAutoridades = "";
         AV20CaracterSeparador = "";
         AV126NomeArquivo = "";
         AV120IndPrimeiraVez = "";
         AV184ValLinha = "";
         // The column vector has 250 slots, all pre-filled with empty strings, so reading columns
         // 0 to 17 does not hit a null slot even before the first split.
         AV185VetTextos = new string[250];
         GX_I = 1;
         while ( GX_I <= 250 )
         {
            AV185VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         Gx_msg = "";
         AV170TidCod = "";
         AV77DocDatInsercao = DateTime.MinValue;
         AV33ColunaClassificacao = "";
         AV62CvdValConteudo = "";
         AV150ScdTipEnti = "";
         AV147ScdCodEnti = "";
         AV35ColunaCutter = "";
         AV57ColunaTitulo = "";
         // The secondary split vector used for title and subjects has 100 slots, pre-filled with
         // empty strings.
         AV189Vt2Textos = new string[100];
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV189Vt2Textos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV52ColunaSubtitulo = "";
         AV42ColunaNroEdicao = "";
         AV37ColunaNomCidade = "";
         AV125LpuNom = "";
         AV39ColunaNomEditora = "";
         AV97EdiNomCompleto = "";
         AV96EdiNomCida = "";
         AV95EdiCodUF = "";
         AV30ColunaAnoPublicacao = "";
         AV31ColunaAssuntos = "";
         AV13AtdCodCampo = "";
         AV14AtdDesIdentificacao = "";
         AV32ColunaAutor = "";
         AV190IndAutorPrincipalOuSecundario = "";
         AV53ColunaTermoRelacionador = "";
         AV64DatChar10 = "";
         AV85DvoDatCadastramento = DateTime.MinValue;
         AV86DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV177TpaCod = "";
         AV75DitNroVolume = "";
         AV74DitNroTomo = "";
         AV90DvoNroPatrimonio = "";
         AV88DvoDesVolume = "";
         AV71DitAnoEdicao = "";
         AV89DvoNroDocumentoFiscal = "";
         AV84DvoDatBaix = DateTime.MinValue;
         AV87DvoDesMoti = "";
         AV118IndExisteItem = "";
         scmdbuf = "";
         P01VI2_A17DoeNroSequ = new short[1] ;
         P01VI2_A16UndCod = new short[1] ;
         P01VI2_A5DocNro = new int[1] ;
         P01VI2_A530DoeIndNovo = new string[] {""} ;
         A530DoeIndNovo = "";
         AV193ValChaveRepeticaoExemplar = "";
         // The repetition collection is created once per instance, which is why its counters last
         // across every line of Exemplares.txt in one run.
         AV192SdtRolRepeticaoExemplar = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         AV191SdtItemRepeticaoExemplar = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV76DitValExtensaoPeriodo = "";
         GXt_char2 = "";
         AV24CedValIndi = "";
         GXt_char3 = "";
         AV109IdiCod = "";
         AV111IdiDes = "";
         AV110IdiCodMarc = "";
         AV172TidDes = "";
         AV117IndExisteAutoridade = "";
         P01VI3_A1TidCod = new string[] {""} ;
         P01VI3_A942TidDes = new string[] {""} ;
         A1TidCod = "";
         A942TidDes = "";
         AV173TidIndModoPublicacao = "";
         A944TidIndForm = "";
         A946TidIndNroT = "";
         A936TidCampo1L = "";
         A939TidCodDici = "";
         A952TidValConf = "";
         AV175TidValConfigEtqLombada = "";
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
         A15DocIndRote = "";
         A1249DocIndDivu = "";
         A1252DocCampo1L = "";
         P01VI6_A17DoeNroSequ = new short[1] ;
         P01VI6_A16UndCod = new short[1] ;
         P01VI6_A5DocNro = new int[1] ;
         P01VI6_A530DoeIndNovo = new string[] {""} ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV80DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A520DoeCodAssi = "";
         P01VI8_A22DvoNroVolu = new int[1] ;
         P01VI8_A5DocNro = new int[1] ;
         P01VI8_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         AV73DitNroEdicao = "";
         A105DitDatPubl = DateTime.MinValue;
         AV72DitDatPublicacao = DateTime.MinValue;
         A486DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         P01VI10_A23DvoNroTomo = new short[1] ;
         P01VI10_A22DvoNroVolu = new int[1] ;
         P01VI10_A17DoeNroSequ = new short[1] ;
         P01VI10_A16UndCod = new short[1] ;
         P01VI10_A5DocNro = new int[1] ;
         P01VI10_A27DvoNroTomb = new int[1] ;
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
         AV178TpaDes = "";
         P01VI12_A19TpaCod = new string[] {""} ;
         P01VI12_A1063TpaDsc = new string[] {""} ;
         P01VI12_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         cmdBuffer = "";
         AV58ColunaTituloSubtitulo = "";
         AV41ColunaNotas = "";
         AV56ColunaTipEmprestimo = "";
         AV49ColunaQtdPaginas = "";
         AV44ColunaNroIsbn = "";
         AV48ColunaPalavrasChave = "";
         AV47ColunaObservacaoGeral = "";
         AV50ColunaResumo = "";
         AV106FunNom = "";
         AV105FunDesAbre = "";
         // Each inner array is the output buffer of one statement, in order 0 to 15. Only
         // statements 0, 1, 4, 6, 8 and 10 return columns; the empty arrays belong to inserts and
         // the parameterless statements run by S201.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.importarplanilhasffi_procedimento__default(),
            new Object[][] {
                new Object[] {
               P01VI2_A17DoeNroSequ, P01VI2_A16UndCod, P01VI2_A5DocNro, P01VI2_A530DoeIndNovo
               }
               , new Object[] {
               P01VI3_A1TidCod, P01VI3_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01VI6_A17DoeNroSequ, P01VI6_A16UndCod, P01VI6_A5DocNro, P01VI6_A530DoeIndNovo
               }
               , new Object[] {
               }
               , new Object[] {
               P01VI8_A22DvoNroVolu, P01VI8_A5DocNro, P01VI8_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               P01VI10_A23DvoNroTomo, P01VI10_A22DvoNroVolu, P01VI10_A17DoeNroSequ, P01VI10_A16UndCod, P01VI10_A5DocNro, P01VI10_A27DvoNroTomb
               }
               , new Object[] {
               }
               , new Object[] {
               P01VI12_A19TpaCod, P01VI12_A1063TpaDsc, P01VI12_n1063TpaDsc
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
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Sets the time reported in the start message.
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV21CedNroArtigo ;
      private short AV143Ret ;
      private short AV69DicNroSequencia ;
      /// <summary>
      /// Repetition of the current field. Most callers set it to 1 before S111, while the edition,
      /// subject and author paths take it from the repetition lookups.
      /// </summary>
      private short AV23CedNroRepC ;
      private short AV70DisNroSequenciaSubcampo ;
      private short AV148ScdNroAgru ;
      private short AV149ScdNroRepS ;
      private short GXt_int1 ;
      private short AV180UndCod ;
      private short AV81DoeNroSequ ;
      private short AV123LocCod ;
      private short AV18CaeCod ;
      private short AV181UndCodAux ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short AV195NroRepeticaoExemplar ;
      private short A948TidQtdDias ;
      private short A949TidQtdRese ;
      private short AV17CaeAux ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private short A532DoeQtdReno ;
      private short AV92DvoNroTomo ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A24CaeCod ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A33DvoCodUnid ;
      private short A1144DvoCodCate ;
      private short AV46ColunaNroVolume ;
      private short AV104FunCod ;
      private int AV22CedNroItem ;
      private int AV142QtdTextos ;
      /// <summary>
      /// Document number of the current line. It is the first key of every insert and field entry
      /// in both passes.
      /// </summary>
      private int AV79DocNro ;
      private int AV187QtdTextos2 ;
      private int AV124LpuCod ;
      private int AV98EdiNro ;
      private int AV108i ;
      private int AV15AtdNro ;
      private int AV91DvoNroTombo ;
      private int AV93DvoNroVolume ;
      private int AV102ForCod ;
      private int A5DocNro ;
      private int AV203GXV1 ;
      private int GX_INS1 ;
      private int A1107TidNroDocu ;
      private int GX_INS5 ;
      private int A9PerNro ;
      private int A1319RpiNroSequ ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int A27DvoNroTomb ;
      private int GX_INS7 ;
      private int GX_INS98 ;
      private int GX_I ;
      private long AV34ColunaCodAcervo ;
      private long AV43ColunaNroExemplar ;
      private long AV45ColunaNroTombo ;
      private decimal AV94DvoValUnitario ;
      private decimal AV82DoeValor ;
      private decimal A953TidValDiaA ;
      private decimal A403DoeValor ;
      private decimal A1143DvoValUnit ;
      private string AV101EndPastaArquivos ;
      private string AV183ValEncoding ;
      private string Gx_time ;
      private string AV100EndArquivo ;
      private string AV169TemErro ;
      private string AV113IndApagaAutoridades ;
      private string AV20CaracterSeparador ;
      private string AV126NomeArquivo ;
      private string AV120IndPrimeiraVez ;
      private string AV184ValLinha ;
      /// <summary>
      /// Columns of the current line, as filled by the splitter call for each record.
      /// </summary>
      private string[] AV185VetTextos ;
      private string Gx_msg ;
      private string AV170TidCod ;
      private string AV33ColunaClassificacao ;
      private string AV150ScdTipEnti ;
      private string AV147ScdCodEnti ;
      private string AV35ColunaCutter ;
      private string AV57ColunaTitulo ;
      /// <summary>
      /// Parts of the title or subject column after the second-level split on ":" or "#".
      /// </summary>
      private string[] AV189Vt2Textos ;
      private string AV52ColunaSubtitulo ;
      private string AV42ColunaNroEdicao ;
      private string AV37ColunaNomCidade ;
      private string AV125LpuNom ;
      private string AV39ColunaNomEditora ;
      private string AV97EdiNomCompleto ;
      private string AV96EdiNomCida ;
      private string AV95EdiCodUF ;
      private string AV30ColunaAnoPublicacao ;
      private string AV31ColunaAssuntos ;
      private string AV13AtdCodCampo ;
      private string AV14AtdDesIdentificacao ;
      private string AV32ColunaAutor ;
      private string AV190IndAutorPrincipalOuSecundario ;
      private string AV53ColunaTermoRelacionador ;
      private string AV64DatChar10 ;
      private string AV177TpaCod ;
      private string AV75DitNroVolume ;
      private string AV74DitNroTomo ;
      private string AV90DvoNroPatrimonio ;
      private string AV71DitAnoEdicao ;
      private string AV89DvoNroDocumentoFiscal ;
      private string AV87DvoDesMoti ;
      private string AV118IndExisteItem ;
      private string scmdbuf ;
      private string A530DoeIndNovo ;
      private string AV193ValChaveRepeticaoExemplar ;
      private string AV76DitValExtensaoPeriodo ;
      private string GXt_char2 ;
      private string AV24CedValIndi ;
      private string GXt_char3 ;
      private string AV109IdiCod ;
      private string AV111IdiDes ;
      private string AV110IdiCodMarc ;
      private string AV172TidDes ;
      private string AV117IndExisteAutoridade ;
      private string A1TidCod ;
      private string A942TidDes ;
      private string AV173TidIndModoPublicacao ;
      private string A944TidIndForm ;
      private string A946TidIndNroT ;
      private string A936TidCampo1L ;
      private string A939TidCodDici ;
      private string A952TidValConf ;
      private string AV175TidValConfigEtqLombada ;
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
      private string AV73DitNroEdicao ;
      private string A486DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string A543DvoDesMoti ;
      private string A1236DvoIndDivu ;
      private string A1237DvoIndApre ;
      private string A1233DvoNroDocu ;
      private string A32DvoNroPatr ;
      private string A34DvoTipSitu ;
      private string AV178TpaDes ;
      private string A1063TpaDsc ;
      private string cmdBuffer ;
      private string AV58ColunaTituloSubtitulo ;
      private string AV41ColunaNotas ;
      private string AV56ColunaTipEmprestimo ;
      private string AV49ColunaQtdPaginas ;
      private string AV44ColunaNroIsbn ;
      private string AV48ColunaPalavrasChave ;
      private string AV47ColunaObservacaoGeral ;
      private string AV50ColunaResumo ;
      private string AV106FunNom ;
      private string AV105FunDesAbre ;
      private DateTime AV63DataNula ;
      private DateTime AV77DocDatInsercao ;
      private DateTime AV85DvoDatCadastramento ;
      private DateTime AV86DvoDatEfetivoRecebimento ;
      private DateTime AV84DvoDatBaix ;
      private DateTime A10DocDatInse ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV80DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime AV72DitDatPublicacao ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      private bool AV131ParmIndPlanilhaLivros ;
      private bool AV130ParmIndImportarExemplares ;
      private bool AV115IndDebug ;
      /// <summary>
      /// Set by a subroutine to abort the run. Each caller then goes through cleanup before
      /// returning.
      /// </summary>
      private bool returnInSub ;
      private bool AV197IndAceitarRegistro ;
      private bool AV194IndExisteNumeracaoParaExemplar ;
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
      /// <summary>
      /// Text content of the next field entry. It is set to empty when the entry carries an entity
      /// reference instead.
      /// </summary>
      private string AV62CvdValConteudo ;
      private string AV88DvoDesVolume ;
      private string A544DvoDesVolu ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors and statements against dsDefault. Each execute is paired with a
      /// close before the next use of that index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P01VI2_A17DoeNroSequ ;
      private short[] P01VI2_A16UndCod ;
      private int[] P01VI2_A5DocNro ;
      private string[] P01VI2_A530DoeIndNovo ;
      private string[] P01VI3_A1TidCod ;
      private string[] P01VI3_A942TidDes ;
      private short[] P01VI6_A17DoeNroSequ ;
      private short[] P01VI6_A16UndCod ;
      private int[] P01VI6_A5DocNro ;
      private string[] P01VI6_A530DoeIndNovo ;
      private int[] P01VI8_A22DvoNroVolu ;
      private int[] P01VI8_A5DocNro ;
      private string[] P01VI8_A487DitNroVolu ;
      private short[] P01VI10_A23DvoNroTomo ;
      private int[] P01VI10_A22DvoNroVolu ;
      private short[] P01VI10_A17DoeNroSequ ;
      private short[] P01VI10_A16UndCod ;
      private int[] P01VI10_A5DocNro ;
      private int[] P01VI10_A27DvoNroTomb ;
      private string[] P01VI12_A19TpaCod ;
      private string[] P01VI12_A1063TpaDsc ;
      private bool[] P01VI12_n1063TpaDsc ;
      private GxCommand RGZ ;
      /// <summary>
      /// Counter per copy key ("doc;unit;seq"), used to number repeated copy lines as "Rep.n".
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV192SdtRolRepeticaoExemplar ;
      private GxFile AV12Arquivo ;
      private SdtSdtTrabalhoComEntidadesSimples AV191SdtItemRepeticaoExemplar ;
   }

}
