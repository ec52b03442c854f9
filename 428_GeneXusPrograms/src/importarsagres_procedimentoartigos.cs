/*
 * Imports a set of pipe-delimited text files from one folder and turns the links they describe
 * into new field repetitions on existing records. executePrivate first reads the subject, author,
 * title and work files into in-memory lists. For subjects and authors it keeps the AtdNro that
 * pmap100 returns. It then reads the note, author-work and subject-work files. Each row is
 * resolved through its work's parent work number to a document and volume (S121), and then to an
 * article whose entity name equals the work's title text. A match is written through S111. The
 * subroutines share state through instance fields such as AV52DocNro, AV21CedNroItem and
 * AV20CedNroArtigo, so each must run after the fields it reads are set. The second class defines
 * the SQL cursors in the index order that pr_default.execute uses, and binds their parameters and
 * result columns.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure whose working state lives entirely in instance fields. execute runs it on
   /// the calling thread, and executeSubmit runs it on a pool thread with a separate instance.
   /// </summary>
   public class importarsagres_procedimentoartigos : GXProcedure
   {
      /// <summary>
      /// Used when this procedure is the entry point. It builds its own context, loads the data
      /// stores and sets IsMain, which makes cleanup close the connections at the end.
      /// </summary>
      public importarsagres_procedimentoartigos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and with IsMain
      /// false, cleanup commits but leaves the caller's connections open.
      /// </summary>
      public importarsagres_procedimentoartigos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread: it stores both arguments, initialize rebuilds all lists and
      /// cursors, and then executePrivate does the import. The trimmed folder is joined straight to
      /// each trimmed file name with no separator added, so it must already end with one. For
      /// example, "dados/" gives "dados/asn_assunto.txt", but "dados" gives "dadosasn_assunto.txt".
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV75EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV175ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the import on a thread-pool thread using a new instance, so the caller returns at
      /// once and gets no result or exception back. The arguments are copied onto that instance,
      /// and SetSubmitInitialConfig hands it the caller's context settings before initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         importarsagres_procedimentoartigos objimportarsagres_procedimentoartigos;
         objimportarsagres_procedimentoartigos = new importarsagres_procedimentoartigos();
         objimportarsagres_procedimentoartigos.AV75EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarsagres_procedimentoartigos.AV175ValEncoding = aP1_ValEncoding;
         objimportarsagres_procedimentoartigos.context.SetSubmitInitialConfig(context);
         objimportarsagres_procedimentoartigos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarsagres_procedimentoartigos);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importarsagres_procedimentoartigos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Works in two phases. The first four files only fill in-memory lists, and the last three
      /// use those lists to find target records and write to the database. Because the lists exist
      /// only for this call, a row in ato_autor_obra.txt can only reach an author read from
      /// atr_autor.txt in the same call. Every early return goes through cleanup, which commits, so
      /// writes made before a stop remain.
      /// </summary>
      void executePrivate( )
      {
         // Gx_time was set in initialize, so the logged start time is the moment the instance was
         // initialized.
         GX_msglist.addItem("Início complemento artigos as "+Gx_time);
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "asn_assunto.txt");
         AV12Arquivo.Source = AV74EndArquivo;
         // Only asn_assunto.txt is checked for existence; the other six files are opened without a
         // check.
         if ( ! AV12Arquivo.Exists() )
         {
            // The run is marked with "S" in AV157TemErro and then stops through cleanup, so
            // nothing is read or written.
            AV157TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo asn_assunto.txt não encontrado: "+StringUtil.Trim( AV74EndArquivo));
            this.cleanup();
            return;
         }
         AV93IndPrimeiraVez = "S";
         // The path is rebuilt from folder and file name right before opening, the same pattern
         // used for every later file.
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "asn_assunto.txt");
         // Every file is opened with the encoding name the caller passed in AV175ValEncoding; the
         // same value serves all seven files.
         AV123Ret = context.FileIOInstance.dfropen( AV74EndArquivo, 1024, "", "#", AV175ValEncoding);
         // dfrnext returns 0 while another record is available, so the loop ends at the end of the
         // file. The same read loop is repeated for each file below.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            // dfrgtxt reads the current record into AV176ValLinha with a 2000-character limit. Its
            // status passes through GXt_int1 into AV123Ret, which the loop does not test.
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV176ValLinha, 2000);
            AV123Ret = GXt_int1;
            // The line goes to desfrangalhatextoentreaspasirregular together with "|" and a double
            // quote, which returns the fields in AV177VetTextos and their count in AV122QtdTextos.
            // Indexes are written as field number minus one, so [9-1] is the ninth field.
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV176ValLinha,  "|",  "\"", out  AV177VetTextos, out  AV122QtdTextos) ;
            // Field 1, parsed with "." as the decimal point and cast to long, becomes the exported
            // subject number used as the key of the subject list.
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV177VetTextos[1-1], "."));
            AV166TipoAssunto = AV177VetTextos[2-1];
            // Field 2 chooses the field code passed to pmap100. "51", after trimming, gives "151";
            // any other value, including a blank field, gives "150".
            if ( StringUtil.StrCmp(StringUtil.Trim( AV166TipoAssunto), "51") == 0 )
            {
               AV13AtdCodCampo = "151";
            }
            else
            {
               AV13AtdCodCampo = "150";
            }
            // Field 9, trimmed, is the identification text used both for the ordering value and
            // for the pmap100 lookup.
            AV14AtdDesIdentificacao = StringUtil.Trim( AV177VetTextos[9-1]);
            // garnorex016 derives AV184AtdValOrdenacao from the identification with a length argument
            // of 50. pmap100 then needs both the identification and that value.
            new garnorex016(context ).execute(  AV14AtdDesIdentificacao,  50, out  AV184AtdValOrdenacao) ;
            // AV185AtdNroDescarte is reset to 0 before every call, so each row is looked up with
            // the same value.
            AV185AtdNroDescarte = 0;
            // pmap100 returns AV15AtdNro and AV90IndExisteAutoridade for this ordering value,
            // identification and field code. Only rows for which it reports "S" are kept.
            new pmap100(context ).execute(  AV184AtdValOrdenacao,  AV14AtdDesIdentificacao,  AV185AtdNroDescarte,  AV13AtdCodCampo, out  AV15AtdNro, out  AV90IndExisteAutoridade) ;
            if ( StringUtil.StrCmp(AV90IndExisteAutoridade, "S") == 0 )
            {
               // A kept row maps the exported subject number (field 1) to the AtdNro from pmap100.
               // The aso_assunto_obra.txt loop later searches this list.
               AV136SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV136SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = AV16AtdNroOrigem;
               AV136SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV15AtdNro;
               // The list is searched from the front and stops at the first hit, so if two rows
               // share an origin number, the one added first wins.
               AV149SdtRolRelacionamentoAssuntos.Add(AV136SdtItemRelacionamentoAssuntos, 0);
            }
         }
         // All files go through the same context.FileIOInstance, so each is closed before the next
         // dfropen.
         AV123Ret = context.FileIOInstance.dfrclose( );
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "atr_autor.txt");
         AV123Ret = context.FileIOInstance.dfropen( AV74EndArquivo, 1024, "", "#", AV175ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV176ValLinha, 2000);
            AV123Ret = GXt_int1;
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV176ValLinha,  "|",  "\"", out  AV177VetTextos, out  AV122QtdTextos) ;
            // Field 1 is the exported author number, the key of the author list built below.
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV177VetTextos[1-1], "."));
            // When field 5 is not blank, the identification is "field5, field3"; for example
            // "Silva" and "Ana" give "Silva, Ana". Otherwise it is field 3 alone.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177VetTextos[5-1])) )
            {
               AV14AtdDesIdentificacao = StringUtil.Trim( AV177VetTextos[5-1]) + ", " + StringUtil.Trim( AV177VetTextos[3-1]);
            }
            else
            {
               AV14AtdDesIdentificacao = StringUtil.Trim( AV177VetTextos[3-1]);
            }
            AV166TipoAssunto = AV177VetTextos[2-1];
            // Field 2 maps "10" to "110", "11" to "111", and any other value, including blank, to
            // "100".
            if ( StringUtil.StrCmp(StringUtil.Trim( AV166TipoAssunto), "10") == 0 )
            {
               AV13AtdCodCampo = "110";
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( AV166TipoAssunto), "11") == 0 )
               {
                  AV13AtdCodCampo = "111";
               }
               else
               {
                  AV13AtdCodCampo = "100";
               }
            }
            // This is the same ordering-value and pmap100 lookup as for subjects, but with the
            // author field code. Kept rows go to the author list that ato_autor_obra.txt is
            // resolved against.
            new garnorex016(context ).execute(  AV14AtdDesIdentificacao,  50, out  AV184AtdValOrdenacao) ;
            AV185AtdNroDescarte = 0;
            new pmap100(context ).execute(  AV184AtdValOrdenacao,  AV14AtdDesIdentificacao,  AV185AtdNroDescarte,  AV13AtdCodCampo, out  AV15AtdNro, out  AV90IndExisteAutoridade) ;
            if ( StringUtil.StrCmp(AV90IndExisteAutoridade, "S") == 0 )
            {
               AV137SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV137SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV16AtdNroOrigem;
               AV137SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV15AtdNro;
               AV150SdtRolRelacionamentoAutores.Add(AV137SdtItemRelacionamentoAutores, 0);
            }
         }
         AV123Ret = context.FileIOInstance.dfrclose( );
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "tit_titulo.txt");
         AV123Ret = context.FileIOInstance.dfropen( AV74EndArquivo, 1024, "", "#", AV175ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV176ValLinha, 2000);
            AV123Ret = GXt_int1;
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV176ValLinha,  "|",  "\"", out  AV177VetTextos, out  AV122QtdTextos) ;
            // Rows with a blank field 3 are skipped, so they never supply a title text.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177VetTextos[3-1])) )
            {
               AV142SdtItemTitulos = new SdtSdtTemporarioGeral(context);
               // The key is the trimmed text of field 1, kept as a string. Lookups later format a
               // title number with Str(…,10,0) and trim it, so a key written as "042" would not
               // match title number 42.
               AV142SdtItemTitulos.gxTpr_Valchave = StringUtil.Trim( AV177VetTextos[1-1]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177VetTextos[4-1])) )
               {
                  // When field 4 is not blank, it is put before field 3 with one space; for
                  // example "A" and "casa" give "A casa". Otherwise field 3 alone is the title
                  // text.
                  AV142SdtItemTitulos.gxTpr_Valdemaisdados = StringUtil.Trim( AV177VetTextos[4-1]) + " " + StringUtil.Trim( AV177VetTextos[3-1]);
               }
               else
               {
                  AV142SdtItemTitulos.gxTpr_Valdemaisdados = StringUtil.Trim( AV177VetTextos[3-1]);
               }
               AV156SdtRolTitulos.Add(AV142SdtItemTitulos, 0);
            }
         }
         AV123Ret = context.FileIOInstance.dfrclose( );
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "obr_obra.txt");
         AV123Ret = context.FileIOInstance.dfropen( AV74EndArquivo, 1024, "", "#", AV175ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV176ValLinha, 2000);
            AV123Ret = GXt_int1;
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV176ValLinha,  "|",  "\"", out  AV177VetTextos, out  AV122QtdTextos) ;
            // Field 1 is the work number, field 4 its title number, field 8 its parent work
            // number, field 3 its type, and field 9 the value that decides whether the row is
            // kept.
            AV104NroIdObra = (long)(NumberUtil.Val( AV177VetTextos[1-1], "."));
            AV108NroIdTitulo = (long)(NumberUtil.Val( AV177VetTextos[4-1], "."));
            AV107NroIdSuperobra = (long)(NumberUtil.Val( AV177VetTextos[8-1], "."));
            AV181TipObra = StringUtil.Trim( AV177VetTextos[3-1]);
            AV105NroIdPeriodico = (long)(NumberUtil.Val( AV177VetTextos[9-1], "."));
            // Only works whose field 9 parses above 0 are stored. Notes and links naming any other
            // work find nothing in the list and are skipped.
            if ( AV105NroIdPeriodico > 0 )
            {
               // Numero1 holds the work, Numero2 the title, Numero3 the parent work and Conteudo
               // the type. The three later lookup loops read these slots.
               AV182SdtItemObras = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
               AV182SdtItemObras.gxTpr_Numero1 = AV104NroIdObra;
               AV182SdtItemObras.gxTpr_Numero2 = AV108NroIdTitulo;
               AV182SdtItemObras.gxTpr_Numero3 = AV107NroIdSuperobra;
               AV182SdtItemObras.gxTpr_Conteudo = AV181TipObra;
               AV183SdtRolObras.Add(AV182SdtItemObras, 0);
            }
         }
         AV123Ret = context.FileIOInstance.dfrclose( );
         // Item and article numbers start at 0 before the note file is read.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "not_nota.txt");
         AV123Ret = context.FileIOInstance.dfropen( AV74EndArquivo, 1024, "", "#", AV175ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV176ValLinha, 2000);
            AV123Ret = GXt_int1;
            // Every occurrence of "NULL" is removed from the raw line before splitting, including
            // inside longer text, so fields exported as NULL arrive empty.
            AV176ValLinha = StringUtil.StringReplace( AV176ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV176ValLinha,  "|",  "\"", out  AV177VetTextos, out  AV122QtdTextos) ;
            AV158TextoAuxiliar = StringUtil.Trim( AV177VetTextos[1-1]);
            // Rows whose trimmed first field is longer than 10 characters are skipped entirely;
            // for example, an 11-character first field skips the row.
            if ( ! ( StringUtil.Len( StringUtil.Trim( AV158TextoAuxiliar)) > 10 ) )
            {
               // Field 2 is the work the note belongs to, and field 3 is the note type.
               AV104NroIdObra = (long)(NumberUtil.Val( AV177VetTextos[2-1], "."));
               AV179TipoNota = StringUtil.Trim( AV177VetTextos[3-1]);
               AV42DicNroSequencia = 0;
               // The note type picks the sequence number: "502" gives 87, "504" 88, "505" 89,
               // "506" 90, and any other value, including blank, 85.
               if ( StringUtil.StrCmp(AV179TipoNota, "502") == 0 )
               {
                  AV42DicNroSequencia = 87;
               }
               else if ( StringUtil.StrCmp(AV179TipoNota, "504") == 0 )
               {
                  AV42DicNroSequencia = 88;
               }
               else if ( StringUtil.StrCmp(AV179TipoNota, "505") == 0 )
               {
                  AV42DicNroSequencia = 89;
               }
               else if ( StringUtil.StrCmp(AV179TipoNota, "506") == 0 )
               {
                  AV42DicNroSequencia = 90;
               }
               else
               {
                  AV42DicNroSequencia = 85;
               }
               // Field 4, trimmed, is the content that S111 writes for this note.
               AV35CvdValCont = StringUtil.Trim( AV177VetTextos[4-1]);
               // The parent work is reset so a row whose work is not in the list fails the > 0
               // test, instead of reusing the previous row's parent work.
               AV107NroIdSuperobra = 0;
               AV189GXV1 = 1;
               // A linear scan from item 1 to Count that stops at the first work whose number
               // equals field 2, copying its parent work, title and type.
               while ( AV189GXV1 <= AV183SdtRolObras.Count )
               {
                  AV182SdtItemObras = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV183SdtRolObras.Item(AV189GXV1));
                  if ( AV182SdtItemObras.gxTpr_Numero1 == AV104NroIdObra )
                  {
                     AV107NroIdSuperobra = AV182SdtItemObras.gxTpr_Numero3;
                     AV108NroIdTitulo = AV182SdtItemObras.gxTpr_Numero2;
                     AV181TipObra = StringUtil.Trim( AV182SdtItemObras.gxTpr_Conteudo);
                     break;
                  }
                  AV189GXV1 = (int)(AV189GXV1+1);
               }
               // A parent work number of 0, whether the work was not found or stored 0 there,
               // skips the row.
               if ( AV107NroIdSuperobra > 0 )
               {
                  // The title text is cleared first, so a title number missing from the list does
                  // not inherit the previous row's title.
                  AV57DscTitulo = "";
                  AV190GXV2 = 1;
                  while ( AV190GXV2 <= AV156SdtRolTitulos.Count )
                  {
                     AV142SdtItemTitulos = ((SdtSdtTemporarioGeral)AV156SdtRolTitulos.Item(AV190GXV2));
                     // Title number 42 is formatted as "42" here and must equal the stored key
                     // exactly.
                     if ( StringUtil.StrCmp(AV142SdtItemTitulos.gxTpr_Valchave, StringUtil.Trim( StringUtil.Str( (decimal)(AV108NroIdTitulo), 10, 0))) == 0 )
                     {
                        AV57DscTitulo = StringUtil.Trim( AV142SdtItemTitulos.gxTpr_Valdemaisdados);
                        break;
                     }
                     AV190GXV2 = (int)(AV190GXV2+1);
                  }
                  // The parent work number, formatted as whole-number text, becomes
                  // AV64DvoNroPatrimonio; for example 1234 becomes "1234". S121 searches T0007
                  // with it.
                  AV64DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV107NroIdSuperobra), 10, 0));
                  // S121 sets AV52DocNro and AV67DvoNroVolu from the first matching T0007 row.
                  // When none matches, AV67DvoNroVolu is 0 and AV52DocNro keeps the value from an
                  // earlier row.
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
                  // The volume number is used as the item number, both for the NNN987 search and
                  // for the write in S111.
                  AV21CedNroItem = AV67DvoNroVolu;
                  AV20CedNroArtigo = 0;
                  // Cursor 0 returns the NNN987 rows of entity type "AT" for this document and
                  // item, ordered by article and entity code. The first row whose name from
                  // pmap025 equals the title text supplies the article.
                  pr_default.execute(0, new Object[] {AV52DocNro, AV21CedNroItem});
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A247ScdNroRepS = P01QB2_A247ScdNroRepS[0];
                     A246ScdNroSeqS = P01QB2_A246ScdNroSeqS[0];
                     A244CedNroRepC = P01QB2_A244CedNroRepC[0];
                     A243CedNroSeqC = P01QB2_A243CedNroSeqC[0];
                     A241CedNroItem = P01QB2_A241CedNroItem[0];
                     A5DocNro = P01QB2_A5DocNro[0];
                     A242CedNroArti = P01QB2_A242CedNroArti[0];
                     A249ScdCodEnti = P01QB2_A249ScdCodEnti[0];
                     A248ScdTipEnti = P01QB2_A248ScdTipEnti[0];
                     A245ScdNroAgru = P01QB2_A245ScdNroAgru[0];
                     // GXt_char2 carries the name through pmap025's out parameter into
                     // A1208ScdNomEnti.
                     GXt_char2 = A1208ScdNomEnti;
                     new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char2) ;
                     A1208ScdNomEnti = GXt_char2;
                     // The fetched name is trimmed and the title text was trimmed when stored, so
                     // surrounding spaces on either side do not prevent a match.
                     if ( StringUtil.StrCmp(StringUtil.Trim( A1208ScdNomEnti), AV57DscTitulo) == 0 )
                     {
                        AV20CedNroArtigo = A242CedNroArti;
                        break;
                     }
                     pr_default.readNext(0);
                  }
                  // The cursor is closed both after a break and at end of data, so it can be
                  // executed again for the next file row.
                  pr_default.close(0);
                  // Article 0 means no name matched, and nothing is written for this note.
                  if ( AV20CedNroArtigo > 0 )
                  {
                     // retornamaiorrepeticaodocampo takes document, item and article by reference
                     // plus the sequence, and returns AV22CedNroRepC. Adding 1 makes the new
                     // repetition one higher; for example, 2 becomes 3.
                     new retornamaiorrepeticaodocampo(context ).execute( ref  AV52DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV42DicNroSequencia, out  AV22CedNroRepC) ;
                     AV22CedNroRepC = (short)(AV22CedNroRepC+1);
                     // Sub-field sequence, group and sub-field repetition are all 1. Entity type
                     // "NU" with an empty code accompanies the note text in AV35CvdValCont.
                     AV43DisNroSequenciaSubcampo = 1;
                     AV128ScdNroAgru = 1;
                     AV129ScdNroRepS = 1;
                     AV130ScdTipEnti = "NU";
                     AV127ScdCodEnti = "";
                     // S111 reads every field set above, so all of them must be assigned before
                     // this call.
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        return;
                     }
                  }
               }
            }
         }
         AV123Ret = context.FileIOInstance.dfrclose( );
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "ato_autor_obra.txt");
         AV123Ret = context.FileIOInstance.dfropen( AV74EndArquivo, 1024, "", "#", AV175ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV176ValLinha, 2000);
            AV123Ret = GXt_int1;
            AV176ValLinha = StringUtil.StringReplace( AV176ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV176ValLinha,  "|",  "\"", out  AV177VetTextos, out  AV122QtdTextos) ;
            // Field 1 is the exported author number, field 2 the work, and field 4 the priority
            // that picks the sequence.
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV177VetTextos[1-1], "."));
            AV104NroIdObra = (long)(NumberUtil.Val( AV177VetTextos[2-1], "."));
            AV178NroPrioridade = (short)(NumberUtil.Val( AV177VetTextos[4-1], "."));
            // The work is resolved the same way as for notes: reset the parent work, scan the work
            // list, then require a parent work above 0.
            AV107NroIdSuperobra = 0;
            AV192GXV3 = 1;
            while ( AV192GXV3 <= AV183SdtRolObras.Count )
            {
               AV182SdtItemObras = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV183SdtRolObras.Item(AV192GXV3));
               if ( AV182SdtItemObras.gxTpr_Numero1 == AV104NroIdObra )
               {
                  AV107NroIdSuperobra = AV182SdtItemObras.gxTpr_Numero3;
                  AV108NroIdTitulo = AV182SdtItemObras.gxTpr_Numero2;
                  AV181TipObra = StringUtil.Trim( AV182SdtItemObras.gxTpr_Conteudo);
                  break;
               }
               AV192GXV3 = (int)(AV192GXV3+1);
            }
            if ( AV107NroIdSuperobra > 0 )
            {
               AV57DscTitulo = "";
               AV193GXV4 = 1;
               while ( AV193GXV4 <= AV156SdtRolTitulos.Count )
               {
                  AV142SdtItemTitulos = ((SdtSdtTemporarioGeral)AV156SdtRolTitulos.Item(AV193GXV4));
                  if ( StringUtil.StrCmp(AV142SdtItemTitulos.gxTpr_Valchave, StringUtil.Trim( StringUtil.Str( (decimal)(AV108NroIdTitulo), 10, 0))) == 0 )
                  {
                     AV57DscTitulo = StringUtil.Trim( AV142SdtItemTitulos.gxTpr_Valdemaisdados);
                     break;
                  }
                  AV193GXV4 = (int)(AV193GXV4+1);
               }
               // Same route to a document as for notes: parent work text, then S121, then the
               // volume as item, then an article whose name equals the title.
               AV64DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV107NroIdSuperobra), 10, 0));
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV21CedNroItem = AV67DvoNroVolu;
               AV20CedNroArtigo = 0;
               // Cursor 1 holds the same query as cursor 0; each file loop uses its own cursor
               // index.
               pr_default.execute(1, new Object[] {AV52DocNro, AV21CedNroItem});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A247ScdNroRepS = P01QB3_A247ScdNroRepS[0];
                  A246ScdNroSeqS = P01QB3_A246ScdNroSeqS[0];
                  A244CedNroRepC = P01QB3_A244CedNroRepC[0];
                  A243CedNroSeqC = P01QB3_A243CedNroSeqC[0];
                  A241CedNroItem = P01QB3_A241CedNroItem[0];
                  A5DocNro = P01QB3_A5DocNro[0];
                  A242CedNroArti = P01QB3_A242CedNroArti[0];
                  A249ScdCodEnti = P01QB3_A249ScdCodEnti[0];
                  A248ScdTipEnti = P01QB3_A248ScdTipEnti[0];
                  A245ScdNroAgru = P01QB3_A245ScdNroAgru[0];
                  GXt_char2 = A1208ScdNomEnti;
                  new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char2) ;
                  A1208ScdNomEnti = GXt_char2;
                  if ( StringUtil.StrCmp(StringUtil.Trim( A1208ScdNomEnti), AV57DscTitulo) == 0 )
                  {
                     AV20CedNroArtigo = A242CedNroArti;
                     break;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // The author is looked up only after an article matched.
               if ( AV20CedNroArtigo > 0 )
               {
                  // AV15AtdNro is reset so 0 means the author was not found in the list.
                  AV15AtdNro = 0;
                  AV195GXV5 = 1;
                  while ( AV195GXV5 <= AV150SdtRolRelacionamentoAutores.Count )
                  {
                     AV137SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV150SdtRolRelacionamentoAutores.Item(AV195GXV5));
                     // The first author list entry whose origin equals field 1 supplies the
                     // AtdNro; the long value is cast to int.
                     if ( AV16AtdNroOrigem == AV137SdtItemRelacionamentoAutores.gxTpr_Nroentidadede )
                     {
                        AV15AtdNro = (int)(AV137SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
                        break;
                     }
                     AV195GXV5 = (int)(AV195GXV5+1);
                  }
                  if ( ! (0==AV15AtdNro) )
                  {
                     // Priority 1 writes sequence 45. Any other value, including 0 from a blank
                     // field, writes 143.
                     if ( AV178NroPrioridade == 1 )
                     {
                        AV42DicNroSequencia = 45;
                     }
                     else
                     {
                        AV42DicNroSequencia = 143;
                     }
                     new retornamaiorrepeticaodocampo(context ).execute( ref  AV52DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV42DicNroSequencia, out  AV22CedNroRepC) ;
                     AV22CedNroRepC = (short)(AV22CedNroRepC+1);
                     AV43DisNroSequenciaSubcampo = 1;
                     AV128ScdNroAgru = 1;
                     AV129ScdNroRepS = 1;
                     // The content is empty. The author is carried by entity type "AT" and a code
                     // that is AtdNro formatted with Str(…,6,0) and trimmed; for example, 523
                     // becomes "523".
                     AV35CvdValCont = "";
                     AV130ScdTipEnti = "AT";
                     AV127ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        return;
                     }
                  }
               }
            }
         }
         AV123Ret = context.FileIOInstance.dfrclose( );
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "aso_assunto_obra.txt");
         AV123Ret = context.FileIOInstance.dfropen( AV74EndArquivo, 1024, "", "#", AV175ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV176ValLinha, 2000);
            AV123Ret = GXt_int1;
            AV176ValLinha = StringUtil.StringReplace( AV176ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV176ValLinha,  "|",  "\"", out  AV177VetTextos, out  AV122QtdTextos) ;
            // Field 1 is the exported subject number and field 2 the work; no priority or type is
            // read from this file.
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV177VetTextos[1-1], "."));
            AV104NroIdObra = (long)(NumberUtil.Val( AV177VetTextos[2-1], "."));
            AV107NroIdSuperobra = 0;
            AV196GXV6 = 1;
            while ( AV196GXV6 <= AV183SdtRolObras.Count )
            {
               AV182SdtItemObras = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV183SdtRolObras.Item(AV196GXV6));
               if ( AV182SdtItemObras.gxTpr_Numero1 == AV104NroIdObra )
               {
                  AV107NroIdSuperobra = AV182SdtItemObras.gxTpr_Numero3;
                  AV108NroIdTitulo = AV182SdtItemObras.gxTpr_Numero2;
                  break;
               }
               AV196GXV6 = (int)(AV196GXV6+1);
            }
            // Same parent work, title and document resolution as the two previous loops.
            if ( AV107NroIdSuperobra > 0 )
            {
               AV57DscTitulo = "";
               AV197GXV7 = 1;
               while ( AV197GXV7 <= AV156SdtRolTitulos.Count )
               {
                  AV142SdtItemTitulos = ((SdtSdtTemporarioGeral)AV156SdtRolTitulos.Item(AV197GXV7));
                  if ( StringUtil.StrCmp(AV142SdtItemTitulos.gxTpr_Valchave, StringUtil.Trim( StringUtil.Str( (decimal)(AV108NroIdTitulo), 10, 0))) == 0 )
                  {
                     AV57DscTitulo = StringUtil.Trim( AV142SdtItemTitulos.gxTpr_Valdemaisdados);
                     break;
                  }
                  AV197GXV7 = (int)(AV197GXV7+1);
               }
               AV64DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV107NroIdSuperobra), 10, 0));
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               AV21CedNroItem = AV67DvoNroVolu;
               AV20CedNroArtigo = 0;
               // Cursor 2 repeats the same NNN987 query for the subject file.
               pr_default.execute(2, new Object[] {AV52DocNro, AV21CedNroItem});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A247ScdNroRepS = P01QB4_A247ScdNroRepS[0];
                  A246ScdNroSeqS = P01QB4_A246ScdNroSeqS[0];
                  A244CedNroRepC = P01QB4_A244CedNroRepC[0];
                  A243CedNroSeqC = P01QB4_A243CedNroSeqC[0];
                  A241CedNroItem = P01QB4_A241CedNroItem[0];
                  A5DocNro = P01QB4_A5DocNro[0];
                  A242CedNroArti = P01QB4_A242CedNroArti[0];
                  A249ScdCodEnti = P01QB4_A249ScdCodEnti[0];
                  A248ScdTipEnti = P01QB4_A248ScdTipEnti[0];
                  A245ScdNroAgru = P01QB4_A245ScdNroAgru[0];
                  GXt_char2 = A1208ScdNomEnti;
                  new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char2) ;
                  A1208ScdNomEnti = GXt_char2;
                  if ( StringUtil.StrCmp(StringUtil.Trim( A1208ScdNomEnti), AV57DscTitulo) == 0 )
                  {
                     AV20CedNroArtigo = A242CedNroArti;
                     break;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               if ( AV20CedNroArtigo > 0 )
               {
                  // The subject list built from asn_assunto.txt supplies the AtdNro. No match
                  // leaves 0, and nothing is written.
                  AV15AtdNro = 0;
                  AV199GXV8 = 1;
                  while ( AV199GXV8 <= AV149SdtRolRelacionamentoAssuntos.Count )
                  {
                     AV136SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV149SdtRolRelacionamentoAssuntos.Item(AV199GXV8));
                     if ( AV16AtdNroOrigem == AV136SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede )
                     {
                        AV15AtdNro = (int)(AV136SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
                        break;
                     }
                     AV199GXV8 = (int)(AV199GXV8+1);
                  }
                  if ( ! (0==AV15AtdNro) )
                  {
                     // Every subject link uses sequence 135, with entity type "AT" and the
                     // formatted AtdNro as the code, just like authors.
                     AV42DicNroSequencia = 135;
                     new retornamaiorrepeticaodocampo(context ).execute( ref  AV52DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV42DicNroSequencia, out  AV22CedNroRepC) ;
                     AV22CedNroRepC = (short)(AV22CedNroRepC+1);
                     AV43DisNroSequenciaSubcampo = 1;
                     AV128ScdNroAgru = 1;
                     AV129ScdNroRepS = 1;
                     AV35CvdValCont = "";
                     AV130ScdTipEnti = "AT";
                     AV127ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
                     S111 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        return;
                     }
                  }
               }
            }
         }
         AV123Ret = context.FileIOInstance.dfrclose( );
         // The delete step in S141 comes after all three link files are processed and closed, and
         // only when the flag holds "S".
         if ( StringUtil.StrCmp(AV89IndApagaAutoridades, "S") == 0 )
         {
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // These closing messages are added whenever the loops finish, whether or not any row was
         // written.
         GX_msglist.addItem(".");
         GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso!");
         this.cleanup();
      }

      /// <summary>
      /// Writes one field repetition. pmap003 is called with "UPD" and then pmap001 with "INS",
      /// both reading the shared document, item, article, sequence and repetition fields. The
      /// operation codes pass through GXt_char2 and GXt_char3 because both procedures take them by
      /// reference.
      /// </summary>
      protected void S111( )
      {
         GXt_char2 = "UPD";
         new pmap003(context ).execute( ref  GXt_char2, ref  AV52DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV42DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
         GXt_char3 = "INS";
         new pmap001(context ).execute( ref  GXt_char3, ref  AV52DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV42DicNroSequencia, ref  AV22CedNroRepC, ref  AV128ScdNroAgru, ref  AV43DisNroSequenciaSubcampo, ref  AV129ScdNroRepS, ref  AV35CvdValCont, ref  AV127ScdCodEnti, ref  AV130ScdTipEnti) ;
      }

      /// <summary>
      /// Finds the document and volume for AV64DvoNroPatrimonio. AV67DvoNroVolu is reset to 0, and
      /// only the first T0007 row from cursor 3 is read before the break. With no row,
      /// AV67DvoNroVolu stays 0 and AV52DocNro is left unchanged.
      /// </summary>
      protected void S121( )
      {
         AV67DvoNroVolu = 0;
         pr_default.execute(3, new Object[] {AV64DvoNroPatrimonio});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A32DvoNroPatr = P01QB5_A32DvoNroPatr[0];
            n32DvoNroPatr = P01QB5_n32DvoNroPatr[0];
            A5DocNro = P01QB5_A5DocNro[0];
            A22DvoNroVolu = P01QB5_A22DvoNroVolu[0];
            A16UndCod = P01QB5_A16UndCod[0];
            A17DoeNroSequ = P01QB5_A17DoeNroSequ[0];
            A23DvoNroTomo = P01QB5_A23DvoNroTomo[0];
            AV52DocNro = A5DocNro;
            AV67DvoNroVolu = A22DvoNroVolu;
            break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Resolves AV10AcoDes to an area number. When checaseareaconhecimentoexiste reports "N", the
      /// area is inserted with empty code and free field, and a sub-area named "Geral" is inserted
      /// under it. Otherwise the sub-area number is set to 1. Cursor 4 then updates T0008 for
      /// AV52DocNro, and the n8SacNro and n7AcoNro flags decide whether each column is written as
      /// null.
      /// </summary>
      protected void S131( )
      {
         new checaseareaconhecimentoexiste(context ).execute(  AV10AcoDes, out  AV11AcoNro, out  AV88IndAchou) ;
         if ( StringUtil.StrCmp(AV88IndAchou, "N") == 0 )
         {
            AV8AcoCampo1Livre = "";
            AV9AcoCod = "";
            new insereareaconhecimento(context ).execute(  AV10AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV11AcoNro) ;
            AV124SacCampo1Livre = "";
            AV125SacNom = "Geral";
            new inseresubareaconhecimento(context ).execute(  AV11AcoNro,  AV125SacNom,  AV124SacCampo1Livre, out  AV126SacNro) ;
         }
         else
         {
            AV126SacNro = 1;
         }
         pr_default.execute(4, new Object[] {n8SacNro, AV126SacNro, n7AcoNro, AV11AcoNro, AV52DocNro});
         pr_default.close(4);
         // Marking T0008 as updated tells the smart cache that its cached data for that table is
         // stale.
         dsDefault.SmartCacheProvider.SetUpdated("T0008");
      }

      /// <summary>
      /// Empties MAT013, MAT014, MAT015 and MAT016 in that order. For each table, an exclusive
      /// NOWAIT lock is taken first, then cursors 5 to 8 run DELETE with no WHERE clause, and then
      /// the cache is marked updated for that table. The lock commands and deletes share the error
      /// mask that includes GX_MASKLOOPLOCK.
      /// </summary>
      protected void S141( )
      {
         GX_msglist.addItem("Limpei autoridades");
         cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
         // RGZ runs the raw LOCK statement on the default data store and is dropped right after,
         // so a new command is built for each table.
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(5);
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("MAT013");
         cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(6);
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("MAT014");
         cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(7);
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("MAT015");
         cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0,true,false,null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         pr_default.execute(8);
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("MAT016");
      }

      /// <summary>
      /// Resolves AV34CurNom to a course. When checasecursoexiste reports "N", it inserts the
      /// course and a discipline named by AV40DcpNom; otherwise the discipline number is 1. Each
      /// T0008 row of AV52DocNro then gets one T0074 row with the course, discipline and type "B".
      /// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and the loop
      /// continues either way.
      /// </summary>
      protected void S151( )
      {
         new checasecursoexiste(context ).execute(  AV34CurNom, out  AV33CurCod, out  AV88IndAchou) ;
         if ( StringUtil.StrCmp(AV88IndAchou, "N") == 0 )
         {
            AV32CurCampo1Livre = "";
            new inserecurso(context ).execute(  AV34CurNom,  AV32CurCampo1Livre, out  AV33CurCod) ;
            AV39DcpCampo1Livre = "";
            new inseredisciplina(context ).execute(  AV33CurCod,  AV40DcpNom,  AV39DcpCampo1Livre, out  AV41DcpNro) ;
         }
         else
         {
            AV41DcpNro = 1;
         }
         AV38DceTipBibliografia = "B";
         pr_default.execute(9, new Object[] {AV52DocNro});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A17DoeNroSequ = P01QB11_A17DoeNroSequ[0];
            A16UndCod = P01QB11_A16UndCod[0];
            A5DocNro = P01QB11_A5DocNro[0];
            A527DoeDesMoed = P01QB11_A527DoeDesMoed[0];
            A108CurCod = AV33CurCod;
            A109DcpNro = AV41DcpNro;
            A460DceTipBibl = AV38DceTipBibliografia;
            pr_default.execute(10, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("T0074");
            if ( (pr_default.getStatus(10) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Every exit path, normal or early, ends here. Data stores are committed first, so partial
      /// work is kept. Connections are closed only when this procedure is the entry point.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarsagres_procedimentoartigos",pr_default);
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
      /// Resets every working field to empty, allocates the four in-memory lists and the
      /// one-element result buffers, and builds pr_default with the cursor helper. execute and
      /// executeSubmit both call it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV74EndArquivo = "";
         AV12Arquivo = new GxFile(context.GetPhysicalPath());
         AV157TemErro = "";
         AV93IndPrimeiraVez = "";
         AV176ValLinha = "";
         // The field array starts with 200 empty strings, and the loops read fields up to index 9.
         AV177VetTextos = new string[200] ;
         GX_I = 1;
         while ( GX_I <= 200 )
         {
            AV177VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV166TipoAssunto = "";
         AV13AtdCodCampo = "";
         AV14AtdDesIdentificacao = "";
         AV184AtdValOrdenacao = "";
         AV90IndExisteAutoridade = "";
         AV136SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         // The four lists are recreated here, so every run starts with no subjects, authors,
         // titles or works.
         AV149SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV137SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV150SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV142SdtItemTitulos = new SdtSdtTemporarioGeral(context);
         AV156SdtRolTitulos = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
         AV181TipObra = "";
         AV182SdtItemObras = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV183SdtRolObras = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV158TextoAuxiliar = "";
         AV179TipoNota = "";
         AV35CvdValCont = "";
         AV57DscTitulo = "";
         AV64DvoNroPatrimonio = "";
         scmdbuf = "";
         P01QB2_A247ScdNroRepS = new short[1] ;
         P01QB2_A246ScdNroSeqS = new short[1] ;
         P01QB2_A244CedNroRepC = new short[1] ;
         P01QB2_A243CedNroSeqC = new short[1] ;
         P01QB2_A241CedNroItem = new int[1] ;
         P01QB2_A5DocNro = new int[1] ;
         P01QB2_A242CedNroArti = new short[1] ;
         P01QB2_A249ScdCodEnti = new string[] {""} ;
         P01QB2_A248ScdTipEnti = new string[] {""} ;
         P01QB2_A245ScdNroAgru = new short[1] ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         A1208ScdNomEnti = "";
         AV130ScdTipEnti = "";
         AV127ScdCodEnti = "";
         P01QB3_A247ScdNroRepS = new short[1] ;
         P01QB3_A246ScdNroSeqS = new short[1] ;
         P01QB3_A244CedNroRepC = new short[1] ;
         P01QB3_A243CedNroSeqC = new short[1] ;
         P01QB3_A241CedNroItem = new int[1] ;
         P01QB3_A5DocNro = new int[1] ;
         P01QB3_A242CedNroArti = new short[1] ;
         P01QB3_A249ScdCodEnti = new string[] {""} ;
         P01QB3_A248ScdTipEnti = new string[] {""} ;
         P01QB3_A245ScdNroAgru = new short[1] ;
         P01QB4_A247ScdNroRepS = new short[1] ;
         P01QB4_A246ScdNroSeqS = new short[1] ;
         P01QB4_A244CedNroRepC = new short[1] ;
         P01QB4_A243CedNroSeqC = new short[1] ;
         P01QB4_A241CedNroItem = new int[1] ;
         P01QB4_A5DocNro = new int[1] ;
         P01QB4_A242CedNroArti = new short[1] ;
         P01QB4_A249ScdCodEnti = new string[] {""} ;
         P01QB4_A248ScdTipEnti = new string[] {""} ;
         P01QB4_A245ScdNroAgru = new short[1] ;
         AV89IndApagaAutoridades = "";
         GXt_char2 = "";
         AV23CedValIndi = "";
         GXt_char3 = "";
         P01QB5_A32DvoNroPatr = new string[] {""} ;
         P01QB5_n32DvoNroPatr = new bool[] {false} ;
         P01QB5_A5DocNro = new int[1] ;
         P01QB5_A22DvoNroVolu = new int[1] ;
         P01QB5_A16UndCod = new short[1] ;
         P01QB5_A17DoeNroSequ = new short[1] ;
         P01QB5_A23DvoNroTomo = new short[1] ;
         A32DvoNroPatr = "";
         AV10AcoDes = "";
         AV88IndAchou = "";
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         AV124SacCampo1Livre = "";
         AV125SacNom = "";
         cmdBuffer = "";
         AV34CurNom = "";
         AV32CurCampo1Livre = "";
         AV39DcpCampo1Livre = "";
         AV40DcpNom = "";
         AV38DceTipBibliografia = "";
         P01QB11_A17DoeNroSequ = new short[1] ;
         P01QB11_A16UndCod = new short[1] ;
         P01QB11_A5DocNro = new int[1] ;
         P01QB11_A527DoeDesMoed = new string[] {""} ;
         A527DoeDesMoed = "";
         A460DceTipBibl = "";
         Gx_emsg = "";
         // The buffer groups follow cursor-index order, matching getCursors. Update, insert and
         // delete cursors return no columns, so their groups are empty. getResults fills element 0
         // of these arrays, and the loops copy them into the A-fields.
         pr_default = new DataStoreProvider(context, new importarsagres_procedimentoartigos__default(),
            new Object[][] {
                new Object[] {
               P01QB2_A247ScdNroRepS, P01QB2_A246ScdNroSeqS, P01QB2_A244CedNroRepC, P01QB2_A243CedNroSeqC, P01QB2_A241CedNroItem, P01QB2_A5DocNro, P01QB2_A242CedNroArti, P01QB2_A249ScdCodEnti, P01QB2_A248ScdTipEnti, P01QB2_A245ScdNroAgru
               }
               , new Object[] {
               P01QB3_A247ScdNroRepS, P01QB3_A246ScdNroSeqS, P01QB3_A244CedNroRepC, P01QB3_A243CedNroSeqC, P01QB3_A241CedNroItem, P01QB3_A5DocNro, P01QB3_A242CedNroArti, P01QB3_A249ScdCodEnti, P01QB3_A248ScdTipEnti, P01QB3_A245ScdNroAgru
               }
               , new Object[] {
               P01QB4_A247ScdNroRepS, P01QB4_A246ScdNroSeqS, P01QB4_A244CedNroRepC, P01QB4_A243CedNroSeqC, P01QB4_A241CedNroItem, P01QB4_A5DocNro, P01QB4_A242CedNroArti, P01QB4_A249ScdCodEnti, P01QB4_A248ScdTipEnti, P01QB4_A245ScdNroAgru
               }
               , new Object[] {
               P01QB5_A32DvoNroPatr, P01QB5_n32DvoNroPatr, P01QB5_A5DocNro, P01QB5_A22DvoNroVolu, P01QB5_A16UndCod, P01QB5_A17DoeNroSequ, P01QB5_A23DvoNroTomo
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
               P01QB11_A17DoeNroSequ, P01QB11_A16UndCod, P01QB11_A5DocNro, P01QB11_A527DoeDesMoed
               }
               , new Object[] {
               }
            }
         );
         // Gx_time holds the time of initialization and is used in the start message.
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Receives each file I/O status; none of them is tested.
      /// </summary>
      private short AV123Ret ;
      private short AV20CedNroArtigo ;
      private short AV42DicNroSequencia ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A244CedNroRepC ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A245ScdNroAgru ;
      private short AV22CedNroRepC ;
      private short AV43DisNroSequenciaSubcampo ;
      private short AV128ScdNroAgru ;
      private short AV129ScdNroRepS ;
      private short AV178NroPrioridade ;
      private short GXt_int1 ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short AV11AcoNro ;
      private short AV126SacNro ;
      private short A8SacNro ;
      private short A7AcoNro ;
      private short AV41DcpNro ;
      private short A109DcpNro ;
      /// <summary>
      /// Field count returned by the splitter; the loops index fields directly without checking it.
      /// </summary>
      private int AV122QtdTextos ;
      private int AV185AtdNroDescarte ;
      private int AV15AtdNro ;
      private int AV21CedNroItem ;
      private int AV189GXV1 ;
      private int AV190GXV2 ;
      private int AV67DvoNroVolu ;
      /// <summary>
      /// Document number shared by S121, the NNN987 cursors, retornamaiorrepeticaodocampo and S111.
      /// It keeps its last value when S121 finds no row.
      /// </summary>
      private int AV52DocNro ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private int AV192GXV3 ;
      private int AV193GXV4 ;
      private int AV195GXV5 ;
      private int AV196GXV6 ;
      private int AV197GXV7 ;
      private int AV199GXV8 ;
      private int A22DvoNroVolu ;
      private int AV33CurCod ;
      private int GX_INS48 ;
      private int A108CurCod ;
      private int GX_I ;
      private long AV16AtdNroOrigem ;
      private long AV104NroIdObra ;
      private long AV108NroIdTitulo ;
      private long AV107NroIdSuperobra ;
      private long AV105NroIdPeriodico ;
      private string AV75EndPastaArquivos ;
      private string AV175ValEncoding ;
      private string Gx_time ;
      private string AV74EndArquivo ;
      private string AV157TemErro ;
      private string AV93IndPrimeiraVez ;
      private string AV176ValLinha ;
      /// <summary>
      /// Fields of the current line, indexed from 0; field n is at n-1.
      /// </summary>
      private string[] AV177VetTextos ;
      private string AV166TipoAssunto ;
      private string AV13AtdCodCampo ;
      private string AV14AtdDesIdentificacao ;
      private string AV184AtdValOrdenacao ;
      private string AV90IndExisteAutoridade ;
      private string AV181TipObra ;
      private string AV158TextoAuxiliar ;
      private string AV179TipoNota ;
      private string AV57DscTitulo ;
      private string AV64DvoNroPatrimonio ;
      private string scmdbuf ;
      /// <summary>
      /// Checked after each subroutine call; when true, the run ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string AV130ScdTipEnti ;
      private string AV127ScdCodEnti ;
      /// <summary>
      /// Decides whether S141 runs; only the exact value "S" triggers it.
      /// </summary>
      private string AV89IndApagaAutoridades ;
      private string GXt_char2 ;
      private string AV23CedValIndi ;
      private string GXt_char3 ;
      private string A32DvoNroPatr ;
      private string AV10AcoDes ;
      private string AV88IndAchou ;
      private string AV8AcoCampo1Livre ;
      private string AV9AcoCod ;
      private string AV124SacCampo1Livre ;
      private string AV125SacNom ;
      private string cmdBuffer ;
      private string AV34CurNom ;
      private string AV32CurCampo1Livre ;
      private string AV39DcpCampo1Livre ;
      private string AV40DcpNom ;
      private string AV38DceTipBibliografia ;
      private string A527DoeDesMoed ;
      private string A460DceTipBibl ;
      private string Gx_emsg ;
      private bool n32DvoNroPatr ;
      private bool n8SacNro ;
      private bool n7AcoNro ;
      private string AV35CvdValCont ;
      private string A1208ScdNomEnti ;
      private GxFile AV12Arquivo ;
      private SdtSdtTemporarioGeral AV142SdtItemTitulos ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV182SdtItemObras ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV136SdtItemRelacionamentoAssuntos ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV137SdtItemRelacionamentoAutores ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors by index; the index passed to execute, getStatus, readNext and close must
      /// match the order in getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P01QB2_A247ScdNroRepS ;
      private short[] P01QB2_A246ScdNroSeqS ;
      private short[] P01QB2_A244CedNroRepC ;
      private short[] P01QB2_A243CedNroSeqC ;
      private int[] P01QB2_A241CedNroItem ;
      private int[] P01QB2_A5DocNro ;
      private short[] P01QB2_A242CedNroArti ;
      private string[] P01QB2_A249ScdCodEnti ;
      private string[] P01QB2_A248ScdTipEnti ;
      private short[] P01QB2_A245ScdNroAgru ;
      private short[] P01QB3_A247ScdNroRepS ;
      private short[] P01QB3_A246ScdNroSeqS ;
      private short[] P01QB3_A244CedNroRepC ;
      private short[] P01QB3_A243CedNroSeqC ;
      private int[] P01QB3_A241CedNroItem ;
      private int[] P01QB3_A5DocNro ;
      private short[] P01QB3_A242CedNroArti ;
      private string[] P01QB3_A249ScdCodEnti ;
      private string[] P01QB3_A248ScdTipEnti ;
      private short[] P01QB3_A245ScdNroAgru ;
      private short[] P01QB4_A247ScdNroRepS ;
      private short[] P01QB4_A246ScdNroSeqS ;
      private short[] P01QB4_A244CedNroRepC ;
      private short[] P01QB4_A243CedNroSeqC ;
      private int[] P01QB4_A241CedNroItem ;
      private int[] P01QB4_A5DocNro ;
      private short[] P01QB4_A242CedNroArti ;
      private string[] P01QB4_A249ScdCodEnti ;
      private string[] P01QB4_A248ScdTipEnti ;
      private short[] P01QB4_A245ScdNroAgru ;
      private string[] P01QB5_A32DvoNroPatr ;
      private bool[] P01QB5_n32DvoNroPatr ;
      private int[] P01QB5_A5DocNro ;
      private int[] P01QB5_A22DvoNroVolu ;
      private short[] P01QB5_A16UndCod ;
      private short[] P01QB5_A17DoeNroSequ ;
      private short[] P01QB5_A23DvoNroTomo ;
      /// <summary>
      /// Holds the raw LOCK TABLE command built in S141.
      /// </summary>
      private GxCommand RGZ ;
      private short[] P01QB11_A17DoeNroSequ ;
      private short[] P01QB11_A16UndCod ;
      private int[] P01QB11_A5DocNro ;
      private string[] P01QB11_A527DoeDesMoed ;
      /// <summary>
      /// Title texts keyed by the trimmed title number text from tit_titulo.txt.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV156SdtRolTitulos ;
      /// <summary>
      /// Works from obr_obra.txt whose field 9 is above 0, with parent work, title and type.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV183SdtRolObras ;
      /// <summary>
      /// Exported subject number to AtdNro, used by the subject-work loop.
      /// </summary>
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV149SdtRolRelacionamentoAssuntos ;
      /// <summary>
      /// Exported author number to AtdNro, used by the author-work loop.
      /// </summary>
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV150SdtRolRelacionamentoAutores ;
   }

   /// <summary>
   /// Supplies the SQL and the parameter and column bindings for every cursor that pr_default runs.
   /// </summary>
   public class importarsagres_procedimentoartigos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor order defines the indexes used by the procedure: 0 to 3 and 9 are read cursors, and
      /// 4 to 8 and 10 are update, delete or insert statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static and built only while it is null, so all later instances reuse the same
       // definitions.
       if ( def == null )
       {
          Object[] prmP01QB2;
          prmP01QB2 = new Object[] {
          new ParDef("AV52DocNro",GXType.Int32,9,0) ,
          new ParDef("AV21CedNroItem",GXType.Int32,9,0)
          };
          Object[] prmP01QB3;
          prmP01QB3 = new Object[] {
          new ParDef("AV52DocNro",GXType.Int32,9,0) ,
          new ParDef("AV21CedNroItem",GXType.Int32,9,0)
          };
          Object[] prmP01QB4;
          prmP01QB4 = new Object[] {
          new ParDef("AV52DocNro",GXType.Int32,9,0) ,
          new ParDef("AV21CedNroItem",GXType.Int32,9,0)
          };
          Object[] prmP01QB5;
          prmP01QB5 = new Object[] {
          new ParDef("AV64DvoNroPatrimonio",GXType.NChar,15,0)
          };
          Object[] prmP01QB6;
          prmP01QB6 = new Object[] {
          new ParDef("SacNro",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("AcoNro",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("AV52DocNro",GXType.Int32,9,0)
          };
          Object[] prmP01QB7;
          prmP01QB7 = new Object[] {
          };
          Object[] prmP01QB8;
          prmP01QB8 = new Object[] {
          };
          Object[] prmP01QB9;
          prmP01QB9 = new Object[] {
          };
          Object[] prmP01QB10;
          prmP01QB10 = new Object[] {
          };
          Object[] prmP01QB11;
          prmP01QB11 = new Object[] {
          new ParDef("AV52DocNro",GXType.Int32,9,0)
          };
          Object[] prmP01QB12;
          prmP01QB12 = new Object[] {
          new ParDef("DocNro",GXType.Int32,9,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("CurCod",GXType.Int32,9,0) ,
          new ParDef("DcpNro",GXType.Int16,4,0) ,
          new ParDef("DceTipBibl",GXType.NChar,1,0)
          };
          // Cursors 0 to 2 share identical SQL and are kept separate so each file loop has its own
          // index. Cursor 3 filters T0007 by patrimony text, and cursors 5 to 8 delete every row
          // of their tables.
          def = new CursorDef[] {
              new CursorDef("P01QB2", "SELECT ScdNroRepS, ScdNroSeqS, CedNroRepC, CedNroSeqC, CedNroItem, DocNro, CedNroArti, ScdCodEnti, ScdTipEnti, ScdNroAgru FROM NNN987 WHERE (DocNro = :AV52DocNro and CedNroItem = :AV21CedNroItem) AND (ScdTipEnti = 'AT') ORDER BY DocNro, CedNroItem, CedNroArti, ScdCodEnti  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01QB2,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QB3", "SELECT ScdNroRepS, ScdNroSeqS, CedNroRepC, CedNroSeqC, CedNroItem, DocNro, CedNroArti, ScdCodEnti, ScdTipEnti, ScdNroAgru FROM NNN987 WHERE (DocNro = :AV52DocNro and CedNroItem = :AV21CedNroItem) AND (ScdTipEnti = 'AT') ORDER BY DocNro, CedNroItem, CedNroArti, ScdCodEnti  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01QB3,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QB4", "SELECT ScdNroRepS, ScdNroSeqS, CedNroRepC, CedNroSeqC, CedNroItem, DocNro, CedNroArti, ScdCodEnti, ScdTipEnti, ScdNroAgru FROM NNN987 WHERE (DocNro = :AV52DocNro and CedNroItem = :AV21CedNroItem) AND (ScdTipEnti = 'AT') ORDER BY DocNro, CedNroItem, CedNroArti, ScdCodEnti  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01QB4,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QB5", "SELECT DvoNroPatr, DocNro, DvoNroVolu, UndCod, DoeNroSequ, DvoNroTomo FROM T0007 WHERE DvoNroPatr = :AV64DvoNroPatrimonio ORDER BY DvoNroPatr  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01QB5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QB6", "UPDATE T0008 SET SacNro=:SacNro, AcoNro=:AcoNro  WHERE DocNro = :AV52DocNro", GxErrorMask.GX_NOMASK,prmP01QB6)
             ,new CursorDef("P01QB7", "DELETE FROM MAT013  ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01QB7)
             ,new CursorDef("P01QB8", "DELETE FROM MAT014  ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01QB8)
             ,new CursorDef("P01QB9", "DELETE FROM MAT015  ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01QB9)
             ,new CursorDef("P01QB10", "DELETE FROM MAT016  ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01QB10)
             ,new CursorDef("P01QB11", "SELECT DoeNroSequ, UndCod, DocNro, DoeDesMoed FROM T0008 WHERE DocNro = :AV52DocNro ORDER BY DocNro  ",true, GxErrorMask.GX_NOMASK, false, this,prmP01QB11,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QB12", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK,prmP01QB12)
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into element 0 of the buffer arrays registered for that
    /// cursor in initialize, in column order. String lengths 100, 2 and 15 cap the texts read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 100);
                ((string[]) buf[8])[0] = rslt.getString(9, 2);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 100);
                ((string[]) buf[8])[0] = rslt.getString(9, 2);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 100);
                ((string[]) buf[8])[0] = rslt.getString(9, 2);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             // Besides the DvoNroPatr text, wasNull(1) stores whether that column was null in the
             // n32DvoNroPatr buffer.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                return;
       }
    }

    public void getResultsBlob( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
    {
    }

    /// <summary>
    /// Binds parameters in placeholder order from the Object array that each execute call passes;
    /// cursors without parameters have no case.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             // For the T0008 update, each null flag decides whether SacNro or AcoNro is sent as a
             // SmallInt null or as its value. DocNro is always bound third.
             case 4 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(2, (short)parms[3]);
                }
                stmt.SetParameter(3, (int)parms[4]);
                return;
             case 9 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Binds the six T0074 columns in the INSERT's order: document, unit, sequence,
             // course, discipline and type.
             case 10 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (string)parms[5]);
                return;
       }
    }

 }

}
